/*
 * Builds the page for adding or editing a color sample. Load reads the request parameters. For the
 * create and add actions it takes make, product line and code from them, plus the brand of an own
 * color when owncolorid is set; any other action loads the existing spectro work item named by
 * itemid. Load then gathers color-coat product families of the session brand and the sample's
 * brand into _lstProductLines. Render uses only what Load stored: it sorts that list, lays out
 * absolutely positioned labels, inputs and selects, preselects the stored product line and effect
 * type, and adds a button group wired to the script functions Help, Save and Cancel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Translation;
using XHTML;
using js;
using MixLogic.App;
using PaintObject;
using caldafen;
using MixLogicData;
using ApplicationManagement;
using MixLogicSettings;

namespace MixLogic.Measurement
{
    /// <summary>
    /// Render reads only the fields set by Load, so without Load the page shows empty defaults and
    /// an empty product line list.
    /// </summary>
    class AddEditMeasurement:StandardPage,AppObject.IUIPage
    {
        #region members

        private string _editGuid = string.Empty;
        private string _panelName = string.Empty;
        private string _carMake = string.Empty;
        private string _productLine = string.Empty;
        private string _formulaCode = string.Empty;
        /// <summary>
        /// -1 means no effect type; Render's effect list has an option with value -1, so a new
        /// sample preselects that entry.
        /// </summary>
        private int _effectType = -1;
        private string _brandName = string.Empty;
        /// <summary>
        /// Script function name from the onok parameter; Render writes it into the page as
        /// OnOkFunction.
        /// </summary>
        private string _callFunctionOnOk = "";

        /// <summary>
        /// Each entry is "ProductNumber\tName"; SortProductLines and Render both split entries on
        /// the tab.
        /// </summary>
        private readonly List<string> _lstProductLines = new List<string>();
        /// <summary>
        /// Apart from choosing between add and edit, _isCreate alone decides which code-type radio
        /// button starts checked.
        /// </summary>
        private bool _isCreate, _isAdd;

        /// <summary>
        /// Non-empty when the sample comes from an own color; it changes how the code is read in
        /// Load and is sent back in the hidden OwnColorId input.
        /// </summary>
        private string _ownColorId = string.Empty;
        #endregion

        #region overrides

        protected override void Load()
        {
            base.Load();

            IUserData userDataManager = ManagerFactory.GetManager();
            _callFunctionOnOk = this["onok"];
            _ownColorId = this["owncolorid"];
            _panelName = this["description"];
            // Cut to 17 characters to match the MaxLength of txtSampleDescription, so a
            // 20-character description keeps its first 17; the edit path later replaces it with
            // the stored panel name untrimmed.
            _panelName = _panelName.Length > 17 ? _panelName.Substring(0, 17) : _panelName;

            // The two action checks are independent; any other action, or none, falls through to
            // the edit branch below.
            if (strcmp(this["action"], "create"))
            {
                _isCreate = true;
            }
            if (strcmp(this["action"], "add"))
            {
                _isAdd = true;
            }

            if (_isCreate || _isAdd)
            {
                //ADD
                _carMake = this["make"];
                _productLine = this["productfamilymembernumber"];
                _formulaCode = this["mixlogiccode"];

                if (_ownColorId.Length > 0) //if is own color read the data
                {
                    // For own colors only the text before the first '-' is kept: "AB12-3" gives
                    // "AB12", while a code with no '-' becomes empty.
                    _formulaCode = _formulaCode.Split(new char[] { '-' }).Length < 2 ? string.Empty : _formulaCode.Split(new char[] { '-' })[0];
                    OwnColorList ownColorList = userDataManager.FillOwnColorsNoReferences(Account.GUID, _ownColorId);
                    // The brand is taken only when exactly one own color matches; with none or
                    // several, _brandName stays empty.
                    if (ownColorList.Count == 1)
                    {
                        _brandName = ownColorList[0].BrandName;
                    }
                }
            }
            else
            {
                // EDIT
                _editGuid = this["itemid"];
                // Only the first returned item is used; if none is found every field keeps its
                // default, and the panel name keeps the description parameter.
                SpectroWorkItemList swil = userDataManager.FillSpectroWorkItems(Account.GUID, _editGuid, string.Empty, string.Empty, string.Empty, 0, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);
                if (swil.Count > 0)
                {
                    _panelName = swil[0].PanelName;
                    _carMake = swil[0].CarMake;
                    _productLine = swil[0].ProductLine;
                    _formulaCode = swil[0].MixLogicCode;
                    _effectType = swil[0].LastMeasurement.CoarsenessEffectType;
                    _brandName = swil[0].BrandName;
                }
            }

            // Brand chosen in the session; it can be null when nothing is stored.
            string stateBrand = GetStateObject(PageState.SessionInformation.SessionGUID + "_Brand") as string;


            // Falls back to the user's saved default for the session brand; with a null brand the
            // key is just "DefaultProductLine_", since concatenating null adds nothing.
            if (_productLine.Length == 0)
            {
                _productLine = ValtaDex.Ajax.GetUserPreference.GetPreferenceValue(User.GUID, "DefaultProductLine_" + stateBrand);
            }

            foreach (Brand br in ColorData.GetPaintData("1").Brands(true))
            {


                // Families are gathered from the session brand and from the sample's brand, which
                // can be two different brands.
                if (stateBrand == br.Name || _brandName == br.Name)
                {
                    for (int i = 0; i < br.Families.Count; i++)
                    {
                        if (br.Families[i].IsColorCoat)
                        {
                            // When the sample's brand differs from the session brand, that brand
                            // contributes only the family whose name or product number equals
                            // _productLine, while the session brand's color-coat families are all
                            // kept.
                            if (_brandName.Length > 0 && _brandName != stateBrand)
                            {
                                if (br.Name == _brandName)
                                {
                                    if (br.Families[i].Name != _productLine && br.Families[i].ProductNumber != _productLine)
                                    {
                                        continue;
                                    }
                                }
                            }
                            _lstProductLines.Add(string.Format("{0}\t{1}", br.Families[i].ProductNumber, br.Families[i].Name));
                        }
                    }
                }

            }
        }

        #region helpers

        /// <summary>
        /// Absolute pixel placement; every control on the page is positioned this way, so the
        /// layout depends on these coordinates rather than on flow.
        /// </summary>
        protected void Position(Element e, int x, int y, int width)
        {
            e.Style.display_block();
            e.Style.position_absolute();
            e.Style.left_len(x + "px");
            e.Style.top_len(y + "px");
            e.Style.width_len(width + "px");
        }

        /// <summary>
        /// Text that does not fit the given width is clipped with an ellipsis, and nowrap keeps it
        /// on one line.
        /// </summary>
        protected Label CreateLabel(string text, bool bold, int x, int y, bool nowrap, int width)
        {
            Label l = new Label(null, text);
            if (bold) l.Style.fontweight_bold();
            l.Style.width_len(width + "px");
            l.Style.display_block();
            l.Style.overflow_hidden();
            if (nowrap) l.Style.whitespace_nowrap();
            l.Style.textoverflow_ellipsis();
            Position(l, x, y, width);

            return l;
        }
        /// <summary>
        /// Entries with both parts are ordered by name, ignoring case, e.g. "P2\tbase" before
        /// "P1\tClear". An entry without a tab is placed first when it is s1, and last when only s2
        /// lacks one.
        /// </summary>
        private int SortProductLines(string s1, string s2)
        {
            string[] s1Item = s1.Split(new[] { '\t' });
            string[] s2Item = s2.Split(new[] { '\t' });

            if (s1Item.Length == 2 && s2Item.Length == 2)
            { return string.Compare(s1Item[1], s2Item[1], true); }

            if (s1Item.Length < 2) return -1;
            if (s2Item.Length < 2) return 1;

            return string.Compare(s1, s2, true);
        }
        #endregion

        public IDocument Render()
        {
            XHTMLDocument d;

            if (_isCreate || _isAdd)
            { d = new XHTMLDocument("Add Color Sample"); }
            else { d = new XHTMLDocument("Edit Color Sample"); }

            d.AddInternalStyle("body {margin: 0px; Font-Family: Tahoma, Verdana, Arial; Font-Size: 8pt; background-color: " + MixLogicConfiguration.BackgroundColor + ";}");
            d.AddInternalStyle(MixLogicConfiguration.InfoTitleStyle);
            d.AddScriptFromResource("standard.js");
            d.AddScriptFromResource(MixLogicConfiguration.ConfigJSFile);
            d.AddScriptFromResource("ModalDialogs.js");
            d.AddScriptFromResource("ButtonGroup.js");
            d.AddScriptFromResource("GE.js");
            // The edit GUID and the page title are passed as arguments to the page script; the
            // GUID is empty when adding.
            d.AddScriptFromResource("AddEditMeasurement.js", String.Format("{0}", _editGuid), d.Title);

            HiddenInput ownColorIdHidden = new HiddenInput(null, "OwnColorId", _ownColorId);
            d.AddElement(ownColorIdHidden);

            Label title = CreateLabel((_isCreate || _isAdd) ? "Add Color Sample" : "Edit Color Sample", false, 10, 10, true, 490);
            title.Style.fontsize_x_large();

            Label description = CreateLabel("Enter the information for the color sample below. Car Make, Product line, Effect type and FENBELIX code will help filter and improve your results in candidate formula searching.", false, 10, 50, false, 480);
            description.Style.height_pix(50);

            Label lbSampleDescription = CreateLabel("Sample Description", false, 10, 105, true, 150);
            Label lbCarMake = CreateLabel("Car Make", false, 175, 105, true, 150);

            TextInput tiSampleDescription = new TextInput(null, "txtSampleDescription");
            // Same 17-character limit that Load applies to the description.
            tiSampleDescription.MaxLength = 17;
            tiSampleDescription.Value = _panelName;
            Position(tiSampleDescription, 10, 120, 150);

            TextInput tiCarMake = new TextInput(null, "txtCarMake");
            tiCarMake.Value = _carMake;
            Position(tiCarMake, 175, 120, 150);

            // Hidden, read-only field holding "false" for the page script.
            TextInput tiIsCount = new TextInput(null, "txtShowCount");
            tiIsCount.Value = "false";
            tiIsCount.Style.display_none();
            tiIsCount.ReadOnly = true;

            Label lbProductLine = CreateLabel("Product Line", false, 10, 150, true, 150);
            Label lbEffectType = CreateLabel("Effect Type", false, 175, 150, true, 150);

            Div cbCodeType = new Div(null);
            Position(cbCodeType, 175, 195, 200);
            RadioButton cbFormulaCode = new RadioButton(cbCodeType, "cbCode");
            cbFormulaCode.attrID = (ElementID)"cbFormulaCode";
            // Both radios share the group name cbCode; Fenbelix Code starts checked only for
            // create, and Color Code for add and edit.
            cbFormulaCode.Checked = _isCreate;
            Label lbFormulaCode = new Label(cbCodeType, "Fenbelix Code");
            RadioButton cbColorCode = new RadioButton(cbCodeType, "cbCode");
            cbColorCode.attrID = (ElementID)"cbColorCode";
            cbColorCode.Checked = !_isCreate;
            Label lbColorCode = new Label(cbCodeType, "Color Code");


            Select cbProductLine = new Select(null, "cmbProductLine");
            Position(cbProductLine, 10, 165, 150);

            // Sorted here so the options appear ordered by family name.
            _lstProductLines.Sort(SortProductLines);

            foreach (string pl in _lstProductLines)
            {
                string[] data = pl.Split(new[] { '\t' });
                // Option value and text are the family name, but the option is also selected when
                // _productLine holds a product number, so either form stored for the sample finds
                // its family.
                Option op = cbProductLine.AddOption(data[1], data[1], false);

                if (data[1] == _productLine || data[0] == _productLine)
                {
                    op.Selected = true;
                }
            }

            Select cbEffectType = new Select(null, "cmbEffectType");
            Position(cbEffectType, 175, 165, 150);

            Translation.Translator.CurrentTranslator.PushTranslationContext(TranslationContext.AppData_MeasurementEffectType);
            // Options -1 to 8: -1 is "Effect", 0 to 7 become "Effect - C0" to "Effect - C7", and 8
            // is "Solid". The value is the number itself, so an _effectType of 3 selects "Effect -
            // C3".
            for (var i = -1; i <= 8; i++)
            {
                string item = "";

                if (i >= 0 && i <= 7)
                { item = (string)(trx)string.Format("Effect - C{0}", i); }
                else if (i == -1) { item = (string)(trx)"Effect"; }
                else if (i == 8) { item = (string)(trx)"Solid"; }

                Option op = cbEffectType.AddOption(Convert.ToString(i), item, false);

                if (i == _effectType)
                {
                    op.Selected = true;
                }
            }
            // Popped after the loop so only these option labels use the effect-type context.
            Translation.Translator.CurrentTranslator.PopTranslationContext();


            TextInput tiFormulaCode = new TextInput(null, "txtFormulaCode");
            Position(tiFormulaCode, 175, 220, 150);
            tiFormulaCode.Value = _formulaCode;

            Div ButtonDiv = new Div(null);
            ButtonDiv.Style.textalign_right();
            ButtonDiv.Style.height_pix(40);
            ButtonDiv.attrID = (ElementID)"ButtonDiv";
            Position(ButtonDiv, 0, 325, 490);

            XHTML.JSControl.ButtonGroup bg = new XHTML.JSControl.ButtonGroup("Action");

            bg.SetButtonText("Help", "OK", "Cancel");
            // Index 0 is Help, 1 is OK and 2 is Cancel, matching the order of the texts and
            // actions; Help is disabled.
            bg.AcceptButtonIndex = 1;
            bg.CancelButtonIndex = 2;
            bg.SetButtonAction("Help();", "Save();", "Cancel();");
            bg.ButtonEnabled[0] = false;
            // The button group's init script targets ButtonDiv by its id, so that div must be
            // added to the document.
            d.InitScripts.Add(bg.GetScript(ButtonDiv.ID));

            d.AddElement(title);
            d.AddElement(description);

            d.AddElement(lbSampleDescription);
            d.AddElement(lbCarMake);
            d.AddElement(tiSampleDescription);
            d.AddElement(tiCarMake);
            d.AddElement(tiIsCount);

            d.AddElement(lbProductLine);
            d.AddElement(lbEffectType);

            d.AddElement(cbCodeType);

            d.AddElement(cbProductLine);
            d.AddElement(cbEffectType);
            d.AddElement(tiFormulaCode);

            d.AddElement(ButtonDiv);

            Script ScriptTrans = new Script(null);
            // The onok value is cast through JString before it is placed inside the quoted script
            // literal.
            ScriptTrans.Append("var OnOkFunction = '" + (string)(js.JString)_callFunctionOnOk + "';\r\n");
            d.AddElement(ScriptTrans);

            return d;
        }
        #endregion
    }
}

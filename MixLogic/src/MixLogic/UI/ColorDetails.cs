/*
 * Serves a color-details dialog in two kinds of request. A request whose "request" value is "data"
 * copies the color parameters into a dictionary, stores it in page state under the session GUID,
 * and renders only an empty text document. Any later request reads that dictionary back. It loads
 * the matching OEM, Fleet or Standards color details and may fill the active queue item from a
 * usage or own-color record. It then builds an XHTML page with an info bar, a set of tabs each
 * holding a grid, and a Close button, and the usage type decides which tabs appear.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppObject;
using BaseObject;
using MixLogic;
using UniversalObject;
using MixLogicData;
using UO = UniversalObject;
using XHTML;
using XHTML.JSControl;
using Translation;

using ao = caldafen;
using MixLogicSettings;
using MixLogicData.Exceptions;
using PaintObject;
using ApplicationManagement;

namespace MixLogic.UI
{
    internal class ColorDetails : AppPage, IUIPage
    {
        /// <summary>
        /// Filled in Load by one of the data-layer lookups, or failing those from the active object
        /// map. Every Build method reads its lists, so Render depends on Load having taken the
        /// non-data branch.
        /// </summary>
        protected PaintObject.ColorDetails details;
        protected string CurrentProductLine = "";

        /// <summary>
        /// Holds the keys colorid, colorcarmodelid, currentproduct, info, isoem, variantcolorid,
        /// usagetype, MixLogicCode and variantMixLogicCode. In a data request it is built from the
        /// request; otherwise it is replaced by the dictionary saved under the session key.
        /// </summary>
        private Dictionary<string, string> _th = new Dictionary<string, string>();
        /// <summary>
        /// Stays null unless Load finds a usage or own-color record, in which case Render takes the
        /// two info-bar rows from it instead of from the info string.
        /// </summary>
        private ao.QueueItem _qi;

        public ColorDetails() : base() { }

        /// <summary>
        /// Set only in the data branch of Load; Render checks it first and skips building the page.
        /// </summary>
        bool _loadingData = false;

        protected override void Load()
        {
            base.Load();

            // The comparison ignores case, so "Data" or "DATA" also selects this branch.
            if (String.Compare(this["request"], "data", true) == 0)
            {
                //we are handling a request for webtopic data for this page
                //we will reconstruct the dictionary from the query string and store it in session state
                _loadingData = true;
                CurrentProductLine = this["currentproduct"] as string;
                _th.Add("colorid", this["colorid"]);
                _th.Add("colorcarmodelid", this["colorcarmodelid"]);
                _th.Add("currentproduct", this["currentproduct"]);
                _th.Add("info", this["info"]);
                _th.Add("isoem", this["isoem"]);
                _th.Add("variantcolorid", this["variantcolorid"]);
                _th.Add("usagetype", this["usagetype"]);
                _th.Add("MixLogicCode", this["MixLogicCode"]);
                _th.Add("variantMixLogicCode", this["variantMixLogicCode"]);
                // The non-data branch reads this back with the same key, so a page request expects
                // an earlier data request in the same session to have stored it.
                this.AddStateObject(this.PageState.SessionInformation.SessionGUID + "_ColorDetails", _th);
            }
            else
            {
                // The cast gives null if the stored object is missing or not a string dictionary.
                _th = this.GetStateObject(this.PageState.SessionInformation.SessionGUID + "_ColorDetails") as Dictionary<string, string>;
                ColorData dal = ColorData.GetPaintData("1");

                string colorid = _th["colorid"];
                string variantcolorid = _th["variantcolorid"];
                string variantMixLogicCode = _th["variantMixLogicCode"];

                // When neither id is given but a variant code is, the id looked up for that code
                // is used for both the color and the variant.
                if (colorid.Length == 0
                    && variantcolorid.Length == 0
                    && variantMixLogicCode.Length > 0)
                {
                    colorid = new ColorData().GetColorIdFromMixLogicCode(variantMixLogicCode);
                    variantcolorid = colorid;
                }
                // A variant id starting with "CUS_" is replaced by the color id; for example
                // "CUS_17" becomes whatever colorid holds at this point.
                if (variantcolorid.IndexOf("CUS_") == 0)
                {
                    variantcolorid = colorid;
                }

                // Lower-casing lets "OEM", "Fleet" and "Standards" match. Any other non-empty
                // value matches no case, leaves details null and falls through to the object map
                // below.
                switch (_th["usagetype"].ToLower())
                {
                    case "oem":
                        // Asterisks are removed from the variant code before the OEM lookup, so
                        // "AB*12" is passed as "AB12".
                        details = dal.OEMColorDetails(colorid, variantcolorid, _th["variantMixLogicCode"].Replace("*", ""));
                        break;
                    case "fleet":
                        details = dal.FleetColorDetails(_th["MixLogicCode"], colorid, variantcolorid);
                        break;
                    case "standards":
                        details = dal.StandardsColorDetails(_th["MixLogicCode"], colorid, variantcolorid);
                        break;
                    // An empty usage type tries OEM, then Fleet, then Standards. Each is tried
                    // only after the one before threw NoRecordsFound, and any other exception
                    // propagates. The first hit writes its type into _th["usagetype"], which
                    // Render later reads to choose the tabs.
                    case "":
                        try
                        {
                            details = dal.OEMColorDetails(colorid, variantcolorid, _th["variantMixLogicCode"].Replace("*", ""));
                            _th["usagetype"] = "OEM";
                        }
                        catch (NoRecordsFound)
                        {
                            try
                            {
                                details = dal.FleetColorDetails(_th["MixLogicCode"], colorid, variantcolorid);
                                _th["usagetype"] = "Fleet";
                            }
                            catch (NoRecordsFound)
                            {
                                try
                                {
                                    details = dal.StandardsColorDetails(_th["MixLogicCode"], colorid, variantcolorid);
                                    _th["usagetype"] = "Standards";
                                }
                                catch (NoRecordsFound)
                                {
                                    //no records were found, details should be null and handled appropriately
                                }
                            }
                        }
                        break;
                }

                // Used when no lookup produced details, either because none matched or because the
                // usage type was not recognised.
                if (details == null)
                    details = PaintObject.ObjectMap.ActiveMap.ColorDetails;

                if (_th["variantMixLogicCode"].IndexOf("-") == -1)  //although it's called variantMixLogicCode, it contains one of 3 types of codes and can be Fleet, Standards, OR. If no -, first part only in which case we use usage
                {
                    List<UsageResult> oemUsageResults = new List<UsageResult>();
                    try //need to protect user from ourselves, this information should only be fetched for display on the client
                    {
                        // The code is passed as the second argument with every other filter empty.
                        // Any exception is swallowed, so the list stays empty and only the queue
                        // item update below is skipped.
                        oemUsageResults = dal.OEMUsageResults("", _th["variantMixLogicCode"], "", "", "", "", "", "", "", "", "", "", "", "", "", "", "");
                    }
                    catch { }
                    if (oemUsageResults.Count > 0)
                    {
                        // Only the first result is used, and its properties are copied into the
                        // Usage of the active map's queue item.
                        _qi = ao.ObjectMap.ActiveMap.QueueItem;
                        _qi.Usage.CloneFromObject((PropertyObject)oemUsageResults[0]);
                    }
                }
                else                                                    //spec is full OR spec or full Fleet, Full Standards (<mixlogic code>-<variant part>-001)
                {
                    var manager = ManagerFactory.GetManager();
                    // Own colors for the session's account are filtered by the full code; the
                    // first match is copied into the queue item itself rather than into its Usage.
                    var ownColors = manager.FillOwnColors(this.PageState.SessionInformation.AccountGUID, "", _th["variantMixLogicCode"]);
                    if (ownColors.Count > 0)
                    {
                        _qi = ao.ObjectMap.ActiveMap.QueueItem;
                        _qi.CloneFromObject(ownColors[0]);
                    }
                }
                // In the data branch this value came straight from the request; here it comes from
                // the stored dictionary.
                CurrentProductLine = _th["currentproduct"];
            }
        }

        #region IUIPage Members
        public XHTML.IDocument Render()
        {
            if (_loadingData)
                return new TextDocument();  //we are handling webtopics in this request and the page render is not required

            XHTMLDocument doc = new XHTMLDocument("Color Details");
            // The body starts hidden and takes its background color from configuration.
            doc.AddInternalStyle("body {margin: 0px; display: none; Font-Family: Tahoma, Verdana, Arial; Font-Size: 8pt; background-color: " + MixLogicConfiguration.BackgroundColor + "; }");
            doc.AddInternalStyle(MixLogicConfiguration.InfoTitleStyle);
            doc.AddScriptFromResource("standard.js");
            doc.AddScriptFromResource(MixLogicConfiguration.ConfigJSFile);
            doc.AddScriptFromResource("ModalDialogs.js");
            doc.AddScriptFromResource("Tab.js");
            doc.AddScriptFromResource("Grid.js");
            doc.AddScriptFromResource("ButtonGroup.js");

            Div main = new Div(null);
            doc.AddElement(main);
            main.Style.paddingleft_len("10px");
            main.Style.paddingright_len("10px");
            main.attrID = "MainPage";
            main.Style.paddingtop_len("10px");

            Div mainBox = new Div(main);
            mainBox.Style.border_solid_1px("black");
            mainBox.Style.width_pct(100.0);

            Element mainTitle = new Div(mainBox);
            mainTitle.AddInternalText("Color Information");
            mainTitle.attrClass = "InfoTitle";

            mainBox.AddElement(Divider.HorizontalDivider);

            Div infoBar = new Div(mainBox);
            infoBar.Style.backgroundColor_rgb("white");
            infoBar.Style.paddingtop_len("1px");
            infoBar.Style.height_len("60px");
            infoBar.Style.overflow_hidden();

            // The info string is split on tabs, and the bar is filled only when there are exactly
            // four fields. "a\tb\tc\td" fills it, while "a\tb\tc" leaves the bar empty.
            string[] info = _th["info"].Split('\t');
            // Reads the usage type after Load may have replaced an empty value with the type that
            // was found.
            bool fleetdetails = (_th["usagetype"].ToLower() == "fleet");
            bool standardDetails = (_th["usagetype"].ToLower() == "standards");

            if (info.Length == 4)
            {
                Div colorSampleFrame = new Div(infoBar);
                colorSampleFrame.Style.width_len("60px");
                colorSampleFrame.Style.float_left();
                colorSampleFrame.Style.height_pct(100.0);

                Div colorSample = new Div(colorSampleFrame);
                colorSample.Style.height_len("50px");
                colorSample.Style.width_len("50px");
                colorSample.Style.margintop_len("1px");
                colorSample.Style.marginleft_len("3px");

                // An empty first field leaves the sample square without a border or fill color.
                if (info[0] != "")
                {
                    colorSample.Style.border_solid_1px("black");
                    colorSample.Style.backgroundColor_rgb(info[0]);
                }

                // When Load filled the queue item, its two wizard rows replace the second and
                // third info fields.
                if (_qi!=null)
                {
                    info[1] = _qi.WizardLeftFirstRow();
                    info[2] = _qi.WizardLeftSecondRow();
                }

                Span firstRow = new Span(infoBar, info[1]);
                firstRow.Style.fontweight_bold();
                infoBar.AddBreak();

                Span secondRow = new Span(infoBar, info[2]);
            }

            mainBox.AddElement(Divider.HorizontalDivider);

            Div colordetailsframe = new Div(mainBox);

            Div tabParent = new Div(colordetailsframe);
            tabParent.attrID = "TabControl";
            tabParent.Style.width_pct(100.0);
            tabParent.Style.height_len("23px");
            tabParent.Style.SetProperty("border-bottom", "solid 1px #919B9C");

            // Inside Render this local hides the details field; the Build methods below still read
            // the field.
            Tab details = new Tab("ColorInfo");

            // Captions must follow the same order as the panes added below. Fleet gets five and
            // Standards four. Otherwise six are set, where Documentation, Model and Part Name may
            // be blank by configuration while their panes are still added.
            if (fleetdetails)
            {
                details.SetTabText("Availability", "Documentation", "Color Codes", "Color Description", "Fleet Company");
            }
            else if (standardDetails)
            {
                details.SetTabText("Availability", "Documentation", "Color Codes", "Color Description");
            }
            else
            {
                details.SetTabText(
                    "Availability",
                    MixLogicConfiguration.ColorDetails.ShowDocumentationTab ? "Documentation" : "",
                    "Color Codes",
                    "Color Description",
                    MixLogicConfiguration.ColorDetails.ShowModelTab ? "Model" : "",
                    MixLogicConfiguration.ColorDetails.ShowPartNameTab ? "Part Name": "");
            }

            Div workarea = new Div(colordetailsframe);
            workarea.Style.paddingleft_len("10px");
            workarea.Style.paddingright_len("10px");
            workarea.Style.SetProperty("border-left", "solid 1px #919B9C");
            workarea.Style.SetProperty("border-right", "solid 1px #919B9C");
            workarea.Style.SetProperty("border-bottom", "solid 1px #919B9C");
            workarea.attrClass = "TabWorkArea";
            workarea.Style.paddingbottom_len("10px");

            // Each pane is registered by the ID BuildTab gave its outer div (name plus "Tab"), in
            // the same order as the captions.
            Div childTabWindow = this.BuildAvailability(doc);
            workarea.AddElement(childTabWindow);
            details.AddPane(childTabWindow.ID);

            childTabWindow = this.BuildDocumentation(doc);
            workarea.AddElement(childTabWindow);
            details.AddPane(childTabWindow.ID);

            childTabWindow = this.BuildColorCodes(doc);
            workarea.AddElement(childTabWindow);
            details.AddPane(childTabWindow.ID);

            childTabWindow = this.BuildColorDescription(doc);
            workarea.AddElement(childTabWindow);
            details.AddPane(childTabWindow.ID);

            if (fleetdetails)
            {
                childTabWindow = this.BuildFleet(doc);
                workarea.AddElement(childTabWindow);
                details.AddPane(childTabWindow.ID);
            }
            else if (!standardDetails)
            {
                childTabWindow = this.BuildModel(doc);
                workarea.AddElement(childTabWindow);
                details.AddPane(childTabWindow.ID);

                childTabWindow = this.BuildPartName(doc);
                workarea.AddElement(childTabWindow);
                details.AddPane(childTabWindow.ID);
            }

            // The tab script is added after every AddPane call and is tied to the tab strip's ID.
            doc.InitScripts.Add(details.GetScript(tabParent.ID));

            Div bottomButtons = new Div(main);
            bottomButtons.Style.textalign_right();
            bottomButtons.attrID = "BottomButtons";

            // The single Close button calls CloseDialog in the page script.
            ButtonGroup grp = new ButtonGroup("CloseButtons");
            grp.SetButtonText("Close");
            grp.SetButtonAction("CloseDialog();");
            doc.InitScripts.Add(grp.GetScript(bottomButtons.ID));

            return doc;
        }
        #endregion

        Div BuildAvailability(XHTMLDocument doc)
        {
            Grid availability;
            // Each Build method calls BuildTab for a detached pane and its grid, adds one row per
            // detail entry, and registers the grid script under the grid's name.
            Div tab = this.BuildTab(doc, "Availability", "Availability", "Availability", out availability, "Brand", MixLogicConfiguration.ColorDetails.TextPaintLine);

            availability.EvenWidths = true;

            for (int i = 0; i < details.Availability.Count; i++)
                availability.AddRow(details.Availability[i].ProductNumber, details.Availability[i].Brand, details.Availability[i].ProductLine);

            availability.SortColumn = 0;
            availability.SortOrder = 0;
            availability.NoBlueLine = true;
            doc.InitScripts.Add(availability.GetScript(availability.Name));

            return tab;
        }
        /// <summary>
        /// Compares two update numbers as integers, and any text that does not parse counts as 0.
        /// "3" against "10" gives true (numeric, not text order), "x" against "0" gives true, and
        /// "5" against "2" gives false.
        /// </summary>
        bool UpdateNumberLessThanEqual(string n1, string n2)
        {
            int lhs = 0;
            int rhs = 0;
            if (!Int32.TryParse(n1, out lhs))
                lhs = 0;

            if (!Int32.TryParse(n2, out rhs))
                rhs = 0;

            if (lhs <= rhs)
                return true;

            return false;
        }
        Div BuildDocumentation(XHTMLDocument doc)
        {
            // The brand is read from page state under the session GUID plus "_Brand"; it is null
            // if nothing is stored there.
            var brand = GetStateObject(PageState.SessionInformation.SessionGUID + "_Brand") as string;
            var manager = ManagerFactory.GetManager();
            // Takes element 0 of the accounts returned for the session's account GUID, so at least
            // one must come back.
            var account = manager.FillAccounts("", PageState.SessionInformation.AccountGUID, String.Empty, String.Empty)[0] as ao.Account;
            manager.AddAllReferences(account);

            var allDocumentation = manager.FillDocumentations(account.GUID);

            Grid documentation;
            Div tab = this.BuildTab(doc, "Documentation", "Documentation", "Documentation", out documentation, "Documentation", "Chip Location");

            documentation.EvenWidths = true;

            var documents = new List<DocumentationDetail>();

            // Keeps a detail entry only if the account has a documentation with the same name
            // whose brand name equals the session brand. Among kept entries of the same name, the
            // one with the highest update number wins.
            for (int i = 0; i < details.Documentation.Count; i++)
            {
                bool found = false;

                foreach (ao.Documentation doc2 in allDocumentation)
                {
                    if (doc2.Name == details.Documentation[i].Name && doc2.Brand.Name == brand)
                    {
                        found = true;
                        break;
                    }
                }

                if (found)
                {
                    bool add = true;
                    // Loops over an array copy because removing from a List while a foreach runs
                    // over it throws InvalidOperationException.
                    foreach (var doc2 in documents.ToArray())
                    {
                        if (doc2.Name == details.Documentation[i].Name)
                        {
                            // Only the first kept entry with this name is compared. With "2" kept
                            // and "5" arriving, "2" is removed and "5" added. With "5" kept and
                            // "1" arriving, "1" is dropped.
                            if (UpdateNumberLessThanEqual(doc2.UpdateNumber, details.Documentation[i].UpdateNumber))
                            {
                                // When both update numbers are the same string, the kept entry is
                                // not removed and the new one is still added.
                                if (doc2.UpdateNumber != details.Documentation[i].UpdateNumber)
                                    documents.Remove(doc2);
                                break;
                            }
                            else
                            {
                                add = false;
                                break;
                            }
                        }
                    }
                    if (add)
                    {
                        documents.Add(details.Documentation[i]);
                    }
                }
            }

            for (int i = 0; i < documents.Count; i++)
            {
                // The grade-of-match value is filled only for entries named "colormap" in any
                // letter case, and is empty otherwise.
                documentation.AddRow(
                    i.ToString(),
                    documents[i].Name,
                    documents[i].ChipLocation,
                    (documents[i].Name.ToLower() == "colormap") ? documents[i].GradeOfMatch : "");
            }
            documentation.SortColumn = 0;
            documentation.SortOrder = 0;
            documentation.NoBlueLine = true;
            doc.InitScripts.Add(documentation.GetScript(documentation.Name));

            return tab;
        }
        Div BuildColorCodes(XHTMLDocument doc)
        {
            Grid colorcodes;
            Div tab = this.BuildTab(doc, "ColorCode", "Color Codes", "Color Codes", out colorcodes, "Color Code", MixLogicConfiguration.ColorDetails.TextCodeSystem );

            colorcodes.EvenWidths = true;

            for (int i = 0; i < details.ColorCode.Count; i++)
                colorcodes.AddRow(i.ToString(), details.ColorCode[i].Code, details.ColorCode[i].CodeSystem);

            colorcodes.SortColumn = 0;
            colorcodes.SortOrder = 0;
            colorcodes.NoBlueLine = true;
            doc.InitScripts.Add(colorcodes.GetScript(colorcodes.Name));

            return tab;
        }
        Div BuildColorDescription(XHTMLDocument doc)
        {
            Grid colordescriptions;
            Div tab = this.BuildTab(doc, "ColorDescription", "Color Description", "Color Description", out colordescriptions, "Color Description", "Language");

            colordescriptions.EvenWidths = true;

            for (int i = 0; i < details.ColorDescription.Count; i++)
                colordescriptions.AddRow(i.ToString(), details.ColorDescription[i].Description, details.ColorDescription[i].Language);

            colordescriptions.SortColumn = 0;
            colordescriptions.SortOrder = 0;
            colordescriptions.NoBlueLine = true;
            doc.InitScripts.Add(colordescriptions.GetScript(colordescriptions.Name));

            return tab;
        }
        Div BuildModel(XHTMLDocument doc)
        {
            Grid model;
            Div tab = this.BuildTab(doc, "Model", "Model", "Model", out model, "Model", "Years");

            model.EvenWidths = true;

            for (int i = 0; i < details.Model.Count; i++)
                model.AddRow(i.ToString(), details.Model[i].Model, details.Model[i].Years, details.Model[i].ColorDescription);

            model.SortColumn = 0;
            model.SortOrder = 0;
            model.NoBlueLine = true;
            doc.InitScripts.Add(model.GetScript(model.Name));

            return tab;
        }
        Div BuildPartName(XHTMLDocument doc)
        {
            Grid partname;
            Div tab = this.BuildTab(doc, "PartName", "Part Name", "Part Name", out partname, "Model", "Part Name");

            partname.EvenWidths = true;

            for (int i = 0; i < details.PartName.Count; i++)
            {
                // The translation context is pushed just before converting each part name and
                // popped right after, so it applies only to that conversion.
                Translator.CurrentTranslator.PushTranslationContext(TranslationContext.ColorDataPartName);
                string _Value1 = (string)(trx)details.PartName[i].PartName;
                Translator.CurrentTranslator.PopTranslationContext();

                partname.AddRow(i.ToString(), details.PartName[i].Model, _Value1);
            }

            partname.SortColumn = 0;
            partname.SortOrder = 0;
            partname.NoBlueLine = true;
            doc.InitScripts.Add(partname.GetScript(partname.Name));

            return tab;
        }
        Div BuildFleet(XHTMLDocument doc)
        {
            Grid fleet;
            Div tab = this.BuildTab(doc, "Fleet", "Fleet Company", "Fleet Company", out fleet, "Fleet Company", "Fleet Group");

            fleet.EvenWidths = true;

            for (int i = 0; i < details.FleetCompany.Count; i++)
                fleet.AddRow(i.ToString(), details.FleetCompany[i].FleetCompany, details.FleetCompany[i].FleetGroup);

            fleet.SortColumn = 0;
            fleet.SortOrder = 0;
            fleet.NoBlueLine = true;
            doc.InitScripts.Add(fleet.GetScript(fleet.Name));

            return tab;
        }
        /// <summary>
        /// Builds a pane that is not yet attached to any parent; the caller adds it to the work
        /// area. The grid is returned through the out parameter so the caller can fill rows and add
        /// its script.
        /// </summary>
        Div BuildTab(XHTMLDocument doc, string name, string tabtext, string description, out Grid grid, params string[] columns)
        {
            Div workWindow = new Div(null);
            // The pane ID, name plus "Tab", is what Render registers with AddPane; the grid div's
            // ID matches the grid's name, which callers pass to GetScript.
            workWindow.attrID = name + "Tab";

            workWindow.AddBreak();

            Div viewWindow = new Div(workWindow);
            // Every pane's grid area has the same fixed height of 230px.
            viewWindow.Style.height_len("230px");

            Div gridWindow = new Div(viewWindow);
            gridWindow.attrID = name + "Grid";

                // The grid gets the given column headers, a width setting of 75, and every column
                // fixed.
                grid = new Grid(name + "Grid", false);
                grid.SetColumnHeaders(columns);
                grid.SetWidths(75);
                grid.AllFixed = true;
                grid.EvenWidths = true;
                grid.MakeAllFixed();

            return workWindow;
        }
    }
}

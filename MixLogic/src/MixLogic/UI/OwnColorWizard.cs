/*
 * Builds the own-color wizard page for several entry points chosen by the "type" parameter. Load
 * runs first: it may unpack stored parameters and reload a queued mix, then fills m_OwnColor, the
 * product line, the user's unit and the brand list, and stores the own color in session state.
 * Render then builds the header, the step panels for that entry point and the navigation buttons.
 * It also adds an init script carrying the units, entry point, product and colorants. The panels
 * are plain divs with fixed ids that the attached client scripts show, fill and step through.
 * Render depends on Load, since m_OwnColor is only assigned there.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

using BaseObject;
using MixLogicData;
using PaintObject;
using UniversalObject;
using Translation;
using ApplicationManagement;
using XHTML;

using ao = caldafen;



namespace MixLogic.UI
{
  /// <summary>
  /// Members used here but not declared in this class are inherited from the wizard base. These
  /// include the string indexer for page parameters, State, PageState, Document, Content,
  /// Navigation, Translator and _header.
  /// </summary>
  internal class OwnColorWizard : UI.Wizard.BaseUI
  {
    // Fields
    protected string LastSearchMethod = string.Empty;
    /// <summary>
    /// Starts as the active map's measure. Load replaces it with the user's mix unit of measure,
    /// looked up by name as a volume. Render and CreateHeader use it for unit names and the
    /// conversion factor given to the client.
    /// </summary>
    protected UniversalObject.Measure User_UOM = UniversalObject.ObjectMap.ActiveMap.Measure;
    /// <summary>
    /// Filled in Load from the paint data for "1". It is narrowed to a single brand when one
    /// matches. CreateProductListDropDown reads it to list product lines.
    /// </summary>
    protected PaintObject.BrandList _brands;
    
    protected string m_ColorChipColor = string.Empty;
    /// <summary>
    /// Holds the name of the color-coat family whose product number equals the formula's. Load sets
    /// it, or CreateHeader for editcolordetails. It stays empty when no family matches. It is shown
    /// in the header and emitted to the client as $SelectedProductLine.
    /// </summary>
    protected string m_MixProductLine = string.Empty;
    /// <summary>
    /// Translated in the mix-type context when the header is built.
    /// </summary>
    protected string m_MixType = "Color";
    protected string m_color = string.Empty;
    protected XHTML.XHTMLDocument doc;
    /// <summary>
    /// The own color the wizard edits. Load takes it from the active object map, or for
    /// editcolordetails from FillOwnColors. The last step of Load stores it in session state under
    /// the "_OWNCOLOR" key.
    /// </summary>
    protected ao.OwnColor m_OwnColor;
    /// <summary>
    /// Created with id "selColorant" in the formula panel. No options are added to it here.
    /// </summary>
    protected XHTML.Select m_SelectColorant;
    /// <summary>
    /// Set only for editcolordetails, when this color's code has a positive mixed count. It makes
    /// the description input read-only.
    /// </summary>
    private bool _hasPastMixCount = false;
    /// <summary>
    /// True only when Load found the type "measurement". Load then rewrites the type, so Render has
    /// only this flag to tell a measurement apart from a saved mix.
    /// </summary>
    private bool _isMeasurement;

    // Properties
    protected string LeftTextColumnHeaderHTML
    {
        get
        {
            // Three rows from m_OwnColor, the first in bold, joined by <br>. The third row is
            // formatted with the session's short date pattern. This needs m_OwnColor to be set,
            // which happens in Load.
            var builder1 = new StringBuilder();
            builder1.Append("<b>");
            builder1.Append(this.m_OwnColor.WizardLeftFirstRow(false));
            builder1.Append("</b><br>");
            builder1.Append(this.m_OwnColor.WizardLeftSecondRow(false));
            builder1.Append("<br>");
            builder1.Append(this.m_OwnColor.WizardLeftThirdRow(false, this.PageState.SessionInformation.LocalShortDatePattern));
            return builder1.ToString();
        }
    }

    /// <summary>
    /// Each ld_ property returns the page parameter of the same lowercase name. Load compares
    /// several of them with string.Empty to decide whether to look items up.
    /// </summary>
    protected string ld_formulaguid
    {
        get
        {
            // Key into the session's "_SearchFormulas" table. For a saved mix or a previous
            // formula, Load stores the fetched formula under "1".
            return this["formulaguid"];
        }
    }

    protected string ld_mixamount
    {
        get
        {
            return this["mixamount"];
        }
    }

    protected string ld_mixamounttype
    {
        get
        {
            return this["mixamounttype"];
        }
    }

    protected string ld_mixermessage
    {
        get
        {
            return this["mixermessage"];
        }
    }

    protected string ld_mixunits
    {
        get
        {
            // Matched against each measure's GUID in Load to choose the amount's measure. No match
            // leaves the measure as it was.
            return this["mixunits"];
        }
    }

    protected string ld_queueguid
    {
        get
        {
            return this["queueguid"];
        }
    }

    protected string ld_queueitemguid
    {
        get
        {
            return this["queueitemguid"];
        }
    }

    protected string ld_sessionid
    {
        get
        {
            return this["sessionid"];
        }
    }

    protected string ld_usageguid
    {
        get
        {
            // Key into the session's "_Variants" table, looked up together with formulaguid.
            return this["usageguid"];
        }
    }

    protected string ld_usagestateguid
    {
        get
        {
            // When non-empty, Load replaces the cloned usage with the "_Variants" entry under this
            // key, then clears the colorants and product number.
            return this["usagestateguid"];
        }
    }

    protected string ld_workstationid
    {
        get
        {
            return this["workstationid"];
        }
    }
    // Methods
    public override XHTML.IDocument Render()
    {
        // The header is built first. For editcolordetails, CreateHeader resolves m_MixProductLine,
        // which the script below embeds as $SelectedProductLine.
        this.CreateHeader();
        this.CreateTemplate(false);
        // The document is captured only after the template exists. All later styles and scripts go
        // through doc, or this.Document, which is the same object.
        doc = this.Document;
        // Types are compared ignoring case. "savemixasown", which measurements also become, is not
        // listed, so it and any unknown type get the final title.
        if (string.Compare(this["type"], "createowncolor", true) == 0)
        {
            this.Title = (string)(Translation.trx)"Create a Custom Color";
        }
        else if (string.Compare(this["type"], "createnewvariant", true) == 0)
        {
            this.Title = (string)(Translation.trx)"Create a New Variant";
        }
        else if (string.Compare(this["type"], "saveasown", true) == 0)
        {
            this.Title = (string)(Translation.trx)"Save as Own Variant";
        }
        else if (string.Compare(this["type"], "editcolordetails", true) == 0)
        {
            this.Title = (string)(Translation.trx)"Edit Color Details";
        }
        else if (string.Compare(this["type"], "savepreviousformula", true) == 0)
        {
            this.Title = (string)(Translation.trx)"Save Previous Formula";
        }
        else
        {
            this.Title = (string)(Translation.strx)"Save Mix as Own Color";
        }
        
        // The content container and navigation get fixed ids, so client scripts can find them.
        var container1 = this.Content.Container;
        container1.attrID = "dvForContent";
        this.Navigation.attrID = "dvForNavigation";
        // Sets the look of the notes text area, the only textarea this page creates.
        doc.AddInternalStyle("textarea {Font-Family: Tahoma, Verdana, Arial; Font-Size: 8pt; width: 650px;}");
        doc.AddInternalStyle(MixLogicConfiguration.InfoTitleStyle);
        container1.Style.height_len("415px");
        container1.Style.paddingtop_len("10px");
        
        this.Navigation.Style.paddingtop_len("10px");
        this.Navigation.Style.paddingright_len("10px");
        // An empty div goes into the container ahead of the step panels, which are all appended
        // after it.
        new Div(container1);
        // Panels are added in wizard step order, and only the first one of each entry point is
        // shown. The client scripts step through them by id.
        if ((string.Compare(this["type"], "createowncolor", true) == 0) || (string.Compare(this["type"], "createnewvariant", true) == 0))
        {
            // For the two create entry points, the product line step is the visible first panel.
            // The formula, adjustment and details panels follow hidden.
            this.CreateSelectProductLineContent("dvForProductsLine", true);
            this.CreateColorFormulaContent("dvForColorComponents", false);
            this.CreateFormulaAdjustmentContent("dvForFormulaAdjustment", false);
            this.CreateSpecifyOwnColorDetailsContent("dvForSpecifyOwnColorDetails", false);
        }
        if ((string.Compare(this["type"], "saveasown", true) == 0) 
            || (string.Compare(this["type"], "savemixasown", true) == 0)
            || (string.Compare(this["type"], "savepreviousformula", true) == 0))
        {
            // A non-measurement save starts on the formula panel. A measurement skips the formula
            // steps and shows only the details panel.
            if (!_isMeasurement)
            {
                this.CreateColorFormulaContent("dvForColorComponents", true);
                this.CreateFormulaAdjustmentContent("dvForFormulaAdjustment", false);
                this.CreateSpecifyOwnColorDetailsContent("dvForSpecifyOwnColorDetails", false);
            }
            else
            {
                this.CreateSpecifyOwnColorDetailsContent("dvForSpecifyOwnColorDetails", true);
            }
        }
        // Editing details builds just the details panel, visible at once.
        if (string.Compare(this["type"], "editcolordetails", true) == 0)
        {
            this.CreateSpecifyOwnColorDetailsContent("dvForSpecifyOwnColorDetails", true);
        }
        // Added after all panels, into the navigation area rather than the content container.
        this.CreateNavButtons();
        // The resource scripts are added in this fixed order. The generated variables below go
        // into InitScripts, not into this list.
        this.doc.AddScriptFromResource("ModalDialogs.js", new string[0]);
        this.doc.AddScriptFromResource("GridHeader.js", new string[0]);
        this.doc.AddScriptFromResource("OwnColorUtils.js", new string[0]);
        this.doc.AddScriptFromResource("OwnColorWizard.js", new string[0]);
        this.doc.AddScriptFromResource("OwnColorWizardInit.js", new string[0]);
        // The unit-of-measure context is active only while the two unit names are translated. It
        // is popped before any other text is produced.
        this.Translator.PushTranslationContext(Translation.TranslationContext.AppData_UnitsOfMeasure);
        var builder2 = new StringBuilder();
        builder2.AppendLine(string.Format("var $MeasureUnit  = '{0}';", (Translation.strx)User_UOM.Singular));
        builder2.AppendLine(string.Format("var $MeasureUnits = '{0}';", (Translation.strx)User_UOM.Plural));
        this.Translator.PopTranslationContext();
        // These conversion factors are written into the script in the invariant culture, so the
        // number text is a valid script literal.
        builder2.AppendLine(string.Format(System.Globalization.CultureInfo.InvariantCulture, "var $LitersToGallons  = {0};", UniversalObject.Measure.GetMeasure("liter", "volume").ConversionToBase));
        builder2.AppendLine(string.Format(System.Globalization.CultureInfo.InvariantCulture, "var $GallonsToPreferredUnits  = {0};", User_UOM.ConversionToBase));
        // For a type outside these cases, no $WzEntryPoint line is written. Only the save entry
        // points set $IsSaveMixAsOwnColor: false for saveasown, true for the other three.
        switch (this["type"].ToLower())
        {
            case "createowncolor":
                builder2.AppendLine("var $WzEntryPoint= $WzEntryPointCreateCustomColor;");
                break;

            case "createnewvariant":
                builder2.AppendLine("var $WzEntryPoint= $WzEntryPointCreateNewVariant;");
                break;

            case "saveasown":
                builder2.AppendLine("var $WzEntryPoint= $WzEntryPointSaveAsOwnVariant;");
                builder2.AppendLine("var $IsSaveMixAsOwnColor = false;");
                break;

            // Measurement entries reach this point as "savemixasown". They get the measurement
            // entry point but still set IsSaveMixAsOwnColor.
            case "savemixasown":
                if (!_isMeasurement)
                {
                    builder2.AppendLine("var $WzEntryPoint= $WzEntryPointSaveAsOwnVariant;");
                    builder2.AppendLine("var $IsSaveMixAsOwnColor = true;");
                    break;
                }
                else
                {
                    builder2.AppendLine("var $WzEntryPoint= $WzEntryPointSaveMeasurement;");
                    builder2.AppendLine("var $IsSaveMixAsOwnColor = true;");
                    break;
                }

            case "savepreviousformula":
                builder2.AppendLine("var $WzEntryPoint= $WzEntryPointSavePreviousFormula;");
                builder2.AppendLine("var $IsSaveMixAsOwnColor = true;");
                break;

            case "editcolordetails":
                builder2.AppendLine("var $WzEntryPoint= $WzEntryPointEditColorDetails;");
                break;
        }
        // A custom color and a previous formula take the product number from the formula. The
        // other entry points take it from page state. Both are JavaScript-string-encoded before
        // being embedded in the script.
        if ((string.Compare(this["type"], "createowncolor", true) == 0) || (string.Compare(this["type"], "savepreviousformula", true) == 0))
        {
            // The formula's ProductNr is converted with Convert.ToString before encoding.
            builder2.AppendLine("var $SelectedProductNr = '" + System.Web.HttpUtility.JavaScriptStringEncode(Convert.ToString(this.m_OwnColor.Formula.ProductNr)) + "';");
        }
        else
        {
            // The "productnumber" state value may be any object. Convert.ToString turns it into
            // text before encoding.
            builder2.AppendLine("var $SelectedProductNr = '" + System.Web.HttpUtility.JavaScriptStringEncode(Convert.ToString(this.State["productnumber"])) + "';");
        }
        // m_MixProductLine is empty when no family matched. The client then receives an empty
        // string.
        builder2.AppendLine("var $SelectedProductLine = '" + System.Web.HttpUtility.JavaScriptStringEncode(Convert.ToString(this.m_MixProductLine)) + "';");
        // Ingredients holds one object per colorant of the own color's formula, in the formula's
        // order.
        builder2.AppendLine("var Ingredients = new Array();");
        // Each colorant's initializer is emitted against a shared "tmp" variable, which is
        // redeclared for every item before it is pushed.
        foreach (var colorant1 in this.m_OwnColor.Formula.Colorants)
        {
            builder2.AppendLine("var tmp = new Object();");
            // Each colorant writes its own initializer against the name it is given. The name must
            // match the variable declared on the line above.
            builder2.AppendLine(colorant1.JavaScriptInit("tmp"));
            builder2.AppendLine("Ingredients.push(tmp);");
        }
        // The script starts empty, and the whole generated text is appended in one piece. It runs
        // among the document's init scripts.
        var script1 = new Script(null);
        script1.Append(builder2.ToString());
        doc.InitScripts.Add(script1);
        return doc;
    }  
      
    /// <summary>
    /// Builds the formula step as a hidden or visible panel. The left column holds the title and
    /// instructions. The right column holds the colorant picker with an Add Toner button, a
    /// separator, and empty header and body divs. Client scripts fill these divs, which they find
    /// by id.
    /// </summary>
    protected void CreateColorFormulaContent(string panelId, bool display)
    {
        var panel = new Div(this.Content.Container);
        panel.attrID = panelId;
        if (!display)
        {
            panel.Style.display_none();
        }
        var leftCol = new Div(panel);
        leftCol.Style.float_left();
        leftCol.attrID = "dvForColorFormulaLeftCol";
        leftCol.Style.width_len("320px");        
        var leftHeader = new Div(leftCol);
        leftHeader.Style.paddingtop_len("12px");
        leftHeader.Style.fontsize_x_large();
        leftHeader.AddInternalText("Specify the Color Formula");
        leftHeader.Style.whitespace_nowrap();
        // No-wrap plus ellipsis keeps a long title on one line inside the 320px column.
        leftHeader.Style.SetProperty("text-overflow", "ellipsis");
        new Div(leftCol).AddInternalText("Specify or adjust the color formula toners and amounts. If the formula is complete, select Next to continue.");
                
        var rightCol = new Div(panel);
        rightCol.attrID = "dvForRightFormulaColumn";
        rightCol.Style.marginright_len("10px");
        rightCol.Style.float_right();
        rightCol.Style.width_len("430px");
        rightCol.Style.height_len("288px");
        rightCol.Style.textalign_left();

        var rightHeader = new Div(rightCol);
        rightHeader.attrClass = "InfoTitle";
        rightHeader.AddInternalText("Color Components");
        rightHeader.Style.border_left_solid_1px("Black");
        rightHeader.Style.border_right_solid_1px("Black");
        rightHeader.Style.border_top_solid_1px("Black");

        var innerRightHeader = new Div(rightCol);
        innerRightHeader.Style.border_solid_1px("gray");
        this.m_SelectColorant = new Select(innerRightHeader, "selColorant");
        this.m_SelectColorant.Style.width_len("240px");
        this.m_SelectColorant.Style.marginleft_len("2px");
        var addTonerButton = new Button(innerRightHeader, "Add Toner");
        addTonerButton.Style.width_len("85px");
        // The handler fetches the picker by id, so the id "selColorant" given above must stay the
        // same.
        addTonerButton.evtOnClick = "$ColorantsGrid.OnAddToner(document.getElementById('selColorant'))";

        var separator = new Div(rightCol);
        separator.Style.height_len("2px");
        separator.Style.backgroundImage_URL("images/" + MixLogicConfiguration.SeparatorImage);
        separator.Style.border_left_solid_1px("Black");
        separator.Style.border_right_solid_1px("Black");
        
        var colorantHeader = new Div(rightCol);
        colorantHeader.attrID = "dvForColumnHeaders";
        colorantHeader.Style.height_len("40px");
        colorantHeader.Style.border_left_solid_1px("Black");
        colorantHeader.Style.border_right_solid_1px("Black");
        
        // The grid body scrolls inside a fixed 288px height, over a tiled row background.
        var gridBody = new Div(rightCol);
        gridBody.attrID = "dvForGridBody";
        gridBody.Style.backgroundImage_URL("images/gridrows.png");
        gridBody.Style.overflow_scroll();
        gridBody.Style.height_len("288px");
        gridBody.Style.border_right_solid_1px("Black");
        gridBody.Style.border_left_solid_1px("Black");
        gridBody.Style.border_bottom_solid_1px("Black");        
    }

    /// <summary>
    /// Builds the formula rules adjustment step. Its layout matches the formula panel, but it has
    /// no colorant picker. It holds an empty rules area, a hidden toner-order message, and an empty
    /// rules grid with header and body divs.
    /// </summary>
    protected void CreateFormulaAdjustmentContent(string panelId, bool display)
    {
        var panel = new Div(this.Content.Container);
        panel.attrID = panelId;
        if (!display)
        {
            panel.Style.display_none();
        }
        var leftCol = new Div(panel);
        leftCol.Style.float_left();
        leftCol.attrID = "dvForFormulaAdjustmentLeftCol";
        leftCol.Style.width_len("320px");
        var leftHeader = new Div(leftCol);
        leftHeader.Style.paddingtop_len("12px");
        leftHeader.Style.fontsize_x_large();
        leftHeader.AddInternalText("Formula Rules Adjustment");
        leftHeader.Style.whitespace_nowrap();
        leftHeader.Style.SetProperty("text-overflow", "ellipsis");
        var rulesAdjustment = new Div(leftCol);
        // Left empty here, with an id for client scripts.
        rulesAdjustment.attrID = "dvForRulesAdjustment";
        leftCol.AddBreak();
        leftCol.AddBreak();
        var rulesAdjustmentOrder = new Div(leftCol);
        rulesAdjustmentOrder.attrID = "dvForRulesAdjustmentOrder";
        rulesAdjustmentOrder.AddInternalText("The formula has been adjusted to conform to the proper toner sequence order.");
        // The toner-order message is created hidden.
        rulesAdjustmentOrder.Style.display_none();

        var rightCol = new Div(panel);
        rightCol.attrID = "dvForFormulaAdjustmentRightCol";
        rightCol.Style.marginright_len("10px");
        rightCol.Style.float_right();
        rightCol.Style.width_len("430px");
        rightCol.Style.height_len("288px");
        rightCol.Style.textalign_left();

        var rightHeader = new Div(rightCol);
        rightHeader.attrClass = "InfoTitle";
        rightHeader.AddInternalText("Color Components");
        rightHeader.Style.border_left_solid_1px("Black");
        rightHeader.Style.border_right_solid_1px("Black");
        rightHeader.Style.border_top_solid_1px("Black");

        var separator = new Div(rightCol);
        separator.Style.height_len("2px");
        separator.Style.backgroundImage_URL("images/" + MixLogicConfiguration.SeparatorImage);
        separator.Style.border_left_solid_1px("Black");
        separator.Style.border_right_solid_1px("Black");

        var innerMixLogicCodeChanges = new Div(rightCol);
        innerMixLogicCodeChanges.attrID = "dvForFormulaRulesAdjusment";
        innerMixLogicCodeChanges.Style.height_len("240px");
        // innerRightHeader is only another name for the same div. Both the column header and the
        // grid body are children of the 240px container.
        var innerRightHeader = innerMixLogicCodeChanges;

        var dataHeader = new Div(innerMixLogicCodeChanges);
        dataHeader.attrID = "dvForFormulaRulesColumnHeaders";
        dataHeader.Style.height_len("40px");
        dataHeader.Style.border_left_solid_1px("Black");
        dataHeader.Style.border_right_solid_1px("Black");

        var dataBody = new Div(innerRightHeader);
        dataBody.attrID = "dvForFormulaRulesGridBody";
        dataBody.Style.backgroundImage_URL("images/gridrows.png");
        dataBody.Style.overflow_scroll();
        dataBody.Style.height_len("288px");
        dataBody.Style.border_right_solid_1px("Black");
        dataBody.Style.border_left_solid_1px("Black");
        dataBody.Style.border_bottom_solid_1px("Black");
    }

    /// <summary>
    /// Builds a three-column wizard header. The first two columns hold a 20px color chip and the
    /// 420px text block from LeftTextColumnHeaderHTML. A right column at 33.33% shows the formula
    /// volume, unit, mix type and product line. For editcolordetails it first resolves the product
    /// line name, because Load does not do that for this type.
    /// </summary>
    protected override void CreateHeader()
    {
        var computed1 = false;
        this._header = new UI.Wizard.Header();
        this._header.Columns.Add(UI.Wizard.FloatColumn.Left, computed1);
        // The chip shows the usage's RGBColor.
        this._header.Columns.Current.Cells.AddColorChipCell(this.m_OwnColor.Usage.RGBColor, System.Web.UI.WebControls.Unit.Pixel(20));
        this._header.Columns.Add(UI.Wizard.FloatColumn.Left, computed1);
        this._header.Columns.Current.Cells.AddTextCell(this.LeftTextColumnHeaderHTML, System.Web.UI.WebControls.Unit.Pixel(420));
        if (string.Compare(this["type"], "editcolordetails", true) == 0)
        {
            // Brands are matched to the session's brand name ignoring case. If no brand matches,
            // or the name is missing, m_MixProductLine keeps its current value.
            var colorData1 = MixLogicData.ColorData.GetPaintData("1");
            var brandName1 = this.GetStateObject(this.PageState.SessionInformation.SessionGUID + "_Brand") as string;
            foreach (Brand brand2 in colorData1.Brands(true))
            {
                if ((brand2.Name == brandName1) || (string.Compare(brand2.Name, brandName1, true) == 0))
                {
                    bool flag = false;
                    foreach (Family family in brand2.Families)
                    {
                        // Only color-coat families whose product number equals the formula's give
                        // the product line name. The first match ends both loops.
                        if (family.IsColorCoat && this.m_OwnColor.Formula.ProductNr == family.ProductNumber)
                        {
                            this.m_MixProductLine = family.Name;
                            flag = true;
                            break;
                        }
                    }
                    if (flag)
                    {
                        break;
                    }
                }
            }
        }
        // The formula volume is the sum of grams divided by specific gravity. A gravity that
        // cannot be parsed counts as 1.0, and a gravity of zero is skipped. Example: 500 g at
        // gravity 1.25 gives 400, which shown as liters is 0.4 before conversion to the user unit.
        double formulaWeight = 0;
        foreach (var ingredient in this.m_OwnColor.Formula.Colorants)
        {
            double density;
            if (!double.TryParse(ingredient.SpecificGravity, out density))
                density = 1.0;

            if (density != 0)
                formulaWeight += ingredient.OriginalGrams / density;
        }
        // uom.Units after the conversion is what the header shows, formatted to two decimals, in
        // the span with id spanForFormulaWeight.
        var uom = UOM.CreateOneLiter();
        uom.Units = formulaWeight/1000.0;
        uom.ConvertTo(this.User_UOM.Plural);
        // Each translation context is pushed for a single lookup and popped right after, so the
        // contexts do not leak into other text.
        this.Translator.PushTranslationContext(Translation.TranslationContext.AppData_MixType);
        var mixType = (string)(Translation.trx)this.m_MixType;
        this.Translator.PopTranslationContext();

        this.Translator.PushTranslationContext(Translation.TranslationContext.AppData_UnitsOfMeasure);
        var measure = (string)(Translation.trx)this.User_UOM.Plural;
        this.Translator.PopTranslationContext();

        // The four values sit in spans with fixed ids. When a profile specification exists, it is
        // translated and added after a comma. For example, line "Base" with specification "Matt"
        // gives "Base, Matt".
        var HeaderRight = string.Format(
            "<span id=\"spanForFormulaWeight\">{0:F2}</span><span id=\"spanForFormulaUnits\" style=\"padding-left: 4px;\">{1}</span><br />" +
            "<span id=\"spanForMixType\">{2}</span><br />" +
            "<span id=\"spanForProductName\">{3}</span>",
            uom.Units,
            measure,
            mixType,
           (this.m_OwnColor.Formula.ProfileSpecification.Length > 0 ? string.Format("{0}, {1}", this.m_MixProductLine, (Translation.trx)this.m_OwnColor.Formula.ProfileSpecification) : this.m_MixProductLine));
       
        // Only the right-hand column is added with computed1 set to true. The two left columns are
        // added with it false.
        computed1 = true;

        this._header.Columns.Add(UI.Wizard.FloatColumn.Right, computed1, System.Web.UI.WebControls.Unit.Percentage(33.33));
        this._header.Columns.Current.Cells.AddTextCell(HeaderRight);
        // Both subheader cells are left empty.
        this._header.Subheader.LeftCell(string.Empty, string.Empty);
        this._header.Subheader.RightCell(string.Empty, string.Empty);
    }

    /// <summary>
    /// Adds five client-side buttons on the right of the navigation area. Texts and actions are
    /// paired by index, so both arrays must keep the same order and length. Finish calls
    /// OwnColorWizardSave with no print flag. The button group's script is registered among the
    /// init scripts, keyed to the panel's id.
    /// </summary>
    protected void CreateNavButtons()
    {
        var panel = new Div(this.Navigation);
        panel.attrID = "dvWizardButtons";
        panel.Style.clear_both();
        panel.Style.float_right();
        panel.Style.width_pix(500);
        panel.Style.height_len("50px");
        panel.Style.textalign_right();

        var buttons = new XHTML.JSControl.ButtonGroup("WzBtnGrp");
        buttons.SetButtonText(new string[] { "Help", "Cancel", "Back", "Next", "Finish" });
        buttons.SetButtonAction(new string[] { "$WzStepNav.Help();", "$WzStepNav.Cancel();", "$WzStepNav.Previous();", "$WzStepNav.Next();", "OwnColorWizardSave();" });
        this.Document.InitScripts.Add(buttons.GetScript(panel.ID));
    }

    protected void CreateProductListDropDown(XHTML.Select selProductLines)
    {
        // An empty first option leaves the product line unselected until the user picks one.
        new Option(selProductLines, "prdLnOpt", String.Empty, String.Empty);
        // Only the session's brand is listed here, not the own color's BrandName that Load may
        // have used to narrow _brands. When the two differ, only the empty option is added.
        var brandName = this.GetStateObject(this.PageState.SessionInformation.SessionGUID + "_Brand") as string;
        foreach (var brand1 in this._brands)
        {
            if ((brand1.Name == brandName) || (string.Compare(brand1.Name, brandName, true) == 0))
            {
                for (int i = 0; i < brand1.Families.Count; i++)
                {
                    if (brand1.Families[i].IsColorCoat)
                    {
                        // Each option's value is the family's product number and its text is the
                        // family name. Only color-coat families are listed.
                        var opt = new Option(selProductLines, "prdLnOpt", brand1.Families[i].ProductNumber, brand1.Families[i].Name, false);

                        // A family is pre-selected when it matches the formula's product number.
                        // For a new variant, a family that matches the product number held in
                        // state is also selected.
                        if ((brand1.Families [i].ProductNumber == this.m_OwnColor.Formula.ProductNr)
                            || ((string.Compare(this ["type"], "createnewvariant", true) == 0)
                                && (brand1.Families [i].ProductNumber == this.State ["productnumber"])))
                        {
                            opt.Selected = true;
						}
                    }
                }
				
            }
        }
    }

    /// <summary>
    /// Builds the product line step: a title, instructions, a spacer, a label and the selPrdLn
    /// drop-down. The drop-down is filled from _brands by CreateProductListDropDown. Its change
    /// handler passes the select element to $ColorantsGrid.OnSelectProduct.
    /// </summary>
    protected void CreateSelectProductLineContent(string panelId, bool display)
    {
        var panel = new Div(this.Content.Container);
        panel.attrID = panelId;
        if (!display)
        {
            panel.Style.display_none();
        }
        
        var header = new Div(panel);
        header.Style.fontsize_x_large();
        header.Style.paddingtop_len("12px");
        // The product line wording comes from configuration, so the title and instructions follow
        // that term.
        header.AddInternalText("Select a " + MixLogicConfiguration.TextProductLine);
        new Div(panel).AddInternalText("Select the " + MixLogicConfiguration.TextProductLine + " in which you will create the custom color formula.");
        var heightSpacing = new Div(panel);
        heightSpacing.Style.height_len("21px");
        var productLabel = new Div(panel);
        productLabel.AddInternalText(MixLogicConfiguration.TextProductLine);
        productLabel.AddBreak();
        var productList = new Select(panel, "selPrdLn");        
        productList.evtOnChange = "$ColorantsGrid.OnSelectProduct(this)";
        var selProductLines = productList;
        selProductLines.Style.width_len("180px");
        CreateProductListDropDown(selProductLines);
    }

    /// <summary>
    /// Builds the own color details step. The first row holds description, customer reference,
    /// layer and color group with a chip. The second row holds sprayout availability, its ID or
    /// location, and a print button, followed by notes. It pre-selects the color group and layer
    /// from m_OwnColor. For editcolordetails it also fills the text fields and sprayout state. It
    /// changes m_OwnColor.Usage.ColorGroup as a side effect.
    /// </summary>
    protected void CreateSpecifyOwnColorDetailsContent(string panelId, bool display)
    {
        // Only the first comma-separated entry is kept as the color group, and this is written
        // back to the usage object. A group without a comma is unchanged.
        this.m_OwnColor.Usage.ColorGroup = this.m_OwnColor.Usage.ColorGroup.Split(new[] { ',' })[0];
        var panel = new Div(this.Content.Container);
        panel.attrID = panelId;
        if (!display)
        {
            panel.Style.display_none();
        }
        var header = new Div(panel);
        header.Style.paddingtop_len("12px");
        header.Style.fontsize_x_large();
        header.AddInternalText("Specify Own Color Details");
        var instructions = new Div(panel);
        instructions.Style.paddingtop_len("4px");
        instructions.AddInternalText("Specify or edit the information below to save this formula for future lookup and access. You may specify if a sprayout is available and the ID or location where the sprayout card is kept.");
        var dvRow1 = new Div(panel);        
        dvRow1.Style.paddingtop_len("12px");
        dvRow1.attrID = "dvForDetailsFirstRow";
        var row1Col1 = new DivFloatLeft(dvRow1);
        row1Col1.Style.width_len("170px");
        var row1Col2 = new DivFloatLeft(dvRow1);
        row1Col2.Style.width_len("170px");
        var row1Col3 = new DivFloatLeft(dvRow1);
        row1Col3.Style.width_len("170px");
        var row1Col4 = new DivFloatLeft(dvRow1);
        row1Col4.Style.width_len("170px");

        new Label(row1Col1, "Own Color Description").AddBreak();
        var ownColorDescription = new TextInput(row1Col1, "ownColorDescription");
        ownColorDescription.Style.width_len("140px");
        // Description and customer reference are limited to 50 characters each. Tab indexes run 1
        // to 8 across the panel in reading order.
        ownColorDescription.MaxLength = 50;
        ownColorDescription.TabIndex = "1";
        // The description is locked only when Load found this color had been mixed before. This
        // happens only for editcolordetails.
        if (this._hasPastMixCount)
            ownColorDescription.ReadOnly = true;

        new Label(row1Col2, "Customer Reference").AddBreak();
        var customerReference = new TextInput(row1Col2, "customerReference");
        customerReference.Style.width_len("140px");
        customerReference.MaxLength = 50;
        customerReference.TabIndex = "2";

        new Label(row1Col3, MixLogicConfiguration.TextLayer).AddBreak();
        var ddlLayer = new Select(row1Col3, "layer");
        ddlLayer.Style.width_len("146px");
        ddlLayer.TabIndex = "3";
        // The layer option values equal their texts, "1" to "3". The Layer matching below selects
        // one of them.
        var layer1 = new Option(ddlLayer, "layer", "1", "1", false);
        var layer2 = new Option(ddlLayer, "layer", "2", "2", false);
        var layer3 = new Option(ddlLayer, "layer", "3", "3", false);

        var label = new Div(row1Col4);
        label.AddInternalText("Color Group");
        label.Style.clear_left();

        var ddlColorGroup = new Select(row1Col4, "colorGroup");
        ddlColorGroup.Style.width_len("146px");
        ddlColorGroup.Style.float_left();
        // Changing the group runs OnColorChipChange, which receives the select element.
        ddlColorGroup.evtOnChange = "OnColorChipChange(this)";
        ddlColorGroup.TabIndex = "4";

        // The options are kept in this list so the matching below can mark one selected. The first
        // option has an empty value and text.
        var colorOptions = new List<Option>();
        // The color family translation context is active only while these options are created, and
        // is popped after the last one.
        Translator.CurrentTranslator.PushTranslationContext(TranslationContext.ColorDataColorFamily);
        var opt = new Option(ddlColorGroup, "color", String.Empty, String.Empty);
        colorOptions.Add(opt);
        opt = new Option(ddlColorGroup, "color", "beige", "Beige");
        colorOptions.Add(opt);
        opt = new Option(ddlColorGroup, "color", "black", "Black");
        colorOptions.Add(opt);
        opt = new Option(ddlColorGroup, "color", "blue", "Blue");
        colorOptions.Add(opt);
        opt = new Option(ddlColorGroup, "color", "brown", "Brown");
        colorOptions.Add(opt);
        opt = new Option(ddlColorGroup, "color", "green", "Green");
        colorOptions.Add(opt);
        opt = new Option(ddlColorGroup, "color", "grey", "Grey");
        colorOptions.Add(opt);
        opt = new Option(ddlColorGroup, "color", "orange", "Orange");
        colorOptions.Add(opt);
        opt = new Option(ddlColorGroup, "color", "purple", "Purple");
        colorOptions.Add(opt);
        opt = new Option(ddlColorGroup, "color", "red", "Red");
        colorOptions.Add(opt);
        opt = new Option(ddlColorGroup, "color", "turquoise", "Turquoise");
        colorOptions.Add(opt);
        opt = new Option(ddlColorGroup, "color", "white", "White");
        colorOptions.Add(opt);
        opt = new Option(ddlColorGroup, "color", "yellow", "Yellow");
        colorOptions.Add(opt);
        Translator.CurrentTranslator.PopTranslationContext();

        var testDiv = new Div(row1Col4);
        testDiv.Style.display_inline();
        testDiv.Style.height_len("20px");

        var colorSpacer = new Div(testDiv);
        colorSpacer.Style.width_len("4px");
        colorSpacer.Style.float_left();

        var color = new Div(testDiv);
        color.Style.margintop_len("3px");
        color.attrID = "colorChip";
        color.Style.border_solid_1px("Black");
        color.Style.width_len("10px");
        color.Style.height_len("10px");
        // The chip starts hidden. It is shown only when a color group is matched below.
        color.Style.display_none();
        
        var dvRow2 = new Div(panel);
        dvRow2.Style.paddingtop_len("4px");
        dvRow2.attrID = "dvForDetailsSecondRow";
        dvRow2.Style.clear_left();
        var row2Col1 = new DivFloatLeft(dvRow2);
        row2Col1.Style.width_len("170px");
        var row2Col2 = new DivFloatLeft(dvRow2);
        row2Col2.Style.width_len("170px");
        var row2Col3 = new DivFloatLeft(dvRow2);
        row2Col3.Style.width_len("170px");

        new Label(row2Col1, "Sprayout Card").AddBreak();
        var ddlSprayOut = new Select(row2Col1, "sprayoutCard");
        ddlSprayOut.Style.width_len("146px");
        ddlSprayOut.TabIndex = "5";
        // Sprayout availability is "0" for unavailable and "1" for available. The change handler
        // receives the select element.
        var spryOutUnavailable = new Option(ddlSprayOut, "sprayoutCard", "0", "Unavailable");
        var spryOutAvailable = new Option(ddlSprayOut, "sprayoutCard", "1", "Available");
        ddlSprayOut.evtOnChange = "OnSprayoutCardAvailability(this)";

        new Label(row2Col2, "Sprayout ID or Location").AddBreak();
        var sprayoutIdLoc = new TextInput(row2Col2, "idOrLoc");
        sprayoutIdLoc.TabIndex = "6";
        sprayoutIdLoc.Style.width_len("140px");
        // Read-only by default. Only the editcolordetails branch below, or the client handler,
        // changes this.
        sprayoutIdLoc.ReadOnly = true;
        sprayoutIdLoc.MaxLength = 50;

        new Label(row2Col3, "").AddBreak();
        var btnPrint = new Button(row2Col3, "Print Sprayout Label");
        btnPrint.attrID = "btnPrint";
        btnPrint.Style.width_len("148px");
        // Printing the label runs the same save routine, with the print flag passed.
        btnPrint.evtOnClick = "OwnColorWizardSave(true);";
        btnPrint.TabIndex = "7";

        var notesLabel = new Div(panel);
        notesLabel.Style.clear_left();  // make sure the Notes label is placed below anything in the previous columns
        notesLabel.AddInternalText("Notes");
        notesLabel.Style.paddingtop_len("10px");
        var notesTextBox = new TextArea(panel);
        notesTextBox.attrID = "ownColorNotes";
        // This custom attribute carries the limit of 255 characters, because the text area is
        // given no MaxLength.
        notesTextBox.SetAttribute("maximumlength", "255");
        notesTextBox.Rows = 8;
        notesTextBox.Columns = 80;
        notesTextBox.TabIndex = "8";

        // An exact match on the option value is tried first. Failing that, the first option that
        // starts the group name is used. Example: "greyish" selects "grey". The chip shows "gray"
        // for "grey"; other groups are passed to the style as they are.
        if (string.Compare(this["type"], "createowncolor", true) != 0)    // Possibly Own Variants, Edit Color Details, Save as own variant and such
        {
            var exactMatchFound = false;
            foreach (var option in colorOptions)
            {
                string optionValue = option.Value;
                // An empty color group equals the empty first option's value. That option is then
                // selected and the chip made visible with an empty color.
                if (optionValue == this.m_OwnColor.Usage.ColorGroup.ToLower())
                {
                    option.Selected = true;
                    color.Style.backgroundColor_rgb((this.m_OwnColor.Usage.ColorGroup.ToLower() == "grey") ? "gray" : this.m_OwnColor.Usage.ColorGroup);
                    color.Style.display_block();
                    exactMatchFound = true;
                    break;
                }
            }
            if (!exactMatchFound)
            {
                foreach (var option in colorOptions)
                {
                    string optionValue = option.Value;
                    // The length test skips the empty option, because every string starts with an
                    // empty string and would match it first.
                    if (optionValue.Length > 0 && this.m_OwnColor.Usage.ColorGroup.ToLower().IndexOf(optionValue) == 0)
                    {
                        option.Selected = true;
                        color.Style.backgroundColor_rgb((this.m_OwnColor.Usage.ColorGroup.ToLower() == "grey") ? "gray": this.m_OwnColor.Usage.ColorGroup);
                        color.Style.display_block();
                        break;
                    }
                }
            }
        }
        // An empty layer counts as layer 1. Any value other than "1", "2" or empty selects layer
        // 3.
        if ((this.m_OwnColor.Formula.Layer.Equals("1")) || (this.m_OwnColor.Formula.Layer.Equals(String.Empty)))
            layer1.Selected = true;
        else if (this.m_OwnColor.Formula.Layer.Equals("2"))
            layer2.Selected = true;
        else
            layer3.Selected = true;

        if (string.Compare(this["type"], "editcolordetails", true) == 0)
        {
            // Only editcolordetails pre-fills these fields. Other entry points leave them empty,
            // with no sprayout option marked selected.
            ownColorDescription.Value = m_OwnColor.OwnColorDescription;
            customerReference.Value = m_OwnColor.OwnCustomerReference;

            // The sprayout ID field becomes editable only when a sprayout card is marked
            // available.
            if (m_OwnColor.SprayoutAvailable)
            {
                spryOutAvailable.Selected = true;
                sprayoutIdLoc.ReadOnly = false;
            }
            else
            {
                spryOutUnavailable.Selected = true;
            }

            sprayoutIdLoc.Value = m_OwnColor.SprayoutIdLocation;
            // The notes are added as text content. Load has already turned escaped "\n" sequences
            // into real line breaks.
            notesTextBox.AddInternalText(m_OwnColor.Notes);
        }
    }

    /// <summary>
    /// Empty strings are skipped, so no leading, trailing or doubled commas appear. If every input
    /// is empty, the result is empty.
    /// </summary>
    protected string GetCommaSeparatedString(params string[] arry)
    {
        // For example, ("a", "", "b") gives "a,b", and ("", "") gives "".
        var builder1 = new StringBuilder();
        foreach (var part in arry)
        {
            if (part.Length > 0)
            {
                if (builder1.Length > 0)
                {
                    builder1.Append(",");
                }
                builder1.Append(part);
            }
        }
        return builder1.ToString();
    }

    protected override void Load()
    {
        // The base load runs before any page parameter is read here.
        base.Load();

        var manager1 = ApplicationManagement.ManagerFactory.GetManager();
        // These stay null and 0 unless a queued mix is found. Without one, OwnMixNumber becomes
        // "0", and saved mixes get the type "Custom Color".
        string mixLogicCode = null;
        var mixNumber = 0;
        if (this["dataid"] != string.Empty)
        {
            var storageTable = this.GetStateObject(this["dataid"]) as Hashtable;
            foreach (var key1 in storageTable.Keys)
            {
                // Every entry of the stored table becomes a page parameter and overwrites any
                // value with the same name, including "type". This runs before "type" is checked
                // below.
                this[((string)key1)] = storageTable[key1].ToString();
            }
            // The unpacked table is also stored under the session key, so later pages can read the
            // spectro values after this request ends.
            this.AddStateObject(this.PageState.SessionInformation.SessionGUID + "_SpectroOwnColorInfo", storageTable);
        }
        if (string.Compare(this["type"], "measurement", true) == 0)
        {
            // A measurement starts with new empty tables for search formulas and variants,
            // replacing any held for this session. This happens before the saved-mix branch reads
            // them.
            _isMeasurement = true;
            this.AddStateObject(this.PageState.SessionInformation.SessionGUID + "_SearchFormulas", new Hashtable());
            this.AddStateObject(this.PageState.SessionInformation.SessionGUID + "_Variants", new Hashtable());
            // A measurement is rewritten to "savemixasown" here, so every later type check treats
            // it as a saved mix. _isMeasurement is the only record that it started as a
            // measurement, and Render uses it to show only the details panel.
            this["type"] = "savemixasown";
            // The spectro work items are filled for the account and the "SpectroGuid" parameter.
            // The queue item guid parameter is then copied into "guid", which the fetch below
            // uses.
            manager1.FillSpectroWorkItems(this.PageState.SessionInformation.AccountGUID, this["SpectroGuid"], String.Empty, String.Empty, String.Empty, 0, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty);
            this["guid"] = this["queueitemguid"];
        }
        if ((string.Compare(this["type"], "savemixasown", true) == 0) || (string.Compare(this["type"], "savepreviousformula", true) == 0))
        {
            ao.QueueItem queueItem1 = null;
            var mixes = this.GetStateObject("PastMixes") as ao.QueueItemList;
            var searchFormulas = (Hashtable)this.GetStateObject(this.PageState.SessionInformation.SessionGUID + "_SearchFormulas");
            var variants = (Hashtable)this.GetStateObject(this.PageState.SessionInformation.SessionGUID + "_Variants");
            // Missing tables are created here. They are stored in state only if a queue item is
            // found.
            if (searchFormulas == null)
            {
                searchFormulas = new Hashtable();
            }
            if (variants == null)
            {
                variants = new Hashtable();
            }
            // queueItem1 is always null at this point, so the queue item is always fetched again
            // by "guid". The "PastMixes" list read above is replaced by this fetch.
            if (queueItem1 == null)
            {
                // Only the first queue item returned for "guid" is used. An empty result skips the
                // whole formula setup, and the state tables are not written.
                mixes = manager1.FillQueueItems(string.Empty, this["guid"]);
                if (mixes.Count > 0)
                {
                    queueItem1 = mixes[0];
                }
            }
            if (queueItem1 != null)
            {
                mixNumber = queueItem1.MixNumber;
                mixLogicCode = queueItem1.MixLogicCode;
                // formula1 is the active map's formula object, filled from the queue item's
                // formula, with the active map's ratio.
                Formula formula1 = PaintObject.ObjectMap.ActiveMap.Formula;
                formula1.CloneFromObject(queueItem1.Formula);
                formula1.Ratio = PaintObject.ObjectMap.ActiveMap.Ratio;
                if (string.Compare(this["type"], "savemixasown", true) == 0)
                {
                    // For a saved mix, the actually dispensed grams become the base, and each
                    // weight percent is that colorant's share of the total. Example: 30 g and 10 g
                    // give 75 and 25. If the total is zero, the division yields NaN percentages.
                    double totalActualGrams = 0;
                    foreach (FormulaColorant colorant1 in formula1.Colorants)
                    {
                        colorant1.BaseGrams = colorant1.ActualGrams;
                        totalActualGrams += colorant1.ActualGrams;
                    }
                    foreach (FormulaColorant colorant2 in formula1.Colorants)
                    {
                        colorant2.WeightPct = (colorant2.BaseGrams / totalActualGrams) * 100.0;
                    }
                    // Ingredients are reset only after the base grams have been replaced by the
                    // actual grams.
                    formula1.ResetIngredients();
                }
                else
                {
                    // A previous formula is rescaled from its original grams instead. Its base
                    // grams are left as they are, and its ingredients are not reset.
                    double totalOriginalGrams = 0;
                    foreach (FormulaColorant colorant4 in formula1.Colorants)
                    {
                        totalOriginalGrams += colorant4.OriginalGrams;
                    }
                    foreach (FormulaColorant colorant5 in formula1.Colorants)
                    {
                        colorant5.WeightPct = (colorant5.OriginalGrams / totalOriginalGrams) * 100.0;
                    }
                }
                // The fetched formula and usage are stored under the fixed key "1", replacing any
                // earlier entry. Later code therefore expects formulaguid and usageguid to be "1"
                // for these entry points.
                if (searchFormulas.ContainsKey("1"))
                {
                    searchFormulas["1"] = formula1;
                }
                else
                {
                    searchFormulas.Add("1", formula1);
                }
                if (variants.ContainsKey("1"))
                {
                    variants["1"] = queueItem1.Usage;
                }
                else
                {
                    variants.Add("1", queueItem1.Usage);
                }
                // Both tables are written back under the session keys, whether they were read from
                // state or newly created.
                this.AddStateObject(this.PageState.SessionInformation.SessionGUID + "_SearchFormulas", searchFormulas);
                this.AddStateObject(this.PageState.SessionInformation.SessionGUID + "_Variants", variants);
            }
        }
        if (string.Compare(this["type"], "createowncolor", true) != 0)
        {
            object searchMethod = this.GetStateObject(this.PageState.SessionInformation.SessionGUID + "_SEARCHMETHOD");
            this.LastSearchMethod = (searchMethod == null) ? string.Empty : searchMethod.ToString();
        }
        // The first user returned for the session's account group and user is taken. Its mix unit
        // of measure decides User_UOM and, later, the own color's amount.
        var user1 = (ao.User)manager1.FillUsers(State.SessionInformation.AccountGroupGUID, State.SessionInformation.UserGUID)[0];
        
        this.User_UOM = UniversalObject.Measure.GetMeasure(user1.Settings.MixUnitOfMeasure.Name, "Volume");
        // Used to resolve ld_mixunits to a measure for the amount.
        MeasureList measureList = manager1.FillMeasures();

        // Four entry points share this branch: saveasown, createnewvariant, savemixasown and
        // savepreviousformula. editcolordetails loads a saved own color instead. createowncolor
        // and any other type take the last branch.
        if ((((string.Compare(this["type"], "saveasown", true) == 0)
                    || (string.Compare(this["type"], "createnewvariant", true) == 0))
                || (string.Compare(this["type"], "savemixasown", true) == 0))
                || (string.Compare(this["type"], "savepreviousformula", true) == 0)) {
            this.m_OwnColor = ao.ObjectMap.ActiveMap.OwnColor;
            // A saved mix or previous formula with a mix code becomes an "Own Variant". Without
            // one it becomes a "Custom Color". saveasown and createnewvariant get "Variant" here,
            // and a later step of Load sets them to "Own Variant".
            if (string.Compare(this["type"], "savemixasown", true) == 0 || string.Compare(this["type"], "savepreviousformula", true) == 0) {
                m_OwnColor.MixType = "Color";
                if (!string.IsNullOrEmpty(mixLogicCode)) {
                    m_OwnColor.MixLogicCode = mixLogicCode;
                    m_OwnColor.Usage.MixLogicCode = mixLogicCode;
                    m_OwnColor.OwnColorType = "Own Variant";
                }
                else {
                    m_OwnColor.OwnColorType = "Custom Color";
                }
            }
            else {
                m_OwnColor.OwnColorType = "Variant";
            }
            this.m_OwnColor.OwnMixNumber = mixNumber.ToString();
            // Creation date and formula version both take the session's local date, as a short
            // date string.
            this.m_OwnColor.OwnCreatedDate = PageState.SessionInformation.GetLocalDateTime.ToShortDateString();
            this.m_OwnColor.Formula.Version = PageState.SessionInformation.GetLocalDateTime.ToShortDateString();
            m_OwnColor.Amount.Units = Conversion.Convert.ToDouble(this.ld_mixamount);
            // The first measure whose GUID equals ld_mixunits is used. No match keeps the amount's
            // current measure.
            foreach (var units1 in measureList) {
                if (units1.GUID == this.ld_mixunits) {
                    m_OwnColor.Amount.Measure = units1;
                    break;
                }
            }
            if (this.ld_formulaguid != string.Empty) {
                var searchFormulas = (Hashtable)this.GetStateObject(this.PageState.SessionInformation.SessionGUID + "_SearchFormulas");
                var variants = (Hashtable)this.GetStateObject(this.PageState.SessionInformation.SessionGUID + "_Variants");
                // The formula and usage are looked up only when a formulaguid is given. If either
                // key is absent, the cast gives null and the next lines throw. The usage is cloned
                // before ProductNumbers is taken from the formula.
                var formula1 = searchFormulas[this.ld_formulaguid] as Formula;
                var usageResult1 = variants[this.ld_usageguid] as UsageResult;
                this.m_OwnColor.OriginalColorVersion = formula1.Version;
                this.m_OwnColor.OriginalColorLayer = formula1.Layer;
                this.m_OwnColor.OriginalColorMixlogicCode = usageResult1.MixLogicCode;
                // Joined with ", ", for example "Make, Description, OTOP". Empty parts still leave
                // their separators.
                this.m_OwnColor.OriginalColorDescription = usageResult1.Make + ", " + usageResult1.ColorDescription + ", " + usageResult1.OTOP;
                this.m_OwnColor.Formula.CloneFromObject(formula1);
                // The formula's primer usage is set to the active map's usage result, and it is
                // marked as not a primer.
                this.m_OwnColor.Formula.PrimerUsageInfo = PaintObject.ObjectMap.ActiveMap.UsageResult;
                this.m_OwnColor.Formula.IsPrimer = false;
                this.m_OwnColor.Usage.CloneFromObject(usageResult1);
                this.m_OwnColor.Usage.ProductNumbers = this.m_OwnColor.Formula.ProductNr;
                // A new variant starts with an empty toner list. The product number is cleared
                // too, unless a usage-state entry below supplies the usage; in that case the block
                // below clears it anyway.
                if (string.Compare(this["type"], "createnewvariant", true) == 0) {
                    this.m_OwnColor.Formula.Colorants.Clear();
                    if (this.ld_usagestateguid == string.Empty) {
                        this.m_OwnColor.Formula.ProductNr = string.Empty;
                    }
                }
                // Finds the color-coat family for the formula's product number within the session
                // brand. It sets the product line, product, product number and brand name on the
                // own color. The first match ends both loops. A cleared ProductNr matches only a
                // family with an empty product number.
                var colorData1 = MixLogicData.ColorData.GetPaintData("1");
                var brandName1 = this.GetStateObject(this.PageState.SessionInformation.SessionGUID + "_Brand") as string;
                foreach (var brand1 in colorData1.Brands(true)) {
                    if ((brand1.Name == brandName1) || (string.Compare(brand1.Name, brandName1, true) == 0)) {
                        bool productLineFound = false;
                        foreach (var family1 in brand1.Families) {
                            if (family1.IsColorCoat && this.m_OwnColor.Formula.ProductNr == family1.ProductNumber) {
                                this.m_MixProductLine = family1.Name;
                                // The BrandName set here is preferred over the session brand when
                                // Load narrows _brands.
                                m_OwnColor.MixProduct = family1.Name;
                                m_OwnColor.MixProductNumber = family1.ProductNumber;
                                m_OwnColor.BrandName = brand1.Name;

                                productLineFound = true;
                                break;
                            }
                        }
                        if (productLineFound) {
                            break;
                        }
                    }
                }
            }

            // A usage-state guid replaces the usage cloned above. The product line is resolved
            // from the current ProductNr before the colorants and ProductNr are cleared, so this
            // order must be kept.
            if (this.ld_usagestateguid != string.Empty) {
                var key1 = this.PageState.SessionInformation.SessionGUID + "_Variants";
                // A missing "_Variants" table is replaced by an empty one, so the lookup gives
                // null rather than failing on the table.
                var variants1 = this.GetStateObject(key1) as Hashtable ?? new Hashtable();
                this.m_OwnColor.Usage.CloneFromObject(variants1[this.ld_usagestateguid] as UsageResult);
                this.m_OwnColor.Usage.ProductNumbers = this.m_OwnColor.Formula.ProductNr;
                var colorData1 = MixLogicData.ColorData.GetPaintData("1");
                var brandName1 = this.GetStateObject(this.PageState.SessionInformation.SessionGUID + "_Brand") as string;
                foreach (var brand1 in colorData1.Brands(true)) {
                    if ((brand1.Name == brandName1)  || (string.Compare(brand1.Name, brandName1, true) == 0)) {
                        bool productLineFound = false;
                        foreach (var family1 in brand1.Families) {
                            if (family1.IsColorCoat && this.m_OwnColor.Formula.ProductNr == family1.ProductNumber) {
                                this.m_MixProductLine = family1.Name;
                                m_OwnColor.MixProduct = family1.Name;
                                m_OwnColor.MixProductNumber = family1.ProductNumber;
                                m_OwnColor.BrandName = brand1.Name;

                                productLineFound = true;
                                break;
                            }
                        }
                        if (productLineFound) {
                            break;
                        }
                    }
                }
                this.m_OwnColor.Formula.Colorants.Clear();
                this.m_OwnColor.Formula.ProductNr = string.Empty;
            }
        }
        else if (string.Compare(this ["type"], "editcolordetails", true) == 0) {
            // The first own color returned for "guid" is used. AddAllReferences runs on it before
            // its notes and code are read.
            m_OwnColor = manager1.FillOwnColors (this ["guid"]) [0];
            manager1.AddAllReferences(m_OwnColor);
            // Saved notes hold escaped "\n" sequences. They are turned back into real newlines
            // before they are shown in the text area.
            m_OwnColor.Notes = m_OwnColor.Notes.Replace("\\n", "\n");
            // The description field becomes read-only once this color's code has a mixed count
            // above zero. The check reads the count only after confirming the key exists.
            var tmpPastMixCount = manager1.GetMixedFenbelixCount(this.PageState.SessionInformation.AccountGUID, false);
            if (tmpPastMixCount.Contains(m_OwnColor.MixLogicCode) 
                && Convert.ToInt32(tmpPastMixCount[m_OwnColor.MixLogicCode]) > 0) {            
                _hasPastMixCount = true;
            }
        }
        else {
            // Reached by createowncolor and any type not handled above. A new own color is taken
            // from the active map and stamped with the local date.
            m_OwnColor = ao.ObjectMap.ActiveMap.OwnColor;
            m_OwnColor.OwnCreatedDate = PageState.SessionInformation.GetLocalDateTime.ToShortDateString();
            m_OwnColor.Formula.Version = PageState.SessionInformation.GetLocalDateTime.ToShortDateString();
            // CreationDate is the same short date string as OwnCreatedDate.
            m_OwnColor.CreationDate = m_OwnColor.OwnCreatedDate;
            this.m_OwnColor.OwnColorType = string.Compare(this["type"], "createnewvariant", true) == 0 ? "Variant" : "Custom Color" ;
		}
		// The amount is reset to one unit of the user's mix measure, whatever was set above from
		// mixamount. Original ingredients are then calculated for that amount.
		m_OwnColor.Amount.Clone(UOM.CreateAUOM(1, user1.Settings.MixUnitOfMeasure.Name, "volume"));
		// The original ingredients are calculated for the one-unit amount set on the line above.
		m_OwnColor.Formula.CalculateOriginalIngredients(m_OwnColor.Amount, 10);
        PaintObject.Brand brand2 = null;
        // Falls back to the session brand only when the own color has no BrandName.
        var brandName = this.GetStateObject(this.PageState.SessionInformation.SessionGUID + "_Brand") as string;
        // A brand stored on the own color takes precedence over the session's brand choice.
        if (m_OwnColor.BrandName != string.Empty)
            brandName = m_OwnColor.BrandName;
        this._brands = ColorData.GetPaintData("1").Brands(true);
        // A null brand name skips the search, so all brands stay listed.
        if (brandName != null) {
            foreach (PaintObject.Brand tmpBrand in this._brands) {
                if (string.Compare(tmpBrand.Name, brandName, true) == 0) {
                    brand2 = tmpBrand;
                    break;
                }
            }
        }
        // When a brand matches, the list is cut down to that single brand, so the product-line
        // drop-down offers only its color-coat families. With no match, all brands stay in the
        // list.
        if (brand2 != null) {
            this._brands.Clear();
            this._brands.Add(brand2);
        }
        // Both variant entry points get a code ending in "-??". Each also drops the external color
        // ID and is marked an own variant.
        if ((string.Compare(this["type"], "createnewvariant", true) == 0) || (string.Compare(this["type"], "saveasown", true) == 0)) {
            if (string.Compare(this["type"], "createnewvariant", true) == 0) {
                // The code before shortening is kept as the original code.
                m_OwnColor.OriginalColorMixlogicCode = m_OwnColor.Usage.MixLogicCode;

                // A new variant keeps the code only up to the first '(' or '-', whichever comes
                // first, then appends "-??". Example: "AB12-3(X)" becomes "AB12-??"; a code with
                // neither character keeps its whole text and becomes "AB12-??".
                int parenIndex = m_OwnColor.Usage.MixLogicCode.IndexOf('(') == -1 ? m_OwnColor.Usage.MixLogicCode.Length : m_OwnColor.Usage.MixLogicCode.IndexOf('(');
                int dashIndex = m_OwnColor.Usage.MixLogicCode.IndexOf('-') == -1 ? m_OwnColor.Usage.MixLogicCode.Length : m_OwnColor.Usage.MixLogicCode.IndexOf('-');
                int endIndex = Math.Min(parenIndex, dashIndex);
                string shortenedMixLogicCode = m_OwnColor.Usage.MixLogicCode.Substring(0, endIndex) + "-??";
                
                m_OwnColor.MixLogicCode = shortenedMixLogicCode;
                m_OwnColor.Usage.MixLogicCode = shortenedMixLogicCode;
            }
            else {
                // Save as own variant keeps the whole existing code and only appends "-??", so
                // "AB12-3" becomes "AB12-3-??". This differs from the new-variant branch above,
                // which strips any suffix first.
                m_OwnColor.MixLogicCode = m_OwnColor.Usage.MixLogicCode + "-??";
                m_OwnColor.Usage.MixLogicCode = m_OwnColor.MixLogicCode;

            }
            // The external color ID is cleared. Kind of variation, the own-variant flag and the
            // type all mark the color as an "Own Variant", replacing the "Variant" set earlier.
            m_OwnColor.Formula.ExternalColorID = String.Empty;
            m_OwnColor.Usage.KindOfVariation = "Own Variant";
            m_OwnColor.Usage.IsOwnVariant = true;
            m_OwnColor.OwnColorType = "Own Variant";
        }    
        // Stored last, after all changes, under the session key with "_OWNCOLOR". Render works on
        // the m_OwnColor field, not on this stored entry.
        this.AddStateObject(this.PageState.SessionInformation.SessionGUID + "_OWNCOLOR", m_OwnColor);
    }
  }
}

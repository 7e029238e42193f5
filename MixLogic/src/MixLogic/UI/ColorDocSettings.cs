/*
 * Builds a settings page where a shop chooses which color documentation it uses, split into a
 * standards tab and a variants tab. Load runs first: it collects the global brands, builds a
 * deduplicated list of every available documentation, and fetches the documentations already
 * chosen for the account. Render then lays out a brand dropdown, the two tab panes, each with an
 * available grid, four move buttons and a shop selection grid, and an OK/Cancel button group.
 * Render fills no grid on the server; it writes both documentation lists into a startup script as
 * the browser arrays AllDocs and SelectedDocs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using XHTML;
using UniversalObject;
using MixLogicData;
using PaintObject;
using ApplicationManagement;
using System.Data.SqlClient;
using System.Data.Common;
using ValtaDex;
using BaseObject;
using XHTML.JSControl;

namespace MixLogic.UI
{
    class ColorDocSettings : SettingsBase, AppObject.IUIPage
    {
        /// <summary>
        /// Every distinct documentation found in the global paint data, keyed by name plus brand
        /// name without regard to case. It is readonly and only grows, so a later Load reuses
        /// matching entries instead of adding them twice.
        /// </summary>
        readonly System.Collections.Generic.List<caldafen.Documentation> _lstAllDocumentations = new System.Collections.Generic.List<caldafen.Documentation>();
        /// <summary>
        /// Documentations the account has already chosen, replaced as a whole by Load; the order in
        /// which the manager fills it is the order written to SelectedDocs.
        /// </summary>
        System.Collections.Generic.List<caldafen.Documentation> _lstSelectedDocumentations = new System.Collections.Generic.List<caldafen.Documentation>();
        /// <summary>
        /// Brands shown in the dropdown; empty until Load runs, in which case Render produces a
        /// dropdown with no options.
        /// </summary>
        System.Collections.Generic.List<PaintObject.Brand> _lstBrands = new System.Collections.Generic.List<PaintObject.Brand>();

        protected override void Load()
        {
            // The base load runs first, so Account and the other base state read below are set up
            // before this method uses them.
            base.Load();

            // Every documentation and brand comes from the "GLOBAL" paint data set, not from data
            // specific to the account.
            MixLogicData.ColorData cd = MixLogicData.ColorData.GetPaintData("GLOBAL");
            _lstBrands = cd.Brands(true);
            foreach (PaintObject.DocumentationDetail doc in cd.Documentations)
            {
                caldafen.Documentation d = null;
                // A linear search makes the whole loop quadratic in the number of documentations,
                // but keeps the first entry for each name and brand pair. Two details that differ
                // only in letter case, such as "Std" and "STD" under the same brand, become one
                // entry.
                foreach (caldafen.Documentation d2 in _lstAllDocumentations)
                {
                    // String.Compare with true ignores case under the current culture; both the
                    // name and the brand name must match for an entry to count as already present.
                    if (String.Compare(d2.Name, doc.Name, true) == 0
                        && String.Compare(d2.Brand.Name, doc.Brand.Name, true) == 0)
                    {
                        d = d2;
                        break;
                    }                        
                }
                if (d == null)
                {
                    // With no match, an object from the active object map is filled with the
                    // detail's name, brand name and variant flag and added to the list.
                    d = caldafen.ObjectMap.ActiveMap.Documentation;                    
                    d.Name = doc.Name;
                    // Available entries carry an empty last update; only selected entries loaded
                    // for the account can carry a real one.
                    d.LastUpdate = "";
                    d.Brand.Name = doc.Brand.Name;
                    // The variant flag is set only when DocumentationType is exactly "G"; the ==
                    // test is case sensitive, so "g" or any other code gives a standard
                    // documentation.
                    d.IsVariant = doc.DocumentationType == "G";
                    _lstAllDocumentations.Add(d);
                }
            }

            // The user data manager reads the account's saved choices, keyed by Account.GUID.
            IUserData data = ManagerFactory.GetManager();            
            _lstSelectedDocumentations = data.FillDocumentations(Account.GUID);
        }
        public virtual XHTML.IDocument Render()
        {
            // Render reads only the fields Load set and the session state; it changes nothing
            // stored except the update numbers of the selected entries further down.
            var doc = new XHTML.XHTMLDocument("Settings");

            // Both scripts are loaded from resources; the click handlers and the OK and Cancel
            // actions set below name global functions that must exist in the page when they run.
            doc.AddScriptFromResource("ColorDoc.js");
            doc.AddScriptFromResource("DragDrop.js");

            InitSettingsDocument.Init(doc);
            InitSettingsDocument.AddMenuBar(doc, "ColorDocumentation", User);

            var dvPrefPane = new Div(null);
            doc.AddElement(dvPrefPane);            
            dvPrefPane.Style.paddingleft_len("10px");
            dvPrefPane.Style.paddingright_len("10px");
            dvPrefPane.attrID = "PrefsPane";

            dvPrefPane.AddBreak();
                
            var dvControl = new Div(dvPrefPane);
            dvControl.Style.width_pct(100);

            var dvLabel = new Div(dvControl);
            dvLabel.Style.float_left();

            var labFolder = new Label(dvLabel, "Select the color documentation in your shop");

            var dvPosition = new Div(dvControl);
            dvPosition.Style.float_right();
            dvPosition.Style.width_len("150px");

            var drpBrand = new Select(dvPosition, "Brand");
            drpBrand.Style.width_len("150px");

            // The chosen brand is kept in session state under the session GUID plus "_brand"; a
            // missing or non-string value becomes the empty string.
            string selBrand = (GetStateObject(PageState.SessionInformation.SessionGUID + "_brand") as string) ?? "";

            foreach (PaintObject.Brand b in _lstBrands)
            {
                var opt = new Option(drpBrand, "Brand", b.Name, b.Name);
                // An empty selBrand makes the first brand selected, and selBrand then takes its
                // name, so later brands are selected only by a case-insensitive match. With brands
                // A and B and no stored value, A is selected. With a stored "b", B is selected.
                // With a stored name matching no brand, no option is marked.
                if (String.Compare(b.Name, selBrand, true) == 0 || selBrand == "")
                {
                    selBrand = b.Name;
                    opt.Selected = true;
                }
            }
            dvPrefPane.AddBreakClearBoth();

            // Tab captions are collected in the same order as the AddPane calls, so caption n
            // labels pane n; adding a pane without its caption, or the other way round, shifts
            // every later label.
            List<string> tabs = new List<string>(); 

            var dvTabsDiv = new Div(dvPrefPane);
            dvTabsDiv.attrID = "TabDiv";
            dvTabsDiv.Style.SetProperty("border-bottom", "solid 1px #919B9C");
            dvTabsDiv.Style.paddingtop_len("1px");
            dvTabsDiv.Style.height_len("23px");

            var dvWorkArea = new Div(dvPrefPane);
            dvWorkArea.Style.paddingleft_len("10px");
            dvWorkArea.Style.paddingright_len("10px");
            dvWorkArea.Style.height_len("400px");
            dvWorkArea.attrClass = "TabWorkArea";

            // The tab control links its panes by element ID, so each string passed to AddPane must
            // equal the attrID of the matching div.
            var tab = new Tab("ColorDocTabCtl");

            var dvStdPane = new Div(dvWorkArea);            
            dvStdPane.attrID = "ColorStandardsPane";
            tab.AddPane("ColorStandardsPane");
            tabs.Add("Color Standards");

            dvStdPane.Style.overflow_auto();
            dvStdPane.Style.paddingleft_len("10px");
            dvStdPane.Style.paddingright_len("10px");
            dvStdPane.AddBreak();

            var labStdInstructions = new Label(dvStdPane, "Select the color standard documentation that you use in your shop below.");
            dvStdPane.AddBreak();
            dvStdPane.AddBreak();
            dvStdPane.AddBreak();

            var dvVarPane = new Div(dvWorkArea);
            dvVarPane.attrID = "ColorVariantsPane";
            tab.AddPane("ColorVariantsPane");
            tabs.Add("Color Variants");

            dvVarPane.Style.overflow_auto();
            dvVarPane.Style.paddingleft_len("10px");
            dvVarPane.Style.paddingright_len("10px");
            dvVarPane.AddBreak();

            var labVarInstructions = new Label(dvVarPane, "Select the color variant documentation that you use in your shop below.");
            dvVarPane.AddBreak();
            var labVarInstructions2 = new Label(dvVarPane, "Within the shop selection grid you can move the priority of the documentations by dragging them up or down.");
            dvVarPane.AddBreak();
            dvVarPane.AddBreak();
            

            //Setup the tab controls
            tab.SetTabText(tabs.ToArray());
            // The tab script is built after both panes and captions are registered, which is why
            // SetTabText and GetScript come after the pane setup.
            doc.InitScripts.Add(tab.GetScript(dvTabsDiv.ID));

            //Setup the Standard screen
            var dvAvailable = new DivFloatLeft(dvStdPane);
            dvAvailable.Style.width_len("200px");
            dvAvailable.Style.height_len("320px");
            var labAvailable = new Label(dvAvailable, "Available");
            dvAvailable.AddBreak();
            var dvGrdAvailable = new Div(dvAvailable);
            dvGrdAvailable.Style.width_len("200px");
            dvGrdAvailable.Style.height_len("300px");
            dvGrdAvailable.attrID = "dvColorStandardAvailable";
            // Grids are not filled here; GetScript makes startup script that draws the grid inside
            // the div whose ID is passed, and the rows come later from the AllDocs and
            // SelectedDocs arrays.
            var grdAvailable = new Grid("ColorStandardAvailable", true);            
            grdAvailable.SetColumnHeaders("Description");
            grdAvailable.SetWidths(100);
            // A single column given 100 fills the grid; the widths of each grid below likewise add
            // up to 100.
            grdAvailable.MakeAllFixed();
            grdAvailable.ShowBorder = true;
            doc.InitScripts.Add(grdAvailable.GetScript(dvGrdAvailable.ID));

            // The column of move buttons between the two grids: four buttons stacked vertically,
            // each calling a std function for the standards tab.
            var dvMovingOne = new DivFloatLeft(dvStdPane);
            dvMovingOne.Style.width_len("40px");
            dvMovingOne.Style.height_len("200px");
            dvMovingOne.Style.paddingleft_len("16px");
            dvMovingOne.Style.paddingtop_len("50px");

            var dvMovingOneLeft = new DivFloatLeft(dvMovingOne);

            // Each button is three left floats side by side: a 5px left cap, a center piece
            // holding the icon, and a 5px right cap, all on 32px tall toolbar images.
            var dvToolBarLeft1 = new DivFloatLeft(dvMovingOneLeft);
            dvToolBarLeft1.Style.backgroundImage_URL("images/ToolBarButton_Left.png");
            dvToolBarLeft1.Style.height_len("32px");
            dvToolBarLeft1.Style.width_len("5px");

            var dvMoveOneLeft = new DivFloatLeft(dvMovingOneLeft);
            dvMoveOneLeft.Style.backgroundImage_URL("images/ToolBarButton_Center.png");
            dvMoveOneLeft.Style.height_len("32px");
            dvMoveOneLeft.Style.lineheight_len("33px");
            var imgMoveOneLeft = new Image(dvMoveOneLeft, "images/bright_one_left.png");
            // Hovering swaps the bright icon for the plain one and mouse out swaps it back, so
            // each pair of file names must stay in step.
            imgMoveOneLeft.evtOnMouseOver = "javascript: this.src = 'images/one_left.png';";
            imgMoveOneLeft.evtOnMouseOut = "javascript: this.src = 'images/bright_one_left.png';";
            imgMoveOneLeft.Style.cursor_pointer();
            imgMoveOneLeft.evtOnClick = "stdMoveOneLeft();";

            var dvToolBarRight1 = new DivFloatLeft(dvMovingOneLeft);
            dvToolBarRight1.Style.backgroundImage_URL("images/ToolBarButton_Right.png");
            dvToolBarRight1.Style.height_len("32px");
            dvToolBarRight1.Style.width_len("5px");

            // Clearing both floats ends the row, so the next button starts on a new line rather
            // than beside this one.
            dvMovingOne.AddBreakClearBoth();

            var dvMovingOneRight = new DivFloatLeft(dvMovingOne);

            var dvToolBarLeft2 = new DivFloatLeft(dvMovingOneRight);
            dvToolBarLeft2.Style.backgroundImage_URL("images/ToolBarButton_Left.png");
            dvToolBarLeft2.Style.height_len("32px");
            dvToolBarLeft2.Style.width_len("5px");

            var dvMoveOneRight = new DivFloatLeft(dvMovingOneRight);
            dvMoveOneRight.Style.backgroundImage_URL("images/ToolBarButton_Center.png");
            dvMoveOneRight.Style.height_len("32px");
            dvMoveOneRight.Style.lineheight_len("33px");
            var imgMoveOneRight = new Image(dvMoveOneRight, "images/bright_one_right.png");
            imgMoveOneRight.evtOnMouseOver = "javascript: this.src = 'images/one_right.png';";
            imgMoveOneRight.evtOnMouseOut = "javascript: this.src = 'images/bright_one_right.png';";
            imgMoveOneRight.Style.cursor_pointer();
            imgMoveOneRight.evtOnClick = "stdMoveOneRight();";

            var dvToolBarRight2 = new DivFloatLeft(dvMovingOneRight);
            dvToolBarRight2.Style.backgroundImage_URL("images/ToolBarButton_Right.png");
            dvToolBarRight2.Style.height_len("32px");
            dvToolBarRight2.Style.width_len("5px");

            dvMovingOne.AddBreakClearBoth();

            var dvMovingAllLeft = new DivFloatLeft(dvMovingOne);

            var dvToolBarLeft3 = new DivFloatLeft(dvMovingAllLeft);
            dvToolBarLeft3.Style.backgroundImage_URL("images/ToolBarButton_Left.png");
            dvToolBarLeft3.Style.height_len("32px");
            dvToolBarLeft3.Style.width_len("5px");

            var dvMoveAllLeft = new DivFloatLeft(dvMovingAllLeft);
            dvMoveAllLeft.Style.backgroundImage_URL("images/ToolBarButton_Center.png");
            dvMoveAllLeft.Style.height_len("32px");
            dvMoveAllLeft.Style.lineheight_len("33px");
            var imgMoveAllLeft = new Image(dvMoveAllLeft, "images/bright_all_left.png");
            imgMoveAllLeft.evtOnMouseOver = "javascript: this.src = 'images/all_left.png';";
            imgMoveAllLeft.evtOnMouseOut = "javascript: this.src = 'images/bright_all_left.png';";
            imgMoveAllLeft.Style.cursor_pointer();
            imgMoveAllLeft.evtOnClick = "stdMoveAllLeft();";

            var dvToolBarRight3 = new DivFloatLeft(dvMovingAllLeft);
            dvToolBarRight3.Style.backgroundImage_URL("images/ToolBarButton_Right.png");
            dvToolBarRight3.Style.height_len("32px");
            dvToolBarRight3.Style.width_len("5px");

            dvMovingOne.AddBreakClearBoth();

            var dvMovingAllRight = new DivFloatLeft(dvMovingOne);

            var dvToolBarLeft4 = new DivFloatLeft(dvMovingAllRight);
            dvToolBarLeft4.Style.backgroundImage_URL("images/ToolBarButton_Left.png");
            dvToolBarLeft4.Style.height_len("32px");
            dvToolBarLeft4.Style.width_len("5px");

            var dvMoveAllRight = new DivFloatLeft(dvMovingAllRight);
            dvMoveAllRight.Style.backgroundImage_URL("images/ToolBarButton_Center.png");
            dvMoveAllRight.Style.height_len("32px");
            dvMoveAllRight.Style.lineheight_len("33px");
            var imgMoveAllRight = new Image(dvMoveAllRight, "images/bright_all_right.png");
            imgMoveAllRight.evtOnMouseOver = "javascript: this.src = 'images/all_right.png';";
            imgMoveAllRight.evtOnMouseOut = "javascript: this.src = 'images/bright_all_right.png';";
            imgMoveAllRight.Style.cursor_pointer();
            imgMoveAllRight.evtOnClick = "stdMoveAllRight();";

            var dvToolBarRight4 = new DivFloatLeft(dvMovingAllRight);
            dvToolBarRight4.Style.backgroundImage_URL("images/ToolBarButton_Right.png");
            dvToolBarRight4.Style.height_len("32px");
            dvToolBarRight4.Style.width_len("5px");

            var dvSelections = new DivFloatLeft(dvStdPane);
            dvSelections.Style.width_len("370px");
            dvSelections.Style.height_len("320px");
            var labShopSelection = new Label(dvSelections, "Shop Selections");
            dvSelections.AddBreak();
            // dvGrdAvailable and grdAvailable are reused for the selection grid; the available
            // grid's script was already added to InitScripts, so reassigning the variables does
            // not lose it.
            dvGrdAvailable = new Div(dvSelections);
            dvGrdAvailable.Style.width_len("370px");
            dvGrdAvailable.Style.height_len("300px");
            dvGrdAvailable.attrID = "dvColorStandardShopSelection";
            grdAvailable = new Grid("ColorStandardShopSelection", true);            
            // The standards selection shows a last update column next to the description, split
            // 60/40.
            grdAvailable.SetColumnHeaders("Description", "Last Update");
            grdAvailable.SetWidths(60, 40);
            grdAvailable.MakeAllFixed();
            doc.InitScripts.Add(grdAvailable.GetScript(dvGrdAvailable.ID));


            //Setup the variant screen
            dvAvailable = new DivFloatLeft(dvVarPane);
            dvAvailable.Style.width_len("200px");
            dvAvailable.Style.height_len("320px");
            labAvailable = new Label(dvAvailable, "Available");
            dvAvailable.AddBreak();
            dvGrdAvailable = new Div(dvAvailable);
            dvGrdAvailable.Style.width_len("200px");
            dvGrdAvailable.Style.height_len("300px");
            dvGrdAvailable.attrID = "dvColorVariantsAvailable";
            grdAvailable = new Grid("ColorVariantsAvailable", true);
            // InitialWidth is set here to the 200px width of the container div; the standards
            // grids set no InitialWidth.
            grdAvailable.InitialWidth = 200;
            grdAvailable.SetColumnHeaders("Description");
            grdAvailable.SetWidths(100);
            grdAvailable.MakeAllFixed();
            grdAvailable.ShowBorder = true;
            doc.InitScripts.Add(grdAvailable.GetScript(dvGrdAvailable.ID));

            dvMovingOne = new DivFloatLeft(dvVarPane);
            dvMovingOne.Style.width_len("40px");
            dvMovingOne.Style.height_len("200px");
            dvMovingOne.Style.paddingleft_len("16px");
            dvMovingOne.Style.paddingtop_len("50px");

            dvMovingOneLeft = new DivFloatLeft(dvMovingOne);

            dvToolBarLeft1 = new DivFloatLeft(dvMovingOneLeft);
            dvToolBarLeft1.Style.backgroundImage_URL("images/ToolBarButton_Left.png");
            dvToolBarLeft1.Style.height_len("32px");
            dvToolBarLeft1.Style.width_len("5px");

            dvMoveOneLeft = new DivFloatLeft(dvMovingOneLeft);
            dvMoveOneLeft.Style.backgroundImage_URL("images/ToolBarButton_Center.png");
            dvMoveOneLeft.Style.height_len("32px");
            dvMoveOneLeft.Style.lineheight_len("33px");
            imgMoveOneLeft = new Image(dvMoveOneLeft, "images/bright_one_left.png");
            imgMoveOneLeft.evtOnMouseOver = "javascript: this.src = 'images/one_left.png';";
            imgMoveOneLeft.evtOnMouseOut = "javascript: this.src = 'images/bright_one_left.png';";
            imgMoveOneLeft.Style.cursor_pointer();
            // Variant buttons call var handlers, not std ones, so each tab moves entries only
            // within its own grids.
            imgMoveOneLeft.evtOnClick = "varMoveOneLeft();";

            dvToolBarRight1 = new DivFloatLeft(dvMovingOneLeft);
            dvToolBarRight1.Style.backgroundImage_URL("images/ToolBarButton_Right.png");
            dvToolBarRight1.Style.height_len("32px");
            dvToolBarRight1.Style.width_len("5px");

            dvMovingOne.AddBreakClearBoth();

            dvMovingOneRight = new DivFloatLeft(dvMovingOne);

            dvToolBarLeft2 = new DivFloatLeft(dvMovingOneRight);
            dvToolBarLeft2.Style.backgroundImage_URL("images/ToolBarButton_Left.png");
            dvToolBarLeft2.Style.height_len("32px");
            dvToolBarLeft2.Style.width_len("5px");

            dvMoveOneRight = new DivFloatLeft(dvMovingOneRight);
            dvMoveOneRight.Style.backgroundImage_URL("images/ToolBarButton_Center.png");
            dvMoveOneRight.Style.height_len("32px");
            dvMoveOneRight.Style.lineheight_len("33px");
            imgMoveOneRight = new Image(dvMoveOneRight, "images/bright_one_right.png");
            imgMoveOneRight.evtOnMouseOver = "javascript: this.src = 'images/one_right.png';";
            imgMoveOneRight.evtOnMouseOut = "javascript: this.src = 'images/bright_one_right.png';";
            imgMoveOneRight.Style.cursor_pointer();
            imgMoveOneRight.evtOnClick = "varMoveOneRight();";

            dvToolBarRight2 = new DivFloatLeft(dvMovingOneRight);
            dvToolBarRight2.Style.backgroundImage_URL("images/ToolBarButton_Right.png");
            dvToolBarRight2.Style.height_len("32px");
            dvToolBarRight2.Style.width_len("5px");

            dvMovingOne.AddBreakClearBoth();

            dvMovingAllLeft = new DivFloatLeft(dvMovingOne);

            dvToolBarLeft3 = new DivFloatLeft(dvMovingAllLeft);
            dvToolBarLeft3.Style.backgroundImage_URL("images/ToolBarButton_Left.png");
            dvToolBarLeft3.Style.height_len("32px");
            dvToolBarLeft3.Style.width_len("5px");

            dvMoveAllLeft = new DivFloatLeft(dvMovingAllLeft);
            dvMoveAllLeft.Style.backgroundImage_URL("images/ToolBarButton_Center.png");
            dvMoveAllLeft.Style.height_len("32px");
            dvMoveAllLeft.Style.lineheight_len("33px");
            imgMoveAllLeft = new Image(dvMoveAllLeft, "images/bright_all_left.png");
            imgMoveAllLeft.evtOnMouseOver = "javascript: this.src = 'images/all_left.png';";
            imgMoveAllLeft.evtOnMouseOut = "javascript: this.src = 'images/bright_all_left.png';";
            imgMoveAllLeft.Style.cursor_pointer();
            imgMoveAllLeft.evtOnClick = "varMoveAllLeft();";

            dvToolBarRight3 = new DivFloatLeft(dvMovingAllLeft);
            dvToolBarRight3.Style.backgroundImage_URL("images/ToolBarButton_Right.png");
            dvToolBarRight3.Style.height_len("32px");
            dvToolBarRight3.Style.width_len("5px");

            dvMovingOne.AddBreakClearBoth();

            dvMovingAllRight = new DivFloatLeft(dvMovingOne);

            dvToolBarLeft4 = new DivFloatLeft(dvMovingAllRight);
            dvToolBarLeft4.Style.backgroundImage_URL("images/ToolBarButton_Left.png");
            dvToolBarLeft4.Style.height_len("32px");
            dvToolBarLeft4.Style.width_len("5px");

            dvMoveAllRight = new DivFloatLeft(dvMovingAllRight);
            dvMoveAllRight.Style.backgroundImage_URL("images/ToolBarButton_Center.png");
            dvMoveAllRight.Style.height_len("32px");
            dvMoveAllRight.Style.lineheight_len("33px");
            imgMoveAllRight = new Image(dvMoveAllRight, "images/bright_all_right.png");
            imgMoveAllRight.evtOnMouseOver = "javascript: this.src = 'images/all_right.png';";
            imgMoveAllRight.evtOnMouseOut = "javascript: this.src = 'images/bright_all_right.png';";
            imgMoveAllRight.Style.cursor_pointer();
            imgMoveAllRight.evtOnClick = "varMoveAllRight();";

            dvToolBarRight4 = new DivFloatLeft(dvMovingAllRight);
            dvToolBarRight4.Style.backgroundImage_URL("images/ToolBarButton_Right.png");
            dvToolBarRight4.Style.height_len("32px");
            dvToolBarRight4.Style.width_len("5px");


            dvSelections = new DivFloatLeft(dvVarPane);
            dvSelections.Style.width_len("370px");
            dvSelections.Style.height_len("320px");
            labShopSelection = new Label(dvSelections, "Shop Selections");
            dvSelections.AddBreak();
            dvGrdAvailable = new Div(dvSelections);
            dvGrdAvailable.Style.width_len("370px");
            dvGrdAvailable.Style.height_len("300px");
            dvGrdAvailable.attrID = "dvColorVariantShopSelection";
            grdAvailable = new Grid("ColorVariantShopSelection", true);
            // Only the variant selection has a Priority column, matching the instruction that
            // variants can be reordered by dragging; widths 15/60/25 add up to 100, on an
            // InitialWidth equal to the 370px div.
            grdAvailable.SetColumnHeaders("Priority", "Description", "Last Update");
            grdAvailable.InitialWidth = 370;
            grdAvailable.SetWidths(15, 60, 25);
            grdAvailable.MakeAllFixed();
            doc.InitScripts.Add(grdAvailable.GetScript(dvGrdAvailable.ID));



            // The button bar has no parent and goes straight into the document, hidden and
            // absolutely positioned, so it takes no space in the pane flow until the page shows
            // and places it.
            var dvBottom = new Div(null);
            dvBottom.attrID = "dvBottom";
            dvBottom.Style.paddingright_len("10px");
            dvBottom.Style.textalign_right();
            dvBottom.Style.display_none();
            dvBottom.Style.position_absolute();
            dvBottom.Style.height_len("40px");
            dvBottom.Style.width_pix(300);
            doc.AddElement(dvBottom);

            // The three texts line up by position with the three actions, and Help gets an empty
            // action string.
            var group = new ButtonGroup("HOC");
            group.SetButtonText("Help", "OK", "Cancel");
            group.SetButtonAction("", "OKColorDoc();", "CancelColorDoc();");

            // The button group finds its container by the literal "dvBottom", which must stay
            // equal to the attrID set above.
            doc.InitScripts.Add(group.GetScript("dvBottom"));

            // The data script is added to InitScripts before any lines are appended and is filled
            // afterward; the two arrays are declared first so every push below has a target.
            var scr = new XHTML.Script(null);
            doc.InitScripts.Add(scr);
            scr.Append("var AllDocs = new Array();");
            scr.Append("var SelectedDocs = new Array();");                       
            foreach (caldafen.Documentation d in _lstAllDocumentations)
            {
                // var tmp is declared again for each entry, which JavaScript allows; each new
                // object is pushed and then filled through the same name. With three
                // documentations the script pushes three distinct objects into AllDocs.
                scr.Append("var tmp = new Object();");
                scr.Append("AllDocs.push(tmp);");
                // JavaScriptInit writes the script that sets the entry's fields on the object
                // named tmp, so the name passed must match the variable declared just above.
                scr.Append(d.JavaScriptInit("tmp"));
            }
            foreach (caldafen.Documentation d in _lstSelectedDocumentations)
            {
                // The update numbers are reset to a single empty value before the entry is written
                // to the page, and the last update is kept. This changes the objects held in
                // _lstSelectedDocumentations, so a second Render writes the same cleared values.
                d.UpdateNumbers.Clear();
                d.UpdateNumbers.Add("");
                // Selected entries are pushed in list order, so the shop's saved priority order
                // reaches the browser unchanged.
                scr.Append("var tmp = new Object();");
                scr.Append("SelectedDocs.push(tmp);");
                scr.Append(d.JavaScriptInit("tmp"));
            }

            return doc;
        }
    }
}

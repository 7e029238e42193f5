/*
 * Builds the mix detail page: an XHTML document with tabbed panes that describe one queue item (a
 * mix), plus a short "buildlist" request mode. Load runs first. On a buildlist request it only
 * stores the posted mix list in session. Otherwise it reads that list back and, when a newmix GUID
 * is given, loads that item into CurrentItem and, for a split mix, its parent into SplitFrom.
 * Render then either answers "ok" for buildlist or lays out the panes that fit the item's MixType
 * and split state, each grid handed to client script through InitScripts. The final init script
 * passes the stored list and the current GUID to the page script, next to Previous, Next and Close
 * buttons.
 */
using System;
using System.Collections.Generic;
using System.Text;
using XHTML;
using XHTML.JSControl;
using AppObject;
using caldafen;
using Translation;
using PaintObject;
using MixLogicData;
using MixLogicSettings;

using ApplicationManagement;


namespace MixLogic.UI
{
    /// <summary>
    /// Page class whose CurrentItem, PageState, AddMixHeader and string parameter indexer come from
    /// MixWizardHeader or its bases; Render is the IUIPage entry point and relies on Load having
    /// run first on the same request.
    /// </summary>
    class MixDetail : MixWizardHeader, IUIPage
    {
        /// <summary>
        /// Parent of a split mix. It starts as the item held by the active object map. Load
        /// replaces it only when the loaded item has a non-empty SplitFromQueueItemGUID and the
        /// parent lookup returns a row. The Split Mix Result pane reads its MixNumber.
        /// </summary>
        protected QueueItem SplitFrom = caldafen.ObjectMap.ActiveMap.QueueItem;

        private caldafen.QueueItemList _history = caldafen.ObjectMap.ActiveMap.ListQueueItem;
        /// <summary>
        /// Mix list text read from session by Load on normal requests; Render writes it, escaped,
        /// into the $Mixs script variable. Stays empty on buildlist requests because Load returns
        /// before reading it.
        /// </summary>
        private string _mixlist = "";


        /// <summary>
        /// Joins the trimmed, non-blank arguments with ", ". Blank or whitespace-only entries are
        /// skipped, so no doubled separators appear. For example (" A ", "", "B") gives "A, B", and
        /// no arguments give an empty string. A null element throws on Trim.
        /// </summary>
        private string CommaDelimitedString(params string[] st)
        {
            StringBuilder sb = new StringBuilder();
            foreach (string s in st)
            {
                string s0 = s.Trim();
                if (s0.Length > 0)
                {
                    // The separator is added only before the second and later kept entries, so the
                    // result never starts or ends with ", ".
                    if (sb.Length > 0) sb.Append(", ");
                    sb.Append(s0);
                }
            }
            return sb.ToString();
        }

        private static string JSStringEscape(string s)
        {
            if (s == null) return "";
            StringBuilder sb = new StringBuilder(s.Length);
            foreach (char c in s)
            {
                // Escaping < and > keeps a value containing "</script>" from closing the inline
                // script block. U+2028 and U+2029 are line terminators inside string literals for
                // JavaScript engines before ES2019, so they are escaped too.
                if (c == '\\' || c == '\'' || c == '"' || c == '<' || c == '>' || c == '&' ||
                    c < ' ' || c == '\u2028' || c == '\u2029')
                    sb.Append("\\u").Append(((int)c).ToString("x4"));
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Runs before Render on each request. For buildlist it stores the list and returns at
        /// once, so none of the item loading below happens on that request.
        /// </summary>
        protected override void Load()
        {
            base.Load();
            // One data manager serves both queue item lookups below.
            IUserData ud = ManagerFactory.GetManager();


            // Case-insensitive match, so "BuildList" counts too. Render repeats this same test to
            // answer the request with plain "ok".
            if (String.Compare(this["action"], "buildlist", true) == 0)
            {
                 // Saves the posted mix list under ViewDetailsList, so later detail requests in
                 // the same session can read it back below.
                 PageState.SessionInformation["ViewDetailsList"] = this["mixlist"];
    
                 
                 return;
            }

            // Normal requests rely on an earlier buildlist request in this session having stored
            // the entry. Its text is kept as-is for the $Mixs script value.
            _mixlist = PageState.SessionInformation["ViewDetailsList"].ToString();
            // With no newmix value, CurrentItem stays as the base class set it and SplitFrom keeps
            // its field default.
            if (this["newmix"] != "")
            {
                // Looks the mix up by GUID in the second argument, with the first argument empty.
                // Only the first match is used, and an empty result leaves CurrentItem unchanged.
                QueueItemList temp = ud.FillQueueItems("", this["newmix"]);
                if (temp.Count > 0)
                {
                    CurrentItem = temp[0];
                    // References are added before Render reads the item's formula, criteria and
                    // amounts.
                    ud.AddAllReferences(CurrentItem);

                    // A non-empty parent GUID marks the mix as split from another. The parent is
                    // fetched the same way and, if found, becomes SplitFrom with its own
                    // references added.
                    if (CurrentItem.SplitFromQueueItemGUID != "")
                    {
                        QueueItemList temp2 = ud.FillQueueItems("", CurrentItem.SplitFromQueueItemGUID);
                        if (temp2.Count > 0)
                        {
                            SplitFrom = temp2[0];
                            ud.AddAllReferences(SplitFrom);
                        }
                    }
                }
            }
        }
        
       
        


        /// <summary>
        /// Draws a section heading. The label floats left. A right-aligned box with overflow hidden
        /// holds a 2px bar drawn with the configured separator image. Because that box has overflow
        /// hidden, it forms its own block and sits beside the float instead of under it, so the bar
        /// fills the width the label leaves. Callers in this file ignore the returned wrapper and
        /// rely on it being built under parent.
        /// </summary>
        public Div InfoHeader(Div parent, string label, int labellength, int barlength)
        {
            Div base_ = new Div(parent);
            base_.Style.width_pct(95);
            base_.Style.marginleft_len("10px");

            Element tlabel = new Div(base_);
            new Label(tlabel, label);
            tlabel.Style.float_left();
            tlabel.Style.overflow_hidden();
            tlabel.Style.whitespace_nowrap();

            Div tbase = new Div(base_);
            tbase.Style.overflow_hidden();
            tbase.Style.textalign_right();
            
            Element tbar = new Div(tbase);
            // Relative image path: images/ followed by the configured separator file name.
            tbar.Style.backgroundImage_URL("images/" + MixLogicConfiguration.SeparatorImage);
            tbar.Style.width_pct(98);
            tbar.Style.height_len("2px");
            tbar.Style.margintop_len("6px");
            
            return (base_);
        }
        /// <summary>
        /// Adds one 15px "label : value" line. The label is a fixed 100px float that clips long
        /// text with an ellipsis and carries the full text in its title attribute, so hovering
        /// still reveals it. A 20px centred colon follows, then the value. translatedata goes to
        /// the value's Label as the third argument, the same slot the colon passes false; the label
        /// uses the two-argument Label.
        /// </summary>
        public Div InfoRow(Div parent, string label, string data, bool translatedata)
        {
            Div base_ = new Div(parent);
            base_.Style.height_pix(15);

            Element tlabel = new Div(base_);
            tlabel.Style.marginleft_len("10px");
            tlabel.Style.float_left();
            tlabel.Style.width_len("100px");
            new Label(tlabel, label);
            tlabel.Style.overflow_hidden();
            tlabel.Style.whitespace_nowrap();
          // The ellipsis only shows because overflow hidden and nowrap are set on the same div.
          tlabel.Style.SetProperty("text-overflow", "ellipsis");
            tlabel.SetAttribute("title", label);

            Element tcolon = new Div(base_);
            tcolon.Style.float_left();
            tcolon.Style.textalign_center();
            tcolon.Style.width_len("20px");
            new Label(tcolon, ":", false);


            Element tdata = new Div(base_);
            tdata.Style.marginleft_len("5px");
            new Label(tdata, data, translatedata);

            return (base_);
        }

        /// <summary>
        /// N2 formats with group separators and exactly two decimals in the current culture; for
        /// example, 1234.5 gives "1,234.50" under en-US.
        /// </summary>
        public string MixLogicNumber(double number)
        {
            string s = number.ToString("N2");
            if (s.Substring(s.Length) == "0") s = s.Substring(s.Length - 1);

            return s;
        }
        /// <summary>
        /// Produces the response. For buildlist it returns a text document holding "ok". Otherwise
        /// it adds the styles, scripts and shared header, then a 590px body with a tab strip and
        /// the panes that fit the mix. Each pane is registered with Tab.AddPane while its caption
        /// is appended to names, so captions and panes stay index-aligned. Grids, tabs, buttons and
        /// the page-start call are all emitted as init scripts bound to element IDs.
        /// </summary>
        public IDocument Render()
        {
            if (String.Compare(this["action"], "buildlist", true) == 0)
            {
                TextDocument textdoc = new TextDocument();
                textdoc.Text = "ok";
                return textdoc;
            }


            XHTMLDocument doc;
            doc = new XHTML.XHTMLDocument("Mix Details");
            InitSettingsDocument.Init(doc);
            // Body font, size and configured background colour go in one internal style rule; the
            // configured info title style is added next.
            doc.AddInternalStyle("body {margin: 0px; Font-Family: Tahoma, Verdana, Arial; Font-Size: 8pt; background-color: " + MixLogicConfiguration.BackgroundColor + ";}");
            doc.AddInternalStyle(MixLogicConfiguration.InfoTitleStyle);
            // The init scripts below call AddResizeElement, InitiatePage and the MDPreviousMix,
            // MDNextMix and MDClose button actions by name, so those functions must come from the
            // script resources added here.
            doc.AddScriptFromResource("standard.js");
            doc.AddScriptFromResource(MixLogicConfiguration.ConfigJSFile);
            doc.AddScriptFromResource("ModalDialogs.js");
            doc.AddScriptFromResource("ButtonGroup.js");
            doc.AddScriptFromResource("Grid.js");
            doc.AddScriptFromResource("MixDetail.js");

            AddMixHeader(doc, true, true, false);


            //main body
            Div main = new Div(null);
            doc.AddElement(main);
            // The whole body is sent with display:none, so nothing shows until client script
            // changes that style.
            doc.BodyStyle.display_none();

            Div base_ = new Div(main);
            // One height value sizes both the outer box and the tab work area.
            int height = 590;
            base_.Style.height_len(height + "px");

          
            // Tab strip container; its ID is passed to Tab.GetScript near the end.
            Div tabdiv = new Div(base_);
            tabdiv.attrID = "TabDiv";
            tabdiv.Style.SetProperty("border-bottom", "solid 1px #919B9C");
            tabdiv.Style.paddingtop_len("1px");
            tabdiv.Style.height_len("23px");

            Div mainarea = new Div(base_);
            mainarea.Style.paddingleft_len("10px");
            mainarea.Style.paddingright_len("10px");
            // Every pane div below is created inside this TabWorkArea container.
            mainarea.attrClass = "TabWorkArea";
            mainarea.Style.height_len((height) + "px");


            // Panes are added to ViewTab in the order the blocks below run, and names gathers the
            // captions in that same order.
            Tab Tab = new Tab("ViewTab");
            List<string> names = new List<string>();


         
        
            // Grid heights for the right-hand column; zero means that grid is not drawn, so each
            // branch sets only the heights its mix type needs. colheight and rtsheight are reset
            // and reused for the Current Contents pane.
            int colheight = 0;
            int rtsheight = 0;
            int ratioheight = 0;
            
            // Height budget for the Current Contents grids, set to 340 there.
            int fullheight = 0;

            #region Original Selection Tab
            // Only mixes that were not split from another get the Original Selection pane; split
            // mixes get the Split Mix Result pane instead.
            if (CurrentItem.SplitFromQueueItemGUID == "")
            {

                Div selPane = new Div(mainarea);
                selPane.attrID = "OriginalSelectionPane";

                // AddPane receives the same string as the pane div's attrID.
                Tab.AddPane("OriginalSelectionPane");
                names.Add("Original Selection");



                //break
                selPane.AddBreak();

                //Left column
                Div leftcol = new Div(selPane);
                leftcol.Style.float_left();
                leftcol.Style.width_len(320 + "px");

                InfoHeader(leftcol, "Selection Summary", 100, 300);
                leftcol.AddBreak();

                // OriginalMixType is converted to display text while the AppData_MixType context
                // is pushed, then popped at once so later text is not converted in that context.
                // Each push in this method is paired with a pop.
                Translation.Translator.CurrentTranslator.PushTranslationContext(
                    Translation.TranslationContext.AppData_MixType);
                string selTypeStr = (string)(Translation.strx)CurrentItem.OriginalMixType;
                Translation.Translator.CurrentTranslator.PopTranslationContext();

                // Creator, amount and date pass false for translation; the mix type string passes
                // true.
                InfoRow(leftcol, "Selected by", CurrentItem.CreatedBy, false);
                InfoRow(leftcol, "Amount", CurrentItem.Amount.Display("N2"), false);
                InfoRow(leftcol, "Amount type", selTypeStr, true);

                // The creation date is formatted with the session's short date pattern.
                InfoRow(leftcol, "Selection Date", CurrentItem.LocaleCreationDate(PageState.SessionInformation.LocalShortDatePattern), false);

                leftcol.AddBreak();

                InfoHeader(leftcol, "Selection Details", 90, 300);
                leftcol.AddBreak();

                // Search method and search tab are shown with translation switched on.
                InfoRow(leftcol, "Search Method", CurrentItem.UsageSearchCriteria.SearchMethod, true);
                InfoRow(leftcol, "Search Tab", CurrentItem.UsageSearchCriteria.SearchTab, true);
                leftcol.AddBreak();

                // Boxed 290px criteria grid under a bar in the configured header colour with white
                // text.
                Div src = new Div(leftcol);
                src.Style.marginleft_len("10px");
                src.Style.borderWidth_thin();
                src.Style.borderStyle_solid();
                src.Style.width_len(290 + "px");

                Div bar = new Div(src);
                bar.Style.lineheight_len("17px");
                bar.Style.color_rgb("White");
                bar.Style.backgroundColor_rgb(MixLogicConfiguration.WizardHeaderBarColor);

                Div str = new Div(bar);
                str.Style.paddingleft_len("10px");

                Div cntr = new Div(src);
                cntr.attrID = "dvForOSCriteria";
                // The container gets the fillcontainer JS property and an init script that passes
                // it to AddResizeElement. Every grid container in this method is set up with the
                // same two steps before its grid script is added.
                cntr.SetJSProperty("fillcontainer", "true");
                cntr.Style.height_len(100 + "px");
                Script script = new Script(null);
                script.Append("AddResizeElement(document.getElementById('" + cntr.ID + "'));");
                doc.InitScripts.Add(script);

                // Two fixed, unsortable, borderless columns at widths 20 and 50.
                Grid keyGrid = new Grid("Criteria", true);
                keyGrid.SetColumnHeaders(new string[] {
                    "Search Criteria", "Value"});
                keyGrid.SetWidths(new int[] { 20, 50 });
                keyGrid.ShowBorder = false;
                keyGrid.MakeAllFixed();
                keyGrid.AbsoluteNoSorting = true;
                keyGrid.NoBlueLine = true;

                // One row per search field: the field name is converted through trx, and the
                // user's entry is taken in its already-translated form. Every row here uses the
                // key "0".
                foreach (UsageSearchField field in CurrentItem.UsageSearchCriteria.UsageSearchFields.List)
                {
                    string fld = (string)(Translation.trx)field.FieldName;
                    string val = field.UserEntryTranslated;

                    keyGrid.AddRow("0", fld, val);
                }
                // The grid script is bound to the container by ID and queued after that
                // container's resize script.
                doc.InitScripts.Add(keyGrid.GetScript(cntr.ID));

                //break
                leftcol.AddBreak();

                //right column
                Div rightcol = new Div(selPane);
                rightcol.Style.width_len(430 + "px");

                #region determine heights
                // Splits 340px between the formula grid and the ratio grid by counting rows of
                // 20px. Color shows only the colour grid, at 340-25 = 315px. For Color RTS, scale
                // is (340-50)/20 = 14 rows, and ncol and nrts each add one row to their list
                // counts.
                int availableheight = 340;
                if (CurrentItem.MixType == "Color")
                {
                    colheight = availableheight - 25;
                }
                else if (CurrentItem.MixType == "Color RTS")
                {
                    // Worked example: 3 colorants and 2 ingredients give ncol 4, nrts 3 and rem
                    // 14-4-3 = 7. So colheight = 20*(4 + 49/10) = 20*8 = 160 and ratioheight =
                    // 340-35-160 = 145. When the rows do not fit, as with ncol 11 and nrts 6 (rem
                    // -3), colheight = 20*min(11, max(12*7/10 = 8, 10-6 = 4)) = 160.
                    int scale = (availableheight - 50) / 20;
                    int ncol = CurrentItem.Formula.Colorants.Count + 1;
                    int nrts = CurrentItem.Formula.Ratio.Ingredients.Count + 1;
                    int rem = scale - ncol - nrts;
                    if (rem < 0)
                        colheight = 20 * Math.Min(ncol, Math.Max((scale - 2) * 7 / 10, 10 - nrts));
                    else
                        colheight = 20 * (ncol + rem * 7 / 10);
                    ratioheight = availableheight - 35 - colheight;
                }
                else
                {
                    // Any other type, Product RTS included, has no colour grid. The RTS list is
                    // sized with ndiffs = ingredients + 2, one row more than nrts for the product
                    // line. With 2 ingredients: ndiffs 4, nrts 3, rem 7, rtsheight 20*(4+4) = 160
                    // and ratioheight 145.
                    int scale = (availableheight - 50) / 20;
                    int ndiffs = CurrentItem.Formula.Ratio.Ingredients.Count + 2;
                    int nrts = CurrentItem.Formula.Ratio.Ingredients.Count + 1;
                    int rem = scale - ndiffs - nrts;
                    if (rem < 0)
                        rtsheight = 20 * Math.Min(ndiffs, Math.Max((scale - 2) * 7 / 10, 10 - nrts));
                    else
                        rtsheight = 20 * (ndiffs + rem * 7 / 10);
                    ratioheight = availableheight - 35 - rtsheight;
                }
                #endregion

                // The colour formula grid is drawn only for Color and Color RTS, the only types
                // that set colheight.
                if (colheight > 0)
                {
                    Div colsrc = new Div(rightcol);
                    colsrc.Style.borderWidth_thin();
                    colsrc.Style.borderStyle_solid();

                    Div colbar = new Div(colsrc);
                    colbar.Style.lineheight_len("17px");
                    colbar.Style.color_rgb("White");
                    colbar.Style.backgroundColor_rgb(MixLogicConfiguration.WizardHeaderBarColor);

                    Element colstr = new Div(colbar);
                    colstr.Style.paddingleft_len("10px");

                    colstr.AddInternalText("Color Formula");


                    Div cntr1 = new Div(colsrc);
                    cntr1.attrID = "dvForOSColor";
                    cntr1.SetJSProperty("fillcontainer", "true");
                    cntr1.Style.height_len(colheight + "px");
                    script = new Script(null);
                    script.Append("AddResizeElement(document.getElementById('" + cntr1.ID + "'));");
                    doc.InitScripts.Add(script);

                    Grid msGrid = new Grid("Color", true);
                    msGrid.SetColumnHeaders(new string[] {
                        " Mix Status",
                        "Toner", "Description",  "Amount", ""});
                    msGrid.SetWidths(new int[] { 25, 65, 170, 80, 80 });
                    msGrid.ShowBorder = false;
                    msGrid.MakeAllFixed();
                    msGrid.AbsoluteNoSorting = true;
                    msGrid.NoBlueLine = true;

                    // Sorts the item's colorant list by SequenceNr before listing; later colour
                    // grids sort it again the same way.
                    CurrentItem.Formula.Colorants.Sort(new FormulaColorantList.FormulaColorantSorter("SequenceNr"));
                    foreach (FormulaColorant colorant in CurrentItem.Formula.Colorants)
                    {
                        // A negative original weight is treated as zero, and zero weights are
                        // skipped, so only colorants with a positive original amount are listed.
                        double grams = colorant.OriginalGrams;
                        if (grams < 0) grams = 0;
                        if (grams > 0)
                        {
                            msGrid.AddRow(colorant.GUID,
                                "", colorant.Name,
                                colorant.Description, "!!" + grams.ToString("N1"), "");
                        }

                    }
                    doc.InitScripts.Add(msGrid.GetScript(cntr1.ID));

                    rightcol.AddBreak();
                }
                // The RTS formula grid is drawn only for types other than Color and Color RTS,
                // because only that branch sets rtsheight.
                if (rtsheight > 0)
                {
                    Div colsrc = new Div(rightcol);
                    colsrc.Style.borderWidth_thin();
                    colsrc.Style.borderStyle_solid();

                    Div colbar = new Div(colsrc);
                    colbar.Style.lineheight_len("17px");
                    colbar.Style.color_rgb("White");
                    colbar.Style.backgroundColor_rgb(MixLogicConfiguration.WizardHeaderBarColor);

                    Element colstr = new Div(colbar);
                    colstr.Style.paddingleft_len("10px");
                    colstr.AddInternalText("RTS Formula");

                    cntr = new Div(colsrc);
                    cntr.attrID = "dvForOSRTS";
                    cntr.SetJSProperty("fillcontainer", "true");
                    cntr.Style.height_len(rtsheight + "px");
                    script = new Script(null);
                    script.Append("AddResizeElement(document.getElementById('" + cntr.ID + "'));");
                    doc.InitScripts.Add(script);

                    Grid msGrid = new Grid("RTS", true);
                    msGrid.SetColumnHeaders(new string[] {
                        " Mix Status",
                        "Product Name", "Amount", ""});
                    msGrid.SetWidths(new int[] { 25, 235, 80, 80 });
                    msGrid.ShowBorder = false;
                    msGrid.MakeAllFixed();
                    msGrid.AbsoluteNoSorting = true;
                    msGrid.NoBlueLine = true;

                    // For Product RTS the product ingredient is the first row, ahead of the sorted
                    // ingredients.
                    if (CurrentItem.MixType == "Product RTS")
                    {
                        msGrid.AddRow(CurrentItem.Formula.Ratio.ProductIngredient.GUID,
                            "", CurrentItem.Formula.Ratio.ProductIngredient.Name,
                            "!!" + CurrentItem.Formula.Ratio.ProductIngredient.OriginalGrams.ToString("N1"), "");
                    }


                    // Ingredients are sorted by SequenceNr in this branch; later RTS grids sort
                    // them again.
                    CurrentItem.Formula.Ratio.Ingredients.Sort(new RTSIngredientList.RTSIngredientSorter("SequenceNr"));
                    foreach (RTSIngredient ingredient in CurrentItem.Formula.Ratio.Ingredients)
                    {
                        msGrid.AddRow(ingredient.GUID,
                            "", ingredient.Name,
                            "!!" + ingredient.OriginalGrams.ToString("N1"), "");
                    }
                    doc.InitScripts.Add(msGrid.GetScript(cntr.ID));


                    rightcol.AddBreak();
                }
                // ratioheight stays positive for every type except Color: the formulas cap the
                // other grid at 13 rows (260px), which leaves at least 45px here.
                if (ratioheight > 0)
                {
                    Div colsrc = new Div(rightcol);
                    colsrc.Style.borderWidth_thin();
                    colsrc.Style.borderStyle_solid();

                    Div colbar = new Div(colsrc);
                    colbar.Style.lineheight_len("17px");
                    colbar.Style.color_rgb("White");
                    colbar.Style.backgroundColor_rgb(MixLogicConfiguration.WizardHeaderBarColor);

                    Element colstr = new Div(colbar);
                    colstr.Style.paddingleft_len("10px");
                    colstr.AddInternalText("Ready to Spray Ratio");
                    cntr = new Div(colsrc);
                    cntr.attrID = "dvForOSRatio";
                    cntr.SetJSProperty("fillcontainer", "true");
                    cntr.Style.height_len(ratioheight + "px");
                    script = new Script(null);
                    script.Append("AddResizeElement(document.getElementById('" + cntr.ID + "'));");
                    doc.InitScripts.Add(script);

                    Grid msGrid = new Grid("Ratio", true);
                    msGrid.SetColumnHeaders(new string[] {
                        " Mix Status",
                        "Product Name", "Ratio", ""});
                    msGrid.SetWidths(new int[] { 25, 235, 80, 80 });
                    msGrid.ShowBorder = false;
                    msGrid.MakeAllFixed();
                    msGrid.AbsoluteNoSorting = true;
                    msGrid.NoBlueLine = true;


                    // First ratio row: for Product RTS, the product ingredient with its
                    // RatioAmount; otherwise the mix product with the formula's ProductRatio,
                    // under an empty row key. Ratio cells use a ">>" prefix.
                    if (CurrentItem.MixType == "Product RTS")
                    {
                        msGrid.AddRow(CurrentItem.Formula.Ratio.ProductIngredient.GUID,
                     "", CurrentItem.Formula.Ratio.ProductIngredient.Name,
                     ">>" + CurrentItem.Formula.Ratio.ProductIngredient.RatioAmount, "");
                    }
                    else
                    {
                        msGrid.AddRow("",
                        "", CurrentItem.MixProduct,
                        ">>" + CurrentItem.Formula.Ratio.ProductRatio, "");
                    }

                    foreach (RTSIngredient ingredient in CurrentItem.Formula.Ratio.Ingredients)
                    {
                        String ratio;
                        // Ingredient ratios are shown in one of three forms. A ComboAComponent
                        // shows as (100-r:r); for example, r = 30 gives "(70:30)". A percentage
                        // shows as 100*r with no decimals; for example, r = 0.25 gives "25%".
                        // Otherwise r itself is shown with no decimals.
                        if (ingredient.ComboAComponent)
                        {
                            ratio = String.Format("({0}:{1})",
                                100 - ingredient.RatioAmount, ingredient.RatioAmount);
                        }
                        else if (ingredient.Percentage)
                        {
                            ratio = (100 * ingredient.RatioAmount).ToString("F0") + "%";
                        }
                        else
                        {
                            double val = (100 * ingredient.RatioAmount / CurrentItem.Formula.Ratio.ProductRatio);
                            val = ingredient.RatioAmount;
                            ratio = (val).ToString("F0");
                        }

                        msGrid.AddRow(ingredient.GUID,
                         "", ingredient.Name,
                         ">>" + ratio, "");
                    }
                    doc.InitScripts.Add(msGrid.GetScript(cntr.ID));
                }


            }
            #endregion
        



            #region Color Mix Results Tab

            // The Color Mix Result pane is shown only for colour mix types, and again only when
            // the mix was not split.
            if ((CurrentItem.MixType == "Color") || (CurrentItem.MixType == "Color RTS"))
            {
                if (CurrentItem.SplitFromQueueItemGUID == "")
                {
                    Div MixResultsPane = new Div(mainarea);
                    MixResultsPane.attrID = "ColorMixResultPane";

                    Tab.AddPane("ColorMixResultPane");
                    names.Add("Color Mix Result");

                    //left column
                    MixResultsPane.AddBreak();

                    //Left column
                    Div leftcol = new Div(MixResultsPane);
                    leftcol.Style.float_left();
                    leftcol.Style.width_len(320 + "px");

                    InfoHeader(leftcol, "Mix Summary", 75, 300);
                    leftcol.AddBreak();

                    // The mixed amount shown is AmountOfFinalColor, not the requested Amount.
                    InfoRow(leftcol, "Mixed Amount", CurrentItem.AmountOfFinalColor.Display("N2"), false);
                    InfoRow(leftcol, "Mix Date", CurrentItem.LocaleColorMixedDate(PageState.SessionInformation.LocalShortDatePattern), false);
                    InfoRow(leftcol, "Mixed By", CurrentItem.ColorMixedBy, false);

                    leftcol.AddBreak();

                    // The tinting attempts and colour splits counts are shown as plain numbers
                    // without translation.
                    InfoHeader(leftcol, "Mix Tinting/ Splitting Summary", 155, 300);
                    leftcol.AddBreak();

                    InfoRow(leftcol, "Tinting Attempts", CurrentItem.TintingAttempts.ToString(), false);
                    InfoRow(leftcol, "Color Splits", CurrentItem.ColorSplits.ToString(), false);


                    //right column
                    Div rightcol = new Div(MixResultsPane);
                    rightcol.Style.width_len(430 + "px");

                    #region determine heights

                    // Fixed 375px grid height for this pane.
                    int height0 = 375;

                    #endregion
                    if (height0 > 0)
                    {
                        Div src = new Div(rightcol);
                        src.Style.borderWidth_thin();
                        src.Style.borderStyle_solid();

                        Div bar = new Div(src);
                        bar.Style.lineheight_len("17px");
                        bar.Style.color_rgb("White");
                        bar.Style.backgroundColor_rgb(MixLogicConfiguration.WizardHeaderBarColor);

                        Element str = new Div(bar);
                        str.Style.paddingleft_len("10px");
                        str.AddInternalText("Original Color Mix");


                        Div cntr = new Div(src);
                        cntr.attrID = "dvForCMColor";
                        cntr.SetJSProperty("fillcontainer", "true");
                        cntr.Style.height_len(height0 + "px");
                        Script script = new Script(null);
                        script.Append("AddResizeElement(document.getElementById('" + cntr.ID + "'));");
                        doc.InitScripts.Add(script);

                        Grid keyGrid = new Grid("Color2", true);
                        keyGrid.SetColumnHeaders(new string[] {
                            " Mix Status",
                            "Toner", "Description",  "Amount", "Poured"});
                        keyGrid.SetWidths(new int[] { 25, 65, 170, 80, 80 });
                        keyGrid.ShowBorder = false;
                        keyGrid.MakeAllFixed();
                        keyGrid.AbsoluteNoSorting = true;
                        keyGrid.NoBlueLine = true;

                        CurrentItem.Formula.Colorants.Sort(new FormulaColorantList.FormulaColorantSorter("SequenceNr"));
                        foreach (FormulaColorant ingredient in CurrentItem.Formula.Colorants)
                        {
                            double amt,grams;
                            string mixstatus;
                            // Once final colour data has been saved, the final target, actual and
                            // status values are shown; before that, the working TargetGrams,
                            // ActualGrams and MixStatus are shown.
                            if (CurrentItem.FinalColorDataSaved)
                            {
                                amt = ingredient.FinalColorTargetGrams;
                                grams  = ingredient.FinalColorActualGrams;
                                mixstatus = ingredient.FinalColorStatus;
                            }
                            else
                            {
                                amt = ingredient.TargetGrams;
                                grams = ingredient.ActualGrams;
                                mixstatus = ingredient.MixStatus;
                            }
                            // The status cell packs text and icon into one string: a backtick, the
                            // status, a backtick, then images/<symbol>.png when StateSymbol
                            // returns a non-empty symbol. Status "Done" with symbol "ok" would
                            // give `Done`images/ok.png, and an empty symbol gives just `Done`.
                            string status = (ingredient.StateSymbol(mixstatus) == "") ?
                                "`" + (mixstatus + "`") :
                                "`" + (mixstatus + "`images/" + ingredient.StateSymbol(mixstatus) + ".png");
                            // Only colorants with a positive poured weight are listed. amt is the
                            // target, and grams is what was poured.
                            if (grams > 0)
                            {
                                keyGrid.AddRow(ingredient.GUID,
                                    status,
                                    ingredient.Name,
                                    ingredient.Description,
                                    "!!" + amt.ToString("N1"),
                                    "!!" + grams.ToString("N1")
                                    );
                            }
                        }
                        doc.InitScripts.Add(keyGrid.GetScript(cntr.ID));

                        rightcol.AddBreak();

                    }
                }
            }
            #endregion

            #region Split Results Tab

            // The Split Mix Result pane is for mixes split from another; SplitFrom was loaded in
            // Load from the parent GUID.
            if (CurrentItem.SplitFromQueueItemGUID != "")
            {
                
                Div MixResultsPane = new Div(mainarea);
                MixResultsPane.attrID = "SplitMixResultPane";


                Tab.AddPane("SplitMixResultPane");
                names.Add("Split Mix Result");

                //left column
                MixResultsPane.AddBreak();

                //Left column
                Div leftcol = new Div(MixResultsPane);
                leftcol.Style.float_left();
                leftcol.Style.width_len(320 + "px");

                InfoHeader(leftcol, "Split Summary", 95, 300);
                leftcol.AddBreak();

                // The mix number comes from the parent, while the amount, date and user belong to
                // this split item.
                InfoRow(leftcol, "Split from mix #", SplitFrom.MixNumber.ToString(), false);
                InfoRow(leftcol, "Split Amount", CurrentItem.Amount.Display("N2"), false);
                InfoRow(leftcol, "Split Date", CurrentItem.LocaleCreationDate(PageState.SessionInformation.LocalShortDatePattern), false);
                InfoRow(leftcol, "Split By", CurrentItem.CreatedBy, false);

                leftcol.AddBreak();

                InfoHeader(leftcol, "Mix Tinting/ Splitting Summary", 155, 300);
                leftcol.AddBreak();

                InfoRow(leftcol, "Tinting Attempts", CurrentItem.TintingAttempts.ToString(), false);
                InfoRow(leftcol, "Color Splits", CurrentItem.ColorSplits.ToString(), false);


                //right column
                Div rightcol = new Div(MixResultsPane);
                rightcol.Style.width_len(430 + "px");

                #region determine heights

                int height0 = 375;

                #endregion
                if (height0 > 0)
                {
                    Div src = new Div(rightcol);
                    src.Style.borderWidth_thin();
                    src.Style.borderStyle_solid();

                    Div bar = new Div(src);
                    bar.Style.lineheight_len("17px");
                    bar.Style.color_rgb("White");
                    bar.Style.backgroundColor_rgb(MixLogicConfiguration.WizardHeaderBarColor);

                    Element str = new Div(bar);
                    str.Style.paddingleft_len("10px");
                    str.AddInternalText("Color Formula");

                    Div cntr = new Div(src);
                    cntr.attrID = "dvForSMColor";
                    cntr.SetJSProperty("fillcontainer", "true");
                    cntr.Style.height_len(height0 + "px");
                    Script script = new Script(null);
                    script.Append("AddResizeElement(document.getElementById('" + cntr.ID + "'));");
                    doc.InitScripts.Add(script);



                    // This grid reuses the name Color2 from the Color Mix Result grid. The two
                    // panes never appear together, since that one needs an empty split GUID and
                    // this one a non-empty one.
                    Grid keyGrid = new Grid("Color2", true);
                    keyGrid.SetColumnHeaders(new string[] {
                        " Mix Status",
                        "Toner", "Description",  "Amount", " Poured"});
                    keyGrid.SetWidths(new int[] { 25, 65, 170, 80, 80 });
                    keyGrid.ShowBorder = false;
                    keyGrid.MakeAllFixed();
                    keyGrid.AbsoluteNoSorting = true;
                    keyGrid.NoBlueLine = true;

                    CurrentItem.Formula.Colorants.Sort(new FormulaColorantList.FormulaColorantSorter("SequenceNr"));
                    // Every colorant is listed here, zero amounts included, with its original
                    // weight and an empty poured column.
                    foreach (FormulaColorant colorant in CurrentItem.Formula.Colorants)
                    {
                        string status = (colorant.StateSymbol() == "") ? 
                            "`" + (colorant.MixStatus + "`") : 
                            "`" + (colorant.MixStatus + "`images/" + colorant.StateSymbol() + ".png");
                        keyGrid.AddRow(colorant.GUID,
                                status,
                                colorant.Name,
                                colorant.Description,
                                "!!" + colorant.OriginalGrams.ToString("N1"), 
                                ""
                                );

                    }
                    doc.InitScripts.Add(keyGrid.GetScript(cntr.ID));

                    rightcol.AddBreak();

                }
            }
            #endregion

            #region RTS Results Tab

            // The RTS Mix Result pane is shown for Product RTS and Color RTS, split or not.
            if ((CurrentItem.MixType == "Product RTS") || (CurrentItem.MixType == "Color RTS"))
            {
               

               
                    Div MixResultsPane = new Div(mainarea);
                    MixResultsPane.attrID = "RTSMixResultPane";

                    Tab.AddPane("RTSMixResultPane");
                    names.Add("RTS Mix Result");

                    //left column
                    MixResultsPane.AddBreak();

                    //Left column
                    Div leftcol = new Div(MixResultsPane);
                    leftcol.Style.float_left();
                    leftcol.Style.width_len(320 + "px");

                    InfoHeader(leftcol, "Mix Summary", 75, 300);
                    leftcol.AddBreak();

                    // The volume is asked for in the item's own unit of measure. When that unit's
                    // singular name is empty, the user's MixUnitOfMeasure setting is used instead.
                    InfoRow(leftcol, "Mixed Amount", 
                        CurrentItem.Formula.CurrentRTSVolumeofMix(CurrentItem.Amount.Measure.Singular == "" ? User.Settings.MixUnitOfMeasure : CurrentItem.Amount.Measure).Display("N2"), 
                        false);

                    InfoRow(leftcol, "Mix Date", CurrentItem.LocaleRTSMixedDate(PageState.SessionInformation.LocalShortDatePattern), false);
                    InfoRow(leftcol, "Mixed By", CurrentItem.RTSMixedBy, false);


                    //right column
                    Div rightcol = new Div(MixResultsPane);
                    rightcol.Style.width_len(430 + "px");

                    #region calculate sizes

                    int height0 = 375;

                    
                    #endregion
                    if (height0 > 0)
                    {
                        Div src = new Div(rightcol);
                        src.Style.borderWidth_thin();
                        src.Style.borderStyle_solid();

                        Div bar = new Div(src);
                        bar.Style.lineheight_len("17px");
                        bar.Style.color_rgb("White");
                        bar.Style.backgroundColor_rgb(MixLogicConfiguration.WizardHeaderBarColor);

                        Element str = new Div(bar);
                        str.Style.paddingleft_len("10px");
                        str.AddInternalText("RTS Mix");

                        Script script = new Script(null);
                        Div cntr = new Div(src);
                        cntr.attrID = "dvForRMRTS";
                        cntr.SetJSProperty("fillcontainer", "true");
                        cntr.Style.height_len(height0 + "px");
                        script.Append("AddResizeElement(document.getElementById('" + cntr.ID + "'));");
                        doc.InitScripts.Add(script);

                        Grid keyGrid = new Grid("RTS2", true);
                        keyGrid.SetColumnHeaders(new string[] {
                            " Mix Status",
                            "Product Name", "Amount", "Poured"});
                        keyGrid.SetWidths(new int[] { 25, 235, 80, 80 });
                        keyGrid.ShowBorder = false;
                        keyGrid.MakeAllFixed();
                        keyGrid.AbsoluteNoSorting = true;
                        keyGrid.NoBlueLine = true;

                        // First row: for Product RTS, the product ingredient with its target and
                        // poured grams. For Color RTS, the colour mix as a whole: it is named by
                        // MixProduct, takes its status from ColorStatis and StateSymbol on the
                        // item, and uses the item's colour target and actual grams under an empty
                        // key.
                        if (CurrentItem.MixType == "Product RTS")
                        {
                            string status = (CurrentItem.Formula.Ratio.ProductIngredient.StateSymbol() == "") ?
                                 "`" + (CurrentItem.Formula.Ratio.ProductIngredient.MixStatus + "`") :
                                 "`" + (CurrentItem.Formula.Ratio.ProductIngredient.MixStatus + "`images/" +
                                 CurrentItem.Formula.Ratio.ProductIngredient.StateSymbol() + ".png");

                            keyGrid.AddRow(CurrentItem.Formula.Ratio.ProductIngredient.GUID,
                            status,
                            CurrentItem.Formula.Ratio.ProductIngredient.Name,
                            "!!" + CurrentItem.Formula.Ratio.ProductIngredient.TargetGrams.ToString("N1"),
                            "!!" + CurrentItem.Formula.Ratio.ProductIngredient.ActualGrams.ToString("N1"));
                        }
                        else
                        {
                            string status = (CurrentItem.StateSymbol() == "") ?
                             "`" + (CurrentItem.ColorStatis() + "`") :
                             "`" + (CurrentItem.ColorStatis() + "`images/" +
                             CurrentItem.StateSymbol() + ".png");
                            
                            keyGrid.AddRow("",
                            status,
                            CurrentItem.MixProduct,
                            "!!" + CurrentItem.ColorTargetGrams().ToString("N1"),
                            "!!" + CurrentItem.ColorActualGrams().ToString("N1"));
                        }

                        // Ingredients are re-sorted by SequenceNr and all are listed with target
                        // and poured grams; no zero filter applies here.
                        CurrentItem.Formula.Ratio.Ingredients.Sort(new RTSIngredientList.RTSIngredientSorter("SequenceNr"));

                        foreach (RTSIngredient ingredient in CurrentItem.Formula.Ratio.Ingredients)
                        {
                            string status = (ingredient.StateSymbol() == "") ?
                                 "`" + (ingredient.MixStatus + "`") :
                                 "`" + (ingredient.MixStatus + "`images/" +
                                ingredient.StateSymbol() + ".png");
                            keyGrid.AddRow(ingredient.GUID,
                                status,
                                ingredient.Name,
                                "!!" + ingredient.TargetGrams.ToString("N1"),
                                "!!" + ingredient.ActualGrams.ToString("N1")
                                );
                        }
                        doc.InitScripts.Add(keyGrid.GetScript(cntr.ID));

                    }
                  

                    
                

            }
            #endregion

            #region Mix Details Tab

            //Current contents
            Div CCPane = new Div(mainarea);
            // The Current Contents pane is always added and always comes last, and the tab strip
            // opens on it by caption.
            CCPane.attrID = "CurrentContentsPane";

            Tab.AddPane("CurrentContentsPane");
            names.Add("Current Contents");

            //left column
            CCPane.AddBreak();

            //Left column
            Div leftcol0 = new Div(CCPane);
            leftcol0.Style.float_left();
            leftcol0.Style.width_len(320 + "px");

            InfoHeader(leftcol0, "Mix Summary", 75, 300);
            leftcol0.AddBreak();

            // The type and the status are converted in separate contexts, AppData_MixType and
            // AppData_MixState, each popped before the next push.
            Translation.Translator.CurrentTranslator.PushTranslationContext(Translation.TranslationContext.AppData_MixType);
            string typeStr = (string)(Translation.strx)CurrentItem.MixType;
            Translation.Translator.CurrentTranslator.PopTranslationContext();
            Translation.Translator.CurrentTranslator.PushTranslationContext(Translation.TranslationContext.AppData_MixState);
            string statusStr = (string)(Translation.strx)CurrentItem.MixStatus;
            Translation.Translator.CurrentTranslator.PopTranslationContext();

            InfoRow(leftcol0, "Mixed Type", typeStr, true);
            InfoRow(leftcol0, "Mix Status", statusStr, true);

            string amounts = CurrentItem.Amount.Display("N2");
            // Lower-casing makes the status test case-insensitive. For complete, incomplete or
            // cancelled mixes, the remaining amount replaces the ordered Amount.
            string currentState = CurrentItem.MixStatus.ToLower();
            if ((currentState == "complete")||(currentState == "incomplete")||(currentState == "cancelled")) 
            {
                // For a registered mix, AmountLeft.Units is set to zero on CurrentItem itself
                // before display, so the row reads 0 in its unit, and the item object keeps that
                // change.
                if(CurrentItem.MixRegistered) CurrentItem.AmountLeft.Units = 0;
                amounts = CurrentItem.AmountLeft.Display("N2"); 
            }
            InfoRow(leftcol0, "Amount", amounts, false);// === One of Amount or Amount Left
            InfoRow(leftcol0, "Last Mix Date", CurrentItem.LocaleLastMixedDate(PageState.SessionInformation.LocalShortDatePattern), false);

            leftcol0.AddBreak();

            InfoHeader(leftcol0, "User Summary", 85, 300);
            leftcol0.AddBreak();

            InfoRow(leftcol0, "Mix Creator", CurrentItem.CreatedBy, false);
            // The owner falls back to the creator when MixOwner is empty.
            InfoRow(leftcol0, "Mix Owner", (CurrentItem.MixOwner != "")?CurrentItem.MixOwner:CurrentItem.CreatedBy, false);

            leftcol0.AddBreak();

            InfoHeader(leftcol0, "Mix Messages", 85, 300);
            leftcol0.AddBreak();

            // The read-only message box gets the message HTML-encoded before insertion, so markup
            // in a message shows as text.
            TextArea ta = new TextArea(leftcol0);
            ta.SetAttribute("readonly", true);
            ta.Style.marginleft_len("10px");
            ta.attrID = "MixerMessage";
            ta.Style.width_len("280px");
            ta.Style.height_len("50px");
            ta.AddInternalHTML(System.Web.HttpUtility.HtmlEncode(CurrentItem.Message));
            ta.SetAttribute("maximumlength", "255");

            leftcol0.AddBreak();


            //right column
            Div rightcol0 = new Div(CCPane);
            rightcol0.Style.width_len(430 + "px");
            
            #region determine heights
            // Heights are recomputed for this pane with the same 340px budget; ratioheight is not
            // used here. Color gets a 315px colour grid, and Color RTS is split by the row formula
            // above (for example 160 and 145). Every other type gets a 315px RTS grid.
            colheight = 0;
            rtsheight = 0;
           
            fullheight = 340;

            if (CurrentItem.MixType == "Color")
            {
                colheight = fullheight - 25;
            }
            else if (CurrentItem.MixType == "Color RTS")
            {
                int scale = (fullheight - 50) / 20;
                int ncol = CurrentItem.Formula.Colorants.Count + 1;
                int nrts = CurrentItem.Formula.Ratio.Ingredients.Count + 1;
                int rem = scale - ncol - nrts;
                if (rem < 0)
                    colheight = 20 * Math.Min(ncol, Math.Max((scale - 2) * 7 / 10, 10 - nrts));
                else
                    colheight = 20 * (ncol + rem * 7 / 10);
                rtsheight = fullheight - 35 - colheight;
            }
            else
            {
                rtsheight = fullheight - 25;
            }
            #endregion

           
            // For a registered mix, every amount in this pane shows as 0.0, while the row filters
            // still test the real ActualGrams, so the rows stay listed.
            bool showoldamounts = CurrentItem.MixRegistered;

            if (colheight > 0)
            {
                Div src = new Div(rightcol0);
                src.Style.borderWidth_thin();
                src.Style.borderStyle_solid();

                Div bar = new Div(src);
                bar.Style.lineheight_len("17px");
                bar.Style.color_rgb("White");
                bar.Style.backgroundColor_rgb(MixLogicConfiguration.WizardHeaderBarColor);

                Element str = new Div(bar);
                str.Style.paddingleft_len("10px");
                str.AddInternalText("Color Components");

                Div cntr = new Div(src);
                cntr.SetJSProperty("fillcontainer", "true");
                cntr.attrID = "dvForCCColor";
                cntr.Style.height_len(colheight + "px");
                Script script = new Script(null);
                script.Append("AddResizeElement(document.getElementById('" + cntr.ID + "'));");
                doc.InitScripts.Add(script);

                Grid keyGrid = new Grid("Color3", true);
                keyGrid.SetColumnHeaders(new string[] {
                    " Mix Status",
                    "Toner", "Description",  "Amount", ""});
                keyGrid.SetWidths(new int[] { 25, 65, 170, 80, 80 });
                keyGrid.ShowBorder = false;
                keyGrid.MakeAllFixed();
                keyGrid.AbsoluteNoSorting = true;
                keyGrid.NoBlueLine = true;

                CurrentItem.Formula.Colorants.Sort(new FormulaColorantList.FormulaColorantSorter("SequenceNr"));
                foreach (FormulaColorant colorant in CurrentItem.Formula.Colorants)
                {
                    // Only colorants with poured weight appear in this pane.
                    if (colorant.ActualGrams > 0)
                    {
                        string status = (colorant.StateSymbol() == "") ?
                                  "`" + (colorant.MixStatus + "`") :
                                  "`" + (colorant.MixStatus + "`images/" + colorant.StateSymbol() + ".png");
                        string amt = "0.0";
                        if (!showoldamounts) amt = colorant.ActualGrams.ToString("N1");
                        keyGrid.AddRow(colorant.GUID,
                                status,
                                colorant.Name,
                                colorant.Description,
                                "!!" + amt,
                                ""
                                );
                    }
                }
                doc.InitScripts.Add(keyGrid.GetScript(cntr.ID));


                rightcol0.AddBreak();
            }
            if (rtsheight > 0)
            {
                Div src = new Div(rightcol0);
                src.Style.borderWidth_thin();
                src.Style.borderStyle_solid();

                Div bar = new Div(src);
                bar.Style.lineheight_len("17px");
                bar.Style.color_rgb("White");
                bar.Style.backgroundColor_rgb(MixLogicConfiguration.WizardHeaderBarColor);

                Element str = new Div(bar);
                str.Style.paddingleft_len("10px");
                // The header text is added while the UI.ALL.GRIDCOLUMNHEADINGS context is pushed,
                // then the context is popped again.
                Translation.Translator.CurrentTranslator.PushTranslationContext(
                    new Translation.TranslationContext("UI.ALL.GRIDCOLUMNHEADINGS"));
                str.AddInternalText("RTS Components");
                Translation.Translator.CurrentTranslator.PopTranslationContext();


                Div cntr = new Div(src);
                cntr.SetJSProperty("fillcontainer", "true");
                cntr.attrID = "dvForCCRTS";
                cntr.Style.height_len(rtsheight + "px");
                Script script = new Script(null);
                script.Append("AddResizeElement(document.getElementById('" + cntr.ID + "'));");
                doc.InitScripts.Add(script);

                Grid keyGrid = new Grid("RTS3", true);
                keyGrid.SetColumnHeaders(new string[] {
                    " Mix Status",
                    "Product Name", "Amount", ""});
                keyGrid.SetWidths(new int[] { 25, 235, 80, 80 });
                keyGrid.ShowBorder = false;
                keyGrid.MakeAllFixed();
                keyGrid.AbsoluteNoSorting = true;
                keyGrid.NoBlueLine = true;

                // The product row is listed only when the product ingredient has poured weight.
                if (CurrentItem.MixType == "Product RTS")
                {
                    if (CurrentItem.Formula.Ratio.ProductIngredient.ActualGrams > 0)
                    {
                        string status = (CurrentItem.Formula.Ratio.ProductIngredient.StateSymbol() == "") ?
                                 "`" + (CurrentItem.Formula.Ratio.ProductIngredient.MixStatus + "`") :
                                 "`" + (CurrentItem.Formula.Ratio.ProductIngredient.MixStatus + "`images/" +
                                 CurrentItem.Formula.Ratio.ProductIngredient.StateSymbol() + ".png");
                        string amt = "0.0";
                        if (!showoldamounts) amt = CurrentItem.Formula.Ratio.ProductIngredient.ActualGrams.ToString("N1");
                        
                        keyGrid.AddRow(CurrentItem.Formula.Ratio.ProductIngredient.GUID,
                        status,
                        CurrentItem.Formula.Ratio.ProductIngredient.Name,
                        "!!" + amt, "");
                    }
                }
                else
                {
                    // For types other than Product RTS, the colour mix is one row, listed only
                    // when the item's colour actual grams are positive.
                    if (CurrentItem.ColorActualGrams() > 0)
                    {
                        string status = (CurrentItem.StateSymbol() == "") ?
                                 "`" + (CurrentItem.ColorStatis() + "`") :
                                 "`" + (CurrentItem.ColorStatis() + "`images/" +
                                 CurrentItem.StateSymbol() + ".png");
                        string amt = "0.0";
                        if (!showoldamounts) amt = CurrentItem.ColorActualGrams().ToString("N1");
                        keyGrid.AddRow("",
                        status,
                        CurrentItem.MixProduct,
                        "!!" + amt, "");
                    }
                }

                CurrentItem.Formula.Ratio.Ingredients.Sort(new RTSIngredientList.RTSIngredientSorter("SequenceNr"));

                foreach (RTSIngredient ingredient in CurrentItem.Formula.Ratio.Ingredients)
                {
                    // Only ingredients with poured weight are listed.
                    if (ingredient.ActualGrams > 0)
                    {
                        string status = (ingredient.StateSymbol() == "") ?
                                  "`" + (ingredient.MixStatus + "`") :
                                  "`" + (ingredient.MixStatus + "`images/" +
                                 ingredient.StateSymbol() + ".png");
                        string amt = "0.0";
                        if (!showoldamounts) amt = ingredient.ActualGrams.ToString("N1");
                        keyGrid.AddRow(ingredient.GUID,
                            status,
                            ingredient.Name,
                            "!!" + amt, "");
                    }
                }
                doc.InitScripts.Add(keyGrid.GetScript(cntr.ID));
            }

            
            
        

            #endregion

            // Captions are set from names in AddPane order. SetDefaultTab matches the caption
            // "Current Contents", which is present on every page.
            Tab.SetTabText(names.ToArray());
            Tab.SetDefaultTab("Current Contents");

            // The tab script targets the strip div created at the top of the body.
            doc.InitScripts.Add(Tab.GetScript(tabdiv.ID));
            

            #region Buttons

            Div btns = new Div(main);
            btns.Style.textalign_right();
            btns.Style.marginright_len("25px");
            btns.attrID = "MW1btns";

            // Button texts and actions pair by position: Previous Mix runs MDPreviousMix(), Next
            // Mix runs MDNextMix(), Close runs MDClose().
            ButtonGroup popup = new ButtonGroup("Action");
            popup.SetButtonText(new string[] { 
             "Previous Mix",  
             "Next Mix",  
              "Close" });
            popup.SetButtonAction(new string[] { 
             "MDPreviousMix();",         
             "MDNextMix();",          
                  "MDClose();" });

            doc.InitScripts.Add(popup.GetScript(btns.ID));
            #endregion

            #region Initialize

            // The page-start script is queued last. It sets $Mixs to the session mix list and
            // $CurrentMix to the current GUID, each escaped with JSStringEscape because it sits
            // inside a single-quoted literal, then calls InitiatePage().
            Script uiscript = new Script(null);
            uiscript.Append("$Mixs = '" + JSStringEscape(_mixlist) + "';");
            uiscript.Append("$CurrentMix = '" + JSStringEscape(CurrentItem.GUID) + "';");
            uiscript.Append("InitiatePage();");

            doc.InitScripts.Add(uiscript);
            #endregion

            return doc;

        }

    }
}

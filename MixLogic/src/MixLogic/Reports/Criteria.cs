/*
 * Builds the report-criteria page as an XHTML document and returns it from Render. Render reads
 * the current report name from page state and uses it to pick one fixed layout. Each layout is
 * assembled from helper methods that append a sub-tree to a parent element: date range, price
 * change, paint material cost, booth choice, mix-status checkboxes and slide selectors filled from
 * the data managers. Element IDs and radio-group names such as cbDate, cbView and cbCreateDate are
 * shared with the client scripts loaded in Render. Those scripts are driven by init scripts queued
 * on the document, the last of which sets $CurrentReport and calls IniatePage.
 */
namespace MixLogic.Reports
{
    /// <summary>
    /// A page that reads its inputs through the base class indexer (currentreport, WOGuid and so
    /// on) and builds its markup in Render, with the helper methods below only ever called from
    /// there.
    /// </summary>
    internal class Criteria : AppObject.AppPage, AppObject.IUIPage
    {
        #region Protected Properties

        /// <summary>
        /// Render compares this value with exact, case-sensitive report names. A name that matches
        /// no branch yields the title, the empty bordered criteria box and the OK/Cancel buttons.
        /// </summary>
        protected string ld_CurrentReport
        {
            get { return (string)this["currentreport"]; }
        }

        protected string ld_sessionid
        {
            get { return (string)this["sessionid"]; }
        }

        protected string ld_workstationid
        {
            get { return (string)this["workstationid"]; }
        }

        /// <summary>
        /// Only the Single Work Order branch reads this. There, only the empty string means no work
        /// order, and any other value is passed to FillWorkOrder as the lookup key.
        /// </summary>
        protected string ld_WOGuid
        {
            get { return (string)this["WOGuid"]; }
        }
        #endregion

        /// <summary>
        /// Pixel widths of the two columns inside the 740px criteria box; they become CSS lengths
        /// by string concatenation, so 370 turns into "370px".
        /// </summary>
        private const int LeftWidth = 370;
        /// <summary>
        /// Also passed as the barlength argument to InfoHeader, whose header width actually comes
        /// from its percentage styles.
        /// </summary>
        private const int RightWidth = 350;

        /// <summary>
        /// Adds nothing to the base load; every element of this page is created in Render.
        /// </summary>
        protected override void Load()
        {
            base.Load();
        }

        /// <summary>
        /// Builds a section header as a 95%-wide div. The label is floated left with nowrap and
        /// hidden overflow, and a right-aligned box with hidden overflow sits beside the float and
        /// holds a 2px separator bar. The outer div is returned so callers can give it an ID or
        /// margin, as Render does for ProductCategoriesHeader.
        /// </summary>
        public XHTML.Div InfoHeader(XHTML.Div parent, string label, int labellength, int barlength)
        {
            XHTML.Div id = new XHTML.Div(parent);
            id.Style.width_pct(95);
            id.Style.marginleft_len("10px");

            XHTML.Element d_l = new XHTML.Div(id);
            new XHTML.Label(d_l, label);
            d_l.Style.float_left();
            d_l.Style.overflow_hidden();
            d_l.Style.whitespace_nowrap();

            XHTML.Div id_bar = new XHTML.Div(id);
            id_bar.Style.overflow_hidden();
            id_bar.Style.textalign_right();
            XHTML.Element d_bar = new XHTML.Div(id_bar);
            // The separator is drawn as a background image taken from the configured file name
            // under the relative images/ path, so the bar is invisible if that file is missing.
            d_bar.Style.backgroundImage_URL("images/" + MixLogicConfiguration.SeparatorImage);
            d_bar.Style.width_pct(98);
            d_bar.Style.height_len("2px");
            d_bar.Style.margintop_len("6px");

            return id;
        }

        /// <summary>
        /// Builds the date-range section inside a 135px-high container so the sections placed after
        /// it start at the same offset whatever the picker content. The four radios share the name
        /// cbDate, so the browser keeps exactly one selected. Their IDs (cbMonthTD, cbQuarterTD,
        /// cbYearTD, cbSpecific) identify the choice on the client.
        /// </summary>
        private XHTML.Div AddDateRange(XHTML.XHTMLDocument doc, XHTML.Element parent)
        {
            XHTML.Div dpRangeContainer = new XHTML.Div(parent);
            dpRangeContainer.Style.height_len("135px");

            this.InfoHeader(dpRangeContainer, "Date Range", 75, RightWidth);
            dpRangeContainer.AddBreak();

            XHTML.Div dpRange = new XHTML.Div(dpRangeContainer);
            dpRange.Style.marginleft_len("10px");

            // Month to date is the default choice when the page opens.
            XHTML.RadioButton d = new XHTML.RadioButton(dpRange, "cbDate"); d.attrID = "cbMonthTD"; d.Checked = true;
            new XHTML.Label(dpRange, "Month to date");
            dpRange.AddBreak();

            new XHTML.RadioButton(dpRange, "cbDate").attrID = "cbQuarterTD";
            new XHTML.Label(dpRange, "Quarter to date");
            dpRange.AddBreak();

            new XHTML.RadioButton(dpRange, "cbDate").attrID = "cbYearTD";
            new XHTML.Label(dpRange, "Year to date");
            dpRange.AddBreak();

            // This radio is also checked from script by SelectSpecificDate when either picker
            // changes.
            new XHTML.RadioButton(dpRange, "cbDate").attrID = "cbSpecific";
            new XHTML.Label(dpRange, "Use this specific date range");
            dpRange.AddBreak();

            // The from picker, the "to" text and the to picker are each floated left inside this
            // 15px-indented div, so they sit on one line under the specific-range radio.
            XHTML.Div dpSpecific = new XHTML.Div(dpRange);
            dpSpecific.Style.marginleft_len("15px");

            XHTML.Div dpFrom = new XHTML.Div(dpSpecific);
            dpFrom.Style.float_left();

            // Both pickers call SelectSpecificDate when a date is chosen, so picking a date also
            // switches the range to the specific-date radio. The year range is 1990 to the current year.
            new XHTML.JSControl.DatePicker(doc, dpFrom, "dpFrom", this.PageState.SessionInformation.GetLocalDateTime,
                1990, this.PageState.SessionInformation.GetLocalDateTime.Year, true, false, "SelectSpecificDate");

            // The script has no parent element and is only queued on the document. Each call to
            // this method queues another copy of the function, and Render calls it at most once
            // per report.
            XHTML.Script s = new XHTML.Script(null);
            s.Append("function SelectSpecificDate() { gebi('cbSpecific').checked = true; }");
            doc.InitScripts.Add(s);

            // Fixed 40px by 22px box with a 20px left padding that holds the " to " text between
            // the two floated pickers; nowrap and hidden overflow keep it from wrapping onto a
            // second line.
            XHTML.Div dpSeparator = new XHTML.Div(dpSpecific);
            dpSeparator.Style.paddingleft_len("20px");
            dpSeparator.Style.width_len("40px");
            dpSeparator.Style.height_len("22px");
            dpSeparator.Style.overflow_hidden();
            dpSeparator.Style.whitespace_nowrap();
            dpSeparator.Style.float_left();
            XHTML.Element dpSeparatorText = new XHTML.Div(dpSeparator);
            dpSeparatorText.AddInternalText(" to ");
            dpSeparatorText.Style.textalign_center();
            dpSeparatorText.Style.verticalalign_text_bottom();
            dpSeparatorText.Style.height_len("22px");

            XHTML.Div dpTo = new XHTML.Div(dpSpecific);
            dpTo.Style.float_left();

            // Same settings as the from picker: starts at the session's local date, offers years
            // 1990 to the current year and calls SelectSpecificDate on change.
            new XHTML.JSControl.DatePicker(doc, dpTo, "dpTo", this.PageState.SessionInformation.GetLocalDateTime,
                1990, this.PageState.SessionInformation.GetLocalDateTime.Year, true, false, "SelectSpecificDate");
            // The break is added to dpRange after the floated picker row, giving the section its
            // closing line before the container is returned.
            dpRange.AddBreak();
            return dpRangeContainer;
        }

        /// <summary>
        /// Builds one row of price-change controls: an enable checkbox, increase/reduce choice,
        /// amount box, $/% type and price basis. All of them start disabled. The checkbox onclick
        /// sets the increase/reduce select and the amount box from this.checked each time, so
        /// unchecking disables them again.
        /// </summary>
        public XHTML.Div AddPriceChange(XHTML.XHTMLDocument doc, XHTML.Div parent)
        {
            XHTML.Div container = new XHTML.Div(parent);
            container.Style.width_len("600px");

            XHTML.CheckBox cbPrice = new XHTML.CheckBox(container, "cbPriceEnabled");
            cbPrice.Style.marginleft_len("10px");
            cbPrice.Style.float_left();
            cbPrice.evtOnClick = "selPriceChangeIncreaseReduce.disabled = !this.checked; tbPriceChangeAmount.disabled = !this.checked;";

            XHTML.Select sIncreaseReduce = new XHTML.Select(container, "selPriceChangeIncreaseReduce");
            sIncreaseReduce.Style.marginleft_len("10px");
            sIncreaseReduce.Style.textalign_center();
            sIncreaseReduce.Disabled = true;
            // Option values are "1" for Increase and "-1" for Reduce; Increase is preselected.
            new XHTML.Option(sIncreaseReduce, "PCIROpt", "1", "Increase").Selected = true;
            new XHTML.Option(sIncreaseReduce, "PCIROpt", "-1", "Reduce").Selected = false;

            XHTML.TextInput tbPriceChange = new XHTML.TextInput(container, "tbPriceChangeAmount");
            tbPriceChange.Style.marginleft_len("10px");
            tbPriceChange.Style.width_len("50px");
            tbPriceChange.Style.textalign_center();
            // TextInput takes Disabled as a string, unlike Select's bool. In HTML the mere
            // presence of the disabled attribute disables the box, so the text of the value does
            // not matter.
            tbPriceChange.Disabled = "disable";

            XHTML.Select sPriceType = new XHTML.Select(container, "selPriceChangeType");
            sPriceType.Style.marginleft_len("10px");
            sPriceType.Style.textalign_center();
            // Values are the strings "false" for $ and "true" for %; percent is preselected.
            new XHTML.Option(sPriceType, "PCTOpt", "false", "$").Selected = false;
            new XHTML.Option(sPriceType, "PCTOpt", "true", "%").Selected = true;
            sPriceType.Disabled = true;

            XHTML.Element lOf = new XHTML.Label(container, " Based On ");
            lOf.Style.marginleft_len("10px");
            lOf.Style.textalign_left();
            lOf.Style.margintop_len("4px");

            XHTML.Select sPriceBase = new XHTML.Select(container, "selPriceChangeBase");
            sPriceBase.Style.marginleft_len("10px");
            sPriceBase.Style.textalign_left();
            // Values are "false" for List Price and "true" for Own Price; Own Price is
            // preselected.
            new XHTML.Option(sPriceBase, "PCBOpt", "false", "List Price").Selected = false;
            new XHTML.Option(sPriceBase, "PCBOpt", "true", "Own Price").Selected = true;
            sPriceBase.Disabled = true;

            // Three breaks leave vertical space below the row before the next section.
            container.AddBreak();
            container.AddBreak();
            container.AddBreak();

            return container;
        }

        /// <summary>
        /// Builds the paint-material row: an enable checkbox, a label, a percent text box and a "%"
        /// label. The checkbox onclick sets the text box's disabled state from this.checked, and
        /// the box starts disabled.
        /// </summary>
        public XHTML.Div AddPaintMaterialCost(XHTML.XHTMLDocument doc, XHTML.Div parent)
        {
            XHTML.Div container = new XHTML.Div(parent);
            container.Style.width_len("600px");

            XHTML.CheckBox cbPrice = new XHTML.CheckBox(container, "cbPaintCostEnabled");
            cbPrice.Style.marginleft_len("10px");
            cbPrice.Style.float_left();
            cbPrice.evtOnClick = "tbPaintMaterialPercent.disabled = !this.checked;";

            XHTML.Element lPaintMaterial = new XHTML.Label(container, " Paint Material ");
            lPaintMaterial.Style.marginleft_len("10px");
            lPaintMaterial.Style.textalign_left();
            lPaintMaterial.Style.margintop_len("4px");

            XHTML.TextInput tbPaintMaterial = new XHTML.TextInput(container, "tbPaintMaterialPercent");
            tbPaintMaterial.Style.marginleft_len("10px");
            tbPaintMaterial.Style.width_len("50px");
            tbPaintMaterial.Style.textalign_center();
            tbPaintMaterial.Disabled = "disable";

            XHTML.Element lPercent = new XHTML.Label(container, "%");
            lPercent.Style.marginleft_len("10px");
            lPercent.Style.textalign_left();
            lPercent.Style.margintop_len("4px");

            container.AddBreak();
            container.AddBreak();
            container.AddBreak();

            return container;
        }

        /// <summary>
        /// Builds the booth selector. One option is added per spray booth of the account, with the
        /// booth GUID as the value and its name as the text, and each booth's IsDefault flag
        /// becomes that option's Selected state. The select starts disabled until the
        /// cbPrintForBooth checkbox is ticked.
        /// </summary>
        public XHTML.Div AddPrintForBooth(XHTML.XHTMLDocument doc, XHTML.Div parent)
        {
            XHTML.Div container = new XHTML.Div(parent);
            container.Style.width_len("600px");

            XHTML.CheckBox cb = new XHTML.CheckBox(container, "cbPrintForBooth");
            cb.Style.marginleft_len("10px");
            cb.Style.float_left();
            cb.evtOnClick = "selPrintForBooth.disabled = !this.checked;";

            new XHTML.Label(container, "Print For Booth");

            XHTML.Select s = new XHTML.Select(container, "selPrintForBooth");
            s.Style.marginleft_len("10px");
            s.Disabled = true;

            // Only the account GUID is given to FillSprayBooths; its other three arguments are
            // empty strings.
            caldafen.SprayBoothList ls_booth = ApplicationManagement.ManagerFactory.GetManager().FillSprayBooths(this.PageState.SessionInformation.AccountGUID, "", "", "");
            foreach (caldafen.SprayBooth booth in ls_booth)
            {
                new XHTML.Option(s, "PFBOpt", booth.GUID, booth.Name).Selected = booth.IsDefault;
            }

            // The row is shown only when there are two or more booths. With zero or one booth the
            // container is styled display:none but its controls are still in the page; for
            // example, a single booth still gets its option.
            if (ls_booth.List.Length > 1)
            {
                container.Style.display_block();
            }
            else
            {
                container.Style.display_none();
            }

            container.AddBreak();

            return container;
        }

        /// <summary>
        /// Appends count non-breaking spaces; a count of zero or less appends none. Render uses 8
        /// to indent the explanatory lines under the Painter Report criteria radios.
        /// </summary>
        private void AddNonBreakingSpaces(XHTML.Element parent, int count)
        {
            for (int i = 0; i < count; i++)
            {
                parent.AddNonBreakingSpace();
            }
        }

        /// <summary>
        /// Wraps a checkbox and its label in their own div and returns that div. The id argument
        /// goes to the CheckBox constructor, and isChecked sets the initial state. The break is
        /// added to parent after the div, not inside it, so consecutive calls stack one checkbox
        /// per line.
        /// </summary>
        private XHTML.Div AddCheckBox(XHTML.Element parent, string id, string header, bool isChecked)
        {
            XHTML.Div con = new XHTML.Div(parent);
            XHTML.CheckBox cb = new XHTML.CheckBox(con, id);
            cb.Style.float_left();
            cb.Checked = isChecked;
            XHTML.Label lb = new XHTML.Label(con, header);
            lb.Style.margintop_len("2px");

            parent.AddBreak();
            return con;
        }

        /// <summary>
        /// Assembles the whole page in a fixed order: head styles and script resources, the hidden
        /// body with the title row, the report-specific criteria, the OK/Cancel button group, and
        /// finally the script that records the report name and starts the page. Each report branch
        /// queues its own selector scripts on doc.InitScripts before the final script is added.
        /// </summary>
        public XHTML.IDocument Render()
        {
            XHTML.XHTMLDocument doc = new XHTML.XHTMLDocument("Report Criteria");

            // The body background comes from configuration, concatenated into the inline CSS rule.
            doc.AddInternalStyle("body {margin: 0px; Font-Family: Tahoma, Verdana, Arial; Font-Size: 8pt; background-color: " + MixLogicConfiguration.BackgroundColor + ";}");

            doc.AddInternalStyle(MixLogicConfiguration.InfoTitleStyle);

            // Script resources are added in this order; the controls created below (date pickers,
            // slide selectors, button group) and the final IniatePage call rely on functions from
            // these files.
            doc.AddScriptFromResource("standard.js");
            doc.AddScriptFromResource(MixLogicConfiguration.ConfigJSFile);
            doc.AddScriptFromResource("ModalDialogs.js");
            doc.AddScriptFromResource("ButtonGroup.js");
            doc.AddScriptFromResource("Grid.js");
            doc.AddScriptFromResource("ReportCriteria.js");
            doc.AddScriptFromResource("SlideSelector.js");

            XHTML.Div dvMainContainer = new XHTML.Div(null);
            doc.AddElement(dvMainContainer);
            // The body is rendered hidden; nothing in this method makes it visible.
            doc.BodyStyle.display_none();

            XHTML.Div dvInfo = new XHTML.Div(dvMainContainer);
            dvInfo.Style.height_len("490px");
            dvInfo.AddBreak();

            XHTML.Div dvCurrent = new XHTML.Div(dvInfo);
            dvCurrent.Style.width_len("720px");

            // The raw report name is shown as the page title and is also the key for the branch
            // chosen below.
            string r = this.ld_CurrentReport;
            XHTML.Element llCurrent = new XHTML.Label(dvCurrent, r);
            llCurrent.Style.fontsize_x_large();
            llCurrent.Style.marginleft_len("8px");
            llCurrent.Style.float_left();

            // Brand select with an "All" option whose value is empty, followed by one option per
            // brand name. It is styled display:none, so it stays in the page without being
            // visible.
            XHTML.Select sBrand = new XHTML.Select(dvCurrent, "selBrand");
            sBrand.Style.width_len("180px");
            sBrand.Style.float_right();
            object state = this.GetStateObject(this.PageState.SessionInformation.SessionGUID + "_Brand");
            PaintObject.BrandList pbList = MixLogicData.ColorData.GetPaintData("1").Brands(true);
            new XHTML.Option(sBrand, "BrndOpt", "", "All").Selected = true;
            foreach (PaintObject.Brand br in pbList)
            {
                new XHTML.Option(sBrand, "BrndOpt", br.Name, br.Name, false);
            }
            sBrand.Style.display_none();

            dvInfo.AddBreak();
            dvInfo.AddBreak();

            // Fixed 740x430 bordered box that holds the report-specific criteria; dvLeft inside it
            // carries both columns.
            XHTML.Div dvCriteria = new XHTML.Div(dvInfo);
            dvCriteria.Style.float_left();
            dvCriteria.Style.borderStyle_solid();
            dvCriteria.Style.borderWidth_thin();
            dvCriteria.Style.width_len("740px");
            dvCriteria.Style.height_len("430px");
            dvCriteria.Style.marginleft_len("10px");

            // In most branches leftStuff is floated left at LeftWidth and rightStuff, created
            // later as a sibling, flows beside it at RightWidth.
            XHTML.Div dvLeft = new XHTML.Div(dvCriteria);

            // Each branch below builds one report's criteria; the names are matched exactly, so
            // renaming a report requires changing its string here too.
            if (this.ld_CurrentReport == "Work Order by Provider")
            {
                XHTML.Div leftStuff = new XHTML.Div(dvLeft);
                leftStuff.Style.float_left();
                leftStuff.Style.width_len(LeftWidth + "px");
                leftStuff.AddBreak();

                this.AddDateRange(doc, leftStuff);
                this.AddPriceChange(doc, leftStuff);

                this.InfoHeader(leftStuff, "Providers", 75, RightWidth);
                leftStuff.AddBreak();
                XHTML.Div dvProviders = new XHTML.Div(leftStuff); dvProviders.attrID = "dvProviders";
                dvProviders.Style.marginleft_len("10px");
                // Work providers are looked up by AccountGUID, with empty strings for the other
                // filters.
                caldafen.WorkProviderList ls = ApplicationManagement.ManagerFactory.GetManager().FillWorkProvider("", this.PageState.SessionInformation.AccountGUID, "", "", "", "");
                XHTML.JSControl.SlideSelector sl = new XHTML.JSControl.SlideSelector("Providers",
                  140, 140, 200,
                 (string)(Translation.strx)"Available", (string)(Translation.strx)"In Report");
                // Every item starts in the right-hand list, labelled "In Report", so by default
                // all providers are included. The "No Provider" entry shows translated text but
                // keeps the untranslated value "No Provider", so the value stays the same in every
                // language.
                sl.ListRight.Add(new XHTML.JSControl.SlideSelector.ListItem(((Translation.strx)"No Provider").ToString(), "No Provider"));
                foreach (caldafen.WorkProvider wp in ls)
                {
                    sl.ListRight.Add(new XHTML.JSControl.SlideSelector.ListItem(wp.Name, wp.Name));
                }

                XHTML.Element rightStuff = new XHTML.Div(dvLeft);
                rightStuff.Style.width_len(RightWidth + "px");
                rightStuff.AddBreak();

                XHTML.Div pmContainer = new XHTML.Div(rightStuff);
                pmContainer.Style.height_len("157px");

                this.InfoHeader(pmContainer, "Mixes", 75, 330);
                pmContainer.AddBreak();
                XHTML.Div dvPaintMix = new XHTML.Div(pmContainer);
                dvPaintMix.Style.marginleft_len("10px");
                new XHTML.CheckBox(dvPaintMix, "cbHideCancelledMixes").attrID = "cbHideCancelledMixes";
                new XHTML.Label(dvPaintMix, "Hide Cancelled Mixes");

                // The selector script is bound to the dvProviders div, whose ID was set when the
                // div was created.
                doc.InitScripts.Add(sl.GetScript(dvProviders.ID));
            }
            else if (this.ld_CurrentReport == "Work Order Report")
            {
                XHTML.Div leftStuff = new XHTML.Div(dvLeft);
                leftStuff.Style.float_left();
                leftStuff.Style.width_len(LeftWidth + "px");
                leftStuff.AddBreak();

                this.AddDateRange(doc, leftStuff);
                this.AddPriceChange(doc, leftStuff);
                this.InfoHeader(leftStuff, "Providers", 75, RightWidth);
                leftStuff.AddBreak();
                XHTML.Div dvProviders = new XHTML.Div(leftStuff); dvProviders.attrID = "dvProviders";
                dvProviders.Style.marginleft_len("10px");
                caldafen.WorkProviderList ls = ApplicationManagement.ManagerFactory.GetManager().FillWorkProvider("", this.PageState.SessionInformation.AccountGUID, "", "", "", "");
                XHTML.JSControl.SlideSelector sl = new XHTML.JSControl.SlideSelector("Providers",
                        140, 140, 200, (string)(Translation.strx)"Available", (string)(Translation.strx)"In Report");
                sl.ListRight.Add(new XHTML.JSControl.SlideSelector.ListItem(((Translation.strx)"No Provider").ToString(), "No Provider"));
                foreach (caldafen.WorkProvider wp in ls)
                {
                    sl.ListRight.Add(new XHTML.JSControl.SlideSelector.ListItem(wp.Name, wp.Name));
                }

                doc.InitScripts.Add(sl.GetScript(dvProviders.ID));

                XHTML.Div rightStuff = new XHTML.Div(dvLeft);
                rightStuff.Style.width_len(RightWidth + "px");
                rightStuff.AddBreak();

                XHTML.Div pmContainer = new XHTML.Div(rightStuff);
                pmContainer.Style.height_len("157px");

                // The returned header element is kept in a variable here but is not styled
                // afterwards.
                XHTML.Element header = this.InfoHeader(pmContainer, "View", 75, 330);
                pmContainer.AddBreak();
                XHTML.Element dvPaintMix = new XHTML.Div(pmContainer);
                dvPaintMix.Style.marginleft_len("10px");
                // Detailed shows the product-category header and selector by setting their display
                // to block. The onclick refers to them by their element IDs.
                XHTML.RadioButton cbDetailed = new XHTML.RadioButton(dvPaintMix, "cbView"); cbDetailed.attrID = "cbDetailed"; cbDetailed.Checked = false;
                cbDetailed.evtOnClick = "dvProductCategories.style.display = 'block'; ProductCategoriesHeader.style.display = 'block';";   
                XHTML.Element cblbDetailed = new XHTML.Label(dvPaintMix, "Detailed");
                dvPaintMix.AddBreak();

                XHTML.RadioButton cbSummary = new XHTML.RadioButton(dvPaintMix, "cbView"); cbSummary.attrID = "cbSummary"; cbSummary.Checked = true;
                // Summary hides the category section and calls MoveAllRight, which returns every
                // category to the "In Report" list. A choice made while Detailed was active
                // therefore does not carry over into a summary run.
                cbSummary.evtOnClick = "dvProductCategories.style.display = 'none'; ProductCategoriesHeader.style.display = 'none'; ProductCategories_SlideSelector.MoveAllRight();";
                XHTML.Element cblbSummary = new XHTML.Label(dvPaintMix, "Summary");
                dvPaintMix.AddBreak();
                dvPaintMix.AddBreak();

                XHTML.CheckBox cbHideCancelledMixes = new XHTML.CheckBox(dvPaintMix, "cbHideCancelledMixes"); cbHideCancelledMixes.attrID = "cbHideCancelledMixes";
                new XHTML.Label(dvPaintMix, "Hide Cancelled Mixes");

                // A break with 25px line height spaces the View block from the Product Categories
                // header.
                new XHTML.Break(rightStuff).Style.lineheight_len("25px");
                XHTML.Element pcHeader = this.InfoHeader(rightStuff, "Product Categories", 130, RightWidth);
                pcHeader.Style.margintop_len("17px");
                // This ID is the name the Detailed/Summary onclick scripts use to show or hide the
                // header.
                pcHeader.attrID = "ProductCategoriesHeader";
                rightStuff.AddBreak();

                XHTML.Div dvProductCategories = new XHTML.Div(rightStuff); dvProductCategories.attrID = "dvProductCategories";
                dvProductCategories.Style.marginleft_len("10px");

                // Categories come from the paint data requested with the key "1", the same key
                // used for brands above.
                PaintObject.ProductCategoryList productcategoryList = MixLogicData.ColorData.GetPaintData("1").GetProductCategories();
                // Create the slide selector.
                XHTML.JSControl.SlideSelector productCategorySelector = new XHTML.JSControl.SlideSelector("ProductCategories", 140, 140, 200,
                    (string)(Translation.strx)"Available", (string)(Translation.strx)"In Report");
                productCategorySelector.HeaderLeft = (string)(Translation.strx)"Available";
                productCategorySelector.HeaderRight = (string)(Translation.strx)"In Report";
                // Descriptions are translated under the product-category context only while the
                // list is built. Each item displays the translated text but keeps the original
                // description as its value, so the value stays the same whatever the language.
                this.Translator.PushTranslationContext(Translation.TranslationContext.ColorDataProductCategory);
                foreach (PaintObject.ProductCategory pc in productcategoryList)
                {
                    productCategorySelector.ListRight.Add(
                        new XHTML.JSControl.SlideSelector.ListItem((string)(Translation.strx)pc.ProductCategoryDescription, pc.ProductCategoryDescription));
                }
                // Pops the context pushed above, so later translations on this page use the
                // previous context again.
                this.Translator.PopTranslationContext();
                doc.InitScripts.Add(productCategorySelector.GetScript(dvProductCategories.ID));
            }
            else if (this.ld_CurrentReport == "Single Work Order")
            {
                // Resolves the work order number when a work-order GUID is in page state. Exactly
                // one match fills the text box and locks it. Zero or several matches leave it
                // empty and editable, and so does an empty GUID, which skips the lookup entirely.
                string workOrder = "";
                IUserData mgr = ApplicationManagement.ManagerFactory.GetManager();

                if (this.ld_WOGuid != "")
                {
                    caldafen.WorkOrderList los = mgr.FillWorkOrder(this.ld_WOGuid);

                    // For example, if FillWorkOrder returns two rows, Count is 2, workOrder stays
                    // "" and the user must type the number.
                    if (los.Count == 1)
                    {
                        workOrder = los[0].Number;
                    }
                }

                dvLeft.AddBreak();
                dvLeft.AddBreak();

                XHTML.Element dvWorkOrder = new XHTML.Div(dvLeft);
                dvWorkOrder.Style.float_left();
                dvWorkOrder.Style.paddingleft_len("10px");
                dvWorkOrder.Style.width_len("300px");

                new XHTML.Label(dvWorkOrder, "Work Order");
                dvWorkOrder.AddBreak();

                XHTML.TextInput tbWorkOrder = new XHTML.TextInput(dvWorkOrder, "tbWorkOrder");
                tbWorkOrder.Style.width_len("190px");
                tbWorkOrder.Value = workOrder;
                
                if (workOrder != "")
                {
                    // The box is locked only when a number was found, so a preset work order
                    // cannot be edited.
                    tbWorkOrder.Disabled = "true";
                }

                XHTML.Element dvreports = new XHTML.Div(dvLeft);
                dvreports.Style.marginleft_len("10px");
                // This branch's view radios have no onclick, because there is no category section
                // to toggle here; Summary is the default.
                XHTML.RadioButton cbDetailed = new XHTML.RadioButton(dvreports, "cbView"); cbDetailed.attrID = "cbDetailed"; cbDetailed.Checked = false;
                new XHTML.Label(dvreports, "Detailed");
                dvreports.AddBreak();

                XHTML.RadioButton cbSummary = new XHTML.RadioButton(dvreports, "cbView"); cbSummary.attrID = "cbSummary"; cbSummary.Checked = true;
                new XHTML.Label(dvreports, "Summary");
                dvreports.AddBreak();

                dvLeft.AddBreak();
                dvLeft.AddBreak();

                // Price change and paint-material rows are stacked in dvLeft under the view
                // choice; this report has no date range.
                this.AddPriceChange(doc, dvLeft);
                this.AddPaintMaterialCost(doc, dvLeft);

                XHTML.CheckBox cbHideCancelledMixes = new XHTML.CheckBox(dvLeft, "cbHideCancelledMixes");
                cbHideCancelledMixes.Style.marginleft_len("10px");
                new XHTML.Label(dvLeft, "Hide Cancelled Mixes");
               
            }
            else if (this.ld_CurrentReport == "Painter Report")
            {
                XHTML.Div leftStuff = new XHTML.Div(dvLeft);
                leftStuff.Style.float_left();
                leftStuff.Style.width_len(LeftWidth + "px");
                leftStuff.AddBreak();

                this.AddDateRange(doc, leftStuff);
                leftStuff.AddBreak();
                leftStuff.AddBreak();
                leftStuff.AddBreak();

                this.InfoHeader(leftStuff, "Select Painters", 130, RightWidth);
                leftStuff.AddBreak();
                XHTML.Div dvPainters = new XHTML.Div(leftStuff); dvPainters.attrID = "dvPainters";
                dvPainters.Style.marginleft_len("10px");
                // Painters are looked up by AccountGroupGUID, whereas providers and booths use
                // AccountGUID; each painter string serves as both the display text and the value.
                System.Collections.Generic.List<string> painters = ApplicationManagement.ManagerFactory.GetManager().FillPainters(this.PageState.SessionInformation.AccountGroupGUID, "");
                XHTML.JSControl.SlideSelector sl = new XHTML.JSControl.SlideSelector("Painters",140, 140, 200,
             (string)(Translation.strx)"Available", (string)(Translation.strx)"In Report");
                foreach (string pr in painters)
                {
                    sl.ListRight.Add(new XHTML.JSControl.SlideSelector.ListItem(pr, pr));
                }
                doc.InitScripts.Add(sl.GetScript(dvPainters.ID));

                XHTML.Div rightStuff = new XHTML.Div(dvLeft);
                rightStuff.Style.width_len(RightWidth + "px");
                rightStuff.AddBreak();

                this.InfoHeader(rightStuff, "Criteria", 75, RightWidth);
                rightStuff.AddBreak();
                XHTML.Element dvCriteriaOptions = new XHTML.Div(rightStuff);
                dvCriteriaOptions.Style.marginleft_len("10px");
                // The cbCreateDate group decides whether the date range filters by work-order
                // create date (the default) or by mix create date.
                XHTML.RadioButton cbWorkOrderCreateDate = new XHTML.RadioButton(dvCriteriaOptions, "cbCreateDate");
                cbWorkOrderCreateDate.attrID = "cbWorkOrderCreateDate";
                cbWorkOrderCreateDate.Checked = true;
                new XHTML.Label(dvCriteriaOptions, "Work Orders Create Date");
                dvCriteriaOptions.AddBreak();
                // Eight non-breaking spaces indent each explanation line under its radio.
                this.AddNonBreakingSpaces(dvCriteriaOptions, 8);
                new XHTML.Label(dvCriteriaOptions, "Mixes created for the work orders created in the");
                dvCriteriaOptions.AddBreak();
                this.AddNonBreakingSpaces(dvCriteriaOptions, 8);
                new XHTML.Label(dvCriteriaOptions, "selected DateRange will be considered");
                dvCriteriaOptions.AddBreak();
                dvCriteriaOptions.AddBreak();
                new XHTML.RadioButton(dvCriteriaOptions, "cbCreateDate").attrID = "cbMixCreateDate";
                new XHTML.Label(dvCriteriaOptions, "Mixes Create Date");
                dvCriteriaOptions.AddBreak();
                this.AddNonBreakingSpaces(dvCriteriaOptions, 8);
                new XHTML.Label(dvCriteriaOptions, "All mixes created in the selected Date Range will be");
                dvCriteriaOptions.AddBreak();
                this.AddNonBreakingSpaces(dvCriteriaOptions, 8);
                new XHTML.Label(dvCriteriaOptions, "considered");
                dvCriteriaOptions.AddBreak();

                XHTML.Div viewContainer = new XHTML.Div(rightStuff);
                viewContainer.Style.height_len("157px");
                XHTML.Element viewHeader = this.InfoHeader(viewContainer, "View", 75, 330);
                viewContainer.AddBreak();

                XHTML.Element dvreports = new XHTML.Div(viewContainer);
                dvreports.Style.marginleft_len("10px");
                // Detailed has no Checked setting, so Summary is the group's only preselected
                // radio.
                XHTML.RadioButton cbDetailed = new XHTML.RadioButton(dvreports, "cbView");
                cbDetailed.attrID = "cbDetailed";
                cbDetailed.evtOnClick = "dvProductCategories.style.display = 'block'; ProductCategoriesHeader.style.display = 'block';";
                XHTML.Element cblbDetailed = new XHTML.Label(dvreports, "Detailed");
                dvreports.AddBreak();

                XHTML.RadioButton cbSummary = new XHTML.RadioButton(dvreports, "cbView");
                cbSummary.attrID = "cbSummary";
                cbSummary.Checked = true;
                cbSummary.evtOnClick = "dvProductCategories.style.display = 'none'; ProductCategoriesHeader.style.display = 'none'; ProductCategories_SlideSelector.MoveAllRight();";
                XHTML.Element cblbSummary = new XHTML.Label(dvreports, "Summary");
                dvreports.AddBreak();
                
                rightStuff.AddBreak();
                XHTML.Element pcHeader = this.InfoHeader(rightStuff, "Product Categories", 130, RightWidth);
                pcHeader.Style.margintop_len("17px");
                pcHeader.attrID = "ProductCategoriesHeader";
                rightStuff.AddBreak();

                XHTML.Div dvProductCategories = new XHTML.Div(rightStuff); dvProductCategories.attrID = "dvProductCategories";
                dvProductCategories.Style.marginleft_len("10px");

                PaintObject.ProductCategoryList productcategoryList = MixLogicData.ColorData.GetPaintData("1").GetProductCategories();
                // Create the slide selector.
                XHTML.JSControl.SlideSelector productCategorySelector = new XHTML.JSControl.SlideSelector("ProductCategories", 140, 140, 200,
                    (string)(Translation.strx)"Available", (string)(Translation.strx)"In Report");
                productCategorySelector.HeaderLeft = (string)(Translation.strx)"Available";
                productCategorySelector.HeaderRight = (string)(Translation.strx)"In Report";
                this.Translator.PushTranslationContext(Translation.TranslationContext.ColorDataProductCategory);
                foreach (PaintObject.ProductCategory pc in productcategoryList)
                {
                    productCategorySelector.ListRight.Add(
                        new XHTML.JSControl.SlideSelector.ListItem((string)(Translation.strx)pc.ProductCategoryDescription, pc.ProductCategoryDescription));
                }
                this.Translator.PopTranslationContext();
                doc.InitScripts.Add(productCategorySelector.GetScript(dvProductCategories.ID));

                // The view header, radios, labels and category section are hidden but stay in the
                // page. The onclick scripts can still find dvProductCategories,
                // ProductCategoriesHeader and ProductCategories_SlideSelector, and cbSummary
                // remains the checked cbView radio. viewContainer itself is not hidden, so it
                // still takes its 157px of height.
                viewHeader.Style.display_none();
                cbSummary.Style.display_none();
                cbDetailed.Style.display_none();
                cblbDetailed.Style.display_none();
                cblbSummary.Style.display_none();
                dvProductCategories.Style.display_none();
                pcHeader.Style.display_none();
            }
            else if (this.ld_CurrentReport == "Paint Usage")
            {
                XHTML.Div leftStuff = new XHTML.Div(dvLeft);
                leftStuff.Style.float_left();
                leftStuff.Style.width_len(LeftWidth + "px");
                leftStuff.AddBreak();

                this.AddDateRange(doc, leftStuff);
                leftStuff.AddBreak();
                leftStuff.AddBreak();
                leftStuff.AddBreak();

                this.InfoHeader(leftStuff, "Product Categories", 130, RightWidth);
                leftStuff.AddBreak();
                XHTML.Div dvProductCategories = new XHTML.Div(leftStuff); dvProductCategories.attrID = "dvProductCategories";
                dvProductCategories.Style.marginleft_len("10px");

                PaintObject.ProductCategoryList productcategoryList = MixLogicData.ColorData.GetPaintData("1").GetProductCategories();
                // Create the slide selector.
                XHTML.JSControl.SlideSelector productCategorySelector = new XHTML.JSControl.SlideSelector("ProductCategories", 140, 140, 200,
                    (string)(Translation.strx)"Available", (string)(Translation.strx)"In Report");
                productCategorySelector.HeaderLeft = (string)(Translation.strx)"Available";
                productCategorySelector.HeaderRight = (string)(Translation.strx)"In Report";
                this.Translator.PushTranslationContext(Translation.TranslationContext.ColorDataProductCategory);
                foreach (PaintObject.ProductCategory pc in productcategoryList)
                {
                    productCategorySelector.ListRight.Add(
                        new XHTML.JSControl.SlideSelector.ListItem((string)(Translation.strx)pc.ProductCategoryDescription, pc.ProductCategoryDescription));
                }
                this.Translator.PopTranslationContext();
                doc.InitScripts.Add(productCategorySelector.GetScript(dvProductCategories.ID));


                XHTML.Div rightStuff = new XHTML.Div(dvLeft);
                rightStuff.Style.width_len(RightWidth + "px");
                rightStuff.AddBreak();

                this.InfoHeader(rightStuff, "Mix Status", 75, 330);
                rightStuff.AddBreak();
                XHTML.Div dvMixStatus = new XHTML.Div(rightStuff);
                dvMixStatus.Style.marginleft_len("10px");
                // All three mix statuses start checked, so by default cancelled, incomplete and
                // complete mixes are all included.
                this.AddCheckBox(dvMixStatus, "cbCancelled", "Canceled Mixes", true);
                this.AddCheckBox(dvMixStatus, "cbIncomplete", "Incomplete Mixes", true);
                this.AddCheckBox(dvMixStatus, "cbComplete", "Complete Mixes", true);
            }
            else if (this.ld_CurrentReport == "Inventory Overview")
            {
                XHTML.Div leftStuff = new XHTML.Div(dvLeft);
                leftStuff.Style.float_left();
                leftStuff.Style.width_len(LeftWidth + "px");
                leftStuff.AddBreak();

                this.InfoHeader(leftStuff, "Product Categories", 130, RightWidth);
                leftStuff.AddBreak();
                XHTML.Div dvProductCategories = new XHTML.Div(leftStuff); dvProductCategories.attrID = "dvProductCategories";
                dvProductCategories.Style.marginleft_len("10px");

                PaintObject.ProductCategoryList productcategoryList = MixLogicData.ColorData.GetPaintData("1").GetProductCategories();
                // Create the slide selector.
                XHTML.JSControl.SlideSelector productCategorySelector = new XHTML.JSControl.SlideSelector("ProductCategories", 140, 140, 200,
                    (string)(Translation.strx)"Available", (string)(Translation.strx)"In Report");
                productCategorySelector.HeaderLeft = (string)(Translation.strx)"Available";
                productCategorySelector.HeaderRight = (string)(Translation.strx)"In Report";
                this.Translator.PushTranslationContext(Translation.TranslationContext.ColorDataProductCategory);
                foreach (PaintObject.ProductCategory pc in productcategoryList)
                {
                    productCategorySelector.ListRight.Add(
                        new XHTML.JSControl.SlideSelector.ListItem((string)(Translation.strx)pc.ProductCategoryDescription, pc.ProductCategoryDescription));
                }
                this.Translator.PopTranslationContext();
                doc.InitScripts.Add(productCategorySelector.GetScript(dvProductCategories.ID));


                XHTML.Div rightStuff = new XHTML.Div(dvLeft);
                rightStuff.Style.width_len(RightWidth + "px");
                rightStuff.AddBreak();

            }
            else if (this.ld_CurrentReport == "Mix Accuracy")
            {
                XHTML.Div leftStuff = new XHTML.Div(dvLeft);
                leftStuff.Style.float_left();
                leftStuff.Style.width_len(LeftWidth + "px");
                leftStuff.AddBreak();

                this.AddDateRange(doc, leftStuff);
                leftStuff.AddBreak();
                leftStuff.AddBreak();
                leftStuff.AddBreak();

                this.InfoHeader(leftStuff, "Select Painters", 130, RightWidth);
                leftStuff.AddBreak();
                XHTML.Div dvPainters = new XHTML.Div(leftStuff); dvPainters.attrID = "dvPainters";
                dvPainters.Style.marginleft_len("10px");
                System.Collections.Generic.List<string> painters = ApplicationManagement.ManagerFactory.GetManager().FillPainters(this.PageState.SessionInformation.AccountGroupGUID, "");
                XHTML.JSControl.SlideSelector sl = new XHTML.JSControl.SlideSelector("Painters",140, 140, 200,
             (string)(Translation.strx)"Available", (string)(Translation.strx)"In Report");
                foreach (string pr in painters)
                {
                    sl.ListRight.Add(new XHTML.JSControl.SlideSelector.ListItem(pr, pr));
                }
                doc.InitScripts.Add(sl.GetScript(dvPainters.ID));

                XHTML.Div rightStuff = new XHTML.Div(dvLeft);
                rightStuff.Style.width_len(RightWidth + "px");
                rightStuff.AddBreak();

                this.InfoHeader(rightStuff, "Mix Status", 75, 330);
                rightStuff.AddBreak();
                XHTML.Div dvMixStatus = new XHTML.Div(rightStuff);
                dvMixStatus.Style.marginleft_len("10px");
                this.AddCheckBox(dvMixStatus, "cbCancelled", "Canceled Mixes", true);
                this.AddCheckBox(dvMixStatus, "cbIncomplete", "Incomplete Mixes", true);
                this.AddCheckBox(dvMixStatus, "cbComplete", "Complete Mixes", true);
            }
            else if (this.ld_CurrentReport == "VOC Report")
            {
                XHTML.Div leftStuff = new XHTML.Div(dvLeft);
                leftStuff.Style.float_left();
                leftStuff.Style.width_len(LeftWidth + "px");
                leftStuff.AddBreak();

                this.AddDateRange(doc, leftStuff);
                leftStuff.AddBreak();

                this.AddPrintForBooth(doc, leftStuff);

                leftStuff.AddBreak();

                // The subtotal option starts hidden; the view radios show it only for Summary, and
                // the Detailed and Advanced onclicks hide it again.
                XHTML.Element dvSubTotalContainer = new XHTML.Div(leftStuff);
                dvSubTotalContainer.attrID = "dvVocSubtotalByDate";
                dvSubTotalContainer.Style.float_left();
                XHTML.CheckBox cbSubtotalbyDate = new XHTML.CheckBox(dvSubTotalContainer, "cbVocSubtotalByDate");
                cbSubtotalbyDate.Style.marginleft_len("10px");
                new XHTML.Label(dvSubTotalContainer, "Subtotal By Date");
                dvSubTotalContainer.Style.display_none();

                XHTML.Element rightStuff = new XHTML.Div(dvLeft);
                rightStuff.Style.width_len(RightWidth + "px");
                rightStuff.AddBreak();

                XHTML.Div viewContainer = new XHTML.Div(rightStuff);
                viewContainer.Style.height_len("157px");
                XHTML.Element viewHeader = this.InfoHeader(viewContainer, "View", 75, 330);
                viewContainer.AddBreak();

                XHTML.Element inContainer = new XHTML.Div(viewContainer);
                inContainer.Style.marginleft_len("10px");
                XHTML.RadioButton cbDetailed = new XHTML.RadioButton(inContainer, "cbView");
                cbDetailed.attrID = "cbDetailed";
                cbDetailed.Checked = false;
                cbDetailed.evtOnClick = "dvVocSubtotalByDate.style.display = 'none';";
                // This later assignment wins over the false set two lines up, so Detailed is the
                // default view, which matches the subtotal row starting hidden.
                cbDetailed.Checked = true;
                new XHTML.Label(inContainer, "Detailed");
                inContainer.AddBreak();
                XHTML.RadioButton cbSummary = new XHTML.RadioButton(inContainer, "cbView");
                cbSummary.attrID = "cbSummary";
                cbSummary.evtOnClick = "dvVocSubtotalByDate.style.display = 'block';";
                new XHTML.Label(inContainer, "Summary");
                inContainer.AddBreak();

                // The third option in the cbView group, identified on the client by the ID
                // cbAdvancedVOC.
                XHTML.RadioButton cbAdvanced = new XHTML.RadioButton(inContainer, "cbView");
                cbAdvanced.attrID = "cbAdvancedVOC";
                cbAdvanced.evtOnClick = "dvVocSubtotalByDate.style.display = 'none';";
                new XHTML.Label(inContainer, "Advanced");
                inContainer.AddBreak();
            }

            dvInfo.AddBreak();

            dvMainContainer.AddBreak();
            dvMainContainer.AddBreak();

            // The button bar is floated right at 90% width; its ID RLbtns is where the button
            // group script attaches.
            XHTML.Div btns = new XHTML.Div(dvMainContainer);
            btns.Style.textalign_right();
            btns.Style.float_right();
            btns.Style.width_pct(90);
            btns.Style.marginright_len("25px");

            btns.attrID = "RLbtns";
            XHTML.JSControl.ButtonGroup bgBtns = new XHTML.JSControl.ButtonGroup("Action");
            // Texts and actions are paired by array position: OK runs RCOK() and Cancel runs
            // RCCancel().
            bgBtns.SetButtonText(new string[] { "OK", "Cancel" });
            bgBtns.SetButtonAction(new string[] { "RCOK();", "RCCancel();" });
            doc.InitScripts.Add(bgBtns.GetScript(btns.ID));

            dvMainContainer.AddBreak();
            dvMainContainer.AddBreak();

            XHTML.Script sr = new XHTML.Script(null);
            // JavaScriptStringEncode escapes quotes and backslashes, so a name such as Painter's
            // Report stays one single-quoted literal. The assignment comes before IniatePage in
            // the same script so that the call sees $CurrentReport already set.
            sr.Append("$CurrentReport = '" + System.Web.HttpUtility.JavaScriptStringEncode(this.ld_CurrentReport) + "';");
            sr.Append("IniatePage();");
            // Queued after every selector and button script added above.
            doc.InitScripts.Add(sr);

            // The caller receives the fully built document; nothing else is cached on the page.
            return doc;
        }
    }
}

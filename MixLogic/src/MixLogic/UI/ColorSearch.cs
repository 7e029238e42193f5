/*
 * Renders the main color page as one XHTML document. Render adds styles and script resources,
 * writes a client ProductLookup table from Brands, then builds five screens into a hidden master
 * div (color search, variant selector, ratio favorites, ratio selector and mixing queues). When
 * State["appStart"] is set, it also chooses a client startup function. Search forms are described
 * as data by the nested SearchType, SearchTab and SearchEntryBox classes, and SearchType.Build
 * turns them into tabbed input strips while appending per-box clearing statements to the shared
 * _sbClearInput builder. Result grids are declared through BuildResults, which maps short width
 * codes to pixel widths, and every grid gets the user's stored widths and sort state through
 * AddGridPersistentData. Almost all behavior is left to client script; the C# side lays out
 * elements with fixed ids and queues init scripts that refer to those ids.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using MixLogicData;
using ColorDB;
using MixLogic;
using System.Text;
using PaintObject;
using XHTML;
using XHTML.JSControl;
using js;
using UniversalObject;
using ValtaDex.Ajax;
using Translation;

namespace MixLogic.UI
{
    /// <summary>
    /// Render takes the base page's document and hands it, with a hidden master div, to one builder
    /// per screen. The builders share two things: the document's InitScripts list, where their
    /// client scripts are queued in call order, and the _sbClearInput builder.
    /// </summary>
    public class ColorSearch : MainPage
    {
        /// <summary>
        /// Collects the JavaScript statements that empty each visible search box, across every
        /// SearchType.Build call of one render. BuildColorSearch wraps whatever it holds at that
        /// moment into the client ClearInputs function. The field is per instance, so each page
        /// object starts empty.
        /// </summary>
        private readonly StringBuilder _sbClearInput = new StringBuilder();
        /// <summary>
        /// Static, so shared by every ColorSearch for as long as the type stays loaded. The alert
        /// line for a failed variant descriptor load is written only into the first page that
        /// builds the descriptor; the flag then stays false and later pages only get the DisableCVD
        /// assignment.
        /// </summary>
        private static bool _alertCvdLoadFailure = true;
        /// <summary>
        /// Same once-only rule for the main Color On Display control in BuildUsageColorOnDisplay.
        /// Because the field is static, two users rendering pages one after the other share it, and
        /// only the first of them gets the alert.
        /// </summary>
        private static bool _alertCodLoadFailure = true;

        /// <summary>
        /// Pixel height of the large buttons on the variant screen. The same constant is also used
        /// as the width of the first column of the queue grid and of the ratio column of the
        /// ready-to-spray grid, so changing it moves those columns too.
        /// </summary>
        internal const int BigButtonHeight = 35;

        public ColorSearch() : base() { }

        /// <summary>
        /// True when any of the account's selected documentations has exactly this name, compared
        /// without regard to case. Unlike the next two properties, this is a whole-name comparison,
        /// so a longer name that only starts with the text does not match.
        /// </summary>
        public bool HasColorMapDocumentationSelected
        {
            get
            {

                // Returns at the first match. An empty documentation list leaves the loop at once
                // and gives false.
                foreach (caldafen.Documentation d in DocumentationsSelected)
                {
                    if (String.Compare(d.Name, "ColorMap", true) == 0)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Same exact, case-insensitive name test for the fan-deck documentation. The result
        /// switches the fan-deck column of the Fleet and Standards result grids between 90px (code
        /// M) and hidden (code H), and it is one of the three flags passed to the configured OEM
        /// width helpers.
        /// </summary>
        public bool HasColorMapFanDeckDocumentationSelected
        {
            get
            {

                foreach (caldafen.Documentation d in DocumentationsSelected)
                {
                    if (String.Compare(d.Name, "ColorMap FD", true) == 0)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// A prefix test, unlike the two above. String.Compare with start indexes and a length
        /// compares at most the first 14 characters of the name, ignoring case, so any name that
        /// begins with the literal matches. A name shorter than 14 characters is compared over its
        /// own length and then differs because it is shorter, so it never matches.
        /// </summary>
        public bool HasColorSpaceDocumentationSelected
        {
            get
            {

                foreach (caldafen.Documentation d in DocumentationsSelected)
                {
                    // 14 is the length of the literal, which makes the test exactly begins-with.
                    // For example, the literal followed by a space and any suffix still returns
                    // true.
                    if (String.Compare(d.Name, 0, "Color Universe", 0, 14, true) == 0)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Same begins-with test over 19 characters, the length of this literal. The result drives
        /// the selector column of the Fleet, Standards and OEM result grids in the same way as the
        /// two properties above.
        /// </summary>
        public bool HasColorScalaSelectorDocumentationSelected
        {
            get
            {

                foreach (caldafen.Documentation d in DocumentationsSelected)
                {
                    if (String.Compare(d.Name, 0, "ColorScala Selector", 0, 19, true) == 0)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Cache behind DocumentationsSelected; null means the list has not been loaded for this
        /// page object yet.
        /// </summary>
        private caldafen.DocumentationList _lstSelectedDocumentations = null;
        /// <summary>
        /// Shared source for all four Has... properties. The three result builders that test three
        /// of the flags during one render therefore trigger a single lookup.
        /// </summary>
        private caldafen.DocumentationList DocumentationsSelected
        {
            get
            {
                // Loads on first access only. If FillDocumentations returns null, the field stays
                // null, so the lookup is attempted again on the next access rather than cached.
                if (_lstSelectedDocumentations == null)
                {
                    // The manager comes from the application's manager factory, and the list is
                    // requested for the current account's GUID.
                    IUserData udManager = ApplicationManagement.ManagerFactory.GetManager();
                    _lstSelectedDocumentations = udManager.FillDocumentations(Account.GUID);
                }
                return _lstSelectedDocumentations;
            }
        }

        /// <summary>
        /// Describes one search input. Label is the caption, Name becomes the element id and name,
        /// LookupName is exposed to client script as luName, and Width holds the size derived from
        /// a short code. CreateSearchCriteriaStrip renders the box as a drop-down when Options is
        /// set, as a date picker when IsDate is set, and as a text box otherwise.
        /// </summary>
        public class SearchEntryBox
        {
            public string Label;
            public string Name;
            public string LookupName;
            public string Width;

            /// <summary>
            /// When not null, the box renders as a select whose first option is blank and
            /// preselected. Each string is used as both value and text. This check runs before
            /// IsDate, so options win over a date code.
            /// </summary>
            public string[] Options;
            /// <summary>
            /// Only has an effect together with LookupName MixedSince, CreatedSince or
            /// ActivitySince; then a Set as default button calling the matching client function is
            /// added after the box.
            /// </summary>
            public bool SaveAsDefault; 
            /// <summary>
            /// Set only by the d width code in the constructor. It matters only when Options is
            /// null.
            /// </summary>
            public bool IsDate;

            /// <summary>
            /// When set, the context is pushed on the current translator while the options are
            /// created, and the shorter Option constructor is used for each option.
            /// </summary>
            public Translation.TranslationContext TranslationContext;

            /// <summary>
            /// Width codes, in any case: m gives 10, s gives 4, l gives 20, x gives 30, h gives 0
            /// and d gives 20 and sets IsDate. Any other string is kept unchanged. For example, "M"
            /// yields Width "10", and "L" later becomes size 20 on a text box.
            /// </summary>
            public SearchEntryBox(string label, string name, string lookupName, string width)
            {
                Label = label;
                Name = name;
                LookupName = lookupName;

                // ToLower is called on width, so a null width is not accepted.
                switch (width.ToLower())
                {

                    case "m":
                        Width = "10";
                        break;

                    case "s":
                        Width = "4";
                        break;

                    case "l":
                        Width = "20";
                        break;

                    case "x":
                        Width = "30";
                        break;

                    // Width "0" marks a hidden box. CreateSearchCriteriaStrip hides it and leaves
                    // it out of both clear scripts, so its value survives Clear All.
                    case "h":
                        Width = "0";
                        break;

                    // Date boxes keep 20 as the picker's size attribute. IsDate is the only flag
                    // that this constructor sets.
                    case "d":
                        this.IsDate = true;
                        Width = "20";
                        break;

                    // Unknown codes pass through unchanged. For example, "15" stays "15" and
                    // becomes the text box's size attribute.
                    default:
                        Width = width;
                        break;
                }

            }
        }

        /// <summary>
        /// One search form made of tabs. ID is appended to the ids of the generated strip, panel
        /// and tab control, so several forms can live on one page without clashing.
        /// </summary>
        public class SearchType
        {
            /// <summary>
            /// Tabs in display order. Build creates one pane per tab in this order and sets the tab
            /// captions in the same order.
            /// </summary>
            public List<SearchTab> SearchTabs = new List<SearchTab>();

            public string ID;

            public SearchType(string id)
            {
                this.ID = id;
            }

            /// <summary>
            /// One tab of a form. Title is the caption, ID is used in the pane id (Search plus ID)
            /// and the button id (srchButton plus ID), and Boxes holds the inputs in render order.
            /// </summary>
            public class SearchTab
            {
                public List<SearchEntryBox> Boxes = new List<SearchEntryBox>();

                public string ID;
                public string Title;

                /// <summary>
                /// When true, the tab's strip gets a Select Criteria button and an onload script
                /// that applies the user's saved choice of visible boxes to the pane.
                /// </summary>
                public bool AllowUserSelect = false;

                /// <summary>
                /// AddRange stores the same box objects, so callers can still change a box through
                /// Boxes[n] after construction, as the Build... methods do. Build reads the boxes
                /// only when it runs.
                /// </summary>
                public SearchTab(string title, string id, params SearchEntryBox[] boxes)
                {
                    this.ID = id;
                    this.Title = title;

                    Boxes.AddRange(boxes);

                }
            }

            /// <summary>
            /// Produces a root div with a tab strip div and a panels div. For each tab it renders
            /// the input strip into its own pane and registers the pane with a client Tab control,
            /// then queues the Tab script. clearAllAction is appended to each tab's Clear All
            /// handler, sbClearInput receives the page-wide clearing lines, and dtCurrentDateTime
            /// sets the date-picker defaults. The root is returned unattached, and the caller adds
            /// it where it belongs.
            /// </summary>
            public Div Build(XHTMLDocument doc, string clearAllAction, StringBuilder sbClearInput, DateTime dtCurrentDateTime)
            {
                doc.AddScriptFromResource("Grid.js");

                Div dvRetVal = new Div(null);

                // The tab strip container is 23px high with a bottom border. Its id carries the
                // form ID, e.g. dvForTabsFleetSearch, and the Tab script is rendered into it.
                Div dvForTabs = new Div(dvRetVal);
                dvForTabs.Style.height_len("23px");
                dvForTabs.attrID = "dvForTabs" + ID;
                dvForTabs.Style.SetProperty("border-bottom", "solid 1px #919B9C");

                dvRetVal.attrID = "dvSearchMaster" + ID;

                // Holds one pane per tab, with 10px padding on every side and no border.
                Div dvpanels = new Div(dvRetVal);
                dvpanels.attrID = "dvForTabPanels" + ID;
                dvpanels.attrClass = "TabWorkArea";
                dvpanels.Style.paddingleft_len("10px");
                dvpanels.Style.paddingright_len("10px");
                dvpanels.Style.paddingtop_len("10px");
                dvpanels.Style.paddingbottom_len("10px");
                dvpanels.Style.SetProperty("border", "none");

                // The client tab control's name also carries the form ID, e.g. JSTabFleetSearch,
                // so each form gets a separate control.
                Tab jsTab = new Tab("JSTab" + ID);
                jsTab.MaxWidth = 125;

                List<string> TabText = new List<string>();

                // The n-th caption set below belongs to the n-th pane added here, because both
                // follow SearchTabs order. Reordering one without the other mislabels the tabs.
                foreach (SearchTab t in SearchTabs)
                {
                    TabText.Add(t.Title);

                    Div dvSearchPane = new Div(dvpanels);
                    dvSearchPane.attrID = "Search" + t.ID;

                    // Each tab's search button id is srchButton plus the tab ID, e.g.
                    // srchButtonFleetCompany, and its Clear All button adds _ClearAll to that id.
                    CreateSearchCriteriaStrip(doc, t.AllowUserSelect, "srchButton" + t.ID, dvSearchPane, clearAllAction, sbClearInput, dtCurrentDateTime, t.Boxes.ToArray());
                    jsTab.AddPane(dvSearchPane.ID);
                }

                // Captions are set after all panes are registered, as one array in tab order.
                jsTab.SetTabText(TabText.ToArray());

                // The tab control's script is queued to run at page initialization and targets the
                // strip div by id.
                doc.InitScripts.Add(jsTab.GetScript(dvForTabs.ID));

                // Only the strip is hidden. The panes are still built and registered with the Tab
                // control.
                if (MixLogicConfiguration.HideSearchTabs)
                {
                    dvForTabs.Style.display_none();
                }

                return dvRetVal;
            }

            /// <summary>
            /// Renders one tab's inputs into dv as inline-block spans, each with a label above its
            /// input, followed by Search, an optional Select Criteria and Clear All buttons. Two
            /// scripts are built at once. sbDefaultSearchString is local to this tab and becomes
            /// the Clear All handler. sbClearInput is shared across forms and receives only the
            /// clearing lines.
            /// </summary>
            private static void CreateSearchCriteriaStrip(XHTMLDocument doc, bool allowSelect, string srchButtonId, Div dv, string clearAction, StringBuilder sbClearInput, DateTime dtCurrentDateTime, params SearchEntryBox[] boxes)
            {
                // Body of this tab's Clear All handler. It holds, in order, an optional
                // SetInputFocus call, one clearing line per visible box, and clearAction.
                StringBuilder sbDefaultSearchString = new StringBuilder();

                List<string> label = new List<string>();
                List<string> name = new List<string>();

                foreach (SearchEntryBox box in boxes)
                {
                    label.Add(box.Label);
                    name.Add(box.Name);

                    // Every box becomes a span marked with the JS properties issearchbox,
                    // searchboxname (the raw label) and searchboxlabel (the label passed through
                    // trx), so client script can identify the search boxes inside a pane.
                    Span singleSearchBox = new Span(dv);
                    singleSearchBox.Style.SetProperty("display", "inline-block");

                    // Spans default to 110px. The listed names get 200px: product category and
                    // line, any name containing OTOP, measurement status and the two work order
                    // numbers. IndexOf is case-sensitive, so only an uppercase OTOP counts.
                    singleSearchBox.Style.width_len("110px");
                    if ((box.Name == "bsProductCategory" || box.Name == "bsProductLine") || box.Name.IndexOf("OTOP") >= 0 || box.Name == "mmStatus" || box.Name == "bsWorkOrderNumber" || box.Name == "asWorkOrderNumber")
                    {
                        singleSearchBox.Style.width_len("200px");
                    }

                    singleSearchBox.SetJSProperty("issearchbox", "true");
                    singleSearchBox.SetJSProperty("searchboxname", box.Label);
                    singleSearchBox.SetJSProperty("searchboxlabel", box.Label.trx());

                    Div searchLabel = new Div(singleSearchBox);
                    searchLabel.Style.width_len("100px");
                    // Labels get 190px for the same names except the two work order numbers. Their
                    // text box is widened separately below while the label stays at 100px.
                    if (box.Name == "bsProductCategory" || box.Name == "bsProductLine" || box.Name.IndexOf("OTOP") >= 0 || box.Name == "mmStatus")
                    {
                        searchLabel.Style.width_len("190px");
                    }

                    // The label id is the box name plus _Label. Ellipsis styling cuts long
                    // captions to one line, and the title attribute shows the full translated
                    // caption on hover.
                    Label lblSearch = new Label(searchLabel, box.Label);
                    lblSearch.attrID = box.Name + "_Label";
                    lblSearch.Style.display_block();
                    lblSearch.Style.width_pct(100.0);
                    lblSearch.Style.overflow_hidden();
                    lblSearch.Style.SetProperty("text-overflow", "ellipsis");
                    lblSearch.Style.whitespace_nowrap();
                    lblSearch.SetAttribute("title", box.Label.trx());

                    // Options take precedence over IsDate and over the text box. A box that has
                    // both options and a date code therefore renders as a select.
                    if (box.Options != null)
                    {
                        Select ddlSearch = new Select(singleSearchBox, box.Name);
                        ddlSearch.Style.width_len("105px");
                        if (box.Name == "bsProductCategory" || box.Name == "bsProductLine" || box.Name.IndexOf("OTOP") >= 0 || box.Name == "mmStatus")
                        {
                            ddlSearch.Style.width_len("190px");
                        }

                        // luName carries the lookup key and DisplayName the caption. Every input
                        // type gets these two properties so client code can read any box the same
                        // way.
                        ddlSearch.SetJSProperty("luName", box.LookupName);
                        ddlSearch.SetJSProperty("DisplayName", box.Label);
                        ddlSearch.Style.paddingright_len("0px");

                        // A blank first option is preselected, so the select starts empty, and the
                        // clearing line's value = '' returns it to that blank entry.
                        new Option(ddlSearch, ddlSearch.ID, string.Empty, string.Empty).Selected = true;

                        // The push happens only when a context is given and is paired with the pop
                        // after the loop, so the translator's context stack is left as it was
                        // found.
                        if (box.TranslationContext != null)
                            Translator.CurrentTranslator.PushTranslationContext(box.TranslationContext);

                        // Without a context, the five-argument Option constructor with false is
                        // used. With a context, the four-argument form is used while that context
                        // is active.
                        foreach (string opt in box.Options)
                        {
                            if (box.TranslationContext == null)
                                new Option(ddlSearch, ddlSearch.ID, opt, opt, false);
                            else
                                new Option(ddlSearch, ddlSearch.ID, opt, opt);
                        }
                        if (box.TranslationContext != null)
                            Translator.CurrentTranslator.PopTranslationContext();
                    }
                    else if (box.IsDate)
                    {

                        // The picker id is the name before the first dot, e.g.
                        // "pmdFromDate.USDate" gives "pmdFromDate". The default date is 7 days
                        // before the session's local date, and the selectable years run from 1990
                        // to the current year.
                        DatePicker dtDate = new DatePicker(doc, singleSearchBox, box.Name.Split('.')[0], dtCurrentDateTime.AddDays(-7), 1990, dtCurrentDateTime.Year, true, false, null);

                        // The picker gets the same maxlength, size and lookup properties as a text
                        // box. Its HiUsDate element also receives luName, so both parts carry the
                        // lookup key.
                        dtDate.SetAttribute("maxlength", "50");
                        dtDate.SetAttribute("size", box.Width);
                        dtDate.SetJSProperty("luName", box.LookupName);
                        dtDate.SetJSProperty("DisplayName", box.Label);
                        dtDate.HiUsDate.SetJSProperty("luName", box.LookupName);

                    }
                    else
                    {
                        // A plain text box whose id and name are box.Name.
                        TextInput txtSearch = new TextInput(singleSearchBox, box.Name);

                        // The two work order boxes are 190px to fit their 200px span; every other
                        // text box is 100px.
                        if (box.Name == "bsWorkOrderNumber" || box.Name == "asWorkOrderNumber")
                        {
                            txtSearch.Style.width_len("190px");
                        }
                        else
                        {
                            txtSearch.Style.width_len("100px");
                        }
                        // At most 50 characters can be typed. The size attribute comes from the
                        // width code, e.g. "L" gives size 20.
                        txtSearch.SetAttribute("maxlength", "50");
                        txtSearch.SetAttribute("size", box.Width);
                        txtSearch.SetJSProperty("luName", box.LookupName);
                        txtSearch.SetJSProperty("DisplayName", box.Label);


                        // The test covers the whole builder, so the focus call is added only when
                        // no earlier box of this tab has appended anything. For example, the fleet
                        // company tab starts with a text box and focuses it. The past-mix Basic
                        // tab starts with a select whose clearing line is already present, so no
                        // box there gets focus. Only hidden boxes append nothing.
                        if (sbDefaultSearchString.Length == 0)
                        {
                            // The element id is written as a bare script identifier, not as a
                            // quoted string, and the call is placed at the very start of the Clear
                            // All body.
                            string s = "SetInputFocus(" + txtSearch.ID + ");\r\n";
                            sbDefaultSearchString.Append(s);
                        }
                    }

                    // Boxes with Width "0" (code h) get no clearing line and are hidden. Every
                    // other box adds the same line to this tab's Clear All body and to the
                    // page-wide builder. The line skips any element whose NeverClear property is
                    // true, which gives client code a way to protect a field.
                    if (box.Width != "0")
                    {
                        // The default form uses the name as a script identifier, e.g. if
                        // (!mmMake.NeverClear) mmMake.value = '';.
                        string s = string.Format("if (!{0}.NeverClear) {0}.value = '';\r\n", box.Name);
                        // A dot would turn that identifier into a property access, so dotted names
                        // (the date boxes, e.g. pmdFromDate.USDate) are looked up with
                        // getElementById instead. The element whose id is the first name part plus
                        // .inputForDate (pmdFromDate.inputForDate) is cleared as well, giving two
                        // lines for each date box.
                        if (box.Name.IndexOf(".") >= 0)
                        {
                            string[] ss = box.Name.Split('.');
                            s = string.Format("if (!{0}.NeverClear) {0}.value = '';\r\n", String.Format("document.getElementById('{0}')", box.Name));
                            s += string.Format("if (!{0}.NeverClear) {0}.value = '';\r\n", String.Format("document.getElementById('{0}')", ss[0] + ".inputForDate"));

                        }
                        sbDefaultSearchString.Append(s);
                        sbClearInput.Append(s);
                    }
                    else
                    {
                        // Hidden boxes are still rendered with their input, so they keep their
                        // value but are out of view and outside every clear script.
                        singleSearchBox.Style.display_none();
                    }

                    // Only the three period lookups flagged SaveAsDefault get a Set as default
                    // button, each calling its own client function. The button's id is set to
                    // box.Name.
                    if (box.LookupName == "MixedSince" && box.SaveAsDefault)
                    {
                        Button save = new Button(dv, "Set as default");
                        save.attrID = box.Name;
                        save.evtOnClick = "SetMixDefaultTime();";
                    }
                    else if (box.LookupName == "CreatedSince" && box.SaveAsDefault)
                    {
                        Button save = new Button(dv, "Set as default");
                        save.attrID = box.Name;
                        save.evtOnClick = "SetWODefaultTime();";
                    }
                    else if (box.LookupName == "ActivitySince" && box.SaveAsDefault)
                    {
                        Button save = new Button(dv, "Set as default");
                        save.attrID = box.Name;
                        save.evtOnClick = "SetMeasureDefaultTime();";
                    }
                }

                // clearAction comes last, after all clearing lines. For the color forms it is
                // ClearGrids();.
                sbDefaultSearchString.Append(clearAction);

                // ClearCall holds the script string ClearGrids(true); as a JS property of the
                // search button.
                Element srchButton = new Button(dv, "Search");
                srchButton.attrID = srchButtonId;
                srchButton.SetJSProperty("ClearCall", "ClearGrids(true);");

                // For tabs with AllowUserSelect, the button stores the pane id in
                // userselectcriteria. A per-pane onload function reads the user's saved value for
                // that id, treats null as an empty string, splits it on commas and passes the list
                // to SetSearchBoxVisibility.
                if (allowSelect)
                {
                    Button selectCriteria = new Button(dv, "Select Criteria");
                    selectCriteria.Style.width_len("85px");
                    selectCriteria.SetJSProperty("userselectcriteria", dv.ID);
                    selectCriteria.evtOnClick = "ShowSelectCriteria();";



                    // The function name includes dv.ID, so each pane gets its own initializer,
                    // e.g. InitUserSearchCriteria_SearchFleetAdvancedSearching for the fleet
                    // advanced tab.
                    Script s = new Script(dv);
                    s.Append("function InitUserSearchCriteria_" + dv.ID + "() {");
                    s.Append("var t = GetUserPersistentData('" + dv.ID + "');");
                    s.Append("if (t == null) t = '';");
                    s.Append("SetSearchBoxVisibility(gebi('" + dv.ID + "'), t.split(','));");
                    s.Append("}");
                    s.Append("window.attachEvent('onload',InitUserSearchCriteria_" + dv.ID + ");");

                }

                // The Clear All button's id is the search button id plus _ClearAll, and the script
                // below attaches the tab's collected body as its click handler through
                // attachEvent.
                Element btnClearAll = new Button(dv, "Clear All");
                btnClearAll.attrID = srchButtonId + "_ClearAll";
                Script scrptClearSearch = new Script(dv);
                // Written after the loop and after clearAction is appended, so the handler sees
                // the complete body. The button is again referred to by its bare id.
                scrptClearSearch.Append("\r\n" + srchButtonId + "_ClearAll.attachEvent('onclick', function() {\r\n" + sbDefaultSearchString.ToString() + "});\r\n");
            }

        }


        /// <summary>
        /// Builds the hidden mixing-queue screen. It has a 150px action column (an optional logout
        /// menu, an empty Search window and the queue Actions window) and a work area holding a
        /// title, a divider and the QueueMixGrid. The column, the work area and the grid container
        /// are each registered with AddResizeElement in one init script.
        /// </summary>
        public void BuildMixingQueues(XHTMLDocument doc, Element dvMaster)
        {

            // Collects this screen's resize registrations. It is added to InitScripts before
            // anything is appended to it.
            Script scrpt = new Script(null);
            doc.InitScripts.Add(scrpt);


            Div dvMixingQueues = new Div(dvMaster);
            dvMixingQueues.attrID = "MixingQueueMaster";
            dvMixingQueues.Style.display_none();
            dvMixingQueues.SetJSProperty("fullheight", "true");

            scrpt.Append("AddResizeElement(document.getElementById('" + dvMixingQueues.ID + "'));");



            Div actionWindows = new Div(dvMixingQueues);
            actionWindows.Style.float_left();
            actionWindows.Style.width_len("150px");
            actionWindows.attrID = "MixingQueueActionWindows";
            actionWindows.Style.SetProperty("border-right", "solid 1px #c7bf87");
            actionWindows.Style.float_left();
            actionWindows.Style.left_len("0px");
            actionWindows.SetAttribute("fullheight", true);
            actionWindows.Style.backgroundColor_rgb("White");
            actionWindows.Style.SetProperty("border-right", "solid 1px #c7bf87");
            actionWindows.SetAttribute("fullheight", true);

            scrpt.Append("AddResizeElement(document.getElementById('" + actionWindows.ID + "'));");

            // When configuration supplies a Queue menu, it gets a Logout item that passes the
            // session user's GUID. Each \\' pair produces a backslash and quote, an escaped quote
            // inside the generated script string.
            ActionWindow awLogout = MixLogicConfiguration.ActionWindowMenu("Queue");

            if (awLogout != null)
            {
                ActionWindow.ActionWindowItem logout = new ActionWindow.ActionWindowItem("awiMMLogoutQueue", "Logout", string.Empty, "DoLogout(\\'" + PageState.SessionInformation.UserGUID + "\\');");
                awLogout.Items.Add(logout);
                Script sLogout = awLogout.GetScript(actionWindows.ID);
                doc.InitScripts.Add(sLogout);
            }




            // The Search window gets no items here; only its script is queued into the action
            // column.
            ActionWindow awSearch = new ActionWindow("Search", "awMixingQueueSearch");
            doc.InitScripts.Add(awSearch.GetScript(actionWindows.ID));

            ActionWindow awMixingQueueActions = new ActionWindow("Actions", "awMixingQueueActions");
            // Each of these items receives awMixingQueueActions in its constructor instead of
            // being added with Items.Add. The variable is reused, and only the Start A Mix item is
            // changed afterwards. The entries with two true arguments are the group titles Queued
            // Mix Actions and General Actions.
            ActionWindow.ActionWindowItem iQueueActions = new ActionWindow.ActionWindowItem("QueueMixActions", "Queued Mix Actions", string.Empty, String.Empty, true, true, awMixingQueueActions);
            iQueueActions = new ActionWindow.ActionWindowItem("QueueMixStartMix", "Start A Mix", string.Empty, "window.MIXLOGIC.MixingQueue.StartMix();", true, awMixingQueueActions);
            // Users without the StartMix role right get Start A Mix both hidden and marked
            // NeverShow.
            if (!User.Settings.RoleAuthorizationSetting.StartMix)
            {
                iQueueActions.IsVisible = false;
                iQueueActions.NeverShow = true;
            }
            iQueueActions = new ActionWindow.ActionWindowItem("QueueMixChangeMixAmount", "Change Mix Amount", string.Empty, "QueueMixGetMixAmount()", true, awMixingQueueActions);
            iQueueActions = new ActionWindow.ActionWindowItem("QueueMixEditDetails", "Edit Details", string.Empty, string.Empty, true, awMixingQueueActions);
            iQueueActions = new ActionWindow.ActionWindowItem("QueueMixChangeBillingInformation", "Reassign Billing Information", string.Empty, "QueueChangeBillingInformation()", true, awMixingQueueActions);
            iQueueActions = new ActionWindow.ActionWindowItem("QueueMixCancelQueuedMix", "Cancel Queued Mix", string.Empty, String.Empty, true, awMixingQueueActions);
            iQueueActions = new ActionWindow.ActionWindowItem("QueueMixViewMessage", "View Message", string.Empty, "ViewMixMessage()", true, awMixingQueueActions);
            iQueueActions = new ActionWindow.ActionWindowItem("QueueMixGeneralActions", "General Actions", string.Empty, String.Empty, true, true, awMixingQueueActions);
            iQueueActions = new ActionWindow.ActionWindowItem("QueueMixSetAsDefaultQueue", "Set as Default Queue", string.Empty, String.Empty, true, awMixingQueueActions);
            iQueueActions = new ActionWindow.ActionWindowItem("QueueMixRefreshScreen", "Refresh", string.Empty, String.Empty, true, awMixingQueueActions);

            doc.InitScripts.Add(awMixingQueueActions.GetScript(actionWindows.ID));




            // The work area uses the same geometry as the color search work area: left 149px, a
            // 5000px starting width and widthadjust 155. It is registered for resizing below.
            Div dvWorkArea = new Div(dvMixingQueues);
            dvWorkArea.attrID = "QueueMixWorkArea";

            dvWorkArea.Style.left_len("149px");
            dvWorkArea.Style.width_len("5000px");
            dvWorkArea.SetAttribute("widthadjust", "155");
            dvWorkArea.Style.backgroundColor_rgb("" + MixLogicConfiguration.BackgroundColor + "");
            dvWorkArea.Style.float_left();
            dvWorkArea.SetJSProperty("fullheight", "true");

            scrpt.Append("AddResizeElement(document.getElementById('" + dvWorkArea.ID + "'));");


            Element mixTitle = new Div(dvWorkArea);
            mixTitle.attrClass = "InfoTitle";
            mixTitle.Style.width_pct(100.0);
            mixTitle.attrID = "QueueMixTitle";
            mixTitle.AddInternalText("Queue Name");




            dvWorkArea.AddElement(Divider.HorizontalDivider);




            Div dvResultsExpanderDiv = new Div(dvWorkArea);
            dvResultsExpanderDiv.attrID = "QueueMixDivForGrid";
            dvResultsExpanderDiv.SetJSProperty("heightless", "0");

            scrpt.Append("AddResizeElement(document.getElementById('" + dvResultsExpanderDiv.ID + "'));");



            // The queue grid has twelve headers and twelve widths in the same order. The first
            // column is BigButtonHeight (35) wide, and Creation Date and Creator get width 0.
            // Sorting is switched off and no border is drawn.
            Grid gResults = new Grid("QueueMixGrid", true);
            gResults.SetColumnHeaders(new string[] { " Message", "Mix Description", "Layer", "Mix Product", "Amount", "Unit", "Mix Type", "Work Order", "Color Code", "Fenbelix Code", "Creation Date", "Creator" });
            gResults.SetWidths(new int[] { BigButtonHeight, 210, 49, 140, 70, 70, 140, 70, 70, 70, 0, 0 });
            gResults.AbsoluteNoSorting = true;
            gResults.ShowBorder = false;
            // Stored preferences are keyed by the grid name, so these come from
            // QueueMixGridSuperGridWidths and its three sibling keys.
            AddGridPersistentData(doc, gResults);
            doc.InitScripts.Add(gResults.GetScript(dvResultsExpanderDiv.ID));




        }


        /// <summary>
        /// Overload for entries of the form code, tab, header. For example, "SF\t Color Chip" gives
        /// width code SF and header " Color Chip".
        /// </summary>
        public void BuildResults(string name, Div dvResults, XHTMLDocument doc, string[] headersTabWidths)
        {
            List<string> headers = new List<string>();
            List<string> widths = new List<string>();

            foreach (string ss in headersTabWidths)
            {
                // Every entry must contain a tab: index 1 of the split is read, and an entry
                // without one fails there.
                string[] sss = ss.Split('\t');

                headers.Add(sss[0]);
                widths.Add(sss[1]);
            }

            // Despite the local names, headers collects the first part (the width code) and widths
            // the second (the header text). They are passed in that order, which matches the other
            // overload's widths-then-headers parameters, so the pairing comes out right.
            BuildResults(name, dvResults, doc, headers.ToArray(), widths.ToArray());
        }

        /// <summary>
        /// Creates a div whose id is name, and a grid named name plus Grid inside it. Each column's
        /// width code becomes a pixel width, a fixed flag and a hide-disable flag. Widths are read
        /// by header index, so widths must have at least as many entries as headers, and extra
        /// codes are ignored.
        /// </summary>
        public void BuildResults(string name, Div dvResults, XHTMLDocument doc, string[] widths, string[] headers)
        {
            Div dvForResults = new Div(dvResults);
            dvForResults.attrID = name;

            Grid gResults = new Grid(name + "Grid", true);
            gResults.ShowBorder = false;

            gResults.SetColumnHeaders(headers);

            // Both arrays follow the header count. disableHides is set by a T in the code and is
            // passed to SetDisableHides.
            int[] iwidths = new int[headers.Length];
            bool[] disableHides = new bool[headers.Length];

            for (int i = 0; i < iwidths.Length; i++)
            {
                // Defaults are 75px, not fixed, hides allowed. A code the switch does not know
                // keeps these values, e.g. "" or "Q" gives a 75px free column.
                int w = 75;
                bool fixedWidth = false;
                disableHides[i] = false;

                // A T anywhere in the code sets the flag and is removed, e.g. "LT" becomes "L"
                // (120px) with hides disabled and "XT" becomes "X" (180px). Only an uppercase T is
                // recognized, and the caller's array element is rewritten in place.
                if (widths[i].IndexOf("T") >= 0)
                {
                    disableHides[i] = true;
                    widths[i] = widths[i].Replace("T", string.Empty);
                }

                // Sizes are s 32, m 90, l 120, x 180 and h 0. An f suffix also marks the column
                // fixed, e.g. "SF" is 32px fixed and "HF" a fixed zero-width column. Matching
                // ignores case.
                switch (widths[i].ToLower())
                {
                    case "s":
                        w = 32;
                        break;
                    case "m":
                        w = 90;
                        break;
                    case "l":
                        w = 120;
                        break;
                    case "x":
                        w = 180;
                        break;
                    case "sf":
                        w = 32;
                        fixedWidth = true;
                        break;
                    case "mf":
                        w = 90;
                        fixedWidth = true;
                        break;
                    case "lf":
                        w = 120;
                        fixedWidth = true;
                        break;
                    case "xf":
                        w = 180;
                        fixedWidth = true;
                        break;
                    case "hf":
                        w = 0;
                        fixedWidth = true;
                        break;
                    case "h":
                        w = 0;
                        break;
                }
                // The same index i fills the width, the fixed flag and, above, the hide flag, so
                // all three stay aligned with the headers.
                iwidths[i] = w;

                gResults.Fixed[i] = fixedWidth;
            }

            // Widths and hide flags are applied after the loop. Then the stored preferences and
            // the grid script are queued, with the grid rendered into the div created above.
            gResults.SetWidths(iwidths);
            gResults.SetDisableHides(disableHides);
            AddGridPersistentData(doc, gResults);

            doc.InitScripts.Add(gResults.GetScript(dvForResults.ID));
        }

        /// <summary>
        /// Extends the base document: it sets the title and styles, adds the client script
        /// resources and the ProductLookup data, fills the hidden MasterDiv with the five screens,
        /// and finally adds the startup hook when one is requested.
        /// </summary>
        public override IDocument Render()
        {
            XHTMLDocument doc = (XHTMLDocument)base.Render();

            doc.UseFadeIn = false;

            doc.Title = (trx)MixLogicConfiguration.ApplicationTitle;

            doc.AddInternalStyle(MixLogicConfiguration.InfoTitleStyle);

            // Three-column layout classes used by the variant selector. The left column is 154px
            // and the right 250px with a 1px left border, and the center's margins of 154px and
            // 253px keep it between them.
            doc.AddInternalStyle(".leftContent { position: absolute; width: 154px;  background-color: white; padding-right: 0px;}");
            doc.AddInternalStyle(".centerContent { margin-left: 154px; margin-right: 253px; position: absolute; }");
            doc.AddInternalStyle(".rightContent {position: absolute; width: 250px; right: 0px; border-left: solid 1px #c7bf87;}");
            // Every select defaults to 100px through the internal stylesheet. The inline widths
            // set on individual selects elsewhere take precedence over it.
            doc.AddInternalStyle("select { width: 100px;}");

            doc.AddScriptFromResource("GE.js");
            doc.AddScriptFromResource("Search.js");
            doc.AddScriptFromResource("CheckSetting.js");
            doc.AddScriptFromResource("ActionWindow.js");
            doc.AddScriptFromResource("Tab.js");

            // The master container starts with display none, is white and takes the full page
            // height. Every screen builder adds its screen into it.
            Div masterWindow = new Div(null);
            masterWindow.attrID = "MasterDiv";
            masterWindow.Style.display_none();
            doc.AddElement(masterWindow);
            masterWindow.Style.backgroundColor_rgb("White");
            masterWindow.Style.height_pct(100.0);

            // Builds the client ProductLookup array, with one object per product family of every
            // brand. Each object holds the family's name, short name, product number and a list of
            // profiles.
            Script sLeft = new Script(null);
            doc.InitScripts.Add(sLeft);

            sLeft.Append("var ProductLookup = new Array();");
            foreach (Brand b in Brands)
            {
                for (int i = 0; i < b.Families.Count; i++)
                {
                    // tmp and profile are declared again on each pass. In JavaScript a repeated
                    // var just reassigns, so each pass builds a fresh object before it is pushed.
                    sLeft.Append("var tmp = new Object();");
                    // Name and short name pass through js.JString before being placed inside
                    // single quotes; the product number is inserted as it is.
                    sLeft.Append("tmp.ProductName = '" + (js.JString)b.Families[i].Name + "';");
                    sLeft.Append("tmp.ProductShortName = '" + (js.JString)b.Families[i].ShortName + "';");
                    sLeft.Append("tmp.ProductNr = '" + b.Families[i].ProductNumber + "';");
                    sLeft.Append("tmp.ProfileList = new Array();");

                    // Profile is a comma-separated list. Empty entries, such as the middle one in
                    // "A,,B" or one after a trailing comma, are skipped.
                    string[] profiles = b.Families[i].Profile.Split(',');

                    foreach (string profile in profiles)
                    {
                        if (!string.IsNullOrEmpty(profile))
                        {
                            sLeft.Append("var profile = new Object();");

                            // Each profile keeps its untranslated text as English and its
                            // translation as Trx. The translation is made under the product
                            // specification context, which is pushed and popped around each single
                            // conversion.
                            sLeft.Append("profile.English" + " = '" + (js.JString)profile + "';");
                            Translator.CurrentTranslator.PushTranslationContext(new TranslationContext("UI.PRODUCTSPECIFICATION.ALL"));
                            sLeft.Append("profile.Trx" + " ='" + (js.JString)((trx)profile).ToString() + "';");
                            Translator.CurrentTranslator.PopTranslationContext();
                            sLeft.Append("tmp.ProfileList.push(profile);");
                        }
                    }
                    sLeft.Append("ProductLookup.push(tmp);");
                }
            }

            // Order matters for _sbClearInput. BuildColorSearch writes ClearInputs from the
            // builder as it stands at that point. The clearing lines that BuildFavoriteRatios
            // appends afterwards therefore reach only its own Clear All handler, not ClearInputs.
            BuildColorSearch(doc, masterWindow);          
            BuildVariantSelector(doc, masterWindow);      
            BuildFavoriteRatios(doc, masterWindow);       
            BuildRatioSelector(doc, masterWindow);        
            BuildMixingQueues(doc, masterWindow);        

            // An empty appStart adds no startup script. A null value would differ from
            // String.Empty and reach the default case, OpenColors.
            if (State["appStart"] != String.Empty)
            {
                InjectAppStartScript(doc, State["appStart"]);
            }


            return doc;
        }

        /// <summary>
        /// When Color On Display is enabled, adds a full-size div holding the codRelated object. It
        /// also adds an init script that adds three icons and turns on the icon bar, and three
        /// event scripts that forward the object's events to client functions. When the setting is
        /// off, nothing is added and codRelated does not exist on the page.
        /// </summary>
        private static void BuildRelatedColorOnDisplay(string name, Div dvResults, XHTMLDocument doc)
        {
            if (!MixLogicSettings.Settings.gs.ColorOnDisplayEnabled)
            {
                return;
            }

            Element cod = new Div(dvResults);
            cod.attrID = name;

            cod.Style.backgroundColor_rgb("orange");
            cod.Style.width_100pct();
            cod.Style.height_pct(100.0);

            // The object is created from its class id and given its params inline: empty text, the
            // first info line and six info lines shown.
            cod.AddInternalHTML("<object id=\"codRelated\" classid=\"clsid:DF071220-1736-4F2F-B1DB-851D2783FC14\" width=\"100%\" height=\"100%\" VIEWASTEXT><param name=\"EmptyText\" value=\"No Results\"/>" +
                                "<param name=\"InfoLinesStart\" value=\"0\"/>" +
                                "<param name=\"InfoLinesDisplayed\" value=\"6\"/>" +
                                "</object>");

            // The init code runs only while DisableCOD is false, and it sets DisableCOD to true
            // when any call fails. DisableCOD is declared by a script that BuildColorSearch adds
            // to the document before it calls this method.
            Script s = new Script(null);
            s.Append("if (!DisableCOD) {");
            s.Append("  try {");
            s.Append("    codRelated.AddIcon('images/codownvariant.png');\r\n");
            s.Append("    codRelated.AddIcon('images/codvariant.png');\r\n");
            s.Append("    codRelated.AddIcon('images/cmbcolor.png');\r\n");
            s.Append("    codRelated.IconBar = true;\r\n");
            s.Append("  } catch (ex) { DisableCOD = true; }");
            s.Append("}");
            doc.AddElement(s);

            // The script element's for and event attributes bind the body to an event of the named
            // object. The msg argument is received but not passed on to the client handler.
            s = new Script(null);
            s.SetAttribute("for", "codRelated");
            s.SetAttribute("event", "SelectionChanged(msg)");
            s.Append("codRelated_SelectionChanged();");
            doc.AddElement(s);

            s = new Script(null);
            s.SetAttribute("for", "codRelated");
            s.SetAttribute("event", "ChoiceMade(msg)");
            s.Append("codRelated_ChoiceMade();");
            doc.AddElement(s);

            s = new Script(null);
            s.SetAttribute("for", "codRelated");
            s.SetAttribute("event", "InspectedSelectionChanged(msg)");
            s.Append("codRelated_InspectedSelectionChanged();");
            doc.AddElement(s);
        }

        /// <summary>
        /// Same structure as BuildRelatedColorOnDisplay, for the main control codMain, with two
        /// differences. Its init is not guarded by DisableCOD, and it can carry a one-time alert on
        /// failure.
        /// </summary>
        private static void BuildUsageColorOnDisplay(string name, Div dvResults, XHTMLDocument doc)
        {
            if (!MixLogicSettings.Settings.gs.ColorOnDisplayEnabled)
            {
                return;
            }

            Element cod = new Div(dvResults);
            cod.attrID = name;

            cod.Style.backgroundColor_rgb("blue");
            cod.Style.width_100pct();
            cod.Style.height_pct(100.0);

            cod.AddInternalHTML("<object id=\"codMain\" classid=\"clsid:DF071220-1736-4F2F-B1DB-851D2783FC14\" width=\"100%\" height=\"100%\" VIEWASTEXT><param name=\"EmptyText\" value=\"No Results\"/>" +
                                "<param name=\"InfoLinesStart\" value=\"0\"/>" +
                                "<param name=\"InfoLinesDisplayed\" value=\"6\"/>" +
                                "</object>");

            // The try wraps the icon setup. Any failure sets DisableCOD to true, which also blocks
            // the related control's init when that script runs after this one.
            Script s = new Script(null);
            s.Append("try {");
            s.Append("  codMain.AddIcon('images/codownvariant.png');\r\n");
            s.Append("  codMain.AddIcon('images/codvariant.png');\r\n");
            s.Append("  codMain.AddIcon('images/cmbcolor.png');\r\n");
            s.Append("  codMain.IconBar = true;\r\n");
            s.Append("} catch (ex) {\r\n");
            // The static flag means the alert line is written once per loaded type. The first
            // render that reaches this point includes it and clears the flag, and later renders
            // only set DisableCOD.
            if (_alertCodLoadFailure)
            {
                s.Append("  alert('Failed to load Color On Display');\r\n");
                _alertCodLoadFailure = false;
            }

            s.Append("  DisableCOD = true; \r\n");
            s.Append("}\r\n");
            doc.AddElement(s);

            s = new Script(null);
            s.SetAttribute("for", "codMain");
            s.SetAttribute("event", "SelectionChanged(msg)");
            s.Append("codMain_SelectionChanged();");
            doc.AddElement(s);

            s = new Script(null);
            s.SetAttribute("for", "codMain");
            s.SetAttribute("event", "ChoiceMade(msg)");
            s.Append("codMain_ChoiceMade();");
            doc.AddElement(s);

            s = new Script(null);
            s.SetAttribute("for", "codMain");
            s.SetAttribute("event", "InspectedSelectionChanged(msg)");
            s.Append("codMain_InspectedSelectionChanged();");
            doc.AddElement(s);
        }

        /// <summary>
        /// Reads four stored preferences for the current user, each keyed by the grid name plus a
        /// suffix. It writes them into the client $UserPersistentData map under the same keys at
        /// initialization. For the grid named variants, the keys are variantsSuperGridWidths,
        /// variantsSuperGridSortOrder, variantsSuperGridSortColumn and variantsSuperGridOrder.
        /// </summary>
        private void AddGridPersistentData(XHTMLDocument doc, Grid g)
        {
            // Values are fetched by User.GUID, so every user has separate stored layouts for each
            // grid name.
            string widths = GetUserPreference.GetPreferenceValue(User.GUID, g.Name + "SuperGridWidths");
            string sortOrder = GetUserPreference.GetPreferenceValue(User.GUID, g.Name + "SuperGridSortOrder");
            string sortColumn = GetUserPreference.GetPreferenceValue(User.GUID, g.Name + "SuperGridSortColumn");
            string order = GetUserPreference.GetPreferenceValue(User.GUID, g.Name + "SuperGridOrder");

            Script s = new Script(null);
            doc.InitScripts.Add(s);

            // Each value is placed between single quotes exactly as returned. string.Format writes
            // a null argument as an empty string, giving ''.
            s.Append(string.Format("$UserPersistentData['{0}'] = '{1}';", g.Name + "SuperGridWidths", widths));
            s.Append(string.Format("$UserPersistentData['{0}'] = '{1}';", g.Name + "SuperGridSortOrder", sortOrder));
            s.Append(string.Format("$UserPersistentData['{0}'] = '{1}';", g.Name + "SuperGridSortColumn", sortColumn));
            s.Append(string.Format("$UserPersistentData['{0}'] = '{1}';", g.Name + "SuperGridOrder", order));
        }

        /// <summary>
        /// Builds the color search screen. The work area holds six search forms (OEM visible, the
        /// other five hidden). The left column holds action windows for search types, color search
        /// tasks, Color On Display, measurements, past mixes and own colors. Below come the product
        /// line bar, one result grid per search type, the related-colors grid, and a results script
        /// that links each client search object to its result elements.
        /// </summary>
        private void BuildColorSearch(XHTMLDocument doc, Div dvMaster)
        {
            Div dvForColorSearch = new Div(dvMaster);
            dvForColorSearch.Style.display_block();
            dvForColorSearch.attrID = "ColorSearch";

            Div dvLeft = new Div(dvForColorSearch);
            dvLeft.Style.width_len("154px");
            dvLeft.Style.float_left();
            dvLeft.Style.left_len("0px");
            dvLeft.SetAttribute("fullheight", true);
            dvLeft.attrID = "mdLeft";
            dvLeft.Style.backgroundColor_rgb("White");
            dvLeft.Style.SetProperty("border-right", "solid 1px #c7bf87");

            Div dvWorkArea = new Div(dvForColorSearch);
            dvWorkArea.Style.left_len("149px");
            dvWorkArea.Style.width_len("5000px");
            dvWorkArea.SetAttribute("widthadjust", "155");
            dvWorkArea.attrID = "WorkArea";
            dvWorkArea.Style.backgroundColor_rgb("" + MixLogicConfiguration.BackgroundColor + "");
            dvWorkArea.Style.float_left();

            // Collects the resize registrations and the result wiring. It is queued at the end of
            // this method, after the result builders have added their grid scripts to InitScripts.
            Script sResults = new Script(null);
            sResults.Append("AddResizeElement(document.getElementById('" + dvWorkArea.ID + "'));");
            sResults.Append("AddResizeElement(document.getElementById('" + dvLeft.ID + "'));");

            Div searchTitle = new Div(dvWorkArea);
            searchTitle.attrClass = "InfoTitle";
            searchTitle.AddInternalText("Search Criteria");
            // The divider under the Search Criteria title is added only when the title is shown;
            // otherwise the title is hidden and no divider is added.
            if (MixLogicConfiguration.ShowSearchCriteriaInfoTitle)
            {
                dvWorkArea.AddElement(Divider.HorizontalDivider);
            }
            else
            {
                searchTitle.Style.display_none();
            }

            // Only the OEM form stays visible at start. The other five are hidden, which matches
            // the results script below that shows only the OEM result elements.
            Div dvOemSearch = BuildOemSearch(doc);
            dvWorkArea.AddElement(dvOemSearch);

            Div dvFleetSearch = BuildFleetSearch(doc);
            dvWorkArea.AddElement(dvFleetSearch);
            dvFleetSearch.Style.display_none();

            Div dvStandardsSearch = BuildStandards(doc);
            dvWorkArea.AddElement(dvStandardsSearch);
            dvStandardsSearch.Style.display_none();

            Div dvCustomSearch = BuildCustom(doc);
            dvWorkArea.AddElement(dvCustomSearch);
            dvCustomSearch.Style.display_none();

            Div dvPastMixSearch = BuildPastMixes(doc);
            dvWorkArea.AddElement(dvPastMixSearch);
            dvPastMixSearch.Style.display_none();

            Div dvMeasurementsSearch = BuildMeasurements(doc);
            dvWorkArea.AddElement(dvMeasurementsSearch);
            dvMeasurementsSearch.Style.display_none();

            ///////////Render left side window//////////////////////

            Div dvSearchTypes = new Div(dvLeft);
            dvSearchTypes.attrID = "SearchTypes";

            // Optional History-style logout menu for this screen, keyed Search, with its own item
            // id awiMMLogoutSearch and rendered into the search types div.
            ActionWindow awLogout = MixLogicConfiguration.ActionWindowMenu("Search");
            if (awLogout != null)
            {
                ActionWindow.ActionWindowItem logout = new ActionWindow.ActionWindowItem("awiMMLogoutSearch", "Logout", string.Empty, "DoLogout(\\'" + PageState.SessionInformation.UserGUID + "\\');");
                awLogout.Items.Add(logout);
                Script sLogout = awLogout.GetScript(dvSearchTypes.ID);
                doc.InitScripts.Add(sLogout);
            }

            // First script of the left column. It holds the configured search window, then a
            // ClearInputs function built from _sbClearInput, then the useOnlySmartSearch flag.
            ActionWindow aw = MixLogicConfiguration.SearchActionWindow;
            Script sLeft = aw.GetScript(dvSearchTypes.ID);
            sLeft.Append("function ClearInputs()");
            sLeft.Append("{");
            // _sbClearInput is read here, after the six search forms above have filled it, so
            // ClearInputs covers exactly their visible boxes.
            sLeft.Append(_sbClearInput.ToString());
            sLeft.Append("}");

            // Case-insensitive comparison of the default search method with SmartSearch. When it
            // matches, the client flag is true and the two non-smart measurement actions below are
            // not added.
            bool useOnlySmartSearch = String.Compare(MixLogicSettings.Settings.gs.DefaultSearchMethod, "SmartSearch", true) == 0;
            sLeft.Append(string.Format("var useOnlySmartSearch = {0};", useOnlySmartSearch ? "true" : "false"));
            // Later action windows on this column pass sLeft to GetScript instead of getting a new
            // script, and the br append below is also written into it.
            doc.InitScripts.Add(sLeft);

            sLeft.Append("document.getElementById('" + dvLeft.ID + "').appendChild(document.createElement('br'));");

            aw = MixLogicConfiguration.ColorSearchActionWindow();
            Div dvSearchActionTasks = new Div(dvLeft);
            dvSearchActionTasks.attrID = "SearchActionTasks";
            aw.GetScript(dvSearchActionTasks.ID, sLeft);

            Div dvColorOnDisplayTasks = new Div(dvLeft);
            dvColorOnDisplayTasks.attrID = "ColorOnDisplayTasks";
            dvColorOnDisplayTasks.Style.display_none();

            // Color On Display actions are three on/off pairs, each calling one client function
            // with true or false. Their container starts hidden.
            aw = new ActionWindow("CoD Actions", "awCSColorOnDisplay");
            ActionWindow.ActionWindowItem item = new ActionWindow.ActionWindowItem("awiCODInspectOn", "Inspect", string.Empty, "codInspect(true)");
            aw.Items.Add(item);
            item = new ActionWindow.ActionWindowItem("awiCODInspectOff", "Inspect Off", string.Empty, "codInspect(false)");
            aw.Items.Add(item);
            item = new ActionWindow.ActionWindowItem("awiCODSungunOn", "Sungun On", string.Empty, "codSungun(true)");
            aw.Items.Add(item);
            item = new ActionWindow.ActionWindowItem("awiCODSungunOff", "Sungun Off", string.Empty, "codSungun(false)");
            aw.Items.Add(item);
            item = new ActionWindow.ActionWindowItem("awiCODGroupingOn", "Grouping on Color Group", string.Empty, "codGrouping(true)");
            aw.Items.Add(item);
            item = new ActionWindow.ActionWindowItem("awiCODGroupingOff", "Grouping Off", string.Empty, "codGrouping(false)");
            aw.Items.Add(item);
            aw.GetScript(dvColorOnDisplayTasks.ID, sLeft);

            // Measurement actions, grouped under two headings: color sample actions and selected
            // sample actions.
            aw = new ActionWindow("Color Actions", "awMeasurementsActions");
            item = new ActionWindow.ActionWindowItem("awiMMColorSampleActions", "Color Sample Actions", string.Empty, string.Empty);
            item.IsHeading = true;
            aw.Items.Add(item);
            item = new ActionWindow.ActionWindowItem("awiMMAddColorSample", "Add Color Sample", string.Empty, "mm_AddColorSample();");
            item.IsVisible = true;
            aw.Items.Add(item);
            item = new ActionWindow.ActionWindowItem("awiMMDeleteAllColorSamples", "Delete All Color Sample Results", string.Empty, "mm_DeleteAllColorSamples();");
            aw.Items.Add(item);
            item = new ActionWindow.ActionWindowItem("awiMMSelectedSampleActions", "Selected Sample Actions", string.Empty, string.Empty);
            item.IsHeading = true;
            aw.Items.Add(item);
            item = new ActionWindow.ActionWindowItem("awiMMEditColorSample", "Edit Color Sample", string.Empty, "mm_EditColorSample();");
            aw.Items.Add(item);
            item = new ActionWindow.ActionWindowItem("awiMMSmartSearchCandidateFormulas", "Automatchic Smart Search", string.Empty, "mm_SmartSearchCandidateFormulas();");
            aw.Items.Add(item);
            item = new ActionWindow.ActionWindowItem("awiMMSmartCorrectionCandidateFormulas", "Automatchic Smart Correction", string.Empty, "mm_SmartCorrectionCandidateFormulas();");
            aw.Items.Add(item);

            // The spectro type name is compared case-insensitively with three codes. Only the last
            // item created above, Automatchic Smart Correction, gets this visibility: it is shown
            // for MB or AM3, or for AMV when AMV is enabled in the settings.
            bool isMB = String.Compare(Account.TypeOfSpectro.Name, "MB", true) == 0;
            bool isAM3 = String.Compare(Account.TypeOfSpectro.Name, "AM3", true) == 0;
            bool isAMV = String.Compare(Account.TypeOfSpectro.Name, "AMV", true) == 0;
            item.IsVisible = isMB || isAM3 || (MixLogicSettings.Settings.gs.AMVEnabled && isAMV);

            // With smart search only, Search Candidate Formulas and Generate Correction Formula
            // are left out of the window, not merely hidden.
            if (!useOnlySmartSearch)
            {
                item = new ActionWindow.ActionWindowItem("awiMMSearchCandidateFormulas", "Search Candidate Formulas", string.Empty, "mm_SearchCandidateFormulas();");
                aw.Items.Add(item);
            }
            item = new ActionWindow.ActionWindowItem("awiMMQueueSprayoutMeasurement", "Queue Sprayout Measurement", string.Empty, "mm_QueueSprayoutMeasurement();");
            aw.Items.Add(item);
            if (!useOnlySmartSearch)
            {
                item = new ActionWindow.ActionWindowItem("awiMMGenerateCorrectionFormula", "Generate Correction Formula", string.Empty, "mm_GenerateCorrectionFormula();");
                aw.Items.Add(item);
            }
            item = new ActionWindow.ActionWindowItem("awiMMSaveToOwnColorBank", "Save to Own Color Bank", string.Empty, "mm_SaveToOwnColorBank();");
            aw.Items.Add(item);
            item = new ActionWindow.ActionWindowItem("awiMMPrintMixLabel", "Print Mix Label", string.Empty, "mm_PrintMixLabel();");
            aw.Items.Add(item);
            item = new ActionWindow.ActionWindowItem("awiMMDeleteColorSample", "Delete Color Sample", string.Empty, "mm_DeleteColorSample();");
            aw.Items.Add(item);
            item = new ActionWindow.ActionWindowItem("awiMMExportColorSample", "Export Measurement", string.Empty, "mm_ExportColorSample();");
            aw.Items.Add(item);

            // The spectrophotometer section needs the Automatchic account setting, a non-empty
            // communications port, and a type name that is neither empty nor exactly "none". That
            // last comparison is case-sensitive, unlike the ones above.
            bool spectroAvailable = Account.Settings.HasAutomatchic && WorkStation.SpectroSettings.CommunicationsPort != string.Empty && Account.TypeOfSpectro.Name != string.Empty && Account.TypeOfSpectro.Name != "none";

            item = new ActionWindow.ActionWindowItem("awiMMSpectrophotometerActions", "Spectrophotometer Actions", string.Empty, string.Empty);
            item.IsHeading = true;
            aw.Items.Add(item);
            // When that condition fails, both the heading and Synchronize Worklist are hidden; the
            // earlier items are unaffected.
            if (!spectroAvailable)
            {
                item.IsVisible = false;
            }
            item = new ActionWindow.ActionWindowItem("awiMMSynchronizeWorklist", "Synchronize Worklist", string.Empty, "mm_SynchronizeWorklist();");
            aw.Items.Add(item);
            if (!spectroAvailable)
            {
                item.IsVisible = false;
            }

            Div dvMeasurementsActionTasks = new Div(dvLeft);
            dvMeasurementsActionTasks.attrID = "MeasurementsActionTasks";
            dvMeasurementsActionTasks.Style.display_none();
            aw.GetScript(dvMeasurementsActionTasks.ID, sLeft);

            // Past mix actions. Most start hidden. The StartMix role right controls NeverShow on
            // Mix RTS, Resume Mix and Cancel Mix, and the three registration actions start
            // visible.
            aw = new ActionWindow("Actions", "awPastMix");
            item = new ActionWindow.ActionWindowItem("awPastMix", "Mix Actions", string.Empty, string.Empty);
            item.IsHeading = true;
            aw.Items.Add(item);
            item = new ActionWindow.ActionWindowItem("awiViewDetails", "View Details", string.Empty, "ViewDetails();");
            item.IsVisible = false;
            aw.Items.Add(item);
            item = new ActionWindow.ActionWindowItem("awiMixRTS", "Mix RTS", string.Empty, "MixRTS();");
            item.IsVisible = false;
            // Both styles give the same result for these three items: here NeverShow is set only
            // when the right is missing, and below it is assigned the negated right directly.
            if (!User.Settings.RoleAuthorizationSetting.StartMix)
            {
                item.NeverShow = true;
            }
            aw.Items.Add(item);
            item = new ActionWindow.ActionWindowItem("awiResumeMix", "Resume Mix", string.Empty, "ResumeMix();");
            item.IsVisible = false;
            item.NeverShow = !User.Settings.RoleAuthorizationSetting.StartMix;
            aw.Items.Add(item);
            item = new ActionWindow.ActionWindowItem("awiCancelMix", "Cancel Mix", string.Empty, "CancelMix();");
            item.IsVisible = false;
            item.NeverShow = !User.Settings.RoleAuthorizationSetting.StartMix;
            aw.Items.Add(item);
            item = new ActionWindow.ActionWindowItem("awiMixHistoryChangeBilling", "Reassign Billing Information", string.Empty, "MixHistoryChangeBilling();");
            item.IsVisible = false;
            aw.Items.Add(item);
            item = new ActionWindow.ActionWindowItem("awiPrintML", "Print Mix Label", string.Empty, "PrintMixLabel();");
            item.IsVisible = false;
            aw.Items.Add(item);
            item = new ActionWindow.ActionWindowItem("awiMixHistoryTintColor", "Tint Color Mix", string.Empty, "MixHistoryTintColor();");
            item.IsVisible = false;
            aw.Items.Add(item);
            item = new ActionWindow.ActionWindowItem("awiMixHistorySaveAsOwnColor", "Save Mix as Own Color", string.Empty, "MixHistorySaveAsOwnColor();");
            item.IsVisible = false;
            aw.Items.Add(item);
            item = new ActionWindow.ActionWindowItem("awiMixMore", "Mix More", string.Empty, "MixMore();");
            item.IsVisible = false;
            aw.Items.Add(item);
            item = new ActionWindow.ActionWindowItem("awiSplitAMix", "Split a Mix", string.Empty, "SplitAMix();");
            item.IsVisible = false;
            aw.Items.Add(item);
            item = new ActionWindow.ActionWindowItem("awiChangeMixOwner", "Change Mix Owner", string.Empty, "ChangeMixOwner();");
            item.IsVisible = false;
            aw.Items.Add(item);
            item = new ActionWindow.ActionWindowItem("awPastMixRegistration", "Registration Actions", string.Empty, string.Empty);
            item.IsHeading = true;
            aw.Items.Add(item);
            item = new ActionWindow.ActionWindowItem("awiMixHistoryRegisterOnScale", "Register on Scale", string.Empty, "RegisterOnScale();");
            item.IsVisible = true;
            aw.Items.Add(item);
            item = new ActionWindow.ActionWindowItem("awiMixHistoryRegisterManually", "Register Use Manually", string.Empty, "RegisterManually();");
            item.IsVisible = true;
            aw.Items.Add(item);
            item = new ActionWindow.ActionWindowItem("awiMixHistoryRegisterAllAsSprayed", "Register All As Sprayed", string.Empty, "RegisterAllAsSprayed();");
            item.IsVisible = true;
            aw.Items.Add(item);

            Div dvPastMixes = new Div(dvLeft);
            dvPastMixes.attrID = "PastMixes";
            dvPastMixes.Style.display_none();

            // The History menu, if configured, is rendered into the PastMixes div with its own
            // logout item id.
            awLogout = MixLogicConfiguration.ActionWindowMenu("History");
            if (awLogout != null)
            {
                ActionWindow.ActionWindowItem logout = new ActionWindow.ActionWindowItem("awiMMLogoutHistory", "Logout", string.Empty, "DoLogout(\\'" + PageState.SessionInformation.UserGUID + "\\');");
                awLogout.Items.Add(logout);
                Script sLogout = awLogout.GetScript(dvPastMixes.ID);
                doc.InitScripts.Add(sLogout);
            }

            // sLeft now refers to a new script for the past-mix window. The br append and the
            // own-color window below go into this script, not into the first left-column script.
            sLeft = aw.GetScript(dvPastMixes.ID);
            doc.InitScripts.Add(sLeft);
            sLeft.Append("document.getElementById('" + dvLeft.ID + "').appendChild(document.createElement('br'));");

            // Own-color actions come in three groups: color, measurement and general. View Past
            // Mixes, Manage Ratio Favorites and the two selected-colors items start hidden.
            aw = new ActionWindow("Actions", "awOwnColorActions");
            item = new ActionWindow.ActionWindowItem("awiOCColorActions", "Color Actions", string.Empty, string.Empty);
            item.IsHeading = true;
            aw.Items.Add(item);
            item = new ActionWindow.ActionWindowItem("awiOCSelectColor", "Select Color", string.Empty, "ocs_SelectColor();");
            item.IsVisible = true;
            aw.Items.Add(item);
            item = new ActionWindow.ActionWindowItem("awiOCEditColorDetails", "Edit Color Details", string.Empty, "ocs_EditColorDetails();");
            item.IsVisible = true;
            aw.Items.Add(item);
            item = new ActionWindow.ActionWindowItem("awiOCViewPastMixes", "View Past Mixes", string.Empty, "StartPastMixes(true);");
            item.IsVisible = false;
            aw.Items.Add(item);
            item = new ActionWindow.ActionWindowItem("awiOCPrintSprayoutLabel", "Print Sprayout Label", string.Empty, "ocs_PrintSprayoutLabel()");
            item.IsVisible = true;
            aw.Items.Add(item);
            item = new ActionWindow.ActionWindowItem("awiOCDeleteColor", "Delete Color", string.Empty, "ocs_DeleteOwnColor();");
            item.IsVisible = true;
            aw.Items.Add(item);
            item = new ActionWindow.ActionWindowItem("awiOCExportColor", "Export Color", string.Empty, "ocs_ExportOwnColor();");
            item.IsVisible = true;
            aw.Items.Add(item);
            item = new ActionWindow.ActionWindowItem("awiOCSelectMainColor", "Select Main Color", string.Empty, "SelectMainColor();");
            item.IsVisible = _isWorkOrders; // the colour search of a work order (WorkOrderColorSearch)
            aw.Items.Add(item);
            item = new ActionWindow.ActionWindowItem("awiOCCreateColorSampleHeading", "Measurement Actions", string.Empty, string.Empty);
            item.IsHeading = true;
            aw.Items.Add(item);
            item = new ActionWindow.ActionWindowItem("awiOCCreateColorSample", "Add Color Sample", string.Empty, "ocs_CreateColorSample()");
            item.IsVisible = true;
            aw.Items.Add(item);
            item = new ActionWindow.ActionWindowItem("awiOCGeneralActions", "General Actions", string.Empty, string.Empty);
            item.IsHeading = true;
            aw.Items.Add(item);
            item = new ActionWindow.ActionWindowItem("awiOCSetAsDefaultSearch", "Set Search Default", string.Empty, "SaveDefaultSearch();");
            item.IsVisible = true;
            aw.Items.Add(item);
            item = new ActionWindow.ActionWindowItem("awiOCManageRatioFavorites", "Manage Ratio Favorites", string.Empty, "StartManageColorRatiosDefault();");
            item.IsVisible = false;
            aw.Items.Add(item);
            item = new ActionWindow.ActionWindowItem("awiOCCreateCustomColor", "Create a Custom Color", string.Empty, "ocs_CreateCustomColor(true);");
            item.IsVisible = true;
            aw.Items.Add(item);
            item = new ActionWindow.ActionWindowItem("awiOCDeleteAllColorResults", "Delete All Color Results", string.Empty, "ocs_DeleteAllColorResults();");
            item.IsVisible = true;
            aw.Items.Add(item);
            item = new ActionWindow.ActionWindowItem("awiOCDeleteSelectedColorResults", "Delete Selected Colors", string.Empty, "ocs_DeleteSelectedColorResults();");
            item.IsVisible = false;
            aw.Items.Add(item);
            item = new ActionWindow.ActionWindowItem("awiOCExportAllColorResults", "Export All Color Results", string.Empty, "ocs_ExportAllColorResults();");
            item.IsVisible = true;
            aw.Items.Add(item);
            item = new ActionWindow.ActionWindowItem("awiOCExportSelectedColorResults", "Export Selected Colors", string.Empty, "ocs_ExportSelectedColorResults();");
            item.IsVisible = false;
            aw.Items.Add(item);

            // The own-color window goes into a hidden container and is written through the
            // past-mix script.
            Div dvOwnColorActionTasks = new Div(dvLeft);
            dvOwnColorActionTasks.attrID = "OwnColorActionTasks";
            dvOwnColorActionTasks.Style.display_none();
            aw.GetScript(dvOwnColorActionTasks.ID, sLeft);

            ///////////Render results//////////////////////

            if (MixLogicConfiguration.ShowSearchResultsInfoTitle)
            {
                // With the results title shown, dividers go both above and below it. Otherwise
                // neither is added, and the title and the count label are hidden.
                dvWorkArea.AddElement(Divider.HorizontalDivider);
            }

            Div resultsTitle = new Div(dvWorkArea);
            resultsTitle.attrClass = "InfoTitle";
            resultsTitle.AddInternalText("Search Results");

            // The ResultsCount label starts as a single space inside the results title, 10px from
            // the title text.
            Label lblResultsCount = new Label(resultsTitle, " ", false);
            lblResultsCount.Style.paddingleft_len("10px");
            lblResultsCount.attrID = "ResultsCount";

            if (MixLogicConfiguration.ShowSearchResultsInfoTitle)
            {
                dvWorkArea.AddElement(Divider.HorizontalDivider);
            }
            else
            {
                resultsTitle.Style.display_none();
                lblResultsCount.Style.display_none();
            }

            // Product line bar holding a label, the ProductType select, a hidden profile select
            // and the optional buttons. The whole bar is hidden when the product line selector is
            // turned off.
            Div dvProductSelectBox = new Div(dvWorkArea);
            dvProductSelectBox.attrID = "dvProductSelectBox";

            Label lblProductLine = new Label(dvProductSelectBox, MixLogicConfiguration.TextProductLine);
            lblProductLine.Style.paddingright_len("5px");

            if (!MixLogicConfiguration.ShowProductLineSelector)
            {
                dvProductSelectBox.Style.display_none();
            }

            // Spacing depends on the criteria title. Without it, the bar gets 10px padding, a
            // break before the controls and two after. With it, the bar gets a 30px line height
            // and 4px padding.
            if (!MixLogicConfiguration.ShowSearchCriteriaInfoTitle)
            {
                dvProductSelectBox.Style.paddingleft_len("10px");
                dvProductSelectBox.AddBreak();
            }
            else
            {
                dvProductSelectBox.Style.lineheight_len("30px");
                dvProductSelectBox.Style.paddingleft_len("4px");
            }

            // ProductType and the hidden selProductProfile share the configured selector width and
            // are rendered with no options.
            Select selProductType = new Select(dvProductSelectBox, "ProductType");
            selProductType.Style.width_pix(MixLogicConfiguration.ProductLineSelectorWidth);

            Element selProductProfile = new Select(dvProductSelectBox, "selProductProfile");
            selProductProfile.Style.width_pix(MixLogicConfiguration.ProductLineSelectorWidth);
            selProductProfile.Style.display_none();

            Button btnSetDefaultProductLine = new Button(dvProductSelectBox, "Set as default");
            btnSetDefaultProductLine.evtOnClick = "SetDefaultProductLine();";
            btnSetDefaultProductLine.Style.width_len("85px");
            if (!MixLogicConfiguration.ShowSetAsDefaultProductLine)
            {
                btnSetDefaultProductLine.Style.display_none();
            }

            // Show Color Chips is always rendered hidden, even when Color On Display is off.
            Button btnShowColorOnDisplay = new Button(dvProductSelectBox, "Show Color Chips");
            btnShowColorOnDisplay.attrID = "btnShowColorOnDisplay";
            btnShowColorOnDisplay.evtOnClick = "ShowColorOnDisplay();";
            btnShowColorOnDisplay.Style.display_none();

            // Declares the client DisableCOD flag from the setting. It is added to the document
            // before the Color On Display builders run further down, so their init code can test
            // it.
            Script sDisableCod = new Script(null);
            sDisableCod.Append(MixLogicSettings.Settings.gs.ColorOnDisplayEnabled ? "var DisableCOD = false;" : "var DisableCOD = true;");
            doc.AddElement(sDisableCod);

            // The view buttons and the Main Colors and Related Colors labels exist only when Color
            // On Display is enabled.
            if (MixLogicSettings.Settings.gs.ColorOnDisplayEnabled)
            {
                Button btnHideColorOnDisplay = new Button(dvProductSelectBox, "View Results");
                btnHideColorOnDisplay.attrID = "btnHideColorOnDisplay";
                btnHideColorOnDisplay.evtOnClick = "HideColorOnDisplay();";

                Button btnViewMainColorOnDisplay = new Button(dvProductSelectBox, "View Main Colors");
                btnViewMainColorOnDisplay.attrID = "btnViewMainColorOnDisplay";
                btnViewMainColorOnDisplay.evtOnClick = "ShowColorOnDisplay();";

                Button btnViewRelatedColorOnDisplay = new Button(dvProductSelectBox, "View Related Colors");
                btnViewRelatedColorOnDisplay.attrID = "btnViewRelatedColorOnDisplay";
                btnViewRelatedColorOnDisplay.evtOnClick = "ShowColorOnDisplayRelated();";

                Element lblMainColors = new Label(dvProductSelectBox, "Main Colors");
                lblMainColors.attrID = "codMainColorsLabel";
                lblMainColors.Style.marginleft_len("20px");
                lblMainColors.Style.fontsize_value("14pt");
                lblMainColors.Style.fontweight_600();

                Element lblRelatedColors = new Label(dvProductSelectBox, "Related Colors");
                lblRelatedColors.attrID = "codRelatedColorsLabel";
                lblRelatedColors.Style.marginleft_len("20px");
                lblRelatedColors.Style.fontsize_value("14pt");
                lblRelatedColors.Style.fontweight_600();
            }

            if (!MixLogicConfiguration.ShowSearchCriteriaInfoTitle)
            {
                dvProductSelectBox.AddBreak();
                dvProductSelectBox.AddBreak();
            }

            dvWorkArea.AddElement(Divider.HorizontalDivider);

            // The main results container has heightless 152 when the related grid is shown and 0
            // otherwise, and it is registered for resizing.
            Div dvMainResults = new Div(dvWorkArea);
            dvMainResults.attrID = "dvMainResultsExpando";
            dvMainResults.SetAttribute("heightless", MixLogicConfiguration.ShowRelatedGrid ? "152" : "0");
            sResults.Append("AddResizeElement(document.getElementById('" + dvMainResults.ID + "'));");

            // Each result grid gets a div whose id is its name. The results script below looks
            // these ids up with getElementById, so renaming one requires changing both places.
            BuildOemResults("OEMResults", dvMainResults, doc);
            BuildFleetResults("FleetResults", dvMainResults, doc);
            BuildStandardsResults("StandardsResults", dvMainResults, doc);
            BuildCustomResults("CustomResults", dvMainResults, doc);
            BuildPastMixesResults("PastMixResults", dvMainResults, doc);
            BuildMeasurementsResults("MeasurementsResults", dvMainResults, doc);
            BuildUsageColorOnDisplay("CODResults", dvMainResults, doc);
            BuildRelatedColorOnDisplay("CODRelatedResults", dvMainResults, doc);

            Div dvBottom;
            // The related section is always built, so OEMRelatedResults exists for the results
            // script. When the related grid is off, the section sits inside a hidden wrapper.
            if (MixLogicConfiguration.ShowRelatedGrid)
            {
                dvWorkArea.AddElement(Divider.HorizontalDivider);
                dvBottom = new Div(dvWorkArea);
            }
            else
            {
                Div dvHiddenBottom = new Div(dvWorkArea);
                dvHiddenBottom.Style.display_none();
                dvBottom = new Div(dvHiddenBottom);
            }
            dvBottom.attrID = "dvBottom";

            Div relatedTitle = new Div(dvBottom);
            relatedTitle.AddInternalText(MixLogicConfiguration.RelatedColorsText);
            relatedTitle.attrClass = "InfoTitle";

            dvBottom.AddElement(Divider.HorizontalDivider);

            Div dvBottomResults = new Div(dvBottom);
            dvBottomResults.attrID = "dvBottomResults";
            dvBottomResults.Style.height_len("120px");

            BuildOemRelatedResults("OEMRelatedResults", dvBottomResults, doc);

            // Each search gets an array of its result elements. OEM has two, the main and related
            // grids, and the others one each. Only OEM's are displayed at start.
            sResults.Append("var OEMResultElements = [document.getElementById('OEMResults'), document.getElementById('OEMRelatedResults')];");
            sResults.Append("var FleetResultElements = [document.getElementById('FleetResults')];");
            sResults.Append("var StandardsResultElements = [document.getElementById('StandardsResults')];");
            sResults.Append("var CustomResultElements = [document.getElementById('CustomResults')];");
            sResults.Append("var PastMixResultElements = [document.getElementById('PastMixResults')];");
            sResults.Append("var MeasurementsResultElements = [document.getElementById('MeasurementsResults')];");
            // ResultElements groups the six arrays in the same order as the six forms built above.
            sResults.Append("var ResultElements = [OEMResultElements, FleetResultElements, StandardsResultElements, CustomResultElements, PastMixResultElements, MeasurementsResultElements];");
            sResults.Append("OEMResultElements[0].style.display = 'block';");
            sResults.Append("OEMResultElements[1].style.display = 'block';");
            sResults.Append("FleetResultElements[0].style.display = 'none';");
            sResults.Append("StandardsResultElements[0].style.display = 'none';");
            sResults.Append("CustomResultElements[0].style.display = 'none';");
            sResults.Append("PastMixResultElements[0].style.display = 'none';");
            sResults.Append("MeasurementsResultElements[0].style.display = 'none';");
            // Each client search object gets its own result array; eOEMSearch and the others are
            // used here as already existing client objects.
            sResults.Append("eOEMSearch.Results = OEMResultElements;");
            sResults.Append("eFleetSearch.Results = FleetResultElements;");
            sResults.Append("eStandardsSearch.Results = StandardsResultElements;");
            sResults.Append("eCustomSearch.Results = CustomResultElements;");
            sResults.Append("ePastMixSearch.Results = PastMixResultElements;");
            sResults.Append("eMeasurementsSearch.Results = MeasurementsResultElements;");

            doc.InitScripts.Add(sResults);
        }

        /// <summary>
        /// Fills the given div with the variant descriptor object and its default params. It adds a
        /// script defining InitCVD, registered to run on load, which resets the control and sets
        /// most header texts to translations. Two event scripts forward selection events to
        /// MakeVariantSelection and ChangeVariantSelection.
        /// </summary>
        private static void BuildColorVariantDescriptor(Div dvForCvd, XHTMLDocument doc)
        {
            dvForCvd.Style.width_100pct();
            dvForCvd.Style.height_pct(100.0);

            // The params give untranslated defaults. InitCVD later replaces ten header texts with
            // translations, and the two header params it does not set keep the values given here.
            dvForCvd.AddInternalHTML("<object id=\"cvdViewer\" classid=\"CLSID:4CD70BB5-D49A-443E-A0BE-581EF96301F2\" height=\"100%\" width=\"100%\">" +
                                     "<param name=\"Culture\" value=\"en-GB\"/>" +
                                     "<param name=\"ControlViewMode\" value=\"Narrative\"/>" +
                                     "<param name=\"VersionMixesHeaderText\" value=\"Times Mixed\"/>" +
                                     "<param name=\"FaceHeaderText\" value=\"Face\"/>" +
                                     "<param name=\"FlopHeaderText\" value=\"Flop\"/>" +
                                     "<param name=\"DocumentHeaderText\" value=\"Documentation\"/>" +
                                     "<param name=\"ColorScalaProHeaderText\" value=\"ColorScala Pro 1\"/>" +
                                     "<param name=\"ColorMapHeaderText\" value=\"Color Map\"/>" +
                                     "<param name=\"LightnessHeaderText\" value=\"Lightness\"/>" +
                                     "<param name=\"ChromaHeaderText\" value=\"Colorfulness\"/>" +
                                     "<param name=\"HueHeaderText\" value=\"Color direction\"/>" +
                                     "<param name=\"TextureHeaderText\" value=\"Coarseness\"/>" +
                                     "<param name=\"NonVisualizedVariantHeaderText\" value=\"Non Visual description\"/>" +
                                     "<param name=\"SignificantAngleHeaderText\" value=\"Most significant angle\"/>" +
                                     "<param name=\"Location\" value=\"6, 6\"/>" +
                                     "<param name=\"CanInspectVariants\" value=\"true\"/>" +
                                     "<param name=\"Name\" value=\"ControlAxSourcingSite\"/>" +
                                     "<param name=\"TabIndex\" value=\"0\"/>" +
                                     "</object>");

            // The translations written into InitCVD use the variant descriptor context, which is
            // pushed before and popped after the strings are built.
            Translator.CurrentTranslator.PushTranslationContext(TranslationContext.AppData_ColorVariantDescriptor);

            Script init = new Script(dvForCvd);
            init.Append("function InitCVD() {\r\n");
            init.Append("  try {");
            init.Append("    cvdViewer.ResetToDefault();");
            init.Append("  } catch (ex) {\r\n");
            // Static flag again: only the first page built after the type loads gets the alert
            // line, and later pages only set DisableCVD.
            if (_alertCvdLoadFailure)
            {
                init.Append("  alert('Failed to load Color Variant Descriptor');\r\n");
                _alertCvdLoadFailure = false;
            }
            // DisableCVD is declared as false in BuildVariantSelector's init script.
            init.Append("    DisableCVD = true; \r\n");
            init.Append("  }\r\n");

            // Each text is translated with trx and wrapped in JString before it is placed between
            // single quotes.
            init.Append("cvdViewer.VersionMixesHeaderText = '" + ((JString)"Times Mixed".trx()).ToString() + "';\r\n");
            init.Append("cvdViewer.FaceHeaderText = '" + ((JString)"Face".trx()).ToString() + "';\r\n");
            init.Append("cvdViewer.FlopHeaderText = '" + ((JString)"Flop".trx()).ToString() + "';\r\n");
            init.Append("cvdViewer.DocumentHeaderText = '" + ((JString)"Documentation".trx()).ToString() + "';\r\n");

            init.Append("cvdViewer.LightnessHeaderText = '" + ((JString)"Lightness".trx()).ToString() + "';\r\n");
            init.Append("cvdViewer.ChromaHeaderText = '" + ((JString)"Colorfulness".trx()).ToString() + "';\r\n");
            init.Append("cvdViewer.HueHeaderText = '" + ((JString)"Color direction".trx()).ToString() + "';\r\n");
            init.Append("cvdViewer.TextureHeaderText = '" + ((JString)"Coarseness".trx()).ToString() + "';\r\n");
            init.Append("cvdViewer.NonVisualizedVariantHeaderText = '" + ((JString)"Non Visual description".trx()).ToString() + "';\r\n");
            init.Append("cvdViewer.SignificantAngleHeaderText = '" + ((JString)"Most significant angle".trx()).ToString() + "';\r\n");

            init.Append("}\r\n");

            // InitCVD runs as an onload function, not as one of the init scripts.
            doc.AddOnLoadFunction("InitCVD");

            Translator.CurrentTranslator.PopTranslationContext();

            // The selected color code is passed straight to the client handlers.
            dvForCvd.AddInternalHTML("<script for='cvdViewer' event='SelectionMade(colorcode)'>MakeVariantSelection(colorcode); </script>");
            dvForCvd.AddInternalHTML("<script for='cvdViewer' event='SelectionChanged(colorcode)'>ChangeVariantSelection(colorcode); </script>");
        }




        /// <summary>
        /// Own-color search form with three tabs: color library, sprayout, and an advanced tab
        /// whose criteria the user can choose. Color groups are fetched once from ColorData, and
        /// the same array feeds both color group drop-downs.
        /// </summary>
        private Div BuildCustom(XHTMLDocument doc)
        {

            ColorData cd = new ColorData();
            string[] colorGroups = cd.ColorFamilies().ToArray();
            
            SearchType custom = new SearchType("CustomSearch");



            SearchEntryBox colorGroup = new SearchEntryBox("Color Group", "mclColorGroup", "ColorGroup", "M");
            colorGroup.Options = colorGroups;
            colorGroup.TranslationContext = TranslationContext.ColorDataColorFamily;

            SearchType.SearchTab myColorLibrary = new SearchType.SearchTab("Color Description", "MyColorLibrary", new SearchEntryBox("Color Description", "mclColorName", "ColorDescription", "L"),
                                                                                                                              new SearchEntryBox("Customer Reference", "mclCustomerRef", "CustomerRef", "L"),
                                                                                                                              colorGroup,
                                                                                                                              new SearchEntryBox("Own Color Number", "mclOwnColorNumber", "OwnColorNumber", "L"),
                                                                                                                              new SearchEntryBox("Product Line", "mclProductLine", "ProductFamilyMemberDescription", "L"));
            custom.SearchTabs.Add(myColorLibrary);

            SearchType.SearchTab mySprayout = new SearchType.SearchTab("Sprayout", "MySprayout", new SearchEntryBox("Sprayout Available", "mcsoSprayoutAvailable", "SprayoutAvailable", "S"),
                                                                                                  new SearchEntryBox("Sprayout ID", "mcsoSprayoutID", "SprayoutID", "L"),
                                                                                                  new SearchEntryBox("Own Color Number", "mcsoOwnColorNumber", "OwnColorNumber", "L"));
            // Boxes[0] is Sprayout Available, turned into a two-option drop-down after
            // construction. As a select, its S width only matters for the hidden check.
            mySprayout.Boxes[0].TranslationContext = TranslationContext.AppData_Available;
            mySprayout.Boxes[0].Options = new string[] { "Available", "Unavailable" };
            custom.SearchTabs.Add(mySprayout);


            SearchEntryBox colorAvdanced = new SearchEntryBox("Color Group", "mcasColorGroup", "ColorGroup", "M");
            colorAvdanced.Options = colorGroups;
            colorAvdanced.TranslationContext = TranslationContext.ColorDataColorFamily;

            SearchType.SearchTab myColorAdvancedSearch = new SearchType.SearchTab("Advanced Search", "MyColorAdvancedSearch", new SearchEntryBox("Sprayout Available", "mcasSprayOutAvailable", "SprayoutAvailable", "S"),
                                                                                                                                new SearchEntryBox(MixLogicConfiguration.FormulaCodeText, "mcasMixLogicCode", "MixLogicCode", "M"),
                                                                                                                                new SearchEntryBox("Color Description", "mcasColorDescription", "ColorDescription", "L"),
                                                                                                                                colorAvdanced,
                                                                                                                                new SearchEntryBox("Create Date From", "mcasCreateDate.USDate", "CreateDate", "D"),
                                                                                                                                new SearchEntryBox("Create Date To", "mcasCreateDateTo.USDate", "CreateDateTo", "D"),
                                                                                                                                new SearchEntryBox("Creator", "mcasCreator", "Creator", "L"),
                                                                                                                                new SearchEntryBox("Customer Reference", "mcasCustomerRef", "CustomerRef", "L"),
                                                                                                                                new SearchEntryBox("Mix Number", "mcasMixNumber", "MixNumber", "M"),
                                                                                                                                new SearchEntryBox("Own Color Number", "mcasOwnColorNumber", "OwnColorNumber", "M"),
                                                                                                                                new SearchEntryBox("Own Color Type", "mcasOwnColorType", "OwnColorType", "M"),
                                                                                                                                new SearchEntryBox("Sprayout ID", "mcasSprayoutID", "SprayoutID", "L"),
                                                                                                                                new SearchEntryBox("Product Line", "mcasProductLine", "ProductFamilyMemberDescription", "L"));
            myColorAdvancedSearch.Boxes[0].TranslationContext = TranslationContext.AppData_Available;
            myColorAdvancedSearch.Boxes[0].Options = new string[] { "Available", "Unavailable" };
            // Index 10 is Own Color Type. Counting from 0, the advanced boxes are Sprayout
            // Available, formula code, Color Description, Color Group, the two dates, Creator,
            // Customer Reference, Mix Number, Own Color Number and Own Color Type. Inserting a box
            // earlier in the list shifts these indexes.
            myColorAdvancedSearch.Boxes[10].TranslationContext = TranslationContext.AppData_OwnColorType;
            myColorAdvancedSearch.Boxes[10].Options = new string[] { "Custom Color", "Own Variant" };
            myColorAdvancedSearch.AllowUserSelect = true;
            custom.SearchTabs.Add(myColorAdvancedSearch);

            // Every color form passes ClearGrids(); as its Clear All tail and the session's local
            // date for date-picker defaults.
            return custom.Build(doc, "ClearGrids();", _sbClearInput, PageState.SessionInformation.GetLocalDateTime);
        }

        /// <summary>
        /// Sixteen codes for sixteen headers: four fixed 32px icon columns, a 120px description
        /// that cannot be hidden, six 90px columns and five hidden columns.
        /// </summary>
        private void BuildCustomResults(string name, Div dvResults, XHTMLDocument doc)
        {
            BuildResults(name, dvResults, doc, new string[] { "SF", "SF", "SF", "SF", "LT", "M", "M", "M", "M", "M", "M", "H", "H", "H", "H", "H" },
                                               new string[] { " Color Chip", " Select More than One", " Own Bank", " Past Mixes", "Color Description", MixLogicConfiguration.TextProductLine, "Customer Reference",  "Sprayout ID", "Color Group", "Own Color Number", "Creator", "Create Date", "Own Color Type", MixLogicConfiguration.FormulaCodeText, "Mix Number", "Sprayout Available" });
        }

        /// <summary>
        /// Builds the hidden favorite ratios screen. The left column has a Search window and a
        /// ratio Actions window, and the work area holds a single-tab Favorites search form and the
        /// ready-to-spray ratio grid.
        /// </summary>
        private void BuildFavoriteRatios(XHTMLDocument doc, Element dvMaster)
        {
            ColorData cd = new ColorData();

            Div dvForRatioFavorites = new Div(dvMaster);
            dvForRatioFavorites.Style.display_none();
            dvForRatioFavorites.attrID = "RatioFavorites";

            Div dvLeft = new Div(dvForRatioFavorites);
            dvLeft.Style.width_len("154px");
            dvLeft.Style.float_left();
            dvLeft.Style.left_len("0px");
            dvLeft.SetAttribute("fullheight", true);
            dvLeft.attrID = "mdRatioFavoritesLeft";
            dvLeft.Style.backgroundColor_rgb("White");
            dvLeft.Style.SetProperty("border-right", "solid 1px #c7bf87");

            Div dvRatioFavorites = new Div(dvForRatioFavorites);
            dvRatioFavorites.Style.left_len("149px");
            dvRatioFavorites.Style.width_len("5000px");
            dvRatioFavorites.SetAttribute("widthadjust", "155");
            dvRatioFavorites.attrID = "RatioFavoritesWorkArea";
            dvRatioFavorites.Style.backgroundColor_rgb("" + MixLogicConfiguration.BackgroundColor + "");

            Script sResults = new Script(null);
            sResults.Append("AddResizeElement(document.getElementById('" + dvRatioFavorites.ID + "'));");
            sResults.Append("AddResizeElement(document.getElementById('" + dvLeft.ID + "'));");

            Element sctrlTitle = new Div(dvRatioFavorites);
            sctrlTitle.attrClass = "InfoTitle";
            sctrlTitle.AddInternalText("Search Criteria");

            dvRatioFavorites.AddElement(Divider.HorizontalDivider);

            ///////////Render left side window//////////////////////

            ActionWindow awSearch = new ActionWindow("Search", "awRatioFavoritesSearch");

            ActionWindow.ActionWindowItem miRFSearch = new ActionWindow.ActionWindowItem("awiFRFavoriteRatios", "Favorite Ratios", string.Empty, "StartManageFavoriteColorRatios();", false);
            awSearch.Items.Add(miRFSearch);

            miRFSearch = new ActionWindow.ActionWindowItem("awiFRRatioSelector", "Ratio Selector", string.Empty, "ShowRatioSelector();", false);
            awSearch.Items.Add(miRFSearch);

            Script sRFSearch = awSearch.GetScript(dvLeft.ID);
            doc.InitScripts.Add(sRFSearch);

            sRFSearch.Append("document.getElementById('" + dvLeft.ID + "').appendChild(document.createElement('br'));");

            

            ActionWindow awRatioFavoritesActions = new ActionWindow("Actions", "awRatioFavoritesActions");

            ActionWindow.ActionWindowItem miRF = new ActionWindow.ActionWindowItem("awiFRRatioActions", "Ratio Actions", string.Empty, string.Empty);
            miRF.IsHeading = true;
            awRatioFavoritesActions.Items.Add(miRF);

            miRF = new ActionWindow.ActionWindowItem("awiFRSelectRatio", "Mix Ratio", string.Empty, "alert(\\'code me\\');");
            miRF.IsHeading = false;
            awRatioFavoritesActions.Items.Add(miRF);

            miRF = new ActionWindow.ActionWindowItem("awiFREditFavoriteNumber", "Edit Favorite Number", string.Empty, "SaveFavoriteRatio();");
            miRF.IsHeading = false;
            awRatioFavoritesActions.Items.Add(miRF);

            // Set as Default Ratio and Delete Favorite Ratio start hidden; the others in this
            // window start visible.
            miRF = new ActionWindow.ActionWindowItem("awiFRSetAsDefaultRatio", "Set as Default Ratio", string.Empty, "SetAsDefaultRatio();");
            miRF.IsVisible = false;
            miRF.IsHeading = false;
            awRatioFavoritesActions.Items.Add(miRF);

            miRF = new ActionWindow.ActionWindowItem("awiFRDeleteFavoriteRatio", "Delete Favorite Ratio", string.Empty, "DeleteFavoriteRatio();");
            miRF.IsVisible = false;
            awRatioFavoritesActions.Items.Add(miRF);

            miRF = new ActionWindow.ActionWindowItem("awiFROpenRatioInSelector", "Open Ratio in Selector", string.Empty, "OpenRatioInSelector();");
            miRF.IsHeading = false;
            awRatioFavoritesActions.Items.Add(miRF);

            miRF = new ActionWindow.ActionWindowItem("awiFRGeneralActions", "General Actions", string.Empty, String.Empty);
            miRF.IsHeading = true;
            awRatioFavoritesActions.Items.Add(miRF);

            miRF = new ActionWindow.ActionWindowItem("awiFRSetAsMyFavoriteSearch", "Set as Default Search", string.Empty, "RSSaveDefaultSearch();");
            miRF.IsHeading = false;
            awRatioFavoritesActions.Items.Add(miRF);

            doc.InitScripts.Add(awRatioFavoritesActions.GetScript(dvLeft.ID));

            doc.InitScripts.Add(sResults);

            SearchType searchTypeRatioSearch = new SearchType("RatioSearch");

            // The Brand box has code H, so it is hidden and left out of both clear scripts.
            // Boxes[2], Product Category, becomes a drop-down fed from ColorData.
            SearchType.SearchTab favorites = new SearchType.SearchTab("Favorites", "RSFavorites", new SearchEntryBox("Favorite Number", "rsFavoriteNumber", "FavoriteNumber", "M"),
                                                                                                   new SearchEntryBox("Product Line", "rsProductLine", "ProductLine", "M"),
                                                                                                   new SearchEntryBox("Product Category", "rsProductCategory", "ProductCategory", "M"),
                                                                                                   new SearchEntryBox("Brand", "rsBrand", "Brand", "H"));
            favorites.Boxes[2].TranslationContext = TranslationContext.ColorDataProductCategory;
            favorites.Boxes[2].Options = cd.ProductCategoriesForProductRatioDropDown.ToArray();

            Div dvForTabsRatioSearch = new Div(dvRatioFavorites);
            dvForTabsRatioSearch.attrID = "dvForTabsRatioSearch";

            Div dvSearchForFavorites = new Div(dvRatioFavorites);
            dvSearchForFavorites.attrID = "SearchRSFavorites";

            searchTypeRatioSearch.SearchTabs.Add(favorites);
            // The Clear All tail clears the ratio grid only when the client RatioManager exists,
            // so clearing works before that object is created.
            dvRatioFavorites.AddElement(searchTypeRatioSearch.Build(doc, "if (window.MIXLOGIC.RatioManager) window.MIXLOGIC.RatioManager.ClearGrid();", _sbClearInput, PageState.SessionInformation.GetLocalDateTime));


            

            dvRatioFavorites.AddElement(Divider.HorizontalDivider);

            Element rtsTitle = new Div(dvRatioFavorites);
            rtsTitle.attrClass = "InfoTitle";
            rtsTitle.AddInternalText("Ready To Spray Ratios");

            dvRatioFavorites.AddElement(Divider.HorizontalDivider);

            // Ready-to-spray grid with five fixed columns of widths 5, 35, 25, 10 and 25,
            // EvenWidths set, sorting off, sort column and order 0, and 80-high rows.
            Grid g = new Grid("gridRTS", true);
            g.AbsoluteNoSorting = true;
            g.SetColumnHeaders(new string[] { "Favorite Number", "Ratio", "Application Message", "Mixes", "Last Mix Date" });
            g.MakeAllFixed();
            g.SortColumn = 0;
            g.SortOrder = 0;

            g.SetWidths(new int[] { 5, BigButtonHeight, 25, 10, 25 });
            g.ShowBorder = false;
            g.EvenWidths = true;


            Div dvResultsContainer = new Div(dvRatioFavorites);
            dvResultsContainer.attrID = "dvRatioGrid";
            dvResultsContainer.SetJSProperty("fullheight", "true");


            // The grid container is pushed onto the client WidthAdjustElements list from within
            // the Search window's script.
            sRFSearch.Append("WidthAdjustElements.push(gebi('" + dvResultsContainer.ID + "'));");

            g.RowHeight = 80;

            AddGridPersistentData(doc, g);
            doc.InitScripts.Add(g.GetScript(dvResultsContainer.ID));


        }

        /// <summary>
        /// Sixteen codes for sixteen headers. Columns 11 to 13 (the fan-deck, color space and
        /// selector documentation columns) are 90px only when the matching documentation is
        /// selected, and width 0 otherwise.
        /// </summary>
        private void BuildFleetResults(string name, Div dvResults, XHTMLDocument doc)
        {
            BuildResults(name, dvResults, doc, new string[] { "SF", "SF", "SF", "SF", "LT", "M", "M", "M", "M", "M", "M", ((HasColorMapFanDeckDocumentationSelected) ? "M" : "H"), ((HasColorSpaceDocumentationSelected) ? "M" : "H"), ((HasColorScalaSelectorDocumentationSelected) ? "M" : "H"), "M", "M" },
                                               new string[] { " Color Chip", " Variants", " Own Color Available", " Past Mixes", "Color Description", "Color Type", "Fleet Company", "Fleet Group", "Color Code", "Years", "Color Map", "ColorMap FD", "ColorSpace", "ColorScala Selector", "Color Group", MixLogicConfiguration.FormulaCodeText });

        }


        /// <summary>
        /// Fleet search form with five tabs: company, color code, description, color map, and an
        /// advanced tab whose criteria the user can choose. Color groups and original color types
        /// come from ColorData.
        /// </summary>
        private Div BuildFleetSearch(XHTMLDocument doc)
        {
            ColorData cd = new ColorData();
            string[] colorGroups = cd.ColorFamilies().ToArray();
            string[] origColorTypes = cd.OriginalColorTypes().ToArray();

            SearchType fleetSearch = new SearchType("FleetSearch");


            SearchEntryBox fleetColorGroup = new SearchEntryBox("Color Group", "fcColorGroup", "ColorGroup", "M");
            fleetColorGroup.Options = colorGroups;
            fleetColorGroup.TranslationContext = TranslationContext.ColorDataColorFamily;

            SearchType.SearchTab fleetCompany = new SearchType.SearchTab("Fleet Company", "FleetCompany", new SearchEntryBox("Fleet Company", "fcFleetCompany", "Make", "M"), fleetColorGroup);

            fleetSearch.SearchTabs.Add(fleetCompany);

            SearchType.SearchTab fleetColorCode = new SearchType.SearchTab("Color Code", "FleetColorCode", new SearchEntryBox("Color Code", "fccColorCode", "ColorCode", "M"),
                                                                                                            new SearchEntryBox(MixLogicConfiguration.FormulaCodeText, "fccMixLogicCode", "MixLogicCode", "M"));

            fleetSearch.SearchTabs.Add(fleetColorCode);

            SearchType.SearchTab fleetColorDescription = new SearchType.SearchTab("Color Description", "FleetColorDescription", new SearchEntryBox("Color Description", "fcdColorDescription", "ColorDescription", "L"));

            fleetSearch.SearchTabs.Add(fleetColorDescription);

            SearchType.SearchTab fleetColorMap = new SearchType.SearchTab("Color Map", "FleetColorMap", new SearchEntryBox("Color Map", "fcmColorMap", "ColorMap", "L"));
            fleetSearch.SearchTabs.Add(fleetColorMap);



            SearchEntryBox fleetAdvColorGroup = new SearchEntryBox("Color Group", "fasColorGroup", "ColorGroup", "M");
            fleetAdvColorGroup.Options = colorGroups;
            fleetAdvColorGroup.TranslationContext = TranslationContext.ColorDataColorFamily;

            // Code X gives size 30. The name contains OTOP, which widens this box's span to 200px
            // and its label and select to 190px.
            SearchEntryBox fleetColorType = new SearchEntryBox("Color Type", "fasOTOP", "OTOP", "X");
            fleetColorType.Options = origColorTypes;
            fleetColorType.TranslationContext = TranslationContext.ColorDataOriginalColorType;

            SearchType.SearchTab fleetAdvancedSearch = new SearchType.SearchTab("Advanced", "FleetAdvancedSearching", new SearchEntryBox("Color Description", "fasColorDescription", "ColorDescription", "L"),
                                                                                                                      new SearchEntryBox("Color Code", "fasColorCode", "ColorCode", "M"),
                                                                                                                      new SearchEntryBox("Fleet Company", "fasFleetCompany", "Make", "M"),
                                                                                                                      new SearchEntryBox("Fleet Group", "fasFleetGroup", "Model", "M"),
                                                                                                                      new SearchEntryBox("Year From", "fasFirstYear", "YearFirstUsed", "S"),
                                                                                                                      new SearchEntryBox("Year To", "fasLastYear", "YearLastUsed", "S"),
                                                                                                                      fleetAdvColorGroup,
                                                                                                                      fleetColorType,
                                                                                                                      new SearchEntryBox(MixLogicConfiguration.FormulaCodeText, "fasMixLogicCode", "MixLogicCode", "M"),
                                                                                                                      new SearchEntryBox("Color Map", "fasColorMap", "ColorMap", "M"));

            fleetAdvancedSearch.AllowUserSelect = true;
            fleetSearch.SearchTabs.Add(fleetAdvancedSearch);

            return fleetSearch.Build(doc, "ClearGrids();", _sbClearInput, PageState.SessionInformation.GetLocalDateTime);
        }


        /// <summary>
        /// Single-tab measurements form with no user criteria selection.
        /// </summary>
        private Div BuildMeasurements(XHTMLDocument doc)
        {
            SearchType measurementsSearch = new SearchType("Measurements");

            SearchType.SearchTab measurementsCompany = new SearchType.SearchTab("Measurements", "MeasurementsSearch", new SearchEntryBox("Activity Since", "mmActivitySince", "ActivitySince", "M"),
                                                                                                                                        new SearchEntryBox("Description", "mmDescription", "PanelDescription", "M"),
                                                                                                                                        new SearchEntryBox("Measurements Status", "mmStatus", "MeasurementStatus", "M"),
                                                                                                                                        new SearchEntryBox("Make", "mmMake", "Make", "M"),
                                                                                                                                        new SearchEntryBox("Product Line", "mmProductLine", "ProductLine", "M"),
                                                                                                                                        new SearchEntryBox("Measured By", "mmMeasuredByUser", "MeasuredByUser", "M"));
            // Boxes[0], Activity Since, becomes a period drop-down with SaveAsDefault, which with
            // lookup ActivitySince adds a button calling SetMeasureDefaultTime. Boxes[2] becomes
            // the status drop-down.
            measurementsCompany.Boxes[0].TranslationContext = TranslationContext.AppData_DaysWeeksMonthsYear;
            measurementsCompany.Boxes[0].Options = new string[] { "One Day", "One Week", "Two Weeks", "One Month", "Two Months", "Six Months", "One Year" };
            measurementsCompany.Boxes[0].SaveAsDefault = true;
            measurementsCompany.Boxes[2].TranslationContext = TranslationContext.AppData_MeasurementStatus;
            measurementsCompany.Boxes[2].Options = new string[] { "Sample Queued", "Sample Measured", "Sample Mixed", "Sprayout Queued", "Own Sprayout Queued", "Sprayout Measured", "Sprayout Correction Mixed" };
            // Product Line gets one empty option, so it renders as a select holding two blank
            // entries: the preselected one and this one.
            measurementsCompany.Boxes[4].Options = new string[] { string.Empty };
            measurementsCompany.AllowUserSelect = false;

            measurementsSearch.SearchTabs.Add(measurementsCompany);

            return measurementsSearch.Build(doc, "ClearGrids();", _sbClearInput, PageState.SessionInformation.GetLocalDateTime);
        }
        /// <summary>
        /// Uses the tab form. For example, "X\tDescription" is a 180px Description column, and the
        /// first column is a fixed 32px one with a blank header.
        /// </summary>
        private void BuildMeasurementsResults(string name, Div dvResults, XHTMLDocument doc)
        {
            BuildResults(name, dvResults, doc, new string[] { "SF\t   ", "X\tDescription", "X\tMeasurements Status", "M\tMake", "X\tEffect Type", "M\tDate", "M\tMeasured By", "L\tProduct Line" });
        }

        /// <summary>
        /// Width codes come from configuration, given the three documentation flags. The headers
        /// put the related part name at position 4, so the configured codes must cover these 18
        /// columns in this order.
        /// </summary>
        private void BuildOemRelatedResults(string name, Div dvResults, XHTMLDocument doc)
        {
            BuildResults(name, dvResults, doc, 
                MixLogicConfiguration.OEMRelatedResultsWidths(HasColorMapFanDeckDocumentationSelected, HasColorSpaceDocumentationSelected, HasColorScalaSelectorDocumentationSelected),
                new string[] { " Color Chip", " Variants", " Own Color Available", " Past Mixes",   MixLogicConfiguration.RelatedPartNameText ,"Color Description", MixLogicConfiguration.TextColorType, "Make", "Model", "Color Code", "Years", "Color Map", "Color Map FD", "ColorSpace", "ColorScala Selector", "Color Group", MixLogicConfiguration.FormulaCodeText, "Manufacturer Type" });
        }

        /// <summary>
        /// Same 18 columns as the related grid, except that the part name column is at position 16
        /// here. The configured codes must match that order.
        /// </summary>
        private void BuildOemResults(string name, Div dvResults, XHTMLDocument doc)
        {

            BuildResults(name, dvResults, doc,
                MixLogicConfiguration.OEMResultsWidths(HasColorMapFanDeckDocumentationSelected, HasColorSpaceDocumentationSelected, HasColorScalaSelectorDocumentationSelected),
                new string[] { " Color Chip", " Variants", " Own Color Available", " Past Mixes", "Color Description", MixLogicConfiguration.TextColorType, "Make", "Model", "Color Code", "Years", "Color Map",  "Color Map FD", "ColorSpace", "ColorScala Selector", "Color Group", MixLogicConfiguration.FormulaCodeText, "Part Name", "Manufacturer Type" });

        }

        /// <summary>
        /// The OEM form's tabs come from configuration; this method only builds them with the
        /// common clear tail and date.
        /// </summary>
        private Div BuildOemSearch(XHTMLDocument doc)
        {
            return MixLogicConfiguration.BuildOEMSearch(doc).Build(doc, "ClearGrids();", _sbClearInput, PageState.SessionInformation.GetLocalDateTime);
        }
        /// <summary>
        /// Past mix form with Basic, Billing, Date and Advanced tabs. The Mixed Since boxes in
        /// Basic and Advanced both have SaveAsDefault, so each tab gets a Set as default button
        /// calling SetMixDefaultTime.
        /// </summary>
        private Div BuildPastMixes(XHTMLDocument doc)
        {
            SearchType pastMixesSearch = new SearchType("PastMixSearch");

            SearchType.SearchTab pmBasicSearch = new SearchType.SearchTab("Basic", "PastMixSearchBasic", new SearchEntryBox("Mixed Since", "pmsbMixedSince", "MixedSince", "M"),
                                                                                                         new SearchEntryBox("Registered", "pmsbRegistered", "Registered", "M"),
                                                                                                         new SearchEntryBox("Mix #", "pmsbMixNumber", "MixNumber", "M"),
                                                                                                         new SearchEntryBox("Mix Product", "pmsbMixProduct", "MixProduct", "M"),
                                                                                                         new SearchEntryBox("Mix Creator", "pmsbMixCreator", "MixCreator", "M"),
                                                                                                         new SearchEntryBox("Mix Type", "pmsbMixType", "MixType", "M"),
                                                                                                         new SearchEntryBox("Mix State", "pmsbMixState", "MixState", "M"));
            pmBasicSearch.Boxes[0].TranslationContext = TranslationContext.AppData_DaysWeeksMonthsYear;
            pmBasicSearch.Boxes[0].Options = new string[] { "One Day", "One Week", "Two Weeks", "One Month", "Two Months", "Six Months", "One Year" };
            pmBasicSearch.Boxes[0].SaveAsDefault = true;
            pmBasicSearch.Boxes[1].TranslationContext = TranslationContext.AppData_Registered;
            // In Basic, index 1 is Registered, 5 is Mix Type and 6 is Mix State.
            pmBasicSearch.Boxes[1].Options = new string[] { "Registered", "Not Registered" };
            pmBasicSearch.Boxes[5].TranslationContext = TranslationContext.AppData_MixType;
            pmBasicSearch.Boxes[5].Options = new string[] { "Color", "Color RTS", "Product RTS" };
            pmBasicSearch.Boxes[6].TranslationContext = TranslationContext.AppData_MixState;
            pmBasicSearch.Boxes[6].Options = new string[] { "Cancelled", "Complete", "In Progress", "Incomplete" };

            pastMixesSearch.SearchTabs.Add(pmBasicSearch);


            SearchType.SearchTab pmBillingSearch = new SearchType.SearchTab("Billing", "PastMixBillingTab", new SearchEntryBox("Billing Type", "pmsbillBillingType", "BillingType", "M"),
                                                                                                            new SearchEntryBox("Billing Number", "pmsbillBillingNumber", "BillingNumber", "L"));
            pmBillingSearch.Boxes[0].TranslationContext = TranslationContext.AppData_WorkOrderOrStockNumber;
            pmBillingSearch.Boxes[0].Options = new string[] { "Work order", "Stock number" };

            pastMixesSearch.SearchTabs.Add(pmBillingSearch);


            // D codes make date pickers. Their dotted names, e.g. pmdFromDate.USDate, give picker
            // ids pmdFromDate and pmdToDate and take the getElementById clearing path.
            SearchType.SearchTab pmDateSearch = new SearchType.SearchTab("Date", "PastMixSearchDate", new SearchEntryBox("From date", "pmdFromDate.USDate", "FromDate", "D"),
                                                                                                      new SearchEntryBox("To date", "pmdToDate.USDate", "ToDate", "D"));

            pastMixesSearch.SearchTabs.Add(pmDateSearch);




            SearchType.SearchTab pmAdvSearch = new SearchType.SearchTab("Advanced", "PastMixSearchAdvanced", new SearchEntryBox("Mixed Since", "pmsaMixedSince", "MixedSince", "M"),
                                                                                                              new SearchEntryBox("Mix #", "pmsaMixNumber", "MixNumber", "M"),
                                                                                                              new SearchEntryBox("Mix Product", "pmsaMixProduct", "MixProduct", "M"),
                                                                                                              new SearchEntryBox("Mix Creator", "pmsaMixCreator", "MixCreator", "M"),
                                                                                                              new SearchEntryBox("Mix Type", "pmsaMixType", "MixType", "M"),
                                                                                                              new SearchEntryBox("Mix State", "pmsaMixState", "MixState", "M"),
                                                                                                              new SearchEntryBox("Mix Owner", "pmsaMixOwner", "MixOwner", "M"),
                                                                                                              new SearchEntryBox("Billing Type", "pmsaBillingType", "BillingType", "M"),
                                                                                                              new SearchEntryBox("Billing Number", "pmsaBillingNumber", "BillingNumber", "L"),
                                                                                                              new SearchEntryBox("Mix Description", "pmsaMixDescription", "MixDescription", "L"),
                                                                                                              new SearchEntryBox(MixLogicConfiguration.FormulaCodeText, "pmsaMixLogicCode", "MixLogicCode", "M"));
            pmAdvSearch.Boxes[0].TranslationContext = TranslationContext.AppData_DaysWeeksMonthsYear;
            pmAdvSearch.Boxes[0].Options = new string[] { "One Day", "One Week", "Two Weeks", "One Month", "Two Months", "Six Months", "One Year" };
            pmAdvSearch.Boxes[0].SaveAsDefault = true;
            // In Advanced, the indexes differ from Basic because there is no Registered box: 4 is
            // Mix Type, 5 is Mix State and 7 is Billing Type.
            pmAdvSearch.Boxes[4].TranslationContext = TranslationContext.AppData_MixType;
            pmAdvSearch.Boxes[4].Options = new string[] { "Color", "Color RTS", "Product RTS" };
            pmAdvSearch.Boxes[5].TranslationContext = TranslationContext.AppData_MixState;
            pmAdvSearch.Boxes[5].Options = new string[] { "Cancelled", "Complete", "In Progress", "Incomplete" };
            pmAdvSearch.Boxes[7].TranslationContext = TranslationContext.AppData_BillingType;
            pmAdvSearch.Boxes[7].Options = new string[] { "Work order", "Stock number" };
            pmAdvSearch.AllowUserSelect = true;
            pastMixesSearch.SearchTabs.Add(pmAdvSearch);

            return pastMixesSearch.Build(doc, "ClearGrids();", _sbClearInput, PageState.SessionInformation.GetLocalDateTime);
        }
        /// <summary>
        /// Twenty-two columns in tab form. Registered is a fixed 32px icon column when registration
        /// is enabled and a fixed zero-width column otherwise. MT and XT give 90px and 180px
        /// columns that cannot be hidden.
        /// </summary>
        private void BuildPastMixesResults(string name, Div dvResults, XHTMLDocument doc)
        {
            BuildResults(name, dvResults, doc, new string[] { "SF\t Color Chip", "SF\t Mix State", (Account.Settings.RegistrationEnabled == true) ? "SF\t Registered" : "HF\t Registered", "MT\tMix #", "XT\tMix Description", "M\tMix Product", "M\tMix Type", "M\tMix Creator", "H\tMix Owner", "M\tCreate Date", "H\tLast Mix Date", "H\tAmount", "H\tMix State", "H\tSprayout ID", "H\tUsed Amount", "M\tMix Value", "H\tBilling Type", "X\tBilling Number", "H\t" + MixLogicConfiguration.FormulaCodeText, "H\tSprayed", "H\tWaste", "HF\tCategory" });
        }

        /// <summary>
        /// Builds the hidden ratio selector screen in three columns. The left column holds action
        /// windows. The work area has a navigation strip and three step panels, with the product
        /// line panel shown and the additive and RTS ratio panels hidden. The right column lists
        /// the current selection.
        /// </summary>
        private void BuildRatioSelector(XHTMLDocument doc, Element dvMaster)
        {


            Div dvForRatioSelector = new Div(dvMaster);
            dvForRatioSelector.Style.display_none();
            dvForRatioSelector.attrID = "RatioSelector";

            Div dvLeft = new Div(dvForRatioSelector);
            dvLeft.Style.width_len("154px");
            dvLeft.Style.float_left();
            dvLeft.SetAttribute("fullheight", true);
            dvLeft.attrID = "mdRatioSelectorLeft";
            dvLeft.Style.backgroundColor_rgb("White");
            dvLeft.Style.SetProperty("border-right", "solid 1px #c7bf87");

            Div dvWorkArea = new Div(dvForRatioSelector);
            dvWorkArea.Style.left_len("149px");
            dvWorkArea.Style.width_len("5000px");
            // widthadjust is 405 here, compared with 155 on screens without the 249px right
            // column.
            dvWorkArea.SetAttribute("widthadjust", "405");
            dvWorkArea.SetJSProperty("fullheight", "true");
            dvWorkArea.attrID = "RatioSelectorWorkArea";
            dvWorkArea.Style.float_left();
            dvWorkArea.Style.backgroundColor_rgb("" + MixLogicConfiguration.BackgroundColor + "");

            Div dvRight = new Div(dvForRatioSelector);
            dvRight.Style.width_len("249px");
            dvRight.Style.float_left();
            dvRight.SetAttribute("fullheight", true);
            dvRight.attrID = "mdRatioSelectorRight";
            dvRight.Style.backgroundColor_rgb("" + MixLogicConfiguration.BackgroundColor + "");
            dvRight.Style.SetProperty("border-left", "solid 1px #c7bf87");

            Script sResults = new Script(null);
            sResults.Append("AddResizeElement(document.getElementById('" + dvWorkArea.ID + "'));");
            sResults.Append("AddResizeElement(document.getElementById('" + dvLeft.ID + "'));");
            sResults.Append("AddResizeElement(document.getElementById('" + dvRight.ID + "'));");




            /*Header Title*/
            Element search = new Div(dvWorkArea);
            search.attrClass = "InfoTitle";
            search.AddInternalText("Ratio Selector");

            /*Divider*/
            dvWorkArea.AddElement(Divider.HorizontalDivider);

            Element divIndicator = new Div(dvWorkArea);
            divIndicator.Style.height_len("20px");
            divIndicator.Style.lineheight_len("20px");
            divIndicator.attrID = "NavRatioSelector";

            dvWorkArea.AddElement(Divider.HorizontalDivider);



            
            dvWorkArea.AddBreak();

            /////////product line step///////////////
            Div dvProductLineStep = new Div(dvWorkArea);
            dvProductLineStep.Style.display_block();
            dvProductLineStep.Style.paddingleft_len("10px");
            dvProductLineStep.Style.paddingright_len("10px");
            dvProductLineStep.attrID = "RatioSelectorProductLine";

            Element lblSelectProductLine = new Label(dvProductLineStep, "Select a " + MixLogicConfiguration.TextProductLine);
            lblSelectProductLine.attrID = "RatioSelectAProductLine";

            Div dvForProductGrid = new Div(dvProductLineStep);
            // The product grid's container has heightless 100 and is registered for resizing,
            // unlike the fixed-height grids of the later steps.
            dvForProductGrid.SetJSProperty("heightless", "100");
            dvForProductGrid.attrID = "dvForRatioSelectorProductGrid";
            sResults.Append("AddResizeElement(document.getElementById('" + dvForProductGrid.ID + "'));");

            // Step grids pass false as the second Grid argument, where the result grids pass true.
            // Each step grid has fixed, even widths, sorting off, a border and stored preferences.
            Grid gProduct = new Grid("gridRatioSelectorProduct", false);
            gProduct.SetColumnHeaders(new string[] { MixLogicConfiguration.TextProductLine, "Application Message" });
            gProduct.MakeAllFixed();
            gProduct.AbsoluteNoSorting = true;
            gProduct.SetWidths(new int[] { 150, 150 });
            gProduct.ShowBorder = true;
            gProduct.EvenWidths = true;
            AddGridPersistentData(doc, gProduct);
            doc.InitScripts.Add(gProduct.GetScript(dvForProductGrid.ID));

            /////////additive step///////////////
            Div dvAdditiveStep = new Div(dvWorkArea);
            dvAdditiveStep.Style.paddingleft_len("10px");
            dvAdditiveStep.Style.paddingright_len("10px");
            dvAdditiveStep.attrID = "RatioSelectorAdditive";
            dvAdditiveStep.Style.display_none();
            sResults.Append("AddResizeElement(gebi('" + dvAdditiveStep.ID + "'));");

            new Label(dvAdditiveStep, "Select an Additive");

            Div dvForAdditiveGrid = new Div(dvAdditiveStep);
            dvForAdditiveGrid.Style.height_len("120px");
            dvForAdditiveGrid.attrID = "dvForRatioSelectorAdditive";

            Grid gAdditive = new Grid("gridRatioSelectorAdditive", false);
            gAdditive.AbsoluteNoSorting = true;
            gAdditive.SetColumnHeaders(new string[] { "Additive", "Additive Role" });
            gAdditive.MakeAllFixed();
            gAdditive.SetWidths(new int[] { 100, 100 });
            gAdditive.AlternateColors = true;
            gAdditive.ShowBorder = true;
            gAdditive.EvenWidths = true;
            AddGridPersistentData(doc, gAdditive);
            doc.InitScripts.Add(gAdditive.GetScript(dvForAdditiveGrid.ID));

            dvAdditiveStep.AddBreak();

            new Label(dvAdditiveStep, "Select Additive Amount");

            Div dvForAmountGrid = new Div(dvAdditiveStep);
            dvForAmountGrid.Style.height_len("100px");
            dvForAmountGrid.attrID = "dvForRatioSelectorAmount";

            Grid gAmount = new Grid("gridRatioSelectorAmount", false);
            gAmount.AbsoluteNoSorting = true;
            // FocusOnRebuild is turned off for the amount grid and the RTS ratio grid only.
            gAmount.FocusOnRebuild = false;
            gAmount.SetColumnHeaders(new string[] { "Amount", "Application Message" });
            gAmount.MakeAllFixed();
            gAmount.SetWidths(new int[] { 100, 100 });
            gAmount.AlternateColors = true;
            gAmount.ShowBorder = true;
            gAmount.EvenWidths = true;
            AddGridPersistentData(doc, gAmount);
            doc.InitScripts.Add(gAmount.GetScript(dvForAmountGrid.ID));

            dvAdditiveStep.AddBreak();

            // The custom amount controls start hidden: a checkbox, a right-aligned text box and a
            // label stating the 0 to 100 percent range.
            Element dvCustomAmount = new Div(dvAdditiveStep);
            dvCustomAmount.Style.display_none();
            new CheckBox(dvCustomAmount, "cbSpecifyCustomAmount");
            new Label(dvCustomAmount, "Specify Custom Amount and Press Enter");
            dvCustomAmount.AddBreak();
            TextInput tiCustomAmount = new TextInput(dvCustomAmount, "tiRatioSelectorCustomAmount");
            tiCustomAmount.Style.textalign_right();
            Element lblSpecifyAmount = new Label(dvCustomAmount, "% (0-100)");
            lblSpecifyAmount.attrID = "lblSpecifyAmount";

            /////////RTS ratio step///////////////
            Div dvRTSRatioStep = new Div(dvWorkArea);
            dvRTSRatioStep.Style.paddingleft_len("10px");
            dvRTSRatioStep.Style.paddingright_len("10px");
            dvRTSRatioStep.attrID = "RatioSelectorRTSRatio";
            dvRTSRatioStep.Style.display_none();

            new Label(dvRTSRatioStep, "Select RTS Components");

            Div dvForRTSComponentsGrid = new Div(dvRTSRatioStep);
            dvForRTSComponentsGrid.Style.height_len("200px");
            dvForRTSComponentsGrid.Style.overflow_hidden();
            dvForRTSComponentsGrid.attrID = "dvForRatioSelectorRTSComponents";

            Grid gRTSComponents = new Grid("gridrRatioSelectorRTSComponents", false);
            gRTSComponents.AbsoluteNoSorting = true;
            gRTSComponents.SetColumnHeaders(new string[] { "RTS Components", "Application Message" });
            gRTSComponents.MakeAllFixed();
            gRTSComponents.SetWidths(new int[] { 100, 100 });
            gRTSComponents.ShowBorder = true;
            gRTSComponents.EvenWidths = true;
            gRTSComponents.RowHeight = 80;
            AddGridPersistentData(doc, gRTSComponents);
            doc.InitScripts.Add(gRTSComponents.GetScript(dvForRTSComponentsGrid.ID));

            dvRTSRatioStep.AddBreak();

            new Label(dvRTSRatioStep, "Select RTS Ratio");

            Div dvForRTSRatioGrid = new Div(dvRTSRatioStep);
            dvForRTSRatioGrid.Style.height_len("120px");
            dvForRTSRatioGrid.attrID = "dvForRatioSelectorRTSRatio";

            Grid gRTSRatio = new Grid("gridRatioSelectorRTSRatio", false);
            gRTSRatio.AbsoluteNoSorting = true;
            gRTSRatio.SetColumnHeaders(new string[] { "RTS Ratio" });
            gRTSRatio.FocusOnRebuild = false;
            gRTSRatio.MakeAllFixed();
            gRTSRatio.SetWidths(new int[] { 100 });
            gRTSRatio.ShowBorder = true;
            gRTSRatio.EvenWidths = true;
            AddGridPersistentData(doc, gRTSRatio);
            doc.InitScripts.Add(gRTSRatio.GetScript(dvForRTSRatioGrid.ID));

            /////////render Left side window///////////////
            ActionWindow awSearch = new ActionWindow("Search", "awRatioSelectorSearch");

            ActionWindow.ActionWindowItem miRFSearch = new ActionWindow.ActionWindowItem("awiRSFavoriteRatio", "Favorite Ratios", string.Empty, "StartManageFavoriteColorRatios()", false);
            awSearch.Items.Add(miRFSearch);

            miRFSearch = new ActionWindow.ActionWindowItem("awiRSRatioSelector", "Ratio Selector", string.Empty, "ShowRatioSelector()", false);
            awSearch.Items.Add(miRFSearch);

            // The br append is written into this same Search window script, and the script is
            // queued after it.
            Script sRatioSearch = awSearch.GetScript(dvLeft.ID);

            sRatioSearch.Append("document.getElementById('" + dvLeft.ID + "').appendChild(document.createElement('br'));");

            doc.InitScripts.Add(sRatioSearch);

            ActionWindow awActionWindow = new ActionWindow("Actions", "awRatioSelectorActions");

            ActionWindow.ActionWindowItem miRS = new ActionWindow.ActionWindowItem("awiRSRatioActions", "Ratio Actions", string.Empty, string.Empty);
            miRS.IsHeading = true;
            awActionWindow.Items.Add(miRS);

            miRS = new ActionWindow.ActionWindowItem("awiRSSelectProductLine", "Select Product Line", string.Empty, "alert(\\'code me\\')");
            awActionWindow.Items.Add(miRS);

            miRS = new ActionWindow.ActionWindowItem("awiRSShowAllRatios", "Show All Ratios", string.Empty, "alert(\\'codeme\\')");
            awActionWindow.Items.Add(miRS);

            miRS = new ActionWindow.ActionWindowItem("awiRSSelectAdditive", "Select Additive", string.Empty, "RatioSelectorAdditive_Selected();");
            awActionWindow.Items.Add(miRS);

            // Continue and Set as Default Ratio start hidden; the other ratio actions start
            // visible.
            miRS = new ActionWindow.ActionWindowItem("awiRSContinue", "Continue", string.Empty, "RatioSelectorAdditivesComplete();");
            miRS.IsVisible = false;
            awActionWindow.Items.Add(miRS);

            miRS = new ActionWindow.ActionWindowItem("awiRSClearAdditives", "Clear Additives", string.Empty, "ClearSelectedAdditives();");
            awActionWindow.Items.Add(miRS);

            miRS = new ActionWindow.ActionWindowItem("awiRSSelectRatio", "Mix Ratio", string.Empty, "alert(\\'code me\\');");
            awActionWindow.Items.Add(miRS);

            miRS = new ActionWindow.ActionWindowItem("awiRSSaveAsFavorite", "Save as Favorite", string.Empty, "SaveFavoriteRatio();");
            awActionWindow.Items.Add(miRS);

            miRS = new ActionWindow.ActionWindowItem("awiRSEditFavoriteNumber", "Edit Favorite Number", string.Empty, "SaveFavoriteRatio();");
            awActionWindow.Items.Add(miRS);

            miRS = new ActionWindow.ActionWindowItem("awiRSSetAsDefaultRatio", "Set as Default Ratio", string.Empty, "SetAsDefaultRatio();");
            miRS.IsVisible = false;
            awActionWindow.Items.Add(miRS);

            miRS = new ActionWindow.ActionWindowItem("awiRSDeleteFavoriteRatio", "Delete Favorite Ratio", string.Empty, "DeleteFavoriteRatio();");
            awActionWindow.Items.Add(miRS);

            miRS = new ActionWindow.ActionWindowItem("awiRSGeneralActions", "General Actions", string.Empty, string.Empty);
            miRS.IsHeading = true;
            awActionWindow.Items.Add(miRS);

            miRS = new ActionWindow.ActionWindowItem("awiRSSetAsDefaultSearch", "Set as Default Search", string.Empty, "alert(\\'code me\\')");
            awActionWindow.Items.Add(miRS);

            doc.InitScripts.Add(awActionWindow.GetScript(dvLeft.ID));




            ///////////////////Render Right Side/////////////////////



            /*Header Title*/
            Element rightTitle = new Div(dvRight);
            rightTitle.attrClass = "InfoTitle";
            rightTitle.AddInternalText("Current Selection");

            /*Divider*/
            dvRight.AddElement(Divider.HorizontalDivider);
            dvRight.AddBreak();

            // Each selection part is a bold oblique label plus a div whose id ends in the matching
            // suffix: _Product, _Additives, _RTSComponents, _RTSRatio and _FavoriteNumber.
            Div dvRightIndicator = new Div(dvRight);
            dvRightIndicator.Style.paddingleft_len("5px");
            dvRightIndicator.Style.paddingright_len("5px");

            Element lblProduct = new Label(dvRightIndicator, "Start your selection");
            lblProduct.attrID = "lblStartYourSelection";
            lblProduct.Style.fontstyle_oblique();

            //Product
            Element lblRightIndicatorProduct = new Label(dvRightIndicator, "Product");
            lblRightIndicatorProduct.attrID = "lblRatioCurrentSelection_Product";
            lblRightIndicatorProduct.Style.fontweight_bold();
            lblRightIndicatorProduct.Style.fontstyle_oblique();

            Element dvRightIndicatorProduct = new Div(dvRightIndicator);
            dvRightIndicatorProduct.attrID = "dvRatioCurrentSelection_Product";
            dvRightIndicatorProduct.Style.paddingleft_len("5px");
            dvRightIndicatorProduct.Style.paddingbottom_len("5px");

            //Additives
            Element lblRightIndicatorAdditives = new Label(dvRightIndicator, "Additives");
            lblRightIndicatorAdditives.attrID = "lblRatioCurrentSelection_Additives";
            lblRightIndicatorAdditives.Style.fontweight_bold();
            lblRightIndicatorAdditives.Style.fontstyle_oblique();

            Element dvRightIndicatorAdditives = new Div(dvRightIndicator);
            dvRightIndicatorAdditives.attrID = "dvRatioCurrentSelection_Additives";
            dvRightIndicatorAdditives.Style.paddingleft_len("5px");
            dvRightIndicatorAdditives.Style.paddingbottom_len("5px");


            //Components
            Element lblRightIndicatorRTSComps = new Label(dvRightIndicator, "RTS Components");
            lblRightIndicatorRTSComps.attrID = "lblRatioCurrentSelection_RTSComponents";
            lblRightIndicatorRTSComps.Style.fontweight_bold();
            lblRightIndicatorRTSComps.Style.fontstyle_oblique();

            Element dvRightIndicatorRTSComps = new Div(dvRightIndicator);
            dvRightIndicatorRTSComps.attrID = "dvRatioCurrentSelection_RTSComponents";
            dvRightIndicatorRTSComps.Style.paddingleft_len("5px");
            dvRightIndicatorRTSComps.Style.paddingbottom_len("5px");

            //Ratio
            Element lblRightIndicatorRTSRatio = new Label(dvRightIndicator, "RTS Ratio");
            lblRightIndicatorRTSRatio.attrID = "lblRatioCurrentSelection_RTSRatio";
            lblRightIndicatorRTSRatio.Style.fontweight_bold();
            lblRightIndicatorRTSRatio.Style.fontstyle_oblique();

            Element dvRightIndicatorRTSRatio = new Div(dvRightIndicator);
            dvRightIndicatorRTSRatio.attrID = "dvRatioCurrentSelection_RTSRatio";
            dvRightIndicatorRTSRatio.Style.paddingleft_len("5px");
            dvRightIndicatorRTSRatio.Style.paddingbottom_len("5px");

            //My Favorites
            Element lblRightIndicatorFavorites = new Label(dvRightIndicator, "Favorite Number");
            lblRightIndicatorFavorites.attrID = "lblRatioCurrentSelection_FavoriteNumber";
            lblRightIndicatorFavorites.Style.fontweight_bold();
            lblRightIndicatorFavorites.Style.fontstyle_oblique();

            Element dvRightIndicatorFavorites = new Div(dvRightIndicator);
            dvRightIndicatorFavorites.attrID = "dvRatioCurrentSelection_FavoriteNumber";
            dvRightIndicatorFavorites.Style.paddingleft_len("5px");
            dvRightIndicatorFavorites.Style.paddingbottom_len("5px");

            // Queued after every grid and action window script of this screen.
            doc.InitScripts.Add(sResults);
        }

        /// <summary>
        /// Standards search form with a code tab and an advanced tab whose criteria the user can
        /// choose.
        /// </summary>
        private Div BuildStandards(XHTMLDocument doc)
        {
            ColorData cd = new ColorData();
            string[] origColorTypes = cd.OriginalColorTypes().ToArray();
            string[] colorGroups = cd.ColorFamilies().ToArray();
            
            SearchType standardsSearch = new SearchType("StandardsSearch");

            SearchType.SearchTab standardsCode = new SearchType.SearchTab("Standard Color Code", "StandardsSearch", new SearchEntryBox("Standard Collection", "ssStandardCollection", "StandardCollection", "M"),
                                                                                                                      new SearchEntryBox("Color Code", "ssColorCode", "ColorCode", "M"),
                                                                                                                      new SearchEntryBox("Color Description", "ssColorDescription", "ColorDescription", "L"),
                                                                                                                      new SearchEntryBox(MixLogicConfiguration.FormulaCodeText, "ssMixLogicCode", "MixLogicCode", "M"));
            standardsSearch.SearchTabs.Add(standardsCode);

            // The OTOP name gives this drop-down the widened 200px span, like the fleet color
            // type.
            SearchEntryBox standardColorType = new SearchEntryBox("Color Type", "sasOTOP", "OTOP", "X");
            standardColorType.Options = origColorTypes;
            standardColorType.TranslationContext = TranslationContext.ColorDataOriginalColorType;

            SearchEntryBox standardColorGroup = new SearchEntryBox("Color Group", "sasColorGroup", "ColorGroup", "M");
            standardColorGroup.Options = colorGroups;
            standardColorGroup.TranslationContext = TranslationContext.ColorDataColorFamily;

            // Unlike the fleet advanced tab, no boxes are adjusted by index afterwards; the two
            // drop-downs are configured before the tab is made.
            SearchType.SearchTab standardsAdvanced = new SearchType.SearchTab("Advanced", "StandardsAdvancedSearching", new SearchEntryBox("Color Description", "sasColorDescription", "ColorDescription", "L"),
                                                                                                                        standardColorType,
                                                                                                                        new SearchEntryBox("Standard Collection", "sasStandardCollection", "StandardCollection", "M"),
                                                                                                                        new SearchEntryBox("Color Code", "sasColorCode", "ColorCode", "M"),
                                                                                                                        new SearchEntryBox("Year From", "sasFirstYear", "YearFirstUsed", "S"),
                                                                                                                        new SearchEntryBox("Year To", "sasLastYear", "YearLastUsed", "S"),
                                                                                                                        new SearchEntryBox("Color Map", "sasColorMap", "ColorMap", "M"),
                                                                                                                        standardColorGroup,
                                                                                                                        new SearchEntryBox(MixLogicConfiguration.FormulaCodeText, "sasMixLogicCode", "MixLogicCode", "M"));
            standardsAdvanced.AllowUserSelect = true;
            standardsSearch.SearchTabs.Add(standardsAdvanced);

            return standardsSearch.Build(doc, "ClearGrids();", _sbClearInput, PageState.SessionInformation.GetLocalDateTime);
        }

        /// <summary>
        /// Fifteen columns. The documentation-dependent columns sit at indexes 10 to 12, one
        /// earlier than in the fleet grid, because Standard Collection takes the place of the two
        /// fleet columns.
        /// </summary>
        private void BuildStandardsResults(string name, Div dvResults, XHTMLDocument doc)
        {
            BuildResults(name, dvResults, doc, new string[] { "SF", "SF", "SF", "SF", "LT", "M", "L", "M", "M", "M", ((HasColorMapFanDeckDocumentationSelected) ? "M" : "H"), ((HasColorSpaceDocumentationSelected) ? "M" : "H"), ((HasColorScalaSelectorDocumentationSelected) ? "M" : "H"), "M", "M" },
                                               new string[] { " Color Chip", " Variants", " Own Color Available", " Past Mixes", "Color Description", "Color Type", "Standard Collection", "Color Code", "Years", "Color Map", "ColorMap FD", "ColorSpace", "ColorScala Selector", "Color Group", MixLogicConfiguration.FormulaCodeText });
        }

        /// <summary>
        /// Builds the variant selector screen from the three layout classes. The left column holds
        /// action windows. The center holds color information, the hidden AMV search controls, the
        /// variant pane (descriptor control or grid), variant information, mix amount, volume
        /// estimation and formula messages. The right column holds product, version and layer
        /// selects, toners and view buttons. With UseMixLogicVariantLayout the right column is
        /// hidden and its content is placed in the center.
        /// </summary>
        private void BuildVariantSelector(XHTMLDocument doc, Div dvMaster)
        {
            Div dvForVariantSelector = new Div(dvMaster);
            dvForVariantSelector.attrID = "VariantSelector";
            dvForVariantSelector.Style.display_block();

            // Declares DisableCVD as false and $ManageInventory, and collects resize and width
            // registrations. It is queued at the very end of this method.
            Script sVarI = new Script(null);
            sVarI.Append("var DisableCVD = false;");

            ///////build divs for three part layout
            Div dvColorVariantLeft = new Div(dvForVariantSelector);
            Div dvColorVariantCenter = new Div(dvForVariantSelector);
            dvColorVariantCenter.Style.zindex_integer(10);
            dvColorVariantCenter.Style.SetProperty("border-left", "solid 1px #c7bf87");
            dvColorVariantCenter.Style.SetProperty("border-right", "solid 1px #c7bf87");
            Div dvColorVariantRight = new Div(dvForVariantSelector);

            dvColorVariantLeft.attrClass = "leftContent";
            dvColorVariantLeft.attrID = "variantLeft";
            dvColorVariantCenter.attrClass = "centerContent";
            dvColorVariantCenter.attrID = "variantCenter";
            dvColorVariantRight.attrClass = "rightContent";
            dvColorVariantRight.attrID = "variantRight";

            // The center's widthadjust is 406 in the three-column layout and is changed to 155
            // when the compact layout drops the right column.
            dvColorVariantCenter.SetAttribute("widthadjust", "406");
            dvColorVariantCenter.SetAttribute("fullheight", true);

            dvColorVariantLeft.SetAttribute("fullheight", true);
            dvColorVariantRight.SetAttribute("fullheight", true);


            sVarI.Append("AddResizeElement(document.getElementById('" + dvColorVariantCenter.ID + "'));");
            sVarI.Append("AddResizeElement(document.getElementById('" + dvColorVariantLeft.ID + "'));");
            sVarI.Append("AddResizeElement(document.getElementById('" + dvColorVariantRight.ID + "'));");
            //////////create action windows div
            Div dvAWColorVariantSelector = new Div(dvColorVariantLeft);
            dvAWColorVariantSelector.attrID = "dvVSActionWindow";

            ActionWindow awVariantSelector = MixLogicConfiguration.VariantSelectorActionWindow();

            doc.InitScripts.Add(awVariantSelector.GetScript(dvAWColorVariantSelector.ID));

            Div dvColorVariantDescriptorTasks = new Div(dvColorVariantLeft);
            dvColorVariantDescriptorTasks.attrID = "ColorVariantDisplayTasks";
            dvColorVariantDescriptorTasks.Style.display_none();
            

            
            ActionWindow awCVDSearch = MixLogicConfiguration.VariantSelectorCVDActionWindow();
            doc.InitScripts.Add(awCVDSearch.GetScript(dvColorVariantDescriptorTasks.ID));

            Div dvMeasureActionWindow = new Div(dvColorVariantLeft);
            dvMeasureActionWindow.attrID = "dvMeasureActionWindow";

            ActionWindow awMeasureSearch = MixLogicConfiguration.MeasurementCandidateSelectorActionWindow();
            doc.InitScripts.Add(awMeasureSearch.GetScript(dvMeasureActionWindow.ID));




            /////////color info

            Element dvColorInformationPane = new Div(dvColorVariantCenter);

            dvColorInformationPane.attrID = "dvColorInformationPane";
            Div informationTitle = new Div(dvColorInformationPane);
            informationTitle.AddInternalText("Color Information");
            informationTitle.attrID = "ColorInformationTitle";
            informationTitle.attrClass = "InfoTitle";

            dvColorInformationPane.AddElement(Divider.HorizontalDivider);


            Div dvColorInformationDiv = new Div(dvColorInformationPane);
            dvColorInformationDiv.Style.height_len("60px");
            dvColorInformationDiv.Style.backgroundColor_rgb("White");
            ///////Color name//////////////////
            Div dvColorInformation = new Div(dvColorInformationDiv);
            dvColorInformation.Style.height_len("60px");
            dvColorInformation.Style.backgroundColor_rgb("White");
            dvColorInformation.Style.overflow_auto();
            dvColorInformation.attrID = "dvColorInformation";
            dvColorInformation.Style.float_left();

            /////////search by amv properties//////////////////

            dvColorInformation = new Div(dvColorInformationDiv);
            // The dvColorInformation variable is reused: first for the color name div, now for the
            // hidden AMV search div, which floats right.
            dvColorInformation.Style.height_len("55px");
            dvColorInformation.Style.paddingtop_len("5px");
            dvColorInformation.Style.backgroundColor_rgb("White");
            dvColorInformation.Style.overflow_auto();
            dvColorInformation.attrID = "dvNewAMVSearch";
            dvColorInformation.Style.display_none();
            dvColorInformation.Style.float_right();

            Element divLeft = new Div(dvColorInformation);
            divLeft.attrID = "dvNewAMVSearch_1";
            divLeft.Style.float_left();
            divLeft.Style.textalign_right();
            divLeft.Style.display_none();

            Element dlProduct = new Select(divLeft, "selAMVProductFamily");
            dlProduct.Style.width_len(MixLogicConfiguration.ProductLineSelectorWidth + "px");
            divLeft.AddBreak();

            Element lblAvailableProfiles = new Span(divLeft, "Available Profiles");
            lblAvailableProfiles.attrID = "lblAMVAvailableProfiles";
            Element dlProfiles = new Select(divLeft, "selAMVProfile");
            dlProfiles.Style.margintop_len("5px");
            dlProfiles.Style.width_len("75px");

            Element divRight = new Div(dvColorInformation);
            divRight.attrID = "dvNewAMVSearch_2";
            divRight.Style.float_left();
            divRight.Style.paddingleft_len("5px");
            divRight.Style.paddingright_len("5px");
            divRight.Style.display_none();
            // Both radio buttons share the name rbSolidOrEffect, so only one can be selected, and
            // Solid starts checked.
            Element solid = new RadioButton(divRight, "rbSolidOrEffect"); solid.attrID = "rbAMV_Solid"; ((RadioButton)solid).Checked = true; ((Input)solid).Value = "Solid";
            new Span(divRight, "Solid".trx());
            divRight.AddBreak();
            Element effect = new RadioButton(divRight, "rbSolidOrEffect"); effect.attrID = "rbAMV_Effect"; ((Input)effect).Value = "Effect";
            new Span(divRight, "Effect".trx()).Style.margintop_len("5px");
            


            //////divider        
            dvColorInformationPane.AddElement(Divider.HorizontalDivider);




            /////////color variant descriptor/////////////////
            Div dvSelectVariantPane = new Div(dvColorVariantCenter);
            dvSelectVariantPane.attrID = "dvSelectVariantPane";
            Div dvSelectVariantPaneTitle = new Div(dvSelectVariantPane);
            dvSelectVariantPaneTitle.AddInternalText("Color Variants");
            dvSelectVariantPaneTitle.attrID = "ColorVariantsTitle";
            dvSelectVariantPaneTitle.attrClass = "InfoTitle";

            // The button box is pulled up 82px by a negative top margin and floats right. It is
            // hidden when the descriptor is disabled.
            Div dvButtons = new Div(dvSelectVariantPane);
            dvButtons.Style.position_relative();
            dvButtons.Style.float_right();
            dvButtons.Style.margintop_len("-82px");
            dvButtons.Style.width_len("150px");
            dvButtons.Style.textalign_right();
            dvButtons.Style.backgroundColor_rgb("#ffffff");
            dvButtons.Style.height_len("60px");
            if (!MixLogicSettings.Settings.gs.ColorVariantDescriptorEnabled)
            {
                dvButtons.Style.display_none();
            }

            Div dvCVDButtons = new Div(dvButtons);
            dvCVDButtons.attrID = "dvCVDButtons";

            Element btnCVDLegend = new Button(dvCVDButtons, "CVD View");
            btnCVDLegend.attrID = "btnShowCVD";
            btnCVDLegend.Style.display_none();
            btnCVDLegend.Style.margintop_len("12px");
            btnCVDLegend.Style.width_len("140px");
            btnCVDLegend.Style.maxwidth_len("140px");
            btnCVDLegend.Style.height_pix(BigButtonHeight);
            ((MouseEventElement)btnCVDLegend).evtOnClick = "ShowVariantDescriptorView();";

            Element btnHideCVDLegend = new Button(dvCVDButtons, "Standard View");
            btnHideCVDLegend.attrID = "btnHideCVD";
            btnHideCVDLegend.Style.display_none();
            btnHideCVDLegend.Style.margintop_len("12px");
            btnHideCVDLegend.Style.width_len("140px");
            btnHideCVDLegend.Style.maxwidth_len("140px");
            btnHideCVDLegend.Style.height_pix(BigButtonHeight);
            ((MouseEventElement)btnHideCVDLegend).evtOnClick = "HideVariantDescriptorView();";

            ///divider
            dvSelectVariantPane.AddElement(Divider.HorizontalDivider);

            // parentAboveGrid is the pane itself, so the grid div below is added after the
            // descriptor div in the same pane.
            Div parentAboveGrid = dvSelectVariantPane;

           
            


            /////color variant descriptor display////////
            Div dvVariantDescriptorDisplay = new Div(dvSelectVariantPane);
            dvVariantDescriptorDisplay.attrID = "VariantColorDescriptor";
            dvVariantDescriptorDisplay.SetAttribute("heightless", "148");

            sVarI.Append("AddResizeElement(document.getElementById('" + dvVariantDescriptorDisplay.ID + "'));");
            // With the descriptor enabled, it is built and the variant grid is hidden. Otherwise
            // the descriptor div is hidden and the grid shows.
            if (MixLogicSettings.Settings.gs.ColorVariantDescriptorEnabled)
            {
                BuildColorVariantDescriptor(dvVariantDescriptorDisplay, doc);
            }
            else
            {
                dvVariantDescriptorDisplay.Style.display_none();
            }

            /////////results grid
            Div dvVariantResults = new Div(parentAboveGrid);
            dvVariantResults.attrID = "dvForVariantGrid";

            if (MixLogicSettings.Settings.gs.ColorVariantDescriptorEnabled)
            {
                dvVariantResults.Style.display_none();
            }


            // The compact layout gives the grid a fixed 100px height; otherwise heightless 200 is
            // used with the resize registration.
            if (MixLogicConfiguration.UseMixLogicVariantLayout)
            {
                dvVariantResults.Style.height_pix(100);
            }
            else
            {
                dvVariantResults.SetAttribute("heightless", "200");
            }
            sVarI.Append("AddResizeElement(document.getElementById('" + dvVariantResults.ID + "'));");

            // Variant grid with four columns of widths 24, 24, 270 and 90. The first three are
            // fixed and the Color Map column is not.
            Grid gVariant = new Grid("variants", true);
            gVariant.AbsoluteNoSorting = true;
            gVariant.SetColumnHeaders(new string[] { " Color Drop", " Past Mixes", "Description", "Color Map" });
            gVariant.SetWidths(new int[] { 24, 24, 270, 90 });
            gVariant.ShowBorder = false;
            gVariant.Fixed[0] = true; gVariant.Fixed[1] = true; gVariant.Fixed[2] = true;
            AddGridPersistentData(doc, gVariant);
            doc.InitScripts.Add(gVariant.GetScript(dvVariantResults.ID));
            ////////end results grid


            //////////mix amount


            Div dvMixAmountPane = new Div(null);
            // This pane is built detached and appended to the center later, so it lands after the
            // variant information pane and, in the compact layout, after the formula content moved
            // into the center.
            dvMixAmountPane.attrID = "dvMixAmountPane";
            Div divAmountInfo = new Div(dvMixAmountPane);
            divAmountInfo.AddInternalText("Mix Amount");
            divAmountInfo.attrClass = "InfoTitle";
            

            ////divider
            dvMixAmountPane.AddElement(Divider.HorizontalDivider);

            Div dvMixAmount = new Div(dvMixAmountPane);
            dvMixAmount.Style.paddingleft_len("10px");
            dvMixAmount.AddBreakClearBoth();

            // Written as lowercase true or false from the ManageInventory role right, so it is
            // valid script.
            sVarI.Append("var $ManageInventory = " + User.Settings.RoleAuthorizationSetting.ManageInventory.ToString().ToLower() + ";");
            dvMixAmount.Style.backgroundColor_rgb("" + MixLogicConfiguration.BackgroundColor + "");
            dvMixAmount.attrID = "dvMixAmount";

            dvMixAmount.Style.height_len(MixLogicConfiguration.UseMixLogicVariantLayout ? "125px" : "105px");


            DivFloatLeft amountOnLeft = new DivFloatLeft(dvMixAmount);
            DivFloatLeft amountOnRight = new DivFloatLeft(dvMixAmount);

            Element amountDiv = new DivFloatLeft(amountOnLeft);
            amountDiv.Style.width_len("77px");
            
           

            amountDiv.Style.overflow_hidden();
            amountDiv.Style.whitespace_nowrap();
            amountDiv.Style.SetProperty("text-overflow", "ellipsis");
            Label lblAmount = new Label(amountDiv, "Amount");
            lblAmount.SetAttribute("title", "Amount");
            amountDiv.AddBreak();
            TextInput amount = new TextInput(amountDiv, "mxAmount");
            amount.Style.width_len("70px");
            // A change or the Enter key calls UpdateToners. The key handler returns false after
            // every key.
            amount.evtOnChange = "UpdateToners();";
            amount.evtOnKeyUp = "if (event.keyCode == 13) UpdateToners();  return false;";
            DivFloatLeft divFiller = new DivFloatLeft(amountOnLeft);
            divFiller.Style.width_len("5px");
            Element unitsDiv = new DivFloatLeft(amountOnLeft);
            unitsDiv.Style.width_len("127px");
            unitsDiv.Style.overflow_hidden();
            unitsDiv.Style.whitespace_nowrap();
            unitsDiv.Style.SetProperty("text-overflow", "ellipsis");
            lblAmount = new Label(unitsDiv, "Unit");
            unitsDiv.AddBreak();
            Div dvHasTopMargin = new Div(unitsDiv);
            dvHasTopMargin.Style.paddingtop_len("1px");
            Select units = new Select(unitsDiv, "mxUnits");
            units.Style.width_len("125px");
            units.evtOnChange = "UpdateToners();";
            base.Translator.PushTranslationContext(TranslationContext.AppData_UnitsOfMeasure);
            // Only volume measures are offered. Each option's value is the measure GUID, and
            // gallonamount carries ConversionToBase formatted with the invariant culture, so the
            // decimal separator is a dot whatever the server culture.
            foreach (Measure m in lstMeasure)
            {
                if (m.TypeOfMeasure == "Volume")
                {
                    Option o = new Option(units, "mxUnits", m.GUID, m.Name);
                    o.SetAttribute("gallonamount", m.ConversionToBase.ToString(System.Globalization.CultureInfo.InvariantCulture));
                }
            }
            base.Translator.PopTranslationContext();

            DivFloatLeft divFiller2 = new DivFloatLeft(amountOnLeft);
            divFiller2.Style.width_len("5px");
            Element mixTypeDiv = new DivFloatLeft(amountOnLeft);
            mixTypeDiv.Style.width_len("127px");
            mixTypeDiv.Style.overflow_hidden();
            mixTypeDiv.Style.whitespace_nowrap();
            mixTypeDiv.Style.SetProperty("text-overflow", "ellipsis");
            lblAmount = new Label(mixTypeDiv, "Mix Amount Type");
            lblAmount.attrID = "lblMixAmountType";
            Div dvHasTopMargin2 = new Div(mixTypeDiv);
            dvHasTopMargin2.Style.paddingtop_len("1px");
            Select mixType = new Select(mixTypeDiv, "mxMixAmountType");
            mixType.Style.width_len("125px");
            mixType.evtOnChange = "UpdateMixAmountTypeColorChange(); HideOrShowVolumeEstimation(); UpdateToners()";
            // Two mix amount types with values coloronly and readytospray, translated under the
            // default color mix type context.
            base.Translator.PushTranslationContext(TranslationContext.AppData_DefaultColorMixType);
            new Option(mixType, "mxMixAmountType", "coloronly", "Color Only");
            new Option(mixType, "mxMixAmountType", "readytospray", "Ready to Spray");
            base.Translator.PopTranslationContext();

            /////////////////////////////////////////////////////////////////////////////////
            amountOnLeft.AddBreakClearBoth();
            amountOnLeft.AddBreak();
           
            Element minAmount = new DivFloatLeft(amountOnLeft);
            // The minimum, maximum and own price labels start with fixed text and have ids so
            // their text can be replaced.
            lblAmount = new Label(minAmount, "Minimum Amount: 0.15 Liters Color Only");
            lblAmount.attrID = "lblMinimumAmount";
            minAmount.AddBreak();
            lblAmount = new Label(minAmount, "Maximum Amount:");
            lblAmount.attrID = "lblMaximumAmount";
            minAmount.AddBreak();
           
            lblAmount = new Label(minAmount, "Own price estimate: $ 0");
            lblAmount.attrID = "lblOwnPrice";
            lblAmount.Style.float_left();
            amountOnLeft.AddBreakClearBoth();
           
            // Two independent switches apply. Without own pricing, the estimate is invisible but
            // keeps its space. When configuration turns the estimate off, it is removed from the
            // layout.
            if (!Account.Settings.UseOwnPricing)
            {
                lblAmount.Style.visibility_hidden();
            }
           
            if (!MixLogicConfiguration.ShowOwnPriceEstimate)
            {
                lblAmount.Style.display_none();
            }

            DivFloatLeft divFiller3 = new DivFloatLeft(amountOnRight);
            divFiller3.Style.width_len("5px");
            // The Start a Mix, Volume Estimation and Queue a Mix buttons are stacked here, each
            // 200px wide and BigButtonHeight high, with the box pulled up 13px.
            Element startMix = new DivFloatLeft(amountOnRight);
            startMix.Style.lineheight_len("1px");
            startMix.Style.margintop_len("-13px");
            startMix.Style.overflow_visible();
           
            startMix.Style.whitespace_nowrap();
            startMix.Style.SetProperty("text-overflow", "ellipsis");
            Element btnStartMix = new Button(startMix, "Start a Mix");
            btnStartMix.attrID = "btnStartMix";
            btnStartMix.Style.width_len("200px");
            btnStartMix.Style.height_pix(BigButtonHeight);
            ((MouseEventElement)btnStartMix).evtOnClick = "StartMix();";
            btnStartMix.Style.textalign_center();
            btnStartMix.Style.float_left();
            //////////////////////////////////// button start mix
            startMix.AddBreakClearBoth();

            //////////// add volume estimate button
            Element btnVolumeEstimation = new Button(startMix, "Volume Estimation"); btnVolumeEstimation.attrID = "btnVolumeEstimation";
            btnVolumeEstimation.Style.width_len("200px");
            btnVolumeEstimation.Style.height_pix(BigButtonHeight);
            ((MouseEventElement)btnVolumeEstimation).evtOnClick = "ShowVolumeEstimation();";
            btnVolumeEstimation.Style.textalign_center();
            btnVolumeEstimation.AddBreak();
            btnVolumeEstimation.Style.float_left();
            startMix.AddBreakClearBoth();

            ////////////////////////////////////button queue mix
            Element btnQueueMix = new Button(startMix, "Queue a Mix");
            btnQueueMix.attrID = "btnQueueMix";
            btnQueueMix.Style.width_len("200px");
            ((MouseEventElement)btnQueueMix).evtOnClick = "StartQueueMixingWizard();";
            btnQueueMix.Style.height_pix(BigButtonHeight);
            btnQueueMix.Style.textalign_center();
            btnQueueMix.Style.marginbottom_len("1px");

            





            ///color variant information




            Element dvColorVariantInformationPane = new Div(dvColorVariantCenter);
            // Its height is 20px in the compact layout and 50px otherwise.
            dvColorVariantInformationPane.attrID = "dvVariantInformationPane";

            //////divider
            dvColorVariantInformationPane.AddElement(Divider.HorizontalDivider);

         
            Div dvVariantInformation = new Div(dvColorVariantInformationPane);
            dvVariantInformation.Style.backgroundColor_rgb("" + MixLogicConfiguration.BackgroundColor + "");
            dvVariantInformation.attrID = "dvVariantInformation";

           
            dvVariantInformation.Style.height_len(MixLogicConfiguration.UseMixLogicVariantLayout ? "20px" : "50px");
            dvVariantInformation.Style.paddingleft_len("5px");
            /////formula messages
            Div dvFormulaMessagesPane = new Div(null);
            // Built detached and appended to the center as the last element, after the volume
            // estimation div.
            dvFormulaMessagesPane.attrID = "dvFormulaMessagesPane";
            ////divider
            dvFormulaMessagesPane.AddElement(Divider.HorizontalDivider);
            Div divFormulaMessageInfo = new Div(dvFormulaMessagesPane);
            divFormulaMessageInfo.AddInternalText("Formula Messages");
            divFormulaMessageInfo.attrClass = "InfoTitle";

            ////divider
            dvFormulaMessagesPane.AddElement(Divider.HorizontalDivider);

            Div dvFormulaMessages = new Div(dvFormulaMessagesPane);
            dvFormulaMessages.Style.backgroundColor_rgb("" + MixLogicConfiguration.BackgroundColor + "");
            dvFormulaMessages.attrID = "dvFormulaMessages";
            dvFormulaMessages.Style.height_len("75px");
            dvFormulaMessages.Style.lineheight_len("20px");
            dvFormulaMessages.Style.verticalalign_middle();
            dvFormulaMessages.Style.paddingleft_len("5px");
            dvFormulaMessages.Style.overflow_auto();



            ////////////////formula messages and mix issue

            if (MixLogicConfiguration.UseMixLogicVariantLayout)
            {
                // The right column is hidden and the variable is pointed at the center, so
                // everything added to dvColorVariantRight below lands in the center column.
                dvColorVariantCenter.SetAttribute("widthadjust", "155");
                dvColorVariantRight.attrClass = "";
                dvColorVariantRight.Style.display_none();
                dvColorVariantRight = dvColorVariantCenter;
            }

            Div divFormulaInfo = new Div(dvColorVariantRight);
            divFormulaInfo.AddInternalText("Color Formula");
            divFormulaInfo.attrID = "titleColorFormula";
            divFormulaInfo.attrClass = "InfoTitle";

            //////divider
            dvColorVariantRight.AddElement(Divider.HorizontalDivider).attrID = "titleColorFormula_Divider";
            Div divForProductAndVersion = new Div(dvColorVariantRight);
            divForProductAndVersion.Style.lineheight_len("2px");
            divForProductAndVersion.Style.width_pct(100.0);


            //////Product Select//////////////
            Div divColorAndProductVersionLayerSelect = new Div(dvColorVariantRight);
            divColorAndProductVersionLayerSelect.attrID = "dvColorProductVersionLayerSelect";

            // The compact layout floats product, version and layer side by side, with a break
            // under each label. The other layout stacks them and adds the Product Profile select
            // and a three-row version list.
            if (MixLogicConfiguration.UseMixLogicVariantLayout)
            {
                Element dvProductDiv = new Div(divColorAndProductVersionLayerSelect);
                dvProductDiv.Style.paddingright_len("5px");
                dvProductDiv.Style.paddingleft_len("5px");
                Element lblProduct = new Label(dvProductDiv, MixLogicConfiguration.TextProductLine);
                lblProduct.Style.SetProperty("display", "inline-block");
                lblProduct.Style.width_len("80px");
                lblProduct.Style.whitespace_nowrap();
                lblProduct.Style.SetProperty("text-overflow", "ellipsis");
                dvProductDiv.AddBreak();
                Element productsForCOS = new Select(dvProductDiv, "ProductSelect");
                productsForCOS.Style.width_len(MixLogicConfiguration.ProductLineSelectorWidth + "px");
                ((Select)productsForCOS).evtOnChange = "VariantProductSelectChanged();";
                dvProductDiv.Style.float_left();

                /////////VersionSelect//////////////
                Element dvVersionDiv = new Div(divColorAndProductVersionLayerSelect);
                dvVersionDiv.Style.paddingright_len("5px");
                dvVersionDiv.Style.paddingleft_len("5px");
                Element lblVersion = new Label(dvVersionDiv, MixLogicConfiguration.TextVersion);
                lblVersion.Style.SetProperty("display", "inline-block");
                lblVersion.Style.width_len("80px");
                lblVersion.Style.whitespace_nowrap();
                lblVersion.Style.SetProperty("text-overflow", "ellipsis");
                dvVersionDiv.AddBreak();
                Element selVersions = new Select(dvVersionDiv, "VersionSelect"); ((Select)selVersions).evtOnChange = "UpdateLayerInfo();";
                // productsForCOS is reused for the version select and then the layer select, so
                // the same styling lines apply to each.
                productsForCOS = selVersions;
                productsForCOS.Style.width_pix(150);
                productsForCOS.Style.textalign_right();
                // In the compact branch, the version and layer checks both hide the single spacer
                // created before this branch.
                if (!MixLogicConfiguration.ShowVersionDate)
                {
                    divForProductAndVersion.Style.display_none();
                    dvVersionDiv.Style.display_none();
                    lblVersion.Style.display_none();
                    productsForCOS.Style.display_none();
                }
                dvVersionDiv.Style.float_left();

                /////////LayerSelect//////////////

                Element dvLayerDiv = new Div(divColorAndProductVersionLayerSelect);
                dvLayerDiv.Style.paddingright_len("5px");
                dvLayerDiv.Style.paddingleft_len("5px");

                Element lblLayer = new Label(dvLayerDiv, MixLogicConfiguration.TextLayer);
                lblLayer.Style.SetProperty("display", "inline-block");
                lblLayer.Style.width_len("80px");
                lblLayer.Style.whitespace_nowrap();
                lblLayer.Style.SetProperty("text-overflow", "ellipsis");
                dvLayerDiv.AddBreak();
                Element selLayer = new Select(dvLayerDiv, "LayerSelect");
                ((Select)selLayer).evtOnChange = "UpdateToners();";
                productsForCOS = selLayer;
                productsForCOS.Style.width_pix(150);
                if (!MixLogicConfiguration.ShowFormulaLayer)
                {
                    divForProductAndVersion.Style.display_none();
                    dvLayerDiv.Style.display_none();
                    lblLayer.Style.display_none();
                    productsForCOS.Style.display_none();
                }
            }
            else
            {
                ////stack product and version.
                Div dvProductDiv = new Div(divColorAndProductVersionLayerSelect);
                dvProductDiv.Style.paddingright_len("5px");
                dvProductDiv.Style.paddingleft_len("5px");
                Element lblProduct = new Label(dvProductDiv, MixLogicConfiguration.TextProductLine);
                lblProduct.Style.SetProperty("display", "inline-block");
                lblProduct.Style.width_len("80px");
                lblProduct.Style.whitespace_nowrap();
                lblProduct.Style.SetProperty("text-overflow", "ellipsis");
                Element productsForCOS = new Select(dvProductDiv, "ProductSelect");
                productsForCOS.Style.width_len(MixLogicConfiguration.ProductLineSelectorWidth + "px");
                ((Select)productsForCOS).evtOnChange = "VariantProductSelectChanged();";
                // Spacer divs with a 2px line height separate the stacked selects. The same
                // variable is reused for each new spacer, so each ShowVersionDate or
                // ShowFormulaLayer check hides only the spacer created just before it.
                divForProductAndVersion = new Div(divColorAndProductVersionLayerSelect);
                divForProductAndVersion.Style.lineheight_len("2px");
                divForProductAndVersion.Style.width_pct(100.0);
                /////////ProductProfileSelect//////////////
                Element dvProfileDiv = new Div(divColorAndProductVersionLayerSelect);
                dvProfileDiv.attrID = "dvSelectProductProfile";
                dvProfileDiv.Style.paddingright_len("5px");
                dvProfileDiv.Style.paddingleft_len("5px");
                Element lblProductProfile = new Label(dvProfileDiv, "Product Profile");
                lblProductProfile.Style.SetProperty("display", "inline-block");
                lblProductProfile.Style.width_len("80px");
                lblProductProfile.Style.whitespace_nowrap();
                lblProductProfile.Style.SetProperty("text-overflow", "ellipsis");

                // The selects form a chain: product calls VariantProductSelectChanged, profile
                // calls UpdateVersionInfo, version calls UpdateLayerInfo and layer calls
                // UpdateToners.
                Element productProfilesForCOS = new Select(dvProfileDiv, "selVariantProductProfile");
                productProfilesForCOS.Style.width_len(MixLogicConfiguration.ProductLineSelectorWidth + "px");
                ((Select)productProfilesForCOS).evtOnChange = "UpdateVersionInfo();";

                divForProductAndVersion = new Div(divColorAndProductVersionLayerSelect);
                divForProductAndVersion.Style.lineheight_len("2px");
                divForProductAndVersion.Style.width_pct(100.0);


                ////////////VERSION STACK//////////////
                Element dvVersionDiv = new Div(divColorAndProductVersionLayerSelect);
                dvVersionDiv.Style.paddingright_len("5px");
                dvVersionDiv.Style.paddingleft_len("5px");
                Element lblVersion = new Label(dvVersionDiv, MixLogicConfiguration.TextVersion);
                lblVersion.Style.SetProperty("display", "inline-block");
                lblVersion.Style.width_len("80px");
                lblVersion.Style.whitespace_nowrap();
                lblVersion.Style.SetProperty("text-overflow", "ellipsis");
                lblVersion.Style.verticalalign_top();
                Element selVersions = new Select(dvVersionDiv, "VersionSelect"); ((Select)selVersions).evtOnChange = "UpdateLayerInfo();";
                productsForCOS = selVersions;
                productsForCOS.SetAttribute("size", "3");
                productsForCOS.Style.width_pix(150);
                productsForCOS.Style.textalign_right();
                productsForCOS.Style.border_solid_1px("black");

                if (!MixLogicConfiguration.ShowVersionDate)
                {
                    divForProductAndVersion.Style.display_none();
                    dvVersionDiv.Style.display_none();
                    lblVersion.Style.display_none();
                    productsForCOS.Style.display_none();
                }

                /////////////LAYER SELECT//////////////
                divForProductAndVersion = new Div(divColorAndProductVersionLayerSelect);
                divForProductAndVersion.Style.lineheight_len("2px");
                divForProductAndVersion.Style.width_pct(100.0);

                Element dvLayerDiv = new Div(divColorAndProductVersionLayerSelect);
                dvLayerDiv.Style.paddingright_len("5px");
                dvLayerDiv.Style.paddingleft_len("5px");

                Element lblLayer = new Label(dvLayerDiv, MixLogicConfiguration.TextLayer);
                lblLayer.Style.SetProperty("display", "inline-block");
                lblLayer.Style.width_len("80px");
                lblLayer.Style.whitespace_nowrap();
                lblLayer.Style.SetProperty("text-overflow", "ellipsis");
                Element selLayer = new Select(dvLayerDiv, "LayerSelect");
                ((Select)selLayer).evtOnChange = "UpdateToners();";
                productsForCOS = selLayer;
                productsForCOS.Style.width_pix(150);
                if (!MixLogicConfiguration.ShowFormulaLayer)
                {
                    divForProductAndVersion.Style.display_none();
                    dvLayerDiv.Style.display_none();
                    lblLayer.Style.display_none();
                    productsForCOS.Style.display_none();
                }
            }
            //////divider

            divForProductAndVersion = new Div(divColorAndProductVersionLayerSelect);
            // A final spacer and a divider close the select group in both layouts.
            divForProductAndVersion.Style.lineheight_len("2px");
            divForProductAndVersion.Style.width_pct(100.0);
            divColorAndProductVersionLayerSelect.AddElement(Divider.HorizontalDivider);


            ////whole layer stack, this should be kept below version stack
            divForProductAndVersion = new Div(dvColorVariantRight);
            divForProductAndVersion.Style.lineheight_len("2px");
            divForProductAndVersion.Style.width_pct(100.0);

            /////////////toners//////////////////       
            Div dvToners = new Div(dvColorVariantRight);
            // The toners area gets a fixed 150px scrolling height only in the compact layout.
            dvToners.Style.paddingleft_len("5px");
            dvToners.Style.paddingright_len("5px");
            dvToners.attrID = "dvForToners";
            if (MixLogicConfiguration.UseMixLogicVariantLayout)
            {
                dvToners.Style.height_len("150px");
                dvToners.Style.overflow_auto();
            }


            dvColorVariantRight.AddBreak();
            //////button container
            Div dvButtonContainer = new Div(dvColorVariantRight);
            // AnchorBottom is set as a JS property. The container is 260px high and full width,
            // and it is pushed onto WidthAdjustElements below.
            dvButtonContainer.SetJSProperty("AnchorBottom", "true");
            dvButtonContainer.attrID = "dvViewCumulativeDiv";
            dvButtonContainer.Style.height_len("260px");
            dvButtonContainer.Style.width_100pct();
            Div dvViewCumulativeCVDInfo = new Div(dvButtonContainer);
            dvViewCumulativeCVDInfo.Style.width_100pct();
            // The legend buttons are hidden when the descriptor is disabled. Otherwise Show starts
            // visible and Hide starts hidden.
            if (!MixLogicSettings.Settings.gs.ColorVariantDescriptorEnabled)
            {
                dvViewCumulativeCVDInfo.Style.display_none();
            }

            Div dvForCVDLegendButton = new Div(dvViewCumulativeCVDInfo);
            dvForCVDLegendButton.Style.width_pct(100.0);
            dvForCVDLegendButton.attrID = "dvForCVDLegendButton";
            //////cvd info message
            Element btnCVDLegend2 = new Button(dvForCVDLegendButton, "Show CVD Legend");
            ((MouseEventElement)btnCVDLegend2).evtOnClick = "ShowCVDLegend();";
            btnCVDLegend2.attrID = "btnShowCVDLegend";
            btnCVDLegend2.Style.display_block();
            btnCVDLegend2.Style.width_pct(95.0);
            btnCVDLegend2.Style.height_pix(BigButtonHeight);
            btnCVDLegend2.Style.marginleft_pct(2.5);
            //////cvd info, hide button
            Element btnHideCVDLegend2 = new Button(dvForCVDLegendButton, "Hide CVD Legend");
            ((MouseEventElement)btnHideCVDLegend2).evtOnClick = "HideCVDLegend();";
            btnHideCVDLegend2.attrID = "btnHideCVDLegend";
            btnHideCVDLegend2.Style.display_block();
            btnHideCVDLegend2.Style.width_pct(95.0);
            btnHideCVDLegend2.Style.height_pix(BigButtonHeight);
            btnHideCVDLegend2.Style.marginleft_pct(2.5);
            btnHideCVDLegend2.Style.display_none();


            ///cumulative
            Element btnToggleCumulative = new Button(dvButtonContainer, "View Cumulative"); btnToggleCumulative.attrID = "btnViewCumulative";
            ((MouseEventElement)btnToggleCumulative).evtOnClick = "ShowCumulative();";
            // View Cumulative starts visible and View Absolute hidden; the two buttons call
            // ShowCumulative and ShowAbsolute.
            btnToggleCumulative.Style.display_block();
            btnToggleCumulative.Style.width_pct(95.0);
            btnToggleCumulative.Style.height_pix(BigButtonHeight);
            btnToggleCumulative.Style.marginleft_pct(2.5);

            Element btnToggleAbsolute = new Button(dvButtonContainer, "View Absolute"); btnToggleAbsolute.attrID = "btnViewAbsolute";
            ((MouseEventElement)btnToggleAbsolute).evtOnClick = "ShowAbsolute();";
            btnToggleAbsolute.Style.display_none();
            btnToggleAbsolute.Style.width_pct(95.0);
            btnToggleAbsolute.Style.height_pix(BigButtonHeight);
            btnToggleAbsolute.Style.marginleft_pct(2.5);

            dvButtonContainer.AddBreak();
            //starlegend
            Div dvForStarLegend = new Div(dvButtonContainer);
            // The star legend table starts hidden. It has a bold header cell, then one row per
            // rating, each with an image, a colon and the translated text, all aligned to the top.
            Table tblStarLegend = new Table(dvButtonContainer);
            tblStarLegend.Style.display_none();
            tblStarLegend.attrID = "CandidateStarLegend";
            TD tdLegend = new TD(new TableRow(tblStarLegend), "Legend:".trx());
            tdLegend.Style.fontweight_bold();
            tdLegend.ColumnSpan = 2;
            TableRow tr = new TableRow(tblStarLegend);
            TD td = new TD(tr);
            td.VAlign_top();
            new XHTML.Image(td, "images/best.png");
            new TD(tr, ":").VAlign_top();
            new TD(tr, "Best predicted candidate".trx()).VAlign_top();
            tr = new TableRow(tblStarLegend);
            td = new TD(tr);
            td.VAlign_top();
            new XHTML.Image(td, "images/better.png");
            new TD(tr, ":").VAlign_top();
            new TD(tr, "Good predicted candidate".trx()).VAlign_top();
            tr = new TableRow(tblStarLegend);
            td = new TD(tr);
            td.VAlign_top();
            new XHTML.Image(td, "images/good.png");
            new TD(tr, ":").VAlign_top();
            new TD(tr, "Reasonable predicted candidate".trx()).VAlign_top();

            // This div gets id dvSelectedRTSRatio and holds the Ready to Spray Ratio title, the
            // ratio area, the favorite number and application message lines, and the Select Ratio
            // button.
            dvForStarLegend.attrID = "dvSelectedRTSRatio";
            dvForStarLegend.Style.width_100pct();
            sVarI.Append("WidthAdjustElements.push(gebi('" + dvButtonContainer.ID + "'));");
            Div divColorInfo = new Div(dvForStarLegend);
            divColorInfo.AddInternalText("Ready to Spray Ratio");
            divColorInfo.attrID = "titleRTSRatio";
            divColorInfo.attrClass = "InfoTitle";
            Div dvForSelectedRTSRatio = new Div(dvForStarLegend);
            dvForSelectedRTSRatio.Style.height_len("75px");
            dvForSelectedRTSRatio.attrID = "dvForColorSearchRTS";
            dvForSelectedRTSRatio.Style.paddingleft_len("5px");
            dvForSelectedRTSRatio.Style.paddingright_len("5px");
            dvForSelectedRTSRatio.Style.overflow_auto();
            Div dvForRatioAdditionalID = new Div(dvForStarLegend);
            Element lblForFavoriteNumber = new Div(dvForRatioAdditionalID);
            lblForFavoriteNumber.Style.fontweight_bold();
            lblForFavoriteNumber.attrID = "dvForColorSearchFavoriteNumber";
            lblForFavoriteNumber.Style.height_len("12px");
            Element lblForAppMessage = new Div(dvForRatioAdditionalID);
            lblForAppMessage.Style.fontweight_bold();
            lblForAppMessage.attrID = "dvForColorSearchAppMessage";
            lblForAppMessage.Style.height_len("12px");
            ///add select ratio button
            Div dvSelectRatioButton = new Div(dvForRatioAdditionalID);
            dvSelectRatioButton.Style.textalign_right();
            Element btnSelectRatio = new Button(dvSelectRatioButton, "Select Ratio"); btnSelectRatio.attrID = "btnSelectRatio";
            ((MouseEventElement)btnSelectRatio).evtOnClick = "StartSelectColorRatioDefault(false);";

            // The mix amount pane is appended at this point, so it follows the variant information
            // pane.
            dvColorVariantCenter.AddElement(dvMixAmountPane);

            // Hidden volume estimation area with heightless 148, registered for resizing and
            // holding the volume estimation object.
            Div myTestingMixAmtDiv = new Div(dvColorVariantCenter);
            myTestingMixAmtDiv.Style.width_100pct();
            myTestingMixAmtDiv.AddElement(Divider.HorizontalDivider);
            myTestingMixAmtDiv.Style.backgroundColor_rgb("" + MixLogicConfiguration.BackgroundColor + "");
            myTestingMixAmtDiv.attrID = "dvVolumeEstimation";
            myTestingMixAmtDiv.Style.display_none();
            myTestingMixAmtDiv.Style.overflow_auto();
            myTestingMixAmtDiv.SetAttribute("heightless", "148");
            sVarI.Append("AddResizeElement(document.getElementById('" + myTestingMixAmtDiv.ID + "'));");
            Element myMixAmt = new Div(myTestingMixAmtDiv);
            myMixAmt.Style.backgroundColor_rgb("" + MixLogicConfiguration.BackgroundColor + "");
            myMixAmt.Style.marginleft_auto();
            myMixAmt.Style.marginright_auto();
            myMixAmt.Style.minheight_len("348px");
            myTestingMixAmtDiv.Style.overflow_hidden();
            // The object's OnVehicleStateChanged event passes its amount argument to
            // UpdateVolumeEstimate.
            myMixAmt.AddInternalHTML("<object id=\"volumeestimation\" classid=\"CLSID:121C3E0E-DC6E-45dc-952B-A6617F0FAA33\" height=\"99%\" width= \"99%\" ></object>");
            myMixAmt.AddInternalHTML("<script for='volumeestimation' event='OnVehicleStateChanged(amt)'>UpdateVolumeEstimate(amt); </script>");

            dvColorVariantCenter.AddElement(dvFormulaMessagesPane);

            // Queued last, after all action window and grid scripts of this screen.
            doc.InitScripts.Add(sVarI);
        }

        /// <summary>
        /// Maps the appStart code to a client function name with a case-sensitive match: sprd, smq,
        /// spm and measurements each have their own function, and anything else gives OpenColors.
        /// </summary>
        private static void InjectAppStartScript(XHTMLDocument doc, string mode)
        {
            string startFunc;
            switch (mode)
            {
                case "sprd":
                    startFunc = "StartProductRatiosDefault";
                    break;
                case "smq":
                    startFunc = "StartMixingQueues";
                    break;
                case "spm":
                    startFunc = "BeginPastMixes";
                    break;
                case "measurements":
                    startFunc = "StartMeasurements";
                    break;
                default:
                    startFunc = "OpenColors";
                    break;
            }

            Script scrpt = new Script(null);
            // The function is assigned, not called. For example, mode "smq" writes
            // window.MIXLOGIC.StartupFunction = StartMixingQueues;.
            scrpt.Append(string.Format("window.MIXLOGIC.StartupFunction = {0};", startFunc));

            doc.InitScripts.Add(scrpt);
        }
    }
}

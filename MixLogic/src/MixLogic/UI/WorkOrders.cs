/*
 * Builds the server-side markup for the work orders screen. The page has a narrow left column of
 * action windows and a right work area holding two views: a search-and-results summary and a
 * details view with four tabbed grids. Load copies the return guid, search fields and history
 * index from State into fields. Render writes those fields out as script variables, then calls
 * BuildWorkOrder, which lays out the columns and hands off to the action-window, summary and
 * details builders. Those builders share XHTML.Script objects already placed in doc.InitScripts,
 * and each appends AddResizeElement calls for the divs it creates. The page opens with the summary
 * view and its actions shown and the details view and its actions hidden.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows;
using Logger;
using MixLogicSettings;
using MixLogic.UI;
using Translation;

namespace MixLogic.UI
{
    /// <summary>
    /// Page class for the work orders screen, built on MainPage. Load fills the protected fields
    /// below, and Render reads them when it writes the client script, so Render dereferences them
    /// and throws if they are still null.
    /// </summary>
    internal class WorkOrders : MainPage
    {
        /// <summary>
        /// Guid read from State["woGuid"]. When it is empty, the client gets returnGuid = null;
        /// otherwise it gets the escaped string.
        /// </summary>
        protected string sReturnGuid;
        /// <summary>
        /// Pieces of State["sf"] split on the backtick. Splitting an empty string still yields one
        /// empty element, so the client then receives a single arSearchFields.push('').
        /// </summary>
        protected string[] arSearchFields;
        /// <summary>
        /// Navigation history index as text, from State["hidx"]. Load may replace it with "2", and
        /// WriteColorSearchReturnClientScript parses it as an integer.
        /// </summary>
        protected string hidx;
        protected bool restorePageState;

        /// <summary>
        /// Reads the return state for this page after the base class has loaded.
        /// </summary>
        protected override void Load()
        {
            // The flag is set before base.Load() runs, so any base-class code that reads it during
            // loading already sees the work-orders value.
            _isWorkOrders = true;
            base.Load();
            sReturnGuid = State["woGuid"];
            // Each backtick in State["sf"] separates one entry. For example, "red`blue" gives two
            // entries, and "a``b" gives three, the middle one empty.
            arSearchFields = State["sf"].Split("`".ToCharArray());
            hidx = State["hidx"];
            // A non-empty return guid with no stored index forces the index to "2", which the
            // client receives as NavHistoryStartingIndex = 2. When both are empty, the index stays
            // empty and parses to 0.
            if (!sReturnGuid.Equals(String.Empty) && hidx.Equals(string.Empty))
                hidx = "2";
        }

        /// <summary>
        /// StringBuilder owned by the page and handed to the search builder in BuildWorkOrderSearch
        /// along with the "ClearGrids();" script.
        /// </summary>
        protected System.Text.StringBuilder sbClearInput = new System.Text.StringBuilder();

        /// <summary>
        /// The body starts hidden until the client scripts show it; the master div is shown, as on
        /// the other main screens.
        /// </summary>
        public override XHTML.IDocument Render()
        {
            // The base document is cast with as, so a base Render that returned another IDocument
            // type gives null here, and the first AddInternalStyle call throws.
            XHTML.XHTMLDocument doc = base.Render() as XHTML.XHTMLDocument;

            // The background colour is joined straight into the CSS text. A null configuration
            // value concatenates as an empty string and leaves background-color with no value.
            doc.AddInternalStyle("body {margin: 0px; display: none; Font-Family: Tahoma, Verdana, Arial; Font-Size: 8pt; background-color: " + MixLogicConfiguration.BackgroundColor + "; }");
            doc.AddInternalStyle(MixLogicConfiguration.InfoTitleStyle);
            doc.AddInternalStyle(".woInfoTitleBar { background-color: #584D23; color: White; font-weight: bold; height: 20px; padding-left: 10px; padding-right: 10px;}");
            doc.AddInternalStyle(".woInfoTitleText { background-color: #584D23; color: white; font-weight: bold; line-height: 20px; }");
            doc.AddInternalStyle(".woInfoTitleNavText { float:right; text-decoration: underline; background-color: #584D23; color: white; font-weight: bold; margin-top: 2px; cursor: pointer;}");

            // Resources are added in the listed order. The inline handlers emitted later
            // (WoDetails.*, WorkOrders.*, SummaryGrid, AddResizeElement, ShowPleaseWait) are
            // resolved only in the browser, so nothing on the server checks that any of these
            // files defines them.
            doc.AddScriptFromResource("standard.js");
            doc.AddScriptFromResource(MixLogicConfiguration.ConfigJSFile);
            doc.AddScriptFromResource("GE.js");
            doc.AddScriptFromResource("CheckSetting.js");
            doc.AddScriptFromResource("ActionWindow.js");
            doc.AddScriptFromResource("Tab.js");
            doc.AddScriptFromResource("NavCrumbs.js");
            doc.AddScriptFromResource("woDetails.js");
            doc.AddScriptFromResource("WorkOrders.js");
            doc.AddScriptFromResource("woSummaryGrid.js");
            doc.AddScriptFromResource("woMainColorGrid.js");
            doc.AddScriptFromResource("woMixesGrid.js");
            doc.AddScriptFromResource("woScheduledGrid.js");
            doc.AddScriptFromResource("woRegisteredGrid.js");

            // Writes the return-state variables once the script resources are registered and
            // before any layout element is built.
            WriteColorSearchReturnClientScript(doc);

            // MasterDiv is added to the document first and styled afterwards. The height is set
            // twice, first to 400px and then to 100%.
            XHTML.Div dvMaster = new XHTML.Div(null) { attrID = "MasterDiv" };
            dvMaster.Style.height_len("400px");
            dvMaster.Style.display_block();
            doc.AddElement(dvMaster);
            dvMaster.Style.backgroundColor_rgb("White");
            dvMaster.Style.height_pct(100);

            // Fills MasterDiv with the two-column layout, the summary and details views, and their
            // init scripts.
            BuildWorkOrder(doc, dvMaster);

            return doc;
        }

        private static string EscapeForScript(string value)
        {
            return value.Replace("\\", "\\\\").Replace("'", "\\'").Replace("<", "\\u003C");
        }

        /// <summary>
        /// Emits one inline script that defines returnGuid, arSearchFields and
        /// NavHistoryStartingIndex from the fields filled by Load.
        /// </summary>
        private void WriteColorSearchReturnClientScript(XHTML.XHTMLDocument doc)
        {

            StringBuilder sbScript = new StringBuilder();
            // An empty guid becomes the script value null rather than an empty string, so client
            // code can test it directly.
            if (sReturnGuid.Equals(String.Empty))
            {
                sbScript.Append("var returnGuid = null;");
            }
            else
            {
                sbScript.AppendFormat("var returnGuid = '{0}';", EscapeForScript(sReturnGuid));
            }
            sbScript.Append("var arSearchFields = new Array();");
            // Each search field becomes its own push call, in the same order as the
            // backtick-separated text, and each value is escaped the same way as the guid.
            foreach (string f in arSearchFields)
            {
                sbScript.AppendFormat("arSearchFields.push('{0}');", EscapeForScript(f));
            }
            int startingIndex;
            // The TryParse result is ignored. A failed parse leaves startingIndex at 0, so "" or
            // "x" both give 0, and "2" gives 2.
            int.TryParse(hidx, out startingIndex);
            sbScript.AppendFormat("var NavHistoryStartingIndex = {0};", startingIndex);
            // The script is added as a document element, not to InitScripts, so it is not part of
            // the deferred init scripts the other builders use.
            XHTML.Script script = new XHTML.Script(null);
            script.Append(sbScript.ToString());
            doc.AddElement(script);
        }

        #region Main WorkOrder

        /// <summary>
        /// Creates the WorkOrder container with a fixed-width left column (mdLeft) and a right work
        /// area (WorkArea). It registers both for resizing, then fills them through the
        /// action-window, summary and details builders.
        /// </summary>
        private void BuildWorkOrder(XHTML.XHTMLDocument doc, XHTML.Div dvMaster)
        {
            XHTML.Div dvWorkOrder = new XHTML.Div(dvMaster) { attrID = "WorkOrder" };
            dvWorkOrder.Style.display_block();

            // ------------ LeftSide ----------------
            XHTML.Div dvLeft = new XHTML.Div(dvWorkOrder);
            // The left column is 154px wide, floats left, and carries a fullheight attribute. The
            // one-pixel right border separates it from the work area.
            dvLeft.Style.height_pct(100);
            dvLeft.Style.width_len("154px");
            dvLeft.Style.float_left();
            dvLeft.Style.left_len("0px");
            dvLeft.SetAttribute("fullheight", true);
            dvLeft.attrID = "mdLeft";
            dvLeft.Style.backgroundColor_rgb("White");
            dvLeft.Style.border_right_solid_1px("#c7bf87");

            // ------------ RightSide ----------------
            XHTML.Div dvWorkArea = new XHTML.Div(dvWorkOrder);
            // The work area starts 1000px wide and floats right. Its widthadjust attribute of 155
            // matches the left column's 154px plus its 1px border.
            dvWorkArea.Style.left_len("149px");
            dvWorkArea.Style.width_len("1000px");
            dvWorkArea.SetAttribute("widthadjust", "155");
            dvWorkArea.attrID = "WorkArea";
            // ?? guards the colour call against a null configuration value by passing an empty
            // string instead.
            dvWorkArea.Style.backgroundColor_rgb(MixLogicConfiguration.BackgroundColor ?? "");
            dvWorkArea.Style.float_right();

            //// -------- RezisElementsScript 
            XHTML.Script scAdjust = new XHTML.Script(null);
            // Both divs are looked up by ID in the browser, so their attrID values must be set
            // before these lines read .ID.
            scAdjust.Append("AddResizeElement(document.getElementById('" + dvWorkArea.ID + "'));");
            scAdjust.Append("AddResizeElement(document.getElementById('" + dvLeft.ID + "'));");
            // scAdjust goes into InitScripts here, and BuildSummaryWorkArea later appends the
            // results div registration to this same object.
            doc.InitScripts.Add(scAdjust);


            // Passing true leaves the summary action windows visible and hides the details action
            // windows, matching the summary view shown and the details view hidden below.
            BuildActionWindowFrame(doc, dvLeft, true);
            // isHidden false shows the summary view at load. The shared scAdjust lets the summary
            // add its results div to the same resize script.
            BuildSummaryWorkArea(doc, dvWorkArea, scAdjust, false);  // Build Summary WorkArea
            BuildDetailsWorkArea(doc, dvWorkArea, true);
        }

        #region Summary WorkArea

        /// <summary>
        /// Builds the summary view: a "Search Criteria" title, the search block from
        /// BuildWorkOrderSearch, a "Search Results" title, and the results grid holder. Each part
        /// is separated by a horizontal divider.
        /// </summary>
        private void BuildSummaryWorkArea(XHTML.XHTMLDocument doc, XHTML.Div dvWorkArea, XHTML.Script scAdjust, bool isHidden)
        {
            XHTML.Div dvForSummary = new XHTML.Div(dvWorkArea);
            // display:none is applied only when isHidden is true. The element stays in the markup
            // either way, so client script can toggle it.
            if (isHidden) dvForSummary.Style.display_none();
            dvForSummary.attrID = "dvForSummary";

            XHTML.Element elBarName = new XHTML.Div(dvForSummary);
            elBarName.attrClass = "InfoTitle";
            elBarName.AddInternalText("Search Criteria");
            dvForSummary.AddElement(Divider.HorizontalDivider);

            // ---------- For Searching -------------
            XHTML.Div dvSummarySearch = BuildWorkOrderSearch(doc);
            dvForSummary.AddElement(dvSummarySearch);
            dvForSummary.AddElement(Divider.HorizontalDivider);


            // ------- For Results -------------------
            XHTML.Element el = new XHTML.Div(dvForSummary);
            el.attrClass = "InfoTitle";
            el.AddInternalText("Search Results");
            // The results title gets the id ResultsCount, so it can be found by id in the browser.
            // The server writes only the fixed text "Search Results".
            el.attrID = "ResultsCount";
            dvForSummary.AddElement(Divider.HorizontalDivider);

            // dvMainResultsExpando holds the results grid. It starts at 1000px tall and carries a
            // heightless attribute of "2".
            XHTML.Div dvResults = new XHTML.Div(dvForSummary) { attrID = "dvMainResultsExpando" };
            dvResults.SetAttribute("heightless", "2");
            dvResults.Style.height_len("1000px");


            // Two string arrays select the five-argument overload. The first array holds width
            // codes and the second the column headers, paired by index. For example, header 0 "
            // Color Chip" takes "SF" (32px, fixed), header 1 "WO #" takes "X" (180px), and "WO
            // Price" at index 11 takes "H" (0px).
            BuildResults("WorkOrderResults", dvResults, doc, new string[] { "SF", "X", "M", "L", "L", "M", "L", "L", "L", "L", "M", "H", "M", "M", "H","H","H","H"},
                                                                             new string[] { 
                                                                                 " Color Chip", 
                                                                                 "WO #", 
                                                                                 "State",
                                                                                 "Make", 
                                                                                 "Model", 
                                                                                 "License plate", 
                                                                                 "Customer", 
                                                                                 "Scheduled mixes", 
                                                                                 "Completed mixes", 
                                                                                 "Due date", 
                                                                                 "Mixes",
                                                                                 "WO Price", 
                                                                                 "Create date", 
                                                                                 "Close date",
                                                                                 "Work Provider",
                                                                                 "VIN",
                                                                                 "Color Code"
                                                                             });

            // The results div joins the resize list written to InitScripts in BuildWorkOrder.
            scAdjust.Append("AddResizeElement(document.getElementById('" + dvResults.ID + "'));");
        }
        #endregion Summary WorkArea

        #region BuildResults
        /// <summary>
        /// Splits each entry on tab characters, keeps the part before the first tab in one list and
        /// the part after it in another, and forwards both lists in that order to the five-argument
        /// overload. An entry with no tab makes index [1] throw IndexOutOfRangeException.
        /// </summary>
        private void BuildResults(string name, XHTML.Div dvResults, XHTML.XHTMLDocument doc, string[] headersTabWidths)
        {
            List<string> headers = new List<string>();
            List<string> tabWidths = new List<string>();

            foreach (string headerTabWidth in headersTabWidths)
            {
                string[] headerTabWidthItem = headerTabWidth.Split('\t');
                headers.Add(headerTabWidthItem[0]);
                tabWidths.Add(headerTabWidthItem[1]);
            }

            // ToArray gives the callee fresh arrays, so the in-place T stripping done there does
            // not touch the caller's entries.
            BuildResults(name, dvResults, doc, headers.ToArray(), tabWidths.ToArray());
        }

        /// <summary>
        /// Creates a grid named name + "Grid" inside a holder div whose id is name, with column
        /// widths decoded from the codes in widths. widths must have at least headers.Length
        /// entries, because each header index reads widths[i].
        /// </summary>
        private void BuildResults(string name, XHTML.Div dvResults, XHTML.XHTMLDocument doc, string[] widths, string[] headers)
        {
            // For "WorkOrderResults", the holder id is WorkOrderResults and the grid is
            // WorkOrderResultsGrid.
            XHTML.Div dvGridHolder = new XHTML.Div(dvResults) { attrID = name };
            XHTML.JSControl.Grid grid = new XHTML.JSControl.Grid(name + "Grid", true);
            grid.ShowBorder = false;
            grid.SetColumnHeaders(headers);

            // Both arrays are sized by the header count. Width codes beyond that count are never
            // read.
            int[] widthValues = new int[headers.Length];
            bool[] disableHides = new bool[headers.Length];
            for (int i = 0; i < widthValues.Length; i++)
            {
                // Any code that matches no case keeps the default of 75px and is not fixed.
                int widthValue = 75;
                bool bFixed = false;
                disableHides[i] = false;
                // A T anywhere in the code sets that column's disable-hide flag and is removed
                // from the caller's array before decoding. For example, "LfT" sets the flag and
                // then decodes "Lf".
                if (widths[i].IndexOf("T") >= 0)
                {
                    disableHides[i] = true;
                    widths[i] = widths[i].Replace("T", "");
                }

                // Matching is case-insensitive: "L" and "l" both give 120. s/m/l/x give
                // 32/90/120/180, and the same letters followed by f give the same widths with the
                // column marked fixed.
                switch (widths[i].ToLower())
                {
                    case "s":
                        widthValue = 32;
                        break;
                    case "m":
                        widthValue = 90;
                        break;
                    case "l":
                        widthValue = 120;
                        break;
                    case "x":
                        widthValue = 180;
                        break;
                    case "sf":
                        widthValue = 32;
                        bFixed = true;
                        break;
                    case "mf":
                        widthValue = 90;
                        bFixed = true;
                        break;
                    case "lf":
                        widthValue = 120;
                        bFixed = true;
                        break;
                    case "xf":
                        widthValue = 180;
                        bFixed = true;
                        break;
                    // h gives a zero width and leaves the column not fixed.
                    case "h":
                        widthValue = 0;
                        break;
                    default:
                        break;
                }
                // The width and fixed flag are stored by the same index i as the header.
                widthValues[i] = widthValue;
                grid.Fixed[i] = bFixed;
            }

            grid.SetWidths(widthValues);
            grid.SetDisableHides(disableHides);

            // The grid script is tied to the holder div's ID and added to InitScripts along with
            // the other control scripts.
            doc.InitScripts.Add(grid.GetScript(dvGridHolder.ID));
        }
        #endregion BuildResults

        #region Details WorkArea
        /// <summary>
        /// Builds the details view: a title bar with Previous and Next links, General, Customer,
        /// Vehicle and Repair label/value blocks, a read-only notes box, and a four-tab area for
        /// colours and mixes.
        /// </summary>
        private void BuildDetailsWorkArea(XHTML.XHTMLDocument doc, XHTML.Div dvWorkArea, bool isHidden)
        {
            //------------select-------------------------
            XHTML.Div dvForDetails = new XHTML.Div(dvWorkArea) { attrID = "dvForWorkAreaForDetails" };
            // The caller passes true, so the details view starts hidden while the summary is
            // shown.
            if (isHidden) dvForDetails.Style.display_none();

            //------------ Bar Name --------------------
            XHTML.Div dvBarName = new XHTML.Div(dvForDetails);
            dvBarName.attrClass = "woInfoTitleBar";

            // --------- WorkOrder Word ---------------
            XHTML.Element elD_mixId = new XHTML.Div(dvBarName);
            elD_mixId.attrClass = "woInfoTitleText";
            elD_mixId.Style.float_left();
            elD_mixId.Style.paddingright_len("4px");
            elD_mixId.AddInternalText("Details Work Order");

            // --------- WorkOrder Nunmber ---------------
            XHTML.Element elD_woNum = new XHTML.Div(dvBarName);
            // dvForWoNum holds the work order number beside the "Details Work Order" label. It is
            // created with empty text and an id so it can be found by id in the browser.
            elD_woNum.attrID = "dvForWoNum";
            elD_woNum.attrClass = "woInfoTitleText";
            elD_woNum.Style.float_left();
            elD_woNum.AddInternalText("", false);


            // -------- Next -------------------
            XHTML.Div dvForNext = new XHTML.Div(dvBarName) { attrID = "dvForNext" };
            dvForNext.attrClass = "woInfoTitleNavText";
            dvForNext.AddInternalText("Next");
            dvForNext.Style.paddingleft_len("6px");
            dvForNext.Style.paddingright_len("4px");

            // Clicking runs the browser function WoDetails.OnClickNext(). The server does no
            // navigation of its own.
            dvForNext.evtOnClick = "WoDetails.OnClickNext()";

            // --------- Previous --------------
            XHTML.Div dvForPrevious = new XHTML.Div(dvBarName) { attrID = "dvForPrevious" };
            dvForPrevious.attrClass = "woInfoTitleNavText";
            dvForPrevious.AddInternalText("Previous");

            dvForPrevious.evtOnClick = "WoDetails.OnClickPrevious()";

            //---------- split line -----------------
            dvForDetails.AddElement(Divider.HorizontalDivider);

            //------------TopPart-------------------------

            XHTML.Div dvTopPart = new XHTML.Div(dvForDetails);
            // The 400px height is set on the whole details container, not on the top part. The top
            // part only clears earlier floats and adds padding.
            dvForDetails.Style.height_len("400px");
            dvTopPart.Style.clear_both();
            dvTopPart.Style.paddingtop_len("5px");

            // -----------  Left part -----------

            XHTML.Div dvGeneral = new XHTML.Div(dvTopPart);
            dvGeneral.Style.clear_both();
            dvGeneral.Style.float_left();
            dvGeneral.Style.width_len("400px");

            XHTML.Element p = new XHTML.Label(dvGeneral, "General");
            p.Style.paddingleft_len("10px");
            p.Style.paddingright_len("10px");
            p.Style.float_left();


            XHTML.Element splitLine_p1 = new XHTML.HR(dvGeneral);
            splitLine_p1.Style.clear_none();
            splitLine_p1.Style.border_solid_1px("black");

            XHTML.Div dvGeneralDetails = new XHTML.Div(dvGeneral);
            dvGeneralDetails.Style.width_len("400px");
            dvGeneralDetails.Style.paddingleft_len("20px");


            XHTML.Div dvGeneralDetails_FirstCol = new XHTML.Div(dvGeneralDetails);
            dvGeneralDetails_FirstCol.Style.float_left();
            dvGeneralDetails_FirstCol.Style.width_len("100px");


            new XHTML.Label(dvGeneralDetails_FirstCol, "Status:").AddBreak();
            new XHTML.Label(dvGeneralDetails_FirstCol, "Create Date:").AddBreak();
            new XHTML.Label(dvGeneralDetails_FirstCol, "Close Date:").AddBreak();
            new XHTML.Label(dvGeneralDetails_FirstCol, "Main Color:");


            XHTML.Element dvGeneralDetails_SecondCol = new XHTML.Div(dvGeneralDetails);
            dvGeneralDetails_SecondCol.Style.float_left();


            // Each value label gets an id (woStatus, woCreateDate, and so on) so it can be found
            // by id in the browser. The server writes only starting text: "Open" for status and
            // empty strings for most of the others.
            new XHTML.DataLabel(dvGeneralDetails_SecondCol, "Open").attrID = "woStatus";
            dvGeneralDetails_SecondCol.AddBreak();
            // The create date starts at the session's current local date, formatted with the
            // session's short date pattern. The close date and due date below start the same way.
            new XHTML.DataLabel(dvGeneralDetails_SecondCol, base.PageState.SessionInformation.GetLocalDateTime.Date.ToString(base.PageState.SessionInformation.LocalShortDatePattern)).attrID = "woCreateDate";
            dvGeneralDetails_SecondCol.AddBreak();
            new XHTML.DataLabel(dvGeneralDetails_SecondCol, base.PageState.SessionInformation.GetLocalDateTime.Date.ToString(base.PageState.SessionInformation.LocalShortDatePattern)).attrID = "woCloseDate";
            dvGeneralDetails_SecondCol.AddBreak();
            new XHTML.DataLabel(dvGeneralDetails_SecondCol, "").attrID = "woMainColor";

            new XHTML.Break(dvGeneral);
            new XHTML.Break(dvGeneral);

            XHTML.Element p2 = new XHTML.Label(dvGeneral, "Customer");
            p2.Style.paddingleft_len("10px");
            p2.Style.paddingright_len("10px");
            p2.Style.float_left();

            XHTML.Element splitLine_p2 = new XHTML.HR(dvGeneral);
            splitLine_p2.Style.clear_none();
            splitLine_p2.Style.border_solid_1px("black");

            XHTML.Div dvCustomerDetails = new XHTML.Div(dvGeneral);
            dvCustomerDetails.Style.width_len("400px");
            dvCustomerDetails.Style.paddingleft_len("20px");

            XHTML.Div dvCustomerDetails_FirstCol = new XHTML.Div(dvCustomerDetails);
            dvCustomerDetails_FirstCol.Style.float_left();
            dvCustomerDetails_FirstCol.Style.width_len("100px");

            new XHTML.Label(dvCustomerDetails_FirstCol, "Customer:").AddBreak();
            new XHTML.Label(dvCustomerDetails_FirstCol, "Work Provider:");

            XHTML.Element dvCustomerDetails_SecondCol = new XHTML.Div(dvCustomerDetails);
            dvCustomerDetails_SecondCol.Style.float_left();

            new XHTML.DataLabel(dvCustomerDetails_SecondCol, "").attrID = "woCustomer";
            dvCustomerDetails_SecondCol.AddBreak();
            new XHTML.DataLabel(dvCustomerDetails_SecondCol, "").attrID = "woWorkProvider";
            dvCustomerDetails_SecondCol.AddBreak();

            XHTML.Div dvVehicle = new XHTML.Div(dvTopPart);
            dvVehicle.Style.float_left();
            dvVehicle.Style.paddingleft_len("50px");
            dvVehicle.Style.width_len("400px");
            dvVehicle.Style.paddingright_len("10px");

            XHTML.Element p3 = new XHTML.Label(dvVehicle, "Vehicle");
            p3.Style.paddingleft_len("10px");
            p3.Style.paddingright_len("10px");
            p3.Style.float_left();


            XHTML.Element splitLine_p3 = new XHTML.HR(dvVehicle);
            splitLine_p3.Style.clear_none();
            splitLine_p3.Style.border_solid_1px("black");

            XHTML.Div dvVehicleDetails = new XHTML.Div(dvVehicle);
            dvVehicleDetails.Style.width_len("400px");
            dvVehicleDetails.Style.paddingleft_len("20px");

            XHTML.Div dvVehicleDetails_FirstCol = new XHTML.Div(dvVehicleDetails);
            dvVehicleDetails_FirstCol.Style.float_left();
            dvVehicleDetails_FirstCol.Style.width_len("100px");

            new XHTML.Label(dvVehicleDetails_FirstCol, "Make:").AddBreak();
            new XHTML.Label(dvVehicleDetails_FirstCol, "Model:").AddBreak();
            new XHTML.Label(dvVehicleDetails_FirstCol, "Year:").AddBreak();
            new XHTML.Label(dvVehicleDetails_FirstCol, "License Plate:").AddBreak();
            new XHTML.Label(dvVehicleDetails_FirstCol, "VIN:");

            XHTML.Element dvVehicleDetails_SecondCol = new XHTML.Div(dvVehicleDetails);
            dvVehicleDetails_SecondCol.Style.float_left();

            new XHTML.DataLabel(dvVehicleDetails_SecondCol, "").attrID = "woVehicleMake";
            dvVehicleDetails_SecondCol.AddBreak();
            new XHTML.DataLabel(dvVehicleDetails_SecondCol, "").attrID = "woVehicleModel";
            dvVehicleDetails_SecondCol.AddBreak();
            new XHTML.DataLabel(dvVehicleDetails_SecondCol, "").attrID = "woVehicleYear";
            dvVehicleDetails_SecondCol.AddBreak();
            new XHTML.DataLabel(dvVehicleDetails_SecondCol, "").attrID = "woVehicleLicensePlate";
            dvVehicleDetails_SecondCol.AddBreak();
            new XHTML.DataLabel(dvVehicleDetails_SecondCol, "").attrID = "woVehicleVin";

            new XHTML.Break(dvVehicle);

            XHTML.Element p4 = new XHTML.Label(dvVehicle, "Repair");
            p4.Style.paddingleft_len("10px");
            p4.Style.paddingright_len("10px");
            p4.Style.float_left();


            XHTML.Element splitLine_p4 = new XHTML.HR(dvVehicle);
            splitLine_p4.Style.clear_none();
            splitLine_p4.Style.border_solid_1px("black");

            XHTML.Div dvRepairDetails = new XHTML.Div(dvVehicle);
            dvRepairDetails.Style.width_len("400px");
            dvRepairDetails.Style.paddingleft_len("20px");


            XHTML.Div dvRepairDetails_FirstCol = new XHTML.Div(dvRepairDetails);
            dvRepairDetails_FirstCol.Style.float_left();
            dvRepairDetails_FirstCol.Style.width_len("100px");

            new XHTML.Label(dvRepairDetails_FirstCol, "Due Date:").AddBreak();
            new XHTML.Label(dvRepairDetails_FirstCol, "Repair Type:").AddBreak();
            new XHTML.Label(dvRepairDetails_FirstCol, "Number of Panels:").AddBreak();

            XHTML.Element dvRepairDetails_SecondCol = new XHTML.Div(dvRepairDetails);
            dvRepairDetails_SecondCol.Style.float_left();

            new XHTML.DataLabel(dvRepairDetails_SecondCol, base.PageState.SessionInformation.GetLocalDateTime.Date.ToString(base.PageState.SessionInformation.LocalShortDatePattern)).attrID = "woDueDate";
            dvRepairDetails_SecondCol.AddBreak();
            new XHTML.DataLabel(dvRepairDetails_SecondCol, "").attrID = "woRepairType";
            dvRepairDetails_SecondCol.AddBreak();
            new XHTML.DataLabel(dvRepairDetails_SecondCol, "").attrID = "woNumOfPanels";

            //----------NoteText----------------

            XHTML.Div dvNoteText = new XHTML.Div(dvForDetails);

            dvNoteText.Style.paddingtop_len("4px");
            dvNoteText.Style.paddingright_len("10px");
            dvNoteText.Style.clear_both();
            dvNoteText.Style.width_len("850px");

            XHTML.Element p5 = new XHTML.Label(dvNoteText, "Notes");
            p5.Style.paddingleft_len("10px");
            p5.Style.paddingright_len("10px");
            p5.Style.float_left();


            XHTML.Element splitLine_p5 = new XHTML.HR(dvNoteText);
            splitLine_p5.Style.clear_none();
            splitLine_p5.Style.border_solid_1px("black");


            // woNotes is a six-row textarea with readonly set, so it shows notes but does not
            // accept typing.
            XHTML.TextArea txtNotes_Details = new XHTML.TextArea(dvNoteText);
            txtNotes_Details.Style.marginleft_len("10px");
            txtNotes_Details.attrID = "woNotes";
            txtNotes_Details.Style.width_len("835px");
            txtNotes_Details.Rows = 6;
            txtNotes_Details.SetAttribute("readonly", "readonly");

            //-------- Collors and Mixes -------------
            XHTML.Element dvMainSplitMix = new XHTML.Div(dvForDetails);
            dvMainSplitMix.Style.margintop_len("5px");
            dvMainSplitMix.attrClass = "InfoTitle";
            dvMainSplitMix.AddInternalText("Color and Mixes");
            dvForDetails.AddElement(Divider.HorizontalDivider);

            // sTabText gathers tab titles while the pane builders run. Each builder adds its pane
            // and its title in the same call, so title i always matches pane i.
            List<string> sTabText = new List<string>();
            XHTML.JSControl.Tab tabs = new XHTML.JSControl.Tab("WorkOrderDetailsTab");

            //// -------- Tab panel ---------
            XHTML.Div dvTabBar = new XHTML.Div(dvForDetails) { attrID = "TabDiv" };
            dvTabBar.Style.SetProperty("border-bottom", "solid 1px #919B9C");
            dvTabBar.Style.paddingtop_len("1px");
            dvTabBar.Style.height_len("23px");

            ////  ------ Data parts of tabs --------
            XHTML.Div dvForTabPanel = new XHTML.Div(dvForDetails) { attrID = "dvForTabPanel" };
            dvForTabPanel.attrClass = "TabWorkArea";

            // A separate resize script for the tab area. It is added to InitScripts before
            // BuildMainColorTab appends its pane to it.
            XHTML.Script scAdjust = new XHTML.Script(null);
            doc.InitScripts.Add(scAdjust);
            // fullheight is set through SetJSProperty here, unlike the left column, which uses
            // SetAttribute.
            dvForTabPanel.SetJSProperty("fullheight", "true");
            scAdjust.Append("AddResizeElement(document.getElementById('" + dvForTabPanel.ID + "'));");

            // The call order fixes the tab order: Main Color, Scheduled, Mixes, Registered.
            BuildMainColorTab(doc, scAdjust, dvForDetails, dvForTabPanel, tabs, sTabText);
            BuildScheduledTab(doc, dvForTabPanel, tabs, sTabText);
            BuildMixesTab(doc, dvForTabPanel, tabs, sTabText);
            BuildRegisteredTab(doc, dvForTabPanel, tabs, sTabText);

            // The titles are applied only after all four builders have run, so every pane's title
            // is present before the tab script is generated for TabDiv.
            tabs.SetTabText(sTabText.ToArray());
            doc.InitScripts.Add(tabs.GetScript(dvTabBar.ID));
        }
        #endregion Details WorkArea

        #region Action Window
        /// <summary>
        /// Builds the left column's action windows. The search and work-order action windows go in
        /// dvForSummaryActions; the details action window goes in dvForDetailsActions.
        /// isDetailsNavigationHidden decides which group starts visible: true shows the summary
        /// group and hides the details group.
        /// </summary>
        private void BuildActionWindowFrame(XHTML.XHTMLDocument doc, XHTML.Div dvLeft, bool isDetailsNavigationHidden)
        {
            XHTML.Div dvSummary = new XHTML.Div(dvLeft) { attrID = "dvForSummaryActions" };
            // The condition is negated, so the summary actions are hidden only when details
            // navigation is shown.
            if (!isDetailsNavigationHidden) dvSummary.Style.display_none();
            // The Search window offers three searches. Its items pass false as the last
            // constructor argument, unlike the action items below.
            XHTML.JSControl.ActionWindow awSummary = new XHTML.JSControl.ActionWindow("Search", "awWorkOrderSearch");
            XHTML.JSControl.ActionWindow.ActionWindowItem wiSumm = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiSearchAllWorkOrders", "All Work Orders", "", "OnSearchAllWorkOrdersClick()", false);
            awSummary.Items.Add(wiSumm);
            wiSumm = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiSearchOpenWorkOrders", "Open Work Orders", "", "OnSearchOpenWorkOrdersClick()", false);
            awSummary.Items.Add(wiSumm);
            wiSumm = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiSearchClosedWorkOrders", "Closed Work Orders", "", "OnSearchClosedWorkOrdersClick()", false);
            awSummary.Items.Add(wiSumm);
            XHTML.Script actionWindowSummaryScript = awSummary.GetScript(dvSummary.ID);
            doc.InitScripts.Add(actionWindowSummaryScript);

            awSummary = new XHTML.JSControl.ActionWindow("Actions", "awWorkOrderActions");
            // The heading item is added to Items first, and IsHeading is set on the same variable
            // afterwards.
            wiSumm = new XHTML.JSControl.ActionWindow.ActionWindowItem("awWorkOrder", "Work Order Actions", "", "");
            awSummary.Items.Add(wiSumm);
            wiSumm.IsHeading = true;
            
            // Any exception from the file check or the item setup is logged, and the remaining
            // action items are still built.
            try
            {


                // The EMS Import item is offered only when EMSImport.exe exists in
                // Settings.ExeDir. In the handler text, each \\' in the C# source becomes a
                // backslash followed by a quote. The handler runs the importer, clears the summary
                // grid, shows a wait indicator, and after 10 ms posts the current guided-search
                // criteria to srchworkorders.cli, evaluates the reply, and hides the indicator.
                // The 10 ms delay lets the browser paint the indicator before the post starts.
                if (System.IO.File.Exists(MixLogicSettings.Settings.ExeDir + "\\EMSImport.exe"))
                {
                    //If the EMS importer is installed - add button to perform EMS import to Action Window
                    wiSumm = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiActionEMSImport", "EMS Import", "", "window.external.StartProgramWait(\\'EMSImport.exe\\',\\'close\\');SummaryGrid.Clear(); " +
                                                                                                                       "ShowPleaseWait();" +
                                                                                                                       "setTimeout(function() {eval( HTTP.postObjectImmediate(\\'srchworkorders.cli\\', WorkOrders.BasicGuidedSearch.BuildCriteriaAsObject()) ); " +
                                                                                                                                              "HidePleaseWait();" +
                                                                                                                                              "}, 10);"); 
                    awSummary.Items.Add(wiSumm);
                                                                                                   
                }
            }
            catch (Exception ex)
            { Logger.LogNet.Exception(ex); }

            // View details and Create New Work Order are visible by default. Edit and View Report
            // start hidden.
            wiSumm = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiActionViewDetails", "View details", "", "WorkOrders.OnViewDetailsClick();");
            awSummary.Items.Add(wiSumm);
            wiSumm = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiActionCreateNewWorkOrder", "Create New Work Order", "", "WorkOrders.OnCreateNewWorkOrderClick()");
            awSummary.Items.Add(wiSumm);
            // The create item stays hidden for users whose role settings deny CreateWorkOrders.
            // This only hides the menu entry.
            if (!User.Settings.RoleAuthorizationSetting.CreateWorkOrders)
                wiSumm.IsVisible = false;
            wiSumm = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiActionEditWorkOrder", "Edit Work Order", "", "WorkOrders.OnEditWorkOrderClick()");
            wiSumm.IsVisible = false;
            awSummary.Items.Add(wiSumm);
            wiSumm = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiActionViewWorkOrderReport", "View Work Order Report", "", "WorkOrders.OnViewWorkOrderReportClick()");
            wiSumm.IsVisible = false;
            awSummary.Items.Add(wiSumm);

            actionWindowSummaryScript = awSummary.GetScript(dvSummary.ID);
            doc.InitScripts.Add(actionWindowSummaryScript);

            // The details actions are the opposite group to the summary ones and start hidden when
            // isDetailsNavigationHidden is true.
            XHTML.Div dvDetails = new XHTML.Div(dvLeft) { attrID = "dvForDetailsActions" };
            if (isDetailsNavigationHidden) dvDetails.Style.display_none();


            // A single Actions window for the details view, grouped under four headings: Work
            // Order, Registration, Search, and Selected Grid actions. Each heading is added before
            // its items, so it sits above them.
            awSummary = new XHTML.JSControl.ActionWindow("Actions", "awDetailsActions");

            wiSumm = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiDetailsWorkOrderHeader", "Work Order Actions", "", "");
            awSummary.Items.Add(wiSumm);
            wiSumm.IsHeading = true;

            wiSumm = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiDetailsEditWorkOrder", "Edit Work Order", "", "WoDetails.OnEditWorkOrderClick()");
            awSummary.Items.Add(wiSumm);
            wiSumm = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiDetailsCloseWorkOrder", "Close Work Order", "", "WoDetails.OnCloseWO()");
            awSummary.Items.Add(wiSumm);
            wiSumm = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiDetailsWorkOrderReport", "View Work Order Report", "", "WoDetails.OnReportWO()");
            awSummary.Items.Add(wiSumm);

            
            wiSumm = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiDetailsRegistrationHeader", "Registration Actions", "", "");
            awSummary.Items.Add(wiSumm);
            wiSumm.IsHeading = true;

            wiSumm = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiDetailsRegisterOnScale", "Register On Scale", "", "WoDetails.RegisterOnScale()");
            awSummary.Items.Add(wiSumm);
            wiSumm = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiDetailsRegisterMixManually", "Register Use Manually", "", "WoDetails.OnRegisterMix()");
            awSummary.Items.Add(wiSumm);
            
            wiSumm = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiDetailsNewSearchHeader", "Search Actions", "", "");
            awSummary.Items.Add(wiSumm);
            wiSumm.IsHeading = true;

            wiSumm = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiDetailsSelectMainColor", "Color", "", "WoDetails.OnSelectMainColorClick()");
            awSummary.Items.Add(wiSumm);
            wiSumm = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiDetailsProductSearch", "Primers and Clearcoats", "", "WoDetails.OnSearchRtsClick()");
            awSummary.Items.Add(wiSumm);

            wiSumm = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiDetailsSelectedGridHeader", "Selected Grid Actions", "", "");
            awSummary.Items.Add(wiSumm);
            wiSumm.IsHeading = true;

            wiSumm = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiDetailsStartAMix", "Start a Mix", "", "WoDetails.OnStartMix()");
            awSummary.Items.Add(wiSumm);
            wiSumm = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiDetailsResumeMix", "Resume a Mix", "", "WoDetails.OnResumeMix()");
            awSummary.Items.Add(wiSumm);
            wiSumm = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiDetailsViewMixDetails", "View Mix Details", "", "WoDetails.OnViewMixDetails()");
            awSummary.Items.Add(wiSumm);
            wiSumm = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiDetailsMixRTS", "Mix RTS", "", "WoDetails.OnResumeRTS()");
            awSummary.Items.Add(wiSumm);
            wiSumm = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiDetailsSelectColor", "Select Color", "", "WoDetails.OnSelectColorClick()");
            awSummary.Items.Add(wiSumm);
            wiSumm = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiDetailsMixMore", "Mix More", "", "WoDetails.OnMixMore()");
            awSummary.Items.Add(wiSumm);
            

            // The details action window is bound to dvForDetailsActions, not to the summary div
            // used by the two windows above.
            actionWindowSummaryScript = awSummary.GetScript(dvDetails.ID);
            doc.InitScripts.Add(actionWindowSummaryScript);
        }
        #endregion Action Window

        #region Built Search
        /// <summary>
        /// Defines the Basic, Date and Advanced search tabs, then has ColorSearch.SearchType build
        /// them into a div. The build receives the "ClearGrids();" script, the page's sbClearInput
        /// builder, and the session's local date and time.
        /// </summary>
        private XHTML.Div BuildWorkOrderSearch(XHTML.XHTMLDocument doc)
        {

            ColorSearch.SearchType searchType = new ColorSearch.SearchType("WorkOrderSearch");


            // The third constructor argument of each box is the criterion name. Basic and Advanced
            // use the same names with bs/as id prefixes, so the two tabs stay separate in the
            // markup.
            ColorSearch.SearchType.SearchTab searchTab = new ColorSearch.SearchType.SearchTab("Basic", "WorkOrderBasic",
                                                                                               new ColorSearch.SearchEntryBox("Created Since", "bsCreatedSince", "CreatedSince", "M"),
                                                                                               new ColorSearch.SearchEntryBox("Work Order Number", "bsWorkOrderNumber", "WorkOrderNumber", "X"),
                                                                                               new ColorSearch.SearchEntryBox("Customer", "bsCustomer", "Customer", "M"),
                                                                                               new ColorSearch.SearchEntryBox("Make", "bsMake", "Make", "M"),
                                                                                               new ColorSearch.SearchEntryBox("Model", "bsModel", "Model", "M"),
                                                                                               new ColorSearch.SearchEntryBox("License Plate", "bsLicensePlate", "LicensePlate", "M"));

            // Only the first box (Created Since) gets the fixed period choices, translated in the
            // days/weeks/months context, and is marked to save its choice as the default.
            searchTab.Boxes[0].TranslationContext = TranslationContext.AppData_DaysWeeksMonthsYear;
            searchTab.Boxes[0].Options = new string[] { "One Day", "One Week", "Two Weeks", "One Month", "Two Months", "Six Months", "One Year"};
            searchTab.Boxes[0].SaveAsDefault = true;

            searchType.SearchTabs.Add(searchTab);

            // The Date tab has only two boxes, From date and To date.
            searchTab = new ColorSearch.SearchType.SearchTab("Date", "WorkOrderDate",
                                                             new ColorSearch.SearchEntryBox("From date", "dsFromDate.USDate", "FromDate", "D"),
                                                             new ColorSearch.SearchEntryBox("To date", "dsToDate.USDate", "ToDate", "D"));

            searchType.SearchTabs.Add(searchTab);

            // The Advanced tab repeats the Basic fields and adds Work Provider and Year. Its first
            // box gets the same period options and default saving.
            searchTab = new ColorSearch.SearchType.SearchTab("Advanced", "WorkOrderAdvanced",
                                                               new ColorSearch.SearchEntryBox("Created Since", "asCreatedSince", "CreatedSince", "M"),
                                                               new ColorSearch.SearchEntryBox("Work Order Number", "asWorkOrderNumber", "WorkOrderNumber", "X"),
                                                               new ColorSearch.SearchEntryBox("Customer", "asCustomer", "Customer", "M"),
                                                               new ColorSearch.SearchEntryBox("Make", "asMake", "Make", "M"),
                                                               new ColorSearch.SearchEntryBox("Model", "asModel", "Model", "M"),
                                                               new ColorSearch.SearchEntryBox("License Plate", "asLicensePlate", "LicensePlate", "M"),
                                                               new ColorSearch.SearchEntryBox("Work Provider", "asWorkProvider", "WorkProvider", "M"),
                                                               new ColorSearch.SearchEntryBox("Year", "asVehicleYear", "VehicleYear", "S")
                                                               );

            searchTab.Boxes[0].TranslationContext = TranslationContext.AppData_DaysWeeksMonthsYear;
            searchTab.Boxes[0].Options = new string[] { "One Day", "One Week", "Two Weeks", "One Month", "Two Months", "Six Months", "One Year" };
            searchTab.Boxes[0].SaveAsDefault = true;

            // AllowUserSelect is set after the tab is added to SearchTabs, through the same
            // searchTab variable. At that point the variable points to the Advanced tab.
            searchType.SearchTabs.Add(searchTab);

            //EnableUserSelect for Guided serach
            searchTab.AllowUserSelect = true;

            // The search div is returned to BuildSummaryWorkArea, which places it under the Search
            // Criteria title.
            return searchType.Build(doc, "ClearGrids();", sbClearInput, PageState.SessionInformation.GetLocalDateTime);
        }
        #endregion Built Search



        #region Main save color tab
        /// <summary>
        /// Genereting "main save color tab" elements and scripts and adding them to document
        /// </summary>
        /// <param name="doc">main document</param>
        /// <param name="scAdjust">Adjust siripts</param>
        /// <param name="dvForWorkAreaForDetails">Max div contained workOrder data </param>
        /// <param name="dvForTabPanel">Div havin tab bar and tab pages</param>
        /// <param name="tabs">Tab parent object for tab panel</param>
        /// <param name="tabText">Refernce to array containign tab titles</param>
        private void BuildMainColorTab(XHTML.XHTMLDocument doc, XHTML.Script scAdjust, XHTML.Div dvForWorkAreaForDetails, XHTML.Div dvForTabPanel, XHTML.JSControl.Tab tabs, List<string> tabText)
        {

            // The pane's attrID must equal the string passed to tabs.AddPane below, so the tab
            // control can find the pane.
            XHTML.Div dvBasicPane = new XHTML.Div(dvForTabPanel) { attrID = "MainColorPane" };
            dvBasicPane.Style.paddingleft_len("2px");
            dvBasicPane.Style.paddingright_len("10px");

            // OnTabSelected names the browser function to run when this tab is chosen, here
            // WoDetails.OnMainColorTabClick().
            dvBasicPane.SetJSProperty("OnTabSelected", "WoDetails.OnMainColorTabClick()");
            
            // This pane sets heightless on itself through SetJSProperty. The other three tabs set
            // it as an attribute on their inner grid div instead.
            dvBasicPane.SetJSProperty("heightless", "10");
            scAdjust.Append("AddResizeElement(document.getElementById('" + dvBasicPane.ID + "'));");
            // Adding the pane and its title together keeps the pane list and the title list in
            // step.
            tabs.AddPane("MainColorPane");
            tabText.Add("Main Color");


            XHTML.Div dvForMainColors = new XHTML.Div(dvBasicPane) { attrID = "dvForMainColor" };

            // Each of the seven header, width and Fixed entries lines up by index. Two of the
            // headers come from configuration text.
            XHTML.JSControl.Grid grid_WorkOrder = new XHTML.JSControl.Grid("MainColor", true);

            grid_WorkOrder.SetColumnHeaders(" Color Chip", " Variants", "Color Description", MixLogicConfiguration.TextColorType, "Part Name", "Color Code", MixLogicConfiguration.FormulaCodeText);
            grid_WorkOrder.SetWidths(20, 30, 160, 160, 160, 140, 140);
            grid_WorkOrder.ShowBorder = true;
            // Only the first two columns, the colour chip and variants, are fixed; the rest are
            // not.
            grid_WorkOrder.Fixed[0] = true;
            grid_WorkOrder.Fixed[1] = true;
            grid_WorkOrder.Fixed[2] = false;
            grid_WorkOrder.Fixed[3] = false;
            grid_WorkOrder.Fixed[4] = false;
            grid_WorkOrder.Fixed[5] = false;
            grid_WorkOrder.Fixed[6] = false;
            // The grid script renders into dvForMainColor, inside the pane.
            doc.InitScripts.Add(grid_WorkOrder.GetScript(dvForMainColors.ID));

        }
        #endregion Main color tab

        #region Scheduled tab
        /// <summary>
        /// Builds the Scheduled pane and its eight-column grid. Its resize script is its own,
        /// rather than the one shared by the Main Color tab.
        /// </summary>
        private void BuildScheduledTab(XHTML.XHTMLDocument doc, XHTML.Div dvForTabPanel, XHTML.JSControl.Tab tabs, List<string> tabText)
        {
            // The pane scrolls with overflow:auto. Its attrID matches the name passed to AddPane.
            XHTML.Element dvSchedultedPane = new XHTML.Div(dvForTabPanel);
            dvSchedultedPane.attrID = "ScheduledPane";
            dvSchedultedPane.Style.overflow_auto();
            dvSchedultedPane.Style.paddingleft_len("2px");
            dvSchedultedPane.Style.paddingright_len("10px");
            dvSchedultedPane.SetJSProperty("OnTabSelected", "WoDetails.OnScheduledTabClick()");
            // This is the second pane added, so it must get the second title.
            tabs.AddPane("ScheduledPane");
            tabText.Add("Scheduled(?)");

            // This resize script registers only dvForScheduled and is added to InitScripts after
            // that line is appended.
            XHTML.Script scAdjust = new XHTML.Script(null);
            
            XHTML.Div dvScheduledColors = new XHTML.Div(dvSchedultedPane) { attrID = "dvForScheduled" };
            dvScheduledColors.SetAttribute("heightless", "10");
            scAdjust.Append("AddResizeElement(document.getElementById('" + dvScheduledColors.ID + "'));");
            doc.InitScripts.Add(scAdjust);

            XHTML.JSControl.Grid grid_WorkOrder = new XHTML.JSControl.Grid("Scheduled", true);
            grid_WorkOrder.SetColumnHeaders("Product", "Description", "Mix Type", "Mix Owner", "Queue Date", "Target Amount","Unit", "Work Order Amount");
            // Eight widths for the eight headers. Fixed is cleared for all eight indexes.
            grid_WorkOrder.SetWidths(100, 120, 60, 100, 100, 110, 80, 120);
            grid_WorkOrder.ShowBorder = true;
            grid_WorkOrder.Fixed[0] = false;
            grid_WorkOrder.Fixed[1] = false;
            grid_WorkOrder.Fixed[2] = false;
            grid_WorkOrder.Fixed[3] = false;
            grid_WorkOrder.Fixed[4] = false;
            grid_WorkOrder.Fixed[5] = false;
            grid_WorkOrder.Fixed[6] = false;
            grid_WorkOrder.Fixed[7] = false;
            // The Scheduled grid renders into dvForScheduled.
            doc.InitScripts.Add(grid_WorkOrder.GetScript(dvScheduledColors.ID));
        }
        #endregion Scheduled tab

        #region Mixes tab
        /// <summary>
        /// Builds the Mixes pane with a nine-column grid. It follows the same steps as the
        /// Scheduled tab: the pane, its title, a resize script of its own, and the grid.
        /// </summary>
        private void BuildMixesTab(XHTML.XHTMLDocument doc, XHTML.Div dvForTabPanel, XHTML.JSControl.Tab tabs, List<string> tabText)
        {
            XHTML.Element dvMixesPane = new XHTML.Div(dvForTabPanel);
            dvMixesPane.attrID = "MixesPane";
            dvMixesPane.Style.overflow_auto();
            dvMixesPane.Style.paddingleft_len("2px");
            dvMixesPane.Style.paddingright_len("10px");
            dvMixesPane.SetJSProperty("OnTabSelected", "WoDetails.OnMixesTabClick()");
            // The third pane added, paired with the title "Mixes(?)".
            tabs.AddPane("MixesPane");
            tabText.Add("Mixes(?)");



            // This resize script registers dvForMixes only.
            XHTML.Script scAdjust = new XHTML.Script(null);

            XHTML.Div dvScheduledColors = new XHTML.Div(dvMixesPane) { attrID = "dvForMixes" };
            dvScheduledColors.SetAttribute("heightless", "10");
            scAdjust.Append("AddResizeElement(document.getElementById('" + dvScheduledColors.ID + "'));");
            doc.InitScripts.Add(scAdjust);
            
            XHTML.JSControl.Grid grid_WorkOrder = new XHTML.JSControl.Grid("Mixes", true);
            grid_WorkOrder.SetColumnHeaders("Mix #", " Mix State","Product","Description","Mix Type","Mix Date","Mix Amount","Work Order Amount","Mix Value");
            // Nine widths for the nine headers. Fixed is cleared for indexes 0 through 8.
            grid_WorkOrder.SetWidths(40, 30, 100, 160, 80, 80, 100, 120, 90);
            grid_WorkOrder.ShowBorder = true;
            grid_WorkOrder.Fixed[0] = false;
            grid_WorkOrder.Fixed[1] = false;
            grid_WorkOrder.Fixed[2] = false;
            grid_WorkOrder.Fixed[3] = false;
            grid_WorkOrder.Fixed[4] = false;
            grid_WorkOrder.Fixed[5] = false;
            grid_WorkOrder.Fixed[6] = false;
            grid_WorkOrder.Fixed[7] = false;
            grid_WorkOrder.Fixed[8] = false;

            doc.InitScripts.Add(grid_WorkOrder.GetScript(dvScheduledColors.ID));
        }
        #endregion Mixes tab

        #region Registered tab
        /// <summary>
        /// Builds the Registered pane, the last tab, in the same steps as the Mixes tab. Its nine
        /// columns use the same widths, with registration, sprayed, waste and price columns.
        /// </summary>
        private void BuildRegisteredTab(XHTML.XHTMLDocument doc, XHTML.Div dvForTabPanel, XHTML.JSControl.Tab tabs, List<string> tabText)
        {
            XHTML.Element dvRegisteredPane = new XHTML.Div(dvForTabPanel);
            dvRegisteredPane.attrID = "RegisteredPane";
            dvRegisteredPane.Style.overflow_auto();
            dvRegisteredPane.Style.paddingleft_len("2px");
            dvRegisteredPane.Style.paddingright_len("10px");
            dvRegisteredPane.SetJSProperty("OnTabSelected", "WoDetails.OnRegisteredTabClick()");
            tabs.AddPane("RegisteredPane");
            // The fourth title, added last to match the fourth pane.
            tabText.Add("Registered(?)");

            // This resize script registers dvForRegistered only.
            XHTML.Script scAdjust = new XHTML.Script(null);



            XHTML.Div dvRegisteredColors = new XHTML.Div(dvRegisteredPane) { attrID = "dvForRegistered" };
            dvRegisteredColors.SetAttribute("heightless", "10");
            scAdjust.Append("AddResizeElement(document.getElementById('" + dvRegisteredColors.ID + "'));");
            doc.InitScripts.Add(scAdjust);

            XHTML.JSControl.Grid grid_WorkOrder = new XHTML.JSControl.Grid("Mixes", true);
            grid_WorkOrder.SetColumnHeaders("Mix #", " Mix State","Product","Description","Mix Type","Register Date","Sprayed","Waste","Price");
            // Nine widths for the nine headers, the same values as the Mixes grid.
            grid_WorkOrder.SetWidths(40, 30, 100, 160, 80, 80, 100, 120, 90);
            grid_WorkOrder.ShowBorder = true;
            grid_WorkOrder.Fixed[0] = false;
            grid_WorkOrder.Fixed[1] = false;
            grid_WorkOrder.Fixed[2] = false;
            grid_WorkOrder.Fixed[3] = false;
            grid_WorkOrder.Fixed[4] = false;
            grid_WorkOrder.Fixed[5] = false;
            grid_WorkOrder.Fixed[6] = false;
            grid_WorkOrder.Fixed[7] = false;
            grid_WorkOrder.Fixed[8] = false;


            // The grid renders into dvForRegistered, the last init script added by the details
            // view builders.
            doc.InitScripts.Add(grid_WorkOrder.GetScript(dvRegisteredColors.ID));
        }
        #endregion Registered tab

    }


}
#endregion

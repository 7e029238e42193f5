/*
 * Builds the main shell page of the application as an XHTML document. Load runs first and fills
 * the fields: account, workstation, users, brands with the preferred one moved to the front, the
 * master brand and measures. Render then reads those fields to emit a host status script, the top
 * menu, an optional banner, the toolbar and the navigation area. The toolbar carries a brand
 * selector whose entries call JavaScript functions generated per brand. Render dereferences
 * Account, User and Brands directly, so it must only be called after Load has set them.
 */
using System;
using System.Collections.Generic;
using System.Text;
using AppObject;
using XHTML;
using XHTML.JSControl;
using ApplicationManagement;
using UniversalObject;
using PaintObject;
using BaseObject;
using ao = caldafen;
using MixLogicSettings;
using ValtaDex.Ajax;
using MixLogicData;
using Translation;
using js;

namespace MixLogic.UI {
    /// <summary>
    /// Page class whose Load gathers data into protected fields and whose Render turns those fields
    /// into the main page document.
    /// </summary>
    public class MainPage : AppPage, IUIPage {
        #region Variables
        /// <summary>
        /// Set by Load from the first account matching the session's account group and account
        /// GUIDs; Render puts its Login into the status text.
        /// </summary>
        protected ao.Account Account;
        /// <summary>
        /// Chosen in Load from the "appStart" page value and passed to BuildToolBar; an empty or
        /// unrecognised value leaves the enum's default.
        /// </summary>
        protected MixLogicConfiguration.MainToolBarButtons ActiveToolBarButton;
        /// <summary>
        /// Brand list with the user's "DefaultBrand" preference moved to index 0 by Load, so the
        /// first brand seen in Render is the preferred one.
        /// </summary>
        protected BrandList Brands;
        /// <summary>
        /// Accumulates categories across the brand loop in Render and is never cleared between
        /// brands. If brand 0 has category A and brand 1 has B, brand 1's generated function pushes
        /// both A and B.
        /// </summary>
        protected List<string> ProductCategories = new List<string>();
        /// <summary>
        /// Holds "Alleria", "Bribemex" or empty after Load; Render uses it to pick the toolbar logo
        /// image.
        /// </summary>
        protected string MasterBrand = string.Empty;
        /// <summary>
        /// Set only when FillUsers returns a row for the session user GUID; Load and Render then
        /// read User.GUID and User.Login without a check, so that row must exist.
        /// </summary>
        protected ao.User User;
        protected ao.Workstation WorkStation;
        /// <summary>
        /// When true, the View menu's Work Orders and Mixes entries call ClearGrids() and
        /// StartPastMixes(false) instead of the usual scripts.
        /// </summary>
        protected bool _isWorkOrders = false;
        /// <summary>
        /// Filled by FillMeasures as the last step of Load.
        /// </summary>
        protected MeasureList lstMeasure;
        /// <summary>
        /// First used to look up the session user, then replaced by every user in the account group
        /// (empty user GUID filter).
        /// </summary>
        protected UserList lstUser;

        /// <summary>
        /// Load passes the negation of this value to Brands(...), so this class requests
        /// Brands(true).
        /// </summary>
        protected virtual bool IsStockManagement {
            get { return false; }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Returns a new document on each call; the order of AddElement calls on the outer div
        /// fixes the vertical order of banner, menu, toolbar and navigation bar.
        /// </summary>
        public virtual XHTML.IDocument Render() {
            XHTMLDocument doc = new XHTMLDocument(MixLogicConfiguration.ApplicationTitle);

            // Added as a body element rather than an init script. The try/catch lets the page run
            // in hosts without window.external.SetStatus; the text has the form
            // version:masterDatabase:databaseName:accountLogin:userLogin.
            Script init = new Script(null);
            doc.AddElement(init);
            string menuText = Settings.gs.Version + ":" + ColorData.Context.MasterMarketDatabase + ":" + MixLogicData.DataContext.DatabaseNameFromConnectionString(Globals.StandardDataStoreConnectionString) + ":" + Account.Login + ":" + User.Login;
            init.Append(string.Format("try {{window.external.SetStatus('{0}'); }} catch(e) {{}}", menuText));

            // The body starts hidden; loadScript below shows it one second after onload, once
            // DoResize has run, so the layout is never seen unsized.
            doc.AddInternalStyle("body {margin: 0px; display: none;" +
                "Font-Family: Tahoma, Verdana, Arial; Font-Size: 8pt; background-color: " + MixLogicConfiguration.BackgroundColor + ";}");

            Script loadScript = new Script(null);
            loadScript.Append("window.attachEvent('onload', function()  {setTimeout(function(){DoResize();document.documentElement.style.display = '';},1000)});");
            doc.InitScripts.Add(loadScript);

            // Scripts load in this order, and CheckMessage.js is included only when messaging is
            // enabled in settings.
            doc.AddScriptFromResource("standard.js");
            doc.AddScriptFromResource(MixLogicConfiguration.ConfigJSFile);
            doc.AddScriptFromResource("ModalDialogs.js");
            doc.AddScriptFromResource("ToolBar.js");
            doc.AddScriptFromResource("DragDrop.js");
            if (Settings.gs.AllowMessaging) {
                doc.AddScriptFromResource("CheckMessage.js");
            }
            // Defines window.CurrentUser from the user's own initialiser, then adds the
            // workstation and account GUIDs from the session.
            Script currentuser = new Script(null);
            doc.InitScripts.Add(currentuser);
            currentuser.Append("window.CurrentUser = new Object();");
            currentuser.Append(User.JavaScriptInit("window.CurrentUser"));
            currentuser.Append("window.CurrentUser.WorkstationID = '" + State.SessionInformation.WorkStationGUID + "';");
            currentuser.Append("window.CurrentUser.AccountID = '" + State.SessionInformation.AccountGUID + "';");

            TopLevelMenu topMenu = new TopLevelMenu();

            // Menu entries use the "label|action" form; the user menu's caption is the login
            // prefixed with ">".
            List<string> UserCommands = new List<string>();
            UserCommands.Add("Switch User|javascript: SaveUserState('" + PageState.SessionInformation.UserGUID + "','');");
            UserCommands.Add("Logoff|javascript: DoLogout('" + PageState.SessionInformation.UserGUID + "');");
            topMenu.AddMenu(new TopLevelMenu.MenuItem(">" + User.Login, string.Empty, false), UserCommands.ToArray());
            topMenu.AddMenu("File", string.Empty,
                new string[] {
                    "Switch User|javascript: SaveUserState('" + PageState.SessionInformation.UserGUID + "', '');",
                    "Logout|javascript: DoLogout('" + PageState.SessionInformation.UserGUID + "');"
                });
            topMenu.AddMenu("Tools", string.Empty,
                 new string[] {
                     "Settings|javascript: ShowSettings();",
                     "Import Legacy Own Colors|javascript: ImportMixit2OwnColors();",
                     "Import Own Colors|javascript: ImportOwnColors();",
                     "Import Measurement|javascript: ImportMeasurement();",
                     "Export Mixes|javascript: ExportMixes();",
                     "Export Setup|javascript: ExportSetup();",
                     "Import Setup|javascript: ImportSetup();"
                 });
            // Only the first "DefaultScreen" preference is used. The View entry whose label
            // matches it case-insensitively gets a "*" prefix; with a preference of "Mixing
            // Queues", csMixQueues becomes "*Mixing Queues|javascript: StartMixingQueues();".
            UserPreferenceList userPreferences = ManagerFactory.GetManager().FillUserPreference(User.GUID, "DefaultScreen");
            string strrefFocus = string.Empty;
            if (userPreferences.Count > 0) strrefFocus = userPreferences[0].PreferenceValue;
            string csColor = (string.Compare(strrefFocus, "Colors", true) == 0 ? "*" : string.Empty) + "Colors|javascript: OpenColors();";
            string csPrimers = (string.Compare(strrefFocus, "primers & clearcoats", true) == 0 ? "*" : string.Empty) + "Primers & Clearcoats|javascript: StartProductRatiosDefault();";
            string csMixQueues = (string.Compare(strrefFocus, "mixing queues", true) == 0 ? "*" : string.Empty) + "Mixing Queues|javascript: StartMixingQueues();";
            string csPastMixis = (string.Compare(strrefFocus, "mixes", true) == 0 ? "*" : string.Empty) + "Mixes|javascript: BeginPastMixes();";
            string csWorkOrders = (string.Compare(strrefFocus, "work orders", true) == 0 ? "*" : string.Empty) + "Work Orders|javascript: showWorkOrders();";
            string csStock = (string.Compare(strrefFocus, "stock", true) == 0 ? "*" : string.Empty) + "Stock|javascript: showStockManagement();";
            string csMeasuremnt = (string.Compare(strrefFocus, "measurements", true) == 0 ? "*" : string.Empty) + "Measurements|javascript: StartMeasurements();";

            if (!_isWorkOrders)
                topMenu.AddMenu("View", string.Empty,
                    new string[] {
                        csColor,
                        csPrimers,
                        csMixQueues,
                        csPastMixis,
                        csWorkOrders, 
                        csStock,
                        csMeasuremnt, 
                        "Set Default Screen|javascript:SetDefaultScreen();"
                });
            else {
                // In work-order mode only these two entries are rebuilt; the rest of the View menu
                // keeps the strings built above.
                csWorkOrders = (string.Compare(strrefFocus, "work orders", true) == 0 ? "*" : string.Empty) + "Work Orders|javascript: ClearGrids();";
                csPastMixis = (string.Compare(strrefFocus, "mixes", true) == 0 ? "*" : string.Empty) + "Mixes|javascript: StartPastMixes(false);";
                topMenu.AddMenu("View", string.Empty,
                    new string[] {
                        csColor,
                        csPrimers,
                        csMixQueues,
                        csPastMixis,
                        csWorkOrders, 
                        csStock,
                        csMeasuremnt, 
                        "Set Default Screen|javascript:SetDefaultScreen();"
                });
            }
            topMenu.AddMenu("Reports", string.Empty,
                new string[] {
                    "Report Launcher|javascript: DoShowDialog('Report Launcher',780,590,'reportlauncher.cli');",
                    "Report Viewer|javascript: DoShowDialog('Report Viewer',780,590,'reportselector.cli');",
                });
            // The apostrophe in the FAQ dialog title is escaped because it sits inside a
            // single-quoted JavaScript string.
            topMenu.AddMenu("Help", string.Empty,
                new string[] {
                    "About|javascript: DoShowDialog('About',500,220,'About.cli');",
                    "FAQ's|javascript: DoShowDialog('FAQ\\'s', 780, 590, 'faq.cli');",
                });

            // The menu element is added to the layout after the optional banner; it and the
            // separator below are hidden when ShowMenu is off.
            Element e = topMenu.GetHTMLElement();

            // Outer container filling the window with overflow hidden; every later section is
            // appended to it in display order.
            Div all = new Div(null);
            all.Style.width_pct(100);
            all.Style.height_pct(100);
            all.Style.overflow_hidden();
            doc.AddElement(all);
            
            Div space;
            ToolBar tb;
            ToolBar.ToolBarButton bbd = null;

            // Optional 40px banner. BannerImageLeft is a tab-separated list of image file names,
            // each floated left; when it is empty, the application title is shown as text instead.
            if (MixLogicConfiguration.ShowMixLogicBanner) {
                Div topTable  = new Div(all);
                topTable.Style.height_len("40px");
                topTable.Style.backgroundColor_rgb("black");
                if (MixLogicConfiguration.BannerImageBackground != string.Empty) {
                    topTable.Style.backgroundImage_URL("images/" + MixLogicConfiguration.BannerImageBackground);
                    topTable.Style.backgroundRepeat_repeat();                    
                }
                if (MixLogicConfiguration.BannerImageLeft != string.Empty) {
                    string[] images = MixLogicConfiguration.BannerImageLeft.Split('\t');
                    foreach (string image in images) {
                        Element img = new Image(topTable, "images/" + image);
                        img.Style.float_left();
                        img.Style.display_block();
                    }
                } else
                    topTable.AddInternalText(MixLogicConfiguration.ApplicationTitle);

                all.AddElement(Divider.HorizontalDivider);
            }
            all.AddElement(e);
            space = new Div(null);
            all.AddElement(space);
            space.Style.backgroundImage_URL("images/" + MixLogicConfiguration.SeparatorImage);
            space.Style.width_pct(100);
            space.Style.height_len("2px");
            if (!MixLogicConfiguration.ShowMenu) {
                space.Style.display_none();
                e.Style.display_none();
            } 
            // Container for the main toolbar, found by the ID "MainToolBar"; the same variable is
            // reused for later sections. Hidden when ShowToolBar is off, though its script is
            // still emitted below.
            space = new Div(null);
            space.attrID = "MainToolBar";
            space.Style.backgroundColor_rgb("" + MixLogicConfiguration.BackgroundColor + "");
            all.AddElement(space);
            if (!MixLogicConfiguration.ShowToolBar ) space.Style.display_none(); 
            // Optional row of plain links repeating the main navigation actions, each separated by
            // a non-breaking space.
            if (MixLogicConfiguration.ShowTopLevelAnchorMenu) {
                Div AnchorDiv = new Div(null);
                all.AddElement(AnchorDiv);
                AnchorDiv.Style.height_pix(24);
                AnchorDiv.Style.lineheight_len("24px");
                AnchorDiv.AddNonBreakingSpace();
                new Anchor(AnchorDiv, "Search", "javascript: OpenColors();");
                AnchorDiv.AddNonBreakingSpace();
                new Anchor(AnchorDiv, "Products", "javascript: StartProductRatiosDefault();");
                AnchorDiv.AddNonBreakingSpace();
                new Anchor(AnchorDiv, "Queue", "javascript: StartMixingQueues();");
                AnchorDiv.AddNonBreakingSpace();
                new Anchor(AnchorDiv, "History", "javascript: BeginPastMixes();");
                AnchorDiv.AddNonBreakingSpace();
                new Anchor(AnchorDiv, "Settings", "javascript: ShowSettings();");
                AnchorDiv.AddNonBreakingSpace();
                new Anchor(AnchorDiv, "Logout", "javascript: DoLogout('" + PageState.SessionInformation.UserGUID + "');");
            }

            // The toolbar gets its standard buttons from configuration, with the button chosen in
            // Load passed as the active one.
            tb = new ToolBar("MainToolBar");
            MixLogicConfiguration.BuildToolBar(tb, ActiveToolBarButton);
            int num = 0;

            // One brand-selector button is created on the first brand, labelled with that brand's
            // name. Each brand adds a list item and a matching action at the same index, so item b
            // calls the generated DoBrandChanged_b().
            bbd = null;
            for (int b = 0; b < Brands.Count; b++) {
                StringBuilder bb = new StringBuilder();
                // The generated function saves the brand as the user's default, rebuilds the
                // products and productsnottranslated arrays, sets product lines and numbers, then
                // calls BrandChanged.
                bb.Append(String.Format("SaveUserPersistentData('DefaultBrand', '{0}');\r\n", (JString)Brands[b].Name));
                bb.Append("products = new Array();");
                bb.Append("productsnottranslated = new Array();");
                if (bbd == null) bbd = new ToolBar.ToolBarButton("BrandSelector", Brands[b].Name, string.Empty, string.Empty, false, false, true);
                bbd.ListItems.Add(Brands[b].Name);
                for (int f = 0; f < Brands[b].Families.Count; f++) {
                    if (!ProductCategories.Contains(Brands[b].Families[f].Category)) ProductCategories.Add(Brands[b].Families[f].Category);
                }
                // Categories are sorted and pushed in the same order into both arrays, so index i
                // of products is the translated form of index i of productsnottranslated. The
                // translation context is pushed only around this loop and popped afterwards.
                ProductCategories.Sort();
                Translator.CurrentTranslator.PushTranslationContext(new TranslationContext("COLORDATA.PRODUCTCATEGORY.ALL"));
                foreach (string s in ProductCategories) {
                    bb.Append("products.push('" + (string)(JString)((trx)s).ToString() + "');");
                    bb.Append("productsnottranslated.push('" + (string)(JString)s + "');");
                }
                Translator.CurrentTranslator.PopTranslationContext();

                bb.Append("SetProductLines([");
                num = 0;
                // Families are sorted by name before both loops, and both loops apply the same
                // IsColorProductLine filter, so the line and number arrays align by index. With
                // families A, B, C where only B fails the filter, the output is ['A','C'].
                Brands[b].Families.Sort(new FamilyList.FamilySorter("Name"));
                for (int i = 0; i < Brands[b].Families.Count; i++) {
                    if (MixLogicConfiguration.IsColorProductLine(Brands[b].Families[i])) {
                        // num counts the entries written so far, so a comma goes before every
                        // entry except the first.
                        if (num > 0)
                            bb.Append(",");
                        num++;
                        bb.Append("'" + (string)(JString)Brands[b].Families[i].Name + "'");
                    }
                }
                bb.Append("]);");
                bb.Append("SetProductNumbers([");
                num = 0;
                for (int i = 0; i < Brands[b].Families.Count; i++) {
                    if (MixLogicConfiguration.IsColorProductLine(Brands[b].Families[i])) {
                        if (num > 0)
                            bb.Append(",");
                        num++;
                        bb.Append("'" + Brands[b].Families[i].ProductNumber + "'");
                    }
                }
                bb.Append("]);");
                bb.Append("BrandChanged('" + Brands[b].Name + "');");
                // Each brand's function is emitted as a script inside the current toolbar
                // container.
                Script script = new Script(space);
                script.Append("function DoBrandChanged_" + b + "(){" + bb.ToString() + "}\r\n");
                bbd.ListActions.Add("DoBrandChanged_" + b + "();");
            }
            // Logo sizes are fixed per master brand; with no master brand, no logo is added.
            if (MixLogicConfiguration.ShowBrandInToolBar) {
                if (MasterBrand == "Bribemex") {
                    Image L = new Image(null,"images/Brand2.png");
                    L.Style.width_pix(101);
                    L.Style.height_pix(25);
                    L.Style.margintop_len("3px");
                    L.attrID = "MenuBarImage";
                    space.AddElement(L);
                } else if (MasterBrand == "Alleria") {
                    Image SK = new Image(null, "images/Brand1.png");
                    SK.Style.width_pix(135);
                    SK.Style.height_pix(25);
                    SK.Style.margintop_len("3px");
                    SK.attrID = "MenuBarImage";
                    space.AddElement(SK);
                }
            }

            // Without the main toolbar, its script is still registered, and a second "AltToolBar"
            // holding only the brand selector is rendered into a hidden, right-floated 150px div
            // with ID "ForAltToolBar". The same button object is added to both toolbars.
            if (!MixLogicConfiguration.ShowToolBar) {
                if (bbd != null)
                    tb.Buttons.Add(bbd);
                doc.InitScripts.Add(tb.GetScript(space.ID));
                Div alt = new Div(null);
                alt.attrID = "AlternateToolBar";
                alt.Style.backgroundColor_rgb("" + MixLogicConfiguration.BackgroundColor + "");
                all.AddElement(alt);
                tb = new ToolBar("AltToolBar");
                tb.Buttons.Add(bbd);
                space = new Div(null);
                alt.AddElement(space);
                MixLogicConfiguration.StyleNavigationBar(space);
                space = new Div(alt);
                space.Style.float_right();
                space.Style.width_len("150px");
                space.attrID = "ForAltToolBar";
                space.Style.display_none();
                doc.InitScripts.Add(tb.GetScript(space.ID));
            } else {
                // With the toolbar shown, its container is clipped to 32px, followed by a divider
                // and the navigation bar container.
                if (bbd != null)
                    tb.Buttons.Add(bbd);
                space.Style.overflow_hidden();
                space.Style.height_pix(32);
                doc.InitScripts.Add(tb.GetScript(space.ID));
                all.AddElement(Divider.HorizontalDivider);
                space = new Div(null);
                all.AddElement(space);
                MixLogicConfiguration.StyleNavigationBar(space);
            }
            all.AddElement(Divider.HorizontalDivider);

            // All link states are forced to black without underline, so visited or hovered links
            // look the same as plain ones.
            doc.AddInternalStyle("a:link { color: black;}");
            doc.AddInternalStyle("a:visited { color: black;}");
            doc.AddInternalStyle("a:focus { color: black;}");
            doc.AddInternalStyle("a:hover { color: black; }");
            doc.AddInternalStyle("a:active { color: black;}");
            doc.AddInternalStyle("a {text-decoration: none; color: black;}");

            // Runs UpdateMenuBar once the page has loaded.
            Script menubar = new Script(null);
            menubar.Append("window.attachEvent('onload', function() {UpdateMenuBar();});");
            doc.InitScripts.Add(menubar);

            return doc;
        }
        #endregion
        
        #region Load Methods
        /// <summary>
        /// Calls the base Load first, then fills the fields Render depends on; any lookup failure
        /// below aborts page loading with an exception.
        /// </summary>
        protected override void Load() {
            base.Load();

            // Maps appStart codes case-insensitively to toolbar buttons; for example "SMQ" selects
            // MixingQueues.
            if (this["appStart"] != string.Empty) {
                switch (this["appStart"].ToLower()) {
                    case "sprd":
                        this.ActiveToolBarButton = MixLogicConfiguration.MainToolBarButtons.PrimersAndClearCoats;
                        break;
                    case "smq":
                        this.ActiveToolBarButton = MixLogicConfiguration.MainToolBarButtons.MixingQueues;
                        break;
                    case "spm":
                        this.ActiveToolBarButton = MixLogicConfiguration.MainToolBarButtons.Mixes;
                        break;
                    case "measurements":
                        this.ActiveToolBarButton = MixLogicConfiguration.MainToolBarButtons.Measurements;
                        break;
                }
            }

            IUserData m = ManagerFactory.GetManager();
            // Any exception here, including an index error on an empty result, is replaced by one
            // naming the GUIDs searched for; the original exception is discarded.
            try {
                this.Account = (ao.Account)m.FillAccounts(PageState.SessionInformation.AccountGroupGUID, PageState.SessionInformation.AccountGUID, string.Empty, string.Empty)[0];
            } catch {
                throw new Exception(string.Format("Could not find account with AccountGroupGUID {0}, AccountGUID {1}.", PageState.SessionInformation.AccountGroupGUID, PageState.SessionInformation.AccountGUID));
            }
            // Same pattern as the account lookup: the first matching workstation is taken, or an
            // exception naming the GUID is thrown.
            try {
                this.WorkStation = (ao.Workstation)m.FillWorkStations(string.Empty, PageState.SessionInformation.WorkStationGUID)[0];
            } catch {
                throw new Exception(string.Format("Could not find workstation with WorkstationGUID {0}.", PageState.SessionInformation.WorkStationGUID));
            }

            lstUser = m.FillUsers(PageState.SessionInformation.AccountGroupGUID, PageState.SessionInformation.UserGUID);
            if (lstUser.Count > 0) User = (ao.User)lstUser[0];
            lstUser = m.FillUsers(PageState.SessionInformation.AccountGroupGUID, string.Empty);
            Brands = ColorData.GetPaintData("1").Brands(!IsStockManagement);
            // Iterates over an array copy because the list is modified in the loop. Only the first
            // name match is moved; [A, B, C] with preference C becomes [C, A, B].
            string preferred = GetUserPreference.GetPreferenceValue(User.GUID, "DefaultBrand");
            if (preferred != String.Empty) {
                foreach (Brand b in Brands.ToArray()) {
                    if (b.Name == preferred) {
                        Brands.Remove(b);
                        Brands.Insert(0, b);
                        break;
                    }
                }
            }
            // Reset before the scan so a value from an earlier load cannot persist when neither
            // brand is present.
            MasterBrand = string.Empty;
            // Alleria wins as soon as it is found. Bribemex is kept only if no Alleria brand
            // appears later. The comparison is case-sensitive.
            foreach (Brand b in Brands.ToArray()) {
                if (string.Compare(b.Name, "Alleria") == 0) {
                    MasterBrand = "Alleria";
                    break;
                }
                if (string.Compare(b.Name, "Bribemex") == 0)
                    MasterBrand = "Bribemex";
            }
            // Loaded last, after the brand and master-brand work, from the same manager instance.
            this.lstMeasure = m.FillMeasures();
        }
        #endregion
    }
}

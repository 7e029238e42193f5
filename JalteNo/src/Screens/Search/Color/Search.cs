/*
 * Lets the user fill in color search criteria, grouped in tabs, and run the search. Start puts a
 * new criteria object with the default tab into the session, clears the product, and binds a
 * search grid to those criteria. It then calls SetTab to load that tab's fields. Show loops on the
 * grid's keys. Search copies the grid's criteria back to the session and runs data.SearchColors,
 * moving to the color results on success. Other keys open the brand, product, tab and logout
 * popups or leave the screen.
 */
using System;
using System.Collections.Generic;
using JalteNo.Controls;
using Translation;
using System.Windows.Forms;

namespace JalteNo.Screens.Search.Color
{
    class Search : ScreenBase
    {
        TPanel Pbody = null;
        TLabel lblheader = null;
        TTextBox tbSubHeader = null;
        TButton btnBrand = null;
        TButton btnProduct = null;
        TSearchGrid sgColors = null;

        public override View Start()
        {
            // Each Start replaces the session criteria and clears the product, so earlier search
            // values and product choice are not carried in.
            Data.currentSession.CurrentSearch = new Data.ScaleSession.GenericSearchCriteria();
            Data.currentSession.CurrentSearch.tabGroup = data.GetDefaultColorSearchTab();
            data.SetProduct("");
            TPanel PHeader = AddAdjustedHeader(tScreen, 15);
            btnBrand = AddbtnBrand(PHeader);
            btnProduct = AddbtnProduct(PHeader, true, true);
            TButton btnHome = AddbtnHome(PHeader);
            TButton btnInitials = AddbtnInitials(PHeader);
            lblheader = new TLabel(PHeader, 10, 25, 230, 14, "Search Colors", (int)TLabel.CASE.NONE, false);
            TPanel PSubHeader = new TPanel(tScreen, 0, 39, Width, 24, false, true, false);
            TLabel lblsubheader = new TLabel(PSubHeader, 10, 5, 100, 14, "Search by", (int)TLabel.CASE.NONE, false);
            tbSubHeader = new TTextBox(PSubHeader, 110, 5, 160, 15, "", (int)TTextBox.ControlFontStyle.bold, false, true, false);
            TButton btnTabs = new TButton(PSubHeader, "btnF7", Width - 40, 4, 35, 20, "F7", "", (int)Alignment.Left);

            Pbody = AddAdjustedBody(tScreen, -38);
            sgColors = new TSearchGrid(Pbody, "sgColors", 0, 0, Pbody.Width - 10, Pbody.Height);
            sgColors.OnGetPossibleValues = new TSearchGrid.GetPossibleValues(sgColors_OnGetPossibleValues);
            sgColors.SearchCriteria = Data.currentSession.CurrentSearch;
            
            TPanel PFooter = AddStandardFooter(tScreen);
            TButton btnEsc = AddbtnEsc(PFooter);
            TButton btnEnter = AddbtnEnter(PFooter, "Search");
            SetTab();

            return base.Start();
        }

        public override View Show()
        {
            // RegisterMix sets ResetSearch after saving, and Variants returns View.Backup while it
            // is set; showing this screen clears it, so later result screens display normally.
            Data.currentSession.ResetSearch = false;
            // The brand caption is refreshed from the session on every Show, not only in Start; a
            // null brand shows blank.
            btnBrand.Text = Data.currentSession.Brand == null ? "" : Data.currentSession.Brand.Name;
            sgColors.PageRedraw = true;
            tScreen.Render();
            View retval = View.NoWhere;
            bool loop = true;

            while (loop)
            {
                retval = View.NoWhere;
                int c = sgColors.Focus();
                if (c == JalteNo.Config.Key_Enter)
                {
                    Data.currentSession.CurrentSearch = sgColors.SearchCriteria;
                    // When the criteria are clear, no query runs: the key falls through the checks
                    // below and the loop waits again.
                    if (!Data.currentSession.CurrentSearch.isClear())
                    {
                        string msg = data.SearchColors();
                        // A non-empty message from SearchColors means the search was rejected. The
                        // message is shown and the loop restarts, with the criteria kept in the
                        // grid.
                        if (msg != "")
                        {
                            DoStandardAlert(msg, "Invalid Search");
                            continue;
                        }
                        else
                        {
                            retval = View.ColorResult;
                            break;
                        }
                    }
                }
                if (c == JalteNo.Config.Key_Cancel)
                {
                    retval = View.Backup;
                    break;
                }
                if (c == JalteNo.Config.Key_Logout)
                {
                    // The logout popup's view is returned unless it is View.Backup, which means
                    // staying on this screen.
                    retval = HandlePopup(View.Logout);
                    if (retval != View.Backup)
                    {
                        break;
                    }
                }
                if (c == JalteNo.Config.Key_Home)
                {
                    retval = View.MainMenu;
                    break;  
                }
                if (c == Config.Key_BrandSelector)
                {
                    string brd = Data.currentSession.Brand.Name;
                    HandlePopup(View.BrandSelector);
                    // The buttons are redrawn only when the brand name changed; the product button
                    // is reread from the session at the same time.
                    if (brd != Data.currentSession.Brand.Name)
                    {
                        btnBrand.Text = Data.currentSession.Brand.Name;
                        btnBrand.Render();
                        btnProduct.Text = Data.currentSession.Product.ShortName;
                        btnProduct.Render();
                    }
                }
                if (c == Config.Key_ColorSelectProduct)
                {
                    // A null product compares as "". If the popup clears the product, the button
                    // caption is emptied.
                    string prd = Data.currentSession.Product == null ? "" : Data.currentSession.Product.Name;
                    HandlePopup(View.ColorSelectProduct);
                    if (prd != (Data.currentSession.Product == null ? "" : Data.currentSession.Product.Name))
                    {
                        btnProduct.Text = Data.currentSession.Product == null ? "" : Data.currentSession.Product.ShortName;
                        btnProduct.Render();
                    }
                }
                if (c == JalteNo.Config.Key_SelectTabGroup)
                {
                    string st = Data.currentSession.CurrentSearch.tabGroup;
                    HandlePopup(View.ColorSelectTab);
                    // Fields and labels are rebuilt only when the popup actually changed tabGroup;
                    // picking the same tab leaves the grid untouched.
                    if (st != Data.currentSession.CurrentSearch.tabGroup)
                    {
                        SetTab();
                        lblheader.Render();
                        tbSubHeader.Render();
                        Pbody.Render();
                    }
                }
            }
            
            return retval;
        }

        protected override void SetGlobalExitKeys()
        {
            // Added as an exit key so the grid's Focus returns it to Show's tab handler.
            AddExitKey(JalteNo.Config.Key_SelectTabGroup);
        }

        /// <summary>
        /// Maps the tab code in CurrentSearch.tabGroup to its method and tab captions and its
        /// criteria fields, then sets the header labels from the criteria's dspMethod and dspTab. A
        /// code with no case, such as "04", adds no fields but still updates the labels from
        /// whatever the criteria already hold.
        /// </summary>
        protected void SetTab()
        {
            switch (Data.currentSession.CurrentSearch.tabGroup)
            {
                case "00":
                    Data.currentSession.CurrentSearch.SetMethodTab("Search OEM Colors", "OEM Color Code", "OEM", "Color Code");
                    ShowCriteria("Color Code", "Make", "Model", "Year", MixLogic.MixLogicConfiguration.FormulaCodeText);
                    break;
                case "01":
                    Data.currentSession.CurrentSearch.SetMethodTab("Search OEM Colors", "Color Description", "OEM", "Color Description");
                    ShowCriteria("Color Desc.", "Make", "Model", "Color Code");
                    break;
                case "02":
                    Data.currentSession.CurrentSearch.SetMethodTab("Search OEM Colors", "Vehicle", "OEM", "Vehicle");
                    // Here a field name is followed by ~AS~ and tab-separated values, in this case
                    // the color families. SetContext lines up with field positions: Color Group is
                    // the fourth field, so its context sits at index 3 and the first three are
                    // null.
                    ShowCriteria("Make", "Model", "Year", "Color Group~AS~\t" + data.GetColorFamilies());
                    sgColors.SetContext(new TranslationContext[] { null, null, null, TranslationContext.ColorDataColorFamily });
                    break;
                case "03":
                    Data.currentSession.CurrentSearch.SetMethodTab("Search OEM Colors", "Color Map", "OEM", "Color Map");
                    ShowCriteria("Color Map");
                    break;
                case "05":
                    Data.currentSession.CurrentSearch.SetMethodTab("Search OEM Colors", "Advanced", "OEM", "Advanced");
                    // The advanced tab lists twelve fields and sets no translation contexts.
                    ShowCriteria("Color Code", MixLogic.MixLogicConfiguration.FormulaCodeText, "Make", "Model", "Year From", "Year To", "Color Group", "Color Desc.", "Part Name", "Color Map", "Color Type", "Man. Type");
                    break;
                case "10":
                    Data.currentSession.CurrentSearch.SetMethodTab("Search Fleet Colors", "Fleet Company", "Fleet", "Company");
                    ShowCriteria("Fleet", "Color Group~AS~\t" + data.GetColorFamilies());
                    sgColors.SetContext(new TranslationContext[] { null, TranslationContext.ColorDataColorFamily });
                    break;
                case "11":
                    Data.currentSession.CurrentSearch.SetMethodTab("Search Fleet Colors", "Color Code", "Fleet", "Color Code");
                    ShowCriteria("Color Code", MixLogic.MixLogicConfiguration.FormulaCodeText);
                    break;
                case "12":
                    Data.currentSession.CurrentSearch.SetMethodTab("Search Fleet Colors", "Color Description", "Fleet", "Color Description");
                    ShowCriteria("Color Desc.");
                    break;
                case "13":
                    Data.currentSession.CurrentSearch.SetMethodTab("Search Fleet Colors", "Color Map", "Fleet", "Color Map");
                    ShowCriteria("Color Map");
                    break;
                case "20":
                    Data.currentSession.CurrentSearch.SetMethodTab("Search Standard Collections", "Standard Color Code", "Standards", "Color Code");
                    ShowCriteria("Std. Coll.", "Color Code", "Color Desc.", MixLogic.MixLogicConfiguration.FormulaCodeText);
                    break;
                case "30":
                    Data.currentSession.CurrentSearch.SetMethodTab("Own Color Library", "Color Description", "Own Color", "Color Description");
                    // Color Group is the third field here, so its context is at index 2.
                    ShowCriteria("Color Desc.", "Customer Ref.", "Color Group~AS~\t" + data.GetColorFamilies(), "Own Color #");
                    sgColors.SetContext(new TranslationContext[] { null, null, TranslationContext.ColorDataColorFamily });
                    break;
                case "31":
                    Data.currentSession.CurrentSearch.SetMethodTab("Own Color Library", "Sprayout", "Own Color", "Sprayout");
                    // The Sprayout field lists Available and Unavailable after its marker; the
                    // single context entry applies to that first field.
                    ShowCriteria("Sprayout~AS~\tAvailable\tUnavailable", "Sprayout ID", "Own Color #");
                    sgColors.SetContext(new TranslationContext[] { TranslationContext.AppData_Available });
                    break;
            }
            lblheader.Text = (string)(trx)Data.currentSession.CurrentSearch.dspMethod;
            tbSubHeader.Text = (string)(trx)Data.currentSession.CurrentSearch.dspTab;
        }

        private void ShowCriteria(params string[] names)
        {
            sgColors.AddFields(names);
        }

        /// <summary>
        /// Called by the grid to fetch value lists. It first copies the grid's criteria into the
        /// session, as Show does before SearchColors, because the query methods take no criteria
        /// argument.
        /// </summary>
        private List<string[]> sgColors_OnGetPossibleValues()
        {
            Data.currentSession.CurrentSearch = sgColors.SearchCriteria;
            return data.SearchColorsGE();
        }
    }
}

/*
 * Builds the mix history search form and runs the search when the user presses Enter. The grid
 * edits a GenericSearchCriteria object that is also kept in Data.currentSession.CurrentSearch.
 * That object is copied back to the session before data.SearchMixes runs on Enter, and before
 * data.SearchMixesGE supplies possible values for a field. A search with an empty error string
 * goes on to the MixSelect view; otherwise the error is shown and the form stays. The logout, main
 * menu and brand keys are handled in the same loop.
 */
using System;
using System.Collections.Generic;
using JalteNo.Controls;

namespace JalteNo.Screens.Search.MixHistory
{
    public class Search : ScreenBase
    {
        private TButton btnBrand = null;
        private TSearchGrid sgMixes = null;

        public override View Start()
        {
            // Each Start begins with empty criteria, and the grid below edits this same object.
            Data.currentSession.CurrentSearch = new Data.ScaleSession.GenericSearchCriteria();

            TPanel headerPanel = AddAdjustedHeader(tScreen, 15);
            btnBrand = AddbtnBrand(headerPanel);
            TButton btnHome = AddbtnHome(headerPanel);
            TButton btnInitials = AddbtnInitials(headerPanel);

            TLabel panelLabel = new TLabel(headerPanel, 10, 25, 130, 25, "Search Mixes", 24, false, false);

            TPanel bodyPanel = AddAdjustedBody(tScreen, -15);
            sgMixes = new TSearchGrid(bodyPanel, "sgMixes", 0, 0, 310, bodyPanel.Height);
            sgMixes.OnGetPossibleValues = sgMixes_OnGetPossibleValues;
            sgMixes.SearchCriteria = Data.currentSession.CurrentSearch;
            // For fields with "~AS~", the text after it is a tab-separated list of choices
            // beginning with an empty one. Mix #, Mix Product and Mix Creator carry no list.
            sgMixes.AddFields(new string[] { 
                "Mixed Since~AS~\tOne Day\tOne Week\tTwo Weeks\tOne Month\tTwo Months\tSix Months\tOne Year",
                "Registered~AS~\tRegistered\tNot Registered",
                "Mix #",
                "Mix Product",
                "Mix Creator",
                "Mix Type~AS~\tColor\tColor RTS\tProduct RTS",
                "Mix State~AS~\tCancelled\tComplete\tIn Progress\tIncomplete" });
            // Contexts match the seven fields by position. null is used for the three fields
            // without a choice list.
            sgMixes.SetContext(new Translation.TranslationContext[]{
                Translation.TranslationContext.AppData_DaysWeeksMonthsYear,
                Translation.TranslationContext.AppData_Registered,
                null,
                null,
                null,
                Translation.TranslationContext.AppData_MixType,
                Translation.TranslationContext.AppData_MixState
            });
            TPanel footerPanel = AddStandardFooter(tScreen);
            TButton btnEsc = AddbtnEsc(footerPanel);
            TButton btnEnter = AddbtnEnter(footerPanel, "Search");
            return base.Start();
        }

        public override View Show()
        {
            // Clearing ResetSearch here matters because MixAmount's Show returns Backup straight
            // away while it is set.
            Data.currentSession.ResetSearch = false;
            // The brand button shows an empty caption when no brand is selected.
            btnBrand.Text = Data.currentSession.Brand == null ? "" : Data.currentSession.Brand.Name;
            sgMixes.PageRedraw = true;
            tScreen.Render();
            while (true)
            {
                View callHelp = View.NoWhere;
                switch (sgMixes.Focus())
                {
                    case 10: // enter
                        // The session criteria are refreshed before searching, so data.SearchMixes
                        // sees the grid's current values.
                        Data.currentSession.CurrentSearch = sgMixes.SearchCriteria;
                        String Error = data.SearchMixes();
                        // An empty string means the search succeeded. Any other text is shown as
                        // the alert message and the form stays open.
                        if (Error != "")
                        {
                            DoStandardAlert(Error, "Invalid Search");
                        }
                        else
                            return View.MixSelect;
                        break;
                    case 27: // esc
                        return View.Backup;
                    case 129: // logout      Logout
                        // The loop continues only when the logout popup returns Backup.
                        callHelp = HandlePopup(View.Logout);
                        if (callHelp != View.Backup)
                            return callHelp;
                        break;
                    case 130: // main menu
                        return View.MainMenu;
                    case 131: // brand selector
                        // The brand button is redrawn only when the selector changed the brand
                        // name.
                        String PreviousBrand = Data.currentSession.Brand.Name;
                        HandlePopup(View.BrandSelector);
                        if (PreviousBrand != Data.currentSession.Brand.Name)
                        {
                            btnBrand.Text = Data.currentSession.Brand.Name;
                            btnBrand.Render();
                        }
                        break;
                }
            }
        }

        protected override void SetGlobalExitKeys()
        {
            return;
        }
        private List<String[]> sgMixes_OnGetPossibleValues()
        {
            // The criteria are copied first, so the possible values are computed from the fields
            // as currently filled in.
            Data.currentSession.CurrentSearch = sgMixes.SearchCriteria;
            return data.SearchMixesGE();
        }
    }

}

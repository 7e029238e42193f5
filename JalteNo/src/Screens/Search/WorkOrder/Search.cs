/*
 * Collects work order search criteria in a search grid and passes them on to the work order list.
 * Start gives the session a new empty criteria object and binds the grid to it. The grid's
 * possible-values callback and Enter both copy the grid's criteria back into the session before
 * data is read or the list view is requested.
 */
using System.Collections.Generic;
using caldafen;
using JalteNo.Controls;
using JalteNo.Screens.Login;

namespace JalteNo.Screens.Search.WorkOrder
{
    class Search : ScreenBase
    {
        #region Private members
        private TSearchGrid sgWorkOrders = null;
        #endregion

        public override View Start()
        {
            // Each Start discards earlier criteria, so a new search begins empty.
            Data.currentSession.CurrentSearch = new Data.ScaleSession.GenericSearchCriteria();
            TPanel Pheader = AddAdjustedHeader(tScreen, 15);
            TButton btnHome = AddbtnHome(Pheader);
            TButton btnInitials = AddbtnInitials(Pheader);
            TLabel lblTitle = new TLabel(Pheader, 10, 25, 230, 25, "Search Work Orders");


            TPanel Pbody = AddAdjustedBody(tScreen, -15);
            sgWorkOrders = new TSearchGrid(Pbody, "sgWorkOrders", 0, 0, 310, Pbody.Height);
            sgWorkOrders.OnGetPossibleValues = new TSearchGrid.GetPossibleValues(sgWorkOrders_OnGetPossibleValues);
            sgWorkOrders.SearchCriteria = Data.currentSession.CurrentSearch;
            // The first field carries a tab-separated list of time periods to choose from, and the
            // rest are plain entry fields.
            sgWorkOrders.AddFields(new string[] {"Created Since~AS~\tOne Day\tOne Week\tTwo Weeks\tOne Month" +
                "\tTwo Months\tSix Months\tOne Year"
                , "Work Order #"
                , "Customer"
                , "Make"
                , "Model"
                , "License Plate"});

            TPanel Pfooter = AddStandardFooter(tScreen);
            TButton btnEsc = AddbtnEsc(Pfooter);
            TButton btnEnter = AddbtnEnter(Pfooter, "Search");
            return base.Start();
        }

        public override View Show()
        {
            sgWorkOrders.PageRedraw = true;
            tScreen.Render();
            View returnScreen;
            while (true)
            {
                View nextAction = View.NoWhere;
                int nextKey = sgWorkOrders.Focus();
                if (nextKey == (int)ScreenKeys.Enter)
                {
                    // Enter does not search here. It saves the criteria and moves to
                    // View.WorkOrderList, whose Show runs the search.
                    Data.currentSession.CurrentSearch = sgWorkOrders.SearchCriteria;
                    returnScreen = View.WorkOrderList;
                    break;
                }
                else if (nextKey == (int)ScreenKeys.Esc)
                {
                    returnScreen = View.Backup;
                    break;
                }
                else if (nextKey == (int)ScreenKeys.Logout)
                {
                    // Logout opens as a popup, and Backup from it keeps the user in the search
                    // grid.
                    nextAction = HandlePopup(View.Logout);
                    if (nextAction != View.Backup)
                    {
                        returnScreen = nextAction;
                        break;
                    }
                }
                else if (nextKey == (int)ScreenKeys.MainMenu)
                {
                    returnScreen = View.MainMenu;
                    break;
                }
            }
            return returnScreen;
        }

        protected override void SetGlobalExitKeys()
        {
        }

        /// <summary>
        /// The grid calls this when it needs candidate values. The criteria are copied to the
        /// session first, and the rows come back as string arrays.
        /// </summary>
        private List<string[]> sgWorkOrders_OnGetPossibleValues()
        {
            Data.currentSession.CurrentSearch = sgWorkOrders.SearchCriteria;
            List<string[]> returnValue =
                data.SearchWorkOrdersGE2();
            return returnValue;
        }
    }
}

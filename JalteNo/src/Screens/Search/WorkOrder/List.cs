/*
 * Lists the work orders found by a search, lets the user pick one, loads its mix lists into the
 * session and opens the view selector popup. Each Show replaces WorkOrders with fresh results and
 * rebuilds the grid in the same order, so SelectedRow indexes WorkOrders directly. The selector's
 * Start reads CurrentWorkOrder, WOMixes and WOScheduled, which is why all three are set before
 * HandlePopup is called.
 */
using System;
using System.Collections.Generic;
using JalteNo.Controls;
using JalteNo.Screens.Login;

namespace JalteNo.Screens.Search.WorkOrder
{
    class List : ScreenBase
    {
        #region Members
        private TDataGrid dgWorkOrders = null;
        private TPanel Pbody = null;
        /// <summary>
        /// Holds the active object map's list until the first Show replaces it with search results.
        /// </summary>
        private caldafen.WorkOrderList WorkOrders = caldafen.ObjectMap.ActiveMap.ListWorkOrder;
        #endregion
        public override View Start()
        {
            TPanel Pheader = AddAdjustedHeader(tScreen, 15);
            TButton btnHome = AddbtnHome(Pheader);
            TButton btnInitials = AddbtnInitials(Pheader);

            TLabel lblTitle = new TLabel(Pheader, 10, 25, 130, 25, "Work Orders");



            Pbody = AddAdjustedBody(tScreen, -15);
            dgWorkOrders = new TDataGrid(Pbody, "dgWorkOrders", 5, 5, 310, 170);
            dgWorkOrders.AddColumn("Work order number", 180, 10, TDataGrid.Alignment.Left);
            dgWorkOrders.AddColumn("Customer", 130, 0, TDataGrid.Alignment.Left);

            TPanel Pfooter = AddStandardFooter(tScreen);
            TButton btnEsc = AddbtnEsc(Pfooter);
            TButton btnEnter = AddbtnEnter(Pfooter, "Select");
            return base.Start();
        }



        public override View Show()
        {
            LoadWOList();
            dgWorkOrders.PageRedraw = true;
            dgWorkOrders.ShowHeader = true;
            dgWorkOrders.Hidden = true;
            tScreen.Render();
            dgWorkOrders.Hidden = false;
            View returnScreen;
            while (true)
            {
                int nextKey = dgWorkOrders.Focus();
                if (nextKey == (int)ScreenKeys.Enter)
                {
                    // A selection past the end, such as Enter on an empty list, is ignored.
                    if (dgWorkOrders.SelectedRow <
                        WorkOrders.Count)
                    {
                        Data.currentSession.CurrentWorkOrder =
                            ((List<caldafen.WorkOrder>)WorkOrders)[dgWorkOrders.SelectedRow];
                        // Three separate loads fill the mixes, scheduled and registered lists for
                        // the new current work order. The scheduled screen reloads its own list
                        // again on each Show.
                        Data.currentSession.WOMixes =
                            data.GetWOMixes("Mixes");
                        Data.currentSession.WOScheduled =
                            data.GetWOMixes("Scheduled");
                        Data.currentSession.WORegistered =
                            data.GetWOMixes("Registered");
                        View switchResult = HandlePopup(View.WorkOrderSelectView);
                        // Backup from the selector leaves the user on this list with the same
                        // results.
                        if (switchResult != View.Backup)
                        {
                            returnScreen = switchResult;
                            break;
                        }
                    }
                }
                else if (nextKey == (int)ScreenKeys.Esc)
                {
                    returnScreen = View.Backup;
                    break;
                }
                else if (nextKey == (int)ScreenKeys.Logout)
                {
                    // Logout is started directly, and backing out of it resumes the loop.
                    ScreenBase walkaway = new Logout();
                    View walkawayResult = walkaway.Start();
                    if (walkawayResult != View.Backup)
                    {
                        returnScreen = walkawayResult;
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
        /// Searches again and rebuilds the grid from scratch with the first row selected, one row
        /// per work order in result order.
        /// </summary>
        private void LoadWOList()
        {
            WorkOrders =
                data.SearchWorkOrders2();
            dgWorkOrders.RemoveAll();
            dgWorkOrders.PageRedraw = true;
            dgWorkOrders.SelectedRow = 0;
            foreach (caldafen.WorkOrder wo in WorkOrders)
            {
                dgWorkOrders.AddRow(new string[] { wo.Number, wo.Customer });
            }
        }

        private void dgWorkOrders_OnSelectionChanged()
        {
        }
    }
}

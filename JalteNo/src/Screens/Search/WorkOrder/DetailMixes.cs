/*
 * Lists the mixes of the session's current work order in a grid, shows details of the selected mix
 * below it, and opens an action popup for the mix chosen with Enter. LoadMixList fills
 * Data.currentSession.WOMixes and adds one grid row per item in the same order, so Enter and
 * RefreshDetails can use SelectedRow as an index into WOMixes. When the popup returns
 * WorkflowMixRTS, Show leaves for the ratio search and sets TwoStepProcess. The next Show then
 * adds the chosen ratio and starts the MixRTS workflow.
 */
using System;
using System.Linq;
using JalteNo;
using JalteNo.Controls;
using System.Windows.Forms;

namespace JalteNo.Screens.Search.WorkOrder
{
    class DetailMixes : ScreenBase
    {
        public override View Start()
        {
            //Panel Header
            TPanel PHead = new TPanel(tScreen, 0, 0, 320, 43);
            TButton btnNull = AddbtnHome(PHead);
            TButton btnUser = AddbtnInitials(PHead);
            TLabel lblTitle = new TLabel(PHead, 10, 25, 280, 25, Translation.Translator.Trx("Work order") + " " + Data.currentSession.CurrentWorkOrder.Number, 24);

            TPanel Ptitle = new TPanel(tScreen, 0, 42, 320, 22);
            lblQueueName = new TLabel(Ptitle, 10, 3, 210, 15, "Mixes", 24);

            AddExitKey((int)TKeys.F8);
            TButton btnChangeQueue = new TButton(Ptitle, "btnSwitch", 240, 2, 70, 20, "F8", "Switch", TButton.ButtonType.Normal);

            Pbody = new TPanel(tScreen, 0, 63, 320, 103);
            dgMixes = new TDataGrid(Pbody, "dgMixes", 5, 5, 310, 98, false, 24, 0);
            dgMixes.AddColumn("Mix #", 80, 10, TDataGrid.Alignment.Left);
            dgMixes.AddColumn("Description", 220, 0, TDataGrid.Alignment.Left);
            dgMixes.OnSelectionChanged += new TDataGrid.SelectionChanged(dgMixes_OnSelectionChanged);

            PDetails = new TPanel(tScreen, 0, 165, 320, 51);
            lblDtl1 = new TLabel(PDetails, 10, 2, 300, 10);
            lblDtl2 = new TLabel(PDetails, 10, 12, 300, 10);
            lblDtl3 = new TLabel(PDetails, 10, 22, 250, 10);
            lblDtl4 = new TLabel(PDetails, 10, 32, 250, 10);
            btnToggleDetails = new TButton(PDetails, "btnToggleDetails", 205, 30, 110, 20, "F7", "Hide Details");

            TPanel PFooter = new TPanel(tScreen, 0, 215, 320, 25);
            TButton btnEsc = AddbtnEsc(PFooter);
            TButton btnContinue = AddbtnEnter(PFooter, "Select");

            return base.Start();
        }

        public override View Show()
        {
            if (DeadScreen) return View.Backup;
            // This is the second step of the ratio flow. The flag is cleared first, so only one
            // return from the ratio search is handled this way. If no ratio was chosen or
            // SetWorkFlow returns false, the grid shows the rows it held before, because
            // LoadMixList runs only in the else branch.
            if (TwoStepProcess)
            {
                TwoStepProcess = false;
                if (Data.currentSession.CurrentRatio != null)
                {
                    // The ratio picked in the ratio search is added to the current mix. Billings
                    // and the queue item are then updated before the workflow is set.
                    data.AddRatio(Data.currentSession.CurrentRatio.Number, "AddRTS", "", "");
                    Data.currentSession.Billings = data.UpdateBillings("Load");
                    data.UpdateQueueItem("Update");
                    if (data.SetWorkFlow("MixRTS", this))
                    {
                        return WizardNext(View.NoWhere);
                    }
                }
            }
            else
            {
                LoadMixList();
            }
            dgMixes.PageRedraw = true;
            dgMixes.ShowHeader = true;
            // The whole screen renders with the grid hidden. The grid is unhidden before the key
            // loop, where Focus handles it.
            dgMixes.Hidden = true;
            tScreen.Render();
            dgMixes.Hidden = false;
            int key;
            while (true)
            {
                key = dgMixes.Focus();

                if (key == (int)TKeys.Enter)
                {
                    //Make sure the dgMixes has value
                    if (dgMixes.SelectedRow > -1 && dgMixes.SelectedRow < Data.currentSession.WOMixes.Count)
                    {
                        // Row i corresponds to WOMixes[i] because LoadMixList adds rows in list
                        // order. On an empty list, row 0 fails the check against a Count of 0 and
                        // Enter does nothing.
                        Data.currentSession.Mix =  Data.currentSession.WOMixes[dgMixes.SelectedRow] ;
                        // Billings and the queue item are reloaded for the newly chosen mix before
                        // the action popup opens.
                        Data.currentSession.Billings = data.UpdateBillings("Load");
                        data.UpdateQueueItem("Update");
                        View backTo = HandlePopup(View.MixAction);
                        // WorkflowMixRTS means a ratio is still needed, so the user is sent to
                        // RatioSearch and the workflow is finished on the next Show. Backup stays
                        // here, and any other view is returned.
                        if (backTo == View.WorkflowMixRTS)
                        {
                            //Signal the two process selection
                            TwoStepProcess = true;
                            return View.RatioSearch;
                        }
                        else if (backTo != View.Backup)
                        {
                            return backTo;
                        }
                        // Reloading from GetWOMixes keeps WOMixes and the grid rows in step after
                        // the popup.
                        LoadMixList();
                    }
                }
                else if (key == (int)TKeys.Escape)
                {
                    return View.Backup;
                }
                else if (key == (int)TKeys.F1)
                {
                    ScreenBase logout = new JalteNo.Screens.Login.Logout();
                    View backTo = logout.Start();
                    if (backTo != View.Backup)
                    {
                        return backTo;
                    }
                }
                else if (key == (int)TKeys.F2)
                {
                    return View.MainMenu;
                }
                else if (key == (int)TKeys.F7)
                {
                    ToggleDetails();
                }
                else if (key == (int)TKeys.F8)
                {
                    View backTo = HandlePopup(View.WorkOrderSelectView);
                    if (backTo != View.Backup)
                    {
                        // Marks the screen dead so a later return to it backs straight out.
                        DeadScreen = true;
                        return backTo;
                    }

                }
            }
        }

        protected override void SetGlobalExitKeys()
        {
            AddExitKey((int)TKeys.F7);
        }

        /// <summary>
        /// Called to toggle the item details visible or not on the info panel
        /// </summary>
        private void ToggleDetails()
        {
            DetailsVisible = !DetailsVisible;
            if (!DetailsVisible)
            {
                btnToggleDetails.Text = "Show Details";
                // Hiding shifts 27 pixels to the grid: the detail panel goes from top 165 and
                // height 51 to 192 and 24, and the grid height goes from 98 to 125. The show
                // branch undoes each change.
                PDetails.Top = PDetails.Top + 27;
                PDetails.Height = PDetails.Height - 27;
                dgMixes.Height = dgMixes.Height + 27;
                dgMixes.PageRedraw = true;
                dgMixes.ShowHeader = true;
                lblDtl1.Hidden = true;
                lblDtl2.Hidden = true;
                lblDtl3.Hidden = true;
                lblDtl4.Hidden = true;
                Pbody.Height = Pbody.Height + 27;
                Pbody.Render();
                PDetails.Render();
            }
            else
            {
                btnToggleDetails.Text = "Hide Details";
                PDetails.Top = PDetails.Top - 27;
                PDetails.Height = PDetails.Height + 27;
                dgMixes.Height = dgMixes.Height - 27;
                dgMixes.PageRedraw = true;
                lblDtl1.Hidden = false;
                lblDtl2.Hidden = false;
                lblDtl3.Hidden = false;
                lblDtl4.Hidden = false;
                Pbody.Height = Pbody.Height - 27;
            }
        }

        /// <summary>
        /// Load the mix list of the current work order
        /// </summary>
        private void LoadMixList()
        {
            // The list is fetched and sorted before any row is added, and rows follow the sorted
            // order one for one. Skipping or reordering items here would break the
            // SelectedRow-to-WOMixes mapping used by Enter and RefreshDetails.
            Data.currentSession.WOMixes = data.GetWOMixes("Mixes");
            dgMixes.RemoveAll();
            dgMixes.PageRedraw = true;
            dgMixes.SelectedRow = 0;
            Data.currentSession.WOMixes.Sort(new caldafen.QueueItemList.QueueItemSorter("-MixNumber"));

            foreach (caldafen.QueueItem item in Data.currentSession.WOMixes)
            {
                string description = "";
                //if the mix type is RTS then display the Product name and the ratio
                //if not display mix description
                if (item.MixType == "Product RTS")
                {
                    // For Product RTS, the product name and ratio string are joined, and
                    // MixDescription is used only when both are empty. The cast requires the
                    // ratio's ProductIngredient to be a MarketingItem.
                    description = ((PaintObject.MarketingItem)item.Formula.Ratio.ProductIngredient).Name + item.RatioString();
                    if (description == "")
                    {
                        description = item.MixDescription;
                    }
                }
                else
                {
                    // Other mixes join make, description and OTOP with single spaces, so three
                    // empty values still yield two spaces.
                    description = item.Usage.Make + " " + item.MixDescription + " " + item.Usage.trxOTOP;
                }
                dgMixes.AddRow(new string[] { item.MixNumber.ToString(), description});
            }
        }

        void dgMixes_OnSelectionChanged(object sender, EventArgs e)
        {
            RefreshDetails();
            if (DetailsVisible) PDetails.Render();
        }

        /// <summary>
        /// Refreshees the data div that lists details about the current selected item
        /// </summary>
        private void RefreshDetails()
        {
            caldafen.QueueItem queueItem = null;
            if (dgMixes.SelectedRow > -1 && dgMixes.SelectedRow < Data.currentSession.WOMixes.Count)
            {
                // This uses the same index mapping as Enter. With no valid row, queueItem stays
                // null and all four labels are cleared.
                queueItem = Data.currentSession.WOMixes.ToArray()[dgMixes.SelectedRow];
            }
            if (queueItem != null)
            {
                // lblDtl1 always shows status, amount and type. lblDtl2 depends on the mix type,
                // lblDtl3 shows the product in both cases, and lblDtl4 is cleared.
                lblDtl1.Text = GetCommaSeparatedString(new string[] {queueItem.trxMixStatus, queueItem.Amount.Display(), queueItem.trxMixType });
                if (queueItem.MixType == "Product RTS")
                {
                    lblDtl2.Text = GetCommaSeparatedString(new string[] { queueItem.MixDescription, queueItem.RatioString() });
                    lblDtl3.Text = queueItem.MixProduct;
                }
                else
                {
                    lblDtl2.Text = GetCommaSeparatedString(new string[] { queueItem.MixDescription, queueItem.Usage.Make, queueItem.Usage.ColorDescription, queueItem.Usage.trxOTOP });
                    lblDtl3.Text = queueItem.MixProduct;
                }
                lblDtl4.Text = "";
            }
            else
            {
                lblDtl1.Text = "";
                lblDtl2.Text = "";
                lblDtl3.Text = "";
                lblDtl4.Text = "";
            }
        }

        #region Private Vars

        private TDataGrid dgMixes = null;
        private TLabel lblQueueName = null;
        private TPanel Pbody = null;

        //detail panel
        private TPanel PDetails = null;
        private TLabel lblDtl1 = null;
        private TLabel lblDtl2 = null;
        private TLabel lblDtl3 = null;
        private TLabel lblDtl4 = null;
        private TButton btnToggleDetails = null;
        private bool DetailsVisible = true;
        private bool DeadScreen = false;

        /// <summary>
        /// Set when leaving for the ratio search and cleared by the next Show, which then completes
        /// the MixRTS workflow instead of reloading the list.
        /// </summary>
        private bool TwoStepProcess = false;

        #endregion
    }
}

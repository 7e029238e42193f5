/*
 * Shows the scheduled mixes of the current work order in a grid, with a details panel for the
 * selected mix, and leads on to an action popup for a chosen mix. Start builds the layout once.
 * Each Show reloads WOScheduled from data, sorts it and fills the grid in that same order, so the
 * grid's SelectedRow indexes straight into the session list for both Enter and the details
 * refresh. Enter checks the mix amount against the formula minimum before it saves billings and
 * the queue item. F7 folds the details panel into the grid, and F8 switches work order view and
 * retires this instance.
 */
using System;
using System.Collections.Generic;
using JalteNo.Controls;
using JalteNo.Screens.Login;
using JalteNo;

namespace JalteNo.Screens.Search.WorkOrder
{
    class DetailScheduled : ScreenBase
    {
        #region Private members
        private TDataGrid dgMixes = null;
        private TLabel lblQueueName = null;
        private TPanel Pbody = null;
        private TPanel PDetails = null;
        private TLabel lblDtl1 = null;
        private TLabel lblDtl2 = null;
        private TLabel lblDtl3 = null;
        private TLabel lblDtl4 = null;
        private TButton btnToggleDetails = null;
        /// <summary>
        /// Starts true to match the initial "Hide Details" caption and the panel's full height.
        /// ToggleDetails flips it, and the selection handler reads it to decide whether to repaint
        /// the panel.
        /// </summary>
        private bool DetailsVisible = true;
        /// <summary>
        /// Set once F8 leads to another view. From then on Show returns Backup at once, so this
        /// instance is passed over instead of being shown again.
        /// </summary>
        private bool DeadScreen = false;
        #endregion

        public override View Start()
        {
            TPanel Pheader = new TPanel(tScreen, 0, 0, 320, 43, false, true, false);
            TButton btnHome = AddbtnHome(Pheader);
            TButton btnInitials = AddbtnInitials(Pheader);
            TLabel lblTitle = new TLabel(Pheader, 10, 25, 280, 25
                , (string)(Translation.trx)"Work order" + " " + Data.currentSession.CurrentWorkOrder.Number, 24);

            TPanel Pheader2 = new TPanel(tScreen, 0, 42, 320, 22, false, true, false);
            lblQueueName = new TLabel(Pheader2, 10, 3, 210, 15, "Scheduled", 24);
            AddExitKey(161);
            TButton btnWorkOrder = new TButton(Pheader2, "btnSwitch", 240, 2, 70, 20, "F8", "Switch");

            // The body spans y 63 to 166 and the details panel starts at 165, and ToggleDetails
            // moves that border by 27 pixels either way.
            Pbody = new TPanel(tScreen, 0, 63, 320, 103, false, true, false);
            dgMixes = new TDataGrid(Pbody, "dgMixes", 5, 5, 310, 98);
            dgMixes.AddColumn("Description", 220, 10, TDataGrid.Alignment.Left);
            dgMixes.AddColumn("Amount", 80, 0, TDataGrid.Alignment.Right);
            dgMixes.OnSelectionChanged +=
                new TDataGrid.SelectionChanged(dgMixes_OnSelectionChanged);

            // The details panel spans y 165 to 216, and its bottom edge stays put when
            // ToggleDetails moves its top.
            PDetails = new TPanel(tScreen, 0, 165, 320, 51, false, true, false);
            lblDtl1 = new TLabel(PDetails, 10, 2, 300, 10, "");
            lblDtl2 = new TLabel(PDetails, 10, 12, 300, 10, "");
            lblDtl3 = new TLabel(PDetails, 10, 22, 250, 10, "");
            lblDtl4 = new TLabel(PDetails, 10, 32, 250, 10, "");
            btnToggleDetails = new TButton(PDetails, "btnToggleDetails", 205, 30, 110
                , 20, "F7", "Hide Details");

            TPanel Pfooter = new TPanel(tScreen, 0, 215, 320, 25, false, true, false);
            TButton btnEsc = AddbtnEsc(Pfooter);
            TButton btnEnter = AddbtnEnter(Pfooter, "Select");
            return base.Start();
        }



        public override View Show()
        {
            View returnScreen;
            // An instance that already handed control to another view through F8 is skipped.
            if (DeadScreen)
                return View.Backup;

            // Reloaded on every Show, so the grid reflects data read now rather than when Start
            // ran.
            LoadMixList();
            dgMixes.PageRedraw = true;
            dgMixes.ShowHeader = true;
            // The screen is rendered with the grid hidden, and the grid is made visible again
            // before Focus runs its key loop.
            dgMixes.Hidden = true;
            tScreen.Render();
            dgMixes.Hidden = false;
            while (true)
            {
                int nextKey = dgMixes.Focus();
                if (nextKey == (int)ScreenKeys.Enter)
                {
                    // SelectedRow indexes WOScheduled directly because LoadMixList added the rows
                    // in list order. An out-of-range row, such as on an empty list, makes Enter do
                    // nothing.
                    if (dgMixes.SelectedRow > -1 &&
                        dgMixes.SelectedRow <
                        Data.currentSession.WOScheduled.Count)
                    {
                        Data.currentSession.Mix =
                            ((List<caldafen.QueueItem>)Data.currentSession.WOScheduled)
                            [dgMixes.SelectedRow];

                        // The formula minimum is converted to the mix amount's measure so both are
                        // compared in one unit, each rounded to two decimals. For example, a
                        // minimum of 0.25 against an entered 0.2 asks for confirmation, while an
                        // entered 0.249 rounds to 0.25 and passes.
                        UniversalObject.UOM min =
                            Data.currentSession.Mix.Formula.MinimumAmount();
                        min.ConvertTo(Data.currentSession.Mix.Amount.Measure.Name);
                        double minimalAmount = Math.Round(min.Units, 2);
                        double enteredAmount = Math.Round(Data.currentSession.Mix.Amount.Units, 2);
                        bool decided = true;
                        if (enteredAmount < minimalAmount)
                        {
                            decided = false;
                            View userAction =
                                DoStandardConfirm("The mix amount is less than the minimum quantity."
                                , "Minimum Quantity Alert");
                            if (userAction == View.Confirmed)
                            {
                                decided = true;
                            }
                        }
                        // Only a confirmed or sufficient amount saves billings and the queue item
                        // and opens the action popup. Declining the alert returns to the grid.
                        if (decided)
                        {
                            Data.currentSession.Billings =
                                data.UpdateBillings("Load");
                            data.UpdateQueueItem("Update");
                            View nextScreen =
                                HandlePopup(View.WorkOrderDetailScheduledAction);
                            // Backup from the action popup keeps this loop running on the same
                            // grid.
                            if (nextScreen != View.Backup)
                            {
                                returnScreen = nextScreen;
                                break;
                            }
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
                    // Logout runs as its own screen, and backing out of it resumes the loop.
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
                else if (nextKey == (int)ScreenKeys.F7)
                {
                    ToggleDetails();
                }
                else if (nextKey == (int)ScreenKeys.F8)
                {
                    // A non-Backup choice from the view selector leaves this screen for good by
                    // setting DeadScreen.
                    View switchResult = HandlePopup(View.WorkOrderSelectView);
                    if (switchResult != View.Backup)
                    {
                        DeadScreen = true;
                        returnScreen = switchResult;
                        break;
                    }
                }
            }
            return returnScreen;
        }



        protected override void SetGlobalExitKeys()
        {
            AddExitKey(160);
        }

        /// <summary>
        /// Moves 27 pixels between the details panel and the grid. Hiding moves the panel top from
        /// 165 to 192 and shrinks the panel from 51 to 24, while the grid grows from 98 to 125 and
        /// the body from 103 to 130; showing reverses each step. The panel's bottom at 216 stays
        /// where it is, so the footer is untouched.
        /// </summary>
        private void ToggleDetails()
        {
            DetailsVisible = !DetailsVisible;
            if (!DetailsVisible)
            {
                btnToggleDetails.Text = "Show Details";
                PDetails.Top += 27;
                PDetails.Height -= 27;
                dgMixes.Height += 27;
                dgMixes.PageRedraw = true;
                dgMixes.ShowHeader = true;
                lblDtl1.Hidden = true;
                lblDtl2.Hidden = true;
                lblDtl3.Hidden = true;
                lblDtl4.Hidden = true;
                Pbody.Height += 27;
                Pbody.Render();
                PDetails.Render();
            }
            else
            {
                btnToggleDetails.Text = "Hide Details";
                PDetails.Top -= 27;
                PDetails.Height += 27;
                dgMixes.Height -= 27;
                dgMixes.PageRedraw = true;
                lblDtl1.Hidden = false;
                lblDtl2.Hidden = false;
                lblDtl3.Hidden = false;
                lblDtl4.Hidden = false;
                Pbody.Height -= 27;
            }
        }

        /// <summary>
        /// Clears the grid and selects the first row. It then fetches the scheduled mixes and sorts
        /// the list in place with the "-MixNumber" sorter before adding one row per item, so row i
        /// describes WOScheduled[i].
        /// </summary>
        private void LoadMixList()
        {
            dgMixes.RemoveAll();
            dgMixes.PageRedraw = true;
            dgMixes.SelectedRow = 0;
            Data.currentSession.WOScheduled =
                data.GetWOMixes("Scheduled");
            ((List<caldafen.QueueItem>)Data.currentSession.WOScheduled).Sort(
                new caldafen.QueueItemList.QueueItemSorter("-MixNumber"));
            foreach (caldafen.QueueItem qi in Data.currentSession.WOScheduled)
            {
                string mixName = "";
                // Items of type "Product RTS" are labelled with the product ingredient name
                // followed by the ratio text, and fall back to the mix description when both are
                // empty. Other mixes combine the make, the description and the trxOTOP text.
                if (qi.MixType == "Product RTS")
                {
                    mixName = ((PaintObject.MarketingItem)qi.Formula.Ratio.ProductIngredient).Name + qi.RatioString();
                    if (mixName == "")
                    {
                        mixName = qi.MixDescription;
                    }
                }
                else
                {
                    mixName = qi.Usage.Make + " " + qi.MixDescription + " " + qi.Usage.trxOTOP;
                }
                // The grid shows the amount as bare units without the measure, while the details
                // panel shows the formatted amount.
                dgMixes.AddRow(new string[] { mixName, qi.Amount.Units.ToString() });
            }
        }

        /// <summary>
        /// The text is always refreshed, but it is repainted only while the details are visible,
        /// since the labels are hidden in the collapsed state.
        /// </summary>
        private void dgMixes_OnSelectionChanged(object sender, EventArgs e)
        {
            RefreshDetails();
            if (DetailsVisible)
                PDetails.Render();
        }

        /// <summary>
        /// Fills the four detail labels from the selected item, or blanks them all when SelectedRow
        /// is not below the item count.
        /// </summary>
        private void RefreshDetails()
        {
            caldafen.QueueItem q = null;
            if (dgMixes.SelectedRow < Data.currentSession.WOScheduled.Count)
            {
                q = ((List<caldafen.QueueItem>)Data.currentSession.WOScheduled).ToArray()[dgMixes.SelectedRow];
            }
            if (q != null)
            {
                // The first line joins the formatted amount and the translated mix type. The
                // second line depends on the mix type, the third is MixProduct in both cases, and
                // the fourth is cleared.
                lblDtl1.Text = GetCommaSeparatedString(new string[] { q.Amount.Display(), q.trxMixType });
                if (q.MixType == "Product RTS")
                {
                    lblDtl2.Text = GetCommaSeparatedString(new string[]{q.MixDescription
                                    , q.RatioString() });
                    lblDtl3.Text = q.MixProduct;
                }
                else
                {
                    lblDtl2.Text = GetCommaSeparatedString(new string[] { q.MixDescription
                                    , q.Usage.Make, q.Usage.ColorDescription, q.Usage.trxOTOP });
                    lblDtl3.Text = q.MixProduct;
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
    }
}

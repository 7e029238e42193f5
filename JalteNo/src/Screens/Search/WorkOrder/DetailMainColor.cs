/*
 * Lists the colors linked to the session's current work order in a grid and shows details of the
 * selected color in a collapsible panel below it. Start builds the fixed layout and Show loads the
 * rows and runs the key loop. The grid's selection event drives RefreshDetails, so the detail
 * labels follow the cursor. F7 toggles the detail panel, F8 opens the work order view selector, F1
 * starts logout, F2 goes to the main menu and Escape backs out.
 */
using System;
using System.Linq;
using JalteNo;
using JalteNo.Controls;

namespace JalteNo.Screens.Search.WorkOrder
{
    class DetailMainColor : ScreenBase
    {
        public override View Start()
        {
            //Panel Header
            TPanel PHead = new TPanel(tScreen, 0, 0, 320, 43);
            TButton btnNull = AddbtnHome(PHead);
            TButton btnUser = AddbtnInitials(PHead);
            TLabel lblTitle = new TLabel(PHead, 10, 25, 280, 25, Translation.Translator.Trx("Work order") + " " + Data.currentSession.CurrentWorkOrder.Number, 24);

            TPanel Ptitle = new TPanel(tScreen, 0, 42, 320, 22);
            lblQueueName = new TLabel(Ptitle, 10, 3, 210, 15, "Main color", 24);

            // Show acts on F8 and F7 when dgColors.Focus returns them. F8 is registered here and
            // F7 in SetGlobalExitKeys.
            AddExitKey((int)TKeys.F8);
            TButton btnChangeQueue = new TButton(Ptitle, "btnSwitch", 240, 2, 70, 20, "F8", Translation.Translator.Trx("Switch"), TButton.ButtonType.Normal);

            // The bands stack down the 320-wide screen: header 0-43, title 42-64, body 63-166,
            // details 165-216 and footer 215-240. Each band overlaps the one above it by one
            // pixel.
            Pbody = new TPanel(tScreen, 0, 63, 320, 103);
            dgColors = new TDataGrid(Pbody, "dgColors", 5, 5, 310, 98, false, 24, 0);
            dgColors.AddColumn("Color description", 220, 10, TDataGrid.Alignment.Left);
            dgColors.AddColumn("Part name", 80, 0, TDataGrid.Alignment.Left);
            dgColors.OnSelectionChanged += new TDataGrid.SelectionChanged(dgColors_OnSelectionChanged);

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
            // DeadScreen is set once F8 has led to another view, so any later return to this
            // screen backs straight out.
            if (DeadScreen) return View.Backup;
            LoadColorList();
            dgColors.PageRedraw = true;
            dgColors.ShowHeader = true;
            // The full-screen render runs with the grid hidden. The grid is unhidden before the
            // key loop, where Focus works on it.
            dgColors.Hidden = true;
            tScreen.Render();
            dgColors.Hidden = false;

            int key;
            while (true)
            {
                key = dgColors.Focus();

                if (key == (int)TKeys.Enter)
                {
                }
                else if (key == (int)TKeys.Escape)
                {
                    return View.Backup;
                }
                else if (key == (int)TKeys.F1)
                {
                    ScreenBase logout = new JalteNo.Screens.Login.Logout();
                    // If logout comes back with Backup, the loop carries on with this screen.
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
                    // A Backup result from the selector keeps this screen. Any other view marks it
                    // dead and leaves.
                    View backTo = HandlePopup(View.WorkOrderSelectView);
                    if (backTo != View.Backup)
                    {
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
                // Hiding moves 27 pixels from the detail panel to the grid. The panel top goes
                // from 165 to 192 and its height from 51 to 24, the grid height from 98 to 125 and
                // the body height from 103 to 130, so the panel still ends at 216. The show branch
                // reverses each step.
                PDetails.Top = PDetails.Top + 27;
                PDetails.Height = PDetails.Height - 27;
                dgColors.Height = dgColors.Height + 27;
                dgColors.PageRedraw = true;
                dgColors.ShowHeader = true;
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
                dgColors.Height = dgColors.Height - 27;
                dgColors.PageRedraw = true;
                lblDtl1.Hidden = false;
                lblDtl2.Hidden = false;
                lblDtl3.Hidden = false;
                lblDtl4.Hidden = false;
                Pbody.Height = Pbody.Height - 27;
            }
        }

        /// <summary>
        /// "Load the color list from Data.currentSession.CurrentWorkOrder.RelatedColors
        /// </summary>
        private void LoadColorList()
        {
            // Clearing first and resetting SelectedRow to 0 lets a repeat call rebuild the grid
            // without keeping stale rows.
            dgColors.RemoveAll();
            dgColors.PageRedraw = true;
            dgColors.SelectedRow = 0;
            foreach (PaintObject.UsageResult color in Data.currentSession.CurrentWorkOrder.RelatedColors)
            {
                // Only colors with a non-empty trxOTOP, ColorCode and MixLogicCode get a row. A
                // null field is not equal to "" and so does not exclude the color.
                if (color.trxOTOP != "" && color.ColorCode != "" && color.MixLogicCode != "")
                {
                    // The UsageResult is attached as the row tag. RefreshDetails casts
                    // dgColors.Value to UsageResult to fill the labels.
                    dgColors.AddRowWithTag(color, new string[] { color.ColorDescription, color.trxPartName });
                }
            }
        }

        void dgColors_OnSelectionChanged(object sender, EventArgs e)
        {
            RefreshDetails();
            // The labels are refreshed on every selection change, but the panel is redrawn only
            // while details are visible.
            if (DetailsVisible) PDetails.Render();
        }

        /// <summary>
        /// Refreshees the data div that lists details about the current selected item
        /// </summary>
        private void RefreshDetails()
        {
            PaintObject.UsageResult usage = (PaintObject.UsageResult)dgColors.Value;
            // When Value is null, all four labels are cleared. Otherwise only the first label gets
            // make, description and OTOP joined by GetCommaSeparatedString.
            if (usage != null)
            {
                    lblDtl1.Text = GetCommaSeparatedString(new string[] { usage.Make, usage.ColorDescription, usage.trxOTOP });
                    lblDtl2.Text = "";
                    lblDtl3.Text = "";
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

        private TDataGrid dgColors = null;
        private TLabel lblQueueName = null;
        private TPanel Pbody = null;

        //detail panel
        private TPanel PDetails = null;
        private TLabel lblDtl1 = null;
        private TLabel lblDtl2 = null;
        private TLabel lblDtl3 = null;
        private TLabel lblDtl4 = null;
        private TButton btnToggleDetails = null;
        /// <summary>
        /// Starts true to match the "Hide Details" caption set in Start. ToggleDetails flips it
        /// together with the layout.
        /// </summary>
        private bool DetailsVisible = true;
        private bool DeadScreen = false;

        #endregion
    }
}

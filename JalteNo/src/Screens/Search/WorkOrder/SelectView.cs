/*
 * A popup that lets the user pick which detail view of the current work order to open: main color,
 * mixes or scheduled mixes. Start reads the session's current work order and its mix lists to show
 * a marker and counts, so these must be set before it runs, as the work order list does. Show
 * returns the chosen detail view, or Backup, through KillStandardPopup.
 */
using JalteNo.Controls;
using JalteNo.Screens.Login;

namespace JalteNo.Screens.Search.WorkOrder
{
    class SelectView : ScreenBase
    {
        #region Private members
        private TDataGrid dgMenu = null;
        #endregion

        public override View Start()
        {
            Popup = new TPanel(tScreen, 40, 40, 240, 160, true, true, false);

            TPanel Pheader = AddStandardHeader(Popup);
            TButton btnInitials = AddbtnInactiveInitials(Pheader);

            TLabel lblTitle = new TLabel(Pheader, 10, 5, 180, 30
                , "Select work order view", 24);

            TPanel Pbody = AddStandardBody(Popup);
            dgMenu = new TDataGrid(Pbody, "", 10, 6, 210, 100
                , false, 24);
            dgMenu.AddColumns(new string[] { "Exit", "Name", "Data" });
            dgMenu.SetColumnWidths(new int[] { 30, 150, 30 });
            dgMenu.ShowHeader = false;
            // The third column shows "*" when the main color has a non-empty MixLogicCode, and
            // shows the mixes and scheduled counts on the other two rows.
            dgMenu.AddRowWithExit(1, new string[] { "1>", (string)(Translation.trx)"Main color", (Data.currentSession.CurrentWorkOrder.MainColor.MixLogicCode != "" ? "*" : "")});
            dgMenu.AddRowWithExit(2, new string[] { "2>", (string)(Translation.trx)"Mixes", Data.currentSession.WOMixes.Count.ToString() });
            dgMenu.AddRowWithExit(3, new string[] { "3>", (string)(Translation.trx)"Scheduled", Data.currentSession.WOScheduled.Count.ToString() });

            TPanel Pfooter = AddStandardFooter(Popup);
            TButton btnEsc = AddbtnEsc(Pfooter);
            TButton btnEnter = AddbtnEnter(Pfooter, "Select");
            return base.Start();
        }

        public override View Show()
        {
            // The area under the popup, with a one-pixel margin, is saved under the name "popup"
            // before drawing.
            tScreen.StoreBitmap(Popup.Left - 1, Popup.Top - 1, Popup.Width + 2
                , Popup.Height + 2, "popup");
            Popup.Render();
            View returnScreen;
            int nextKey;
            while (true)
            {
                nextKey = dgMenu.Focus();
                if (nextKey == (int)ScreenKeys.Enter)
                {
                    // Row indexes are zero-based: 0 is main color, 1 is mixes and 2 is scheduled.
                    // Enter on any other row keeps the loop going.
                    switch (dgMenu.SelectedRow)
                    {
                        case 0:
                            return KillStandardPopup(View.WorkOrderDetailMainColor);
                        case 2:
                            return KillStandardPopup(View.WorkOrderDetailScheduled);
                        case 1:
                            return KillStandardPopup(View.WorkOrderDetailMixes);
                    }
                }
                else if (nextKey == (int)ScreenKeys.Esc)
                {
                    returnScreen = KillStandardPopup(View.Backup);
                    break;
                }
            }
            return returnScreen;
        }


        protected override void SetGlobalExitKeys()
        {
        }
    }
}

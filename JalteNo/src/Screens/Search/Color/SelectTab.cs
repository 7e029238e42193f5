/*
 * Pops up the colour search modes, grouped under region headings, and stores the chosen
 * two-character mode code in the session's current search. The first digit of each code is its
 * region (0 OEM, 1 Fleet, 2 Standard Collections, 3 Own Color Library), and Results reads that
 * digit as its group. Start builds the popup, loads the menu and moves the selection to the
 * current mode. Show draws the popup and loops until Enter or Esc. F10 saves the highlighted code
 * as the default and reloads the menu so the "*" follows it.
 */
using MixLogic;
using System.Windows.Forms;
using JalteNo.Controls;
using Color = System.Drawing.Color;
using JalteNo.Screens.Login;
using PaintObject;

namespace JalteNo.Screens.Search.Color
{
    class SelectTab : ScreenBase
    {
        TDataGrid dgMenu = null;

        #region Screen Set-up/Destroy/Processin Logic
        public override View Start()
        {
            Popup = new TPanel(tScreen, 40, 40, 240, 160, true, true, false);
            TPanel pHeader = AddStandardHeader(Popup);
            TButton btnInititals = AddbtnInactiveInitials (pHeader);
            TLabel lblTitle = new TLabel(pHeader, 10, 5, 180, 30, "Search by", 24, false, false, 1);

            TPanel pBody = AddStandardBody(Popup);

            // bottom left corner of body is 40,40 (in 'parent' form coordinates)
            // not allowed to cover OK button
            // buttons are DataGrid
            // X, Y, width, height
            dgMenu = new TDataGrid(pBody, "dgMenu", 5, 5, 230, 102, false, 24, 0);
            dgMenu.HasHeader = false;
            // The first column shows the default marker, and the third has width 0, so each row's
            // code stays hidden but can be read back with ReadCell(row, 2).
            dgMenu.AddColumn("", 19, 0, TDataGrid.Alignment.Left, false);
            dgMenu.AddColumn("", 171, 0, TDataGrid.Alignment.Left, false);
            dgMenu.AddColumn("", 0, 0, TDataGrid.Alignment.Left, false);
            dgMenu_Load();

            // SelectedRow is set before the test because isCurrentRowRegion checks the selected
            // row. Region heading rows are skipped, and if no code matches, the selection ends on
            // the last row.
            for (int i = 0; i < dgMenu.Rowcount; i++)
            {
                dgMenu.SelectedRow = i;
                if (!dgMenu.isCurrentRowRegion && dgMenu.ReadCell(i, 2) == Data.currentSession.CurrentSearch.tabGroup)
                {
                    break;
                }
            }

            TPanel pFooter = AddStandardFooter(Popup);
            TButton btnEsc = AddbtnEsc(pFooter);
            TButton btnDefault = new TButton(pFooter, "btnF10", 50, 4, 160, 20, "F10", "Set Default", 0);
            TButton btnEnter = AddbtnEnter(pFooter, "Select");

            return base.Start();
        }

        public override View Show()
        {
            // show the screen
            dgMenu.PageRedraw = true; // since setting the data for the first time
            dgMenu.Hidden = true; // hide it while we set it up

            // The screen area under the popup, one pixel wider on every side, is stored as "popup"
            // before the popup is drawn over it.
            tScreen.StoreBitmap(Popup.Left - 1, Popup.Top - 1, Popup.Width + 2, Popup.Height + 2, "popup");
            Popup.Render();
            dgMenu.Hidden = false; // unhide it because we're done setting it up

            int nextFunction;

            while (true)
            {
                nextFunction = dgMenu.Focus();
                if (nextFunction == (int)QuickKeys.Enter)
                {
                    // The hidden code of the highlighted row becomes the search tab group; for
                    // example, the Vehicle row sets "02".
                    Data.currentSession.CurrentSearch.tabGroup = dgMenu.ReadCell(dgMenu.SelectedRow,2);
                    return KillStandardPopup(View.Confirmed);
                }
                else if (nextFunction == (int)QuickKeys.F10)
                {
                    // Only the default is saved here; the current search mode stays as it was
                    // until Enter.
                    data.SetDefaultColorSearchTab(dgMenu.ReadCell(dgMenu.SelectedRow,2));
                    dgMenu_Load();
                    dgMenu.Render();
                }
                else if (nextFunction == (int)QuickKeys.Esc) // cancel
                {
                    return KillStandardPopup(View.Backup);
                }
            }
        }
        
        protected override void SetGlobalExitKeys()
        {
            AddExitKey((int)QuickKeys.F10);
        }
        #endregion

        #region private routines

        private void dgMenu_Load()
        {
            // The default is read again on every load, so after F10 the "*" moves to the newly
            // saved mode.
            string tDefaultTab = data.GetDefaultColorSearchTab();

           dgMenu.RemoveAll();
            // Region rows hold only a heading. Each mode row under a region pairs a translated
            // label with its code in the hidden column.
            dgMenu.AddRegion((string)(Translation.trx)"OEM Colors");
            dgMenu.AddRow(new string[] { (tDefaultTab == "00" ? "*" : ""), ((string)(Translation.trx)"OEM Color Code"), "00" });
            dgMenu.AddRow(new string[] { (tDefaultTab == "01" ? "*" : ""), ((string)(Translation.trx)"Color Description"), "01" });
            dgMenu.AddRow(new string[] { (tDefaultTab == "02" ? "*" : ""), ((string)(Translation.trx)"Vehicle"), "02" });
            dgMenu.AddRow(new string[] { (tDefaultTab == "03" ? "*" : ""), ((string)(Translation.trx)"Color Map"), "03" });

            dgMenu.AddRegion((string)(Translation.trx)"Fleet Colors");
            dgMenu.AddRow(new string[] { (tDefaultTab == "10" ? "*" : ""), ((string)(Translation.trx)"Fleet Company"), "10" });
            dgMenu.AddRow(new string[] { (tDefaultTab == "11" ? "*" : ""), ((string)(Translation.trx)"Color Code"), "11" });
            dgMenu.AddRow(new string[] { (tDefaultTab == "12" ? "*" : ""), ((string)(Translation.trx)"Color Description"), "12" });
            dgMenu.AddRow(new string[] { (tDefaultTab == "13" ? "*" : ""), ((string)(Translation.trx)"Color Map"), "13" });

            dgMenu.AddRegion((string)(Translation.trx)"Standard Collections");
            dgMenu.AddRow(new string[] { (tDefaultTab == "20" ? "*" : ""), ((string)(Translation.trx)"Color Code"), "20" });

            dgMenu.AddRegion((string)(Translation.trx)"Own Color Library");
            dgMenu.AddRow(new string[] { (tDefaultTab == "30" ? "*" : ""), ((string)(Translation.trx)"Color Description"), "30" });
            dgMenu.AddRow(new string[] { (tDefaultTab == "31" ? "*" : ""), ((string)(Translation.trx)"Sprayout"), "31" });

            dgMenu.PageRedraw = true;
        }
        #endregion
    }
}

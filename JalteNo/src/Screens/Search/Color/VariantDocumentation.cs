/*
 * Shows a popup that lists the documentation entries of the session's current variant with their
 * chip locations. Start builds the popup and fills the grid through LoadDocList. Show saves the
 * screen area under the popup, draws the popup, hands focus to the grid, restores the saved area
 * and always returns Backup.
 */
using System;
using JalteNo.Controls;
using PaintObject;
using System.Collections;

namespace JalteNo.Screens.Search.Color
{
    class VariantDocumentation : ScreenBase
    {
        private TDataGrid dgDocs = null;

        #region Start
        public override View Start()
        {
            this.Popup = new TPanel(this.tScreen, 20, 40, 280, 160, true, true, false);
            TPanel Pheader = this.AddStandardHeader(this.Popup);
            TLabel lblTitle = new TLabel(Pheader, 5, 5, 220, 25, "Documentation", 0, false, false, 1);

            TPanel Pbody = this.AddStandardBody(this.Popup);
            dgDocs = new TDataGrid(Pbody, "dgDocs", 5, 5, 270, 103, false, 24, 0);
            dgDocs.AddColumn("Documentation", 160, 5, TDataGrid.Alignment.Left, false);
            dgDocs.AddColumn("Chip Location", 100, 5, TDataGrid.Alignment.Left, false);

            TPanel Pfooter = this.AddStandardFooter(this.Popup);
            TButton btnEnt = this.AddbtnEnter(Pfooter, "OK");

            LoadDocList();
            return base.Start();
        }
        #endregion

        #region show
        public override JalteNo.Screens.View Show()
        {
            // The saved area is one pixel larger on each side than the popup and is restored under
            // the same "popup" name.
            this.tScreen.StoreBitmap(Popup.Left - 1, Popup.Top - 1, Popup.Width + 2, Popup.Height + 2, "popup");
            this.Popup.Render();

            this.dgDocs.Focus();
            this.tScreen.RecoverBitmap(Popup.Left - 1, Popup.Top - 1, false, "popup");
            return View.Backup;
        }
        #endregion //Show

        #region Functions

        /// <summary>
        /// Sorts the variant's documentation by name. Entries tied to a brand are added only when
        /// that brand matches the session brand. Entries without a brand are added once for each
        /// distinct string made of Name followed by ChipLocation.
        /// </summary>
        private void LoadDocList()
        {
            this.dgDocs.RemoveAll();
            Data.currentSession.CurrentVariant.Documentations.Sort(new DocumentationDetailList.DocumentationDetailSorter("Name"));
            ArrayList keyList = new ArrayList();

            foreach (DocumentationDetail D in Data.currentSession.CurrentVariant.Documentations)
            {
                if (D.Brand.Name != "")
                {
		            if(D.Brand.Name == Data.currentSession.Brand.Name)
                    {
                        dgDocs.AddRow(new string[] { D.Name, D.ChipLocation });
                    }
                }
                else
                {
		            if (!keyList.Contains(D.Name + D.ChipLocation))
		            {
                        keyList.Add(D.Name + D.ChipLocation);
                        dgDocs.AddRow(new string[] { D.Name, D.ChipLocation });
                    }
                }
            }

            dgDocs.PageRedraw = true;
            // The selection starts on the first row.
            dgDocs.SelectedRow = 0;
        }
        #endregion

    }

}

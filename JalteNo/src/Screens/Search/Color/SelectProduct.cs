/*
 * Pops up a list of colour-coat product lines, sets the chosen one as the session's product, and
 * lets the user mark one as the brand's default. Start loads the products and the user's saved
 * default for the current brand, builds the popup and preselects the row that matches the current
 * product. Show draws the popup and loops on key input. Enter writes the chosen Family to the
 * session, while F10 saves its number as the default and reloads the list so the star moves. When
 * the session's tempValue says "Variant", only products used by a current variant are listed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Color = System.Drawing.Color;
using JalteNo.Controls;
using JalteNo.Screens.Login;
using PaintObject;
using MixLogic;

namespace JalteNo.Screens.Search.Color
{
    class SelectProduct : ScreenBase
    {
        TDataGrid dgMenu = null;
        List<Family> Products = new List<Family>();
        string DefaultProductLine = string.Empty;

        #region Screen Set-up/Destroy/Processin Logic
        public override View Start()
        {
            // Get Product Lines
            Products = data.GetColorProducts("");

            // Popup Menu is 240x160
            DefaultProductLine = data.GetUserPreference("DefaultProductLine_" + Data.currentSession.Brand.Name, Data.currentSession.user);

            Popup = new TPanel(tScreen, 40, 40, 240, 160, true, true, false);
            TPanel pHeader = AddStandardHeader(Popup);
            TButton btnInititals = AddbtnInactiveInitials (pHeader);
            TLabel lblTitle = new TLabel(pHeader, 10, 5, 180, 30, "Select product line", 24, false, false, 1);

            TPanel pBody = AddStandardBody(Popup);

            // bottom left corner of body is 40,40 (in 'parent' form coordinates)
            // not allowed to cover OK button
            // buttons are DataGrid
            dgMenu = new TDataGrid(pBody, "dgMenu", 10, 3, 225, 108, false,24,0);
            dgMenu.HasHeader = false;
            dgMenu.AddColumn("default", 15, 1, TDataGrid.Alignment.Left, false);
            dgMenu.AddColumn("Product Line", 210, 5, TDataGrid.Alignment.Left, false);

            dgMenu_Load();
            // Rows are matched by product name in column 1. The loop does not stop at a match, so
            // with duplicate names the last matching row is selected; with no current product, the
            // selection is left as the grid set it.
            for (int i = 0; i < dgMenu.Rowcount; i++)
            {
                if (Data.currentSession.Product != null && Data.currentSession.Product.Name == dgMenu.ReadCell(i, 1))
                {
                    dgMenu.SelectedRow = i;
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
            // before drawing; for the 240x160 panel at 40,40 that is a 242x162 block starting at
            // 39,39.
            tScreen.StoreBitmap(Popup.Left - 1, Popup.Top - 1, Popup.Width + 2, Popup.Height + 2, "popup");
            Popup.Render();
            dgMenu.Hidden = false; // unhide it because we're done setting it up

            int nextFunction;

            while (true)
            {
                nextFunction = dgMenu.Focus();
                if (nextFunction == (int)QuickKeys.Enter)
                {
                    // The row tag is the Family that dgMenu_Load added.
                    Data.currentSession.Product = (Family)dgMenu.Value;
                    return KillStandardPopup(View.Confirmed);
                }
                else if (nextFunction == (int)QuickKeys.F10 && dgMenu.Value != null)
                {
                    // The default is stored as the product number, which dgMenu_Load compares with
                    // each product to place the "*".
                    DefaultProductLine = ((Family)dgMenu.Value).ProductNumber;
                    data.SetUserPreference("DefaultProductLine_" + Data.currentSession.Brand.Name, DefaultProductLine, Data.currentSession.user);
                    dgMenu_Load();
                }
                else if (nextFunction == (int)QuickKeys.Esc)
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

        /// <summary>
        /// Rebuilds the rows from Products, keeping only colour-coat families, and marks the saved
        /// default with "*".
        /// </summary>
        private void dgMenu_Load()
        {
            dgMenu.RemoveAll();

            if (Products.Count > 0)
            {

                foreach (Family product in Products)
                {
                    if (product.IsColorCoat)
                    {
                        bool bAddProduct = false;
                        foreach (UsageResult ur in Data.currentSession.Variants)
                        {
                            if ((ur.ProductNumbers.IndexOf(product.ProductNumber) > -1))
                            {
                                bAddProduct = true;
                                break;
                            }
                        }

                        // Outside a variant context (tempValue null, or not "Variant" when
                        // compared ignoring case), every colour-coat product is listed. Inside it,
                        // only products whose number appears in some session variant's
                        // ProductNumbers are listed, so with no variants the list is empty.
                        if ((Data.currentSession.tempValue == null || string.Compare(Data.currentSession.tempValue.ToString(), "Variant", true) != 0) | bAddProduct)
                        {
                            dgMenu.AddRowWithTag(product, new string[] { (DefaultProductLine == product.ProductNumber ? "*" : " "), product.Name });
                        }
                    }
                }
            }
            dgMenu.PageRedraw = true;
        }

        #endregion
    }
}

/*
 * Shows the related colours of the usage already chosen in the session, lets the user pick one,
 * and returns the view that should come next. Start builds the header, a four-column grid and the
 * footer, then fills the grid from the session's current usage. Show must run after Start, because
 * it uses the grid and buttons that Start creates. Show loops on the grid's key focus until a key
 * yields a view to return. The brand and product popups reload the list in place, so the
 * compatibility markers follow the new product.
 */
using System;
using JalteNo.Controls;
using JalteNo.Screens.Login;
using PaintObject;
using MixLogic;
using System.Windows.Forms;
using WinForms = System.Windows.Forms;

namespace JalteNo.Screens.Search.Color
{
    class RelatedResults : ScreenBase
    {
        /// <summary>
        /// These are fields because Show and LoadColorList update them after Start has created
        /// them.
        /// </summary>
        TDataGrid dgColors = null;
        TButton btnBrand = null;
        TButton btnProduct = null;

        #region Screen Set-up/Destroy/Processin Logic
        public override View Start()
        {
            TPanel pHeader = AddAdjustedHeader(tScreen, 15);

            btnBrand = AddbtnBrand(pHeader);
            btnProduct = AddbtnProduct(pHeader, true, true);
            AddbtnHome(pHeader);
            AddbtnInitials(pHeader);

            TLabel lblTitle = new TLabel(pHeader, 10, 25, 130, 25, "Select Color", 24, false, false, 1);

            TPanel pBody = AddAdjustedBody(tScreen,-15);

            dgColors = new TDataGrid(pBody, "dgColors", 5, 5, 310, 169, false,24,0);
            dgColors.OnSelectionChanged += new TDataGrid.SelectionChanged(dgColors_OnSelectionChanged);
            // The two unnamed columns hold the one-character markers built in LoadColorList;
            // (int)(.07 * 130) truncates 9.1 to 9 pixels, and the Part column gets (int)(.75 *
            // 160) = 120.
            dgColors.AddColumn("", (int)(.07 * 130), 0, TDataGrid.Alignment.Left, false);
            dgColors.AddColumn("", (int)(.07 * 130), 0, TDataGrid.Alignment.Left, false);
            dgColors.AddColumn("Description", 152, 5, TDataGrid.Alignment.Left, false);
            dgColors.AddColumn("Part", (int)(.75 * 160), 5, TDataGrid.Alignment.Left, false);

            TPanel pFooter = AddStandardFooter(tScreen);
            AddbtnEsc(pFooter);
            AddbtnEnter(pFooter, "Select");

            // The grid is filled during Start so that Show can draw it straight away.
            LoadColorList();
            return base.Start();
        }

        /// <summary>
        /// Rebuilds the grid from CurrentUsage.RelatedUsages and runs again after a brand or
        /// product change, so it clears the existing rows and puts the selection back on the first
        /// row before adding any.
        /// </summary>
        private void LoadColorList()
        {
            dgColors.RemoveAll();
            dgColors.PageRedraw = true;
            dgColors.SelectedRow = 0;

            // Sort is called on the session's list itself before rows are built, so the rows
            // appear in ColorDescription order.
            Data.currentSession.CurrentUsage.RelatedUsages.Sort(new UsageResultList.UsageResultSorter("ColorDescription"));
            
            foreach (UsageResult colorUsage in Data.currentSession.CurrentUsage.RelatedUsages)
            {
                string indicator = "!"; // assume it is incompatible
                // A colour keeps the "!" marker only when a product line is selected and that
                // product's number is missing from the colour's ProductNumbers; with no product
                // selected, no row is marked.
                if ((Data.currentSession.Product == null) || (colorUsage.ProductNumbers.IndexOf(Data.currentSession.Product.ProductNumber) > -1))
                {
                    indicator = ""; // no product selected or not incompatible
                }

                string variant = "";
                // Any non-empty KindOfVariation puts "+" in the second column, the same test Show
                // uses to route to the variant screen.
                if (colorUsage.KindOfVariation != "")
                {
                    variant = "+";
                }

                // The UsageResult is stored as the row tag, which is what dgColors.Value hands
                // back when Enter is pressed.
                dgColors.AddRowWithTag(colorUsage, new string[] { indicator, variant, colorUsage.ColorDescription, colorUsage.trxPartName });
            }
        }

        public override View Show()
        {
            // When the session asks for the search to be reset, the screen returns Backup at once
            // without drawing.
            if (Data.currentSession.ResetSearch)
            {
                return View.Backup;
            }
            else
            {
                btnBrand.Text = Data.currentSession.Brand == null ? "" : Data.currentSession.Brand.Name;

                dgColors.PageRedraw = true;
                dgColors.ShowHeader = true;

                // as soon as we start the paint, we need to quickly render
                // so the initial data happens before we are in the dataGrid's rendering logic
                dgColors.Hidden = true; // hide so it doesn't render all the crap that may be on the screen
                tScreen.Render();
                dgColors.Hidden = false; // unhide since we're all done updating the TPanel

                // Focus returns the key that ended grid interaction; keys not handled below, and
                // Enter on an empty grid or an incompatible row, loop back into Focus.
                while (true)
                {

                    int nextFunction = dgColors.Focus();

                    if (nextFunction == (int)QuickKeys.Enter) // OK button 
                    {
                        if (dgColors.Rowcount > 0)
                        {
                            // The new related usage replaces any earlier one and the variant is
                            // cleared, so the searches below start from this colour alone.
                            Data.currentSession.CurrentRelatedUsage = (UsageResult)dgColors.Value;                            
                            Data.currentSession.CurrentVariant = null;

                            data.SearchVariants();
                            // Rows shown with "!" fail this test, so Enter on them does nothing
                            // and the user stays on the list.
                            if ((Data.currentSession.Product == null) || (Data.currentSession.CurrentRelatedUsage.ProductNumbers.IndexOf(Data.currentSession.Product.ProductNumber) > -1))
                            {
                                if (Data.currentSession.CurrentRelatedUsage.KindOfVariation != "")
                                {
                                    return View.ColorVariant;
                                }
                                else
                                {
                                    // Without a variation, formulas are searched by the related
                                    // colour's ExternalColorID; if none come back, the loop
                                    // continues on this screen.
                                    data.SearchFormulas(Data.currentSession.CurrentRelatedUsage.ExternalColorID);
                                    if (Data.currentSession.Formulas.Count > 0)
                                    {
                                        return View.ColorOption;
                                    }
                                }
                            }
                        }
                    }
                    else if (nextFunction == (int)QuickKeys.Esc) // cancel
                    {
                        return View.Backup;
                    }
                    else if (nextFunction == (int)QuickKeys.F2) // logoff
                    {
                        // Logout runs as a nested screen; Backup means it was cancelled and the
                        // loop resumes, while any other view is passed up.
                        ScreenBase logoutScreen = new Logout();
                        View result = logoutScreen.Start();
                        if (result != View.Backup)
                        {
                            return result;
                        }
                    }
                    else if (nextFunction == (int)QuickKeys.F3) // home
                    {
                        return View.MainMenu;
                    }
                    else if (nextFunction == (int)QuickKeys.F4) // brand
                    {
                        // The brand name is compared before and after the popup, and only a change
                        // refreshes both buttons and the list, because the product button is also
                        // updated from the session.
                        string oldBrand = Data.currentSession.Brand.Name;

                        HandlePopup(View.BrandSelector);

                        if (oldBrand != Data.currentSession.Brand.Name)
                        {
                            btnBrand.Text = Data.currentSession.Brand.Name;
                            btnBrand.Render();
                            btnProduct.Text = Data.currentSession.Product.ShortName;
                            btnProduct.Render();
                            LoadColorList();
                            dgColors.Render();
                        }
                    }
                    else if (nextFunction == (int)QuickKeys.F5) //  product
                    {
                        // Product may be null here, as the markers above allow, so the old name
                        // is taken as null when no product line is selected.
                        string oldProduct = Data.currentSession.Product == null ? null : Data.currentSession.Product.Name;
                        
                        HandlePopup(View.ColorSelectProduct);

                        // re-render everything sensibly
                        if (Data.currentSession.Product != null && oldProduct != Data.currentSession.Product.Name)
                        {
                            btnProduct.Text = Data.currentSession.Product.ShortName;
                            btnProduct.Render();
                            LoadColorList();
                            dgColors.Render();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds no exit keys of its own, unlike Results, which registers F10.
        /// </summary>
        protected override void SetGlobalExitKeys()
        {
            // Don't allow exits
        }
        #endregion

        #region callBack routines
        private void dgColors_OnSelectionChanged(object sender, EventArgs e)
        {
            // do nothing
        }
        #endregion
    }
}

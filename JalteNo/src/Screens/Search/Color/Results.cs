/*
 * Lists the colours found by the current colour search, with columns chosen by the search group,
 * and sends the chosen colour on to the variant, formula option, set-amount or related-colour
 * screen. The group is the first character of the session's tabGroup code. It is read once when
 * the screen object is built, and it governs both the columns made in Start and the rows made in
 * LoadColorList. Show must follow Start. On Enter it clears the session's selection state before
 * storing the new choice. The grid's selection callback shows the F10 related-colours button only
 * for a usage that has related usages.
 */
using System;
using JalteNo.Controls;
using JalteNo.Screens.Login;
using PaintObject;
using MixLogic;
using System.Windows.Forms;
using caldafen; // for OwnColor
using Color = System.Drawing.Color;

namespace JalteNo.Screens.Search.Color
{
    class Results : ScreenBase
    {
        TDataGrid dgColors = null;
        TButton btnBrand = null;
        TButton btnProduct = null;
        TButton btnRelated = null;

        /// <summary>
        /// The group is the first character of tabGroup; for example "12" gives "1", the Fleet
        /// Colors region in SelectTab. This runs as the object is constructed, so tabGroup must
        /// already be set and non-empty, and it is not read again if the search changes later.
        /// </summary>
        string tabGroup = Data.currentSession.CurrentSearch.tabGroup.Substring(0, 1);
        /// <summary>
        /// Kept as a field because btnRelated is placed in it and the selection callback later
        /// renders that button.
        /// </summary>
        TPanel Pfooter = null;

        #region Screen Set-up/Destroy/Processin Logic
        public override View Start()
        {
            TPanel pHeader = AddAdjustedHeader(tScreen, 15);
            btnBrand = AddbtnBrand(pHeader);
            btnProduct = AddbtnProduct(pHeader, true, true);
            AddbtnHome(pHeader);
            AddbtnInitials(pHeader);

            TLabel lblTitle = new TLabel(pHeader, 10, 25, 130, 10, "Select Color", 24, false, false, 1);

            TPanel pBody = AddAdjustedBody(tScreen,-15);

            dgColors = new TDataGrid(pBody, "dgColors", 5, 5, 310, 169, false, 24,0);
            dgColors.OnSelectionChanged += new TDataGrid.SelectionChanged(dgColors_OnSelectionChanged);
            dgColors.SetDelay(1);

            // Groups 0 to 2 get two marker columns, Description and a fourth column. Group 3, the
            // own colour library, gets one marker column, Description and Times Mixed. Any other
            // digit adds no columns.
            switch (tabGroup)
            {
                case "0":
                    dgColors.AddColumn("", 9, 0, TDataGrid.Alignment.Left, false);
                    dgColors.AddColumn("", 14, 0, TDataGrid.Alignment.Left, false);
                    dgColors.AddColumn("Description", 152, 5, TDataGrid.Alignment.Left, false);
                    dgColors.AddColumn("Make", 120, 5, TDataGrid.Alignment.Left, false);
                    break;
                case "1":
                    dgColors.AddColumn("", 9, 0, TDataGrid.Alignment.Left, false);
                    dgColors.AddColumn("", 14, 0, TDataGrid.Alignment.Left, false);
                    dgColors.AddColumn("Description", 152, 5, TDataGrid.Alignment.Left, false);
                    dgColors.AddColumn("Fleet Company", 120, 5, TDataGrid.Alignment.Left, false);
                    break;
                case "2":
                    dgColors.AddColumn("", 9, 0, TDataGrid.Alignment.Left, false);
                    dgColors.AddColumn("", 14, 0, TDataGrid.Alignment.Left, false);
                    dgColors.AddColumn("Description", 152, 5, TDataGrid.Alignment.Left, false);
                    dgColors.AddColumn("Color Code", 120, 5, TDataGrid.Alignment.Left, false);
                    break;
                case "3":
                    dgColors.AddColumn("", 9, 0, TDataGrid.Alignment.Left, false);
                    dgColors.AddColumn("Description", 152, 5, TDataGrid.Alignment.Left, false);
                    dgColors.AddColumn("Times Mixed", 120, 5, TDataGrid.Alignment.Left, false);
                    break;
            }

            // when the user hits F10, he wants to see the related color result
            // that is defined, so instead of scroll bar, we're going to try the 
            // footer display.
            Pfooter = AddStandardFooter(tScreen);
            AddbtnEsc(Pfooter);
            // The button is labelled with the F10 key, which SetGlobalExitKeys registers so that
            // Focus hands it back to Show; its caption comes from
            // MixLogicConfiguration.RelatedColorsText.
            btnRelated = new TButton(Pfooter, "btnRelated", 80, 4, 130, 20, "F10", MixLogic.MixLogicConfiguration.RelatedColorsText, 0);
            AddbtnEnter(Pfooter, "Select");

            // The list is loaded in Start so Show can draw the filled grid immediately.
            LoadColorList();

            return base.Start();
        }

        /// <summary>
        /// Rebuilds the grid for the current group, both in Start and after a brand or product
        /// change. Own colours come from OwnColors and every other group from Usages, and each list
        /// is sorted in the session before rows are added.
        /// </summary>
        private void LoadColorList()
        {
            dgColors.RemoveAll();
            dgColors.PageRedraw = true;

            if (tabGroup == "3")
            {
                Data.currentSession.OwnColors.Sort(new OwnColorList.OwnColorSorter("OwnColorDescription"));
                foreach (OwnColor cfm in Data.currentSession.OwnColors)
                {
                    string indicator = "!"; // assume it is incompatible
                    // Own colours are checked through their Usage's ProductNumbers, the same rule
                    // as for usages: "!" appears only when a product is selected and its number is
                    // absent.
                    if ((Data.currentSession.Product == null) || (cfm.Usage.ProductNumbers.IndexOf(Data.currentSession.Product.ProductNumber) > -1))
                    {
                        indicator = ""; // no product selected or not incompatible
                    }

                    // Each row carries its OwnColor as the tag, and the third cell is the usage's
                    // PastMixCount under Times Mixed.
                    dgColors.AddRowWithTag(cfm, new string[] { indicator, cfm.OwnColorDescription, cfm.Usage.PastMixCount.ToString() });
                }
            }
            else
            {
                Data.currentSession.Usages.Sort(new UsageResultList.UsageResultSorter("ColorDescription"));
                foreach (UsageResult colorUsage in Data.currentSession.Usages)
                {
                    string indicator = "!"; // assume it is incompatible
                    if ((Data.currentSession.Product == null) || (colorUsage.ProductNumbers.IndexOf(Data.currentSession.Product.ProductNumber) > -1))
                    {
                        indicator = ""; // no product selected or not incompatible
                    }

                    string variation = "";
                    // The "+" marker covers either a non-empty KindOfVariation or an own variant,
                    // the same two conditions that send Enter to the variant screen.
                    if (colorUsage.KindOfVariation != "" || colorUsage.HasOwnVariant)
                    {
                        variation = "+";
                    }

                    // Groups 0 and 1 both put Make in the fourth cell and group 2 puts ColorCode;
                    // a digit outside 0 to 2 adds no row.
                    switch (tabGroup)
                    {
                        case "0":
                            dgColors.AddRowWithTag(colorUsage, new string[] { indicator, variation, colorUsage.ColorDescription, colorUsage.Make });
                            break;
                        case "1":
                            dgColors.AddRowWithTag(colorUsage, new string[] { indicator, variation, colorUsage.ColorDescription, colorUsage.Make });
                            break;
                        case "2":
                            dgColors.AddRowWithTag(colorUsage, new string[] { indicator, variation, colorUsage.ColorDescription, colorUsage.ColorCode });
                            break;
                    }
                }
            }
        }

        public override View Show()
        {
            // A pending search reset makes the screen return Backup before anything is drawn.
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

                // Each pass waits in Focus for a key; Enter on an empty grid or on a row marked
                // "!" falls through and loops back.
                while (true)
                {

                    int nextFunction = dgColors.Focus();

                    if (nextFunction == (int)QuickKeys.Enter) // OK button 
                    {
                        // All earlier selection state is cleared before the new row is read, so a
                        // failed search below leaves no current usage, variant, formulas or own
                        // colour behind from a previous pick.
                        Data.currentSession.CurrentUsage = null;
                        Data.currentSession.CurrentRelatedUsage = null;
                        Data.currentSession.CurrentVariant = null;
                        Data.currentSession.Formulas.Clear();
                        Data.currentSession.Variants.Clear();
                        Data.currentSession.OwnColor = null;

                        if (tabGroup == "3")
                        {
                            if (dgColors.Rowcount > 0)
                            {
                                // For own colours the choice is automatic: the first variant and
                                // its first formula are taken and the flow goes straight to
                                // ColorSetAmount. If either list is empty, nothing is returned and
                                // the user stays here with no message.
                                Data.currentSession.OwnColor = (OwnColor)dgColors.Value;
                                if ((Data.currentSession.Product == null) || (Data.currentSession.OwnColor.Usage.ProductNumbers.IndexOf(Data.currentSession.Product.ProductNumber) > -1))
                                {
                                    data.SearchVariants();
                                    if (Data.currentSession.Variants.Count > 0)
                                    {
                                        Data.currentSession.CurrentVariant = Data.currentSession.Variants[0];
                                        data.SearchFormulas(Data.currentSession.CurrentVariant.ExternalColorID);
                                        if (Data.currentSession.Formulas.Count > 0)
                                        {
                                            Data.currentSession.CurrentFormula = Data.currentSession.Formulas[0];
                                            return View.ColorSetAmount;
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            if (dgColors.Rowcount > 0)
                            {
                                Data.currentSession.CurrentUsage = (UsageResult)dgColors.Value;
                                if ((Data.currentSession.Product == null) || (Data.currentSession.CurrentUsage.ProductNumbers.IndexOf(Data.currentSession.Product.ProductNumber) > -1))
                                {
                                    // Variants was cleared above, so any non-zero count checked
                                    // below comes from this search.
                                    data.SearchVariants();
                                    
                                    // A usage with a variation needs at least one variant to go
                                    // on; otherwise formulas are searched by ExternalColorID.
                                    // Either empty result shows an error message and keeps the
                                    // user on the list.
                                    if (((Data.currentSession.CurrentUsage.KindOfVariation != "") || Data.currentSession.CurrentUsage.HasOwnVariant))
                                    {
                                        if(Data.currentSession.Variants.Count > 0) {
                                            return View.ColorVariant;
                                        }
                                        ShowMessagewithDelay("Error getting variants.",5);
                                    }
                                    else
                                    {
                                        data.SearchFormulas(Data.currentSession.CurrentUsage.ExternalColorID);

                                        if (Data.currentSession.Formulas.Count > 0)
                                        {
                                            return View.ColorOption;
                                        }
                                        ShowMessagewithDelay("Error getting formulas.",5);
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
                        // Only a changed brand name refreshes the brand and product buttons and
                        // reloads the list; reselecting the same brand leaves the screen as it
                        // was.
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
                        // The old name falls back to an empty string when no product line is set.
                        // Product may still be null after the popup, so the screen is then left
                        // as it was.
                        string oldProduct = (Data.currentSession.Product == null ? "" : Data.currentSession.Product.Name);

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
                    else if (nextFunction == (int)QuickKeys.F10) // view related color
                    {
                        // Own colours (group 3) have no related colours, as the hidden button shows.
                        if (tabGroup != "3" && dgColors.Rowcount > 0)
                        {
                            // The selected usage becomes CurrentUsage and the variant is cleared,
                            // because the related-results screen builds its list from
                            // CurrentUsage.RelatedUsages.
                            Data.currentSession.CurrentUsage = (UsageResult)dgColors.Value;
                            Data.currentSession.CurrentVariant = null;
                            return View.ColorRelatedResult;
                        }
                    }
                }
            }
        }

        protected override void SetGlobalExitKeys()
        {
            // F10 is registered so that the grid's Focus returns it to Show for the
            // related-colours case.
            AddExitKey((int)QuickKeys.F10);
        }
        #endregion

        #region callBack routines
        /// <summary>
        /// Runs on each selection change and keeps btnRelated visible only while the selected usage
        /// has at least one related usage.
        /// </summary>
        private void dgColors_OnSelectionChanged(object sender, EventArgs e)
        {
            bool orig = btnRelated.Hidden;
            
            if (tabGroup == "3")
            {
                btnRelated.Hidden = true;
            }
            else
            {
                // With an empty grid, SelectedRow 0 is not below Rowcount 0, so the lookup is
                // skipped and the button keeps its previous state.
                if (dgColors.SelectedRow < dgColors.Rowcount)
                {
                    UsageResult colorUsage = (UsageResult)dgColors.Value;

                    if (colorUsage.RelatedUsages.Count > 0)
                    {
                        btnRelated.Hidden = false;
                    }
                    else
                    {
                        btnRelated.Hidden = true;
                    }
                }
            }

            // Rendering only on a change avoids redrawing the button on every cursor move; for
            // example, moving between two rows that both have related usages draws nothing.
            if (orig != btnRelated.Hidden)
            {
                btnRelated.Render();
            }
        }
        #endregion
    }
}

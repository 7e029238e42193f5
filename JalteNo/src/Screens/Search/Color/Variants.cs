/*
 * Lists the color variants held in Data.currentSession.Variants so the user can pick one and move
 * on to its formulas. Start builds a five-column grid and a details panel that can be collapsed,
 * then fills the grid through LoadVariantList. Selection changes refresh the detail labels through
 * dgColors_OnSelectionChanged. Show backs out at once while ResetSearch is set; otherwise it loops
 * on grid keys for selecting, product filtering, color information, documentation, toggling
 * details and navigation. A selection moves on only when the variant fits the current product and
 * data.SearchFormulas finds formulas.
 */
using System;
using JalteNo.Controls;

namespace JalteNo.Screens.Search.Color
{
    class Variants : ScreenBase
    {
        TDataGrid dgColors = null;
        TButton btnBrand = null;
        TButton btnProduct = null;
        TPanel Pbody = null;
        TPanel PDetails = null;
        TLabel lblDtl1 = null;
        TLabel lblDtl2 = null;
        TLabel lblDtl3 = null;
        TLabel lblDtl4 = null;
        TButton btnToggleDetails = null;
        /// <summary>
        /// Tracks which layout ToggleDetails last applied; the screen starts in the shown layout.
        /// </summary>
        bool DetailsVisible = true;
        TButton btnDocs = null;

        public override View Start()
        {
            TPanel PHeader = AddAdjustedHeader(tScreen, 15);
            btnBrand = AddbtnBrand(PHeader, false);
            btnProduct = AddbtnProduct(PHeader, true, true);
            TButton btnHome = AddbtnHome(PHeader);
            TButton btnInitials = AddbtnInitials(PHeader);
            TButton btnColorInfo = new TButton(PHeader, "btnColorInfo", 210, 20, 110, 15, "F9", (string)(Translation.trx)"Color Information", (int)Alignment.Left);
            TLabel lblheader = new TLabel(PHeader, 10, 24, 180, 15, "Select Variant", (int)TLabel.CASE.NONE);

            Pbody = new TPanel(tScreen, 0, 39, Width, 127, false, true, false);
            // In order, the columns hold the product-mismatch mark, the own-variant mark, the code
            // or own description, the chip location in the primary documentation and the past mix
            // count, matching the arrays built in LoadVariantList.
            dgColors = new TDataGrid(Pbody, "dgColors", 5, 5, Pbody.Width-10, Pbody.Height-8, false, (int)TDataGrid.ControlFontStyle.small, 0);
            dgColors.OnSelectionChanged += new TDataGrid.SelectionChanged(dgColors_OnSelectionChanged);
            dgColors.AddColumn("", 9, (int)TDataGrid.Alignment.Left);
            dgColors.AddColumn("", 14, (int)TDataGrid.Alignment.Left);
            dgColors.AddColumn("Description", 142);
            dgColors.AddColumn("Primary Doc.", 100);
            dgColors.AddColumn("#", 50);

            // Starts at 165, just under the body (39 + 127); ToggleDetails moves it by 27 pixels.
            PDetails = new TPanel(tScreen, 0, 165, Width, 51, false, true, false);
            lblDtl1 = new TLabel(PDetails, 10, 2, 300, 10, "", (int)TLabel.CASE.UPPER, false);
            lblDtl2 = new TLabel(PDetails, 10, 12, 300, 10, "", (int)TLabel.CASE.UPPER, false);
            lblDtl3 = new TLabel(PDetails, 10, 22, 250, 10, "", (int)TLabel.CASE.UPPER, false);
            lblDtl4 = new TLabel(PDetails, 10, 32, 250, 10, "", (int)TLabel.CASE.UPPER, false);
            btnToggleDetails = new TButton(PDetails, "btnToggleDetails", 205, 30, 110, 20, "F7", "Hide Details", (int)Alignment.Left);

            TPanel PFooter = AddStandardFooter(tScreen);
            btnDocs = new TButton(PFooter, "btnDocs", 80, 4, 130, 20, "F10", "Documentation", (int)Alignment.Left);
            TButton btnEsc = AddbtnEsc(PFooter);
            TButton btnEnter = AddbtnEnter(PFooter, "Select");

            LoadVariantList();

            return base.Start();
        }

        public override View Show()
        {
            View retval = View.NoWhere;

            // RegisterMix sets ResetSearch after saving, so reaching this screen after a
            // registration passes straight back; the Search screen's Show clears the flag.
            if (Data.currentSession.ResetSearch)
            {
                retval = View.Backup;
            }
            else
            {
                bool loop = true;

                btnBrand.Text = Data.currentSession.Brand == null ? "" : Data.currentSession.Brand.Name;

                dgColors.PageRedraw = true;
                dgColors.ShowHeader = true;
                dgColors.Hidden = true;
                tScreen.Render();
                dgColors.Hidden = false;

                while (loop)
                {
                    int c = dgColors.Focus();
                    if (c == Config.Key_Enter)
                    {
                        // Nothing happens on an empty grid; the same guard is used for the Color
                        // Information and Documentation keys, which also cast dgColors.Value.
                        if (dgColors.Rowcount > 0)
                        {
                            Data.currentSession.CurrentVariant = (PaintObject.UsageResult)dgColors.Value;
                            // Variants that fail this product check are the rows LoadVariantList
                            // marks with "!". Choosing one, or one for which SearchFormulas finds
                            // nothing, just keeps the loop running.
                            if (Data.currentSession.Product == null || Data.currentSession.CurrentVariant.ProductNumbers.IndexOf(Data.currentSession.Product.ProductNumber) > -1)
                            {
                                data.SearchFormulas(Data.currentSession.CurrentVariant.ExternalColorID);
                                if (Data.currentSession.Formulas.Count > 0)
                                {
                                    retval = View.ColorOption;
                                    break;
                                }
                            }
                        }
                    }
                    if (c == Config.Key_Cancel)
                    {
                        retval = View.Backup;
                        break;
                    }
                    if (c == Config.Key_Logout)
                    {
                        // Logout runs as a screen started directly; its returned view ends this
                        // screen unless it is View.Backup.
                        ScreenBase n = new JalteNo.Screens.Login.Logout();
                        View t = n.Start();
                        if (t != View.Backup)
                        {
                            retval = t;
                            break;
                        }
                    }
                    if (c == Config.Key_Home)
                    {
                        retval = View.MainMenu;
                        break;
                    }
                    if (c == Config.Key_ColorSelectProduct)
                    {
                        string prd = Data.currentSession.Product == null ? "" : Data.currentSession.Product.Name;
                        Data.currentSession.tempValue = "Variant";
                        HandlePopup(View.ColorSelectProduct);
                        if (prd != (Data.currentSession.Product == null ? "" : Data.currentSession.Product.Name))
                        {
                            // Reached only when the name changed. If the popup cleared the product
                            // to null, the button text is emptied.
                            btnProduct.Text = Data.currentSession.Product == null ? "" : Data.currentSession.Product.ShortName;
                            btnProduct.Render();
                            // The list is rebuilt because each row's "!" mark depends on the
                            // session product.
                            LoadVariantList();
                            dgColors.Render();
                        }
                    }
                    if (c == Config.Key_ShowHideDetails)
                    {
                        ToggleDetails();
                    }
                    if (c == Config.Key_ColorInfo)
                    {
                        if (dgColors.Rowcount > 0)
                        {
                            Data.currentSession.CurrentVariant = (PaintObject.UsageResult)dgColors.Value;
                            HandlePopup(View.ColorInformation);
                        }
                    }
                    if (c == Config.Key_SelectDocumentation)
                    {
                        if (dgColors.Rowcount > 0)
                        {
                            Data.currentSession.CurrentVariant = (PaintObject.UsageResult)dgColors.Value;
                            HandlePopup(View.ColorVariantDocumentation);
                        }
                    }
                }
            }

            return retval;
        }

        protected override void SetGlobalExitKeys()
        {
            // These keys are added as exit keys so the grid's Focus hands them back to Show.
            AddExitKey(Config.Key_ShowHideDetails);
            AddExitKey(Config.Key_ColorInfo);
            AddExitKey(Config.Key_SelectDocumentation);
        }

        /// <summary>
        /// Rebuilds the grid from Data.currentSession.Variants, after first choosing which
        /// document's chip locations fill the fourth column.
        /// </summary>
        private void LoadVariantList()
        {
            dgColors.RemoveAll();
            dgColors.PageRedraw = true;

            string doc = "";
            // The candidates are the entries of ObjectMap.ActiveMap.ListDocumentation plus the
            // variant documents of the current brand. The first with Priority "1" is used, else
            // the first in the list; with no candidates the column stays blank.
            caldafen.DocumentationList alldocs = data.GetColorDocumentation();
            caldafen.DocumentationList docs = caldafen.ObjectMap.ActiveMap.ListDocumentation;
            foreach (caldafen.Documentation d in alldocs)
            {
                if (d.Brand.Name == Data.currentSession.Brand.Name && d.IsVariant == true)
                {
                    docs.Add(d);
                }
            }
            foreach (caldafen.Documentation d in docs)
            {
                if (d.Priority == "1")
                {
                    doc = d.Name;
                    break;
                }
            }
            if (doc == "" && docs.Count > 0)
            {
                doc = docs[0].Name;
            }

            //four passes: variants with documentation, then without,
            //each listing own variants first and then the others
            for (int d = 0; d < 2; d++)
            {
                // innerflag makes the region heading appear once per d pass, and only when that
                // pass adds a row.
                bool innerflag = false;
                bool b1 = true;
                if (d == 1)
                {
                    b1 = false;
                }
                // z = 0 takes own variants sorted by OwnColorDescription and z = 1 the rest sorted
                // by MixLogicCode. Together with d, the tests split the list into four disjoint
                // groups, so each variant is listed once. Example: a documented non-own variant is
                // added in pass d = 0, z = 1, after the documented own variants.
                for (int z = 0; z < 2; z++)
                {
                    bool b = true;
                    // The list is sorted in place before each inner pass, so
                    // Data.currentSession.Variants ends up sorted by MixLogicCode.
                    Data.currentSession.Variants.Sort(new PaintObject.UsageResultList.UsageResultSorter("OwnColorDescription"));
                    if (z == 1)
                    {
                        b = false;
                        Data.currentSession.Variants.Sort(new PaintObject.UsageResultList.UsageResultSorter("MixLogicCode"));
                    }
                    foreach (PaintObject.UsageResult ur in Data.currentSession.Variants)
                    {
                        if (b1 == (ur.Documentations.Count > 0) && b == ur.IsOwnVariant) //responsible for listing only 1 category at a time
                        {
                            if (!innerflag)
                            {
                                innerflag = true;
                                if (b1)
                                {
                                    dgColors.AddRegion((string)(Translation.trx)"Variants visualized");
                                }
                                else
                                {
                                    dgColors.AddRegion((string)(Translation.trx)"Alternate variants");
                                }
                            }
                            dgColors.SelectedRow = 1;

                            string status = "!";
                            // This is the same product test Show applies on Enter. With a product
                            // chosen, variants lacking its number get "!"; with none chosen,
                            // nothing is marked.
                            if (Data.currentSession.Product == null || ur.ProductNumbers.IndexOf(Data.currentSession.Product.ProductNumber) > -1)
                            {
                                status = "";
                            }
                            string colstatus = "";
                            string colcode = ur.MixLogicCode;
                            // Own variants get the own-variant mark and show their own description
                            // in place of the MixLogic code.
                            if (ur.IsOwnVariant == true)
                            {
                                colstatus = "Å";
                                colcode = ur.OwnColorDescription;
                            }
                            string docnum = "";
                            // The chip location comes from the detail whose name equals the chosen
                            // primary document; if none matches, the cell stays empty.
                            if (ur.Documentations.Count > 0)
                            {
                                foreach (PaintObject.DocumentationDetail detail in ur.Documentations)
                                {
                                    if (detail.Name == doc)
                                    {
                                        docnum = detail.ChipLocation;
                                        break;
                                    }
                                }
                            }

                            // The UsageResult is stored as the row tag, and that is what Show and
                            // RefreshDetails cast dgColors.Value to.
                            dgColors.AddRowWithTag(ur, new string[] { status, colstatus, colcode, docnum, ur.PastMixCount.ToString() });
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The labels are refreshed even while hidden, so they are current when details are shown
        /// again; the panel is drawn only when visible.
        /// </summary>
        private void dgColors_OnSelectionChanged(object sender, EventArgs e)
        {
            RefreshDetails();
            if (DetailsVisible) PDetails.Render();
        }

        /// <summary>
        /// Hiding moves PDetails from top 165 and height 51 to top 192 and height 24, and grows the
        /// grid and body by the same 27 pixels (body 127 to 154). Showing reverses each step.
        /// </summary>
        private void ToggleDetails()
        {
            DetailsVisible = !DetailsVisible;
            if (DetailsVisible == false)
            {
                btnToggleDetails.Text = "Show Details";
                //Move details off screen
                PDetails.Top = PDetails.Top + 27;
                PDetails.Height = PDetails.Height - 27;
                //And make the body bigger
                dgColors.Height += 27;
                dgColors.PageRedraw = true;
                dgColors.ShowHeader = true; 
                //Turn off detail labels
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
                //Move details and buttons back onto the screen
                PDetails.Top = PDetails.Top - 27;
                PDetails.Height = PDetails.Height + 27;
                //And shrink the body to remove shifted details and buttons
                dgColors.Height -= 27;
                dgColors.PageRedraw = true;
                //Turn on detail labels
                lblDtl1.Hidden = false;
                lblDtl2.Hidden = false;
                lblDtl3.Hidden = false;
                lblDtl4.Hidden = false;
                Pbody.Height = Pbody.Height - 27;
            }
        }

        /// <summary>
        /// With an empty grid the labels keep their last text. Otherwise the first shows the
        /// variant description, the second the abbreviations of its product numbers, and the last
        /// two are blanked.
        /// </summary>
        private void RefreshDetails()
        {
            if (dgColors.Rowcount > 0)
            {
                PaintObject.UsageResult ur = (PaintObject.UsageResult)dgColors.Value;
                lblDtl1.Text = ur.trxVariantDescription;
                lblDtl2.Text = data.GetProductsABB(ur.ProductNumbers);
                lblDtl3.Text =  "";
                lblDtl4.Text = "";

            }
        }
    }
}

/*
 * Shows a popup that lets the user pick a toner to add to the current mix's formula. The choices
 * are the product's colorants, narrowed by a case-sensitive prefix typed in the entry box. Start
 * builds the entry box and a two-column grid, and wires the entry box's navigation keys to move
 * the grid selection, so focus can stay in the text box. Show saves the screen area under the
 * popup, draws it and fills the grid. F10 refills the grid with the current prefix. Enter puts the
 * selected grid value into the session's tempValue for the calling screen to read. Esc leaves
 * without setting it. FillGrid leaves out colorants on a fixed exclusion list, colorants already
 * in the formula, and colorants whose paired or grouped counterpart is already in the formula.
 */
using System.Collections.Generic;
using JalteNo.Controls;
using PaintObject;
using System;
namespace JalteNo.Screens.Mixing
{
    class SelectToner : ScreenBase
    {
        private TDataGrid Grid = null;
        private TTextBox Entry = null;

        public override View Start()
        {
            // The popup is a fixed 260 by 180 panel at 30,30 on the screen. Header, body and
            // footer are laid out inside it rather than on the full screen.
            Popup = new TPanel(tScreen, 30, 30, 260, 180, true, true, false);
            TPanel Pheader = AddAdjustedHeader(Popup);
            TLabel Ltitle = new TLabel(Pheader, 10, 5, 130, 15, "Add Toner");
            Entry = new TTextBox(Pheader, 10, 20, 160, 15, "");
            // The navigation keys go to the grid while typed characters stay in the entry box, so
            // the user can filter and select without changing focus.
            AddGridControl(Entry);

            TButton Fupdate = new TButton(Pheader, "btnF10", 176, 17, 76, 15, "F10", "Update", 0);

            TPanel Pbody = AddAdjustedBody(Popup);
            Grid = new TDataGrid(Pbody, "", 5, 5, 240, 100, false);
            Grid.AddColumn("Possible Choices", 160, 5, TDataGrid.Alignment.Left, false);
            Grid.AddColumn("Count", 70, 5, TDataGrid.Alignment.Right, false);
            Grid.HasHeader = false;
            TPanel Pfooter = AddStandardFooter(Popup);
            TButton btnEsc = AddbtnEsc(Pfooter);
            TButton btnEnter = AddbtnEnter(Pfooter, "Select");

            return base.Start();
        }

        public override View Show()
        {
            // The saved area is one pixel larger than the popup on every side, which covers its
            // border.
            tScreen.StoreBitmap(Popup.Left - 1, Popup.Top - 1, Popup.Width + 2, Popup.Height + 2, "popup");
            Popup.Render();
            FillGrid();

            while (true)
            {
                int icharpressed = Entry.Focus();
                if (icharpressed == (int)Key.Enter)
                {
                    // When the grid holds only the "No Matches" row, that row was added with a
                    // null tag. The caller then finds no colorant to add.
                    Data.currentSession.tempValue = Grid.Value;
                    return KillStandardPopup(View.Backup);
                }
                else if (icharpressed == (int)Key.Esc)
                {
                    // Esc returns NoWhere rather than Backup and leaves tempValue as the caller
                    // set it.
                    return KillStandardPopup(View.NoWhere);
                }
                else if (icharpressed == (int)Key.F10)
                {
                    FillGrid();
                }
            }
        }

        protected override void SetGlobalExitKeys()
        {
            // Registering F10 lets Entry.Focus return it so the loop can refill the grid.
            AddExitKey((int)Key.F10);
        }

        public void FillGrid()
        {
            Grid.RemoveAll();
            // The candidates come from the colorants defined for the mix formula's product. The
            // inner loop checks them against the colorants the formula already holds.
            List<FormulaColorant> ColorantsForProduct = data.getProductColorants(Data.currentSession.Mix.Formula.ProductNr);
            foreach (FormulaColorant fc in ColorantsForProduct)
            {
                // Colorants with these exact names are never offered.
                if (fc.Name == "T628" || fc.Name == "C28" || fc.Name == "C200" || fc.Name == "C35" || fc.Name == "R200" || fc.Name == "C38" || fc.Name == "C600" || fc.Name == "C650")
                    continue;

                bool lookforremoval = false;
                // The first three characters of a name are used for group checks. For example,
                // "B6812" becomes "B68", while a two-character name such as "10" is used whole.
                var colorant = fc.Name.Length > 2 ? fc.Name.Substring(0, 3) : fc.Name;
                // The loop stops at the first formula colorant that excludes the candidate.
                // Reaching the end without a match leaves the candidate available.
                foreach (FormulaColorant fc1 in Data.currentSession.Mix.Formula.Colorants)
                {
                    if (fc1.Name == fc.Name)
                    {
                        lookforremoval = true;
                        break;
                    }
                    // Some pairs exclude each other in both directions, so each has a forward and
                    // a reverse check. For example, Q35RV is hidden when Q10RV is in the formula,
                    // and the other way round.
                    if (fc.Name == "Q35RV" && fc1.Name == "Q10RV")
                    {
                        lookforremoval = true;
                        break;
                    }
                    else if (fc.Name == "Q10RV" && fc1.Name == "Q35RV")
                    {
                        lookforremoval = true;
                        break;
                    }
                    if (fc.Name == "Q065" && fc1.Name == "075")
                    {
                        lookforremoval = true;
                        break;
                    }
                    else if (fc.Name == "075" && fc1.Name == "Q065")
                    {
                        lookforremoval = true;
                        break;
                    }
                    if ((fc.Name == "Q090" || fc.Name == "Q091") && fc1.Name == "Q065")
                    {
                        lookforremoval = true;
                        break;
                    }
                    else if (fc.Name == "Q065" && (fc1.Name == "Q090" || fc1.Name == "Q091"))
                    {
                        lookforremoval = true;
                        break;
                    }
                    var colorant1 = fc1.Name.Length > 2 ? fc1.Name.Substring(0, 3) : fc1.Name;
                    // Here the formula colorant's three-character prefix is compared, so any
                    // formula colorant starting with B68 or B69 hides B606.
                    if (fc.Name == "B606" && (fc1.Name == "B608" || fc1.Name == "B607" || colorant1 == "B68" || colorant1 == "B69"))
                    {
                        lookforremoval = true;
                        break;
                    }
                    if (fc.Name == "B608" && (fc1.Name == "B606" || fc1.Name == "B607" || colorant1 == "B68" || colorant1 == "B69"))
                    {
                        lookforremoval = true;
                        break;
                    }
                    // This is the reverse of the two checks above: a candidate that is B607, or
                    // that starts with B68 or B69, is hidden when B606 or B608 is in the formula.
                    if ((fc.Name == "B607" || colorant == "B68" || colorant == "B69") && (fc1.Name == "B606" || fc1.Name == "B608"))
                    {
                        lookforremoval = true;
                        break;
                    }
                    // The first and last of the next three checks are the same; the middle one covers
                    // the reverse direction.
                    if ((fc.Name == "B603" || colorant == "B68" || colorant == "B69") && (fc1.Name == "B602" || fc1.Name == "B604"))
                    {
                        lookforremoval = true;
                        break;
                    }
                    if ((fc.Name == "B602" || fc.Name == "B604") && (fc1.Name == "B603" || colorant1 == "B68" || colorant1 == "B69"))
                    {
                        lookforremoval = true;
                        break;
                    }
                    if ((fc.Name == "B603" || colorant == "B68" || colorant == "B69") && (fc1.Name == "B602" || fc1.Name == "B604"))
                    {
                        lookforremoval = true;
                        break;
                    }
                    // These checks use exact whole-name matches, so "10" is excluded by "90" or
                    // "91" but not by longer names that start with those digits.
                    if (fc.Name == "10" && (fc1.Name == "90" || fc1.Name == "91"))
                    {
                        lookforremoval = true;
                        break;
                    }
                    else if ((fc.Name == "90" || fc.Name == "91") && fc1.Name == "10")
                    {
                        lookforremoval = true;
                        break;
                    }

                }

                if (!lookforremoval)
                {
                    // The typed text must appear at the very start of the name. For example, "B6"
                    // matches "B606" but not "QB6". The Count column is always left blank.
                    if (fc.Name.IndexOf(Entry.Text) == 0)
                    {//must start with
                        Grid.AddRowWithTag(fc, new string[2] {
                                fc.Name + " " + fc.Description, 
                                ""
                            });
                    }
                }
            }
            // A placeholder row makes sure the grid always has a row to select and show.
            if (Grid.Rowcount == 0)
                Grid.AddRowWithTag(null, new string[2] { "No Matches", "" });

            // Selection is reset to the first row on every refill, so the earlier choice is lost
            // after F10.
            Grid.PageRedraw = true;
            Grid.SelectedRow = 0;
            Grid.Render();
        }

        private void AddGridControl(TDataEntryBase tdeb)
        {
            // The six handlers forward Down, Up, Home, End, PageDown and PageUp to the matching
            // grid selection calls. Each call passes true.
            tdeb.OnDownPressed += new JalteNo.Controls.TDataEntryBase.DownPressed(tdeb_OnDownPressed);
            tdeb.OnUpPressed += new JalteNo.Controls.TDataEntryBase.UpPressed(tdeb_OnUpPressed);
            tdeb.OnHomePressed += new JalteNo.Controls.TDataEntryBase.HomePressed(tdeb_OnHomePressed);
            tdeb.OnEndPressed += new JalteNo.Controls.TDataEntryBase.EndPressed(tdeb_OnEndPressed);
            tdeb.OnPageDownPressed += new JalteNo.Controls.TDataEntryBase.PageDownPressed(tdeb_OnPageDownPressed);
            tdeb.OnPageUpPressed += new JalteNo.Controls.TDataEntryBase.PageUpPressed(tdeb_OnPageUpPressed);
        }
        void tdeb_OnDownPressed(object sender, EventArgs e)
        {
            Grid.SelectNext(true);
        }

        void tdeb_OnUpPressed(object sender, EventArgs e)
        {
            Grid.SelectPrevious(true);
        }

        void tdeb_OnHomePressed(object sender, EventArgs e)
        {
            Grid.SelectHome(true);
        }

        void tdeb_OnEndPressed(object sender, EventArgs e)
        {
            Grid.SelectEnd(true);
        }

        void tdeb_OnPageDownPressed(object sender, EventArgs e)
        {
            Grid.SelectPageDown(true);
        }

        void tdeb_OnPageUpPressed(object sender, EventArgs e)
        {
            Grid.SelectPageUp(true);
        }

    }
}

/*
 * Builds the result panel's content: for each Imitation it produces a text block of header lines
 * and toner tables, plus an icon string with a score indicator and markers. In the text block '~'
 * separates lines and '|' separates columns. The constructor hooks palette events and calls
 * Format, which fills the list of per-line formats. The line order produced by RenderInfo has to
 * stay aligned with the order of that list. Palette selection and double-click events are passed
 * on as CandidateSelectionChanged and CandidateSelected, with this control as sender. RenderInfo
 * also raises the shared _maxLines to the largest line count it has built, and
 * MaxInfoLinesDisplayed reports that value.
 */
using System;
using System.Linq;
using System.Text;
using System.Drawing;

using SELROTEC.TCC.Engines.Rendering.UI;
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.SmartSearch
{
    /// <summary>
    /// Defines the smartsearch results panel
    /// </summary>
    public class SearchResultControl : PaintPaletteCovaselControl
    {
        /// <summary>
        /// Event called when candidate selection changes
        /// </summary>
        public event EventHandler<PaintItemSelectionChangedArgs> CandidateSelectionChanged;
        /// <summary>
        /// Event called when candidate is selected
        /// </summary>
        public event EventHandler<PaintItemClickedArgs> CandidateSelected;

        /// <summary>
        /// There are 8 infolines
        /// </summary>
        protected override int InfoLinesDisplayed
        {
            get
            {
                // The count is fixed at 8, whatever the content; MaxInfoLinesDisplayed is the
                // value that grows with the rendered text.
                return 8;
            }
        }

        /// <summary>
        /// Maximum number of infoLines displayed
        /// </summary>
        protected override int MaxInfoLinesDisplayed
        {
            get
            {
                // Before RenderInfo has run this is 0, because the field is never initialised;
                // after that it only grows.
                return _maxLines;
            }
        }

        /// <summary>
        /// Height for the icons
        /// </summary>
        protected override int IconBarHeight
        {
            get{ return 24; }
        }

        /// <summary>
        /// Width of the performance bar
        /// </summary>
        protected override int PerformanceBarWidth
        {
            // 64*2 gives a bar 128 wide.
            get { return 64*2; }
        }

        /// <summary>
        /// Hidden maxlines field
        /// </summary>
        private int _maxLines;
        /// <summary>
        /// Create the result control
        /// </summary>
        public SearchResultControl()
        {
            // The palette events are subscribed here, so forwarding works as soon as the control
            // is constructed.
            Palette.ItemDoubleClicked += PaletteItemDoubleClicked;
            Palette.ItemSelectionChanged += PaletteItemSelectionChanged;
            Palette.AutoInspectionChoiceMade += Palette_AutoInspectionChoiceMade;
            // With multi-select on, removing one item from the selection can leave others
            // selected; PaletteItemSelectionChanged handles that case.
            Palette.MultiSelect = true;
            Palette.StickySelect = true;

            // Setup Info header
            Format();
        }

        /// <summary>
        /// Automatic Inspection choice made
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Palette_AutoInspectionChoiceMade(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Selection changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PaletteItemSelectionChanged(object sender, PaintItemSelectionChangedArgs e)
        {
            // If nobody subscribes, selection changes are dropped and no arguments are built.
            if (CandidateSelectionChanged != null)
            {
                // A newly selected item is forwarded with the palette's own arguments.
                if (e.IsSelected)
                {
                    CandidateSelectionChanged(this, e);
                }
                else
                {
                    // Example: items A and B are selected and A is deselected; subscribers get new
                    // arguments that mark SelectedItems[0] as selected, not the deselected A.
                    if (Palette.SelectedItems.Count > 0)
                    {
                        CandidateSelectionChanged(this, new PaintItemSelectionChangedArgs(Palette.SelectedItems[0], true));
                    }
                    else
                    {
                        // When nothing remains selected the event arguments are null, so
                        // subscribers must accept a null e.
                        CandidateSelectionChanged(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// DoubleClick occurred
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PaletteItemDoubleClicked(object sender, PaintItemClickedArgs e)
        {
            // A double-click is forwarded unchanged; only the sender is replaced by this control.
            if (CandidateSelected != null)
            {
                CandidateSelected(this, e);
            }
        }

        /// <summary>
        /// Render panel infoline
        /// </summary>
        /// <param name="imitation"></param>
        /// <returns></returns>
        protected override string RenderInfo(Imitation imitation)
        {
            // NaN stands for "no panel" and is shown below as Unknown, together with any negative
            // coarseness.
            double cw = double.NaN;
            if (imitation.Panel != null)
            {
                cw = imitation.Panel.VisualCoarseness;
            }

            // A leading '*' marks an optimized imitation in front of the original code.
            string fenbelixCode = string.Format("{0}{1}", imitation.IsOptimized ? "*" : "", imitation.FenbelixCodeOriginal);
            string description = string.Format("{0}:|{1}|", Properties.Resources.Description, imitation.Description);
            // The creation date uses the current UI culture's short date pattern, so its layout
            // changes with the user's language settings.
            string created = string.Format("{0}:|{1}|", Properties.Resources.Created,
                imitation.CreationDate.ToString(
                System.Threading.Thread.CurrentThread.CurrentUICulture.DateTimeFormat.ShortDatePattern));
            // A null or empty primer code is shown as the NoAdvice text.
            string primer = string.Format("{0}:|{1}|", Properties.Resources.Primer,
                (string.IsNullOrEmpty(imitation.PrimerCode)) ? Properties.Resources.NoAdvice : imitation.PrimerCode);

            string formulaType = string.Format("{0}:|{1}|", Properties.Resources.FormulaType, imitation.FormulaType);
            // Only effect imitations show coarseness, rounded by f0 (12.6 shows as 13). For other
            // imitations the line stays empty but is still followed by '~', so the later lines
            // keep their positions.
            string coarseness = imitation.IsEffect ?
                ((cw < 0.0 || double.IsNaN(cw)) ? string.Format("{0}:|{1}|", Properties.Resources.Coarseness, Properties.Resources.Unknown) : string.Format("{0}:|{1:f0}|", Properties.Resources.Coarseness, cw)) :
                string.Empty;
            // Car makes and color codes are joined with commas; an empty list gives an empty
            // value.
            string carMake = string.Format("{0}:|{1}|", Properties.Resources.Make, string.Join(",", imitation.Carmakes.ToArray()));
            string colorCode = string.Format("{0}:|{1}|", Properties.Resources.ColorCode, string.Join(",", imitation.Colorcodes.ToArray()));

            // The leading '~' creates an empty line after the coarseness line. That puts the table
            // header at line index 9, which Format gives the formula header style.
            string formula = string.Format("~{0}|{1}|{2}~", Properties.Resources.Toner, Properties.Resources.Description, Properties.Resources.WeightPerc);
            // Formulas[0] must exist. Only colorants with a positive concentration are listed, and
            // each shows DisplayConcentration with one decimal.
            foreach (FormulaColorant toner in imitation.Formulas[0].FormulaColorants)
            {
                if (toner.Concentration > 0.0)
                {
                    // Each row ends in '~', so the string closes with an empty trailing segment.
                    formula += string.Format("{0}|{1}|{2:0.0}~", toner.ColorantName, toner.Description, toner.DisplayConcentration);
                }
            }
            // A second formula adds a second table. Its leading '~' after the previous row's '~'
            // leaves an empty line between the two tables.
            if (imitation.Formulas.Count > 1)
            {
                formula += string.Format("~{0}|{1}|{2}~", Properties.Resources.Toner, Properties.Resources.Description, Properties.Resources.WeightPerc);
                foreach (FormulaColorant toner in imitation.Formulas[1].FormulaColorants)
                {
                    if (toner.Concentration > 0.0)
                    {
                        formula += string.Format("{0}|{1}|{2:0.0}~", toner.ColorantName, toner.Description, toner.DisplayConcentration);
                    }
                }
            }

            StringBuilder sb = new StringBuilder();

            sb.Append(fenbelixCode);
            sb.Append("~");
            sb.Append(description);
            sb.Append("~");
            sb.Append(formulaType);
            sb.Append("~");
            sb.Append(created);
            sb.Append("~");
            sb.Append(primer);
            sb.Append("~");
            sb.Append(carMake);
            sb.Append("~");
            sb.Append(colorCode);
            sb.Append("~");
            sb.Append(coarseness);
            sb.Append("~");
            sb.Append(formula);

            string result = sb.ToString();

            int l = result.Split('~').Length;
            // The maximum is never lowered, so showing shorter results later keeps the larger line
            // count.
            _maxLines = (l > _maxLines) ? l : _maxLines;

            return result;
        }

        /// <summary>
        /// Render paint item icon
        /// </summary>
        /// <param name="imitation"></param>
        /// <returns></returns>
        protected override string RenderIcons(Imitation imitation)
        {
            // The score indicator comes from the base control's GetPerformanceIndicator, using
            // ColorScore.
            string perfIndicator = GetPerformanceIndicator(imitation.ColorScore);
            string own = imitation.IsOwnColor ? "[0{Own Color}]" : "";
            string champion = imitation.IsChampion ? "[1{Champion}]" : "";
            // The output is laid out as indicator, '|', then the champion marker and after it the
            // own-color marker; a marker that does not apply is empty.
            return string.Format("{2}|{0}{1}", champion, own, perfIndicator);
        }

        /// <summary>
        /// Reverse the inspection process for search results control
        /// </summary>
        /// <returns>Return true if an inspection was reverted</returns>
        public bool RevertInspection()
        {
            // If no inspection is active the palette is left untouched and false is returned.
            if (Palette.Inspection)
            {
                // Returning true tells the caller that an inspection was reverted.
                Palette.RevertInspection();
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Format the panel infoline
        /// </summary>
        private void Format()
        {
            // Setup Info header
            Palette.InfoLinesFormat.Clear();
            InfoLineFormat headerFormat = new InfoLineFormat { Alignment = StringAlignment.Near, Font = HeaderFont };
            InfoLineFormat headerInfoFormat = new InfoLineFormat { Alignment = StringAlignment.Near, Font = HeaderInfoFont };
            // Header info lines are split into two columns weighted 20 and 19, for the label and
            // the value.
            headerInfoFormat.Columns.Add(new InfoLineFormat.ColumnFormat { Alignment = StringAlignment.Near, Weight = 20 });
            headerInfoFormat.Columns.Add(new InfoLineFormat.ColumnFormat { Alignment = StringAlignment.Near, Weight = 19 });

            // Setup Formula Info
            InfoLineFormat formulaHeaderFormat = new InfoLineFormat { Alignment = StringAlignment.Near, Font = FormulaHeaderFont };
            // The formula header and row formats share weights 11, 12 and 7 so the table columns
            // line up.
            formulaHeaderFormat.Columns.Add(new InfoLineFormat.ColumnFormat { Alignment = StringAlignment.Near, Weight = 11 });
            formulaHeaderFormat.Columns.Add(new InfoLineFormat.ColumnFormat { Alignment = StringAlignment.Near, Weight = 12 });
            // The third column, the weight percentage, is aligned Far so the numbers line up on
            // the right.
            formulaHeaderFormat.Columns.Add(new InfoLineFormat.ColumnFormat { Alignment = StringAlignment.Far, Weight = 7 });
            InfoLineFormat formulaFormat = new InfoLineFormat { Alignment = StringAlignment.Near, Font = FormulaInfoFont };
            formulaFormat.Columns.Add(new InfoLineFormat.ColumnFormat { Alignment = StringAlignment.Near, Weight = 11 });
            formulaFormat.Columns.Add(new InfoLineFormat.ColumnFormat { Alignment = StringAlignment.Near, Weight = 12 });
            formulaFormat.Columns.Add(new InfoLineFormat.ColumnFormat { Alignment = StringAlignment.Far, Weight = 7 });

            // The list is indexed by line: 0 is the code line, 1 to 8 are the eight info lines
            // ending with the empty spacer, 9 is the table header, and 10 to 26 are table rows.
            Palette.InfoLinesFormat.Add(headerFormat);
            Palette.InfoLinesFormat.Add(headerInfoFormat);
            Palette.InfoLinesFormat.Add(headerInfoFormat);
            Palette.InfoLinesFormat.Add(headerInfoFormat);
            Palette.InfoLinesFormat.Add(headerInfoFormat);
            Palette.InfoLinesFormat.Add(headerInfoFormat);
            Palette.InfoLinesFormat.Add(headerInfoFormat);
            Palette.InfoLinesFormat.Add(headerInfoFormat);
            Palette.InfoLinesFormat.Add(headerInfoFormat);
            // Only the first table header has the underlined font; a second table's header falls
            // on a row format.
            Palette.InfoLinesFormat.Add(formulaHeaderFormat);
            Palette.InfoLinesFormat.Add(formulaFormat);
            Palette.InfoLinesFormat.Add(formulaFormat);
            Palette.InfoLinesFormat.Add(formulaFormat);
            Palette.InfoLinesFormat.Add(formulaFormat);
            Palette.InfoLinesFormat.Add(formulaFormat);
            Palette.InfoLinesFormat.Add(formulaFormat);
            Palette.InfoLinesFormat.Add(formulaFormat);
            Palette.InfoLinesFormat.Add(formulaFormat);
            Palette.InfoLinesFormat.Add(formulaFormat);
            Palette.InfoLinesFormat.Add(formulaFormat);
            Palette.InfoLinesFormat.Add(formulaFormat);
            Palette.InfoLinesFormat.Add(formulaFormat);
            Palette.InfoLinesFormat.Add(formulaFormat);
            Palette.InfoLinesFormat.Add(formulaFormat);
            Palette.InfoLinesFormat.Add(formulaFormat);
            Palette.InfoLinesFormat.Add(formulaFormat);
            Palette.InfoLinesFormat.Add(formulaFormat);
        }

        /// <summary>
        /// The header font
        /// </summary>
        private static readonly Font HeaderFont = new Font(new FontFamily("Arial"), 22, FontStyle.Bold, GraphicsUnit.Pixel);
        /// <summary>
        /// The header infoline font
        /// </summary>
        private static readonly Font HeaderInfoFont = new Font(new FontFamily("Arial"), 14, FontStyle.Regular, GraphicsUnit.Pixel);
        /// <summary>
        /// The formula infoline font
        /// </summary>
        private static readonly Font FormulaInfoFont = new Font(new FontFamily("Arial"), 14, FontStyle.Bold, GraphicsUnit.Pixel);
        /// <summary>
        /// The formula header font
        /// </summary>
        private static readonly Font FormulaHeaderFont = new Font(new FontFamily("Arial"), 14, FontStyle.Underline, GraphicsUnit.Pixel);
    }
}

namespace SELROTEC.Automatchic.SmartSearch
{
    using System.Drawing;
    using System.Windows.Forms;

    using SELROTEC.Automatchic.DataAccess;
    using SELROTEC.Automatchic.Domain;
    using SELROTEC.TCC.Engines.Rendering.UI;

    /// <summary>
    /// A control to display the formulas of a given standard
    /// </summary>
    public class AdvicedCandidateControl : PaintPaletteCovaselControl
    {
        /// <summary>
        /// Fonts are static and shared by all instances, sized in pixels so text does not scale
        /// with DPI points.
        /// </summary>
        private static readonly Font CmFont = new Font(new FontFamily("Arial"), 12f, FontStyle.Bold, GraphicsUnit.Pixel);
        private static readonly Font HeaderFont = new Font(new FontFamily("Arial"), 22f, FontStyle.Bold, GraphicsUnit.Pixel);
        private static readonly Font HeaderInfoFont = new Font(new FontFamily("Arial"), 14f, FontStyle.Regular, GraphicsUnit.Pixel);
        private static readonly Font FormulaInfoFont = new Font(new FontFamily("Arial"), 14f, FontStyle.Bold, GraphicsUnit.Pixel);
        private static readonly Font FormulaHeaderFont = new Font(new FontFamily("Arial"), 14f, FontStyle.Underline, GraphicsUnit.Pixel);

        private InfoLineFormat _formulaHeader;
        private InfoLineFormat _formulaInfo;

        /// <summary>
        ///  The default constructor
        /// </summary>
        public AdvicedCandidateControl()
        {
            // Selection colour is drawn only in the margin so it does not cover the info text.
            Palette.SelectionColorInMarginOnly = true;
        }

        /// <summary>
        /// Gets the info lines count to display
        /// </summary>
        protected override int InfoLinesDisplayed
        {
            get { return 19; }
        }

        /// <summary>
        /// Gets the width of the performance bar
        /// </summary>
        protected override int PerformanceBarWidth
        {
            get { return 128; }
        }

        /// <summary>
        /// Gets the maximum lines allowed
        /// </summary>
        protected override int MaxInfoLinesDisplayed
        {
            get { return 19; }
        }

        /// <summary>
        /// Gets the height of the IconBar
        /// </summary>
        protected override int IconBarHeight
        {
            get { return 24; }
        }

        /// <summary>
        /// Override of the method
        /// </summary>
        /// <param name="e">parameter e</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // Set on every paint so the palette follows the current width, leaving 25 pixels of
            // margin at a fixed height of 100.
            Palette.PaintSize = new Size(Width - 25, 100);
            base.OnPaint(e);
        }

        /// <summary>
        /// Gets the Font required for Header
        /// </summary>
        public override Font CustomFont
        {
            get { return CmFont; }
        }

        /// <summary>
        /// A method called whenever the properties of the control are modified
        /// </summary>
        private void Format()
        {
            // Clear all previous formats
            Palette.InfoLinesFormat.Clear();

            // create a header format 
            InfoLineFormat header = new InfoLineFormat
            {
                Alignment = StringAlignment.Near,
                Font = HeaderFont
            };
            // Weights are relative: 10 against 21 gives the code about a third of the header
            // width.
            header.Columns.Add(new InfoLineFormat.ColumnFormat { Alignment = StringAlignment.Near, Weight = 10 });
            header.Columns.Add(new InfoLineFormat.ColumnFormat { Alignment = StringAlignment.Near, Weight = 21 });

            // create a general info line format, this is used by most of the info lines;
            InfoLineFormat infoLine = new InfoLineFormat
            {
                Alignment = StringAlignment.Near,
                Font = HeaderInfoFont
            };
            infoLine.Columns.Add(new InfoLineFormat.ColumnFormat { Alignment = StringAlignment.Near, Weight = 10 });
            infoLine.Columns.Add(new InfoLineFormat.ColumnFormat { Alignment = StringAlignment.Near, Weight = 10 });
            // The far-aligned third column right-aligns values in general info lines.
            infoLine.Columns.Add(new InfoLineFormat.ColumnFormat { Alignment = StringAlignment.Far, Weight = 10 });

            // Create formulaHeader
            _formulaHeader = new InfoLineFormat
            {
                Alignment = StringAlignment.Near,
                Font = FormulaHeaderFont
            };

            // Create Formula Info
            _formulaInfo = new InfoLineFormat
            {
                Alignment = StringAlignment.Near,
                Font = FormulaInfoFont
            };

            // Add the formats of all info lines
            Palette.InfoLinesFormat.Add(header); // Fenbelix Code + Description   
            Palette.InfoLinesFormat.Add(infoLine); // Formula Type 
            Palette.InfoLinesFormat.Add(infoLine); // Created
            Palette.InfoLinesFormat.Add(infoLine); // Primer 
            Palette.InfoLinesFormat.Add(infoLine); // Car Makers 
            Palette.InfoLinesFormat.Add(infoLine); // Colour Codes
            Palette.InfoLinesFormat.Add(infoLine); // Coarseness
            // Takes the empty line produced by the leading "~" of the formula text.
            Palette.InfoLinesFormat.Add(infoLine);
            // Formula lines start at index 8: header, seven info lines including the Coarseness
            // slot and the blank line at 135, then the formula header.
            Palette.InfoLinesFormat.Add(_formulaHeader);

            // We have 12 entries for formula to accommodate formulas with up to 12 colorants;
            Palette.InfoLinesFormat.Add(_formulaInfo);
            Palette.InfoLinesFormat.Add(_formulaInfo);
            Palette.InfoLinesFormat.Add(_formulaInfo);
            Palette.InfoLinesFormat.Add(_formulaInfo);
            Palette.InfoLinesFormat.Add(_formulaInfo);
            Palette.InfoLinesFormat.Add(_formulaInfo);
            Palette.InfoLinesFormat.Add(_formulaInfo);
            Palette.InfoLinesFormat.Add(_formulaInfo);
            Palette.InfoLinesFormat.Add(_formulaInfo);
            Palette.InfoLinesFormat.Add(_formulaInfo);
            Palette.InfoLinesFormat.Add(_formulaInfo);
            Palette.InfoLinesFormat.Add(_formulaInfo);
        }

        /// <summary>
        /// A method called whenever the properties of the control are modified
        /// </summary>
        private void FormatFormula()
        {
            // Format creates fresh _formulaHeader and _formulaInfo objects, so the columns added
            // below are never appended to a previous layout.
            Format();

            // Add 3 more columns: Name, Description and Concentration.  
            _formulaHeader.Columns.Add(new InfoLineFormat.ColumnFormat { Alignment = StringAlignment.Near, Weight = 10 });
            _formulaHeader.Columns.Add(new InfoLineFormat.ColumnFormat { Alignment = StringAlignment.Near, Weight = 10 });
            _formulaHeader.Columns.Add(new InfoLineFormat.ColumnFormat { Alignment = StringAlignment.Far, Weight = 10 });

            _formulaInfo.Columns.Add(new InfoLineFormat.ColumnFormat { Alignment = StringAlignment.Near, Weight = 10 });
            _formulaInfo.Columns.Add(new InfoLineFormat.ColumnFormat { Alignment = StringAlignment.Near, Weight = 10 });
            _formulaInfo.Columns.Add(new InfoLineFormat.ColumnFormat { Alignment = StringAlignment.Far, Weight = 10 });
        }

        /// <summary>
        /// A method called whenever the properties of the control are modified
        /// </summary>
        private void FormatMultiLayerFormula()
        {
            Format();

            // For Two Coats, the Header and Info should be showing six columns corresponding to NAME, DESCRIPTION and CONCENTRATION for both coats
            _formulaHeader.Columns.Add(new InfoLineFormat.ColumnFormat { Alignment = StringAlignment.Near, Weight = 10 });
            _formulaHeader.Columns.Add(new InfoLineFormat.ColumnFormat { Alignment = StringAlignment.Near, Weight = 10 });
            _formulaHeader.Columns.Add(new InfoLineFormat.ColumnFormat { Alignment = StringAlignment.Far, Weight = 10 });
            _formulaHeader.Columns.Add(new InfoLineFormat.ColumnFormat { Alignment = StringAlignment.Near, Weight = 10 });
            _formulaHeader.Columns.Add(new InfoLineFormat.ColumnFormat { Alignment = StringAlignment.Near, Weight = 10 });
            _formulaHeader.Columns.Add(new InfoLineFormat.ColumnFormat { Alignment = StringAlignment.Far, Weight = 10 });

            _formulaInfo.Columns.Add(new InfoLineFormat.ColumnFormat { Alignment = StringAlignment.Near, Weight = 10 });
            _formulaInfo.Columns.Add(new InfoLineFormat.ColumnFormat { Alignment = StringAlignment.Near, Weight = 10 });
            _formulaInfo.Columns.Add(new InfoLineFormat.ColumnFormat { Alignment = StringAlignment.Far, Weight = 10 });
            _formulaInfo.Columns.Add(new InfoLineFormat.ColumnFormat { Alignment = StringAlignment.Near, Weight = 10 });
            _formulaInfo.Columns.Add(new InfoLineFormat.ColumnFormat { Alignment = StringAlignment.Near, Weight = 10 });
            _formulaInfo.Columns.Add(new InfoLineFormat.ColumnFormat { Alignment = StringAlignment.Far, Weight = 10 });
        }

        /// <summary>
        /// A method to generate the basic information about the standard
        /// </summary>
        /// <param name="imitation">the standard to extract the info</param>
        /// <returns>a formatted text representing the information of the standard</returns>
        protected override string RenderInfo(Imitation imitation)
        {
            double coarseness = double.NaN;

            if (imitation.Panel != null)
            {
                coarseness = imitation.Panel.VisualCoarseness;
            }

            // A leading "*" marks an optimized imitation; "|" splits the text into the two header
            // columns, code and description.
            string colorCode = string.Format("{0}{1}|{2}", imitation.IsOptimized ? "*" : "", imitation.FenbelixCodeOriginal, imitation.Description);
            // The date follows the UI culture's short date pattern, so the same date reads
            // differently per language.
            string createdOn = string.Format("{0}:|{1}|", Properties.Resources.Created, imitation.CreationDate.ToString(System.Threading.Thread.CurrentThread.CurrentUICulture.DateTimeFormat.ShortDatePattern));
            string primer = string.Format("{0}:|{1}|", Properties.Resources.Primer, string.IsNullOrEmpty(imitation.PrimerCode) ? Properties.Resources.NoAdvice : imitation.PrimerCode);
            string formulaType = string.Format("{0}:|{1}|", Properties.Resources.FormulaType, imitation.FormulaType);
            // Coarseness is shown only for effect colours; NaN (no panel) or a negative value
            // prints Unknown, otherwise it is rounded to a whole number, e.g. 7.6 prints as 8.
            string coa = imitation.IsEffect ? (coarseness < 0 || double.IsNaN(coarseness) ? string.Format("{0}:|{1}|", Properties.Resources.Coarseness, Properties.Resources.Unknown) : string.Format("{0}:|{1:f0}|", Properties.Resources.Coarseness, coarseness)) : string.Empty;
            string makers = string.Format("{0}:|{1}|", Properties.Resources.Make, string.Join(",", imitation.Carmakes));
            string colorCodes = string.Format("{0}:|{1}|", Properties.Resources.ColorCode, string.Join(",", imitation.Colorcodes));

            // Only the first two formulas are shown: with two or more the coats appear side by
            // side, otherwise Formulas[0] is read, so an imitation with no formulas throws here.
            string formulaInfo = imitation.Formulas.Count > 1 ? MultiLayerFormulaInfo(imitation.Formulas[0], imitation.Formulas[1]) : NormalFormulaInfo(imitation.Formulas[0]);
            // The "~" separators give one info line per entry, matched by position to
            // Palette.InfoLinesFormat: coa is always present (empty for non-effect colours) so the
            // Coarseness line keeps its slot, and formulaInfo starts with "~", leaving an empty
            // line before the toner header.
            return string.Join("~", new string[] { colorCode, formulaType, createdOn, primer, makers, colorCodes, coa, formulaInfo });
        }

        /// <summary>
        /// A method to generate the icons about the standard
        /// </summary>
        /// <param name="imitation">the standard to extract the info</param>
        /// <returns>a formatted text representing the indicators of the standard</returns>
        protected override string RenderIcons(Imitation imitation)
        {
            string score = GetPerformanceIndicator(imitation.ColorScore);
            string own = imitation.IsOwnColor ? "[0{Own Color}]" : string.Empty;
            string champion = imitation.IsChampion ? "[1{Champion}]" : string.Empty;
            // Score comes first, then "|", then champion before own colour; the number in each
            // bracket appears to select the icon.
            return string.Format("{2}|{0}{1}", champion, own, score);
        }

        /// <summary>
        /// A method to extract the formula info
        /// </summary>
        /// <param name="formula">the formula to be extracted form</param>
        /// <returns>a formatted text representing tone, weight percentage and description</returns>
        private string NormalFormulaInfo(Formula formula)
        {
            // Rebuilds the formats with three columns before the rows are produced, so the layout
            // matches this single-coat text.
            FormatFormula();

            string info = string.Format("~{0}|{1}|{2}~", Properties.Resources.Toner, Properties.Resources.Description, Properties.Resources.WeightPerc);
            foreach (FormulaColorant colorant in formula.FormulaColorants)
            {
                // Only colorants with a positive concentration are listed, so the line count can
                // be below the colorant count.
                if (colorant.Concentration > 0)
                {
                    // Concentration is tested but DisplayConcentration is printed, with one
                    // decimal.
                    info += string.Format("{0}|{1}|{2:0.0}~", colorant.ColorantName, colorant.Description, colorant.DisplayConcentration);
                }
            }

            return info;
        }

        /// <summary>
        /// A method to extract the formula info in case of Multi-Layer formula
        /// </summary>
        /// <param name="firstcoat">the first coat to be extracted from</param>
        /// <param name="secondcoat">the second coat to be extracted from</param>
        /// <returns> a formatted text representing tone, weight percentage and description of two coats side by side  </returns>
        private string MultiLayerFormulaInfo(Formula firstcoat, Formula secondcoat)
        {
            // Must run before the text is returned because it rebuilds the line formats with six
            // columns to match the six fields each row emits.
            FormatMultiLayerFormula();

            int firstcoatColorants = firstcoat.FormulaColorants.Count;
            int secondcoatColorants = secondcoat.FormulaColorants.Count;
            // Rows follow the longer coat; the shorter coat gets empty cells, e.g. 5 and 3
            // colorants give 5 rows, the last 2 with blanks on the right.
            int rows = (firstcoatColorants > secondcoatColorants) ? firstcoatColorants : secondcoatColorants;
            string info = string.Format("~{0}|{1}|{2}|{0}|{1}|{2}~", Properties.Resources.Toner, Properties.Resources.Description, Properties.Resources.WeightPerc);

            for (int i = 0; i < rows; i++)
            {
                FormulaColorant firstColorant = (i < firstcoatColorants) ? firstcoat.FormulaColorants[i] : null;
                FormulaColorant secondColorant = (i < secondcoatColorants) ? secondcoat.FormulaColorants[i] : null;

                // Colorants at zero or below still take a row here, with blank cells, unlike the
                // single-coat list which skips them, so both coats keep the same row index.
                string firstColor =   ((firstColorant != null)  && firstColorant.Concentration  > 0) ? firstColorant.ColorantName  : string.Empty;
                // Two decimals in the two-coat view, against one decimal in the single-coat view.
                string firstConc =    ((firstColorant != null)  && firstColorant.Concentration  > 0) ? string.Format("{0:0.00}", firstColorant.DisplayConcentration) : string.Empty;
                string firstContent = ((firstColorant != null)  && firstColorant.Concentration  > 0) ? firstColorant.Description : string.Empty;

                string secondColor =   ((secondColorant != null) && secondColorant.Concentration > 0) ? secondColorant.ColorantName : string.Empty;
                string secondConc =    ((secondColorant != null) && secondColorant.Concentration > 0) ? string.Format("{0:0.00}", secondColorant.DisplayConcentration) : string.Empty;
                string secondContent = ((secondColorant != null) && secondColorant.Concentration > 0) ? secondColorant.Description : string.Empty;

                info += string.Format("{0}|{1}|{2}|{3}|{4}|{5}~", firstColor, firstContent, firstConc, secondColor, secondContent, secondConc);
            }

            return info;
        }
    }
}

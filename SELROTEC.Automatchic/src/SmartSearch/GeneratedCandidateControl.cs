/*
 * Renders one generated formula candidate on the palette control base. RenderInfo and RenderIcons
 * turn an Imitation into delimited text, with '~' between lines and '|' between columns. Building
 * the formula part calls FormatFormula, which rebuilds the palette's line formats on every render.
 * The formats are one header line, four lines sharing one header-info format, a formula header and
 * eight lines sharing one formula-info format. Each header-info and formula line gets three
 * columns.
 */
using System.Windows.Forms;

using System.Drawing;


using SELROTEC.Automatchic.Domain;
using SELROTEC.TCC.Engines.Rendering.UI;


namespace SELROTEC.Automatchic.SmartSearch
{
    public class GeneratedCandidateControl : PaintPaletteCovaselControl
    {
        /// <summary>
        /// These static fonts are shared by every instance and sized in pixels rather than points.
        /// </summary>
        private static readonly Font CmFont = new Font(new FontFamily("Arial"), 12, FontStyle.Bold, GraphicsUnit.Pixel);
        private static readonly Font HeaderFont = new Font(new FontFamily("Arial"), 22, FontStyle.Bold, GraphicsUnit.Pixel);
        private static readonly Font HeaderInfoFont = new Font(new FontFamily("Arial"), 14, FontStyle.Regular, GraphicsUnit.Pixel);
        private static readonly Font FormulaInfoFont = new Font(new FontFamily("Arial"), 14, FontStyle.Bold, GraphicsUnit.Pixel);
        private static readonly Font FormulaHeaderFont = new Font(new FontFamily("Arial"), 14, FontStyle.Underline, GraphicsUnit.Pixel);


        #region fields

        /// <summary>
        /// Each Format call replaces these two fields with new objects, and FormatFormula then adds
        /// columns to the new ones, so columns never pile up across renders.
        /// </summary>
        private InfoLineFormat _formulaHeader;
        private InfoLineFormat _formulaInfo;
        private int _iconBarHeight;

        #endregion


        #region .ctor

        public GeneratedCandidateControl()
        {
            Palette.SelectionColorInMarginOnly = true;
        }

        #endregion



        #region overrides Covase control
        protected override int InfoLinesDisplayed
        {
            get
            {

                return 19;
            }
        }
        protected override int MaxInfoLinesDisplayed { get { return 19; } }
        protected override int IconBarHeight { get { return 24; } }
        protected override int PerformanceBarWidth
        { get { return 128; } }

        #endregion



        protected override void OnPaint(PaintEventArgs e)
        {
            // The paint width is set before the base paints and is 25 less than the control. For
            // example, a 400-wide control paints at 375 by 100.
            Palette.PaintSize = new Size(Width - 25, 100);
            base.OnPaint(e);
          
        }


        public override Font CustomFont
        {
            get { return CmFont; }
        }

       

        private void Format()
        {
            // Clearing first means each call starts from an empty list, so repeated renders do not
            // append duplicate line formats.
            Palette.InfoLinesFormat.Clear();
            // header
            InfoLineFormat header = new InfoLineFormat()
            {
                Alignment = StringAlignment.Near,
                Font = HeaderFont
            };
            header.Columns.Add(new InfoLineFormat.ColumnFormat()
            {
                Alignment = StringAlignment.Near,
                Weight = 10
            });
            header.Columns.Add(new InfoLineFormat.ColumnFormat()
            {
                Alignment = StringAlignment.Near,
                Weight = 21
            });
            InfoLineFormat headerInfo = new InfoLineFormat()
            {
                Alignment = StringAlignment.Near,
                Font = HeaderInfoFont
            };
            headerInfo.Columns.Add(new InfoLineFormat.ColumnFormat()
            {
                Alignment = StringAlignment.Near,
                Weight = 10
            });
            headerInfo.Columns.Add(new InfoLineFormat.ColumnFormat()
            {
                Alignment = StringAlignment.Near,
                Weight = 10
            });
            headerInfo.Columns.Add(new InfoLineFormat.ColumnFormat()
            {
                Alignment = StringAlignment.Far,
                Weight = 10
            });
            // formula header
            _formulaHeader = new InfoLineFormat()
            {
                Alignment = StringAlignment.Near,
                Font = FormulaHeaderFont
            };
            _formulaInfo = new InfoLineFormat()
            {
                Alignment = StringAlignment.Near,
                Font = FormulaInfoFont
            };
            Palette.InfoLinesFormat.Add(header);
            Palette.InfoLinesFormat.Add(headerInfo);
            // One headerInfo object fills lines two to five, so a change to its columns affects
            // all four. _formulaInfo is likewise shared by the eight toner lines added below.
            Palette.InfoLinesFormat.Add(headerInfo);
            Palette.InfoLinesFormat.Add(headerInfo);
            Palette.InfoLinesFormat.Add(headerInfo);


            Palette.InfoLinesFormat.Add(_formulaHeader);
            Palette.InfoLinesFormat.Add(_formulaInfo);
            Palette.InfoLinesFormat.Add(_formulaInfo);
            Palette.InfoLinesFormat.Add(_formulaInfo);
            Palette.InfoLinesFormat.Add(_formulaInfo);
            Palette.InfoLinesFormat.Add(_formulaInfo);
            Palette.InfoLinesFormat.Add(_formulaInfo);
            Palette.InfoLinesFormat.Add(_formulaInfo);
            Palette.InfoLinesFormat.Add(_formulaInfo);
        }

        private void FormatFormula()
        {
            // Format must run first because it creates the new _formulaHeader and _formulaInfo
            // objects that receive the three columns below.
            Format();
            _formulaHeader.Columns.Add(new InfoLineFormat.ColumnFormat()
            {
                Alignment = StringAlignment.Near,
                Weight = 10
            });
            _formulaHeader.Columns.Add(new InfoLineFormat.ColumnFormat()
            {
                Alignment = StringAlignment.Near,
                Weight = 10
            });
            _formulaHeader.Columns.Add(new InfoLineFormat.ColumnFormat()
            {
                Alignment = StringAlignment.Far,
                Weight = 10
            });
           
            _formulaInfo.Columns.Add(new InfoLineFormat.ColumnFormat()
            {
                Alignment = StringAlignment.Near,
                Weight = 10
            });
            _formulaInfo.Columns.Add(new InfoLineFormat.ColumnFormat()
            {
                Alignment = StringAlignment.Near,
                Weight = 10
            });
            _formulaInfo.Columns.Add(new InfoLineFormat.ColumnFormat()
            {
                Alignment = StringAlignment.Far,
                Weight = 10
            });
        }

        protected override string RenderInfo(Imitation imitation)
        {
            // A leading '*' marks an optimized imitation. The code and the description become the
            // header's two columns.
            string infoHeader = string.Format("{0}{1}|{2}", imitation.IsOptimized ? "*" : "", imitation.FenbelixCodeOriginal, imitation.Description);
            // The creation date uses the current UI culture's short date pattern.
            string create1 = string.Format("{0}:|{1}|", Properties.Resources.Created, imitation.CreationDate.ToString(System.Threading.Thread.CurrentThread.CurrentUICulture.DateTimeFormat.ShortDatePattern));
            // An empty or null primer code shows the NoAdvice text instead.
            string primer = string.Format("{0}:|{1}|", Properties.Resources.Primer, string.IsNullOrEmpty(imitation.PrimerCode) ? Properties.Resources.NoAdvice : imitation.PrimerCode);
            string formulaType = string.Format("{0}:|{1}|", Properties.Resources.FormulaType, "Generated");
            // Only the first formula is rendered, and building it also resets the palette line
            // formats.
            string formula = NormalFormulaInfo(imitation.Formulas[0]);

            // The formula part starts with '~', so after primer this join gives an empty fifth
            // segment. The toner header therefore falls sixth, in the slot Format gives
            // _formulaHeader.
            return string.Join("~", new string[] { infoHeader, formulaType, create1, primer, formula });
        }

        protected override string RenderIcons(Imitation imitation)
        {
            string perf = GetPerformanceIndicator(imitation.ColorScore);

            string iOwn = imitation.IsOwnColor ? "[0{Own Color}]" : "";
            string iOp = imitation.IsChampion ? "[1{Champion}]" : "";

            // The performance text comes first, then the champion and own-color tokens. For a
            // champion that is also an own color this gives perf + "|[1{Champion}][0{Own Color}]".
            string icons = string.Format("{2}|{0}{1}", iOp, iOwn, perf);

            return icons;
        }

        private string NormalFormulaInfo(Formula formula)
        {
            FormatFormula();
            // Each row here ends with '~', which matches the three-column header-info and formula
            // formats that FormatFormula has just set up.
            string formulaString = string.Format("~{0}|{1}|{2}~", Properties.Resources.Toner, Properties.Resources.Description, Properties.Resources.WeightPerc);
                foreach (FormulaColorant f in formula.FormulaColorants)
		{
			// Colorants with a concentration of zero or less are left out. The shown value is
			// DisplayConcentration with one decimal, so 12.34 becomes "12.3".
			if (f.Concentration > 0)
                    formulaString += (string.Format("{0}|{1}|{2:0.0}~", f.ColorantName, f.Description, f.DisplayConcentration));
		}
            return formulaString;
        }
    }
}

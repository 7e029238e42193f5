/*
 * Turns a paint imitation candidate into text for a palette control. RenderInfo builds the card as
 * "~"-separated segments whose columns are split by "|", and RenderIcons fills the icon bar. The
 * formula part is built last: NormalFormulaInfo and MultiLayerFormulaInfo first rebuild every
 * Palette line format through Format, then add columns to the formula header and row formats for a
 * one-coat or two-coat layout. The layout therefore follows whichever formula getter ran most
 * recently. RenderInfo expects at least one formula.
 */
using SELROTEC.Automatchic.Domain;
using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using SELROTEC.Automatchic.SmartSearch.Properties;
using SELROTEC.TCC.Engines.Rendering;
using SELROTEC.TCC.Engines.Rendering.UI;

namespace SELROTEC.Automatchic.SmartSearch
{
    public class CorrectedCandidateControl : PaintPaletteCovaselControl
    {
        #region [ Fields ]

        /// <summary>
        /// Sizes are in pixels (GraphicsUnit.Pixel), not points, so text height does not follow the
        /// font point scale; this one is handed to the base control through CustomFont.
        /// </summary>
        private static readonly Font CmFont = new Font(new FontFamily("Arial"), 12, FontStyle.Bold,
                                                       GraphicsUnit.Pixel);

        private static readonly Font HeaderFont = new Font(new FontFamily("Arial"), 22, FontStyle.Bold,
                                                           GraphicsUnit.Pixel);

        private static readonly Font HeaderInfoFont = new Font(new FontFamily("Arial"), 14, FontStyle.Regular,
                                                               GraphicsUnit.Pixel);

        private static readonly Font FormulaInfoFont = new Font(new FontFamily("Arial"), 14, FontStyle.Bold,
                                                                GraphicsUnit.Pixel);

        private static readonly Font FormulaHeaderFont = new Font(new FontFamily("Arial"), 14, FontStyle.Underline,
                                                                  GraphicsUnit.Pixel);

        /// <summary>
        /// Recreated by every Format call, so the columns that FormatFormula or
        /// FormatMultiLayerFormula add never pile up across renders.
        /// </summary>
        private InfoLineFormat _formulaHeader;
        private InfoLineFormat _formulaInfo;

        #endregion

        #region [ Constructor ]

        public CorrectedCandidateControl()
        {
            // Selection colour is drawn only in the margin, so the text of a selected card keeps
            // its normal background.
            Palette.SelectionColorInMarginOnly = true;
        }

        #endregion

        #region [ Public Properties ]

        protected override int PerformanceBarWidth
        {
            get { return 128; }
        }

        /// <summary>
        /// Fixed at 19 lines, while Format registers 23 line formats (1 header, 7 info, 1 formula
        /// header, 14 formula rows).
        /// </summary>
        protected override int InfoLinesDisplayed
        {
            get { return 19; }
        }

        protected override int MaxInfoLinesDisplayed
        {
            get { return 19; }
        }

        protected override int IconBarHeight
        {
            get { return 24; }
        }

        #endregion

        protected override void OnPaint(PaintEventArgs e)
        {
            // Sets the paint area to the control width minus 25 pixels and a fixed 100 pixel
            // height before the base control paints with it.
            Palette.PaintSize = new Size(Width - 25, 100);
            base.OnPaint(e);
        }

        public override Font CustomFont
        {
            get { return CmFont; }
        }

        #region [ Info Format ]

        /// <summary>
        /// Clears and rebuilds the icon bar columns and the whole InfoLinesFormat list, and assigns
        /// fresh objects to _formulaHeader and _formulaInfo. The formula getters call it first, so
        /// the columns they then add land on empty formats. The registration order is header, seven
        /// plain lines, formula header, then fourteen formula rows.
        /// </summary>
        private void Format()
        {
            // Four icon bar columns; RenderIcons writes "||before|after", so the first two stay
            // empty and the two right-aligned ones hold the indicators.
            Palette.IconBarFormat.Columns.Clear();
            Palette.IconBarFormat.Columns.Add(new InfoLineFormat.ColumnFormat {Alignment = StringAlignment.Near, Weight = 10});
            Palette.IconBarFormat.Columns.Add(new InfoLineFormat.ColumnFormat {Alignment = StringAlignment.Near, Weight = 15});
            Palette.IconBarFormat.Columns.Add(new InfoLineFormat.ColumnFormat {Alignment = StringAlignment.Far, Weight = 15});
            Palette.IconBarFormat.Columns.Add(new InfoLineFormat.ColumnFormat {Alignment = StringAlignment.Far, Weight = 15});
                
            Palette.InfoLinesFormat.Clear();

            var headerFormat = new InfoLineFormat
                                   {
                                       Alignment = StringAlignment.Near,
                                       Font = HeaderFont
                                   };

            headerFormat.Columns.Add(new InfoLineFormat.ColumnFormat {Alignment = StringAlignment.Near, Weight = 10});
            // Two header columns match the two parts of the code segment: the code (with "*" when
            // optimized) and the description.
            headerFormat.Columns.Add(new InfoLineFormat.ColumnFormat {Alignment = StringAlignment.Near, Weight = 21 });
            

            var lineFormat = new InfoLineFormat
            {
                Alignment = StringAlignment.Near,
                Font = HeaderInfoFont
            };

            lineFormat.Columns.Add(new InfoLineFormat.ColumnFormat { Alignment = StringAlignment.Near, Weight = 10 });
            lineFormat.Columns.Add(new InfoLineFormat.ColumnFormat { Alignment = StringAlignment.Near, Weight = 10});
            lineFormat.Columns.Add(new InfoLineFormat.ColumnFormat { Alignment = StringAlignment.Far, Weight = 10 });

            // Left with no columns here; the formula getters add them after calling Format.
            _formulaHeader = new InfoLineFormat
            {
                Alignment = StringAlignment.Near,
                Font = FormulaHeaderFont
            };

            _formulaInfo = new InfoLineFormat
            {
                Alignment = StringAlignment.Near,
                Font = FormulaInfoFont
            };

            // Counted from the front, RenderInfo's code segment lines up with the header format.
            // Its next seven segments (formula type, created, primer, makes, colour codes, effect
            // and the empty segment from the formula string's leading "~") line up with the seven
            // line formats. After those come the formula header and its rows.
            Palette.InfoLinesFormat.Add(headerFormat);
            Palette.InfoLinesFormat.Add(lineFormat);
            Palette.InfoLinesFormat.Add(lineFormat);
            Palette.InfoLinesFormat.Add(lineFormat);
            Palette.InfoLinesFormat.Add(lineFormat);
            Palette.InfoLinesFormat.Add(lineFormat);
            Palette.InfoLinesFormat.Add(lineFormat);
            Palette.InfoLinesFormat.Add(lineFormat);
            Palette.InfoLinesFormat.Add(_formulaHeader);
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
            Palette.InfoLinesFormat.Add(_formulaInfo);
            Palette.InfoLinesFormat.Add(_formulaInfo);
        }

        /// <summary>
        /// Four columns, matching the toner, description, original and corrected percentage row
        /// written by NormalFormulaInfo.
        /// </summary>
        private void FormatFormula()
        {
            Format();
            _formulaHeader.Columns.Add(new InfoLineFormat.ColumnFormat {Alignment = StringAlignment.Near, Weight = 10});
            _formulaHeader.Columns.Add(new InfoLineFormat.ColumnFormat {Alignment = StringAlignment.Near, Weight = 15});
            _formulaHeader.Columns.Add(new InfoLineFormat.ColumnFormat {Alignment = StringAlignment.Far, Weight = 15});
            _formulaHeader.Columns.Add(new InfoLineFormat.ColumnFormat {Alignment = StringAlignment.Far, Weight = 15});

            _formulaInfo.Columns.Add(new InfoLineFormat.ColumnFormat {Alignment = StringAlignment.Near, Weight = 10});
            _formulaInfo.Columns.Add(new InfoLineFormat.ColumnFormat {Alignment = StringAlignment.Near, Weight = 15});
            _formulaInfo.Columns.Add(new InfoLineFormat.ColumnFormat {Alignment = StringAlignment.Far, Weight = 15});
            _formulaInfo.Columns.Add(new InfoLineFormat.ColumnFormat {Alignment = StringAlignment.Far, Weight = 15});
        }

        /// <summary>
        /// Six columns, two groups of code, description and percentage, one group per coat, as
        /// written by MultiLayerFormulaInfo.
        /// </summary>
        private void FormatMultiLayerFormula()
        {
            Format();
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

        #endregion

        #region [ Display Getters ]

        /// <summary>
        /// Builds each card line as "label:|value|". Segments are joined with "~", so a non-effect
        /// imitation still contributes an empty segment and the following lines keep their
        /// positions.
        /// </summary>
        protected override string RenderInfo(Imitation imitation)
        {
            // Stays NaN when there is no panel, which the effect line below shows as unknown.
            double coarseness = double.NaN;

            if(imitation.Panel != null)
                coarseness = imitation.Panel.VisualCoarseness;

            // Optimized imitations get a "*" before the original code.
            var code = string.Format("{0}{1}|{2}",
                                     imitation.IsOptimized ? "*" : "",
                                     imitation.FenbelixCodeOriginal, 
                                     imitation.Description);

            // The creation date uses the current UI culture's short date pattern, so the shown
            // order of day, month and year follows the user's settings.
            var created =   string.Format("{0}:|{1}|",
                                          Resources.Created, 
                                          imitation.CreationDate.ToString(Thread.CurrentThread.CurrentUICulture.DateTimeFormat.ShortDatePattern));

            var primer  =   string.Format("{0}:|{1}|",
                                          Resources.Primer, 
                                          string.IsNullOrEmpty(imitation.PrimerCode) ? Resources.NoAdvice : imitation.PrimerCode);

            var formulaType  =   string.Format("{0}:|{1}|",
                                          Resources.FormulaType, 
                                          imitation.FormulaType);


            // Only effect imitations show coarseness. A negative or NaN value shows
            // Resources.Unknown; otherwise it is rounded to a whole number, so 12.6 shows as "13".
            var effect =  imitation.IsEffect ? 
                         (coarseness < 0 || double.IsNaN(coarseness) ?
                             string.Format("{0}:|{1}|",
                                              Resources.Coarseness,
                                              Resources.Unknown)
                            :string.Format("{0}:|{1:f0}|",
                                              Resources.Coarseness, 
                                              coarseness))
                         : string.Empty;

            // Car makes are joined with "," and no space; an empty list leaves the value blank.
            var makes  =   string.Format("{0}:|{1}|",
                                          Resources.Make, 
                                          string.Join(",", imitation.Carmakes));



            var codec  =   string.Format("{0}:|{1}|",
                                          Resources.ColorCode, 
                                          string.Join(",", imitation.Colorcodes));

            // With two or more formulas, only the first two are shown as a pair of coats. With
            // exactly one, it is compared against the first formula of OriginalImitation.
            var formula = imitation.Formulas.Count > 1 ? 
                          MultiLayerFormulaInfo(imitation.Formulas[0], imitation.Formulas[1]) :
                          NormalFormulaInfo(imitation.Formulas[0], imitation.OriginalImitation.Formulas[0]);

            return string.Join("~", new[]
                                    {
                                        code, formulaType, created, primer, makes, codec, effect, formula
                                    });
        }

        /// <summary>
        /// Non-optimized imitations get an empty icon bar.
        /// </summary>
        protected override string RenderIcons(Imitation imitation)
        {
            if (!imitation.IsOptimized)
                return string.Empty;

            var after  = GetPerformanceIndicator(imitation.DiffAfter);
            var before = GetPerformanceIndicator(imitation.DiffBefore);

            // Before is written ahead of after, although after is computed first, so the third
            // column shows the difference before and the fourth the difference after.
            return string.Format("||{0}|{1}",
                                 before,
                                 after);
        }

        #region [ Formula Getters ]

        /// <summary>
        /// Lists the corrected formula's colorants in SequenceNumber order next to their weight in
        /// the original formula. The string starts with "~", which yields the empty segment before
        /// the formula header, and each row ends with "~".
        /// </summary>
        private string NormalFormulaInfo(Formula formula, Formula originalFormula)
        {
            FormatFormula();

            var displayStr = string.Format("~{0}|{1}|{2}|{3}~",
                                           Resources.Toner, Resources.Description, Resources.WeightPercOriginal, Resources.WeightPercCorrected);
            foreach (var colorant in formula.FormulaColorants.OrderBy(c => c.SequenceNumber))
            {
                // Colorants are matched by name. A colorant added by the correction has no
                // original weight and shows 0.0, and a colorant present only in the original is
                // not listed, because the loop walks the corrected formula.
                var baseTint = originalFormula.ColorantExists(colorant.ColorantName)
                                   ? originalFormula.FormulaColorants.First(c => c.ColorantName.Equals(colorant.ColorantName)).DisplayConcentration
                                   : 0;
                // Rows with zero concentration are skipped, even when the original formula had
                // weight for that colorant.
                if (colorant.Concentration > 0)
                {
                    // Both weights use one decimal, so 12.34 shows as "12.3".
                    displayStr += string.Format("{0}|{1}|{2:0.0}|{3:0.0}~",
                                                colorant.ColorantName,
                                                colorant.Description,
                                                baseTint,
                                                colorant.DisplayConcentration);
                }
            }
            return displayStr;
        }

        /// <summary>
        /// Pairs the two coats' colorants by list position, not by sequence number or name, writing
        /// one row per position up to the longer list.
        /// </summary>
        private string MultiLayerFormulaInfo(Formula firstcoat, Formula secondcoat)
        {
            FormatMultiLayerFormula();
            var f1 = firstcoat.FormulaColorants.Count;
            var f2 = secondcoat.FormulaColorants.Count;
            // For example, 3 colorants in the first coat and 5 in the second give 5 rows; in rows
            // 4 and 5 the first three columns are blank.
            var fm = Math.Max(f1, f2);

            // Format items are reused, so the header row repeats toner, description and weight
            // percentage once per coat.
            var displayStr = string.Format("~{0}|{1}|{2}|{0}|{1}|{2}~",
                                           Resources.Toner, Resources.Description, Resources.WeightPerc);

            for(var i = 0; i < fm; i++)
            {
                var c1 = (i < f1) ? firstcoat.FormulaColorants[i] : null;
                var c2 = (i < f2) ? secondcoat.FormulaColorants[i] : null;


                // A colorant that is missing or has zero concentration leaves all three of its
                // columns blank, so the other coat's values stay in their own columns.
                var f1_code  = c1 != null && c1.Concentration > 0 ? c1.ColorantName : string.Empty;
                // Coat weights are shown with two decimals, unlike the single decimal in
                // NormalFormulaInfo.
                var f1_conc  = c1 != null && c1.Concentration > 0 ? string.Format("{0:0.00}", c1.DisplayConcentration) : string.Empty;
                var f1_descr = c1 != null && c1.Concentration > 0 ? c1.Description : string.Empty;

                var f2_code  = c2 != null && c2.Concentration > 0 ? c2.ColorantName : string.Empty;
                var f2_conc  = c2 != null && c2.Concentration > 0 ? string.Format("{0:0.00}", c2.DisplayConcentration) : string.Empty;
                var f2_descr = c2 != null && c2.Concentration > 0 ? c2.Description : string.Empty;

                displayStr += string.Format("{0}|{1}|{2}|{3}|{4}|{5}~",
                                            f1_code, f1_descr, f1_conc,
                                            f2_code, f2_descr, f2_conc);
            }

            return displayStr;
        }

        #endregion

        #endregion
    }
}

using BRAMENEX.LANTALIA.Standards;
using BRAMENEX.LANTALIA.Standards.BaseBEOL;
using BRAMENEX.LANTALIA.Standards.ColorDescriptors;
using BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition;
using SELROTEC.TCC.Engines.Rendering;
using SELROTEC.TCC.Engines.Rendering.UI;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Common = BRAMENEX.LANTALIA.Common;
using Geometry = BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.Geometry;
using ReflectionMeasurement = BRAMENEX.LANTALIA.Standards.ReflectionMeasurement;
using SELROTEC.Automatchic.Colorimetrics.Utilities;
using SELROTEC.Automatchic.Domain;
using SELROTEC.Automatchic.SmartSearch.Properties;
using System.Linq;
using System.Drawing.Drawing2D;

namespace SELROTEC.Automatchic.SmartSearch
{
    /// <summary>
    /// Adjust this class to switch between Performance index and score data in Palette
    /// </summary>
    public abstract class PaintPaletteCovaselControl : UserControl
    {
        #region Palette labels
        /// <summary>
        ///  Padding on the performance bar extremities (0 to 8 instead of 1 to 8)
        /// </summary>
        private const double OffsetScore = 0.5;

        /// <summary>
        /// Maximal score (usually 8).
        /// <remarks> The score will be padded by OffsetScore, both to display the bar grid</remarks> 
        /// </summary>
        private const double MaxScore = 8.0;

        /// <summary>
        /// The number of pixels constantly displayed at the left of the bar;
        /// </summary>
        private const int BarOffset = 64;

        /// <summary>
        /// The size of the bar in pixels, at the maximal score;
        /// </summary>
        private const int ScaleMax = 128;

        /// <summary>
        /// Put this constant to zero to hide the performance line;
        /// </summary>
        private const double FirstColorScoreLine = 1.2;

        /// <summary>
        /// Put this constant to zero to hide the performance line;
        /// </summary>
        private const double SecondColorScoreLine = 2.8;

        /// <summary>
        /// The width of the performance bar helper;
        /// </summary>
        protected abstract int PerformanceBarWidth { get; }

        /// <summary>
        /// This is the number of lines initially displayed in the palette items.
        /// </summary>
        protected abstract int InfoLinesDisplayed { get; }

        /// <summary>
        /// This is the number of lines displayed when inspecting.
        /// </summary>
        protected abstract int MaxInfoLinesDisplayed { get; }

        /// <summary>
        /// IconBarHeight;
        /// </summary>
        protected abstract int IconBarHeight { get; }

        /// <summary>
        /// Renders the item info ;
        /// </summary>
        /// <param name="imitation">The actual imitation of the item</param>
        /// <returns>Splitted by ~ structure</returns>
        protected abstract string RenderInfo(Imitation imitation);

        /// <summary>
        /// Renders the item icon bar;
        /// </summary>
        /// <param name="imitation">The actual imitation of the item</param>
        /// <returns>Splitted by ~ structure</returns>
        protected abstract string RenderIcons(Imitation imitation);

        /// <summary>
        /// Shows performance index bar; 
        /// </summary>
        /// <param name="colorscore">A decimal number from 1 (best) to 8 (worst)</param>
        /// <returns>The 128 pixels wide bar;</returns>
        protected string GetPerformanceIndicator(double colorscore)
        {
            // Sets the first line, with a performance bar
            var barscore = Helper.CalculateBar(OffsetScore, MaxScore, ScaleMax, BarOffset, colorscore, 2);
            var barpad = PerformanceBarWidth - barscore;

            // Sets the second line. Limit performance bars
            double barmidpoint = Helper.CalculateBar(OffsetScore, MaxScore, ScaleMax, BarOffset, SecondColorScoreLine, 2);
            double barlimitation = Helper.CalculateBar(OffsetScore, MaxScore, ScaleMax, BarOffset, FirstColorScoreLine, 2);

            var infobar = EnableBarGridLine
                              ? string.Format("~{0},{1}", barmidpoint, barlimitation)
                              : string.Empty;

            return string.Format("[:{0}:{1},{2}{3}:]", "bar", barscore, barpad, infobar);
        }

        /// <summary>
        /// Random number generator;
        /// </summary>
        private readonly RandomMT _randomMt = new RandomMT(9u);

        /// <summary>
        /// This is the efault font for items. Use it whenever you need this font including pains without icons;
        /// </summary>
        public virtual Font CustomFont
        {
            get
            {
                return Font;
            }
        }

        /// <summary>
        /// Enable the painting of a line on the bar helper;
        /// </summary>
        public bool EnableBarGridLine { get; set; }
        #endregion

        #region Sizes

        /// <summary>
        /// This is the size of painting items in normal view;
        /// </summary>
        protected Size PaintSizeNormal = new Size(300, 150);

        /// <summary>
        /// This is the size of painting items in inspected view;
        /// </summary>
        protected Size PaintSizeInspect = new Size(400, 250);

        /// <summary>
        /// This is the minimum size of PaintPaletteCovaselControl in normal view;
        /// </summary>
        protected Size MinimumSizeNormal = new Size(300, 220);

        /// <summary>
        /// This is the minimum size of PaintPaletteCovaselControl in inspected view;
        /// </summary>
        protected Size MinimumSizeInspect = new Size(400, 250);
        #endregion

        /// <summary>
        /// This comparer is used for sorting the selected items in reverse order as seen on the palette display;
        /// </summary>
        private readonly IComparer<PaintItemFilterable> _comparer = new PaintItemFilterableComparer();

        /// <summary>
        /// This is the minimum allowed size for PaintPaletteCovaselControl
        /// </summary>
        public override Size MinimumSize
        {
            get
            {
                return !Inspection ? MinimumSizeNormal : MinimumSizeInspect;
            }
            set
            {
            }
        }

        /// <summary>
        /// The flag indicates whether the palette is in inspection mode;
        /// </summary>
        public bool Inspection
        {
            get
            {
                return Palette != null && Palette.Inspection;
            }
        }

        /// <summary>
        /// The selected item count;
        /// </summary>
        public int SelectedItemsCount
        {
            get { return Palette.SelectedItems.Count; }
        }
        /// <summary>
        /// The underlying palette used to display Covasel selection information.
        /// </summary>
        protected readonly PaintPalette Palette;

        /// <summary>
        /// Icon names and their images;
        /// </summary>
        private readonly ImageList _icons;

        /// <summary>
        /// True when there is one item selected in Any View and one others Any view or Std View;
        /// </summary>
        private bool _firstSelected;

        /// <summary>
        /// Triggers event when the inspection state toggles;
        /// </summary>
        public event EventHandler InspectedSelectionChanged;

        /// <summary>
        /// Triggers when a choice has made; Overriding controls are responsible for appropriate handling.
        /// </summary>
        public event EventHandler<PaintItemSelectedEventArgs> ChoiceMade;

        #region Colorimetry specifics

        /// <summary>
        /// Standard 25 degress bidirectional reflectance geometry object;
        /// </summary>
        private static readonly Geometry BmGlint25 = new Geometry(25, 0);

        /// <summary>
        /// Standard 45 degress bidirectional reflectance geometry object;
        /// </summary>
        private static readonly Geometry BmGlint45 = new Geometry(45, 0);

        /// <summary>
        /// Standard 75 degress bidirectional reflectance geometry object;
        /// </summary>
        private static readonly Geometry BmGlint75 = new Geometry(75, 0);

        /// <summary>
        /// Standard 45/-20 degress bidirectional reflectance geometry object;
        /// </summary>
        private static readonly Geometry AM3Face = new Geometry(45, -20);

        /// <summary>
        /// Standard 45/65 degress bidirectional reflectance geometry object;
        /// </summary>
        private static readonly Geometry AM3Flop = new Geometry(45, 65);

        /// <summary>
        /// Standard 45/-20 degress bidirectional reflectance geometry object;
        /// </summary>
        private static readonly Geometry BmFace = new Geometry(45, -20);

        /// <summary>
        /// Standard 45/65 degress bidirectional reflectance geometry object;
        /// </summary>
        private static readonly Geometry BmFlop = new Geometry(45, 65);

        /// <summary>
        /// Comparer for displaying Paint items;
        /// </summary>
        private static readonly PaintItemFilterableComparer Comparer = new PaintItemFilterableComparer();

        #endregion

        /// <summary>
        /// The list of items of the palette;
        /// </summary>
        private readonly List<PaintItemFilterable> _paintItems;

        /// <summary>
        /// Default font for the palette items;
        /// </summary>
        private static readonly Font Font = new Font(new FontFamily("Arial"), 12, FontStyle.Bold, GraphicsUnit.Pixel);

        private static readonly char[] InfoSplit = new[]
                                                      {
                                                          '~'
                                                      };

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Constructor for PaintPaletteCovaselControl;
        /// </summary>
        protected PaintPaletteCovaselControl()
        {
            _paintItems = new List<PaintItemFilterable>();
            InitializeComponent();
            Palette = new PaintPalette
                {
                    Dock = DockStyle.Fill,
                    ForeColor = Color.FromArgb(255, 255, 255, 255),
                    Font = CustomFont,
                    SelectedTextColor = Color.White,
                    GroupHeaderTextColor = Color.White,
                    Preset = PaintPalette.Presets.White,
                    InfoToolTipStyle = PaintPalette.ToolTipStyle.Adaptive,
                    Padding = new Padding(0, 0, 0, 0),
                    Sorting = PaintPalette.SortMode.DisplayIndex,
                    UseBlowups = false,
                    PaintSize = PaintSizeNormal,
                    InfoLinesDisplayed = InfoLinesDisplayed
                };
            Palette.ToolTip.InitialDelay = 500;
            Palette.ToolTip.AutoPopDelay = 5000;
            _icons = new ImageList
                {
                    TransparentColor = Color.Transparent,
                    ColorDepth = ColorDepth.Depth32Bit,
                    ImageSize = new Size(24, 24)
                };

            Palette.IconBarFormat.Columns.Clear();
            Palette.IconBarFormat.Columns.Add(new InfoLineFormat.ColumnFormat() { Alignment = StringAlignment.Near, Weight = 10 });
            Palette.IconBarFormat.Columns.Add(new InfoLineFormat.ColumnFormat() { Alignment = StringAlignment.Far, Weight = 10 });

            _icons.Images.Add("own", Resources.own);
            _icons.Images.Add("trophygold", Resources.trophy);
            Palette.IconBar = true;
            Palette.IconList = _icons;
            Palette.CustomIcons.AddStackedBar("bar", PerformanceBarWidth,
                                              new[] { Color.FromArgb(255, 240, 240, 240), Color.FromArgb(80, 80, 80) },
                                              Color.FromArgb(82, 194, 255), 2, DashStyle.Solid);
            Palette.IconBarHeight = IconBarHeight;
            Controls.Add(Palette);

            this.Palette.AutoInspectionChoiceMade += new EventHandler(this.PaletteAutoInspectionChoiceMade);
            this.Palette.InspectedSelectionChanged += new EventHandler(this.PaletteInspectedSelectionChanged);
            this.Palette.BeforeInspectSelection += new EventHandler(this.PaletteBeforeInspectSelection);
        }

        private void PaletteBeforeInspectSelection(object sender, EventArgs e)
        {
            if (Palette.DisplayItems.Count == 0)
            {
                return;
            }

            if (Palette.DisplayItems.Count <= 2)
            {
                return;
            }
            var ba = new List<PaintItemFilterable>();
            foreach (PaintItemFilterable si in Palette.SelectedItems)
            {
                ba.Add(si);
            }

            Palette.ClearSelection();

            // sorts items in order of the display index
            ba.Sort(_comparer);
            foreach (var selitm in ba)
            {
                selitm.Selected = true;
            }
        }

        private void PaletteAutoInspectionChoiceMade(object sender, EventArgs e)
        {
            if (ChoiceMade != null)
            {
                ChoiceMade.Invoke(this, new PaintItemSelectedEventArgs(Palette.FocusedItem as PaintItemFilterable));
            }
        }

        private void PaletteInspectedSelectionChanged(object sender, EventArgs e)
        {
            Palette.PaintSize = Palette.Inspection ? PaintSizeInspect : PaintSizeNormal;
            Palette.AlternatingInfoColors = Palette.Inspection;
            Palette.InfoLinesDisplayed = Palette.Inspection ? MaxInfoLinesDisplayed : InfoLinesDisplayed;
            Palette.ClearSelection();
            if (InspectedSelectionChanged != null)
            {
                InspectedSelectionChanged.Invoke(this, e);
            }
            if (Palette.DisplayItems.Count == 0)
            {
                return;
            }

            // Fix for the corrupted first item when a one item list rises to two on inspection
            if (Palette.SubsetCount == 0 && !_firstSelected)
            {
                Palette.DisplayItems[0].Selected = false;
            }
        }

        /// <summary>
        /// Sets the palette into inspection mode;
        /// * The inspect method of the selection performs sorting (custom or not custom)
        /// </summary>
        /// <param name="inspection">true - to inspect; false - to HideResults </param>
        public virtual void Inspect(bool inspection)
        {
            if (inspection)
            {
                Palette.InspectSelection(true, false);
                return;
            }


            Palette.RevertInspection();
        }

        /// <summary>
        /// Clears list of items;
        /// </summary>
        public void ClearItems()
        {
            _paintItems.Clear();
        }

        /// <summary>
        /// Add a paint item;
        /// </summary>
        /// <param name="imitation">An imitation to add as palette item;</param>
        public void Add(Imitation imitation)
        {
            var icons = RenderIcons(imitation);
            var info = RenderInfo(imitation);

            if (!imitation.IsEffect)
            {
                ReflectionMeasurement panelmeasurement = null;
                if(imitation.Panel.Measurement[5] == null)
                {
                    panelmeasurement = TccMeasurement(imitation.Panel.Measurement[11].ToArray(),
                                                             imitation.Panel.Measurement[6].ToArray(),
                                                             imitation.Panel.Measurement[10].ToArray());
                }
                else
                {
                    panelmeasurement = TccMeasurement(imitation.Panel.Measurement[5].ToArray(),
                                                             imitation.Panel.Measurement[5].ToArray(),
                                                             imitation.Panel.Measurement[5].ToArray());
                }

                // Construct the measurement
                var standardmeasurement = new AM3ReflectionMeasurement(
                    new ReflectionCurve[]
                        {
                            new TCC10nmRC(panelmeasurement.Geometries[0]),
                            new TCC10nmRC(panelmeasurement.Geometries[1]),
                            new TCC10nmRC(panelmeasurement.Geometries[2])
                        });

                // the diffuse 8 coarseness measurement
                var coarsenessmeasurement =
                    new Diffuse8ReflectionMeasurement(
                        new TCC10nmRC(global::BRAMENEX.LANTALIA.Common.MeasurementConversion.AM3ToDiffuse8(panelmeasurement).Geometries[0]));

                var paintimitation = new PaintMeasurement(standardmeasurement, coarsenessmeasurement,
                                                          AM3Face, AM3Flop, 0,
                                                          null, (uint)_randomMt.Next(1000));

                var paintItem = new PaintItemFilterable(imitation, paintimitation, info.Split(InfoSplit), icons,
                                                     ColorType.Standard, string.Empty, PaintItem.ItemType.Blowup);
                _paintItems.Add(paintItem);
                return;
            }

            // Construct a blowup measurement
            var blowuppanelmeasurement = TccMeasurement(imitation.Panel.Measurement[11].ToArray(),
                                                 imitation.Panel.Measurement[6].ToArray(),
                                                 imitation.Panel.Measurement[10].ToArray());

            var blowupmeasurement = new AM3ReflectionMeasurement(
                new ReflectionCurve[]
                    {
                        new TCC10nmRC(blowuppanelmeasurement.Geometries[0]),
                        new TCC10nmRC(blowuppanelmeasurement.Geometries[1]),
                        new TCC10nmRC(blowuppanelmeasurement.Geometries[2])
                    });
            var blowupcoarsenessmeasurement =
                new Diffuse8ReflectionMeasurement(
                    new TCC10nmRC(global::BRAMENEX.LANTALIA.Common.MeasurementConversion.AM3ToDiffuse8(blowuppanelmeasurement).Geometries[0]));
            var coarseness = imitation.Panel.Measurement.DiffuseCoarseness;
            var flakemeasurement = new Dictionary<Geometry, double>(3)
                {
                    {BmGlint25, imitation.Panel.Measurement.Glint25},
                    {BmGlint45, imitation.Panel.Measurement.Glint45},
                    {BmGlint75, imitation.Panel.Measurement.Glint75}
                };
            var itemtype = double.IsNaN(imitation.Panel.Measurement.Glint25) ||
                           double.IsNaN(imitation.Panel.Measurement.Glint45) ||
                           double.IsNaN(imitation.Panel.Measurement.Glint75)
                               ? PaintItem.ItemType.BlowupNoFlake
                               : PaintItem.ItemType.Blowup;
            var paintimitation2 = new PaintMeasurement(blowupmeasurement, blowupcoarsenessmeasurement,
                                                  AM3Face, AM3Flop, coarseness,
                                                  flakemeasurement, (uint)_randomMt.Next(1000));
            var imtype = imitation.FormulaType != null && imitation.FormulaType.ToUpper().Contains("PEARL")
                             ? ColorType.Pearl
                             : ColorType.FactorySolidEfct;
            var paintItem2 = new PaintItemFilterable(imitation, paintimitation2, info.Split(InfoSplit), icons,
                                                  imtype, string.Empty, itemtype);
            _paintItems.Add(paintItem2);
        }

        /// <summary>
        /// Refreshes the palette according to the filtered list;
        /// </summary>
        public void RefreshPalette()
        {
            Palette.BeginUpdate();
            Palette.Items.Clear();
            _paintItems.Sort(Comparer);
            foreach (var paintItem in _paintItems)
            {
                if (paintItem.Visible)
                {
                    Palette.Items.Add(paintItem);
                }
            }
            Palette.EndUpdate();
        }
        /// <summary>
        /// Sets visbile status of the item;
        /// </summary>
        /// <param name="filtered">Filtered collection of imitations.</param>
        public void FilterItems(IEnumerable<Imitation> filtered)
        {
            var filteredlist = new List<Imitation>(filtered);
            foreach (var item in _paintItems)
            {
                item.Visible = filteredlist.Contains(item.Imitation);
            }

            RefreshPalette();
        }

        /// <summary>
        /// Returns CR.TCC measurement from the data;
        /// Method is a help mathot for the referencing multiple CR.TCC dlls;
        /// </summary>
        /// <param name="g25">25 degree flake</param>
        /// <param name="g45">45 degree flake (equals 45/-20 degree reflectance - use for AM3)</param>
        /// <param name="g110">75 degree flake (equals 45/65 reflectance - use for AM3)</param>
        /// <returns></returns>
        private static ReflectionMeasurement TccMeasurement(double[] g25, double[] g45, double[] g110)
        {
            var reflectanceMeasurement = new ReflectionMeasurement("-", "-", "-");
            {
                reflectanceMeasurement.Geometries.Add(45, -20).ReflectionValues.Add(TRange.Default10nm, g25);
                reflectanceMeasurement.Geometries.Add(45, 0).ReflectionValues.Add(TRange.Default10nm, g45);
                reflectanceMeasurement.Geometries.Add(45, 65).ReflectionValues.Add(TRange.Default10nm, g110);
            }
            return reflectanceMeasurement;
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // PaintPaletteCovaselControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            this.MinimumSize = new System.Drawing.Size(150, 200);
            this.Name = "PaintPaletteCovaselControl";
            this.Size = new System.Drawing.Size(350, 450);
            this.ResumeLayout(false);

        }

        #endregion
        /// <summary>
        /// Clean up any resources being used;
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}

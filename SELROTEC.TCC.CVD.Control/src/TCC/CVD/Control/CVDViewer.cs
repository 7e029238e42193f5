/*
 * A colour variant descriptor view that keeps a standard colour, an ordered list of variants, the
 * set of variants the user discarded and the selected colour, all shared by the members below. The
 * setters and Add methods only store data; Render asks CVDCalculation to describe each measured
 * variant against the measured standard, then rebuilds the variant controls, the chip strip and
 * the table from that state. Selection comes from table rows, chip clicks, variant select buttons
 * and the variant selector, all funnelled through Select, which marks the matching table row and
 * raises SelectionChanged. The filter panel hides rows and variant controls whose descriptions
 * fail its criteria.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using SELROTEC.TCC.CVD.Common;
using SELROTEC.TCC.CVD.Control.SpannedDataGridView;
using SELROTEC.TCC.CVD.Facade;
using SELROTEC.TCC.Engines.Rendering;

namespace SELROTEC.TCC.CVD.Control
{
    /// <summary>
    /// The colour variant descriptor view wrapped by <see cref="ComCVDViewer"/>: a standard and its
    /// variants, described against the standard by the CVD facade. It shows rendered chips
    /// (<see cref="ImageLayout"/> with <see cref="Mosaic"/> tiles), one <see cref="VariantControl"/>
    /// per measured colour (keep / discard inspection, select button), a table of all colours as
    /// text (<see cref="ViewMode.NARRATIVE"/>) or descriptor icons (<see cref="ViewMode.SYMBOL"/>),
    /// and a <see cref="FilterControlTriState"/> that hides variants by their descriptors.
    /// Changes of standard, variants or texts show after <see cref="Render"/>.
    /// </summary>
    public class CVDViewer : UserControl
    {
        /// <summary>
        /// SelectionChanged follows every change made through Select or a table click;
        /// SelectionMade only follows a table row double-click or a variant control's select
        /// button.
        /// </summary>
        public event EventHandler SelectionChanged;
        public event EventHandler SelectionMade;
        public event EventHandler FilteringChanged;

        /// <summary>
        /// Chip size in pixels; chips are laid out left to right with 4 pixel gaps, and the chip
        /// strip is 8 pixels taller to leave a 4 pixel margin above and below.
        /// </summary>
        private const int ChipWidth = 96, ChipHeight = 64;

        /// <summary>
        /// Variants stay in the order they were added; the index used by GetVariantAt,
        /// GetVariantFormula and SelectVariantByIndex is the position in this list.
        /// </summary>
        private readonly List<CVDColor> variants = new List<CVDColor>();
        /// <summary>
        /// Discarded variants lose their variant control and are left out of the variant selector,
        /// but they keep their table row.
        /// </summary>
        private readonly HashSet<CVDColor> discarded = new HashSet<CVDColor>();
        /// <summary>
        /// Null while no standard is set; the selected colour is either this standard, a variant,
        /// or null.
        /// </summary>
        private CVDColor standard;
        private CVDColor selected;
        /// <summary>
        /// Set while this code changes the table selection itself, so table_SelectionChanged does
        /// not treat those changes as user clicks.
        /// </summary>
        private bool updating;

        private readonly ToolTip tips = new ToolTip();
        private readonly CheckBox spotLight = new CheckBox { Appearance = Appearance.Button, Text = "\u2600", Width = 28, Dock = DockStyle.Left };
        /// <summary>
        /// The slider runs from 5 to 20 and is divided by 10 for the renderer's optical brightener,
        /// so the range is 0.5 to 2.0 and the default is 1.0.
        /// </summary>
        private readonly TrackBar brightness = new TrackBar { Minimum = 5, Maximum = 20, Value = 10, TickStyle = TickStyle.None, Width = 120, Dock = DockStyle.Left };
        private readonly ImageLayout chips = new ImageLayout { Dock = DockStyle.Top, Height = ChipHeight + 8 };
        private readonly FlowLayoutPanel variantPanel = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 265, AutoScroll = true, WrapContents = false };
        private readonly DataGridViewEx table = new DataGridViewEx
        {
            Dock = DockStyle.Fill, EditMode = DataGridViewEditMode.EditProgrammatically, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
        };
        /// <summary>
        /// Hidden until ShowFilterVariant is called; the close button hides it again.
        /// </summary>
        private readonly Panel filterPanel = new Panel { Dock = DockStyle.Right, Width = 420, Visible = false };
        private readonly FilterControlTriState filter = new FilterControlTriState { Dock = DockStyle.Fill };
        private readonly Button closeFilter = new Button { Dock = DockStyle.Right, Width = 100 };
        private readonly Button clearFilter = new Button { Dock = DockStyle.Right, Width = 100 };

        public CVDViewer()
        {
            // Defaults to the thread's culture; Render passes it to CVDCalculation and AddRow uses
            // it to format the significant angle.
            Culture = Thread.CurrentThread.CurrentCulture;
            VersionMixesHeaderText = "Times Mixed";
            FaceHeaderText = "Face";
            FlopHeaderText = "Flop";
            DocumentHeaderText = "Documentation";
            ColorScalaProHeaderText = "ColorScala Pro";
            ColorMapHeaderText = "Color Map";
            LightnessHeaderText = "Lightness";
            ChromaHeaderText = "Colorfulness";
            HueHeaderText = "Color direction";
            TextureHeaderText = "Coarseness";
            NonVisualizedVariantHeaderText = "Non Visual description";
            SignificantAngleHeaderText = "Most significant angle";
            CloseFilterText = "Close";
            ClearFilterText = "Clear";
            SpotLightTooltip = "Spot light";
            BrightnessSliderTooltip = "Brightness";
            CancelButtonText = "Cancel";
            UninspectedVariantsCaption = "Variants";
            UninspectedVariantsMessage = "Not all variants have been inspected. Continue?";

            var toolbar = new Panel { Dock = DockStyle.Top, Height = 28 };
            toolbar.Controls.Add(brightness);
            toolbar.Controls.Add(spotLight);
            var filterButtons = new Panel { Dock = DockStyle.Bottom, Height = 26 };
            filterButtons.Controls.Add(clearFilter);
            filterButtons.Controls.Add(closeFilter);
            filterPanel.Controls.Add(filter);
            filterPanel.Controls.Add(filterButtons);
            table.DefaultCellStyle.NullValue = null;

            // Docking goes from the last added control to the first: toolbar, chips and variant
            // controls on top, the filter on the right, the table fills the rest.
            Controls.Add(table);
            Controls.Add(filterPanel);
            Controls.Add(variantPanel);
            Controls.Add(chips);
            Controls.Add(toolbar);
            Size = new Size(800, 600);

            spotLight.CheckedChanged += (s, e) => RenderChips();
            brightness.ValueChanged += (s, e) => RenderChips();
            // Keeps background section 0 as large as the strip after a resize; the chip sections
            // keep their positions.
            chips.Resize += (s, e) => { if (chips.Sections.Count > 0) chips.Sections[0].SetArea(0, 0, chips.Width, chips.Height); };
            chips.MouseClick += chips_MouseClick;
            table.SelectionChanged += table_SelectionChanged;
            // Header clicks (row index -1) and the untagged non-visual header row are ignored; the
            // first click of the double-click has already made the row the selection.
            table.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0 && table.Rows[e.RowIndex].Tag != null) OnSelectionMade(); };
            // A changed description reapplies the filter, and a reset passes null, which makes
            // every variant visible again.
            filter.DescriptionChanged += (s, e) => ApplyFilter(e);
            filter.Reset += (s, e) => ApplyFilter(null);
            closeFilter.Click += (s, e) => filterPanel.Visible = false;
            clearFilter.Click += (s, e) => filter.ResetFilter();
        }

        #region Properties

        public CultureInfo Culture { get; set; }

        public ViewMode ControlViewMode { get; set; }

        public string VersionMixesHeaderText { get; set; }
        public string FaceHeaderText { get; set; }
        public string FlopHeaderText { get; set; }
        public string DocumentHeaderText { get; set; }
        public string ColorScalaProHeaderText { get; set; }
        public string ColorMapHeaderText { get; set; }
        public string LightnessHeaderText { get; set; }
        public string ChromaHeaderText { get; set; }
        public string HueHeaderText { get; set; }
        public string TextureHeaderText { get; set; }
        public string NonVisualizedVariantHeaderText { get; set; }
        public string SignificantAngleHeaderText { get; set; }
        public string CloseFilterText { get; set; }
        public string ClearFilterText { get; set; }
        public string SpotLightTooltip { get; set; }
        public string BrightnessSliderTooltip { get; set; }
        public string CancelButtonText { get; set; }
        public string UninspectedVariantsCaption { get; set; }
        public string UninspectedVariantsMessage { get; set; }

        /// <summary>
        /// Variants can be inspected (kept or discarded) when a measured standard describes at least
        /// one measured variant.
        /// </summary>
        public bool CanInspectVariants
        {
            get { return IsVisualized(standard) && variants.Any(IsVisualized); }
        }

        /// <summary>The code of the selected standard or variant, or null.</summary>
        public string SelectedItem
        {
            get { return selected == null ? null : selected.FenbelixCode; }
        }

        public int VariantCount
        {
            get { return variants.Count; }
        }

        private bool EffectMode
        {
            // An effect (face and flop) layout needs a measured standard that is not solid; a
            // missing or unmeasured standard gives the solid layout. This flag decides the table
            // columns, the chip display style, the filter's SolidMode and whether the flop
            // criterion is checked.
            get { return IsVisualized(standard) && !standard.Measurement.IsSolid; }
        }

        #endregion

        #region Standard and variants

        public void SetStandard(string fenbelixCode, string documentation1, string documentation2, int timesMixed)
        {
            // Replacing disposes the previous standard; nothing is redrawn until Render.
            ReplaceStandard(new CVDColor(fenbelixCode, null, documentation1, documentation2, timesMixed, CVDColorType.NonVisualized));
        }

        public void SetStandard(CVDFacadeMeasurement measurement, string fenbelixCode, string documentation1, string documentation2, int timesMixed, Dictionary<string, string> formula)
        {
            ReplaceStandard(new CVDColor(fenbelixCode, measurement, documentation1, documentation2, timesMixed, CVDColorType.Visualized, formula));
        }

        public void AddVisualizedVariant(CVDFacadeMeasurement measurement, string fenbelixCode, string documentation1, string documentation2, int timesMixed, Dictionary<string, string> formula)
        {
            // Appends without redrawing, so the new variant is described and shown only after
            // Render.
            variants.Add(new CVDColor(fenbelixCode, measurement, documentation1, documentation2, timesMixed, CVDColorType.Visualized, formula));
        }

        public void AddNonVisualizedVariant(string fenbelixCode, string documentation1, string documentation2, int timesMixed)
        {
            variants.Add(new CVDColor(fenbelixCode, null, documentation1, documentation2, timesMixed, CVDColorType.NonVisualized));
        }

        public string GetStandard()
        {
            return standard == null ? null : standard.FenbelixCode;
        }

        public Dictionary<string, string> GetStandardFormula()
        {
            return standard == null ? null : standard.Formula;
        }

        public void SetStandardFormula(Dictionary<string, string> formula)
        {
            // Needs a standard: with none set, the dereference throws NullReferenceException.
            standard.Formula = formula;
        }

        public string GetVariantAt(int index)
        {
            // An index outside the list throws ArgumentOutOfRangeException from the list indexer.
            return variants[index].FenbelixCode;
        }

        public Dictionary<string, string> GetVariantFormula(int index)
        {
            return variants[index].Formula;
        }

        public void SetVariantFormula(int index, Dictionary<string, string> formula)
        {
            variants[index].Formula = formula;
        }

        public void ClearVariants()
        {
            // Only a selected variant is dropped from the selection; a selected standard stays
            // selected.
            if (variants.Contains(selected))
                selected = null;
            foreach (var variant in variants)
                variant.Dispose();
            variants.Clear();
            // Discard state is dropped with the variants; the table and variant controls still
            // show the old colours until Render.
            discarded.Clear();
        }

        /// <summary>Empties the viewer: no standard, no variants, no filter, narrative view.</summary>
        public void ResetToDefault()
        {
            // Variants go first, then the standard, so both selection checks run before the view
            // is redrawn empty by Render.
            ClearVariants();
            ReplaceStandard(null);
            ControlViewMode = ViewMode.NARRATIVE;
            filterPanel.Visible = false;
            filter.ResetFilter();
            Render();
        }

        private void ReplaceStandard(CVDColor color)
        {
            // The old standard is disposed first; the reference comparison with selected still
            // works on the disposed object.
            if (standard != null)
                standard.Dispose();
            if (selected == standard)
                selected = null;
            standard = color;
        }

        private static bool IsVisualized(CVDColor color)
        {
            // A colour counts as measured only with both the Visualized type and a measurement; a
            // Visualized colour without measurement is listed with the non-visual variants.
            return color != null && color.CVDColorVisualizationType == CVDColorType.Visualized && color.Measurement != null;
        }

        #endregion

        #region Selection

        public void SelectStandard()
        {
            Select(standard);
        }

        public void SelectVariantByIndex(int index)
        {
            Select(variants[index]);
        }

        public void SelectVariantByName(string variantName)
        {
            // Only the requested name is trimmed, and the stored codes are compared exactly; no
            // match gives null, which Select ignores. A null name throws on Trim.
            Select(variants.FirstOrDefault(v => v.FenbelixCode == variantName.Trim()));
        }

        private void Select(CVDColor color)
        {
            // A null colour, such as a missing standard, leaves the selection unchanged and raises
            // no event.
            if (color == null)
                return;
            selected = color;
            // Rows hidden by the filter are not highlighted, but the colour still becomes the
            // selection and the event is raised, even when it was already selected.
            updating = true;
            table.ClearSelection();
            foreach (DataGridViewRow row in table.Rows)
                if (row.Tag == color && row.Visible)
                    row.Selected = true;
            updating = false;
            OnSelectionChanged();
        }

        private void table_SelectionChanged(object sender, EventArgs e)
        {
            // Ignores changes made by this code, an empty selection and the non-visual header row,
            // whose Tag is null.
            if (updating || table.SelectedRows.Count == 0 || !(table.SelectedRows[0].Tag is CVDColor))
                return;
            selected = (CVDColor)table.SelectedRows[0].Tag;
            OnSelectionChanged();
        }

        private void chips_MouseClick(object sender, MouseEventArgs e)
        {
            // Section 0 is the background; the others hold the chips in the order of chipColors.
            for (int i = 1; i < chips.Sections.Count; i++)
                if (chips.Sections[i].Area.Contains(e.Location))
                    Select(chipColors[i - 1]);
        }

        private void OnSelectionChanged()
        {
            if (SelectionChanged != null)
                SelectionChanged(this, EventArgs.Empty);
        }

        private void OnSelectionMade()
        {
            if (SelectionMade != null)
                SelectionMade(this, EventArgs.Empty);
        }

        /// <summary>
        /// Lets the user pick one of the variants not discarded. With variants still uninspected the
        /// user is asked first. Returns the chosen code, or null when cancelled.
        /// </summary>
        public string OpenVariantSelector()
        {
            // The question is asked only when inspection is possible and some measured variant has
            // been neither kept nor discarded; Cancel returns null without opening the list.
            if (CanInspectVariants && variants.Any(v => IsVisualized(v) && !v.Inspected)
                && MessageBox.Show(this, UninspectedVariantsMessage, UninspectedVariantsCaption, MessageBoxButtons.OKCancel) != DialogResult.OK)
                return null;

            using (var form = new Form { Text = DocumentHeaderText, Size = new Size(300, 400), StartPosition = FormStartPosition.CenterParent })
            {
                var list = new ListBox { Dock = DockStyle.Fill };
                // The list offers every non-discarded variant, measured or not, as its ListBox
                // text.
                list.Items.AddRange(variants.Where(v => !discarded.Contains(v)).Cast<object>().ToArray());
                var buttons = new Panel { Dock = DockStyle.Bottom, Height = 28 };
                var ok = new Button { Text = "OK", Dock = DockStyle.Right, DialogResult = DialogResult.OK };
                var cancel = new Button { Text = CancelButtonText, Dock = DockStyle.Right, DialogResult = DialogResult.Cancel };
                buttons.Controls.Add(ok);
                buttons.Controls.Add(cancel);
                form.Controls.Add(list);
                form.Controls.Add(buttons);
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                list.DoubleClick += (s, e) => form.DialogResult = DialogResult.OK;
                // OK without a chosen item also returns null; a choice raises SelectionChanged
                // through Select but not SelectionMade.
                if (form.ShowDialog(this) != DialogResult.OK || list.SelectedItem == null)
                    return null;
                var chosen = (CVDColor)list.SelectedItem;
                Select(chosen);
                return chosen.FenbelixCode;
            }
        }

        #endregion

        #region Filter

        public void ShowFilterVariant()
        {
            filterPanel.Visible = true;
            filterPanel.BringToFront();
        }

        public void ResetFilter()
        {
            filter.ResetFilter();
        }

        /// <summary>
        /// Shows only the described variants that match every criterion of the filter (face, and
        /// flop for effect colours); null shows all. Variants without description stay visible.
        /// </summary>
        private void ApplyFilter(DescriptorChangedEventArgs e)
        {
            // Clearing the current cell first keeps the grid's current cell off rows that are
            // about to be hidden.
            table.CurrentCell = null;
            // Only variants described by Render are filtered; variants without a result keep their
            // current visibility.
            foreach (var variant in variants.Where(v => v.Result != null))
            {
                // && binds before ||: with no filter every variant is visible, otherwise the face
                // must match and, in effect mode, the flop too.
                bool visible = e == null
                    || Matches(e.FaceDescription, variant.Result.FaceColorDifference, variant.Result.FaceTextureDifference)
                    && (!EffectMode || Matches(e.FlopDescription, variant.Result.FlopColorDifference, variant.Result.FlopTextureDifference));
                foreach (DataGridViewRow row in table.Rows)
                    if (row.Tag == variant)
                        row.Visible = visible;
                foreach (VariantControl control in variantPanel.Controls)
                    if (control.Color == variant)
                        control.Visible = visible && !discarded.Contains(variant);
            }
            if (FilteringChanged != null)
                FilteringChanged(this, EventArgs.Empty);
        }

        private static bool Matches(DescriptorClass filter, Descriptors description, Texture texture)
        {
            // Each criterion is a flag set where null means any value; otherwise the description
            // must share at least one flag, so a filter with two lightness levels set accepts a
            // description at either level.
            if (filter.Lightness.HasValue && (filter.Lightness.Value & description.LightnessLevel) == 0)
                return false;
            if (filter.Chroma.HasValue && (filter.Chroma.Value & description.ColorAmountLevel) == 0)
                return false;
            if (filter.Texture.HasValue && (filter.Texture.Value & texture) == 0)
                return false;
            // An empty hue list accepts every hue direction.
            return filter.HueDirections.Count == 0 || filter.HueDirections.Contains(HueGroup(description.HueDirectionLevel));
        }

        /// <summary>The hue filter names the slight step of each direction: RR counts as R.</summary>
        private static HueDirection HueGroup(HueDirection hue)
        {
            // Every value other than N is folded onto the odd value of its pair: 1 and 2 both give
            // 1, 3 and 4 both give 3.
            return hue == HueDirection.N ? hue : (HueDirection)(((int)hue - 1) / 2 * 2 + 1);
        }

        #endregion

        #region Render

        /// <summary>
        /// Filled by RenderChips in section order and read by chips_MouseClick to map a clicked
        /// section back to its colour.
        /// </summary>
        private readonly List<CVDColor> chipColors = new List<CVDColor>();

        /// <summary>
        /// Describes the measured variants against the measured standard and rebuilds the chips,
        /// the variant controls and the table.
        /// </summary>
        public void Render()
        {
            ApplyTexts();
            var visualized = variants.Where(IsVisualized).ToList();
            // Differences are computed only with a measured standard and at least one measured
            // variant; the results come back in the order of the visualized list, so results[i]
            // belongs to visualized[i].
            if (IsVisualized(standard) && visualized.Count > 0)
            {
                var results = new CVDCalculation(standard.Measurement, Culture).CalculateDifference(visualized.Select(v => v.Measurement).ToList());
                for (int i = 0; i < visualized.Count; i++)
                    visualized[i].SetResult(results[i]);
            }
            // The filter's mode follows the same EffectMode flag that ApplyFilter uses to decide
            // whether the flop criterion counts.
            filter.SolidMode = !EffectMode;

            variantPanel.SuspendLayout();
            // The controls are copied to a list first, because disposing a child control removes
            // it from the collection being looped over.
            foreach (System.Windows.Forms.Control control in variantPanel.Controls.Cast<System.Windows.Forms.Control>().ToList())
                control.Dispose();
            variantPanel.Controls.Clear();
            if (IsVisualized(standard))
                variantPanel.Controls.Add(new VariantControl(EffectMode, true) { Color = standard, Tips = tips });
            foreach (var variant in visualized)
            {
                var control = new VariantControl(EffectMode) { Color = variant, Tips = tips, Visible = !discarded.Contains(variant) };
                var color = variant;
                // The select button selects this variant and also raises SelectionMade.
                control.select.Click += (s, e) => { Select(color); OnSelectionMade(); };
                control.keep.Click += (s, e) => color.Inspected = true;
                // Discarding counts as inspecting and hides the control at once; the variant keeps
                // its table row.
                control.discard.Click += (s, e) => { color.Inspected = true; discarded.Add(color); control.Visible = false; };
                variantPanel.Controls.Add(control);
            }
            variantPanel.ResumeLayout();

            RenderChips();
            FillTable();
        }

        private void ApplyTexts()
        {
            filter.TextFace = FaceHeaderText;
            filter.TextFlop = FlopHeaderText;
            filter.TextLightness = LightnessHeaderText;
            filter.TextChroma = ChromaHeaderText;
            filter.TextHue = HueHeaderText;
            filter.TextTexture = TextureHeaderText;
            closeFilter.Text = CloseFilterText;
            clearFilter.Text = ClearFilterText;
            tips.SetToolTip(spotLight, SpotLightTooltip);
            tips.SetToolTip(brightness, BrightnessSliderTooltip);
        }

        /// <summary>
        /// Renders a small chip of each measured colour (face and flop for effect colours) under
        /// D65, or the sun gun with the spot light on, and tiles it with a mosaic over its section.
        /// </summary>
        private void RenderChips()
        {
            // The strip is rebuilt from scratch on each call, so spot light and brightness changes
            // rerender every chip.
            chips.Clear();
            chipColors.Clear();
            var background = new Bitmap(16, 16);
            using (var g = Graphics.FromImage(background))
                g.Clear(BackColor);
            chips.AddSection(0, 0, chips.Width, chips.Height, true, background);

            // The standard comes first when measured, then the measured variants in list order; a
            // colour's GridIndex i matches chip section i + 1.
            var colors = new[] { standard }.Concat(variants).Where(IsVisualized).ToList();
            if (colors.Count == 0)
                return;
            // The spot light switches the scene's illuminant from D65 to SunGunLow.
            var renderer = new PaintRenderer(new Scene(ChipWidth, ChipHeight, 20, 100, 96, spotLight.Checked ? MixableIlluminant.SunGunLow : MixableIlluminant.D65));
            renderer.OpticalBrightener = brightness.Value / 10.0;
            var effect = EffectMode;
            for (int i = 0; i < colors.Count; i++)
            {
                var color = colors[i];
                color.GridIndex = i;
                color.GridImage = renderer.Render(ChipWidth / 2, ChipHeight, color.PaintMeasurement, 0.5,
                    effect ? DisplayStyle.FaceFlopSmooth : DisplayStyle.Face, effect ? TextureOptions.Full : TextureOptions.None);
                // Chips start at x = 4 + i * 100: the first at 4, the second at 104, the third at
                // 204, each 96 by 64 pixels.
                chips.AddSection(4 + i * (ChipWidth + 4), 4, ChipWidth, ChipHeight, false, color.GridImage,
                    new[] { new Mosaic(0, 0, -1, -1, i, MosaicOptions.All, MosaicOptions.None) });
                chipColors.Add(color);
            }
        }

        private void FillTable()
        {
            // Set for the whole rebuild so that clearing and reselecting rows cannot change the
            // selected colour through table_SelectionChanged.
            updating = true;
            table.Rows.Clear();
            table.Columns.Clear();
            bool symbol = ControlViewMode == ViewMode.SYMBOL;
            var effect = EffectMode;
            // Column layout: code and times mixed, then in symbol mode four descriptor columns for
            // the face, four more for the flop and a significant angle column for effect colours,
            // or in narrative mode a face column and, for effects, a flop column, then two
            // documentation columns. An effect colour in symbol mode gives 13 columns; a solid one
            // in narrative mode gives 5.
            AddColumn("", false);
            AddColumn(VersionMixesHeaderText, false);
            if (symbol)
            {
                foreach (var angle in effect ? new[] { FaceHeaderText, FlopHeaderText } : new[] { FaceHeaderText })
                    foreach (var header in new[] { LightnessHeaderText, ChromaHeaderText, HueHeaderText, TextureHeaderText })
                        AddColumn(angle + " " + header, true);
                if (effect)
                    AddColumn(SignificantAngleHeaderText, false);
            }
            else
            {
                AddColumn(FaceHeaderText, false);
                if (effect)
                    AddColumn(FlopHeaderText, false);
            }
            // Trim removes the leading space when the documentation header text is empty.
            AddColumn((DocumentHeaderText + " " + ColorScalaProHeaderText).Trim(), false);
            AddColumn((DocumentHeaderText + " " + ColorMapHeaderText).Trim(), false);

            // The standard row is added even without a measurement; in that case its descriptor
            // cells stay empty because it has no result.
            if (standard != null)
                AddRow(standard, symbol, effect);
            foreach (var variant in variants.Where(IsVisualized))
                AddRow(variant, symbol, effect);
            // A header row with the non-visual caption in its first cell separates the unmeasured
            // variants; it has no Tag, so it can never become the selection.
            if (variants.Any(v => !IsVisualized(v)))
            {
                int index = table.Rows.Add();
                table.Rows[index].Cells[0].Value = NonVisualizedVariantHeaderText;
                table.Rows[index].ReadOnly = true;
                foreach (var variant in variants.Where(v => !IsVisualized(v)))
                    AddRow(variant, false, false);
            }
            table.ClearSelection();
            foreach (DataGridViewRow row in table.Rows)
                row.Selected = row.Tag != null && row.Tag == selected;
            updating = false;
        }

        private void AddColumn(string header, bool image)
        {
            DataGridViewColumn column = image ? (DataGridViewColumn)new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom } : new DataGridViewTextBoxColumn();
            column.HeaderText = header;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            table.Columns.Add(column);
        }

        private void AddRow(CVDColor color, bool symbol, bool effect)
        {
            var cells = new List<object> { color.FenbelixCode, color.VariantMixes };
            var r = color.Result;
            if (symbol)
            {
                // Four nulls keep the columns aligned when the colour has no description.
                cells.AddRange(r == null ? new object[4] : new object[] { color.FaceLightness, color.FaceChroma, color.FaceHue, color.FaceTexture });
                if (effect)
                {
                    cells.AddRange(r == null ? new object[4] : new object[] { color.FlopLightness, color.FlopChroma, color.FlopHue, color.FlopTexture });
                    // The significant angle is shown as text through its TypeConverter in the
                    // viewer's culture.
                    cells.Add(r == null ? null : TypeDescriptor.GetConverter(typeof(SignificantAngle)).ConvertToString(null, Culture, color.SignificantAngleDifference));
                }
            }
            else if (color.CVDColorVisualizationType == CVDColorType.Visualized)
            {
                cells.Add(color.FaceDifference);
                if (effect)
                    cells.Add(color.FlopDifference);
            }
            // Pads up to the two documentation columns: an effect table in narrative mode has 6
            // columns, so an unmeasured variant's 2 cells are padded to 4 before its two
            // documentation numbers.
            while (cells.Count < table.ColumnCount - 2)
                cells.Add(null);
            cells.Add(color.ColorScalaProNr);
            cells.Add(color.ColorMapNr);
            int index = table.Rows.Add(cells.ToArray());
            // The Tag links the row to its colour for selection, filtering and double-click.
            table.Rows[index].Tag = color;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Releases the colours and the tooltip; base.Dispose then disposes the child
                // controls.
                ClearVariants();
                ReplaceStandard(null);
                tips.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

/*
 * Wraps a PaintPalette control in a COM-visible UserControl so that a COM host can configure it,
 * fill it with paint items and receive its selection events. The constructor creates the palette,
 * applies display defaults and subscribes to three palette events, which are forwarded as
 * string-carrying events declared for the COM event source interface. Most properties translate
 * between COM-friendly strings or numbers and the palette's typed values: colors through
 * ColorTranslator's HTML form, sizes and paddings through comma-separated integers, and modes
 * through enum names. The Add methods take flat lists of reflectance values per geometry, pack
 * them into measurement objects, derive a Diffuse8 measurement by conversion and append a
 * PaintItem to the palette's Items. Icons are loaded from image files into one ImageList that the
 * first AddIcon call creates and shares with the palette, and that ClearIcons or Dispose releases.
 */
namespace SELROTEC.TCC.Engines.Rendering.UI {
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Windows.Forms;
    using BRAMENEX.LANTALIA.Common;
    using BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition;

    /// <summary>
    /// Exposes only the default IComPaintPalette interface to COM, with no generated class
    /// interface, and publishes IComPaintPaletteEvents as the outgoing event interface; the ProgId
    /// is the name a host uses to create the control.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None),
        Guid("DF071220-1736-4F2F-B1DB-851D2783FC14"),
        ProgId("CoD.ComPaintPalette"),
        ComDefaultInterface(typeof(IComPaintPalette)),
        ComSourceInterfaces(typeof(IComPaintPaletteEvents))]
    [ComVisible(true)]
    public class ComPaintPalette : UserControl, IComPaintPalette, IObjectSafety {
        /// <summary>
        /// The single child control; every property and method below reads or writes it, so it must
        /// exist from the constructor on.
        /// </summary>
        private PaintPalette palette;
        /// <summary>
        /// Null until the first AddIcon call and again after ClearIcons; while set, the same
        /// ImageList is assigned to palette.IconList, so the field and that property must be
        /// changed together.
        /// </summary>
        private ImageList icons;

        #region IObjectSafety

        /// <summary>
        /// Reports the same flag value, 1 | 2 (that is 3), as both supported and enabled for every
        /// interface ID and returns 0; the iid argument is not examined.
        /// </summary>
        public long GetInterfaceSafetyOptions(ref Guid iid, out int pdwSupportedOptions, out int pdwEnabledOptions) {
            pdwSupportedOptions = (1 | 2);
            pdwEnabledOptions = pdwSupportedOptions;
            return 0;
        }

        /// <summary>
        /// Accepts any mask and options and returns 0 without storing anything, so later
        /// GetInterfaceSafetyOptions calls still report the fixed value.
        /// </summary>
        public long SetInterfaceSafetyOptions(ref Guid iid, int dwOptionSetMask, int dwEnabledOptions) {
            return 0;
        }
        #endregion

        #region COM registration

        /// <summary>
        /// Called during COM registration with the class key path, which begins with the
        /// HKEY_CLASSES_ROOT\ prefix; the prefix is removed because OpenSubKey expects a path
        /// relative to Registry.ClassesRoot.
        /// </summary>
        [ComRegisterFunction()]
        public static void RegisterClass(string key) {
            var regKey = new StringBuilder(key);
            regKey.Replace(@"HKEY_CLASSES_ROOT\", "");

            var progIdKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(regKey.ToString(), true);
            // Adding an empty Control subkey marks the class as a control that container hosts can
            // list and embed.
            progIdKey.CreateSubKey("Control").Close();
            // InprocServer32 is opened, not created, so it must already exist under the class key;
            // the CodeBase value records the location this assembly was loaded from so the runtime
            // can find it there.
            var inprocKey = progIdKey.OpenSubKey("InprocServer32", true);
            inprocKey.SetValue("CodeBase", Assembly.GetExecutingAssembly().CodeBase);
            inprocKey.Close();

            progIdKey.Close();
        }

        /// <summary>
        /// Reverses RegisterClass: it returns silently if the class key is already gone, and
        /// deletes the Control subkey and CodeBase value with throwOnMissing false, so a missing
        /// subkey or value raises no error.
        /// </summary>
        [ComUnregisterFunction()]
        public static void UnregisterClass(string key) {
            var regKey = new StringBuilder(key);
            regKey.Replace(@"HKEY_CLASSES_ROOT\", "");

            var progIdKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(regKey.ToString(), true);
            if (progIdKey == null)
                return;

            progIdKey.DeleteSubKey("Control", false);

            var inprocKey = progIdKey.OpenSubKey("InprocServer32", true);
            inprocKey.DeleteValue("CodeBase", false);
            inprocKey.Close();

            progIdKey.Close();
        }
        #endregion


        /// <summary>
        /// Builds and configures the palette before adding it to Controls and wiring its events;
        /// the tooltip delays set here (500 ms before showing, 5000 ms visible) are what
        /// InfoToolTipDelay and InfoToolTipDuration report until a host changes them.
        /// </summary>
        public ComPaintPalette() {
            this.palette = new PaintPalette();
            // Fill docking makes the palette track this control's size, so the host resizes the
            // palette by resizing this control.
            palette.Dock = DockStyle.Fill;
            palette.ForeColor = Color.LightGray;
            palette.SelectedTextColor = Color.White;
            palette.GroupHeaderTextColor = Color.White;
            palette.Preset = PaintPalette.Presets.TilesNoon;
            palette.ToolTip.InitialDelay = 500;
            palette.ToolTip.AutoPopDelay = 5000;
            Controls.Add(palette);

            // Handlers are attached only after the defaults above are set, so nothing raised
            // during that configuration reaches them.
            palette.SelectionChanged += new EventHandler(palette_SelectionChanged);
            palette.AutoInspectionChoiceMade += new EventHandler(palette_AutoInspectionChoiceMade);
            palette.InspectedSelectionChanged += new EventHandler(palette_InspectedSelectionChanged);
        }

        /// <summary>
        /// Only the ImageList is released here; the palette sits in Controls and is disposed with
        /// them by the base UserControl.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && icons != null) {
                icons.Dispose();
                icons = null;
            }
            base.Dispose(disposing);
        }

        #region Backing for straight-up events for COM client event sink
        /// <summary>
        /// Single-string signature shared by the three forwarded events; the two selection events
        /// always send an empty string and ChoiceMade sends an item identification.
        /// </summary>
        public delegate void EventMessageHandler(string msg);
        /// <summary>
        /// These events are private and never subscribed to within this class, so they serve only
        /// as the backing the event source interface is bound to; with no sink connected they are
        /// null and the handlers below skip the call.
        /// </summary>
        private event EventMessageHandler SelectionChanged;
        private event EventMessageHandler ChoiceMade;
        private event EventMessageHandler InspectedSelectionChanged;
        #endregion

        #region Incoming events from native UserControl
        /// <summary>
        /// Forwards the palette's selection change with an empty message; a host reads the new
        /// selection through SelectedItemsCount and GetSelectedItem.
        /// </summary>
        private void palette_SelectionChanged(object sender, EventArgs e) {
            if (SelectionChanged != null)
                SelectionChanged(string.Empty);
        }

        /// <summary>
        /// Forwards the auto-inspection choice as ChoiceMade, passing the Identification of the
        /// palette's focused item at the moment the event fires.
        /// </summary>
        private void palette_AutoInspectionChoiceMade(object sender, EventArgs e) {
            if (ChoiceMade != null)
                ChoiceMade(palette.FocusedItem.Identification);
        }

        /// <summary>
        /// Forwards the inspected-selection change with an empty message, in the same way as
        /// palette_SelectionChanged.
        /// </summary>
        private void palette_InspectedSelectionChanged(object sender, EventArgs e) {
            if (InspectedSelectionChanged != null)
                InspectedSelectionChanged(string.Empty);
        }
        #endregion

        /// <summary>
        /// Simple string representation.
        /// </summary>
        /// <param name="padding">Not null.</param>
        /// <returns>Not null.</returns>
        private static string PaddingToString(Padding padding) {
            // Writes the sides in Left, Top, Right, Bottom order with the invariant culture, e.g.
            // Padding(1, 2, 3, 4) becomes "1, 2, 3, 4", which TryParsePadding reads back to the
            // same value.
            return string.Format(CultureInfo.InvariantCulture, "{0}, {1}, {2}, {3}",
                padding.Left, padding.Top, padding.Right, padding.Bottom);
        }

        /// <summary>
        /// Simple string parser.
        /// </summary>
        /// <param name="str">Not null.</param>
        /// <param name="padding">Non-null when returning true.</param>
        /// <returns>True on successful parse.</returns>
        private static bool TryParsePadding(string str, out Padding padding) {
            // Empty entries are dropped, so "1,,2,3,4" yields four parts and an empty string
            // yields none; a null str throws here.
            var parts = str.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            // One part sets all four sides, e.g. "5" gives Padding(5).
            if (parts.Length == 1) {
                int uniformKind;
                if (int.TryParse(parts[0], out uniformKind)) {
                    padding = new Padding(uniformKind);
                    return true;
                }
            } else {
                int left, top, right, bottom;
                // Four parts map to Left, Top, Right, Bottom; int.TryParse tolerates the spaces
                // after the commas in "1, 2, 3, 4". Two, three or five parts, or any non-integer
                // part, fall through to failure.
                if (parts.Length == 4 && int.TryParse(parts[0], out left) && int.TryParse(parts[1], out top) &&
                        int.TryParse(parts[2], out right) && int.TryParse(parts[3], out bottom)) {
                    padding = new Padding(left, top, right, bottom);
                    return true;
                }
            }
            // On failure the out value is Padding.Empty, and every caller then leaves its palette
            // property unchanged.
            padding = Padding.Empty;
            return false;
        }

        /// <summary>
        /// Passes the palette's Text through with no conversion.
        /// </summary>
        public string EmptyText {
            get { return palette.Text; }
            set { palette.Text = value; }
        }

        /// <summary>
        /// Colors cross the COM boundary as HTML color strings: the getter returns
        /// ColorTranslator's HTML form, a color name or #RRGGBB without alpha, and the setter
        /// accepts what FromHtml understands, e.g. "#FF0000" sets red; an unrecognized string
        /// throws before the color is assigned.
        /// </summary>
        public string TextColor {
            get { return ColorTranslator.ToHtml(palette.ForeColor); }
            set { palette.ForeColor= ColorTranslator.FromHtml(value); }
        }

        /// <summary>
        /// Same HTML color conversion as TextColor, applied to the selected-item text.
        /// </summary>
        public string SelectedTextColor {
            get { return ColorTranslator.ToHtml(palette.SelectedTextColor); }
            set { palette.SelectedTextColor = ColorTranslator.FromHtml(value); }
        }

        public bool AlternatingInfoColors {
            get { return palette.AlternatingInfoColors; }
            set { palette.AlternatingInfoColors = value; }
        }

        public bool SelectionColorInMarginOnly {
            get { return palette.SelectionColorInMarginOnly; }
            set { palette.SelectionColorInMarginOnly = value; }
        }

        public bool StickySelect {
            get { return palette.StickySelect; }
            set { palette.StickySelect = value; }
        }

        /// <summary>
        /// Same HTML color conversion as TextColor, applied to group header text.
        /// </summary>
        public string GroupHeaderTextColor {
            get { return ColorTranslator.ToHtml(palette.GroupHeaderTextColor); }
            set { palette.GroupHeaderTextColor = ColorTranslator.FromHtml(value); }
        }

        /// <summary> Pass string with representation of a Size (e.g.: '200, 200'). Throws exception if passed null. </summary>
        public string PaintSize {
            // Formats width and height with the invariant culture, e.g. "200, 200", a form the
            // setter accepts back.
            get { return string.Format(CultureInfo.InvariantCulture, "{0}, {1}", palette.PaintSize.Width, palette.PaintSize.Height); }
            set {
                if (value == null)
                    throw new ArgumentNullException("value");
                // Exactly two non-empty comma-separated parts set the size, e.g. "200, 150" gives
                // Size(200, 150); any other count is ignored without error, while a non-integer
                // part throws FormatException from int.Parse.
                var sizes = value.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                if (sizes.Length == 2)
                    palette.PaintSize = new Size(int.Parse(sizes[0], CultureInfo.InvariantCulture),
                                                        int.Parse(sizes[1], CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        /// The padding setters ignore strings TryParsePadding rejects, so a malformed value leaves
        /// the current padding in place; the getters use PaddingToString, so a value read out can
        /// be written back unchanged.
        /// </summary>
        public string TileMargin {
            get { return PaddingToString(palette.TileMargin); }
            set {
                Padding padding;
                if (TryParsePadding(value, out padding))
                    palette.TileMargin = padding;
            }
        }

        /// <summary>
        /// Same parse-or-ignore handling as TileMargin.
        /// </summary>
        public string GroupHeaderMargin {
            get { return PaddingToString(palette.GroupHeaderMargin); }
            set {
                Padding padding;
                if (TryParsePadding(value, out padding))
                    palette.GroupHeaderMargin = padding;
            }
        }

        /// <summary>
        /// Same parse-or-ignore handling as TileMargin.
        /// </summary>
        public string GroupHeaderPadding {
            get { return PaddingToString(palette.GroupHeaderPadding); }
            set {
                Padding padding;
                if (TryParsePadding(value, out padding))
                    palette.GroupHeaderPadding = padding;
            }
        }

        /// <summary>
        /// Same parse-or-ignore handling as TileMargin.
        /// </summary>
        public string InfoPadding {
            get { return PaddingToString(palette.InfoPadding); }
            set {
                Padding padding;
                if (TryParsePadding(value, out padding))
                    palette.InfoPadding = padding;
            }
        }

        /// <summary>
        /// Same parse-or-ignore handling as TileMargin.
        /// </summary>
        public string IconPadding {
            get { return PaddingToString(palette.IconPadding); }
            set {
                Padding padding;
                if (TryParsePadding(value, out padding))
                    palette.IconPadding = padding;
            }
        }

        /// <summary> Space between hash and letter part in blowup mode. </summary>
        public int BlowupSpacing {
            get { return palette.BlowupSpacing; }
            set { palette.BlowupSpacing = value; }
        }

        /// <summary> Space between cells when shown in blowup. </summary>
        public int StripSpacing {
            get { return palette.StripSpacing; }
            set { palette.StripSpacing = value; }
        }

        /// <summary> How many cells are displayed side-by-side. </summary>
        public int ColumnsDisplayed {
            get { return palette.ColumnsDisplayed; }
            set { palette.ColumnsDisplayed = value; }
        }

        /// <summary>
        /// How many lines of the info text are shown.
        /// </summary>
        public int InfoLinesDisplayed {
            get { return palette.InfoLinesDisplayed; }
            set { palette.InfoLinesDisplayed = value; }
        }

        /// <summary>
        /// Skip a number of lines after the lead-in of the "info" text.
        /// </summary>
        public int InfoLinesStart {
            get { return palette.InfoLinesStart; }
            set { palette.InfoLinesStart = value; }
        }

        /// <summary>
        /// Enum values cross as names: the getter returns the member name, and the setter's
        /// Enum.Parse is case-sensitive, also accepts a numeric string, and throws
        /// ArgumentException for a name GroupMode does not define.
        /// </summary>
        public string Grouping {
            get { return palette.Grouping.ToString(); }
            set {
                palette.Grouping = (PaintPalette.GroupMode)Enum.Parse(typeof(PaintPalette.GroupMode), value);
            }
        }

        /// <summary>
        /// Same name-based conversion as Grouping, against SortMode.
        /// </summary>
        public string Sorting {
            get { return palette.Sorting.ToString(); }
            set {
                palette.Sorting = (PaintPalette.SortMode)Enum.Parse(typeof(PaintPalette.SortMode), value);
            }
        }

        /// <summary>
        /// Same name-based conversion as Grouping, against ToolTipStyle.
        /// </summary>
        public string InfoToolTipStyle {
            get { return palette.InfoToolTipStyle.ToString(); }
            set {
                palette.InfoToolTipStyle = (PaintPalette.ToolTipStyle)Enum.Parse(typeof(PaintPalette.ToolTipStyle), value);
            }
        }

        /// <summary>
        /// Milliseconds before the info tooltip appears, read and written on the palette's ToolTip;
        /// starts at the 500 set in the constructor.
        /// </summary>
        public int InfoToolTipDelay {
            get { return palette.ToolTip.InitialDelay; }
            set { palette.ToolTip.InitialDelay = value; }

        }
        /// <summary>
        /// Milliseconds the tooltip stays visible, starting at the 5000 set in the constructor.
        /// </summary>
        public int InfoToolTipDuration {
            get { return palette.ToolTip.AutoPopDelay; }
            set { palette.ToolTip.AutoPopDelay = value; }
        }

        /// <summary>
        /// Exposed under a different name from the palette member it forwards to, PresetSpotLight.
        /// </summary>
        public bool SpotLight {
            get { return palette.PresetSpotLight; }
            set { palette.PresetSpotLight = value; }
        }

        /// <summary>
        /// Exclusive upper bound for the index passed to GetSelectedItem.
        /// </summary>
        public int SelectedItemsCount {
            get { return palette.SelectedItems.Count; }
        }

        /// <summary>
        /// Exclusive upper bound for the indexes passed to GetDisplayItem, IsDisplayItemSelected,
        /// SelectDisplayItem and FocusDisplayItem; it counts DisplayItems, a different collection
        /// from Items.
        /// </summary>
        public int DisplayItemsCount {
            get { return palette.DisplayItems.Count; }
        }

        /// <summary>
        /// Counts Items, the collection every Add method appends to.
        /// </summary>
        public int ItemsCount {
            get { return palette.Items.Count; }
        }

        /// <summary>
        /// Read-only here; the palette's inspection state is only reported through this wrapper.
        /// </summary>
        public bool Inspection {
            get { return palette.Inspection; }
        }

        public bool UseBlowups {
            get { return palette.UseBlowups; }
            set { palette.UseBlowups = value; }
        }

        public bool Caching {
            get { return palette.Caching; }
            set { palette.Caching = value; }
        }

        public int CacheSize {
            get { return palette.CacheSize; }
            set { palette.CacheSize = value; }
        }

        /// <summary>
        /// Counts images in the ImageList this wrapper owns: 0 before the first AddIcon and after
        /// ClearIcons.
        /// </summary>
        public int IconCount {
            get { return icons == null ? 0 : icons.Images.Count; }
        }

        public bool IconBar {
            get { return palette.IconBar; }
            set { palette.IconBar = value; }
        }

        public int IconBarHeight {
            get { return palette.IconBarHeight; }
            set { palette.IconBarHeight = value; }
        }

        public bool IconBarTop {
            get { return palette.IconBarTop; }
            set { palette.IconBarTop = value; }
        }

        /// <summary>
        /// Forwards directly; the icons field is not changed by Clear, so IconCount keeps its value
        /// until ClearIcons.
        /// </summary>
        public void Clear() {
            palette.Clear();
        }

        public void ClearSelection() {
            palette.ClearSelection();
        }

        public void SelectAll() {
            palette.SelectAll();
        }

        public void InvertSelection() {
            palette.InvertSelection();
        }

        /// <summary>
        /// Calls the palette with the fixed arguments true and false; COM clients cannot choose
        /// other values.
        /// </summary>
        public void InspectSelection() {
            palette.InspectSelection(true, false);
        }

        public void RevertInspection() {
            palette.RevertInspection();
        }

        public void ResetInspection() {
            palette.ResetInspection();
        }

        /// <summary>
        /// Returns the Identification string of the i-th selected item; i should lie in 0 to
        /// SelectedItemsCount - 1.
        /// </summary>
        public string GetSelectedItem(int i) {
            return palette.SelectedItems[i].Identification;
        }

        /// <summary>
        /// Display indexes refer to DisplayItems, not Items or SelectedItems, so the same i can
        /// name different items in each.
        /// </summary>
        public string GetDisplayItem(int i) {
            return palette.DisplayItems[i].Identification;
        }

        public bool IsDisplayItemSelected(int i) {
            return palette.DisplayItems[i].Selected;
        }

        /// <summary>
        /// Changes one display item's selection through its Selected property, without touching the
        /// others.
        /// </summary>
        public void SelectDisplayItem(int i, bool select) {
            palette.DisplayItems[i].Selected = select;
        }

        /// <summary>
        /// Makes the i-th display item the focused one, which is the item whose identification
        /// ChoiceMade sends.
        /// </summary>
        public void FocusDisplayItem(int i) {
            palette.FocusedItem = palette.DisplayItems[i];
        }

        /// <summary> Will load the .Net-supported format pointed to. Resolves a relative path
        /// against the DLL's folder, then the current directory.</summary>
        public void AddIcon(string path) {
            // File.Exists resolves a relative path against the current directory, so that location
            // is checked first; only when it misses is the path combined with the folder of this
            // assembly.
            if (!File.Exists(path)) {
                var dllPathTry = Path.Combine(
                               Path.GetDirectoryName(GetType().Assembly.Location), path);
                // If the assembly folder misses too, the current-directory combination is used
                // without another check, so a file found nowhere reaches Image.FromFile and throws
                // there; a missing absolute path is returned unchanged by Path.Combine and fails
                // the same way.
                if (!File.Exists(dllPathTry)) // nope, not in DLL's folder
                    dllPathTry = Path.Combine(Directory.GetCurrentDirectory(), path);

                path = dllPathTry;
            }

            // Image.FromFile reads the GDI+ image formats, e.g. BMP, PNG, JPEG, GIF or ICO.
            var aNewIcon = Image.FromFile(path);
            // The first icon creates the shared ImageList, sets 32-bit depth and takes that icon's
            // size as ImageSize, then hands the list to the palette; later icons of a different
            // size are stored at this first size.
            if (icons == null) {
                icons = new ImageList();
                icons.TransparentColor = Color.Transparent;
                icons.ColorDepth = ColorDepth.Depth32Bit;
                icons.ImageSize = aNewIcon.Size;
                palette.IconList = icons;
            }
            // Icons are indexed in the order added, starting at 0.
            icons.Images.Add(aNewIcon);
        }

        /// <summary>
        /// The palette is detached before the list is disposed, so it never holds a disposed
        /// ImageList; with no icons loaded the call does nothing.
        /// </summary>
        public void ClearIcons() {
            if (icons != null) {
                palette.IconList = null;
                icons.Dispose();
                icons = null;
            }
        }

        /// <summary>
        /// Packs three spectra into one measurement: g25 is stored under Geometry (45, -20), g45
        /// under (45, 0) and g110 under (45, 65), in that order, all on the Default10nm range; the
        /// callers pass 31 values each, 400 to 700 nm in 10 nm steps.
        /// </summary>
        static BRAMENEX.LANTALIA.Standards.ReflectionMeasurement TCCMeasurement(
           double[] g25, double[] g45, double[] g110) {
            var m = new BRAMENEX.LANTALIA.Standards.ReflectionMeasurement("-", "-", "-");
            m.Geometries.Add(45, -20).ReflectionValues.Add(
                BRAMENEX.LANTALIA.Standards.ColorDescriptors.TRange.Default10nm, g25);
            m.Geometries.Add(45, 0).ReflectionValues.Add(
                BRAMENEX.LANTALIA.Standards.ColorDescriptors.TRange.Default10nm, g45);
            m.Geometries.Add(45, 65).ReflectionValues.Add(
                BRAMENEX.LANTALIA.Standards.ColorDescriptors.TRange.Default10nm, g110);
            return m;
        }

        /// <summary>
        /// Six-curve form: gn15, g15, g25, g45, g75 and g110 are stored under (45, -60), (45, -30),
        /// (45, -20), (45, 0), (45, 30) and (45, 65), in that order, so position 2 and position 5
        /// are the face and flop geometries.
        /// </summary>
        static BRAMENEX.LANTALIA.Standards.ReflectionMeasurement TCCMeasurement(
            double[] gn15, double[] g15, double[] g25, double[] g45, double[] g75, double[] g110) {
            var m = new BRAMENEX.LANTALIA.Standards.ReflectionMeasurement("-", "-", "-");
            m.Geometries.Add(45, -60).ReflectionValues.Add(
                BRAMENEX.LANTALIA.Standards.ColorDescriptors.TRange.Default10nm, gn15);
            m.Geometries.Add(45, -30).ReflectionValues.Add(
                BRAMENEX.LANTALIA.Standards.ColorDescriptors.TRange.Default10nm, g15);
            m.Geometries.Add(45, -20).ReflectionValues.Add(
                BRAMENEX.LANTALIA.Standards.ColorDescriptors.TRange.Default10nm, g25);
            m.Geometries.Add(45, 0).ReflectionValues.Add(
                BRAMENEX.LANTALIA.Standards.ColorDescriptors.TRange.Default10nm, g45);
            m.Geometries.Add(45, 30).ReflectionValues.Add(
                BRAMENEX.LANTALIA.Standards.ColorDescriptors.TRange.Default10nm, g75);
            m.Geometries.Add(45, 65).ReflectionValues.Add(
                BRAMENEX.LANTALIA.Standards.ColorDescriptors.TRange.Default10nm, g110);
            return m;
        }

        /// <summary>
        /// Keys of the glint dictionary built by both effect methods, one each for gl25, gl45 and
        /// gl75.
        /// </summary>
        static Geometry bmGlint25 = new Geometry(25, 0);
        static Geometry bmGlint45 = new Geometry(45, 0);
        static Geometry bmGlint75 = new Geometry(75, 0);
        /// <summary>
        /// Face and flop passed with three-geometry items; they equal the first and last geometries
        /// the three-curve TCCMeasurement stores.
        /// </summary>
        static Geometry am3Face = new Geometry(45, -20);
        static Geometry am3Flop = new Geometry(45, 65);
        /// <summary>
        /// Hold the same values as am3Face and am3Flop; in the six-curve measurement (45, -20) is
        /// the third curve and (45, 65) the sixth.
        /// </summary>
        static Geometry bmFace = new Geometry(45, -20);
        static Geometry bmFlop = new Geometry(45, 65);
        /// <summary>
        /// Separator for the info argument: "A~B~C" becomes three info lines, and empty segments
        /// are kept, so "A~~C" also gives three.
        /// </summary>
        static char[] infoSplit = new[] { '~' };

        /// <summary>
        /// Takes 93 reflectance values, 31 per geometry from 400 to 700 nm, then the item metadata,
        /// so every spectral argument is a plain double a COM client can pass.
        /// </summary>
        public void AddAM3Solid(double r25_400, double r25_410, double r25_420, double r25_430, double r25_440,
double r25_450, double r25_460, double r25_470, double r25_480, double r25_490, double r25_500,
double r25_510, double r25_520, double r25_530, double r25_540, double r25_550, double r25_560,
double r25_570, double r25_580, double r25_590, double r25_600, double r25_610, double r25_620,
double r25_630, double r25_640, double r25_650, double r25_660, double r25_670, double r25_680,
double r25_690, double r25_700, double r45_400, double r45_410, double r45_420, double r45_430,
double r45_440, double r45_450, double r45_460, double r45_470, double r45_480, double r45_490,
double r45_500, double r45_510, double r45_520, double r45_530, double r45_540, double r45_550,
double r45_560, double r45_570, double r45_580, double r45_590, double r45_600, double r45_610,
double r45_620, double r45_630, double r45_640, double r45_650, double r45_660, double r45_670,
double r45_680, double r45_690, double r45_700, double r110_400, double r110_410, double r110_420,
double r110_430, double r110_440, double r110_450, double r110_460, double r110_470, double r110_480,
double r110_490, double r110_500, double r110_510, double r110_520, double r110_530, double r110_540,
double r110_550, double r110_560, double r110_570, double r110_580, double r110_590, double r110_600,
double r110_610, double r110_620, double r110_630, double r110_640, double r110_650, double r110_660,
double r110_670, double r110_680, double r110_690, double r110_700, string info, string icons, string group, uint seed) {
            // The three arrays must follow the parameter order r25, r45, r110 so each lands under
            // the geometry TCCMeasurement assigns to that position.
            var m1 = TCCMeasurement(new[] { r25_400, r25_410, r25_420, r25_430, r25_440, r25_450, r25_460, r25_470, r25_480, r25_490, 
                                r25_500,r25_510, r25_520, r25_530, r25_540, r25_550, r25_560, r25_570, r25_580, r25_590,
r25_600, r25_610, r25_620, r25_630, r25_640, r25_650, r25_660, r25_670, r25_680, r25_690, r25_700 },
                        new[] { r45_400, r45_410, r45_420, r45_430, r45_440, r45_450, r45_460, r45_470, r45_480, r45_490, 
                                r45_500,r45_510, r45_520, r45_530, r45_540, r45_550, r45_560, r45_570, r45_580, r45_590,
                    r45_600, r45_610, r45_620, r45_630, r45_640, r45_650, r45_660, r45_670, r45_680, r45_690, r45_700 },
                        new[] { r110_400, r110_410, r110_420, r110_430, r110_440, r110_450, r110_460, r110_470, r110_480, r110_490, 
                                r110_500,r110_510, r110_520, r110_530, r110_540, r110_550, r110_560, r110_570, r110_580, r110_590,
                            r110_600, r110_610, r110_620, r110_630, r110_640, r110_650, r110_660, r110_670, r110_680, r110_690, r110_700 });
            // Reads the three curves back by position 0 to 2, relying on TCCMeasurement's order,
            // and wraps them in the AM3 measurement type PaintMeasurement takes.
            var m2 = new BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.AM3ReflectionMeasurement(new ReflectionCurve[] {
                    new TCC10nmRC(m1.Geometries[0]), new TCC10nmRC(m1.Geometries[1]), 
                    new TCC10nmRC(m1.Geometries[2])
            });
            // The Diffuse8 measurement is derived from m1 by conversion rather than supplied by
            // the caller, and only the first geometry of the result is used.
            var rd2 = new BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.Diffuse8ReflectionMeasurement(
                new TCC10nmRC(BRAMENEX.LANTALIA.Common.MeasurementConversion.AM3ToDiffuse8(m1).Geometries[0]));
            // Zero and a null glint dictionary separate this solid item from AddAM3Effect's; info
            // is split on '~', so a null info throws here, unlike in the placeholder methods.
            var paintItem = new PaintItem(new PaintMeasurement(
                m2, rd2, am3Face, am3Flop, 0, null, seed),
                info.Split(infoSplit), icons, ColorType.Solid, group);
            palette.Items.Add(paintItem);
        }

        /// <summary>
        /// Same spectral input and conversion path as AddAM3Solid, plus dc, three glint values and
        /// a pearl flag, producing an effect or pearl item.
        /// </summary>
        public void AddAM3Effect(double r25_400, double r25_410, double r25_420, double r25_430, double r25_440,
                                double r25_450, double r25_460, double r25_470, double r25_480, double r25_490, double r25_500,
            double r25_510, double r25_520, double r25_530, double r25_540, double r25_550, double r25_560, double r25_570, double r25_580, double r25_590,
            double r25_600, double r25_610, double r25_620, double r25_630, double r25_640, double r25_650, double r25_660, double r25_670, double r25_680,
            double r25_690, double r25_700, double r45_400, double r45_410, double r45_420, double r45_430, double r45_440, double r45_450, double r45_460,
            double r45_470, double r45_480, double r45_490, double r45_500, double r45_510, double r45_520, double r45_530, double r45_540, double r45_550,
            double r45_560, double r45_570, double r45_580, double r45_590, double r45_600, double r45_610, double r45_620, double r45_630, double r45_640,
            double r45_650, double r45_660, double r45_670, double r45_680, double r45_690, double r45_700, double r110_400, double r110_410, double r110_420,
            double r110_430, double r110_440, double r110_450, double r110_460, double r110_470, double r110_480, double r110_490, double r110_500, double r110_510,
            double r110_520, double r110_530, double r110_540, double r110_550, double r110_560, double r110_570, double r110_580, double r110_590, double r110_600,
            double r110_610, double r110_620, double r110_630, double r110_640, double r110_650, double r110_660, double r110_670, double r110_680, double r110_690, double r110_700,
                                double dc, double gl25, double gl45, double gl75, bool pearl,
                                string info, string icons, string group, uint seed) {
            var m1 = TCCMeasurement(new[] { r25_400, r25_410, r25_420, r25_430, r25_440, r25_450, r25_460, r25_470, r25_480, r25_490, 
                                r25_500,r25_510, r25_520, r25_530, r25_540, r25_550, r25_560, r25_570, r25_580, r25_590,
r25_600, r25_610, r25_620, r25_630, r25_640, r25_650, r25_660, r25_670, r25_680, r25_690, r25_700 },
                        new[] { r45_400, r45_410, r45_420, r45_430, r45_440, r45_450, r45_460, r45_470, r45_480, r45_490, 
                                r45_500,r45_510, r45_520, r45_530, r45_540, r45_550, r45_560, r45_570, r45_580, r45_590,
                    r45_600, r45_610, r45_620, r45_630, r45_640, r45_650, r45_660, r45_670, r45_680, r45_690, r45_700 },
                        new[] { r110_400, r110_410, r110_420, r110_430, r110_440, r110_450, r110_460, r110_470, r110_480, r110_490, 
                                r110_500,r110_510, r110_520, r110_530, r110_540, r110_550, r110_560, r110_570, r110_580, r110_590,
                            r110_600, r110_610, r110_620, r110_630, r110_640, r110_650, r110_660, r110_670, r110_680, r110_690, r110_700 });
            var m2 = new BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.AM3ReflectionMeasurement(new ReflectionCurve[] {
                    new TCC10nmRC(m1.Geometries[0]), new TCC10nmRC(m1.Geometries[1]), 
                    new TCC10nmRC(m1.Geometries[2])
            });
            var rd2 = new BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.Diffuse8ReflectionMeasurement(
                new TCC10nmRC(BRAMENEX.LANTALIA.Common.MeasurementConversion.AM3ToDiffuse8(m1).Geometries[0]));
            // Each glint value is keyed by its own static geometry, e.g. gl45 under bmGlint45 (45,
            // 0); the three keys differ, so Add meets no duplicate.
            var gl = new Dictionary<Geometry, double>(3);
            gl.Add(bmGlint25, gl25);
            gl.Add(bmGlint45, gl45);
            gl.Add(bmGlint75, gl75);
            // pearl selects ColorType.Pearl, otherwise ColorType.Effect; dc and the glint
            // dictionary go to PaintMeasurement unchanged.
            var paintItem = new PaintItem(new PaintMeasurement(
                m2, rd2, am3Face, am3Flop, dc, gl, seed),
                info.Split(infoSplit), icons, pearl ? ColorType.Pearl : ColorType.Effect, group);
            palette.Items.Add(paintItem);
        }

        /// <summary>
        /// Six-geometry counterpart of AddAM3Solid: 186 reflectance values, 31 for each of the
        /// rn15, r15, r25, r45, r75 and r110 groups, then the item metadata.
        /// </summary>
        public void AddBykMacSolid(
            double rn15_400, double rn15_410, double rn15_420, double rn15_430, double rn15_440, double rn15_450, double rn15_460, double rn15_470,
            double rn15_480, double rn15_490, double rn15_500, double rn15_510, double rn15_520, double rn15_530, double rn15_540, double rn15_550,
            double rn15_560, double rn15_570, double rn15_580, double rn15_590, double rn15_600, double rn15_610, double rn15_620, double rn15_630,
            double rn15_640, double rn15_650, double rn15_660, double rn15_670, double rn15_680, double rn15_690, double rn15_700, double r15_400,
            double r15_410, double r15_420, double r15_430, double r15_440, double r15_450, double r15_460, double r15_470, double r15_480, double r15_490,
            double r15_500, double r15_510, double r15_520, double r15_530, double r15_540, double r15_550, double r15_560, double r15_570, double r15_580,
            double r15_590, double r15_600, double r15_610, double r15_620, double r15_630, double r15_640, double r15_650, double r15_660, double r15_670,
            double r15_680, double r15_690, double r15_700, double r25_400, double r25_410, double r25_420, double r25_430, double r25_440, double r25_450,
            double r25_460, double r25_470, double r25_480, double r25_490, double r25_500, double r25_510, double r25_520, double r25_530, double r25_540,
            double r25_550, double r25_560, double r25_570, double r25_580, double r25_590, double r25_600, double r25_610, double r25_620, double r25_630,
            double r25_640, double r25_650, double r25_660, double r25_670, double r25_680, double r25_690, double r25_700, double r45_400, double r45_410,
            double r45_420, double r45_430, double r45_440, double r45_450, double r45_460, double r45_470, double r45_480, double r45_490, double r45_500,
            double r45_510, double r45_520, double r45_530, double r45_540, double r45_550, double r45_560, double r45_570, double r45_580, double r45_590,
            double r45_600, double r45_610, double r45_620, double r45_630, double r45_640, double r45_650, double r45_660, double r45_670, double r45_680,
            double r45_690, double r45_700, double r75_400, double r75_410, double r75_420, double r75_430, double r75_440, double r75_450, double r75_460,
            double r75_470, double r75_480, double r75_490, double r75_500, double r75_510, double r75_520, double r75_530, double r75_540, double r75_550,
            double r75_560, double r75_570, double r75_580, double r75_590, double r75_600, double r75_610, double r75_620, double r75_630, double r75_640,
            double r75_650, double r75_660, double r75_670, double r75_680, double r75_690, double r75_700, double r110_400, double r110_410, double r110_420,
            double r110_430, double r110_440, double r110_450, double r110_460, double r110_470, double r110_480, double r110_490, double r110_500, double r110_510,
            double r110_520, double r110_530, double r110_540, double r110_550, double r110_560, double r110_570, double r110_580, double r110_590, double r110_600,
            double r110_610, double r110_620, double r110_630, double r110_640, double r110_650, double r110_660, double r110_670, double r110_680, double r110_690, double r110_700,
                             string info, string icons, string group, uint seed) {
            // Array order must match the parameter groups, since TCCMeasurement assigns geometries
            // by position.
            var m1 = TCCMeasurement(new[] { rn15_400, rn15_410, rn15_420, rn15_430, rn15_440, rn15_450, rn15_460, rn15_470, rn15_480, rn15_490, rn15_500, 
                                rn15_510, rn15_520, rn15_530, rn15_540, rn15_550, rn15_560, rn15_570, rn15_580, rn15_590,
                                rn15_600, rn15_610, rn15_620, rn15_630, rn15_640, rn15_650, rn15_660, rn15_670, rn15_680, rn15_690, rn15_700 },
                    new[] { r15_400, r15_410, r15_420, r15_430, r15_440, r15_450, r15_460, r15_470, r15_480, r15_490, r15_500, 
                                r15_510, r15_520, r15_530, r15_540, r15_550, r15_560, r15_570, r15_580, r15_590,
                                r15_600, r15_610, r15_620, r15_630, r15_640, r15_650, r15_660, r15_670, r15_680, r15_690, r15_700 },
                    new[] { r25_400, r25_410, r25_420, r25_430, r25_440, r25_450, r25_460, r25_470, r25_480, r25_490, r25_500, 
                                r25_510, r25_520, r25_530, r25_540, r25_550, r25_560, r25_570, r25_580, r25_590,
                                r25_600, r25_610, r25_620, r25_630, r25_640, r25_650, r25_660, r25_670, r25_680, r25_690, r25_700 },
                    new[] { r45_400, r45_410, r45_420, r45_430, r45_440, r45_450, r45_460, r45_470, r45_480, r45_490, r45_500, 
                                r45_510, r45_520, r45_530, r45_540, r45_550, r45_560, r45_570, r45_580, r45_590,
                                r45_600, r45_610, r45_620, r45_630, r45_640, r45_650, r45_660, r45_670, r45_680, r45_690, r45_700 },
                    new[] { r75_400, r75_410, r75_420, r75_430, r75_440, r75_450, r75_460, r75_470, r75_480, r75_490, r75_500, 
                                r75_510, r75_520, r75_530, r75_540, r75_550, r75_560, r75_570, r75_580, r75_590,
                                r75_600, r75_610, r75_620, r75_630, r75_640, r75_650, r75_660, r75_670, r75_680, r75_690, r75_700 },
                    new[] { r110_400, r110_410, r110_420, r110_430, r110_440, r110_450, r110_460, r110_470, r110_480, r110_490, 
                                r110_500,r110_510, r110_520, r110_530, r110_540, r110_550, r110_560, r110_570, r110_580, r110_590,
                            r110_600, r110_610, r110_620, r110_630, r110_640, r110_650, r110_660, r110_670, r110_680, r110_690, r110_700 });
            // Reads all six curves back by position 0 to 5 into the six-geometry measurement type.
            var m2 = new BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.BykMacReflectionMeasurement(new ReflectionCurve[] {
                    new TCC10nmRC(m1.Geometries[0]), new TCC10nmRC(m1.Geometries[1]), 
                    new TCC10nmRC(m1.Geometries[2]),new TCC10nmRC(m1.Geometries[3]), new TCC10nmRC(m1.Geometries[4]), 
                    new TCC10nmRC(m1.Geometries[5])
            });
            // Uses the six-geometry Diffuse8 conversion instead of AM3ToDiffuse8, and keeps only
            // the first geometry of the result.
            var rd2 = new BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.Diffuse8ReflectionMeasurement(
                new TCC10nmRC(BRAMENEX.LANTALIA.Common.MeasurementConversion.BykMac2Diffuse8(m1).Geometries[0]));
            // Face and flop come from bmFace and bmFlop; 0 and null mark a solid item as in
            // AddAM3Solid.
            var paintItem = new PaintItem(new PaintMeasurement(
                m2, rd2, bmFace, bmFlop, 0, null, seed),
                info.Split(infoSplit), icons, ColorType.Solid, group);
            palette.Items.Add(paintItem);
        }

        /// <summary>
        /// Combines the six-geometry spectral input of the solid method above with the dc, glint
        /// and pearl parameters of AddAM3Effect.
        /// </summary>
        public void AddBykMacEffect(
            double rn15_400, double rn15_410, double rn15_420, double rn15_430, double rn15_440, double rn15_450, double rn15_460, double rn15_470,
            double rn15_480, double rn15_490, double rn15_500, double rn15_510, double rn15_520, double rn15_530, double rn15_540, double rn15_550,
            double rn15_560, double rn15_570, double rn15_580, double rn15_590, double rn15_600, double rn15_610, double rn15_620, double rn15_630,
            double rn15_640, double rn15_650, double rn15_660, double rn15_670, double rn15_680, double rn15_690, double rn15_700, double r15_400,
            double r15_410, double r15_420, double r15_430, double r15_440, double r15_450, double r15_460, double r15_470, double r15_480, double r15_490,
            double r15_500, double r15_510, double r15_520, double r15_530, double r15_540, double r15_550, double r15_560, double r15_570, double r15_580,
            double r15_590, double r15_600, double r15_610, double r15_620, double r15_630, double r15_640, double r15_650, double r15_660, double r15_670,
            double r15_680, double r15_690, double r15_700, double r25_400, double r25_410, double r25_420, double r25_430, double r25_440, double r25_450,
            double r25_460, double r25_470, double r25_480, double r25_490, double r25_500, double r25_510, double r25_520, double r25_530, double r25_540,
            double r25_550, double r25_560, double r25_570, double r25_580, double r25_590, double r25_600, double r25_610, double r25_620, double r25_630,
            double r25_640, double r25_650, double r25_660, double r25_670, double r25_680, double r25_690, double r25_700, double r45_400, double r45_410,
            double r45_420, double r45_430, double r45_440, double r45_450, double r45_460, double r45_470, double r45_480, double r45_490, double r45_500,
            double r45_510, double r45_520, double r45_530, double r45_540, double r45_550, double r45_560, double r45_570, double r45_580, double r45_590,
            double r45_600, double r45_610, double r45_620, double r45_630, double r45_640, double r45_650, double r45_660, double r45_670, double r45_680,
            double r45_690, double r45_700, double r75_400, double r75_410, double r75_420, double r75_430, double r75_440, double r75_450, double r75_460,
            double r75_470, double r75_480, double r75_490, double r75_500, double r75_510, double r75_520, double r75_530, double r75_540, double r75_550,
            double r75_560, double r75_570, double r75_580, double r75_590, double r75_600, double r75_610, double r75_620, double r75_630, double r75_640,
            double r75_650, double r75_660, double r75_670, double r75_680, double r75_690, double r75_700, double r110_400, double r110_410, double r110_420,
            double r110_430, double r110_440, double r110_450, double r110_460, double r110_470, double r110_480, double r110_490, double r110_500, double r110_510,
            double r110_520, double r110_530, double r110_540, double r110_550, double r110_560, double r110_570, double r110_580, double r110_590, double r110_600,
            double r110_610, double r110_620, double r110_630, double r110_640, double r110_650, double r110_660, double r110_670, double r110_680, double r110_690, double r110_700,
                              double dc, double gl25, double gl45, double gl75, bool pearl,
                              string info, string icons, string group, uint seed) {
            var m1 = TCCMeasurement(new[] { rn15_400, rn15_410, rn15_420, rn15_430, rn15_440, rn15_450, rn15_460, rn15_470, rn15_480, rn15_490, rn15_500, 
                                rn15_510, rn15_520, rn15_530, rn15_540, rn15_550, rn15_560, rn15_570, rn15_580, rn15_590,
                                rn15_600, rn15_610, rn15_620, rn15_630, rn15_640, rn15_650, rn15_660, rn15_670, rn15_680, rn15_690, rn15_700 },
                    new[] { r15_400, r15_410, r15_420, r15_430, r15_440, r15_450, r15_460, r15_470, r15_480, r15_490, r15_500, 
                                r15_510, r15_520, r15_530, r15_540, r15_550, r15_560, r15_570, r15_580, r15_590,
                                r15_600, r15_610, r15_620, r15_630, r15_640, r15_650, r15_660, r15_670, r15_680, r15_690, r15_700 },
                    new[] { r25_400, r25_410, r25_420, r25_430, r25_440, r25_450, r25_460, r25_470, r25_480, r25_490, r25_500, 
                                r25_510, r25_520, r25_530, r25_540, r25_550, r25_560, r25_570, r25_580, r25_590,
                                r25_600, r25_610, r25_620, r25_630, r25_640, r25_650, r25_660, r25_670, r25_680, r25_690, r25_700 },
                    new[] { r45_400, r45_410, r45_420, r45_430, r45_440, r45_450, r45_460, r45_470, r45_480, r45_490, r45_500, 
                                r45_510, r45_520, r45_530, r45_540, r45_550, r45_560, r45_570, r45_580, r45_590,
                                r45_600, r45_610, r45_620, r45_630, r45_640, r45_650, r45_660, r45_670, r45_680, r45_690, r45_700 },
                    new[] { r75_400, r75_410, r75_420, r75_430, r75_440, r75_450, r75_460, r75_470, r75_480, r75_490, r75_500, 
                                r75_510, r75_520, r75_530, r75_540, r75_550, r75_560, r75_570, r75_580, r75_590,
                                r75_600, r75_610, r75_620, r75_630, r75_640, r75_650, r75_660, r75_670, r75_680, r75_690, r75_700 },
                    new[] { r110_400, r110_410, r110_420, r110_430, r110_440, r110_450, r110_460, r110_470, r110_480, r110_490, 
                                r110_500,r110_510, r110_520, r110_530, r110_540, r110_550, r110_560, r110_570, r110_580, r110_590,
                            r110_600, r110_610, r110_620, r110_630, r110_640, r110_650, r110_660, r110_670, r110_680, r110_690, r110_700 });
            var m2 = new BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.BykMacReflectionMeasurement(new ReflectionCurve[] {
                    new TCC10nmRC(m1.Geometries[0]), new TCC10nmRC(m1.Geometries[1]), 
                    new TCC10nmRC(m1.Geometries[2]),new TCC10nmRC(m1.Geometries[3]), new TCC10nmRC(m1.Geometries[4]), 
                    new TCC10nmRC(m1.Geometries[5])
            });
            var rd2 = new BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.Diffuse8ReflectionMeasurement(
                new TCC10nmRC(BRAMENEX.LANTALIA.Common.MeasurementConversion.BykMac2Diffuse8(m1).Geometries[0]));
            // Uses the same glint keys as AddAM3Effect, so glint values from both measurement
            // families are stored under identical geometries.
            var gl = new Dictionary<Geometry, double>(3);
            gl.Add(bmGlint25, gl25);
            gl.Add(bmGlint45, gl45);
            gl.Add(bmGlint75, gl75);
            var paintItem = new PaintItem(new PaintMeasurement(
                m2, rd2, bmFace, bmFlop, dc, gl, seed),
                info.Split(infoSplit), icons, pearl ? ColorType.Pearl : ColorType.Effect, group);
            palette.Items.Add(paintItem);
        }

        /// <summary>
        /// Adds an item with no measurement, only info, icons, group and type; unlike the measured
        /// Add methods, a null info is accepted and passed on as null, and combination selects
        /// ItemType.Combination instead of ItemType.Standard.
        /// </summary>
        public void AddSolidPlaceholder(string info, string icons, string group, bool combination) {
            PaintItem newItem = new PaintItem(null, info == null ? null : info.Split(infoSplit), icons, ColorType.Solid, group, combination ? PaintItem.ItemType.Combination : PaintItem.ItemType.Standard);
            palette.Items.Add(newItem);
        }

        /// <summary>
        /// Effect counterpart of AddSolidPlaceholder, with pearl choosing Pearl or Effect as in the
        /// measured effect methods.
        /// </summary>
        public void AddEffectPlaceholder(bool pearl, string info, string icons, string group, bool combination) {
            PaintItem newItem = new PaintItem(null, info == null ? null : info.Split(infoSplit), icons, pearl ? ColorType.Pearl : ColorType.Effect, group, combination ? PaintItem.ItemType.Combination : PaintItem.ItemType.Standard);
            palette.Items.Add(newItem);
        }


        /// <summary>
        /// Explicit implementation that routes the COM interface's UseWaitCursor to this
        /// UserControl's own property, so setting it through COM changes the cursor over this
        /// control.
        /// </summary>
        bool IComPaintPalette.UseWaitCursor { get { return UseWaitCursor; } set { UseWaitCursor = value; } }
    }
}

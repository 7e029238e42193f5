/*
 * Declares the contracts a COM host uses to drive a paint palette control, plus small enums and
 * helper interfaces used alongside it. IComPaintPalette groups appearance and layout settings as
 * properties, read-only counts, selection and inspection commands, and Add methods that load color
 * samples or placeholders. The palette reports back through IComPaintPaletteEvents, a separate
 * IDispatch interface whose handlers receive a string message. IObjectSafety and the
 * ObjectSafetyOptions flags describe the COM safety-option handshake.
 */
using System;
using System.Windows.Forms;
using Generic = System.Collections.Generic;
using System.Runtime.InteropServices;

namespace SELROTEC.TCC.Engines.Rendering.UI
{
    /// <summary>
    /// The three kinds of change a collection of paint items can report: a single addition, a
    /// single removal, or a complete clear.
    /// </summary>
    public enum PaintItemsChange { ItemAdded, ItemRemoved, Cleared }

    /// <summary>
    /// Several names share a value: Effect equals Metallic (1), while Standard and FactorySolidEfct
    /// equal Solid (0), so Pearl is the only name for 2. Parsing "Effect" gives the same value as
    /// Metallic, and formatting 0 back to text can yield any of its three names, so compare these
    /// values numerically rather than by their string form.
    /// </summary>
    public enum ColorType { Solid, Metallic, Pearl, Effect = Metallic, Standard = Solid, FactorySolidEfct = Solid }
    public enum CustomIconTypes { CustomImage, StackedBar }

    /// <summary>
    /// Works together with INotifyingItem: an item is handed its collection through SetCollection,
    /// and the collection's OnChanged takes that item as its argument.
    /// </summary>
    public interface INotifyingCollection
    {
        void OnChanged(INotifyingItem item);
    }

    /// <summary>
    /// Counterpart of INotifyingCollection; SetCollection supplies the collection whose OnChanged
    /// receives this item.
    /// </summary>
    public interface INotifyingItem
    {
        void SetCollection(INotifyingCollection collection);
    }


    /// <summary>
    /// No InterfaceType attribute is given, so COM exposes this as the default dual interface. The
    /// Guid is the identity clients bind to, so the Guid and the member order must stay unchanged
    /// once clients are compiled against it.
    /// </summary>
    [Guid("83BE8AC4-EB6E-400E-AD24-DAAB9D8F144D")]
    [ComVisible(true)]
    public interface IComPaintPalette
    {
        // <editor-fold defaultstate="collapsed" desc="Property proxies">

        string EmptyText { get; set; }

        /// <summary>
        /// Colors cross the COM boundary as strings rather than Color values, so parsing them and
        /// handling malformed input is left to the implementing class.
        /// </summary>
        string TextColor { get; set; }
        string SelectedTextColor { get; set; }
        bool AlternatingInfoColors { get; set; }

        bool SelectionColorInMarginOnly { get; set; }

        bool StickySelect { get; set; }

        string GroupHeaderTextColor { get; set; }

        // layout

        string PaintSize { get; set; }

        /// <summary>
        /// Margins and paddings are strings as well, unlike the int spacing and count settings
        /// below. The interface does not say how several edges are packed into one string, apart
        /// from the start-end note on InfoPadding.
        /// </summary>
        string TileMargin { get; set; }

        string GroupHeaderMargin { get; set; }
        string GroupHeaderPadding { get; set; }

        string InfoPadding { get; set; } // start-end

        string IconPadding { get; set; }

        int BlowupSpacing { get; set; }

        int StripSpacing { get; set; }

        int ColumnsDisplayed { get; set; }

        int InfoLinesDisplayed { get; set; } // additional to color/effect

        int InfoLinesStart { get; set; }

        // group (PaintItemsSet.GroupBy=groupProperty)
        // sort & order (PaintItemsSet.SortBy<SolidColorSample>(RenderingParams.ColorSortOrder theSortOrder))
        string Grouping { get; set; }

        string Sorting { get; set; }

        // info tooltip (cf. SolidColorSample.LabNextToMargin, PaintItemsSet.Hover ?FlipHorizontal:Horizon )
        string InfoToolTipStyle { get; set; }

        int InfoToolTipDelay { get; set; }

        int InfoToolTipDuration { get; set; }

        bool SpotLight { get; set; }

        // COM-only

        int SelectedItemsCount { get; }

        /// <summary>
        /// Like SelectedItemsCount and ItemsCount, this count has no setter. Callers change it
        /// through the Add, Clear and selection methods rather than by assignment.
        /// </summary>
        int DisplayItemsCount { get; }

        int ItemsCount { get; }

        /// <summary>
        /// Read-only here; COM callers cannot assign it and can only call the inspection methods
        /// declared below.
        /// </summary>
        bool Inspection { get; }

        bool UseBlowups { get; set; }

        bool Caching { get; set; }
        int CacheSize { get; set; }

        // icon bar
        int IconCount { get; }
        bool IconBar { get; set; }
        int IconBarHeight { get; set; }
        bool IconBarTop { get; set; }

        bool UseWaitCursor { get; set; }

        // </editor-fold>


        /* note that void does not mean omit return value */

        // <editor-fold defaultstate="collapsed" desc="Method proxies">

        void Clear();

        /// <summary>
        /// Each of these methods takes no arguments and acts on the whole palette at once, not on a
        /// single display index.
        /// </summary>
        void ClearSelection();

        void SelectAll();

        void InvertSelection();

        /// <summary>
        /// InspectSelection, RevertInspection and ResetInspection are separate calls with no
        /// parameters, so any order or nesting between them is enforced by the implementer, not by
        /// this contract.
        /// </summary>
        void InspectSelection();

        void RevertInspection();

        void ResetInspection();

        // item specific

        string GetSelectedItem(int i);

        /// <summary>
        /// Display items and selected items are reached through separate index spaces, so the same
        /// i can name different items in GetDisplayItem and GetSelectedItem.
        /// </summary>
        string GetDisplayItem(int i);

        bool IsDisplayItemSelected(int i);

        /// <summary>
        /// Will not change hilite/focus
        /// </summary>
        /// <param name="i"></param>
        /// <param name="select"></param>
        void SelectDisplayItem(int i, bool select);

        /// <summary>
        /// Focus is set through its own call because SelectDisplayItem leaves focus untouched, so
        /// moving focus and selecting an item take two calls.
        /// </summary>
        void FocusDisplayItem(int i);


        // icons

        void AddIcon(string path);

        /// <summary>
        /// IconCount has no setter, so the icon list changes only through AddIcon, one path per
        /// call, and this method.
        /// </summary>
        void ClearIcons();

        #region convenience code

        /// <summary>
        /// Takes three runs of 31 scalar values each, with prefixes r25, r45 and r110 and suffixes
        /// 400 to 700 in steps of 10. That makes 93 doubles, then info, icons, group and seed, and
        /// every value must be passed in exactly this positional order.
        /// </summary>
        void AddAM3Solid(double r25_400, double r25_410, double r25_420, double r25_430, double r25_440, double r25_450, double r25_460, double r25_470, double r25_480, double r25_490, double r25_500, double r25_510, double r25_520, double r25_530, double r25_540, double r25_550, double r25_560, double r25_570, double r25_580, double r25_590, double r25_600, double r25_610, double r25_620, double r25_630, double r25_640, double r25_650, double r25_660, double r25_670, double r25_680, double r25_690, double r25_700, double r45_400, double r45_410, double r45_420, double r45_430, double r45_440, double r45_450, double r45_460, double r45_470, double r45_480, double r45_490, double r45_500, double r45_510, double r45_520, double r45_530, double r45_540, double r45_550, double r45_560, double r45_570, double r45_580, double r45_590, double r45_600, double r45_610, double r45_620, double r45_630, double r45_640, double r45_650, double r45_660, double r45_670, double r45_680, double r45_690, double r45_700, double r110_400, double r110_410, double r110_420, double r110_430, double r110_440, double r110_450, double r110_460, double r110_470, double r110_480, double r110_490, double r110_500, double r110_510, double r110_520, double r110_530, double r110_540, double r110_550, double r110_560, double r110_570, double r110_580, double r110_590, double r110_600, double r110_610, double r110_620, double r110_630, double r110_640, double r110_650, double r110_660, double r110_670, double r110_680, double r110_690, double r110_700, string info, string icons, string group, uint seed);

        /// <summary>
        /// Uses the same 93 doubles as AddAM3Solid, then dc, gl25, gl45, gl75 and the pearl flag
        /// before the shared info, icons, group and seed arguments.
        /// </summary>
        void AddAM3Effect(double r25_400, double r25_410, double r25_420, double r25_430, double r25_440, double r25_450, double r25_460, double r25_470, double r25_480, double r25_490, double r25_500, double r25_510, double r25_520, double r25_530, double r25_540, double r25_550, double r25_560, double r25_570, double r25_580, double r25_590, double r25_600, double r25_610, double r25_620, double r25_630, double r25_640, double r25_650, double r25_660, double r25_670, double r25_680, double r25_690, double r25_700, double r45_400, double r45_410, double r45_420, double r45_430, double r45_440, double r45_450, double r45_460, double r45_470, double r45_480, double r45_490, double r45_500, double r45_510, double r45_520, double r45_530, double r45_540, double r45_550, double r45_560, double r45_570, double r45_580, double r45_590, double r45_600, double r45_610, double r45_620, double r45_630, double r45_640, double r45_650, double r45_660, double r45_670, double r45_680, double r45_690, double r45_700, double r110_400, double r110_410, double r110_420, double r110_430, double r110_440, double r110_450, double r110_460, double r110_470, double r110_480, double r110_490, double r110_500, double r110_510, double r110_520, double r110_530, double r110_540, double r110_550, double r110_560, double r110_570, double r110_580, double r110_590, double r110_600, double r110_610, double r110_620, double r110_630, double r110_640, double r110_650, double r110_660, double r110_670, double r110_680, double r110_690, double r110_700, double dc, double gl25, double gl45, double gl75, bool pearl, string info, string icons, string group, uint seed);

        /// <summary>
        /// Takes six runs of 31 doubles each, with prefixes rn15, r15, r25, r45, r75 and r110, for
        /// 186 values before info, icons, group and seed. Swapping two runs still compiles, because
        /// every one of them is a double.
        /// </summary>
        void AddBykMacSolid(double rn15_400, double rn15_410, double rn15_420, double rn15_430, double rn15_440, double rn15_450, double rn15_460, double rn15_470, double rn15_480, double rn15_490, double rn15_500, double rn15_510, double rn15_520, double rn15_530, double rn15_540, double rn15_550, double rn15_560, double rn15_570, double rn15_580, double rn15_590, double rn15_600, double rn15_610, double rn15_620, double rn15_630, double rn15_640, double rn15_650, double rn15_660, double rn15_670, double rn15_680, double rn15_690, double rn15_700, double r15_400, double r15_410, double r15_420, double r15_430, double r15_440, double r15_450, double r15_460, double r15_470, double r15_480, double r15_490, double r15_500, double r15_510, double r15_520, double r15_530, double r15_540, double r15_550, double r15_560, double r15_570, double r15_580, double r15_590, double r15_600, double r15_610, double r15_620, double r15_630, double r15_640, double r15_650, double r15_660, double r15_670, double r15_680, double r15_690, double r15_700, double r25_400, double r25_410, double r25_420, double r25_430, double r25_440, double r25_450, double r25_460, double r25_470, double r25_480, double r25_490, double r25_500, double r25_510, double r25_520, double r25_530, double r25_540, double r25_550, double r25_560, double r25_570, double r25_580, double r25_590, double r25_600, double r25_610, double r25_620, double r25_630, double r25_640, double r25_650, double r25_660, double r25_670, double r25_680, double r25_690, double r25_700, double r45_400, double r45_410, double r45_420, double r45_430, double r45_440, double r45_450, double r45_460, double r45_470, double r45_480, double r45_490, double r45_500, double r45_510, double r45_520, double r45_530, double r45_540, double r45_550, double r45_560, double r45_570, double r45_580, double r45_590, double r45_600, double r45_610, double r45_620, double r45_630, double r45_640, double r45_650, double r45_660, double r45_670, double r45_680, double r45_690, double r45_700, double r75_400, double r75_410, double r75_420, double r75_430, double r75_440, double r75_450, double r75_460, double r75_470, double r75_480, double r75_490, double r75_500, double r75_510, double r75_520, double r75_530, double r75_540, double r75_550, double r75_560, double r75_570, double r75_580, double r75_590, double r75_600, double r75_610, double r75_620, double r75_630, double r75_640, double r75_650, double r75_660, double r75_670, double r75_680, double r75_690, double r75_700, double r110_400, double r110_410, double r110_420, double r110_430, double r110_440, double r110_450, double r110_460, double r110_470, double r110_480, double r110_490, double r110_500, double r110_510, double r110_520, double r110_530, double r110_540, double r110_550, double r110_560, double r110_570, double r110_580, double r110_590, double r110_600, double r110_610, double r110_620, double r110_630, double r110_640, double r110_650, double r110_660, double r110_670, double r110_680, double r110_690, double r110_700, string info, string icons, string group, uint seed);


        /// <summary>
        /// Uses the 186 doubles of AddBykMacSolid, then the same dc, gl25, gl45, gl75 and pearl
        /// arguments as AddAM3Effect.
        /// </summary>
        void AddBykMacEffect(double rn15_400, double rn15_410, double rn15_420, double rn15_430, double rn15_440, double rn15_450, double rn15_460, double rn15_470, double rn15_480, double rn15_490, double rn15_500, double rn15_510, double rn15_520, double rn15_530, double rn15_540, double rn15_550, double rn15_560, double rn15_570, double rn15_580, double rn15_590, double rn15_600, double rn15_610, double rn15_620, double rn15_630, double rn15_640, double rn15_650, double rn15_660, double rn15_670, double rn15_680, double rn15_690, double rn15_700, double r15_400, double r15_410, double r15_420, double r15_430, double r15_440, double r15_450, double r15_460, double r15_470, double r15_480, double r15_490, double r15_500, double r15_510, double r15_520, double r15_530, double r15_540, double r15_550, double r15_560, double r15_570, double r15_580, double r15_590, double r15_600, double r15_610, double r15_620, double r15_630, double r15_640, double r15_650, double r15_660, double r15_670, double r15_680, double r15_690, double r15_700, double r25_400, double r25_410, double r25_420, double r25_430, double r25_440, double r25_450, double r25_460, double r25_470, double r25_480, double r25_490, double r25_500, double r25_510, double r25_520, double r25_530, double r25_540, double r25_550, double r25_560, double r25_570, double r25_580, double r25_590, double r25_600, double r25_610, double r25_620, double r25_630, double r25_640, double r25_650, double r25_660, double r25_670, double r25_680, double r25_690, double r25_700, double r45_400, double r45_410, double r45_420, double r45_430, double r45_440, double r45_450, double r45_460, double r45_470, double r45_480, double r45_490, double r45_500, double r45_510, double r45_520, double r45_530, double r45_540, double r45_550, double r45_560, double r45_570, double r45_580, double r45_590, double r45_600, double r45_610, double r45_620, double r45_630, double r45_640, double r45_650, double r45_660, double r45_670, double r45_680, double r45_690, double r45_700, double r75_400, double r75_410, double r75_420, double r75_430, double r75_440, double r75_450, double r75_460, double r75_470, double r75_480, double r75_490, double r75_500, double r75_510, double r75_520, double r75_530, double r75_540, double r75_550, double r75_560, double r75_570, double r75_580, double r75_590, double r75_600, double r75_610, double r75_620, double r75_630, double r75_640, double r75_650, double r75_660, double r75_670, double r75_680, double r75_690, double r75_700, double r110_400, double r110_410, double r110_420, double r110_430, double r110_440, double r110_450, double r110_460, double r110_470, double r110_480, double r110_490, double r110_500, double r110_510, double r110_520, double r110_530, double r110_540, double r110_550, double r110_560, double r110_570, double r110_580, double r110_590, double r110_600, double r110_610, double r110_620, double r110_630, double r110_640, double r110_650, double r110_660, double r110_670, double r110_680, double r110_690, double r110_700, double dc, double gl25, double gl45, double gl75, bool pearl, string info, string icons, string group, uint seed);

        /// <summary>
        /// Takes the info, icons and group strings of the sample adders but no numeric data and no
        /// seed, plus a combination flag.
        /// </summary>
        void AddSolidPlaceholder(string info, string icons, string group, bool combination);

        /// <summary>
        /// Same as AddSolidPlaceholder, with a leading pearl flag as in the effect adders.
        /// </summary>
        void AddEffectPlaceholder(bool pearl, string info, string icons, string group, bool combination);

        #endregion

        // </editor-fold>
    }

    #region COM events
    /* no inheritance on events! */
    [Guid("0EB3B1D4-B318-4AED-B735-A966A44D468F")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComVisible(true)]
    public interface IComPaintPaletteEvents
    {
        /// <summary>
        /// Event sinks bind to these handlers by DispId through IDispatch, so the numbers 1 to 3
        /// must not be reassigned or reused.
        /// </summary>
        [DispId(1)]
        void SelectionChanged(string msg);

        [DispId(2)]
        void ChoiceMade(string msg);

        [DispId(3)]
        void InspectedSelectionChanged(string msg);
    }

    #endregion  // eo communication events

    #region COM safety

    /// <summary>
    /// ComImport declares an interface that already exists in COM, so its Guid and the order of its
    /// methods must match that existing definition exactly.
    /// </summary>
    [
  ComImport(),
  InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
  Guid("CB5BDC81-93C1-11CF-8F20-00805F2CD064")
  ]
    public interface IObjectSafety
    {
        /// <summary>
        /// PreserveSig hands the raw return code to the caller instead of the runtime turning a
        /// failure code into an exception.
        /// </summary>
        [PreserveSig]
        long GetInterfaceSafetyOptions(ref Guid iid,
          out int pdwSupportedOptions, out int pdwEnabledOptions);
        /// <summary>
        /// The mask names the option bits being changed and dwEnabledOptions gives their new
        /// values. For example, a mask of 3 with enabled 1 turns on bit 0x1 and turns off bit 0x2.
        /// </summary>
        [PreserveSig]
        long SetInterfaceSafetyOptions(ref Guid iid,
        int dwOptionSetMask, int dwEnabledOptions);
    }

    /// <summary>
    /// Flags allows these values to be combined bitwise. For example, 0x1 | 0x2 = 3 means both the
    /// caller and the data option are set.
    /// </summary>
    [Serializable, Flags, ComVisible(true)]
    public enum ObjectSafetyOptions
    {
        INTERFACESAFE_FOR_UNTRUSTED_CALLER = 0x00000001,

        INTERFACESAFE_FOR_UNTRUSTED_DATA = 0x00000002,

        INTERFACE_USES_DISPEX = 0x00000004,

        INTERFACE_USES_SECURITY_MANAGER = 0x00000008
    }

    #endregion
}

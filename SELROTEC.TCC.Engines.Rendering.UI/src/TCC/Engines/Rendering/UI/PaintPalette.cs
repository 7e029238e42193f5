using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace SELROTEC.TCC.Engines.Rendering.UI {
	/**
	 * Implementation and usage information
	 * 
	 * PaintPalette is a UserControl that can be added to a form through the
	 * designer or in code. After the control has been instantiated there's a 
	 * whole lot of options at favour but all boil down to setting properties.
	 * 
	 * The Preset property is the main guidance to get a very solid and ready 
	 * to use palette. The values of the other properties that deal with how an
	 * image should be simulated in all predefined presets except for the 
	 * custom setting are fixed. Once the Preset is set to custom all the 
	 * properties relevant to paint simulations and aren't influenced by the 
	 * predefined presets will take effect and can be changed directly as well.
	 * 
	 * Property overview:
	 * 
	 * Preset                   - The predefined settings available. Note 
	 *                            that changing a preset setting will only 
	 *                            update the custom view setting.
	 * GeometryView             - How the geometries are displayed. Only
	 *                            relevant for custom preset.
	 * SyncBlowupGeometryView   - Whether BlowupGeometryView decides how
	 *                            geometries in blowups are displayed,
	 *                            disregarding GeometryView setting.
	 *                            Only relevant for custom preset.
	 * BlowupGeometryView       - How geometries are displayed in blowups if
	 *                            SyncBlowupGeometryView setting is false.
	 *                            Only relevant for custom preset.
	 * Diffuseness              - Determines how directional or diffuse the
	 *                            light is.
	 * Distance                 - The distance from which the paint is
	 *                            inspected.
	 * IlluminantBase           - The base illuminant used for simulating 
	 *                            the paint. For all presets except custom
	 *                            this illuminant is fixed.
	 * IlluminantExtra          - The extra illuminant used for simulating
	 *                            the paint. Any value for this illuminant
	 *                            is completely disregarded for all presets
	 *                            except custom.
	 * IlluminantMix            - The amount of illuminant base in the mix
	 *                            (between 0 and 1). May only have an effect
	 *                            in custom preset.
	 * ShowTexture              - Determines whether the texture simulation is
	 *                            active or not.
	 * Caching                  - Determines if the simulation performance is
	 *                            improved by temporarily caching the renders
	 *                            at the expense of increased resource 
	 *                            consumption.
	 * CacheSize                - The maximum size of the cache that is used
	 *                            for caching the renders.
	 *                             
	 * View                     - Simulation views available. Only relevant 
	 *                            for custom preset.
	 * Grouping                 - Controls whether and how the items are 
	 *                            grouped.
	 * Sorting                  - Determines the sort order of the items.
	 * PaintSize                - The size of the paint samples.
	 * InfoLinesDisplayed       - The number of information lines to show.
	 *                            Setting this to zero has some optimizations
	 *                            to boost performance.
	 * InfoLinesStart           - The index of the first information line to
	 *                            display.
	 * ColumnsDisplayed         - The number of tiles to display horizontally.
	 * TileMargin               - The empty space around the tiles.
	 * GroupHeaderMargin        - The empty space around the group headers.
	 * GroupHeaderPadding       - The space inside the group headers.
	 * InfoPadding              - The empty space inside the tiles and 
	 *                            around the information.
	 * IconPadding              - The empty space around the icons displayed
	 *                            in the icon bar.
	 * IconBar                  - Determines if the icon bar is visible.
	 * IconBarHeight            - The height of the icon bar.
	 * IconBarTop               - Determines if the icons bar should be
	 *                            visible above the information lines instead
	 *                            of below them. 
	 * BlowupSpacing            - The width of the empty space between 
	 *                            blowups.
	 * StripSpacing             - The height of the empty space between the
	 *                            blowups area and the strip area.
	 *                            
	 * GroupHeader              - Controls how the group headers are shown.
	 * GroupHeaderTextColor     - The color of the text of the group header.
	 * GroupHeaderTextFont      - The font of the text of the group header.
	 * SelectedTextColor        - Color of info text for selected items.
	 * AlternatingInfoColors    - Whether alternating colors are used when
	 *                            displaying information.
	 */
	[ToolboxBitmap(typeof(PaintPalette), "Resources.PaintPalette.bmp")]
	[ClassInterface(ClassInterfaceType.None)]
	public class PaintPalette : ScrollableControl, IPaintItemViewer {

		/// <summary>
		/// Each Tiles/Strip pair shares its lighting and differs only in View. The getters of
		/// GeometryView, Diffuseness, the illuminant properties, View and the blowup geometry
		/// settings look this value up, and only Custom lets the stored fields through. White
		/// shares Custom's numeric value, so switch statements never meet it as a separate case.
		/// </summary>
		public enum Presets {
			TilesNoon,
			TilesTwilight,
			TilesSpotLight,
			StripNoon,
			StripTwilight,
			StripSpotLight,
			Custom,
			// Name used by SELROTEC.Automatchic's smart search palettes: their own settings, as Custom.
			White = Custom
		}

		/// <summary>
		/// Starts as Custom, so a new palette renders from its own stored simulation fields.
		/// </summary>
		private Presets preset = Presets.Custom;

		[Description("Predefined settings available. Note that changing a preset setting will only update the custom view setting and not be reflected till the preset is set to Custom.")]
		[DefaultValue(Presets.Custom)]
		public Presets Preset {
			get {
				return preset;
			}
			// Any change goes through UpdateLayout, because a preset can switch View as well as
			// the lighting that the scene and all cached renders depend on.
			set {
				if (value != preset) {
					preset = value;
					UpdateLayout();
				}
			}
		}

		/// <summary>
		/// One ToolTip for the whole control; the tooltip code swaps its text with SetToolTip
		/// instead of registering regions per item.
		/// </summary>
		private ToolTip toolTip = new ToolTip();

		[Description("The tool tip used for displaying tooltips.")]
		public ToolTip ToolTip {
			get {
				return toolTip;
			}
		}

		/// <summary>
		/// Chooses the lines TooltipHitTest puts in a tip: the single info line under the mouse,
		/// the lines the tile currently displays, or all the item's lines. Adaptive shares its
		/// value with CompleteInfo.
		/// </summary>
		public enum ToolTipStyle {
			None,
			SingleLine,
			DisplayedInfo,
			CompleteInfo,
			// Name used by SELROTEC.Automatchic's smart search palettes.
			Adaptive = CompleteInfo
		}
		private ToolTipStyle infoToolTipStyle = ToolTipStyle.SingleLine;

		[Description("The tool tip style used for the information text.")]
		[DefaultValue(ToolTipStyle.SingleLine)]
		public ToolTipStyle InfoToolTipStyle {
			get {
				return infoToolTipStyle;
			}
			set {
				if (value != infoToolTipStyle) {
					infoToolTipStyle = value;
					// Switching to None removes any visible tip at once; UpdateTooltip ignores
					// mouse movement from then on.
					if (value == ToolTipStyle.None) {
						ResetTooltip();
					}
				}
			}
		}

		/// <summary>
		/// Maps one-to-one onto the renderer's DisplayStyle through GeometryView2DisplayStyle.
		/// </summary>
		public enum GeometryViews {
			BendPanel,
			Face,
			Flop,
			FaceFlop,
			Tube,
			AnglesHorizontalAsc,
			AnglesHorizontalDec,
			AnglesVerticalAsc,
			AnglesVerticalDec
		}
		private GeometryViews geometryView = GeometryViews.Tube;

		[Category("Simulation")]
		[Description("Determines how the geometries are shown. Changes will only be visible if the Custom preset is selected.")]
		[DefaultValue(GeometryViews.Tube)]
		public GeometryViews GeometryView {
			// In the designer the stored field is returned, so the property grid shows and
			// persists the custom value; at run time every preset other than Custom forces Tube.
			// An undefined preset value raises NotSupportedException.
			get {
				if (DesignMode) {
					return geometryView;
				}
				switch (preset) {
					case Presets.TilesNoon:
					case Presets.TilesTwilight:
					case Presets.TilesSpotLight:
					case Presets.StripNoon:
					case Presets.StripTwilight:
					case Presets.StripSpotLight:
						return GeometryViews.Tube;
					case Presets.Custom:
						return geometryView;
					default:
						throw new NotSupportedException(preset.ToString());
				}
			}
			set {
				if (value != geometryView) {
					geometryView = value;
					// The cache is dropped only under Custom, because other presets ignore this
					// field and their existing renders stay valid.
					if (preset == Presets.Custom) {
						ClearCache();
						InvalidateAll();
					}
				}
			}
		}

		private bool syncBlowupGeometryView = false;

		[Category("Simulation")]
		[Description("Determines if the normal GeometryView (true) or the BlowupGeometryView (false) are used when the blowups are shown. Changes will only be visible if the Custom preset is selected.")]
		[DefaultValue(false)]
		public bool SyncBlowupGeometryView {
			// Strip presets force false, so their blowups use BlowupGeometryView; Tiles presets
			// and Custom return the stored flag.
			get {
				if (DesignMode) {
					return syncBlowupGeometryView;
				}
				switch (preset) {
					case Presets.StripNoon:
					case Presets.StripTwilight:
					case Presets.StripSpotLight:
						return false;
					case Presets.TilesNoon:
					case Presets.TilesTwilight:
					case Presets.TilesSpotLight:
					case Presets.Custom:
						return syncBlowupGeometryView;
					default:
						throw new NotSupportedException(preset.ToString());
				}
			}
			set {
				if (value != syncBlowupGeometryView) {
					syncBlowupGeometryView = value;
					if (preset == Presets.Custom) {
						ClearCache();
						InvalidateAll();
					}
				}
			}
		}

		private GeometryViews blowupGeometryView = GeometryViews.FaceFlop;

		[Category("Simulation")]
		[Description("Determines how the geometries in the blowups are shown when SyncBlowupGeometryView is false. Changes will only be visible if the Custom preset is selected.")]
		[DefaultValue(GeometryViews.FaceFlop)]
		public GeometryViews BlowupGeometryView {
			// Strip presets force FaceFlop for the blowups; Tiles presets and Custom pass the
			// stored value.
			get {
				if (DesignMode) {
					return blowupGeometryView;
				}
				switch (preset) {
					case Presets.StripNoon:
					case Presets.StripTwilight:
					case Presets.StripSpotLight:
						return GeometryViews.FaceFlop;
					case Presets.TilesNoon:
					case Presets.TilesTwilight:
					case Presets.TilesSpotLight:
					case Presets.Custom:
						return blowupGeometryView;
					default:
						throw new NotSupportedException(preset.ToString());
				}
			}
			set {
				if (value != blowupGeometryView) {
					blowupGeometryView = value;
					if (preset == Presets.Custom) {
						ClearCache();
						InvalidateAll();
					}
				}
			}
		}

		/// <summary>
		/// Translates the palette's enum to the renderer's DisplayStyle; both the tile painter and
		/// the blowup painter pass their chosen view through here.
		/// </summary>
		private static DisplayStyle GeometryView2DisplayStyle(GeometryViews view) {
			switch (view) {
				case GeometryViews.BendPanel:
					return DisplayStyle.BendPanel;
				case GeometryViews.Face:
					return DisplayStyle.Face;
				case GeometryViews.FaceFlop:
					return DisplayStyle.FaceFlop;
				case GeometryViews.Flop:
					return DisplayStyle.Flop;
				case GeometryViews.Tube:
					return DisplayStyle.Tube;
				case GeometryViews.AnglesHorizontalAsc:
					return DisplayStyle.AnglesHorizontalAsc;
				case GeometryViews.AnglesHorizontalDec:
					return DisplayStyle.AnglesHorizontalDec;
				case GeometryViews.AnglesVerticalAsc:
					return DisplayStyle.AnglesVerticalAsc;
				case GeometryViews.AnglesVerticalDec:
					return DisplayStyle.AnglesVerticalDec;
				default:
					throw new NotSupportedException(view.ToString());
			}
		}

		private double diffuseness = 0.7;

		[Category("Simulation")]
		[Description("The diffuseness of the light (between 0 - pure directional and 1 - pure diffuse). Changes will only be visible if the Custom preset is selected.")]
		[DefaultValue(0.7)]
		public double Diffuseness {
			// Presets fix 0.7 for the Noon and Twilight pairs and 0.3 for the SpotLight pair.
			get {
				if (DesignMode) {
					return diffuseness;
				}
				switch (preset) {
					case Presets.TilesNoon:
					case Presets.TilesTwilight:
					case Presets.StripNoon:
					case Presets.StripTwilight:
						return 0.7;
					case Presets.TilesSpotLight:
					case Presets.StripSpotLight:
						return 0.3;
					case Presets.Custom:
						return diffuseness;
					default:
						throw new NotSupportedException(preset.ToString());
				}
			}
			set {
				// Clamped into 0..1 before the comparison, so 1.4 is stored as 1.0 and setting 1.4
				// when 1.0 is stored changes nothing.
				value = Math.Max(0.0, Math.Min(1.0, value));
				if (value != diffuseness) {
					diffuseness = value;
					if (preset == Presets.Custom) {
						ClearCache();
						InvalidateAll();
					}
				}
			}
		}

		/// <summary>
		/// The numeric value (Near 0, Normal 1, Far 2) indexes the two distance arrays in
		/// UpdateRenderer, so the enum order and array order have to stay aligned.
		/// </summary>
		public enum SimulationDistance {
			Near,
			Normal,
			Far
		}
		private SimulationDistance distance = SimulationDistance.Normal;
		/// <summary>
		/// Each observation distance is twice its illumination distance: Near gives 15 and 7.5,
		/// Normal 30 and 15, Far 60 and 30.
		/// </summary>
		private static readonly double[] ILLUMINATIONDISTANCE = { 7.5, 15, 30 };
		private static readonly double[] OBSERVATIONDISTANCE = { 15, 30, 60 };

		[Category("Simulation")]
		[Description("The distance at which the paint is simulated.")]
		[DefaultValue(SimulationDistance.Normal)]
		public SimulationDistance Distance {
			get {
				return distance;
			}
			set {
				// Distance is not controlled by presets, so every change rebuilds the scene and
				// drops all renders whatever Preset is.
				if (value != distance) {
					distance = value;
					ClearCache();
					UpdateRenderer();
					InvalidateAll();
				}
			}
		}

		private MixableIlluminant illuminantBase = MixableIlluminant.D65;

		[Category("Simulation")]
		[Description("The base illuminant to use. For all presets except Custom this illuminant will be fixed to D65. IlluminantMix determines the amount of this illuminant present. Changes will only be visible if the Custom preset is selected.")]
		[DefaultValue(MixableIlluminant.D65)]
		public MixableIlluminant IlluminantBase {
			get {
				if (DesignMode) {
					return illuminantBase;
				}
				// Every preset except Custom uses D65 as base illuminant.
				switch (preset) {
					case Presets.TilesNoon:
					case Presets.TilesTwilight:
					case Presets.TilesSpotLight:
					case Presets.StripNoon:
					case Presets.StripTwilight:
					case Presets.StripSpotLight:
						return MixableIlluminant.D65;
					case Presets.Custom:
						return illuminantBase;
					default:
						throw new NotSupportedException(preset.ToString());
				}
			}
			set {
				if (value != illuminantBase) {
					illuminantBase = value;
					// The scene is rebuilt only under Custom, the only preset that reads this
					// field.
					if (preset == Presets.Custom) {
						ClearCache();
						UpdateRenderer();
						InvalidateAll();
					}
				}
			}
		}

		private MixableIlluminant illuminantExtra = MixableIlluminant.A;

		[Category("Simulation")]
		[Description("The extra illuminant to use. The amount of this illuminant in the mix with IlluminantBase is 1 - IlluminantMix.")]
		[DefaultValue(MixableIlluminant.A)]
		public MixableIlluminant IlluminantExtra {
			get {
				if (DesignMode) {
					return illuminantExtra;
				}
				// SpotLight presets force D65 and Twilight presets D50; Noon presets and Custom
				// return the stored field, though with Noon's mix of 1.0 UpdateRenderer uses only
				// the base illuminant.
				switch (preset) {
					case Presets.TilesSpotLight:
					case Presets.StripSpotLight:
						return MixableIlluminant.D65;
					case Presets.TilesTwilight:
					case Presets.StripTwilight:
						return MixableIlluminant.D50;
					case Presets.TilesNoon:
					case Presets.StripNoon:
					case Presets.Custom:
						return illuminantExtra;
					default:
						throw new NotSupportedException(preset.ToString());
				}
			}
			set {
				if (value != illuminantExtra) {
					illuminantExtra = value;
					if (preset != Presets.StripSpotLight) {
						ClearCache();
						UpdateRenderer();
						InvalidateAll();
					}
				}
			}
		}

		/// <summary>
		/// Not clamped; UpdateRenderer treats any value at or below 0 as pure IlluminantExtra and
		/// any value at or above 1 as pure IlluminantBase.
		/// </summary>
		private double illuminantMix = 1.0;

		[Category("Simulation")]
		[Description("The amount (between 0 and 1) of IlluminantBase in the mix with IlluminantExtra. Changes will only be visible if the Custom preset is selected.")]
		[DefaultValue(1.0)]
		public double IlluminantMix {
			get {
				if (DesignMode) {
					return illuminantMix;
				}
				// Preset mixes of the base illuminant: Noon 1.0, Twilight 0.5, SpotLight 0.3.
				switch (preset) {
					case Presets.TilesNoon:
					case Presets.StripNoon:
						return 1.0;
					case Presets.TilesTwilight:
					case Presets.StripTwilight:
						return 0.5;
					case Presets.TilesSpotLight:
					case Presets.StripSpotLight:
						return 0.3;
					case Presets.Custom:
						return illuminantMix;
					default:
						throw new NotSupportedException(preset.ToString());
				}
			}
			set {
				if (value != illuminantMix) {
					illuminantMix = value;
					if (preset == Presets.Custom) {
						ClearCache();
						UpdateRenderer();
						InvalidateAll();
					}
				}
			}
		}

		/// <summary>
		/// Texture simulation is represented by two flags held together and passed unchanged to
		/// every Render call; ShowTexture is true only when both are set.
		/// </summary>
		private TextureOptions textureOptions = TextureOptions.IgnoreAspectRatio | TextureOptions.Exposure;

		[Category("Simulation")]
		[Description("Simulate texture.")]
		[DefaultValue(true)]
		public bool ShowTexture {
			get {
				return ((textureOptions & TextureOptions.IgnoreAspectRatio) != 0) && ((textureOptions & TextureOptions.Exposure) != 0);
			}
			set {
				// Compares with the derived ShowTexture, so if only one flag happens to be set,
				// setting true adds the missing one while setting false changes nothing.
				if (value != ShowTexture) {
					if (value) {
						textureOptions |= TextureOptions.IgnoreAspectRatio | TextureOptions.Exposure;
					} else {
						textureOptions &= ~(TextureOptions.IgnoreAspectRatio | TextureOptions.Exposure);
					}
					ClearCache();
					InvalidateAll();
				}
			}
		}

		/// <summary>
		/// Cache entry pairing the tile render and the blowup render of one item; either may be
		/// null. It owns both bitmaps and disposes them, so painting code that moves a bitmap into
		/// a new entry first nulls it in the old one.
		/// </summary>
		private class CachedBitmaps : IDisposable {
			private Bitmap tile;
			public Bitmap Tile {
				get {
					return tile;
				}
				set {
					// Replacing the reference does not dispose the previous bitmap; it only
					// updates the weight. Painting code uses this to detach a bitmap before
					// handing it to another entry.
					if (!ReferenceEquals(tile, value)) {
						tile = value;
						UpdateCombinedSize();
					}
				}
			}
			private Bitmap blowup;
			public Bitmap Blowup {
				get {
					return blowup;
				}
				set {
					if (!ReferenceEquals(blowup, value)) {
						blowup = value;
						UpdateCombinedSize();
					}
				}
			}
			public CachedBitmaps(Bitmap tile, Bitmap blowup) {
				this.tile = tile;
				this.blowup = blowup;
				UpdateCombinedSize();
			}
			private int combinedSize;
			public int CombinedSize {
				get {
					return combinedSize;
				}
			}
			/// <summary>
			/// Weight reported to the cache: three units per pixel summed over both bitmaps,
			/// against a capacity of MB × 1024 × 1024. A 140 × 90 tile alone weighs 140 × 90 × 3 =
			/// 37800.
			/// </summary>
			private void UpdateCombinedSize() {
				combinedSize = 0;
				if (tile != null) {
					combinedSize += tile.Width * tile.Height;
				}
				if (blowup != null) {
					combinedSize += blowup.Width * blowup.Height;
				}
				combinedSize *= 3;
			}
			#region Dispose pattern
			public void Dispose() {
				this.Dispose(true);
				GC.SuppressFinalize(this);
			}
			/// <summary>
			/// Bitmaps are disposed only on the explicit Dispose path; the finalizer path just
			/// drops the references.
			/// </summary>
			protected virtual void Dispose(bool disposing) {
				if (disposing) {
					// free managed resources
					if (tile != null) {
						tile.Dispose();
					}
					if (blowup != null) {
						blowup.Dispose();
					}
				}
				tile = null;
				blowup = null;
			}
			~CachedBitmaps() {
				Dispose(false);
			}
			#endregion
		}
		/// <summary>
		/// Supplies CombinedSize as the per-entry weight to the generic Cache base, so capacity is
		/// measured in pixel weight rather than entry count.
		/// </summary>
		private class BitmapsCache : Cache<PaintItem, CachedBitmaps> {
			public BitmapsCache(int capacity) : base(capacity) { }
			protected override int GetWeight(PaintItem k, CachedBitmaps v) {
				return v.CombinedSize;
			}
		}

		/// <summary>
		/// Starts at the default 12 MB, i.e. 12 × 1024 × 1024 = 12582912 weight units. A null cache
		/// means caching is off, and every user of the field checks for null.
		/// </summary>
		private BitmapsCache cache = new BitmapsCache(DEFAULT_CACHESIZE_MB * 1024 * 1024);
		private int cacheSize = DEFAULT_CACHESIZE_MB;

		[Category("Simulation")]
		[Description("Cache paint simulations to increase repaint performance at the cost of increased use of resources.")]
		[DefaultValue(true)]
		public bool Caching {
			get {
				// Caching has no flag of its own; it is on exactly while the cache object exists.
				return cache != null;
			}
			set {
				if (value != Caching) {
					// Turning caching on creates an empty cache at the current CacheSize; turning
					// it off clears the old one before dropping it.
					if (value) {
						cache = new BitmapsCache(cacheSize * 1024 * 1024);
					} else {
						ClearCache();
						cache = null;
					}
				}
			}
		}

		private const int DEFAULT_CACHESIZE_MB = 12;

		[Category("Simulation")]
		[Description("Maximum cache size in MB for paint simulations to increase repaint performance at the cost of increased use of resources.")]
		[DefaultValue(DEFAULT_CACHESIZE_MB)]
		public int CacheSize {
			get {
				return cacheSize;
			}
			set {
				// Clamped to 1..2047 because the capacity is computed in int: 2047 × 1024 × 1024 =
				// 2146435072 still fits, while 2048 would reach 2^31 and overflow.
				value = Math.Max(1, Math.Min(2047, value));
				if (value != cacheSize) {
					cacheSize = value;
					// With caching off the size is only remembered and used when Caching is next
					// enabled.
					if (cache != null) {
						cache.Capacity = cacheSize * 1024 * 1024;
					}
				}
			}
		}

		/// <summary>
		/// Null-safe wrapper, so callers need not know whether caching is on.
		/// </summary>
		private void ClearCache() {
			if (cache != null) {
				cache.Clear();
			}
		}
		/// <summary>
		/// Called when an item leaves the collection so its bitmaps do not linger in the cache.
		/// </summary>
		private void RemoveFromCache(PaintItem item) {
			if (cache != null) {
				cache.Remove(item);
			}
		}

		/// <summary>
		/// Tiles is the wrapping grid; Strip is one row of tiles at the bottom with the Blowups
		/// control above it. Inspection is defined as View == Strip.
		/// </summary>
		public enum Views {
			Tiles,
			Strip
		}
		private Views view = Views.Tiles;

		[Category("Layout")]
		[Description("View used to present the information. Changes will only be visible if the Custom preset is selected.")]
		[DefaultValue(Views.Tiles)]
		public Views View {
			get {
				if (DesignMode) {
					return view;
				}
				switch (preset) {
					case Presets.TilesNoon:
					case Presets.TilesTwilight:
					case Presets.TilesSpotLight:
						return Views.Tiles;
					case Presets.StripNoon:
					case Presets.StripTwilight:
					case Presets.StripSpotLight:
						return Views.Strip;
					case Presets.Custom:
						return view;
					default:
						throw new NotSupportedException(preset.ToString());
				}
			}
			set {
				if (value != view) {
					view = value;
					// Under Custom, UpdateLayout also shows or hides the blowups and rebuilds the
					// renderer, whose scene size depends on the view.
					if (preset == Presets.Custom) {
						UpdateLayout();
					}
				}
			}
		}

		#region grouping
		public enum GroupMode {
			None,
			ItemGroup
		}
		private GroupMode grouping = GroupMode.None;

		[Category("Layout")]
		[Description("Controls the grouping of items.")]
		[DefaultValue(GroupMode.None)]
		public GroupMode Grouping {
			get {
				return grouping;
			}
			set {
				if (value != grouping) {
					grouping = value;
					// Changes only how the display lists are assembled, so cached renders stay
					// valid and only the main control is repainted.
					UpdateDisplayedContent(false);
				}
			}
		}
		#endregion

		#region sorting
		/// <summary>
		/// Each sorting mode orders by color type first and then by one color characteristic,
		/// ascending or decreasing; None keeps collection order and DisplayIndex is its alias.
		/// </summary>
		public enum SortMode {
			None,
			ColorTypeLightnessDecreasing,
			ColorTypeChromaDecreasing,
			ColorTypeHueDecreasing,
			ColorTypeLightness,
			ColorTypeChroma,
			ColorTypeHue,
			// Name used by SELROTEC.Automatchic's smart search palettes: items stay in the order they were added.
			DisplayIndex = None
		}
		private SortMode sorting = SortMode.ColorTypeLightnessDecreasing;

		[Category("Layout")]
		[Description("Controls the sorting of items.")]
		[DefaultValue(SortMode.ColorTypeLightnessDecreasing)]
		public SortMode Sorting {
			get {
				return sorting;
			}
			set {
				if (value != sorting) {
					sorting = value;
					UpdateDisplayedContent(false);
				}
			}
		}
		#endregion

		/// <summary>
		/// Lower bound for PaintSize; CalcBlowupSize uses the same 60 × 40 minimum for blowups.
		/// </summary>
		private static readonly Size MIN_PAINTSIZE = new Size(60, 40);
		private static readonly Size DEF_PAINTSIZE = new Size(140, 90);
		private Size paintSize = DEF_PAINTSIZE;

		[Category("Layout")]
		[Description("Size of the paint simulations.")]
		public Size PaintSize {
			get {
				return paintSize;
			}
			set {
				// Width and height are clamped separately, so (30, 200) becomes (60, 200). A new
				// size invalidates every render and the scene size.
				value.Width = Math.Max(MIN_PAINTSIZE.Width, value.Width);
				value.Height = Math.Max(MIN_PAINTSIZE.Height, value.Height);
				if (value != paintSize) {
					paintSize = value;
					ClearCache();
					UpdateRenderer();
					UpdateVirtualSpace();
					InvalidateAll();
				}
			}
		}

		private int infoLinesDisplayed = 5;

		[Category("Layout")]
		[Description("The number of information lines to display.")]
		[DefaultValue(5)]
		public int InfoLinesDisplayed {
			get {
				return infoLinesDisplayed;
			}
			set {
				// Clamped to 0..1000. At zero the tip is removed, since UpdateTooltip ignores the
				// mouse while no info lines are shown.
				value = Math.Max(0, Math.Min(1000, value));
				if (value != infoLinesDisplayed) {
					infoLinesDisplayed = value;
					UpdateVirtualSpace();
					InvalidateAll();
					if (value == 0) {
						ResetTooltip();
					}
				}
			}
		}

		/// <summary>
		/// Offset into each item's info list: with start 2 and 3 lines displayed, a tile shows
		/// info[2] to info[4], formatted with the formats at indices 2 to 4.
		/// </summary>
		private int infoLinesStart = 0;

		[Category("Layout")]
		[Description("The index in the information lines from which the information will be displayed.")]
		[DefaultValue(0)]
		public int InfoLinesStart {
			get {
				return infoLinesStart;
			}
			set {
				value = Math.Max(0, value);
				if (value != infoLinesStart) {
					infoLinesStart = value;
					UpdateVirtualSpace();
					InvalidateAll();
				}
			}
		}

		/// <summary>
		/// Zero means the column count follows the client width in CalculateVirtualTileSpace; a
		/// positive value fixes it, so the virtual width can exceed or fall short of the control.
		/// </summary>
		private int columnsDisplayed = 0;

		[Category("Layout")]
		[Description("The number of tiles shown horizontally.")]
		[DefaultValue(0)]
		public int ColumnsDisplayed {
			get {
				return columnsDisplayed;
			}
			set {
				value = Math.Max(0, value);
				if (value != columnsDisplayed) {
					columnsDisplayed = value;
					// Strip view ignores this because its column count is the number of displayed
					// items.
					if (View != Views.Strip) {
						UpdateVirtualSpace();
						Invalidate();
					}
				}
			}
		}

		/// <summary>
		/// Empty space inside each tile cell around its content; it is part of tileLayout.Size and
		/// so also separates neighbouring tiles.
		/// </summary>
		private Padding tileMargin = new Padding(2, 0, 2, 0);

		[Category("Layout")]
		[Description("The space between tiles.")]
		public Padding TileMargin {
			get {
				return tileMargin;
			}
			set {
				// A value with any negative side is ignored rather than clamped; the other Padding
				// setters below follow the same rule.
				if ((value.Left < 0) || (value.Top < 0) || (value.Right < 0) || (value.Bottom < 0)) {
					return;
				}
				if (value != tileMargin) {
					tileMargin = value;
					UpdateVirtualSpace();
					InvalidateAll();
				}
			}
		}

		/// <summary>
		/// Added to GroupHeaderPadding to form the header height measured in
		/// CalculateVirtualTileSpace; only grouped Tiles view uses it.
		/// </summary>
		private Padding groupHeaderMargin = new Padding(0, 2, 0, 8);

		[Category("Layout")]
		[Description("The space around group headers.")]
		public Padding GroupHeaderMargin {
			get {
				return groupHeaderMargin;
			}
			set {
				if ((value.Left < 0) || (value.Top < 0) || (value.Right < 0) || (value.Bottom < 0)) {
					return;
				}
				if (value != groupHeaderMargin) {
					groupHeaderMargin = value;
					if (View != Views.Strip) {
						UpdateVirtualSpace();
						Invalidate();
					}
				}
			}
		}

		private Padding groupHeaderPadding = new Padding(10, 5, 2, 3);

		[Category("Layout")]
		[Description("The space inside the group headers.")]
		public Padding GroupHeaderPadding {
			get {
				return groupHeaderPadding;
			}
			set {
				if ((value.Left < 0) || (value.Top < 0) || (value.Right < 0) || (value.Bottom < 0)) {
					return;
				}
				if (value != groupHeaderPadding) {
					groupHeaderPadding = value;
					if (View != Views.Strip) {
						UpdateVirtualSpace();
						Invalidate();
					}
				}
			}
		}

		/// <summary>
		/// Insets the info text inside the tile and adds its vertical part to the tile height; with
		/// Bottom forced to zero it also sizes the info line under each blowup.
		/// </summary>
		private Padding infoPadding = new Padding(2, 2, 2, 4);

		[Category("Layout")]
		[Description("The empty space around the information.")]
		public Padding InfoPadding {
			get {
				return infoPadding;
			}
			set {
				if ((value.Left < 0) || (value.Top < 0) || (value.Right < 0) || (value.Bottom < 0)) {
					return;
				}
				if (value != infoPadding) {
					infoPadding = value;
					UpdateVirtualSpace();
					InvalidateAll();
				}
			}
		}

		/// <summary>
		/// Its horizontal part widens every image-list icon slot in ParseIconSpecifications.
		/// </summary>
		private Padding iconPadding = new Padding(0, 2, 2, 2);

		[Category("Layout")]
		[Description("The empty space around each icon displayed in the icon bar at the bottom of the information area.")]
		public Padding IconPadding {
			get {
				return iconPadding;
			}
			set {
				if ((value.Left < 0) || (value.Top < 0) || (value.Right < 0) || (value.Bottom < 0)) {
					return;
				}
				if (value != iconPadding) {
					iconPadding = value;
					// Without a visible bar the change is only stored.
					if (IconBar) {
						UpdateVirtualSpace();
						InvalidateAll();
					}
				}
			}
		}

		private bool iconBar = false;

		[Category("Layout")]
		[Description("Determines if the icon bar at the bottom of the information area is visible.")]
		[DefaultValue(false)]
		public bool IconBar {
			get {
				return iconBar;
			}
			set {
				if (value != iconBar) {
					iconBar = value;
					UpdateVirtualSpace();
					InvalidateAll();
				}
			}
		}

		/// <summary>
		/// Zero or negative means automatic height, see the getter.
		/// </summary>
		private int iconBarHeight = 0;

		[Category("Layout")]
		[Description("The height of the icon bar. Default it will take the size of the icons in the list.")]
		public int IconBarHeight {
			get {
				// A positive stored height wins; otherwise the image list's icon height is used,
				// and with no image list the stored value is returned, which keeps IconBarVisible
				// false.
				return iconBarHeight > 0 || iconList == null ? iconBarHeight : iconList.ImageSize.Height;
			}
			set {
				if (value != iconBarHeight) {
					iconBarHeight = value;
					UpdateVirtualSpace();
					InvalidateAll();
				}
			}
		}

		private bool iconBarTop = false;

		[Category("Layout")]
		[Description("Determines if the icon bar should be shown at the top of the information area is visible.")]
		[DefaultValue(false)]
		public bool IconBarTop {
			get {
				return iconBarTop;
			}
			set {
				if (value != iconBarTop) {
					iconBarTop = value;
					UpdateVirtualSpace();
					InvalidateAll();
				}
			}
		}

		/// <summary>
		/// The bar takes space only when enabled and its effective height is positive.
		/// </summary>
		protected bool IconBarVisible {
			get {
				return iconBar && (IconBarHeight > 0);
			}
		}

		private ImageList iconList;

		[Category("Layout")]
		[Description("Image list with the icons available for drawing in the icon bar at the bottom of the information area.")]
		public ImageList IconList {
			get {
				return iconList;
			}
			set {
				if (!ReferenceEquals(value, iconList)) {
					iconList = value;
					UpdateVirtualSpace();
					InvalidateAll();
				}
			}
		}

		private int blowupSpacing = 10;

		[Category("Layout")]
		[Description("Width of the empty space between blowups in strip mode.")]
		[DefaultValue(0)]
		public int BlowupSpacing {
			get {
				return blowupSpacing;
			}
			set {
				if (value < 0) {
					value = 0;
				}
				if (value != blowupSpacing) {
					blowupSpacing = value;
					// Only the blowups depend on this spacing, so the main control is not
					// repainted.
					if (View == Views.Strip && blowups != null) {
						blowups.Invalidate();
					}
				}
			}
		}
		private int stripSpacing = 10;

		[Category("Layout")]
		[Description("Height of the empty space between the blowups area and the strip in strip mode.")]
		[DefaultValue(0)]
		public int StripSpacing {
			get {
				return stripSpacing;
			}
			set {
				if (value < 0) {
					value = 0;
				}
				if (value != stripSpacing) {
					stripSpacing = value;
					// The gap lies between the blowups control and the strip, so the blowups
					// control is resized.
					if (View == Views.Strip && blowups != null) {
						UpdateBlowupBounds();
						blowups.Invalidate();
					}
				}
			}
		}

		private bool useBlowups = true;

		[Category("Layout")]
		[Description("Determines if the blowups in inspection mode are shown.")]
		[DefaultValue(false)]
		public bool UseBlowups {
			get {
				return useBlowups;
			}
			set {
				if (value != useBlowups) {
					useBlowups = value;
					UpdateLayout();
				}
			}
		}

		/// <summary>
		/// Central rebuild for preset, view and blowup changes: makes the blowups control follow
		/// the view, disposes it when blowups are disabled, then drops renders, recreates the scene
		/// for the new render size, recomputes the virtual space and repaints both surfaces.
		/// </summary>
		private void UpdateLayout() {
			if (View == Views.Strip) {
				ShowBlowups();
			} else {
				HideBlowups();
			}
			// ShowBlowups does nothing while UseBlowups is false, so a control left over from an
			// earlier strip session is destroyed here; ShowBlowups recreates it lazily later.
			if (!UseBlowups && blowups != null) {
				blowups.Dispose();
				blowups = null;
			}
			ClearCache();
			UpdateRenderer();
			UpdateVirtualSpace();
			InvalidateAll();
		}

		#region appearance
		public enum GroupHeaderStyle {
			Plain,
			Bar,
			Line
		}
		private GroupHeaderStyle groupHeader = GroupHeaderStyle.Line;

		[Category("Appearance")]
		[Description("Controls how the group headers are displayed.")]
		[DefaultValue(GroupHeaderStyle.Line)]
		public GroupHeaderStyle GroupHeader {
			get {
				return groupHeader;
			}
			set {
				if (value != groupHeader) {
					groupHeader = value;
					// Headers exist only in Tiles view.
					if (View != Views.Strip) {
						Invalidate();
					}
				}
			}
		}

		private Color groupHeaderTextColor = Color.White;

		[Category("Appearance")]
		[Description("The color of the group header text.")]
		public Color GroupHeaderTextColor {
			get {
				return groupHeaderTextColor;
			}
			set {
				if (value != groupHeaderTextColor) {
					groupHeaderTextColor = value;
					if (View != Views.Strip) {
						Invalidate();
					}
				}
			}
		}

		/// <summary>
		/// While ambientGroupTextFont is true the header font is a palette-owned bold copy of the
		/// control font, regenerated in OnFontChanged; an assigned font is used as given.
		/// </summary>
		private Font groupHeaderTextFont;
		private bool ambientGroupTextFont = true;

		[Category("Appearance")]
		[Description("The font of the group header text.")]
		public Font GroupHeaderTextFont {
			get {
				return groupHeaderTextFont;
			}
			set {
				if (!Equals(value, groupHeaderTextFont)) {
					// Assigning null returns to the ambient bold font; the previous font is
					// disposed only on this path.
					if (value == null) {
						ambientGroupTextFont = true;
						if (groupHeaderTextFont != null) {
							groupHeaderTextFont.Dispose();
						}
						groupHeaderTextFont = new Font(Font, FontStyle.Bold);
					} else {
						ambientGroupTextFont = false;
						groupHeaderTextFont = value;
					}
					// The header font affects layout only for grouped tiles, so other layouts skip
					// the recompute.
					if ((View == Views.Tiles) && (Grouping != GroupMode.None)) {
						UpdateVirtualSpace();
						Invalidate();
					}
				}
			}
		}

		private Color selectedTextColor = Color.White;

		[Category("Appearance")]
		[Description("The color of the text for selected items.")]
		public Color SelectedTextColor {
			get {
				return selectedTextColor;
			}
			set {
				if (value != selectedTextColor) {
					selectedTextColor = value;
					InvalidateAll();
				}
			}
		}

		private bool alternatingInfoColors = false;

		[Category("Appearance")]
		[Description("Whether alternating colors are used when displaying information.")]
		public bool AlternatingInfoColors {
			get {
				return alternatingInfoColors;
			}
			set {
				if (value != alternatingInfoColors) {
					alternatingInfoColors = value;
					InvalidateAll();
				}
			}
		}

		/// <summary>
		/// Used for any info line index that InfoLinesFormat has no entry for (see GetInfoLine).
		/// </summary>
		[Category("Appearance")]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[Description("Default info line format used if one is specified for a specific index in InfoLines.")]
		public InfoLineFormat DefaultInfoLineFormat { get; private set; }

		[Category("Appearance")]
		[Description("Formatting used for the information lines.")]
		public InfoLineFormats InfoLinesFormat { get; private set; }

		[Category("Appearance")]
		[Description("Styles used for the custom icons.")]
		public CustomIcons CustomIcons { get; private set; }

		[Category("Appearance")]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[Description("Icon bar format used.")]
		public InfoLineFormat IconBarFormat { get; private set; }

		/// <summary>
		/// Indices outside InfoLinesFormat fall back to the default format; with two entries, index
		/// 5 gets DefaultInfoLineFormat.
		/// </summary>
		private InfoLineFormat GetInfoLine(int index) {
			if ((index >= 0) && (index < InfoLinesFormat.Count)) {
				return InfoLinesFormat[index];
			}
			return DefaultInfoLineFormat;
		}

		/// <summary>
		/// An edit to a format can change fonts and column widths, so layout and scroll extent are
		/// recomputed, not just repainted.
		/// </summary>
		protected void InfoFormatChanged(object sender, ItemChangedEventArgs<InfoLineFormat> item) {
			UpdateVirtualSpace();
			InvalidateAll();
		}
		protected void CustomIconsChanged(object sender, ItemChangedEventArgs<CustomIcon> item) {
			UpdateVirtualSpace();
			InvalidateAll();
		}

		/// <summary>
		/// Set in UpdateRenderer from the scene background: contrastColor fills selected tiles,
		/// extraContrastColor draws focus rectangles and header decorations, noSimColor draws the
		/// placeholder for items without a measurement.
		/// </summary>
		private Color contrastColor;
		private Color extraContrastColor;
		private Color noSimColor;

		/// <summary>
		/// Grays just above and below the background lightness, alternated behind info lines when
		/// AlternatingInfoColors is on.
		/// </summary>
		private Color lighter;
		private Color darker;

		/// <summary>
		/// When set, a selected tile is filled with the contrast color and its inner area refilled
		/// with the background, so the highlight remains only in the TileMargin strip.
		/// </summary>
		private bool selectionColorInMarginOnly = false;

		[Category("Appearance")]
		[Description("Whether selected items will only have a different background in the margins.")]
		public bool SelectionColorInMarginOnly {
			get {
				return selectionColorInMarginOnly;
			}
			set {
				if (value != selectionColorInMarginOnly) {
					selectionColorInMarginOnly = value;
					InvalidateAll();
				}
			}
		}
		#endregion

		/// <summary>
		/// Pushes the new control font as default into all three format objects and, if the header
		/// font is ambient, replaces it with a fresh bold copy before layout is recomputed.
		/// </summary>
		protected override void OnFontChanged(EventArgs e) {
			base.OnFontChanged(e);
			if (ambientGroupTextFont) {
				if (groupHeaderTextFont != null) {
					groupHeaderTextFont.Dispose();
				}
				groupHeaderTextFont = new Font(Font, FontStyle.Bold);
			}
			DefaultInfoLineFormat.DefaultFont = Font;
			InfoLinesFormat.DefaultFont = Font;
			IconBarFormat.DefaultFont = Font;
			UpdateVirtualSpace();
			InvalidateAll();
		}

		protected override void OnTextChanged(EventArgs e) {
			base.OnTextChanged(e);
			// Text is painted only when nothing is displayed, so otherwise no repaint is needed.
			if (displayItems.Count == 0) {
				Invalidate();
			}
		}

		#region construction
		/// <summary>
		/// Items bucketed by their Group string; it is handed to PaintItemCollection, which fills
		/// it. SortedDictionary keeps keys in order, and that is the order headers are painted in.
		/// </summary>
		private SortedDictionary<string, List<PaintItem>> groups;
		private PaintItemCollection items;
		private int beginUpdateCount;

		/// <summary>
		/// Opaque with AllPaintingInWmPaint and double buffering means OnPaint draws every pixel
		/// itself, background included. The start size is two default tiles wide and four high, 280
		/// × 360. UpdateRenderer runs last so the colors exist before the first paint.
		/// </summary>
		public PaintPalette() {
			SetStyle(ControlStyles.Opaque | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
			SetStyle(ControlStyles.ContainerControl, false);
			ForeColor = Color.White;
			groupHeaderTextFont = new Font(Font, FontStyle.Bold);
			groups = new SortedDictionary<string, List<PaintItem>>();
			items = new PaintItemCollection(this, groups);
			items.Changed += items_Changed;
			Size = new Size(DEF_PAINTSIZE.Width * 2, DEF_PAINTSIZE.Height * 4);

			DefaultInfoLineFormat = new InfoLineFormat();
			// Three zero-weight columns aligned near, center and far; with no weighted column
			// CalculateColumnBounds gives each the full line width, so the parts of a '|'-split
			// line overlap and differ only by alignment.
			DefaultInfoLineFormat.Columns.Add(new InfoLineFormat.ColumnFormat() { Weight = 0, Alignment = StringAlignment.Near });
			DefaultInfoLineFormat.Columns.Add(new InfoLineFormat.ColumnFormat() { Weight = 0, Alignment = StringAlignment.Center });
			DefaultInfoLineFormat.Columns.Add(new InfoLineFormat.ColumnFormat() { Weight = 0, Alignment = StringAlignment.Far });
			DefaultInfoLineFormat.DefaultFont = Font;
			DefaultInfoLineFormat.Changed += InfoFormatChanged;

			InfoLinesFormat = new InfoLineFormats();
			InfoLinesFormat.DefaultFont = Font;
			InfoLinesFormat.Changed += InfoFormatChanged;

			IconBarFormat = new InfoLineFormat();
			IconBarFormat.Columns.Add(new InfoLineFormat.ColumnFormat() { Weight = 0, Alignment = StringAlignment.Near });
			IconBarFormat.Columns.Add(new InfoLineFormat.ColumnFormat() { Weight = 0, Alignment = StringAlignment.Center });
			IconBarFormat.Columns.Add(new InfoLineFormat.ColumnFormat() { Weight = 0, Alignment = StringAlignment.Far });
			IconBarFormat.DefaultFont = Font;
			IconBarFormat.Changed += InfoFormatChanged;

			CustomIcons = new CustomIcons();
			CustomIcons.Changed += CustomIconsChanged;

			UpdateRenderer();
		}

		/// <summary>
		/// Setting Caching to false clears and drops the cache, and items.Clear reaches
		/// items_Changed like any other clear. Every owned disposable is nulled after disposal.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				Caching = false;
				items.Clear();
				if (InfoLinesFormat != null) {
					InfoLinesFormat.Dispose();
					InfoLinesFormat = null;
				}
				if (groupHeaderTextFont != null) {
					groupHeaderTextFont.Dispose();
					groupHeaderTextFont = null;
				}
				if (DefaultInfoLineFormat != null) {
					DefaultInfoLineFormat.Dispose();
					DefaultInfoLineFormat = null;
				}
				if (IconBarFormat != null) {
					IconBarFormat.Dispose();
					IconBarFormat = null;
				}
				if (toolTip != null) {
					toolTip.Dispose();
					toolTip = null;
				}
				if (tooltipTimer != null) {
					tooltipTimer.Dispose();
					tooltipTimer = null;
				}
			}
			base.Dispose(disposing);
		}
		#endregion

		#region items
		public void Clear() {
			items.Clear();
		}

		[Browsable(false)]
		public bool Updating {
			get {
				return beginUpdateCount > 0;
			}
		}

		/// <summary>
		/// Nests: each BeginUpdate needs a matching EndUpdate. While open, both painters draw
		/// nothing and item changes do not rebuild the display lists.
		/// </summary>
		public void BeginUpdate() {
			beginUpdateCount++;
		}

		public void EndUpdate() {
			if (beginUpdateCount <= 0) {
				throw new InvalidOperationException("EndUpdate has been called before BeginUpdate");
			}
			// When the outermost bracket closes, renders are dropped and ResetInspection rebuilds
			// the display lists and repaints once for all changes made meanwhile.
			if (--beginUpdateCount == 0) {
				ClearCache();
				ResetInspection();
			}
		}

		[Browsable(false)]
		public PaintItemCollection Items {
			get {
				return items;
			}
		}

		/// <summary>
		/// A new read-only wrapper over the live list each call, so it reflects later rebuilds
		/// instead of being a snapshot.
		/// </summary>
		[Browsable(false)]
		public System.Collections.ObjectModel.ReadOnlyCollection<PaintItem> DisplayItems {
			get {
				return new System.Collections.ObjectModel.ReadOnlyCollection<PaintItem>(displayItems);
			}
		}

		/// <summary>
		/// Keeps focus, the Shift-range anchor and the cache consistent with the collection: a
		/// clear forgets all three, a removal only what pointed at the removed item. Outside an
		/// update every change resets inspection, which also rebuilds the display lists; inside one
		/// this waits for EndUpdate.
		/// </summary>
		private void items_Changed(object sender, PaintItemsChangedEventArgs e) {
			switch (e.Change) {
				case PaintItemsChange.Cleared:
					lastUserSelection = null;
					focusedItem = null;
					columnFocusOffset = 0;
					ClearCache();
					break;
				case PaintItemsChange.ItemRemoved:
					if (ReferenceEquals(lastUserSelection, e.Item)) {
						lastUserSelection = null;
					}
					if (ReferenceEquals(focusedItem, e.Item)) {
						focusedItem = null;
						columnFocusOffset = 0;
					}
					RemoveFromCache(e.Item);
					break;
				case PaintItemsChange.ItemAdded:
					break;
				default:
					throw new NotSupportedException(e.Change.ToString());
			}
			if (!Updating) {
				ResetInspection();
			}
		}

		/// <summary>
		/// With all set the blowups control is repainted as well.
		/// </summary>
		protected void UpdateDisplayedContent(bool all) {
			UpdateDisplayLists();
			UpdateVirtualSpace();
			if (all) {
				InvalidateAll();
			} else {
				Invalidate();
			}
		}

		/// <summary>
		/// Rebuilds the three display structures from scratch on each call; the finally block hides
		/// the blowups control whenever there is nothing to show, even if building the lists threw.
		/// </summary>
		private void UpdateDisplayLists() {
			try {
				displayGroups.Clear();
				displayGroupKeys.Clear();
				displayItems.Clear();
				if (sorting == SortMode.None) {
					UpdateDisplayListsUnsorted();
				} else {
					UpdateDisplayListsSorted();
				}
			} finally {
				if (View == Views.Strip && blowups != null) {
					blowups.Visible = displayItems.Count > 0;
				}
			}
		}

		/// <summary>
		/// Without sorting, display order is collection order, or while inspecting the order of the
		/// current subset.
		/// </summary>
		private void UpdateDisplayListsUnsorted() {
			switch (grouping) {
				case GroupMode.None:
					if (subsets.Count == 0) {
						displayItems.AddRange(items);
					} else {
						displayItems.AddRange(subsets.Peek());
					}
					break;
				case GroupMode.ItemGroup:
					if (subsets.Count == 0) {
						// Without a subset the display groups reuse the lists held in groups;
						// nothing in the unsorted path reorders them, unlike the sorted path,
						// which copies first.
						foreach (KeyValuePair<string, List<PaintItem>> kvp in groups) {
							displayGroups.Add(kvp.Key, kvp.Value);
							displayItems.AddRange(kvp.Value);
						}
					} else {
						FillDisplayGroupsFromSubset(subsets.Peek());
						foreach (KeyValuePair<string, List<PaintItem>> kvp in displayGroups) {
							displayItems.AddRange(kvp.Value);
						}
					}
					displayGroupKeys.AddRange(displayGroups.Keys);
					break;
				default:
					throw new NotImplementedException(grouping.ToString());
			}
		}

		/// <summary>
		/// Builds a two-key comparison list: ColorType with false first, then one characteristic,
		/// with true for the Decreasing modes.
		/// </summary>
		private void UpdateDisplayListsSorted() {
			List<PaintItemComparer.Comparison> comparisons = new List<PaintItemComparer.Comparison>();
			switch (sorting) {
				case SortMode.ColorTypeLightnessDecreasing:
					comparisons.Add(new PaintItemComparer.Comparison(PaintItemComparer.Characteristic.ColorType, false));
					comparisons.Add(new PaintItemComparer.Comparison(PaintItemComparer.Characteristic.Lightness, true));
					break;
				case SortMode.ColorTypeChromaDecreasing:
					comparisons.Add(new PaintItemComparer.Comparison(PaintItemComparer.Characteristic.ColorType, false));
					comparisons.Add(new PaintItemComparer.Comparison(PaintItemComparer.Characteristic.Chroma, true));
					break;
				case SortMode.ColorTypeHueDecreasing:
					comparisons.Add(new PaintItemComparer.Comparison(PaintItemComparer.Characteristic.ColorType, false));
					comparisons.Add(new PaintItemComparer.Comparison(PaintItemComparer.Characteristic.Hue, true));
					break;
				case SortMode.ColorTypeLightness:
					comparisons.Add(new PaintItemComparer.Comparison(PaintItemComparer.Characteristic.ColorType, false));
					comparisons.Add(new PaintItemComparer.Comparison(PaintItemComparer.Characteristic.Lightness, false));
					break;
				case SortMode.ColorTypeChroma:
					comparisons.Add(new PaintItemComparer.Comparison(PaintItemComparer.Characteristic.ColorType, false));
					comparisons.Add(new PaintItemComparer.Comparison(PaintItemComparer.Characteristic.Chroma, false));
					break;
				case SortMode.ColorTypeHue:
					comparisons.Add(new PaintItemComparer.Comparison(PaintItemComparer.Characteristic.ColorType, false));
					comparisons.Add(new PaintItemComparer.Comparison(PaintItemComparer.Characteristic.Hue, false));
					break;
				default:
					throw new NotImplementedException(sorting.ToString());
			}
			// The comparer gets the current scene, so the order can depend on the lighting, plus
			// whether the geometry view is anything other than Flop.
			PaintItemComparer comparer = new PaintItemComparer(renderer.Scene, GeometryView != GeometryViews.Flop, comparisons);
			switch (grouping) {
				case GroupMode.None:
					if (subsets.Count == 0) {
						displayItems.AddRange(items);
					} else {
						displayItems.AddRange(subsets.Peek());
					}
					displayItems.Sort(comparer);
					break;
				case GroupMode.ItemGroup:
					if (subsets.Count == 0) {
						foreach (KeyValuePair<string, List<PaintItem>> kvp in groups) {
							// Copies each group's list before sorting so the lists in groups are
							// never reordered.
							displayGroups.Add(kvp.Key, new List<PaintItem>(kvp.Value));
						}
					} else {
						FillDisplayGroupsFromSubset(subsets.Peek());
					}
					foreach (KeyValuePair<string, List<PaintItem>> kvp in displayGroups) {
						List<PaintItem> group = kvp.Value;
						group.Sort(comparer);
						displayItems.AddRange(group);
					}
					displayGroupKeys.AddRange(displayGroups.Keys);
					break;
				default:
					throw new NotImplementedException(grouping.ToString());
			}
		}

		/// <summary>
		/// Buckets a subset by item group into new lists, keeping subset order within each group;
		/// displayGroups sorts the keys, so groups come out in key order whatever order the subset
		/// has.
		/// </summary>
		private void FillDisplayGroupsFromSubset(List<PaintItem> subset) {
			foreach (PaintItem item in subset) {
				List<PaintItem> group;
				if (!displayGroups.TryGetValue(item.Group, out group)) {
					group = new List<PaintItem>();
					displayGroups.Add(item.Group, group);
				}
				group.Add(item);
			}
		}
		#endregion

		/// <summary>
		/// The blowups control is a sibling placed from this control's Location, so it must follow
		/// moves.
		/// </summary>
		protected override void OnLocationChanged(EventArgs e) {
			base.OnLocationChanged(e);
			if (View == Views.Strip) {
				UpdateBlowupBounds();
				InvalidateAll();
			}
		}

		/// <summary>
		/// In Tiles view only an automatic column count depends on the width; in Strip view the
		/// render size can depend on the client height, so the renderer is rebuilt.
		/// </summary>
		protected override void OnResize(EventArgs e) {
			base.OnResize(e);
			switch (View) {
				case Views.Tiles:
					if (ColumnsDisplayed == 0) {
						UpdateVirtualSpace();
						Invalidate();
					}
					break;
				case Views.Strip:
					UpdateRenderer();
					UpdateVirtualSpace();
					InvalidateAll();
					break;
			}
		}

		protected override void OnPaddingChanged(EventArgs e) {
			base.OnPaddingChanged(e);
			UpdateVirtualSpace();
			InvalidateAll();
		}

		#region easymodes
		/// <summary>
		/// Output of UpdateDisplayLists. displayItems is the flat painted order; when grouped it is
		/// the concatenation of displayGroups in key order, and displayGroupKeys lets a group be
		/// reached by index. Hit testing and painting turn positions into indices into
		/// displayItems, so all three are rebuilt together.
		/// </summary>
		private SortedDictionary<string, List<PaintItem>> displayGroups = new SortedDictionary<string, List<PaintItem>>();
		private List<string> displayGroupKeys = new List<string>();
		private List<PaintItem> displayItems = new List<PaintItem>();
		private TileLayout tileLayout = new TileLayout();
		/// <summary>
		/// Geometry of one tile relative to its top-left corner, computed in UpdateTileLayout and
		/// offset per tile while painting and hit testing. Size is the whole cell including
		/// TileMargin.
		/// </summary>
		private class TileLayout {
			public Size Size { get; set; }
			public List<LineLayout> Lines { get; private set; }
			public LineLayout IconBar { get; private set; }
			public Rectangle ContentBounds { get; set; }
			public Rectangle PaintBounds { get; set; }
			public Rectangle TextBounds { get; set; }
			public Rectangle IconBarBounds { get; set; }
			public TileLayout() {
				Lines = new List<LineLayout>(16);
				IconBar = new LineLayout();
			}
			/// <summary>
			/// Grows or shrinks Lines to exactly count entries, reusing existing LineLayout
			/// objects.
			/// </summary>
			public void UpdateLineCount(int count) {
				while (Lines.Count > count) {
					Lines.RemoveAt(Lines.Count - 1);
				}
				while (Lines.Count < count) {
					Lines.Add(new LineLayout());
				}
			}
			public class LineLayout {
				public InfoLineFormat Format { get; set; }
				public Rectangle Bounds { get; set; }
				/// <summary>
				/// Null when the format has no columns.
				/// </summary>
				public Rectangle[] ColumnsBounds { get; set; }
			}
		}

		private bool autoInspection = true;

		[Category("Easy mode")]
		[Description("Determines whether the autoinspection mode is on or off.")]
		[DefaultValue(true)]
		public bool AutoInspection {
			get {
				return autoInspection;
			}
			set {
				if (autoInspection != value) {
					// Toggling drops any inspection subsets.
					autoInspection = value;
					ResetInspection();
				}
			}
		}

		/// <summary>
		/// Raised by InspectSelection instead of narrowing, when auto inspection takes the
		/// selection as a final choice.
		/// </summary>
		public event EventHandler AutoInspectionChoiceMade;
		protected virtual void OnAutoInspectionChoiceMade() {
			if (AutoInspectionChoiceMade != null) {
				AutoInspectionChoiceMade.Invoke(this, EventArgs.Empty);
			}
		}

		[Category("Easy mode")]
		[Description("Determines whether the inspection mode is on or off.")]
		[DefaultValue(false)]
		public bool Inspection {
			// Inspection has no flag of its own: it means Strip view.
			get {
				return View == Views.Strip;
			}
			set {
				if (Inspection != value) {
					// Custom switches View directly; other presets swap to the matching preset of
					// the other view pair and keep their lighting.
					switch (Preset) {
						case Presets.Custom:
							View = value ? Views.Strip : Views.Tiles;
							break;
						case Presets.TilesNoon:
							Preset = Presets.StripNoon;
							break;
						case Presets.TilesSpotLight:
							Preset = Presets.StripSpotLight;
							break;
						case Presets.TilesTwilight:
							Preset = Presets.StripTwilight;
							break;
						case Presets.StripNoon:
							Preset = Presets.TilesNoon;
							break;
						case Presets.StripSpotLight:
							Preset = Presets.TilesSpotLight;
							break;
						case Presets.StripTwilight:
							Preset = Presets.TilesTwilight;
							break;
						default:
							throw new NotSupportedException(Preset.ToString());
					}
				}
			}
		}

		public event EventHandler BeforeInspectSelection;
		/// <summary>
		/// Handlers run inside a selecting bracket, so selection changes they make lead to at most
		/// one SelectionChanged when the bracket closes.
		/// </summary>
		protected virtual void OnBeforeInspectSelection() {
			if (BeforeInspectSelection == null) {
				return;
			}
			BeginSelecting();
			try {
				BeforeInspectSelection.Invoke(this, EventArgs.Empty);
			} finally {
				EndSelecting();
			}
		}

		public event EventHandler InspectedSelectionChanged;
		protected virtual void OnInspectedSelectionChanged() {
			if (InspectedSelectionChanged == null) {
				return;
			}
			BeginSelecting();
			try {
				InspectedSelectionChanged.Invoke(this, EventArgs.Empty);
			} finally {
				EndSelecting();
			}
		}

		/// <summary>
		/// With auto inspection and a focused item, three cases end as a choice instead of
		/// narrowing: a double click, exactly one selected item when inspectSingle is false or
		/// already inspecting, or everything selected while inspecting. In the single case focus
		/// moves to that item first. Otherwise a non-empty selection switches to Strip view and, if
		/// it is a strict subset of what is displayed, becomes a new subset.
		/// </summary>
		public void InspectSelection(bool inspectSingle = true, bool dblclick = false) {
			OnBeforeInspectSelection();
			if (autoInspection && (focusedItem != null)) {
				bool singleMode = (selectedItems.Count == 1) && (!inspectSingle || Inspection);
				bool allSelected = selectedItems.Count == displayItems.Count;
				if (dblclick || singleMode || (Inspection && allSelected)) {
					if (singleMode && (focusedItem != selectedItems[0])) {
						focusedItem = selectedItems[0];
					}
					OnAutoInspectionChoiceMade();
					return;
				}
			}
			if (selectedItems.Count == 0) {
				return;
			}
			Inspection = true;
			if (selectedItems.Count < displayItems.Count) {
				CreateSubsetFromSelection();
			}
			OnInspectedSelectionChanged();
		}

		/// <summary>
		/// Steps back one subset; leaving the last one also returns to Tiles view.
		/// </summary>
		public void RevertInspection() {
			if (!Inspection) {
				return;
			}
			RestorePreviousSubset();
			if (SubsetCount == 0) {
				Inspection = false;
			}
			OnInspectedSelectionChanged();
		}

		/// <summary>
		/// Always clears subsets and rebuilds the display through ClearSubsets, but raises
		/// InspectedSelectionChanged only if there was something to reset.
		/// </summary>
		public void ResetInspection() {
			bool update = (subsets.Count > 0) || Inspection;
			ClearSubsets();
			if (update) {
				OnInspectedSelectionChanged();
			}
		}
		#endregion

		[Category("Easy mode")]
		[Description("Determines whether one of the presets for the spot light is active or not.")]
		[DefaultValue(false)]
		public bool PresetSpotLight {
			get {
				return Preset == Presets.StripSpotLight || Preset == Presets.TilesSpotLight;
			}
			set {
				// The variant is picked from the current View, so toggling spot light never
				// changes the view; false selects the Noon preset.
				Preset = View == Views.Tiles ? (value ? Presets.TilesSpotLight : Presets.TilesNoon) : (value ? Presets.StripSpotLight : Presets.StripNoon);
			}
		}

		public enum HitArea {
			Padding, // still part of control, but not active (e.g. unused padding area at top and bottom of the scrollable view)
			EmptySpace, // empty space below items
			GroupsEmptySpace, // empty space below group
			BlowupEmptySpace, // empty space in the blown-up item section
			Item, // normal item
			BlownupItem, // blown-up item
			GroupHeader // group header
		}

		/// <summary>
		/// Area, Item and Group are public; the internal fields carry the cell rectangle, index and
		/// column and, for grouped tiles, the header rectangle, group index and index of the
		/// group's first item, which the painters use as their starting point.
		/// </summary>
		public class HitTestInfo {
			public readonly HitArea Area;
			internal readonly Rectangle itemBounds;
			internal readonly int itemIndex;
			internal readonly int column;
			internal readonly Rectangle groupBounds;
			internal readonly int groupIndex;
			internal readonly int groupFirst;
			public readonly string Group;
			public readonly PaintItem Item;
			internal HitTestInfo(HitArea area) {
				Area = area;
			}
			/// <summary>
			/// Ungrouped item hits use -1 for the group fields.
			/// </summary>
			internal HitTestInfo(PaintItem item, Rectangle bounds, int index, int column) : this(item, bounds, index, column, Rectangle.Empty, -1, -1) { }
			/// <summary>
			/// Blown-up items have no cell in the virtual space, so only the item is recorded.
			/// </summary>
			internal HitTestInfo(PaintItem item) : this(HitArea.BlownupItem) {
				Item = item;
			}
			internal HitTestInfo(PaintItem item, Rectangle bounds, int index, int column, Rectangle groupBounds, int groupIndex, int groupFirst) : this(HitArea.Item) {
				Item = item;
				itemBounds = bounds;
				itemIndex = index;
				this.column = column;
				this.groupBounds = groupBounds;
				this.groupIndex = groupIndex;
				this.groupFirst = groupFirst;
			}
			internal HitTestInfo(HitArea area, string group, Rectangle bounds, int index, int column, Rectangle groupBounds, int groupIndex, int groupFirst) : this(area) {
				Group = group;
				itemBounds = bounds;
				itemIndex = index;
				this.column = column;
				this.groupBounds = groupBounds;
				this.groupIndex = groupIndex;
				this.groupFirst = groupFirst;
			}
		}

		/// <summary>
		/// Clamps the point into the client area first, so outside points still hit the nearest
		/// edge, then shifts it by the scroll position into virtual coordinates. In Strip view the
		/// area above the strip belongs to the blowups, which do not scroll, so that branch goes
		/// back to client coordinates.
		/// </summary>
		public HitTestInfo HitTest(int x, int y) {
			x = Math.Max(0, Math.Min(ClientSize.Width - 1, x));
			y = Math.Max(0, Math.Min(ClientSize.Height - 1, y));
			Point pt = new Point(x - AutoScrollPosition.X, y - AutoScrollPosition.Y);
			switch (View) {
				case Views.Tiles: {
					// Anything in the padding ring or beyond the virtual size counts as Padding.
					Rectangle tilesArea = new Rectangle(Padding.Left, Padding.Top, AutoScrollMinSize.Width - Padding.Horizontal, AutoScrollMinSize.Height - Padding.Vertical);
					if (!tilesArea.Contains(pt)) {
						return new HitTestInfo(HitArea.Padding);
					}
					switch (Grouping) {
						case GroupMode.None:
							return TilesHitTest(pt);
						case GroupMode.ItemGroup:
							return GroupedTilesHitTest(pt);
						default:
							throw new NotImplementedException(Grouping.ToString());
					}
				}
				case Views.Strip: {
					// With blowups the strip sits at the bottom of the virtual space, one tile
					// high; without them it starts at the top padding and spans the full height.
					int top = UseBlowups ? (AutoScrollMinSize.Height - Padding.Bottom - tileLayout.Size.Height) : Padding.Top;
					if (y >= top) {
						Rectangle tilesArea = new Rectangle(Padding.Left, top, AutoScrollMinSize.Width - Padding.Horizontal, UseBlowups ? tileLayout.Size.Height : AutoScrollMinSize.Height - Padding.Vertical);
						if (!tilesArea.Contains(pt)) {
							return new HitTestInfo(HitArea.Padding);
						}
						return StripHitTest(pt);
					} else {
						pt = new Point(x, y);
						Rectangle tilesArea = new Rectangle(Padding.Left, Padding.Top, ClientSize.Width - Padding.Horizontal, top - Padding.Top - stripSpacing);
						if (!tilesArea.Contains(pt)) {
							return new HitTestInfo(HitArea.Padding);
						}
						return BlowupHitTest(pt);
					}
				}
				default:
					throw new NotImplementedException(View.ToString());
			}
		}

		/// <summary>
		/// Integer division maps the point to a cell. With zero padding, tiles 144 × 150 and 3
		/// columns, the point (300, 320) gives row 2, column 2 and index 2 × 3 + 2 = 8; with only 7
		/// items displayed that is EmptySpace.
		/// </summary>
		private HitTestInfo TilesHitTest(Point location) {
			int row = (location.Y - Padding.Top) / tileLayout.Size.Height;
			int rowOffset = row * columnCount;
			int column = (location.X - Padding.Left) / tileLayout.Size.Width;
			int itemIndex = rowOffset + column;
			if (itemIndex >= displayItems.Count) {
				// no item located here
				return new HitTestInfo(HitArea.EmptySpace);
			}
			Rectangle itemBounds = new Rectangle(Padding.Left + column * tileLayout.Size.Width, Padding.Top + row * tileLayout.Size.Height, tileLayout.Size.Width, tileLayout.Size.Height);
			return new HitTestInfo(displayItems[itemIndex], itemBounds, itemIndex, column);
		}

		/// <summary>
		/// Walks the groups adding each height, header plus rows × tile height, until the point
		/// falls inside one. With groups of 5 and 3 items, 4 columns, header 30, tile height 100
		/// and no top padding, heights are 230 and 130, so y = 250 lands in the second group, 20
		/// pixels into its header. A cell past the group's last item is GroupsEmptySpace, a point
		/// above the header bottom GroupHeader, and both still carry the cell and group data.
		/// </summary>
		private HitTestInfo GroupedTilesHitTest(Point location) {
			int grp = 0;
			int itemFirst = 0;
			int count = -1;
			Rectangle groupBounds = new Rectangle(Padding.Left, Padding.Top, ClientSize.Width - Padding.Horizontal, groupHeaderHeight);
			string group = string.Empty;
			foreach (KeyValuePair<string, List<PaintItem>> kvp in displayGroups) {
				group = kvp.Key;
				count = kvp.Value.Count;
				int rows = (int)Math.Ceiling((double)count / columnCount);
				int height = groupHeaderHeight + rows * tileLayout.Size.Height;
				if (groupBounds.Y + height >= location.Y) {
					break;
				}
				groupBounds.Offset(0, height);
				grp++;
				itemFirst += count;
			}
			// The loop passed the last group without breaking.
			if (grp == displayGroups.Count) {
				return new HitTestInfo(HitArea.Padding); // location is beyond last item
			}
			// location is in the virtual space of grp at row 'row' and column 'column'
			int row = Math.Max(0, location.Y - groupBounds.Bottom - 1) / tileLayout.Size.Height;
			int column = (location.X - groupBounds.Left) / tileLayout.Size.Width;
			int itemIndex = row * columnCount + column;
			Rectangle itemBounds = new Rectangle(groupBounds.Left + column * tileLayout.Size.Width, groupBounds.Bottom + row * tileLayout.Size.Height, tileLayout.Size.Width, tileLayout.Size.Height);
			bool outsideGroup = itemIndex >= count;
			// An empty cell gets index -1, which PaintGroupedTiles reads as nothing to paint in
			// that group.
			itemIndex = outsideGroup ? -1 : itemFirst + itemIndex;
			bool overHeader = groupBounds.Bottom > location.Y;
			if (outsideGroup || overHeader) {
				return new HitTestInfo(overHeader ? HitArea.GroupHeader : HitArea.GroupsEmptySpace, group, itemBounds, itemIndex, column, groupBounds, grp, itemFirst);
			}
			return new HitTestInfo(displayItems[itemIndex], itemBounds, itemIndex, column, groupBounds, grp, itemFirst);
		}

		/// <summary>
		/// The strip is one row, so only x selects the item and the column equals the index.
		/// </summary>
		private HitTestInfo StripHitTest(Point location) {
			int top = UseBlowups ? (AutoScrollMinSize.Height - Padding.Bottom - tileLayout.Size.Height) : Padding.Top;
			int index = (location.X - Padding.Left) / tileLayout.Size.Width;
			if (index >= displayItems.Count) {
				// no item located here
				return new HitTestInfo(HitArea.EmptySpace);
			}
			Rectangle itemBounds = new Rectangle(Padding.Left + index * tileLayout.Size.Width, top, tileLayout.Size.Width, UseBlowups ? tileLayout.Size.Height : AutoScrollMinSize.Height - Padding.Vertical);
			return new HitTestInfo(displayItems[index], itemBounds, index, index);
		}

		/// <summary>
		/// Repeats the layout Blowups.OnPaint uses, centered when everything fits and otherwise
		/// right-aligned with the earliest selections left out, and maps x back to a position in
		/// selectedItems. The point is first made relative to the padded area where
		/// UpdateBlowupBounds places the blowups control.
		/// </summary>
		private HitTestInfo BlowupHitTest(Point location) {
			int count = selectedItems.Count;
			if ((count == 0) || (blowups == null)) {
				return new HitTestInfo(HitArea.EmptySpace);
			}
			location.Offset(-Padding.Left, -Padding.Top);
			using (Graphics graphics = Graphics.FromHwnd(Handle)) {
				Padding pad = infoPadding;
				pad.Bottom = 0;
				int textHeight = CalcTextHeight(graphics, Font, 1, pad);
				Rectangle clip = blowups.ClientRectangle;
				Size bounds = CalcBlowupSize(clip.Size, textHeight, paintSize, count, blowupSpacing);
				int width = count * bounds.Width + (count - 1) * blowupSpacing;
				int left;
				int start = 0;
				if (clip.Width > width) {
					left = clip.Left + (clip.Width - width) / 2;
				} else {
					// With clip width 300, blowups 100 wide and spacing 10, fit = ceil((300 − 32 +
					// 10) / 110) = 3, so only the last three selected items are placed, the first
					// starting at 310 − 330 = −20.
					int fit = (int)Math.Ceiling((double)(clip.Width - MOREBLOWUPSINDICATOR_WIDTH + blowupSpacing) / (double)(bounds.Width + blowupSpacing));
					start = Math.Max(0, count - fit);
					left = clip.Right + blowupSpacing - fit * (bounds.Width + blowupSpacing);
				}
				if (location.X >= left && location.X <= left + width) {
					// Half the spacing on either side of a blowup counts towards it when x is
					// mapped to an index.
					int index = start + (location.X - (left - blowupSpacing / 2)) / (bounds.Width + blowupSpacing);
					if (index < selectedItems.Count) {
						return new HitTestInfo(selectedItems[index]);
					}
				}
				return new HitTestInfo(HitArea.EmptySpace);
			}
		}

		#region tooltips
		/// <summary>
		/// Identifies what a tip refers to: an item plus a range of info lines, or for icons a
		/// ready-made text with LineCount -1. The text for line ranges is built on first use.
		/// </summary>
		private class TooltipHitTestInfo {
			public readonly PaintItem Item;
			public readonly int Index;
			public readonly int LineCount;
			public bool Displayed;
			public readonly int X;
			public readonly int Y;
			private string tooltip;
			public TooltipHitTestInfo(PaintItem item, int index, int count, int x, int y) {
				Item = item;
				Index = index;
				LineCount = count;
				X = x;
				Y = y;
			}
			public TooltipHitTestInfo(PaintItem item, int index, string tooltip, int x, int y) : this(item, index, -1, x, y) {
				this.tooltip = tooltip;
			}
			public string Tooltip {
				get {
					if (tooltip == null) {
						tooltip = TooltipFromInfo(Item, Index, LineCount);
					}
					return tooltip;
				}
			}
			/// <summary>
			/// X and Y are ignored, so moving within the same line or icon keeps the same tip.
			/// </summary>
			public bool IsSameTipAs(TooltipHitTestInfo hti) {
				return (hti != null) && ReferenceEquals(Item, hti.Item) && (Index == hti.Index) && (LineCount == hti.LineCount);
			}
		}

		/// <summary>
		/// Tip currently shown or waiting for its initial delay; Displayed tells which.
		/// </summary>
		private TooltipHitTestInfo lastTooltipHTI;
		/// <summary>
		/// One timer serves both the initial delay and the auto-pop delay; created on first use.
		/// </summary>
		private Timer tooltipTimer = null;

		/// <summary>
		/// Only item tiles give tips. The point is made relative to the item's stored bounds so it
		/// can be tested against the per-tile layout rectangles.
		/// </summary>
		private TooltipHitTestInfo TooltipHitTest(int x, int y) {
			HitTestInfo hti = HitTest(x, y);
			if (hti.Area == HitArea.Item) {
				Point pt = new Point(x - AutoScrollPosition.X - hti.Item.Bounds.Left, y - AutoScrollPosition.Y - hti.Item.Bounds.Top);
				if (tileLayout.TextBounds.Contains(pt)) {
					switch (infoToolTipStyle) {
						case ToolTipStyle.SingleLine:
							for (int i = 0; i < tileLayout.Lines.Count; i++) {
								if (tileLayout.Lines[i].Bounds.Contains(pt)) {
									return new TooltipHitTestInfo(hti.Item, infoLinesStart + i, 1, x, y);
								}
							}
							return null;
						case ToolTipStyle.DisplayedInfo:
							return new TooltipHitTestInfo(hti.Item, infoLinesStart, infoLinesDisplayed, x, y);
						default:
							// CompleteInfo and its alias show every info line from index 0.
							return new TooltipHitTestInfo(hti.Item, 0, hti.Item.info.Count, x, y);
					}
				} else if (tileLayout.IconBarBounds.Contains(pt) && !string.IsNullOrEmpty(hti.Item.Icons)) {
					string icons = hti.Item.Icons;
					char[] sep = new char[] { '|' };
					using (Graphics graphics = Graphics.FromHwnd(Handle)) {
						// Without '|' the whole icon string lays out across the bar; with
						// separators each part belongs to the matching icon-bar column.
						if (icons.IndexOfAny(sep) == -1) {
							return FindIconTooltip(icons, graphics, IconBarFormat.Font, tileLayout.IconBarBounds, IconBarFormat.Alignment, pt, hti.Item, 0, x, y);
						} else {
							var ilformat = tileLayout.IconBar;
							if (ilformat.ColumnsBounds == null) {
								return null;
							}
							InfoLineFormat format = IconBarFormat;
							String[] split = icons.Split(sep);
							// Columns are scanned from last to first. Zero-weight columns can
							// share a rectangle, so the next one is tried; a point inside a
							// weighted column that hits no icon ends the search, as weighted
							// columns do not overlap.
							for (int i = Math.Min(Math.Min(split.Length, format.Columns.Count), ilformat.ColumnsBounds.Length) - 1; i >= 0; i--) {
								Rectangle column = ilformat.ColumnsBounds[i];
								if ((column.Left <= pt.X) && (pt.X < column.Right)) {
									TooltipHitTestInfo coltip = FindIconTooltip(split[i], graphics, IconBarFormat.Font, ilformat.ColumnsBounds[i], format.Columns[i].Alignment, pt, hti.Item, i, x, y);
									if (coltip != null) {
										return coltip;
									}
									if (ilformat.Format.Columns[i].Weight > 0) {
										break;
									}
								}
							}
						}
					}
				}
			}
			return null;
		}
		/// <summary>
		/// Replays the placement DrawIcons uses for the given alignment and returns a tip for the
		/// icon under the point; icons cut off on the right or starting left of the bar are not
		/// drawn and cannot be hit. The index column × 1000 + position makes each icon's tip
		/// distinct for IsSameTipAs.
		/// </summary>
		private TooltipHitTestInfo FindIconTooltip(string icons, Graphics graphics, Font font, Rectangle bar, StringAlignment alignment, Point location, PaintItem item, int column, int x, int y) {
			int iconsWidth;
			var specs = ParseIconSpecifications(icons, graphics, font, out iconsWidth);
			Rectangle iconArea = bar;
			switch (alignment) {
				case StringAlignment.Center:
					iconArea.X += (bar.Width - iconsWidth) >> 1;
					break;
				case StringAlignment.Far:
					iconArea.X += bar.Width - iconsWidth;
					break;
			}
			for (int i = 0; i < specs.Count; i++) {
				IconSpec spec = specs[i];
				iconArea.Width = spec.Width;
				if (iconArea.Right > bar.Right) {
					break;
				}
				if ((iconArea.Left >= bar.Left) && iconArea.Contains(location)) {
					return new TooltipHitTestInfo(item, column * 1000 + i, spec.Tooltip, x, y);
				}
				iconArea.X += spec.Width;
			}
			return null;
		}

		protected override void OnMouseMove(MouseEventArgs e) {
			base.OnMouseMove(e);
			UpdateTooltip(e.X, e.Y);
		}

		/// <summary>
		/// Used after painting, when content may have moved under a still mouse.
		/// </summary>
		private void UpdateTooltip() {
			Point pt = PointToClient(Control.MousePosition);
			UpdateTooltip(pt.X, pt.Y);
		}

		private void UpdateTooltip(int x, int y) {
			if (infoToolTipStyle == ToolTipStyle.None || infoLinesDisplayed == 0) {
				return;
			}
			TooltipHitTestInfo hti = TooltipHitTest(x, y);
			if (hti == null) {
				// no tip
				ResetTooltip();
			} else {
				ShowTooltip(hti);
			}
		}

		private Timer TooltipTimer {
			get {
				if (tooltipTimer == null) {
					tooltipTimer = new Timer();
					tooltipTimer.Tick += tooltipTimer_Tick;
				}
				return tooltipTimer;
			}
		}

		/// <summary>
		/// The timer is stopped on every tick and restarted only by DelayedShowTooltip, so a tick
		/// ends either the initial delay (show the tip) or the auto-pop delay (hide it).
		/// </summary>
		private void tooltipTimer_Tick(object sender, EventArgs e) {
			if (lastTooltipHTI == null) {
				ResetTooltip();
				return;
			}
			Timer timer = (Timer)sender;
			timer.Stop();
			if (lastTooltipHTI.Displayed) {
				// Remove because autopopdelay has expired
				toolTip.SetToolTip(this, null);
				return;
			}
			DelayedShowTooltip(timer);
		}
		private void DelayedShowTooltip(Timer timer) {
			toolTip.SetToolTip(this, lastTooltipHTI.Tooltip);
			lastTooltipHTI.Displayed = true;
			// With AutoPopDelay zero or less the timer is not restarted and the tip stays until
			// reset.
			if (toolTip.AutoPopDelay > 0) {
				timer.Interval = toolTip.AutoPopDelay;
				timer.Start();
			}
		}

		/// <summary>
		/// A tip counts as displayed if it was shown and is still within its auto-pop time or has
		/// none. For the same tip the running timer is kept, and a displayed tip is reissued when
		/// the mouse moved so it follows the pointer. A different tip replaces a displayed one at
		/// once, skipping the initial delay; otherwise it waits InitialDelay or shows at once when
		/// that is 0.
		/// </summary>
		private void ShowTooltip(TooltipHitTestInfo hti) {
			if (hti == null) {
				ResetTooltip();
				return;
			}
			Timer timer = TooltipTimer;
			bool tooltipIsDisplayed = ((lastTooltipHTI != null) && lastTooltipHTI.Displayed) && (timer.Enabled || (toolTip.AutoPopDelay <= 0));
			// Determine whether we should kick off the initial timer 
			// or keep the existing one running.
			if ((lastTooltipHTI != null) && lastTooltipHTI.IsSameTipAs(hti)) {
				if (tooltipIsDisplayed) {
					if ((lastTooltipHTI.X != hti.X) || (lastTooltipHTI.Y != hti.Y)) {
						// repositioning of currently displayed tooltip
						toolTip.SetToolTip(this, lastTooltipHTI.Tooltip);
						lastTooltipHTI = hti;
						hti.Displayed = true;
					}
				}
				return; // no other changes
			}
			// start timing for new tip
			timer.Stop();
			lastTooltipHTI = hti;
			if (tooltipIsDisplayed) {
				toolTip.SetToolTip(this, lastTooltipHTI.Tooltip);
				lastTooltipHTI.Displayed = true;
				if (toolTip.AutoPopDelay > 0) {
					timer.Interval = toolTip.AutoPopDelay;
					timer.Start();
				}
			} else {
				// show tooltip after initial delay
				if (toolTip.InitialDelay > 0) {
					timer.Interval = toolTip.InitialDelay;
					timer.Start();
				} else {
					DelayedShowTooltip(timer);
				}
			}
		}

		/// <summary>
		/// Stops any pending show or hide and clears the text, so the next tip starts from the
		/// initial delay.
		/// </summary>
		private void ResetTooltip() {
			if (tooltipTimer != null) {
				tooltipTimer.Stop();
			}
			toolTip.SetToolTip(this, null);
			lastTooltipHTI = null;
		}

		/// <summary>
		/// Clips the range to the item's info list and joins the lines with line breaks; for split
		/// info the '|' column separators become tabs. With 4 info lines, index 3 and count 5 give
		/// only info[3]; index 4 gives an empty string.
		/// </summary>
		private static string TooltipFromInfo(PaintItem item, int index, int count) {
			if (index >= item.info.Count) {
				return string.Empty;
			}
			if (index + count > item.info.Count) {
				count = item.info.Count - index;
			}
			var tip = item.info.GetRange(index, count);
			if (item.infoSplit) {
				tip = tip.ConvertAll(s => s.Replace('|', '\t'));
			}
			return string.Join(Environment.NewLine, tip.ToArray());
		}
		#endregion

		/// <summary>
		/// The blowups show the selection and focused item too, so they are repainted in Strip
		/// view.
		/// </summary>
		protected void InvalidateAll() {
			Invalidate();
			if (View == Views.Strip && blowups != null) {
				blowups.Invalidate();
			}
		}

		/// <summary>
		/// The focus rectangle is drawn only while the control has focus, so the focused tile is
		/// repainted on focus changes.
		/// </summary>
		protected override void OnGotFocus(EventArgs e) {
			base.OnGotFocus(e);
			if (focusedItem != null) {
				Invalidate(VirtualToClient(focusedItem.Bounds));
			}
		}

		protected override void OnLostFocus(EventArgs e) {
			base.OnLostFocus(e);
			if (focusedItem != null) {
				Invalidate(VirtualToClient(focusedItem.Bounds));
			}
		}

		/// <summary>
		/// Nothing is drawn while an update is open. Otherwise the clip is filled with the scene
		/// background and content is painted under a transform that applies the scroll offset, so
		/// the paint routines work in virtual coordinates.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e) {
			if (Updating) {
				return;
			}
			e.Graphics.SmoothingMode = SmoothingMode.HighSpeed;
			using (Brush backgroundBrush = new SolidBrush(backgroundColor)) {
				e.Graphics.FillRectangle(backgroundBrush, e.ClipRectangle);
			}
			// With nothing to display a fixed attribution text followed by the control's Text in
			// parentheses is centered in the control and the tip is dropped; with empty Text only
			// the background shows.
			if (displayItems.Count == 0) {
				// paint text for empty control
				if (!string.IsNullOrEmpty(Text)) {
					using (StringFormat format = new StringFormat()) {
						format.FormatFlags = StringFormatFlags.NoWrap;
						format.Trimming = StringTrimming.EllipsisCharacter;
						format.Alignment = StringAlignment.Center;
						format.LineAlignment = StringAlignment.Center;
						var emptyLabel = "Made by" + Environment.NewLine + Environment.NewLine +
							"Northwind Labs" + Environment.NewLine +
							"Part of Contoso Group" + Environment.NewLine + Environment.NewLine + "(" + Text + ")";
						using (SolidBrush brush = new SolidBrush(ForeColor)) {
							e.Graphics.DrawString(emptyLabel, Font, brush, ClientRectangle, format);
						}
					}
				}
				ResetTooltip();
				return;
			}
			using (Matrix mx = new Matrix()) {
				mx.Translate(AutoScrollPosition.X, AutoScrollPosition.Y);
				e.Graphics.Transform = mx;
				switch (View) {
					case Views.Tiles:
						switch (grouping) {
							case GroupMode.None:
								PaintTiles(e);
								break;
							case GroupMode.ItemGroup:
								PaintGroupedTiles(e);
								break;
							default:
								throw new NotImplementedException(grouping.ToString());
						}
						break;
					case Views.Strip:
						PaintStrip(e);
						break;
					default:
						throw new NotImplementedException(View.ToString());
				}
			}
			// Re-evaluates the tip because content under the mouse may have changed.
			UpdateTooltip();
		}

		/// <summary>
		/// Hit-tests the clip's top-left point, kept inside the padding, to find the first tile,
		/// then paints from that tile's column to the right edge, row by row; a point in padding
		/// means nothing is drawn.
		/// </summary>
		private void PaintTiles(PaintEventArgs e) {
			Rectangle virtClip = new Rectangle(e.ClipRectangle.X - AutoScrollPosition.X, e.ClipRectangle.Y - AutoScrollPosition.Y, e.ClipRectangle.Width, e.ClipRectangle.Height);
			HitTestInfo hti = HitTest(Math.Max(e.ClipRectangle.X, Math.Max(0, Padding.Left + AutoScrollPosition.X)), Math.Max(e.ClipRectangle.Y, Math.Max(0, Padding.Top + AutoScrollPosition.Y)));
			if (hti.Area == HitArea.Padding) {
				return; // nothing to paint
			}
			PaintVisibleTiles(e.Graphics, virtClip, hti.itemBounds, hti.itemIndex, displayItems.Count - 1, columnCount - hti.column);
		}

		/// <summary>
		/// Starts at the group containing the clip's top-left point, drawing its header only if
		/// that point lies in it, then advances group by group, drawing each following header at
		/// the summed offset and its tiles from the same column. It stops when the next group
		/// starts below the clip or all groups are done.
		/// </summary>
		private void PaintGroupedTiles(PaintEventArgs e) {
			Rectangle virtClip = new Rectangle(e.ClipRectangle.X - AutoScrollPosition.X, e.ClipRectangle.Y - AutoScrollPosition.Y, e.ClipRectangle.Width, e.ClipRectangle.Height);
			HitTestInfo hti = HitTest(Math.Max(e.ClipRectangle.X, Math.Max(0, Padding.Left + AutoScrollPosition.X)), Math.Max(e.ClipRectangle.Y, Math.Max(0, Padding.Top + AutoScrollPosition.Y)));
			if (hti.Area == HitArea.Padding) {
				return; // nothing to paint
			}
			if (hti.Area == HitArea.GroupHeader) {
				PaintGroupHeader(e.Graphics, hti.Group, hti.groupBounds);
			}
			Rectangle itemBounds = hti.itemBounds;
			int itemIndex = hti.itemIndex;
			int column = hti.column;
			Rectangle groupBounds = hti.groupBounds;
			int groupFirst = hti.groupFirst;
			int groupIndex = hti.groupIndex;
			while (itemBounds.Top <= virtClip.Bottom) {
				List<PaintItem> group = displayGroups[displayGroupKeys[groupIndex]];
				// An empty cell in the starting group means no tiles there.
				if (itemIndex != -1) {
					PaintVisibleTiles(e.Graphics, virtClip, itemBounds, itemIndex, groupFirst + group.Count - 1, columnCount - column);
				}
				groupIndex++;
				if (groupIndex == displayGroups.Count) {
					break;
				}
				int rows = (int)Math.Ceiling((double)group.Count / columnCount);
				int height = groupHeaderHeight + rows * tileLayout.Size.Height;
				groupBounds.Offset(0, height);
				if (groupBounds.Top > virtClip.Bottom) {
					break;
				}
				PaintGroupHeader(e.Graphics, displayGroupKeys[groupIndex], groupBounds);
				// start from beginning of next group
				groupFirst += group.Count;
				// Keeps the clip's starting column; if the next group has fewer items than that,
				// first exceeds last and PaintVisibleTiles draws nothing for it.
				itemIndex = groupFirst + column;
				itemBounds.Y = groupBounds.Bottom;
			}
		}

		/// <summary>
		/// Hit-tests a point on the clip's bottom edge, kept above the bottom padding, because the
		/// strip lies at the bottom; if no item is there nothing is drawn. All items from there are
		/// painted as one row.
		/// </summary>
		private void PaintStrip(PaintEventArgs e) {
			Rectangle virtClip = new Rectangle(e.ClipRectangle.X - AutoScrollPosition.X, e.ClipRectangle.Y - AutoScrollPosition.Y, e.ClipRectangle.Width, e.ClipRectangle.Height);
			HitTestInfo hti = HitTest(Math.Max(e.ClipRectangle.X, Math.Max(0, Padding.Left + AutoScrollPosition.X)), Math.Min(e.ClipRectangle.Bottom, ClientRectangle.Bottom - Padding.Bottom - 1));
			if (hti.Area == HitArea.Item) {
				PaintVisibleTiles(e.Graphics, virtClip, hti.itemBounds, hti.itemIndex, displayItems.Count - 1, displayItems.Count);
			}
		}

		private void PaintGroupHeader(Graphics graphics, string group, Rectangle groupBounds) {
			// The header is shrunk by the margin (with one pixel of height added), decorated
			// according to the style, and its title drawn inside the padding.
			groupBounds = new Rectangle(groupBounds.Left + groupHeaderMargin.Left, groupBounds.Top + groupHeaderMargin.Top, groupBounds.Width - groupHeaderMargin.Horizontal, groupBounds.Height - groupHeaderMargin.Vertical + 1);

			// header background
			switch (groupHeader) {
				case GroupHeaderStyle.Bar: {
					// (optional) background of group header
					Rectangle barBounds = groupBounds;
					// The gradient brush spans the top half of the header, rounded up for odd
					// heights, and is tiled over the whole header.
					barBounds.Height >>= 1;
					if ((groupBounds.Height % 2) == 1) {
						barBounds.Height++;
					}
					using (LinearGradientBrush brushHeader = new LinearGradientBrush(barBounds, backgroundColor, extraContrastColor, LinearGradientMode.Vertical)) {
						brushHeader.WrapMode = WrapMode.TileFlipX;
						graphics.FillRectangle(brushHeader, groupBounds);
					}
				}
				break;
				case GroupHeaderStyle.Line: {
					Rectangle lineBounds = groupBounds;
					// A two-pixel rule along the header bottom, fading from the contrast color on
					// the left to the background.
					lineBounds.Y = groupBounds.Bottom - 2;
					lineBounds.Height = 2;
					using (LinearGradientBrush brushHeader = new LinearGradientBrush(lineBounds, extraContrastColor, backgroundColor, LinearGradientMode.Horizontal)) {
						graphics.FillRectangle(brushHeader, lineBounds);
					}
				}
				break;
			}

			// group title
			Rectangle boundsHeader = new Rectangle(groupBounds.Left + groupHeaderPadding.Left, groupBounds.Top + groupHeaderPadding.Top + 1, groupBounds.Width - groupHeaderPadding.Horizontal, groupBounds.Height - groupHeaderPadding.Vertical - 1);
			using (Brush brushGrpTitle = new SolidBrush(groupHeaderTextColor)) {
				graphics.DrawString(group, groupHeaderTextFont, brushGrpTitle, boundsHeader);
			}
		}

		/// <summary>
		/// Paints rows starting at index first and cell bounds, at most columns tiles per row and
		/// never past index last, skipping tiles right of the clip and stopping below it. Each next
		/// row starts columnCount indices later at the same x, so callers pass the column span to
		/// the right of the starting cell. Each painted tile stores its bounds with the current
		/// stamp for later focus, selection and tooltip code.
		/// </summary>
		private void PaintVisibleTiles(Graphics graphics, Rectangle virtClip, Rectangle bounds, int first, int last, int columns) {
			if ((bounds.Width == 0) || bounds.Height == 0) {
				return;
			}

			using (StringFormat format = new StringFormat()) {
				format.FormatFlags = StringFormatFlags.NoWrap;
				format.Trimming = StringTrimming.EllipsisCharacter;

				using (StringFormat formatCenter = new StringFormat(format), formatFar = new StringFormat(format)) {
					formatCenter.Alignment = StringAlignment.Center;
					formatFar.Alignment = StringAlignment.Far;
					// Indexed by the StringAlignment value: Near 0, Center 1, Far 2.
					StringFormat[] alignments = { format, formatCenter, formatFar };
					char[] sep = new char[] { '|' };

					bool focus = Focused;
					bool cache = this.cache != null;

					// brushSelectedBackground holds the background color, used to refill the inner
					// area when only the margins show the selection.
					using (SolidBrush brushNormal = new SolidBrush(ForeColor), brushSelected = new SolidBrush(selectedTextColor), brushContrast = new SolidBrush(contrastColor), brushSelectedBackground = new SolidBrush(backgroundColor))
					using (Pen iconsPen = new Pen(noSimColor, 3)) {
						// paint items
						while (first <= last && bounds.Top <= virtClip.Bottom) {
							Rectangle itemBounds = bounds;
							Rectangle contentBounds = tileLayout.ContentBounds;
							Rectangle imageBounds = tileLayout.PaintBounds;
							Rectangle textBounds = tileLayout.TextBounds;
							Rectangle iconBounds = tileLayout.IconBarBounds;
							contentBounds.Offset(bounds.Location);
							imageBounds.Offset(bounds.Location);
							textBounds.Offset(bounds.Location);
							iconBounds.Offset(bounds.Location);
							// The row ends at whichever comes first, the column span or the end of
							// the range.
							int last1 = Math.Min(last, first + columns - 1);
							for (int n = first; n <= last1 && itemBounds.Left < virtClip.Right; n++) {
								// paint tile
								PaintItem item = displayItems[n];
								if (item.Selected) {
									graphics.FillRectangle(brushContrast, itemBounds);
									if (SelectionColorInMarginOnly) {
										Rectangle inner = new Rectangle(itemBounds.Left + tileMargin.Left, itemBounds.Top + tileMargin.Top, itemBounds.Width - tileMargin.Horizontal, itemBounds.Height - tileMargin.Vertical);
										graphics.FillRectangle(brushSelectedBackground, inner);
									}
								}
								// Items without a measurement get a drawn placeholder instead of a
								// render.
								if (item.Measurement == null) {
									PaintNoSimulationIndicator(graphics, item, iconsPen, imageBounds);
								} else {
									// A cache hit supplies the tile bitmap; on a miss the tile is
									// rendered at PaintBounds size.
									CachedBitmaps cached = cache && this.cache.TryGetValue(item, out cached) ? cached : null;
									// paint paint simulation
									Bitmap image = cached == null || cached.Tile == null ? null : cached.Tile;
									if (image == null) {
										image = renderer.Render(imageBounds.Width, imageBounds.Height, item.Measurement, Diffuseness, GeometryView2DisplayStyle(GeometryView), textureOptions);
										if (cache) {
											// The new entry replaces the old one for this item, so
											// an existing blowup is moved over and detached from
											// the old entry first; otherwise disposing the old
											// entry would dispose a bitmap the new one still uses.
											Bitmap blowup = null;
											if (cached != null) {
												blowup = cached.Blowup;
												cached.Blowup = null;
											}
											this.cache.Add(item, new CachedBitmaps(image, blowup));
										}
									}
									graphics.DrawImageUnscaledAndClipped(image, imageBounds);
									// Without a cache each render is used once and disposed right
									// after drawing.
									if (!cache) {
										image.Dispose();
									}
								}

								Brush brushInfo = item.Selected ? brushSelected : brushNormal; // first and last (lines) share text color

								// tile info
								// ... alternating colors
								if (alternatingInfoColors) {
									// Always starts with the darker shade in the first line slot
									// and covers every slot, however many lines the item has.
									using (Brush bDark = new SolidBrush(darker), bLight = new SolidBrush(lighter)) {
										Brush b = bDark;
										foreach (TileLayout.LineLayout lineLayout in tileLayout.Lines) {
											Rectangle lineBounds = lineLayout.Bounds;
											lineBounds.Offset(itemBounds.Location);
											graphics.FillRectangle(b, lineBounds);
											b = (b == bDark) ? bLight : bDark;
										}
									}
								}
								// ... actual text
								if (infoLinesDisplayed > 0 && item.InfoCount > infoLinesStart) {
									int displayed = Math.Min(item.info.Count - infoLinesStart, infoLinesDisplayed);
									int index = 0, infoIndex = infoLinesStart;
									while (index < displayed) {
										var lineLayout = tileLayout.Lines[index];
										var infoFormat = lineLayout.Format;
										// A line containing '|' in an item flagged infoSplit is
										// split into parts, each drawn in its column rectangle
										// with that column's alignment; parts beyond the format's
										// columns are dropped.
										if (item.infoSplit && item.info[infoIndex].IndexOfAny(sep) != -1) {
											String[] split = item.info[infoIndex].Split(sep);
											for (int j = 0; j < split.Length && j < infoFormat.Columns.Count && lineLayout.ColumnsBounds != null && j < lineLayout.ColumnsBounds.Length; j++) {
												var column = lineLayout.ColumnsBounds[j];
												column.Offset(itemBounds.Location);
												graphics.DrawString(split[j], infoFormat.Font, brushInfo, column, alignments[(int)infoFormat.Columns[j].Alignment]);
											}
										} else {
											Rectangle lineBounds = lineLayout.Bounds;
											lineBounds.Offset(itemBounds.Location);
											graphics.DrawString(item.info[infoIndex], infoFormat.Font, brushInfo, lineBounds, alignments[(int)infoFormat.Alignment]);
										}
										index++;
										infoIndex++;
									}
								}
								// iconBounds has zero height when the icon bar is hidden.
								if ((iconBounds.Height > 0) && !string.IsNullOrEmpty(item.Icons)) {
									// draw icons ...
									if (item.Icons.IndexOfAny(sep) == -1) {
										DrawIcons(item.Icons, graphics, IconBarFormat.Font, brushInfo, iconBounds, alignments[(int)IconBarFormat.Alignment]);
									} else {
										var ilformat = tileLayout.IconBar;
										InfoLineFormat iconBarFormat = IconBarFormat;
										String[] split = item.Icons.Split(sep);
										for (int i = 0; i < split.Length && i < iconBarFormat.Columns.Count && ilformat.ColumnsBounds != null && i < ilformat.ColumnsBounds.Length; i++) {
											Rectangle column = ilformat.ColumnsBounds[i];
											column.Offset(itemBounds.Location);
											DrawIcons(split[i], graphics, IconBarFormat.Font, brushInfo, column, alignments[(int)iconBarFormat.Columns[i].Alignment]);
										}
									}
								}

								// tile border
								if (focus && item == focusedItem) {
									// Three nested one-pixel rectangles alternating the two colors
									// keep the focus outline visible over any render.
									Rectangle focusRect = itemBounds;
									ControlPaint.DrawFocusRectangle(graphics, focusRect, extraContrastColor, backgroundColor);
									focusRect.Inflate(-1, -1);
									ControlPaint.DrawFocusRectangle(graphics, focusRect, backgroundColor, extraContrastColor);
									focusRect.Inflate(-1, -1);
									ControlPaint.DrawFocusRectangle(graphics, focusRect, extraContrastColor, backgroundColor);
								}

								// The stamp changes with every UpdateVirtualSpace, which lets
								// bounds from an older layout be told apart.
								item.SetBounds(itemBounds, boundsStamp);
								itemBounds.X += tileLayout.Size.Width;
								contentBounds.X += tileLayout.Size.Width;
								imageBounds.X += tileLayout.Size.Width;
								textBounds.X += tileLayout.Size.Width;
								iconBounds.X += tileLayout.Size.Width;
							}
							first += columnCount;
							bounds.Y += tileLayout.Size.Height;
						}
					}
				}
			}
		}

		/// <summary>
		/// Draws a 16 × 16 mark centered in bounds, a square with its lower-right half filled for
		/// color combinations and a circle otherwise, plus an inset rectangle. Antialiasing is
		/// switched on only for the circle and reset to HighSpeed afterwards.
		/// </summary>
		private static void PaintNoSimulationIndicator(Graphics graphics, PaintItem item, Pen pen, Rectangle bounds) {
			switch (item.Type) {
				case PaintItem.ItemType.ColorCombination:
					Rectangle iRect = new Rectangle(bounds.Left + (bounds.Width >> 1) - 8, bounds.Top + (bounds.Height >> 1) - 8, 16, 16);
					graphics.DrawRectangle(pen, iRect);
					graphics.FillPolygon(pen.Brush, new Point[]{
							new Point(iRect.Left + iRect.Width, iRect.Top + iRect.Height),new Point(iRect.Left + iRect.Width, iRect.Top),new Point(iRect.Left, iRect.Top + iRect.Height)});
					break;
				default:
					graphics.SmoothingMode = SmoothingMode.AntiAlias;
					graphics.DrawEllipse(pen, bounds.Left + (bounds.Width >> 1) - 8, bounds.Top + (bounds.Height >> 1) - 8, 16, 16);
					graphics.SmoothingMode = SmoothingMode.HighSpeed;
					break;
			}
			// border
			graphics.DrawRectangle(pen, bounds.Left + 3 + 2, bounds.Top + 3 + 3, bounds.Width - 5 - 6, bounds.Height - 5 - 6);
		}

		#region icons drawing
		/// <summary>
		/// Lays the parsed parts out left to right from a start set by the alignment. When centered
		/// or far-aligned content is wider than the bar the start becomes negative; parts left of
		/// the bar are skipped and the first part crossing the right edge ends drawing. Text parts
		/// are bottom-aligned.
		/// </summary>
		private void DrawIcons(string icons, Graphics graphics, Font font, Brush color, Rectangle bar, StringFormat format) {
			int iconsWidth;
			var specs = ParseIconSpecifications(icons, graphics, font, out iconsWidth);
			Rectangle iconArea = bar;
			switch (format.Alignment) {
				case StringAlignment.Center:
					iconArea.X += (bar.Width - iconsWidth) >> 1;
					break;
				case StringAlignment.Far:
					iconArea.X += bar.Width - iconsWidth;
					break;
			}
			using (StringFormat sf = new StringFormat()) {
				sf.LineAlignment = StringAlignment.Far;
				foreach (IconSpec spec in specs) {
					iconArea.Width = spec.Width;
					if (iconArea.Right > bar.Right) {
						break;
					}
					if (iconArea.Left >= bar.Left) {
						if (spec.Custom != null) {
							spec.Custom.Draw(graphics, iconArea, spec.Text, font, sf);
						} else if (spec.Index == -1) {
							graphics.DrawString(spec.Text, font, color, iconArea, sf);
						} else {
							iconList.Draw(graphics, iconArea.Left + iconPadding.Left + AutoScrollPosition.X, iconArea.Top + AutoScrollPosition.Y, spec.Index);
						}
					}
					iconArea.X += spec.Width;
				}
			}
		}

		/// <summary>
		/// One parsed part of an icon string. Index stays -1 for text and custom parts; image-list
		/// icons carry their index and a slot width of image width plus IconPadding.Horizontal.
		/// </summary>
		private class IconSpec {
			public readonly string Text;
			public readonly string Tooltip;
			public readonly int Width;
			public readonly CustomIcon Custom;
			public readonly int Index = -1;
			public IconSpec(int index, int width, string tooltip) {
				Index = index;
				Width = width;
				Tooltip = tooltip;
			}
			public IconSpec(string text, int width) {
				Text = text;
				Width = width;
				Tooltip = string.Empty;
			}
			public IconSpec(CustomIcon custom, string tooltip, string parameters) {
				Text = parameters;
				Width = custom.Width;
				Tooltip = tooltip;
				Custom = custom;
			}
		}
		/// <summary>
		/// Three alternatives: '[n]' or '[n{tip}]' for image-list icon n, '[:name:]' or
		/// '[:name{tip}:params:]' for a custom icon, and otherwise a run of text up to the next '['
		/// or the end. 'abc[2{x}]' gives the text 'abc' and icon 2 with tip 'x'.
		/// </summary>
		private static Regex iconRegex = new Regex(@"(?<icon>\[(?<nr>\d+)(\{(?<tooltip>.+?)\})?\])|(?<custom>\[:(?<name>\w+?)(\{(?<tooltip>.+?)\})?(|:(?<params>.+?)):])|(?<text>(?(icon)|(?(custom)|.+?(?=\[|$))))", RegexOptions.ExplicitCapture | RegexOptions.Compiled);
		/// <summary>
		/// Converts each regex match into an IconSpec and sums totalWidth. An icon number outside
		/// the image list, or a custom name CustomIcons does not find, is kept as literal text.
		/// Text is appended to a preceding part whose Index is -1 and measured together, so '[9]ab'
		/// with three images becomes one text part '[9]ab'.
		/// </summary>
		private List<IconSpec> ParseIconSpecifications(string specs, Graphics graphics, Font font, out int totalWidth) {
			totalWidth = 0;
			// Zero without an image list, though then no image icon can be produced anyway.
			int iconWidth = iconList == null ? 0 : iconList.ImageSize.Width + IconPadding.Horizontal;
			List<IconSpec> list = new List<IconSpec>();
			int gIn = iconRegex.GroupNumberFromName("icon");
			int gNr = iconRegex.GroupNumberFromName("nr");
			int gTT = iconRegex.GroupNumberFromName("tooltip");
			int gCustom = iconRegex.GroupNumberFromName("custom");
			int gName = iconRegex.GroupNumberFromName("name");
			int gPars = iconRegex.GroupNumberFromName("params");
			using (StringFormat sf = new StringFormat(StringFormatFlags.MeasureTrailingSpaces)) {
				foreach (Match match in iconRegex.Matches(specs)) {
					if (match.Groups[gIn].Success) {
						if (match.Groups[gNr].Success) {
							int iconNr = int.Parse(match.Groups[gNr].Value, System.Globalization.CultureInfo.InvariantCulture);
							if ((iconList != null) && (iconNr >= 0) && (iconNr < iconList.Images.Count)) {
								list.Add(new IconSpec(iconNr, iconWidth, match.Groups[gTT].Value));
								totalWidth += iconWidth;
								continue; // next match
							}
						}
					} else if (match.Groups[gCustom].Success && match.Groups[gName].Success) {
						var custom = this.CustomIcons.Find(match.Groups[gName].Value);
						if (custom != null) {
							list.Add(new IconSpec(custom, match.Groups[gTT].Value, match.Groups[gPars].Value));
							totalWidth += custom.Width;
							continue; // next match
						}
					}
					// not a valid icon; treat as text
					string text = match.Value;
					if (list.Count > 0) {
						IconSpec previous = list[list.Count - 1];
						if (previous.Index == -1) {
							// text becomes one string
							text = previous.Text + text;
							list.RemoveAt(list.Count - 1);
						}
					}
					// Measured with trailing spaces counted against a 4000-pixel layout width and
					// rounded up.
					int size = (int)Math.Ceiling(graphics.MeasureString(text, font, 4000, sf).Width);
					list.Add(new IconSpec(text, size));
					totalWidth += size;
				}
			}
			return list;
		}
		#endregion

		#region renderer
		private PaintRenderer renderer;

		/// <summary>
		/// For derived classes whose CreateRenderer result changes: drops renders, rebuilds and
		/// repaints.
		/// </summary>
		protected void RecreateRenderer() {
			ClearCache();
			UpdateRenderer();
			InvalidateAll();
		}

		/// <summary>
		/// Overridable factory; UpdateRenderer calls it each time the scene is rebuilt.
		/// </summary>
		protected virtual PaintRenderer CreateRenderer(Scene scene) {
			return new PaintRenderer(scene);
		}
		protected PaintRenderer Renderer {
			get {
				return renderer;
			}
		}

		private Color backgroundColor;

		/// <summary>
		/// Builds the scene for the current render size, distance and illuminants, creates a new
		/// renderer and derives every painting color from it. In Strip view with blowups the scene
		/// is sized for the blowups: height is client height minus one paint height (at least the
		/// paint height) and width keeps the paint aspect ratio, so client height 400 with paint
		/// 140 × 90 gives 483 × 310.
		/// </summary>
		private void UpdateRenderer() {
			Size size;
			switch (View) {
				case Views.Tiles:
					size = paintSize;
					break;
				case Views.Strip:
					if (UseBlowups) {
						int height = Math.Max(paintSize.Height, ClientSize.Height - paintSize.Height);
						int width = Math.Max(paintSize.Width, (int)Math.Ceiling((double)paintSize.Width * height / paintSize.Height));
						size = new Size(width, height);
					} else {
						size = paintSize;
					}
					break;
				default:
					throw new NotImplementedException(View.ToString());
			}
			Scene scene;
			// A mix at or beyond either end, or two equal illuminants, needs no mixing, so a
			// single-illuminant scene is built: mix ≤ 0 uses IlluminantExtra, anything else
			// IlluminantBase.
			if ((IlluminantMix <= 0) || (IlluminantMix >= 1) || (IlluminantBase == IlluminantExtra)) {
				MixableIlluminant illuminant = (IlluminantMix <= 0) ? IlluminantExtra : IlluminantBase;
				scene = new Scene(size.Width, size.Height, OBSERVATIONDISTANCE[(int)distance], ILLUMINATIONDISTANCE[(int)distance], 93.8, illuminant);
			} else {
				scene = new Scene(size.Width, size.Height, OBSERVATIONDISTANCE[(int)distance], ILLUMINATIONDISTANCE[(int)distance], 93.8, IlluminantMix, IlluminantBase, IlluminantExtra);
			}
			renderer = CreateRenderer(scene);
			// The background is the scene's color for Lab lightness 50 with a and b zero; the
			// other grays differ only in lightness.
			backgroundColor = renderer.Scene.ColorFromLab(50, 0, 0);
			noSimColor = renderer.Scene.ColorFromLab(45, 0, 0);

			lighter = scene.ColorFromLab(52, 0, 0);
			darker = scene.ColorFromLab(48, 0, 0);
			// Contrast colors move away from the background: lighter on a dark one, darker on a
			// light one.
			if (backgroundColor.GetBrightness() < 0.5) {
				contrastColor = ControlPaint.Light(backgroundColor);
				extraContrastColor = ControlPaint.LightLight(backgroundColor);
			} else {
				contrastColor = ControlPaint.Dark(backgroundColor);
				extraContrastColor = ControlPaint.DarkDark(backgroundColor);
			}
		}
		#endregion

		#region selection
		public event EventHandler<PaintItemSelectionChangedArgs> ItemSelectionChanged;

		public event EventHandler SelectionChanged;

		/// <summary>
		/// ItemSelectionChanged fires for each item at once; SelectionChanged fires immediately
		/// only outside a selecting bracket, otherwise it is noted and raised once by the closing
		/// EndSelecting.
		/// </summary>
		protected virtual void OnItemSelectionChanged(PaintItem item, bool isSelected) {
			if (ItemSelectionChanged != null) {
				ItemSelectionChanged.Invoke(this, new PaintItemSelectionChangedArgs(item, isSelected));
			}
			if (beginSelectingCount == 0) {
				OnSelectionChanged();
			} else {
				selectionHasChanged = true;
			}
		}

		protected virtual void OnSelectionChanged() {
			if (SelectionChanged != null) {
				SelectionChanged.Invoke(this, EventArgs.Empty);
			}
		}

		[Browsable(false)]
		public bool Selecting {
			get {
				return beginSelectingCount > 0;
			}
		}

		private int beginSelectingCount;

		public void BeginSelecting() {
			// Nestable; only the outermost call resets the pending-change flag.
			if (beginSelectingCount++ == 0) {
				selectionHasChanged = false;
			}
		}

		private bool selectionHasChanged;

		public void EndSelecting() {
			if (beginSelectingCount <= 0) {
				throw new InvalidOperationException("EndSelecting has been called before BeginSelecting");
			}
			// Raises SelectionChanged only when the outermost bracket closes and something changed
			// inside it.
			if (--beginSelectingCount == 0 && selectionHasChanged) {
				OnSelectionChanged();
			}
		}
		#endregion

		#region mouse events
		public event EventHandler<PaintItemClickedArgs> ItemClicked;
		public event EventHandler<PaintItemClickedArgs> ItemDoubleClicked;

		protected virtual void OnItemClicked(PaintItem item, MouseEventArgs e) {
			if (ItemClicked != null) {
				ItemClicked.Invoke(this, new PaintItemClickedArgs(item, e));
			}
		}

		protected virtual void OnItemDoubleClicked(PaintItem item, MouseEventArgs e) {
			if (ItemDoubleClicked != null) {
				ItemDoubleClicked.Invoke(this, new PaintItemClickedArgs(item, e));
			}
			// After the event, auto inspection takes the double click as a choice or narrows to
			// the selection.
			if (autoInspection) {
				InspectSelection(false, true);
			}

		}
		protected override void OnMouseClick(MouseEventArgs e) {
			base.OnMouseClick(e);
			HitTestInfo hti = HitTest(e.X, e.Y);
			// Hits without an item, such as headers and empty space, raise no event.
			if (hti.Item == null) {
				return;
			} else if (hti.Area == HitArea.Item) {
				OnItemClicked(hti.Item, e);
			} else if (hti.Area == HitArea.BlownupItem) {
				OnBlowupClicked(hti.Item, e);
			}
		}

		protected override void OnMouseDoubleClick(MouseEventArgs e) {
			base.OnMouseDoubleClick(e);
			HitTestInfo hti = HitTest(e.X, e.Y);
			if (hti.Item == null) {
				return;
			} else if (hti.Area == HitArea.Item) {
				OnItemDoubleClicked(hti.Item, e);
			} else if (hti.Area == HitArea.BlownupItem) {
				OnBlowupDoubleClicked(hti.Item, e);
			}
		}

		/// <summary>
		/// Takes focus first, since mouse selection is handled only while focused. A left click
		/// focuses the hit item and applies the modifier-aware selection rules. A right click on a
		/// selected item only moves focus, and only without modifiers; on an unselected item
		/// without Ctrl it makes that item the only selection.
		/// </summary>
		protected override void OnMouseDown(MouseEventArgs e) {
			if (!Focused && CanFocus) {
				Focus();
			}
			bool left = e.Button == MouseButtons.Left;
			bool right = e.Button == MouseButtons.Right;
			bool shift = (ModifierKeys & Keys.Shift) == Keys.Shift;
			bool control = (ModifierKeys & Keys.Control) == Keys.Control;
			if (Focused && (left || right)) {
				HitTestInfo hti = HitTest(e.X, e.Y);
				if (hti.Area == HitArea.Item) {
					// Stores the bounds before FocusItem, whose EnsureVisible reads item.Bounds to
					// scroll.
					hti.Item.SetBounds(hti.itemBounds, boundsStamp);
					if (left) {
						FocusItem(hti.Item, true);
						UserSelectItem(hti.Item, true);
					} else if (right) {
						if (hti.Item.Selected) {
							if (!shift && !control) {
								FocusItem(hti.Item, true);
							}
						} else {
							if (!control) {
								ClearSelection();
								FocusItem(hti.Item, true);
								UserSelectItem(hti.Item, true);
							}
						}
					}
				}
			}
			base.OnMouseDown(e);
		}

		/// <summary>
		/// Anchor for Shift range selection.
		/// </summary>
		private PaintItem lastUserSelection;
		/// <summary>
		/// How many columns right of the focused item the keyboard cursor really is after a
		/// vertical move landed on a shorter row; added back on the next vertical move so the
		/// cursor returns to its column.
		/// </summary>
		private int columnFocusOffset;
		private PaintItem focusedItem;

		/// <summary>
		/// An item from another viewer is treated as null. On a change the old focus tile is
		/// repainted, the new item scrolled into view and, in Strip view, the blowups' info strip
		/// repainted, since it highlights the focused item. hard resets the column offset; keyboard
		/// moves that set their own offset pass false.
		/// </summary>
		private void FocusItem(PaintItem item, bool hard) {
			if ((item != null) && (!ReferenceEquals(item.PaintItemViewer, this))) {
				item = null;
			}
			if (!ReferenceEquals(item, focusedItem)) {
				if (focusedItem != null && (item == null || ReferenceEquals(item.PaintItemViewer, this))) {
					Invalidate(VirtualToClient(focusedItem.Bounds));
				}
				focusedItem = item;
				EnsureVisible(item);
				if (View == Views.Strip) {
					if (blowups != null) {
						Rectangle bounds = blowups.ClientRectangle;
						bounds.Y = bounds.Bottom - blowupInfoHeight;
						blowups.Invalidate(bounds);
					}
				}
			}
			if (hard) {
				columnFocusOffset = 0;
			}
		}
		/// <summary>
		/// With MultiSelect: Shift selects the range from the anchor (index 0 without one) to the
		/// item, clearing everything outside unless sticky or Ctrl is held; Ctrl or sticky mode
		/// toggles the item; a plain click makes it the only selection. Without MultiSelect the
		/// item is toggled. hard makes the item the new anchor, except after an exclusive range
		/// selection, which returns early and keeps the old anchor.
		/// </summary>
		protected void UserSelectItem(PaintItem item, bool hard) {
			if (item == null) {
				throw new ArgumentNullException("item");
			}
			if (multiSelect) {
				BeginSelecting();
				try {
					if ((ModifierKeys & Keys.Shift) == Keys.Shift) {
						// With the anchor at index 5 and a click at 2: first 2, max 5, inverse, so
						// indices 0, 1 and 6 onwards are cleared and 5 down to 2 selected.
						int first = lastUserSelection == null ? 0 : Math.Max(0, displayItems.IndexOf(lastUserSelection));
						int last = displayItems.IndexOf(item);
						bool inverse = first > last;
						int max = inverse ? first : last;
						if (inverse) {
							first = last;
						}
						bool exclusive = !StickySelect && (ModifierKeys & Keys.Control) != Keys.Control;
						// in non-sticky sel mode; clear the selection outside of the range
						if (exclusive && selectedItems.Count > 0) {
							// Walks every display index, jumping over the range about to be
							// selected.
							int n = 0;
							while (n < displayItems.Count) {
								if (n == first) {
									n = max + 1;
								} else {
									displayItems[n++].Selected = false;
								}
							}
						}
						if (inverse) {
							for (int n = max; n >= first; n--) {
								displayItems[n].Selected = true;
							}
						} else {
							for (int n = first; n <= max; n++) {
								displayItems[n].Selected = true;
							}
						}
						if (exclusive) {
							return;
						}
					} else if (StickySelect || (ModifierKeys & Keys.Control) == Keys.Control) {
						item.Selected = !item.Selected;
					} else {
						ClearSelection(item);
						item.Selected = true;
					}
				} finally {
					EndSelecting();
				}
			} else {
				item.Selected = !item.Selected;
			}
			if (hard) {
				lastUserSelection = item;
			}
		}
		#endregion

		#region keyboard events
		/// <summary>
		/// Callers make sure at least one item is displayed; with no focus yet the first item gets
		/// it whatever the key.
		/// </summary>
		private bool MoveFocus(Keys movement) {
			if (focusedItem == null) {
				// set focus to first item
				columnFocusOffset = 0;
				FocusItem(displayItems[0], false);
				return true;
			}
			switch (View) {
				case Views.Tiles:
					switch (grouping) {
						case GroupMode.None:
							return MoveTiledFocus(movement);
						case GroupMode.ItemGroup:
							return MoveGroupTiledFocus(movement);
						default:
							throw new NotImplementedException(grouping.ToString());
					}
				case Views.Strip:
					return MoveStripFocus(movement);
				default:
					throw new NotImplementedException(View.ToString());
			}
		}

		/// <summary>
		/// Left and Right step one index and wrap across rows. Up/Down move by columnCount and
		/// PageUp/PageDown by as many rows as fit in the client height, clipped at the first and
		/// last rows. Moving down into a last row too short for the column lands on the last item
		/// and keeps the missing columns in columnFocusOffset.
		/// </summary>
		private bool MoveTiledFocus(Keys movement) {
			PaintItem oldItem = focusedItem;
			PaintItem newItem = oldItem;
			bool reset = true;
			int index = displayItems.IndexOf(oldItem);
			switch (movement) {
				case Keys.Left:
					newItem = displayItems[Math.Max(0, index - 1)];
					break;
				case Keys.Right:
					newItem = displayItems[Math.Min(displayItems.Count - 1, index + 1)];
					break;
				case Keys.Prior:
				case Keys.Up: {
						int row = (index + columnFocusOffset) / columnCount;
						if (row != 0) {
							int skip = movement != Keys.Up ? Math.Max(1, ClientSize.Height / tileLayout.Size.Height) : 1;
							if (row - skip < 0) {
								skip = row;
							}
							index += columnFocusOffset - columnCount * skip;
							newItem = displayItems[index];
						}
					}
					break;
				case Keys.Next:
				case Keys.Down: {
						// maxRow is the index of the last row: 10 items in 4 columns give 2.
						int maxRow = displayItems.Count / columnCount;
						if (displayItems.Count % columnCount == 0) {
							maxRow--;
						}
						int row = (index + columnFocusOffset) / columnCount;
						if (row != maxRow) {
							int skip = movement != Keys.Down ? Math.Max(1, ClientSize.Height / tileLayout.Size.Height) : 1;
							if (row + skip > maxRow) {
								skip = maxRow - row;
							}
							index += columnFocusOffset + columnCount * skip;
							if (index < displayItems.Count) {
								newItem = displayItems[index];
							} else {
								reset = false;
								// With 10 items in 4 columns, Down from index 7 (row 1, column 3)
								// computes 11, past the end, so focus goes to item 9 with offset
								// (11 − 10 + 1) % 4 = 2. A following Up computes row (9 + 2) / 4 =
								// 2 and index 9 + 2 − 4 = 7, back in column 3.
								columnFocusOffset = (index - displayItems.Count + 1) % columnCount;
								newItem = displayItems[displayItems.Count - 1];
							}
						}
					}
					break;
				case Keys.Home:
					newItem = displayItems[0];
					break;
				case Keys.End:
					newItem = displayItems[displayItems.Count - 1];
					break;
			}
			if (newItem != oldItem) {
				FocusItem(newItem, reset);
				return true;
			}
			return false;

		}

		/// <summary>
		/// Left, Right, Home and End work on the flat display order and cross group boundaries;
		/// vertical moves use helpers that count rows across groups.
		/// </summary>
		private bool MoveGroupTiledFocus(Keys movement) {
			PaintItem oldItem = focusedItem;
			PaintItem newItem = oldItem;
			switch (movement) {
				case Keys.Left:
					newItem = displayItems[Math.Max(0, displayItems.IndexOf(oldItem) - 1)];
					break;
				case Keys.Right:
					newItem = displayItems[Math.Min(displayItems.Count - 1, displayItems.IndexOf(oldItem) + 1)];
					break;
				case Keys.Up:
					return MoveGroupTiledFocusUp(1);
				case Keys.Prior:
					return MoveGroupTiledFocusUp(Math.Max(1, ClientSize.Height / tileLayout.Size.Height));
				case Keys.Down:
					return MoveGroupTiledFocusDown(1);
				case Keys.Next:
					return MoveGroupTiledFocusDown(Math.Max(1, ClientSize.Height / tileLayout.Size.Height));
				case Keys.Home:
					newItem = displayItems[0];
					break;
				case Keys.End:
					newItem = displayItems[displayItems.Count - 1];
					break;
			}
			if (newItem != oldItem) {
				FocusItem(newItem, true);
				return true;
			}
			return false;
		}

		/// <summary>
		/// The column comes from the item's painted bounds plus the column offset. The loop steps
		/// back through groups, subtracting the rows each covers (in the focused item's group only
		/// rows up to it), until the target row lies within a group or the first group is reached.
		/// If the target is a group's short last row that does not reach the column, focus takes
		/// its last item and the gap goes into columnFocusOffset.
		/// </summary>
		private bool MoveGroupTiledFocusUp(int rows) {
			PaintItem item = focusedItem;
			string grp = item.Group;
			int index = displayItems.IndexOf(item);
			// Nothing to do in the first row of the first group.
			if (displayGroupKeys[0] == grp && index < columnCount) {
				return false;
			}
			int curCol = (focusedItem.Bounds.Left - Padding.Left) / tileLayout.Size.Width + columnFocusOffset;
			int firstIndex = 0;
			int currGroup = 0;
			foreach (KeyValuePair<string, List<PaintItem>> kvp in displayGroups) {
				if (grp == kvp.Key) {
					break;
				}
				firstIndex += kvp.Value.Count;
				currGroup++;
			}
			int count = index - firstIndex + 1;
			// Loop back through all groups until all skipped rows are covered
			int rowsInGroup;
			int colsInGroup;
			while (true) {
				rowsInGroup = count / columnCount;
				colsInGroup = count % columnCount;
				if (colsInGroup > 0) {
					rowsInGroup++;
				}
				if (rowsInGroup > rows || currGroup == 0) {
					break;
				}
				rows -= rowsInGroup;
				grp = displayGroupKeys[--currGroup];
				count = displayGroups[grp].Count;
				firstIndex -= count;
			}
			bool reset = true;
			int newIndex;
			if (rows == 0 && colsInGroup > 0 && colsInGroup <= curCol) {
				newIndex = firstIndex + (rowsInGroup - 1) * columnCount + colsInGroup - 1;
				columnFocusOffset = curCol - colsInGroup + 1;
				reset = false;
			} else {
				rows = rows >= rowsInGroup ? 0 : rowsInGroup - rows - 1;
				newIndex = firstIndex + rows * columnCount + curCol;
			}
			PaintItem newItem = displayItems[newIndex];
			if (newItem != item) {
				FocusItem(newItem, reset);
				return true;
			}
			return false;
		}

		/// <summary>
		/// Mirrors the upward move going forward: rows becomes a row index counted from the start
		/// of the focused item's group, whole groups are skipped until that row lies inside one or
		/// the last group is reached, and the row is clamped to that group's last row. A short last
		/// row ending left of the column gets its last item focused, with the gap in
		/// columnFocusOffset.
		/// </summary>
		private bool MoveGroupTiledFocusDown(int rows) {
			string lastGrpKey = displayGroupKeys[displayGroupKeys.Count - 1];
			// Index where the last group's last row starts: 10 items with a last group of 6 in 4
			// columns give 10 − 6 % 4 = 8; if the group fills its last row exactly the remainder
			// is 0 and one full row is subtracted.
			int lastGrpIdx = displayItems.Count - displayGroups[lastGrpKey].Count % columnCount;
			if (lastGrpIdx == displayItems.Count) {
				lastGrpIdx -= columnCount;
			}
			PaintItem item = focusedItem;
			// No moving if the item is in the last row of the last group
			int index = displayItems.IndexOf(item);
			if (index >= lastGrpIdx) {
				return false;
			}
			string grp = item.Group;
			int curCol = (focusedItem.Bounds.Left - Padding.Left) / tileLayout.Size.Width + columnFocusOffset;
			int firstIndex = 0;
			int currGroup = 0;
			string grpKey;
			foreach (KeyValuePair<string, List<PaintItem>> kvp in displayGroups) {
				grpKey = kvp.Key;
				if (grp == grpKey) {
					break;
				}
				firstIndex += kvp.Value.Count;
				currGroup++;
			}
			int count = index - firstIndex + 1;
			int rowsInGroup = count / columnCount;
			if (count % columnCount > 0) {
				rowsInGroup++;
			}
			rows += rowsInGroup - 1;
			count = displayGroups[grp].Count;
			int colsInGroup;
			// Loop forward through the groups until all skipped rows are covered
			while (true) {
				rowsInGroup = count / columnCount;
				colsInGroup = count % columnCount;
				if (colsInGroup > 0) {
					rowsInGroup++;
				}
				if (rowsInGroup > rows || currGroup == displayGroups.Count - 1) {
					break;
				}
				rows -= rowsInGroup;
				firstIndex += displayGroups[grp].Count;
				grp = displayGroupKeys[++currGroup];
				count = displayGroups[grp].Count;
			}
			if (rows >= rowsInGroup) {
				rows = rowsInGroup - 1;
			}
			// skip last row of group, if there's enough spaces
			bool reset = true;
			int newIndex;
			if (rows == rowsInGroup - 1 && colsInGroup > 0 && colsInGroup <= curCol) {
				newIndex = firstIndex + rows * columnCount + colsInGroup - 1;
				columnFocusOffset = curCol - colsInGroup + 1;
				reset = false;
			} else {
				newIndex = firstIndex + rows * columnCount + curCol;
			}
			PaintItem newItem = displayItems[newIndex];
			if (newItem != item) {
				FocusItem(newItem, reset);
				return true;
			}
			return false;
		}

		/// <summary>
		/// The strip is a single row, so Up/Down act like Left/Right and PageUp/PageDown move by as
		/// many tiles as fit in the client width.
		/// </summary>
		private bool MoveStripFocus(Keys movement) {
			PaintItem oldItem = focusedItem;
			PaintItem newItem = oldItem;
			int index = displayItems.IndexOf(oldItem);
			int skip;
			switch (movement) {
				case Keys.Left:
				case Keys.Up:
					newItem = displayItems[Math.Max(0, index - 1)];
					break;
				case Keys.Right:
				case Keys.Down:
					newItem = displayItems[Math.Min(displayItems.Count - 1, index + 1)];
					break;
				case Keys.Prior:
					skip = ClientSize.Width / tileLayout.Size.Width;
					newItem = displayItems[Math.Max(0, index - skip)];
					break;
				case Keys.Next:
					skip = ClientSize.Width / tileLayout.Size.Width;
					newItem = displayItems[Math.Min(displayItems.Count - 1, index + skip)];
					break;
				case Keys.Home:
					newItem = displayItems[0];
					break;
				case Keys.End:
					newItem = displayItems[displayItems.Count - 1];
					break;
			}
			if (newItem != oldItem) {
				FocusItem(newItem, true);
				return true;
			}
			return false;
		}

		/// <summary>
		/// After the move: in sticky mode Shift extends the selection to the new item while other
		/// moves only set the anchor; in normal multi-select mode the new item is selected (as a
		/// range with Shift), except that Ctrl alone moves focus only; without MultiSelect
		/// UserSelectItem toggles the newly focused item.
		/// </summary>
		private void UserFocusMove(KeyEventArgs e) {
			if (displayItems.Count == 0) {
				return;
			}
			MoveFocus(e.KeyCode);
			if (multiSelect) {
				if (StickySelect) {
					if (e.Shift) {
						UserSelectItem(focusedItem, true);
					} else {
						lastUserSelection = focusedItem;
					}
				} else if (!e.Control || e.Shift) {
					UserSelectItem(focusedItem, !e.Control && !e.Shift);
				}
			} else {
				UserSelectItem(focusedItem, true);
			}
		}

		private bool ProcessKey(KeyEventArgs e) {
			switch (e.KeyCode) {
				case Keys.A:
					if (e.Control && !e.Shift && !e.Alt) {
						SelectAll();
						return true;
					}
					break;
				case Keys.I:
					if (e.Control && !e.Shift && !e.Alt) {
						InvertSelection();
						return true;
					}
					break;
				case Keys.Prior:
				case Keys.Next:
				case Keys.End:
				case Keys.Home:
				case Keys.Left:
				case Keys.Up:
				case Keys.Right:
				case Keys.Down:
					if (!e.Alt) {
						UserFocusMove(e);
					}
					return true;
				case Keys.Space:
					if (focusedItem == null) {
						ClearSelection();
					} else {
						UserSelectItem(focusedItem, true);
					}
					return true;
				case Keys.Escape:
					if (MultiSelect && StickySelect && (SelectedItems.Count > 0)) {
						ClearSelection();
						return true;
					}
					if (AutoInspection && (Inspection || ((subsets.Count != 0)))) {
						ResetInspection();
						return true;
					}
					return false;
				case Keys.Back:
					if (!AutoInspection) {
						return false;
					}
					RevertInspection();
					return true;
				case Keys.Return:
					if (!AutoInspection) {
						return false;
					}
					InspectSelection(false, false);
					return true;
			}
			return false;
		}

		[System.Security.Permissions.UIPermission(System.Security.Permissions.SecurityAction.LinkDemand, Window = System.Security.Permissions.UIPermissionWindow.AllWindows)]
		protected override bool ProcessDialogKey(Keys keyData) {
			Keys key = keyData & Keys.KeyCode;
			switch (key) {
				case Keys.Return:
				case Keys.Escape:
				case Keys.Space:
				case Keys.A:
				case Keys.I:
				case Keys.Prior:
				case Keys.Next:
				case Keys.End:
				case Keys.Home:
				case Keys.Left:
				case Keys.Up:
				case Keys.Right:
				case Keys.Down:
				case Keys.Back:
					return ProcessKey(new KeyEventArgs(keyData));
				default:
					return base.ProcessDialogKey(keyData);
			}
		}
		#endregion

		#region multi selection
		/// <summary>
		/// Deselects every item but the given one inside one selecting bracket. The loop relies on
		/// deselection removing the item from selectedItems: n stays 0 until the kept item reaches
		/// the front, then becomes 1 to skip it, until only that item remains. A null or unselected
		/// except means a full clear.
		/// </summary>
		protected void ClearSelection(PaintItem except) {
			if (except != null && except.Selected) {
				BeginSelecting();
				try {
					int n = 0;
					while (selectedItems.Count > 1) {
						if (n == 0 && ReferenceEquals(selectedItems[0], except)) {
							n = 1;
						} else {
							selectedItems[n].Selected = false;
						}
					}
				} finally {
					EndSelecting();
				}
			} else {
				ClearSelection();
			}
		}

		public void ClearSelection() {
			BeginSelecting();
			try {
				// Relies on each deselection shrinking selectedItems until it is empty.
				while (selectedItems.Count > 0) {
					selectedItems[0].Selected = false;
				}
			} finally {
				EndSelecting();
			}
		}

		/// <summary>
		/// Only displayed items, i.e. the current subset while inspecting.
		/// </summary>
		public void SelectAll() {
			BeginSelecting();
			try {
				foreach (PaintItem item in displayItems) {
					item.Selected = true;
				}
			} finally {
				EndSelecting();
			}
		}

		public void InvertSelection() {
			BeginSelecting();
			try {
				foreach (PaintItem item in displayItems) {
					item.Selected = !item.Selected;
				}
			} finally {
				EndSelecting();
			}
		}
		#endregion

		#region selection
		/// <summary>
		/// Kept in selection order, which is the left-to-right order of the blowups and the order
		/// of a new subset.
		/// </summary>
		private List<PaintItem> selectedItems = new List<PaintItem>();

		[Browsable(false)]
		public System.Collections.ObjectModel.ReadOnlyCollection<PaintItem> SelectedItems {
			get {
				return new System.Collections.ObjectModel.ReadOnlyCollection<PaintItem>(selectedItems);
			}
		}

		private bool multiSelect = true;

		[Description("Determines whether multiple items can be selected.")]
		[DefaultValue(true)]
		public bool MultiSelect {
			get {
				return multiSelect;
			}
			set {
				if (value != multiSelect) {
					multiSelect = value;
					// Switching to single selection keeps only the anchor item, if it is selected.
					if (!value) {
						ClearSelection(lastUserSelection);
					}
				}
			}
		}

		[Description("Determines whether sticky selection is active. Sticky selection effects multi selection by enabling selecting and deselecting items without holding the control key.")]
		[DefaultValue(false)]
		public bool StickySelect { get; set; }

		/// <summary>
		/// Acts in two cases: when the item's flag differs it only assigns item.Selected and
		/// returns; when the flag already equals select it updates selectedItems, raises the events
		/// and repaints. Selecting in single-select mode first deselects the item already selected.
		/// </summary>
		public void SelectItem(PaintItem item, bool select) {
			if (item == null) {
				throw new ArgumentNullException("item");
			}
			if (item.Selected != select) {
				item.Selected = select;
				return;
			}
			BeginSelecting();
			try {
				if (select) {
					if (!multiSelect && selectedItems.Count > 0) {
						selectedItems[0].Selected = false;
					}
					selectedItems.Add(item);
				} else {
					selectedItems.Remove(item);
				}
				OnItemSelectionChanged(item, select);
			} finally {
				EndSelecting();
			}
			if (Updating) {
				return;
			}
			if (View == Views.Strip && blowups != null) {
				blowups.Invalidate();
			}
			// Only the visible part of the tile is invalidated; a tile scrolled out of view causes
			// no repaint.
			Rectangle bounds = VirtualToClient(item.Bounds);
			bounds.Intersect(ClientRectangle);
			if (bounds != Rectangle.Empty) {
				Invalidate(bounds);
			}
		}

		/// <summary>
		/// Items owned by another viewer are ignored.
		/// </summary>
		public void RemoveItem(PaintItem item) {
			if (item == null) {
				throw new ArgumentNullException("item");
			}
			if (ReferenceEquals(item.PaintItemViewer, this)) {
				items.Remove(item);
			}
		}

		[Browsable(false)]
		public PaintItem FocusedItem {
			get {
				return focusedItem;
			}
			set {
				FocusItem(value, true);
			}
		}
		#endregion

		/// <summary>
		/// Scrolls as little as needed: per axis, a rectangle before the view is aligned to the
		/// leading edge, otherwise its far edge to the far edge. With view height 300 at scroll 0,
		/// bounds from y 250 to 400 scroll to 400 − 300 = 100. AutoScrollPosition is read back
		/// negated, hence the sign flip.
		/// </summary>
		protected void ScrollInView(Rectangle bounds) {
			if (bounds == Rectangle.Empty) {
				return;
			}
			Rectangle clientVirtual = ClientToVirtual(ClientRectangle);
			if (clientVirtual.Contains(bounds)) {
				return; // already visible
			}
			bool horizontalChanged = (bounds.Left < clientVirtual.Left) || (bounds.Right > clientVirtual.Right);
			bool verticalChanged = (bounds.Top < clientVirtual.Top) || (bounds.Bottom > clientVirtual.Bottom);
			bool left = bounds.Left <= clientVirtual.Left;
			bool top = bounds.Top <= clientVirtual.Top;
			Point display = new Point(-AutoScrollPosition.X, -AutoScrollPosition.Y);
			if (horizontalChanged) {
				display.X = left ? bounds.Left : bounds.Right - clientVirtual.Width;
			}
			if (verticalChanged) {
				display.Y = top ? bounds.Top : bounds.Bottom - clientVirtual.Height;
			}
			AutoScrollPosition = display;
		}

		/// <summary>
		/// Uses the item's last painted bounds. In grouped tiles an item in its group's first row,
		/// where the row above is another group or nothing, is extended upward to include the
		/// header. Bounds touching the padding or the end of the virtual space are stretched over
		/// the padding so it is revealed too.
		/// </summary>
		public void EnsureVisible(PaintItem item) {
			if (item == null || !ReferenceEquals(item.PaintItemViewer, this)) {
				return;
			}
			Rectangle bounds = item.Bounds;
			switch (View) {
				case Views.Tiles:
					switch (grouping) {
						case GroupMode.None:
							break;
						case GroupMode.ItemGroup: {
								int above = displayItems.IndexOf(item) - columnCount;
								if (above < 0 || displayItems[above].Group != item.Group) {
									// first row of a group; include its header
									bounds.Y -= groupHeaderHeight;
									bounds.Height += groupHeaderHeight;
								}
							}
							break;
						default:
							throw new NotImplementedException(grouping.ToString());
					}
					break;
				case Views.Strip:
					break;
				default:
					throw new NotImplementedException(View.ToString());
			}
			if (bounds.X == Padding.Left) {
				bounds.X = 0;
				bounds.Width += Padding.Left;
			}
			if (bounds.Y == Padding.Top) {
				bounds.Y = 0;
				bounds.Height += Padding.Top;
			}
			if (bounds.Right == AutoScrollMinSize.Width - Padding.Right) {
				bounds.Width += Padding.Right;
			}
			if (bounds.Bottom == AutoScrollMinSize.Height - Padding.Bottom) {
				bounds.Height += Padding.Bottom;
			}
			ScrollInView(bounds);
			Invalidate(VirtualToClient(bounds));
		}

		#region subsets of items
		/// <summary>
		/// Inspection history: each entry is the selection that was narrowed to, and the top one is
		/// displayed; empty means the whole collection.
		/// </summary>
		private Stack<List<PaintItem>> subsets = new Stack<List<PaintItem>>();

		[Browsable(false)]
		public int SubsetCount {
			get {
				return subsets.Count;
			}
		}

		/// <summary>
		/// With auto inspection this also leaves Strip view, then rebuilds and repaints.
		/// </summary>
		public void ClearSubsets() {
			subsets.Clear();
			if (autoInspection) {
				Inspection = false;
			}
			UpdateDisplayedContent(true);
		}

		/// <summary>
		/// The copy keeps selection order, which becomes display order when unsorted; focus is
		/// dropped if the focused item is not in the new subset.
		/// </summary>
		public void CreateSubsetFromSelection() {
			if (selectedItems.Count == 0) {
				return;
			}
			subsets.Push(new List<PaintItem>(selectedItems));
			if (focusedItem != null && !focusedItem.Selected) {
				focusedItem = null;
			}
			UpdateDisplayedContent(true);
		}

		/// <summary>
		/// Selects every item of the current subset before popping it, so the inspected items stay
		/// selected in the wider view; the bracket yields one SelectionChanged.
		/// </summary>
		public void RestorePreviousSubset() {
			if (subsets.Count == 0) {
				return;
			}
			BeginSelecting();
			try {
				SelectAll();
				subsets.Pop(); // remove last = previous subset
				UpdateDisplayedContent(true);
			} finally {
				EndSelecting();
			}
		}
		#endregion

		#region virtual space / view
		/// <summary>
		/// Header height measured in CalculateVirtualTileSpace from the header font with margin
		/// plus padding.
		/// </summary>
		private int groupHeaderHeight;
		/// <summary>
		/// Height of the single info line under each blowup, set in CalculateVirtualStripSpace.
		/// </summary>
		private int blowupInfoHeight;
		/// <summary>
		/// Tiles per row; in Strip view it equals the number of displayed items.
		/// </summary>
		private int columnCount;
		/// <summary>
		/// Bumped by every UpdateVirtualSpace and stored with bounds as items are painted.
		/// </summary>
		private int boundsStamp;

		/// <summary>
		/// Computes bounds from the current display lists, not the painted ones; Empty for items
		/// not displayed or not owned here.
		/// </summary>
		public Rectangle GetItemBounds(PaintItem item) {
			if (item == null || !ReferenceEquals(item.PaintItemViewer, this)) {
				return Rectangle.Empty;
			}
			switch (View) {
				case Views.Tiles:
					switch (grouping) {
						case GroupMode.None:
							return GetItemBoundsTiled(item);
						case GroupMode.ItemGroup:
							return GetItemBoundsGroupTiled(item);
						default:
							throw new NotImplementedException(grouping.ToString());
					}
				case Views.Strip:
					return GetItemBoundsStrip(item);
				default:
					throw new NotImplementedException(View.ToString());
			}
		}

		/// <summary>
		/// Index 8 with 3 columns gives row 2, column 2.
		/// </summary>
		private Rectangle GetItemBoundsTiled(PaintItem item) {
			int index = displayItems.IndexOf(item);
			if (index == -1) {
				return Rectangle.Empty;
			}
			int row = index / columnCount;
			int column = index % columnCount;
			return new Rectangle(Padding.Left + column * tileLayout.Size.Width, Padding.Top + row * tileLayout.Size.Height, tileLayout.Size.Width, tileLayout.Size.Height);
		}

		/// <summary>
		/// Walks the groups, subtracting each count from the index until it falls inside a group,
		/// while adding up the header and row heights above.
		/// </summary>
		private Rectangle GetItemBoundsGroupTiled(PaintItem item) {
			int itemIndex = displayItems.IndexOf(item);
			if (itemIndex == -1) {
				return Rectangle.Empty;
			}
			int top = Padding.Top;
			foreach (KeyValuePair<string, List<PaintItem>> kvp in displayGroups) {
				int count = kvp.Value.Count;
				if (itemIndex < count) {
					top += groupHeaderHeight;
					int row = itemIndex / columnCount;
					int column = itemIndex % columnCount;
					return new Rectangle(Padding.Left + column * tileLayout.Size.Width, Padding.Top + top + 1 + row * tileLayout.Size.Height, tileLayout.Size.Width, tileLayout.Size.Height);
				}
				itemIndex -= count;
				int rows = (int)Math.Ceiling((double)count / columnCount);
				int height = groupHeaderHeight + rows * tileLayout.Size.Height;
				top += height;
			}
			return Rectangle.Empty;
		}

		private Rectangle GetItemBoundsStrip(PaintItem item) {
			int index = displayItems.IndexOf(item);
			if (index == -1) {
				return Rectangle.Empty;
			}
			int top = AutoScrollMinSize.Height - Padding.Bottom - tileLayout.Size.Height;
			return new Rectangle(Padding.Left + index * tileLayout.Size.Width, top, tileLayout.Size.Width, tileLayout.Size.Height);
		}

		/// <summary>
		/// AutoScrollPosition is zero or negative, so subtracting it moves client coordinates into
		/// the virtual space.
		/// </summary>
		protected Rectangle ClientToVirtual(Rectangle rect) {
			return new Rectangle(rect.Left - AutoScrollPosition.X, rect.Top - AutoScrollPosition.Y, rect.Width, rect.Height);
		}

		protected Rectangle VirtualToClient(Rectangle rect) {
			return new Rectangle(rect.Left + AutoScrollPosition.X, rect.Top + AutoScrollPosition.Y, rect.Width, rect.Height);
		}

		/// <summary>
		/// Wraps from int.MaxValue to 0 instead of overflowing.
		/// </summary>
		private void NewBoundsStamp() {
			if (boundsStamp == int.MaxValue) {
				boundsStamp = 0;
			} else {
				boundsStamp++;
			}
		}

		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public int BoundsStamp {
			get {
				return boundsStamp;
			}
		}

		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override bool AutoScroll {
			get {
				return base.AutoScroll;
			}
		}

		/// <summary>
		/// The painted background comes from the scene, not from BackColor.
		/// </summary>
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override Color BackColor {
			get {
				return base.BackColor;
			}
		}

		/// <summary>
		/// Setter does nothing; the palette sets the base values itself.
		/// </summary>
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public new Size AutoScrollMargin {
			get {
				return base.AutoScrollMargin;
			}
			set {
			}
		}

		/// <summary>
		/// Public setter does nothing; UpdateVirtualSpace writes base.AutoScrollMinSize directly.
		/// </summary>
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public new Size AutoScrollMinSize {
			get {
				return base.AutoScrollMinSize;
			}
			set {
			}
		}

		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override Image BackgroundImage {
			get {
				return base.BackgroundImage;
			}
		}

		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override ImageLayout BackgroundImageLayout {
			get {
				return base.BackgroundImageLayout;
			}
		}

		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override RightToLeft RightToLeft {
			get {
				return base.RightToLeft;
			}
		}

		/// <summary>
		/// Skipped while the control has no parent; it needs a window handle to measure text.
		/// Recomputes tile geometry, then the scroll extent for the view (and in Strip view the
		/// blowups' bounds), updates the scroll bars and starts a new bounds stamp.
		/// </summary>
		private void UpdateVirtualSpace() {
			if (Parent == null) {
				return;
			}
			using (Graphics graphics = Graphics.FromHwnd(Handle)) {
				UpdateTileLayout(graphics);
				switch (View) {
					case Views.Tiles:
						base.AutoScrollMinSize = CalculateVirtualTileSpace(graphics);
						break;
					case Views.Strip:
						base.AutoScrollMinSize = CalculateVirtualStripSpace(graphics);
						UpdateBlowupBounds();
						break;
					default:
						throw new NotImplementedException(View.ToString());
				}
			}
			AdjustFormScrollbars(true);
			NewBoundsStamp();
		}

		/// <summary>
		/// Stacks the parts from the top margin: paint area, info padding, icon bar if on top, one
		/// rectangle per displayed line, icon bar if below. Line heights are measured once per
		/// font. Tile height = paint height + vertical tile margin + text height + vertical info
		/// padding, plus the icon bar and its padding; with defaults 90 + 0 + five lines + 6, and
		/// width 140 + 4 = 144.
		/// </summary>
		private void UpdateTileLayout(Graphics graphics) {
			tileLayout.UpdateLineCount(InfoLinesDisplayed);
			tileLayout.PaintBounds = new Rectangle(TileMargin.Left, TileMargin.Top, PaintSize.Width, PaintSize.Height);
			Rectangle pos = new Rectangle(tileMargin.Left + InfoPadding.Left, tileLayout.PaintBounds.Bottom + InfoPadding.Top + (IconBarVisible && IconBarTop ? IconBarHeight + iconPadding.Vertical : 0), PaintSize.Width - InfoPadding.Horizontal, 0);
			Dictionary<Font, int> heights = new Dictionary<Font, int>();
			for (int i = 0; i < InfoLinesDisplayed; i++) {
				TileLayout.LineLayout lineLayout = tileLayout.Lines[i];
				lineLayout.Format = GetInfoLine(i + InfoLinesStart);
				int height = 0;
				if (!heights.TryGetValue(lineLayout.Format.Font, out height)) {
					height = CalcTextHeight(graphics, lineLayout.Format.Font, 1, Padding.Empty);
					heights.Add(lineLayout.Format.Font, height);
				}
				lineLayout.Bounds = new Rectangle(pos.Left, pos.Top + pos.Height, pos.Width, height);
				pos.Height += height;
				lineLayout.ColumnsBounds = CalculateColumnBounds(lineLayout.Bounds, lineLayout.Format);
			}
			tileLayout.TextBounds = pos;
			tileLayout.IconBar.Format = IconBarFormat;
			if (IconBarVisible) {
				// On top the bar starts just under the paint area; below it follows the last line;
				// either way inset by IconPadding.Top.
				tileLayout.IconBarBounds = new Rectangle(pos.Left, IconBarTop ? tileLayout.PaintBounds.Bottom + InfoPadding.Top + IconPadding.Top : pos.Bottom + IconPadding.Top, pos.Width, IconBarHeight);
				tileLayout.IconBar.ColumnsBounds = CalculateColumnBounds(tileLayout.IconBarBounds, tileLayout.IconBar.Format);
			} else {
				tileLayout.IconBarBounds = Rectangle.Empty;
				tileLayout.IconBar.ColumnsBounds = null;
			}
			tileLayout.Size = new Size(PaintSize.Width + TileMargin.Horizontal, tileLayout.PaintBounds.Height + TileMargin.Vertical + tileLayout.TextBounds.Height + InfoPadding.Vertical + (IconBarVisible ? tileLayout.IconBarBounds.Height + IconPadding.Vertical : 0));
			tileLayout.ContentBounds = new Rectangle(TileMargin.Left, TileMargin.Top, PaintSize.Width, tileLayout.Size.Height - tileMargin.Vertical);
		}

		/// <summary>
		/// Splits the width between weighted columns in proportion to weight with ColumnSpacing
		/// between them, the last weighted column taking the rounding remainder. A zero-weight
		/// column reuses the rectangle of the weighted column before it, the full width if none is
		/// weighted, or zero width at the left if it comes before the first weighted one. Width
		/// 100, weights 1 and 1, spacing 4: available 96, first column 0 to 48, second from 52, 48
		/// wide.
		/// </summary>
		private static Rectangle[] CalculateColumnBounds(Rectangle area, InfoLineFormat format) {
			if (format.Columns.Count == 0) {
				return null;
			}
			float totalWeight = 0;
			int weighted = 0;
			foreach (InfoLineFormat.ColumnFormat column in format.Columns) {
				if (column.Weight > 0) {
					totalWeight += column.Weight;
					weighted++;
				}
			}
			int availableWidth = Math.Max(0, area.Width - (weighted == 0 ? 0 : (weighted - 1) * format.ColumnSpacing));
			Rectangle[] rects = new Rectangle[format.Columns.Count];
			int offset = 0;
			bool first = true;
			int width = weighted == 0 ? area.Width : 0;
			for (int i = 0; i < rects.Length; i++) {
				InfoLineFormat.ColumnFormat column = format.Columns[i];
				if (column.Weight <= 0) {
					rects[i] = new Rectangle(area.Left + offset, area.Top, width, area.Height);
				} else {
					if (first) {
						first = false;
					} else {
						offset += width + format.ColumnSpacing;
					}
					width = (--weighted == 0) ? area.Width - offset : (int)(column.Weight * availableWidth / totalWeight);
					rects[i] = new Rectangle(area.Left + offset, area.Top, width, area.Height);
				}
			}
			return rects;
		}

		/// <summary>
		/// The automatic column count is the number of whole tiles across the client width, at
		/// least one: width 500, no padding and tile width 144 give 3. Height is the rows needed,
		/// counted per group when grouped, plus one header per group.
		/// </summary>
		private Size CalculateVirtualTileSpace(Graphics graphics) {
			groupHeaderHeight = CalcGroupHeaderHeight(graphics, groupHeaderTextFont, groupHeaderMargin + groupHeaderPadding);
			columnCount = columnsDisplayed == 0 ? Math.Max(1, (ClientSize.Width - Padding.Horizontal) / tileLayout.Size.Width) : columnsDisplayed;
			switch (grouping) {
				case GroupMode.None:
					return new Size(columnCount * tileLayout.Size.Width + Padding.Horizontal, (int)Math.Ceiling((double)displayItems.Count / columnCount) * tileLayout.Size.Height + Padding.Vertical);
				case GroupMode.ItemGroup:
					int rows = 0;
					foreach (KeyValuePair<string, List<PaintItem>> kvp in displayGroups) {
						rows += (int)Math.Ceiling((double)kvp.Value.Count / columnCount);
					}
					return new Size(columnCount * tileLayout.Size.Width + Padding.Horizontal, rows * tileLayout.Size.Height + displayGroups.Count * groupHeaderHeight + Padding.Vertical);
				default:
					throw new NotImplementedException(grouping.ToString());
			}
		}

		/// <summary>
		/// All items in one row, so columnCount equals the item count. Height is at least the
		/// client height; with blowups the width is at least the client width as well.
		/// </summary>
		private Size CalculateVirtualStripSpace(Graphics graphics) {
			columnCount = displayItems.Count;
			if (UseBlowups) {
				Padding pad = infoPadding;
				pad.Bottom = 0;
				blowupInfoHeight = CalcTextHeight(graphics, Font, 1, pad);
				return new Size(Math.Max(ClientSize.Width, displayItems.Count * tileLayout.Size.Width + Padding.Horizontal), Math.Max(ClientSize.Height, tileLayout.Size.Height + Padding.Vertical));
			} else {
				return new Size(columnCount * tileLayout.Size.Width + Padding.Horizontal, Math.Max(ClientSize.Height, tileLayout.Size.Height + Padding.Vertical));
			}
		}

		/// <summary>
		/// Measures a sample word with tall and descending letters, repeated once per line, rounds
		/// up and adds the vertical padding; zero lines give 0 and the padding is then ignored.
		/// </summary>
		private static int CalcTextHeight(Graphics graphics, Font font, int lines, Padding padding) {
			if (lines == 0) {
				return 0;
			}
			string[] space = new string[lines];
			for (int i = 0; i < lines; i++) {
				space[i] = "Wgfjl";
			}
			SizeF bounds = graphics.MeasureString(string.Join(Environment.NewLine, space), font);
			return (int)Math.Ceiling(bounds.Height) + padding.Vertical;
		}
		private static int CalcGroupHeaderHeight(Graphics graphics, Font font, Padding margins) {
			return CalcTextHeight(graphics, font, 1, margins);
		}
		#endregion

		#region blowups
		/// <summary>
		/// Room on the left for the arrow drawn when earlier blowups are cut off.
		/// </summary>
		private const int MOREBLOWUPSINDICATOR_WIDTH = 32;

		/// <summary>
		/// Sibling control in the parent's Controls, created by ShowBlowups and laid over the
		/// palette's upper area by UpdateBlowupBounds.
		/// </summary>
		private Blowups blowups;

		public event EventHandler<PaintItemClickedArgs> BlowupClicked;
		public event EventHandler<PaintItemClickedArgs> BlowupDoubleClicked;

		protected virtual void OnBlowupClicked(PaintItem item, MouseEventArgs e) {
			if (BlowupClicked != null) {
				BlowupClicked.Invoke(this, new PaintItemClickedArgs(item, e));
			}
			// Clicking a blowup also focuses its item.
			FocusedItem = item;
		}

		protected virtual void OnBlowupDoubleClicked(PaintItem item, MouseEventArgs e) {
			if (BlowupDoubleClicked != null) {
				BlowupDoubleClicked.Invoke(this, new PaintItemClickedArgs(item, e));
			}
			if (autoInspection) {
				InspectSelection(false, true);
			}
		}

		/// <summary>
		/// Moves an existing blowups control into the new parent, since it has to be a sibling to
		/// overlay the palette.
		/// </summary>
		protected override void OnParentChanged(EventArgs e) {
			base.OnParentChanged(e);
			if (blowups != null && Parent != null) {
				Parent.Controls.Add(blowups);
			}
			if (View == Views.Strip) {
				ShowBlowups();
			}
		}

		protected override void OnVisibleChanged(EventArgs e) {
			base.OnVisibleChanged(e);
			if (Visible) {
				if (View == Views.Strip) {
					ShowBlowups();
				}
			} else {
				HideBlowups();
			}
		}

		/// <summary>
		/// Does nothing in the designer, without a parent or with blowups disabled. The control is
		/// created hidden and shown only while items are displayed.
		/// </summary>
		private void ShowBlowups() {
			if (!UseBlowups || Parent == null || DesignMode) {
				return;
			}
			if (blowups == null) {
				blowups = new Blowups(this);
				blowups.Visible = false;
				Parent.Controls.Add(blowups);
			}
			blowups.Visible = displayItems.Count > 0;
		}

		private void HideBlowups() {
			if (blowups != null) {
				blowups.Visible = false;
			}
		}

		/// <summary>
		/// Covers the padded client area above the strip: height = client height − vertical padding
		/// − tile height − StripSpacing. The location is in parent coordinates, and BringToFront
		/// keeps it above the palette.
		/// </summary>
		private void UpdateBlowupBounds() {
			if (blowups == null) {
				return;
			}
			blowups.SetBounds(Location.X + Padding.Left, Location.Y + Padding.Top, ClientSize.Width - Padding.Horizontal, ClientSize.Height - Padding.Vertical - tileLayout.Size.Height - stripSpacing);
			blowups.BringToFront();
		}

		/// <summary>
		/// Height is what remains after the text line, at least 60. Width is the smaller of an
		/// equal share of the width and the width keeping the paint aspect ratio. If several
		/// blowups would fall below 60 wide, width starts at 60 and grows until the blowups that
		/// fit fill the space exactly, leave room for the indicator, or none fits.
		/// </summary>
		private static Size CalcBlowupSize(Size space, int textHeight, Size normalPaintSize, int count, int spacing) {
			int height = Math.Max(MIN_PAINTSIZE.Height, space.Height - textHeight);
			if (space.Width <= MIN_PAINTSIZE.Width) {
				return new Size(MIN_PAINTSIZE.Width, height);
			}
			int width = Math.Min((space.Width - (count - 1) * spacing) / count, (int)Math.Ceiling((double)normalPaintSize.Width * height / normalPaintSize.Height));
			if (count > 1 && width < MIN_PAINTSIZE.Width) {
				width = MIN_PAINTSIZE.Width;
				int available = space.Width + spacing;
				do {
					int step = width + spacing;
					int fit = available / step;
					int remainder = available - fit * step;
					// Space 500 × 300, text 20, paint 140 × 90, 10 items, spacing 10: height 280,
					// share (500 − 90) / 10 = 41, so width 60; available 510, step 70 fits 7 with
					// remainder 20, too small for the indicator, so width becomes 60 + ceil(20 /
					// 7) = 63; step 73 fits 6 with remainder 72, and 72 − 10 ≥ 32, so 63 × 280 is
					// returned.
					if (remainder == 0 || (remainder - spacing >= MOREBLOWUPSINDICATOR_WIDTH && fit != count - 1) || fit == 0) {
						return new Size(width, height);
					}
					// widen the blowups to use up the remaining space
					width += (int)Math.Ceiling((double)remainder / fit);
				} while (width < space.Width);
			}
			return new Size(width, height);
		}

		/// <summary>
		/// Draws large renders of the selected items above the strip; it keeps no state of its own
		/// beyond the palette reference and reads the palette's fields directly.
		/// </summary>
		private class Blowups : Control {
			private const int WM_NCHITTEST = 0x84;
			private const int HTTRANSPARENT = -1;

			private PaintPalette palette;

			public Blowups(PaintPalette palette) {
				SetStyle(ControlStyles.Opaque | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
				SetStyle(ControlStyles.Selectable, false);
				this.palette = palette;
			}

			/// <summary>
			/// Answering every WM_NCHITTEST with HTTRANSPARENT sends mouse input to the window
			/// underneath, so clicks reach the palette, whose HitTest maps them back to blown-up
			/// items.
			/// </summary>
			protected override void WndProc(ref Message m) {
				if (m.Msg == WM_NCHITTEST) {
					// let the mouse fall through to the palette below
					m.Result = (IntPtr)HTTRANSPARENT;
					return;
				}
				base.WndProc(ref m);
			}

			/// <summary>
			/// Uses the layout BlowupHitTest repeats: size from CalcBlowupSize, the row centered
			/// when it fits, otherwise ending at the right edge with the last selected items. If
			/// render plus text is taller than the control the row is shifted up to keep the text
			/// visible. A cached blowup is reused only if its size still matches.
			/// </summary>
			protected override void OnPaint(PaintEventArgs e) {
				if (palette.Updating) {
					return;
				}
				using (Brush backgroundBrush = new SolidBrush(palette.backgroundColor)) {
					e.Graphics.FillRectangle(backgroundBrush, e.ClipRectangle);
				}
				int count = palette.selectedItems.Count;
				if (count == 0) {
					return;
				}
				Graphics graphics = e.Graphics;
				graphics.SmoothingMode = SmoothingMode.HighSpeed;
				int textHeight = palette.blowupInfoHeight;
				Rectangle clip = ClientRectangle;
				Size size = CalcBlowupSize(clip.Size, textHeight, palette.paintSize, count, palette.blowupSpacing);
				int totalHeight = size.Height + textHeight;
				int width = count * size.Width + (count - 1) * palette.blowupSpacing;
				Rectangle rect = new Rectangle(0, clip.Y, size.Width, size.Height);
				if (totalHeight > clip.Height) {
					rect.Y -= totalHeight - clip.Height;
				}
				int start = 0;
				bool fits = clip.Width >= width;
				if (fits) {
					rect.X = clip.Left + (clip.Width - width) / 2;
				} else {
					// fit rounds up, so the leftmost blowup shown may be partly cut off at the
					// left edge.
					int fit = (int)Math.Ceiling((double)(clip.Width + palette.blowupSpacing) / (double)(size.Width + palette.blowupSpacing));
					start = Math.Max(0, count - fit);
					rect.X = clip.Right + palette.blowupSpacing - fit * (size.Width + palette.blowupSpacing);
				}
				Padding pad = palette.infoPadding;
				Rectangle textBounds = new Rectangle(rect.X + pad.Left, rect.Bottom + pad.Top, rect.Width - pad.Horizontal, textHeight);
				Rectangle infoBounds = new Rectangle(rect.X, rect.Bottom, rect.Width, textHeight);
				char[] sep = new char[] { '|' };
				int step = size.Width + palette.blowupSpacing;
				Rectangle paintClip = e.ClipRectangle;
				bool cache = palette.cache != null;
				DisplayStyle style = GeometryView2DisplayStyle(palette.SyncBlowupGeometryView ? palette.GeometryView : palette.BlowupGeometryView);

				using (StringFormat format = new StringFormat()) {
					format.FormatFlags = StringFormatFlags.NoWrap;
					format.Trimming = StringTrimming.EllipsisCharacter;
					using (StringFormat formatCenter = new StringFormat(format), formatFar = new StringFormat(format)) {
						formatCenter.Alignment = StringAlignment.Center;
						formatFar.Alignment = StringAlignment.Far;
						using (SolidBrush brushNormal = new SolidBrush(palette.ForeColor), brushSelected = new SolidBrush(palette.selectedTextColor), brushContrast = new SolidBrush(palette.contrastColor))
						using (Pen iconsPen = new Pen(palette.noSimColor, 3)) {
							for (int n = start; n < count && rect.Left < paintClip.Right; n++) {
								if (rect.Right > paintClip.Left) {
									PaintItem item = palette.selectedItems[n];
									if (paintClip.Top < rect.Bottom) {
										if (item.Measurement == null) {
											PaintNoSimulationIndicator(graphics, item, iconsPen, rect);
										} else {
											CachedBitmaps cached = cache && palette.cache.TryGetValue(item, out cached) ? cached : null;
											Bitmap image = cached == null || cached.Blowup == null ? null : cached.Blowup;
											// A cached blowup of another size, as after a resize,
											// is rendered again and the entry replaced, moving the
											// cached tile over.
											if (image == null || image.Width != size.Width || image.Height != size.Height) {
												image = palette.renderer.Render(size.Width, size.Height, item.Measurement, palette.Diffuseness, style, palette.textureOptions);
												if (cache) {
													Bitmap tile = null;
													if (cached != null) {
														tile = cached.Tile;
														cached.Tile = null;
													}
													palette.cache.Add(item, new CachedBitmaps(tile, image));
												}
											}
											graphics.DrawImageUnscaledAndClipped(image, rect);
											if (!cache) {
												image.Dispose();
											}
										}
									}
									// The info line under a blowup is highlighted for the focused
									// item. With split identification a single non-empty part is
									// centered; several parts are drawn near, center and far.
									if (item.InfoCount > 0) {
										Brush brushInfo;
										if (item == palette.focusedItem) {
											graphics.FillRectangle(brushContrast, infoBounds);
											brushInfo = brushSelected;
										} else {
											brushInfo = brushNormal;
										}
										if (item.infoSplit) {
											string[] split = item.Identification.Split(sep);
											bool near = (split.Length > 0) && (split[0].Length > 0);
											bool center = (split.Length > 1) && (split[1].Length > 0);
											bool far = (split.Length > 2) && (split[2].Length > 0);
											if (near && !(center || far)) {
												graphics.DrawString(split[0], palette.Font, brushInfo, textBounds, formatCenter);
											} else if (far && !(near || center)) {
												graphics.DrawString(split[2], palette.Font, brushInfo, textBounds, formatCenter);
											} else {
												if (near) {
													graphics.DrawString(split[0], palette.Font, brushInfo, textBounds, format);
												}
												if (center) {
													graphics.DrawString(split[1], palette.Font, brushInfo, textBounds, formatCenter);
												}
												if (far) {
													graphics.DrawString(split[2], palette.Font, brushInfo, textBounds, formatFar);
												}
											}
										} else {
											graphics.DrawString(item.info[0], palette.Font, brushInfo, textBounds, formatCenter);
										}
									}
								}
								rect.X += step;
								textBounds.X += step;
								infoBounds.X += step;
							}
						}
					}
				}

				// indicator for blowups that don't fit on the left
				if (!fits && count > 1 && start > 0 && paintClip.Left < MOREBLOWUPSINDICATOR_WIDTH) {
					graphics.SmoothingMode = SmoothingMode.AntiAlias;
					// Fills the background over the left 18 pixels except a triangle pointing left
					// at mid-height, so the cut-off render shows through as an arrow.
					Rectangle indicator = new Rectangle(-1, rect.Y - 1, 18, size.Height + 2);
					using (Brush brush = new SolidBrush(palette.backgroundColor)) {
						graphics.FillPolygon(brush, new Point[] {
							new Point(indicator.Left, indicator.Top),
							new Point(indicator.Right, indicator.Top),
							new Point(indicator.Left, indicator.Top + size.Height / 2 + 1),
							new Point(indicator.Right, indicator.Bottom),
							new Point(indicator.Left, indicator.Bottom)
						});
					}
					graphics.SmoothingMode = SmoothingMode.HighSpeed;
				}
			}
		}
		#endregion
	}
}

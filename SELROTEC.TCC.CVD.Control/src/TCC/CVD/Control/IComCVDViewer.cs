/*
 * Defines the COM-visible contract a host uses to drive the viewer: it sets culture, view mode and
 * display texts, loads one standard and a list of variants, and selects, filters and renders them.
 * Variants come in two forms: AddVisualizedVariant takes full numeric data, while
 * AddNonVisualizedVariant takes only a code, documentation and mix count. The standard has the
 * same two forms, SetStandard and SetStandardSimple. Only strings, ints, doubles and bools appear
 * in the signatures, so the numeric data is spread over long positional parameter lists rather
 * than arrays.
 */
using System;
using System.Runtime.InteropServices;

namespace SELROTEC.TCC.CVD.Control
{
	/// <summary>
	/// The fixed GUID is the interface ID that COM clients bind to, and ComVisible exposes the
	/// interface to them. Changing the GUID, or reordering members, changes the COM contract that
	/// registered clients rely on.
	/// </summary>
	[Guid("3D3D2BC6-F018-4F87-8806-68D899B4A086")]
	[ComVisible(true)]
	public interface IComCVDViewer
	{
		// Properties
		string Culture { get; set; }
		/// <summary>
		/// Culture and ControlViewMode are plain strings, so this contract fixes no list of
		/// accepted values; a caller must pass values the implementing class understands.
		/// </summary>
		string ControlViewMode { get; set; }
		// Texts
		string VersionMixesHeaderText { get; set; }
		/// <summary>
		/// Every text property from VersionMixesHeaderText down to UninspectedVariantsMessage has
		/// both get and set, so a host can replace any display string and read back the current
		/// one.
		/// </summary>
		string FaceHeaderText { get; set; }
		string FlopHeaderText { get; set; }
		string DocumentHeaderText { get; set; }
		string ColorScalaProHeaderText { get; set; }
		string ColorMapHeaderText { get; set; }
		string LightnessHeaderText { get; set; }
		string ChromaHeaderText { get; set; }
		string HueHeaderText { get; set; }
		string TextureHeaderText { get; set; }
		string NonVisualizedVariantHeaderText { get; set; }
		string SignificantAngleHeaderText { get; set; }
		string CloseFilterText { get; set; }
		string ClearFilterText { get; set; }
		string SpotLightTooltip { get; set; }
		string BrightnessSliderTooltip { get; set; }
		string CancelButtonText { get; set; }
		string UninspectedVariantsCaption { get; set; }
		string UninspectedVariantsMessage { get; set; }

		/// <summary>
		/// Getter only, so COM callers can read this flag but never set it.
		/// </summary>
		bool CanInspectVariants { get; }

		// Methods
		string OpenVariantSelector();
		void Render();
		string GetStandard();
		string GetStandardFormula();
		void SetStandardFormula(string formula);
		/// <summary>
		/// GetVariantAt, GetVariantFormula, SetVariantFormula and SelectVariantByIndex address a
		/// variant by int position, and VariantCount reports how many variants there are.
		/// </summary>
		string GetVariantAt(int index);
		string GetVariantFormula(int index);
		void SetVariantFormula(int index, string formula);
		void SelectStandard();
		void SelectVariantByIndex(int index);
		void SelectVariantByName(string variantName);
		void ClearVariants();
		void ResetToDefault();
		void ShowFilterVariant();
		void ResetFilter();
		/// <summary>
		/// Carries the same fenbelixCode, documentation1, documentation2 and timesMixed values that
		/// end SetStandard's list, but none of its doubles, formulaType or formula.
		/// </summary>
		void SetStandardSimple(String fenbelixCode, String documentation1, String documentation2, int timesMixed);
		int VariantCount();
		/// <summary>
		/// Takes six blocks of 31 doubles, prefixed rn15, r15, r25, r45, r75 and r110, each with
		/// suffixes 400 to 700 in steps of 10 ((700 - 400) / 10 + 1 = 31), so 186 values in all.
		/// These are followed by dc, gl25, gl45, gl75, formulaType, fenbelixCode, documentation1,
		/// documentation2, timesMixed and formula, making 196 parameters. COM callers pass them by
		/// position, so a double placed one slot off is still accepted and lands in its neighbour.
		/// </summary>
		void SetStandard(double rn15_400, double rn15_410, double rn15_420, double rn15_430, double rn15_440, double rn15_450, double rn15_460, double rn15_470, double rn15_480, double rn15_490, double rn15_500, double rn15_510, double rn15_520, double rn15_530, double rn15_540, double rn15_550, double rn15_560, double rn15_570, double rn15_580, double rn15_590, double rn15_600, double rn15_610, double rn15_620, double rn15_630, double rn15_640, double rn15_650, double rn15_660, double rn15_670, double rn15_680, double rn15_690, double rn15_700,
			double r15_400, double r15_410, double r15_420, double r15_430, double r15_440, double r15_450, double r15_460, double r15_470, double r15_480, double r15_490, double r15_500, double r15_510, double r15_520, double r15_530, double r15_540, double r15_550, double r15_560, double r15_570, double r15_580, double r15_590, double r15_600, double r15_610, double r15_620, double r15_630, double r15_640, double r15_650, double r15_660, double r15_670, double r15_680, double r15_690, double r15_700,
			double r25_400, double r25_410, double r25_420, double r25_430, double r25_440, double r25_450, double r25_460, double r25_470, double r25_480, double r25_490, double r25_500, double r25_510, double r25_520, double r25_530, double r25_540, double r25_550, double r25_560, double r25_570, double r25_580, double r25_590, double r25_600, double r25_610, double r25_620, double r25_630, double r25_640, double r25_650, double r25_660, double r25_670, double r25_680, double r25_690, double r25_700,
			double r45_400, double r45_410, double r45_420, double r45_430, double r45_440, double r45_450, double r45_460, double r45_470, double r45_480, double r45_490, double r45_500, double r45_510, double r45_520, double r45_530, double r45_540, double r45_550, double r45_560, double r45_570, double r45_580, double r45_590, double r45_600, double r45_610, double r45_620, double r45_630, double r45_640, double r45_650, double r45_660, double r45_670, double r45_680, double r45_690, double r45_700,
			double r75_400, double r75_410, double r75_420, double r75_430, double r75_440, double r75_450, double r75_460, double r75_470, double r75_480, double r75_490, double r75_500, double r75_510, double r75_520, double r75_530, double r75_540, double r75_550, double r75_560, double r75_570, double r75_580, double r75_590, double r75_600, double r75_610, double r75_620, double r75_630, double r75_640, double r75_650, double r75_660, double r75_670, double r75_680, double r75_690, double r75_700,
			double r110_400, double r110_410, double r110_420, double r110_430, double r110_440, double r110_450, double r110_460, double r110_470, double r110_480, double r110_490, double r110_500, double r110_510, double r110_520, double r110_530, double r110_540, double r110_550, double r110_560, double r110_570, double r110_580, double r110_590, double r110_600, double r110_610, double r110_620, double r110_630, double r110_640, double r110_650, double r110_660, double r110_670, double r110_680, double r110_690, double r110_700,
			double dc, double gl25, double gl45, double gl75, String formulaType, String fenbelixCode, String documentation1, String documentation2, int timesMixed, String formula);
		/// <summary>
		/// Has the same 196 parameters in the same order as SetStandard, so a caller can build one
		/// argument sequence and use it for either method.
		/// </summary>
		void AddVisualizedVariant(double rn15_400, double rn15_410, double rn15_420, double rn15_430, double rn15_440, double rn15_450, double rn15_460, double rn15_470, double rn15_480, double rn15_490, double rn15_500, double rn15_510, double rn15_520, double rn15_530, double rn15_540, double rn15_550, double rn15_560, double rn15_570, double rn15_580, double rn15_590, double rn15_600, double rn15_610, double rn15_620, double rn15_630, double rn15_640, double rn15_650, double rn15_660, double rn15_670, double rn15_680, double rn15_690, double rn15_700,
			double r15_400, double r15_410, double r15_420, double r15_430, double r15_440, double r15_450, double r15_460, double r15_470, double r15_480, double r15_490, double r15_500, double r15_510, double r15_520, double r15_530, double r15_540, double r15_550, double r15_560, double r15_570, double r15_580, double r15_590, double r15_600, double r15_610, double r15_620, double r15_630, double r15_640, double r15_650, double r15_660, double r15_670, double r15_680, double r15_690, double r15_700,
			double r25_400, double r25_410, double r25_420, double r25_430, double r25_440, double r25_450, double r25_460, double r25_470, double r25_480, double r25_490, double r25_500, double r25_510, double r25_520, double r25_530, double r25_540, double r25_550, double r25_560, double r25_570, double r25_580, double r25_590, double r25_600, double r25_610, double r25_620, double r25_630, double r25_640, double r25_650, double r25_660, double r25_670, double r25_680, double r25_690, double r25_700,
			double r45_400, double r45_410, double r45_420, double r45_430, double r45_440, double r45_450, double r45_460, double r45_470, double r45_480, double r45_490, double r45_500, double r45_510, double r45_520, double r45_530, double r45_540, double r45_550, double r45_560, double r45_570, double r45_580, double r45_590, double r45_600, double r45_610, double r45_620, double r45_630, double r45_640, double r45_650, double r45_660, double r45_670, double r45_680, double r45_690, double r45_700,
			double r75_400, double r75_410, double r75_420, double r75_430, double r75_440, double r75_450, double r75_460, double r75_470, double r75_480, double r75_490, double r75_500, double r75_510, double r75_520, double r75_530, double r75_540, double r75_550, double r75_560, double r75_570, double r75_580, double r75_590, double r75_600, double r75_610, double r75_620, double r75_630, double r75_640, double r75_650, double r75_660, double r75_670, double r75_680, double r75_690, double r75_700,
			double r110_400, double r110_410, double r110_420, double r110_430, double r110_440, double r110_450, double r110_460, double r110_470, double r110_480, double r110_490, double r110_500, double r110_510, double r110_520, double r110_530, double r110_540, double r110_550, double r110_560, double r110_570, double r110_580, double r110_590, double r110_600, double r110_610, double r110_620, double r110_630, double r110_640, double r110_650, double r110_660, double r110_670, double r110_680, double r110_690, double r110_700,
     	double dc, double gl25, double gl45, double gl75, String formulaType, String fenbelixCode, String documentation1, String documentation2, int timesMixed, String formula);

		/// <summary>
		/// Takes only the four descriptive values with no numeric data, matching
		/// SetStandardSimple's parameters one for one.
		/// </summary>
		void AddNonVisualizedVariant(String fenbelixCode, String documentation1, String documentation2, int timesMixed);
    
	}
}

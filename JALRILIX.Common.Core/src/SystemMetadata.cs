/*
 * Enumerations for a subset's physical model and instrument type, where many spellings of the
 * Kubelka-Munk model share one value.
 */
using System;

namespace JALRILIX.Common
{
	/// <summary>
	/// No member has the value 0, so default(PhysicalModel) has no name.
	/// </summary>
	public enum PhysicalModel
	{
		KM = 1,
		KMA = 2,
		SSM = 3,
		[Obsolete("This type is not used.")]
		SSA = 4,
		// Names the product profiles use: the Kubelka-Munk (two-constant) names stand for KM, the others are own models.
		KubelkaMunk = KM,
		/// <summary>
		/// All these aliases equal KM (1), so Enum.Parse of any of them gives 1, and ToString on 1
		/// may return any one of these names.
		/// </summary>
		Kubelka_Munk = KM,
		Km = KM,
		K_M = KM,
		KUBELKAMUNK = KM,
		_kubelkaMunk = KM,
		KubelkaMunk1Model = KM,
		TwoConstant = KM,
		/// <summary>
		/// Numbering resumes at 10 after SSA (4), leaving 5 through 9 unused.
		/// </summary>
		Solid = 10,
		MetallicFull = 11,
		TripleKM = 12,
		Solids = 13,
		SaundersonKubelkaMunk = 14,
		Effects = 15,
		Binderless = 16,
		Plastics = 17,
		IR = 18,
		Monotint = 19,
		Effect = 20,
		CurvesBlackWhite = 21,
		ColorMatching = 22,
		WhiteKM = 23,
		SingleKM = 24,
		RefOnly = 25,
		Bundeman = 26,
		Yule = 27,
		SurfaceScattering_BlendVolume = 28,
		SurfaceScattering = 29,
		Studio = 30,
		Stains = 31,
		Single = 32,
		SMBA = 33,
		Matt = 34,
		Kowa = 35,
		K_S = 36,
		Impermeable = 37,
		GGB = 38,
		FiveColorsOfYuleNielsen = 39,
		Core = 40,
		Coat = 41,
		Black = 42,
		Analogue = 43,
		_899 = 44,
		Standard = 45,
		SpectralScatteringModel = 46,
		SpecialSwatchManual = 47,
		SilverStandardModel = 48,
		Silver = 49,
		ScatterShade = 50,
		MixingUV = 51,
		Masstone = 52,
		LinearPolynomial = 53,
		KS = 54,
		KM2 = 55,
		Inkjet = 56,
		InkE002_with_alpha_0 = 57,
		Idemix = 58,
		Hybrid = 59,
		FastKM = 60,
		Double = 61,
		Defined = 62
	}

	/// <summary>
	/// There is no 0 member, so an unassigned InstrumentType has no name.
	/// </summary>
	public enum InstrumentType
	{
		AM3 = 1,
		/// <summary>
		/// Implicit numbering continues from AM3 = 1, so AM6i is 2 and Printer is 6.
		/// </summary>
		AM6i,
		ColorChecker,
		BykMac,
		AutomatchicVision,
		Printer
	}
}

/*
 * Defines one paint product on the ZENBEZAProduct base. The constructor passes a numeric id and
 * two names to the base and registers OWSBCNFormulationSettings as the product's
 * IFormulationSettings service, and two properties return fixed values. InitializeIngredients
 * fills state held by the base through AddIngredient, one IngredientInfo per ingredient code.
 * InitializeConversionFactors registers each code against itself through AddConversionFactor and
 * throws if any of those calls returns false. The nested Toners class repeats the codes as
 * internal string constants. Nothing in this file calls the two Initialize overrides or reads
 * Toners, and the codes, the constants and the conversion entries are three hand-kept lists that
 * stay in step only when they are edited together.
 */
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace JALRILIX.Products
{
	#pragma warning disable
	
	/// <summary>
	/// The product class is hidden from COM even if the assembly exposes other types to COM. The
	/// constructor is internal, so only code in this assembly can create instances.
	/// </summary>
	[ComVisible(false)]
	public sealed class OWSBCN : ZENBEZAProduct
	{
		/// <summary>
		/// The numeric product id and the two name strings are passed to ZENBEZAProduct. The string
		/// "OWSBCN" matches the class name.
		/// </summary>
		internal OWSBCN() : base(753, "OW SB CN", "OWSBCN")
		{
			// The formulation settings for this product come from OWSBCNFormulationSettings,
			// registered against IFormulationSettings. Code that requests IFormulationSettings
			// from this product receives that type.
			this.RegisterServiceByType<IFormulationSettings, OWSBCNFormulationSettings>();
		}

		/// <summary>
		/// This product always reports itself as primary derived. The value is fixed and does not
		/// depend on any ingredient data.
		/// </summary>
		public override bool IsPrimaryDerived { get { return true; } }

		/// <summary>
		/// Built with a new DateTime on each read, so every call returns an equal but separate
		/// value. The Kind is Unspecified, because no DateTimeKind is passed.
		/// </summary>
		public override DateTime IntroductionDate { get { return new DateTime(2020, 9, 16); } }

		/// <summary>
		/// Registers the full ingredient catalogue for this product, keyed by code. Each
		/// IngredientInfo carries the ingredient type, the density as the second argument, the
		/// color group, availability, a numeric id and a display name as the last argument. The
		/// numeric ids here run consecutively from 33509 to 33598, one per entry in listing order.
		/// A new entry that keeps this pattern would take 33599. Reordering the lines does not
		/// change any id, since each id is written literally.
		/// </summary>
		protected override void InitializeIngredients()
		{
			// Resins come first, then solvents, matting and filler pigments, aluminium flakes,
			// mica pearls and finally pigment pastes. Every entry in this product uses
			// Availability.OnlyAnalysisDesign and the same trailing values (false, 0, 0, 0, 0, 1).
			// Only the type, density, color group, id and name differ from line to line.
			AddIngredient("2M112", new IngredientInfo(IngredientType.NonvolatileResin, 1.2D, ColorGroup.Clear, Availability.OnlyAnalysisDesign, 33509, false, 0D, 0, 0D, 0D, 1D, "Cymel 303LF"));
			// This is the second entry, so the consecutive numbering gives 33509 + 1 = 33510.
			// Apart from code, id and name, its only difference from the entry above is the
			// density of 1.07D against 1.2D.
			AddIngredient("8U018", new IngredientInfo(IngredientType.NonvolatileResin, 1.07D, ColorGroup.Clear, Availability.OnlyAnalysisDesign, 33510, false, 0D, 0, 0D, 0D, 1D, "Tinuvin 1130"));
			// Arguments are positional: type, density, group, availability, then the id. The id
			// 33511 must therefore stay after Availability.OnlyAnalysisDesign, or the call no
			// longer matches the constructor's parameter types.
			AddIngredient("8U025", new IngredientInfo(IngredientType.NonvolatileResin, 0.98D, ColorGroup.Clear, Availability.OnlyAnalysisDesign, 33511, false, 0D, 0, 0D, 0D, 1D, "Tinuvin 123"));
			// Several IngredientInfo arguments are doubles, such as the density and the trailing
			// 0D and 1D values. Exchanging the density with one of them still compiles but
			// registers a different density, so each value has to be checked by position.
			AddIngredient("P50-XJS-10099", new IngredientInfo(IngredientType.NonvolatileResin, 0.88D, ColorGroup.Clear, Availability.OnlyAnalysisDesign, 33512, false, 0D, 0, 0D, 0D, 1D, "DISPARLON 6900-20X (30%) SOLUTION"));
			AddIngredient("3ZC15", new IngredientInfo(IngredientType.NonvolatileResin, 1.08D, ColorGroup.Clear, Availability.OnlyAnalysisDesign, 33513, false, 0D, 0, 0D, 0D, 1D, "Synthoester HD-165"));
			// This is the first VolatileResin in the list. The resin block is not sorted by type,
			// so this entry sits among NonvolatileResin lines until the volatile run that starts
			// at "P821AW-CJS-666".
			AddIngredient("3ZK29", new IngredientInfo(IngredientType.VolatileResin, 1.02D, ColorGroup.Clear, Availability.OnlyAnalysisDesign, 33514, false, 0D, 0, 0D, 0D, 1D, "PB-2360"));
			AddIngredient("P50-CJS-350", new IngredientInfo(IngredientType.NonvolatileResin, 0.9D, ColorGroup.Clear, Availability.OnlyAnalysisDesign, 33515, false, 0D, 0, 0D, 0D, 1D, "CAB 381-20 SOLUTION (10%)"));
			// "P50-CJS-630" and "P50-CJS-350" on the line above are separate codes with different
			// densities, 0.93D and 0.9D. Similar codes are never merged, and each one is its own
			// entry.
			AddIngredient("P50-CJS-630", new IngredientInfo(IngredientType.NonvolatileResin, 0.93D, ColorGroup.Clear, Availability.OnlyAnalysisDesign, 33516, false, 0D, 0, 0D, 0D, 1D, "CAB 381-2 20% SOLUTION"));
			AddIngredient("2M136", new IngredientInfo(IngredientType.NonvolatileResin, 1.04D, ColorGroup.Clear, Availability.OnlyAnalysisDesign, 33517, false, 0D, 0, 0D, 0D, 1D, "Cymel 1156"));
			AddIngredient("2M098", new IngredientInfo(IngredientType.NonvolatileResin, 1.08D, ColorGroup.Clear, Availability.OnlyAnalysisDesign, 33518, false, 0D, 0, 0D, 0D, 1D, "CYMEL 1168"));
			AddIngredient("P50-XJS-382", new IngredientInfo(IngredientType.NonvolatileResin, 0.9D, ColorGroup.Clear, Availability.OnlyAnalysisDesign, 33519, false, 0D, 0, 0D, 0D, 1D, "v"));
			// "8S095" shares its density of 0.93D with "P50-CJS-630" and "1V273". Equal densities
			// are allowed, because entries are told apart by code.
			AddIngredient("8S095", new IngredientInfo(IngredientType.NonvolatileResin, 0.93D, ColorGroup.Clear, Availability.OnlyAnalysisDesign, 33520, false, 0D, 0, 0D, 0D, 1D, "BYK 306"));
			// At 0.87D this is the lowest resin density. Resin densities run from here up to 1.68D
			// for "P821AW-CJS-10721".
			AddIngredient("P50AE-XJS-1859", new IngredientInfo(IngredientType.NonvolatileResin, 0.87D, ColorGroup.Clear, Availability.OnlyAnalysisDesign, 33521, false, 0D, 0, 0D, 0D, 1D, "C8H201A tra SOLU COND 8H201 50%"));
			AddIngredient("8HD37", new IngredientInfo(IngredientType.NonvolatileResin, 1.02D, ColorGroup.Clear, Availability.OnlyAnalysisDesign, 33522, false, 0D, 0, 0D, 0D, 1D, "ADHERANT APW"));
			// The density is written as 1D. The D suffix makes every density literal a double, so
			// 1D is the same value as 1.0.
			AddIngredient("8X038", new IngredientInfo(IngredientType.NonvolatileResin, 1D, ColorGroup.Clear, Availability.OnlyAnalysisDesign, 33523, false, 0D, 0, 0D, 0D, 1D, "CYMEL NF 2000 CROSSLINKING AGENT/2000A"));
			// This is the last NonvolatileResin entry, id 33524. Every resin from the next line
			// through id 33531 is VolatileResin.
			AddIngredient("P50AE-CJS-2339", new IngredientInfo(IngredientType.NonvolatileResin, 1.03D, ColorGroup.Clear, Availability.OnlyAnalysisDesign, 33524, false, 0D, 0, 0D, 0D, 1D, "C9239 TRA CLBS MATT MATTPASTE FOR BC"));
			AddIngredient("P821AW-CJS-666", new IngredientInfo(IngredientType.VolatileResin, 0.96D, ColorGroup.Clear, Availability.OnlyAnalysisDesign, 33525, false, 0D, 0, 0D, 0D, 1D, "AW BRIGHT SILVER INTERMEDIATE CLEAR"));
			// "P50-CJS-10143" has a P50 prefix but sits between two P821AW codes and is volatile
			// like them. The type comes from the first IngredientInfo argument, not from the code
			// prefix.
			AddIngredient("P50-CJS-10143", new IngredientInfo(IngredientType.VolatileResin, 0.96D, ColorGroup.Clear, Availability.OnlyAnalysisDesign, 33526, false, 0D, 0, 0D, 0D, 1D, "AW BS Basecoat Intermediate Clear"));
			AddIngredient("P821AW-CJS-665", new IngredientInfo(IngredientType.VolatileResin, 0.99D, ColorGroup.Clear, Availability.OnlyAnalysisDesign, 33527, false, 0D, 0, 0D, 0D, 1D, "AW-COAT SOLID INTERMEDIATE CLEAR"));
			AddIngredient("2AB21", new IngredientInfo(IngredientType.VolatileResin, 0.9D, ColorGroup.Clear, Availability.OnlyAnalysisDesign, 33528, false, 0D, 0, 0D, 0D, 1D, "OUTA BM-18E"));
			// This is the highest resin density, 1.68D. It is the 21st entry, so its id is 33509 +
			// 20 = 33529.
			AddIngredient("P821AW-CJS-10721", new IngredientInfo(IngredientType.VolatileResin, 1.68D, ColorGroup.Clear, Availability.OnlyAnalysisDesign, 33529, false, 0D, 0, 0D, 0D, 1D, "AW BASO4 PASTE"));
			AddIngredient("1V273", new IngredientInfo(IngredientType.VolatileResin, 0.93D, ColorGroup.Clear, Availability.OnlyAnalysisDesign, 33530, false, 0D, 0, 0D, 0D, 1D, "BM-18M"));
			// This is the last resin, id 33531, and the solvents continue at 33532 with no gap.
			// Inserting a resin here while keeping ids consecutive would mean rewriting every
			// later literal id.
			AddIngredient("P821AW-CJS-10780", new IngredientInfo(IngredientType.VolatileResin, 1.07D, ColorGroup.Clear, Availability.OnlyAnalysisDesign, 33531, false, 0D, 0, 0D, 0D, 1D, "AW-Coat Solid Intermedia Clear"));
			// The solvents are all registered with ColorGroup.Clear. Their densities range from
			// 0.804 for "7K002" to 1.09 for "7E009".
			AddIngredient("7E003", new IngredientInfo(IngredientType.Solvent, 0.87D, ColorGroup.Clear, Availability.OnlyAnalysisDesign, 33532, false, 0D, 0, 0D, 0D, 1D, "N-Butyl Acetate"));
			// Solvents carry the same trailing arguments as the resins. Only
			// IngredientType.Solvent sets them apart, so the type argument, not the position in
			// the list, decides how an entry is classed.
			AddIngredient("7E019", new IngredientInfo(IngredientType.Solvent, 0.97D, ColorGroup.Clear, Availability.OnlyAnalysisDesign, 33533, false, 0D, 0, 0D, 0D, 1D, "PMA"));
			// This is the third solvent, id 33534. Solvent ids run from 33532 to 33543, which is
			// 12 entries.
			AddIngredient("7K008", new IngredientInfo(IngredientType.Solvent, 0.95D, ColorGroup.Clear, Availability.OnlyAnalysisDesign, 33534, false, 0D, 0, 0D, 0D, 1D, "Cyclohexanone Tech"));
			AddIngredient("7E009", new IngredientInfo(IngredientType.Solvent, 1.09D, ColorGroup.Clear, Availability.OnlyAnalysisDesign, 33535, false, 0D, 0, 0D, 0D, 1D, "Mixed Dibasic Ester(MDBE)/SMDBE"));
			// "7E002" and "7G004" on the next line both use 0.9D.
			AddIngredient("7E002", new IngredientInfo(IngredientType.Solvent, 0.9D, ColorGroup.Clear, Availability.OnlyAnalysisDesign, 33536, false, 0D, 0, 0D, 0D, 1D, "Ethyl Acetate"));
			AddIngredient("7G004", new IngredientInfo(IngredientType.Solvent, 0.9D, ColorGroup.Clear, Availability.OnlyAnalysisDesign, 33537, false, 0D, 0, 0D, 0D, 1D, "Glycol Ether EB/Butyl Cellosolve"));
			AddIngredient("7E022", new IngredientInfo(IngredientType.Solvent, 0.93D, ColorGroup.Clear, Availability.OnlyAnalysisDesign, 33538, false, 0D, 0, 0D, 0D, 1D, "BUTYL CELLOSOLVE ACETATE(PU GRADE)/E.B(B"));
			// "7A003" and the following "7K004" both have density 0.81D. This causes no clash,
			// since entries are identified by code.
			AddIngredient("7A003", new IngredientInfo(IngredientType.Solvent, 0.81D, ColorGroup.Clear, Availability.OnlyAnalysisDesign, 33539, false, 0D, 0, 0D, 0D, 1D, "N-Butanol"));
			AddIngredient("7K004", new IngredientInfo(IngredientType.Solvent, 0.81D, ColorGroup.Clear, Availability.OnlyAnalysisDesign, 33540, false, 0D, 0, 0D, 0D, 1D, "Diisobutyl Ketone(DIBK)"));
			AddIngredient("7R005", new IngredientInfo(IngredientType.Solvent, 0.88D, ColorGroup.Clear, Availability.OnlyAnalysisDesign, 33541, false, 0D, 0, 0D, 0D, 1D, "Aromatic 100"));
			AddIngredient("7R003", new IngredientInfo(IngredientType.Solvent, 0.87D, ColorGroup.Clear, Availability.OnlyAnalysisDesign, 33542, false, 0D, 0, 0D, 0D, 1D, "Xylene"));
			// At 0.804D this is the lowest density in the whole catalogue, and the only one
			// written to three decimal places. It is the last solvent, id 33543.
			AddIngredient("7K002", new IngredientInfo(IngredientType.Solvent, 0.804D, ColorGroup.Clear, Availability.OnlyAnalysisDesign, 33543, false, 0D, 0, 0D, 0D, 1D, "Methyl Ethyl Ketone"));
			// These three entries are typed PigmentOrPigmentPaste but grouped as Clear. They are
			// the only pigment-type entries in this product that carry no color group.
			AddIngredient("6S028", new IngredientInfo(IngredientType.PigmentOrPigmentPaste, 1.9D, ColorGroup.Clear, Availability.OnlyAnalysisDesign, 33544, false, 0D, 0, 0D, 0D, 1D, "Acematt OK 412"));
			// This entry shares type, density 1.9D and color group with the line above. Only code,
			// id and name tell the two apart.
			AddIngredient("6S178", new IngredientInfo(IngredientType.PigmentOrPigmentPaste, 1.9D, ColorGroup.Clear, Availability.OnlyAnalysisDesign, 33545, false, 0D, 0, 0D, 0D, 1D, "Acematt OK 607"));
			// The density of 1.17D is well below the 1.9D of the two entries above, although all
			// three share type and group. Id 33546 closes this group, and the flakes start at
			// 33547.
			AddIngredient("6M013", new IngredientInfo(IngredientType.PigmentOrPigmentPaste, 1.17D, ColorGroup.Clear, Availability.OnlyAnalysisDesign, 33546, false, 0D, 0, 0D, 0D, 1D, "Sunpmma-S50"));
			// From this line down to "5A861", every entry is SpecialFlakeOrAdditive with
			// ColorGroup.Colored. The exception is "5A746", which has a much higher density of 3.6
			// than the surrounding flakes, which range from about 0.95 to 1.68.
			AddIngredient("5AG60", new IngredientInfo(IngredientType.SpecialFlakeOrAdditive, 1.3D, ColorGroup.Colored, Availability.OnlyAnalysisDesign, 33547, false, 0D, 0, 0D, 0D, 1D, "ALUMINIUM PASTE L-63914"));
			// Flakes take ColorGroup.Colored instead of a hue. The mica and paste entries further
			// down instead choose a specific color group per line.
			AddIngredient("5AA97", new IngredientInfo(IngredientType.SpecialFlakeOrAdditive, 1.45D, ColorGroup.Colored, Availability.OnlyAnalysisDesign, 33548, false, 0D, 0, 0D, 0D, 1D, "SSPJ 9970"));
			// At 1.43D this entry sits between neighbours at 1.45D and 1.59D. Flake densities are
			// listed in registration order, not sorted.
			AddIngredient("5AB50", new IngredientInfo(IngredientType.SpecialFlakeOrAdditive, 1.43D, ColorGroup.Colored, Availability.OnlyAnalysisDesign, 33549, false, 0D, 0, 0D, 0D, 1D, "DONGLIANG PREMIER 4691-1"));
			AddIngredient("5A056", new IngredientInfo(IngredientType.SpecialFlakeOrAdditive, 1.59D, ColorGroup.Colored, Availability.OnlyAnalysisDesign, 33550, false, 0D, 0, 0D, 0D, 1D, "AN-0620N"));
			AddIngredient("5A847", new IngredientInfo(IngredientType.SpecialFlakeOrAdditive, 1.68D, ColorGroup.Colored, Availability.OnlyAnalysisDesign, 33551, false, 0D, 0, 0D, 0D, 1D, "LX-9806"));
			// Density 1.55D recurs on eight flakes: "5AD19", "5AD36", "5AD12", "5AD15", "5AD33",
			// "5AD44", "5AD16" and "5AE34". These differ only in code, id and name.
			AddIngredient("5AD19", new IngredientInfo(IngredientType.SpecialFlakeOrAdditive, 1.55D, ColorGroup.Colored, Availability.OnlyAnalysisDesign, 33552, false, 0D, 0, 0D, 0D, 1D, "TX 634"));
			AddIngredient("5AD36", new IngredientInfo(IngredientType.SpecialFlakeOrAdditive, 1.55D, ColorGroup.Colored, Availability.OnlyAnalysisDesign, 33553, false, 0D, 0, 0D, 0D, 1D, "TX 125"));
			AddIngredient("5AE62", new IngredientInfo(IngredientType.SpecialFlakeOrAdditive, 1.42D, ColorGroup.Colored, Availability.OnlyAnalysisDesign, 33554, false, 0D, 0, 0D, 0D, 1D, "XY-1002"));
			AddIngredient("5AD12", new IngredientInfo(IngredientType.SpecialFlakeOrAdditive, 1.55D, ColorGroup.Colored, Availability.OnlyAnalysisDesign, 33555, false, 0D, 0, 0D, 0D, 1D, "TX 815"));
			AddIngredient("5AD15", new IngredientInfo(IngredientType.SpecialFlakeOrAdditive, 1.55D, ColorGroup.Colored, Availability.OnlyAnalysisDesign, 33556, false, 0D, 0, 0D, 0D, 1D, "TX 639"));
			// "5AG73" at 1.04D and "5AG74" at 0.95D have adjacent codes and ids, 33557 and 33558,
			// but clearly different densities. Each line has to be checked on its own when
			// editing.
			AddIngredient("5AG73", new IngredientInfo(IngredientType.SpecialFlakeOrAdditive, 1.04D, ColorGroup.Colored, Availability.OnlyAnalysisDesign, 33557, false, 0D, 0, 0D, 0D, 1D, "ZE8108A-VMP ALUMINUM SUSPENSION"));
			// At 0.95D this is the lowest flake density. The next lowest is "5AA16" at 0.96D.
			AddIngredient("5AG74", new IngredientInfo(IngredientType.SpecialFlakeOrAdditive, 0.95D, ColorGroup.Colored, Availability.OnlyAnalysisDesign, 33558, false, 0D, 0, 0D, 0D, 1D, "ALUMINIUM PASTE VMP-10610PM"));
			AddIngredient("5AD20", new IngredientInfo(IngredientType.SpecialFlakeOrAdditive, 1.4D, ColorGroup.Colored, Availability.OnlyAnalysisDesign, 33559, false, 0D, 0, 0D, 0D, 1D, "ALUMINIUM PASTE STAPA ZP 10778"));
			AddIngredient("5AD33", new IngredientInfo(IngredientType.SpecialFlakeOrAdditive, 1.55D, ColorGroup.Colored, Availability.OnlyAnalysisDesign, 33560, false, 0D, 0, 0D, 0D, 1D, "TX 541"));
			// The density of 3.6D lies inside the mica range, yet this entry is registered as
			// SpecialFlakeOrAdditive and Colored. The type argument, not the density, sets its
			// class.
			AddIngredient("5A746", new IngredientInfo(IngredientType.SpecialFlakeOrAdditive, 3.6D, ColorGroup.Colored, Availability.OnlyAnalysisDesign, 33561, false, 0D, 0, 0D, 0D, 1D, "Xirallic T60-25 SW Cosmic Turquoise"));
			AddIngredient("5AD28", new IngredientInfo(IngredientType.SpecialFlakeOrAdditive, 1D, ColorGroup.Colored, Availability.OnlyAnalysisDesign, 33562, false, 0D, 0, 0D, 0D, 1D, "DECOMET VP/13187"));
			AddIngredient("5AA16", new IngredientInfo(IngredientType.SpecialFlakeOrAdditive, 0.96D, ColorGroup.Colored, Availability.OnlyAnalysisDesign, 33563, false, 0D, 0, 0D, 0D, 1D, "STARBRITE 6108EAC ALUMINUM DISPERSION"));
			// This density is written as 1.5D, with one decimal. Precision varies from line to
			// line and has no effect beyond the double value itself.
			AddIngredient("5AA93", new IngredientInfo(IngredientType.SpecialFlakeOrAdditive, 1.5D, ColorGroup.Colored, Availability.OnlyAnalysisDesign, 33564, false, 0D, 0, 0D, 0D, 1D, "TX111"));
			AddIngredient("5AD44", new IngredientInfo(IngredientType.SpecialFlakeOrAdditive, 1.55D, ColorGroup.Colored, Availability.OnlyAnalysisDesign, 33565, false, 0D, 0, 0D, 0D, 1D, "ALUMINIIUM PASTE TX 122"));
			AddIngredient("5A242", new IngredientInfo(IngredientType.SpecialFlakeOrAdditive, 1.42D, ColorGroup.Colored, Availability.OnlyAnalysisDesign, 33566, false, 0D, 0, 0D, 0D, 1D, "Aluminum Slurry 108"));
			AddIngredient("5A582", new IngredientInfo(IngredientType.SpecialFlakeOrAdditive, 1.6D, ColorGroup.Colored, Availability.OnlyAnalysisDesign, 33567, false, 0D, 0, 0D, 0D, 1D, "LX-9808"));
			AddIngredient("5AD71", new IngredientInfo(IngredientType.SpecialFlakeOrAdditive, 1.6D, ColorGroup.Colored, Availability.OnlyAnalysisDesign, 33568, false, 0D, 0, 0D, 0D, 1D, "FD-5060"));
			AddIngredient("5AD16", new IngredientInfo(IngredientType.SpecialFlakeOrAdditive, 1.55D, ColorGroup.Colored, Availability.OnlyAnalysisDesign, 33569, false, 0D, 0, 0D, 0D, 1D, "TX 524"));
			AddIngredient("5AE34", new IngredientInfo(IngredientType.SpecialFlakeOrAdditive, 1.55D, ColorGroup.Colored, Availability.OnlyAnalysisDesign, 33570, false, 0D, 0, 0D, 0D, 1D, "TX 527"));
			// This is the last flake, id 33571. The flake block holds 33571 - 33547 + 1 = 25
			// entries, and the mica block continues at 33572.
			AddIngredient("5A861", new IngredientInfo(IngredientType.SpecialFlakeOrAdditive, 1.6D, ColorGroup.Colored, Availability.OnlyAnalysisDesign, 33571, false, 0D, 0, 0D, 0D, 1D, "LX-8528S"));
			// Mica and pearl pigments all use SpecialPigment_Mica_P_Alum_IC2_x_extr. Their color
			// groups vary per entry, including MultiToneOrFlop, UltramarineOrCobalt,
			// YellowOrGoldOrOrange, Green and RedOrPurple. Densities fall between 2.65 and 3.9.
			AddIngredient("5P687", new IngredientInfo(IngredientType.SpecialPigment_Mica_P_Alum_IC2_x_extr, 3.15D, ColorGroup.MultiToneOrFlop, Availability.OnlyAnalysisDesign, 33572, false, 0D, 0, 0D, 0D, 1D, "FWD 111 WR Fine Satin Silver"));
			// This is the first UltramarineOrCobalt entry. The same group recurs on "5P711",
			// "5P900", "5P216" and the paste "P50-AJS-10130".
			AddIngredient("5P709", new IngredientInfo(IngredientType.SpecialPigment_Mica_P_Alum_IC2_x_extr, 3.15D, ColorGroup.UltramarineOrCobalt, Availability.OnlyAnalysisDesign, 33573, false, 0D, 0, 0D, 0D, 1D, "FWD 221 WR Satin Blue"));
			AddIngredient("5PB45", new IngredientInfo(IngredientType.SpecialPigment_Mica_P_Alum_IC2_x_extr, 3.1D, ColorGroup.MultiToneOrFlop, Availability.OnlyAnalysisDesign, 33574, false, 0D, 0, 0D, 0D, 1D, "EXTERIOR GREEN SATIN KC9231-SW"));
			AddIngredient("5P711", new IngredientInfo(IngredientType.SpecialPigment_Mica_P_Alum_IC2_x_extr, 3.05D, ColorGroup.UltramarineOrCobalt, Availability.OnlyAnalysisDesign, 33575, false, 0D, 0, 0D, 0D, 1D, "FWD 225 WR Pearl Blue"));
			// This is the first YellowOrGoldOrOrange entry. The group recurs on "5P719", "5P716"
			// and the paste "P50-YJS-10137".
			AddIngredient("5P678", new IngredientInfo(IngredientType.SpecialPigment_Mica_P_Alum_IC2_x_extr, 3.05D, ColorGroup.YellowOrGoldOrOrange, Availability.OnlyAnalysisDesign, 33576, false, 0D, 0, 0D, 0D, 1D, "FWD 201 WR Satin Gold"));
			AddIngredient("5P656", new IngredientInfo(IngredientType.SpecialPigment_Mica_P_Alum_IC2_x_extr, 2.85D, ColorGroup.MultiToneOrFlop, Availability.OnlyAnalysisDesign, 33577, false, 0D, 0, 0D, 0D, 1D, "FWD 103 WR Silver Pearl"));
			// "5P651" and "5P712" further down are the only entries in the product with
			// ColorGroup.Green.
			AddIngredient("5P651", new IngredientInfo(IngredientType.SpecialPigment_Mica_P_Alum_IC2_x_extr, 3.1D, ColorGroup.Green, Availability.OnlyAnalysisDesign, 33578, false, 0D, 0, 0D, 0D, 1D, "FWD231 Satin Green"));
			AddIngredient("5P900", new IngredientInfo(IngredientType.SpecialPigment_Mica_P_Alum_IC2_x_extr, 2.75D, ColorGroup.UltramarineOrCobalt, Availability.OnlyAnalysisDesign, 33579, false, 0D, 0, 0D, 0D, 1D, "AXION SHIMMERING BLUE AX-781B"));
			// "5P710" is the only mica entry with RedOrPurple. Among the pastes, the three violet
			// codes use that group.
			AddIngredient("5P710", new IngredientInfo(IngredientType.SpecialPigment_Mica_P_Alum_IC2_x_extr, 3.1D, ColorGroup.RedOrPurple, Availability.OnlyAnalysisDesign, 33580, false, 0D, 0, 0D, 0D, 1D, "FWD 223 WR Satin Purple"));
			// MultiToneOrFlop is the most frequent mica group, used six times: "5P687", "5PB45",
			// "5P656", "5P047", "5A676" and "5P973". UltramarineOrCobalt comes next with four.
			AddIngredient("5P047", new IngredientInfo(IngredientType.SpecialPigment_Mica_P_Alum_IC2_x_extr, 3.2D, ColorGroup.MultiToneOrFlop, Availability.OnlyAnalysisDesign, 33581, false, 0D, 0, 0D, 0D, 1D, "Iriodin 9111 Rutile Fine Satin WR"));
			AddIngredient("5P719", new IngredientInfo(IngredientType.SpecialPigment_Mica_P_Alum_IC2_x_extr, 3.05D, ColorGroup.YellowOrGoldOrOrange, Availability.OnlyAnalysisDesign, 33582, false, 0D, 0, 0D, 0D, 1D, "FWD 323 WR Royal Satin"));
			// The code starts with 5A like the flakes, yet the type is the mica type.
			// Classification follows the IngredientType argument, not the code prefix. At 3.9D
			// this is the highest density in the catalogue.
			AddIngredient("5A676", new IngredientInfo(IngredientType.SpecialPigment_Mica_P_Alum_IC2_x_extr, 3.9D, ColorGroup.MultiToneOrFlop, Availability.OnlyAnalysisDesign, 33583, false, 0D, 0, 0D, 0D, 1D, "Xirallic T60-10SW"));
			AddIngredient("5P216", new IngredientInfo(IngredientType.SpecialPigment_Mica_P_Alum_IC2_x_extr, 3.25D, ColorGroup.UltramarineOrCobalt, Availability.OnlyAnalysisDesign, 33584, false, 0D, 0, 0D, 0D, 1D, "Pyrisma T40-23 SW Blue"));
			AddIngredient("5P716", new IngredientInfo(IngredientType.SpecialPigment_Mica_P_Alum_IC2_x_extr, 3.2D, ColorGroup.YellowOrGoldOrOrange, Availability.OnlyAnalysisDesign, 33585, false, 0D, 0, 0D, 0D, 1D, "FWD 303 WR Royal Gold"));
			AddIngredient("5P973", new IngredientInfo(IngredientType.SpecialPigment_Mica_P_Alum_IC2_x_extr, 2.65D, ColorGroup.MultiToneOrFlop, Availability.OnlyAnalysisDesign, 33586, false, 0D, 0, 0D, 0D, 1D, "Axion Rutile Shimmering White AX-901B"));
			// This is the last mica entry, id 33587. The block spans 33572 to 33587, which is 16
			// entries.
			AddIngredient("5P712", new IngredientInfo(IngredientType.SpecialPigment_Mica_P_Alum_IC2_x_extr, 3.15D, ColorGroup.Green, Availability.OnlyAnalysisDesign, 33587, false, 0D, 0, 0D, 0D, 1D, "FWD 231 WR Satin Green"));
			// Pigment pastes use IngredientType.Pigment, with a density near 1 except for
			// "P50-WJS-10131" at 1.64. The codes "P50AI-VJS-1984" and "P50-VJS-1984" are distinct
			// keys that share the display name "Gu Violet Paste". Lookups must go by code, not by
			// name.
			AddIngredient("P50-BJS-10095", new IngredientInfo(IngredientType.Pigment, 1.01D, ColorGroup.Black, Availability.OnlyAnalysisDesign, 33588, false, 0D, 0, 0D, 0D, 1D, "GU BLACK PASTE"));
			// The pastes start at id 33588. ColorGroup.Black appears only on three entries of this
			// block: "P50-BJS-10095", "P50-BJS-10151" and "5UD21".
			AddIngredient("P50-AJS-10130", new IngredientInfo(IngredientType.Pigment, 1.02D, ColorGroup.UltramarineOrCobalt, Availability.OnlyAnalysisDesign, 33589, false, 0D, 0, 0D, 0D, 1D, "GU BLUE PASTE"));
			// This is the first of three RedOrPurple pastes. Its display name differs only in
			// letter case from the name shared by the two codes ending in 1984.
			AddIngredient("P50-VJS-10138", new IngredientInfo(IngredientType.Pigment, 1D, ColorGroup.RedOrPurple, Availability.OnlyAnalysisDesign, 33590, false, 0D, 0, 0D, 0D, 1D, "GU VIOLET PASTE"));
			AddIngredient("P50AI-VJS-1984", new IngredientInfo(IngredientType.Pigment, 1.01D, ColorGroup.RedOrPurple, Availability.OnlyAnalysisDesign, 33591, false, 0D, 0, 0D, 0D, 1D, "Gu Violet Paste"));
			AddIngredient("P50-YJS-10137", new IngredientInfo(IngredientType.Pigment, 1.11D, ColorGroup.YellowOrGoldOrOrange, Availability.OnlyAnalysisDesign, 33592, false, 0D, 0, 0D, 0D, 1D, "GU ORANGE YELLOW PASTE"));
			// "P50-RJS-10092" is the only entry using ColorGroup.Red, which is a separate value
			// from RedOrPurple.
			AddIngredient("P50-RJS-10092", new IngredientInfo(IngredientType.Pigment, 1.01D, ColorGroup.Red, Availability.OnlyAnalysisDesign, 33593, false, 0D, 0, 0D, 0D, 1D, "GU RED PASTE"));
			AddIngredient("P50-WJS-10131", new IngredientInfo(IngredientType.Pigment, 1.64D, ColorGroup.MultiToneOrFlop, Availability.OnlyAnalysisDesign, 33594, false, 0D, 0, 0D, 0D, 1D, "GU WHITE PASTE"));
			// At 0.96D this is the lowest paste density, and it is the second Black entry, id
			// 33595.
			AddIngredient("P50-BJS-10151", new IngredientInfo(IngredientType.Pigment, 0.96D, ColorGroup.Black, Availability.OnlyAnalysisDesign, 33595, false, 0D, 0, 0D, 0D, 1D, "GU BLACK BASE"));
			// This entry has the same display name as "P50AI-VJS-1984" (id 33591) but its own id,
			// 33596, and a density of 1D against 1.01D. The two entries are therefore not
			// interchangeable.
			AddIngredient("P50-VJS-1984", new IngredientInfo(IngredientType.Pigment, 1D, ColorGroup.RedOrPurple, Availability.OnlyAnalysisDesign, 33596, false, 0D, 0, 0D, 0D, 1D, "Gu Violet Paste"));
			// The registered key keeps its parentheses, so any lookup must pass "P20016072(J)"
			// exactly. "_P20016072_J_" is only the constant's identifier, not a registered code.
			AddIngredient("P20016072(J)", new IngredientInfo(IngredientType.Pigment, 1.12D, ColorGroup.MultiToneOrFlop, Availability.OnlyAnalysisDesign, 33597, false, 0D, 0, 0D, 0D, 1D, "B6T193 WHI DISP CL60 MT700HD"));
			// This is the last entry, so 33598 - 33509 + 1 = 90 ingredients in total. The paste
			// block runs from 33588 and holds 11 entries.
			AddIngredient("5UD21", new IngredientInfo(IngredientType.Pigment, 1D, ColorGroup.Black, Availability.OnlyAnalysisDesign, 33598, false, 0D, 0, 0D, 0D, 1D, "SSAP BLACK B-780"));
		}

		/// <summary>
		/// String constants for every ingredient code registered in InitializeIngredients. Each
		/// constant name is the code prefixed with an underscore, with '-', '(' and ')' replaced by
		/// '_', because C# identifiers cannot start with a digit or contain those characters. For
		/// example, "P20016072(J)" becomes _P20016072_J_. When a code is added or renamed, this
		/// list, the AddIngredient call and the conversion factor entry must all change together,
		/// or the constant will refer to a code the product does not know.
		/// </summary>
		internal static class Toners
		{
			/// <summary>
			/// The constants are sorted by code, not in the order of InitializeIngredients. For
			/// example, "1V273" is the last resin registered but comes first here. Because they are
			/// const, each use is compiled into the calling code as the literal string.
			/// </summary>
			internal const string _1V273 = "1V273";
			internal const string _2AB21 = "2AB21";
			internal const string _2M098 = "2M098";
			internal const string _2M112 = "2M112";
			internal const string _2M136 = "2M136";
			internal const string _3ZC15 = "3ZC15";
			internal const string _3ZK29 = "3ZK29";
			internal const string _5A056 = "5A056";
			internal const string _5A242 = "5A242";
			internal const string _5A582 = "5A582";
			internal const string _5A676 = "5A676";
			internal const string _5A746 = "5A746";
			internal const string _5A847 = "5A847";
			internal const string _5A861 = "5A861";
			internal const string _5AA16 = "5AA16";
			internal const string _5AA93 = "5AA93";
			internal const string _5AA97 = "5AA97";
			internal const string _5AB50 = "5AB50";
			internal const string _5AD12 = "5AD12";
			internal const string _5AD15 = "5AD15";
			internal const string _5AD16 = "5AD16";
			internal const string _5AD19 = "5AD19";
			internal const string _5AD20 = "5AD20";
			internal const string _5AD28 = "5AD28";
			internal const string _5AD33 = "5AD33";
			internal const string _5AD36 = "5AD36";
			internal const string _5AD44 = "5AD44";
			internal const string _5AD71 = "5AD71";
			internal const string _5AE34 = "5AE34";
			internal const string _5AE62 = "5AE62";
			internal const string _5AG60 = "5AG60";
			internal const string _5AG73 = "5AG73";
			internal const string _5AG74 = "5AG74";
			/// <summary>
			/// The 5P codes follow the 5A codes here, while in InitializeIngredients "5A676" sits
			/// among the 5P mica entries. This list groups by code, not by ingredient type.
			/// </summary>
			internal const string _5P047 = "5P047";
			internal const string _5P216 = "5P216";
			internal const string _5P651 = "5P651";
			internal const string _5P656 = "5P656";
			internal const string _5P678 = "5P678";
			internal const string _5P687 = "5P687";
			internal const string _5P709 = "5P709";
			internal const string _5P710 = "5P710";
			internal const string _5P711 = "5P711";
			internal const string _5P712 = "5P712";
			internal const string _5P716 = "5P716";
			internal const string _5P719 = "5P719";
			internal const string _5P900 = "5P900";
			internal const string _5P973 = "5P973";
			internal const string _5PB45 = "5PB45";
			/// <summary>
			/// "_5UD21" sorts after every 5P code and before the 6 codes, although it is the final
			/// paste registered.
			/// </summary>
			internal const string _5UD21 = "5UD21";
			internal const string _6M013 = "6M013";
			internal const string _6S028 = "6S028";
			internal const string _6S178 = "6S178";
			internal const string _7A003 = "7A003";
			internal const string _7E002 = "7E002";
			internal const string _7E003 = "7E003";
			internal const string _7E009 = "7E009";
			internal const string _7E019 = "7E019";
			internal const string _7E022 = "7E022";
			internal const string _7G004 = "7G004";
			internal const string _7K002 = "7K002";
			internal const string _7K004 = "7K004";
			internal const string _7K008 = "7K008";
			internal const string _7R003 = "7R003";
			internal const string _7R005 = "7R005";
			internal const string _8HD37 = "8HD37";
			internal const string _8S095 = "8S095";
			internal const string _8U018 = "8U018";
			internal const string _8U025 = "8U025";
			internal const string _8X038 = "8X038";
			internal const string _P20016072_J_ = "P20016072(J)";
			/// <summary>
			/// Codes starting P50AE and P50AI come before those starting P50-, even though '-' has
			/// a lower character code than any letter. This list does not follow ordinal string
			/// order, so a new constant placed by ordinal comparison would land away from where its
			/// neighbours suggest.
			/// </summary>
			internal const string _P50AE_CJS_2339 = "P50AE-CJS-2339";
			internal const string _P50AE_XJS_1859 = "P50AE-XJS-1859";
			/// <summary>
			/// "_P50AI_VJS_1984" and "_P50_VJS_1984" end in the same digits and refer to two
			/// separate ingredients with the same display name. Picking the wrong one still
			/// compiles and names a real code.
			/// </summary>
			internal const string _P50AI_VJS_1984 = "P50AI-VJS-1984";
			internal const string _P50_AJS_10130 = "P50-AJS-10130";
			internal const string _P50_BJS_10095 = "P50-BJS-10095";
			internal const string _P50_BJS_10151 = "P50-BJS-10151";
			/// <summary>
			/// "_P50_CJS_10143" sorts before "_P50_CJS_350" and "_P50_CJS_630" because digits
			/// inside a code are compared character by character. For example, '1' comes before
			/// '3'.
			/// </summary>
			internal const string _P50_CJS_10143 = "P50-CJS-10143";
			internal const string _P50_CJS_350 = "P50-CJS-350";
			internal const string _P50_CJS_630 = "P50-CJS-630";
			internal const string _P50_RJS_10092 = "P50-RJS-10092";
			internal const string _P50_VJS_10138 = "P50-VJS-10138";
			internal const string _P50_VJS_1984 = "P50-VJS-1984";
			internal const string _P50_WJS_10131 = "P50-WJS-10131";
			internal const string _P50_XJS_10099 = "P50-XJS-10099";
			internal const string _P50_XJS_382 = "P50-XJS-382";
			internal const string _P50_YJS_10137 = "P50-YJS-10137";
			/// <summary>
			/// The P821AW codes come last. Within them, 10721 and 10780 come before 665 and 666,
			/// because the first characters '1' and '6' are compared, not the numeric values.
			/// </summary>
			internal const string _P821AW_CJS_10721 = "P821AW-CJS-10721";
			internal const string _P821AW_CJS_10780 = "P821AW-CJS-10780";
			internal const string _P821AW_CJS_665 = "P821AW-CJS-665";
			/// <summary>
			/// This is the last constant. The conversion factor array below ends with the same code
			/// and follows this same order throughout.
			/// </summary>
			internal const string _P821AW_CJS_666 = "P821AW-CJS-666";
		}
		/// <summary>
		/// Every entry passes the same code as both source and target, a factor of 1D and true, in
		/// the Toners order rather than the registration order. The only test is for a false return
		/// from AddConversionFactor, and the code here does not compare this list against
		/// InitializeIngredients. Whether a code missing from the ingredients produces false is up
		/// to the base class. The failure is a plain Exception, and it does not name the offending
		/// code.
		/// </summary>
		protected override void InitializeConversionFactors()
		{
			// Every AddConversionFactor call runs before the check, because the array initializer
			// evaluates all elements first. A duplicate therefore does not stop the later entries
			// from being added, and the exception is raised only after the whole list has been
			// processed. The method treats a false return as a duplicate. Any false result in the
			// array makes the whole initialization fail with one generic message that does not say
			// which code was repeated.
			if (new bool[] {
				AddConversionFactor("1V273", "1V273", 1D, true),
				AddConversionFactor("2AB21", "2AB21", 1D, true),
				AddConversionFactor("2M098", "2M098", 1D, true),
				AddConversionFactor("2M112", "2M112", 1D, true),
				AddConversionFactor("2M136", "2M136", 1D, true),
				AddConversionFactor("3ZC15", "3ZC15", 1D, true),
				AddConversionFactor("3ZK29", "3ZK29", 1D, true),
				AddConversionFactor("5A056", "5A056", 1D, true),
				AddConversionFactor("5A242", "5A242", 1D, true),
				AddConversionFactor("5A582", "5A582", 1D, true),
				AddConversionFactor("5A676", "5A676", 1D, true),
				AddConversionFactor("5A746", "5A746", 1D, true),
				AddConversionFactor("5A847", "5A847", 1D, true),
				AddConversionFactor("5A861", "5A861", 1D, true),
				AddConversionFactor("5AA16", "5AA16", 1D, true),
				AddConversionFactor("5AA93", "5AA93", 1D, true),
				AddConversionFactor("5AA97", "5AA97", 1D, true),
				AddConversionFactor("5AB50", "5AB50", 1D, true),
				AddConversionFactor("5AD12", "5AD12", 1D, true),
				AddConversionFactor("5AD15", "5AD15", 1D, true),
				AddConversionFactor("5AD16", "5AD16", 1D, true),
				AddConversionFactor("5AD19", "5AD19", 1D, true),
				AddConversionFactor("5AD20", "5AD20", 1D, true),
				AddConversionFactor("5AD28", "5AD28", 1D, true),
				AddConversionFactor("5AD33", "5AD33", 1D, true),
				AddConversionFactor("5AD36", "5AD36", 1D, true),
				AddConversionFactor("5AD44", "5AD44", 1D, true),
				AddConversionFactor("5AD71", "5AD71", 1D, true),
				AddConversionFactor("5AE34", "5AE34", 1D, true),
				AddConversionFactor("5AE62", "5AE62", 1D, true),
				AddConversionFactor("5AG60", "5AG60", 1D, true),
				AddConversionFactor("5AG73", "5AG73", 1D, true),
				AddConversionFactor("5AG74", "5AG74", 1D, true),
				AddConversionFactor("5P047", "5P047", 1D, true),
				AddConversionFactor("5P216", "5P216", 1D, true),
				AddConversionFactor("5P651", "5P651", 1D, true),
				AddConversionFactor("5P656", "5P656", 1D, true),
				AddConversionFactor("5P678", "5P678", 1D, true),
				AddConversionFactor("5P687", "5P687", 1D, true),
				AddConversionFactor("5P709", "5P709", 1D, true),
				AddConversionFactor("5P710", "5P710", 1D, true),
				AddConversionFactor("5P711", "5P711", 1D, true),
				AddConversionFactor("5P712", "5P712", 1D, true),
				AddConversionFactor("5P716", "5P716", 1D, true),
				AddConversionFactor("5P719", "5P719", 1D, true),
				AddConversionFactor("5P900", "5P900", 1D, true),
				AddConversionFactor("5P973", "5P973", 1D, true),
				AddConversionFactor("5PB45", "5PB45", 1D, true),
				AddConversionFactor("5UD21", "5UD21", 1D, true),
				AddConversionFactor("6M013", "6M013", 1D, true),
				AddConversionFactor("6S028", "6S028", 1D, true),
				AddConversionFactor("6S178", "6S178", 1D, true),
				AddConversionFactor("7A003", "7A003", 1D, true),
				AddConversionFactor("7E002", "7E002", 1D, true),
				AddConversionFactor("7E003", "7E003", 1D, true),
				AddConversionFactor("7E009", "7E009", 1D, true),
				AddConversionFactor("7E019", "7E019", 1D, true),
				AddConversionFactor("7E022", "7E022", 1D, true),
				AddConversionFactor("7G004", "7G004", 1D, true),
				AddConversionFactor("7K002", "7K002", 1D, true),
				AddConversionFactor("7K004", "7K004", 1D, true),
				AddConversionFactor("7K008", "7K008", 1D, true),
				AddConversionFactor("7R003", "7R003", 1D, true),
				AddConversionFactor("7R005", "7R005", 1D, true),
				AddConversionFactor("8HD37", "8HD37", 1D, true),
				AddConversionFactor("8S095", "8S095", 1D, true),
				AddConversionFactor("8U018", "8U018", 1D, true),
				AddConversionFactor("8U025", "8U025", 1D, true),
				AddConversionFactor("8X038", "8X038", 1D, true),
				AddConversionFactor("P20016072(J)", "P20016072(J)", 1D, true),
				AddConversionFactor("P50AE-CJS-2339", "P50AE-CJS-2339", 1D, true),
				AddConversionFactor("P50AE-XJS-1859", "P50AE-XJS-1859", 1D, true),
				AddConversionFactor("P50AI-VJS-1984", "P50AI-VJS-1984", 1D, true),
				AddConversionFactor("P50-AJS-10130", "P50-AJS-10130", 1D, true),
				AddConversionFactor("P50-BJS-10095", "P50-BJS-10095", 1D, true),
				AddConversionFactor("P50-BJS-10151", "P50-BJS-10151", 1D, true),
				AddConversionFactor("P50-CJS-10143", "P50-CJS-10143", 1D, true),
				AddConversionFactor("P50-CJS-350", "P50-CJS-350", 1D, true),
				AddConversionFactor("P50-CJS-630", "P50-CJS-630", 1D, true),
				AddConversionFactor("P50-RJS-10092", "P50-RJS-10092", 1D, true),
				AddConversionFactor("P50-VJS-10138", "P50-VJS-10138", 1D, true),
				AddConversionFactor("P50-VJS-1984", "P50-VJS-1984", 1D, true),
				AddConversionFactor("P50-WJS-10131", "P50-WJS-10131", 1D, true),
				AddConversionFactor("P50-XJS-10099", "P50-XJS-10099", 1D, true),
				AddConversionFactor("P50-XJS-382", "P50-XJS-382", 1D, true),
				AddConversionFactor("P50-YJS-10137", "P50-YJS-10137", 1D, true),
				AddConversionFactor("P821AW-CJS-10721", "P821AW-CJS-10721", 1D, true),
				AddConversionFactor("P821AW-CJS-10780", "P821AW-CJS-10780", 1D, true),
				AddConversionFactor("P821AW-CJS-665", "P821AW-CJS-665", 1D, true),
				AddConversionFactor("P821AW-CJS-666", "P821AW-CJS-666", 1D, true)
			}.Contains(false))
				throw new Exception("Duplicate conversion factor found.");
		}
	}
}

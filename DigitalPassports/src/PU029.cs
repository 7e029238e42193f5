/*
 * Defines product PU029: the product class fills the base class's ingredient catalogue and a table
 * that maps external pigment codes to ingredient keys, and the nested Toners class holds the key
 * strings that both steps share. The constructor registers PU029FormulationSettings as the
 * product's IFormulationSettings. That class supplies the binder key and a default KM subset name.
 * The subset name is reported only after a Context is assigned whose product defines a subset with
 * that name. Ingredients and conversion factors are filled in by two overrides of base-class
 * methods, and the conversion step throws if any mapping is rejected.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;


using SELROTEC.DDC.Fractal;
using SELROTEC.DDC.Fractal.Interfaces;

using P = JALRILIX.Products.PU029.Toners;

namespace JALRILIX.Products
{
	/// <summary>
	/// Product PU029.
	/// </summary>
#pragma warning disable 0612
	[ComVisible(false)]
#pragma warning restore 0612
	public sealed class PU029: ZENBEZAProduct {
		/// <summary>
		/// Registers PU029FormulationSettings as this product's IFormulationSettings, so the binder
		/// and default subsets below apply to PU029.
		/// </summary>
		internal PU029() : base(490, "PU029", "PU029") {
			// Registration is by type, so no settings instance and no Context are created here.
			// DefaultSubsetKM therefore stays null until a settings object's Context setter runs
			// with a product that has the matching subset.
			RegisterServiceByType<IFormulationSettings, PU029FormulationSettings>();
		}

		#region ICPPProduct members

		public override bool IsPrimaryDerived { get { return false; } }

        public override DateTime IntroductionDate { get { return new DateTime(2019, 3, 20); } }

		#endregion

		#region Overrides
		
        /// <summary>
        /// Registers 42 ingredients, each under a Toners key except the base material, which uses
        /// an equal literal string. Each IngredientInfo carries an ingredient type, a value, a
        /// colour group, availability, a statistics ID and further numbers. Statistics IDs are
        /// written as literals that rise by one in call order, from 18051 for the binder to 18091
        /// for the base material. A call inserted in the middle therefore needs its own ID chosen
        /// by hand rather than receiving one from its position.
        /// </summary>
        protected override void InitializeIngredients() {
			
			#region Toners

			// The binder intermediate is the only ingredient marked Exclusive and placed in
			// ColorGroup.Binder, and BinderIngredient in PU029FormulationSettings refers to it.
			AddIngredient(
                    P._P_74227,
                    new IngredientInfo(
                        IngredientType.Exclusive, 1.000, ColorGroup.Binder, Availability.Right_to_Use, 18051, false, 0, 0, 0, 0, 2.94
                        , "Intermediate for PU029"
                    )
                );
			// Each toner in this region passes false, 0, 1, 0, 0 after its statistics ID, whereas
			// the binder above passes 0 as the third of these. The last number varies per toner,
			// from 2.57 to 33.17 in this group.
			AddIngredient(
				P._5B409P_72781,
				new IngredientInfo(
					IngredientType.Regular, 1.575, ColorGroup.Other, Availability.Right_to_Use, 18052, false, 0, 1, 0, 0, 11.93
					, "P-72781 Ferro PS 22-10446 Pig.Blue (inorganic)"
				)
			);
			AddIngredient(
				P._5B017P_73267,
				new IngredientInfo(
					IngredientType.Regular, 1.057, ColorGroup.Other, Availability.Right_to_Use, 18053, false, 0, 1, 0, 0, 7.05
					, "NON CORE: P-73267 Alpha Blue 3105 (organic)"
				)
			);
			AddIngredient(
				P._TPE_5R276,
				new IngredientInfo(
					IngredientType.Regular, 1.105, ColorGroup.Magenta, Availability.Right_to_Use, 18054, false, 0, 1, 0, 0, 4.98
					, "NON CORE: P-72796 Paliogen Red L4120 (organic)"
				)
			);
			AddIngredient(
				P._5G005P_72776,
				new IngredientInfo(
					IngredientType.Regular, 1.813, ColorGroup.Yellow, Availability.Right_to_Use, 18055, false, 0, 1, 0, 0, 11.44
					, "P-72776 Brufasol Yellow E 28100 (inorganic)"
				)
			);
			AddIngredient(
				P._5R129P_72779,
				new IngredientInfo(
					IngredientType.Regular, 1.873, ColorGroup.Magenta, Availability.Right_to_Use, 18056, false, 0, 1, 0, 0, 4.12
					, "P-72779 Bayferrox 180 M (inorganic)"
				)
			);
			AddIngredient(
				P._5G402P_72756,
				new IngredientInfo(
					IngredientType.Regular, 1.958, ColorGroup.Yellow, Availability.Right_to_Use, 18057, false, 0, 1, 0, 0, 4.23
					, "P-72756 Heucodur 7 G (inorganic)"
				)
			);
			AddIngredient(
				P._5R042P_73178,
				new IngredientInfo(
					IngredientType.Regular, 1.132, ColorGroup.Magenta, Availability.Right_to_Use, 18058, false, 0, 1, 0, 0, 12.33
					, "P-73178 Violet 19 HP RED 193D (organic)"
				)
			);
			AddIngredient(
				P._TPE_5V282,
				new IngredientInfo(
					IngredientType.Regular, 1.057, ColorGroup.Cyan, Availability.Right_to_Use, 18059, false, 0, 1, 0, 0, 5.95
					, "NON CORE: P-73183 Subhasri Green 2501-I (organic)"
				)
			);
			AddIngredient(
				P._5B157P_72758,
				new IngredientInfo(
					IngredientType.Regular, 1.098, ColorGroup.Other, Availability.Right_to_Use, 18060, false, 0, 1, 0, 0, 5.77
					, "P-72758 Heliogen L 7101 F (organic)"
				)
			);
			AddIngredient(
				P._5R369P_73223,
				new IngredientInfo(
					IngredientType.Regular, 1.089, ColorGroup.Magenta, Availability.Right_to_Use, 18061, false, 0, 1, 0, 0, 15.21
					, "P-73223 Quindo Magenta 202 (organic)"
				)
			);
			AddIngredient(
				P._TPE_5V193,
				new IngredientInfo(
					IngredientType.Regular, 2.031, ColorGroup.Cyan, Availability.Right_to_Use, 18062, false, 0, 1, 0, 0, 20.89
					, "NON CORE: P-72810 Green 223 (inorganic)"
				)
			);
			AddIngredient(
				P._TPE_5Z110,
				new IngredientInfo(
					IngredientType.Regular, 1.100, ColorGroup.Black, Availability.Right_to_Use, 18063, false, 0, 1, 0, 0, 6.32
					, "NON CORE: P-72763 Black FW200 (organic)"
				)
			);
			AddIngredient(
				P._5V015P_72761,
				new IngredientInfo(
					IngredientType.Regular, 2.040, ColorGroup.Cyan, Availability.Right_to_Use, 18064, false, 0, 1, 0, 0, 7.57
					, "P-72761 Colortherm Green GN-M (inorganic)"
				)
			);
			// ColorGroup.TransparentWhite is shared by this toner and the base material registered
			// under "HF-016-1008B"; no other ingredient uses it.
			AddIngredient(
				P._5T271P_72775,
				new IngredientInfo(
					IngredientType.Regular, 1.797, ColorGroup.TransparentWhite, Availability.Right_to_Use, 18065, false, 0, 1, 0, 0, 2.57
					, "P-72775 TIONO 696 White (inorganic)"
				)
			);
			AddIngredient(
				P._5G862P_72754,
				new IngredientInfo(
					IngredientType.Regular, 1.935, ColorGroup.Yellow, Availability.Right_to_Use, 18066, false, 0, 1, 0, 0, 6.24
					, "P-72754 Heucodur 6 R (inorganic)"
				)
			);
			AddIngredient(
				P._5RB03P_73419,
				new IngredientInfo(
					IngredientType.Regular, 1.174, ColorGroup.Magenta, Availability.Right_to_Use, 18067, false, 0, 1, 0, 0, 7.39
					, "P-73419 Cinilex DPP Red SR1C (organic)"
				)
			);
			AddIngredient(
				P._5Z039P_72850,
				new IngredientInfo(
					IngredientType.Regular, 1.130, ColorGroup.Black, Availability.Right_to_Use, 18068, false, 0, 1, 0, 0, 5.13
					, "P-72850 Special Black 4 (organic)"
				)
			);
			// ColorGroup.Other1 is used by two toners, this one and the one keyed TPE-5D058, while
			// ColorGroup.Other is used by three, the first, second and tenth toners in this
			// region.
			AddIngredient(
				P._5D170P_72780,
				new IngredientInfo(
					IngredientType.Regular, 1.072, ColorGroup.Other1, Availability.Right_to_Use, 18069, false, 0, 1, 0, 0, 9.95
					, "P-72780 Hostaperm Violet RL Spec (organic)"
				)
			);
			AddIngredient(
				P._5G166P_73176,
				new IngredientInfo(
					IngredientType.Regular, 1.147, ColorGroup.Yellow, Availability.Right_to_Use, 18070, false, 0, 1, 0, 0, 11.40
					, "P-73176 Paliotol Yellow L2140 (organic)"
				)
			);
			AddIngredient(
				P._TPE_5Z070,
				new IngredientInfo(
					IngredientType.Regular, 1.890, ColorGroup.Black, Availability.Right_to_Use, 18071, false, 0, 1, 0, 0, 15.22
					, "Black (anorganic)"
				)
			);
			AddIngredient(
				P._TPE_5D058,
				new IngredientInfo(
					IngredientType.Regular, 1.507, ColorGroup.Other1, Availability.Right_to_Use, 18072, false, 0, 1, 0, 0, 32.35
					, "NON CORE: P-73617 PS28-5333 Purple (inorganic)"
				)
			);
			AddIngredient(
				P._5V077P_72759,
				new IngredientInfo(
					IngredientType.Regular, 1.148, ColorGroup.Cyan, Availability.Right_to_Use, 18073, false, 0, 1, 0, 0, 5.15
					, "P-72759 Heliogen L 8730 (organic)"
				)
			);
			AddIngredient(
				P._5R132P_72778,
				new IngredientInfo(
					IngredientType.Regular, 1.275, ColorGroup.Magenta, Availability.Right_to_Use, 18074, false, 0, 1, 0, 0, 6.89
					, "P-72778 Sicotrans L 2915D (inorganic)"
				)
			);
			AddIngredient(
				P._5R013P_72757,
				new IngredientInfo(
					IngredientType.Regular, 1.869, ColorGroup.Magenta, Availability.Right_to_Use, 18075, false, 0, 1, 0, 0, 3.77
					, "P-72757 Bayferrox 130 M (inorganic)"
				)
			);
			AddIngredient(
				P._5G865P_73177,
				new IngredientInfo(
					IngredientType.Regular, 1.553, ColorGroup.Yellow, Availability.Right_to_Use, 18076, false, 0, 1, 0, 0, 4.11
					, "P-73177 Iron Oxide Yellow Y5028R (inorganic)"
				)
			);
			AddIngredient(
				P._5G214P_73243,
				new IngredientInfo(
					IngredientType.Regular, 1.288, ColorGroup.Yellow, Availability.Right_to_Use, 18077, false, 0, 1, 0, 0, 11.47
					, "P-73243 Sicotrans Yel L1916 (inorganic)"
				)
			);
			AddIngredient(
				P._5R119P_72777,
				new IngredientInfo(
					IngredientType.Regular, 1.265, ColorGroup.Magenta, Availability.Right_to_Use, 18078, false, 0, 1, 0, 0, 7.50
					, "P-72777 Sicotrans Red L 2715D (inorganic)"
				)
			);
			// This is the only ingredient placed in ColorGroup.Orange.
			AddIngredient(
				P._5S030P_73616,
				new IngredientInfo(
					IngredientType.Regular, 1.936, ColorGroup.Orange, Availability.Right_to_Use, 18079, false, 0, 1, 0, 0, 33.17
					, "P-73616 Orange Lyso 6821B (inorganic)"
				)
			);
			AddIngredient(
				P._5Z373P_72762,
				new IngredientInfo(
					IngredientType.Regular, 1.902, ColorGroup.Black, Availability.Right_to_Use, 18080, false, 0, 1, 0, 0, 7.01
					, "P-72762 Ferro PS24-3096 PK PBlk (inorganic)"
				)
			);

			#endregion

			#region Special Toners

			// Effect pigments are registered as SpecialType5 with ColorGroup.Unspecified, so they
			// carry no colour-group assignment, unlike the regular toners above.
			AddIngredient(
				P._UP_93_986,
				new IngredientInfo(
					IngredientType.SpecialType5, 1.176, ColorGroup.Unspecified, Availability.Right_to_Use, 18081, false, 0, 1, 0, 0, 8.32
					, "Alu- Stapa Metallux 760CC"
				)
			);
			AddIngredient(
				P._UP_93_982,
				new IngredientInfo(
					IngredientType.SpecialType5, 1.165, ColorGroup.Unspecified, Availability.Right_to_Use, 18082, false, 0, 1, 0, 0, 8.59
					, "Alu. Silvercoil 3200 CC"
				)
			);
			AddIngredient(
				P._UP_93_971,
				new IngredientInfo(
					IngredientType.SpecialType5, 1.151, ColorGroup.Unspecified, Availability.Right_to_Use, 18083, false, 0, 1, 0, 0, 4.610
					, "Alu- Stapa 15 NL"
				)
			);
			// Special toners with keys of the form "5Axxx P-nnnnn" are reached only through UP
			// codes in InitializeConversionFactors. For this one, the code "UP-93-978" maps to
			// "5A659 P-73663".
			AddIngredient(
				P._5A659P_73663,
				new IngredientInfo(
					IngredientType.SpecialType5, 1.249, ColorGroup.Unspecified, Availability.Right_to_Use, 18084, false, 0, 1, 0, 0, 23.56
					, "P-73663 Alu. Silvercoil 7800 CC UP-93-978"
				)
			);
			AddIngredient(
				P._5A586P_72809,
				new IngredientInfo(
					IngredientType.SpecialType5, 1.165, ColorGroup.Unspecified, Availability.Right_to_Use, 18085, false, 0, 1, 0, 0, 5.66
					, "P-72809 SILVERCOIL 1070 CC UP-93-980"
				)
			);
			AddIngredient(
				P._5AB31P_73665,
				new IngredientInfo(
					IngredientType.SpecialType5, 1.165, ColorGroup.Unspecified, Availability.Right_to_Use, 18086, false, 0, 1, 0, 0, 9.27
					, "P-73665 SILVERCOIL 3400 CC UP-93-981"
				)
			);
			AddIngredient(
				P._UP_93_985,
				new IngredientInfo(
					IngredientType.SpecialType5, 1.165, ColorGroup.Unspecified, Availability.Right_to_Use, 18087, false, 0, 1, 0, 0, 5.55
					, "Alu. Silvercoil 1800 CC"
				)
			);
			// Its second argument, 1.48, is the largest among the special toners; the other nine
			// lie between 1.151 and 1.249.
			AddIngredient(
				P._UP_93_979,
				new IngredientInfo(
					IngredientType.SpecialType5, 1.48, ColorGroup.Unspecified, Availability.Right_to_Use, 18088, false, 0, 1, 0, 0, 10.71
					, "Alu. Silvercoil 7400 CC"
				)
			);
			AddIngredient(
				P._5A283P_73205,
				new IngredientInfo(
					IngredientType.SpecialType5, 1.159, ColorGroup.Unspecified, Availability.Right_to_Use, 18089, false, 0, 1, 0, 0, 9.0
					, "P-73205 ALUMINIUM PASTE 8160 N AR UP-93-987"
				)
			);
			AddIngredient(
				P._5A150P_73429,
				new IngredientInfo(
					IngredientType.SpecialType5, 1.152, ColorGroup.Unspecified, Availability.Right_to_Use, 18090, false, 0, 1, 0, 0, 7.0
					, "P-73429 SPARKLE SILVER E3166AR UP-93-989"
				)
			);

			#endregion

			// This base material is registered by its literal name instead of a Toners constant,
			// so its key must match the "HF-016-1008B" mapping in InitializeConversionFactors and
			// Toners._HF_016_1008B.
			AddIngredient(
				"HF-016-1008B", // Name of the formulation
				new IngredientInfo( // metadata for the ingredient.
					IngredientType.Regular,
					1.000, // CMYKOG value
					ColorGroup.TransparentWhite,
					Availability.Right_to_Use // Publicly available.
					, 18091 //HealtyStatisticsIngredientID
					, false
					, 0
					, 1
					, 0
					, 0
					, 0
					, "Basislack weiss PE-016 / 036 matt" //HealthyIngredientComment
				)
			);

			// Registered with statistics ID 34531, outside the consecutive range 18051 to 18091
			// used by the other ingredients.
			AddIngredient(
				P._5Z114P_72764,
				new IngredientInfo(
					IngredientType.Regular, 1.000, ColorGroup.Black, Availability.Right_to_Use, 34531, false, 0, 0, 0, 0, 1.0
					, "Special Black 100"
				)
			);
        }

		/// <summary>
		/// Maps each external code on the left to an ingredient key on the right, giving 42
		/// mappings for the 42 registered ingredients. Most TPE codes resolve to a key that drops
		/// the prefix and adds a P number, for example "TPE-5B017" to "5B017 P-73267". Six TPE
		/// codes, "HF-016-1008B", "P-74227" and five UP codes map to an identical string. The other
		/// five UP codes resolve to 5A keys.
		/// </summary>
		protected override void InitializeConversionFactors() {
			// Each AddConversionFactor call returns false when its key is already registered, and
			// all calls run when the array is built, so every mapping is attempted before the
			// check; a single duplicate makes the whole product fail to initialise with an
			// exception rather than silently keeping the first mapping.
			if(
				new[] {
					AddConversionFactor("HF-016-1008B", "HF-016-1008B"),
					AddConversionFactor("P-74227", "P-74227"),
					AddConversionFactor("TPE-5B017", P._5B017P_73267),
					AddConversionFactor("TPE-5B157", P._5B157P_72758),
					AddConversionFactor("TPE-5B409", P._5B409P_72781),
					AddConversionFactor("TPE-5D058", P._TPE_5D058),
					AddConversionFactor("TPE-5D170", P._5D170P_72780),
					AddConversionFactor("TPE-5G005", P._5G005P_72776),
					AddConversionFactor("TPE-5G166", P._5G166P_73176),
					AddConversionFactor("TPE-5G214", P._5G214P_73243),
					AddConversionFactor("TPE-5G402", P._5G402P_72756),
					AddConversionFactor("TPE-5G862", P._5G862P_72754),
					AddConversionFactor("TPE-5G865", P._5G865P_73177),
					AddConversionFactor("TPE-5R013", P._5R013P_72757),
					AddConversionFactor("TPE-5R042", P._5R042P_73178),
					AddConversionFactor("TPE-5R119", P._5R119P_72777),
					AddConversionFactor("TPE-5R129", P._5R129P_72779),
					AddConversionFactor("TPE-5R132", P._5R132P_72778),
					AddConversionFactor("TPE-5R276", P._TPE_5R276),
					AddConversionFactor("TPE-5R369", P._5R369P_73223),
					AddConversionFactor("TPE-5RB03", P._5RB03P_73419),
					AddConversionFactor("TPE-5S030", P._5S030P_73616),
					AddConversionFactor("TPE-5T271", P._5T271P_72775),
					AddConversionFactor("TPE-5V015", P._5V015P_72761),
					AddConversionFactor("TPE-5V077", P._5V077P_72759),
					AddConversionFactor("TPE-5V193", P._TPE_5V193),
					AddConversionFactor("TPE-5V282", P._TPE_5V282),
					AddConversionFactor("TPE-5Z039", P._5Z039P_72850),
					AddConversionFactor("TPE-5Z070", P._TPE_5Z070),
					AddConversionFactor("TPE-5Z110", P._TPE_5Z110),
					AddConversionFactor("TPE-5Z114", P._5Z114P_72764),
					AddConversionFactor("TPE-5Z373", P._5Z373P_72762),
					AddConversionFactor("UP-93-971", P._UP_93_971),
					AddConversionFactor("UP-93-978", P._5A659P_73663),
					AddConversionFactor("UP-93-979", P._UP_93_979),
					AddConversionFactor("UP-93-980", P._5A586P_72809),
					AddConversionFactor("UP-93-981", P._5AB31P_73665),
					AddConversionFactor("UP-93-982", P._UP_93_982),
					AddConversionFactor("UP-93-985", P._UP_93_985),
					AddConversionFactor("UP-93-986", P._UP_93_986),
					AddConversionFactor("UP-93-987", P._5A283P_73205),
					AddConversionFactor("UP-93-989", P._5A150P_73429),
				}.Contains(false)
			)
				throw new Exception("Duplicate conversion factor found.");
        }

		#endregion

		#region toners

		/// <summary>
		/// Ingredient keys for this product. Most combine a short code with a P number, for example
		/// "5B017 P-73267". Ingredients and conversion factors must use these same strings to refer
		/// to the same ingredient.
		/// </summary>
		internal static class Toners
        {
			/// <summary>
			/// The first two keys equal the external codes they are mapped from, so both of their
			/// conversion factors are identity mappings. The binder key "P-74227" is also the value
			/// BinderIngredient returns.
			/// </summary>
			internal const string _HF_016_1008B = "HF-016-1008B";
			internal const string _P_74227 = "P-74227";
			internal const string _5B017P_73267 = "5B017 P-73267";
			internal const string _5B157P_72758 = "5B157 P-72758";
			internal const string _5B409P_72781 = "5B409 P-72781";
			internal const string _5D170P_72780 = "5D170 P-72780";
			internal const string _5G005P_72776 = "5G005 P-72776";
			internal const string _5G166P_73176 = "5G166 P-73176";
			internal const string _5G214P_73243 = "5G214 P-73243";
			internal const string _5G402P_72756 = "5G402 P-72756";
			internal const string _5G862P_72754 = "5G862 P-72754";
			internal const string _5G865P_73177 = "5G865 P-73177";
			internal const string _5R013P_72757 = "5R013 P-72757";
			internal const string _5R042P_73178 = "5R042 P-73178";
			internal const string _5R119P_72777 = "5R119 P-72777";
			internal const string _5R129P_72779 = "5R129 P-72779";
			internal const string _5R132P_72778 = "5R132 P-72778";
			internal const string _5R369P_73223 = "5R369 P-73223";
			internal const string _5RB03P_73419 = "5RB03 P-73419";
			internal const string _5S030P_73616 = "5S030 P-73616";
			internal const string _5T271P_72775 = "5T271 P-72775";
			internal const string _5V015P_72761 = "5V015 P-72761";
			internal const string _5V077P_72759 = "5V077 P-72759";
			internal const string _5Z039P_72850 = "5Z039 P-72850";
			internal const string _5Z114P_72764 = "5Z114 P-72764";
			internal const string _5Z373P_72762 = "5Z373 P-72762";
			/// <summary>
			/// These six keys keep the TPE- prefix, unlike the other TPE codes, whose keys drop it
			/// and append a P number; for example, "TPE-5G005" becomes "5G005 P-72776". A renamed
			/// key must be changed in the ingredient and conversion lists together.
			/// </summary>
			internal const string _TPE_5D058 = "TPE-5D058";
			internal const string _TPE_5R276 = "TPE-5R276";
			internal const string _TPE_5V193 = "TPE-5V193";
			internal const string _TPE_5V282 = "TPE-5V282";
			internal const string _TPE_5Z070 = "TPE-5Z070";
			internal const string _TPE_5Z110 = "TPE-5Z110";
			/// <summary>
			/// Each UP key here is the UP code itself, so the code and the key are one and the same
			/// string in both registration methods.
			/// </summary>
			internal const string _UP_93_971 = "UP-93-971";
			internal const string _UP_93_979 = "UP-93-979";
			internal const string _UP_93_982 = "UP-93-982";
			internal const string _UP_93_985 = "UP-93-985";
			internal const string _UP_93_986 = "UP-93-986";
			/// <summary>
			/// These five keys are the targets of UP codes UP-93-989, UP-93-987, UP-93-980,
			/// UP-93-978 and UP-93-981, in that order; their registered descriptions repeat those
			/// UP codes.
			/// </summary>
			internal const string _5A150P_73429 = "5A150 P-73429";
			internal const string _5A283P_73205 = "5A283 P-73205";
			internal const string _5A586P_72809 = "5A586 P-72809";
			internal const string _5A659P_73663 = "5A659 P-73663";
			internal const string _5AB31P_73665 = "5AB31 P-73665";
		}

		#endregion
	}


	/// <summary>
	/// Default formulation settings for PU029.
	/// </summary>
	internal sealed class PU029FormulationSettings: PolyestersmoothFamilyFormulationSettings
	{
		/// <summary>
		/// Candidate name for the default KM subset; it is adopted only after the Context setter
		/// confirms the product defines it.
		/// </summary>
		private string guess_defaultSubsetKM = "PU029 TPE KM";
		/// <summary>
		/// Holds whatever the Context setter last received, including null or an object that is not
		/// a product; the getter returns it unchanged.
		/// </summary>
		private object context;
		/// <summary>
		/// Null until the Context setter confirms the subset exists. Once set, a later assignment
		/// of null, of a non-product or of a product lacking the subset leaves it set, because the
		/// setter only ever writes the name and never clears it.
		/// </summary>
		private string defaultSubsetKM;
		/// <summary>
		/// Never assigned in the code shown, so DefaultSubsetSSM stays null for this product.
		/// </summary>
		private string defaultSubsetSSM;

		public override object Context {
			get {
				return context;
			}
			// The context is stored before the check, so Context reflects the new value even when
			// the KM subset is not confirmed.
			set {
				context = value;

				// Any assigned object is stored as Context, but only an ICPPProduct can enable the
				// default KM subset.
				var product = value as ICPPProduct;

				// The KM subset is set only when the product assigned as context actually has a
				// subset named "PU029 TPE KM"; if the context is null, is not an ICPPProduct, or
				// lacks that subset, DefaultSubsetKM keeps its previous value, which is null until
				// a matching product has been assigned.
				if (product != null && product.GetSubset(guess_defaultSubsetKM) != null )
					defaultSubsetKM = guess_defaultSubsetKM;
			}
		}

		/// <summary>
		/// Returns null, not the candidate name, until a context product has confirmed that the
		/// subset exists. A caller therefore sees null both before any Context is assigned and when
		/// the product does not define "PU029 TPE KM".
		/// </summary>
		public override string DefaultSubsetKM
		{
			get { return defaultSubsetKM; }
		}

		public override string DefaultSubsetSSM
		{
			get { return defaultSubsetSSM; }
		}

		/// <summary>
		/// The binder is the exclusive intermediate registered first in InitializeIngredients; both
		/// places use the same P._P_74227 constant, so changing the binder means changing it in
		/// both.
		/// </summary>
		public override string BinderIngredient {
			// Returns "P-74227", the same string that InitializeConversionFactors maps the code
			// "P-74227" to, so a lookup by code and the binder key resolve to one ingredient.
			get { return P._P_74227; }
		}
	}

}

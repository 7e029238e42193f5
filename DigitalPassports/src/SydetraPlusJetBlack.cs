/*
 * Defines a three-ingredient black product and registers its own formulation settings type as the
 * IFormulationSettings service; each ingredient code is aliased to itself.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products {
	[ComVisible(false)]
	public sealed class SydetraPlusJetBlack : ZENBEZAProduct {
		internal SydetraPlusJetBlack() : base(191, "Sydetra Plus Jet Black", "ABJB") {
			RegisterServiceByType<IFormulationSettings, SydetraPlusJetBlackFormulationSettings>();
		}

		public override bool IsPrimaryDerived => false;
		public override DateTime IntroductionDate => new DateTime(2020, 12, 22);

		protected override void InitializeIngredients() {
			// All three entries use Availability cast 1, colour group cast 35 and eleventh
			// argument 0.75. Q140 and Q160 repeat the second numbers of 140 and 160 in the other
			// product, but under different ids.
			AddIngredient("Jet-Black", new IngredientInfo((IngredientType)2, 0.904, (ColorGroup)35, (Availability)1, 37999, false, 0d, 0u, 0d, 0d, 0.75, "RM Jet Black"));
			AddIngredient("Q140", new IngredientInfo((IngredientType)2, 0.97, (ColorGroup)35, (Availability)1, 39995, false, 0d, 0u, 0d, 0d, 0.75, "Deep black"));
			AddIngredient("Q160", new IngredientInfo((IngredientType)2, 0.978, (ColorGroup)35, (Availability)1, 39997, false, 0d, 0u, 0d, 0d, 0.75, "Mixing black"));
		}

		protected override void InitializeConversionFactors() {
			// Every code maps to itself, so this table only adds lookups under the same keys; any
			// false result still throws.
			if (new[]{
					AddConversionFactor("Jet-Black", "Jet-Black"), AddConversionFactor("Q140", "Q140"), AddConversionFactor("Q160", "Q160")
				}.Contains(false))
				throw new Exception("Duplicate conversion factor found.");
		}

		internal static class Toners {
			internal const string _Jet_Black = "Jet-Black";
			internal const string _Q140 = "Q140";
			internal const string _Q160 = "Q160";
		}
	}
}

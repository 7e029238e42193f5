/*
 * Describes derived product 230, code "SSG", built on ZENBEZAProduct and without a resource of its
 * own. Its constructor registers INTURA8001_SSGFormulationSettings as the formulation service. The
 * ingredient step adds twelve colorants keyed by the Toners constants, and the conversion step
 * registers a 1.000 factor from each of those toners to itself. It throws if any of those
 * registrations reports failure, and it reports itself as primary-derived with a fixed
 * introduction date.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common;
using JALRILIX.Common.Agents;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Services;

namespace JALRILIX.Products
{
	/// <summary>
	/// Ink derived product INTURA 8001 SSG.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public sealed class INTURA8001_SSG : ZENBEZAProduct
	{
		internal INTURA8001_SSG()
			:
			base(230, "INTURA 8001-SSG", "SSG")
		{
			// The registered settings type picks its default KM subset from whatever ICPPProduct
			// is later assigned to its Context.
			this.RegisterServiceByType<IFormulationSettings, INTURA8001_SSGFormulationSettings>();
		}
		public override bool IsPrimaryDerived
		{
			get { return true; }
		}

		public override System.DateTime IntroductionDate
		{
			get { return new DateTime(2019, 5, 29); }
		}

		#region ProductProfile Overrides

		/// <summary>
		/// Implementation method for derived classes to add ingredients to the product profile.
		/// </summary>
		protected override void InitializeIngredients()
		{
			// Ingredient IDs here run from 18462 to 18473 in call order, one per toner. The family
			// assigns different IDs to the same toner codes.
			base.AddIngredient(Toners.FRCT_04, new IngredientInfo(IngredientType.Colorant, 1.298
				, ColorGroup.White, Availability.Available, 18462, false
				, 0, 0, 0, 0, 1, "White"));
			base.AddIngredient(Toners.FRCT_14, new IngredientInfo(IngredientType.Colorant, 1.28
				, ColorGroup.Black, Availability.Available, 18463, false
				, 0, 0, 0, 0, 1, "Black"));
			base.AddIngredient(Toners.FRCT_27, new IngredientInfo(IngredientType.Colorant, 1.283
				, ColorGroup.Blue, Availability.Available, 18464, false
				, 0, 0, 0, 0, 1, "Blue"));
			base.AddIngredient(Toners.FRCT_30, new IngredientInfo(IngredientType.Colorant, 1.276
				, ColorGroup.Red, Availability.Available, 18465, false
				, 0, 0, 0, 0, 1, "Red"));
			base.AddIngredient(Toners.FRCT_33, new IngredientInfo(IngredientType.Colorant, 1.282
				, ColorGroup.Red, Availability.Available, 18466, false
				, 0, 0, 0, 0, 1, "Red"));
			base.AddIngredient(Toners.FRCT_41, new IngredientInfo(IngredientType.Colorant, 1.31
				, ColorGroup.Yellow, Availability.Available, 18467, false
				, 0, 0, 0, 0, 1, "Yellow"));
			base.AddIngredient(Toners.FRCT_42, new IngredientInfo(IngredientType.Colorant, 1.287
				, ColorGroup.Yellow, Availability.Available, 18468, false
				, 0, 0, 0, 0, 1, "Yellow"));
			base.AddIngredient(Toners.FRCT_44, new IngredientInfo(IngredientType.Colorant, 1.315
				, ColorGroup.Yellow, Availability.Available, 18469, false
				, 0, 0, 0, 0, 1, "Yellow"));
			base.AddIngredient(Toners.FRCT_56, new IngredientInfo(IngredientType.Colorant, 1.274
				, ColorGroup.Green, Availability.Available, 18470, false
				, 0, 0, 0, 0, 1, "Green"));
			base.AddIngredient(Toners.FRCT_67, new IngredientInfo(IngredientType.Colorant, 1.281
				, ColorGroup.Orange, Availability.Available, 18471, false
				, 0, 0, 0, 0, 1, "Orange"));
			base.AddIngredient(Toners.FRCT_202, new IngredientInfo(IngredientType.Colorant, 1.276
				, ColorGroup.Purple, Availability.Available, 18472, false
				, 0, 0, 0, 0, 1, "Violet"));
			base.AddIngredient(Toners.FRCT_306, new IngredientInfo(IngredientType.Colorant, 1.315
				, ColorGroup.Red, Availability.Available, 18473, false
				, 0, 0, 0, 0, 1, "Red"));
		}

		/// <summary>
		/// Define conversion factors.
		/// </summary>
		protected override void InitializeConversionFactors()
		{

			// Every AddConversionFactor call runs while the array is being built, before Contains
			// inspects the results. All twelve registrations are therefore attempted even if an
			// early one returns false, and a single false then aborts with a plain Exception. Each
			// factor maps a toner to itself at 1.000, and the list covers the same twelve codes as
			// InitializeIngredients.
			if ((new[]
			{
base.AddConversionFactor(Toners.FRCT_04, Toners.FRCT_04 ,1.000, true),
base.AddConversionFactor(Toners.FRCT_14, Toners.FRCT_14 ,1.000, true),
base.AddConversionFactor(Toners.FRCT_202, Toners.FRCT_202 ,1.000, true),
base.AddConversionFactor(Toners.FRCT_27, Toners.FRCT_27 ,1.000, true),
base.AddConversionFactor(Toners.FRCT_30, Toners.FRCT_30 ,1.000, true),
base.AddConversionFactor(Toners.FRCT_306, Toners.FRCT_306 ,1.000, true),
base.AddConversionFactor(Toners.FRCT_33, Toners.FRCT_33 ,1.000, true),
base.AddConversionFactor(Toners.FRCT_41, Toners.FRCT_41 ,1.000, true),
base.AddConversionFactor(Toners.FRCT_42, Toners.FRCT_42 ,1.000, true),
base.AddConversionFactor(Toners.FRCT_44, Toners.FRCT_44 ,1.000, true),
base.AddConversionFactor(Toners.FRCT_56, Toners.FRCT_56 ,1.000, true),
base.AddConversionFactor(Toners.FRCT_67, Toners.FRCT_67 ,1.000, true),
			}).Contains(false))
			{
				throw new Exception("Duplicate conversion factor found.");
			}
		}
		#endregion

		/// <summary>
		/// These codes match the family's Toners class one for one, so the derived product and the
		/// family name the same ingredients with identical strings.
		/// </summary>
		internal static class Toners
		{
			internal const string FRCT_04 = "FRCT-04";
			internal const string FRCT_14 = "FRCT-14";
			internal const string FRCT_202 = "FRCT-202";
			internal const string FRCT_27 = "FRCT-27";
			internal const string FRCT_30 = "FRCT-30";
			internal const string FRCT_306 = "FRCT-306";
			internal const string FRCT_33 = "FRCT-33";
			internal const string FRCT_41 = "FRCT-41";
			internal const string FRCT_42 = "FRCT-42";
			internal const string FRCT_44 = "FRCT-44";
			internal const string FRCT_56 = "FRCT-56";
			internal const string FRCT_67 = "FRCT-67";
		}
	}
}

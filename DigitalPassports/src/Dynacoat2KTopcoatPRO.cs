/*
 * Defines the Dynacoat 2K Topcoat PRO product and follows the same pattern as Bribemex2KTopcoatHS.
 * The constructor registers the product's formulation settings, and InitializeIngredients adds 22
 * four-digit toner codes. InitializeConversionFactors pairs each of those codes with a code such
 * as "A065", and Toners exposes the codes as constants. Dynacoat2KTopcoatPROFormulationSettings
 * reads Toners._9060 as its binder, and GetDynacoat2KTopcoatPRO finds this product by id 83.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.InteropServices;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products
{
	/// <summary>
	/// This class follows the same pattern as Bribemex2KTopcoatHS, with its own toner codes and an
	/// additional yellow toner.
	/// </summary>
	[SuppressMessage("Microsoft.Usage", "CA2238:ImplementSerializableCorrectly")]
	[ComVisible(false)]
    public sealed class Dynacoat2KTopcoatPRO : ZENBEZAProduct
	{
		/// <summary>
		/// Passes id 83, the display name and the short code "DTPRO" to the base.
		/// GetDynacoat2KTopcoatPRO looks the product up by that same 83.
		/// </summary>
		internal Dynacoat2KTopcoatPRO() : base(83, "Dynacoat 2K Topcoat PRO", "DTPRO")
		{
			// Binds IFormulationSettings to Dynacoat2KTopcoatPROFormulationSettings. That class
			// returns Toners._9060 as its binder and switches DefaultSubsetKM to "ACP STD" when
			// the context product has that subset.
			RegisterServiceByType<IFormulationSettings, Dynacoat2KTopcoatPROFormulationSettings>();
        }

        public override bool IsPrimaryDerived { get { return false; } }
        public override DateTime IntroductionDate { get { return new DateTime(2015, 10, 15); } }

        /// <summary>
        /// The per-ingredient ids run from 785 to 806 without gaps, even though the lines are not
        /// in code order. Densities and strengths match the Bribemex line toner for toner, except
        /// for "9452", which has no counterpart there.
        /// </summary>
        protected override void InitializeIngredients()
		{
            // "9060" is the only Binder-type ingredient, and it is the code the settings class
            // returns as BinderIngredient.
            AddIngredient("9060", new IngredientInfo(IngredientType.Binder, 0.995, ColorGroup.Clear, Availability.BasicColor, 785, false, 0, 0, 0, 0, 0.8, "Binder") );
            AddIngredient("9100", new IngredientInfo(IngredientType.Pigment, 1.386, ColorGroup.White, Availability.BasicColor, 786, false, 0, 0, 0, 0, 1, "White") );
            AddIngredient("9140", new IngredientInfo(IngredientType.Pigment, 1.016, ColorGroup.Black, Availability.BasicColor, 787, false, 0, 0, 0, 0, 1, "Deep Black") );
            AddIngredient("9160", new IngredientInfo(IngredientType.Pigment, 1.004, ColorGroup.Black, Availability.BasicColor, 788, false, 0, 0, 0, 0, 1, "Mixing black") );
            AddIngredient("9271", new IngredientInfo(IngredientType.Pigment, 1.028, ColorGroup.Red, Availability.BasicColor, 789, false, 0, 0, 0, 0, 1.35, "Red (violet)") );
            AddIngredient("9234", new IngredientInfo(IngredientType.Pigment, 1.033, ColorGroup.Red, Availability.BasicColor, 790, false, 0, 0, 0, 0, 1.35, "Red (orange)") );
            AddIngredient("9235", new IngredientInfo(IngredientType.Pigment, 1.106, ColorGroup.Red, Availability.BasicColor, 791, false, 0, 0, 0, 0, 1, "Red (orange)") );
            AddIngredient("9220", new IngredientInfo(IngredientType.Pigment, 1.032, ColorGroup.Red, Availability.BasicColor, 792, false, 0, 0, 0, 0, 1.35, "Red (orange)") );
            AddIngredient("9725", new IngredientInfo(IngredientType.Pigment, 1.023, ColorGroup.Violet, Availability.BasicColor, 793, false, 0, 0, 0, 0, 1.35, "Violet (red)") );
            AddIngredient("9722", new IngredientInfo(IngredientType.Pigment, 1.02, ColorGroup.Violet, Availability.BasicColor, 794, false, 0, 0, 0, 0, 1.35, "Violet (red)") );
            AddIngredient("9328", new IngredientInfo(IngredientType.Pigment, 1.078, ColorGroup.Red, Availability.BasicColor, 795, false, 0, 0, 0, 0, 1.35, "Orange (red)") );
            AddIngredient("9436", new IngredientInfo(IngredientType.Pigment, 1.101, ColorGroup.Yellow, Availability.BasicColor, 796, false, 0, 0, 0, 0, 1, "Yellow (orange)") );
            AddIngredient("9438", new IngredientInfo(IngredientType.Pigment, 1.122, ColorGroup.Yellow, Availability.BasicColor, 797, false, 0, 0, 0, 0, 1.35, "Yellow (orange)") );
            // The only ingredient registered with Availability.Additional; every other entry is
            // BasicColor. Its conversion partner is "A452", which the Bribemex list does not have.
            AddIngredient("9452",new IngredientInfo(IngredientType.Pigment, 1.053, ColorGroup.Yellow, Availability.Additional, 798, false, 0, 0, 0, 0, 1.35, "Yellow (orange)") );
            AddIngredient("9455", new IngredientInfo(IngredientType.Pigment, 1.273, ColorGroup.Yellow, Availability.BasicColor, 799, false, 0, 0, 0, 0, 1.35, "Yellow (green)") );
            AddIngredient("9542", new IngredientInfo(IngredientType.Pigment, 1.033, ColorGroup.Green, Availability.BasicColor, 800, false, 0, 0, 0, 0, 1, "Green (yellow)") );
            AddIngredient("9564", new IngredientInfo(IngredientType.Pigment, 1.024, ColorGroup.Green, Availability.BasicColor, 801, false, 0, 0, 0, 0, 1, "Green (blue)") );
            AddIngredient("9651", new IngredientInfo(IngredientType.Pigment, 1.006, ColorGroup.Blue, Availability.BasicColor, 802, false, 0, 0, 0, 0, 1, "Blue (green)") );
            AddIngredient("9671", new IngredientInfo(IngredientType.Pigment, 1.012, ColorGroup.Blue, Availability.BasicColor, 803, false, 0, 0, 0, 0, 1, "Blue (violet)") );
            // The Binder2 gloss corrector. Its conversion entry uses "444", the same code the
            // Bribemex line pairs with "01".
            AddIngredient("9000", new IngredientInfo(IngredientType.Binder2, 1.359, ColorGroup.Clear, Availability.BasicColor, 804, false, 0, 0, 0, 0, 0.8, "Gloss corrector") );
            AddIngredient("9767", new IngredientInfo(IngredientType.Pigment, 0.999, ColorGroup.Violet, Availability.BasicColor, 805, false, 0, 0, 0, 0, 1, "Violet (blue)") );
            // "9450" is added last, yet its id 806 keeps the id run unbroken. In the conversion
            // list it sits between "9438" and "9452".
            AddIngredient("9450", new IngredientInfo(IngredientType.Pigment, 1.056, ColorGroup.Yellow, Availability.BasicColor, 806, false, 0, 0, 0, 0, 1.35, "Yellow (orange)") );
        }

        /// <summary>
        /// Supplier codes are the same as in Bribemex2KTopcoatHS, plus "A452" for "9452". Every call
        /// runs before the check, and any false result throws.
        /// </summary>
        protected override void InitializeConversionFactors()
		{
            // Holds 22 calls, one for each ingredient code, all with factor 1.0 and true. The
            // left-hand codes match those of Bribemex2KTopcoatHS, so for example "A065" leads to
            // "9060" here and to "06" there.
            if (new[]
            {
				AddConversionFactor("444",	  "9000", 1.0,	true),
				AddConversionFactor("A065",	  "9060", 1.0,	true),
				AddConversionFactor("A110",	  "9100", 1.0,	true),
				AddConversionFactor("A140",	  "9140", 1.0,	true),
				AddConversionFactor("A160",	  "9160", 1.0,	true),
				AddConversionFactor("A220",	  "9271", 1.0,	true),
				AddConversionFactor("A235",	  "9234", 1.0,	true),
				AddConversionFactor("A237",	  "9235", 1.0,	true),
				AddConversionFactor("A273",	  "9220", 1.0,	true),
				AddConversionFactor("A275",	  "9725", 1.0,	true),
				AddConversionFactor("A277",	  "9722", 1.0,	true),
				AddConversionFactor("A345",	  "9328", 1.0,	true),
				AddConversionFactor("A432",	  "9436", 1.0,	true),
				AddConversionFactor("A438",	  "9438", 1.0,	true),
				AddConversionFactor("A450",	  "9450", 1.0,	true),
				AddConversionFactor("A452",   "9452",	1.0,	true),
				AddConversionFactor("A454",	  "9455", 1.0,	true),
				AddConversionFactor("A546",	  "9542", 1.0,	true),
				AddConversionFactor("A565",	  "9564", 1.0,	true),
				AddConversionFactor("A653",	  "9651", 1.0,	true),
				AddConversionFactor("A675",	  "9671", 1.0,	true),
				AddConversionFactor("A767",	  "9767", 1.0,	true)
        }.Contains(false)) throw new Exception("Duplicate conversion factor found.");
		}

	    /// <summary>
	    /// One constant for each of the 22 ingredient codes, each named after its value. Only _9060
	    /// is read by the shown settings class, and the values must equal the strings passed to
	    /// AddIngredient.
	    /// </summary>
	    internal static class Toners
	    {
            internal const string _9000 = "9000";
            internal const string _9060 = "9060";
            internal const string _9100 = "9100";
            internal const string _9160 = "9160";
            internal const string _9140 = "9140";
            internal const string _9220 = "9220";
            internal const string _9234 = "9234";
            internal const string _9235 = "9235";
            internal const string _9271 = "9271";
            internal const string _9328 = "9328";
            internal const string _9436 = "9436";
            internal const string _9438 = "9438";
            internal const string _9450 = "9450";
            /// <summary>
            /// Constant for the Additional yellow toner, the one code with no Bribemex counterpart.
            /// </summary>
            internal const string _9452 = "9452";
            internal const string _9455 = "9455";
            internal const string _9542 = "9542";
            internal const string _9564 = "9564";
            internal const string _9651 = "9651";
            internal const string _9671 = "9671";
            internal const string _9722 = "9722";
            internal const string _9725 = "9725";
            internal const string _9767 = "9767";
	    }
    }

}

/*
 * Defines the Bribemex 2K Topcoat HS product, plus extension methods that fetch products and the
 * family factory by fixed numeric ids. The constructor registers the product's formulation
 * settings. The overrides add 21 toner ingredients and pair each one with a conversion factor,
 * throwing if any factor registration returns false. Toners repeats the ingredient codes as
 * constants, so the settings class can name its binder without a string literal. Each getter in
 * the extension class hard-codes an id, and that id must equal the one the matching product or
 * family registration passes in.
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
	/// The class is sealed and its constructor is internal, so instances come from the family
	/// factory, reached through GetBribemex2KTopcoatHS below.
	/// </summary>
	[SuppressMessage("Microsoft.Usage", "CA2238:ImplementSerializableCorrectly")]
	[ComVisible(false)]
    public sealed class Bribemex2KTopcoatHS : ZENBEZAProduct
	{
		/// <summary>
		/// Product id 127 must match the id passed to GetDerivedProduct in GetBribemex2KTopcoatHS,
		/// or that lookup cannot return this product.
		/// </summary>
		internal Bribemex2KTopcoatHS() : base(127, "Bribemex 2K Topcoat HS", "L2KHS")
		{
			// Binds IFormulationSettings to Bribemex2KTopcoatHSFormulationSettings for this
			// product. That class returns Toners._06 as its binder. When its Context is set to a
			// product that has an "ACP STD" subset, it switches DefaultSubsetKM to that subset.
			RegisterServiceByType<IFormulationSettings, Bribemex2KTopcoatHSFormulationSettings>();
        }

        /// <summary>
        /// Overrides the base value with false for this product.
        /// </summary>
        public override bool IsPrimaryDerived { get { return false; } }
        public override DateTime IntroductionDate { get { return new DateTime(2020, 7, 27); } }

        /// <summary>
        /// Registers every toner by its two-digit code. Exactly one entry is of type Binder ("06")
        /// and one is Binder2 ("01"); the rest are pigments, and all are BasicColor. Each code here
        /// must also appear as the second argument of exactly one AddConversionFactor call and as a
        /// constant in Toners.
        /// </summary>
        protected override void InitializeIngredients()
		{
            // "06" is the code BinderIngredient returns through Toners._06, so renaming it here
            // means changing that constant as well.
            AddIngredient("06", new IngredientInfo(IngredientType.Binder, 0.995, ColorGroup.Clear, Availability.BasicColor, 32841, false, 0, 0, 0, 0, 0.8, "Binder") );
            // The gloss corrector is the only Binder2 ingredient. Its conversion entry uses "444"
            // rather than an A-prefixed code.
            AddIngredient("01", new IngredientInfo(IngredientType.Binder2, 1.359, ColorGroup.Clear, Availability.BasicColor, 32842, false, 0, 0, 0, 0, 0.8, "Gloss corrector") );
            AddIngredient("11", new IngredientInfo(IngredientType.Pigment, 1.386, ColorGroup.White, Availability.BasicColor, 32843, false, 0, 0, 0, 0, 1, "White") );
            AddIngredient("23", new IngredientInfo(IngredientType.Pigment, 1.016, ColorGroup.Black, Availability.BasicColor, 32844, false, 0, 0, 0, 0, 1, "Deep Black") );
            AddIngredient("22", new IngredientInfo(IngredientType.Pigment, 1.004, ColorGroup.Black, Availability.BasicColor, 32845, false, 0, 0, 0, 0, 1, "Mixing black") );
            AddIngredient("81", new IngredientInfo(IngredientType.Pigment, 1.028, ColorGroup.Red, Availability.BasicColor, 32846, false, 0, 0, 0, 0, 1.35, "Red (violet)") );
            AddIngredient("72", new IngredientInfo(IngredientType.Pigment, 1.033, ColorGroup.Red, Availability.BasicColor, 32847, false, 0, 0, 0, 0, 1.35, "Red (orange)") );
            AddIngredient("32", new IngredientInfo(IngredientType.Pigment, 1.106, ColorGroup.Red, Availability.BasicColor, 32848, false, 0, 0, 0, 0, 1, "Red (orange)") );
            AddIngredient("31", new IngredientInfo(IngredientType.Pigment, 1.032, ColorGroup.Red, Availability.BasicColor, 32849, false, 0, 0, 0, 0, 1.35, "Red (orange)") );
            AddIngredient("83", new IngredientInfo(IngredientType.Pigment, 1.023, ColorGroup.Violet, Availability.BasicColor, 32850, false, 0, 0, 0, 0, 1.35, "Violet (red)") );
            AddIngredient("82", new IngredientInfo(IngredientType.Pigment, 1.02, ColorGroup.Violet, Availability.BasicColor, 32851, false, 0, 0, 0, 0, 1.35, "Violet (red)") );
            AddIngredient("71", new IngredientInfo(IngredientType.Pigment, 1.078, ColorGroup.Red, Availability.BasicColor, 32852, false, 0, 0, 0, 0, 1.35, "Orange (red)") );
            AddIngredient("65", new IngredientInfo(IngredientType.Pigment, 1.101, ColorGroup.Yellow, Availability.BasicColor, 32853, false, 0, 0, 0, 0, 1, "Yellow (orange)") );
            AddIngredient("63", new IngredientInfo(IngredientType.Pigment, 1.122, ColorGroup.Yellow, Availability.BasicColor, 32854, false, 0, 0, 0, 0, 1.35, "Yellow (orange)") );
            AddIngredient("62", new IngredientInfo(IngredientType.Pigment, 1.273, ColorGroup.Yellow, Availability.BasicColor, 32856, false, 0, 0, 0, 0, 1.35, "Yellow (green)") );
            AddIngredient("51", new IngredientInfo(IngredientType.Pigment, 1.033, ColorGroup.Green, Availability.BasicColor, 32857, false, 0, 0, 0, 0, 1, "Green (yellow)") );
            AddIngredient("52", new IngredientInfo(IngredientType.Pigment, 1.024, ColorGroup.Green, Availability.BasicColor, 32858, false, 0, 0, 0, 0, 1, "Green (blue)") );
            AddIngredient("41", new IngredientInfo(IngredientType.Pigment, 1.006, ColorGroup.Blue, Availability.BasicColor, 32859, false, 0, 0, 0, 0, 1, "Blue (green)") );
            AddIngredient("43", new IngredientInfo(IngredientType.Pigment, 1.012, ColorGroup.Blue, Availability.BasicColor, 32860, false, 0, 0, 0, 0, 1, "Blue (violet)") );
            AddIngredient("84", new IngredientInfo(IngredientType.Pigment, 0.999, ColorGroup.Violet, Availability.BasicColor, 32861, false, 0, 0, 0, 0, 1, "Violet (blue)") );
            // "60" is added last but maps to "A450" in the conversion list, between "63" and "62".
            AddIngredient("60", new IngredientInfo(IngredientType.Pigment, 1.056, ColorGroup.Yellow, Availability.BasicColor, 32862, false, 0, 0, 0, 0, 1.35, "Yellow (orange)") );
        }

        protected override void InitializeConversionFactors()
		{
            // The array initializer evaluates all 21 AddConversionFactor calls from left to right
            // before Contains runs, so every pairing is attempted even when an earlier one returns
            // false. Any false result then throws a plain Exception. Each call uses factor 1.0 and
            // true, and each ingredient code from InitializeIngredients appears once as the second
            // argument.
            if (new[] { AddConversionFactor("444", "01", 1.0, true),
                        AddConversionFactor("A065", "06", 1.0, true),
                        AddConversionFactor("A110", "11", 1.0, true),
                        AddConversionFactor("A140", "23", 1.0, true),
                        AddConversionFactor("A160", "22", 1.0, true),
                        AddConversionFactor("A220", "81", 1.0, true),
                        AddConversionFactor("A235", "72", 1.0, true),
                        AddConversionFactor("A237", "32", 1.0, true),
                        AddConversionFactor("A273", "31", 1.0, true),
                        AddConversionFactor("A275", "83", 1.0, true),
                        AddConversionFactor("A277", "82", 1.0, true),
                        AddConversionFactor("A345", "71", 1.0, true),
                        AddConversionFactor("A432", "65", 1.0, true),
                        AddConversionFactor("A438", "63", 1.0, true),
                        AddConversionFactor("A450", "60", 1.0, true),
                        AddConversionFactor("A454", "62", 1.0, true),
                        AddConversionFactor("A546", "51", 1.0, true),
                        AddConversionFactor("A565", "52", 1.0, true),
                        AddConversionFactor("A653", "41", 1.0, true),
                        AddConversionFactor("A675", "43", 1.0, true),
                        AddConversionFactor("A767", "84", 1.0, true)
        }.Contains(false)) throw new Exception("Duplicate conversion factor found.");
        }

	    /// <summary>
	    /// Holds one constant per ingredient code, 21 in all, and each value equals its name
	    /// without the underscore. The settings class reads _06; the values must stay identical to
	    /// the strings passed to AddIngredient.
	    /// </summary>
	    internal static class Toners
	    {
            internal const string _01 = "01";
            internal const string _06 = "06";
            internal const string _11 = "11";
            internal const string _22 = "22";
            internal const string _23 = "23";
            internal const string _31 = "31";
            internal const string _32 = "32";
            internal const string _41 = "41";
            internal const string _43 = "43";
            internal const string _51 = "51";
            internal const string _52 = "52";
            internal const string _60 = "60";
            internal const string _62 = "62";
            internal const string _63 = "63";
            internal const string _65 = "65";
            internal const string _71 = "71";
            internal const string _72 = "72";
            internal const string _81 = "81";
            internal const string _82 = "82";
            internal const string _83 = "83";
            internal const string _84 = "84";
	    }
    }

    /// <summary>
    /// Every getter follows one pattern: GetDerivedProduct with a hard-coded id, then an as-cast.
    /// The result is null if the factory gives back null or an object of another type.
    /// </summary>
    [SuppressMessage("Microsoft.Usage", "CA2238:ImplementSerializableCorrectly")]
    [ComVisible(false)]    
    public static class AutocrylPlusFamilyFactoryExtension
    {
        /// <summary>
        /// Returns null if id 127 resolves to anything other than a Bribemex2KTopcoatHS.
        /// </summary>
        public static Bribemex2KTopcoatHS GetBribemex2KTopcoatHS(this AutocrylPlusFamilyFactory factory)
		{
            // Id 127 must agree with the Bribemex2KTopcoatHS constructor.
            return factory.GetDerivedProduct(127) as Bribemex2KTopcoatHS;
        }

        /// <summary>
        /// Id 83 is the value the Dynacoat2KTopcoatPRO constructor passes to its base, so the two
        /// must change together.
        /// </summary>
        public static Dynacoat2KTopcoatPRO GetDynacoat2KTopcoatPRO(this AutocrylPlusFamilyFactory factory)
		{
            return factory.GetDerivedProduct(83) as Dynacoat2KTopcoatPRO;
        }

        /// <summary>
        /// Same lookup with id 9. The cast yields null unless the product for that id is an
        /// AutocrylPlus.
        /// </summary>
        public static AutocrylPlus GetAutocrylPlus(this AutocrylPlusFamilyFactory factory)
		{
            return factory.GetDerivedProduct(9) as AutocrylPlus;
        }

        public static AutocrylPlusLV GetAutocrylPlusLV(this AutocrylPlusFamilyFactory factory)
		{
            return factory.GetDerivedProduct(19) as AutocrylPlusLV;
        }

        /// <summary>
        /// Ids 19, 20, 23, 88, 131, 133 and 134 in this and the neighbouring getters follow the
        /// same pattern, each cast to its own product type.
        /// </summary>
        public static BribemexTopcoat420 GetBribemexTopcoat420(this AutocrylPlusFamilyFactory factory)
		{
            return factory.GetDerivedProduct(20) as BribemexTopcoat420;
        }

        public static DalvitiaBT300 GetDalvitiaBT300(this AutocrylPlusFamilyFactory factory)
		{
            return factory.GetDerivedProduct(23) as DalvitiaBT300;
        }

        public static Dynacoat420Topcoat GetDynacoat420Topcoat(this AutocrylPlusFamilyFactory factory)
		{
            return factory.GetDerivedProduct(88) as Dynacoat420Topcoat;
        }

        public static DaltelorTopcoatPRO GetDaltelorTopcoatPRO(this AutocrylPlusFamilyFactory factory)
		{
            return factory.GetDerivedProduct(131) as DaltelorTopcoatPRO;
        }

        public static Daltelor2KTopcoatMAX GetDaltelor2KTopcoatMAX(this AutocrylPlusFamilyFactory factory)
		{
            return factory.GetDerivedProduct(133) as Daltelor2KTopcoatMAX;
        }

        public static Daltelor2KTopcoat420 GetDaltelor2KTopcoat420(this AutocrylPlusFamilyFactory factory)
		{
            return factory.GetDerivedProduct(134) as Daltelor2KTopcoat420;
        }

        /// <summary>
        /// Builds metadata with family id 1009 and hands AutocrylPlusFamilyFactory.CreateFactory to
        /// the agent as the way to build the factory.
        /// </summary>
        public static void RegisterAutocrylPlusFamilyFactory(this JALRILIX.Common.Agents.ColorProductProfileAgent agent)
        {
            ColorProductProfileFactoryMetadata productProfileFactoryMetadata = new ColorProductProfileFactoryMetadata(1009, "Autocryl Plus Family");
            agent.RegisterProductProfileFactory<ProductProfileFactory>(productProfileFactoryMetadata, AutocrylPlusFamilyFactory.CreateFactory);
        }

        /// <summary>
        /// Uses the same id 1009 as RegisterAutocrylPlusFamilyFactory. The as-cast returns null if
        /// that id maps to nothing or to another factory type.
        /// </summary>
        public static AutocrylPlusFamilyFactory GetAutocrylPlusFamilyFactory(this JALRILIX.Common.Agents.ICPPFactoryAgent agent)
        {
            return agent.GetProfileFactory(1009) as AutocrylPlusFamilyFactory;
        }
    }

}

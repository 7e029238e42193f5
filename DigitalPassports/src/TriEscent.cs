/*
 * Defines the TriEscent product, number 254, as a ZENBEZAProduct, along with extension methods
 * that reach it through the TriEscent family factory registered under family number 1254 (254 +
 * 1000). The constructor registers TriEscentFormulationSettings as the product's
 * IFormulationSettings. InitializeIngredients fills in 17 toner ingredients keyed by the constants
 * in Toners, and InitializeConversionFactors gives each of those toners an identity conversion
 * factor. RegisterTriEscentFamilyFactory hooks the factory creator into a
 * ColorProductProfileAgent, so GetTriEscentFamilyFactory and GetTriEscent can look the family
 * factory and this product up by their numbers.
 */
namespace JALRILIX.Products
{
    using System;
    using System.Linq;
    using System.Runtime.InteropServices;
    using JALRILIX.Common.Agents;
    using JALRILIX.Common.Entities;
    using JALRILIX.Common.Engines;
    using SELROTEC.DDC.Fractal;

    /// <summary>
    /// Represents a <see cref="ICPPProduct"/> for a TriEscent
    /// </summary>
    [ComVisible(false)]
    public sealed class TriEscent : ZENBEZAProduct
    {
        #region Construction

        /// <summary>
        /// The base receives 254 as the product number, the same key GetTriEscent looks up,
        /// followed by the name and short code; adding 1000 to it gives the family number used by
        /// the extension methods.
        /// </summary>
        internal TriEscent()
            : base(254 /* Number */, "TriEscent", "TE")
        {
            // Requests for IFormulationSettings on this product resolve to
            // TriEscentFormulationSettings, while the family instance registers
            // TriEscentFamilyFormulationSettings in its own constructor.
            this.RegisterServiceByType<IFormulationSettings, TriEscentFormulationSettings>();
        }

        #endregion


        #region Public Interface

        /// <summary>
        /// Gets a value indicating whether this instance is primary derived.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is primary derived; otherwise, <c>false</c>.
        /// </value>
        public override bool IsPrimaryDerived
        {
            // True here, whereas Trinar returns false.
            get { return true; }
        }

        /// <summary>
        /// Gets the date on which this product was introduced.
        /// </summary>
        /// <value>
        /// The introduction date.
        /// </value>
        public override DateTime IntroductionDate
        {
            get { return new DateTime(2018, 7, 30); }
        }
        #endregion
        /// <summary>
        /// Keys for the 17 toners; each constant's value is its own name without the leading
        /// underscore, which is there because a C# identifier cannot start with a digit.
        /// TriEscentFamily holds an identical nested Toners class, and inside each class the short
        /// name Toners binds to its own copy, so the two lists are kept in step by hand.
        /// </summary>
        internal static class Toners
        {
            internal const string _9300 = "9300";
            internal const string _9303 = "9303";
            internal const string _9500 = "9500";
            internal const string _9502 = "9502";
            internal const string _KB3C19695 = "KB3C19695";
            internal const string _KG3C19703 = "KG3C19703";
            internal const string _KG3C25872 = "KG3C25872";
            internal const string _KG3C83002 = "KG3C83002";
            internal const string _KL3C19701 = "KL3C19701";
            internal const string _KL3C19702 = "KL3C19702";
            internal const string _KL3C29831 = "KL3C29831";
            internal const string _KM2C33188 = "KM2C33188";
            internal const string _KN3C19698 = "KN3C19698";
            internal const string _KR3C19696 = "KR3C19696";
            internal const string _KR3C19697 = "KR3C19697";
            internal const string _KT3C19699 = "KT3C19699";
            internal const string _KY3C19700 = "KY3C19700";
        }

        #region Ingredients

        protected override void InitializeIngredients()
        {
            // Every entry passes the same values except three: the colour group, the matching
            // colour name in the last argument, and the fifth argument, which runs from 14141 to
            // 14157 in list order, one distinct value per toner.
            // TriEscentFamily.InitializeIngredients passes these same argument lists to
            // UpdateIngredient.
            this.AddIngredient(Toners._9300, new IngredientInfo(IngredientType.Toner, 1.0, ColorGroup.Yellow, Availability.Over, 14141, false, 0.0, 0, 0.0, 0.0, 1.0, "Yellow"));
            this.AddIngredient(Toners._9303, new IngredientInfo(IngredientType.Toner, 1.0, ColorGroup.Yellow, Availability.Over, 14142, false, 0.0, 0, 0.0, 0.0, 1.0, "Yellow"));
            this.AddIngredient(Toners._9500, new IngredientInfo(IngredientType.Toner, 1.0, ColorGroup.Red, Availability.Over, 14143, false, 0.0, 0, 0.0, 0.0, 1.0, "Red"));
            this.AddIngredient(Toners._9502, new IngredientInfo(IngredientType.Toner, 1.0, ColorGroup.Red, Availability.Over, 14144, false, 0.0, 0, 0.0, 0.0, 1.0, "Red"));
            this.AddIngredient(Toners._KB3C19695, new IngredientInfo(IngredientType.Toner, 1.0, ColorGroup.Black, Availability.Over, 14145, false, 0.0, 0, 0.0, 0.0, 1.0, "Black"));
            this.AddIngredient(Toners._KG3C19703, new IngredientInfo(IngredientType.Toner, 1.0, ColorGroup.Green, Availability.Over, 14146, false, 0.0, 0, 0.0, 0.0, 1.0, "Green"));
            this.AddIngredient(Toners._KG3C25872, new IngredientInfo(IngredientType.Toner, 1.0, ColorGroup.Green, Availability.Over, 14147, false, 0.0, 0, 0.0, 0.0, 1.0, "Green"));
            this.AddIngredient(Toners._KG3C83002, new IngredientInfo(IngredientType.Toner, 1.0, ColorGroup.Green, Availability.Over, 14148, false, 0.0, 0, 0.0, 0.0, 1.0, "Green"));
            this.AddIngredient(Toners._KL3C19701, new IngredientInfo(IngredientType.Toner, 1.0, ColorGroup.Blue, Availability.Over, 14149, false, 0.0, 0, 0.0, 0.0, 1.0, "Blue"));
            this.AddIngredient(Toners._KL3C19702, new IngredientInfo(IngredientType.Toner, 1.0, ColorGroup.Blue, Availability.Over, 14150, false, 0.0, 0, 0.0, 0.0, 1.0, "Blue"));
            this.AddIngredient(Toners._KL3C29831, new IngredientInfo(IngredientType.Toner, 1.0, ColorGroup.Blue, Availability.Over, 14151, false, 0.0, 0, 0.0, 0.0, 1.0, "Blue"));
            this.AddIngredient(Toners._KM2C33188, new IngredientInfo(IngredientType.Toner, 1.0, ColorGroup.White, Availability.Over, 14152, false, 0.0, 0, 0.0, 0.0, 1.0, "White"));
            this.AddIngredient(Toners._KN3C19698, new IngredientInfo(IngredientType.Toner, 1.0, ColorGroup.Yellow, Availability.Over, 14153, false, 0.0, 0, 0.0, 0.0, 1.0, "Yellow"));
            this.AddIngredient(Toners._KR3C19696, new IngredientInfo(IngredientType.Toner, 1.0, ColorGroup.Red, Availability.Over, 14154, false, 0.0, 0, 0.0, 0.0, 1.0, "Red"));
            this.AddIngredient(Toners._KR3C19697, new IngredientInfo(IngredientType.Toner, 1.0, ColorGroup.Black, Availability.Over, 14155, false, 0.0, 0, 0.0, 0.0, 1.0, "Black"));
            this.AddIngredient(Toners._KT3C19699, new IngredientInfo(IngredientType.Toner, 1.0, ColorGroup.Yellow, Availability.Over, 14156, false, 0.0, 0, 0.0, 0.0, 1.0, "Yellow"));
            this.AddIngredient(Toners._KY3C19700, new IngredientInfo(IngredientType.Toner, 1.0, ColorGroup.Yellow, Availability.Over, 14157, false, 0.0, 0, 0.0, 0.0, 1.0, "Yellow"));
        }

        #endregion

        #region Conversion Factors

        /// <summary>
        /// Registers a factor of 1.0 from each toner to itself, one pair per ingredient. All 17
        /// calls sit in an array initializer, so every pair is attempted and its result stored
        /// before the check below runs; a failing pair does not stop the ones after it.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            bool[] _duplicates = new bool[]
            {
		base.AddConversionFactor(Toners._9300, Toners._9300, 1.0),
		base.AddConversionFactor(Toners._9303, Toners._9303, 1.0),
		base.AddConversionFactor(Toners._9500, Toners._9500, 1.0),
		base.AddConversionFactor(Toners._9502, Toners._9502, 1.0),
		base.AddConversionFactor(Toners._KB3C19695, Toners._KB3C19695, 1.0),
		base.AddConversionFactor(Toners._KG3C19703, Toners._KG3C19703, 1.0),
		base.AddConversionFactor(Toners._KG3C25872, Toners._KG3C25872, 1.0),
		base.AddConversionFactor(Toners._KG3C83002, Toners._KG3C83002, 1.0),
		base.AddConversionFactor(Toners._KL3C19701, Toners._KL3C19701, 1.0),
		base.AddConversionFactor(Toners._KL3C19702, Toners._KL3C19702, 1.0),
		base.AddConversionFactor(Toners._KL3C29831, Toners._KL3C29831, 1.0),
		base.AddConversionFactor(Toners._KM2C33188, Toners._KM2C33188, 1.0),
		base.AddConversionFactor(Toners._KN3C19698, Toners._KN3C19698, 1.0),
		base.AddConversionFactor(Toners._KR3C19696, Toners._KR3C19696, 1.0),
		base.AddConversionFactor(Toners._KR3C19697, Toners._KR3C19697, 1.0),
		base.AddConversionFactor(Toners._KT3C19699, Toners._KT3C19699, 1.0),
		base.AddConversionFactor(Toners._KY3C19700, Toners._KY3C19700, 1.0)
            };

            // A false entry marks a duplicate pair, as the exception text states. One duplicate is
            // enough to stop initialisation with a plain Exception.
            if (_duplicates.Contains(false))
                throw new Exception("Duplicate conversion factor found.");
        }

        #endregion
    }

    #region Static Extension

    /// <summary>
    /// Provides extension methods to simplify operation with ZENBEZA Products
    /// </summary>
    [ComVisible(false)]
    public static class TriEscentFamilyFactoryExtension
    {
        /// <summary>
        /// Retrieves the TriEscent derived product from the family factory instance.
        /// </summary>
        /// <param name="factory"><see cref="TriEscentFamilyFactory"/> from which to retrieve the TriEscent derived product.</param>
        /// <returns>
        /// instance of <see cref="TriEscent"/>
        /// </returns>
        public static TriEscent GetTriEscent(this TriEscentFamilyFactory factory)
        {
            // GetDerivedProduct is asked for number 254, the same one the constructor passes to
            // the base; the as-cast yields null instead of throwing if the object stored under
            // that number is not a TriEscent.
            return factory.GetDerivedProduct(254 /* Number */) as TriEscent;
        }
        /// <summary>
        /// Registers the TriEscent  Family Family product profile factory with the agent.
        /// </summary>
        /// <param name="agent">
        /// <see cref="ColorProductProfileAgent"/> in which to register the service.
        /// </param>
        public static void RegisterTriEscentFamilyFactory(this ColorProductProfileAgent agent)
        {
            // Register objects
            agent.RegisterProductProfileFactory<ProductProfileFactory>(
                new ColorProductProfileFactoryMetadata(254 + 1000 /* FamilyNumber */, "TriEscent  Family"),
                () => TriEscentFamilyFactory.CreateFactory());
        }

        /// <summary>
        /// Looks the factory up under 1254, the number RegisterTriEscentFamilyFactory registers it
        /// with; the as-cast gives null if the factory found there is some other type.
        /// </summary>
        public static TriEscentFamilyFactory GetTriEscentFamilyFactory(this ICPPFactoryAgent agent)
        {
            // Return object
            return agent.GetProfileFactory(254 + 1000 /* FamilyNumber */) as TriEscentFamilyFactory;
        }

    }

    #endregion

}

/*
 * Defines the product with number 719, named "Trinar 5K SA" with code "T5K", and the extension
 * methods that reach it and its family factory. The product works like the other ZENBEZAProduct
 * types: it registers formulation settings and fills thirteen ingredients and thirteen
 * self-to-self conversion factors from its nested Toners keys. The extension class ties the number
 * 719 and the factory number 1702 to typed accessors. It also registers
 * Trinar5KSAFamilyFactory.CreateFactory with a ColorProductProfileAgent, so the agent can build
 * the factory that owns this product.
 */
namespace JALRILIX.Products
{
    using SELROTEC.DDC.Fractal;
    using JALRILIX.Common.Agents;
    using JALRILIX.Common.Composition;
    using JALRILIX.Common.Entities;
    using JALRILIX.Common.Engines;
    using JALRILIX.Common.Exceptions;
    using JALRILIX.Common.Services;
    using JALRILIX.Common;
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Sealed product. It is created once by the static constructor of Trinar5KSAFamilyFactory and
    /// shared by every instance of that factory.
    /// </summary>
    [ComVisible(false)]
    public sealed class Trinar5KSA
        : ZENBEZAProduct
    {
        #region Constructors and Destructors

        /// <summary>
        /// The number 719 passed here is the one GetTrinar5KSA looks up. If the two numbers differ,
        /// that accessor cannot find this product by number.
        /// </summary>
        internal Trinar5KSA()
            : base(719, "Trinar 5K SA", "T5K")
        {
            // Registers Trinar5KSAFormulationSettings, which derives from the family's settings
            // class and overrides only the subset names and the binder ingredient.
            this.RegisterServiceByType<IFormulationSettings, Trinar5KSAFormulationSettings>();
        }

        #endregion Constructors and Destructors

        #region Properties

        public override Boolean IsPrimaryDerived
        {
            get { return true; }
        }

        #endregion Properties

        #region Methods

        public override DateTime IntroductionDate
        {
            get
            {
                return new DateTime(2021, 2, 3);
            }
        }

        /// <summary>
        /// Thirteen ingredients with the same keys, descriptions, ColorGroups and second-argument
        /// values as Trinar5KSAFamily. The integer arguments differ: they run from 38882 to 38894
        /// here, against 38869 to 38881 in the family.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Every entry follows one pattern. Only the second argument, the ColorGroup, the
            // integer argument and the description change; the remaining arguments are identical
            // throughout.
            this.AddIngredient(Toners._SB1357, new IngredientInfo(IngredientType.Unspecified, 1.3200000000000000, ColorGroup.BlueBlack, Availability.Available, 38882, false, 0.0000000000000000, (UInt32)0, 0.0000000000000000, 0.0000000000000000, 1.0000000000000000, "TRINAR 5000 XPH KINGFISHER BLUE 211 BASE"));
            this.AddIngredient(Toners._SB5191, new IngredientInfo(IngredientType.Unspecified, 1.3000000000000000, ColorGroup.BlueBlack, Availability.Available, 38883, false, 0.0000000000000000, (UInt32)0, 0.0000000000000000, 0.0000000000000000, 1.0000000000000000, "TRINAR 5000 XPH BLUE 385 BASE"));
            this.AddIngredient(Toners._SC1333, new IngredientInfo(IngredientType.Unspecified, 1.0500000000000000, ColorGroup.Black, Availability.Available, 38884, false, 0.0000000000000000, (UInt32)0, 0.0000000000000000, 0.0000000000000000, 1.0000000000000000, "TRINAR 5000 XPH CARBON BLACK LB-1011 BASE"));
            this.AddIngredient(Toners._SG1374, new IngredientInfo(IngredientType.Unspecified, 1.4100000000000000, ColorGroup.Green, Availability.Available, 38885, false, 0.0000000000000000, (UInt32)0, 0.0000000000000000, 0.0000000000000000, 1.0000000000000000, "TRINAR 5000 XPH COLORTHERM GREEN GNM BASE"));
            this.AddIngredient(Toners._SG5212, new IngredientInfo(IngredientType.Unspecified, 1.4200000000000000, ColorGroup.Green, Availability.Available, 38886, false, 0.0000000000000000, (UInt32)0, 0.0000000000000000, 0.0000000000000000, 1.0000000000000000, "TRINAR 5000 XPH SHERWOOD GREEN 5A BASE"));
            this.AddIngredient(Toners._SN1345, new IngredientInfo(IngredientType.Unspecified, 1.3000000000000000, ColorGroup.Black, Availability.Available, 38887, false, 0.0000000000000000, (UInt32)0, 0.0000000000000000, 0.0000000000000000, 1.0000000000000000, "TRINAR 5000 XPH BLACK 411A BASE"));
            this.AddIngredient(Toners._SN5200, new IngredientInfo(IngredientType.Unspecified, 1.3300000000000000, ColorGroup.Black, Availability.Available, 38888, false, 0.0000000000000000, (UInt32)0, 0.0000000000000000, 0.0000000000000000, 1.0000000000000000, "TRINAR 5000 XPH JET BLACK 1 BASE"));
            this.AddIngredient(Toners._SR1362, new IngredientInfo(IngredientType.Unspecified, 1.3300000000000000, ColorGroup.Red, Availability.Available, 38889, false, 0.0000000000000000, (UInt32)0, 0.0000000000000000, 0.0000000000000000, 1.0000000000000000, "TRINAR 5000 XPH RED OXIDE RO3097 BASE"));
            this.AddIngredient(Toners._SR5206, new IngredientInfo(IngredientType.Unspecified, 1.3400000000000000, ColorGroup.Red, Availability.Available, 38890, false, 0.0000000000000000, (UInt32)0, 0.0000000000000000, 0.0000000000000000, 1.0000000000000000, "TRINAR 5000 XPH RED OXIDE RO8097 BASE"));
            this.AddIngredient(Toners._ST1340, new IngredientInfo(IngredientType.Unspecified, 1.4500000000000000, ColorGroup.Titanium, Availability.Available, 38891, false, 0.0000000000000000, (UInt32)0, 0.0000000000000000, 0.0000000000000000, 1.0000000000000000, "TRINAR 5000 XPH TIPURE R960 BASE"));
            this.AddIngredient(Toners._ST1549, new IngredientInfo(IngredientType.Unspecified, 1.4600000000000000, ColorGroup.Titanium, Availability.Available, 38892, false, 0.0000000000000000, (UInt32)0, 0.0000000000000000, 0.0000000000000000, 1.0000000000000000, "TRINAR 5000 XPH TRONOX CR-880 BASE"));
            this.AddIngredient(Toners._SY1334, new IngredientInfo(IngredientType.Unspecified, 1.3900000000000000, ColorGroup.YellowOrange, Availability.Available, 38893, false, 0.0000000000000000, (UInt32)0, 0.0000000000000000, 0.0000000000000000, 1.0000000000000000, "TRINAR 5000 XPH HONEY YELLOW 29 BASE"));
            this.AddIngredient(Toners._SY5199, new IngredientInfo(IngredientType.Unspecified, 1.3100000000000000, ColorGroup.YellowOrange, Availability.Available, 38894, false, 0.0000000000000000, (UInt32)0, 0.0000000000000000, 0.0000000000000000, 1.0000000000000000, "TRINAR 5000 XPH GOLDEN BROWN 19 BASE"));
        }

        /// <summary>
        /// One identity factor of 1.0 per toner, using the same thirteen keys as
        /// InitializeIngredients.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // The whole array is built before it is checked, so every factor is attempted even if
            // an earlier call returned false.
            Boolean[] results = new[]{
                this.AddConversionFactor(Toners._SB1357, Toners._SB1357, 1.0000000000000000),
                this.AddConversionFactor(Toners._SB5191, Toners._SB5191, 1.0000000000000000),
                this.AddConversionFactor(Toners._SC1333, Toners._SC1333, 1.0000000000000000),
                this.AddConversionFactor(Toners._SG1374, Toners._SG1374, 1.0000000000000000),
                this.AddConversionFactor(Toners._SG5212, Toners._SG5212, 1.0000000000000000),
                this.AddConversionFactor(Toners._SN1345, Toners._SN1345, 1.0000000000000000),
                this.AddConversionFactor(Toners._SN5200, Toners._SN5200, 1.0000000000000000),
                this.AddConversionFactor(Toners._SR1362, Toners._SR1362, 1.0000000000000000),
                this.AddConversionFactor(Toners._SR5206, Toners._SR5206, 1.0000000000000000),
                this.AddConversionFactor(Toners._ST1340, Toners._ST1340, 1.0000000000000000),
                this.AddConversionFactor(Toners._ST1549, Toners._ST1549, 1.0000000000000000),
                this.AddConversionFactor(Toners._SY1334, Toners._SY1334, 1.0000000000000000),
                this.AddConversionFactor(Toners._SY5199, Toners._SY5199, 1.0000000000000000)};
            // Any false result aborts initialisation with a plain Exception whose message names a
            // duplicate factor.
            if (results.Contains(false))
            {
                throw new Exception("Duplicate conversion factor found.");
            }
        }

        /// <summary>
        /// Key constants for this product. They have the same values as the constants in
        /// Trinar5KSAFamily.Toners, but they are declared separately.
        /// </summary>
        internal static class Toners
        {
            #region Constants

            internal const String _SB1357 = "SB1357";

            internal const String _SB5191 = "SB5191";

            internal const String _SC1333 = "SC1333";

            internal const String _SG1374 = "SG1374";

            internal const String _SG5212 = "SG5212";

            internal const String _SN1345 = "SN1345";

            internal const String _SN5200 = "SN5200";

            internal const String _SR1362 = "SR1362";

            internal const String _SR5206 = "SR5206";

            internal const String _ST1340 = "ST1340";

            internal const String _ST1549 = "ST1549";

            internal const String _SY1334 = "SY1334";

            internal const String _SY5199 = "SY5199";

            #endregion Constants
        }

        #endregion
    }

    /// <summary>
    /// Extension methods that give typed access to this product and its family factory by fixed
    /// numbers.
    /// </summary>
    [ComVisible(false)]
    public static class Trinar5KSAFamilyFactoryExtension
    {
        #region Methods

        /// <summary>
        /// Fetches the derived product by number 719 and casts it with "as". The result is null if
        /// the factory holds no product with that number or if that product is not a Trinar5KSA.
        /// </summary>
        public static Trinar5KSA GetTrinar5KSA(this Trinar5KSAFamilyFactory factory)
        {
            return factory.GetDerivedProduct(719) as Trinar5KSA;
        }

        /// <summary>
        /// Registers the factory under number 1702 with its display name, passing CreateFactory as
        /// a delegate. The agent therefore receives a way to build the factory rather than a
        /// ready-made instance.
        /// </summary>
        public static void RegisterTrinar5KSAFamilyFactory(this ColorProductProfileAgent agent)
        {
            agent.RegisterProductProfileFactory<ProductProfileFactory>(new ColorProductProfileFactoryMetadata(1702, "Trinar 5K SA Family"), Trinar5KSAFamilyFactory.CreateFactory);
        }

        /// <summary>
        /// Looks up number 1702 and casts with "as". It returns null if no factory is registered
        /// under that number or if the one registered is of another type.
        /// </summary>
        public static Trinar5KSAFamilyFactory GetTrinar5KSAFamilyFactory(this ICPPFactoryAgent agent)
        {
            return agent.GetProfileFactory(1702) as Trinar5KSAFamilyFactory;
        }

        #endregion
    }
}

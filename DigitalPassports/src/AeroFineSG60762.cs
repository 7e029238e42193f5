/*
 * Defines the whole AeroFine SG 60762 line: derived product 215 and its settings, family 1215 with
 * its embedded data, the factory that owns one of each, and extension methods on the agents.
 * Registration gives CreateFactory to the agent. The first use of the factory type runs its static
 * constructor, which builds the family (triggering the load and reshaping of the 1215.product
 * resource) and the product. GetAeroFineSG60762FamilyFactory and GetAeroFineSG60762 then retrieve
 * them by 1215 and 215.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

using SELROTEC.DDC.Fractal;

using JALRILIX.Common;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Agents;
using JALRILIX.Common.Exceptions;

namespace JALRILIX.Products
{
    [ComVisible(false)]
    public sealed class AeroFineSG60762 : ZENBEZAProduct
    {
        #region Constructors

        /// <summary>
        /// Internal; the factory's static constructor creates the only instance. 215 matches the
        /// number GetAeroFineSG60762 asks for, so change both together.
        /// </summary>
        internal AeroFineSG60762()
            : base(215, "AeroFine SG 60762", "60762")
        {
            // Ties IFormulationSettings for this product to AeroFineSG60762FormulationSettings,
            // defined below, which probes for a BASE09 subset.
            RegisterServiceByType<IFormulationSettings, AeroFineSG60762FormulationSettings>();
        }

        #endregion

        #region Overrides

        #region Properties

        public override bool IsPrimaryDerived { get { return true; } }

        public override DateTime IntroductionDate { get { return new DateTime(2012, 9, 30); } }

        #endregion

        /// <summary>
        /// Uses the same fifteen argument lists as AeroFineM60763 and as this file's
        /// UpdateIngredient calls. Only BASE03 is IngredientType.Base, and it is the binder every
        /// settings class names.
        /// </summary>
        protected override void InitializeIngredients()
        {
            #region KSxx Toner Definitions

            #region 5XNyy Definitions

            // 5XN18 Definition
            AddIngredient(AeroFineSG60762.Toners._5XN18, new IngredientInfo(IngredientType.Colorant, 2.105, ColorGroup.KMagenta, Availability.EMEA, 1, false, 0, 0, 0, 0, 0, ""));
            // 5XN11 Definition
            AddIngredient(AeroFineSG60762.Toners._5XN11, new IngredientInfo(IngredientType.Colorant, 1.162, ColorGroup.KBlue, Availability.EMEA, 2, false, 0, 0, 0, 0, 0, ""));
            // 5XN14 Definition
            AddIngredient(AeroFineSG60762.Toners._5XN14, new IngredientInfo(IngredientType.Colorant, 1.997, ColorGroup.KBlue, Availability.EMEA, 5, false, 0, 0, 0, 0, 0, ""));
            // 5XN15 Definition
            AddIngredient(AeroFineSG60762.Toners._5XN15, new IngredientInfo(IngredientType.Colorant, 1.104, ColorGroup.KBlue, Availability.EMEA, 6, false, 0, 0, 0, 0, 0, ""));
            // 5XN16 Definition
            AddIngredient(AeroFineSG60762.Toners._5XN16, new IngredientInfo(IngredientType.Colorant, 1.188, ColorGroup.KBlue, Availability.EMEA, 7, false, 0, 0, 0, 0, 0, ""));
            // 5XN17 Definition
            AddIngredient(AeroFineSG60762.Toners._5XN17, new IngredientInfo(IngredientType.Colorant, 1.093, ColorGroup.KGreen, Availability.EMEA, 11, false, 0, 0, 0, 0, 0, ""));
            // 5XN19 Definition
            AddIngredient(AeroFineSG60762.Toners._5XN19, new IngredientInfo(IngredientType.Colorant, 1.789, ColorGroup.KViolet, Availability.EMEA, 12, false, 0, 0, 0, 0, 0, ""));
            // 5XN20 Definition
            AddIngredient(AeroFineSG60762.Toners._5XN20, new IngredientInfo(IngredientType.Colorant, 1.254, ColorGroup.KViolet, Availability.EMEA, 13, false, 0, 0, 0, 0, 0, ""));
            // 5XN21 Definition
            AddIngredient(AeroFineSG60762.Toners._5XN21, new IngredientInfo(IngredientType.Colorant, 1.98, ColorGroup.KViolet, Availability.EMEA, 14, false, 0, 0, 0, 0, 0, ""));
            // 5XN09 Definition
            AddIngredient(AeroFineSG60762.Toners._5XN09, new IngredientInfo(IngredientType.Colorant, 1.198, ColorGroup.KYellow, Availability.EMEA, 16, false, 0, 0, 0, 0, 0, ""));
            // 5XN10 Definition
            AddIngredient(AeroFineSG60762.Toners._5XN10, new IngredientInfo(IngredientType.Colorant, 1.154, ColorGroup.KOrange, Availability.EMEA, 17, false, 0, 0, 0, 0, 0, ""));
            // 5XN46 Definition
            AddIngredient(AeroFineSG60762.Toners._5XN46, new IngredientInfo(IngredientType.Colorant, 1.076, ColorGroup.KWhite, Availability.EMEA, 18, false, 0, 0, 0, 0, 0, ""));
            // BASE03 Definition 
            AddIngredient(AeroFineSG60762.Toners._BASE03, new IngredientInfo(IngredientType.Base, 1.147, ColorGroup.KBase, Availability.EMEA, 19, false, 0, 0, 0, 0, 0, ""));
            // BASE06 Definition
            AddIngredient(AeroFineSG60762.Toners._BASE06, new IngredientInfo(IngredientType.Colorant, 1.195, ColorGroup.KMagenta, Availability.EMEA, 20, false, 0, 0, 0, 0, 0, ""));
            // BASE09 Definition
            AddIngredient(AeroFineSG60762.Toners._BASE09, new IngredientInfo(IngredientType.Colorant, 1.285, ColorGroup.KMagenta, Availability.EMEA, 21, false, 0, 0, 0, 0, 0, ""));

            #endregion

            #endregion
        }

        /// <summary>
        /// Adds identity factors of 1 for all fifteen toners. Every AddConversionFactor call runs
        /// while the array is built, before Contains(false) checks the results, so one failing key
        /// does not stop the rest; any false result then throws.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            if (
                new[]{AddConversionFactor(Toners._5XN09, Toners._5XN09, 1)
                ,AddConversionFactor(Toners._5XN10, Toners._5XN10, 1)
                ,AddConversionFactor(Toners._5XN11, Toners._5XN11, 1)
                ,AddConversionFactor(Toners._5XN14, Toners._5XN14, 1)
                ,AddConversionFactor(Toners._5XN15, Toners._5XN15, 1)
                ,AddConversionFactor(Toners._5XN16, Toners._5XN16, 1)
                ,AddConversionFactor(Toners._5XN17, Toners._5XN17, 1)
                ,AddConversionFactor(Toners._5XN18, Toners._5XN18, 1)
                ,AddConversionFactor(Toners._5XN19, Toners._5XN19, 1)
                ,AddConversionFactor(Toners._5XN20, Toners._5XN20, 1)
                ,AddConversionFactor(Toners._5XN21, Toners._5XN21, 1)
                ,AddConversionFactor(Toners._5XN46, Toners._5XN46, 1)
                ,AddConversionFactor(Toners._BASE03, Toners._BASE03, 1)
                ,AddConversionFactor(Toners._BASE06, Toners._BASE06, 1)
                ,AddConversionFactor(Toners._BASE09, Toners._BASE09, 1)}.Contains(false))
            {
                throw new Exception("Duplicate conversion factor found.");
            }
        }

        #endregion

         /// <summary>
         /// The underscore prefix is needed because C# identifiers cannot start with a digit; each
         /// value is the name without it.
         /// </summary>
         internal static class Toners
        {
            internal const string _5XN09 = "5XN09";
            internal const string _5XN10 = "5XN10";
            internal const string _5XN11 = "5XN11";
            internal const string _5XN14 = "5XN14";
            internal const string _5XN15 = "5XN15";
            internal const string _5XN16 = "5XN16";
            internal const string _5XN17 = "5XN17";
            internal const string _5XN18 = "5XN18";
            internal const string _5XN19 = "5XN19";
            internal const string _5XN20 = "5XN20";
            internal const string _5XN21 = "5XN21";
            internal const string _5XN46 = "5XN46";
            internal const string _BASE03 = "BASE03";
            internal const string _BASE06 = "BASE06";
            internal const string _BASE09 = "BASE09";
        }
    }

    /// <summary>
    /// Connects the agents to this line by number: 215 selects the product inside the factory, and
    /// 1215 registers and finds the family factory.
    /// </summary>
    [ComVisible(false)]
    public static class AeroFineSG60762FamilyFactoryExtension
    {
        #region Extension to the factory agent

        /// <summary>
        /// The as cast returns null instead of throwing when the object under 215 is not an
        /// AeroFineSG60762.
        /// </summary>
        public static AeroFineSG60762 GetAeroFineSG60762(this AeroFineSG60762FamilyFactory factory)
        {
            return factory.GetDerivedProduct(215) as AeroFineSG60762;
        }

        public static void RegisterAeroFineSG60762FamilyFactory(this ColorProductProfileAgent agent)
        {
            // This 1215 must equal the number GetAeroFineSG60762FamilyFactory looks up. The
            // factory attribute, Number and the family constructor repeat it.
            agent.RegisterProductProfileFactory<ProductProfileFactory>(new ColorProductProfileFactoryMetadata(1215, "AeroFine SG 60762 Family"), AeroFineSG60762FamilyFactory.CreateFactory);
        }

        public static AeroFineSG60762FamilyFactory GetAeroFineSG60762FamilyFactory(this ICPPFactoryAgent agent)
        {
            // Null when the factory stored under 1215 is of another type.
            return agent.GetProfileFactory(1215) as AeroFineSG60762FamilyFactory;
        }

        #endregion
    }

    /// <summary>
    /// The SG family defaults with effect binder handling turned off, plus a default KM subset
    /// chosen by probing the Context for a subset named BASE09.
    /// </summary>
    internal sealed class AeroFineSG60762FormulationSettings
        : AeroFineSG60762FamilyFormulationSettings
    {
        #region Constants

        private string guess_defaultSubsetKM = "BASE09";

        #endregion

        #region Members

        private object context;
        private string defaultSubsetKM;
        private string defaultSubsetSSM;

        #endregion

        public override object Context
        {
            get
            {
                return context;
            }
            set
            {
                context = value;

                // Values that are not an ICPPProduct, null included, are stored but change no
                // default. Once found, BASE09 stays the KM default even if a later Context lacks
                // it. Until then DefaultSubsetKM returns null rather than the base's BASE09.
                if ((value as ICPPProduct) != null)
                    if ((value as ICPPProduct).GetSubset(guess_defaultSubsetKM) != null)
                        defaultSubsetKM = guess_defaultSubsetKM;
            }
        }

        #region Overrides

        public override bool EffectBinderhandling { get { return false; } }
        public override bool FilterHiding { get { return true; } }
        public override bool AddBinder { get { return true; } }
        public override bool RemoveBinder { get { return false; } }
        public override double? MaxBinderConcentration { get { return 1; } }
        public override string DefaultSubsetKM { get { return defaultSubsetKM; } }
        public override string DefaultSubsetSSM { get { return defaultSubsetSSM; } }
        public override string BinderIngredient { get { return "BASE03"; } }

        #endregion

    }

    /// <summary>
    /// Factory for family 1215; its name and number repeat those in the attribute and in the
    /// extension registration.
    /// </summary>
    [ColorProductProfileFactoryInfo(1215, "AeroFine SG 60762 Family")]
    [ComVisible(false)]
    public sealed class AeroFineSG60762FamilyFactory : ProductProfileFactory
    {
        #region Constructors

        /// <summary>
        /// Runs once, before the type is first used. Creating the family here also runs
        /// AeroFineSG60762Family's static constructor, so a missing 1215.product resource surfaces
        /// here as a TypeInitializationException, and the factory type stays unusable for the rest
        /// of the application domain.
        /// </summary>
        static AeroFineSG60762FamilyFactory()
        {
            family = new AeroFineSG60762Family();
            derived = new ZENBEZAProduct[] { new AeroFineSG60762() };
        }

        /// <summary>
        /// Each factory gets a new array from derived.ToArray(), but all instances share the family
        /// and product inside it.
        /// </summary>
        public AeroFineSG60762FamilyFactory()
            : base(family, derived.ToArray())
        {
        }

        public static ProductProfileFactory CreateFactory()
        {
            return new AeroFineSG60762FamilyFactory();
        }

        #endregion

        #region Overrides: NamedObject

        protected override string Name { get { return "AeroFine SG 60762 Family"; } }
        protected override Int32 Number { get { return 1215; } }

        #endregion

        #region Others

        /// <summary>
        /// For example: AeroFine SG 60762 Family (1215).
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} ({1})", Name, Number);
        }

        #endregion

        #region Members

        private static ProductFamily family;
        private static IList<ZENBEZAProduct> derived;

        #endregion
    }

    /// <summary>
    /// Family 1215, whose base data comes from the embedded 1215.product resource. The resource is
    /// loaded once into ProductStream and decoded per instance through a DecodeContext.
    /// </summary>
    [ComVisible(false)]
    public sealed class AeroFineSG60762Family : ProductFamily
    {
        #region Members

        /// <summary>
        /// Filled once by the static constructor and shared by all instances; each constructor
        /// wraps it in its own MemoryStream.
        /// </summary>
        private static readonly byte[] ProductStream;

        #endregion

        #region Constructors

        static AeroFineSG60762Family()
        {
            // Manifest resource names must match exactly, so this string has to equal the embedded
            // resource's full name.
            string resourceName = "1215.product";

            using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
            {
                // GetManifestResourceStream returns null for an unknown name rather than throwing,
                // so this check is needed.
                if (stream == null)
                    throw new ProductProfileInitializationException(string.Format("Cannot locate K&S data product file in assembly resource with name {0}.", resourceName), false, null);

                ProductStream = new byte[stream.Length];
                stream.Read(ProductStream, 0, ProductStream.Length);
                // Moves every byte from offset 8 onward down to offset 2, overwriting bytes 2 to
                // 7; Array.Copy handles the overlap as if copying through a temporary buffer. The
                // length stays the same, so the last six bytes keep their old values. For a
                // 20-byte resource, bytes 8 to 19 land at 2 to 13 and bytes 14 to 19 are
                // unchanged. A resource shorter than 8 bytes gives a negative count, and
                // Array.Copy throws.
                Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
            }
        }

        /// <summary>
        /// The static constructor has run by now, so the DecodeContext reads the reshaped bytes.
        /// </summary>
        internal AeroFineSG60762Family()
            : base(1215, "AeroFine SG 60762 Family", "60762PF", new DecodeContext(new MemoryStream(ProductStream))) 
        {
            // The family maps IFormulationSettings to the base settings class, not to the
            // product's subclass.
            RegisterServiceByType<IFormulationSettings, AeroFineSG60762FamilyFormulationSettings>();
            
            #region DONTs

            // These are the same six pairs as in AeroFineM60763Family. The KBlue colorants 5XN14,
            // 5XN15 and 5XN16 each pair with the KWhite 5XN46, and the KViolet colorants 5XN19,
            // 5XN20 and 5XN21 each pair with the KYellow 5XN09.
            this.dont.Add(Create("5XN14", "5XN46"));
            this.dont.Add(Create("5XN15", "5XN46"));
            this.dont.Add(Create("5XN16", "5XN46"));
            this.dont.Add(Create("5XN19", "5XN09"));
            this.dont.Add(Create("5XN20", "5XN09"));
            this.dont.Add(Create("5XN21", "5XN09"));

            #endregion
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Redefines the fifteen keys with the same values as the product's AddIngredient list; the
        /// literals equal the Toners constants.
        /// </summary>
        protected override void InitializeIngredients()
        {
            #region Update definitions

            #region 5XNyy Definitions

            // 5XN18 Definition
            UpdateIngredient("5XN18", new IngredientInfo(IngredientType.Colorant, 2.105, ColorGroup.KMagenta, Availability.EMEA, 1, false, 0, 0, 0, 0, 0, ""));
            // 5XN11 Definition
            UpdateIngredient("5XN11", new IngredientInfo(IngredientType.Colorant, 1.162, ColorGroup.KBlue, Availability.EMEA, 2, false, 0, 0, 0, 0, 0, ""));
            // 5XN14 Definition
            UpdateIngredient("5XN14", new IngredientInfo(IngredientType.Colorant, 1.997, ColorGroup.KBlue, Availability.EMEA, 5, false, 0, 0, 0, 0, 0, ""));
            // 5XN15 Definition
            UpdateIngredient("5XN15", new IngredientInfo(IngredientType.Colorant, 1.104, ColorGroup.KBlue, Availability.EMEA, 6, false, 0, 0, 0, 0, 0, ""));
            // 5XN16 Definition
            UpdateIngredient("5XN16", new IngredientInfo(IngredientType.Colorant, 1.188, ColorGroup.KBlue, Availability.EMEA, 7, false, 0, 0, 0, 0, 0, ""));
            // 5XN17 Definition
            UpdateIngredient("5XN17", new IngredientInfo(IngredientType.Colorant, 1.093, ColorGroup.KGreen, Availability.EMEA, 11, false, 0, 0, 0, 0, 0, ""));
            // 5XN19 Definition
            UpdateIngredient("5XN19", new IngredientInfo(IngredientType.Colorant, 1.789, ColorGroup.KViolet, Availability.EMEA, 12, false, 0, 0, 0, 0, 0, ""));
            // 5XN20 Definition
            UpdateIngredient("5XN20", new IngredientInfo(IngredientType.Colorant, 1.254, ColorGroup.KViolet, Availability.EMEA, 13, false, 0, 0, 0, 0, 0, ""));
            // 5XN21 Definition
            UpdateIngredient("5XN21", new IngredientInfo(IngredientType.Colorant, 1.98, ColorGroup.KViolet, Availability.EMEA, 14, false, 0, 0, 0, 0, 0, ""));
            // 5XN09 Definition
            UpdateIngredient("5XN09", new IngredientInfo(IngredientType.Colorant, 1.198, ColorGroup.KYellow, Availability.EMEA, 16, false, 0, 0, 0, 0, 0, ""));
            // 5XN10 Definition
            UpdateIngredient("5XN10", new IngredientInfo(IngredientType.Colorant, 1.154, ColorGroup.KOrange, Availability.EMEA, 17, false, 0, 0, 0, 0, 0, ""));
            // 5XN46 Definition
            UpdateIngredient("5XN46", new IngredientInfo(IngredientType.Colorant, 1.076, ColorGroup.KWhite, Availability.EMEA, 18, false, 0, 0, 0, 0, 0, ""));
            // BASE03 Definition
            UpdateIngredient("BASE03", new IngredientInfo(IngredientType.Base, 1.147, ColorGroup.KBase, Availability.EMEA, 19, false, 0, 0, 0, 0, 0, ""));
            // BASE06 Definition
            UpdateIngredient("BASE06", new IngredientInfo(IngredientType.Colorant, 1.195, ColorGroup.KMagenta, Availability.EMEA, 20, false, 0, 0, 0, 0, 0, ""));
            // BASE09 Definition
            UpdateIngredient("BASE09", new IngredientInfo(IngredientType.Colorant, 1.285, ColorGroup.KMagenta, Availability.EMEA, 21, false, 0, 0, 0, 0, 0, ""));

            #endregion

            #endregion
        }

        /// <summary>
        /// Defines three subsets, each using the WhiteKM model with 5XN10 as the first trailing
        /// key. BASE03 and BASE06 list all twelve 5XN toners plus their own base key; BASE09 lists
        /// eleven and leaves out 5XN18. The name BASE09 is the one
        /// AeroFineSG60762FormulationSettings probes and the family settings return as
        /// DefaultSubsetKM.
        /// </summary>
        protected override void InitializeSubsets()
        {
            // Here the second trailing key is 5XN18, one of the listed toners, while the other two
            // subsets name their own base key there.
            this.DefineSubset("BASE03", new[] { "5XN18", "5XN11", "5XN14", "5XN15", "5XN16", "5XN17", "5XN19", "5XN20", "5XN21", "5XN09", "5XN10", "5XN46", "BASE03" }, PhysicalModel.WhiteKM, "5XN10", "5XN18");
            this.DefineSubset("BASE06", new[] { "5XN18", "5XN11", "5XN14", "5XN15", "5XN16", "5XN17", "5XN19", "5XN20", "5XN21", "5XN09", "5XN10", "5XN46", "BASE06" }, PhysicalModel.WhiteKM, "5XN10", "BASE06");
            this.DefineSubset("BASE09", new[] { "5XN11", "5XN14", "5XN15", "5XN16", "5XN17", "5XN19", "5XN20", "5XN21", "5XN09", "5XN10", "5XN46", "BASE09" }, PhysicalModel.WhiteKM, "5XN10", "BASE09");
        }

        #endregion

        internal static class Toners
        {
            internal const string _5XN09 = "5XN09";
            internal const string _5XN10 = "5XN10";
            internal const string _5XN11 = "5XN11";
            internal const string _5XN14 = "5XN14";
            internal const string _5XN15 = "5XN15";
            internal const string _5XN16 = "5XN16";
            internal const string _5XN17 = "5XN17";
            internal const string _5XN18 = "5XN18";
            internal const string _5XN19 = "5XN19";
            internal const string _5XN20 = "5XN20";
            internal const string _5XN21 = "5XN21";
            internal const string _5XN46 = "5XN46";
            internal const string _BASE03 = "BASE03";
            internal const string _BASE06 = "BASE06";
            internal const string _BASE09 = "BASE09";
        }
    }
}

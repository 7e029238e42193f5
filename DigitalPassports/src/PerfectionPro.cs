/*
 * Defines a color product numbered 183 with its toner and binder ingredients, the formulation
 * settings it serves, and the family factory numbered 1183 that holds it. The factory's static
 * constructor builds the single PerfectionPro instance. That constructor registers
 * PerfectionProFormulationSettings as the product's IFormulationSettings service, and the two
 * Initialize overrides supply its ingredient and conversion tables. The nested Toners constants
 * are the shared keys that tie the ingredient table, the conversion table and the settings'
 * BinderIngredient together. Extension methods register the family factory with a profile agent
 * under 1183 and look up the factory and product by those same numbers.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Agents;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Engines;
using JALRILIX.Common;
using System.Runtime.InteropServices;

namespace JALRILIX.Products
{
    /// <summary>
    /// Kept out of COM exposure, as are the other public types here.
    /// </summary>
    [ComVisible(false)]
    public sealed class PerfectionPro : ZENBEZAProduct
    {
        #region Ingredient availability

        /// <summary>
        /// Internal so that only code in this assembly, in practice the family factory's static
        /// constructor, creates the instance. The 183 passed to the base must stay equal to the
        /// number GetPerfectionPro asks the factory for.
        /// </summary>
        internal PerfectionPro()
            : base(183, "Perfection Pro", "PPS")
        {
            // Any request for IFormulationSettings on this product is answered with the settings
            // class defined below, so its binder and subset rules apply to this product.
            RegisterServiceByType<IFormulationSettings, PerfectionProFormulationSettings>();
        }

        /// <summary>
        /// Constant override with no dependence on instance state.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            get
            {
                return true;
            }
        }

        public override DateTime IntroductionDate
        {
            get
            {
                return new DateTime(2016, 5, 13);
            }
        }

        /// <summary>
        /// Name keys for every ingredient; each trailing number is the same value passed as the id
        /// argument in InitializeIngredients. Nested inside the product so
        /// PerfectionProFormulationSettings can reach the binder key.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// The only key registered with IngredientType.Binder; BinderIngredient in the settings
            /// returns this constant.
            /// </summary>
            internal const string _P_PROBINDER = "P.PRO BINDER"; //1501
            internal const string _SC610 = "SC610"; //1474
            internal const string _SC611 = "SC611"; //1475
            internal const string _SC615 = "SC615"; //1476
            internal const string _SC616 = "SC616"; //1477
            internal const string _SC617 = "SC617"; //1478
            internal const string _SC620 = "SC620"; //1479
            internal const string _SC622 = "SC622"; //1480
            internal const string _SC623 = "SC623"; //1481
            internal const string _SC624 = "SC624"; //1482
            internal const string _SC625 = "SC625"; //1483
            internal const string _SC627 = "SC627"; //1484
            internal const string _SC628 = "SC628"; //1485
            internal const string _SC632 = "SC632"; //1486
            internal const string _SC640 = "SC640"; //1487
            internal const string _SC641 = "SC641"; //1488
            internal const string _SC642 = "SC642"; //1489
            internal const string _SC645 = "SC645"; //1490
            internal const string _SC646 = "SC646"; //1491
            internal const string _SC648 = "SC648"; //1492
            internal const string _SC649 = "SC649"; //1493
            internal const string _SC651 = "SC651"; //1494
            internal const string _SC653 = "SC653"; //1495
            internal const string _SC662 = "SC662"; //1496
            internal const string _SC663 = "SC663"; //1497
            internal const string _SC664 = "SC664"; //1498
            internal const string _SC671 = "SC671"; //1499
            internal const string _SC673 = "SC673"; //1500
        }

        /// <summary>
        /// Registers 27 toners and one binder, each under its Toners key, and keys and ids must
        /// line up with the constants above. Some toners use ColorGroup.Undefined rather than a
        /// named group, so code that filters by group will not find them under blue or green.
        /// </summary>
        protected override void InitializeIngredients()
        {
            AddIngredient(Toners._SC610, new IngredientInfo(IngredientType.Toner, 1.797, ColorGroup.White, Availability.Regular, 1474, false, 0, 0, 0, 0, 1, "High strength white"));
            AddIngredient(Toners._SC611, new IngredientInfo(IngredientType.Toner, 1.25, ColorGroup.White, Availability.Regular, 1475, false, 0, 0, 0, 0, 1, "white"));
            AddIngredient(Toners._SC615, new IngredientInfo(IngredientType.Toner, 1.036, ColorGroup.Black, Availability.Regular, 1476, false, 0, 0, 0, 0, 1, "Deep black"));
            AddIngredient(Toners._SC616, new IngredientInfo(IngredientType.Toner, 1.03, ColorGroup.Black, Availability.Regular, 1477, false, 0, 0, 0, 0, 1, "Mixing black"));
            AddIngredient(Toners._SC617, new IngredientInfo(IngredientType.Toner, 1.011, ColorGroup.Black, Availability.Regular, 1478, false, 0, 0, 0, 0, 1, "Mixing black transparent"));
            AddIngredient(Toners._SC620, new IngredientInfo(IngredientType.Toner, 1.081, ColorGroup.Red, Availability.Regular, 1479, false, 0, 0, 0, 0, 1, "Brown red oxide transparent"));
            AddIngredient(Toners._SC622, new IngredientInfo(IngredientType.Toner, 1.056, ColorGroup.Red, Availability.Regular, 1480, false, 0, 0, 0, 0, 1.35, "Brilliant red orange"));
            AddIngredient(Toners._SC623, new IngredientInfo(IngredientType.Toner, 1.289, ColorGroup.Red, Availability.Regular, 1481, false, 0, 0, 0, 0, 1, "Red oxide"));
            AddIngredient(Toners._SC624, new IngredientInfo(IngredientType.Toner, 1.048, ColorGroup.Red, Availability.Regular, 1482, false, 0, 0, 0, 0, 1, "Red oxide transparent"));
            AddIngredient(Toners._SC625, new IngredientInfo(IngredientType.Toner, 1.076, ColorGroup.Red, Availability.Regular, 1483, false, 0, 0, 0, 0, 1.35, "Brilliant red"));
            AddIngredient(Toners._SC627, new IngredientInfo(IngredientType.Toner, 1.072, ColorGroup.Red, Availability.Regular, 1484, false, 0, 0, 0, 0, 1.35, "red maroon transparent"));
            AddIngredient(Toners._SC628, new IngredientInfo(IngredientType.Toner, 1.055, ColorGroup.Magenta, Availability.Regular, 1485, false, 0, 0, 0, 0, 1.35, "Violet red transparent"));
            AddIngredient(Toners._SC632, new IngredientInfo(IngredientType.Toner, 1.112, ColorGroup.Red, Availability.Regular, 1486, false, 0, 0, 0, 0, 1.35, "Dark orange"));
            AddIngredient(Toners._SC640, new IngredientInfo(IngredientType.Toner, 1.045, ColorGroup.Yellow, Availability.Regular, 1487, false, 0, 0, 0, 0, 1, "Bright yellow oxide transparent"));
            AddIngredient(Toners._SC641, new IngredientInfo(IngredientType.Toner, 1.158, ColorGroup.Yellow, Availability.Regular, 1488, false, 0, 0, 0, 0, 1.35, "Orange yellow"));
            AddIngredient(Toners._SC642, new IngredientInfo(IngredientType.Toner, 1.255, ColorGroup.Yellow, Availability.Regular, 1489, false, 0, 0, 0, 0, 1, "bright yellow oxide"));
            AddIngredient(Toners._SC645, new IngredientInfo(IngredientType.Toner, 1.058, ColorGroup.Yellow, Availability.Regular, 1490, false, 0, 0, 0, 0, 1, "Bright yellow transparent"));
            AddIngredient(Toners._SC646, new IngredientInfo(IngredientType.Toner, 1.079, ColorGroup.Yellow, Availability.Regular, 1491, false, 0, 0, 0, 0, 1, "Dark yellow oxide transparent"));
            AddIngredient(Toners._SC648, new IngredientInfo(IngredientType.Toner, 1.123, ColorGroup.Yellow, Availability.Regular, 1492, false, 0, 0, 0, 0, 1.35, "light yellow"));
            AddIngredient(Toners._SC649, new IngredientInfo(IngredientType.Toner, 1.454, ColorGroup.Yellow, Availability.Regular, 1493, false, 0, 0, 0, 0, 1.35, "Bright yellow"));
            AddIngredient(Toners._SC651, new IngredientInfo(IngredientType.Toner, 1.079, ColorGroup.Undefined, Availability.Regular, 1494, false, 0, 0, 0, 0, 1, "Green transparent"));     
            AddIngredient(Toners._SC653, new IngredientInfo(IngredientType.Toner, 1.057, ColorGroup.Undefined, Availability.Regular, 1495, false, 0, 0, 0, 0, 1, "Dark green transparent"));
            AddIngredient(Toners._SC662, new IngredientInfo(IngredientType.Toner, 1.055, ColorGroup.Undefined, Availability.Regular, 1496, false, 0, 0, 0, 0, 1, "Bright blue transparent"));     
            AddIngredient(Toners._SC663, new IngredientInfo(IngredientType.Toner, 1.056, ColorGroup.Blue, Availability.Regular, 1497, false, 0, 0, 0, 0, 1, "Blue"));       
            AddIngredient(Toners._SC664, new IngredientInfo(IngredientType.Toner, 1.056, ColorGroup.Undefined, Availability.Regular, 1498, false, 0, 0, 0, 0, 1, "Blue transparent"));    
            AddIngredient(Toners._SC671, new IngredientInfo(IngredientType.Toner, 1.027, ColorGroup.Magenta, Availability.Regular, 1499, false, 0, 0, 0, 0, 1, "Violet blue transparent"));     
            AddIngredient(Toners._SC673, new IngredientInfo(IngredientType.Toner, 1.053, ColorGroup.Magenta, Availability.Regular, 1500, false, 0, 0, 0, 0, 1.35, "Bright maroon transparent"));

            // Registered after the toners and with ColorGroup.Vehicle rather than a color group,
            // which is what separates it from the toner entries above.
            AddIngredient(Toners._P_PROBINDER, new IngredientInfo(IngredientType.Binder, 1.053, ColorGroup.Vehicle, Availability.Regular, 1501, false, 0, 0, 0, 0, 1, "Binder"));

        }

        #endregion

        #region Converion factors
        /// <summary>
        /// Gives each of the 28 ingredients an identity factor of 1, so every quantity stays as
        /// entered. A new ingredient key needs its own entry here as well as in
        /// InitializeIngredients.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Binder and Toners are not adjusted up or down.
            if (new bool[] {
                AddConversionFactor(Toners._P_PROBINDER, Toners._P_PROBINDER, 1, true),
                AddConversionFactor(Toners._SC610, Toners._SC610, 1, true),
                AddConversionFactor(Toners._SC611, Toners._SC611, 1, true),
                AddConversionFactor(Toners._SC615, Toners._SC615, 1, true),
                AddConversionFactor(Toners._SC616, Toners._SC616, 1, true),
                AddConversionFactor(Toners._SC617, Toners._SC617, 1, true),
                AddConversionFactor(Toners._SC620, Toners._SC620, 1, true),
                AddConversionFactor(Toners._SC622, Toners._SC622, 1, true),
                AddConversionFactor(Toners._SC623, Toners._SC623, 1, true),
                AddConversionFactor(Toners._SC624, Toners._SC624, 1, true),
                AddConversionFactor(Toners._SC625, Toners._SC625, 1, true),
                AddConversionFactor(Toners._SC627, Toners._SC627, 1, true),
                AddConversionFactor(Toners._SC628, Toners._SC628, 1, true),
                AddConversionFactor(Toners._SC632, Toners._SC632, 1, true),
                AddConversionFactor(Toners._SC640, Toners._SC640, 1, true),
                AddConversionFactor(Toners._SC641, Toners._SC641, 1, true),
                AddConversionFactor(Toners._SC642, Toners._SC642, 1, true),
                AddConversionFactor(Toners._SC645, Toners._SC645, 1, true),
                AddConversionFactor(Toners._SC646, Toners._SC646, 1, true),
                AddConversionFactor(Toners._SC648, Toners._SC648, 1, true),
                AddConversionFactor(Toners._SC649, Toners._SC649, 1, true),
                AddConversionFactor(Toners._SC651, Toners._SC651, 1, true),
                AddConversionFactor(Toners._SC653, Toners._SC653, 1, true),
                AddConversionFactor(Toners._SC662, Toners._SC662, 1, true),
                AddConversionFactor(Toners._SC663, Toners._SC663, 1, true),
                AddConversionFactor(Toners._SC664, Toners._SC664, 1, true),
                AddConversionFactor(Toners._SC671, Toners._SC671, 1, true),
                AddConversionFactor(Toners._SC673, Toners._SC673, 1, true),
            }
            .Contains(false))
            {
                // The bool array initializer runs every AddConversionFactor call before Contains
                // checks the results, so all entries are attempted first. A single false result,
                // for example from adding the same key twice, then raises this exception.
                throw new Exception("Duplicate conversion factor found.");
            }
        }
        #endregion
    }

    [ComVisible(false)]
    public static class PerfectionProFamilyFactoryExtension
    {
        /// <summary>
        /// Uses as, so the result is null when the factory's product 183 is not a PerfectionPro.
        /// </summary>
        public static PerfectionPro GetPerfectionPro(this PerfectionProFamilyFactory factory)
        {
            return factory.GetDerivedProduct(183) as PerfectionPro;
        }

        /// <summary>
        /// Registers the family under 1183 with CreateFactory as the creation delegate. The number
        /// must match the attribute on PerfectionProFamilyFactory and its Number property.
        /// </summary>
        public static void RegisterPerfectionProFamilyFactory(this ColorProductProfileAgent agent)
        {
            agent.RegisterProductProfileFactory<ProductProfileFactory>(new ColorProductProfileFactoryMetadata(1183, "Perfection Pro Family"), PerfectionProFamilyFactory.CreateFactory);
        }
        /// <summary>
        /// Uses as, so the result is null when the factory registered under 1183 is of another
        /// type.
        /// </summary>
        public static PerfectionProFamilyFactory GetPerfectionProFamilyFactory(this ICPPFactoryAgent agent)
        {
            return agent.GetProfileFactory(1183) as PerfectionProFamilyFactory;
        }
    }

    /// <summary>
    /// Fixed formulation rules for this product: binder handling, filter hiding and binder add or
    /// remove are all off, there is no cap on binder concentration, and the KM default subset is
    /// picked when Context is set.
    /// </summary>
    internal sealed class PerfectionProFormulationSettings : PerfectionProFamilyFormulationSettings
    {
        /// <summary>
        /// Candidate name for the KM default subset, used only if the product assigned as Context
        /// has a subset by this name.
        /// </summary>
        private string guess_defaultSubsetKM = "PPS SOLID STD";
        private object context;
        public override object Context
        {
            get { return this.context; }
            // Setting the context stores it first, then checks for the candidate subset. Example:
            // if value is an ICPPProduct whose GetSubset("PPS SOLID STD") returns non-null,
            // DefaultSubsetKM becomes that name. If value is null, is not an ICPPProduct, or lacks
            // the subset, defaultSubsetKM keeps whatever it held before, which is null until a
            // successful assignment.
            set
            {
                this.context = value;
                ICPPProduct product;
                // The as-cast and the null check come before GetSubset, so GetSubset is never
                // called on a null product.
                if (((product = value as ICPPProduct) != null) && (product.GetSubset(guess_defaultSubsetKM) != null))
                {
                    this.defaultSubsetKM = guess_defaultSubsetKM;
                }
            }
        }

        public override bool EffectBinderhandling
        {
            get
            {
                return false;
            }
        }

        public override bool FilterHiding
        {
            get
            {
                return false;
            }
        }

        public override bool AddBinder
        {
            get
            {
                return false;
            }
        }

        public override bool RemoveBinder
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Returns an empty nullable, meaning no maximum binder concentration is set.
        /// </summary>
        public override double? MaxBinderConcentration
        {
            get
            {
                return new double?();
            }
        }

        /// <summary>
        /// Written only by the Context setter.
        /// </summary>
        private string defaultSubsetKM;
        public override string DefaultSubsetKM
        {
            get
            {
                return this.defaultSubsetKM;
            }
        }

        private string defaultSubsetSSM;
        public override string DefaultSubsetSSM
        {
            get
            {
                return this.defaultSubsetSSM;
            }
        }

        /// <summary>
        /// Ties the settings to the binder ingredient registered by the product.
        /// </summary>
        public override string BinderIngredient
        {
            get
            {
                return PerfectionPro.Toners._P_PROBINDER;
            }
        }
    }

    /// <summary>
    /// The attribute's 1183 and name repeat the values used in Number, Name and
    /// RegisterPerfectionProFamilyFactory, and all four must agree.
    /// </summary>
    [ComVisible(false)]
    [ColorProductProfileFactoryInfo(1183, "Perfection Pro Family")]
    public sealed class PerfectionProFamilyFactory : ProductProfileFactory
    {
        /// <summary>
        /// Static, so every factory instance shares one family object.
        /// </summary>
        private static ProductFamily family;
        /// <summary>
        /// Holds the one PerfectionPro built in the static constructor. Every factory instance
        /// refers to that same product object.
        /// </summary>
        private static IList<ZENBEZAProduct> derived;

        /// <summary>
        /// Runs once per app domain, before the first factory is built, so family and derived are
        /// ready when the instance constructor passes them to the base.
        /// </summary>
        static PerfectionProFamilyFactory()
        {
            family = new PerfectionProFamily();
            derived = new ZENBEZAProduct[] { new PerfectionPro() };
        }

        /// <summary>
        /// ToArray hands the base a new array each time, while the PerfectionPro inside it is the
        /// shared instance.
        /// </summary>
        public PerfectionProFamilyFactory()
            : base(family, derived.ToArray())
        { }

        /// <summary>
        /// Declared new to hide the base class's static CreateFactory. It is the delegate
        /// RegisterPerfectionProFamilyFactory passes to the agent, which uses it to build instances
        /// on demand.
        /// </summary>
        public static new ProductProfileFactory CreateFactory()
        {
            return new PerfectionProFamilyFactory();
        }

        protected override string Name
        {
            get
            {
                return "Perfection Pro Family";
            }
        }

        protected override int Number
        {
            get
            {
                return 1183;
            }
        }

        /// <summary>
        /// Combines Name and Number. Example: "Perfection Pro Family (1183)".
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} ({1})", this.Name, this.Number);
        }
    }
}

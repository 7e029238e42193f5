/*
 * Defines two derived products and the factory that publishes them together with their product
 * family. Each product registers its own formulation settings class as the IFormulationSettings
 * service, adds a fixed toner list keyed by constants from its nested Toners class, and then adds
 * one factor per toner that maps it to itself. Each settings class takes a context object and, if
 * that object is an ICPPProduct holding a subset named "KM All", adopts that name as its default
 * KM subset. The factory builds the family and the three derived products once in its static
 * constructor and hands them to the ProductProfileFactory base on every construction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALRILIX.Common;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using SELROTEC.DDC.Fractal;
using SELROTEC.DDC.Fractal.Interfaces;

namespace JALRILIX.Products
{
    /// <summary>
    /// ComVisible(false) hides this public type from COM even when the assembly as a whole is
    /// COM-visible.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class POLYDURE : ZENBEZAProduct
    {
        /// <summary>
        /// POLYDURE Constructor
        /// </summary>
        internal POLYDURE()
            : base(485, "POLYDURE", "POLY")
        {
            // Binds IFormulationSettings to POLYDUREFormulationSettings for this product, so a
            // settings lookup on POLYDURE yields that class rather than another product's
            // settings.
            this.RegisterServiceByType<IFormulationSettings, POLYDUREFormulationSettings>();
        }
       
        /// <summary>
        /// Returns false for every instance; CERAM_A_STAR overrides this property the same way.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            get
            {
                return false;
            }

        }

        /// <summary>
        /// Builds a new DateTime on each read from constant arguments, so every call returns the
        /// same calendar date with no time part.
        /// </summary>
        public override DateTime IntroductionDate
        {
            get { return new System.DateTime(2020, 09, 19); }
        }


        /// <summary>
        /// Registers 19 toners, one per constant in the nested Toners class.
        /// InitializeConversionFactors uses the same 19 keys, so a toner added or removed here must
        /// be added or removed there and in Toners too.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Rows share one layout. Apart from the colour group and the name, the integer rises
            // by one per row from 33808 to 33826, and the other numbers stay the same except in
            // the last row.
            AddIngredient(Toners._5U044, new IngredientInfo(IngredientType.Toner, 1.0, ColorGroup.Blue, Availability.Available, 33808, false, 0.0, 0u, 0.0, 0.0, 1.0, "Phthalo Blue Flush"));
            AddIngredient(Toners._5U714, new IngredientInfo(IngredientType.Toner, 1.0, ColorGroup.Green, Availability.Available, 33809, false, 0.0, 0u, 0.0, 0.0, 1.0, "Phthalo Green Flush"));
            AddIngredient(Toners._5U972, new IngredientInfo(IngredientType.Toner, 1.0, ColorGroup.Violet, Availability.Available, 33810, false, 0.0, 0u, 0.0, 0.0, 1.0, "Cinquasia Violet"));
            AddIngredient(Toners._5UF45, new IngredientInfo(IngredientType.Toner, 1.0, ColorGroup.Red, Availability.Available, 33811, false, 0.0, 0u, 0.0, 0.0, 1.0, "Bayferrox 180NM"));
            AddIngredient(Toners._5UF75, new IngredientInfo(IngredientType.Toner, 1.0, ColorGroup.Red, Availability.Available, 33812, false, 0.0, 0u, 0.0, 0.0, 1.0, "CINQUASIA RED L4100"));
            AddIngredient(Toners._5UF76, new IngredientInfo(IngredientType.Toner, 1.0, ColorGroup.Black, Availability.Available, 33813, false, 0.0, 0u, 0.0, 0.0, 1.0, "Black Paliogen L0086"));
            AddIngredient(Toners._5XJ04, new IngredientInfo(IngredientType.Toner, 1.0, ColorGroup.Black, Availability.Available, 33814, false, 0.0, 0u, 0.0, 0.0, 1.0, "Special Black 100"));
            AddIngredient(Toners._5XR85, new IngredientInfo(IngredientType.Toner, 1.0, ColorGroup.Red, Availability.Available, 33815, false, 0.0, 0u, 0.0, 0.0, 1.0, "Bayferrox 110M"));
            AddIngredient(Toners._5XT06, new IngredientInfo(IngredientType.Toner, 1.0, ColorGroup.Black, Availability.Available, 33816, false, 0.0, 0u, 0.0, 0.0, 1.0, "Black 10C909Z FeCr"));
            AddIngredient(Toners._5XT07, new IngredientInfo(IngredientType.Toner, 1.0, ColorGroup.Black, Availability.Available, 33817, false, 0.0, 0u, 0.0, 0.0, 1.0, "Blaxk J-1088"));
            AddIngredient(Toners._5XT09, new IngredientInfo(IngredientType.Toner, 1.0, ColorGroup.Yellow, Availability.Available, 33818, false, 0.0, 0u, 0.0, 0.0, 1.0, "Yellow 195 NiSbTi"));
            AddIngredient(Toners._5XT10, new IngredientInfo(IngredientType.Toner, 1.0, ColorGroup.Green, Availability.Available, 33819, false, 0.0, 0u, 0.0, 0.0, 1.0, "Green 30C659"));
            AddIngredient(Toners._5XT24, new IngredientInfo(IngredientType.Toner, 1.0, ColorGroup.Yellow, Availability.Available, 33820, false, 0.0, 0u, 0.0, 0.0, 1.0, "Brown #156 FeTi"));
            AddIngredient(Toners._CI23B63899, new IngredientInfo(IngredientType.Toner, 1.0, ColorGroup.Black, Availability.Available, 33821, false, 0.0, 0u, 0.0, 0.0, 1.0, "Black 30C965"));
            AddIngredient(Toners._CI23G62477, new IngredientInfo(IngredientType.Toner, 1.0, ColorGroup.Green, Availability.Available, 33822, false, 0.0, 0u, 0.0, 0.0, 1.0, "Green GA76M"));
            AddIngredient(Toners._CI23W63897, new IngredientInfo(IngredientType.Toner, 1.0, ColorGroup.White, Availability.Available, 33823, false, 0.0, 0u, 0.0, 0.0, 1.0, "Tiona 696 in HV4187"));
            AddIngredient(Toners._CI23W63905, new IngredientInfo(IngredientType.Toner, 1.0, ColorGroup.White, Availability.Available, 33824, false, 0.0, 0u, 0.0, 0.0, 1.0, "TIONA 696 in HV4194"));
            AddIngredient(Toners._CI23W63912, new IngredientInfo(IngredientType.Toner, 1.0, ColorGroup.White, Availability.Available, 33825, false, 0.0, 0u, 0.0, 0.0, 1.0, "TIONA 636 in HV4160"));
            // Only this row departs from the common values, with 1.2 and 5.0 where the other rows
            // have 1.0 and 1.0.
            AddIngredient(Toners._CI23Y63906, new IngredientInfo(IngredientType.Toner, 1.2, ColorGroup.Yellow, Availability.Available, 33826, false, 0.0, 0u, 0.0, 0.0, 5.0, "Yellow 10C236"));
        }

        /// <summary>
        /// Adds one factor per toner, and in every entry source and target are the same key, the
        /// factor is 1.0 and the flag is true.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // The array initializer evaluates every AddConversionFactor call before any result is
            // checked, so all factors are attempted even if an earlier one returns false.
            bool[] added = new[]
            {
                AddConversionFactor(Toners._5U044, Toners._5U044, 1.0, true),
                AddConversionFactor(Toners._5U714, Toners._5U714, 1.0, true),
                AddConversionFactor(Toners._5U972, Toners._5U972, 1.0, true),
                AddConversionFactor(Toners._5UF45, Toners._5UF45, 1.0, true),
                AddConversionFactor(Toners._5UF75, Toners._5UF75, 1.0, true),
                AddConversionFactor(Toners._5UF76, Toners._5UF76, 1.0, true),
                AddConversionFactor(Toners._5XJ04, Toners._5XJ04, 1.0, true),
                AddConversionFactor(Toners._5XR85, Toners._5XR85, 1.0, true),
                AddConversionFactor(Toners._5XT06, Toners._5XT06, 1.0, true),
                AddConversionFactor(Toners._5XT07, Toners._5XT07, 1.0, true),
                AddConversionFactor(Toners._5XT09, Toners._5XT09, 1.0, true),
                AddConversionFactor(Toners._5XT10, Toners._5XT10, 1.0, true),
                AddConversionFactor(Toners._5XT24, Toners._5XT24, 1.0, true),
                AddConversionFactor(Toners._CI23B63899, Toners._CI23B63899, 1.0, true),
                AddConversionFactor(Toners._CI23G62477, Toners._CI23G62477, 1.0, true),
                AddConversionFactor(Toners._CI23W63897, Toners._CI23W63897, 1.0, true),
                AddConversionFactor(Toners._CI23W63905, Toners._CI23W63905, 1.0, true),
                AddConversionFactor(Toners._CI23W63912, Toners._CI23W63912, 1.0, true),
                AddConversionFactor(Toners._CI23Y63906, Toners._CI23Y63906, 1.0, true),
            };

            // LINQ Contains scans the results. A single false, which the message treats as a
            // duplicate, aborts initialization with a plain Exception after all calls have already
            // run.
            if (added.Contains(false))
            {
                throw new Exception("Duplicate conversion factor found.");
            }
        }

        /// <summary>
        /// Compile-time constants used as ingredient and factor keys. CERAM_A_STAR has its own
        /// nested Toners class, so the unqualified name Toners resolves to the enclosing product's
        /// class in each product.
        /// </summary>
        internal static class Toners
        {
            internal const string _5U044 = "5U044";
            internal const string _5U714 = "5U714";
            internal const string _5U972 = "5U972";
            internal const string _5UF45 = "5UF45";
            internal const string _5UF75 = "5UF75";
            internal const string _5UF76 = "5UF76";
            internal const string _5XJ04 = "5XJ04";
            internal const string _5XR85 = "5XR85";
            internal const string _5XT06 = "5XT06";
            internal const string _5XT07 = "5XT07";
            internal const string _5XT09 = "5XT09";
            internal const string _5XT10 = "5XT10";
            internal const string _5XT24 = "5XT24";
            internal const string _CI23B63899 = "CI23B63899";
            internal const string _CI23G62477 = "CI23G62477";
            internal const string _CI23W63897 = "CI23W63897";
            internal const string _CI23W63905 = "CI23W63905";
            internal const string _CI23W63912 = "CI23W63912";
            internal const string _CI23Y63906 = "CI23Y63906";
        }

    }

    /// <summary>
    /// Formulation settings for POLYDURE. Binder handling, filter hiding, and binder adding and
    /// removing are all reported as off, and the only mutable state is the context and the KM
    /// subset name derived from it.
    /// </summary>
    internal sealed class POLYDUREFormulationSettings : JeffersonPFFormulationSettings
    {
        /// <summary>
        /// Backing store for Context, kept exactly as assigned, including null.
        /// </summary>
        private object context;
        /// <summary>
        /// Stays null until Context is set to an ICPPProduct that has the "KM All" subset.
        /// </summary>
        private string defaultSubsetKM;
        private string defaultSubsetSSM;

        /// <summary>
        /// Candidate subset name. It becomes the default only after the context confirms that the
        /// subset exists.
        /// </summary>
        private string guess_defaultSubsetKM = "KM All";

        /// <summary>
        /// Setting the context is the only way DefaultSubsetKM gets a value, so callers must assign
        /// Context before reading DefaultSubsetKM.
        /// </summary>
        public override object Context
        {
            get
            {
                return this.context;
            }
            set
            {
                // The raw value is stored first, so Context returns whatever was assigned even
                // when it is not an ICPPProduct.
                this.context = value;
                // The as cast yields null both for a null value and for any object that is not an
                // ICPPProduct, and both cases skip the subset check.
                ICPPProduct icppproduct = value as ICPPProduct;
                // The KM default is only ever set, never cleared. For example, a context that has
                // "KM All" followed by a null context leaves DefaultSubsetKM at "KM All".
                if (icppproduct != null && icppproduct.GetSubset(guess_defaultSubsetKM) != null)
                {
                    this.defaultSubsetKM = guess_defaultSubsetKM;
                }
            }
        }

        /// <summary>
        /// Constant false, identical in CERAM_A_STARFormulationSettings.
        /// </summary>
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
        /// Returns a nullable holding 1.0 rather than null.
        /// </summary>
        public override double? MaxBinderConcentration
        {
            get
            {
                return (double?)1;
            }
        }

        /// <summary>
        /// Exposes the field set by the Context setter, either null or "KM All".
        /// </summary>
        public override string DefaultSubsetKM
        {
            get
            {
                return this.defaultSubsetKM;
            }
        }

        public override string DefaultSubsetSSM
        {
            get
            {
                return this.defaultSubsetSSM;
            }
        }

        public override string BinderIngredient
        {
            get
            {
                return "";
            }
        }
    }


    /// <summary>
    /// Second product, with number 484, built the same way as POLYDURE but with its own toner set
    /// and its own settings class.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class CERAM_A_STAR : ZENBEZAProduct
    {
        /// <summary>
        /// Internal constructor, so instances come from inside this assembly, as the factory's
        /// static constructor does.
        /// </summary>
        internal CERAM_A_STAR()
            : base(484, "CERAM-A-STAR", "CERAM")
        {
            // Binds IFormulationSettings to CERAM_A_STARFormulationSettings for this product.
            RegisterServiceByType<IFormulationSettings, CERAM_A_STARFormulationSettings>();
        }


        public override bool IsPrimaryDerived { get { return false; } }

        /// <summary>
        /// Same construction and date as POLYDURE.IntroductionDate.
        /// </summary>
        public override DateTime IntroductionDate
        {
            get{
                return new System.DateTime(2020, 09, 19);
            }
        }


        /// <summary>
        /// Registers 18 toners, matching the 18 constants in this product's Toners class and the 18
        /// factors below. This list adds 5XT08, two blue toners and CI23Y00403, and leaves out
        /// several of the POLYDURE toners.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // The integer rises by one per row from 33791 to 33807, except the last row, which
            // uses 43004.
            AddIngredient(Toners._5U044, new IngredientInfo(IngredientType.Toner, 1.0, ColorGroup.Blue, Availability.Available, 33791, false, 0.0, 0u, 0.0, 0.0, 1.0, "Phthalo Blue Flush"));
            AddIngredient(Toners._5U714, new IngredientInfo(IngredientType.Toner, 1.0, ColorGroup.Green, Availability.Available, 33792, false, 0.0, 0u, 0.0, 0.0, 1.0, "Phthalo Green Flush"));
            AddIngredient(Toners._5UF45, new IngredientInfo(IngredientType.Toner, 1.0, ColorGroup.Red, Availability.Available, 33793, false, 0.0, 0u, 0.0, 0.0, 1.0, "Bayferrox 180NM"));
            AddIngredient(Toners._5UF75, new IngredientInfo(IngredientType.Toner, 1.0, ColorGroup.Red, Availability.Available, 33794, false, 0.0, 0u, 0.0, 0.0, 1.0, "CINQUASIA RED L4100"));
            AddIngredient(Toners._5UF76, new IngredientInfo(IngredientType.Toner, 1.0, ColorGroup.Black, Availability.Available, 33795, false, 0.0, 0u, 0.0, 0.0, 1.0, "Black Paliogen L0086"));
            AddIngredient(Toners._5XR85, new IngredientInfo(IngredientType.Toner, 1.0, ColorGroup.Red, Availability.Available, 33796, false, 0.0, 0u, 0.0, 0.0, 1.0, "Bayferrox 110M"));
            AddIngredient(Toners._5XT06, new IngredientInfo(IngredientType.Toner, 1.0, ColorGroup.Black, Availability.Available, 33797, false, 0.0, 0u, 0.0, 0.0, 1.0, "Black 10C909Z FeCr"));
            AddIngredient(Toners._5XT08, new IngredientInfo(IngredientType.Toner, 1.0, ColorGroup.Green, Availability.Available, 33798, false, 0.0, 0u, 0.0, 0.0, 1.0, "Green #179"));
            AddIngredient(Toners._5XT09, new IngredientInfo(IngredientType.Toner, 1.0, ColorGroup.Yellow, Availability.Available, 33799, false, 0.0, 0u, 0.0, 0.0, 1.0, "Yellow 195 NiSbTi"));
            AddIngredient(Toners._5XT10, new IngredientInfo(IngredientType.Toner, 1.0, ColorGroup.Green, Availability.Available, 33800, false, 0.0, 0u, 0.0, 0.0, 1.0, "Green 30C659"));
            AddIngredient(Toners._5XT24, new IngredientInfo(IngredientType.Toner, 1.0, ColorGroup.Yellow, Availability.Available, 33801, false, 0.0, 0u, 0.0, 0.0, 1.0, "Brown #156 FeTi"));
            AddIngredient(Toners._CI23B63899, new IngredientInfo(IngredientType.Toner, 1.0, ColorGroup.Black, Availability.Available, 33802, false, 0.0, 0u, 0.0, 0.0, 1.0, "Black 30C965"));
            AddIngredient(Toners._CI23G62477, new IngredientInfo(IngredientType.Toner, 1.0, ColorGroup.Green, Availability.Available, 33803, false, 0.0, 0u, 0.0, 0.0, 1.0, "Green GA76M"));
            // This row carries 5000.0 where most rows have 1.0 in that position.
            AddIngredient(Toners._CI23L63898, new IngredientInfo(IngredientType.Toner, 1.0, ColorGroup.Blue, Availability.Available, 33804, false, 0.0, 0u, 0.0, 0.0, 5000.0, "Blue 30C591"));
            AddIngredient(Toners._CI23L64093, new IngredientInfo(IngredientType.Toner, 1.0, ColorGroup.Blue, Availability.Available, 33805, false, 0.0, 0u, 0.0, 0.0, 1.0, "Blue 30C527"));
            AddIngredient(Toners._CI23W63897, new IngredientInfo(IngredientType.Toner, 1.0, ColorGroup.White, Availability.Available, 33806, false, 0.0, 0u, 0.0, 0.0, 1.0, "Tiona 696 in HV4187"));
            // Uses the same 1.2 and 5.0 values as the matching POLYDURE row.
            AddIngredient(Toners._CI23Y63906, new IngredientInfo(IngredientType.Toner, 1.2, ColorGroup.Yellow, Availability.Available, 33807, false, 0.0, 0u, 0.0, 0.0, 5.0, "Yellow 10C236"));
            // Added last here, but its factor is listed before CI23Y63906 below. That is harmless,
            // because each factor maps a toner only to itself.
            AddIngredient(Toners._CI23Y00403, new IngredientInfo(IngredientType.Toner, 1.0, ColorGroup.Yellow, Availability.Available, 43004, false, 0.0, 0u, 0.0, 0.0, 1.0, "Vanadur Plus 9010"));
        }

        /// <summary>
        /// Identity factors, one per toner, with the same duplicate check as POLYDURE.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // All 18 calls run before the check, exactly as in POLYDURE.
            bool[] added = new[]
            {
                AddConversionFactor(Toners._5U044, Toners._5U044, 1.0, true),
                AddConversionFactor(Toners._5U714, Toners._5U714, 1.0, true),
                AddConversionFactor(Toners._5UF45, Toners._5UF45, 1.0, true),
                AddConversionFactor(Toners._5UF75, Toners._5UF75, 1.0, true),
                AddConversionFactor(Toners._5UF76, Toners._5UF76, 1.0, true),
                AddConversionFactor(Toners._5XR85, Toners._5XR85, 1.0, true),
                AddConversionFactor(Toners._5XT06, Toners._5XT06, 1.0, true),
                AddConversionFactor(Toners._5XT08, Toners._5XT08, 1.0, true),
                AddConversionFactor(Toners._5XT09, Toners._5XT09, 1.0, true),
                AddConversionFactor(Toners._5XT10, Toners._5XT10, 1.0, true),
                AddConversionFactor(Toners._5XT24, Toners._5XT24, 1.0, true),
                AddConversionFactor(Toners._CI23B63899, Toners._CI23B63899, 1.0, true),
                AddConversionFactor(Toners._CI23G62477, Toners._CI23G62477, 1.0, true),
                AddConversionFactor(Toners._CI23L63898, Toners._CI23L63898, 1.0, true),
                AddConversionFactor(Toners._CI23L64093, Toners._CI23L64093, 1.0, true),
                AddConversionFactor(Toners._CI23W63897, Toners._CI23W63897, 1.0, true),
                AddConversionFactor(Toners._CI23Y00403, Toners._CI23Y00403, 1.0, true),
                AddConversionFactor(Toners._CI23Y63906, Toners._CI23Y63906, 1.0, true),
            };

            // Any false result aborts initialization of this product with a plain Exception.
            if (added.Contains(false))
            {
                throw new Exception("Duplicate conversion factor found.");
            }
        }

        /// <summary>
        /// Separate constants from POLYDURE.Toners. Keys that appear in both classes hold the same
        /// strings, but changing one class does not affect the other.
        /// </summary>
        internal static class Toners
        {
            internal const string _5U044 = "5U044";
            internal const string _5U714 = "5U714";
            internal const string _5UF45 = "5UF45";
            internal const string _5UF75 = "5UF75";
            internal const string _5UF76 = "5UF76";
            internal const string _5XR85 = "5XR85";
            internal const string _5XT06 = "5XT06";
            internal const string _5XT08 = "5XT08";
            internal const string _5XT09 = "5XT09";
            internal const string _5XT10 = "5XT10";
            internal const string _5XT24 = "5XT24";
            internal const string _CI23B63899 = "CI23B63899";
            internal const string _CI23G62477 = "CI23G62477";
            internal const string _CI23L63898 = "CI23L63898";
            internal const string _CI23L64093 = "CI23L64093";
            internal const string _CI23W63897 = "CI23W63897";
            internal const string _CI23Y00403 = "CI23Y00403";
            internal const string _CI23Y63906 = "CI23Y63906";
        }
    }

        /// <summary>
        /// Mirrors POLYDUREFormulationSettings member for member with the same values. A change to
        /// one usually needs the same change in the other.
        /// </summary>
        internal sealed class CERAM_A_STARFormulationSettings : JeffersonPFFormulationSettings
    {
        private object context;
        private string defaultSubsetKM;
        private string defaultSubsetSSM;
        /// <summary>
        /// The same candidate subset name as POLYDURE. It is adopted only if the context has such a
        /// subset.
        /// </summary>
        private string guess_defaultSubsetKM = "KM All";

        #region IFormulationSettings Properties
        /// <summary>
        /// As in POLYDURE, the setter stores the value and then may set defaultSubsetKM, but it
        /// never resets it.
        /// </summary>
        public override object Context
        {
            get { return this.context; }
            set
            {
                // Stored before the type check, so Context reads back any object, not only an
                // ICPPProduct.
                this.context = value;
                ICPPProduct colorProduct = value as ICPPProduct;
                if (colorProduct != null && colorProduct.GetSubset(this.guess_defaultSubsetKM) != null)
                {
                    this.defaultSubsetKM = this.guess_defaultSubsetKM;
                }
            }
        }

        public override bool EffectBinderhandling { get { return false; } }

        public override bool FilterHiding { get { return false; } }

        public override bool AddBinder { get { return false; } }

        public override bool RemoveBinder { get { return false; } }

        /// <summary>
        /// The int literal converts implicitly to double?, giving the same 1.0 as POLYDURE's
        /// explicit cast.
        /// </summary>
        public override double? MaxBinderConcentration { get { return 1; } }

        public override string DefaultSubsetKM { get { return this.defaultSubsetKM; } }

        public override string DefaultSubsetSSM { get { return this.defaultSubsetSSM; } }

        public override string BinderIngredient { get { return ""; } }
        #endregion
    }





    /// <summary>
    /// The attribute's number and name match the Number and Name overrides below, so all three must
    /// change together.
    /// </summary>
    [ColorProductProfileFactoryInfo(1486, "Jefferson PF")]
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class JeffersonPFFactory : ProductProfileFactory
    {
                /// <summary>
                /// Created once per application domain by the static constructor and shared by
                /// every factory instance.
                /// </summary>
                private static ProductFamily family;

        /// <summary>
        /// Holds the derived products as ZENBEZAProduct instances. These objects are shared by all
        /// factory instances.
        /// </summary>
        private static IList<ZENBEZAProduct> derived;

        /// <summary>
        /// Runs once, before the first construction of a factory or the first access to a static
        /// member. If a product throws during construction here, the type initializer fails and the
        /// factory cannot be created.
        /// </summary>
        static JeffersonPFFactory()
        {
             

            // JeffersonPF is the family passed to the base constructor alongside the derived
            // products.
            JeffersonPFFactory.family = new JeffersonPF();
            // The order here is the order the base constructor receives them: Jefferson, then
            // POLYDURE, then CERAM_A_STAR.
            JeffersonPFFactory.derived = new ZENBEZAProduct[]
				{
                    
					new Jefferson(),
                    new POLYDURE(),
					new CERAM_A_STAR(),
				};
        }

        /// <summary>
        /// Initializes a new instance of the JeffersonPFFactory class.
        /// </summary>
        public JeffersonPFFactory()
            : base(JeffersonPFFactory.family, JeffersonPFFactory.derived.ToArray())
        {
        }

        /// <summary>
        /// Creates an instance of product factory.
        /// </summary>
        /// <returns>Instance of product factory.</returns>
        public static ProductProfileFactory CreateFactory()
        {
            // Each call builds a new factory. Because of the shared static fields, every factory
            // gets the same family and product objects.
            return new JeffersonPFFactory();
        }

        /// <summary>
        /// Gets the name of the product factory instance.
        /// </summary>
        protected override string Name
        {
            get
            {
                // Matches the name given in the ColorProductProfileFactoryInfo attribute.
                return "Jefferson PF";
            }
        }

        /// <summary>
        /// Gets the number of the product factory instance.
        /// </summary>
        protected override int Number
        {
            get
            {
                // Matches the number given in the ColorProductProfileFactoryInfo attribute.
                return 1486;
            }
        }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>A string that represents the current object.</returns>
        public override string ToString()
        {
            // Formats as name, then the number in parentheses, for example "Jefferson PF (1486)".
            // The {1} placeholder has no format specifier, so the number is written without group
            // separators in any culture.
            return string.Format(
                System.Globalization.CultureInfo.CurrentCulture,
                "{0} ({1})",
                this.Name,
                this.Number);
        }
    }
}

/*
 * Defines product GD42 on top of ZENBEZAProduct, together with the formulation settings class that
 * its constructor registers. InitializeIngredients adds 28 ingredient entries keyed by code.
 * InitializeConversionFactors gives each of those same 28 codes a 1.0 factor that maps the code to
 * itself. A nested class holds the codes as constants. GD42FormulationSettings turns off all four
 * binder switches it overrides, and picks its KM default subset from whatever product is assigned
 * as its Context.
 */
using System;
using System.Linq;
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using SELROTEC.DDC.Fractal;
using System.Runtime.InteropServices;

namespace JALRILIX.Products
{
    /// <summary>
    /// Hidden from COM callers even if the assembly as a whole is COM-visible.
    /// </summary>
    [ComVisible(false)]
    public sealed class GD42 : ZENBEZAProduct
    {
        /// <summary>
        /// The constructor is internal, so only code in this assembly can create a GD42. The
        /// settings registration below runs once per instance, right after the base constructor.
        /// </summary>
        internal GD42()
            : base(345, "GD42", "GD42")
        {
            // Registers GD42FormulationSettings as the implementation for IFormulationSettings, so
            // any binder or subset behaviour for this product comes from the class further down.
            RegisterServiceByType<IFormulationSettings, GD42FormulationSettings>();
        }

        public override bool IsPrimaryDerived
        {
            get { return false; }
        }

        /// <summary>
        /// A new DateTime is built on every read. Its time is midnight and its Kind is Unspecified,
        /// so comparisons against UTC or local values take the date as given.
        /// </summary>
        public override DateTime IntroductionDate
        {
            get { return new DateTime(2018, 5, 21); }
        }

        /// <summary>
        /// Each entry pairs a code with its type, density-like factor, color group, availability, a
        /// numeric id and a label. The ids run 13852 to 13879 in this order, one per line. All
        /// entries but the last are Toner. The last, AZ22-0322, is MattClearcoat and is placed in
        /// ColorGroup.Black, while other black toners use Jet. A new code added here also needs a
        /// conversion factor below and a constant in Toners.
        /// </summary>
        protected override void InitializeIngredients()
        {
            this.AddIngredient("AD22-0710", new IngredientInfo(IngredientType.Toner, 1.392, ColorGroup.White, Availability.Production, 13852, false, 0.0, 0, 0.0, 0.0, 0.0, @"White M60"));
            this.AddIngredient("AD22-10JJ", new IngredientInfo(IngredientType.Toner, 1.38, ColorGroup.Yellow, Availability.Production, 13853, false, 0.0, 0, 0.0, 0.0, 0.0, @"Yellow M146/T150"));
            this.AddIngredient("AD22-1305", new IngredientInfo(IngredientType.Toner, 1.113, ColorGroup.Yellow, Availability.Production, 13854, false, 0.0, 0, 0.0, 0.0, 0.0, @"Yellow M5/T100"));
            this.AddIngredient("AD22-1377", new IngredientInfo(IngredientType.Toner, 1.046, ColorGroup.Yellow, Availability.Production, 13855, false, 0.0, 0, 0.0, 0.0, 0.0, @"Yellow M77/T141"));
            this.AddIngredient("AD22-210Z", new IngredientInfo(IngredientType.Toner, 1.08, ColorGroup.Orange, Availability.Production, 13856, false, 0.0, 0, 0.0, 0.0, 0.0, @"Orange M201/T200"));
            this.AddIngredient("AD22-2343", new IngredientInfo(IngredientType.Toner, 1.09, ColorGroup.Orange, Availability.Production, 13857, false, 0.0, 0, 0.0, 0.0, 0.0, @"Orange M43/T120"));
            this.AddIngredient("AD22-3030", new IngredientInfo(IngredientType.Toner, 1.022, ColorGroup.Red, Availability.Production, 13858, false, 0.0, 0, 0.0, 0.0, 0.0, @"Red M30/T310"));
            this.AddIngredient("AD22-310T", new IngredientInfo(IngredientType.Toner, 1.05, ColorGroup.Red, Availability.Production, 13859, false, 0.0, 0, 0.0, 0.0, 0.0, @"Red M326/T330"));
            this.AddIngredient("AD22-3346", new IngredientInfo(IngredientType.Toner, 1.019, ColorGroup.Red, Availability.Production, 13860, false, 0.0, 0, 0.0, 0.0, 0.0, @"Red A346/T320"));
            this.AddIngredient("AD22-3355", new IngredientInfo(IngredientType.Toner, 1.06, ColorGroup.Red, Availability.Production, 13861, false, 0.0, 0, 0.0, 0.0, 0.0, @"Red M55/T340"));
            this.AddIngredient("AD22-4127", new IngredientInfo(IngredientType.Toner, 0.995, ColorGroup.Violet, Availability.Production, 13862, false, 0.0, 0, 0.0, 0.0, 0.0, @"Purple A127old/T400"));
            this.AddIngredient("AD22-4423", new IngredientInfo(IngredientType.Toner, 1.003, ColorGroup.Violet, Availability.Production, 13863, false, 0.0, 0, 0.0, 0.0, 0.0, @"Purple A423/T420"));
            this.AddIngredient("AD22-5130", new IngredientInfo(IngredientType.Toner, 1.01, ColorGroup.Blue, Availability.Production, 13864, false, 0.0, 0, 0.0, 0.0, 0.0, @"Blue M31old/T530"));
            this.AddIngredient("AD22-5352", new IngredientInfo(IngredientType.Toner, 1.01, ColorGroup.Blue, Availability.Production, 13865, false, 0.0, 0, 0.0, 0.0, 0.0, @"Blue M52/T500"));
            this.AddIngredient("AD22-5363", new IngredientInfo(IngredientType.Toner, 1.013, ColorGroup.Blue, Availability.Production, 13866, false, 0.0, 0, 0.0, 0.0, 0.0, @"Blue M63/T523"));
            this.AddIngredient("AD22-5530", new IngredientInfo(IngredientType.Toner, 1.01, ColorGroup.Blue, Availability.Production, 13867, false, 0.0, 0, 0.0, 0.0, 0.0, @"Blue M530/T531"));
            this.AddIngredient("AD22-6368", new IngredientInfo(IngredientType.Toner, 1.026, ColorGroup.Green, Availability.Production, 13868, false, 0.0, 0, 0.0, 0.0, 0.0, @"Green M68/T600"));
            this.AddIngredient("AD22-8306", new IngredientInfo(IngredientType.Toner, 1.125, ColorGroup.Neutral, Availability.Production, 13869, false, 0.0, 0, 0.0, 0.0, 0.0, @"Brown M6/T311"));
            this.AddIngredient("AD22-9403", new IngredientInfo(IngredientType.Toner, 1.007, ColorGroup.Jet, Availability.Production, 13870, false, 0.0, 0, 0.0, 0.0, 0.0, @"Black M26/T920"));
            this.AddIngredient("AD22-94H2", new IngredientInfo(IngredientType.Toner, 1.006, ColorGroup.Jet, Availability.Production, 13871, false, 0.0, 0, 0.0, 0.0, 0.0, @"Black M974/T900"));
            this.AddIngredient("AD68-00ZX", new IngredientInfo(IngredientType.Toner, 1.54, ColorGroup.White, Availability.Production, 13872, false, 0.0, 0, 0.0, 0.0, 0.0, @"White T002"));
            this.AddIngredient("AD68-1144", new IngredientInfo(IngredientType.Toner, 1.098, ColorGroup.Yellow, Availability.Production, 13873, false, 0.0, 0, 0.0, 0.0, 0.0, @"Yellow T144"));
            this.AddIngredient("AD68-2230", new IngredientInfo(IngredientType.Toner, 1.022, ColorGroup.Orange, Availability.Production, 13874, false, 0.0, 0, 0.0, 0.0, 0.0, @"Orange T230"));
            this.AddIngredient("AD68-9940", new IngredientInfo(IngredientType.Toner, 1.02, ColorGroup.Jet, Availability.Production, 13875, false, 0.0, 0, 0.0, 0.0, 0.0, @"Black T940"));
            this.AddIngredient("ZZ56-2508", new IngredientInfo(IngredientType.Toner, 1.043, ColorGroup.Orange, Availability.Production, 13876, false, 0.0, 0, 0.0, 0.0, 0.0, @"Orange"));
            this.AddIngredient("ZZ56-3359", new IngredientInfo(IngredientType.Toner, 0.991, ColorGroup.Red, Availability.Production, 13877, false, 0.0, 0, 0.0, 0.0, 0.0, @"Red"));
            this.AddIngredient("ZZ56-9289", new IngredientInfo(IngredientType.Toner, 1.012, ColorGroup.Jet, Availability.Production, 13878, false, 0.0, 0, 0.0, 0.0, 0.0, @"Black"));
            this.AddIngredient("AZ22-0322", new IngredientInfo(IngredientType.MattClearcoat, 0.988, ColorGroup.Black, Availability.Production, 13879, false, 0.0, 0, 0.0, 0.0, 0.0, @"Mat Clearcoat 522-322"));
        }

        protected override void InitializeConversionFactors()
        {
            // The array initializer runs all 28 AddConversionFactor calls in order before Contains
            // looks at any result. A call that returns false therefore does not stop the later
            // calls from running. If any result is false, for example when a code was already
            // registered, a plain Exception is thrown only after the whole list has been
            // attempted. Each factor maps a code to itself with 1.0, so a converted amount stays
            // the same. The order here differs from InitializeIngredients: AZ22-0322 comes before
            // the ZZ56 codes.
            if (new[]{
                AddConversionFactor("AD22-0710", "AD22-0710", 1.0, true),
                AddConversionFactor("AD22-10JJ", "AD22-10JJ", 1.0, true),
                AddConversionFactor("AD22-1305", "AD22-1305", 1.0, true),
                AddConversionFactor("AD22-1377", "AD22-1377", 1.0, true),
                AddConversionFactor("AD22-210Z", "AD22-210Z", 1.0, true),
                AddConversionFactor("AD22-2343", "AD22-2343", 1.0, true),
                AddConversionFactor("AD22-3030", "AD22-3030", 1.0, true),
                AddConversionFactor("AD22-310T", "AD22-310T", 1.0, true),
                AddConversionFactor("AD22-3346", "AD22-3346", 1.0, true),
                AddConversionFactor("AD22-3355", "AD22-3355", 1.0, true),
                AddConversionFactor("AD22-4127", "AD22-4127", 1.0, true),
                AddConversionFactor("AD22-4423", "AD22-4423", 1.0, true),
                AddConversionFactor("AD22-5130", "AD22-5130", 1.0, true),
                AddConversionFactor("AD22-5352", "AD22-5352", 1.0, true),
                AddConversionFactor("AD22-5363", "AD22-5363", 1.0, true),
                AddConversionFactor("AD22-5530", "AD22-5530", 1.0, true),
                AddConversionFactor("AD22-6368", "AD22-6368", 1.0, true),
                AddConversionFactor("AD22-8306", "AD22-8306", 1.0, true),
                AddConversionFactor("AD22-9403", "AD22-9403", 1.0, true),
                AddConversionFactor("AD22-94H2", "AD22-94H2", 1.0, true),
                AddConversionFactor("AD68-00ZX", "AD68-00ZX", 1.0, true),
                AddConversionFactor("AD68-1144", "AD68-1144", 1.0, true),
                AddConversionFactor("AD68-2230", "AD68-2230", 1.0, true),
                AddConversionFactor("AD68-9940", "AD68-9940", 1.0, true),
                AddConversionFactor("AZ22-0322", "AZ22-0322", 1.0, true),
                AddConversionFactor("ZZ56-2508", "ZZ56-2508", 1.0, true),
                AddConversionFactor("ZZ56-3359", "ZZ56-3359", 1.0, true),
                AddConversionFactor("ZZ56-9289", "ZZ56-9289", 1.0, true),
            }.Contains(false))
            {
                // A plain Exception rather than a more specific type, so callers can only catch it
                // broadly.
                throw new Exception("Duplicate conversion factor found.");
            }
        }

        /// <summary>
        /// The constants give the same 28 codes used in both initializers, including the clearcoat
        /// code AZ22-0322. Because they are const, their values are compiled into each use site.
        /// Changing a code means changing it here and in both lists above.
        /// </summary>
        internal static class Toners
        {
            internal const string _AD22_0710 = "AD22-0710";
            internal const string _AD22_10JJ = "AD22-10JJ";
            internal const string _AD22_1305 = "AD22-1305";
            internal const string _AD22_1377 = "AD22-1377";
            internal const string _AD22_210Z = "AD22-210Z";
            internal const string _AD22_2343 = "AD22-2343";
            internal const string _AD22_3030 = "AD22-3030";
            internal const string _AD22_310T = "AD22-310T";
            internal const string _AD22_3346 = "AD22-3346";
            internal const string _AD22_3355 = "AD22-3355";
            internal const string _AD22_4127 = "AD22-4127";
            internal const string _AD22_4423 = "AD22-4423";
            internal const string _AD22_5130 = "AD22-5130";
            internal const string _AD22_5352 = "AD22-5352";
            internal const string _AD22_5363 = "AD22-5363";
            internal const string _AD22_5530 = "AD22-5530";
            internal const string _AD22_6368 = "AD22-6368";
            internal const string _AD22_8306 = "AD22-8306";
            internal const string _AD22_9403 = "AD22-9403";
            internal const string _AD22_94H2 = "AD22-94H2";
            internal const string _AD68_00ZX = "AD68-00ZX";
            internal const string _AD68_1144 = "AD68-1144";
            internal const string _AD68_2230 = "AD68-2230";
            internal const string _AD68_9940 = "AD68-9940";
            internal const string _AZ22_0322 = "AZ22-0322";
            internal const string _ZZ56_2508 = "ZZ56-2508";
            internal const string _ZZ56_3359 = "ZZ56-3359";
            internal const string _ZZ56_9289 = "ZZ56-9289";
        }
    }

    /// <summary>
    /// Inherits everything not overridden here from GM40_41FamilyFormulationSettings. The overrides
    /// disable binder handling, filter hiding and binder add/remove, cap binder concentration at 1,
    /// and supply the default subset names.
    /// </summary>
    internal sealed class GD42FormulationSettings : GM40_41FamilyFormulationSettings
    {
        public override object Context
        {
            // The getter returns the object exactly as last assigned, whatever its type.
            get { return context; }
            set
            {
                // The value is stored before the type check, so Context reads back even when it is
                // not an ICPPProduct.
                context = value;

                // Override default subsets with the subsets originally used when they existed so that you can still
                // work with older formulas as intended.
                var zenbezaProduct = value as ICPPProduct;
                // When the value is not an ICPPProduct, or is null, defaultSubsetKM keeps its
                // earlier value. It is not cleared, so a setting from an earlier product stays in
                // place.
                if (zenbezaProduct != null)
                {
                    // The subset name is taken only if the product actually returns a subset for
                    // it. For example, a product whose GetSubset("GD42 High Gloss subset") returns
                    // null leaves DefaultSubsetKM as it was, which is null on a new instance.
                    if (zenbezaProduct.GetSubset(guess_defaultSubsetKM) != null) defaultSubsetKM = guess_defaultSubsetKM;
                }
            }
        }
        /// <summary>
        /// Backing field for Context. It holds any object, not only products.
        /// </summary>
        private object context;
        /// <summary>
        /// Set only by the Context setter. Until then DefaultSubsetKM returns null.
        /// </summary>
        private string defaultSubsetKM;
        private string defaultSubsetSSM;

        /// <summary>
        /// Always false. Like the three switches below, it takes away the binder-related behaviour
        /// the base family might otherwise provide.
        /// </summary>
        public override bool EffectBinderhandling
        {
            get { return false; }
        }

        public override bool FilterHiding
        {
            get { return false; }
        }

        public override bool AddBinder
        {
            get { return false; }
        }

        public override bool RemoveBinder
        {
            get { return false; }
        }

        /// <summary>
        /// The int literal 1 is converted to the nullable double 1.0, so the cap is always present
        /// and never null.
        /// </summary>
        public override double? MaxBinderConcentration
        {
            get { return 1; }
        }

        public override string DefaultSubsetKM
        {
            // Reflects the most recent Context assignment that found the named subset. Assign
            // Context before reading this.
            get { return defaultSubsetKM; }
        }

        public override string DefaultSubsetSSM
        {
            get { return defaultSubsetSSM; }
        }

        public override string BinderIngredient
        {
            get { return "";}
        }

        /// <summary>
        /// The field initializer runs when the object is constructed, before any Context
        /// assignment, so the candidate name is already set when the setter checks it. It is
        /// compared only by passing it to GetSubset.
        /// </summary>
        private string guess_defaultSubsetKM = "GD42 High Gloss subset";
    }
}

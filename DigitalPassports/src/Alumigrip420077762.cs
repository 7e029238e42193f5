/*
 * Defines one derived colour product of the Eclipse 77762 family and the data tables it loads. The
 * constructor hands id 206, a display name and a code to ZENBEZAProduct and binds this product's
 * formulation settings class as its IFormulationSettings service. InitializeIngredients fills the
 * ingredient list and InitializeConversionFactors fills the conversion table. Both tables are
 * keyed by the string constants in the nested Toners class. Eclipse77762FamilyFactoryExtension
 * fetches the product by the same id 206.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using JALRILIX.Common;
using JALRILIX.Common.Agents;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;
using JALRILIX.Products;

namespace JALRILIX.Products
{
    using JALRILIX.Common.Engines;

    /// <summary>
    /// Keeps the type hidden from COM clients even when the rest of the assembly is exposed to COM.
    /// </summary>
    [ComVisible(false)]
    public sealed class Alumigrip420077762 : ZENBEZAProduct
    {
        /// <summary>
        /// Internal, so other assemblies cannot construct it directly. The 206 passed to the base
        /// is the id that GetAlumigrip420077762 asks GetDerivedProduct for, so the two values must
        /// change together.
        /// </summary>
        internal Alumigrip420077762()
            : base(206, "Alumigrip 4200 77762", "4200")
        {
            // Binds IFormulationSettings to Alumigrip420077762FormulationSettings. That class's
            // Context setter looks up a toner subset on whatever product it is given.
            base.RegisterServiceByType<IFormulationSettings, Alumigrip420077762FormulationSettings>();
        }

        /// <summary>
        /// Fixed at false for this product.
        /// </summary>
        public override bool IsPrimaryDerived
        { get { return false; } }

        /// <summary>
        /// Builds a new DateTime on every read, but the value never changes.
        /// </summary>
        public override DateTime IntroductionDate
        { get { return new DateTime(2012, 4, 19); } }

        /// <summary>
        /// Registers 24 ingredients, each keyed by a Toners constant. The integer argument rises
        /// from 1 to 38 in the order written, with gaps. The descriptions are not unique: Orange,
        /// Violet and White each appear twice. Code that needs one ingredient must therefore use
        /// the key, not the description.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // After the type come a double that differs per toner (1.094 to 1.462 here), a colour
            // group, an availability and an integer. Then come a flag, numeric values that are
            // zero or false for every ingredient in this list, and the description.
            AddIngredient(Toners._ECT67, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.099, SELROTEC.DDC.Fractal.ColorGroup.Orange, SELROTEC.DDC.Fractal.Availability.SalesItem, 1, false, 0.0, 0, 0.0, 0.0, 0.0, @"Orange"));
            AddIngredient(Toners._ECT202, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.184, SELROTEC.DDC.Fractal.ColorGroup.Violet, SELROTEC.DDC.Fractal.Availability.SalesItem, 3, false, 0.0, 0, 0.0, 0.0, 0.0, @"Violet"));
            AddIngredient(Toners._ECT306, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.359, SELROTEC.DDC.Fractal.ColorGroup.BluishRed, SELROTEC.DDC.Fractal.Availability.SalesItem, 4, false, 0.0, 0, 0.0, 0.0, 0.0, @"Blue shade red oxide"));
            AddIngredient(Toners._ECT307, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.159, SELROTEC.DDC.Fractal.ColorGroup.BluishRed, SELROTEC.DDC.Fractal.Availability.SalesItem, 5, false, 0.0, 0, 0.0, 0.0, 0.0, @"Violet"));
            // This is the only ingredient of IngredientType.Custom; every other one is
            // IngredientType.Toner. It still gets an identity conversion factor below.
            AddIngredient(Toners._ECT2, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Custom, 1.199, SELROTEC.DDC.Fractal.ColorGroup.Neutral, SELROTEC.DDC.Fractal.Availability.SalesItem, 9, false, 0.0, 0, 0.0, 0.0, 0.0, @"Gloss Corrector"));
            // ECT4 and ECT10 share the White description. Only ECT4 appears as a conversion
            // source, and its factor points at ECT10.
            AddIngredient(Toners._ECT4, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.413, SELROTEC.DDC.Fractal.ColorGroup.White, SELROTEC.DDC.Fractal.Availability.SalesItem, 13, false, 0.0, 0, 0.0, 0.0, 0.0, @"White"));
            AddIngredient(Toners._ECT13, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.175, SELROTEC.DDC.Fractal.ColorGroup.Blue, SELROTEC.DDC.Fractal.Availability.SalesItem, 17, false, 0.0, 0, 0.0, 0.0, 0.0, @"Blue black"));
            AddIngredient(Toners._ECT14, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.181, SELROTEC.DDC.Fractal.ColorGroup.Blue, SELROTEC.DDC.Fractal.Availability.SalesItem, 18, false, 0.0, 0, 0.0, 0.0, 0.0, @"Jet black"));
            AddIngredient(Toners._ECT21, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.154, SELROTEC.DDC.Fractal.ColorGroup.Violet, SELROTEC.DDC.Fractal.Availability.SalesItem, 20, false, 0.0, 0, 0.0, 0.0, 0.0, @"Yellow shade violet"));
            AddIngredient(Toners._ECT22, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.152, SELROTEC.DDC.Fractal.ColorGroup.StrongBlue, SELROTEC.DDC.Fractal.Availability.SalesItem, 21, false, 0.0, 0, 0.0, 0.0, 0.0, @"Blue"));
            AddIngredient(Toners._ECT27, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.154, SELROTEC.DDC.Fractal.ColorGroup.StrongBlue, SELROTEC.DDC.Fractal.Availability.SalesItem, 22, false, 0.0, 0, 0.0, 0.0, 0.0, @"Red shade blue"));
            AddIngredient(Toners._ECT28, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.152, SELROTEC.DDC.Fractal.ColorGroup.StrongBlue, SELROTEC.DDC.Fractal.Availability.SalesItem, 23, false, 0.0, 0, 0.0, 0.0, 0.0, @"Green shade blue"));
            AddIngredient(Toners._ECT30, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.164, SELROTEC.DDC.Fractal.ColorGroup.BluishRed, SELROTEC.DDC.Fractal.Availability.SalesItem, 24, false, 0.0, 0, 0.0, 0.0, 0.0, @"Blue shade red"));
            AddIngredient(Toners._ECT33, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.137, SELROTEC.DDC.Fractal.ColorGroup.BluishRed, SELROTEC.DDC.Fractal.Availability.SalesItem, 25, false, 0.0, 0, 0.0, 0.0, 0.0, @"Clean red"));
            AddIngredient(Toners._ECT39, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.142, SELROTEC.DDC.Fractal.ColorGroup.BluishRed, SELROTEC.DDC.Fractal.Availability.SalesItem, 26, false, 0.0, 0, 0.0, 0.0, 0.0, @"Yellow shade red"));
            AddIngredient(Toners._ECT41, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.309, SELROTEC.DDC.Fractal.ColorGroup.YellowishOrange, SELROTEC.DDC.Fractal.Availability.SalesItem, 27, false, 0.0, 0, 0.0, 0.0, 0.0, @"Yellow oxide"));
            AddIngredient(Toners._ECT44, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.462, SELROTEC.DDC.Fractal.ColorGroup.YellowishOrange, SELROTEC.DDC.Fractal.Availability.SalesItem, 29, false, 0.0, 0, 0.0, 0.0, 0.0, @"High hide yellow"));
            AddIngredient(Toners._ECT45, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.11, SELROTEC.DDC.Fractal.ColorGroup.YellowishOrange, SELROTEC.DDC.Fractal.Availability.SalesItem, 30, false, 0.0, 0, 0.0, 0.0, 0.0, @"Green shade yellow"));
            AddIngredient(Toners._ECT48, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.128, SELROTEC.DDC.Fractal.ColorGroup.YellowishOrange, SELROTEC.DDC.Fractal.Availability.SalesItem, 31, false, 0.0, 0, 0.0, 0.0, 0.0, @"Red shade yellow"));
            AddIngredient(Toners._ECT55, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.195, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.SalesItem, 34, false, 0.0, 0, 0.0, 0.0, 0.0, @"Yellow shade green"));
            AddIngredient(Toners._ECT56, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.172, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.SalesItem, 35, false, 0.0, 0, 0.0, 0.0, 0.0, @"Green"));
            AddIngredient(Toners._ECT63, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.094, SELROTEC.DDC.Fractal.ColorGroup.BluishRed, SELROTEC.DDC.Fractal.Availability.SalesItem, 36, false, 0.0, 0, 0.0, 0.0, 0.0, @"Yellow shade orange"));
            AddIngredient(Toners._ECT65, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.184, SELROTEC.DDC.Fractal.ColorGroup.Orange, SELROTEC.DDC.Fractal.Availability.SalesItem, 37, false, 0.0, 0, 0.0, 0.0, 0.0, @"Orange"));
            // ECT10 is registered as an ingredient but appears in InitializeConversionFactors only
            // as the target of ECT4.
            AddIngredient(Toners._ECT10, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.403, SELROTEC.DDC.Fractal.ColorGroup.White, SELROTEC.DDC.Fractal.Availability.SalesItem, 38, false, 0.0, 0, 0.0, 0.0, 0.0, @"White"));
        }

        protected override void InitializeConversionFactors()
        {
            // Each AddConversionFactor result is stored in a bool array, so the array initializer
            // makes all 23 calls in order before Contains(false) inspects them. A false from one
            // call therefore does not stop the later registrations; it only leads to the exception
            // afterwards. Twenty-two entries map a toner to itself with factor 1.0. ECT4 is the
            // exception, mapping to ECT10 with 0.92077. Every ingredient except ECT10 has exactly
            // one entry as a source.
            if (new bool[]
            {
                AddConversionFactor(Toners._ECT13, Toners._ECT13, 1.0, true),
                AddConversionFactor(Toners._ECT14, Toners._ECT14, 1.0, true),
                AddConversionFactor(Toners._ECT2, Toners._ECT2, 1.0, true),
                AddConversionFactor(Toners._ECT202, Toners._ECT202, 1.0, true),
                AddConversionFactor(Toners._ECT21, Toners._ECT21, 1.0, true),
                AddConversionFactor(Toners._ECT22, Toners._ECT22, 1.0, true),
                AddConversionFactor(Toners._ECT27, Toners._ECT27, 1.0, true),
                AddConversionFactor(Toners._ECT28, Toners._ECT28, 1.0, true),
                AddConversionFactor(Toners._ECT30, Toners._ECT30, 1.0, true),
                AddConversionFactor(Toners._ECT306, Toners._ECT306, 1.0, true),
                AddConversionFactor(Toners._ECT307, Toners._ECT307, 1.0, true),
                AddConversionFactor(Toners._ECT33, Toners._ECT33, 1.0, true),
                AddConversionFactor(Toners._ECT39, Toners._ECT39, 1.0, true),
                AddConversionFactor(Toners._ECT4, Toners._ECT10, 0.920770000000000, true),
                AddConversionFactor(Toners._ECT41, Toners._ECT41, 1.0, true),
                AddConversionFactor(Toners._ECT44, Toners._ECT44, 1.0, true),
                AddConversionFactor(Toners._ECT45, Toners._ECT45, 1.0, true),
                AddConversionFactor(Toners._ECT48, Toners._ECT48, 1.0, true),
                AddConversionFactor(Toners._ECT55, Toners._ECT55, 1.0, true),
                AddConversionFactor(Toners._ECT56, Toners._ECT56, 1.0, true),
                AddConversionFactor(Toners._ECT63, Toners._ECT63, 1.0, true),
                AddConversionFactor(Toners._ECT65, Toners._ECT65, 1.0, true),
                AddConversionFactor(Toners._ECT67, Toners._ECT67, 1.0, true)
            }.Contains(false))
            {
                // This is raised only after every factor has been attempted, so the table may
                // already hold the entries whose calls returned true. The message does not say
                // which toner failed.
                throw new Exception("Duplicate conversion factor found.");
            }
        }

        /// <summary>
        /// Available toners list
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// Each value is the constant's name without its leading underscore. These strings are
            /// the keys shared by AddIngredient and AddConversionFactor, so changing one value
            /// changes the key in both tables at once.
            /// </summary>
            internal const string _ECT10 = @"ECT10";
            internal const string _ECT13 = @"ECT13";
            internal const string _ECT14 = @"ECT14";
            internal const string _ECT2 = @"ECT2";
            internal const string _ECT202 = @"ECT202";
            internal const string _ECT21 = @"ECT21";
            internal const string _ECT22 = @"ECT22";
            internal const string _ECT27 = @"ECT27";
            internal const string _ECT28 = @"ECT28";
            internal const string _ECT30 = @"ECT30";
            internal const string _ECT306 = @"ECT306";
            internal const string _ECT307 = @"ECT307";
            internal const string _ECT33 = @"ECT33";
            internal const string _ECT39 = @"ECT39";
            /// <summary>
            /// ECT4 is the only conversion source whose target is a different toner.
            /// </summary>
            internal const string _ECT4 = @"ECT4";
            internal const string _ECT41 = @"ECT41";
            internal const string _ECT44 = @"ECT44";
            internal const string _ECT45 = @"ECT45";
            internal const string _ECT48 = @"ECT48";
            internal const string _ECT55 = @"ECT55";
            internal const string _ECT56 = @"ECT56";
            internal const string _ECT63 = @"ECT63";
            internal const string _ECT65 = @"ECT65";
            internal const string _ECT67 = @"ECT67";
        }
    }
}

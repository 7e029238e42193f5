/*
 * Registers the GM39 product line. The constructor passes id 343 and the names to ZENBEZAProduct
 * and binds IFormulationSettings to GM39FormulationSettings. The two overridden Initialize methods
 * supply the ingredient table and a conversion table that maps each code onto itself. Nothing in
 * this class calls those methods, so when they run is decided outside it. The ingredient codes,
 * the second IngredientInfo value, the colour groups and the labels repeat GD42 entry for entry,
 * while every stock code is shifted by 28. The nested Toners class gives the same codes as
 * constants.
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
    /// ComVisible(false) keeps this public type from being exposed to COM even if the assembly
    /// marks its types visible, and sealed prevents another product class from deriving from GM39.
    /// </summary>
    [ComVisible(false)]
    public sealed class GM39 : ZENBEZAProduct
    {
        /// <summary>
        /// The numeric id 343 and the name "GM39" identify this product line. It shares the
        /// ingredient codes and densities of GD42 but has a different id and its own stock codes.
        /// </summary>
        internal GM39()
            : base(343, "GM39", "GM39")
        {
            // GM39 uses its own settings type, which does not contain the subset substitution done
            // in GD42FormulationSettings.
            RegisterServiceByType<IFormulationSettings, GM39FormulationSettings>();
        }

        /// <summary>
        /// This is a constant false that depends on no state, and GD42 returns the same.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            get { return false; }
        }

        /// <summary>
        /// The same introduction date is returned as for GD42.
        /// </summary>
        public override DateTime IntroductionDate
        {
            // A new DateTime is built on every read. Each one compares equal to the last, and its
            // Kind is Unspecified because the constructor is given only year, month and day.
            get { return new DateTime(2018, 5, 21); }
        }

        /// <summary>
        /// The codes, densities and colour groups are the same as in GD42. Only the stock codes
        /// differ, running from 13880 to 13907, so a density change made in one line has to be
        /// repeated in the other.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Stock codes start here at 13880 and rise by one per line up to 13907 for the
            // clearcoat. Each one is the GD42 stock code plus 28; for example, AD22-0710 is 13852
            // there and 13880 here. An entry added to either line needs a stock code that falls
            // outside both ranges.
            this.AddIngredient("AD22-0710", new IngredientInfo(IngredientType.Toner, 1.392, ColorGroup.White, Availability.Production, 13880, false, 0.0, 0, 0.0, 0.0, 0.0, @"White M60"));
            this.AddIngredient("AD22-10JJ", new IngredientInfo(IngredientType.Toner, 1.38, ColorGroup.Yellow, Availability.Production, 13881, false, 0.0, 0, 0.0, 0.0, 0.0, @"Yellow M146/T150"));
            this.AddIngredient("AD22-1305", new IngredientInfo(IngredientType.Toner, 1.113, ColorGroup.Yellow, Availability.Production, 13882, false, 0.0, 0, 0.0, 0.0, 0.0, @"Yellow M5/T100"));
            this.AddIngredient("AD22-1377", new IngredientInfo(IngredientType.Toner, 1.046, ColorGroup.Yellow, Availability.Production, 13883, false, 0.0, 0, 0.0, 0.0, 0.0, @"Yellow M77/T141"));
            // This is the first of four entries in ColorGroup.Orange, together with AD22-2343,
            // AD68-2230 and ZZ56-2508. A colour group therefore does not identify a single
            // ingredient, and code that needs one ingredient has to use its code.
            this.AddIngredient("AD22-210Z", new IngredientInfo(IngredientType.Toner, 1.08, ColorGroup.Orange, Availability.Production, 13884, false, 0.0, 0, 0.0, 0.0, 0.0, @"Orange M201/T200"));
            this.AddIngredient("AD22-2343", new IngredientInfo(IngredientType.Toner, 1.09, ColorGroup.Orange, Availability.Production, 13885, false, 0.0, 0, 0.0, 0.0, 0.0, @"Orange M43/T120"));
            this.AddIngredient("AD22-3030", new IngredientInfo(IngredientType.Toner, 1.022, ColorGroup.Red, Availability.Production, 13886, false, 0.0, 0, 0.0, 0.0, 0.0, @"Red M30/T310"));
            this.AddIngredient("AD22-310T", new IngredientInfo(IngredientType.Toner, 1.05, ColorGroup.Red, Availability.Production, 13887, false, 0.0, 0, 0.0, 0.0, 0.0, @"Red M326/T330"));
            this.AddIngredient("AD22-3346", new IngredientInfo(IngredientType.Toner, 1.019, ColorGroup.Red, Availability.Production, 13888, false, 0.0, 0, 0.0, 0.0, 0.0, @"Red A346/T320"));
            this.AddIngredient("AD22-3355", new IngredientInfo(IngredientType.Toner, 1.06, ColorGroup.Red, Availability.Production, 13889, false, 0.0, 0, 0.0, 0.0, 0.0, @"Red M55/T340"));
            this.AddIngredient("AD22-4127", new IngredientInfo(IngredientType.Toner, 0.995, ColorGroup.Violet, Availability.Production, 13890, false, 0.0, 0, 0.0, 0.0, 0.0, @"Purple A127old/T400"));
            this.AddIngredient("AD22-4423", new IngredientInfo(IngredientType.Toner, 1.003, ColorGroup.Violet, Availability.Production, 13891, false, 0.0, 0, 0.0, 0.0, 0.0, @"Purple A423/T420"));
            this.AddIngredient("AD22-5130", new IngredientInfo(IngredientType.Toner, 1.01, ColorGroup.Blue, Availability.Production, 13892, false, 0.0, 0, 0.0, 0.0, 0.0, @"Blue M31old/T530"));
            this.AddIngredient("AD22-5352", new IngredientInfo(IngredientType.Toner, 1.01, ColorGroup.Blue, Availability.Production, 13893, false, 0.0, 0, 0.0, 0.0, 0.0, @"Blue M52/T500"));
            this.AddIngredient("AD22-5363", new IngredientInfo(IngredientType.Toner, 1.013, ColorGroup.Blue, Availability.Production, 13894, false, 0.0, 0, 0.0, 0.0, 0.0, @"Blue M63/T523"));
            this.AddIngredient("AD22-5530", new IngredientInfo(IngredientType.Toner, 1.01, ColorGroup.Blue, Availability.Production, 13895, false, 0.0, 0, 0.0, 0.0, 0.0, @"Blue M530/T531"));
            this.AddIngredient("AD22-6368", new IngredientInfo(IngredientType.Toner, 1.026, ColorGroup.Green, Availability.Production, 13896, false, 0.0, 0, 0.0, 0.0, 0.0, @"Green M68/T600"));
            this.AddIngredient("AD22-8306", new IngredientInfo(IngredientType.Toner, 1.125, ColorGroup.Neutral, Availability.Production, 13897, false, 0.0, 0, 0.0, 0.0, 0.0, @"Brown M6/T311"));
            // This is one of four entries in ColorGroup.Jet, together with AD22-94H2, AD68-9940
            // and ZZ56-9289. The clearcoat further down uses ColorGroup.Black instead.
            this.AddIngredient("AD22-9403", new IngredientInfo(IngredientType.Toner, 1.007, ColorGroup.Jet, Availability.Production, 13898, false, 0.0, 0, 0.0, 0.0, 0.0, @"Black M26/T920"));
            this.AddIngredient("AD22-94H2", new IngredientInfo(IngredientType.Toner, 1.006, ColorGroup.Jet, Availability.Production, 13899, false, 0.0, 0, 0.0, 0.0, 0.0, @"Black M974/T900"));
            // At 1.54, this white has the highest second value in the table, against 0.988 for the
            // clearcoat at the low end. GD42 holds the identical figure, so a change here has to
            // be made there as well to keep the two lines in step.
            this.AddIngredient("AD68-00ZX", new IngredientInfo(IngredientType.Toner, 1.54, ColorGroup.White, Availability.Production, 13900, false, 0.0, 0, 0.0, 0.0, 0.0, @"White T002"));
            this.AddIngredient("AD68-1144", new IngredientInfo(IngredientType.Toner, 1.098, ColorGroup.Yellow, Availability.Production, 13901, false, 0.0, 0, 0.0, 0.0, 0.0, @"Yellow T144"));
            this.AddIngredient("AD68-2230", new IngredientInfo(IngredientType.Toner, 1.022, ColorGroup.Orange, Availability.Production, 13902, false, 0.0, 0, 0.0, 0.0, 0.0, @"Orange T230"));
            this.AddIngredient("AD68-9940", new IngredientInfo(IngredientType.Toner, 1.02, ColorGroup.Jet, Availability.Production, 13903, false, 0.0, 0, 0.0, 0.0, 0.0, @"Black T940"));
            this.AddIngredient("ZZ56-2508", new IngredientInfo(IngredientType.Toner, 1.043, ColorGroup.Orange, Availability.Production, 13904, false, 0.0, 0, 0.0, 0.0, 0.0, @"Orange"));
            this.AddIngredient("ZZ56-3359", new IngredientInfo(IngredientType.Toner, 0.991, ColorGroup.Red, Availability.Production, 13905, false, 0.0, 0, 0.0, 0.0, 0.0, @"Red"));
            // This is the last toner, at 13906. The clearcoat that follows takes 13907 and closes
            // the range.
            this.AddIngredient("ZZ56-9289", new IngredientInfo(IngredientType.Toner, 1.012, ColorGroup.Jet, Availability.Production, 13906, false, 0.0, 0, 0.0, 0.0, 0.0, @"Black"));
            // The clearcoat is registered as an ingredient of this line under the same code as in
            // GD42.
            this.AddIngredient("AZ22-0322", new IngredientInfo(IngredientType.MattClearcoat, 0.988, ColorGroup.Black, Availability.Production, 13907, false, 0.0, 0, 0.0, 0.0, 0.0, @"Mat Clearcoat 522-322"));
        }

        /// <summary>
        /// The codes listed here map each ingredient to itself with a factor of 1.0, and they must
        /// match the AddIngredient keys. A true result from any call leads to the exception below,
        /// but only after every call in the array has run.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // The array is filled by calling each AddConversionFactor in the listed order, so
            // every call has run before Enumerable.Contains scans the array. If all calls return
            // true, nothing is thrown. A single false from any call throws, and the exception
            // message treats that false as a duplicate. The exception is not caught here, so it
            // leaves this method. Every entry maps a code to itself with factor 1.0, so 5 units of
            // AD22-0710 convert to 5 units of AD22-0710.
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
                AddConversionFactor("ZZ56-2508", "ZZ56-2508", 1.0, true),
                AddConversionFactor("ZZ56-3359", "ZZ56-3359", 1.0, true),
                AddConversionFactor("ZZ56-9289", "ZZ56-9289", 1.0, true),
            }.Contains(false))
            {
                // A repeated code stops product construction, so a copied line shows up at
                // start-up.
                throw new Exception("Duplicate conversion factor found.");
            }
        }

        /// <summary>
        /// These strings must match the keys registered above letter for letter. A mismatch
        /// compiles fine but looks up an ingredient that does not exist.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// Because these are const, their values are copied into the code that uses them at
            /// compile time. This class is GM39.Toners, a separate type from GD42.Toners even
            /// though every value matches, so code chooses a product line by the class it names.
            /// </summary>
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
            /// <summary>
            /// This constant names the white that carries the highest second value in the
            /// ingredient table. Code that refers to it through the constant stays correct if the
            /// entry's stock code changes, because only the code string is stored here.
            /// </summary>
            internal const string _AD68_00ZX = "AD68-00ZX";
            internal const string _AD68_1144 = "AD68-1144";
            internal const string _AD68_2230 = "AD68-2230";
            internal const string _AD68_9940 = "AD68-9940";
            /// <summary>
            /// The clearcoat constant sits here with the toners, as it does in GD42.
            /// </summary>
            internal const string _AZ22_0322 = "AZ22-0322";
            /// <summary>
            /// The ZZ56 constants come after the clearcoat here. That follows the alphabetical
            /// order of the codes (AD22, AD68, AZ22, ZZ56), not the order of registration in
            /// InitializeIngredients, where the clearcoat is registered last.
            /// </summary>
            internal const string _ZZ56_2508 = "ZZ56-2508";
            internal const string _ZZ56_3359 = "ZZ56-3359";
            internal const string _ZZ56_9289 = "ZZ56-9289";
        }
    }
}

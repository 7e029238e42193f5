/*
 * Defines one product, its formulation settings and the factory that publishes it, and connects
 * them to a profile agent. RegisterBELTALIOSAFamilyFactory registers CreateFactory under number
 * 1701. Each factory that call produces is built from a static family and a static one-element
 * product list, and GetBELTALIOSA later fetches the product back from a factory by number 718. The
 * product's constructor registers the settings class by type. Its two initialisation overrides add
 * 48 toners and one self-to-self conversion factor per toner, keyed by the same codes that the
 * nested Toners constants hold. The settings return fixed values, except Context, which callers
 * may set.
 */
using System;
using SELROTEC.DDC.Fractal;
using System.Runtime.InteropServices;
using JALRILIX.Common.Agents;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Composition;
using System.Collections.Generic;
using JALRILIX.Common.Engines;
using System.Linq;

namespace JALRILIX.Products
{
    #region BELTALIOSA

    /// <summary>
    /// A single derived product of the family: the constructor hands number 718, a display name and
    /// a short code to ZENBEZAProduct, and the overrides below supply its toner list and conversion
    /// factors. ComVisible(false) keeps the type hidden from COM clients even if the assembly is
    /// COM-visible.
    /// </summary>
    [ComVisible(false)]
    public sealed class BELTALIOSA : ZENBEZAProduct
    {
        /// <summary>
        /// 718 is the number GetBELTALIOSA later passes to GetDerivedProduct, so both places must
        /// be changed together. The formulation settings are registered by type in the constructor,
        /// so every instance of this product resolves IFormulationSettings to
        /// BELTALIOSAFormulationSettings.
        /// </summary>
        internal BELTALIOSA() : base(718, "BELTALIO SA", "FKSA")
        {
            RegisterServiceByType<IFormulationSettings, BELTALIOSAFormulationSettings>();
        }

        /// <summary>
        /// Fixed at true, with no field or constructor argument behind it, so every instance
        /// reports the same value.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Builds a new DateTime on each read, with midnight as its time and Kind Unspecified;
        /// DateTime comparisons ignore Kind, so comparing it with UTC or local values uses the raw
        /// ticks without any conversion.
        /// </summary>
        public override DateTime IntroductionDate
        {
            get
            {
                return new DateTime(2021, 2, 3);
            }
        }

        protected override void InitializeIngredients()
        {
            // Every toner carries its code as the dictionary key and again as a constant in
            // Toners, so renaming one means changing AddIngredient, the conversion factor and the
            // constant together. The second argument is the density, which ranges here from 1.01
            // for SV0835 to 2.04 for SG5568. Some descriptions repeat under different codes, such
            // as "BELTALIO BLUE 385 BASE" for SB1004 and SB5644, so look toners up by code, not by
            // description.
            AddIngredient("SB0672", new IngredientInfo(IngredientType.Toner, 1.09, ColorGroup.Blue, Availability.Active, 38915, false, 0, 0, 0, 0, 1, "POLYCON HELIOGEN BLUE L6700F BASE"));
            // Every entry passes IngredientType.Toner, Availability.Active, false, four zeros and
            // 1. Entries therefore differ only in code, second value, colour group, five-digit
            // number and description, and a toner copied from a neighbour keeps that shared tail
            // unless it is edited.
            AddIngredient("SB0836", new IngredientInfo(IngredientType.Toner, 1.09, ColorGroup.Blue, Availability.Active, 38916, false, 0, 0, 0, 0, 1, "BELTALIO CHOKSI BLUE15:3 BASE"));
            AddIngredient("SB0876", new IngredientInfo(IngredientType.Toner, 1.69, ColorGroup.Blue, Availability.Active, 38917, false, 0, 0, 0, 0, 1, "BELTALIO BLUE 211 BASE"));
            AddIngredient("SB0879", new IngredientInfo(IngredientType.Toner, 1.61, ColorGroup.Turquoise, Availability.Active, 38918, false, 0, 0, 0, 0, 1, "BELTALIO TURQUOISE BLUE 424"));
            AddIngredient("SB1004", new IngredientInfo(IngredientType.Toner, 1.66, ColorGroup.Blue, Availability.Active, 38919, false, 0, 0, 0, 0, 1, "BELTALIO BLUE 385 BASE"));
            AddIngredient("SB5004", new IngredientInfo(IngredientType.Toner, 1.1, ColorGroup.Blue, Availability.Active, 38920, false, 0, 0, 0, 0, 1, "BELTALIO MONASTRAL BLUE 15:2 BASE"));
            AddIngredient("SB5572", new IngredientInfo(IngredientType.Toner, 1.1, ColorGroup.Blue, Availability.Active, 38921, false, 0, 0, 0, 0, 1, "POLYCON HELIOGEN BLUE L6901F BASE"));
            AddIngredient("SB5644", new IngredientInfo(IngredientType.Toner, 1.57, ColorGroup.Blue, Availability.Active, 38922, false, 0, 0, 0, 0, 1, "BELTALIO BLUE 385 BASE"));
            AddIngredient("SC0644", new IngredientInfo(IngredientType.Toner, 1.1, ColorGroup.Black, Availability.Active, 38923, false, 0, 0, 0, 0, 1, "POLYCON SPECIAL BLACK 4 BASE"));
            AddIngredient("SC0845", new IngredientInfo(IngredientType.Toner, 1.05, ColorGroup.Black, Availability.Active, 38924, false, 0, 0, 0, 0, 1, "BELTALIO SPECIAL BLACK 4 BASE"));
            AddIngredient("SC5583", new IngredientInfo(IngredientType.Toner, 1.05, ColorGroup.Black, Availability.Active, 38925, false, 0, 0, 0, 0, 1, "BELTALIO PALIOGEN BLACK L0086 BASE"));
            AddIngredient("SG0831", new IngredientInfo(IngredientType.Toner, 1.69, ColorGroup.Green, Availability.Active, 38926, false, 0, 0, 0, 0, 1, "BELTALIO CHROME OXIDE GREEN GN-M BASE"));
            AddIngredient("SG0837", new IngredientInfo(IngredientType.Toner, 1.08, ColorGroup.Green, Availability.Active, 38927, false, 0, 0, 0, 0, 1, "BELTALIO CHOKSI GREEN G BASE"));
            AddIngredient("SG0875", new IngredientInfo(IngredientType.Toner, 1.7, ColorGroup.Green, Availability.Active, 38928, false, 0, 0, 0, 0, 1, "BELTALIO NEWPORT GREEN 187Z BASE"));
            AddIngredient("SG0996", new IngredientInfo(IngredientType.Toner, 1.71, ColorGroup.Green, Availability.Active, 38929, false, 0, 0, 0, 0, 1, "BELTALIO SHERWOOD GREEN 5A BASE"));
            AddIngredient("SG5568", new IngredientInfo(IngredientType.Toner, 2.04, ColorGroup.Green, Availability.Active, 38930, false, 0, 0, 0, 0, 1, "BELTALIO GREEN 30C659 BASE"));
            AddIngredient("SN0833", new IngredientInfo(IngredientType.Toner, 1.92, ColorGroup.Black, Availability.Active, 38931, false, 0, 0, 0, 0, 1, "BELTALIO BLACK IRON OXIDE 303T BASE"));
            AddIngredient("SN0971", new IngredientInfo(IngredientType.Toner, 1.73, ColorGroup.Black, Availability.Active, 38932, false, 0, 0, 0, 0, 1, "BELTALIO BLACK 430 BASE"));
            AddIngredient("SN1337", new IngredientInfo(IngredientType.Toner, 1.72, ColorGroup.Black, Availability.Active, 38933, false, 0, 0, 0, 0, 1, "BELTALIO BLACK 411A BASE"));
            AddIngredient("SN1806", new IngredientInfo(IngredientType.Toner, 1.71, ColorGroup.Black, Availability.Active, 38934, false, 0, 0, 0, 0, 1, "BELTALIO BLACK 10C909Z BASE"));
            // SN5622 has the same description and the same second value, 1.72, as SN1337, so only
            // the code and the five-digit number tell the two entries apart.
            AddIngredient("SN5622", new IngredientInfo(IngredientType.Toner, 1.72, ColorGroup.Black, Availability.Active, 38935, false, 0, 0, 0, 0, 1, "BELTALIO BLACK 411A BASE"));
            AddIngredient("SQ0689", new IngredientInfo(IngredientType.Toner, 1.05, ColorGroup.Orange, Availability.Active, 38936, false, 0, 0, 0, 0, 1, "BELTALIO IRGAZIN ORANGE L2890HD BASE"));
            AddIngredient("SQ1039", new IngredientInfo(IngredientType.Toner, 1.1, ColorGroup.Orange, Availability.Active, 38937, false, 0, 0, 0, 0, 1, "BELTALIO NOVOPERM ORANGE HL70"));
            AddIngredient("SR0643", new IngredientInfo(IngredientType.Toner, 1.07, ColorGroup.Red, Availability.Active, 38938, false, 0, 0, 0, 0, 1, "POLYCON CINQUASIA RED BASE"));
            AddIngredient("SR0681", new IngredientInfo(IngredientType.Toner, 1.14, ColorGroup.Red, Availability.Active, 38939, false, 0, 0, 0, 0, 1, "POLYCON IRGAZIN RED 2030 BASE"));
            AddIngredient("SR0820", new IngredientInfo(IngredientType.Toner, 1.71, ColorGroup.Red, Availability.Active, 38940, false, 0, 0, 0, 0, 1, "BELTALIO RED OXIDE RO8097 BASE"));
            AddIngredient("SR0821", new IngredientInfo(IngredientType.Toner, 1.71, ColorGroup.Red, Availability.Active, 38941, false, 0, 0, 0, 0, 1, "BELTALIO RED OXIDE RO3097 BASE"));
            AddIngredient("SR0880", new IngredientInfo(IngredientType.Toner, 1.71, ColorGroup.Red, Availability.Active, 38942, false, 0, 0, 0, 0, 1, "BELTALIO RED 110M BASE"));
            AddIngredient("SR0881", new IngredientInfo(IngredientType.Toner, 1.71, ColorGroup.Red, Availability.Active, 38943, false, 0, 0, 0, 0, 1, "BELTALIO RED 130M BASE"));
            AddIngredient("SR0882", new IngredientInfo(IngredientType.Toner, 1.72, ColorGroup.Red, Availability.Active, 38944, false, 0, 0, 0, 0, 1, "BELTALIO RED 180M BASE"));
            AddIngredient("SR0977", new IngredientInfo(IngredientType.Toner, 1.13, ColorGroup.Red, Availability.Active, 38945, false, 0, 0, 0, 0, 1, "BELTALIO CINILEX RED SR2P BASE"));
            AddIngredient("SR1211", new IngredientInfo(IngredientType.Toner, 1.06, ColorGroup.Red, Availability.Active, 38946, false, 0, 0, 0, 0, 1, "BELTALIO HOSTAPERM PINK E BASE"));
            AddIngredient("ST1398", new IngredientInfo(IngredientType.Toner, 1.84, ColorGroup.White, Availability.Active, 38947, false, 0, 0, 0, 0, 1, "BELTALIO TRONOX CR-880 WHITE BASE"));
            AddIngredient("ST1487", new IngredientInfo(IngredientType.Toner, 1.85, ColorGroup.White, Availability.Active, 38948, false, 0, 0, 0, 0, 1, "BELTALIO TBAR CR-826 WHITE BASE"));
            AddIngredient("ST5169", new IngredientInfo(IngredientType.Toner, 1.84, ColorGroup.White, Availability.Active, 38949, false, 0, 0, 0, 0, 1, "BELTALIO TRONOX CR-826 WHITE BASE"));
            AddIngredient("ST5201", new IngredientInfo(IngredientType.Toner, 1.8, ColorGroup.White, Availability.Active, 38950, false, 0, 0, 0, 0, 1, "POLYCON TRONOX CR-880 WHITE BASE"));
            AddIngredient("SV0835", new IngredientInfo(IngredientType.Toner, 1.01, ColorGroup.Violet, Availability.Active, 38951, false, 0, 0, 0, 0, 1, "BELTALIO CHOKSI VIOLET 23 BASE"));
            AddIngredient("SY0840", new IngredientInfo(IngredientType.Toner, 1.37, ColorGroup.Yellow, Availability.Active, 38952, false, 0, 0, 0, 0, 1, "BELTALIO YELLOW OXIDE 420 BASE"));
            AddIngredient("SY0859", new IngredientInfo(IngredientType.Toner, 1.49, ColorGroup.Yellow, Availability.Active, 38953, false, 0, 0, 0, 0, 1, "POLYCON BAYFERROX YELLOW 420 BASE"));
            AddIngredient("SY0860", new IngredientInfo(IngredientType.Toner, 1.68, ColorGroup.Yellow, Availability.Active, 38954, false, 0, 0, 0, 0, 1, "BELTALIO HONEY YELLOW 193 BASE"));
            AddIngredient("SY0873", new IngredientInfo(IngredientType.Toner, 1.73, ColorGroup.Yellow, Availability.Active, 38955, false, 0, 0, 0, 0, 1, "BELTALIO FERRO TAN V-9117 BASE"));
            AddIngredient("SY0878", new IngredientInfo(IngredientType.Toner, 1.77, ColorGroup.Yellow, Availability.Active, 38956, false, 0, 0, 0, 0, 1, "BELTALIO DCC YELLOW 2094 BASE"));
            AddIngredient("SY0951", new IngredientInfo(IngredientType.Toner, 1.69, ColorGroup.Yellow, Availability.Active, 38957, false, 0, 0, 0, 0, 1, "BELTALIO BRIGHT GOLDEN YELLOW V-9118 BASE"));
            AddIngredient("SY1060", new IngredientInfo(IngredientType.Toner, 1.38, ColorGroup.Yellow, Availability.Active, 38958, false, 0, 0, 0, 0, 1, "BELTALIO BAYFERROX 920 BASE"));
            AddIngredient("SY1163", new IngredientInfo(IngredientType.Toner, 1.67, ColorGroup.Yellow, Availability.Active, 38959, false, 0, 0, 0, 0, 1, "BELTALIO TIPAQUE YELLOW TY-50 BASE"));
            AddIngredient("SY1827", new IngredientInfo(IngredientType.Toner, 1.7, ColorGroup.Yellow, Availability.Active, 38960, false, 0, 0, 0, 0, 1, "BELTALIO DCC YELLOW 3GLM BASE"));
            AddIngredient("SY5052", new IngredientInfo(IngredientType.Toner, 1.75, ColorGroup.Yellow, Availability.Active, 38961, false, 0, 0, 0, 0, 1, "BELTALIO DCC YELLOW 2GLMA BASE"));
            // SC5614 is added last, and its number 40464 falls outside the run 38915 to 38961 that
            // the other 47 follow in order. That run is therefore not a rule to rely on when
            // choosing the next number.
            AddIngredient("SC5614", new IngredientInfo(IngredientType.Toner, 1.1, ColorGroup.Black, Availability.Active, 40464, false, 0, 0, 0, 0, 1, "Beltalio Carbon Black Monarch 280 Base"));
        }

        /// <summary>
        /// Registers one factor per toner, mapping each code to itself with 1.0000, so no toner
        /// converts into a different one here. Nothing in this method checks it against
        /// InitializeIngredients, so a toner added there and not here goes unnoticed.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // The calls sit in an array initializer, which evaluates every element in order before
            // Contains runs. All 48 are therefore attempted even if an early one returns false,
            // and the exception comes only after the last call.
            if (new[]
            {
                AddConversionFactor(BELTALIOSA.Toners._SB0672, BELTALIOSA.Toners._SB0672, 1.0000, true),
                AddConversionFactor(BELTALIOSA.Toners._SB0836, BELTALIOSA.Toners._SB0836, 1.0000, true),
                AddConversionFactor(BELTALIOSA.Toners._SB0876, BELTALIOSA.Toners._SB0876, 1.0000, true),
                AddConversionFactor(BELTALIOSA.Toners._SB0879, BELTALIOSA.Toners._SB0879, 1.0000, true),
                AddConversionFactor(BELTALIOSA.Toners._SB1004, BELTALIOSA.Toners._SB1004, 1.0000, true),
                AddConversionFactor(BELTALIOSA.Toners._SB5004, BELTALIOSA.Toners._SB5004, 1.0000, true),
                AddConversionFactor(BELTALIOSA.Toners._SB5572, BELTALIOSA.Toners._SB5572, 1.0000, true),
                AddConversionFactor(BELTALIOSA.Toners._SB5644, BELTALIOSA.Toners._SB5644, 1.0000, true),
                AddConversionFactor(BELTALIOSA.Toners._SC0644, BELTALIOSA.Toners._SC0644, 1.0000, true),
                AddConversionFactor(BELTALIOSA.Toners._SC0845, BELTALIOSA.Toners._SC0845, 1.0000, true),
                AddConversionFactor(BELTALIOSA.Toners._SC5583, BELTALIOSA.Toners._SC5583, 1.0000, true),
                AddConversionFactor(BELTALIOSA.Toners._SC5614, BELTALIOSA.Toners._SC5614, 1.0000, true),
                AddConversionFactor(BELTALIOSA.Toners._SG0831, BELTALIOSA.Toners._SG0831, 1.0000, true),
                AddConversionFactor(BELTALIOSA.Toners._SG0837, BELTALIOSA.Toners._SG0837, 1.0000, true),
                AddConversionFactor(BELTALIOSA.Toners._SG0875, BELTALIOSA.Toners._SG0875, 1.0000, true),
                AddConversionFactor(BELTALIOSA.Toners._SG0996, BELTALIOSA.Toners._SG0996, 1.0000, true),
                AddConversionFactor(BELTALIOSA.Toners._SG5568, BELTALIOSA.Toners._SG5568, 1.0000, true),
                AddConversionFactor(BELTALIOSA.Toners._SN0833, BELTALIOSA.Toners._SN0833, 1.0000, true),
                AddConversionFactor(BELTALIOSA.Toners._SN0971, BELTALIOSA.Toners._SN0971, 1.0000, true),
                AddConversionFactor(BELTALIOSA.Toners._SN1337, BELTALIOSA.Toners._SN1337, 1.0000, true),
                AddConversionFactor(BELTALIOSA.Toners._SN1806, BELTALIOSA.Toners._SN1806, 1.0000, true),
                AddConversionFactor(BELTALIOSA.Toners._SN5622, BELTALIOSA.Toners._SN5622, 1.0000, true),
                AddConversionFactor(BELTALIOSA.Toners._SQ0689, BELTALIOSA.Toners._SQ0689, 1.0000, true),
                AddConversionFactor(BELTALIOSA.Toners._SQ1039, BELTALIOSA.Toners._SQ1039, 1.0000, true),
                AddConversionFactor(BELTALIOSA.Toners._SR0643, BELTALIOSA.Toners._SR0643, 1.0000, true),
                AddConversionFactor(BELTALIOSA.Toners._SR0681, BELTALIOSA.Toners._SR0681, 1.0000, true),
                AddConversionFactor(BELTALIOSA.Toners._SR0820, BELTALIOSA.Toners._SR0820, 1.0000, true),
                AddConversionFactor(BELTALIOSA.Toners._SR0821, BELTALIOSA.Toners._SR0821, 1.0000, true),
                AddConversionFactor(BELTALIOSA.Toners._SR0880, BELTALIOSA.Toners._SR0880, 1.0000, true),
                AddConversionFactor(BELTALIOSA.Toners._SR0881, BELTALIOSA.Toners._SR0881, 1.0000, true),
                AddConversionFactor(BELTALIOSA.Toners._SR0882, BELTALIOSA.Toners._SR0882, 1.0000, true),
                AddConversionFactor(BELTALIOSA.Toners._SR0977, BELTALIOSA.Toners._SR0977, 1.0000, true),
                AddConversionFactor(BELTALIOSA.Toners._SR1211, BELTALIOSA.Toners._SR1211, 1.0000, true),
                AddConversionFactor(BELTALIOSA.Toners._ST1398, BELTALIOSA.Toners._ST1398, 1.0000, true),
                AddConversionFactor(BELTALIOSA.Toners._ST1487, BELTALIOSA.Toners._ST1487, 1.0000, true),
                AddConversionFactor(BELTALIOSA.Toners._ST5169, BELTALIOSA.Toners._ST5169, 1.0000, true),
                AddConversionFactor(BELTALIOSA.Toners._ST5201, BELTALIOSA.Toners._ST5201, 1.0000, true),
                AddConversionFactor(BELTALIOSA.Toners._SV0835, BELTALIOSA.Toners._SV0835, 1.0000, true),
                AddConversionFactor(BELTALIOSA.Toners._SY0840, BELTALIOSA.Toners._SY0840, 1.0000, true),
                AddConversionFactor(BELTALIOSA.Toners._SY0859, BELTALIOSA.Toners._SY0859, 1.0000, true),
                AddConversionFactor(BELTALIOSA.Toners._SY0860, BELTALIOSA.Toners._SY0860, 1.0000, true),
                AddConversionFactor(BELTALIOSA.Toners._SY0873, BELTALIOSA.Toners._SY0873, 1.0000, true),
                AddConversionFactor(BELTALIOSA.Toners._SY0878, BELTALIOSA.Toners._SY0878, 1.0000, true),
                AddConversionFactor(BELTALIOSA.Toners._SY0951, BELTALIOSA.Toners._SY0951, 1.0000, true),
                AddConversionFactor(BELTALIOSA.Toners._SY1060, BELTALIOSA.Toners._SY1060, 1.0000, true),
                AddConversionFactor(BELTALIOSA.Toners._SY1163, BELTALIOSA.Toners._SY1163, 1.0000, true),
                AddConversionFactor(BELTALIOSA.Toners._SY1827, BELTALIOSA.Toners._SY1827, 1.0000, true),
                AddConversionFactor(BELTALIOSA.Toners._SY5052, BELTALIOSA.Toners._SY5052, 1.0000, true)
            }.Contains(false))
            {
                // The message names no toner code, because the check only learns that some element
                // of the bool array was false.
                throw new System.Exception("Duplicate conversion factor found.");
            }
        }
        /// <summary>
        /// Each constant's value equals its name without the leading underscore.
        /// InitializeConversionFactors uses these constants while InitializeIngredients uses string
        /// literals, so the compiler does not link the two lists, and a code spelled differently in
        /// one place still compiles.
        /// </summary>
        internal static class Toners
        {
            internal const string _SB0672 = "SB0672";
            internal const string _SB0836 = "SB0836";
            internal const string _SB0876 = "SB0876";
            internal const string _SB0879 = "SB0879";
            internal const string _SB1004 = "SB1004";
            internal const string _SB5004 = "SB5004";
            internal const string _SB5572 = "SB5572";
            internal const string _SB5644 = "SB5644";
            internal const string _SC0644 = "SC0644";
            internal const string _SC0845 = "SC0845";
            internal const string _SC5583 = "SC5583";
            /// <summary>
            /// SC5614 sits in alphabetical order here and in the conversion list, unlike its
            /// position as the last AddIngredient call; order does not have to match between the
            /// lists.
            /// </summary>
            internal const string _SC5614 = "SC5614";
            internal const string _SG0831 = "SG0831";
            internal const string _SG0837 = "SG0837";
            internal const string _SG0875 = "SG0875";
            internal const string _SG0996 = "SG0996";
            internal const string _SG5568 = "SG5568";
            internal const string _SN0833 = "SN0833";
            internal const string _SN0971 = "SN0971";
            internal const string _SN1337 = "SN1337";
            internal const string _SN1806 = "SN1806";
            internal const string _SN5622 = "SN5622";
            internal const string _SQ0689 = "SQ0689";
            internal const string _SQ1039 = "SQ1039";
            internal const string _SR0643 = "SR0643";
            internal const string _SR0681 = "SR0681";
            internal const string _SR0820 = "SR0820";
            internal const string _SR0821 = "SR0821";
            internal const string _SR0880 = "SR0880";
            internal const string _SR0881 = "SR0881";
            internal const string _SR0882 = "SR0882";
            internal const string _SR0977 = "SR0977";
            internal const string _SR1211 = "SR1211";
            internal const string _ST1398 = "ST1398";
            internal const string _ST1487 = "ST1487";
            internal const string _ST5169 = "ST5169";
            internal const string _ST5201 = "ST5201";
            internal const string _SV0835 = "SV0835";
            internal const string _SY0840 = "SY0840";
            internal const string _SY0859 = "SY0859";
            internal const string _SY0860 = "SY0860";
            internal const string _SY0873 = "SY0873";
            internal const string _SY0878 = "SY0878";
            internal const string _SY0951 = "SY0951";
            internal const string _SY1060 = "SY1060";
            internal const string _SY1163 = "SY1163";
            internal const string _SY1827 = "SY1827";
            internal const string _SY5052 = "SY5052";
        }

    }

    /// <summary>
    /// Holds the extension methods that register the family factory and fetch it and its product
    /// back. Lookup and registration both use the literal 1701.
    /// </summary>
    [ComVisible(false)]
    public static class BELTALIOSAFamilyFactoryExtension
    {
        /// <summary>
        /// factory is dereferenced directly, so a null receiver throws NullReferenceException
        /// instead of returning null.
        /// </summary>
        public static BELTALIOSA GetBELTALIOSA(this BELTALIOSAFamilyFactory factory)
        {
            // Returns null if product 718 is not a BELTALIOSA, because the cast uses as and does
            // not throw.
            return factory.GetDerivedProduct(718) as BELTALIOSA;
        }

        /// <summary>
        /// Passes the CreateFactory method group as a delegate, not a built factory. A new
        /// BELTALIOSAFamilyFactory is made each time the agent invokes it, and all of them share
        /// the static family and product list.
        /// </summary>
        public static void RegisterBELTALIOSAFamilyFactory(this ColorProductProfileAgent agent)
        {
            // 1701 and "BELTALIO SA Family" are repeated in the class attribute, in Name and
            // Number, and in GetBELTALIOSAFamilyFactory, and all of them must stay in step.
            agent.RegisterProductProfileFactory<ProductProfileFactory>(new ColorProductProfileFactoryMetadata(1701, "BELTALIO SA Family"), BELTALIOSAFamilyFactory.CreateFactory);
        }

        /// <summary>
        /// A null agent throws NullReferenceException, since the extension method calls
        /// GetProfileFactory on it directly.
        /// </summary>
        public static BELTALIOSAFamilyFactory GetBELTALIOSAFamilyFactory(this ICPPFactoryAgent agent)
        {
            // Returns null when the factory registered under 1701 is not a
            // BELTALIOSAFamilyFactory.
            return agent.GetProfileFactory(1701) as BELTALIOSAFamilyFactory;
        }
    }

    /// <summary>
    /// Every override returns a constant, except Context, which returns the value last set. The two
    /// subset names are also exceptions: they read fields that this class assigns only at
    /// declaration, to null.
    /// </summary>
    internal sealed class BELTALIOSAFormulationSettings : BELTALIOSAFamilyFormulationSettings
    {
        /// <summary>
        /// Stores whatever object the caller assigns, including null, with no check; the getter
        /// hands back that same reference.
        /// </summary>
        object context = null;
        string defaultSubsetKM = null;
        string defaultSubsetSSM = null;

        public override object Context
        {
            get
            {
                return context;
            }
            set
            {
                context = value;
            }
        }

        /// <summary>
        /// This and the next three flags are fixed at false for every instance, with no field or
        /// setter behind them, so changing one means editing its getter.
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
        /// Declared nullable, but this override always returns 0.5 and never null.
        /// </summary>
        public override double? MaxBinderConcentration
        {
            get
            {
                return 0.5;
            }
        }

        /// <summary>
        /// Returns defaultSubsetKM, which nothing in this class sets after its null initialiser, so
        /// this getter and DefaultSubsetSSM below both return null.
        /// </summary>
        public override string DefaultSubsetKM
        {
            get
            {
                return defaultSubsetKM;
            }
        }

        public override string DefaultSubsetSSM
        {
            get
            {
                return defaultSubsetSSM;
            }
        }

        /// <summary>
        /// Returns an empty string rather than null, so a caller that tests only for null receives
        /// a non-null value.
        /// </summary>
        public override string BinderIngredient
        {
            get
            {
                return "";
            }
        }
    }

    /// <summary>
    /// Each instance is a ProductProfileFactory built from one shared BELTALIOSAFamily and the
    /// product list held in the static field, so every factory exposes the same product objects.
    /// </summary>
    [ColorProductProfileFactoryInfo(1701, "BELTALIO SA Family")]
    [ComVisible(false)]
    public sealed class BELTALIOSAFamilyFactory : ProductProfileFactory
    {
        /// <summary>
        /// Static, so it is created once, during type initialisation, and shared by all factories.
        /// Static field initialisers run in textual order, so it exists before derived is built.
        /// </summary>
        static ProductFamily family = new BELTALIOSAFamily();
        /// <summary>
        /// A fixed-size array seen through IList, so calling Add or Remove on it throws
        /// NotSupportedException; a new product has to be added to this initializer.
        /// GetBELTALIOSA's 718 must match the number the listed BELTALIOSA passes to its base.
        /// </summary>
        static IList<ZENBEZAProduct> derived = new ZENBEZAProduct[] 	 	{
		    new BELTALIOSA()
	    };

        /// <summary>
        /// ToArray gives each factory its own new array, but it copies references, so the product
        /// objects themselves are shared between factories.
        /// </summary>
        public BELTALIOSAFamilyFactory()
            : base(family, derived.ToArray())
        {
        }

        /// <summary>
        /// Fits the parameterless delegate passed in RegisterBELTALIOSAFamilyFactory and returns a
        /// new factory on every call.
        /// </summary>
        public static ProductProfileFactory CreateFactory()
        {
            return new BELTALIOSAFamilyFactory();
        }

        protected override string Name
        {
            get { return "BELTALIO SA Family"; }
        }

        /// <summary>
        /// Read by ToString as the second format argument. The getter returns a literal rather than
        /// reading the class attribute, so no code ties the two values together.
        /// </summary>
        protected override int Number
        {
            get { return 1701; }
        }

        public override string ToString()
        {
            // Formats the factory as its name followed by its number, for example "BELTALIO SA
            // Family (1701)".
            return string.Format("{0} ({1})", Name, Number);
        }
    }
}
#endregion

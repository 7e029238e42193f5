/*
 * Defines the PE732 product as a sealed ZENBEZAProduct subclass, along with the formulation
 * settings that go with it. The two protected Initialize overrides fill the product's ingredient
 * catalogue and its table of conversion factors. Each ingredient key is a literal string, and the
 * nested Toners constants repeat those strings. Conversion factors map incoming codes onto those
 * keys, and the batch ends in an exception if any registration is rejected. The constructor
 * registers PE732FormulationSettings as the product's IFormulationSettings; it picks default
 * subsets only once a product context that has them is assigned, and it names P-74197 as the
 * binder.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

using SELROTEC.DDC.Fractal;

using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products
{
    /// <summary>
    /// ComVisible(false) keeps this type out of COM type libraries, even if the assembly as a whole
    /// is marked COM-visible.
    /// </summary>
    [ComVisible(false)]
    public sealed class PE732: ZENBEZAProduct
    {
        #region Toner part-numbers-constants

        /// <summary>
        /// Holds named copies of every ingredient key registered in InitializeIngredients: 43
        /// constants for 43 AddIngredient calls. Each name is the key with a leading underscore,
        /// and with spaces and hyphens folded into underscores. For example, _M044P_74079 holds
        /// "M044 P-74079". The registration calls use literals rather than these constants, so
        /// renaming a key means editing both places.
        /// </summary>
        internal static class Toners
        {
            internal const string _M044P_74079 = "M044 P-74079";
            internal const string _M101P_94991 = "M101 P-94991";
            internal const string _M148P_74201 = "M148 P-74201";
            internal const string _M149P_74202 = "M149 P-74202";
            internal const string _M158P_74203 = "M158 P-74203";
            internal const string _M199P_74204 = "M199 P-74204";
            internal const string _M257P_94994 = "M257 P-94994";
            internal const string _M306P_74206 = "M306 P-74206";
            internal const string _M332P_74207 = "M332 P-74207";
            internal const string _M342P_74208 = "M342 P-74208";
            internal const string _M3C7P_94989 = "M3C7 P-94989";
            internal const string _M427P_74210 = "M427 P-74210";
            internal const string _M553P_74211 = "M553 P-74211";
            internal const string _M567P_74212 = "M567 P-74212";
            internal const string _M584P_74213 = "M584 P-74213";
            internal const string _M618P_74214 = "M618 P-74214";
            internal const string _M620P_74215 = "M620 P-74215";
            internal const string _M970P_74216 = "M970 P-74216";
            internal const string _M994P_74264 = "M994 P-74264";

            /// <summary>
            /// Keys for the binder and paste entries, the TPE toners and the UP-93 external toners.
            /// Their values match the literal keys used in AddIngredient and, for most of them, the
            /// self-mapped conversion factors.
            /// </summary>
            internal const string _P_74044MatPaste = "P-74044 Mat Paste";
            internal const string _P_74051MatPE732 = "P-74051 Mat PE732";
            internal const string _P_74052GlossyPE732 = "P-74052 Glossy PE732";
            internal const string _P_74183 = "P-74183";
            internal const string _P_74197 = "P-74197";
            internal const string _TPE_5B409 = "TPE-5B409";
            internal const string _TPE_5R119 = "TPE-5R119";
            internal const string _TPE_5R132 = "TPE-5R132";
            internal const string _UP_93_501 = "UP-93-501";
            internal const string _UP_93_502 = "UP-93-502";
            internal const string _UP_93_978 = "UP-93-978";
            internal const string _UP_93_980 = "UP-93-980";
            internal const string _UP_93_981 = "UP-93-981";
            internal const string _UP_93_987 = "UP-93-987";
            internal const string _UP_93_989 = "UP-93-989";

            /// <summary>
            /// Keys for the ZP26 and ZZ26 entries. ZZ26-079H and ZZ26-0079 are the two ingredient
            /// keys that get no entry in InitializeConversionFactors.
            /// </summary>
            internal const string _ZP26_M5S036 = "ZP26-M5S036";
            internal const string _ZZ26_0079 = "ZZ26-0079";
            internal const string _ZZ26_079H = "ZZ26-079H";
            internal const string _ZZ26_9017 = "ZZ26-9017";
            internal const string _ZZ26_9080 = "ZZ26-9080";
            internal const string _ZZ26_9210 = "ZZ26-9210";
            internal const string _ZZ26_9220 = "ZZ26-9220";
            internal const string _ZZ26_9230 = "ZZ26-9230";
            internal const string _ZZ26_9240 = "ZZ26-9240";
        }
        #endregion
        /// <summary>
        /// Besides passing the revision and identifiers to the base constructor, this associates
        /// the IFormulationSettings service type with PE732FormulationSettings for this product
        /// instance.
        /// </summary>
        internal PE732(): base(407, @"PE732", @"PE732")//Revision: 407, External revision: PE732, External identificator: PE732
        {
            RegisterServiceByType<IFormulationSettings, PE732FormulationSettings>();
        }

        /// <summary>
        /// Fixed at true for this product; no state affects it.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            get { return true; }
        }

        /// <summary>
        /// Returns a fixed calendar date. A new DateTime struct is built on each read, but the
        /// value never changes.
        /// </summary>
        public override DateTime IntroductionDate
        {
            get { return new DateTime(2018, 1, 12); }
        }

        /// <summary>
        /// Registers 43 ingredients, each keyed by a string that the conversion table and
        /// BinderIngredient refer to by exact text. The IngredientInfo arguments are positional and
        /// unlabeled, so reordering or dropping a value shifts the meaning of every later one. The
        /// fifth argument rises strictly from 11026 to 43078 down the list, and every entry passes
        /// Availability.Global and false in the same slots.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // The 19 M-prefixed toners share one argument pattern: IngredientType.Toner, a
            // ColorGroup matching the pigment family in the description, and 1 in the eighth
            // position. Their keys are the targets of the ZP26-M conversion factors below.
            AddIngredient(@"M044 P-74079", new IngredientInfo(IngredientType.Toner, 2.05, ColorGroup.VividWhite, Availability.Global, 11026, false, 0, 1, 0, 0, 2.54, @"P-74079 TITAN RUTIL R-706 (inorganic)"));
            AddIngredient(@"M101 P-94991", new IngredientInfo(IngredientType.Toner, 1.11, ColorGroup.Yellow, Availability.Global, 11027, false, 0, 1, 0, 0, 19.21, @"P-94991 NOVOPERM GELB 5 GD7 (organic)"));
            AddIngredient(@"M148 P-74201", new IngredientInfo(IngredientType.Toner, 1.80, ColorGroup.Yellow, Availability.Global, 11028, false, 0, 1, 0, 0, 15.58, @"P-74201 SICOPAL-GELB L 1100 (inorganic)"));
            AddIngredient(@"M149 P-74202", new IngredientInfo(IngredientType.Toner, 1.16, ColorGroup.Yellow, Availability.Global, 11029, false, 0, 1, 0, 0, 9.40, @"P-74202 PIGMENT YELLOW 139 TCY 13902 (inorganic)"));
            AddIngredient(@"M158 P-74203", new IngredientInfo(IngredientType.Toner, 1.40, ColorGroup.Yellow, Availability.Global, 11030, false, 0, 1, 0, 0, 5.36, @"P-74203 COLORTHERM YELLOW 10 (inorganic)"));
            AddIngredient(@"M199 P-74204", new IngredientInfo(IngredientType.Toner, 1.68, ColorGroup.Yellow, Availability.Global, 11031, false, 0, 1, 0, 0, 7.37, @"P-74204 SICOTAN-GELB L 1010 (inorganic)"));
            AddIngredient(@"M257 P-94994", new IngredientInfo(IngredientType.Toner, 1.05, ColorGroup.Orange, Availability.Global, 11032, false, 0, 1, 0, 0, 20.17, @"P-94994 HOSTAPERM-ORANGE GR/M (inorganic)"));
            AddIngredient(@"M306 P-74206", new IngredientInfo(IngredientType.Toner, 1.35, ColorGroup.Magenta, Availability.Global, 11033, false, 0, 1, 0, 0, 4.94, @"P-74206 BAYFERROX 130BM (inorganic)"));
            AddIngredient(@"M332 P-74207", new IngredientInfo(IngredientType.Toner, 1.06, ColorGroup.Magenta, Availability.Global, 11034, false, 0, 1, 0, 0, 10.85, @"P-74207 QUINDO MAGENTA 202 228-6853 (organic)"));
            AddIngredient(@"M342 P-74208", new IngredientInfo(IngredientType.Toner, 1.06, ColorGroup.Magenta, Availability.Global, 11035, false, 0, 1, 0, 0, 18.45, @"P-74208 PALIOGEN-ROT L 3910 HD (organic)"));
            AddIngredient(@"M3C7 P-94989", new IngredientInfo(IngredientType.Toner, 1.27, ColorGroup.Magenta, Availability.Global, 11036, false, 0, 1, 0, 0, 9.10, @"P-94989 Tico Red 645 (organic)"));
            AddIngredient(@"M427 P-74210", new IngredientInfo(IngredientType.Toner, 1.03, ColorGroup.Purple, Availability.Global, 11037, false, 0, 1, 0, 0, 9.38, @"P-74210 HOSTAPERM-VIOLETT RL SP. (organic)"));
            AddIngredient(@"M553 P-74211", new IngredientInfo(IngredientType.Toner, 1.05, ColorGroup.CyanLight, Availability.Global, 11038, false, 0, 1, 0, 0, 6.35, @"P-74211 HELIOGEN-BLAU L 6989 F (organic)"));
            AddIngredient(@"M567 P-74212", new IngredientInfo(IngredientType.Toner, 1.07, ColorGroup.CyanLight, Availability.Global, 11039, false, 0, 1, 0, 0, 8.57, @"P-74212 HELIOGEN-BLAU L 6700 F (organic)"));
            AddIngredient(@"M584 P-74213", new IngredientInfo(IngredientType.Toner, 1.57, ColorGroup.CyanLight, Availability.Global, 11040, false, 0, 1, 0, 0, 21.73, @"P-74213 SICOPAL-BLAU K 7210 (inorganic)"));
            AddIngredient(@"M618 P-74214", new IngredientInfo(IngredientType.Toner, 1.13, ColorGroup.Green, Availability.Global, 11041, false, 0, 1, 0, 0, 6.28, @"P-74214 HELIOGEN-GRUEN L 8730 (organic)"));
            AddIngredient(@"M620 P-74215", new IngredientInfo(IngredientType.Toner, 1.51, ColorGroup.Green, Availability.Global, 11042, false, 0, 1, 0, 0, 7.63, @"P-74215 CHROME OXIDE GREEN GN-M GRANEL (inorganic)"));
            AddIngredient(@"M970 P-74216", new IngredientInfo(IngredientType.Toner, 1.30, ColorGroup.Gray, Availability.Global, 11043, false, 0, 1, 0, 0, 6.44, @"P-74216 T-SHADE-SCHWARZ 00-6770 (inorganic)"));
            AddIngredient(@"M994 P-74264", new IngredientInfo(IngredientType.Toner, 1.06, ColorGroup.Gray, Availability.Global, 11044, false, 0, 1, 0, 0, 4.66, @"P-74264 RUSS FARB-FW 200 (organic)"));
            // These two Binder entries both carry the description "Convertor". Their keys are the
            // targets of the ZM26-8032 and ZM26-2032 conversion factors.
            AddIngredient(@"P-74052 Glossy PE732", new IngredientInfo(IngredientType.Binder, 1.04, ColorGroup.Neutral, Availability.Global, 11045, false, 0, 1, 0, 0, 2.73, @"Convertor"));
            AddIngredient(@"P-74051 Mat PE732", new IngredientInfo(IngredientType.Binder, 1.05, ColorGroup.Neutral, Availability.Global, 11046, false, 0, 1, 0, 0, 2.73, @"Convertor"));
            // The two ZZ26 white toners pass zero in every slot after the sixth, where most other
            // entries carry non-zero values. Neither key appears in the conversion table.
            AddIngredient(@"ZZ26-079H", new IngredientInfo(IngredientType.Toner, 1.318, ColorGroup.VividWhite, Availability.Global, 14174, false, 0, 0, 0, 0, 0, @"Basic white hard"));
            AddIngredient(@"ZZ26-0079", new IngredientInfo(IngredientType.Toner, 1.317, ColorGroup.VividWhite, Availability.Global, 14190, false, 0, 0, 0, 0, 0, @"Basic white normal"));
            // This is the ingredient that PE732FormulationSettings.BinderIngredient returns
            // through PE732.Toners._P_74197. Changing this key without the constant would leave
            // the settings naming an unregistered ingredient.
            AddIngredient(@"P-74197", new IngredientInfo(IngredientType.Binder, 1.00, ColorGroup.Neutral, Availability.Global, 16480, false, 0, 0, 0, 0, 3.17, @"Intermediate for PE732"));
            AddIngredient(@"TPE-5R119", new IngredientInfo(IngredientType.Toner, 1.265, ColorGroup.Magenta, Availability.Global, 17926, false, 0, 0, 0, 0, 8.45, @"P-72778 Sicotrans L 2915D (inorganic)"));
            AddIngredient(@"TPE-5R132", new IngredientInfo(IngredientType.Toner, 1.275, ColorGroup.Magenta, Availability.Global, 17942, false, 0, 0, 0, 0, 3.39, @"P-72777 Sicotrans Red L 2715D (inorganic)"));
            // From here the UP-93 and ZZ26-92/90 entries use IngredientType.ExternalToner with
            // ColorGroup.Unknown instead of a real color group.
            AddIngredient(@"UP-93-980", new IngredientInfo(IngredientType.ExternalToner, 1.165, ColorGroup.Unknown, Availability.Global, 17958, false, 0, 0, 0, 0, 4.93, @"Alu. Silvercoil 1070 CC"));
            AddIngredient(@"UP-93-989", new IngredientInfo(IngredientType.ExternalToner, 1.152, ColorGroup.Unknown, Availability.Global, 17974, false, 0, 0, 0, 0, 6.43, @"Alu- Sparkle Silver 3166AR"));
            AddIngredient(@"TPE-5B409", new IngredientInfo(IngredientType.Toner, 1.575, ColorGroup.CyanLight, Availability.Global, 24280, false, 0, 1, 0, 0, 11.93, @"P-72781 Ferro PS 22-10446 Pig.Blue (inorganic)"));
            AddIngredient(@"UP-93-987", new IngredientInfo(IngredientType.ExternalToner, 1.159, ColorGroup.Unknown, Availability.Global, 24332, false, 0, 1, 0, 0, 8.44, @"Alu- Alu Paste 8160 N AR"));
            AddIngredient(@"UP-93-501", new IngredientInfo(IngredientType.ExternalToner, 1.00, ColorGroup.Unknown, Availability.Global, 24349, false, 0, 1, 0, 0, 3.85, @"Stapa 777 NL"));
            AddIngredient(@"UP-93-502", new IngredientInfo(IngredientType.ExternalToner, 1.00, ColorGroup.Unknown, Availability.Global, 24365, false, 0, 1, 0, 0, 7.12, @"Stapa Metallux 212"));
            AddIngredient(@"UP-93-981", new IngredientInfo(IngredientType.ExternalToner, 1.165, ColorGroup.Unknown, Availability.Global, 24381, false, 0, 1, 0, 0, 8.54, @"Alu. Silvercoil 3400 CC"));
            AddIngredient(@"UP-93-978", new IngredientInfo(IngredientType.ExternalToner, 1.249, ColorGroup.Unknown, Availability.Global, 24422, false, 0, 1, 0, 0, 23.28, @"Alu. Silvercoil 7800 CC"));
            AddIngredient(@"ZZ26-9230", new IngredientInfo(IngredientType.ExternalToner, 1.00, ColorGroup.Unknown, Availability.Global, 28372, false, 0, 0, 0, 0, 0, @"ALU STAPA 678"));
            AddIngredient(@"ZZ26-9017", new IngredientInfo(IngredientType.ExternalToner, 1.00, ColorGroup.Unknown, Availability.Global, 28388, false, 0, 0, 0, 0, 0, @"Alpate 8160"));
            AddIngredient(@"ZZ26-9240", new IngredientInfo(IngredientType.ExternalToner, 1.00, ColorGroup.Unknown, Availability.Global, 28404, false, 0, 0, 0, 0, 0, @"ALU STAPA 2192"));
            AddIngredient(@"ZZ26-9080", new IngredientInfo(IngredientType.ExternalToner, 1.00, ColorGroup.Unknown, Availability.Global, 28420, false, 0, 0, 0, 0, 0, @"ALU STAPA R-187"));
            AddIngredient(@"ZZ26-9220", new IngredientInfo(IngredientType.ExternalToner, 1.00, ColorGroup.Unknown, Availability.Global, 28436, false, 0, 0, 0, 0, 0, @"ALU STAPA 216"));
            AddIngredient(@"ZZ26-9210", new IngredientInfo(IngredientType.ExternalToner, 1.00, ColorGroup.Unknown, Availability.Global, 28452, false, 0, 0, 0, 0, 0, @"ALU STAPA 212"));
            // Registered as a Binder alongside P-74197. The settings class names P-74197, not this
            // one, as the binder ingredient.
            AddIngredient(@"P-74183", new IngredientInfo(IngredientType.Binder, 1.00, ColorGroup.Neutral, Availability.Global, 30286, false, 0, 0, 0, 0, 2.86, @"Binder for PE732 solid colors"));
            AddIngredient(@"ZP26-M5S036", new IngredientInfo(IngredientType.Toner, 1.040, ColorGroup.Orange, Availability.Global, 30319, false, 0, 1, 0, 0, 14.08, @"Orange"));
            // This is the last registration, and its fifth argument (43078) is the highest in the
            // list. Its key maps to itself in the conversion table.
            AddIngredient(@"P-74044 Mat Paste", new IngredientInfo(IngredientType.Binder, 1.071, ColorGroup.Neutral, Availability.Global, 43078, false, 0, 0, 0, 0, 2.47, @"Syloid MX 105 15% Paste"));
        }

        /// <summary>
        /// Registers 41 conversion factors and rejects the batch if any single AddConversionFactor
        /// call returns false. The exception message treats a false return as a duplicate. Two
        /// patterns appear: codes that already equal an ingredient key map to themselves with the
        /// last argument true, and ZP26-/ZM26- codes map to a differently named ingredient key with
        /// it false. For example, "ZP26-M044" maps to "M044 P-74079" at factor 1.00 with false,
        /// while "UP-93-980" maps to itself with true. ZP26-M5S036 is the one ZP26 code in the
        /// self-mapped pattern, because it is itself an ingredient key.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // The array initializer evaluates all 41 calls in order before Contains runs. A
            // rejected entry partway through therefore does not stop the later registrations; the
            // check only fires after every call has been made. Contains here is the LINQ extension
            // on the bool array.
            if (new[]
                    {
                        AddConversionFactor(@"P-74044 Mat Paste", @"P-74044 Mat Paste", 1.00, true),
                        AddConversionFactor(@"P-74183", @"P-74183", 1.00, true),
                        AddConversionFactor(@"P-74197", @"P-74197", 1.00, true),
                        AddConversionFactor(@"TPE-5B409", @"TPE-5B409", 1.00, true),
                        AddConversionFactor(@"TPE-5R119", @"TPE-5R119", 1.00, true),
                        AddConversionFactor(@"TPE-5R132", @"TPE-5R132", 1.00, true),
                        AddConversionFactor(@"UP-93-501", @"UP-93-501", 1.00, true),
                        AddConversionFactor(@"UP-93-502", @"UP-93-502", 1.00, true),
                        AddConversionFactor(@"UP-93-978", @"UP-93-978", 1.00, true),
                        AddConversionFactor(@"UP-93-980", @"UP-93-980", 1.00, true),
                        AddConversionFactor(@"UP-93-981", @"UP-93-981", 1.00, true),
                        AddConversionFactor(@"UP-93-987", @"UP-93-987", 1.00, true),
                        AddConversionFactor(@"UP-93-989", @"UP-93-989", 1.00, true),
                        AddConversionFactor(@"ZM26-2032", @"P-74051 Mat PE732", 1.00, false),
                        AddConversionFactor(@"ZM26-8032", @"P-74052 Glossy PE732", 1.00, false),
                        AddConversionFactor(@"ZP26-M044", @"M044 P-74079", 1.00, false),
                        AddConversionFactor(@"ZP26-M101", @"M101 P-94991", 1.00, false),
                        AddConversionFactor(@"ZP26-M148", @"M148 P-74201", 1.00, false),
                        AddConversionFactor(@"ZP26-M149", @"M149 P-74202", 1.00, false),
                        AddConversionFactor(@"ZP26-M158", @"M158 P-74203", 1.00, false),
                        AddConversionFactor(@"ZP26-M199", @"M199 P-74204", 1.00, false),
                        AddConversionFactor(@"ZP26-M257", @"M257 P-94994", 1.00, false),
                        AddConversionFactor(@"ZP26-M306", @"M306 P-74206", 1.00, false),
                        AddConversionFactor(@"ZP26-M332", @"M332 P-74207", 1.00, false),
                        AddConversionFactor(@"ZP26-M342", @"M342 P-74208", 1.00, false),
                        AddConversionFactor(@"ZP26-M3C7", @"M3C7 P-94989", 1.00, false),
                        AddConversionFactor(@"ZP26-M427", @"M427 P-74210", 1.00, false),
                        AddConversionFactor(@"ZP26-M553", @"M553 P-74211", 1.00, false),
                        AddConversionFactor(@"ZP26-M567", @"M567 P-74212", 1.00, false),
                        AddConversionFactor(@"ZP26-M584", @"M584 P-74213", 1.00, false),
                        AddConversionFactor(@"ZP26-M5S036", @"ZP26-M5S036", 1.00, true),
                        AddConversionFactor(@"ZP26-M618", @"M618 P-74214", 1.00, false),
                        AddConversionFactor(@"ZP26-M620", @"M620 P-74215", 1.00, false),
                        AddConversionFactor(@"ZP26-M970", @"M970 P-74216", 1.00, false),
                        AddConversionFactor(@"ZP26-M994", @"M994 P-74264", 1.00, false),
                        AddConversionFactor(@"ZZ26-9017", @"ZZ26-9017", 1.00, true),
                        AddConversionFactor(@"ZZ26-9080", @"ZZ26-9080", 1.00, true),
                        AddConversionFactor(@"ZZ26-9210", @"ZZ26-9210", 1.00, true),
                        AddConversionFactor(@"ZZ26-9220", @"ZZ26-9220", 1.00, true),
                        AddConversionFactor(@"ZZ26-9230", @"ZZ26-9230", 1.00, true),
                        AddConversionFactor(@"ZZ26-9240", @"ZZ26-9240", 1.00, true),
                    }.Contains(false))
            {
                // This plain Exception does not say which code was rejected. Finding the culprit
                // means checking each source code in the list above for repeats.
                throw new Exception(@"Duplicate conversion factor found.");
            }
        }
    }

    /// <summary>
    /// Supplies PE732-specific formulation settings: two default subset names that are resolved
    /// against the assigned context, plus a fixed binder ingredient.
    /// </summary>
    internal sealed class PE732FormulationSettings : PevicoatFamilyFormulationSettings
    {
        /// <summary>
        /// Assigning this property is the only path that sets the default subset names. Until a
        /// suitable product is assigned, both DefaultSubsetKM and DefaultSubsetSSM return null.
        /// </summary>
        public override object Context { 
            get { return context; }
            set
            {
                // The value is stored before any type check, so the getter returns whatever was
                // assigned, including null or an object that is not an ICPPProduct.
                context = value;

                // The as-cast yields null for anything that is not an ICPPProduct. In that case
                // the subset fields keep their current values.
                ICPPProduct theProduct = value as ICPPProduct;
                if (theProduct != null)
                {
                    // Each guessed name is adopted only if the product reports a subset by that
                    // name. For example, a product whose GetSubset("PE732 All") is non-null sets
                    // DefaultSubsetKM to "PE732 All". If the lookup fails, the field is left as it
                    // was; a later context without the subset does not clear a name set earlier.
                    if (theProduct.GetSubset(guess_defaultSubsetKM) != null) defaultSubsetKM = guess_defaultSubsetKM;
                    if (theProduct.GetSubset(guess_defaultSubsetSSM) != null) defaultSubsetSSM = guess_defaultSubsetSSM;
                }
            }
        }

        /// <summary>
        /// This is the backing store for Context, read and written only through that property.
        /// </summary>
        private object context;
        /// <summary>
        /// These two fields stay null until the Context setter confirms that the matching subset
        /// exists on an ICPPProduct.
        /// </summary>
        private string defaultSubsetKM = null;
        private string defaultSubsetSSM = null;

        /// <summary>
        /// These read-only overrides expose the resolved subset names. They have no setters, so
        /// Context is the only way to change them.
        /// </summary>
        public override string DefaultSubsetKM { get { return defaultSubsetKM; } }
        public override string DefaultSubsetSSM { get { return defaultSubsetSSM; } }

        /// <summary>
        /// Returns the P-74197 key through the Toners constant, so it matches the Binder entry
        /// registered in PE732.InitializeIngredients by exact text.
        /// </summary>
        public override string BinderIngredient { get { return PE732.Toners._P_74197; } }

        /// <summary>
        /// These are the candidate subset names tried by the Context setter. Field initializers run
        /// before the constructor body, so both are in place before any Context assignment can
        /// happen.
        /// </summary>
        private string guess_defaultSubsetKM = @"PE732 All";
        private string guess_defaultSubsetSSM = @"PE732 Pevicoat SSM";
    }
}

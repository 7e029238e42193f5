/*
 * Defines the product registered under number 411 and code "PU534": its list of ingredients, the
 * conversion factors that map codes onto those ingredients, and the formulation settings the base
 * class resolves for it. The base class calls InitializeIngredients and
 * InitializeConversionFactors; the keys passed to AddIngredient there are the same strings that
 * AddConversionFactor targets and that the nested Toners class holds as constants.
 * PU534FormulationSettings is registered in the constructor as the IFormulationSettings service.
 * Once a Context is assigned to it, it reports the default subset names the product offers and
 * names "P-74063" as the binder ingredient.
 */
using System;
using System.Linq;
using JALRILIX.Common;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    /// <summary>
    /// Sealed and hidden from COM. The constructor is internal, so instances are created only
    /// inside this assembly.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class PU534 : ZENBEZAProduct
    {
        #region Constructors
        /// <summary>
        /// Creates an instance of this product.
        /// </summary>
        internal PU534()
            : base(411, "PU534", "PU534")
        {
            // Registers the settings by type, not by instance. The base class decides when to
            // create PU534FormulationSettings; a settings object reads no subset defaults until
            // its Context setter receives an ICPPProduct.
            RegisterServiceByType<IFormulationSettings, PU534FormulationSettings>();
        }
        #endregion

        /// <summary>
        /// Fixed at false; nothing in this product changes the answer at run time.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            get { return false;} 
        }

        /// <summary>
        /// Gets the official introduction date for the product.
        /// </summary>
        public override DateTime IntroductionDate
        {
            get { return new DateTime(2018, 1, 12); }
        }

        /// <summary>
        /// Initializes all the ingredients in this product.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Registers 39 ingredients, each under a unique key. The first 19 keys pair a short
            // code with a number, such as "M044 P-74079". Every key here has a matching constant
            // in Toners, so a renamed key must change in three places: here, in
            // InitializeConversionFactors and in Toners. The numeric arguments to IngredientInfo
            // are passed straight through and their meaning is defined by that type.
            AddIngredient("M044 P-74079", new IngredientInfo(IngredientType.Primary, 2.05, ColorGroup.White, Availability.Regular, 11068, false, 0.0, 1, 0.0, 0.0, 2.54, "P-74079 TITAN RUTIL R-706 (inorganic)"));
            AddIngredient("M101 P-94991", new IngredientInfo(IngredientType.Primary, 1.11, ColorGroup.Yellow, Availability.Regular, 11069, false, 0.0, 1, 0.0, 0.0, 19.21, "P-94991 NOVOPERM GELB 5 GD7 (organic)"));
            AddIngredient("M148 P-74201", new IngredientInfo(IngredientType.Primary, 1.8, ColorGroup.Yellow, Availability.Regular, 11070, false, 0.0, 1, 0.0, 0.0, 15.58, "P-74201 SICOPAL-GELB L 1100 (inorganic)"));
            AddIngredient("M149 P-74202", new IngredientInfo(IngredientType.Primary, 1.16, ColorGroup.Yellow, Availability.Regular, 11071, false, 0.0, 1, 0.0, 0.0, 9.4, "P-74202 PIGMENT YELLOW 139 TCY 13902 (inorganic)"));
            AddIngredient("M158 P-74203", new IngredientInfo(IngredientType.Primary, 1.4, ColorGroup.Yellow, Availability.Regular, 11072, false, 0.0, 1, 0.0, 0.0, 5.36, "P-74203 COLORTHERM YELLOW 10 (inorganic)"));
            AddIngredient("M199 P-74204", new IngredientInfo(IngredientType.Primary, 1.68, ColorGroup.Yellow, Availability.Regular, 11073, false, 0.0, 1, 0.0, 0.0, 7.37, "P-74204 SICOTAN-GELB L 1010 (inorganic)"));
            AddIngredient("M257 P-94994", new IngredientInfo(IngredientType.Primary, 1.05, ColorGroup.Orange, Availability.Regular, 11074, false, 0.0, 1, 0.0, 0.0, 20.17, "P-94994 HOSTAPERM-ORANGE GR/M (inorganic)"));
            AddIngredient("M306 P-74206", new IngredientInfo(IngredientType.Primary, 1.35, ColorGroup.Red, Availability.Regular, 11075, false, 0.0, 1, 0.0, 0.0, 4.94, "P-74206 BAYFERROX 130BM (inorganic)"));
            AddIngredient("M332 P-74207", new IngredientInfo(IngredientType.Primary, 1.06, ColorGroup.Red, Availability.Regular, 11076, false, 0.0, 1, 0.0, 0.0, 10.85, "P-74207 QUINDO MAGENTA 202 228-6853 (organic)"));
            AddIngredient("M342 P-74208", new IngredientInfo(IngredientType.Primary, 1.06, ColorGroup.Red, Availability.Regular, 11077, false, 0.0, 1, 0.0, 0.0, 18.45, "P-74208 PALIOGEN-ROT L 3910 HD (organic)"));
            AddIngredient("M3C7 P-94989", new IngredientInfo(IngredientType.Primary, 1.27, ColorGroup.Red, Availability.Regular, 11078, false, 0.0, 1, 0.0, 0.0, 9.1, "P-94989 Tico Red 645 (organic)"));
            AddIngredient("M427 P-74210", new IngredientInfo(IngredientType.Primary, 1.03, ColorGroup.Magenta, Availability.Regular, 11079, false, 0.0, 1, 0.0, 0.0, 9.38, "P-74210 HOSTAPERM-VIOLETT RL SP. (organic)"));
            AddIngredient("M553 P-74211", new IngredientInfo(IngredientType.Primary, 1.05, ColorGroup.Blue, Availability.Regular, 11080, false, 0.0, 1, 0.0, 0.0, 6.35, "P-74211 HELIOGEN-BLAU L 6989 F (organic)"));
            AddIngredient("M567 P-74212", new IngredientInfo(IngredientType.Primary, 1.07, ColorGroup.Blue, Availability.Regular, 11081, false, 0.0, 1, 0.0, 0.0, 8.57, "P-74212 HELIOGEN-BLAU L 6700 F (organic)"));
            AddIngredient("M584 P-74213", new IngredientInfo(IngredientType.Primary, 1.57, ColorGroup.Blue, Availability.Regular, 11082, false, 0.0, 1, 0.0, 0.0, 21.73, "P-74213 SICOPAL-BLAU K 7210 (inorganic)"));
            AddIngredient("M618 P-74214", new IngredientInfo(IngredientType.Primary, 1.13, ColorGroup.Green, Availability.Regular, 11083, false, 0.0, 1, 0.0, 0.0, 6.28, "P-74214 HELIOGEN-GRUEN L 8730 (organic)"));
            AddIngredient("M620 P-74215", new IngredientInfo(IngredientType.Primary, 1.51, ColorGroup.Green, Availability.Regular, 11084, false, 0.0, 1, 0.0, 0.0, 7.63, "P-74215 CHROME OXIDE GREEN GN-M GRANEL (inorganic)"));
            AddIngredient("M970 P-74216", new IngredientInfo(IngredientType.Primary, 1.3, ColorGroup.Black, Availability.Regular, 11085, false, 0.0, 1, 0.0, 0.0, 6.44, "P-74216 T-SHADE-SCHWARZ 00-6770 (inorganic)"));
            AddIngredient("M994 P-74264", new IngredientInfo(IngredientType.Primary, 1.06, ColorGroup.Black, Availability.Regular, 11086, false, 0.0, 1, 0.0, 0.0, 4.66, "P-74264 RUSS FARB-FW 200 (organic)"));
            // This is the only ingredient of type Utility. Its key is the string that
            // PU534FormulationSettings.BinderIngredient returns, so the two must stay in step.
            AddIngredient("P-74063", new IngredientInfo(IngredientType.Utility, 1.05, ColorGroup.Clear, Availability.Regular, 11087, false, 0.0, 1, 0.0, 0.0, 4.46, "Intermediate for PU534"));
            // These two white ingredients are the only ones that get no entry in
            // InitializeConversionFactors. Every other ingredient key is the target of exactly one
            // conversion factor.
            AddIngredient("ZZ26-079H", new IngredientInfo(IngredientType.Primary, 1.318, ColorGroup.White, Availability.Regular, 14179, false, 0.0, 0, 0.0, 0.0, 0.0, "Basic white hard"));
            AddIngredient("ZZ26-0079", new IngredientInfo(IngredientType.Primary, 1.317, ColorGroup.White, Availability.Regular, 14195, false, 0.0, 0, 0.0, 0.0, 0.0, "Basic white normal"));
            AddIngredient("TPE-5R119", new IngredientInfo(IngredientType.Primary, 1.265, ColorGroup.Red, Availability.Regular, 17931, false, 0.0, 0, 0.0, 0.0, 8.45, "P-72778 Sicotrans L 2915D (inorganic)"));
            AddIngredient("TPE-5R132", new IngredientInfo(IngredientType.Primary, 1.275, ColorGroup.Red, Availability.Regular, 17947, false, 0.0, 0, 0.0, 0.0, 3.39, "P-72777 Sicotrans Red L 2715D (inorganic)"));
            // Metallic ingredients are all filed under ColorGroup.Primer, not under a hue. This
            // holds for each UP-93 and ZZ26-9 key in the list.
            AddIngredient("UP-93-980", new IngredientInfo(IngredientType.Metallic, 1.165, ColorGroup.Primer, Availability.Regular, 17963, false, 0.0, 0, 0.0, 0.0, 4.93, "Alu. Silvercoil 1070 CC"));
            AddIngredient("UP-93-989", new IngredientInfo(IngredientType.Metallic, 1.152, ColorGroup.Primer, Availability.Regular, 17979, false, 0.0, 0, 0.0, 0.0, 6.43, "Alu- Sparkle Silver 3166AR"));
            AddIngredient("TPE-5B409", new IngredientInfo(IngredientType.Primary, 1.575, ColorGroup.Blue, Availability.Regular, 24285, false, 0.0, 1, 0.0, 0.0, 11.93, "P-72781 Ferro PS 22-10446 Pig.Blue (inorganic)"));
            AddIngredient("UP-93-987", new IngredientInfo(IngredientType.Metallic, 1.159, ColorGroup.Primer, Availability.Regular, 24337, false, 0.0, 1, 0.0, 0.0, 8.44, "Alu- Alu Paste 8160 N AR"));
            AddIngredient("UP-93-501", new IngredientInfo(IngredientType.Metallic, 1.0, ColorGroup.Primer, Availability.Regular, 24354, false, 0.0, 1, 0.0, 0.0, 3.85, "Stapa 777 NL"));
            AddIngredient("UP-93-502", new IngredientInfo(IngredientType.Metallic, 1.0, ColorGroup.Primer, Availability.Regular, 24370, false, 0.0, 1, 0.0, 0.0, 7.12, "Stapa Metallux 212"));
            AddIngredient("UP-93-981", new IngredientInfo(IngredientType.Metallic, 1.165, ColorGroup.Primer, Availability.Regular, 24386, false, 0.0, 1, 0.0, 0.0, 8.54, "Alu. Silvercoil 3400 CC"));
            AddIngredient("UP-93-978", new IngredientInfo(IngredientType.Metallic, 1.249, ColorGroup.Primer, Availability.Regular, 24427, false, 0.0, 1, 0.0, 0.0, 23.28, "Alu. Silvercoil 7800 CC"));
            AddIngredient("ZZ26-9230", new IngredientInfo(IngredientType.Metallic, 1.0, ColorGroup.Primer, Availability.Regular, 28377, false, 0.0, 0, 0.0, 0.0, 0.0, "ALU STAPA 678"));
            AddIngredient("ZZ26-9017", new IngredientInfo(IngredientType.Metallic, 1.0, ColorGroup.Primer, Availability.Regular, 28393, false, 0.0, 0, 0.0, 0.0, 0.0, "Alpate 8160"));
            AddIngredient("ZZ26-9240", new IngredientInfo(IngredientType.Metallic, 1.0, ColorGroup.Primer, Availability.Regular, 28409, false, 0.0, 0, 0.0, 0.0, 0.0, "ALU STAPA 2192"));
            AddIngredient("ZZ26-9080", new IngredientInfo(IngredientType.Metallic, 1.0, ColorGroup.Primer, Availability.Regular, 28425, false, 0.0, 0, 0.0, 0.0, 0.0, "ALU STAPA R-187"));
            AddIngredient("ZZ26-9220", new IngredientInfo(IngredientType.Metallic, 1.0, ColorGroup.Primer, Availability.Regular, 28441, false, 0.0, 0, 0.0, 0.0, 0.0, "ALU STAPA 216"));
            AddIngredient("ZZ26-9210", new IngredientInfo(IngredientType.Metallic, 1.0, ColorGroup.Primer, Availability.Regular, 28457, false, 0.0, 0, 0.0, 0.0, 0.0, "ALU STAPA 212"));
            AddIngredient("ZP26-M5S036", new IngredientInfo(IngredientType.Primary, 1.04, ColorGroup.Orange, Availability.Regular, 30329, false, 0.0, 1, 0.0, 0.0, 14.08, "Orange"));
        }

        /// <summary>
        /// Initializes all the conversion factors.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Builds an array of the 37 bool results of AddConversionFactor before checking any of
            // them. Because C# evaluates every element of an array initializer, each factor is
            // registered even if an earlier call returns false. Contains(…, false) is then true
            // when at least one call returned false. There are two patterns. Eighteen entries map
            // a key to itself with true as the last argument. Nineteen map a "ZP26-Mxxx" code onto
            // the matching "Mxxx P-xxxxx" ingredient key with false. For example, "ZP26-M044"
            // resolves to "M044 P-74079".
            bool conflict = Enumerable.Contains(new[] {
                    AddConversionFactor("P-74063", "P-74063", 1.0, true),
                    AddConversionFactor("TPE-5B409", "TPE-5B409", 1.0, true),
                    AddConversionFactor("TPE-5R119", "TPE-5R119", 1.0, true),
                    AddConversionFactor("TPE-5R132", "TPE-5R132", 1.0, true),
                    AddConversionFactor("UP-93-501", "UP-93-501", 1.0, true),
                    AddConversionFactor("UP-93-502", "UP-93-502", 1.0, true),
                    AddConversionFactor("UP-93-978", "UP-93-978", 1.0, true),
                    AddConversionFactor("UP-93-980", "UP-93-980", 1.0, true),
                    AddConversionFactor("UP-93-981", "UP-93-981", 1.0, true),
                    AddConversionFactor("UP-93-987", "UP-93-987", 1.0, true),
                    AddConversionFactor("UP-93-989", "UP-93-989", 1.0, true),
                    AddConversionFactor("ZP26-M044", "M044 P-74079", 1.0, false),
                    AddConversionFactor("ZP26-M101", "M101 P-94991", 1.0, false),
                    AddConversionFactor("ZP26-M148", "M148 P-74201", 1.0, false),
                    AddConversionFactor("ZP26-M149", "M149 P-74202", 1.0, false),
                    AddConversionFactor("ZP26-M158", "M158 P-74203", 1.0, false),
                    AddConversionFactor("ZP26-M199", "M199 P-74204", 1.0, false),
                    AddConversionFactor("ZP26-M257", "M257 P-94994", 1.0, false),
                    AddConversionFactor("ZP26-M306", "M306 P-74206", 1.0, false),
                    AddConversionFactor("ZP26-M332", "M332 P-74207", 1.0, false),
                    AddConversionFactor("ZP26-M342", "M342 P-74208", 1.0, false),
                    AddConversionFactor("ZP26-M3C7", "M3C7 P-94989", 1.0, false),
                    AddConversionFactor("ZP26-M427", "M427 P-74210", 1.0, false),
                    AddConversionFactor("ZP26-M553", "M553 P-74211", 1.0, false),
                    AddConversionFactor("ZP26-M567", "M567 P-74212", 1.0, false),
                    AddConversionFactor("ZP26-M584", "M584 P-74213", 1.0, false),
                    AddConversionFactor("ZP26-M5S036", "ZP26-M5S036", 1.0, true),
                    AddConversionFactor("ZP26-M618", "M618 P-74214", 1.0, false),
                    AddConversionFactor("ZP26-M620", "M620 P-74215", 1.0, false),
                    AddConversionFactor("ZP26-M970", "M970 P-74216", 1.0, false),
                    AddConversionFactor("ZP26-M994", "M994 P-74264", 1.0, false),
                    AddConversionFactor("ZZ26-9017", "ZZ26-9017", 1.0, true),
                    AddConversionFactor("ZZ26-9080", "ZZ26-9080", 1.0, true),
                    AddConversionFactor("ZZ26-9210", "ZZ26-9210", 1.0, true),
                    AddConversionFactor("ZZ26-9220", "ZZ26-9220", 1.0, true),
                    AddConversionFactor("ZZ26-9230", "ZZ26-9230", 1.0, true),
                    AddConversionFactor("ZZ26-9240", "ZZ26-9240", 1.0, true)
                }, false);
            // Fails product setup with a general Exception once all factors have been added. Any
            // false result triggers it, and the message does not say which entry caused it.
            if (conflict)
                throw new Exception("Duplicate conversion factor found.");
        }

        /// <summary>
        /// String constants that equal the 39 ingredient keys one for one. Other code can refer to
        /// an ingredient by name instead of repeating the literal. Leading underscores and
        /// underscores in place of spaces and hyphens keep each key a legal identifier: "M044
        /// P-74079" becomes _M044P_74079.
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
            internal const string _P_74063 = "P-74063";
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
    }

    /// <summary>
    /// Settings for this product, built on the family base class. It keeps its own copy of the
    /// context and fills in the two default subset names only when the subsets exist on the product
    /// given as context.
    /// </summary>
    sealed class PU534FormulationSettings : PevicoatFamilyFormulationSettings
    {
        /// <summary>
        /// Candidate subset names. A candidate is adopted as a default only if the product returns
        /// a non-null subset for it.
        /// </summary>
        private const string guess_defaultSubsetKM = "All";
        private const string guess_defaultSubsetSSM = "Pevicoat SSM";

        /// <summary>
        /// Written only by the Context setter. Both default fields start as null and stay null
        /// until a context supplies the matching subset.
        /// </summary>
        private object context;
        private string defaultSubsetKM;
        private string defaultSubsetSSM;

        /// <summary>
        /// The getter returns whatever object was last assigned, even when that object is not an
        /// ICPPProduct.
        /// </summary>
        public override object Context
        {
            get { return context; }
            set
            {
                // The raw value is stored before the type check. Context therefore reflects the
                // assignment even when no defaults can be read from it.
                context = value;
                // A context of any other type, or null, gives a null product here. The subset
                // checks are skipped, and the defaults keep the values they had before.
                var product = value as ICPPProduct;
                if (product != null)
                {
                    // Each default is set separately. A product with only the "All" subset yields
                    // DefaultSubsetKM "All" and a null DefaultSubsetSSM. Neither field is ever
                    // cleared, so a later context that lacks a subset leaves the earlier name in
                    // place.
                    if (product.GetSubset(guess_defaultSubsetKM) != null)
                        defaultSubsetKM = guess_defaultSubsetKM;
                    if (product.GetSubset(guess_defaultSubsetSSM) != null)
                        defaultSubsetSSM = guess_defaultSubsetSSM;
                }
            }
        }

        /// <summary>
        /// Returns null until a context exposing the "All" subset has been assigned. After that it
        /// returns "All".
        /// </summary>
        public override string DefaultSubsetKM
        {
            get { return defaultSubsetKM; }
        }

        /// <summary>
        /// Behaves the same way for the second candidate name, held in guess_defaultSubsetSSM.
        /// </summary>
        public override string DefaultSubsetSSM
        {
            get { return defaultSubsetSSM; }
        }

        /// <summary>
        /// A constant key that does not depend on Context. It names the single Utility ingredient
        /// registered by PU534.InitializeIngredients, which also has an identity conversion factor.
        /// </summary>
        public override string BinderIngredient
        {
            get { return "P-74063"; }
        }
    }
}

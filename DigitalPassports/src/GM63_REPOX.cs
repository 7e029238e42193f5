/*
 * Defines a sealed product that sets up its own service registrations, its ingredient list and its
 * conversion factors. The internal constructor passes a numeric id and two code strings to
 * ZENBEZAProduct. It then registers two mixing engine instances and a formulation settings type.
 * InitializeIngredients adds 40 ingredient codes, each with its IngredientInfo.
 * InitializeConversionFactors adds 37 identity factors and throws if any add reports false; both
 * methods are protected overrides that this class never calls itself, so they run only when
 * ZENBEZAProduct calls them. The nested Toners class repeats the 40 codes as string constants for
 * other code in the assembly to reference.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.MixingRules;
using JALRILIX.Common.Engines.MixingRules.Models;
using JALRILIX.Common.Entities;
using JALRILIX.Products.Customizations.MixingRules;
using SELROTEC.DDC.Fractal;
using SELROTEC.DDC.Fractal.Interfaces;

#pragma warning disable CS1591
namespace JALRILIX.Products
{
    /// <summary>
    /// Hidden from COM clients even when the assembly itself is COM-visible. The class is sealed,
    /// so the overrides of IsPrimaryDerived, IntroductionDate and the two Initialize methods below
    /// are final for this product.
    /// </summary>
    [ComVisible(false)]
    public sealed class GM63_REPOX : ZENBEZAProduct
    {
        /// <summary>
        /// Internal, so only code in this assembly can create the product. The base constructor
        /// runs first with the fixed id 704 and the two code strings. The engine and settings
        /// registrations are made only after it returns, so nothing done inside the base
        /// constructor can see them.
        /// </summary>
        internal GM63_REPOX()
            : base(704, "GM63-REPOX", "GM63DP")
        {
            // Add custom registrations
            InitCustomRegistrations();

            // Hands over the implementation type GM63_REPOXFormulationSettings rather than a ready
            // object, unlike the two engine registrations. The product itself never constructs a
            // settings object here.
            RegisterServiceByType<IFormulationSettings, GM63_REPOXFormulationSettings>();
        }

        /// <summary>
        /// Called once, from the constructor. Each call builds a new object and registers it under
        /// a closed generic MixingEngineBase type that pairs the input and output models of one
        /// mixing operation. Every product object therefore gets its own engine instances, not ones
        /// shared between products.
        /// </summary>
        private void InitCustomRegistrations()
        {
            // Binder correction: the engine type pairs MixingBinderCorrectInput with
            // MixingBinderCorrectOutput, and this product supplies a BinderCorrectionNotSupported
            // for it.
            RegisterServiceInstanceBy<MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>>(
                new BinderCorrectionNotSupported());
            // Toner list update follows the same pattern, pairing MixingTonerListInput with
            // MixingTonerListOutput and supplying a TonerListUpdateNotSupported.
            RegisterServiceInstanceBy<MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>>(
                new TonerListUpdateNotSupported());
        }

        #region Implementation of ProductBase
        /// <summary>
        /// Indicates whether product is a (dependent) derived product.
        /// </summary>
        public override Boolean IsPrimaryDerived
        {
            // A fixed answer, the same for every instance and independent of the ingredients or
            // registrations.
            get { return false; }
        }

        /// <summary>
        /// Introduction date of the product
        /// </summary>
        public override DateTime IntroductionDate
        {
            // A new DateTime is built on every read. The three-argument constructor gives midnight
            // with DateTimeKind.Unspecified, and DateTime comparisons ignore Kind, so comparing
            // against UTC or local values applies no time-zone shift.
            get
            {
                return new DateTime(2018, 2, 6);
            }
        }

        /// <summary>
        /// <see cref="ZENBEZAProduct.InitializeIngredients"/>
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Ingredients are added in this listed order, which is not sorted by code, unlike the
            // conversion factors and Toners. Only this first entry uses
            // IngredientType.PigmentEffect and only the next uses IngredientType.LightEffect. The
            // rest are ModIndustryPigment, ModIndustryExtender or TexturizingAgent. Every entry
            // passes Availability.Standard, false and the same four 0.0 values in the same slots.
            AddIngredient("GJ50-0004", new IngredientInfo(IngredientType.PigmentEffect, 1.12, ColorGroup.White, Availability.Standard, 12766, false, 0.0, 10, 0.0, 0.0, 0.0, "Salcomat2"));
            AddIngredient("GJ50-7001", new IngredientInfo(IngredientType.LightEffect, 1.92, ColorGroup.NoConColorGroup, Availability.Standard, 12767, false, 0.0, 10, 0.0, 0.0, 0.0, "Plate Like"));
            AddIngredient("GJ50-1103", new IngredientInfo(IngredientType.ModIndustryPigment, 1.09, ColorGroup.DiarylideYellow, Availability.Standard, 12768, false, 0.0, 10, 0.0, 0.0, 0.0, "Yellow"));
            AddIngredient("GJ50-2101", new IngredientInfo(IngredientType.ModIndustryPigment, 1.122, ColorGroup.DPPRed, Availability.Standard, 12769, false, 0.0, 10, 0.0, 0.0, 0.0, "Red"));
            AddIngredient("GJ50-3102", new IngredientInfo(IngredientType.ModIndustryPigment, 1.174, ColorGroup.QuinacridoneRed, Availability.Standard, 12770, false, 0.0, 10, 0.0, 0.0, 0.0, "Red"));
            // Two entries, this one and GJ50-0001, use ColorGroup.WhiteConColorGroup. The extender
            // and effect white entries use ColorGroup.White instead.
            AddIngredient("GJ50-0049", new IngredientInfo(IngredientType.ModIndustryPigment, 1.34, ColorGroup.WhiteConColorGroup, Availability.Standard, 12771, false, 0.0, 10, 0.0, 0.0, 0.0, "micro titanium white"));
            AddIngredient("GJ50-0001", new IngredientInfo(IngredientType.ModIndustryPigment, 1.74, ColorGroup.WhiteConColorGroup, Availability.Standard, 12772, false, 0.0, 10, 0.0, 0.0, 0.0, "WHITE"));
            AddIngredient("GJ50-0002", new IngredientInfo(IngredientType.ModIndustryExtender, 1.84, ColorGroup.White, Availability.Standard, 12773, false, 0.0, 10, 0.0, 0.0, 0.0, "Extender"));
            AddIngredient("GJ50-1001", new IngredientInfo(IngredientType.ModIndustryPigment, 1.7, ColorGroup.DiarylideYellow, Availability.Standard, 12774, false, 0.0, 10, 0.0, 0.0, 0.0, "OCRA YELLOW"));
            AddIngredient("GJ50-1003", new IngredientInfo(IngredientType.ModIndustryPigment, 1.11, ColorGroup.DiarylideYellow, Availability.Standard, 12775, false, 0.0, 10, 0.0, 0.0, 0.0, "KLONDIKE YELLOW 21"));
            AddIngredient("GJ50-1004", new IngredientInfo(IngredientType.ModIndustryPigment, 1.36, ColorGroup.DiarylideYellow, Availability.Standard, 12776, false, 0.0, 10, 0.0, 0.0, 0.0, "CITROUS YELLOW 19"));
            AddIngredient("GJ50-1015", new IngredientInfo(IngredientType.ModIndustryPigment, 1.11, ColorGroup.DiarylideYellow, Availability.Standard, 12778, false, 0.0, 10, 0.0, 0.0, 0.0, "SPRINGLIKE YELLOW 11"));
            AddIngredient("GJ50-1016", new IngredientInfo(IngredientType.ModIndustryPigment, 1.07, ColorGroup.DiarylideYellow, Availability.Standard, 12779, false, 0.0, 10, 0.0, 0.0, 0.0, "DAWSON YELLOW"));
            AddIngredient("GJ50-1019", new IngredientInfo(IngredientType.ModIndustryPigment, 1.048, ColorGroup.DiarylideYellow, Availability.Standard, 12780, false, 0.0, 10, 0.0, 0.0, 0.0, "SHARP YELLOW"));
            AddIngredient("GJ50-1020", new IngredientInfo(IngredientType.ModIndustryPigment, 1.121, ColorGroup.DiarylideYellow, Availability.Standard, 12781, false, 0.0, 10, 0.0, 0.0, 0.0, "YOT"));
            AddIngredient("GJ50-2010", new IngredientInfo(IngredientType.ModIndustryPigment, 1.01, ColorGroup.DPPRed, Availability.Standard, 12783, false, 0.0, 10, 0.0, 0.0, 0.0, "MAE WEST ORANGE 31"));
            AddIngredient("GJ50-2037", new IngredientInfo(IngredientType.ModIndustryPigment, 1.13, ColorGroup.DPPRed, Availability.Standard, 12785, false, 0.0, 10, 0.0, 0.0, 0.0, "SUNSET ORANGE"));
            AddIngredient("GJ50-3003", new IngredientInfo(IngredientType.ModIndustryPigment, 1.76, ColorGroup.QuinacridoneRed, Availability.Standard, 12786, false, 0.0, 10, 0.0, 0.0, 0.0, "IRON RED 48"));
            AddIngredient("GJ50-3006", new IngredientInfo(IngredientType.ModIndustryPigment, 1.02, ColorGroup.QuinacridoneRed, Availability.Standard, 12787, false, 0.0, 10, 0.0, 0.0, 0.0, "ROSA LITCHI"));
            AddIngredient("GJ50-3013", new IngredientInfo(IngredientType.ModIndustryPigment, 1.02, ColorGroup.QuinacridoneRed, Availability.Standard, 12788, false, 0.0, 10, 0.0, 0.0, 0.0, "MARKET LIGHT RED"));
            AddIngredient("GJ50-3014", new IngredientInfo(IngredientType.ModIndustryPigment, 1.18, ColorGroup.QuinacridoneRed, Availability.Standard, 12789, false, 0.0, 10, 0.0, 0.0, 0.0, "ROT 32"));
            AddIngredient("GJ50-3015", new IngredientInfo(IngredientType.ModIndustryPigment, 0.99, ColorGroup.QuinacridoneRed, Availability.Standard, 12790, false, 0.0, 10, 0.0, 0.0, 0.0, "ROSSO RUBINO"));
            AddIngredient("GJ50-3017", new IngredientInfo(IngredientType.ModIndustryPigment, 1.11, ColorGroup.QuinacridoneRed, Availability.Standard, 12791, false, 0.0, 10, 0.0, 0.0, 0.0, "SPORT RED 44"));
            AddIngredient("GJ50-3032", new IngredientInfo(IngredientType.ModIndustryPigment, 1.053, ColorGroup.QuinacridoneRed, Availability.Standard, 12792, false, 0.0, 10, 0.0, 0.0, 0.0, "FAST MAROON"));
            AddIngredient("GJ50-3047", new IngredientInfo(IngredientType.ModIndustryPigment, 1.03, ColorGroup.QuinacridoneRed, Availability.Standard, 12793, false, 0.0, 10, 0.0, 0.0, 0.0, "SCARLETTO RED PLUS"));
            AddIngredient("GJ50-4029", new IngredientInfo(IngredientType.ModIndustryPigment, 1.02, ColorGroup.QuinacridoneViolet, Availability.Standard, 12794, false, 0.0, 10, 0.0, 0.0, 0.0, "VIOLETTO II"));
            AddIngredient("GJ50-4043", new IngredientInfo(IngredientType.ModIndustryPigment, 1.03, ColorGroup.MagentaConColorGroup, Availability.Standard, 12795, false, 0.0, 10, 0.0, 0.0, 0.0, "MAGENTA 43"));
            AddIngredient("GJ50-5002", new IngredientInfo(IngredientType.ModIndustryPigment, 1.03, ColorGroup.CyanConColorGroup, Availability.Standard, 12796, false, 0.0, 10, 0.0, 0.0, 0.0, "CYAN BLUE 74"));
            AddIngredient("GJ50-5007", new IngredientInfo(IngredientType.ModIndustryPigment, 1.06, ColorGroup.CyanConColorGroup, Availability.Standard, 12797, false, 0.0, 10, 0.0, 0.0, 0.0, "SEA BLUE"));
            AddIngredient("GJ50-5008", new IngredientInfo(IngredientType.ModIndustryPigment, 1.07, ColorGroup.CyanConColorGroup, Availability.Standard, 12798, false, 0.0, 10, 0.0, 0.0, 0.0, "VERSAILLES BLUE"));
            AddIngredient("GJ50-5014", new IngredientInfo(IngredientType.ModIndustryPigment, 1.06, ColorGroup.CyanConColorGroup, Availability.Standard, 12799, false, 0.0, 10, 0.0, 0.0, 0.0, "PHTALO BLUE II"));
            AddIngredient("GJ50-6005", new IngredientInfo(IngredientType.ModIndustryPigment, 1.09, ColorGroup.GreenConColorGroup, Availability.Standard, 12800, false, 0.0, 10, 0.0, 0.0, 0.0, "SCOTLAND GREEN 62"));
            AddIngredient("GJ50-6006", new IngredientInfo(IngredientType.ModIndustryPigment, 1.094, ColorGroup.GreenConColorGroup, Availability.Standard, 12801, false, 0.0, 10, 0.0, 0.0, 0.0, "LEAF GREEN"));
            AddIngredient("GJ50-9002", new IngredientInfo(IngredientType.ModIndustryPigment, 1.04, ColorGroup.BlackConColorGroup, Availability.Standard, 12802, false, 0.0, 10, 0.0, 0.0, 0.0, "LONDON BLACK"));
            AddIngredient("GJ50-9005", new IngredientInfo(IngredientType.ModIndustryPigment, 1.05, ColorGroup.BlackConColorGroup, Availability.Standard, 12803, false, 0.0, 10, 0.0, 0.0, 0.0, "DARK 5"));
            AddIngredient("GJ50-9008", new IngredientInfo(IngredientType.ModIndustryPigment, 1.07, ColorGroup.BlackConColorGroup, Availability.Standard, 12804, false, 0.0, 10, 0.0, 0.0, 0.0, "WENGE BLACK"));
            // The only entry whose integer argument is 1 rather than 10, and whose leading number
            // is exactly 1.0. It is also the only ZM63 code among the GJ50 codes.
            AddIngredient("ZM63-2014", new IngredientInfo(IngredientType.ModIndustryExtender, 1.0, ColorGroup.White, Availability.Standard, 15855, false, 0.0, 1, 0.0, 0.0, 0.0, "Convertor"));
            // The last three codes (GJ50-0032, GJ50-0067 and GJ50-0030) are added as ingredients
            // and listed in Toners, but they have no entry in InitializeConversionFactors. Any
            // conversion lookup for them depends on how the base class handles a code without a
            // factor.
            AddIngredient("GJ50-0032", new IngredientInfo(IngredientType.TexturizingAgent, 0.98, ColorGroup.White, Availability.Standard, 16408, false, 0.0, 10, 0.0, 0.0, 0.0, "Texturing Paste"));
            AddIngredient("GJ50-0067", new IngredientInfo(IngredientType.ModIndustryExtender, 1.03, ColorGroup.White, Availability.Standard, 16439, false, 0.0, 10, 0.0, 0.0, 0.0, "Zalneno Thickener"));
            AddIngredient("GJ50-0030", new IngredientInfo(IngredientType.TexturizingAgent, 1.006, ColorGroup.White, Availability.Standard, 16470, false, 0.0, 10, 0.0, 0.0, 0.0, "TXT Flow"));
        }

        /// <summary>
        /// <see cref="ZENBEZAProduct.InitializeConversionFactors"/>
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Every call in the initializer runs, in array order, before the check below, because
            // an array initializer evaluates every element. A false result from one call does not
            // stop the later ones from being added. Each call pairs a code with itself and factor
            // 1.0, and the list is sorted by code. A new ingredient needs a line here as well as
            // in InitializeIngredients and Toners.
            bool[] check = {
                AddConversionFactor("GJ50-0001", "GJ50-0001", 1.0, true),
                AddConversionFactor("GJ50-0002", "GJ50-0002", 1.0, true),
                AddConversionFactor("GJ50-0004", "GJ50-0004", 1.0, true),
                AddConversionFactor("GJ50-0049", "GJ50-0049", 1.0, true),
                AddConversionFactor("GJ50-1001", "GJ50-1001", 1.0, true),
                AddConversionFactor("GJ50-1003", "GJ50-1003", 1.0, true),
                AddConversionFactor("GJ50-1004", "GJ50-1004", 1.0, true),
                AddConversionFactor("GJ50-1015", "GJ50-1015", 1.0, true),
                AddConversionFactor("GJ50-1016", "GJ50-1016", 1.0, true),
                AddConversionFactor("GJ50-1019", "GJ50-1019", 1.0, true),
                AddConversionFactor("GJ50-1020", "GJ50-1020", 1.0, true),
                AddConversionFactor("GJ50-1103", "GJ50-1103", 1.0, true),
                AddConversionFactor("GJ50-2010", "GJ50-2010", 1.0, true),
                AddConversionFactor("GJ50-2037", "GJ50-2037", 1.0, true),
                AddConversionFactor("GJ50-2101", "GJ50-2101", 1.0, true),
                AddConversionFactor("GJ50-3003", "GJ50-3003", 1.0, true),
                AddConversionFactor("GJ50-3006", "GJ50-3006", 1.0, true),
                AddConversionFactor("GJ50-3013", "GJ50-3013", 1.0, true),
                AddConversionFactor("GJ50-3014", "GJ50-3014", 1.0, true),
                AddConversionFactor("GJ50-3015", "GJ50-3015", 1.0, true),
                AddConversionFactor("GJ50-3017", "GJ50-3017", 1.0, true),
                AddConversionFactor("GJ50-3032", "GJ50-3032", 1.0, true),
                AddConversionFactor("GJ50-3047", "GJ50-3047", 1.0, true),
                AddConversionFactor("GJ50-3102", "GJ50-3102", 1.0, true),
                AddConversionFactor("GJ50-4029", "GJ50-4029", 1.0, true),
                AddConversionFactor("GJ50-4043", "GJ50-4043", 1.0, true),
                AddConversionFactor("GJ50-5002", "GJ50-5002", 1.0, true),
                AddConversionFactor("GJ50-5007", "GJ50-5007", 1.0, true),
                AddConversionFactor("GJ50-5008", "GJ50-5008", 1.0, true),
                AddConversionFactor("GJ50-5014", "GJ50-5014", 1.0, true),
                AddConversionFactor("GJ50-6005", "GJ50-6005", 1.0, true),
                AddConversionFactor("GJ50-6006", "GJ50-6006", 1.0, true),
                AddConversionFactor("GJ50-7001", "GJ50-7001", 1.0, true),
                AddConversionFactor("GJ50-9002", "GJ50-9002", 1.0, true),
                AddConversionFactor("GJ50-9005", "GJ50-9005", 1.0, true),
                AddConversionFactor("GJ50-9008", "GJ50-9008", 1.0, true),
                AddConversionFactor("ZM63-2014", "ZM63-2014", 1.0, true)
            };
            // Exception.
            if (check.Contains(false))
            {
                // Any false in check leads to this plain System.Exception. Its message names a
                // duplicate, but the code only knows that some AddConversionFactor call returned
                // false, not which one or why. If, say, the 5th of the 37 calls returned false,
                // the remaining 32 would still have been made and the exception would report
                // neither the code nor the position.
                throw new Exception("Duplicate conversion factor found.");
            }
        }

        #endregion

        #region NestedKlasses

        /// <summary>
        /// Holds the same 40 codes as InitializeIngredients, sorted by code. Each constant is named
        /// after its code with a leading underscore and the hyphen turned into an underscore.
        /// Because these are const, referencing code gets the literal compiled in. The
        /// AddIngredient and AddConversionFactor calls above use their own literals, so editing a
        /// constant here does not change what is registered, and the lists must be kept in step by
        /// hand.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// The value always matches the name: _GJ50_0001 holds "GJ50-0001", which is also the
            /// first code in the conversion factor list.
            /// </summary>
            internal const string _GJ50_0001 = "GJ50-0001";
            internal const string _GJ50_0002 = "GJ50-0002";
            internal const string _GJ50_0004 = "GJ50-0004";
            /// <summary>
            /// GJ50-0030 and GJ50-0032 are the two ingredients registered as
            /// IngredientType.TexturizingAgent.
            /// </summary>
            internal const string _GJ50_0030 = "GJ50-0030";
            internal const string _GJ50_0032 = "GJ50-0032";
            internal const string _GJ50_0049 = "GJ50-0049";
            /// <summary>
            /// GJ50-0067 is one of the three ModIndustryExtender ingredients, with GJ50-0002 and
            /// ZM63-2014.
            /// </summary>
            internal const string _GJ50_0067 = "GJ50-0067";
            internal const string _GJ50_1001 = "GJ50-1001";
            internal const string _GJ50_1003 = "GJ50-1003";
            internal const string _GJ50_1004 = "GJ50-1004";
            internal const string _GJ50_1015 = "GJ50-1015";
            internal const string _GJ50_1016 = "GJ50-1016";
            internal const string _GJ50_1019 = "GJ50-1019";
            internal const string _GJ50_1020 = "GJ50-1020";
            internal const string _GJ50_1103 = "GJ50-1103";
            internal const string _GJ50_2010 = "GJ50-2010";
            internal const string _GJ50_2037 = "GJ50-2037";
            internal const string _GJ50_2101 = "GJ50-2101";
            internal const string _GJ50_3003 = "GJ50-3003";
            internal const string _GJ50_3006 = "GJ50-3006";
            internal const string _GJ50_3013 = "GJ50-3013";
            internal const string _GJ50_3014 = "GJ50-3014";
            internal const string _GJ50_3015 = "GJ50-3015";
            internal const string _GJ50_3017 = "GJ50-3017";
            internal const string _GJ50_3032 = "GJ50-3032";
            internal const string _GJ50_3047 = "GJ50-3047";
            internal const string _GJ50_3102 = "GJ50-3102";
            internal const string _GJ50_4029 = "GJ50-4029";
            internal const string _GJ50_4043 = "GJ50-4043";
            internal const string _GJ50_5002 = "GJ50-5002";
            internal const string _GJ50_5007 = "GJ50-5007";
            internal const string _GJ50_5008 = "GJ50-5008";
            internal const string _GJ50_5014 = "GJ50-5014";
            internal const string _GJ50_6005 = "GJ50-6005";
            internal const string _GJ50_6006 = "GJ50-6006";
            /// <summary>
            /// GJ50-7001 is the one ingredient registered as IngredientType.LightEffect.
            /// </summary>
            internal const string _GJ50_7001 = "GJ50-7001";
            internal const string _GJ50_9002 = "GJ50-9002";
            internal const string _GJ50_9005 = "GJ50-9005";
            internal const string _GJ50_9008 = "GJ50-9008";
            /// <summary>
            /// The only non-GJ50 code. Like most of the others, it appears once in each of the
            /// three lists in this class.
            /// </summary>
            internal const string _ZM63_2014 = "ZM63-2014";
        }

        #endregion
    }
}
#pragma warning restore CS1591

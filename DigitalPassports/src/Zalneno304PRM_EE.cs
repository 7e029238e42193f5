/*
 * Sets up one product: the base constructor receives its number, display name and short code, and
 * the constructor then binds this product's formula conversion handler, two mixing engines and
 * formulation settings in its service registry. Two overrides fill the product's ingredient table
 * and its conversion factors. Ingredients are keyed by literal code strings, while conversion
 * factors use the constants of the nested Toners class, so both lists rely on the two spellings
 * matching; all 37 codes currently appear in both. Building the conversion factors attempts every
 * registration first and throws afterwards if any one of them returned false.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Engines.MixingRules;
using JALRILIX.Common.Engines.MixingRules.Models;
using JALRILIX.Products.Customizations.FormulaConversion;
using JALRILIX.Products.Customizations.MixingRules;

namespace JALRILIX.Products
{
    /// <summary>
    /// ComVisible(false) keeps this type out of COM type export, so only .NET code can reach it;
    /// sealed stops subclasses from overriding the registrations and tables below.
    /// </summary>
    [ComVisible(false)]
    public sealed class Zalneno304PRM_EE : ZENBEZAProduct
    {
        /// <summary>
        /// The constructor is internal, so only code in this assembly can create the product. The
        /// base constructor runs first with product number 327, the display name and short code
        /// "S304"; the body then adds this product's own service registrations on top.
        /// </summary>
        internal Zalneno304PRM_EE() : base(327, "Zalneno 304 PRM-EE", "S304")
    		{
      		InitCustomRegistrations();
            // Formulation settings are bound by type to Zalneno304PRM_EEFormulationSettings, as
            // the conversion handler is, rather than to an object built here.
            RegisterServiceByType<IFormulationSettings, Zalneno304PRM_EEFormulationSettings>();
    		}
    
        /// <summary>
        /// Binds three service keys: the formula conversion handler base, and the binder correction
        /// and toner list mixing engine bases, each keyed by its input and output model pair. It is
        /// private and called only from the constructor, so these bindings are in place as soon as
        /// a product object exists.
        /// </summary>
        private void InitCustomRegistrations()
            {
            // Formula conversion for this product is handled by the Zalneno304 handler type. It
            // is registered by type, unlike the two engines below, which are registered as
            // ready-made instances.
            this.RegisterServiceByType<FormulaConversionHandlerBase, Zalneno304>();
            // The engine object is constructed here once per product instance, while the
            // constructor runs, and the registry receives that object.
            this.RegisterServiceInstanceBy<MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>>(new BinderCorrectionNotSupported());
            // The generic arguments are part of the service key, so this
            // MixingTonerListInput/MixingTonerListOutput engine sits under a different key from
            // the binder correction engine above and does not replace it.
            this.RegisterServiceInstanceBy<MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>>(new TonerListUpdateNotSupported());
            }
        /// <summary>
        /// Fixed override: this product reports false regardless of its ingredient or conversion
        /// data.
        /// </summary>
        public override bool IsPrimaryDerived { get { return false; } }
        /// <summary>
        /// Returns a fixed introduction day, built fresh on each read. The three-argument DateTime
        /// constructor gives midnight with DateTimeKind.Unspecified, and DateTime comparisons
        /// ignore Kind, so comparisons against UTC or local values use the value as it stands.
        /// </summary>
        public override DateTime IntroductionDate
        {
            get
            {
                return new DateTime(2016, 11, 14);
            }
        }

        #region Toner abbreviations for creating each formula code

        /// <summary>
        /// Code constants used by InitializeConversionFactors. Each value is its field name with
        /// the leading underscore dropped and the remaining underscore turned into a hyphen; for
        /// example, _GJ50_1103 holds "GJ50-1103". The class holds 37 codes, one for each ingredient
        /// in InitializeIngredients. That method spells the same codes as literals, so changing a
        /// code means changing both places.
        /// </summary>
        internal static class Toners
            {
            internal const String _GJ50_0001 = "GJ50-0001";
            internal const String _GJ50_0002 = "GJ50-0002";
            internal const String _GJ50_0030 = "GJ50-0030";
            internal const String _GJ50_0032 = "GJ50-0032";
            internal const String _GJ50_0067 = "GJ50-0067";
            internal const String _GJ50_1001 = "GJ50-1001";
            internal const String _GJ50_1003 = "GJ50-1003";
            internal const String _GJ50_1004 = "GJ50-1004";
            internal const String _GJ50_1015 = "GJ50-1015";
            internal const String _GJ50_1016 = "GJ50-1016";
            internal const String _GJ50_1019 = "GJ50-1019";
            internal const String _GJ50_1020 = "GJ50-1020";
            internal const String _GJ50_1103 = "GJ50-1103";
            internal const String _GJ50_2010 = "GJ50-2010";
            internal const String _GJ50_2037 = "GJ50-2037";
            internal const String _GJ50_2101 = "GJ50-2101";
            internal const String _GJ50_3003 = "GJ50-3003";
            internal const String _GJ50_3006 = "GJ50-3006";
            internal const String _GJ50_3013 = "GJ50-3013";
            internal const String _GJ50_3014 = "GJ50-3014";
            internal const String _GJ50_3015 = "GJ50-3015";
            internal const String _GJ50_3017 = "GJ50-3017";
            internal const String _GJ50_3032 = "GJ50-3032";
            internal const String _GJ50_3047 = "GJ50-3047";
            internal const String _GJ50_3102 = "GJ50-3102";
            internal const String _GJ50_4029 = "GJ50-4029";
            internal const String _GJ50_4043 = "GJ50-4043";
            internal const String _GJ50_5002 = "GJ50-5002";
            internal const String _GJ50_5007 = "GJ50-5007";
            internal const String _GJ50_5008 = "GJ50-5008";
            internal const String _GJ50_5014 = "GJ50-5014";
            internal const String _GJ50_6005 = "GJ50-6005";
            internal const String _GJ50_6006 = "GJ50-6006";
            internal const String _GJ50_9002 = "GJ50-9002";
            internal const String _GJ50_9005 = "GJ50-9005";
            internal const String _GJ50_9008 = "GJ50-9008";
            /// <summary>
            /// GK15-1301 is the only code outside the GJ50 series.
            /// </summary>
            internal const String _GK15_1301 = "GK15-1301";
            }
        #endregion

        /// <summary>
        /// Adds one IngredientInfo per code, 37 in all. Each entry gives a type (Secondary entries
        /// carry a colour group; Binder and Additive entries use ColorGroup.None), a decimal value,
        /// Active availability, a number and a name. The numbers ascend down the list, from 4549 to
        /// 16462. Every entry passes false and 0d before its unsigned value, and 10u there except
        /// GK15-1301.
        /// </summary>
        protected override void InitializeIngredients()
            {
            // The first three entries (GJ50-1103, GJ50-2101, GJ50-3102) and the last three
            // (GJ50-0032, GJ50-0067, GJ50-0030) are the six whose numbers fall outside the 5018 to
            // 5053 run in the middle. They are also the six codes whose conversion factor is added
            // with true.
            AddIngredient("GJ50-1103", new IngredientInfo(
                IngredientType.Secondary, 1.09, ColorGroup.YellowContinuousMid, Availability.Active, 4549, false, 0d, 10u, 0d, 0d, 0d, "Yellow"));
            AddIngredient("GJ50-2101", new IngredientInfo(
                IngredientType.Secondary, 1.122, ColorGroup.RedContinuousHigh, Availability.Active, 4576, false, 0d, 10u, 0d, 0d, 0d, "Red"));
            AddIngredient("GJ50-3102", new IngredientInfo(
                IngredientType.Secondary, 1.174, ColorGroup.MagentaContinuousMid, Availability.Active, 4603, false, 0d, 10u, 0d, 0d, 0d, "Red"));
            // GJ50-0001 is the only Secondary entry in ColorGroup.WhiteContinuous.
            AddIngredient("GJ50-0001", new IngredientInfo(
                IngredientType.Secondary, 1.74, ColorGroup.WhiteContinuous, Availability.Active, 5018, false, 0d, 10u, 0d, 0d, 0d, "WHITE"));
            // GJ50-0002 is a Binder, so like every non-Secondary entry it takes ColorGroup.None.
            AddIngredient("GJ50-0002", new IngredientInfo(
                IngredientType.Binder, 1.84, ColorGroup.None, Availability.Active, 5019, false, 0d, 10u, 0d, 0d, 0d, "Extender"));
            AddIngredient("GJ50-1001", new IngredientInfo(
                IngredientType.Secondary, 1.7, ColorGroup.YellowContinuousMid, Availability.Active, 5020, false, 0d, 10u, 0d, 0d, 0d, "OCRA YELLOW"));
            AddIngredient("GJ50-1003", new IngredientInfo(
                IngredientType.Secondary, 1.11, ColorGroup.YellowContinuousMid, Availability.Active, 5021, false, 0d, 10u, 0d, 0d, 0d, "KLONDIKE YELLOW 21"));
            AddIngredient("GJ50-1004", new IngredientInfo(
                IngredientType.Secondary, 1.36, ColorGroup.YellowContinuousMid, Availability.Active, 5022, false, 0d, 10u, 0d, 0d, 0d, "CITROUS YELLOW 19"));
            AddIngredient("GJ50-1015", new IngredientInfo(
                IngredientType.Secondary, 1.11, ColorGroup.YellowContinuousMid, Availability.Active, 5024, false, 0d, 10u, 0d, 0d, 0d, "SPRINGLIKE YELLOW 11"));
            AddIngredient("GJ50-1016", new IngredientInfo(
                IngredientType.Secondary, 1.07, ColorGroup.YellowContinuousMid, Availability.Active, 5025, false, 0d, 10u, 0d, 0d, 0d, "DAWSON YELLOW"));
            AddIngredient("GJ50-1019", new IngredientInfo(
                IngredientType.Secondary, 1.048, ColorGroup.YellowContinuousMid, Availability.Active, 5026, false, 0d, 10u, 0d, 0d, 0d, "SHARP YELLOW"));
            AddIngredient("GJ50-1020", new IngredientInfo(
                IngredientType.Secondary, 1.121, ColorGroup.YellowContinuousMid, Availability.Active, 5027, false, 0d, 10u, 0d, 0d, 0d, "YOT"));
            AddIngredient("GJ50-2010", new IngredientInfo(
                IngredientType.Secondary, 1.01, ColorGroup.RedContinuousHigh, Availability.Active, 5029, false, 0d, 10u, 0d, 0d, 0d, "MAE WEST ORANGE 31"));
            AddIngredient("GJ50-2037", new IngredientInfo(
                IngredientType.Secondary, 1.13, ColorGroup.RedContinuousHigh, Availability.Active, 5031, false, 0d, 10u, 0d, 0d, 0d, "SUNSET ORANGE"));
            AddIngredient("GJ50-3003", new IngredientInfo(
                IngredientType.Secondary, 1.76, ColorGroup.MagentaContinuousMid, Availability.Active, 5032, false, 0d, 10u, 0d, 0d, 0d, "IRON RED 48"));
            AddIngredient("GJ50-3006", new IngredientInfo(
                IngredientType.Secondary, 1.02, ColorGroup.MagentaContinuousMid, Availability.Active, 5033, false, 0d, 10u, 0d, 0d, 0d, "ROSA LITCHI"));
            AddIngredient("GJ50-3013", new IngredientInfo(
                IngredientType.Secondary, 1.02, ColorGroup.MagentaContinuousMid, Availability.Active, 5034, false, 0d, 10u, 0d, 0d, 0d, "MARKET LIGHT RED"));
            AddIngredient("GJ50-3014", new IngredientInfo(
                IngredientType.Secondary, 1.18, ColorGroup.MagentaContinuousMid, Availability.Active, 5035, false, 0d, 10u, 0d, 0d, 0d, "ROT 32"));
            AddIngredient("GJ50-3015", new IngredientInfo(
                IngredientType.Secondary, 0.99, ColorGroup.MagentaContinuousMid, Availability.Active, 5036, false, 0d, 10u, 0d, 0d, 0d, "ROSSO RUBINO"));
            AddIngredient("GJ50-3017", new IngredientInfo(
                IngredientType.Secondary, 1.11, ColorGroup.MagentaContinuousMid, Availability.Active, 5037, false, 0d, 10u, 0d, 0d, 0d, "SPORT RED 44"));
            AddIngredient("GJ50-3032", new IngredientInfo(
                IngredientType.Secondary, 1.053, ColorGroup.MagentaContinuousMid, Availability.Active, 5038, false, 0d, 10u, 0d, 0d, 0d, "FAST MAROON"));
            AddIngredient("GJ50-3047", new IngredientInfo(
                IngredientType.Secondary, 1.03, ColorGroup.MagentaContinuousMid, Availability.Active, 5040, false, 0d, 10u, 0d, 0d, 0d, "SCARLETTO RED PLUS"));
            AddIngredient("GJ50-4029", new IngredientInfo(
                IngredientType.Secondary, 1.02, ColorGroup.VioletContinuous, Availability.Active, 5041, false, 0d, 10u, 0d, 0d, 0d, "VIOLETTO II"));
            // GJ50-4043 is the only entry placed in ColorGroup.Line; every other Secondary entry
            // uses a continuous group.
            AddIngredient("GJ50-4043", new IngredientInfo(
                IngredientType.Secondary, 1.03, ColorGroup.Line, Availability.Active, 5042, false, 0d, 10u, 0d, 0d, 0d, "MAGENTA 43"));
            AddIngredient("GJ50-5002", new IngredientInfo(
                IngredientType.Secondary, 1.03, ColorGroup.CyanContinuousHigh, Availability.Active, 5043, false, 0d, 10u, 0d, 0d, 0d, "CYAN BLUE 74"));
            AddIngredient("GJ50-5007", new IngredientInfo(
                IngredientType.Secondary, 1.06, ColorGroup.CyanContinuousHigh, Availability.Active, 5045, false, 0d, 10u, 0d, 0d, 0d, "SEA BLUE"));
            AddIngredient("GJ50-5008", new IngredientInfo(
                IngredientType.Secondary, 1.07, ColorGroup.CyanContinuousHigh, Availability.Active, 5046, false, 0d, 10u, 0d, 0d, 0d, "VERSAILLES BLUE"));
            AddIngredient("GJ50-5014", new IngredientInfo(
                IngredientType.Secondary, 1.06, ColorGroup.CyanContinuousHigh, Availability.Active, 5047, false, 0d, 10u, 0d, 0d, 0d, "PHTALO BLUE II"));
            AddIngredient("GJ50-6005", new IngredientInfo(
                IngredientType.Secondary, 1.09, ColorGroup.GreenContinuousHigh, Availability.Active, 5048, false, 0d, 10u, 0d, 0d, 0d, "SCOTLAND GREEN 62"));
            AddIngredient("GJ50-6006", new IngredientInfo(
                IngredientType.Secondary, 1.094, ColorGroup.GreenContinuousHigh, Availability.Active, 5049, false, 0d, 10u, 0d, 0d, 0d, "LEAF GREEN"));
            AddIngredient("GJ50-9002", new IngredientInfo(
                IngredientType.Secondary, 1.04, ColorGroup.BlackContinuousHigh, Availability.Active, 5050, false, 0d, 10u, 0d, 0d, 0d, "LONDON BLACK"));
            AddIngredient("GJ50-9005", new IngredientInfo(
                IngredientType.Secondary, 1.05, ColorGroup.BlackContinuousHigh, Availability.Active, 5051, false, 0d, 10u, 0d, 0d, 0d, "DARK 5"));
            AddIngredient("GJ50-9008", new IngredientInfo(
                IngredientType.Secondary, 1.07, ColorGroup.BlackContinuousHigh, Availability.Active, 5052, false, 0d, 10u, 0d, 0d, 0d, "WENGE BLACK"));
            // This Binder entry passes 1u where every other entry passes 10u.
            AddIngredient("GK15-1301", new IngredientInfo(
                IngredientType.Binder, 1.218, ColorGroup.None, Availability.Active, 5053, false, 0d, 1u, 0d, 0d, 0d, "Convertor"));
            // Two entries are Additive: this one and GJ50-0030 at the end of the list.
            AddIngredient("GJ50-0032", new IngredientInfo(
                IngredientType.Additive, 0.98, ColorGroup.None, Availability.Active, 16400, false, 0d, 10u, 0d, 0d, 0d, "Texturing Paste"));
            AddIngredient("GJ50-0067", new IngredientInfo(
                IngredientType.Binder, 1.03, ColorGroup.None, Availability.Active, 16431, false, 0d, 10u, 0d, 0d, 0d, "Zalneno Thickener"));
            AddIngredient("GJ50-0030", new IngredientInfo(
                IngredientType.Additive, 1.006, ColorGroup.None, Availability.Active, 16462, false, 0d, 10u, 0d, 0d, 0d, "TXT Flow"));
            }

        /// <summary>
        /// Adds one conversion factor per Toners constant, 37 in all, each mapping a code to itself
        /// with factor 1. The last argument is true for exactly six codes (GJ50-0030, 0032, 0067,
        /// 1103, 2101 and 3102) and false for the rest.
        /// </summary>
        protected override void InitializeConversionFactors()
            {
            // The array initializer evaluates every AddConversionFactor call in order before
            // Contains runs, so a false result from one entry does not stop later entries from
            // being added. Contains then only asks whether any of the 37 results was false. For
            // example, if the GJ50-1003 call returned false, the 30 entries after it would still
            // be added, and only then would the exception be thrown.
            if (new[]
                {
                    AddConversionFactor(Toners._GJ50_0001, Toners._GJ50_0001, 1, false),
                    AddConversionFactor(Toners._GJ50_0002, Toners._GJ50_0002, 1, false),
                    AddConversionFactor(Toners._GJ50_0030, Toners._GJ50_0030, 1, true),
                    AddConversionFactor(Toners._GJ50_0032, Toners._GJ50_0032, 1, true),
                    AddConversionFactor(Toners._GJ50_0067, Toners._GJ50_0067, 1, true),
                    AddConversionFactor(Toners._GJ50_1001, Toners._GJ50_1001, 1, false),
                    AddConversionFactor(Toners._GJ50_1003, Toners._GJ50_1003, 1, false),
                    AddConversionFactor(Toners._GJ50_1004, Toners._GJ50_1004, 1, false),
                    AddConversionFactor(Toners._GJ50_1015, Toners._GJ50_1015, 1, false),
                    AddConversionFactor(Toners._GJ50_1016, Toners._GJ50_1016, 1, false),
                    AddConversionFactor(Toners._GJ50_1019, Toners._GJ50_1019, 1, false),
                    AddConversionFactor(Toners._GJ50_1020, Toners._GJ50_1020, 1, false),
                    AddConversionFactor(Toners._GJ50_1103, Toners._GJ50_1103, 1, true),
                    AddConversionFactor(Toners._GJ50_2010, Toners._GJ50_2010, 1, false),
                    AddConversionFactor(Toners._GJ50_2037, Toners._GJ50_2037, 1, false),
                    AddConversionFactor(Toners._GJ50_2101, Toners._GJ50_2101, 1, true),
                    AddConversionFactor(Toners._GJ50_3003, Toners._GJ50_3003, 1, false),
                    AddConversionFactor(Toners._GJ50_3006, Toners._GJ50_3006, 1, false),
                    AddConversionFactor(Toners._GJ50_3013, Toners._GJ50_3013, 1, false),
                    AddConversionFactor(Toners._GJ50_3014, Toners._GJ50_3014, 1, false),
                    AddConversionFactor(Toners._GJ50_3015, Toners._GJ50_3015, 1, false),
                    AddConversionFactor(Toners._GJ50_3017, Toners._GJ50_3017, 1, false),
                    AddConversionFactor(Toners._GJ50_3032, Toners._GJ50_3032, 1, false),
                    AddConversionFactor(Toners._GJ50_3047, Toners._GJ50_3047, 1, false),
                    AddConversionFactor(Toners._GJ50_3102, Toners._GJ50_3102, 1, true),
                    AddConversionFactor(Toners._GJ50_4029, Toners._GJ50_4029, 1, false),
                    AddConversionFactor(Toners._GJ50_4043, Toners._GJ50_4043, 1, false),
                    AddConversionFactor(Toners._GJ50_5002, Toners._GJ50_5002, 1, false),
                    AddConversionFactor(Toners._GJ50_5007, Toners._GJ50_5007, 1, false),
                    AddConversionFactor(Toners._GJ50_5008, Toners._GJ50_5008, 1, false),
                    AddConversionFactor(Toners._GJ50_5014, Toners._GJ50_5014, 1, false),
                    AddConversionFactor(Toners._GJ50_6005, Toners._GJ50_6005, 1, false),
                    AddConversionFactor(Toners._GJ50_6006, Toners._GJ50_6006, 1, false),
                    AddConversionFactor(Toners._GJ50_9002, Toners._GJ50_9002, 1, false),
                    AddConversionFactor(Toners._GJ50_9005, Toners._GJ50_9005, 1, false),
                    AddConversionFactor(Toners._GJ50_9008, Toners._GJ50_9008, 1, false),
                    AddConversionFactor(Toners._GK15_1301, Toners._GK15_1301, 1, false),
                }.Contains(false))
            {
                // Thrown after all factors have been attempted and at least one call returned
                // false. It is a plain System.Exception, so a caller catching it cannot tell it
                // apart from other failures by type.
                throw new Exception("Duplicate conversion factor found.");
            }
        }
        }
    }

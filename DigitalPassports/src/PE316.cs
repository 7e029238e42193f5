/*
 * Defines the PE316 product of the Polyester smooth family, with its ingredient catalogue and its
 * table of key conversions. The constructor registers the PE316 formulation settings as the
 * IFormulationSettings service. InitializeIngredients registers 42 ingredients under string keys,
 * and InitializeConversionFactors maps 42 external codes onto those same keys, each at factor 1.0,
 * throwing if any registration reports failure. The nested Toners class repeats every ingredient
 * key as a constant, so these lists and the binder key in the formulation settings are kept in
 * step by hand.
 */
using System;
using System.Runtime.InteropServices;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;
using JALRILIX.Products.Implementation;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products
{
    /// <summary>
    /// Representation of Polyester smooth 316 product.
    /// </summary>
    [ComVisible(false)]
    public sealed class PE316 : ZENBEZAProduct
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PE316"/> class.
        /// </summary>
        internal PE316()
            : base(487, "PE316", "PE316")
        {
            // Only the type is passed, so no settings instance exists yet at this point. The
            // settings report "P-74224" as the binder, and that key resolves only because
            // InitializeIngredients registers a Binder under that exact string.
            base.RegisterServiceByType<IFormulationSettings, PE316FormulationSettings>();
        }

        public override bool IsPrimaryDerived
        {
            get { return false; }
        }

        public override DateTime IntroductionDate
        {
            get { return new DateTime(2019, 3, 20); }
        }

        /// <summary>
        /// Each call registers one ingredient under a string key, and conversion factors, Toners
        /// constants and the formulation settings all refer to that key, not to the description.
        /// The arguments are positional: the first is the ingredient type (one Binder, then Color
        /// and Special1 entries), the fifth runs from 18180 to 18220 in registration order, and the
        /// last is free-text description. The binder entry passes float and int literals where the
        /// others pass doubles and 1u. The final entry has 34526 as its fifth argument, outside
        /// that run, and 0u as its eighth.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Binder:
            AddIngredient("P-74224", new IngredientInfo(
                IngredientType.Binder, 1f, ColorGroup.None, Availability.Regular, 18180, false, 0, 0,            0f,            0.0f,             2.1, "Intermediate for PE316"
            ));

            // Color:
            AddIngredient("5B409 P-72781", new IngredientInfo(IngredientType.Color,  1.575, ColorGroup.Color_blue,   Availability.Regular, 18181, false, 0d, 1u, 0d, 0d,  11.93, "P-72781 Ferro PS 22-10446 Pig.Blue (inorganic)"));
            // Keys take two forms, either a short code followed by a P-number ("5B017 P-73267") or
            // a TPE-prefixed code ("TPE-5R276"). The conversion table reaches both forms from
            // TPE-prefixed codes, so a key's form can't be changed without also changing its
            // conversion entry.
            AddIngredient("5B017 P-73267", new IngredientInfo(IngredientType.Color,  1.057, ColorGroup.Color_blue,   Availability.Regular, 18182, false, 0d, 1u, 0d, 0d,   7.05, "NON CORE: P-73267 Alpha Blue 3105 (organic)"));
            AddIngredient("TPE-5R276", new IngredientInfo(IngredientType.Color,  1.105, ColorGroup.Color_greyviolet, Availability.Regular, 18183, false, 0d, 1u, 0d, 0d,   4.98, "NON CORE: P-72796 Paliogen Red L4120 (organic)"));
            AddIngredient("5G005 P-72776", new IngredientInfo(IngredientType.Color,  1.813, ColorGroup.Color_yellow, Availability.Regular, 18184, false, 0d, 1u, 0d, 0d,  11.44, "P-72776 Brufasol Yellow E 28100 (inorganic)"));
            AddIngredient("5R129 P-72779", new IngredientInfo(IngredientType.Color,  1.873, ColorGroup.Color_greyviolet, Availability.Regular, 18185, false, 0d, 1u, 0d, 0d,   4.12, "P-72779 Bayferrox 180 M (inorganic)"));
            AddIngredient("5G402 P-72756", new IngredientInfo(IngredientType.Color,  1.958, ColorGroup.Color_yellow, Availability.Regular, 18186, false, 0d, 1u, 0d, 0d,   4.23, "P-72756 Heucodur 7 G (inorganic)"));
            AddIngredient("5R042 P-73178", new IngredientInfo(IngredientType.Color,  1.132, ColorGroup.Color_greyviolet, Availability.Regular, 18187, false, 0d, 1u, 0d, 0d,  12.33, "P-73178 Violet 19 HP RED 193D (organic)"));
            AddIngredient("TPE-5V282", new IngredientInfo(IngredientType.Color,  1.057, ColorGroup.Color_green,   Availability.Regular, 18188, false, 0d, 1u, 0d, 0d,   5.95, "NON CORE: P-73183 Subhasri Green 2501-I (organic)"));
            AddIngredient("5B157 P-72758", new IngredientInfo(IngredientType.Color,  1.098, ColorGroup.Color_blue,   Availability.Regular, 18189, false, 0d, 1u, 0d, 0d,   5.77, "P-72758 Heliogen L 7101 F (organic)"));
            AddIngredient("5R369 P-73223", new IngredientInfo(IngredientType.Color,  1.089, ColorGroup.Color_greyviolet, Availability.Regular, 18190, false, 0d, 1u, 0d, 0d,  15.21, "P-73223 Quindo Magenta 202 (organic)"));
            AddIngredient("TPE-5V193", new IngredientInfo(IngredientType.Color,  2.031, ColorGroup.Color_green,   Availability.Regular, 18191, false, 0d, 1u, 0d, 0d,  20.89, "NON CORE: P-72810 Green 223 (inorganic)"));
            AddIngredient("TPE-5Z110", new IngredientInfo(IngredientType.Color,  1.100, ColorGroup.Color_black,   Availability.Regular, 18192, false, 0d, 1u, 0d, 0d,   6.32, "NON CORE: P-72763 Black FW200 (organic)"));
            AddIngredient("5V015 P-72761", new IngredientInfo(IngredientType.Color,  2.040, ColorGroup.Color_green,   Availability.Regular, 18193, false, 0d, 1u, 0d, 0d,   7.57, "P-72761 Colortherm Green GN-M (inorganic)"));
            AddIngredient("5T271 P-72775", new IngredientInfo(IngredientType.Color,  1.797, ColorGroup.Color_white,  Availability.Regular, 18194, false, 0d, 1u, 0d, 0d,   2.57, "P-72775 TIONO 696 White (inorganic)"));
            AddIngredient("5G862 P-72754", new IngredientInfo(IngredientType.Color,  1.935, ColorGroup.Color_yellow, Availability.Regular, 18195, false, 0d, 1u, 0d, 0d,   6.24, "P-72754 Heucodur 6 R (inorganic)"));
            AddIngredient("5RB03 P-73419", new IngredientInfo(IngredientType.Color,  1.174, ColorGroup.Color_greyviolet, Availability.Regular, 18196, false, 0d, 1u, 0d, 0d,   7.39, "P-73419 Cinilex DPP Red SR1C (organic)"));
            AddIngredient("5Z039 P-72850", new IngredientInfo(IngredientType.Color,  1.130, ColorGroup.Color_black,   Availability.Regular, 18197, false, 0d, 1u, 0d, 0d,   5.13, "P-72850 Special Black 4 (organic)"));
            AddIngredient("5D170 P-72780", new IngredientInfo(IngredientType.Color,  1.072, ColorGroup.Color_violet, Availability.Regular, 18198, false, 0d, 1u, 0d, 0d,   9.95, "P-72780 Hostaperm Violet RL Spec (organic)"));
            AddIngredient("5G166 P-73176", new IngredientInfo(IngredientType.Color,  1.147, ColorGroup.Color_yellow, Availability.Regular, 18199, false, 0d, 1u, 0d, 0d,  11.40, "P-73176 Paliotol Yellow L2140 (organic)"));
            // This key is already TPE-prefixed, so the conversion table maps "TPE-5Z070" onto
            // itself rather than onto a P-number key.
            AddIngredient("TPE-5Z070", new IngredientInfo(IngredientType.Color,  1.890, ColorGroup.Color_black,   Availability.Regular, 18200, false, 0d, 1u, 0d, 0d,  15.22, "Black (anorganic)"));
            AddIngredient("TPE-5D058", new IngredientInfo(IngredientType.Color,  1.507, ColorGroup.Color_violet, Availability.Regular, 18201, false, 0d, 1u, 0d, 0d,  32.35, "NON CORE: P-73617 PS28-5333 Purple (inorganic)"));
            AddIngredient("5V077 P-72759", new IngredientInfo(IngredientType.Color,  1.148, ColorGroup.Color_green,   Availability.Regular, 18202, false, 0d, 1u, 0d, 0d,   5.15, "P-72759 Heliogen L 8730 (organic)"));
            AddIngredient("5R132 P-72778", new IngredientInfo(IngredientType.Color,  1.275, ColorGroup.Color_greyviolet, Availability.Regular, 18203, false, 0d, 1u, 0d, 0d,   6.89, "P-72778 Sicotrans L 2915D (inorganic)"));
            AddIngredient("5R013 P-72757", new IngredientInfo(IngredientType.Color,  1.869, ColorGroup.Color_greyviolet, Availability.Regular, 18204, false, 0d, 1u, 0d, 0d,   3.77, "P-72757 Bayferrox 130 M (inorganic)"));
            AddIngredient("5G865 P-73177", new IngredientInfo(IngredientType.Color,  1.553, ColorGroup.Color_yellow, Availability.Regular, 18205, false, 0d, 1u, 0d, 0d,   4.11, "P-73177 Iron Oxide Yellow Y5028R (inorganic)"));
            AddIngredient("5G214 P-73243", new IngredientInfo(IngredientType.Color,  1.288, ColorGroup.Color_yellow, Availability.Regular, 18206, false, 0d, 1u, 0d, 0d,  11.47, "P-73243 Sicotrans Yel L1916 (inorganic)"));
            AddIngredient("5R119 P-72777", new IngredientInfo(IngredientType.Color,  1.265, ColorGroup.Color_greyviolet, Availability.Regular, 18207, false, 0d, 1u, 0d, 0d,   7.50, "P-72777 Sicotrans Red L 2715D (inorganic)"));
            AddIngredient("5S030 P-73616", new IngredientInfo(IngredientType.Color,  1.936, ColorGroup.Color_orange, Availability.Regular, 18208, false, 0d, 1u, 0d, 0d,  33.17, "P-73616 Orange Lyso 6821B (inorganic)"));
            AddIngredient("5Z373 P-72762", new IngredientInfo(IngredientType.Color,  1.902, ColorGroup.Color_black,   Availability.Regular, 18209, false, 0d, 1u, 0d, 0d,   7.01, "P-72762 Ferro PS24-3096 PK PBlk (inorganic)"));

            // Special:
            AddIngredient("UP-93-986", new IngredientInfo(IngredientType.Special1,   1.176, ColorGroup.Undefined,   Availability.Regular, 18210, false, 0d, 1u, 0d, 0d,   8.32, "Alu- Stapa Metallux 760CC"));
            // Special1 keys come in two forms. Keys that are UP-93 codes map to themselves in the
            // conversion table. Keys built from a P-number carry their UP-93 code at the end of
            // the description, and the conversion table maps that code onto the key, e.g.
            // "UP-93-978" onto "5A659 P-73663".
            AddIngredient("UP-93-982", new IngredientInfo(IngredientType.Special1,   1.165, ColorGroup.Undefined,   Availability.Regular, 18211, false, 0d, 1u, 0d, 0d,   8.59, "Alu. Silvercoil 3200 CC"));
            AddIngredient("UP-93-971", new IngredientInfo(IngredientType.Special1,   1.151, ColorGroup.Undefined,   Availability.Regular, 18212, false, 0d, 1u, 0d, 0d,   4.61, "Alu- Stapa 15 NL"));
            AddIngredient("5A659 P-73663", new IngredientInfo(IngredientType.Special1,   1.249, ColorGroup.Undefined,   Availability.Regular, 18213, false, 0d, 1u, 0d, 0d,  23.56, "P-73663 Alu. Silvercoil 7800 CC UP-93-978"));
            AddIngredient("5A586 P-72809", new IngredientInfo(IngredientType.Special1,   1.165, ColorGroup.Undefined,   Availability.Regular, 18214, false, 0d, 1u, 0d, 0d,   5.66, "P-72809 SILVERCOIL 1070 CC UP-93-980"));
            AddIngredient("5AB31 P-73665", new IngredientInfo(IngredientType.Special1,   1.165, ColorGroup.Undefined,   Availability.Regular, 18215, false, 0d, 1u, 0d, 0d,   9.27, "P-73665 SILVERCOIL 3400 CC UP-93-981"));
            AddIngredient("UP-93-985", new IngredientInfo(IngredientType.Special1,   1.165, ColorGroup.Undefined,   Availability.Regular, 18216, false, 0d, 1u, 0d, 0d,   5.55, "Alu. Silvercoil 1800 CC"));
            AddIngredient("UP-93-979", new IngredientInfo(IngredientType.Special1,   1.480, ColorGroup.Undefined,   Availability.Regular, 18217, false, 0d, 1u, 0d, 0d,  10.71, "Alu. Silvercoil 7400 CC"));
            AddIngredient("5A283 P-73205", new IngredientInfo(IngredientType.Special1,   1.159, ColorGroup.Undefined,   Availability.Regular, 18218, false, 0d, 1u, 0d, 0d,   9.00, "P-73205 ALUMINIUM PASTE 8160 N AR UP-93-987"));
            // The two entries after this one are grouped apart only in layout. Both are registered
            // as IngredientType.Color: the white base under its own key, and the black additive
            // under a P-number key that the conversion table reaches from "TPE-5Z114".
            AddIngredient("5A150 P-73429", new IngredientInfo(IngredientType.Special1,   1.152, ColorGroup.Undefined,   Availability.Regular, 18219, false, 0d, 1u, 0d, 0d,   7.00, "P-73429 SPARKLE SILVER E3166AR UP-93-989"));

            // non conventional:
            AddIngredient("HF-016-1008B", new IngredientInfo(IngredientType.Color, 1.000, ColorGroup.Color_white, Availability.Regular, 18220, false, 0d, 1u, 0d, 0d, 0.0, "Basislack weiss PE-016 / 036 matt"));

            // Additive(bottom):
            AddIngredient("5Z114 P-72764", new IngredientInfo(IngredientType.Color, 1.000, ColorGroup.Color_black, Availability.Regular, 34526, false, 0d, 0u, 0d, 0d, 1d, "Special Black 100"));
        }

        /// <summary>
        /// Each AddConversionFactor call links a source code to an ingredient key registered in
        /// InitializeIngredients, all with factor 1.0 and the same final true flag. Every one of
        /// the 42 ingredient keys is the target of exactly one entry. A code either names its key
        /// directly and maps to itself, or is translated, e.g. "TPE-5B017" to "5B017 P-73267". A
        /// new ingredient needs its own line here, or this table has no code for it.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // The calls run as array elements, so every one of them executes before any result is
            // checked. A failing registration doesn't stop the rest, and the check afterwards sees
            // all 42 outcomes.
            bool[] succeeded = new[] 
            { 
                // Internal:
                AddConversionFactor("HF-016-1008B",   "HF-016-1008B", 1.0, true),
                AddConversionFactor("P-74224",   "P-74224", 1.0, true),
                AddConversionFactor("TPE-5B017", "5B017 P-73267", 1.0, true),
                AddConversionFactor("TPE-5B157", "5B157 P-72758", 1.0, true),
                AddConversionFactor("TPE-5B409", "5B409 P-72781", 1.0, true),
                AddConversionFactor("TPE-5D058", "TPE-5D058", 1.0, true),
                AddConversionFactor("TPE-5D170", "5D170 P-72780", 1.0, true),
                AddConversionFactor("TPE-5G005", "5G005 P-72776", 1.0, true),
                AddConversionFactor("TPE-5G166", "5G166 P-73176", 1.0, true),
                AddConversionFactor("TPE-5G214", "5G214 P-73243", 1.0, true),
                AddConversionFactor("TPE-5G402", "5G402 P-72756", 1.0, true),
                AddConversionFactor("TPE-5G862", "5G862 P-72754", 1.0, true),
                AddConversionFactor("TPE-5G865", "5G865 P-73177", 1.0, true),
                AddConversionFactor("TPE-5R013", "5R013 P-72757", 1.0, true),
                AddConversionFactor("TPE-5R042", "5R042 P-73178", 1.0, true),
                AddConversionFactor("TPE-5R119", "5R119 P-72777", 1.0, true),
                AddConversionFactor("TPE-5R129", "5R129 P-72779", 1.0, true),
                AddConversionFactor("TPE-5R132", "5R132 P-72778", 1.0, true),
                AddConversionFactor("TPE-5R276", "TPE-5R276", 1.0, true),
                AddConversionFactor("TPE-5R369", "5R369 P-73223", 1.0, true),
                AddConversionFactor("TPE-5RB03", "5RB03 P-73419", 1.0, true),
                AddConversionFactor("TPE-5S030", "5S030 P-73616", 1.0, true),
                AddConversionFactor("TPE-5T271", "5T271 P-72775", 1.0, true),
                AddConversionFactor("TPE-5V015", "5V015 P-72761", 1.0, true),
                AddConversionFactor("TPE-5V077", "5V077 P-72759", 1.0, true),
                AddConversionFactor("TPE-5V193", "TPE-5V193", 1.0, true),
                AddConversionFactor("TPE-5V282", "TPE-5V282", 1.0, true),
                AddConversionFactor("TPE-5Z039", "5Z039 P-72850", 1.0, true),
                AddConversionFactor("TPE-5Z070", "TPE-5Z070", 1.0, true),
                AddConversionFactor("TPE-5Z110", "TPE-5Z110", 1.0, true),
                AddConversionFactor("TPE-5Z114", "5Z114 P-72764", 1.0, true),
                AddConversionFactor("TPE-5Z373", "5Z373 P-72762", 1.0, true),
                AddConversionFactor("UP-93-971", "UP-93-971", 1.0, true),
                AddConversionFactor("UP-93-978", "5A659 P-73663", 1.0, true),
                AddConversionFactor("UP-93-979", "UP-93-979", 1.0, true),
                AddConversionFactor("UP-93-980", "5A586 P-72809", 1.0, true),
                AddConversionFactor("UP-93-981", "5AB31 P-73665", 1.0, true),
                AddConversionFactor("UP-93-982", "UP-93-982", 1.0, true),
                AddConversionFactor("UP-93-985", "UP-93-985", 1.0, true),
                AddConversionFactor("UP-93-986", "UP-93-986", 1.0, true),
                AddConversionFactor("UP-93-987", "5A283 P-73205", 1.0, true),
                AddConversionFactor("UP-93-989", "5A150 P-73429", 1.0, true),
            };

            // Enumerable.Contains is called by its full name because System.Linq isn't imported in
            // this file. A single false anywhere in the array is enough to throw.
            if (System.Linq.Enumerable.Contains(succeeded, false))
            {
                // The exception comes only after every factor has been attempted, and nothing here
                // undoes the registrations that did succeed.
                throw new Exception("Duplicate conversion factor found.");
            }
        }

        /// <summary>
        /// These string constants mirror, one for one, the 42 ingredient keys registered in
        /// InitializeIngredients. Each name is the key with spaces dropped, hyphens turned into
        /// underscores and a leading underscore added, e.g. "5B409 P-72781" becomes _5B409P_72781.
        /// Both Initialize methods use string literals rather than these constants, so renaming a
        /// key means changing it in all three places.
        /// </summary>
        internal static class Toners
        {
            // Ingredient(s):
            // Binder:
            internal const string _P_74224 = "P-74224";
            // Color:
            internal const string _5B409P_72781 = "5B409 P-72781";
            internal const string _5B017P_73267 = "5B017 P-73267";
            internal const string _TPE_5R276 = "TPE-5R276";
            internal const string _5G005P_72776 = "5G005 P-72776";
            internal const string _5R129P_72779 = "5R129 P-72779";
            internal const string _5G402P_72756 = "5G402 P-72756";
            internal const string _5R042P_73178 = "5R042 P-73178";
            internal const string _TPE_5V282 = "TPE-5V282";
            internal const string _5B157P_72758 = "5B157 P-72758";
            internal const string _5R369P_73223 = "5R369 P-73223";
            internal const string _TPE_5V193 = "TPE-5V193";
            internal const string _TPE_5Z110 = "TPE-5Z110";
            internal const string _5V015P_72761 = "5V015 P-72761";
            internal const string _5T271P_72775 = "5T271 P-72775";
            internal const string _5G862P_72754 = "5G862 P-72754";
            internal const string _5RB03P_73419 = "5RB03 P-73419";
            internal const string _5Z039P_72850 = "5Z039 P-72850";
            internal const string _5D170P_72780 = "5D170 P-72780";
            internal const string _5G166P_73176 = "5G166 P-73176";
            internal const string _TPE_5Z070 = "TPE-5Z070";
            internal const string _TPE_5D058 = "TPE-5D058";
            internal const string _5V077P_72759 = "5V077 P-72759";
            internal const string _5R132P_72778 = "5R132 P-72778";
            internal const string _5R013P_72757 = "5R013 P-72757";
            internal const string _5G865P_73177 = "5G865 P-73177";
            internal const string _5G214P_73243 = "5G214 P-73243";
            internal const string _5R119P_72777 = "5R119 P-72777";
            internal const string _5S030P_73616 = "5S030 P-73616";
            internal const string _5Z373P_72762 = "5Z373 P-72762";
            // Additive(bottom):
            internal const string _5Z114P_72764 = "5Z114 P-72764";
            //non conventional:
            internal const string _HF_016_1008B = "HF-016-1008B";
            // Special:
            internal const string _UP_93_986 = "UP-93-986";
            /// <summary>
            /// Special1 keys follow the same naming rule. UP-93 codes that occur only as conversion
            /// sources, such as "UP-93-978", have no constant here.
            /// </summary>
            internal const string _UP_93_982 = "UP-93-982";
            internal const string _UP_93_971 = "UP-93-971";
            internal const string _5A659P_73663 = "5A659 P-73663";
            internal const string _5A586P_72809 = "5A586 P-72809";
            internal const string _5AB31P_73665 = "5AB31 P-73665";
            internal const string _UP_93_985 = "UP-93-985";
            internal const string _UP_93_979 = "UP-93-979";
            internal const string _5A283P_73205 = "5A283 P-73205";
            internal const string _5A150P_73429 = "5A150 P-73429";
        }
    }
}

/*
 * Describes one product to the base ZENBEZAProduct engine: its identity, fixed flags, a
 * formulation-settings service, an ingredient table and a code-conversion map. The constructor
 * registers the settings type. The two Initialize overrides fill the tables through the base
 * class's AddIngredient and AddConversionFactor. The nested Toners class supplies the string keys
 * that both tables share, and each of its 41 constants is registered once as an ingredient and
 * once as a conversion target. Ingredients are 10 effect toners, 30 coloured toners and one
 * binder. Conversion setup throws when any mapping is rejected.
 */
using System;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using SELROTEC.DDC.Fractal;
using System.Linq;
using System.Runtime.InteropServices;
using JALRILIX.Common;

namespace JALRILIX.Products
{
    /// <summary>
    /// ComVisible(false) keeps this type out of COM type libraries even if the assembly is marked
    /// visible, and sealed means no subclass can replace the ingredient or conversion tables
    /// defined here.
    /// </summary>
    [ComVisible(false)]
    public sealed class PE848 : ZENBEZAProduct
    {
        /// <summary>
        /// The constructor is internal, so instances come only from inside this assembly. 428 and
        /// "PE848" are passed through to ZENBEZAProduct as given.
        /// </summary>
        internal PE848()
            : base(428, "PE848", "PE848")
        {
            // The formulation settings are looked up by the IFormulationSettings type, so
            // PE848FormulationSettings is the implementation handed out for this product.
            RegisterServiceByType<IFormulationSettings, PE848FormulationSettings>();
        }

        /// <summary>
        /// A constant false, so every instance reports the same answer regardless of what the
        /// tables contain.
        /// </summary>
        public override bool IsPrimaryDerived => false;

        /// <summary>
        /// A new DateTime is built on every read, with Kind Unspecified and a midnight time, so
        /// comparisons against UTC or local times use it without any conversion.
        /// </summary>
        public override DateTime IntroductionDate => new DateTime(2020, 10, 14);

        /// <summary>
        /// Each ingredient is keyed by its Toners constant, and the same constants appear as
        /// targets in InitializeConversionFactors. A toner added here usually needs a matching
        /// conversion entry as well. In every entry, the double after ColorGroup is a density and
        /// the double before the name is a cost. For example, the Ferro blue entry has density
        /// 1.575 and cost 11.93.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // All effect entries use ColorGroup.NONE, while coloured entries carry a real colour
            // group.
            AddIngredient(Toners._UP_93_986, new IngredientInfo(
                IngredientType.Effect, 1.176d, ColorGroup.NONE, Availability.IN_PILOT, 34339, false,
                0, 1, 0, 0, 8.32d, "Alu- Stapa Metallux 760CC"
                ));

            // Density 1.151 is the lowest among the effect entries, and cost 4.61 is the cheapest
            // of them. This key kept its code and is mapped onto itself in
            // InitializeConversionFactors.
            AddIngredient(Toners._UP_93_971, new IngredientInfo(
                IngredientType.Effect, 1.151d, ColorGroup.NONE, Availability.IN_PILOT, 34340, false,
                0, 1, 0, 0, 4.61d, "Alu- Stapa 15 NL"
                ));

            // The key is a current code, while the older code UP-93-981 in the description is the
            // literal that InitializeConversionFactors maps onto this key. Changing one without
            // the other breaks the carry-over of old formulas.
            AddIngredient(Toners._5AB31P_73665, new IngredientInfo(
                IngredientType.Effect, 1.165d, ColorGroup.NONE, Availability.IN_PILOT, 34341, false,
                0, 1, 0, 0, 9.27d, "P-73665 SILVERCOIL 3400 CC UP-93-981"
                ));

            // Keyed by a code that did not change, so the conversion table maps _UP_93_982 onto
            // itself rather than from a literal string.
            AddIngredient(Toners._UP_93_982, new IngredientInfo(
                IngredientType.Effect, 1.165d, ColorGroup.NONE, Availability.IN_PILOT, 34342, false,
                0, 1, 0, 0, 8.59d, "Alu. Silvercoil 3200 CC"
                ));

            // Cost 23.56 is the highest among the effect entries, and density 1.249 is above the
            // 1.15 to 1.18 band most of them share. Old formulas reach it through the literal
            // "UP-93-978".
            AddIngredient(Toners._5A659P_73663, new IngredientInfo(
                IngredientType.Effect, 1.249d, ColorGroup.NONE, Availability.IN_PILOT, 34343, false,
                0, 1, 0, 0, 23.56d, "P-73663 Alu. Silvercoil 7800 CC UP-93-978"
                ));

            // Self-mapped in the conversion table, like the other entries whose key is a UP-
            // constant.
            AddIngredient(Toners._UP_93_985, new IngredientInfo(
                IngredientType.Effect, 1.165d, ColorGroup.NONE, Availability.IN_PILOT, 34344, false,
                0, 1, 0, 0, 5.55d, "Alu. Silvercoil 1800 CC"
                ));

            // Old formulas using "UP-93-980", the code quoted in the description, are converted
            // onto this key at factor 1.0.
            AddIngredient(Toners._5A586P_72809, new IngredientInfo(
                IngredientType.Effect, 1.165d, ColorGroup.NONE, Availability.IN_PILOT, 34345, false,
                0, 1, 0, 0, 5.66d, "P-72809 SILVERCOIL 1070 CC UP-93-980"
                ));

            // The cost is written 9.00d, which is the same double as 9.0. The old code "UP-93-987"
            // maps here.
            AddIngredient(Toners._5A283P_73205, new IngredientInfo(
                IngredientType.Effect, 1.159d, ColorGroup.NONE, Availability.IN_PILOT, 34346, false,
                0, 1, 0, 0, 9.00d, "P-73205 ALUMINIUM PASTE 8160 N AR UP-93-987"
                ));

            // Density 1.48 is the highest of the effect entries, and cost 10.71 is the second
            // highest after the 23.56 entry.
            AddIngredient(Toners._UP_93_979, new IngredientInfo(
                IngredientType.Effect, 1.48d, ColorGroup.NONE, Availability.IN_PILOT, 34347, false,
                0, 1, 0, 0, 10.71d, "Alu. Silvercoil 7400 CC"
                ));

            // Record id 34348 ends the effect run, and coloured entries start at 34351. Ids 34349
            // and 34350 are not used in this method. Old code "UP-93-989" maps onto this key.
            AddIngredient(Toners._5A150P_73429, new IngredientInfo(
                IngredientType.Effect, 1.152d, ColorGroup.NONE, Availability.IN_PILOT, 34348, false,
                0, 1, 0, 0, 7.00d, "P-73429 SPARKLE SILVER E3166AR UP-93-989"
                ));

            // Descriptions starting with "NON CORE:" are still registered as ColoredCore. The
            // prefix lives only in the display text and has no effect on the ingredient type.
            AddIngredient(Toners._5B017P_73267, new IngredientInfo(
                IngredientType.ColoredCore, 1.057d, ColorGroup.BLUE, Availability.IN_PILOT, 34351, false,
                0, 1, 0, 0, 7.050d, "NON CORE: P-73267 Alpha Blue 3105 (organic)"
                ));

            // Reached from old formulas through the literal "TPE-5B409". It is one of three BLUE
            // entries, together with record ids 34351 and 34368.
            AddIngredient(Toners._5B409P_72781, new IngredientInfo(
                IngredientType.ColoredCore, 1.575d, ColorGroup.BLUE, Availability.IN_PILOT, 34352, false,
                0, 1, 0, 0, 11.93d, "P-72781 Ferro PS 22-10446 Pig.Blue (inorganic)"
                ));

            // The key is a TPE- constant mapped onto itself. The P- number in the description does
            // not appear in any Toners constant, so nothing can look this ingredient up by it.
            AddIngredient(Toners._TPE_5R276, new IngredientInfo(
                IngredientType.ColoredCore, 1.105d, ColorGroup.RED, Availability.IN_PILOT, 34353, false,
                0, 1, 0, 0, 4.98d,
                "NON CORE: P-72796 Paliogen Red L4120 (organic)"
                ));

            // Also keyed by its TPE- code and self-mapped. Its P- number exists only in the
            // display text.
            AddIngredient(Toners._TPE_5Z110, new IngredientInfo(
                IngredientType.ColoredCore, 1.10d, ColorGroup.BLACK, Availability.IN_PILOT, 34354, false,
                0, 1, 0, 0, 6.32d,
                "NON CORE: P-72763 Black FW200 (organic)"
                ));

            // Density 1.813 with cost 11.44. Old code "TPE-5G005" converts onto this key.
            AddIngredient(Toners._5G005P_72776, new IngredientInfo(
                IngredientType.ColoredCore, 1.813d, ColorGroup.YELLOW, Availability.IN_PILOT, 34355, false,
                0, 1, 0, 0, 11.44d,
                "P-72776 Brufasol Yellow E 28100 (inorganic)"
                ));

            // Density 2.031 is the second highest in the file, just below the 2.04 entry with
            // record id 34366. The key is a TPE- constant that maps onto itself.
            AddIngredient(Toners._TPE_5V193, new IngredientInfo(
                IngredientType.ColoredCore, 2.031d, ColorGroup.GREEN, Availability.IN_PILOT, 34356, false,
                0, 1, 0, 0, 20.89d,
                "NON CORE: P-72810 Green 223 (inorganic)"
                ));

            // Old formulas reach this key through the literal "TPE-5R042". The colour group is
            // taken from the ColorGroup argument alone and not from the description text.
            AddIngredient(Toners._5R042P_73178, new IngredientInfo(
                IngredientType.ColoredCore, 1.132d, ColorGroup.RED, Availability.IN_PILOT, 34357, false,
                0, 1, 0, 0, 12.33d,
                "P-73178 Violet 19 HP RED 193D (organic)"
                ));

            // Cost 4.23 with density 1.958. Old code "TPE-5G402" maps here.
            AddIngredient(Toners._5G402P_72756, new IngredientInfo(
                IngredientType.ColoredCore, 1.958d, ColorGroup.YELLOW, Availability.IN_PILOT, 34358, false,
                0, 1, 0, 0, 4.23d,
                "P-72756 Heucodur 7 G (inorganic)"
                ));

            // Density 1.057 equals that of the blue entry with record id 34351. Equal densities
            // are allowed because entries are keyed by Toners constant, not by value.
            AddIngredient(Toners._TPE_5V282, new IngredientInfo(
                IngredientType.ColoredCore, 1.057d, ColorGroup.GREEN, Availability.IN_PILOT, 34359, false,
                0, 1, 0, 0, 5.95d,
                "NON CORE: P-73183 Subhasri Green 2501-I (organic)"
                ));

            // Cost 2.57 is the lowest in the table apart from the two entries priced at 1.00. It
            // is the only WHITE entry.
            AddIngredient(Toners._5T271P_72775, new IngredientInfo(
                IngredientType.ColoredCore, 1.797d, ColorGroup.WHITE, Availability.IN_PILOT, 34360, false,
                0, 1, 0, 0, 2.57d,
                "P-72775 TIONO 696 White (inorganic)"
                ));

            // This description carries no P- number, unlike its neighbours. Only the Toners
            // constant identifies it.
            AddIngredient(Toners._TPE_5Z070, new IngredientInfo(
                IngredientType.ColoredCore, 1.89d, ColorGroup.BLACK, Availability.IN_PILOT, 34361, false,
                0, 1, 0, 0, 15.22d,
                "Black (anorganic)"
                ));

            // Converted from "TPE-5G166" at factor 1.0.
            AddIngredient(Toners._5G166P_73176, new IngredientInfo(
                IngredientType.ColoredCore, 1.147d, ColorGroup.YELLOW, Availability.IN_PILOT, 34362, false,
                0, 1, 0, 0, 11.40d,
                "P-73176 Paliotol Yellow L2140 (organic)"
                ));

            // Converted from "TPE-5V077". It is one of four GREEN entries.
            AddIngredient(Toners._5V077P_72759, new IngredientInfo(
                IngredientType.ColoredCore, 1.148d, ColorGroup.GREEN, Availability.IN_PILOT, 34363, false,
                0, 1, 0, 0, 5.15d,
                "P-72759 Heliogen L 8730 (organic)"
                ));

            // Converted from "TPE-5RB03". Like every constant in this file, the key's short code
            // keeps its letters in upper case.
            AddIngredient(Toners._5RB03P_73419, new IngredientInfo(
                IngredientType.ColoredCore, 1.174d, ColorGroup.RED, Availability.IN_PILOT, 34364, false,
                0, 1, 0, 0, 7.39d,
                "P-73419 Cinilex DPP Red SR1C (organic)"
                ));

            // Cost 15.21, almost the same as the 15.22 of the entry just above. Old code
            // "TPE-5R369" maps here.
            AddIngredient(Toners._5R369P_73223, new IngredientInfo(
                IngredientType.ColoredCore, 1.089d, ColorGroup.RED, Availability.IN_PILOT, 34365, false,
                0, 1, 0, 0, 15.21d,
                "P-73223 Quindo Magenta 202 (organic)"
                ));

            // Density 2.04 is the highest of all entries in the file.
            AddIngredient(Toners._5V015P_72761, new IngredientInfo(
                IngredientType.ColoredCore, 2.04d, ColorGroup.GREEN, Availability.IN_PILOT, 34366, false,
                0, 1, 0, 0, 7.57d,
                "P-72761 Colortherm Green GN-M (inorganic)"
                ));

            // Converted from "TPE-5R129". Density 1.873 sits close to the 1.869 of record id
            // 34371.
            AddIngredient(Toners._5R129P_72779, new IngredientInfo(
                IngredientType.ColoredCore, 1.873d, ColorGroup.RED, Availability.IN_PILOT, 34367, false,
                0, 1, 0, 0, 4.12d,
                "P-72779 Bayferrox 180 M (inorganic)"
                ));

            // Converted from "TPE-5B157". It has the lowest density of the three BLUE entries,
            // apart from the 1.057 entry.
            AddIngredient(Toners._5B157P_72758, new IngredientInfo(
                IngredientType.ColoredCore, 1.098d, ColorGroup.BLUE, Availability.IN_PILOT, 34368, false,
                0, 1, 0, 0, 5.77d,
                "P-72758 Heliogen L 7101 F (organic)"
                ));

            // Converted from "TPE-5G862". Density 1.935 nearly equals the 1.936 of the ORANGE
            // entry.
            AddIngredient(Toners._5G862P_72754, new IngredientInfo(
                IngredientType.ColoredCore, 1.935d, ColorGroup.YELLOW, Availability.IN_PILOT, 34369, false,
                0, 1, 0, 0, 6.24d,
                "P-72754 Heucodur 6 R (inorganic)"
                ));

            // Converted from "TPE-5Z039". It is one of five BLACK entries, counting the one
            // registered last with record id 34536.
            AddIngredient(Toners._5Z039P_72850, new IngredientInfo(
                IngredientType.ColoredCore, 1.13d, ColorGroup.BLACK, Availability.IN_PILOT, 34370, false,
                0, 1, 0, 0, 5.13d,
                "P-72850 Special Black 4 (organic)"
                ));

            // Cost 3.77 is the second lowest among the priced coloured entries, after 2.57.
            AddIngredient(Toners._5R013P_72757, new IngredientInfo(
                IngredientType.ColoredCore, 1.869d, ColorGroup.RED, Availability.IN_PILOT, 34371, false,
                0, 1, 0, 0, 3.77d,
                "P-72757 Bayferrox 130 M (inorganic)"
                ));

            // Converted from "TPE-5G214" at factor 1.0.
            AddIngredient(Toners._5G214P_73243, new IngredientInfo(
                IngredientType.ColoredCore, 1.288d, ColorGroup.YELLOW, Availability.IN_PILOT, 34372, false,
                0, 1, 0, 0, 11.47d,
                "P-73243 Sicotrans Yel L1916 (inorganic)"
                ));

            // Cost 4.11, just below the 4.12 of record id 34367. Old code "TPE-5G865" maps here.
            AddIngredient(Toners._5G865P_73177, new IngredientInfo(
                IngredientType.ColoredCore, 1.553d, ColorGroup.YELLOW, Availability.IN_PILOT, 34373, false,
                0, 1, 0, 0, 4.11d,
                "P-73177 Iron Oxide Yellow Y5028R (inorganic)"
                ));

            // One of two VIOLET entries. The other, record id 34376, is keyed by a TPE- constant
            // instead of a current code.
            AddIngredient(Toners._5D170P_72780, new IngredientInfo(
                IngredientType.ColoredCore, 1.072d, ColorGroup.VIOLET, Availability.IN_PILOT, 34374, false,
                0, 1, 0, 0, 9.95d,
                "P-72780 Hostaperm Violet RL Spec (organic)"
                ));

            // Converted from "TPE-5R132". Density 1.275 is close to the 1.265 of record id 34377.
            AddIngredient(Toners._5R132P_72778, new IngredientInfo(
                IngredientType.ColoredCore, 1.275d, ColorGroup.RED, Availability.IN_PILOT, 34375, false,
                0, 1, 0, 0, 6.89d,
                "P-72778 Sicotrans L 2915D (inorganic)"
                ));

            // Cost 32.35 is the second highest in the file. The key is a TPE- constant mapped onto
            // itself, and its P- number appears only in the description.
            AddIngredient(Toners._TPE_5D058, new IngredientInfo(
                IngredientType.ColoredCore, 1.507d, ColorGroup.VIOLET, Availability.IN_PILOT, 34376, false,
                0, 1, 0, 0, 32.35d,
                "NON CORE: P-73617 PS28-5333 Purple (inorganic)"
                ));

            // Converted from "TPE-5R119" at factor 1.0.
            AddIngredient(Toners._5R119P_72777, new IngredientInfo(
                IngredientType.ColoredCore, 1.265d, ColorGroup.RED, Availability.IN_PILOT, 34377, false,
                0, 1, 0, 0, 7.50d,
                "P-72777 Sicotrans Red L 2715D (inorganic)"
                ));

            // The arguments are wrapped differently here, but they keep the same positional order.
            // Cost 33.17 is the highest in the file, and this is the only ORANGE entry.
            AddIngredient(Toners._5S030P_73616, new IngredientInfo(
                IngredientType.ColoredCore, 1.936d, ColorGroup.ORANGE, Availability.IN_PILOT, 34378,
                false, 0, 1, 0, 0, 33.17d, "P-73616 Orange Lyso 6821B (inorganic)"));

            // Converted from "TPE-5Z373". Density 1.902 with cost 7.01.
            AddIngredient(Toners._5Z373P_72762, new IngredientInfo(
                IngredientType.ColoredCore, 1.902d, ColorGroup.BLACK, Availability.IN_PILOT, 34379,
                false, 0, 1, 0, 0, 7.01d, "P-72762 Ferro PS24-3096 PK PBlk (inorganic)"));

            // This is the only Binder entry, and its code "P-74175" is the same string that
            // PE848FormulationSettings.BinderIngredient returns. If either side is renamed, the
            // other must be renamed with it. Its density and cost are both 1.0, and the fourth
            // number before the cost is 0 here where the coloured and effect entries use 1.
            AddIngredient(Toners._P_74175, new IngredientInfo(
                IngredientType.Binder, 1.0d, ColorGroup.UNKNOWN, Availability.IN_PILOT, 34380, false,
                0, 0, 0, 0, 1.00d, "Intermediate for PE848"
                ));

            // Unlike the other coloured entries, this one has a placeholder-like density and cost
            // of 1.0, and the same 0 as the binder in the position where the other pigments have
            // 1. Its record id 34536 also sits outside the 34339 to 34380 run used above.
            AddIngredient(Toners._5Z114P_72764, new IngredientInfo(
                IngredientType.ColoredCore, 1.000d, ColorGroup.BLACK, Availability.IN_PILOT, 34536, false,
                0, 0, 0, 0, 1.00d, "Special Black 100"
                ));
        }

        /// <summary>
        /// Each call maps a code found in older formulas to a current toner code at a factor of
        /// 1.0, so quantities carry over unchanged. Toners that kept their code map onto
        /// themselves, so they still resolve through the same lookup.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Every mapping is registered before the check runs, because the array is fully built
            // first. A false result from any AddConversionFactor, which the exception text treats
            // as a duplicate, aborts product set-up. Adding an entry whose old code is already
            // mapped therefore makes construction of this product throw.
            if (new[]{
                AddConversionFactor(Toners._P_74175,  Toners._P_74175,  1.0D, true),
                AddConversionFactor("TPE-5B017",  Toners._5B017P_73267,  1.0D, true),
                AddConversionFactor("TPE-5B157",  Toners._5B157P_72758,  1.0D, true),
                AddConversionFactor("TPE-5B409",  Toners._5B409P_72781,  1.0D, true),
                AddConversionFactor(Toners._TPE_5D058,  Toners._TPE_5D058,  1.0D, true),
                AddConversionFactor("TPE-5D170",  Toners._5D170P_72780,  1.0D, true),
                AddConversionFactor("TPE-5G005",  Toners._5G005P_72776,  1.0D, true),
                AddConversionFactor("TPE-5G166",  Toners._5G166P_73176,  1.0D, true),
                AddConversionFactor("TPE-5G214",  Toners._5G214P_73243,  1.0D, true),
                AddConversionFactor("TPE-5G402",  Toners._5G402P_72756,  1.0D, true),
                AddConversionFactor("TPE-5G862",  Toners._5G862P_72754,  1.0D, true),
                AddConversionFactor("TPE-5G865",  Toners._5G865P_73177,  1.0D, true),
                AddConversionFactor("TPE-5R013",  Toners._5R013P_72757,  1.0D, true),
                AddConversionFactor("TPE-5R042",  Toners._5R042P_73178,  1.0D, true),
                AddConversionFactor("TPE-5R119",  Toners._5R119P_72777,  1.0D, true),
                AddConversionFactor("TPE-5R129",  Toners._5R129P_72779,  1.0D, true),
                AddConversionFactor("TPE-5R132",  Toners._5R132P_72778,  1.0D, true),
                AddConversionFactor(Toners._TPE_5R276,  Toners._TPE_5R276,  1.0D, true),
                AddConversionFactor("TPE-5R369",  Toners._5R369P_73223,  1.0D, true),
                AddConversionFactor("TPE-5RB03",  Toners._5RB03P_73419,  1.0D, true),
                AddConversionFactor("TPE-5S030",  Toners._5S030P_73616,  1.0D, true),
                AddConversionFactor("TPE-5T271",  Toners._5T271P_72775,  1.0D, true),
                AddConversionFactor("TPE-5V015",  Toners._5V015P_72761,  1.0D, true),
                AddConversionFactor("TPE-5V077",  Toners._5V077P_72759,  1.0D, true),
                AddConversionFactor(Toners._TPE_5V193,  Toners._TPE_5V193,  1.0D, true),
                AddConversionFactor(Toners._TPE_5V282,  Toners._TPE_5V282,  1.0D, true),
                AddConversionFactor("TPE-5Z039",  Toners._5Z039P_72850,  1.0D, true),
                AddConversionFactor(Toners._TPE_5Z070,  Toners._TPE_5Z070,  1.0D, true),
                AddConversionFactor(Toners._TPE_5Z110,  Toners._TPE_5Z110,  1.0D, true),
                AddConversionFactor("TPE-5Z114",  Toners._5Z114P_72764,  1.0D, true),
                AddConversionFactor("TPE-5Z373",  Toners._5Z373P_72762,  1.0D, true),
                AddConversionFactor(Toners._UP_93_971,  Toners._UP_93_971,  1.0D, true),
                AddConversionFactor("UP-93-978",  Toners._5A659P_73663,  1.0D, true),
                AddConversionFactor(Toners._UP_93_979,  Toners._UP_93_979,  1.0D, true),
                AddConversionFactor("UP-93-980",  Toners._5A586P_72809,  1.0D, true),
                AddConversionFactor("UP-93-981",  Toners._5AB31P_73665,  1.0D, true),
                AddConversionFactor(Toners._UP_93_982,  Toners._UP_93_982,  1.0D, true),
                AddConversionFactor(Toners._UP_93_985,  Toners._UP_93_985,  1.0D, true),
                AddConversionFactor(Toners._UP_93_986,  Toners._UP_93_986,  1.0D, true),
                AddConversionFactor("UP-93-987", Toners._5A283P_73205,  1.0D, true),
                AddConversionFactor("UP-93-989",  Toners._5A150P_73429,  1.0D, true)
            }.Contains(false))
            { throw new Exception("Duplicate conversion factor found."); }
        }

        /// <summary>
        /// These constants are the identities used by both ingredient registration and conversion.
        /// Changing a value changes the stored key in both places at once.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// Keys that pair a short code with a P- number hold both, joined by one space, so the
            /// space is part of the stored string. The older code converted onto this key,
            /// "UP-93-989", is a literal in InitializeConversionFactors and not a constant here.
            /// </summary>
            internal const string _5A150P_73429 = "5A150 P-73429";
            internal const string _5A283P_73205 = "5A283 P-73205";
            internal const string _5A586P_72809 = "5A586 P-72809";
            internal const string _5A659P_73663 = "5A659 P-73663";
            internal const string _5AB31P_73665 = "5AB31 P-73665";
            internal const string _5B017P_73267 = "5B017 P-73267";
            internal const string _5B157P_72758 = "5B157 P-72758";
            internal const string _5B409P_72781 = "5B409 P-72781";
            internal const string _5D170P_72780 = "5D170 P-72780";
            internal const string _5G005P_72776 = "5G005 P-72776";
            internal const string _5G166P_73176 = "5G166 P-73176";
            internal const string _5G214P_73243 = "5G214 P-73243";
            internal const string _5G402P_72756 = "5G402 P-72756";
            internal const string _5G862P_72754 = "5G862 P-72754";
            internal const string _5G865P_73177 = "5G865 P-73177";
            internal const string _5R013P_72757 = "5R013 P-72757";
            internal const string _5R042P_73178 = "5R042 P-73178";
            internal const string _5R119P_72777 = "5R119 P-72777";
            internal const string _5R129P_72779 = "5R129 P-72779";
            internal const string _5R132P_72778 = "5R132 P-72778";
            internal const string _5R369P_73223 = "5R369 P-73223";
            internal const string _5RB03P_73419 = "5RB03 P-73419";
            internal const string _5S030P_73616 = "5S030 P-73616";
            internal const string _5T271P_72775 = "5T271 P-72775";
            internal const string _5V015P_72761 = "5V015 P-72761";
            internal const string _5V077P_72759 = "5V077 P-72759";
            internal const string _5Z039P_72850 = "5Z039 P-72850";
            /// <summary>
            /// Both the target of the literal "TPE-5Z114" and the key of the last ingredient
            /// registered, the one with record id 34536.
            /// </summary>
            internal const string _5Z114P_72764 = "5Z114 P-72764";
            internal const string _5Z373P_72762 = "5Z373 P-72762";
            /// <summary>
            /// The binder key is registered as an ingredient and mapped onto itself. It has no
            /// older code of its own.
            /// </summary>
            internal const string _P_74175 = "P-74175";
            /// <summary>
            /// The six TPE- constants are keys that kept their old code, so each one appears on
            /// both sides of its AddConversionFactor call.
            /// </summary>
            internal const string _TPE_5D058 = "TPE-5D058";
            internal const string _TPE_5R276 = "TPE-5R276";
            internal const string _TPE_5V193 = "TPE-5V193";
            internal const string _TPE_5V282 = "TPE-5V282";
            internal const string _TPE_5Z070 = "TPE-5Z070";
            internal const string _TPE_5Z110 = "TPE-5Z110";
            /// <summary>
            /// The five UP- constants are likewise self-mapped effect toners. The other UP- codes
            /// appear only as literal old codes pointing at the paired constants above.
            /// </summary>
            internal const string _UP_93_971 = "UP-93-971";
            internal const string _UP_93_979 = "UP-93-979";
            internal const string _UP_93_982 = "UP-93-982";
            internal const string _UP_93_985 = "UP-93-985";
            internal const string _UP_93_986 = "UP-93-986";
        } // Toners
    }
}

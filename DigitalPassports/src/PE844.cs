/*
 * Defines one product of the polyester smooth family and the code around it. The constructor
 * registers the product's formulation settings, and the two overridden initializers fill the base
 * product's ingredient table and the table that maps incoming codes onto those ingredients. Each
 * ingredient is keyed by a string from Toners and carries the matching numeric code from
 * Ingredient, so the two nested types must stay in step with every AddIngredient row. A static
 * extension class gives typed access to each family product through the family factory and
 * registers that factory with an agent. PE844FormulationSettings picks a default subset only when
 * the product given as its context has it, and it names the intermediate as the binder.
 */
using System;
using System.Linq;
using System.Resources;
using System.Runtime.InteropServices;
using JALRILIX.Common;
using JALRILIX.Common.Agents;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    /// <summary>
    ///  Represents the PE844 product
    /// </summary>
    [ComVisible(false)]
    public sealed class PE844 : ZENBEZAProduct
    {
        /// <summary>
        ///  Initializes a new instance of the <see cref="PE844"/> object
        /// </summary>
        internal PE844() : base(Products.Polyestersmoothfamily.PE844, "PE844", "PE844")
        {
            // Binds IFormulationSettings to PE844FormulationSettings for this product, so callers
            // asking this product for formulation settings get the class at the end of this file,
            // whose binder is the intermediate added in InitializeIngredients.
            RegisterServiceByType<IFormulationSettings, PE844FormulationSettings>();
        }

        /// <summary>
        ///  Gets the indication whether this product behaves derived
        /// </summary>
        public override bool IsPrimaryDerived
        {
            // Returns a constant with no state behind it, so this product reports false on every
            // read.
            get { return false; }
        }

        /// <summary>
        ///  Gets the introduction date.
        /// </summary>
        public override DateTime IntroductionDate
        {
            // Builds a new DateTime on each read from fixed year, month and day values; the
            // time-of-day part is midnight, so comparisons against it are effectively date-only.
            get { return new DateTime(2020, 10, 14); }
        }

        /// <summary>
        /// Ingredient numbers of the toners (the numbers PE848 and the family give the same toners).
        /// </summary>
        internal enum Ingredient
        {
            /// <summary>
            /// The values run consecutively from 34339 to 34348, skip 34349 and 34350, run on to
            /// 34379, and then jump to 34507 and 34536 for the last two members. Each member is
            /// cast to int inside its AddIngredient row, and its name matches the Toners constant
            /// used as that row's key. With 41 members here and 41 constants in Toners, adding an
            /// ingredient means adding a member to both.
            /// </summary>
            UP_93_986 = 34339, UP_93_971 = 34340, _5AB31P_73665 = 34341, UP_93_982 = 34342, _5A659P_73663 = 34343,
            UP_93_985 = 34344, _5A586P_72809 = 34345, _5A283P_73205 = 34346, UP_93_979 = 34347,
            _5A150P_73429 = 34348, _5B017P_73267 = 34351, _5B409P_72781 = 34352, _TPE_5R276 = 34353, _TPE_5Z110 = 34354,
            _5G005P_72776 = 34355, _TPE_5V193 = 34356, _5R042P_73178 = 34357, _5G402P_72756 = 34358,
            _TPE_5V282 = 34359, _5T271P_72775 = 34360, _TPE_5Z070 = 34361, _5G166P_73176 = 34362, _5V077P_72759 = 34363,
            _5RB03P_73419 = 34364, _5R369P_73223 = 34365, _5V015P_72761 = 34366, _5R129P_72779 = 34367,
            _5B157P_72758 = 34368, _5G862P_72754 = 34369, _5Z039P_72850 = 34370, _5R013P_72757 = 34371,
            _5G214P_73243 = 34372, _5G865P_73177 = 34373, _5D170P_72780 = 34374, _5R132P_72778 = 34375, _TPE_5D058 = 34376,
            /// <summary>
            /// The last two members, the intermediate and the special black, sit outside the
            /// consecutive range, so a new toner must not be given a value by simply counting past
            /// the previous one.
            /// </summary>
            _5R119P_72777 = 34377, _5S030P_73616 = 34378, _5Z373P_72762 = 34379, _P_74232 = 34507, _5Z114P_72764 = 34536
        }

        /// <summary>
        /// Holds the string key of every ingredient in this product. Each identifier is its value
        /// with a leading underscore, spaces removed and hyphens replaced, so _5A150P_73429 stands
        /// for "5A150 P-73429". These keys are passed to AddIngredient as ingredient keys and
        /// appear as targets in InitializeConversionFactors.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// Keys of the form "5xxxx P-nnnnn" are never used as incoming codes themselves. They
            /// are reached through TPE-5xxxx codes for the pigments, or through UP-93-nnn codes for
            /// the metallic toners.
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
            internal const string _5Z114P_72764 = "5Z114 P-72764";
            internal const string _5Z373P_72762 = "5Z373 P-72762";
            /// <summary>
            /// This key is the intermediate. It is added as an adjustable resin, maps to itself in
            /// the conversion table, and is what PE844FormulationSettings returns as
            /// BinderIngredient.
            /// </summary>
            internal const string _P_74232 = "P-74232";
            /// <summary>
            /// Each TPE- key here serves both as an ingredient key and as its own incoming code:
            /// InitializeConversionFactors maps it to itself with factor 1.
            /// </summary>
            internal const string _TPE_5D058 = "TPE-5D058";
            internal const string _TPE_5R276 = "TPE-5R276";
            internal const string _TPE_5V193 = "TPE-5V193";
            internal const string _TPE_5V282 = "TPE-5V282";
            internal const string _TPE_5Z070 = "TPE-5Z070";
            internal const string _TPE_5Z110 = "TPE-5Z110";
            /// <summary>
            /// Like the TPE- keys above, these UP- keys map to themselves. The UP- codes without a
            /// constant here (978, 980, 981, 987, 989) are mapped instead to the P-numbered
            /// metallic keys.
            /// </summary>
            internal const string _UP_93_971 = "UP-93-971";
            internal const string _UP_93_979 = "UP-93-979";
            internal const string _UP_93_982 = "UP-93-982";
            internal const string _UP_93_985 = "UP-93-985";
            internal const string _UP_93_986 = "UP-93-986";
        }

        /// <summary>
        /// Initializes the ingredients
        /// </summary>
        protected override void InitializeIngredients()
        {
            //Declaration of toners 
            AddIngredient(Toners._UP_93_986, new IngredientInfo(IngredientType.TonerOrStdCreditProfile, 1.176, ColorGroup.NoGroup, Availability.NotSpecific, (int)(Ingredient.UP_93_986), false, 0, 1, 0, 0, 8.32, "Alu- Stapa Metallux 760CC"));
            // Every metallic row follows the same pattern. It starts with the toner type, a first
            // number (1.151 to 1.480 in this group) and ColorGroup.NoGroup, then
            // Availability.NotSpecific and the Ingredient code cast to int. It continues with
            // false, 0, 1, 0, 0, ends with a second number and a description, and only the two
            // numbers and the text differ. The key and the enum member in each row share a name,
            // so the key and the code cannot drift apart unless one of them is edited by hand.
            AddIngredient(Toners._UP_93_971, new IngredientInfo(IngredientType.TonerOrStdCreditProfile, 1.151, ColorGroup.NoGroup, Availability.NotSpecific, (int)(Ingredient.UP_93_971), false, 0, 1, 0, 0, 4.61, "Alu- Stapa 15 NL"));
            AddIngredient(Toners._5AB31P_73665, new IngredientInfo(IngredientType.TonerOrStdCreditProfile, 1.165, ColorGroup.NoGroup, Availability.NotSpecific, (int)(Ingredient._5AB31P_73665), false, 0, 1, 0, 0, 9.27, "P-73665 SILVERCOIL 3400 CC UP-93-981"));
            AddIngredient(Toners._UP_93_982, new IngredientInfo(IngredientType.TonerOrStdCreditProfile, 1.165, ColorGroup.NoGroup, Availability.NotSpecific, (int)(Ingredient.UP_93_982), false, 0, 1, 0, 0, 8.59, "Alu. Silvercoil 3200 CC"));
            AddIngredient(Toners._5A659P_73663, new IngredientInfo(IngredientType.TonerOrStdCreditProfile, 1.249, ColorGroup.NoGroup, Availability.NotSpecific, (int)(Ingredient._5A659P_73663), false, 0, 1, 0, 0, 23.56, "P-73663 Alu. Silvercoil 7800 CC UP-93-978"));
            AddIngredient(Toners._UP_93_985, new IngredientInfo(IngredientType.TonerOrStdCreditProfile, 1.165, ColorGroup.NoGroup, Availability.NotSpecific, (int)(Ingredient.UP_93_985), false, 0, 1, 0, 0, 5.55, "Alu. Silvercoil 1800 CC"));
            AddIngredient(Toners._5A586P_72809, new IngredientInfo(IngredientType.TonerOrStdCreditProfile, 1.165, ColorGroup.NoGroup, Availability.NotSpecific, (int)(Ingredient._5A586P_72809), false, 0, 1, 0, 0, 5.66, "P-72809 SILVERCOIL 1070 CC UP-93-980"));
            AddIngredient(Toners._5A283P_73205, new IngredientInfo(IngredientType.TonerOrStdCreditProfile, 1.159, ColorGroup.NoGroup, Availability.NotSpecific, (int)(Ingredient._5A283P_73205), false, 0, 1, 0, 0, 9, "P-73205 ALUMINIUM PASTE 8160 N AR UP-93-987"));
            AddIngredient(Toners._UP_93_979, new IngredientInfo(IngredientType.TonerOrStdCreditProfile, 1.480, ColorGroup.NoGroup, Availability.NotSpecific, (int)(Ingredient.UP_93_979), false, 0, 1, 0, 0, 10.71, "Alu. Silvercoil 7400 CC"));
            AddIngredient(Toners._5A150P_73429, new IngredientInfo(IngredientType.TonerOrStdCreditProfile, 1.152, ColorGroup.NoGroup, Availability.NotSpecific, (int)(Ingredient._5A150P_73429), false, 0, 1, 0, 0, 7, "P-73429 SPARKLE SILVER E3166AR UP-93-989"));

            //Declaration of NonToners 
            AddIngredient(Toners._5B017P_73267, new IngredientInfo(IngredientType.Pigment, 1.057, ColorGroup.Blue, Availability.NotSpecific, (int)(Ingredient._5B017P_73267), false, 0, 1, 0, 0, 7.05, "NON CORE: P-73267 Alpha Blue 3105 (organic)"));
            AddIngredient(Toners._5B409P_72781, new IngredientInfo(IngredientType.Pigment, 1.575, ColorGroup.Blue, Availability.NotSpecific, (int)(Ingredient._5B409P_72781), false, 0, 1, 0, 0, 11.93, "P-72781 Ferro PS 22-10446 Pig.Blue (inorganic)"));
            AddIngredient(Toners._TPE_5R276, new IngredientInfo(IngredientType.Pigment, 1.105, ColorGroup.Red, Availability.NotSpecific, (int)(Ingredient._TPE_5R276), false, 0, 1, 0, 0, 4.98, "NON CORE: P-72796 Paliogen Red L4120 (organic)"));
            AddIngredient(Toners._TPE_5Z110, new IngredientInfo(IngredientType.Pigment, 1.100, ColorGroup.CoCBlack, Availability.NotSpecific, (int)(Ingredient._TPE_5Z110), false, 0, 1, 0, 0, 6.32, "NON CORE: P-72763 Black FW200 (organic)"));
            AddIngredient(Toners._5G005P_72776, new IngredientInfo(IngredientType.Pigment, 1.813, ColorGroup.Yellow, Availability.NotSpecific, (int)(Ingredient._5G005P_72776), false, 0, 1, 0, 0, 11.44, "P-72776 Brufasol Yellow E 28100 (inorganic)"));
            AddIngredient(Toners._TPE_5V193, new IngredientInfo(IngredientType.Pigment, 2.031, ColorGroup.Green, Availability.NotSpecific, (int)(Ingredient._TPE_5V193), false, 0, 1, 0, 0, 20.89, "NON CORE: P-72810 Green 223 (inorganic)"));
            AddIngredient(Toners._5R042P_73178, new IngredientInfo(IngredientType.Pigment, 1.132, ColorGroup.Red, Availability.NotSpecific, (int)(Ingredient._5R042P_73178), false, 0, 1, 0, 0, 12.33, "P-73178 Violet 19 HP RED 193D (organic)"));
            AddIngredient(Toners._5G402P_72756, new IngredientInfo(IngredientType.Pigment, 1.958, ColorGroup.Yellow, Availability.NotSpecific, (int)(Ingredient._5G402P_72756), false, 0, 1, 0, 0, 4.23, "P-72756 Heucodur 7 G (inorganic)"));
            AddIngredient(Toners._TPE_5V282, new IngredientInfo(IngredientType.Pigment, 1.057, ColorGroup.Green, Availability.NotSpecific, (int)(Ingredient._TPE_5V282), false, 0, 1, 0, 0, 5.95, "NON CORE: P-73183 Subhasri Green 2501-I (organic)"));
            AddIngredient(Toners._5T271P_72775, new IngredientInfo(IngredientType.Pigment, 1.797, ColorGroup.White, Availability.NotSpecific, (int)(Ingredient._5T271P_72775), false, 0, 1, 0, 0, 2.57, "P-72775 TIONO 696 White (inorganic)"));
            AddIngredient(Toners._TPE_5Z070, new IngredientInfo(IngredientType.Pigment, 1.890, ColorGroup.CoCBlack, Availability.NotSpecific, (int)(Ingredient._TPE_5Z070), false, 0, 1, 0, 0, 15.22, "Black (anorganic)"));
            AddIngredient(Toners._5G166P_73176, new IngredientInfo(IngredientType.Pigment, 1.147, ColorGroup.Yellow, Availability.NotSpecific, (int)(Ingredient._5G166P_73176), false, 0, 1, 0, 0, 11.4, "P-73176 Paliotol Yellow L2140 (organic)"));
            AddIngredient(Toners._5V077P_72759, new IngredientInfo(IngredientType.Pigment, 1.148, ColorGroup.Green, Availability.NotSpecific, (int)(Ingredient._5V077P_72759), false, 0, 1, 0, 0, 5.15, "P-72759 Heliogen L 8730 (organic)"));
            AddIngredient(Toners._5RB03P_73419, new IngredientInfo(IngredientType.Pigment, 1.174, ColorGroup.Red, Availability.NotSpecific, (int)(Ingredient._5RB03P_73419), false, 0, 1, 0, 0, 7.39, "P-73419 Cinilex DPP Red SR1C (organic)"));
            AddIngredient(Toners._5R369P_73223, new IngredientInfo(IngredientType.Pigment, 1.089, ColorGroup.Red, Availability.NotSpecific, (int)(Ingredient._5R369P_73223), false, 0, 1, 0, 0, 15.21, "P-73223 Quindo Magenta 202 (organic)"));
            AddIngredient(Toners._5V015P_72761, new IngredientInfo(IngredientType.Pigment, 2.040, ColorGroup.Green, Availability.NotSpecific, (int)(Ingredient._5V015P_72761), false, 0, 1, 0, 0, 7.57, "P-72761 Colortherm Green GN-M (inorganic)"));
            AddIngredient(Toners._5R129P_72779, new IngredientInfo(IngredientType.Pigment, 1.873, ColorGroup.Red, Availability.NotSpecific, (int)(Ingredient._5R129P_72779), false, 0, 1, 0, 0, 4.12, "P-72779 Bayferrox 180 M (inorganic)"));
            AddIngredient(Toners._5B157P_72758, new IngredientInfo(IngredientType.Pigment, 1.098, ColorGroup.Blue, Availability.NotSpecific, (int)(Ingredient._5B157P_72758), false, 0, 1, 0, 0, 5.77, "P-72758 Heliogen L 7101 F (organic)"));
            AddIngredient(Toners._5G862P_72754, new IngredientInfo(IngredientType.Pigment, 1.935, ColorGroup.Yellow, Availability.NotSpecific, (int)(Ingredient._5G862P_72754), false, 0, 1, 0, 0, 6.24, "P-72754 Heucodur 6 R (inorganic)"));
            AddIngredient(Toners._5Z039P_72850, new IngredientInfo(IngredientType.Pigment, 1.13, ColorGroup.CoCBlack, Availability.NotSpecific, (int)(Ingredient._5Z039P_72850), false, 0, 1, 0, 0, 5.13, "P-72850 Special Black 4 (organic)"));
            AddIngredient(Toners._5R013P_72757, new IngredientInfo(IngredientType.Pigment, 1.869, ColorGroup.Red, Availability.NotSpecific, (int)(Ingredient._5R013P_72757), false, 0, 1, 0, 0, 3.77, "P-72757 Bayferrox 130 M (inorganic)"));
            AddIngredient(Toners._5G214P_73243, new IngredientInfo(IngredientType.Pigment, 1.288, ColorGroup.Yellow, Availability.NotSpecific, (int)(Ingredient._5G214P_73243), false, 0, 1, 0, 0, 11.47, "P-73243 Sicotrans Yel L1916 (inorganic)"));
            AddIngredient(Toners._5G865P_73177, new IngredientInfo(IngredientType.Pigment, 1.553, ColorGroup.Yellow, Availability.NotSpecific, (int)(Ingredient._5G865P_73177), false, 0, 1, 0, 0, 4.11, "P-73177 Iron Oxide Yellow Y5028R (inorganic)"));
            AddIngredient(Toners._5D170P_72780, new IngredientInfo(IngredientType.Pigment, 1.072, ColorGroup.Violet, Availability.NotSpecific, (int)(Ingredient._5D170P_72780), false, 0, 1, 0, 0, 9.95, "P-72780 Hostaperm Violet RL Spec (organic)"));
            AddIngredient(Toners._5R132P_72778, new IngredientInfo(IngredientType.Pigment, 1.275, ColorGroup.Red, Availability.NotSpecific, (int)(Ingredient._5R132P_72778), false, 0, 1, 0, 0, 6.89, "P-72778 Sicotrans L 2915D (inorganic)"));
            AddIngredient(Toners._TPE_5D058, new IngredientInfo(IngredientType.Pigment, 1.507, ColorGroup.Violet, Availability.NotSpecific, (int)(Ingredient._TPE_5D058), false, 0, 1, 0, 0, 32.35, "NON CORE: P-73617 PS28-5333 Purple (inorganic)"));
            AddIngredient(Toners._5R119P_72777, new IngredientInfo(IngredientType.Pigment, 1.265, ColorGroup.Red, Availability.NotSpecific, (int)(Ingredient._5R119P_72777), false, 0, 1, 0, 0, 7.50, "P-72777 Sicotrans Red L 2715D (inorganic)"));
            AddIngredient(Toners._5S030P_73616, new IngredientInfo(IngredientType.Pigment, 1.936, ColorGroup.Orange, Availability.NotSpecific, (int)(Ingredient._5S030P_73616), false, 0, 1, 0, 0, 33.17, "P-73616 Orange Lyso 6821B (inorganic)"));
            // This is the last pigment that carries its own figures. The intermediate and the
            // special black follow with the fixed values noted above, and the special black is
            // reached from the incoming code TPE-5Z114.
            AddIngredient(Toners._5Z373P_72762, new IngredientInfo(IngredientType.Pigment, 1.902, ColorGroup.CoCBlack, Availability.NotSpecific, (int)(Ingredient._5Z373P_72762), false, 0, 1, 0, 0, 7.01, "P-72762 Ferro PS24-3096 PK PBlk (inorganic)"));

            //Declaration of Intermediates 
            AddIngredient(Toners._P_74232, new IngredientInfo(IngredientType.AdjustableResin, 1.000, (ColorGroup)1, Availability.NotSpecific, (int)(Ingredient._P_74232), false, 0, 0, 0, 0, 1, "Intermediate for PE844"));

            //Declaration of SpecialBlack 
            AddIngredient(Toners._5Z114P_72764, new IngredientInfo(IngredientType.Pigment, 1.000, ColorGroup.CoCBlack, Availability.NotSpecific, (int)(Ingredient._5Z114P_72764), false, 0, 0, 0, 0, 1, "Special Black 100"));
        }

        /// <summary>
        ///  Initializes the conversion factors
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // The array initializer runs every AddConversionFactor call in listed order and stores
            // each bool result. Contains(false) is only checked after all 41 calls have run, so
            // every mapping is attempted even when an early one returns false, and then a plain
            // Exception is thrown. There is one mapping per ingredient key, every factor is 1 and
            // every flag is true. For example, "UP-93-981" maps to _5AB31P_73665, whose
            // description text ends with that same code. When adding a row, check that its source
            // code is not already listed, or construction will throw.
            if (new[]
            {
                AddConversionFactor(Toners._P_74232, Toners._P_74232, 1, true),

                AddConversionFactor("TPE-5B017", Toners._5B017P_73267, 1, true),
                AddConversionFactor("TPE-5B157", Toners._5B157P_72758, 1, true),
                AddConversionFactor("TPE-5B409", Toners._5B409P_72781, 1, true),
                AddConversionFactor(Toners._TPE_5D058, Toners._TPE_5D058, 1, true),
                AddConversionFactor("TPE-5D170", Toners._5D170P_72780, 1, true),
                AddConversionFactor("TPE-5G005", Toners._5G005P_72776, 1, true),
                AddConversionFactor("TPE-5G166", Toners._5G166P_73176, 1, true),
                AddConversionFactor("TPE-5G214", Toners._5G214P_73243, 1, true),
                AddConversionFactor("TPE-5G402", Toners._5G402P_72756, 1, true),
                AddConversionFactor("TPE-5G862", Toners._5G862P_72754, 1, true),
                AddConversionFactor("TPE-5G865", Toners._5G865P_73177, 1, true),
                AddConversionFactor("TPE-5R013", Toners._5R013P_72757, 1, true),
                AddConversionFactor("TPE-5R042", Toners._5R042P_73178, 1, true),
                AddConversionFactor("TPE-5R119", Toners._5R119P_72777, 1, true),
                AddConversionFactor("TPE-5R129", Toners._5R129P_72779, 1, true),
                AddConversionFactor("TPE-5R132", Toners._5R132P_72778, 1, true),
                AddConversionFactor(Toners._TPE_5R276, Toners._TPE_5R276, 1, true),
                AddConversionFactor("TPE-5R369", Toners._5R369P_73223, 1, true),
                AddConversionFactor("TPE-5RB03", Toners._5RB03P_73419, 1, true),
                AddConversionFactor("TPE-5S030", Toners._5S030P_73616, 1, true),
                AddConversionFactor("TPE-5T271", Toners._5T271P_72775, 1, true),
                AddConversionFactor("TPE-5V015", Toners._5V015P_72761, 1, true),
                AddConversionFactor("TPE-5V077", Toners._5V077P_72759, 1, true),
                AddConversionFactor(Toners._TPE_5V193, Toners._TPE_5V193, 1, true),
                AddConversionFactor(Toners._TPE_5V282, Toners._TPE_5V282, 1, true),
                AddConversionFactor("TPE-5Z039", Toners._5Z039P_72850, 1, true),
                AddConversionFactor(Toners._TPE_5Z070, Toners._TPE_5Z070, 1, true),
                AddConversionFactor(Toners._TPE_5Z110, Toners._TPE_5Z110, 1, true),
                AddConversionFactor("TPE-5Z114", Toners._5Z114P_72764, 1, true),
                AddConversionFactor("TPE-5Z373", Toners._5Z373P_72762, 1, true),

                AddConversionFactor(Toners._UP_93_971, Toners._UP_93_971, 1, true),
                AddConversionFactor("UP-93-978", Toners._5A659P_73663, 1, true),
                AddConversionFactor(Toners._UP_93_979, Toners._UP_93_979, 1, true),
                AddConversionFactor("UP-93-980", Toners._5A586P_72809, 1, true),
                AddConversionFactor("UP-93-981", Toners._5AB31P_73665, 1, true),
                AddConversionFactor(Toners._UP_93_982, Toners._UP_93_982, 1, true),
                AddConversionFactor(Toners._UP_93_985, Toners._UP_93_985, 1, true),
                AddConversionFactor(Toners._UP_93_986, Toners._UP_93_986, 1, true),
                AddConversionFactor("UP-93-987", Toners._5A283P_73205, 1, true),
                AddConversionFactor("UP-93-989", Toners._5A150P_73429, 1, true),
            }.Contains(false))
                throw new Exception("Duplicate conversion factor found.");
        }
    }

    /// <summary>
    /// Represents a factory extension for <see cref="PE844"/>.
    /// </summary>
    [ComVisible(false)]
    public static class PolyestersmoothFamilyFactoryExtension
    {
        /// <summary>
        ///  Gets a product by his ID.
        /// </summary>
        public static PE844 GetPE844(this PolyestersmoothFamilyFactory factory)
        {
            // The factory is dereferenced, so a null factory throws NullReferenceException. The as
            // cast returns null instead of throwing when the product found under the PE844 ID is
            // not a PE844.
            return factory.GetDerivedProduct(Products.Polyestersmoothfamily.PE844) as PE844;
        }

        /// <summary>
        ///  Gets a product by his ID.
        /// </summary>
        public static PE848 GetPE848(this PolyestersmoothFamilyFactory factory)
        {
            // Same lookup for PE848. The enum ID and the target type must be changed together,
            // because a mismatch yields null silently rather than an exception.
            return factory.GetDerivedProduct(Products.Polyestersmoothfamily.PE848) as PE848;
        }

        /// <summary>
        ///  Gets a product by his ID.
        /// </summary>
        public static PU126 GetPU126(this PolyestersmoothFamilyFactory factory)
        {
            // Same pattern for PU126, and callers should test the result for null before use.
            return factory.GetDerivedProduct(Products.Polyestersmoothfamily.PU126) as PU126;
        }

        /// <summary>
        ///  Gets a product by his ID.
        /// </summary>
        public static PU133 GetPU133(this PolyestersmoothFamilyFactory factory)
        {
            // Same pattern for PU133.
            return factory.GetDerivedProduct(Products.Polyestersmoothfamily.PU133) as PU133;
        }

        /// <summary>
        ///  Gets a product by his ID.
        /// </summary>
        public static PU856 GetPU856(this PolyestersmoothFamilyFactory factory)
        {
            // Same pattern for PU856.
            return factory.GetDerivedProduct(Products.Polyestersmoothfamily.PU856) as PU856;
        }

        /// <summary>
        ///  Gets a product by his ID.
        /// </summary>
        public static PU127 GetPU127(this PolyestersmoothFamilyFactory factory)
        {
            // Same pattern for PU127.
            return factory.GetDerivedProduct(Products.Polyestersmoothfamily.PU127) as PU127;
        }

        /// <summary>
        ///  Gets a product by his ID.
        /// </summary>
        public static PE016 GetPE016(this PolyestersmoothFamilyFactory factory)
        {
            // Same pattern for PE016.
            return factory.GetDerivedProduct(Products.Polyestersmoothfamily.PE016) as PE016;
        }

        /// <summary>
        ///  Gets a product by his ID.
        /// </summary>
        public static PE036 GetPE036(this PolyestersmoothFamilyFactory factory)
        {
            // Same pattern for PE036.
            return factory.GetDerivedProduct(Products.Polyestersmoothfamily.PE036) as PE036;
        }

        /// <summary>
        ///  Gets a product by his ID.
        /// </summary>
        public static PE121 GetPE121(this PolyestersmoothFamilyFactory factory)
        {
            // Same pattern for PE121.
            return factory.GetDerivedProduct(Products.Polyestersmoothfamily.PE121) as PE121;
        }

        /// <summary>
        ///  Gets a product by his ID.
        /// </summary>
        public static PE151 GetPE151(this PolyestersmoothFamilyFactory factory)
        {
            // Same pattern for PE151.
            return factory.GetDerivedProduct(Products.Polyestersmoothfamily.PE151) as PE151;
        }

        /// <summary>
        ///  Gets a product by his ID.
        /// </summary>
        public static PE320 GetPE320(this PolyestersmoothFamilyFactory factory)
        {
            // Same pattern for PE320.
            return factory.GetDerivedProduct(Products.Polyestersmoothfamily.PE320) as PE320;
        }

        /// <summary>
        ///  Gets a product by his ID.
        /// </summary>
        public static PE340 GetPE340(this PolyestersmoothFamilyFactory factory)
        {
            // Same pattern for PE340.
            return factory.GetDerivedProduct(Products.Polyestersmoothfamily.PE340) as PE340;
        }

        /// <summary>
        ///  Gets a product by his ID.
        /// </summary>
        public static PE664 GetPE664(this PolyestersmoothFamilyFactory factory)
        {
            // Same pattern for PE664.
            return factory.GetDerivedProduct(Products.Polyestersmoothfamily.PE664) as PE664;
        }

        /// <summary>
        ///  Gets a product by his ID.
        /// </summary>
        public static PU029 GetPU029(this PolyestersmoothFamilyFactory factory)
        {
            // Same pattern for PU029.
            return factory.GetDerivedProduct(Products.Polyestersmoothfamily.PU029) as PU029;
        }

        /// <summary>
        ///  Gets a product by his ID.
        /// </summary>
        public static PU845 GetPU845(this PolyestersmoothFamilyFactory factory)
        {
            // Same pattern for PU845.
            return factory.GetDerivedProduct(Products.Polyestersmoothfamily.PU845) as PU845;
        }

        /// <summary>
        ///  Gets a product by his ID.
        /// </summary>
        public static PU823 GetPU823(this PolyestersmoothFamilyFactory factory)
        {
            // Same pattern for PU823.
            return factory.GetDerivedProduct(Products.Polyestersmoothfamily.PU823) as PU823;
        }

        /// <summary>
        ///  Gets a product by his ID.
        /// </summary>
        public static PE316 GetPE316(this PolyestersmoothFamilyFactory factory)
        {
            // Same pattern for PE316, the last typed getter. A new family product needs another
            // method of this shape.
            return factory.GetDerivedProduct(Products.Polyestersmoothfamily.PE316) as PE316;
        }
        
        /// <summary>
        /// Registers a ProductProfileFactory for Polyestersmooth Family in the given agent.
        /// </summary>
        public static void RegisterPolyestersmoothFamilyFactory(this ColorProductProfileAgent agent)
        {
            // Pairs the family ID with its display name. The same Families.PolyestersmoothFamily
            // ID is the one GetPolyestersmoothFamilyFactory looks up.
            IProductProfileFactoryMetadata metadata =
                new ColorProductProfileFactoryMetadata(Families.PolyestersmoothFamily, "Polyester smooth Family");
            
            // CreateFactory is passed as a method group, that is, as a delegate and not as the
            // result of a call, so no family factory is created inside this method.
            agent.RegisterProductProfileFactory<ProductProfileFactory>(metadata, PolyestersmoothFamilyFactory.CreateFactory);
        }

        /// <summary>
        /// Gets the PolyestersmoothFamilyFactory from the given Agent.
        /// </summary>
        /// <param name="agent">The agent.</param>
        /// <returns></returns>
        public static PolyestersmoothFamilyFactory GetPolyestersmoothFamilyFactory(this ICPPFactoryAgent agent)
        {
            // Looks up the factory under the same family ID used at registration. The as cast
            // yields null instead of throwing when whatever is stored there is not a
            // PolyestersmoothFamilyFactory.
            return agent.GetProfileFactory(Families.PolyestersmoothFamily) as PolyestersmoothFamilyFactory;
        }
    }

    /// <summary>
    /// Formulation settings bound to the product in PE844's constructor. The default KM subset
    /// stays unset until a product that contains the named subset is assigned to Context, and the
    /// binder is fixed to the intermediate key.
    /// </summary>
    internal sealed class PE844FormulationSettings : PolyestersmoothFamilyFormulationSettings
    {
        /// <summary>
        /// Holds the name of the subset to look for. It is copied into defaultSubsetKM only after
        /// GetSubset finds a subset with this name on the context product.
        /// </summary>
        string guess_defaultSubsetKM = "PE844 TPE KM";

        /// <summary>
        /// Has no body, because the field initializer above has already set the candidate name and
        /// the other fields start as null.
        /// </summary>
        public PE844FormulationSettings()
        {
        }

        /// <summary>
        /// Stores whatever was last assigned to Context, including values that are not products.
        /// </summary>
        object context;
        /// <summary>
        /// Assigning this property does more than store a value: it may also set DefaultSubsetKM as
        /// a side effect.
        /// </summary>
        public override object Context
        {
            get
            {
                return context;
            }
            set
            {
                // Stored before the type check, so the getter returns the assigned value even when
                // the value is not an ICPPProduct.
                context = value;
                // Non-product values, including null, make the cast return null, so the subset
                // lookup is skipped and defaultSubsetKM keeps its previous value.
                var zenbeza_product = value as ICPPProduct;
                if (zenbeza_product != null)
                {
                    // Asks the product for the subset by name, and only a non-null result counts
                    // as found.
                    var guessedSubset = zenbeza_product.GetSubset(guess_defaultSubsetKM);
                    // The field is only ever set and never cleared. A later context whose product
                    // lacks the subset leaves an earlier choice in place, so a fresh settings
                    // object starts with null until a matching product is assigned.
                    if (guessedSubset != null)
                        defaultSubsetKM = guess_defaultSubsetKM;
                }
            }
        }
    
        /// <summary>
        /// Null from construction until the Context setter finds the subset named by
        /// guess_defaultSubsetKM.
        /// </summary>
        string defaultSubsetKM;
        public override string DefaultSubsetKM
        {
            // Reads the field directly, so this returns null when read before a matching product
            // has been assigned to Context.
            get { return defaultSubsetKM; }
        }
    
        string defaultSubsetSSM;
        public override string DefaultSubsetSSM
        {
            get { return defaultSubsetSSM; }
        }

        /// <summary>
        /// Returns a compile-time constant from PE844.Toners, the key added as the adjustable-resin
        /// intermediate in InitializeIngredients.
        /// </summary>
        public override string BinderIngredient
        {
            // The value is the same string on every read and does not depend on Context.
            get { return PE844.Toners._P_74232; }
        }
    }
}

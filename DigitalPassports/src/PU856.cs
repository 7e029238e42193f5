/*
 * Registers one product with the base class and fills its tables: 41 ingredients, then 41
 * alternative codes, each mapped with factor 1.0 onto exactly one of those ingredient keys. The
 * nested Toners class holds the string keys that both tables and the settings class share. The
 * product constructor registers PU856FormulationSettings as the IFormulationSettings service. That
 * settings class reports P-74231 as the binder. It adopts "TPE KM" as its default KM subset only
 * after a Context is assigned that is an ICPPProduct and returns a subset of that name. Building
 * the conversion table throws if any alternative code is refused as already mapped.
 */
namespace JALRILIX.Products
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using JALRILIX.Common;
    using JALRILIX.Common.Entities;
    using JALRILIX.Common.Engines;

    #region Product Class
    /// <summary>
    /// COM visibility is switched off and the class is sealed, so its ingredient and conversion
    /// tables come only from the two overrides below. The constructor passes the same string
    /// "PU856" as both the code name and the name.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
public sealed class PU856 : ZENBEZAProduct
    {
        #region Constructor
        /// <summary>
        /// The system number, code name and name passed here identify this product to the base
        /// class; the constructor is internal, so instances are created only inside this assembly.
        /// </summary>
        internal PU856()
            : base(431, "PU856", "PU856")
        {
            // The formulation settings for this product are resolved through this registration, so
            // PU856FormulationSettings is what supplies its default subsets and binder.
            RegisterServiceByType<IFormulationSettings, PU856FormulationSettings>();
        }
        #endregion

        #region Override
        /// <summary>
        /// This product always reports that it is not primary derived.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            get { return false; }
        }

        /// <summary>
        /// The three-argument DateTime constructor gives a value of kind Unspecified, and a new
        /// value is built on every read.
        /// </summary>
        public override DateTime IntroductionDate
        {
            // The introduction date is a fixed constant, so every call returns the same value.
            get { return new DateTime(year: 2020, month: 10, day: 14); }
        }
        #endregion

        #region Toner Ingredient JSON
        /// <summary>
        /// Registers 41 entries in all: ten with type 32, thirty with type 2 and one with type 1.
        /// The fifth constructor argument rises by one per entry from 34465 to 34474, skips 34475
        /// and 34476, and continues from 34477 to 34506. The last entry breaks that run with 34535,
        /// so anyone adding a row can see which values are already taken.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Entries cast to IngredientType 32 with ColorGroup 0 are the metallic flakes; the
            // pigments below use IngredientType 2. Each ingredient key used here must also appear
            // in the conversion list, or no alternative code resolves to it.
            AddIngredient(Toners._UP_93_986, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)32, 1.176, (SELROTEC.DDC.Fractal.ColorGroup)0, (SELROTEC.DDC.Fractal.Availability)1, 34465, false, 0.0, 1U, 0.0, 0.0, 8.32, "Alu- Stapa Metallux 760CC"));
            // The key here and its alternative code are the same string, UP-93-971, and the
            // conversion list maps that code to itself.
            AddIngredient(Toners._UP_93_971, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)32, 1.151, (SELROTEC.DDC.Fractal.ColorGroup)0, (SELROTEC.DDC.Fractal.Availability)1, 34466, false, 0.0, 1U, 0.0, 0.0, 4.61, "Alu- Stapa 15 NL"));
            // The description names UP-93-981 while the key is "5AB31 P-73665". In the conversion
            // list, "UP-93-981" is the alternative code that maps to this key.
            AddIngredient(Toners._5AB31P_73665, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)32, 1.165, (SELROTEC.DDC.Fractal.ColorGroup)0, (SELROTEC.DDC.Fractal.Availability)1, 34467, false, 0.0, 1U, 0.0, 0.0, 9.27, "P-73665 SILVERCOIL 3400 CC UP-93-981"));
            AddIngredient(Toners._UP_93_982, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)32, 1.165, (SELROTEC.DDC.Fractal.ColorGroup)0, (SELROTEC.DDC.Fractal.Availability)1, 34468, false, 0.0, 1U, 0.0, 0.0, 8.59, "Alu. Silvercoil 3200 CC"));
            // Like the row above, this key is reached through a different code: the conversion
            // list maps "UP-93-978" to "5A659 P-73663".
            AddIngredient(Toners._5A659P_73663, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)32, 1.249, (SELROTEC.DDC.Fractal.ColorGroup)0, (SELROTEC.DDC.Fractal.Availability)1, 34469, false, 0.0, 1U, 0.0, 0.0, 23.56, "P-73663 Alu. Silvercoil 7800 CC UP-93-978"));
            AddIngredient(Toners._UP_93_985, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)32, 1.165, (SELROTEC.DDC.Fractal.ColorGroup)0, (SELROTEC.DDC.Fractal.Availability)1, 34470, false, 0.0, 1U, 0.0, 0.0, 5.55, "Alu. Silvercoil 1800 CC"));
            // The conversion list maps "UP-93-980" to this key, "5A586 P-72809", so a lookup by
            // the UP code lands on this row.
            AddIngredient(Toners._5A586P_72809, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)32, 1.165, (SELROTEC.DDC.Fractal.ColorGroup)0, (SELROTEC.DDC.Fractal.Availability)1, 34471, false, 0.0, 1U, 0.0, 0.0, 5.66, "P-72809 SILVERCOIL 1070 CC UP-93-980"));
            // The conversion list maps "UP-93-987" to this key, "5A283 P-73205", matching the code
            // in the description.
            AddIngredient(Toners._5A283P_73205, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)32, 1.159, (SELROTEC.DDC.Fractal.ColorGroup)0, (SELROTEC.DDC.Fractal.Availability)1, 34472, false, 0.0, 1U, 0.0, 0.0, 9.0, "P-73205 ALUMINIUM PASTE 8160 N AR UP-93-987"));
            // This row uses the same string, UP-93-979, as both its key and its alternative code.
            AddIngredient(Toners._UP_93_979, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)32, 1.48, (SELROTEC.DDC.Fractal.ColorGroup)0, (SELROTEC.DDC.Fractal.Availability)1, 34473, false, 0.0, 1U, 0.0, 0.0, 10.71, "Alu. Silvercoil 7400 CC"));
            // Last of the ten type-32 rows. "UP-93-989" maps to this key in the conversion list,
            // so every metallic row can be reached by a UP-93 code.
            AddIngredient(Toners._5A150P_73429, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)32, 1.152, (SELROTEC.DDC.Fractal.ColorGroup)0, (SELROTEC.DDC.Fractal.Availability)1, 34474, false, 0.0, 1U, 0.0, 0.0, 7.0, "P-73429 SPARKLE SILVER E3166AR UP-93-989"));
            // Several blue pigments are registered with ColorGroup cast from Int32.MaxValue rather
            // than a small group number, so any change to how groups are compared has to allow for
            // that value.
            AddIngredient(Toners._5B017P_73267, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2, 1.057, (SELROTEC.DDC.Fractal.ColorGroup)Int32.MaxValue, (SELROTEC.DDC.Fractal.Availability)1, 34477, false, 0.0, 1U, 0.0, 0.0, 7.05, "NON CORE: P-73267 Alpha Blue 3105 (organic)"));
            // Second of the three rows that use the Int32.MaxValue group; "TPE-5B409" is the
            // alternative code mapped to this key.
            AddIngredient(Toners._5B409P_72781, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2, 1.575, (SELROTEC.DDC.Fractal.ColorGroup)Int32.MaxValue, (SELROTEC.DDC.Fractal.Availability)1, 34478, false, 0.0, 1U, 0.0, 0.0, 11.93, "P-72781 Ferro PS 22-10446 Pig.Blue (inorganic)"));
            // The key and its alternative code are both TPE-5R276, while the description names
            // another code. The conversion list maps TPE-5R276 to itself, so renaming the constant
            // changes both sides at once.
            AddIngredient(Toners._TPE_5R276, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2, 1.105, (SELROTEC.DDC.Fractal.ColorGroup)141, (SELROTEC.DDC.Fractal.Availability)1, 34479, false, 0.0, 1U, 0.0, 0.0, 4.98, "NON CORE: P-72796 Paliogen Red L4120 (organic)"));
            // Key and alternative code are the same string, TPE-5Z110. This row shares group 35
            // with four other rows, including the last entry.
            AddIngredient(Toners._TPE_5Z110, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2, 1.1, (SELROTEC.DDC.Fractal.ColorGroup)35, (SELROTEC.DDC.Fractal.Availability)1, 34480, false, 0.0, 1U, 0.0, 0.0, 6.32, "NON CORE: P-72763 Black FW200 (organic)"));
            AddIngredient(Toners._5G005P_72776, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2, 1.813, (SELROTEC.DDC.Fractal.ColorGroup)166, (SELROTEC.DDC.Fractal.Availability)1, 34481, false, 0.0, 1U, 0.0, 0.0, 11.44, "P-72776 Brufasol Yellow E 28100 (inorganic)"));
            // TPE-5V193 is again both the key and its own alternative code; group 79 is shared
            // with three other pigment rows.
            AddIngredient(Toners._TPE_5V193, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2, 2.031, (SELROTEC.DDC.Fractal.ColorGroup)79, (SELROTEC.DDC.Fractal.Availability)1, 34482, false, 0.0, 1U, 0.0, 0.0, 20.89, "NON CORE: P-72810 Green 223 (inorganic)"));
            AddIngredient(Toners._5R042P_73178, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2, 1.132, (SELROTEC.DDC.Fractal.ColorGroup)141, (SELROTEC.DDC.Fractal.Availability)1, 34483, false, 0.0, 1U, 0.0, 0.0, 12.33, "P-73178 Violet 19 HP RED 193D (organic)"));
            AddIngredient(Toners._5G402P_72756, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2, 1.958, (SELROTEC.DDC.Fractal.ColorGroup)166, (SELROTEC.DDC.Fractal.Availability)1, 34484, false, 0.0, 1U, 0.0, 0.0, 4.23, "P-72756 Heucodur 7 G (inorganic)"));
            AddIngredient(Toners._TPE_5V282, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2, 1.057, (SELROTEC.DDC.Fractal.ColorGroup)79, (SELROTEC.DDC.Fractal.Availability)1, 34485, false, 0.0, 1U, 0.0, 0.0, 5.95, "NON CORE: P-73183 Subhasri Green 2501-I (organic)"));
            AddIngredient(Toners._5T271P_72775, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2, 1.797, (SELROTEC.DDC.Fractal.ColorGroup)164, (SELROTEC.DDC.Fractal.Availability)1, 34486, false, 0.0, 1U, 0.0, 0.0, 2.57, "P-72775 TIONO 696 White (inorganic)"));
            // TPE-5Z070 serves as key and alternative code. Its description has no P number,
            // unlike most rows here.
            AddIngredient(Toners._TPE_5Z070, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2, 1.89, (SELROTEC.DDC.Fractal.ColorGroup)35, (SELROTEC.DDC.Fractal.Availability)1, 34487, false, 0.0, 1U, 0.0, 0.0, 15.22, "Black (anorganic)"));
            AddIngredient(Toners._5G166P_73176, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2, 1.147, (SELROTEC.DDC.Fractal.ColorGroup)166, (SELROTEC.DDC.Fractal.Availability)1, 34488, false, 0.0, 1U, 0.0, 0.0, 11.4, "P-73176 Paliotol Yellow L2140 (organic)"));
            AddIngredient(Toners._5V077P_72759, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2, 1.148, (SELROTEC.DDC.Fractal.ColorGroup)79, (SELROTEC.DDC.Fractal.Availability)1, 34489, false, 0.0, 1U, 0.0, 0.0, 5.15, "P-72759 Heliogen L 8730 (organic)"));
            AddIngredient(Toners._5RB03P_73419, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2, 1.174, (SELROTEC.DDC.Fractal.ColorGroup)141, (SELROTEC.DDC.Fractal.Availability)1, 34490, false, 0.0, 1U, 0.0, 0.0, 7.39, "P-73419 Cinilex DPP Red SR1C (organic)"));
            AddIngredient(Toners._5R369P_73223, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2, 1.089, (SELROTEC.DDC.Fractal.ColorGroup)141, (SELROTEC.DDC.Fractal.Availability)1, 34491, false, 0.0, 1U, 0.0, 0.0, 15.21, "P-73223 Quindo Magenta 202 (organic)"));
            AddIngredient(Toners._5V015P_72761, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2, 2.04, (SELROTEC.DDC.Fractal.ColorGroup)79, (SELROTEC.DDC.Fractal.Availability)1, 34492, false, 0.0, 1U, 0.0, 0.0, 7.57, "P-72761 Colortherm Green GN-M (inorganic)"));
            AddIngredient(Toners._5R129P_72779, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2, 1.873, (SELROTEC.DDC.Fractal.ColorGroup)141, (SELROTEC.DDC.Fractal.Availability)1, 34493, false, 0.0, 1U, 0.0, 0.0, 4.12, "P-72779 Bayferrox 180 M (inorganic)"));
            // Third and last row with the Int32.MaxValue group. It sits far from the other two, so
            // finding every row of that group means scanning the whole list.
            AddIngredient(Toners._5B157P_72758, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2, 1.098, (SELROTEC.DDC.Fractal.ColorGroup)Int32.MaxValue, (SELROTEC.DDC.Fractal.Availability)1, 34494, false, 0.0, 1U, 0.0, 0.0, 5.77, "P-72758 Heliogen L 7101 F (organic)"));
            AddIngredient(Toners._5G862P_72754, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2, 1.935, (SELROTEC.DDC.Fractal.ColorGroup)166, (SELROTEC.DDC.Fractal.Availability)1, 34495, false, 0.0, 1U, 0.0, 0.0, 6.24, "P-72754 Heucodur 6 R (inorganic)"));
            AddIngredient(Toners._5Z039P_72850, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2, 1.13, (SELROTEC.DDC.Fractal.ColorGroup)35, (SELROTEC.DDC.Fractal.Availability)1, 34496, false, 0.0, 1U, 0.0, 0.0, 5.13, "P-72850 Special Black 4 (organic)"));
            AddIngredient(Toners._5R013P_72757, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2, 1.869, (SELROTEC.DDC.Fractal.ColorGroup)141, (SELROTEC.DDC.Fractal.Availability)1, 34497, false, 0.0, 1U, 0.0, 0.0, 3.77, "P-72757 Bayferrox 130 M (inorganic)"));
            AddIngredient(Toners._5G214P_73243, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2, 1.288, (SELROTEC.DDC.Fractal.ColorGroup)166, (SELROTEC.DDC.Fractal.Availability)1, 34498, false, 0.0, 1U, 0.0, 0.0, 11.47, "P-73243 Sicotrans Yel L1916 (inorganic)"));
            AddIngredient(Toners._5G865P_73177, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2, 1.553, (SELROTEC.DDC.Fractal.ColorGroup)166, (SELROTEC.DDC.Fractal.Availability)1, 34499, false, 0.0, 1U, 0.0, 0.0, 4.11, "P-73177 Iron Oxide Yellow Y5028R (inorganic)"));
            // Group 140 appears only here and in the TPE-5D058 row below; "TPE-5D170" maps to this
            // key.
            AddIngredient(Toners._5D170P_72780, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2, 1.072, (SELROTEC.DDC.Fractal.ColorGroup)140, (SELROTEC.DDC.Fractal.Availability)1, 34500, false, 0.0, 1U, 0.0, 0.0, 9.95, "P-72780 Hostaperm Violet RL Spec (organic)"));
            AddIngredient(Toners._5R132P_72778, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2, 1.275, (SELROTEC.DDC.Fractal.ColorGroup)141, (SELROTEC.DDC.Fractal.Availability)1, 34501, false, 0.0, 1U, 0.0, 0.0, 6.89, "P-72778 Sicotrans L 2915D (inorganic)"));
            // Key and alternative code are both TPE-5D058, and the description names a different P
            // number from the ones in the key strings.
            AddIngredient(Toners._TPE_5D058, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2, 1.507, (SELROTEC.DDC.Fractal.ColorGroup)140, (SELROTEC.DDC.Fractal.Availability)1, 34502, false, 0.0, 1U, 0.0, 0.0, 32.35, "NON CORE: P-73617 PS28-5333 Purple (inorganic)"));
            AddIngredient(Toners._5R119P_72777, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2, 1.265, (SELROTEC.DDC.Fractal.ColorGroup)141, (SELROTEC.DDC.Fractal.Availability)1, 34503, false, 0.0, 1U, 0.0, 0.0, 7.5, "P-72777 Sicotrans Red L 2715D (inorganic)"));
            // This is the only row with group 127; "TPE-5S030" maps to "5S030 P-73616".
            AddIngredient(Toners._5S030P_73616, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2, 1.936, (SELROTEC.DDC.Fractal.ColorGroup)127, (SELROTEC.DDC.Fractal.Availability)1, 34504, false, 0.0, 1U, 0.0, 0.0, 33.17, "P-73616 Orange Lyso 6821B (inorganic)"));
            AddIngredient(Toners._5Z373P_72762, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2, 1.902, (SELROTEC.DDC.Fractal.ColorGroup)35, (SELROTEC.DDC.Fractal.Availability)1, 34505, false, 0.0, 1U, 0.0, 0.0, 7.01, "P-72762 Ferro PS24-3096 PK PBlk (inorganic)"));
            // Unlike the other entries, this one and the next pass 0U instead of 1U and a price of
            // 1.0 with a density of 1.0, so a change to those defaults affects only these two.
            AddIngredient(Toners._P_74231, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)1, 1.0, (SELROTEC.DDC.Fractal.ColorGroup)1, (SELROTEC.DDC.Fractal.Availability)1, 34506, false, 0.0, 0U, 0.0, 0.0, 1.0, "Intermediate for PU856"));
            // Final row and the only type-2 row after the type-1 entry. It is reached through
            // "TPE-5Z114".
            AddIngredient(Toners._5Z114P_72764, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2, 1.0, (SELROTEC.DDC.Fractal.ColorGroup)35, (SELROTEC.DDC.Fractal.Availability)1, 34535, false, 0.0, 0U, 0.0, 0.0, 1.0, "Special Black 100"));
        }
        #endregion Toner Ingredient JSON

        #region Ingredient Conversion JSON
        /// <summary>
        /// Builds a 41-element bool array with one call per ingredient key, all with factor 1.0 and
        /// the flag true, and then checks it with LINQ's Contains. Two kinds of mapping occur.
        /// "TPE-5B017" maps to the differently named key "5B017 P-73267", while "UP-93-986" maps to
        /// itself. An added row should get a new alternative code here, because reusing a code
        /// already in the list makes the method throw.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Every AddConversionFactor call runs while the array is built, before Contains checks
            // any result, so all mappings are attempted even when an early one returns false. A
            // false result means that alternative code was already mapped, and one such result is
            // enough to abort construction with an exception.
            if((new[] { AddConversionFactor(Toners._P_74231, Toners._P_74231 , 1.0, true)
,AddConversionFactor("TPE-5B017" , Toners._5B017P_73267 , 1.0, true)
,AddConversionFactor("TPE-5B157" , Toners._5B157P_72758 , 1.0, true)
,AddConversionFactor("TPE-5B409" , Toners._5B409P_72781 , 1.0, true)
,AddConversionFactor("TPE-5D058" , Toners._TPE_5D058 , 1.0, true)
,AddConversionFactor("TPE-5D170" , Toners._5D170P_72780 , 1.0, true)
,AddConversionFactor("TPE-5G005" , Toners._5G005P_72776 , 1.0, true)
,AddConversionFactor("TPE-5G166" , Toners._5G166P_73176 , 1.0, true)
,AddConversionFactor("TPE-5G214" , Toners._5G214P_73243 , 1.0, true)
,AddConversionFactor("TPE-5G402" , Toners._5G402P_72756 , 1.0, true)
,AddConversionFactor("TPE-5G862" , Toners._5G862P_72754 , 1.0, true)
,AddConversionFactor("TPE-5G865" , Toners._5G865P_73177 , 1.0, true)
,AddConversionFactor("TPE-5R013" , Toners._5R013P_72757 , 1.0, true)
,AddConversionFactor("TPE-5R042" , Toners._5R042P_73178 , 1.0, true)
,AddConversionFactor("TPE-5R119" , Toners._5R119P_72777 , 1.0, true)
,AddConversionFactor("TPE-5R129" , Toners._5R129P_72779 , 1.0, true)
,AddConversionFactor("TPE-5R132" , Toners._5R132P_72778 , 1.0, true)
,AddConversionFactor("TPE-5R276" , Toners._TPE_5R276 , 1.0, true)
,AddConversionFactor("TPE-5R369" , Toners._5R369P_73223 , 1.0, true)
,AddConversionFactor("TPE-5RB03" , Toners._5RB03P_73419 , 1.0, true)
,AddConversionFactor("TPE-5S030" , Toners._5S030P_73616 , 1.0, true)
,AddConversionFactor("TPE-5T271" , Toners._5T271P_72775 , 1.0, true)
,AddConversionFactor("TPE-5V015" , Toners._5V015P_72761 , 1.0, true)
,AddConversionFactor("TPE-5V077" , Toners._5V077P_72759 , 1.0, true)
,AddConversionFactor("TPE-5V193" , Toners._TPE_5V193 , 1.0, true)
,AddConversionFactor("TPE-5V282" , Toners._TPE_5V282 , 1.0, true)
,AddConversionFactor("TPE-5Z039" , Toners._5Z039P_72850 , 1.0, true)
,AddConversionFactor("TPE-5Z070" , Toners._TPE_5Z070 , 1.0, true)
,AddConversionFactor("TPE-5Z110" , Toners._TPE_5Z110 , 1.0, true)
,AddConversionFactor("TPE-5Z114" , Toners._5Z114P_72764 , 1.0, true)
,AddConversionFactor("TPE-5Z373" , Toners._5Z373P_72762 , 1.0, true)
,AddConversionFactor("UP-93-971" , Toners._UP_93_971 , 1.0, true)
,AddConversionFactor("UP-93-978" , Toners._5A659P_73663 , 1.0, true)
,AddConversionFactor("UP-93-979" , Toners._UP_93_979 , 1.0, true)
,AddConversionFactor("UP-93-980" , Toners._5A586P_72809 , 1.0, true)
,AddConversionFactor("UP-93-981" , Toners._5AB31P_73665 , 1.0, true)
,AddConversionFactor("UP-93-982" , Toners._UP_93_982 , 1.0, true)
,AddConversionFactor("UP-93-985" , Toners._UP_93_985 , 1.0, true)
,AddConversionFactor("UP-93-986" , Toners._UP_93_986 , 1.0, true)
,AddConversionFactor("UP-93-987" , Toners._5A283P_73205 , 1.0, true)
,AddConversionFactor("UP-93-989" , Toners._5A150P_73429 , 1.0, true)
}).Contains(false))
                throw new Exception("Duplicate conversion factor found.");
        }
        #endregion

        /// <summary>
        /// These strings are the ingredient keys shared by the ingredient table, the conversion
        /// targets and the binder setting; changing one value changes the key everywhere it is
        /// used.
        /// </summary>
        internal static class Toners
        {
            #region Toners List
            /// <summary>
            /// Each constant name is its value with a leading underscore, spaces dropped and
            /// hyphens turned into underscores. For example, "5A150 P-73429" becomes _5A150P_73429,
            /// so a new key can be named the same way.
            /// </summary>
            internal const String _5A150P_73429 = "5A150 P-73429";
            internal const String _5A283P_73205 = "5A283 P-73205";
            internal const String _5A586P_72809 = "5A586 P-72809";
            internal const String _5A659P_73663 = "5A659 P-73663";
            internal const String _5AB31P_73665 = "5AB31 P-73665";
            internal const String _5B017P_73267 = "5B017 P-73267";
            internal const String _5B157P_72758 = "5B157 P-72758";
            internal const String _5B409P_72781 = "5B409 P-72781";
            internal const String _5D170P_72780 = "5D170 P-72780";
            internal const String _5G005P_72776 = "5G005 P-72776";
            internal const String _5G166P_73176 = "5G166 P-73176";
            internal const String _5G214P_73243 = "5G214 P-73243";
            internal const String _5G402P_72756 = "5G402 P-72756";
            internal const String _5G862P_72754 = "5G862 P-72754";
            internal const String _5G865P_73177 = "5G865 P-73177";
            internal const String _5R013P_72757 = "5R013 P-72757";
            internal const String _5R042P_73178 = "5R042 P-73178";
            internal const String _5R119P_72777 = "5R119 P-72777";
            internal const String _5R129P_72779 = "5R129 P-72779";
            internal const String _5R132P_72778 = "5R132 P-72778";
            internal const String _5R369P_73223 = "5R369 P-73223";
            internal const String _5RB03P_73419 = "5RB03 P-73419";
            internal const String _5S030P_73616 = "5S030 P-73616";
            internal const String _5T271P_72775 = "5T271 P-72775";
            internal const String _5V015P_72761 = "5V015 P-72761";
            internal const String _5V077P_72759 = "5V077 P-72759";
            internal const String _5Z039P_72850 = "5Z039 P-72850";
            internal const String _5Z114P_72764 = "5Z114 P-72764";
            internal const String _5Z373P_72762 = "5Z373 P-72762";
            /// <summary>
            /// P-74231 is an ingredient key, its own alternative code and the value of
            /// BinderIngredient, so changing this string changes all three at once.
            /// </summary>
            internal const String _P_74231 = "P-74231";
            /// <summary>
            /// The TPE- and UP- constants from here down hold exactly the string used as their
            /// alternative code, so each maps onto itself in the conversion list.
            /// </summary>
            internal const String _TPE_5D058 = "TPE-5D058";
            internal const String _TPE_5R276 = "TPE-5R276";
            internal const String _TPE_5V193 = "TPE-5V193";
            internal const String _TPE_5V282 = "TPE-5V282";
            internal const String _TPE_5Z070 = "TPE-5Z070";
            internal const String _TPE_5Z110 = "TPE-5Z110";
            internal const String _UP_93_971 = "UP-93-971";
            internal const String _UP_93_979 = "UP-93-979";
            internal const String _UP_93_982 = "UP-93-982";
            internal const String _UP_93_985 = "UP-93-985";
            /// <summary>
            /// Last of 41 constants, which match the 41 ingredient rows and the 41 conversion
            /// entries one to one.
            /// </summary>
            internal const String _UP_93_986 = "UP-93-986"; 
            #endregion
        }
    }

    /// <summary>
    /// This settings class extends the family defaults only with the subset names and the binder
    /// ingredient shown here.
    /// </summary>
    internal sealed class PU856FormulationSettings : PolyestersmoothFamilyFormulationSettings
    {
    /// <summary>
    /// Backing store for Context; it is null until the setter runs and may hold any object, not
    /// just a product.
    /// </summary>
    private object context;
        /// <summary>
        /// Only the Context setter writes this field, and only with guess_defaultSubsetKM, so it
        /// holds either null or "TPE KM".
        /// </summary>
        private string defaultSubsetKM;
        /// <summary>
        /// Nothing in this class assigns this field, so DefaultSubsetSSM stays null here.
        /// </summary>
        private string defaultSubsetSSM;

        public override object Context
        {
            get
            {
                return this.context;
            }
            // Once "TPE KM" has been adopted, a later context without that subset, or a null
            // context, does not clear it. The value stays until the object is discarded.
            set
            {
              // The context is stored before the product check, so a context that is not an
              // ICPPProduct is still kept and returned by Context.
              this.context = value;
              // The as cast gives null both for a null value and for an object that is not an
              // ICPPProduct, so neither reaches GetSubset. guess_defaultSubsetKM is set by its
              // field initializer before any constructor body runs, so it is already "TPE KM"
              // here.
              ICPPProduct product = value as ICPPProduct;
              // The default KM subset is taken only when the context is an ICPPProduct that
              // actually has a subset by that name; otherwise DefaultSubsetKM keeps its earlier
              // value, which is null until a matching product is assigned.
              if (product != null && product.GetSubset(this.guess_defaultSubsetKM) != null)
                    this.defaultSubsetKM = this.guess_defaultSubsetKM; 
            }
        }
        /// <summary>
        /// The result depends on the history of Context assignments, not on the current context. It
        /// is null until a matching product has been assigned at least once.
        /// </summary>
        public override string DefaultSubsetKM
        {
            get
            {
                return this.defaultSubsetKM;
            }
        }
        /// <summary>
        /// This override reads only the local field, so any DefaultSubsetSSM the family settings
        /// would supply is not used for this product.
        /// </summary>
        public override string DefaultSubsetSSM
        {
            get
            {
                return this.defaultSubsetSSM;
            }
        }
        /// <summary>
        /// The binder key is read from the product's nested Toners class. This compiles because
        /// both classes are in this assembly and Toners is internal.
        /// </summary>
        public override string BinderIngredient
        {
            get
            {
                // The binder is the same key the product registers with IngredientType 1 and
                // ColorGroup 1, the only entry of that type, so the two must stay in step if the
                // constant changes.
                return PU856.Toners._P_74231;
            }
        }

        /// <summary>
        /// This is the subset name tried against each product assigned to Context; it has no effect
        /// on DefaultSubsetKM until that product reports a subset with this exact name.
        /// </summary>
        private string guess_defaultSubsetKM = "TPE KM";
    }
            
    #endregion
}

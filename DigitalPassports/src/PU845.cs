/*
 * Defines the PU845 product. The constructor ties its formulation-settings service to
 * PU845FormulationSettings. Two overrides fill an ingredient catalogue keyed by strings and a
 * conversion table that maps external TPE-, UP- and HF- codes onto those keys. The nested Toners
 * class repeats every ingredient key as a constant, and the settings class returns the base-mix
 * key as its binder. All of these use literal strings, so a key that is renamed in one place must
 * be renamed in every other place by hand.
 */
namespace JALRILIX.Products
{
    using SELROTEC.DDC.Fractal;

    using JALRILIX.Common.Entities;

    using System;
    using System.Linq;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComVisible(false) keeps this type out of COM even when the assembly exposes other types to
    /// COM.
    /// </summary>
    [ComVisible(false)]
    public sealed class PU845 : ZENBEZAProduct
    {
        /// <summary>
        /// Internal, so only code in this assembly can create the product. The 489 and the two
        /// identical "PU845" strings go straight to the base constructor unchanged.
        /// </summary>
        internal PU845()
            : base(489, "PU845","PU845")
        {
            // Binds IFormulationSettings to PU845FormulationSettings in the base class's service
            // registration. That class supplies the "TPE KM" subset default and the binder
            // ingredient key.
            base.RegisterServiceByType<Common.Engines.IFormulationSettings, PU845FormulationSettings>();
        }

        /// <summary>
        /// Fixed at false for this product; nothing here makes it vary.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            get { return false; }
        }

        public override DateTime IntroductionDate
        {
            get
            {
                // A new value is built on every call from year, month and day only, so its Kind is
                // DateTimeKind.Unspecified and it is compared as-is against UTC or local times.
                return new DateTime(2019, 3, 20);
            }
        }

        /// <summary>
        /// Registers each ingredient under its string key: one Base entry, then Toner entries and
        /// then Metallic entries. Each entry is marked Availability.InStock with a colour group.
        /// Apart from the last entry, the integer argument rises by one per call from 18094 to
        /// 18134, so it follows the order of registration.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // The only Base-type entry and the only one with ColorGroup.Clear. Its key must equal
            // PU845FormulationSettings.BinderIngredient and Toners._T_PU845Mix. Unlike the toners,
            // its eighth argument is 0, and it is the one ingredient with no conversion factor
            // pointing at it.
            AddIngredient("T_PU845 Mix", new IngredientInfo(IngredientType.Base, 1, ColorGroup.Clear, Availability.InStock, 18094, false, 0, 0, 0, 0, 0, "Intermediate for PU845"));
            // The Toner entries below share the tail false, 0, 1, 0, 0. Only the leading decimal,
            // the colour group, the integer, the value before the description and the description
            // change between them. ColorGroup.Unknown is used here and for 5B017 and 5B157, not a
            // specific colour.
            AddIngredient("5B409 P-72781", new IngredientInfo(IngredientType.Toner, 1.575, ColorGroup.Unknown, Availability.InStock, 18095, false, 0, 1, 0, 0, 11.93, "P-72781 Ferro PS 22-10446 Pig.Blue (inorganic)"));
            AddIngredient("5B017 P-73267", new IngredientInfo(IngredientType.Toner, 1.057, ColorGroup.Unknown, Availability.InStock, 18096, false, 0, 1, 0, 0, 7.05, "NON CORE: P-73267 Alpha Blue 3105 (organic)"));
            // Keys written with a TPE- prefix are also their own conversion source codes, so their
            // entry in InitializeConversionFactors maps the code onto itself.
            AddIngredient("TPE-5R276", new IngredientInfo(IngredientType.Toner, 1.105, ColorGroup.ColorRed, Availability.InStock, 18097, false, 0, 1, 0, 0, 4.98, "NON CORE: P-72796 Paliogen Red L4120 (organic)"));
            AddIngredient("5G005 P-72776", new IngredientInfo(IngredientType.Toner, 1.813, ColorGroup.ColorYellow, Availability.InStock, 18098, false, 0, 1, 0, 0, 11.44, "P-72776 Brufasol Yellow E 28100 (inorganic)"));
            AddIngredient("5R129 P-72779", new IngredientInfo(IngredientType.Toner, 1.873, ColorGroup.ColorRed, Availability.InStock, 18099, false, 0, 1, 0, 0, 4.12, "P-72779 Bayferrox 180 M (inorganic)"));
            AddIngredient("5G402 P-72756", new IngredientInfo(IngredientType.Toner, 1.958, ColorGroup.ColorYellow, Availability.InStock, 18100, false, 0, 1, 0, 0, 4.23, "P-72756 Heucodur 7 G (inorganic)"));
            AddIngredient("5R042 P-73178", new IngredientInfo(IngredientType.Toner, 1.132, ColorGroup.ColorRed, Availability.InStock, 18101, false, 0, 1, 0, 0, 12.33, "P-73178 Violet 19 HP RED 193D (organic)"));
            AddIngredient("TPE-5V282", new IngredientInfo(IngredientType.Toner, 1.057, ColorGroup.ColorGreen, Availability.InStock, 18102, false, 0, 1, 0, 0, 5.95, "NON CORE: P-73183 Subhasri Green 2501-I (organic)"));
            AddIngredient("5B157 P-72758", new IngredientInfo(IngredientType.Toner, 1.098, ColorGroup.Unknown, Availability.InStock, 18103, false, 0, 1, 0, 0, 5.77, "P-72758 Heliogen L 7101 F (organic)"));
            AddIngredient("5R369 P-73223", new IngredientInfo(IngredientType.Toner, 1.089, ColorGroup.ColorRed, Availability.InStock, 18104, false, 0, 1, 0, 0, 15.21, "P-73223 Quindo Magenta 202 (organic)"));
            AddIngredient("TPE-5V193", new IngredientInfo(IngredientType.Toner, 2.031, ColorGroup.ColorGreen, Availability.InStock, 18105, false, 0, 1, 0, 0, 20.89, "NON CORE: P-72810 Green 223 (inorganic)"));
            AddIngredient("TPE-5Z110", new IngredientInfo(IngredientType.Toner, 1.1, ColorGroup.Black, Availability.InStock, 18106, false, 0, 1, 0, 0, 6.32, "NON CORE: P-72763 Black FW200 (organic)"));
            AddIngredient("5V015 P-72761", new IngredientInfo(IngredientType.Toner, 2.04, ColorGroup.ColorGreen, Availability.InStock, 18107, false, 0, 1, 0, 0, 7.57, "P-72761 Colortherm Green GN-M (inorganic)"));
            AddIngredient("5T271 P-72775", new IngredientInfo(IngredientType.Toner, 1.797, ColorGroup.White, Availability.InStock, 18108, false, 0, 1, 0, 0, 2.57, "P-72775 TIONO 696 White (inorganic)"));
            AddIngredient("5G862 P-72754", new IngredientInfo(IngredientType.Toner, 1.935, ColorGroup.ColorYellow, Availability.InStock, 18109, false, 0, 1, 0, 0, 6.24, "P-72754 Heucodur 6 R (inorganic)"));
            AddIngredient("5RB03 P-73419", new IngredientInfo(IngredientType.Toner, 1.174, ColorGroup.ColorRed, Availability.InStock, 18110, false, 0, 1, 0, 0, 7.39, "P-73419 Cinilex DPP Red SR1C (organic)"));
            AddIngredient("5Z039 P-72850", new IngredientInfo(IngredientType.Toner, 1.13, ColorGroup.Black, Availability.InStock, 18111, false, 0, 1, 0, 0, 5.13, "P-72850 Special Black 4 (organic)"));
            AddIngredient("5D170 P-72780", new IngredientInfo(IngredientType.Toner, 1.072, ColorGroup.ColorViolet, Availability.InStock, 18112, false, 0, 1, 0, 0, 9.95, "P-72780 Hostaperm Violet RL Spec (organic)"));
            AddIngredient("5G166 P-73176", new IngredientInfo(IngredientType.Toner, 1.147, ColorGroup.ColorYellow, Availability.InStock, 18113, false, 0, 1, 0, 0, 11.4, "P-73176 Paliotol Yellow L2140 (organic)"));
            AddIngredient("TPE-5Z070", new IngredientInfo(IngredientType.Toner, 1.89, ColorGroup.Black, Availability.InStock, 18114, false, 0, 1, 0, 0, 15.22, "Black (anorganic)"));
            AddIngredient("TPE-5D058", new IngredientInfo(IngredientType.Toner, 1.507, ColorGroup.ColorViolet, Availability.InStock, 18115, false, 0, 1, 0, 0, 32.35, "NON CORE: P-73617 PS28-5333 Purple (inorganic)"));
            AddIngredient("5V077 P-72759", new IngredientInfo(IngredientType.Toner, 1.148, ColorGroup.ColorGreen, Availability.InStock, 18116, false, 0, 1, 0, 0, 5.15, "P-72759 Heliogen L 8730 (organic)"));
            AddIngredient("5R132 P-72778", new IngredientInfo(IngredientType.Toner, 1.275, ColorGroup.ColorRed, Availability.InStock, 18117, false, 0, 1, 0, 0, 6.89, "P-72778 Sicotrans L 2915D (inorganic)"));
            AddIngredient("5R013 P-72757", new IngredientInfo(IngredientType.Toner, 1.869, ColorGroup.ColorRed, Availability.InStock, 18118, false, 0, 1, 0, 0, 3.77, "P-72757 Bayferrox 130 M (inorganic)"));
            AddIngredient("5G865 P-73177", new IngredientInfo(IngredientType.Toner, 1.553, ColorGroup.ColorYellow, Availability.InStock, 18119, false, 0, 1, 0, 0, 4.11, "P-73177 Iron Oxide Yellow Y5028R (inorganic)"));
            AddIngredient("5G214 P-73243", new IngredientInfo(IngredientType.Toner, 1.288, ColorGroup.ColorYellow, Availability.InStock, 18120, false, 0, 1, 0, 0, 11.47, "P-73243 Sicotrans Yel L1916 (inorganic)"));
            AddIngredient("5R119 P-72777", new IngredientInfo(IngredientType.Toner, 1.265, ColorGroup.ColorRed, Availability.InStock, 18121, false, 0, 1, 0, 0, 7.5, "P-72777 Sicotrans Red L 2715D (inorganic)"));
            AddIngredient("5S030 P-73616", new IngredientInfo(IngredientType.Toner, 1.936, ColorGroup.ColorOrange, Availability.InStock, 18122, false, 0, 1, 0, 0, 33.17, "P-73616 Orange Lyso 6821B (inorganic)"));
            AddIngredient("5Z373 P-72762", new IngredientInfo(IngredientType.Toner, 1.902, ColorGroup.Black, Availability.InStock, 18123, false, 0, 1, 0, 0, 7.01, "P-72762 Ferro PS24-3096 PK PBlk (inorganic)"));
            // Metallic entries use ColorGroup.None in place of a colour. Where the key is a 5A...
            // code, its description ends with the UP-93 code that InitializeConversionFactors maps
            // onto it; for example, UP-93-978 maps to 5A659 P-73663.
            AddIngredient("UP-93-986", new IngredientInfo(IngredientType.Metallic, 1.176, ColorGroup.None, Availability.InStock, 18124, false, 0, 1, 0, 0, 8.32, "Alu- Stapa Metallux 760CC"));
            AddIngredient("UP-93-982", new IngredientInfo(IngredientType.Metallic, 1.165, ColorGroup.None, Availability.InStock, 18125, false, 0, 1, 0, 0, 8.59, "Alu. Silvercoil 3200 CC"));
            AddIngredient("UP-93-971", new IngredientInfo(IngredientType.Metallic, 1.151, ColorGroup.None, Availability.InStock, 18126, false, 0, 1, 0, 0, 4.61, "Alu- Stapa 15 NL"));
            AddIngredient("5A659 P-73663", new IngredientInfo(IngredientType.Metallic, 1.249, ColorGroup.None, Availability.InStock, 18127, false, 0, 1, 0, 0, 23.56, "P-73663 Alu. Silvercoil 7800 CC UP-93-978"));
            AddIngredient("5A586 P-72809", new IngredientInfo(IngredientType.Metallic, 1.165, ColorGroup.None, Availability.InStock, 18128, false, 0, 1, 0, 0, 5.66, "P-72809 SILVERCOIL 1070 CC UP-93-980"));
            AddIngredient("5AB31 P-73665", new IngredientInfo(IngredientType.Metallic, 1.165, ColorGroup.None, Availability.InStock, 18129, false, 0, 1, 0, 0, 9.27, "P-73665 SILVERCOIL 3400 CC UP-93-981"));
            AddIngredient("UP-93-985", new IngredientInfo(IngredientType.Metallic, 1.165, ColorGroup.None, Availability.InStock, 18130, false, 0, 1, 0, 0, 5.55, "Alu. Silvercoil 1800 CC"));
            AddIngredient("UP-93-979", new IngredientInfo(IngredientType.Metallic, 1.48, ColorGroup.None, Availability.InStock, 18131, false, 0, 1, 0, 0, 10.71, "Alu. Silvercoil 7400 CC"));
            AddIngredient("5A283 P-73205", new IngredientInfo(IngredientType.Metallic, 1.159, ColorGroup.None, Availability.InStock, 18132, false, 0, 1, 0, 0, 9, "P-73205 ALUMINIUM PASTE 8160 N AR UP-93-987"));
            AddIngredient("5A150 P-73429", new IngredientInfo(IngredientType.Metallic, 1.152, ColorGroup.None, Availability.InStock, 18133, false, 0, 1, 0, 0, 7, "P-73429 SPARKLE SILVER E3166AR UP-93-989"));
            // Registered as a Toner with ColorGroup.White and a 0 before the description. Its
            // conversion factor maps the key onto itself.
            AddIngredient("HF-016-1008B", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.White, Availability.InStock, 18134, false, 0, 1, 0, 0, 0, "Basislack weiss PE-016 / 036 matt"));
            // Breaks the pattern of the entries above. Its integer is 34534 rather than 18135, it
            // has 0 as the eighth argument like the base mix, and it has 1 before the description.
            // The conversion table maps source code TPE-5Z114 onto this key.
            AddIngredient("5Z114 P-72764", new IngredientInfo(IngredientType.Toner, 1.0, ColorGroup.Black, Availability.InStock, 34534, false, 0, 0, 0, 0, 1, "Special Black 100"));
        }

        /// <summary>
        /// Each call maps a source code onto an ingredient key with a factor of 1 and a true flag.
        /// Every ingredient except the T_PU845 Mix base has exactly one factor pointing at it. All
        /// the calls sit inside one array initializer, so every AddConversionFactor runs, in the
        /// listed order, before Contains(false) looks at any result. A false from an early call
        /// therefore does not stop later registrations, and the exception comes only after the
        /// whole table has been attempted.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // System.Linq's Contains stops at the first false. A false result anywhere in the
            // array leads to the throw.
            if
            (
                new[]
                {
                    AddConversionFactor("HF-016-1008B", "HF-016-1008B", 1, true),
                    AddConversionFactor("TPE-5B017", "5B017 P-73267", 1, true),
                    AddConversionFactor("TPE-5B157", "5B157 P-72758", 1, true),
                    AddConversionFactor("TPE-5B409", "5B409 P-72781", 1, true),
                    AddConversionFactor("TPE-5D058", "TPE-5D058", 1, true),
                    AddConversionFactor("TPE-5D170", "5D170 P-72780", 1, true),
                    AddConversionFactor("TPE-5G005", "5G005 P-72776", 1, true),
                    AddConversionFactor("TPE-5G166", "5G166 P-73176", 1, true),
                    AddConversionFactor("TPE-5G214", "5G214 P-73243", 1, true),
                    AddConversionFactor("TPE-5G402", "5G402 P-72756", 1, true),
                    AddConversionFactor("TPE-5G862", "5G862 P-72754", 1, true),
                    AddConversionFactor("TPE-5G865", "5G865 P-73177", 1, true),
                    AddConversionFactor("TPE-5R013", "5R013 P-72757", 1, true),
                    AddConversionFactor("TPE-5R042", "5R042 P-73178", 1, true),
                    AddConversionFactor("TPE-5R119", "5R119 P-72777", 1, true),
                    AddConversionFactor("TPE-5R129", "5R129 P-72779", 1, true),
                    AddConversionFactor("TPE-5R132", "5R132 P-72778", 1, true),
                    AddConversionFactor("TPE-5R276", "TPE-5R276", 1, true),
                    AddConversionFactor("TPE-5R369", "5R369 P-73223", 1, true),
                    AddConversionFactor("TPE-5RB03", "5RB03 P-73419", 1, true),
                    AddConversionFactor("TPE-5S030", "5S030 P-73616", 1, true),
                    AddConversionFactor("TPE-5T271", "5T271 P-72775", 1, true),
                    AddConversionFactor("TPE-5V015", "5V015 P-72761", 1, true),
                    AddConversionFactor("TPE-5V077", "5V077 P-72759", 1, true),
                    AddConversionFactor("TPE-5V193", "TPE-5V193", 1, true),
                    AddConversionFactor("TPE-5V282", "TPE-5V282", 1, true),
                    AddConversionFactor("TPE-5Z039", "5Z039 P-72850", 1, true),
                    AddConversionFactor("TPE-5Z070", "TPE-5Z070", 1, true),
                    AddConversionFactor("TPE-5Z110", "TPE-5Z110", 1, true),
                    AddConversionFactor("TPE-5Z114", "5Z114 P-72764", 1, true),
                    AddConversionFactor("TPE-5Z373", "5Z373 P-72762", 1, true),
                    AddConversionFactor("UP-93-971", "UP-93-971", 1, true),
                    AddConversionFactor("UP-93-978", "5A659 P-73663", 1, true),
                    AddConversionFactor("UP-93-979", "UP-93-979", 1, true),
                    AddConversionFactor("UP-93-980", "5A586 P-72809", 1, true),
                    AddConversionFactor("UP-93-981", "5AB31 P-73665", 1, true),
                    AddConversionFactor("UP-93-982", "UP-93-982", 1, true),
                    AddConversionFactor("UP-93-985", "UP-93-985", 1, true),
                    AddConversionFactor("UP-93-986", "UP-93-986", 1, true),
                    AddConversionFactor("UP-93-987", "5A283 P-73205", 1, true),
                    AddConversionFactor("UP-93-989", "5A150 P-73429", 1, true),
                }.Contains(false)
            )
            {
                // A plain System.Exception that names no code or key. Finding the offending line
                // means working out which AddConversionFactor call returned false.
                throw new Exception("Duplicate conversion factor found.");
            }
        }

        #region Toners
        /// <summary>
        /// Each constant equals one key registered in InitializeIngredients, and together they
        /// cover every registered key. They are sorted by text rather than by registration order.
        /// Identifiers begin with an underscore because C# names cannot start with a digit, and
        /// spaces and hyphens are dropped or replaced with underscores.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// These hold the ingredient keys, which are the second arguments of
            /// AddConversionFactor, not source codes such as TPE-5B017. The exceptions are codes
            /// that map onto themselves, such as UP-93-971.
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

            internal const string _HF_016_1008B = "HF-016-1008B";

            /// <summary>
            /// The same key as the Base ingredient and as the binder returned by
            /// PU845FormulationSettings.
            /// </summary>
            internal const string _T_PU845Mix = "T_PU845 Mix";

            internal const string _TPE_5D058 = "TPE-5D058";

            internal const string _TPE_5R276 = "TPE-5R276";

            internal const string _TPE_5V193 = "TPE-5V193";

            internal const string _TPE_5V282 = "TPE-5V282";

            internal const string _TPE_5Z070 = "TPE-5Z070";

            internal const string _TPE_5Z110 = "TPE-5Z110";

            internal const string _UP_93_971 = "UP-93-971";

            internal const string _UP_93_979 = "UP-93-979";

            internal const string _UP_93_982 = "UP-93-982";

            internal const string _UP_93_985 = "UP-93-985";

            internal const string _UP_93_986 = "UP-93-986";
        }
        #endregion
    }
}

/*
 * Defines the PE320 product on the ZENBEZAProduct base. The constructor registers
 * PE320FormulationSettings as its IFormulationSettings service. InitializeIngredients adds one
 * IngredientInfo per toner, and InitializeConversionFactors maps incoming toner codes onto those
 * same toner names. The nested Toners class holds the name strings that tie these together, so an
 * ingredient key, a conversion target and the settings' binder name all use one constant. Each of
 * the 42 constants is added exactly once as an ingredient and exactly once as a conversion target,
 * and conversion setup throws if any mapping call reports failure.
 */
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using SELROTEC.DDC.Fractal;
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace JALRILIX.Products
{
    /// <summary>
    /// ComVisible(false) hides this public class from COM clients, whatever the assembly-level COM
    /// setting is.
    /// </summary>
    [ComVisible(false)]
    public sealed class PE320 : ZENBEZAProduct
    {
        /// <summary>
        /// The constructor is internal, so only code in this assembly can create the product. Both
        /// name arguments come from nameof, so renaming the class also changes the names handed to
        /// the base; the leading number is passed through unchanged.
        /// </summary>
        internal PE320()
            : base(493, nameof(PE320), nameof(PE320))
        {
            // Binds IFormulationSettings to PE320FormulationSettings for this product. That
            // settings class names Toners._P_74225 as its binder, so it must stay in step with the
            // single Binder ingredient added below.
            this.RegisterServiceByType<IFormulationSettings, PE320FormulationSettings>();
        }

        /// <summary>
        /// Fixed at false for this product and independent of any instance state.
        /// </summary>
        public override bool IsPrimaryDerived { get { return false; } }

        /// <summary>
        /// Fixed value, and a new DateTime is built on each read.
        /// </summary>
        public override DateTime IntroductionDate { get { return new DateTime(2019, 3, 5); } }

        /// <summary>
        /// Adds one ingredient per Toners constant. Only the first entry uses
        /// IngredientType.Binder. The metallic entries use IngredientType.Clone with
        /// ColorGroup.None, and all others are Standard with a colour group. The integer argument
        /// rises by one per line from 17512 to 17552 in listing order, and the final entry breaks
        /// that run with 34527.
        /// </summary>
        protected override void InitializeIngredients()
        {
            AddIngredient(Toners._P_74225, new IngredientInfo(IngredientType.Binder, 1, ColorGroup.Neutral,  Availability.Assay, 17512, false, 0, 0, 0, 0, 2.09, "Intermediate for PE320"));
            // A "NON CORE" prefix is only description text here: those entries pass the same
            // argument pattern as every other Standard toner.
            AddIngredient(Toners._5B409P_72781, new IngredientInfo(IngredientType.Standard, 1.575, ColorGroup.BlueViolet, Availability.Assay,  17513, false, 0, 1, 0, 0, 11.93, "P-72781 Ferro PS 22-10446 Pig.Blue (inorganic)"));
            AddIngredient(Toners._5B017P_73267, new IngredientInfo(IngredientType.Standard, 1.057, ColorGroup.BlueViolet, Availability.Assay,  17514, false, 0, 1, 0, 0, 7.05, "NON CORE: P-73267 Alpha Blue 3105 (organic)"));
            AddIngredient(Toners._TPE_5R276, new IngredientInfo(IngredientType.Standard, 1.105, ColorGroup.Red, Availability.Assay,  17515, false, 0, 1, 0, 0, 4.98, "NON CORE: P-72796 Paliogen Red L4120 (organic)"));
            AddIngredient(Toners._5G005P_72776, new IngredientInfo(IngredientType.Standard, 1.813, ColorGroup.YellowGreen, Availability.Assay,  17516, false, 0, 1, 0, 0, 11.44, "P-72776 Brufasol Yellow E 28100 (inorganic)"));
            AddIngredient(Toners._5R129P_72779, new IngredientInfo(IngredientType.Standard, 1.873, ColorGroup.Red, Availability.Assay,  17517, false, 0, 1, 0, 0, 4.12, "P-72779 Bayferrox 180 M (inorganic)"));
            AddIngredient(Toners._5G402P_72756, new IngredientInfo(IngredientType.Standard, 1.958, ColorGroup.YellowGreen, Availability.Assay,  17518, false, 0, 1, 0, 0, 4.23, "P-72756 Heucodur 7 G (inorganic)"));
            AddIngredient(Toners._5R042P_73178, new IngredientInfo(IngredientType.Standard, 1.132, ColorGroup.Red, Availability.Assay,  17519, false, 0, 1, 0, 0, 12.33, "P-73178 Violet 19 HP RED 193D (organic)"));
            AddIngredient(Toners._TPE_5V282, new IngredientInfo(IngredientType.Standard, 1.057, ColorGroup.BlueGreen, Availability.Assay,  17520, false, 0, 1, 0, 0, 5.95, "NON CORE: P-73183 Subhasri Green 2501-I (organic)"));
            AddIngredient(Toners._5B157P_72758, new IngredientInfo(IngredientType.Standard, 1.098, ColorGroup.BlueViolet, Availability.Assay,  17521, false, 0, 1, 0, 0, 5.77, "P-72758 Heliogen L 7101 F (organic)"));
            AddIngredient(Toners._5R369P_73223, new IngredientInfo(IngredientType.Standard, 1.089, ColorGroup.Red, Availability.Assay,  17522, false, 0, 1, 0, 0, 15.21, "P-73223 Quindo Magenta 202 (organic)"));
            AddIngredient(Toners._TPE_5V193, new IngredientInfo(IngredientType.Standard, 2.031, ColorGroup.BlueGreen, Availability.Assay,  17523, false, 0, 1, 0, 0, 20.89, "NON CORE: P-72810 Green 223 (inorganic)"));
            AddIngredient(Toners._TPE_5Z110, new IngredientInfo(IngredientType.Standard, 1.1, ColorGroup.Black, Availability.Assay,  17524, false, 0, 1, 0, 0, 6.32, "NON CORE: P-72763 Black FW200 (organic)"));
            AddIngredient(Toners._5V015P_72761, new IngredientInfo(IngredientType.Standard, 2.04, ColorGroup.BlueGreen, Availability.Assay,  17525, false, 0, 1, 0, 0, 7.57, "P-72761 Colortherm Green GN-M (inorganic)"));
            AddIngredient(Toners._5T271P_72775, new IngredientInfo(IngredientType.Standard, 1.797, ColorGroup.White, Availability.Assay,  17526, false, 0, 1, 0, 0, 2.57, "P-72775 TIONO 696 White (inorganic)"));
            AddIngredient(Toners._5G862P_72754, new IngredientInfo(IngredientType.Standard, 1.935, ColorGroup.YellowGreen, Availability.Assay,  17527, false, 0, 1, 0, 0, 6.24, "P-72754 Heucodur 6 R (inorganic)"));
            AddIngredient(Toners._5RB03P_73419, new IngredientInfo(IngredientType.Standard, 1.174, ColorGroup.Red, Availability.Assay,  17528, false, 0, 1, 0, 0, 7.39, "P-73419 Cinilex DPP Red SR1C (organic)"));
            AddIngredient(Toners._5Z039P_72850, new IngredientInfo(IngredientType.Standard, 1.13, ColorGroup.Black, Availability.Assay,  17529, false, 0, 1, 0, 0, 5.13, "P-72850 Special Black 4 (organic)"));
            AddIngredient(Toners._5D170P_72780, new IngredientInfo(IngredientType.Standard, 1.072, ColorGroup.BluishBlack, Availability.Assay,  17530, false, 0, 1, 0, 0, 9.95, "P-72780 Hostaperm Violet RL Spec (organic)"));
            AddIngredient(Toners._5G166P_73176, new IngredientInfo(IngredientType.Standard, 1.147, ColorGroup.YellowGreen, Availability.Assay,  17531, false, 0, 1, 0, 0, 11.4, "P-73176 Paliotol Yellow L2140 (organic)"));
            AddIngredient(Toners._TPE_5Z070, new IngredientInfo(IngredientType.Standard, 1.89, ColorGroup.Black, Availability.Assay,  17532, false, 0, 1, 0, 0, 15.22, "Black (anorganic)"));
            AddIngredient(Toners._TPE_5D058, new IngredientInfo(IngredientType.Standard, 1.507, ColorGroup.BluishBlack, Availability.Assay,  17533, false, 0, 1, 0, 0, 32.35, "NON CORE: P-73617 PS28-5333 Purple (inorganic)"));
            AddIngredient(Toners._5V077P_72759, new IngredientInfo(IngredientType.Standard, 1.148, ColorGroup.BlueGreen, Availability.Assay,  17534, false, 0, 1, 0, 0, 5.15, "P-72759 Heliogen L 8730 (organic)"));
            AddIngredient(Toners._5R132P_72778, new IngredientInfo(IngredientType.Standard, 1.275, ColorGroup.Red, Availability.Assay,  17535, false, 0, 1, 0, 0, 6.89, "P-72778 Sicotrans L 2915D (inorganic)"));
            AddIngredient(Toners._5R013P_72757, new IngredientInfo(IngredientType.Standard, 1.869, ColorGroup.Red, Availability.Assay,  17536, false, 0, 1, 0, 0, 3.77, "P-72757 Bayferrox 130 M (inorganic)"));
            AddIngredient(Toners._5G865P_73177, new IngredientInfo(IngredientType.Standard, 1.553, ColorGroup.YellowGreen, Availability.Assay,  17537, false, 0, 1, 0, 0, 4.11, "P-73177 Iron Oxide Yellow Y5028R (inorganic)"));
            AddIngredient(Toners._5G214P_73243, new IngredientInfo(IngredientType.Standard, 1.288, ColorGroup.YellowGreen, Availability.Assay,  17538, false, 0, 1, 0, 0, 11.47, "P-73243 Sicotrans Yel L1916 (inorganic)"));
            AddIngredient(Toners._5R119P_72777, new IngredientInfo(IngredientType.Standard, 1.265, ColorGroup.Red, Availability.Assay,  17539, false, 0, 1, 0, 0, 7.5, "P-72777 Sicotrans Red L 2715D (inorganic)"));
            AddIngredient(Toners._5S030P_73616, new IngredientInfo(IngredientType.Standard, 1.936, ColorGroup.Orange, Availability.Assay,  17540, false, 0, 1, 0, 0, 33.17, "P-73616 Orange Lyso 6821B (inorganic)"));
            AddIngredient(Toners._5Z373P_72762, new IngredientInfo(IngredientType.Standard, 1.902, ColorGroup.Black, Availability.Assay,  17541, false, 0, 1, 0, 0, 7.01, "P-72762 Ferro PS24-3096 PK PBlk (inorganic)"));
            // From here through the Sparkle Silver entry, every ingredient is IngredientType.Clone
            // with ColorGroup.None.
            AddIngredient(Toners._UP_93_986, new IngredientInfo(IngredientType.Clone, 1.176, ColorGroup.None, Availability.Assay,  17542, false, 0, 1, 0, 0, 8.32, "Alu- Stapa Metallux 760CC"));
            AddIngredient(Toners._UP_93_982, new IngredientInfo(IngredientType.Clone, 1.165, ColorGroup.None, Availability.Assay,  17543, false, 0, 1, 0, 0, 8.59, "Alu. Silvercoil 3200 CC"));
            AddIngredient(Toners._UP_93_971, new IngredientInfo(IngredientType.Clone, 1.151, ColorGroup.None, Availability.Assay,  17544, false, 0, 1, 0, 0, 4.61, "Alu- Stapa 15 NL"));
            AddIngredient(Toners._5A659P_73663, new IngredientInfo(IngredientType.Clone, 1.249, ColorGroup.None, Availability.Assay,  17545, false, 0, 1, 0, 0, 23.56, "P-73663 Alu. Silvercoil 7800 CC UP-93-978"));
            AddIngredient(Toners._5A586P_72809, new IngredientInfo(IngredientType.Clone, 1.165, ColorGroup.None, Availability.Assay,  17546, false, 0, 1, 0, 0, 5.66, "P-72809 SILVERCOIL 1070 CC UP-93-980"));
            AddIngredient(Toners._5AB31P_73665, new IngredientInfo(IngredientType.Clone, 1.165, ColorGroup.None, Availability.Assay,  17547, false, 0, 1, 0, 0, 9.27, "P-73665 SILVERCOIL 3400 CC UP-93-981"));
            AddIngredient(Toners._UP_93_985, new IngredientInfo(IngredientType.Clone, 1.165, ColorGroup.None, Availability.Assay,  17548, false, 0, 1, 0, 0, 5.55, "Alu. Silvercoil 1800 CC"));
            AddIngredient(Toners._UP_93_979, new IngredientInfo(IngredientType.Clone, 1.48, ColorGroup.None, Availability.Assay,  17549, false, 0, 1, 0, 0, 10.71, "Alu. Silvercoil 7400 CC"));
            AddIngredient(Toners._5A283P_73205, new IngredientInfo(IngredientType.Clone, 1.159, ColorGroup.None, Availability.Assay,  17550, false, 0, 1, 0, 0, 9, "P-73205 ALUMINIUM PASTE 8160 N AR UP-93-987"));
            AddIngredient(Toners._5A150P_73429, new IngredientInfo(IngredientType.Clone, 1.152, ColorGroup.None, Availability.Assay,  17551, false, 0, 1, 0, 0, 7, "P-73429 SPARKLE SILVER E3166AR UP-93-989"));
            // This is the only entry whose last numeric argument is 0; every other entry passes a
            // nonzero value there.
            AddIngredient(Toners._HF_016_1008B, new IngredientInfo(IngredientType.Standard, 1, ColorGroup.White, Availability.Assay, 17552, false, 0, 1, 0, 0, 0, "Basislack weiss PE-016 / 036 matt"));
            // Added last, outside the consecutive integer run. Like the binder on the first line,
            // it passes 0 in the position where every other entry passes 1.
            AddIngredient(Toners._5Z114P_72764, new IngredientInfo(IngredientType.Standard, 1, ColorGroup.Black, Availability.Assay,  34527, false, 0, 0, 0, 0, 1, "Special Black 100"));
        }

        /// <summary>
        /// Every call sits inside an array initializer, so all 42 AddConversionFactor calls run
        /// before any result is checked; a false from an early call does not stop the later ones.
        /// Linq's Contains(false) then triggers the exception if any single call returned false.
        /// Every mapping uses factor 1 and true as its last argument.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            if (
                    new[] {
                        AddConversionFactor(Toners._HF_016_1008B, Toners._HF_016_1008B, 1, true),
                        AddConversionFactor(Toners._P_74225, Toners._P_74225, 1, true),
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
                        AddConversionFactor("UP-93-989", Toners._5A150P_73429, 1, true)
                    }.Contains(false)
            )
            {
                // Thrown only after every mapping call has run. The message does not name the
                // failing key, so find it by comparing the keys listed above.
                throw new Exception("Duplicate conversion factor found.");
            }
        }

        /// <summary>
        /// Name table for every ingredient of this product. The constants are internal so
        /// PE320FormulationSettings can read the binder name. Each value is used both as an
        /// ingredient key and as a conversion target, so editing one string changes both at once
        /// and the conversion entry still lines up.
        /// </summary>
        internal static class Toners
        {
            #region Source Toners

            /// <summary>
            /// Names containing a space pair a code with a P- number and are reached only through a
            /// literal conversion key, such as "TPE-5G005" for "5G005 P-72776". Names without a
            /// space, such as this one, serve as their own conversion key.
            /// </summary>
            internal const string _HF_016_1008B = "HF-016-1008B";
            internal const string _P_74225 = "P-74225";
            internal const string _5B017P_73267 = "5B017 P-73267";
            internal const string _5B157P_72758 = "5B157 P-72758";
            internal const string _5B409P_72781 = "5B409 P-72781";
            internal const string _TPE_5D058 = "TPE-5D058";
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
            internal const string _TPE_5R276 = "TPE-5R276";
            internal const string _5R369P_73223 = "5R369 P-73223";
            internal const string _5RB03P_73419 = "5RB03 P-73419";
            internal const string _5S030P_73616 = "5S030 P-73616";
            internal const string _5T271P_72775 = "5T271 P-72775";
            internal const string _5V015P_72761 = "5V015 P-72761";
            internal const string _5V077P_72759 = "5V077 P-72759";
            internal const string _TPE_5V193 = "TPE-5V193";
            internal const string _TPE_5V282 = "TPE-5V282";
            internal const string _5Z039P_72850 = "5Z039 P-72850";
            internal const string _TPE_5Z070 = "TPE-5Z070";
            internal const string _TPE_5Z110 = "TPE-5Z110";
            internal const string _5Z114P_72764 = "5Z114 P-72764";
            internal const string _5Z373P_72762 = "5Z373 P-72762";
            /// <summary>
            /// The UP-93 names are self-keyed. The 5A names below are reached from UP-93 literals
            /// such as "UP-93-978", and that same code also appears in the matching ingredient's
            /// description.
            /// </summary>
            internal const string _UP_93_971 = "UP-93-971";
            internal const string _5A659P_73663 = "5A659 P-73663";
            internal const string _UP_93_979 = "UP-93-979";
            internal const string _5A586P_72809 = "5A586 P-72809";
            internal const string _5AB31P_73665 = "5AB31 P-73665";
            internal const string _UP_93_982 = "UP-93-982";
            internal const string _UP_93_985 = "UP-93-985";
            internal const string _UP_93_986 = "UP-93-986";
            internal const string _5A283P_73205 = "5A283 P-73205";
            internal const string _5A150P_73429 = "5A150 P-73429";

            #endregion
        }
    }
}

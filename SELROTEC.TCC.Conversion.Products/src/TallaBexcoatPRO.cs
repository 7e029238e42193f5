using System;

using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products {
    // Descrizione: Il Daltelor Basecoat Pro è un prodotto per refinish per automobile che infatti viene utilizzato
    // come base per refenish automotive. La sua particolarità è che viene prodotto per diversi fornitori di
    // refinish  auto con nomi commerciali diversi, come Daltelor Basecoat Pro, Great Western Basecoat Pro, Glasurit
    // Sydetra Plus Color, Standox Ausbase Color etc. Quindi posso trovare l’imitazione da eseguire su più nomi
    // commerciali, partendo da prodotti commerciali diversi.
    // ________________________________________________________________________
    //
    // Rimozione toner speciale: Contrariamente a tutti gli altri prodotti, questo prodotto ha al suo interno
    // la particolarità di dover rimuovere il metallic se presente.

    /// <summary>
    /// Supplies conversion functionality over a ColorStrengthConversion strategy model for the
    /// Daltelor Basecoat PRO product.
    /// </summary>
    public sealed class TallaBexcoatPRO : ColorStrengthConversion, IConversionHandler {

        // special toner name and number

        private static readonly ColorantEntry Q065 = new ColorantEntry("Q065", 1);
        /// <summary>
        /// The special toner added back after an apply; its counterpart Q065 is stripped before
        /// conversion, so neither toner ever passes through the factor table.
        /// </summary>
        private static readonly ColorantEntry t6000 = new ColorantEntry("6000", 1096);

        /// <summary>
        /// Initial constructor
        /// </summary>

        public TallaBexcoatPRO()

            : base(

                // the product entry to use

                new ProductEntry("Daltelor Basecoat PRO", 130),
                new ProductEntry("Sydetra Plus", 15),

                // last creation date

                new DateTime(2016, 4, 20),

                new ColorantEntry[] { Q065 }) /* <-- special toner */
        {
            /* empty */
        }

        /// <summary>
        /// Supplies initial conversion factors for colorants
        /// </summary>
        protected override void InitializeConversionFactors() {

            // Each entry maps a source colorant name and number to a target name and number with a
            // strength factor in percent; the table never lists Q065 or 6000, which are handled by
            // hand around the conversion.
            this.Add(new ColorantConversion("Q811B", 33, "6001", 1130, 95.25));
            this.Add(new ColorantConversion("Q811E", 34, "6002", 1131, 95.25));
            this.Add(new ColorantConversion("Q811J", 35, "6003", 1132, 95.25));
            this.Add(new ColorantConversion("Q811M", 36, "6004", 1133, 95.25));
            this.Add(new ColorantConversion("Q843H", 41, "6005", 1136, 95.25));
            this.Add(new ColorantConversion("Q811P", 61, "6006", 1134, 95.25));
            this.Add(new ColorantConversion("Q811R", 38, "6007", 1135, 95.25));
            this.Add(new ColorantConversion("Q070", 67, "6010", 1097, 95.25));
            // Factors vary per colorant (95.25, 91.99, 88.9), so a formula with mixed colorants
            // does not scale uniformly and its total shifts before normalization.
            this.Add(new ColorantConversion("Q110", 2, "6100", 1098, 91.99));
            this.Add(new ColorantConversion("Q195", 6, "6101", 1104, 91.99));
            this.Add(new ColorantConversion("Q196", 5086, "6106", 5093, 91.99));
            this.Add(new ColorantConversion("Q190", 5, "6110", 1102, 95.25));
            this.Add(new ColorantConversion("Q191", 68, "6120", 1103, 91.99));
            this.Add(new ColorantConversion("Q198", 7, "6198", 1105, 95.25));
            this.Add(new ColorantConversion("Q120", 75, "6200", 1099, 88.9));
            this.Add(new ColorantConversion("Q271", 12, "6203", 1110, 95.25));
            this.Add(new ColorantConversion("Q279", 13, "6206", 1111, 95.25));
            this.Add(new ColorantConversion("Q232", 9, "6230", 1107, 95.25));
            this.Add(new ColorantConversion("Q235", 62, "6232", 1108, 88.9));
            this.Add(new ColorantConversion("Q231", 8, "6233", 1106, 91.99));
            this.Add(new ColorantConversion("Q239", 11, "6236", 1109, 88.9));
            this.Add(new ColorantConversion("Q348", 16, "6243", 1114, 95.25));
            this.Add(new ColorantConversion("Q325", 14, "6246", 1112, 91.99));
            this.Add(new ColorantConversion("Q328", 15, "6248", 1113, 95.25));
            this.Add(new ColorantConversion("Q725", 30, "6276", 1127, 95.25));
            this.Add(new ColorantConversion("Q436", 18, "6400", 1116, 91.99));
            this.Add(new ColorantConversion("Q437", 19, "6434", 1117, 88.9));
            this.Add(new ColorantConversion("Q439", 20, "6435", 1118, 91.99));
            this.Add(new ColorantConversion("Q432", 85, "6452", 1115, 95.25));
            this.Add(new ColorantConversion("Q452", 21, "6456", 1119, 91.99));
            this.Add(new ColorantConversion("Q455", 22, "6457", 1120, 88.9));
            this.Add(new ColorantConversion("Q550", 23, "6545", 1121, 91.99));
            this.Add(new ColorantConversion("Q564", 24, "6565", 1122, 95.25));
            this.Add(new ColorantConversion("Q673", 27, "6624", 1125, 91.99));
            this.Add(new ColorantConversion("Q652", 25, "6654", 1123, 95.25));
            this.Add(new ColorantConversion("Q671", 26, "6656", 1124, 95.25));
            this.Add(new ColorantConversion("Q679", 322, "6680", 1126, 95.25));
            this.Add(new ColorantConversion("Q766", 32, "6700", 1129, 91.99));
            this.Add(new ColorantConversion("Q726", 31, "6723", 1128, 95.25));
            this.Add(new ColorantConversion("Q140", 3, "6800", 1100, 95.25));
            this.Add(new ColorantConversion("Q160", 4, "6840", 1101, 91.99));
            this.Add(new ColorantConversion("Q911H", 69, "6903", 1137, 95.25));
            this.Add(new ColorantConversion("Q914F", 44, "6910", 1140, 95.25));
            this.Add(new ColorantConversion("Q911M", 42, "6911", 1138, 95.25));
            this.Add(new ColorantConversion("Q914C", 43, "6912", 1139, 95.25));
            this.Add(new ColorantConversion("Q933M", 49, "6920", 1146, 95.25));
            this.Add(new ColorantConversion("Q933F", 48, "6923", 1145, 95.25));
            this.Add(new ColorantConversion("Q922F", 73, "6924", 1141, 95.25));
            this.Add(new ColorantConversion("Q922M", 45, "6925", 1142, 95.25));
            this.Add(new ColorantConversion("Q923H", 71, "6926", 1143, 95.25));
            this.Add(new ColorantConversion("Q925M", 46, "6930", 1144, 95.25));
            this.Add(new ColorantConversion("Q943M", 52, "6942", 1150, 95.25));
            this.Add(new ColorantConversion("Q954S", 57, "6950", 1156, 95.25));
            this.Add(new ColorantConversion("Q954M", 56, "6952", 1155, 95.25));
            this.Add(new ColorantConversion("Q951F", 53, "6953", 1151, 95.25));
            this.Add(new ColorantConversion("Q951H", 76, "6954", 1152, 95.25));
            this.Add(new ColorantConversion("Q941F", 50, "6956", 1147, 95.25));
            this.Add(new ColorantConversion("Q941M", 51, "6957", 1149, 95.25));
            this.Add(new ColorantConversion("Q941H", 70, "6958", 1148, 95.25));
            this.Add(new ColorantConversion("Q952M", 54, "6960", 1153, 95.25));
            // The only entry at 100.0 in this table, so Q952N is carried over at full strength
            // while every other colorant is scaled down.
            this.Add(new ColorantConversion("Q952N", 1317, "6961", 1330, 100.0));
            this.Add(new ColorantConversion("Q954G", 80, "6962", 1154, 95.25));
            this.Add(new ColorantConversion("Q964H", 83, "6964", 1158, 95.25));
            this.Add(new ColorantConversion("Q964R", 77, "6966", 1159, 95.25));
            this.Add(new ColorantConversion("Q961H", 74, "6968", 1157, 95.25));
            this.Add(new ColorantConversion("Q975S", 60, "6970", 1160, 95.25));
        }

        /// <summary>
        /// Apply formula over calculation strategy
        /// </summary>
        /// <param name="imitation">The Imitation object which represents our imitation</param>
        protected override void ApplyConversion(ref Imitation imitation) {

            // The first layer is always converted; only the second layer is optional and is
            // skipped when null.
            ApplyFormula(imitation.FirstLayerFormula);

            if (imitation.SecondLayerFormula != null) {
                ApplyFormula(imitation.SecondLayerFormula);
            }
        }

        /// <summary>
        /// Invert formula over calculation strategy
        /// </summary>
        /// <param name="imitation">The Imitation object which represents our imitation</param>
        protected override void InvertConversion(ref Imitation imitation) {

            // Inversion mirrors ApplyConversion layer by layer, so a two-layer imitation is
            // restored on both layers.
            InvertFormula(imitation.FirstLayerFormula);

            if (imitation.SecondLayerFormula != null) {
                InvertFormula(imitation.SecondLayerFormula);
            }
        }

        /// <summary>
        /// Applies imitation calculations to the supplied formula
        /// </summary>
        /// <param name="formula">Represents a layer level formula to manipulate</param>
        private void ApplyFormula(Formula formula) {

            // first it removes the special toner

            formula.Remove(Q065.Name);

            // then it applies ColorStrengthConversion standard conversion

            Apply(formula);

            // then it normalizes it to 0.75, and subtract 0.25 as result
            // of normalization

            ColorStrengthConversion.Normalize(formula, 0.75);

            // and then it adds the special toner 6000

            formula.AddColorant(TallaBexcoatPRO.t6000.Name, TallaBexcoatPRO.t6000.Number, 0.25);
        }

        /// <summary>
        /// Invert formula over calculation strategy
        /// </summary>
        /// <param name="formula">Represents a layer level formula to manipulate</param>
        private void InvertFormula(Formula formula) {

            // first it removes the colorant special tone (6000)

            formula.Remove(TallaBexcoatPRO.t6000.Name);

            // then it invert the rest of colors

            Invert(formula);

            // then it normalizes it to 0.77, and removes 0.23 a result of
            // normalization

            ColorStrengthConversion.Normalize(formula, 0.77);

            // finally it add Q65 special toner back to inverted imitation

            formula.AddColorant(TallaBexcoatPRO.Q065.Name, TallaBexcoatPRO.Q065.Number, 0.23);
        }
    }
}

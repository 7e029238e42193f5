/*
 * Converts paint formulas between Bribemex SB and Sydetra Plus using a table of per-colorant
 * conversion rows built in InitializeConversionFactors. ApplyConversion and InvertConversion send
 * each layer of an Imitation through ApplyFormula or InvertFormula, which wrap the base class's
 * Apply and Invert with extra steps. Going forward, Q065 is removed before the table is used and
 * the rest is normalized to 1.0. Going back, the shared target 04 is set aside, the rest is
 * inverted, 04 is restored as Q191 or Q190 depending on its share, and Q065 is added back at 0.23
 * unless Q090 or Q091 is present. The static ColorantEntry fields supply the names and numbers for
 * these special cases.
 */
using System;
using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products
{
    /// <summary>
    /// Maps Bribemex SB formulas to Sydetra Plus and back. Q065 is the one colorant passed to the
    /// base in the colorant entry array, and ApplyFormula and InvertFormula handle it outside the
    /// conversion table.
    /// </summary>
    public sealed class BribemexSB : ColorStrengthConversion, IConversionHandler
    {
        /// <summary>
        /// Q065 is a static readonly field, so its initializer has run before this constructor
        /// builds the array passed to the base.
        /// </summary>
        public BribemexSB()
            : base(new ProductEntry("Bribemex SB", 17), new ProductEntry("Sydetra Plus", 15),
                    new DateTime(2003, 7, 8), new ColorantEntry[] { Q065 })
        {
        }

        /// <summary>
        /// Each row pairs a Bribemex colorant name and number with a Sydetra name and number, then
        /// gives a factor. The numbers of the static entries match their rows: Q191 is 68 and Q190
        /// is 5. Q065 has no row, so it can only be handled by the code in ApplyFormula and
        /// InvertFormula.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Q190 and Q191 both have 04 as their target. For that reason, InvertFormula removes
            // 04 before base.Invert and later puts it back as one of these two colorants.
            Add(new ColorantConversion("Q190", 5, "04", 2, 185.7250061));
            Add(new ColorantConversion("Q191", 68, "04", 2, 74.29000092));
            Add(new ColorantConversion("Q070", 67, "05", 3, 129.86999512));
            Add(new ColorantConversion("Q110", 2, "11", 6, 97.95050049));
            Add(new ColorantConversion("Q195", 6, "12", 7, 66.66999054));
            Add(new ColorantConversion("Q198", 7, "190P", 8, 74.29000092));
            Add(new ColorantConversion("Q943M", 52, "191P", 9, 69.15000153));
            Add(new ColorantConversion("Q954M", 56, "192P", 10, 69.15000153));
            Add(new ColorantConversion("Q933F", 48, "194P", 11, 69.15000153));
            Add(new ColorantConversion("Q933M", 49, "195P", 12, 69.15000153));
            Add(new ColorantConversion("Q951F", 53, "197P", 13, 69.15000153));
            Add(new ColorantConversion("Q941F", 50, "294P", 14, 69.15000153));
            Add(new ColorantConversion("Q952M", 54, "199P", 15, 69.15000153));
            Add(new ColorantConversion("Q160", 4, "22", 16, 68.82312012));
            Add(new ColorantConversion("Q140", 3, "23", 17, 74.29000092));
            Add(new ColorantConversion("Q954H", 55, "290P", 18, 69.15000153));
            Add(new ColorantConversion("Q925N", 47, "291P", 19, 69.15000153));
            Add(new ColorantConversion("Q231", 8, "31", 20, 59.33660889));
            Add(new ColorantConversion("Q232", 9, "33", 21, 66.66999817));
            Add(new ColorantConversion("Q239", 11, "34", 22, 61.05006027));
            Add(new ColorantConversion("Q279", 13, "35", 23, 66.66999817));
            Add(new ColorantConversion("Q328", 15, "37", 24, 73.31378174));
            Add(new ColorantConversion("Q671", 26, "41", 25, 70.27406311));
            Add(new ColorantConversion("Q673", 27, "43", 26, 66.13755798));
            Add(new ColorantConversion("Q652", 25, "47", 27, 68.44625854));
            Add(new ColorantConversion("Q678", 28, "45", 28, 60.35002899));
            Add(new ColorantConversion("Q550", 23, "51", 29, 60.20468903));
            Add(new ColorantConversion("Q564", 24, "52", 30, 68.25937653));
            Add(new ColorantConversion("Q431", 17, "53", 31, 66.66999817));
            Add(new ColorantConversion("Q452", 21, "61", 32, 82.80449677));
            Add(new ColorantConversion("Q455", 22, "62", 33, 62.07323837));
            Add(new ColorantConversion("Q348", 16, "63", 34, 76.1969986));
            Add(new ColorantConversion("Q436", 18, "64", 35, 71.17436981));
            Add(new ColorantConversion("Q437", 19, "65", 36, 69.25));
            Add(new ColorantConversion("Q325", 14, "71", 37, 61.16207123));
            Add(new ColorantConversion("Q235", 62, "72", 38, 59.88022995));
            Add(new ColorantConversion("Q439", 20, "73", 39, 63.21112061));
            Add(new ColorantConversion("Q326", 63, "74", 40, 57.4382515));
            Add(new ColorantConversion("Q271", 12, "81", 41, 59.88022995));
            Add(new ColorantConversion("Q725", 30, "82", 42, 66.66999817));
            Add(new ColorantConversion("Q726", 31, "83", 43, 64.26734924));
            Add(new ColorantConversion("Q766", 32, "84", 44, 61.61809158));
            Add(new ColorantConversion("Q843H", 41, "90CH", 45, 71.43000031));
            Add(new ColorantConversion("Q811B", 33, "90M", 46, 71.43000031));
            Add(new ColorantConversion("Q911M", 42, "90P", 47, 90.27590179));
            Add(new ColorantConversion("Q941H", 70, "90X", 48, 69.15000153));
            Add(new ColorantConversion("Q911H", 69, "91X", 50, 71.43000031));
            Add(new ColorantConversion("Q811E", 34, "92M", 51, 71.43000031));
            Add(new ColorantConversion("Q941M", 51, "92P", 52, 90.27590179));
            Add(new ColorantConversion("Q923H", 71, "92X", 53, 71.43000031));
            Add(new ColorantConversion("Q922M", 45, "93P", 54, 90.27590179));
            Add(new ColorantConversion("Q811P", 61, "94M", 56, 71.43000031));
            Add(new ColorantConversion("Q964F", 58, "292P", 57, 69.15000153));
            Add(new ColorantConversion("Q811J", 35, "95M", 58, 92.20629883));
            Add(new ColorantConversion("Q954S", 57, "95P", 59, 69.15000153));
            Add(new ColorantConversion("Q811M", 36, "96M", 60, 71.43000031));
            Add(new ColorantConversion("Q975S", 60, "96P", 61, 69.15000153));
            Add(new ColorantConversion("Q811R", 38, "97M", 62, 71.43000031));
            Add(new ColorantConversion("Q925M", 46, "97P", 63, 69.15000153));
            Add(new ColorantConversion("Q811U", 39, "98M", 64, 71.43000031));
            Add(new ColorantConversion("Q914C", 43, "98P", 65, 69.15000153));
            Add(new ColorantConversion("Q833G", 40, "99M", 66, 71.43000031));
            Add(new ColorantConversion("Q914F", 44, "99P", 67, 69.15000153));
            // Q090 and Q091 are the colorants that InvertFormula checks. If either one is in the
            // inverted formula, Q065 is not added back.
            Add(new ColorantConversion("Q090", 65, "08", 69, 100d));
            Add(new ColorantConversion("Q091", 66, "09", 70, 100d));
            Add(new ColorantConversion("Q961H", 74, "94X", 72, 71.35710144));
            Add(new ColorantConversion("Q120", 75, "14", 73, 86.58000183));
            Add(new ColorantConversion("Q922F", 73, "295P", 74, 71.34999847));
            Add(new ColorantConversion("Q964R", 77, "91P", 75, 71.35700226));
            Add(new ColorantConversion("Q951H", 76, "95X", 76, 69.08000183));
            Add(new ColorantConversion("Q954G", 80, "296P", 77, 69.15000153));
            Add(new ColorantConversion("Q964H", 83, "297P", 78, 69.15000153));
            Add(new ColorantConversion("Q879NA", 86, "309NA", 81, 100d));
            Add(new ColorantConversion("Q879NB", 87, "309NB", 82, 100d));
            Add(new ColorantConversion("Q879NG", 91, "309NG", 83, 100d));
            Add(new ColorantConversion("Q879NC", 101, "309NC", 84, 100d));
            Add(new ColorantConversion("Q879ND", 89, "309ND", 85, 100d));
            Add(new ColorantConversion("Q879NF", 90, "309NF", 86, 100d));
            Add(new ColorantConversion("Q878NC", 92, "308NC", 87, 100d));
            Add(new ColorantConversion("Q879NH", 93, "309NH", 88, 100d));
            Add(new ColorantConversion("Q878NF", 111, "308NF", 89, 100d));
            Add(new ColorantConversion("Q878NA", 95, "308NA", 90, 100d));
            Add(new ColorantConversion("Q878NM", 99, "308NM", 91, 100d));
            Add(new ColorantConversion("Q878NB", 98, "308NB", 92, 100d));
            Add(new ColorantConversion("Q879NJ", 100, "309NJ", 93, 100d));
            Add(new ColorantConversion("Q879NK", 102, "309NK", 94, 100d));
            Add(new ColorantConversion("Q878NS", 103, "308NS", 95, 100d));
            Add(new ColorantConversion("Q878NT", 104, "308NT", 96, 100d));
            Add(new ColorantConversion("Q877YA", 96, "307YA", 97, 100d));
            Add(new ColorantConversion("Q877WA", 97, "307WA", 98, 100d));
            Add(new ColorantConversion("Q877RA", 105, "307RA", 99, 100d));
            Add(new ColorantConversion("Q877GA", 106, "307GA", 100, 100d));
            Add(new ColorantConversion("Q877BB", 107, "307BB", 101, 100d));
            Add(new ColorantConversion("Q877BA", 108, "307BA", 102, 100d));
            Add(new ColorantConversion("Q877RB", 109, "307RB", 103, 100d));
            Add(new ColorantConversion("Q878SA", 110, "308SA", 104, 100d));
            Add(new ColorantConversion("Q432", 85, "56", 106, 66.66999817));
            Add(new ColorantConversion("Q679", 322, "42", 323, 60.35));
            Add(new ColorantConversion("Q878ND", 594, "308ND", 596, 100));
            Add(new ColorantConversion("Q952N", 1317, "200P", 1319, 69.15000153));
            Add(new ColorantConversion("Q878NE", 1558, "308NE", 1561, 100));
            Add(new ColorantConversion("Q196", 5086, "16", 5089, 66.66999054));
            // From here to Q075, the source and target numbers are the same. In most earlier rows
            // they differ.
            Add(new ColorantConversion("Q875BG", 5549, "305BG", 5549, 100));
            Add(new ColorantConversion("Q875MP", 5550, "305MP", 5550, 100));
            Add(new ColorantConversion("Q875MR", 5551, "305MR", 5551, 100));
            Add(new ColorantConversion("Q875RR", 5552, "305RR", 5552, 100));
            Add(new ColorantConversion("Q875VB", 5553, "305VB", 5553, 100));
            Add(new ColorantConversion("Q075", 5554, "3050", 5554, 100));
            // The RM rows keep the same name on both sides. Only the numbers change, for example
            // 6653 becomes 6656.
            Add(new ColorantConversion("RM501", 6653, "RM501", 6656, 100));
            Add(new ColorantConversion("RM502", 6664, "RM502", 6667, 100));
            Add(new ColorantConversion("RM503", 6675, "RM503", 6678, 100));
            Add(new ColorantConversion("RM504", 6686, "RM504", 6689, 100));
            Add(new ColorantConversion("RM505", 6697, "RM505", 6700, 100));
            Add(new ColorantConversion("RM506", 6901, "RM506", 6904, 100));
            Add(new ColorantConversion("RM507", 6912, "RM507", 6915, 100));
        }

        /// <summary>
        /// The first layer is always converted. The second layer is converted only when it is not
        /// null, so an imitation with one layer passes through unchanged in that slot.
        /// </summary>
        protected override void ApplyConversion(ref Imitation imitation)
        {
            ApplyFormula(imitation.FirstLayerFormula);
            if (imitation.SecondLayerFormula != null)
            {
                ApplyFormula(imitation.SecondLayerFormula);
            }
        }

        /// <summary>
        /// This mirrors ApplyConversion. The same null check on the second layer keeps single-layer
        /// imitations valid.
        /// </summary>
        protected override void InvertConversion(ref Imitation imitation)
        {
            InvertFormula(imitation.FirstLayerFormula);
            if (imitation.SecondLayerFormula != null)
            {
                InvertFormula(imitation.SecondLayerFormula);
            }
        }

        private void ApplyFormula(Formula formula)
        {
            // Q065 is a reduction to 23%. The HighStrengthToner conversion does
            // not take into account that the product is reduced with this colorant.
            // We therefore remove 23% of all conversion ratios by removing it from
            // the formula and RE-adding it again.
            // ALSO: in reality, only 77% of the formula is available towards conversion.
            // The manufacturer of the product just reserves 23% for its own colorant
            // which is never part of the conversion as it is a blend of white, blackblue,
            // AND yellow
            formula.Remove(Q065.Name);
            // Q065 is removed before the table is applied, so the rows never see it.
            base.Apply(formula);
            // After Q065 is removed and the rest converted, the formula is normalized to a total
            // of 1.0. The 23% that was reserved is therefore spread over the converted colorants,
            // not lost.
            Normalize(formula, 1.0);
        }

        private void InvertFormula(Formula formula)
        {
            // First, we need to take out sydetra 04. This colorant has a LOT of surplus color
            // so that it can give information to the other colorants. However, it must punger
            // conversions with < 25% blackness. Therefore, we need to replace 04 with 190 or
            // 191 and then take out those colorants as they are not part of conversions
            double _04a = 0.0;
            // When 04 is absent, _04a stays 0.0. Neither branch below adds Q190 or Q191, and
            // inversion runs on the formula as given.
            if (formula.ColorantExists("04"))
            {
                _04a = formula.Concentration("04");
                // 04 is taken out before base.Invert because two table rows share 04 as their
                // target. Its concentration is kept in _04a so that it can be reinserted as a
                // single source colorant.
                formula.Remove("04");
            }
            // Invert the rest
            base.Invert(formula);

            // Now replace some of the 04 with 190 or 191
            if (_04a > 0.25)
            {
                // The factor comes from the forward row for Q191. With the table value
                // 74.29000092, an 04 share of 0.4 gives 0.4 × 74.29 × 0.01 ≈ 0.297 of Q191.
                IColorantConversion cc = base.FindBySourceName(Q191.Name);
                double c = _04a * cc.ConversionFactor * 0.01;
                formula.AddColorant(Q191.Name, Q191.Number, c, 0);
            }
            else if (_04a > 0.0)
            {
                // Q190 is used for shares above zero up to and including 0.25, because exactly
                // 0.25 fails the test above. With its row value 185.7250061, a share of 0.2 gives
                // 0.2 × 185.725 × 0.01 ≈ 0.371 of Q190.
                IColorantConversion cc = base.FindBySourceName(Q190.Name);
                double c = _04a * cc.ConversionFactor * 0.01;
                formula.AddColorant(Q190.Name, Q190.Number, c, 0);
            }

            // Add 23% of 065
            if (formula.ColorantExists(Q090.Name) == false && formula.ColorantExists(Q091.Name) == false)
            {
                // The formula is normalized to 0.77 before adding 0.23 of Q065, so the two targets
                // sum to 1.0. This undoes the removal that ApplyFormula makes on the forward path.
                Normalize(formula, 0.77);
                formula.AddColorant(Q065.Name, Q065.Number, 0.23, 0);
            }
            // This final normalization to 1.0 runs on both paths. It also covers formulas where
            // Q090 or Q091 blocked the Q065 step, and it absorbs any total changed by the added
            // Q190 or Q191.
            Normalize(formula, 1.0);
        }


        /// <summary>
        /// This entry is passed to the base constructor and used in both formula methods. Its
        /// number 1 is what AddColorant receives when Q065 is restored.
        /// </summary>
        static readonly ColorantEntry Q065 = new ColorantEntry("Q065", 1);
        /// <summary>
        /// The name is used for the FindBySourceName lookup, and the name and number for
        /// AddColorant. Both must match the Q191 row in the table.
        /// </summary>
        static readonly ColorantEntry Q191 = new ColorantEntry("Q191", 68);
        static readonly ColorantEntry Q190 = new ColorantEntry("Q190", 5);

        /// <summary>
        /// These two entries are only used for presence checks in InvertFormula. Their numbers
        /// match the Q090 and Q091 rows.
        /// </summary>
        static readonly ColorantEntry Q090 = new ColorantEntry("Q090", 65);
        static readonly ColorantEntry Q091 = new ColorantEntry("Q091", 66);
    }
}

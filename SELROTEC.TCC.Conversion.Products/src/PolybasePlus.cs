/*
 * Converts formulas between two products whose conversion table maps each colorant to itself, then
 * replaces any blender with one chosen C600 or C650. The base conversion runs on each layer first,
 * and AddBinder then runs on the first layer and on the second one if it exists. AddBinder removes
 * any existing blender and sums each remaining colorant's concentration divided by its density. It
 * picks C600 when metallic colorants make up at least 20% of the total, otherwise C650. The
 * blender amount is that density-weighted sum times a direction-dependent multiplier times the
 * blender's own density, after which the formula is normalized.
 */
using System;
using System.Collections.Generic;
using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products
{
    public sealed class PolybasePlus : ColorStrengthConversion, IConversionHandler
    {
        #region Private variables

        /// <summary>
        /// Blender used when the metallic share reaches 0.2; its number 5 matches the C600 entry in
        /// the conversion table.
        /// </summary>
        private static readonly ColorantEntry C600 = new ColorantEntry("C600", 5);
        /// <summary>
        /// Blender used below the 0.2 metallic share, and also for an empty formula, as traced in
        /// AddBinder.
        /// </summary>
        private static readonly ColorantEntry C650 = new ColorantEntry("C650", 6);

        /// <summary>
        /// Every name listed here is stripped from a formula before blending, so at most one
        /// blender remains after AddBinder.
        /// </summary>
        private readonly string[] _blenders =
		{
			"C600",
			"C650"
		};

        /// <summary>
        /// Names counted toward the metallic share in AddBinder; membership is a plain
        /// List.Contains lookup.
        /// </summary>
        private readonly List<string> _metallics =
		new List<string>
		{
			"T210", "T211", "T212", "T213", "T214", "T215", "T216", "T321", "T322", "T323", "T324", "T325",
			"T401", "T402", "T403", "T404", "T405", "T406", "T407", "T408", "T409", "T410", "T411", "T855",
			"T885", "T888", "T890"
		};

        /// <summary>
        /// Built once per instance from Densities; a colorant missing from it makes AddBinder
        /// throw.
        /// </summary>
        private readonly Dictionary<string, double> _densities = Densities();

        #endregion


        public PolybasePlus()
            : base(new ProductEntry("Polybase Plus", 36), new ProductEntry("PolyBase", 34), new DateTime(2003, 11, 27), null)
        {
        }

        #region Overrided Methods

        /// <summary>
        /// Every entry maps a name and number to the same name and number with factor 100, except
        /// C650, which uses 131.25.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            this.Add(new ColorantConversion("C600", 5, "C600", 5, 100));
            this.Add(new ColorantConversion("C650", 6, "C650", 6, 131.25));
            this.Add(new ColorantConversion("T210", 7, "T210", 7, 100));
            this.Add(new ColorantConversion("T211", 8, "T211", 8, 100));
            this.Add(new ColorantConversion("T212", 9, "T212", 9, 100));
            this.Add(new ColorantConversion("T213", 10, "T213", 10, 100));
            this.Add(new ColorantConversion("T214", 11, "T214", 11, 100));
            this.Add(new ColorantConversion("T215", 12, "T215", 12, 100));
            this.Add(new ColorantConversion("T216", 13, "T216", 13, 100));
            this.Add(new ColorantConversion("T220", 14, "T220", 14, 100));
            this.Add(new ColorantConversion("T221", 15, "T221", 15, 100));
            this.Add(new ColorantConversion("T224", 70, "T224", 70, 100));
            this.Add(new ColorantConversion("T225", 17, "T225", 17, 100));
            this.Add(new ColorantConversion("T226", 18, "T226", 18, 100));
            this.Add(new ColorantConversion("T227", 19, "T227", 19, 100));
            this.Add(new ColorantConversion("T228", 20, "T228", 20, 100));
            this.Add(new ColorantConversion("T230", 22, "T230", 22, 100));
            this.Add(new ColorantConversion("T231", 23, "T231", 23, 100));
            this.Add(new ColorantConversion("T232", 71, "T232", 71, 100));
            this.Add(new ColorantConversion("T238", 24, "T238", 24, 100));
            this.Add(new ColorantConversion("T239", 25, "T239", 25, 100));
            this.Add(new ColorantConversion("T242", 26, "T242", 26, 100));
            this.Add(new ColorantConversion("T243", 27, "T243", 27, 100));
            this.Add(new ColorantConversion("T246", 29, "T246", 29, 100));
            this.Add(new ColorantConversion("T247", 30, "T247", 30, 100));
            this.Add(new ColorantConversion("T248", 31, "T248", 31, 100));
            this.Add(new ColorantConversion("T251", 32, "T251", 32, 100));
            this.Add(new ColorantConversion("T254", 33, "T254", 33, 100));
            this.Add(new ColorantConversion("T255", 34, "T255", 34, 100));
            this.Add(new ColorantConversion("T264", 35, "T264", 35, 100));
            this.Add(new ColorantConversion("T265", 36, "T265", 36, 100));
            this.Add(new ColorantConversion("T272", 37, "T272", 37, 100));
            this.Add(new ColorantConversion("T273", 38, "T273", 38, 100));
            this.Add(new ColorantConversion("T275", 39, "T275", 39, 100));
            this.Add(new ColorantConversion("T276", 40, "T276", 40, 100));
            this.Add(new ColorantConversion("T277", 41, "T277", 41, 100));
            this.Add(new ColorantConversion("T280", 42, "T280", 42, 100));
            this.Add(new ColorantConversion("T283", 43, "T283", 43, 100));
            this.Add(new ColorantConversion("T287", 72, "T287", 72, 100));
            this.Add(new ColorantConversion("T290", 45, "T290", 45, 100));
            this.Add(new ColorantConversion("T291", 46, "T291", 46, 100));
            this.Add(new ColorantConversion("T292", 47, "T292", 47, 100));
            this.Add(new ColorantConversion("T293", 73, "T293", 73, 100));
            this.Add(new ColorantConversion("T294", 48, "T294", 48, 100));
            this.Add(new ColorantConversion("T295", 49, "T295", 49, 100));
            this.Add(new ColorantConversion("T321", 50, "T321", 50, 100));
            this.Add(new ColorantConversion("T322", 51, "T322", 51, 100));
            this.Add(new ColorantConversion("T323", 52, "T323", 52, 100));
            this.Add(new ColorantConversion("T324", 53, "T324", 53, 100));
            this.Add(new ColorantConversion("T325", 54, "T325", 54, 100));
            this.Add(new ColorantConversion("T401", 76, "T401", 76, 100));
            this.Add(new ColorantConversion("T402", 77, "T402", 77, 100));
            this.Add(new ColorantConversion("T403", 78, "T403", 78, 100));
            this.Add(new ColorantConversion("T404", 79, "T404", 79, 100));
            this.Add(new ColorantConversion("T405", 80, "T405", 80, 100));
            this.Add(new ColorantConversion("T406", 81, "T406", 81, 100));
            this.Add(new ColorantConversion("T407", 82, "T407", 82, 100));
            this.Add(new ColorantConversion("T408", 83, "T408", 83, 100));
            this.Add(new ColorantConversion("T409", 84, "T409", 84, 100));
            this.Add(new ColorantConversion("T410", 85, "T410", 85, 100));
            this.Add(new ColorantConversion("T411", 86, "T411", 86, 100));
            this.Add(new ColorantConversion("T628", 66, "T628", 66, 100));
            this.Add(new ColorantConversion("T855", 67, "T855", 67, 100));
            this.Add(new ColorantConversion("T885", 68, "T885", 68, 100));
            this.Add(new ColorantConversion("T888", 69, "T888", 69, 100));
            this.Add(new ColorantConversion("T890", 74, "T890", 74, 100));
            this.Add(new ColorantConversion("T223", 16, "T223", 16, 100));
            this.Add(new ColorantConversion("T229", 21, "T229", 21, 100));
            this.Add(new ColorantConversion("T244", 28, "T244", 28, 100));
            this.Add(new ColorantConversion("T286", 44, "T286", 44, 100));
        }

        protected override void ApplyConversion(ref Imitation imitation)
        {
            // The base conversion must finish before AddBinder, because the blender amount is
            // computed from the converted concentrations.
            base.ApplyConversion(ref imitation);

            this.AddBinder(imitation.FirstLayerFormula, false);
            if (imitation.SecondLayerFormula != null)
                this.AddBinder(imitation.SecondLayerFormula, false);
        }

        protected override void InvertConversion(ref Imitation imitation)
        {
            // Same order as the forward path; only the multiplier inside AddBinder differs,
            // selected by passing true.
            base.InvertConversion(ref imitation);

            this.AddBinder(imitation.FirstLayerFormula, true);
            if (imitation.SecondLayerFormula != null)
                this.AddBinder(imitation.SecondLayerFormula, true);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Removes and re-adds the blender, so calling it on a formula that already has C600 or
        /// C650 replaces that blender instead of adding a second one.
        /// </summary>
        private void AddBinder(Formula formula, bool invert)
        {
            // The removal comes before the sums, so a previous blender counts neither toward the
            // metallic share nor toward the density-weighted total.
            foreach (var blenderName in _blenders)
            {
                formula.Remove(blenderName);
            }

            double metallicConcentration = 0;
            double totalConcentration = 0;
            var conversion = 0d;

            foreach (var formulaColorant in formula.Colorants)
            {
                double density;
                // Every remaining colorant must have a density; the first one without a density
                // aborts the conversion with a ConversionException, leaving the blenders already
                // removed.
                if (!_densities.TryGetValue(formulaColorant.ColorantName, out density))
                {
                    throw new ConversionException("Density colorant " + formulaColorant.ColorantName + " not found");
                }

                totalConcentration += formulaColorant.Concentration;
                // This sum divides each concentration by its density. For example, T210 at 40 and
                // T221 at 60 give 40/1.028 + 60/1.165 ≈ 38.91 + 51.50 = 90.41.
                conversion += formulaColorant.Concentration / density;

                if (_metallics.Contains(formulaColorant.ColorantName))
                {
                    metallicConcentration += formulaColorant.Concentration;
                }
            }

            // In the example, T210 is in the metallic list, so the share is 40/100 = 0.4 and C600
            // is chosen. For an empty formula, 0/0 gives NaN, the comparison is false, and C650 is
            // chosen.
            var blender = metallicConcentration / totalConcentration >= 0.2 ? C600 : C650;

            // The inverse path uses 3 and the forward path uses 2.33, so inverting does not simply
            // reuse the forward blender amount.
            var multiplier = invert ? 3 : 2.33;

            // Forward example: 90.41 × 2.33 × 0.905 (C600 density) ≈ 190.6 of C600 is added. When
            // no colorants remain, the blender is added at 1 instead, so the formula is never left
            // empty.
            formula.AddColorant(blender.Name, blender.Number,
                                formula.Count == 0 ? 1 : conversion*multiplier*_densities[blender.Name], 0);

            // Normalize runs after the blender is added, so the blender takes part in the same
            // scaling as the other colorants.
            ColorStrengthConversion.Normalize(formula, 1);
        }

        /// <summary>
        /// Builds a fresh dictionary on each call; it also holds names that are not in the
        /// conversion table, and all of them can be looked up here.
        /// </summary>
        private static Dictionary<string, double> Densities()
        {
            return new Dictionary<string, double>
			{
				{"T210", 1.028},
				{"T211", 1.041},
				{"T212", 1.034},
				{"T213", 1.035},
				{"T214", 1.024},
				{"T215", 1.041},
				{"T216", 1.05},
				{"T220", 1.036},
				{"T221", 1.165},
				{"T223", 1.713},
				{"T224", 1.029},
				{"T225", 1.391},
				{"T226", 1.023},
				{"T227", 1.428},
				{"T228", 1.288},
				{"T229", 1.415},
				{"T230", 1.145},
				{"T231", 1.309},
				{"T232", 1.553},
				{"T238", 1.05},
				{"T239", 1.065},
				{"T242", 1.026},
				{"T243", 1.041},
				{"T244", 1.068},
				{"T246", 0.998},
				{"T247", 1.018},
				{"T248", 1.037},
				{"T251", 1.022},
				{"T254", 1.047},
				{"T255", 1.032},
				{"T264", 1.13},
				{"T265", 1.096},
				{"T272", 1.195},
				{"T273", 1.037},
				{"T275", 1.028},
				{"T276", 1.057},
				{"T277", 0.972},
				{"T280", 1.139},
				{"T283", 1.027},
				{"T286", 1.604},
				{"T287", 1.073},
				{"T290", 1.04},
				{"T291", 1.024},
				{"T292", 1.039},
				{"T293", 0.92},
				{"T294", 1.006},
				{"T295", 1.662},
				{"T321", 1.023},
				{"T322", 1.033},
				{"T323", 1.057},
				{"T324", 1.053},
				{"T325", 1.09},
				{"T401", 3.1},
				{"T402", 3.2},
				{"T403", 3.3},
				{"T404", 3.5},
				{"T405", 3.4},
				{"T406", 3.6},
				{"T407", 3.3},
				{"T408", 3.3},
				{"T409", 3.4},
				{"T410", 3.3},
				{"T411", 3.4},
				{"T855", 0.949},
				{"T885", 1.118},
				{"T888", 0.979},
				{"T890", 1.024},
				{"C200", 0.955},
				{"C200F", 1.036},
				{"C28", 0.944},
				{"T628", 0.996},
				{"C35", 0.998},
				{"C35LV", 1.0185},
				{"R20", 0.854},
				{"C38", 0.984},
				{"C600", 0.905},
				{"C650", 0.880},
                {"460F", 0.989}
			};
        }

        #endregion
    }
}

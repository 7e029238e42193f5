using System;
using System.Collections.Generic;

using System.Collections;
using SELROTEC.Automatchic.Colorimetrics.TccDomain;
using SELROTEC.Automatchic.Domain;
using SELROTEC.Automatchic.Colorimetrics.Facade.DataDefinition;


namespace SELROTEC.Automatchic.Colorimetrics.Utilities
{
    /// <summary>
    /// Formula helpers used by the paint colour matching screens: finish classification and
    /// log-scaled score bars.
    /// </summary>
    public static class Helper
    {
        /// <summary>
        /// Numeric order matters: GetFormulaType compares with "&lt;", so Solid must stay below
        /// Metallic.
        /// </summary>
        private enum FormulaType
        {
            Solid = 1,
            Metallic = 2,
            MetallicPearl = 3,
            Pearl = 4
        }

        public static string GetFormulaTypeString(Imitation imitation)
        {
            // A "/MB" suffix on the original code overrides any colorant analysis, so matt body
            // formulas are never classified by colorants.
            if (!string.IsNullOrEmpty(imitation.FenbelixCodeOriginal) && imitation.FenbelixCodeOriginal.EndsWith("/MB"))
            {
                return "Matt body";
            }

            // Formulas must hold at least one entry, otherwise indexing throws. A second formula
            // (if any) continues from the first's type, so effects in either layer combine.
            FormulaType formulaT = GetFormulaType(imitation.Formulas[0].FormulaColorants);

            if (imitation.Formulas.Count > 1)
            {
                formulaT = GetFormulaType(imitation.Formulas[1].FormulaColorants, formulaT);
            }

            if (formulaT == FormulaType.MetallicPearl)
            {
                return "Metallic Pearl";
            }

            return formulaT.ToString();
        }

        /// <summary>
        /// Folds colorant types into a finish, starting from typeFirst. Special lifts Solid to
        /// Metallic, Effect lifts Solid to Pearl, and a mix of both in any order ends as
        /// MetallicPearl. Other colorant types leave the type unchanged.
        /// </summary>
        private static FormulaType GetFormulaType(IEnumerable<FormulaColorant> colorants, FormulaType typeFirst = FormulaType.Solid)
        {
            FormulaType type = typeFirst;

            foreach (var c in colorants)
            {
                switch (c.ColorantType)
                {
                    case ColorantType.Special:
                        type = type == FormulaType.Pearl || type == FormulaType.MetallicPearl ? FormulaType.MetallicPearl : (type < FormulaType.Metallic ? FormulaType.Metallic : type);
                        break;
                    case ColorantType.Effect:
                        type = type == FormulaType.Metallic || type == FormulaType.MetallicPearl ? FormulaType.MetallicPearl : FormulaType.Pearl;
                        break;
                }
            }

            return type;

        }

        /// <summary>
        /// Calculates the position of the bar, log scaled
        /// </summary>
        /// <param name="minScore">The absolute minimum score to normalize against</param>
        /// <param name="maxScore">The absolute maximum score to normalize against</param>
        /// <param name="scale">Reference of the y axis</param>
        /// <param name="offset">The amount of pixels to match the difference between min/max</param>
        /// <param name="score">The input score</param>
        /// <param name="logBase">The logarithm base for calculating the density scaling. Defaults to 2.</param>
        /// <returns>The amount of pixels the bar must be drawed on the y-axis</returns>
        public static int CalculateBar(double minScore, double maxScore, int scale, int offset, double score, int logBase = 2)
        {
            // Clamp first so out-of-range scores stay inside the axis and a zero or negative score
            // never reaches Math.Log. minScore must be above zero and differ from maxScore, or
            // range is zero and the division yields infinity or NaN.
            double clampedScore = Math.Max(minScore, Math.Min(score, maxScore));
            var min = Math.Log(minScore, logBase);
            var range = Math.Log(maxScore, logBase) - min;
            // Higher scores give smaller pixel values, measured down from scale. Example: min 1,
            // max 16, base 2, scale 200, offset 160, score 4 gives 200 - 2 * (160 / 4) = 120.
            return (int)Math.Round(scale - (Math.Log(clampedScore, logBase) - min) * (offset / range));
        }

    }
}

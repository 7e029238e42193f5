/*
 * Carries data for fixing an effect ratio: a pseudo effect colorant, its concentration, and
 * separate lists of effect and solid colorants.
 */
using System.Collections.Generic;

using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters
{
    internal class FixEffectRatioData : FilterData
    {
        public FormulaColorant PseudoEffect;
        public double EffectConcentration;
        public readonly List<FormulaColorant> EffectColorants = new List<FormulaColorant>();
        public List<FormulaColorant> SolidColorants = new List<FormulaColorant>();
    }
}

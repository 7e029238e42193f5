using System;
using static SELROTEC.DDC.Fractal.Model;

namespace JALRILIX.Common.Engines.BasePaints
{
    /// <summary>
    /// A rule of how to apply a base paint.
    /// </summary>
    public class BasePaintRule : IBasePaintRule
    {
        /// <summary>
        /// The type of base paint.
        /// It is sued to store the default subset.
        /// </summary>
        public BasePaintRuleType Type { get; }

        /// <summary>
        /// The description of the rule.
        /// Mandatory when base paint is of type other.
        /// </summary>
        public string Description { get; }

        /// <summary>
        /// The name of the toner.
        /// </summary>
        public string TonerName { get; }

        /// <summary>
        /// The ratio to apply in transparent part.
        /// </summary>
        public double Ratio { get; }

        /// <summary>
        /// The ratio to apply in effect part.
        /// </summary>
        public double EffectRatio { get; }

        /// <summary>
        /// The tinting coefficient to take into acccount.
        /// </summary>
        public double TintingCoefficient { get; }

        /// <summary>
        /// The units of the ratio.
        /// </summary>
        public Units RatioType { get; }

        /// <summary>
        /// Creates the rule.
        /// It requires a type, a toner name and a ratio.
        /// </summary>
        /// <param name="type">The type of rule.</param>
        /// <param name="tonerName">The name of the toner.</param>
        /// <param name="ratio">The ratio to apply.</param>
        /// <param name="tintingCoefficient">The a priori required tinting coefficient.</param>
        /// <param name="ratioType">The units of the ratio.</param>
        /// <param name="description">The description of the rule.</param>
        /// <param name="effectRatio">The ratio to apply in effect part.</param>
        public BasePaintRule(BasePaintRuleType type, string tonerName, double ratio, double tintingCoefficient = 0, Units ratioType = default(Units), string description = "", double? effectRatio = null)
        {
            // Checked first, so a rule with no toner name throws even when its description would
            // also be rejected.
            if (string.IsNullOrEmpty(tonerName))
                throw new ArgumentException("Toner name cannot be null or empty.", nameof(tonerName));

            // An Other rule has no meaning of its own, so its description must be non-empty. Other
            // types accept an empty description, which is the default.
            if (type == BasePaintRuleType.Other && string.IsNullOrEmpty(description))
                throw new ArgumentException("Description is mandatory for base paint type other.", nameof(description));

            Type = type;
            TonerName = tonerName;
            Ratio = ratio;
            // When no effect ratio is given, the effect part reuses the transparent ratio, so a
            // rule with ratio 2.5 and no effect ratio gets 2.5 for both parts. An explicit 0 is
            // kept as 0, because only null falls back.
            EffectRatio = effectRatio ?? Ratio;
            // Defaults to 0 when not given and is stored without any range check.
            TintingCoefficient = tintingCoefficient;
            // Without a value this is the default of Units, which is whichever member has the
            // value zero.
            RatioType = ratioType;
            Description = description;
        }
    }
}

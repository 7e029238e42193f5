using static SELROTEC.DDC.Fractal.Model;

namespace JALRILIX.Common.Engines.BasePaints
{
    /// <summary>
    /// A rule of how to apply a base paint.
    /// </summary>
    public interface IBasePaintRule
    {
        /// <summary>
        /// The type of base paint.
        /// It is sued to store the default subset.
        /// </summary>
        BasePaintRuleType Type { get; }

        /// <summary>
        /// The description of the rule.
        /// Mandatory when base paint is of type other.
        /// </summary>
        string Description { get; }

        /// <summary>
        /// The name of the toner.
        /// </summary>
        string TonerName { get; }


        /// <summary>
        /// The ratio to apply in transparent part.
        /// </summary>
        double Ratio { get; }   

        /// <summary>
        /// The ratio to apply in effect part.
        /// </summary>
        double EffectRatio { get; }

        /// <summary>
        /// The tinting coefficient to take into acccount.
        /// </summary>
        double TintingCoefficient { get; }

        /// <summary>
        /// The units of the ratio.
        /// </summary>
        Units RatioType { get; }
    }
}

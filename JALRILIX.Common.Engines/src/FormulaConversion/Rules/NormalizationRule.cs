using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Common.Engines.FormulaConversion.Rules
{
    /// <summary>
    /// NormalizationRule specifies a toner operation that operates on a mixture
    /// by normalizing its toner composition, such that the sum of all concentrations
    /// are 1, by a providing a factor that is either 1 or 100.
    /// </summary>
    public class NormalizationRule : ConversionRuleBase
    {
        /// <summary>
        /// Store the division factor in private field.
        /// </summary>
        private readonly double _factor;

        /// <summary>
        /// Unlike the other rules' keys this is a mutable static field, not a const.
        /// </summary>
        public static string Key = "NormalizationRule";

        /// <summary>
        /// Constructs a normalization rule instance with the specified division factor.
        /// Factor should be either 1 or 100 (corresponds to the toner concentration
        /// representation in a mixture, either "0.25" for 25% or "25" for 25%).
        /// </summary>
        /// <param name="factor">The factor to divide toners with in the normalization process.</param>
        public NormalizationRule(RuleContext context, ProductFamily familyProduct, ZENBEZAProduct derivedProduct, double factor = 1.0) : base(context, familyProduct, derivedProduct)
        {
            _factor = factor;
        }

        /// <param name="description">Describes the step (for reading only; not kept); the factor is 1.</param>
        public NormalizationRule(RuleContext context, ProductFamily familyProduct, ZENBEZAProduct derivedProduct, string description)
            : this(context, familyProduct, derivedProduct)
        {
        }

        /// <summary>
        /// Normalizes the original mixture using the factor specified on construction.
        /// </summary>
        /// <param name="mix">The mix to normalize.</param>
        /// <returns>The normalized mixture.</returns>
        public override bool Apply(ref Mixture mix)
        {
            // The factor sets the scale of the result: 1 gives a sum of 1, 100 gives a sum of 100.
            mix = Mixture.Normalize(mix, _factor);
            return true;
        }
    }
}

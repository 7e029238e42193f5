using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Common.Engines.FormulaConversion.Rules
{
    /// <summary>
    /// This class specifies a dynamic rule, i.e. the rule applies whatever are specified
    /// in the applyDelegate parameter. This is extremely handy in situations where the
    /// application logic of a given rule is so unique that creating an entirely new rule
    /// is a waste of time, however to keep structure in the logic; it is nice to have a
    /// dynamic rule available, that can be constructed in the source code of a conversion
    /// specificiation for a matching i.c.p product.
    /// </summary>
    public sealed class DynamicRule : ConversionRuleBase
    {
        /// <summary>
        /// The delegate receives the shared context, so it can set ConversionApplied or
        /// ConversionInfo.
        /// </summary>
        private readonly ApplyConversionRule _mixtureRule;

        public DynamicRule(RuleContext context, ProductFamily familyProduct, ZENBEZAProduct derivedProduct, ApplyConversionRule applyFunction)
            : base(context, familyProduct, derivedProduct)
        {
            _mixtureRule = applyFunction;
        }

        /// <param name="description">Describes the step (for reading only; not kept).</param>
        public DynamicRule(RuleContext context, ProductFamily familyProduct, ZENBEZAProduct derivedProduct, string description, ApplyConversionRule applyFunction)
            : this(context, familyProduct, derivedProduct, applyFunction)
        {
        }

        public override bool Apply(ref Mixture mix)
        {
            return _mixtureRule(ref mix, RuleContext);
        }
    }
}

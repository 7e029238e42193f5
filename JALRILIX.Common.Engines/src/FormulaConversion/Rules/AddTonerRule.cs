using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Common.Engines.FormulaConversion.Rules
{
    /// <summary>
    /// AddTonerRule specifies an additive mixture operation (Dominant or Tiny toner to add).
    /// </summary>
    public class AddTonerRule : ConversionRuleBase
    {
        private readonly Toner _toner;
        public const string Key = "AddTonerRule";

        /// <summary>
        /// By specifying a basecoat mixture and a toner to add. When the conversion
        /// rules are applied this method add the specified toner to an existing mixture.
        /// </summary>
        public AddTonerRule(RuleContext context, ProductFamily familyProduct, ZENBEZAProduct derivedProduct, Toner toner) : base(context, familyProduct, derivedProduct)
        {
            _toner = toner;
        }

        /// <summary>
        /// Specifies the operation that applies the rule on the transition of one
        /// mixture type to another, in this specific case the rule adds an amount
        /// of a special toner that is neither binder nor additive. These toners
        /// are usually dominant or tiny toners.
        /// </summary>
        public override bool Apply(ref Mixture mix)
        {
            // How the toner combines with an existing entry of the same name depends on Mixture's
            // + operator. The rule always reports success.
            mix += _toner;
            return true;
        }
    }
}

using System.Collections.Generic;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Common.Engines.FormulaConversion.Rules
{
    /// <summary>
    /// RemoveTonerRule specifies a rule expressing removal of one or more toners
    /// from a mixture.
    /// </summary>
    public class RemoveTonerRule : ConversionRuleBase
    {
        /// <summary>
        /// A list containing the toner to remove on rule application.
        /// </summary>
        private readonly IList<string> _toners;
        
        public const string Key = "RemoveTonerRule";

        /// <summary>
        /// Constructs a rule operation with the specified collection of toner names.
        /// </summary>
        /// <param name="toners">A collection of toners to remove on execution.</param>
        public RemoveTonerRule(RuleContext context, ProductFamily familyProduct, ZENBEZAProduct derivedProduct, params string[] toners) : base(context, familyProduct, derivedProduct)
        {
            _toners = new List<string>(toners);
        }

        /// <summary>
        /// Overriden Apply method that removes the given set of toners from the mixture.
        /// </summary>
        /// <param name="mix">The mix.</param>
        /// <returns>Mixture without the toners given at construction.</returns>
        public override bool Apply(ref Mixture mix)
        {
            System.Collections.Generic.Dictionary<string, double> removed = new Dictionary<string, double>();

            // Shared across iterations; Extract writes the removed amount through ref.
            double toner = default(double);
            foreach (string currentToner in _toners)
            {
                var tonerName = currentToner;
                mix = mix.Extract(tonerName, out toner);
                
                // Amounts at or below 0.00001 count as not present and are not recorded. A name
                // listed twice would make Add throw.
                if (toner > 0.00001)
                    removed.Add(tonerName, toner);
            }

            // Removed amounts are published under Key for later rules, and are cleared once the
            // coat finishes.
            RuleContext.AddContextEntry(Key, removed);

            return true;
        }
    }
}

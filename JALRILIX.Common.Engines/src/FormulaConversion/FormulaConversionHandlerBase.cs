/*
 * Holds the family product, the derived product and the specification text that the engine reads
 * from a handler, and leaves building the conversion and inversion rule lists to subclasses. Both
 * hooks return null unless overridden, so the engine falls back to its own toner check and
 * background handling.
 */
using System;
using System.Collections.Generic;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Common.Engines.FormulaConversion
{
    public abstract class FormulaConversionHandlerBase : IFormulaConversionHandler
    {
        protected FormulaConversionHandlerBase(ProductFamily familyProduct, ZENBEZAProduct derivedProduct,
            string specification = "")
        {
            MultiProfileSpecification = specification;
            FamilyProduct = familyProduct;
            DerivedProduct = derivedProduct;
        }

        /// <summary>
        /// Each read looks up a logger named after the runtime subclass type.
        /// </summary>
        protected log4net.ILog Logger => log4net.LogManager.GetLogger(GetType());

        public ProductFamily FamilyProduct { get; }

        public ZENBEZAProduct DerivedProduct { get; }

        public LogicalVersion Version { get; protected set; }

        public string MultiProfileSpecification { get; }

        public abstract IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context);

        public abstract IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context);

        public virtual Func<string, string> GetPrimerConversionRule()
        {
            return null;
        }

        public virtual Func<IRecipe, bool> GetIsCompatibleRule()
        {
            return null;
        }
    }
}

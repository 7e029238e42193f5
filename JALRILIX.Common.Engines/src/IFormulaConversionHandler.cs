using System.Collections.Generic;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using JALRILIX.Common.Entities;

namespace JALRILIX.Common.Engines
{
    /// <summary>
    /// An interface that handles the mechanism when a formula of a source product family needs to be converted to another product family.
    /// </summary>
    public interface IFormulaConversionHandler
    {
        /// <summary>
        /// Creates the rules specific to the current foundation and derived products.
        /// </summary>
        /// <param name="context">The content of the recipe</param>
        IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context);

        /// <summary>
        /// Creates the rules to revert the rules created by the <see cref="CreateConversionRules"/>
        /// </summary>
        /// <param name="context">The content of the recipe</param>
        IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context);

        /// <summary>
        /// Determines the family type implied by the handler.
        /// </summary>
        ProductFamily FamilyProduct { get; }

        /// <summary>
        /// Determines the derived product type implied by the handler.
        /// </summary>
        ZENBEZAProduct DerivedProduct { get; }

        /// <summary>
        /// Determines the version implied by the handler.
        /// </summary>
        LogicalVersion Version { get; }

        /// <summary>
        /// Used to create multi profile when converting.
        /// </summary>
        string MultiProfileSpecification { get; }

        /// <summary>
        /// Gets the rule to convert a primer from a family source to the target one.
        /// </summary>
        /// <returns>The rule.</returns>
        System.Func<string, string> GetPrimerConversionRule();

        /// <summary>
        /// Gets the is compatible rule that decides if after the formula conversion the product has the right to migrate with the new formula.
        /// </summary>
        /// <returns>The compatibility rule.</returns>
        System.Func<IRecipe, bool> GetIsCompatibleRule();
    }
}

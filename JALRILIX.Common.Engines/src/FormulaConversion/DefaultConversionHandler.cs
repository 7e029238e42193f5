using System.Collections.Generic;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using JALRILIX.Common.Entities;

namespace JALRILIX.Common.Engines.FormulaConversion
{
    /// <summary>
    ///   Represents default implementation (behavior) of the conversion.
    /// </summary>
    public class DefaultConversionHandler : FormulaConversionHandlerBase
    {
        #region Constructors

        /// <summary>
        ///   Initializes a new instance of the <see cref="DefaultConversionHandler" /> class.
        /// </summary>
        /// <param name="derived">The ZENBEZA product for which this instance represents implementation of rules.</param>
        /// <param name="version">The profile version for which this rule is applicable.</param>
        public DefaultConversionHandler(ZENBEZAProduct derived, LogicalVersion version)
            : base((ProductFamily)derived.Family, derived, "")
        {
            // The version is the only state added to the base class. The base gets an empty string
            // as its third argument.
            Version = version;
        }

        #endregion Constructors

        #region Public Methods

        /// <summary>
        ///   Creates the rules used for conversion from one extended phase value to another.
        /// </summary>
        /// <param name="context">The context/parameters used for conversion process.</param>
        /// <returns>An enumerable containing <see cref="ConversionRuleBase" /> instances used as conversion rules.</returns>
        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
        {
            // Conversion runs before normalization, so normalization works on the converted
            // values. The enumeration is lazy, so each pass over it builds new rule instances.
            yield return new ConversionRule(context, FamilyProduct, DerivedProduct);
            yield return new NormalizationRule(context, FamilyProduct, DerivedProduct, 1);
        }

        /// <summary>
        ///   Creates the rules used for inversion from one extended phase value to another.
        /// </summary>
        /// <param name="context">The context/parameters used for inversion process.</param>
        /// <returns>An enumerable containing <see cref="ConversionRuleBase" /> instances used as inversion rules.</returns>
        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            yield return new InversionRule(context, FamilyProduct, DerivedProduct);
            // Inversion mirrors conversion: the inverted values are normalized last, with the same
            // argument of 1, so both directions end on the same normalization step.
            yield return new NormalizationRule(context, FamilyProduct, DerivedProduct, 1);
        }

        #endregion Public Methods
    }
}

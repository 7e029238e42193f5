namespace JALRILIX.Products.Customizations.FormulaConversion
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using JALRILIX.Common;
    using JALRILIX.Common.Entities;
    using JALRILIX.Common.Engines;
    using JALRILIX.Common.Engines.FormulaConversion;
    using JALRILIX.Common.Engines.FormulaConversion.Rules;

    /// <summary>
    /// This handler takes care of consumer size and variant size ZALNENO 603 TPC. In this formula conversion
    /// all the objects and therefore both sizes (consumer and variant) are handled in the same way.
    /// </summary>
    /// <remarks>
    /// Implementation versions:
    ///		1.0.0.0: Initial implementation (only transitional Machinability Factors are available, no derived rules)
    /// </remarks>
    [ComVisible(false)]
    public class Zalneno603TPC : FormulaConversionHandlerBase
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="Zalneno603TPC"/> class.
        /// This version above implies that the instances in the data layer have already been updated in the data layer,
        /// but not reflected in the mid tier yet. The constructor however sets the state any way, which must be taken
        /// care off by the implementation of the handler. Take a look at the helper class ZalnenoFamilyCheckRule, which
        /// could be used as an example.
        /// </summary>
        /// <param name="familyProduct">The family product. This parameter specifies the product family from the data
        /// layer to the handles the the conversion or inversion rules.</param>
        /// <param name="derivedProduct">The derived product. This parameter specifies the derived instance in the
        /// data layer passed to the conversion or inversion rules. This could either me a consumer size or a variant size.
        /// This is useful since conversion and inversion rules and many other methods processing derived instances require
        /// the tailored derived instance, which might be a collection of ingredients and composition or nutrition categories etc.
        /// This however changes for different derived instances, which forces to specifically defined implementations of 
        /// FormulaConversionHandlerBase for all the combinations even if the implementation is similar.
        /// This parameter however allows to develop FormulaConversionHandlerBase implementations that have components for all
        /// different tailored derived instances. Whether the handler supports a variant size or consumer size instance is defined
        /// with the ClaimsString property.</param>
        /// The remarks version 1.0.0.0: This version above implies that the instances in the data layer have already been updated in the data layer,
        /// but are not reflected in the mid tier yet. The constructor however sets the state any way, which must be taken
        /// care off by the implementation of the handler. Take a look at the helper class ZalnenoFamilyCheckRule, which
        /// could be used as an example.
        public Zalneno603TPC(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "")
        {
            // The version identifies the rule set this handler applies. Update it whenever the
            // yielded rules or their order change. The date and text are part of the stored
            // version record.
            Version = new LogicalVersion("1.0.0.0", new DateTime(2016, 11, 14), "Pat Example: Initial version rule");
        }
        #endregion

        #region Public Overriden methods

        /// <summary>
        /// Creates an enumerable collection of conversion rules, which must be applied to the conversion or inversion method
        /// that is defined on FormulaConversionHandlerBase. This method can not be marked abstract, since implementations
        /// of FormulaConversionHandlerBase do not necessarily have conversion rules. The contract уату in this case be supported
        /// by an empty collection of rules. In a more typical case, the collection is a collection of instances of any class,
        /// derived from ConversionRuleBase.
        /// </summary>
        /// <remarks>
        /// The ConversionRuleBase class however is an abstract type too and virtually most of the implementations
        /// will be derived from ConversionRuleBase, but since ConversionRuleBase class is not a reference type and the method
        /// is not abstract, support for other types of conversion rules can be made available in the future without changing
        /// the signature.
        /// </remarks>
        /// <param name="context">The context. This specifies the process handle that is active when calling this pass through
        /// method. The actual derived instance that must be handled by this FormulaConversionHandlerBase object is the 
        /// same always. This parameter specifies the context and is only used in the return type method, since the rules
        /// will take this context into account in the implementation of the rule method Evaluate().</param>
        /// <returns>An enumerable collection of conversion rule object typically of type ConversionRuleBase.</returns>
        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
        {
            // As an iterator, this method creates its rules only when the result is enumerated,
            // and it creates new instances on each enumeration. Each rule captures the given
            // context together with the family and derived product. The family check is yielded
            // first, ahead of conversion.
            yield return new ZalnenoFamilyCheckRule(context, FamilyProduct, DerivedProduct);
            // No ingredient conversion factors are supplied. The factors are passed as an empty
            // array rather than null, so the rule always receives a collection, even when it holds
            // no factors.
            yield return new ConversionRule(context, FamilyProduct, DerivedProduct, new IIngredientConversionFactor[0]);
            // Normalization is yielded after conversion, so it applies to the converted formula.
            // The 1d argument is the normalization value; inversion uses the same value, and both
            // must change together.
            yield return new NormalizationRule(context, FamilyProduct, DerivedProduct, 1d);
        }

        /// <summary>
        /// Overrides the inversion rules that must be applied to the inversion method that is defined on FormulaConversionHandlerBase.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <returns>An enumerable collection of conversion rule object typically of type ConversionRuleBase.</returns>
        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            // Inversion runs the conversion steps backwards: invert, normalize, then check the
            // family. The factor array is empty to match conversion, so neither direction applies
            // ingredient factors.
            yield return new InversionRule(context, FamilyProduct, DerivedProduct, new IIngredientConversionFactor[0]);
            // Normalization follows inversion and uses the same 1d value as conversion, so the
            // inverted formula is normalized the same way a converted one is.
            yield return new NormalizationRule(context, FamilyProduct, DerivedProduct, 1d);
            // The family check runs last, on the already inverted and normalized formula. That is
            // the opposite of conversion, where it runs first, on the input.
            yield return new ZalnenoFamilyCheckRule(context, FamilyProduct, DerivedProduct);
        }

        #endregion
    }
}

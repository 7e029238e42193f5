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
    /// This handler takes care of consumer size and variant size ZALNENO 603/850 AO/TT and 603/850 TPC.
    /// In this formula conversion all the objects and therefore both sizes (consumer and variant) are handled in the same way.
    /// </summary>
    /// <remarks>
    /// Implementation versions:
    ///		1.0.0.0: Initial implementation (only transitional Machinability Factors are available, no derived rules)
    /// </remarks>
    [ComVisible(false)]
    public class Zalneno603850 : FormulaConversionHandlerBase
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="Zalneno603850"/> class.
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
        /// <remarks>
        /// This version above implies that the instances in the data layer have already been updated in the data layer,
        /// but are not reflected in the mid tier yet. The constructor however sets the state any way, which must be taken
        /// care off by the implementation of the handler. Take a look at the helper class ZalnenoFamilyCheckRule, which
        /// could be used as an example.
        /// </remarks>
        public Zalneno603850(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "")
        {
            // The version records which rule set produced a conversion, so change it whenever the
            // yielded rules or their order change. The date and text given here are part of that
            // record.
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
            // This is an iterator, so no rule object exists until the caller enumerates the
            // result. Each enumeration builds fresh rules bound to the context passed in. The
            // family check comes first so that conversion and normalization run only after it has
            // been evaluated against the family and derived product.
            yield return new ZalnenoFamilyCheckRule(context, FamilyProduct, DerivedProduct);
            // An empty factor array passes no ingredient conversion factors. Pass an array, not
            // null, so the rule always gets a collection it can iterate, even when it is empty.
            yield return new ConversionRule(context, FamilyProduct, DerivedProduct, new IIngredientConversionFactor[0]);
            // Normalization runs last so it works on the converted formula. The value 1d is handed
            // to the rule as its normalization value; changing it changes every converted formula
            // this handler produces.
            yield return new NormalizationRule(context, FamilyProduct, DerivedProduct, 1d);
        }

        /// <summary>
        /// Overrides the inversion rules that must be applied to the inversion method that is defined on FormulaConversionHandlerBase.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <returns>An enumerable collection of conversion rule object typically of type ConversionRuleBase.</returns>
        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            // Inversion yields the same rules in the reverse order of conversion: invert first,
            // then normalize, then check the family. Like conversion, it passes an empty, non-null
            // factor array, so no ingredient factors are applied.
            yield return new InversionRule(context, FamilyProduct, DerivedProduct, new IIngredientConversionFactor[0]);
            // Normalization comes after inversion so it acts on the inverted formula. It uses the
            // same 1d value as conversion, which keeps the two directions consistent.
            yield return new NormalizationRule(context, FamilyProduct, DerivedProduct, 1d);
            // The family check is placed last here, so it is evaluated against the inverted and
            // normalized result rather than the input. Moving it earlier would change which state
            // it sees.
            yield return new ZalnenoFamilyCheckRule(context, FamilyProduct, DerivedProduct);
        }

        #endregion
    }
}

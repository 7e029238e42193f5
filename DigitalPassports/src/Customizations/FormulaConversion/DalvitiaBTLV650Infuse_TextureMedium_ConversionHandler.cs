/*
 * Defines the rule sequences that move a recipe to and from the Texture Medium variant, and the
 * test for which recipes qualify. The forward sequence strips four named toners, converts,
 * normalizes to 0.4 and adds B60M at 0.6. The backward sequence removes B60M, inverts, adds binder
 * and normalizes to 1. Both methods are iterators, so their rules are created in the listed order,
 * all with the same context, only as the caller enumerates them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    [ComVisible(false)]
    public class DalvitiaBTLV650Infuse_TextureMedium_ConversionHandler : FormulaConversionHandlerBase
    {
        public DalvitiaBTLV650Infuse_TextureMedium_ConversionHandler(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "Texture Medium")
        {
            Version = new LogicalVersion("1.0.0.0", new DateTime(2015, 5, 13), "Sam Example: Initial version rule");
        }

        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
        {
            // Layer metallic
            yield return new RemoveTonerRule(context, FamilyProduct, DerivedProduct, "B606", "B607", "B608", "EXR");
            yield return new ConversionRule(context, FamilyProduct, DerivedProduct);
            // The 0.4 here plus the 0.6 of B60M below totals 1.0, the same total that the
            // inversion normalizes back to.
            yield return new NormalizationRule(context, FamilyProduct, DerivedProduct, 0.4);

            // Toner B60M
            yield return new AddTonerRule(context, FamilyProduct, DerivedProduct, new Toner(DerivedProduct, "B60M", 0.6));
        }

        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            // remove halftone toners
            yield return new RemoveTonerRule(context, FamilyProduct, DerivedProduct, "B60M");
            // B60M is removed first, so inversion works on the mixture without the toner that this
            // handler added.
            yield return new InversionRule(context, FamilyProduct, DerivedProduct);
            yield return new DalvitiaBTLV650AddBinderRule(context, FamilyProduct, DerivedProduct);
            yield return new NormalizationRule(context, FamilyProduct, DerivedProduct, 1d);
        }

        public override Func<IRecipe, bool> GetIsCompatibleRule()
        {
            return IsCompatible;
        }

        private bool IsCompatible(IRecipe recipe)
        {
            // Returns true only if the basecoat holds B60M and no B60S, ignoring case. For
            // example, {B60M, B616} passes, {B60S, B60M} fails in either order, and an empty
            // basecoat fails. The secondcoat is not checked.
            bool containsM = false;
            // find out, if base contains M-toner
            foreach (var toner in recipe.Basecoat.Toners)
            {
                if (toner.Name.Equals("B60M", StringComparison.InvariantCultureIgnoreCase))
                    containsM = true;
                if (toner.Name.Equals("B60S", StringComparison.InvariantCultureIgnoreCase))
                    return false; // break as fast as possible, since S toner is included in M mixture
            }
            return containsM;
        }
    }
}

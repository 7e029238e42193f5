/*
 * Supplies the formula-conversion engine with this product's rule sequences, a primer filter and a
 * recipe compatibility check, all working on the FamilyProduct and DerivedProduct given to the
 * base constructor. Conversion yields a ConversionRule and inversion an InversionRule, each
 * followed by a NormalizationRule built on the same context and products.
 */
using System;
using System.Collections.Generic;
using JALRILIX.Common;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using SELROTEC.DDC.Fractal.Extensions;
using SELROTEC.DDC.Fractal;
using System.Linq;
using System.Runtime.InteropServices;
using JALRILIX.Common.Engines.FormulaConversion;

namespace JALRILIX.Products
{
    [ComVisible(false)]
    public class AutowaveMM20NA_ConversionHandler : FormulaConversionHandlerBase
    {
        public AutowaveMM20NA_ConversionHandler(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "")
        {
            Version = new LogicalVersion("1.0.0.0", new DateTime(2015, 5, 13), "John Doe: Initial version rule");
        }
        
        /// <summary>
        /// Rules are yielded lazily and in order, so normalization always comes after the
        /// conversion step.
        /// </summary>
        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
        {
            yield return new ConversionRule(context, FamilyProduct, DerivedProduct);

            yield return new NormalizationRule(context, FamilyProduct, DerivedProduct);
        }
        
        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            yield return new InversionRule(context, FamilyProduct, DerivedProduct);

            yield return new NormalizationRule(context, FamilyProduct, DerivedProduct);
        }
        
        public override Func<string, string> GetPrimerConversionRule()
        {
            // Keeps null, empty and codes starting with CBP or CPCV in any letter case unchanged
            // and maps every other code to null; for example "cpcv12" comes back as "cpcv12",
            // while "XYZ" gives null.
            return delegate(string s) {
                if( string.IsNullOrEmpty( s )
                 || s.StartsWith("CBP", StringComparison.OrdinalIgnoreCase)
                 || s.StartsWith("CPCV", StringComparison.OrdinalIgnoreCase))
                {
                    return s;
                }

                return null;
            };
        }
        
        public override Func<IRecipe, bool> GetIsCompatibleRule()
        {
            return IsCompatible;
        }

        /// <summary>
        /// Each coat present is converted with ToFractal against DerivedProduct; a missing coat is
        /// passed on as null and counts as compatible, so a recipe with neither coat is compatible.
        /// </summary>
        private bool IsCompatible( IRecipe recipe )
        {
            var basecoatMixture = recipe.Basecoat != null ? recipe.Basecoat.ToFractal( DerivedProduct ) : null;
            var secondcoatMixture = recipe.Secondcoat != null ? recipe.Secondcoat.ToFractal( DerivedProduct ) : null;

            return IsCompatibleMixture( basecoatMixture )
                && IsCompatibleMixture( secondcoatMixture );
        }

        /// <summary>
        /// Returns false when the mixture holds ingredient 1001 or 1002.
        /// </summary>
        private bool IsCompatibleMixture( Mixture mixture )
        {
            if( mixture == null ) { return true; }

            // does shade have 1001 or 1002?
            if( mixture.Ingredients.Any( "1001", "1002" ) )
            {
                return false;
            }

            return true;
        }
    }
}

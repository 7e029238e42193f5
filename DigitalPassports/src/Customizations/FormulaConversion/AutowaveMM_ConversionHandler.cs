/*
 * Defines the rules that move a formula between a product family and a derived product. Conversion
 * yields the conversion rule and then normalization, and inversion yields the inversion rule and
 * then normalization. Primer names are kept when empty or prefixed CBP or CPCV, ignoring case, and
 * otherwise become null. A recipe is accepted only when neither coat, mapped to the derived
 * product, matches toner 1001 or 1002.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using JALRILIX.Common;
using SELROTEC.DDC.Fractal;
using SELROTEC.DDC.Fractal.Extensions;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
	/// <summary>
	/// Converts formula from product family to a derived product.  
	/// The primer assignment remains unchanged if it is empty or starts with CBP or CPCV, else it is set to null. 
	/// The mixtures are converted and then normalized.
	/// Formulas containing toner 1001 or 1002 are not compatible.
	/// </summary>
	[ComVisible(false)]
	public class AutowaveMM_ConversionHandler : FormulaConversionHandlerBase
    {
		public AutowaveMM_ConversionHandler(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
			: base(familyProduct, derivedProduct, "")
		{
			Version = new LogicalVersion("1.0.0.0",
										 new DateTime(2015, 05, 13),
										 "Alex Sample: Initial version rule");
		}
		#region FormulaConversionHandlerBase Members
		/// <summary>
		/// The rules are yielded lazily, with conversion ahead of normalization so the mixture is
		/// rescaled after its ingredients change.
		/// </summary>
		public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
		{
			yield return new ConversionRule(context, this.FamilyProduct, this.DerivedProduct);
			yield return new NormalizationRule(context, this.FamilyProduct, this.DerivedProduct);
		}

		public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
		{
			yield return new InversionRule(context, this.FamilyProduct, this.DerivedProduct);
			yield return new NormalizationRule(context, this.FamilyProduct, this.DerivedProduct);
		}

		public override Func<string, string> GetPrimerConversionRule()
		{
			return s =>
					   {
						   // For example, "cbp12" and "" are returned unchanged, while "XYZ"
						   // becomes null.
						   if (String.IsNullOrEmpty(s) || s.StartsWith("CBP", StringComparison.OrdinalIgnoreCase) || s.StartsWith("CPCV", StringComparison.OrdinalIgnoreCase)) return s;

						   return null;
					   };
		}

		public override Func<IRecipe, bool> GetIsCompatibleRule()
		{
			return IsCompatible;
		}
		#endregion

		private  bool IsCompatible(IRecipe recipe)
		{
			// The null-conditional leaves a coat that the recipe lacks as a null mixture instead
			// of calling ToFractal on it.
			var basecoat = recipe.Basecoat?.ToFractal(DerivedProduct);
			var secondcoat = recipe.Secondcoat?.ToFractal(DerivedProduct);

			return IsCompatibleMixture(basecoat) && IsCompatibleMixture(secondcoat);
		}

		private bool IsCompatibleMixture(Mixture mixture)
		{
			// A missing coat counts as compatible, so a recipe with only one coat is judged by
			// that coat alone.
			if (mixture == null) return true;
			if (mixture.Ingredients.Any("1001", "1002")) return false;
			return true;
		}
	}
}

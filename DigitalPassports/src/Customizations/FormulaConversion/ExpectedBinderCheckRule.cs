/*
 * Checks a mixture without changing it. No more than one toner-type ingredient may be present,
 * with GJ50-0002 not counted. The configured binder must also have the configured concentration,
 * within 0.00001. Apply returns true when both checks pass and throws
 * ConversionNotPossibleException otherwise.
 */
using System;
using System.Linq;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
 
namespace JALRILIX.Products.Customizations.FormulaConversion
{
	/// <summary>
	/// This file defines the rules to just check for expected binders in formula
	/// </summary>
	[System.Runtime.InteropServices.ComVisibleAttribute(false)]
	public class ExpectedBinderCheckRule : ConversionRuleBase
	{
		private readonly string _expectedBinder;
		private readonly double _expectedConcentration;
		
		/// <summary>
		/// Stores the binder name and target concentration that Apply compares against; the context
		/// and both products go to the base.
		/// </summary>
		public ExpectedBinderCheckRule(RuleContext ruleContext, ProductFamily familyProduct, ZENBEZAProduct derivedProduct, string expectedBinder, double expectedConcentration)
			: base(ruleContext, familyProduct, derivedProduct)
		{
			this._expectedBinder = expectedBinder;
			this._expectedConcentration = expectedConcentration;
		}

		public override bool Apply(ref SELROTEC.DDC.Fractal.Mixture mixture)
		{
			//Do not count GJ50-0002 because this is a special toner to support flat wp
			var Binders = mixture.Where(c => (c.Info.Type == IngredientType.Toner && c.Name != "GJ50-0002")).Select(c => c.Name).ToArray();
			var BindersString = String.Join(",", Binders);
			// Two or more counted entries fail here, before the concentration check runs; the
			// message lists every counted name.
			if (Binders.Count() > 1) throw new ConversionNotPossibleException("In conversion from or to product " + DerivedProduct.Name + " there can not be more then one binder, binders found: " + BindersString + ".");

			double conc = 0;

			// A missing binder counts as 0, so an expected concentration of 0 passes when the
			// binder is absent.
			if (mixture.Ingredients.Contains(_expectedBinder))
			{
				conc = mixture[_expectedBinder];
			}

			// Example: expected 0.65 and found 0.650004 passes, while found 0.6501 throws.
			if (Math.Abs(conc - _expectedConcentration) > 0.00001)
			{
				throw new ConversionNotPossibleException(string.Format("In conversion from or to product {0} binder {1} is expected with concentration {2} but was {3}.", DerivedProduct.Name, _expectedBinder, _expectedConcentration, conc));
			}
			return true;
		}
	}
}

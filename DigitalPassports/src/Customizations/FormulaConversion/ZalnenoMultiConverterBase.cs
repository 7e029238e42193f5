using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using JALRILIX.Common;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using SELROTEC.DDC.Fractal;
using SELROTEC.DDC.Fractal.Extensions;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
	/// <summary>
    /// A base class that converts from one toner system to another.
    /// </summary>
    [ComVisible(false)]
    public abstract class ZalnenoMultiConverterBase : FormulaConversionHandlerBase
    {

		#region Constants

		/// <summary>
		/// This is the tolerance for every concentration test in this class. Amounts at or below it
		/// count as absent, and two amounts closer than it count as equal.
		/// </summary>
		private const double delta = 0.00001;
		#endregion Constants

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ZalnenoMultiConverterBase"/> class.
        /// </summary>
        /// <param name="familyProduct">The family product.</param>
        /// <param name="derivedProduct">The derived product.</param>
        /// <param name="specification">The specification.</param>
        protected ZalnenoMultiConverterBase(ProductFamily familyProduct, ZENBEZAProduct derivedProduct, string specification)
            : base(familyProduct, derivedProduct, specification)
        {
            this.Version = new LogicalVersion("1.0.0.0", new DateTime(2016, 11, 14), "Pat Doe: Initial version rule");
        }

		#endregion Constructors

		#region Conversion method

		/// <summary>
		/// Each derived converter supplies one family toner per rule, with the fixed concentration
		/// that inversion puts back. It also supplies up to two derived toners per rule, with the
		/// fixed concentrations that conversion adds.
		/// </summary>
		protected abstract string ConverterFamilyNameRule1
		{
			get;
		}

		protected abstract double ConverterFamilyConcRule1
		{
			get;
		}

		protected abstract string ConverterDerivedNameRule1Toner1
		{
			get;
		}

		protected abstract double ConverterDerivedConcRule1Toner1
		{
			get;
		}

		protected abstract string ConverterDerivedNameRule1Toner2
		{
			get;
		}

		protected abstract double ConverterDerivedConcRule1Toner2
		{
			get;
		}

		protected abstract string ConverterFamilyNameRule2
		{
			get;
		}

		protected abstract double ConverterFamilyConcRule2
		{
			get;
		}

		protected abstract string ConverterDerivedNameRule2Toner1
		{
			get;
		}

		protected abstract double ConverterDerivedConcRule2Toner1
		{
			get;
		}

		protected abstract string ConverterDerivedNameRule2Toner2
		{
			get;
		}

		protected abstract double ConverterDerivedConcRule2Toner2
		{
			get;
		}

		/// <summary>
		/// Creates the conversion rules.
		/// </summary>
		/// <param name="context">The context.</param>
		/// <returns>A list of available rules.</returns>
		public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
		{
			// Step 1: check if the incoming recipe is a formula of the family product.
			yield return new ZalnenoFamilyCheckRule(context, this.FamilyProduct, this.DerivedProduct);

			// Step 2: apply the mixture conversion rule
			yield return new DynamicRule(context, this.FamilyProduct, this.DerivedProduct, this.Convert);
		}

		/// <summary>
		/// This always returns true when it finishes. A formula that holds neither rule's family
		/// toner stops the rule chain with an exception rather than returning false.
		/// </summary>
		private bool Convert(ref Mixture mixture, RuleContext context)
		{
			double actualConcRule1 = 0.0;
			if (mixture.Ingredients.Contains(this.ConverterFamilyNameRule1))
			{
				actualConcRule1 = mixture[this.ConverterFamilyNameRule1];
			}

			double actualConcRule2 = 0.0;
			if (mixture.Ingredients.Contains(this.ConverterFamilyNameRule2))
			{
				actualConcRule2 = mixture[this.ConverterFamilyNameRule2];
			}

			// Rule 1 takes precedence. If the family toner for rule 1 is above delta, rule 2 is
			// never tried, even when its toner is also present.
			if (actualConcRule1 > ZalnenoMultiConverterBase.delta)
			{
				this.ConvertWithRule1(ref mixture, context);
			}
			else if (actualConcRule2 > ZalnenoMultiConverterBase.delta)
			{
				this.ConvertWithRule2(ref mixture, context);
			}
			else
			{
				// The message names both possible key toners, so the user can see which toner the
				// formula is missing.
				throw new ConversionNotPossibleException("Toner " + this.ConverterFamilyNameRule1 + " or " + this.ConverterFamilyNameRule2 +
					" is required but not found for conversion in profile conversion from " + this.FamilyProduct.Name + " to " + this.DerivedProduct.Name +
					" (" + this.MultiProfileSpecification + "). ");
			}

			return true;
		}

		private void ConvertWithRule1(ref Mixture mixture, RuleContext context)
		{
			// Remove all color components that are not required in the mixture.
			// This is not really required, because a ChemistryTransformation
			// simply ignores substances that are not used in the mapping. But it is
			// nice to do it anyway to ensure that the normalization in the next
			// step is working correctly.
			if (mixture.Ingredients.Contains(this.ConverterFamilyNameRule1))
			{
				// The mixture is replaced by the result of Extract with the rule 1 family toner
				// name. The Normalize call below therefore scales only what this call leaves in
				// the mixture.
				mixture = mixture.Extract(this.ConverterFamilyNameRule1);
			}

			// Transform the mixture with the transformation.
			ConversionRuleBase conversionRule = new ConversionRule(context, this.FamilyProduct, this.DerivedProduct, new IIngredientConversionFactor[0]);
			// The rule is built with an empty factor array, so no per-ingredient conversion
			// factors are applied. Only the product-to-product transformation is used.
			conversionRule.Apply(ref mixture);

			// add toners to mixture
			mixture = Mixture.Normalize(mixture, 1.0 - (this.ConverterDerivedConcRule1Toner1 + this.ConverterDerivedConcRule1Toner2));
			// The converted part was just scaled to 1 minus both fixed amounts. For example, with
			// toners of 0.02 and 0.03 the rest is scaled to 0.95, and adding both toners brings
			// the total back to 1.0. A toner at or below delta is not added, so its share stays
			// part of the rest.
			if (this.ConverterDerivedConcRule1Toner1 > ZalnenoMultiConverterBase.delta)
			{
				mixture = mixture + new Toner(this.DerivedProduct, this.ConverterDerivedNameRule1Toner1, this.ConverterDerivedConcRule1Toner1);
			}

			if (this.ConverterDerivedConcRule1Toner2 > ZalnenoMultiConverterBase.delta)
			{
				mixture = mixture + new Toner(this.DerivedProduct, this.ConverterDerivedNameRule1Toner2, this.ConverterDerivedConcRule1Toner2);
			}
		}

		private void ConvertWithRule2(ref Mixture mixture, RuleContext context)
		{
			// Remove all color components that are not required in the mixture.
			// This is not really required, because a ChemistryTransformation
			// simply ignores substances that are not used in the mapping. But it is
			// nice to do it anyway to ensure that the normalization in the next
			// step is working correctly.
			if (mixture.Ingredients.Contains(this.ConverterFamilyNameRule2))
			{
				mixture = mixture.Extract(this.ConverterFamilyNameRule2);
			}

			// Transform the mixture with the transformation.
			ConversionRuleBase conversionRule = new ConversionRule(context, this.FamilyProduct, this.DerivedProduct, new IIngredientConversionFactor[0]);
			conversionRule.Apply(ref mixture);

			// add toners to mixture
			mixture = Mixture.Normalize(mixture, 1.0 - (this.ConverterDerivedConcRule2Toner1 + this.ConverterDerivedConcRule2Toner2));
			// This works the same as rule 1. The rest was scaled to leave room for both rule 2
			// toners, and a zero-amount toner is skipped.
			if (this.ConverterDerivedConcRule2Toner1 > ZalnenoMultiConverterBase.delta)
			{
				mixture = mixture + new Toner(this.DerivedProduct, this.ConverterDerivedNameRule2Toner1, this.ConverterDerivedConcRule2Toner1);
			}

			if (this.ConverterDerivedConcRule2Toner2 > ZalnenoMultiConverterBase.delta)
			{
				mixture = mixture + new Toner(this.DerivedProduct, this.ConverterDerivedNameRule2Toner2, this.ConverterDerivedConcRule2Toner2);
			}
		}
        #endregion Conversion method

        #region inversion method
        /// <summary>
        /// Creates the conversion rules.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <returns>A list of available rules.</returns>
        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
			// a combination of existing rules

			// Step 1: apply the mixture conversion rule
			yield return new DynamicRule(context, this.FamilyProduct, this.DerivedProduct, this.ValidateAndInvertToFamily);

			// Step 2: check if the resulting recipe is a formula of the family product.
			yield return new ZalnenoFamilyCheckRule(context, this.FamilyProduct, this.DerivedProduct);
        }

		/// <summary>
		/// Validates if the incoming mixture is the one that needs to be inverted and inverts 
		/// it. If not, issues a ConversionNotPossibleException is thrown. 
		/// </summary>
		/// <param name="mixture">The incoming mixture.</param>
		/// <returns>True, if mixture has been inverted. Otherwise a 
		/// ConversionNotPossibleException is thrown.</returns>
		private bool ValidateAndInvertToFamily(ref Mixture mixture, RuleContext context)
		{
			double actualConcRule1Toner1 = 0.0;
			if (mixture.Ingredients.Contains(this.ConverterDerivedNameRule1Toner1))
			{
				actualConcRule1Toner1 = mixture[this.ConverterDerivedNameRule1Toner1];
			}

			double actualConcRule1Toner2 = 0.0;
			if (mixture.Ingredients.Contains(this.ConverterDerivedNameRule1Toner2))
			{
				actualConcRule1Toner2 = mixture[this.ConverterDerivedNameRule1Toner2];
			}

			double actualConcRule2Toner1 = 0.0;
			if (mixture.Ingredients.Contains(this.ConverterDerivedNameRule2Toner1))
			{
				actualConcRule2Toner1 = mixture[this.ConverterDerivedNameRule2Toner1];
			}

			double actualConcRule2Toner2 = 0.0;
			if (mixture.Ingredients.Contains(this.ConverterDerivedNameRule2Toner2))
			{
				actualConcRule2Toner2 = mixture[this.ConverterDerivedNameRule2Toner2];
			}

			if (// if derived toner present it needs to have right concentration
				(actualConcRule1Toner1 > ZalnenoMultiConverterBase.delta && Math.Abs(actualConcRule1Toner1 - this.ConverterDerivedConcRule1Toner1) > ZalnenoMultiConverterBase.delta))
			{
				throw new ConversionNotPossibleException(
					string.Format("Toner {0} should be present in formula with {1} but was {2} in formula for back conversion from {3} to {4} ({5}).", 
						ConverterDerivedNameRule1Toner1, ConverterDerivedConcRule1Toner1, actualConcRule1Toner1, this.DerivedProduct.Name, this.FamilyProduct.Name, this.MultiProfileSpecification));
			}

			if ( // if derived toner present it needs to have right concentration
				(actualConcRule1Toner2 > ZalnenoMultiConverterBase.delta && Math.Abs(actualConcRule1Toner2 - this.ConverterDerivedConcRule1Toner2) > ZalnenoMultiConverterBase.delta))
			{
				throw new ConversionNotPossibleException(
					string.Format("Toner {0} should be present in formula with {1} but was {2} in formula for back conversion from {3} to {4} ({5}).",
						ConverterDerivedNameRule1Toner2, ConverterDerivedConcRule1Toner2, actualConcRule1Toner2, this.DerivedProduct.Name, this.FamilyProduct.Name, this.MultiProfileSpecification));
			}
			if (// if derived toner present it needs to have right concentration
				(actualConcRule2Toner1 > ZalnenoMultiConverterBase.delta && Math.Abs(actualConcRule2Toner1 - this.ConverterDerivedConcRule2Toner1) > ZalnenoMultiConverterBase.delta))
			{
				throw new ConversionNotPossibleException(
					string.Format ("Toner {0} should be present in formula with {1} but was {2} in formula for back conversion from {3} to {4} ({5}).",
						ConverterDerivedNameRule2Toner1, ConverterDerivedConcRule2Toner1, actualConcRule2Toner1, this.DerivedProduct.Name, this.FamilyProduct.Name, this.MultiProfileSpecification));
			}

			if ( // if derived toner present it needs to have right concentration
				(actualConcRule2Toner2 > ZalnenoMultiConverterBase.delta && Math.Abs(actualConcRule2Toner2 - this.ConverterDerivedConcRule2Toner2) > ZalnenoMultiConverterBase.delta))
			{
				throw new ConversionNotPossibleException(
					string.Format("Toner {0} should be present in formula with {1} but was {2} in formula for back conversion from {3} to {4} ({5}).",
						ConverterDerivedNameRule2Toner2, ConverterDerivedConcRule2Toner2, actualConcRule2Toner2, this.DerivedProduct.Name, this.FamilyProduct.Name, this.MultiProfileSpecification));
			}
			// Rule 1 toners are checked first. A mixture that holds toners of both rules is
			// inverted by rule 1.
			if (actualConcRule1Toner1 > ZalnenoMultiConverterBase.delta || actualConcRule1Toner2 > ZalnenoMultiConverterBase.delta)
			{
				this.InvertFromRule1(ref mixture, context);
			}
			else if (actualConcRule2Toner1 > ZalnenoMultiConverterBase.delta || actualConcRule2Toner2 > ZalnenoMultiConverterBase.delta)
			{
				// This branch is reached only when no rule 1 derived toner is above delta.
				this.InvertFromRule2(ref mixture, context);
			}
			else
			{
				// This should never happen, because the RuleEngine will only invert a formula of this
				// family if this form is encountered as derived product, therefore excluded by the 
				// if (...) clause above. But the code is added for safety - who knows.
				throw new ConversionNotPossibleException("Toner " + this.ConverterDerivedNameRule1Toner1 + " or " + this.ConverterDerivedNameRule2Toner1 +
					" should be present in formula but was not found in formula for back conversion from " + this.DerivedProduct.Name + " to " + 
					this.FamilyProduct.Name + " (" + this.MultiProfileSpecification + ").");
			}

			return true;
		}

		private void InvertFromRule1(ref Mixture mixture, RuleContext context)
		{
			// Remove the derived toners.
			mixture = mixture.Extract(this.ConverterDerivedNameRule1Toner1);
			// Both derived toners are taken out before the inverse transformation. The later
			// scaling then covers only the ingredients that come back to the family product.
			mixture = mixture.Extract(this.ConverterDerivedNameRule1Toner2);

			// Transform the mixture with the transformation.
			ConversionRuleBase conversionRule = new InversionRule(context, this.FamilyProduct, this.DerivedProduct, new IIngredientConversionFactor[0]);
			conversionRule.Apply(ref mixture);

			// add toners to mixture
			mixture = Mixture.Normalize(mixture, 1.0 - this.ConverterFamilyConcRule1);
			// The rest is scaled to 1 minus the fixed family concentration, and the key toner is
			// then added at that concentration. For example, with 0.1 the rest totals 0.9 and the
			// result totals 1.0. This is unlike conversion, because the family toner is always
			// added here, even when its concentration is at or below delta.
			mixture = mixture + new Toner(this.FamilyProduct, this.ConverterFamilyNameRule1, this.ConverterFamilyConcRule1);
			// force to FamilyProduct because Mixture is not present in Database.
		}

		private void InvertFromRule2(ref Mixture mixture, RuleContext context)
		{
			// Remove the derived toners.
			mixture = mixture.Extract(this.ConverterDerivedNameRule2Toner1);
			mixture = mixture.Extract(this.ConverterDerivedNameRule2Toner2);

			// Transform the mixture with the transformation.
			ConversionRuleBase conversionRule = new InversionRule(context, this.FamilyProduct, this.DerivedProduct, new IIngredientConversionFactor[0]);
			conversionRule.Apply(ref mixture);

			// add toners to mixture
			mixture = Mixture.Normalize(mixture, 1.0 - this.ConverterFamilyConcRule2);
			// This works the same as rule 1, using the rule 2 family toner and its fixed
			// concentration.
			mixture = mixture + new Toner(this.FamilyProduct, this.ConverterFamilyNameRule2, this.ConverterFamilyConcRule2);
			// force to FamilyProduct because Mixture is not present in Database.
		}
        #endregion inversion method

        #region Is mixture compatible method

        /// <summary>
        /// Gets the rule that identifies if a toner that is output is compatible with 
        /// the base product.
        /// </summary>
        /// <returns>
        /// A function that takes a SELROTEC.DDC.Fractal.Product and which returns a boolean value.
        /// This function implements a aevice of how to identify if a mixture for
        /// this base product is compatible.
        /// </returns>
        public override Func<IRecipe, bool> GetIsCompatibleRule()
        {
            // create a simple rule that checks if the product basecoat input can
            // be identified as a non fractal substitude mixture.
            return this.IsCompatible;
        }

		/// <summary>
		/// Determines whether the specified recipe is compatible.
		/// </summary>
		/// <param name="recipe">The recipe.</param>
		/// <returns>
		/// <c>true</c> if the specified recipe is compatible; otherwise, <c>false</c>.
		/// </returns>
        private bool IsCompatible(IRecipe recipe)
        {
            // get the mixture instances that foirm the basecoat and secondcoat
            Mixture basecoatMixture = null;
            Mixture secondcoatMixture = null;

            // A coat that is null stays null. IsCompatibleMixture treats null as compatible, so a
            // recipe without that coat is not rejected for it.
            if (recipe.Basecoat != null)
            {
                basecoatMixture = recipe.Basecoat.ToFractal(this.DerivedProduct);
            }

            if (recipe.Secondcoat != null)
            {
                secondcoatMixture = recipe.Secondcoat.ToFractal(this.DerivedProduct);
            }

			// Both coats must pass. A recipe with neither coat is compatible.
			return this.IsCompatibleMixture(basecoatMixture) && this.IsCompatibleMixture(secondcoatMixture);
		}

		/// <summary>
		/// Determines whether the specified mixture is compatible.
		/// </summary>
		/// <param name="mixture">The mixture.</param>
		/// <returns>
		/// <c>true</c> if the specified mixture is compatible; otherwise, <c>false</c>.
		/// </returns>
		private bool IsCompatibleMixture(Mixture mixture)
		{
			// when there is no mixture all is good
			// first case is because the mixture is not a required component of the
			// product.
			if (mixture == null)
			{
				return true;
			}

			// check the mixture
			double actualConcRule1Toner1 = 0.0;
			// An absent toner counts as 0.0. It then matches a rule whose expected concentration
			// for that toner is zero.
			if (mixture.Ingredients.Contains(this.ConverterDerivedNameRule1Toner1))
			{
				actualConcRule1Toner1 = mixture[this.ConverterDerivedNameRule1Toner1];
			}

			double actualConcRule1Toner2 = 0.0;
			if (mixture.Ingredients.Contains(this.ConverterDerivedNameRule1Toner2))
			{
				actualConcRule1Toner2 = mixture[this.ConverterDerivedNameRule1Toner2];
			}

			double actualConcRule2Toner1 = 0.0;
			if (mixture.Ingredients.Contains(this.ConverterDerivedNameRule2Toner1))
			{
				actualConcRule2Toner1 = mixture[this.ConverterDerivedNameRule2Toner1];
			}

			double actualConcRule2Toner2 = 0.0;
			if (mixture.Ingredients.Contains(this.ConverterDerivedNameRule2Toner2))
			{
				actualConcRule2Toner2 = mixture[this.ConverterDerivedNameRule2Toner2];
			}

			// A mixture fits rule 1 only when both rule 1 derived toners are at their fixed
			// amounts, within delta. Other ingredients are not examined.
			if ((Math.Abs(actualConcRule1Toner1 - this.ConverterDerivedConcRule1Toner1) < ZalnenoMultiConverterBase.delta)
				&& (Math.Abs(actualConcRule1Toner2 - this.ConverterDerivedConcRule1Toner2) < ZalnenoMultiConverterBase.delta))
			{
				return true;
			}

			if ((Math.Abs(actualConcRule2Toner1 - this.ConverterDerivedConcRule2Toner1) < ZalnenoMultiConverterBase.delta)
				&& (Math.Abs(actualConcRule2Toner2 - this.ConverterDerivedConcRule2Toner2) < ZalnenoMultiConverterBase.delta))
			{
				return true;
			}
			// This is reached when the mixture does not fit either rule's pair of fixed toner
			// amounts.
			return false;
		}

        #endregion Is mixture compatible method

	}
}

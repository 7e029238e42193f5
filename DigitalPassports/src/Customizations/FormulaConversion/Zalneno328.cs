/*
 * Converts formulas between a family product and a derived product in both directions, picking one
 * of two branches per direction by which marker toner is present. Forward, a mixture with more
 * than 0.001 of GK46-2403 has its toners scaled by 0.41, is topped up with GJ50-0002 to a 0.03
 * total, and gets GK41-1505 at 0.97. Any other mixture has GK46-2103 extracted, is normalized with
 * 0.2, and gets GK41-1205 at 0.80. Back conversion first checks those marker toners and their
 * fixed amounts, then reverses the matching branch, so the markers and amounts in both directions
 * must be kept in step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;


namespace JALRILIX.Products.Customizations.FormulaConversion
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class Zalneno328 : FormulaConversionHandlerBase
	{
		/// <summary>
		/// Scale applied to every converted toner in the GK46-2403 branch and divided out again in
		/// the GK41-1505 back branch, so changing it affects both directions.
		/// </summary>
		const double tinterCoefficient = 0.41;
		/// <summary>
		/// Total that the scaled toners plus GJ50-0002 add up to in the forward GK46-2403 branch;
		/// the back branch uses it to recover the earlier GJ50-0002 amount.
		/// </summary>
		const double normalizeGoal = 0.03;

		#region Public methods

		public Zalneno328(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
			: base(familyProduct, derivedProduct, string.Empty)
		{
			Version = new LogicalVersion("1.0.0.0", new DateTime(2016, 11, 14), "Pat Sample: Initial version rule");
		}

		public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
		{
			yield return new ZalnenoFamilyCheckRule(context, FamilyProduct, DerivedProduct);
			// The family check is yielded before the conversion delegate.
			yield return new DynamicRule(context, FamilyProduct, DerivedProduct, ConvertMixture);
		}

		private bool ConvertMixture(ref Mixture mixture, RuleContext context)
		{
			// A missing GK46-2403 counts as 0, so a mixture without it, or with 0.001 or less,
			// takes the GK46-2103 branch.
			double gk462403Concentration = 0.0;
			if (mixture.Ingredients.Contains("GK46-2403")) gk462403Concentration = mixture["GK46-2403"];

			if (gk462403Concentration > 0.001)
			{
				ConvertWithGK462403Rule(ref mixture, context);
			}
			else
			{
				ConvertWithGK462103Rule(ref mixture, context);
			}

			return true;
		}

		private void ConvertWithGK462103Rule(ref Mixture mixture, RuleContext context)
		{
			if (mixture.Ingredients.Contains("GK46-2103"))
			{
				// Extracted only when present; a mixture without GK46-2103 goes straight to the
				// conversion rule.
				mixture = mixture.Extract("GK46-2103");
			}

			new ConversionRule(context, FamilyProduct, DerivedProduct).Apply(ref mixture);

			mixture = Mixture.Normalize(mixture, 0.2);

			// Back conversion checks for this GK41-1205 amount of 0.80 and uses it to choose
			// ConvertFromGK411205Rule.
			mixture += new Toner(DerivedProduct, "GK41-1205", 0.80);
		}

		private void ConvertWithGK462403Rule(ref Mixture mixture, RuleContext context)
		{
			if (mixture.Ingredients.Contains("GK46-2403"))
			{
				mixture = mixture.Extract("GK46-2403");
			}
			if (mixture.Ingredients.Contains("GJ50-0002"))
			{
				mixture = mixture.Extract("GJ50-0002");
			}

			new ConversionRule(context, FamilyProduct, DerivedProduct).Apply(ref mixture);

			Mixture result = new Mixture(DerivedProduct);
			// Builds a fresh derived-product mixture with each converted toner at 0.41 times its
			// concentration, e.g. 0.05 becomes 0.0205.
			result = mixture.Aggregate(result, (current, toner) => current + new Toner(DerivedProduct, toner.Name, toner.Concentration * tinterCoefficient));

			// Fills up to the goal: if the scaled toners sum to 0.0205, GJ50-0002 gets 0.03 -
			// 0.0205 = 0.0095.
			double gj500002Concentration = normalizeGoal - result.Sum();
			result += new Toner(DerivedProduct, "GJ50-0002", gj500002Concentration);
			// Back conversion checks for this GK41-1505 amount of 0.97 and uses it to pick
			// ConvertFromGK411505Rule.
			result += new Toner(DerivedProduct, "GK41-1505", 0.97);

			mixture = result;
		}

		#endregion

		#region Back conversion

		public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
		{
			yield return new DynamicRule(context, FamilyProduct, DerivedProduct, ValidateAndConvertToFamily);
			yield return new ZalnenoFamilyCheckRule(context, FamilyProduct, DerivedProduct);
		}

		private bool ValidateAndConvertToFamily(ref Mixture mixture, RuleContext context)
		{
			string[] toners = new[] { "GK41-1205", "GK41-1505" };
			// Checks run in order: at least one marker toner listed, not both above 0.001, not
			// both below 0.001, then each marker above 0.001 must be within 0.001 of its fixed
			// amount (0.80 or 0.97).
			if (!mixture.Ingredients.Any(toners))
			{
				throw new NotSupportedException(
					"Toner " + string.Join(" or ", toners) +
					" should be present in the formula in back conversion from " + DerivedProduct.Name +
					" to " + FamilyProduct.Name);
			}

			double gk411205Concentration = 0.0;
			if (mixture.Ingredients.Contains("GK41-1205")) gk411205Concentration = mixture["GK41-1205"];
			double gk411505Concentration = 0.0;
			if (mixture.Ingredients.Contains("GK41-1505")) gk411505Concentration = mixture["GK41-1505"];
			if (gk411205Concentration > 0.001 && gk411505Concentration > 0.001)
			{
				throw new NotSupportedException(
					"Cannot have both toners GK41_1205 and GK41_1505 in formula for back conversion from " +
					DerivedProduct.Name + " to " + FamilyProduct.Name + ".");
			}
			if (gk411205Concentration < 0.001 && gk411505Concentration < 0.001)
			{
				throw new NotSupportedException(
					"Toners GK41_1205 or GK41_1505 should be present in formula for back conversion from " +
					DerivedProduct.Name + " to " + FamilyProduct.Name + ".");
			}
			if (gk411205Concentration > 0.001 && Math.Abs(gk411205Concentration - 0.8) > 0.001)
			{
				throw new NotSupportedException(string.Format(
					"Toner GK41_1205 should be present in formula with 0.80 but was {0} in formula for back conversion from {1} to {2}.",
					gk411205Concentration,
					DerivedProduct.Name,
					FamilyProduct.Name));
			}
			if (gk411505Concentration > 0.001 && Math.Abs(gk411505Concentration - 0.97) > 0.001)
			{
				throw new NotSupportedException(string.Format(
					"Toner GK41_1505 should be present in formula with 0.97 but was {0} in formula for back conversion from {1} to {2}.",
					gk411505Concentration,
					DerivedProduct.Name,
					FamilyProduct.Name));
			}
			
			// Takes the GK41-1205 branch when that toner exceeds 0.001, and otherwise the
			// GK41-1505 branch.
			if (gk411205Concentration > 0.001)
			{
				ConvertFromGK411205Rule(ref mixture, context);
			}
			else
			{
				ConvertFromGK411505Rule(ref mixture, context);
			}

			return true;
		}

		private void ConvertFromGK411205Rule(ref Mixture mixture, RuleContext context)
		{
			mixture = mixture.Extract("GK41-1205");

			new InversionRule(context, FamilyProduct, DerivedProduct).Apply(ref mixture);

			// Paired with the 0.65 of GK46-2103 added next, mirroring the forward branch that
			// extracts GK46-2103.
			mixture = Mixture.Normalize(mixture, 0.35);

			mixture += new Toner(FamilyProduct, "GK46-2103", 0.65);
		}

		private void ConvertFromGK411505Rule(ref Mixture mixture, RuleContext context)
		{
			double gj500002Concentration = 0;
			if (mixture.Ingredients.Contains("GJ50-0002")) gj500002Concentration = mixture["GJ50-0002"];
			// GJ50-0002 below 0.0091, including when it is absent, is rejected before anything is
			// extracted.
			if (gj500002Concentration < 0.0091)
			{
				throw new NotSupportedException(
					string.Format(
						"Minimum concentration of toner GJ50-0002 should not less then 0.0091% but was {0:F4}.",
						gj500002Concentration));
			}

			mixture = mixture.Extract("GK41-1505");
			mixture = mixture.Extract("GJ50-0002");

			new InversionRule(context, FamilyProduct, DerivedProduct).Apply(ref mixture);

			// Reverses the forward fill: with GJ50-0002 at 0.0255, (0.03 - 0.0255) / 0.41 ≈ 0.011,
			// so the new amount is about 0.02 - 0.011 = 0.009.
			double gj500002NewConcentration = 0.02 - (normalizeGoal - gj500002Concentration) / tinterCoefficient;

			Mixture result = new Mixture(FamilyProduct);
			// Divides each toner by 0.41 to undo the forward scaling, e.g. 0.0205 becomes 0.05.
			result = mixture.Aggregate(result, (current, toner) => current + new Toner(FamilyProduct, toner.Name, toner.Concentration * 1 / tinterCoefficient));

			result += new Toner(FamilyProduct, "GJ50-0002", gj500002NewConcentration);
			// GK46-2403 at 0.98 is above the 0.001 threshold, so converting this result forward
			// again takes the GK46-2403 branch.
			result += new Toner(FamilyProduct, "GK46-2403", 0.98);
			
			mixture = result;
		}
		#endregion
	}
}

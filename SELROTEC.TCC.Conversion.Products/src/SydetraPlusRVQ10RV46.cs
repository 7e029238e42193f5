/*
 * Defines the conversion from source product 15 to target product 66 for formulas whose first coat
 * uses Q10RV. The constructor hands both products to the ColorStrengthConversion base and labels
 * the variant through Specification. InitializeConversionFactors registers the colorant rows
 * through Add, and CheckIsCompatible decides from the first coat's colorant names whether this
 * table applies. The two static ColorantEntry fields are shared by all instances, and only their
 * names take part in that test.
 */
using System;
using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products
{
	/// <summary>
	/// The factors for the Sydetra Plus to Sydetra Plus RV (66) conversion.
	/// This conversion is from a 2010/09/27 specification using Q10RV at 46%.
	/// </summary>
	public sealed class SydetraPlusRVQ10RV46 : ColorStrengthConversion, IConversionHandler
	{
		/// <summary>
		/// Q10RV with number 82 is also the target of the Q065 row below, so the name used in the
		/// compatibility test and the name in the table must stay equal.
		/// </summary>
		private static readonly ColorantEntry Q10RV = new ColorantEntry("Q10RV", 82);
		/// <summary>
		/// Q35RV appears nowhere in this table. If a first coat lists it before Q10RV, the formula
		/// is rejected.
		/// </summary>
		private static readonly ColorantEntry Q35RV = new ColorantEntry("Q35RV", 88);

		/// <summary>
		/// Takes the same argument order as the product 12 conversion: target product 66 first,
		/// source product 15 second, then the specification date.
		/// </summary>
		public SydetraPlusRVQ10RV46()
			: base(new ProductEntry("Sydetra Plus RV", 66), new ProductEntry("Sydetra Plus", 15), new DateTime(2010, 9, 27))
		{
			// Specification is assigned only after the base constructor has returned, so any code
			// the base runs during construction sees the value it had before this line.
			Specification = "Q10RV 46%";
		}

		/// <summary>
		/// Rows are listed by source name, with the Q065 row first. The source side matches the
		/// product 12 table, but target numbers differ for several colorants, and this table adds
		/// Q933H, Q954H and Q964F.
		/// </summary>
		protected override void InitializeConversionFactors()
		{
			// Q065 is the only row that changes name or has a factor other than 100. It becomes
			// Q10RV number 82 at 35.0565, where the product 12 table maps it to Q040 at
			// 44.80500031.
			Add(new ColorantConversion("Q065", 1, "Q10RV", 82, 35.0565));
			Add(new ColorantConversion("Q070", 67, "Q070", 67, 100));
			Add(new ColorantConversion("Q110", 2, "Q110", 2, 100));
			Add(new ColorantConversion("Q120", 75, "Q120", 75, 100));
			Add(new ColorantConversion("Q140", 3, "Q140", 3, 100));
			Add(new ColorantConversion("Q160", 4, "Q160", 4, 100));
			Add(new ColorantConversion("Q190", 5, "Q190", 5, 100));
			Add(new ColorantConversion("Q191", 68, "Q191", 68, 100));
			Add(new ColorantConversion("Q195", 6, "Q195", 6, 100));
			// Renumbered in the target: source 5086 becomes 5091 here but 5087 in the product 12
			// table.
			Add(new ColorantConversion("Q196", 5086, "Q196", 5091, 100));
			Add(new ColorantConversion("Q198", 7, "Q198", 7, 100));
			Add(new ColorantConversion("Q231", 8, "Q231", 8, 100));
			Add(new ColorantConversion("Q232", 9, "Q232", 9, 100));
			Add(new ColorantConversion("Q235", 62, "Q235", 62, 100));
			Add(new ColorantConversion("Q239", 11, "Q239", 11, 100));
			Add(new ColorantConversion("Q271", 12, "Q271", 12, 100));
			Add(new ColorantConversion("Q279", 13, "Q279", 13, 100));
			Add(new ColorantConversion("Q325", 14, "Q325", 14, 100));
			Add(new ColorantConversion("Q326", 63, "Q326", 63, 100));
			Add(new ColorantConversion("Q328", 15, "Q328", 15, 100));
			Add(new ColorantConversion("Q348", 16, "Q348", 16, 100));
			Add(new ColorantConversion("Q431", 17, "Q431", 17, 100));
			Add(new ColorantConversion("Q432", 85, "Q432", 89, 100));
			Add(new ColorantConversion("Q436", 18, "Q436", 18, 100));
			Add(new ColorantConversion("Q437", 19, "Q437", 19, 100));
			Add(new ColorantConversion("Q439", 20, "Q439", 20, 100));
			Add(new ColorantConversion("Q452", 21, "Q452", 21, 100));
			Add(new ColorantConversion("Q455", 22, "Q455", 22, 100));
			Add(new ColorantConversion("Q550", 23, "Q550", 23, 100));
			Add(new ColorantConversion("Q564", 24, "Q564", 24, 100));
			Add(new ColorantConversion("Q652", 25, "Q652", 25, 100));
			Add(new ColorantConversion("Q671", 26, "Q671", 26, 100));
			Add(new ColorantConversion("Q673", 27, "Q673", 27, 100));
			Add(new ColorantConversion("Q677", 112, "Q677", 90, 100));
			Add(new ColorantConversion("Q678", 28, "Q678", 28, 100));
			Add(new ColorantConversion("Q679", 322, "Q679", 332, 100));
			Add(new ColorantConversion("Q725", 30, "Q725", 30, 100));
			Add(new ColorantConversion("Q726", 31, "Q726", 31, 100));
			Add(new ColorantConversion("Q766", 32, "Q766", 32, 100));
			Add(new ColorantConversion("Q811B", 33, "Q811B", 33, 100));
			Add(new ColorantConversion("Q811E", 34, "Q811E", 34, 100));
			Add(new ColorantConversion("Q811J", 35, "Q811J", 35, 100));
			Add(new ColorantConversion("Q811M", 36, "Q811M", 36, 100));
			Add(new ColorantConversion("Q811P", 61, "Q811P", 61, 100));
			Add(new ColorantConversion("Q811R", 38, "Q811R", 38, 100));
			Add(new ColorantConversion("Q811U", 39, "Q811U", 39, 100));
			Add(new ColorantConversion("Q833G", 40, "Q833G", 40, 100));
			Add(new ColorantConversion("Q843G", 84, "Q843G", 87, 100));
			Add(new ColorantConversion("Q843H", 41, "Q843H", 41, 100));
			Add(new ColorantConversion("Q911H", 69, "Q911H", 69, 100));
			Add(new ColorantConversion("Q911M", 42, "Q911M", 42, 100));
			Add(new ColorantConversion("Q914C", 43, "Q914C", 43, 100));
			Add(new ColorantConversion("Q914F", 44, "Q914F", 44, 100));
			Add(new ColorantConversion("Q922F", 73, "Q922F", 73, 100));
			Add(new ColorantConversion("Q922M", 45, "Q922M", 45, 100));
			Add(new ColorantConversion("Q923H", 71, "Q923H", 71, 100));
			Add(new ColorantConversion("Q925M", 46, "Q925M", 46, 100));
			Add(new ColorantConversion("Q925N", 47, "Q925N", 47, 100));
			Add(new ColorantConversion("Q933F", 48, "Q933F", 48, 100));
			Add(new ColorantConversion("Q933H", 72, "Q933H", 72, 100));
			Add(new ColorantConversion("Q933M", 49, "Q933M", 49, 100));
			Add(new ColorantConversion("Q941F", 50, "Q941F", 50, 100));
			Add(new ColorantConversion("Q941H", 70, "Q941H", 70, 100));
			Add(new ColorantConversion("Q941M", 51, "Q941M", 51, 100));
			Add(new ColorantConversion("Q943M", 52, "Q943M", 52, 100));
			Add(new ColorantConversion("Q951F", 53, "Q951F", 53, 100));
			Add(new ColorantConversion("Q951H", 76, "Q951H", 76, 100));
			Add(new ColorantConversion("Q952M", 54, "Q952M", 54, 100));
			Add(new ColorantConversion("Q952N", 1317, "Q952N", 1329, 100));
			// Q954G keeps number 80 here, while the product 12 table maps it to 82. Target number
			// 80 is Q040 in that table but Q954G in this one.
			Add(new ColorantConversion("Q954G", 80, "Q954G", 80, 100));
			Add(new ColorantConversion("Q954H", 55, "Q954H", 55, 100));
			Add(new ColorantConversion("Q954M", 56, "Q954M", 56, 100));
			Add(new ColorantConversion("Q954S", 57, "Q954S", 57, 100));
			Add(new ColorantConversion("Q961H", 74, "Q961H", 74, 100));
			Add(new ColorantConversion("Q964F", 58, "Q964F", 58, 100));
			Add(new ColorantConversion("Q964H", 83, "Q964H", 86, 100));
			Add(new ColorantConversion("Q964R", 77, "Q964R", 77, 100));
			Add(new ColorantConversion("Q975S", 60, "Q975S", 60, 100));
		}

		/// <summary>
		/// Walks the first-coat colorants in list order and returns on the first one named Q10RV
		/// (true) or Q35RV (false), skipping all other names. For example, Q110, Q35RV, Q10RV
		/// returns false because Q35RV comes first, while Q10RV, Q35RV returns true. Names are
		/// compared with case-sensitive ordinal string equality, so q10rv does not match. The
		/// imitation, its Firstcoat and the Colorants list must be non-null, or the member access
		/// or foreach throws NullReferenceException.
		/// </summary>
		protected override bool CheckIsCompatible(IImitation imitation)
		{
			foreach (IFormulaColorant itemData in imitation.Firstcoat.Colorants)
			{
				if (itemData.ColorantName == Q10RV.Name)
				{
					return true;
				}

				if (itemData.ColorantName == Q35RV.Name)
				{
					return false;
				}
			}

			// Reached for an empty colorant list or one containing neither name, so a formula
			// without Q10RV is never treated as compatible.
			return false;
		}
	}
}

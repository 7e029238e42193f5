/*
 * Converts formula colorants between the two Sydetra products given to the base constructor, for
 * one recipe variant only. The constructor fixes the two products, a date and the Specification
 * text. InitializeConversionFactors fills the table of ColorantConversion rows through Add.
 * CheckIsCompatible scans the first coat so that formulas outside the variant are refused. The
 * static ColorantEntry fields hold the two colorants that this check looks for.
 */
using System;
using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products
{
	/// <summary>
	/// Converts formulas between the two Sydetra product lines, but only for formulas whose first
	/// coat holds Q35RV at exactly 46%, as checked in CheckIsCompatible.
	/// </summary>
	public sealed class SydetraPlusRVQ35RV46 : ColorStrengthConversion, IConversionHandler
	{
		/// <summary>
		/// Only the Name of this entry is used. Reaching it in the first coat before any Q35RV
		/// rejects the formula.
		/// </summary>
		private static readonly ColorantEntry Q10RV = new ColorantEntry("Q10RV", 82);
		/// <summary>
		/// The name is matched in CheckIsCompatible. The number 88 matches the target number of the
		/// Q065 row.
		/// </summary>
		private static readonly ColorantEntry Q35RV = new ColorantEntry("Q35RV", 88);

		public SydetraPlusRVQ35RV46()
			: base(new ProductEntry("Sydetra Plus RV", 66), new ProductEntry("Sydetra Plus", 15), new DateTime(2010, 9, 27), null)
		{
			// Describes the condition that CheckIsCompatible enforces, so the two must be changed
			// together.
			this.Specification = "Q35RV 46%";
		}

		/// <summary>
		/// adds all conversions that express the demanded strength deviation between same toners
		/// </summary>
		protected override void InitializeConversionFactors()
		{
			// This is the only row whose target colorant differs from the source and whose factor
			// is not 100. Source Q065 becomes Q35RV at factor 35.0565.
			this.Add(new ColorantConversion("Q065", 1, "Q35RV", 88, 35.0565));
			this.Add(new ColorantConversion("Q070", 67, "Q070", 67, 100));
			this.Add(new ColorantConversion("Q110", 2, "Q110", 2, 100));
			this.Add(new ColorantConversion("Q120", 75, "Q120", 75, 100));
			this.Add(new ColorantConversion("Q140", 3, "Q140", 3, 100));
			this.Add(new ColorantConversion("Q160", 4, "Q160", 4, 100));
			this.Add(new ColorantConversion("Q190", 5, "Q190", 5, 100));
			this.Add(new ColorantConversion("Q191", 68, "Q191", 68, 100));
			this.Add(new ColorantConversion("Q195", 6, "Q195", 6, 100));
			// A few rows keep the name but change the colorant number between products, here 5086
			// to 5091. Q432, Q677, Q679, Q843G, Q952N and Q964H do the same, so the two number
			// columns cannot be assumed equal.
			this.Add(new ColorantConversion("Q196", 5086, "Q196", 5091, 100));
			this.Add(new ColorantConversion("Q198", 7, "Q198", 7, 100));
			this.Add(new ColorantConversion("Q231", 8, "Q231", 8, 100));
			this.Add(new ColorantConversion("Q232", 9, "Q232", 9, 100));
			this.Add(new ColorantConversion("Q235", 62, "Q235", 62, 100));
			this.Add(new ColorantConversion("Q239", 11, "Q239", 11, 100));
			this.Add(new ColorantConversion("Q271", 12, "Q271", 12, 100));
			this.Add(new ColorantConversion("Q279", 13, "Q279", 13, 100));
			this.Add(new ColorantConversion("Q325", 14, "Q325", 14, 100));
			this.Add(new ColorantConversion("Q326", 63, "Q326", 63, 100));
			this.Add(new ColorantConversion("Q328", 15, "Q328", 15, 100));
			this.Add(new ColorantConversion("Q348", 16, "Q348", 16, 100));
			this.Add(new ColorantConversion("Q431", 17, "Q431", 17, 100));
			this.Add(new ColorantConversion("Q432", 85, "Q432", 89, 100));
			this.Add(new ColorantConversion("Q436", 18, "Q436", 18, 100));
			this.Add(new ColorantConversion("Q437", 19, "Q437", 19, 100));
			this.Add(new ColorantConversion("Q439", 20, "Q439", 20, 100));
			this.Add(new ColorantConversion("Q452", 21, "Q452", 21, 100));
			this.Add(new ColorantConversion("Q455", 22, "Q455", 22, 100));
			this.Add(new ColorantConversion("Q550", 23, "Q550", 23, 100));
			this.Add(new ColorantConversion("Q564", 24, "Q564", 24, 100));
			this.Add(new ColorantConversion("Q652", 25, "Q652", 25, 100));
			this.Add(new ColorantConversion("Q671", 26, "Q671", 26, 100));
			this.Add(new ColorantConversion("Q673", 27, "Q673", 27, 100));
			this.Add(new ColorantConversion("Q677", 112, "Q677", 90, 100));
			this.Add(new ColorantConversion("Q678", 28, "Q678", 28, 100));
			this.Add(new ColorantConversion("Q679", 322, "Q679", 332, 100));
			this.Add(new ColorantConversion("Q725", 30, "Q725", 30, 100));
			this.Add(new ColorantConversion("Q726", 31, "Q726", 31, 100));
			this.Add(new ColorantConversion("Q766", 32, "Q766", 32, 100));
			this.Add(new ColorantConversion("Q811B", 33, "Q811B", 33, 100));
			this.Add(new ColorantConversion("Q811E", 34, "Q811E", 34, 100));
			this.Add(new ColorantConversion("Q811J", 35, "Q811J", 35, 100));
			this.Add(new ColorantConversion("Q811M", 36, "Q811M", 36, 100));
			this.Add(new ColorantConversion("Q811P", 61, "Q811P", 61, 100));
			this.Add(new ColorantConversion("Q811R", 38, "Q811R", 38, 100));
			this.Add(new ColorantConversion("Q811U", 39, "Q811U", 39, 100));
			this.Add(new ColorantConversion("Q833G", 40, "Q833G", 40, 100));
			this.Add(new ColorantConversion("Q843G", 84, "Q843G", 87, 100));
			this.Add(new ColorantConversion("Q843H", 41, "Q843H", 41, 100));
			this.Add(new ColorantConversion("Q911H", 69, "Q911H", 69, 100));
			this.Add(new ColorantConversion("Q911M", 42, "Q911M", 42, 100));
			this.Add(new ColorantConversion("Q914C", 43, "Q914C", 43, 100));
			this.Add(new ColorantConversion("Q914F", 44, "Q914F", 44, 100));
			this.Add(new ColorantConversion("Q922F", 73, "Q922F", 73, 100));
			this.Add(new ColorantConversion("Q922M", 45, "Q922M", 45, 100));
			this.Add(new ColorantConversion("Q923H", 71, "Q923H", 71, 100));
			this.Add(new ColorantConversion("Q925M", 46, "Q925M", 46, 100));
			this.Add(new ColorantConversion("Q925N", 47, "Q925N", 47, 100));
			this.Add(new ColorantConversion("Q933F", 48, "Q933F", 48, 100));
			this.Add(new ColorantConversion("Q933H", 72, "Q933H", 72, 100));
			this.Add(new ColorantConversion("Q933M", 49, "Q933M", 49, 100));
			this.Add(new ColorantConversion("Q941F", 50, "Q941F", 50, 100));
			this.Add(new ColorantConversion("Q941H", 70, "Q941H", 70, 100));
			this.Add(new ColorantConversion("Q941M", 51, "Q941M", 51, 100));
			this.Add(new ColorantConversion("Q943M", 52, "Q943M", 52, 100));
			this.Add(new ColorantConversion("Q951F", 53, "Q951F", 53, 100));
			this.Add(new ColorantConversion("Q951H", 76, "Q951H", 76, 100));
			this.Add(new ColorantConversion("Q952M", 54, "Q952M", 54, 100));
			this.Add(new ColorantConversion("Q952N", 1317, "Q952N", 1329, 100));
			this.Add(new ColorantConversion("Q954G", 80, "Q954G", 80, 100));
			this.Add(new ColorantConversion("Q954H", 55, "Q954H", 55, 100));
			this.Add(new ColorantConversion("Q954M", 56, "Q954M", 56, 100));
			this.Add(new ColorantConversion("Q954S", 57, "Q954S", 57, 100));
			this.Add(new ColorantConversion("Q961H", 74, "Q961H", 74, 100));
			this.Add(new ColorantConversion("Q964F", 58, "Q964F", 58, 100));
			this.Add(new ColorantConversion("Q964H", 83, "Q964H", 86, 100));
			this.Add(new ColorantConversion("Q964R", 77, "Q964R", 77, 100));
			this.Add(new ColorantConversion("Q975S", 60, "Q975S", 60, 100));
		}

		/// <summary>
		/// Looks only at the first coat and stops at the first colorant that is either Q10RV or
		/// Q35RV. Which of these comes first therefore decides the result.
		/// </summary>
		protected override bool CheckIsCompatible(IImitation imitation)
		{
			foreach (var f in imitation.Firstcoat.Colorants)
			{
				// If Q10RV comes before Q35RV in the list, the formula is incompatible even if
				// Q35RV is present later.
				if (f.ColorantName == Q10RV.Name)
				{
					return false;
				}
				if (f.ColorantName == Q35RV.Name)
				{
					// Concentrations are fractions, so 46% is 0.46. A value of 0.46 passes, while
					// 0.4601 fails because its difference of 0.0001 is not below the tolerance.
					// Any other Q35RV amount ends the scan with false.
					return Math.Abs(f.Concentration - 0.46) < 0.0001;
				}
			}
			// An empty first coat, or one with neither colorant, is incompatible.
			return false;
		}
	}
}

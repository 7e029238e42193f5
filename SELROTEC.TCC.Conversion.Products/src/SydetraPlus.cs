/*
 * Describes a conversion from one toner range to itself. The class builds on
 * ColorStrengthConversion, and its constructor passes the same name and number as both product
 * entries. InitializeConversionFactors fills the table through the inherited Add, one
 * ColorantConversion per toner, each with the same name on both sides and a factor of 100.0. That
 * method is a protected override that this class never calls, so the base class decides when the
 * table is filled. The IConversionHandler members are implemented explicitly, and each one passes
 * straight through to the inherited member, so all behaviour beyond the table comes from
 * ColorStrengthConversion.
 */
using System;
using System.Collections.Generic;
using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products
{
	/// <summary>
	/// This is an identity conversion for the Plus range: every toner maps to itself at 100
	/// percent. It is used when source and target are the same range.
	/// </summary>
	public sealed class SydetraPlus : ColorStrengthConversion, IConversionHandler
	{
		#region Constructors

		/// <summary>
		/// Both product entries are the same, no additional toners are given, and DateTime.MinValue
		/// is used as the creation date.
		/// </summary>
		public SydetraPlus() : base(new ProductEntry("Sydetra Plus", 15), new ProductEntry("Sydetra Plus", 15), DateTime.MinValue, null)
		{
		}

		#endregion

		#region Methods

		/// <summary>
		/// Every factor here is 100.0, so applying or inverting leaves concentrations unchanged.
		/// Any toner that is missing from this list is left to the base class to handle.
		/// </summary>
		protected override void InitializeConversionFactors()
		{
			// same toner
			Add(new ColorantConversion("Q065", 1, "Q065", 1, 100.0));
			// Each call passes the source name, the source number, the target name, the target
			// number and the factor, in that order. Keep that order when adding rows, because
			// swapping a name with its number or the source side with the target side would change
			// what the row says.
			Add(new ColorantConversion("Q070", 67, "Q070", 67, 100.0));
			// The numbers do not follow the names or the row order. Q075 is 5554 while its
			// neighbours are 67 and 78, so a toner's number can't be worked out from where its row
			// sits.
			Add(new ColorantConversion("Q075", 5554, "Q075", 5554, 100.0));
			Add(new ColorantConversion("Q080", 78, "Q080", 78, 100.0));
			// The rows are sorted by name with ordinal character comparison. Q08RV falls between
			// Q080 and Q090 because '0' sorts before 'R' and '8' sorts before '9'. Put new rows
			// where their names fall to keep the list easy to scan.
			Add(new ColorantConversion("Q08RV", 79, "Q08RV", 79, 100.0));
			Add(new ColorantConversion("Q090", 65, "Q090", 65, 100.0));
			Add(new ColorantConversion("Q091", 66, "Q091", 66, 100.0));
			Add(new ColorantConversion("Q110", 2, "Q110", 2, 100.0));
			Add(new ColorantConversion("Q120", 75, "Q120", 75, 100.0));
			Add(new ColorantConversion("Q140", 3, "Q140", 3, 100.0));
			Add(new ColorantConversion("Q160", 4, "Q160", 4, 100.0));
			Add(new ColorantConversion("Q190", 5, "Q190", 5, 100.0));
			Add(new ColorantConversion("Q191", 68, "Q191", 68, 100.0));
			Add(new ColorantConversion("Q195", 6, "Q195", 6, 100.0));
			Add(new ColorantConversion("Q196", 5086, "Q196", 5086, 100.0));
			Add(new ColorantConversion("Q198", 7, "Q198", 7, 100.0));
			Add(new ColorantConversion("Q231", 8, "Q231", 8, 100.0));
			Add(new ColorantConversion("Q232", 9, "Q232", 9, 100.0));
			Add(new ColorantConversion("Q235", 62, "Q235", 62, 100.0));
			Add(new ColorantConversion("Q239", 11, "Q239", 11, 100.0));
			Add(new ColorantConversion("Q271", 12, "Q271", 12, 100.0));
			Add(new ColorantConversion("Q279", 13, "Q279", 13, 100.0));
			Add(new ColorantConversion("Q325", 14, "Q325", 14, 100.0));
			Add(new ColorantConversion("Q326", 63, "Q326", 63, 100.0));
			Add(new ColorantConversion("Q328", 15, "Q328", 15, 100.0));
			Add(new ColorantConversion("Q348", 16, "Q348", 16, 100.0));
			Add(new ColorantConversion("Q431", 17, "Q431", 17, 100.0));
			Add(new ColorantConversion("Q432", 85, "Q432", 85, 100.0));
			Add(new ColorantConversion("Q436", 18, "Q436", 18, 100.0));
			Add(new ColorantConversion("Q437", 19, "Q437", 19, 100.0));
			Add(new ColorantConversion("Q439", 20, "Q439", 20, 100.0));
			Add(new ColorantConversion("Q452", 21, "Q452", 21, 100.0));
			Add(new ColorantConversion("Q455", 22, "Q455", 22, 100.0));
			Add(new ColorantConversion("Q550", 23, "Q550", 23, 100.0));
			Add(new ColorantConversion("Q564", 24, "Q564", 24, 100.0));
			Add(new ColorantConversion("Q652", 25, "Q652", 25, 100.0));
			Add(new ColorantConversion("Q671", 26, "Q671", 26, 100.0));
			Add(new ColorantConversion("Q673", 27, "Q673", 27, 100.0));
			// The numbers in this stretch jump around (112, 28, 322), which again shows that the
			// numbers have their own meaning and are not row indices.
			Add(new ColorantConversion("Q677", 112, "Q677", 112, 100.0));
			Add(new ColorantConversion("Q678", 28, "Q678", 28, 100.0));
			Add(new ColorantConversion("Q679", 322, "Q679", 322, 100.0));
			Add(new ColorantConversion("Q725", 30, "Q725", 30, 100.0));
			Add(new ColorantConversion("Q726", 31, "Q726", 31, 100.0));
			Add(new ColorantConversion("Q766", 32, "Q766", 32, 100.0));
			Add(new ColorantConversion("Q811B", 33, "Q811B", 33, 100.0));
			Add(new ColorantConversion("Q811E", 34, "Q811E", 34, 100.0));
			Add(new ColorantConversion("Q811J", 35, "Q811J", 35, 100.0));
			Add(new ColorantConversion("Q811M", 36, "Q811M", 36, 100.0));
			Add(new ColorantConversion("Q811P", 61, "Q811P", 61, 100.0));
			Add(new ColorantConversion("Q811R", 38, "Q811R", 38, 100.0));
			Add(new ColorantConversion("Q811U", 39, "Q811U", 39, 100.0));
			Add(new ColorantConversion("Q833G", 40, "Q833G", 40, 100.0));
			Add(new ColorantConversion("Q843G", 84, "Q843G", 84, 100.0));
			Add(new ColorantConversion("Q843H", 41, "Q843H", 41, 100.0));
			Add(new ColorantConversion("Q875BG", 5549, "Q875BG", 5549, 100.0));
			Add(new ColorantConversion("Q875MP", 5550, "Q875MP", 5550, 100.0));
			Add(new ColorantConversion("Q875MR", 5551, "Q875MR", 5551, 100.0));
			Add(new ColorantConversion("Q875RR", 5552, "Q875RR", 5552, 100.0));
			Add(new ColorantConversion("Q875VB", 5553, "Q875VB", 5553, 100.0));
			Add(new ColorantConversion("Q877BA", 108, "Q877BA", 108, 100.0));
			Add(new ColorantConversion("Q877BB", 107, "Q877BB", 107, 100.0));
			Add(new ColorantConversion("Q877GA", 106, "Q877GA", 106, 100.0));
			Add(new ColorantConversion("Q877RA", 105, "Q877RA", 105, 100.0));
			Add(new ColorantConversion("Q877RB", 109, "Q877RB", 109, 100.0));
			Add(new ColorantConversion("Q877WA", 97, "Q877WA", 97, 100.0));
			Add(new ColorantConversion("Q877YA", 96, "Q877YA", 96, 100.0));
			Add(new ColorantConversion("Q878NA", 95, "Q878NA", 95, 100.0));
			Add(new ColorantConversion("Q878NB", 98, "Q878NB", 98, 100.0));
			// Up to this row, every entry repeats the same number on both sides.
			Add(new ColorantConversion("Q878NC", 92, "Q878NC", 92, 100.0));
			// On this row the source number (594) and the target number (595) differ, even though
			// the name is the same. Lookups by number will behave differently from lookups by
			// name.
			Add(new ColorantConversion("Q878ND", 594, "Q878ND", 595, 100.0));
			// The numbers differ here as well: 1558 for the source and 1560 for the target.
			Add(new ColorantConversion("Q878NE", 1558, "Q878NE", 1560, 100.0));
			// After the two rows with different numbers, the entries go back to using the same
			// number for source and target.
			Add(new ColorantConversion("Q878NF", 111, "Q878NF", 111, 100.0));
			Add(new ColorantConversion("Q878NM", 99, "Q878NM", 99, 100.0));
			Add(new ColorantConversion("Q878NS", 103, "Q878NS", 103, 100.0));
			Add(new ColorantConversion("Q878NT", 104, "Q878NT", 104, 100.0));
			Add(new ColorantConversion("Q878SA", 110, "Q878SA", 110, 100.0));
			Add(new ColorantConversion("Q879NA", 86, "Q879NA", 86, 100.0));
			Add(new ColorantConversion("Q879NB", 87, "Q879NB", 87, 100.0));
			Add(new ColorantConversion("Q879NC", 101, "Q879NC", 101, 100.0));
			Add(new ColorantConversion("Q879ND", 89, "Q879ND", 89, 100.0));
			Add(new ColorantConversion("Q879NF", 90, "Q879NF", 90, 100.0));
			Add(new ColorantConversion("Q879NG", 91, "Q879NG", 91, 100.0));
			Add(new ColorantConversion("Q879NH", 93, "Q879NH", 93, 100.0));
			Add(new ColorantConversion("Q879NJ", 100, "Q879NJ", 100, 100.0));
			Add(new ColorantConversion("Q879NK", 102, "Q879NK", 102, 100.0));
			Add(new ColorantConversion("Q911H", 69, "Q911H", 69, 100.0));
			Add(new ColorantConversion("Q911M", 42, "Q911M", 42, 100.0));
			Add(new ColorantConversion("Q914C", 43, "Q914C", 43, 100.0));
			Add(new ColorantConversion("Q914F", 44, "Q914F", 44, 100.0));
			Add(new ColorantConversion("Q922F", 73, "Q922F", 73, 100.0));
			Add(new ColorantConversion("Q922M", 45, "Q922M", 45, 100.0));
			Add(new ColorantConversion("Q923H", 71, "Q923H", 71, 100.0));
			Add(new ColorantConversion("Q925M", 46, "Q925M", 46, 100.0));
			Add(new ColorantConversion("Q925N", 47, "Q925N", 47, 100.0));
			Add(new ColorantConversion("Q933F", 48, "Q933F", 48, 100.0));
			Add(new ColorantConversion("Q933H", 72, "Q933H", 72, 100.0));
			Add(new ColorantConversion("Q933M", 49, "Q933M", 49, 100.0));
			Add(new ColorantConversion("Q941F", 50, "Q941F", 50, 100.0));
			Add(new ColorantConversion("Q941H", 70, "Q941H", 70, 100.0));
			Add(new ColorantConversion("Q941M", 51, "Q941M", 51, 100.0));
			Add(new ColorantConversion("Q943M", 52, "Q943M", 52, 100.0));
			Add(new ColorantConversion("Q951F", 53, "Q951F", 53, 100.0));
			Add(new ColorantConversion("Q951H", 76, "Q951H", 76, 100.0));
			Add(new ColorantConversion("Q952M", 54, "Q952M", 54, 100.0));
			// The source number is 1317 and the target number is 1318. In SydetraClassic the
			// Q952N number is also 1317.
			Add(new ColorantConversion("Q952N", 1317, "Q952N", 1318, 100.0));
			// From here to the end, every row again uses the same number on both sides.
			Add(new ColorantConversion("Q954G", 80, "Q954G", 80, 100.0));
			Add(new ColorantConversion("Q954H", 55, "Q954H", 55, 100.0));
			Add(new ColorantConversion("Q954M", 56, "Q954M", 56, 100.0));
			Add(new ColorantConversion("Q954S", 57, "Q954S", 57, 100.0));
			Add(new ColorantConversion("Q961H", 74, "Q961H", 74, 100.0));
			Add(new ColorantConversion("Q964F", 58, "Q964F", 58, 100.0));
			Add(new ColorantConversion("Q964G", 81, "Q964G", 81, 100.0));
			Add(new ColorantConversion("Q964H", 83, "Q964H", 83, 100.0));
			Add(new ColorantConversion("Q964R", 77, "Q964R", 77, 100.0));
			Add(new ColorantConversion("Q964S", 59, "Q964S", 59, 100.0));
			// This is the last entry by name. A new toner whose name sorts after Q975S goes below
			// it.
			Add(new ColorantConversion("Q975S", 60, "Q975S", 60, 100.0));
		}

		#endregion

		#region IConversionHandler Members

		/// <summary>
		/// Being an explicit implementation, this property can only be reached through an
		/// IConversionHandler reference. The base. qualifier binds it to the member inherited from
		/// ColorStrengthConversion.
		/// </summary>
		IProductEntry IConversionHandler.MotherProduct
		{
			get { return base.MotherProduct; }
		}

		/// <summary>
		/// The constructor gave the base class an entry equal to the mother product, so this is
		/// expected to describe the same range as MotherProduct.
		/// </summary>
		IProductEntry IConversionHandler.DerivedProduct
		{
			get { return base.DerivedProduct; }
		}

		/// <summary>
		/// This class supplies no specification text of its own; the value comes entirely from the
		/// base class.
		/// </summary>
		string IConversionHandler.Specification
		{
			get { return base.Specification; }
		}

		/// <summary>
		/// The constructor passes DateTime.MinValue to the base class. Callers that show or compare
		/// this date will see that value unless the base class replaces it.
		/// </summary>
		DateTime IConversionHandler.DerivedCreationDate
		{
			get { return base.DerivedCreationDate; }
		}

		/// <summary>
		/// The constructor passes null as the last base argument. Whether this then returns null or
		/// an empty array depends on how ColorStrengthConversion stores that argument, so callers
		/// should not assume either.
		/// </summary>
		IColorantEntry[] IConversionHandler.AdditionalToners
		{
			get { return base.AdditionalToners; }
		}

		/// <summary>
		/// The imitation is passed through unchanged to the base conversion, which works from the
		/// table filled in InitializeConversionFactors.
		/// </summary>
		IImitation IConversionHandler.Apply(IImitation imitation)
		{
			return base.Apply(imitation);
		}

		/// <summary>
		/// This is the reverse direction of Apply, and it also uses the base implementation with no
		/// extra handling here.
		/// </summary>
		IImitation IConversionHandler.Invert(IImitation imitation)
		{
			return base.Invert(imitation);
		}

		/// <summary>
		/// This takes a toner name, not a number. In this table each name appears on both the
		/// source and the target side of the same row.
		/// </summary>
		IEnumerable<IColorantEntry> IConversionHandler.ApplyAll(string sourceTonerName)
		{
			return base.ApplyAll(sourceTonerName);
		}

		/// <summary>
		/// Because source and target names match row by row, passing the same name here and to
		/// ApplyAll refers to the same rows.
		/// </summary>
		IEnumerable<IColorantEntry> IConversionHandler.InvertAll(string targetTonerName)
		{
			return base.InvertAll(targetTonerName);
		}

		/// <summary>
		/// This returns the base class's List directly. This class adds no copying or filtering of
		/// its own.
		/// </summary>
		List<IColorantConversion> IConversionHandler.GetAll()
		{
			return base.GetAll();
		}

		/// <summary>
		/// The compatibility check is left entirely to the base class, so this class places no
		/// extra conditions on the imitation.
		/// </summary>
		bool IConversionHandler.IsCompatible(IImitation imitation)
		{
			return base.IsCompatible(imitation);
		}

		#endregion
	}
}

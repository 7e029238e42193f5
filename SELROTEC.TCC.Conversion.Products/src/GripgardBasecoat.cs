/*
 * Builds the conversion table for Gripgard Basecoat (61), which is both the source and the target
 * product. The constructor passes both product entries to ColorStrengthConversion, and
 * InitializeConversionFactors fills the table through Add with 80 rows. Each row pairs a source
 * code and number with a target code and number, and gives a strength. Every row keeps the same
 * code on both sides, so converting a formula through this table leaves its toner codes unchanged.
 * Only two rows move the toner number.
 */
using System;
using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products
{
	/// <summary>
	/// Provides the one-to-one Gripgard Basecoat conversion, mapping each toner onto itself.
	/// </summary>
	public sealed class GripgardBasecoat : ColorStrengthConversion, IConversionHandler
	{
		/// <summary>
		/// Source and target are the same product (Gripgard Basecoat, 61). DateTime.MinValue stands
		/// in place of a specification date.
		/// </summary>
		public GripgardBasecoat()
			: base(new ProductEntry("Gripgard Basecoat", 61), new ProductEntry("Gripgard Basecoat", 61), DateTime.MinValue)
		{
		}

		/// <summary>
		/// In this product, codes carry no Q prefix, so a formula using the Q names from the
		/// Sydetra tables finds no match here. Strength is 100 on every row.
		/// </summary>
		protected override void InitializeConversionFactors()
		{
			// Number 1 belongs to code 10 here, while in the Sydetra tables number 1 is Q065. A
			// number taken from one product therefore does not point to the same toner in another
			// product.
			Add(new ColorantConversion("10", 1, "10", 1, 100));
			Add(new ColorantConversion("110", 2, "110", 2, 100));
			Add(new ColorantConversion("120", 75, "120", 75, 100));
			Add(new ColorantConversion("140", 3, "140", 3, 100));
			Add(new ColorantConversion("160", 4, "160", 4, 100));
			Add(new ColorantConversion("190", 5, "190", 5, 100));
			// 191 keeps number 68, the same number that Q191 has in the Sydetra tables. Shared
			// numbers like this one do not carry over for every code, so each row has to be
			// checked on its own.
			Add(new ColorantConversion("191", 68, "191", 68, 100));
			Add(new ColorantConversion("195", 6, "195", 6, 100));
			// Although the table maps each toner to itself by code, the numbers still move in a
			// few rows. 196 goes from 5100 to 5101 and 952N from 1323 to 1322, so callers must
			// take the target number from the entry rather than reuse the source number.
			Add(new ColorantConversion("196", 5100, "196", 5101, 100));
			Add(new ColorantConversion("198", 7, "198", 7, 100));
			Add(new ColorantConversion("231", 8, "231", 8, 100));
			Add(new ColorantConversion("232", 9, "232", 9, 100));
			Add(new ColorantConversion("235", 62, "235", 62, 100));
			Add(new ColorantConversion("239", 11, "239", 11, 100));
			Add(new ColorantConversion("271", 12, "271", 12, 100));
			Add(new ColorantConversion("279", 13, "279", 13, 100));
			Add(new ColorantConversion("325", 14, "325", 14, 100));
			Add(new ColorantConversion("326", 63, "326", 63, 100));
			Add(new ColorantConversion("328", 15, "328", 15, 100));
			Add(new ColorantConversion("348", 16, "348", 16, 100));
			Add(new ColorantConversion("431", 17, "431", 17, 100));
			Add(new ColorantConversion("432", 85, "432", 85, 100));
			Add(new ColorantConversion("436", 18, "436", 18, 100));
			Add(new ColorantConversion("437", 19, "437", 19, 100));
			Add(new ColorantConversion("439", 20, "439", 20, 100));
			Add(new ColorantConversion("452", 21, "452", 21, 100));
			Add(new ColorantConversion("455", 22, "455", 22, 100));
			Add(new ColorantConversion("550", 23, "550", 23, 100));
			Add(new ColorantConversion("564", 24, "564", 24, 100));
			Add(new ColorantConversion("652", 25, "652", 25, 100));
			Add(new ColorantConversion("671", 26, "671", 26, 100));
			Add(new ColorantConversion("673", 27, "673", 27, 100));
			Add(new ColorantConversion("677", 86, "677", 86, 100));
			Add(new ColorantConversion("678", 28, "678", 28, 100));
			// 679 uses 331 on both sides. The Sydetra tables give Q679 the source number 322 and
			// the targets 325 or 332, so none of those numbers can be copied into this row.
			Add(new ColorantConversion("679", 331, "679", 331, 100));
			// Rows run in ordinal string order of the code, which is why 70 follows 679, 80
			// follows 766 and 90 follows 843H. The code is written 70, while the Sydetra tables
			// use Q070. Removing the Q from Q070 gives 070, which still does not equal 70.
			Add(new ColorantConversion("70", 67, "70", 67, 100));
			Add(new ColorantConversion("725", 30, "725", 30, 100));
			Add(new ColorantConversion("726", 31, "726", 31, 100));
			Add(new ColorantConversion("766", 32, "766", 32, 100));
			Add(new ColorantConversion("80", 78, "80", 78, 100));
			Add(new ColorantConversion("811B", 33, "811B", 33, 100));
			Add(new ColorantConversion("811E", 34, "811E", 34, 100));
			Add(new ColorantConversion("811J", 35, "811J", 35, 100));
			Add(new ColorantConversion("811M", 36, "811M", 36, 100));
			Add(new ColorantConversion("811P", 61, "811P", 61, 100));
			Add(new ColorantConversion("811R", 38, "811R", 38, 100));
			Add(new ColorantConversion("811U", 39, "811U", 39, 100));
			// 833G has number 79 here, while Q833G has number 40 in the Sydetra tables. Numbers
			// belong to a product even when the code matches.
			Add(new ColorantConversion("833G", 79, "833G", 79, 100));
			Add(new ColorantConversion("843G", 84, "843G", 84, 100));
			Add(new ColorantConversion("843H", 41, "843H", 41, 100));
			Add(new ColorantConversion("90", 65, "90", 65, 100));
			Add(new ColorantConversion("91", 66, "91", 66, 100));
			Add(new ColorantConversion("911H", 69, "911H", 69, 100));
			Add(new ColorantConversion("911M", 42, "911M", 42, 100));
			Add(new ColorantConversion("914C", 43, "914C", 43, 100));
			Add(new ColorantConversion("914F", 44, "914F", 44, 100));
			Add(new ColorantConversion("922F", 73, "922F", 73, 100));
			Add(new ColorantConversion("922M", 45, "922M", 45, 100));
			Add(new ColorantConversion("923H", 71, "923H", 71, 100));
			Add(new ColorantConversion("925M", 46, "925M", 46, 100));
			Add(new ColorantConversion("925N", 47, "925N", 47, 100));
			Add(new ColorantConversion("933F", 48, "933F", 48, 100));
			Add(new ColorantConversion("933M", 49, "933M", 49, 100));
			Add(new ColorantConversion("941F", 50, "941F", 50, 100));
			Add(new ColorantConversion("941H", 70, "941H", 70, 100));
			Add(new ColorantConversion("941M", 51, "941M", 51, 100));
			Add(new ColorantConversion("943M", 52, "943M", 52, 100));
			Add(new ColorantConversion("951F", 53, "951F", 53, 100));
			Add(new ColorantConversion("951H", 76, "951H", 76, 100));
			Add(new ColorantConversion("952M", 54, "952M", 54, 100));
			// This row and the 196 row are the only rows in this method whose source and target
			// numbers differ. Any check that expects matching numbers on both sides would fail on
			// exactly these two.
			Add(new ColorantConversion("952N", 1323, "952N", 1322, 100));
			Add(new ColorantConversion("954G", 80, "954G", 80, 100));
			Add(new ColorantConversion("954H", 55, "954H", 55, 100));
			Add(new ColorantConversion("954M", 56, "954M", 56, 100));
			Add(new ColorantConversion("954S", 57, "954S", 57, 100));
			Add(new ColorantConversion("961H", 74, "961H", 74, 100));
			Add(new ColorantConversion("964F", 58, "964F", 58, 100));
			Add(new ColorantConversion("964H", 83, "964H", 83, 100));
			Add(new ColorantConversion("964R", 77, "964R", 77, 100));
			// 975S keeps number 60, the same number Q975S has in the Sydetra tables. So for this
			// toner a number-based lookup agrees across the products, even though the codes differ
			// by the prefix.
			Add(new ColorantConversion("975S", 60, "975S", 60, 100));
		}
	}
}

/*
 * Defines the conversion handler named DALDARA EWB-595/597 as a sealed ColorStrengthConversion
 * whose mother and derived product entries carry the same name and number. Its table pairs each
 * listed toner with itself by name and number. The constructor hands the product entries and two
 * further arguments to the base class, and InitializeConversionFactors fills the table through the
 * inherited Add. The explicit IConversionHandler members forward every call to the inherited
 * member of the same name, so callers holding the interface get the base logic run against this
 * table.
 */
using System;
using System.Collections.Generic;
using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products
{
	/// <summary>
	/// Conversion handler for "DALDARA EWB-595/597"
	/// </summary>
	public sealed class DALDARA_EWB_595_597 : ColorStrengthConversion, IConversionHandler
	{
		/// <summary>
		/// The same name and number, 58, are passed for both the mother and the derived product, so
		/// the handler converts within one product rather than between two. DateTime.MinValue and
		/// null fill the remaining two base arguments. The DerivedCreationDate property below reads
		/// back the value the base keeps for the date.
		/// </summary>
		public DALDARA_EWB_595_597()
			: base(
				new ProductEntry("DALDARA EWB-595/597", 58),
				new ProductEntry("DALDARA EWB-595/597", 58),
				DateTime.MinValue,
				null)
		{
		}

		/// <summary>
		/// Initializes the conversion factors for this handler.
		/// </summary>
		protected override void InitializeConversionFactors()
		{
			// Each call registers one pair: source toner name and number, then target toner name
			// and number, then 100.0. Here both sides are identical in every entry, and every
			// entry passes the same 100.0. Numbers rise from 3 to 130 with gaps; for example 10,
			// 29 and 37 have no entry, so a toner with one of those numbers is absent from this
			// table. Name and number are separate arguments, so editing one without the other
			// leaves a pair whose name and number no longer belong together.
			Add(new ColorantConversion("B7B177", 3, "B7B177", 3, 100.0));
			Add(new ColorantConversion("B3B365", 4, "B3B365", 4, 100.0));
			Add(new ColorantConversion("B7B189", 5, "B7B189", 5, 100.0));
			Add(new ColorantConversion("B7B155", 6, "B7B155", 6, 100.0));
			Add(new ColorantConversion("B3B160", 7, "B3B160", 7, 100.0));
			Add(new ColorantConversion("B7D047", 8, "B7D047", 8, 100.0));
			Add(new ColorantConversion("B3D170", 9, "B3D170", 9, 100.0));
			Add(new ColorantConversion("B3G214", 11, "B3G214", 11, 100.0));
			Add(new ColorantConversion("B7G093", 12, "B7G093", 12, 100.0));
			Add(new ColorantConversion("B7G169", 13, "B7G169", 13, 100.0));
			Add(new ColorantConversion("B3G528", 14, "B3G528", 14, 100.0));
			Add(new ColorantConversion("B7R228", 15, "B7R228", 15, 100.0));
			Add(new ColorantConversion("B3R590", 16, "B3R590", 16, 100.0));
			Add(new ColorantConversion("B3R297", 17, "B3R297", 17, 100.0));
			Add(new ColorantConversion("B7R367", 18, "B7R367", 18, 100.0));
			Add(new ColorantConversion("B3R456", 19, "B3R456", 19, 100.0));
			Add(new ColorantConversion("B7R256", 20, "B7R256", 20, 100.0));
			Add(new ColorantConversion("B3S047", 21, "B3S047", 21, 100.0));
			Add(new ColorantConversion("B7T068", 22, "B7T068", 22, 100.0));
			Add(new ColorantConversion("B3Z039", 23, "B3Z039", 23, 100.0));
			Add(new ColorantConversion("B3T193", 24, "B3T193", 24, 100.0));
			Add(new ColorantConversion("B7V294", 25, "B7V294", 25, 100.0));
			Add(new ColorantConversion("B7V058", 26, "B7V058", 26, 100.0));
			Add(new ColorantConversion("B3Z110", 27, "B3Z110", 27, 100.0));
			Add(new ColorantConversion("B3Z054", 28, "B3Z054", 28, 100.0));
			Add(new ColorantConversion("B7Z415", 30, "B7Z415", 30, 100.0));
			Add(new ColorantConversion("B3A746", 31, "B3A746", 31, 100.0));
			Add(new ColorantConversion("B3A162", 32, "B3A162", 32, 100.0));
			Add(new ColorantConversion("B3A785", 33, "B3A785", 33, 100.0));
			Add(new ColorantConversion("B3A816", 34, "B3A816", 34, 100.0));
			Add(new ColorantConversion("B3A341", 35, "B3A341", 35, 100.0));
			Add(new ColorantConversion("B3A301", 36, "B3A301", 36, 100.0));
			Add(new ColorantConversion("B3A800", 38, "B3A800", 38, 100.0));
			Add(new ColorantConversion("B3A787", 39, "B3A787", 39, 100.0));
			Add(new ColorantConversion("B3A783", 40, "B3A783", 40, 100.0));
			Add(new ColorantConversion("B7S204", 41, "B7S204", 41, 100.0));
			Add(new ColorantConversion("B3A797", 42, "B3A797", 42, 100.0));
			Add(new ColorantConversion("B3A334", 43, "B3A334", 43, 100.0));
			Add(new ColorantConversion("B3P330", 44, "B3P330", 44, 100.0));
			Add(new ColorantConversion("B3P306", 45, "B3P306", 45, 100.0));
			Add(new ColorantConversion("B3P292", 46, "B3P292", 46, 100.0));
			Add(new ColorantConversion("B3P320", 47, "B3P320", 47, 100.0));
			Add(new ColorantConversion("B3P311", 48, "B3P311", 48, 100.0));
			Add(new ColorantConversion("B3Z229", 49, "B3Z229", 49, 100.0));
			Add(new ColorantConversion("B3P332", 50, "B3P332", 50, 100.0));
			Add(new ColorantConversion("B3P343", 51, "B3P343", 51, 100.0));
			Add(new ColorantConversion("B3P344", 52, "B3P344", 52, 100.0));
			Add(new ColorantConversion("B3P295", 53, "B3P295", 53, 100.0));
			Add(new ColorantConversion("B3P325", 54, "B3P325", 54, 100.0));
			Add(new ColorantConversion("B3A678", 55, "B3A678", 55, 100.0));
			Add(new ColorantConversion("B3A704", 56, "B3A704", 56, 100.0));
			Add(new ColorantConversion("B7R157", 57, "B7R157", 57, 100.0));
			Add(new ColorantConversion("B7R583", 58, "B7R583", 58, 100.0));
			Add(new ColorantConversion("B7G163", 60, "B7G163", 60, 100.0));
			Add(new ColorantConversion("B7RB03", 61, "B7RB03", 61, 100.0));
			Add(new ColorantConversion("B3G253", 62, "B3G253", 62, 100.0));
			Add(new ColorantConversion("B3R066", 63, "B3R066", 63, 100.0));
			Add(new ColorantConversion("B7B157", 68, "B7B157", 68, 100.0));
			Add(new ColorantConversion("B3R912", 69, "B3R912", 69, 100.0));
			Add(new ColorantConversion("B3P606", 70, "B3P606", 70, 100.0));
			Add(new ColorantConversion("B3P397", 71, "B3P397", 71, 100.0));
			Add(new ColorantConversion("B3P293", 72, "B3P293", 72, 100.0));
			Add(new ColorantConversion("B3P307", 73, "B3P307", 73, 100.0));
			Add(new ColorantConversion("B3R854", 74, "B3R854", 74, 100.0));
			Add(new ColorantConversion("B3P315", 76, "B3P315", 76, 100.0));
			Add(new ColorantConversion("B3R132", 77, "B3R132", 77, 100.0));
			Add(new ColorantConversion("B3A676", 80, "B3A676", 80, 100.0));
			Add(new ColorantConversion("B7G290", 81, "B7G290", 81, 100.0));
			Add(new ColorantConversion("B3R613", 82, "B3R613", 82, 100.0));
			Add(new ColorantConversion("B7B153", 83, "B7B153", 83, 100.0));
			Add(new ColorantConversion("B3B283", 84, "B3B283", 84, 100.0));
			Add(new ColorantConversion("B3G136", 85, "B3G136", 85, 100.0));
			Add(new ColorantConversion("B3A782", 86, "B3A782", 86, 100.0));
			Add(new ColorantConversion("B3A384", 87, "B3A384", 87, 100.0));
			Add(new ColorantConversion("B3A784", 88, "B3A784", 88, 100.0));
			Add(new ColorantConversion("B3A320", 89, "B3A320", 89, 100.0));
			Add(new ColorantConversion("B3A938", 90, "B3A938", 90, 100.0));
			Add(new ColorantConversion("B3G447", 91, "B3G447", 91, 100.0));
			Add(new ColorantConversion("B7Z114", 92, "B7Z114", 92, 100.0));
			Add(new ColorantConversion("B3A786", 93, "B3A786", 93, 100.0));
			Add(new ColorantConversion("B3P296", 94, "B3P296", 94, 100.0));
			Add(new ColorantConversion("B3P316", 95, "B3P316", 95, 100.0));
			Add(new ColorantConversion("B3P349", 96, "B3P349", 96, 100.0));
			Add(new ColorantConversion("B3P367", 97, "B3P367", 97, 100.0));
			Add(new ColorantConversion("B3P384", 98, "B3P384", 98, 100.0));
			Add(new ColorantConversion("B3P404", 99, "B3P404", 99, 100.0));
			Add(new ColorantConversion("B3P405", 100, "B3P405", 100, 100.0));
			Add(new ColorantConversion("B3P477", 101, "B3P477", 101, 100.0));
			Add(new ColorantConversion("B3P612", 102, "B3P612", 102, 100.0));
			Add(new ColorantConversion("B3P643", 103, "B3P643", 103, 100.0));
			Add(new ColorantConversion("B3P076", 104, "B3P076", 104, 100.0));
			Add(new ColorantConversion("B3P326", 105, "B3P326", 105, 100.0));
			Add(new ColorantConversion("B3P329", 106, "B3P329", 106, 100.0));
			Add(new ColorantConversion("B3P312", 107, "B3P312", 107, 100.0));
			Add(new ColorantConversion("B3P321", 108, "B3P321", 108, 100.0));
			Add(new ColorantConversion("B3P345", 109, "B3P345", 109, 100.0));
			Add(new ColorantConversion("B3P347", 110, "B3P347", 110, 100.0));
			Add(new ColorantConversion("B3P350", 111, "B3P350", 111, 100.0));
			Add(new ColorantConversion("B3P394", 112, "B3P394", 112, 100.0));
			Add(new ColorantConversion("B3P513", 113, "B3P513", 113, 100.0));
			Add(new ColorantConversion("B3P588", 114, "B3P588", 114, 100.0));
			Add(new ColorantConversion("B3P611", 115, "B3P611", 115, 100.0));
			Add(new ColorantConversion("B3P668", 116, "B3P668", 116, 100.0));
			Add(new ColorantConversion("B3A677", 117, "B3A677", 117, 100.0));
			Add(new ColorantConversion("B3A731", 118, "B3A731", 118, 100.0));
			Add(new ColorantConversion("B3R192", 119, "B3R192", 119, 100.0));
			Add(new ColorantConversion("B3A263", 121, "B3A263", 121, 100.0));
			Add(new ColorantConversion("B7G448", 122, "B7G448", 122, 100.0));
			Add(new ColorantConversion("B3P029", 123, "B3P029", 123, 100.0));
			Add(new ColorantConversion("B3A692", 124, "B3A692", 124, 100.0));
			Add(new ColorantConversion("B3A798", 125, "B3A798", 125, 100.0));
			Add(new ColorantConversion("B7B413", 126, "B7B413", 126, 100.0));
			Add(new ColorantConversion("B3R298", 127, "B3R298", 127, 100.0));
			Add(new ColorantConversion("B3P740", 128, "B3P740", 128, 100.0));
			Add(new ColorantConversion("B3P439", 129, "B3P439", 129, 100.0));
			Add(new ColorantConversion("B3R852", 130, "B3R852", 130, 100.0));
			// The last six entries use five-character names beginning with C and numbers from 334
			// to 343, well above the rest of the table. They go through the same Add call, with
			// the same pairing of each toner to itself and the same 100.0.
			Add(new ColorantConversion("C9429", 334, "C9429", 334, 100.0));
			Add(new ColorantConversion("C9428", 336, "C9428", 336, 100.0));
			Add(new ColorantConversion("C9437", 338, "C9437", 338, 100.0));
			Add(new ColorantConversion("C9413", 340, "C9413", 340, 100.0));
			Add(new ColorantConversion("C9445", 342, "C9445", 342, 100.0));
			Add(new ColorantConversion("C9460", 343, "C9460", 343, 100.0));
		}

		#region IConversionHandler implementation

		/// <summary>
		/// The members in this region are explicit interface implementations, reachable only
		/// through an IConversionHandler reference. Inside the class, this.MotherProduct cannot
		/// bind to the explicit member, so this getter reads the inherited property instead of
		/// calling itself. Casting this to IConversionHandler here would make the getter recurse.
		/// </summary>
		IProductEntry IConversionHandler.MotherProduct
		{
			get { return this.MotherProduct; }
		}

		IProductEntry IConversionHandler.DerivedProduct
		{
			get { return this.DerivedProduct; }
		}

		string IConversionHandler.Specification
		{
			get { return this.Specification; }
		}

		DateTime IConversionHandler.DerivedCreationDate
		{
			get { return this.DerivedCreationDate; }
		}

		IColorantEntry[] IConversionHandler.AdditionalToners
		{
			get { return this.AdditionalToners; }
		}

		/// <summary>
		/// Apply passes the imitation to the base method and returns its result unchanged; Invert
		/// below does the same for the reverse direction. Calling through base. skips the explicit
		/// members, so the handler adds no extra step of its own and its only input is the table
		/// above.
		/// </summary>
		IImitation IConversionHandler.Apply(IImitation imitation)
		{
			return base.Apply(imitation);
		}

		IImitation IConversionHandler.Invert(IImitation imitation)
		{
			return base.Invert(imitation);
		}

		/// <summary>
		/// The source toner name is handed to the base, and the sequence it returns goes back to
		/// the caller without being filtered or materialised here. InvertAll below does the same
		/// with a target toner name.
		/// </summary>
		IEnumerable<IColorantEntry> IConversionHandler.ApplyAll(string sourceTonerName)
		{
			return base.ApplyAll(sourceTonerName);
		}

		IEnumerable<IColorantEntry> IConversionHandler.InvertAll(string targetTonerName)
		{
			return base.InvertAll(targetTonerName);
		}

		/// <summary>
		/// Returns whatever list the base builds from the registered conversions. The list is not
		/// wrapped or copied here.
		/// </summary>
		List<IColorantConversion> IConversionHandler.GetAll()
		{
			return base.GetAll();
		}

		/// <summary>
		/// Compatibility is decided entirely by the base method. This handler adds no product or
		/// toner check of its own.
		/// </summary>
		bool IConversionHandler.IsCompatible(IImitation imitation)
		{
			return base.IsCompatible(imitation);
		}

		#endregion
	}
}

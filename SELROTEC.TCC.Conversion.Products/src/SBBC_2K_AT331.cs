/*
 * Defines the conversion handler named SBBC 2K AT331, a sealed ColorStrengthConversion whose
 * source and derived product are one entry, number 63. Its table registers a list of toners, each
 * paired with itself under the same name and number. The constructor supplies the product entries
 * to the base, and InitializeConversionFactors adds one ColorantConversion per toner through the
 * inherited Add. Every IConversionHandler member is implemented explicitly and forwards to the
 * inherited member, so calls made through the interface use the base logic against this table.
 */
using System;
using System.Collections.Generic;
using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products
{
	/// <summary>
	/// Conversion handler for "SBBC 2K AT331"
	/// </summary>
	public sealed class SBBC_2K_AT331 : ColorStrengthConversion, IConversionHandler
	{
		/// <summary>
		/// Mother and derived product are built from identical arguments, name SBBC 2K AT331 and
		/// number 63, so no conversion to another product line is set up. The remaining base
		/// arguments are DateTime.MinValue and null, as in the other handlers of this kind.
		/// </summary>
		public SBBC_2K_AT331()
			: base(
				new ProductEntry("SBBC 2K AT331", 63),
				new ProductEntry("SBBC 2K AT331", 63),
				DateTime.MinValue,
				null)
		{
		}

		/// <summary>
		/// Initializes the conversion factors for this handler.
		/// </summary>
		protected override void InitializeConversionFactors()
		{
			// Each entry repeats the toner name and number on both the source and target side and
			// passes 100.0, the same value in every entry. Numbers run from 1 to 150 but skip some
			// values: nothing is registered for 5, 6, 7, 10 or 15, for instance. Names differ in
			// form, with prefixes such as S, KV, KH, 5X and 5U, and all of them go through the
			// same Add call.
			Add(new ColorantConversion("S2293", 1, "S2293", 1, 100.0));
			Add(new ColorantConversion("KV1348", 2, "KV1348", 2, 100.0));
			Add(new ColorantConversion("5XK66", 3, "5XK66", 3, 100.0));
			Add(new ColorantConversion("5XK71", 4, "5XK71", 4, 100.0));
			Add(new ColorantConversion("5U488", 8, "5U488", 8, 100.0));
			Add(new ColorantConversion("5XJ68", 9, "5XJ68", 9, 100.0));
			// A trailing H makes a separate name with its own number. KH3215H is number 11, while
			// KH3215 is number 123, and KH588H at 16 likewise stands apart from KH588 at 140.
			// Merging or renaming one of these changes which number that name is paired with.
			Add(new ColorantConversion("KH3215H", 11, "KH3215H", 11, 100.0));
			Add(new ColorantConversion("KV3377", 12, "KV3377", 12, 100.0));
			Add(new ColorantConversion("5XA28", 13, "5XA28", 13, 100.0));
			Add(new ColorantConversion("KV6008", 14, "KV6008", 14, 100.0));
			Add(new ColorantConversion("KH588H", 16, "KH588H", 16, 100.0));
			Add(new ColorantConversion("5XA27", 17, "5XA27", 17, 100.0));
			Add(new ColorantConversion("KV2272", 18, "KV2272", 18, 100.0));
			Add(new ColorantConversion("KV2340", 19, "KV2340", 19, 100.0));
			Add(new ColorantConversion("KV2322", 21, "KV2322", 21, 100.0));
			Add(new ColorantConversion("KV3369", 22, "KV3369", 22, 100.0));
			Add(new ColorantConversion("KV7038", 23, "KV7038", 23, 100.0));
			Add(new ColorantConversion("KV7014", 24, "KV7014", 24, 100.0));
			Add(new ColorantConversion("KV8111", 25, "KV8111", 25, 100.0));
			Add(new ColorantConversion("KV8166", 26, "KV8166", 26, 100.0));
			Add(new ColorantConversion("KV8167", 27, "KV8167", 27, 100.0));
			Add(new ColorantConversion("KV8095", 28, "KV8095", 28, 100.0));
			Add(new ColorantConversion("KV8145", 30, "KV8145", 30, 100.0));
			Add(new ColorantConversion("5U487", 31, "5U487", 31, 100.0));
			Add(new ColorantConversion("5XJ33", 32, "5XJ33", 32, 100.0));
			Add(new ColorantConversion("KV9442", 33, "KV9442", 33, 100.0));
			Add(new ColorantConversion("KV9462", 34, "KV9462", 34, 100.0));
			Add(new ColorantConversion("KV9435", 35, "KV9435", 35, 100.0));
			Add(new ColorantConversion("KV9436", 36, "KV9436", 36, 100.0));
			Add(new ColorantConversion("KV9432", 38, "KV9432", 38, 100.0));
			Add(new ColorantConversion("KV9434", 39, "KV9434", 39, 100.0));
			Add(new ColorantConversion("KV9438", 40, "KV9438", 40, 100.0));
			Add(new ColorantConversion("KV9439", 41, "KV9439", 41, 100.0));
			Add(new ColorantConversion("KV9430", 42, "KV9430", 42, 100.0));
			Add(new ColorantConversion("KV9468", 43, "KV9468", 43, 100.0));
			Add(new ColorantConversion("KV9474", 44, "KV9474", 44, 100.0));
			Add(new ColorantConversion("KV9481", 45, "KV9481", 45, 100.0));
			Add(new ColorantConversion("KV9454", 46, "KV9454", 46, 100.0));
			Add(new ColorantConversion("KV9467", 47, "KV9467", 47, 100.0));
			Add(new ColorantConversion("KV9441", 48, "KV9441", 48, 100.0));
			Add(new ColorantConversion("KV9424", 49, "KV9424", 49, 100.0));
			Add(new ColorantConversion("KV9450", 53, "KV9450", 53, 100.0));
			Add(new ColorantConversion("KV9422", 55, "KV9422", 55, 100.0));
			Add(new ColorantConversion("KV9492", 57, "KV9492", 57, 100.0));
			Add(new ColorantConversion("KV9452", 58, "KV9452", 58, 100.0));
			Add(new ColorantConversion("KV9433", 61, "KV9433", 61, 100.0));
			Add(new ColorantConversion("5XA25", 62, "5XA25", 62, 100.0));
			Add(new ColorantConversion("KV3500", 63, "KV3500", 63, 100.0));
			Add(new ColorantConversion("S2321", 65, "S2321", 65, 100.0));
			Add(new ColorantConversion("S2311", 67, "S2311", 67, 100.0));
			Add(new ColorantConversion("KV9426", 69, "KV9426", 69, 100.0));
			Add(new ColorantConversion("KV9451", 71, "KV9451", 71, 100.0));
			Add(new ColorantConversion("KV9421", 72, "KV9421", 72, 100.0));
			Add(new ColorantConversion("KV9449", 73, "KV9449", 73, 100.0));
			Add(new ColorantConversion("KV9457", 74, "KV9457", 74, 100.0));
			Add(new ColorantConversion("KV1113", 75, "KV1113", 75, 100.0));
			Add(new ColorantConversion("KV9429", 77, "KV9429", 77, 100.0));
			Add(new ColorantConversion("KV8133", 78, "KV8133", 78, 100.0));
			Add(new ColorantConversion("KV9440", 79, "KV9440", 79, 100.0));
			Add(new ColorantConversion("KV9445", 80, "KV9445", 80, 100.0));
			Add(new ColorantConversion("KV9463", 81, "KV9463", 81, 100.0));
			// CONV is registered like any other toner name, number 82 on both sides, with nothing
			// in this file treating it differently.
			Add(new ColorantConversion("CONV", 82, "CONV", 82, 100.0));
			Add(new ColorantConversion("KV2391", 83, "KV2391", 83, 100.0));
			Add(new ColorantConversion("KV2395", 84, "KV2395", 84, 100.0));
			Add(new ColorantConversion("KV3495", 85, "KV3495", 85, 100.0));
			Add(new ColorantConversion("KV4085", 86, "KV4085", 86, 100.0));
			Add(new ColorantConversion("KV8137", 87, "KV8137", 87, 100.0));
			Add(new ColorantConversion("KV8168D", 88, "KV8168D", 88, 100.0));
			Add(new ColorantConversion("KV9423", 89, "KV9423", 89, 100.0));
			Add(new ColorantConversion("KV9427", 90, "KV9427", 90, 100.0));
			Add(new ColorantConversion("KV9428", 91, "KV9428", 91, 100.0));
			Add(new ColorantConversion("KV9443", 92, "KV9443", 92, 100.0));
			Add(new ColorantConversion("KV9448", 93, "KV9448", 93, 100.0));
			Add(new ColorantConversion("KV9453", 94, "KV9453", 94, 100.0));
			Add(new ColorantConversion("KV9458", 95, "KV9458", 95, 100.0));
			Add(new ColorantConversion("KV9460", 96, "KV9460", 96, 100.0));
			Add(new ColorantConversion("KV9469", 97, "KV9469", 97, 100.0));
			Add(new ColorantConversion("KV9475", 98, "KV9475", 98, 100.0));
			Add(new ColorantConversion("KV9476", 99, "KV9476", 99, 100.0));
			Add(new ColorantConversion("KV9482", 100, "KV9482", 100, 100.0));
			Add(new ColorantConversion("KV9483", 101, "KV9483", 101, 100.0));
			Add(new ColorantConversion("KV9484", 102, "KV9484", 102, 100.0));
			Add(new ColorantConversion("KV9485", 103, "KV9485", 103, 100.0));
			Add(new ColorantConversion("KV9489", 104, "KV9489", 104, 100.0));
			Add(new ColorantConversion("KV9490", 105, "KV9490", 105, 100.0));
			Add(new ColorantConversion("KV9491", 106, "KV9491", 106, 100.0));
			Add(new ColorantConversion("KV9494", 107, "KV9494", 107, 100.0));
			Add(new ColorantConversion("KV9501", 108, "KV9501", 108, 100.0));
			Add(new ColorantConversion("KV9504", 109, "KV9504", 109, 100.0));
			Add(new ColorantConversion("5XN58", 110, "5XN58", 110, 100.0));
			Add(new ColorantConversion("Z5447", 111, "Z5447", 111, 100.0));
			Add(new ColorantConversion("5U489", 112, "5U489", 112, 100.0));
			Add(new ColorantConversion("5XJ48", 113, "5XJ48", 113, 100.0));
			Add(new ColorantConversion("KH1324", 114, "KH1324", 114, 100.0));
			Add(new ColorantConversion("KH2202", 115, "KH2202", 115, 100.0));
			Add(new ColorantConversion("KH2205", 116, "KH2205", 116, 100.0));
			Add(new ColorantConversion("KH2209", 117, "KH2209", 117, 100.0));
			Add(new ColorantConversion("KH2348", 118, "KH2348", 118, 100.0));
			Add(new ColorantConversion("KH2364", 119, "KH2364", 119, 100.0));
			Add(new ColorantConversion("KH2375", 120, "KH2375", 120, 100.0));
			Add(new ColorantConversion("KH2379", 121, "KH2379", 121, 100.0));
			Add(new ColorantConversion("KH2389", 122, "KH2389", 122, 100.0));
			Add(new ColorantConversion("KH3215", 123, "KH3215", 123, 100.0));
			Add(new ColorantConversion("KH3216", 124, "KH3216", 124, 100.0));
			// More name pairs differ only by a trailing H and take adjacent numbers: KH3216 and
			// KH3216H are 124 and 125, KH8079 and KH8079H are 142 and 143, and KH8081 and KH8081H
			// are 144 and 145.
			Add(new ColorantConversion("KH3216H", 125, "KH3216H", 125, 100.0));
			Add(new ColorantConversion("KH3219", 126, "KH3219", 126, 100.0));
			Add(new ColorantConversion("KH3221", 127, "KH3221", 127, 100.0));
			Add(new ColorantConversion("KH3225", 128, "KH3225", 128, 100.0));
			Add(new ColorantConversion("KH3227", 129, "KH3227", 129, 100.0));
			Add(new ColorantConversion("KH3459", 130, "KH3459", 130, 100.0));
			Add(new ColorantConversion("KH3460", 131, "KH3460", 131, 100.0));
			Add(new ColorantConversion("KH3484", 132, "KH3484", 132, 100.0));
			Add(new ColorantConversion("KH3489", 133, "KH3489", 133, 100.0));
			Add(new ColorantConversion("KH3490", 134, "KH3490", 134, 100.0));
			Add(new ColorantConversion("KH3491", 135, "KH3491", 135, 100.0));
			Add(new ColorantConversion("KH3497", 136, "KH3497", 136, 100.0));
			Add(new ColorantConversion("KH4051", 137, "KH4051", 137, 100.0));
			Add(new ColorantConversion("KH4053", 138, "KH4053", 138, 100.0));
			Add(new ColorantConversion("KH5024", 139, "KH5024", 139, 100.0));
			Add(new ColorantConversion("KH588", 140, "KH588", 140, 100.0));
			Add(new ColorantConversion("KH7011", 141, "KH7011", 141, 100.0));
			Add(new ColorantConversion("KH8079", 142, "KH8079", 142, 100.0));
			Add(new ColorantConversion("KH8079H", 143, "KH8079H", 143, 100.0));
			Add(new ColorantConversion("KH8081", 144, "KH8081", 144, 100.0));
			Add(new ColorantConversion("KH8081H", 145, "KH8081H", 145, 100.0));
			Add(new ColorantConversion("KH8087", 146, "KH8087", 146, 100.0));
			Add(new ColorantConversion("KH8159", 147, "KH8159", 147, 100.0));
			Add(new ColorantConversion("KH9335", 148, "KH9335", 148, 100.0));
			Add(new ColorantConversion("KH9336", 149, "KH9336", 149, 100.0));
			Add(new ColorantConversion("KH9337", 150, "KH9337", 150, 100.0));
		}

		#region IConversionHandler implementation

		/// <summary>
		/// Explicit implementations are visible only through an IConversionHandler reference.
		/// Within the class, this.MotherProduct therefore resolves to the inherited property, not
		/// to this getter, which is what keeps the getter from recursing. Routing it through a cast
		/// to the interface would loop forever.
		/// </summary>
		IProductEntry IConversionHandler.MotherProduct
		{
			get { return this.MotherProduct; }
		}

		IProductEntry IConversionHandler.DerivedProduct
		{
			get { return this.DerivedProduct; }
		}

		/// <summary>
		/// The Specification and DerivedCreationDate values come from the base. This handler sets
		/// neither one directly apart from what its constructor arguments supply.
		/// </summary>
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
		/// Apply and Invert below hand the imitation to the base and return its result as is. Any
		/// difference from another handler comes only from the factor table above.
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
		/// ApplyAll looks up by source toner name and InvertAll by target toner name. Since every
		/// entry here uses the same name on both sides, a given name is listed under the same
		/// string in either direction.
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
		/// The list the base returns is passed through without wrapping it here.
		/// </summary>
		List<IColorantConversion> IConversionHandler.GetAll()
		{
			return base.GetAll();
		}

		/// <summary>
		/// The answer comes from the base method alone. This handler runs no extra check on the
		/// imitation before delegating.
		/// </summary>
		bool IConversionHandler.IsCompatible(IImitation imitation)
		{
			return base.IsCompatible(imitation);
		}

		#endregion
	}
}

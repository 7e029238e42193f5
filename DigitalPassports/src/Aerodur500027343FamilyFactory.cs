/*
 * Builds the profile factory for product family 1212, which pairs one shared family object with a
 * single derived product, Aerodur500027343. A static constructor creates both once, and each
 * instance constructor passes them to the ProductProfileFactory base.
 */
using System.Linq;
using System.Collections.Generic;

using JALRILIX.Common;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
	/// <summary>
	/// The number and name here repeat the Name and Number properties below and the metadata built
	/// in RegisterAerodur500027343FamilyFactory.
	/// </summary>
	[JALRILIX.Common.Composition.ColorProductProfileFactoryInfo(1212, "Aerodur 5000 27343 Family")]
	[System.Runtime.InteropServices.ComVisible(false)]
	public sealed class Aerodur500027343FamilyFactory : ProductProfileFactory
	{
		static Aerodur500027343FamilyFactory()
		{
			family = new Aerodur500027343Family();
			// The instance constructor copies this list with ToArray, so each factory gets its own
			// array holding the same product instances.
			derived = new ZENBEZAProduct[]
			{
				new Aerodur500027343()
			};
		}

		// do not use default constructor in the client; use factory extension method GetAerodur500027343FamilyFactory instead.
		public Aerodur500027343FamilyFactory()
			: base(family, derived.ToArray())
		{
		}

		public static ProductProfileFactory CreateFactory()
		{
			return new Aerodur500027343FamilyFactory();
		}
		
		protected override string Name
		{
			get { return "Aerodur 5000 27343 Family"; }
		}
		
		protected override int Number
		{
			get { return 1212; }
		}

		public override string ToString()
		{
			// For this family the result is "Aerodur 5000 27343 Family (1212)".
			return string.Format("{0} ({1})", Name, Number);
		}

		private static ProductFamily family;
		private static IList<ZENBEZAProduct> derived;
	}
}

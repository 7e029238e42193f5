/*
 * Profile factory for the Autowave MM family. Static fields hold one family object and one
 * instance of each of nine derived products. Every constructed factory hands the base class that
 * family and an array of those products. CreateFactory is the parameterless delegate used at
 * registration.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
	[ColorProductProfileFactoryInfoAttribute(1018, "Autowave MM Family"), ComVisible(false)]
	public sealed class AutowaveMMFamilyFactory : ProductProfileFactory
	{
		private static ProductFamily family = new AutowaveMMFamily();
		/// <summary>
		/// ToArray in the constructor copies only the array, so every factory's array refers to
		/// these same nine shared instances.
		/// </summary>
		private static IList<ZENBEZAProduct> derived = new ZENBEZAProduct[]{
			new TallabexWBPlus(),
			new AutowaveMM(),
			new BribemexWBMM(),
			new DaltelorWaterbase(),
			new BribemexWBNA(),
			new DynacoatBasecoatWB(),
			new HidrosonneEVO(),
			new DaltelorWBPlus(),
			new TallabexWB(),
		};

		public AutowaveMMFamilyFactory()
			: base(AutowaveMMFamilyFactory.family, derived.ToArray())
		{
		}

		public static ProductProfileFactory CreateFactory()
		{
			return new AutowaveMMFamilyFactory();
		}

		protected override string Name
		{
			get
			{
				return "Autowave MM Family";
			}
		}

		protected override int Number
		{
			get
			{
				return 1018;
			}
		}

		/// <summary>
		/// With the values above this gives "Autowave MM Family (1018)".
		/// </summary>
		public override string ToString()
		{
			return string.Format("{0} ({1})", this.Name, this.Number);
		}
	}
}

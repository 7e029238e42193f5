/*
 * Builds the family profile factory. A static constructor creates the family object and both
 * product objects once, and every instance passes them to the base constructor. Name and Number
 * repeat the values in the class attribute and must be kept equal to them by hand.
 */
using System.Collections.Generic;
using System.Linq;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
	[ColorProductProfileFactoryInfo(1307, "DORLETRA Protect 484 WB-AY Family")]
	[System.Runtime.InteropServices.ComVisible(false)]
	public sealed class DORLETRAProtect484WB_AYFamilyFactory : ProductProfileFactory
	{
		static DORLETRAProtect484WB_AYFamilyFactory()
		{
			// Runs once, before the first instance or static use, so all factory instances share
			// these same product objects.
			DORLETRAProtect484WB_AYFamilyFactory.family = new DORLETRAProtect484WB_AYFamily();
			DORLETRAProtect484WB_AYFamilyFactory.derived = new ZENBEZAProduct[]
			{
				new DORLETRAProtect484WB_AY(),
				new DORLETRAProtect410WB_AY()
			};
		}

		/// <summary>
		/// ToArray gives each instance its own array, but the product objects in it are the shared
		/// ones.
		/// </summary>
		public DORLETRAProtect484WB_AYFamilyFactory() : base(DORLETRAProtect484WB_AYFamilyFactory.family, DORLETRAProtect484WB_AYFamilyFactory.derived.ToArray<ZENBEZAProduct>())
		{
		}

		public static ProductProfileFactory CreateFactory()
		{
			return new DORLETRAProtect484WB_AYFamilyFactory();
		}

		protected override string Name
		{
			get
			{
				return "DORLETRA Protect 484 WB-AY Family";
			}
		}

		protected override int Number
		{
			get
			{
				return 1307;
			}
		}

		public override string ToString()
		{
			// Gives, for example, "DORLETRA Protect 484 WB-AY Family (1307)".
			return string.Format("{0} ({1})", Name, Number);
		}

		private static ProductFamily family;

		private static IList<ZENBEZAProduct> derived;
	}
}

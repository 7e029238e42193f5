using System.Collections.Generic;
using System.Linq;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;
using System.Runtime.InteropServices;

namespace JALRILIX.Products
{
	/// <summary>
	/// The number and name here must match Number and Name below, which repeat 1208 and "Aerowave
	/// 5001 Family".
	/// </summary>
	[ColorProductProfileFactoryInfo(1208, "Aerowave 5001 Family")]
	[ComVisible(false)]
	public sealed class Aerowave5001FamilyFactory : ProductProfileFactory
	{
		/// <summary>
		/// The object for the new product family.
		/// </summary>
		private static ProductFamily family;

		/// <summary>
		/// The list of new products for the new product family.
		/// </summary>
		private static IList<ZENBEZAProduct> derived;

		/// <summary>
		/// Initialization of static variables.
		/// </summary>
		static Aerowave5001FamilyFactory()
		{
			// Created once per AppDomain; every factory instance shares this family object and
			// these product instances.
			family = new Aerowave5001Family();

			// Order matters to consumers of the product list: Aerowave5001 comes first, then
			// DalvitiaBTWB550.
			derived = new ZENBEZAProduct[] { new Aerowave5001(), new DalvitiaBTWB550() };
		}

		/// <summary>
		/// ToArray passes each factory its own array, although the products inside it are the
		/// shared instances.
		/// </summary>
		public Aerowave5001FamilyFactory()
			: base(family, derived.ToArray())
		{
		}

		public static ProductProfileFactory CreateFactory()
		{
			return new Aerowave5001FamilyFactory();
		}

		protected override string Name
		{
			get
			{
				return "Aerowave 5001 Family";
			}
		}

		protected override int Number
		{
			get
			{
				return 1208;
			}
		}

		public override string ToString()
		{
			// For example "Aerowave 5001 Family (1208)".
			return string.Format("{0} ({1})", this.Name, this.Number);
		}

	}
}

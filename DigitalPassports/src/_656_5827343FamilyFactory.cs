using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Runtime.InteropServices;

using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;

using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
	/// <summary>
	/// Represents the factory for 656-58 27343 Family.
	/// </summary>
	[ColorProductProfileFactoryInfo(1210, "656-58 27343 Family")]
	[ComVisible(false)]
	public sealed class _656_5827343FamilyFactory : ProductProfileFactory
	{
		/// <summary>
		/// The family and products are created once per AppDomain in the static constructor and
		/// shared by every factory instance.
		/// </summary>
		static ProductFamily family;
		static IList<ZENBEZAProduct> derived;

		static _656_5827343FamilyFactory()
		{
			family = new _656_5827343Family();

			// Order here sets the order passed to the base constructor: 672800 first, then 27343.
			derived = new ZENBEZAProduct[]
			{
				new _656_58672800(),
				new _656_5827343()
			};
		}


		/// <summary>
		/// Initializes a new instance of the _656_5827343FamilyFactory class.
		/// </summary>
		public _656_5827343FamilyFactory()
			:base(family, derived.ToArray<ZENBEZAProduct>())
		{
		}


		/// <summary>
		/// returns a factory for 656-58 27343 Family
		/// </summary>
		public static ProductProfileFactory CreateFactory()
		{
			return new _656_5827343FamilyFactory();
		}


		/// <summary>
		/// gets the string value representing the name of 656-58 27343 Family
		/// </summary>
		protected override string Name
		{
			get { return "656-58 27343 Family"; }
		}

		/// <summary>
		/// gets the int value representing the number of 656-58 27343 Family
		/// </summary>
		protected override int Number
		{
			// Must equal 1210 in the attribute and in the registration and lookup extensions.
			get { return 1210; }
		}


		/// <summary>
		/// Returns a string that represents this object.
		/// </summary>
		/// <returns>A string containing this object converted to string.</returns>
		public override string ToString()
		{
			// Example: "656-58 27343 Family (1210)".
			return string.Format("{0} ({1})", Name, Number);
		}
	}
}

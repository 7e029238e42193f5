using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
	/// <summary>
	/// Represents a type that provides the factory used to create <see cref="ZENBEZAProfile">ZENBEZA colorant profiles</see>
	/// for the IronMan Family product(s).
	/// </summary>
	[ColorProductProfileFactoryInfo(1253, "IronMan Family")]
	[ComVisible(false)]
	public sealed class IronManFamilyFactory : ProductProfileFactory
	{
		#region ProductFamily
		/// <summary>
		/// Created once and shared by every factory instance.
		/// </summary>
		private static ProductFamily family;
		#endregion

		#region Derived Products
		private static IList<ZENBEZAProduct> derived;
		#endregion

		/// <summary>
		/// The family is built before the derived product. Both constructors are internal, so only
		/// this assembly can create them.
		/// </summary>
		static IronManFamilyFactory()
		{
			family = new IronManFamily();
			// Only one derived product exists. The array copy in the instance constructor gives
			// each factory its own array, but the product objects themselves are shared.
			derived = new ZENBEZAProduct[] { new IronMan() };
		}

		/// <summary>
		/// Creates a new instance of a <see cref="IronManFamilyFactory"/> class.
		/// </summary>
		public IronManFamilyFactory()
			: base(family, derived.ToArray())
		{
		}

		/// <summary>
		/// Creates a new instance of a <see cref="ProductProfileFactory"/> class as a type derived from <see cref="IronManFamilyFactory"/>.
		/// </summary>
		public static ProductProfileFactory CreateFactory() { return new IronManFamilyFactory(); }

		protected override string Name { get { return "IronMan Family"; } }

		protected override int Number { get { return 1253; } }

		public override string ToString()
		{
			// Example: "IronMan Family (1253)".
			return string.Format("{0} ({1})", Name, Number);
		}
	}
}

using System.Linq;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Agents;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
	/// <summary>
	/// The factory implementation for this product family.
	/// </summary>
	[ColorProductProfileFactoryInfo(1230, "INTURA 8001-SSG Family")]
	[System.Runtime.InteropServices.ComVisible(false)]
	public sealed class INTURA8001_SSGFamilyFactory : ProductProfileFactory
	{
		/// <summary>
		/// Created once, when the type is initialised. This also triggers INTURA8001_SSGFamily's
		/// resource load, so a missing "1230.product" surfaces here.
		/// </summary>
		private static ProductFamily family = new INTURA8001_SSGFamily();

		/// <summary>
		/// One shared INTURA8001_SSG instance, handed to every factory created.
		/// </summary>
		private static System.Collections.Generic.IList<ZENBEZAProduct> derived =
		   new ZENBEZAProduct[]
		   {
			new INTURA8001_SSG(),
		   };

		/// <summary>
		/// ToArray gives each factory its own array, but the products in it are the same static
		/// instances.
		/// </summary>
		public INTURA8001_SSGFamilyFactory()
			: base(family, derived.ToArray())
		{
		}

		public static ProductProfileFactory CreateFactory()
		{
			return new INTURA8001_SSGFamilyFactory();
		}

		protected override string Name
		{
			get { return "INTURA 8001-SSG Family"; }
		}

		/// <summary>
		/// Must equal the number in the class attribute and in the registration metadata.
		/// </summary>
		protected override int Number
		{
			get { return 1230; }
		}

		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		/// <returns>
		/// A string that represents the current object.
		/// </returns>
		public override string ToString()
		{
			return string.Format("{0} ({1})", this.Name, this.Number);
		}
	}
}

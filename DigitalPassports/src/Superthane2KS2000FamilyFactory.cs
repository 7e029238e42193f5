using System.Linq;
using System.Runtime.InteropServices;

using JALRILIX.Common.Entities;
using JALRILIX.Common.Composition;

namespace JALRILIX.Products
{
	/// <summary>
	/// Provides the product factory.
	/// </summary>
	[ComVisible(false)]
	[ColorProductProfileFactoryInfo(1073, "Superthane 2K S2000 Family")]
	public sealed class Superthane2KS2000FamilyFactory : ProductProfileFactory
	{
		private static readonly ProductFamily family;
		private static readonly System.Collections.Generic.IList<ZENBEZAProduct> derived;

		/// <summary>
		/// Runs once per AppDomain, so every factory instance shares the same three product
		/// objects. An exception while constructing them surfaces as a TypeInitializationException,
		/// and the type stays unusable afterwards.
		/// </summary>
		static Superthane2KS2000FamilyFactory()
		{
			family = new Superthane2KS2000Family();

			derived =
				new ZENBEZAProduct[]
				{
					new Superthane2KS2000(),
					new Superthane2KS80(),
					new DalvitiaBTLV250(),
				};
		}

		/// <summary>
		/// Creates a new instance of the <see cref="Superthane2KS2000FamilyFactory"/> class.
		/// </summary>
		public Superthane2KS2000FamilyFactory()
			: base(family, derived.ToArray())
		{
		}

		public static ProductProfileFactory CreateFactory()
		{
			return new Superthane2KS2000FamilyFactory();
		}

		#region Properties and other methods

		/// <summary>
		/// Gets the name of the zenbeza product family.
		/// </summary>
		protected override string Name
		{
			get { return "Superthane 2K S2000 Family"; }
		}

		/// <summary>
		/// Gets the number of the zenbeza product family.
		/// </summary>
		protected override int Number
		{
			// Must stay equal to 1073 in the attribute, the Family and the extension methods.
			get { return 1073; }
		}

		/// <summary>
		/// Gets a friendly representation of this instance.
		/// </summary>
		/// <returns>The friendly representation of this instance.</returns>
		public override string ToString()
		{
			// For example, this returns "Superthane 2K S2000 Family (1073)".
			return $"{Name} ({Number})";
		}

		#endregion
	}

}

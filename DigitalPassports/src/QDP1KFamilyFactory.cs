using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel.Composition;
using JALRILIX.Common.Agents;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
	/// <summary>
	/// The product profile factory for the 'QDP 1K Family' product IDs (1071) aggregating the contained products into a <see cref="ProductProfileFactory"/>.
	/// </summary>
	[ColorProductProfileFactoryInfo(1071, "QDP 1K Family")]
	[ComVisible(false)]
	public sealed class QDP1KFamilyFactory : 
		ProductProfileFactory
	{
		/// <summary>
		/// Built once per AppDomain in the static constructor, so every factory instance shares the
		/// same family and product objects.
		/// </summary>
		private static readonly ProductFamily family;
		private static readonly IList<ZENBEZAProduct> derived;

		static QDP1KFamilyFactory()
		{
			family = new QDP1KFamily();
			// The order here sets the order passed to the base class; both products are created
			// once and reused.
			derived = new ZENBEZAProduct[]
			{
				new QDP1K(),
				new QDP1Kptype()
			};
		}

		/// <summary>
		/// Default constructor.
		/// Set family and derived product profiles.
		/// </summary>
		public QDP1KFamilyFactory() 
			: base(family, derived.ToArray())
		{
		}

		/// <summary>
		/// Creates <see cref="QDP1KFamilyFactory"/> instance.
		/// </summary>
		/// <returns><see cref="QDP1KFamilyFactory"/> instance</returns>
		public static ProductProfileFactory CreateFactory()
		{
			// Each call makes a new factory, but it wraps the same shared static products.
			return new QDP1KFamilyFactory();
		}

		/// <summary>
		/// Provides name of the 'QDP 1K' product line.
		/// </summary>
		protected override string Name { get { return "QDP 1K Family"; } }

		/// <summary>
		/// Provide ID of the 'QDP 1K' product line.
		/// </summary>
		protected override int Number { get { return 1071; } }

		/// <summary>
		/// Override ToString() to return the name and id of this product line.
		/// </summary>
		/// <returns>Name and ID of this product line.</returns>
		public override string ToString()
		{
			// Produces "QDP 1K Family (1071)".
			return String.Format("{0} ({1})", Name, Number);
		}
	}
}

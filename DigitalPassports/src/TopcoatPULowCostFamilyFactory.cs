/*
 * Builds the family's product factory: the static constructor creates the family object and one
 * instance of each of the four products once, and every factory instance passes the base a new
 * array holding those shared instances.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using JALRILIX.Common;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
	/// <summary>Constitutes the concrete factory implementation for all Topcoat PU Low Cost Family products.</summary>
	[ColorProductProfileFactoryInfo(1120, "Topcoat PU Low Cost Family")]
	[ComVisible(false)]
	public sealed class TopcoatPULowCostFamilyFactory : ProductProfileFactory
	{
		private static ProductFamily family;
		private static IList<ZENBEZAProduct> derived;

		static TopcoatPULowCostFamilyFactory()
		{
			family = new TopcoatPULowCostFamily();
			derived = new ZENBEZAProduct[]
			{
				new TechFleetSynthetic(),
				new TechFleetNitrocellulose(),
				new TechFleetEpoxy(),
				new TopcoatPULowCost(),
			};
		}

		public TopcoatPULowCostFamilyFactory()
			: base(family, derived.ToArray())
		{
        }

		public static ProductProfileFactory CreateFactory()
		{
			return new TopcoatPULowCostFamilyFactory();
		}

        protected override string Name { get { return "Topcoat PU Low Cost Family"; } }
        protected override int Number { get { return 1120; } }

		/// <summary>
		/// Produces, for example, "Topcoat PU Low Cost Family (1120)"; Name and Number repeat the
		/// attribute's values, so change them together.
		/// </summary>
		public override String ToString()
		{
			return String.Format("{0} ({1})", Name, Number);
		}
	}
}

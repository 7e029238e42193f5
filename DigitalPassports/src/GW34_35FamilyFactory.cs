/*
 * Registers the GW34-35 family, number 1341, as a product profile factory. The static constructor
 * builds one family object and three derived products once, and each factory instance, made by new
 * or by CreateFactory, hands them to the base class.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;
using JALRILIX.Common;
using SELROTEC.DDC.Fractal;
using System.Xml.Serialization;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products
{
	[System.Runtime.InteropServices.ComVisible(false)]
	[ColorProductProfileFactoryInfo(1341, "GW34-35 Family")]
	public sealed class GW34_35FamilyFactory : ProductProfileFactory
	{
		static GW34_35FamilyFactory()
		{
			family = new GW34_35Family();
			derived = new ZENBEZAProduct [] { new GW34_35(), new GW34_35S(), new GW51() };
		}

		/// <summary>
		/// ToArray gives each factory its own array, but the product objects in it are shared by
		/// all factories.
		/// </summary>
		public GW34_35FamilyFactory()
			: base(family, derived.ToArray())
		{
		}

		public static ProductProfileFactory CreateFactory()
		{
			return new GW34_35FamilyFactory();
		}

		protected override string Name { get { return "GW34-35 Family"; } }
		protected override int Number { get { return 1341; } }
		public override string ToString() { return String.Format("{0} ({1})", this.Name, this.Number); }

		private static ProductFamily family;
		private static IList<ZENBEZAProduct> derived;
	}
}

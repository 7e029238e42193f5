/*
 * Registers a product profile factory under the number 1068 for a single-stage family with one
 * derived product, and supplies formulation settings for that family. The registration extension
 * hands the agent CreateFactory, and the lookup extension fetches the factory back by the same
 * number and casts it. Every factory instance shares one static family object and one
 * derived-product list. The settings resolve their default subset names when a product context is
 * assigned.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using JALRILIX.Common;
using JALRILIX.Common.Agents;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
	[ComVisible(false)]
	public static class GGBCsinglestageFamilyFactoryExtension
	{
		public static GGBCsinglestage GetGGBCsinglestage(this GGBCsinglestageFamilyFactory factory)
		{
			// The `as` cast returns null if the product returned is not a GGBCsinglestage.
			return factory.GetDerivedProduct(68) as GGBCsinglestage;
		}

		public static void RegisterGGBCsinglestageFamilyFactory(this ColorProductProfileAgent agent)
		{
			// This number must match the lookup below, the class attribute and Number, or lookups
			// by number miss this factory.
			agent.RegisterProductProfileFactory<ProductProfileFactory>(new ColorProductProfileFactoryMetadata(1068, "GG BC single stage Family"),
				GGBCsinglestageFamilyFactory.CreateFactory);
		}

		public static GGBCsinglestageFamilyFactory GetGGBCsinglestageFamilyFactory(this ICPPFactoryAgent agent)
		{
			// Yields null if nothing is registered under that number or the entry is a different
			// factory type.
			return agent.GetProfileFactory(1068) as GGBCsinglestageFamilyFactory;
		}
	}

	sealed class GGBCsinglestageFormulationSettings : GGBCsinglestageFamilyFormulationSettings
	{
		private object context;

		private string defaultSubsetKM;
		private string defaultSubsetSSM;

		public override object Context
		{
			get
			{
				return this.context;
			}

			set
			{
				this.context = value;

				// A context that is not a product is stored but leaves both defaults unchanged,
				// and they start out null.
				ICPPProduct primary = value as ICPPProduct;

				if (primary != null)
				{
					// A default is adopted only when the product has a subset of that name, so a
					// later context lacking it keeps the earlier value.
					if (primary.GetSubset(this.guess_defaultSubsetKM) != null)
					{
						this.defaultSubsetKM = this.guess_defaultSubsetKM;
					}

					if (primary.GetSubset(this.guess_defaultSubsetSSM) != null)
					{
						this.defaultSubsetSSM = this.guess_defaultSubsetSSM;
					}
				}
			}
		}

		private string guess_defaultSubsetKM = "GGBCSS GGBC SS STD KM";

		private string guess_defaultSubsetSSM = "GGBCSS GGBC SS STD 190";
		public override string DefaultSubsetKM
		{
			get
			{
				return defaultSubsetKM;
			}
		}

		public override string DefaultSubsetSSM
		{
			get
			{
				return defaultSubsetSSM;
			}
		}

		public override string BinderIngredient
		{
			get
			{
				return "70";
			}
		}
	}

	[ColorProductProfileFactoryInfo(1068, "GG BC single stage Family")]
	[ComVisible(false)]
	public sealed class GGBCsinglestageFamilyFactory : ProductProfileFactory
	{
		static private ProductFamily family = new GGBCsinglestageFamily();
		/// <summary>
		/// This list is shared by every instance, and the constructor hands the base class a fresh
		/// array copy of it.
		/// </summary>
		static private IList<ZENBEZAProduct> derived = new ZENBEZAProduct[]
		{
			new GGBCsinglestage()
		};

		public static ProductProfileFactory CreateFactory()
		{
			return new GGBCsinglestageFamilyFactory();
		}

		public GGBCsinglestageFamilyFactory()
			: base(family, derived.ToArray())
		{ }

		protected override string Name
		{
			get { return "GG BC single stage Family"; }
		}

		protected override int Number
		{
			get { return 1068; }
		}

		public override string ToString()
		{
			return string.Format("{0} ({1})", this.Name, this.Number);
		}
	}
}

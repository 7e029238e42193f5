/*
 * Declares extension methods that fetch the Topcoat PU Low Cost family's products by numeric id
 * and that register or fetch the family's profile factory under id 1120. Also declares the
 * synthetic product's formulation settings, which follow the nitrocellulose settings but name
 * binder code 8004.
 */
using SELROTEC.DDC.Fractal;
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products
{
	#region ExtensionMethods

	[System.Runtime.InteropServices.ComVisible(false)]
	public static class TopcoatPULowCostFamilyFactoryExtension
	{
		public static TechFleetSynthetic GetTechFleetSynthetic(this TopcoatPULowCostFamilyFactory factory)
		{
			// Id 122 matches the one TechFleetSynthetic passes to its base constructor. The as
			// cast yields null instead of throwing when the id resolves to another type or to
			// nothing.
			return factory.GetDerivedProduct(122) as TechFleetSynthetic;
		}

		public static TechFleetNitrocellulose GetTechFleetNitrocellulose(this TopcoatPULowCostFamilyFactory factory)
		{
			return factory.GetDerivedProduct(123) as TechFleetNitrocellulose;
		}

		public static TechFleetEpoxy GetTechFleetEpoxy(this TopcoatPULowCostFamilyFactory factory)
		{
			return factory.GetDerivedProduct(124) as TechFleetEpoxy;
		}

		public static TopcoatPULowCost GetTopcoatPULowCost(this TopcoatPULowCostFamilyFactory factory)
		{
			return factory.GetDerivedProduct(120) as TopcoatPULowCost;
		}

		public static void RegisterTopcoatPULowCostFamilyFactory(this JALRILIX.Common.Agents.ColorProductProfileAgent agent)
		{
			// Registration and lookup must use the same id, 1120. The lambda defers creating the
			// factory until the agent invokes it.
			agent.RegisterProductProfileFactory<ProductProfileFactory>(
					new ColorProductProfileFactoryMetadata(1120, "Topcoat PU Low Cost Family"),
					() => TopcoatPULowCostFamilyFactory.CreateFactory());
		}

		public static TopcoatPULowCostFamilyFactory GetTopcoatPULowCostFamilyFactory(this JALRILIX.Common.Agents.ICPPFactoryAgent agent)
		{
			return agent.GetProfileFactory(1120) as TopcoatPULowCostFamilyFactory;
		}
	}

	#endregion ExtensionMethods


	internal sealed class TechFleetSyntheticFormulationSettings : TopcoatPULowCostFamilyFormulationSettings
	{
		private object context;
		private string defaultSubsetKM;
		private string defaultSubsetSSM;
		private string guess_defaultSubsetKM = "2K PU STD";

		#region IFormulationSettings Implementation
		public override object Context
		{
			get { return context; }
			set
			{
				context = value;

				// Default Subset KM
				JALRILIX.Common.ICPPProduct product = value as JALRILIX.Common.ICPPProduct;
				// A context that isn't an ICPPProduct, or that lacks the "2K PU STD" subset,
				// leaves defaultSubsetKM unchanged.
				if (product != null && product.GetSubset(guess_defaultSubsetKM) != null)
				{
					defaultSubsetKM = guess_defaultSubsetKM;
				}
			}
		}

		public override string DefaultSubsetKM
		{
			get { return defaultSubsetKM; }
		}

		public override string DefaultSubsetSSM
		{
			get { return defaultSubsetSSM; }
		}
		#endregion IFormulationSettings Implementation

		#region ICustomFormulationSettings Impementation

		public override string BinderIngredient
		{
			get { return TechFleetSynthetic.Toners._8004; }
		}
		#endregion ICustomFormulationSettings Impementation
	}
}

/*
 * Holds formulation settings for the nitrocellulose variant. Assigning Context stores the object
 * and, when it is an ICPPProduct that has the subset "2K PU STD", adopts that name as the KM
 * default; BinderIngredient names a nitrocellulose toner code.
 */
using SELROTEC.DDC.Fractal;
using JALRILIX.Common;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products
{
	internal sealed class TechFleetNitrocelluloseFormulationSettings : TopcoatPULowCostFamilyFormulationSettings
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
				// A context that isn't such a product, or that lacks the subset, leaves
				// defaultSubsetKM as it was: null until a matching product has been assigned.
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
			get { return TechFleetNitrocellulose.Toners._9006; }
		}
		#endregion ICustomFormulationSettings Impementation
	}
}

/*
 * Holds PE151 formulation defaults: assigning Context stores the object and, when it is a product
 * containing the fixed KM subset name, adopts that name as the default KM subset.
 */
using SELROTEC.DDC.Fractal;
using SELROTEC.DDC.Fractal.Interfaces;
using JALRILIX.Common;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products
{
	internal sealed class PE151FormulationSettings : PolyestersmoothFamilyFormulationSettings
	{
		private object context;

		private string defaultSubsetKM;

		private string defaultSubsetSSM;

		public override object Context
		{
			get
			{
				return context;
			}
			set
			{
				context = value;
				// A context that is not a product, or lacks that subset, leaves the previous KM
				// default in place.
				if (value is ICPPProduct product && product.GetSubset(guess_defaultSubsetKM) != null)
				{
					defaultSubsetKM = guess_defaultSubsetKM;
				}
			}
		}

		public override string DefaultSubsetKM => defaultSubsetKM;

		public override string DefaultSubsetSSM => defaultSubsetSSM;

		public override string BinderIngredient => "P-74182";

		private string guess_defaultSubsetKM => "PE151 TPE KM";
	}
}

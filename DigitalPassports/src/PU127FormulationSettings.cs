/*
 * Supplies PU127's formulation settings: P-74036 as binder, no SSM default subset, and a KM
 * default of "TPE KM" once Context is set to a product that has that subset.
 */
using JALRILIX.Common;

namespace JALRILIX.Products
{
	internal sealed class PU127FormulationSettings : PolyestersmoothFamilyFormulationSettings
	{
		private object context = null;
		private string defaultSubsetKM = null;
		private string defaultSubsetSSM = null;

		private string guess_defaultSubsetKM = "TPE KM";

		public override object Context
		{
			get
			{
				return context;
			}
			set
			{
				context = value;
				ICPPProduct _context = value as ICPPProduct;
				if (_context != null)
				{
					// Once set, defaultSubsetKM stays even if Context later changes to another
					// value.
					if (_context.GetSubset(guess_defaultSubsetKM) != null)
						defaultSubsetKM = guess_defaultSubsetKM;
				}
			}
		}

		public override string DefaultSubsetKM { get { return defaultSubsetKM; } }

		public override string DefaultSubsetSSM { get { return defaultSubsetSSM; } }

		public override string BinderIngredient { get { return "P-74036"; } }
	}
}

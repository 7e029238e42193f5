/*
 * Exposes the formulation settings for the PE733 product. Assigning the product as Context sets
 * each default subset name only when that product has a subset by the guessed name.
 */
using JALRILIX.Common;
using JALRILIX.Common.Engines;

using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
	sealed class PE733FormulationSettings : PevicoatFamilyFormulationSettings
	{
		private object context;
		private string defaultSubsetKM;
		private string defaultSubsetSSM;
		private string guess_defaultSubsetKM = "All";
		private string guess_defaultSubsetSSM = "Pevicoat SSM";
		public override object Context
		{
			get
			{
				return this.context;
			}
			set
			{
				// A Context that is not an ICPPProduct is still stored, but both defaults keep
				// their earlier values, null on a new instance.
				context = value;
				ICPPProduct product = value as ICPPProduct;
				if (product != null)
				{
					// Each name is checked on its own, so one default can be set while the other
					// stays null.
					if (product.GetSubset(this.guess_defaultSubsetKM) != null)
						this.defaultSubsetKM = this.guess_defaultSubsetKM;
					if (product.GetSubset(this.guess_defaultSubsetSSM) != null)
						this.defaultSubsetSSM = this.guess_defaultSubsetSSM;
				}
			}
		}
		public override string DefaultSubsetKM
		{
			get { return this.defaultSubsetKM; }
		}
		public override string DefaultSubsetSSM
		{
			get { return this.defaultSubsetSSM; }
		}

		public override string BinderIngredient
		{
			get { return ""; }
		}
	}
}

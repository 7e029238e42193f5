/*
 * Formulation settings reporting binder code "W1002". Setting Context to an ICPPProduct adopts
 * each of "AWMM STD" and "AWMM STD SSM" as the default KM or SSM subset only if the product has a
 * subset by that name. A default that was never matched stays null.
 */
using JALRILIX.Common;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
	internal sealed class DaltelorWBPlusFormulationSettings : AutowaveMMFamilyFormulationSettings
	{
		private object context;
		public override object Context
		{
			get
			{
				return this.context;
			}
			set
			{
				// The value is stored first, so Context reads back whatever was set even when no
				// subset check runs.
				this.context = value;
				var product = value as ICPPProduct;
				if (product != null)
				{
					// Only an existing subset is adopted, and a missing one leaves any earlier
					// default in place.
					if (product.GetSubset(this.guess_defaultSubsetKM) != null)
					{
						this.defaultSubsetKM = this.guess_defaultSubsetKM;
					}
					if (product.GetSubset(this.guess_defaultSubsetSSM) != null)
					{
						this.defaultSubsetSSM = this.guess_defaultSubsetSSM;
					}
				} } }
		private string guess_defaultSubsetKM = "AWMM STD";
		private string defaultSubsetKM;
		public override string DefaultSubsetKM
		{
			get
			{
				return this.defaultSubsetKM;
			}
		}
		private string guess_defaultSubsetSSM = "AWMM STD SSM";
		private string defaultSubsetSSM;
		public override string DefaultSubsetSSM
		{
			get
			{
				return this.defaultSubsetSSM;
			}
		}
		public override string BinderIngredient
		{
			get
			{
				return "W1002";
			}
		}
	}
}

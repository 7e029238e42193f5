/*
 * Specializes the family settings for derived product 230 and keeps whatever Context is assigned.
 * If that context is an ICPPProduct with an "Available Toners" subset, the settings adopt that
 * name as the default KM subset; otherwise DefaultSubsetKM stays null. DefaultSubsetSSM is always
 * null, and MaxBinderConcentration is 0 where the family returns 1.
 */
using JALRILIX.Common;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Services;

namespace JALRILIX.Products
{
	/// <summary>
	/// Formulation parameters of the derived product INTURA 8001 SSG.
	/// </summary>
	internal sealed class INTURA8001_SSGFormulationSettings : INTURA8001_SSGFamilyFormulationSettings
	{
		private object context;
		private string defaultSubsetKM;
		private string defaultSubsetSSM;
		private string guess_defaultSubsetKM = "Available Toners";

		public override object Context
		{
			get { return this.context; }
			set
			{
				this.context = value;
				ICPPProduct product = value as ICPPProduct;
				// Setting Context to null or to a non-product leaves any earlier defaultSubsetKM
				// in place instead of clearing it.
				if (product != null && product.GetSubset(this.guess_defaultSubsetKM) != null)
				{
					this.defaultSubsetKM = this.guess_defaultSubsetKM;
				}
			}
		}

		public override bool EffectBinderhandling
		{
			get { return false; }
		}

		public override bool FilterHiding
		{
			get { return false; }
		}

		public override bool AddBinder
		{
			get { return false; }
		}

		public override bool RemoveBinder
		{
			get { return false; }
		}

		public override double? MaxBinderConcentration
		{
			get { return new double?(0); }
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

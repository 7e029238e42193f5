/*
 * Formulation settings with binder code "HI100B". They take "HIS AWMM STD" and "HIS AWMM STD SSM"
 * as default KM and SSM subsets once the ICPPProduct set as Context has those subsets; each
 * default is null until then. The class also returns false for EffectBinderhandling, FilterHiding,
 * AddBinder and RemoveBinder, and gives MaxBinderConcentration the fixed value 1.0.
 */
using JALRILIX.Common;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
	internal sealed class HidrosonneEVOFormulationSettings : AutowaveMMFamilyFormulationSettings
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
				// The value is stored whatever its type; a non-product leaves both defaults
				// unchanged.
				this.context = value;
				var product = value as ICPPProduct;
				if (product != null)
				{
					// A missing subset does not clear a default set by an earlier product.
					if (product.GetSubset(this.guess_defaultSubsetKM) != null)
					{
						this.defaultSubsetKM = this.guess_defaultSubsetKM;
					}
					if (product.GetSubset(this.guess_defaultSubsetSSM) != null)
					{
						this.defaultSubsetSSM = this.guess_defaultSubsetSSM;
					}
				} } } public override bool EffectBinderhandling {
			get
			{
				return false;
			}
		}
		public override bool FilterHiding
		{
			get
			{
				return false;
			}
		}
		public override bool AddBinder
		{
			get
			{
				return false;
			}
		}
		public override bool RemoveBinder
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// The type is nullable, but this override always returns a value, never null.
		/// </summary>
		public override double? MaxBinderConcentration
		{
			get
			{
				return 1.0;
			}
		}
		private string guess_defaultSubsetKM = "HIS AWMM STD";
		private string defaultSubsetKM;
		public override string DefaultSubsetKM
		{
			get
			{
				return this.defaultSubsetKM;
			}
		}
		private string guess_defaultSubsetSSM = "HIS AWMM STD SSM";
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
				return "HI100B";
			}
		}
	}
}

/*
 * Supplies the Autocryl Plus formulation settings. The binder is fixed to the A065 key. The
 * default KM subset is settled when Context is set: it becomes "ACP STD" only if the new context
 * is an ICPPProduct that has a subset of that name.
 */
using JALRILIX.Common;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
	/// <summary>
	///   Formulation settings for the <see cref="JALRILIX.Products.AutocrylPlus" /> product.
	/// </summary>
	internal sealed class AutocrylPlusFormulationSettings : AutocrylPlusFamilyFormulationSettings
	{
		public AutocrylPlusFormulationSettings()
			:
		base()
		{
		}

        string guess_defaultSubsetKM = "ACP STD";

        object context = null;
        public override object Context
        {
            get
            {
                return context;
            }
            set
            {
                context = value;

                // Once assigned, defaultSubsetKM is never cleared, so a later context without that
                // subset keeps the earlier value.
                if (value is ICPPProduct && ((value as ICPPProduct).GetSubset(guess_defaultSubsetKM) != null))
                {
                    defaultSubsetKM = guess_defaultSubsetKM;
                }
            }
        }
        
        string defaultSubsetKM = null;
		public override string DefaultSubsetKM
		{
			get
			{
				return defaultSubsetKM;
			}
		}
		
        string defaultSubsetSSM = null;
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
				return AutocrylPlus.Toners._A065;
			}
		}
	}
}

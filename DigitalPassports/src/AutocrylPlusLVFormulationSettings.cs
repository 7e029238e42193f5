/*
 * Supplies the Autocryl Plus LV formulation settings. The default KM subset is picked up from
 * Context the same way as for Autocryl Plus. Fixed overrides set the binder-handling flags and cap
 * the binder concentration at 1. The binder name comes from AutocrylPlusLV's own Toners table.
 */
using JALRILIX.Common;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
	/// <summary>
	///   Formulation settings for the <see cref="JALRILIX.Products.AutocrylPlusLV" /> product.
	/// </summary>
	internal sealed class AutocrylPlusLVFormulationSettings : AutocrylPlusFamilyFormulationSettings
	{ 
		public AutocrylPlusLVFormulationSettings()
			:
		base()
		{
		}

        /// <summary>
        /// It becomes the default only if the product has a subset with this name.
        /// </summary>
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

                // For a null context, or one that is not an ICPPProduct, the setter stores the
                // value but leaves defaultSubsetKM unchanged, since the is test fails.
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
            get { return true; }
        }

        public override bool RemoveBinder
        {
            get { return false; }
        }

        /// <summary>
        /// Returns a non-null value, so a caller that checks HasValue always finds a limit for this
        /// product.
        /// </summary>
        public override double? MaxBinderConcentration
        {
            get { return 1; }
        }

		public override string BinderIngredient
		{
			get
			{
				// Reads _R065 from AutocrylPlusLV.Toners, not the A065 constant of AutocrylPlus.
				return AutocrylPlusLV.Toners._R065;
			}
		}
	}
}

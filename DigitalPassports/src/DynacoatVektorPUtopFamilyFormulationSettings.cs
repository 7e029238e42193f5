/*
 * Supplies the formulation parameters that the product family registers for IFormulationSettings.
 * Every getter returns a constant. Context is the only property that stores a value, so reading
 * the others never changes anything.
 */
namespace JALRILIX.Products
{
    internal class DynacoatVektorPUtopFamilyFormulationSettings : JALRILIX.Common.Engines.IFormulationSettings, JALRILIX.Common.Services.IExtensionContext
    {
        /// <summary>
        /// An auto-property with no checks: whatever extension context is assigned, null included,
        /// is returned unchanged.
        /// </summary>
        public virtual object Context
        {
            get;
            set;
        }

        public virtual double? MinimumAmount
        {
            get
            {
                return 0.0003;
            }
        }

        public virtual decimal? ApplicationThickness
        {
            get
            {
                // The int literal 60 is converted implicitly to decimal, so callers get 60m inside
                // the nullable.
                var DefaultApplicationThickness = 60;
                return DefaultApplicationThickness;
            }
        }

        public virtual decimal? Gloss
        {
            get
            {
                // Built from a low word of 32 and a scale of 3, so the value is 32 / 10^3 = 0.032.
                return new decimal(32, 0, 0, false, 3);
            }
        }

        public virtual double? MaxBinderConcentration
        {
            get
            {
                return 0.07;
            }
        }

        public virtual bool EffectBinderhandling
        {
            get
            {
                return false ;
            }
        }

        public virtual double EffectColorantLowerbound
        {
            get
            {
                return 0.005;
            }
        }

        public virtual bool FilterHiding
        {
            get
            {
                return true;
            }
        }

        public virtual bool RemoveBinder
        {
            get
            {
                return false;
            }
        }
		public virtual bool KsBykmacAvailable
        {
            get
            {
                return true;
            }
        }

        public virtual bool BykmacMacbethBanksearch
        {
            get
            {
                return true;
            }
        }
        public virtual bool AddBinder
        {
            get
            {
                return true;
            }
        }
		
        public virtual bool KsMacBethAvailable
        {
            get
            {
                return true;
            }
        }

        public virtual int? OCCMethodSolid
        {
            get
            {
                return 0;
            }
        }

        public virtual int? OCCMethodEffect
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Must match the subset name that DynacoatVektorPUtopFamily passes to DefineSubset, which
        /// defines "solid" with the Kubelka-Munk model.
        /// </summary>
        public virtual string DefaultSubsetKM
        {
            get
            {
                return "solid";
            }
        }

        public virtual string DefaultSubsetSSM
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// Refers to the Toners._602 code, which the family registers as a FluidBinder and also
        /// includes in the "solid" subset.
        /// </summary>
        public virtual string BinderIngredient
        {
            get
            {
                return "602";
            }
        }
    }
}

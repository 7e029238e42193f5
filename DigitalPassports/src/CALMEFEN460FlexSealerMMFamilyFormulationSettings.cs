/*
 * Supplies a fixed set of formulation defaults through IFormulationSettings. Apart from Context,
 * every property returns a constant, and Context only stores what it is given. Every member is
 * virtual, so a derived settings class can replace any single value while inheriting the rest.
 */
namespace JALRILIX.Products
{
    using JALRILIX.Common.Engines;
    using JALRILIX.Common.Services;

    internal class CALMEFEN460FlexSealerMMFamilyFormulationSettings : IFormulationSettings, IExtensionContext
    {
        /// <summary>
        /// An auto-property that keeps whatever object is assigned, including null. No other member
        /// of this class reads it.
        /// </summary>
        public virtual object Context { get; set; }

        /// <summary>
        /// The nullable return types let an override report no value by returning null, as
        /// OCCMethodSolid and OCCMethodEffect do below.
        /// </summary>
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
                // The int literal 30 converts implicitly to decimal, so the property yields 30M.
                return 30;
            }
        }

        public virtual decimal? Gloss
        {
            get
            {
                return 0.032M;
            }
        }

        /// <summary>
        /// A value of 1.0 places no limit below the whole mix; the Dalvitia settings override this
        /// with 0.001.
        /// </summary>
        public virtual double? MaxBinderConcentration
        {
            get
            {
                return 1.0;
            }
        }

        public virtual bool EffectBinderhandling
        {
            get
            {
                return false;
            }
        }

        public virtual double EffectColorantLowerbound
        {
            get
            {
                return 0.001;
            }
        }

        public virtual bool FilterHiding
        {
            get
            {
                return false;
            }
        }

        public virtual bool RemoveBinder
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// KsBykmacAvailable and KsMacBethAvailable are independent flags, and here only the first
        /// is true.
        /// </summary>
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
                return false;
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
                return false;
            }
        }

        public virtual int? OCCMethodSolid
        {
            get
            {
                // Returns null rather than a number, so a value appears here only when a derived
                // class overrides it.
                return null;
            }
        }

        public virtual int? OCCMethodEffect
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// DaltelorEasyTopcoatFormulationSettings and DalvitiaBT60topcoatFormulationSettings
        /// override both subset names with fields that are filled when Context is set.
        /// </summary>
        public virtual string DefaultSubsetKM
        {
            get
            {
                return "460 Flex SOLID STD";
            }
        }

        public virtual string DefaultSubsetSSM
        {
            get
            {
                return "460 Flex EFFECT STD";
            }
        }

        public virtual string BinderIngredient
        {
            get
            {
                return "U460F";
            }
        }
    }
}

using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Services;

namespace JALRILIX.Products
{
    /// <summary>
    /// Fixed formulation parameters for this product family. Every member returns a constant, so
    /// the settings are the same for every instance unless a subclass overrides them.
    /// </summary>
    internal class AutowaveMM20NAFamilyFormulationSettings : IFormulationSettings, IExtensionContext
    {
        #region IExtensionContext Members

        /// <summary>
        /// Gets or sets the context.
        /// </summary>
        /// <value>The context.</value>
        public virtual object Context
        {
            get;
            set;
        }

        #endregion

        /// <summary>
        /// For DatabaseV3.0 <see cref="IFamilyFormulationSettings"/> implementations can override this property to define a lower-bound for
        /// the minimal amount needed.  Lay-out will not show ingredients below this bound.
        /// </summary>
        /// <value></value>
        public virtual double? MinimumAmount
        {
            // Lay-out hides any ingredient whose amount falls below 0.0003; the trailing note says
            // the value is converted from kg MTO to kg/m2.
            get { return 0.0003; } // from kg MTO to kg/m2
        }

        /// <summary>
        /// For DatabaseV3.0 <see cref="IFamilyFormulationSettings"/> implementations can override this property to define a fixed application thickness.
        /// If filled-in, the product is able to determine costs and density.
        /// </summary>
        /// <value></value>
        public virtual decimal? ApplicationThickness
        {
            // The int 30 converts implicitly to decimal? 30, which is read directly as micrometres
            // with no scale factor. Because it is filled in, cost and density can be determined.
            get { int thicknessUnscaled = 30; return thicknessUnscaled; }  // Unscaled: 30 = 30 = real value for micrometer
        }

        /// <summary>
        /// Gets the gloss.
        /// </summary>
        /// <value>The gloss.</value>
        public virtual decimal? Gloss
        {
            get { return 0.032M; }
        }

        /// <summary>
        /// Gets the maximum binder concentration.
        /// </summary>
        /// <value>1.0 is 100/100, the theoretical maximum, but also the behaviour of until DataV3.0 releases, without having to implement something in the family definition.</value>
        public virtual double? MaxBinderConcentration
        {
            get
            {
                // 1.0 means 100/100, the theoretical maximum, so this setting places no extra cap
                // on binder concentration.
                return 1.0;
            }
        }

        /// <summary>
        /// Gets a value indicating whether [effect binder handling].
        /// </summary>
        /// <value><c>true</c> if [effect binder handling]; otherwise, <c>false</c>.</value>
        public virtual bool EffectBinderhandling
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Gets the effect colorant lowerbound.
        /// </summary>
        /// <value>The effect colorant lowerbound.</value>
        public virtual double EffectColorantLowerbound
        {
            get
            {
                // Lower bound for effect colorants, 0.005, held as a double and separate from the
                // decimal and double? values above.
                return 0.005;
            }
        }

        /// <summary>
        /// Gets a value indicating whether [use filter hiding].
        /// </summary>
        /// <value><c>true</c> if [use filter hiding]; otherwise, <c>false</c>.</value>
        public virtual bool FilterHiding
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets a value indicating whether [remove binder].
        /// </summary>
        /// <value><c>true</c> if [remove binder]; otherwise, <c>false</c>.</value>
        public virtual bool RemoveBinder
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets a value indicating whether [ks bykmac available].
        /// </summary>
        /// <value><c>true</c> if [ks bykmac available]; otherwise, <c>false</c>.</value>
        public virtual bool KsBykmacAvailable
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets a value indicating whether [bykmac macbeth banksearch].
        /// </summary>
        /// <value><c>true</c> if [bykmac macbeth banksearch]; otherwise, <c>false</c>.</value>
        public virtual bool BykmacMacbethBanksearch
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets a value indicating whether [add binder].
        /// </summary>
        /// <value><c>true</c> if [add binder]; otherwise, <c>false</c>.</value>
        public virtual bool AddBinder
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets a value indicating whether [ks mac beth available].
        /// </summary>
        /// <value><c>true</c> if [ks mac beth available]; otherwise, <c>false</c>.</value>
        public virtual bool KsMacBethAvailable
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Which occ (Macbeth MethodType) is applicable for solid shades
        /// </summary>
        /// <value>null refers to the default place in the GlobalSetting <see cref="GlobalSetting.SystemSettings"/></value>
        public virtual int? OCCMethodSolid
        {
            get
            {
                // Returns 0 instead of null, so solid shades use method 0 and do not fall back to
                // the GlobalSetting system default.
                return 0;
            }
        }

        /// <summary>
        /// Which occ (Macbeth MethodType) is applicable for effect shades
        /// </summary>
        /// <value>null refers to the default place in the GlobalSetting <see cref="GlobalSetting.SystemSettings"/></value>
        public virtual int? OCCMethodEffect
        {
            get
            {
                // Returns 1 instead of null, so effect shades use method 1 and do not fall back to
                // the system default.
                return 1;
            }
        }

        /// <summary>
        /// Gets the default subset KM for BYKMAC.
        /// </summary>
        /// <value>The default subset KM.</value>
        public virtual string DefaultSubsetKM
        {
            // The empty string is returned rather than null, so callers get a non-null value.
            get { return string.Empty; }
        }

        /// <summary>
        /// Gets the default subset SSM for BYKMAC.
        /// </summary>
        /// <value>The default subset SSM.</value>
        public virtual string DefaultSubsetSSM
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Gets the binder ingredient.
        /// </summary>
        /// <value>The binder ingredient.</value>
        public virtual string BinderIngredient
        {
            // The binder ingredient is identified by its code as a string, not by a number.
            get { return "600"; }
        }
    }
}

using JALRILIX.Common.Engines;
using JALRILIX.Common.Services;

namespace JALRILIX.Products
{
    /// <summary>
    /// This contains all the options for a particular family.
    ///  
    /// </summary>
    internal class WB6401KLBMonocoatFamilyFormulationSettings: IFormulationSettings, JALRILIX.Common.Services.IExtensionContext
    {
        #region IFormulationSettings Members
        /// <summary>
        /// Minimum Amount 
        /// </summary>
        public virtual double? MinimumAmount
        {
            get
            {
                // Fixed value; every instance and subclass that does not override this reports
                // 0.0003 regardless of the colour being matched.
                return 0.0003;
            }
        }
        /// <summary>
        /// Application Thickness 
        /// </summary>
        public virtual decimal? ApplicationThickness
        {
            get
            {
                // The literal 30 is an int and is implicitly converted to decimal? on return, so
                // callers always receive 30 with no fractional part.
                var therandomreturn = 30;
                return therandomreturn;
            }
        }
        /// <summary>
        /// Gloss 
        /// </summary>
        public virtual decimal? Gloss
        {
            get
            {
                // The double 0.09 is cast to decimal, so the value passes through binary floating
                // point first; a decimal literal 0.09m would avoid that step.
                return (decimal)(0.09);
            }
        }
        /// <summary>
        /// Maximum Binder Concentration 
        /// </summary>
        public virtual double? MaxBinderConcentration
        {
            get
            {
                // 1.0 is returned as a fixed ceiling; overriding classes must keep it a double? to
                // satisfy the interface.
                return 1.0;
            }
        }
        /// <summary>
        /// Effect Binder handling 
        /// </summary>
        public virtual bool EffectBinderhandling
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Effect Colorant Lower-bound 
        /// </summary>
        public virtual double EffectColorantLowerbound
        {
            get
            {
                return 0.001;
            }
        }
        /// <summary>
        /// Filter Hiding 
        /// </summary>
        public virtual bool FilterHiding
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Remove Binder 
        /// </summary>
        public virtual bool RemoveBinder
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Bykmac available 
        /// </summary>
        public virtual bool KsBykmacAvailable
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Bykmac MacbethBanksearch 
        /// </summary>
        public virtual bool BykmacMacbethBanksearch
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Add Binder 
        /// </summary>
        public virtual bool AddBinder
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// MacBeth available 
        /// </summary>
        public virtual bool KsMacBethAvailable
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// OCC Method Solid 
        /// </summary>
        public virtual int? OCCMethodSolid
        {
            get
            {
                // Null rather than zero means no OCC method is set for solid colours; callers need
                // to handle the missing value.
                return null;
            }
        }
        /// <summary>
        /// OCC Method Effect 
        /// </summary>
        public virtual int? OCCMethodEffect
        {
            get
            {
                return null;
            }
        }
        /// <summary>
        /// Default Subset KM 
        /// </summary>
        public virtual string DefaultSubsetKM
        {
            get
            {
                // An empty string, not null, is returned, so callers that only check for null will
                // treat it as a set value.
                return "";
            }
        }
        /// <summary>
        /// default subset SSM 
        /// </summary>
        public virtual string DefaultSubsetSSM
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// Binder Ingredient 
        /// </summary>
        public virtual string BinderIngredient
        {
            get
            {
                return "";
            }
        }
		#endregion

        /// <summary>
        /// Plain auto-property with no validation; whatever the extension host assigns is kept as
        /// is and may be null.
        /// </summary>
        public virtual object Context { get; set; }
    }
}

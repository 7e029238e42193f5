/*
 * Supplies a fixed set of formulation settings for one product family through the
 * IFormulationSettings and IExtensionContext interfaces. Every setting getter returns a constant,
 * so the values never change between calls or instances, and only Context holds per-instance
 * state. All members are virtual, so a derived class can replace any single value and inherit the
 * rest.
 */
namespace JALRILIX.Products {
    using JALRILIX.Common.Services;
    
    /// <summary>
    /// Formulation settings for the urethane AT105 product family.
    /// </summary>
    internal class UrethaneAT105FamilyFormulationSettings : JALRILIX.Common.Engines.IFormulationSettings, IExtensionContext {
        
        /// <summary>
        /// Gets or sets the formulation settings context.
        /// </summary>
        public virtual object Context {
            // Context is typed as object, so code that reads it must cast it to the type it
            // expects.
            get;
            set;
        }

        public virtual double? MinimumAmount {
            get {
                return 0.0003;
            }
        }

        /// <summary>
        /// Returning null instead of a number leaves callers with no thickness value to use.
        /// </summary>
        public virtual decimal? ApplicationThickness {
            get {
                return null;
            }
        }

        public virtual decimal? Gloss {
            get {
                return 0.032M;
            }
        }

        public virtual double? MaxBinderConcentration {
            get {
                return null;
            }
        }

        public virtual bool EffectBinderhandling {
            get {
                return false;
            }
        }

        public virtual double EffectColorantLowerbound {
            get {
                return 0;
            }
        }

        public virtual bool FilterHiding {
            get {
                return false;
            }
        }


        public virtual bool RemoveBinder {
            get {
                return false;
            }
        }

        /// <summary>
        /// KsBykmacAvailable is the only boolean setting here that returns true.
        /// </summary>
        public virtual bool KsBykmacAvailable {
            get {
                return true;
            }
        }

        public virtual bool BykmacMacbethBanksearch { 
            get { 
                return false; 
            } 
        }

        public virtual bool AddBinder
        {
            get { return false; }
        }

        public virtual bool KsMacBethAvailable
        {
            get { return false; }
        }

        public virtual int? OCCMethodSolid
        {
            get { return null; }
        }

        public virtual int? OCCMethodEffect
        {
            get { return null; }
        }

        /// <summary>
        /// This and the two string settings below return an empty string rather than null, so a
        /// caller that checks only for null still receives a value.
        /// </summary>
        public virtual string DefaultSubsetKM {
            get { return "";}
        }

        public virtual string DefaultSubsetSSM {
            get { return ""; }
        }

        public virtual string BinderIngredient   {
            get { return "";}
        }
    }
}

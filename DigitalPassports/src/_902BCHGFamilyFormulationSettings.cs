/*
 * Supplies a fixed set of formulation settings through read-only virtual properties, each
 * returning a constant, so a derived class can override any single value while inheriting the
 * rest. Context is the only stored state; it is settable and no getter here reads it.
 */
using JALRILIX.Common.Engines;
using JALRILIX.Common.Services;

namespace JALRILIX.Products
{        
    internal class _902BCHGFamilyFormulationSettings : IFormulationSettings, IExtensionContext
    {
        public virtual object Context {get; set;}        
		
		    public virtual double? MinimumAmount
        {
            get
            {
                // The local is a double despite its name, so the getter returns 0.0001 as a
                // non-null double?.
                var valueInt = 0.0001;
                return valueInt;
            }
        }

        public virtual decimal? ApplicationThickness
        {
            get
            {             
                // The int? holding 30 converts implicitly to decimal?, so callers receive 30m,
                // never null.
                int? valueInt = 30;
                return valueInt;
            }
        }	   

        public virtual decimal? Gloss
        {
            get
            {
                decimal? valueDecimal = 0.09m;
                return valueDecimal;
            }
        }


        public virtual double? MaxBinderConcentration
        {
          get
            {             
                // The integer literal 1 converts to 1.0 and is returned as a non-null double?.
                double? valueDouble = 1;
                return valueDouble;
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
                double valueDouble = 0.001;
                return valueDouble;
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
                return false;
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
                // Returns null rather than a method number, so callers get no value for this
                // setting; OCCMethodEffect below does the same.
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
        /// Both subset names are fixed literals; a subclass that overrides DefaultSubsetKM still
        /// inherits DefaultSubsetSSM unless it overrides that as well.
        /// </summary>
        public virtual string DefaultSubsetKM { get { return "P901"; } }
        public virtual string DefaultSubsetSSM { get { return "P901 SE"; } }
        public virtual string BinderIngredient { get { return ""; } }
    }      
    
}

/*
 * Supplies a fixed set of formulation parameters through IFormulationSettings and carries a
 * Context object for IExtensionContext. Every setting getter returns a literal, so the only state
 * that can change is Context. All members are virtual, so a derived settings class can override
 * individual values and inherit the rest.
 */
using System;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Services;

namespace JALRILIX.Products
{
    internal class Eclipse77762FamilyFormulationSettings : IFormulationSettings, IExtensionContext
    {
        /// <summary>
        /// An auto-property with no logic, it starts null and holds whatever object is assigned to
        /// it.
        /// </summary>
        public virtual Object Context {get; set; }

	    /// <summary>
	    /// Although the type is nullable, no getter in this class ever returns null, so a HasValue
	    /// check always succeeds here.
	    /// </summary>
	    virtual public Double? MinimumAmount {
		    get {
                return 0.0003;
            }
	    }
	
	    virtual public Decimal? ApplicationThickness {
		    get {
                return 30;
            }
	    }
	
	    virtual public Decimal? Gloss {
		    get {
                return 0.032M;
            }
	    }
	
	    virtual public Double? MaxBinderConcentration {
		    get {
                return 0.75;
            }
	    }
	
	    virtual public Boolean EffectBinderhandling {
		    get {
                return false;
            }
	    }
	
	    /// <summary>
	    /// Unlike the nullable numeric settings, this is a plain Double, so it cannot report an
	    /// absent value.
	    /// </summary>
	    virtual public Double EffectColorantLowerbound {
		    get {
                    return 0.005;
            }
	    }
	
	    virtual public Boolean FilterHiding {
		    get {
                    return false;
            }
	    }

        virtual public bool RemoveBinder
        {
            get
            {
                return false;
            }
        }
	
	    virtual public Boolean KsBykmacAvailable {
		    get {
                    return true;
            }
	    }

        virtual public Boolean BykmacMacbethBanksearch
        {
            get
            {
                return true;
            }
        }

        virtual public bool AddBinder
        {
            get
            {
                return false;
            }
        }

        virtual public bool KsMacBethAvailable
        {
            get
            {
                return true;
            }
        }
	
	    virtual public Int32? OCCMethodSolid {
		    get {
                    return 0;
            }
	    }

	    virtual public Int32? OCCMethodEffect {
		    get {
                    return 1;
            }
	    }

        virtual public string DefaultSubsetKM
        {
            get
            {
                return "Available toners";
            }
        }

        virtual public string DefaultSubsetSSM
        {
            get
            {
                return "";
            }
        }

        virtual public string BinderIngredient
        {
            get
            {
                return "";
            }
        }

    }
}

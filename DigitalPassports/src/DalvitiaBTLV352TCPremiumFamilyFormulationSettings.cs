/*
 * Supplies fixed formulation settings for the premium family through virtual getters that return
 * constants, so a subclass can override any single value. Context is the only stored state; it is
 * simply read and written.
 */
namespace JALRILIX.Products {
internal class DalvitiaBTLV352TCPremiumFamilyFormulationSettings 
	: JALRILIX.Common.Engines.IFormulationSettings
	, JALRILIX.Common.Services.IExtensionContext {
	
	public virtual object Context { 
		get; 
		set; 
	}

	/// <summary>
	/// The nullable settings return values here, except MaxBinderConcentration, which returns null.
	/// </summary>
	public virtual double? MinimumAmount {
		get {
			return 0.0003 ;
		}
	}
	public virtual decimal? ApplicationThickness {
		get {
			return 30 ;
		}
	}
	public virtual decimal? Gloss {
		get {
			return 0.032M ;
		}
	}
	public virtual double? MaxBinderConcentration {
		get {
			return null ;
		}
	}
	public virtual bool EffectBinderhandling {
		get {
			return false ;
		}
	}
	public virtual double EffectColorantLowerbound {
		get {
			return 0 ;
		}
	}
	public virtual bool FilterHiding {
		get {
			return false ;
		}
	}
	public virtual bool RemoveBinder {
		get {
			return false ;
		}
	}
	public virtual bool KsBykmacAvailable {
		get {
			return true ;
		}
	}
	public virtual bool BykmacMacbethBanksearch {
		get {
			return false ;
		}
	}
	public virtual bool AddBinder {
		get {
			return false ;
		}
	}
	public virtual bool KsMacBethAvailable {
		get {
			return false ;
		}
	}
	public virtual int? OCCMethodSolid {
		get {
			return 0 ;
		}
	}
	public virtual int? OCCMethodEffect {
		get {
			return 1 ;
		}
	}
	/// <summary>
	/// The only non-empty string setting; DefaultSubsetSSM and BinderIngredient return empty
	/// strings.
	/// </summary>
	public virtual string DefaultSubsetKM {
		get {
			return "B352 KM" ;
		}
	}
	public virtual string DefaultSubsetSSM {
		get {
			return "" ;
		}
	}
	public virtual string BinderIngredient {
		get {
			return "" ;
		}
	}
}}

/*
 * Supplies fixed formulation defaults for the Dalvitia BT LV350 family. Every member except
 * Context returns a constant, and Context is a plain settable auto-property. All members are
 * virtual, so a product-specific subclass such as DalvitiaBTLV351FormulationSettings can replace
 * single values and inherit the rest.
 */
using JALRILIX.Common;
using JALRILIX.Common.Services;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products
{	
	partial class DalvitiaBTLV350FamilyFormulationSettings : IFormulationSettings, IExtensionContext
	{
		/// <summary>
		/// DalvitiaBTLV351FormulationSettings overrides this with its own backing field, so this
		/// storage is not used for that product.
		/// </summary>
		public virtual object Context
		{ 
			get;
			set;
		}

		/// <summary>
		/// The type is nullable, but this getter always returns a value and never null.
		/// </summary>
		public virtual double? MinimumAmount 
		{ 
			get 
			{
				return 0.0003d;
			}
		}

		public virtual decimal? ApplicationThickness 
		{ 
			get 
			{
				return 30.0m;
			}
		}
		
		public virtual decimal? Gloss 
		{ 
			get 
			{
				return 0.032m;
			}
		}
		
		public virtual double? MaxBinderConcentration 
		{
			get { return 0.1112;}
		}
		
		public virtual bool EffectBinderhandling
		{
			get { return false; }
		}
		
		/// <summary>
		/// Unlike most numeric settings here, this one is a non-nullable double.
		/// </summary>
		public virtual double EffectColorantLowerbound 
		{ 
			get { return 0.001; }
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
			get { return false; }		
		}
		
		public virtual bool KsBykmacAvailable 
		{ 
			get { return true; }
		}
		
		public virtual bool BykmacMacbethBanksearch 
		{ 
			get { return true; }
		}

		public virtual bool AddBinder 
		{ 
			get { return true; }
		}
		
		public virtual bool KsMacBethAvailable 
		{ 
			get { return true; }
		}
		
		public virtual int? OCCMethodSolid 
		{ 
			get { return 0; }
		}

		public virtual int? OCCMethodEffect
		{
			get { return 1; }
		}
		
		/// <summary>
		/// DalvitiaBTLV351FormulationSettings returns its own fields for both subset names and
		/// never falls back to these strings, so editing them does not change that product.
		/// </summary>
		public virtual string DefaultSubsetKM
		{ 
			get 
			{
				return "GGP STD KM";
			}
		}
		
		public virtual string DefaultSubsetSSM
		{ 
			get 
			{
				return "GGP STD SSM";
			}
		}
		
		/// <summary>
		/// Overridden in DalvitiaBTLV351FormulationSettings to B305, the binder of that product.
		/// </summary>
		public virtual string BinderIngredient 
		{ 
			get { return "B05"; }
		}
	}
}

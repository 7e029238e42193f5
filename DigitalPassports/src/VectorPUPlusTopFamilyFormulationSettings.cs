/*
 * Supplies the fixed formulation settings that the family constructor registers as its
 * IFormulationSettings service. Every setting is a virtual read-only property returning a
 * constant, except Context, which is a settable auto-property.
 */
using System;

using JALRILIX.Common.Engines;
using JALRILIX.Common.Services;

namespace JALRILIX.Products
{
    /// <summary>
    /// Implements default formulation settings provided by this product family.
    /// </summary>
    internal class VectorPUPlusTopFamilyFormulationSettings : IFormulationSettings, IExtensionContext
    {

		/// <summary>
		/// This is the only property with stored state; it starts as null until something assigns
		/// it.
		/// </summary>
		public virtual Object Context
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
		
		public virtual Decimal? ApplicationThickness
		{
			get 
			{
				// The int 60 converts exactly to Decimal, so the property returns 60.
				int loc1 = 60;
				return new Decimal?((Decimal)loc1);
			}
		}
		
		public virtual Decimal? Gloss
		{
			get 
			{
				// The arguments form 32 scaled by 10^-3, so the property returns 0.032.
				return new Decimal?(new Decimal(32, 0, 0, false, (byte)3));
			}
		}
		
		public virtual double? MaxBinderConcentration
		{
			get 
			{
				return 0.07;
			}
		}
		
		public virtual Boolean EffectBinderhandling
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
				return 0.005;
			}
		}
		
		public virtual Boolean FilterHiding
		{
			get 
			{
				return false;
			}
		}
		
		public virtual Boolean RemoveBinder
		{
			get 
			{
				return false;
			}
		}
		
		public virtual Boolean KsBykmacAvailable
		{
			get 
			{
				return true;
			}
		}
		
		public virtual Boolean BykmacMacbethBanksearch
		{
			get 
			{
				return false;
			}
		}
		
		public virtual Boolean AddBinder
		{
			get 
			{
				return false;
			}
		}

		public virtual Boolean KsMacBethAvailable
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
		
		public virtual String DefaultSubsetKM
		{
			get 
			{
				// This must match the subset name passed to DefineSubset in
				// VectorPUPlusTopFamily.InitializeSubsets.
				return "solid";
			}
		}
		
		public virtual String DefaultSubsetSSM
		{
			get 
			{
				return "";
			}
		}
		
		public virtual String BinderIngredient
		{
			get 
			{
				return "";
			}
		}
	}
}

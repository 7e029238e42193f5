/*
 * Supplies fixed formulation settings. Each IFormulationSettings getter returns a constant and is
 * virtual so a subclass can override it, while Context is the only stored, settable value.
 */
using System;

using JALRILIX.Common.Engines;
using JALRILIX.Common.Services;

namespace JALRILIX.Products
{
	class GM40_41FamilyFormulationSettings : IFormulationSettings, IExtensionContext
	{
		#region IExtensionContext Members

		/// <summary>
		/// Has no initial value, so it stays null until a caller sets it.
		/// </summary>
		public virtual object Context
		{
			get;
			set;
		}

		#endregion

		#region IFormulationSettings Members

		/// <summary>
		/// The nullable properties never return null here; each returns the same constant on every
		/// call.
		/// </summary>
		public virtual Nullable<double> MinimumAmount
		{
			get
			{
				return 0.0003;
			}
		}

		public virtual Nullable<decimal> ApplicationThickness
		{
			get
			{
				return 30;
			}
		}
	
		public virtual Nullable<decimal> Gloss
		{
			get
			{
				return 0.032m;
			}
		}

		public virtual Nullable<double> MaxBinderConcentration
		{
			get
			{
				return 0.1;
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
				return false ;
			}
		}

		public virtual bool AddBinder
		{
			get
			{
				return false ;
			}
		}

		public virtual bool KsMacBethAvailable
		{
			get
			{
				return false ;
			}
		}

		public virtual Nullable<int> OCCMethodSolid
		{
			get
			{
				return 0;
			}
		}

		public virtual Nullable<int> OCCMethodEffect
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// Must equal, character for character, the first subset name defined in
		/// GM40_41Family.InitializeSubsets.
		/// </summary>
		public virtual string DefaultSubsetKM
		{
			get
			{
				return "High Gloss subset";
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
		/// AD68-0100 is registered as a Binder and appears in the High Gloss subset but not in the
		/// Matt subset.
		/// </summary>
		public virtual string BinderIngredient
		{
			get
			{
				return "AD68-0100";
			}
		}

		#endregion
	}
}

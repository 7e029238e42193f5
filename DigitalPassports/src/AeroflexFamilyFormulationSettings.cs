using JALRILIX.Common.Engines;
using System.Linq;
using JALRILIX.Common.Agents;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Services;

namespace JALRILIX.Products
{
	/// <summary>
	/// Implementation of formulation parameters.
	/// </summary>
	class AeroflexFamilyFormulationSettings : IFormulationSettings, IExtensionContext
	{
		/// <summary>
		/// Context of druation of call up to service provider.
		/// </summary>
		public virtual object Context { get; set; }

		/// <summary>
		/// Shared default for the Aeroflex family. It is ten times smaller than the INTURA family
		/// value of 0.0003.
		/// </summary>
		public virtual double? MinimumAmount
		{
			get { return new double?(0.00003); }
		}


		/// <summary>
		/// Guess for ApplicationThickness.
		/// </summary>
		public virtual decimal? ApplicationThickness
		{
			get { return new decimal?(30); }
		}

		/// <summary>
		/// Guess for Gloss.
		/// </summary>
		public virtual decimal? Gloss
		{
			get { return new decimal?(0.032M); }
		}

		/// <summary>
		/// Caps binder at half. AddBinder and RemoveBinder both return false, though.
		/// </summary>
		public virtual double? MaxBinderConcentration
		{
			get { return 0.5; }
		}

		/// <summary>
		/// Default=false, adapt binder composition to ratio between spectral and pigment interaction.
		/// </summary>
		public virtual bool EffectBinderhandling
		{
			get { return false; }
		}

		/// <summary>
		/// A lower bound of 0.005, five times the INTURA family value of 0.001.
		/// </summary>
		public virtual double EffectColorantLowerbound
		{
			get { return 0.005; }
		}
		/// <summary>
		/// Default=false, if one colorant masks the effect of another, remove either of them.
		/// </summary>
		public virtual bool FilterHiding
		{
			get { return false; }
		}

		/// <summary>
		/// Default=false, true enables to remove binder in formulation (possible negative concentration).
		/// </summary>
		public virtual bool RemoveBinder
		{
			get { return false; }
		}

		/// <summary>
		/// Default=true, when available user can select K&S /BYK MAC ethod to measure OCC after each project save.
		/// </summary>
		public virtual bool KsBykmacAvailable
		{
			get { return true; }
		}
		public virtual bool BykmacMacbethBanksearch { get { return false; } }

		/// <summary>
		/// true enables to add binder in formulation (that is also added to Physical product (weighing) changed from false).
		/// </summary>
		public virtual bool AddBinder
		{
			get { return false; }
		}



		/// <summary>
		/// Stays false while KsBykmacAvailable is true, so only the K&amp;S/BYK-mac option is
		/// offered.
		/// </summary>
		public virtual bool KsMacBethAvailable { get { return false; } }

		/// <summary>
		/// Null means this profile chooses no OCC method, for solid or for effect.
		/// </summary>
		public virtual int? OCCMethodSolid { get { return null; } }

		public virtual int? OCCMethodEffect { get { return null; } }

		/// <summary>
		/// Empty, because the Aeroflex family defines no subsets.
		/// </summary>
		public virtual string DefaultSubsetKM
		{
			get { return ""; }
		}

		public virtual string DefaultSubsetSSM
		{
			get { return ""; }
		}

		/// <summary>
		/// Empty means no ingredient is named as binder.
		/// </summary>
		public virtual string BinderIngredient
		{
			get { return ""; }
		}
	}

}

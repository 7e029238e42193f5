using System.Diagnostics.CodeAnalysis;
using System.Linq;
using JALRILIX.Common;
using JALRILIX.Common.Agents;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Services;
using JALRILIX.Products;

namespace JALRILIX.Products
{
	/// <summary>
	/// Implementation of formulation parameters.
	/// </summary>
	internal class INTURA8001_SSGFamilyFormulationSettings : IFormulationSettings, IExtensionContext
	{
        public virtual object Context { get; set; }

		public virtual double? MinimumAmount
		{
			// The family default. INTURA8001_SSGFormulationSettings inherits it unchanged.
			get { return new double?(0.0003); }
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
		/// Allows binder up to the whole amount. The derived product lowers this to 0.
		/// </summary>
		public virtual double? MaxBinderConcentration{ get { return 1; } }

		/// <summary>
		/// Default=false, adapt binder composition to ratio between spectral and pigment interaction.
		/// </summary>
		public virtual bool EffectBinderhandling { get { return false; } }


		/// <summary>
		/// Inherited by INTURA8001_SSGFormulationSettings, which does not override it.
		/// </summary>
		public virtual double EffectColorantLowerbound
		{
			get { return 0.001; }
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



		public virtual bool KsMacBethAvailable { get { return false; } }

		public virtual int? OCCMethodSolid { get { return null; } }

		public virtual int? OCCMethodEffect { get { return null; } }

		public virtual string DefaultSubsetKM
		{
			// Must match the subset name passed to DefineSubset in
			// INTURA8001_SSGFamily.InitializeSubsets.
			get { return "Available Toners"; }
		}

		public virtual string DefaultSubsetSSM
		{
			get { return ""; }
		}

		public virtual string BinderIngredient
		{
			get { return ""; }
		}
	}

}

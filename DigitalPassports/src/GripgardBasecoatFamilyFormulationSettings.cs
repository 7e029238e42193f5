/*
 * Fixed formulation settings for a Gripgard basecoat family, using the same virtual-property
 * pattern as ColorbuildPlusFamilyFormulationSettings. Compared with that class, only
 * MaxBinderConcentration, KsBykmacAvailable, both default subsets and BinderIngredient differ;
 * every other property returns the same value. Nothing here depends on Context, so all results are
 * constant.
 */
using System.ComponentModel.Composition;
using System.Data.SqlClient;

using JALRILIX.Common;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Exceptions;
using JALRILIX.Common.Services;



namespace JALRILIX.Products
{
	internal class GripgardBasecoatFamilyFormulationSettings : IFormulationSettings, IExtensionContext
	{
		// constructor stub
		public GripgardBasecoatFamilyFormulationSettings() { }
		
		// scalar properties
		public virtual object Context { get; set; }
		public virtual double? MinimumAmount { get { return 0.0003; } }
		/// <summary>
		/// The integer constant converts implicitly to decimal, giving 30.
		/// </summary>
		public virtual decimal? ApplicationThickness { get { const int BASE = (30); return BASE; } }
		public virtual decimal? Gloss { get { return 0.032m; } } //60-Degree Gloss (button mapping)
		/// <summary>
		/// 1.0 here against 0.1 in the Colorbuild Plus family defaults.
		/// </summary>
		public virtual double? MaxBinderConcentration { get { return 1.0; } }
		public virtual bool EffectBinderhandling { get { return false; }  } //This is whether or not the binder handling applies to the effect coatings
		
		public virtual double EffectColorantLowerbound { get { return 0.001; } }
		
		// Binder Handling properties
		public virtual bool FilterHiding { get { return false; } }
		
		public virtual bool RemoveBinder { get { return false; } }
		
		/// <summary>
		/// True here, where the Colorbuild Plus family defaults return false.
		/// </summary>
		public virtual bool KsBykmacAvailable { get { return true; } }
		public virtual bool BykmacMacbethBanksearch { get { return true; } }

		public virtual bool AddBinder { get { return false; } }

		public virtual bool KsMacBethAvailable { get { return true; } }
		
		public virtual int? OCCMethodSolid { get { return 0; } }
    	public virtual int? OCCMethodEffect { get { return 1; } }
    
		// Default Subset
		public virtual string DefaultSubsetKM { get { return "GGBC SOLID STD"; } }
		/// <summary>
		/// Both default subset names are fixed strings with no lookup on a product, unlike the
		/// Context-driven KM default in the Colorbuild Plus product settings.
		/// </summary>
		public virtual string DefaultSubsetSSM { get { return "GGBC EFFECT 190 STD"; } }
		/// <summary>
		/// The only settings class here with a non-empty BinderIngredient; it is the string 070,
		/// not a number, so leading zeros are kept.
		/// </summary>
		public virtual string BinderIngredient { get { return "070"; } }
	}
}

/*
 * Default formulation settings for the Colorbuild Plus family, given as fixed values through
 * virtual properties so each product's settings class can override them. ColorbuildPlusFamily
 * registers this class directly, while its three derived products register subclasses that change
 * the binder values and supply DefaultSubsetKM from the product set as Context.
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
	internal class ColorbuildPlusFamilyFormulationSettings : IFormulationSettings, IExtensionContext
	{
		// constructor stub
		public ColorbuildPlusFamilyFormulationSettings() { }
		
		// scalar properties
		public virtual object Context { get; set; }
		public virtual double? MinimumAmount { get { return 0.0003; } }
		/// <summary>
		/// The int constant 30 converts implicitly, so the result is the decimal value 30.
		/// </summary>
		public virtual decimal? ApplicationThickness { get { const int BASE = (30); return BASE; } }
		public virtual decimal? Gloss { get { return 0.032m; } } //60-Degree Gloss (button mapping)
		/// <summary>
		/// ColorbuildPlus and ColorbuildPlus250 settings override this to 0.00 and QuickBuild
		/// settings to null.
		/// </summary>
		public virtual double? MaxBinderConcentration { get { return 0.1; } }
		public virtual bool EffectBinderhandling { get { return false; }  } //This is whether or not the binder handling applies to the effect coatings
		
		public virtual double EffectColorantLowerbound { get { return 0.001; } }
		
		// Binder Handling properties
		public virtual bool FilterHiding { get { return false; } }
		
		public virtual bool RemoveBinder { get { return false; } }
		
		/// <summary>
		/// False here; the Gripgard basecoat settings return true.
		/// </summary>
		public virtual bool KsBykmacAvailable { get { return false; } }
		public virtual bool BykmacMacbethBanksearch { get { return true; } }

		public virtual bool AddBinder { get { return false; } }

		public virtual bool KsMacBethAvailable { get { return true; } }
		
		public virtual int? OCCMethodSolid { get { return 0; } }
    	public virtual int? OCCMethodEffect { get { return 1; } }
    
		// Default Subset
		public virtual string DefaultSubsetKM { get { return "CBP"; } }
		/// <summary>
		/// CBP, returned by DefaultSubsetKM above, names the subset ColorbuildPlusFamily defines;
		/// the derived settings replace that fixed value with one found through Context.
		/// </summary>
		public virtual string DefaultSubsetSSM { get { return ""; } }
		public virtual string BinderIngredient { get { return ""; } }
	}
}

/*
 * Supplies fixed family-wide formulation settings as constant getters. Every member is virtual, so
 * IronManFormulationSettings can override a few and inherit the rest. Only Context holds state,
 * and here it is a plain auto-property. DefaultSubsetKM returns "All", the name of the first
 * subset IronManFamily defines, so renaming that subset requires changing this value. Members
 * returning null, such as MaxBinderConcentration and the OCC methods, supply no value.
 */
using JALRILIX.Common;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Exceptions;
using JALRILIX.Common.Services;

namespace JALRILIX.Products
{
	class IronManFamilyFormulationSettings : IFormulationSettings, IExtensionContext
	{
		#region Formulation Settings
		public virtual object Context { get; set; }
		public virtual double? MinimumAmount { get { return 0.0003; } }
		public virtual decimal? ApplicationThickness { get { return 20; } }
		public virtual decimal? Gloss { get { return 0.032M; } }
		public virtual double? MaxBinderConcentration { get { return null; } }
		public virtual bool EffectBinderhandling { get { return false; } }
		public virtual double EffectColorantLowerbound { get { return 0.001; } }
		public virtual bool FilterHiding { get { return false; } }
		public virtual bool RemoveBinder { get { return false; } }
		public virtual bool KsBykmacAvailable { get { return false; } }
		public virtual bool BykmacMacbethBanksearch { get { return false; } }
		public virtual bool AddBinder { get { return false; } }
		public virtual bool KsMacBethAvailable { get { return false; } }
		public virtual int? OCCMethodSolid { get { return null; } }
		public virtual int? OCCMethodEffect { get { return null; } }
		public virtual string DefaultSubsetKM { get { return "All"; } }
		public virtual string DefaultSubsetSSM { get { return ""; } }
		public virtual string BinderIngredient { get { return ""; } }
		#endregion
	}
}

/*
 * Supplies a fixed set of formulation settings through virtual getter-only properties that each
 * return a constant, so a subclass changes one setting by overriding just that property. Context
 * is the only member with a setter and holds whatever the caller assigns.
 */
using JALRILIX.Common.Engines;
using JALRILIX.Common.Services;

namespace JALRILIX.Products
{
	internal class APCEWB_595_597FamilyFormulationSettings : IFormulationSettings, IExtensionContext
	{
		public virtual object Context { get; set; }

		public virtual double? MinimumAmount { get { return 0.0003d; } }		
		
		public virtual decimal? ApplicationThickness { get { return 30; } }
		
		public virtual decimal? Gloss { get { return 0.032m; } }
		
		public virtual double? MaxBinderConcentration { get {return 1; } }
		
		public virtual bool EffectBinderhandling { get { return false; } }
		
		public virtual double EffectColorantLowerbound { get { return 0.005d; } }
		
		public virtual bool FilterHiding { get {return true;} }
		
		public virtual bool RemoveBinder { get {return false;} }
		
		public virtual bool KsBykmacAvailable { get {return true;} }
		
		public virtual bool BykmacMacbethBanksearch { get {return false;} }
		
		public virtual bool AddBinder { get {return false;} }
		
		public virtual bool KsMacBethAvailable { get {return false;} }

		/// <summary>
		/// Returns the int value of the enum member, so renumbering OCCMethod changes the result
		/// without any edit here.
		/// </summary>
		public virtual int? OCCMethodSolid { get {return (int)OCCMethod.PKA;} }
		
		public virtual int? OCCMethodEffect { get {return (int)OCCMethod.Mie;} }

		public virtual string DefaultSubsetKM { get {return "Solid";} }
		
		public virtual string DefaultSubsetSSM { get {return "Effect";} }
		
		public virtual string BinderIngredient { get {return "";} }
	}
}

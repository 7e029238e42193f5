using JALRILIX.Common;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Services;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
	/// <summary>Formulation Settings for GGBC single stage formulas.</summary>
	/// <remarks>
	/// It is not necessarily required, but this class is created as hidden because most of the members defined in it must be overridden to the default implementation anyway.
	/// </remarks>
	internal class GGBCsinglestageFamilyFormulationSettings : IFormulationSettings, IExtensionContext
	{
#region "IExtensionContext Interface"

		/// <summary>
		/// Holds whatever the host assigns; this base class never reads it, so derived settings may
		/// override the setter to react to the product they are bound to.
		/// </summary>
		public virtual object Context { get; set; }

#endregion

#region "IFormulationSettings Interface"

		/// <summary>Minimum amount of ingredient beyond which rounding will occur in % terms.
		/// Please see PRODUCT.V2\_PRO_SELROTEC_FUNC_ZENBEZA_KITCHEN_ValidateFormula for implementation details.
		/// Nominal value set to 0.0003 across all products.</summary>
		public virtual double? MinimumAmount { get { return 0.0003; } }

		/// <summary>
		/// Fixed default for every formula built with these settings; derived classes that do not
		/// override it inherit 30 unchanged.
		/// </summary>
		public virtual decimal? ApplicationThickness { get { return 30; } }

		/// <summary>Used to be default gloss from AN.ColorMetric's DefaultGloss application variable.
		/// Can be used for UI controls where gloss needs to be specified.</summary>
		public virtual decimal? Gloss { get { return 0.032M; } }

		/// <summary>Maximum allowed amount of Binder fluid in the formula that is to be rejected.</summary>
		public virtual double? MaxBinderConcentration { get { return 1; } }

		/// <summary>Whether to execute binder handling while generating effect formula.</summary>
		public virtual bool EffectBinderhandling { get { return false; } }

		/// <summary>Lower bound for colorant that is considered in Effect.</summary>
		public virtual double EffectColorantLowerbound { get { return 0.005; } }

		/// <summary>Whether to attempt to remove filter opacifier (if specified) while generating and saving hiding formulations.</summary>
		public virtual bool FilterHiding { get { return false; } }

		/// <summary>Whether to warn when binder is removed from formula</summary>
		public virtual bool RemoveBinder { get { return false; } }

		/// <summary>Whether Bykmac reflectance spectra should be available.</summary>
		public virtual bool KsBykmacAvailable { get { return true; } }

		/// <summary>Whether Bykmac spectra should optionally be returned from matching SSM and KM.</summary>
		public virtual bool BykmacMacbethBanksearch { get { return true; } }

		/// <summary>Whether to warn when binder is added to matchmatic formula.</summary>
		public virtual bool AddBinder { get { return false; } }

		/// <summary>Whether KM-DB spectra should be available in colorfile's spectra list</summary>
		public virtual bool KsMacBethAvailable { get { return true; } }

		/// <summary>Default OCC Method for hiding effect search</summary>
		public virtual int? OCCMethodSolid { get { return 0; } }

		/// <summary>Default OCC Method for pure spectra lookup effect search</summary>
		public virtual int? OCCMethodEffect { get { return 1; } }

		/// <summary>Subset to be used while building database for colormatching</summary>
		public virtual string DefaultSubsetKM { get { return "GGBC SS STD KM"; } }

		/// <summary>Subset to be used while building database for spectramatching if not specified otherwise</summary>
		public virtual string DefaultSubsetSSM { get { return "GGBC SS STD 190"; } }

		/// <summary>Preferred default binder ingredient for the formula; empty if none.</summary>
		public virtual string BinderIngredient { get { return "70"; } }

#endregion

	}
}

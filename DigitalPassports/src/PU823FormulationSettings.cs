using SELROTEC.DDC.Fractal;
using JALRILIX.Common;
namespace JALRILIX.Products
{
	using System;
	
	using Common.Engines;

	/// <summary>
	/// Formulation settings for PU823: selects the default KM subset when the product provides it
	/// and uses the PU823 specific binder.
	/// </summary>
	internal sealed class PU823FormulationSettings : PolyestersmoothFamilyFormulationSettings
	{
		/// <summary>
		/// The setter keeps whatever object it is given, but it changes the KM default only when
		/// that object is an ICPPProduct that defines the "PU823 TPE KM" subset.
		/// </summary>
		public override Object Context
		{
			get
			{
				return context;
			}
			set
			{
				context = value;
				var product = value as ICPPProduct;
				var defaultValue = guess_defaultSubsetKM;
				
				// If the product lacks that subset, the default is left as it was: null when first
				// set, or an earlier value otherwise. It is never reset.
				if( product != null && product.GetSubset( defaultValue ) != null )
				{
					defaultSubsetKM = defaultValue;
				}
			}
		}

		// default KM
		public override string DefaultSubsetKM
		{
			get
			{
				return defaultSubsetKM;
			}
		}

		// default SSM
		public override string DefaultSubsetSSM
		{
			get
			{
				return defaultSubsetSSM;
			}
		}

		public override string BinderIngredient
		{
			get
			{
				// This must match the resin id registered in PU823.InitializeIngredients.
				return "P-74229";
			}
		}

		public PU823FormulationSettings()
		{
		}
		string guess_defaultSubsetKM = "TPE KM";
		string defaultSubsetKM;
		string defaultSubsetSSM;
		object context;
	}
}

using JALRILIX.Common;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products {
	/// <summary>
	/// Provides a de facto strategy pattern for the formulator.
	/// </summary>
	internal sealed class Bribemex2KFormulationSettings : AutocrylFamilyFormulationSettings {
		/// <summary>
		/// Setting the context fills the default subsets only when the product contains them.
		/// Otherwise the defaults stay null.
		/// </summary>
		override public object Context {
			get { return this.context; }
			set {
				this.context = value;
				var product = value as ICPPProduct;

				if (product != null) {
					// The subset is checked with GetSubset before it is adopted, so
					// DefaultSubsetKM never points to an absent subset.
					if (product.GetSubset(guess_defaultSubsetKM) != null)
						this.defaultSubsetKM = guess_defaultSubsetKM;

					if (product.GetSubset(guess_defaultSubsetSSM) != null)
						this.defaultSubsetSSM = guess_defaultSubsetSSM;
				}
			}
		}

		/// <summary>
		/// Indicates whether or not the Formulator should effect binder emulsion in the formula.
		/// </summary>
		override public bool EffectBinderhandling {
			// This flag and the ones below return false, so the formulator does no binder handling
			// for this product.
			get { return false; }
		}

		/// <summary>
		/// Gets whether or not the formulator should add more filter in cases of hiding color.
		/// </summary>
		override public bool FilterHiding {
			get { return false; }
		}

		/// <summary>
		/// Indicates whether or not the formulator should add binder emulsion.
		/// </summary>
		override public bool AddBinder {
			get { return false; }
		}

		/// <summary>
		/// Indicates whether or not the Formulator should remove binder emulsion.
		/// </summary>
		override public bool RemoveBinder {
			get { return false; }
		}


		/// <summary>
		/// Maximum binder concentration that should be applied in a formula.
		/// </summary>
		override public double? MaxBinderConcentration {
			// The limit is zero, not null, which is consistent with binder handling being
			// disabled.
			get { return 0.0; }
		}


		/// <summary>
		/// Identifier of the binder ingredient, empty if N/A.
		/// </summary>
		override public string BinderIngredient {
			// The empty string means no binder ingredient applies.
			get { return ""; }
		}

		override public string DefaultSubsetKM {
			get { return this.defaultSubsetKM; }
		}

		override public string DefaultSubsetSSM {
			get { return this.defaultSubsetSSM; }
		}

		private object context = null;
		/// <summary>
		/// Candidate subset names. They are adopted only once Context confirms the product has
		/// them.
		/// </summary>
		private string guess_defaultSubsetKM = "CRYL STD KM";
		private string guess_defaultSubsetSSM = "CRYL STD SSM";
		/// <summary>
		/// This stays null until a matching Context is assigned. A later context without the subset
		/// does not clear it.
		/// </summary>
		private string defaultSubsetKM = null;
		private string defaultSubsetSSM = null;
	}
}

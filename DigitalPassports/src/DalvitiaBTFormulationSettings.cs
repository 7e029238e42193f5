using JALRILIX.Common;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products {
	/// <summary>
	/// Provides a de facto strategy pattern for the formulator.
	/// </summary>
	internal sealed class DalvitiaBTFormulationSettings : AutocrylFamilyFormulationSettings {
		/// <summary>
		/// Setting the context also resolves the default subsets. A subset name is adopted only if
		/// the product actually has that subset, so the defaults stay null for a non-product
		/// context or for missing subsets.
		/// </summary>
		override public object Context {
			get { return this.context; }
			set {
				this.context = value;
				var product = value as ICPPProduct;

				if (product != null) {
					// The subset is tested with GetSubset before it is adopted, so DefaultSubsetKM
					// never names a subset that does not exist.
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
			// Together with the other false flags below, this turns binder handling off entirely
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
			// A maximum binder concentration of zero matches the disabled binder handling. It is
			// non-null, so callers do not fall back to any other limit.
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
		/// These names are candidates only. They become the defaults once Context finds them on the
		/// product.
		/// </summary>
		private string guess_defaultSubsetKM = "CRYL STD KM";
		private string guess_defaultSubsetSSM = "CRYL STD SSM";
		/// <summary>
		/// This stays null until a Context whose product contains the subset is assigned.
		/// Reassigning Context does not reset a value found earlier.
		/// </summary>
		private string defaultSubsetKM = null;
		private string defaultSubsetSSM = null;
		 
	}
}

/*
 * Supplies formulation settings whose default KM and SSM subset names are learned from the
 * assigned context. Setting Context to an ICPPProduct adopts each fixed guessed name only if the
 * product has a subset by that name; otherwise the defaults stay null.
 */
using System;
using JALRILIX.Common.Engines;
using JALRILIX.Common;
using SELROTEC.DDC.Fractal.Interfaces;


namespace JALRILIX.Products {
	internal sealed class DalvitiaBT120FormulationSettings : SydetraPlusFamilyFormulationSettings {

		#region Interface implementations
		public override System.Object Context {
			get {
				return context;
			}

			set {
				context = value;

				ICPPProduct context_as_product = value as ICPPProduct;
				if (context_as_product != null) {

					// Each name is checked separately, so one default can be set while the other
					// is not. A later context without a match keeps the earlier value.
					if (context_as_product.GetSubset(guess_defaultSubsetKM) != null) {
						defaultSubsetKM = guess_defaultSubsetKM;
					}

					if (context_as_product.GetSubset(guess_defaultSubsetSSM) != null) {
						defaultSubsetSSM = guess_defaultSubsetSSM;
					}


				}
			}
		}

		public override string DefaultSubsetKM {
			get { return defaultSubsetKM; }
		}

		public override string DefaultSubsetSSM {
			get { return defaultSubsetSSM; }
		}

		public override string BinderIngredient {
			get { return ""; }
		}

		#endregion


		#region Private properties
		private System.Object context = null;
		/// <summary>
		/// Stays null until a product context reports a matching subset.
		/// </summary>
		private System.String defaultSubsetKM = null;
		private System.String defaultSubsetSSM = null;
		#endregion


		#region Private data
		string guess_defaultSubsetKM = "ABP Off White";
		string guess_defaultSubsetSSM = "ABP STD Q190";
		#endregion

	}
}

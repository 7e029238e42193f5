/*
 * Holds formulation settings for one product in its family: a context object that callers can set,
 * plus read-only subset and binder values.
 */
using Fractal=SELROTEC.DDC.Fractal;

namespace JALRILIX.Products {
	sealed class _902BCLGFormulationSettings : _902BCLGFamilyFormulationSettings {
		#region Private Fields
		object context;
		string defaultSubsetKM;
		string defaultSubsetSSM;
		#endregion
		#region Public Properties
		/// <summary>
		/// The value is stored and returned unchanged, with no checks, so null is accepted.
		/// </summary>
		public override object Context {
			get { return context; }
			set { context = value; }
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
	}
}

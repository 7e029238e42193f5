/*
 * Stores the assigned context and derives the two default subset names from it; only these and the
 * binder ingredient override the base class.
 */
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products {
	/// <summary>
	/// Unlike the GGBCRW settings, binder options are not overridden here, so they come from
	/// SydetraPlusFamilyFormulationSettings.
	/// </summary>
	internal sealed class SydetraPlusJetBlackFormulationSettings : SydetraPlusFamilyFormulationSettings {
		private object context;
		private string defaultSubsetKM;
		private string defaultSubsetSSM;
		private string guess_defaultSubsetKM = "ABP Off White";
		private string guess_defaultSubsetSSM = "ABP STD Q190";
		public override object Context {
			get => context;
			set {
				// A context that is not an ICPPProduct is stored but leaves both defaults
				// unchanged. A later product that lacks the guessed subsets also leaves them as
				// they were.
				context = value;
				if (value is ICPPProduct product) {
					if (product.GetSubset(guess_defaultSubsetKM) != null)
						defaultSubsetKM = guess_defaultSubsetKM;
					if (product.GetSubset(guess_defaultSubsetSSM) != null)
						defaultSubsetSSM = guess_defaultSubsetSSM;
				}
			}
		}
		public override string DefaultSubsetKM => defaultSubsetKM;
		public override string DefaultSubsetSSM => defaultSubsetSSM;
		public override string BinderIngredient => "";
	}
}

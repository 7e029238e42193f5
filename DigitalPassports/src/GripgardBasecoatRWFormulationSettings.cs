/*
 * Supplies formulation settings with binder handling switched off, and picks default subset names
 * from the product assigned as Context.
 */
using JALRILIX.Common;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products {
	internal sealed class GripgardBasecoatRWFormulationSettings : SydetraPlusFamilyFormulationSettings {
		private object context;
		private string defaultSubsetKM;
		private string defaultSubsetSSM;
		private string guess_defaultSubsetKM = "ABP Off White";
		private string guess_defaultSubsetSSM = "ABP STD Q190";
		public override object Context {
			get => context;
			// Each default is set only when the product returns a subset for the guessed name.
			// Otherwise the field keeps its earlier value, which is null until a match is found.
			set {
				context = value;
				if (value is ICPPProduct product) {
					if (product.GetSubset(guess_defaultSubsetKM) != null)
						defaultSubsetKM = guess_defaultSubsetKM;
					if (product.GetSubset(guess_defaultSubsetSSM) != null)
						defaultSubsetSSM = guess_defaultSubsetSSM;
				}
			}
		}
		public override bool EffectBinderhandling => false;
		public override bool FilterHiding => false;
		public override bool AddBinder => false;
		public override bool RemoveBinder => false;
		public override double? MaxBinderConcentration => .001;
		public override string DefaultSubsetKM => defaultSubsetKM;
		public override string DefaultSubsetSSM => defaultSubsetSSM;
		public override string BinderIngredient => "";
	}
}

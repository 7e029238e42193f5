/*
 * Formulation settings for Prime Topcoat. They switch off every binder option, leave
 * MaxBinderConcentration unset, and pick the default KM subset from the product assigned as
 * Context.
 */
namespace JALRILIX.Products
{
    internal sealed class PrimeTopcoatFormulationSettings : PrimeTopcoatFamilyFormulationSettings
    {
        private object context;
		private string defaultSubsetKM;
		private string defaultSubsetSSM;
        string guess_defaultSubsetKM = "Prime TC STD";
		public override object Context
		{
			get
			{
				return context;
			}
			// Only an ICPPProduct that has a subset named by guess_defaultSubsetKM sets
			// DefaultSubsetKM. Any other value, including null, is stored but leaves the previous
			// default unchanged, and that default is null at first.
			set
			{
				context = value;

				var zenbeza = value as JALRILIX.Common.ICPPProduct;
				if (zenbeza != null && zenbeza.GetSubset(guess_defaultSubsetKM) != null)
				{
					defaultSubsetKM = guess_defaultSubsetKM;
				}
			}
		}
		public override bool EffectBinderhandling { get { return false; } }

		public override bool FilterHiding { get { return false; } }

		public override bool AddBinder { get { return false; } }

		public override bool RemoveBinder { get { return false; } }

        public override double? MaxBinderConcentration { get { return null; } }

		public override string DefaultSubsetKM { get { return defaultSubsetKM; } }
		public override string DefaultSubsetSSM { get { return defaultSubsetSSM; } }

		public override string BinderIngredient { get { return ""; } }
    }
}

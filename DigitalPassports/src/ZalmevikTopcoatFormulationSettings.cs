/*
 * Formulation settings registered by ZalmevikTopcoat. Every member matches
 * PrimeTopcoatFormulationSettings, including the subset name it probes, so binder options stay off
 * and DefaultSubsetKM is set only when the Context product has that subset.
 */
namespace JALRILIX.Products
{
    internal sealed class ZalmevikTopcoatFormulationSettings : PrimeTopcoatFamilyFormulationSettings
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
			// A product without that subset, or a value that is not a product, is stored as
			// Context but leaves DefaultSubsetKM as it was, which is null until a matching product
			// arrives.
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

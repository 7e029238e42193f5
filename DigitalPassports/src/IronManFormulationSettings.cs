/*
 * Overrides the family settings so that setting Context to an ICPPProduct with a subset named "IM
 * All" makes DefaultSubsetKM return that name. Until then it returns null, not the family's "All".
 * A later context without that subset keeps the earlier choice, and DefaultSubsetSSM always
 * returns null.
 */
using JALRILIX.Common;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Exceptions;
using JALRILIX.Common.Services;

namespace JALRILIX.Products
{
	internal sealed class IronManFormulationSettings : IronManFamilyFormulationSettings
	{
		#region Formulation Settings overrides
		public override object Context
		{
			get { return context; }
			set
			{
				context = value;

				var context_product = value as ICPPProduct;
				if(context_product != null && context_product.GetSubset(guess_defaultSubsetKM) != null)
					defaultSubsetKM = guess_defaultSubsetKM;
			}
		}
		private object context;

		public override string DefaultSubsetKM { get { return defaultSubsetKM; } }
		private string guess_defaultSubsetKM = "IM All";
		private string defaultSubsetKM;

		public override string DefaultSubsetSSM { get { return defaultSubsetSSM; } }
		private string defaultSubsetSSM;

		public override string BinderIngredient { get { return string.Empty; } }
		#endregion
	}
}

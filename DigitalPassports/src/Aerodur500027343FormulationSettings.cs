/*
 * Supplies the formulation settings for the Aerodur 5000 27343 product: a fixed binder ingredient,
 * plus a default KM subset chosen once a context is set.
 */
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products
{
	internal sealed class Aerodur500027343FormulationSettings : Aerodur500027343FamilyFormulationSettings
	{
		public override object Context
		{
			get { return context; }
			set
			{
				// The default KM subset changes only when the new context is an ICPPProduct that
				// has an "Available toners" subset; otherwise the earlier value, initially null,
				// stays in place.
				context = value;
				var product = value as ICPPProduct;
				if (product is object && product.GetSubset(guess_defaultSubsetKM) is object)
					defaultSubsetKM = guess_defaultSubsetKM;
			}
		}
		
		public override string DefaultSubsetKM
		{
			get { return defaultSubsetKM; }
		}
		
		public override string DefaultSubsetSSM
		{
			get { return defaultSubsetSSM; }
		}
		
		public override string BinderIngredient
		{
			get { return "K661"; }
		}
		
		private const string guess_defaultSubsetKM = "Available toners";
		
		private object context;
		private string defaultSubsetKM, defaultSubsetSSM;
	}
}

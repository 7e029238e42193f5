/*
 * Supplies product-specific settings whose DefaultSubsetKM depends on context. Setting Context to
 * an ICPPProduct that has an "Available toners" subset switches it to that name, and until then it
 * returns null. A later Context without that subset keeps the earlier value.
 */
using JALRILIX.Common;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Services;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
	#region _646-5827343FormulationSettings
	sealed class _646_5827343FormulationSettings : _646_5827343FamilyFormulationSettings
	{
		object context;
		override public object Context
		{
			get { return context; }
			set
			{
				context = value;
				var product = value as ICPPProduct;
				if (product != null && product.GetSubset(guess_defaultSubsetKM) != null)
					defaultSubsetKM = guess_defaultSubsetKM;
			}
		}
		
		string defaultSubsetKM;
		string defaultSubsetSSM;
		string guess_defaultSubsetKM = "Available toners";
		
		override public string DefaultSubsetKM { get { return defaultSubsetKM; } }
		override public string DefaultSubsetSSM { get { return defaultSubsetSSM; } }
		
		override public string BinderIngredient { get { return _646_5827343.Toners._K614; } }
	}
	#endregion _646-5827343FormulationSettings
}

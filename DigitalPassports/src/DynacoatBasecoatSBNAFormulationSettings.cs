/*
 * Supplies formulation settings: setting Context to an ICPPProduct switches the KM and SSM
 * defaults to the fixed subset names, each only if that product returns a subset for it. Any other
 * context leaves both defaults unchanged, which is null at start.
 */
using JALRILIX.Common;
using JALRILIX.Products;


using SELROTEC.DDC.Fractal;

using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
	internal sealed class DynacoatBasecoatSBNAFormulationSettings : BasecoatRetailFamilyFormulationSettings
	{

		private object context;

		private string guess_defaultSubsetKM = "BRET KM STD";
		private string guess_defaultSubsetSSM = "BRET SSM STD";

		public override object
		Context
		{
			get
			{
				return context;
			}

			set
			{
				context = value;

				ICPPProduct local_product;

				if(null != (local_product = context as ICPPProduct))
				{
					if(null != local_product.GetSubset(guess_defaultSubsetKM))
					{
						defaultSubsetKM = guess_defaultSubsetKM;
					}

					if(null != local_product.GetSubset(guess_defaultSubsetSSM))
					{
						defaultSubsetSSM = guess_defaultSubsetSSM;
					}
				}
			}
		}

		private string defaultSubsetKM;
		public override string DefaultSubsetKM { get { return defaultSubsetKM; } }

		private string defaultSubsetSSM;
		public override string DefaultSubsetSSM { get { return defaultSubsetSSM; } }

		/// <summary>
		/// Returns the C90 key through the Toners constant.
		/// </summary>
		public override string BinderIngredient { get { return DynacoatBasecoatSBNA.Toners._C90; } }
	}
}

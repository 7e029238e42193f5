/*
 * Holds the formulation settings for the DalvitiaBTLV351 product on top of the family defaults. It
 * picks the KM default subset when a context is assigned and overrides the binder ingredient.
 */
using System;
using JALRILIX.Common;
using JALRILIX.Common.Services;
using JALRILIX.Common.Engines;
namespace JALRILIX.Products
{	
	sealed class DalvitiaBTLV351FormulationSettings : DalvitiaBTLV351FamilyFormulationSettings
	{
		private object context;
		public override object Context
		{
			get 
			{ 
				return this.context; 
			}
			set 
			{ 
				this.context = value;
				// When the value is an ICPPProduct that has a subset named "B351 STD", that name
				// becomes the KM default. Otherwise the previous value is kept.
				ICPPProduct product = value as ICPPProduct;
				if (product != null ) 
				{
					if (product.GetSubset(guess_defaultSubsetKM) != null )
						this.defaultSubsetKM = guess_defaultSubsetKM;
				}
			}
		}
		
		private String guess_defaultSubsetKM = "B351 STD";
		/// <summary>
		/// This stays null until a matching product is assigned, not the inherited "GGP STD KM". A
		/// later context without the subset does not clear it.
		/// </summary>
		private String defaultSubsetKM;
		public override String DefaultSubsetKM 
		{ 
			get 
			{
				return this.defaultSubsetKM;
			} 
		}
		
		private String defaultSubsetSSM;
		public override String DefaultSubsetSSM 
		{ 
			get 
			{
				return this.defaultSubsetSSM;
			} 
		}
		
		public override string BinderIngredient 
		{ 
			// Must match the key of the ingredient registered with IngredientType.Binder in
			// DalvitiaBTLV351.
			get { return "B305"; }
		}
	}
}

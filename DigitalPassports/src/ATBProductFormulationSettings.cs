/*
 * Holds the ATB product's formulation settings: a context object that callers can read and
 * replace, two default subset strings that can only be read, and a binder ingredient that is
 * always empty.
 */
namespace JALRILIX.Products
{
	internal sealed class ATBProductFormulationSettings : ATBProductfamilyFormulationSettings
	{
		private object context;
		
		private string defaultSubsetKM;
		
		private string defaultSubsetSSM;
		
		public override object Context
		{
			get
			{
				return this.context;
			}
			set
			{
				this.context = value;
			}
		}
		
		public override string DefaultSubsetKM
		{
			get
			{
				return this.defaultSubsetKM;
			}
		}
		
		public override string DefaultSubsetSSM
		{
			get
			{
				return this.defaultSubsetSSM;
			}
		}
		
		public override string BinderIngredient
		{
			get
			{
				// Returns the empty string rather than null, so callers can use the value without
				// a null check.
				return "";
			}
		}
	}
}

/*
 * Settings for the 410 product: binder 410-C3, binder cap 0.85, and a default KM subset taken from
 * the product set as Context.
 */
using JALRILIX.Common;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products
{
	internal sealed class DORLETRAProtect410WB_AYFormulationSettings : DORLETRAProtect484WB_AYFamilyFormulationSettings
	{
		private object context;

		private string defaultSubsetKM;

		private string defaultSubsetSSM;

		public override object Context
		{
			get
			{
				return context;
			}

			set
			{
				// The value is stored first. "410 STD" is adopted only when the value is an
				// ICPPProduct whose GetSubset returns non-null; otherwise DefaultSubsetKM keeps
				// its prior value, which is null at the start rather than the family's STD.
				context = value;
				if (value is ICPPProduct)
				{
					if (((ICPPProduct)value).GetSubset(guess_defaultSubsetKM) != null)
					{
						defaultSubsetKM = guess_defaultSubsetKM;
					}
				}
			}
		}

		public override bool EffectBinderhandling
		{
			get
			{
				return false;
			}
		}

		public override bool FilterHiding
		{
			get
			{
				return false;
			}
		}

		public override bool AddBinder => false;

		public override bool RemoveBinder => false;

		public override double? MaxBinderConcentration => 0.85;

		public override string DefaultSubsetKM => defaultSubsetKM;

		public override string DefaultSubsetSSM => defaultSubsetSSM;

		public override string BinderIngredient => "410-C3";

		private string guess_defaultSubsetKM = "410 STD";
	}
}

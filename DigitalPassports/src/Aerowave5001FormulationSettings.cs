/*
 * Formulation settings on the Aerowave5001FamilyFormulationSettings base. Setting Context always
 * stores the object, and DefaultSubsetKM becomes "Color" only when that object is an ICPPProduct
 * whose GetSubset("Color") is non-null. Until then the default stays null.
 */
using SELROTEC.DDC.Fractal;
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products
{
	internal sealed class Aerowave5001FormulationSettings : Aerowave5001FamilyFormulationSettings
	{
		#region Constructors

		public Aerowave5001FormulationSettings()
			: base()
		{

		}

		#endregion

		#region Context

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

				ICPPProduct product = value as ICPPProduct;
				// A null or a value that is not an ICPPProduct fails the as-cast, so it is stored
				// without touching the default.
				if (product != null)
				{
					if (product.GetSubset(this.guess_defaultSubsetKM) != null)
					{
						// A later product that lacks the subset does not clear this, so the
						// earlier default stays.
						this.defaultSubsetKM = this.guess_defaultSubsetKM;
					}
				}
			}
		}

		#endregion

		#region Target settings

		private string guess_defaultSubsetKM = "Color";

		private string defaultSubsetKM;

		public override string DefaultSubsetKM
		{
			get
			{
				return this.defaultSubsetKM;
			}
		}

		private string defaultSubsetSSM;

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
				return "";
			}
		}

		#endregion

	}
}

/*
 * Formulation settings for the Dalvitia BT WB550 product, whose constructor registers this type as
 * its IFormulationSettings. Setting Context stores the object, and when that object is an
 * ICPPProduct whose GetSubset("Color") is non-null, "Color" becomes DefaultSubsetKM. A later
 * product that lacks that subset leaves the earlier default in place instead of clearing it.
 */
using SELROTEC.DDC.Fractal;
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products
{
	/// <summary>
	/// Formulation settings for Dalvitia BT WB550; this class shares the Aerowave 5001 family base
	/// but has its own subset name.
	/// </summary>
	internal sealed class DalvitiaBTWB550FormulationSettings : Aerowave5001FamilyFormulationSettings
	{
		#region Constructors

		public DalvitiaBTWB550FormulationSettings()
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
				if (product != null)
				{
					if (product.GetSubset(this.guess_defaultSubsetKM) != null)
					{
						this.defaultSubsetKM = this.guess_defaultSubsetKM;
					}
				}
			}
		}

		#endregion

		#region Target settings

		/// <summary>
		/// This name is only a candidate. It reaches DefaultSubsetKM only after the product passed
		/// as Context confirms that the subset exists.
		/// </summary>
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

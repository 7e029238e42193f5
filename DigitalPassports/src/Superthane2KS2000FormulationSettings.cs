/*
 * Three formulation settings classes, one per derived product, share identical bodies. Each stores
 * whatever is assigned to Context. When that object is an ICPPProduct exposing a subset named
 * "S2000 STD", which the family defines, the class takes that name as its default KM subset.
 * BinderIngredient returns the empty string in all three.
 */
using JALRILIX.Common;
using JALRILIX.Common.Agents;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products
{
	#region Product Formulation Settings

	/// <summary>
	/// Provides formulation settings for the Superthane 2K S2000 product.
	/// </summary>
	internal sealed class Superthane2KS2000FormulationSettings : Superthane2KS2000FamilyFormulationSettings
	{
		private object context;
		private string defaultSubsetKM;
		private string defaultSubsetSSM;

		public override object Context
		{
			get { return this.context; }
			set
			{
				this.context = value;
				// A null context, an object that is not an ICPPProduct, or a product without that
				// subset leaves defaultSubsetKM unchanged. That value is null until a matching
				// product has been assigned.
				var product = value as ICPPProduct;

				if ((product != null) && (product.GetSubset(this.guess_defaultSubsetKM) != null))
				{
					this.defaultSubsetKM = this.guess_defaultSubsetKM;
				}
			}
		}

		/// <summary>
		/// Field initializers run before any constructor body, so this name is already set before
		/// Context can be assigned, even though it is declared after the property.
		/// </summary>
		private string guess_defaultSubsetKM = "S2000 STD";

		public override string DefaultSubsetKM
		{
			get { return this.defaultSubsetKM; }
		}

		public override string DefaultSubsetSSM
		{
			get { return this.defaultSubsetSSM; }
		}

		public override string BinderIngredient
		{
			// Returns string.Empty rather than null.
			get { return string.Empty; }
		}
	}

	/// <summary>
	/// Provides formulation settings for the Superthane 2K S80 product.
	/// </summary>
	internal sealed class Superthane2KS80FormulationSettings : Superthane2KS2000FamilyFormulationSettings
	{
		private object context;
		private string defaultSubsetKM;
		private string defaultSubsetSSM;

		public override object Context
		{
			get { return this.context; }
			set
			{
				this.context = value;
				var product = value as ICPPProduct;

				// Same probe as in Superthane2KS2000FormulationSettings: the default changes only
				// when the assigned product exposes "S2000 STD".
				if ((product != null) && (product.GetSubset(this.guess_defaultSubsetKM) != null))
				{
					this.defaultSubsetKM = this.guess_defaultSubsetKM;
				}
			}
		}

		private string guess_defaultSubsetKM = "S2000 STD";

		public override string DefaultSubsetKM
		{
			get { return this.defaultSubsetKM; }
		}

		public override string DefaultSubsetSSM
		{
			get { return this.defaultSubsetSSM; }
		}

		public override string BinderIngredient
		{
			get { return string.Empty; }
		}
	}

	/// <summary>
	/// Provides formulation settings for the Dalvitia BT LV250 product.
	/// </summary>
	internal sealed class DalvitiaBTLV250FormulationSettings : Superthane2KS2000FamilyFormulationSettings
	{
		private object context;
		private string defaultSubsetKM;
		private string defaultSubsetSSM;

		public override object Context
		{
			get { return this.context; }
			set
			{
				this.context = value;
				var product = value as ICPPProduct;

				// Same probe again. A failed probe keeps any default that an earlier matching
				// product set.
				if ((product != null) && (product.GetSubset(this.guess_defaultSubsetKM) != null))
				{
					this.defaultSubsetKM = this.guess_defaultSubsetKM;
				}
			}
		}

		private string guess_defaultSubsetKM = "S2000 STD";

		public override string DefaultSubsetKM
		{
			get { return this.defaultSubsetKM; }
		}

		public override string DefaultSubsetSSM
		{
			get { return this.defaultSubsetSSM; }
		}

		public override string BinderIngredient
		{
			get { return string.Empty; }
		}
	}

	#endregion
}

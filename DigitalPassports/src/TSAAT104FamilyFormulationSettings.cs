/*
 * Supplies fixed formulation settings as constant property values, plus one settable Context slot.
 * Every member is virtual, so a derived settings class can override single values and inherit the
 * rest.
 */
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Services;

namespace JALRILIX.Products
{
	internal class TSAAT104FamilyFormulationSettings : IFormulationSettings, IExtensionContext
	{
		#region IFormulationSettings Members

		/// <summary>
		/// Returns 0.0003 on every read, while nullable members such as ApplicationThickness return
		/// null here.
		/// </summary>
		virtual public double? MinimumAmount
		{
			get
			{
				return 0.0003;
			}
		}

		virtual public decimal? ApplicationThickness
		{
			get
			{
				return null;
			}
		}

		virtual public decimal? Gloss
		{
			get
			{
				return 0.032m;
			}
		}

		virtual public double? MaxBinderConcentration
		{
			get
			{
				return null;
			}
		}

		virtual public bool EffectBinderhandling
		{
			get
			{
				return false;
			}
		}

		virtual public double EffectColorantLowerbound
		{
			get
			{
				return 0;
			}
		}

		virtual public bool FilterHiding
		{
			get
			{
				return false;
			}
		}

		virtual public bool RemoveBinder
		{
			get
			{
				return false;
			}
		}

		virtual public bool KsBykmacAvailable
		{
			get
			{
				return true;
			}
		}

		virtual public bool BykmacMacbethBanksearch
		{
			get
			{
				return false;
			}
		}

		virtual public bool AddBinder
		{
			get
			{
				return false;
			}
		}

		virtual public bool KsMacBethAvailable
		{
			get
			{
				return false;
			}
		}

		virtual public int? OCCMethodSolid
		{
			get
			{
				return null;
			}
		}

		virtual public int? OCCMethodEffect
		{
			get
			{
				return null;
			}
		}

		/// <summary>
		/// Returns string.Empty rather than null, so callers can use string methods on it without a
		/// null check.
		/// </summary>
		virtual public string DefaultSubsetKM
		{
			get
			{
				return string.Empty;
			}
		}

		virtual public string DefaultSubsetSSM
		{
			get
			{
				return string.Empty;
			}
		}

		virtual public string BinderIngredient
		{
			get
			{
				return string.Empty;
			}
		}
		#endregion

		#region IExtensionContext Members

		/// <summary>
		/// Auto-property with no initializer, so it reads null until assigned; it is the only state
		/// an instance holds.
		/// </summary>
		virtual public object Context
		{
			get;
			set;
		}

		#endregion
	}
}

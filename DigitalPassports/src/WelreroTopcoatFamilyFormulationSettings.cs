/*
 * Supplies fixed formulation defaults for another product family through IFormulationSettings, and
 * takes a Context through IExtensionContext. Its values match
 * Lorralin2000FamilyFormulationSettings apart from the default KM subset name and the binder
 * ingredient. Every member is virtual, so a subclass can replace a single default, as the Lorralin
 * product settings do.
 */
using SELROTEC.DDC.Fractal;

using JALRILIX.Common;
using JALRILIX.Common.Agents;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Exceptions;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Services;


namespace JALRILIX.Products
{
	/// <summary>
	/// Formulation defaults for the Welrero topcoat family. Every member returns a fixed value, so
	/// each instance behaves the same and only Context holds state.
	/// </summary>
	internal class WelreroTopcoatFamilyFormulationSettings: IFormulationSettings, IExtensionContext
	{
		#region IExtensionContext Members

		public virtual object Context
		{
			get;
			set;
		}

		#endregion


		#region IFormulationSettings Members
		public virtual double? MinimumAmount
		{
			get
			{
				return 0.0003;
			}
		}

		/// <summary>
		/// The int 30 widens implicitly to decimal?, so this returns 30m.
		/// </summary>
		public virtual decimal? ApplicationThickness
		{
			get
			{
				int rawValue = 30;
				return rawValue;
			}
		}

		public virtual decimal? Gloss
		{
			get
			{
				decimal rawValue = 0.032m;
				return rawValue;
			}
		}

		/// <summary>
		/// Returning null leaves this setting without a value, unlike a zero limit.
		/// </summary>
		public virtual double? MaxBinderConcentration
		{
			get
			{
				return null;
			}
		}

		public virtual bool EffectBinderhandling
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Not nullable, so this 0.001 bound is always supplied.
		/// </summary>
		public virtual double EffectColorantLowerbound
		{
			get
			{
				return 0.001;
			}
		}

		public virtual bool FilterHiding
		{
			get
			{
				return false;
			}
		}

		public virtual bool RemoveBinder
		{
			get
			{
				return false;
			}
		}

		public virtual bool KsBykmacAvailable
		{
			get
			{
				return true;
			}
		}

		public virtual bool BykmacMacbethBanksearch
		{
			get
			{
				return false;
			}
		}

		public virtual bool AddBinder
		{
			get
			{
				return false;
			}
		}

		public virtual bool KsMacBethAvailable
		{
			get
			{
				return false;
			}
		}

		#endregion

		#region ICDProductInfo-supporting members

		public virtual int? OCCMethodSolid
		{
			get
			{
				return 0;
			}
		}

		public virtual int? OCCMethodEffect
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// A subset with exactly this name has to exist for this default to match anything.
		/// </summary>
		public virtual string DefaultSubsetKM
		{
			get
			{
				return "Welrero Standard Solid";
			}
		}
		public virtual string DefaultSubsetSSM
		{
			get
			{
				return "";
			}
		}

		public virtual string BinderIngredient
		{
			get
			{
				// Unlike the Lorralin 2000 settings, this family names a binder ingredient.
				return "G3028";
			}
		}
		#endregion

	}
}

/*
 * Family-wide formulation defaults. Every member is virtual and returns a constant, except
 * Context, which just stores what it is given. DORLETRAProtect410WB_AYFormulationSettings derives
 * from this class and overrides several members, among them Context, the binder members and the
 * subset names.
 */
using JALRILIX.Common;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Services;

namespace JALRILIX.Products
{
	internal class DORLETRAProtect484WB_AYFamilyFormulationSettings : IFormulationSettings, IExtensionContext
	{
		public virtual object Context { get; set; }

		public virtual double? MinimumAmount
		{
			get
			{
				// Same 3E-04 as EffectColorantLowerbound; a new nullable is built on each read.
				return new double?(3E-04);
			}
		}

		public virtual decimal? ApplicationThickness
		{
			get
			{
				int val = 60;
				// The int 60 converts implicitly to decimal 60.
				return new decimal?(val);
			}
		}

		public virtual decimal? Gloss
		{
			get
			{
				return new decimal?(0.032m);
			}
		}

		public virtual double? MaxBinderConcentration
		{
			get
			{
				// The 410 settings override this cap with 0.85.
				return new double?(1.0);
			}
		}

		public virtual bool EffectBinderhandling
		{
			get
			{
				return false;
			}
		}

		public virtual double EffectColorantLowerbound
		{
			get
			{
				return 3E-04;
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

		public virtual int? OCCMethodSolid
		{
			get
			{
				return null;
			}
		}

		public virtual int? OCCMethodEffect
		{
			get
			{
				return null;
			}
		}

		public virtual string DefaultSubsetKM
		{
			get
			{
				return "STD";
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
				// EX9 is not one of the 410 product's codes; that product's settings override this
				// with 410-C3.
				return "EX9";
			}
		}
	}
}

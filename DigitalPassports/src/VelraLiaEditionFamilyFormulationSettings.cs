/*
 * Supplies fixed formulation settings through IFormulationSettings, plus a settable Context
 * through IExtensionContext. Every getter except Context returns a constant, and only the virtual
 * members can be overridden by a subclass.
 */
using JALRILIX.Common.Engines;
using JALRILIX.Common.Services;
using JALRILIX.Products;

namespace JALRILIX.Products
{
    class VelraLiaEditionFamilyFormulationSettings : IFormulationSettings, IExtensionContext
    {
        /// <summary>
        /// The only mutable state: a plain auto-property with no checks, so it holds whatever a
        /// caller assigns, null included.
        /// </summary>
        public virtual object Context {
			get;
            set;
		}
		public double? MinimumAmount {
			get {
				return (double?)0.0003;
			}
		}
		/// <summary>
		/// Unlike MinimumAmount and Gloss, this yields a null nullable, which callers must handle.
		/// </summary>
		public decimal? ApplicationThickness {
			get {
				return (decimal?)null;
			}
		}
		public decimal? Gloss {
			get {
				return (decimal?)0.032m;
			}
		}
		public virtual string DefaultSubsetKM {
			get {
				return "";
			}
		}
		public virtual string DefaultSubsetSSM {
			get {
				return "";
			}
		}
		public virtual string BinderIngredient {
			get {
				return "";
			}
		}
		public double? MaxBinderConcentration {
			get {
				return (double?)1;
			}
		}
		/// <summary>
		/// Every bool property in this class, starting here, returns false.
		/// </summary>
		public bool EffectBinderhandling {
			get {
				return (bool)false;
			}
		}
		public double EffectColorantLowerbound {
			get {
				return 0.001;
			}
		}
		public bool FilterHiding {
			get {
				return (bool)false;
			}
		}
		public bool RemoveBinder {
			get {
				return (bool)false;
			}
		}
		public bool KsBykmacAvailable {
			get {
				return (bool)false;
			}
		}
		public bool BykmacMacbethBanksearch {
			get {
				return (bool)false;
			}
		}
		public bool AddBinder {
			get {
				return (bool)false;
			}
		}
		public bool KsMacBethAvailable {
			get {
				return (bool)false;
			}
		}
		/// <summary>
		/// Both OCC method properties return null, giving no method number.
		/// </summary>
		public int? OCCMethodSolid {
			get {
				return (int?)null;
			}
		}
		public int? OCCMethodEffect {
			get {
				return (int?)null;
			}
		}
	}
}

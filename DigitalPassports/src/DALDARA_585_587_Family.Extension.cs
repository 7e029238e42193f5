using System;
using JALRILIX.Common;
using JALRILIX.Common.Agents;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;
using SELROTEC.DDC.Fractal.Interfaces;

namespace JALRILIX.Products {
	using JALRILIX.Common.Composition;

	[System.Runtime.InteropServices.ComVisible(false)]
	public static class APCESB_585_587FamilyFactoryExtension {
		/// <summary>
		/// The `as` cast returns null instead of throwing when the product stored under 129 is not
		/// an OWSBEMEA; the two getters below work the same way.
		/// </summary>
		public static JALRILIX.Products.OWSBEMEA GetOWSBEMEA(this APCESB_585_587FamilyFactory factory) {
			return (factory.GetDerivedProduct(129) as JALRILIX.Products.OWSBEMEA);
		}
		public static JALRILIX.Products.APCESB_585_587 GetAPCESB_585_587(this APCESB_585_587FamilyFactory factory) {
			return (factory.GetDerivedProduct(56) as JALRILIX.Products.APCESB_585_587);
		}
		public static JALRILIX.Products.Class57CN GetClass57CN(this APCESB_585_587FamilyFactory factory) {
			return (factory.GetDerivedProduct(3) as JALRILIX.Products.Class57CN);
		}
		/// <summary>
		/// Registers under 1056, the same number GetAPCESB_585_587FamilyFactory looks up, so the
		/// two must change together; the factory is passed as a CreateFactory delegate rather than
		/// as an instance.
		/// </summary>
		public static void RegisterAPCESB_585_587FamilyFactory(this ColorProductProfileAgent agent) {
			agent.RegisterProductProfileFactory<ProductProfileFactory>(new ColorProductProfileFactoryMetadata(1056, "DALDARA ESB-585/587 Family"), new Func<ProductProfileFactory>(APCESB_585_587FamilyFactory.CreateFactory));
		}
		/// <summary>
		/// Returns null from the `as` cast when the factory registered under 1056 is of another
		/// type.
		/// </summary>
		public static JALRILIX.Products.APCESB_585_587FamilyFactory GetAPCESB_585_587FamilyFactory(this ICPPFactoryAgent agent) {
			return (agent.GetProfileFactory(1056) as JALRILIX.Products.APCESB_585_587FamilyFactory);
		}
	}
	/// <summary>
	/// Turns off binder adding, removing and effect handling for OWSBEMEA, and fixes its default
	/// subsets only once a product context is supplied.
	/// </summary>
	internal sealed class OWSBEMEAFormulationSettings : JALRILIX.Products.APCESB_585_587FamilyFormulationSettings {
		private object context;
		private string defaultSubsetKM;
		private string defaultSubsetSSM;

		public override object Context {
			get {
				return this.context;
			}
			// Each default is taken only if the product really contains a subset of that name, and
			// otherwise keeps its earlier value, which is null until first matched. A context that
			// is not an ICPPProduct is stored but leaves both defaults unchanged.
			set {
				this.context = value;
				ICPPProduct zenbeZaData = (value as ICPPProduct);
				if (zenbeZaData != null) {
					if (zenbeZaData.GetSubset(this.guess_defaultSubsetKM) != null) {
						this.defaultSubsetKM = this.guess_defaultSubsetKM;
					}
					if (zenbeZaData.GetSubset(this.guess_defaultSubsetSSM) != null) {
						this.defaultSubsetSSM = this.guess_defaultSubsetSSM;
					}
				}
			}
		}

		public override bool EffectBinderhandling {
			get {
				return false;
			}
		}

		public override bool FilterHiding {
			get {
				return false;
			}
		}

		public override bool AddBinder {
			get {
				return false;
			}
		}

		public override bool RemoveBinder {
			get {
				return false;
			}
		}

		/// <summary>
		/// A fixed cap of 1.0 whatever the context.
		/// </summary>
		public override double? MaxBinderConcentration {
			get {
				return 1.0;
			}
		}

		/// <summary>
		/// These are the candidate names the Context setter tries. Field initializers run before
		/// any setter call, so they are already set when it runs.
		/// </summary>
		private string guess_defaultSubsetKM = "SOLIDS";
		private string guess_defaultSubsetSSM = "EFFECTS";

		/// <summary>
		/// Null until a Context containing a SOLIDS subset has been set; DefaultSubsetSSM likewise
		/// needs EFFECTS.
		/// </summary>
		public override string DefaultSubsetKM {
			get {
				return this.defaultSubsetKM;
			}
		}

		public override string DefaultSubsetSSM {
			get {
				return this.defaultSubsetSSM;
			}
		}

		public override string BinderIngredient {
			get {
				return "";
			}
		}
	}
}

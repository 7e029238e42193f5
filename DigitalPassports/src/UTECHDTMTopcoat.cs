/*
 * Defines the CALMEFEN DTM Topcoat as a derived product of the Dalvitia BT LV650 family. The
 * product class registers three binders and 24 pigments, a one-to-one table of conversion factors
 * from B-codes to those pigments, a handler collection for four gloss levels, and a formulation
 * settings service. The constructor registers its services by type, while the two Initialize
 * methods are overrides whose timing is set by ZENBEZAProduct. A static extension class gives
 * typed access to this product and its siblings through family-factory ids, and registers and
 * fetches the family factory under one shared metadata id. The settings class takes its default
 * subsets from whatever product is assigned as its context.
 */
using System;
using System.Linq;

using SELROTEC.DDC.Fractal;
using JALRILIX.Common;
using JALRILIX.Common.Agents;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Products;
using JALRILIX.Products.Customizations.FormulaConversion;

namespace JALRILIX.Products {
	#region CALMEFEN DTM Topcoat Family

	/// <summary>
	/// Sealed, and built only inside this assembly through the internal constructor. The 128 passed
	/// to the base constructor is the same id that GetUTECHDTMTopcoat asks the family factory for,
	/// so the two values must change together.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public sealed class UTECHDTMTopcoat : ZENBEZAProduct {
		internal UTECHDTMTopcoat()
			: base(128, "CALMEFEN DTM Topcoat", "UDTM") {
				// Custom registrations run before the settings registration. Each call maps an
				// abstract service type to the concrete class that will stand behind it for this
				// product.
				this.InitCustomRegistrations();

				// Product specific services
				RegisterServiceByType<IFormulationSettings, UTECHDTMTopcoatFormulationSettings>();
		}

		/// <summary>
		/// Replaces the family's ConversionHandlerCollection with the collection nested below, so
		/// this product converts with its own four gloss-level handlers.
		/// </summary>
		private void InitCustomRegistrations() {
			RegisterServiceByType<ConversionHandlerCollection, UTECHDTMTopcoatCollection>();
		}

		public override bool IsPrimaryDerived {
			get {
				return false;
			}
		}

		/// <summary>
		/// A fixed value, built fresh on each read by the year-month-day constructor, so its time
		/// part is midnight and its Kind is Unspecified.
		/// </summary>
		public override DateTime IntroductionDate {
			get {
				return new DateTime(2020, 8, 26);
			}
		}

		#region Nested Classes

		/// <summary>
		/// Built from the family and this derived product. The constructor fills the collection
		/// with one handler per gloss level (30, 50, 70 and 90), each given the base class's
		/// FamilyProduct and DerivedProductName. A new gloss level needs its own Add here.
		/// </summary>
		public class UTECHDTMTopcoatCollection : ConversionHandlerCollection {
			public UTECHDTMTopcoatCollection(ProductFamily family, ZENBEZAProduct derivedProduct)
				: base(family, derivedProduct) {
				this.Add(new UTECHDTMTopcoat_GlossLevel30(this.FamilyProduct, this.DerivedProductName));
				this.Add(new UTECHDTMTopcoat_GlossLevel50(this.FamilyProduct, this.DerivedProductName));
				this.Add(new UTECHDTMTopcoat_GlossLevel70(this.FamilyProduct, this.DerivedProductName));
				this.Add(new UTECHDTMTopcoat_GlossLevel90(this.FamilyProduct, this.DerivedProductName));
			}
		}

		/// <summary>
		/// Named keys for every ingredient added below. InitializeIngredients and
		/// InitializeConversionFactors write the same strings as literals rather than using these
		/// constants, so renaming a key means editing this class and both methods.
		/// </summary>
		internal static class Toners {
			internal const string _HG_Binder = "HG-Binder";
			internal const string _LG_Binder = "LG-Binder";
			internal const string _MG_Binder = "MG-Binder";
			internal const string _U100 = "U100";
			internal const string _U110 = "U110";
			internal const string _U140 = "U140";
			internal const string _U160 = "U160";
			internal const string _U161 = "U161";
			internal const string _U231 = "U231";
			internal const string _U235 = "U235";
			internal const string _U239 = "U239";
			internal const string _U240 = "U240";
			internal const string _U272 = "U272";
			internal const string _U326 = "U326";
			internal const string _U348 = "U348";
			internal const string _U437 = "U437";
			internal const string _U438 = "U438";
			internal const string _U450 = "U450";
			internal const string _U456 = "U456";
			internal const string _U457 = "U457";
			internal const string _U550 = "U550";
			internal const string _U565 = "U565";
			internal const string _U653 = "U653";
			internal const string _U673 = "U673";
			internal const string _U724 = "U724";
			internal const string _U727 = "U727";
			internal const string _U766 = "U766";
		}

		#endregion

		/// <summary>
		/// Each key is registered once with its IngredientInfo. The hex values run upward by one,
		/// from 0x80c7 to 0x80e1, in the order the entries appear, so no two ingredients share one.
		/// </summary>
		protected override void InitializeIngredients() {
			// The three binders are the only entries with a 1 in the eighth argument and 0.8 as
			// the last number. Only HG-Binder is Availability.Secondary; every other ingredient
			// here is Inactive.
			this.AddIngredient("HG-Binder", new IngredientInfo(IngredientType.Binder, 1.007, ColorGroup.LightWhite, Availability.Secondary, 0x80c7, false, 0, 1, 0, 0, .8, "High gloss converter"));
			this.AddIngredient("LG-Binder", new IngredientInfo(IngredientType.Binder, 1.028, ColorGroup.LightWhite, Availability.Inactive, 0x80c8, false, 0, 1, 0, 0, .8, "Low Gloss Converter"));
			this.AddIngredient("MG-Binder", new IngredientInfo(IngredientType.Binder, 1.026, ColorGroup.LightWhite, Availability.Inactive, 0x80c9, false, 0, 1, 0, 0, .8, "Medium Gloss Converter"));

			// Pigments carry either 1 or 1.35 as the last number. Each of the 24 pigment keys is
			// the target of exactly one conversion factor in InitializeConversionFactors.
			this.AddIngredient("U272", new IngredientInfo(IngredientType.Pigment, 1.072, ColorGroup.Red, Availability.Inactive, 0x80ca, false, 0, 0, 0, 0, 1.35, "Red maroon transparent"));
			this.AddIngredient("U727", new IngredientInfo(IngredientType.Pigment, 1.055, ColorGroup.Red_Violet, Availability.Inactive, 0x80cb, false, 0, 0, 0, 0, 1.35, "Violet red transparent"));
			this.AddIngredient("U456", new IngredientInfo(IngredientType.Pigment, 1.455, ColorGroup.Yellow, Availability.Inactive, 0x80cc, false, 0, 0, 0, 0, 1.35, "Bright yellow"));
			this.AddIngredient("U565", new IngredientInfo(IngredientType.Pigment, 1.056, ColorGroup.Green, Availability.Inactive, 0x80cd, false, 0, 0, 0, 0, 1, "Dark green transparent"));
			this.AddIngredient("U653", new IngredientInfo(IngredientType.Pigment, 1.056, ColorGroup.Blue, Availability.Inactive, 0x80ce, false, 0, 0, 0, 0, 1, "Blue transparent"));
			this.AddIngredient("U326", new IngredientInfo(IngredientType.Pigment, 1.116, ColorGroup.Red, Availability.Inactive, 0x80cf, false, 0, 0, 0, 0, 1.35, "Dark orange"));
			this.AddIngredient("U724", new IngredientInfo(IngredientType.Pigment, 1.052, ColorGroup.Red_Violet, Availability.Inactive, 0x80d0, false, 0, 0, 0, 0, 1.35, "Bright maroon transparent"));
			this.AddIngredient("U110", new IngredientInfo(IngredientType.Pigment, 1.25, ColorGroup.White, Availability.Inactive, 0x80d1, false, 0, 0, 0, 0, 1, "White"));
            this.AddIngredient("U100", new IngredientInfo(IngredientType.Pigment, 1.797, ColorGroup.White, Availability.Inactive, 0x80d2, false, 0, 0, 0, 0, 1, "High strenght white"));
			this.AddIngredient("U140", new IngredientInfo(IngredientType.Pigment, 1.04, ColorGroup.Black, Availability.Inactive, 0x80d3, false, 0, 0, 0, 0, 1, "Deep black"));
			this.AddIngredient("U160", new IngredientInfo(IngredientType.Pigment, 1.029, ColorGroup.Black, Availability.Inactive, 0x80d4, false, 0, 0, 0, 0, 1, "Mixing black"));
			this.AddIngredient("U161", new IngredientInfo(IngredientType.Pigment, 1.010, ColorGroup.Black, Availability.Inactive, 0x80d5, false, 0, 0, 0, 0, 1, "Mixing black transparent"));
			this.AddIngredient("U235", new IngredientInfo(IngredientType.Pigment, 1.054, ColorGroup.Red, Availability.Inactive, 0x80d6, false, 0, 0, 0, 0, 1.35, "Brilliant red orange"));
			this.AddIngredient("U239", new IngredientInfo(IngredientType.Pigment, 1.287, ColorGroup.Red, Availability.Inactive, 0x80d7, false, 0, 0, 0, 0, 1, "Red oxide"));
			this.AddIngredient("U240", new IngredientInfo(IngredientType.Pigment, 1.050, ColorGroup.Red, Availability.Inactive, 0x80d8, false, 0, 0, 0, 0, 1, "Red oxide transparent"));
			this.AddIngredient("U231", new IngredientInfo(IngredientType.Pigment, 1.074, ColorGroup.Red, Availability.Inactive, 0x80d9, false, 0, 0, 0, 0, 1.35, "Brilliant red"));
			this.AddIngredient("U437", new IngredientInfo(IngredientType.Pigment, 1.255, ColorGroup.Yellow, Availability.Inactive, 0x80da, false, 0, 0, 0, 0, 1, "Bright yellow oxide"));
			this.AddIngredient("U438", new IngredientInfo(IngredientType.Pigment, 1.045, ColorGroup.Yellow, Availability.Inactive, 0x80db, false, 0, 0, 0, 0, 1, "Bright yellow oxide transparent"));
			this.AddIngredient("U348", new IngredientInfo(IngredientType.Pigment, 1.158, ColorGroup.Yellow, Availability.Inactive, 0x80dc, false, 0, 0, 0, 0, 1.35, "Orange yellow"));
			this.AddIngredient("U457", new IngredientInfo(IngredientType.Pigment, 1.058, ColorGroup.Yellow, Availability.Inactive, 0x80dd, false, 0, 0, 0, 0, 1, "Bright yellow transparent"));
			this.AddIngredient("U550", new IngredientInfo(IngredientType.Pigment, 1.079, ColorGroup.Green, Availability.Inactive, 0x80de, false, 0, 0, 0, 0, 1, "Green transparent"));
			this.AddIngredient("U673", new IngredientInfo(IngredientType.Pigment, 1.062, ColorGroup.Blue, Availability.Inactive, 0x80df, false, 0, 0, 0, 0, 1, "Bright blue transparent"));
			this.AddIngredient("U766", new IngredientInfo(IngredientType.Pigment, 1.027, ColorGroup.Red_Violet, Availability.Inactive, 0x80e0, false, 0, 0, 0, 0, 1, "Violet blue transparent"));
			this.AddIngredient("U450", new IngredientInfo(IngredientType.Pigment, 1.119, ColorGroup.Yellow, Availability.Inactive, 0x80e1, false, 0, 0, 0, 0, 1.35, "Light Yellow"));
		}

		/// <summary>
		/// Maps 24 source codes, each with factor 1.0, onto the 24 pigments, one each. The binders
		/// get no mapping.
		/// </summary>
		protected override void InitializeConversionFactors() {
            // An array initializer evaluates every element, so all 24 AddConversionFactor calls
            // run in order before Contains checks the results. Any call that returns false makes
            // the check true.
            if ((new bool[] {
							this.AddConversionFactor("B610", "U100", 1.0, true),
							this.AddConversionFactor("B611", "U110", 1.0, true),
							this.AddConversionFactor("B615", "U140", 1.0, true),
							this.AddConversionFactor("B616", "U160", 1.0, true),
							this.AddConversionFactor("B617", "U161", 1.0, true),
							this.AddConversionFactor("B622", "U235", 1.0, true),
							this.AddConversionFactor("B623", "U239", 1.0, true),
							this.AddConversionFactor("B624", "U240", 1.0, true),
							this.AddConversionFactor("B625", "U231", 1.0, true),
							this.AddConversionFactor("B627", "U272", 1.0, true),
							this.AddConversionFactor("B628", "U727", 1.0, true),
							this.AddConversionFactor("B632", "U326", 1.0, true),
							this.AddConversionFactor("B640", "U438", 1.0, true),
							this.AddConversionFactor("B641", "U348", 1.0, true),
							this.AddConversionFactor("B642", "U437", 1.0, true),
							this.AddConversionFactor("B645", "U457", 1.0, true),
							this.AddConversionFactor("B648", "U450", 1.0, true),
							this.AddConversionFactor("B649", "U456", 1.0, true),
							this.AddConversionFactor("B651", "U550", 1.0, true),
							this.AddConversionFactor("B653", "U565", 1.0, true),
							this.AddConversionFactor("B662", "U673", 1.0, true),
							this.AddConversionFactor("B664", "U653", 1.0, true),
							this.AddConversionFactor("B671", "U766", 1.0, true),
							this.AddConversionFactor("B673", "U724", 1.0, true),
						}).Contains(false)) {
				// Thrown only after every add has been attempted. A repeated source code, such as
				// a second "B610" entry, would make its call return false and reach this throw.
				throw new Exception("Duplicate conversion factor found.");
			}
		}
	}

	[System.Runtime.InteropServices.ComVisible(false)]
	public static class DalvitiaBTLV650FamilyFactoryExtension {
		/// <summary>
		/// Each method asks the family factory for a fixed product id and casts with "as", so it
		/// returns null when the id yields an object of another type. The ids are 128, 195, 107,
		/// 104, 92 through 103, 138 and 139, and a new sibling product needs its own method with
		/// its own id.
		/// </summary>
		public static UTECHDTMTopcoat GetUTECHDTMTopcoat(this DalvitiaBTLV650FamilyFactory factory) { return factory.GetDerivedProduct(128) as UTECHDTMTopcoat; }
		public static DalvitiaBTLV650INF280 GetDalvitiaBTLV650INF280(this DalvitiaBTLV650FamilyFactory factory) { return factory.GetDerivedProduct(195) as DalvitiaBTLV650INF280; }
		public static DalvitiaBTLV151DTMNA GetDalvitiaBTLV151DTMNA(this DalvitiaBTLV650FamilyFactory factory) { return factory.GetDerivedProduct(107) as DalvitiaBTLV151DTMNA; }
		public static UBASEBasecoatMM GetUBASEBasecoatMM(this DalvitiaBTLV650FamilyFactory factory) { return factory.GetDerivedProduct(104) as UBASEBasecoatMM; }
		public static DalvitiaBT200 GetDalvitiaBT200(this DalvitiaBTLV650FamilyFactory factory) { return factory.GetDerivedProduct(92) as DalvitiaBT200; }
		public static DalvitiaBTLV25135V GetDalvitiaBTLV25135V(this DalvitiaBTLV650FamilyFactory factory) { return factory.GetDerivedProduct(93) as DalvitiaBTLV25135V; }
		public static DalvitiaBTLV25128V GetDalvitiaBTLV25128V(this DalvitiaBTLV650FamilyFactory factory) { return factory.GetDerivedProduct(94) as DalvitiaBTLV25128V; }
		public static UTECHU500 GetUTECHU500(this DalvitiaBTLV650FamilyFactory factory) { return factory.GetDerivedProduct(95) as UTECHU500; }
		public static UTECHU350 GetUTECHU350(this DalvitiaBTLV650FamilyFactory factory) { return factory.GetDerivedProduct(96) as UTECHU350; }
		public static UTECHU280 GetUTECHU280(this DalvitiaBTLV650FamilyFactory factory) { return factory.GetDerivedProduct(97) as UTECHU280; }
		public static DalvitiaBTLV650INF GetDalvitiaBTLV650INF(this DalvitiaBTLV650FamilyFactory factory) { return factory.GetDerivedProduct(98) as DalvitiaBTLV650INF; }
		public static GripGardEFx_LV GetGripGardEFx_LV(this DalvitiaBTLV650FamilyFactory factory) { return factory.GetDerivedProduct(99) as GripGardEFx_LV; }
		public static DalvitiaBTLV650 GetDalvitiaBTLV650(this DalvitiaBTLV650FamilyFactory factory) { return factory.GetDerivedProduct(100) as DalvitiaBTLV650; }
		public static DalvitiaBTLV650T GetDalvitiaBTLV650T(this DalvitiaBTLV650FamilyFactory factory) { return factory.GetDerivedProduct(101) as DalvitiaBTLV650T; }
		public static DalvitiaBTLV650B2P GetDalvitiaBTLV650B2P(this DalvitiaBTLV650FamilyFactory factory) { return factory.GetDerivedProduct(102) as DalvitiaBTLV650B2P; }
		public static DalvitiaBTLV650T2P GetDalvitiaBTLV650T2P(this DalvitiaBTLV650FamilyFactory factory) { return factory.GetDerivedProduct(103) as DalvitiaBTLV650T2P; }
		public static DynacoatOpticrylC900 GetDynacoatOpticrylC900(this DalvitiaBTLV650FamilyFactory factory) { return factory.GetDerivedProduct(138) as DynacoatOpticrylC900; }
		public static DynacoatOpticrylC980 GetDynacoatOpticrylC980(this DalvitiaBTLV650FamilyFactory factory) { return factory.GetDerivedProduct(139) as DynacoatOpticrylC980; }

		/// <summary>
		/// The metadata id 0x044c must match the id that GetDalvitiaBTLV650FamilyFactory looks up,
		/// or the lookup returns null.
		/// </summary>
		public static void RegisterDalvitiaBTLV650FamilyFactory(this ColorProductProfileAgent agent) {
			// Registers DalvitiaBTLV650FamilyFactory.CreateFactory as the builder for this
			// metadata. The name string is descriptive only; GetDalvitiaBTLV650FamilyFactory finds
			// the factory by the number.
			agent.RegisterProductProfileFactory<ProductProfileFactory>(new ColorProductProfileFactoryMetadata(0x044c, "Dalvitia BT LV650 Family"), DalvitiaBTLV650FamilyFactory.CreateFactory);
		}

		/// <summary>
		/// The "as" cast yields null when GetProfileFactory returns null or returns a factory of
		/// another type.
		/// </summary>
		public static DalvitiaBTLV650FamilyFactory GetDalvitiaBTLV650FamilyFactory(this ICPPFactoryAgent agent) {
			return agent.GetProfileFactory(0x044c) as DalvitiaBTLV650FamilyFactory;
		}
	}
	#endregion

	#region CALMEFEN DTM Topcoat Formula Conversion Classes

	/// <summary>
	/// Settings for this product that override the family defaults. The four binder flags are all
	/// false and the binder concentration is capped at 1.0. The default subsets come from the
	/// context assigned through Context.
	/// </summary>
	internal sealed class UTECHDTMTopcoatFormulationSettings : DalvitiaBTLV650FamilyFormulationSettings {
		/// <summary>
		/// Whatever was last assigned through Context. It is stored even when it is not an
		/// ICPPProduct.
		/// </summary>
		private object context;
		/// <summary>
		/// Null until a context product with the solid subset is assigned. Assigning a later
		/// context that lacks the subset does not clear it.
		/// </summary>
		private string defaultSubsetKM;
		private string defaultSubsetSSM;

		/// <summary>
		/// Assigning a context is the only thing that sets the default subset names. Until then,
		/// both DefaultSubsetKM and DefaultSubsetSSM return null.
		/// </summary>
		public override object Context {
			get {
				return this.context;
			}
			set {
				this.context = value;

				// A value that is not an ICPPProduct, including null, leaves both subset fields as
				// they were.
				ICPPProduct product = value as ICPPProduct;
				if (product != null) {
					// Each name is checked on its own, so a product may supply the solid subset,
					// the effect subset, both or neither. A missing subset leaves the previous
					// field value in place.
					if (product.GetSubset("UDTM B650 SOLID NEW") != null) {
						this.defaultSubsetKM = "UDTM B650 SOLID NEW";
					}
					if (product.GetSubset("UDTM B650 EFFECT NEW") != null) {
						this.defaultSubsetSSM = "UDTM B650 EFFECT NEW";
					}
				}
			}
		}

		/// <summary>
		/// All four binder-handling switches return false for this product, whatever the family
		/// base would return.
		/// </summary>
		public override bool EffectBinderhandling { get { return false; } }
		public override bool FilterHiding { get { return false; } }
		public override bool AddBinder { get { return false; } }
		public override bool RemoveBinder { get { return false; } }

		/// <summary>
		/// A fixed cap of 1.0 rather than null, so a limit always applies.
		/// </summary>
		public override double? MaxBinderConcentration {
			get {
				return 1.0d;
			}
		}

		/// <summary>
		/// Returns the field that the Context setter fills. It stays null until a context with the
		/// solid subset has been set.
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

	#endregion
}

/*
 * Defines one colour product, its ingredient and conversion-factor tables, a formulation-settings
 * service, and the family factory that exposes that product as its single derived product. A
 * ColorProductProfileAgent registers the family under number 1200, with CreateFactory as the way
 * to build it. Each factory built that way hands its base the shared family object and the one
 * static Aerobase77818 instance. Callers then reach the product as derived product 200 through the
 * extension methods. The product's constructor registers the settings class as its
 * IFormulationSettings service. That class picks its default subset names only once its Context is
 * set to a product that contains them.
 */
namespace JALRILIX.Products
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Runtime.InteropServices;

	using SELROTEC.DDC.Fractal;
	using JALRILIX.Common;
	using JALRILIX.Common.Composition;
	using JALRILIX.Common.Engines;
	using JALRILIX.Common.Entities;

	#region Class Model

	#region Product

	/// <summary>
	/// Sealed product that passes number 200, a display name and a short code to ZENBEZAProduct.
	/// Its constructor is internal, and in the code shown its only instance is the one created in
	/// the family factory's static field.
	/// </summary>
	[ComVisible(false)]
	public sealed class Aerobase77818
		: ZENBEZAProduct
	{
		#region Construction

		/// <summary>
		/// The 200 passed here is the key GetAerobase77818 later uses with GetDerivedProduct, so
		/// the two must stay equal or that lookup will not return this product.
		/// </summary>
		internal Aerobase77818()
			: base(200, "Aerobase 77818", "77818")
		{
			// Maps the IFormulationSettings interface to the concrete settings type by type alone,
			// with no instance created here. The settings' default subsets stay unset until
			// something assigns them a Context.
			this.RegisterServiceByType<IFormulationSettings, Aerobase77818FormulationSettings>();
		}

		public override bool IsPrimaryDerived
		{
			get { return true; }
		}

		public override System.DateTime IntroductionDate
		{
			get { return new System.DateTime(2012, 11, 4); }
		}

		#endregion

		#region Print Ingredients

		/// <summary>
		/// Registers 28 ingredients keyed by the Toners constants, and each of these IDs also gets
		/// an entry in InitializeConversionFactors. Every entry shares Availability.BaseCoatFull,
		/// false and the trailing zeros, and differs only in type, the first number, colour group,
		/// the integer that follows it, and label. Those integers rise through 1–6, 9–17, 20–29 and
		/// 31, then jump to 5079 and 5085. Most entries are Toner. One is a Tinter, four are
		/// SpecialEffectBase and one is SpecialEffect.
		/// </summary>
		protected override void InitializeIngredients()
		{
			base.AddIngredient(
				Toners._T00004, 		// mColorantID
				new IngredientInfo(		// mInfo
					IngredientType.Toner,
					1.544,
					ColorGroup.White,
					Availability.BaseCoatFull,
					1,
					false,
					0.0,
					0u,
					0.0,
					0.0,
					0.0,
					"White"
					)
				);
			base.AddIngredient(
				Toners._T00013, 		// mColorantID
				new IngredientInfo(		// mInfo
					IngredientType.Toner,
					1.226,
					ColorGroup.Black,
					Availability.BaseCoatFull,
					2,
					false,
					0.0,
					0u,
					0.0,
					0.0,
					0.0,
					"Black"
					)
				);
			base.AddIngredient(
				Toners._T00033, 		// mColorantID
				new IngredientInfo(		// mInfo
					IngredientType.Toner,
					1.145,
					ColorGroup.Red,
					Availability.BaseCoatFull,
					3,
					false,
					0.0,
					0u,
					0.0,
					0.0,
					0.0,
					"Red"
					)
				);
			base.AddIngredient(
				Toners._T00309, 		// mColorantID
				new IngredientInfo(		// mInfo
					IngredientType.Toner,
					1.306,
					ColorGroup.Red,
					Availability.BaseCoatFull,
					4,
					false,
					0.0,
					0u,
					0.0,
					0.0,
					0.0,
					"Red"
					)
				);
			base.AddIngredient(
				Toners._T00306, 		// mColorantID
				new IngredientInfo(		// mInfo
					IngredientType.Toner,
					1.479,
					ColorGroup.Red,
					Availability.BaseCoatFull,
					5,
					false,
					0.0,
					0u,
					0.0,
					0.0,
					0.0,
					"Red"
					)
				);
			base.AddIngredient(
				Toners._T00308, 		// mColorantID
				new IngredientInfo(		// mInfo
					IngredientType.Toner,
					1.195,
					ColorGroup.Red,
					Availability.BaseCoatFull,
					6,
					false,
					0.0,
					0u,
					0.0,
					0.0,
					0.0,
					"Pink"
					)
				);
			base.AddIngredient(
				Toners._T00065, 		// mColorantID
				new IngredientInfo(		// mInfo
					IngredientType.Toner,
					1.117,
					ColorGroup.Red,
					Availability.BaseCoatFull,
					9,
					false,
					0.0,
					0u,
					0.0,
					0.0,
					0.0,
					"Orange"
					)
				);
			base.AddIngredient(
				Toners._T00067, 		// mColorantID
				new IngredientInfo(		// mInfo
					IngredientType.Toner,
					1.132,
					ColorGroup.Red,
					Availability.BaseCoatFull,
					10,
					false,
					0.0,
					0u,
					0.0,
					0.0,
					0.0,
					"Red"
					)
				);
			base.AddIngredient(
				Toners._T00041, 		// mColorantID
				new IngredientInfo(		// mInfo
					IngredientType.Toner,
					1.383,
					ColorGroup.Yellow,
					Availability.BaseCoatFull,
					11,
					false,
					0.0,
					0u,
					0.0,
					0.0,
					0.0,
					"Yellow"
					)
				);
			base.AddIngredient(
				Toners._T00044, 		// mColorantID
				new IngredientInfo(		// mInfo
					IngredientType.Toner,
					1.52,
					ColorGroup.Yellow,
					Availability.BaseCoatFull,
					12,
					false,
					0.0,
					0u,
					0.0,
					0.0,
					0.0,
					"Yellow"
					)
				);
			base.AddIngredient(
				Toners._T00045, 		// mColorantID
				new IngredientInfo(		// mInfo
					IngredientType.Toner,
					1.149,
					ColorGroup.Yellow,
					Availability.BaseCoatFull,
					13,
					false,
					0.0,
					0u,
					0.0,
					0.0,
					0.0,
					"Yellow"
					)
				);
			base.AddIngredient(
				Toners._T00401, 		// mColorantID
				new IngredientInfo(		// mInfo
					IngredientType.Toner,
					1.306,
					ColorGroup.Yellow,
					Availability.BaseCoatFull,
					14,
					false,
					0.0,
					0u,
					0.0,
					0.0,
					0.0,
					"Red"
					)
				);
			base.AddIngredient(
				Toners._T00048, 		// mColorantID
				new IngredientInfo(		// mInfo
					IngredientType.Toner,
					1.14,
					ColorGroup.Yellow,
					Availability.BaseCoatFull,
					15,
					false,
					0.0,
					0u,
					0.0,
					0.0,
					0.0,
					"Yellow"
					)
				);
			base.AddIngredient(
				Toners._T00022, 		// mColorantID
				new IngredientInfo(		// mInfo
					IngredientType.Toner,
					1.2,
					ColorGroup.Blue,
					Availability.BaseCoatFull,
					16,
					false,
					0.0,
					0u,
					0.0,
					0.0,
					0.0,
					"Blue"
					)
				);
			base.AddIngredient(
				Toners._T00027, 		// mColorantID
				new IngredientInfo(		// mInfo
					IngredientType.Toner,
					1.201,
					ColorGroup.Blue,
					Availability.BaseCoatFull,
					17,
					false,
					0.0,
					0u,
					0.0,
					0.0,
					0.0,
					"Blue"
					)
				);
			base.AddIngredient(
				Toners._T00055, 		// mColorantID
				new IngredientInfo(		// mInfo
					IngredientType.Toner,
					1.254,
					ColorGroup.Green,
					Availability.BaseCoatFull,
					20,
					false,
					0.0,
					0u,
					0.0,
					0.0,
					0.0,
					"Green"
					)
				);
			base.AddIngredient(
				Toners._T00056, 		// mColorantID
				new IngredientInfo(		// mInfo
					IngredientType.Toner,
					1.236,
					ColorGroup.Green,
					Availability.BaseCoatFull,
					21,
					false,
					0.0,
					0u,
					0.0,
					0.0,
					0.0,
					"Green"
					)
				);
			// The only Tinter in the table and the only entry in ColorGroup.Neutral.
			base.AddIngredient(
				Toners._T00002, 		// mColorantID
				new IngredientInfo(		// mInfo
					IngredientType.Tinter,
					1.241,
					ColorGroup.Neutral,
					Availability.BaseCoatFull,
					22,
					false,
					0.0,
					0u,
					0.0,
					0.0,
					0.0,
					"Blank tinter"
					)
				);
			base.AddIngredient(
				Toners._T00015, 		// mColorantID
				new IngredientInfo(		// mInfo
					IngredientType.Toner,
					1.222,
					ColorGroup.Black,
					Availability.BaseCoatFull,
					23,
					false,
					0.0,
					0u,
					0.0,
					0.0,
					0.0,
					"Black"
					)
				);
			base.AddIngredient(
				Toners._T00310, 		// mColorantID
				new IngredientInfo(		// mInfo
					IngredientType.Toner,
					1.2,
					ColorGroup.Red,
					Availability.BaseCoatFull,
					24,
					false,
					0.0,
					0u,
					0.0,
					0.0,
					0.0,
					"Red"
					)
				);
			// Special-effect entries use ColorGroup.None instead of a colour group.
			base.AddIngredient(
				Toners._T00801, 		// mColorantID
				new IngredientInfo(		// mInfo
					IngredientType.SpecialEffectBase,
					1.267,
					ColorGroup.None,
					Availability.BaseCoatFull,
					25,
					false,
					0.0,
					0u,
					0.0,
					0.0,
					0.0,
					"Special effect gold"
					)
				);
			base.AddIngredient(
				Toners._T00802, 		// mColorantID
				new IngredientInfo(		// mInfo
					IngredientType.SpecialEffectBase,
					1.252,
					ColorGroup.None,
					Availability.BaseCoatFull,
					26,
					false,
					0.0,
					0u,
					0.0,
					0.0,
					0.0,
					"Special effect coarse silver"
					)
				);
			// Unlike the other four special-effect entries, this one is typed SpecialEffect rather
			// than SpecialEffectBase.
			base.AddIngredient(
				Toners._T00803, 		// mColorantID
				new IngredientInfo(		// mInfo
					IngredientType.SpecialEffect,
					1.267,
					ColorGroup.None,
					Availability.BaseCoatFull,
					27,
					false,
					0.0,
					0u,
					0.0,
					0.0,
					0.0,
					"Special effect fine silver"
					)
				);
			base.AddIngredient(
				Toners._T00806, 		// mColorantID
				new IngredientInfo(		// mInfo
					IngredientType.SpecialEffectBase,
					1.267,
					ColorGroup.None,
					Availability.BaseCoatFull,
					28,
					false,
					0.0,
					0u,
					0.0,
					0.0,
					0.0,
					"Special effect grey silver"
					)
				);
			base.AddIngredient(
				Toners._T00808, 		// mColorantID
				new IngredientInfo(		// mInfo
					IngredientType.SpecialEffectBase,
					1.24,
					ColorGroup.None,
					Availability.BaseCoatFull,
					29,
					false,
					0.0,
					0u,
					0.0,
					0.0,
					0.0,
					"Special effect glass flake"
					)
				);
			base.AddIngredient(
				Toners._T00203, 		// mColorantID
				new IngredientInfo(		// mInfo
					IngredientType.Toner,
					1.207,
					ColorGroup.Violet,
					Availability.BaseCoatFull,
					31,
					false,
					0.0,
					0u,
					0.0,
					0.0,
					0.0,
					"Violet"
					)
				);
			// The last two entries are the only ones in ColorGroup.Orange and the only ones with
			// integers in the 5000 range. They are also the two whose conversion factor passes
			// true as its last argument.
			base.AddIngredient(
				Toners._T00068, 		// mColorantID
				new IngredientInfo(		// mInfo
					IngredientType.Toner,
					1.133,
					ColorGroup.Orange,
					Availability.BaseCoatFull,
					5079,
					false,
					0.0,
					0u,
					0.0,
					0.0,
					0.0,
					"Orange"
					)
				);
			base.AddIngredient(
				Toners._T00069, 		// mColorantID
				new IngredientInfo(		// mInfo
					IngredientType.Toner,
					1.117,
					ColorGroup.Orange,
					Availability.BaseCoatFull,
					5085,
					false,
					0.0,
					0u,
					0.0,
					0.0,
					0.0,
					"Orange"
					)
				);
		}

		#endregion

		#region Conversion Factor

		/// <summary>
		/// Adds an identity factor of 1.0 from each of the 28 toner IDs to itself. The calls sit
		/// inside an array initializer, so every AddConversionFactor call runs, in the listed
		/// order, before any result is checked. A single false among the 28 results then throws a
		/// plain Exception whose message reports a duplicate. Only T00068 and T00069 pass true as
		/// the final argument; all others pass false.
		/// </summary>
		protected override void InitializeConversionFactors()
		{
			if (
				new bool[] {
					base.AddConversionFactor(Toners._T00002, Toners._T00002, 1.0, false),
					base.AddConversionFactor(Toners._T00004, Toners._T00004, 1.0, false),
					base.AddConversionFactor(Toners._T00013, Toners._T00013, 1.0, false),
					base.AddConversionFactor(Toners._T00015, Toners._T00015, 1.0, false),
					base.AddConversionFactor(Toners._T00022, Toners._T00022, 1.0, false),
					base.AddConversionFactor(Toners._T00027, Toners._T00027, 1.0, false),
					base.AddConversionFactor(Toners._T00033, Toners._T00033, 1.0, false),
					base.AddConversionFactor(Toners._T00041, Toners._T00041, 1.0, false),
					base.AddConversionFactor(Toners._T00044, Toners._T00044, 1.0, false),
					base.AddConversionFactor(Toners._T00045, Toners._T00045, 1.0, false),
					base.AddConversionFactor(Toners._T00048, Toners._T00048, 1.0, false),
					base.AddConversionFactor(Toners._T00055, Toners._T00055, 1.0, false),
					base.AddConversionFactor(Toners._T00056, Toners._T00056, 1.0, false),
					base.AddConversionFactor(Toners._T00065, Toners._T00065, 1.0, false),
					base.AddConversionFactor(Toners._T00067, Toners._T00067, 1.0, false),
					base.AddConversionFactor(Toners._T00068, Toners._T00068, 1.0, true),
					base.AddConversionFactor(Toners._T00069, Toners._T00069, 1.0, true),
					base.AddConversionFactor(Toners._T00203, Toners._T00203, 1.0, false),
					base.AddConversionFactor(Toners._T00306, Toners._T00306, 1.0, false),
					base.AddConversionFactor(Toners._T00308, Toners._T00308, 1.0, false),
					base.AddConversionFactor(Toners._T00309, Toners._T00309, 1.0, false),
					base.AddConversionFactor(Toners._T00310, Toners._T00310, 1.0, false),
					base.AddConversionFactor(Toners._T00401, Toners._T00401, 1.0, false),
					base.AddConversionFactor(Toners._T00801, Toners._T00801, 1.0, false),
					base.AddConversionFactor(Toners._T00802, Toners._T00802, 1.0, false),
					base.AddConversionFactor(Toners._T00803, Toners._T00803, 1.0, false),
					base.AddConversionFactor(Toners._T00806, Toners._T00806, 1.0, false),
					base.AddConversionFactor(Toners._T00808, Toners._T00808, 1.0, false)
				}.Contains(false)
				)
				throw new Exception("Duplicate conversion factor found.");
		}

		#endregion

		#region Toner Definitions

		/// <summary>
		/// Colorant IDs as constants, each equal to its own name without the leading underscore,
		/// for example _T00310 is "T00310". Both the ingredient table and the conversion-factor
		/// table use these constants, so an ID added to one table has to be added to the other by
		/// hand.
		/// </summary>
		internal static class Toners
		{
			internal const string _T00002 = "T00002";
			internal const string _T00004 = "T00004";
			internal const string _T00013 = "T00013";
			internal const string _T00015 = "T00015";
			internal const string _T00022 = "T00022";
			internal const string _T00027 = "T00027";
			internal const string _T00033 = "T00033";
			internal const string _T00041 = "T00041";
			internal const string _T00044 = "T00044";
			internal const string _T00045 = "T00045";
			internal const string _T00048 = "T00048";
			internal const string _T00055 = "T00055";
			internal const string _T00056 = "T00056";
			internal const string _T00065 = "T00065";
			internal const string _T00067 = "T00067";
			internal const string _T00068 = "T00068";
			internal const string _T00069 = "T00069";
			internal const string _T00203 = "T00203";
			internal const string _T00306 = "T00306";
			internal const string _T00308 = "T00308";
			internal const string _T00309 = "T00309";
			internal const string _T00310 = "T00310";
			internal const string _T00401 = "T00401";
			internal const string _T00801 = "T00801";
			internal const string _T00802 = "T00802";
			internal const string _T00803 = "T00803";
			internal const string _T00806 = "T00806";
			internal const string _T00808 = "T00808";

		}

		#endregion
	}

	#endregion

	#region Product Family

	/// <summary>
	/// Extension methods that register the family factory with an agent and fetch the factory and
	/// its product back by number.
	/// </summary>
	[ComVisible(false)]
	public static class Aerobase77818FamilyFactoryExtension
	{
		/// <summary>
		/// Asks the factory for derived product 200, the number this product passes to its base.
		/// The as-cast yields null whenever the object returned is not an Aerobase77818.
		/// </summary>
		public static Aerobase77818 GetAerobase77818(this Aerobase77818FamilyFactory factory)
		{
			return factory.GetDerivedProduct(200) as Aerobase77818;
		}

		/// <summary>
		/// Registers metadata with number 1200 and the family name, plus CreateFactory as a
		/// method-group delegate, so the agent can build factories itself. The 1200 must match the
		/// attribute on Aerobase77818FamilyFactory, its Number property and the lookup in
		/// GetAerobase77818FamilyFactory.
		/// </summary>
		public static void RegisterAerobase77818FamilyFactory(this JALRILIX.Common.Agents.ColorProductProfileAgent agent)
		{
			agent.RegisterProductProfileFactory<ProductProfileFactory>(
				new ColorProductProfileFactoryMetadata(1200, "Aerobase 77818 Family"),
				Aerobase77818FamilyFactory.CreateFactory
				);
		}

		/// <summary>
		/// Looks the factory up by 1200. The as-cast returns null if the object stored under that
		/// number is of another factory type.
		/// </summary>
		public static Aerobase77818FamilyFactory GetAerobase77818FamilyFactory(this JALRILIX.Common.Agents.ICPPFactoryAgent agent)
		{
			return agent.GetProfileFactory(1200) as Aerobase77818FamilyFactory;
		}
	}

	#endregion

	#region Sub-Systems

	#region Product Settings

	/// <summary>
	/// Formulation settings for this product. They only override how the default subset names are
	/// chosen; everything else comes from the family settings base class.
	/// </summary>
	internal sealed class Aerobase77818FormulationSettings
		: Aerobase77818FamilyFormulationSettings
	{
		#region Construction

		public Aerobase77818FormulationSettings()
		{
		}

		#endregion

		#region Properties

		/// <summary>
		/// Stores any value as the context. Only when the value is an ICPPProduct does it probe the
		/// product for each guessed subset name, adopting a name only if GetSubset returns
		/// non-null. For example, a product that has "available toners" but not "Special Effect"
		/// gives DefaultSubsetKM = "available toners" and leaves DefaultSubsetSSM unchanged. A
		/// later non-product or null context does not clear names already adopted.
		/// </summary>
		public override object Context
		{
			get { return context; }
			set
			{
				context = value;

				var p = value as ICPPProduct;

				if (p != null)
				{
					if (p.GetSubset(guess_defaultSubsetKM) != null)
						defaultSubsetKM = guess_defaultSubsetKM;
					if (p.GetSubset(guess_defaultSubsetSSM) != null)
						defaultSubsetSSM = guess_defaultSubsetSSM;
				}
			}
		}

		public override string DefaultSubsetKM
		{
			get { return defaultSubsetKM; }
		}

		public override string DefaultSubsetSSM
		{
			get { return defaultSubsetSSM; }
		}

		public override string BinderIngredient
		{
			get { return ""; }
		}

		#endregion

		#region Private Members

		/// <summary>
		/// Both stay null until a Context with a matching subset is assigned.
		/// </summary>
		private string defaultSubsetKM;
		private string defaultSubsetSSM;
		private object context;
		/// <summary>
		/// Candidate subset names, copied into the default fields only after GetSubset has
		/// confirmed they exist on the product.
		/// </summary>
		private string guess_defaultSubsetKM = "available toners";
		private string guess_defaultSubsetSSM = "Special Effect";

		#endregion
	}

	#endregion

	#endregion

	#endregion

	#region Family Definition

	/// <summary>
	/// The number and name in this attribute repeat the Name and Number overrides and the
	/// registration metadata. All three places must change together.
	/// </summary>
	[ColorProductProfileFactoryInfo(1200, "Aerobase 77818 Family")]
	[ComVisible(false)]
	public sealed class Aerobase77818FamilyFactory
		: ProductProfileFactory
	{
		#region Construction

		/// <summary>
		/// Static, so every factory instance shares this family object and the single Aerobase77818
		/// product instance. The base constructor receives a fresh array from derived.ToArray() on
		/// each construction, but that array still holds the same product object.
		/// </summary>
		private static ProductFamily family = new Aerobase77818Family();
		private static IList<ZENBEZAProduct> derived = new ZENBEZAProduct[] { new Aerobase77818() };

		/// <summary>
		/// Declaring an explicit static constructor, even an empty one, stops C# from marking the
		/// type beforefieldinit. The static field initializers above therefore run exactly when the
		/// type is first used, not at some earlier point the runtime chooses.
		/// </summary>
		static Aerobase77818FamilyFactory()
		{}

		public Aerobase77818FamilyFactory()
			: base(family, derived.ToArray())
		{
		}

		/// <summary>
		/// Factory method handed to the agent at registration. Each call returns a new factory, but
		/// every factory shares the static family and product.
		/// </summary>
		public static ProductProfileFactory CreateFactory()
		{
			return new Aerobase77818FamilyFactory();
		}

		protected override string Name
		{
			get { return "Aerobase 77818 Family"; }
		}

		protected override int Number
		{
			get { return 1200; }
		}

		/// <summary>
		/// Formats as name then number in parentheses, giving "Aerobase 77818 Family (1200)".
		/// </summary>
		public override string ToString()
		{
			return string.Format("{0} ({1})", this.Name, this.Number);
		}

		#endregion
	}

	#endregion
}

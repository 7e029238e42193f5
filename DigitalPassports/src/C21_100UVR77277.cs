/*
 * Defines one colour product profile (number 214) and the product family (number 1214) that holds
 * it, plus the formulation settings each one exposes. RegisterC21_100UVR77277FamilyFactory gives a
 * profile agent the family metadata and the CreateFactory delegate. Each factory is built from one
 * shared family instance and one shared product instance, and GetC21_100UVR77277 later fetches the
 * product from a factory by its number. Loading the family reads an embedded resource into a
 * decode context, then sets KM and SSM ratio limits and a list of toner pairs. The product's own
 * settings override the family's default subset, which is resolved from the context it is given.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using JALRILIX.Common;
using JALRILIX.Common.Agents;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Exceptions;
using JALRILIX.Common.Services;
using SELROTEC.DDC.Fractal;
using SELROTEC.DDC.Fractal.Interfaces;

namespace JALRILIX.Products
{
	/// <summary>
	/// Represents the C21-100 UVR 77277 product profile.
	/// </summary>
	[ComVisible(false)]
	public sealed class C21_100UVR77277 : ZENBEZAProduct
	{
		/// <summary>
		/// Number 214 must match the lookup in GetC21_100UVR77277, or that extension returns null.
		/// </summary>
		internal C21_100UVR77277() : base(214, "C21-100 UVR 77277", "77277")
		{
			// Registers the product-level settings type. It inherits the family values but
			// resolves its KM default subset from its context.
			RegisterServiceByType<IFormulationSettings, C21_100UVR77277FormulationSettings>();
		}

		/// <summary>
		/// Indicates whether the profile is a primary or derived product.
		/// </summary>
		public override bool IsPrimaryDerived
		{
			get { return true; }
		}

		/// <summary>
		/// Indicates the date the product profile was was introduced.
		/// </summary>
		public override DateTime IntroductionDate
		{
			get { return new DateTime(2012, 4, 24); }
		}

		/// <summary>
		/// Initializes the product ingredients.
		/// </summary>
		protected override void InitializeIngredients()
		{
			// Each key added here is mirrored in Toners, has an identity conversion factor below,
			// and appears again in the family's UpdateIngredient list with the same numeric
			// arguments. The fifth argument rises through the list (1 to 29, with gaps), and white
			// is added last with 29.
			AddIngredient("000030", new IngredientInfo(IngredientType.Toner, 1.203, ColorGroup.Orange, Availability.Active, 1, false, 0, 0, 0, 0, 0, "Red oxide"));
			AddIngredient("000104", new IngredientInfo(IngredientType.Toner, 1.059, ColorGroup.Red, Availability.Active, 2, false, 0, 0, 0, 0, 0, "Orange"));
			AddIngredient("000253", new IngredientInfo(IngredientType.Toner, 1.088, ColorGroup.Red, Availability.Active, 4, false, 0, 0, 0, 0, 0, "Orange"));
			AddIngredient("000303", new IngredientInfo(IngredientType.Toner, 1.051, ColorGroup.Purple, Availability.Active, 6, false, 0, 0, 0, 0, 0, "Blue Transparent"));
			AddIngredient("000310", new IngredientInfo(IngredientType.Toner, 1.278, ColorGroup.Purple, Availability.Active, 7, false, 0, 0, 0, 0, 0, "Blue"));
			AddIngredient("000335", new IngredientInfo(IngredientType.Toner, 1.258, ColorGroup.BrownYellow, Availability.Active, 8, false, 0, 0, 0, 0, 0, "Yellow"));
			AddIngredient("000359", new IngredientInfo(IngredientType.Toner, 1.06, ColorGroup.Orange, Availability.Active, 9, false, 0, 0, 0, 0, 0, "Red"));
			AddIngredient("000361", new IngredientInfo(IngredientType.Toner, 1.105, ColorGroup.BrownYellow, Availability.Active, 10, false, 0, 0, 0, 0, 0, "Yellow"));
			AddIngredient("000558", new IngredientInfo(IngredientType.Toner, 1.21, ColorGroup.BrownYellow, Availability.Active, 11, false, 0, 0, 0, 0, 0, "Light Oxide Yellow"));
			AddIngredient("000575", new IngredientInfo(IngredientType.Toner, 1.049, ColorGroup.Purple, Availability.Active, 12, false, 0, 0, 0, 0, 0, "Blue Transparent"));
			AddIngredient("000598", new IngredientInfo(IngredientType.Toner, 1.088, ColorGroup.BrownYellow, Availability.Active, 14, false, 0, 0, 0, 0, 0, "Yellow"));
			AddIngredient("000732", new IngredientInfo(IngredientType.Toner, 1.084, ColorGroup.DarkGreen, Availability.Active, 15, false, 0, 0, 0, 0, 0, "Dark Green Transparent"));
			AddIngredient("000744", new IngredientInfo(IngredientType.Toner, 1.062, ColorGroup.Black, Availability.Active, 16, false, 0, 0, 0, 0, 0, "Black"));
			AddIngredient("000956", new IngredientInfo(IngredientType.Toner, 1.051, ColorGroup.Violet, Availability.Active, 20, false, 0, 0, 0, 0, 0, "Violet red Transparent"));
			AddIngredient("000971", new IngredientInfo(IngredientType.Toner, 1.048, ColorGroup.Violet, Availability.Active, 21, false, 0, 0, 0, 0, 0, "Violet Transparent"));
		
			// The binder uses a five-digit key. Both settings classes return this key from
			// BinderIngredient, and it has no entry in the family's limit tables or its subset.
			AddIngredient("09210", new IngredientInfo(IngredientType.Binder, 0.81, ColorGroup.BinderMedium, Availability.Active, 28, false, 0, 0, 0, 0, 0, "Binder"));

			AddIngredient("000100", new IngredientInfo(IngredientType.Toner, 1.421, ColorGroup.White, Availability.Active, 29, false, 0, 0, 0, 0, 0, "White"));
		}

		/// <summary>
		/// Holds one constant per ingredient key added above, the binder included, with each value
		/// equal to its key string.
		/// </summary>
		internal static class Toners
		{
			internal const string _000030 = "000030";
			internal const string _000100 = "000100";
			internal const string _000104 = "000104";
			internal const string _000253 = "000253";
			internal const string _000303 = "000303";
			internal const string _000310 = "000310";
			internal const string _000335 = "000335";
			internal const string _000359 = "000359";
			internal const string _000361 = "000361";
			internal const string _000558 = "000558";
			internal const string _000575 = "000575";
			internal const string _000598 = "000598";
			internal const string _000732 = "000732";
			internal const string _000744 = "000744";
			internal const string _000956 = "000956";
			internal const string _000971 = "000971";
			internal const string _09210 = "09210";
		}

		/// <summary>
		/// Initializes the product conversion factors (used to convert
		/// ingredient amounts to and from weights by measurement systems
		/// during optical calculations).
		/// </summary>
		protected override void InitializeConversionFactors()
		{
			// This will throw if any conversion factor has already been added
			if (new[]
       {
          AddConversionFactor("000030", "000030", 1, false),
						AddConversionFactor("000100", "000100", 1, false),
						AddConversionFactor("000104", "000104", 1, false),
						AddConversionFactor("000253", "000253", 1, false),
						AddConversionFactor("000303", "000303", 1, false),
						AddConversionFactor("000310", "000310", 1, false),
						AddConversionFactor("000335", "000335", 1, false),
						AddConversionFactor("000359", "000359", 1, false),
						AddConversionFactor("000361", "000361", 1, false),
						AddConversionFactor("000558", "000558", 1, false),
						AddConversionFactor("000575", "000575", 1, false),
						AddConversionFactor("000598", "000598", 1, false),
						AddConversionFactor("000732", "000732", 1, false),
						AddConversionFactor("000744", "000744", 1, false),
						AddConversionFactor("000956", "000956", 1, false),
						AddConversionFactor("000971", "000971", 1, false),
						AddConversionFactor("09210", "09210", 1, false)
       }.Contains(false))
			{
				// The array initializer runs all 17 AddConversionFactor calls before Contains is
				// checked, so every factor is attempted. Contains then finds any false result, and
				// one false is enough to throw. Each factor maps a key to itself with a value of
				// 1.
				throw new Exception("Duplicate conversion factor found.");
			}
		}
	}

	/// <summary>
	/// Provides helper methods for use with the product profile.
	/// </summary>
	[ComVisible(false)]
	public static class C21_100UVR77277FamilyFactoryExtension
	{
		/// <summary>
		/// Gets the product profile.
		/// </summary>
		/// <param name="factory">Factory</param>
		/// <returns>Product profile</returns>
		public static C21_100UVR77277 GetC21_100UVR77277(this C21_100UVR77277FamilyFactory factory)
		{
			// The as cast returns null, not an exception, if product 214 from the factory is
			// missing or is of another type.
			return factory.GetDerivedProduct(214) as C21_100UVR77277;
		}

		/// <summary>
		/// Registers the C21_100UVR77277FamilyFactory profile factory with the
		/// ZENBEZA framework.
		/// </summary>
		/// <param name="agent">Color product profile agent</param>
		public static void RegisterC21_100UVR77277FamilyFactory(this ColorProductProfileAgent agent)
		{
			// Metadata number 1214 and the name match the factory attribute and its Name and
			// Number. The agent gets the CreateFactory delegate, so the factory is built when the
			// agent calls it, not here.
			agent.RegisterProductProfileFactory<
				ProductProfileFactory>(
				new ColorProductProfileFactoryMetadata(
					1214,
					"C21-100 UVR 77277 Family"),
				C21_100UVR77277FamilyFactory.CreateFactory);
		}

		/// <summary>
		/// Gets the factory for the product profile.
		/// </summary>
		/// <param name="agent">ZENBEZA factory agent</param>
		/// <returns>Factory</returns>
		public static C21_100UVR77277FamilyFactory GetC21_100UVR77277FamilyFactory(this ICPPFactoryAgent agent)
		{
			// Returns null if the profile factory stored under 1214 is not this factory type.
			return agent.GetProfileFactory(1214) as C21_100UVR77277FamilyFactory;
		}
	}

	/// <summary>
	/// Overrides only Context, the two default subsets and BinderIngredient. All other values come
	/// from the family settings.
	/// </summary>
	internal sealed class C21_100UVR77277FormulationSettings : C21_100UVR77277FamilyFormulationSettings
	{ 
		/// <summary>
		/// Used for guessing default color subsets.
		/// </summary>
		private const string guess_defaultSubsetKM = "Available toners";
		
		/// <summary>
		/// Holds whatever object was last assigned to Context, whether or not it is a product.
		/// </summary>
		private object context;
		/// <summary>
		/// Null until a product context with the subset "Available toners" is assigned.
		/// </summary>
		private string defaultSubsetKM;
		/// <summary>
		/// Not assigned anywhere in this class, so DefaultSubsetSSM here yields null rather than
		/// the base class's empty string.
		/// </summary>
		private string defaultSubsetSSM;

		/// <summary>
		/// Gets or sets the context <see cref="object"/> for which the extension
		/// object is providing services.
		/// </summary>
		/// <value>
		/// Context for which to extend; otherwise, <see langword="null"/>.
		/// </value>
		public override object Context
		{
			get
			{
				return context;
			}
			// The field is only ever set, never cleared. For example, assigning a product that has
			// the subset stores "Available toners", and assigning null afterwards leaves that
			// value in place. A product without the subset also leaves any earlier value
			// unchanged.
			set
			{
				context = value;
				var profile = value as ICPPProduct;
				if (profile != null)
				{
					// The lookup name must match the subset defined in the family's
					// InitializeSubsets, or the KM default stays null.
					if (profile.GetSubset(guess_defaultSubsetKM) != null)
					{
						defaultSubsetKM = guess_defaultSubsetKM;
					}
				} 
			}
		}

		/// <summary>
		/// Unlike the base, which always returns "Available toners", this returns null until a
		/// suitable context has been assigned.
		/// </summary>
		public override string DefaultSubsetKM
		{
			get { return defaultSubsetKM; }
		}

		public override string DefaultSubsetSSM
		{
			get { return defaultSubsetSSM; }
		}

		/// <summary>
		/// Same key as the base class and as the binder ingredient added in the product.
		/// </summary>
		public override string BinderIngredient
		{
			get { return "09210"; }
		}
	}

	/// <summary>
	/// <para>
	/// This factory class defines a contract to instantiate the
	///'C21-100 UVR 77277 Family' product family. It has
	/// information about the derived product profiles that come together
	/// as part of this family, and description about the product family
	/// that this product family qualifys for.
	/// </para>
	/// </summary>
	/// <remarks>
	/// To create an instance of this product family,
	/// you just need to call the CreateFactory() static
	/// method, that is defined as part of this class. However,
	/// we strongly recommend that you provide access to this
	/// family factory patern through ZENBEZA services.
	/// </remarks>
	[ColorProductProfileFactoryInfo(1214, "C21-100 UVR 77277 Family")]
	[ComVisible(false)]
	public sealed class C21_100UVR77277FamilyFactory : ProductProfileFactory
	{
		/// <summary>
		/// Static fields, so every factory instance shares one family object and the same product
		/// object.
		/// </summary>
		private static readonly ProductFamily family;
		private static readonly IList<ZENBEZAProduct> derived;

		/// <summary>
		/// Runs once per application domain. Building the family here triggers the family's static
		/// resource load, so a missing resource surfaces as a TypeInitializationException the first
		/// time this class is used.
		/// </summary>
		static C21_100UVR77277FamilyFactory()
		{
			family = new C21_100UVR77277Family();
			derived = new ZENBEZAProduct[]
			{
				new C21_100UVR77277()
			};
		}

		/// <summary>
		/// ToArray hands the base a new array on each construction, so the base never holds the
		/// static list itself, although the product inside is the same instance.
		/// </summary>
		public C21_100UVR77277FamilyFactory()
			: base(
				family,
      derived.ToArray())
		{ }

		/// <summary>
		/// Has the parameterless signature that RegisterC21_100UVR77277FamilyFactory passes to the
		/// agent.
		/// </summary>
		public static ProductProfileFactory CreateFactory()
		{
			return new C21_100UVR77277FamilyFactory();
		}

		/// <summary>
		/// Must match the attribute name and the registration metadata name.
		/// </summary>
		protected override string Name
		{
			get { return "C21-100 UVR 77277 Family"; }
		}

		/// <summary>
		/// Must stay 1214 to match the attribute, the registration metadata and
		/// GetC21_100UVR77277FamilyFactory.
		/// </summary>
		protected override int Number
		{
			get { return 1214; }
		}
	 
		/// <summary>
		/// Returns, for example, "C21-100 UVR 77277 Family (1214)".
		/// </summary>
		public override string ToString()
		{
			return String.Format("{0} ({1})", Name, Number);
		}
	}
	
	/// <summary>
	/// Represents the C21-100 UVR 77277 product family profile.
	/// </summary>
	[ComVisible(false)]
	public sealed class C21_100UVR77277Family : ProductFamily
	{
		/// <summary>
		/// Filled once by the static constructor and shared by every family instance.
		/// </summary>
		private static readonly byte[] ProductStream;

		static C21_100UVR77277Family()
		{
			// Looked up in the assembly that contains this class, so the resource must be embedded
			// under exactly this name.
			const string assemblyResourceName = "1214.product";
			using (Stream resourceStream = Assembly.GetExecutingAssembly()
				.GetManifestResourceStream(assemblyResourceName))
			{
				// The exception is created with false as its second argument, and this message
				// names the resource it could not find.
				if (resourceStream == null)
					throw new ProductProfileInitializationException(
						String.Format("Cannot locate K&S data product file in assembly " +
							"resource with name {0}.", assemblyResourceName), false, null);

				// Sizing the array from Length requires the resource stream to report its length.
				ProductStream = new byte[resourceStream.Length];
				// Uses a single Read call for the whole length.
				resourceStream.Read(ProductStream, 0, ProductStream.Length);

				// Move the data from byte offset 8 onward down to byte offset 2.
				Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
			}
		}

		/// <summary>
		/// Each family instance gets a new MemoryStream, but every one wraps the same shared byte
		/// array rather than a copy.
		/// </summary>
		internal C21_100UVR77277Family() : base(1214,
			"C21-100 UVR 77277 Family", "77277PF",
			new DecodeContext(new MemoryStream(ProductStream)))
		{
			// Registers the family-level settings, whose fixed values the product settings
			// inherit.
			RegisterServiceByType<IFormulationSettings, C21_100UVR77277FamilyFormulationSettings>();

			try
			{
				// Every toner gets the range 0.0 to 1.0 with the same three flags. The binder has
				// no entry in either table.
				var KM_Limits = new Limits(Limit.RatioLimited, SELROTEC.DDC.Fractal.Model.Units.KM);
				KM_Limits.Add("000030", new Limit(0.0, 1.0, RuleFlags.IsDynamic
					| RuleFlags.EnforcedTotal | RuleFlags.EnforcedRatio));
				KM_Limits.Add("000100", new Limit(0.0, 1.0, RuleFlags.IsDynamic
					| RuleFlags.EnforcedTotal | RuleFlags.EnforcedRatio));
				KM_Limits.Add("000104", new Limit(0.0, 1.0, RuleFlags.IsDynamic
					| RuleFlags.EnforcedTotal | RuleFlags.EnforcedRatio));
				KM_Limits.Add("000253", new Limit(0.0, 1.0, RuleFlags.IsDynamic
					| RuleFlags.EnforcedTotal | RuleFlags.EnforcedRatio));
				KM_Limits.Add("000303", new Limit(0.0, 1.0, RuleFlags.IsDynamic
					| RuleFlags.EnforcedTotal | RuleFlags.EnforcedRatio));
				KM_Limits.Add("000310", new Limit(0.0, 1.0, RuleFlags.IsDynamic
					| RuleFlags.EnforcedTotal | RuleFlags.EnforcedRatio));
				KM_Limits.Add("000335", new Limit(0.0, 1.0, RuleFlags.IsDynamic
					| RuleFlags.EnforcedTotal | RuleFlags.EnforcedRatio));
				KM_Limits.Add("000359", new Limit(0.0, 1.0, RuleFlags.IsDynamic
					| RuleFlags.EnforcedTotal | RuleFlags.EnforcedRatio));
				KM_Limits.Add("000361", new Limit(0.0, 1.0, RuleFlags.IsDynamic
					| RuleFlags.EnforcedTotal | RuleFlags.EnforcedRatio));
				KM_Limits.Add("000558", new Limit(0.0, 1.0, RuleFlags.IsDynamic
					| RuleFlags.EnforcedTotal | RuleFlags.EnforcedRatio));
				KM_Limits.Add("000575", new Limit(0.0, 1.0, RuleFlags.IsDynamic
					| RuleFlags.EnforcedTotal | RuleFlags.EnforcedRatio));
				KM_Limits.Add("000598", new Limit(0.0, 1.0, RuleFlags.IsDynamic
					| RuleFlags.EnforcedTotal | RuleFlags.EnforcedRatio));
				KM_Limits.Add("000732", new Limit(0.0, 1.0, RuleFlags.IsDynamic
					| RuleFlags.EnforcedTotal | RuleFlags.EnforcedRatio));
				KM_Limits.Add("000744", new Limit(0.0, 1.0, RuleFlags.IsDynamic
					| RuleFlags.EnforcedTotal | RuleFlags.EnforcedRatio));
				KM_Limits.Add("000956", new Limit(0.0, 1.0, RuleFlags.IsDynamic
					| RuleFlags.EnforcedTotal | RuleFlags.EnforcedRatio));
				KM_Limits.Add("000971", new Limit(0.0, 1.0, RuleFlags.IsDynamic
					| RuleFlags.EnforcedTotal | RuleFlags.EnforcedRatio));
				// Uses the same unit and mode as KM_Limits. The two tables differ only for 000310.
				var SSMLimits = new Limits(Limit.RatioLimited, SELROTEC.DDC.Fractal.Model.Units.KM);
				SSMLimits.Add("000030", new Limit(0.0, 1.0, RuleFlags.IsDynamic
					| RuleFlags.EnforcedTotal | RuleFlags.EnforcedRatio));
				SSMLimits.Add("000100", new Limit(0.0, 1.0, RuleFlags.IsDynamic
					| RuleFlags.EnforcedTotal | RuleFlags.EnforcedRatio));
				SSMLimits.Add("000104", new Limit(0.0, 1.0, RuleFlags.IsDynamic
					| RuleFlags.EnforcedTotal | RuleFlags.EnforcedRatio));
				SSMLimits.Add("000253", new Limit(0.0, 1.0, RuleFlags.IsDynamic
					| RuleFlags.EnforcedTotal | RuleFlags.EnforcedRatio));
				SSMLimits.Add("000303", new Limit(0.0, 1.0, RuleFlags.IsDynamic
					| RuleFlags.EnforcedTotal | RuleFlags.EnforcedRatio));
				// The one entry whose lower bound is 0.8 rather than 0.0. In the KM table the same
				// key starts at 0.0.
				SSMLimits.Add("000310", new Limit(0.8, 1.0, RuleFlags.IsDynamic
					| RuleFlags.EnforcedTotal | RuleFlags.EnforcedRatio));
				SSMLimits.Add("000335", new Limit(0.0, 1.0, RuleFlags.IsDynamic
					| RuleFlags.EnforcedTotal | RuleFlags.EnforcedRatio));
				SSMLimits.Add("000359", new Limit(0.0, 1.0, RuleFlags.IsDynamic
					| RuleFlags.EnforcedTotal | RuleFlags.EnforcedRatio));
				SSMLimits.Add("000361", new Limit(0.0, 1.0, RuleFlags.IsDynamic
					| RuleFlags.EnforcedTotal | RuleFlags.EnforcedRatio));
				SSMLimits.Add("000558", new Limit(0.0, 1.0, RuleFlags.IsDynamic
					| RuleFlags.EnforcedTotal | RuleFlags.EnforcedRatio));
				SSMLimits.Add("000575", new Limit(0.0, 1.0, RuleFlags.IsDynamic
					| RuleFlags.EnforcedTotal | RuleFlags.EnforcedRatio));
				SSMLimits.Add("000598", new Limit(0.0, 1.0, RuleFlags.IsDynamic
					| RuleFlags.EnforcedTotal | RuleFlags.EnforcedRatio));
				SSMLimits.Add("000732", new Limit(0.0, 1.0, RuleFlags.IsDynamic
					| RuleFlags.EnforcedTotal | RuleFlags.EnforcedRatio));
				SSMLimits.Add("000744", new Limit(0.0, 1.0, RuleFlags.IsDynamic
					| RuleFlags.EnforcedTotal | RuleFlags.EnforcedRatio));
				SSMLimits.Add("000956", new Limit(0.0, 1.0, RuleFlags.IsDynamic
					| RuleFlags.EnforcedTotal | RuleFlags.EnforcedRatio));
				SSMLimits.Add("000971", new Limit(0.0, 1.0, RuleFlags.IsDynamic
					| RuleFlags.EnforcedTotal | RuleFlags.EnforcedRatio));

				// Both tables are passed in one call, so they are applied together.
				SetBoundsForKM(KM_Limits, SSMLimits);

			}
			catch (ProductProfileInitializationException pe)
			{
				// Only an error-flagged exception is rethrown, wrapped with the family number.
				// Otherwise it is swallowed, and construction goes on to the pair list without the
				// bounds call having completed.
				if (pe.IsError)
					throw new Exception(
						String.Format("Initialization error occurred for family {0}.",
							pe.FamilyNumber), pe);
			}

			// Adds 14 key pairs to dont. 000303, 000310 and 000575 (Purple group) are each paired
			// with all four BrownYellow keys, and 000732 (DarkGreen) is paired with the two Orange
			// keys 000030 and 000359.
			dont.Add(Create("000030", "000732"));
			dont.Add(Create("000303", "000335"));
			dont.Add(Create("000303", "000361"));
			dont.Add(Create("000303", "000558"));
			dont.Add(Create("000303", "000598"));
			dont.Add(Create("000310", "000335"));
			dont.Add(Create("000310", "000361"));
			dont.Add(Create("000310", "000558"));
			dont.Add(Create("000310", "000598"));
			dont.Add(Create("000359", "000732"));
			dont.Add(Create("000575", "000335"));
			dont.Add(Create("000575", "000361"));
			dont.Add(Create("000575", "000558"));
			dont.Add(Create("000575", "000598"));
		}

		/// <summary>
		/// Initializes the product ingredients.
		/// </summary>
		protected override void InitializeIngredients()
		{
			// Uses UpdateIngredient on keys the product adds with AddIngredient. The numeric
			// arguments are identical to the product's, but several descriptions here are empty
			// strings.
			UpdateIngredient("000030", new IngredientInfo(IngredientType.Toner, 1.203, ColorGroup.Orange, Availability.Active, 1, false, 0, 0, 0, 0, 0, ""));
			UpdateIngredient("000104", new IngredientInfo(IngredientType.Toner, 1.059, ColorGroup.Red, Availability.Active, 2, false, 0, 0, 0, 0, 0, "Orange"));
			UpdateIngredient("000253", new IngredientInfo(IngredientType.Toner, 1.088, ColorGroup.Red, Availability.Active, 4, false, 0, 0, 0, 0, 0, "Orange"));
			UpdateIngredient("000303", new IngredientInfo(IngredientType.Toner, 1.051, ColorGroup.Purple, Availability.Active, 6, false, 0, 0, 0, 0, 0, "Blue Transparent"));
			UpdateIngredient("000310", new IngredientInfo(IngredientType.Toner, 1.278, ColorGroup.Purple, Availability.Active, 7, false, 0, 0, 0, 0, 0, ""));
			UpdateIngredient("000335", new IngredientInfo(IngredientType.Toner, 1.258, ColorGroup.BrownYellow, Availability.Active, 8, false, 0, 0, 0, 0, 0, ""));
			UpdateIngredient("000359", new IngredientInfo(IngredientType.Toner, 1.06, ColorGroup.Orange, Availability.Active, 9, false, 0, 0, 0, 0, 0, ""));
			UpdateIngredient("000361", new IngredientInfo(IngredientType.Toner, 1.105, ColorGroup.BrownYellow, Availability.Active, 10, false, 0, 0, 0, 0, 0, ""));
			UpdateIngredient("000558", new IngredientInfo(IngredientType.Toner, 1.21, ColorGroup.BrownYellow, Availability.Active, 11, false, 0, 0, 0, 0, 0, "Light Oxide Yellow"));
			UpdateIngredient("000575", new IngredientInfo(IngredientType.Toner, 1.049, ColorGroup.Purple, Availability.Active, 12, false, 0, 0, 0, 0, 0, "Blue Transparent"));
			UpdateIngredient("000598", new IngredientInfo(IngredientType.Toner, 1.088, ColorGroup.BrownYellow, Availability.Active, 14, false, 0, 0, 0, 0, 0, ""));
			UpdateIngredient("000732", new IngredientInfo(IngredientType.Toner, 1.084, ColorGroup.DarkGreen, Availability.Active, 15, false, 0, 0, 0, 0, 0, "Dark Green Transparent"));
			UpdateIngredient("000744", new IngredientInfo(IngredientType.Toner, 1.062, ColorGroup.Black, Availability.Active, 16, false, 0, 0, 0, 0, 0, ""));
			UpdateIngredient("000956", new IngredientInfo(IngredientType.Toner, 1.051, ColorGroup.Violet, Availability.Active, 20, false, 0, 0, 0, 0, 0, "Violet red Transparent"));
			UpdateIngredient("000971", new IngredientInfo(IngredientType.Toner, 1.048, ColorGroup.Violet, Availability.Active, 21, false, 0, 0, 0, 0, 0, "Violet Transparent"));
			UpdateIngredient("09210", new IngredientInfo(IngredientType.Binder, 0.81, ColorGroup.BinderMedium, Availability.Active, 28, false, 0, 0, 0, 0, 0, ""));
			UpdateIngredient("000100", new IngredientInfo(IngredientType.Toner, 1.421, ColorGroup.White, Availability.Active, 29, false, 0, 0, 0, 0, 0, ""));
		}

		/// <summary>
		/// Initializes the product subsets.
		/// </summary>
		protected override void InitializeSubsets()
		{
			// The name must equal the string that the product settings probe for and that the
			// family settings return as DefaultSubsetKM. It lists the 16 toners without the
			// binder. The trailing arguments are the keys of the Black and White group toners.
			DefineSubset("Available toners",
				new[]
				{
					"000030",
					"000104",
					"000253",
					"000303",
					"000310",
					"000335",
					"000359",
					"000361",
					"000558",
					"000575",
					"000598",
					"000732",
					"000744",
					"000956",
					"000971",
					"000100"
				}, PhysicalModel.Idemix, "000744", "000100");
		}

		/// <summary>
		/// Mirrors the product's Toners constants key for key.
		/// </summary>
		internal static class Toners
		{
			internal const string _000030 = "000030";
			internal const string _000100 = "000100";
			internal const string _000104 = "000104";
			internal const string _000253 = "000253";
			internal const string _000303 = "000303";
			internal const string _000310 = "000310";
			internal const string _000335 = "000335";
			internal const string _000359 = "000359";
			internal const string _000361 = "000361";
			internal const string _000558 = "000558";
			internal const string _000575 = "000575";
			internal const string _000598 = "000598";
			internal const string _000732 = "000732";
			internal const string _000744 = "000744";
			internal const string _000956 = "000956";
			internal const string _000971 = "000971";
			internal const string _09210 = "09210";
		}
	}

	
	/// <summary>
	/// Every member returns a fixed value, and all are virtual so the product settings can override
	/// them. Context is a plain auto-property with no subset lookup.
	/// </summary>
	internal class C21_100UVR77277FamilyFormulationSettings : IFormulationSettings, IExtensionContext
	{
		public virtual object Context { get; set; }
		/// <summary>
		/// Fixed value. The product settings class does not override it.
		/// </summary>
		public virtual double? MinimumAmount { get { return 0.00003; } }
		public virtual decimal? ApplicationThickness { get { return (decimal)30; } }
		public virtual decimal? Gloss { get { return 0.032M; } }
		/// <summary>
		/// Fixed at 0.5, while AddBinder and RemoveBinder are both false.
		/// </summary>
		public virtual double? MaxBinderConcentration { get { return 0.5; } }
		public virtual bool EffectBinderhandling { get { return false; } }
		public virtual double EffectColorantLowerbound { get { return 0.005; } }
		public virtual bool FilterHiding { get { return true; } }
		public virtual bool RemoveBinder { get { return false; } }
		public virtual bool KsBykmacAvailable { get { return true; } }
		public virtual bool BykmacMacbethBanksearch { get { return false; } }
		public virtual bool AddBinder { get { return false; } }
		public virtual bool KsMacBethAvailable { get { return true; } }
		/// <summary>
		/// The solid method is 0 and the effect method is 1.
		/// </summary>
		public virtual int? OCCMethodSolid { get { return 0; } }
		public virtual int? OCCMethodEffect { get { return 1; } }
		/// <summary>
		/// Always returns this name, whatever the context, unlike the product-level override.
		/// </summary>
		public virtual string DefaultSubsetKM { get { return "Available toners"; } }
		/// <summary>
		/// Returns an empty string, whereas the product-level override yields null.
		/// </summary>
		public virtual string DefaultSubsetSSM { get { return ""; } }
		public virtual string BinderIngredient { get { return "09210"; } }
	}
}

/*
 * Defines product family 1705, "SF SBC Topcoat Mixing Line Family", along with its formulation
 * settings and the factory that exposes it. When the factory type is first used, its static
 * constructor builds one shared family object. Building that family reads an embedded
 * "1705.product" resource, strips six bytes from it and hands the rest to a DecodeContext. The
 * family then registers its settings type as the IFormulationSettings service, and the base class
 * calls InitializeIngredients and InitializeSubsets to populate ingredients and define the single
 * "KM STD" subset.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using SELROTEC.DDC.Fractal;
using SELROTEC.DDC.Fractal.Interfaces;
using JALRILIX.Common;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Exceptions;
using JALRILIX.Common.Services;

namespace JALRILIX.Products
{
	#region Settings
	/// <summary>
	/// Family-level formulation settings whose values are all fixed by read-only getters, so every
	/// instance reports the same limits and flags. Only Context can be assigned.
	/// </summary>
	internal class SFSBCTopcoatMixingLineFamilyFormulationSettings :
		IExtensionContext, IFormulationSettings
	{
		#region Properties
		#region IExtensionContext Members
		/// <summary>
		/// Virtual auto-property, so subclasses can replace the storage, as the sealed subclass
		/// below does.
		/// </summary>
		public virtual Object Context { get; set; }
		#endregion

		#region IFormulationSettings Members
		/// <summary>
		/// Fixed numeric limits: 0.001 for MinimumAmount, 0.01 for MaxBinderConcentration and 0.003
		/// for EffectColorantLowerbound. ApplicationThickness is null and Gloss is 0.0M.
		/// </summary>
		public virtual Double? MinimumAmount { get { return 0.001; } }
		public virtual Decimal? ApplicationThickness { get { return null; } }
		public virtual Decimal? Gloss { get { return 0.0M; } }
		public virtual Double? MaxBinderConcentration { get { return 0.01; } }
		public virtual Boolean EffectBinderhandling { get { return false; } }
		public virtual Double EffectColorantLowerbound { get { return 0.003; } }
		public virtual Boolean FilterHiding { get { return false; } }
		public virtual Boolean RemoveBinder { get { return false; } }
		public virtual Boolean KsBykmacAvailable { get { return false; } }
		public virtual Boolean BykmacMacbethBanksearch { get { return false; } }
		public virtual Boolean AddBinder { get { return false; } }
		public virtual Boolean KsMacBethAvailable { get { return false; } }
		public virtual Int32? OCCMethodSolid { get { return null; } }
		public virtual Int32? OCCMethodEffect { get { return null; } }
		/// <summary>
		/// Both default subset names and BinderIngredient are empty at this level, so any caller
		/// that needs real subset names has to go through an override.
		/// </summary>
		public virtual String DefaultSubsetKM { get { return String.Empty; } }
		public virtual String DefaultSubsetSSM { get { return String.Empty; } }
		public virtual String BinderIngredient { get { return String.Empty; } }
		#endregion
		#endregion

	}

	/// <summary>
	/// Variant of the family settings that keeps Context in an explicit field and reads both
	/// default subset names from private fields. Every other value is inherited unchanged.
	/// </summary>
	internal sealed class SFSBCTopcoatMixingLineFormulationSettings : SFSBCTopcoatMixingLineFamilyFormulationSettings
	{
		#region Members
		/// <summary>
		/// Backing fields for the overrides below; this class declares no constructor or setter
		/// that assigns the two subset-name fields.
		/// </summary>
		private Object context;
		private String defaultSubsetKM;
		private String defaultSubsetSSM;
		#endregion

		#region Properties
		/// <summary>
		/// Behaves like the base auto-property, but the value is stored in this class's own field.
		/// </summary>
		public override Object Context
		{
			get { return context; }
			set { context = value; }
		}
		/// <summary>
		/// Return the private fields instead of the base class's String.Empty.
		/// </summary>
		public override String DefaultSubsetKM { get { return defaultSubsetKM; } }
		public override String DefaultSubsetSSM { get { return defaultSubsetSSM; } }
		/// <summary>
		/// Restates the base value, so BinderIngredient stays empty for this variant too.
		/// </summary>
		public override String BinderIngredient { get { return String.Empty; } }
		#endregion
	}
	#endregion

	#region FactoryECC
	/// <summary>
	/// The attribute and the Name and Number overrides both use the constants below, 1705 and the
	/// family name, which match the values SFSBCTopcoatMixingLineFamily passes to its base
	/// constructor.
	/// </summary>
	[ColorProductProfileFactoryInfo(_FamilyID, FamilyName)]
	[ComVisible(false)]
	public sealed class SFSBCTopcoatMixingLineFamilyFactory : ProductProfileFactory
	{
		#region Members
		private const Int32 _FamilyID = 1705;
		private const String FamilyName = "SF SBC Topcoat Mixing Line Family";
		/// <summary>
		/// Shared by every factory instance and set once by the static constructor, so all
		/// factories wrap the same family object.
		/// </summary>
		static ProductFamily family;
		static IList<ZENBEZAProduct> derived;
		#endregion

		#region Constructors
		/// <summary>
		/// Touching the family class here runs its static constructor, which loads the embedded
		/// resource. A missing resource therefore surfaces at this point, as the
		/// type-initialization failure C# raises when a static constructor throws.
		/// </summary>
		static SFSBCTopcoatMixingLineFamilyFactory()
		{
			family = new SFSBCTopcoatMixingLineFamily();
			derived = new ZENBEZAProduct[]
					  {
						  new SFSBCTopcoatMixingLine()
					  };
		}

		/// <summary>
		/// ToArray gives each factory instance its own array holding the single product from
		/// derived, while the family object itself is still shared.
		/// </summary>
		public SFSBCTopcoatMixingLineFamilyFactory() : base(family, derived.ToArray()) { }

		/// <summary>
		/// Static entry point that returns a new factory; each call wraps the same static family.
		/// </summary>
		public static ProductProfileFactory CreateFactory()
		{
			return new SFSBCTopcoatMixingLineFamilyFactory();
		}
		#endregion

		#region Methods
		/// <summary>
		/// Yields "SF SBC Topcoat Mixing Line Family (1705)" from the Name and Number overrides
		/// below.
		/// </summary>
		public override String ToString()
		{
			return String.Format("{0} ({1})", Name, Number);
		} 
		#endregion

		#region Properties
		protected override string Name
		{
			get { return 	FamilyName; }
		}
		protected override int Number
		{
			get { return _FamilyID; }
		}
		#endregion
	}
	#endregion

	#region FamilyECC
	/// <summary>
	/// Product family 1705, built from data in an embedded resource plus the ingredient and subset
	/// definitions added in the overrides below.
	/// </summary>
	[ComVisible(false)]
	public sealed class SFSBCTopcoatMixingLineFamily : ProductFamily
	{
		#region Constants & statics
		private const Int32 _FamilyID = 1705;
		private const String FamilyName = "SF SBC Topcoat Mixing Line Family";
		/// <summary>
		/// Loaded once per process by the static constructor. Each family instance then wraps this
		/// same array in its own MemoryStream.
		/// </summary>
		private static readonly Byte[] ProductStream;
		#endregion

		#region Constructors
		static SFSBCTopcoatMixingLineFamily()
		{
			// With _FamilyID = 1705, the resource looked up is "1705.product" in the executing
			// assembly.
			String resourceName = String.Format("{0}.product", _FamilyID);
			using (Stream resource = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
			{
				// Stops initialization with a message naming the resource, rather than passing a
				// null stream on to DecodeContext.
				if (resource == null)
				{
					throw new ProductProfileInitializationException(String.Format("Cannot locate K&S data product file in assembly resource with name {0}.", resourceName));
				}
				// The buffer is sized to the full resource length and later shifted in place.
				ProductStream = new Byte[resource.Length];
				// Array.Copy handles overlapping ranges, so moving the block that starts at index
				// 8 down to index 2 is well defined. For a 20-byte resource, positions 2 to 13 end
				// up holding the original bytes 8 to 19. The array keeps its length, so its final
				// six positions still hold their earlier values.
				resource.Read(ProductStream, 0, ProductStream.Length);
				// Remove the six bytes following the first two
				Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
				}
		}

		/// <summary>
		/// Passes id 1705, the family name, the code "SFSBCTPF" and a decode context over the
		/// adjusted resource bytes to the base ProductFamily.
		/// </summary>
		internal SFSBCTopcoatMixingLineFamily() :
			base(_FamilyID, FamilyName, "SFSBCTPF", new DecodeContext(new MemoryStream(ProductStream)))
		{
			// Registers the family-level settings class, not the sealed subclass, as the
			// IFormulationSettings service for this family.
			RegisterServiceByType<IFormulationSettings, SFSBCTopcoatMixingLineFamilyFormulationSettings>(); 
		}
		#endregion

		#region Methods
		/// <summary>
		/// Adds ingredients to family.
		/// </summary>
		protected override void InitializeIngredients()
		{
			// Adding all ingredients for every subset in family
			// Updating all ingredients in family with missing properties

			// Binders and metallics
			AddIngredient("743-1000", new IngredientInfo(IngredientType.Base, 0.968, ColorGroup.IMP, Availability.Available, 18482, false, 0d, 0u, 0d, 0d, 1d, "Binder"));
			// Five ingredients are created here with AddIngredient: two typed Base and labelled
			// "Binder", and three Effect metallics. Only the two Base ones, 743-1000 and 743-1031,
			// are later placed in the "KM STD" subset.
			AddIngredient("743-1021", new IngredientInfo(IngredientType.Effect, 0.979, ColorGroup.None, Availability.Available, 18495, false, 0d, 0u, 0d, 0d, 1d, "Metallic Fine"));
			AddIngredient("743-1023", new IngredientInfo(IngredientType.Effect, 0.988, ColorGroup.None, Availability.Available, 18496, false, 0d, 0u, 0d, 0d, 1d, "Metallic medium"));
			AddIngredient("743-1025", new IngredientInfo(IngredientType.Effect, 0.988, ColorGroup.None, Availability.Available, 18497, false, 0d, 0u, 0d, 0d, 1d, "Metallic coarse"));
			AddIngredient("743-1031", new IngredientInfo(IngredientType.Base, 0.941, ColorGroup.IMP, Availability.Available, 18502, false, 0d, 0u, 0d, 0d, 1d, "Binder"));


			// Colorants are modified with UpdateIngredient and keyed by Toners constants. Across
			// the add and update calls, the integer after Availability runs without gaps or
			// repeats from 18475 to 18503.
			UpdateIngredient(Toners._724_1400, new IngredientInfo(IngredientType.Colorant, 1.370, ColorGroup.White, Availability.Available, 18475, false, 0d, 0u, 0d, 0d, 1d, "White"));
			UpdateIngredient(Toners._724_1433, new IngredientInfo(IngredientType.Colorant, 1.030, ColorGroup.Yellow, Availability.Available, 18476, false, 0d, 0u, 0d, 0d, 1d, "Yellow"));
			UpdateIngredient(Toners._722_0001, new IngredientInfo(IngredientType.Colorant, 0.984, ColorGroup.Black, Availability.Available, 18477, false, 0d, 0u, 0d, 0d, 1d, "Black"));
			UpdateIngredient(Toners._722_0000, new IngredientInfo(IngredientType.Colorant, 1.763, ColorGroup.White, Availability.Available, 18478, false, 0d, 0u, 0d, 0d, 1d, "White"));
			UpdateIngredient(Toners._722_0002, new IngredientInfo(IngredientType.Colorant, 1.332, ColorGroup.Yellow, Availability.Available, 18479, false, 0d, 0u, 0d, 0d, 1d, "Yellow"));
			UpdateIngredient(Toners._722_0003, new IngredientInfo(IngredientType.Colorant, 1.361, ColorGroup.Red, Availability.Available, 18480, false, 0d, 0u, 0d, 0d, 1d, "Red toner"));
			UpdateIngredient(Toners._722_0004, new IngredientInfo(IngredientType.Colorant, 0.997, ColorGroup.BlueViolet, Availability.Available, 18481, false, 0d, 0u, 0d, 0d, 1d, "Violet"));
			UpdateIngredient(Toners._743_1001, new IngredientInfo(IngredientType.Colorant, 1.207, ColorGroup.White, Availability.Available, 18483, false, 0d, 0u, 0d, 0d, 1d, "White"));
			UpdateIngredient(Toners._743_1002, new IngredientInfo(IngredientType.Colorant, 0.967, ColorGroup.Black, Availability.Available, 18484, false, 0d, 0u, 0d, 0d, 1d, "Black"));
			UpdateIngredient(Toners._743_1005, new IngredientInfo(IngredientType.Colorant, 0.960, ColorGroup.Green, Availability.Available, 18485, false, 0d, 0u, 0d, 0d, 1d, "Green"));
			// ColorGroup.C is assigned to three colorants here (743-1006, 743-1009 and 743-1016),
			// even though their labels differ.
			UpdateIngredient(Toners._743_1006, new IngredientInfo(IngredientType.Colorant, 1.027, ColorGroup.C, Availability.Available, 18486, false, 0d, 0u, 0d, 0d, 1d, "SBC32206"));
			UpdateIngredient(Toners._743_1007, new IngredientInfo(IngredientType.Colorant, 0.989, ColorGroup.Blue, Availability.Available, 18487, false, 0d, 0u, 0d, 0d, 1d, "Blue"));
			UpdateIngredient(Toners._743_1009, new IngredientInfo(IngredientType.Colorant, 0.984, ColorGroup.C, Availability.Available, 18488, false, 0d, 0u, 0d, 0d, 1d, "Reddish violet"));
			UpdateIngredient(Toners._743_1011, new IngredientInfo(IngredientType.Colorant, 0.972, ColorGroup.Blue, Availability.Available, 18489, false, 0d, 0u, 0d, 0d, 1d, "Reddish blue"));
			UpdateIngredient(Toners._743_1012, new IngredientInfo(IngredientType.Colorant, 1.03, ColorGroup.Yellow, Availability.Available, 18490, false, 0d, 0u, 0d, 0d, 1d, "Yellow"));
			UpdateIngredient(Toners._743_1013, new IngredientInfo(IngredientType.Colorant, 0.993, ColorGroup.Red, Availability.Available, 18491, false, 0d, 0u, 0d, 0d, 1d, "Bright red"));
			UpdateIngredient(Toners._743_1015, new IngredientInfo(IngredientType.Colorant, 1.069, ColorGroup.Red, Availability.Available, 18492, false, 0d, 0u, 0d, 0d, 1d, "Red oxide"));
			UpdateIngredient(Toners._743_1016, new IngredientInfo(IngredientType.Colorant, 0.965, ColorGroup.C, Availability.Available, 18493, false, 0d, 0u, 0d, 0d, 1d, "Violet"));
			UpdateIngredient(Toners._743_1019, new IngredientInfo(IngredientType.Colorant, 0.978, ColorGroup.Black, Availability.Available, 18494, false, 0d, 0u, 0d, 0d, 1d, "Deep black"));
			UpdateIngredient(Toners._743_1027, new IngredientInfo(IngredientType.Colorant, 1.218, ColorGroup.Yellow, Availability.Available, 18498, false, 0d, 0u, 0d, 0d, 1d, "Bright yellow"));
			UpdateIngredient(Toners._743_1028, new IngredientInfo(IngredientType.Colorant, 1.06, ColorGroup.Yellow, Availability.Available, 18499, false, 0d, 0u, 0d, 0d, 1d, "Reddish Yellow"));
			UpdateIngredient(Toners._743_1029, new IngredientInfo(IngredientType.Colorant, 1.01, ColorGroup.Yellow, Availability.Available, 18500, false, 0d, 0u, 0d, 0d, 1d, "Dark Yellow"));
			UpdateIngredient(Toners._743_1030, new IngredientInfo(IngredientType.Colorant, 1.045, ColorGroup.Red, Availability.Available, 18501, false, 0d, 0u, 0d, 0d, 1d, "Dark orange"));
			UpdateIngredient(Toners._743_1032, new IngredientInfo(IngredientType.Colorant, 1.001, ColorGroup.Black, Availability.Available, 18503, false, 0d, 0u, 0d, 0d, 1d, "Deep black"));
		}

		/// <summary>
		/// Adds all possible subsets that could be used through all calls to this formula
		/// </summary>
		protected override void InitializeSubsets()
		{
			// Lists 26 of the 29 Toners identifiers, leaving out only the three Effect metallics
			// 743-1021, 743-1023 and 743-1025.
			String[] subsetSSM = new String[] { Toners._724_1400, Toners._724_1433, Toners._722_0001, Toners._722_0000, Toners._722_0002, Toners._722_0003, Toners._722_0004, 
				Toners._743_1000, Toners._743_1001, Toners._743_1002, Toners._743_1005, Toners._743_1006, Toners._743_1007, Toners._743_1009, Toners._743_1011, Toners._743_1012,
				Toners._743_1013, Toners._743_1015, Toners._743_1016, Toners._743_1019, Toners._743_1027, Toners._743_1028, Toners._743_1029, Toners._743_1030, Toners._743_1031,
				Toners._743_1032};

			// Generic usage
			DefineSubset("KM STD", subsetSSM, PhysicalModel.KM, Toners._743_1002, Toners._743_1001);
		}
		#endregion

		#region Ingredients identifiers
		/// <summary>
		/// Ingredient codes as string constants; each name is its value with a leading underscore
		/// and hyphens replaced by underscores. The family's calls use these constants, except
		/// where AddIngredient is given literals with the same values.
		/// </summary>
		internal static class Toners
		{
			internal const String _722_0000 = "722-0000";
			internal const String _722_0001 = "722-0001";
			internal const String _722_0002 = "722-0002";
			internal const String _722_0003 = "722-0003";
			internal const String _722_0004 = "722-0004";

			internal const String _724_1400 = "724-1400";
			internal const String _724_1433 = "724-1433";

			internal const String _743_1000 = "743-1000";
			internal const String _743_1001 = "743-1001";
			internal const String _743_1002 = "743-1002";
			internal const String _743_1005 = "743-1005";
			internal const String _743_1006 = "743-1006";
			internal const String _743_1007 = "743-1007";
			internal const String _743_1009 = "743-1009";
			internal const String _743_1011 = "743-1011";
			internal const String _743_1012 = "743-1012";
			internal const String _743_1013 = "743-1013";
			internal const String _743_1015 = "743-1015";
			internal const String _743_1016 = "743-1016";
			internal const String _743_1019 = "743-1019";
			internal const String _743_1021 = "743-1021";
			internal const String _743_1023 = "743-1023";
			internal const String _743_1025 = "743-1025";
			internal const String _743_1027 = "743-1027";
			internal const String _743_1028 = "743-1028";
			internal const String _743_1029 = "743-1029";
			internal const String _743_1030 = "743-1030";
			internal const String _743_1031 = "743-1031";
			internal const String _743_1032 = "743-1032";
		}
		#endregion
	}
	#endregion
}

/*
 * Defines one product family: a static constructor loads an embedded resource named "1158.product"
 * into a shared byte array, and each instance wraps that array in a DecodeContext passed to the
 * ProductFamily base. The instance constructor then registers a formulation-settings type and
 * passes two identical sets of 0–1 percentage limits, one set named Colorants and one named
 * Patterns, to SetBoundsForKM. The overrides InitializeIngredients and InitializeSubsets supply
 * one ingredient record per toner and a single "KM STD" subset under the KM2 physical model. Every
 * toner is named through a string constant in the nested Toners class.
 */
using System;
using System.IO;
using System.Reflection;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Exceptions;
using JALRILIX.Common;
using System.Linq;
using JALRILIX.Products;
using JALRILIX.Common.Engines;
using SELROTEC.DDC.Fractal;
using static SELROTEC.DDC.Fractal.Model;

namespace JALRILIX.Products
{
	/// <summary>
	/// Represents the DaltelorEasy BC Monocoat Solid Family product family.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	sealed public class DaltelorEasyBCMonocoatSolidFamily : ProductFamily
	{
		/// <summary>
		/// Internal, so only code in this assembly can create the family. The static constructor
		/// has already filled ProductStream before this runs, so the MemoryStream wraps the
		/// finished array. Each instance gets its own stream position over that one shared array.
		/// The number 1158 also appears in the resource name "1158.product".
		/// </summary>
		internal DaltelorEasyBCMonocoatSolidFamily()
			: base(1158,
			       "Daltelor Easy BC Monocoat Solid Family", "WEMSPF",
			       new DecodeContext(new MemoryStream(ProductStream)))
			{
			// Maps the IFormulationSettings service to this family's own settings class before the
			// limits are built.
			RegisterServiceByType<IFormulationSettings, DaltelorEasyBCMonocoatSolidFamilyFormulationSettings>();

			// Only ProductProfileInitializationException is caught here. Any other exception
			// thrown while the limits are built or applied leaves the constructor unchanged.
			try
			{
				// Ratio-limited and in percent. Each toner entry allows 0.00 to 1.00 with
				// RuleFlags.Max. The list holds 28 of the 41 Toners constants. The other 13, such
				// as _510511, _510411 and _510077, get no entry here.
				Limits Colorants = new Limits(Limit.RatioLimited, Units.Pct );
				Colorants.Add(Toners._538276, new Limit(0.00D, 1.00D, RuleFlags.Max));
				Colorants.Add(Toners._510812, new Limit(0.00D, 1.00D, RuleFlags.Max));
				Colorants.Add(Toners._510813, new Limit(0.00D, 1.00D, RuleFlags.Max));
				Colorants.Add(Toners._510814, new Limit(0.00D, 1.00D, RuleFlags.Max));
				Colorants.Add(Toners._510815, new Limit(0.00D, 1.00D, RuleFlags.Max));
				Colorants.Add(Toners._510816, new Limit(0.00D, 1.00D, RuleFlags.Max));
				Colorants.Add(Toners._510817, new Limit(0.00D, 1.00D, RuleFlags.Max));
				Colorants.Add(Toners._510819, new Limit(0.00D, 1.00D, RuleFlags.Max));
				Colorants.Add(Toners._510820, new Limit(0.00D, 1.00D, RuleFlags.Max));
				Colorants.Add(Toners._510821, new Limit(0.00D, 1.00D, RuleFlags.Max));
				Colorants.Add(Toners._510822, new Limit(0.00D, 1.00D, RuleFlags.Max));
				Colorants.Add(Toners._510066, new Limit(0.00D, 1.00D, RuleFlags.Max));
				Colorants.Add(Toners._510088, new Limit(0.00D, 1.00D, RuleFlags.Max));
				Colorants.Add(Toners._510111, new Limit(0.00D, 1.00D, RuleFlags.Max));
				Colorants.Add(Toners._510112, new Limit(0.00D, 1.00D, RuleFlags.Max));
				Colorants.Add(Toners._510121, new Limit(0.00D, 1.00D, RuleFlags.Max));
				Colorants.Add(Toners._510122, new Limit(0.00D, 1.00D, RuleFlags.Max));
				Colorants.Add(Toners._510123, new Limit(0.00D, 1.00D, RuleFlags.Max));
				Colorants.Add(Toners._510412, new Limit(0.00D, 1.00D, RuleFlags.Max));
				Colorants.Add(Toners._510413, new Limit(0.00D, 1.00D, RuleFlags.Max));
				Colorants.Add(Toners._510414, new Limit(0.00D, 1.00D, RuleFlags.Max));
				Colorants.Add(Toners._510415, new Limit(0.00D, 1.00D, RuleFlags.Max));
				Colorants.Add(Toners._510416, new Limit(0.00D, 1.00D, RuleFlags.Max));
				Colorants.Add(Toners._510211, new Limit(0.00D, 1.00D, RuleFlags.Max));
				Colorants.Add(Toners._510212, new Limit(0.00D, 1.00D, RuleFlags.Max));
				Colorants.Add(Toners._510213, new Limit(0.00D, 1.00D, RuleFlags.Max));
				Colorants.Add(Toners._510617, new Limit(0.00D, 1.00D, RuleFlags.Max));
				Colorants.Add(Toners._510711, new Limit(0.00D, 1.00D, RuleFlags.Max));

				// Holds the same 28 toners in the same order with the same bounds as Colorants. A
				// toner added to one list and not the other makes the two sets differ.
				Limits Patterns = new Limits(Limit.RatioLimited, Units.Pct);
				Patterns.Add(Toners._538276, new Limit(0.00D, 1.00D, RuleFlags.Max));
				Patterns.Add(Toners._510812, new Limit(0.00D, 1.00D, RuleFlags.Max));
				Patterns.Add(Toners._510813, new Limit(0.00D, 1.00D, RuleFlags.Max));
				Patterns.Add(Toners._510814, new Limit(0.00D, 1.00D, RuleFlags.Max));
				Patterns.Add(Toners._510815, new Limit(0.00D, 1.00D, RuleFlags.Max));
				Patterns.Add(Toners._510816, new Limit(0.00D, 1.00D, RuleFlags.Max));
				Patterns.Add(Toners._510817, new Limit(0.00D, 1.00D, RuleFlags.Max));
				Patterns.Add(Toners._510819, new Limit(0.00D, 1.00D, RuleFlags.Max));
				Patterns.Add(Toners._510820, new Limit(0.00D, 1.00D, RuleFlags.Max));
				Patterns.Add(Toners._510821, new Limit(0.00D, 1.00D, RuleFlags.Max));
				Patterns.Add(Toners._510822, new Limit(0.00D, 1.00D, RuleFlags.Max));
				Patterns.Add(Toners._510066, new Limit(0.00D, 1.00D, RuleFlags.Max));
				Patterns.Add(Toners._510088, new Limit(0.00D, 1.00D, RuleFlags.Max));
				Patterns.Add(Toners._510111, new Limit(0.00D, 1.00D, RuleFlags.Max));
				Patterns.Add(Toners._510112, new Limit(0.00D, 1.00D, RuleFlags.Max));
				Patterns.Add(Toners._510121, new Limit(0.00D, 1.00D, RuleFlags.Max));
				Patterns.Add(Toners._510122, new Limit(0.00D, 1.00D, RuleFlags.Max));
				Patterns.Add(Toners._510123, new Limit(0.00D, 1.00D, RuleFlags.Max));
				Patterns.Add(Toners._510412, new Limit(0.00D, 1.00D, RuleFlags.Max));
				Patterns.Add(Toners._510413, new Limit(0.00D, 1.00D, RuleFlags.Max));
				Patterns.Add(Toners._510414, new Limit(0.00D, 1.00D, RuleFlags.Max));
				Patterns.Add(Toners._510415, new Limit(0.00D, 1.00D, RuleFlags.Max));
				Patterns.Add(Toners._510416, new Limit(0.00D, 1.00D, RuleFlags.Max));
				Patterns.Add(Toners._510211, new Limit(0.00D, 1.00D, RuleFlags.Max));
				Patterns.Add(Toners._510212, new Limit(0.00D, 1.00D, RuleFlags.Max));
				Patterns.Add(Toners._510213, new Limit(0.00D, 1.00D, RuleFlags.Max));
				Patterns.Add(Toners._510617, new Limit(0.00D, 1.00D, RuleFlags.Max));
				Patterns.Add(Toners._510711, new Limit(0.00D, 1.00D, RuleFlags.Max));

				// Both limit sets are applied together in a single call, with Colorants first and
				// Patterns second.
				SetBoundsForKM(Colorants, Patterns);
			}
				catch( ProductProfileInitializationException PPie )
			{
				// The exception is rethrown, wrapped with the family number, only when IsError is
				// true. Otherwise it is swallowed and construction finishes, even though
				// SetBoundsForKM may not have completed.
				if( PPie.IsError ) throw new Exception(string.Format("Initialization error occurred for family {0}.", PPie.FamilyNumber), PPie);
			}
		}

		/// <summary>
		/// Holds the resource bytes after the shift in the static constructor. It is shared by
		/// every instance and assigned only once, in the static constructor.
		/// </summary>
		static private readonly byte[] ProductStream;

		/// <summary>
		/// Runs once, before the first instance is created or any static member is used. If it
		/// throws, .NET wraps the error in a TypeInitializationException, and every later use of
		/// the type fails the same way.
		/// </summary>
		static DaltelorEasyBCMonocoatSolidFamily()
			{
			// The resource is looked up under this exact name in the executing assembly. Renaming
			// the embedded file without changing this string makes the lookup return null.
			const string zProductResource = "1158.product";
			using (Stream StreamResource = Assembly.GetExecutingAssembly().GetManifestResourceStream(zProductResource))
			{
				// A missing resource gives a null stream, which stops type initialization with
				// this exception instead of failing later with a null reference.
				if( StreamResource == null ) throw new ProductProfileInitializationException(string.Format( "Cannot locate K&S data product file in assembly resource with name {0}.", zProductResource));

				// The array is sized from the stream's Length, so the resource stream must report
				// its length.
				ProductStream = new byte[StreamResource.Length];
				StreamResource.Read(ProductStream, 0, ProductStream.Length);

				// Moves everything from offset 8 onward down to offset 2, over the bytes between.
				// Array.Copy handles the overlap as if the source were copied first. Bytes 0 and 1
				// stay as they were, and the array keeps its length. For a 100-byte resource,
				// bytes 8–99 land at 2–93, and positions 94–99 keep their old contents.
				Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
			}
			}

		/// <summary>
		/// Each constant's value is its name without the leading underscore. These strings are the
		/// keys used by the limits, the ingredient calls and the subset, so all of them must use
		/// the same constant.
		/// </summary>
		static internal class Toners
			{
			internal const string _510411 = "510411";
			internal const string _510614 = "510614";
			internal const string _510818 = "510818";
			internal const string _510511 = "510511";
			internal const string _510811 = "510811";
			internal const string _510812 = "510812";
			internal const string _510813 = "510813";
			internal const string _510616 = "510616";
			internal const string _510711 = "510711";
			internal const string _510611 = "510611";
			internal const string _510412 = "510412";
			internal const string _510814 = "510814";
			internal const string _510413 = "510413";
			internal const string _510513 = "510513";
			internal const string _510612 = "510612";
			internal const string _510815 = "510815";
			internal const string _510613 = "510613";
			internal const string _510211 = "510211";
			internal const string _510414 = "510414";
			internal const string _510819 = "510819";
			internal const string _510617 = "510617";
			internal const string _510111 = "510111";
			internal const string _510816 = "510816";
			internal const string _510415 = "510415";
			internal const string _510817 = "510817";
			internal const string _510820 = "510820";
			internal const string _510615 = "510615";
			internal const string _510112 = "510112";
			internal const string _510121 = "510121";
			internal const string _510416 = "510416";
			internal const string _510212 = "510212";
			internal const string _510213 = "510213";
			internal const string _510821 = "510821";
			internal const string _510122 = "510122";
			internal const string _510822 = "510822";
			internal const string _510417 = "510417";
			internal const string _510123 = "510123";
			internal const string _538276 = "538276";
			internal const string _510088 = "510088";
			internal const string _510077 = "510077";
			internal const string _510066 = "510066";
			}

		/// <summary>
		/// Three toners are registered with AddIngredient and the other 38 with UpdateIngredient.
		/// Each call passes a toner key and an IngredientInfo whose arguments follow the same order
		/// throughout.
		/// </summary>
		protected override void InitializeIngredients()
		{
			// Only _510411, _510614 and _510818 go through AddIngredient. Their fifth argument
			// values are 32787, 32789 and 32791, and none of the three appears in the KM STD
			// subset or in either limits set.
			AddIngredient(Toners._510411, new IngredientInfo(IngredientType.White, 1.00D, ColorGroup.Blue, Availability.Available, 32787, false, 0.00D, 0x0, 0.00D, 0.00D, 1.00D, "Frost Blue"));
			AddIngredient(Toners._510614, new IngredientInfo(IngredientType.White, 1.0200D, ColorGroup.Yellow, Availability.Available, 32789, false, 0.00D, 0x0, 0.00D, 0.00D, 1.00D, "Transoxide yellow"));
			AddIngredient(Toners._510818, new IngredientInfo(IngredientType.White, 1.3700D, ColorGroup.Red, Availability.Available, 32791, false, 0.00D, 0x0, 0.00D, 0.00D, 1.00D, "transoxide red"));

			// From here to the end of the method, the fifth argument runs without gaps from 28285
			// to 28322 in listing order. It is 28285 here, 28318 for _510123 and 28322 for
			// _510066. Every colored toner in this group uses IngredientType.White, with
			// ColorGroup giving its hue.
			UpdateIngredient(Toners._510511, new IngredientInfo(IngredientType.White, 1.00D, ColorGroup.Green, Availability.Available, 28285, false, 0.00D, 0x0, 0.00D, 0.00D, 1.00D, "Green HS"));
			UpdateIngredient(Toners._510811, new IngredientInfo(IngredientType.White, 0.9700D, ColorGroup.Red, Availability.Available, 28286, false, 0.00D, 0x0, 0.00D, 0.00D, 1.00D, "Red Oxide HS"));
			UpdateIngredient(Toners._510812, new IngredientInfo(IngredientType.White, 0.9700D, ColorGroup.Red, Availability.Available, 28287, false, 0.00D, 0x0, 0.00D, 0.00D, 1.00D, "Strong Red"));
			UpdateIngredient(Toners._510813, new IngredientInfo(IngredientType.White, 1.3400D, ColorGroup.Red, Availability.Available, 28288, false, 0.00D, 0x0, 0.00D, 0.00D, 1.00D, "Anglo Red"));
			UpdateIngredient(Toners._510616, new IngredientInfo(IngredientType.White, 0.9800D, ColorGroup.Yellow, Availability.Available, 28289, false, 0.00D, 0x0, 0.00D, 0.00D, 1.00D, "Lemon Yellow"));
			UpdateIngredient(Toners._510711, new IngredientInfo(IngredientType.White, 1.00D, ColorGroup.Orange, Availability.Available, 28290, false, 0.00D, 0x0, 0.00D, 0.00D, 1.00D, "Scarlet Orange"));
			UpdateIngredient(Toners._510611, new IngredientInfo(IngredientType.White, 0.9800D, ColorGroup.Yellow, Availability.Available, 28291, false, 0.00D, 0x0, 0.00D, 0.00D, 1.00D, "H T Yellow"));
			UpdateIngredient(Toners._510412, new IngredientInfo(IngredientType.White, 0.9700D, ColorGroup.Blue, Availability.Available, 28292, false, 0.00D, 0x0, 0.00D, 0.00D, 1.00D, "Lake Blue NFS"));
			UpdateIngredient(Toners._510814, new IngredientInfo(IngredientType.White, 1.1800D, ColorGroup.Red, Availability.Available, 28293, false, 0.00D, 0x0, 0.00D, 0.00D, 1.00D, "Brilliant Red HS"));
			UpdateIngredient(Toners._510413, new IngredientInfo(IngredientType.White, 0.9800D, ColorGroup.Blue, Availability.Available, 28294, false, 0.00D, 0x0, 0.00D, 0.00D, 1.00D, "Blue - RS"));
			UpdateIngredient(Toners._510513, new IngredientInfo(IngredientType.White, 0.9700D, ColorGroup.Green, Availability.Available, 28295, false, 0.00D, 0x0, 0.00D, 0.00D, 1.00D, "Green RS"));
			UpdateIngredient(Toners._510612, new IngredientInfo(IngredientType.White, 0.9700D, ColorGroup.Yellow, Availability.Available, 28296, false, 0.00D, 0x0, 0.00D, 0.00D, 1.00D, "Yellow Oxide R S"));
			UpdateIngredient(Toners._510815, new IngredientInfo(IngredientType.White, 1.0200D, ColorGroup.Red, Availability.Available, 28297, false, 0.00D, 0x0, 0.00D, 0.00D, 1.00D, "Reduced Red Oxide"));
			UpdateIngredient(Toners._510613, new IngredientInfo(IngredientType.White, 1.1140D, ColorGroup.Yellow, Availability.Available, 28298, false, 0.00D, 0x0, 0.00D, 0.00D, 1.00D, "Sun Yellow RS"));
			UpdateIngredient(Toners._510211, new IngredientInfo(IngredientType.White, 1.0300D, ColorGroup.Purple, Availability.Available, 28299, false, 0.00D, 0x0, 0.00D, 0.00D, 1.00D, "Reduced Violet"));
			UpdateIngredient(Toners._510414, new IngredientInfo(IngredientType.White, 0.9600D, ColorGroup.Blue, Availability.Available, 28300, false, 0.00D, 0x0, 0.00D, 0.00D, 1.00D, "Versatile Cyan Blue"));
			UpdateIngredient(Toners._510819, new IngredientInfo(IngredientType.White, 0.9600D, ColorGroup.Red, Availability.Available, 28301, false, 0.00D, 0x0, 0.00D, 0.00D, 1.00D, "Versatile Strong Red"));
			UpdateIngredient(Toners._510617, new IngredientInfo(IngredientType.White, 1.0200D, ColorGroup.Yellow, Availability.Available, 28302, false, 0.00D, 0x0, 0.00D, 0.00D, 1.00D, "Versatile Pale Yellow"));
			UpdateIngredient(Toners._510111, new IngredientInfo(IngredientType.White, 0.9900D, ColorGroup.White, Availability.Available, 28303, false, 0.00D, 0x0, 0.00D, 0.00D, 1.00D, "White RS"));
			UpdateIngredient(Toners._510816, new IngredientInfo(IngredientType.White, 0.9700D, ColorGroup.Red, Availability.Available, 28304, false, 0.00D, 0x0, 0.00D, 0.00D, 1.00D, "Reduced Red Violet"));
			UpdateIngredient(Toners._510415, new IngredientInfo(IngredientType.White, 0.9900D, ColorGroup.Blue, Availability.Available, 28305, false, 0.00D, 0x0, 0.00D, 0.00D, 1.00D, "Reduced Versatile Vlue"));
			UpdateIngredient(Toners._510817, new IngredientInfo(IngredientType.White, 1.3700D, ColorGroup.Yellow, Availability.Available, 28306, false, 0.00D, 0x0, 0.00D, 0.00D, 1.00D, "Sun Fast R Yellow"));
			UpdateIngredient(Toners._510820, new IngredientInfo(IngredientType.White, 0.9800D, ColorGroup.Brown, Availability.Available, 28307, false, 0.00D, 0x0, 0.00D, 0.00D, 1.00D, "Perma Brown"));
			UpdateIngredient(Toners._510615, new IngredientInfo(IngredientType.White, 1.0000D, ColorGroup.Yellow, Availability.Available, 28308, false, 0.00D, 0x0, 0.00D, 0.00D, 1.00D, "Sun Yellow HS"));
			UpdateIngredient(Toners._510112, new IngredientInfo(IngredientType.White, 0.9700D, ColorGroup.White, Availability.Available, 28309, false, 0.00D, 0x0, 0.00D, 0.00D, 1.00D, "BS White"));
			UpdateIngredient(Toners._510121, new IngredientInfo(IngredientType.White, 0.9800D, ColorGroup.Black, Availability.Available, 28310, false, 0.00D, 0x0, 0.00D, 0.00D, 1.00D, "Black HS"));
			UpdateIngredient(Toners._510416, new IngredientInfo(IngredientType.White, 0.9900D, ColorGroup.Blue, Availability.Available, 28311, false, 0.00D, 0x0, 0.00D, 0.00D, 1.00D, "Blue HS"));
			UpdateIngredient(Toners._510212, new IngredientInfo(IngredientType.White, 1.4000D, ColorGroup.Purple, Availability.Available, 28312, false, 0.00D, 0x0, 0.00D, 0.00D, 1.00D, "Violet HS"));
			UpdateIngredient(Toners._510213, new IngredientInfo(IngredientType.White, 0.9800D, ColorGroup.Red, Availability.Available, 28313, false, 0.00D, 0x0, 0.00D, 0.00D, 1.00D, "Red Violet"));
			UpdateIngredient(Toners._510821, new IngredientInfo(IngredientType.White, 0.9800D, ColorGroup.Red, Availability.Available, 28314, false, 0.00D, 0x0, 0.00D, 0.00D, 1.00D, "Pink"));
			UpdateIngredient(Toners._510122, new IngredientInfo(IngredientType.White, 0.9800D, ColorGroup.Black, Availability.Available, 28315, false, 0.00D, 0x0, 0.00D, 0.00D, 1.00D, "Black Reduced Strength"));
			UpdateIngredient(Toners._510822, new IngredientInfo(IngredientType.White, 0.9600D, ColorGroup.Red, Availability.Available, 28316, false, 0.00D, 0x0, 0.00D, 0.00D, 1.00D, "Bright Maroon HS"));
			UpdateIngredient(Toners._510417, new IngredientInfo(IngredientType.White, 0.9400D, ColorGroup.Blue, Availability.Available, 28317, false, 0.00D, 0x0, 0.00D, 0.00D, 1.00D, "Versatile Blue"));
			UpdateIngredient(Toners._510123, new IngredientInfo(IngredientType.White, 0.9700D, ColorGroup.Black, Availability.Available, 28318, false, 0.00D, 0x0, 0.00D, 0.00D, 1.00D, "Versatile Blue Black"));

			// The last four records differ from the colored toners. They use IngredientType Solid,
			// Base, Clear and Base, all with ColorGroup.None.
			UpdateIngredient(Toners._538276, new IngredientInfo(IngredientType.Solid, 1.3000D, ColorGroup.None, Availability.Available, 28319, false, 0.00D, 0x0, 0.00D, 0.00D, 1.00D, "Matting agent"));
			UpdateIngredient(Toners._510088, new IngredientInfo(IngredientType.Base, 0.9400D, ColorGroup.None, Availability.Available, 28320, false, 0.00D, 0x0, 0.00D, 0.00D, 1.00D, "Adjustor binder"));
			// This is the only record whose ninth argument is nonzero (0.55). Every other record
			// passes 0.00 there.
			UpdateIngredient(Toners._510077, new IngredientInfo(IngredientType.Clear, 1.00D, ColorGroup.None, Availability.Available, 28321, false, 0.00D, 0x0, 0.5500D, 0.00D, 1.00D, "Adjustor clear"));
			UpdateIngredient(Toners._510066, new IngredientInfo(IngredientType.Base, 1.00D, ColorGroup.None, Availability.Available, 28322, false, 0.00D, 0x0, 0.00D, 0.00D, 1.00D, "White base"));
		}

		/// <summary>
		/// Defines one subset named "KM STD" whose members are all the toners passed to
		/// UpdateIngredient.
		/// </summary>
		protected override void InitializeSubsets()
		{
			// Lists 38 toners: the 34 colored ones, then the four with ColorGroup.None. The three
			// toners passed to AddIngredient are left out. The two trailing arguments are _510121,
			// the record with ColorGroup.Black, and _510112, the record with ColorGroup.White.
			// Both are also members of the list.
			DefineSubset("KM STD",
						 new[]
							{
								Toners._510511, Toners._510811, Toners._510812, Toners._510813, Toners._510616, Toners._510711, Toners._510611, Toners._510412, Toners._510814, Toners._510413, Toners._510513, Toners._510612, Toners._510815, Toners._510613, Toners._510211, Toners._510414, Toners._510819, Toners._510617, Toners._510111, Toners._510816, Toners._510415, Toners._510817, Toners._510820, Toners._510615, Toners._510112, Toners._510121, Toners._510416, Toners._510212, Toners._510213, Toners._510821, Toners._510122, Toners._510822, Toners._510417, Toners._510123,
								Toners._538276, Toners._510088, Toners._510077, Toners._510066
							},
						 PhysicalModel.KM2, Toners._510121, Toners._510112);
		}
	}
}

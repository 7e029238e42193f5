/*
 * Sets up one product family from an embedded binary resource, a fixed ingredient list and two
 * named subsets. A static constructor reads the resource once into a shared byte array, shifting
 * its bytes before any instance exists. Each instance then passes that array to its base class
 * through a DecodeContext and maps IFormulationSettings to the settings class in the companion
 * file. The base class's InitializeIngredients and InitializeSubsets hooks are overridden: the
 * first registers W, B and GZ codes with AddIngredient and GW34, ZW56 and ZX56 codes with
 * UpdateIngredient, and the second groups only the latter codes into subsets.
 */
namespace JALRILIX.Products
{
  using System;
  using System.Reflection;
  using System.IO;

  using JALRILIX.Common;
  using JALRILIX.Common.Entities;
  using JALRILIX.Common.Exceptions;
  using SELROTEC.DDC.Fractal;

  /// <summary>
  /// Marked ComVisible(false), so COM clients do not see the class even if the assembly is exposed
  /// to COM.
  /// </summary>
  [System.Runtime.InteropServices.ComVisible(false)]
  public sealed class GW34_35Family : ProductFamily
  {
    /// <summary>
    /// Spells out as constants the same ingredient codes that the registration and subset methods
    /// below pass as string literals, so a code changed here does not change those calls.
    /// </summary>
    internal static class Toners
    {
      internal const string _B100 = "B100";
	  internal const string _B102 = "B102";
	  internal const string _B124 = "B124";
      internal const string _GW34_031P = "GW34-031P";
	  internal const string _GW34_105P = "GW34-105P";
	  internal const string _GW34_148P = "GW34-148P";
	  internal const string _GW34_177P = "GW34-177P";
	  internal const string _GW34_186P = "GW34-186P";
	  internal const string _GW34_187P = "GW34-187P";
	  internal const string _GW34_201P = "GW34-201P";
	  internal const string _GW34_252P = "GW34-252P";
	  internal const string _GW34_311P = "GW34-311P";
	  internal const string _GW34_324P = "GW34-324P";
	  internal const string _GW34_355P = "GW34-355P";
	  internal const string _GW34_359P = "GW34-359P";
	  internal const string _GW34_36AP = "GW34-36AP";
	  internal const string _GW34_372P = "GW34-372P";
	  internal const string _GW34_427P = "GW34-427P";
	  internal const string _GW34_444P = "GW34-444P";
	  internal const string _GW34_526P = "GW34-526P";
	  internal const string _GW34_535P = "GW34-535P";
	  internal const string _GW34_563P = "GW34-563P";
	  internal const string _GW34_668P = "GW34-668P";
	  internal const string _GW34_696P = "GW34-696P";
	  internal const string _GW34_943P = "GW34-943P";
	  internal const string _GW34_995P = "GW34-995P";
	  internal const string _GZ34_0100 = "GZ34-0100";
	  internal const string _GZ34_0102 = "GZ34-0102";
      internal const string _W002 = "W002";
	  internal const string _W100 = "W100";
	  internal const string _W125 = "W125";
	  internal const string _W130 = "W130";
	  internal const string _W141 = "W141";
	  internal const string _W160 = "W160";
      internal const string _W200 = "W200";
	  internal const string _W220 = "W220";
	  internal const string _W310 = "W310";
	  internal const string _W311 = "W311";
	  internal const string _W320 = "W320";
	  internal const string _W330 = "W330";
	  internal const string _W340 = "W340";
	  internal const string _W359 = "W359";
	  internal const string _W360 = "W360";
	  internal const string _W400 = "W400";
	  internal const string _W500 = "W500";
	  internal const string _W525 = "W525";
	  internal const string _W530 = "W530";
	  internal const string _W600 = "W600";
	  internal const string _W696 = "W696";
	  internal const string _W900 = "W900";
	  internal const string _W920 = "W920";
	  internal const string _ZW56_7132 = "ZW56-7132";
	  internal const string _ZW56_7133 = "ZW56-7133";
	  internal const string _ZX56_7504 = "ZX56-7504";
    }

    /// <summary>
    /// Filled once by the static constructor and then only read. Every instance wraps this same
    /// array, so its contents must stay unchanged after start-up.
    /// </summary>
    static readonly private byte[] ProductStream;

    /// <summary>
    /// Runs once per application domain, before the first instance is built. This guarantees
    /// ProductStream is filled before the instance constructor reads it.
    /// </summary>
    static GW34_35Family()
    {
      // Must equal the manifest name of the embedded resource exactly. GetManifestResourceStream
      // returns null when no resource matches, which the check below turns into an exception.
      const string _PRODUCT_FILE = "1341.product";
      using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(_PRODUCT_FILE))
      {
        if (stream == null)
        {// For some reason the product file are missing
          // Because this throws inside a static constructor, the runtime wraps it in a
          // TypeInitializationException. The type then stays unusable for the rest of the
          // application domain.
          throw new ProductProfileInitializationException(
            String.Format("Cannot locate K&S data product file in assembly resource with name {0}.", _PRODUCT_FILE),
            false);
        }
        // The buffer is sized to the whole resource, so the length after the shift below is
        // unchanged.
        GW34_35Family.ProductStream = new byte[stream.Length];
        stream.Read(GW34_35Family.ProductStream, 0, GW34_35Family.ProductStream.Length);
        // Moves every byte from offset 8 onward down to offset 2, within the same array.
        // Array.Copy treats the overlapping ranges as if it copied through a temporary buffer. For
        // a 20-byte resource, bytes 8–19 land in 2–13, bytes 0–1 are untouched, and bytes 14–19
        // keep their old values, so the length stays 20. A resource shorter than 8 bytes gives a
        // negative count, and Array.Copy throws.
        Array.Copy(GW34_35Family.ProductStream, 8, GW34_35Family.ProductStream, 2, GW34_35Family.ProductStream.Length - 8);
      }
    }

    /// <summary>
    /// The number 1341 is the same as the one in the resource name. The MemoryStream wraps the
    /// shared ProductStream array without copying it, so every instance decodes the same bytes.
    /// </summary>
    internal GW34_35Family()
      : base(1341, "GW34-35 Family", "GW34-35F"
      , new DecodeContext(new MemoryStream(GW34_35Family.ProductStream))
      )
    {
        // Binds IFormulationSettings to GW34_35FamilyFormulationSettings, whose properties all
        // return fixed values apart from Context.
        this.RegisterServiceByType<JALRILIX.Common.Engines.IFormulationSettings, GW34_35FamilyFormulationSettings>();
    }

    /// <summary>
    /// Works in two passes: AddIngredient for the W, B and GZ codes, then UpdateIngredient for the
    /// GW34, ZW56 and ZX56 codes. No GW34, ZW56 or ZX56 code is added in this method, and the
    /// subsets below name only codes from the second pass.
    /// </summary>
    protected override void InitializeIngredients()
    {
    // Each of the 23 W toners added here has a GW34 entry in the update pass whose description
    // names it and whose first number and ColorGroup match. For example, W002 and GW34-031P both
    // carry 1.508 and White. The integer identifiers differ between each pair.
    this.AddIngredient("W002", 
  new IngredientInfo(IngredientType.Toner, 1.50800000000000, ColorGroup.White, Availability.Active, 
  			5522, false, 0.0000, 1, 0.00, 0.00, 0.0000, 	"White GW34-031P"));
AddIngredient("W100", 
  new IngredientInfo(IngredientType.Toner, 1.20500000000000, ColorGroup.HighOpaque, Availability.Active, 
  			5523, false, 0.0000, 1, 0.00, 0.00, 0.0000, 	"GW34-105P oxid yellow"));
AddIngredient("W160", 
  new IngredientInfo(IngredientType.Toner, 1.43100000000000, ColorGroup.HighOpaque, Availability.Active, 
  			5524, false, 0.0000, 0, 0.00, 0.00, 1.0000, 	"GW34-148P yellow"));
AddIngredient("W141", 
  new IngredientInfo(IngredientType.Toner, 1.07100000000000, ColorGroup.HighOpaque, Availability.Active, 
  			5525, false, 0.0000, 0, 0.00, 0.00, 1.0000, 	"GW34-177P citrus yellow"));
AddIngredient("W130", 
  new IngredientInfo(IngredientType.Toner, 1.08200000000000, ColorGroup.HighOpaque, Availability.Active, 
  			5526, false, 0.0000, 0, 0.00, 0.00, 1.0000, 	"GW34-186P signal yellow"));
AddIngredient("W125", 
  new IngredientInfo(IngredientType.Toner, 1.10300000000000, ColorGroup.HighOpaque, Availability.Active, 
  			5527, false, 0.0000, 0, 0.00, 0.00, 1.0000, 	"GW34-187P yellow orange"));
// These binders keep the value 1.117 for every entry. Their counterparts in the update pass do not
// match: ZW56-7132, described as B100 Binder, uses 1.010, and ZW56-7133, described as B102 Binder,
// uses 1.002.
AddIngredient("B100", 
  new IngredientInfo(IngredientType.Binder, 1.11700000000000, ColorGroup.Blank, Availability.Active, 
  			5830, false, 0.0000, 0, 0.00, 0.00, 0.0000, 	"Gloss binder"));
AddIngredient("B102", 
  new IngredientInfo(IngredientType.Binder, 1.11700000000000, ColorGroup.Blank, Availability.Active, 
  			5831, false, 0.0000, 0, 0.00, 0.00, 1.0000, 	"gloss binder"));
AddIngredient("B124", 
  new IngredientInfo(IngredientType.Binder, 1.11700000000000, ColorGroup.Blank, Availability.Active, 
  			5832, false, 0.0000, 0, 0.00, 0.00, 1.0000, 	"mat binder"));
AddIngredient("GZ34-0100", 
  new IngredientInfo(IngredientType.Binder, 1.11700000000000, ColorGroup.Blank, Availability.Active, 
  			5834, false, 0.0000, 1, 0.00, 0.00, 0.0000, 	"Gloss binder"));
AddIngredient("GZ34-0102", 
  new IngredientInfo(IngredientType.Binder, 1.11700000000000, ColorGroup.Blank, Availability.Active, 
  			5835, false, 0.0000, 1, 0.00, 0.00, 0.0000, 	"gloss binder"));
AddIngredient("W200", 
  new IngredientInfo(IngredientType.Toner, 1.06500000000000, ColorGroup.Index7, Availability.Active, 
  			5836, false, 0.0000, 1, 0.00, 0.00, 0.0000, 	"orange"));
AddIngredient("W220", 
  new IngredientInfo(IngredientType.Toner, 1.05700000000000, ColorGroup.Index7, Availability.Active, 
  			5837, false, 0.0000, 1, 0.00, 0.00, 0.0000, 	"brilliant orange"));
AddIngredient("W310", 
  new IngredientInfo(IngredientType.Toner, 1.06900000000000, ColorGroup.Index20, Availability.Active, 
  			5838, false, 0.0000, 0, 0.00, 0.00, 1.0000, 	"bordeaux"));
AddIngredient("W311", 
  new IngredientInfo(IngredientType.Toner, 1.21700000000000, ColorGroup.Index21, Availability.Active, 
  			5839, false, 0.0000, 1, 0.00, 0.00, 0.0000, 	"oxide red"));
AddIngredient("W320", 
  new IngredientInfo(IngredientType.Toner, 1.05700000000000, ColorGroup.Index21, Availability.Active, 
  			5840, false, 0.0000, 1, 0.00, 0.00, 0.0000, 	"dark red"));
AddIngredient("W330", 
  new IngredientInfo(IngredientType.Toner, 1.09400000000000, ColorGroup.Index21, Availability.Active, 
  			5841, false, 0.0000, 1, 0.00, 0.00, 0.0000, 	"red"));
AddIngredient("W340", 
  new IngredientInfo(IngredientType.Toner, 1.08000000000000, ColorGroup.Index21, Availability.Active, 
  			5842, false, 0.0000, 1, 0.00, 0.00, 0.0000, 	"wine red"));
AddIngredient("W359", 
  new IngredientInfo(IngredientType.Toner, 1.05800000000000, ColorGroup.Magenta, Availability.Active, 
  			5843, false, 0.0000, 0, 0.00, 0.00, 1.0000, 	"magenta"));
AddIngredient("W360", 
  new IngredientInfo(IngredientType.Toner, 1.07500000000000, ColorGroup.Index21, Availability.Active, 
  			5844, false, 0.0000, 0, 0.00, 0.00, 1.0000, 	"brillany red"));
AddIngredient("W400", 
  new IngredientInfo(IngredientType.Toner, 1.06300000000000, ColorGroup.Index20, Availability.Active, 
  			5845, false, 0.0000, 0, 0.00, 0.00, 1.0000, 	"purple"));
AddIngredient("W500", 
  new IngredientInfo(IngredientType.Toner, 1.06900000000000, ColorGroup.DarkBlue, Availability.Active, 
  			5846, false, 0.0000, 0, 0.00, 0.00, 1.0000, 	"dark blue"));
AddIngredient("W525", 
  new IngredientInfo(IngredientType.Toner, 1.06900000000000, ColorGroup.DarkBlue, Availability.Active, 
  			5847, false, 0.0000, 0, 0.00, 0.00, 1.0000, 	"medium blue"));
AddIngredient("W530", 
  new IngredientInfo(IngredientType.Toner, 1.05700000000000, ColorGroup.DarkBlue, Availability.Active, 
  			5848, false, 0.0000, 0, 0.00, 0.00, 1.0000, 	"blue"));
AddIngredient("W600", 
  new IngredientInfo(IngredientType.Toner, 1.08700000000000, ColorGroup.BlueGreen, Availability.Active, 
  			5849, false, 0.0000, 0, 0.00, 0.00, 1.0000, 	"blue green"));
AddIngredient("W696", 
  new IngredientInfo(IngredientType.Toner, 1.09400000000000, ColorGroup.YellowGreen, Availability.Active, 
  			5850, false, 0.0000, 0, 0.00, 0.00, 1.0000, 	"yellow green"));
AddIngredient("W900", 
  new IngredientInfo(IngredientType.Toner, 1.06500000000000, ColorGroup.Black, Availability.Active, 
  			5851, false, 0.0000, 0, 0.00, 0.00, 1.0000, 	"black"));
AddIngredient("W920", 
  new IngredientInfo(IngredientType.Toner, 1.06500000000000, ColorGroup.Black, Availability.Active, 
  			5852, false, 0.0000, 0, 0.00, 0.00, 1.0000, 	"black"));

    // Every entry from here to the end of the method is passed to UpdateIngredient rather than
    // AddIngredient. These are the codes that DefineSubset refers to.
    this.UpdateIngredient("ZW56-7133", 
  new IngredientInfo(IngredientType.Binder, 1.0020000000000000, ColorGroup.Blank, Availability.Active, 
  			5104, false, 0.0000, 1, 0.00, 0.00, 0.0000, 	"B102 Binder"));
this.UpdateIngredient("GW34-031P", 
  new IngredientInfo(IngredientType.Toner, 1.5080000000000000, ColorGroup.White, Availability.Active, 
  			5111, false, 0.0000, 1, 0.00, 0.00, 0.0000, 	"White W002"));
this.UpdateIngredient("ZW56-7132", 
  new IngredientInfo(IngredientType.Binder, 1.0100000000000000, ColorGroup.Blank, Availability.Active, 
  			5113, false, 0.0000, 1, 0.00, 0.00, 0.0000, 	"B100 Binder"));
// The only entry with IngredientType.MattBinder. It appears in the Matt Gloss subset only, where
// it replaces ZW56-7133.
this.UpdateIngredient("ZX56-7504", 
  new IngredientInfo(IngredientType.MattBinder, 1.1170000000000000, ColorGroup.Blank, Availability.Active, 
  			5115, false, 0.0000, 1, 0.00, 0.00, 0.0000, 	"mat binder"));
this.UpdateIngredient("GW34-187P", 
  new IngredientInfo(IngredientType.Toner, 1.1030000000000000, ColorGroup.HighOpaque, Availability.Active, 
  			5117, false, 0.0000, 1, 0.00, 0.00, 0.0000, 	"W125 yellow orange"));
this.UpdateIngredient("GW34-186P", 
  new IngredientInfo(IngredientType.Toner, 1.0820000000000000, ColorGroup.HighOpaque, Availability.Active, 
  			5119, false, 0.0000, 1, 0.00, 0.00, 0.0000, 	"W130 signal yellow"));
this.UpdateIngredient("GW34-177P", 
  new IngredientInfo(IngredientType.Toner, 1.0710000000000000, ColorGroup.HighOpaque, Availability.Active, 
  			5121, false, 0.0000, 1, 0.00, 0.00, 0.0000, 	"W141 citrus yellow"));
this.UpdateIngredient("GW34-148P", 
  new IngredientInfo(IngredientType.Toner, 1.4310000000000000, ColorGroup.HighOpaque, Availability.Active, 
  			5123, false, 0.0000, 1, 0.00, 0.00, 0.0000, 	"W160 yellow"));
this.UpdateIngredient("GW34-105P", 
  new IngredientInfo(IngredientType.Toner, 1.2050000000000000, ColorGroup.HighOpaque, Availability.Active, 
  			5125, false, 0.0000, 1, 0.00, 0.00, 0.0000, 	"W100 oxid yellow"));
this.UpdateIngredient("GW34-201P", 
  new IngredientInfo(IngredientType.Toner, 1.0650000000000000, ColorGroup.Index7, Availability.Active, 
  			5127, false, 0.0000, 1, 0.00, 0.00, 0.0000, 	"W200 orange"));
this.UpdateIngredient("GW34-252P", 
  new IngredientInfo(IngredientType.Toner, 1.0570000000000000, ColorGroup.Index7, Availability.Active, 
  			5129, false, 0.0000, 1, 0.00, 0.00, 0.0000, 	"W220 brilliant orange"));
this.UpdateIngredient("GW34-311P", 
  new IngredientInfo(IngredientType.Toner, 1.2170000000000000, ColorGroup.Index21, Availability.Active, 
  			5131, false, 0.0000, 1, 0.00, 0.00, 0.0000, 	"W311 oxid red"));
this.UpdateIngredient("GW34-324P", 
  new IngredientInfo(IngredientType.Toner, 1.0940000000000000, ColorGroup.Index21, Availability.Active, 
  			5133, false, 0.0000, 1, 0.00, 0.00, 0.0000, 	"W330 red"));
this.UpdateIngredient("GW34-36AP", 
  new IngredientInfo(IngredientType.Toner, 1.0570000000000000, ColorGroup.Index21, Availability.Active, 
  			5135, false, 0.0000, 1, 0.00, 0.00, 0.0000, 	"W320 dark red"));
this.UpdateIngredient("GW34-355P", 
  new IngredientInfo(IngredientType.Toner, 1.0800000000000000, ColorGroup.Index21, Availability.Active, 
  			5137, false, 0.0000, 1, 0.00, 0.00, 0.0000, 	"W340 wine red"));
this.UpdateIngredient("GW34-372P", 
  new IngredientInfo(IngredientType.Toner, 1.0750000000000000, ColorGroup.Index21, Availability.Active, 
  			5139, false, 0.0000, 1, 0.00, 0.00, 0.0000, 	"W360 brillant red"));
this.UpdateIngredient("GW34-427P", 
  new IngredientInfo(IngredientType.Toner, 1.0630000000000000, ColorGroup.Index20, Availability.Active, 
  			5141, false, 0.0000, 1, 0.00, 0.00, 0.0000, 	"W400 purple"));
this.UpdateIngredient("GW34-444P", 
  new IngredientInfo(IngredientType.Toner, 1.0690000000000000, ColorGroup.Index20, Availability.Active, 
  			5143, false, 0.0000, 1, 0.00, 0.00, 0.0000, 	"W310 bordeaux"));
this.UpdateIngredient("GW34-359P", 
  new IngredientInfo(IngredientType.Toner, 1.0580000000000000, ColorGroup.Magenta, Availability.Active, 
  			5145, false, 0.0000, 1, 0.00, 0.00, 0.0000, 	"W359 magenta"));
this.UpdateIngredient("GW34-535P", 
  new IngredientInfo(IngredientType.Toner, 1.0570000000000000, ColorGroup.DarkBlue, Availability.Active, 
  			5147, false, 0.0000, 1, 0.00, 0.00, 0.0000, 	"W530 blue"));
this.UpdateIngredient("GW34-563P", 
  new IngredientInfo(IngredientType.Toner, 1.0690000000000000, ColorGroup.DarkBlue, Availability.Active, 
  			5149, false, 0.0000, 1, 0.00, 0.00, 0.0000, 	"W525 medium blue"));
this.UpdateIngredient("GW34-526P", 
  new IngredientInfo(IngredientType.Toner, 1.0690000000000000, ColorGroup.DarkBlue, Availability.Active, 
  			5151, false, 0.0000, 1, 0.00, 0.00, 0.0000, 	"W500 dark blue"));
this.UpdateIngredient("GW34-668P", 
  new IngredientInfo(IngredientType.Toner, 1.0870000000000000, ColorGroup.BlueGreen, Availability.Active, 
  			5153, false, 0.0000, 1, 0.00, 0.00, 0.0000, 	"W600 blue green"));
this.UpdateIngredient("GW34-696P", 
  new IngredientInfo(IngredientType.Toner, 1.0940000000000000, ColorGroup.YellowGreen, Availability.Active, 
  			5155, false, 0.0000, 1, 0.00, 0.00, 0.0000, 	"W696 yellow green"));
this.UpdateIngredient("GW34-995P", 
  new IngredientInfo(IngredientType.Toner, 1.0650000000000000, ColorGroup.Black, Availability.Active, 
  			5157, false, 0.0000, 1, 0.00, 0.00, 0.0000, 	"W900 black"));
// The only updated entry whose final argument is 1.0000 rather than 0.0000. It is also left out of
// both subsets, so no subset can select it.
this.UpdateIngredient("GW34-943P", 
  new IngredientInfo(IngredientType.Toner, 1.0650000000000000, ColorGroup.Black, Availability.Active, 
  			5833, false, 0.0000, 1, 0.00, 0.00, 1.0000, 	"W920"));
    }

    /// <summary>
    /// Both subsets have 24 codes, and both use PhysicalModel.KM with GW34-995P and GW34-031P as
    /// the last two arguments. These are the updated entries whose ColorGroup is Black and White
    /// respectively.
    /// </summary>
    protected override void InitializeSubsets()
    {

   // The name must match DefaultSubsetKM in the settings class character for character, since that
   // property returns this exact string.
   DefineSubset("High Gloss subset", new string[] { "ZW56-7133", "GW34-031P", "ZW56-7132", "GW34-187P", "GW34-186P", "GW34-177P", "GW34-148P", "GW34-105P", "GW34-201P", "GW34-252P", "GW34-311P", "GW34-324P", "GW34-36AP", "GW34-355P", "GW34-372P", "GW34-427P", "GW34-444P", "GW34-359P", "GW34-535P", "GW34-563P", "GW34-526P", "GW34-668P", "GW34-696P", "GW34-995P" }, PhysicalModel.KM, "GW34-995P", "GW34-031P");
// Differs from the subset above only in its binders: ZW56-7133 is dropped and ZX56-7504 is
// included, while ZW56-7132 stays.
DefineSubset("Matt Gloss subset", new string[] { "GW34-031P", "ZW56-7132", "ZX56-7504", "GW34-187P", "GW34-186P", "GW34-177P", "GW34-148P", "GW34-105P", "GW34-201P", "GW34-252P", "GW34-311P", "GW34-324P", "GW34-36AP", "GW34-355P", "GW34-372P", "GW34-427P", "GW34-444P", "GW34-359P", "GW34-535P", "GW34-563P", "GW34-526P", "GW34-668P", "GW34-696P", "GW34-995P" }, PhysicalModel.KM, "GW34-995P", "GW34-031P");
    }
  }
}

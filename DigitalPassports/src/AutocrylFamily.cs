/*
 * Builds product family 1002 from a packed data resource plus hard-coded tables of ingredients,
 * limits, subsets and excluded pairs. The static constructor loads and reshapes the resource bytes
 * once per process, and each instance hands those bytes to the base class through a DecodeContext.
 * The instance constructor then registers the KM and SSM limits and the excluded pairs, while the
 * two overrides supply ingredient data and named subsets. Ingredients are keyed by string codes
 * repeated as literals across all of these tables, so a code change must be made in every place,
 * including the Toners constants.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Exceptions;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
  /// <summary>
  /// Keeps the family hidden from COM callers; it is reached only through managed code.
  /// </summary>
  [ComVisible(false)]
  public sealed class AutocrylFamily : ProductFamily
  {
    #region Resources

    // Contains encoded product data
    private static readonly byte[] ProductStream;

    #endregion Resources

    #region Constructors
    
    /// <summary>
    /// Runs once, before the first instance or static use, so ProductStream is filled before the
    /// instance constructor passes it to the base. If anything here throws, the runtime wraps it in
    /// a TypeInitializationException, and every later use of the type fails the same way.
    /// </summary>
    static AutocrylFamily()
    {
      // The resource name must match the embedded manifest name exactly, including the ".product"
      // suffix; the same text also appears in the error message below.
      const string family = "1002.product"; // AutocrylFamily

      // GetManifestResourceStream returns null rather than throwing when no resource has this
      // name, which is why the check below is needed.
      using (var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(family))
      {
        if (stream == null)
        {
          throw new ProductProfileInitializationException(
            string.Format("Cannot locate K&S data product file "
              + "in assembly resource with name {0}.", family));
        }

        // The buffer is sized to the whole resource, so the shift below works on the full length.
        ProductStream = new byte[stream.Length];
        stream.Read(ProductStream, 0, ProductStream.Length);

        // Moves every byte from offset 8 onward down to offset 2. This drops bytes 2 to 7 and
        // keeps bytes 0 and 1 in place. Array.Copy handles the overlapping ranges as if the source
        // were copied first. For a 20-byte resource, bytes 8 to 19 land at 2 to 13, and bytes 14
        // to 19 keep their earlier values. A resource shorter than 8 bytes gives a negative length
        // and throws here.
        Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
      }
    }

    /// <summary>
    /// Passes the family number, display name and short code to the base class. The MemoryStream
    /// wraps the shared static array without copying it, so every instance reads the same bytes
    /// through its own stream position.
    /// </summary>
    internal AutocrylFamily()
      : base(1002, "Autocryl Family", "CRYLPF", new DecodeContext(new MemoryStream(ProductStream)))
    {
      // Formulation algorithms for our product
      RegisterServiceByType<JALRILIX.Common.Engines.IFormulationSettings, AutocrylFamilyFormulationSettings>();

      // One try covers both limit registrations. If the KM call throws a non-error
      // ProductProfileInitializationException, the SSM call is skipped, but construction still
      // goes on to the pair list.
      try
      {
        #region KM

        // Takes two Limits tables for the KM model with the same 20 ingredient keys. They differ
        // only in the upper values for 297 (1 vs 0.9), 568 (1 vs 0.75), 576 (1 vs 0.9) and 732 (1
        // vs 0.9). No metallic codes and none of 530, 579, 923 or 977 appear here.
        SetBoundsForKM(new Limits(
          Limit.RatioLimited,
          Model.Units.Beer)
        {
          // ratio-limiting
          {"359", new Limit(0, 1, RuleFlags.Ratio)}, {"361", new Limit(0, 0.9, RuleFlags.ReflectivityLow)},
          {"335", new Limit(0, 1, RuleFlags.Ratio)},
          // reflectivity-low
          {"528", new Limit(0, 0.9, RuleFlags.ReflectivityLow | RuleFlags.Chrome3Or4Left)},
          {"538", new Limit(0, 1, RuleFlags.ReflectivityLow | RuleFlags.Chrome3Or4Right)},
          {"444", new Limit(0, 0.67, RuleFlags.Ratio)},
          {"242", new Limit(0, 1, RuleFlags.Ratio | RuleFlags.LimitingToner)},
          {"253", new Limit(0, 1, RuleFlags.ReflectivityLow)},
          {"00", new Limit(0, 1, RuleFlags.Ratio)},
          {"297", new Limit(0, 1, RuleFlags.ReflectivityLow | RuleFlags.Reserved1)},
          {"956", new Limit(0, 1, RuleFlags.Ratio)},
          {"971", new Limit(0, 1, RuleFlags.ReflectivityLow | RuleFlags.Chrome3Or4Right)},
          {"557", new Limit(0, 1, RuleFlags.Ratio)},
          {"558", new Limit(0, 1, RuleFlags.Ratio)},
          {"559", new Limit(0, 1, RuleFlags.Ratio)},
          {"568", new Limit(0, 1, RuleFlags.Reserved1)},
          {"575", new Limit(0, 1, RuleFlags.ReflectivityLow | RuleFlags.Chrome3Or4Right)},
          {
            "576",
            new Limit(0, 1, RuleFlags.ReflectivityLow | RuleFlags.Chrome3Or4Right | RuleFlags.Reserved1)
          },
          {"732", new Limit(0, 1, RuleFlags.Chrome3Or4Right | RuleFlags.Reserved1)},
          {"744", new Limit(0, 1, RuleFlags.Ratio)}
        },
        new Limits(
          Limit.RatioLimited,
          Model.Units.Beer)
        {
          // ratio-limiting
          {"359", new Limit(0, 1, RuleFlags.Ratio)}, {"361", new Limit(0, 0.9, RuleFlags.ReflectivityLow)},
          {"335", new Limit(0, 1, RuleFlags.Ratio)},
          // reflectivity-low
          {"528", new Limit(0, 0.9, RuleFlags.ReflectivityLow | RuleFlags.Chrome3Or4Left)},
          {"538", new Limit(0, 1, RuleFlags.ReflectivityLow | RuleFlags.Chrome3Or4Right)},
          {"444", new Limit(0, 0.67, RuleFlags.Ratio)},
          {"242", new Limit(0, 1, RuleFlags.Ratio | RuleFlags.LimitingToner)},
          {"253", new Limit(0, 1, RuleFlags.ReflectivityLow)},
          {"00", new Limit(0, 1, RuleFlags.Ratio)},
          {"297", new Limit(0, 0.9, RuleFlags.ReflectivityLow | RuleFlags.Reserved1)},
          {"956", new Limit(0, 1, RuleFlags.Ratio)},
          {"971", new Limit(0, 1, RuleFlags.ReflectivityLow | RuleFlags.Chrome3Or4Right)},
          {"557", new Limit(0, 1, RuleFlags.Ratio)},
          {"558", new Limit(0, 1, RuleFlags.Ratio)},
          {"559", new Limit(0, 1, RuleFlags.Ratio)},
          {"568", new Limit(0, 0.75, RuleFlags.Reserved1)},
          {"575", new Limit(0, 1, RuleFlags.ReflectivityLow | RuleFlags.Chrome3Or4Right)},
          {"576", new Limit(0, 0.9, RuleFlags.ReflectivityLow | RuleFlags.Chrome3Or4Right | RuleFlags.Reserved1)},
          {"732", new Limit(0, 0.9, RuleFlags.Chrome3Or4Right | RuleFlags.Reserved1)},
          {"744", new Limit(0, 1, RuleFlags.Ratio)}
        });                

        #endregion
      
        #region SSM

        // Takes two Limits tables for the SSM model with 28 keys, including the four metallic
        // codes and 530, 579, 923 and 977. The second table raises the lower value from 0 to 0.01
        // for 361, 528, 538, 253, 297, 576 and 579, and lowers 568's upper value to 0.75. All
        // other entries match the first table.
        SetBoundsForSSM(new Limits(
          Limit.RatioLimited,
          Model.Units.Beer)
        {
          // ratio-limiting
          {"359", new Limit(0, 1, RuleFlags.Ratio)}, {"361", new Limit(0, 1, RuleFlags.MetallicHigher)},
          {"335", new Limit(0, 1, RuleFlags.ReflectivityMedium)},
          {"528", new Limit(0, 1, RuleFlags.MetallicLower)}, {"530", new Limit(0, 1, RuleFlags.MetallicLower)},
          {"538", new Limit(0, 1, RuleFlags.MetallicLower)},
          {"444", new Limit(0, 0.67, RuleFlags.Ratio)},
          {"242", new Limit(0, 1, RuleFlags.Ratio)},
          {"253", new Limit(0, 1, RuleFlags.MetallicHigher)},
          {"00", new Limit(0, 1, RuleFlags.ReflectivityMedium)},
          {"297", new Limit(0, 1, RuleFlags.MetallicHigher)}, {"330C", new Limit(0, 1, RuleFlags.Ratio)},
          {"330CC", new Limit(0, 1, RuleFlags.Ratio)}, {"330M", new Limit(0, 1, RuleFlags.Ratio)},
          {"330MS", new Limit(0, 1, RuleFlags.Ratio)}, {"923", new Limit(0, 1, RuleFlags.Ratio)},
          {"956", new Limit(0, 1, RuleFlags.Ratio)},
          {"971", new Limit(0, 1, RuleFlags.Ratio)}, {"977", new Limit(0, 1, RuleFlags.Ratio)},
          {"557", new Limit(0, 1, RuleFlags.Ratio)}, {"558", new Limit(0, 1, RuleFlags.ReflectivityMedium)},
          {"559", new Limit(0, 1, RuleFlags.ReflectivityMedium)},
          {"568", new Limit(0, 1, RuleFlags.Reserved1)},
          {"575", new Limit(0, 1, RuleFlags.Ratio)},
          {"576", new Limit(0, 1, RuleFlags.MetallicLower)},
          {"579", new Limit(0, 1, RuleFlags.MetallicLower)},
          {"732", new Limit(0, 1, RuleFlags.Ratio)},
          {"744", new Limit(0, 1, RuleFlags.Ratio)}
        },
        new Limits (
          Limit.RatioLimited,
          Model.Units.Beer)
        {
          // ratio-limiting
          {"359", new Limit(0, 1, RuleFlags.Ratio)}, {"361", new Limit(0.01, 1, RuleFlags.MetallicHigher)},
          {"335", new Limit(0, 1, RuleFlags.ReflectivityMedium)},
          {"528", new Limit(0.01, 1, RuleFlags.MetallicLower)}, {"530", new Limit(0, 1, RuleFlags.MetallicLower)},
          {"538", new Limit(0.01, 1, RuleFlags.MetallicLower)},
          {"444", new Limit(0, 0.67, RuleFlags.Ratio)},
          {"242", new Limit(0, 1, RuleFlags.Ratio)},
          {"253", new Limit(0.01, 1, RuleFlags.MetallicHigher)},
          {"00", new Limit(0, 1, RuleFlags.ReflectivityMedium)},
          {"297", new Limit(0.01, 1, RuleFlags.MetallicHigher)}, {"330C", new Limit(0, 1, RuleFlags.Ratio)},
          {"330CC", new Limit(0, 1, RuleFlags.Ratio)}, {"330M", new Limit(0, 1, RuleFlags.Ratio)},
          {"330MS", new Limit(0, 1, RuleFlags.Ratio)}, {"923", new Limit(0, 1, RuleFlags.Ratio)},
          {"956", new Limit(0, 1, RuleFlags.Ratio)},
          {"971", new Limit(0, 1, RuleFlags.Ratio)}, {"977", new Limit(0, 1, RuleFlags.Ratio)},
          {"557", new Limit(0, 1, RuleFlags.Ratio)}, {"558", new Limit(0, 1, RuleFlags.ReflectivityMedium)},
          {"559", new Limit(0, 1, RuleFlags.ReflectivityMedium)},
          {"568", new Limit(0, 0.75, RuleFlags.Reserved1)},
          {"575", new Limit(0, 1, RuleFlags.Ratio)},
          {"576", new Limit(0.01, 1, RuleFlags.MetallicLower)},
          {"579", new Limit(0.01, 1, RuleFlags.MetallicLower)},
          {"732", new Limit(0, 1, RuleFlags.Ratio)},
          {"744", new Limit(0, 1, RuleFlags.Ratio)}
        });

        #endregion
      }
      catch (ProductProfileInitializationException exception)
      {
        // Only exceptions flagged as errors stop construction. Any other
        // ProductProfileInitializationException is swallowed, and the family is built without the
        // limits that had not yet been set.
        if (exception.IsError)
        {
          // Wraps the failure in a plain Exception that carries the family number and keeps the
          // original as the inner exception.
          throw new Exception(string.Format("Initialization error occurred for family {0}.", exception.FamilyNumber), exception);
        }
      }
      
      #region Don't Pair
      // Adds 33 entries to the inherited dont collection, each built from two ingredient codes.
      // The second code is always one of 538, 575, 576, 732 or 971, and no metallic or 444 code
      // appears. A new code must already exist in InitializeIngredients for the pair to refer to a
      // known ingredient.
      dont.Add(Create("253", "575"));
      dont.Add(Create("253", "576"));
      dont.Add(Create("253", "732"));
      dont.Add(Create("253", "971"));
      dont.Add(Create("297", "538"));
      dont.Add(Create("297", "971"));
      dont.Add(Create("359", "575"));
      dont.Add(Create("359", "576"));
      dont.Add(Create("359", "732"));
      dont.Add(Create("528", "575"));
      dont.Add(Create("528", "576"));
      dont.Add(Create("528", "732"));
      dont.Add(Create("557", "538"));
      dont.Add(Create("557", "971"));
      dont.Add(Create("558", "575"));
      dont.Add(Create("558", "576"));
      dont.Add(Create("558", "732"));
      dont.Add(Create("558", "971"));
      dont.Add(Create("559", "575"));
      dont.Add(Create("559", "576"));
      dont.Add(Create("559", "732"));
      dont.Add(Create("559", "971"));
      dont.Add(Create("568", "575"));
      dont.Add(Create("568", "576"));
      dont.Add(Create("568", "732"));
      dont.Add(Create("579", "575"));
      dont.Add(Create("579", "576"));
      dont.Add(Create("579", "732"));
      dont.Add(Create("579", "971"));
      dont.Add(Create("977", "538"));
      dont.Add(Create("977", "971"));
      dont.Add(Create("335", "538"));
      dont.Add(Create("335", "971"));
      #endregion
    }
    #endregion
    
    /// <summary>
    /// Family 1002 (CRYL): Initialize ingredients.
    /// </summary>
    protected override void InitializeIngredients()
    {
      // Registers all 28 codes, matching the 28 Toners constants one for one. The fifth argument
      // rises through the list from 32 to 77. The last argument is text, such as "White" for 00.
      // 530, 923, 579 and 977 are the only entries marked Availability.Secondary.
      UpdateIngredient("00", new IngredientInfo(IngredientType.Black, 1.311, ColorGroup.Orange7, Availability.Primary, 32, false, 0, 0, 0, 0, 0.8, "White"));
      UpdateIngredient("242", new IngredientInfo(IngredientType.Black, 0.972, ColorGroup.Blue2, Availability.Primary, 35, false, 0, 0, 0, 0, 0.8, "Deep black"));
      UpdateIngredient("253", new IngredientInfo(IngredientType.Black, 1.006, ColorGroup.Red1, Availability.Primary, 36, false, 0, 0, 0, 0, 1.0, "Dark orange"));
      UpdateIngredient("297", new IngredientInfo(IngredientType.Black, 0.997, ColorGroup.Yellow0, Availability.Primary, 40, false, 0, 0, 0, 0, 1.35, "Bright yellow"));
      // The four 330 codes are the only Metallic entries, and they are the only ones with
      // ColorGroup.None. They appear in the SSM limits and the SSM subset but not in the KM ones.
      UpdateIngredient("330C", new IngredientInfo(IngredientType.Metallic, 0.984, ColorGroup.None, Availability.Primary, 41, false, 0, 0, 0, 0, 1.0, "Metallic coarse"));
      UpdateIngredient("330CC", new IngredientInfo(IngredientType.Metallic, 0.979, ColorGroup.None, Availability.Primary, 42, false, 0, 0, 0, 0, 1.0, "Metallic very coarse"));
      UpdateIngredient("330M", new IngredientInfo(IngredientType.Metallic, 0.985, ColorGroup.None, Availability.Primary, 43, false, 0, 0, 0, 0, 1.0, "Metallic medium"));
      UpdateIngredient("330MS", new IngredientInfo(IngredientType.Metallic, 0.987, ColorGroup.None, Availability.Primary, 44, false, 0, 0, 0, 0, 1.0, "Metallic fine bright"));
      UpdateIngredient("359", new IngredientInfo(IngredientType.Black, 1.004, ColorGroup.Red1, Availability.Primary, 45, false, 0, 0, 0, 0, 1.6, "Bright red"));
      UpdateIngredient("361", new IngredientInfo(IngredientType.Black, 1.075, ColorGroup.Yellow0, Availability.Primary, 46, false, 0, 0, 0, 0, 1.0, "Reddish yellow"));
      // 444 is the only Fixative entry, with ColorGroup.Uncolored. Among the subsets it appears
      // only in "CRYL Matt STD".
      UpdateIngredient("444", new IngredientInfo(IngredientType.Fixative, 1.359, ColorGroup.Uncolored, Availability.Primary, 47, false, 0, 0, 0, 0, 1.0, "Gloss corrector"));
      UpdateIngredient("528", new IngredientInfo(IngredientType.Black, 0.995, ColorGroup.Red1, Availability.Primary, 49, false, 0.0, 0, 0.0, 0.0, 1.35, "Red maroon transparent"));
      UpdateIngredient("530", new IngredientInfo(IngredientType.Black, 0.978, ColorGroup.Red1, Availability.Secondary, 50, false, 0.0, 0, 0.0, 0.0, 1.35, "Red brown transparent"));
      UpdateIngredient("538", new IngredientInfo(IngredientType.Black, 0.989, ColorGroup.Red3, Availability.Primary, 52, false, 0.0, 0, 0.0, 0.0, 1.35, "Bright maroon transparent"));
      UpdateIngredient("557", new IngredientInfo(IngredientType.Black, 0.987, ColorGroup.Yellow0, Availability.Primary, 53, false, 0.000, 0, 0.0, 0.0, 1.0, "Bright yellow transparent"));
      UpdateIngredient("558", new IngredientInfo(IngredientType.Black, 1.054, ColorGroup.Yellow0, Availability.Primary, 54, false, 0.0, 0, 0.0, 0.0, 1.35, "Yellow oxide"));
      UpdateIngredient("559", new IngredientInfo(IngredientType.Black, 1.063, ColorGroup.Red1, Availability.Primary, 55, false, 0.0, 0, 0.0, 0.0, 1.0, "Bright red"));
      UpdateIngredient("923", new IngredientInfo(IngredientType.Black, 0.982, ColorGroup.Yellow0, Availability.Secondary, 57, false, 0.0, 0, 0.0, 0.0, 1.35, "Light yellow"));
      UpdateIngredient("568", new IngredientInfo(IngredientType.Black, 0.985, ColorGroup.Red1, Availability.Primary, 58, false, 0.0, 0, 0.0, 0.0, 1.35, "Orange red transparent"));
      UpdateIngredient("575", new IngredientInfo(IngredientType.Black, 0.982, ColorGroup.Blue3, Availability.Primary, 61, false, 0.0, 0, 0.0, 0.0, 1.0, "Blue transparent"));
      UpdateIngredient("576", new IngredientInfo(IngredientType.Black, 0.999, ColorGroup.Green0, Availability.Primary, 62, false, 0.0, 0, 0.0, 0.0, 1.0, "Green (yellow) transparent"));
      UpdateIngredient("579", new IngredientInfo(IngredientType.Black, 0.977, ColorGroup.Yellow0, Availability.Secondary, 63, false, 0.0, 0, 0.0, 0.0, 1.0, "Orange yellow transparent"));
      UpdateIngredient("732", new IngredientInfo(IngredientType.Black, 0.993, ColorGroup.PsuedoGreen, Availability.Primary, 66, false, 0.0, 0, 0.0, 0.0, 1.0, "Green (blue) transparent"));
      UpdateIngredient("744", new IngredientInfo(IngredientType.Black, 0.984, ColorGroup.Black, Availability.Primary, 67, false, 0.0, 0, 0.0, 0.0, 0.8, "Black"));
      UpdateIngredient("956", new IngredientInfo(IngredientType.Black, 0.978, ColorGroup.Red3, Availability.Primary, 73, false, 0.0, 0, 0.0, 0.0, 1.35, "Violet red transparent"));
      UpdateIngredient("971", new IngredientInfo(IngredientType.Black, 0.975, ColorGroup.Red3, Availability.Primary, 74, false, 0.0, 0, 0.0, 0.0, 1.0, "Violet transparent"));
      UpdateIngredient("977", new IngredientInfo(IngredientType.Black, 1.012, ColorGroup.Yellow0, Availability.Secondary, 75, false, 0.0, 0, 0.0, 0.0, 1.0, "Dark yellow transparent"));
      UpdateIngredient("335", new IngredientInfo(IngredientType.Black, 1.128, ColorGroup.Yellow0, Availability.Primary, 77, false, 0.0, 0, 0.0, 0.0, 1.0, "Bright yellow"));	
    }

    /// <summary>
    /// Family 1002: Initialize subsets.
    /// </summary>
    protected override void InitializeSubsets()
    {
      // Uses the 18 codes of "CRYL STD KM" plus 444, giving 19, under the KM model. Like the other
      // two subsets, it passes 744 and 00 as its final two arguments.
      DefineSubset("CRYL Matt STD", new[]
      {
        Toners._00, Toners._242, Toners._253, Toners._297, Toners._359, Toners._361, Toners._444, Toners._528, Toners._538, Toners._558,
        Toners._559, Toners._568, Toners._575, Toners._576, Toners._732, Toners._744, Toners._956, Toners._971,
        Toners._335
      }, PhysicalModel.KM, Toners._744, Toners._00);

      // Holds the 18 KM codes: every non-metallic, non-fixative ingredient except 530, 557, 579,
      // 923 and 977.
      DefineSubset("CRYL STD KM", new[]
      {
        Toners._00, Toners._242, Toners._253, Toners._297, Toners._359, Toners._361, Toners._528, Toners._538, Toners._558, Toners._559, Toners._568,
        Toners._575, Toners._576, Toners._732, Toners._744, Toners._956, Toners._971, Toners._335
    }, PhysicalModel.KM, Toners._744, Toners._00);

      // Uses the 18 KM codes plus the four 330 metallic codes, giving 22, under the SSM model.
      // Codes 530, 579, 923 and 977 have SSM limits but are not in this subset.
      DefineSubset("CRYL STD SSM", new[]
      {
        Toners._00, Toners._242, Toners._253, Toners._297, Toners._330C, Toners._330CC, Toners._330M, Toners._330MS, Toners._359, Toners._361, 
        Toners._528, Toners._538, Toners._558, Toners._559, Toners._568, Toners._575, Toners._576, Toners._732, Toners._744, Toners._956, Toners._971,
        Toners._335
    }, PhysicalModel.SSM, Toners._744, Toners._00);
    }

    #region Toners

    /// <summary>
    /// Gives named constants for the same 28 codes used as literals elsewhere. Only
    /// InitializeSubsets uses these names, so the limit, pair and ingredient tables still repeat
    /// the raw strings and must be kept equal to these values by hand.
    /// </summary>
    internal static class Toners
    {
      internal const string _00 = "00";
      internal const string _242 = "242";
      internal const string _253 = "253";
      internal const string _297 = "297";
      internal const string _330C = "330C";
      internal const string _330CC = "330CC";
      internal const string _330M = "330M";
      internal const string _330MS = "330MS";
      internal const string _359 = "359";
      internal const string _361 = "361";
      internal const string _444 = "444";
      internal const string _528 = "528";
      internal const string _530 = "530";
      internal const string _538 = "538";
      internal const string _557 = "557";
      internal const string _558 = "558";
      internal const string _559 = "559";
      internal const string _568 = "568";
      internal const string _575 = "575";
      internal const string _576 = "576";
      internal const string _579 = "579";
      internal const string _732 = "732";
      internal const string _744 = "744";
      internal const string _923 = "923";
      internal const string _956 = "956";
      internal const string _971 = "971";
      internal const string _977 = "977";
      internal const string _335 = "335";
    }
    #endregion
  }
}

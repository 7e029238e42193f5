/*
 * Describes one product to the formulation engine by overriding the base class's initialize
 * methods. The constructor pairs the formulation settings interface with GM36FormulationSettings.
 * InitializeIngredients registers each ingredient under a code from the nested Toners class, and
 * InitializeConversionFactors registers one identity factor for each of those same 28 codes. Both
 * methods take their keys only from the Toners constants, so a new ingredient code is declared
 * once there and referenced from both lists. Conversion setup throws if any registration returns
 * false.
 */
using System;
using System.Runtime.InteropServices;
using JALRILIX.Common;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Entities;
using System.Linq;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products
{
  /// <summary>
  /// ComVisible(false) keeps the class out of COM exposure even where the assembly makes its types
  /// visible to COM. Sealed, so no product derives from it.
  /// </summary>
  [ComVisible(false)]
  public sealed class GM36 : ZENBEZAProduct
  {
    /// <summary>
    /// Internal, so only code in this assembly can create the product. The number and both strings
    /// pass to the base constructor unchanged, and the one registration links IFormulationSettings
    /// with GM36FormulationSettings.
    /// </summary>
    internal GM36()
      : base(342, "GM36", "GM36")
    {
      // Specific settings service.
      RegisterServiceByType<IFormulationSettings, GM36FormulationSettings>();
    }

    public override bool IsPrimaryDerived { get { return false; } }

    public override DateTime IntroductionDate { get { return new DateTime(2018, 6, 14); } }

    /// <summary>
    /// Adds 28 entries in a fixed order: 27 of IngredientType.Toner followed by one Clearcoat. Each
    /// entry takes a decimal literal cast to double, a color group, Both_Sizes availability, an
    /// integer, false, five zeros and a display name. The (double) cast turns a literal such as
    /// 1.392000000M into the nearest double, about 1.392, so the base class receives a double.
    /// </summary>
    protected override void InitializeIngredients()
    {
      // The integers start at 14029 and rise by one per call through 14056, so no two entries in
      // this list share one.
      AddIngredient(Toners._AD22_0710, new IngredientInfo(IngredientType.Toner, (double)(1.392000000M), ColorGroup.White, Availability.Both_Sizes, 14029, false, 0, 0, 0, 0, 0, "White M60"));
      AddIngredient(Toners._AD22_10JJ, new IngredientInfo(IngredientType.Toner, (double)(1.380000000M), ColorGroup.Yellow, Availability.Both_Sizes, 14030, false, 0, 0, 0, 0, 0, "Yellow M146/T150"));
      AddIngredient(Toners._AD22_1305, new IngredientInfo(IngredientType.Toner, (double)(1.113000000M), ColorGroup.Yellow, Availability.Both_Sizes, 14031, false, 0, 0, 0, 0, 0, "Yellow M5/T100"));
      AddIngredient(Toners._AD22_1377, new IngredientInfo(IngredientType.Toner, (double)(1.046000000M), ColorGroup.Yellow, Availability.Both_Sizes, 14032, false, 0, 0, 0, 0, 0, "Yellow M77/T141"));
      AddIngredient(Toners._AD22_210Z, new IngredientInfo(IngredientType.Toner, (double)(1.080000000M), ColorGroup.Orange, Availability.Both_Sizes, 14033, false, 0, 0, 0, 0, 0, "Orange M201/T200"));
      AddIngredient(Toners._AD22_2343, new IngredientInfo(IngredientType.Toner, (double)(1.090000000M), ColorGroup.Orange, Availability.Both_Sizes, 14034, false, 0, 0, 0, 0, 0, "Orange M43/T120"));
      AddIngredient(Toners._AD22_3030, new IngredientInfo(IngredientType.Toner, (double)(1.022000000M), ColorGroup.Red, Availability.Both_Sizes, 14035, false, 0, 0, 0, 0, 0, "Red M30/T310"));
      AddIngredient(Toners._AD22_310T, new IngredientInfo(IngredientType.Toner, (double)(1.050000000M), ColorGroup.Red, Availability.Both_Sizes, 14036, false, 0, 0, 0, 0, 0, "Red M326/T330"));
      AddIngredient(Toners._AD22_3346, new IngredientInfo(IngredientType.Toner, (double)(1.019000000M), ColorGroup.Red, Availability.Both_Sizes, 14037, false, 0, 0, 0, 0, 0, "Red A346/T320"));
      AddIngredient(Toners._AD22_3355, new IngredientInfo(IngredientType.Toner, (double)(1.060000000M), ColorGroup.Red, Availability.Both_Sizes, 14038, false, 0, 0, 0, 0, 0, "Red M55/T340"));
      AddIngredient(Toners._AD22_4127, new IngredientInfo(IngredientType.Toner, (double)(0.995000000M), ColorGroup.Purple, Availability.Both_Sizes, 14039, false, 0, 0, 0, 0, 0, "Purple A127old/T400"));
      AddIngredient(Toners._AD22_4423, new IngredientInfo(IngredientType.Toner, (double)(1.003000000M), ColorGroup.Purple, Availability.Both_Sizes, 14040, false, 0, 0, 0, 0, 0, "Purple A423/T420"));
      AddIngredient(Toners._AD22_5130, new IngredientInfo(IngredientType.Toner, (double)(1.010000000M), ColorGroup.Blue, Availability.Both_Sizes, 14041, false, 0, 0, 0, 0, 0, "Blue M31old/T530"));
      AddIngredient(Toners._AD22_5352, new IngredientInfo(IngredientType.Toner, (double)(1.010000000M), ColorGroup.Blue, Availability.Both_Sizes, 14042, false, 0, 0, 0, 0, 0, "Blue M52/T500"));
      AddIngredient(Toners._AD22_5363, new IngredientInfo(IngredientType.Toner, (double)(1.013000000M), ColorGroup.Blue, Availability.Both_Sizes, 14043, false, 0, 0, 0, 0, 0, "Blue M63/T523"));
      AddIngredient(Toners._AD22_5530, new IngredientInfo(IngredientType.Toner, (double)(1.010000000M), ColorGroup.Blue, Availability.Both_Sizes, 14044, false, 0, 0, 0, 0, 0, "Blue M530/T531"));
      AddIngredient(Toners._AD22_6368, new IngredientInfo(IngredientType.Toner, (double)(1.026000000M), ColorGroup.Green, Availability.Both_Sizes, 14045, false, 0, 0, 0, 0, 0, "Green M68/T600"));
      AddIngredient(Toners._AD22_8306, new IngredientInfo(IngredientType.Toner, (double)(1.125000000M), ColorGroup.Brown, Availability.Both_Sizes, 14046, false, 0, 0, 0, 0, 0, "Brown M6/T311"));
      AddIngredient(Toners._AD22_9403, new IngredientInfo(IngredientType.Toner, (double)(1.007000000M), ColorGroup.Black, Availability.Both_Sizes, 14047, false, 0, 0, 0, 0, 0, "Black M26/T920"));
      AddIngredient(Toners._AD22_94H2, new IngredientInfo(IngredientType.Toner, (double)(1.006000000M), ColorGroup.Black, Availability.Both_Sizes, 14048, false, 0, 0, 0, 0, 0, "Black M974/T900"));
      AddIngredient(Toners._AD68_00ZX, new IngredientInfo(IngredientType.Toner, (double)(1.540000000M), ColorGroup.White, Availability.Both_Sizes, 14049, false, 0, 0, 0, 0, 0, "White T002"));
      AddIngredient(Toners._AD68_1144, new IngredientInfo(IngredientType.Toner, (double)(1.098000000M), ColorGroup.Yellow, Availability.Both_Sizes, 14050, false, 0, 0, 0, 0, 0, "Yellow T144"));
      AddIngredient(Toners._AD68_2230, new IngredientInfo(IngredientType.Toner, (double)(1.022000000M), ColorGroup.Orange, Availability.Both_Sizes, 14051, false, 0, 0, 0, 0, 0, "Orange T230"));
      AddIngredient(Toners._AD68_9940, new IngredientInfo(IngredientType.Toner, (double)(1.020000000M), ColorGroup.Black, Availability.Both_Sizes, 14052, false, 0, 0, 0, 0, 0, "Black T940"));
      // The three ZZ56 entries carry bare color names as display names, unlike the longer names
      // above.
      AddIngredient(Toners._ZZ56_2508, new IngredientInfo(IngredientType.Toner, (double)(1.043000000M), ColorGroup.Orange, Availability.Both_Sizes, 14053, false, 0, 0, 0, 0, 0, "Orange"));
      AddIngredient(Toners._ZZ56_3359, new IngredientInfo(IngredientType.Toner, (double)(0.991000000M), ColorGroup.Red, Availability.Both_Sizes, 14054, false, 0, 0, 0, 0, 0, "Red"));
      AddIngredient(Toners._ZZ56_9289, new IngredientInfo(IngredientType.Toner, (double)(1.012000000M), ColorGroup.Black, Availability.Both_Sizes, 14055, false, 0, 0, 0, 0, 0, "Black"));
      // The only non-toner entry, in ColorGroup.Neutral, yet its key still comes from the Toners
      // constants class like the rest.
      AddIngredient(Toners._AZ22_0322, new IngredientInfo(IngredientType.Clearcoat, (double)(0.988000000M), ColorGroup.Neutral, Availability.Both_Sizes, 14056, false, 0, 0, 0, 0, 0, "Mat Clearcoat 522-322"));
    }

    /// <summary>
    /// Each AddConversionFactor call maps a code to itself with factor 1 and flag true, once for
    /// every ingredient code. AZ22_0322 sits before the ZZ56 codes here, an order that differs from
    /// the ingredient list. The bool results are gathered into an array before anything is checked,
    /// so all 28 calls run even when an early one returns false.
    /// </summary>
    protected override void InitializeConversionFactors()
    {
      // Contains(false), from System.Linq, is true if at least one call returned false, which
      // raises an Exception whose text calls it a duplicate. When all 28 calls return true, the
      // method simply returns.
      if (new[]
            {
                AddConversionFactor(Toners._AD22_0710, Toners._AD22_0710, 1, true),
                AddConversionFactor(Toners._AD22_10JJ, Toners._AD22_10JJ, 1, true),
                AddConversionFactor(Toners._AD22_1305, Toners._AD22_1305, 1, true),
                AddConversionFactor(Toners._AD22_1377, Toners._AD22_1377, 1, true),
                AddConversionFactor(Toners._AD22_210Z, Toners._AD22_210Z, 1, true),
                AddConversionFactor(Toners._AD22_2343, Toners._AD22_2343, 1, true),
                AddConversionFactor(Toners._AD22_3030, Toners._AD22_3030, 1, true),
                AddConversionFactor(Toners._AD22_310T, Toners._AD22_310T, 1, true),
                AddConversionFactor(Toners._AD22_3346, Toners._AD22_3346, 1, true),
                AddConversionFactor(Toners._AD22_3355, Toners._AD22_3355, 1, true),
                AddConversionFactor(Toners._AD22_4127, Toners._AD22_4127, 1, true),
                AddConversionFactor(Toners._AD22_4423, Toners._AD22_4423, 1, true),
                AddConversionFactor(Toners._AD22_5130, Toners._AD22_5130, 1, true),
                AddConversionFactor(Toners._AD22_5352, Toners._AD22_5352, 1, true),
                AddConversionFactor(Toners._AD22_5363, Toners._AD22_5363, 1, true),
                AddConversionFactor(Toners._AD22_5530, Toners._AD22_5530, 1, true),
                AddConversionFactor(Toners._AD22_6368, Toners._AD22_6368, 1, true),
                AddConversionFactor(Toners._AD22_8306, Toners._AD22_8306, 1, true),
                AddConversionFactor(Toners._AD22_9403, Toners._AD22_9403, 1, true),
                AddConversionFactor(Toners._AD22_94H2, Toners._AD22_94H2, 1, true),
                AddConversionFactor(Toners._AD68_00ZX, Toners._AD68_00ZX, 1, true),
                AddConversionFactor(Toners._AD68_1144, Toners._AD68_1144, 1, true),
                AddConversionFactor(Toners._AD68_2230, Toners._AD68_2230, 1, true),
                AddConversionFactor(Toners._AD68_9940, Toners._AD68_9940, 1, true),
                AddConversionFactor(Toners._AZ22_0322, Toners._AZ22_0322, 1, true),
                AddConversionFactor(Toners._ZZ56_2508, Toners._ZZ56_2508, 1, true),
                AddConversionFactor(Toners._ZZ56_3359, Toners._ZZ56_3359, 1, true),
                AddConversionFactor(Toners._ZZ56_9289, Toners._ZZ56_9289, 1, true),
            }.Contains(false))
        throw new Exception("Duplicate conversion factor found.");
    }

    #region Toner constants

    /// <summary>
    /// Holds the ingredient codes as compile-time constants. Each field name is its code with a
    /// leading underscore and the hyphen turned into an underscore, since a C# identifier cannot
    /// contain a hyphen. As an internal nested class, it lets other code in this assembly reach the
    /// codes through GM36.Toners.
    /// </summary>
    internal static class Toners
    {
      /// <summary>
      /// Const strings are inlined at each use, so editing a value changes the key used by both
      /// initialize methods at once.
      /// </summary>
      internal const string _AD22_0710 = "AD22-0710";
      internal const string _AD22_10JJ = "AD22-10JJ";
      internal const string _AD22_1305 = "AD22-1305";
      internal const string _AD22_1377 = "AD22-1377";
      internal const string _AD22_210Z = "AD22-210Z";
      internal const string _AD22_2343 = "AD22-2343";
      internal const string _AD22_3030 = "AD22-3030";
      internal const string _AD22_310T = "AD22-310T";
      internal const string _AD22_3346 = "AD22-3346";
      internal const string _AD22_3355 = "AD22-3355";
      internal const string _AD22_4127 = "AD22-4127";
      internal const string _AD22_4423 = "AD22-4423";
      internal const string _AD22_5130 = "AD22-5130";
      internal const string _AD22_5352 = "AD22-5352";
      internal const string _AD22_5363 = "AD22-5363";
      internal const string _AD22_5530 = "AD22-5530";
      internal const string _AD22_6368 = "AD22-6368";
      internal const string _AD22_8306 = "AD22-8306";
      internal const string _AD22_9403 = "AD22-9403";
      internal const string _AD22_94H2 = "AD22-94H2";
      internal const string _AD68_00ZX = "AD68-00ZX";
      internal const string _AD68_1144 = "AD68-1144";
      internal const string _AD68_2230 = "AD68-2230";
      internal const string _AD68_9940 = "AD68-9940";
      /// <summary>
      /// The clearcoat's code, kept among the toner codes.
      /// </summary>
      internal const string _AZ22_0322 = "AZ22-0322";
      internal const string _ZZ56_2508 = "ZZ56-2508";
      internal const string _ZZ56_3359 = "ZZ56-3359";
      internal const string _ZZ56_9289 = "ZZ56-9289";
    }

    #endregion
  }

}

/*
 * Defines one product, its formulation settings and the factory that publishes it. The product
 * constructor passes number 207 and its names to the base class and registers the settings class
 * as its IFormulationSettings service. InitializeIngredients and InitializeConversionFactors then
 * fill in the ingredient codes and a factor for each code. The factory keeps one static product
 * inside a static family and hands both to its base on every construction. The extension methods
 * register the factory under profile number 1207 and fetch the factory or the product back by
 * number, using as-casts. The settings class picks its default subset names only when a product is
 * assigned to its Context.
 */
namespace JALRILIX.Products
{
   using System;
   using System.Collections.Generic;
   using System.Linq;
   using JALRILIX.Common;
   using JALRILIX.Common.Engines;
   using SELROTEC.DDC.Fractal;
   using JALRILIX.Common.Entities;

   using SELROTEC.DDC.Fractal.Interfaces;

   /// <summary>
   /// The Alumigrip 4400 27343 product class.
   /// </summary>
   [System.Runtime.InteropServices.ComVisible(false)]
   public sealed class Alumigrip440027343 : ZENBEZAProduct
   {
      /// <summary>
      /// Initializes a new instance of the Alumigrip440027343 class.
      /// </summary>
      internal Alumigrip440027343()
          : base(
              207,
              "Alumigrip 4400 27343",
              "4400")
      {
         // Register service to acquire formulation settings
         this.RegisterServiceByType<IFormulationSettings, Alumigrip440027343FormulationSettings>();
      }

      #region ZENBEZAProduct overrides
      /// <summary>
      ///   Gets a value indicating whether this instance is a primary product. Read-only.
      /// </summary>
      public override bool IsPrimaryDerived
      {
         // The value is fixed at true. No instance state or ingredient data affects it.
         get { return true; }
      }

      /// <summary>
      /// Gets the introduction date associated with this product.
      /// </summary>
      /// <value>
      /// The introduction date.
      /// </value>
      public override DateTime IntroductionDate
      {
         // A new DateTime with the same fixed value is built on every read, so callers never share
         // a mutable instance.
         get { return new DateTime(2012, 4, 19); }
      }

      /// <summary>
      /// Initializes the ingredients associated with this instance.
      /// This method is invoked once for each instance of this class created, after the object has been myConstructed.
      /// </summary>
      protected override void InitializeIngredients()
      {
         // Every ingredient uses the same twelve-argument layout. Across entries only the type,
         // the first number, the color group, the availability, the integer in fifth place, the
         // eleventh argument and the display name change; the boolean and the middle zeros stay
         // the same. The code string is the key that InitializeConversionFactors and the Toners
         // constants repeat, so a renamed or added code has to be changed in all three places.
         this.AddIngredient(
              "40-4",
              new IngredientInfo(
                  IngredientType.Color,
                  1.761,
                  SELROTEC.DDC.Fractal.ColorGroup.Whites,
                  Availability.Available,
                  1,
                  false,
                  0.0,
                  0U,
                  0.0,
                  0.0,
                  0.0,
                  "White"));
         // Several entries share a color group. 40-13 and 40-14 here, and 40-18, 40-17 and 40-15
         // at the end, are all added under Blacks, each with its own code and first number.
         this.AddIngredient(
              "40-13",
              new IngredientInfo(
                  IngredientType.Color,
                  1.321,
                  SELROTEC.DDC.Fractal.ColorGroup.Blacks,
                  Availability.Available,
                  2,
                  false,
                  0.0,
                  0U,
                  0.0,
                  0.0,
                  0.0,
                  "Lamp Black"));
         this.AddIngredient(
              "40-14",
              new IngredientInfo(
                  IngredientType.Color,
                  1.330,
                  SELROTEC.DDC.Fractal.ColorGroup.Blacks,
                  Availability.Available,
                  3,
                  false,
                  0.0,
                  0U,
                  0.0,
                  0.0,
                  0.0,
                  "Carbon Black"));
         this.AddIngredient(
              "40-21",
              new IngredientInfo(
                  IngredientType.Color,
                  1.329,
                  SELROTEC.DDC.Fractal.ColorGroup.Violets,
                  Availability.Available,
                  4,
                  false,
                  0.0,
                  0U,
                  0.0,
                  0.0,
                  0.0,
                  "Yellow Shade Violet"));
         // Display names repeat across codes. 40-22, 40-27 and 40-28 are each named Blue, and
         // several Reds and Yellows also share names. Only the code tells these entries apart.
         this.AddIngredient(
              "40-22",
              new IngredientInfo(
                  IngredientType.Color,
                  1.306,
                  SELROTEC.DDC.Fractal.ColorGroup.Blues,
                  Availability.Available,
                  5,
                  false,
                  0.0,
                  0U,
                  0.0,
                  0.0,
                  0.0,
                  "Blue"));
         this.AddIngredient(
              "40-27",
              new IngredientInfo(
                  IngredientType.Color,
                  1.308,
                  SELROTEC.DDC.Fractal.ColorGroup.Blues,
                  Availability.Available,
                  6,
                  false,
                  0.0,
                  0U,
                  0.0,
                  0.0,
                  0.0,
                  "Blue"));
         this.AddIngredient(
              "40-28",
              new IngredientInfo(
                  IngredientType.Color,
                  1.272,
                  SELROTEC.DDC.Fractal.ColorGroup.Blues,
                  Availability.Available,
                  7,
                  false,
                  0.0,
                  0U,
                  0.0,
                  0.0,
                  0.0,
                  "Blue"));
         this.AddIngredient(
              "40-30",
              new IngredientInfo(
                  IngredientType.Color,
                  1.301,
                  SELROTEC.DDC.Fractal.ColorGroup.Reds,
                  Availability.Available,
                  8,
                  false,
                  0.0,
                  0U,
                  0.0,
                  0.0,
                  0.0,
                  "Red"));
         // The integer in fifth place rises from entry to entry but skips values. It goes from 8
         // to 10 here, then to 12 and 13, so it cannot be read as a dense position in this list.
         this.AddIngredient(
              "40-33",
              new IngredientInfo(
                  IngredientType.Color,
                  1.190,
                  SELROTEC.DDC.Fractal.ColorGroup.Reds,
                  Availability.Available,
                  10,
                  false,
                  0.0,
                  0U,
                  0.0,
                  0.0,
                  0.0,
                  "Red"));
         this.AddIngredient(
              "40-41",
              new IngredientInfo(
                  IngredientType.Color,
                  1.566,
                  SELROTEC.DDC.Fractal.ColorGroup.Yellows,
                  Availability.Available,
                  12,
                  false,
                  0.0,
                  0U,
                  0.0,
                  0.0,
                  0.0,
                  "Yellow"));
         this.AddIngredient(
              "40-44",
              new IngredientInfo(
                  IngredientType.Color,
                  1.698,
                  SELROTEC.DDC.Fractal.ColorGroup.Yellows,
                  Availability.Available,
                  13,
                  false,
                  0.0,
                  0U,
                  0.0,
                  0.0,
                  0.0,
                  "Yellow"));
         this.AddIngredient(
              "40-45",
              new IngredientInfo(
                  IngredientType.Color,
                  1.248,
                  SELROTEC.DDC.Fractal.ColorGroup.Yellows,
                  Availability.Available,
                  14,
                  false,
                  0.0,
                  0U,
                  0.0,
                  0.0,
                  0.0,
                  "Yellow"));
         this.AddIngredient(
              "40-48",
              new IngredientInfo(
                  IngredientType.Color,
                  1.234,
                  SELROTEC.DDC.Fractal.ColorGroup.Yellows,
                  Availability.Available,
                  15,
                  false,
                  0.0,
                  0U,
                  0.0,
                  0.0,
                  0.0,
                  "Yellow"));
         this.AddIngredient(
              "40-55",
              new IngredientInfo(
                  IngredientType.Color,
                  1.353,
                  SELROTEC.DDC.Fractal.ColorGroup.Greens,
                  Availability.Available,
                  17,
                  false,
                  0.0,
                  0U,
                  0.0,
                  0.0,
                  0.0,
                  "Green"));
         this.AddIngredient(
              "40-56",
              new IngredientInfo(
                  IngredientType.Color,
                  1.321,
                  SELROTEC.DDC.Fractal.ColorGroup.Greens,
                  Availability.Available,
                  18,
                  false,
                  0.0,
                  0U,
                  0.0,
                  0.0,
                  0.0,
                  "Green"));
         // This entry and the next two are named Orange but are registered in the Reds color
         // group. Code that groups by color group will place them with the red entries.
         this.AddIngredient(
              "40-61",
              new IngredientInfo(
                  IngredientType.Color,
                  1.162,
                  SELROTEC.DDC.Fractal.ColorGroup.Reds,
                  Availability.Available,
                  20,
                  false,
                  0.0,
                  0U,
                  0.0,
                  0.0,
                  0.0,
                  "Orange"));
         this.AddIngredient(
              "40-65",
              new IngredientInfo(
                  IngredientType.Color,
                  1.226,
                  SELROTEC.DDC.Fractal.ColorGroup.Reds,
                  Availability.Available,
                  22,
                  false,
                  0.0,
                  0U,
                  0.0,
                  0.0,
                  0.0,
                  "Orange"));
         this.AddIngredient(
              "40-67",
              new IngredientInfo(
                  IngredientType.Color,
                  1.265,
                  SELROTEC.DDC.Fractal.ColorGroup.Reds,
                  Availability.Available,
                  23,
                  false,
                  0.0,
                  0U,
                  0.0,
                  0.0,
                  0.0,
                  "Orange"));
         this.AddIngredient(
              "40-202",
              new IngredientInfo(
                  IngredientType.Color,
                  1.327,
                  SELROTEC.DDC.Fractal.ColorGroup.Violets,
                  Availability.Available,
                  25,
                  false,
                  0.0,
                  0U,
                  0.0,
                  0.0,
                  0.0,
                  "Violet"));
         this.AddIngredient(
              "40-306",
              new IngredientInfo(
                  IngredientType.Color,
                  1.758,
                  SELROTEC.DDC.Fractal.ColorGroup.Reds,
                  Availability.Available,
                  28,
                  false,
                  0.0,
                  0U,
                  0.0,
                  0.0,
                  0.0,
                  "Red"));
         this.AddIngredient(
              "40-307",
              new IngredientInfo(
                  IngredientType.Color,
                  1.291,
                  SELROTEC.DDC.Fractal.ColorGroup.Violets,
                  Availability.Available,
                  29,
                  false,
                  0.0,
                  0U,
                  0.0,
                  0.0,
                  0.0,
                  "Magenta"));
         // This is one of exactly two entries, together with 40-MB2, that use
         // NotAvailableForAutoFormulations. Every other ingredient in this method is Available.
         this.AddIngredient(
              "40-401",
              new IngredientInfo(
                  IngredientType.Color,
                  1.416,
                  SELROTEC.DDC.Fractal.ColorGroup.Yellows,
                  Availability.NotAvailableForAutoFormulations,
                  31,
                  false,
                  0.0,
                  0U,
                  0.0,
                  0.0,
                  0.0,
                  "Transparent Yellow Oxide"));
         // This is the only TinterBase entry. Like K678, it sits in the Clear group.
         this.AddIngredient(
              "40-1",
              new IngredientInfo(
                  IngredientType.TinterBase,
                  1.344,
                  SELROTEC.DDC.Fractal.ColorGroup.Clear,
                  Availability.Available,
                  32,
                  false,
                  0.0,
                  0U,
                  0.0,
                  0.0,
                  0.0,
                  "Blank"));
         // The three 40-A entries are the Effect type. Like the Mica entries after them, they use
         // ColorGroup.Unknown instead of a hue group.
         this.AddIngredient(
              "40-A1",
              new IngredientInfo(
                  IngredientType.Effect,
                  1.194,
                  SELROTEC.DDC.Fractal.ColorGroup.Unknown,
                  Availability.Available,
                  33,
                  false,
                  0.0,
                  0U,
                  0.0,
                  0.0,
                  0.0,
                  "Fine Aluminium"));
         this.AddIngredient(
              "40-A2",
              new IngredientInfo(
                  IngredientType.Effect,
                  1.168,
                  SELROTEC.DDC.Fractal.ColorGroup.Unknown,
                  Availability.Available,
                  34,
                  false,
                  0.0,
                  0U,
                  0.0,
                  0.0,
                  0.0,
                  "Medium Aluminium"));
         this.AddIngredient(
              "40-A3",
              new IngredientInfo(
                  IngredientType.Effect,
                  1.170,
                  SELROTEC.DDC.Fractal.ColorGroup.Unknown,
                  Availability.Available,
                  35,
                  false,
                  0.0,
                  0U,
                  0.0,
                  0.0,
                  0.0,
                  "Large Aluminium"));
         // The Mica entries run from 40-MS1 to 40-MG21, all in ColorGroup.Unknown. Their names
         // follow a size-then-shade pattern.
         this.AddIngredient(
              "40-MS1",
              new IngredientInfo(
                  IngredientType.Mica,
                  1.309,
                  SELROTEC.DDC.Fractal.ColorGroup.Unknown,
                  Availability.Available,
                  36,
                  false,
                  0.0,
                  0U,
                  0.0,
                  0.0,
                  0.0,
                  "Fine: Silver"));
         this.AddIngredient(
              "40-MS2",
              new IngredientInfo(
                  IngredientType.Mica,
                  1.279,
                  SELROTEC.DDC.Fractal.ColorGroup.Unknown,
                  Availability.Available,
                  37,
                  false,
                  0.0,
                  0U,
                  0.0,
                  0.0,
                  0.0,
                  "Small: Silver"));
         this.AddIngredient(
              "40-MS4",
              new IngredientInfo(
                  IngredientType.Mica,
                  1.248,
                  SELROTEC.DDC.Fractal.ColorGroup.Unknown,
                  Availability.Available,
                  38,
                  false,
                  0.0,
                  0U,
                  0.0,
                  0.0,
                  0.0,
                  "Large: Silver"));
         // Apart from 40-401, this is the only entry whose availability keeps it out of automatic
         // formulations.
         this.AddIngredient(
              "40-MB2",
              new IngredientInfo(
                  IngredientType.Mica,
                  1.279,
                  SELROTEC.DDC.Fractal.ColorGroup.Unknown,
                  Availability.NotAvailableForAutoFormulations,
                  39,
                  false,
                  0.0,
                  0U,
                  0.0,
                  0.0,
                  0.0,
                  "Small: Grey - Black"));
         this.AddIngredient(
              "40-MB3",
              new IngredientInfo(
                  IngredientType.Mica,
                  1.311,
                  SELROTEC.DDC.Fractal.ColorGroup.Unknown,
                  Availability.Available,
                  40,
                  false,
                  0.0,
                  0U,
                  0.0,
                  0.0,
                  0.0,
                  "medium: Black"));
         this.AddIngredient(
              "40-MG2",
              new IngredientInfo(
                  IngredientType.Mica,
                  1.272,
                  SELROTEC.DDC.Fractal.ColorGroup.Unknown,
                  Availability.Available,
                  41,
                  false,
                  0.0,
                  0U,
                  0.0,
                  0.0,
                  0.0,
                  "Medium: Bright Gold"));
         this.AddIngredient(
              "40-MG21",
              new IngredientInfo(
                  IngredientType.Mica,
                  1.279,
                  SELROTEC.DDC.Fractal.ColorGroup.Unknown,
                  Availability.Available,
                  42,
                  false,
                  0.0,
                  0U,
                  0.0,
                  0.0,
                  0.0,
                  "Medium: Pale Gold"));
         // K678 is the only Tinter entry. Alumigrip440027343FormulationSettings.BinderIngredient
         // returns this same literal, so the two strings have to match for the binder to be found
         // by its code.
         this.AddIngredient(
              "K678",
              new IngredientInfo(
                  IngredientType.Tinter,
                  1.070,
                  SELROTEC.DDC.Fractal.ColorGroup.Clear,
                  Availability.Available,
                  43,
                  false,
                  0.0,
                  0U,
                  0.0,
                  0.0,
                  0.0,
                  "Binder"));
         // The last three entries differ from those above. The integer in fifth place jumps to
         // five-digit values (31600, 31602, 41692), and the eleventh argument is 1.0 instead of
         // 0.0. All three are Blacks, and their codes also appear in Toners.
         this.AddIngredient(
              "40-18",
              new IngredientInfo(
                  IngredientType.Color,
                  1.314,
                  SELROTEC.DDC.Fractal.ColorGroup.Blacks,
                  Availability.Available,
                  31600,
                  false,
                  0.0,
                  0U,
                  0.0,
                  0.0,
                  1.0,
                  "GREEN SHAD BLACK TINT PASTE"));
         this.AddIngredient(
              "40-17",
              new IngredientInfo(
                  IngredientType.Color,
                  1.326,
                  SELROTEC.DDC.Fractal.ColorGroup.Blacks,
                  Availability.Available,
                  31602,
                  false,
                  0.0,
                  0U,
                  0.0,
                  0.0,
                  1.0,
                  "PURPLE SHADE BLACK TINT PASTE"));
         this.AddIngredient(
              "40-15",
              new IngredientInfo(
                  IngredientType.Color,
                  1.306,
                  SELROTEC.DDC.Fractal.ColorGroup.Blacks,
                  Availability.Available,
                  41692,
                  false,
                  0.0,
                  0U,
                  0.0,
                  0.0,
                  1.0,
                  "Lamp Black"));
      }

      /// <summary>
      /// Initializes the conversion factors associated with this instance.
      /// </summary>
      protected override void InitializeConversionFactors()
      {
         #region conversion factors
         // Because the results are collected in an array initializer, all 34 AddConversionFactor
         // calls run in order before any result is checked. Each call pairs a code with itself at
         // factor 1.0 and passes false as the last argument.
         bool[] results = new bool[] {
            /* CF0001 */ this.AddConversionFactor("40-1", "40-1", 1.000000000000, false),
            /* CF0002 */ this.AddConversionFactor("40-13", "40-13", 1.000000000000, false),
            /* CF0003 */ this.AddConversionFactor("40-14", "40-14", 1.000000000000, false),
            /* CF0004 */ this.AddConversionFactor("40-202", "40-202", 1.000000000000, false),
            /* CF0005 */ this.AddConversionFactor("40-21", "40-21", 1.000000000000, false),
            /* CF0006 */ this.AddConversionFactor("40-22", "40-22", 1.000000000000, false),
            /* CF0007 */ this.AddConversionFactor("40-27", "40-27", 1.000000000000, false),
            /* CF0008 */ this.AddConversionFactor("40-28", "40-28", 1.000000000000, false),
            /* CF0009 */ this.AddConversionFactor("40-30", "40-30", 1.000000000000, false),
            /* CF0010 */ this.AddConversionFactor("40-306", "40-306", 1.000000000000, false),
            /* CF0011 */ this.AddConversionFactor("40-307", "40-307", 1.000000000000, false),
            /* CF0012 */ this.AddConversionFactor("40-33", "40-33", 1.000000000000, false),
            /* CF0013 */ this.AddConversionFactor("40-4", "40-4", 1.000000000000, false),
            /* CF0014 */ this.AddConversionFactor("40-401", "40-401", 1.000000000000, false),
            /* CF0015 */ this.AddConversionFactor("40-41", "40-41", 1.000000000000, false),
            /* CF0016 */ this.AddConversionFactor("40-44", "40-44", 1.000000000000, false),
            /* CF0017 */ this.AddConversionFactor("40-45", "40-45", 1.000000000000, false),
            /* CF0018 */ this.AddConversionFactor("40-48", "40-48", 1.000000000000, false),
            /* CF0019 */ this.AddConversionFactor("40-55", "40-55", 1.000000000000, false),
            /* CF0020 */ this.AddConversionFactor("40-56", "40-56", 1.000000000000, false),
            /* CF0021 */ this.AddConversionFactor("40-61", "40-61", 1.000000000000, false),
            /* CF0022 */ this.AddConversionFactor("40-65", "40-65", 1.000000000000, false),
            /* CF0023 */ this.AddConversionFactor("40-67", "40-67", 1.000000000000, false),
            /* CF0024 */ this.AddConversionFactor("40-A1", "40-A1", 1.000000000000, false),
            /* CF0025 */ this.AddConversionFactor("40-A2", "40-A2", 1.000000000000, false),
            /* CF0026 */ this.AddConversionFactor("40-A3", "40-A3", 1.000000000000, false),
            /* CF0027 */ this.AddConversionFactor("40-MB2", "40-MB2", 1.000000000000, false),
            /* CF0028 */ this.AddConversionFactor("40-MB3", "40-MB3", 1.000000000000, false),
            /* CF0029 */ this.AddConversionFactor("40-MG2", "40-MG2", 1.000000000000, false),
            /* CF0030 */ this.AddConversionFactor("40-MG21", "40-MG21", 1.000000000000, false),
            /* CF0031 */ this.AddConversionFactor("40-MS1", "40-MS1", 1.000000000000, false),
            /* CF0032 */ this.AddConversionFactor("40-MS2", "40-MS2", 1.000000000000, false),
            /* CF0033 */ this.AddConversionFactor("40-MS4", "40-MS4", 1.000000000000, false),
            /* CF0034 */ this.AddConversionFactor("K678", "K678", 1.000000000000, false) };
         // A single false among the 34 results makes the method throw, but only after every call
         // has already run. The message treats any false return as a duplicate and does not say
         // which code produced it.
         if (results.Contains(false))
         {
            throw new System.Exception("Duplicate conversion factor found.");
         }
         #endregion conversion factors
      }

      /// <summary>
      /// Compile-time constants for every ingredient code added in InitializeIngredients, 37 in
      /// all, including 40-15, 40-17 and 40-18. A C# identifier cannot contain a hyphen or start
      /// with a digit, so each name swaps hyphens for underscores and has a leading underscore.
      /// _K678 follows the same pattern.
      /// </summary>
      internal static class Toners
      {
         internal const string _40_1 = "40-1";
         internal const string _40_13 = "40-13";
         internal const string _40_14 = "40-14";
         internal const string _40_15 = "40-15";
         internal const string _40_17 = "40-17";
         internal const string _40_18 = "40-18";
         internal const string _40_202 = "40-202";
         internal const string _40_21 = "40-21";
         internal const string _40_22 = "40-22";
         internal const string _40_27 = "40-27";
         internal const string _40_28 = "40-28";
         internal const string _40_30 = "40-30";
         internal const string _40_306 = "40-306";
         internal const string _40_307 = "40-307";
         internal const string _40_33 = "40-33";
         internal const string _40_4 = "40-4";
         internal const string _40_401 = "40-401";
         internal const string _40_41 = "40-41";
         internal const string _40_44 = "40-44";
         internal const string _40_45 = "40-45";
         internal const string _40_48 = "40-48";
         internal const string _40_55 = "40-55";
         internal const string _40_56 = "40-56";
         internal const string _40_61 = "40-61";
         internal const string _40_65 = "40-65";
         internal const string _40_67 = "40-67";
         internal const string _40_A1 = "40-A1";
         internal const string _40_A2 = "40-A2";
         internal const string _40_A3 = "40-A3";
         internal const string _40_MB2 = "40-MB2";
         internal const string _40_MB3 = "40-MB3";
         internal const string _40_MG2 = "40-MG2";
         internal const string _40_MG21 = "40-MG21";
         internal const string _40_MS1 = "40-MS1";
         internal const string _40_MS2 = "40-MS2";
         internal const string _40_MS4 = "40-MS4";
         internal const string _K678 = "K678";
      }
      #endregion ZENBEZAProduct overrides


   }

   /// <summary>
   /// Provides extended methods used to acquire instances of the Alumigrip440027343 product class.
   /// </summary>
   [System.Runtime.InteropServices.ComVisible(false)]
   public static class Alumigrip440027343FamilyFactoryExtension
   {
      /// <summary>
      /// Gets the Alumigrip 4400 27343 instance.
      /// </summary>
      /// <param name="factory">
      /// The factory object.
      /// </param>
      /// <returns>
      /// The instance of the Alumigrip440027343 class.
      /// </returns>
      public static Alumigrip440027343 GetAlumigrip440027343(this Alumigrip440027343FamilyFactory factory)
      {
         // Looks up the derived product under 207, the number this product's constructor passes to
         // its base. The as-cast returns null, instead of throwing, when the lookup result is null
         // or of another type, so callers get null in either case.
         return factory.GetDerivedProduct(207) as Alumigrip440027343;
      }

      /// <summary>
      /// Registers factory metadata and method <see cref="Alumigrip440027343FamilyFactory.CreateFactory" /> to manufacture
      /// the Alumigrip 4400 27343 product factory.
      /// </summary>
      /// <param name="agent">
      /// The agent instance.
      /// </param>
      public static void RegisterAlumigrip440027343FamilyFactory(this JALRILIX.Common.Agents.ColorProductProfileAgent agent)
      {
         // Registers CreateFactory as a delegate, together with metadata number 1207 and the
         // family name. The same number appears in the factory's ColorProductProfileFactoryInfo
         // attribute, its Number property and GetAlumigrip440027343FamilyFactory, so all four have
         // to change together.
         agent.RegisterProductProfileFactory<ProductProfileFactory>(
             new ColorProductProfileFactoryMetadata(1207, "Alumigrip 4400 27343 Family"),
             Alumigrip440027343FamilyFactory.CreateFactory);
      }

      /// <summary>
      /// Gets the Alumigrip 4400 27343 Family product factory.
      /// </summary>
      /// <param name="agent">
      /// The agent instance.
      /// </param>
      /// <returns>
      /// The instance of the Alumigrip440027343FamilyFactory class.
      /// </returns>
      public static Alumigrip440027343FamilyFactory GetAlumigrip440027343FamilyFactory(this JALRILIX.Common.Agents.ICPPFactoryAgent agent)
      {
         // Fetches the profile factory under 1207 and casts it with as. A null result or a factory
         // of another type both come back as null, with no exception.
         return agent.GetProfileFactory(1207) as Alumigrip440027343FamilyFactory;
      }
   }
}

namespace JALRILIX.Products
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using JALRILIX.Common;
    using JALRILIX.Common.Composition;
    using JALRILIX.Common.Entities;

    using JALRILIX.Common.Engines;

    /// <summary>
    ///  Formulation settings associated with the associated category of ColorantProduct.
    /// </summary>
    sealed class Alumigrip440027343FormulationSettings : Alumigrip440027343FamilyFormulationSettings
    {
        /// <summary>
        /// Holds whatever was last assigned to Context, whether it is a product or not.
        /// </summary>
        private object context;
        /// <summary>
        /// Both subset fields start as null and are set only by the Context setter. Until a product
        /// with the matching subset is assigned, DefaultSubsetKM and DefaultSubsetSSM return null.
        /// </summary>
        private string defaultSubsetKM;
        private string defaultSubsetSSM;
        public override object Context
        {
            get
            {
                return this.context;
            }

            set
            {
                this.context = value;
                // Only a value implementing ICPPProduct triggers the subset lookups. Any other
                // value, including null, is stored but leaves both subset fields as they were.
                ICPPProduct zenbeza = value as ICPPProduct;
                if (zenbeza != null)
                {
                    // Each subset name is probed separately. A product that has only one of the
                    // two subsets sets only that field. A field set by an earlier assignment is
                    // not cleared when a later product lacks that subset.
                    if (zenbeza.GetSubset(guess_defaultSubsetKM) != null)
                    {
                        this.defaultSubsetKM = guess_defaultSubsetKM;
                    }
                    if (zenbeza.GetSubset(guess_defaultSubsetSSM) != null)
                    {
                        this.defaultSubsetSSM = guess_defaultSubsetSSM;
                    }

                }
            }
        }

        /// <summary>
        /// Unlike the constant settings, these two getters return whatever the Context setter
        /// chose. Their values therefore depend on when, and with which product, Context was
        /// assigned.
        /// </summary>
        public override string DefaultSubsetKM { get { return this.defaultSubsetKM; } }
        public override string DefaultSubsetSSM { get { return this.defaultSubsetSSM; } }
        /// <summary>
        /// This must equal the K678 code registered in InitializeIngredients, which is the
        /// product's only Tinter ingredient.
        /// </summary>
        public override string BinderIngredient { get { return "K678"; } }

        /// <summary>
        /// Field initializers run before any constructor body, so both candidate names are in place
        /// before Context can be set. They are instance fields, and nothing in this class changes
        /// them after initialization.
        /// </summary>
        string guess_defaultSubsetKM = "4400 Available toners";
        string guess_defaultSubsetSSM = "Special Effect";
    }

    /// <summary>
    /// The provider implements ProductProfileFactory to create the Alumigrip 4400 27343 Family product family.
    /// </summary>
    [ColorProductProfileFactoryInfo(1207, "Alumigrip 4400 27343 Family")]
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class Alumigrip440027343FamilyFactory : ProductProfileFactory
    {
        /// <summary>
        /// Static, so every factory instance shares one family object and one product instance. The
        /// explicit static constructor below, although empty, keeps the type from being marked
        /// beforefieldinit. That makes these initializers run exactly when the type is first
        /// accessed.
        /// </summary>
        private static ProductFamily family = new Alumigrip440027343Family();
        /// <summary>
        /// An array with a single product. ToArray in the instance constructor copies the array for
        /// each factory, but every copy refers to the same product object.
        /// </summary>
        private static IList<ZENBEZAProduct> derived = new ZENBEZAProduct[] { new Alumigrip440027343() };

        /// <summary>
        /// Initializes static members of the Alumigrip440027343FamilyFactory class.
        /// </summary>
        static Alumigrip440027343FamilyFactory()
        {
        }

        /// <summary>
        /// Initializes a new instance of the Alumigrip440027343FamilyFactory class.
        /// </summary>
        public Alumigrip440027343FamilyFactory()
            : base(Alumigrip440027343FamilyFactory.family, Alumigrip440027343FamilyFactory.derived.ToArray())
        {
        }

        /// <summary>
        /// Creates a factory used to acquire an instance of the Alumigrip 4400 27343 Family product family.
        /// </summary>
        /// <returns>
        /// An instance of the Alumigrip 4400 27343 Family product family factory.
        /// </returns>
        public static ProductProfileFactory CreateFactory()
        {
            // Each call builds a new factory. All of these factories share the static family and
            // the single product created above.
            return new Alumigrip440027343FamilyFactory();
        }

        #region Overridden methods
        /// <summary>
        /// Gets the name of the product profile.
        /// </summary>
        protected override string Name
        {
            get
            {
                // This must equal the name passed in ColorProductProfileFactoryMetadata and in the
                // class attribute.
                return "Alumigrip 4400 27343 Family";
            }
        }

        /// <summary>
        /// Gets the Number of the product profile.
        /// </summary>
        protected override int Number
        {
            get
            {
                // This must equal the number in the class attribute, the registration metadata and
                // the GetProfileFactory lookup.
                return 1207;
            }
        }

        /// <summary>
        /// Gets a string representation of the product profile.
        /// </summary>
        /// <returns>
        /// Identifier for this instance of the product profile.
        /// </returns>
        public override string ToString()
        {
            // Formats the name followed by the number in parentheses. For example, Name "Alumigrip
            // 4400 27343 Family" and Number 1207 give "Alumigrip 4400 27343 Family (1207)".
            return string.Format("{0} ({1})", this.Name, this.Number);
        }
        #endregion Overridden methods
    }
}

/*
 * Defines one product for a formulation framework: it passes fixed identifying values to its base,
 * registers its own formulation-settings type, and fills two tables, one of ingredients and one of
 * conversion factors, from one nested set of code constants. The two table builders are overrides,
 * so the base type decides when they run; this class only supplies data. Both tables cover the
 * same 59 codes: each ingredient gets an identity factor of 1.0, with a boolean flag that follows
 * the ingredient blocks. A conversion registration that returns false makes setup throw, but only
 * after every registration has run.
 */
using System;
using System.Linq;

using SELROTEC.DDC.Fractal;

using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Composition;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace JALRILIX.Products
{
  /// <summary>
  /// Sealed and hidden from COM. Its constructor is internal, so instances come from code in the
  /// same assembly, such as the family factory's static constructor, which builds one.
  /// </summary>
  [ComVisible(false)]
  public sealed class Eclipse77762 : ZENBEZAProduct
  {
    #region Constructors
    /// <summary>
    /// The base receives fixed identifying values; nothing here changes them after construction.
    /// </summary>
    internal Eclipse77762() :
      base(201, "Eclipse 77762", "77762")
    {
      // Binds the settings class as this instance's answer to IFormulationSettings, so every new
      // product object repeats this registration on itself.
      this.RegisterServiceByType<IFormulationSettings, Eclipse77762FormulationSettings>();
    }
    #endregion


    #region ZENBEZAProduct Member Overrides
    /// <summary>
    /// Fixed answer; no instance state affects it.
    /// </summary>
    public override bool IsPrimaryDerived
    {
      get { return true; }
    }
    /// <summary>
    /// Builds a new value on every read from constant parts, so every caller sees the same date.
    /// </summary>
    public override DateTime IntroductionDate
    {
      get { return new DateTime(2012, 4, 11); }
    }

    #region Intializers
    /// <summary>
    /// Adds one entry per code from the nested constant class, 59 in all, and each IngredientInfo
    /// casts raw integers to its enumerations. The fifth argument rises strictly down the list,
    /// from 1 in the first entry to 5822 in the last, so no two entries share it.
    /// </summary>
    protected override void InitializeIngredients()
    {
      // This first block, up to ECT65, has short sequence values (1 to 37) and zeros for the five
      // trailing numeric arguments. In the conversion table, every code in it except ECT2 gets the
      // flag false.
      this.AddIngredient(Toners._ECT67, new IngredientInfo((IngredientType)2, 1.099, (ColorGroup)127, (Availability)1, 1, false, 0, 0, 0, 0, 0, "Orange"));
      this.AddIngredient(Toners._ECT202, new IngredientInfo((IngredientType)2, 1.184, (ColorGroup)107, (Availability)1, 3, false, 0, 0, 0, 0, 0, "Violet"));
      this.AddIngredient(Toners._ECT306, new IngredientInfo((IngredientType)2, 1.359, (ColorGroup)141, (Availability)1, 4, false, 0, 0, 0, 0, 0, "Blue shade red oxide"));
      this.AddIngredient(Toners._ECT307, new IngredientInfo((IngredientType)2, 1.159, (ColorGroup)141, (Availability)1, 5, false, 0, 0, 0, 0, 0, "Violet"));
      // The only entry in the whole list whose availability value is 2; all the others use 1.
      this.AddIngredient(Toners._ECT308, new IngredientInfo((IngredientType)2, 1.154, (ColorGroup)107, (Availability)2, 6, false, 0, 0, 0, 0, 0, "transparent pink"));
      // These four entries share one ingredient-type value and colour group 1, unlike the entries
      // around them. ECT2 alone among them gets a true flag in the conversion table.
      this.AddIngredient(Toners._ECT2, new IngredientInfo((IngredientType)1048576, 1.199, (ColorGroup)1, (Availability)1, 9, false, 0, 0, 0, 0, 0, "Gloss Corrector"));
      this.AddIngredient(Toners._IMECTF, new IngredientInfo((IngredientType)1048576, 1.043, (ColorGroup)1, (Availability)1, 10, false, 0, 0, 0, 0, 0, "Flattening paste"));
      this.AddIngredient(Toners._TR143, new IngredientInfo((IngredientType)1048576, 0.823, (ColorGroup)1, (Availability)1, 11, false, 0, 0, 0, 0, 0, "Gloss corrector"));
      this.AddIngredient(Toners._TR144, new IngredientInfo((IngredientType)1048576, 0.857, (ColorGroup)1, (Availability)1, 12, false, 0, 0, 0, 0, 0, "Gloss corrector"));
      this.AddIngredient(Toners._ECT4, new IngredientInfo((IngredientType)2, 1.413, (ColorGroup)164, (Availability)1, 13, false, 0, 0, 0, 0, 0, "White"));
      this.AddIngredient(Toners._ECT13, new IngredientInfo((IngredientType)2, 1.175, (ColorGroup)35, (Availability)1, 17, false, 0, 0, 0, 0, 0, "Blue black"));
      this.AddIngredient(Toners._ECT14, new IngredientInfo((IngredientType)2, 1.181, (ColorGroup)35, (Availability)1, 18, false, 0, 0, 0, 0, 0, "Jet black"));
      this.AddIngredient(Toners._ECT21, new IngredientInfo((IngredientType)2, 1.154, (ColorGroup)107, (Availability)1, 20, false, 0, 0, 0, 0, 0, "Yellow shade violet"));
      this.AddIngredient(Toners._ECT22, new IngredientInfo((IngredientType)2, 1.152, (ColorGroup)37, (Availability)1, 21, false, 0, 0, 0, 0, 0, "Blue"));
      this.AddIngredient(Toners._ECT27, new IngredientInfo((IngredientType)2, 1.154, (ColorGroup)(37), (Availability)1, 22, false, 0, 0, 0, 0, 0, "Red shade blue"));
      this.AddIngredient(Toners._ECT28, new IngredientInfo((IngredientType)2, 1.152, (ColorGroup)37, (Availability)1, 23, false, 0, 0, 0, 0, 0, "Green shade blue"));
      this.AddIngredient(Toners._ECT30, new IngredientInfo((IngredientType)2, 1.164, (ColorGroup)141, (Availability)1, 24, false, 0, 0, 0, 0, 0, "Blue shade red"));
      this.AddIngredient(Toners._ECT33, new IngredientInfo((IngredientType)2, 1.137, (ColorGroup)141, (Availability)1, 25, false, 0, 0, 0, 0, 0, "Clean red"));
      this.AddIngredient(Toners._ECT39, new IngredientInfo((IngredientType)2, 1.142, (ColorGroup)141, (Availability)1, 26, false, 0, 0, 0, 0, 0, "Yellow shade red"));
      this.AddIngredient(Toners._ECT41, new IngredientInfo((IngredientType)2, 1.309, (ColorGroup)(166), (Availability)1, 27, false, 0, 0, 0, 0, 0, "Yellow oxide"));
      this.AddIngredient(Toners._ECT44, new IngredientInfo((IngredientType)2, 1.462, (ColorGroup)166, (Availability)1, 29, false, 0, 0, 0, 0, 0, "High hide yellow"));
      this.AddIngredient(Toners._ECT45, new IngredientInfo((IngredientType)2, 1.11, (ColorGroup)166, (Availability)1, 30, false, 0, 0, 0, 0, 0, "Green shade yellow"));
      this.AddIngredient(Toners._ECT48, new IngredientInfo((IngredientType)2, 1.128, (ColorGroup)(166), (Availability)1, 31, false, 0, 0, 0, 0, 0, "Red shade yellow"));
      this.AddIngredient(Toners._ECT55, new IngredientInfo((IngredientType)2, 1.195, (ColorGroup)79, (Availability)1, 34, false, 0, 0, 0, 0, 0, "Yellow shade green"));
      this.AddIngredient(Toners._ECT56, new IngredientInfo((IngredientType)2, 1.172, (ColorGroup)79, (Availability)1, 35, false, 0, 0, 0, 0, 0, "Green"));
      this.AddIngredient(Toners._ECT63, new IngredientInfo((IngredientType)2, 1.094, (ColorGroup)(141), (Availability)1, 36, false, 0, 0, 0, 0, 0, "Yellow shade orange"));
      this.AddIngredient(Toners._ECT65, new IngredientInfo((IngredientType)2, 1.184, (ColorGroup)127, (Availability)1, 37, false, 0, 0, 0, 0, 0, "Orange"));
      // The block that starts here has sequence values from 5739, climbing by 2 per entry up to
      // 5799, and every entry ends with 1.0 as its last numeric argument instead of 0. Every code
      // in this block, and 5P125 after it, gets the flag true in the conversion table.
      this.AddIngredient(Toners._2G072, new IngredientInfo((IngredientType)1, 1.11, (ColorGroup)1, (Availability)1, 5739, false, 0.0, 0, 0.0, 0.0, 1.0, "Polyester polyol"));
      this.AddIngredient(Toners._2G151, new IngredientInfo((IngredientType)1, 1.153, (ColorGroup)1, (Availability)1, 5741, false, 0.0, 0, 0.0, 0.0, 1.0, "Polyester polyol"));
      // The three entries with ingredient type 32 use colour group 0 rather than 1.
      this.AddIngredient(Toners._5A062, new IngredientInfo((IngredientType)32, 1.5, (ColorGroup)0, (Availability)1, 5743, false, 0.0, 0, 0.0, 0.0, 1.0, "Silberline E 428AR"));
      this.AddIngredient(Toners._5A160, new IngredientInfo((IngredientType)32, 1.47, (ColorGroup)0, (Availability)1, 5745, false, 0.0, 0, 0.0, 0.0, 1.0, "Sparkle Silver 3000AR - NA"));
      this.AddIngredient(Toners._5A676, new IngredientInfo((IngredientType)32, 3.9, (ColorGroup)0, (Availability)1, 5747, false, 0.0, 0, 0.0, 0.0, 1.0, "XIRALLIC T60-10 SW"));
      // Entries with ingredient type 3840 carry a specific colour group. The other entries from
      // 5739 onward use only 0 or 1.
      this.AddIngredient(Toners._5P008, new IngredientInfo((IngredientType)3840, 3.1, (ColorGroup)164, (Availability)1, 5749, false, 0.0, 0, 0.0, 0.0, 1.0, "Mearlin Exterior Bright White 139X"));
      this.AddIngredient(Toners._5P024, new IngredientInfo((IngredientType)3840, 3.0, (ColorGroup)164, (Availability)1, 5751, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin 9103 Sterling Silver WR"));
      this.AddIngredient(Toners._5P196, new IngredientInfo((IngredientType)3840, 3.2, (ColorGroup)39, (Availability)1, 5753, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin 502 Red Brown"));
      this.AddIngredient(Toners._5P214, new IngredientInfo((IngredientType)3840, 3.592, (ColorGroup)35, (Availability)1, 5755, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin 600 Black Mica"));
      this.AddIngredient(Toners._5P218, new IngredientInfo((IngredientType)3840, 2.87, (ColorGroup)164, (Availability)1, 5757, false, 0.0, 0, 0.0, 0.0, 1.0, "Mearlin Exterior Sparkle 139P"));
      this.AddIngredient(Toners._5P254, new IngredientInfo((IngredientType)3840, 3.0, (ColorGroup)35, (Availability)1, 5759, false, 0.0, 0, 0.0, 0.0, 1.0, "Black Olive Exterior 0C03Z"));
      this.AddIngredient(Toners._5P280, new IngredientInfo((IngredientType)3840, 2.9, (ColorGroup)166, (Availability)1, 5761, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin 9307 Star Gold SW"));
      this.AddIngredient(Toners._5P330, new IngredientInfo((IngredientType)3840, 2.9, (ColorGroup)78, (Availability)1, 5763, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin 9602 Silver-Grey SW"));
      this.AddIngredient(Toners._5P395, new IngredientInfo((IngredientType)3840, 3.295, (ColorGroup)141, (Availability)1, 5765, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin 97215 Ultra Rutile Red Pearl SW"));
      this.AddIngredient(Toners._5P419, new IngredientInfo((IngredientType)3840, 2.56, (ColorGroup)164, (Availability)1, 5767, false, 0.0, 0, 0.0, 0.0, 1.0, "Firemist Pearl 9G130L"));
      this.AddIngredient(Toners._5P420, new IngredientInfo((IngredientType)3840, 2.5, (ColorGroup)164, (Availability)1, 5769, false, 0.0, 0, 0.0, 0.0, 1.0, "Miraval 5411 Magic White"));
      this.AddIngredient(Toners._5P500, new IngredientInfo((IngredientType)3840, 3.096, (ColorGroup)(166), (Availability)1, 5771, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin 351 Sunny Gold Pearl"));
      this.AddIngredient(Toners._7K002, new IngredientInfo((IngredientType)1, 0.805, (ColorGroup)1, (Availability)1, 5773, false, 0.0, 0, 0.0, 0.0, 1.0, "Butanone"));
      this.AddIngredient(Toners._7K012, new IngredientInfo((IngredientType)1, 0.972, (ColorGroup)1, (Availability)1, 5775, false, 0.0, 0, 0.0, 0.0, 1.0, "Pentane-2,4-dione"));
      this.AddIngredient(Toners._7K015, new IngredientInfo((IngredientType)1, 0.814, (ColorGroup)1, (Availability)1, 5777, false, 0.0, 0, 0.0, 0.0, 1.0, "Heptan-2-one"));
      this.AddIngredient(Toners._8B021, new IngredientInfo((IngredientType)1, 0.99, (ColorGroup)1, (Availability)1, 5779, false, 0.0, 0, 0.0, 0.0, 1.0, "Hindered amine light stabiliser"));
      this.AddIngredient(Toners._8H382, new IngredientInfo((IngredientType)1, 0.93, (ColorGroup)1, (Availability)1, 5781, false, 0.0, 0, 0.0, 0.0, 1.0, "Acrylic Resin Solution"));
      this.AddIngredient(Toners._8HA72, new IngredientInfo((IngredientType)1, 0.93, (ColorGroup)1, (Availability)1, 5783, false, 0.0, 0, 0.0, 0.0, 1.0, "Surfactant, mixture of cycloaliphates and est"));
      this.AddIngredient(Toners._8U018, new IngredientInfo((IngredientType)1, 1.17, (ColorGroup)1, (Availability)1, 5785, false, 0.0, 0, 0.0, 0.0, 1.0, "Mixture of polyethyleneglycols"));
      this.AddIngredient(Toners._K250, new IngredientInfo((IngredientType)1, 0.991, (ColorGroup)1, (Availability)1, 5787, false, 0.0, 0, 0.0, 0.0, 1.0, "K250 42% G1062 in S104"));
      this.AddIngredient(Toners._K528, new IngredientInfo((IngredientType)1, 0.886, (ColorGroup)1, (Availability)1, 5789, false, 0.0, 0, 0.0, 0.0, 1.0, "K528_Bentone SD2 Gel"));
      this.AddIngredient(Toners._K563, new IngredientInfo((IngredientType)1, 0.824, (ColorGroup)1, (Availability)1, 5791, false, 0.0, 0, 0.0, 0.0, 1.0, "K563_5% DBTL in MAK"));
      this.AddIngredient(Toners._K652, new IngredientInfo((IngredientType)1, 1.187, (ColorGroup)1, (Availability)1, 5793, false, 0.0, 0, 0.0, 0.0, 1.0, "K652_Teflon Paste intermediate"));
      this.AddIngredient(Toners._K653, new IngredientInfo((IngredientType)1, 0.908, (ColorGroup)1, (Availability)1, 5795, false, 0.0, 0, 0.0, 0.0, 1.0, "K653_BENTONE SD2 GEL"));
      this.AddIngredient(Toners._IMECL_G_900, new IngredientInfo((IngredientType)1, 1.047, (ColorGroup)1, (Availability)1, 5797, false, 0.0, 0, 0.0, 0.0, 1.0, "IMECL-G-900_silver sparkle"));
      this.AddIngredient(Toners._K692, new IngredientInfo((IngredientType)1, 1.009, (ColorGroup)1, (Availability)1, 5799, false, 0.0, 0, 0.0, 0.0, 1.0, "K692_Clear intermediate for Eclipse Mica"));
      // Added last even though its constant sits among the other 5P codes. Its sequence value,
      // 5822, breaks the step-of-2 run that ends at 5799.
      this.AddIngredient(Toners._5P125, new IngredientInfo((IngredientType)3840, 2.8, (ColorGroup)164, (Availability)1, 5822, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin 9153 Flash Pearl WR"));
    }
    /// <summary>
    /// Registers an identity conversion for each of the 59 ingredient codes, with the same code as
    /// source and target and a factor of 1.0. The array initializer evaluates all 59
    /// AddConversionFactor calls in order before Contains checks the results, so a failing call
    /// does not stop the later ones from registering. Example: if only the K250 call returned
    /// false, the other 58 still run, the array holds one false, Contains(false) is true, and the
    /// exception is thrown.
    /// </summary>
    protected override void InitializeConversionFactors()
    {
      // The fourth argument is false for every code from the first ingredient block except ECT2,
      // and true for ECT2 and for every code added from the 5739 block onward. Entries are listed
      // in code order rather than ingredient order; the false check does not depend on that order.
      if (new[]
      {
        AddConversionFactor(Toners._2G072, Toners._2G072, 1.0, true),
        AddConversionFactor(Toners._2G151, Toners._2G151, 1.0, true),
        AddConversionFactor(Toners._5A062, Toners._5A062, 1.0, true),
        AddConversionFactor(Toners._5A160, Toners._5A160, 1.0, true),
        AddConversionFactor(Toners._5A676, Toners._5A676, 1.0, true),
        AddConversionFactor(Toners._5P008, Toners._5P008, 1.0, true),
        AddConversionFactor(Toners._5P024, Toners._5P024, 1.0, true),
        AddConversionFactor(Toners._5P125, Toners._5P125, 1.0, true),
        AddConversionFactor(Toners._5P196, Toners._5P196, 1.0, true),
        AddConversionFactor(Toners._5P214, Toners._5P214, 1.0, true),
        AddConversionFactor(Toners._5P218, Toners._5P218, 1.0, true),
        AddConversionFactor(Toners._5P254, Toners._5P254, 1.0, true),
        AddConversionFactor(Toners._5P280, Toners._5P280, 1.0, true),
        AddConversionFactor(Toners._5P330, Toners._5P330, 1.0, true),
        AddConversionFactor(Toners._5P395, Toners._5P395, 1.0, true),
        AddConversionFactor(Toners._5P419, Toners._5P419, 1.0, true),
        AddConversionFactor(Toners._5P420, Toners._5P420, 1.0, true),
        AddConversionFactor(Toners._5P500, Toners._5P500, 1.0, true),
        AddConversionFactor(Toners._7K002, Toners._7K002, 1.0, true),
        AddConversionFactor(Toners._7K012, Toners._7K012, 1.0, true),
        AddConversionFactor(Toners._7K015, Toners._7K015, 1.0, true),
        AddConversionFactor(Toners._8B021, Toners._8B021, 1.0, true),
        AddConversionFactor(Toners._8H382, Toners._8H382, 1.0, true),
        AddConversionFactor(Toners._8HA72, Toners._8HA72, 1.0, true),
        AddConversionFactor(Toners._8U018, Toners._8U018, 1.0, true),
        AddConversionFactor(Toners._ECT13, Toners._ECT13, 1.0, false),
        AddConversionFactor(Toners._ECT14, Toners._ECT14, 1.0, false),
        AddConversionFactor(Toners._ECT2, Toners._ECT2, 1.0, true),
        AddConversionFactor(Toners._ECT202, Toners._ECT202, 1.0, false),
        AddConversionFactor(Toners._ECT21, Toners._ECT21, 1.0, false),
        AddConversionFactor(Toners._ECT22, Toners._ECT22, 1.0, false),
        AddConversionFactor(Toners._ECT27, Toners._ECT27, 1.0, false),
        AddConversionFactor(Toners._ECT28, Toners._ECT28, 1.0, false),
        AddConversionFactor(Toners._ECT30, Toners._ECT30, 1.0, false),
        AddConversionFactor(Toners._ECT306, Toners._ECT306, 1.0, false),
        AddConversionFactor(Toners._ECT307, Toners._ECT307, 1.0, false),
        AddConversionFactor(Toners._ECT308, Toners._ECT308, 1.0, false),
        AddConversionFactor(Toners._ECT33, Toners._ECT33, 1.0, false),
        AddConversionFactor(Toners._ECT39, Toners._ECT39, 1.0, false),
        AddConversionFactor(Toners._ECT4, Toners._ECT4, 1.0, false),
        AddConversionFactor(Toners._ECT41, Toners._ECT41, 1.0, false),
        AddConversionFactor(Toners._ECT44, Toners._ECT44, 1.0, false),
        AddConversionFactor(Toners._ECT45, Toners._ECT45, 1.0, false),
        AddConversionFactor(Toners._ECT48, Toners._ECT48, 1.0, false),
        AddConversionFactor(Toners._ECT55, Toners._ECT55, 1.0, false),
        AddConversionFactor(Toners._ECT56, Toners._ECT56, 1.0, false),
        AddConversionFactor(Toners._ECT63, Toners._ECT63, 1.0, false),
        AddConversionFactor(Toners._ECT65, Toners._ECT65, 1.0, false),
        AddConversionFactor(Toners._ECT67, Toners._ECT67, 1.0, false),
        AddConversionFactor(Toners._IMECL_G_900, Toners._IMECL_G_900, 1.0, true),
        AddConversionFactor(Toners._IMECTF, Toners._IMECTF, 1.0, false),
        AddConversionFactor(Toners._K250, Toners._K250, 1.0, true),
        AddConversionFactor(Toners._K528, Toners._K528, 1.0, true),
        AddConversionFactor(Toners._K563, Toners._K563, 1.0, true),
        AddConversionFactor(Toners._K652, Toners._K652, 1.0, true),
        AddConversionFactor(Toners._K653, Toners._K653, 1.0, true),
        AddConversionFactor(Toners._K692, Toners._K692, 1.0, true),
        AddConversionFactor(Toners._TR143, Toners._TR143, 1.0, false),
        AddConversionFactor(Toners._TR144, Toners._TR144, 1.0, false),
      }.Contains(false))
      {
        // Thrown when any single registration returned false. It leaves the initializer, so the
        // caller sees product setup fail even though every factor in the list was attempted.
        throw new Exception("Duplicate conversion factor found.");
      }
    }
    #endregion
    #endregion

    #region Toners
    /// <summary>
    /// The one source of the code strings used as keys by both initializers, so a code's ingredient
    /// entry and its conversion entry always carry identical text. Because these are const, their
    /// values are compiled into each place in this assembly that uses them.
    /// </summary>
    internal static class Toners
    {
      /// <summary>
      /// Each value is its identifier without the leading underscore, which turns codes that begin
      /// with a digit into legal C# names.
      /// </summary>
      internal const string _2G072 = "2G072";
      internal const string _2G151 = "2G151";
      internal const string _5A062 = "5A062";
      internal const string _5A160 = "5A160";
      internal const string _5A676 = "5A676";
      internal const string _5P008 = "5P008";
      internal const string _5P024 = "5P024";
      internal const string _5P125 = "5P125";
      internal const string _5P196 = "5P196";
      internal const string _5P214 = "5P214";
      internal const string _5P218 = "5P218";
      internal const string _5P254 = "5P254";
      internal const string _5P280 = "5P280";
      internal const string _5P330 = "5P330";
      internal const string _5P395 = "5P395";
      internal const string _5P419 = "5P419";
      internal const string _5P420 = "5P420";
      internal const string _5P500 = "5P500";
      internal const string _7K002 = "7K002";
      internal const string _7K012 = "7K012";
      internal const string _7K015 = "7K015";
      internal const string _8B021 = "8B021";
      internal const string _8H382 = "8H382";
      internal const string _8HA72 = "8HA72";
      internal const string _8U018 = "8U018";
      internal const string _ECT13 = "ECT13";
      internal const string _ECT14 = "ECT14";
      internal const string _ECT2 = "ECT2";
      internal const string _ECT202 = "ECT202";
      internal const string _ECT21 = "ECT21";
      internal const string _ECT22 = "ECT22";
      internal const string _ECT27 = "ECT27";
      internal const string _ECT28 = "ECT28";
      internal const string _ECT30 = "ECT30";
      internal const string _ECT306 = "ECT306";
      internal const string _ECT307 = "ECT307";
      internal const string _ECT308 = "ECT308";
      internal const string _ECT33 = "ECT33";
      internal const string _ECT39 = "ECT39";
      internal const string _ECT4 = "ECT4";
      internal const string _ECT41 = "ECT41";
      internal const string _ECT44 = "ECT44";
      internal const string _ECT45 = "ECT45";
      internal const string _ECT48 = "ECT48";
      internal const string _ECT55 = "ECT55";
      internal const string _ECT56 = "ECT56";
      internal const string _ECT63 = "ECT63";
      internal const string _ECT65 = "ECT65";
      internal const string _ECT67 = "ECT67";
      /// <summary>
      /// The one exception to that pattern: a C# name cannot contain hyphens, so the name uses
      /// underscores while the value keeps the hyphens.
      /// </summary>
      internal const string _IMECL_G_900 = "IMECL-G-900";
      internal const string _IMECTF = "IMECTF";
      internal const string _K250 = "K250";
      internal const string _K528 = "K528";
      internal const string _K563 = "K563";
      internal const string _K652 = "K652";
      internal const string _K653 = "K653";
      internal const string _K692 = "K692";
      internal const string _TR143 = "TR143";
      internal const string _TR144 = "TR144";
    }
    #endregion
  }
}

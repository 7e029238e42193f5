/*
 * Defines one product for the ZENBEZAProduct framework and supplies its data. The constructor
 * registers two services on the instance: a conversion-handler collection type and a
 * formulation-settings type. The overridden hooks load a catalogue of 73 ingredient codes and a
 * table that maps incoming codes onto those ingredients. The table loader adds every entry and
 * then throws if any add returned false. The nested Toners class holds the code strings used as
 * mapping targets, and the nested CALMEFEN500Collection builds the two conversion handlers behind
 * the registered collection type.
 */
namespace JALRILIX.Products
{
  using JALRILIX.Common.Entities;
  using JALRILIX.Common.Engines;
  using JALRILIX.Common.Engines.FormulaConversion;
  using JALRILIX.Products.Customizations.FormulaConversion;
  using SELROTEC.DDC.Fractal;
  using System;
  using System.Linq;

  /// <summary>
  /// The CALMEFEN U500 product
  /// </summary>
  [System.Runtime.InteropServices.ComVisible(false)]
  public sealed class UTECHU500 : ZENBEZAProduct
  {
    #region Internal Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="UTECHU500" /> class.
    /// </summary>
    internal UTECHU500()
      : base(95, "CALMEFEN U500", "U500")
    {
      // Registers CALMEFEN500Collection as the type to use for ConversionHandlerCollection on this
      // product. The call passes types only, no instance, and the collection's only constructor
      // takes a ProductFamily and a ZENBEZAProduct, so whatever creates it must supply both.
      this.InitCustomRegistrations();
      // Binds IFormulationSettings to UTECHU500FormulationSettings for this product. Both
      // registrations run inside the constructor, so they are in place before the new instance is
      // handed back.
      this.RegisterServiceByType<IFormulationSettings,UTECHU500FormulationSettings>();

    }

    #endregion

    #region Private Methods

    /// <summary>
    /// Registers the custom services.
    /// </summary>
    private void InitCustomRegistrations() { this.RegisterServiceByType<ConversionHandlerCollection,CALMEFEN500Collection>();}

    #endregion
    #region Public Properties

    /// <summary>
    /// Gets a value indicating whether this instance is primary derived product.
    /// </summary>
    /// <value>
    /// 	<c>true</c> if this instance is primary derived product; otherwise, <c>false</c>.
    /// </value>
    public override bool IsPrimaryDerived { get { return false; } }

    /// <summary>
    /// Gets the introduction date.
    /// </summary>
    /// <value>The introduction date.</value>
    public override DateTime IntroductionDate { get { return new DateTime(2012,5,8); } }

    #endregion

    #region Protected Methods
    /// <summary>
    /// Initializes the ingredients information.
    /// </summary>
    protected override void InitializeIngredients()
    {
      // Each entry keys an IngredientInfo by its code, and these codes match the values in Toners
      // that InitializeConversionFactors uses as targets. The positional arguments keep one order
      // on every line: ingredient type, a decimal, color group, availability, an integer, a flag,
      // four numbers, a closing decimal and a display name. The integer rises strictly from line
      // to line through the whole method, so an entry appended at the end continues that sequence.
      // Display names repeat across codes, as with "Red Maroon" on U271 and U272, so only the code
      // identifies an entry.
      this.AddIngredient("U110", new IngredientInfo(IngredientType.RegularConcentrate, 1.25, ColorGroup.White, Availability.Test, 2, false, 0, 0, 0, 0, 1, "White"));
      this.AddIngredient("U140", new IngredientInfo(IngredientType.RegularConcentrate, 1.04, ColorGroup.Black, Availability.Test, 3, false, 0, 0, 0, 0, 1, "Black Deep"));
      this.AddIngredient("U160", new IngredientInfo(IngredientType.RegularConcentrate, 1.029, ColorGroup.Black, Availability.Test, 4, false, 0, 0, 0, 0, 1, "Black"));
      // U271 is the first of eight External entries (U271, U726, U725, U325, U455, U564, U652,
      // U960). Each has a Test entry with the same display name further down (U272, U727, U724,
      // U326, U456, U565, U653, U970), and the conversion table maps a separate source code to
      // each of the sixteen.
      this.AddIngredient("U271", new IngredientInfo(IngredientType.RegularConcentrate, 1.073, ColorGroup.RedMaroon, Availability.External, 5, false, 0, 0, 0, 0, 1.35, "Red Maroon"));
      // Across the RegularConcentrate entries the closing decimal is 1 or 1.35, or 0.99 for B612;
      // 1.35 appears on no other ingredient type in this method.
      this.AddIngredient("U235", new IngredientInfo(IngredientType.RegularConcentrate, 1.054, ColorGroup.RedMaroon, Availability.Test, 6, false, 0, 0, 0, 0, 1.35, "Orange Red"));
      this.AddIngredient("U239", new IngredientInfo(IngredientType.RegularConcentrate, 1.287, ColorGroup.RedMaroon, Availability.Test, 7, false, 0, 0, 0, 0, 1, "Red Oxide"));
      this.AddIngredient("U231", new IngredientInfo(IngredientType.RegularConcentrate, 1.074, ColorGroup.RedMaroon, Availability.Test, 8, false, 0, 0, 0, 0, 1.35, "Bright red"));
      this.AddIngredient("U726", new IngredientInfo(IngredientType.RegularConcentrate, 1.055, ColorGroup.VioletMagenta, Availability.External, 9, false, 0, 0, 0, 0, 1.35, "Violet Red"));
      this.AddIngredient("U725", new IngredientInfo(IngredientType.RegularConcentrate, 1.052, ColorGroup.VioletMagenta, Availability.External, 10, false, 0, 0, 0, 0, 1.35, "Bright Maroon"));
      this.AddIngredient("U325", new IngredientInfo(IngredientType.RegularConcentrate, 1.116, ColorGroup.RedMaroon, Availability.External, 11, false, 0, 0, 0, 0, 1.35, "Dark Orange"));
      this.AddIngredient("U437", new IngredientInfo(IngredientType.RegularConcentrate, 1.256, ColorGroup.YellowOrange, Availability.Test, 12, false, 0, 0, 0, 0, 1, "Yellow Oxide"));
      this.AddIngredient("U348", new IngredientInfo(IngredientType.RegularConcentrate, 1.158, ColorGroup.YellowOrange, Availability.Test, 13, false, 0, 0, 0, 0, 1.35, "Orange Yellow"));
      // The integer skips 14 here; the other gaps are 19, 21 to 22, 24 to 29, 46 and 50, and those
      // numbers are left unassigned.
      this.AddIngredient("U455", new IngredientInfo(IngredientType.RegularConcentrate, 1.481, ColorGroup.YellowOrange, Availability.External, 15, false, 0, 0, 0, 0, 1.35, "Bright Yellow"));

      // BlueGreen covers both the green and the blue shades in this group, while U678 further
      // down, also a blue, uses ColorGroup.Blue.
      this.AddIngredient("U550", new IngredientInfo(IngredientType.RegularConcentrate, 1.079, ColorGroup.BlueGreen, Availability.Test, 16, false, 0, 0, 0, 0, 1, "Yellow Shade Green"));
      this.AddIngredient("U564", new IngredientInfo(IngredientType.RegularConcentrate, 1.056, ColorGroup.BlueGreen, Availability.External, 17, false, 0, 0, 0, 0, 1, "Blue Shade Green"));
      this.AddIngredient("U652", new IngredientInfo(IngredientType.RegularConcentrate, 1.043, ColorGroup.BlueGreen, Availability.External, 18, false, 0, 0, 0, 0, 1, "Green Shade Blue"));
      this.AddIngredient("U673", new IngredientInfo(IngredientType.RegularConcentrate, 1.062, ColorGroup.BlueGreen, Availability.Test, 20, false, 0, 0, 0, 0, 1, "Red Shade Blue"));
      this.AddIngredient("U766", new IngredientInfo(IngredientType.RegularConcentrate, 1.027, ColorGroup.VioletMagenta, Availability.Test, 23, false, 0, 0, 0, 0, 1, "Blue Shade Violet"));

      this.AddIngredient("U328", new IngredientInfo(IngredientType.RegularConcentrate, 1.080, ColorGroup.RedMaroon, Availability.Test, 30, false, 0, 0, 0, 0, 1, "Brown Red Oxide"));
      this.AddIngredient("U436", new IngredientInfo(IngredientType.RegularConcentrate, 1.074, ColorGroup.YellowOrange, Availability.Test, 31, false, 0, 0, 0, 0, 1, "Dark Yellow Oxide"));
      this.AddIngredient("U439", new IngredientInfo(IngredientType.RegularConcentrate, 1.051, ColorGroup.YellowOrange, Availability.Test, 32, false, 0, 0, 0, 0, 1, "Yellow Orange"));
      this.AddIngredient("U678", new IngredientInfo(IngredientType.RegularConcentrate, 1.037, ColorGroup.Blue, Availability.Test, 33, false, 0, 0, 0, 0, 1, "Violet Shade Blue"));

      // There are seven Metallic entries, all ColorGroup.Grey, with consecutive integers 34 to 40.
      // Each is mapped from a B681 code with a letter suffix, and only U806 and U808 take the true
      // flag there.
      this.AddIngredient("U806", new IngredientInfo(IngredientType.Metallic, 1.085, ColorGroup.Grey, Availability.Test, 34, false, 0, 0, 0, 0, 1, "Metallic extra fine"));
      this.AddIngredient("U808", new IngredientInfo(IngredientType.Metallic, 1.078, ColorGroup.Grey, Availability.Test, 35, false, 0, 0, 0, 0, 1, "Metallic fine, bright"));
      this.AddIngredient("U810", new IngredientInfo(IngredientType.Metallic, 1.081, ColorGroup.Grey, Availability.Test, 36, false, 0, 0, 0, 0, 1, "Fine Metallic"));
      this.AddIngredient("U812", new IngredientInfo(IngredientType.Metallic, 1.085, ColorGroup.Grey, Availability.Test, 37, false, 0, 0, 0, 0, 1, "Medium Metallic"));
      this.AddIngredient("U814", new IngredientInfo(IngredientType.Metallic, 1.085, ColorGroup.Grey, Availability.Test, 38, false, 0, 0, 0, 0, 1, "Coarse Metallic"));
      this.AddIngredient("U816", new IngredientInfo(IngredientType.Metallic, 1.085, ColorGroup.Grey, Availability.Test, 39, false, 0, 0, 0, 0, 1, "Very Coarse Metallic"));
      this.AddIngredient("U818", new IngredientInfo(IngredientType.Metallic, 1.087, ColorGroup.Grey, Availability.Test, 40, false, 0, 0, 0, 0, 1, "Sparkle Metallic"));

      // The integers 41 to 45 follow declaration order, which is not the order of the codes: U960
      // sits between U940 and U950, and U920 comes last.
      this.AddIngredient("U910", new IngredientInfo(IngredientType.PearlEffect, 1.117, ColorGroup.White, Availability.Test, 41, false, 0, 0, 0, 0, 1, "Pearl White"));
      this.AddIngredient("U940", new IngredientInfo(IngredientType.PearlEffect, 1.120, ColorGroup.YellowOrange, Availability.Test, 42, false, 0, 0, 0, 0, 1, "Pearl Gold"));
      this.AddIngredient("U960", new IngredientInfo(IngredientType.PearlEffect, 1.121, ColorGroup.Blue, Availability.External, 43, false, 0, 0, 0, 0, 1, "Pearl Blue"));
      this.AddIngredient("U950", new IngredientInfo(IngredientType.PearlEffect, 1.125, ColorGroup.Green, Availability.Test, 44, false, 0, 0, 0, 0, 1, "Pearl Green"));
      this.AddIngredient("U920", new IngredientInfo(IngredientType.PearlEffect, 1.125, ColorGroup.RedMaroon, Availability.Test, 45, false, 0, 0, 0, 0, 1, "Pearl Red"));

      this.AddIngredient("U450", new IngredientInfo(IngredientType.RegularConcentrate, 1.119, ColorGroup.YellowOrange, Availability.Test, 47, false, 0, 0, 0, 0, 1.35, "Medium Yellow"));
      // U050 is one of two Clear entries, the other being E00. It is also one of three with a
      // closing 0.8, alongside U500 and U99.
      this.AddIngredient("U050", new IngredientInfo(IngredientType.Clear, 1.020, ColorGroup.NotApplicable, Availability.Test, 48, false, 0, 0, 0, 0, 0.8, "Transparency Enhancer"));
      // U500 and U99 are the only Polymers entries and the only ones with a nonzero ninth argument
      // (.54 and .16). They are also the only ingredients that no conversion factor targets, so
      // neither ever appears as a mapping result.
      this.AddIngredient("U500", new IngredientInfo(IngredientType.Polymers, .948, ColorGroup.NotApplicable, Availability.Test, 49, false, 0, 0, .54, 0, 0.8, "Binder"));

      this.AddIngredient("U100", new IngredientInfo(IngredientType.RegularConcentrate, 1.797, ColorGroup.White, Availability.Test, 51, false, 0, 0, 0, 0, 1, "White High Strength"));
      this.AddIngredient("U99", new IngredientInfo(IngredientType.Polymers, .909, ColorGroup.NotApplicable, Availability.Test, 52, false, 0, 0, .16, 0, 0.8, "Reducer"));
      // F100 is the only FlattingAgent. Its conversion factor maps it to itself and, unlike the E
      // codes, leaves out the true flag.
      this.AddIngredient("F100", new IngredientInfo(IngredientType.FlattingAgent, 1.293, ColorGroup.NotApplicable, Availability.Test, 53, false, 0, 0, 0, 0, 1, "Flatting agent"));
      this.AddIngredient("U272", new IngredientInfo(IngredientType.RegularConcentrate, 1.072, ColorGroup.RedMaroon, Availability.Test, 54, false, 0, 0, 0, 0, 1.35, "Red Maroon"));
      this.AddIngredient("U727", new IngredientInfo(IngredientType.RegularConcentrate, 1.055, ColorGroup.VioletMagenta, Availability.Test, 55, false, 0, 0, 0, 0, 1.35, "Violet Red"));
      this.AddIngredient("U326", new IngredientInfo(IngredientType.RegularConcentrate, 1.116, ColorGroup.RedMaroon, Availability.Test, 56, false, 0, 0, 0, 0, 1.35, "Dark Orange"));
      this.AddIngredient("U456", new IngredientInfo(IngredientType.RegularConcentrate, 1.455, ColorGroup.YellowOrange, Availability.Test, 57, false, 0, 0, 0, 0, 1.35, "Bright Yellow"));

      this.AddIngredient("U565", new IngredientInfo(IngredientType.RegularConcentrate, 1.056, ColorGroup.BlueGreen, Availability.Test, 58, false, 0, 0, 0, 0, 1, "Blue Shade Green"));
      this.AddIngredient("U653", new IngredientInfo(IngredientType.RegularConcentrate, 1.056, ColorGroup.BlueGreen, Availability.Test, 59, false, 0, 0, 0, 0, 1, "Green Shade Blue"));
      this.AddIngredient("U724", new IngredientInfo(IngredientType.RegularConcentrate, 1.052, ColorGroup.VioletMagenta, Availability.Test, 60, false, 0, 0, 0, 0, 1.35, "Bright Maroon"));
      this.AddIngredient("U970", new IngredientInfo(IngredientType.PearlEffect, 1.145, ColorGroup.Blue, Availability.Test, 61, false, 0, 0, 0, 0, 1, "Pearl Blue"));

      // The integer jumps here to the consecutive run 16481 to 16484. Each of these four codes is
      // mapped from a B6 code with the true flag: B617, B624, B640 and B645.
      this.AddIngredient("U161", new IngredientInfo(IngredientType.RegularConcentrate, 1.010, ColorGroup.Black, Availability.Test, 16481, false, 0, 0, 0, 0, 1, "Black transparent"));
      this.AddIngredient("U240", new IngredientInfo(IngredientType.RegularConcentrate, 1.050, ColorGroup.RedMaroon, Availability.Test, 16482, false, 0, 0, 0, 0, 1, "Red Oxide transparent"));
      this.AddIngredient("U438", new IngredientInfo(IngredientType.RegularConcentrate, 1.045, ColorGroup.YellowOrange, Availability.Test, 16483, false, 0, 0, 0, 0, 1, "Yellow oxide transparent"));
      this.AddIngredient("U457", new IngredientInfo(IngredientType.RegularConcentrate, 1.058, ColorGroup.YellowOrange, Availability.Test, 16484, false, 0, 0, 0, 0, 1, "Bright yellow transparent"));

      // The sixteen E-code entries in this block are all PearlEffect with a closing 0.99, and
      // their integers run from 28497 to 28782 in steps of 19. Every E code maps to itself in the
      // conversion table with the true flag.
      this.AddIngredient("E87NG", new IngredientInfo(IngredientType.PearlEffect, 2.8, ColorGroup.RedMaroon, Availability.Test, 28497, false, 0, 0, 0, 0, 0.99, "Silver Red pearl"));
      this.AddIngredient("E87NM", new IngredientInfo(IngredientType.PearlEffect, 2.1, ColorGroup.NotApplicable, Availability.Test, 28516, false, 0, 0, 0, 0, 0.99, "glass flake"));
      this.AddIngredient("E91H", new IngredientInfo(IngredientType.PearlEffect, 3.1, ColorGroup.White, Availability.Test, 28535, false, 0, 0, 0, 0, 0.99, "White sparkle"));
      this.AddIngredient("E87NA", new IngredientInfo(IngredientType.PearlEffect, 2.7, ColorGroup.Blue, Availability.Test, 28554, false, 0, 0, 0, 0, 0.99, "Red Blue Pearl"));
      this.AddIngredient("E92S", new IngredientInfo(IngredientType.PearlEffect, 3.1, ColorGroup.RedMaroon, Availability.Test, 28573, false, 0, 0, 0, 0, 0.99, "Red pearl"));
      this.AddIngredient("E92H", new IngredientInfo(IngredientType.PearlEffect, 4.2, ColorGroup.RedMaroon, Availability.Test, 28592, false, 0, 0, 0, 0, 0.99, "Radiant Red Pearl"));
      this.AddIngredient("E92F", new IngredientInfo(IngredientType.PearlEffect, 3.1, ColorGroup.RedMaroon, Availability.Test, 28611, false, 0, 0, 0, 0, 0.99, "Red satin pearl"));
      this.AddIngredient("E93M", new IngredientInfo(IngredientType.PearlEffect, 3.2, ColorGroup.YellowOrange, Availability.Test, 28630, false, 0, 0, 0, 0, 0.99, "Copper pearl"));
      this.AddIngredient("E94R", new IngredientInfo(IngredientType.PearlEffect, 3.1, ColorGroup.YellowOrange, Availability.Test, 28649, false, 0, 0, 0, 0, 0.99, "Yellow (orange) pearl"));
      this.AddIngredient("E94H", new IngredientInfo(IngredientType.PearlEffect, 3.1, ColorGroup.YellowOrange, Availability.Test, 28668, false, 0, 0, 0, 0, 0.99, "Gold pearl"));
      this.AddIngredient("E87NC", new IngredientInfo(IngredientType.PearlEffect, 3.1, ColorGroup.YellowOrange, Availability.Test, 28687, false, 0, 0, 0, 0, 0.99, "Green Gold Pearl"));
      this.AddIngredient("E95H", new IngredientInfo(IngredientType.PearlEffect, 3.1, ColorGroup.Green, Availability.Test, 28706, false, 0, 0, 0, 0, 0.99, "Stellar green pearl"));
      this.AddIngredient("E95G", new IngredientInfo(IngredientType.PearlEffect, 3.4, ColorGroup.BlueGreen, Availability.Test, 28725, false, 0, 0, 0, 0, 0.99, "Blue Green Pearl"));
      this.AddIngredient("E96S", new IngredientInfo(IngredientType.PearlEffect, 3.1, ColorGroup.Blue, Availability.Test, 28744, false, 0, 0, 0, 0, 0.99, "Blue pearl"));
      this.AddIngredient("E96H", new IngredientInfo(IngredientType.PearlEffect, 3.1, ColorGroup.Blue, Availability.Test, 28763, false, 0, 0, 0, 0, 0.99, "Blue pearl"));
      this.AddIngredient("E97S", new IngredientInfo(IngredientType.PearlEffect, 3.1, ColorGroup.VioletMagenta, Availability.Test, 28782, false, 0, 0, 0, 0, 0.99, "Violet pearl"));

      // B612 is the only Obsolete entry and the only B code in the catalogue, yet it is still
      // registered and maps to itself with the true flag. After it the integers continue 28886,
      // 28905 and 28924, again 19 apart, and end at 29135.
      this.AddIngredient("B612",new IngredientInfo(IngredientType.RegularConcentrate, 1.17, ColorGroup.White, Availability.Obsolete, 28801, false, 0, 0, 0, 0, 0.99, "Transparent White"));
      this.AddIngredient("E92N",new IngredientInfo(IngredientType.PearlEffect, 3.1, ColorGroup.RedMaroon, Availability.Test, 28886, false, 0, 0, 0, 0, 0.99, "Red pearl"));
      this.AddIngredient("E95T",new IngredientInfo(IngredientType.PearlEffect, 3.1, ColorGroup.Green, Availability.Test, 28905, false, 0, 0, 0, 0, 0.99, "Green Pearl"));
      this.AddIngredient("E00", new IngredientInfo(IngredientType.Clear, 0.96, ColorGroup.NotApplicable, Availability.Test, 28924, false, 0, 0, 0, 0, 0.99, "Rheology modifier"));
      this.AddIngredient("E96G", new IngredientInfo(IngredientType.PearlEffect, 3.1, ColorGroup.Blue, Availability.Test, 29135, false, 0, 0, 0, 0, 0.99, "Blue Pearl"));
    }

    /// <summary>
    /// Initializes the conversion factors.
    /// </summary>
    protected override void InitializeConversionFactors()
    {
      // Every AddConversionFactor call sits inside one array initializer, so all of them run left
      // to right before Contains(false) looks at the results. A false therefore does not stop
      // later entries from being added, and the exception comes only after the whole table has
      // been attempted. Source codes are literals, except where an ingredient maps to itself and
      // the Toners constant appears on both sides. Every factor is 1.0, and the calls without a
      // fourth argument rely on an overload or a default value of AddConversionFactor.
      bool duplicateFound = new[] { 
          AddConversionFactor("B605", UTECHU500.Toners._U050, 1.0),
          AddConversionFactor("B610", UTECHU500.Toners._U100, 1.0),
          AddConversionFactor("B611", UTECHU500.Toners._U110, 1.0),
          AddConversionFactor(UTECHU500.Toners._B612, UTECHU500.Toners._B612, 1.0, true),
          AddConversionFactor("B615", UTECHU500.Toners._U140, 1.0),
          AddConversionFactor("B616", UTECHU500.Toners._U160, 1.0, true),
          AddConversionFactor("B617", UTECHU500.Toners._U161, 1.0, true),
          AddConversionFactor("B620", UTECHU500.Toners._U328, 1.0),
          AddConversionFactor("B621", UTECHU500.Toners._U271, 1.0),
          AddConversionFactor("B622", UTECHU500.Toners._U235, 1.0),
          AddConversionFactor("B623", UTECHU500.Toners._U239, 1.0, true),
          AddConversionFactor("B624", UTECHU500.Toners._U240, 1.0, true),
          AddConversionFactor("B625", UTECHU500.Toners._U231, 1.0),
          AddConversionFactor("B626", UTECHU500.Toners._U726, 1.0),

          AddConversionFactor("B627", UTECHU500.Toners._U272, 1.0),
          AddConversionFactor("B628", UTECHU500.Toners._U727, 1.0),
          AddConversionFactor("B631", UTECHU500.Toners._U325, 1.0),
          AddConversionFactor("B632", UTECHU500.Toners._U326, 1.0),
          
          AddConversionFactor("B640", UTECHU500.Toners._U438, 1.0, true),
          AddConversionFactor("B641", UTECHU500.Toners._U348, 1.0),
          AddConversionFactor("B642", UTECHU500.Toners._U437, 1.0, true),

          AddConversionFactor("B644", UTECHU500.Toners._U455, 1.0, true),

          AddConversionFactor("B645", UTECHU500.Toners._U457, 1.0, true),
          AddConversionFactor("B646", UTECHU500.Toners._U436, 1.0),
          AddConversionFactor("B647", UTECHU500.Toners._U439, 1.0),
          AddConversionFactor("B648", UTECHU500.Toners._U450, 1.0),
          AddConversionFactor("B649", UTECHU500.Toners._U456, 1.0),

          AddConversionFactor("B651", UTECHU500.Toners._U550, 1.0),
          AddConversionFactor("B652", UTECHU500.Toners._U564, 1.0),
          AddConversionFactor("B653", UTECHU500.Toners._U565, 1.0),
          AddConversionFactor("B661", UTECHU500.Toners._U652, 1.0),
          AddConversionFactor("B662", UTECHU500.Toners._U673, 1.0),
          AddConversionFactor("B663", UTECHU500.Toners._U678, 1.0),

          AddConversionFactor("B664", UTECHU500.Toners._U653, 1.0),
          AddConversionFactor("B671", UTECHU500.Toners._U766, 1.0),
          AddConversionFactor("B672", UTECHU500.Toners._U725, 1.0),
          AddConversionFactor("B673", UTECHU500.Toners._U724, 1.0),

          AddConversionFactor("B681B", UTECHU500.Toners._U806, 1.0, true),
          AddConversionFactor("B681D", UTECHU500.Toners._U808, 1.0, true),
          AddConversionFactor("B681E", UTECHU500.Toners._U810, 1.0),
          AddConversionFactor("B681M", UTECHU500.Toners._U812, 1.0),
          AddConversionFactor("B681P", UTECHU500.Toners._U814, 1.0),
          AddConversionFactor("B681R", UTECHU500.Toners._U816, 1.0),
          AddConversionFactor("B681U", UTECHU500.Toners._U818, 1.0),

          AddConversionFactor("B691M", UTECHU500.Toners._U910, 1.0),
          AddConversionFactor("B692M", UTECHU500.Toners._U920, 1.0),
          AddConversionFactor("B694M", UTECHU500.Toners._U940, 1.0),
          AddConversionFactor("B695S", UTECHU500.Toners._U950, 1.0),
          AddConversionFactor("B696R", UTECHU500.Toners._U960, 1.0),
          AddConversionFactor("B697R", UTECHU500.Toners._U970, 1.0),

          AddConversionFactor(UTECHU500.Toners._E00, UTECHU500.Toners._E00, 1.0, true),
          AddConversionFactor(UTECHU500.Toners._E87NA, UTECHU500.Toners._E87NA, 1.0, true),
          AddConversionFactor(UTECHU500.Toners._E87NC, UTECHU500.Toners._E87NC, 1.0, true),
          AddConversionFactor(UTECHU500.Toners._E87NG, UTECHU500.Toners._E87NG, 1.0, true),
          AddConversionFactor(UTECHU500.Toners._E87NM, UTECHU500.Toners._E87NM, 1.0, true),
          AddConversionFactor(UTECHU500.Toners._E91H, UTECHU500.Toners._E91H, 1.0, true),
          AddConversionFactor(UTECHU500.Toners._E92F, UTECHU500.Toners._E92F, 1.0, true),
          AddConversionFactor(UTECHU500.Toners._E92H, UTECHU500.Toners._E92H, 1.0, true),
          AddConversionFactor(UTECHU500.Toners._E92N, UTECHU500.Toners._E92N, 1.0, true),
          AddConversionFactor(UTECHU500.Toners._E92S, UTECHU500.Toners._E92S, 1.0, true),
          AddConversionFactor(UTECHU500.Toners._E93M, UTECHU500.Toners._E93M, 1.0, true),
          AddConversionFactor(UTECHU500.Toners._E94H, UTECHU500.Toners._E94H, 1.0, true),
          AddConversionFactor(UTECHU500.Toners._E94R, UTECHU500.Toners._E94R, 1.0, true),
          AddConversionFactor(UTECHU500.Toners._E95G, UTECHU500.Toners._E95G, 1.0, true),
          AddConversionFactor(UTECHU500.Toners._E95H, UTECHU500.Toners._E95H, 1.0, true),
          AddConversionFactor(UTECHU500.Toners._E95T, UTECHU500.Toners._E95T, 1.0, true),
          AddConversionFactor(UTECHU500.Toners._E96G, UTECHU500.Toners._E96G, 1.0, true),
          AddConversionFactor(UTECHU500.Toners._E96H, UTECHU500.Toners._E96H, 1.0, true),
          AddConversionFactor(UTECHU500.Toners._E96S, UTECHU500.Toners._E96S, 1.0, true),
          AddConversionFactor(UTECHU500.Toners._E97S, UTECHU500.Toners._E97S, 1.0, true),
          
          AddConversionFactor(UTECHU500.Toners._F100, UTECHU500.Toners._F100, 1.0)

        }.Contains(false);
      // Any false result raises a plain System.Exception with this message. Nothing here catches
      // it, and the message does not say which entry returned false.
      if (duplicateFound) { throw new Exception("Duplicate conversion factor found."); }
    }

    #endregion

    /// <summary>
    /// Conversion handlers collection for the CALMEFEN U500 product
    /// </summary>
    public class CALMEFEN500Collection : ConversionHandlerCollection
    {

      /// <summary>
      /// Initializes a new instance of the <see cref="CALMEFEN500Collection"/> class.
      /// </summary>
      /// <param name="family">The family.</param>
      /// <param name="derivedProduct">The derived product.</param>
      public CALMEFEN500Collection(ProductFamily family, ZENBEZAProduct derivedProduct)
          : base(family, derivedProduct)
      {
        // The standard handler is added first, then the legacy one. Both are built from the
        // inherited FamilyProduct and DerivedProductName, which are read after base(family,
        // derivedProduct) has run.
        this.Add(new CALMEFEN_U500_Standard_ConversionHandler(FamilyProduct,DerivedProductName));
        // The unqualified Add and the base. qualifiers reach the same inherited members as the
        // standard handler's call, since this class declares none of its own.
        Add(new CALMEFEN_U500_Legacy_ConversionHandler(base.FamilyProduct,base.DerivedProductName));
      }
    }

    /// <summary>
    /// Holds one const string for each ingredient code in InitializeIngredients, 73 in all, each
    /// equal to its name without the leading underscore and sorted in ordinal order. Because they
    /// are const, the compiler copies the values into each place they are used.
    /// InitializeConversionFactors uses them as mapping targets and, for self-mapped codes, as
    /// sources too.
    /// </summary>
    internal static class Toners
    {
      /// <summary>
      /// B612 is the one B-prefixed ingredient code. The other B codes in the conversion table are
      /// plain literals with no constant here.
      /// </summary>
      internal const string _B612 = "B612";
      internal const string _E00 = "E00";
      internal const string _E87NA = "E87NA";
      internal const string _E87NC = "E87NC";
      internal const string _E87NG = "E87NG";
      internal const string _E87NM = "E87NM";
      internal const string _E91H = "E91H";
      internal const string _E92F = "E92F";
      internal const string _E92H = "E92H";
      internal const string _E92N = "E92N";
      internal const string _E92S = "E92S";
      internal const string _E93M = "E93M";
      internal const string _E94H = "E94H";
      internal const string _E94R = "E94R";
      internal const string _E95G = "E95G";
      internal const string _E95H = "E95H";
      internal const string _E95T = "E95T";
      internal const string _E96G = "E96G";
      internal const string _E96H = "E96H";
      internal const string _E96S = "E96S";
      internal const string _E97S = "E97S";
      internal const string _F100 = "F100";
      internal const string _U050 = "U050";
      internal const string _U100 = "U100";
      internal const string _U110 = "U110";
      internal const string _U140 = "U140";
      internal const string _U160 = "U160";
      internal const string _U161 = "U161";
      internal const string _U231 = "U231";
      internal const string _U235 = "U235";
      internal const string _U239 = "U239";
      internal const string _U240 = "U240";
      internal const string _U271 = "U271";
      internal const string _U272 = "U272";
      internal const string _U325 = "U325";
      internal const string _U326 = "U326";
      internal const string _U328 = "U328";
      internal const string _U348 = "U348";
      internal const string _U436 = "U436";
      internal const string _U437 = "U437";
      internal const string _U438 = "U438";
      internal const string _U439 = "U439";
      internal const string _U450 = "U450";
      internal const string _U455 = "U455";
      internal const string _U456 = "U456";
      internal const string _U457 = "U457";
      /// <summary>
      /// _U500 holds the same text as the short name passed to the base constructor, but nothing in
      /// this file ties the two together.
      /// </summary>
      internal const string _U500 = "U500";
      internal const string _U550 = "U550";
      internal const string _U564 = "U564";
      internal const string _U565 = "U565";
      internal const string _U652 = "U652";
      internal const string _U653 = "U653";
      internal const string _U673 = "U673";
      internal const string _U678 = "U678";
      internal const string _U724 = "U724";
      internal const string _U725 = "U725";
      internal const string _U726 = "U726";
      internal const string _U727 = "U727";
      internal const string _U766 = "U766";
      internal const string _U806 = "U806";
      internal const string _U808 = "U808";
      internal const string _U810 = "U810";
      internal const string _U812 = "U812";
      internal const string _U814 = "U814";
      internal const string _U816 = "U816";
      internal const string _U818 = "U818";
      internal const string _U910 = "U910";
      internal const string _U920 = "U920";
      internal const string _U940 = "U940";
      internal const string _U950 = "U950";
      internal const string _U960 = "U960";
      internal const string _U970 = "U970";
      /// <summary>
      /// Ordinal order puts "U99" after "U970" because the third characters compare '9' against
      /// '7'.
      /// </summary>
      internal const string _U99 = "U99";
    }

  }
}

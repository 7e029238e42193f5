/*
 * Defines one product of the ZENBEZAProduct family. It is configured only through base-class
 * registration calls and overrides, and holds no fields of its own. The constructor wires its
 * services, and the overridden Initialize methods supply a fixed ingredient table and a one-to-one
 * conversion factor for each GJ50 toner, all keyed by the string constants in the nested Toners
 * class. Formula conversion is handed to a nested handler collection of four gloss-level handlers,
 * while binder correction and toner list updating are bound to dedicated engine instances. A new
 * toner needs a constant in Toners, an AddIngredient entry and, to match the other GJ50 toners, a
 * self-mapping conversion factor.
 */
namespace JALRILIX.Products
{
  using System;
  using System.Linq;
  using JALRILIX.Common.Entities;
  using SELROTEC.DDC.Fractal;
  using JALRILIX.Common.Engines;
  using JALRILIX.Common.Engines.FormulaConversion;
  using JALRILIX.Products.Customizations.FormulaConversion;
  using JALRILIX.Products.Customizations.MixingRules;
  using JALRILIX.Common.Engines.MixingRules;
  using JALRILIX.Common.Engines.MixingRules.Models;

  /// <summary>
  /// ComVisible(false) keeps this type hidden from COM clients even if the assembly as a whole is
  /// marked COM-visible.
  /// </summary>
  [System.Runtime.InteropServices.ComVisible(false)]
  public sealed class IxrarenFP22KEPXFloorPaint : ZENBEZAProduct
  {
    /// <summary>
    /// Only code inside this assembly can create the product. The base receives the numeric
    /// identifier 525, the display name and the short code "FP2". The custom registrations run
    /// before the formulation settings are registered.
    /// </summary>
    internal IxrarenFP22KEPXFloorPaint()
      : base(525, "Ixraren FP2 2K EPX Floor Paint", "FP2")
    {
      this.InitCustomRegistrations();
      // Registered by type, so a request for IFormulationSettings on this product maps to
      // IxrarenFP22KEPXFloorPaintFormulationSettings rather than to an object built here.
      this.RegisterServiceByType<IFormulationSettings, IxrarenFP22KEPXFloorPaintFormulationSettings>();
    }

    /// <summary>
    /// Mixes both registration styles: the conversion collection is registered by type, while each
    /// mixing engine gets a single object created here and registered as the instance for its
    /// closed generic engine type.
    /// </summary>
    private void InitCustomRegistrations()
    {
      // The nested IxrarenFP2Collection below stands in for ConversionHandlerCollection, so
      // conversions for this product go through its four gloss-level handlers.
      this.RegisterServiceByType<ConversionHandlerCollection, IxrarenFP2Collection>();

      // Binder correction and toner list updating are each bound to their own engine class, keyed
      // by the exact input/output type pair, so a lookup with any other pair will not find these
      // instances.
      this.RegisterServiceInstanceBy<MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>>(new BinderCorrectionNotSupported());
      this.RegisterServiceInstanceBy<MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>>(new TonerListUpdateNotSupported());
    }

    /// <summary>
    /// Constant false for every instance; the sealed modifier adds nothing further because the
    /// class itself is sealed.
    /// </summary>
    public sealed override bool IsPrimaryDerived => false;

    /// <summary>
    /// Expression-bodied, so each read builds a new DateTime with Kind Unspecified; the value never
    /// changes.
    /// </summary>
    public sealed override DateTime IntroductionDate => new DateTime(2016, 11, 13);

    /// <summary>
    /// Registers 37 entries: 35 GJ50 toners followed by two base entries. Every entry uses
    /// Availability.PendingInclusionOnUpgrade and passes false in the sixth position. Only the
    /// type, the decimal value, the colour group, the numeric identifier and the label vary.
    /// </summary>
    protected sealed override void InitializeIngredients()
    {
      // The only Additive entry, registered ahead of the coloured toners. It shares the trailing
      // 0, 10, 0, 0, 0 pattern used by every GJ50 entry.
      this.AddIngredient(Toners._GJ50_0004, new IngredientInfo(IngredientType.Additive, 1.12, ColorGroup.Clear, Availability.PendingInclusionOnUpgrade, 20940, false, 0, 10, 0, 0, 0, "Salcomat2"));

      // The labels passed last are free text and need not be unique: "Red" is used for both
      // GJ50-2101 and GJ50-3102, although they sit in different colour groups.
      this.AddIngredient(Toners._GJ50_1103, new IngredientInfo(IngredientType.NotSet, 1.09, ColorGroup.Yellow, Availability.PendingInclusionOnUpgrade, 20942, false, 0, 10, 0, 0, 0, "Yellow"));
      this.AddIngredient(Toners._GJ50_2101, new IngredientInfo(IngredientType.NotSet, 1.122, ColorGroup.Orange, Availability.PendingInclusionOnUpgrade, 20943, false, 0, 10, 0, 0, 0, "Red"));
      this.AddIngredient(Toners._GJ50_3102, new IngredientInfo(IngredientType.NotSet, 1.174, ColorGroup.Red, Availability.PendingInclusionOnUpgrade, 20944, false, 0, 10, 0, 0, 0, "Red"));
      this.AddIngredient(Toners._GJ50_0049, new IngredientInfo(IngredientType.NotSet, 1.34, ColorGroup.White, Availability.PendingInclusionOnUpgrade, 20945, false, 0, 10, 0, 0, 0, "micro titanium white"));
      this.AddIngredient(Toners._GJ50_0001, new IngredientInfo(IngredientType.NotSet, 1.74, ColorGroup.White, Availability.PendingInclusionOnUpgrade, 20963, false, 0, 10, 0, 0, 0, "WHITE"));
      // GJ50-0002 is typed ExtenderPlus with ColorGroup.Clear, the same type as the RENA03 base,
      // even though it sits among the GJ50 colour toners.
      this.AddIngredient(Toners._GJ50_0002, new IngredientInfo(IngredientType.ExtenderPlus, 1.84, ColorGroup.Clear, Availability.PendingInclusionOnUpgrade, 20964, false, 0, 10, 0, 0, 0, "Extender"));
      this.AddIngredient(Toners._GJ50_1001, new IngredientInfo(IngredientType.NotSet, 1.7, ColorGroup.Yellow, Availability.PendingInclusionOnUpgrade, 20965, false, 0, 10, 0, 0, 0, "OCRA YELLOW"));
      this.AddIngredient(Toners._GJ50_1003, new IngredientInfo(IngredientType.NotSet, 1.11, ColorGroup.Yellow, Availability.PendingInclusionOnUpgrade, 20966, false, 0, 10, 0, 0, 0, "KLONDIKE YELLOW 21"));
      this.AddIngredient(Toners._GJ50_1004, new IngredientInfo(IngredientType.NotSet, 1.36, ColorGroup.Yellow, Availability.PendingInclusionOnUpgrade, 20967, false, 0, 10, 0, 0, 0, "CITROUS YELLOW 19"));
      this.AddIngredient(Toners._GJ50_1015, new IngredientInfo(IngredientType.NotSet, 1.11, ColorGroup.Yellow, Availability.PendingInclusionOnUpgrade, 20969, false, 0, 10, 0, 0, 0, "SPRINGLIKE YELLOW 11"));
      this.AddIngredient(Toners._GJ50_1016, new IngredientInfo(IngredientType.NotSet, 1.07, ColorGroup.Yellow, Availability.PendingInclusionOnUpgrade, 20970, false, 0, 10, 0, 0, 0, "DAWSON YELLOW"));
      this.AddIngredient(Toners._GJ50_1019, new IngredientInfo(IngredientType.NotSet, 1.048, ColorGroup.Yellow, Availability.PendingInclusionOnUpgrade, 20971, false, 0, 10, 0, 0, 0, "SHARP YELLOW"));
      this.AddIngredient(Toners._GJ50_1020, new IngredientInfo(IngredientType.NotSet, 1.121, ColorGroup.Yellow, Availability.PendingInclusionOnUpgrade, 20972, false, 0, 10, 0, 0, 0, "YOT"));
      this.AddIngredient(Toners._GJ50_2010, new IngredientInfo(IngredientType.NotSet, 1.01, ColorGroup.Orange, Availability.PendingInclusionOnUpgrade, 20974, false, 0, 10, 0, 0, 0, "MAE WEST ORANGE 31"));
      this.AddIngredient(Toners._GJ50_2037, new IngredientInfo(IngredientType.NotSet, 1.13, ColorGroup.Orange, Availability.PendingInclusionOnUpgrade, 20976, false, 0, 10, 0, 0, 0, "SUNSET ORANGE"));
      this.AddIngredient(Toners._GJ50_3003, new IngredientInfo(IngredientType.NotSet, 1.76, ColorGroup.Red, Availability.PendingInclusionOnUpgrade, 20977, false, 0, 10, 0, 0, 0, "IRON RED 48"));
      this.AddIngredient(Toners._GJ50_3006, new IngredientInfo(IngredientType.NotSet, 1.02, ColorGroup.Red, Availability.PendingInclusionOnUpgrade, 20978, false, 0, 10, 0, 0, 0, "ROSA LITCHI"));
      this.AddIngredient(Toners._GJ50_3013, new IngredientInfo(IngredientType.NotSet, 1.02, ColorGroup.Red, Availability.PendingInclusionOnUpgrade, 20979, false, 0, 10, 0, 0, 0, "MARKET LIGHT RED"));
      this.AddIngredient(Toners._GJ50_3014, new IngredientInfo(IngredientType.NotSet, 1.18, ColorGroup.Red, Availability.PendingInclusionOnUpgrade, 20980, false, 0, 10, 0, 0, 0, "ROT 32"));
      this.AddIngredient(Toners._GJ50_3015, new IngredientInfo(IngredientType.NotSet, 0.99, ColorGroup.Red, Availability.PendingInclusionOnUpgrade, 20981, false, 0, 10, 0, 0, 0, "ROSSO RUBINO"));
      this.AddIngredient(Toners._GJ50_3017, new IngredientInfo(IngredientType.NotSet, 1.11, ColorGroup.Red, Availability.PendingInclusionOnUpgrade, 20982, false, 0, 10, 0, 0, 0, "SPORT RED 44"));
      this.AddIngredient(Toners._GJ50_3032, new IngredientInfo(IngredientType.NotSet, 1.053, ColorGroup.Red, Availability.PendingInclusionOnUpgrade, 20983, false, 0, 10, 0, 0, 0, "FAST MAROON"));
      this.AddIngredient(Toners._GJ50_3047, new IngredientInfo(IngredientType.NotSet, 1.03, ColorGroup.Red, Availability.PendingInclusionOnUpgrade, 20984, false, 0, 10, 0, 0, 0, "SCARLETTO RED PLUS"));
      this.AddIngredient(Toners._GJ50_4029, new IngredientInfo(IngredientType.NotSet, 1.02, ColorGroup.Violet, Availability.PendingInclusionOnUpgrade, 20985, false, 0, 10, 0, 0, 0, "VIOLETTO II"));
      this.AddIngredient(Toners._GJ50_4043, new IngredientInfo(IngredientType.NotSet, 1.03, ColorGroup.Magenta, Availability.PendingInclusionOnUpgrade, 20986, false, 0, 10, 0, 0, 0, "MAGENTA 43"));
      this.AddIngredient(Toners._GJ50_5002, new IngredientInfo(IngredientType.NotSet, 1.03, ColorGroup.Blue, Availability.PendingInclusionOnUpgrade, 20987, false, 0, 10, 0, 0, 0, "CYAN BLUE 74"));
      this.AddIngredient(Toners._GJ50_5007, new IngredientInfo(IngredientType.NotSet, 1.06, ColorGroup.Blue, Availability.PendingInclusionOnUpgrade, 20989, false, 0, 10, 0, 0, 0, "SEA BLUE"));
      this.AddIngredient(Toners._GJ50_5008, new IngredientInfo(IngredientType.NotSet, 1.07, ColorGroup.Blue, Availability.PendingInclusionOnUpgrade, 20990, false, 0, 10, 0, 0, 0, "VERSAILLES BLUE"));
      this.AddIngredient(Toners._GJ50_5014, new IngredientInfo(IngredientType.NotSet, 1.06, ColorGroup.Blue, Availability.PendingInclusionOnUpgrade, 20991, false, 0, 10, 0, 0, 0, "PHTALO BLUE II"));
      this.AddIngredient(Toners._GJ50_6005, new IngredientInfo(IngredientType.NotSet, 1.09, ColorGroup.Green, Availability.PendingInclusionOnUpgrade, 20992, false, 0, 10, 0, 0, 0, "SCOTLAND GREEN 62"));
      this.AddIngredient(Toners._GJ50_6006, new IngredientInfo(IngredientType.NotSet, 1.094, ColorGroup.Green, Availability.PendingInclusionOnUpgrade, 20993, false, 0, 10, 0, 0, 0, "LEAF GREEN"));
      this.AddIngredient(Toners._GJ50_9002, new IngredientInfo(IngredientType.NotSet, 1.04, ColorGroup.Black, Availability.PendingInclusionOnUpgrade, 20994, false, 0, 10, 0, 0, 0, "LONDON BLACK"));
      this.AddIngredient(Toners._GJ50_9005, new IngredientInfo(IngredientType.NotSet, 1.05, ColorGroup.Black, Availability.PendingInclusionOnUpgrade, 20995, false, 0, 10, 0, 0, 0, "DARK 5"));
      this.AddIngredient(Toners._GJ50_9008, new IngredientInfo(IngredientType.NotSet, 1.07, ColorGroup.Black, Availability.PendingInclusionOnUpgrade, 20996, false, 0, 10, 0, 0, 0, "WENGE BLACK"));

      // The two base entries replace the GJ50 pattern 0, 10, 0, 0, 0 with 0, 0, 0, 0, 1. They have
      // no conversion factor below, so they are not covered by the self-mappings.
      this.AddIngredient(Toners._RENA03, new IngredientInfo(IngredientType.ExtenderPlus, 1.04, ColorGroup.Clear, Availability.PendingInclusionOnUpgrade, 32747, false, 0, 0, 0, 0, 1, "Clear Base"));
      // FAEA05 is typed Tinter, unlike the ExtenderPlus base above, and carries the higher decimal
      // value of the two bases.
      this.AddIngredient(Toners._FAEA05, new IngredientInfo(IngredientType.Tinter, 1.10, ColorGroup.Clear, Availability.PendingInclusionOnUpgrade, 32748, false, 0, 0, 0, 0, 1, "Matt Base"));
    }

    /// <summary>
    /// Maps each of the 35 GJ50 toners onto itself with factor 1.0000 and true as the last
    /// argument. RENA03 and FAEA05 are not mapped.
    /// </summary>
    protected sealed override void InitializeConversionFactors()
    {
      // The array initializer runs every AddConversionFactor call left to right before
      // Contains(false) from System.Linq inspects any result, so all 35 additions are attempted
      // first. For example, if 34 calls return true and one returns false, Contains finds the
      // false and the exception is thrown only after every other factor has been added.
      if (new[]
          {
            this.AddConversionFactor(Toners._GJ50_0001, Toners._GJ50_0001, 1.0000, true),
            this.AddConversionFactor(Toners._GJ50_0002, Toners._GJ50_0002, 1.0000, true),
            this.AddConversionFactor(Toners._GJ50_0004, Toners._GJ50_0004, 1.0000, true),
            this.AddConversionFactor(Toners._GJ50_0049, Toners._GJ50_0049, 1.0000, true),
            this.AddConversionFactor(Toners._GJ50_1001, Toners._GJ50_1001, 1.0000, true),
            this.AddConversionFactor(Toners._GJ50_1003, Toners._GJ50_1003, 1.0000, true),
            this.AddConversionFactor(Toners._GJ50_1004, Toners._GJ50_1004, 1.0000, true),
            this.AddConversionFactor(Toners._GJ50_1015, Toners._GJ50_1015, 1.0000, true),
            this.AddConversionFactor(Toners._GJ50_1016, Toners._GJ50_1016, 1.0000, true),
            this.AddConversionFactor(Toners._GJ50_1019, Toners._GJ50_1019, 1.0000, true),
            this.AddConversionFactor(Toners._GJ50_1020, Toners._GJ50_1020, 1.0000, true),
            this.AddConversionFactor(Toners._GJ50_1103, Toners._GJ50_1103, 1.0000, true),
            this.AddConversionFactor(Toners._GJ50_2010, Toners._GJ50_2010, 1.0000, true),
            this.AddConversionFactor(Toners._GJ50_2037, Toners._GJ50_2037, 1.0000, true),
            this.AddConversionFactor(Toners._GJ50_2101, Toners._GJ50_2101, 1.0000, true),
            this.AddConversionFactor(Toners._GJ50_3003, Toners._GJ50_3003, 1.0000, true),
            this.AddConversionFactor(Toners._GJ50_3006, Toners._GJ50_3006, 1.0000, true),
            this.AddConversionFactor(Toners._GJ50_3013, Toners._GJ50_3013, 1.0000, true),
            this.AddConversionFactor(Toners._GJ50_3014, Toners._GJ50_3014, 1.0000, true),
            this.AddConversionFactor(Toners._GJ50_3015, Toners._GJ50_3015, 1.0000, true),
            this.AddConversionFactor(Toners._GJ50_3017, Toners._GJ50_3017, 1.0000, true),
            this.AddConversionFactor(Toners._GJ50_3032, Toners._GJ50_3032, 1.0000, true),
            this.AddConversionFactor(Toners._GJ50_3047, Toners._GJ50_3047, 1.0000, true),
            this.AddConversionFactor(Toners._GJ50_3102, Toners._GJ50_3102, 1.0000, true),
            this.AddConversionFactor(Toners._GJ50_4029, Toners._GJ50_4029, 1.0000, true),
            this.AddConversionFactor(Toners._GJ50_4043, Toners._GJ50_4043, 1.0000, true),
            this.AddConversionFactor(Toners._GJ50_5002, Toners._GJ50_5002, 1.0000, true),
            this.AddConversionFactor(Toners._GJ50_5007, Toners._GJ50_5007, 1.0000, true),
            this.AddConversionFactor(Toners._GJ50_5008, Toners._GJ50_5008, 1.0000, true),
            this.AddConversionFactor(Toners._GJ50_5014, Toners._GJ50_5014, 1.0000, true),
            this.AddConversionFactor(Toners._GJ50_6005, Toners._GJ50_6005, 1.0000, true),
            this.AddConversionFactor(Toners._GJ50_6006, Toners._GJ50_6006, 1.0000, true),
            this.AddConversionFactor(Toners._GJ50_9002, Toners._GJ50_9002, 1.0000, true),
            this.AddConversionFactor(Toners._GJ50_9005, Toners._GJ50_9005, 1.0000, true),
            this.AddConversionFactor(Toners._GJ50_9008, Toners._GJ50_9008, 1.0000, true),
          }
          .Contains(false))
      {
        // A plain Exception whose message does not name the toner, so finding the offending entry
        // means checking the list above against itself.
        throw new Exception("Duplicate conversion factor found.");
      }
    }

    /// <summary>
    /// Public nested collection resolved in place of ConversionHandlerCollection through the
    /// by-type registration in InitCustomRegistrations.
    /// </summary>
    public class IxrarenFP2Collection : ConversionHandlerCollection
    {
      /// <summary>
      /// Family and derived product go to the base first, because the handlers below read
      /// FamilyProduct and DerivedProductName from it.
      /// </summary>
      public IxrarenFP2Collection(ProductFamily family, ZENBEZAProduct derivedProduct)
        : base(family, derivedProduct)
      {
        // Handlers are added in ascending gloss order 10, 30, 60, 90. Each receives the same
        // family product and derived product name taken from the base.
        this.Add(new IxrarenFP22KEPXGlossLevel10(this.FamilyProduct, this.DerivedProductName));
        this.Add(new IxrarenFP22KEPXGlossLevel30(this.FamilyProduct, this.DerivedProductName));
        this.Add(new IxrarenFP22KEPXGlossLevel60(this.FamilyProduct, this.DerivedProductName));
        this.Add(new IxrarenFP22KEPXGlossLevel90(this.FamilyProduct, this.DerivedProductName));
      }
    }

    /// <summary>
    /// Single source of the toner codes used by both the ingredient table and the conversion
    /// factors, so a code typed differently in one place cannot drift from the other.
    /// </summary>
    internal static class Toners
    {
      /// <summary>
      /// Each identifier is its value with a leading underscore and the hyphen turned into an
      /// underscore, since hyphens are not valid in C# identifiers. The entries are sorted by
      /// value, and being const they are compiled into every use.
      /// </summary>
      internal const string _FAEA05 = "FAEA05";
      internal const string _GJ50_0001 = "GJ50-0001";
      internal const string _GJ50_0002 = "GJ50-0002";
      internal const string _GJ50_0004 = "GJ50-0004";
      internal const string _GJ50_0049 = "GJ50-0049";
      internal const string _GJ50_1001 = "GJ50-1001";
      internal const string _GJ50_1003 = "GJ50-1003";
      internal const string _GJ50_1004 = "GJ50-1004";
      internal const string _GJ50_1015 = "GJ50-1015";
      internal const string _GJ50_1016 = "GJ50-1016";
      internal const string _GJ50_1019 = "GJ50-1019";
      internal const string _GJ50_1020 = "GJ50-1020";
      internal const string _GJ50_1103 = "GJ50-1103";
      internal const string _GJ50_2010 = "GJ50-2010";
      internal const string _GJ50_2037 = "GJ50-2037";
      internal const string _GJ50_2101 = "GJ50-2101";
      internal const string _GJ50_3003 = "GJ50-3003";
      internal const string _GJ50_3006 = "GJ50-3006";
      internal const string _GJ50_3013 = "GJ50-3013";
      internal const string _GJ50_3014 = "GJ50-3014";
      internal const string _GJ50_3015 = "GJ50-3015";
      internal const string _GJ50_3017 = "GJ50-3017";
      internal const string _GJ50_3032 = "GJ50-3032";
      internal const string _GJ50_3047 = "GJ50-3047";
      internal const string _GJ50_3102 = "GJ50-3102";
      internal const string _GJ50_4029 = "GJ50-4029";
      internal const string _GJ50_4043 = "GJ50-4043";
      internal const string _GJ50_5002 = "GJ50-5002";
      internal const string _GJ50_5007 = "GJ50-5007";
      internal const string _GJ50_5008 = "GJ50-5008";
      internal const string _GJ50_5014 = "GJ50-5014";
      internal const string _GJ50_6005 = "GJ50-6005";
      internal const string _GJ50_6006 = "GJ50-6006";
      internal const string _GJ50_9002 = "GJ50-9002";
      internal const string _GJ50_9005 = "GJ50-9005";
      internal const string _GJ50_9008 = "GJ50-9008";
      /// <summary>
      /// RENA03 and FAEA05 appear only in InitializeIngredients. Every GJ50 constant is used in
      /// both the ingredient and the conversion factor lists.
      /// </summary>
      internal const string _RENA03 = "RENA03";
    }
  }
}

/*
 * Defines one concrete product for the mixing system: its numeric identity, display name and short
 * code, the toner ingredients it can formulate with, and a conversion factor for each toner. The
 * base class is constructed first, then two mixing engines are replaced with dedicated instances
 * and a product-specific formulation settings type is registered. The ingredient table and the
 * conversion table are filled by overrides of base-class hooks, and both are keyed by the same 29
 * toner codes. Adding or removing a toner therefore means changing the constants, the ingredient
 * list and the conversion list together.
 */
using System;
using System.Linq;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.MixingRules;
using JALRILIX.Common.Engines.MixingRules.Models;
using JALRILIX.Common.Entities;
using JALRILIX.Products.Customizations.MixingRules;
using SELROTEC.DDC.Fractal;
using static JALRILIX.Products.DORLETRAProtect326EPFormulationSettings;

namespace JALRILIX.Products
{
  /// <summary>
  /// Hidden from COM clients, sealed against further derivation, and creatable only inside this
  /// assembly through the internal constructor.
  /// </summary>
  [System.Runtime.InteropServices.ComVisible(false)]
  public sealed class DORLETRAProtect326EP : ZENBEZAProduct
  {
    /// <summary>
    /// The base constructor receives the product number, display name and short code before any of
    /// the registrations below run.
    /// </summary>
    internal DORLETRAProtect326EP()
      : base(711, "DORLETRA Protect 326 EP", "326")
    {
      // Engine replacements are registered as ready instances, and the settings service that
      // follows is registered by type; both go through the service registry inherited from the
      // base class.
      this.InitCustomRegistrations();
      // Binds the IFormulationSettings contract to the settings class whose members are also
      // imported statically at the top of the file.
      this.RegisterServiceByType<IFormulationSettings, DORLETRAProtect326EPFormulationSettings>();
    }

    /// <summary>
    /// Codes of the 29 toners this product knows. The conversion table refers to them through these
    /// constants, while the ingredient table repeats the same text as literals, so a renamed code
    /// must be changed in both places to keep the two tables keyed alike.
    /// </summary>
    internal static class Toners
    {
      /// <summary>
      /// The one code outside the GJ50 series; its ingredient entry differs from all the others in
      /// several arguments.
      /// </summary>
      internal const string _326_C1 = "326-C1";
      internal const string _GJ50_0001 = "GJ50-0001";
      internal const string _GJ50_0002 = "GJ50-0002";
      internal const string _GJ50_0004 = "GJ50-0004";
      internal const string _GJ50_1001 = "GJ50-1001";
      internal const string _GJ50_1003 = "GJ50-1003";
      internal const string _GJ50_1004 = "GJ50-1004";
      internal const string _GJ50_1015 = "GJ50-1015";
      internal const string _GJ50_1016 = "GJ50-1016";
      internal const string _GJ50_1103 = "GJ50-1103";
      internal const string _GJ50_2010 = "GJ50-2010";
      internal const string _GJ50_2037 = "GJ50-2037";
      internal const string _GJ50_2101 = "GJ50-2101";
      internal const string _GJ50_3003 = "GJ50-3003";
      internal const string _GJ50_3006 = "GJ50-3006";
      internal const string _GJ50_3013 = "GJ50-3013";
      internal const string _GJ50_3015 = "GJ50-3015";
      internal const string _GJ50_3017 = "GJ50-3017";
      internal const string _GJ50_3047 = "GJ50-3047";
      internal const string _GJ50_3102 = "GJ50-3102";
      internal const string _GJ50_4029 = "GJ50-4029";
      internal const string _GJ50_4043 = "GJ50-4043";
      internal const string _GJ50_5002 = "GJ50-5002";
      internal const string _GJ50_5008 = "GJ50-5008";
      internal const string _GJ50_5014 = "GJ50-5014";
      internal const string _GJ50_6005 = "GJ50-6005";
      internal const string _GJ50_9002 = "GJ50-9002";
      internal const string _GJ50_9005 = "GJ50-9005";
      internal const string _GJ50_9008 = "GJ50-9008";
    }

    /// <summary>
    /// Each engine is cast to its generic base type so that the registration is keyed by that base
    /// type rather than by the concrete class. Anything that resolves one of these base types for
    /// this product receives the instance created here.
    /// </summary>
    private void InitCustomRegistrations()
    {
      this.RegisterServiceInstanceBy<MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>>((MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>)new BinderCorrectionNotSupported());
      this.RegisterServiceInstanceBy<MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>>((MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>)new TonerListUpdateNotSupported());
    }

    /// <summary>
    /// Fixed to false for every instance of this product.
    /// </summary>
    public override bool IsPrimaryDerived
    {
      get
      {
        return false;
      }
    }

    /// <summary>
    /// Built from constants on each call, so the value never varies between instances or calls.
    /// </summary>
    public override DateTime IntroductionDate
    {
      get
      {
        return new DateTime(2019, 7, 12);
      }
    }

    /// <summary>
    /// Registers 29 ingredients keyed by toner code. Every entry passes the same availability value
    /// and a different integer as the fifth argument. The second argument ranges from 0.99 to 1.84,
    /// and all but one entry share the same tail of zero values and 10U.
    /// </summary>
    protected override void InitializeIngredients()
    {
      this.AddIngredient("GJ50-1103", new IngredientInfo((IngredientType)2, 1.09, (ColorGroup)166, (Availability)1, 23482, false, 0.0d, 10U, 0.0d, 0.0d, 0.0d, "Yellow"));
      this.AddIngredient("GJ50-2101", new IngredientInfo((IngredientType)2, 1.122, (ColorGroup)127, (Availability)1, 23483, false, 0.0d, 10U, 0.0d, 0.0d, 0.0d, "Red"));
      this.AddIngredient("GJ50-3102", new IngredientInfo((IngredientType)2, 1.174, (ColorGroup)141, (Availability)1, 23484, false, 0.0d, 10U, 0.0d, 0.0d, 0.0d, "Red"));
      this.AddIngredient("GJ50-0001", new IngredientInfo((IngredientType)2, 1.74, (ColorGroup)164, (Availability)1, 23517, false, 0.0d, 10U, 0.0d, 0.0d, 0.0d, "WHITE"));
      // Uses a different ingredient type and color group from the colorant entries around it;
      // GJ50-0004 at the end is the only other entry with color group 1.
      this.AddIngredient("GJ50-0002", new IngredientInfo((IngredientType)1, 1.84, (ColorGroup)1, (Availability)1, 23518, false, 0.0d, 10U, 0.0d, 0.0d, 0.0d, "Extender"));
      this.AddIngredient("GJ50-1001", new IngredientInfo((IngredientType)2, 1.7, (ColorGroup)166, (Availability)1, 23519, false, 0.0d, 10U, 0.0d, 0.0d, 0.0d, "OCRA YELLOW"));
      this.AddIngredient("GJ50-1003", new IngredientInfo((IngredientType)2, 1.11, (ColorGroup)166, (Availability)1, 23520, false, 0.0d, 10U, 0.0d, 0.0d, 0.0d, "KLONDIKE YELLOW 21"));
      this.AddIngredient("GJ50-1004", new IngredientInfo((IngredientType)2, 1.36, (ColorGroup)166, (Availability)1, 23521, false, 0.0d, 10U, 0.0d, 0.0d, 0.0d, "CITROUS YELLOW 19"));
      this.AddIngredient("GJ50-1015", new IngredientInfo((IngredientType)2, 1.11, (ColorGroup)166, (Availability)1, 23523, false, 0.0d, 10U, 0.0d, 0.0d, 0.0d, "SPRINGLIKE YELLOW 11"));
      this.AddIngredient("GJ50-1016", new IngredientInfo((IngredientType)2, 1.07, (ColorGroup)166, (Availability)1, 23524, false, 0.0d, 10U, 0.0d, 0.0d, 0.0d, "DAWSON YELLOW"));
      this.AddIngredient("GJ50-2010", new IngredientInfo((IngredientType)2, 1.01, (ColorGroup)127, (Availability)1, 23528, false, 0.0d, 10U, 0.0d, 0.0d, 0.0d, "MAE WEST ORANGE 31"));
      this.AddIngredient("GJ50-2037", new IngredientInfo((IngredientType)2, 1.13, (ColorGroup)127, (Availability)1, 23530, false, 0.0d, 10U, 0.0d, 0.0d, 0.0d, "SUNSET ORANGE"));
      this.AddIngredient("GJ50-3003", new IngredientInfo((IngredientType)2, 1.76, (ColorGroup)141, (Availability)1, 23531, false, 0.0d, 10U, 0.0d, 0.0d, 0.0d, "IRON RED 48"));
      this.AddIngredient("GJ50-3006", new IngredientInfo((IngredientType)2, 1.02, (ColorGroup)141, (Availability)1, 23532, false, 0.0d, 10U, 0.0d, 0.0d, 0.0d, "ROSA LITCHI"));
      this.AddIngredient("GJ50-3013", new IngredientInfo((IngredientType)2, 1.02, (ColorGroup)141, (Availability)1, 23533, false, 0.0d, 10U, 0.0d, 0.0d, 0.0d, "MARKET LIGHT RED"));
      this.AddIngredient("GJ50-3015", new IngredientInfo((IngredientType)2, 0.99, (ColorGroup)141, (Availability)1, 23535, false, 0.0d, 10U, 0.0d, 0.0d, 0.0d, "ROSSO RUBINO"));
      this.AddIngredient("GJ50-3017", new IngredientInfo((IngredientType)2, 1.11, (ColorGroup)141, (Availability)1, 23536, false, 0.0d, 10U, 0.0d, 0.0d, 0.0d, "SPORT RED 44"));
      this.AddIngredient("GJ50-3047", new IngredientInfo((IngredientType)2, 1.03, (ColorGroup)141, (Availability)1, 23538, false, 0.0d, 10U, 0.0d, 0.0d, 0.0d, "SCARLETTO RED PLUS"));
      this.AddIngredient("GJ50-4029", new IngredientInfo((IngredientType)2, 1.02, (ColorGroup)140, (Availability)1, 23539, false, 0.0d, 10U, 0.0d, 0.0d, 0.0d, "VIOLETTO II"));
      this.AddIngredient("GJ50-4043", new IngredientInfo((IngredientType)2, 1.03, (ColorGroup)107, (Availability)1, 23540, false, 0.0d, 10U, 0.0d, 0.0d, 0.0d, "MAGENTA 43"));
      this.AddIngredient("GJ50-5002", new IngredientInfo((IngredientType)2, 1.03, (ColorGroup)37, (Availability)1, 23541, false, 0.0d, 10U, 0.0d, 0.0d, 0.0d, "CYAN BLUE 74"));
      this.AddIngredient("GJ50-5008", new IngredientInfo((IngredientType)2, 1.07, (ColorGroup)37, (Availability)1, 23544, false, 0.0d, 10U, 0.0d, 0.0d, 0.0d, "VERSAILLES BLUE"));
      this.AddIngredient("GJ50-5014", new IngredientInfo((IngredientType)2, 1.06, (ColorGroup)37, (Availability)1, 23545, false, 0.0d, 10U, 0.0d, 0.0d, 0.0d, "PHTALO BLUE II"));
      this.AddIngredient("GJ50-6005", new IngredientInfo((IngredientType)2, 1.09, (ColorGroup)79, (Availability)1, 23546, false, 0.0d, 10U, 0.0d, 0.0d, 0.0d, "SCOTLAND GREEN 62"));
      this.AddIngredient("GJ50-9002", new IngredientInfo((IngredientType)2, 1.04, (ColorGroup)35, (Availability)1, 23548, false, 0.0d, 10U, 0.0d, 0.0d, 0.0d, "LONDON BLACK"));
      this.AddIngredient("GJ50-9005", new IngredientInfo((IngredientType)2, 1.05, (ColorGroup)35, (Availability)1, 23549, false, 0.0d, 10U, 0.0d, 0.0d, 0.0d, "DARK 5"));
      this.AddIngredient("GJ50-9008", new IngredientInfo((IngredientType)2, 1.07, (ColorGroup)35, (Availability)1, 23550, false, 0.0d, 10U, 0.0d, 0.0d, 0.0d, "WENGE BLACK"));
      // Unlike every other entry, this one passes 0U instead of 10U, and 1.0 instead of 0.0 as the
      // last numeric argument.
      this.AddIngredient("326-C1", new IngredientInfo((IngredientType)2, 1.6, (ColorGroup)164, (Availability)1, 24221, false, 0.0, 0U, 0.0, 0.0, 1.0, "FW Convertor"));
      // The only entry with ingredient type 16.
      this.AddIngredient("GJ50-0004", new IngredientInfo((IngredientType)16, 1.12, (ColorGroup)1, (Availability)1, 42720, false, 0.0d, 10U, 0.0d, 0.0d, 0.0d, "Salcomat2"));
    }

    /// <summary>
    /// Registers a factor of 1.0 from each toner code to itself, one for each of the 29
    /// ingredients. Every call runs while the array initializer is evaluated, so all pairs are
    /// attempted before any result is checked.
    /// </summary>
    protected override void InitializeConversionFactors()
    {
      bool[] array = new[] {
        this.AddConversionFactor(Toners._326_C1, Toners._326_C1, 1.0, true),
        this.AddConversionFactor(Toners._GJ50_0001, Toners._GJ50_0001, 1.0, true),
        this.AddConversionFactor(Toners._GJ50_0002, Toners._GJ50_0002, 1.0, true),
        this.AddConversionFactor(Toners._GJ50_0004, Toners._GJ50_0004, 1.0, true),
        this.AddConversionFactor(Toners._GJ50_1001, Toners._GJ50_1001, 1.0d, true),
        this.AddConversionFactor(Toners._GJ50_1003, Toners._GJ50_1003, 1.0d, true),
        this.AddConversionFactor(Toners._GJ50_1004, Toners._GJ50_1004, 1.0, true),
        this.AddConversionFactor(Toners._GJ50_1015, Toners._GJ50_1015, 1.0d, true),
        this.AddConversionFactor(Toners._GJ50_1016, Toners._GJ50_1016, 1.0d, true),
        this.AddConversionFactor(Toners._GJ50_1103, Toners._GJ50_1103, 1.0d, true),
        this.AddConversionFactor(Toners._GJ50_2010, Toners._GJ50_2010, 1.0d, true),
        this.AddConversionFactor(Toners._GJ50_2037, Toners._GJ50_2037, 1.0d, true),
        this.AddConversionFactor(Toners._GJ50_2101, Toners._GJ50_2101, 1.0, true),
        this.AddConversionFactor(Toners._GJ50_3003, Toners._GJ50_3003, 1.0, true),
        this.AddConversionFactor(Toners._GJ50_3006, Toners._GJ50_3006, 1.0d, true),
        this.AddConversionFactor(Toners._GJ50_3013, Toners._GJ50_3013, 1.0d, true),
        this.AddConversionFactor(Toners._GJ50_3015, Toners._GJ50_3015, 1.0d, true),
        this.AddConversionFactor(Toners._GJ50_3017, Toners._GJ50_3017, 1.0d, true),
        this.AddConversionFactor(Toners._GJ50_3047, Toners._GJ50_3047, 1.0d, true),
        this.AddConversionFactor(Toners._GJ50_3102, Toners._GJ50_3102, 1.0, true),
        this.AddConversionFactor(Toners._GJ50_4029, Toners._GJ50_4029, 1.0, true),
        this.AddConversionFactor(Toners._GJ50_4043, Toners._GJ50_4043, 1.0, true),
        this.AddConversionFactor(Toners._GJ50_5002, Toners._GJ50_5002, 1.0, true),
        this.AddConversionFactor(Toners._GJ50_5008, Toners._GJ50_5008, 1.0d, true),
        this.AddConversionFactor(Toners._GJ50_5014, Toners._GJ50_5014, 1.0, true),
        this.AddConversionFactor(Toners._GJ50_6005, Toners._GJ50_6005, 1.0, true),
        this.AddConversionFactor(Toners._GJ50_9002, Toners._GJ50_9002, 1.0d, true),
        this.AddConversionFactor(Toners._GJ50_9005, Toners._GJ50_9005, 1.0d, true),
        this.AddConversionFactor(Toners._GJ50_9008, Toners._GJ50_9008, 1.0d, true)};
        // A single false result from any registration aborts initialization with a general
        // Exception. By that point all other registrations have already run. The message treats a
        // false result as a repeated pair.
        if (array.Contains(false))
        {
            // The exception does not name the failing code; finding it means locating the position
            // of the false entry in the array.
            throw new Exception("Duplicate conversion factor found.");
        }
    }
  }
}

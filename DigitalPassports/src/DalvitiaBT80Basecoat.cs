namespace JALRILIX.Products {
  using System;
  using System.Linq;
  using System.Runtime.InteropServices;
  using SELROTEC.DDC.Fractal;
  using JALRILIX.Common.Entities;
  using JALRILIX.Common.Engines;

  /// <summary>
  /// One derived product of the Dalvitia BT 80 Basecoat family: it declares the line's ingredients
  /// and their identity conversion factors, and it registers the formulation settings.
  /// </summary>
  [ComVisible(false)]
  public sealed class DalvitiaBT80Basecoat : ZENBEZAProduct {

    /// <summary>
    /// Code constants for every ingredient added below, so other code can refer to a code without
    /// repeating the string.
    /// </summary>
    internal static class Toners {
      internal const String _1102 = "1102";
      internal const String _1104 = "1104";
      internal const String _1202 = "1202";
      internal const String _1203 = "1203";
      internal const String _1300 = "1300";
      internal const String _1301 = "1301";
      internal const String _1302 = "1302";
      internal const String _1303 = "1303";
      internal const String _1304 = "1304";
      internal const String _1305 = "1305";
      internal const String _1306 = "1306";
      internal const String _1312 = "1312";
      internal const String _1402 = "1402";
      internal const String _1500 = "1500";
      internal const String _1501 = "1501";
      internal const String _1504 = "1504";
      internal const String _1505 = "1505";
      internal const String _1506 = "1506";
      internal const String _1507 = "1507";
      internal const String _1600 = "1600";
      internal const String _1601 = "1601";
      internal const String _1602 = "1602";
      internal const String _1700 = "1700";
      internal const String _1701 = "1701";
      internal const String _1703 = "1703";
      internal const String _1704 = "1704";
      internal const String _1801 = "1801";
      internal const String _801M = "801M";
      internal const String _803M = "803M";
      internal const String _807M = "807M";
      internal const String _809M = "809M";
      internal const String _810M = "810M";
      internal const String _812M = "812M";
      internal const String _813M = "813M";
      internal const String _815M = "815M";
      internal const String _901P = "901P";
      internal const String _902P = "902P";
      internal const String _903P = "903P";
      internal const String _905P = "905P";
      internal const String _906P = "906P";
      internal const String _908P = "908P";
      internal const String _910P = "910P";
      internal const String _911P = "911P";
      internal const String _912P = "912P";
      internal const String _914P = "914P";
      internal const String _M01 = "M01";
      internal const String _M02 = "M02";
    }

    /// <summary>
    /// Product number 146 is the one the family factory extension asks for in GetDerivedProduct, so
    /// the two values must change together.
    /// </summary>
    internal DalvitiaBT80Basecoat()
      : base(146, "Dalvitia BT 80 Basecoat", "B80B") {
      // Formulation rules come from the settings class in this folder and not from family
      // defaults.
      RegisterServiceByType<IFormulationSettings, DalvitiaBT80BasecoatFormulationSettings>();
    }

    public override bool IsPrimaryDerived { get { return true; } }

    public override System.DateTime IntroductionDate { get { return new DateTime(2017, 12, 6); } }

    protected override void InitializeIngredients() {
      // Each entry gives the type, density, colour group, availability, a numeric id, and then the
      // last factor and description. All ids run from 6331 upward in this order, except 812M and
      // 815M at the end.
      this.AddIngredient("1102", new IngredientInfo(IngredientType.Toner, 1.188, ColorGroup.WHITE, Availability.Available, 6331, false, 0.000000d, 0u, 0.000000d, 0.000000d, 1.000000, "White"));
      this.AddIngredient("1104", new IngredientInfo(IngredientType.Toner, 0.957, ColorGroup.WHITE, Availability.Available, 6332, false, 0.000000d, 0u, 0.000000d, 0.000000d, 2.000000, "White"));
      this.AddIngredient("1202", new IngredientInfo(IngredientType.Toner, 0.949, ColorGroup.BLACK, Availability.Available, 6333, false, 0.000000d, 0u, 0.000000d, 0.000000d, 1.000000, "Black"));
      this.AddIngredient("1203", new IngredientInfo(IngredientType.Toner, 0.952, ColorGroup.BLACK, Availability.Available, 6334, false, 0.000000d, 0u, 0.000000d, 0.000000d, 1.000000, "Black"));
      this.AddIngredient("1300", new IngredientInfo(IngredientType.Toner, 0.942, ColorGroup.RED, Availability.Available, 6335, false, 0.000000d, 0u, 0.000000d, 0.000000d, 2.000000, "Red"));
      this.AddIngredient("1301", new IngredientInfo(IngredientType.Toner, 0.965, ColorGroup.RED, Availability.Available, 6336, false, 0.000000d, 0u, 0.000000d, 0.000000d, 1.000000, "Red"));
      this.AddIngredient("1302", new IngredientInfo(IngredientType.Toner, 1.026, ColorGroup.RED, Availability.Available, 6337, false, 0.000000d, 0u, 0.000000d, 0.000000d, 1.000000, "Red"));
      this.AddIngredient("1303", new IngredientInfo(IngredientType.Toner, 0.986, ColorGroup.RED, Availability.Available, 6338, false, 0.000000d, 0u, 0.000000d, 0.000000d, 1.000000, "Red"));
      this.AddIngredient("1304", new IngredientInfo(IngredientType.Toner, 0.949, ColorGroup.RED, Availability.Available, 6339, false, 0.000000d, 0u, 0.000000d, 0.000000d, 1.000000, "Red"));
      this.AddIngredient("1305", new IngredientInfo(IngredientType.Toner, 0.950, ColorGroup.RED, Availability.Available, 6340, false, 0.000000d, 0u, 0.000000d, 0.000000d, 1.000000, "Red"));
      this.AddIngredient("1306", new IngredientInfo(IngredientType.Toner, 0.958, ColorGroup.RED, Availability.Available, 6341, false, 0.000000d, 0u, 0.000000d, 0.000000d, 2.000000, "Red"));
      this.AddIngredient("1312", new IngredientInfo(IngredientType.Toner, 0.947, ColorGroup.RED, Availability.Available, 6342, false, 0.000000d, 0u, 0.000000d, 0.000000d, 2.000000, "Red"));
      this.AddIngredient("1402", new IngredientInfo(IngredientType.Toner, 0.966, ColorGroup.ORANGE, Availability.Available, 6343, false, 0.000000d, 0u, 0.000000d, 0.000000d, 1.000000, "Orange"));
      this.AddIngredient("1500", new IngredientInfo(IngredientType.Toner, 1.004, ColorGroup.YELLOW, Availability.Available, 6344, false, 0.000000d, 0u, 0.000000d, 0.000000d, 1.000000, "Yellow"));
      this.AddIngredient("1501", new IngredientInfo(IngredientType.Toner, 0.971, ColorGroup.YELLOW, Availability.Available, 6345, false, 0.000000d, 0u, 0.000000d, 0.000000d, 2.000000, "Yellow"));
      this.AddIngredient("1504", new IngredientInfo(IngredientType.Toner, 0.990, ColorGroup.YELLOW, Availability.Available, 6346, false, 0.000000d, 0u, 0.000000d, 0.000000d, 1.000000, "Yellow"));
      this.AddIngredient("1505", new IngredientInfo(IngredientType.Toner, 1.014, ColorGroup.YELLOW, Availability.Available, 6347, false, 0.000000d, 0u, 0.000000d, 0.000000d, 1.000000, "Yellow"));
      this.AddIngredient("1506", new IngredientInfo(IngredientType.Toner, 0.987, ColorGroup.YELLOW, Availability.Available, 6348, false, 0.000000d, 0u, 0.000000d, 0.000000d, 2.000000, "Yellow"));
      this.AddIngredient("1507", new IngredientInfo(IngredientType.Toner, 0.960, ColorGroup.YELLOW, Availability.Available, 6349, false, 0.000000d, 0u, 0.000000d, 0.000000d, 2.000000, "Yellow"));
      this.AddIngredient("1600", new IngredientInfo(IngredientType.Toner, 0.947, ColorGroup.GREEN, Availability.Available, 6350, false, 0.000000d, 0u, 0.000000d, 0.000000d, 2.000000, "Green"));
      this.AddIngredient("1601", new IngredientInfo(IngredientType.Toner, 0.970, ColorGroup.GREEN, Availability.Available, 6351, false, 0.000000d, 0u, 0.000000d, 0.000000d, 1.000000, "Green"));
      this.AddIngredient("1602", new IngredientInfo(IngredientType.Toner, 0.949, ColorGroup.GREEN, Availability.Available, 6352, false, 0.000000d, 0u, 0.000000d, 0.000000d, 1.000000, "Green"));
      this.AddIngredient("1700", new IngredientInfo(IngredientType.Toner, 0.949, ColorGroup.BLUE, Availability.Available, 6353, false, 0.000000d, 0u, 0.000000d, 0.000000d, 1.000000, "Blue"));
      this.AddIngredient("1701", new IngredientInfo(IngredientType.Toner, 0.947, ColorGroup.BLUE, Availability.Available, 6354, false, 0.000000d, 0u, 0.000000d, 0.000000d, 1.000000, "Blue"));
      this.AddIngredient("1703", new IngredientInfo(IngredientType.Toner, 0.955, ColorGroup.BLUE, Availability.Available, 6355, false, 0.000000d, 0u, 0.000000d, 0.000000d, 1.000000, "Blue"));
      this.AddIngredient("1704", new IngredientInfo(IngredientType.Toner, 0.949, ColorGroup.BLUE, Availability.Available, 6356, false, 0.000000d, 0u, 0.000000d, 0.000000d, 2.000000, "Blue"));
      this.AddIngredient("1801", new IngredientInfo(IngredientType.Toner, 0.940, ColorGroup.VIOLET, Availability.Available, 6357, false, 0.000000d, 0u, 0.000000d, 0.000000d, 1.000000, "Violet"));
      this.AddIngredient("801M", new IngredientInfo(IngredientType.EffectPigment, 0.985, ColorGroup.NONE, Availability.Available, 6358, false, 0.000000d, 0u, 0.000000d, 0.000000d, 1.000000, "Silver"));
      this.AddIngredient("803M", new IngredientInfo(IngredientType.EffectPigment, 0.980, ColorGroup.NONE, Availability.Available, 6359, false, 0.000000d, 0u, 0.000000d, 0.000000d, 1.000000, "Silver"));
      this.AddIngredient("807M", new IngredientInfo(IngredientType.EffectPigment, 0.976, ColorGroup.NONE, Availability.Available, 6360, false, 0.000000d, 0u, 0.000000d, 0.000000d, 1.000000, "Silver"));
      this.AddIngredient("809M", new IngredientInfo(IngredientType.EffectPigment, 0.985, ColorGroup.NONE, Availability.Available, 6361, false, 0.000000d, 0u, 0.000000d, 0.000000d, 1.000000, "Silver"));
      this.AddIngredient("810M", new IngredientInfo(IngredientType.EffectPigment, 0.980, ColorGroup.NONE, Availability.Available, 6362, false, 0.000000d, 0u, 0.000000d, 0.000000d, 1.000000, "Silver"));
      // 813M is an effect pigment, but its description is "Yellow" rather than "Silver".
      this.AddIngredient("813M", new IngredientInfo(IngredientType.EffectPigment, 0.952, ColorGroup.NONE, Availability.Available, 6363, false, 0.000000d, 0u, 0.000000d, 0.000000d, 2.000000, "Yellow"));
      this.AddIngredient("901P", new IngredientInfo(IngredientType.Pearl, 0.998, ColorGroup.WHITE, Availability.Available, 6364, false, 0.000000d, 0u, 0.000000d, 0.000000d, 1.000000, "White"));
      this.AddIngredient("902P", new IngredientInfo(IngredientType.Pearl, 0.998, ColorGroup.WHITE, Availability.Available, 6365, false, 0.000000d, 0u, 0.000000d, 0.000000d, 1.000000, "White"));
      this.AddIngredient("903P", new IngredientInfo(IngredientType.Pearl, 0.997, ColorGroup.RED, Availability.Available, 6366, false, 0.000000d, 0u, 0.000000d, 0.000000d, 1.000000, "Red"));
      this.AddIngredient("905P", new IngredientInfo(IngredientType.Pearl, 0.997, ColorGroup.YELLOW, Availability.Available, 6367, false, 0.000000d, 0u, 0.000000d, 0.000000d, 1.000000, "Yellow"));
      this.AddIngredient("906P", new IngredientInfo(IngredientType.Pearl, 0.997, ColorGroup.WHITE, Availability.Available, 6368, false, 0.000000d, 0u, 0.000000d, 0.000000d, 1.000000, "White"));
      this.AddIngredient("908P", new IngredientInfo(IngredientType.Pearl, 0.999, ColorGroup.WHITE, Availability.Available, 6369, false, 0.000000d, 0u, 0.000000d, 0.000000d, 1.000000, "White"));
      this.AddIngredient("910P", new IngredientInfo(IngredientType.Pearl, 0.999, ColorGroup.WHITE, Availability.Available, 6370, false, 0.000000d, 0u, 0.000000d, 0.000000d, 1.000000, "White"));
      this.AddIngredient("911P", new IngredientInfo(IngredientType.Pearl, 0.997, ColorGroup.WHITE, Availability.Available, 6371, false, 0.000000d, 0u, 0.000000d, 0.000000d, 1.000000, "White"));
      this.AddIngredient("912P", new IngredientInfo(IngredientType.Pearl, 0.999, ColorGroup.WHITE, Availability.Available, 6372, false, 0.000000d, 0u, 0.000000d, 0.000000d, 1.000000, "White"));
      this.AddIngredient("914P", new IngredientInfo(IngredientType.Pearl, 0.999, ColorGroup.ORANGE, Availability.Available, 6373, false, 0.000000d, 0u, 0.000000d, 0.000000d, 1.000000, "Orange"));
      // The binder and the gloss corrector use the CLEAR colour group and carry last factors below
      // 1 (0.58 and 0.83), unlike the coloured ingredients.
      this.AddIngredient("M01", new IngredientInfo(IngredientType.Base, 0.905, ColorGroup.CLEAR, Availability.Available, 6374, false, 0.000000d, 0u, 0.000000d, 0.000000d, 0.58, "Binder"));
      this.AddIngredient("M02", new IngredientInfo(IngredientType.GlossCorrector, 0.969, ColorGroup.CLEAR, Availability.Available, 6375, false, 0.000000d, 0u, 0.000000d, 0.000000d, 0.83, "Gloss Corrector"));
      // These two were appended after M02 with ids far outside the 6331–6375 run. Their position
      // in this list does not match their place in the Toners constants.
      this.AddIngredient("812M", new IngredientInfo(IngredientType.EffectPigment, 0.966, ColorGroup.NONE, Availability.Available, 31855, false, 0.000000d, 0u, 0.000000d, 0.000000d, 0.98, "silver"));
      this.AddIngredient("815M", new IngredientInfo(IngredientType.EffectPigment, 0.965, ColorGroup.NONE, Availability.Available, 31857, false, 0.000000d, 0u, 0.000000d, 0.000000d, 0.98, "Silver"));
    }

    /// <summary>
    /// Every ingredient maps to itself with factor 1.0, so conversion leaves amounts unchanged. The
    /// list has to cover the same codes as InitializeIngredients.
    /// </summary>
    protected override void InitializeConversionFactors() {
      // All calls run while the array is built. The check only happens afterwards, so one false
      // result (a pair already added) throws only after every pair has been attempted.
      if (new bool[] {
        this.AddConversionFactor("1102", "1102", 1.000000, true),
        this.AddConversionFactor("1104", "1104", 1.000000, true),
        this.AddConversionFactor("1202", "1202", 1.000000, true),
        this.AddConversionFactor("1203", "1203", 1.000000, true),
        this.AddConversionFactor("1300", "1300", 1.000000, true),
        this.AddConversionFactor("1301", "1301", 1.000000, true),
        this.AddConversionFactor("1302", "1302", 1.000000, true),
        this.AddConversionFactor("1303", "1303", 1.000000, true),
        this.AddConversionFactor("1304", "1304", 1.000000, true),
        this.AddConversionFactor("1305", "1305", 1.000000, true),
        this.AddConversionFactor("1306", "1306", 1.000000, true),
        this.AddConversionFactor("1312", "1312", 1.000000, true),
        this.AddConversionFactor("1402", "1402", 1.000000, true),
        this.AddConversionFactor("1500", "1500", 1.000000, true),
        this.AddConversionFactor("1501", "1501", 1.000000, true),
        this.AddConversionFactor("1504", "1504", 1.000000, true),
        this.AddConversionFactor("1505", "1505", 1.000000, true),
        this.AddConversionFactor("1506", "1506", 1.000000, true),
        this.AddConversionFactor("1507", "1507", 1.000000, true),
        this.AddConversionFactor("1600", "1600", 1.000000, true),
        this.AddConversionFactor("1601", "1601", 1.000000, true),
        this.AddConversionFactor("1602", "1602", 1.000000, true),
        this.AddConversionFactor("1700", "1700", 1.000000, true),
        this.AddConversionFactor("1701", "1701", 1.000000, true),
        this.AddConversionFactor("1703", "1703", 1.000000, true),
        this.AddConversionFactor("1704", "1704", 1.000000, true),
        this.AddConversionFactor("1801", "1801", 1.000000, true),
        this.AddConversionFactor("801M", "801M", 1.000000, true),
        this.AddConversionFactor("803M", "803M", 1.000000, true),
        this.AddConversionFactor("807M", "807M", 1.000000, true),
        this.AddConversionFactor("809M", "809M", 1.000000, true),
        this.AddConversionFactor("810M", "810M", 1.000000, true),
        this.AddConversionFactor("812M", "812M", 1.000000, true),
        this.AddConversionFactor("813M", "813M", 1.000000, true),
        this.AddConversionFactor("815M", "815M", 1.000000, true),
        this.AddConversionFactor("901P", "901P", 1.000000, true),
        this.AddConversionFactor("902P", "902P", 1.000000, true),
        this.AddConversionFactor("903P", "903P", 1.000000, true),
        this.AddConversionFactor("905P", "905P", 1.000000, true),
        this.AddConversionFactor("906P", "906P", 1.000000, true),
        this.AddConversionFactor("908P", "908P", 1.000000, true),
        this.AddConversionFactor("910P", "910P", 1.000000, true),
        this.AddConversionFactor("911P", "911P", 1.000000, true),
        this.AddConversionFactor("912P", "912P", 1.000000, true),
        this.AddConversionFactor("914P", "914P", 1.000000, true),
        this.AddConversionFactor("M01", "M01", 1.000000, true),
        this.AddConversionFactor("M02", "M02", 1.000000, true),
      }.Contains(false)) { throw new Exception("Duplicate conversion factor found."); }
    }
  }
}

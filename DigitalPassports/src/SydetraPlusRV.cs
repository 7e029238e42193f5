/*
 * Defines one product for the shared product base, naming it and registering its services, a
 * catalogue of toner ingredients and a table of conversion factors. The constructor passes an id,
 * name and code to the base, then registers a conversion handler collection, two mixing engines
 * built around this instance, and a formulation settings type. The nested Toners class holds the
 * string codes that key both the ingredient catalogue and the conversion table, so every
 * registration refers to a code through one constant. The ingredient override adds one
 * IngredientInfo per code. The conversion override registers identity factors for most codes and
 * throws if any registration reports failure.
 */
using System;
using System.Linq;

using SELROTEC.DDC.Fractal;

using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.MixingRules;
using JALRILIX.Common.Engines.MixingRules.Models;

using JALRILIX.Products.Customizations.MixingRules.SydetraPlusRV;

namespace JALRILIX.Products
{
  /// <summary>
  /// Hidden from COM by ComVisible(false). Sealed, with an internal constructor, so instances can
  /// be created only inside this assembly; the two engines registered in the constructor each
  /// receive the instance being built.
  /// </summary>
  [System.Runtime.InteropServices.ComVisible(false)]
  public sealed class SydetraPlusRV : JALRILIX.Common.Entities.ZENBEZAProduct
  {
    //-------------------------------------------------------------------------
    internal static class Toners
    {
      /// <summary>
      /// Each constant's value is its own name without the leading underscore.
      /// InitializeIngredients and InitializeConversionFactors both use these constants rather than
      /// literals, so renaming or retyping a code here changes it in both tables at once. Adding a
      /// toner takes a constant here, an AddIngredient call and, if it needs one, a conversion
      /// factor entry.
      /// </summary>
      internal const string _Q070 = "Q070";
      internal const string _Q080 = "Q080";
      /// <summary>
      /// The codes ending in RV (Q08RV, Q10RV, Q20RV, Q30RV, Q35RV) are all registered as Converter
      /// or Connector ingredients, and none of them appears in the conversion factor table.
      /// </summary>
      internal const string _Q08RV = "Q08RV";
      internal const string _Q090 = "Q090";
      internal const string _Q091 = "Q091";
      internal const string _Q10RV = "Q10RV";
      internal const string _Q110 = "Q110";
      internal const string _Q120 = "Q120";
      internal const string _Q140 = "Q140";
      internal const string _Q160 = "Q160";
      internal const string _Q190 = "Q190";
      internal const string _Q191 = "Q191";
      internal const string _Q195 = "Q195";
      internal const string _Q196 = "Q196";
      internal const string _Q198 = "Q198";
      internal const string _Q20RV = "Q20RV";
      internal const string _Q231 = "Q231";
      internal const string _Q232 = "Q232";
      internal const string _Q235 = "Q235";
      internal const string _Q239 = "Q239";
      internal const string _Q240 = "Q240";
      internal const string _Q271 = "Q271";
      internal const string _Q279 = "Q279";
      internal const string _Q30RV = "Q30RV";
      internal const string _Q325 = "Q325";
      internal const string _Q328 = "Q328";
      internal const string _Q348 = "Q348";
      internal const string _Q35RV = "Q35RV";
      internal const string _Q431 = "Q431";
      internal const string _Q432 = "Q432";
      internal const string _Q436 = "Q436";
      internal const string _Q437 = "Q437";
      internal const string _Q439 = "Q439";
      internal const string _Q452 = "Q452";
      internal const string _Q455 = "Q455";
      internal const string _Q550 = "Q550";
      internal const string _Q564 = "Q564";
      internal const string _Q652 = "Q652";
      internal const string _Q671 = "Q671";
      internal const string _Q673 = "Q673";
      internal const string _Q678 = "Q678";
      internal const string _Q679 = "Q679";
      internal const string _Q680 = "Q680";
      internal const string _Q725 = "Q725";
      internal const string _Q726 = "Q726";
      internal const string _Q766 = "Q766";
      /// <summary>
      /// The seven Q811 codes differ only by their letter suffix, yet each is a separate key with
      /// its own ingredient entry and its own conversion factor.
      /// </summary>
      internal const string _Q811B = "Q811B";
      internal const string _Q811E = "Q811E";
      internal const string _Q811J = "Q811J";
      internal const string _Q811M = "Q811M";
      internal const string _Q811P = "Q811P";
      internal const string _Q811R = "Q811R";
      internal const string _Q811U = "Q811U";
      internal const string _Q843H = "Q843H";
      /// <summary>
      /// Q876SR and Q878NW are registered as ingredients but, unlike the other non-converter codes,
      /// get no conversion factor.
      /// </summary>
      internal const string _Q876SR = "Q876SR";
      internal const string _Q878NW = "Q878NW";
      internal const string _Q878NY = "Q878NY";
      internal const string _Q911H = "Q911H";
      internal const string _Q911M = "Q911M";
      internal const string _Q914C = "Q914C";
      internal const string _Q914F = "Q914F";
      internal const string _Q922F = "Q922F";
      internal const string _Q922M = "Q922M";
      internal const string _Q923H = "Q923H";
      internal const string _Q925M = "Q925M";
      internal const string _Q925N = "Q925N";
      internal const string _Q933F = "Q933F";
      internal const string _Q933M = "Q933M";
      internal const string _Q941F = "Q941F";
      internal const string _Q941H = "Q941H";
      internal const string _Q941M = "Q941M";
      internal const string _Q943M = "Q943M";
      internal const string _Q951F = "Q951F";
      internal const string _Q951H = "Q951H";
      internal const string _Q952M = "Q952M";
      internal const string _Q952N = "Q952N";
      internal const string _Q954G = "Q954G";
      internal const string _Q954M = "Q954M";
      internal const string _Q954S = "Q954S";
      internal const string _Q961H = "Q961H";
      internal const string _Q964H = "Q964H";
      internal const string _Q964R = "Q964R";
      internal const string _Q975S = "Q975S";
    }
    //-------------------------------------------------------------------------
    internal SydetraPlusRV()
    : base(66, "Sydetra Plus RV", "APRV")
    {
      // Product-specific services are registered first, then the formulation settings. The engines
      // created inside receive this instance after the base constructor has run but before this
      // constructor has finished.
      this.InitCustomRegistrations();
      // Registered by type rather than as an instance, so no settings object is constructed at
      // this point in the constructor.
      this.RegisterServiceByType<IFormulationSettings, SydetraPlusRVFormulationSettings>();
    }
    //-------------------------------------------------------------------------
    private void InitCustomRegistrations()
    {
      // Same by-type pattern as the settings: the handler collection class is named here, but it
      // is not constructed here.
      this.RegisterServiceByType<ConversionHandlerCollection, SydetraPlusRVConversionHandlers>();
      // Registered as a ready-made instance under the closed MixingEngineBase type for
      // binder-correction input and output. The engine is constructed with this product, so it
      // keeps a reference to it.
      this.RegisterServiceInstanceBy<MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>>(new BinderCorrectionEngineSydetraPlusRV(this));
      // The second engine follows the same pattern for toner-list input and output. Only the
      // closed generic type separates the two registrations, so each must be registered under its
      // exact input and output pair.
      this.RegisterServiceInstanceBy<MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>>(new TonerListUpdateEngineSydetraPlusRV(this));
    }
    //-------------------------------------------------------------------------
    public override bool IsPrimaryDerived
    {
      // Constant answer: no state is read and the result is always false.
      get { return false; }
    }
    //-------------------------------------------------------------------------
    public override DateTime IntroductionDate
    {
      // A new DateTime is built on every read. It comes from the year, month and day constructor,
      // so its time is midnight and its Kind is Unspecified, and every read returns an equal
      // value.
      get { return new DateTime(2010, 3, 9); }
    }
    //-------------------------------------------------------------------------
    protected override void InitializeIngredients()
    {
      // Each call pairs a Toners code with an IngredientInfo. The integer fifth argument rises
      // strictly from this first entry to the last, with gaps, and no two entries share it. An
      // entry appended at the end keeps that pattern only if it uses a value above the last one.
      // Description texts repeat (Q231 and Q239 are both "Red (orange)"), so only the code tells
      // entries apart. Every entry passes false as its sixth argument.
      this.AddIngredient(Toners._Q110, new IngredientInfo(IngredientType.PigmentWhite, 1.14, ColorGroup.White, Availability.Standard, 2, false, 0, 0, 0, 0, 0.75, "White"));
      // Q140 and Q160 are typed PigmentWhite like the white and coloured pigments. Their
      // ColorGroup of Black is the only argument that places them apart from Q110.
      this.AddIngredient(Toners._Q140, new IngredientInfo(IngredientType.PigmentWhite, 0.97, ColorGroup.Black, Availability.Standard, 3, false, 0, 0, 0, 0, 0.75, "Deep black"));
      this.AddIngredient(Toners._Q160, new IngredientInfo(IngredientType.PigmentWhite, 0.978, ColorGroup.Black, Availability.Standard, 4, false, 0, 0, 0, 0, 0.75, "Mixing black"));
      // Q190 and Q191, added further down, are the only two entries typed TransparentFluid.
      this.AddIngredient(Toners._Q190, new IngredientInfo(IngredientType.TransparentFluid, 0.975, ColorGroup.Translucent, Availability.Standard, 5, false, 0, 0, 0, 0, 1.1, "White grey transp."));
      this.AddIngredient(Toners._Q195, new IngredientInfo(IngredientType.PigmentWhite, 1.00, ColorGroup.White, Availability.Limited, 6, false, 0, 0, 0, 0, 1.1, "White transparent"));
      // Q198 is typed Special with ColorGroup Black. It is the only Special entry outside the
      // pearl and sparkle group, and it uses 1.1 rather than 1.25 as the last numeric argument.
      this.AddIngredient(Toners._Q198, new IngredientInfo(IngredientType.Special, 0.984, ColorGroup.Black, Availability.Standard, 7, false, 0, 0, 0, 0, 1.1, "Graphite"));
      this.AddIngredient(Toners._Q231, new IngredientInfo(IngredientType.PigmentWhite, 1.01, ColorGroup.Red, Availability.Standard, 8, false, 0, 0, 0, 0, 1.1, "Red (orange)"));
      this.AddIngredient(Toners._Q232, new IngredientInfo(IngredientType.PigmentWhite, 0.964, ColorGroup.Red, Availability.Standard, 9, false, 0, 0, 0, 0, 1.1, "Red transp."));
      this.AddIngredient(Toners._Q239, new IngredientInfo(IngredientType.PigmentWhite, 1.124, ColorGroup.Red, Availability.Standard, 11, false, 0, 0, 0, 0, 1.1, "Red (orange)"));
      this.AddIngredient(Toners._Q271, new IngredientInfo(IngredientType.PigmentWhite, 1.00, ColorGroup.Red, Availability.Standard, 12, false, 0, 0, 0, 0, 1.1, "Red (violet) transp."));
      this.AddIngredient(Toners._Q279, new IngredientInfo(IngredientType.PigmentWhite, 0.979, ColorGroup.Red, Availability.Standard, 13, false, 0, 0, 0, 0, 1.1, "Red (violet) transp."));
      this.AddIngredient(Toners._Q325, new IngredientInfo(IngredientType.PigmentWhite, 1.017, ColorGroup.Red, Availability.Standard, 14, false, 0, 0, 0, 0, 1.1, "Orange (red)"));
      this.AddIngredient(Toners._Q328, new IngredientInfo(IngredientType.PigmentWhite, 1.043, ColorGroup.Red, Availability.Standard, 15, false, 0, 0, 0, 0, 1.1, "Orange (red) transp."));
      this.AddIngredient(Toners._Q348, new IngredientInfo(IngredientType.PigmentWhite, 1.032, ColorGroup.Orange, Availability.Standard, 16, false, 0, 0, 0, 0, 1.1, "Orange (yellow)"));
      // Availability.Limited appears on eight entries: Q195, Q431, Q678, Q811U, Q925N, Q952M,
      // Q08RV and Q679. All the others are Standard except the three Obsolete entries near the
      // end.
      this.AddIngredient(Toners._Q431, new IngredientInfo(IngredientType.PigmentWhite, 0.98, ColorGroup.Orange, Availability.Limited, 17, false, 0, 0, 0, 0, 1.00, "Yellow (green) transp."));
      this.AddIngredient(Toners._Q436, new IngredientInfo(IngredientType.PigmentWhite, 1.033, ColorGroup.Orange, Availability.Standard, 18, false, 0, 0, 0, 0, 1.0, "Yellow (orange) transp."));
      this.AddIngredient(Toners._Q437, new IngredientInfo(IngredientType.PigmentWhite, 1.1, ColorGroup.Orange, Availability.Standard, 19, false, 0, 0, 0, 0, 1.0, "Yellow (orange)"));
      this.AddIngredient(Toners._Q439, new IngredientInfo(IngredientType.PigmentWhite, 1.003, ColorGroup.Orange, Availability.Standard, 20, false, 0, 0, 0, 0, 1.00, "Yellow (orange) transp."));
      this.AddIngredient(Toners._Q452, new IngredientInfo(IngredientType.PigmentWhite, 1.001, ColorGroup.Orange, Availability.Standard, 21, false, 0, 0, 0, 0, 1.0, "Yellow (green)"));
      this.AddIngredient(Toners._Q455, new IngredientInfo(IngredientType.PigmentWhite, 1.108, ColorGroup.Orange, Availability.Standard, 22, false, 0, 0, 0, 0, 1.0, "Yellow (green)"));
      this.AddIngredient(Toners._Q550, new IngredientInfo(IngredientType.PigmentWhite, 1.04, ColorGroup.Green, Availability.Standard, 23, false, 0, 0, 0, 0, 1.0, "Green (yellow) transp."));
      this.AddIngredient(Toners._Q564, new IngredientInfo(IngredientType.PigmentWhite, 1.013, ColorGroup.Green, Availability.Standard, 24, false, 0, 0, 0, 0, 1.0, "Green (blue) transp."));
      this.AddIngredient(Toners._Q652, new IngredientInfo(IngredientType.PigmentWhite, 0.972, ColorGroup.Blue, Availability.Standard, 25, false, 0, 0, 0, 0, 1.0, "Blue (green) transp."));
      this.AddIngredient(Toners._Q671, new IngredientInfo(IngredientType.PigmentWhite, 0.973, ColorGroup.Violet, Availability.Standard, 26, false, 0, 0, 0, 0, 1.0, "Blue (green) transp."));
      this.AddIngredient(Toners._Q673, new IngredientInfo(IngredientType.PigmentWhite, 0.986, ColorGroup.Violet, Availability.Standard, 27, false, 0, 0, 0, 0, 1.0, "Blue (violet) transp."));
      this.AddIngredient(Toners._Q678, new IngredientInfo(IngredientType.PigmentWhite, 0.973, ColorGroup.Violet, Availability.Limited, 28, false, 0, 0, 0, 0, 1.0, "Blue (violet)"));
      this.AddIngredient(Toners._Q725, new IngredientInfo(IngredientType.PigmentWhite, 0.98, ColorGroup.Magenta, Availability.Standard, 30, false, 0, 0, 0, 0, 1.1, "Violet (red) transp."));
      this.AddIngredient(Toners._Q726, new IngredientInfo(IngredientType.PigmentWhite, 0.983, ColorGroup.Magenta, Availability.Standard, 31, false, 0, 0, 0, 0, 1.1, "Violet (red) transp."));
      this.AddIngredient(Toners._Q766, new IngredientInfo(IngredientType.PigmentWhite, 0.961, ColorGroup.Magenta, Availability.Standard, 32, false, 0, 0, 0, 0, 1.1, "Violet (blue) transp."));
      // The metallic block: the Q811 variants plus Q843H, all typed Metallic in the Metallic
      // group. Q811P is added later than the others, and its integer argument still continues the
      // rising sequence at that later point.
      this.AddIngredient(Toners._Q811B, new IngredientInfo(IngredientType.Metallic, 0.976, ColorGroup.Metallic, Availability.Standard, 33, false, 0, 0, 0, 0, 1.1, "Metallic fine bright"));
      this.AddIngredient(Toners._Q811E, new IngredientInfo(IngredientType.Metallic, 0.974, ColorGroup.Metallic, Availability.Standard, 34, false, 0, 0, 0, 0, 1.1, "Metallic fine"));
      this.AddIngredient(Toners._Q811J, new IngredientInfo(IngredientType.Metallic, 0.976, ColorGroup.Metallic, Availability.Standard, 35, false, 0, 0, 0, 0, 1.1, "Metallic sparkle"));
      this.AddIngredient(Toners._Q811M, new IngredientInfo(IngredientType.Metallic, 0.979, ColorGroup.Metallic, Availability.Standard, 36, false, 0, 0, 0, 0, 1.1, "Metallic sparkle coarse"));
      this.AddIngredient(Toners._Q811R, new IngredientInfo(IngredientType.Metallic, 0.979, ColorGroup.Metallic, Availability.Standard, 38, false, 0, 0, 0, 0, 1.1, "Metallic extra coarse"));
      this.AddIngredient(Toners._Q811U, new IngredientInfo(IngredientType.Metallic, 0.985, ColorGroup.Metallic, Availability.Limited, 39, false, 0, 0, 0, 0, 1.1, "Metallic glitter"));
      this.AddIngredient(Toners._Q843H, new IngredientInfo(IngredientType.Metallic, 0.98, ColorGroup.Metallic, Availability.Standard, 41, false, 0, 0, 0, 0, 1.25, "Yellow (orange) metallic"));
      // The pearl and sparkle entries are typed Special and grouped by hue. Each of them passes
      // 1.25 as the last numeric argument, and Q843H above is the only non-Special entry that does
      // too.
      this.AddIngredient(Toners._Q911M, new IngredientInfo(IngredientType.Special, 0.99, ColorGroup.White, Availability.Standard, 42, false, 0, 0, 0, 0, 1.25, "White pearl"));
      this.AddIngredient(Toners._Q914C, new IngredientInfo(IngredientType.Special, 0.992, ColorGroup.White, Availability.Standard, 43, false, 0, 0, 0, 0, 1.25, "White pearl, extra fine"));
      this.AddIngredient(Toners._Q914F, new IngredientInfo(IngredientType.Special, 0.992, ColorGroup.White, Availability.Standard, 44, false, 0, 0, 0, 0, 1.25, "White pearl, fine"));
      this.AddIngredient(Toners._Q922M, new IngredientInfo(IngredientType.Special, 0.992, ColorGroup.Red, Availability.Standard, 45, false, 0, 0, 0, 0, 1.25, "Red (orange) pearl"));
      this.AddIngredient(Toners._Q925M, new IngredientInfo(IngredientType.Special, 0.991, ColorGroup.Red, Availability.Standard, 46, false, 0, 0, 0, 0, 1.25, "Red (violet) pearl"));
      this.AddIngredient(Toners._Q925N, new IngredientInfo(IngredientType.Special, 0.992, ColorGroup.Red, Availability.Limited, 47, false, 0, 0, 0, 0, 1.25, "Red (orange) pearl"));
      this.AddIngredient(Toners._Q933F, new IngredientInfo(IngredientType.Special, 0.994, ColorGroup.Orange, Availability.Standard, 48, false, 0, 0, 0, 0, 1.25, "Copper (red) pearl fine"));
      this.AddIngredient(Toners._Q933M, new IngredientInfo(IngredientType.Special, 0.992, ColorGroup.Orange, Availability.Standard, 49, false, 0, 0, 0, 0, 1.25, "Copper (red) pearl"));
      this.AddIngredient(Toners._Q941F, new IngredientInfo(IngredientType.Special, 0.994, ColorGroup.Orange, Availability.Standard, 50, false, 0, 0, 0, 0, 1.25, "Yellow (green) pearl"));
      this.AddIngredient(Toners._Q941M, new IngredientInfo(IngredientType.Special, 0.992, ColorGroup.Orange, Availability.Standard, 51, false, 0, 0, 0, 0, 1.25, "Yellow (green) pearl"));
      this.AddIngredient(Toners._Q943M, new IngredientInfo(IngredientType.Special, 0.992, ColorGroup.Orange, Availability.Standard, 52, false, 0, 0, 0, 0, 1.25, "Yellow (orange) pearl"));
      this.AddIngredient(Toners._Q951F, new IngredientInfo(IngredientType.Special, 0.994, ColorGroup.Green, Availability.Standard, 53, false, 0, 0, 0, 0, 1.25, "Green (yellow) pearl fine"));
      this.AddIngredient(Toners._Q952M, new IngredientInfo(IngredientType.Special, 0.994, ColorGroup.Green, Availability.Limited, 54, false, 0, 0, 0, 0, 1.25, "Green (blue) pearl"));
      this.AddIngredient(Toners._Q954M, new IngredientInfo(IngredientType.Special, 0.993, ColorGroup.Green, Availability.Standard, 56, false, 0, 0, 0, 0, 1.25, "Green (yellow) pearl"));
      this.AddIngredient(Toners._Q954S, new IngredientInfo(IngredientType.Special, 0.992, ColorGroup.Green, Availability.Standard, 57, false, 0, 0, 0, 0, 1.25, "Green (yellow) pearl"));
      this.AddIngredient(Toners._Q975S, new IngredientInfo(IngredientType.Special, 0.992, ColorGroup.Magenta, Availability.Standard, 60, false, 0, 0, 0, 0, 1.25, "Violet (blue) pearl"));
      // Q811P is registered here, after the pearls, instead of with the other Q811 codes. Lookups
      // go by code, so the call order does not have to follow the code order, but the integer
      // argument does continue the rise.
      this.AddIngredient(Toners._Q811P, new IngredientInfo(IngredientType.Metallic, 0.976, ColorGroup.Metallic, Availability.Standard, 61, false, 0, 0, 0, 0, 1.1, "Metallic coarse"));
      this.AddIngredient(Toners._Q235, new IngredientInfo(IngredientType.PigmentWhite, 1.02, ColorGroup.Red, Availability.Standard, 62, false, 0, 0, 0, 0, 1.10, "Red (orange) transp."));
      // Q090 and Q091 are the only ConverterMDF entries. Like the Converter and Connector entries
      // further down, they get no conversion factor; Q070 is the one exception.
      this.AddIngredient(Toners._Q090, new IngredientInfo(IngredientType.ConverterMDF, 0.957, ColorGroup.Translucent, Availability.Standard, 65, false, 0, 0, 0, 0, 0.75, "Interior convertor gloss"));
      this.AddIngredient(Toners._Q091, new IngredientInfo(IngredientType.ConverterMDF, 0.987, ColorGroup.Translucent, Availability.Standard, 66, false, 0, 0, 0, 0, 0.75, "Interior convertor matt"));
      // Q070 is typed Converter, yet unlike Q080, Q08RV, Q20RV, Q30RV and Q35RV it is also listed
      // in the conversion factor table.
      this.AddIngredient(Toners._Q070, new IngredientInfo(IngredientType.Converter, 0.9, ColorGroup.Translucent, Availability.Standard, 67, false, 0, 0, 0, 0, 0.75, "Transparancy Enhancer."));
      this.AddIngredient(Toners._Q191, new IngredientInfo(IngredientType.TransparentFluid, 1.006, ColorGroup.Translucent, Availability.Standard, 68, false, 0, 0, 0, 0, 1.1, "White grey transp. extra strong"));
      this.AddIngredient(Toners._Q911H, new IngredientInfo(IngredientType.Special, 0.942, ColorGroup.White, Availability.Standard, 69, false, 0, 0, 0, 0, 1.25, "White sparkle"));
      this.AddIngredient(Toners._Q941H, new IngredientInfo(IngredientType.Special, 0.942, ColorGroup.Orange, Availability.Standard, 70, false, 0, 0, 0, 0, 1.25, "Yellow (green) sparkle"));
      this.AddIngredient(Toners._Q923H, new IngredientInfo(IngredientType.Special, 0.958, ColorGroup.Red, Availability.Standard, 71, false, 0, 0, 0, 0, 1.25, "Red (orange) sparkle"));
      this.AddIngredient(Toners._Q922F, new IngredientInfo(IngredientType.Special, 0.994, ColorGroup.Red, Availability.Standard, 73, false, 0, 0, 0, 0, 1.25, "Red (orange) pearl fine"));
      this.AddIngredient(Toners._Q961H, new IngredientInfo(IngredientType.Special, 0.942, ColorGroup.Blue, Availability.Standard, 74, false, 0, 0, 0, 0, 1.25, "Blue (green) sparkle"));
      this.AddIngredient(Toners._Q120, new IngredientInfo(IngredientType.PigmentWhite, 1.397, ColorGroup.White, Availability.Standard, 75, false, 0, 0, 0, 0, 0.75, "White high strength"));
      this.AddIngredient(Toners._Q951H, new IngredientInfo(IngredientType.Special, 0.939, ColorGroup.Green, Availability.Standard, 76, false, 0, 0, 0, 0, 1.25, "Green (yellow) sparkle"));
      this.AddIngredient(Toners._Q964R, new IngredientInfo(IngredientType.Special, 0.992, ColorGroup.Blue, Availability.Standard, 77, false, 0, 0, 0, 0, 1.25, "Blue (green) pearl"));
      this.AddIngredient(Toners._Q080, new IngredientInfo(IngredientType.Converter, 0.998, ColorGroup.Translucent, Availability.Standard, 78, false, 0, 0, 0, 0, 0.75, "Single stage convertor"));
      // Q08RV is Limited and passes 1.00 as its last numeric argument, while the other Converter
      // entries here pass 0.75.
      this.AddIngredient(Toners._Q08RV, new IngredientInfo(IngredientType.Converter, 0.877, ColorGroup.Translucent, Availability.Limited, 79, false, 0, 0, 0, 0, 1.00, "Converter"));
      this.AddIngredient(Toners._Q954G, new IngredientInfo(IngredientType.Special, 0.991, ColorGroup.Blue, Availability.Standard, 80, false, 0, 0, 0, 0, 1.25, "Green (blue) pearl"));
      // Q10RV is the only entry typed Connector. It is also the only entry with a non-zero value,
      // 0.46, among the four numeric arguments that follow the false flag; every other entry
      // passes four zeros there.
      this.AddIngredient(Toners._Q10RV, new IngredientInfo(IngredientType.Connector, 0.919, ColorGroup.Translucent, Availability.Standard, 82, false, 0, 0, 0.46, 0, 0.75, "Connector"));
      // Q20RV, Q30RV and Q35RV are typed Converter. Their description text plays no part in that
      // type.
      this.AddIngredient(Toners._Q20RV, new IngredientInfo(IngredientType.Converter, 0.914, ColorGroup.Translucent, Availability.Standard, 84, false, 0, 0, 0, 0, 0.75, "Connector"));
      this.AddIngredient(Toners._Q30RV, new IngredientInfo(IngredientType.Converter, 0.911, ColorGroup.Translucent, Availability.Standard, 85, false, 0, 0, 0, 0, 0.75, "Connector"));
      this.AddIngredient(Toners._Q964H, new IngredientInfo(IngredientType.Special, 0.991, ColorGroup.Cyan, Availability.Standard, 86, false, 0, 0, 0, 0, 1.25, "Blue (green) pearl fine"));
      this.AddIngredient(Toners._Q35RV, new IngredientInfo(IngredientType.Converter, 0.908, ColorGroup.Translucent, Availability.Standard, 88, false, 0, 0, 0, 0, 0.75, "HT connector"));
      this.AddIngredient(Toners._Q432, new IngredientInfo(IngredientType.PigmentWhite, 0.976, ColorGroup.Orange, Availability.Standard, 89, false, 0, 0, 0, 0, 1.00, "Yellow (green) transp."));
      // From this entry on, the integer argument jumps to much larger values, going from 332 to
      // 33209 over the last eight entries, and it still rises strictly.
      this.AddIngredient(Toners._Q679, new IngredientInfo(IngredientType.PigmentWhite, 0.98, ColorGroup.Violet, Availability.Limited, 332, false, 0, 0, 0, 0, 1.00, "Violet transp."));
      this.AddIngredient(Toners._Q952N, new IngredientInfo(IngredientType.Special, 0.994, ColorGroup.Green, Availability.Standard, 1329, false, 0, 0, 0, 0, 1.25, "Green (blue) pearl"));
      this.AddIngredient(Toners._Q196, new IngredientInfo(IngredientType.PigmentWhite, 0.99, ColorGroup.White, Availability.Standard, 5091, false, 0, 0, 0, 0, 1.1, "White transparent"));
      // Q876SR is the only entry whose last numeric argument is 1.6.
      this.AddIngredient(Toners._Q876SR, new IngredientInfo(IngredientType.PigmentWhite, 0.972, ColorGroup.Red, Availability.Standard, 14164, false, 0, 0, 0, 0, 1.6, "SEC Midcoat Special Red"));
      // Three entries are Obsolete: Q878NW, Q240 and Q878NY. They are registered like any other
      // entry. Of the three, Q240 and Q878NY also get conversion factors, while Q878NW does not.
      this.AddIngredient(Toners._Q878NW, new IngredientInfo(IngredientType.Metallic, 1.029, ColorGroup.Metallic, Availability.Obsolete, 29172, false, 0, 0, 0, 0, 3000.0, "SEC Brilliant Orange"));
      this.AddIngredient(Toners._Q680, new IngredientInfo(IngredientType.PigmentWhite, 0.977, ColorGroup.Violet, Availability.Standard, 30774, false, 0, 0, 0, 0, 1.00, "Violet transp."));
      this.AddIngredient(Toners._Q240, new IngredientInfo(IngredientType.PigmentWhite, 1.00, ColorGroup.Red, Availability.Obsolete, 33179, false, 0, 0, 0, 0, 1.10, "Red (orange)"));
      this.AddIngredient(Toners._Q878NY, new IngredientInfo(IngredientType.PigmentWhite, 0.98, ColorGroup.Orange, Availability.Obsolete, 33209, false, 0, 0, 0, 0, 1.00, "Yellow (green) transp."));
    }
    //-------------------------------------------------------------------------
    protected override void InitializeConversionFactors()
    {
      // The array initializer evaluates every AddConversionFactor call, left to right, before
      // Contains (from System.Linq) examines the results. So every factor is attempted even when
      // an earlier call returns false, and the exception comes only afterwards. All 73 entries map
      // a code to itself at 1.0, and the flag is true only for Q196, Q240, Q680, Q878NY and Q952N.
      // Example: if, as the message implies, a repeated pair returns false, listing Q110 twice
      // gives an array holding one false, and the method throws a base System.Exception after the
      // remaining calls have run.
      if (new[]
      {
        this.AddConversionFactor(Toners._Q070,  Toners._Q070,  1.0, false),
        this.AddConversionFactor(Toners._Q110,  Toners._Q110,  1.0, false),
        this.AddConversionFactor(Toners._Q120,  Toners._Q120,  1.0, false),
        this.AddConversionFactor(Toners._Q140,  Toners._Q140,  1.0, false),
        this.AddConversionFactor(Toners._Q160,  Toners._Q160,  1.0, false),
        this.AddConversionFactor(Toners._Q190,  Toners._Q190,  1.0, false),
        this.AddConversionFactor(Toners._Q191,  Toners._Q191,  1.0, false),
        this.AddConversionFactor(Toners._Q195,  Toners._Q195,  1.0, false),
        this.AddConversionFactor(Toners._Q196,  Toners._Q196,  1.0, true),
        this.AddConversionFactor(Toners._Q198,  Toners._Q198,  1.0, false),
        this.AddConversionFactor(Toners._Q231,  Toners._Q231,  1.0, false),
        this.AddConversionFactor(Toners._Q232,  Toners._Q232,  1.0, false),
        this.AddConversionFactor(Toners._Q235,  Toners._Q235,  1.0, false),
        this.AddConversionFactor(Toners._Q239,  Toners._Q239,  1.0, false),
        this.AddConversionFactor(Toners._Q240,  Toners._Q240,  1.0, true),
        this.AddConversionFactor(Toners._Q271,  Toners._Q271,  1.0, false),
        this.AddConversionFactor(Toners._Q279,  Toners._Q279,  1.0, false),
        this.AddConversionFactor(Toners._Q325,  Toners._Q325,  1.0, false),
        this.AddConversionFactor(Toners._Q328,  Toners._Q328,  1.0, false),
        this.AddConversionFactor(Toners._Q348,  Toners._Q348,  1.0, false),
        this.AddConversionFactor(Toners._Q431,  Toners._Q431,  1.0, false),
        this.AddConversionFactor(Toners._Q432,  Toners._Q432,  1.0, false),
        this.AddConversionFactor(Toners._Q436,  Toners._Q436,  1.0, false),
        this.AddConversionFactor(Toners._Q437,  Toners._Q437,  1.0, false),
        this.AddConversionFactor(Toners._Q439,  Toners._Q439,  1.0, false),
        this.AddConversionFactor(Toners._Q452,  Toners._Q452,  1.0, false),
        this.AddConversionFactor(Toners._Q455,  Toners._Q455,  1.0, false),
        this.AddConversionFactor(Toners._Q550,  Toners._Q550,  1.0, false),
        this.AddConversionFactor(Toners._Q564,  Toners._Q564,  1.0, false),
        this.AddConversionFactor(Toners._Q652,  Toners._Q652,  1.0, false),
        this.AddConversionFactor(Toners._Q671,  Toners._Q671,  1.0, false),
        this.AddConversionFactor(Toners._Q673,  Toners._Q673,  1.0, false),
        this.AddConversionFactor(Toners._Q678,  Toners._Q678,  1.0, false),
        this.AddConversionFactor(Toners._Q679,  Toners._Q679,  1.0, false),
        this.AddConversionFactor(Toners._Q680,  Toners._Q680,  1.0, true),
        this.AddConversionFactor(Toners._Q725,  Toners._Q725,  1.0, false),
        this.AddConversionFactor(Toners._Q726,  Toners._Q726,  1.0, false),
        this.AddConversionFactor(Toners._Q766,  Toners._Q766,  1.0, false),
        this.AddConversionFactor(Toners._Q811B, Toners._Q811B, 1.0, false),
        this.AddConversionFactor(Toners._Q811E, Toners._Q811E, 1.0, false),
        this.AddConversionFactor(Toners._Q811J, Toners._Q811J, 1.0, false),
        this.AddConversionFactor(Toners._Q811M, Toners._Q811M, 1.0, false),
        this.AddConversionFactor(Toners._Q811P, Toners._Q811P, 1.0, false),
        this.AddConversionFactor(Toners._Q811R, Toners._Q811R, 1.0, false),
        this.AddConversionFactor(Toners._Q811U, Toners._Q811U, 1.0, false),
        this.AddConversionFactor(Toners._Q843H, Toners._Q843H, 1.0, false),
        this.AddConversionFactor(Toners._Q878NY, Toners._Q878NY, 1.0, true),
        this.AddConversionFactor(Toners._Q911H, Toners._Q911H, 1.0, false),
        this.AddConversionFactor(Toners._Q911M, Toners._Q911M, 1.0, false),
        this.AddConversionFactor(Toners._Q914C, Toners._Q914C, 1.0, false),
        this.AddConversionFactor(Toners._Q914F, Toners._Q914F, 1.0, false),
        this.AddConversionFactor(Toners._Q922F, Toners._Q922F, 1.0, false),
        this.AddConversionFactor(Toners._Q922M, Toners._Q922M, 1.0, false),
        this.AddConversionFactor(Toners._Q923H, Toners._Q923H, 1.0, false),
        this.AddConversionFactor(Toners._Q925M, Toners._Q925M, 1.0, false),
        this.AddConversionFactor(Toners._Q925N, Toners._Q925N, 1.0, false),
        this.AddConversionFactor(Toners._Q933F, Toners._Q933F, 1.0, false),
        this.AddConversionFactor(Toners._Q933M, Toners._Q933M, 1.0, false),
        this.AddConversionFactor(Toners._Q941F, Toners._Q941F, 1.0, false),
        this.AddConversionFactor(Toners._Q941H, Toners._Q941H, 1.0, false),
        this.AddConversionFactor(Toners._Q941M, Toners._Q941M, 1.0, false),
        this.AddConversionFactor(Toners._Q943M, Toners._Q943M, 1.0, false),
        this.AddConversionFactor(Toners._Q951F, Toners._Q951F, 1.0, false),
        this.AddConversionFactor(Toners._Q951H, Toners._Q951H, 1.0, false),
        this.AddConversionFactor(Toners._Q952M, Toners._Q952M, 1.0, false),
        this.AddConversionFactor(Toners._Q952N, Toners._Q952N, 1.0, true),
        this.AddConversionFactor(Toners._Q954G, Toners._Q954G, 1.0, false),
        this.AddConversionFactor(Toners._Q954M, Toners._Q954M, 1.0, false),
        this.AddConversionFactor(Toners._Q954S, Toners._Q954S, 1.0, false),
        this.AddConversionFactor(Toners._Q961H, Toners._Q961H, 1.0, false),
        this.AddConversionFactor(Toners._Q964H, Toners._Q964H, 1.0, false),
        this.AddConversionFactor(Toners._Q964R, Toners._Q964R, 1.0, false),
        this.AddConversionFactor(Toners._Q975S, Toners._Q975S, 1.0, false)
      }.Contains(false))
      { throw new Exception("Duplicate conversion factor found."); }
    }
    //-------------------------------------------------------------------------
  }
}

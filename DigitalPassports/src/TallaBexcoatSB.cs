/*
 * Defines one paint product on top of ZENBEZAProduct and supplies its product-specific data: two
 * service registrations in the constructor, two property overrides, a table of ingredients and a
 * table of conversion codes. InitializeIngredients registers each ingredient under a string key
 * taken from the nested Toners class. InitializeConversionFactors maps external codes such as
 * "Q110" onto those same keys, each with a numeric factor. The two tables are linked only through
 * the Toners constants, and every conversion target is also registered as an ingredient.
 * InitializeConversionFactors throws if any of its registrations reports failure.
 */
using System;
using System.Linq;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Products.Customizations.FormulaConversion;
using SELROTEC.DDC.Fractal;
using System.Runtime.InteropServices;

namespace JALRILIX.Products
{
  /// <summary>
  /// ComVisible(false) hides this class from COM clients even when the assembly as a whole is
  /// COM-visible, so it is reachable only from managed code.
  /// </summary>
  [ComVisible(false)]

   public sealed class TallaBexcoatSB : ZENBEZAProduct
      {
          /// <summary>
          /// The constructor is internal and the class is sealed, so only code in this assembly, or
          /// in a friend assembly, can create instances, and no type can derive from it. The base
          /// constructor receives its three arguments before this body runs. The body then
          /// registers the two product-specific services: first the conversion handler, then the
          /// formulation settings.
          /// </summary>
          internal TallaBexcoatSB()
              : base(135, "Daltelor Basecoat SB", "WBSB")
      {
        // The handler registration runs first and the settings registration second. Both go
        // through RegisterServiceByType, each pairing a service type with this product's
        // implementing type.
        InitCustomRegistrations();
        // Registers TallaBexcoatSBFormulationSettings as this product's implementation of
        // IFormulationSettings, in the same way InitCustomRegistrations registers the conversion
        // handler.
        this.RegisterServiceByType<IFormulationSettings, TallaBexcoatSBFormulationSettings>();
      }

      /// <summary>
      /// Private and called only from the constructor, before the settings registration. Any
      /// further product-specific service pairings added here also run at construction time.
      /// </summary>
      private void InitCustomRegistrations()
      {
        // Replaces the base FormulaConversionHandlerBase service with this product's own handler.
        // Formula conversion for this product therefore goes through
        // TallaBexcoatSB_ConversionHandler.
        this.RegisterServiceByType<FormulaConversionHandlerBase, TallaBexcoatSB_ConversionHandler>();
      }

      /// <summary>
      /// A fixed override: this product reports false regardless of any instance state.
      /// </summary>
      public override bool IsPrimaryDerived => false;
      /// <summary>
      /// Builds a new DateTime on every read. The value never changes, has no time-of-day part and
      /// carries DateTimeKind.Unspecified, so comparisons with UTC or local times use it as-is,
      /// without conversion.
      /// </summary>
      public override DateTime IntroductionDate => new DateTime(2017, 3, 31);



      /// <summary>
      /// Each call pairs one Toners constant with an IngredientInfo built from positional
      /// arguments: ingredient type, a decimal value, a color from IDs.Colors, an Availability
      /// value, an integer, a flag, several zero values, another numeric value and a description.
      /// The key identifies an entry, not the description, which repeats: "Red (orange)" appears
      /// for _3233, _3236 and _Q240, and "Yellow (green) pearl" for both _3956 and _3957. Unlike
      /// InitializeConversionFactors, this method does not inspect any result that AddIngredient
      /// may return.
      /// </summary>
      protected override void InitializeIngredients()
      {
       // Entries are not in Toners order; the first uses _3961. The integer argument rises
       // strictly down the list, from 4406 to 33217, with gaps such as 4407, 4415 and 4464, so it
       // does not follow the key order either.
       AddIngredient(Toners._3961, new IngredientInfo(IngredientType.BaseMicaPearl, 0.994, JALRILIX.Products.IDs.Colors.GreenBluePearl, Availability.CosmotopOnly, 4406, false, 0.000000, 0, 0.000000, 0.000000, 2.500000, "Green (blue) pearl"));
       // _3010 is the only entry typed IngredientType.Base. Its conversion code is Q070, the only
       // code below Q100 in the conversion table.
       AddIngredient(Toners._3010, new IngredientInfo(IngredientType.Base, 0.913, JALRILIX.Products.IDs.Colors.WhiteGrey, Availability.CosmotopOnly, 4408, false, 0.000000, 0, 0.000000, 0.000000, 1.000000, "Transparancy enhancer"));
       AddIngredient(Toners._3100, new IngredientInfo(IngredientType.Tinter, 1.07, JALRILIX.Products.IDs.Colors.White, Availability.CosmotopOnly, 4409, false, 0.000000, 0, 0.000000, 0.000000, 1.800000, "White"));
       AddIngredient(Toners._3200, new IngredientInfo(IngredientType.Tinter, 1.218, JALRILIX.Products.IDs.Colors.White, Availability.CosmotopOnly, 4410, false, 0.000000, 0, 0.000000, 0.000000, 1.800000, "White high strength"));
       AddIngredient(Toners._3800, new IngredientInfo(IngredientType.Tinter, 0.961, JALRILIX.Products.IDs.Colors.DeepBlack, Availability.CosmotopOnly, 4411, false, 0.000000, 0, 0.000000, 0.000000, 1.800000, "Deep black"));
       AddIngredient(Toners._3840, new IngredientInfo(IngredientType.Tinter, 0.964, JALRILIX.Products.IDs.Colors.DeepBlack, Availability.CosmotopOnly, 4412, false, 0.000000, 0, 0.000000, 0.000000, 1.800000, "Mixing black"));
       // _3110 and _3120 are the only TransparentTinter entries. Their conversion codes, Q190 and
       // Q191, are also the only ones with the factor 0.95238095.
       AddIngredient(Toners._3110, new IngredientInfo(IngredientType.TransparentTinter, 0.963, JALRILIX.Products.IDs.Colors.WhiteGrey, Availability.CosmotopOnly, 4413, false, 0.000000, 0, 0.000000, 0.000000, 1.800000, "White grey transparant"));
       AddIngredient(Toners._3120, new IngredientInfo(IngredientType.TransparentTinter, 1.006, JALRILIX.Products.IDs.Colors.WhiteGrey, Availability.CosmotopOnly, 4414, false, 0.000000, 0, 0.000000, 0.000000, 1.800000, "White grey transp extra strong"));
       AddIngredient(Toners._3198, new IngredientInfo(IngredientType.BaseMicaPearl, 0.985, JALRILIX.Products.IDs.Colors.DeepBlack, Availability.CosmotopOnly, 4416, false, 0.000000, 0, 0.000000, 0.000000, 1.800000, "Graphite"));
       AddIngredient(Toners._3233, new IngredientInfo(IngredientType.Tinter, 1.012, JALRILIX.Products.IDs.Colors.Red, Availability.CosmotopOnly, 4417, false, 0.000000, 0, 0.000000, 0.000000, 1.800000, "Red (orange)"));
       AddIngredient(Toners._3230, new IngredientInfo(IngredientType.Tinter, 0.964, JALRILIX.Products.IDs.Colors.Red, Availability.CosmotopOnly, 4418, false, 0.000000, 0, 0.000000, 0.000000, 1.800000, "Red (orange) transp"));
       AddIngredient(Toners._3232, new IngredientInfo(IngredientType.Tinter, 1.022, JALRILIX.Products.IDs.Colors.Red, Availability.CosmotopOnly, 4419, false, 0.000000, 0, 0.000000, 0.000000, 1.800000, "Orange transp"));
       AddIngredient(Toners._3236, new IngredientInfo(IngredientType.Tinter, 1.126, JALRILIX.Products.IDs.Colors.Red, Availability.CosmotopOnly, 4420, false, 0.000000, 0, 0.000000, 0.000000, 1.800000, "Red (orange)"));
       AddIngredient(Toners._3203, new IngredientInfo(IngredientType.Tinter, 0.978, JALRILIX.Products.IDs.Colors.Red, Availability.CosmotopOnly, 4421, false, 0.000000, 0, 0.000000, 0.000000, 1.800000, "Red (violet) transp"));
       AddIngredient(Toners._3206, new IngredientInfo(IngredientType.Tinter, 0.976, JALRILIX.Products.IDs.Colors.Red, Availability.CosmotopOnly, 4422, false, 0.000000, 0, 0.000000, 0.000000, 1.800000, "Red (violet) transp"));
       AddIngredient(Toners._3246, new IngredientInfo(IngredientType.Tinter, 1.017, JALRILIX.Products.IDs.Colors.Red, Availability.CosmotopOnly, 4423, false, 0.000000, 0, 0.000000, 0.000000, 1.800000, "Orange (red)"));
       AddIngredient(Toners._3248, new IngredientInfo(IngredientType.Tinter, 1.044, JALRILIX.Products.IDs.Colors.Red, Availability.CosmotopOnly, 4424, false, 0.000000, 0, 0.000000, 0.000000, 1.800000, "Orange (red) transp"));
       AddIngredient(Toners._3243, new IngredientInfo(IngredientType.Tinter, 1.032, JALRILIX.Products.IDs.Colors.Yellow, Availability.CosmotopOnly, 4425, false, 0.000000, 0, 0.000000, 0.000000, 1.800000, "Orange (yellow)"));
       AddIngredient(Toners._3452, new IngredientInfo(IngredientType.Tinter, 0.976, JALRILIX.Products.IDs.Colors.Yellow, Availability.CosmotopOnly, 4426, false, 0.000000, 0, 0.000000, 0.000000, 1.800000, "Yellow (green) transp"));
       AddIngredient(Toners._3400, new IngredientInfo(IngredientType.Tinter, 1.035, JALRILIX.Products.IDs.Colors.Yellow, Availability.CosmotopOnly, 4427, false, 0.000000, 0, 0.000000, 0.000000, 1.800000, "Yellow (orange) transp"));
       AddIngredient(Toners._3434, new IngredientInfo(IngredientType.Tinter, 1.044, JALRILIX.Products.IDs.Colors.Yellow, Availability.CosmotopOnly, 4428, false, 0.000000, 0, 0.000000, 0.000000, 1.800000, "Yellow (orange)"));
       AddIngredient(Toners._3435, new IngredientInfo(IngredientType.Tinter, 1.004, JALRILIX.Products.IDs.Colors.Yellow, Availability.CosmotopOnly, 4429, false, 0.000000, 0, 0.000000, 0.000000, 1.800000, "Yellow (orange) transp"));
       AddIngredient(Toners._3456, new IngredientInfo(IngredientType.Tinter, 1.004, JALRILIX.Products.IDs.Colors.Yellow, Availability.CosmotopOnly, 4430, false, 0.000000, 0, 0.000000, 0.000000, 1.800000, "Yellow (green)"));
       AddIngredient(Toners._3457, new IngredientInfo(IngredientType.Tinter, 1.049, JALRILIX.Products.IDs.Colors.Yellow, Availability.CosmotopOnly, 4431, false, 0.000000, 0, 0.000000, 0.000000, 1.800000, "Yellow (green)"));
       AddIngredient(Toners._3545, new IngredientInfo(IngredientType.Tinter, 1.04, JALRILIX.Products.IDs.Colors.GreenBluePearl, Availability.CosmotopOnly, 4432, false, 0.000000, 0, 0.000000, 0.000000, 1.800000, "Green (yellow) transp"));
       AddIngredient(Toners._3565, new IngredientInfo(IngredientType.Tinter, 1.013, JALRILIX.Products.IDs.Colors.GreenBluePearl, Availability.CosmotopOnly, 4433, false, 0.000000, 0, 0.000000, 0.000000, 1.800000, "Green (blue) transp"));
       AddIngredient(Toners._3654, new IngredientInfo(IngredientType.Tinter, 0.974, JALRILIX.Products.IDs.Colors.BlueVioletPearl, Availability.CosmotopOnly, 4434, false, 0.000000, 0, 0.000000, 0.000000, 1.800000, "Blue (green) transp"));
       AddIngredient(Toners._3656, new IngredientInfo(IngredientType.Tinter, 0.97, JALRILIX.Products.IDs.Colors.Blue, Availability.CosmotopOnly, 4435, false, 0.000000, 0, 0.000000, 0.000000, 1.800000, "Blue (green) transp"));
       AddIngredient(Toners._3624, new IngredientInfo(IngredientType.Tinter, 0.985, JALRILIX.Products.IDs.Colors.Blue, Availability.CosmotopOnly, 4436, false, 0.000000, 0, 0.000000, 0.000000, 1.800000, "Blue (violet) transp"));
       // _3680 is the only entry with Availability.CosmotopOrder. The entries above and below it
       // use CosmotopOnly, apart from _Q878NW, _Q240 and _Q878NY near the end, which use
       // CosmotopDiscontinued.
       AddIngredient(Toners._3680, new IngredientInfo(IngredientType.Tinter, 0.98, JALRILIX.Products.IDs.Colors.Blue, Availability.CosmotopOrder, 4437, false, 0.000000, 0, 0.000000, 0.000000, 1.800000, "Violet transp"));
       AddIngredient(Toners._3276, new IngredientInfo(IngredientType.Tinter, 0.981, JALRILIX.Products.IDs.Colors.RedViolet, Availability.CosmotopOnly, 4438, false, 0.000000, 0, 0.000000, 0.000000, 1.800000, "Violet (red) transp"));
       AddIngredient(Toners._3723, new IngredientInfo(IngredientType.Tinter, 0.987, JALRILIX.Products.IDs.Colors.RedViolet, Availability.CosmotopOnly, 4439, false, 0.000000, 0, 0.000000, 0.000000, 1.800000, "Violet (red) transp"));
       AddIngredient(Toners._3700, new IngredientInfo(IngredientType.Tinter, 0.961, JALRILIX.Products.IDs.Colors.RedViolet, Availability.CosmotopOnly, 4440, false, 0.000000, 0, 0.000000, 0.000000, 1.800000, "Violet (blue) transp"));
       // These seven Aluminium entries, _3001 to _3007 and _3005, all use the
       // Encore2017YellowOrangeMetallic color. They are reached from the codes Q811B to Q811R and
       // Q843H, all of which carry the factor 1.063823787 in InitializeConversionFactors.
       AddIngredient(Toners._3001, new IngredientInfo(IngredientType.Aluminium, 0.978, JALRILIX.Products.IDs.Colors.Encore2017YellowOrangeMetallic, Availability.CosmotopOnly, 4441, false, 0.000000, 0, 0.000000, 0.000000, 1.800000, "Metallic fine bright"));
       AddIngredient(Toners._3002, new IngredientInfo(IngredientType.Aluminium, 0.975, JALRILIX.Products.IDs.Colors.Encore2017YellowOrangeMetallic, Availability.CosmotopOnly, 4442, false, 0.000000, 0, 0.000000, 0.000000, 1.800000, "Metallic fine"));
       AddIngredient(Toners._3003, new IngredientInfo(IngredientType.Aluminium, 0.979, JALRILIX.Products.IDs.Colors.Encore2017YellowOrangeMetallic, Availability.CosmotopOnly, 4443, false, 0.000000, 0, 0.000000, 0.000000, 1.800000, "Metallic sparkle"));
       AddIngredient(Toners._3004, new IngredientInfo(IngredientType.Aluminium, 0.981, JALRILIX.Products.IDs.Colors.Encore2017YellowOrangeMetallic, Availability.CosmotopOnly, 4444, false, 0.000000, 0, 0.000000, 0.000000, 1.800000, "Metallic sparkle coarse"));
       AddIngredient(Toners._3006, new IngredientInfo(IngredientType.Aluminium, 0.98, JALRILIX.Products.IDs.Colors.Encore2017YellowOrangeMetallic, Availability.CosmotopOnly, 4445, false, 0.000000, 0, 0.000000, 0.000000, 1.800000, "Metallic coarse"));
       AddIngredient(Toners._3007, new IngredientInfo(IngredientType.Aluminium, 0.981, JALRILIX.Products.IDs.Colors.Encore2017YellowOrangeMetallic, Availability.CosmotopOnly, 4446, false, 0.000000, 0, 0.000000, 0.000000, 1.800000, "Metallic extra coarse"));
       AddIngredient(Toners._3005, new IngredientInfo(IngredientType.Aluminium, 0.967, JALRILIX.Products.IDs.Colors.Encore2017YellowOrangeMetallic, Availability.CosmotopOnly, 4447, false, 0.000000, 0, 0.000000, 0.000000, 1.800000, "Yellow (orange) metallic"));
       // Every entry in this BaseMicaPearl block, and _3961 at the top of the list, is reached
       // from a conversion code starting with "Q9", for example "Q911H" for _3903 and "Q952N" for
       // _3961.
       AddIngredient(Toners._3903, new IngredientInfo(IngredientType.BaseMicaPearl, 0.941, JALRILIX.Products.IDs.Colors.White, Availability.CosmotopOnly, 4448, false, 0.000000, 0, 0.000000, 0.000000, 2.500000, "White sparkle"));
       AddIngredient(Toners._3911, new IngredientInfo(IngredientType.BaseMicaPearl, 0.992, JALRILIX.Products.IDs.Colors.White, Availability.CosmotopOnly, 4449, false, 0.000000, 0, 0.000000, 0.000000, 2.500000, "White pearl"));
       AddIngredient(Toners._3912, new IngredientInfo(IngredientType.BaseMicaPearl, 0.994, JALRILIX.Products.IDs.Colors.White, Availability.CosmotopOnly, 4450, false, 0.000000, 0, 0.000000, 0.000000, 2.500000, "White pearl extra fine"));
       AddIngredient(Toners._3910, new IngredientInfo(IngredientType.BaseMicaPearl, 0.994, JALRILIX.Products.IDs.Colors.White, Availability.CosmotopOnly, 4451, false, 0.000000, 0, 0.000000, 0.000000, 2.500000, "White pearl fine"));
       AddIngredient(Toners._3924, new IngredientInfo(IngredientType.BaseMicaPearl, 0.995, JALRILIX.Products.IDs.Colors.Red, Availability.CosmotopOnly, 4452, false, 0.000000, 0, 0.000000, 0.000000, 2.500000, "Red (orange) pearl fine"));
       AddIngredient(Toners._3925, new IngredientInfo(IngredientType.BaseMicaPearl, 0.975, JALRILIX.Products.IDs.Colors.Red, Availability.CosmotopOnly, 4453, false, 0.000000, 0, 0.000000, 0.000000, 2.500000, "Red (orange) pearl"));
       AddIngredient(Toners._3926, new IngredientInfo(IngredientType.BaseMicaPearl, 0.961, JALRILIX.Products.IDs.Colors.Red, Availability.CosmotopOnly, 4454, false, 0.000000, 0, 0.000000, 0.000000, 2.500000, "Red (orange) sparkle"));
       AddIngredient(Toners._3930, new IngredientInfo(IngredientType.BaseMicaPearl, 0.974, JALRILIX.Products.IDs.Colors.Red, Availability.CosmotopOnly, 4455, false, 0.000000, 0, 0.000000, 0.000000, 2.500000, "Red (violet) pearl"));
       AddIngredient(Toners._3923, new IngredientInfo(IngredientType.BaseMicaPearl, 0.994, JALRILIX.Products.IDs.Colors.Yellow, Availability.CosmotopOnly, 4456, false, 0.000000, 0, 0.000000, 0.000000, 2.500000, "Copper (red) pearl fine"));
       AddIngredient(Toners._3920, new IngredientInfo(IngredientType.BaseMicaPearl, 0.994, JALRILIX.Products.IDs.Colors.Yellow, Availability.CosmotopOnly, 4457, false, 0.000000, 0, 0.000000, 0.000000, 2.500000, "Copper (red) pearl"));
       AddIngredient(Toners._3956, new IngredientInfo(IngredientType.BaseMicaPearl, 0.995, JALRILIX.Products.IDs.Colors.Yellow, Availability.CosmotopOnly, 4458, false, 0.000000, 0, 0.000000, 0.000000, 2.500000, "Yellow (green) pearl"));
       AddIngredient(Toners._3958, new IngredientInfo(IngredientType.BaseMicaPearl, 0.945, JALRILIX.Products.IDs.Colors.Yellow, Availability.CosmotopOnly, 4459, false, 0.000000, 0, 0.000000, 0.000000, 2.500000, "Yellow (green) sparkle"));
       AddIngredient(Toners._3957, new IngredientInfo(IngredientType.BaseMicaPearl, 0.994, JALRILIX.Products.IDs.Colors.Yellow, Availability.CosmotopOnly, 4460, false, 0.000000, 0, 0.000000, 0.000000, 2.500000, "Yellow (green) pearl"));
       AddIngredient(Toners._3942, new IngredientInfo(IngredientType.BaseMicaPearl, 0.994, JALRILIX.Products.IDs.Colors.Yellow, Availability.CosmotopOnly, 4461, false, 0.000000, 0, 0.000000, 0.000000, 2.500000, "Yellow (orange) pearl"));
       AddIngredient(Toners._3953, new IngredientInfo(IngredientType.BaseMicaPearl, 0.995, JALRILIX.Products.IDs.Colors.GreenBluePearl, Availability.CosmotopOnly, 4462, false, 0.000000, 0, 0.000000, 0.000000, 2.500000, "Green (yellow) pearl fine"));
       AddIngredient(Toners._3954, new IngredientInfo(IngredientType.BaseMicaPearl, 0.944, JALRILIX.Products.IDs.Colors.GreenBluePearl, Availability.CosmotopOnly, 4463, false, 0.000000, 0, 0.000000, 0.000000, 2.500000, "Green (yellow) sparkle"));
       AddIngredient(Toners._3962, new IngredientInfo(IngredientType.BaseMicaPearl, 0.994, JALRILIX.Products.IDs.Colors.BlueVioletPearl, Availability.CosmotopOnly, 4465, false, 0.000000, 0, 0.000000, 0.000000, 2.500000, "Green (blue) pearl"));
       AddIngredient(Toners._3952, new IngredientInfo(IngredientType.BaseMicaPearl, 0.995, JALRILIX.Products.IDs.Colors.GreenBluePearl, Availability.CosmotopOnly, 4466, false, 0.000000, 0, 0.000000, 0.000000, 2.500000, "Green (yellow) pearl"));
       AddIngredient(Toners._3950, new IngredientInfo(IngredientType.BaseMicaPearl, 0.994, JALRILIX.Products.IDs.Colors.GreenBluePearl, Availability.CosmotopOnly, 4467, false, 0.000000, 0, 0.000000, 0.000000, 2.500000, "Green (yellow) pearl"));
       AddIngredient(Toners._3968, new IngredientInfo(IngredientType.BaseMicaPearl, 0.945, JALRILIX.Products.IDs.Colors.BlueVioletPearl, Availability.CosmotopOnly, 4468, false, 0.000000, 0, 0.000000, 0.000000, 2.500000, "Blue (green) sparkle"));
       AddIngredient(Toners._3964, new IngredientInfo(IngredientType.BaseMicaPearl, 0.994, JALRILIX.Products.IDs.Colors.BluePearl, Availability.CosmotopOnly, 4469, false, 0.000000, 0, 0.000000, 0.000000, 2.500000, "Blue (green) pearl fine"));
       AddIngredient(Toners._3966, new IngredientInfo(IngredientType.BaseMicaPearl, 0.994, JALRILIX.Products.IDs.Colors.BlueVioletPearl, Availability.CosmotopOnly, 4470, false, 0.000000, 0, 0.000000, 0.000000, 2.500000, "Blue (green) pearl"));
       AddIngredient(Toners._3970, new IngredientInfo(IngredientType.BaseMicaPearl, 0.994, JALRILIX.Products.IDs.Colors.RedViolet, Availability.CosmotopOnly, 4471, false, 0.000000, 0, 0.000000, 0.000000, 2.500000, "Violet (blue) pearl"));
       // _3106 is added after the pearl block, although its key sits between _3100 and _3110 in
       // Toners. Its conversion code is Q196.
       AddIngredient(Toners._3106, new IngredientInfo(IngredientType.Tinter, 0.99, JALRILIX.Products.IDs.Colors.White, Availability.CosmotopOnly, 5095, false, 0.000000, 0, 0.000000, 0.000000, 1.100000, "White transparent"));
       // _Q878NW is the only ingredient that no code in InitializeConversionFactors maps to, so
       // the conversion table can't reach it. It shares the Aluminium type and the
       // Encore2017YellowOrangeMetallic color with _3001 to _3007.
       AddIngredient(Toners._Q878NW, new IngredientInfo(IngredientType.Aluminium, 1.029, JALRILIX.Products.IDs.Colors.Encore2017YellowOrangeMetallic, Availability.CosmotopDiscontinued, 29180, false, 0.000000, 0, 0.000000, 0.000000, 3000.000000, "SEC Brilliant Orange"));
       AddIngredient(Toners._3681, new IngredientInfo(IngredientType.Tinter, 0.968, JALRILIX.Products.IDs.Colors.Blue, Availability.CosmotopOnly, 30782, false, 0.000000, 0, 0.000000, 0.000000, 1.000000, "Violet transp."));
       // For _Q240 and _Q878NY the key text equals the conversion code ("Q240", "Q878NY"). For
       // every other key the text is a four-digit string unrelated to its code, for example code
       // "Q110" leads to key "3100".
       AddIngredient(Toners._Q240, new IngredientInfo(IngredientType.Tinter, 1, JALRILIX.Products.IDs.Colors.Red, Availability.CosmotopDiscontinued, 33187, false, 0.000000, 0, 0.000000, 0.000000, 1.100000, "Red (orange)"));
       AddIngredient(Toners._Q878NY, new IngredientInfo(IngredientType.Tinter, 0.979, JALRILIX.Products.IDs.Colors.Yellow, Availability.CosmotopDiscontinued, 33217, false, 0.000000, 0, 0.000000, 0.000000, 1.000000, "Yellow (green) transp."));

      }


      /// <summary>
      /// Each AddConversionFactor call takes an external code, a Toners key, a factor and a flag,
      /// and returns a bool. The calls sit inside an array initializer, so all of them run in order
      /// before Contains(false) examines the results. A failure part-way through does not stop the
      /// later registrations, and this method undoes none of the calls that returned true before it
      /// throws. Most factors are 1. Q190 and Q191 use 0.95238095, and the Q811 and Q843H codes use
      /// 1.063823787.
      /// </summary>
      protected override void InitializeConversionFactors()
      {
        // Example: if "Q190" were listed a second time and that call returned false, the array
        // would hold one false among true values. Contains(false) would then return true, and a
        // plain System.Exception saying a duplicate was found would be raised, but only after the
        // last call in the array had run. A new code goes in as one more line inside this array.
        // As with the current entries, its key should also be registered by InitializeIngredients.
        if (new[]
        {
          AddConversionFactor("Q070", Toners._3010, 1, true),
          AddConversionFactor("Q110", Toners._3100, 1, true),
          AddConversionFactor("Q120", Toners._3200, 1, true),
          AddConversionFactor("Q140", Toners._3800, 1, true),
          AddConversionFactor("Q160", Toners._3840, 1, true),
          AddConversionFactor("Q190", Toners._3110, 0.95238095, true),
          AddConversionFactor("Q191", Toners._3120, 0.95238095, true),
          AddConversionFactor("Q196", Toners._3106, 1, true),
          AddConversionFactor("Q198", Toners._3198, 1, true),
          AddConversionFactor("Q231", Toners._3233, 1, true),
          AddConversionFactor("Q232", Toners._3230, 1, true),
          AddConversionFactor("Q235", Toners._3232, 1, true),
          AddConversionFactor("Q239", Toners._3236, 1, true),
          AddConversionFactor("Q240", Toners._Q240, 1, true),
          AddConversionFactor("Q271", Toners._3203, 1, true),
          AddConversionFactor("Q279", Toners._3206, 1, true),
          AddConversionFactor("Q325", Toners._3246, 1, true),
          AddConversionFactor("Q328", Toners._3248, 1, true),
          AddConversionFactor("Q348", Toners._3243, 1, true),
          AddConversionFactor("Q432", Toners._3452, 1, true),
          AddConversionFactor("Q436", Toners._3400, 1, true),
          AddConversionFactor("Q437", Toners._3434, 1, true),
          AddConversionFactor("Q439", Toners._3435, 1, true),
          AddConversionFactor("Q452", Toners._3456, 1, true),
          AddConversionFactor("Q455", Toners._3457, 1, true),
          AddConversionFactor("Q550", Toners._3545, 1, true),
          AddConversionFactor("Q564", Toners._3565, 1, true),
          AddConversionFactor("Q652", Toners._3654, 1, true),
          AddConversionFactor("Q671", Toners._3656, 1, true),
          AddConversionFactor("Q673", Toners._3624, 1, true),
          AddConversionFactor("Q679", Toners._3680, 1, true),
          AddConversionFactor("Q680", Toners._3681, 1, true),
          AddConversionFactor("Q725", Toners._3276, 1, true),
          AddConversionFactor("Q726", Toners._3723, 1, true),
          AddConversionFactor("Q766", Toners._3700, 1, true),
          AddConversionFactor("Q811B", Toners._3001, 1.063823787, true),
          AddConversionFactor("Q811E", Toners._3002, 1.063823787, true),
          AddConversionFactor("Q811J", Toners._3003, 1.063823787, true),
          AddConversionFactor("Q811M", Toners._3004, 1.063823787, true),
          AddConversionFactor("Q811P", Toners._3006, 1.063823787, true),
          AddConversionFactor("Q811R", Toners._3007, 1.063823787, true),
          AddConversionFactor("Q843H", Toners._3005, 1.063823787, true),
          AddConversionFactor("Q878NY", Toners._Q878NY, 1, true),
          AddConversionFactor("Q911H", Toners._3903, 1, true),
          AddConversionFactor("Q911M", Toners._3911, 1, true),
          AddConversionFactor("Q914C", Toners._3912, 1, true),
          AddConversionFactor("Q914F", Toners._3910, 1, true),
          AddConversionFactor("Q922F", Toners._3924, 1, true),
          AddConversionFactor("Q922M", Toners._3925, 1, true),
          AddConversionFactor("Q923H", Toners._3926, 1, true),
          AddConversionFactor("Q925M", Toners._3930, 1, true),
          AddConversionFactor("Q933F", Toners._3923, 1, true),
          AddConversionFactor("Q933M", Toners._3920, 1, true),
          AddConversionFactor("Q941F", Toners._3956, 1, true),
          AddConversionFactor("Q941H", Toners._3958, 1, true),
          AddConversionFactor("Q941M", Toners._3957, 1, true),
          AddConversionFactor("Q943M", Toners._3942, 1, true),
          AddConversionFactor("Q951F", Toners._3953, 1, true),
          AddConversionFactor("Q951H", Toners._3954, 1, true),
          AddConversionFactor("Q952N", Toners._3961, 1, true),
          AddConversionFactor("Q954G", Toners._3962, 1, true),
          AddConversionFactor("Q954M", Toners._3952, 1, true),
          AddConversionFactor("Q954S", Toners._3950, 1, true),
          AddConversionFactor("Q961H", Toners._3968, 1, true),
          AddConversionFactor("Q964H", Toners._3964, 1, true),
          AddConversionFactor("Q964R", Toners._3966, 1, true),
          AddConversionFactor("Q975S", Toners._3970, 1, true)
          ,}.Contains(false))
          throw new Exception("Duplicate conversion factor found.");
      }

      /// <summary>
      /// Holds the string keys that both InitializeIngredients and InitializeConversionFactors use.
      /// The names start with an underscore because a C# identifier can't begin with a digit, and
      /// each value is the name without that underscore. Both methods refer to the constant rather
      /// than to a literal, so changing a value changes the key in both tables together. The class
      /// is internal and nested, so other code in the assembly reaches it as TallaBexcoatSB.Toners.
      /// </summary>
      internal static class Toners
        {
        /// <summary>
        /// Keys _3001 to _3007 are exactly the Aluminium ingredients mapped from the Q811 and Q843H
        /// codes. Nothing in this file depends on the order of the constants.
        /// </summary>
        internal const string _3001 = "3001";
        internal const string _3002 = "3002";
        internal const string _3003 = "3003";
        internal const string _3004 = "3004";
        internal const string _3005 = "3005";
        internal const string _3006 = "3006";
        internal const string _3007 = "3007";
        /// <summary>
        /// Used by the Base ingredient and by code Q070.
        /// </summary>
        internal const string _3010 = "3010";
        internal const string _3100 = "3100";
        /// <summary>
        /// Used by the "White transparent" ingredient and by code Q196.
        /// </summary>
        internal const string _3106 = "3106";
        internal const string _3110 = "3110";
        internal const string _3120 = "3120";
        /// <summary>
        /// _3198 is the one BaseMicaPearl key outside the 39xx range, reached from code Q198 rather
        /// than from a code starting with "Q9".
        /// </summary>
        internal const string _3198 = "3198";
        internal const string _3200 = "3200";
        internal const string _3203 = "3203";
        internal const string _3206 = "3206";
        internal const string _3230 = "3230";
        internal const string _3232 = "3232";
        internal const string _3233 = "3233";
        internal const string _3236 = "3236";
        internal const string _3243 = "3243";
        internal const string _3246 = "3246";
        internal const string _3248 = "3248";
        internal const string _3276 = "3276";
        /// <summary>
        /// Keys _3400 to _3457 are all Tinter ingredients with the Yellow color, reached from codes
        /// Q432, Q436, Q437, Q439, Q452 and Q455.
        /// </summary>
        internal const string _3400 = "3400";
        internal const string _3434 = "3434";
        internal const string _3435 = "3435";
        internal const string _3452 = "3452";
        internal const string _3456 = "3456";
        internal const string _3457 = "3457";
        internal const string _3545 = "3545";
        internal const string _3565 = "3565";
        internal const string _3624 = "3624";
        internal const string _3654 = "3654";
        internal const string _3656 = "3656";
        /// <summary>
        /// _3680 and _3681 are reached from the adjacent codes Q679 and Q680 respectively.
        /// </summary>
        internal const string _3680 = "3680";
        internal const string _3681 = "3681";
        internal const string _3700 = "3700";
        internal const string _3723 = "3723";
        internal const string _3800 = "3800";
        internal const string _3840 = "3840";
        /// <summary>
        /// Keys _3903 to _3970 are all BaseMicaPearl ingredients, each reached from exactly one
        /// code starting with "Q9".
        /// </summary>
        internal const string _3903 = "3903";
        internal const string _3910 = "3910";
        internal const string _3911 = "3911";
        internal const string _3912 = "3912";
        internal const string _3920 = "3920";
        internal const string _3923 = "3923";
        internal const string _3924 = "3924";
        internal const string _3925 = "3925";
        internal const string _3926 = "3926";
        internal const string _3930 = "3930";
        internal const string _3942 = "3942";
        internal const string _3950 = "3950";
        internal const string _3952 = "3952";
        internal const string _3953 = "3953";
        internal const string _3954 = "3954";
        internal const string _3956 = "3956";
        internal const string _3957 = "3957";
        internal const string _3958 = "3958";
        internal const string _3961 = "3961";
        internal const string _3962 = "3962";
        internal const string _3964 = "3964";
        internal const string _3966 = "3966";
        internal const string _3968 = "3968";
        internal const string _3970 = "3970";
        /// <summary>
        /// The Q-prefixed keys come last. _Q240's value is the same text as its conversion code
        /// "Q240".
        /// </summary>
        internal const string _Q240 = "Q240";
        /// <summary>
        /// Used only by InitializeIngredients in this file. No conversion code refers to it.
        /// </summary>
        internal const string _Q878NW = "Q878NW";
        /// <summary>
        /// Used by InitializeIngredients and by the conversion code "Q878NY", which has the same
        /// text as the key.
        /// </summary>
        internal const string _Q878NY = "Q878NY";
      }
   }
}

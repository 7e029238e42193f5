/*
 * Defines the PE664 product as a ZENBEZAProduct subclass that registers its formulation settings
 * service, its ingredient table and its conversion factors. The nested Toners class holds the
 * string keys that tie these parts together. InitializeIngredients adds each ingredient under a
 * Toners key with an IngredientInfo record. InitializeConversionFactors maps external codes such
 * as "TPE-5B157" or "UP-93-971" onto those same keys. PE664FormulationSettings, bound in the
 * constructor, reads Toners._P_74226 as the binder, and its Context setter sets the default KM
 * subset to "TPE KM" only when the context is an ICPPProduct that has a subset of that name.
 */
namespace JALRILIX.Products
{
  using System.Linq;
  using System;
  using System.Runtime.InteropServices;
  using JALRILIX.Common.Entities;
  using JALRILIX.Common.Engines;
  using SELROTEC.DDC.Fractal;

  /// <summary>
  /// Provides PE664 mixing data.
  /// </summary>
  [ComVisible(false)]
  public sealed class PE664 : ZENBEZAProduct
  {
    /// <summary>
    /// The constructor is internal, so only code in this assembly can create a PE664. The number
    /// 491 and the two "PE664" strings are handed unchanged to the ZENBEZAProduct base.
    /// </summary>
    internal PE664()
      : base(491, "PE664", "PE664")
    {
      // Registers PE664FormulationSettings as this product's IFormulationSettings type. That class
      // names Toners._P_74226 as the binder and leaves DefaultSubsetKM and DefaultSubsetSSM null
      // unless set, with KM set only from its Context setter.
      this.RegisterServiceByType<IFormulationSettings, PE664FormulationSettings>();
    }

    /// <summary>
    /// PE664 is never a primary derived product.
    /// </summary>
    public override bool IsPrimaryDerived
    {
      get { return false; }
    }

    /// <summary>
    /// Gets the <b>PE664</b> product introduction <see cref="DateTime"/>.
    /// </summary>
    /// <value>March 20 2019</value>
    public override DateTime IntroductionDate
    {
      get { return new DateTime(2019, 3, 20); }
    }

    /// <summary>
    /// Registers the ingredients for the PE664 polyestersmooth family of powder coatings.
    /// </summary>
    protected override void InitializeIngredients()
    {
      // These two additives are the only ingredients here with no AddConversionFactor call in
      // InitializeConversionFactors, so no external code maps onto UP-93-501 or UP-93-502. The
      // integer argument runs one per entry from 17987 on this line to 18027 at the end of the
      // additive group.
      this.AddIngredient(Toners._UP_93_501, new IngredientInfo(IngredientType.Additive, 1.000, ColorGroup.NoCG, Availability.CC, 17987, false, 0, 1, 0, 0, 0, "Stapa 777 NL"));
      this.AddIngredient(Toners._UP_93_502, new IngredientInfo(IngredientType.Additive, 1.000, ColorGroup.NoCG, Availability.CC, 17988, false, 0, 1, 0, 0, 0, "Stapa Metallux 212"));
      //// Colors
      this.AddIngredient(Toners._5B017P_73267, new IngredientInfo(IngredientType.Pigment, 1.057, ColorGroup.Blue, Availability.CC, 17989, false, 0, 1, 0, 0, 7.05, "NON CORE: P-73267 Alpha Blue 3105 (organic)"));
      // In these colour rows the letter after the leading 5 in the key matches the ColorGroup
      // passed. For example, 5B keys are Blue, 5D Violet, 5G Yellow, 5R Red, 5S Orange, 5T White,
      // 5V Green and 5Z Black.
      this.AddIngredient(Toners._5B409P_72781, new IngredientInfo(IngredientType.Pigment, 1.575, ColorGroup.Blue, Availability.CC, 17990, false, 0, 1, 0, 0, 11.93, "P-72781 Ferro PS 22-10446 Pig.Blue (inorganic)"));
      this.AddIngredient(Toners._5B157P_72758, new IngredientInfo(IngredientType.Pigment, 1.098, ColorGroup.Blue, Availability.CC, 17991, false, 0, 1, 0, 0, 5.77, "P-72758 Heliogen L 7101 F (organic)"));
      this.AddIngredient(Toners._5D170P_72780, new IngredientInfo(IngredientType.Pigment, 1.072, ColorGroup.Violet, Availability.CC, 17992, false, 0, 1, 0, 0, 9.95, "P-72780 Hostaperm Violet RL Spec (organic)"));
      this.AddIngredient(Toners._5G005P_72776, new IngredientInfo(IngredientType.Pigment, 1.813, ColorGroup.Yellow, Availability.CC, 17993, false, 0, 1, 0, 0, 11.44, "P-72776 Brufasol Yellow E 28100 (inorganic)"));
      this.AddIngredient(Toners._5G166P_73176, new IngredientInfo(IngredientType.Pigment, 1.147, ColorGroup.Yellow, Availability.CC, 17994, false, 0, 1, 0, 0, 11.40, "P-73176 Paliotol Yellow L2140 (organic)"));
      this.AddIngredient(Toners._5G402P_72756, new IngredientInfo(IngredientType.Pigment, 1.958, ColorGroup.Yellow, Availability.CC, 17995, false, 0, 1, 0, 0, 4.23, "P-72756 Heucodur 7 G (inorganic)"));
      this.AddIngredient(Toners._5G862P_72754, new IngredientInfo(IngredientType.Pigment, 1.935, ColorGroup.Yellow, Availability.CC, 17996, false, 0, 1, 0, 0, 6.24, "P-72754 Heucodur 6 R (inorganic)"));
      this.AddIngredient(Toners._5G865P_73177, new IngredientInfo(IngredientType.Pigment, 1.553, ColorGroup.Yellow, Availability.CC, 17997, false, 0, 1, 0, 0, 4.11, "P-73177 Iron Oxide Yellow Y5028R (inorganic)"));
      this.AddIngredient(Toners._5R013P_72757, new IngredientInfo(IngredientType.Pigment, 1.869, ColorGroup.Red, Availability.CC, 17998, false, 0, 1, 0, 0, 3.77, "P-72757 Bayferrox 130 M (inorganic)"));
      this.AddIngredient(Toners._5R042P_73178, new IngredientInfo(IngredientType.Pigment, 1.132, ColorGroup.Red, Availability.CC, 17999, false, 0, 1, 0, 0, 12.33, "P-73178 Violet 19 HP RED 193D (organic)"));
      this.AddIngredient(Toners._5R132P_72778, new IngredientInfo(IngredientType.Pigment, 1.275, ColorGroup.Red, Availability.CC, 18000, false, 0, 1, 0, 0, 6.89, "P-72778 Sicotrans L 2915D (inorganic)"));
      this.AddIngredient(Toners._5R129P_72779, new IngredientInfo(IngredientType.Pigment, 1.873, ColorGroup.Red, Availability.CC, 18001, false, 0, 1, 0, 0, 4.12, "P-72779 Bayferrox 180 M (inorganic)"));
      // Several non-core pigments use a TPE_ key whose string value equals its own conversion
      // code. For example, Toners._TPE_5R276 is "TPE-5R276", and AddConversionFactor("TPE-5R276",
      // Toners._TPE_5R276, ...) maps that code onto the identical key. The non-core 5B017 pigment
      // above does not follow this and uses a "5B017 P-73267" key instead.
      this.AddIngredient(Toners._TPE_5R276, new IngredientInfo(IngredientType.Pigment, 1.105, ColorGroup.Red, Availability.CC, 18002, false, 0, 1, 0, 0, 4.98, "NON CORE: P-72796 Paliogen Red L4120 (organic)"));
      this.AddIngredient(Toners._5R369P_73223, new IngredientInfo(IngredientType.Pigment, 1.089, ColorGroup.Red, Availability.CC, 18003, false, 0, 1, 0, 0, 15.21, "P-73223 Quindo Magenta 202 (organic)"));
      this.AddIngredient(Toners._5RB03P_73419, new IngredientInfo(IngredientType.Pigment, 1.174, ColorGroup.Red, Availability.CC, 18004, false, 0, 1, 0, 0, 7.39, "P-73419 Cinilex DPP Red SR1C (organic)"));
      this.AddIngredient(Toners._5T271P_72775, new IngredientInfo(IngredientType.Pigment, 1.797, ColorGroup.White, Availability.CC, 18005, false, 0, 1, 0, 0, 2.57, "P-72775 TIONO 696 White (inorganic)"));
      this.AddIngredient(Toners._5V015P_72761, new IngredientInfo(IngredientType.Pigment, 2.040, ColorGroup.Green, Availability.CC, 18006, false, 0, 1, 0, 0, 7.57, "P-72761 Colortherm Green GN-M (inorganic)"));
      this.AddIngredient(Toners._5V077P_72759, new IngredientInfo(IngredientType.Pigment, 1.148, ColorGroup.Green, Availability.CC, 18007, false, 0, 1, 0, 0, 5.15, "P-72759 Heliogen L 8730 (organic)"));
      this.AddIngredient(Toners._TPE_5V193, new IngredientInfo(IngredientType.Pigment, 2.031, ColorGroup.Green, Availability.CC, 18008, false, 0, 1, 0, 0, 20.89, "NON CORE: P-72810 Green 223 (inorganic)"));
      this.AddIngredient(Toners._TPE_5V282, new IngredientInfo(IngredientType.Pigment, 1.057, ColorGroup.Green, Availability.CC, 18009, false, 0, 1, 0, 0, 5.95, "NON CORE: P-73183 Subhasri Green 2501-I (organic)"));
      this.AddIngredient(Toners._5Z039P_72850, new IngredientInfo(IngredientType.Pigment, 1.130, ColorGroup.Black, Availability.CC, 18010, false, 0, 1, 0, 0, 5.13, "P-72850 Special Black 4 (organic)"));
      this.AddIngredient(Toners._5Z373P_72762, new IngredientInfo(IngredientType.Pigment, 1.902, ColorGroup.Black, Availability.CC, 18011, false, 0, 1, 0, 0, 7.01, "P-72762 Ferro PS24-3096 PK PBlk (inorganic)"));
      this.AddIngredient(Toners._TPE_5Z110, new IngredientInfo(IngredientType.Pigment, 1.100, ColorGroup.Black, Availability.CC, 18012, false, 0, 1, 0, 0, 6.32, "NON CORE: P-72763 Black FW200 (organic)"));
      // This entry's description carries no P-number, and its Toners constant is the one key in
      // that class with a trailing comment.
      this.AddIngredient(Toners._TPE_5Z070, new IngredientInfo(IngredientType.Pigment, 1.890, ColorGroup.Black, Availability.CC, 18013, false, 0, 1, 0, 0, 15.22, "Black (anorganic)"));
      // The four remaining pigments come after the black group rather than in hue order. Their
      // integer arguments continue the run from 18014 to 18017.
      this.AddIngredient(Toners._5G214P_73243, new IngredientInfo(IngredientType.Pigment, 1.288, ColorGroup.Yellow, Availability.CC, 18014, false, 0, 1, 0, 0, 11.47, "P-73243 Sicotrans Yel L1916 (inorganic)"));
      this.AddIngredient(Toners._5S030P_73616, new IngredientInfo(IngredientType.Pigment, 1.936, ColorGroup.Orange, Availability.CC, 18015, false, 0, 1, 0, 0, 33.17, "P-73616 Orange Lyso 6821B (inorganic)"));
      this.AddIngredient(Toners._5R119P_72777, new IngredientInfo(IngredientType.Pigment, 1.265, ColorGroup.Red, Availability.CC, 18016, false, 0, 1, 0, 0, 7.50, "P-72777 Sicotrans Red L 2715D (inorganic)"));
      this.AddIngredient(Toners._TPE_5D058, new IngredientInfo(IngredientType.Pigment, 1.507, ColorGroup.Violet, Availability.CC, 18017, false, 0, 1, 0, 0, 32.35, "NON CORE: P-73617 PS28-5333 Purple (inorganic)"));

      //// Additives
      this.AddIngredient(Toners._UP_93_971, new IngredientInfo(IngredientType.Additive, 1.151, ColorGroup.NoCG, Availability.CC, 18018, false, 0, 1, 0, 0, 4.61, "Alu- Stapa 15 NL"));
      this.AddIngredient(Toners._UP_93_986, new IngredientInfo(IngredientType.Additive, 1.176, ColorGroup.NoCG, Availability.CC, 18019, false, 0, 1, 0, 0, 8.32, "Alu- Stapa Metallux 760CC"));
      // For P-73429, P-73205, P-72809 and P-73663 the description ends with a UP-93 code, and that
      // same code is their conversion code. For example, this key is registered under "UP-93-989".
      this.AddIngredient(Toners._5A150P_73429, new IngredientInfo(IngredientType.Additive, 1.152, ColorGroup.NoCG, Availability.CC, 18020, false, 0, 1, 0, 0, 7.0, "P-73429 SPARKLE SILVER E3166AR UP-93-989"));
      this.AddIngredient(Toners._5A283P_73205, new IngredientInfo(IngredientType.Additive, 1.159, ColorGroup.NoCG, Availability.CC, 18021, false, 0, 1, 0, 0, 9.0, "P-73205 ALUMINIUM PASTE 8160 N AR UP-93-987"));
      this.AddIngredient(Toners._5A586P_72809, new IngredientInfo(IngredientType.Additive, 1.165, ColorGroup.NoCG, Availability.CC, 18022, false, 0, 1, 0, 0, 5.66, "P-72809 SILVERCOIL 1070 CC UP-93-980"));
      this.AddIngredient(Toners._UP_93_985, new IngredientInfo(IngredientType.Additive, 1.165, ColorGroup.NoCG, Availability.CC, 18023, false, 0, 1, 0, 0, 5.55, "Alu. Silvercoil 1800 CC"));
      this.AddIngredient(Toners._UP_93_979, new IngredientInfo(IngredientType.Additive, 1.480, ColorGroup.NoCG, Availability.CC, 18024, false, 0, 1, 0, 0, 10.71, "Alu. Silvercoil 7400 CC"));
      this.AddIngredient(Toners._5A659P_73663, new IngredientInfo(IngredientType.Additive, 1.249, ColorGroup.NoCG, Availability.CC, 18025, false, 0, 1, 0, 0, 23.56, "P-73663 Alu. Silvercoil 7800 CC UP-93-978"));
      this.AddIngredient(Toners._UP_93_982, new IngredientInfo(IngredientType.Additive, 1.165, ColorGroup.NoCG, Availability.CC, 18026, false, 0, 1, 0, 0, 8.59, "Alu. Silvercoil 3200 CC"));
      // Unlike the other 5A additives, this description has no UP-93 code. Its conversion code is
      // "UP-93-981", which has no Toners constant of its own.
      this.AddIngredient(Toners._5AB31P_73665, new IngredientInfo(IngredientType.Additive, 1.165, ColorGroup.NoCG, Availability.CC, 18027, false, 0, 1, 0, 0, 9.27, "Alu. Silvercoil 3400 CC"));

      //// Other
      this.AddIngredient(Toners._HF_016_1008B, new IngredientInfo(IngredientType.Pigment, 1.000, ColorGroup.White, Availability.CC, 18041, false, 0, 1, 0, 0, 0, "Basislack weiss PE-016 / 036 matt"));
      //// Binder
      this.AddIngredient(Toners._P_74226, new IngredientInfo(IngredientType.Fluid, 1.000, ColorGroup.None, Availability.CC, 18050, false, 0, 0, 0, 0, 2.66, "T_PE664 Mix"));

      //// DDC IKB 34529
      this.AddIngredient(Toners._5Z114P_72764, new IngredientInfo(IngredientType.Pigment, 1.000, ColorGroup.Black, Availability.CC, 34529, false, 0, 0, 0, 0, 1.00, "Special Black 100"));
    }

    /// <summary>
    /// Registers the PE664 Conversion factors.
    /// </summary>
    protected override void InitializeConversionFactors()
    {
      //// Define if statement for duplication of conversion factors to do during "AddConversionFactor"
      const bool Unique = true;

      // If any false then throw
      if (new[]
            {
              this.AddConversionFactor("HF-016-1008B", Toners._HF_016_1008B, 1, Unique),  // Base Coat White - Non Core
              this.AddConversionFactor("P-74226", Toners._P_74226, 1, Unique), // T_PE664 BINDER

              this.AddConversionFactor("TPE-5B017", Toners._5B017P_73267, 1, Unique), //// 5B017 P-73267 Alpha Blue 3105 (organic) - Non Core
              this.AddConversionFactor("TPE-5B157", Toners._5B157P_72758, 1, Unique), //// P-72758 Heliogen L 7101 F (organic)
              this.AddConversionFactor("TPE-5B409", Toners._5B409P_72781, 1, Unique), //// P-72781 Ferro PS 22-10446 Pig.Blue (inorganic)
              this.AddConversionFactor("TPE-5D058", Toners._TPE_5D058, 1, Unique), // TPE-5D058 P-73617 PS28-5333 Purple (inorganic) - Non Core
              this.AddConversionFactor("TPE-5D170", Toners._5D170P_72780, 1, Unique), //// P-72780 Hostaperm Violet RL Spec (organic)
              this.AddConversionFactor("TPE-5G005", Toners._5G005P_72776, 1, Unique), //// P-72776 Brufasol Yellow E 28100 (inorganic)
              this.AddConversionFactor("TPE-5G166", Toners._5G166P_73176, 1, Unique), //// P-73176 Paliotol Yellow L2140 (organic)
              this.AddConversionFactor("TPE-5G214", Toners._5G214P_73243, 1, Unique), //// P-73243 Sicotrans Yel L1916 (inorganic)
              this.AddConversionFactor("TPE-5G402", Toners._5G402P_72756, 1, Unique), //// P-72756 Heucodur 7 G (inorganic)
              this.AddConversionFactor("TPE-5G862", Toners._5G862P_72754, 1, Unique), //// P-72754 Heucodur 6 R (inorganic)
              this.AddConversionFactor("TPE-5G865", Toners._5G865P_73177, 1, Unique), //// P-73177 Iron Oxide Yellow Y5028R (inorganic)
              this.AddConversionFactor("TPE-5R013", Toners._5R013P_72757, 1, Unique), //// P-72757 Bayferrox 130 M (inorganic)
              this.AddConversionFactor("TPE-5R042", Toners._5R042P_73178, 1, Unique), //// P-73178 Violet 19 HP RED 193D (organic)
              this.AddConversionFactor("TPE-5R119", Toners._5R119P_72777, 1, Unique), //// P-72777 Sicotrans Red L 2715D (inorganic)
              this.AddConversionFactor("TPE-5R129", Toners._5R129P_72779, 1, Unique), //// P-72779 Bayferrox 180 M (inorganic)
              this.AddConversionFactor("TPE-5R132", Toners._5R132P_72778, 1, Unique), //// P-72778 Sicotrans L 2915D (inorganic)
              this.AddConversionFactor("TPE-5R276", Toners._TPE_5R276, 1, Unique), // TPE-5R276 P-72796 Paliogen Red L4120 (organic) - Non Core
              this.AddConversionFactor("TPE-5R369", Toners._5R369P_73223, 1, Unique), //// P-73223 Quindo Magenta 202 (organic)
              this.AddConversionFactor("TPE-5RB03", Toners._5RB03P_73419, 1, Unique), //// P-73419 Cinilex DPP Red SR1C (organic)
              this.AddConversionFactor("TPE-5S030", Toners._5S030P_73616, 1, Unique), //// P-73616 Orange Lyso 6821B (inorganic)
              this.AddConversionFactor("TPE-5T271", Toners._5T271P_72775, 1, Unique), //// P-72775 TIONO 696 White (inorganic)
              this.AddConversionFactor("TPE-5V015", Toners._5V015P_72761, 1, Unique), //// P-72761 Colortherm Green GN-M (inorganic)
              this.AddConversionFactor("TPE-5V077", Toners._5V077P_72759, 1, Unique), //// P-72759 Heliogen L 8730 (organic)
              this.AddConversionFactor("TPE-5V193", Toners._TPE_5V193, 1, Unique), // TPE-5V193 P-72810 Green 223 (inorganic) - Non Core
              this.AddConversionFactor("TPE-5V282", Toners._TPE_5V282, 1, Unique), // TPE-5V282 P-73183 Subhasri Green 2501-I (organic) - Non Core
              this.AddConversionFactor("TPE-5Z039", Toners._5Z039P_72850, 1, Unique), //// P-72850 Special Black 4 (organic)
              this.AddConversionFactor("TPE-5Z070", Toners._TPE_5Z070, 1, Unique), //// Black (anorganic) - Non Core
              this.AddConversionFactor("TPE-5Z110", Toners._TPE_5Z110, 1, Unique), // TPE-5Z110 P-72763 Black FW200 (organic) - Non Core
              this.AddConversionFactor("TPE-5Z114", Toners._5Z114P_72764, 1, Unique), //// P-72764 Special Black 100
              this.AddConversionFactor("TPE-5Z373", Toners._5Z373P_72762, 1, Unique), //// P-72762 Ferro PS24-3096 PK PBlk (inorganic)

              ////Additive
              this.AddConversionFactor("UP-93-971", Toners._UP_93_971, 1, Unique), //// Alu- Stapa 15 NL  
              this.AddConversionFactor("UP-93-978", Toners._5A659P_73663, 1, Unique), //5A659 P-73663 Alu. Silvercoil 7800 CC UP-93-978
              this.AddConversionFactor("UP-93-979", Toners._UP_93_979, 1, Unique), //// Alu. Silvercoil 7400 CC
              this.AddConversionFactor("UP-93-980", Toners._5A586P_72809, 1, Unique), //5A586 P-72809 SILVERCOIL 1070 CC UP-93-980
              this.AddConversionFactor("UP-93-981", Toners._5AB31P_73665, 1, Unique), //// P-73665 Alu. Silvercoil 3400 CC UP-93-981
              this.AddConversionFactor("UP-93-982", Toners._UP_93_982, 1, Unique), //// Alu. Silvercoil 3200 CC
              this.AddConversionFactor("UP-93-985", Toners._UP_93_985, 1, Unique), //// Alu. Silvercoil 1800 CC 
              this.AddConversionFactor("UP-93-986", Toners._UP_93_986, 1, Unique), //// Alu- Stapa Metallux 760CC 
              this.AddConversionFactor("UP-93-987", Toners._5A283P_73205, 1, Unique), //5A283 P-73205 Aluminium Paste 8160 N 
              this.AddConversionFactor("UP-93-989", Toners._5A150P_73429, 1, Unique), //// Sparkle silver e3166 ar 
            }.Contains(false))
      {
        // All AddConversionFactor calls run while the array initializer is built, before
        // Contains(false) checks the results. A false return therefore does not stop later factors
        // from being added, and the exception comes only after every call has been attempted. Each
        // call passes the same Unique flag of true, and the message reports any false result as a
        // duplicate.
        throw new Exception("Duplicate conversion factor found.");
      }
    }

    /// <summary>
    /// Collection of PE664 toner strings.
    /// </summary>
    internal static class Toners
    {
      /// <summary>
      /// Each value is an ingredient key. Each identifier is its value with spaces dropped, hyphens
      /// turned into underscores and an underscore prefixed, because a C# identifier cannot start
      /// with a digit. For example, "5A150 P-73429" becomes _5A150P_73429. As const strings, these
      /// values are compiled into every place that uses them.
      /// </summary>
      internal const string _5A150P_73429 = "5A150 P-73429";
      internal const string _5A283P_73205 = "5A283 P-73205";
      internal const string _5A586P_72809 = "5A586 P-72809";
      internal const string _5A659P_73663 = "5A659 P-73663";
      internal const string _5AB31P_73665 = "5AB31 P-73665";
      internal const string _5B017P_73267 = "5B017 P-73267";
      internal const string _5B157P_72758 = "5B157 P-72758";
      internal const string _5B409P_72781 = "5B409 P-72781";
      internal const string _5D170P_72780 = "5D170 P-72780";
      internal const string _5G005P_72776 = "5G005 P-72776";
      internal const string _5G166P_73176 = "5G166 P-73176";
      internal const string _5G214P_73243 = "5G214 P-73243";
      internal const string _5G402P_72756 = "5G402 P-72756";
      internal const string _5G862P_72754 = "5G862 P-72754";
      internal const string _5G865P_73177 = "5G865 P-73177";
      internal const string _5R013P_72757 = "5R013 P-72757";
      internal const string _5R042P_73178 = "5R042 P-73178";
      internal const string _5R119P_72777 = "5R119 P-72777";
      internal const string _5R129P_72779 = "5R129 P-72779";
      internal const string _5R132P_72778 = "5R132 P-72778";
      internal const string _5R369P_73223 = "5R369 P-73223";
      internal const string _5RB03P_73419 = "5RB03 P-73419";
      internal const string _5S030P_73616 = "5S030 P-73616";
      internal const string _5T271P_72775 = "5T271 P-72775";
      internal const string _5V015P_72761 = "5V015 P-72761";
      internal const string _5V077P_72759 = "5V077 P-72759";
      internal const string _5Z039P_72850 = "5Z039 P-72850";
      /// <summary>
      /// Registered with integer argument 34529, outside the 17987 to 18027 run, and reached from
      /// conversion code "TPE-5Z114". Its description, "Special Black 100", omits the P-72764 part
      /// of the key.
      /// </summary>
      internal const string _5Z114P_72764 = "5Z114 P-72764";
      internal const string _5Z373P_72762 = "5Z373 P-72762";
      /// <summary>
      /// Same naming rule as above: "HF-016-1008B" becomes _HF_016_1008B. The value is also its own
      /// conversion code.
      /// </summary>
      internal const string _HF_016_1008B = "HF-016-1008B";
      /// <summary>
      /// The binder key, the only ingredient registered as IngredientType.Fluid.
      /// PE664FormulationSettings.BinderIngredient returns this constant, so changing the value
      /// here changes the ingredient key, the conversion target for "P-74226" and the settings'
      /// binder name together.
      /// </summary>
      internal const string _P_74226 = "P-74226";
      /// <summary>
      /// The TPE_ keys from here to _TPE_5Z110 hold values equal to the conversion codes that map
      /// onto them, so the code and the key are the same string.
      /// </summary>
      internal const string _TPE_5D058 = "TPE-5D058";
      internal const string _TPE_5R276 = "TPE-5R276";
      internal const string _TPE_5V193 = "TPE-5V193";
      internal const string _TPE_5V282 = "TPE-5V282";
      internal const string _TPE_5Z070 = "TPE-5Z070"; //// Black (anorganic) - Non Core
      internal const string _TPE_5Z110 = "TPE-5Z110";
      /// <summary>
      /// Used only by InitializeIngredients and never by InitializeConversionFactors.
      /// </summary>
      internal const string _UP_93_501 = "UP-93-501";
      internal const string _UP_93_502 = "UP-93-502";
      /// <summary>
      /// Each of the UP_93 keys for 971, 979, 982, 985 and 986 serves both as an ingredient key
      /// and, by value, as its own conversion code. For example, "UP-93-971" maps to
      /// Toners._UP_93_971.
      /// </summary>
      internal const string _UP_93_971 = "UP-93-971";
      internal const string _UP_93_979 = "UP-93-979";
      internal const string _UP_93_982 = "UP-93-982";
      internal const string _UP_93_985 = "UP-93-985";
      internal const string _UP_93_986 = "UP-93-986";
    }
  }
}

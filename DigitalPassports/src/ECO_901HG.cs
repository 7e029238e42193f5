/*
 * Sets up one product's data through its base class: the constructor passes fixed identity values
 * to the base and registers an IFormulationSettings implementation, two property overrides return
 * constants, InitializeIngredients adds each ingredient code with an IngredientInfo record, and
 * InitializeConversionFactors pairs a source code with a target code and a factor. The ingredient
 * keys in the first method are string literals, while the conversion method names the same codes
 * through the nested Toners constants, so a code must be spelled the same in both places for the
 * two tables to refer to one ingredient. Most conversion pairs map a code to itself with factor
 * 1.0, and a small set maps PDS5 codes to P901 codes with other factors. System.Linq supplies the
 * Contains extension used to check whether any conversion registration returned false.
 */
using System.Linq;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using SELROTEC.DDC.Fractal;
using System;

namespace JALRILIX.Products
{
  /// <summary>
  /// ECO-901 HG
  /// </summary>
  [System.Runtime.InteropServices.ComVisible(false)]
  public sealed class ECO_901HG : ZENBEZAProduct
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="ECO_901HG"/> class.
    /// </summary>
    internal ECO_901HG()
      : base(499, "ECO-901 HG", "ECO901H")
    {
      // Maps the IFormulationSettings service to ECO_901HGFormulationSettings through the base
      // class registry; it runs after the base constructor has already received the numeric id and
      // the two name strings. The constructor is internal, so instances can only be created from
      // inside this assembly, and the class is sealed, so the overrides in it are final and no
      // subclass can replace the ingredient or conversion data.
      RegisterServiceByType<IFormulationSettings, ECO_901HGFormulationSettings>();
    }
    #region ZENBEZAProduct overridden properties
    /// <summary>
    /// Gets a value indicating whether this <see cref="ZENBEZAProduct"/> is primary derived.
    /// </summary>
    /// <value><c>true</c> if [primary dervice]; otherwise, <c>false</c>.</value>
    public override bool IsPrimaryDerived
    {
      // A constant false with no backing field, so the value is fixed for the whole lifetime of
      // every instance and cannot be changed by any setter or initialization step.
      get { return false; }
    }

    /// <summary>
    /// The date on which the product was introduced for color conversion and dispensing.
    /// </summary>
    public override DateTime IntroductionDate
    {
      // Builds a new DateTime on each read instead of caching one; because DateTime is a value
      // type this costs no allocation. The three-argument constructor yields midnight with
      // DateTimeKind.Unspecified, and DateTime comparisons use only the tick count, so comparing
      // this value with a UTC or local DateTime involves no time-zone conversion.
      get { return new DateTime(2017, 12, 21); }
    }
    #endregion ZENBEZAProduct overridden properties

    #region ZENBEZAProduct overridden methods

    #region InitializeIngredients
    /// <summary>
    /// Initializes the ingredients.
    /// </summary>
    protected override void InitializeIngredients()
    {
      // Each call registers one code with an IngredientInfo whose positional arguments vary only
      // in the ingredient type, the second number, the color group, the integer and the
      // description text; the other arguments are identical in each entry of this method:
      // Availability.Available, false, 0.0, new uint() (the default 0u), 0.0, 0.0 and 1.0. This
      // code is also a conversion source: InitializeConversionFactors maps it to P901-AJS-007 with
      // factor 0.87096, so it is not one of the codes that map to themselves.
      base.AddIngredient("PDS5B-02050(J)", new IngredientInfo(IngredientType.Toners, 0.95, ColorGroup.Blue, Availability.Available, 6957, false, 0.0, new uint(), 0.0, 0.0, 1.0, "HFB DEEP BLUE DISP"));
      // Conversion source paired with P901-AJS-061 at factor 0.94212; both this code and its
      // target are added in this method, the target further down with its own IngredientInfo, type
      // Toners and ColorGroup.Purple.
      base.AddIngredient("PDS5D-02061(J)", new IngredientInfo(IngredientType.Toners, 0.95, ColorGroup.Purple, Availability.Available, 6959, false, 0.0, new uint(), 0.0, 0.0, 1.0, "HFB SUNFAST VIOLET 19 DISPERSION"));
      // Paired in the conversion table with P901-AJS-001 at factor 0.72661. P901-AJS-001 has no
      // conversion entry of its own as a source, so it appears in that table only as this code's
      // target.
      base.AddIngredient("PDS5D-02065(J)", new IngredientInfo(IngredientType.Toners, 0.95, ColorGroup.Purple, Availability.Available, 6960, false, 0.0, new uint(), 0.0, 0.0, 1.0, "HFB Violet Dispersion"));
      // Maps to P901-YJS-011 at factor 1.11428, one of the factors above 1.0. The other yellow
      // PDS5G codes in this run differ: 02032 and 02039 map to themselves, and 02035 maps to
      // P901-YJS-035.
      base.AddIngredient("PDS5G-02031(J)", new IngredientInfo(IngredientType.Toners, 0.96, ColorGroup.Yellow, Availability.Available, 6962, false, 0.0, new uint(), 0.0, 0.0, 1.0, "HFB BRIGHT YELLOW DISP"));
      // Unlike its neighbours 02031 and 02035, this code has no separate target: its conversion
      // entry names Toners._PDS5G_02032_J_ as both source and target with factor 1.0. Its second
      // number, 0.964, is written with three decimals and is passed to IngredientInfo exactly as
      // written.
      base.AddIngredient("PDS5G-02032(J)", new IngredientInfo(IngredientType.Toners, 0.964, ColorGroup.Yellow, Availability.Available, 6963, false, 0.0, new uint(), 0.0, 0.0, 1.0, "HFB YELLOW DISPERSION"));
      // Converted to P901-YJS-035 with factor 1.047512, which has six decimal places while the
      // other non-identity factors in the conversion table have five; each is a double literal
      // passed through unchanged.
      base.AddIngredient("PDS5G-02035(J)", new IngredientInfo(IngredientType.Toners, 1.12, ColorGroup.Yellow, Availability.Available, 6964, false, 0.0, new uint(), 0.0, 0.0, 1.0, "HFB YELLOW OXIDE DISPERSION"));
      // Self-mapped in the conversion table: the entry passes Toners._PDS5G_02039_J_ as both
      // arguments with 1.0, so no P901 code stands in for it.
      base.AddIngredient("PDS5G-02039(J)", new IngredientInfo(IngredientType.Toners, 1.062, ColorGroup.Yellow, Availability.Available, 6965, false, 0.0, new uint(), 0.0, 0.0, 1.0, "HFB L1820 YELLOW DISPERSION"));
      // Self-mapped; among the PDS5R codes added in this run, only 02012 is redirected to a
      // different code in the conversion table.
      base.AddIngredient("PDS5R-02011(J)", new IngredientInfo(IngredientType.Toners, 0.95, ColorGroup.Red, Availability.Available, 6966, false, 0.0, new uint(), 0.0, 0.0, 1.0, "HFB BRIGHT RED DISP"));
      // Converted to P901-RJS-012 at factor 0.74074. Two further red source codes, PDS5R-02015(J)
      // and PDS5R-02016(J), appear in the conversion table only as string literals and are not
      // added in this method, while their targets P901-RJS-015 and P901-RJS-016 are.
      base.AddIngredient("PDS5R-02012(J)", new IngredientInfo(IngredientType.Toners, 0.95, ColorGroup.Red, Availability.Available, 6967, false, 0.0, new uint(), 0.0, 0.0, 1.0, "HFB Deep Red Disp"));
      // Self-mapped with factor 1.0, like 02011 and 02018 around it.
      base.AddIngredient("PDS5R-02017(J)", new IngredientInfo(IngredientType.Toners, 0.96, ColorGroup.Red, Availability.Available, 6970, false, 0.0, new uint(), 0.0, 0.0, 1.0, "HFB PINK-E DISPERSION"));
      // Self-mapped with factor 1.0; its Toners constant is _PDS5R_02018_J_, with the parentheses
      // turned into underscores.
      base.AddIngredient("PDS5R-02018(J)", new IngredientInfo(IngredientType.Toners, 0.95, ColorGroup.Red, Availability.Available, 6971, false, 0.0, new uint(), 0.0, 0.0, 1.0, "HFB Cromophtal Red Dispersion"));
      // The only PDS5 code in this method with ColorGroup.RedOrange; its conversion entry maps it
      // to itself at 1.0.
      base.AddIngredient("PDS5S-02021(J)", new IngredientInfo(IngredientType.Toners, 0.97, ColorGroup.RedOrange, Availability.Available, 6974, false, 0.0, new uint(), 0.0, 0.0, 1.0, "HFB ORANGE DISPERSION"));
      // ColorGroup.White code converted to P901-WJS-075 at factor 1.19303. That target also exists
      // under the unprefixed key 901-WJS-075 further down, but the conversion table points only at
      // the P901 form.
      base.AddIngredient("PDS5T-02005(J)", new IngredientInfo(IngredientType.Toners, 1.28, ColorGroup.White, Availability.Available, 6975, false, 0.0, new uint(), 0.0, 0.0, 1.0, "HFB WHITE DISP"));
      // Converted to P901-BJS-002 at factor 0.69600, the smallest factor in the conversion table;
      // the trailing zeros in that literal do not change the double value 0.696.
      base.AddIngredient("PDS5Z-02002(J)", new IngredientInfo(IngredientType.Toners, 0.93, ColorGroup.Black, Availability.Available, 6976, false, 0.0, new uint(), 0.0, 0.0, 1.0, "HFB BLACK DISP"));
      // First P901 toner; this one maps to itself. The same description text appears again on
      // 901-AJS-072, which is a different key with second number 0.97 instead of 1.0 and its own
      // integer, so the two are registered and converted separately.
      base.AddIngredient("P901-AJS-072", new IngredientInfo(IngredientType.Toners, 1.0, ColorGroup.Purple, Availability.Available, 6977, false, 0.0, new uint(), 0.0, 0.0, 1.0, "ECO-COAT VIOLET B PASTE"));
      // Self-mapped P901 code; 901-RJS-013 further down has the same description and the same
      // second number 1.0, but the keys differ, so each one needs its own AddIngredient call and
      // its own conversion entry.
      base.AddIngredient("P901-RJS-013", new IngredientInfo(IngredientType.Toners, 1.0, ColorGroup.Red, Availability.Available, 6978, false, 0.0, new uint(), 0.0, 0.0, 1.0, "ECO-COAT RED C PASTE"));
      // Second number 0.96 here against 1.0 on 901-RJS-018, so the prefixed and unprefixed forms
      // carry different data even though their descriptions match; a change to one does not reach
      // the other.
      base.AddIngredient("P901-RJS-018", new IngredientInfo(IngredientType.Toners, 0.96, ColorGroup.Red, Availability.Available, 6979, false, 0.0, new uint(), 0.0, 0.0, 1.0, "ECO-COAT RED A2B PASTE"));
      // One of only two ColorGroup.Crimson entries in this method; the other is 901-RJS-062, which
      // has second number 0.99 where this one has 0.97.
      base.AddIngredient("P901-RJS-062", new IngredientInfo(IngredientType.Toners, 0.97, ColorGroup.Crimson, Availability.Available, 6980, false, 0.0, new uint(), 0.0, 0.0, 1.0, "ECO-COAT MAGENTA R PASTE"));
      // Second number 1.135 here and 1.14 on its unprefixed twin 901-WJS-071; both are self-mapped
      // in the conversion table.
      base.AddIngredient("P901-WJS-071", new IngredientInfo(IngredientType.Toners, 1.135, ColorGroup.White, Availability.Available, 6981, false, 0.0, new uint(), 0.0, 0.0, 1.0, "ECO-COAT UV TITAN WHITE PASTE"));
      // Placed in ColorGroup.RedOrange; the color group comes only from this argument and is not
      // derived from the key, which shares the YJS segment with the yellow P901 codes.
      base.AddIngredient("P901-YJS-069", new IngredientInfo(IngredientType.Toners, 0.96, ColorGroup.RedOrange, Availability.Available, 6982, false, 0.0, new uint(), 0.0, 0.0, 1.0, "ECO-COAT ORANGE GP PASTE"));
      // Self-mapped; P901-YJS-069 and P901-YJS-070 have no unprefixed 901 counterparts among the
      // keys added in this method.
      base.AddIngredient("P901-YJS-070", new IngredientInfo(IngredientType.Toners, 1.033, ColorGroup.Yellow, Availability.Available, 6983, false, 0.0, new uint(), 0.0, 0.0, 1.0, "ECO-COAT YELLOW L2140 HD PASTE"));
      // Start of the 5U toner run. The order of calls here differs from the sorted Toners
      // constants and from the conversion table; nothing in this file relies on those orders
      // matching, because each conversion entry names its code directly.
      base.AddIngredient("5UD05", new IngredientInfo(IngredientType.Toners, 0.99, ColorGroup.Black, Availability.Available, 6984, false, 0.0, new uint(), 0.0, 0.0, 1.0, "BLACK 8520 Nano Paste"));
      base.AddIngredient("5UD03", new IngredientInfo(IngredientType.Toners, 1.0, ColorGroup.Blue, Availability.Available, 6985, false, 0.0, new uint(), 0.0, 0.0, 1.0, "BLUE 8733 Nano paste"));
      base.AddIngredient("5UD02", new IngredientInfo(IngredientType.Toners, 1.02, ColorGroup.Green, Availability.Available, 6986, false, 0.0, new uint(), 0.0, 0.0, 1.0, "GREEN 847 Nano Paste"));
      base.AddIngredient("5UD01", new IngredientInfo(IngredientType.Toners, 0.96, ColorGroup.RedOrange, Availability.Available, 6987, false, 0.0, new uint(), 0.0, 0.0, 1.0, "ORANGE 8228 Nano Paste"));
      // 5UC99 is added before 5UC96, 5UC95 and 5UC98, so even within the 5UC series the order of
      // calls is not code order.
      base.AddIngredient("5UC99", new IngredientInfo(IngredientType.Toners, 0.96, ColorGroup.Purple, Availability.Available, 6988, false, 0.0, new uint(), 0.0, 0.0, 1.0, "PURPLE 8730 Nano Paste"));
      base.AddIngredient("5UC96", new IngredientInfo(IngredientType.Toners, 0.95, ColorGroup.Red, Availability.Available, 6989, false, 0.0, new uint(), 0.0, 0.0, 1.0, "RED 8649 Nano Paste"));
      base.AddIngredient("5UC95", new IngredientInfo(IngredientType.Toners, 0.95, ColorGroup.Red, Availability.Available, 6990, false, 0.0, new uint(), 0.0, 0.0, 1.0, "RED 8659 Nano Paste"));
      base.AddIngredient("5UC98", new IngredientInfo(IngredientType.Toners, 1.0, ColorGroup.Red, Availability.Available, 6991, false, 0.0, new uint(), 0.0, 0.0, 1.0, "RED 8681 Nano Paste"));
      base.AddIngredient("5UC94", new IngredientInfo(IngredientType.Toners, 0.97, ColorGroup.Red, Availability.Available, 6992, false, 0.0, new uint(), 0.0, 0.0, 1.0, "RED 8125 Nano Paste"));
      base.AddIngredient("5UC92", new IngredientInfo(IngredientType.Toners, 0.95, ColorGroup.White, Availability.Available, 6993, false, 0.0, new uint(), 0.0, 0.0, 1.0, "WHITE 8197 Nano Paste"));
      base.AddIngredient("5UC91", new IngredientInfo(IngredientType.Toners, 1.01, ColorGroup.Yellow, Availability.Available, 6994, false, 0.0, new uint(), 0.0, 0.0, 1.0, "YELLOW 8213 Nano Paste"));
      base.AddIngredient("5UC90", new IngredientInfo(IngredientType.Toners, 1.02, ColorGroup.Yellow, Availability.Available, 6995, false, 0.0, new uint(), 0.0, 0.0, 1.0, "YELLOW 8216 Nano Paste"));
      // 5UD04 is added after the 5UC codes rather than beside the other 5UD codes; its second
      // number 1.1 is the highest in the run from 5UD05 to this line.
      base.AddIngredient("5UD04", new IngredientInfo(IngredientType.Toners, 1.1, ColorGroup.Blue, Availability.Available, 6996, false, 0.0, new uint(), 0.0, 0.0, 1.0, "BLUE 8633 Nanao Paste"));
      // Last code before the switch to IngredientType.Effects; its sibling 5UE93 is added much
      // later, next to the soft-feel clear thinners, though both sit together in Toners and in the
      // conversion table.
      base.AddIngredient("5UE91", new IngredientInfo(IngredientType.Toners, 1.13, ColorGroup.Red, Availability.Available, 6997, false, 0.0, new uint(), 0.0, 0.0, 1.0, "RED 1079F Nano Paste"));
      // Effects run: every entry from here to 5AE75 uses ColorGroup.All rather than a specific
      // hue, and every one of them is self-mapped at 1.0 in the conversion table.
      base.AddIngredient("5A056", new IngredientInfo(IngredientType.Effects, 1.59, ColorGroup.All, Availability.Available, 6998, false, 0.0, new uint(), 0.0, 0.0, 1.0, "ZALMEDEX-0620N"));
      base.AddIngredient("5A074", new IngredientInfo(IngredientType.Effects, 1.46, ColorGroup.All, Availability.Available, 6999, false, 0.0, new uint(), 0.0, 0.0, 1.0, "SPARKLE SILVER 5000AR - EU"));
      base.AddIngredient("5A100", new IngredientInfo(IngredientType.Effects, 1.6, ColorGroup.All, Availability.Available, 7000, false, 0.0, new uint(), 0.0, 0.0, 1.0, "STAPA METALLUX  214"));
      base.AddIngredient("5A160", new IngredientInfo(IngredientType.Effects, 1.47, ColorGroup.All, Availability.Available, 7001, false, 0.0, new uint(), 0.0, 0.0, 1.0, "SPARKLE SILVER 3000AR-NA"));
      base.AddIngredient("5A205", new IngredientInfo(IngredientType.Effects, 1.45, ColorGroup.All, Availability.Available, 7002, false, 0.0, new uint(), 0.0, 0.0, 1.0, "E 2107AR ALUMINIUM PASTE"));
      base.AddIngredient("5A220", new IngredientInfo(IngredientType.Effects, 1.46, ColorGroup.All, Availability.Available, 7003, false, 0.0, new uint(), 0.0, 0.0, 1.0, "Dongliang Premier AS-2319"));
      base.AddIngredient("5A285", new IngredientInfo(IngredientType.Effects, 1.43, ColorGroup.All, Availability.Available, 7004, false, 0.0, new uint(), 0.0, 0.0, 1.0, "SPARKLE SILVER 5245-AR ALUMINUM PASTE"));
      base.AddIngredient("5A384", new IngredientInfo(IngredientType.Effects, 1.5, ColorGroup.All, Availability.Available, 7005, false, 0.0, new uint(), 0.0, 0.0, 1.0, "PALIOCROM GOLD L 2020"));
      base.AddIngredient("5A389", new IngredientInfo(IngredientType.Effects, 1.5, ColorGroup.All, Availability.Available, 7006, false, 0.0, new uint(), 0.0, 0.0, 1.0, "PALIOCROM GOLD L 2000"));
      base.AddIngredient("5A471", new IngredientInfo(IngredientType.Effects, 1.6, ColorGroup.All, Availability.Available, 7007, false, 0.0, new uint(), 0.0, 0.0, 1.0, "STAPA METALLUX 2156"));
      base.AddIngredient("5A484", new IngredientInfo(IngredientType.Effects, 1.4, ColorGroup.All, Availability.Available, 7008, false, 0.0, new uint(), 0.0, 0.0, 1.0, "STAPA METALLUX 2154"));
      base.AddIngredient("5A565", new IngredientInfo(IngredientType.Effects, 1.5, ColorGroup.All, Availability.Available, 7009, false, 0.0, new uint(), 0.0, 0.0, 1.0, "PALIOCROM ORANGE L2800"));
      // LX-style effect codes such as this one, 5A847, 5AB21 and 5AC18 are spread through the run
      // in code order, each with its own second number between 1.6 and 1.68.
      base.AddIngredient("5A582", new IngredientInfo(IngredientType.Effects, 1.6, ColorGroup.All, Availability.Available, 7010, false, 0.0, new uint(), 0.0, 0.0, 1.0, "LX-9808"));
      base.AddIngredient("5A803", new IngredientInfo(IngredientType.Effects, 1.58, ColorGroup.All, Availability.Available, 7011, false, 0.0, new uint(), 0.0, 0.0, 1.0, "ALUMINUM PASTE LX-337S"));
      base.AddIngredient("5A847", new IngredientInfo(IngredientType.Effects, 1.68, ColorGroup.All, Availability.Available, 7012, false, 0.0, new uint(), 0.0, 0.0, 1.0, "LX-9806"));
      base.AddIngredient("5AB21", new IngredientInfo(IngredientType.Effects, 1.6, ColorGroup.All, Availability.Available, 7013, false, 0.0, new uint(), 0.0, 0.0, 1.0, "LX-6216SA"));
      base.AddIngredient("5AB55", new IngredientInfo(IngredientType.Effects, 1.2, ColorGroup.All, Availability.Available, 7014, false, 0.0, new uint(), 0.0, 0.0, 1.0, "D462 BL"));
      base.AddIngredient("5AB58", new IngredientInfo(IngredientType.Effects, 1.43, ColorGroup.All, Availability.Available, 7015, false, 0.0, new uint(), 0.0, 0.0, 1.0, "Dongliang ES-1008"));
      base.AddIngredient("5AC18", new IngredientInfo(IngredientType.Effects, 1.6, ColorGroup.All, Availability.Available, 7016, false, 0.0, new uint(), 0.0, 0.0, 1.0, "LX-60075"));
      // 5AC65 and 5AD78 have second numbers of 1.04 and 1.0, at the low end of this effects run
      // alongside 5AC80 at 0.9.
      base.AddIngredient("5AC65", new IngredientInfo(IngredientType.Effects, 1.04, ColorGroup.All, Availability.Available, 7017, false, 0.0, new uint(), 0.0, 0.0, 1.0, "DECOMET 2104/10"));
      // 5AC80 has second number 0.9, the lowest among the effects entries in this first run, which
      // otherwise range up to 2.28.
      base.AddIngredient("5AC80", new IngredientInfo(IngredientType.Effects, 0.9, ColorGroup.All, Availability.Available, 7018, false, 0.0, new uint(), 0.0, 0.0, 1.0, "METALURE L-51007 MA"));
      base.AddIngredient("5AD30", new IngredientInfo(IngredientType.Effects, 1.5, ColorGroup.All, Availability.Available, 7019, false, 0.0, new uint(), 0.0, 0.0, 1.0, "SILTALLUX 7757"));
      base.AddIngredient("5AD31", new IngredientInfo(IngredientType.Effects, 1.5, ColorGroup.All, Availability.Available, 7020, false, 0.0, new uint(), 0.0, 0.0, 1.0, "ALUMINIUM PASTE STAPA SILTALLUX 7767"));
      base.AddIngredient("5AD32", new IngredientInfo(IngredientType.Effects, 1.5, ColorGroup.All, Availability.Available, 7021, false, 0.0, new uint(), 0.0, 0.0, 1.0, "ALUMINIUM PASTE STAPA SILTALLUX 8775"));
      base.AddIngredient("5AD53", new IngredientInfo(IngredientType.Effects, 1.7, ColorGroup.All, Availability.Available, 7022, false, 0.0, new uint(), 0.0, 0.0, 1.0, "MEOXAL F120-30 CWT TAKLAMAKAN GOLD"));
      base.AddIngredient("5AD71", new IngredientInfo(IngredientType.Effects, 1.6, ColorGroup.All, Availability.Available, 7023, false, 0.0, new uint(), 0.0, 0.0, 1.0, "FD-5060"));
      base.AddIngredient("5AD78", new IngredientInfo(IngredientType.Effects, 1.0, ColorGroup.All, Availability.Available, 7024, false, 0.0, new uint(), 0.0, 0.0, 1.0, "DECOMET 2008 07/10 C0"));
      base.AddIngredient("5AE12", new IngredientInfo(IngredientType.Effects, 1.74, ColorGroup.All, Availability.Available, 7025, false, 0.0, new uint(), 0.0, 0.0, 1.0, "SILBERLINE SFB-9012"));
      base.AddIngredient("5AE19", new IngredientInfo(IngredientType.Effects, 1.44, ColorGroup.All, Availability.Available, 7026, false, 0.0, new uint(), 0.0, 0.0, 1.0, "ALUMINUM PASTE PR-9866G"));
      // 5AE60 has second number 2.28, the largest among the effects entries in this run, which
      // otherwise stay between 0.9 and 1.74.
      base.AddIngredient("5AE60", new IngredientInfo(IngredientType.Effects, 2.28, ColorGroup.All, Availability.Available, 7027, false, 0.0, new uint(), 0.0, 0.0, 1.0, "DONGLIANG PREMIER 1050AL"));
      base.AddIngredient("5AE62", new IngredientInfo(IngredientType.Effects, 1.42, ColorGroup.All, Availability.Available, 7028, false, 0.0, new uint(), 0.0, 0.0, 1.0, "XY-1002"));
      // Last entry of the first effects run; the next call switches to IngredientType.Thinners.
      base.AddIngredient("5AE75", new IngredientInfo(IngredientType.Effects, 1.4, ColorGroup.All, Availability.Available, 7029, false, 0.0, new uint(), 0.0, 0.0, 1.0, "ALUMINIUM PIGMENT PASTE JS-866"));
      // Thinner run: these four 480 codes use ColorGroup.All, whereas later 480 thinners such as
      // 480-XJS-10184 and 480-XJS-847 use ColorGroup.Clear, so the group is set per entry and not
      // by code prefix.
      base.AddIngredient("480M-XJS-2416", new IngredientInfo(IngredientType.Thinners, 0.85, ColorGroup.All, Availability.Available, 7030, false, 0.0, new uint(), 0.0, 0.0, 1.0, "Thinner"));
      base.AddIngredient("480-XJS-1344K", new IngredientInfo(IngredientType.Thinners, 0.88, ColorGroup.All, Availability.Available, 7031, false, 0.0, new uint(), 0.0, 0.0, 1.0, "Thinner"));
      base.AddIngredient("480-XJS-1388", new IngredientInfo(IngredientType.Thinners, 0.83, ColorGroup.All, Availability.Available, 7032, false, 0.0, new uint(), 0.0, 0.0, 1.0, "Thinner"));
      // 480-XSG-272 differs from the other 480 codes by its XSG segment; its Toners constant is
      // _480_XSG_272 and it is the last entry of the 480 group in the sorted constants.
      base.AddIngredient("480-XSG-272", new IngredientInfo(IngredientType.Thinners, 0.85, ColorGroup.All, Availability.Available, 7033, false, 0.0, new uint(), 0.0, 0.0, 1.0, "THINNER FOXCONN VC004"));
      // 50-CSG-259, 50-CSG-350 and 50-XS-285 are the only IngredientType.Adjuncts entries in this
      // method, and each of the three is in ColorGroup.Clear.
      base.AddIngredient("50-CSG-259", new IngredientInfo(IngredientType.Adjuncts, 0.934, ColorGroup.Clear, Availability.Available, 7034, false, 0.0, new uint(), 0.0, 0.0, 1.0, "CAB 381-0.5 SOLUTION(20%)"));
      base.AddIngredient("50-CSG-350", new IngredientInfo(IngredientType.Adjuncts, 0.904, ColorGroup.Clear, Availability.Available, 7035, false, 0.0, new uint(), 0.0, 0.0, 1.0, "CAB 381-20 SOLUTION(10%)"));
      // A different key from 50-XSG-285, which is added later as IngredientType.Thinners; both
      // have second number 0.89, and each has its own self-mapped conversion entry, so neither
      // stands in for the other.
      base.AddIngredient("50-XS-285", new IngredientInfo(IngredientType.Adjuncts, 0.89, ColorGroup.Clear, Availability.Available, 7036, false, 0.0, new uint(), 0.0, 0.0, 1.0, "CATALYST No.1"));
      // 7E003, 7G021 and 822-JJS-748 close the first thinner group and use ColorGroup.All, unlike
      // 7E002 and 7E021 added later with ColorGroup.Clear.
      base.AddIngredient("7E003", new IngredientInfo(IngredientType.Thinners, 0.88, ColorGroup.All, Availability.Available, 7037, false, 0.0, new uint(), 0.0, 0.0, 1.0, "BUTYL ACETATE"));
      base.AddIngredient("7G021", new IngredientInfo(IngredientType.Thinners, 0.92, ColorGroup.All, Availability.Available, 7038, false, 0.0, new uint(), 0.0, 0.0, 1.0, "DOWANOL PM GLYCOL ETHER STD GRADE"));
      // 822-JJS-748 is typed as a thinner; the later JJS codes 822-JJS-10362, 822-JJS-11575 and
      // W822-JJS-972 are also thinners but in ColorGroup.Clear.
      base.AddIngredient("822-JJS-748", new IngredientInfo(IngredientType.Thinners, 1.01, ColorGroup.All, Availability.Available, 7039, false, 0.0, new uint(), 0.0, 0.0, 1.0, "HARDENER LV"));
      // Spherical run begins. The 5A prefix therefore does not imply IngredientType.Effects: codes
      // from 5A676 to 5AB92 are registered as Spherical, each with its own color group.
      base.AddIngredient("5A676", new IngredientInfo(IngredientType.Spherical, 3.9, ColorGroup.Silver, Availability.Available, 7040, false, 0.0, new uint(), 0.0, 0.0, 1.0, "XIRALLIC T60-10 SW CRYSTAL SILVER"));
      base.AddIngredient("5A677", new IngredientInfo(IngredientType.Spherical, 4.0, ColorGroup.Yellow, Availability.Available, 7041, false, 0.0, new uint(), 0.0, 0.0, 1.0, "XIRALLIC T60-20 SW SUNBEAM GOLD"));
      base.AddIngredient("5A678", new IngredientInfo(IngredientType.Spherical, 4.2, ColorGroup.Red, Availability.Available, 7042, false, 0.0, new uint(), 0.0, 0.0, 1.0, "XIRALLIC F60-51 SW RADIANT RED"));
      base.AddIngredient("5A692", new IngredientInfo(IngredientType.Spherical, 4.1, ColorGroup.Brown, Availability.Available, 7043, false, 0.0, new uint(), 0.0, 0.0, 1.0, "XIRALLIC F60-50 SW FIRESIDE COPPER"));
      base.AddIngredient("5A704", new IngredientInfo(IngredientType.Spherical, 1.46, ColorGroup.Blue, Availability.Available, 7044, false, 0.0, new uint(), 0.0, 0.0, 1.0, "XIRALLIC T60-23 SW GALAXY BLUE"));
      base.AddIngredient("5A731", new IngredientInfo(IngredientType.Spherical, 4.0, ColorGroup.Green, Availability.Available, 7045, false, 0.0, new uint(), 0.0, 0.0, 1.0, "XIRALLIC T60-24 SW STELLAR GREEN"));
      base.AddIngredient("5A798", new IngredientInfo(IngredientType.Spherical, 3.9, ColorGroup.Red, Availability.Available, 7046, false, 0.0, new uint(), 0.0, 0.0, 1.0, "XIRALLIC T60-21 SW SOLARIS RED"));
      // 5AB92 keeps ColorGroup.All while its Spherical neighbours carry specific groups such as
      // Silver, Yellow, Red, Brown, Blue or Green.
      base.AddIngredient("5AB92", new IngredientInfo(IngredientType.Spherical, 3.8, ColorGroup.All, Availability.Available, 7047, false, 0.0, new uint(), 0.0, 0.0, 1.0, "XIRALLIC T61-10 WNT MICRO SILVER"));
      // First 5P code; 5P009 and 5P010 come before the P901 toners, and the remaining 5P spherical
      // entries resume after them.
      base.AddIngredient("5P009", new IngredientInfo(IngredientType.Spherical, 3.3, ColorGroup.Red, Availability.Available, 7048, false, 0.0, new uint(), 0.0, 0.0, 1.0, "IRIODIN 9504 RED WR"));
      base.AddIngredient("5P010", new IngredientInfo(IngredientType.Spherical, 3.1, ColorGroup.Yellow, Availability.Available, 7049, false, 0.0, new uint(), 0.0, 0.0, 1.0, "IRIODIN 9205 RUTILE PLATINUM GOLD WR"));
      // P901-AJS-001 appears in the conversion table only as a target: PDS5D-02065(J) maps to it
      // at 0.72661, and no entry uses this code as its source.
      base.AddIngredient("P901-AJS-001", new IngredientInfo(IngredientType.Toners, 0.972, ColorGroup.Purple, Availability.Available, 7050, false, 0.0, new uint(), 0.0, 0.0, 1.0, "ECO-COAT VIOLET 246-1670 PASTE"));
      // Target of the literal source "PDS5D-02066(J)" at factor 0.82472; that source string has no
      // Toners constant and is not added anywhere in InitializeIngredients.
      base.AddIngredient("P901-AJS-005", new IngredientInfo(IngredientType.Toners, 0.98, ColorGroup.Purple, Availability.Available, 7051, false, 0.0, new uint(), 0.0, 0.0, 1.0, "ECO-COAT VIOLET RL-NF PASTE"));
      // Target of PDS5B-02050(J) at factor 0.87096. The unprefixed 901-AJS-007 further down is a
      // separate key that only maps to itself.
      base.AddIngredient("P901-AJS-007", new IngredientInfo(IngredientType.Toners, 1.0, ColorGroup.Blue, Availability.Available, 7052, false, 0.0, new uint(), 0.0, 0.0, 1.0, "ECO-COAT BLUE 15:2 PASTE"));
      // Target of PDS5D-02061(J) at factor 0.94212, the conversion factor closest to 1.0 among
      // those that redirect to another code.
      base.AddIngredient("P901-AJS-061", new IngredientInfo(IngredientType.Toners, 0.96, ColorGroup.Purple, Availability.Available, 7053, false, 0.0, new uint(), 0.0, 0.0, 1.0, "ECO-COAT VIOLET 19 PASTE"));
      // Target of PDS5Z-02002(J) at factor 0.69600. The unprefixed 901-BJS-002 has second number
      // 0.96 against 0.97 here and is self-mapped, so only this key receives the PDS5Z conversion.
      base.AddIngredient("P901-BJS-002", new IngredientInfo(IngredientType.Toners, 0.97, ColorGroup.Black, Availability.Available, 7054, false, 0.0, new uint(), 0.0, 0.0, 1.0, "ECO-COAT BLACK PASTE"));
      // Target of PDS5R-02012(J) at factor 0.74074; there is no unprefixed 901-RJS-012 key in this
      // method.
      base.AddIngredient("P901-RJS-012", new IngredientInfo(IngredientType.Toners, 0.95, ColorGroup.Red, Availability.Available, 7055, false, 0.0, new uint(), 0.0, 0.0, 1.0, "ECO-COAT RED L 3875 PASTE"));
      // Target of the literal source "PDS5R-02015(J)" at factor 0.86153; that source has no Toners
      // constant and no AddIngredient call.
      base.AddIngredient("P901-RJS-015", new IngredientInfo(IngredientType.Toners, 1.0, ColorGroup.Red, Availability.Available, 7056, false, 0.0, new uint(), 0.0, 0.0, 1.0, "ECO-COAT RED OXIDE PASTE"));
      // Target of the literal source "PDS5R-02016(J)" at factor 1.15646. Its integer is 7058 where
      // the previous entry has 7056; the value is used as written.
      base.AddIngredient("P901-RJS-016", new IngredientInfo(IngredientType.Toners, 1.05, ColorGroup.Red, Availability.Available, 7058, false, 0.0, new uint(), 0.0, 0.0, 1.0, "ECO-COAT RED TRANSPARENT OXIDE PASTE"));
      // Target of PDS5T-02005(J) at factor 1.19303. Second number 1.533 here and 1.53 on the
      // unprefixed 901-WJS-075, which maps only to itself.
      base.AddIngredient("P901-WJS-075", new IngredientInfo(IngredientType.Toners, 1.533, ColorGroup.White, Availability.Available, 7059, false, 0.0, new uint(), 0.0, 0.0, 1.0, "ECO-COAT TI-PURE R-960 PASTE"));
      // Target of PDS5G-02031(J) at factor 1.11428. Second number 0.96 here and 1.02 on the
      // unprefixed 901-YJS-011.
      base.AddIngredient("P901-YJS-011", new IngredientInfo(IngredientType.Toners, 0.96, ColorGroup.Yellow, Availability.Available, 7060, false, 0.0, new uint(), 0.0, 0.0, 1.0, "ECO-COAT YELLOW H4G PASTE"));
      // Target of PDS5G-02035(J) at factor 1.047512. Second number 1.198 here and 1.2 on the
      // unprefixed 901-YJS-035; last of the conversion-target P901 codes in this run.
      base.AddIngredient("P901-YJS-035", new IngredientInfo(IngredientType.Toners, 1.198, ColorGroup.Yellow, Availability.Available, 7061, false, 0.0, new uint(), 0.0, 0.0, 1.0, "ECO-COAT YELLOW IRON OXIDE PASTE"));
      // 5P spherical entries resume after the P901 toners and continue in code order up to 5PA32.
      base.AddIngredient("5P014", new IngredientInfo(IngredientType.Spherical, 3.5, ColorGroup.Red, Availability.Available, 7062, false, 0.0, new uint(), 0.0, 0.0, 1.0, "IRIODIN 9524 RED SATIN WR"));
      base.AddIngredient("5P022", new IngredientInfo(IngredientType.Spherical, 3.2, ColorGroup.Blue, Availability.Available, 7063, false, 0.0, new uint(), 0.0, 0.0, 1.0, "IRIODIN 9225 RUTILE BLUE PEARL WR"));
      base.AddIngredient("5P023", new IngredientInfo(IngredientType.Spherical, 3.2, ColorGroup.Red, Availability.Available, 7064, false, 0.0, new uint(), 0.0, 0.0, 1.0, "IRIODIN 9502 RED-BROWN WR"));
      base.AddIngredient("5P024", new IngredientInfo(IngredientType.Spherical, 3.0, ColorGroup.White, Availability.Available, 7065, false, 0.0, new uint(), 0.0, 0.0, 1.0, "IRIODIN 9103 STERLING SILVER WR"));
      base.AddIngredient("5P027", new IngredientInfo(IngredientType.Spherical, 3.2, ColorGroup.White, Availability.Available, 7066, false, 0.0, new uint(), 0.0, 0.0, 1.0, "IRIODIN 9121 RUTILE LUSTRE SATIN WR"));
      base.AddIngredient("5P031", new IngredientInfo(IngredientType.Spherical, 3.5, ColorGroup.Red, Availability.Available, 7067, false, 0.0, new uint(), 0.0, 0.0, 1.0, "IRIODIN 9522 RED-BROWN SATIN WR"));
      base.AddIngredient("5P038", new IngredientInfo(IngredientType.Spherical, 3.3, ColorGroup.Green, Availability.Available, 7068, false, 0.0, new uint(), 0.0, 0.0, 1.0, "IRIODIN 9235 RUTILE GREEN PEARL WR"));
      base.AddIngredient("5P047", new IngredientInfo(IngredientType.Spherical, 3.2, ColorGroup.White, Availability.Available, 7069, false, 0.0, new uint(), 0.0, 0.0, 1.0, "IRIODIN 9111 RUTILE FINE SATIN WR"));
      base.AddIngredient("5P048", new IngredientInfo(IngredientType.Spherical, 3.1, ColorGroup.Red, Availability.Available, 7070, false, 0.0, new uint(), 0.0, 0.0, 1.0, "IRIODIN 9215 RUTILE RED PEARL WR"));
      base.AddIngredient("5P049", new IngredientInfo(IngredientType.Spherical, 3.2, ColorGroup.Purple, Availability.Available, 7071, false, 0.0, new uint(), 0.0, 0.0, 1.0, "Iriodin 9219 Rutile Lilac Pearl WR"));
      base.AddIngredient("5P056", new IngredientInfo(IngredientType.Spherical, 3.2, ColorGroup.Blue, Availability.Available, 7072, false, 0.0, new uint(), 0.0, 0.0, 1.0, "IRIODIN 9221 RUTILE FINE BLUE WR"));
      base.AddIngredient("5P058", new IngredientInfo(IngredientType.Spherical, 3.2, ColorGroup.Yellow, Availability.Available, 7073, false, 0.0, new uint(), 0.0, 0.0, 1.0, "IRIODIN 9201 RUTILE FINE GOLD WR"));
      base.AddIngredient("5P059", new IngredientInfo(IngredientType.Spherical, 3.2, ColorGroup.Yellow, Availability.Available, 7074, false, 0.0, new uint(), 0.0, 0.0, 1.0, "IRIODIN 9303 ROYAL GOLD WR"));
      base.AddIngredient("5P084", new IngredientInfo(IngredientType.Spherical, 3.3, ColorGroup.Yellow, Availability.Available, 7075, false, 0.0, new uint(), 0.0, 0.0, 1.0, "IRIODIN 9323 ROYAL GOLD SATIN WR"));
      base.AddIngredient("5P085", new IngredientInfo(IngredientType.Spherical, 3.5, ColorGroup.Green, Availability.Available, 7076, false, 0.0, new uint(), 0.0, 0.0, 1.0, "IRIODIN 9231 RUTILE FINE GREEN WR"));
      // 5P086 is in ColorGroup.Silver; within the 5P codes only a few entries use Silver, while
      // most silver-named ones are in ColorGroup.White, so filtering by group depends on this
      // argument alone.
      base.AddIngredient("5P086", new IngredientInfo(IngredientType.Spherical, 3.0, ColorGroup.Silver, Availability.Available, 7077, false, 0.0, new uint(), 0.0, 0.0, 1.0, "IRIODIN 9602 SILVER GREY WR II"));
      base.AddIngredient("5P101", new IngredientInfo(IngredientType.Spherical, 3.2, ColorGroup.Red, Availability.Available, 7078, false, 0.0, new uint(), 0.0, 0.0, 1.0, "IRIODIN 9211 RUTILE FINE RED WR"));
      // 5P102 is registered with second number 1.0 while most spherical entries in this run lie
      // between 2.5 and 4.2; the value is passed as written.
      base.AddIngredient("5P102", new IngredientInfo(IngredientType.Spherical, 1.0, ColorGroup.Brown, Availability.Available, 7079, false, 0.0, new uint(), 0.0, 0.0, 1.0, "IRIONDIN 9500 BRONZE WR"));
      base.AddIngredient("5P103", new IngredientInfo(IngredientType.Spherical, 3.2, ColorGroup.Brown, Availability.Available, 7080, false, 0.0, new uint(), 0.0, 0.0, 1.0, "IRIODIN 9217 RUTILE COPPER PEARL WR"));
      base.AddIngredient("5P178", new IngredientInfo(IngredientType.Spherical, 3.1, ColorGroup.White, Availability.Available, 7081, false, 0.0, new uint(), 0.0, 0.0, 1.0, "IRIODIN 9119 POLAR WHITE WR"));
      base.AddIngredient("5P190", new IngredientInfo(IngredientType.Spherical, 3.3, ColorGroup.Brown, Availability.Available, 7082, false, 0.0, new uint(), 0.0, 0.0, 1.0, "IRIODIN 9520 BRONZE SATIN WR"));
      base.AddIngredient("5P191", new IngredientInfo(IngredientType.Spherical, 3.3, ColorGroup.Purple, Availability.Available, 7083, false, 0.0, new uint(), 0.0, 0.0, 1.0, "IRIODIN 9505 RED VIOLET WR II"));
      // 5P214 uses a three-decimal second number, 3.592, and ColorGroup.Black, one of several
      // black spherical entries along with 5P653, 5P654 and 5PA32.
      base.AddIngredient("5P214", new IngredientInfo(IngredientType.Spherical, 3.592, ColorGroup.Black, Availability.Available, 7084, false, 0.0, new uint(), 0.0, 0.0, 1.0, "Iriodin 600 Black MICA"));
      base.AddIngredient("5P216", new IngredientInfo(IngredientType.Spherical, 3.25, ColorGroup.Blue, Availability.Available, 7085, false, 0.0, new uint(), 0.0, 0.0, 1.0, "Pyrisma T40-23 SW Blue"));
      base.AddIngredient("5P246", new IngredientInfo(IngredientType.Spherical, 2.9, ColorGroup.Silver, Availability.Available, 7086, false, 0.0, new uint(), 0.0, 0.0, 1.0, "IRIODIN 9605 BLUE SHADE SILVER SW"));
      base.AddIngredient("5P330", new IngredientInfo(IngredientType.Spherical, 2.9, ColorGroup.Silver, Availability.Available, 7087, false, 0.0, new uint(), 0.0, 0.0, 1.0, "IRIODIN 9602 SW SILVER-GREY"));
      base.AddIngredient("5P332", new IngredientInfo(IngredientType.Spherical, 3.3, ColorGroup.Purple, Availability.Available, 7088, false, 0.0, new uint(), 0.0, 0.0, 1.0, "IRIODIN 9223 SW"));
      base.AddIngredient("5P512", new IngredientInfo(IngredientType.Spherical, 2.9, ColorGroup.White, Availability.Available, 7089, false, 0.0, new uint(), 0.0, 0.0, 1.0, "Reflex Ultra Silk R-900M"));
      // 5P618 is the only entry in ColorGroup.Turquoise in this method; 5A746 further down,
      // although turquoise by description, is in ColorGroup.Green.
      base.AddIngredient("5P618", new IngredientInfo(IngredientType.Spherical, 3.15, ColorGroup.Turquoise, Availability.Available, 7090, false, 0.0, new uint(), 0.0, 0.0, 1.0, "PYRISMA T40-25 SW TURQUOISE"));
      base.AddIngredient("5P644", new IngredientInfo(IngredientType.Spherical, 3.15, ColorGroup.Blue, Availability.Available, 7091, false, 0.0, new uint(), 0.0, 0.0, 1.0, "FWD221 Satin Blue"));
      base.AddIngredient("5P645", new IngredientInfo(IngredientType.Spherical, 3.05, ColorGroup.Yellow, Availability.Available, 7092, false, 0.0, new uint(), 0.0, 0.0, 1.0, "FWD201 Satin Gold"));
      base.AddIngredient("5P646", new IngredientInfo(IngredientType.Spherical, 3.0, ColorGroup.White, Availability.Available, 7093, false, 0.0, new uint(), 0.0, 0.0, 1.0, "FWD111 Satin Silver"));
      base.AddIngredient("5P653", new IngredientInfo(IngredientType.Spherical, 2.95, ColorGroup.Black, Availability.Available, 7094, false, 0.0, new uint(), 0.0, 0.0, 1.0, "FWD401 Shiny Black"));
      base.AddIngredient("5P654", new IngredientInfo(IngredientType.Spherical, 2.95, ColorGroup.Black, Availability.Available, 7095, false, 0.0, new uint(), 0.0, 0.0, 1.0, "FWD402 Silver Black"));
      base.AddIngredient("5P655", new IngredientInfo(IngredientType.Spherical, 3.0, ColorGroup.White, Availability.Available, 7096, false, 0.0, new uint(), 0.0, 0.0, 1.0, "FWD121 Lustrous Satin"));
      base.AddIngredient("5P665", new IngredientInfo(IngredientType.Spherical, 3.05, ColorGroup.Red, Availability.Available, 7097, false, 0.0, new uint(), 0.0, 0.0, 1.0, "FWD508 Ruby Red"));
      base.AddIngredient("5P666", new IngredientInfo(IngredientType.Spherical, 2.9, ColorGroup.Brown, Availability.Available, 7098, false, 0.0, new uint(), 0.0, 0.0, 1.0, "FWD 502 Red Brown"));
      base.AddIngredient("5P667", new IngredientInfo(IngredientType.Spherical, 3.0, ColorGroup.White, Availability.Available, 7099, false, 0.0, new uint(), 0.0, 0.0, 1.0, "FWD 121 WR Shiny Satin"));
      base.AddIngredient("5P673", new IngredientInfo(IngredientType.Spherical, 3.1, ColorGroup.Blue, Availability.Available, 7100, false, 0.0, new uint(), 0.0, 0.0, 1.0, "FWD225 Pearlescent Blue"));
      base.AddIngredient("5P675", new IngredientInfo(IngredientType.Spherical, 2.95, ColorGroup.Yellow, Availability.Available, 7101, false, 0.0, new uint(), 0.0, 0.0, 1.0, "FWD205 Pearlescent Yellow"));
      base.AddIngredient("5P676", new IngredientInfo(IngredientType.Spherical, 3.05, ColorGroup.Red, Availability.Available, 7102, false, 0.0, new uint(), 0.0, 0.0, 1.0, "FWD211 Satin Red"));
      base.AddIngredient("5P688", new IngredientInfo(IngredientType.Spherical, 3.05, ColorGroup.Red, Availability.Available, 7103, false, 0.0, new uint(), 0.0, 0.0, 1.0, "FWD 211 WR Satin Red"));
      base.AddIngredient("5P697", new IngredientInfo(IngredientType.Spherical, 2.95, ColorGroup.Red, Availability.Available, 7104, false, 0.0, new uint(), 0.0, 0.0, 1.0, "FWD 215 Pearlescent Red"));
      base.AddIngredient("5P708", new IngredientInfo(IngredientType.Spherical, 3.05, ColorGroup.Purple, Availability.Available, 7105, false, 0.0, new uint(), 0.0, 0.0, 1.0, "FWD 219 WR Pearl Purple"));
      base.AddIngredient("5P711", new IngredientInfo(IngredientType.Spherical, 3.05, ColorGroup.Blue, Availability.Available, 7106, false, 0.0, new uint(), 0.0, 0.0, 1.0, "FWD 225 WR Pearl Blue"));
      base.AddIngredient("5P713", new IngredientInfo(IngredientType.Spherical, 3.15, ColorGroup.Green, Availability.Available, 7107, false, 0.0, new uint(), 0.0, 0.0, 1.0, "FWD 235 WR Pearl Green"));
      base.AddIngredient("5P718", new IngredientInfo(IngredientType.Spherical, 3.05, ColorGroup.Yellow, Availability.Available, 7108, false, 0.0, new uint(), 0.0, 0.0, 1.0, "FWD 308 WR Classical Gold"));
      base.AddIngredient("5P750", new IngredientInfo(IngredientType.Spherical, 2.97, ColorGroup.Red, Availability.Available, 7109, false, 0.0, new uint(), 0.0, 0.0, 1.0, "FWD 504 Wine Red"));
      base.AddIngredient("5P775", new IngredientInfo(IngredientType.Spherical, 3.05, ColorGroup.White, Availability.Available, 7110, false, 0.0, new uint(), 0.0, 0.0, 1.0, "FWD 6005 Super Glossy White"));
      base.AddIngredient("5P779", new IngredientInfo(IngredientType.Spherical, 3.2, ColorGroup.Red, Availability.Available, 7111, false, 0.0, new uint(), 0.0, 0.0, 1.0, "PYRISMA T40-21 SW RED"));
      base.AddIngredient("5P786", new IngredientInfo(IngredientType.Spherical, 2.95, ColorGroup.White, Availability.Available, 7112, false, 0.0, new uint(), 0.0, 0.0, 1.0, "C-900S Chaos Dazzling Standard"));
      base.AddIngredient("5P800", new IngredientInfo(IngredientType.Spherical, 3.05, ColorGroup.White, Availability.Available, 7113, false, 0.0, new uint(), 0.0, 0.0, 1.0, "FWD 6003 Super Luster White"));
      base.AddIngredient("5P806", new IngredientInfo(IngredientType.Spherical, 2.95, ColorGroup.Brown, Availability.Available, 7114, false, 0.0, new uint(), 0.0, 0.0, 1.0, "FWD 520 Bronze Satin"));
      base.AddIngredient("5P831", new IngredientInfo(IngredientType.Spherical, 3.05, ColorGroup.Purple, Availability.Available, 7115, false, 0.0, new uint(), 0.0, 0.0, 1.0, "FWD 219 Pearl Purple"));
      // 5P838 is a spherical code in ColorGroup.RedOrange, the only spherical entry with that
      // group here.
      base.AddIngredient("5P838", new IngredientInfo(IngredientType.Spherical, 3.2, ColorGroup.RedOrange, Availability.Available, 7116, false, 0.0, new uint(), 0.0, 0.0, 1.0, "PYRISMA M40-58 SW AMBERCUP ORANGE"));
      base.AddIngredient("5P874", new IngredientInfo(IngredientType.Spherical, 2.5, ColorGroup.White, Availability.Available, 7117, false, 0.0, new uint(), 0.0, 0.0, 1.0, "MIRAVAL 95311 WR SCENIC WHITE"));
      base.AddIngredient("5P898", new IngredientInfo(IngredientType.Spherical, 3.05, ColorGroup.Brown, Availability.Available, 7118, false, 0.0, new uint(), 0.0, 0.0, 1.0, "FWD 522 Red Brown Satin"));
      base.AddIngredient("5P910", new IngredientInfo(IngredientType.Spherical, 3.95, ColorGroup.Yellow, Availability.Available, 7119, false, 0.0, new uint(), 0.0, 0.0, 1.0, "ME2040PS Golden Yellow"));
      base.AddIngredient("5P911", new IngredientInfo(IngredientType.Spherical, 3.95, ColorGroup.Yellow, Availability.Available, 7120, false, 0.0, new uint(), 0.0, 0.0, 1.0, "ME2025PS Golden Yellow"));
      base.AddIngredient("5P998", new IngredientInfo(IngredientType.Spherical, 3.1, ColorGroup.White, Availability.Available, 7121, false, 0.0, new uint(), 0.0, 0.0, 1.0, "EXTERIOR POLAR WHITE FWD 151WR"));
      // 5PA32 ends the first spherical run; later spherical codes, from 5P306 onward, are added
      // further down with integers above 14000.
      base.AddIngredient("5PA32", new IngredientInfo(IngredientType.Spherical, 3.1, ColorGroup.Black, Availability.Available, 7122, false, 0.0, new uint(), 0.0, 0.0, 1.0, "COLOUR SERIES FWD4012 Deep Black"));
      // Clear-group thinner run through H822N-CJS-724; after it, the codes from 822-CJS-8228 to
      // 970-CJS-6725S switch to ColorGroup.All.
      base.AddIngredient("50-CJS-10149", new IngredientInfo(IngredientType.Thinners, 0.97, ColorGroup.Clear, Availability.Available, 7123, false, 0.0, new uint(), 0.0, 0.0, 1.0, "ECO-COAT Intermedite"));
      base.AddIngredient("50-CJS-10164", new IngredientInfo(IngredientType.Thinners, 0.96, ColorGroup.Clear, Availability.Available, 7124, false, 0.0, new uint(), 0.0, 0.0, 1.0, "BW 2K Basecoat clear"));
      base.AddIngredient("50-CJS-1818", new IngredientInfo(IngredientType.Thinners, 0.99, ColorGroup.Clear, Availability.Available, 7125, false, 0.0, new uint(), 0.0, 0.0, 1.0, "2K PU BASECOAT CLEAR"));
      // The integer jumps from 7125 to 7132 here; the values are used as given and are not
      // computed from the position of the call.
      base.AddIngredient("822-CJS-1607", new IngredientInfo(IngredientType.Thinners, 0.96, ColorGroup.Clear, Availability.Available, 7132, false, 0.0, new uint(), 0.0, 0.0, 1.0, "Dulflex LV HG"));
      base.AddIngredient("822-CJS-8211", new IngredientInfo(IngredientType.Thinners, 1.04, ColorGroup.Clear, Availability.Available, 7133, false, 0.0, new uint(), 0.0, 0.0, 1.0, "2K SR PU LG"));
      base.AddIngredient("822-CJS-8212", new IngredientInfo(IngredientType.Thinners, 0.98, ColorGroup.Clear, Availability.Available, 7134, false, 0.0, new uint(), 0.0, 0.0, 1.0, "2K SR PU HG"));
      base.AddIngredient("822-CJS-8229", new IngredientInfo(IngredientType.Thinners, 0.98, ColorGroup.Clear, Availability.Available, 7135, false, 0.0, new uint(), 0.0, 0.0, 1.0, "2K Polyurethane Topcoat HG II"));
      base.AddIngredient("822-CJS-8736", new IngredientInfo(IngredientType.Thinners, 0.97, ColorGroup.Clear, Availability.Available, 7136, false, 0.0, new uint(), 0.0, 0.0, 1.0, "2K POLYURETHANE SR V2 HG"));
      base.AddIngredient("822-CJS-8956", new IngredientInfo(IngredientType.Thinners, 0.98, ColorGroup.Clear, Availability.Available, 7137, false, 0.0, new uint(), 0.0, 0.0, 1.0, "2K PU ST HG"));
      base.AddIngredient("970-CJS-521", new IngredientInfo(IngredientType.Thinners, 0.98, ColorGroup.Clear, Availability.Available, 7138, false, 0.0, new uint(), 0.0, 0.0, 1.0, "UV CLEAR MG"));
      base.AddIngredient("970-CJS-6362", new IngredientInfo(IngredientType.Thinners, 1.01, ColorGroup.Clear, Availability.Available, 7139, false, 0.0, new uint(), 0.0, 0.0, 1.0, "SC UV MG"));
      // The trailing X is part of the key; Toners._970_CJS_6500X keeps it in both name and value,
      // so the conversion entry matches this literal exactly.
      base.AddIngredient("970-CJS-6500X", new IngredientInfo(IngredientType.Thinners, 1.0, ColorGroup.Clear, Availability.Available, 7140, false, 0.0, new uint(), 0.0, 0.0, 1.0, "UV G"));
      // 970-CJS-6634 shares its description text with 970-CJS-521; the keys differ, so each is its
      // own entry with its own second number and integer.
      base.AddIngredient("970-CJS-6634", new IngredientInfo(IngredientType.Thinners, 0.98, ColorGroup.Clear, Availability.Available, 7141, false, 0.0, new uint(), 0.0, 0.0, 1.0, "UV CLEAR MG"));
      base.AddIngredient("970-CJS-6720", new IngredientInfo(IngredientType.Thinners, 1.0, ColorGroup.Clear, Availability.Available, 7142, false, 0.0, new uint(), 0.0, 0.0, 1.0, "Monocoat UV(HG)"));
      base.AddIngredient("970-CJS-6726S", new IngredientInfo(IngredientType.Thinners, 0.96, ColorGroup.Clear, Availability.Available, 7143, false, 0.0, new uint(), 0.0, 0.0, 1.0, "UV HG"));
      // H822N-CJS-724 is the only key here starting with H; its constant _H822N_CJS_724 sorts
      // among the letter-prefixed codes at the end of Toners.
      base.AddIngredient("H822N-CJS-724", new IngredientInfo(IngredientType.Thinners, 1.0, ColorGroup.Clear, Availability.Available, 7144, false, 0.0, new uint(), 0.0, 0.0, 1.0, "DURAFLEX"));
      // From here to 970-CJS-6725S the thinners use ColorGroup.All rather than Clear, though their
      // 822 and 970 prefixes match the Clear codes just above.
      base.AddIngredient("822-CJS-8228", new IngredientInfo(IngredientType.Thinners, 1.06, ColorGroup.All, Availability.Available, 7145, false, 0.0, new uint(), 0.0, 0.0, 1.0, "2K POLYURETHANE TOPCOAT LG II"));
      base.AddIngredient("822-CJS-8737", new IngredientInfo(IngredientType.Thinners, 1.0, ColorGroup.All, Availability.Available, 7146, false, 0.0, new uint(), 0.0, 0.0, 1.0, "2K POLYURETHANE SR V2 LG"));
      base.AddIngredient("822-CJS-8955", new IngredientInfo(IngredientType.Thinners, 1.0, ColorGroup.All, Availability.Available, 7147, false, 0.0, new uint(), 0.0, 0.0, 1.0, "2K PU ST LG"));
      base.AddIngredient("970-CJS-520", new IngredientInfo(IngredientType.Thinners, 1.0, ColorGroup.All, Availability.Available, 7148, false, 0.0, new uint(), 0.0, 0.0, 1.0, "UV CLEAR LG"));
      base.AddIngredient("970-CJS-6363", new IngredientInfo(IngredientType.Thinners, 1.05, ColorGroup.All, Availability.Available, 7149, false, 0.0, new uint(), 0.0, 0.0, 1.0, "SC UV LG"));
      base.AddIngredient("970-CJS-6371X", new IngredientInfo(IngredientType.Thinners, 1.01, ColorGroup.All, Availability.Available, 7150, false, 0.0, new uint(), 0.0, 0.0, 1.0, "UV LG"));
      base.AddIngredient("970-CJS-6633", new IngredientInfo(IngredientType.Thinners, 1.03, ColorGroup.All, Availability.Available, 7151, false, 0.0, new uint(), 0.0, 0.0, 1.0, "UV CLEAR LG"));
      // Last entry with an integer in the 7000s; the next call jumps to 13603.
      base.AddIngredient("970-CJS-6725S", new IngredientInfo(IngredientType.Thinners, 0.98, ColorGroup.All, Availability.Available, 7152, false, 0.0, new uint(), 0.0, 0.0, 1.0, "UV LG"));
      // Later additions with integers from 13603 upward; every thinner in this short run is in
      // ColorGroup.Clear.
      base.AddIngredient("2A462", new IngredientInfo(IngredientType.Thinners, 0.91, ColorGroup.Clear, Availability.Available, 13603, false, 0.0, new uint(), 0.0, 0.0, 1.0, "TECHNICAL RESIN A-308"));
      base.AddIngredient("7M368", new IngredientInfo(IngredientType.Thinners, 0.92, ColorGroup.Clear, Availability.Available, 13608, false, 0.0, new uint(), 0.0, 0.0, 1.0, "RAC SR-100"));
      base.AddIngredient("8H282", new IngredientInfo(IngredientType.Thinners, 0.95, ColorGroup.Clear, Availability.Available, 13613, false, 0.0, new uint(), 0.0, 0.0, 1.0, "BYK-358 N"));
      // 6S085 is typed as a thinner with second number 1.98, near 6S178 (1.9) and 6S325 (2.0),
      // which are added further down, also as thinners.
      base.AddIngredient("6S085", new IngredientInfo(IngredientType.Thinners, 1.98, ColorGroup.Clear, Availability.Available, 13618, false, 0.0, new uint(), 0.0, 0.0, 1.0, "NIPSIL E-220A"));
      base.AddIngredient("970-CJS-6864", new IngredientInfo(IngredientType.Thinners, 1.01, ColorGroup.Clear, Availability.Available, 13623, false, 0.0, new uint(), 0.0, 0.0, 1.0, "VM like UV Clear HG"));
      base.AddIngredient("970-CJS-6888", new IngredientInfo(IngredientType.Thinners, 1.01, ColorGroup.Clear, Availability.Available, 13628, false, 0.0, new uint(), 0.0, 0.0, 1.0, "UV HG"));
      // 970-CJS-6863 and 970-CJS-6889 use 1.019, with three decimals, while their counterparts
      // 6864 and 6888 use 1.01.
      base.AddIngredient("970-CJS-6863", new IngredientInfo(IngredientType.Thinners, 1.019, ColorGroup.Clear, Availability.Available, 13752, false, 0.0, new uint(), 0.0, 0.0, 1.0, "VM like UV Clear LG"));
      base.AddIngredient("970-CJS-6889", new IngredientInfo(IngredientType.Thinners, 1.019, ColorGroup.Clear, Availability.Available, 13757, false, 0.0, new uint(), 0.0, 0.0, 1.0, "UV LG"));
      base.AddIngredient("970-CJS-6603", new IngredientInfo(IngredientType.Thinners, 0.96, ColorGroup.Clear, Availability.Available, 13772, false, 0.0, new uint(), 0.0, 0.0, 1.0, "UV Silky Soft HG Clear"));
      // 970-CJS-6603 and 6604 have second numbers 0.96 and 0.979; both map to themselves in the
      // conversion table.
      base.AddIngredient("970-CJS-6604", new IngredientInfo(IngredientType.Thinners, 0.979, ColorGroup.Clear, Availability.Available, 13777, false, 0.0, new uint(), 0.0, 0.0, 1.0, "UV Silky Soft Matt Clear"));
      // Toner run with integers stepping by 5 from 14213. The PDS codes here (01131, 01119, 01121,
      // 01118) map to themselves in the conversion table, unlike several 02xxx PDS codes that are
      // redirected to P901 targets.
      base.AddIngredient("PDS5Z-01131(J)", new IngredientInfo(IngredientType.Toners, 1.0, ColorGroup.Black, Availability.Available, 14213, false, 0.0, new uint(), 0.0, 0.0, 1.0, "2LLCP9039T BLACK PASTE"));
      base.AddIngredient("822AI-BJS-10750", new IngredientInfo(IngredientType.Toners, 1.02, ColorGroup.Black, Availability.Available, 14218, false, 0.0, new uint(), 0.0, 0.0, 1.0, "AI TCG BLACK PASTE"));
      // PDS5B-01119(J) has second number 1.45, and PDS5R-01118(J) has 1.62, the highest values in
      // this toner run.
      base.AddIngredient("PDS5B-01119(J)", new IngredientInfo(IngredientType.Toners, 1.45, ColorGroup.Blue, Availability.Available, 14223, false, 0.0, new uint(), 0.0, 0.0, 1.0, "AI TCG 2LLCP5022T BLUE PASTE"));
      base.AddIngredient("PDS5G-01121(J)", new IngredientInfo(IngredientType.Toners, 1.25, ColorGroup.Yellow, Availability.Available, 14228, false, 0.0, new uint(), 0.0, 0.0, 1.0, "2LLCP1032T YELLOW PASTE"));
      base.AddIngredient("822AI-WJS-10749", new IngredientInfo(IngredientType.Toners, 1.54, ColorGroup.White, Availability.Available, 14233, false, 0.0, new uint(), 0.0, 0.0, 1.0, "AI TCG WHITE PASTE"));
      base.AddIngredient("PDS5R-01118(J)", new IngredientInfo(IngredientType.Toners, 1.62, ColorGroup.Red, Availability.Available, 14238, false, 0.0, new uint(), 0.0, 0.0, 1.0, "2LLCP3055T RED PASTE"));
      // 822-RJS-11843 and 822-RJS-11844 share a description but differ in second number (1.0 and
      // 0.97) and integer, so they are two separate ingredients.
      base.AddIngredient("822-RJS-11843", new IngredientInfo(IngredientType.Toners, 1.0, ColorGroup.Red, Availability.Available, 14243, false, 0.0, new uint(), 0.0, 0.0, 1.0, "2K PU Red Paste"));
      base.AddIngredient("822-RJS-11844", new IngredientInfo(IngredientType.Toners, 0.97, ColorGroup.Red, Availability.Available, 14248, false, 0.0, new uint(), 0.0, 0.0, 1.0, "2K PU Red Paste"));
      // 822-AJS-11845 and 11846 are in different groups, Purple and Blue; the AJS segment does not
      // fix the group.
      base.AddIngredient("822-AJS-11845", new IngredientInfo(IngredientType.Toners, 0.98, ColorGroup.Purple, Availability.Available, 14253, false, 0.0, new uint(), 0.0, 0.0, 1.0, "2K PU Violet Paste"));
      base.AddIngredient("822-AJS-11846", new IngredientInfo(IngredientType.Toners, 1.0, ColorGroup.Blue, Availability.Available, 14258, false, 0.0, new uint(), 0.0, 0.0, 1.0, "2K PU Blue Paste"));
      // Unprefixed 901 toners: each mirrors a P901 key added earlier, with the same description
      // but a separate registration and, in several cases, a different second number; each of
      // these maps only to itself in the conversion table.
      base.AddIngredient("901-BJS-002", new IngredientInfo(IngredientType.Toners, 0.96, ColorGroup.Black, Availability.Available, 14263, false, 0.0, new uint(), 0.0, 0.0, 1.0, "ECO-COAT BLACK PASTE"));
      // Unprefixed twin of P901-WJS-075 (1.533 there, 1.53 here); only the prefixed key receives
      // the PDS5T-02005(J) conversion.
      base.AddIngredient("901-WJS-075", new IngredientInfo(IngredientType.Toners, 1.53, ColorGroup.White, Availability.Available, 14268, false, 0.0, new uint(), 0.0, 0.0, 1.0, "ECO-COAT TI-PURE R-960 PASTE"));
      base.AddIngredient("901-WJS-071", new IngredientInfo(IngredientType.Toners, 1.14, ColorGroup.White, Availability.Available, 14273, false, 0.0, new uint(), 0.0, 0.0, 1.0, "ECO-COAT UV TITAN WHITE PASTE"));
      base.AddIngredient("901-RJS-018", new IngredientInfo(IngredientType.Toners, 1.0, ColorGroup.Red, Availability.Available, 14278, false, 0.0, new uint(), 0.0, 0.0, 1.0, "ECO-COAT RED A2B PASTE"));
      // Same second number 1.0 as P901-RJS-013; the two keys still need their own entries because
      // the strings differ.
      base.AddIngredient("901-RJS-013", new IngredientInfo(IngredientType.Toners, 1.0, ColorGroup.Red, Availability.Available, 14283, false, 0.0, new uint(), 0.0, 0.0, 1.0, "ECO-COAT RED C PASTE"));
      base.AddIngredient("901-RJS-062", new IngredientInfo(IngredientType.Toners, 0.99, ColorGroup.Crimson, Availability.Available, 14288, false, 0.0, new uint(), 0.0, 0.0, 1.0, "ECO-COAT MAGENTA R PASTE"));
      base.AddIngredient("901-AJS-007", new IngredientInfo(IngredientType.Toners, 1.0, ColorGroup.Blue, Availability.Available, 14293, false, 0.0, new uint(), 0.0, 0.0, 1.0, "ECO-COAT BLUE 15:2 PASTE"));
      // Second number 0.97 here against 1.0 on P901-AJS-072.
      base.AddIngredient("901-AJS-072", new IngredientInfo(IngredientType.Toners, 0.97, ColorGroup.Purple, Availability.Available, 14298, false, 0.0, new uint(), 0.0, 0.0, 1.0, "ECO-COAT VIOLET B PASTE"));
      // Second number 1.2 here against 1.198 on P901-YJS-035; only the prefixed key is the target
      // of the PDS5G-02035(J) conversion.
      base.AddIngredient("901-YJS-035", new IngredientInfo(IngredientType.Toners, 1.2, ColorGroup.Yellow, Availability.Available, 14303, false, 0.0, new uint(), 0.0, 0.0, 1.0, "ECO-COAT YELLOW IRON OXIDE PASTE"));
      // Second number 1.02 here against 0.96 on P901-YJS-011; this closes the unprefixed 901 run.
      base.AddIngredient("901-YJS-011", new IngredientInfo(IngredientType.Toners, 1.02, ColorGroup.Yellow, Availability.Available, 14308, false, 0.0, new uint(), 0.0, 0.0, 1.0, "ECO-COAT YELLOW H4G PASTE"));
      // 50-BJS-10151 is in ColorGroup.Black and 50-BJS-10095 just below is in ColorGroup.White;
      // each group comes from its own argument.
      base.AddIngredient("50-BJS-10151", new IngredientInfo(IngredientType.Toners, 0.96, ColorGroup.Black, Availability.Available, 14313, false, 0.0, new uint(), 0.0, 0.0, 1.0, "GU BLACK BASE"));
      base.AddIngredient("50-BJS-10095", new IngredientInfo(IngredientType.Toners, 1.01, ColorGroup.White, Availability.Available, 14318, false, 0.0, new uint(), 0.0, 0.0, 1.0, "GU BLACK PASTE"));
      // 50-RJS-10154 and 10155 share a description and second number 0.98 but remain separate keys
      // with separate integers.
      base.AddIngredient("50-RJS-10154", new IngredientInfo(IngredientType.Toners, 0.98, ColorGroup.Red, Availability.Available, 14323, false, 0.0, new uint(), 0.0, 0.0, 1.0, "GU Red Paste"));
      base.AddIngredient("50-RJS-10155", new IngredientInfo(IngredientType.Toners, 0.98, ColorGroup.Red, Availability.Available, 14328, false, 0.0, new uint(), 0.0, 0.0, 1.0, "GU Red Paste"));
      // 5XP59 and 5X888 are the only 5X codes; the conversion table lists them under their own
      // heading, with 5X888 first.
      base.AddIngredient("5XP59", new IngredientInfo(IngredientType.Toners, 1.01, ColorGroup.Red, Availability.Available, 14333, false, 0.0, new uint(), 0.0, 0.0, 1.0, "BAOHUI RED 689-1 ,nanometer Paste"));
      base.AddIngredient("5X888", new IngredientInfo(IngredientType.Toners, 0.95, ColorGroup.White, Availability.Available, 14338, false, 0.0, new uint(), 0.0, 0.0, 1.0, "NSP-CZ 051(D) WHITE, nanometer Paste"));
      // 822A-CSG-078 and 822-CJS-1269 use integers stepping by 4 from 14342 instead of the step of
      // 5 used just above.
      base.AddIngredient("822A-CSG-078", new IngredientInfo(IngredientType.Thinners, 1.0, ColorGroup.Clear, Availability.Available, 14342, false, 0.0, new uint(), 0.0, 0.0, 1.0, "343107 Soft Feel Clear"));
      base.AddIngredient("822-CJS-1269", new IngredientInfo(IngredientType.Thinners, 1.0, ColorGroup.Clear, Availability.Available, 14346, false, 0.0, new uint(), 0.0, 0.0, 1.0, "SOFT FEEL CLEAR"));
      // 5UE93 is added here, far from 5UE91, although the two are adjacent in Toners and in the
      // conversion table.
      base.AddIngredient("5UE93", new IngredientInfo(IngredientType.Toners, 1.13, ColorGroup.Red, Availability.Available, 14351, false, 0.0, new uint(), 0.0, 0.0, 1.0, "RED10669F- nanometer Paste"));
      // W824-CJS-277 differs from 970-CJS-277 only in its prefix; they are separate keys, separate
      // constants and separate self-mapped conversion entries.
      base.AddIngredient("W824-CJS-277", new IngredientInfo(IngredientType.Thinners, 0.96, ColorGroup.Clear, Availability.Available, 14356, false, 0.0, new uint(), 0.0, 0.0, 1.0, "NU24-COAT HIGH GLOSS CLEAR"));
      base.AddIngredient("824-CJS-655", new IngredientInfo(IngredientType.Thinners, 1.02, ColorGroup.Clear, Availability.Available, 14361, false, 0.0, new uint(), 0.0, 0.0, 1.0, "UA-COAT MATT CLEAR"));
      base.AddIngredient("970-CJS-662", new IngredientInfo(IngredientType.Thinners, 0.99, ColorGroup.Clear, Availability.Available, 14366, false, 0.0, new uint(), 0.0, 0.0, 1.0, "UV HG CLEAR"));
      base.AddIngredient("970-CJS-277", new IngredientInfo(IngredientType.Thinners, 0.98, ColorGroup.Clear, Availability.Available, 14371, false, 0.0, new uint(), 0.0, 0.0, 1.0, "TM UV CLEAR OV4"));
      // Parentheses in keys such as 970-CJS-552(R) are part of the string; the constant name turns
      // them into underscores (_970_CJS_552_R_) while its value keeps them.
      base.AddIngredient("970-CJS-552(R)", new IngredientInfo(IngredientType.Thinners, 1.0, ColorGroup.Clear, Availability.Available, 14381, false, 0.0, new uint(), 0.0, 0.0, 1.0, "KB UV LG Clear"));
      base.AddIngredient("970-CJS-10148", new IngredientInfo(IngredientType.Thinners, 0.98, ColorGroup.Clear, Availability.Available, 14386, false, 0.0, new uint(), 0.0, 0.0, 1.0, "KB UV HG Clear"));
      base.AddIngredient("822-CJS-11635", new IngredientInfo(IngredientType.Thinners, 1.0, ColorGroup.Clear, Availability.Available, 14391, false, 0.0, new uint(), 0.0, 0.0, 1.0, "P822-CJS-11635"));
      base.AddIngredient("822-CJS-11649", new IngredientInfo(IngredientType.Thinners, 0.98, ColorGroup.Clear, Availability.Available, 14396, false, 0.0, new uint(), 0.0, 0.0, 1.0, "Duraflex MG Clear"));
      base.AddIngredient("822-CJS-12308", new IngredientInfo(IngredientType.Thinners, 0.94, ColorGroup.Clear, Availability.Available, 14401, false, 0.0, new uint(), 0.0, 0.0, 1.0, "Duraflex LG"));
      base.AddIngredient("822-CJS-13231", new IngredientInfo(IngredientType.Thinners, 1.02, ColorGroup.Clear, Availability.Available, 14406, false, 0.0, new uint(), 0.0, 0.0, 1.0, "Duraflex LG"));
      // The trailing N in 822-CJS-12559N is part of the key and of the constant _822_CJS_12559N.
      base.AddIngredient("822-CJS-12559N", new IngredientInfo(IngredientType.Thinners, 1.0, ColorGroup.Clear, Availability.Available, 14411, false, 0.0, new uint(), 0.0, 0.0, 1.0, "Duraflex Clear 5.5"));
      base.AddIngredient("970-CJS-10134", new IngredientInfo(IngredientType.Thinners, 1.04, ColorGroup.Clear, Availability.Available, 14416, false, 0.0, new uint(), 0.0, 0.0, 1.0, "KB UV LG Clear"));
      base.AddIngredient("970-CJS-10135", new IngredientInfo(IngredientType.Thinners, 0.95, ColorGroup.Clear, Availability.Available, 14421, false, 0.0, new uint(), 0.0, 0.0, 1.0, "KB UV HG Clear"));
      // 822-CJS-723(J) and 822-CJS-1580(J) carry a (J) suffix like the PDS codes; their constants
      // end in _J_.
      base.AddIngredient("822-CJS-723(J)", new IngredientInfo(IngredientType.Thinners, 1.0, ColorGroup.Clear, Availability.Available, 14426, false, 0.0, new uint(), 0.0, 0.0, 1.0, "JEDA FLEXIBLE VELVET"));
      base.AddIngredient("822-CJS-1580(J)", new IngredientInfo(IngredientType.Thinners, 1.0, ColorGroup.Clear, Availability.Available, 14431, false, 0.0, new uint(), 0.0, 0.0, 1.0, "Soft Feel LV TC"));
      // 970M-CJS-6251 and 6252 carry an M after 970; their constants are _970M_CJS_6251 and
      // _970M_CJS_6252.
      base.AddIngredient("970M-CJS-6251", new IngredientInfo(IngredientType.Thinners, 0.97, ColorGroup.Clear, Availability.Available, 14436, false, 0.0, new uint(), 0.0, 0.0, 1.0, "ANTI STAIN UV LG"));
      base.AddIngredient("970M-CJS-6252", new IngredientInfo(IngredientType.Thinners, 0.94, ColorGroup.Clear, Availability.Available, 14441, false, 0.0, new uint(), 0.0, 0.0, 1.0, "ANTI STAIN UV MG"));
      base.AddIngredient("50-CJS-10170", new IngredientInfo(IngredientType.Thinners, 0.96, ColorGroup.Clear, Availability.Available, 14446, false, 0.0, new uint(), 0.0, 0.0, 1.0, "25% M345 Solution(In EAC)"));
      base.AddIngredient("50-CJS-2255", new IngredientInfo(IngredientType.Thinners, 0.98, ColorGroup.Clear, Availability.Available, 14451, false, 0.0, new uint(), 0.0, 0.0, 1.0, "ECO-COAT Intermediate Clear"));
      base.AddIngredient("822-CJS-8411", new IngredientInfo(IngredientType.Thinners, 0.98, ColorGroup.Clear, Availability.Available, 14455, false, 0.0, new uint(), 0.0, 0.0, 1.0, "2K SF"));
      base.AddIngredient("822-CJS-11004", new IngredientInfo(IngredientType.Thinners, 0.97, ColorGroup.Clear, Availability.Available, 14459, false, 0.0, new uint(), 0.0, 0.0, 1.0, "2K PU Softfeel TC"));
      base.AddIngredient("822-CJS-60575", new IngredientInfo(IngredientType.Thinners, 0.97, ColorGroup.Clear, Availability.Available, 14463, false, 0.0, new uint(), 0.0, 0.0, 1.0, "2K PU SF CLEAR"));
      // Second effects run, each entry in ColorGroup.All, with integers stepping by 5 from 14468
      // up to 14593.
      base.AddIngredient("5A242", new IngredientInfo(IngredientType.Effects, 1.3, ColorGroup.All, Availability.Available, 14468, false, 0.0, new uint(), 0.0, 0.0, 1.0, "Aluminum Slurry 108"));
      base.AddIngredient("5A861", new IngredientInfo(IngredientType.Effects, 1.3, ColorGroup.All, Availability.Available, 14473, false, 0.0, new uint(), 0.0, 0.0, 1.0, "LX-8528S"));
      base.AddIngredient("5AD20", new IngredientInfo(IngredientType.Effects, 1.3, ColorGroup.All, Availability.Available, 14478, false, 0.0, new uint(), 0.0, 0.0, 1.0, "ALUMINIUM PASTE STAPA ZP 10778"));
      base.AddIngredient("5AC41", new IngredientInfo(IngredientType.Effects, 1.2, ColorGroup.All, Availability.Available, 14483, false, 0.0, new uint(), 0.0, 0.0, 1.0, "ALUMINUM PASTE D451 RE"));
      base.AddIngredient("5AB69", new IngredientInfo(IngredientType.Effects, 1.15, ColorGroup.All, Availability.Available, 14488, false, 0.0, new uint(), 0.0, 0.0, 1.0, "D111RE ALUMINUM PASTE"));
      base.AddIngredient("5AF40", new IngredientInfo(IngredientType.Effects, 1.3, ColorGroup.All, Availability.Available, 14493, false, 0.0, new uint(), 0.0, 0.0, 1.0, "ALUMINIUM PASTE D851 BL"));
      base.AddIngredient("5AD83", new IngredientInfo(IngredientType.Effects, 1.2, ColorGroup.All, Availability.Available, 14498, false, 0.0, new uint(), 0.0, 0.0, 1.0, "ALUMINIUM PASTE D452BL"));
      base.AddIngredient("5A322", new IngredientInfo(IngredientType.Effects, 1.03, ColorGroup.All, Availability.Available, 14503, false, 0.0, new uint(), 0.0, 0.0, 1.0, "METALURE L-55700"));
      base.AddIngredient("5AD18", new IngredientInfo(IngredientType.Effects, 1.6, ColorGroup.All, Availability.Available, 14508, false, 0.0, new uint(), 0.0, 0.0, 1.0, "ALUMINIUM PASTE CF-290N"));
      // 5AA16 has second number 0.96, the lowest in this second effects run.
      base.AddIngredient("5AA16", new IngredientInfo(IngredientType.Effects, 0.96, ColorGroup.All, Availability.Available, 14513, false, 0.0, new uint(), 0.0, 0.0, 1.0, "STARBRITE 6108EAC ALUMINUM DISPERSION"));
      base.AddIngredient("5AD28", new IngredientInfo(IngredientType.Effects, 1.0, ColorGroup.All, Availability.Available, 14518, false, 0.0, new uint(), 0.0, 0.0, 1.0, "DECOMET VP/13187"));
      // 5AC83 has second number 1.93, the highest in this second effects run.
      base.AddIngredient("5AC83", new IngredientInfo(IngredientType.Effects, 1.93, ColorGroup.All, Availability.Available, 14523, false, 0.0, new uint(), 0.0, 0.0, 1.0, "STAPA IL HYDROLAN S 1100 ALUMINIUM PASTE"));
      base.AddIngredient("5AD50", new IngredientInfo(IngredientType.Effects, 1.45, ColorGroup.All, Availability.Available, 14528, false, 0.0, new uint(), 0.0, 0.0, 1.0, "SBC AQ J9070 B5A"));
      base.AddIngredient("5A033", new IngredientInfo(IngredientType.Effects, 1.4, ColorGroup.All, Availability.Available, 14533, false, 0.0, new uint(), 0.0, 0.0, 1.0, "STAPA IL HYDROLAN 2197"));
      base.AddIngredient("5AF16", new IngredientInfo(IngredientType.Effects, 1.58, ColorGroup.All, Availability.Available, 14538, false, 0.0, new uint(), 0.0, 0.0, 1.0, "LX-9808A ALUMINIUM PASTE"));
      base.AddIngredient("5AF32", new IngredientInfo(IngredientType.Effects, 1.3, ColorGroup.All, Availability.Available, 14543, false, 0.0, new uint(), 0.0, 0.0, 1.0, "ZALMEDEX-0931SE ALUMINUM PIGMENT"));
      base.AddIngredient("5AF31", new IngredientInfo(IngredientType.Effects, 1.3, ColorGroup.All, Availability.Available, 14548, false, 0.0, new uint(), 0.0, 0.0, 1.0, "ZALMEDEX-0920SE ALUMINIUM PIGMENT"));
      base.AddIngredient("5AF76", new IngredientInfo(IngredientType.Effects, 1.3, ColorGroup.All, Availability.Available, 14553, false, 0.0, new uint(), 0.0, 0.0, 1.0, "SBCAQJ9010"));
      base.AddIngredient("5AF62", new IngredientInfo(IngredientType.Effects, 1.3, ColorGroup.All, Availability.Available, 14558, false, 0.0, new uint(), 0.0, 0.0, 1.0, "L90084"));
      base.AddIngredient("5AD38", new IngredientInfo(IngredientType.Effects, 1.45, ColorGroup.All, Availability.Available, 14563, false, 0.0, new uint(), 0.0, 0.0, 1.0, "SBC AQ J6813 B3B"));
      base.AddIngredient("5A324", new IngredientInfo(IngredientType.Effects, 1.7, ColorGroup.All, Availability.Available, 14568, false, 0.0, new uint(), 0.0, 0.0, 1.0, "STAPA IL HYDROLAN 801 NO. 55900/G"));
      base.AddIngredient("5AD21", new IngredientInfo(IngredientType.Effects, 1.45, ColorGroup.All, Availability.Available, 14573, false, 0.0, new uint(), 0.0, 0.0, 1.0, "SBC AQ J6820 B3B"));
      base.AddIngredient("5A325", new IngredientInfo(IngredientType.Effects, 1.4, ColorGroup.All, Availability.Available, 14578, false, 0.0, new uint(), 0.0, 0.0, 1.0, "STAPA IL HYDROLAN 501 NO. 55900/G"));
      base.AddIngredient("5A876", new IngredientInfo(IngredientType.Effects, 1.65, ColorGroup.All, Availability.Available, 14583, false, 0.0, new uint(), 0.0, 0.0, 1.0, "STAPA IL HYDROLAN 214 NO.55900/G"));
      base.AddIngredient("5AD62", new IngredientInfo(IngredientType.Effects, 1.45, ColorGroup.All, Availability.Available, 14588, false, 0.0, new uint(), 0.0, 0.0, 1.0, "SBC AQ J6843 B3B"));
      base.AddIngredient("5AD68", new IngredientInfo(IngredientType.Effects, 1.45, ColorGroup.All, Availability.Available, 14593, false, 0.0, new uint(), 0.0, 0.0, 1.0, "SBC AQ J 6852 B3B"));
      // Second spherical run, from 5P306; these codes are not in code order, and the sorted view
      // of them is in the Toners class below.
      base.AddIngredient("5P306", new IngredientInfo(IngredientType.Spherical, 3.1, ColorGroup.White, Availability.Available, 14598, false, 0.0, new uint(), 0.0, 0.0, 1.0, "IRIODIN 9111 RUTILE FINE SATIN SW"));
      base.AddIngredient("5P407", new IngredientInfo(IngredientType.Spherical, 3.0, ColorGroup.White, Availability.Available, 14603, false, 0.0, new uint(), 0.0, 0.0, 1.0, "IRIODIN 9119 POLAR WHITE SW"));
      base.AddIngredient("5P296", new IngredientInfo(IngredientType.Spherical, 2.9, ColorGroup.White, Availability.Available, 14608, false, 0.0, new uint(), 0.0, 0.0, 1.0, "IRIODIN 9103 STERLING SILVER"));
      base.AddIngredient("5P672", new IngredientInfo(IngredientType.Spherical, 3.05, ColorGroup.White, Availability.Available, 14613, false, 0.0, new uint(), 0.0, 0.0, 1.0, "FWD6002 SUPER BRIGHT WHITE"));
      base.AddIngredient("5P686", new IngredientInfo(IngredientType.Spherical, 2.85, ColorGroup.White, Availability.Available, 14618, false, 0.0, new uint(), 0.0, 0.0, 1.0, "FWD173 SERICEOUS PEARL"));
      base.AddIngredient("5P652", new IngredientInfo(IngredientType.Spherical, 2.7, ColorGroup.White, Availability.Available, 14623, false, 0.0, new uint(), 0.0, 0.0, 1.0, "FWD103 ARGENT PEARL"));
      base.AddIngredient("5P474", new IngredientInfo(IngredientType.Spherical, 3.0, ColorGroup.White, Availability.Available, 14628, false, 0.0, new uint(), 0.0, 0.0, 1.0, "REFLEX FINE WHITE R-900D"));
      base.AddIngredient("5P489", new IngredientInfo(IngredientType.Spherical, 3.25, ColorGroup.White, Availability.Available, 14633, false, 0.0, new uint(), 0.0, 0.0, 1.0, "CHAOS RUTILE FINE WHITE C-901D"));
      base.AddIngredient("5PA31", new IngredientInfo(IngredientType.Spherical, 3.1, ColorGroup.White, Availability.Available, 14638, false, 0.0, new uint(), 0.0, 0.0, 1.0, "CRYSTAL SLIVER WHITE SERIES KC8200K"));
      base.AddIngredient("5P989", new IngredientInfo(IngredientType.Spherical, 2.65, ColorGroup.White, Availability.Available, 14643, false, 0.0, new uint(), 0.0, 0.0, 1.0, "AXION RUTILE DAZZLING STANDARD AX-901K"));
      base.AddIngredient("5P973", new IngredientInfo(IngredientType.Spherical, 2.65, ColorGroup.White, Availability.Available, 14648, false, 0.0, new uint(), 0.0, 0.0, 1.0, "AXION RUTILE SHIMMERDING WHITE AX-901B"));
      base.AddIngredient("5P854", new IngredientInfo(IngredientType.Spherical, 3.0, ColorGroup.Yellow, Availability.Available, 14653, false, 0.0, new uint(), 0.0, 0.0, 1.0, "IRIODIN 97205 ULTRARUTILEPLATINUMGOLD SW"));
      base.AddIngredient("5P395", new IngredientInfo(IngredientType.Spherical, 3.3, ColorGroup.Red, Availability.Available, 14658, false, 0.0, new uint(), 0.0, 0.0, 1.0, "IRIODIN 97215 ULTRA RUTILE RED PEARL SW"));
      base.AddIngredient("5P442", new IngredientInfo(IngredientType.Spherical, 3.0, ColorGroup.Red, Availability.Available, 14663, false, 0.0, new uint(), 0.0, 0.0, 1.0, "IRIODIN 97217 ULTRA RUTILE COPPER PEARL"));
      base.AddIngredient("5P757", new IngredientInfo(IngredientType.Spherical, 2.95, ColorGroup.Red, Availability.Available, 14668, false, 0.0, new uint(), 0.0, 0.0, 1.0, "FWD 217 PEARL RED COPPER"));
      base.AddIngredient("5P552", new IngredientInfo(IngredientType.Spherical, 3.2, ColorGroup.Purple, Availability.Available, 14673, false, 0.0, new uint(), 0.0, 0.0, 1.0, "Iriodin 97219 Ultra Rutile Lilac PearlSW"));
      base.AddIngredient("5P619", new IngredientInfo(IngredientType.Spherical, 3.35, ColorGroup.Blue, Availability.Available, 14678, false, 0.0, new uint(), 0.0, 0.0, 1.0, "PYRISMA T40-27 SW INDIGO"));
      base.AddIngredient("5P698", new IngredientInfo(IngredientType.Spherical, 3.05, ColorGroup.Purple, Availability.Available, 14683, false, 0.0, new uint(), 0.0, 0.0, 1.0, "FWD223 SATIN PURPLE"));
      base.AddIngredient("5P767", new IngredientInfo(IngredientType.Spherical, 3.2, ColorGroup.Blue, Availability.Available, 14688, false, 0.0, new uint(), 0.0, 0.0, 1.0, "IRIODIN 97225 ULTRA RUTILE BLUE PEARL SW"));
      base.AddIngredient("5P329", new IngredientInfo(IngredientType.Spherical, 3.5, ColorGroup.Green, Availability.Available, 14693, false, 0.0, new uint(), 0.0, 0.0, 1.0, "IRIODIN 97235ULTRA RUTILE GREEN PEARL SW"));
      // 5A746 is a 5A code registered as Spherical inside the 5P run, with ColorGroup.Green.
      base.AddIngredient("5A746", new IngredientInfo(IngredientType.Spherical, 3.6, ColorGroup.Green, Availability.Available, 14698, false, 0.0, new uint(), 0.0, 0.0, 1.0, "XIRALLIC T60-25 SW COSMIC TURQUOISE"));
      base.AddIngredient("5P651", new IngredientInfo(IngredientType.Spherical, 3.1, ColorGroup.Green, Availability.Available, 14703, false, 0.0, new uint(), 0.0, 0.0, 1.0, "FWD231 SATIN GREEN"));
      base.AddIngredient("5P754", new IngredientInfo(IngredientType.Spherical, 3.15, ColorGroup.Green, Availability.Available, 14708, false, 0.0, new uint(), 0.0, 0.0, 1.0, "FWD235 PEARL GREEN"));
      base.AddIngredient("5P712", new IngredientInfo(IngredientType.Spherical, 3.15, ColorGroup.Green, Availability.Available, 14713, false, 0.0, new uint(), 0.0, 0.0, 1.0, "FWD 231 WR SATIN GREEN"));
      base.AddIngredient("5P280", new IngredientInfo(IngredientType.Spherical, 2.9, ColorGroup.Yellow, Availability.Available, 14718, false, 0.0, new uint(), 0.0, 0.0, 1.0, "IRIODIN 9307 STAR GOLD SW"));
      base.AddIngredient("5P700", new IngredientInfo(IngredientType.Spherical, 3.05, ColorGroup.Yellow, Availability.Available, 14723, false, 0.0, new uint(), 0.0, 0.0, 1.0, "FWD300 PEARLESCENT GOLD"));
      base.AddIngredient("5P671", new IngredientInfo(IngredientType.Spherical, 3.05, ColorGroup.Yellow, Availability.Available, 14728, false, 0.0, new uint(), 0.0, 0.0, 1.0, "FWD302 SATIN GOLD"));
      base.AddIngredient("5P755", new IngredientInfo(IngredientType.Spherical, 3.05, ColorGroup.Yellow, Availability.Available, 14733, false, 0.0, new uint(), 0.0, 0.0, 1.0, "FWD323 ROYAL SATIN"));
      base.AddIngredient("5P702", new IngredientInfo(IngredientType.Spherical, 3.05, ColorGroup.Yellow, Availability.Available, 14738, false, 0.0, new uint(), 0.0, 0.0, 1.0, "FWD 303 ROYAL GOLD"));
      base.AddIngredient("5P573", new IngredientInfo(IngredientType.Spherical, 2.9, ColorGroup.Red, Availability.Available, 14743, false, 0.0, new uint(), 0.0, 0.0, 1.0, "COLORSTREAM F10-51 LAVA RED"));
      base.AddIngredient("5P439", new IngredientInfo(IngredientType.Spherical, 3.5, ColorGroup.Red, Availability.Available, 14748, false, 0.0, new uint(), 0.0, 0.0, 1.0, "IRIODIN 9524 RED SATIN SW"));
      base.AddIngredient("5P350", new IngredientInfo(IngredientType.Spherical, 3.2, ColorGroup.Red, Availability.Available, 14753, false, 0.0, new uint(), 0.0, 0.0, 1.0, "IRIODIN 9504 RED SW"));
      base.AddIngredient("5P344", new IngredientInfo(IngredientType.Spherical, 3.3, ColorGroup.Red, Availability.Available, 14758, false, 0.0, new uint(), 0.0, 0.0, 1.0, "IRIODIN 9505 RED VIOLET SW"));
      base.AddIngredient("5P679", new IngredientInfo(IngredientType.Spherical, 3.05, ColorGroup.Red, Availability.Available, 14763, false, 0.0, new uint(), 0.0, 0.0, 1.0, "FWD 524 WINE RED SATIN"));
      base.AddIngredient("5P773", new IngredientInfo(IngredientType.Spherical, 3.0, ColorGroup.Purple, Availability.Available, 14768, false, 0.0, new uint(), 0.0, 0.0, 1.0, "FWD 525 MAUVE SATIN"));
      base.AddIngredient("5P349", new IngredientInfo(IngredientType.Spherical, 3.2, ColorGroup.Red, Availability.Available, 14773, false, 0.0, new uint(), 0.0, 0.0, 1.0, "IRIODIN 9502 RED-BROWN SW"));
      base.AddIngredient("5P772", new IngredientInfo(IngredientType.Spherical, 2.95, ColorGroup.Brown, Availability.Available, 14778, false, 0.0, new uint(), 0.0, 0.0, 1.0, "FWD 500 BRONZE"));
      base.AddIngredient("5P701", new IngredientInfo(IngredientType.Spherical, 3.05, ColorGroup.Blue, Availability.Available, 14783, false, 0.0, new uint(), 0.0, 0.0, 1.0, "FWD425B GEMSTONES BLUE"));
      base.AddIngredient("5P753", new IngredientInfo(IngredientType.Spherical, 3.05, ColorGroup.Blue, Availability.Available, 14788, false, 0.0, new uint(), 0.0, 0.0, 1.0, "FWD 427 COBALT BLUE"));
      // 5P941 uses ColorGroup.All, unlike the hue-specific groups of the spherical entries around
      // it.
      base.AddIngredient("5P941", new IngredientInfo(IngredientType.Spherical, 3.1, ColorGroup.All, Availability.Available, 14793, false, 0.0, new uint(), 0.0, 0.0, 1.0, "COLOUR SERIES FWD 422B"));
      base.AddIngredient("5P805", new IngredientInfo(IngredientType.Spherical, 3.1, ColorGroup.Purple, Availability.Available, 14798, false, 0.0, new uint(), 0.0, 0.0, 1.0, "FWD 419B INVARIABLE PURPLE"));
      base.AddIngredient("5P548", new IngredientInfo(IngredientType.Spherical, 3.15, ColorGroup.White, Availability.Available, 14803, false, 0.0, new uint(), 0.0, 0.0, 1.0, "IRIODIN 9612 SILVERGREY FINE SATIN SW"));
      // 5P931, 5P782 and T003362 form a black spherical group at the end of this run.
      base.AddIngredient("5P931", new IngredientInfo(IngredientType.Spherical, 3.35, ColorGroup.Black, Availability.Available, 14808, false, 0.0, new uint(), 0.0, 0.0, 1.0, "CHAOS FINE BLACK PEARL C-119D"));
      base.AddIngredient("5P782", new IngredientInfo(IngredientType.Spherical, 3.65, ColorGroup.Black, Availability.Available, 14813, false, 0.0, new uint(), 0.0, 0.0, 1.0, "CHAOS OCEAN BLACK C-118K"));
      // T003362 is the only key in this method starting with T; its constant is _T003362, and it
      // maps to itself in the conversion table.
      base.AddIngredient("T003362", new IngredientInfo(IngredientType.Spherical, 3.25, ColorGroup.Black, Availability.Available, 14818, false, 0.0, new uint(), 0.0, 0.0, 1.0, "CHAOS SUPER BLACK PEARL C-119S"));
      // Final thinner run, each entry in ColorGroup.Clear, with integers from 14823; this key
      // differs from the adjunct 50-XS-285 only by the G in its segment.
      base.AddIngredient("50-XSG-285", new IngredientInfo(IngredientType.Thinners, 0.89, ColorGroup.Clear, Availability.Available, 14823, false, 0.0, new uint(), 0.0, 0.0, 1.0, "Additive-CATALYST No. 1"));
      // 1P283 is the only code starting with 1; it is the first constant in Toners and the first
      // entry in the conversion table.
      base.AddIngredient("1P283", new IngredientInfo(IngredientType.Thinners, 0.99, ColorGroup.Clear, Availability.Available, 14828, false, 0.0, new uint(), 0.0, 0.0, 1.0, "7770"));
      base.AddIngredient("7E021", new IngredientInfo(IngredientType.Thinners, 0.87, ColorGroup.Clear, Availability.Available, 14833, false, 0.0, new uint(), 0.0, 0.0, 1.0, "ISOPROPYL ACETATE"));
      // A 480 thinner in ColorGroup.Clear, unlike the first four 480 codes, which use
      // ColorGroup.All.
      base.AddIngredient("480-XJS-10184", new IngredientInfo(IngredientType.Thinners, 0.88, ColorGroup.Clear, Availability.Available, 14838, false, 0.0, new uint(), 0.0, 0.0, 1.0, "THINNER 10184"));
      base.AddIngredient("822-JJS-10362", new IngredientInfo(IngredientType.Thinners, 1.01, ColorGroup.Clear, Availability.Available, 14843, false, 0.0, new uint(), 0.0, 0.0, 1.0, "HARDENER 10362"));
      base.AddIngredient("822-JJS-11575", new IngredientInfo(IngredientType.Thinners, 1.01, ColorGroup.Clear, Availability.Available, 14848, false, 0.0, new uint(), 0.0, 0.0, 1.0, "Hardener 11575"));
      base.AddIngredient("480-XJS-847", new IngredientInfo(IngredientType.Thinners, 0.88, ColorGroup.Clear, Availability.Available, 14853, false, 0.0, new uint(), 0.0, 0.0, 1.0, "THINNER 847"));
      // W822-JJS-972 is one of two W-prefixed keys; both sort at the very end of Toners because
      // 'W' comes after every digit and after the other prefix letters.
      base.AddIngredient("W822-JJS-972", new IngredientInfo(IngredientType.Thinners, 0.91, ColorGroup.Clear, Availability.Available, 14858, false, 0.0, new uint(), 0.0, 0.0, 1.0, "HARDENER 972"));
      base.AddIngredient("480-XJS-196", new IngredientInfo(IngredientType.Thinners, 0.89, ColorGroup.Clear, Availability.Available, 14863, false, 0.0, new uint(), 0.0, 0.0, 1.0, "G-COAT THINNER 196"));
      // 7E002 is in ColorGroup.Clear while 7E003 is in ColorGroup.All.
      base.AddIngredient("7E002", new IngredientInfo(IngredientType.Thinners, 0.9, ColorGroup.Clear, Availability.Available, 14868, false, 0.0, new uint(), 0.0, 0.0, 1.0, "solvent"));
      // Q480-XJS-469 is the only Q-prefixed key; its constant _Q480_XJS_469 sorts after the PDS
      // constants.
      base.AddIngredient("Q480-XJS-469", new IngredientInfo(IngredientType.Thinners, 0.83, ColorGroup.Clear, Availability.Available, 14873, false, 0.0, new uint(), 0.0, 0.0, 1.0, "THINNER 469"));
      base.AddIngredient("480-XJS-10329", new IngredientInfo(IngredientType.Thinners, 0.92, ColorGroup.Clear, Availability.Available, 14878, false, 0.0, new uint(), 0.0, 0.0, 1.0, "Thinner 10329"));
      base.AddIngredient("50-CJS-10098", new IngredientInfo(IngredientType.Thinners, 0.94, ColorGroup.Clear, Availability.Available, 14883, false, 0.0, new uint(), 0.0, 0.0, 1.0, "10% PC-950-T Solution"));
      // 6S178, with second number 1.9, sits among thinners whose values are mostly below 1.1.
      base.AddIngredient("6S178", new IngredientInfo(IngredientType.Thinners, 1.9, ColorGroup.Clear, Availability.Available, 14888, false, 0.0, new uint(), 0.0, 0.0, 1.0, "ACEMATT OK 607"));
      base.AddIngredient("8S391", new IngredientInfo(IngredientType.Thinners, 1.0, ColorGroup.Clear, Availability.Available, 14893, false, 0.0, new uint(), 0.0, 0.0, 1.0, "Additive-BYK-SILCLEAN 3700"));
      base.AddIngredient("8S115", new IngredientInfo(IngredientType.Thinners, 0.92, ColorGroup.Clear, Availability.Available, 14898, false, 0.0, new uint(), 0.0, 0.0, 1.0, "Additive-BYK-370"));
      base.AddIngredient("4W928", new IngredientInfo(IngredientType.Thinners, 0.9, ColorGroup.Clear, Availability.Available, 14903, false, 0.0, new uint(), 0.0, 0.0, 1.0, "Additive-CERAMAT 258"));
      base.AddIngredient("8B226", new IngredientInfo(IngredientType.Thinners, 0.97, ColorGroup.Clear, Availability.Available, 14908, false, 0.0, new uint(), 0.0, 0.0, 1.0, "Additive-8B226"));
      base.AddIngredient("8E609", new IngredientInfo(IngredientType.Thinners, 1.06, ColorGroup.Clear, Availability.Available, 14913, false, 0.0, new uint(), 0.0, 0.0, 1.0, "Additive-DISPERBYK-103/BYK-DISPERSANT-103"));
      base.AddIngredient("8H214", new IngredientInfo(IngredientType.Thinners, 1.01, ColorGroup.Clear, Availability.Available, 14918, false, 0.0, new uint(), 0.0, 0.0, 1.0, "Additive-BYK ES-80"));
      // 6S325 has second number 2.0, the highest among the thinners in this method.
      base.AddIngredient("6S325", new IngredientInfo(IngredientType.Thinners, 2.0, ColorGroup.Clear, Availability.Available, 14923, false, 0.0, new uint(), 0.0, 0.0, 1.0, "NIPSIL E-1011"));
      // 6M013, 6M188 and 6M034 share second number 1.17, and the five 6M codes that follow (017,
      // 018, 114, 101, 150) share 0.86.
      base.AddIngredient("6M013", new IngredientInfo(IngredientType.Thinners, 1.17, ColorGroup.Clear, Availability.Available, 14928, false, 0.0, new uint(), 0.0, 0.0, 1.0, "SUNPMMA-S50"));
      base.AddIngredient("8M254", new IngredientInfo(IngredientType.Thinners, 0.97, ColorGroup.Clear, Availability.Available, 14933, false, 0.0, new uint(), 0.0, 0.0, 1.0, "MITTEL 6821"));
      base.AddIngredient("6M188", new IngredientInfo(IngredientType.Thinners, 1.17, ColorGroup.Clear, Availability.Available, 14938, false, 0.0, new uint(), 0.0, 0.0, 1.0, "SUNPMMA-S100"));
      base.AddIngredient("6M034", new IngredientInfo(IngredientType.Thinners, 1.17, ColorGroup.Clear, Availability.Available, 14943, false, 0.0, new uint(), 0.0, 0.0, 1.0, "SUNPMMA-S250"));
      base.AddIngredient("6M017", new IngredientInfo(IngredientType.Thinners, 0.86, ColorGroup.Clear, Availability.Available, 14948, false, 0.0, new uint(), 0.0, 0.0, 1.0, "PROPYLTEX 140S"));
      base.AddIngredient("6M018", new IngredientInfo(IngredientType.Thinners, 0.86, ColorGroup.Clear, Availability.Available, 14953, false, 0.0, new uint(), 0.0, 0.0, 1.0, "PROPYLTEX 200S"));
      base.AddIngredient("6M114", new IngredientInfo(IngredientType.Thinners, 0.86, ColorGroup.Clear, Availability.Available, 14958, false, 0.0, new uint(), 0.0, 0.0, 1.0, "PROPYLTEX 200SF"));
      base.AddIngredient("6M101", new IngredientInfo(IngredientType.Thinners, 0.86, ColorGroup.Clear, Availability.Available, 14963, false, 0.0, new uint(), 0.0, 0.0, 1.0, "PROPYLTEX 270S"));
      base.AddIngredient("6M150", new IngredientInfo(IngredientType.Thinners, 0.86, ColorGroup.Clear, Availability.Available, 14968, false, 0.0, new uint(), 0.0, 0.0, 1.0, "PROPYLTEX 325S"));
      // 50-CJS-1833 has second number 1.28, high for a clear thinner.
      base.AddIngredient("50-CJS-1833", new IngredientInfo(IngredientType.Thinners, 1.28, ColorGroup.Clear, Availability.Available, 14973, false, 0.0, new uint(), 0.0, 0.0, 1.0, "Additive-Minex 10 Intermediate Clear"));
      // The integer jumps from 14973 to 14985 here and then steps by 5 to 15000; the values are
      // used as written.
      base.AddIngredient("822-CJS-60576", new IngredientInfo(IngredientType.Thinners, 0.95, ColorGroup.Clear, Availability.Available, 14985, false, 0.0, new uint(), 0.0, 0.0, 1.0, "2K PU SF HG CLEAR"));
      base.AddIngredient("822-CJS-60091", new IngredientInfo(IngredientType.Thinners, 1.028, ColorGroup.Clear, Availability.Available, 14990, false, 0.0, new uint(), 0.0, 0.0, 1.0, "SRP V2 PU LG"));
      base.AddIngredient("970-CJS-7051", new IngredientInfo(IngredientType.Thinners, 0.95, ColorGroup.Clear, Availability.Available, 14995, false, 0.0, new uint(), 0.0, 0.0, 1.0, "UV HG"));
      // Last entry of the thinner run and of the integers up to 15000.
      base.AddIngredient("970-CJS-6602", new IngredientInfo(IngredientType.Thinners, 1.01, ColorGroup.Clear, Availability.Available, 15000, false, 0.0, new uint(), 0.0, 0.0, 1.0, "LC UV Clear (HG)"));
      // P50-WJS-1679 stands alone with integer 23019 between the 15000 run and the 42410 run; its
      // constant is _P50_WJS_1679 and it maps to itself.
      base.AddIngredient("P50-WJS-1679", new IngredientInfo(IngredientType.Toners, 1.01, ColorGroup.White, Availability.Available, 23019, false, 0.0, new uint(), 0.0, 0.0, 1.0, "White Paste"));
      // Final toner run, 5UF84 to 5UG01, with integers stepping by 10 from 42410; each of these
      // codes maps to itself in the conversion table.
      base.AddIngredient("5UF84", new IngredientInfo(IngredientType.Toners, 1.07, ColorGroup.Green, Availability.Available, 42410, false, 0.0, new uint(), 0.0, 0.0, 1.0, "PG 47F"));
      base.AddIngredient("5UF85", new IngredientInfo(IngredientType.Toners, 1.05, ColorGroup.Red, Availability.Available, 42420, false, 0.0, new uint(), 0.0, 0.0, 1.0, "PR 125"));
      base.AddIngredient("5UF89", new IngredientInfo(IngredientType.Toners, 1.03, ColorGroup.Red, Availability.Available, 42430, false, 0.0, new uint(), 0.0, 0.0, 1.0, "PR 689"));
      base.AddIngredient("5UF90", new IngredientInfo(IngredientType.Toners, 1.03, ColorGroup.Red, Availability.Available, 42440, false, 0.0, new uint(), 0.0, 0.0, 1.0, "P0 228F1"));
      base.AddIngredient("5UF91", new IngredientInfo(IngredientType.Toners, 1.0, ColorGroup.Red, Availability.Available, 42450, false, 0.0, new uint(), 0.0, 0.0, 1.0, "PR 649"));
      base.AddIngredient("5UF92", new IngredientInfo(IngredientType.Toners, 0.97, ColorGroup.Yellow, Availability.Available, 42460, false, 0.0, new uint(), 0.0, 0.0, 1.0, "PY 213"));
      base.AddIngredient("5UF94", new IngredientInfo(IngredientType.Toners, 1.02, ColorGroup.Red, Availability.Available, 42470, false, 0.0, new uint(), 0.0, 0.0, 1.0, "PR 681"));
      base.AddIngredient("5UF95", new IngredientInfo(IngredientType.Toners, 0.99, ColorGroup.Purple, Availability.Available, 42480, false, 0.0, new uint(), 0.0, 0.0, 1.0, "PP 730"));
      base.AddIngredient("5UF96", new IngredientInfo(IngredientType.Toners, 1.04, ColorGroup.Blue, Availability.Available, 42490, false, 0.0, new uint(), 0.0, 0.0, 1.0, "PB 733"));
      base.AddIngredient("5UF97", new IngredientInfo(IngredientType.Toners, 1.02, ColorGroup.Blue, Availability.Available, 42500, false, 0.0, new uint(), 0.0, 0.0, 1.0, "PB633"));
      base.AddIngredient("5UF98", new IngredientInfo(IngredientType.Toners, 0.99, ColorGroup.Red, Availability.Available, 42510, false, 0.0, new uint(), 0.0, 0.0, 1.0, "PR 659"));
      base.AddIngredient("5UF99", new IngredientInfo(IngredientType.Toners, 1.05, ColorGroup.White, Availability.Available, 42520, false, 0.0, new uint(), 0.0, 0.0, 1.0, "PW 197"));
      // Last registration; the method returns nothing and checks nothing afterward, unlike
      // InitializeConversionFactors, which inspects the result of each call.
      base.AddIngredient("5UG01", new IngredientInfo(IngredientType.Toners, 1.04, ColorGroup.Black, Availability.Available, 42530, false, 0.0, new uint(), 0.0, 0.0, 1.0, "PBK 528"));
    }
    /// <summary>
    /// Nested static holder of string constants, one per code, used by InitializeConversionFactors
    /// in place of literals. Despite its name it also holds thinner, effect, spherical and adjunct
    /// codes, for example _1P283, _5A056, _5P009 and _50_CSG_259. Because these are const, the
    /// compiler copies each value into every place that uses it; InitializeIngredients uses
    /// literals instead, so a code changed here must also be changed in its matching AddIngredient
    /// call.
    /// </summary>
    internal static class Toners
    {
      // Please keep alphabetized.
      internal const string _1P283 = "1P283";
      /// <summary>
      /// Every constant name starts with an underscore because a C# identifier cannot begin with a
      /// digit; letter-prefixed codes such as _H822N_CJS_724 keep the underscore for consistency.
      /// </summary>
      internal const string _2A462 = "2A462";

      /// <summary>
      /// Naming rule: each hyphen in the code becomes an underscore, so "480M-XJS-2416" becomes
      /// _480M_XJS_2416; the string value keeps the hyphens, and that value is what the conversion
      /// table passes on.
      /// </summary>
      internal const string _480M_XJS_2416 = "480M-XJS-2416";
      internal const string _480_XJS_10184 = "480-XJS-10184";
      internal const string _480_XJS_10329 = "480-XJS-10329";
      /// <summary>
      /// A trailing letter stays in both the name and the value, as in _480_XJS_1344K.
      /// </summary>
      internal const string _480_XJS_1344K = "480-XJS-1344K";
      internal const string _480_XJS_1388 = "480-XJS-1388";
      internal const string _480_XJS_196 = "480-XJS-196";
      internal const string _480_XJS_847 = "480-XJS-847";
      internal const string _480_XSG_272 = "480-XSG-272";
      /// <summary>
      /// _4W928 follows the 480 codes because the names are compared character by character and '8'
      /// sorts before 'W'.
      /// </summary>
      internal const string _4W928 = "4W928";
      /// <summary>
      /// _50_BJS_10095 comes before _50_BJS_10151 because the comparison is by character, not by
      /// number: at the third digit '0' sorts before '1'.
      /// </summary>
      internal const string _50_BJS_10095 = "50-BJS-10095";
      internal const string _50_BJS_10151 = "50-BJS-10151";
      internal const string _50_CJS_10098 = "50-CJS-10098";
      internal const string _50_CJS_10149 = "50-CJS-10149";
      internal const string _50_CJS_10164 = "50-CJS-10164";
      internal const string _50_CJS_10170 = "50-CJS-10170";
      /// <summary>
      /// _50_CJS_1818 follows _50_CJS_10170 because at the second digit '8' sorts after '0', so the
      /// shorter number can come later.
      /// </summary>
      internal const string _50_CJS_1818 = "50-CJS-1818";
      internal const string _50_CJS_1833 = "50-CJS-1833";
      internal const string _50_CJS_2255 = "50-CJS-2255";
      internal const string _50_CSG_259 = "50-CSG-259";
      internal const string _50_CSG_350 = "50-CSG-350";
      internal const string _50_RJS_10154 = "50-RJS-10154";
      internal const string _50_RJS_10155 = "50-RJS-10155";
      /// <summary>
      /// _50_XS_285 and _50_XSG_285 are distinct constants for distinct ingredients, an adjunct and
      /// a thinner; only the extra G separates the values.
      /// </summary>
      internal const string _50_XS_285 = "50-XS-285";
      internal const string _50_XSG_285 = "50-XSG-285";
      /// <summary>
      /// 5A group: it holds both effect and spherical codes, because the type is set per entry in
      /// InitializeIngredients and not by the prefix.
      /// </summary>
      internal const string _5A033 = "5A033";
      internal const string _5A056 = "5A056";
      internal const string _5A074 = "5A074";
      internal const string _5A100 = "5A100";
      internal const string _5A160 = "5A160";
      internal const string _5A205 = "5A205";
      internal const string _5A220 = "5A220";
      internal const string _5A242 = "5A242";
      internal const string _5A285 = "5A285";
      internal const string _5A322 = "5A322";
      internal const string _5A324 = "5A324";
      internal const string _5A325 = "5A325";
      internal const string _5A384 = "5A384";
      internal const string _5A389 = "5A389";
      internal const string _5A471 = "5A471";
      internal const string _5A484 = "5A484";
      internal const string _5A565 = "5A565";
      internal const string _5A582 = "5A582";
      internal const string _5A676 = "5A676";
      internal const string _5A677 = "5A677";
      internal const string _5A678 = "5A678";
      internal const string _5A692 = "5A692";
      internal const string _5A704 = "5A704";
      internal const string _5A731 = "5A731";
      internal const string _5A746 = "5A746";
      internal const string _5A798 = "5A798";
      internal const string _5A803 = "5A803";
      internal const string _5A847 = "5A847";
      internal const string _5A861 = "5A861";
      internal const string _5A876 = "5A876";
      /// <summary>
      /// _5AA16 comes after _5A876 because 'A' sorts after every digit.
      /// </summary>
      internal const string _5AA16 = "5AA16";
      internal const string _5AB21 = "5AB21";
      internal const string _5AB55 = "5AB55";
      internal const string _5AB58 = "5AB58";
      internal const string _5AB69 = "5AB69";
      internal const string _5AB92 = "5AB92";
      internal const string _5AC18 = "5AC18";
      internal const string _5AC41 = "5AC41";
      internal const string _5AC65 = "5AC65";
      internal const string _5AC80 = "5AC80";
      internal const string _5AC83 = "5AC83";
      internal const string _5AD18 = "5AD18";
      internal const string _5AD20 = "5AD20";
      internal const string _5AD21 = "5AD21";
      internal const string _5AD28 = "5AD28";
      internal const string _5AD30 = "5AD30";
      internal const string _5AD31 = "5AD31";
      internal const string _5AD32 = "5AD32";
      internal const string _5AD38 = "5AD38";
      internal const string _5AD50 = "5AD50";
      internal const string _5AD53 = "5AD53";
      internal const string _5AD62 = "5AD62";
      internal const string _5AD68 = "5AD68";
      internal const string _5AD71 = "5AD71";
      internal const string _5AD78 = "5AD78";
      internal const string _5AD83 = "5AD83";
      internal const string _5AE12 = "5AE12";
      internal const string _5AE19 = "5AE19";
      internal const string _5AE60 = "5AE60";
      internal const string _5AE62 = "5AE62";
      internal const string _5AE75 = "5AE75";
      internal const string _5AF16 = "5AF16";
      internal const string _5AF31 = "5AF31";
      internal const string _5AF32 = "5AF32";
      internal const string _5AF40 = "5AF40";
      internal const string _5AF62 = "5AF62";
      internal const string _5AF76 = "5AF76";
      /// <summary>
      /// 5P group, sorted by code here, while InitializeIngredients adds the same codes in two
      /// separate runs.
      /// </summary>
      internal const string _5P009 = "5P009";
      internal const string _5P010 = "5P010";
      internal const string _5P014 = "5P014";
      internal const string _5P022 = "5P022";
      internal const string _5P023 = "5P023";
      internal const string _5P024 = "5P024";
      internal const string _5P027 = "5P027";
      internal const string _5P031 = "5P031";
      internal const string _5P038 = "5P038";
      internal const string _5P047 = "5P047";
      internal const string _5P048 = "5P048";
      internal const string _5P049 = "5P049";
      internal const string _5P056 = "5P056";
      internal const string _5P058 = "5P058";
      internal const string _5P059 = "5P059";
      internal const string _5P084 = "5P084";
      internal const string _5P085 = "5P085";
      internal const string _5P086 = "5P086";
      internal const string _5P101 = "5P101";
      internal const string _5P102 = "5P102";
      internal const string _5P103 = "5P103";
      internal const string _5P178 = "5P178";
      internal const string _5P190 = "5P190";
      internal const string _5P191 = "5P191";
      internal const string _5P214 = "5P214";
      internal const string _5P216 = "5P216";
      internal const string _5P246 = "5P246";
      internal const string _5P280 = "5P280";
      internal const string _5P296 = "5P296";
      internal const string _5P306 = "5P306";
      internal const string _5P329 = "5P329";
      internal const string _5P330 = "5P330";
      internal const string _5P332 = "5P332";
      internal const string _5P344 = "5P344";
      internal const string _5P349 = "5P349";
      internal const string _5P350 = "5P350";
      internal const string _5P395 = "5P395";
      internal const string _5P407 = "5P407";
      internal const string _5P439 = "5P439";
      internal const string _5P442 = "5P442";
      internal const string _5P474 = "5P474";
      internal const string _5P489 = "5P489";
      internal const string _5P512 = "5P512";
      internal const string _5P548 = "5P548";
      internal const string _5P552 = "5P552";
      internal const string _5P573 = "5P573";
      internal const string _5P618 = "5P618";
      internal const string _5P619 = "5P619";
      internal const string _5P644 = "5P644";
      internal const string _5P645 = "5P645";
      internal const string _5P646 = "5P646";
      internal const string _5P651 = "5P651";
      internal const string _5P652 = "5P652";
      internal const string _5P653 = "5P653";
      internal const string _5P654 = "5P654";
      internal const string _5P655 = "5P655";
      internal const string _5P665 = "5P665";
      internal const string _5P666 = "5P666";
      internal const string _5P667 = "5P667";
      internal const string _5P671 = "5P671";
      internal const string _5P672 = "5P672";
      internal const string _5P673 = "5P673";
      internal const string _5P675 = "5P675";
      internal const string _5P676 = "5P676";
      internal const string _5P679 = "5P679";
      internal const string _5P686 = "5P686";
      internal const string _5P688 = "5P688";
      internal const string _5P697 = "5P697";
      internal const string _5P698 = "5P698";
      internal const string _5P700 = "5P700";
      internal const string _5P701 = "5P701";
      internal const string _5P702 = "5P702";
      internal const string _5P708 = "5P708";
      internal const string _5P711 = "5P711";
      internal const string _5P712 = "5P712";
      internal const string _5P713 = "5P713";
      internal const string _5P718 = "5P718";
      internal const string _5P750 = "5P750";
      internal const string _5P753 = "5P753";
      internal const string _5P754 = "5P754";
      internal const string _5P755 = "5P755";
      internal const string _5P757 = "5P757";
      internal const string _5P767 = "5P767";
      internal const string _5P772 = "5P772";
      internal const string _5P773 = "5P773";
      internal const string _5P775 = "5P775";
      internal const string _5P779 = "5P779";
      internal const string _5P782 = "5P782";
      internal const string _5P786 = "5P786";
      internal const string _5P800 = "5P800";
      internal const string _5P805 = "5P805";
      internal const string _5P806 = "5P806";
      internal const string _5P831 = "5P831";
      internal const string _5P838 = "5P838";
      internal const string _5P854 = "5P854";
      internal const string _5P874 = "5P874";
      internal const string _5P898 = "5P898";
      internal const string _5P910 = "5P910";
      internal const string _5P911 = "5P911";
      internal const string _5P931 = "5P931";
      internal const string _5P941 = "5P941";
      internal const string _5P973 = "5P973";
      internal const string _5P989 = "5P989";
      internal const string _5P998 = "5P998";
      /// <summary>
      /// _5PA31 and _5PA32 close the 5P group because the letter after 5P sorts after every digit.
      /// </summary>
      internal const string _5PA31 = "5PA31";
      internal const string _5PA32 = "5PA32";
      /// <summary>
      /// 5U constants cover the codes from the first toner run, 5UE93 added later, and the 5UF/5UG
      /// run at the end of InitializeIngredients.
      /// </summary>
      internal const string _5UC90 = "5UC90";
      internal const string _5UC91 = "5UC91";
      internal const string _5UC92 = "5UC92";
      internal const string _5UC94 = "5UC94";
      internal const string _5UC95 = "5UC95";
      internal const string _5UC96 = "5UC96";
      internal const string _5UC98 = "5UC98";
      internal const string _5UC99 = "5UC99";
      internal const string _5UD01 = "5UD01";
      internal const string _5UD02 = "5UD02";
      internal const string _5UD03 = "5UD03";
      internal const string _5UD04 = "5UD04";
      internal const string _5UD05 = "5UD05";
      internal const string _5UE91 = "5UE91";
      internal const string _5UE93 = "5UE93";
      internal const string _5UF84 = "5UF84";
      internal const string _5UF85 = "5UF85";
      internal const string _5UF89 = "5UF89";
      internal const string _5UF90 = "5UF90";
      internal const string _5UF91 = "5UF91";
      internal const string _5UF92 = "5UF92";
      internal const string _5UF94 = "5UF94";
      internal const string _5UF95 = "5UF95";
      internal const string _5UF96 = "5UF96";
      internal const string _5UF97 = "5UF97";
      internal const string _5UF98 = "5UF98";
      internal const string _5UF99 = "5UF99";
      internal const string _5UG01 = "5UG01";
      /// <summary>
      /// _5X888 comes before _5XP59 because '8' sorts before 'P'.
      /// </summary>
      internal const string _5X888 = "5X888";
      internal const string _5XP59 = "5XP59";
      /// <summary>
      /// 6 group: the 6M codes before the 6S codes, each sorted by the digits that follow.
      /// </summary>
      internal const string _6M013 = "6M013";
      internal const string _6M017 = "6M017";
      internal const string _6M018 = "6M018";
      internal const string _6M034 = "6M034";
      internal const string _6M101 = "6M101";
      internal const string _6M114 = "6M114";
      internal const string _6M150 = "6M150";
      internal const string _6M188 = "6M188";
      internal const string _6S085 = "6S085";
      internal const string _6S178 = "6S178";
      internal const string _6S325 = "6S325";
      /// <summary>
      /// 7 group: 7E, 7G and 7M codes; 7E002 and 7E003 have different color groups in
      /// InitializeIngredients.
      /// </summary>
      internal const string _7E002 = "7E002";
      internal const string _7E003 = "7E003";
      internal const string _7E021 = "7E021";
      internal const string _7G021 = "7G021";
      internal const string _7M368 = "7M368";
      /// <summary>
      /// _822A_CSG_078 sorts before _822_AJS_11845 because 'A' precedes '_' in character order;
      /// renaming hyphens to underscores can therefore move a code relative to a sort of the
      /// original strings, where '-' comes before 'A'.
      /// </summary>
      internal const string _822A_CSG_078 = "822A-CSG-078";
      internal const string _822AI_BJS_10750 = "822AI-BJS-10750";
      internal const string _822AI_WJS_10749 = "822AI-WJS-10749";
      internal const string _822_AJS_11845 = "822-AJS-11845";
      internal const string _822_AJS_11846 = "822-AJS-11846";
      internal const string _822_CJS_11004 = "822-CJS-11004";
      internal const string _822_CJS_11635 = "822-CJS-11635";
      internal const string _822_CJS_11649 = "822-CJS-11649";
      internal const string _822_CJS_12308 = "822-CJS-12308";
      internal const string _822_CJS_12559N = "822-CJS-12559N";
      internal const string _822_CJS_1269 = "822-CJS-1269";
      internal const string _822_CJS_13231 = "822-CJS-13231";
      /// <summary>
      /// Parentheses become underscores too: "822-CJS-1580(J)" becomes _822_CJS_1580_J_, with the
      /// closing parenthesis giving the trailing underscore.
      /// </summary>
      internal const string _822_CJS_1580_J_ = "822-CJS-1580(J)";
      internal const string _822_CJS_1607 = "822-CJS-1607";
      internal const string _822_CJS_60091 = "822-CJS-60091";
      internal const string _822_CJS_60575 = "822-CJS-60575";
      internal const string _822_CJS_60576 = "822-CJS-60576";
      /// <summary>
      /// _822_CJS_723_J_ follows _822_CJS_60576 because '7' sorts after '6' at the first digit of
      /// the number.
      /// </summary>
      internal const string _822_CJS_723_J_ = "822-CJS-723(J)";
      internal const string _822_CJS_8211 = "822-CJS-8211";
      internal const string _822_CJS_8212 = "822-CJS-8212";
      internal const string _822_CJS_8228 = "822-CJS-8228";
      internal const string _822_CJS_8229 = "822-CJS-8229";
      internal const string _822_CJS_8411 = "822-CJS-8411";
      internal const string _822_CJS_8736 = "822-CJS-8736";
      internal const string _822_CJS_8737 = "822-CJS-8737";
      internal const string _822_CJS_8955 = "822-CJS-8955";
      internal const string _822_CJS_8956 = "822-CJS-8956";
      /// <summary>
      /// The JJS constants follow the CJS ones because 'J' sorts after 'C'; all three are thinner
      /// codes in InitializeIngredients.
      /// </summary>
      internal const string _822_JJS_10362 = "822-JJS-10362";
      internal const string _822_JJS_11575 = "822-JJS-11575";
      internal const string _822_JJS_748 = "822-JJS-748";
      internal const string _822_RJS_11843 = "822-RJS-11843";
      internal const string _822_RJS_11844 = "822-RJS-11844";
      /// <summary>
      /// _824_CJS_655 is the only plain 824 code; the W-prefixed _W824_CJS_277 sits at the end of
      /// the class.
      /// </summary>
      internal const string _824_CJS_655 = "824-CJS-655";
      internal const string _8B226 = "8B226";
      internal const string _8E609 = "8E609";
      internal const string _8H214 = "8H214";
      internal const string _8H282 = "8H282";
      internal const string _8M254 = "8M254";
      internal const string _8S115 = "8S115";
      internal const string _8S391 = "8S391";
      /// <summary>
      /// Unprefixed 901 constants; each matches a P901 constant further down, and the two sets are
      /// used by separate self-mapped conversion entries.
      /// </summary>
      internal const string _901_AJS_007 = "901-AJS-007";
      internal const string _901_AJS_072 = "901-AJS-072";
      internal const string _901_BJS_002 = "901-BJS-002";
      internal const string _901_RJS_013 = "901-RJS-013";
      internal const string _901_RJS_018 = "901-RJS-018";
      internal const string _901_RJS_062 = "901-RJS-062";
      internal const string _901_WJS_071 = "901-WJS-071";
      internal const string _901_WJS_075 = "901-WJS-075";
      internal const string _901_YJS_011 = "901-YJS-011";
      internal const string _901_YJS_035 = "901-YJS-035";
      /// <summary>
      /// 970 group, from _970_CJS_10134 to _970_CJS_7051, followed by the two 970M constants.
      /// </summary>
      internal const string _970_CJS_10134 = "970-CJS-10134";
      internal const string _970_CJS_10135 = "970-CJS-10135";
      internal const string _970_CJS_10148 = "970-CJS-10148";
      internal const string _970_CJS_277 = "970-CJS-277";
      internal const string _970_CJS_520 = "970-CJS-520";
      internal const string _970_CJS_521 = "970-CJS-521";
      /// <summary>
      /// From "970-CJS-552(R)": the (R) suffix becomes _R_ in the name, in the same way that (J)
      /// becomes _J_.
      /// </summary>
      internal const string _970_CJS_552_R_ = "970-CJS-552(R)";
      internal const string _970_CJS_6362 = "970-CJS-6362";
      internal const string _970_CJS_6363 = "970-CJS-6363";
      /// <summary>
      /// _970_CJS_6371X and _970_CJS_6500X keep the X suffix; the value must match the
      /// AddIngredient literal exactly, suffix included.
      /// </summary>
      internal const string _970_CJS_6371X = "970-CJS-6371X";
      internal const string _970_CJS_6500X = "970-CJS-6500X";
      internal const string _970_CJS_6602 = "970-CJS-6602";
      internal const string _970_CJS_6603 = "970-CJS-6603";
      internal const string _970_CJS_6604 = "970-CJS-6604";
      internal const string _970_CJS_662 = "970-CJS-662";
      internal const string _970_CJS_6633 = "970-CJS-6633";
      internal const string _970_CJS_6634 = "970-CJS-6634";
      internal const string _970_CJS_6720 = "970-CJS-6720";
      internal const string _970_CJS_6725S = "970-CJS-6725S";
      internal const string _970_CJS_6726S = "970-CJS-6726S";
      internal const string _970_CJS_6863 = "970-CJS-6863";
      internal const string _970_CJS_6864 = "970-CJS-6864";
      internal const string _970_CJS_6888 = "970-CJS-6888";
      internal const string _970_CJS_6889 = "970-CJS-6889";
      internal const string _970_CJS_7051 = "970-CJS-7051";
      internal const string _970M_CJS_6251 = "970M-CJS-6251";
      internal const string _970M_CJS_6252 = "970M-CJS-6252";
      /// <summary>
      /// Letter-prefixed codes begin here and run in H, P, Q, T, W order.
      /// </summary>
      internal const string _H822N_CJS_724 = "H822N-CJS-724";
      /// <summary>
      /// _P50_WJS_1679 sorts before _P901_ because '5' sorts before '9'.
      /// </summary>
      internal const string _P50_WJS_1679 = "P50-WJS-1679";
      /// <summary>
      /// P901 constants; _P901_AJS_001, _005, _007, _061, _BJS_002, _RJS_012, _015, _016, _WJS_075,
      /// _YJS_011 and _YJS_035 appear in the conversion table only as targets.
      /// </summary>
      internal const string _P901_AJS_001 = "P901-AJS-001";
      internal const string _P901_AJS_005 = "P901-AJS-005";
      internal const string _P901_AJS_007 = "P901-AJS-007";
      internal const string _P901_AJS_061 = "P901-AJS-061";
      /// <summary>
      /// _P901_AJS_072, _RJS_013, _RJS_018, _RJS_062, _WJS_071, _YJS_069 and _YJS_070 are the P901
      /// constants that map to themselves in the conversion table.
      /// </summary>
      internal const string _P901_AJS_072 = "P901-AJS-072";
      internal const string _P901_BJS_002 = "P901-BJS-002";
      internal const string _P901_RJS_012 = "P901-RJS-012";
      internal const string _P901_RJS_013 = "P901-RJS-013";
      internal const string _P901_RJS_015 = "P901-RJS-015";
      internal const string _P901_RJS_016 = "P901-RJS-016";
      internal const string _P901_RJS_018 = "P901-RJS-018";
      internal const string _P901_RJS_062 = "P901-RJS-062";
      internal const string _P901_WJS_071 = "P901-WJS-071";
      internal const string _P901_WJS_075 = "P901-WJS-075";
      internal const string _P901_YJS_011 = "P901-YJS-011";
      internal const string _P901_YJS_035 = "P901-YJS-035";
      internal const string _P901_YJS_069 = "P901-YJS-069";
      internal const string _P901_YJS_070 = "P901-YJS-070";
      /// <summary>
      /// PDS5 constants; each (J) suffix is written as _J_. Several of these are conversion sources
      /// redirected to P901 targets rather than mapped to themselves.
      /// </summary>
      internal const string _PDS5B_01119_J_ = "PDS5B-01119(J)";
      internal const string _PDS5B_02050_J_ = "PDS5B-02050(J)";
      internal const string _PDS5D_02061_J_ = "PDS5D-02061(J)";
      internal const string _PDS5D_02065_J_ = "PDS5D-02065(J)";
      internal const string _PDS5G_01121_J_ = "PDS5G-01121(J)";
      internal const string _PDS5G_02031_J_ = "PDS5G-02031(J)";
      internal const string _PDS5G_02032_J_ = "PDS5G-02032(J)";
      internal const string _PDS5G_02035_J_ = "PDS5G-02035(J)";
      internal const string _PDS5G_02039_J_ = "PDS5G-02039(J)";
      internal const string _PDS5R_01118_J_ = "PDS5R-01118(J)";
      internal const string _PDS5R_02011_J_ = "PDS5R-02011(J)";
      internal const string _PDS5R_02012_J_ = "PDS5R-02012(J)";
      internal const string _PDS5R_02017_J_ = "PDS5R-02017(J)";
      internal const string _PDS5R_02018_J_ = "PDS5R-02018(J)";
      internal const string _PDS5S_02021_J_ = "PDS5S-02021(J)";
      internal const string _PDS5T_02005_J_ = "PDS5T-02005(J)";
      internal const string _PDS5Z_01131_J_ = "PDS5Z-01131(J)";
      internal const string _PDS5Z_02002_J_ = "PDS5Z-02002(J)";
      /// <summary>
      /// _Q480_XJS_469 follows the PDS constants because 'Q' sorts after 'P'.
      /// </summary>
      internal const string _Q480_XJS_469 = "Q480-XJS-469";
      /// <summary>
      /// _T003362 is the only T-prefixed constant.
      /// </summary>
      internal const string _T003362 = "T003362";
      internal const string _W822_JJS_972 = "W822-JJS-972";
      /// <summary>
      /// Last constant; the class holds only these string constants and has no methods or state.
      /// </summary>
      internal const string _W824_CJS_277 = "W824-CJS-277";
    }
    #endregion InitializeIngredients

    #region InitializeConversionFactors
    /// <summary>
    /// Initializes the conversion factors.
    /// </summary>
    protected override void InitializeConversionFactors()
    {
      //Hack
      if (new []
      {
        //1s
        AddConversionFactor(Toners._1P283, Toners._1P283, 1.0, true),

        //2s
        AddConversionFactor(Toners._2A462, Toners._2A462, 1.0, true),

        //4s
        AddConversionFactor(Toners._480M_XJS_2416, Toners._480M_XJS_2416, 1.0, true),
        AddConversionFactor(Toners._480_XJS_10184, Toners._480_XJS_10184, 1.0, true),
        AddConversionFactor(Toners._480_XJS_10329, Toners._480_XJS_10329, 1.0, true),
        AddConversionFactor(Toners._480_XJS_1344K, Toners._480_XJS_1344K, 1.0, true),
        AddConversionFactor(Toners._480_XJS_1388, Toners._480_XJS_1388, 1.0, true),
        AddConversionFactor(Toners._480_XJS_196, Toners._480_XJS_196, 1.0, true),
        AddConversionFactor(Toners._480_XJS_847, Toners._480_XJS_847, 1.0, true),
        AddConversionFactor(Toners._480_XSG_272, Toners._480_XSG_272, 1.0, true),
        AddConversionFactor(Toners._4W928, Toners._4W928, 1.0, true),

        //5s
        AddConversionFactor(Toners._50_BJS_10095, Toners._50_BJS_10095, 1.0, true),
        AddConversionFactor(Toners._50_BJS_10151, Toners._50_BJS_10151, 1.0, true),
        AddConversionFactor(Toners._50_CJS_10098, Toners._50_CJS_10098, 1.0, true),
        AddConversionFactor(Toners._50_CJS_10149, Toners._50_CJS_10149, 1.0, true),
        AddConversionFactor(Toners._50_CJS_10164, Toners._50_CJS_10164, 1.0, true),
        AddConversionFactor(Toners._50_CJS_10170, Toners._50_CJS_10170, 1.0, true),
        AddConversionFactor(Toners._50_CJS_1818, Toners._50_CJS_1818, 1.0, true),
        AddConversionFactor(Toners._50_CJS_1833, Toners._50_CJS_1833, 1.0, true),
        AddConversionFactor(Toners._50_CJS_2255, Toners._50_CJS_2255, 1.0, true),
        AddConversionFactor(Toners._50_CSG_259, Toners._50_CSG_259, 1.0, true),
        AddConversionFactor(Toners._50_CSG_350, Toners._50_CSG_350, 1.0, true),
        AddConversionFactor(Toners._50_RJS_10154, Toners._50_RJS_10154, 1.0, true),
        AddConversionFactor(Toners._50_RJS_10155, Toners._50_RJS_10155, 1.0, true),
        AddConversionFactor(Toners._50_XS_285, Toners._50_XS_285, 1.0, true),
        AddConversionFactor(Toners._50_XSG_285, Toners._50_XSG_285, 1.0, true),

        //5A #s
        AddConversionFactor(Toners._5A033, Toners._5A033, 1.0, true),
        AddConversionFactor(Toners._5A056, Toners._5A056, 1.0, true),
        AddConversionFactor(Toners._5A074, Toners._5A074, 1.0, true),
        AddConversionFactor(Toners._5A100, Toners._5A100, 1.0, true),
        AddConversionFactor(Toners._5A160, Toners._5A160, 1.0, true),
        AddConversionFactor(Toners._5A205, Toners._5A205, 1.0, true),
        AddConversionFactor(Toners._5A220, Toners._5A220, 1.0, true),
        AddConversionFactor(Toners._5A242, Toners._5A242, 1.0, true),
        AddConversionFactor(Toners._5A285, Toners._5A285, 1.0, true),
        AddConversionFactor(Toners._5A322, Toners._5A322, 1.0, true),
        AddConversionFactor(Toners._5A324, Toners._5A324, 1.0, true),
        AddConversionFactor(Toners._5A325, Toners._5A325, 1.0, true),
        AddConversionFactor(Toners._5A384, Toners._5A384, 1.0, true),
        AddConversionFactor(Toners._5A389, Toners._5A389, 1.0, true),
        AddConversionFactor(Toners._5A471, Toners._5A471, 1.0, true),
        AddConversionFactor(Toners._5A484, Toners._5A484, 1.0, true),
        AddConversionFactor(Toners._5A565, Toners._5A565, 1.0, true),
        AddConversionFactor(Toners._5A582, Toners._5A582, 1.0, true),
        AddConversionFactor(Toners._5A676, Toners._5A676, 1.0, true),
        AddConversionFactor(Toners._5A677, Toners._5A677, 1.0, true),
        AddConversionFactor(Toners._5A678, Toners._5A678, 1.0, true),
        AddConversionFactor(Toners._5A692, Toners._5A692, 1.0, true),
        AddConversionFactor(Toners._5A704, Toners._5A704, 1.0, true),
        AddConversionFactor(Toners._5A731, Toners._5A731, 1.0, true),
        AddConversionFactor(Toners._5A746, Toners._5A746, 1.0, true),
        AddConversionFactor(Toners._5A798, Toners._5A798, 1.0, true),
        AddConversionFactor(Toners._5A803, Toners._5A803, 1.0, true),
        AddConversionFactor(Toners._5A847, Toners._5A847, 1.0, true),
        AddConversionFactor(Toners._5A861, Toners._5A861, 1.0, true),
        AddConversionFactor(Toners._5A876, Toners._5A876, 1.0, true),
        AddConversionFactor(Toners._5AA16, Toners._5AA16, 1.0, true),
        AddConversionFactor(Toners._5AB21, Toners._5AB21, 1.0, true),
        AddConversionFactor(Toners._5AB55, Toners._5AB55, 1.0, true),
        AddConversionFactor(Toners._5AB58, Toners._5AB58, 1.0, true),
        AddConversionFactor(Toners._5AB69, Toners._5AB69, 1.0, true),
        AddConversionFactor(Toners._5AB92, Toners._5AB92, 1.0, true),
        AddConversionFactor(Toners._5AC18, Toners._5AC18, 1.0, true),
        AddConversionFactor(Toners._5AC41, Toners._5AC41, 1.0, true),
        AddConversionFactor(Toners._5AC65, Toners._5AC65, 1.0, true),
        AddConversionFactor(Toners._5AC80, Toners._5AC80, 1.0, true),
        AddConversionFactor(Toners._5AC83, Toners._5AC83, 1.0, true),
        AddConversionFactor(Toners._5AD18, Toners._5AD18, 1.0, true),
        AddConversionFactor(Toners._5AD20, Toners._5AD20, 1.0, true),
        AddConversionFactor(Toners._5AD21, Toners._5AD21, 1.0, true),
        AddConversionFactor(Toners._5AD28, Toners._5AD28, 1.0, true),
        AddConversionFactor(Toners._5AD30, Toners._5AD30, 1.0, true),
        AddConversionFactor(Toners._5AD31, Toners._5AD31, 1.0, true),
        AddConversionFactor(Toners._5AD32, Toners._5AD32, 1.0, true),
        AddConversionFactor(Toners._5AD38, Toners._5AD38, 1.0, true),
        AddConversionFactor(Toners._5AD50, Toners._5AD50, 1.0, true),
        AddConversionFactor(Toners._5AD53, Toners._5AD53, 1.0, true),
        AddConversionFactor(Toners._5AD62, Toners._5AD62, 1.0, true),
        AddConversionFactor(Toners._5AD68, Toners._5AD68, 1.0, true),
        AddConversionFactor(Toners._5AD71, Toners._5AD71, 1.0, true),
        AddConversionFactor(Toners._5AD78, Toners._5AD78, 1.0, true),
        AddConversionFactor(Toners._5AD83, Toners._5AD83, 1.0, true),
        AddConversionFactor(Toners._5AE12, Toners._5AE12, 1.0, true),
        AddConversionFactor(Toners._5AE19, Toners._5AE19, 1.0, true),
        AddConversionFactor(Toners._5AE60, Toners._5AE60, 1.0, true),
        AddConversionFactor(Toners._5AE62, Toners._5AE62, 1.0, true),
        AddConversionFactor(Toners._5AE75, Toners._5AE75, 1.0, true),
        AddConversionFactor(Toners._5AF16, Toners._5AF16, 1.0, true),
        AddConversionFactor(Toners._5AF31, Toners._5AF31, 1.0, true),
        AddConversionFactor(Toners._5AF32, Toners._5AF32, 1.0, true),
        AddConversionFactor(Toners._5AF40, Toners._5AF40, 1.0, true),
        AddConversionFactor(Toners._5AF62, Toners._5AF62, 1.0, true),
        AddConversionFactor(Toners._5AF76, Toners._5AF76, 1.0, true),

        //5P #s
        AddConversionFactor(Toners._5P009, Toners._5P009, 1.0, true),
        AddConversionFactor(Toners._5P010, Toners._5P010, 1.0, true),
        AddConversionFactor(Toners._5P014, Toners._5P014, 1.0, true),
        AddConversionFactor(Toners._5P022, Toners._5P022, 1.0, true),
        AddConversionFactor(Toners._5P023, Toners._5P023, 1.0, true),
        AddConversionFactor(Toners._5P024, Toners._5P024, 1.0, true),
        AddConversionFactor(Toners._5P027, Toners._5P027, 1.0, true),
        AddConversionFactor(Toners._5P031, Toners._5P031, 1.0, true),
        AddConversionFactor(Toners._5P038, Toners._5P038, 1.0, true),
        AddConversionFactor(Toners._5P047, Toners._5P047, 1.0, true),
        AddConversionFactor(Toners._5P048, Toners._5P048, 1.0, true),
        AddConversionFactor(Toners._5P049, Toners._5P049, 1.0, true),
        AddConversionFactor(Toners._5P056, Toners._5P056, 1.0, true),
        AddConversionFactor(Toners._5P058, Toners._5P058, 1.0, true),
        AddConversionFactor(Toners._5P059, Toners._5P059, 1.0, true),
        AddConversionFactor(Toners._5P084, Toners._5P084, 1.0, true),
        AddConversionFactor(Toners._5P085, Toners._5P085, 1.0, true),
        AddConversionFactor(Toners._5P086, Toners._5P086, 1.0, true),
        AddConversionFactor(Toners._5P101, Toners._5P101, 1.0, true),
        AddConversionFactor(Toners._5P102, Toners._5P102, 1.0, true),
        AddConversionFactor(Toners._5P103, Toners._5P103, 1.0, true),
        AddConversionFactor(Toners._5P178, Toners._5P178, 1.0, true),
        AddConversionFactor(Toners._5P190, Toners._5P190, 1.0, true),
        AddConversionFactor(Toners._5P191, Toners._5P191, 1.0, true),
        AddConversionFactor(Toners._5P214, Toners._5P214, 1.0, true),
        AddConversionFactor(Toners._5P216, Toners._5P216, 1.0, true),
        AddConversionFactor(Toners._5P246, Toners._5P246, 1.0, true),
        AddConversionFactor(Toners._5P280, Toners._5P280, 1.0, true),
        AddConversionFactor(Toners._5P296, Toners._5P296, 1.0, true),
        AddConversionFactor(Toners._5P306, Toners._5P306, 1.0, true),
        AddConversionFactor(Toners._5P329, Toners._5P329, 1.0, true),
        AddConversionFactor(Toners._5P330, Toners._5P330, 1.0, true),
        AddConversionFactor(Toners._5P332, Toners._5P332, 1.0, true),
        AddConversionFactor(Toners._5P344, Toners._5P344, 1.0, true),
        AddConversionFactor(Toners._5P349, Toners._5P349, 1.0, true),
        AddConversionFactor(Toners._5P350, Toners._5P350, 1.0, true),
        AddConversionFactor(Toners._5P395, Toners._5P395, 1.0, true),
        AddConversionFactor(Toners._5P407, Toners._5P407, 1.0, true),
        AddConversionFactor(Toners._5P439, Toners._5P439, 1.0, true),
        AddConversionFactor(Toners._5P442, Toners._5P442, 1.0, true),
        AddConversionFactor(Toners._5P474, Toners._5P474, 1.0, true),
        AddConversionFactor(Toners._5P489, Toners._5P489, 1.0, true),
        AddConversionFactor(Toners._5P512, Toners._5P512, 1.0, true),
        AddConversionFactor(Toners._5P548, Toners._5P548, 1.0, true),
        AddConversionFactor(Toners._5P552, Toners._5P552, 1.0, true),
        AddConversionFactor(Toners._5P573, Toners._5P573, 1.0, true),
        AddConversionFactor(Toners._5P618, Toners._5P618, 1.0, true),
        AddConversionFactor(Toners._5P619, Toners._5P619, 1.0, true),
        AddConversionFactor(Toners._5P644, Toners._5P644, 1.0, true),
        AddConversionFactor(Toners._5P645, Toners._5P645, 1.0, true),
        AddConversionFactor(Toners._5P646, Toners._5P646, 1.0, true),
        AddConversionFactor(Toners._5P651, Toners._5P651, 1.0, true),
        AddConversionFactor(Toners._5P652, Toners._5P652, 1.0, true),
        AddConversionFactor(Toners._5P653, Toners._5P653, 1.0, true),
        AddConversionFactor(Toners._5P654, Toners._5P654, 1.0, true),
        AddConversionFactor(Toners._5P655, Toners._5P655, 1.0, true),
        AddConversionFactor(Toners._5P665, Toners._5P665, 1.0, true),
        AddConversionFactor(Toners._5P666, Toners._5P666, 1.0, true),
        AddConversionFactor(Toners._5P667, Toners._5P667, 1.0, true),
        AddConversionFactor(Toners._5P671, Toners._5P671, 1.0, true),
        AddConversionFactor(Toners._5P672, Toners._5P672, 1.0, true),
        AddConversionFactor(Toners._5P673, Toners._5P673, 1.0, true),
        AddConversionFactor(Toners._5P675, Toners._5P675, 1.0, true),
        AddConversionFactor(Toners._5P676, Toners._5P676, 1.0, true),
        AddConversionFactor(Toners._5P679, Toners._5P679, 1.0, true),
        AddConversionFactor(Toners._5P686, Toners._5P686, 1.0, true),
        AddConversionFactor(Toners._5P688, Toners._5P688, 1.0, true),
        AddConversionFactor(Toners._5P697, Toners._5P697, 1.0, true),
        AddConversionFactor(Toners._5P698, Toners._5P698, 1.0, true),
        AddConversionFactor(Toners._5P700, Toners._5P700, 1.0, true),
        AddConversionFactor(Toners._5P701, Toners._5P701, 1.0, true),
        AddConversionFactor(Toners._5P702, Toners._5P702, 1.0, true),
        AddConversionFactor(Toners._5P708, Toners._5P708, 1.0, true),
        AddConversionFactor(Toners._5P711, Toners._5P711, 1.0, true),
        AddConversionFactor(Toners._5P712, Toners._5P712, 1.0, true),
        AddConversionFactor(Toners._5P713, Toners._5P713, 1.0, true),
        AddConversionFactor(Toners._5P718, Toners._5P718, 1.0, true),
        AddConversionFactor(Toners._5P750, Toners._5P750, 1.0, true),
        AddConversionFactor(Toners._5P753, Toners._5P753, 1.0, true),
        AddConversionFactor(Toners._5P754, Toners._5P754, 1.0, true),
        AddConversionFactor(Toners._5P755, Toners._5P755, 1.0, true),
        AddConversionFactor(Toners._5P757, Toners._5P757, 1.0, true),
        AddConversionFactor(Toners._5P767, Toners._5P767, 1.0, true),
        AddConversionFactor(Toners._5P772, Toners._5P772, 1.0, true),
        AddConversionFactor(Toners._5P773, Toners._5P773, 1.0, true),
        AddConversionFactor(Toners._5P775, Toners._5P775, 1.0, true),
        AddConversionFactor(Toners._5P779, Toners._5P779, 1.0, true),
        AddConversionFactor(Toners._5P782, Toners._5P782, 1.0, true),
        AddConversionFactor(Toners._5P786, Toners._5P786, 1.0, true),
        AddConversionFactor(Toners._5P800, Toners._5P800, 1.0, true),
        AddConversionFactor(Toners._5P805, Toners._5P805, 1.0, true),
        AddConversionFactor(Toners._5P806, Toners._5P806, 1.0, true),
        AddConversionFactor(Toners._5P831, Toners._5P831, 1.0, true),
        AddConversionFactor(Toners._5P838, Toners._5P838, 1.0, true),
        AddConversionFactor(Toners._5P854, Toners._5P854, 1.0, true),
        AddConversionFactor(Toners._5P874, Toners._5P874, 1.0, true),
        AddConversionFactor(Toners._5P898, Toners._5P898, 1.0, true),
        AddConversionFactor(Toners._5P910, Toners._5P910, 1.0, true),
        AddConversionFactor(Toners._5P911, Toners._5P911, 1.0, true),
        AddConversionFactor(Toners._5P931, Toners._5P931, 1.0, true),
        AddConversionFactor(Toners._5P941, Toners._5P941, 1.0, true),
        AddConversionFactor(Toners._5P973, Toners._5P973, 1.0, true),
        AddConversionFactor(Toners._5P989, Toners._5P989, 1.0, true),
        AddConversionFactor(Toners._5P998, Toners._5P998, 1.0, true),
        AddConversionFactor(Toners._5PA31, Toners._5PA31, 1.0, true),
        AddConversionFactor(Toners._5PA32, Toners._5PA32, 1.0, true),

        //5U #s
        AddConversionFactor(Toners._5UC90, Toners._5UC90, 1.0, true),
        AddConversionFactor(Toners._5UC91, Toners._5UC91, 1.0, true),
        AddConversionFactor(Toners._5UC92, Toners._5UC92, 1.0, true),
        AddConversionFactor(Toners._5UC94, Toners._5UC94, 1.0, true),
        AddConversionFactor(Toners._5UC95, Toners._5UC95, 1.0, true),
        AddConversionFactor(Toners._5UC96, Toners._5UC96, 1.0, true),
        AddConversionFactor(Toners._5UC98, Toners._5UC98, 1.0, true),
        AddConversionFactor(Toners._5UC99, Toners._5UC99, 1.0, true),
        AddConversionFactor(Toners._5UD01, Toners._5UD01, 1.0, true),
        AddConversionFactor(Toners._5UD02, Toners._5UD02, 1.0, true),
        AddConversionFactor(Toners._5UD03, Toners._5UD03, 1.0, true),
        AddConversionFactor(Toners._5UD04, Toners._5UD04, 1.0, true),
        AddConversionFactor(Toners._5UD05, Toners._5UD05, 1.0, true),
        AddConversionFactor(Toners._5UE91, Toners._5UE91, 1.0, true),
        AddConversionFactor(Toners._5UE93, Toners._5UE93, 1.0, true),
        AddConversionFactor(Toners._5UF84, Toners._5UF84, 1.0, true),
        AddConversionFactor(Toners._5UF85, Toners._5UF85, 1.0, true),
        AddConversionFactor(Toners._5UF89, Toners._5UF89, 1.0, true),
        AddConversionFactor(Toners._5UF90, Toners._5UF90, 1.0, true),
        AddConversionFactor(Toners._5UF91, Toners._5UF91, 1.0, true),
        AddConversionFactor(Toners._5UF92, Toners._5UF92, 1.0, true),
        AddConversionFactor(Toners._5UF94, Toners._5UF94, 1.0, true),
        AddConversionFactor(Toners._5UF95, Toners._5UF95, 1.0, true),
        AddConversionFactor(Toners._5UF96, Toners._5UF96, 1.0, true),
        AddConversionFactor(Toners._5UF97, Toners._5UF97, 1.0, true),
        AddConversionFactor(Toners._5UF98, Toners._5UF98, 1.0, true),
        AddConversionFactor(Toners._5UF99, Toners._5UF99, 1.0, true),
        AddConversionFactor(Toners._5UG01, Toners._5UG01, 1.0, true),

        //5X #s
        AddConversionFactor(Toners._5X888, Toners._5X888, 1.0, true),
        AddConversionFactor(Toners._5XP59, Toners._5XP59, 1.0, true),
        
        //6s
        AddConversionFactor(Toners._6M013, Toners._6M013, 1.0, true),
        AddConversionFactor(Toners._6M017, Toners._6M017, 1.0, true),
        AddConversionFactor(Toners._6M018, Toners._6M018, 1.0, true),
        AddConversionFactor(Toners._6M034, Toners._6M034, 1.0, true),
        AddConversionFactor(Toners._6M101, Toners._6M101, 1.0, true),
        AddConversionFactor(Toners._6M114, Toners._6M114, 1.0, true),
        AddConversionFactor(Toners._6M150, Toners._6M150, 1.0, true),
        AddConversionFactor(Toners._6M188, Toners._6M188, 1.0, true),
        AddConversionFactor(Toners._6S085, Toners._6S085, 1.0, true),
        AddConversionFactor(Toners._6S178, Toners._6S178, 1.0, true),
        AddConversionFactor(Toners._6S325, Toners._6S325, 1.0, true),

        //7s
        AddConversionFactor(Toners._7E002, Toners._7E002, 1.0, true),
        AddConversionFactor(Toners._7E003, Toners._7E003, 1.0, true),
        AddConversionFactor(Toners._7E021, Toners._7E021, 1.0, true),
        AddConversionFactor(Toners._7G021, Toners._7G021, 1.0, true),
        AddConversionFactor(Toners._7M368, Toners._7M368, 1.0, true),

        //8's
        AddConversionFactor(Toners._8B226, Toners._8B226, 1.0, true),
        AddConversionFactor(Toners._8E609, Toners._8E609, 1.0, true),
        AddConversionFactor(Toners._8H214, Toners._8H214, 1.0, true),
        AddConversionFactor(Toners._8H282, Toners._8H282, 1.0, true),
        AddConversionFactor(Toners._8M254, Toners._8M254, 1.0, true),
        AddConversionFactor(Toners._8S115, Toners._8S115, 1.0, true),
        AddConversionFactor(Toners._8S391, Toners._8S391, 1.0, true),

        //22's with 800, 805, 806, 810 in them. Or, formerly bare 8's.
        AddConversionFactor(Toners._822A_CSG_078, Toners._822A_CSG_078, 1.0, true),
        AddConversionFactor(Toners._822AI_BJS_10750, Toners._822AI_BJS_10750, 1.0, true),
        AddConversionFactor(Toners._822AI_WJS_10749, Toners._822AI_WJS_10749, 1.0, true),
        AddConversionFactor(Toners._822_AJS_11845, Toners._822_AJS_11845, 1.0, true),
        AddConversionFactor(Toners._822_AJS_11846, Toners._822_AJS_11846, 1.0, true),
        AddConversionFactor(Toners._822_CJS_11004, Toners._822_CJS_11004, 1.0, true),
        AddConversionFactor(Toners._822_CJS_11635, Toners._822_CJS_11635, 1.0, true),
        AddConversionFactor(Toners._822_CJS_11649, Toners._822_CJS_11649, 1.0, true),
        AddConversionFactor(Toners._822_CJS_12308, Toners._822_CJS_12308, 1.0, true),
        AddConversionFactor(Toners._822_CJS_12559N, Toners._822_CJS_12559N, 1.0, true),
        AddConversionFactor(Toners._822_CJS_1269, Toners._822_CJS_1269, 1.0, true),
        AddConversionFactor(Toners._822_CJS_13231, Toners._822_CJS_13231, 1.0, true),
        AddConversionFactor(Toners._822_CJS_1580_J_, Toners._822_CJS_1580_J_, 1.0, true),
        AddConversionFactor(Toners._822_CJS_1607, Toners._822_CJS_1607, 1.0, true),
        AddConversionFactor(Toners._822_CJS_60091, Toners._822_CJS_60091, 1.0, true),
        AddConversionFactor(Toners._822_CJS_60575, Toners._822_CJS_60575, 1.0, true),
        AddConversionFactor(Toners._822_CJS_60576, Toners._822_CJS_60576, 1.0, true),
        AddConversionFactor(Toners._822_CJS_723_J_, Toners._822_CJS_723_J_, 1.0, true),
        AddConversionFactor(Toners._822_CJS_8211, Toners._822_CJS_8211, 1.0, true),
        AddConversionFactor(Toners._822_CJS_8212, Toners._822_CJS_8212, 1.0, true),
        AddConversionFactor(Toners._822_CJS_8228, Toners._822_CJS_8228, 1.0, true),
        AddConversionFactor(Toners._822_CJS_8229, Toners._822_CJS_8229, 1.0, true),
        AddConversionFactor(Toners._822_CJS_8411, Toners._822_CJS_8411, 1.0, true),
        AddConversionFactor(Toners._822_CJS_8736, Toners._822_CJS_8736, 1.0, true),
        AddConversionFactor(Toners._822_CJS_8737, Toners._822_CJS_8737, 1.0, true),
        AddConversionFactor(Toners._822_CJS_8955, Toners._822_CJS_8955, 1.0, true),
        AddConversionFactor(Toners._822_CJS_8956, Toners._822_CJS_8956, 1.0, true),
        AddConversionFactor(Toners._822_JJS_10362, Toners._822_JJS_10362, 1.0, true),
        AddConversionFactor(Toners._822_JJS_11575, Toners._822_JJS_11575, 1.0, true),
        AddConversionFactor(Toners._822_JJS_748, Toners._822_JJS_748, 1.0, true),
        AddConversionFactor(Toners._822_RJS_11843, Toners._822_RJS_11843, 1.0, true),
        AddConversionFactor(Toners._822_RJS_11844, Toners._822_RJS_11844, 1.0, true),
        AddConversionFactor(Toners._824_CJS_655, Toners._824_CJS_655, 1.0, true),

        //9s
        AddConversionFactor(Toners._901_AJS_007, Toners._901_AJS_007, 1.0, true),
        AddConversionFactor(Toners._901_AJS_072, Toners._901_AJS_072, 1.0, true),
        AddConversionFactor(Toners._901_BJS_002, Toners._901_BJS_002, 1.0, true),
        AddConversionFactor(Toners._901_RJS_013, Toners._901_RJS_013, 1.0, true),
        AddConversionFactor(Toners._901_RJS_018, Toners._901_RJS_018, 1.0, true),
        AddConversionFactor(Toners._901_RJS_062, Toners._901_RJS_062, 1.0, true),
        AddConversionFactor(Toners._901_WJS_071, Toners._901_WJS_071, 1.0, true),
        AddConversionFactor(Toners._901_WJS_075, Toners._901_WJS_075, 1.0, true),
        AddConversionFactor(Toners._901_YJS_011, Toners._901_YJS_011, 1.0, true),
        AddConversionFactor(Toners._901_YJS_035, Toners._901_YJS_035, 1.0, true),
        
        //both 9's and 8's
        AddConversionFactor(Toners._970_CJS_10134, Toners._970_CJS_10134, 1.0, true),
        AddConversionFactor(Toners._970_CJS_10135, Toners._970_CJS_10135, 1.0, true),
        AddConversionFactor(Toners._970_CJS_10148, Toners._970_CJS_10148, 1.0, true),
        AddConversionFactor(Toners._970_CJS_277, Toners._970_CJS_277, 1.0, true),
        AddConversionFactor(Toners._970_CJS_520, Toners._970_CJS_520, 1.0, true),
        AddConversionFactor(Toners._970_CJS_521, Toners._970_CJS_521, 1.0, true),
        AddConversionFactor(Toners._970_CJS_552_R_, Toners._970_CJS_552_R_, 1.0, true),
        AddConversionFactor(Toners._970_CJS_6362, Toners._970_CJS_6362, 1.0, true),
        AddConversionFactor(Toners._970_CJS_6363, Toners._970_CJS_6363, 1.0, true),
        AddConversionFactor(Toners._970_CJS_6371X, Toners._970_CJS_6371X, 1.0, true),
        AddConversionFactor(Toners._970_CJS_6500X, Toners._970_CJS_6500X, 1.0, true),
        AddConversionFactor(Toners._970_CJS_6602, Toners._970_CJS_6602, 1.0, true),
        AddConversionFactor(Toners._970_CJS_6603, Toners._970_CJS_6603, 1.0, true),
        AddConversionFactor(Toners._970_CJS_6604, Toners._970_CJS_6604, 1.0, true),
        AddConversionFactor(Toners._970_CJS_662, Toners._970_CJS_662, 1.0, true),
        AddConversionFactor(Toners._970_CJS_6633, Toners._970_CJS_6633, 1.0, true),
        AddConversionFactor(Toners._970_CJS_6634, Toners._970_CJS_6634, 1.0, true),
        AddConversionFactor(Toners._970_CJS_6720, Toners._970_CJS_6720, 1.0, true),
        AddConversionFactor(Toners._970_CJS_6725S, Toners._970_CJS_6725S, 1.0, true),
        AddConversionFactor(Toners._970_CJS_6726S, Toners._970_CJS_6726S, 1.0, true),
        AddConversionFactor(Toners._970_CJS_6863, Toners._970_CJS_6863, 1.0, true),
        AddConversionFactor(Toners._970_CJS_6864, Toners._970_CJS_6864, 1.0, true),
        AddConversionFactor(Toners._970_CJS_6888, Toners._970_CJS_6888, 1.0, true),
        AddConversionFactor(Toners._970_CJS_6889, Toners._970_CJS_6889, 1.0, true),
        AddConversionFactor(Toners._970_CJS_7051, Toners._970_CJS_7051, 1.0, true),
        AddConversionFactor(Toners._970M_CJS_6251, Toners._970M_CJS_6251, 1.0, true),
        AddConversionFactor(Toners._970M_CJS_6252, Toners._970M_CJS_6252, 1.0, true),
        AddConversionFactor(Toners._H822N_CJS_724, Toners._H822N_CJS_724, 1.0, true),
        AddConversionFactor(Toners._P50_WJS_1679, Toners._P50_WJS_1679, 1.0, true),
        AddConversionFactor(Toners._P901_AJS_072, Toners._P901_AJS_072, 1.0, true),
        AddConversionFactor(Toners._P901_RJS_013, Toners._P901_RJS_013, 1.0, true),
        AddConversionFactor(Toners._P901_RJS_018, Toners._P901_RJS_018, 1.0, true),
        AddConversionFactor(Toners._P901_RJS_062, Toners._P901_RJS_062, 1.0, true),
        AddConversionFactor(Toners._P901_WJS_071, Toners._P901_WJS_071, 1.0, true),
        AddConversionFactor(Toners._P901_YJS_069, Toners._P901_YJS_069, 1.0, true),
        AddConversionFactor(Toners._P901_YJS_070, Toners._P901_YJS_070, 1.0, true),
        AddConversionFactor(Toners._PDS5G_01121_J_, Toners._PDS5G_01121_J_, 1.0, true),
        AddConversionFactor(Toners._PDS5B_01119_J_, Toners._PDS5B_01119_J_, 1.0, true),
        AddConversionFactor(Toners._PDS5B_02050_J_, Toners._P901_AJS_007, 0.87096, true),
        AddConversionFactor(Toners._PDS5D_02061_J_, Toners._P901_AJS_061, 0.94212, true),
        AddConversionFactor(Toners._PDS5D_02065_J_, Toners._P901_AJS_001, 0.72661, true),
        AddConversionFactor("PDS5D-02066(J)", Toners._P901_AJS_005, 0.82472, true),
        AddConversionFactor(Toners._PDS5G_02031_J_, Toners._P901_YJS_011, 1.11428, true),
        AddConversionFactor(Toners._PDS5G_02032_J_, Toners._PDS5G_02032_J_, 1.0, true),
        AddConversionFactor(Toners._PDS5G_02035_J_, Toners._P901_YJS_035, 1.047512, true),
        AddConversionFactor(Toners._PDS5G_02039_J_, Toners._PDS5G_02039_J_, 1.0, true),
        AddConversionFactor(Toners._PDS5R_01118_J_, Toners._PDS5R_01118_J_, 1.0, true),
        AddConversionFactor(Toners._PDS5R_02011_J_, Toners._PDS5R_02011_J_, 1.0, true),
        AddConversionFactor(Toners._PDS5R_02012_J_, Toners._P901_RJS_012, 0.74074, true),
        AddConversionFactor("PDS5R-02015(J)", Toners._P901_RJS_015, 0.86153, true),
        AddConversionFactor("PDS5R-02016(J)", Toners._P901_RJS_016, 1.15646, true),
        AddConversionFactor(Toners._PDS5R_02017_J_, Toners._PDS5R_02017_J_, 1.0, true),
        AddConversionFactor(Toners._PDS5R_02018_J_, Toners._PDS5R_02018_J_, 1.0, true),
        AddConversionFactor(Toners._PDS5S_02021_J_, Toners._PDS5S_02021_J_, 1.0, true),
        AddConversionFactor(Toners._PDS5T_02005_J_, Toners._P901_WJS_075, 1.19303, true),
        AddConversionFactor(Toners._PDS5Z_01131_J_, Toners._PDS5Z_01131_J_, 1.0, true),
        AddConversionFactor(Toners._PDS5Z_02002_J_, Toners._P901_BJS_002, 0.69600, true),
        AddConversionFactor(Toners._Q480_XJS_469, Toners._Q480_XJS_469, 1.0, true),
        AddConversionFactor(Toners._T003362, Toners._T003362, 1.0, true),
        AddConversionFactor(Toners._W822_JJS_972, Toners._W822_JJS_972, 1.0, true),
        AddConversionFactor(Toners._W824_CJS_277, Toners._W824_CJS_277, 1.0, true),
      }.Contains(false))
      {
        // Reached only when at least one AddConversionFactor call returned false, which this code
        // reports as a duplicate. The array initializer runs every call in order before Contains
        // is evaluated, so one duplicate does not stop later pairs from being registered: if the
        // third call returned false, the array would start {true, true, false, ...},
        // Contains(false) would be true, and the throw would come after every pair had been tried.
        // Three sources are literals without a Toners constant: PDS5D-02066(J), PDS5R-02015(J) and
        // PDS5R-02016(J). The exception is a plain System.Exception and names no code.
        throw new Exception("Duplicate conversion factor found.");
      }
    }
    #endregion
    #endregion ZENBEZAProduct overridden methods
  }
}

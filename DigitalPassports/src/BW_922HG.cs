/*
 * Sets up the BW_922HG product as a sealed ZENBEZAProduct: the constructor passes fixed
 * identifiers to the base type and registers a product-specific IFormulationSettings
 * implementation, and the overrides supply constant metadata plus two registration tables.
 * InitializeIngredients registers each ingredient code with an IngredientInfo built entirely from
 * literal values. InitializeConversionFactors registers a conversion factor pairing codes from the
 * nested Toners class with themselves, and throws if any registration reports false. This class
 * calls neither Initialize method; both are protected overrides for the base type to invoke. The
 * ingredient table spells codes as string literals while the conversion table uses Toners
 * constants, so a code that is added, removed or renamed must be changed in all three places.
 */
using System;
using System.Linq;

using SELROTEC.DDC.Fractal;

using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products
{
    /// <summary>
    /// ComVisible(false) keeps this public type out of COM type libraries even if the assembly as a
    /// whole is marked COM-visible, so only .NET callers can see it. Because the class is sealed,
    /// nothing can override these members further: IsPrimaryDerived, IntroductionDate and the two
    /// table builders below are the final behaviour for this product, and a variant needs its own
    /// ZENBEZAProduct subclass.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class BW_922HG : ZENBEZAProduct
    {
        #region Internal Constructor

        /// <summary>
        /// The constructor is internal, so only code in this assembly can create the product. It
        /// passes the integer 503 and two forms of the product name, one with a space and hyphen
        /// and one without, to the ZENBEZAProduct constructor, which decides how they are used. C#
        /// runs that base constructor to completion before the body here, so anything the base
        /// constructor does happens before the service registration below.
        /// </summary>
        internal BW_922HG()
            : base(503, "BW-922 HG", "BW922HG")
        {
            //
            // Register any services that are used solely by this product and not within the JALRILIX.Common main engine.
            //

            RegisterServiceByType<IFormulationSettings, BW_922HGFormulationSettings>();
        }

        #endregion

        #region ZENBEZAProduct Overrides

        /// <summary>
        /// Constant override with no backing field: each read returns false, and no member of this
        /// class changes it. Callers that branch on IsPrimaryDerived will treat this product the
        /// same way on every call.
        /// </summary>
        public override Boolean IsPrimaryDerived
        {
            // The value is fixed at compile time; making it configurable would need a field or a
            // service lookup in place of this literal.
            get { return false; }
        }

        /// <summary>
        /// Supplies the product's introduction date as a fixed value rather than one read from
        /// data, so changing it needs a rebuild.
        /// </summary>
        public override DateTime IntroductionDate
        {
            // A new DateTime is built on every read. The three-argument constructor gives midnight
            // with DateTimeKind.Unspecified, so comparisons against UTC or local values compare
            // raw ticks with no time-zone conversion.
            get { return new DateTime(2017, 12, 21); }
        }

        /// <summary>
        /// Registers this product's ingredient table, one AddIngredient call per code, in the order
        /// written. Each IngredientInfo is built by position: an IngredientType, a numeric value, a
        /// ColorGroup, Availability.Client, an integer, false, then 0.0, 0, 0.0, 0.0, 1.0 on most
        /// lines, and a trailing text label. The method holds no state of its own; whatever
        /// AddIngredient does on a repeated code or bad value is decided in the base type.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // First of the codes ending in "(J)", which run down to PDS5Z-02002(J) and are all
            // Pigment. Traced by position: key "PDS5B-02050(J)", type Pigment, value 0.95,
            // ColorGroup.Cyan, Availability.Client, integer 7747, false, then 0.0, 0, 0.0, 0.0,
            // 1.0, then the label. The lines that follow keep this shape and differ only in code,
            // value, color group, integer and label.
            AddIngredient("PDS5B-02050(J)", new IngredientInfo(IngredientType.Pigment, 0.95, ColorGroup.Cyan, Availability.Client, 7747, false, 0.0, 0, 0.0, 0.0, 1.0, "HFB DEEP BLUE DISP"));
            // The integers rise by one per line through this block (7747, 7748, 7749 and so on),
            // which makes a skipped or repeated integer easy to spot when editing.
            AddIngredient("PDS5B-02051(J)", new IngredientInfo(IngredientType.Pigment, 0.97, ColorGroup.Cyan, Availability.Client, 7748, false, 0.0, 0, 0.0, 0.0, 1.0, "HFB BLUE DISP"));
            // First ColorGroup.Violet pigment; the color group is an explicit argument on each
            // line, so the letter after "PDS5" in the code has no effect on it inside this method.
            AddIngredient("PDS5D-02061(J)", new IngredientInfo(IngredientType.Pigment, 0.95, ColorGroup.Violet, Availability.Client, 7749, false, 0.0, 0, 0.0, 0.0, 1.0, "HFB SUNFAST VIOLET 19 DISPERSION"));
            AddIngredient("PDS5D-02065(J)", new IngredientInfo(IngredientType.Pigment, 0.95, ColorGroup.Violet, Availability.Client, 7750, false, 0.0, 0, 0.0, 0.0, 1.0, "HFB Violet Dispersion"));
            AddIngredient("PDS5D-02066(J)", new IngredientInfo(IngredientType.Pigment, 0.95, ColorGroup.Violet, Availability.Client, 7751, false, 0.0, 0, 0.0, 0.0, 1.0, "HFB Hostaperm Violet Dispersion"));
            // Start of the yellow pigments. The value 0.96 here and 0.964 on the next line show
            // that the second argument carries three decimal places where needed, so copy such
            // literals exactly instead of rounding them.
            AddIngredient("PDS5G-02031(J)", new IngredientInfo(IngredientType.Pigment, 0.96, ColorGroup.Yellow, Availability.Client, 7752, false, 0.0, 0, 0.0, 0.0, 1.0, "HFB BRIGHT YELLOW DISP"));
            AddIngredient("PDS5G-02032(J)", new IngredientInfo(IngredientType.Pigment, 0.964, ColorGroup.Yellow, Availability.Client, 7753, false, 0.0, 0, 0.0, 0.0, 1.0, "HFB YELLOW DISPERSION"));
            // Passes 1.12, above the 0.93 to 0.97 used by most of the "(J)" pigments; nothing in
            // this method checks or limits the value before it reaches IngredientInfo.
            AddIngredient("PDS5G-02035(J)", new IngredientInfo(IngredientType.Pigment, 1.12, ColorGroup.Yellow, Availability.Client, 7754, false, 0.0, 0, 0.0, 0.0, 1.0, "HFB YELLOW OXIDE DISPERSION"));
            // 1.062 is another three-decimal value; together with 1.12 above it shows the yellow
            // pigments here do not share one common value.
            AddIngredient("PDS5G-02039(J)", new IngredientInfo(IngredientType.Pigment, 1.062, ColorGroup.Yellow, Availability.Client, 7755, false, 0.0, 0, 0.0, 0.0, 1.0, "HFB L1820 YELLOW DISPERSION"));
            AddIngredient("PDS5R-02011(J)", new IngredientInfo(IngredientType.Pigment, 0.95, ColorGroup.Red, Availability.Client, 7756, false, 0.0, 0, 0.0, 0.0, 1.0, "HFB BRIGHT RED DISP"));
            AddIngredient("PDS5R-02012(J)", new IngredientInfo(IngredientType.Pigment, 0.95, ColorGroup.Red, Availability.Client, 7757, false, 0.0, 0, 0.0, 0.0, 1.0, "HFB Deep Red Disp"));
            AddIngredient("PDS5R-02015(J)", new IngredientInfo(IngredientType.Pigment, 0.95, ColorGroup.Red, Availability.Client, 7758, false, 0.0, 0, 0.0, 0.0, 1.0, "HFB RED OXIDE DISPERSION"));
            // Passes 1.01 where the red pigments beside it pass 0.95 or 0.96; the color group is
            // still Red, so value and color group vary independently.
            AddIngredient("PDS5R-02016(J)", new IngredientInfo(IngredientType.Pigment, 1.01, ColorGroup.Red, Availability.Client, 7759, false, 0.0, 0, 0.0, 0.0, 1.0, "HFB Sicotrans Red Dispersion"));
            AddIngredient("PDS5R-02017(J)", new IngredientInfo(IngredientType.Pigment, 0.96, ColorGroup.Red, Availability.Client, 7760, false, 0.0, 0, 0.0, 0.0, 1.0, "HFB PINK-E DISPERSION"));
            AddIngredient("PDS5R-02018(J)", new IngredientInfo(IngredientType.Pigment, 0.95, ColorGroup.Red, Availability.Client, 7761, false, 0.0, 0, 0.0, 0.0, 1.0, "HFB Cromophtal Red Dispersion"));
            // The only entry in this method that uses ColorGroup.Magenta; the next code in the
            // same series goes back to ColorGroup.Red, so the color group cannot be inferred from
            // neighbouring entries.
            AddIngredient("PDS5R-02062(J)", new IngredientInfo(IngredientType.Pigment, 0.95, ColorGroup.Magenta, Availability.Client, 7762, false, 0.0, 0, 0.0, 0.0, 1.0, "HFB MAGENTA DISP"));
            AddIngredient("PDS5R-02063(J)", new IngredientInfo(IngredientType.Pigment, 0.95, ColorGroup.Red, Availability.Client, 7763, false, 0.0, 0, 0.0, 0.0, 1.0, "HFB MAROON DISPERSION"));
            // ColorGroup.Reddish_Orange here is one of the compound groups alongside
            // Yellowish_Green, Bluish_Blue and Blue_Green used further down; each entry picks its
            // group explicitly.
            AddIngredient("PDS5S-02021(J)", new IngredientInfo(IngredientType.Pigment, 0.97, ColorGroup.Reddish_Orange, Availability.Client, 7764, false, 0.0, 0, 0.0, 0.0, 1.0, "HFB ORANGE DISPERSION"));
            // Passes 1.28, the largest second argument among the "(J)" pigments, with
            // ColorGroup.Brown as written.
            AddIngredient("PDS5T-02005(J)", new IngredientInfo(IngredientType.Pigment, 1.28, ColorGroup.Brown, Availability.Client, 7765, false, 0.0, 0, 0.0, 0.0, 1.0, "HFB WHITE DISP"));
            // Last "(J)" code; its integer is 7766, while the next entry uses 7774, so the
            // integers are not contiguous and nothing should rely on them being so.
            AddIngredient("PDS5Z-02002(J)", new IngredientInfo(IngredientType.Pigment, 0.93, ColorGroup.Black, Availability.Client, 7766, false, 0.0, 0, 0.0, 0.0, 1.0, "HFB BLACK DISP"));
            // Codes of the form 5Uxxx start here as Pigment. They are written out of code order
            // (5UD05, 5UD03, 5UD02, 5UD01, 5UC99 and so on) while the integers rise by one from
            // 7774 to 7787, so the call order follows the integers, not the codes.
            AddIngredient("5UD05", new IngredientInfo(IngredientType.Pigment, 0.99, ColorGroup.Black, Availability.Client, 7774, false, 0.0, 0, 0.0, 0.0, 1.0, "BLACK 8520 Nano Paste"));
            AddIngredient("5UD03", new IngredientInfo(IngredientType.Pigment, 1.0, ColorGroup.Cyan, Availability.Client, 7775, false, 0.0, 0, 0.0, 0.0, 1.0, "BLUE 8733 Nano paste"));
            AddIngredient("5UD02", new IngredientInfo(IngredientType.Pigment, 1.02, ColorGroup.Yellowish_Green, Availability.Client, 7776, false, 0.0, 0, 0.0, 0.0, 1.0, "GREEN 847 Nano Paste"));
            AddIngredient("5UD01", new IngredientInfo(IngredientType.Pigment, 0.96, ColorGroup.Reddish_Orange, Availability.Client, 7777, false, 0.0, 0, 0.0, 0.0, 1.0, "ORANGE 8228 Nano Paste"));
            AddIngredient("5UC99", new IngredientInfo(IngredientType.Pigment, 0.96, ColorGroup.Violet, Availability.Client, 7778, false, 0.0, 0, 0.0, 0.0, 1.0, "PURPLE 8730 Nano Paste"));
            AddIngredient("5UC96", new IngredientInfo(IngredientType.Pigment, 0.95, ColorGroup.Red, Availability.Client, 7779, false, 0.0, 0, 0.0, 0.0, 1.0, "RED 8649 Nano Paste"));
            AddIngredient("5UC95", new IngredientInfo(IngredientType.Pigment, 0.95, ColorGroup.Red, Availability.Client, 7780, false, 0.0, 0, 0.0, 0.0, 1.0, "RED 8659 Nano Paste"));
            // 5UC98 sits between 5UC95 and 5UC94 because the list follows the integers (7781
            // here); keep that in mind when searching for a code by its sort order.
            AddIngredient("5UC98", new IngredientInfo(IngredientType.Pigment, 1.0, ColorGroup.Red, Availability.Client, 7781, false, 0.0, 0, 0.0, 0.0, 1.0, "RED 8681 Nano Paste"));
            AddIngredient("5UC94", new IngredientInfo(IngredientType.Pigment, 0.97, ColorGroup.Red, Availability.Client, 7782, false, 0.0, 0, 0.0, 0.0, 1.0, "RED 8125 Nano Paste"));
            AddIngredient("5UC92", new IngredientInfo(IngredientType.Pigment, 0.95, ColorGroup.Brown, Availability.Client, 7783, false, 0.0, 0, 0.0, 0.0, 1.0, "WHITE 8197 Nano Paste"));
            AddIngredient("5UC91", new IngredientInfo(IngredientType.Pigment, 1.01, ColorGroup.Yellow, Availability.Client, 7784, false, 0.0, 0, 0.0, 0.0, 1.0, "YELLOW 8213 Nano Paste"));
            AddIngredient("5UC90", new IngredientInfo(IngredientType.Pigment, 1.02, ColorGroup.Yellow, Availability.Client, 7785, false, 0.0, 0, 0.0, 0.0, 1.0, "YELLOW 8216 Nano Paste"));
            // 5UD04 comes after the 5UC9x codes rather than next to the other 5UD codes, and
            // passes 1.1, the largest value in this 5Uxxx group.
            AddIngredient("5UD04", new IngredientInfo(IngredientType.Pigment, 1.1, ColorGroup.Cyan, Availability.Client, 7786, false, 0.0, 0, 0.0, 0.0, 1.0, "BLUE 8633 Nanao Paste"));
            // 5UE91 closes the 5Uxxx pigments with 1.13 and ColorGroup.Red; the next line switches
            // type.
            AddIngredient("5UE91", new IngredientInfo(IngredientType.Pigment, 1.13, ColorGroup.Red, Availability.Client, 7787, false, 0.0, 0, 0.0, 0.0, 1.0, "RED 1079F Nano Paste"));
            // First ToningConcentrate entry. Every ToningConcentrate line in this method passes
            // ColorGroup.None, so for these entries the color group gives no hue; the value 1.59
            // here is also higher than any pigment value above.
            AddIngredient("5A056", new IngredientInfo(IngredientType.ToningConcentrate, 1.59, ColorGroup.None, Availability.Client, 7788, false, 0.0, 0, 0.0, 0.0, 1.0, "ZALMEDEX-0620N"));
            AddIngredient("5A074", new IngredientInfo(IngredientType.ToningConcentrate, 1.46, ColorGroup.None, Availability.Client, 7789, false, 0.0, 0, 0.0, 0.0, 1.0, "SPARKLE SILVER 5000AR - EU"));
            AddIngredient("5A100", new IngredientInfo(IngredientType.ToningConcentrate, 1.6, ColorGroup.None, Availability.Client, 7790, false, 0.0, 0, 0.0, 0.0, 1.0, "STAPA METALLUX  214"));
            AddIngredient("5A160", new IngredientInfo(IngredientType.ToningConcentrate, 1.47, ColorGroup.None, Availability.Client, 7791, false, 0.0, 0, 0.0, 0.0, 1.0, "SPARKLE SILVER 3000AR-NA"));
            AddIngredient("5A205", new IngredientInfo(IngredientType.ToningConcentrate, 1.45, ColorGroup.None, Availability.Client, 7792, false, 0.0, 0, 0.0, 0.0, 1.0, "E 2107AR ALUMINIUM PASTE"));
            AddIngredient("5A220", new IngredientInfo(IngredientType.ToningConcentrate, 1.46, ColorGroup.None, Availability.Client, 7793, false, 0.0, 0, 0.0, 0.0, 1.0, "Dongliang Premier AS-2319"));
            AddIngredient("5A285", new IngredientInfo(IngredientType.ToningConcentrate, 1.43, ColorGroup.None, Availability.Client, 7794, false, 0.0, 0, 0.0, 0.0, 1.0, "SPARKLE SILVER 5245-AR ALUMINUM PASTE"));
            AddIngredient("5A384", new IngredientInfo(IngredientType.ToningConcentrate, 1.5, ColorGroup.None, Availability.Client, 7795, false, 0.0, 0, 0.0, 0.0, 1.0, "PALIOCROM GOLD L 2020"));
            AddIngredient("5A389", new IngredientInfo(IngredientType.ToningConcentrate, 1.5, ColorGroup.None, Availability.Client, 7796, false, 0.0, 0, 0.0, 0.0, 1.0, "PALIOCROM GOLD L 2000"));
            AddIngredient("5A471", new IngredientInfo(IngredientType.ToningConcentrate, 1.6, ColorGroup.None, Availability.Client, 7797, false, 0.0, 0, 0.0, 0.0, 1.0, "STAPA METALLUX 2156"));
            AddIngredient("5A484", new IngredientInfo(IngredientType.ToningConcentrate, 1.4, ColorGroup.None, Availability.Client, 7798, false, 0.0, 0, 0.0, 0.0, 1.0, "STAPA METALLUX 2154"));
            AddIngredient("5A565", new IngredientInfo(IngredientType.ToningConcentrate, 1.5, ColorGroup.None, Availability.Client, 7799, false, 0.0, 0, 0.0, 0.0, 1.0, "PALIOCROM ORANGE L2800"));
            // Three codes in this run have labels that differ only in their suffix (LX-9808,
            // LX-9806, LX-6216SA); the code string, not the label, is what each registration is
            // keyed on.
            AddIngredient("5A582", new IngredientInfo(IngredientType.ToningConcentrate, 1.6, ColorGroup.None, Availability.Client, 7800, false, 0.0, 0, 0.0, 0.0, 1.0, "LX-9808"));
            AddIngredient("5A803", new IngredientInfo(IngredientType.ToningConcentrate, 1.58, ColorGroup.None, Availability.Client, 7801, false, 0.0, 0, 0.0, 0.0, 1.0, "ALUMINUM PASTE LX-337S"));
            AddIngredient("5A847", new IngredientInfo(IngredientType.ToningConcentrate, 1.68, ColorGroup.None, Availability.Client, 7802, false, 0.0, 0, 0.0, 0.0, 1.0, "LX-9806"));
            AddIngredient("5AB21", new IngredientInfo(IngredientType.ToningConcentrate, 1.6, ColorGroup.None, Availability.Client, 7803, false, 0.0, 0, 0.0, 0.0, 1.0, "LX-6216SA"));
            // 1.2 sits below most of the ToningConcentrate values around it, which range from 1.4
            // to 1.74; the value is passed through unchanged.
            AddIngredient("5AB55", new IngredientInfo(IngredientType.ToningConcentrate, 1.2, ColorGroup.None, Availability.Client, 7804, false, 0.0, 0, 0.0, 0.0, 1.0, "D462 BL"));
            AddIngredient("5AB58", new IngredientInfo(IngredientType.ToningConcentrate, 1.43, ColorGroup.None, Availability.Client, 7805, false, 0.0, 0, 0.0, 0.0, 1.0, "Dongliang ES-1008"));
            AddIngredient("5AC18", new IngredientInfo(IngredientType.ToningConcentrate, 1.6, ColorGroup.None, Availability.Client, 7806, false, 0.0, 0, 0.0, 0.0, 1.0, "LX-60075"));
            // 1.04 here and 0.9 two lines down are the two lowest values in the ToningConcentrate
            // group, with 1.0 further down close behind.
            AddIngredient("5AC65", new IngredientInfo(IngredientType.ToningConcentrate, 1.04, ColorGroup.None, Availability.Client, 7807, false, 0.0, 0, 0.0, 0.0, 1.0, "DECOMET 2104/10"));
            // 0.9 is the lowest second argument of any ToningConcentrate entry in this method.
            AddIngredient("5AC80", new IngredientInfo(IngredientType.ToningConcentrate, 0.9, ColorGroup.None, Availability.Client, 7808, false, 0.0, 0, 0.0, 0.0, 1.0, "METALURE L-51007 MA"));
            AddIngredient("5AD30", new IngredientInfo(IngredientType.ToningConcentrate, 1.5, ColorGroup.None, Availability.Client, 7809, false, 0.0, 0, 0.0, 0.0, 1.0, "SILTALLUX 7757"));
            AddIngredient("5AD31", new IngredientInfo(IngredientType.ToningConcentrate, 1.5, ColorGroup.None, Availability.Client, 7810, false, 0.0, 0, 0.0, 0.0, 1.0, "ALUMINIUM PASTE STAPA SILTALLUX 7767"));
            AddIngredient("5AD32", new IngredientInfo(IngredientType.ToningConcentrate, 1.5, ColorGroup.None, Availability.Client, 7811, false, 0.0, 0, 0.0, 0.0, 1.0, "ALUMINIUM PASTE STAPA SILTALLUX 8775"));
            // 1.7 is one of only three ToningConcentrate values at or above 1.7, along with 1.74
            // and 2.28 further down.
            AddIngredient("5AD53", new IngredientInfo(IngredientType.ToningConcentrate, 1.7, ColorGroup.None, Availability.Client, 7812, false, 0.0, 0, 0.0, 0.0, 1.0, "MEOXAL F120-30 CWT TAKLAMAKAN GOLD"));
            AddIngredient("5AD71", new IngredientInfo(IngredientType.ToningConcentrate, 1.6, ColorGroup.None, Availability.Client, 7813, false, 0.0, 0, 0.0, 0.0, 1.0, "FD-5060"));
            AddIngredient("5AD78", new IngredientInfo(IngredientType.ToningConcentrate, 1.0, ColorGroup.None, Availability.Client, 7814, false, 0.0, 0, 0.0, 0.0, 1.0, "DECOMET 2008 07/10 C0"));
            AddIngredient("5AE12", new IngredientInfo(IngredientType.ToningConcentrate, 1.74, ColorGroup.None, Availability.Client, 7815, false, 0.0, 0, 0.0, 0.0, 1.0, "SILBERLINE SFB-9012"));
            AddIngredient("5AE19", new IngredientInfo(IngredientType.ToningConcentrate, 1.44, ColorGroup.None, Availability.Client, 7816, false, 0.0, 0, 0.0, 0.0, 1.0, "ALUMINUM PASTE PR-9866G"));
            // 2.28 is the highest second argument of any ToningConcentrate entry in this method.
            AddIngredient("5AE60", new IngredientInfo(IngredientType.ToningConcentrate, 2.28, ColorGroup.None, Availability.Client, 7817, false, 0.0, 0, 0.0, 0.0, 1.0, "DONGLIANG PREMIER 1050AL"));
            AddIngredient("5AE62", new IngredientInfo(IngredientType.ToningConcentrate, 1.42, ColorGroup.None, Availability.Client, 7818, false, 0.0, 0, 0.0, 0.0, 1.0, "XY-1002"));
            // Integer 7819 is the last in the ToningConcentrate run; Other entries continue the
            // sequence from 7820 on the next line.
            AddIngredient("5AE75", new IngredientInfo(IngredientType.ToningConcentrate, 1.4, ColorGroup.None, Availability.Client, 7819, false, 0.0, 0, 0.0, 0.0, 1.0, "ALUMINIUM PIGMENT PASTE JS-866"));
            // First of four Other entries with thinner labels. Three of them share the exact label
            // "Thinner", so the label cannot be used to look an entry up; only the code is
            // distinct.
            AddIngredient("480M-XJS-2416", new IngredientInfo(IngredientType.Other, 0.85, ColorGroup.None, Availability.Client, 7820, false, 0.0, 0, 0.0, 0.0, 1.0, "Thinner"));
            AddIngredient("480-XJS-1344K", new IngredientInfo(IngredientType.Other, 0.88, ColorGroup.None, Availability.Client, 7821, false, 0.0, 0, 0.0, 0.0, 1.0, "Thinner"));
            AddIngredient("480-XJS-1388", new IngredientInfo(IngredientType.Other, 0.83, ColorGroup.None, Availability.Client, 7822, false, 0.0, 0, 0.0, 0.0, 1.0, "Thinner"));
            // Fourth thinner entry; its value 0.85 equals the one passed for 480M-XJS-2416, so two
            // entries can share both a value and a purpose and still be separate keys.
            AddIngredient("480-XSG-272", new IngredientInfo(IngredientType.Other, 0.85, ColorGroup.None, Availability.Client, 7823, false, 0.0, 0, 0.0, 0.0, 1.0, "THINNER ORIONTEK VC004"));
            // First Pattern entries. Each Pattern line in this method, here and near the end,
            // passes ColorGroup.White, so Pattern entries share one color group regardless of
            // their labels.
            AddIngredient("50-CSG-259", new IngredientInfo(IngredientType.Pattern, 0.934, ColorGroup.White, Availability.Client, 7824, false, 0.0, 0, 0.0, 0.0, 1.0, "CAB 381-0.5 SOLUTION(20%)"));
            AddIngredient("50-CSG-350", new IngredientInfo(IngredientType.Pattern, 0.904, ColorGroup.White, Availability.Client, 7825, false, 0.0, 0, 0.0, 0.0, 1.0, "CAB 381-20 SOLUTION(10%)"));
            // 50-XS-285 is registered as Pattern; a near-identical code, 50-XSG-285, is registered
            // later as Other with the same value 0.89, and both are separate keys.
            AddIngredient("50-XS-285", new IngredientInfo(IngredientType.Pattern, 0.89, ColorGroup.White, Availability.Client, 7826, false, 0.0, 0, 0.0, 0.0, 1.0, "CATALYST No.1"));
            // Other entries here pass ColorGroup.None, while the 50-CJS basecoat clears further
            // down pass ColorGroup.White, so within Other the color group alone does not separate
            // entry kinds.
            AddIngredient("7E003", new IngredientInfo(IngredientType.Other, 0.88, ColorGroup.None, Availability.Client, 7827, false, 0.0, 0, 0.0, 0.0, 1.0, "BUTYL ACETATE"));
            AddIngredient("7G021", new IngredientInfo(IngredientType.Other, 0.92, ColorGroup.None, Availability.Client, 7828, false, 0.0, 0, 0.0, 0.0, 1.0, "DOWANOL PM GLYCOL ETHER STD GRADE"));
            // 1.01 for 822-JJS-748 is above the 0.88 and 0.92 of the two Other entries just before
            // it; it is the only code in the "JJS" series here.
            AddIngredient("822-JJS-748", new IngredientInfo(IngredientType.Other, 1.01, ColorGroup.None, Availability.Client, 7829, false, 0.0, 0, 0.0, 0.0, 1.0, "HARDENER LV"));
            // First SE_Pigment entry. Most SE_Pigment lines pass a second argument between 2.5 and
            // 4.2 (3.9 here), clearly above the Pigment and ToningConcentrate values; the two
            // exceptions are 1.46 and 1.0, noted where they occur.
            AddIngredient("5A676", new IngredientInfo(IngredientType.SE_Pigment, 3.9, ColorGroup.Bluish_Blue, Availability.Client, 7830, false, 0.0, 0, 0.0, 0.0, 1.0, "XIRALLIC T60-10 SW CRYSTAL SILVER"));
            // The literal 4 is an int; since 0.95 and similar literals elsewhere compile only for
            // a double parameter, C# converts it implicitly and it is equal to the 4.0 written on
            // other lines.
            AddIngredient("5A677", new IngredientInfo(IngredientType.SE_Pigment, 4, ColorGroup.Yellow, Availability.Client, 7831, false, 0.0, 0, 0.0, 0.0, 1.0, "XIRALLIC T60-20 SW SUNBEAM GOLD"));
            // 4.2 is the highest second argument in the whole method; no entry above or below
            // exceeds it.
            AddIngredient("5A678", new IngredientInfo(IngredientType.SE_Pigment, 4.2, ColorGroup.Red, Availability.Client, 7832, false, 0.0, 0, 0.0, 0.0, 1.0, "XIRALLIC F60-51 SW RADIANT RED"));
            AddIngredient("5A692", new IngredientInfo(IngredientType.SE_Pigment, 4.1, ColorGroup.Orange, Availability.Client, 7833, false, 0.0, 0, 0.0, 0.0, 1.0, "XIRALLIC F60-50 SW FIRESIDE COPPER"));
            // 1.46 is far below the 3.0 to 4.2 of the SE_Pigment entries around it; it is taken as
            // written.
            AddIngredient("5A704", new IngredientInfo(IngredientType.SE_Pigment, 1.46, ColorGroup.Cyan, Availability.Client, 7834, false, 0.0, 0, 0.0, 0.0, 1.0, "XIRALLIC T60-23 SW GALAXY BLUE"));
            AddIngredient("5A731", new IngredientInfo(IngredientType.SE_Pigment, 4.0, ColorGroup.Yellowish_Green, Availability.Client, 7835, false, 0.0, 0, 0.0, 0.0, 1.0, "XIRALLIC T60-24 SW STELLAR GREEN"));
            AddIngredient("5A798", new IngredientInfo(IngredientType.SE_Pigment, 3.9, ColorGroup.Red, Availability.Client, 7836, false, 0.0, 0, 0.0, 0.0, 1.0, "XIRALLIC T60-21 SW SOLARIS RED"));
            // The only SE_Pigment entry that passes ColorGroup.None; every other SE_Pigment line
            // names a color group.
            AddIngredient("5AB92", new IngredientInfo(IngredientType.SE_Pigment, 3.8, ColorGroup.None, Availability.Client, 7837, false, 0.0, 0, 0.0, 0.0, 1.0, "XIRALLIC T61-10 WNT MICRO SILVER"));
            // The 5Pxxx SE_Pigment codes start here, and the integers stop being contiguous: 7839
            // on the next line is followed by 7852.
            AddIngredient("5P009", new IngredientInfo(IngredientType.SE_Pigment, 3.3, ColorGroup.Red, Availability.Client, 7838, false, 0.0, 0, 0.0, 0.0, 1.0, "IRIODIN 9504 RED WR"));
            AddIngredient("5P010", new IngredientInfo(IngredientType.SE_Pigment, 3.1, ColorGroup.Yellow, Availability.Client, 7839, false, 0.0, 0, 0.0, 0.0, 1.0, "IRIODIN 9205 RUTILE PLATINUM GOLD WR"));
            // Integer 7852 follows 7839 on the previous line; the gap is in the literals
            // themselves.
            AddIngredient("5P014", new IngredientInfo(IngredientType.SE_Pigment, 3.5, ColorGroup.Red, Availability.Client, 7852, false, 0.0, 0, 0.0, 0.0, 1.0, "IRIODIN 9524 RED SATIN WR"));
            AddIngredient("5P022", new IngredientInfo(IngredientType.SE_Pigment, 3.2, ColorGroup.Cyan, Availability.Client, 7853, false, 0.0, 0, 0.0, 0.0, 1.0, "IRIODIN 9225 RUTILE BLUE PEARL WR"));
            AddIngredient("5P023", new IngredientInfo(IngredientType.SE_Pigment, 3.2, ColorGroup.Red, Availability.Client, 7854, false, 0.0, 0, 0.0, 0.0, 1.0, "IRIODIN 9502 RED-BROWN WR"));
            AddIngredient("5P024", new IngredientInfo(IngredientType.SE_Pigment, 3.0, ColorGroup.Brown, Availability.Client, 7855, false, 0.0, 0, 0.0, 0.0, 1.0, "IRIODIN 9103 STERLING SILVER WR"));
            AddIngredient("5P027", new IngredientInfo(IngredientType.SE_Pigment, 3.2, ColorGroup.Brown, Availability.Client, 7856, false, 0.0, 0, 0.0, 0.0, 1.0, "IRIODIN 9121 RUTILE LUSTRE SATIN WR"));
            AddIngredient("5P031", new IngredientInfo(IngredientType.SE_Pigment, 3.5, ColorGroup.Red, Availability.Client, 7857, false, 0.0, 0, 0.0, 0.0, 1.0, "IRIODIN 9522 RED-BROWN SATIN WR"));
            AddIngredient("5P038", new IngredientInfo(IngredientType.SE_Pigment, 3.3, ColorGroup.Yellowish_Green, Availability.Client, 7858, false, 0.0, 0, 0.0, 0.0, 1.0, "IRIODIN 9235 RUTILE GREEN PEARL WR"));
            AddIngredient("5P047", new IngredientInfo(IngredientType.SE_Pigment, 3.2, ColorGroup.Brown, Availability.Client, 7859, false, 0.0, 0, 0.0, 0.0, 1.0, "IRIODIN 9111 RUTILE FINE SATIN WR"));
            AddIngredient("5P048", new IngredientInfo(IngredientType.SE_Pigment, 3.1, ColorGroup.Red, Availability.Client, 7860, false, 0.0, 0, 0.0, 0.0, 1.0, "IRIODIN 9215 RUTILE RED PEARL WR"));
            AddIngredient("5P049", new IngredientInfo(IngredientType.SE_Pigment, 3.2, ColorGroup.Violet, Availability.Client, 7861, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin 9219 Rutile Lilac Pearl WR"));
            AddIngredient("5P056", new IngredientInfo(IngredientType.SE_Pigment, 3.2, ColorGroup.Cyan, Availability.Client, 7862, false, 0.0, 0, 0.0, 0.0, 1.0, "IRIODIN 9221 RUTILE FINE BLUE WR"));
            AddIngredient("5P058", new IngredientInfo(IngredientType.SE_Pigment, 3.2, ColorGroup.Yellow, Availability.Client, 7863, false, 0.0, 0, 0.0, 0.0, 1.0, "IRIODIN 9201 RUTILE FINE GOLD WR"));
            AddIngredient("5P059", new IngredientInfo(IngredientType.SE_Pigment, 3.2, ColorGroup.Yellow, Availability.Client, 7864, false, 0.0, 0, 0.0, 0.0, 1.0, "IRIODIN 9303 ROYAL GOLD WR"));
            AddIngredient("5P084", new IngredientInfo(IngredientType.SE_Pigment, 3.3, ColorGroup.Yellow, Availability.Client, 7865, false, 0.0, 0, 0.0, 0.0, 1.0, "IRIODIN 9323 ROYAL GOLD SATIN WR"));
            AddIngredient("5P085", new IngredientInfo(IngredientType.SE_Pigment, 3.5, ColorGroup.Yellowish_Green, Availability.Client, 7866, false, 0.0, 0, 0.0, 0.0, 1.0, "IRIODIN 9231 RUTILE FINE GREEN WR"));
            // Uses ColorGroup.Bluish_Blue, as do several 5Pxxx entries further down; it is a
            // separate enum value from Cyan and Blue_Green.
            AddIngredient("5P086", new IngredientInfo(IngredientType.SE_Pigment, 3.0, ColorGroup.Bluish_Blue, Availability.Client, 7867, false, 0.0, 0, 0.0, 0.0, 1.0, "IRIODIN 9602 SILVER GREY WR II"));
            AddIngredient("5P101", new IngredientInfo(IngredientType.SE_Pigment, 3.2, ColorGroup.Red, Availability.Client, 7868, false, 0.0, 0, 0.0, 0.0, 1.0, "IRIODIN 9211 RUTILE FINE RED WR"));
            // Passes 1.0 where the SE_Pigment entries around it pass 3.0 to 3.5; like every other
            // value here it goes to IngredientInfo unchanged.
            AddIngredient("5P102", new IngredientInfo(IngredientType.SE_Pigment, 1.0, ColorGroup.Orange, Availability.Client, 7869, false, 0.0, 0, 0.0, 0.0, 1.0, "IRIONDIN 9500 BRONZE WR"));
            AddIngredient("5P103", new IngredientInfo(IngredientType.SE_Pigment, 3.2, ColorGroup.Orange, Availability.Client, 7870, false, 0.0, 0, 0.0, 0.0, 1.0, "IRIODIN 9217 RUTILE COPPER PEARL WR"));
            AddIngredient("5P178", new IngredientInfo(IngredientType.SE_Pigment, 3.1, ColorGroup.Brown, Availability.Client, 7871, false, 0.0, 0, 0.0, 0.0, 1.0, "IRIODIN 9119 POLAR WHITE WR"));
            AddIngredient("5P190", new IngredientInfo(IngredientType.SE_Pigment, 3.3, ColorGroup.Orange, Availability.Client, 7872, false, 0.0, 0, 0.0, 0.0, 1.0, "IRIODIN 9520 BRONZE SATIN WR"));
            AddIngredient("5P191", new IngredientInfo(IngredientType.SE_Pigment, 3.3, ColorGroup.Violet, Availability.Client, 7873, false, 0.0, 0, 0.0, 0.0, 1.0, "IRIODIN 9505 RED VIOLET WR II"));
            // 3.592 is the only SE_Pigment value written to three decimal places; the entry also
            // uses ColorGroup.Black.
            AddIngredient("5P214", new IngredientInfo(IngredientType.SE_Pigment, 3.592, ColorGroup.Black, Availability.Client, 7874, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin 600 Black MICA"));
            AddIngredient("5P216", new IngredientInfo(IngredientType.SE_Pigment, 3.25, ColorGroup.Cyan, Availability.Client, 7875, false, 0.0, 0, 0.0, 0.0, 1.0, "Pyrisma T40-23 SW Blue"));
            AddIngredient("5P246", new IngredientInfo(IngredientType.SE_Pigment, 2.9, ColorGroup.Bluish_Blue, Availability.Client, 7876, false, 0.0, 0, 0.0, 0.0, 1.0, "IRIODIN 9605 BLUE SHADE SILVER SW"));
            AddIngredient("5P330", new IngredientInfo(IngredientType.SE_Pigment, 2.9, ColorGroup.Bluish_Blue, Availability.Client, 7877, false, 0.0, 0, 0.0, 0.0, 1.0, "IRIODIN 9602 SW SILVER-GREY"));
            AddIngredient("5P332", new IngredientInfo(IngredientType.SE_Pigment, 3.3, ColorGroup.Violet, Availability.Client, 7878, false, 0.0, 0, 0.0, 0.0, 1.0, "IRIODIN 9223 SW"));
            AddIngredient("5P512", new IngredientInfo(IngredientType.SE_Pigment, 2.9, ColorGroup.Brown, Availability.Client, 7879, false, 0.0, 0, 0.0, 0.0, 1.0, "Reflex Ultra Silk R-900M"));
            // One of only two uses of ColorGroup.Blue_Green in this method is here; the other
            // Blue_Green-like entries use Cyan or Bluish_Blue.
            AddIngredient("5P618", new IngredientInfo(IngredientType.SE_Pigment, 3.15, ColorGroup.Blue_Green, Availability.Client, 7880, false, 0.0, 0, 0.0, 0.0, 1.0, "PYRISMA T40-25 SW TURQUOISE"));
            AddIngredient("5P644", new IngredientInfo(IngredientType.SE_Pigment, 3.15, ColorGroup.Cyan, Availability.Client, 7881, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD221 Satin Blue"));
            AddIngredient("5P645", new IngredientInfo(IngredientType.SE_Pigment, 3.05, ColorGroup.Yellow, Availability.Client, 7882, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD201 Satin Gold"));
            AddIngredient("5P646", new IngredientInfo(IngredientType.SE_Pigment, 3.0, ColorGroup.Brown, Availability.Client, 7883, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD111 Satin Silver"));
            // Two consecutive entries share value 2.95 and ColorGroup.Black; they differ in code,
            // integer and label only.
            AddIngredient("5P653", new IngredientInfo(IngredientType.SE_Pigment, 2.95, ColorGroup.Black, Availability.Client, 7884, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD401 Shiny Black"));
            AddIngredient("5P654", new IngredientInfo(IngredientType.SE_Pigment, 2.95, ColorGroup.Black, Availability.Client, 7885, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD402 Silver Black"));
            AddIngredient("5P655", new IngredientInfo(IngredientType.SE_Pigment, 3.0, ColorGroup.Brown, Availability.Client, 7886, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD121 Lustrous Satin"));
            AddIngredient("5P665", new IngredientInfo(IngredientType.SE_Pigment, 3.05, ColorGroup.Red, Availability.Client, 7887, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD508 Ruby Red"));
            AddIngredient("5P666", new IngredientInfo(IngredientType.SE_Pigment, 2.9, ColorGroup.Orange, Availability.Client, 7888, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD 502 Red Brown"));
            // The label here differs from the one for 5P655 above by a single word, while the
            // codes are unrelated, another case where the label should not be used as a key.
            AddIngredient("5P667", new IngredientInfo(IngredientType.SE_Pigment, 3.0, ColorGroup.Brown, Availability.Client, 7889, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD 121 WR Shiny Satin"));
            AddIngredient("5P673", new IngredientInfo(IngredientType.SE_Pigment, 3.1, ColorGroup.Cyan, Availability.Client, 7890, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD225 Pearlescent Blue"));
            AddIngredient("5P675", new IngredientInfo(IngredientType.SE_Pigment, 2.95, ColorGroup.Yellow, Availability.Client, 7891, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD205 Pearlescent Yellow"));
            AddIngredient("5P676", new IngredientInfo(IngredientType.SE_Pigment, 3.05, ColorGroup.Red, Availability.Client, 7892, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD211 Satin Red"));
            // 5P688 matches 5P676 above in value 3.05 and ColorGroup.Red; the codes are distinct
            // keys.
            AddIngredient("5P688", new IngredientInfo(IngredientType.SE_Pigment, 3.05, ColorGroup.Red, Availability.Client, 7893, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD 211 WR Satin Red"));
            AddIngredient("5P697", new IngredientInfo(IngredientType.SE_Pigment, 2.95, ColorGroup.Red, Availability.Client, 7894, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD 215 Pearlescent Red"));
            AddIngredient("5P708", new IngredientInfo(IngredientType.SE_Pigment, 3.05, ColorGroup.Violet, Availability.Client, 7895, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD 219 WR Pearl Purple"));
            AddIngredient("5P711", new IngredientInfo(IngredientType.SE_Pigment, 3.05, ColorGroup.Cyan, Availability.Client, 7896, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD 225 WR Pearl Blue"));
            AddIngredient("5P713", new IngredientInfo(IngredientType.SE_Pigment, 3.15, ColorGroup.Yellowish_Green, Availability.Client, 7897, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD 235 WR Pearl Green"));
            AddIngredient("5P718", new IngredientInfo(IngredientType.SE_Pigment, 3.05, ColorGroup.Yellow, Availability.Client, 7898, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD 308 WR Classical Gold"));
            AddIngredient("5P750", new IngredientInfo(IngredientType.SE_Pigment, 2.97, ColorGroup.Red, Availability.Client, 7899, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD 504 Wine Red"));
            AddIngredient("5P775", new IngredientInfo(IngredientType.SE_Pigment, 3.05, ColorGroup.Brown, Availability.Client, 7900, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD 6005 Super Glossy White"));
            AddIngredient("5P779", new IngredientInfo(IngredientType.SE_Pigment, 3.2, ColorGroup.Red, Availability.Client, 7901, false, 0.0, 0, 0.0, 0.0, 1.0, "PYRISMA T40-21 SW RED"));
            AddIngredient("5P786", new IngredientInfo(IngredientType.SE_Pigment, 2.95, ColorGroup.Brown, Availability.Client, 7902, false, 0.0, 0, 0.0, 0.0, 1.0, "C-900S Chaos Dazzling Standard"));
            AddIngredient("5P800", new IngredientInfo(IngredientType.SE_Pigment, 3.05, ColorGroup.Brown, Availability.Client, 7903, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD 6003 Super Luster White"));
            AddIngredient("5P806", new IngredientInfo(IngredientType.SE_Pigment, 2.95, ColorGroup.Orange, Availability.Client, 7904, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD 520 Bronze Satin"));
            AddIngredient("5P831", new IngredientInfo(IngredientType.SE_Pigment, 3.05, ColorGroup.Violet, Availability.Client, 7905, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD 219 Pearl Purple"));
            AddIngredient("5P838", new IngredientInfo(IngredientType.SE_Pigment, 3.2, ColorGroup.Reddish_Orange, Availability.Client, 7906, false, 0.0, 0, 0.0, 0.0, 1.0, "PYRISMA M40-58 SW AMBERCUP ORANGE"));
            // 2.5 ties with 5P007 further down as the lowest SE_Pigment value outside the two
            // exceptions above.
            AddIngredient("5P874", new IngredientInfo(IngredientType.SE_Pigment, 2.5, ColorGroup.Brown, Availability.Client, 7907, false, 0.0, 0, 0.0, 0.0, 1.0, "MIRAVAL 95311 WR SCENIC WHITE"));
            AddIngredient("5P898", new IngredientInfo(IngredientType.SE_Pigment, 3.05, ColorGroup.Orange, Availability.Client, 7908, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD 522 Red Brown Satin"));
            // 5P910 and 5P911 pass the same value 3.95 and ColorGroup.Yellow and are told apart
            // only by code, integer and label.
            AddIngredient("5P910", new IngredientInfo(IngredientType.SE_Pigment, 3.95, ColorGroup.Yellow, Availability.Client, 7909, false, 0.0, 0, 0.0, 0.0, 1.0, "ME2040PS Golden Yellow"));
            AddIngredient("5P911", new IngredientInfo(IngredientType.SE_Pigment, 3.95, ColorGroup.Yellow, Availability.Client, 7910, false, 0.0, 0, 0.0, 0.0, 1.0, "ME2025PS Golden Yellow"));
            AddIngredient("5P998", new IngredientInfo(IngredientType.SE_Pigment, 3.1, ColorGroup.Brown, Availability.Client, 7911, false, 0.0, 0, 0.0, 0.0, 1.0, "EXTERIOR POLAR WHITE FWD 151WR"));
            // Integer 7912 is followed by 7914 on the next line, another skipped number in the
            // sequence.
            AddIngredient("5PA32", new IngredientInfo(IngredientType.SE_Pigment, 3.1, ColorGroup.Black, Availability.Client, 7912, false, 0.0, 0, 0.0, 0.0, 1.0, "COLOUR SERIES FWD4012 Deep Black"));
            // Start of the 50-CJS and 50x-CJS clears, all Other with ColorGroup.White; the codes
            // carry letter prefixes such as "50M" and "50S", which Toners maps to _50M_ and _50S_
            // identifiers.
            AddIngredient("50-CJS-10164", new IngredientInfo(IngredientType.Other, 0.96, ColorGroup.White, Availability.Client, 7914, false, 0.0, 0, 0.0, 0.0, 1.0, "BW 2K Basecoat clear"));
            AddIngredient("50-CJS-1818", new IngredientInfo(IngredientType.Other, 0.99, ColorGroup.White, Availability.Client, 7915, false, 0.0, 0, 0.0, 0.0, 1.0, "2K PU BASECOAT CLEAR"));
            AddIngredient("50-CJS-1823", new IngredientInfo(IngredientType.Other, 0.95, ColorGroup.White, Availability.Client, 7916, false, 0.0, 0, 0.0, 0.0, 1.0, "B/C ANTI ATT CLEAR"));
            AddIngredient("50-CJS-2167", new IngredientInfo(IngredientType.Other, 0.95, ColorGroup.White, Availability.Client, 7917, false, 0.0, 0, 0.0, 0.0, 1.0, "TPA Basecoat Clear"));
            AddIngredient("50-CJS-2180", new IngredientInfo(IngredientType.Other, 0.93, ColorGroup.White, Availability.Client, 7918, false, 0.0, 0, 0.0, 0.0, 1.0, "BW Basecoat Clear"));
            AddIngredient("50-CJS-2185", new IngredientInfo(IngredientType.Other, 0.95, ColorGroup.White, Availability.Client, 7919, false, 0.0, 0, 0.0, 0.0, 1.0, "BW BC Clear"));
            AddIngredient("50M-CJS-1462", new IngredientInfo(IngredientType.Other, 0.95, ColorGroup.White, Availability.Client, 7920, false, 0.0, 0, 0.0, 0.0, 1.0, "TPA Base coat clear for metallic"));
            AddIngredient("50S-CJS-1467", new IngredientInfo(IngredientType.Other, 0.95, ColorGroup.White, Availability.Client, 7921, false, 0.0, 0, 0.0, 0.0, 1.0, "TPA Basecoat Clear for Solid"));
            // The 822-CJS clears with ColorGroup.White begin here; the ColorGroup.None group of
            // 822-CJS codes comes after the 970-CJS block.
            AddIngredient("822-CJS-1607", new IngredientInfo(IngredientType.Other, 0.96, ColorGroup.White, Availability.Client, 7922, false, 0.0, 0, 0.0, 0.0, 1.0, "Dulflex LV HG"));
            AddIngredient("822-CJS-8211", new IngredientInfo(IngredientType.Other, 1.04, ColorGroup.White, Availability.Client, 7923, false, 0.0, 0, 0.0, 0.0, 1.0, "2K SR PU LG"));
            AddIngredient("822-CJS-8212", new IngredientInfo(IngredientType.Other, 0.98, ColorGroup.White, Availability.Client, 7924, false, 0.0, 0, 0.0, 0.0, 1.0, "2K SR PU HG"));
            AddIngredient("822-CJS-8229", new IngredientInfo(IngredientType.Other, 0.98, ColorGroup.White, Availability.Client, 7925, false, 0.0, 0, 0.0, 0.0, 1.0, "2K Polyurethane Topcoat HG II"));
            AddIngredient("822-CJS-8736", new IngredientInfo(IngredientType.Other, 0.97, ColorGroup.White, Availability.Client, 7926, false, 0.0, 0, 0.0, 0.0, 1.0, "2K POLYURETHANE SR V2 HG"));
            AddIngredient("822-CJS-8956", new IngredientInfo(IngredientType.Other, 0.98, ColorGroup.White, Availability.Client, 7927, false, 0.0, 0, 0.0, 0.0, 1.0, "2K PU ST HG"));
            // 970-CJS-521 and 970-CJS-6634 below both carry the label "UV CLEAR MG", and further
            // down several codes share "UV HG" or "UV LG"; only the code distinguishes them.
            AddIngredient("970-CJS-521", new IngredientInfo(IngredientType.Other, 0.98, ColorGroup.White, Availability.Client, 7928, false, 0.0, 0, 0.0, 0.0, 1.0, "UV CLEAR MG"));
            AddIngredient("970-CJS-6362", new IngredientInfo(IngredientType.Other, 1.01, ColorGroup.White, Availability.Client, 7929, false, 0.0, 0, 0.0, 0.0, 1.0, "SC UV MG"));
            // A code suffix such as the trailing X here is part of the key; its Toners constant
            // keeps it as _970_CJS_6500X.
            AddIngredient("970-CJS-6500X", new IngredientInfo(IngredientType.Other, 1.0, ColorGroup.White, Availability.Client, 7930, false, 0.0, 0, 0.0, 0.0, 1.0, "UV G"));
            AddIngredient("970-CJS-6634", new IngredientInfo(IngredientType.Other, 0.98, ColorGroup.White, Availability.Client, 7931, false, 0.0, 0, 0.0, 0.0, 1.0, "UV CLEAR MG"));
            AddIngredient("970-CJS-6720", new IngredientInfo(IngredientType.Other, 1.0, ColorGroup.White, Availability.Client, 7932, false, 0.0, 0, 0.0, 0.0, 1.0, "Monocoat UV(HG)"));
            AddIngredient("970-CJS-6726S", new IngredientInfo(IngredientType.Other, 0.96, ColorGroup.White, Availability.Client, 7933, false, 0.0, 0, 0.0, 0.0, 1.0, "UV HG"));
            AddIngredient("H822N-CJS-724", new IngredientInfo(IngredientType.Other, 1.0, ColorGroup.White, Availability.Client, 7934, false, 0.0, 0, 0.0, 0.0, 1.0, "DURAFLEX"));
            // 822-CJS-8228 through 970-CJS-6725S pass ColorGroup.None, while the 822-CJS and
            // 970-CJS clears registered just above pass White, so nearby codes in the same series
            // can differ in color group.
            AddIngredient("822-CJS-8228", new IngredientInfo(IngredientType.Other, 1.06, ColorGroup.None, Availability.Client, 7935, false, 0.0, 0, 0.0, 0.0, 1.0, "2K POLYURETHANE TOPCOAT LG II"));
            AddIngredient("822-CJS-8737", new IngredientInfo(IngredientType.Other, 1.0, ColorGroup.None, Availability.Client, 7936, false, 0.0, 0, 0.0, 0.0, 1.0, "2K POLYURETHANE SR V2 LG"));
            AddIngredient("822-CJS-8955", new IngredientInfo(IngredientType.Other, 1.0, ColorGroup.None, Availability.Client, 7937, false, 0.0, 0, 0.0, 0.0, 1.0, "2K PU ST LG"));
            AddIngredient("970-CJS-520", new IngredientInfo(IngredientType.Other, 1.0, ColorGroup.None, Availability.Client, 7938, false, 0.0, 0, 0.0, 0.0, 1.0, "UV CLEAR LG"));
            AddIngredient("970-CJS-6363", new IngredientInfo(IngredientType.Other, 1.05, ColorGroup.None, Availability.Client, 7939, false, 0.0, 0, 0.0, 0.0, 1.0, "SC UV LG"));
            AddIngredient("970-CJS-6371X", new IngredientInfo(IngredientType.Other, 1.01, ColorGroup.None, Availability.Client, 7940, false, 0.0, 0, 0.0, 0.0, 1.0, "UV LG"));
            AddIngredient("970-CJS-6633", new IngredientInfo(IngredientType.Other, 1.03, ColorGroup.None, Availability.Client, 7941, false, 0.0, 0, 0.0, 0.0, 1.0, "UV CLEAR LG"));
            AddIngredient("970-CJS-6725S", new IngredientInfo(IngredientType.Other, 0.98, ColorGroup.None, Availability.Client, 7942, false, 0.0, 0, 0.0, 0.0, 1.0, "UV LG"));
            // The integers jump from 7942 to 13605 here and from now on mostly step by 5 (13605,
            // 13610, 13615 and so on), with further jumps later.
            AddIngredient("2A462", new IngredientInfo(IngredientType.Other, 0.91, ColorGroup.White, Availability.Client, 13605, false, 0.0, 0, 0.0, 0.0, 1.0, "TECHNICAL RESIN A-308"));
            // 7M368 is a Pattern entry set among Other and PET entries; its IngredientType
            // argument, not its place in the list, is what marks it as Pattern.
            AddIngredient("7M368", new IngredientInfo(IngredientType.Pattern, 0.92, ColorGroup.White, Availability.Client, 13610, false, 0.0, 0, 0.0, 0.0, 1.0, "RAC SR-100"));
            AddIngredient("8H282", new IngredientInfo(IngredientType.Other, 0.95, ColorGroup.White, Availability.Client, 13615, false, 0.0, 0, 0.0, 0.0, 1.0, "BYK-358 N"));
            // First PET entry. The PET entries are the only ones that pass 0.15 as the ninth
            // argument where every other entry passes 0.0, so a new PET line copied from an Other
            // line would lose that value.
            AddIngredient("6S085", new IngredientInfo(IngredientType.PET, 2.0, ColorGroup.White, Availability.Client, 13620, false, 0.0, 0, 0.15, 0.0, 1.0, "NIPSIL E-220A"));
            AddIngredient("970-CJS-6864", new IngredientInfo(IngredientType.Other, 1.01, ColorGroup.White, Availability.Client, 13625, false, 0.0, 0, 0.0, 0.0, 1.0, "VM like UV Clear HG"));
            AddIngredient("970-CJS-6888", new IngredientInfo(IngredientType.Other, 1.01, ColorGroup.White, Availability.Client, 13630, false, 0.0, 0, 0.0, 0.0, 1.0, "UV HG"));
            // 1.019 here and on 970-CJS-6889 below are three-decimal values; the high-gloss
            // partners of these two codes pass 1.01.
            AddIngredient("970-CJS-6863", new IngredientInfo(IngredientType.Other, 1.019, ColorGroup.White, Availability.Client, 13754, false, 0.0, 0, 0.0, 0.0, 1.0, "VM like UV Clear LG"));
            AddIngredient("970-CJS-6889", new IngredientInfo(IngredientType.Other, 1.019, ColorGroup.White, Availability.Client, 13759, false, 0.0, 0, 0.0, 0.0, 1.0, "UV LG"));
            AddIngredient("970-CJS-6603", new IngredientInfo(IngredientType.Other, 0.96, ColorGroup.White, Availability.Client, 13774, false, 0.0, 0, 0.0, 0.0, 1.0, "UV Silky Soft HG Clear"));
            AddIngredient("970-CJS-6604", new IngredientInfo(IngredientType.Other, 0.979, ColorGroup.White, Availability.Client, 13779, false, 0.0, 0, 0.0, 0.0, 1.0, "UV Silky Soft Matt Clear"));
            // 822A-CSG-078 starts a run of Other clears with soft-feel labels, all
            // ColorGroup.White and values 0.97 to 1.0.
            AddIngredient("822A-CSG-078", new IngredientInfo(IngredientType.Other, 1.0, ColorGroup.White, Availability.Client, 14344, false, 0.0, 0, 0.0, 0.0, 1.0, "343107 Soft Feel Clear"));
            AddIngredient("822-CJS-1269", new IngredientInfo(IngredientType.Other, 1.0, ColorGroup.White, Availability.Client, 14348, false, 0.0, 0, 0.0, 0.0, 1.0, "SOFT FEEL CLEAR"));
            AddIngredient("822-CJS-8411", new IngredientInfo(IngredientType.Other, 0.98, ColorGroup.White, Availability.Client, 14457, false, 0.0, 0, 0.0, 0.0, 1.0, "2K SF"));
            AddIngredient("822-CJS-11004", new IngredientInfo(IngredientType.Other, 0.97, ColorGroup.White, Availability.Client, 14461, false, 0.0, 0, 0.0, 0.0, 1.0, "2K PU Softfeel TC"));
            AddIngredient("822-CJS-60575", new IngredientInfo(IngredientType.Other, 0.97, ColorGroup.White, Availability.Client, 14465, false, 0.0, 0, 0.0, 0.0, 1.0, "2K PU SF CLEAR"));
            // 5P672 is an SE_Pigment registered after the clears, so the method's order does not
            // follow type; searching by position for all SE_Pigment entries will miss these later
            // ones.
            AddIngredient("5P672", new IngredientInfo(IngredientType.SE_Pigment, 3.05, ColorGroup.Brown, Availability.Client, 14615, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD6002 SUPER BRIGHT WHITE"));
            AddIngredient("5P652", new IngredientInfo(IngredientType.SE_Pigment, 2.7, ColorGroup.Brown, Availability.Client, 14625, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD103 ARGENT PEARL"));
            AddIngredient("5P973", new IngredientInfo(IngredientType.SE_Pigment, 2.65, ColorGroup.Brown, Availability.Client, 14650, false, 0.0, 0, 0.0, 0.0, 1.0, "AXION RUTILE SHIMMERDING WHITE AX-901B"));
            AddIngredient("5P757", new IngredientInfo(IngredientType.SE_Pigment, 2.95, ColorGroup.Red, Availability.Client, 14670, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD 217 PEARL RED COPPER"));
            AddIngredient("5P698", new IngredientInfo(IngredientType.SE_Pigment, 3.05, ColorGroup.Violet, Availability.Client, 14685, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD223 SATIN PURPLE"));
            AddIngredient("5P651", new IngredientInfo(IngredientType.SE_Pigment, 3.1, ColorGroup.Yellowish_Green, Availability.Client, 14705, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD231 SATIN GREEN"));
            // 50-XSG-285 has the same value 0.89 as 50-XS-285 above but is registered as Other,
            // while the earlier code is Pattern; the two are separate keys with separate Toners
            // constants.
            AddIngredient("50-XSG-285", new IngredientInfo(IngredientType.Other, 0.89, ColorGroup.White, Availability.Client, 14825, false, 0.0, 0, 0.0, 0.0, 1.0, "Additive-CATALYST No. 1"));
            // The only entry in this method with IngredientType.Paper; it sits among Other and PET
            // entries with value 0.869.
            AddIngredient("7E021", new IngredientInfo(IngredientType.Paper, 0.869, ColorGroup.White, Availability.Client, 14835, false, 0.0, 0, 0.0, 0.0, 1.0, "ISOPROPYL ACETATE"));
            AddIngredient("6S325", new IngredientInfo(IngredientType.PET, 2.0, ColorGroup.White, Availability.Client, 14925, false, 0.0, 0, 0.15, 0.0, 1.0, "NIPSIL E-1011"));
            // 6M101 is PET with value 0.86, compared with 2.0 for 6S085 and 6S325; like the other
            // PET lines it passes 0.15 as the ninth argument.
            AddIngredient("6M101", new IngredientInfo(IngredientType.PET, 0.86, ColorGroup.White, Availability.Client, 14965, false, 0.0, 0, 0.15, 0.0, 1.0, "PROPYLTEX 270S"));
            AddIngredient("822-CJS-60576", new IngredientInfo(IngredientType.Other, 0.95, ColorGroup.White, Availability.Client, 14987, false, 0.0, 0, 0.0, 0.0, 1.0, "2K PU SF HG CLEAR"));
            // 822-CJS-60091 is registered here as Other with 1.028; a P-prefixed code with the
            // same digits is registered later as Pattern with 0.99.
            AddIngredient("822-CJS-60091", new IngredientInfo(IngredientType.Other, 1.028, ColorGroup.White, Availability.Client, 14992, false, 0.0, 0, 0.0, 0.0, 1.0, "SRP V2 PU LG"));
            AddIngredient("970-CJS-7051", new IngredientInfo(IngredientType.Other, 0.95, ColorGroup.White, Availability.Client, 14997, false, 0.0, 0, 0.0, 0.0, 1.0, "UV HG"));
            AddIngredient("970-CJS-6602", new IngredientInfo(IngredientType.Other, 1.01, ColorGroup.White, Availability.Client, 15002, false, 0.0, 0, 0.0, 0.0, 1.0, "LC UV Clear (HG)"));
            // P50-WJS-1679 carries a "P" prefix like the Pattern codes at the end of the method
            // but is registered as Pigment; the IngredientType argument, not the code prefix, sets
            // the type.
            AddIngredient("P50-WJS-1679", new IngredientInfo(IngredientType.Pigment, 1.01, ColorGroup.Brown, Availability.Client, 23021, false, 0.0, 0, 0.0, 0.0, 1.0, "White Paste"));
            AddIngredient("5XP36", new IngredientInfo(IngredientType.Pigment, 0.96, ColorGroup.Black, Availability.Client, 23026, false, 0.0, 0, 0.0, 0.0, 1.0, "Black Paste"));
            // Six ToningConcentrate codes starting here, plus 5A968 below, share the label
            // "Aluminium" and the same value 1.4 with ColorGroup.None; they differ only in code
            // and integer, so the code is the only way to tell them apart.
            AddIngredient("5AG25", new IngredientInfo(IngredientType.ToningConcentrate, 1.4, ColorGroup.None, Availability.Client, 23031, false, 0.0, 0, 0.0, 0.0, 1.0, "Aluminium"));
            AddIngredient("5AG21", new IngredientInfo(IngredientType.ToningConcentrate, 1.4, ColorGroup.None, Availability.Client, 23036, false, 0.0, 0, 0.0, 0.0, 1.0, "Aluminium"));
            AddIngredient("5A611", new IngredientInfo(IngredientType.ToningConcentrate, 1.4, ColorGroup.None, Availability.Client, 23041, false, 0.0, 0, 0.0, 0.0, 1.0, "Aluminium"));
            AddIngredient("5AG20", new IngredientInfo(IngredientType.ToningConcentrate, 1.4, ColorGroup.None, Availability.Client, 23046, false, 0.0, 0, 0.0, 0.0, 1.0, "Aluminium"));
            AddIngredient("5AG22", new IngredientInfo(IngredientType.ToningConcentrate, 1.4, ColorGroup.None, Availability.Client, 23051, false, 0.0, 0, 0.0, 0.0, 1.0, "Aluminium"));
            AddIngredient("5AG23", new IngredientInfo(IngredientType.ToningConcentrate, 1.4, ColorGroup.None, Availability.Client, 23056, false, 0.0, 0, 0.0, 0.0, 1.0, "Aluminium"));
            // An SE_Pigment entry placed inside the "Aluminium" run; its integer 23061 is followed
            // by 23071 for 5A968.
            AddIngredient("5P967", new IngredientInfo(IngredientType.SE_Pigment, 3.0, ColorGroup.Black, Availability.Client, 23061, false, 0.0, 0, 0.0, 0.0, 1.0, "CHAOS SUPER BLACK PEARL C-119S"));
            AddIngredient("5A968", new IngredientInfo(IngredientType.ToningConcentrate, 1.4, ColorGroup.None, Availability.Client, 23071, false, 0.0, 0, 0.0, 0.0, 1.0, "Aluminium"));
            // The integers jump to 42414 and step by 10 through 42534 for the 5UF and 5UG
            // pigments; from 5PB59 onward they step by 5 from 42908.
            AddIngredient("5UF84", new IngredientInfo(IngredientType.Pigment, 1.07, ColorGroup.Yellowish_Green, Availability.Client, 42414, false, 0.0, 0, 0.0, 0.0, 1.0, "PG 47F"));
            AddIngredient("5UF85", new IngredientInfo(IngredientType.Pigment, 1.05, ColorGroup.Red, Availability.Client, 42424, false, 0.0, 0, 0.0, 0.0, 1.0, "PR 125"));
            AddIngredient("5UF89", new IngredientInfo(IngredientType.Pigment, 1.03, ColorGroup.Red, Availability.Client, 42434, false, 0.0, 0, 0.0, 0.0, 1.0, "PR 689"));
            AddIngredient("5UF90", new IngredientInfo(IngredientType.Pigment, 1.03, ColorGroup.Red, Availability.Client, 42444, false, 0.0, 0, 0.0, 0.0, 1.0, "P0 228F1"));
            AddIngredient("5UF91", new IngredientInfo(IngredientType.Pigment, 1.0, ColorGroup.Red, Availability.Client, 42454, false, 0.0, 0, 0.0, 0.0, 1.0, "PR 649"));
            AddIngredient("5UF92", new IngredientInfo(IngredientType.Pigment, 0.97, ColorGroup.Yellow, Availability.Client, 42464, false, 0.0, 0, 0.0, 0.0, 1.0, "PY 213"));
            AddIngredient("5UF94", new IngredientInfo(IngredientType.Pigment, 1.02, ColorGroup.Red, Availability.Client, 42474, false, 0.0, 0, 0.0, 0.0, 1.0, "PR 681"));
            AddIngredient("5UF95", new IngredientInfo(IngredientType.Pigment, 0.99, ColorGroup.Violet, Availability.Client, 42484, false, 0.0, 0, 0.0, 0.0, 1.0, "PP 730"));
            AddIngredient("5UF96", new IngredientInfo(IngredientType.Pigment, 1.04, ColorGroup.Cyan, Availability.Client, 42494, false, 0.0, 0, 0.0, 0.0, 1.0, "PB 733"));
            AddIngredient("5UF97", new IngredientInfo(IngredientType.Pigment, 1.02, ColorGroup.Cyan, Availability.Client, 42504, false, 0.0, 0, 0.0, 0.0, 1.0, "PB633"));
            AddIngredient("5UF98", new IngredientInfo(IngredientType.Pigment, 0.99, ColorGroup.Red, Availability.Client, 42514, false, 0.0, 0, 0.0, 0.0, 1.0, "PR 659"));
            AddIngredient("5UF99", new IngredientInfo(IngredientType.Pigment, 1.05, ColorGroup.Brown, Availability.Client, 42524, false, 0.0, 0, 0.0, 0.0, 1.0, "PW 197"));
            // 5UG01 closes the 5UF/5UG pigment run with 1.04 and ColorGroup.Black.
            AddIngredient("5UG01", new IngredientInfo(IngredientType.Pigment, 1.04, ColorGroup.Black, Availability.Client, 42534, false, 0.0, 0, 0.0, 0.0, 1.0, "PBK 528"));
            AddIngredient("5PB59", new IngredientInfo(IngredientType.SE_Pigment, 3.5, ColorGroup.Brown, Availability.Client, 42908, false, 0.0, 0, 0.0, 0.0, 1.0, "WYA01"));
            AddIngredient("5PB49", new IngredientInfo(IngredientType.SE_Pigment, 3.1, ColorGroup.Red, Availability.Client, 42913, false, 0.0, 0, 0.0, 0.0, 1.0, "RADIANT RED XILLAMAYA F60-51 SW"));
            AddIngredient("5P709", new IngredientInfo(IngredientType.SE_Pigment, 3.15, ColorGroup.Cyan, Availability.Client, 42918, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD 221 WR Satin Blue"));
            // 5P007 passes 2.5 and ColorGroup.Brown; its label differs only slightly from that of
            // 5P874 above, which passes the same values.
            AddIngredient("5P007", new IngredientInfo(IngredientType.SE_Pigment, 2.5, ColorGroup.Brown, Availability.Client, 42923, false, 0.0, 0, 0.0, 0.0, 1.0, "IRAVAL 5311 SCENIC WHITE"));
            AddIngredient("5AG49", new IngredientInfo(IngredientType.ToningConcentrate, 1.5, ColorGroup.None, Availability.Client, 42928, false, 0.0, 0, 0.0, 0.0, 1.0, "ALUMINIUM PASTE TAP-5605"));
            // 5XT31 and 5XT49 are Pigment entries after several SE_Pigment lines; the 1.015 on the
            // next line is a three-decimal value.
            AddIngredient("5XT31", new IngredientInfo(IngredientType.Pigment, 1.03, ColorGroup.Cyan, Availability.Client, 42933, false, 0.0, 0, 0.0, 0.0, 1.0, "BLUE 736Y"));
            AddIngredient("5XT49", new IngredientInfo(IngredientType.Pigment, 1.015, ColorGroup.Black, Availability.Client, 42938, false, 0.0, 0, 0.0, 0.0, 1.0, "BLACK 521Y-1"));
            // Four PET entries run from here, each with 0.15 in the ninth argument; 6T265 passes
            // 2.75, the highest PET value.
            AddIngredient("8HE01", new IngredientInfo(IngredientType.PET, 1.1, ColorGroup.White, Availability.Client, 42943, false, 0.0, 0, 0.15, 0.0, 1.0, "BCR 9809"));
            AddIngredient("2Z054", new IngredientInfo(IngredientType.PET, 1.05, ColorGroup.White, Availability.Client, 42948, false, 0.0, 0, 0.15, 0.0, 1.0, "Tego Addbond LTW"));
            AddIngredient("8U244", new IngredientInfo(IngredientType.PET, 1.07, ColorGroup.White, Availability.Client, 42953, false, 0.0, 0, 0.15, 0.0, 1.0, "Tinuvin 400"));
            AddIngredient("6T265", new IngredientInfo(IngredientType.PET, 2.75, ColorGroup.White, Availability.Client, 42958, false, 0.0, 0, 0.15, 0.0, 1.0, "MS-2500"));
            // P50-CDG-2410 is the only entry passing 9.0 as the tenth argument; every other entry
            // passes 0.0 there.
            AddIngredient("P50-CDG-2410", new IngredientInfo(IngredientType.Pattern, 0.92, ColorGroup.White, Availability.Client, 42963, false, 0.0, 0, 0.0, 9.0, 1.0, "BW Clear"));
            // The P822 and P970 codes that follow are all Pattern with ColorGroup.White, and
            // several repeat the digits of Other codes registered above, with different values
            // (0.99 here against 1.028 for 822-CJS-60091).
            AddIngredient("P822-CJS-60090", new IngredientInfo(IngredientType.Pattern, 1.03, ColorGroup.White, Availability.Client, 42968, false, 0.0, 0, 0.0, 0.0, 1.0, "SRP V2 PU LG"));
            AddIngredient("P822-CJS-60091", new IngredientInfo(IngredientType.Pattern, 0.99, ColorGroup.White, Availability.Client, 42973, false, 0.0, 0, 0.0, 0.0, 1.0, "SRP V2 PU HG"));
            // 7156LM and 7157LM keep the "LM" suffix in both the key and the Toners constant; the
            // two entries pass the same value 1.01.
            AddIngredient("P970-CJS-7156LM", new IngredientInfo(IngredientType.Pattern, 1.01, ColorGroup.White, Availability.Client, 42978, false, 0.0, 0, 0.0, 0.0, 1.0, "XM C3C UV HG"));
            AddIngredient("P970-CJS-7157LM", new IngredientInfo(IngredientType.Pattern, 1.01, ColorGroup.White, Availability.Client, 42983, false, 0.0, 0, 0.0, 0.0, 1.0, "XM C3C UV LG"));
            // Last ingredient. P822-CJS-60576 has the same label and value 0.95 as 822-CJS-60576
            // registered earlier as Other; both codes have their own Toners constants and
            // conversion entries.
            AddIngredient("P822-CJS-60576", new IngredientInfo(IngredientType.Pattern, 0.95, ColorGroup.White, Availability.Client, 42988, false, 0.0, 0, 0.0, 0.0, 1.0, "2K PU SF HG CLEAR"));
        }

        /// <summary>
        /// Registers conversion factors through AddConversionFactor, each call passing the same
        /// Toners constant as both arguments, so each code is paired with itself. Results are
        /// collected and checked together, so a false result from any single call fails the whole
        /// method.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // The array initializer evaluates every AddConversionFactor call in order before
            // Enumerable.Contains runs, so a false return does not stop later registrations. If
            // any call returned false, a plain Exception is thrown whose message calls it a
            // duplicate; it does not name the code, so the list has to be checked by hand. A
            // repeated line in this list would trip it. The trailing comma after the last element
            // is allowed by C#.
            if ((new Boolean[]
            {
                AddConversionFactor(Toners._2A462, Toners._2A462),
                AddConversionFactor(Toners._2Z054, Toners._2Z054),
                AddConversionFactor(Toners._480M_XJS_2416, Toners._480M_XJS_2416),
                AddConversionFactor(Toners._480_XJS_1344K, Toners._480_XJS_1344K),
                AddConversionFactor(Toners._480_XJS_1388, Toners._480_XJS_1388),
                AddConversionFactor(Toners._480_XSG_272, Toners._480_XSG_272),
                AddConversionFactor(Toners._50_CJS_10164, Toners._50_CJS_10164),
                AddConversionFactor(Toners._50_CJS_1818, Toners._50_CJS_1818),
                AddConversionFactor(Toners._50_CJS_1823, Toners._50_CJS_1823),
                AddConversionFactor(Toners._50_CJS_2167, Toners._50_CJS_2167),
                AddConversionFactor(Toners._50_CJS_2180, Toners._50_CJS_2180),
                AddConversionFactor(Toners._50_CJS_2185, Toners._50_CJS_2185),
                AddConversionFactor(Toners._50_CSG_259, Toners._50_CSG_259),
                AddConversionFactor(Toners._50_CSG_350, Toners._50_CSG_350),
                AddConversionFactor(Toners._50M_CJS_1462, Toners._50M_CJS_1462),
                AddConversionFactor(Toners._50S_CJS_1467, Toners._50S_CJS_1467),
                AddConversionFactor(Toners._50_XS_285, Toners._50_XS_285),
                AddConversionFactor(Toners._50_XSG_285, Toners._50_XSG_285),
                AddConversionFactor(Toners._5A056, Toners._5A056),
                AddConversionFactor(Toners._5A074, Toners._5A074),
                AddConversionFactor(Toners._5A100, Toners._5A100),
                AddConversionFactor(Toners._5A160, Toners._5A160),
                AddConversionFactor(Toners._5A205, Toners._5A205),
                AddConversionFactor(Toners._5A220, Toners._5A220),
                AddConversionFactor(Toners._5A285, Toners._5A285),
                AddConversionFactor(Toners._5A384, Toners._5A384),
                AddConversionFactor(Toners._5A389, Toners._5A389),
                AddConversionFactor(Toners._5A471, Toners._5A471),
                AddConversionFactor(Toners._5A484, Toners._5A484),
                AddConversionFactor(Toners._5A565, Toners._5A565),
                AddConversionFactor(Toners._5A582, Toners._5A582),
                AddConversionFactor(Toners._5A611, Toners._5A611),
                AddConversionFactor(Toners._5A676, Toners._5A676),
                AddConversionFactor(Toners._5A677, Toners._5A677),
                AddConversionFactor(Toners._5A678, Toners._5A678),
                AddConversionFactor(Toners._5A692, Toners._5A692),
                AddConversionFactor(Toners._5A704, Toners._5A704),
                AddConversionFactor(Toners._5A731, Toners._5A731),
                AddConversionFactor(Toners._5A798, Toners._5A798),
                AddConversionFactor(Toners._5A803, Toners._5A803),
                AddConversionFactor(Toners._5A847, Toners._5A847),
                AddConversionFactor(Toners._5A968, Toners._5A968),
                AddConversionFactor(Toners._5AB21, Toners._5AB21),
                AddConversionFactor(Toners._5AB55, Toners._5AB55),
                AddConversionFactor(Toners._5AB58, Toners._5AB58),
                AddConversionFactor(Toners._5AB92, Toners._5AB92),
                AddConversionFactor(Toners._5AC18, Toners._5AC18),
                AddConversionFactor(Toners._5AC65, Toners._5AC65),
                AddConversionFactor(Toners._5AC80, Toners._5AC80),
                AddConversionFactor(Toners._5AD30, Toners._5AD30),
                AddConversionFactor(Toners._5AD31, Toners._5AD31),
                AddConversionFactor(Toners._5AD32, Toners._5AD32),
                AddConversionFactor(Toners._5AD53, Toners._5AD53),
                AddConversionFactor(Toners._5AD71, Toners._5AD71),
                AddConversionFactor(Toners._5AD78, Toners._5AD78),
                AddConversionFactor(Toners._5AE12, Toners._5AE12),
                AddConversionFactor(Toners._5AE19, Toners._5AE19),
                AddConversionFactor(Toners._5AE60, Toners._5AE60),
                AddConversionFactor(Toners._5AE62, Toners._5AE62),
                AddConversionFactor(Toners._5AE75, Toners._5AE75),
                AddConversionFactor(Toners._5AG20, Toners._5AG20),
                AddConversionFactor(Toners._5AG21, Toners._5AG21),
                AddConversionFactor(Toners._5AG22, Toners._5AG22),
                AddConversionFactor(Toners._5AG23, Toners._5AG23),
                AddConversionFactor(Toners._5AG25, Toners._5AG25),
                AddConversionFactor(Toners._5AG49, Toners._5AG49),
                AddConversionFactor(Toners._5P007, Toners._5P007),
                AddConversionFactor(Toners._5P009, Toners._5P009),
                AddConversionFactor(Toners._5P010, Toners._5P010),
                AddConversionFactor(Toners._5P014, Toners._5P014),
                AddConversionFactor(Toners._5P022, Toners._5P022),
                AddConversionFactor(Toners._5P023, Toners._5P023),
                AddConversionFactor(Toners._5P024, Toners._5P024),
                AddConversionFactor(Toners._5P027, Toners._5P027),
                AddConversionFactor(Toners._5P031, Toners._5P031),
                AddConversionFactor(Toners._5P038, Toners._5P038),
                AddConversionFactor(Toners._5P047, Toners._5P047),
                AddConversionFactor(Toners._5P048, Toners._5P048),
                AddConversionFactor(Toners._5P049, Toners._5P049),
                AddConversionFactor(Toners._5P056, Toners._5P056),
                AddConversionFactor(Toners._5P058, Toners._5P058),
                AddConversionFactor(Toners._5P059, Toners._5P059),
                AddConversionFactor(Toners._5P084, Toners._5P084),
                AddConversionFactor(Toners._5P085, Toners._5P085),
                AddConversionFactor(Toners._5P086, Toners._5P086),
                AddConversionFactor(Toners._5P101, Toners._5P101),
                AddConversionFactor(Toners._5P102, Toners._5P102),
                AddConversionFactor(Toners._5P103, Toners._5P103),
                AddConversionFactor(Toners._5P178, Toners._5P178),
                AddConversionFactor(Toners._5P190, Toners._5P190),
                AddConversionFactor(Toners._5P191, Toners._5P191),
                AddConversionFactor(Toners._5P214, Toners._5P214),
                AddConversionFactor(Toners._5P216, Toners._5P216),
                AddConversionFactor(Toners._5P246, Toners._5P246),
                AddConversionFactor(Toners._5P330, Toners._5P330),
                AddConversionFactor(Toners._5P332, Toners._5P332),
                AddConversionFactor(Toners._5P512, Toners._5P512),
                AddConversionFactor(Toners._5P618, Toners._5P618),
                AddConversionFactor(Toners._5P644, Toners._5P644),
                AddConversionFactor(Toners._5P645, Toners._5P645),
                AddConversionFactor(Toners._5P646, Toners._5P646),
                AddConversionFactor(Toners._5P651, Toners._5P651),
                AddConversionFactor(Toners._5P652, Toners._5P652),
                AddConversionFactor(Toners._5P653, Toners._5P653),
                AddConversionFactor(Toners._5P654, Toners._5P654),
                AddConversionFactor(Toners._5P655, Toners._5P655),
                AddConversionFactor(Toners._5P665, Toners._5P665),
                AddConversionFactor(Toners._5P666, Toners._5P666),
                AddConversionFactor(Toners._5P667, Toners._5P667),
                AddConversionFactor(Toners._5P672, Toners._5P672),
                AddConversionFactor(Toners._5P673, Toners._5P673),
                AddConversionFactor(Toners._5P675, Toners._5P675),
                AddConversionFactor(Toners._5P676, Toners._5P676),
                AddConversionFactor(Toners._5P688, Toners._5P688),
                AddConversionFactor(Toners._5P697, Toners._5P697),
                AddConversionFactor(Toners._5P698, Toners._5P698),
                AddConversionFactor(Toners._5P708, Toners._5P708),
                AddConversionFactor(Toners._5P709, Toners._5P709),
                AddConversionFactor(Toners._5P711, Toners._5P711),
                AddConversionFactor(Toners._5P713, Toners._5P713),
                AddConversionFactor(Toners._5P718, Toners._5P718),
                AddConversionFactor(Toners._5P750, Toners._5P750),
                AddConversionFactor(Toners._5P757, Toners._5P757),
                AddConversionFactor(Toners._5P775, Toners._5P775),
                AddConversionFactor(Toners._5P779, Toners._5P779),
                AddConversionFactor(Toners._5P786, Toners._5P786),
                AddConversionFactor(Toners._5P800, Toners._5P800),
                AddConversionFactor(Toners._5P806, Toners._5P806),
                AddConversionFactor(Toners._5P831, Toners._5P831),
                AddConversionFactor(Toners._5P838, Toners._5P838),
                AddConversionFactor(Toners._5P874, Toners._5P874),
                AddConversionFactor(Toners._5P898, Toners._5P898),
                AddConversionFactor(Toners._5P910, Toners._5P910),
                AddConversionFactor(Toners._5P911, Toners._5P911),
                AddConversionFactor(Toners._5P967, Toners._5P967),
                AddConversionFactor(Toners._5P973, Toners._5P973),
                AddConversionFactor(Toners._5P998, Toners._5P998),
                AddConversionFactor(Toners._5PA32, Toners._5PA32),
                AddConversionFactor(Toners._5PB49, Toners._5PB49),
                AddConversionFactor(Toners._5PB59, Toners._5PB59),
                AddConversionFactor(Toners._5UC90, Toners._5UC90),
                AddConversionFactor(Toners._5UC91, Toners._5UC91),
                AddConversionFactor(Toners._5UC92, Toners._5UC92),
                AddConversionFactor(Toners._5UC94, Toners._5UC94),
                AddConversionFactor(Toners._5UC95, Toners._5UC95),
                AddConversionFactor(Toners._5UC96, Toners._5UC96),
                AddConversionFactor(Toners._5UC98, Toners._5UC98),
                AddConversionFactor(Toners._5UC99, Toners._5UC99),
                AddConversionFactor(Toners._5UD01, Toners._5UD01),
                AddConversionFactor(Toners._5UD02, Toners._5UD02),
                AddConversionFactor(Toners._5UD03, Toners._5UD03),
                AddConversionFactor(Toners._5UD04, Toners._5UD04),
                AddConversionFactor(Toners._5UD05, Toners._5UD05),
                AddConversionFactor(Toners._5UE91, Toners._5UE91),
                AddConversionFactor(Toners._5UF84, Toners._5UF84),
                AddConversionFactor(Toners._5UF85, Toners._5UF85),
                AddConversionFactor(Toners._5UF89, Toners._5UF89),
                AddConversionFactor(Toners._5UF90, Toners._5UF90),
                AddConversionFactor(Toners._5UF91, Toners._5UF91),
                AddConversionFactor(Toners._5UF92, Toners._5UF92),
                AddConversionFactor(Toners._5UF94, Toners._5UF94),
                AddConversionFactor(Toners._5UF95, Toners._5UF95),
                AddConversionFactor(Toners._5UF96, Toners._5UF96),
                AddConversionFactor(Toners._5UF97, Toners._5UF97),
                AddConversionFactor(Toners._5UF98, Toners._5UF98),
                AddConversionFactor(Toners._5UF99, Toners._5UF99),
                AddConversionFactor(Toners._5UG01, Toners._5UG01),
                AddConversionFactor(Toners._5XP36, Toners._5XP36),
                AddConversionFactor(Toners._5XT31, Toners._5XT31),
                AddConversionFactor(Toners._5XT49, Toners._5XT49),
                AddConversionFactor(Toners._6M101, Toners._6M101),
                AddConversionFactor(Toners._6S085, Toners._6S085),
                AddConversionFactor(Toners._6S325, Toners._6S325),
                AddConversionFactor(Toners._6T265, Toners._6T265),
                AddConversionFactor(Toners._7E003, Toners._7E003),
                AddConversionFactor(Toners._7E021, Toners._7E021),
                AddConversionFactor(Toners._7G021, Toners._7G021),
                AddConversionFactor(Toners._7M368, Toners._7M368),
                AddConversionFactor(Toners._822A_CSG_078, Toners._822A_CSG_078),
                AddConversionFactor(Toners._822_CJS_11004, Toners._822_CJS_11004),
                AddConversionFactor(Toners._822_CJS_1269, Toners._822_CJS_1269),
                AddConversionFactor(Toners._822_CJS_1607, Toners._822_CJS_1607),
                AddConversionFactor(Toners._822_CJS_60091, Toners._822_CJS_60091),
                AddConversionFactor(Toners._822_CJS_60575, Toners._822_CJS_60575),
                AddConversionFactor(Toners._822_CJS_60576, Toners._822_CJS_60576),
                AddConversionFactor(Toners._822_CJS_8211, Toners._822_CJS_8211),
                AddConversionFactor(Toners._822_CJS_8212, Toners._822_CJS_8212),
                AddConversionFactor(Toners._822_CJS_8228, Toners._822_CJS_8228),
                AddConversionFactor(Toners._822_CJS_8229, Toners._822_CJS_8229),
                AddConversionFactor(Toners._822_CJS_8411, Toners._822_CJS_8411),
                AddConversionFactor(Toners._822_CJS_8736, Toners._822_CJS_8736),
                AddConversionFactor(Toners._822_CJS_8737, Toners._822_CJS_8737),
                AddConversionFactor(Toners._822_CJS_8955, Toners._822_CJS_8955),
                AddConversionFactor(Toners._822_CJS_8956, Toners._822_CJS_8956),
                AddConversionFactor(Toners._822_JJS_748, Toners._822_JJS_748),
                AddConversionFactor(Toners._8H282, Toners._8H282),
                AddConversionFactor(Toners._8HE01, Toners._8HE01),
                AddConversionFactor(Toners._8U244, Toners._8U244),
                AddConversionFactor(Toners._970_CJS_520, Toners._970_CJS_520),
                AddConversionFactor(Toners._970_CJS_521, Toners._970_CJS_521),
                AddConversionFactor(Toners._970_CJS_6362, Toners._970_CJS_6362),
                AddConversionFactor(Toners._970_CJS_6363, Toners._970_CJS_6363),
                AddConversionFactor(Toners._970_CJS_6371X, Toners._970_CJS_6371X),
                AddConversionFactor(Toners._970_CJS_6500X, Toners._970_CJS_6500X),
                AddConversionFactor(Toners._970_CJS_6602, Toners._970_CJS_6602),
                AddConversionFactor(Toners._970_CJS_6603, Toners._970_CJS_6603),
                AddConversionFactor(Toners._970_CJS_6604, Toners._970_CJS_6604),
                AddConversionFactor(Toners._970_CJS_6633, Toners._970_CJS_6633),
                AddConversionFactor(Toners._970_CJS_6634, Toners._970_CJS_6634),
                AddConversionFactor(Toners._970_CJS_6720, Toners._970_CJS_6720),
                AddConversionFactor(Toners._970_CJS_6725S, Toners._970_CJS_6725S),
                AddConversionFactor(Toners._970_CJS_6726S, Toners._970_CJS_6726S),
                AddConversionFactor(Toners._970_CJS_6863, Toners._970_CJS_6863),
                AddConversionFactor(Toners._970_CJS_6864, Toners._970_CJS_6864),
                AddConversionFactor(Toners._970_CJS_6888, Toners._970_CJS_6888),
                AddConversionFactor(Toners._970_CJS_6889, Toners._970_CJS_6889),
                AddConversionFactor(Toners._970_CJS_7051, Toners._970_CJS_7051),
                AddConversionFactor(Toners._H822N_CJS_724, Toners._H822N_CJS_724),
                AddConversionFactor(Toners._P50_CDG_2410, Toners._P50_CDG_2410),
                AddConversionFactor(Toners._P50_WJS_1679, Toners._P50_WJS_1679),
                AddConversionFactor(Toners._P822_CJS_60090, Toners._P822_CJS_60090),
                AddConversionFactor(Toners._P822_CJS_60091, Toners._P822_CJS_60091),
                AddConversionFactor(Toners._P822_CJS_60576, Toners._P822_CJS_60576),
                AddConversionFactor(Toners._P970_CJS_7156LM, Toners._P970_CJS_7156LM),
                AddConversionFactor(Toners._P970_CJS_7157LM, Toners._P970_CJS_7157LM),
                AddConversionFactor(Toners._PDS5B_02050_J_, Toners._PDS5B_02050_J_),
                AddConversionFactor(Toners._PDS5B_02051_J_, Toners._PDS5B_02051_J_),
                AddConversionFactor(Toners._PDS5D_02061_J_, Toners._PDS5D_02061_J_),
                AddConversionFactor(Toners._PDS5D_02065_J_, Toners._PDS5D_02065_J_),
                AddConversionFactor(Toners._PDS5D_02066_J_, Toners._PDS5D_02066_J_),
                AddConversionFactor(Toners._PDS5G_02031_J_, Toners._PDS5G_02031_J_),
                AddConversionFactor(Toners._PDS5G_02032_J_, Toners._PDS5G_02032_J_),
                AddConversionFactor(Toners._PDS5G_02035_J_, Toners._PDS5G_02035_J_),
                AddConversionFactor(Toners._PDS5G_02039_J_, Toners._PDS5G_02039_J_),
                AddConversionFactor(Toners._PDS5R_02011_J_, Toners._PDS5R_02011_J_),
                AddConversionFactor(Toners._PDS5R_02012_J_, Toners._PDS5R_02012_J_),
                AddConversionFactor(Toners._PDS5R_02015_J_, Toners._PDS5R_02015_J_),
                AddConversionFactor(Toners._PDS5R_02016_J_, Toners._PDS5R_02016_J_),
                AddConversionFactor(Toners._PDS5R_02017_J_, Toners._PDS5R_02017_J_),
                AddConversionFactor(Toners._PDS5R_02018_J_, Toners._PDS5R_02018_J_),
                AddConversionFactor(Toners._PDS5R_02062_J_, Toners._PDS5R_02062_J_),
                AddConversionFactor(Toners._PDS5R_02063_J_, Toners._PDS5R_02063_J_),
                AddConversionFactor(Toners._PDS5S_02021_J_, Toners._PDS5S_02021_J_),
                AddConversionFactor(Toners._PDS5T_02005_J_, Toners._PDS5T_02005_J_),
                AddConversionFactor(Toners._PDS5Z_02002_J_, Toners._PDS5Z_02002_J_),

            }).Contains(false)) throw new Exception("Duplicate conversion factor found.");
        }

        #endregion

        #region Toners

        /// <summary>
        /// Nested holder for the code strings used by InitializeConversionFactors. C# identifiers
        /// cannot start with a digit or contain "-", "(" or ")", so each name is an underscore
        /// followed by the code with those characters replaced by underscores: "PDS5B-02050(J)"
        /// becomes _PDS5B_02050_J_. Each value matches a code passed to AddIngredient, but that
        /// method uses its own literals, so change both together.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// const strings are compiled into each place that uses them, so a changed value takes
            /// effect only where code using it is rebuilt; being internal keeps them to this
            /// assembly.
            /// </summary>
            internal const String _2A462 = "2A462";
            internal const String _2Z054 = "2Z054";
            /// <summary>
            /// A code with a letter after its digits, such as "480M", keeps that letter in place:
            /// "480M-XJS-2416" becomes _480M_XJS_2416.
            /// </summary>
            internal const String _480M_XJS_2416 = "480M-XJS-2416";
            internal const String _480_XJS_1344K = "480-XJS-1344K";
            internal const String _480_XJS_1388 = "480-XJS-1388";
            internal const String _480_XSG_272 = "480-XSG-272";
            /// <summary>
            /// The hyphens in "50-CJS-10164" become underscores, giving _50_CJS_10164; the value
            /// keeps the original hyphens so it matches the ingredient key.
            /// </summary>
            internal const String _50_CJS_10164 = "50-CJS-10164";
            internal const String _50_CJS_1818 = "50-CJS-1818";
            internal const String _50_CJS_1823 = "50-CJS-1823";
            internal const String _50_CJS_2167 = "50-CJS-2167";
            internal const String _50_CJS_2180 = "50-CJS-2180";
            internal const String _50_CJS_2185 = "50-CJS-2185";
            internal const String _50_CSG_259 = "50-CSG-259";
            internal const String _50_CSG_350 = "50-CSG-350";
            internal const String _50M_CJS_1462 = "50M-CJS-1462";
            internal const String _50S_CJS_1467 = "50S-CJS-1467";
            /// <summary>
            /// _50_XS_285 and _50_XSG_285 below differ by one letter, mirroring two separate
            /// ingredient codes; renaming one must not be confused with the other.
            /// </summary>
            internal const String _50_XS_285 = "50-XS-285";
            internal const String _50_XSG_285 = "50-XSG-285";
            /// <summary>
            /// Codes without punctuation, such as "5A056", need only the leading underscore to
            /// become legal names.
            /// </summary>
            internal const String _5A056 = "5A056";
            internal const String _5A074 = "5A074";
            internal const String _5A100 = "5A100";
            internal const String _5A160 = "5A160";
            internal const String _5A205 = "5A205";
            internal const String _5A220 = "5A220";
            internal const String _5A285 = "5A285";
            internal const String _5A384 = "5A384";
            internal const String _5A389 = "5A389";
            internal const String _5A471 = "5A471";
            internal const String _5A484 = "5A484";
            internal const String _5A565 = "5A565";
            internal const String _5A582 = "5A582";
            /// <summary>
            /// _5A611 appears between _5A582 and _5A676 by code, while its AddIngredient call is
            /// near the end of the ingredient list; order here does not follow ingredient order.
            /// </summary>
            internal const String _5A611 = "5A611";
            internal const String _5A676 = "5A676";
            internal const String _5A677 = "5A677";
            internal const String _5A678 = "5A678";
            internal const String _5A692 = "5A692";
            internal const String _5A704 = "5A704";
            internal const String _5A731 = "5A731";
            internal const String _5A798 = "5A798";
            internal const String _5A803 = "5A803";
            internal const String _5A847 = "5A847";
            /// <summary>
            /// _5A968 is one of the codes whose ingredient label "Aluminium" is shared by several
            /// entries, so the code is the only unique handle.
            /// </summary>
            internal const String _5A968 = "5A968";
            internal const String _5AB21 = "5AB21";
            internal const String _5AB55 = "5AB55";
            internal const String _5AB58 = "5AB58";
            internal const String _5AB92 = "5AB92";
            internal const String _5AC18 = "5AC18";
            internal const String _5AC65 = "5AC65";
            internal const String _5AC80 = "5AC80";
            internal const String _5AD30 = "5AD30";
            internal const String _5AD31 = "5AD31";
            internal const String _5AD32 = "5AD32";
            internal const String _5AD53 = "5AD53";
            internal const String _5AD71 = "5AD71";
            internal const String _5AD78 = "5AD78";
            internal const String _5AE12 = "5AE12";
            internal const String _5AE19 = "5AE19";
            internal const String _5AE60 = "5AE60";
            internal const String _5AE62 = "5AE62";
            internal const String _5AE75 = "5AE75";
            internal const String _5AG20 = "5AG20";
            internal const String _5AG21 = "5AG21";
            internal const String _5AG22 = "5AG22";
            internal const String _5AG23 = "5AG23";
            internal const String _5AG25 = "5AG25";
            internal const String _5AG49 = "5AG49";
            /// <summary>
            /// The 5P constants run from _5P007 to _5PB59; their ingredient registrations are
            /// spread through InitializeIngredients rather than kept together.
            /// </summary>
            internal const String _5P007 = "5P007";
            internal const String _5P009 = "5P009";
            internal const String _5P010 = "5P010";
            internal const String _5P014 = "5P014";
            internal const String _5P022 = "5P022";
            internal const String _5P023 = "5P023";
            internal const String _5P024 = "5P024";
            internal const String _5P027 = "5P027";
            internal const String _5P031 = "5P031";
            internal const String _5P038 = "5P038";
            internal const String _5P047 = "5P047";
            internal const String _5P048 = "5P048";
            internal const String _5P049 = "5P049";
            internal const String _5P056 = "5P056";
            internal const String _5P058 = "5P058";
            internal const String _5P059 = "5P059";
            internal const String _5P084 = "5P084";
            internal const String _5P085 = "5P085";
            internal const String _5P086 = "5P086";
            internal const String _5P101 = "5P101";
            internal const String _5P102 = "5P102";
            internal const String _5P103 = "5P103";
            internal const String _5P178 = "5P178";
            internal const String _5P190 = "5P190";
            internal const String _5P191 = "5P191";
            internal const String _5P214 = "5P214";
            internal const String _5P216 = "5P216";
            internal const String _5P246 = "5P246";
            internal const String _5P330 = "5P330";
            internal const String _5P332 = "5P332";
            internal const String _5P512 = "5P512";
            internal const String _5P618 = "5P618";
            internal const String _5P644 = "5P644";
            internal const String _5P645 = "5P645";
            internal const String _5P646 = "5P646";
            internal const String _5P651 = "5P651";
            internal const String _5P652 = "5P652";
            internal const String _5P653 = "5P653";
            internal const String _5P654 = "5P654";
            internal const String _5P655 = "5P655";
            internal const String _5P665 = "5P665";
            internal const String _5P666 = "5P666";
            internal const String _5P667 = "5P667";
            internal const String _5P672 = "5P672";
            internal const String _5P673 = "5P673";
            internal const String _5P675 = "5P675";
            internal const String _5P676 = "5P676";
            internal const String _5P688 = "5P688";
            internal const String _5P697 = "5P697";
            internal const String _5P698 = "5P698";
            internal const String _5P708 = "5P708";
            internal const String _5P709 = "5P709";
            internal const String _5P711 = "5P711";
            internal const String _5P713 = "5P713";
            internal const String _5P718 = "5P718";
            internal const String _5P750 = "5P750";
            internal const String _5P757 = "5P757";
            internal const String _5P775 = "5P775";
            internal const String _5P779 = "5P779";
            internal const String _5P786 = "5P786";
            internal const String _5P800 = "5P800";
            internal const String _5P806 = "5P806";
            internal const String _5P831 = "5P831";
            internal const String _5P838 = "5P838";
            internal const String _5P874 = "5P874";
            internal const String _5P898 = "5P898";
            internal const String _5P910 = "5P910";
            internal const String _5P911 = "5P911";
            internal const String _5P967 = "5P967";
            internal const String _5P973 = "5P973";
            internal const String _5P998 = "5P998";
            internal const String _5PA32 = "5PA32";
            internal const String _5PB49 = "5PB49";
            internal const String _5PB59 = "5PB59";
            /// <summary>
            /// The 5UC constants jump from _5UC92 to _5UC94 and skip _5UC93 and _5UC97, matching
            /// the 5UC codes registered as ingredients.
            /// </summary>
            internal const String _5UC90 = "5UC90";
            internal const String _5UC91 = "5UC91";
            internal const String _5UC92 = "5UC92";
            internal const String _5UC94 = "5UC94";
            internal const String _5UC95 = "5UC95";
            internal const String _5UC96 = "5UC96";
            internal const String _5UC98 = "5UC98";
            internal const String _5UC99 = "5UC99";
            internal const String _5UD01 = "5UD01";
            internal const String _5UD02 = "5UD02";
            internal const String _5UD03 = "5UD03";
            internal const String _5UD04 = "5UD04";
            internal const String _5UD05 = "5UD05";
            internal const String _5UE91 = "5UE91";
            /// <summary>
            /// The 5UF constants skip 86 to 88 and 93, again matching only the codes that have
            /// AddIngredient calls.
            /// </summary>
            internal const String _5UF84 = "5UF84";
            internal const String _5UF85 = "5UF85";
            internal const String _5UF89 = "5UF89";
            internal const String _5UF90 = "5UF90";
            internal const String _5UF91 = "5UF91";
            internal const String _5UF92 = "5UF92";
            internal const String _5UF94 = "5UF94";
            internal const String _5UF95 = "5UF95";
            internal const String _5UF96 = "5UF96";
            internal const String _5UF97 = "5UF97";
            internal const String _5UF98 = "5UF98";
            internal const String _5UF99 = "5UF99";
            internal const String _5UG01 = "5UG01";
            internal const String _5XP36 = "5XP36";
            internal const String _5XT31 = "5XT31";
            internal const String _5XT49 = "5XT49";
            internal const String _6M101 = "6M101";
            internal const String _6S085 = "6S085";
            internal const String _6S325 = "6S325";
            internal const String _6T265 = "6T265";
            internal const String _7E003 = "7E003";
            internal const String _7E021 = "7E021";
            internal const String _7G021 = "7G021";
            internal const String _7M368 = "7M368";
            /// <summary>
            /// "822A-CSG-078" has a letter after "822", kept as _822A_CSG_078, just like the "50M"
            /// and "50S" prefixes above.
            /// </summary>
            internal const String _822A_CSG_078 = "822A-CSG-078";
            internal const String _822_CJS_11004 = "822-CJS-11004";
            internal const String _822_CJS_1269 = "822-CJS-1269";
            internal const String _822_CJS_1607 = "822-CJS-1607";
            /// <summary>
            /// _822_CJS_60091 and _P822_CJS_60091 further down hold different codes even though the
            /// digits match; the leading "P" is part of the value.
            /// </summary>
            internal const String _822_CJS_60091 = "822-CJS-60091";
            internal const String _822_CJS_60575 = "822-CJS-60575";
            internal const String _822_CJS_60576 = "822-CJS-60576";
            internal const String _822_CJS_8211 = "822-CJS-8211";
            internal const String _822_CJS_8212 = "822-CJS-8212";
            internal const String _822_CJS_8228 = "822-CJS-8228";
            internal const String _822_CJS_8229 = "822-CJS-8229";
            internal const String _822_CJS_8411 = "822-CJS-8411";
            internal const String _822_CJS_8736 = "822-CJS-8736";
            internal const String _822_CJS_8737 = "822-CJS-8737";
            internal const String _822_CJS_8955 = "822-CJS-8955";
            internal const String _822_CJS_8956 = "822-CJS-8956";
            internal const String _822_JJS_748 = "822-JJS-748";
            internal const String _8H282 = "8H282";
            internal const String _8HE01 = "8HE01";
            internal const String _8U244 = "8U244";
            /// <summary>
            /// Codes with a trailing letter, such as "970-CJS-6371X" or "970-CJS-6725S" below, keep
            /// that letter in the constant name.
            /// </summary>
            internal const String _970_CJS_520 = "970-CJS-520";
            internal const String _970_CJS_521 = "970-CJS-521";
            internal const String _970_CJS_6362 = "970-CJS-6362";
            internal const String _970_CJS_6363 = "970-CJS-6363";
            internal const String _970_CJS_6371X = "970-CJS-6371X";
            internal const String _970_CJS_6500X = "970-CJS-6500X";
            internal const String _970_CJS_6602 = "970-CJS-6602";
            internal const String _970_CJS_6603 = "970-CJS-6603";
            internal const String _970_CJS_6604 = "970-CJS-6604";
            internal const String _970_CJS_6633 = "970-CJS-6633";
            internal const String _970_CJS_6634 = "970-CJS-6634";
            internal const String _970_CJS_6720 = "970-CJS-6720";
            internal const String _970_CJS_6725S = "970-CJS-6725S";
            internal const String _970_CJS_6726S = "970-CJS-6726S";
            internal const String _970_CJS_6863 = "970-CJS-6863";
            internal const String _970_CJS_6864 = "970-CJS-6864";
            internal const String _970_CJS_6888 = "970-CJS-6888";
            internal const String _970_CJS_6889 = "970-CJS-6889";
            internal const String _970_CJS_7051 = "970-CJS-7051";
            /// <summary>
            /// "H822N-CJS-724" starts with a letter, so the underscore prefix is not needed for
            /// validity but is kept so every constant follows the same pattern.
            /// </summary>
            internal const String _H822N_CJS_724 = "H822N-CJS-724";
            /// <summary>
            /// The "P"-prefixed codes from here register as Pattern, except P50-WJS-1679, which is
            /// registered as Pigment.
            /// </summary>
            internal const String _P50_CDG_2410 = "P50-CDG-2410";
            internal const String _P50_WJS_1679 = "P50-WJS-1679";
            internal const String _P822_CJS_60090 = "P822-CJS-60090";
            internal const String _P822_CJS_60091 = "P822-CJS-60091";
            internal const String _P822_CJS_60576 = "P822-CJS-60576";
            internal const String _P970_CJS_7156LM = "P970-CJS-7156LM";
            internal const String _P970_CJS_7157LM = "P970-CJS-7157LM";
            /// <summary>
            /// Parentheses are not valid in identifiers, so "(J)" becomes "_J_", giving names such
            /// as _PDS5B_02050_J_; the value keeps the parentheses.
            /// </summary>
            internal const String _PDS5B_02050_J_ = "PDS5B-02050(J)";
            internal const String _PDS5B_02051_J_ = "PDS5B-02051(J)";
            internal const String _PDS5D_02061_J_ = "PDS5D-02061(J)";
            internal const String _PDS5D_02065_J_ = "PDS5D-02065(J)";
            internal const String _PDS5D_02066_J_ = "PDS5D-02066(J)";
            internal const String _PDS5G_02031_J_ = "PDS5G-02031(J)";
            internal const String _PDS5G_02032_J_ = "PDS5G-02032(J)";
            internal const String _PDS5G_02035_J_ = "PDS5G-02035(J)";
            internal const String _PDS5G_02039_J_ = "PDS5G-02039(J)";
            internal const String _PDS5R_02011_J_ = "PDS5R-02011(J)";
            internal const String _PDS5R_02012_J_ = "PDS5R-02012(J)";
            internal const String _PDS5R_02015_J_ = "PDS5R-02015(J)";
            internal const String _PDS5R_02016_J_ = "PDS5R-02016(J)";
            internal const String _PDS5R_02017_J_ = "PDS5R-02017(J)";
            internal const String _PDS5R_02018_J_ = "PDS5R-02018(J)";
            internal const String _PDS5R_02062_J_ = "PDS5R-02062(J)";
            internal const String _PDS5R_02063_J_ = "PDS5R-02063(J)";
            internal const String _PDS5S_02021_J_ = "PDS5S-02021(J)";
            internal const String _PDS5T_02005_J_ = "PDS5T-02005(J)";
            /// <summary>
            /// Last constant. Any new code added to InitializeIngredients that also needs a
            /// conversion factor needs a constant here and an AddConversionFactor call in the array
            /// above.
            /// </summary>
            internal const String _PDS5Z_02002_J_ = "PDS5Z-02002(J)";
        }

        #endregion
    }
}

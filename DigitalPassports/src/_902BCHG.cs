/*
 * Defines one product as a sealed ZENBEZAProduct subclass, together with the ingredient records
 * and conversion factors it gives to its base class. The constructor passes the base a numeric id
 * and two name strings, then registers _902BCHGFormulationSettings as the IFormulationSettings
 * service. Two property overrides return fixed values. InitializeIngredients and
 * InitializeConversionFactors fill the base through AddIngredient and AddConversionFactor, and
 * both key every entry by a string constant from the nested Toners class, so those constants are
 * what links an ingredient to its factor. Every conversion factor maps a code to itself with
 * factor 1, and the method throws if any registration returns false.
 */
using System;
using System.Linq;

using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    /// <summary>
    /// _902BC HG
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class _902BCHG : ZENBEZAProduct
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="_902BCHG"/> class.
        /// </summary>
        internal _902BCHG()
            : base(509, "902BC HG", "902BCHG")
        {
            // Binds _902BCHGFormulationSettings as the type to supply for IFormulationSettings on
            // this product. It runs in the constructor body, so the base constructor has already
            // taken the id 509 and both name strings when the registration is made.
            RegisterServiceByType<IFormulationSettings, _902BCHGFormulationSettings>();
        }

        /// <summary>
        /// Gets a value indicating whether the product is primary derived.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if the product is primary derived; otherwise, <c>false</c>.
        /// </value>
        public override Boolean IsPrimaryDerived
        {
            // Constant true with no backing field, so every instance of this sealed class reports
            // the same value; changing it means editing this getter.
            get { return true; }
        }

        /// <summary>
        /// Gets the introduction date of the product.
        /// </summary>
        /// <value>The introduction date.</value>
        public override DateTime IntroductionDate
        {
            // Builds a new DateTime on each read instead of caching one. The three-argument
            // constructor gives a midnight time and DateTimeKind.Unspecified, so callers comparing
            // it with local or UTC times get the value as written.
            get { return new DateTime(2018, 3, 6); }
        }

        /// <summary>
        /// Initializes the ingredients in the database.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Each call stores one IngredientInfo under a Toners key. Every call in this method
            // passes Availability.AvailableForDerived and the same tail of false, 0, 0, 0, 0, 1,
            // so entries differ only in type, the numeric second argument, color group, the
            // integer fifth argument and the description. The integer starts here at 12450 and
            // rises by one per call up to 12644 at the PDS5B-02050(J) entry, then jumps and grows
            // in uneven steps. Each value is a literal, so inserting or moving a call changes no
            // other entry.
            AddIngredient(Toners._PDS5B_02051_J_, new IngredientInfo(IngredientType.Toner, 0.97, ColorGroup.Blue, Availability.AvailableForDerived, 12450, false, 0, 0, 0, 0, 1, "HFB BLUE DISP"));
            // First of three Magenta-group PDS5D dispersions. All three pass 0.95, so they are
            // told apart only by key, integer (12451, 12452, 12453) and description.
            AddIngredient(Toners._PDS5D_02061_J_, new IngredientInfo(IngredientType.Toner, 0.95, ColorGroup.Magenta, Availability.AvailableForDerived, 12451, false, 0, 0, 0, 0, 1, "HFB SUNFAST VIOLET 19 DISPERSION"));
            // Differs from its neighbours only in key, integer 12452 and description. The
            // description is passed as data and is never used as a key anywhere in this class.
            AddIngredient(Toners._PDS5D_02065_J_, new IngredientInfo(IngredientType.Toner, 0.95, ColorGroup.Magenta, Availability.AvailableForDerived, 12452, false, 0, 0, 0, 0, 1, "HFB Violet Dispersion"));
            // Ends the PDS5D run. The Blue code PDS5B-02050(J) sorts before these keys but is
            // registered much later with integer 12644, so this method's order is not key order.
            AddIngredient(Toners._PDS5D_02066_J_, new IngredientInfo(IngredientType.Toner, 0.95, ColorGroup.Magenta, Availability.AvailableForDerived, 12453, false, 0, 0, 0, 0, 1, "HFB Hostaperm Violet Dispersion"));
            // Opens four Yellow-group PDS5G dispersions. Their second arguments range from 0.96 to
            // 1.12, so Yellow entries do not share one value the way the PDS5D group does.
            AddIngredient(Toners._PDS5G_02031_J_, new IngredientInfo(IngredientType.Toner, 0.96, ColorGroup.Yellow, Availability.AvailableForDerived, 12454, false, 0, 0, 0, 0, 1, "HFB BRIGHT YELLOW DISP"));
            // 0.964 is written to three decimals where most calls use two. It reaches
            // AddIngredient as a double exactly as written.
            AddIngredient(Toners._PDS5G_02032_J_, new IngredientInfo(IngredientType.Toner, 0.964, ColorGroup.Yellow, Availability.AvailableForDerived, 12455, false, 0, 0, 0, 0, 1, "HFB YELLOW DISPERSION"));
            // 1.12 is the highest value of the PDS5G run. Integer 12456 keeps the one-per-call
            // progression that began at 12450.
            AddIngredient(Toners._PDS5G_02035_J_, new IngredientInfo(IngredientType.Toner, 1.12, ColorGroup.Yellow, Availability.AvailableForDerived, 12456, false, 0, 0, 0, 0, 1, "HFB YELLOW OXIDE DISPERSION"));
            // Last of the PDS5G-0203x keys. PDS5G-01121(J), another Yellow key with the same
            // prefix, is registered much later with integer 14226 and 1.25.
            AddIngredient(Toners._PDS5G_02039_J_, new IngredientInfo(IngredientType.Toner, 1.062, ColorGroup.Yellow, Availability.AvailableForDerived, 12457, false, 0, 0, 0, 0, 1, "HFB L1820 YELLOW DISPERSION"));
            // Starts eight PDS5R keys. Most pass Red, but PDS5R-02062(J) passes Pink, so the color
            // group is chosen per call and cannot be read off the key prefix.
            AddIngredient(Toners._PDS5R_02011_J_, new IngredientInfo(IngredientType.Toner, 0.95, ColorGroup.Red, Availability.AvailableForDerived, 12458, false, 0, 0, 0, 0, 1, "HFB BRIGHT RED DISP"));
            // Same 0.95 and Red group as the entry above. Only the key, integer 12459 and
            // description separate them.
            AddIngredient(Toners._PDS5R_02012_J_, new IngredientInfo(IngredientType.Toner, 0.95, ColorGroup.Red, Availability.AvailableForDerived, 12459, false, 0, 0, 0, 0, 1, "HFB Deep Red Disp"));
            // Red at 0.95. Integer 12460 is the first value plus ten, matching this being the
            // eleventh call.
            AddIngredient(Toners._PDS5R_02015_J_, new IngredientInfo(IngredientType.Toner, 0.95, ColorGroup.Red, Availability.AvailableForDerived, 12460, false, 0, 0, 0, 0, 1, "HFB RED OXIDE DISPERSION"));
            // 1.01 is one of two PDS5R values that are not 0.95. The other is 0.96 for
            // PDS5R-02017(J) on the next call.
            AddIngredient(Toners._PDS5R_02016_J_, new IngredientInfo(IngredientType.Toner, 1.01, ColorGroup.Red, Availability.AvailableForDerived, 12461, false, 0, 0, 0, 0, 1, "HFB Sicotrans Red Dispersion"));
            // 0.96 with Red. Together with the entry above, it shows that values in this run are
            // set per call, not per prefix.
            AddIngredient(Toners._PDS5R_02017_J_, new IngredientInfo(IngredientType.Toner, 0.96, ColorGroup.Red, Availability.AvailableForDerived, 12462, false, 0, 0, 0, 0, 1, "HFB PINK-E DISPERSION"));
            // Red, 0.95, integer 12463. Closes the 0201x subset of PDS5R keys.
            AddIngredient(Toners._PDS5R_02018_J_, new IngredientInfo(IngredientType.Toner, 0.95, ColorGroup.Red, Availability.AvailableForDerived, 12463, false, 0, 0, 0, 0, 1, "HFB Cromophtal Red Dispersion"));
            // ColorGroup.Pink here despite the shared PDS5R prefix. Pink is passed by only three
            // calls in this method: this one and the two ECO-COAT MAGENTA R PASTE entries.
            AddIngredient(Toners._PDS5R_02062_J_, new IngredientInfo(IngredientType.Toner, 0.95, ColorGroup.Pink, Availability.AvailableForDerived, 12464, false, 0, 0, 0, 0, 1, "HFB MAGENTA DISP"));
            // Its key follows the Pink entry above, yet it passes Red with the same 0.95. This is
            // another sign that the group is an explicit per-call choice.
            AddIngredient(Toners._PDS5R_02063_J_, new IngredientInfo(IngredientType.Toner, 0.95, ColorGroup.Red, Availability.AvailableForDerived, 12465, false, 0, 0, 0, 0, 1, "HFB MAROON DISPERSION"));
            // The only PDS5S key. Orange is also passed by three later calls from other key
            // families: an ECO-COAT paste, a nano paste and one mica.
            AddIngredient(Toners._PDS5S_02021_J_, new IngredientInfo(IngredientType.Toner, 0.97, ColorGroup.Orange, Availability.AvailableForDerived, 12466, false, 0, 0, 0, 0, 1, "HFB ORANGE DISPERSION"));
            // The only PDS5T key, and at 1.28 the highest value among these PDS5 dispersions. It
            // registers a Toner in the White group.
            AddIngredient(Toners._PDS5T_02005_J_, new IngredientInfo(IngredientType.Toner, 1.28, ColorGroup.White, Availability.AvailableForDerived, 12467, false, 0, 0, 0, 0, 1, "HFB WHITE DISP"));
            // Closes the PDS dispersion block at integer 12468. The other PDS5Z key,
            // PDS5Z-01131(J), is registered much later with integer 14211.
            AddIngredient(Toners._PDS5Z_02002_J_, new IngredientInfo(IngredientType.Toner, 0.93, ColorGroup.Black, Availability.AvailableForDerived, 12468, false, 0, 0, 0, 0, 1, "HFB BLACK DISP"));
            // Starts the first batch of seven P901 keys. This key and 901-AJS-072 share the
            // description text but pass 1 versus 0.97 and 12469 versus 14296, so the Toners key,
            // not the description, identifies an ingredient. No P901 key is passed to
            // AddConversionFactor in InitializeConversionFactors.
            AddIngredient(Toners._P901_AJS_072, new IngredientInfo(IngredientType.Toner, 1, ColorGroup.Magenta, Availability.AvailableForDerived, 12469, false, 0, 0, 0, 0, 1, "ECO-COAT VIOLET B PASTE"));
            // Same description and value 1 as 901-RJS-013, registered later at 14281. The two
            // remain distinct ingredients because their keys differ.
            AddIngredient(Toners._P901_RJS_013, new IngredientInfo(IngredientType.Toner, 1, ColorGroup.Red, Availability.AvailableForDerived, 12470, false, 0, 0, 0, 0, 1, "ECO-COAT RED C PASTE"));
            // Red ECO-COAT paste at 0.96. Unlike its neighbours, it has no 901-prefixed key with
            // the same description anywhere in this method.
            AddIngredient(Toners._P901_RJS_018, new IngredientInfo(IngredientType.Toner, 0.96, ColorGroup.Red, Availability.AvailableForDerived, 12471, false, 0, 0, 0, 0, 1, "ECO-COAT RED A2B PASTE"));
            // Second of the three Pink-group calls. Its 901-RJS-062 counterpart with the same
            // description passes 0.99 instead of 0.97.
            AddIngredient(Toners._P901_RJS_062, new IngredientInfo(IngredientType.Toner, 0.97, ColorGroup.Pink, Availability.AvailableForDerived, 12472, false, 0, 0, 0, 0, 1, "ECO-COAT MAGENTA R PASTE"));
            // 1.135 is written to three decimals. Its 901-WJS-071 counterpart passes 1.14, so
            // entries with the same description do not carry identical values.
            AddIngredient(Toners._P901_WJS_071, new IngredientInfo(IngredientType.Toner, 1.135, ColorGroup.White, Availability.AvailableForDerived, 12473, false, 0, 0, 0, 0, 1, "ECO-COAT UV TITAN WHITE PASTE"));
            // Orange group, although the key's letter segment matches the Yellow entry that
            // follows. The group comes from the argument, never from the key string.
            AddIngredient(Toners._P901_YJS_069, new IngredientInfo(IngredientType.Toner, 0.96, ColorGroup.Orange, Availability.AvailableForDerived, 12474, false, 0, 0, 0, 0, 1, "ECO-COAT ORANGE GP PASTE"));
            // Ends the first P901 batch at 12475. The second P901 batch resumes at 12542, after
            // the Toner, Aluminum, Thinner, Solution and Mica entries in between.
            AddIngredient(Toners._P901_YJS_070, new IngredientInfo(IngredientType.Toner, 1.033, ColorGroup.Yellow, Availability.AvailableForDerived, 12475, false, 0, 0, 0, 0, 1, "ECO-COAT YELLOW L2140 HD PASTE"));
            // Starts fourteen 5U-keyed toners listed out of key order, with 5UD05 first and 5UC90
            // near the end. Nothing in this method sorts the calls.
            AddIngredient(Toners._5UD05, new IngredientInfo(IngredientType.Toner, 0.99, ColorGroup.Black, Availability.AvailableForDerived, 12476, false, 0, 0, 0, 0, 1, "BLACK 8520 Nano Paste"));
            // Blue at 1. The other Blue key of this run, 5UD04, comes near its end with 1.1.
            AddIngredient(Toners._5UD03, new IngredientInfo(IngredientType.Toner, 1, ColorGroup.Blue, Availability.AvailableForDerived, 12477, false, 0, 0, 0, 0, 1, "BLUE 8733 Nano paste"));
            // The only Green entry in this run. Green is otherwise passed for micas and for the PG
            // 47F toner near the end of the method.
            AddIngredient(Toners._5UD02, new IngredientInfo(IngredientType.Toner, 1.02, ColorGroup.Green, Availability.AvailableForDerived, 12478, false, 0, 0, 0, 0, 1, "GREEN 847 Nano Paste"));
            // Orange at 0.96, the same value as the ECO-COAT ORANGE GP entry at integer 12474.
            AddIngredient(Toners._5UD01, new IngredientInfo(IngredientType.Toner, 0.96, ColorGroup.Orange, Availability.AvailableForDerived, 12479, false, 0, 0, 0, 0, 1, "ORANGE 8228 Nano Paste"));
            // Magenta at 0.96. Integer 12480 is thirty above the method's first entry, matching
            // the thirty-first call.
            AddIngredient(Toners._5UC99, new IngredientInfo(IngredientType.Toner, 0.96, ColorGroup.Magenta, Availability.AvailableForDerived, 12480, false, 0, 0, 0, 0, 1, "PURPLE 8730 Nano Paste"));
            // First of four consecutive Red nano pastes, keyed 5UC96, 5UC95, 5UC98 and 5UC94,
            // entered in that unsorted order.
            AddIngredient(Toners._5UC96, new IngredientInfo(IngredientType.Toner, 0.95, ColorGroup.Red, Availability.AvailableForDerived, 12481, false, 0, 0, 0, 0, 1, "RED 8649 Nano Paste"));
            // Red at 0.95, like the entry above. Key 5UC95 sorts before 5UC96 but is registered
            // after it.
            AddIngredient(Toners._5UC95, new IngredientInfo(IngredientType.Toner, 0.95, ColorGroup.Red, Availability.AvailableForDerived, 12482, false, 0, 0, 0, 0, 1, "RED 8659 Nano Paste"));
            // Red at exactly 1, the only round value among the four Red nano pastes.
            AddIngredient(Toners._5UC98, new IngredientInfo(IngredientType.Toner, 1, ColorGroup.Red, Availability.AvailableForDerived, 12483, false, 0, 0, 0, 0, 1, "RED 8681 Nano Paste"));
            // Last of the four Red nano pastes at 0.97. Their values therefore span 0.95 to 1.
            AddIngredient(Toners._5UC94, new IngredientInfo(IngredientType.Toner, 0.97, ColorGroup.Red, Availability.AvailableForDerived, 12484, false, 0, 0, 0, 0, 1, "RED 8125 Nano Paste"));
            // White at 0.95. The later nanometer white paste under 5X888 also passes 0.95 with
            // White.
            AddIngredient(Toners._5UC92, new IngredientInfo(IngredientType.Toner, 0.95, ColorGroup.White, Availability.AvailableForDerived, 12485, false, 0, 0, 0, 0, 1, "WHITE 8197 Nano Paste"));
            // Yellow at 1.01. Its sibling 5UC90 on the next call passes 1.02.
            AddIngredient(Toners._5UC91, new IngredientInfo(IngredientType.Toner, 1.01, ColorGroup.Yellow, Availability.AvailableForDerived, 12486, false, 0, 0, 0, 0, 1, "YELLOW 8213 Nano Paste"));
            // Yellow at 1.02. 5UC90 is the lowest 5UC key yet comes second to last in this run.
            AddIngredient(Toners._5UC90, new IngredientInfo(IngredientType.Toner, 1.02, ColorGroup.Yellow, Availability.AvailableForDerived, 12487, false, 0, 0, 0, 0, 1, "YELLOW 8216 Nano Paste"));
            // Blue at 1.1. Among the fourteen 5U nano pastes, only 5UE91 on the next call passes
            // more, 1.13.
            AddIngredient(Toners._5UD04, new IngredientInfo(IngredientType.Toner, 1.1, ColorGroup.Blue, Availability.AvailableForDerived, 12488, false, 0, 0, 0, 0, 1, "BLUE 8633 Nanao Paste"));
            // Ends the nano run with Red at 1.13. 5UE93, registered much later at 14349, also
            // passes 1.13.
            AddIngredient(Toners._5UE91, new IngredientInfo(IngredientType.Toner, 1.13, ColorGroup.Red, Availability.AvailableForDerived, 12489, false, 0, 0, 0, 0, 1, "RED 1079F Nano Paste"));
            // Starts 32 Aluminum calls, through integer 12521. Every one passes
            // ColorGroup.NoColorGroup, so none of these records is given a color group.
            AddIngredient(Toners._5A056, new IngredientInfo(IngredientType.Aluminum, 1.59, ColorGroup.NoColorGroup, Availability.AvailableForDerived, 12490, false, 0, 0, 0, 0, 1, "AN-0620N"));
            // 1.46. Values in this first aluminum block span 0.9 for 5AC80 to 2.28 for 5AE60.
            AddIngredient(Toners._5A074, new IngredientInfo(IngredientType.Aluminum, 1.46, ColorGroup.NoColorGroup, Availability.AvailableForDerived, 12491, false, 0, 0, 0, 0, 1, "SPARKLE SILVER 5000AR - EU"));
            // 1.6 is the block's most common value. 5A471, 5A582, 5AB21, 5AC18 and 5AD71 pass it
            // too.
            AddIngredient(Toners._5A100, new IngredientInfo(IngredientType.Aluminum, 1.6, ColorGroup.NoColorGroup, Availability.AvailableForDerived, 12492, false, 0, 0, 0, 0, 1, "STAPA METALLUX  214"));
            // 1.47, one hundredth above the 5A074 entry two calls earlier.
            AddIngredient(Toners._5A160, new IngredientInfo(IngredientType.Aluminum, 1.47, ColorGroup.NoColorGroup, Availability.AvailableForDerived, 12493, false, 0, 0, 0, 0, 1, "SPARKLE SILVER 3000AR-NA"));
            // 1.45 at integer 12494, between 5A160 and 5A220 in both key and call order.
            AddIngredient(Toners._5A205, new IngredientInfo(IngredientType.Aluminum, 1.45, ColorGroup.NoColorGroup, Availability.AvailableForDerived, 12494, false, 0, 0, 0, 0, 1, "E 2107AR ALUMINIUM PASTE"));
            // 1.46 again, the same as 5A074. Equal values under different keys are accepted
            // because each call is independent.
            AddIngredient(Toners._5A220, new IngredientInfo(IngredientType.Aluminum, 1.46, ColorGroup.NoColorGroup, Availability.AvailableForDerived, 12495, false, 0, 0, 0, 0, 1, "Dongliang Premier AS-2319"));
            // 1.43, the same value later passed for 5AB58.
            AddIngredient(Toners._5A285, new IngredientInfo(IngredientType.Aluminum, 1.43, ColorGroup.NoColorGroup, Availability.AvailableForDerived, 12496, false, 0, 0, 0, 0, 1, "SPARKLE SILVER 5245-AR ALUMINUM PASTE"));
            // First of two entries with PALIOCROM GOLD descriptions, both 1.5. They still pass
            // Aluminum and NoColorGroup, so neither type nor group follows a color word in the
            // description.
            AddIngredient(Toners._5A384, new IngredientInfo(IngredientType.Aluminum, 1.5, ColorGroup.NoColorGroup, Availability.AvailableForDerived, 12497, false, 0, 0, 0, 0, 1, "PALIOCROM GOLD L 2020"));
            // Same 1.5 as the entry above. Only the key, integer 12498 and description differ.
            AddIngredient(Toners._5A389, new IngredientInfo(IngredientType.Aluminum, 1.5, ColorGroup.NoColorGroup, Availability.AvailableForDerived, 12498, false, 0, 0, 0, 0, 1, "PALIOCROM GOLD L 2000"));
            // 1.6 at integer 12499. With 5A100 and 5A484 it makes up the three STAPA METALLUX
            // descriptions.
            AddIngredient(Toners._5A471, new IngredientInfo(IngredientType.Aluminum, 1.6, ColorGroup.NoColorGroup, Availability.AvailableForDerived, 12499, false, 0, 0, 0, 0, 1, "STAPA METALLUX 2156"));
            // 1.4, lower than the other two STAPA METALLUX entries at 1.6.
            AddIngredient(Toners._5A484, new IngredientInfo(IngredientType.Aluminum, 1.4, ColorGroup.NoColorGroup, Availability.AvailableForDerived, 12500, false, 0, 0, 0, 0, 1, "STAPA METALLUX 2154"));
            // 1.5 like the PALIOCROM GOLD entries, and likewise NoColorGroup even though its
            // description names orange.
            AddIngredient(Toners._5A565, new IngredientInfo(IngredientType.Aluminum, 1.5, ColorGroup.NoColorGroup, Availability.AvailableForDerived, 12501, false, 0, 0, 0, 0, 1, "PALIOCROM ORANGE L2800"));
            // 1.6. The later 5AF16 entry, whose description extends this one's, passes 1.58.
            AddIngredient(Toners._5A582, new IngredientInfo(IngredientType.Aluminum, 1.6, ColorGroup.NoColorGroup, Availability.AvailableForDerived, 12502, false, 0, 0, 0, 0, 1, "LX-9808"));
            // 1.58, the same value later passed for 5AF16.
            AddIngredient(Toners._5A803, new IngredientInfo(IngredientType.Aluminum, 1.58, ColorGroup.NoColorGroup, Availability.AvailableForDerived, 12503, false, 0, 0, 0, 0, 1, "ALUMINUM PASTE LX-337S"));
            // 1.68. In this block only 5AD53 (1.7), 5AE12 (1.74) and 5AE60 (2.28) pass more.
            AddIngredient(Toners._5A847, new IngredientInfo(IngredientType.Aluminum, 1.68, ColorGroup.NoColorGroup, Availability.AvailableForDerived, 12504, false, 0, 0, 0, 0, 1, "LX-9806"));
            // 1.6, the block's most common value again.
            AddIngredient(Toners._5AB21, new IngredientInfo(IngredientType.Aluminum, 1.6, ColorGroup.NoColorGroup, Availability.AvailableForDerived, 12505, false, 0, 0, 0, 0, 1, "LX-6216SA"));
            // 1.2. In this block only 5AC65 (1.04), 5AC80 (0.9) and 5AD78 (1) pass less.
            AddIngredient(Toners._5AB55, new IngredientInfo(IngredientType.Aluminum, 1.2, ColorGroup.NoColorGroup, Availability.AvailableForDerived, 12506, false, 0, 0, 0, 0, 1, "D462 BL"));
            // 1.43, matching 5A285.
            AddIngredient(Toners._5AB58, new IngredientInfo(IngredientType.Aluminum, 1.43, ColorGroup.NoColorGroup, Availability.AvailableForDerived, 12507, false, 0, 0, 0, 0, 1, "Dongliang ES-1008"));
            // 1.6 at integer 12508.
            AddIngredient(Toners._5AC18, new IngredientInfo(IngredientType.Aluminum, 1.6, ColorGroup.NoColorGroup, Availability.AvailableForDerived, 12508, false, 0, 0, 0, 0, 1, "LX-60075"));
            // 1.04. It is one of three values in this block at or near 1 or below, alongside 5AC80
            // and 5AD78.
            AddIngredient(Toners._5AC65, new IngredientInfo(IngredientType.Aluminum, 1.04, ColorGroup.NoColorGroup, Availability.AvailableForDerived, 12509, false, 0, 0, 0, 0, 1, "DECOMET 2104/10"));
            // 0.9, the smallest second argument of any Aluminum call in this method, the later
            // block included.
            AddIngredient(Toners._5AC80, new IngredientInfo(IngredientType.Aluminum, 0.9, ColorGroup.NoColorGroup, Availability.AvailableForDerived, 12510, false, 0, 0, 0, 0, 1, "METALURE L-51007 MA"));
            // First of three SILTALLUX descriptions. All pass 1.5, and their keys 5AD30, 5AD31 and
            // 5AD32 are consecutive here.
            AddIngredient(Toners._5AD30, new IngredientInfo(IngredientType.Aluminum, 1.5, ColorGroup.NoColorGroup, Availability.AvailableForDerived, 12511, false, 0, 0, 0, 0, 1, "SILTALLUX 7757"));
            // Same 1.5 as its neighbours, integer 12512.
            AddIngredient(Toners._5AD31, new IngredientInfo(IngredientType.Aluminum, 1.5, ColorGroup.NoColorGroup, Availability.AvailableForDerived, 12512, false, 0, 0, 0, 0, 1, "ALUMINIUM PASTE STAPA SILTALLUX 7767"));
            // Closes the SILTALLUX trio at 12513.
            AddIngredient(Toners._5AD32, new IngredientInfo(IngredientType.Aluminum, 1.5, ColorGroup.NoColorGroup, Availability.AvailableForDerived, 12513, false, 0, 0, 0, 0, 1, "ALUMINIUM PASTE STAPA SILTALLUX 8775"));
            // 1.7 with NoColorGroup, even though its description names a gold. Type and group are
            // exactly as passed.
            AddIngredient(Toners._5AD53, new IngredientInfo(IngredientType.Aluminum, 1.7, ColorGroup.NoColorGroup, Availability.AvailableForDerived, 12514, false, 0, 0, 0, 0, 1, "MEOXAL F120-30 CWT TAKLAMAKAN GOLD"));
            // 1.6 at integer 12515.
            AddIngredient(Toners._5AD71, new IngredientInfo(IngredientType.Aluminum, 1.6, ColorGroup.NoColorGroup, Availability.AvailableForDerived, 12515, false, 0, 0, 0, 0, 1, "FD-5060"));
            // Exactly 1. The other DECOMET description, 5AC65, passes 1.04.
            AddIngredient(Toners._5AD78, new IngredientInfo(IngredientType.Aluminum, 1, ColorGroup.NoColorGroup, Availability.AvailableForDerived, 12516, false, 0, 0, 0, 0, 1, "DECOMET 2008 07/10 C0"));
            // 1.74, the second highest value in this block after 2.28.
            AddIngredient(Toners._5AE12, new IngredientInfo(IngredientType.Aluminum, 1.74, ColorGroup.NoColorGroup, Availability.AvailableForDerived, 12517, false, 0, 0, 0, 0, 1, "SILBERLINE SFB-9012"));
            // 1.44 at integer 12518.
            AddIngredient(Toners._5AE19, new IngredientInfo(IngredientType.Aluminum, 1.44, ColorGroup.NoColorGroup, Availability.AvailableForDerived, 12518, false, 0, 0, 0, 0, 1, "ALUMINUM PASTE PR-9866G"));
            // 2.28 is the largest second argument of any Aluminum call here. No range check is
            // applied in this method.
            AddIngredient(Toners._5AE60, new IngredientInfo(IngredientType.Aluminum, 2.28, ColorGroup.NoColorGroup, Availability.AvailableForDerived, 12519, false, 0, 0, 0, 0, 1, "DONGLIANG PREMIER 1050AL"));
            // 1.42 at integer 12520.
            AddIngredient(Toners._5AE62, new IngredientInfo(IngredientType.Aluminum, 1.42, ColorGroup.NoColorGroup, Availability.AvailableForDerived, 12520, false, 0, 0, 0, 0, 1, "XY-1002"));
            // 1.4. Ends the first aluminum block at integer 12521; the thinners follow directly at
            // 12522.
            AddIngredient(Toners._5AE75, new IngredientInfo(IngredientType.Aluminum, 1.4, ColorGroup.NoColorGroup, Availability.AvailableForDerived, 12521, false, 0, 0, 0, 0, 1, "ALUMINIUM PIGMENT PASTE JS-866"));
            // Starts four Thinner calls, all with NoColorGroup. This key, 480-XJS-1344K and
            // 480-XJS-1388 all pass the bare description "Thinner", so the text cannot tell them
            // apart; their values 0.85, 0.88 and 0.83 and their integers do.
            AddIngredient(Toners._480M_XJS_2416, new IngredientInfo(IngredientType.Thinner, 0.85, ColorGroup.NoColorGroup, Availability.AvailableForDerived, 12522, false, 0, 0, 0, 0, 1, "Thinner"));
            // Second of the three thinners with the same description, at 0.88.
            AddIngredient(Toners._480_XJS_1344K, new IngredientInfo(IngredientType.Thinner, 0.88, ColorGroup.NoColorGroup, Availability.AvailableForDerived, 12523, false, 0, 0, 0, 0, 1, "Thinner"));
            // Third of the three, at 0.83, the lowest of them.
            AddIngredient(Toners._480_XJS_1388, new IngredientInfo(IngredientType.Thinner, 0.83, ColorGroup.NoColorGroup, Availability.AvailableForDerived, 12524, false, 0, 0, 0, 0, 1, "Thinner"));
            // The only one of these four thinners with a specific description. Its 0.85 equals
            // 480M-XJS-2416.
            AddIngredient(Toners._480_XSG_272, new IngredientInfo(IngredientType.Thinner, 0.85, ColorGroup.NoColorGroup, Availability.AvailableForDerived, 12525, false, 0, 0, 0, 0, 1, "THINNER DALBERO VC004"));
            // First of three Solution calls. Unlike the thinners above they pass ColorGroup.Clear,
            // which shows the group follows the per-call argument.
            AddIngredient(Toners._50_CSG_259, new IngredientInfo(IngredientType.Solution, 0.934, ColorGroup.Clear, Availability.AvailableForDerived, 12526, false, 0, 0, 0, 0, 1, "CAB 381-0.5 SOLUTION(20%)"));
            // Solution, Clear, 0.904 written to three decimals.
            AddIngredient(Toners._50_CSG_350, new IngredientInfo(IngredientType.Solution, 0.904, ColorGroup.Clear, Availability.AvailableForDerived, 12527, false, 0, 0, 0, 0, 1, "CAB 381-20 SOLUTION(10%)"));
            // Solution at 0.89, integer 12528. Three more Thinner calls with NoColorGroup follow.
            AddIngredient(Toners._50_XS_285, new IngredientInfo(IngredientType.Solution, 0.89, ColorGroup.Clear, Availability.AvailableForDerived, 12528, false, 0, 0, 0, 0, 1, "CATALYST No.1"));
            // Thinner with NoColorGroup at 0.88, the same value as 480-XJS-1344K.
            AddIngredient(Toners._7E003, new IngredientInfo(IngredientType.Thinner, 0.88, ColorGroup.NoColorGroup, Availability.AvailableForDerived, 12529, false, 0, 0, 0, 0, 1, "BUTYL ACETATE"));
            // Thinner at 0.92, integer 12530.
            AddIngredient(Toners._7G021, new IngredientInfo(IngredientType.Thinner, 0.92, ColorGroup.NoColorGroup, Availability.AvailableForDerived, 12530, false, 0, 0, 0, 0, 1, "DOWANOL PM GLYCOL ETHER STD GRADE"));
            // Typed Thinner at 1.01 despite an 822 prefix shared with the clear coats further
            // down. The type comes only from this argument.
            AddIngredient(Toners._822_JJS_748, new IngredientInfo(IngredientType.Thinner, 1.01, ColorGroup.NoColorGroup, Availability.AvailableForDerived, 12531, false, 0, 0, 0, 0, 1, "HARDENER LV"));
            // Starts eight Mica calls whose keys begin 5A like the aluminum entries.
            // IngredientType.Mica is passed explicitly, so the prefix says nothing about type.
            // Silver is passed only by Mica calls in this method, here and for 5AB92, 5P086, 5P246
            // and 5P330.
            AddIngredient(Toners._5A676, new IngredientInfo(IngredientType.Mica, 3.9, ColorGroup.Silver, Availability.AvailableForDerived, 12532, false, 0, 0, 0, 0, 1, "XIRALLIC T60-10 SW CRYSTAL SILVER"));
            // Yellow mica at 4.
            AddIngredient(Toners._5A677, new IngredientInfo(IngredientType.Mica, 4, ColorGroup.Yellow, Availability.AvailableForDerived, 12533, false, 0, 0, 0, 0, 1, "XIRALLIC T60-20 SW SUNBEAM GOLD"));
            // 4.2, the largest second argument passed anywhere in this method.
            AddIngredient(Toners._5A678, new IngredientInfo(IngredientType.Mica, 4.2, ColorGroup.Red, Availability.AvailableForDerived, 12534, false, 0, 0, 0, 0, 1, "XIRALLIC F60-51 SW RADIANT RED"));
            // Brown group at 4.1.
            AddIngredient(Toners._5A692, new IngredientInfo(IngredientType.Mica, 4.1, ColorGroup.Brown, Availability.AvailableForDerived, 12535, false, 0, 0, 0, 0, 1, "XIRALLIC F60-50 SW FIRESIDE COPPER"));
            // Blue mica at 1.46, integer 12536.
            AddIngredient(Toners._5A704, new IngredientInfo(IngredientType.Mica, 1.46, ColorGroup.Blue, Availability.AvailableForDerived, 12536, false, 0, 0, 0, 0, 1, "XIRALLIC T60-23 SW GALAXY BLUE"));
            // Green mica at 4.
            AddIngredient(Toners._5A731, new IngredientInfo(IngredientType.Mica, 4, ColorGroup.Green, Availability.AvailableForDerived, 12537, false, 0, 0, 0, 0, 1, "XIRALLIC T60-24 SW STELLAR GREEN"));
            // Red at 3.9, the same value as the 5A676 Silver entry.
            AddIngredient(Toners._5A798, new IngredientInfo(IngredientType.Mica, 3.9, ColorGroup.Red, Availability.AvailableForDerived, 12538, false, 0, 0, 0, 0, 1, "XIRALLIC T60-21 SW SOLARIS RED"));
            // Closes the 5A-keyed micas at 3.8. In InitializeConversionFactors this key sits among
            // the aluminum keys, between 5AB69 and 5AC18.
            AddIngredient(Toners._5AB92, new IngredientInfo(IngredientType.Mica, 3.8, ColorGroup.Silver, Availability.AvailableForDerived, 12539, false, 0, 0, 0, 0, 1, "XIRALLIC T61-10 WNT MICRO SILVER"));
            // First 5P-keyed mica, Red at 3.3. From here to 5PA32 the 5P keys are registered in
            // ascending order, with the second P901 batch in between.
            AddIngredient(Toners._5P009, new IngredientInfo(IngredientType.Mica, 3.3, ColorGroup.Red, Availability.AvailableForDerived, 12540, false, 0, 0, 0, 0, 1, "IRIODIN 9504 RED WR"));
            // Yellow at 3.1. The 5P run pauses after this for eleven P901 toners and resumes at
            // 5P014.
            AddIngredient(Toners._5P010, new IngredientInfo(IngredientType.Mica, 3.1, ColorGroup.Yellow, Availability.AvailableForDerived, 12541, false, 0, 0, 0, 0, 1, "IRIODIN 9205 RUTILE PLATINUM GOLD WR"));
            // Opens the second batch of eleven P901 toners, integers 12542 to 12552. Like the
            // first batch, none of these keys is passed to AddConversionFactor.
            AddIngredient(Toners._P901_AJS_001, new IngredientInfo(IngredientType.Toner, 0.972, ColorGroup.Magenta, Availability.AvailableForDerived, 12542, false, 0, 0, 0, 0, 1, "ECO-COAT VIOLET 246-1670 PASTE"));
            // Magenta at 0.98, integer 12543.
            AddIngredient(Toners._P901_AJS_005, new IngredientInfo(IngredientType.Toner, 0.98, ColorGroup.Magenta, Availability.AvailableForDerived, 12543, false, 0, 0, 0, 0, 1, "ECO-COAT VIOLET RL-NF PASTE"));
            // Same description and value 1 as 901-AJS-007, registered at 14291 under its own key.
            AddIngredient(Toners._P901_AJS_007, new IngredientInfo(IngredientType.Toner, 1, ColorGroup.Blue, Availability.AvailableForDerived, 12544, false, 0, 0, 0, 0, 1, "ECO-COAT BLUE 15:2 PASTE"));
            // Magenta at 0.96, integer 12545.
            AddIngredient(Toners._P901_AJS_061, new IngredientInfo(IngredientType.Toner, 0.96, ColorGroup.Magenta, Availability.AvailableForDerived, 12545, false, 0, 0, 0, 0, 1, "ECO-COAT VIOLET 19 PASTE"));
            // Shares its description with 901-BJS-002, which passes 0.96 instead of 0.97.
            AddIngredient(Toners._P901_BJS_002, new IngredientInfo(IngredientType.Toner, 0.97, ColorGroup.Black, Availability.AvailableForDerived, 12546, false, 0, 0, 0, 0, 1, "ECO-COAT BLACK PASTE"));
            // Red at 0.95, integer 12547.
            AddIngredient(Toners._P901_RJS_012, new IngredientInfo(IngredientType.Toner, 0.95, ColorGroup.Red, Availability.AvailableForDerived, 12547, false, 0, 0, 0, 0, 1, "ECO-COAT RED L 3875 PASTE"));
            // Red at exactly 1, integer 12548.
            AddIngredient(Toners._P901_RJS_015, new IngredientInfo(IngredientType.Toner, 1, ColorGroup.Red, Availability.AvailableForDerived, 12548, false, 0, 0, 0, 0, 1, "ECO-COAT RED OXIDE PASTE"));
            // 1.05. In this batch only this, 1.533 and 1.198 exceed 1.02.
            AddIngredient(Toners._P901_RJS_016, new IngredientInfo(IngredientType.Toner, 1.05, ColorGroup.Red, Availability.AvailableForDerived, 12549, false, 0, 0, 0, 0, 1, "ECO-COAT RED TRANSPARENT OXIDE PASTE"));
            // 1.533 is the highest value in this batch. Its 901-WJS-075 counterpart with the same
            // description passes 1.53.
            AddIngredient(Toners._P901_WJS_075, new IngredientInfo(IngredientType.Toner, 1.533, ColorGroup.White, Availability.AvailableForDerived, 12550, false, 0, 0, 0, 0, 1, "ECO-COAT TI-PURE R-960 PASTE"));
            // Yellow at 0.96. The 901-YJS-011 counterpart with the same description passes 1.02.
            AddIngredient(Toners._P901_YJS_011, new IngredientInfo(IngredientType.Toner, 0.96, ColorGroup.Yellow, Availability.AvailableForDerived, 12551, false, 0, 0, 0, 0, 1, "ECO-COAT YELLOW H4G PASTE"));
            // 1.198, written to three decimals. The 901-YJS-035 counterpart passes 1.2, and
            // integer 12552 ends this batch.
            AddIngredient(Toners._P901_YJS_035, new IngredientInfo(IngredientType.Toner, 1.198, ColorGroup.Yellow, Availability.AvailableForDerived, 12552, false, 0, 0, 0, 0, 1, "ECO-COAT YELLOW IRON OXIDE PASTE"));
            // Resumes the 5P mica run at 12553. Values across it mostly lie between 2.9 and 3.5.
            AddIngredient(Toners._5P014, new IngredientInfo(IngredientType.Mica, 3.5, ColorGroup.Red, Availability.AvailableForDerived, 12553, false, 0, 0, 0, 0, 1, "IRIODIN 9524 RED SATIN WR"));
            // Blue mica at 3.2.
            AddIngredient(Toners._5P022, new IngredientInfo(IngredientType.Mica, 3.2, ColorGroup.Blue, Availability.AvailableForDerived, 12554, false, 0, 0, 0, 0, 1, "IRIODIN 9225 RUTILE BLUE PEARL WR"));
            // Red at 3.2. A description naming red-brown still goes to Red here, since the group
            // is chosen per call.
            AddIngredient(Toners._5P023, new IngredientInfo(IngredientType.Mica, 3.2, ColorGroup.Red, Availability.AvailableForDerived, 12555, false, 0, 0, 0, 0, 1, "IRIODIN 9502 RED-BROWN WR"));
            // White at 3. Silver-toned descriptions are split between White and Silver groups,
            // depending only on the argument passed.
            AddIngredient(Toners._5P024, new IngredientInfo(IngredientType.Mica, 3, ColorGroup.White, Availability.AvailableForDerived, 12556, false, 0, 0, 0, 0, 1, "IRIODIN 9103 STERLING SILVER WR"));
            // White at 3.2, integer 12557.
            AddIngredient(Toners._5P027, new IngredientInfo(IngredientType.Mica, 3.2, ColorGroup.White, Availability.AvailableForDerived, 12557, false, 0, 0, 0, 0, 1, "IRIODIN 9121 RUTILE LUSTRE SATIN WR"));
            // Red at 3.5, the top of this run's usual range.
            AddIngredient(Toners._5P031, new IngredientInfo(IngredientType.Mica, 3.5, ColorGroup.Red, Availability.AvailableForDerived, 12558, false, 0, 0, 0, 0, 1, "IRIODIN 9522 RED-BROWN SATIN WR"));
            // Green at 3.3.
            AddIngredient(Toners._5P038, new IngredientInfo(IngredientType.Mica, 3.3, ColorGroup.Green, Availability.AvailableForDerived, 12559, false, 0, 0, 0, 0, 1, "IRIODIN 9235 RUTILE GREEN PEARL WR"));
            // White at 3.2. 5P306, registered later with a similar description, passes 3.1.
            AddIngredient(Toners._5P047, new IngredientInfo(IngredientType.Mica, 3.2, ColorGroup.White, Availability.AvailableForDerived, 12560, false, 0, 0, 0, 0, 1, "IRIODIN 9111 RUTILE FINE SATIN WR"));
            // Red at 3.1.
            AddIngredient(Toners._5P048, new IngredientInfo(IngredientType.Mica, 3.1, ColorGroup.Red, Availability.AvailableForDerived, 12561, false, 0, 0, 0, 0, 1, "IRIODIN 9215 RUTILE RED PEARL WR"));
            // Magenta at 3.2.
            AddIngredient(Toners._5P049, new IngredientInfo(IngredientType.Mica, 3.2, ColorGroup.Magenta, Availability.AvailableForDerived, 12562, false, 0, 0, 0, 0, 1, "Iriodin 9219 Rutile Lilac Pearl WR"));
            // Blue at 3.2.
            AddIngredient(Toners._5P056, new IngredientInfo(IngredientType.Mica, 3.2, ColorGroup.Blue, Availability.AvailableForDerived, 12563, false, 0, 0, 0, 0, 1, "IRIODIN 9221 RUTILE FINE BLUE WR"));
            // Yellow at 3.2.
            AddIngredient(Toners._5P058, new IngredientInfo(IngredientType.Mica, 3.2, ColorGroup.Yellow, Availability.AvailableForDerived, 12564, false, 0, 0, 0, 0, 1, "IRIODIN 9201 RUTILE FINE GOLD WR"));
            // Yellow at 3.2, the same value as the key before it.
            AddIngredient(Toners._5P059, new IngredientInfo(IngredientType.Mica, 3.2, ColorGroup.Yellow, Availability.AvailableForDerived, 12565, false, 0, 0, 0, 0, 1, "IRIODIN 9303 ROYAL GOLD WR"));
            // Yellow at 3.3.
            AddIngredient(Toners._5P084, new IngredientInfo(IngredientType.Mica, 3.3, ColorGroup.Yellow, Availability.AvailableForDerived, 12566, false, 0, 0, 0, 0, 1, "IRIODIN 9323 ROYAL GOLD SATIN WR"));
            // Green at 3.5.
            AddIngredient(Toners._5P085, new IngredientInfo(IngredientType.Mica, 3.5, ColorGroup.Green, Availability.AvailableForDerived, 12567, false, 0, 0, 0, 0, 1, "IRIODIN 9231 RUTILE FINE GREEN WR"));
            // Silver group at 3.
            AddIngredient(Toners._5P086, new IngredientInfo(IngredientType.Mica, 3, ColorGroup.Silver, Availability.AvailableForDerived, 12568, false, 0, 0, 0, 0, 1, "IRIODIN 9602 SILVER GREY WR II"));
            // Red at 3.2.
            AddIngredient(Toners._5P101, new IngredientInfo(IngredientType.Mica, 3.2, ColorGroup.Red, Availability.AvailableForDerived, 12569, false, 0, 0, 0, 0, 1, "IRIODIN 9211 RUTILE FINE RED WR"));
            // Brown with a second argument of 1, while every neighbouring mica passes 2.5 or more.
            // The value is stored as written.
            AddIngredient(Toners._5P102, new IngredientInfo(IngredientType.Mica, 1, ColorGroup.Brown, Availability.AvailableForDerived, 12570, false, 0, 0, 0, 0, 1, "IRIONDIN 9500 BRONZE WR"));
            // Brown at 3.2.
            AddIngredient(Toners._5P103, new IngredientInfo(IngredientType.Mica, 3.2, ColorGroup.Brown, Availability.AvailableForDerived, 12571, false, 0, 0, 0, 0, 1, "IRIODIN 9217 RUTILE COPPER PEARL WR"));
            // White at 3.1. 5P407, registered later with a similar description, passes 3.
            AddIngredient(Toners._5P178, new IngredientInfo(IngredientType.Mica, 3.1, ColorGroup.White, Availability.AvailableForDerived, 12572, false, 0, 0, 0, 0, 1, "IRIODIN 9119 POLAR WHITE WR"));
            // Brown at 3.3.
            AddIngredient(Toners._5P190, new IngredientInfo(IngredientType.Mica, 3.3, ColorGroup.Brown, Availability.AvailableForDerived, 12573, false, 0, 0, 0, 0, 1, "IRIODIN 9520 BRONZE SATIN WR"));
            // Magenta at 3.3. 5P344, registered later with a similar description, passes Red
            // instead.
            AddIngredient(Toners._5P191, new IngredientInfo(IngredientType.Mica, 3.3, ColorGroup.Magenta, Availability.AvailableForDerived, 12574, false, 0, 0, 0, 0, 1, "IRIODIN 9505 RED VIOLET WR II"));
            // Black at 3.592, written to three decimals.
            AddIngredient(Toners._5P214, new IngredientInfo(IngredientType.Mica, 3.592, ColorGroup.Black, Availability.AvailableForDerived, 12575, false, 0, 0, 0, 0, 1, "Iriodin 600 Black MICA"));
            // Blue at 3.25.
            AddIngredient(Toners._5P216, new IngredientInfo(IngredientType.Mica, 3.25, ColorGroup.Blue, Availability.AvailableForDerived, 12576, false, 0, 0, 0, 0, 1, "Pyrisma T40-23 SW Blue"));
            // Silver at 2.9.
            AddIngredient(Toners._5P246, new IngredientInfo(IngredientType.Mica, 2.9, ColorGroup.Silver, Availability.AvailableForDerived, 12577, false, 0, 0, 0, 0, 1, "IRIODIN 9605 BLUE SHADE SILVER SW"));
            // Silver at 2.9, the same as 5P246.
            AddIngredient(Toners._5P330, new IngredientInfo(IngredientType.Mica, 2.9, ColorGroup.Silver, Availability.AvailableForDerived, 12578, false, 0, 0, 0, 0, 1, "IRIODIN 9602 SW SILVER-GREY"));
            // Magenta at 3.3.
            AddIngredient(Toners._5P332, new IngredientInfo(IngredientType.Mica, 3.3, ColorGroup.Magenta, Availability.AvailableForDerived, 12579, false, 0, 0, 0, 0, 1, "IRIODIN 9223 SW"));
            // White at 2.9.
            AddIngredient(Toners._5P512, new IngredientInfo(IngredientType.Mica, 2.9, ColorGroup.White, Availability.AvailableForDerived, 12580, false, 0, 0, 0, 0, 1, "Reflex Ultra Silk R-900M"));
            // The only call in this method that passes ColorGroup.Cyan.
            AddIngredient(Toners._5P618, new IngredientInfo(IngredientType.Mica, 3.15, ColorGroup.Cyan, Availability.AvailableForDerived, 12581, false, 0, 0, 0, 0, 1, "PYRISMA T40-25 SW TURQUOISE"));
            // Blue at 3.15, integer 12582.
            AddIngredient(Toners._5P644, new IngredientInfo(IngredientType.Mica, 3.15, ColorGroup.Blue, Availability.AvailableForDerived, 12582, false, 0, 0, 0, 0, 1, "FWD221 Satin Blue"));
            // Yellow at 3.05. 3.05 is the most frequent value among these later micas.
            AddIngredient(Toners._5P645, new IngredientInfo(IngredientType.Mica, 3.05, ColorGroup.Yellow, Availability.AvailableForDerived, 12583, false, 0, 0, 0, 0, 1, "FWD201 Satin Gold"));
            // White at 3.
            AddIngredient(Toners._5P646, new IngredientInfo(IngredientType.Mica, 3, ColorGroup.White, Availability.AvailableForDerived, 12584, false, 0, 0, 0, 0, 1, "FWD111 Satin Silver"));
            // Black at 2.95.
            AddIngredient(Toners._5P653, new IngredientInfo(IngredientType.Mica, 2.95, ColorGroup.Black, Availability.AvailableForDerived, 12585, false, 0, 0, 0, 0, 1, "FWD401 Shiny Black"));
            // Black at 2.95, the same as the key before it.
            AddIngredient(Toners._5P654, new IngredientInfo(IngredientType.Mica, 2.95, ColorGroup.Black, Availability.AvailableForDerived, 12586, false, 0, 0, 0, 0, 1, "FWD402 Silver Black"));
            // White at 3.
            AddIngredient(Toners._5P655, new IngredientInfo(IngredientType.Mica, 3, ColorGroup.White, Availability.AvailableForDerived, 12587, false, 0, 0, 0, 0, 1, "FWD121 Lustrous Satin"));
            // Red at 3.05.
            AddIngredient(Toners._5P665, new IngredientInfo(IngredientType.Mica, 3.05, ColorGroup.Red, Availability.AvailableForDerived, 12588, false, 0, 0, 0, 0, 1, "FWD508 Ruby Red"));
            // Brown at 2.9.
            AddIngredient(Toners._5P666, new IngredientInfo(IngredientType.Mica, 2.9, ColorGroup.Brown, Availability.AvailableForDerived, 12589, false, 0, 0, 0, 0, 1, "FWD 502 Red Brown"));
            // White at 3.
            AddIngredient(Toners._5P667, new IngredientInfo(IngredientType.Mica, 3, ColorGroup.White, Availability.AvailableForDerived, 12590, false, 0, 0, 0, 0, 1, "FWD 121 WR Shiny Satin"));
            // Blue at 3.1.
            AddIngredient(Toners._5P673, new IngredientInfo(IngredientType.Mica, 3.1, ColorGroup.Blue, Availability.AvailableForDerived, 12591, false, 0, 0, 0, 0, 1, "FWD225 Pearlescent Blue"));
            // Yellow at 2.95.
            AddIngredient(Toners._5P675, new IngredientInfo(IngredientType.Mica, 2.95, ColorGroup.Yellow, Availability.AvailableForDerived, 12592, false, 0, 0, 0, 0, 1, "FWD205 Pearlescent Yellow"));
            // Red at 3.05. 5P688 two calls later has the same value and a related description, but
            // a separate key.
            AddIngredient(Toners._5P676, new IngredientInfo(IngredientType.Mica, 3.05, ColorGroup.Red, Availability.AvailableForDerived, 12593, false, 0, 0, 0, 0, 1, "FWD211 Satin Red"));
            // Red at 3.05, matching 5P676.
            AddIngredient(Toners._5P688, new IngredientInfo(IngredientType.Mica, 3.05, ColorGroup.Red, Availability.AvailableForDerived, 12594, false, 0, 0, 0, 0, 1, "FWD 211 WR Satin Red"));
            // Red at 2.95.
            AddIngredient(Toners._5P697, new IngredientInfo(IngredientType.Mica, 2.95, ColorGroup.Red, Availability.AvailableForDerived, 12595, false, 0, 0, 0, 0, 1, "FWD 215 Pearlescent Red"));
            // Magenta at 3.05. 5P831 later shares the value and a related description.
            AddIngredient(Toners._5P708, new IngredientInfo(IngredientType.Mica, 3.05, ColorGroup.Magenta, Availability.AvailableForDerived, 12596, false, 0, 0, 0, 0, 1, "FWD 219 WR Pearl Purple"));
            // Blue at 3.05.
            AddIngredient(Toners._5P711, new IngredientInfo(IngredientType.Mica, 3.05, ColorGroup.Blue, Availability.AvailableForDerived, 12597, false, 0, 0, 0, 0, 1, "FWD 225 WR Pearl Blue"));
            // Green at 3.15.
            AddIngredient(Toners._5P713, new IngredientInfo(IngredientType.Mica, 3.15, ColorGroup.Green, Availability.AvailableForDerived, 12598, false, 0, 0, 0, 0, 1, "FWD 235 WR Pearl Green"));
            // Yellow at 3.05.
            AddIngredient(Toners._5P718, new IngredientInfo(IngredientType.Mica, 3.05, ColorGroup.Yellow, Availability.AvailableForDerived, 12599, false, 0, 0, 0, 0, 1, "FWD 308 WR Classical Gold"));
            // Red at 2.97, integer 12600.
            AddIngredient(Toners._5P750, new IngredientInfo(IngredientType.Mica, 2.97, ColorGroup.Red, Availability.AvailableForDerived, 12600, false, 0, 0, 0, 0, 1, "FWD 504 Wine Red"));
            // White at 3.05.
            AddIngredient(Toners._5P775, new IngredientInfo(IngredientType.Mica, 3.05, ColorGroup.White, Availability.AvailableForDerived, 12601, false, 0, 0, 0, 0, 1, "FWD 6005 Super Glossy White"));
            // Red at 3.2.
            AddIngredient(Toners._5P779, new IngredientInfo(IngredientType.Mica, 3.2, ColorGroup.Red, Availability.AvailableForDerived, 12602, false, 0, 0, 0, 0, 1, "PYRISMA T40-21 SW RED"));
            // White at 2.95.
            AddIngredient(Toners._5P786, new IngredientInfo(IngredientType.Mica, 2.95, ColorGroup.White, Availability.AvailableForDerived, 12603, false, 0, 0, 0, 0, 1, "C-900S Chaos Dazzling Standard"));
            // White at 3.05.
            AddIngredient(Toners._5P800, new IngredientInfo(IngredientType.Mica, 3.05, ColorGroup.White, Availability.AvailableForDerived, 12604, false, 0, 0, 0, 0, 1, "FWD 6003 Super Luster White"));
            // Brown at 2.95.
            AddIngredient(Toners._5P806, new IngredientInfo(IngredientType.Mica, 2.95, ColorGroup.Brown, Availability.AvailableForDerived, 12605, false, 0, 0, 0, 0, 1, "FWD 520 Bronze Satin"));
            // Magenta at 3.05, matching 5P708.
            AddIngredient(Toners._5P831, new IngredientInfo(IngredientType.Mica, 3.05, ColorGroup.Magenta, Availability.AvailableForDerived, 12606, false, 0, 0, 0, 0, 1, "FWD 219 Pearl Purple"));
            // Orange at 3.2, the only Mica call with the Orange group.
            AddIngredient(Toners._5P838, new IngredientInfo(IngredientType.Mica, 3.2, ColorGroup.Orange, Availability.AvailableForDerived, 12607, false, 0, 0, 0, 0, 1, "PYRISMA M40-58 SW AMBERCUP ORANGE"));
            // White at 2.5, the lowest value of this mica run except 5P102.
            AddIngredient(Toners._5P874, new IngredientInfo(IngredientType.Mica, 2.5, ColorGroup.White, Availability.AvailableForDerived, 12608, false, 0, 0, 0, 0, 1, "MIRAVAL 95311 WR SCENIC WHITE"));
            // Brown at 3.05.
            AddIngredient(Toners._5P898, new IngredientInfo(IngredientType.Mica, 3.05, ColorGroup.Brown, Availability.AvailableForDerived, 12609, false, 0, 0, 0, 0, 1, "FWD 522 Red Brown Satin"));
            // Yellow at 3.95.
            AddIngredient(Toners._5P910, new IngredientInfo(IngredientType.Mica, 3.95, ColorGroup.Yellow, Availability.AvailableForDerived, 12610, false, 0, 0, 0, 0, 1, "ME2040PS Golden Yellow"));
            // Yellow at 3.95, the same as 5P910.
            AddIngredient(Toners._5P911, new IngredientInfo(IngredientType.Mica, 3.95, ColorGroup.Yellow, Availability.AvailableForDerived, 12611, false, 0, 0, 0, 0, 1, "ME2025PS Golden Yellow"));
            // White at 3.1.
            AddIngredient(Toners._5P998, new IngredientInfo(IngredientType.Mica, 3.1, ColorGroup.White, Availability.AvailableForDerived, 12612, false, 0, 0, 0, 0, 1, "EXTERIOR POLAR WHITE FWD 151WR"));
            // Black at 3.1. It closes the 5P run at integer 12613.
            AddIngredient(Toners._5PA32, new IngredientInfo(IngredientType.Mica, 3.1, ColorGroup.Black, Availability.AvailableForDerived, 12613, false, 0, 0, 0, 0, 1, "COLOUR SERIES FWD4012 Deep Black"));
            // Starts 22 Thinner calls that pass ColorGroup.Clear, through integer 12635, followed
            // by eight that pass NoColorGroup. Of the nine 50-family keys in this run, only
            // 50-CJS-10164, 50M-CJS-1462 and 50S-CJS-1467 get a conversion factor later.
            AddIngredient(Toners._50_CJS_10149, new IngredientInfo(IngredientType.Thinner, 0.97, ColorGroup.Clear, Availability.AvailableForDerived, 12614, false, 0, 0, 0, 0, 1, "ECO-COAT Intermedite"));
            // Clear at 0.96. This key, unlike its 50-CJS neighbours, is also passed to
            // AddConversionFactor.
            AddIngredient(Toners._50_CJS_10164, new IngredientInfo(IngredientType.Thinner, 0.96, ColorGroup.Clear, Availability.AvailableForDerived, 12615, false, 0, 0, 0, 0, 1, "BW 2K Basecoat clear"));
            // Clear at 0.99. It gets no conversion factor in InitializeConversionFactors.
            AddIngredient(Toners._50_CJS_1818, new IngredientInfo(IngredientType.Thinner, 0.99, ColorGroup.Clear, Availability.AvailableForDerived, 12616, false, 0, 0, 0, 0, 1, "2K PU BASECOAT CLEAR"));
            // Clear at 0.95, also without a conversion factor.
            AddIngredient(Toners._50_CJS_1823, new IngredientInfo(IngredientType.Thinner, 0.95, ColorGroup.Clear, Availability.AvailableForDerived, 12617, false, 0, 0, 0, 0, 1, "B/C ANTI ATT CLEAR"));
            // Clear at 0.95, without a conversion factor.
            AddIngredient(Toners._50_CJS_2167, new IngredientInfo(IngredientType.Thinner, 0.95, ColorGroup.Clear, Availability.AvailableForDerived, 12618, false, 0, 0, 0, 0, 1, "TPA Basecoat Clear"));
            // Clear at 0.93, without a conversion factor.
            AddIngredient(Toners._50_CJS_2180, new IngredientInfo(IngredientType.Thinner, 0.93, ColorGroup.Clear, Availability.AvailableForDerived, 12619, false, 0, 0, 0, 0, 1, "BW Basecoat Clear"));
            // Clear at 0.95. It is the last 50-CJS key here without a conversion factor.
            AddIngredient(Toners._50_CJS_2185, new IngredientInfo(IngredientType.Thinner, 0.95, ColorGroup.Clear, Availability.AvailableForDerived, 12620, false, 0, 0, 0, 0, 1, "BW BC Clear"));
            // Clear at 0.95. This key does get a self conversion factor.
            AddIngredient(Toners._50M_CJS_1462, new IngredientInfo(IngredientType.Thinner, 0.95, ColorGroup.Clear, Availability.AvailableForDerived, 12621, false, 0, 0, 0, 0, 1, "TPA Base coat clear for metallic"));
            // Clear at 0.95 with a self conversion factor, like 50M-CJS-1462.
            AddIngredient(Toners._50S_CJS_1467, new IngredientInfo(IngredientType.Thinner, 0.95, ColorGroup.Clear, Availability.AvailableForDerived, 12622, false, 0, 0, 0, 0, 1, "TPA Basecoat Clear for Solid"));
            // Clear at 0.96, integer 12623.
            AddIngredient(Toners._822_CJS_1607, new IngredientInfo(IngredientType.Thinner, 0.96, ColorGroup.Clear, Availability.AvailableForDerived, 12623, false, 0, 0, 0, 0, 1, "Dulflex LV HG"));
            // Clear at 1.04, even though 822-CJS-8228, 8737 and 8955 further down pass
            // NoColorGroup.
            AddIngredient(Toners._822_CJS_8211, new IngredientInfo(IngredientType.Thinner, 1.04, ColorGroup.Clear, Availability.AvailableForDerived, 12624, false, 0, 0, 0, 0, 1, "2K SR PU LG"));
            // Clear at 0.98.
            AddIngredient(Toners._822_CJS_8212, new IngredientInfo(IngredientType.Thinner, 0.98, ColorGroup.Clear, Availability.AvailableForDerived, 12625, false, 0, 0, 0, 0, 1, "2K SR PU HG"));
            // Clear at 0.98. Its neighbouring key 822-CJS-8228 is registered later with
            // NoColorGroup and 1.06.
            AddIngredient(Toners._822_CJS_8229, new IngredientInfo(IngredientType.Thinner, 0.98, ColorGroup.Clear, Availability.AvailableForDerived, 12626, false, 0, 0, 0, 0, 1, "2K Polyurethane Topcoat HG II"));
            // Clear at 0.97. The next key, 822-CJS-8737, is registered later with NoColorGroup.
            AddIngredient(Toners._822_CJS_8736, new IngredientInfo(IngredientType.Thinner, 0.97, ColorGroup.Clear, Availability.AvailableForDerived, 12627, false, 0, 0, 0, 0, 1, "2K POLYURETHANE SR V2 HG"));
            // Clear at 0.98. The preceding key, 822-CJS-8955, is registered later with
            // NoColorGroup.
            AddIngredient(Toners._822_CJS_8956, new IngredientInfo(IngredientType.Thinner, 0.98, ColorGroup.Clear, Availability.AvailableForDerived, 12628, false, 0, 0, 0, 0, 1, "2K PU ST HG"));
            // Clear at 0.98. 970-CJS-6634 passes the same description and value under another key.
            AddIngredient(Toners._970_CJS_521, new IngredientInfo(IngredientType.Thinner, 0.98, ColorGroup.Clear, Availability.AvailableForDerived, 12629, false, 0, 0, 0, 0, 1, "UV CLEAR MG"));
            // Clear at 1.01. Its neighbouring key 970-CJS-6363 is registered later with
            // NoColorGroup and 1.05.
            AddIngredient(Toners._970_CJS_6362, new IngredientInfo(IngredientType.Thinner, 1.01, ColorGroup.Clear, Availability.AvailableForDerived, 12630, false, 0, 0, 0, 0, 1, "SC UV MG"));
            // Clear at exactly 1.
            AddIngredient(Toners._970_CJS_6500X, new IngredientInfo(IngredientType.Thinner, 1, ColorGroup.Clear, Availability.AvailableForDerived, 12631, false, 0, 0, 0, 0, 1, "UV G"));
            // Same description and 0.98 as 970-CJS-521. Only the key and integer 12632 distinguish
            // the two.
            AddIngredient(Toners._970_CJS_6634, new IngredientInfo(IngredientType.Thinner, 0.98, ColorGroup.Clear, Availability.AvailableForDerived, 12632, false, 0, 0, 0, 0, 1, "UV CLEAR MG"));
            // Clear at 1, integer 12633.
            AddIngredient(Toners._970_CJS_6720, new IngredientInfo(IngredientType.Thinner, 1, ColorGroup.Clear, Availability.AvailableForDerived, 12633, false, 0, 0, 0, 0, 1, "Monocoat UV(HG)"));
            // Clear at 0.96. The preceding key, 970-CJS-6725S, is registered later with
            // NoColorGroup.
            AddIngredient(Toners._970_CJS_6726S, new IngredientInfo(IngredientType.Thinner, 0.96, ColorGroup.Clear, Availability.AvailableForDerived, 12634, false, 0, 0, 0, 0, 1, "UV HG"));
            // Clear at 1. This key is never passed to AddConversionFactor.
            AddIngredient(Toners._H822N_CJS_724, new IngredientInfo(IngredientType.Thinner, 1, ColorGroup.Clear, Availability.AvailableForDerived, 12635, false, 0, 0, 0, 0, 1, "DURAFLEX"));
            // First of eight Thinner calls with NoColorGroup, through integer 12643. It passes
            // 1.06, whereas the neighbouring key 822-CJS-8229 passes Clear and 0.98.
            AddIngredient(Toners._822_CJS_8228, new IngredientInfo(IngredientType.Thinner, 1.06, ColorGroup.NoColorGroup, Availability.AvailableForDerived, 12636, false, 0, 0, 0, 0, 1, "2K POLYURETHANE TOPCOAT LG II"));
            // NoColorGroup at 1.
            AddIngredient(Toners._822_CJS_8737, new IngredientInfo(IngredientType.Thinner, 1, ColorGroup.NoColorGroup, Availability.AvailableForDerived, 12637, false, 0, 0, 0, 0, 1, "2K POLYURETHANE SR V2 LG"));
            // NoColorGroup at 1.
            AddIngredient(Toners._822_CJS_8955, new IngredientInfo(IngredientType.Thinner, 1, ColorGroup.NoColorGroup, Availability.AvailableForDerived, 12638, false, 0, 0, 0, 0, 1, "2K PU ST LG"));
            // NoColorGroup at 1. 970-CJS-6633 shares this description.
            AddIngredient(Toners._970_CJS_520, new IngredientInfo(IngredientType.Thinner, 1, ColorGroup.NoColorGroup, Availability.AvailableForDerived, 12639, false, 0, 0, 0, 0, 1, "UV CLEAR LG"));
            // NoColorGroup at 1.05.
            AddIngredient(Toners._970_CJS_6363, new IngredientInfo(IngredientType.Thinner, 1.05, ColorGroup.NoColorGroup, Availability.AvailableForDerived, 12640, false, 0, 0, 0, 0, 1, "SC UV LG"));
            // NoColorGroup at 1.01. 970-CJS-6725S shares this description.
            AddIngredient(Toners._970_CJS_6371X, new IngredientInfo(IngredientType.Thinner, 1.01, ColorGroup.NoColorGroup, Availability.AvailableForDerived, 12641, false, 0, 0, 0, 0, 1, "UV LG"));
            // Same description as 970-CJS-520 but 1.03 instead of 1.
            AddIngredient(Toners._970_CJS_6633, new IngredientInfo(IngredientType.Thinner, 1.03, ColorGroup.NoColorGroup, Availability.AvailableForDerived, 12642, false, 0, 0, 0, 0, 1, "UV CLEAR LG"));
            // Same description as 970-CJS-6371X but 0.98. It ends the NoColorGroup thinners.
            AddIngredient(Toners._970_CJS_6725S, new IngredientInfo(IngredientType.Thinner, 0.98, ColorGroup.NoColorGroup, Availability.AvailableForDerived, 12643, false, 0, 0, 0, 0, 1, "UV LG"));
            // The last call in the one-per-call integer run, at 12644. This PDS5B key is
            // registered apart from the other PDS dispersions.
            AddIngredient(Toners._PDS5B_02050_J_, new IngredientInfo(IngredientType.Toner, 0.95, ColorGroup.Blue, Availability.AvailableForDerived, 12644, false, 0, 0, 0, 0, 1, "HFB DEEP BLUE DISP."));
            // The integer jumps from 12644 to 13606. This Solution with Clear, unlike 6S085 on the
            // next call, gets no conversion factor.
            AddIngredient(Toners._7M368, new IngredientInfo(IngredientType.Solution, 0.92, ColorGroup.Clear, Availability.AvailableForDerived, 13606, false, 0, 0, 0, 0, 1, "RAC SR-100"));
            // Solution, Clear, 1.98, integer 13616, ten above the previous one.
            AddIngredient(Toners._6S085, new IngredientInfo(IngredientType.Solution, 1.98, ColorGroup.Clear, Availability.AvailableForDerived, 13616, false, 0, 0, 0, 0, 1, "NIPSIL E-220A"));
            // From here the integers mostly grow by five (14211, 14216, 14221 and so on), with
            // some larger steps. Black toner at 1.
            AddIngredient(Toners._PDS5Z_01131_J_, new IngredientInfo(IngredientType.Toner, 1, ColorGroup.Black, Availability.AvailableForDerived, 14211, false, 0, 0, 0, 0, 1, "2LLCP9039T BLACK PASTE"));
            // Black at 1.02, integer 14216.
            AddIngredient(Toners._822AI_BJS_10750, new IngredientInfo(IngredientType.Toner, 1.02, ColorGroup.Black, Availability.AvailableForDerived, 14216, false, 0, 0, 0, 0, 1, "AI TCG BLACK PASTE"));
            // Blue at 1.45, integer 14221.
            AddIngredient(Toners._PDS5B_01119_J_, new IngredientInfo(IngredientType.Toner, 1.45, ColorGroup.Blue, Availability.AvailableForDerived, 14221, false, 0, 0, 0, 0, 1, "AI TCG 2LLCP5022T BLUE PASTE"));
            // Yellow at 1.25, integer 14226.
            AddIngredient(Toners._PDS5G_01121_J_, new IngredientInfo(IngredientType.Toner, 1.25, ColorGroup.Yellow, Availability.AvailableForDerived, 14226, false, 0, 0, 0, 0, 1, "2LLCP1032T YELLOW PASTE"));
            // White at 1.54.
            AddIngredient(Toners._822AI_WJS_10749, new IngredientInfo(IngredientType.Toner, 1.54, ColorGroup.White, Availability.AvailableForDerived, 14231, false, 0, 0, 0, 0, 1, "AI TCG WHITE PASTE"));
            // Red at 1.62, the largest second argument of any Toner call in this method.
            AddIngredient(Toners._PDS5R_01118_J_, new IngredientInfo(IngredientType.Toner, 1.62, ColorGroup.Red, Availability.AvailableForDerived, 14236, false, 0, 0, 0, 0, 1, "2LLCP3055T RED PASTE"));
            // Red at 1. The next key passes the same description.
            AddIngredient(Toners._822_RJS_11843, new IngredientInfo(IngredientType.Toner, 1, ColorGroup.Red, Availability.AvailableForDerived, 14241, false, 0, 0, 0, 0, 1, "2K PU Red Paste"));
            // Same description as 822-RJS-11843. The values 0.97 versus 1 and the distinct keys
            // keep them separate.
            AddIngredient(Toners._822_RJS_11844, new IngredientInfo(IngredientType.Toner, 0.97, ColorGroup.Red, Availability.AvailableForDerived, 14246, false, 0, 0, 0, 0, 1, "2K PU Red Paste"));
            // Magenta at 0.98.
            AddIngredient(Toners._822_AJS_11845, new IngredientInfo(IngredientType.Toner, 0.98, ColorGroup.Magenta, Availability.AvailableForDerived, 14251, false, 0, 0, 0, 0, 1, "2K PU Violet Paste"));
            // Blue at 1.
            AddIngredient(Toners._822_AJS_11846, new IngredientInfo(IngredientType.Toner, 1, ColorGroup.Blue, Availability.AvailableForDerived, 14256, false, 0, 0, 0, 0, 1, "2K PU Blue Paste"));
            // Black at 0.96. P901-BJS-002, with the same description, passes 0.97.
            AddIngredient(Toners._901_BJS_002, new IngredientInfo(IngredientType.Toner, 0.96, ColorGroup.Black, Availability.AvailableForDerived, 14261, false, 0, 0, 0, 0, 1, "ECO-COAT BLACK PASTE"));
            // White at 1.53, against 1.533 for P901-WJS-075 with the same description.
            AddIngredient(Toners._901_WJS_075, new IngredientInfo(IngredientType.Toner, 1.53, ColorGroup.White, Availability.AvailableForDerived, 14266, false, 0, 0, 0, 0, 1, "ECO-COAT TI-PURE R-960 PASTE"));
            // White at 1.14, against 1.135 for P901-WJS-071.
            AddIngredient(Toners._901_WJS_071, new IngredientInfo(IngredientType.Toner, 1.14, ColorGroup.White, Availability.AvailableForDerived, 14271, false, 0, 0, 0, 0, 1, "ECO-COAT UV TITAN WHITE PASTE"));
            // Integer 14281 is ten above the previous 14271, while neighbouring calls step by
            // five. The value 1 matches P901-RJS-013.
            AddIngredient(Toners._901_RJS_013, new IngredientInfo(IngredientType.Toner, 1, ColorGroup.Red, Availability.AvailableForDerived, 14281, false, 0, 0, 0, 0, 1, "ECO-COAT RED C PASTE"));
            // The third Pink call, at 0.99.
            AddIngredient(Toners._901_RJS_062, new IngredientInfo(IngredientType.Toner, 0.99, ColorGroup.Pink, Availability.AvailableForDerived, 14286, false, 0, 0, 0, 0, 1, "ECO-COAT MAGENTA R PASTE"));
            // Blue at 1, matching P901-AJS-007.
            AddIngredient(Toners._901_AJS_007, new IngredientInfo(IngredientType.Toner, 1, ColorGroup.Blue, Availability.AvailableForDerived, 14291, false, 0, 0, 0, 0, 1, "ECO-COAT BLUE 15:2 PASTE"));
            // Magenta at 0.97. P901-AJS-072 passes 1 with the same description.
            AddIngredient(Toners._901_AJS_072, new IngredientInfo(IngredientType.Toner, 0.97, ColorGroup.Magenta, Availability.AvailableForDerived, 14296, false, 0, 0, 0, 0, 1, "ECO-COAT VIOLET B PASTE"));
            // Yellow at 1.2, against 1.198 for P901-YJS-035.
            AddIngredient(Toners._901_YJS_035, new IngredientInfo(IngredientType.Toner, 1.2, ColorGroup.Yellow, Availability.AvailableForDerived, 14301, false, 0, 0, 0, 0, 1, "ECO-COAT YELLOW IRON OXIDE PASTE"));
            // Yellow at 1.02, against 0.96 for P901-YJS-011.
            AddIngredient(Toners._901_YJS_011, new IngredientInfo(IngredientType.Toner, 1.02, ColorGroup.Yellow, Availability.AvailableForDerived, 14306, false, 0, 0, 0, 0, 1, "ECO-COAT YELLOW H4G PASTE"));
            // Black at 0.96, integer 14311.
            AddIngredient(Toners._50_BJS_10151, new IngredientInfo(IngredientType.Toner, 0.96, ColorGroup.Black, Availability.AvailableForDerived, 14311, false, 0, 0, 0, 0, 1, "GU BLACK BASE"));
            // White group at 1.01, integer 14316.
            AddIngredient(Toners._50_BJS_10095, new IngredientInfo(IngredientType.Toner, 1.01, ColorGroup.White, Availability.AvailableForDerived, 14316, false, 0, 0, 0, 0, 1, "GU BLACK PASTE"));
            // Red at 0.98. The next key passes the same description and value.
            AddIngredient(Toners._50_RJS_10154, new IngredientInfo(IngredientType.Toner, 0.98, ColorGroup.Red, Availability.AvailableForDerived, 14321, false, 0, 0, 0, 0, 1, "GU Red Paste"));
            // Same description and 0.98 as 50-RJS-10154. Only the key and integer 14326 differ.
            AddIngredient(Toners._50_RJS_10155, new IngredientInfo(IngredientType.Toner, 0.98, ColorGroup.Red, Availability.AvailableForDerived, 14326, false, 0, 0, 0, 0, 1, "GU Red Paste"));
            // Integer 14336, ten above the previous. White at 0.95, matching 5UC92.
            AddIngredient(Toners._5X888, new IngredientInfo(IngredientType.Toner, 0.95, ColorGroup.White, Availability.AvailableForDerived, 14336, false, 0, 0, 0, 0, 1, "NSP-CZ 051(D) WHITE, nanometer Paste"));
            // Integer 14349, thirteen above the previous. Red at 1.13, matching 5UE91.
            AddIngredient(Toners._5UE93, new IngredientInfo(IngredientType.Toner, 1.13, ColorGroup.Red, Availability.AvailableForDerived, 14349, false, 0, 0, 0, 0, 1, "RED10669F- nanometer Paste"));
            // Starts a second Aluminum block at integer 14466. As in the first block, every call
            // passes NoColorGroup.
            AddIngredient(Toners._5A242, new IngredientInfo(IngredientType.Aluminum, 1.3, ColorGroup.NoColorGroup, Availability.AvailableForDerived, 14466, false, 0, 0, 0, 0, 1, "Aluminum Slurry 108"));
            // 1.3, integer 14471.
            AddIngredient(Toners._5A861, new IngredientInfo(IngredientType.Aluminum, 1.3, ColorGroup.NoColorGroup, Availability.AvailableForDerived, 14471, false, 0, 0, 0, 0, 1, "LX-8528S"));
            // 1.3, integer 14476.
            AddIngredient(Toners._5AD20, new IngredientInfo(IngredientType.Aluminum, 1.3, ColorGroup.NoColorGroup, Availability.AvailableForDerived, 14476, false, 0, 0, 0, 0, 1, "ALUMINIUM PASTE STAPA ZP 10778"));
            // 1.2.
            AddIngredient(Toners._5AC41, new IngredientInfo(IngredientType.Aluminum, 1.2, ColorGroup.NoColorGroup, Availability.AvailableForDerived, 14481, false, 0, 0, 0, 0, 1, "ALUMINUM PASTE D451 RE"));
            // 1.15.
            AddIngredient(Toners._5AB69, new IngredientInfo(IngredientType.Aluminum, 1.15, ColorGroup.NoColorGroup, Availability.AvailableForDerived, 14486, false, 0, 0, 0, 0, 1, "D111RE ALUMINUM PASTE"));
            // 1.3.
            AddIngredient(Toners._5AF40, new IngredientInfo(IngredientType.Aluminum, 1.3, ColorGroup.NoColorGroup, Availability.AvailableForDerived, 14491, false, 0, 0, 0, 0, 1, "ALUMINIUM PASTE D851 BL"));
            // 1.2, integer 14496.
            AddIngredient(Toners._5AD83, new IngredientInfo(IngredientType.Aluminum, 1.2, ColorGroup.NoColorGroup, Availability.AvailableForDerived, 14496, false, 0, 0, 0, 0, 1, "ALUMINIUM PASTE D452BL"));
            // 0.96, the lowest value of this second block. The integer jumps fifteen to 14511.
            AddIngredient(Toners._5AA16, new IngredientInfo(IngredientType.Aluminum, 0.96, ColorGroup.NoColorGroup, Availability.AvailableForDerived, 14511, false, 0, 0, 0, 0, 1, "STARBRITE 6108EAC ALUMINUM DISPERSION"));
            // Exactly 1.
            AddIngredient(Toners._5AD28, new IngredientInfo(IngredientType.Aluminum, 1, ColorGroup.NoColorGroup, Availability.AvailableForDerived, 14516, false, 0, 0, 0, 0, 1, "DECOMET VP/13187"));
            // 1.45. The integer steps ten to 14526.
            AddIngredient(Toners._5AD50, new IngredientInfo(IngredientType.Aluminum, 1.45, ColorGroup.NoColorGroup, Availability.AvailableForDerived, 14526, false, 0, 0, 0, 0, 1, "SBC AQ J9070 B5A"));
            // 1.4.
            AddIngredient(Toners._5A033, new IngredientInfo(IngredientType.Aluminum, 1.4, ColorGroup.NoColorGroup, Availability.AvailableForDerived, 14531, false, 0, 0, 0, 0, 1, "STAPA IL HYDROLAN 2197"));
            // 1.58, the same as 5A803, whose description this one extends.
            AddIngredient(Toners._5AF16, new IngredientInfo(IngredientType.Aluminum, 1.58, ColorGroup.NoColorGroup, Availability.AvailableForDerived, 14536, false, 0, 0, 0, 0, 1, "LX-9808A ALUMINIUM PASTE"));
            // 1.3.
            AddIngredient(Toners._5AF32, new IngredientInfo(IngredientType.Aluminum, 1.3, ColorGroup.NoColorGroup, Availability.AvailableForDerived, 14541, false, 0, 0, 0, 0, 1, "AN-0931SE ALUMINUM PIGMENT"));
            // 1.3. Its key sorts before 5AF32 but is registered after it.
            AddIngredient(Toners._5AF31, new IngredientInfo(IngredientType.Aluminum, 1.3, ColorGroup.NoColorGroup, Availability.AvailableForDerived, 14546, false, 0, 0, 0, 0, 1, "AN-0920SE ALUMINIUM PIGMENT"));
            // 1.3.
            AddIngredient(Toners._5AF76, new IngredientInfo(IngredientType.Aluminum, 1.3, ColorGroup.NoColorGroup, Availability.AvailableForDerived, 14551, false, 0, 0, 0, 0, 1, "SBCAQJ9010"));
            // 1.3.
            AddIngredient(Toners._5AF62, new IngredientInfo(IngredientType.Aluminum, 1.3, ColorGroup.NoColorGroup, Availability.AvailableForDerived, 14556, false, 0, 0, 0, 0, 1, "L90084"));
            // 1.45.
            AddIngredient(Toners._5AD38, new IngredientInfo(IngredientType.Aluminum, 1.45, ColorGroup.NoColorGroup, Availability.AvailableForDerived, 14561, false, 0, 0, 0, 0, 1, "SBC AQ J6813 B3B"));
            // 1.7, the highest value in this second block.
            AddIngredient(Toners._5A324, new IngredientInfo(IngredientType.Aluminum, 1.7, ColorGroup.NoColorGroup, Availability.AvailableForDerived, 14566, false, 0, 0, 0, 0, 1, "STAPA IL HYDROLAN 801 NO. 55900/G"));
            // 1.45.
            AddIngredient(Toners._5AD21, new IngredientInfo(IngredientType.Aluminum, 1.45, ColorGroup.NoColorGroup, Availability.AvailableForDerived, 14571, false, 0, 0, 0, 0, 1, "SBC AQ J6820 B3B"));
            // 1.4.
            AddIngredient(Toners._5A325, new IngredientInfo(IngredientType.Aluminum, 1.4, ColorGroup.NoColorGroup, Availability.AvailableForDerived, 14576, false, 0, 0, 0, 0, 1, "STAPA IL HYDROLAN 501 NO. 55900/G"));
            // 1.45. The integer steps ten to 14586.
            AddIngredient(Toners._5AD62, new IngredientInfo(IngredientType.Aluminum, 1.45, ColorGroup.NoColorGroup, Availability.AvailableForDerived, 14586, false, 0, 0, 0, 0, 1, "SBC AQ J6843 B3B"));
            // 1.45. Ends the second aluminum block at 14591.
            AddIngredient(Toners._5AD68, new IngredientInfo(IngredientType.Aluminum, 1.45, ColorGroup.NoColorGroup, Availability.AvailableForDerived, 14591, false, 0, 0, 0, 0, 1, "SBC AQ J 6852 B3B"));
            // Starts a second Mica block that is roughly grouped by color: ten White entries
            // first, then Yellow, Red, Magenta, Blue, Green, Yellow, Red, Magenta, Brown, Blue,
            // Magenta, White and Black.
            AddIngredient(Toners._5P306, new IngredientInfo(IngredientType.Mica, 3.1, ColorGroup.White, Availability.AvailableForDerived, 14596, false, 0, 0, 0, 0, 1, "IRIODIN 9111 RUTILE FINE SATIN SW"));
            // White at 3.
            AddIngredient(Toners._5P407, new IngredientInfo(IngredientType.Mica, 3, ColorGroup.White, Availability.AvailableForDerived, 14601, false, 0, 0, 0, 0, 1, "IRIODIN 9119 POLAR WHITE SW"));
            // White at 2.9.
            AddIngredient(Toners._5P296, new IngredientInfo(IngredientType.Mica, 2.9, ColorGroup.White, Availability.AvailableForDerived, 14606, false, 0, 0, 0, 0, 1, "IRIODIN 9103 STERLING SILVER"));
            // White at 3.05.
            AddIngredient(Toners._5P672, new IngredientInfo(IngredientType.Mica, 3.05, ColorGroup.White, Availability.AvailableForDerived, 14611, false, 0, 0, 0, 0, 1, "FWD6002 SUPER BRIGHT WHITE"));
            // White at 2.85.
            AddIngredient(Toners._5P686, new IngredientInfo(IngredientType.Mica, 2.85, ColorGroup.White, Availability.AvailableForDerived, 14616, false, 0, 0, 0, 0, 1, "FWD173 SERICEOUS PEARL"));
            // White at 2.7.
            AddIngredient(Toners._5P652, new IngredientInfo(IngredientType.Mica, 2.7, ColorGroup.White, Availability.AvailableForDerived, 14621, false, 0, 0, 0, 0, 1, "FWD103 ARGENT PEARL"));
            // White at 3.25. The integer steps ten to 14631.
            AddIngredient(Toners._5P489, new IngredientInfo(IngredientType.Mica, 3.25, ColorGroup.White, Availability.AvailableForDerived, 14631, false, 0, 0, 0, 0, 1, "CHAOS RUTILE FINE WHITE C-901D"));
            // White at 3.1.
            AddIngredient(Toners._5PA31, new IngredientInfo(IngredientType.Mica, 3.1, ColorGroup.White, Availability.AvailableForDerived, 14636, false, 0, 0, 0, 0, 1, "CRYSTAL SLIVER WHITE SERIES KC8200K"));
            // White at 2.65.
            AddIngredient(Toners._5P989, new IngredientInfo(IngredientType.Mica, 2.65, ColorGroup.White, Availability.AvailableForDerived, 14641, false, 0, 0, 0, 0, 1, "AXION RUTILE DAZZLING STANDARD AX-901K"));
            // White at 2.65, the same as 5P989. It ends the ten White entries.
            AddIngredient(Toners._5P973, new IngredientInfo(IngredientType.Mica, 2.65, ColorGroup.White, Availability.AvailableForDerived, 14646, false, 0, 0, 0, 0, 1, "AXION RUTILE SHIMMERDING WHITE AX-901B"));
            // Yellow at 3.
            AddIngredient(Toners._5P854, new IngredientInfo(IngredientType.Mica, 3, ColorGroup.Yellow, Availability.AvailableForDerived, 14651, false, 0, 0, 0, 0, 1, "IRIODIN 97205 ULTRARUTILEPLATINUMGOLD SW"));
            // Red at 3.3.
            AddIngredient(Toners._5P395, new IngredientInfo(IngredientType.Mica, 3.3, ColorGroup.Red, Availability.AvailableForDerived, 14656, false, 0, 0, 0, 0, 1, "IRIODIN 97215 ULTRA RUTILE RED PEARL SW"));
            // Red at 3.
            AddIngredient(Toners._5P442, new IngredientInfo(IngredientType.Mica, 3, ColorGroup.Red, Availability.AvailableForDerived, 14661, false, 0, 0, 0, 0, 1, "IRIODIN 97217 ULTRA RUTILE COPPER PEARL"));
            // Red at 2.95.
            AddIngredient(Toners._5P757, new IngredientInfo(IngredientType.Mica, 2.95, ColorGroup.Red, Availability.AvailableForDerived, 14666, false, 0, 0, 0, 0, 1, "FWD 217 PEARL RED COPPER"));
            // Magenta at 3.05. The integer steps fifteen to 14681.
            AddIngredient(Toners._5P698, new IngredientInfo(IngredientType.Mica, 3.05, ColorGroup.Magenta, Availability.AvailableForDerived, 14681, false, 0, 0, 0, 0, 1, "FWD223 SATIN PURPLE"));
            // Blue at 3.2.
            AddIngredient(Toners._5P767, new IngredientInfo(IngredientType.Mica, 3.2, ColorGroup.Blue, Availability.AvailableForDerived, 14686, false, 0, 0, 0, 0, 1, "IRIODIN 97225 ULTRA RUTILE BLUE PEARL SW"));
            // Green at 3.1. The integer steps fifteen to 14701.
            AddIngredient(Toners._5P651, new IngredientInfo(IngredientType.Mica, 3.1, ColorGroup.Green, Availability.AvailableForDerived, 14701, false, 0, 0, 0, 0, 1, "FWD231 SATIN GREEN"));
            // Green at 3.15.
            AddIngredient(Toners._5P754, new IngredientInfo(IngredientType.Mica, 3.15, ColorGroup.Green, Availability.AvailableForDerived, 14706, false, 0, 0, 0, 0, 1, "FWD235 PEARL GREEN"));
            // Green at 3.15.
            AddIngredient(Toners._5P712, new IngredientInfo(IngredientType.Mica, 3.15, ColorGroup.Green, Availability.AvailableForDerived, 14711, false, 0, 0, 0, 0, 1, "FWD 231 WR SATIN GREEN"));
            // Yellow at 2.9.
            AddIngredient(Toners._5P280, new IngredientInfo(IngredientType.Mica, 2.9, ColorGroup.Yellow, Availability.AvailableForDerived, 14716, false, 0, 0, 0, 0, 1, "IRIODIN 9307 STAR GOLD SW"));
            // Yellow at 3.05. The integer steps ten to 14726.
            AddIngredient(Toners._5P671, new IngredientInfo(IngredientType.Mica, 3.05, ColorGroup.Yellow, Availability.AvailableForDerived, 14726, false, 0, 0, 0, 0, 1, "FWD302 SATIN GOLD"));
            // Yellow at 3.05.
            AddIngredient(Toners._5P755, new IngredientInfo(IngredientType.Mica, 3.05, ColorGroup.Yellow, Availability.AvailableForDerived, 14731, false, 0, 0, 0, 0, 1, "FWD323 ROYAL SATIN"));
            // Yellow at 3.05.
            AddIngredient(Toners._5P702, new IngredientInfo(IngredientType.Mica, 3.05, ColorGroup.Yellow, Availability.AvailableForDerived, 14736, false, 0, 0, 0, 0, 1, "FWD 303 ROYAL GOLD"));
            // Red at 2.9.
            AddIngredient(Toners._5P573, new IngredientInfo(IngredientType.Mica, 2.9, ColorGroup.Red, Availability.AvailableForDerived, 14741, false, 0, 0, 0, 0, 1, "COLORSTREAM F10-51 LAVA RED"));
            // Red at 3.3. The integer steps fifteen to 14756.
            AddIngredient(Toners._5P344, new IngredientInfo(IngredientType.Mica, 3.3, ColorGroup.Red, Availability.AvailableForDerived, 14756, false, 0, 0, 0, 0, 1, "IRIODIN 9505 RED VIOLET SW"));
            // Red at 3.05.
            AddIngredient(Toners._5P679, new IngredientInfo(IngredientType.Mica, 3.05, ColorGroup.Red, Availability.AvailableForDerived, 14761, false, 0, 0, 0, 0, 1, "FWD 524 WINE RED SATIN"));
            // Magenta at 3.
            AddIngredient(Toners._5P773, new IngredientInfo(IngredientType.Mica, 3, ColorGroup.Magenta, Availability.AvailableForDerived, 14766, false, 0, 0, 0, 0, 1, "FWD 525 MAUVE SATIN"));
            // Brown at 2.95. The integer steps ten to 14776.
            AddIngredient(Toners._5P772, new IngredientInfo(IngredientType.Mica, 2.95, ColorGroup.Brown, Availability.AvailableForDerived, 14776, false, 0, 0, 0, 0, 1, "FWD 500 BRONZE"));
            // Blue at 3.05.
            AddIngredient(Toners._5P701, new IngredientInfo(IngredientType.Mica, 3.05, ColorGroup.Blue, Availability.AvailableForDerived, 14781, false, 0, 0, 0, 0, 1, "FWD425B GEMSTONES BLUE"));
            // Blue at 3.05.
            AddIngredient(Toners._5P753, new IngredientInfo(IngredientType.Mica, 3.05, ColorGroup.Blue, Availability.AvailableForDerived, 14786, false, 0, 0, 0, 0, 1, "FWD 427 COBALT BLUE"));
            // Magenta at 3.1. The integer steps ten to 14796.
            AddIngredient(Toners._5P805, new IngredientInfo(IngredientType.Mica, 3.1, ColorGroup.Magenta, Availability.AvailableForDerived, 14796, false, 0, 0, 0, 0, 1, "FWD 419B INVARIABLE PURPLE"));
            // White at 3.15.
            AddIngredient(Toners._5P548, new IngredientInfo(IngredientType.Mica, 3.15, ColorGroup.White, Availability.AvailableForDerived, 14801, false, 0, 0, 0, 0, 1, "IRIODIN 9612 SILVERGREY FINE SATIN SW"));
            // Black at 3.35.
            AddIngredient(Toners._5P931, new IngredientInfo(IngredientType.Mica, 3.35, ColorGroup.Black, Availability.AvailableForDerived, 14806, false, 0, 0, 0, 0, 1, "CHAOS FINE BLACK PEARL C-119D"));
            // Black at 3.65. It ends the second mica block at integer 14811.
            AddIngredient(Toners._5P782, new IngredientInfo(IngredientType.Mica, 3.65, ColorGroup.Black, Availability.AvailableForDerived, 14811, false, 0, 0, 0, 0, 1, "CHAOS OCEAN BLACK C-118K"));
            // Solution, Clear, at 1.9. The integer jumps 75 to 14886.
            AddIngredient(Toners._6S178, new IngredientInfo(IngredientType.Solution, 1.9, ColorGroup.Clear, Availability.AvailableForDerived, 14886, false, 0, 0, 0, 0, 1, "ACEMATT OK 607"));
            // Solution at 2, integer 14921, 35 above the previous one. It is the last call with an
            // integer below 42415.
            AddIngredient(Toners._6S325, new IngredientInfo(IngredientType.Solution, 2, ColorGroup.Clear, Availability.AvailableForDerived, 14921, false, 0, 0, 0, 0, 1, "NIPSIL E-1011"));
            // Starts the final thirteen Toner calls, with integers from 42415 to 42535 in steps of
            // ten.
            AddIngredient(Toners._5UF84, new IngredientInfo(IngredientType.Toner, 1.07, ColorGroup.Green, Availability.AvailableForDerived, 42415, false, 0, 0, 0, 0, 1, "PG 47F"));
            // Red at 1.05, integer 42425.
            AddIngredient(Toners._5UF85, new IngredientInfo(IngredientType.Toner, 1.05, ColorGroup.Red, Availability.AvailableForDerived, 42425, false, 0, 0, 0, 0, 1, "PR 125"));
            // Red at 1.03.
            AddIngredient(Toners._5UF89, new IngredientInfo(IngredientType.Toner, 1.03, ColorGroup.Red, Availability.AvailableForDerived, 42435, false, 0, 0, 0, 0, 1, "PR 689"));
            // Red at 1.03.
            AddIngredient(Toners._5UF90, new IngredientInfo(IngredientType.Toner, 1.03, ColorGroup.Red, Availability.AvailableForDerived, 42445, false, 0, 0, 0, 0, 1, "P0 228F1"));
            // Red at 1.
            AddIngredient(Toners._5UF91, new IngredientInfo(IngredientType.Toner, 1, ColorGroup.Red, Availability.AvailableForDerived, 42455, false, 0, 0, 0, 0, 1, "PR 649"));
            // Yellow at 0.97.
            AddIngredient(Toners._5UF92, new IngredientInfo(IngredientType.Toner, 0.97, ColorGroup.Yellow, Availability.AvailableForDerived, 42465, false, 0, 0, 0, 0, 1, "PY 213"));
            // Red at 1.02.
            AddIngredient(Toners._5UF94, new IngredientInfo(IngredientType.Toner, 1.02, ColorGroup.Red, Availability.AvailableForDerived, 42475, false, 0, 0, 0, 0, 1, "PR 681"));
            // Magenta at 0.99.
            AddIngredient(Toners._5UF95, new IngredientInfo(IngredientType.Toner, 0.99, ColorGroup.Magenta, Availability.AvailableForDerived, 42485, false, 0, 0, 0, 0, 1, "PP 730"));
            // Blue at 1.04.
            AddIngredient(Toners._5UF96, new IngredientInfo(IngredientType.Toner, 1.04, ColorGroup.Blue, Availability.AvailableForDerived, 42495, false, 0, 0, 0, 0, 1, "PB 733"));
            // Blue at 1.02.
            AddIngredient(Toners._5UF97, new IngredientInfo(IngredientType.Toner, 1.02, ColorGroup.Blue, Availability.AvailableForDerived, 42505, false, 0, 0, 0, 0, 1, "PB633"));
            // Red at 0.99.
            AddIngredient(Toners._5UF98, new IngredientInfo(IngredientType.Toner, 0.99, ColorGroup.Red, Availability.AvailableForDerived, 42515, false, 0, 0, 0, 0, 1, "PR 659"));
            // White at 1.05.
            AddIngredient(Toners._5UF99, new IngredientInfo(IngredientType.Toner, 1.05, ColorGroup.White, Availability.AvailableForDerived, 42525, false, 0, 0, 0, 0, 1, "PW 197"));
            // The last ingredient: Black at 1.04, integer 42535. Every 5UF and 5UG key registered
            // here also gets a self conversion factor.
            AddIngredient(Toners._5UG01, new IngredientInfo(IngredientType.Toner, 1.04, ColorGroup.Black, Availability.AvailableForDerived, 42535, false, 0, 0, 0, 0, 1, "PBK 528"));
        }

        /// <summary>
        /// Initializes the conversion factors in the database.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // The array initializer calls AddConversionFactor once per listed key, in the written
            // order, before anything is checked. Linq's Contains then scans the finished array, so
            // a false from any call, say the tenth, does not stop the later calls, and the plain
            // Exception is raised only after all of them have run. Every pair maps a Toners key to
            // itself with factor 1 and true. All P901 keys, 7M368, H822N-CJS-724 and six 50-CJS
            // keys registered as ingredients are not listed here.
            if (new Boolean[] {
                AddConversionFactor(Toners._480M_XJS_2416, Toners._480M_XJS_2416, 1, true),
                AddConversionFactor(Toners._480_XJS_1344K, Toners._480_XJS_1344K, 1, true),
                AddConversionFactor(Toners._480_XJS_1388, Toners._480_XJS_1388, 1, true),
                AddConversionFactor(Toners._480_XSG_272, Toners._480_XSG_272, 1, true),
                AddConversionFactor(Toners._50_BJS_10095, Toners._50_BJS_10095, 1, true),
                AddConversionFactor(Toners._50_BJS_10151, Toners._50_BJS_10151, 1, true),
                AddConversionFactor(Toners._50_CJS_10164, Toners._50_CJS_10164, 1, true),
                AddConversionFactor(Toners._50_CSG_259, Toners._50_CSG_259, 1, true),
                AddConversionFactor(Toners._50_CSG_350, Toners._50_CSG_350, 1, true),
                AddConversionFactor(Toners._50M_CJS_1462, Toners._50M_CJS_1462, 1, true),
                AddConversionFactor(Toners._50_RJS_10154, Toners._50_RJS_10154, 1, true),
                AddConversionFactor(Toners._50_RJS_10155, Toners._50_RJS_10155, 1, true),
                AddConversionFactor(Toners._50S_CJS_1467, Toners._50S_CJS_1467, 1, true),
                AddConversionFactor(Toners._50_XS_285, Toners._50_XS_285, 1, true),
                AddConversionFactor(Toners._5A033, Toners._5A033, 1, true),
                AddConversionFactor(Toners._5A056, Toners._5A056, 1, true),
                AddConversionFactor(Toners._5A074, Toners._5A074, 1, true),
                AddConversionFactor(Toners._5A100, Toners._5A100, 1, true),
                AddConversionFactor(Toners._5A160, Toners._5A160, 1, true),
                AddConversionFactor(Toners._5A205, Toners._5A205, 1, true),
                AddConversionFactor(Toners._5A220, Toners._5A220, 1, true),
                AddConversionFactor(Toners._5A242, Toners._5A242, 1, true),
                AddConversionFactor(Toners._5A285, Toners._5A285, 1, true),
                AddConversionFactor(Toners._5A324, Toners._5A324, 1, true),
                AddConversionFactor(Toners._5A325, Toners._5A325, 1, true),
                AddConversionFactor(Toners._5A384, Toners._5A384, 1, true),
                AddConversionFactor(Toners._5A389, Toners._5A389, 1, true),
                AddConversionFactor(Toners._5A471, Toners._5A471, 1, true),
                AddConversionFactor(Toners._5A484, Toners._5A484, 1, true),
                AddConversionFactor(Toners._5A565, Toners._5A565, 1, true),
                AddConversionFactor(Toners._5A582, Toners._5A582, 1, true),
                AddConversionFactor(Toners._5A676, Toners._5A676, 1, true),
                AddConversionFactor(Toners._5A677, Toners._5A677, 1, true),
                AddConversionFactor(Toners._5A678, Toners._5A678, 1, true),
                AddConversionFactor(Toners._5A692, Toners._5A692, 1, true),
                AddConversionFactor(Toners._5A704, Toners._5A704, 1, true),
                AddConversionFactor(Toners._5A731, Toners._5A731, 1, true),
                AddConversionFactor(Toners._5A798, Toners._5A798, 1, true),
                AddConversionFactor(Toners._5A803, Toners._5A803, 1, true),
                AddConversionFactor(Toners._5A847, Toners._5A847, 1, true),
                AddConversionFactor(Toners._5A861, Toners._5A861, 1, true),
                AddConversionFactor(Toners._5AA16, Toners._5AA16, 1, true),
                AddConversionFactor(Toners._5AB21, Toners._5AB21, 1, true),
                AddConversionFactor(Toners._5AB55, Toners._5AB55, 1, true),
                AddConversionFactor(Toners._5AB58, Toners._5AB58, 1, true),
                AddConversionFactor(Toners._5AB69, Toners._5AB69, 1, true),
                AddConversionFactor(Toners._5AB92, Toners._5AB92, 1, true),
                AddConversionFactor(Toners._5AC18, Toners._5AC18, 1, true),
                AddConversionFactor(Toners._5AC41, Toners._5AC41, 1, true),
                AddConversionFactor(Toners._5AC65, Toners._5AC65, 1, true),
                AddConversionFactor(Toners._5AC80, Toners._5AC80, 1, true),
                AddConversionFactor(Toners._5AD20, Toners._5AD20, 1, true),
                AddConversionFactor(Toners._5AD21, Toners._5AD21, 1, true),
                AddConversionFactor(Toners._5AD28, Toners._5AD28, 1, true),
                AddConversionFactor(Toners._5AD30, Toners._5AD30, 1, true),
                AddConversionFactor(Toners._5AD31, Toners._5AD31, 1, true),
                AddConversionFactor(Toners._5AD32, Toners._5AD32, 1, true),
                AddConversionFactor(Toners._5AD38, Toners._5AD38, 1, true),
                AddConversionFactor(Toners._5AD50, Toners._5AD50, 1, true),
                AddConversionFactor(Toners._5AD53, Toners._5AD53, 1, true),
                AddConversionFactor(Toners._5AD62, Toners._5AD62, 1, true),
                AddConversionFactor(Toners._5AD68, Toners._5AD68, 1, true),
                AddConversionFactor(Toners._5AD71, Toners._5AD71, 1, true),
                AddConversionFactor(Toners._5AD78, Toners._5AD78, 1, true),
                AddConversionFactor(Toners._5AD83, Toners._5AD83, 1, true),
                AddConversionFactor(Toners._5AE12, Toners._5AE12, 1, true),
                AddConversionFactor(Toners._5AE19, Toners._5AE19, 1, true),
                AddConversionFactor(Toners._5AE60, Toners._5AE60, 1, true),
                AddConversionFactor(Toners._5AE62, Toners._5AE62, 1, true),
                AddConversionFactor(Toners._5AE75, Toners._5AE75, 1, true),
                AddConversionFactor(Toners._5AF16, Toners._5AF16, 1, true),
                AddConversionFactor(Toners._5AF31, Toners._5AF31, 1, true),
                AddConversionFactor(Toners._5AF32, Toners._5AF32, 1, true),
                AddConversionFactor(Toners._5AF40, Toners._5AF40, 1, true),
                AddConversionFactor(Toners._5AF62, Toners._5AF62, 1, true),
                AddConversionFactor(Toners._5AF76, Toners._5AF76, 1, true),
                AddConversionFactor(Toners._5P009, Toners._5P009, 1, true),
                AddConversionFactor(Toners._5P010, Toners._5P010, 1, true),
                AddConversionFactor(Toners._5P014, Toners._5P014, 1, true),
                AddConversionFactor(Toners._5P022, Toners._5P022, 1, true),
                AddConversionFactor(Toners._5P023, Toners._5P023, 1, true),
                AddConversionFactor(Toners._5P024, Toners._5P024, 1, true),
                AddConversionFactor(Toners._5P027, Toners._5P027, 1, true),
                AddConversionFactor(Toners._5P031, Toners._5P031, 1, true),
                AddConversionFactor(Toners._5P038, Toners._5P038, 1, true),
                AddConversionFactor(Toners._5P047, Toners._5P047, 1, true),
                AddConversionFactor(Toners._5P048, Toners._5P048, 1, true),
                AddConversionFactor(Toners._5P049, Toners._5P049, 1, true),
                AddConversionFactor(Toners._5P056, Toners._5P056, 1, true),
                AddConversionFactor(Toners._5P058, Toners._5P058, 1, true),
                AddConversionFactor(Toners._5P059, Toners._5P059, 1, true),
                AddConversionFactor(Toners._5P084, Toners._5P084, 1, true),
                AddConversionFactor(Toners._5P085, Toners._5P085, 1, true),
                AddConversionFactor(Toners._5P086, Toners._5P086, 1, true),
                AddConversionFactor(Toners._5P101, Toners._5P101, 1, true),
                AddConversionFactor(Toners._5P102, Toners._5P102, 1, true),
                AddConversionFactor(Toners._5P103, Toners._5P103, 1, true),
                AddConversionFactor(Toners._5P178, Toners._5P178, 1, true),
                AddConversionFactor(Toners._5P190, Toners._5P190, 1, true),
                AddConversionFactor(Toners._5P191, Toners._5P191, 1, true),
                AddConversionFactor(Toners._5P214, Toners._5P214, 1, true),
                AddConversionFactor(Toners._5P216, Toners._5P216, 1, true),
                AddConversionFactor(Toners._5P246, Toners._5P246, 1, true),
                AddConversionFactor(Toners._5P280, Toners._5P280, 1, true),
                AddConversionFactor(Toners._5P296, Toners._5P296, 1, true),
                AddConversionFactor(Toners._5P306, Toners._5P306, 1, true),
                AddConversionFactor(Toners._5P330, Toners._5P330, 1, true),
                AddConversionFactor(Toners._5P332, Toners._5P332, 1, true),
                AddConversionFactor(Toners._5P344, Toners._5P344, 1, true),
                AddConversionFactor(Toners._5P395, Toners._5P395, 1, true),
                AddConversionFactor(Toners._5P407, Toners._5P407, 1, true),
                AddConversionFactor(Toners._5P442, Toners._5P442, 1, true),
                AddConversionFactor(Toners._5P489, Toners._5P489, 1, true),
                AddConversionFactor(Toners._5P512, Toners._5P512, 1, true),
                AddConversionFactor(Toners._5P548, Toners._5P548, 1, true),
                AddConversionFactor(Toners._5P573, Toners._5P573, 1, true),
                AddConversionFactor(Toners._5P618, Toners._5P618, 1, true),
                AddConversionFactor(Toners._5P644, Toners._5P644, 1, true),
                AddConversionFactor(Toners._5P645, Toners._5P645, 1, true),
                AddConversionFactor(Toners._5P646, Toners._5P646, 1, true),
                AddConversionFactor(Toners._5P651, Toners._5P651, 1, true),
                AddConversionFactor(Toners._5P652, Toners._5P652, 1, true),
                AddConversionFactor(Toners._5P653, Toners._5P653, 1, true),
                AddConversionFactor(Toners._5P654, Toners._5P654, 1, true),
                AddConversionFactor(Toners._5P655, Toners._5P655, 1, true),
                AddConversionFactor(Toners._5P665, Toners._5P665, 1, true),
                AddConversionFactor(Toners._5P666, Toners._5P666, 1, true),
                AddConversionFactor(Toners._5P667, Toners._5P667, 1, true),
                AddConversionFactor(Toners._5P671, Toners._5P671, 1, true),
                AddConversionFactor(Toners._5P672, Toners._5P672, 1, true),
                AddConversionFactor(Toners._5P673, Toners._5P673, 1, true),
                AddConversionFactor(Toners._5P675, Toners._5P675, 1, true),
                AddConversionFactor(Toners._5P676, Toners._5P676, 1, true),
                AddConversionFactor(Toners._5P679, Toners._5P679, 1, true),
                AddConversionFactor(Toners._5P686, Toners._5P686, 1, true),
                AddConversionFactor(Toners._5P688, Toners._5P688, 1, true),
                AddConversionFactor(Toners._5P697, Toners._5P697, 1, true),
                AddConversionFactor(Toners._5P698, Toners._5P698, 1, true),
                AddConversionFactor(Toners._5P701, Toners._5P701, 1, true),
                AddConversionFactor(Toners._5P702, Toners._5P702, 1, true),
                AddConversionFactor(Toners._5P708, Toners._5P708, 1, true),
                AddConversionFactor(Toners._5P711, Toners._5P711, 1, true),
                AddConversionFactor(Toners._5P712, Toners._5P712, 1, true),
                AddConversionFactor(Toners._5P713, Toners._5P713, 1, true),
                AddConversionFactor(Toners._5P718, Toners._5P718, 1, true),
                AddConversionFactor(Toners._5P750, Toners._5P750, 1, true),
                AddConversionFactor(Toners._5P753, Toners._5P753, 1, true),
                AddConversionFactor(Toners._5P754, Toners._5P754, 1, true),
                AddConversionFactor(Toners._5P755, Toners._5P755, 1, true),
                AddConversionFactor(Toners._5P757, Toners._5P757, 1, true),
                AddConversionFactor(Toners._5P767, Toners._5P767, 1, true),
                AddConversionFactor(Toners._5P772, Toners._5P772, 1, true),
                AddConversionFactor(Toners._5P773, Toners._5P773, 1, true),
                AddConversionFactor(Toners._5P775, Toners._5P775, 1, true),
                AddConversionFactor(Toners._5P779, Toners._5P779, 1, true),
                AddConversionFactor(Toners._5P782, Toners._5P782, 1, true),
                AddConversionFactor(Toners._5P786, Toners._5P786, 1, true),
                AddConversionFactor(Toners._5P800, Toners._5P800, 1, true),
                AddConversionFactor(Toners._5P805, Toners._5P805, 1, true),
                AddConversionFactor(Toners._5P806, Toners._5P806, 1, true),
                AddConversionFactor(Toners._5P831, Toners._5P831, 1, true),
                AddConversionFactor(Toners._5P838, Toners._5P838, 1, true),
                AddConversionFactor(Toners._5P854, Toners._5P854, 1, true),
                AddConversionFactor(Toners._5P874, Toners._5P874, 1, true),
                AddConversionFactor(Toners._5P898, Toners._5P898, 1, true),
                AddConversionFactor(Toners._5P910, Toners._5P910, 1, true),
                AddConversionFactor(Toners._5P911, Toners._5P911, 1, true),
                AddConversionFactor(Toners._5P931, Toners._5P931, 1, true),
                AddConversionFactor(Toners._5P973, Toners._5P973, 1, true),
                AddConversionFactor(Toners._5P989, Toners._5P989, 1, true),
                AddConversionFactor(Toners._5P998, Toners._5P998, 1, true),
                AddConversionFactor(Toners._5PA31, Toners._5PA31, 1, true),
                AddConversionFactor(Toners._5PA32, Toners._5PA32, 1, true),
                AddConversionFactor(Toners._5UC90, Toners._5UC90, 1, true),
                AddConversionFactor(Toners._5UC91, Toners._5UC91, 1, true),
                AddConversionFactor(Toners._5UC92, Toners._5UC92, 1, true),
                AddConversionFactor(Toners._5UC94, Toners._5UC94, 1, true),
                AddConversionFactor(Toners._5UC95, Toners._5UC95, 1, true),
                AddConversionFactor(Toners._5UC96, Toners._5UC96, 1, true),
                AddConversionFactor(Toners._5UC98, Toners._5UC98, 1, true),
                AddConversionFactor(Toners._5UC99, Toners._5UC99, 1, true),
                AddConversionFactor(Toners._5UD01, Toners._5UD01, 1, true),
                AddConversionFactor(Toners._5UD02, Toners._5UD02, 1, true),
                AddConversionFactor(Toners._5UD03, Toners._5UD03, 1, true),
                AddConversionFactor(Toners._5UD04, Toners._5UD04, 1, true),
                AddConversionFactor(Toners._5UD05, Toners._5UD05, 1, true),
                AddConversionFactor(Toners._5UE91, Toners._5UE91, 1, true),
                AddConversionFactor(Toners._5UE93, Toners._5UE93, 1, true),
                AddConversionFactor(Toners._5UF84, Toners._5UF84, 1, true),
                AddConversionFactor(Toners._5UF85, Toners._5UF85, 1, true),
                AddConversionFactor(Toners._5UF89, Toners._5UF89, 1, true),
                AddConversionFactor(Toners._5UF90, Toners._5UF90, 1, true),
                AddConversionFactor(Toners._5UF91, Toners._5UF91, 1, true),
                AddConversionFactor(Toners._5UF92, Toners._5UF92, 1, true),
                AddConversionFactor(Toners._5UF94, Toners._5UF94, 1, true),
                AddConversionFactor(Toners._5UF95, Toners._5UF95, 1, true),
                AddConversionFactor(Toners._5UF96, Toners._5UF96, 1, true),
                AddConversionFactor(Toners._5UF97, Toners._5UF97, 1, true),
                AddConversionFactor(Toners._5UF98, Toners._5UF98, 1, true),
                AddConversionFactor(Toners._5UF99, Toners._5UF99, 1, true),
                AddConversionFactor(Toners._5UG01, Toners._5UG01, 1, true),
                AddConversionFactor(Toners._5X888, Toners._5X888, 1, true),
                AddConversionFactor(Toners._6S085, Toners._6S085, 1, true),
                AddConversionFactor(Toners._6S178, Toners._6S178, 1, true),
                AddConversionFactor(Toners._6S325, Toners._6S325, 1, true),
                AddConversionFactor(Toners._7E003, Toners._7E003, 1, true),
                AddConversionFactor(Toners._7G021, Toners._7G021, 1, true),
                AddConversionFactor(Toners._822AI_BJS_10750, Toners._822AI_BJS_10750, 1, true),
                AddConversionFactor(Toners._822AI_WJS_10749, Toners._822AI_WJS_10749, 1, true),
                AddConversionFactor(Toners._822_AJS_11845, Toners._822_AJS_11845, 1, true),
                AddConversionFactor(Toners._822_AJS_11846, Toners._822_AJS_11846, 1, true),
                AddConversionFactor(Toners._822_CJS_1607, Toners._822_CJS_1607, 1, true),
                AddConversionFactor(Toners._822_CJS_8211, Toners._822_CJS_8211, 1, true),
                AddConversionFactor(Toners._822_CJS_8212, Toners._822_CJS_8212, 1, true),
                AddConversionFactor(Toners._822_CJS_8228, Toners._822_CJS_8228, 1, true),
                AddConversionFactor(Toners._822_CJS_8229, Toners._822_CJS_8229, 1, true),
                AddConversionFactor(Toners._822_CJS_8736, Toners._822_CJS_8736, 1, true),
                AddConversionFactor(Toners._822_CJS_8737, Toners._822_CJS_8737, 1, true),
                AddConversionFactor(Toners._822_CJS_8955, Toners._822_CJS_8955, 1, true),
                AddConversionFactor(Toners._822_CJS_8956, Toners._822_CJS_8956, 1, true),
                AddConversionFactor(Toners._822_JJS_748, Toners._822_JJS_748, 1, true),
                AddConversionFactor(Toners._822_RJS_11843, Toners._822_RJS_11843, 1, true),
                AddConversionFactor(Toners._822_RJS_11844, Toners._822_RJS_11844, 1, true),
                AddConversionFactor(Toners._901_AJS_007, Toners._901_AJS_007, 1, true),
                AddConversionFactor(Toners._901_AJS_072, Toners._901_AJS_072, 1, true),
                AddConversionFactor(Toners._901_BJS_002, Toners._901_BJS_002, 1, true),
                AddConversionFactor(Toners._901_RJS_013, Toners._901_RJS_013, 1, true),
                AddConversionFactor(Toners._901_RJS_062, Toners._901_RJS_062, 1, true),
                AddConversionFactor(Toners._901_WJS_071, Toners._901_WJS_071, 1, true),
                AddConversionFactor(Toners._901_WJS_075, Toners._901_WJS_075, 1, true),
                AddConversionFactor(Toners._901_YJS_011, Toners._901_YJS_011, 1, true),
                AddConversionFactor(Toners._901_YJS_035, Toners._901_YJS_035, 1, true),
                AddConversionFactor(Toners._970_CJS_520, Toners._970_CJS_520, 1, true),
                AddConversionFactor(Toners._970_CJS_521, Toners._970_CJS_521, 1, true),
                AddConversionFactor(Toners._970_CJS_6362, Toners._970_CJS_6362, 1, true),
                AddConversionFactor(Toners._970_CJS_6363, Toners._970_CJS_6363, 1, true),
                AddConversionFactor(Toners._970_CJS_6371X, Toners._970_CJS_6371X, 1, true),
                AddConversionFactor(Toners._970_CJS_6500X, Toners._970_CJS_6500X, 1, true),
                AddConversionFactor(Toners._970_CJS_6633, Toners._970_CJS_6633, 1, true),
                AddConversionFactor(Toners._970_CJS_6634, Toners._970_CJS_6634, 1, true),
                AddConversionFactor(Toners._970_CJS_6720, Toners._970_CJS_6720, 1, true),
                AddConversionFactor(Toners._970_CJS_6725S, Toners._970_CJS_6725S, 1, true),
                AddConversionFactor(Toners._970_CJS_6726S, Toners._970_CJS_6726S, 1, true),
                AddConversionFactor(Toners._PDS5B_01119_J_, Toners._PDS5B_01119_J_, 1, true),
                AddConversionFactor(Toners._PDS5B_02050_J_, Toners._PDS5B_02050_J_, 1, true),
                AddConversionFactor(Toners._PDS5B_02051_J_, Toners._PDS5B_02051_J_, 1, true),
                AddConversionFactor(Toners._PDS5D_02061_J_, Toners._PDS5D_02061_J_, 1, true),
                AddConversionFactor(Toners._PDS5D_02065_J_, Toners._PDS5D_02065_J_, 1, true),
                AddConversionFactor(Toners._PDS5D_02066_J_, Toners._PDS5D_02066_J_, 1, true),
                AddConversionFactor(Toners._PDS5G_01121_J_, Toners._PDS5G_01121_J_, 1, true),
                AddConversionFactor(Toners._PDS5G_02031_J_, Toners._PDS5G_02031_J_, 1, true),
                AddConversionFactor(Toners._PDS5G_02032_J_, Toners._PDS5G_02032_J_, 1, true),
                AddConversionFactor(Toners._PDS5G_02035_J_, Toners._PDS5G_02035_J_, 1, true),
                AddConversionFactor(Toners._PDS5G_02039_J_, Toners._PDS5G_02039_J_, 1, true),
                AddConversionFactor(Toners._PDS5R_01118_J_, Toners._PDS5R_01118_J_, 1, true),
                AddConversionFactor(Toners._PDS5R_02011_J_, Toners._PDS5R_02011_J_, 1, true),
                AddConversionFactor(Toners._PDS5R_02012_J_, Toners._PDS5R_02012_J_, 1, true),
                AddConversionFactor(Toners._PDS5R_02015_J_, Toners._PDS5R_02015_J_, 1, true),
                AddConversionFactor(Toners._PDS5R_02016_J_, Toners._PDS5R_02016_J_, 1, true),
                AddConversionFactor(Toners._PDS5R_02017_J_, Toners._PDS5R_02017_J_, 1, true),
                AddConversionFactor(Toners._PDS5R_02018_J_, Toners._PDS5R_02018_J_, 1, true),
                AddConversionFactor(Toners._PDS5R_02062_J_, Toners._PDS5R_02062_J_, 1, true),
                AddConversionFactor(Toners._PDS5R_02063_J_, Toners._PDS5R_02063_J_, 1, true),
                AddConversionFactor(Toners._PDS5S_02021_J_, Toners._PDS5S_02021_J_, 1, true),
                AddConversionFactor(Toners._PDS5T_02005_J_, Toners._PDS5T_02005_J_, 1, true),
                AddConversionFactor(Toners._PDS5Z_01131_J_, Toners._PDS5Z_01131_J_, 1, true),
                AddConversionFactor(Toners._PDS5Z_02002_J_, Toners._PDS5Z_02002_J_, 1, true)
            }.Contains(false))
                throw new Exception("Duplicate conversion factor found.");

        }

        /// <summary>
        /// Specifies constants for toners.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// Thinner
            /// </summary>
            internal const String _480M_XJS_2416 = "480M-XJS-2416";

            /// <summary>
            /// Thinner
            /// </summary>
            internal const String _480_XJS_1344K = "480-XJS-1344K";

            /// <summary>
            /// Thinner
            /// </summary>
            internal const String _480_XJS_1388 = "480-XJS-1388";

            /// <summary>
            /// THINNER DALBERO VC004
            /// </summary>
            internal const String _480_XSG_272 = "480-XSG-272";

            /// <summary>
            /// GU BLACK PASTE
            /// </summary>
            internal const String _50_BJS_10095 = "50-BJS-10095";

            /// <summary>
            /// GU BLACK BASE
            /// </summary>
            internal const String _50_BJS_10151 = "50-BJS-10151";

            /// <summary>
            /// ECO-COAT Intermedite
            /// </summary>
            internal const String _50_CJS_10149 = "50-CJS-10149";

            /// <summary>
            /// BW 2K Basecoat clear
            /// </summary>
            internal const String _50_CJS_10164 = "50-CJS-10164";

            /// <summary>
            /// 2K PU BASECOAT CLEAR
            /// </summary>
            internal const String _50_CJS_1818 = "50-CJS-1818";

            /// <summary>
            /// B/C ANTI ATT CLEAR
            /// </summary>
            internal const String _50_CJS_1823 = "50-CJS-1823";

            /// <summary>
            /// TPA Basecoat Clear
            /// </summary>
            internal const String _50_CJS_2167 = "50-CJS-2167";

            /// <summary>
            /// BW Basecoat Clear
            /// </summary>
            internal const String _50_CJS_2180 = "50-CJS-2180";

            /// <summary>
            /// BW BC Clear
            /// </summary>
            internal const String _50_CJS_2185 = "50-CJS-2185";

            /// <summary>
            /// CAB 381-0.5 SOLUTION(20%)
            /// </summary>
            internal const String _50_CSG_259 = "50-CSG-259";

            /// <summary>
            /// CAB 381-20 SOLUTION(10%)
            /// </summary>
            internal const String _50_CSG_350 = "50-CSG-350";

            /// <summary>
            /// TPA Base coat clear for metallic
            /// </summary>
            internal const String _50M_CJS_1462 = "50M-CJS-1462";

            /// <summary>
            /// GU Red Paste
            /// </summary>
            internal const String _50_RJS_10154 = "50-RJS-10154";

            /// <summary>
            /// GU Red Paste
            /// </summary>
            internal const String _50_RJS_10155 = "50-RJS-10155";

            /// <summary>
            /// TPA Basecoat Clear for Solid
            /// </summary>
            internal const String _50S_CJS_1467 = "50S-CJS-1467";

            /// <summary>
            /// CATALYST No.1
            /// </summary>
            internal const String _50_XS_285 = "50-XS-285";

            /// <summary>
            /// STAPA IL HYDROLAN 2197
            /// </summary>
            internal const String _5A033 = "5A033";

            /// <summary>
            /// AN-0620N
            /// </summary>
            internal const String _5A056 = "5A056";

            /// <summary>
            /// SPARKLE SILVER 5000AR - EU
            /// </summary>
            internal const String _5A074 = "5A074";

            /// <summary>
            /// STAPA METALLUX  214
            /// </summary>
            internal const String _5A100 = "5A100";

            /// <summary>
            /// SPARKLE SILVER 3000AR-NA
            /// </summary>
            internal const String _5A160 = "5A160";

            /// <summary>
            /// E 2107AR ALUMINIUM PASTE
            /// </summary>
            internal const String _5A205 = "5A205";

            /// <summary>
            /// Dongliang Premier AS-2319
            /// </summary>
            internal const String _5A220 = "5A220";

            /// <summary>
            /// Aluminum Slurry 108
            /// </summary>
            internal const String _5A242 = "5A242";

            /// <summary>
            /// SPARKLE SILVER 5245-AR ALUMINUM PASTE
            /// </summary>
            internal const String _5A285 = "5A285";

            /// <summary>
            /// STAPA IL HYDROLAN 801 NO. 55900/G
            /// </summary>
            internal const String _5A324 = "5A324";

            /// <summary>
            /// STAPA IL HYDROLAN 501 NO. 55900/G
            /// </summary>
            internal const String _5A325 = "5A325";

            /// <summary>
            /// PALIOCROM GOLD L 2020
            /// </summary>
            internal const String _5A384 = "5A384";

            /// <summary>
            /// PALIOCROM GOLD L 2000
            /// </summary>
            internal const String _5A389 = "5A389";

            /// <summary>
            /// STAPA METALLUX 2156
            /// </summary>
            internal const String _5A471 = "5A471";

            /// <summary>
            /// STAPA METALLUX 2154
            /// </summary>
            internal const String _5A484 = "5A484";

            /// <summary>
            /// PALIOCROM ORANGE L2800
            /// </summary>
            internal const String _5A565 = "5A565";

            /// <summary>
            /// LX-9808
            /// </summary>
            internal const String _5A582 = "5A582";

            /// <summary>
            /// XIRALLIC T60-10 SW CRYSTAL SILVER
            /// </summary>
            internal const String _5A676 = "5A676";

            /// <summary>
            /// XIRALLIC T60-20 SW SUNBEAM GOLD
            /// </summary>
            internal const String _5A677 = "5A677";

            /// <summary>
            /// XIRALLIC F60-51 SW RADIANT RED
            /// </summary>
            internal const String _5A678 = "5A678";

            /// <summary>
            /// XIRALLIC F60-50 SW FIRESIDE COPPER
            /// </summary>
            internal const String _5A692 = "5A692";

            /// <summary>
            /// XIRALLIC T60-23 SW GALAXY BLUE
            /// </summary>
            internal const String _5A704 = "5A704";

            /// <summary>
            /// XIRALLIC T60-24 SW STELLAR GREEN
            /// </summary>
            internal const String _5A731 = "5A731";

            /// <summary>
            /// XIRALLIC T60-21 SW SOLARIS RED
            /// </summary>
            internal const String _5A798 = "5A798";

            /// <summary>
            /// ALUMINUM PASTE LX-337S
            /// </summary>
            internal const String _5A803 = "5A803";

            /// <summary>
            /// LX-9806
            /// </summary>
            internal const String _5A847 = "5A847";

            /// <summary>
            /// LX-8528S
            /// </summary>
            internal const String _5A861 = "5A861";

            /// <summary>
            /// STARBRITE 6108EAC ALUMINUM DISPERSION
            /// </summary>
            internal const String _5AA16 = "5AA16";

            /// <summary>
            /// LX-6216SA
            /// </summary>
            internal const String _5AB21 = "5AB21";

            /// <summary>
            /// D462 BL
            /// </summary>
            internal const String _5AB55 = "5AB55";

            /// <summary>
            /// Dongliang ES-1008
            /// </summary>
            internal const String _5AB58 = "5AB58";

            /// <summary>
            /// D111RE ALUMINUM PASTE
            /// </summary>
            internal const String _5AB69 = "5AB69";

            /// <summary>
            /// XIRALLIC T61-10 WNT MICRO SILVER
            /// </summary>
            internal const String _5AB92 = "5AB92";

            /// <summary>
            /// LX-60075
            /// </summary>
            internal const String _5AC18 = "5AC18";

            /// <summary>
            /// ALUMINUM PASTE D451 RE
            /// </summary>
            internal const String _5AC41 = "5AC41";

            /// <summary>
            /// DECOMET 2104/10
            /// </summary>
            internal const String _5AC65 = "5AC65";

            /// <summary>
            /// METALURE L-51007 MA
            /// </summary>
            internal const String _5AC80 = "5AC80";

            /// <summary>
            /// ALUMINIUM PASTE STAPA ZP 10778
            /// </summary>
            internal const String _5AD20 = "5AD20";

            /// <summary>
            /// SBC AQ J6820 B3B
            /// </summary>
            internal const String _5AD21 = "5AD21";

            /// <summary>
            /// DECOMET VP/13187
            /// </summary>
            internal const String _5AD28 = "5AD28";

            /// <summary>
            /// SILTALLUX 7757
            /// </summary>
            internal const String _5AD30 = "5AD30";

            /// <summary>
            /// ALUMINIUM PASTE STAPA SILTALLUX 7767
            /// </summary>
            internal const String _5AD31 = "5AD31";

            /// <summary>
            /// ALUMINIUM PASTE STAPA SILTALLUX 8775
            /// </summary>
            internal const String _5AD32 = "5AD32";

            /// <summary>
            /// SBC AQ J6813 B3B
            /// </summary>
            internal const String _5AD38 = "5AD38";

            /// <summary>
            /// SBC AQ J9070 B5A
            /// </summary>
            internal const String _5AD50 = "5AD50";

            /// <summary>
            /// MEOXAL F120-30 CWT TAKLAMAKAN GOLD
            /// </summary>
            internal const String _5AD53 = "5AD53";

            /// <summary>
            /// SBC AQ J6843 B3B
            /// </summary>
            internal const String _5AD62 = "5AD62";

            /// <summary>
            /// SBC AQ J 6852 B3B
            /// </summary>
            internal const String _5AD68 = "5AD68";

            /// <summary>
            /// FD-5060
            /// </summary>
            internal const String _5AD71 = "5AD71";

            /// <summary>
            /// DECOMET 2008 07/10 C0
            /// </summary>
            internal const String _5AD78 = "5AD78";

            /// <summary>
            /// ALUMINIUM PASTE D452BL
            /// </summary>
            internal const String _5AD83 = "5AD83";

            /// <summary>
            /// SILBERLINE SFB-9012
            /// </summary>
            internal const String _5AE12 = "5AE12";

            /// <summary>
            /// ALUMINUM PASTE PR-9866G
            /// </summary>
            internal const String _5AE19 = "5AE19";

            /// <summary>
            /// DONGLIANG PREMIER 1050AL
            /// </summary>
            internal const String _5AE60 = "5AE60";

            /// <summary>
            /// XY-1002
            /// </summary>
            internal const String _5AE62 = "5AE62";

            /// <summary>
            /// ALUMINIUM PIGMENT PASTE JS-866
            /// </summary>
            internal const String _5AE75 = "5AE75";

            /// <summary>
            /// LX-9808A ALUMINIUM PASTE
            /// </summary>
            internal const String _5AF16 = "5AF16";

            /// <summary>
            /// AN-0920SE ALUMINIUM PIGMENT
            /// </summary>
            internal const String _5AF31 = "5AF31";

            /// <summary>
            /// AN-0931SE ALUMINUM PIGMENT
            /// </summary>
            internal const String _5AF32 = "5AF32";

            /// <summary>
            /// ALUMINIUM PASTE D851 BL
            /// </summary>
            internal const String _5AF40 = "5AF40";

            /// <summary>
            /// L90084
            /// </summary>
            internal const String _5AF62 = "5AF62";

            /// <summary>
            /// SBCAQJ9010
            /// </summary>
            internal const String _5AF76 = "5AF76";

            /// <summary>
            /// IRIODIN 9504 RED WR
            /// </summary>
            internal const String _5P009 = "5P009";

            /// <summary>
            /// IRIODIN 9205 RUTILE PLATINUM GOLD WR
            /// </summary>
            internal const String _5P010 = "5P010";

            /// <summary>
            /// IRIODIN 9524 RED SATIN WR
            /// </summary>
            internal const String _5P014 = "5P014";

            /// <summary>
            /// IRIODIN 9225 RUTILE BLUE PEARL WR
            /// </summary>
            internal const String _5P022 = "5P022";

            /// <summary>
            /// IRIODIN 9502 RED-BROWN WR
            /// </summary>
            internal const String _5P023 = "5P023";

            /// <summary>
            /// IRIODIN 9103 STERLING SILVER WR
            /// </summary>
            internal const String _5P024 = "5P024";

            /// <summary>
            /// IRIODIN 9121 RUTILE LUSTRE SATIN WR
            /// </summary>
            internal const String _5P027 = "5P027";

            /// <summary>
            /// IRIODIN 9522 RED-BROWN SATIN WR
            /// </summary>
            internal const String _5P031 = "5P031";

            /// <summary>
            /// IRIODIN 9235 RUTILE GREEN PEARL WR
            /// </summary>
            internal const String _5P038 = "5P038";

            /// <summary>
            /// IRIODIN 9111 RUTILE FINE SATIN WR
            /// </summary>
            internal const String _5P047 = "5P047";

            /// <summary>
            /// IRIODIN 9215 RUTILE RED PEARL WR
            /// </summary>
            internal const String _5P048 = "5P048";

            /// <summary>
            /// Iriodin 9219 Rutile Lilac Pearl WR
            /// </summary>
            internal const String _5P049 = "5P049";

            /// <summary>
            /// IRIODIN 9221 RUTILE FINE BLUE WR
            /// </summary>
            internal const String _5P056 = "5P056";

            /// <summary>
            /// IRIODIN 9201 RUTILE FINE GOLD WR
            /// </summary>
            internal const String _5P058 = "5P058";

            /// <summary>
            /// IRIODIN 9303 ROYAL GOLD WR
            /// </summary>
            internal const String _5P059 = "5P059";

            /// <summary>
            /// IRIODIN 9323 ROYAL GOLD SATIN WR
            /// </summary>
            internal const String _5P084 = "5P084";

            /// <summary>
            /// IRIODIN 9231 RUTILE FINE GREEN WR
            /// </summary>
            internal const String _5P085 = "5P085";

            /// <summary>
            /// IRIODIN 9602 SILVER GREY WR II
            /// </summary>
            internal const String _5P086 = "5P086";

            /// <summary>
            /// IRIODIN 9211 RUTILE FINE RED WR
            /// </summary>
            internal const String _5P101 = "5P101";

            /// <summary>
            /// IRIONDIN 9500 BRONZE WR
            /// </summary>
            internal const String _5P102 = "5P102";

            /// <summary>
            /// IRIODIN 9217 RUTILE COPPER PEARL WR
            /// </summary>
            internal const String _5P103 = "5P103";

            /// <summary>
            /// IRIODIN 9119 POLAR WHITE WR
            /// </summary>
            internal const String _5P178 = "5P178";

            /// <summary>
            /// IRIODIN 9520 BRONZE SATIN WR
            /// </summary>
            internal const String _5P190 = "5P190";

            /// <summary>
            /// IRIODIN 9505 RED VIOLET WR II
            /// </summary>
            internal const String _5P191 = "5P191";

            /// <summary>
            /// Iriodin 600 Black MICA
            /// </summary>
            internal const String _5P214 = "5P214";

            /// <summary>
            /// Pyrisma T40-23 SW Blue
            /// </summary>
            internal const String _5P216 = "5P216";

            /// <summary>
            /// IRIODIN 9605 BLUE SHADE SILVER SW
            /// </summary>
            internal const String _5P246 = "5P246";

            /// <summary>
            /// IRIODIN 9307 STAR GOLD SW
            /// </summary>
            internal const String _5P280 = "5P280";

            /// <summary>
            /// IRIODIN 9103 STERLING SILVER
            /// </summary>
            internal const String _5P296 = "5P296";

            /// <summary>
            /// IRIODIN 9111 RUTILE FINE SATIN SW
            /// </summary>
            internal const String _5P306 = "5P306";

            /// <summary>
            /// IRIODIN 9602 SW SILVER-GREY
            /// </summary>
            internal const String _5P330 = "5P330";

            /// <summary>
            /// IRIODIN 9223 SW
            /// </summary>
            internal const String _5P332 = "5P332";

            /// <summary>
            /// IRIODIN 9505 RED VIOLET SW
            /// </summary>
            internal const String _5P344 = "5P344";

            /// <summary>
            /// IRIODIN 97215 ULTRA RUTILE RED PEARL SW
            /// </summary>
            internal const String _5P395 = "5P395";

            /// <summary>
            /// IRIODIN 9119 POLAR WHITE SW
            /// </summary>
            internal const String _5P407 = "5P407";

            /// <summary>
            /// IRIODIN 97217 ULTRA RUTILE COPPER PEARL
            /// </summary>
            internal const String _5P442 = "5P442";

            /// <summary>
            /// CHAOS RUTILE FINE WHITE C-901D
            /// </summary>
            internal const String _5P489 = "5P489";

            /// <summary>
            /// Reflex Ultra Silk R-900M
            /// </summary>
            internal const String _5P512 = "5P512";

            /// <summary>
            /// IRIODIN 9612 SILVERGREY FINE SATIN SW
            /// </summary>
            internal const String _5P548 = "5P548";

            /// <summary>
            /// COLORSTREAM F10-51 LAVA RED
            /// </summary>
            internal const String _5P573 = "5P573";

            /// <summary>
            /// PYRISMA T40-25 SW TURQUOISE
            /// </summary>
            internal const String _5P618 = "5P618";

            /// <summary>
            /// FWD221 Satin Blue
            /// </summary>
            internal const String _5P644 = "5P644";

            /// <summary>
            /// FWD201 Satin Gold
            /// </summary>
            internal const String _5P645 = "5P645";

            /// <summary>
            /// FWD111 Satin Silver
            /// </summary>
            internal const String _5P646 = "5P646";

            /// <summary>
            /// FWD231 SATIN GREEN
            /// </summary>
            internal const String _5P651 = "5P651";

            /// <summary>
            /// FWD103 ARGENT PEARL
            /// </summary>
            internal const String _5P652 = "5P652";

            /// <summary>
            /// FWD401 Shiny Black
            /// </summary>
            internal const String _5P653 = "5P653";

            /// <summary>
            /// FWD402 Silver Black
            /// </summary>
            internal const String _5P654 = "5P654";

            /// <summary>
            /// FWD121 Lustrous Satin
            /// </summary>
            internal const String _5P655 = "5P655";

            /// <summary>
            /// FWD508 Ruby Red
            /// </summary>
            internal const String _5P665 = "5P665";

            /// <summary>
            /// FWD 502 Red Brown
            /// </summary>
            internal const String _5P666 = "5P666";

            /// <summary>
            /// FWD 121 WR Shiny Satin
            /// </summary>
            internal const String _5P667 = "5P667";

            /// <summary>
            /// FWD302 SATIN GOLD
            /// </summary>
            internal const String _5P671 = "5P671";

            /// <summary>
            /// FWD6002 SUPER BRIGHT WHITE
            /// </summary>
            internal const String _5P672 = "5P672";

            /// <summary>
            /// FWD225 Pearlescent Blue
            /// </summary>
            internal const String _5P673 = "5P673";

            /// <summary>
            /// FWD205 Pearlescent Yellow
            /// </summary>
            internal const String _5P675 = "5P675";

            /// <summary>
            /// FWD211 Satin Red
            /// </summary>
            internal const String _5P676 = "5P676";

            /// <summary>
            /// FWD 524 WINE RED SATIN
            /// </summary>
            internal const String _5P679 = "5P679";

            /// <summary>
            /// FWD173 SERICEOUS PEARL
            /// </summary>
            internal const String _5P686 = "5P686";

            /// <summary>
            /// FWD 211 WR Satin Red
            /// </summary>
            internal const String _5P688 = "5P688";

            /// <summary>
            /// FWD 215 Pearlescent Red
            /// </summary>
            internal const String _5P697 = "5P697";

            /// <summary>
            /// FWD223 SATIN PURPLE
            /// </summary>
            internal const String _5P698 = "5P698";

            /// <summary>
            /// FWD425B GEMSTONES BLUE
            /// </summary>
            internal const String _5P701 = "5P701";

            /// <summary>
            /// FWD 303 ROYAL GOLD
            /// </summary>
            internal const String _5P702 = "5P702";

            /// <summary>
            /// FWD 219 WR Pearl Purple
            /// </summary>
            internal const String _5P708 = "5P708";

            /// <summary>
            /// FWD 225 WR Pearl Blue
            /// </summary>
            internal const String _5P711 = "5P711";

            /// <summary>
            /// FWD 231 WR SATIN GREEN
            /// </summary>
            internal const String _5P712 = "5P712";

            /// <summary>
            /// FWD 235 WR Pearl Green
            /// </summary>
            internal const String _5P713 = "5P713";

            /// <summary>
            /// FWD 308 WR Classical Gold
            /// </summary>
            internal const String _5P718 = "5P718";

            /// <summary>
            /// FWD 504 Wine Red
            /// </summary>
            internal const String _5P750 = "5P750";

            /// <summary>
            /// FWD 427 COBALT BLUE
            /// </summary>
            internal const String _5P753 = "5P753";

            /// <summary>
            /// FWD235 PEARL GREEN
            /// </summary>
            internal const String _5P754 = "5P754";

            /// <summary>
            /// FWD323 ROYAL SATIN
            /// </summary>
            internal const String _5P755 = "5P755";

            /// <summary>
            /// FWD 217 PEARL RED COPPER
            /// </summary>
            internal const String _5P757 = "5P757";

            /// <summary>
            /// IRIODIN 97225 ULTRA RUTILE BLUE PEARL SW
            /// </summary>
            internal const String _5P767 = "5P767";

            /// <summary>
            /// FWD 500 BRONZE
            /// </summary>
            internal const String _5P772 = "5P772";

            /// <summary>
            /// FWD 525 MAUVE SATIN
            /// </summary>
            internal const String _5P773 = "5P773";

            /// <summary>
            /// FWD 6005 Super Glossy White
            /// </summary>
            internal const String _5P775 = "5P775";

            /// <summary>
            /// PYRISMA T40-21 SW RED
            /// </summary>
            internal const String _5P779 = "5P779";

            /// <summary>
            /// CHAOS OCEAN BLACK C-118K
            /// </summary>
            internal const String _5P782 = "5P782";

            /// <summary>
            /// C-900S Chaos Dazzling Standard
            /// </summary>
            internal const String _5P786 = "5P786";

            /// <summary>
            /// FWD 6003 Super Luster White
            /// </summary>
            internal const String _5P800 = "5P800";

            /// <summary>
            /// FWD 419B INVARIABLE PURPLE
            /// </summary>
            internal const String _5P805 = "5P805";

            /// <summary>
            /// FWD 520 Bronze Satin
            /// </summary>
            internal const String _5P806 = "5P806";

            /// <summary>
            /// FWD 219 Pearl Purple
            /// </summary>
            internal const String _5P831 = "5P831";

            /// <summary>
            /// PYRISMA M40-58 SW AMBERCUP ORANGE
            /// </summary>
            internal const String _5P838 = "5P838";

            /// <summary>
            /// IRIODIN 97205 ULTRARUTILEPLATINUMGOLD SW
            /// </summary>
            internal const String _5P854 = "5P854";

            /// <summary>
            /// MIRAVAL 95311 WR SCENIC WHITE
            /// </summary>
            internal const String _5P874 = "5P874";

            /// <summary>
            /// FWD 522 Red Brown Satin
            /// </summary>
            internal const String _5P898 = "5P898";

            /// <summary>
            /// ME2040PS Golden Yellow
            /// </summary>
            internal const String _5P910 = "5P910";

            /// <summary>
            /// ME2025PS Golden Yellow
            /// </summary>
            internal const String _5P911 = "5P911";

            /// <summary>
            /// CHAOS FINE BLACK PEARL C-119D
            /// </summary>
            internal const String _5P931 = "5P931";

            /// <summary>
            /// AXION RUTILE SHIMMERDING WHITE AX-901B
            /// </summary>
            internal const String _5P973 = "5P973";

            /// <summary>
            /// AXION RUTILE DAZZLING STANDARD AX-901K
            /// </summary>
            internal const String _5P989 = "5P989";

            /// <summary>
            /// EXTERIOR POLAR WHITE FWD 151WR
            /// </summary>
            internal const String _5P998 = "5P998";

            /// <summary>
            /// CRYSTAL SLIVER WHITE SERIES KC8200K
            /// </summary>
            internal const String _5PA31 = "5PA31";

            /// <summary>
            /// COLOUR SERIES FWD4012 Deep Black
            /// </summary>
            internal const String _5PA32 = "5PA32";

            /// <summary>
            /// YELLOW 8216 Nano Paste
            /// </summary>
            internal const String _5UC90 = "5UC90";

            /// <summary>
            /// YELLOW 8213 Nano Paste
            /// </summary>
            internal const String _5UC91 = "5UC91";

            /// <summary>
            /// WHITE 8197 Nano Paste
            /// </summary>
            internal const String _5UC92 = "5UC92";

            /// <summary>
            /// RED 8125 Nano Paste
            /// </summary>
            internal const String _5UC94 = "5UC94";

            /// <summary>
            /// RED 8659 Nano Paste
            /// </summary>
            internal const String _5UC95 = "5UC95";

            /// <summary>
            /// RED 8649 Nano Paste
            /// </summary>
            internal const String _5UC96 = "5UC96";

            /// <summary>
            /// RED 8681 Nano Paste
            /// </summary>
            internal const String _5UC98 = "5UC98";

            /// <summary>
            /// PURPLE 8730 Nano Paste
            /// </summary>
            internal const String _5UC99 = "5UC99";

            /// <summary>
            /// ORANGE 8228 Nano Paste
            /// </summary>
            internal const String _5UD01 = "5UD01";

            /// <summary>
            /// GREEN 847 Nano Paste
            /// </summary>
            internal const String _5UD02 = "5UD02";

            /// <summary>
            /// BLUE 8733 Nano paste
            /// </summary>
            internal const String _5UD03 = "5UD03";

            /// <summary>
            /// BLUE 8633 Nanao Paste
            /// </summary>
            internal const String _5UD04 = "5UD04";

            /// <summary>
            /// BLACK 8520 Nano Paste
            /// </summary>
            internal const String _5UD05 = "5UD05";

            /// <summary>
            /// RED 1079F Nano Paste
            /// </summary>
            internal const String _5UE91 = "5UE91";

            /// <summary>
            /// RED10669F- nanometer Paste
            /// </summary>
            internal const String _5UE93 = "5UE93";

            /// <summary>
            /// PG 47F
            /// </summary>
            internal const String _5UF84 = "5UF84";

            /// <summary>
            /// PR 125
            /// </summary>
            internal const String _5UF85 = "5UF85";

            /// <summary>
            /// PR 689
            /// </summary>
            internal const String _5UF89 = "5UF89";

            /// <summary>
            /// P0 228F1
            /// </summary>
            internal const String _5UF90 = "5UF90";

            /// <summary>
            /// PR 649
            /// </summary>
            internal const String _5UF91 = "5UF91";

            /// <summary>
            /// PY 213
            /// </summary>
            internal const String _5UF92 = "5UF92";

            /// <summary>
            /// PR 681
            /// </summary>
            internal const String _5UF94 = "5UF94";

            /// <summary>
            /// PP 730
            /// </summary>
            internal const String _5UF95 = "5UF95";

            /// <summary>
            /// PB 733
            /// </summary>
            internal const String _5UF96 = "5UF96";

            /// <summary>
            /// PB633
            /// </summary>
            internal const String _5UF97 = "5UF97";

            /// <summary>
            /// PR 659
            /// </summary>
            internal const String _5UF98 = "5UF98";

            /// <summary>
            /// PW 197
            /// </summary>
            internal const String _5UF99 = "5UF99";

            /// <summary>
            /// PBK 528
            /// </summary>
            internal const String _5UG01 = "5UG01";

            /// <summary>
            /// NSP-CZ 051(D) WHITE, nanometer Paste
            /// </summary>
            internal const String _5X888 = "5X888";

            /// <summary>
            /// NIPSIL E-220A
            /// </summary>
            internal const String _6S085 = "6S085";

            /// <summary>
            /// ACEMATT OK 607
            /// </summary>
            internal const String _6S178 = "6S178";

            /// <summary>
            /// NIPSIL E-1011
            /// </summary>
            internal const String _6S325 = "6S325";

            /// <summary>
            /// BUTYL ACETATE
            /// </summary>
            internal const String _7E003 = "7E003";

            /// <summary>
            /// DOWANOL PM GLYCOL ETHER STD GRADE
            /// </summary>
            internal const String _7G021 = "7G021";

            /// <summary>
            /// RAC SR-100
            /// </summary>
            internal const String _7M368 = "7M368";

            /// <summary>
            /// AI TCG BLACK PASTE
            /// </summary>
            internal const String _822AI_BJS_10750 = "822AI-BJS-10750";

            /// <summary>
            /// AI TCG WHITE PASTE
            /// </summary>
            internal const String _822AI_WJS_10749 = "822AI-WJS-10749";

            /// <summary>
            /// 2K PU Violet Paste
            /// </summary>
            internal const String _822_AJS_11845 = "822-AJS-11845";

            /// <summary>
            /// 2K PU Blue Paste
            /// </summary>
            internal const String _822_AJS_11846 = "822-AJS-11846";

            /// <summary>
            /// Dulflex LV HG
            /// </summary>
            internal const String _822_CJS_1607 = "822-CJS-1607";

            /// <summary>
            /// 2K SR PU LG
            /// </summary>
            internal const String _822_CJS_8211 = "822-CJS-8211";

            /// <summary>
            /// 2K SR PU HG
            /// </summary>
            internal const String _822_CJS_8212 = "822-CJS-8212";

            /// <summary>
            /// 2K POLYURETHANE TOPCOAT LG II
            /// </summary>
            internal const String _822_CJS_8228 = "822-CJS-8228";

            /// <summary>
            /// 2K Polyurethane Topcoat HG II
            /// </summary>
            internal const String _822_CJS_8229 = "822-CJS-8229";

            /// <summary>
            /// 2K POLYURETHANE SR V2 HG
            /// </summary>
            internal const String _822_CJS_8736 = "822-CJS-8736";

            /// <summary>
            /// 2K POLYURETHANE SR V2 LG
            /// </summary>
            internal const String _822_CJS_8737 = "822-CJS-8737";

            /// <summary>
            /// 2K PU ST LG
            /// </summary>
            internal const String _822_CJS_8955 = "822-CJS-8955";

            /// <summary>
            /// 2K PU ST HG
            /// </summary>
            internal const String _822_CJS_8956 = "822-CJS-8956";

            /// <summary>
            /// HARDENER LV
            /// </summary>
            internal const String _822_JJS_748 = "822-JJS-748";

            /// <summary>
            /// 2K PU Red Paste
            /// </summary>
            internal const String _822_RJS_11843 = "822-RJS-11843";

            /// <summary>
            /// 2K PU Red Paste
            /// </summary>
            internal const String _822_RJS_11844 = "822-RJS-11844";

            /// <summary>
            /// ECO-COAT BLUE 15:2 PASTE
            /// </summary>
            internal const String _901_AJS_007 = "901-AJS-007";

            /// <summary>
            /// ECO-COAT VIOLET B PASTE
            /// </summary>
            internal const String _901_AJS_072 = "901-AJS-072";

            /// <summary>
            /// ECO-COAT BLACK PASTE
            /// </summary>
            internal const String _901_BJS_002 = "901-BJS-002";

            /// <summary>
            /// ECO-COAT RED C PASTE
            /// </summary>
            internal const String _901_RJS_013 = "901-RJS-013";

            /// <summary>
            /// ECO-COAT MAGENTA R PASTE
            /// </summary>
            internal const String _901_RJS_062 = "901-RJS-062";

            /// <summary>
            /// ECO-COAT UV TITAN WHITE PASTE
            /// </summary>
            internal const String _901_WJS_071 = "901-WJS-071";

            /// <summary>
            /// ECO-COAT TI-PURE R-960 PASTE
            /// </summary>
            internal const String _901_WJS_075 = "901-WJS-075";

            /// <summary>
            /// ECO-COAT YELLOW H4G PASTE
            /// </summary>
            internal const String _901_YJS_011 = "901-YJS-011";

            /// <summary>
            /// ECO-COAT YELLOW IRON OXIDE PASTE
            /// </summary>
            internal const String _901_YJS_035 = "901-YJS-035";

            /// <summary>
            /// UV CLEAR LG
            /// </summary>
            internal const String _970_CJS_520 = "970-CJS-520";

            /// <summary>
            /// UV CLEAR MG
            /// </summary>
            internal const String _970_CJS_521 = "970-CJS-521";

            /// <summary>
            /// SC UV MG
            /// </summary>
            internal const String _970_CJS_6362 = "970-CJS-6362";

            /// <summary>
            /// SC UV LG
            /// </summary>
            internal const String _970_CJS_6363 = "970-CJS-6363";

            /// <summary>
            /// UV LG
            /// </summary>
            internal const String _970_CJS_6371X = "970-CJS-6371X";

            /// <summary>
            /// UV G
            /// </summary>
            internal const String _970_CJS_6500X = "970-CJS-6500X";

            /// <summary>
            /// UV CLEAR LG
            /// </summary>
            internal const String _970_CJS_6633 = "970-CJS-6633";

            /// <summary>
            /// UV CLEAR MG
            /// </summary>
            internal const String _970_CJS_6634 = "970-CJS-6634";

            /// <summary>
            /// Monocoat UV(HG)
            /// </summary>
            internal const String _970_CJS_6720 = "970-CJS-6720";

            /// <summary>
            /// UV LG
            /// </summary>
            internal const String _970_CJS_6725S = "970-CJS-6725S";

            /// <summary>
            /// UV HG
            /// </summary>
            internal const String _970_CJS_6726S = "970-CJS-6726S";

            /// <summary>
            /// DURAFLEX
            /// </summary>
            internal const String _H822N_CJS_724 = "H822N-CJS-724";

            /// <summary>
            /// ECO-COAT VIOLET 246-1670 PASTE
            /// </summary>
            internal const String _P901_AJS_001 = "P901-AJS-001";

            /// <summary>
            /// ECO-COAT VIOLET RL-NF PASTE
            /// </summary>
            internal const String _P901_AJS_005 = "P901-AJS-005";

            /// <summary>
            /// ECO-COAT BLUE 15:2 PASTE
            /// </summary>
            internal const String _P901_AJS_007 = "P901-AJS-007";

            /// <summary>
            /// ECO-COAT VIOLET 19 PASTE
            /// </summary>
            internal const String _P901_AJS_061 = "P901-AJS-061";

            /// <summary>
            /// ECO-COAT VIOLET B PASTE
            /// </summary>
            internal const String _P901_AJS_072 = "P901-AJS-072";

            /// <summary>
            /// ECO-COAT BLACK PASTE
            /// </summary>
            internal const String _P901_BJS_002 = "P901-BJS-002";

            /// <summary>
            /// ECO-COAT RED L 3875 PASTE
            /// </summary>
            internal const String _P901_RJS_012 = "P901-RJS-012";

            /// <summary>
            /// ECO-COAT RED C PASTE
            /// </summary>
            internal const String _P901_RJS_013 = "P901-RJS-013";

            /// <summary>
            /// ECO-COAT RED OXIDE PASTE
            /// </summary>
            internal const String _P901_RJS_015 = "P901-RJS-015";

            /// <summary>
            /// ECO-COAT RED TRANSPARENT OXIDE PASTE
            /// </summary>
            internal const String _P901_RJS_016 = "P901-RJS-016";

            /// <summary>
            /// ECO-COAT RED A2B PASTE
            /// </summary>
            internal const String _P901_RJS_018 = "P901-RJS-018";

            /// <summary>
            /// ECO-COAT MAGENTA R PASTE
            /// </summary>
            internal const String _P901_RJS_062 = "P901-RJS-062";

            /// <summary>
            /// ECO-COAT UV TITAN WHITE PASTE
            /// </summary>
            internal const String _P901_WJS_071 = "P901-WJS-071";

            /// <summary>
            /// ECO-COAT TI-PURE R-960 PASTE
            /// </summary>
            internal const String _P901_WJS_075 = "P901-WJS-075";

            /// <summary>
            /// ECO-COAT YELLOW H4G PASTE
            /// </summary>
            internal const String _P901_YJS_011 = "P901-YJS-011";

            /// <summary>
            /// ECO-COAT YELLOW IRON OXIDE PASTE
            /// </summary>
            internal const String _P901_YJS_035 = "P901-YJS-035";

            /// <summary>
            /// ECO-COAT ORANGE GP PASTE
            /// </summary>
            internal const String _P901_YJS_069 = "P901-YJS-069";

            /// <summary>
            /// ECO-COAT YELLOW L2140 HD PASTE
            /// </summary>
            internal const String _P901_YJS_070 = "P901-YJS-070";

            /// <summary>
            /// AI TCG 2LLCP5022T BLUE PASTE
            /// </summary>
            internal const String _PDS5B_01119_J_ = "PDS5B-01119(J)";

            /// <summary>
            /// HFB DEEP BLUE DISP.
            /// </summary>
            internal const String _PDS5B_02050_J_ = "PDS5B-02050(J)";

            /// <summary>
            /// HFB BLUE DISP
            /// </summary>
            internal const String _PDS5B_02051_J_ = "PDS5B-02051(J)";

            /// <summary>
            /// HFB SUNFAST VIOLET 19 DISPERSION
            /// </summary>
            internal const String _PDS5D_02061_J_ = "PDS5D-02061(J)";

            /// <summary>
            /// HFB Violet Dispersion
            /// </summary>
            internal const String _PDS5D_02065_J_ = "PDS5D-02065(J)";

            /// <summary>
            /// HFB Hostaperm Violet Dispersion
            /// </summary>
            internal const String _PDS5D_02066_J_ = "PDS5D-02066(J)";

            /// <summary>
            /// 2LLCP1032T YELLOW PASTE
            /// </summary>
            internal const String _PDS5G_01121_J_ = "PDS5G-01121(J)";

            /// <summary>
            /// HFB BRIGHT YELLOW DISP
            /// </summary>
            internal const String _PDS5G_02031_J_ = "PDS5G-02031(J)";

            /// <summary>
            /// HFB YELLOW DISPERSION
            /// </summary>
            internal const String _PDS5G_02032_J_ = "PDS5G-02032(J)";

            /// <summary>
            /// HFB YELLOW OXIDE DISPERSION
            /// </summary>
            internal const String _PDS5G_02035_J_ = "PDS5G-02035(J)";

            /// <summary>
            /// HFB L1820 YELLOW DISPERSION
            /// </summary>
            internal const String _PDS5G_02039_J_ = "PDS5G-02039(J)";

            /// <summary>
            /// 2LLCP3055T RED PASTE
            /// </summary>
            internal const String _PDS5R_01118_J_ = "PDS5R-01118(J)";

            /// <summary>
            /// HFB BRIGHT RED DISP
            /// </summary>
            internal const String _PDS5R_02011_J_ = "PDS5R-02011(J)";

            /// <summary>
            /// HFB Deep Red Disp
            /// </summary>
            internal const String _PDS5R_02012_J_ = "PDS5R-02012(J)";

            /// <summary>
            /// HFB RED OXIDE DISPERSION
            /// </summary>
            internal const String _PDS5R_02015_J_ = "PDS5R-02015(J)";

            /// <summary>
            /// HFB Sicotrans Red Dispersion
            /// </summary>
            internal const String _PDS5R_02016_J_ = "PDS5R-02016(J)";

            /// <summary>
            /// HFB PINK-E DISPERSION
            /// </summary>
            internal const String _PDS5R_02017_J_ = "PDS5R-02017(J)";

            /// <summary>
            /// HFB Cromophtal Red Dispersion
            /// </summary>
            internal const String _PDS5R_02018_J_ = "PDS5R-02018(J)";

            /// <summary>
            /// HFB MAGENTA DISP
            /// </summary>
            internal const String _PDS5R_02062_J_ = "PDS5R-02062(J)";

            /// <summary>
            /// HFB MAROON DISPERSION
            /// </summary>
            internal const String _PDS5R_02063_J_ = "PDS5R-02063(J)";

            /// <summary>
            /// HFB ORANGE DISPERSION
            /// </summary>
            internal const String _PDS5S_02021_J_ = "PDS5S-02021(J)";

            /// <summary>
            /// HFB WHITE DISP
            /// </summary>
            internal const String _PDS5T_02005_J_ = "PDS5T-02005(J)";

            /// <summary>
            /// 2LLCP9039T BLACK PASTE
            /// </summary>
            internal const String _PDS5Z_01131_J_ = "PDS5Z-01131(J)";

            /// <summary>
            /// HFB BLACK DISP
            /// </summary>
            internal const String _PDS5Z_02002_J_ = "PDS5Z-02002(J)";
        }
    }
}

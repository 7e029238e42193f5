/*
 * Defines one product, BW_902HG, as a fixed catalogue of ingredients keyed by code strings, plus
 * one conversion-factor registration for each listed code. The internal constructor hands an id
 * number and two name strings to ZENBEZAProduct and maps the IFormulationSettings service to
 * BW_902HGFormulationSettings. The two overrides, InitializeIngredients and
 * InitializeConversionFactors, keep no state of their own: they only pass data to the base class
 * through AddIngredient and AddConversionFactor. The nested Toners class holds the code strings
 * that key both methods' calls, so an ingredient and its conversion factor line up only when their
 * strings are equal. InitializeConversionFactors throws if any registration returns false.
 */
namespace JALRILIX.Products
{
    using JALRILIX.Common.Entities;
    using JALRILIX.Common.Engines;
    using SELROTEC.DDC.Fractal;
    using System;
    using System.Linq;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComVisible(false) keeps this type hidden from COM clients even if the assembly as a whole is
    /// marked COM-visible. Because the class is sealed, no subclass can override
    /// InitializeIngredients or InitializeConversionFactors to change the catalogue, so any change
    /// to this product's data has to be made in this file.
    /// </summary>
    [ComVisible(false)]
    public sealed class BW_902HG : ZENBEZAProduct
    {
        /// <summary>
        /// Internal, so only code in this assembly can create the product. The base call passes the
        /// number 498 and two name strings that differ only by a space and a hyphen. Both are
        /// forwarded unchanged to ZENBEZAProduct, so editing either changes what the base class
        /// stores for this product.
        /// </summary>
        internal BW_902HG() : base(498, "BW-902 HG", "BW902HG")
        {
            // Maps the IFormulationSettings service to BW_902HGFormulationSettings for this
            // product. The call sits in the constructor body, so it runs after the base
            // constructor has finished and before the new object is returned. Any caller that
            // holds the object therefore already sees the mapping.
            RegisterServiceByType<IFormulationSettings, BW_902HGFormulationSettings>();
        }

        /// <summary>
        /// Returns false on every read. The getter takes no input and changes nothing, so the
        /// answer is the same for each instance and each call.
        /// </summary>
        public override bool IsPrimaryDerived { get { return false; } }

        /// <summary>
        /// Builds a fixed date on each read. DateTime is a value type, so each caller receives its
        /// own copy, and comparisons are made by value. The three-argument constructor sets the
        /// time to midnight and the Kind to Unspecified, so converting this value between time
        /// zones treats it as neither local nor UTC.
        /// </summary>
        public override DateTime IntroductionDate { get { return new DateTime(2017, 12, 21); } }

        /// <summary>
        /// Registers this product's ingredients with one AddIngredient call per key and no branches
        /// or loops, so the set is fixed when the code is compiled. Each IngredientInfo is built
        /// from positional arguments in this order: a type, a number, a colour group, an
        /// availability, an integer, a boolean, five more numbers and a description. In this list
        /// the availability is always Available, the boolean is always false, the first two numbers
        /// after it are always 0 and the last number is always 1. Values pass through without any
        /// range or duplicate check in this method.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // This first block uses string literals as keys, not Toners constants. Each literal
            // equals one Toners constant; for example "PDS5B-02050(J)" equals
            // Toners._PDS5B_02050_J_, which is the key that InitializeConversionFactors registers.
            // If a literal here is edited without the matching constant, the ingredient and its
            // conversion factor end up under different keys.
            AddIngredient("PDS5B-02050(J)", new IngredientInfo(IngredientType.Others, 0.95, ColorGroup.Blue037, Availability.Available, 6708,
                false, 0, 0, 0, 0, 1, "HFB DEEP BLUE DISP"));
            // This entry matches the one above in type, colour group and trailing numbers. Only
            // the key, the first number, the integer and the description change, and most of the
            // list follows the same pattern.
            AddIngredient("PDS5B-02051(J)", new IngredientInfo(IngredientType.Others, 0.97, ColorGroup.Blue037, Availability.Available, 6709,
                false, 0, 0, 0, 0, 1, "HFB BLUE DISP"));
            // The colour group is passed explicitly for each entry and is not derived from the
            // key. The letter after "PDS5" plays no part in the choice, so each new key needs its
            // group written out by hand.
            AddIngredient("PDS5D-02061(J)", new IngredientInfo(IngredientType.Others, 0.95, ColorGroup.Violet140, Availability.Available, 6710,
                false, 0, 0, 0, 0, 1, "HFB SUNFAST VIOLET 19 DISPERSION"));
            AddIngredient("PDS5D-02065(J)", new IngredientInfo(IngredientType.Others, 0.95, ColorGroup.Violet140, Availability.Available, 6711,
                false, 0, 0, 0, 0, 1, "HFB Violet Dispersion"));
            AddIngredient("PDS5D-02066(J)", new IngredientInfo(IngredientType.Others, 0.95, ColorGroup.Violet140, Availability.Available, 6712,
                false, 0, 0, 0, 0, 1, "HFB Hostaperm Violet Dispersion"));
            // The yellow entries in this block have first numbers from 0.96 to 1.12. The method
            // passes each value through exactly as written, so a mistyped value reaches
            // IngredientInfo unchanged.
            AddIngredient("PDS5G-02031(J)", new IngredientInfo(IngredientType.Others, 0.96, ColorGroup.Yellow166, Availability.Available, 6713,
                false, 0, 0, 0, 0, 1, "HFB BRIGHT YELLOW DISP"));
            AddIngredient("PDS5G-02032(J)", new IngredientInfo(IngredientType.Others, 0.964, ColorGroup.Yellow166, Availability.Available, 6714,
                false, 0, 0, 0, 0, 1, "HFB YELLOW DISPERSION"));
            AddIngredient("PDS5G-02035(J)", new IngredientInfo(IngredientType.Others, 1.12, ColorGroup.Yellow166, Availability.Available, 6715,
                false, 0, 0, 0, 0, 1, "HFB YELLOW OXIDE DISPERSION"));
            AddIngredient("PDS5G-02039(J)", new IngredientInfo(IngredientType.Others, 1.062, ColorGroup.Yellow166, Availability.Available, 6716,
                false, 0, 0, 0, 0, 1, "HFB L1820 YELLOW DISPERSION"));
            // The red group in this block runs through several consecutive keys that all share
            // ColorGroup.Red141. Registration order follows the lines of this method, not any
            // sorting by group.
            AddIngredient("PDS5R-02011(J)", new IngredientInfo(IngredientType.Others, 0.95, ColorGroup.Red141, Availability.Available, 6717,
                false, 0, 0, 0, 0, 1, "HFB BRIGHT RED DISP"));
            AddIngredient("PDS5R-02012(J)", new IngredientInfo(IngredientType.Others, 0.95, ColorGroup.Red141, Availability.Available, 6718,
                false, 0, 0, 0, 0, 1, "HFB Deep Red Disp"));
            AddIngredient("PDS5R-02015(J)", new IngredientInfo(IngredientType.Others, 0.95, ColorGroup.Red141, Availability.Available, 6719,
                false, 0, 0, 0, 0, 1, "HFB RED OXIDE DISPERSION"));
            AddIngredient("PDS5R-02016(J)", new IngredientInfo(IngredientType.Others, 1.01, ColorGroup.Red141, Availability.Available, 6720,
                false, 0, 0, 0, 0, 1, "HFB Sicotrans Red Dispersion"));
            AddIngredient("PDS5R-02017(J)", new IngredientInfo(IngredientType.Others, 0.96, ColorGroup.Red141, Availability.Available, 6721,
                false, 0, 0, 0, 0, 1, "HFB PINK-E DISPERSION"));
            AddIngredient("PDS5R-02018(J)", new IngredientInfo(IngredientType.Others, 0.95, ColorGroup.Red141, Availability.Available, 6722,
                false, 0, 0, 0, 0, 1, "HFB Cromophtal Red Dispersion"));
            // This key sits among the R-lettered keys but is given ColorGroup.Magenta107, and it
            // is the only Magenta107 entry in the list. This shows again that the group does not
            // follow from the key's letters.
            AddIngredient("PDS5R-02062(J)", new IngredientInfo(IngredientType.Others, 0.95, ColorGroup.Magenta107, Availability.Available, 6723,
                false, 0, 0, 0, 0, 1, "HFB MAGENTA DISP"));
            AddIngredient("PDS5R-02063(J)", new IngredientInfo(IngredientType.Others, 0.95, ColorGroup.Red141, Availability.Available, 6724,
                false, 0, 0, 0, 0, 1, "HFB MAROON DISPERSION"));
            AddIngredient("PDS5S-02021(J)", new IngredientInfo(IngredientType.Others, 0.97, ColorGroup.Orange127, Availability.Available, 6725,
                false, 0, 0, 0, 0, 1, "HFB ORANGE DISPERSION"));
            // Registered with ColorGroup.White164. White164 recurs later among the Others and
            // Organic entries, so a group is shared across different ingredient types.
            AddIngredient("PDS5T-02005(J)", new IngredientInfo(IngredientType.Others, 1.28, ColorGroup.White164, Availability.Available, 6726,
                false, 0, 0, 0, 0, 1, "HFB WHITE DISP"));
            // This is the last entry keyed by a literal. The ColorGroup.Black035 here is also used
            // later by Others and Organic entries.
            AddIngredient("PDS5Z-02002(J)", new IngredientInfo(IngredientType.Others, 0.93, ColorGroup.Black035, Availability.Available, 6727,
                false, 0, 0, 0, 0, 1, "HFB BLACK DISP"));
            // From here on, every key is a Toners constant. A mistyped key name therefore fails to
            // compile instead of quietly creating a new key that matches no conversion factor.
            AddIngredient(Toners._5UD05, new IngredientInfo(IngredientType.Others, 0.99, ColorGroup.Black035, Availability.Available, 6735,
                false, 0, 0, 0, 0, 1, "BLACK 8520 Nano Paste"));
            AddIngredient(Toners._5UD03, new IngredientInfo(IngredientType.Others, 1.0, ColorGroup.Blue037, Availability.Available, 6736,
                false, 0, 0, 0, 0, 1, "BLUE 8733 Nano paste"));
            AddIngredient(Toners._5UD02, new IngredientInfo(IngredientType.Others, 1.02, ColorGroup.Green079, Availability.Available, 6737,
                false, 0, 0, 0, 0, 1, "GREEN 847 Nano Paste"));
            AddIngredient(Toners._5UD01, new IngredientInfo(IngredientType.Others, 0.96, ColorGroup.Orange127, Availability.Available, 6738,
                false, 0, 0, 0, 0, 1, "ORANGE 8228 Nano Paste"));
            AddIngredient(Toners._5UC99, new IngredientInfo(IngredientType.Others, 0.96, ColorGroup.Violet140, Availability.Available, 6739,
                false, 0, 0, 0, 0, 1, "PURPLE 8730 Nano Paste"));
            // The entries for _5UC96, _5UC95, _5UC98 and _5UC94 are registered in that order,
            // which is not the order of their key values. Nothing in this method depends on sorted
            // keys.
            AddIngredient(Toners._5UC96, new IngredientInfo(IngredientType.Others, 0.95, ColorGroup.Red141, Availability.Available, 6740,
                false, 0, 0, 0, 0, 1, "RED 8649 Nano Paste"));
            AddIngredient(Toners._5UC95, new IngredientInfo(IngredientType.Others, 0.95, ColorGroup.Red141, Availability.Available, 6741,
                false, 0, 0, 0, 0, 1, "RED 8659 Nano Paste"));
            AddIngredient(Toners._5UC98, new IngredientInfo(IngredientType.Others, 1.0, ColorGroup.Red141, Availability.Available, 6742,
                false, 0, 0, 0, 0, 1, "RED 8681 Nano Paste"));
            AddIngredient(Toners._5UC94, new IngredientInfo(IngredientType.Others, 0.97, ColorGroup.Red141, Availability.Available, 6743,
                false, 0, 0, 0, 0, 1, "RED 8125 Nano Paste"));
            AddIngredient(Toners._5UC92, new IngredientInfo(IngredientType.Others, 0.95, ColorGroup.White164, Availability.Available, 6744,
                false, 0, 0, 0, 0, 1, "WHITE 8197 Nano Paste"));
            AddIngredient(Toners._5UC91, new IngredientInfo(IngredientType.Others, 1.01, ColorGroup.Yellow166, Availability.Available, 6745,
                false, 0, 0, 0, 0, 1, "YELLOW 8213 Nano Paste"));
            AddIngredient(Toners._5UC90, new IngredientInfo(IngredientType.Others, 1.02, ColorGroup.Yellow166, Availability.Available, 6746,
                false, 0, 0, 0, 0, 1, "YELLOW 8216 Nano Paste"));
             // _5UD04 is registered after the _5UC entries, while the other _5UD keys come
             // earlier. Moving a line changes only the order of registration, not which keys
             // exist.
             AddIngredient(Toners._5UD04, new IngredientInfo(IngredientType.Others, 1.1, ColorGroup.Blue037, Availability.Available, 6747,
                 false, 0, 0, 0, 0, 1, "BLUE 8633 Nanao Paste"));
            AddIngredient(Toners._5UE91, new IngredientInfo(IngredientType.Others, 1.13, ColorGroup.Red141, Availability.Available, 6748,
                 false, 0, 0, 0, 0, 1, "RED 1079F Nano Paste"));
            // Start of the Flakes entries. Each Flakes entry in this list uses
            // ColorGroup.NonePigment000, so when adding a flake, pair IngredientType.Flakes with
            // that group as the others do.
            AddIngredient(Toners._5A056, new IngredientInfo(IngredientType.Flakes, 1.59, ColorGroup.NonePigment000, Availability.Available, 6749,
                false, 0, 0, 0, 0, 1, "AN-0620N"));
            AddIngredient(Toners._5A074, new IngredientInfo(IngredientType.Flakes, 1.46, ColorGroup.NonePigment000, Availability.Available, 6750,
                false, 0, 0, 0, 0, 1, "SPARKLE SILVER 5000AR - EU"));
            AddIngredient(Toners._5A100, new IngredientInfo(IngredientType.Flakes, 1.6, ColorGroup.NonePigment000, Availability.Available, 6751,
                false, 0, 0, 0, 0, 1, "STAPA METALLUX  214"));
            AddIngredient(Toners._5A160, new IngredientInfo(IngredientType.Flakes, 1.47, ColorGroup.NonePigment000, Availability.Available, 6752,
                false, 0, 0, 0, 0, 1, "SPARKLE SILVER 3000AR-NA"));
            AddIngredient(Toners._5A205, new IngredientInfo(IngredientType.Flakes, 1.45, ColorGroup.NonePigment000, Availability.Available, 6753,
                false, 0, 0, 0, 0, 1, "E 2107AR ALUMINIUM PASTE"));
            AddIngredient(Toners._5A220, new IngredientInfo(IngredientType.Flakes, 1.46, ColorGroup.NonePigment000, Availability.Available, 6754,
                false, 0, 0, 0, 0, 1, "Dongliang Premier AS-2319"));
            AddIngredient(Toners._5A285, new IngredientInfo(IngredientType.Flakes, 1.43, ColorGroup.NonePigment000, Availability.Available, 6755,
                false, 0, 0, 0, 0, 1, "SPARKLE SILVER 5245-AR ALUMINUM PASTE"));
            AddIngredient(Toners._5A384, new IngredientInfo(IngredientType.Flakes, 1.5, ColorGroup.NonePigment000, Availability.Available, 6756,
                false, 0, 0, 0, 0, 1, "PALIOCROM GOLD L 2020"));
            AddIngredient(Toners._5A389, new IngredientInfo(IngredientType.Flakes, 1.5, ColorGroup.NonePigment000, Availability.Available, 6757,
                false, 0, 0, 0, 0, 1, "PALIOCROM GOLD L 2000"));
            AddIngredient(Toners._5A471, new IngredientInfo(IngredientType.Flakes, 1.6, ColorGroup.NonePigment000, Availability.Available, 6758,
                false, 0, 0, 0, 0, 1, "STAPA METALLUX 2156"));
            AddIngredient(Toners._5A484, new IngredientInfo(IngredientType.Flakes, 1.4, ColorGroup.NonePigment000, Availability.Available, 6759,
                false, 0, 0, 0, 0, 1, "STAPA METALLUX 2154"));
            AddIngredient(Toners._5A565, new IngredientInfo(IngredientType.Flakes, 1.5, ColorGroup.NonePigment000, Availability.Available, 6760,
                false, 0, 0, 0, 0, 1, "PALIOCROM ORANGE L2800"));
            AddIngredient(Toners._5A582, new IngredientInfo(IngredientType.Flakes, 1.6, ColorGroup.NonePigment000, Availability.Available, 6761,
                false, 0, 0, 0, 0, 1, "LX-9808"));
            AddIngredient(Toners._5A803, new IngredientInfo(IngredientType.Flakes, 1.58, ColorGroup.NonePigment000, Availability.Available, 6762,
                false, 0, 0, 0, 0, 1, "ALUMINUM PASTE LX-337S"));
            AddIngredient(Toners._5A847, new IngredientInfo(IngredientType.Flakes, 1.68, ColorGroup.NonePigment000, Availability.Available, 6763,
                false, 0, 0, 0, 0, 1, "LX-9806"));
            AddIngredient(Toners._5AB21, new IngredientInfo(IngredientType.Flakes, 1.6, ColorGroup.NonePigment000, Availability.Available, 6764,
                false, 0, 0, 0, 0, 1, "LX-6216SA"));
            AddIngredient(Toners._5AB55, new IngredientInfo(IngredientType.Flakes, 1.2, ColorGroup.NonePigment000, Availability.Available, 6765,
                false, 0, 0, 0, 0, 1, "D462 BL"));
            AddIngredient(Toners._5AB58, new IngredientInfo(IngredientType.Flakes, 1.43, ColorGroup.NonePigment000, Availability.Available, 6766,
                false, 0, 0, 0, 0, 1, "Dongliang ES-1008"));
            AddIngredient(Toners._5AC18, new IngredientInfo(IngredientType.Flakes, 1.6, ColorGroup.NonePigment000, Availability.Available, 6767,
                false, 0, 0, 0, 0, 1, "LX-60075"));
            AddIngredient(Toners._5AC65, new IngredientInfo(IngredientType.Flakes, 1.04, ColorGroup.NonePigment000, Availability.Available, 6768,
                false, 0, 0, 0, 0, 1, "DECOMET 2104/10"));
            AddIngredient(Toners._5AC80, new IngredientInfo(IngredientType.Flakes, 0.9, ColorGroup.NonePigment000, Availability.Available, 6769,
                false, 0, 0, 0, 0, 1, "METALURE L-51007 MA"));
            AddIngredient(Toners._5AD30, new IngredientInfo(IngredientType.Flakes, 1.5, ColorGroup.NonePigment000, Availability.Available, 6770,
                false, 0, 0, 0, 0, 1, "SILTALLUX 7757"));
            AddIngredient(Toners._5AD31, new IngredientInfo(IngredientType.Flakes, 1.5, ColorGroup.NonePigment000, Availability.Available, 6771,
                false, 0, 0, 0, 0, 1, "ALUMINIUM PASTE STAPA SILTALLUX 7767"));
            AddIngredient(Toners._5AD32, new IngredientInfo(IngredientType.Flakes, 1.5, ColorGroup.NonePigment000, Availability.Available, 6772,
                false, 0, 0, 0, 0, 1, "ALUMINIUM PASTE STAPA SILTALLUX 8775"));
            AddIngredient(Toners._5AD53, new IngredientInfo(IngredientType.Flakes, 1.7, ColorGroup.NonePigment000, Availability.Available, 6773,
                false, 0, 0, 0, 0, 1, "MEOXAL F120-30 CWT TAKLAMAKAN GOLD"));
            AddIngredient(Toners._5AD71, new IngredientInfo(IngredientType.Flakes, 1.6, ColorGroup.NonePigment000, Availability.Available, 6774,
                false, 0, 0, 0, 0, 1, "FD-5060"));
            // The first number is written as the integer literal 1. The same slot takes values
            // such as 1.5 elsewhere, so it is a floating-point parameter, and the literal converts
            // to 1.0 with no change in meaning.
            AddIngredient(Toners._5AD78, new IngredientInfo(IngredientType.Flakes, 1, ColorGroup.NonePigment000, Availability.Available, 6775,
                false, 0, 0, 0, 0, 1, "DECOMET 2008 07/10 C0"));
            AddIngredient(Toners._5AE12, new IngredientInfo(IngredientType.Flakes, 1.74, ColorGroup.NonePigment000, Availability.Available, 6776,
                false, 0, 0, 0, 0, 1, "SILBERLINE SFB-9012"));
            AddIngredient(Toners._5AE19, new IngredientInfo(IngredientType.Flakes, 1.44, ColorGroup.NonePigment000, Availability.Available, 6777,
                false, 0, 0, 0, 0, 1, "ALUMINUM PASTE PR-9866G"));
            AddIngredient(Toners._5AE60, new IngredientInfo(IngredientType.Flakes, 2.28, ColorGroup.NonePigment000, Availability.Available, 6778,
                false, 0, 0, 0, 0, 1, "DONGLIANG PREMIER 1050AL"));
            AddIngredient(Toners._5AE62, new IngredientInfo(IngredientType.Flakes, 1.42, ColorGroup.NonePigment000, Availability.Available, 6779,
                false, 0, 0, 0, 0, 1, "XY-1002"));
            AddIngredient(Toners._5AE75, new IngredientInfo(IngredientType.Flakes, 1.4, ColorGroup.NonePigment000, Availability.Available, 6780,
                false, 0, 0, 0, 0, 1, "ALUMINIUM PIGMENT PASTE JS-866"));
            // Start of the first Resin entries, all with ColorGroup.NoneResin0. The first three
            // share the same description, so only the key tells them apart, and any lookup has to
            // use the key rather than the description.
            AddIngredient(Toners._480M_XJS_2416, new IngredientInfo(IngredientType.Resin, 0.85, ColorGroup.NoneResin0, Availability.Available, 6781,
                false, 0, 0, 0, 0, 1, "Thinner"));
            AddIngredient(Toners._480_XJS_1344K, new IngredientInfo(IngredientType.Resin, 0.88, ColorGroup.NoneResin0, Availability.Available, 6782,
                false, 0, 0, 0, 0, 1, "Thinner"));
            AddIngredient(Toners._480_XJS_1388, new IngredientInfo(IngredientType.Resin, 0.83, ColorGroup.NoneResin0, Availability.Available, 6783,
                false, 0, 0, 0, 0, 1, "Thinner"));
            AddIngredient(Toners._480_XSG_272, new IngredientInfo(IngredientType.Resin, 0.85, ColorGroup.NoneResin0, Availability.Available, 6784,
                false, 0, 0, 0, 0, 1, "THINNER CONTOSO VC004"));
            // Three Solvents entries with ColorGroup.NoneSolvent1. The type and the group are
            // separate arguments, and nothing in this method keeps them consistent with each
            // other.
            AddIngredient(Toners._50_CSG_259, new IngredientInfo(IngredientType.Solvents, 0.934, ColorGroup.NoneSolvent1, Availability.Available, 6785,
                false, 0, 0, 0, 0, 1, "CAB 381-0.5 SOLUTION(20%)"));
            AddIngredient(Toners._50_CSG_350, new IngredientInfo(IngredientType.Solvents, 0.904, ColorGroup.NoneSolvent1, Availability.Available, 6786,
                false, 0, 0, 0, 0, 1, "CAB 381-20 SOLUTION(10%)"));
            // _50_XS_285 is a different key from _50_XSG_285, which is registered later. The two
            // differ by one letter and are registered with different types, Solvents here and
            // Resin there.
            AddIngredient(Toners._50_XS_285, new IngredientInfo(IngredientType.Solvents, 0.89, ColorGroup.NoneSolvent1, Availability.Available, 6787,
                false, 0, 0, 0, 0, 1, "CATALYST No.1"));
            // _7E003, _7G021 and _822_JJS_748 are Resin entries with ColorGroup.NoneResin0. The
            // Resin entries from _50_CJS_10164 onward use NoneSolvent1 instead, so both the type
            // and the group must be chosen for each new entry.
            AddIngredient(Toners._7E003, new IngredientInfo(IngredientType.Resin, 0.88, ColorGroup.NoneResin0, Availability.Available, 6788,
                false, 0, 0, 0, 0, 1, "BUTYL ACETATE"));
            AddIngredient(Toners._7G021, new IngredientInfo(IngredientType.Resin, 0.92, ColorGroup.NoneResin0, Availability.Available, 6789,
                false, 0, 0, 0, 0, 1, "DOWANOL PM GLYCOL ETHER STD GRADE"));
            AddIngredient(Toners._822_JJS_748, new IngredientInfo(IngredientType.Resin, 1.01, ColorGroup.NoneResin0, Availability.Available, 6790,
                false, 0, 0, 0, 0, 1, "HARDENER LV"));
            // Start of the Organic entries. Unlike the flakes, these carry real colour groups.
            // Some use Orange078, while _5P838 and the Others entries use Orange127; these are
            // different enum members and cannot be swapped for each other.
            AddIngredient(Toners._5A676, new IngredientInfo(IngredientType.Organic, 3.9, ColorGroup.Orange078, Availability.Available, 6791,
                false, 0, 0, 0, 0, 1, "XIRALLIC T60-10 SW CRYSTAL SILVER"));
            AddIngredient(Toners._5A677, new IngredientInfo(IngredientType.Organic, 4.0, ColorGroup.Yellow166, Availability.Available, 6792,
                false, 0, 0, 0, 0, 1, "XIRALLIC T60-20 SW SUNBEAM GOLD"));
            AddIngredient(Toners._5A678, new IngredientInfo(IngredientType.Organic, 4.2, ColorGroup.Red141, Availability.Available, 6793,
                false, 0, 0, 0, 0, 1, "XIRALLIC F60-51 SW RADIANT RED"));
            AddIngredient(Toners._5A692, new IngredientInfo(IngredientType.Organic, 4.1, ColorGroup.Brown039, Availability.Available, 6794,
                false, 0, 0, 0, 0, 1, "XIRALLIC F60-50 SW FIRESIDE COPPER"));
            AddIngredient(Toners._5A704, new IngredientInfo(IngredientType.Organic, 1.46, ColorGroup.Blue037, Availability.Available, 6795,
                false, 0, 0, 0, 0, 1, "XIRALLIC T60-23 SW GALAXY BLUE"));
            AddIngredient(Toners._5A731, new IngredientInfo(IngredientType.Organic, 4.0, ColorGroup.Green079, Availability.Available, 6796,
                false, 0, 0, 0, 0, 1, "XIRALLIC T60-24 SW STELLAR GREEN"));
            AddIngredient(Toners._5A798, new IngredientInfo(IngredientType.Organic, 3.9, ColorGroup.Red141, Availability.Available, 6797,
                false, 0, 0, 0, 0, 1, "XIRALLIC T60-21 SW SOLARIS RED"));
            // This Organic entry uses ColorGroup.NonePigment000, the group the flakes use. This
            // shows that the group is not tied to the ingredient type.
            AddIngredient(Toners._5AB92, new IngredientInfo(IngredientType.Organic, 3.8, ColorGroup.NonePigment000, Availability.Available, 6798,
                false, 0, 0, 0, 0, 1, "XIRALLIC T61-10 WNT MICRO SILVER"));
            // Here the _5P keys begin. Every _5P key in this list is registered as Organic, though
            // several are placed out of key order further down.
            AddIngredient(Toners._5P009, new IngredientInfo(IngredientType.Organic, 3.3, ColorGroup.Red141, Availability.Available, 6799,
                false, 0, 0, 0, 0, 1, "IRIODIN 9504 RED WR"));
            AddIngredient(Toners._5P010, new IngredientInfo(IngredientType.Organic, 3.1, ColorGroup.Yellow166, Availability.Available, 6800,
                false, 0, 0, 0, 0, 1, "IRIODIN 9205 RUTILE PLATINUM GOLD WR"));
            // From this entry on, the integer argument jumps from 6800 to 6813. This method passes
            // the integers through without checking gaps or order.
            AddIngredient(Toners._5P014, new IngredientInfo(IngredientType.Organic, 3.5, ColorGroup.Red141, Availability.Available, 6813,
                false, 0, 0, 0, 0, 1, "IRIODIN 9524 RED SATIN WR"));
            AddIngredient(Toners._5P022, new IngredientInfo(IngredientType.Organic, 3.2, ColorGroup.Blue037, Availability.Available, 6814,
                false, 0, 0, 0, 0, 1, "IRIODIN 9225 RUTILE BLUE PEARL WR"));
            AddIngredient(Toners._5P023, new IngredientInfo(IngredientType.Organic, 3.2, ColorGroup.Red141, Availability.Available, 6815,
                false, 0, 0, 0, 0, 1, "IRIODIN 9502 RED-BROWN WR"));
            AddIngredient(Toners._5P024, new IngredientInfo(IngredientType.Organic, 3.0, ColorGroup.White164, Availability.Available, 6816,
                false, 0, 0, 0, 0, 1, "IRIODIN 9103 STERLING SILVER WR"));
            AddIngredient(Toners._5P027, new IngredientInfo(IngredientType.Organic, 3.2, ColorGroup.White164, Availability.Available, 6817,
                false, 0, 0, 0, 0, 1, "IRIODIN 9121 RUTILE LUSTRE SATIN WR"));
            AddIngredient(Toners._5P031, new IngredientInfo(IngredientType.Organic, 3.5, ColorGroup.Red141, Availability.Available, 6818,
                false, 0, 0, 0, 0, 1, "IRIODIN 9522 RED-BROWN SATIN WR"));
            AddIngredient(Toners._5P038, new IngredientInfo(IngredientType.Organic, 3.3, ColorGroup.Green079, Availability.Available, 6819,
                false, 0, 0, 0, 0, 1, "IRIODIN 9235 RUTILE GREEN PEARL WR"));
            AddIngredient(Toners._5P047, new IngredientInfo(IngredientType.Organic, 3.2, ColorGroup.White164, Availability.Available, 6820,
                false, 0, 0, 0, 0, 1, "IRIODIN 9111 RUTILE FINE SATIN WR"));
            AddIngredient(Toners._5P048, new IngredientInfo(IngredientType.Organic, 3.1, ColorGroup.Red141, Availability.Available, 6821,
                false, 0, 0, 0, 0, 1, "IRIODIN 9215 RUTILE RED PEARL WR"));
            AddIngredient(Toners._5P049, new IngredientInfo(IngredientType.Organic, 3.2, ColorGroup.Violet140, Availability.Available, 6822,
                false, 0, 0, 0, 0, 1, "Iriodin 9219 Rutile Lilac Pearl WR"));
            AddIngredient(Toners._5P056, new IngredientInfo(IngredientType.Organic, 3.2, ColorGroup.Blue037, Availability.Available, 6823,
                false, 0, 0, 0, 0, 1, "IRIODIN 9221 RUTILE FINE BLUE WR"));
            AddIngredient(Toners._5P058, new IngredientInfo(IngredientType.Organic, 3.2, ColorGroup.Yellow166, Availability.Available, 6824,
                false, 0, 0, 0, 0, 1, "IRIODIN 9201 RUTILE FINE GOLD WR"));
            AddIngredient(Toners._5P059, new IngredientInfo(IngredientType.Organic, 3.2, ColorGroup.Yellow166, Availability.Available, 6825,
                false, 0, 0, 0, 0, 1, "IRIODIN 9303 ROYAL GOLD WR"));
            AddIngredient(Toners._5P084, new IngredientInfo(IngredientType.Organic, 3.3, ColorGroup.Yellow166, Availability.Available, 6826,
                false, 0, 0, 0, 0, 1, "IRIODIN 9323 ROYAL GOLD SATIN WR"));
            AddIngredient(Toners._5P085, new IngredientInfo(IngredientType.Organic, 3.5, ColorGroup.Green079, Availability.Available, 6827,
                false, 0, 0, 0, 0, 1, "IRIODIN 9231 RUTILE FINE GREEN WR"));
            // This entry and a few later Organic entries use ColorGroup.Orange078. Orange127 is a
            // separate member of the same enum.
            AddIngredient(Toners._5P086, new IngredientInfo(IngredientType.Organic, 3.0, ColorGroup.Orange078, Availability.Available, 6828,
                false, 0, 0, 0, 0, 1, "IRIODIN 9602 SILVER GREY WR II"));
            AddIngredient(Toners._5P101, new IngredientInfo(IngredientType.Organic, 3.2, ColorGroup.Red141, Availability.Available, 6829,
                false, 0, 0, 0, 0, 1, "IRIODIN 9211 RUTILE FINE RED WR"));
            AddIngredient(Toners._5P102, new IngredientInfo(IngredientType.Organic, 1.0, ColorGroup.Brown039, Availability.Available, 6830,
                false, 0, 0, 0, 0, 1, "IRIONDIN 9500 BRONZE WR"));
            AddIngredient(Toners._5P103, new IngredientInfo(IngredientType.Organic, 3.2, ColorGroup.Brown039, Availability.Available, 6831,
                false, 0, 0, 0, 0, 1, "IRIODIN 9217 RUTILE COPPER PEARL WR"));
            AddIngredient(Toners._5P178, new IngredientInfo(IngredientType.Organic, 3.1, ColorGroup.White164, Availability.Available, 6832,
                false, 0, 0, 0, 0, 1, "IRIODIN 9119 POLAR WHITE WR"));
            AddIngredient(Toners._5P190, new IngredientInfo(IngredientType.Organic, 3.3, ColorGroup.Brown039, Availability.Available, 6833,
                false, 0, 0, 0, 0, 1, "IRIODIN 9520 BRONZE SATIN WR"));
            AddIngredient(Toners._5P191, new IngredientInfo(IngredientType.Organic, 3.3, ColorGroup.Violet140, Availability.Available, 6834,
                false, 0, 0, 0, 0, 1, "IRIODIN 9505 RED VIOLET WR II"));
            // The first number here has three decimals, 3.592, while most entries use one or two.
            // The value is stored as written, with no rounding in this method.
            AddIngredient(Toners._5P214, new IngredientInfo(IngredientType.Organic, 3.592, ColorGroup.Black035, Availability.Available, 6835,
                false, 0, 0, 0, 0, 1, "Iriodin 600 Black MICA"));
            AddIngredient(Toners._5P216, new IngredientInfo(IngredientType.Organic, 3.25, ColorGroup.Blue037, Availability.Available, 6836,
                false, 0, 0, 0, 0, 1, "Pyrisma T40-23 SW Blue"));
            AddIngredient(Toners._5P246, new IngredientInfo(IngredientType.Organic, 2.9, ColorGroup.Orange078, Availability.Available, 6837,
                false, 0, 0, 0, 0, 1, "IRIODIN 9605 BLUE SHADE SILVER SW"));
            AddIngredient(Toners._5P330, new IngredientInfo(IngredientType.Organic, 2.9, ColorGroup.Orange078, Availability.Available, 6838,
                false, 0, 0, 0, 0, 1, "IRIODIN 9602 SW SILVER-GREY"));
            AddIngredient(Toners._5P332, new IngredientInfo(IngredientType.Organic, 3.3, ColorGroup.Violet140, Availability.Available, 6839,
                false, 0, 0, 0, 0, 1, "IRIODIN 9223 SW"));
            AddIngredient(Toners._5P512, new IngredientInfo(IngredientType.Organic, 2.9, ColorGroup.White164, Availability.Available, 6840,
                false, 0, 0, 0, 0, 1, "Reflex Ultra Silk R-900M"));
            // This is the only entry in the list with ColorGroup.Micas161.
            AddIngredient(Toners._5P618, new IngredientInfo(IngredientType.Organic, 3.15, ColorGroup.Micas161, Availability.Available, 6841,
                false, 0, 0, 0, 0, 1, "PYRISMA T40-25 SW TURQUOISE"));
            // A run of Organic entries alternates between White164, Black035, Red141, Blue037 and
            // other groups. Each group is set per line, so copying a neighbouring line also copies
            // its group, which must then be checked.
            AddIngredient(Toners._5P644, new IngredientInfo(IngredientType.Organic, 3.15, ColorGroup.Blue037, Availability.Available, 6842,
                false, 0, 0, 0, 0, 1, "FWD221 Satin Blue"));
            AddIngredient(Toners._5P645, new IngredientInfo(IngredientType.Organic, 3.05, ColorGroup.Yellow166, Availability.Available, 6843,
                false, 0, 0, 0, 0, 1, "FWD201 Satin Gold"));
            AddIngredient(Toners._5P646, new IngredientInfo(IngredientType.Organic, 3.0, ColorGroup.White164, Availability.Available, 6844,
                false, 0, 0, 0, 0, 1, "FWD111 Satin Silver"));
            AddIngredient(Toners._5P653, new IngredientInfo(IngredientType.Organic, 2.95, ColorGroup.Black035, Availability.Available, 6845,
                false, 0, 0, 0, 0, 1, "FWD401 Shiny Black"));
            AddIngredient(Toners._5P654, new IngredientInfo(IngredientType.Organic, 2.95, ColorGroup.Black035, Availability.Available, 6846,
                false, 0, 0, 0, 0, 1, "FWD402 Silver Black"));
            AddIngredient(Toners._5P655, new IngredientInfo(IngredientType.Organic, 3.0, ColorGroup.White164, Availability.Available, 6847,
                false, 0, 0, 0, 0, 1, "FWD121 Lustrous Satin"));
            AddIngredient(Toners._5P665, new IngredientInfo(IngredientType.Organic, 3.05, ColorGroup.Red141, Availability.Available, 6848,
                false, 0, 0, 0, 0, 1, "FWD508 Ruby Red"));
            AddIngredient(Toners._5P666, new IngredientInfo(IngredientType.Organic, 2.9, ColorGroup.Brown039, Availability.Available, 6849,
                false, 0, 0, 0, 0, 1, "FWD 502 Red Brown"));
            AddIngredient(Toners._5P667, new IngredientInfo(IngredientType.Organic, 3.0, ColorGroup.White164, Availability.Available, 6850,
                false, 0, 0, 0, 0, 1, "FWD 121 WR Shiny Satin"));
            AddIngredient(Toners._5P673, new IngredientInfo(IngredientType.Organic, 3.1, ColorGroup.Blue037, Availability.Available, 6851,
                false, 0, 0, 0, 0, 1, "FWD225 Pearlescent Blue"));
            AddIngredient(Toners._5P675, new IngredientInfo(IngredientType.Organic, 2.95, ColorGroup.Yellow166, Availability.Available, 6852,
                false, 0, 0, 0, 0, 1, "FWD205 Pearlescent Yellow"));
            AddIngredient(Toners._5P676, new IngredientInfo(IngredientType.Organic, 3.05, ColorGroup.Red141, Availability.Available, 6853,
                false, 0, 0, 0, 0, 1, "FWD211 Satin Red"));
            AddIngredient(Toners._5P688, new IngredientInfo(IngredientType.Organic, 3.05, ColorGroup.Red141, Availability.Available, 6854,
                false, 0, 0, 0, 0, 1, "FWD 211 WR Satin Red"));
            AddIngredient(Toners._5P697, new IngredientInfo(IngredientType.Organic, 2.95, ColorGroup.Red141, Availability.Available, 6855,
                false, 0, 0, 0, 0, 1, "FWD 215 Pearlescent Red"));
            AddIngredient(Toners._5P708, new IngredientInfo(IngredientType.Organic, 3.05, ColorGroup.Violet140, Availability.Available, 6856,
                false, 0, 0, 0, 0, 1, "FWD 219 WR Pearl Purple"));
            AddIngredient(Toners._5P711, new IngredientInfo(IngredientType.Organic, 3.05, ColorGroup.Blue037, Availability.Available, 6857,
                false, 0, 0, 0, 0, 1, "FWD 225 WR Pearl Blue"));
            AddIngredient(Toners._5P713, new IngredientInfo(IngredientType.Organic, 3.15, ColorGroup.Green079, Availability.Available, 6858,
                false, 0, 0, 0, 0, 1, "FWD 235 WR Pearl Green"));
            AddIngredient(Toners._5P718, new IngredientInfo(IngredientType.Organic, 3.05, ColorGroup.Yellow166, Availability.Available, 6859,
                false, 0, 0, 0, 0, 1, "FWD 308 WR Classical Gold"));
            AddIngredient(Toners._5P750, new IngredientInfo(IngredientType.Organic, 2.97, ColorGroup.Red141, Availability.Available, 6860,
                false, 0, 0, 0, 0, 1, "FWD 504 Wine Red"));
            AddIngredient(Toners._5P775, new IngredientInfo(IngredientType.Organic, 3.05, ColorGroup.White164, Availability.Available, 6861,
                false, 0, 0, 0, 0, 1, "FWD 6005 Super Glossy White"));
            AddIngredient(Toners._5P779, new IngredientInfo(IngredientType.Organic, 3.2, ColorGroup.Red141, Availability.Available, 6862,
                false, 0, 0, 0, 0, 1, "PYRISMA T40-21 SW RED"));
            AddIngredient(Toners._5P786, new IngredientInfo(IngredientType.Organic, 2.95, ColorGroup.White164, Availability.Available, 6863,
                false, 0, 0, 0, 0, 1, "C-900S Chaos Dazzling Standard"));
            AddIngredient(Toners._5P800, new IngredientInfo(IngredientType.Organic, 3.05, ColorGroup.White164, Availability.Available, 6864,
                false, 0, 0, 0, 0, 1, "FWD 6003 Super Luster White"));
            AddIngredient(Toners._5P806, new IngredientInfo(IngredientType.Organic, 2.95, ColorGroup.Brown039, Availability.Available, 6865,
                false, 0, 0, 0, 0, 1, "FWD 520 Bronze Satin"));
            AddIngredient(Toners._5P831, new IngredientInfo(IngredientType.Organic, 3.05, ColorGroup.Violet140, Availability.Available, 6866,
                false, 0, 0, 0, 0, 1, "FWD 219 Pearl Purple"));
            // Uses ColorGroup.Orange127, unlike the Organic entries that use Orange078.
            AddIngredient(Toners._5P838, new IngredientInfo(IngredientType.Organic, 3.2, ColorGroup.Orange127, Availability.Available, 6867,
                false, 0, 0, 0, 0, 1, "PYRISMA M40-58 SW AMBERCUP ORANGE"));
            AddIngredient(Toners._5P874, new IngredientInfo(IngredientType.Organic, 2.5, ColorGroup.White164, Availability.Available, 6868,
                false, 0, 0, 0, 0, 1, "MIRAVAL 95311 WR SCENIC WHITE"));
            AddIngredient(Toners._5P898, new IngredientInfo(IngredientType.Organic, 3.05, ColorGroup.Brown039, Availability.Available, 6869,
                false, 0, 0, 0, 0, 1, "FWD 522 Red Brown Satin"));
            AddIngredient(Toners._5P910, new IngredientInfo(IngredientType.Organic, 3.95, ColorGroup.Yellow166, Availability.Available, 6870,
                false, 0, 0, 0, 0, 1, "ME2040PS Golden Yellow"));
            AddIngredient(Toners._5P911, new IngredientInfo(IngredientType.Organic, 3.95, ColorGroup.Yellow166, Availability.Available, 6871,
                false, 0, 0, 0, 0, 1, "ME2025PS Golden Yellow"));
            AddIngredient(Toners._5P998, new IngredientInfo(IngredientType.Organic, 3.1, ColorGroup.White164, Availability.Available, 6872,
                false, 0, 0, 0, 0, 1, "EXTERIOR POLAR WHITE FWD 151WR"));
            AddIngredient(Toners._5PA32, new IngredientInfo(IngredientType.Organic, 3.1, ColorGroup.Black035, Availability.Available, 6873,
                false, 0, 0, 0, 0, 1, "COLOUR SERIES FWD4012 Deep Black"));
            // From here the Resin entries use ColorGroup.NoneSolvent1, not the NoneResin0 of the
            // earlier Resin block.
            AddIngredient(Toners._50_CJS_10164, new IngredientInfo(IngredientType.Resin, 0.96, ColorGroup.NoneSolvent1, Availability.Available, 6875,
                false, 0, 0, 0, 0, 1, "BW 2K Basecoat clear"));
            AddIngredient(Toners._50M_CJS_1462, new IngredientInfo(IngredientType.Resin, 0.95, ColorGroup.NoneSolvent1, Availability.Available, 6881,
                false, 0, 0, 0, 0, 1, "TPA Base coat clear for metallic"));
            AddIngredient(Toners._50S_CJS_1467, new IngredientInfo(IngredientType.Resin, 0.95, ColorGroup.NoneSolvent1, Availability.Available, 6882,
                false, 0, 0, 0, 0, 1, "TPA Basecoat Clear for Solid"));
            AddIngredient(Toners._822_CJS_1607, new IngredientInfo(IngredientType.Resin, 0.96, ColorGroup.NoneSolvent1, Availability.Available, 6886,
                false, 0, 0, 0, 0, 1, "Dulflex LV HG"));
            AddIngredient(Toners._822_CJS_8211, new IngredientInfo(IngredientType.Resin, 1.04, ColorGroup.NoneSolvent1, Availability.Available, 6888,
                false, 0, 0, 0, 0, 1, "2K SR PU LG"));
            AddIngredient(Toners._822_CJS_8212, new IngredientInfo(IngredientType.Resin, 0.98, ColorGroup.NoneSolvent1, Availability.Available, 6889,
                false, 0, 0, 0, 0, 1, "2K SR PU HG"));
            AddIngredient(Toners._822_CJS_8229, new IngredientInfo(IngredientType.Resin, 0.98, ColorGroup.NoneSolvent1, Availability.Available, 6890,
                false, 0, 0, 0, 0, 1, "2K Polyurethane Topcoat HG II"));
            AddIngredient(Toners._822_CJS_8736, new IngredientInfo(IngredientType.Resin, 0.97, ColorGroup.NoneSolvent1, Availability.Available, 6892,
                false, 0, 0, 0, 0, 1, "2K POLYURETHANE SR V2 HG"));
            AddIngredient(Toners._822_CJS_8956, new IngredientInfo(IngredientType.Resin, 0.98, ColorGroup.NoneSolvent1, Availability.Available, 6893,
                false, 0, 0, 0, 0, 1, "2K PU ST HG"));
            // _970_CJS_521 and _970_CJS_6634 share the same description. Several other UV entries
            // below also repeat descriptions, so the description is never a unique identifier.
            AddIngredient(Toners._970_CJS_521, new IngredientInfo(IngredientType.Resin, 0.98, ColorGroup.NoneSolvent1, Availability.Available, 6894,
                false, 0, 0, 0, 0, 1, "UV CLEAR MG"));
            AddIngredient(Toners._970_CJS_6362, new IngredientInfo(IngredientType.Resin, 1.01, ColorGroup.NoneSolvent1, Availability.Available, 6895,
                false, 0, 0, 0, 0, 1, "SC UV MG"));
            AddIngredient(Toners._970_CJS_6500X, new IngredientInfo(IngredientType.Resin, 1.0, ColorGroup.NoneSolvent1, Availability.Available, 6896,
                false, 0, 0, 0, 0, 1, "UV G"));
            AddIngredient(Toners._970_CJS_6634, new IngredientInfo(IngredientType.Resin, 0.98, ColorGroup.NoneSolvent1, Availability.Available, 6897,
                false, 0, 0, 0, 0, 1, "UV CLEAR MG"));
            AddIngredient(Toners._970_CJS_6720, new IngredientInfo(IngredientType.Resin, 1.0, ColorGroup.NoneSolvent1, Availability.Available, 6898,
                false, 0, 0, 0, 0, 1, "Monocoat UV(HG)"));
            AddIngredient(Toners._970_CJS_6726S, new IngredientInfo(IngredientType.Resin, 0.96, ColorGroup.NoneSolvent1, Availability.Available, 6899,
                false, 0, 0, 0, 0, 1, "UV HG"));
            AddIngredient(Toners._H822N_CJS_724, new IngredientInfo(IngredientType.Resin, 1.0, ColorGroup.NoneSolvent1, Availability.Available, 6900,
                false, 0, 0, 0, 0, 1, "DURAFLEX"));
            // _970_CJS_6371X is registered with ColorGroup.NoneResin0, while the neighbouring 970
            // entries use NoneSolvent1. Its integer is 6950, after a run that stopped at 6900.
            AddIngredient(Toners._970_CJS_6371X, new IngredientInfo(IngredientType.Resin, 1.01, ColorGroup.NoneResin0, Availability.Available, 6950,
                false, 0, 0, 0, 0, 1, "UV LG"));
            // The integer argument jumps from 6950 to 13602 here, and later to 23018 and 42408.
            // Nothing in this method requires the integers to be consecutive.
            AddIngredient(Toners._2A462, new IngredientInfo(IngredientType.Resin, 0.91, ColorGroup.NoneSolvent1, Availability.Available, 13602,
                false, 0, 0, 0, 0, 1, "TECHNICAL RESIN A-308"));
            AddIngredient(Toners._7M368, new IngredientInfo(IngredientType.Solvents, 0.92, ColorGroup.NoneSolvent1, Availability.Available, 13607,
                false, 0, 0, 0, 0, 1, "RAC SR-100"));
            AddIngredient(Toners._8H282, new IngredientInfo(IngredientType.Resin, 0.95, ColorGroup.NoneSolvent1, Availability.Available, 13612,
                false, 0, 0, 0, 0, 1, "BYK-358 N"));
            // Each Photo entry in this list has 0.15 as the third number after the boolean, where
            // every non-Photo entry has 0. The meaning of that slot is set by IngredientInfo, not
            // here.
            AddIngredient(Toners._6S085, new IngredientInfo(IngredientType.Photo, 2.0, ColorGroup.NoneSolvent1, Availability.Available, 13617,
                false, 0, 0, 0.15, 0, 1, "NIPSIL E-220A"));
            AddIngredient(Toners._970_CJS_6864, new IngredientInfo(IngredientType.Resin, 1.01, ColorGroup.NoneSolvent1, Availability.Available, 13622,
                false, 0, 0, 0, 0, 1, "VM like UV Clear HG"));
            AddIngredient(Toners._970_CJS_6888, new IngredientInfo(IngredientType.Resin, 1.01, ColorGroup.NoneSolvent1, Availability.Available, 13627,
                false, 0, 0, 0, 0, 1, "UV HG"));
            AddIngredient(Toners._970_CJS_6863, new IngredientInfo(IngredientType.Resin, 1.019, ColorGroup.NoneSolvent1, Availability.Available, 13751,
                false, 0, 0, 0, 0, 1, "VM like UV Clear LG"));
            AddIngredient(Toners._970_CJS_6889, new IngredientInfo(IngredientType.Resin, 1.019, ColorGroup.NoneSolvent1, Availability.Available, 13756,
                false, 0, 0, 0, 0, 1, "UV LG"));
            AddIngredient(Toners._970_CJS_6603, new IngredientInfo(IngredientType.Resin, 0.96, ColorGroup.NoneSolvent1, Availability.Available, 13771,
                false, 0, 0, 0, 0, 1, "UV Silky Soft HG Clear"));
            AddIngredient(Toners._970_CJS_6604, new IngredientInfo(IngredientType.Resin, 0.979, ColorGroup.NoneSolvent1, Availability.Available, 13776,
                false, 0, 0, 0, 0, 1, "UV Silky Soft Matt Clear"));
            AddIngredient(Toners._5XS38, new IngredientInfo(IngredientType.Others, 1.1, ColorGroup.Black035, Availability.Available, 14207,
                false, 0, 0, 0, 0, 1, "nanometer Paste"));
            // The keys from _5P672 to _5P651 are placed here, after the Resin entries, not next to
            // the other _5P keys. Order in this method is registration order only.
            AddIngredient(Toners._5P672, new IngredientInfo(IngredientType.Organic, 3.05, ColorGroup.White164, Availability.Available, 14612,
                false, 0, 0, 0, 0, 1, "FWD6002 SUPER BRIGHT WHITE"));
            AddIngredient(Toners._5P652, new IngredientInfo(IngredientType.Organic, 2.7, ColorGroup.White164, Availability.Available, 14622,
                false, 0, 0, 0, 0, 1, "FWD103 ARGENT PEARL"));
            AddIngredient(Toners._5P973, new IngredientInfo(IngredientType.Organic, 2.65, ColorGroup.White164, Availability.Available, 14647,
                false, 0, 0, 0, 0, 1, "AXION RUTILE SHIMMERDING WHITE AX-901B"));
            AddIngredient(Toners._5P757, new IngredientInfo(IngredientType.Organic, 2.95, ColorGroup.Red141, Availability.Available, 14667,
                false, 0, 0, 0, 0, 1, "FWD 217 PEARL RED COPPER"));
            AddIngredient(Toners._5P698, new IngredientInfo(IngredientType.Organic, 3.05, ColorGroup.Violet140, Availability.Available, 14682,
                false, 0, 0, 0, 0, 1, "FWD223 SATIN PURPLE"));
            AddIngredient(Toners._5P651, new IngredientInfo(IngredientType.Organic, 3.1, ColorGroup.Green079, Availability.Available, 14702,
                false, 0, 0, 0, 0, 1, "FWD231 SATIN GREEN"));
            // _50_XSG_285 is registered as Resin, while the near-identical key _50_XS_285 is
            // registered as Solvents. The strings differ, so these are two separate ingredients.
            AddIngredient(Toners._50_XSG_285, new IngredientInfo(IngredientType.Resin, 0.89, ColorGroup.NoneSolvent1, Availability.Available, 14822,
                false, 0, 0, 0, 0, 1, "Additive-CATALYST No. 1"));
            // _7E021 is the only entry in the list with IngredientType.Additives.
            AddIngredient(Toners._7E021, new IngredientInfo(IngredientType.Additives, 0.869, ColorGroup.NoneSolvent1, Availability.Available, 14832,
                false, 0, 0, 0, 0, 1, "ISOPROPYL ACETATE"));
            // _6S325 and _6M101 follow the Photo pattern: the 0.15 in the third number after the
            // boolean, as with _6S085 above.
            AddIngredient(Toners._6S325, new IngredientInfo(IngredientType.Photo, 2.0, ColorGroup.NoneSolvent1, Availability.Available, 14922,
                false, 0, 0, 0.15, 0, 1, "NIPSIL E-1011"));
            AddIngredient(Toners._6M101, new IngredientInfo(IngredientType.Photo, 0.86, ColorGroup.NoneSolvent1, Availability.Available, 14962,
                false, 0, 0, 0.15, 0, 1, "PROPYLTEX 270S"));
            // This run of Resin entries, up to _970_CJS_6602, all use ColorGroup.NoneSolvent1,
            // with first numbers between 0.95 and 1.028.
            AddIngredient(Toners._822_CJS_8411, new IngredientInfo(IngredientType.Resin, 0.98, ColorGroup.NoneSolvent1, Availability.Available, 14978,
                false, 0, 0, 0, 0, 1, "2K SF"));
            AddIngredient(Toners._822_CJS_11004, new IngredientInfo(IngredientType.Resin, 0.97, ColorGroup.NoneSolvent1, Availability.Available, 14979,
                false, 0, 0, 0, 0, 1, "2K PU Softfeel TC"));
            AddIngredient(Toners._822_CJS_60575, new IngredientInfo(IngredientType.Resin, 0.97, ColorGroup.NoneSolvent1, Availability.Available, 14980,
                false, 0, 0, 0, 0, 1, "2K PU SF CLEAR"));
            AddIngredient(Toners._822A_CSG_078, new IngredientInfo(IngredientType.Resin, 1.0, ColorGroup.NoneSolvent1, Availability.Available, 14981,
                false, 0, 0, 0, 0, 1, "343107 Soft Feel Clear"));
            AddIngredient(Toners._822_CJS_1269, new IngredientInfo(IngredientType.Resin, 1.0, ColorGroup.NoneSolvent1, Availability.Available, 14982,
                false, 0, 0, 0, 0, 1, "SOFT FEEL CLEAR"));
            AddIngredient(Toners._822_CJS_60576, new IngredientInfo(IngredientType.Resin, 0.95, ColorGroup.NoneSolvent1, Availability.Available, 14984,
                false, 0, 0, 0, 0, 1, "2K PU SF HG CLEAR"));
            // _822_CJS_60091 has a description that matches the one given later to
            // _P822_CJS_60090, not the one given to _P822_CJS_60091. Keys and descriptions are
            // paired only line by line.
            AddIngredient(Toners._822_CJS_60091, new IngredientInfo(IngredientType.Resin, 1.028, ColorGroup.NoneSolvent1, Availability.Available, 14989,
                false, 0, 0, 0, 0, 1, "SRP V2 PU LG"));
            AddIngredient(Toners._970_CJS_7051, new IngredientInfo(IngredientType.Resin, 0.95, ColorGroup.NoneSolvent1, Availability.Available, 14994,
                false, 0, 0, 0, 0, 1, "UV HG"));
            AddIngredient(Toners._970_CJS_6602, new IngredientInfo(IngredientType.Resin, 1.01, ColorGroup.NoneSolvent1, Availability.Available, 14999,
                false, 0, 0, 0, 0, 1, "LC UV Clear (HG)"));
            // _P50_WJS_1679 is an Others entry with ColorGroup.White164, keyed by a constant whose
            // value starts with "P".
            AddIngredient(Toners._P50_WJS_1679, new IngredientInfo(IngredientType.Others, 1.01, ColorGroup.White164, Availability.Available, 23018,
                false, 0, 0, 0, 0, 1, "White Paste"));
            AddIngredient(Toners._5XP36, new IngredientInfo(IngredientType.Others, 0.96, ColorGroup.Black035, Availability.Available, 23023,
                false, 0, 0, 0, 0, 1, "Black Paste"));
            // This entry and the other flakes described "Aluminium" share the type, the first
            // number 1.4, the group and the description. Only the key and the integer separate
            // them.
            AddIngredient(Toners._5AG25, new IngredientInfo(IngredientType.Flakes, 1.4, ColorGroup.NonePigment000, Availability.Available, 23028,
                false, 0, 0, 0, 0, 1, "Aluminium"));
            AddIngredient(Toners._5AG21, new IngredientInfo(IngredientType.Flakes, 1.4, ColorGroup.NonePigment000, Availability.Available, 23033,
                false, 0, 0, 0, 0, 1, "Aluminium"));
            AddIngredient(Toners._5A611, new IngredientInfo(IngredientType.Flakes, 1.4, ColorGroup.NonePigment000, Availability.Available, 23038,
                false, 0, 0, 0, 0, 1, "Aluminium"));
            AddIngredient(Toners._5AG20, new IngredientInfo(IngredientType.Flakes, 1.4, ColorGroup.NonePigment000, Availability.Available, 23043,
                false, 0, 0, 0, 0, 1, "Aluminium"));
            AddIngredient(Toners._5AG22, new IngredientInfo(IngredientType.Flakes, 1.4, ColorGroup.NonePigment000, Availability.Available, 23048,
                false, 0, 0, 0, 0, 1, "Aluminium"));
            AddIngredient(Toners._5AG23, new IngredientInfo(IngredientType.Flakes, 1.4, ColorGroup.NonePigment000, Availability.Available, 23053,
                false, 0, 0, 0, 0, 1, "Aluminium"));
            // An Organic entry placed among the flakes. Its position has no effect beyond
            // registration order.
            AddIngredient(Toners._5P967, new IngredientInfo(IngredientType.Organic, 3.0, ColorGroup.Black035, Availability.Available, 23058,
                false, 0, 0, 0, 0, 1, "CHAOS SUPER BLACK PEARL C-119S"));
            AddIngredient(Toners._5A968, new IngredientInfo(IngredientType.Flakes, 1.4, ColorGroup.NonePigment000, Availability.Available, 23068,
                false, 0, 0, 0, 0, 1, "Aluminium"));
            // Start of the _5UF and _5UG entries, all of type Others with first numbers between
            // 0.97 and 1.07.
            AddIngredient(Toners._5UF84, new IngredientInfo(IngredientType.Others, 1.07, ColorGroup.Green079, Availability.Available, 42408,
                false, 0, 0, 0, 0, 1, "PG 47F"));
            AddIngredient(Toners._5UF85, new IngredientInfo(IngredientType.Others, 1.05, ColorGroup.Red141, Availability.Available, 42418,
                false, 0, 0, 0, 0, 1, "PR 125"));
            AddIngredient(Toners._5UF89, new IngredientInfo(IngredientType.Others, 1.03, ColorGroup.Red141, Availability.Available, 42428,
                false, 0, 0, 0, 0, 1, "PR 689"));
            AddIngredient(Toners._5UF90, new IngredientInfo(IngredientType.Others, 1.03, ColorGroup.Red141, Availability.Available, 42438,
                false, 0, 0, 0, 0, 1, "P0 228F1"));
            AddIngredient(Toners._5UF91, new IngredientInfo(IngredientType.Others, 1.0, ColorGroup.Red141, Availability.Available, 42448,
                false, 0, 0, 0, 0, 1, "PR 649"));
             AddIngredient(Toners._5UF92, new IngredientInfo(IngredientType.Others, 0.97, ColorGroup.Yellow166, Availability.Available, 42458,
                false, 0, 0, 0, 0, 1, "PY 213"));
           AddIngredient(Toners._5UF94, new IngredientInfo(IngredientType.Others, 1.02, ColorGroup.Red141, Availability.Available, 42468,
                false, 0, 0, 0, 0, 1, "PR 681"));
            AddIngredient(Toners._5UF95, new IngredientInfo(IngredientType.Others, 0.99, ColorGroup.Violet140, Availability.Available, 42478,
                false, 0, 0, 0, 0, 1, "PP 730"));
            AddIngredient(Toners._5UF96, new IngredientInfo(IngredientType.Others, 1.04, ColorGroup.Blue037, Availability.Available, 42488,
                false, 0, 0, 0, 0, 1, "PB 733"));
            AddIngredient(Toners._5UF97, new IngredientInfo(IngredientType.Others, 1.02, ColorGroup.Blue037, Availability.Available, 42498,
                false, 0, 0, 0, 0, 1, "PB633"));
            AddIngredient(Toners._5UF98, new IngredientInfo(IngredientType.Others, 0.99, ColorGroup.Red141, Availability.Available, 42508,
                false, 0, 0, 0, 0, 1, "PR 659"));
            AddIngredient(Toners._5UF99, new IngredientInfo(IngredientType.Others, 1.05, ColorGroup.White164, Availability.Available, 42518,
                false, 0, 0, 0, 0, 1, "PW 197"));
            AddIngredient(Toners._5UG01, new IngredientInfo(IngredientType.Others, 1.04, ColorGroup.Black035, Availability.Available, 42528,
                false, 0, 0, 0, 0, 1, "PBK 528"));
            // _5PB59 and _5PB49 are Organic entries whose integers, 42906 and 42911, come after
            // the _5UF block.
            AddIngredient(Toners._5PB59, new IngredientInfo(IngredientType.Organic, 3.5, ColorGroup.White164, Availability.Available, 42906,
                false, 0, 0, 0, 0, 1, "WYA01"));
             AddIngredient(Toners._5PB49, new IngredientInfo(IngredientType.Organic, 3.1, ColorGroup.Red141, Availability.Available, 42911,
                false, 0, 0, 0, 0, 1, "RADIANT RED XILLAMAYA F60-51 SW"));
             AddIngredient(Toners._5P709, new IngredientInfo(IngredientType.Organic, 3.15, ColorGroup.Blue037, Availability.Available, 42914,
                false, 0, 0, 0, 0, 1, "FWD 221 WR Satin Blue"));
             AddIngredient(Toners._5P007, new IngredientInfo(IngredientType.Organic, 2.5, ColorGroup.White164, Availability.Available, 42919,
                false, 0, 0, 0, 0, 1, "IRAVAL 5311 SCENIC WHITE"));
             AddIngredient(Toners._5AG49, new IngredientInfo(IngredientType.Flakes, 1.5, ColorGroup.NonePigment000, Availability.Available, 42924,
                false, 0, 0, 0, 0, 1, "ALUMINIUM PASTE TAP-5605"));
             // _5XT31 and _5XT49 are Others entries. Like _5XS38 and _5XP36, their keys start with
             // "5X".
             AddIngredient(Toners._5XT31, new IngredientInfo(IngredientType.Others, 1.03, ColorGroup.Blue037, Availability.Available, 42929,
                false, 0, 0, 0, 0, 1, "BLUE 736Y"));
             AddIngredient(Toners._5XT49, new IngredientInfo(IngredientType.Others, 1.015, ColorGroup.Black035, Availability.Available, 42934,
                false, 0, 0, 0, 0, 1, "BLACK 521Y-1"));
             // The second Photo block: four entries, each with 0.15 in the third number after the
             // boolean.
             AddIngredient(Toners._8HE01, new IngredientInfo(IngredientType.Photo, 1.1, ColorGroup.NoneSolvent1, Availability.Available, 42939,
                false, 0, 0, 0.15, 0, 1, "BCR 9809"));
             AddIngredient(Toners._2Z054, new IngredientInfo(IngredientType.Photo, 1.05, ColorGroup.NoneSolvent1, Availability.Available, 42944,
                false, 0, 0, 0.15, 0, 1, "Tego Addbond LTW"));
             AddIngredient(Toners._8U244, new IngredientInfo(IngredientType.Photo, 1.07, ColorGroup.NoneSolvent1, Availability.Available, 42949,
                false, 0, 0, 0.15, 0, 1, "Tinuvin 400"));
             AddIngredient(Toners._6T265, new IngredientInfo(IngredientType.Photo, 2.75, ColorGroup.NoneSolvent1, Availability.Available, 42954,
                false, 0, 0, 0.15, 0, 1, "MS-2500"));
             // This is the only entry with a non-zero fourth number after the boolean, 9.0, and
             // the only Solvents entry here that is not keyed by a _50 constant.
             AddIngredient(Toners._P50_CDG_2410, new IngredientInfo(IngredientType.Solvents, 0.92, ColorGroup.NoneSolvent1, Availability.Available, 42959,
                false, 0, 0, 0, 9.0, 1, "BW Clear"));
             // These P822 and P970 keys are registered as Solvents, while _822_CJS_60091 and
             // _822_CJS_60576 were registered as Resin. The "P" prefix makes them different
             // strings, so both sets are registered.
             AddIngredient(Toners._P822_CJS_60090, new IngredientInfo(IngredientType.Solvents, 1.03, ColorGroup.NoneSolvent1, Availability.Available, 42964,
                false, 0, 0, 0, 0, 1, "SRP V2 PU LG"));
             AddIngredient(Toners._P822_CJS_60091, new IngredientInfo(IngredientType.Solvents, 0.99, ColorGroup.NoneSolvent1, Availability.Available, 42969,
                false, 0, 0, 0, 0, 1, "SRP V2 PU HG"));
             AddIngredient(Toners._P970_CJS_7156LM, new IngredientInfo(IngredientType.Solvents, 1.01, ColorGroup.NoneSolvent1, Availability.Available, 42974,
                false, 0, 0, 0, 0, 1, "XM C3C UV HG"));
             AddIngredient(Toners._P970_CJS_7157LM, new IngredientInfo(IngredientType.Solvents, 1.01, ColorGroup.NoneSolvent1, Availability.Available, 42979,
                false, 0, 0, 0, 0, 1, "XM C3C UV LG"));
             // This is the last registration. Its description matches that of _822_CJS_60576, but
             // the key differs by the "P" prefix.
             AddIngredient(Toners._P822_CJS_60576, new IngredientInfo(IngredientType.Solvents, 0.95, ColorGroup.NoneSolvent1, Availability.Available, 42984,
                false, 0, 0, 0, 0, 1, "2K PU SF HG CLEAR"));
        }

        /// <summary>
        /// Registers, for each code, a conversion factor from the code to itself with the factor
        /// 1.0 and the flag true, then throws if any registration returned false. Because the array
        /// initializer calls AddConversionFactor in the written order and stores each bool result,
        /// every call runs before the check. For example, if the third call returned false, all
        /// later calls would still run, index 2 would hold false, Contains would return true and
        /// the exception would be thrown.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Enumerable.Contains is called as a static method with no comparer, so it uses the
            // default bool equality and only asks whether any element is false. Source and target
            // are the same key in every pair, and every factor is 1.0 and every flag is true. A
            // key missing from this array gets no registration here, even if InitializeIngredients
            // registers it.
            if (Enumerable.Contains(new bool[]
            {
                AddConversionFactor(Toners._2A462, Toners._2A462, 1.0, true),
                AddConversionFactor(Toners._2Z054, Toners._2Z054, 1.0, true),
                AddConversionFactor(Toners._480M_XJS_2416, Toners._480M_XJS_2416, 1.0, true),
                AddConversionFactor(Toners._480_XJS_1344K, Toners._480_XJS_1344K, 1.0, true),
                AddConversionFactor(Toners._480_XJS_1388, Toners._480_XJS_1388, 1.0, true),
                AddConversionFactor(Toners._480_XSG_272, Toners._480_XSG_272, 1.0, true),
                AddConversionFactor(Toners._50_CJS_10164, Toners._50_CJS_10164, 1.0, true),
                AddConversionFactor(Toners._50_CSG_259, Toners._50_CSG_259, 1.0, true),
                AddConversionFactor(Toners._50_CSG_350, Toners._50_CSG_350, 1.0, true),
                AddConversionFactor(Toners._50M_CJS_1462, Toners._50M_CJS_1462, 1.0, true),
                AddConversionFactor(Toners._50S_CJS_1467, Toners._50S_CJS_1467, 1.0, true),
                AddConversionFactor(Toners._50_XS_285, Toners._50_XS_285, 1.0, true),
                AddConversionFactor(Toners._50_XSG_285, Toners._50_XSG_285, 1.0, true),
                AddConversionFactor(Toners._5A056, Toners._5A056, 1.0, true),
                AddConversionFactor(Toners._5A074, Toners._5A074, 1.0, true),
                AddConversionFactor(Toners._5A100, Toners._5A100, 1.0, true),
                AddConversionFactor(Toners._5A160, Toners._5A160, 1.0, true),
                AddConversionFactor(Toners._5A205, Toners._5A205, 1.0, true),
                AddConversionFactor(Toners._5A220, Toners._5A220, 1.0, true),
                AddConversionFactor(Toners._5A285, Toners._5A285, 1.0, true),
                AddConversionFactor(Toners._5A384, Toners._5A384, 1.0, true),
                AddConversionFactor(Toners._5A389, Toners._5A389, 1.0, true),
                AddConversionFactor(Toners._5A471, Toners._5A471, 1.0, true),
                AddConversionFactor(Toners._5A484, Toners._5A484, 1.0, true),
                AddConversionFactor(Toners._5A565, Toners._5A565, 1.0, true),
                AddConversionFactor(Toners._5A582, Toners._5A582, 1.0, true),
                AddConversionFactor(Toners._5A611, Toners._5A611, 1.0, true),
                AddConversionFactor(Toners._5A676, Toners._5A676, 1.0, true),
                AddConversionFactor(Toners._5A677, Toners._5A677, 1.0, true),
                AddConversionFactor(Toners._5A678, Toners._5A678, 1.0, true),
                AddConversionFactor(Toners._5A692, Toners._5A692, 1.0, true),
                AddConversionFactor(Toners._5A704, Toners._5A704, 1.0, true),
                AddConversionFactor(Toners._5A731, Toners._5A731, 1.0, true),
                AddConversionFactor(Toners._5A798, Toners._5A798, 1.0, true),
                AddConversionFactor(Toners._5A803, Toners._5A803, 1.0, true),
                AddConversionFactor(Toners._5A847, Toners._5A847, 1.0, true),
                AddConversionFactor(Toners._5A968, Toners._5A968, 1.0, true),
                AddConversionFactor(Toners._5AB21, Toners._5AB21, 1.0, true),
                AddConversionFactor(Toners._5AB55, Toners._5AB55, 1.0, true),
                AddConversionFactor(Toners._5AB58, Toners._5AB58, 1.0, true),
                AddConversionFactor(Toners._5AB92, Toners._5AB92, 1.0, true),
                AddConversionFactor(Toners._5AC18, Toners._5AC18, 1.0, true),
                AddConversionFactor(Toners._5AC65, Toners._5AC65, 1.0, true),
                AddConversionFactor(Toners._5AC80, Toners._5AC80, 1.0, true),
                AddConversionFactor(Toners._5AD30, Toners._5AD30, 1.0, true),
                AddConversionFactor(Toners._5AD31, Toners._5AD31, 1.0, true),
                AddConversionFactor(Toners._5AD32, Toners._5AD32, 1.0, true),
                AddConversionFactor(Toners._5AD53, Toners._5AD53, 1.0, true),
                AddConversionFactor(Toners._5AD71, Toners._5AD71, 1.0, true),
                AddConversionFactor(Toners._5AD78, Toners._5AD78, 1.0, true),
                AddConversionFactor(Toners._5AE12, Toners._5AE12, 1.0, true),
                AddConversionFactor(Toners._5AE19, Toners._5AE19, 1.0, true),
                AddConversionFactor(Toners._5AE60, Toners._5AE60, 1.0, true),
                AddConversionFactor(Toners._5AE62, Toners._5AE62, 1.0, true),
                AddConversionFactor(Toners._5AE75, Toners._5AE75, 1.0, true),
                AddConversionFactor(Toners._5AG20, Toners._5AG20, 1.0, true),
                AddConversionFactor(Toners._5AG21, Toners._5AG21, 1.0, true),
                AddConversionFactor(Toners._5AG22, Toners._5AG22, 1.0, true),
                AddConversionFactor(Toners._5AG23, Toners._5AG23, 1.0, true),
                AddConversionFactor(Toners._5AG25, Toners._5AG25, 1.0, true),
                AddConversionFactor(Toners._5AG49, Toners._5AG49, 1.0, true),
                AddConversionFactor(Toners._5P007, Toners._5P007, 1.0, true),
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
                AddConversionFactor(Toners._5P330, Toners._5P330, 1.0, true),
                AddConversionFactor(Toners._5P332, Toners._5P332, 1.0, true),
                AddConversionFactor(Toners._5P512, Toners._5P512, 1.0, true),
                AddConversionFactor(Toners._5P618, Toners._5P618, 1.0, true),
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
                AddConversionFactor(Toners._5P672, Toners._5P672, 1.0, true),
                AddConversionFactor(Toners._5P673, Toners._5P673, 1.0, true),
                AddConversionFactor(Toners._5P675, Toners._5P675, 1.0, true),
                AddConversionFactor(Toners._5P676, Toners._5P676, 1.0, true),
                AddConversionFactor(Toners._5P688, Toners._5P688, 1.0, true),
                AddConversionFactor(Toners._5P697, Toners._5P697, 1.0, true),
                AddConversionFactor(Toners._5P698, Toners._5P698, 1.0, true),
                AddConversionFactor(Toners._5P708, Toners._5P708, 1.0, true),
                AddConversionFactor(Toners._5P709, Toners._5P709, 1.0, true),
                AddConversionFactor(Toners._5P711, Toners._5P711, 1.0, true),
                AddConversionFactor(Toners._5P713, Toners._5P713, 1.0, true),
                AddConversionFactor(Toners._5P718, Toners._5P718, 1.0, true),
                AddConversionFactor(Toners._5P750, Toners._5P750, 1.0, true),
                AddConversionFactor(Toners._5P757, Toners._5P757, 1.0, true),
                AddConversionFactor(Toners._5P775, Toners._5P775, 1.0, true),
                AddConversionFactor(Toners._5P779, Toners._5P779, 1.0, true),
                AddConversionFactor(Toners._5P786, Toners._5P786, 1.0, true),
                AddConversionFactor(Toners._5P800, Toners._5P800, 1.0, true),
                AddConversionFactor(Toners._5P806, Toners._5P806, 1.0, true),
                AddConversionFactor(Toners._5P831, Toners._5P831, 1.0, true),
                AddConversionFactor(Toners._5P838, Toners._5P838, 1.0, true),
                AddConversionFactor(Toners._5P874, Toners._5P874, 1.0, true),
                AddConversionFactor(Toners._5P898, Toners._5P898, 1.0, true),
                AddConversionFactor(Toners._5P910, Toners._5P910, 1.0, true),
                AddConversionFactor(Toners._5P911, Toners._5P911, 1.0, true),
                AddConversionFactor(Toners._5P967, Toners._5P967, 1.0, true),
                AddConversionFactor(Toners._5P973, Toners._5P973, 1.0, true),
                AddConversionFactor(Toners._5P998, Toners._5P998, 1.0, true),
                AddConversionFactor(Toners._5PA32, Toners._5PA32, 1.0, true),
                AddConversionFactor(Toners._5PB49, Toners._5PB49, 1.0, true),
                AddConversionFactor(Toners._5PB59, Toners._5PB59, 1.0, true),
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
                AddConversionFactor(Toners._5XP36, Toners._5XP36, 1.0, true),
                AddConversionFactor(Toners._5XS38, Toners._5XS38, 1.0, true),
                AddConversionFactor(Toners._5XT31, Toners._5XT31, 1.0, true),
                AddConversionFactor(Toners._5XT49, Toners._5XT49, 1.0, true),
                AddConversionFactor(Toners._6M101, Toners._6M101, 1.0, true),
                AddConversionFactor(Toners._6S085, Toners._6S085, 1.0, true),
                AddConversionFactor(Toners._6S325, Toners._6S325, 1.0, true),
                AddConversionFactor(Toners._6T265, Toners._6T265, 1.0, true),
                AddConversionFactor(Toners._7E003, Toners._7E003, 1.0, true),
                AddConversionFactor(Toners._7E021, Toners._7E021, 1.0, true),
                AddConversionFactor(Toners._7G021, Toners._7G021, 1.0, true),
                AddConversionFactor(Toners._7M368, Toners._7M368, 1.0, true),
                AddConversionFactor(Toners._822A_CSG_078, Toners._822A_CSG_078, 1.0, true),
                AddConversionFactor(Toners._822_CJS_11004, Toners._822_CJS_11004, 1.0, true),
                AddConversionFactor(Toners._822_CJS_1269, Toners._822_CJS_1269, 1.0, true),
                AddConversionFactor(Toners._822_CJS_1607, Toners._822_CJS_1607, 1.0, true),
                AddConversionFactor(Toners._822_CJS_60091, Toners._822_CJS_60091, 1.0, true),
                AddConversionFactor(Toners._822_CJS_60575, Toners._822_CJS_60575, 1.0, true),
                AddConversionFactor(Toners._822_CJS_60576, Toners._822_CJS_60576, 1.0, true),
                AddConversionFactor(Toners._822_CJS_8211, Toners._822_CJS_8211, 1.0, true),
                AddConversionFactor(Toners._822_CJS_8212, Toners._822_CJS_8212, 1.0, true),
                AddConversionFactor(Toners._822_CJS_8229, Toners._822_CJS_8229, 1.0, true),
                AddConversionFactor(Toners._822_CJS_8411, Toners._822_CJS_8411, 1.0, true),
                AddConversionFactor(Toners._822_CJS_8736, Toners._822_CJS_8736, 1.0, true),
                AddConversionFactor(Toners._822_CJS_8956, Toners._822_CJS_8956, 1.0, true),
                AddConversionFactor(Toners._822_JJS_748, Toners._822_JJS_748, 1.0, true),
                AddConversionFactor(Toners._8H282, Toners._8H282, 1.0, true),
                AddConversionFactor(Toners._8HE01, Toners._8HE01, 1.0, true),
                AddConversionFactor(Toners._8U244, Toners._8U244, 1.0, true),
                AddConversionFactor(Toners._970_CJS_521, Toners._970_CJS_521, 1.0, true),
                AddConversionFactor(Toners._970_CJS_6362, Toners._970_CJS_6362, 1.0, true),
                AddConversionFactor(Toners._970_CJS_6371X, Toners._970_CJS_6371X, 1.0, true),
                AddConversionFactor(Toners._970_CJS_6500X, Toners._970_CJS_6500X, 1.0, true),
                AddConversionFactor(Toners._970_CJS_6602, Toners._970_CJS_6602, 1.0, true),
                AddConversionFactor(Toners._970_CJS_6603, Toners._970_CJS_6603, 1.0, true),
                AddConversionFactor(Toners._970_CJS_6604, Toners._970_CJS_6604, 1.0, true),
                AddConversionFactor(Toners._970_CJS_6634, Toners._970_CJS_6634, 1.0, true),
                AddConversionFactor(Toners._970_CJS_6720, Toners._970_CJS_6720, 1.0, true),
                AddConversionFactor(Toners._970_CJS_6726S, Toners._970_CJS_6726S, 1.0, true),
                AddConversionFactor(Toners._970_CJS_6863, Toners._970_CJS_6863, 1.0, true),
                AddConversionFactor(Toners._970_CJS_6864, Toners._970_CJS_6864, 1.0, true),
                AddConversionFactor(Toners._970_CJS_6888, Toners._970_CJS_6888, 1.0, true),
                AddConversionFactor(Toners._970_CJS_6889, Toners._970_CJS_6889, 1.0, true),
                AddConversionFactor(Toners._970_CJS_7051, Toners._970_CJS_7051, 1.0, true),
                AddConversionFactor(Toners._H822N_CJS_724, Toners._H822N_CJS_724, 1.0, true),
                AddConversionFactor(Toners._P50_CDG_2410, Toners._P50_CDG_2410, 1.0, true),
                AddConversionFactor(Toners._P50_WJS_1679, Toners._P50_WJS_1679, 1.0, true),
                AddConversionFactor(Toners._P822_CJS_60090, Toners._P822_CJS_60090, 1.0, true),
                AddConversionFactor(Toners._P822_CJS_60091, Toners._P822_CJS_60091, 1.0, true),
                AddConversionFactor(Toners._P822_CJS_60576, Toners._P822_CJS_60576, 1.0, true),
                AddConversionFactor(Toners._P970_CJS_7156LM, Toners._P970_CJS_7156LM, 1.0, true),
                AddConversionFactor(Toners._P970_CJS_7157LM, Toners._P970_CJS_7157LM, 1.0, true),
                AddConversionFactor(Toners._PDS5B_02050_J_, Toners._PDS5B_02050_J_, 1.0, true),
                AddConversionFactor(Toners._PDS5B_02051_J_, Toners._PDS5B_02051_J_, 1.0, true),
                AddConversionFactor(Toners._PDS5D_02061_J_, Toners._PDS5D_02061_J_, 1.0, true),
                AddConversionFactor(Toners._PDS5D_02065_J_, Toners._PDS5D_02065_J_, 1.0, true),
                AddConversionFactor(Toners._PDS5D_02066_J_, Toners._PDS5D_02066_J_, 1.0, true),
                AddConversionFactor(Toners._PDS5G_02031_J_, Toners._PDS5G_02031_J_, 1.0, true),
                AddConversionFactor(Toners._PDS5G_02032_J_, Toners._PDS5G_02032_J_, 1.0, true),
                AddConversionFactor(Toners._PDS5G_02035_J_, Toners._PDS5G_02035_J_, 1.0, true),
                AddConversionFactor(Toners._PDS5G_02039_J_, Toners._PDS5G_02039_J_, 1.0, true),
                AddConversionFactor(Toners._PDS5R_02011_J_, Toners._PDS5R_02011_J_, 1.0, true),
                AddConversionFactor(Toners._PDS5R_02012_J_, Toners._PDS5R_02012_J_, 1.0, true),
                AddConversionFactor(Toners._PDS5R_02015_J_, Toners._PDS5R_02015_J_, 1.0, true),
                AddConversionFactor(Toners._PDS5R_02016_J_, Toners._PDS5R_02016_J_, 1.0, true),
                AddConversionFactor(Toners._PDS5R_02017_J_, Toners._PDS5R_02017_J_, 1.0, true),
                AddConversionFactor(Toners._PDS5R_02018_J_, Toners._PDS5R_02018_J_, 1.0, true),
                AddConversionFactor(Toners._PDS5R_02062_J_, Toners._PDS5R_02062_J_, 1.0, true),
                AddConversionFactor(Toners._PDS5R_02063_J_, Toners._PDS5R_02063_J_, 1.0, true),
                AddConversionFactor(Toners._PDS5S_02021_J_, Toners._PDS5S_02021_J_, 1.0, true),
                AddConversionFactor(Toners._PDS5T_02005_J_, Toners._PDS5T_02005_J_, 1.0, true),
                AddConversionFactor(Toners._PDS5Z_02002_J_, Toners._PDS5Z_02002_J_, 1.0, true)
            }, false))
            {
                // Throws System.Exception rather than a more specific type, so callers cannot
                // catch this case by type apart from other failures. The message attributes any
                // false return to a duplicate. Registrations that succeeded before the throw are
                // not undone in this method.
                throw new Exception("Duplicate conversion factor found.");
            }
        }

        /// <summary>
        /// Holds the code strings that key both InitializeIngredients and
        /// InitializeConversionFactors. Each name is the code with a leading underscore, needed
        /// because C# identifiers cannot start with a digit, and with hyphens and parentheses
        /// turned into underscores: "822-CJS-8211" becomes _822_CJS_8211 and "PDS5B-02050(J)"
        /// becomes _PDS5B_02050_J_. As consts, the values are copied into the code that uses them
        /// at compile time, so any code using them must be recompiled after a value changes.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// _2A462 is registered as Resin and _2Z054 as Photo, so the leading digit does not
            /// decide the type.
            /// </summary>
            internal const string _2A462 = "2A462";
            internal const string _2Z054 = "2Z054";
            /// <summary>
            /// The identifier and the string must change together. The M in _480M_XJS_2416 is the
            /// only difference in prefix from _480_XJS_1344K, and the two values are distinct keys.
            /// </summary>
            internal const string _480M_XJS_2416 = "480M-XJS-2416";
            internal const string _480_XJS_1344K = "480-XJS-1344K";
            internal const string _480_XJS_1388 = "480-XJS-1388";
            internal const string _480_XSG_272 = "480-XSG-272";
            /// <summary>
            /// The 50-series keys cover several types: Resin for _50_CJS_10164, _50M_CJS_1462,
            /// _50S_CJS_1467 and _50_XSG_285, and Solvents for _50_CSG_259, _50_CSG_350 and
            /// _50_XS_285.
            /// </summary>
            internal const string _50_CJS_10164 = "50-CJS-10164";
            internal const string _50_CSG_259 = "50-CSG-259";
            internal const string _50_CSG_350 = "50-CSG-350";
            internal const string _50M_CJS_1462 = "50M-CJS-1462";
            internal const string _50S_CJS_1467 = "50S-CJS-1467";
            /// <summary>
            /// _50_XS_285 and _50_XSG_285 differ by one letter and are two separate keys,
            /// registered as Solvents and Resin respectively.
            /// </summary>
            internal const string _50_XS_285 = "50-XS-285";
            internal const string _50_XSG_285 = "50-XSG-285";
            /// <summary>
            /// The 5A codes include both Flakes and Organic entries; for example, _5A676 through
            /// _5A798 are registered as Organic, while _5A611 and _5A968 are Flakes. The type
            /// always comes from the AddIngredient call, never from the code.
            /// </summary>
            internal const string _5A056 = "5A056";
            internal const string _5A074 = "5A074";
            internal const string _5A100 = "5A100";
            internal const string _5A160 = "5A160";
            internal const string _5A205 = "5A205";
            internal const string _5A220 = "5A220";
            internal const string _5A285 = "5A285";
            internal const string _5A384 = "5A384";
            internal const string _5A389 = "5A389";
            internal const string _5A471 = "5A471";
            internal const string _5A484 = "5A484";
            internal const string _5A565 = "5A565";
            internal const string _5A582 = "5A582";
            /// <summary>
            /// _5A611 sits in key order here, while its AddIngredient call sits among the later
            /// flakes described "Aluminium".
            /// </summary>
            internal const string _5A611 = "5A611";
            internal const string _5A676 = "5A676";
            internal const string _5A677 = "5A677";
            internal const string _5A678 = "5A678";
            internal const string _5A692 = "5A692";
            internal const string _5A704 = "5A704";
            internal const string _5A731 = "5A731";
            internal const string _5A798 = "5A798";
            internal const string _5A803 = "5A803";
            internal const string _5A847 = "5A847";
            internal const string _5A968 = "5A968";
            /// <summary>
            /// The 5AB to 5AG codes are Flakes except _5AB92, which is registered as Organic.
            /// </summary>
            internal const string _5AB21 = "5AB21";
            internal const string _5AB55 = "5AB55";
            internal const string _5AB58 = "5AB58";
            internal const string _5AB92 = "5AB92";
            internal const string _5AC18 = "5AC18";
            internal const string _5AC65 = "5AC65";
            internal const string _5AC80 = "5AC80";
            internal const string _5AD30 = "5AD30";
            internal const string _5AD31 = "5AD31";
            internal const string _5AD32 = "5AD32";
            internal const string _5AD53 = "5AD53";
            internal const string _5AD71 = "5AD71";
            internal const string _5AD78 = "5AD78";
            internal const string _5AE12 = "5AE12";
            internal const string _5AE19 = "5AE19";
            internal const string _5AE60 = "5AE60";
            internal const string _5AE62 = "5AE62";
            internal const string _5AE75 = "5AE75";
            /// <summary>
            /// _5AG20 through _5AG25 are consecutive constants whose entries share the first number
            /// 1.4 and the same description. Only these strings keep them apart.
            /// </summary>
            internal const string _5AG20 = "5AG20";
            internal const string _5AG21 = "5AG21";
            internal const string _5AG22 = "5AG22";
            internal const string _5AG23 = "5AG23";
            internal const string _5AG25 = "5AG25";
            internal const string _5AG49 = "5AG49";
            /// <summary>
            /// Start of the _5P constants. Every one of them, including _5PA32, _5PB49 and _5PB59,
            /// is registered as Organic.
            /// </summary>
            internal const string _5P007 = "5P007";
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
            internal const string _5P330 = "5P330";
            internal const string _5P332 = "5P332";
            internal const string _5P512 = "5P512";
            internal const string _5P618 = "5P618";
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
            /// <summary>
            /// _5P672 and several nearby keys are registered late in InitializeIngredients, but
            /// their constants stay in key order here. The constant order and the registration
            /// order are independent.
            /// </summary>
            internal const string _5P672 = "5P672";
            internal const string _5P673 = "5P673";
            internal const string _5P675 = "5P675";
            internal const string _5P676 = "5P676";
            internal const string _5P688 = "5P688";
            internal const string _5P697 = "5P697";
            internal const string _5P698 = "5P698";
            internal const string _5P708 = "5P708";
            internal const string _5P709 = "5P709";
            internal const string _5P711 = "5P711";
            internal const string _5P713 = "5P713";
            internal const string _5P718 = "5P718";
            internal const string _5P750 = "5P750";
            internal const string _5P757 = "5P757";
            internal const string _5P775 = "5P775";
            internal const string _5P779 = "5P779";
            internal const string _5P786 = "5P786";
            internal const string _5P800 = "5P800";
            internal const string _5P806 = "5P806";
            internal const string _5P831 = "5P831";
            internal const string _5P838 = "5P838";
            internal const string _5P874 = "5P874";
            internal const string _5P898 = "5P898";
            internal const string _5P910 = "5P910";
            internal const string _5P911 = "5P911";
            internal const string _5P967 = "5P967";
            internal const string _5P973 = "5P973";
            internal const string _5P998 = "5P998";
            internal const string _5PA32 = "5PA32";
            internal const string _5PB49 = "5PB49";
            internal const string _5PB59 = "5PB59";
            /// <summary>
            /// The _5UC, _5UD and _5UE codes are Others entries registered early in
            /// InitializeIngredients, right after the literal-keyed block.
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
            /// <summary>
            /// The _5UF and _5UG codes are Others entries. _5UF86 to _5UF88 and _5UF93 are not
            /// declared, so these keys are not consecutive.
            /// </summary>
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
            /// The 5X codes are Others entries with Black035 or Blue037 groups.
            /// </summary>
            internal const string _5XP36 = "5XP36";
            internal const string _5XS38 = "5XS38";
            internal const string _5XT31 = "5XT31";
            internal const string _5XT49 = "5XT49";
            /// <summary>
            /// The 6-series codes are all registered as Photo, each with the 0.15 value in its
            /// IngredientInfo.
            /// </summary>
            internal const string _6M101 = "6M101";
            internal const string _6S085 = "6S085";
            internal const string _6S325 = "6S325";
            internal const string _6T265 = "6T265";
            /// <summary>
            /// The 7-series codes have mixed types: _7E003 and _7G021 are Resin, _7E021 is
            /// Additives and _7M368 is Solvents.
            /// </summary>
            internal const string _7E003 = "7E003";
            internal const string _7E021 = "7E021";
            internal const string _7G021 = "7G021";
            internal const string _7M368 = "7M368";
            /// <summary>
            /// Every 822-series code, including _822A_CSG_078 and _822_JJS_748, is registered as
            /// Resin.
            /// </summary>
            internal const string _822A_CSG_078 = "822A-CSG-078";
            internal const string _822_CJS_11004 = "822-CJS-11004";
            internal const string _822_CJS_1269 = "822-CJS-1269";
            internal const string _822_CJS_1607 = "822-CJS-1607";
            /// <summary>
            /// _822_CJS_60091 and _P822_CJS_60091 are different strings that differ only by the "P"
            /// prefix, so each has its own ingredient and its own conversion factor.
            /// </summary>
            internal const string _822_CJS_60091 = "822-CJS-60091";
            internal const string _822_CJS_60575 = "822-CJS-60575";
            internal const string _822_CJS_60576 = "822-CJS-60576";
            internal const string _822_CJS_8211 = "822-CJS-8211";
            internal const string _822_CJS_8212 = "822-CJS-8212";
            internal const string _822_CJS_8229 = "822-CJS-8229";
            internal const string _822_CJS_8411 = "822-CJS-8411";
            internal const string _822_CJS_8736 = "822-CJS-8736";
            internal const string _822_CJS_8956 = "822-CJS-8956";
            internal const string _822_JJS_748 = "822-JJS-748";
            /// <summary>
            /// _8H282 is Resin, while _8HE01 and _8U244 are Photo.
            /// </summary>
            internal const string _8H282 = "8H282";
            internal const string _8HE01 = "8HE01";
            internal const string _8U244 = "8U244";
            /// <summary>
            /// The 970-series codes are all Resin entries. Suffixes such as X and S are part of the
            /// string, so _970_CJS_6371X and a plain 6371 would be different keys.
            /// </summary>
            internal const string _970_CJS_521 = "970-CJS-521";
            internal const string _970_CJS_6362 = "970-CJS-6362";
            internal const string _970_CJS_6371X = "970-CJS-6371X";
            internal const string _970_CJS_6500X = "970-CJS-6500X";
            internal const string _970_CJS_6602 = "970-CJS-6602";
            internal const string _970_CJS_6603 = "970-CJS-6603";
            internal const string _970_CJS_6604 = "970-CJS-6604";
            internal const string _970_CJS_6634 = "970-CJS-6634";
            internal const string _970_CJS_6720 = "970-CJS-6720";
            internal const string _970_CJS_6726S = "970-CJS-6726S";
            internal const string _970_CJS_6863 = "970-CJS-6863";
            internal const string _970_CJS_6864 = "970-CJS-6864";
            internal const string _970_CJS_6888 = "970-CJS-6888";
            internal const string _970_CJS_6889 = "970-CJS-6889";
            internal const string _970_CJS_7051 = "970-CJS-7051";
            internal const string _H822N_CJS_724 = "H822N-CJS-724";
            /// <summary>
            /// The P-prefixed codes are registered as Solvents, apart from _P50_WJS_1679, which is
            /// Others.
            /// </summary>
            internal const string _P50_CDG_2410 = "P50-CDG-2410";
            internal const string _P50_WJS_1679 = "P50-WJS-1679";
            internal const string _P822_CJS_60090 = "P822-CJS-60090";
            internal const string _P822_CJS_60091 = "P822-CJS-60091";
            internal const string _P822_CJS_60576 = "P822-CJS-60576";
            internal const string _P970_CJS_7156LM = "P970-CJS-7156LM";
            internal const string _P970_CJS_7157LM = "P970-CJS-7157LM";
            /// <summary>
            /// These values contain parentheses, which identifiers cannot hold, so "(J)" becomes
            /// _J_ in each name. InitializeIngredients writes these same strings as literals, and
            /// the two spellings must stay equal.
            /// </summary>
            internal const string _PDS5B_02050_J_ = "PDS5B-02050(J)";
            internal const string _PDS5B_02051_J_ = "PDS5B-02051(J)";
            internal const string _PDS5D_02061_J_ = "PDS5D-02061(J)";
            internal const string _PDS5D_02065_J_ = "PDS5D-02065(J)";
            internal const string _PDS5D_02066_J_ = "PDS5D-02066(J)";
            internal const string _PDS5G_02031_J_ = "PDS5G-02031(J)";
            internal const string _PDS5G_02032_J_ = "PDS5G-02032(J)";
            internal const string _PDS5G_02035_J_ = "PDS5G-02035(J)";
            internal const string _PDS5G_02039_J_ = "PDS5G-02039(J)";
            internal const string _PDS5R_02011_J_ = "PDS5R-02011(J)";
            internal const string _PDS5R_02012_J_ = "PDS5R-02012(J)";
            internal const string _PDS5R_02015_J_ = "PDS5R-02015(J)";
            internal const string _PDS5R_02016_J_ = "PDS5R-02016(J)";
            internal const string _PDS5R_02017_J_ = "PDS5R-02017(J)";
            internal const string _PDS5R_02018_J_ = "PDS5R-02018(J)";
            internal const string _PDS5R_02062_J_ = "PDS5R-02062(J)";
            internal const string _PDS5R_02063_J_ = "PDS5R-02063(J)";
            internal const string _PDS5S_02021_J_ = "PDS5S-02021(J)";
            internal const string _PDS5T_02005_J_ = "PDS5T-02005(J)";
            /// <summary>
            /// This is the last constant. A new code needs a constant here, an AddIngredient call
            /// and an AddConversionFactor entry, all using the same string.
            /// </summary>
            internal const string _PDS5Z_02002_J_ = "PDS5Z-02002(J)";
        }
    }
}

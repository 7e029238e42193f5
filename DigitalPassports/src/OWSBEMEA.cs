/*
 * Defines one product line as a sealed ZENBEZAProduct subclass. The constructor fixes the
 * product's identity values and binds its own IFormulationSettings implementation. Two protected
 * overrides then supply a toner catalogue and a table of conversion factors. InitializeIngredients
 * pairs each toner code with an IngredientInfo, while InitializeConversionFactors maps codes to
 * themselves with a factor of 1 and throws if any registration reports false. Both methods take
 * their keys from the nested Toners class, so a toner code is written as a string literal only
 * there. When the two initialisers run is decided outside this class; they record their data only
 * through the inherited AddIngredient and AddConversionFactor.
 */
using System;
using System.Linq;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products
{
    /// <summary>
    /// Hidden from COM on purpose, so this product type is not exposed through COM interop even
    /// when the assembly as a whole is COM-visible.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class OWSBEMEA : ZENBEZAProduct
    {
        #region Constructor

        /// <summary>
        /// The base constructor receives 129 and the two strings "OW SB EMEA" and "OWSBEMEA". Those
        /// values are fixed here, so every instance of this class reports the same values to
        /// ZENBEZAProduct.
        /// </summary>
        internal OWSBEMEA()
            : base(129, "OW SB EMEA", "OWSBEMEA")
        {
            // Maps the IFormulationSettings service to OWSBEMEAFormulationSettings for this
            // product. Any code that resolves IFormulationSettings through this product therefore
            // gets the product-specific implementation instead of another one.
            RegisterServiceByType<IFormulationSettings, OWSBEMEAFormulationSettings>();
        }

        #endregion

        #region ZENBEZA Product Overrides

        /// <summary>
        /// Always false for this product. Any logic in the base or in callers that branches on
        /// IsPrimaryDerived takes the non-derived path for this line.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            // The getter reads no field and takes no argument, so it gives the same answer for
            // every instance and on every call. Overriding it here replaces whatever the base
            // would otherwise report for this product.
            get
            {
                // This is a literal, not a computed flag. Making this product a derived one means
                // editing this line, because nothing passed to the constructor or registered later
                // feeds into it.
                return false;
            }
        }

        /// <summary>
        /// Returns a new DateTime on every read. The value is fixed in the code and has
        /// DateTimeKind.Unspecified, so comparing it with UTC or local times does no time-zone
        /// conversion.
        /// </summary>
        public override DateTime IntroductionDate
        {
            // DateTime is a value type, so each caller receives its own copy. Two reads compare
            // equal with == because they carry the same ticks.
            get
            {
                // The year, month and day are hard-coded and the time part is midnight. Any
                // comparison against this value therefore works at whole-day granularity.
                return new DateTime(2021, 1, 27);
            }
        }

        #endregion

        /// <summary>
        /// Fills this product's toner catalogue with one AddIngredient call per toner code. Each
        /// IngredientInfo gets these arguments in order: an ingredient type, a numeric property, a
        /// colour group, an availability, an ordering code, a flag, four numeric fields, a fifth
        /// numeric field, and a description. The calls run in the order shown here. That order is
        /// not alphabetical, and it differs from the order used in InitializeConversionFactors.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Each ordering code in this block is unique and the codes increase from entry to
            // entry. Here it is 38544, and the next entry uses 38548. Keep new codes unique so
            // each toner can be told apart by its ordering code.
            AddIngredient(
                    Toners._5A074, 
                    new IngredientInfo(
                            IngredientType.Paste, 
                            1.46,
                            ColorGroup.Silver,
                            Availability.OutsourceableToner,
                            38544,
                            false,
                            0, 0, 0, 0,
                            1,
                            "Sparkle Silver E 5000 AR"));
            // Same Paste type, Silver group and zero fields as 5A074, but the fifth numeric field
            // is 0 instead of 1 and the second argument is 1.6 against 1.46. The ordering code
            // 38548 sits 4 above 38544.
            AddIngredient(
                    Toners._5A100,
                    new IngredientInfo(
                            IngredientType.Paste,
                            1.6,
                            ColorGroup.Silver,
                            Availability.OutsourceableToner,
                            38548,
                            false,
                            0, 0, 0, 0, 0,
                            "03289252 Stapa Metallux 214"));
            // Ordering code 38551 follows 38548 with a gap of 3, not 4, so the spacing of codes in
            // this block is irregular. Only their order and uniqueness hold, and a new code cannot
            // be worked out by adding a fixed step.
            AddIngredient(
                    Toners._5A205,
                    new IngredientInfo(
                            IngredientType.Paste,
                            1.45,
                            ColorGroup.Silver,
                            Availability.OutsourceableToner,
                            38551,
                            false,
                            0, 0, 0, 0, 0,
                            "E 2107AR ALUMINIUM PASTE"));
            // 0.97 is the smallest second argument among the Paste entries, below the 1.04 that
            // the 50AE-ZJS pastes use. Like 5A074, this entry passes 1 as its fifth numeric field,
            // so that field splits the 5A pastes into two sets that do not follow code order.
            AddIngredient(
                    Toners._5A281,
                    new IngredientInfo(
                            IngredientType.Paste,
                            0.97,
                            ColorGroup.Silver,
                            Availability.OutsourceableToner,
                            38555,
                            false,
                            0, 0, 0, 0,
                            1,
                            "Alpate 7640 NS"));
            // This entry and 5A288 below share the description "Aluminium" with every 50AE-ZJS
            // paste, so the description text alone cannot identify a toner. 1.63 is the largest
            // second argument of any Paste entry here.
            AddIngredient(
                    Toners._5A282,
                    new IngredientInfo(
                            IngredientType.Paste,
                            1.63,
                            ColorGroup.Silver,
                            Availability.OutsourceableToner,
                            38557,
                            false,
                            0, 0, 0, 0, 0,
                            "Aluminium"));
            // Matches the 5A100 entry in every argument except toner code, ordering code and
            // description: both pass 1.6, Silver and a fifth numeric field of 0.
            AddIngredient(
                    Toners._5A288,
                    new IngredientInfo(
                            IngredientType.Paste,
                            1.6,
                            ColorGroup.Silver,
                            Availability.OutsourceableToner,
                            38560,
                            false,
                            0, 0, 0, 0, 0,
                            "Aluminium"));
            // The colour group is Silver, as for the other 5A pastes, whatever the description
            // says. IngredientInfo receives the ColorGroup value, not a colour read from text. The
            // fifth numeric field is 1.
            AddIngredient(
                    Toners._5A389,
                    new IngredientInfo(
                            IngredientType.Paste,
                            1.5,
                            ColorGroup.Silver,
                            Availability.OutsourceableToner,
                            38563,
                            false,
                            0, 0, 0, 0,
                            1,
                            "Paliocrom Gold L 2000"));
            // Last Paste entry before the Pearl group. Its ordering code 38566 is followed by
            // 38572, a gap of 6, larger than any step between the pastes above.
            AddIngredient(
                    Toners._5A471,
                    new IngredientInfo(
                            IngredientType.Paste,
                            1.6,
                            ColorGroup.Silver,
                            Availability.OutsourceableToner,
                            38566,
                            false,
                            0, 0, 0, 0,
                            1,
                            "Stapa Metallux 2156"));
            // This is where the Pearl entries begin. They carry noticeably larger values in the
            // second argument, between 3.25 and 4.2, than the Paste entries above, which stay
            // between 0.97 and 1.63.
            AddIngredient(
                    Toners._5A676,
                    new IngredientInfo(
                            IngredientType.Pearl,
                            3.9,
                            ColorGroup.White,
                            Availability.OutsourceableToner,
                            38572,
                            false,
                            0, 0, 0, 0, 0,
                            "Xirallic T60-10SW"));
            // The 5A pearls spread over White, Yellow, Silver, Red, Blue and Green; only 5A692 and
            // 5A798 share a group, both Red. Ordering codes in this run step by 2, from 38572 to
            // 38584.
            AddIngredient(
                    Toners._5A677,
                    new IngredientInfo(
                            IngredientType.Pearl,
                            4,
                            ColorGroup.Yellow,
                            Availability.OutsourceableToner,
                            38574,
                            false,
                            0, 0, 0, 0, 0,
                            "Xirallic T60-20SW SUNBEAM GOLD"));
            // 4.2 is the largest second argument in the whole catalogue. This is also the only
            // Pearl entry with colour group Silver, the group that every Paste entry uses.
            AddIngredient(
                    Toners._5A678,
                    new IngredientInfo(
                            IngredientType.Pearl,
                            4.2,
                            ColorGroup.Silver,
                            Availability.OutsourceableToner,
                            38576,
                            false,
                            0, 0, 0, 0, 0,
                            "Xirallic Pigment F60-51 SW RADI"));
            // Second argument 4.1 with group Red. 5A798 below is also Red but passes 3.9, so two
            // toners in one colour group can carry different second-argument values, and neither
            // value is derived from the group.
            AddIngredient(
                    Toners._5A692,
                    new IngredientInfo(
                            IngredientType.Pearl,
                            4.1,
                            ColorGroup.Red,
                            Availability.OutsourceableToner,
                            38578,
                            false,
                            0, 0, 0, 0, 0,
                            "Xirallic F60-50 SW FIRESIDE COP"));
            // 3.8 with group Blue. All the 5A pearls pass 0 as their fifth numeric field, while
            // the 5P pearls from 5P029 onward pass 1.
            AddIngredient(
                    Toners._5A704,
                    new IngredientInfo(
                            IngredientType.Pearl,
                            3.8,
                            ColorGroup.Blue,
                            Availability.OutsourceableToner,
                            38580,
                            false,
                            0, 0, 0, 0, 0,
                            "Xirallic T60-23 SW Galaxy Blue"));
            // Green is the fifth distinct group among the 5A pearls. The ordering code 38582 keeps
            // the step of 2 that runs from 5A676 through 5A798.
            AddIngredient(
                    Toners._5A731,
                    new IngredientInfo(
                            IngredientType.Pearl,
                            4,
                            ColorGroup.Green,
                            Availability.OutsourceableToner,
                            38582,
                            false,
                            0, 0, 0, 0, 0,
                            "Xirallic T60-24 SW GREEN"));
            // Last of the 5A pearls. Its ordering code 38584 is followed by 38593 for 5P216, a
            // jump of 9, so the values between them go unused in this catalogue.
            AddIngredient(
                    Toners._5A798,
                    new IngredientInfo(
                            IngredientType.Pearl,
                            3.9,
                            ColorGroup.Red,
                            Availability.OutsourceableToner,
                            38584,
                            false,
                            0, 0, 0, 0, 0,
                            "Xirallic T60-21 SW Solaris RED"));
            // 3.25 is the lowest value among these early Pearl entries. Although its code starts
            // with 5P, this entry passes 0 as its fifth numeric field like the 5A pearls, while
            // the 5P entries from 5P029 onward pass 1.
            AddIngredient(
                    Toners._5P216,
                    new IngredientInfo(
                            IngredientType.Pearl,
                            3.25,
                            ColorGroup.Blue,
                            Availability.OutsourceableToner,
                            38593,
                            false,
                            0, 0, 0, 0, 0,
                            "Pyrisma T40-23 SW Blue"));
            // Blue again, matching 5P216 and 5P347. Three Blue pearls sit together here with
            // values 3.25, 3.3 and 3.6, and their ordering codes step by 3: 38593, 38596, 38599.
            AddIngredient(
                    Toners._5P332,
                    new IngredientInfo(
                            IngredientType.Pearl,
                            3.3,
                            ColorGroup.Blue,
                            Availability.OutsourceableToner,
                            38596,
                            false,
                            0, 0, 0, 0, 0,
                            "IRIODIN 9223 Rutile Lilac SW"));
            // Last entry before the 50AE-ZJS block. Its code 38599 is followed by 38631, a gap of
            // 32, the widest jump inside the 38xxx range.
            AddIngredient(
                    Toners._5P347,
                    new IngredientInfo(
                            IngredientType.Pearl,
                            3.6,
                            ColorGroup.Blue,
                            Availability.OutsourceableToner,
                            38599,
                            false,
                            0, 0, 0, 0, 0,
                            "Iriodin 9525 WR Red-Violet SW"));
            // The 50AE-ZJS toners that follow all share the same second-argument value, colour
            // group and description, "Aluminium". They differ only in their toner code and
            // ordering code. So the code, not the description, is what tells these entries apart.
            AddIngredient(
                    Toners._50AE_ZJS_1886, 
                    new IngredientInfo(
                            IngredientType.Paste, 
                            1.04,
                            ColorGroup.Silver,
                            Availability.OutsourceableToner,
                            38631,
                            false,
                            0, 0, 0, 0,
                            1,
                            "Aluminium"));
            // Every 50AE-ZJS entry passes Paste, 1.04, Silver, a false flag, four zero fields and
            // a fifth field of 1. A new one can therefore be added by copying this call and
            // changing only the toner constant and the ordering code. Codes step by 4 here, from
            // 38631 to 38635.
            AddIngredient(
                    Toners._50AE_ZJS_1888,
                    new IngredientInfo(
                            IngredientType.Paste,
                            1.04,
                            ColorGroup.Silver,
                            Availability.OutsourceableToner,
                            38635,
                            false,
                            0, 0, 0, 0,
                            1,
                            "Aluminium"));
            // 38639 continues the step of 4. The toner number jumps from 1888 to 1912 while the
            // ordering code moves by only one step, so ordering codes are not computed from the
            // toner number.
            AddIngredient(
                    Toners._50AE_ZJS_1912,
                    new IngredientInfo(
                            IngredientType.Paste,
                            1.04,
                            ColorGroup.Silver,
                            Availability.OutsourceableToner,
                            38639,
                            false,
                            0, 0, 0, 0,
                            1,
                            "Aluminium"));
            // Ordering code 38643. The constant names in this block differ only in their last
            // digits. Picking the wrong Toners member would register the wrong code without any
            // compile error, as long as that name exists.
            AddIngredient(
                    Toners._50AE_ZJS_1913,
                    new IngredientInfo(
                            IngredientType.Paste,
                            1.04,
                            ColorGroup.Silver,
                            Availability.OutsourceableToner,
                            38643,
                            false,
                            0, 0, 0, 0,
                            1,
                            "Aluminium"));
            // 38647 ends the first run of steps of 4. The next call, for 1919, jumps by 5 to
            // 38652, and the later 1918 entry does not fill that gap because it takes 38701.
            AddIngredient(
                    Toners._50AE_ZJS_1914,
                    new IngredientInfo(
                            IngredientType.Paste,
                            1.04,
                            ColorGroup.Silver,
                            Availability.OutsourceableToner,
                            38647,
                            false,
                            0, 0, 0, 0,
                            1,
                            "Aluminium"));
            // Ordering code 38652 is 5 above 38647, breaking the run of 4; from here the step of 4
            // resumes until 38692. Toner 1918, whose number falls between 1914 and 1919, is
            // registered further down.
            AddIngredient(
                    Toners._50AE_ZJS_1919,
                    new IngredientInfo(
                            IngredientType.Paste,
                            1.04,
                            ColorGroup.Silver,
                            Availability.OutsourceableToner,
                            38652,
                            false,
                            0, 0, 0, 0,
                            1,
                            "Aluminium"));
            // Ordering code 38656, back on the step of 4. This method does not compare codes
            // itself, so a new entry inserted here must be given a code that no other call uses.
            AddIngredient(
                    Toners._50AE_ZJS_1934,
                    new IngredientInfo(
                            IngredientType.Paste,
                            1.04,
                            ColorGroup.Silver,
                            Availability.OutsourceableToner,
                            38656,
                            false,
                            0, 0, 0, 0,
                            1,
                            "Aluminium"));
            // Ordering code 38660. The toner number jumps from 1934 to 2015 here. Within this run
            // the entries are in ascending toner number, apart from 1918, which is added after
            // 5PB36.
            AddIngredient(
                    Toners._50AE_ZJS_2015,
                    new IngredientInfo(
                            IngredientType.Paste,
                            1.04,
                            ColorGroup.Silver,
                            Availability.OutsourceableToner,
                            38660,
                            false,
                            0, 0, 0, 0,
                            1,
                            "Aluminium"));
            // Ordering code 38664. 2015, 2016 and 2017 are consecutive toner numbers with
            // consecutive ordering steps, and they share every other argument, so only the code
            // constant and ordering code tell their IngredientInfo values apart.
            AddIngredient(
                    Toners._50AE_ZJS_2016,
                    new IngredientInfo(
                            IngredientType.Paste,
                            1.04,
                            ColorGroup.Silver,
                            Availability.OutsourceableToner,
                            38664,
                            false,
                            0, 0, 0, 0,
                            1,
                            "Aluminium"));
            // Ordering code 38668. The key passed as the first argument is the string
            // "50AE-ZJS-2017" held by the constant, and that string is what any lookup by toner
            // code must supply.
            AddIngredient(
                    Toners._50AE_ZJS_2017,
                    new IngredientInfo(
                            IngredientType.Paste,
                            1.04,
                            ColorGroup.Silver,
                            Availability.OutsourceableToner,
                            38668,
                            false,
                            0, 0, 0, 0,
                            1,
                            "Aluminium"));
            // Ordering code 38672. Toner numbers 2024 and 2025 follow 2017 with a gap, while the
            // ordering codes keep stepping by 4, which again shows that the two numberings are
            // unrelated.
            AddIngredient(
                    Toners._50AE_ZJS_2024,
                    new IngredientInfo(
                            IngredientType.Paste,
                            1.04,
                            ColorGroup.Silver,
                            Availability.OutsourceableToner,
                            38672,
                            false,
                            0, 0, 0, 0,
                            1,
                            "Aluminium"));
            // Ordering code 38676. The "Aluminium" description and the 1.04 value are the same as
            // for every other 50AE-ZJS entry.
            AddIngredient(
                    Toners._50AE_ZJS_2025,
                    new IngredientInfo(
                            IngredientType.Paste,
                            1.04,
                            ColorGroup.Silver,
                            Availability.OutsourceableToner,
                            38676,
                            false,
                            0, 0, 0, 0,
                            1,
                            "Aluminium"));
            // Ordering code 38680. The widest gap in toner numbers in this block, from 2025 to
            // 2189, still maps to a single step of 4 in ordering code.
            AddIngredient(
                    Toners._50AE_ZJS_2189,
                    new IngredientInfo(
                            IngredientType.Paste,
                            1.04,
                            ColorGroup.Silver,
                            Availability.OutsourceableToner,
                            38680,
                            false,
                            0, 0, 0, 0,
                            1,
                            "Aluminium"));
            // 2238, 2249 and 2250 are the last three of the block, with ordering codes 38684,
            // 38688 and 38692.
            AddIngredient(
                    Toners._50AE_ZJS_2238,
                    new IngredientInfo(
                            IngredientType.Paste,
                            1.04,
                            ColorGroup.Silver,
                            Availability.OutsourceableToner,
                            38684,
                            false,
                            0, 0, 0, 0,
                            1,
                            "Aluminium"));
            // The sixth argument, the flag, is false here as it is for every entry in this
            // catalogue. A new toner copied from these calls keeps that value unless there is a
            // known reason to change it.
            AddIngredient(
                    Toners._50AE_ZJS_2249,
                    new IngredientInfo(
                            IngredientType.Paste,
                            1.04,
                            ColorGroup.Silver,
                            Availability.OutsourceableToner,
                            38688,
                            false,
                            0, 0, 0, 0,
                            1,
                            "Aluminium"));
            // 38692 is the last code of this run. The next call registers 5PB36 at 38696, 4
            // higher, so the step carries on across the change of toner family.
            AddIngredient(
                    Toners._50AE_ZJS_2250,
                    new IngredientInfo(
                            IngredientType.Paste,
                            1.04,
                            ColorGroup.Silver,
                            Availability.OutsourceableToner,
                            38692,
                            false,
                            0, 0, 0, 0,
                            1,
                            "Aluminium"));
            // Typed Pearl, yet its second argument of 1.056 is close to the Paste values and far
            // below the 2.9 to 4.2 of the other Pearl entries, because the value is set per toner,
            // not by ingredient type. It is also the only Pearl in the 38xxx range that passes 1
            // as its fifth field.
            AddIngredient(
                    Toners._5PB36,
                    new IngredientInfo(
                            IngredientType.Pearl,
                            1.056,
                            ColorGroup.Red,
                            Availability.OutsourceableToner,
                            38696,
                            false,
                            0, 0, 0, 0,
                            1,
                            "Red Pearl"));
            // This 50AE-ZJS entry comes after the 5PB36 entry here, while the other 50AE-ZJS
            // entries are grouped together above. In InitializeConversionFactors it sits in
            // numeric order among them. Ingredient order and conversion-factor order are therefore
            // independent of each other.
            AddIngredient(
                    Toners._50AE_ZJS_1918,
                    new IngredientInfo(
                            IngredientType.Paste,
                            1.04,
                            ColorGroup.Silver,
                            Availability.OutsourceableToner,
                            38701,
                            false,
                            0, 0, 0, 0,
                            1,
                            "Aluminium"));
            // This is the first Solid entry, with colour group Clear. Its four numeric fields are
            // all 0, like the Paste and Pearl entries. The Powder entries below set the second of
            // these fields to 4 instead.
            AddIngredient(
                    Toners._C9204,
                    new IngredientInfo(
                            IngredientType.Solid, 
                            0.88,
                            ColorGroup.Clear,
                            Availability.OutsourceableToner,
                            38703,
                            false,
                            0, 0, 0, 0, 0,
                            "OLU CL60 Wax / CAB blend"));
            // The Powder entries from here on pass 4 as the second of the four numeric fields.
            // Keep that value in line with the neighbouring Powder entries when adding a new
            // powder toner.
            AddIngredient(
                    Toners._B6B153,
                    new IngredientInfo(
                            IngredientType.Powder,
                            1,
                            ColorGroup.Blue,
                            Availability.OutsourceableToner,
                            38707,
                            false,
                            0, 4, 0, 0,
                            1,
                            "Palomarblue B-4707"));
            // Ordering codes for the powders from B6B153 onward rise by exactly 2 per call, from
            // 38707 up to 38785 at B9238; 38709 here follows that rule.
            AddIngredient(
                    Toners._B6B155,
                    new IngredientInfo(
                            IngredientType.Powder,
                            1,
                            ColorGroup.Blue,
                            Availability.OutsourceableToner,
                            38709,
                            false,
                            0, 4, 0, 0,
                            1,
                            "Heliogenblau L 6700 F"));
            // Ordering code 38711. The B6B powders are listed in ascending toner code and their
            // ordering codes step by 2 without gaps. A powder added in the middle would therefore
            // need a code from outside this run to stay unique.
            AddIngredient(
                    Toners._B6B157,
                    new IngredientInfo(
                            IngredientType.Powder,
                            1,
                            ColorGroup.Blue,
                            Availability.OutsourceableToner,
                            38711,
                            false,
                            0, 4, 0, 0,
                            1,
                            "Heliogenblau L 7101 F"));
            // Ordering code 38713. All nine B6B entries pass Blue, 1 and a fifth field of 1, and
            // they differ only in toner code, ordering code and description.
            AddIngredient(
                    Toners._B6B160,
                    new IngredientInfo(
                            IngredientType.Powder,
                            1,
                            ColorGroup.Blue,
                            Availability.OutsourceableToner,
                            38713,
                            false,
                            0, 4, 0, 0,
                            1,
                            "Paliogenblau L 6480"));
            // Ordering code 38715. The toner number jumps from 160 to 177 while the ordering code
            // moves one step; as in the 50AE-ZJS block, the ordering code follows call order, not
            // toner number.
            AddIngredient(
                    Toners._B6B177,
                    new IngredientInfo(
                            IngredientType.Powder,
                            1,
                            ColorGroup.Blue,
                            Availability.OutsourceableToner,
                            38715,
                            false,
                            0, 4, 0, 0,
                            1,
                            "Palomarblue B-4806"));
            // Ordering code 38717. Nothing in the call marks the ordering code as unique. It is
            // unique only because every value typed in this method differs, so copying a call
            // unchanged would register two toners with one code.
            AddIngredient(
                    Toners._B6B189,
                    new IngredientInfo(
                            IngredientType.Powder,
                            1,
                            ColorGroup.Blue,
                            Availability.OutsourceableToner,
                            38717,
                            false,
                            0, 4, 0, 0,
                            1,
                            "Sunfastblue 248-0615"));
            // Ordering code 38719. The 4 in the second of the four numeric fields repeats in every
            // B6 powder, so this product gives that value to the whole family.
            AddIngredient(
                    Toners._B6B257,
                    new IngredientInfo(
                            IngredientType.Powder,
                            1,
                            ColorGroup.Blue,
                            Availability.OutsourceableToner,
                            38719,
                            false,
                            0, 4, 0, 0,
                            1,
                            "Heliogenblau L 6989 F"));
            // Ordering code 38721. Every powder's ordering code is odd because the step of 2
            // starts from 38707. That parity comes only from the starting value and is not a rule
            // the code checks.
            AddIngredient(
                    Toners._B6B283,
                    new IngredientInfo(
                            IngredientType.Powder,
                            1,
                            ColorGroup.Blue,
                            Availability.OutsourceableToner,
                            38721,
                            false,
                            0, 4, 0, 0,
                            1,
                            "Palomarblue B-4900"));
            // Last Blue powder, ordering code 38723. The next entries switch to the B6D family
            // with colour group Violet, while the codes keep stepping by 2.
            AddIngredient(
                    Toners._B6B306,
                    new IngredientInfo(
                            IngredientType.Powder,
                            1,
                            ColorGroup.Blue,
                            Availability.OutsourceableToner,
                            38723,
                            false,
                            0, 4, 0, 0,
                            1,
                            "Heliogenblau L 6930"));
            // Violet, with ordering code 38725. B6D047 and B6D127 are the only Violet entries in
            // the catalogue.
            AddIngredient(
                    Toners._B6D047,
                    new IngredientInfo(
                            IngredientType.Powder,
                            1,
                            ColorGroup.Violet,
                            Availability.OutsourceableToner,
                            38725,
                            false,
                            0, 4, 0, 0,
                            1,
                            "Hostapermbraun HFR-01"));
            // Ordering code 38727. The B6 families are called in alphabetical order of the letter
            // after B6: B, D, G, R, S, T, V, then Z.
            AddIngredient(
                    Toners._B6D127,
                    new IngredientInfo(
                            IngredientType.Powder,
                            1,
                            ColorGroup.Violet,
                            Availability.OutsourceableToner,
                            38727,
                            false,
                            0, 4, 0, 0,
                            1,
                            "Hostapermviolett RL-NF"));
            // Unlike most powders in this block, this entry passes 0 as its fifth numeric field.
            // Several later powders do the same, so that field is set per toner and is not fixed
            // by ingredient type.
            AddIngredient(
                    Toners._B6G036,
                    new IngredientInfo(
                            IngredientType.Powder,
                            1.03,
                            ColorGroup.Yellow,
                            Availability.OutsourceableToner,
                            38729,
                            false,
                            0, 4, 0, 0, 0,
                            "Symuler fast yellow 4192"));
            // 1.11 with a fifth field of 1. It follows B6G036, which passes 0, so neighbouring
            // toners of the same family and colour group can differ in that field.
            AddIngredient(
                    Toners._B6G043,
                    new IngredientInfo(
                            IngredientType.Powder,
                            1.11,
                            ColorGroup.Yellow,
                            Availability.OutsourceableToner,
                            38731,
                            false,
                            0, 4, 0, 0,
                            1,
                            "Ferroxide Y3048 "));
            // 1.01 with ordering code 38733. Small differences in the second argument, such as
            // 1.01 here against 1.04 for B6G166, are passed exactly as written; this method does
            // no rounding.
            AddIngredient(
                    Toners._B6G093,
                    new IngredientInfo(
                            IngredientType.Powder,
                            1.01,
                            ColorGroup.Yellow,
                            Availability.OutsourceableToner,
                            38733,
                            false,
                            0, 4, 0, 0,
                            1,
                            "Irgazingelb 2RLT"));
            // Passes 1 as its second argument and 0 as its fifth field, making it the second B6G
            // powder after B6G036 to use 0 there.
            AddIngredient(
                    Toners._B6G163,
                    new IngredientInfo(
                            IngredientType.Powder,
                            1,
                            ColorGroup.Yellow,
                            Availability.OutsourceableToner,
                            38735,
                            false,
                            0, 4, 0, 0, 0,
                            "Irgazingelb 5GLT"));
            // 1.04 with group Yellow. This is the same second-argument value that the 50AE-ZJS
            // pastes use, though the ingredient type and colour group differ.
            AddIngredient(
                    Toners._B6G166,
                    new IngredientInfo(
                            IngredientType.Powder,
                            1.04,
                            ColorGroup.Yellow,
                            Availability.OutsourceableToner,
                            38737,
                            false,
                            0, 4, 0, 0,
                            1,
                            "Paliotolgelb L 2140 HD"));
            // Ordering code 38739. B6G214, which sorts between B6G166 and B6G290 by code, is not
            // registered here. It comes near the end of the method, after the three Solid
            // "Solvent" entries and P50AE-BDG-1995.
            AddIngredient(
                    Toners._B6G290,
                    new IngredientInfo(
                            IngredientType.Powder,
                            1,
                            ColorGroup.Yellow,
                            Availability.OutsourceableToner,
                            38739,
                            false,
                            0, 4, 0, 0,
                            1,
                            "Fanchon Fast Yellow Y5688"));
            // At 1.35, this value is second among the B6 powders only to the 1.36 of B6R040 below.
            // It is the last Yellow powder in this run, with ordering code 38741.
            AddIngredient(
                    Toners._B6G528,
                    new IngredientInfo(
                            IngredientType.Powder,
                            1.35,
                            ColorGroup.Yellow,
                            Availability.OutsourceableToner,
                            38741,
                            false,
                            0, 4, 0, 0,
                            1,
                            "Irgacolorgelb 14247"));
            // 1.36 is the largest second argument of any B6 powder. The B6R family that starts
            // here is the longest B6 family: thirteen codes from B6R040 to B6RB03, all in group
            // Red.
            AddIngredient(
                    Toners._B6R040,
                    new IngredientInfo(
                            IngredientType.Powder,
                            1.36,
                            ColorGroup.Red,
                            Availability.OutsourceableToner,
                            38743,
                            false,
                            0, 4, 0, 0,
                            1,
                            "Bayferroxred  140 M"));
            // Second argument 1, fifth field 1, ordering code 38745. Within the Red powders, the
            // second argument ranges from 0.95 to 1.36.
            AddIngredient(
                    Toners._B6R115,
                    new IngredientInfo(
                            IngredientType.Powder,
                            1,
                            ColorGroup.Red,
                            Availability.OutsourceableToner,
                            38745,
                            false,
                            0, 4, 0, 0,
                            1,
                            "Sicotransrot L 2817"));
            // 1.11, the same value as B6G043. Values recur across colour groups, so this number
            // cannot be used to recover a toner.
            AddIngredient(
                    Toners._B6R132,
                    new IngredientInfo(
                            IngredientType.Powder,
                            1.11,
                            ColorGroup.Red,
                            Availability.OutsourceableToner,
                            38747,
                            false,
                            0, 4, 0, 0,
                            1,
                            "Sicotransrot L 2915 D"));
            // 0.95 with a fifth field of 0. Together with B6R810 and B6RB03, this is one of three
            // Red powders that pass 0 in that position.
            AddIngredient(
                    Toners._B6R138,
                    new IngredientInfo(
                            IngredientType.Powder,
                            0.95,
                            ColorGroup.Red,
                            Availability.OutsourceableToner,
                            38749,
                            false,
                            0, 4, 0, 0, 0,
                            "Cinilex red ST"));
            // 1.02. Like most Red powders it passes 1 as its fifth field, and its ordering code
            // 38751 keeps the step of 2.
            AddIngredient(
                    Toners._B6R157,
                    new IngredientInfo(
                            IngredientType.Powder,
                            1.02,
                            ColorGroup.Red,
                            Availability.OutsourceableToner,
                            38751,
                            false,
                            0, 4, 0, 0,
                            1,
                            "Hostaperm Scharlach GO"));
            // Ordering code 38753. Red is shared by many entries across the Pearl and Powder
            // types, so a colour group never identifies a single toner.
            AddIngredient(
                    Toners._B6R192,
                    new IngredientInfo(
                            IngredientType.Powder,
                            1,
                            ColorGroup.Red,
                            Availability.OutsourceableToner,
                            38753,
                            false,
                            0, 4, 0, 0,
                            1,
                            "Quindoviolett RV-6926"));
            // Ordering code 38755. The description is a free-text label passed last. The code does
            // not check its content against the colour group given here.
            AddIngredient(
                    Toners._B6R256,
                    new IngredientInfo(
                            IngredientType.Powder,
                            1,
                            ColorGroup.Red,
                            Availability.OutsourceableToner,
                            38755,
                            false,
                            0, 4, 0, 0,
                            1,
                            "Quindo Magenta RV-6843"));
            // Ordering code 38757. Between B6R284 and B6R570 the toner number jumps by nearly 300,
            // while the ordering code moves by a single step of 2.
            AddIngredient(
                    Toners._B6R284,
                    new IngredientInfo(
                            IngredientType.Powder,
                            1,
                            ColorGroup.Red,
                            Availability.OutsourceableToner,
                            38757,
                            false,
                            0, 4, 0, 0,
                            1,
                            "Paliogenrot L 3885"));
            // Ordering code 38759, fifth field 1. The description, like that of B6R613, ends in an
            // abbreviation with a full stop; such strings are passed to IngredientInfo unchanged.
            AddIngredient(
                    Toners._B6R570,
                    new IngredientInfo(
                            IngredientType.Powder,
                            1,
                            ColorGroup.Red,
                            Availability.OutsourceableToner,
                            38759,
                            false,
                            0, 4, 0, 0,
                            1,
                            "Hostapermrosa EB tr."));
            // 0.99, ordering code 38761. Values just under 1, such as this one and the 0.95 of
            // B6R613, show that the second argument for powders is not limited to whole numbers.
            AddIngredient(
                    Toners._B6R583,
                    new IngredientInfo(
                            IngredientType.Powder,
                            0.99,
                            ColorGroup.Red,
                            Availability.OutsourceableToner,
                            38761,
                            false,
                            0, 4, 0, 0,
                            1,
                            "Irgazin DPP Scharlach EK"));
            // The fifth numeric field here is 1.10, the only value in that position other than 0
            // or 1. So the field accepts fractional numbers and is not a plain on/off marker.
            AddIngredient(
                    Toners._B6R613,
                    new IngredientInfo(
                            IngredientType.Powder,
                            0.95,
                            ColorGroup.Red,
                            Availability.OutsourceableToner,
                            38763,
                            false,
                            0, 4, 0, 0, 1.10,
                            "Irgazin DPP Rubin tr."));
            // Ordering code 38765, second argument 1, fifth field 0. Its description and that of
            // B6RB03 differ only in their last characters, so the two are told apart by toner
            // code.
            AddIngredient(
                    Toners._B6R810,
                    new IngredientInfo(
                            IngredientType.Powder,
                            1,
                            ColorGroup.Red,
                            Availability.OutsourceableToner,
                            38765,
                            false,
                            0, 4, 0, 0, 0,
                            "Cinilex Red SR3C"));
            // 1.025 has three decimals, like the nearby 0.978 and 1.019. Stored as double, such
            // literals hold the nearest binary value, not the exact decimal. The code has a letter
            // after B6R, so it sorts after B6R810 as text.
            AddIngredient(
                    Toners._B6RB03,
                    new IngredientInfo(
                            IngredientType.Powder,
                            1.025,
                            ColorGroup.Red,
                            Availability.OutsourceableToner,
                            38767,
                            false,
                            0, 4, 0, 0, 0,
                            "Cinilex Red SRC1C"));
            // The group here is Red, while B6S204D in the same family is Orange, so a family
            // prefix does not fix the colour group.
            AddIngredient(
                    Toners._B6S047,
                    new IngredientInfo(
                            IngredientType.Powder,
                            1,
                            ColorGroup.Red,
                            Availability.OutsourceableToner,
                            38769,
                            false,
                            0, 4, 0, 0,
                            1,
                            "Novopermorange HL70"));
            // The only Orange entry in the catalogue, with second argument 0.978. The trailing D
            // is part of the code and appears in both the constant name and its string value.
            AddIngredient(
                    Toners._B6S204D,
                    new IngredientInfo(
                            IngredientType.Powder,
                            0.978,
                            ColorGroup.Orange,
                            Availability.OutsourceableToner,
                            38771,
                            false,
                            0, 4, 0, 0,
                            1,
                            "Irgazine DPP Orange Ra"));
            // 1.15 with group White. B6T126 and B6T193 pass identical arguments apart from toner
            // code, ordering code and the number in the description.
            AddIngredient(
                    Toners._B6T126,
                    new IngredientInfo(
                            IngredientType.Powder,
                            1.15,
                            ColorGroup.White,
                            Availability.OutsourceableToner,
                            38773,
                            false,
                            0, 4, 0, 0,
                            1,
                            "Titandioxid MT 500 HD"));
            // Ordering code 38775. White appears across types: Pearl for 5A676 and several 5P
            // pearls, and Powder for B6T126, B6T193 and B9238.
            AddIngredient(
                    Toners._B6T193,
                    new IngredientInfo(
                            IngredientType.Powder,
                            1.15,
                            ColorGroup.White,
                            Availability.OutsourceableToner,
                            38775,
                            false,
                            0, 4, 0, 0,
                            1,
                            "Titandioxid MT 700 HD"));
            // 1.03, Green, ordering code 38777. B6V058 and B6V077 are the only Green entries in
            // the B6 family; the other Green toners are 5P codes.
            AddIngredient(
                    Toners._B6V058,
                    new IngredientInfo(
                            IngredientType.Powder,
                            1.03,
                            ColorGroup.Green,
                            Availability.OutsourceableToner,
                            38777,
                            false,
                            0, 4, 0, 0,
                            1,
                            "Monastralgrün 6Y-L"));
            // Ordering code 38779, second argument 1. The description holds a non-ASCII letter,
            // which the C# string keeps as a UTF-16 char, so any output of descriptions must
            // handle characters outside ASCII.
            AddIngredient(
                    Toners._B6V077,
                    new IngredientInfo(
                            IngredientType.Powder,
                            1,
                            ColorGroup.Green,
                            Availability.OutsourceableToner,
                            38779,
                            false,
                            0, 4, 0, 0,
                            1,
                            "Heliogengrün L 8730"));
            // Black group, 1.019, ordering code 38781. Like B6S204D, this code ends in D; these
            // two are the only codes that end in a letter.
            AddIngredient(
                    Toners._B6Z054D,
                    new IngredientInfo(
                            IngredientType.Powder,
                            1.019,
                            ColorGroup.Black,
                            Availability.OutsourceableToner,
                            38781,
                            false,
                            0, 4, 0, 0,
                            1,
                            "Russ Printex G"));
            // Black powder with second argument 1 and ordering code 38783. Together with B6Z054D
            // and P50AE-BDG-1995 it makes up the Black group, and all three are typed Powder.
            AddIngredient(
                    Toners._B6Z110,
                    new IngredientInfo(
                            IngredientType.Powder,
                            1,
                            ColorGroup.Black,
                            Availability.OutsourceableToner,
                            38783,
                            false,
                            0, 4, 0, 0,
                            1,
                            "Farbruss FW 200"));
            // 1.31, White, ordering code 38785: this is the last code of the powder run that steps
            // by 2. The next entry jumps by 4 to 38789.
            AddIngredient(
                    Toners._B9238,
                    new IngredientInfo(
                            IngredientType.Powder,
                            1.31,
                            ColorGroup.White,
                            Availability.OutsourceableToner,
                            38785,
                            false,
                            0, 4, 0, 0,
                            1,
                            "White Masterbatch"));
            // The three "Solvent" entries are typed Solid with colour group Clear. They pass 5 as
            // the second of the four numeric fields, where the powders pass 4 and the pastes and
            // pearls pass 0.
            AddIngredient(
                    Toners._7E022,
                    new IngredientInfo(
                            IngredientType.Solid, 
                            0.94,
                            ColorGroup.Clear,
                            Availability.OutsourceableToner,
                            38789,
                            false,
                            0, 5, 0, 0, 0,
                            "Solvent"));
            // 0.98 lies between the 0.94 of 7E022 above and the 0.881 of 7E003 below. The three
            // Solvent toners are added here in descending code order, but in ascending order among
            // the conversion factors.
            AddIngredient(
                    Toners._7E010,
                    new IngredientInfo(
                            IngredientType.Solid, 
                            0.98,
                            ColorGroup.Clear,
                            Availability.OutsourceableToner,
                            38791,
                            false,
                            0, 5, 0, 0, 0,
                            "Solvent"));
            // 0.881 is the smallest second argument of the Solvent entries. With C9204 at 0.88,
            // all four Solid entries stay below 1.
            AddIngredient(
                    Toners._7E003,
                    new IngredientInfo(
                            IngredientType.Solid, 
                            0.881,
                            ColorGroup.Clear,
                            Availability.OutsourceableToner,
                            38793,
                            false,
                            0, 5, 0, 0, 0,
                            "Solvent"));
            // This entry is typed Powder, yet it passes 0 as the second of the four numeric fields
            // instead of the 4 that the B6 powders use. So that field is not derived from the
            // ingredient type.
            AddIngredient(
                    Toners._P50AE_BDG_1995,
                    new IngredientInfo(
                            IngredientType.Powder,
                            1,
                            ColorGroup.Black,
                            Availability.OutsourceableToner,
                            38796,
                            false,
                            0, 0, 0, 0,
                            1,
                            "Black"));
            // Here the second argument is written as 1.0, while comparable entries write 1. Both
            // are the same double value when passed.
            AddIngredient(
                    Toners._B6G214, 
                    new IngredientInfo(
                            IngredientType.Powder, 
                            1.0,
                            ColorGroup.Yellow,
                            Availability.OutsourceableToner,
                            38798,
                            false,
                            0, 4, 0, 0,
                            1,
                            "Sicotransgelb L 1916"));
            // The ordering codes jump here from the 38xxx range to 40908. From this point each one
            // goes up by 6: 40908, 40914, 40920, and so on.
            AddIngredient(
                    Toners._5P029,
                    new IngredientInfo(
                            IngredientType.Pearl,
                            3.6,
                            ColorGroup.Blue,
                            Availability.OutsourceableToner,
                            40908,
                            false,
                            0, 0, 0, 0,
                            1,
                            "Mearlin Exterior Fine Blue 639V"));
            // Ordering code 40914, 6 above 40908. The 5P pearls from here on pass second-argument
            // values between 2.9 and 3.6, lower than the 3.8 to 4.2 of the 5A pearls.
            AddIngredient(
                    Toners._5P292,
                    new IngredientInfo(
                            IngredientType.Pearl,
                            3.4,
                            ColorGroup.Green,
                            Availability.OutsourceableToner,
                            40914,
                            false,
                            0, 0, 0, 0,
                            1,
                            "Iriodin 9444 Moss Green SW"));
            // Green, 3.3, ordering code 40920. 5P292 and 5P293 are next to each other in both
            // toner number and call order and are both Green, so swapping their constants would
            // pass every type check unnoticed.
            AddIngredient(
                    Toners._5P293,
                    new IngredientInfo(
                            IngredientType.Pearl,
                            3.3,
                            ColorGroup.Green,
                            Availability.OutsourceableToner,
                            40920,
                            false,
                            0, 0, 0, 0,
                            1,
                            "Iriodin 9235 Rutile Green Pearl SW"));
            // Ordering code 40926, Blue, 3.2. With the step of 6, each code here is the previous
            // one plus 6; inserting an entry between two existing ones would break that regular
            // step unless the later codes moved too.
            AddIngredient(
                    Toners._5P294,
                    new IngredientInfo(
                            IngredientType.Pearl,
                            3.2,
                            ColorGroup.Blue,
                            Availability.OutsourceableToner,
                            40926,
                            false,
                            0, 0, 0, 0,
                            1,
                            "Iriodin 9219 Rutile Lilac Pearl SW"));
            // 2.9 with group White. Together with 5P330, this is the lowest second argument among
            // the Pearl entries apart from 5PB36.
            AddIngredient(
                    Toners._5P296,
                    new IngredientInfo(
                            IngredientType.Pearl,
                            2.9,
                            ColorGroup.White,
                            Availability.OutsourceableToner,
                            40932,
                            false,
                            0, 0, 0, 0,
                            1,
                            "Iriodin 9103 Sterling Silver SW"));
            // Ordering code 40938. Read from top to bottom of this method, each ordering code is
            // larger than the one before it, so appending a new entry with a code above 41040
            // keeps that order.
            AddIngredient(
                    Toners._5P306,
                    new IngredientInfo(
                            IngredientType.Pearl,
                            3.1,
                            ColorGroup.White,
                            Availability.OutsourceableToner,
                            40938,
                            false,
                            0, 0, 0, 0,
                            1,
                            "Iriodin 9111 Rutile Fine Satin SW"));
            // Blue, 3.3, ordering code 40944. The 5P pearls in this stretch carry Blue, Green,
            // White, Yellow, Red, SilverGrey and BrownRed, so the colour group varies freely
            // within one code family.
            AddIngredient(
                    Toners._5P307,
                    new IngredientInfo(
                            IngredientType.Pearl,
                            3.3,
                            ColorGroup.Blue,
                            Availability.OutsourceableToner,
                            40944,
                            false,
                            0, 0, 0, 0,
                            1,
                            "Iriodin 9221 Rutile Fine Blue SW"));
            // Yellow, 3.2, ordering code 40950. Like the other pearls from 5P029 onward it passes
            // 1 as its fifth field, and its four zero fields match every Pearl entry.
            AddIngredient(
                    Toners._5P312,
                    new IngredientInfo(
                            IngredientType.Pearl,
                            3.2,
                            ColorGroup.Yellow,
                            Availability.OutsourceableToner,
                            40950,
                            false,
                            0, 0, 0, 0,
                            1,
                            "Iriodin 9303 Royal Gold SW"));
            // Ordering code 40956, Blue, 3.2. 5P294 and 5P319 pass identical arguments apart from
            // toner code, ordering code and description.
            AddIngredient(
                    Toners._5P319,
                    new IngredientInfo(
                            IngredientType.Pearl,
                            3.2,
                            ColorGroup.Blue,
                            Availability.OutsourceableToner,
                            40956,
                            false,
                            0, 0, 0, 0,
                            1,
                            "Iriodin 9225 Rutile Blue Pearl SW"));
            // White with 3.1, the same pair as 5P306. The catalogue holds several such repeated
            // pairs, which is why neither the number nor the group can stand in for the toner key.
            AddIngredient(
                    Toners._5P320,
                    new IngredientInfo(
                            IngredientType.Pearl,
                            3.1,
                            ColorGroup.White,
                            Availability.OutsourceableToner,
                            40962,
                            false,
                            0, 0, 0, 0,
                            1,
                            "Iriodin 9121 Rutile Lustre Satin SW"));
            // Ordering code 40968, Yellow, 3.2: the same second argument and group as 5P312 above.
            AddIngredient(
                    Toners._5P325,
                    new IngredientInfo(
                            IngredientType.Pearl,
                            3.2,
                            ColorGroup.Yellow,
                            Availability.OutsourceableToner,
                            40968,
                            false,
                            0, 0, 0, 0,
                            1,
                            "Iriodin 9201 Rutile Fine Gold SW"));
            // Ordering code 40974, Yellow, 3.3. The next entry, 5P329, changes type to Powder but
            // keeps the step of 6 in its ordering code.
            AddIngredient(
                    Toners._5P326,
                    new IngredientInfo(
                            IngredientType.Pearl,
                            3.3,
                            ColorGroup.Yellow,
                            Availability.OutsourceableToner,
                            40974,
                            false,
                            0, 0, 0, 0,
                            1,
                            "Iriodin 9323 Royal Gold Satin SW"));
            // This entry is typed Powder while its 5P neighbours are typed Pearl. The ingredient
            // type that the engine sees for this toner is the one written here, whatever its code
            // prefix or description suggests.
            AddIngredient(
                    Toners._5P329,
                    new IngredientInfo(
                            IngredientType.Powder,
                            3.5,
                            ColorGroup.Green,
                            Availability.OutsourceableToner,
                            40980,
                            false,
                            0, 0, 0, 0,
                            1,
                            "Iriodin 97235 Ultra Rutile Green Pearl SW"));
            // This entry and the 5P349 entry below use the colour groups SilverGrey and BrownRed.
            // Those groups appear nowhere else in this file except for the 5P588 entry.
            AddIngredient(
                    Toners._5P330,
                    new IngredientInfo(
                            IngredientType.Pearl,
                            2.9,
                            ColorGroup.SilverGrey,
                            Availability.OutsourceableToner,
                            40986,
                            false,
                            0, 0, 0, 0,
                            1,
                            "Iriodin 9602 Silver-Grey SW"));
            // Ordering code 40992, 3.2. The enum member BrownRed is passed as written; the code
            // does not derive it from the words in the description.
            AddIngredient(
                    Toners._5P349,
                    new IngredientInfo(
                            IngredientType.Pearl,
                            3.2,
                            ColorGroup.BrownRed,
                            Availability.OutsourceableToner,
                            40992,
                            false,
                            0, 0, 0, 0,
                            1,
                            "Iriodin 9502 Red-Brown SW"));
            // Red, 3.2, ordering code 40998. 5P350, 5P384 and 5P740 pass identical arguments apart
            // from toner code, ordering code and description.
            AddIngredient(
                    Toners._5P350,
                    new IngredientInfo(
                            IngredientType.Pearl,
                            3.2,
                            ColorGroup.Red,
                            Availability.OutsourceableToner,
                            40998,
                            false,
                            0, 0, 0, 0,
                            1,
                            "Iriodin 9504 Red SW"));
            // At 41004 the ordering codes cross from 40xxx into 41xxx, and the step of 6 does not
            // change.
            AddIngredient(
                    Toners._5P384,
                    new IngredientInfo(
                            IngredientType.Pearl,
                            3.2,
                            ColorGroup.Red,
                            Availability.OutsourceableToner,
                            41004,
                            false,
                            0, 0, 0, 0,
                            1,
                            "Iriodin 9211 Rutile Fine Red SW"));
            // 3.5 with group Red: the highest second argument among the Red 5P pearls, and equal
            // to the value of 5P329, even though that one is a Powder.
            AddIngredient(
                    Toners._5P439,
                    new IngredientInfo(
                            IngredientType.Pearl,
                            3.5,
                            ColorGroup.Red,
                            Availability.OutsourceableToner,
                            41010,
                            false,
                            0, 0, 0, 0,
                            1,
                            "Iriodin 9524 Red Satin SW"));
            // Ordering code 41016, 3.4. This is the second BrownRed entry, with a higher second
            // argument than the 3.2 of 5P349, so even within that small group the value differs
            // per toner.
            AddIngredient(
                    Toners._5P588,
                    new IngredientInfo(
                            IngredientType.Pearl,
                            3.4,
                            ColorGroup.BrownRed,
                            Availability.OutsourceableToner,
                            41016,
                            false,
                            0, 0, 0, 0,
                            1,
                            "Iriodin 9522 Red-Brown Satin SW"));
            // Yellow, 3.1, ordering code 41022. Yellow pearls here take 3.1, 3.2 and 3.3, and the
            // Yellow 5A677 takes 4, so the second argument belongs to each toner, not to its
            // colour.
            AddIngredient(
                    Toners._5P606,
                    new IngredientInfo(
                            IngredientType.Pearl,
                            3.1,
                            ColorGroup.Yellow,
                            Availability.OutsourceableToner,
                            41022,
                            false,
                            0, 0, 0, 0,
                            1,
                            "Iriodin 9205 Rutile Platinum Gold SW"));
            // Green, 3.4, ordering code 41028, matching 5P292 in type, group and second argument.
            AddIngredient(
                    Toners._5P668,
                    new IngredientInfo(
                            IngredientType.Pearl,
                            3.4,
                            ColorGroup.Green,
                            Availability.OutsourceableToner,
                            41028,
                            false,
                            0, 0, 0, 0,
                            1,
                            "Iriodin 9231 SW Rutile Fine Green"));
            // Ordering code 41034, Red, 3.2. The next call is the last one, and its ordering code
            // 41040 is the highest value used in this method.
            AddIngredient(
                    Toners._5P740,
                    new IngredientInfo(
                            IngredientType.Pearl,
                            3.2,
                            ColorGroup.Red,
                            Availability.OutsourceableToner,
                            41034,
                            false,
                            0, 0, 0, 0,
                            1,
                            "Iriodin 9215 Rutile Red Pearl SW"));
            // This is the last ingredient registered. Any new toner added to this method also
            // needs its code as a constant in Toners. It also needs an entry in
            // InitializeConversionFactors if a conversion factor is expected for it.
            AddIngredient(
                    Toners._5P767,
                    new IngredientInfo(
                            IngredientType.Pearl,
                            3.2,
                            ColorGroup.Blue,
                            Availability.OutsourceableToner,
                            41040,
                            false,
                            0, 0, 0, 0,
                            1,
                            "Iriodin 97225 Ultra Rutile Blue Pearl SW"));
        }

        /// <summary>
        /// Registers one conversion factor per toner. Each call passes the same toner code as both
        /// the source and the target, with a factor of 1. For example, a toner amount of 25
        /// converted through such an entry stays 25. Each call returns a bool, and the results are
        /// collected so they can be checked together afterwards.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Every AddConversionFactor call sits inside one array initializer. C# evaluates the
            // initializer elements left to right, and each call runs whether or not an earlier one
            // returned false. So all registrations are attempted before any result is checked, and
            // a single failing entry does not stop the ones after it from being added.
            bool[] resultsAll = new bool[] 
            { 
                AddConversionFactor(Toners._50AE_ZJS_1886, Toners._50AE_ZJS_1886, 1, true),
                AddConversionFactor(Toners._50AE_ZJS_1888, Toners._50AE_ZJS_1888, 1, true),
                AddConversionFactor(Toners._50AE_ZJS_1912, Toners._50AE_ZJS_1912, 1, true),
                AddConversionFactor(Toners._50AE_ZJS_1913, Toners._50AE_ZJS_1913, 1, true),
                AddConversionFactor(Toners._50AE_ZJS_1914, Toners._50AE_ZJS_1914, 1, true),
                AddConversionFactor(Toners._50AE_ZJS_1918, Toners._50AE_ZJS_1918, 1, true),
                AddConversionFactor(Toners._50AE_ZJS_1919, Toners._50AE_ZJS_1919, 1, true),
                AddConversionFactor(Toners._50AE_ZJS_1934, Toners._50AE_ZJS_1934, 1, true),
                AddConversionFactor(Toners._50AE_ZJS_2015, Toners._50AE_ZJS_2015, 1, true),
                AddConversionFactor(Toners._50AE_ZJS_2016, Toners._50AE_ZJS_2016, 1, true),
                AddConversionFactor(Toners._50AE_ZJS_2017, Toners._50AE_ZJS_2017, 1, true),
                AddConversionFactor(Toners._50AE_ZJS_2024, Toners._50AE_ZJS_2024, 1, true),
                AddConversionFactor(Toners._50AE_ZJS_2025, Toners._50AE_ZJS_2025, 1, true),
                AddConversionFactor(Toners._50AE_ZJS_2189, Toners._50AE_ZJS_2189, 1, true),
                AddConversionFactor(Toners._50AE_ZJS_2238, Toners._50AE_ZJS_2238, 1, true),
                AddConversionFactor(Toners._50AE_ZJS_2249, Toners._50AE_ZJS_2249, 1, true),
                AddConversionFactor(Toners._50AE_ZJS_2250, Toners._50AE_ZJS_2250, 1, true),
                AddConversionFactor(Toners._5A074, Toners._5A074, 1, true),
                AddConversionFactor(Toners._5A100, Toners._5A100, 1, true),
                AddConversionFactor(Toners._5A205, Toners._5A205, 1, true),
                AddConversionFactor(Toners._5A281, Toners._5A281, 1, true),
                AddConversionFactor(Toners._5A282, Toners._5A282, 1, true),
                AddConversionFactor(Toners._5A288, Toners._5A288, 1, true),
                AddConversionFactor(Toners._5A389, Toners._5A389, 1, true),
                AddConversionFactor(Toners._5A471, Toners._5A471, 1, true),
                AddConversionFactor(Toners._5A676, Toners._5A676, 1, true),
                AddConversionFactor(Toners._5A677, Toners._5A677, 1, true),
                AddConversionFactor(Toners._5A678, Toners._5A678, 1, true),
                AddConversionFactor(Toners._5A692, Toners._5A692, 1, true),
                AddConversionFactor(Toners._5A704, Toners._5A704, 1, true),
                AddConversionFactor(Toners._5A731, Toners._5A731, 1, true),
                AddConversionFactor(Toners._5A798, Toners._5A798, 1, true),
                AddConversionFactor(Toners._5P029, Toners._5P029, 1, true),
                AddConversionFactor(Toners._5P216, Toners._5P216, 1, true),
                AddConversionFactor(Toners._5P292, Toners._5P292, 1, true),
                AddConversionFactor(Toners._5P293, Toners._5P293, 1, true),
                AddConversionFactor(Toners._5P294, Toners._5P294, 1, true),
                AddConversionFactor(Toners._5P296, Toners._5P296, 1, true),
                AddConversionFactor(Toners._5P306, Toners._5P306, 1, true),
                AddConversionFactor(Toners._5P307, Toners._5P307, 1, true),
                AddConversionFactor(Toners._5P312, Toners._5P312, 1, true),
                AddConversionFactor(Toners._5P319, Toners._5P319, 1, true),
                AddConversionFactor(Toners._5P320, Toners._5P320, 1, true),
                AddConversionFactor(Toners._5P325, Toners._5P325, 1, true),
                AddConversionFactor(Toners._5P326, Toners._5P326, 1, true),
                AddConversionFactor(Toners._5P329, Toners._5P329, 1, true),
                AddConversionFactor(Toners._5P330, Toners._5P330, 1, true),
                AddConversionFactor(Toners._5P332, Toners._5P332, 1, true),
                AddConversionFactor(Toners._5P347, Toners._5P347, 1, true),
                AddConversionFactor(Toners._5P349, Toners._5P349, 1, true),
                AddConversionFactor(Toners._5P350, Toners._5P350, 1, true),
                AddConversionFactor(Toners._5P384, Toners._5P384, 1, true),
                AddConversionFactor(Toners._5P439, Toners._5P439, 1, true),
                AddConversionFactor(Toners._5P588, Toners._5P588, 1, true),
                AddConversionFactor(Toners._5P606, Toners._5P606, 1, true), 
                AddConversionFactor(Toners._5P668, Toners._5P668, 1, true),
                AddConversionFactor(Toners._5P740, Toners._5P740, 1, true),
                AddConversionFactor(Toners._5P767, Toners._5P767, 1, true),
                AddConversionFactor(Toners._5PB36, Toners._5PB36, 1, true),
                AddConversionFactor(Toners._7E003, Toners._7E003, 1, true),
                AddConversionFactor(Toners._7E010, Toners._7E010, 1, true),
                AddConversionFactor(Toners._7E022, Toners._7E022, 1, true),
                AddConversionFactor(Toners._B6B153, Toners._B6B153, 1, true),
                AddConversionFactor(Toners._B6B155, Toners._B6B155, 1, true),
                AddConversionFactor(Toners._B6B157, Toners._B6B157, 1, true),
                AddConversionFactor(Toners._B6B160, Toners._B6B160, 1, true),
                AddConversionFactor(Toners._B6B177, Toners._B6B177, 1, true),
                AddConversionFactor(Toners._B6B189, Toners._B6B189, 1, true),
                AddConversionFactor(Toners._B6B257, Toners._B6B257, 1, true),
                AddConversionFactor(Toners._B6B283, Toners._B6B283, 1, true),
                AddConversionFactor(Toners._B6B306, Toners._B6B306, 1, true),
                AddConversionFactor(Toners._B6D047, Toners._B6D047, 1, true),
                AddConversionFactor(Toners._B6D127, Toners._B6D127, 1, true),
                AddConversionFactor(Toners._B6G036, Toners._B6G036, 1, true),
                AddConversionFactor(Toners._B6G043, Toners._B6G043, 1, true),
                AddConversionFactor(Toners._B6G093, Toners._B6G093, 1, true),
                AddConversionFactor(Toners._B6G163, Toners._B6G163, 1, true),
                AddConversionFactor(Toners._B6G166, Toners._B6G166, 1, true),
                AddConversionFactor(Toners._B6G214, Toners._B6G214, 1, true),
                AddConversionFactor(Toners._B6G290, Toners._B6G290, 1, true),
                AddConversionFactor(Toners._B6G528, Toners._B6G528, 1, true),
                AddConversionFactor(Toners._B6R040, Toners._B6R040, 1, true),
                AddConversionFactor(Toners._B6R115, Toners._B6R115, 1, true),
                AddConversionFactor(Toners._B6R132, Toners._B6R132, 1, true),
                AddConversionFactor(Toners._B6R138, Toners._B6R138, 1, true),
                AddConversionFactor(Toners._B6R157, Toners._B6R157, 1, true),
                AddConversionFactor(Toners._B6R192, Toners._B6R192, 1, true),
                AddConversionFactor(Toners._B6R256, Toners._B6R256, 1, true),
                AddConversionFactor(Toners._B6R284, Toners._B6R284, 1, true),
                AddConversionFactor(Toners._B6R570, Toners._B6R570, 1, true),
                AddConversionFactor(Toners._B6R583, Toners._B6R583, 1, true),
                AddConversionFactor(Toners._B6R613, Toners._B6R613, 1, true),
                AddConversionFactor(Toners._B6R810, Toners._B6R810, 1, true),
                AddConversionFactor(Toners._B6RB03, Toners._B6RB03, 1, true),
                AddConversionFactor(Toners._B6S047, Toners._B6S047, 1, true),
                AddConversionFactor(Toners._B6S204D, Toners._B6S204D, 1, true),
                AddConversionFactor(Toners._B6T126, Toners._B6T126, 1, true),
                AddConversionFactor(Toners._B6T193, Toners._B6T193, 1, true),
                AddConversionFactor(Toners._B6V058, Toners._B6V058, 1, true),
                AddConversionFactor(Toners._B6V077, Toners._B6V077, 1, true),
                AddConversionFactor(Toners._B6Z054D, Toners._B6Z054D, 1, true),
                AddConversionFactor(Toners._B6Z110, Toners._B6Z110, 1, false),
                AddConversionFactor(Toners._B9238, Toners._B9238, 1, true),
                AddConversionFactor(Toners._C9204, Toners._C9204, 1, true),
                AddConversionFactor(Toners._P50AE_BDG_1995, Toners._P50AE_BDG_1995, 1, true)
            };

            // This check runs only after the whole array has been built. It uses LINQ's Contains
            // on the bool array. If any registration returned false, the method throws. Any
            // factors added before the failing one, and after it, have already been registered by
            // then.
            if (resultsAll.Contains(false))
            {
                // This throws a plain System.Exception with a fixed message. The message does not
                // name the toner whose registration returned false. To find it, look for the
                // position in resultsAll that holds false, which matches the order of the calls
                // above.
                throw new Exception("Duplicate conversion factor found.");
            }
        }

        #region Toners
        /// <summary>
        /// These are the toner codes for this product, stored as compile-time constants.
        /// InitializeIngredients and InitializeConversionFactors both refer to toners only through
        /// these names. That keeps the key used for an ingredient and the key used for its
        /// conversion factor spelled the same. Because const strings are copied into callers at
        /// compile time, any code built against an old value keeps that value until it is
        /// recompiled.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// In a code with hyphens, such as "50AE-ZJS-1886", the constant name swaps each hyphen
            /// for an underscore and adds a leading underscore. That is needed because a C#
            /// identifier can hold neither a hyphen nor a leading digit. The string value is what
            /// gets registered, not the identifier.
            /// </summary>
            internal const string _50AE_ZJS_1886 = "50AE-ZJS-1886";
            /// <summary>
            /// Within Toners the constants are declared in ascending text order of their values,
            /// the same order in which InitializeConversionFactors registers them.
            /// </summary>
            internal const string _50AE_ZJS_1888 = "50AE-ZJS-1888";
            internal const string _50AE_ZJS_1912 = "50AE-ZJS-1912";
            internal const string _50AE_ZJS_1913 = "50AE-ZJS-1913";
            internal const string _50AE_ZJS_1914 = "50AE-ZJS-1914";
            /// <summary>
            /// The ingredient for this code is registered after 5PB36 rather than with its
            /// neighbours, while the constant sits in numeric order here. Declaration order in
            /// Toners therefore does not follow the order of the AddIngredient calls.
            /// </summary>
            internal const string _50AE_ZJS_1918 = "50AE-ZJS-1918";
            internal const string _50AE_ZJS_1919 = "50AE-ZJS-1919";
            internal const string _50AE_ZJS_1934 = "50AE-ZJS-1934";
            internal const string _50AE_ZJS_2015 = "50AE-ZJS-2015";
            internal const string _50AE_ZJS_2016 = "50AE-ZJS-2016";
            internal const string _50AE_ZJS_2017 = "50AE-ZJS-2017";
            internal const string _50AE_ZJS_2024 = "50AE-ZJS-2024";
            internal const string _50AE_ZJS_2025 = "50AE-ZJS-2025";
            internal const string _50AE_ZJS_2189 = "50AE-ZJS-2189";
            internal const string _50AE_ZJS_2238 = "50AE-ZJS-2238";
            internal const string _50AE_ZJS_2249 = "50AE-ZJS-2249";
            /// <summary>
            /// Last of the seventeen hyphenated 50AE-ZJS codes. Each one is registered as a Paste
            /// ingredient and again as a conversion factor from itself to itself.
            /// </summary>
            internal const string _50AE_ZJS_2250 = "50AE-ZJS-2250";
            /// <summary>
            /// Codes that start with a digit get a leading underscore in the identifier so they are
            /// legal in C#. The string value itself has no underscore, so "5A074" is the key
            /// registered for _5A074.
            /// </summary>
            internal const string _5A074 = "5A074";
            /// <summary>
            /// Each code in the 5A group keeps its three-digit number with leading zeros where
            /// needed, as in "5A074", so the string compared at lookup must include those zeros.
            /// </summary>
            internal const string _5A100 = "5A100";
            internal const string _5A205 = "5A205";
            internal const string _5A281 = "5A281";
            internal const string _5A282 = "5A282";
            internal const string _5A288 = "5A288";
            internal const string _5A389 = "5A389";
            internal const string _5A471 = "5A471";
            internal const string _5A676 = "5A676";
            internal const string _5A677 = "5A677";
            internal const string _5A678 = "5A678";
            internal const string _5A692 = "5A692";
            internal const string _5A704 = "5A704";
            internal const string _5A731 = "5A731";
            internal const string _5A798 = "5A798";
            /// <summary>
            /// In InitializeIngredients the ordering codes jump to 40908 at this toner. The
            /// constant carries no order information, only the key string.
            /// </summary>
            internal const string _5P029 = "5P029";
            internal const string _5P216 = "5P216";
            internal const string _5P292 = "5P292";
            internal const string _5P293 = "5P293";
            internal const string _5P294 = "5P294";
            internal const string _5P296 = "5P296";
            internal const string _5P306 = "5P306";
            internal const string _5P307 = "5P307";
            internal const string _5P312 = "5P312";
            internal const string _5P319 = "5P319";
            internal const string _5P320 = "5P320";
            internal const string _5P325 = "5P325";
            internal const string _5P326 = "5P326";
            /// <summary>
            /// Its ingredient is typed Powder, while every other 5P code is registered as Pearl.
            /// The constant gives no hint of that, so the type must be read from the AddIngredient
            /// call.
            /// </summary>
            internal const string _5P329 = "5P329";
            internal const string _5P330 = "5P330";
            internal const string _5P332 = "5P332";
            internal const string _5P347 = "5P347";
            internal const string _5P349 = "5P349";
            internal const string _5P350 = "5P350";
            internal const string _5P384 = "5P384";
            internal const string _5P439 = "5P439";
            internal const string _5P588 = "5P588";
            internal const string _5P606 = "5P606";
            internal const string _5P668 = "5P668";
            internal const string _5P740 = "5P740";
            internal const string _5P767 = "5P767";
            /// <summary>
            /// Declared after _5P767 because "5PB36" sorts after "5P767" as text, since the letter
            /// B comes after the digits in ordinal order.
            /// </summary>
            internal const string _5PB36 = "5PB36";
            /// <summary>
            /// The three 7E codes are declared and converted in ascending order, but added as
            /// ingredients from 7E022 down to 7E003.
            /// </summary>
            internal const string _7E003 = "7E003";
            internal const string _7E010 = "7E010";
            internal const string _7E022 = "7E022";
            /// <summary>
            /// Codes that start with a letter keep the underscore prefix as well, so every constant
            /// in this class follows the same naming rule. The registered value is still the plain
            /// code, for example "B6B153".
            /// </summary>
            internal const string _B6B153 = "B6B153";
            internal const string _B6B155 = "B6B155";
            internal const string _B6B157 = "B6B157";
            internal const string _B6B160 = "B6B160";
            internal const string _B6B177 = "B6B177";
            internal const string _B6B189 = "B6B189";
            internal const string _B6B257 = "B6B257";
            internal const string _B6B283 = "B6B283";
            internal const string _B6B306 = "B6B306";
            internal const string _B6D047 = "B6D047";
            internal const string _B6D127 = "B6D127";
            internal const string _B6G036 = "B6G036";
            internal const string _B6G043 = "B6G043";
            internal const string _B6G093 = "B6G093";
            internal const string _B6G163 = "B6G163";
            internal const string _B6G166 = "B6G166";
            /// <summary>
            /// Sorted among the B6G codes here, yet its ingredient is appended just before the 5P
            /// pearls that start at 40908. Its ordering code 38798 is the highest in the 38xxx
            /// range.
            /// </summary>
            internal const string _B6G214 = "B6G214";
            internal const string _B6G290 = "B6G290";
            internal const string _B6G528 = "B6G528";
            internal const string _B6R040 = "B6R040";
            internal const string _B6R115 = "B6R115";
            internal const string _B6R132 = "B6R132";
            internal const string _B6R138 = "B6R138";
            internal const string _B6R157 = "B6R157";
            internal const string _B6R192 = "B6R192";
            internal const string _B6R256 = "B6R256";
            internal const string _B6R284 = "B6R284";
            internal const string _B6R570 = "B6R570";
            internal const string _B6R583 = "B6R583";
            internal const string _B6R613 = "B6R613";
            internal const string _B6R810 = "B6R810";
            /// <summary>
            /// Placed after _B6R810 because the letter B sorts after the digit 8 as text; the same
            /// rule makes it the last of the B6R constants.
            /// </summary>
            internal const string _B6RB03 = "B6RB03";
            internal const string _B6S047 = "B6S047";
            /// <summary>
            /// The trailing D is part of the registered string, so "B6S204" without it would not
            /// match this toner.
            /// </summary>
            internal const string _B6S204D = "B6S204D";
            internal const string _B6T126 = "B6T126";
            internal const string _B6T193 = "B6T193";
            internal const string _B6V058 = "B6V058";
            internal const string _B6V077 = "B6V077";
            internal const string _B6Z054D = "B6Z054D";
            internal const string _B6Z110 = "B6Z110";
            /// <summary>
            /// The only B code whose next character is not 6. It sorts after every B6 code as text,
            /// which is why it closes the B group.
            /// </summary>
            internal const string _B9238 = "B9238";
            /// <summary>
            /// Registered as the first Solid ingredient, yet declared near the end here, so a
            /// constant's place in Toners says nothing about its place in the ingredient list.
            /// </summary>
            internal const string _C9204 = "C9204";
            /// <summary>
            /// This value starts with "P" and uses hyphens like the 50AE-ZJS codes. Its identifier
            /// follows the same rule: hyphens become underscores and a leading underscore is added.
            /// </summary>
            internal const string _P50AE_BDG_1995 = "P50AE-BDG-1995";
        }
        #endregion    
    }
}

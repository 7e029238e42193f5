/*
 * Defines one paint product and the fixed set of raw materials it may be mixed from, each keyed by
 * a code string. The internal constructor passes three identity values to ZENBEZAProduct and
 * registers a formulation-settings type for the IFormulationSettings service.
 * InitializeIngredients attaches an IngredientInfo to each code. InitializeConversionFactors adds
 * a factor of 1 from each code to itself and throws if any of those calls returns false. The
 * nested Toners class holds the code strings that both methods share, so an ingredient and its
 * factor match only while both calls name the same constant.
 */
namespace JALRILIX.Products
{
    using JALRILIX.Common.Entities;
    using SELROTEC.DDC.Fractal;
    using System;
    using System.Linq;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Hidden from COM so it can only be used from managed code.
    /// </summary>
    [ComVisible(false)]
    public sealed class WB8211KHBMonocoat : ZENBEZAProduct
    {
        #region " Constructor "

        /// <summary>
        /// Initializes a new instance of the <see cref="WB8211KHBMonocoat"/> class.
        /// </summary>
        internal WB8211KHBMonocoat()
            : base(548, "WB 821 1KHB Monocoat", "WB821HB")
        {
            //Register formulation settings
            this.RegisterServiceByType<JALRILIX.Common.Engines.IFormulationSettings, WB8211KHBMonocoatFormulationSettings>();
        }

        #endregion

        /// <summary>
        /// Constant for this product; it never varies at run time.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            // The getter reads no fields and returns a literal, so every instance reports the same
            // value and reading it has no side effects. It can be read at any point, even before
            // either Initialize method has run.
            get
            {
                // Nothing in this class reads IsPrimaryDerived. Changing the literal only affects
                // callers outside this class, or base-class code that branches on the property.
                return true;
            }
        }

        /// <summary>
        /// Gets the introduction date of this product
        /// </summary>
        /// <value>The introduction date.</value>
        public override DateTime IntroductionDate
        {
            // A new DateTime is built on each read. The three-argument constructor gives a time of
            // midnight and DateTimeKind.Unspecified, and DateTime comparisons compare ticks and
            // ignore Kind.
            get
            {
                // Fixed value; it does not depend on the running system's clock or culture.
                return new DateTime(2021, 4, 21);
            }
        }

        #region " Overriden methods "

        /// <summary>
        /// Registers every raw material this product may use, keyed by its Toners code. The
        /// IngredientInfo arguments are positional: type, a density-like value, colour group,
        /// availability, a stock number, and a trade name last. Only the additive entries (6M, 4W
        /// and P50 codes) carry a nonzero value in the ninth slot. It is 0.15 for most of them and
        /// 0.1 for P50-CJS-10098; every other entry has 0 there.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Two blocks of additives: the PROPYLTEX grades all share 0.86, and the SUNPMMA grades
            // below all share 1.17.
            this.AddIngredient(Toners._6M150, new IngredientInfo(IngredientType.Additive, 0.86, ColorGroup.NoColor, Availability.Continuous, 41946, false, 0, 0, 0.15, 0, 1, "PROPYLTEX 325S"));
            // Registration order here does not follow the order of the Toners constants: 6M150,
            // 6M101, 6M114, 6M018, 6M017. The fifth argument still rises by one per call, from
            // 41946 on the previous call to 41947 on this one, and the count continues without a
            // gap through every later call until the jump near the end of the method.
            this.AddIngredient(Toners._6M101, new IngredientInfo(IngredientType.Additive, 0.86, ColorGroup.NoColor, Availability.Continuous, 41947, false, 0, 0, 0.15, 0, 1, "PROPYLTEX 270S"));
            // Within this block only three parts differ between calls: the key, the fifth argument
            // and the name string. IngredientType.Additive, the second argument,
            // ColorGroup.NoColor, Availability.Continuous, false, 0, 0, 0.15, 0 and 1 repeat
            // unchanged in all five calls.
            this.AddIngredient(Toners._6M114, new IngredientInfo(IngredientType.Additive, 0.86, ColorGroup.NoColor, Availability.Continuous, 41948, false, 0, 0, 0.15, 0, 1, "PROPYLTEX 200SF"));
            // Unlike InitializeConversionFactors, this method discards whatever AddIngredient
            // returns, so nothing in this class reacts to a repeated or rejected key during
            // ingredient registration.
            this.AddIngredient(Toners._6M018, new IngredientInfo(IngredientType.Additive, 0.86, ColorGroup.NoColor, Availability.Continuous, 41949, false, 0, 0, 0.15, 0, 1, "PROPYLTEX 200S"));
            // This call ends the first group of five. 6M017 and the other four codes above each
            // also appear in InitializeConversionFactors with a factor of 1 to themselves.
            this.AddIngredient(Toners._6M017, new IngredientInfo(IngredientType.Additive, 0.86, ColorGroup.NoColor, Availability.Continuous, 41950, false, 0, 0, 0.15, 0, 1, "PROPYLTEX 140S"));

            // The eight calls that start here also use 6M codes but pass a different second
            // argument from the group above, so the 6M prefix alone does not tell which value a
            // code gets. Fifth arguments in this block run from 41951 to 41958, one per call.
            this.AddIngredient(Toners._6M013, new IngredientInfo(IngredientType.Additive, 1.17, ColorGroup.NoColor, Availability.Continuous, 41951, false, 0, 0, 0.15, 0, 1, "SUNPMMA-S50"));
            this.AddIngredient(Toners._6M188, new IngredientInfo(IngredientType.Additive, 1.17, ColorGroup.NoColor, Availability.Continuous, 41952, false, 0, 0, 0.15, 0, 1, "SUNPMMA-S100"));
            // As in the group above, only the key, the fifth argument and the name string change
            // from call to call in this block of eight. Every other argument is the same literal
            // in all of them.
            this.AddIngredient(Toners._6M147, new IngredientInfo(IngredientType.Additive, 1.17, ColorGroup.NoColor, Availability.Continuous, 41953, false, 0, 0, 0.15, 0, 1, "SUNPMMA-S150"));
            this.AddIngredient(Toners._6M167, new IngredientInfo(IngredientType.Additive, 1.17, ColorGroup.NoColor, Availability.Continuous, 41954, false, 0, 0, 0.15, 0, 1, "SUNPMMA-S200"));
            // Each call constructs its own IngredientInfo with new, so no instance is shared
            // between codes. Editing the arguments of one entry cannot change another.
            this.AddIngredient(Toners._6M034, new IngredientInfo(IngredientType.Additive, 1.17, ColorGroup.NoColor, Availability.Continuous, 41955, false, 0, 0, 0.15, 0, 1, "SUNPMMA-S250"));
            this.AddIngredient(Toners._6M187, new IngredientInfo(IngredientType.Additive, 1.17, ColorGroup.NoColor, Availability.Continuous, 41956, false, 0, 0, 0.15, 0, 1, "SUNPMMA-S300"));
            // 6M008 is the lowest 6M code but is registered second to last here.
            // InitializeConversionFactors lists 6M008 first among the 6M codes because that list
            // follows code order instead of this registration order.
            this.AddIngredient(Toners._6M008, new IngredientInfo(IngredientType.Additive, 1.17, ColorGroup.NoColor, Availability.Continuous, 41957, false, 0, 0, 0.15, 0, 1, "SUNPMMA-S400"));
            // 6M201 closes the 6M additives. All thirteen 6M constants in Toners are registered
            // across the two blocks above, and each of the thirteen also has a self-to-self factor
            // in InitializeConversionFactors.
            this.AddIngredient(Toners._6M201, new IngredientInfo(IngredientType.Additive, 1.17, ColorGroup.NoColor, Availability.Continuous, 41958, false, 0, 0, 0.15, 0, 1, "SUNPMMA-S500"));

            // These two additives use the same 0.15 ninth argument as the groups above. The P50
            // solution below is the one entry that uses 0.1.
            this.AddIngredient(Toners._4W517, new IngredientInfo(IngredientType.Additive, 0.9, ColorGroup.NoColor, Availability.Continuous, 41959, false, 0, 0, 0.15, 0, 1, "HIGH FLAT T-10P-5"));
            // 4WA85 differs from 4W517 on the previous call in its code, its second argument (0.98
            // against 0.9), its fifth argument and its name. Type, colour group, availability and
            // the trailing arguments are identical.
            this.AddIngredient(Toners._4WA85, new IngredientInfo(IngredientType.Additive, 0.98, ColorGroup.NoColor, Availability.Continuous, 41960, false, 0, 0, 0.15, 0, 1, "HIGH FLAT ZA-07"));
            // The code string contains hyphens, which C# identifiers cannot contain, so its
            // constant replaces them with underscores and adds a leading underscore:
            // "P50-CJS-10098" becomes _P50_CJS_10098. Match against data from outside this class
            // by the string value, not by the identifier.
            this.AddIngredient(Toners._P50_CJS_10098, new IngredientInfo(IngredientType.Additive, 0.94, ColorGroup.NoColor, Availability.Continuous, 41961, false, 0, 0, 0.1, 0, 1, "PC-950-T Solution"));

            // The clear and the two solvents have zero in every numeric slot after the stock
            // number, except the final 1.
            this.AddIngredient(Toners._821_CJS_10002, new IngredientInfo(IngredientType.Clear, 0.97, ColorGroup.NoColor, Availability.Continuous, 41962, false, 0, 0, 0, 0, 1, "MGCOTE INTERMEDIATE CLEAR"));

            // These two calls are the only ones in the method that pass IngredientType.Solvent.
            // They share every argument except the key, the fifth argument and the name, including
            // a second argument of 0.8.
            this.AddIngredient(Toners._7E002, new IngredientInfo(IngredientType.Solvent, 0.8, ColorGroup.NoColor, Availability.Continuous, 41963, false, 0, 0, 0, 0, 1, "EAC"));
            // 7E003 follows 7E002 both in the fifth argument (41964 after 41963) and in the Toners
            // list. That is one of the few places where registration order and code order agree.
            this.AddIngredient(Toners._7E003, new IngredientInfo(IngredientType.Solvent, 0.8, ColorGroup.NoColor, Availability.Continuous, 41964, false, 0, 0, 0, 0, 1, "NBAC"));

            //MATTING_AGENT
            this.AddIngredient(Toners._6S178, new IngredientInfo(IngredientType.MattingAgent, 1.9, ColorGroup.NoColor, Availability.Continuous, 41965, false, 0, 0, 0, 0, 1, "Acematt OK 607"));
            // The two matting agents are the only IngredientType.MattingAgent calls. Their second
            // arguments, 1.9 and 2.0, are larger than any additive, clear, solvent or colorant
            // value. 6S325 is the last entry with ColorGroup.NoColor: every call after it passes
            // either a hue group or Before.
            this.AddIngredient(Toners._6S325, new IngredientInfo(IngredientType.MattingAgent, 2.0, ColorGroup.NoColor, Availability.Continuous, 41966, false, 0, 0, 0, 0, 1, "NIPSIL E-1011"));

            // Effect pastes are all registered with ColorGroup.Before rather than a hue group.
            this.AddIngredient(Toners._5AD50, new IngredientInfo(IngredientType.Effect, 1.45, ColorGroup.Before, Availability.Continuous, 41967, false, 0, 0, 0, 0, 1, "SBC AQJ9070B5A"));
            // From here down to the end of the metallic pastes, every call passes
            // IngredientType.Effect with ColorGroup.Before. In this first block the second
            // argument varies between 1.05 and 1.7.
            this.AddIngredient(Toners._5A033, new IngredientInfo(IngredientType.Effect, 1.4, ColorGroup.Before, Availability.Continuous, 41968, false, 0, 0, 0, 0, 1, "Hydrolan 2197"));
            // 5AF62, 5AG26, 5AD68, 5AG89, 5AG90 and 5AF76 all pass 1.3, the most common second
            // argument in this block. 1.45 and 1.4 are each used four times.
            this.AddIngredient(Toners._5AF62, new IngredientInfo(IngredientType.Effect, 1.3, ColorGroup.Before, Availability.Continuous, 41969, false, 0, 0, 0, 0, 1, "L90084"));
            // The 5AD effects in this block (5AD50, 5AD38, 5AD21 and 5AD62) pass 1.45, while 5AD68
            // passes 1.3. A shared prefix does not fix the value.
            this.AddIngredient(Toners._5AD38, new IngredientInfo(IngredientType.Effect, 1.45, ColorGroup.Before, Availability.Continuous, 41970, false, 0, 0, 0, 0, 1, "SBC AQJ6813 B3B"));
            // 5A324 passes 1.7, the largest second argument in this block. This method does no
            // arithmetic with these values; it only passes them into IngredientInfo.
            this.AddIngredient(Toners._5A324, new IngredientInfo(IngredientType.Effect, 1.7, ColorGroup.Before, Availability.Continuous, 41971, false, 0, 0, 0, 0, 1, "Hydrolan 801"));
            this.AddIngredient(Toners._5AD21, new IngredientInfo(IngredientType.Effect, 1.45, ColorGroup.Before, Availability.Continuous, 41972, false, 0, 0, 0, 0, 1, "SBC AQJ6820 B3B"));
            this.AddIngredient(Toners._5A325, new IngredientInfo(IngredientType.Effect, 1.4, ColorGroup.Before, Availability.Continuous, 41973, false, 0, 0, 0, 0, 1, "Hydrolan 501"));
            this.AddIngredient(Toners._5AG26, new IngredientInfo(IngredientType.Effect, 1.3, ColorGroup.Before, Availability.Continuous, 41974, false, 0, 0, 0, 0, 1, "SBC AQJ6829"));
            this.AddIngredient(Toners._5A876, new IngredientInfo(IngredientType.Effect, 1.65, ColorGroup.Before, Availability.Continuous, 41975, false, 0, 0, 0, 0, 1, "Hydrolan 214"));
            this.AddIngredient(Toners._5AD62, new IngredientInfo(IngredientType.Effect, 1.45, ColorGroup.Before, Availability.Continuous, 41976, false, 0, 0, 0, 0, 1, "SBC AQJ6843 B3B"));
            this.AddIngredient(Toners._5AD68, new IngredientInfo(IngredientType.Effect, 1.3, ColorGroup.Before, Availability.Continuous, 41977, false, 0, 0, 0, 0, 1, "SBC AQJ6852 B3B"));
            // 5AG41 passes 1.12 and 5AG36 on the next call passes 1.05. These are the two lowest
            // second arguments among all Effect calls, including the metallic pastes.
            this.AddIngredient(Toners._5AG41, new IngredientInfo(IngredientType.Effect, 1.12, ColorGroup.Before, Availability.Continuous, 41978, false, 0, 0, 0, 0, 1, "PBC03WA"));
            this.AddIngredient(Toners._5AG36, new IngredientInfo(IngredientType.Effect, 1.05, ColorGroup.Before, Availability.Continuous, 41979, false, 0, 0, 0, 0, 1, "PR1066NHC"));
            this.AddIngredient(Toners._5AG39, new IngredientInfo(IngredientType.Effect, 1.5, ColorGroup.Before, Availability.Continuous, 41980, false, 0, 0, 0, 0, 1, "POW 106NHC"));
            // 5AH01 and 5AH02 pass 1.21 and 1.25. Together with 5AG41 and 5AG36 they are the only
            // Effect calls below 1.3.
            this.AddIngredient(Toners._5AH01, new IngredientInfo(IngredientType.Effect, 1.21, ColorGroup.Before, Availability.Continuous, 41981, false, 0, 0, 0, 0, 1, "SBC AQJ 6909P"));
            this.AddIngredient(Toners._5AH02, new IngredientInfo(IngredientType.Effect, 1.25, ColorGroup.Before, Availability.Continuous, 41982, false, 0, 0, 0, 0, 1, "SBC AQJ6920P"));
            this.AddIngredient(Toners._5AF27, new IngredientInfo(IngredientType.Effect, 1.44, ColorGroup.Before, Availability.Continuous, 41983, false, 0, 0, 0, 0, 1, "JS-568"));
            this.AddIngredient(Toners._5AG89, new IngredientInfo(IngredientType.Effect, 1.3, ColorGroup.Before, Availability.Continuous, 41984, false, 0, 0, 0, 0, 1, "SBC AQJ6911P"));
            this.AddIngredient(Toners._5AG90, new IngredientInfo(IngredientType.Effect, 1.3, ColorGroup.Before, Availability.Continuous, 41985, false, 0, 0, 0, 0, 1, "SBC AQJ6915P"));
            // 5AH08 and 5AH09 are adjacent both in the Toners list and in the fifth argument
            // (41986, 41987), and they share a second argument of 1.4.
            this.AddIngredient(Toners._5AH08, new IngredientInfo(IngredientType.Effect, 1.4, ColorGroup.Before, Availability.Continuous, 41986, false, 0, 0, 0, 0, 1, "ZP11194"));
            this.AddIngredient(Toners._5AH09, new IngredientInfo(IngredientType.Effect, 1.4, ColorGroup.Before, Availability.Continuous, 41987, false, 0, 0, 0, 0, 1, "ZP11195"));
            this.AddIngredient(Toners._5AF76, new IngredientInfo(IngredientType.Effect, 1.3, ColorGroup.Before, Availability.Continuous, 41988, false, 0, 0, 0, 0, 1, "SBC AQJ9010"));
            // 5A056 ends the first effect block at fifth argument 41989, and the metallic block
            // carries straight on from 41990. The split between the two blocks exists only in the
            // source layout; both are registered with the same type and colour group.
            this.AddIngredient(Toners._5A056, new IngredientInfo(IngredientType.Effect, 1.59, ColorGroup.Before, Availability.Continuous, 41989, false, 0, 0, 0, 0, 1, "AN-0620N"));

            //METALLIC_PASTE
            this.AddIngredient(Toners._5A242, new IngredientInfo(IngredientType.Effect, 1.42, ColorGroup.Before, Availability.Continuous, 41990, false, 0, 0, 0, 0, 1, "ALUMINUM SLURRY 108"));
            // The metallic pastes pass the same IngredientType.Effect, ColorGroup.Before and
            // Availability.Continuous as the block above. Once registered, nothing in these
            // arguments separates a metallic paste from the other effects; only the
            // //METALLIC_PASTE marker in the source does.
            this.AddIngredient(Toners._5A803, new IngredientInfo(IngredientType.Effect, 1.58, ColorGroup.Before, Availability.Continuous, 41991, false, 0, 0, 0, 0, 1, "ALUMINUM PASTE LX-337S"));
            // 5A847 passes 1.68 and 5AE12 later passes 1.74, the two largest values among the
            // metallic pastes. The smallest are 5AD20 at 1.4 and 5AG60 at 1.3.
            this.AddIngredient(Toners._5A847, new IngredientInfo(IngredientType.Effect, 1.68, ColorGroup.Before, Availability.Continuous, 41992, false, 0, 0, 0, 0, 1, "LX-9806"));
            this.AddIngredient(Toners._5A861, new IngredientInfo(IngredientType.Effect, 1.6, ColorGroup.Before, Availability.Continuous, 41993, false, 0, 0, 0, 0, 1, "ALUMINUM PASTE LX-8528S"));
            this.AddIngredient(Toners._5AB21, new IngredientInfo(IngredientType.Effect, 1.6, ColorGroup.Before, Availability.Continuous, 41994, false, 0, 0, 0, 0, 1, "ALUMINUM PAST LX-6216"));
            // 5A861, 5AB21 and 5AC18 all pass 1.6. Different codes may carry equal values here,
            // since the code string is what keys each call.
            this.AddIngredient(Toners._5AC18, new IngredientInfo(IngredientType.Effect, 1.6, ColorGroup.Before, Availability.Continuous, 41995, false, 0, 0, 0, 0, 1, "LX-60075"));
            this.AddIngredient(Toners._5AD20, new IngredientInfo(IngredientType.Effect, 1.4, ColorGroup.Before, Availability.Continuous, 41996, false, 0, 0, 0, 0, 1, "ALUMINIUM PASTE STAPA ZP 10778"));
            this.AddIngredient(Toners._5AE12, new IngredientInfo(IngredientType.Effect, 1.74, ColorGroup.Before, Availability.Continuous, 41997, false, 0, 0, 0, 0, 1, "SILBERLINE SFB-9012"));
            // 5AE62 repeats 5A242's 1.42, and 5AF16 repeats 5A803's 1.58. In the metallic block
            // only 1.68, 1.4, 1.74 and 1.3 are each used by a single code.
            this.AddIngredient(Toners._5AE62, new IngredientInfo(IngredientType.Effect, 1.42, ColorGroup.Before, Availability.Continuous, 41998, false, 0, 0, 0, 0, 1, "XY-1002"));
            this.AddIngredient(Toners._5AF16, new IngredientInfo(IngredientType.Effect, 1.58, ColorGroup.Before, Availability.Continuous, 41999, false, 0, 0, 0, 0, 1, "LX-9808A ALUMINIUM PASTE"));
            this.AddIngredient(Toners._5AG22, new IngredientInfo(IngredientType.Effect, 1.5, ColorGroup.Before, Availability.Continuous, 42000, false, 0, 0, 0, 0, 1, "ALUMINIUM PASTE ZA008"));
            // 5AG22, 5AG23, 5AG24 and 5AG49 all pass 1.5, the most common value among the metallic
            // pastes.
            this.AddIngredient(Toners._5AG23, new IngredientInfo(IngredientType.Effect, 1.5, ColorGroup.Before, Availability.Continuous, 42001, false, 0, 0, 0, 0, 1, "ZA002"));
            this.AddIngredient(Toners._5AG24, new IngredientInfo(IngredientType.Effect, 1.5, ColorGroup.Before, Availability.Continuous, 42002, false, 0, 0, 0, 0, 1, "L60319"));
            this.AddIngredient(Toners._5AG49, new IngredientInfo(IngredientType.Effect, 1.5, ColorGroup.Before, Availability.Continuous, 42003, false, 0, 0, 0, 0, 1, "ALUMINIUM PASTE TPA-5605"));
            // 5AG60 is the last metallic paste. The next call keeps the Effect and Before pairing
            // but uses a 6S code.
            this.AddIngredient(Toners._5AG60, new IngredientInfo(IngredientType.Effect, 1.3, ColorGroup.Before, Availability.Continuous, 42004, false, 0, 0, 0, 0, 1, "ALUMINIUM PASTE L-63914"));
            // This entry is typed as Effect although its code begins with 6S, like the matting
            // agents above.
            this.AddIngredient(Toners._6S146, new IngredientInfo(IngredientType.Effect, 2.1, ColorGroup.Before, Availability.Continuous, 42005, false, 0, 0, 0, 0, 1, "SYLOID 7000"));

            // Pearls are grouped by hue. The T20 series and KC19818D are the exceptions and use
            // ColorGroup.Before.
            this.AddIngredient(Toners._5P474, new IngredientInfo(IngredientType.Pearl, 3, ColorGroup.White, Availability.Continuous, 42006, false, 0, 0, 0, 0, 1, "R-900D"));
            // The pearl section holds 105 calls, all with IngredientType.Pearl. It uses more
            // ColorGroup values than any other section: White, Red, Blue, Black, Gold, BlueGreen,
            // Violet, Cyan, Green and Before.
            this.AddIngredient(Toners._5P989, new IngredientInfo(IngredientType.Pearl, 2.65, ColorGroup.White, Availability.Continuous, 42007, false, 0, 0, 0, 0, 1, "AX-901K"));
            // White pearls range from 2.5 for 5P874 to 3.8 for 5AB92. 5P983 and 5P489 sit near the
            // top of that range with 3.2 and 3.25.
            this.AddIngredient(Toners._5P983, new IngredientInfo(IngredientType.Pearl, 3.2, ColorGroup.White, Availability.Continuous, 42008, false, 0, 0, 0, 0, 1, "C-901K"));
            // 5P973 repeats 5P989's 2.65 in the same White group. The two differ only in key,
            // fifth argument and name.
            this.AddIngredient(Toners._5P973, new IngredientInfo(IngredientType.Pearl, 2.65, ColorGroup.White, Availability.Continuous, 42009, false, 0, 0, 0, 0, 1, "AX-901B"));
            this.AddIngredient(Toners._5P489, new IngredientInfo(IngredientType.Pearl, 3.25, ColorGroup.White, Availability.Continuous, 42010, false, 0, 0, 0, 0, 1, "C-109D"));
            this.AddIngredient(Toners._5P880, new IngredientInfo(IngredientType.Pearl, 2.95, ColorGroup.White, Availability.Continuous, 42011, false, 0, 0, 0, 0, 1, "C-109B"));
            // 5PA00 passes the largest second argument of any call in this method. It is written
            // as the integer literal 4, which converts implicitly to the same parameter type the
            // other calls fill with decimals, so 4 and 4.0 give the same value.
            this.AddIngredient(Toners._5PA00, new IngredientInfo(IngredientType.Pearl, 4, ColorGroup.Red, Availability.Continuous, 42012, false, 0, 0, 0, 0, 1, "AE-660K"));
            // 5PB01 passes 3.9. Only 5PA00 (4) and the Gold pearls 5P910 and 5P911 (3.95) pass
            // more. 5PB01 is also the first Blue pearl registered.
            this.AddIngredient(Toners._5PB01, new IngredientInfo(IngredientType.Pearl, 3.9, ColorGroup.Blue, Availability.Continuous, 42013, false, 0, 0, 0, 0, 1, "AE-781K"));
            // 5PA96 is a White pearl placed between Blue entries. Hue groups are interleaved
            // throughout this section, so read each pearl's group from its own call rather than
            // from its neighbours.
            this.AddIngredient(Toners._5PA96, new IngredientInfo(IngredientType.Pearl, 3.6, ColorGroup.White, Availability.Continuous, 42014, false, 0, 0, 0, 0, 1, "AE-901K-OP"));
            // 5P900 passes 2.75, the lowest value among the Blue pearls; the others pass between
            // 3.05 and 3.9.
            this.AddIngredient(Toners._5P900, new IngredientInfo(IngredientType.Pearl, 2.75, ColorGroup.Blue, Availability.Continuous, 42015, false, 0, 0, 0, 0, 1, "AX-781B"));
            // 5P931, 5P782, 5P697 and, further down, 5P967 are the only calls with
            // ColorGroup.Black among the pearls.
            this.AddIngredient(Toners._5P931, new IngredientInfo(IngredientType.Pearl, 3.35, ColorGroup.Black, Availability.Continuous, 42016, false, 0, 0, 0, 0, 1, "C-119D"));
            this.AddIngredient(Toners._5P782, new IngredientInfo(IngredientType.Pearl, 3.65, ColorGroup.Black, Availability.Continuous, 42017, false, 0, 0, 0, 0, 1, "C-118K"));
            this.AddIngredient(Toners._5P697, new IngredientInfo(IngredientType.Pearl, 2.95, ColorGroup.Black, Availability.Continuous, 42018, false, 0, 0, 0, 0, 1, "FWD215"));
            // 5P910 and 5P911 share the Gold group and a second argument of 3.95. They differ only
            // in code, fifth argument and name.
            this.AddIngredient(Toners._5P910, new IngredientInfo(IngredientType.Pearl, 3.95, ColorGroup.Gold, Availability.Continuous, 42019, false, 0, 0, 0, 0, 1, "ME2040PS"));
            this.AddIngredient(Toners._5P911, new IngredientInfo(IngredientType.Pearl, 3.95, ColorGroup.Gold, Availability.Continuous, 42020, false, 0, 0, 0, 0, 1, "ME2025PS"));
            // 5P775, 5P800 and 5P672 form a run of three White pearls, each passing 3.05.
            this.AddIngredient(Toners._5P775, new IngredientInfo(IngredientType.Pearl, 3.05, ColorGroup.White, Availability.Continuous, 42021, false, 0, 0, 0, 0, 1, "FWD6005"));
            this.AddIngredient(Toners._5P800, new IngredientInfo(IngredientType.Pearl, 3.05, ColorGroup.White, Availability.Continuous, 42022, false, 0, 0, 0, 0, 1, "FWD6003"));
            this.AddIngredient(Toners._5P672, new IngredientInfo(IngredientType.Pearl, 3.05, ColorGroup.White, Availability.Continuous, 42023, false, 0, 0, 0, 0, 1, "FWD6002"));
            this.AddIngredient(Toners._5P700, new IngredientInfo(IngredientType.Pearl, 3.05, ColorGroup.Gold, Availability.Continuous, 42024, false, 0, 0, 0, 0, 1, "FWD 300 Pearlescent Gold"));
            this.AddIngredient(Toners._5P645, new IngredientInfo(IngredientType.Pearl, 3.05, ColorGroup.Gold, Availability.Continuous, 42025, false, 0, 0, 0, 0, 1, "FWD201"));
            // 5P675 passes 2.95, lower than the 3.05 of the two Gold pearls just above it. Gold
            // pearls span 2.95 to 3.95.
            this.AddIngredient(Toners._5P675, new IngredientInfo(IngredientType.Pearl, 2.95, ColorGroup.Gold, Availability.Continuous, 42026, false, 0, 0, 0, 0, 1, "FWD205"));
            this.AddIngredient(Toners._5P644, new IngredientInfo(IngredientType.Pearl, 3.15, ColorGroup.Blue, Availability.Continuous, 42027, false, 0, 0, 0, 0, 1, "FWD221"));
            this.AddIngredient(Toners._5P673, new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.Blue, Availability.Continuous, 42028, false, 0, 0, 0, 0, 1, "FWD225"));
            this.AddIngredient(Toners._5P676, new IngredientInfo(IngredientType.Pearl, 3.05, ColorGroup.Red, Availability.Continuous, 42029, false, 0, 0, 0, 0, 1, "FWD211"));
            this.AddIngredient(Toners._5P757, new IngredientInfo(IngredientType.Pearl, 2.95, ColorGroup.Red, Availability.Continuous, 42030, false, 0, 0, 0, 0, 1, "FWD217"));
            // 5P651 is the only pearl whose last argument repeats its own code value, "5P651",
            // instead of a separate name.
            this.AddIngredient(Toners._5P651, new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.BlueGreen, Availability.Continuous, 42031, false, 0, 0, 0, 0, 1, "5P651"));
            this.AddIngredient(Toners._5P754, new IngredientInfo(IngredientType.Pearl, 3.15, ColorGroup.BlueGreen, Availability.Continuous, 42032, false, 0, 0, 0, 0, 1, "FWD235"));
            // 5P698 and 5P831 are the first Violet pearls. Violet is also used later by 5P805,
            // 5PB25 and 5PB47.
            this.AddIngredient(Toners._5P698, new IngredientInfo(IngredientType.Pearl, 3.05, ColorGroup.Violet, Availability.Continuous, 42033, false, 0, 0, 0, 0, 1, "FWD223"));
            this.AddIngredient(Toners._5P831, new IngredientInfo(IngredientType.Pearl, 3.05, ColorGroup.Violet, Availability.Continuous, 42034, false, 0, 0, 0, 0, 1, "FWD219"));
            this.AddIngredient(Toners._5P679, new IngredientInfo(IngredientType.Pearl, 3.05, ColorGroup.Red, Availability.Continuous, 42035, false, 0, 0, 0, 0, 1, "FWD524"));
            this.AddIngredient(Toners._5P750, new IngredientInfo(IngredientType.Pearl, 3.05, ColorGroup.Red, Availability.Continuous, 42036, false, 0, 0, 0, 0, 1, "FWD504"));
            // ColorGroup.Cyan first appears here, and in this method only pearls use it. 5P898,
            // 5P666, 5P806 and 5P772 are the first four.
            this.AddIngredient(Toners._5P898, new IngredientInfo(IngredientType.Pearl, 3.05, ColorGroup.Cyan, Availability.Continuous, 42037, false, 0, 0, 0, 0, 1, "FWD522"));
            this.AddIngredient(Toners._5P666, new IngredientInfo(IngredientType.Pearl, 2.9, ColorGroup.Cyan, Availability.Continuous, 42038, false, 0, 0, 0, 0, 1, "FWD502"));
            this.AddIngredient(Toners._5P806, new IngredientInfo(IngredientType.Pearl, 2.95, ColorGroup.Cyan, Availability.Continuous, 42039, false, 0, 0, 0, 0, 1, "FWD520"));
            this.AddIngredient(Toners._5P772, new IngredientInfo(IngredientType.Pearl, 2.95, ColorGroup.Cyan, Availability.Continuous, 42040, false, 0, 0, 0, 0, 1, "FWD500"));
            this.AddIngredient(Toners._5P773, new IngredientInfo(IngredientType.Pearl, 3, ColorGroup.Red, Availability.Continuous, 42041, false, 0, 0, 0, 0, 1, "FWD525"));
            this.AddIngredient(Toners._5P755, new IngredientInfo(IngredientType.Pearl, 3.05, ColorGroup.Red, Availability.Continuous, 42042, false, 0, 0, 0, 0, 1, "FWD323"));
            this.AddIngredient(Toners._5P702, new IngredientInfo(IngredientType.Pearl, 3.05, ColorGroup.Gold, Availability.Continuous, 42043, false, 0, 0, 0, 0, 1, "FWD303"));
            // 5P941 passes 3.1, while 5P701 and 5P753 on the next two calls pass 3.05. All three
            // are Blue.
            this.AddIngredient(Toners._5P941, new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.Blue, Availability.Continuous, 42044, false, 0, 0, 0, 0, 1, "FWD422B"));
            this.AddIngredient(Toners._5P701, new IngredientInfo(IngredientType.Pearl, 3.05, ColorGroup.Blue, Availability.Continuous, 42045, false, 0, 0, 0, 0, 1, "FWD425B"));
            this.AddIngredient(Toners._5P753, new IngredientInfo(IngredientType.Pearl, 3.05, ColorGroup.Blue, Availability.Continuous, 42046, false, 0, 0, 0, 0, 1, "FWD427"));
            this.AddIngredient(Toners._5P805, new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.Violet, Availability.Continuous, 42047, false, 0, 0, 0, 0, 1, "FWD419B"));
            // 5P653 and 5P654 start the Green group, which only pearls use. The other two Green
            // pearls are 5P548 and 5P330, further down.
            this.AddIngredient(Toners._5P653, new IngredientInfo(IngredientType.Pearl, 2.95, ColorGroup.Green, Availability.Continuous, 42048, false, 0, 0, 0, 0, 1, "FWD401"));
            this.AddIngredient(Toners._5P654, new IngredientInfo(IngredientType.Pearl, 2.95, ColorGroup.Green, Availability.Continuous, 42049, false, 0, 0, 0, 0, 1, "FWD402"));
            // 5PB64 is a 5PB code placed among 5P codes. The pearl section follows neither code
            // order nor colour group.
            this.AddIngredient(Toners._5PB64, new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.Blue, Availability.Continuous, 42050, false, 0, 0, 0, 0, 1, "FWD9224BOT"));
            this.AddIngredient(Toners._5P573, new IngredientInfo(IngredientType.Pearl, 2.9, ColorGroup.Red, Availability.Continuous, 42051, false, 0, 0, 0, 0, 1, "F10-51"));
            // 5P838 passes 3.2 in the Gold group, in the middle of the Gold range between 5P675's
            // 2.95 and the 3.95 of 5P910 and 5P911.
            this.AddIngredient(Toners._5P838, new IngredientInfo(IngredientType.Pearl, 3.2, ColorGroup.Gold, Availability.Continuous, 42052, false, 0, 0, 0, 0, 1, "M40-58SW"));
            // These four entries are pearls registered under ColorGroup.Before, not under a hue
            // group.
            this.AddIngredient(Toners._5P311, new IngredientInfo(IngredientType.Pearl, 2.7, ColorGroup.Before, Availability.Continuous, 42053, false, 0, 0, 0, 0, 1, "T20-01"));
            // 5P612 passes 2.8 while the other three pearls in this Before run pass 2.7. Apart
            // from key, fifth argument and name, that is the only difference among the four.
            this.AddIngredient(Toners._5P612, new IngredientInfo(IngredientType.Pearl, 2.8, ColorGroup.Before, Availability.Continuous, 42054, false, 0, 0, 0, 0, 1, "T20-02"));
            this.AddIngredient(Toners._5P523, new IngredientInfo(IngredientType.Pearl, 2.7, ColorGroup.Before, Availability.Continuous, 42055, false, 0, 0, 0, 0, 1, "T20-03"));
            this.AddIngredient(Toners._5P614, new IngredientInfo(IngredientType.Pearl, 2.7, ColorGroup.Before, Availability.Continuous, 42056, false, 0, 0, 0, 0, 1, "T20-04"));
            // After the Before run the hue groups resume. ColorGroup.Before appears in the pearl
            // section in two places: this run and 5PB62.
            this.AddIngredient(Toners._5P548, new IngredientInfo(IngredientType.Pearl, 3.15, ColorGroup.Green, Availability.Continuous, 42057, false, 0, 0, 0, 0, 1, "9612SW"));
            this.AddIngredient(Toners._5P330, new IngredientInfo(IngredientType.Pearl, 2.9, ColorGroup.Green, Availability.Continuous, 42058, false, 0, 0, 0, 0, 1, "9602SW"));
            // 5P874 passes 2.5, the lowest value of any pearl.
            this.AddIngredient(Toners._5P874, new IngredientInfo(IngredientType.Pearl, 2.5, ColorGroup.White, Availability.Continuous, 42059, false, 0, 0, 0, 0, 1, "Miraval 95311"));
            this.AddIngredient(Toners._5P779, new IngredientInfo(IngredientType.Pearl, 3.2, ColorGroup.Red, Availability.Continuous, 42060, false, 0, 0, 0, 0, 1, "Pyrisma T40-21 Red SW"));
            // 5AB92 carries a 5A-style prefix like the effect codes, yet it is registered as
            // IngredientType.Pearl. The type argument decides the kind of the entry, not the
            // prefix.
            this.AddIngredient(Toners._5AB92, new IngredientInfo(IngredientType.Pearl, 3.8, ColorGroup.White, Availability.Continuous, 42061, false, 0, 0, 0, 0, 1, "Xirallic T61-10SW"));

            // All 45 calls from here to 5PA51 pass a second argument of 3.1. Within this block
            // only the colour group, key, fifth argument and name change.
            this.AddIngredient(Toners._5PB39, new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.White, Availability.Continuous, 42062, false, 0, 0, 0, 0, 1, "KC9111-WR EXTERIOR FINE SATIN"));
            this.AddIngredient(Toners._5PB21, new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.White, Availability.Continuous, 42063, false, 0, 0, 0, 0, 1, "KC9119-SW EXTERIOR POLAR WHITE"));
            this.AddIngredient(Toners._5PA40, new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.White, Availability.Continuous, 42064, false, 0, 0, 0, 0, 1, "KC 9103-SW EXTERIOR STERLING SILVER"));
            this.AddIngredient(Toners._5PA31, new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.White, Availability.Continuous, 42065, false, 0, 0, 0, 0, 1, "CRYSTAL SLIVER WHITE SERIES KC8200K"));
            this.AddIngredient(Toners._5PA39, new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.White, Availability.Continuous, 42066, false, 0, 0, 0, 0, 1, "KC 9153WR"));
            this.AddIngredient(Toners._5PA80, new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.White, Availability.Continuous, 42067, false, 0, 0, 0, 0, 1, "EXTERIOR PENGUIN WHITE KC98300-SW"));
            // The Gold pearls in this block are 5PB19, 5P914, 5PB46, 5PB40, 5PA59, 5P858, 5PB34
            // and 5PA51.
            this.AddIngredient(Toners._5PB19, new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.Gold, Availability.Continuous, 42068, false, 0, 0, 0, 0, 1, "KC9201-SW EXTERIOR GOLD SATIN"));
            this.AddIngredient(Toners._5P914, new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.Gold, Availability.Continuous, 42069, false, 0, 0, 0, 0, 1, "EXTERIOR PLATINUM PEARL KC9205 SW"));
            this.AddIngredient(Toners._5PB20, new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.Blue, Availability.Continuous, 42070, false, 0, 0, 0, 0, 1, "KC9221-SW EXTERIOR BLUE SATIN"));
            this.AddIngredient(Toners._5P915, new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.Blue, Availability.Continuous, 42071, false, 0, 0, 0, 0, 1, "EXTERIOR BLUE PEARL KC9225-SW"));
            this.AddIngredient(Toners._5PB07, new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.Red, Availability.Continuous, 42072, false, 0, 0, 0, 0, 1, "KC9211-SW"));
            this.AddIngredient(Toners._5PB23, new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.Red, Availability.Continuous, 42073, false, 0, 0, 0, 0, 1, "KC9215-SW EXTERIOR RED PIGMENT"));
            this.AddIngredient(Toners._5PB38, new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.Red, Availability.Continuous, 42074, false, 0, 0, 0, 0, 1, "KC9217-SW"));
            // 5PB45 and 5PB35 are BlueGreen. The block also passes BlueGreen for 5PB18, 5PA35 and
            // 5PB51.
            this.AddIngredient(Toners._5PB45, new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.BlueGreen, Availability.Continuous, 42075, false, 0, 0, 0, 0, 1, "KC9231-SW EXTEIOR GREEN SATIN"));
            this.AddIngredient(Toners._5PB35, new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.BlueGreen, Availability.Continuous, 42076, false, 0, 0, 0, 0, 1, "KC9235-SW EXTERIOR GREEN PEARL"));
            this.AddIngredient(Toners._5PB28, new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.Blue, Availability.Continuous, 42077, false, 0, 0, 0, 0, 1, "KC9223-SW EXTERIOR VIOLET SATIN"));
            this.AddIngredient(Toners._5PB25, new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.Violet, Availability.Continuous, 42078, false, 0, 0, 0, 0, 1, "KC9219-SW EXTERIOR VIOLET PEARL"));
            this.AddIngredient(Toners._5PB36, new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.Red, Availability.Continuous, 42079, false, 0, 0, 0, 0, 1, "KC9524-SW"));
            this.AddIngredient(Toners._5P916, new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.Red, Availability.Continuous, 42080, false, 0, 0, 0, 0, 1, "EXTERIOR WINE RED KC9504-SW"));
            // Four consecutive calls, 5PB37, 5PB27, 5PB44 and 5PB24, all pass ColorGroup.Cyan.
            this.AddIngredient(Toners._5PB37, new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.Cyan, Availability.Continuous, 42081, false, 0, 0, 0, 0, 1, "KC9522-SW"));
            this.AddIngredient(Toners._5PB27, new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.Cyan, Availability.Continuous, 42082, false, 0, 0, 0, 0, 1, "KC9502-SW"));
            this.AddIngredient(Toners._5PB44, new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.Cyan, Availability.Continuous, 42083, false, 0, 0, 0, 0, 1, "KC9520-SW"));
            this.AddIngredient(Toners._5PB24, new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.Cyan, Availability.Continuous, 42084, false, 0, 0, 0, 0, 1, "KC9500-SW"));
            this.AddIngredient(Toners._5PB52, new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.Red, Availability.Continuous, 42085, false, 0, 0, 0, 0, 1, "KC9505-SW"));
            this.AddIngredient(Toners._5PB46, new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.Gold, Availability.Continuous, 42086, false, 0, 0, 0, 0, 1, "KC9323-SW"));
            this.AddIngredient(Toners._5PB40, new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.Gold, Availability.Continuous, 42087, false, 0, 0, 0, 0, 1, "KC9303-WR"));
            this.AddIngredient(Toners._5PB26, new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.White, Availability.Continuous, 42088, false, 0, 0, 0, 0, 1, "EXTERIOR FINE SATIN KC9108-SW"));
            this.AddIngredient(Toners._5PA63, new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.Red, Availability.Continuous, 42089, false, 0, 0, 0, 0, 1, "KC820M5-Red Pearl High chroma SW"));
            this.AddIngredient(Toners._5PA59, new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.Gold, Availability.Continuous, 42090, false, 0, 0, 0, 0, 1, "Exterior Green satin Gold KC9327 SW"));
            this.AddIngredient(Toners._5P858, new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.Gold, Availability.Continuous, 42091, false, 0, 0, 0, 0, 1, "Exterior Green Brigh Gold KC9307 SW"));
            // 5PB22, 5PB18 and 5PB47 are three adjacent calls in three different groups: Blue,
            // BlueGreen and Violet.
            this.AddIngredient(Toners._5PB22, new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.Blue, Availability.Continuous, 42092, false, 0, 0, 0, 0, 1, "SyaKarp 835R5-SW"));
            this.AddIngredient(Toners._5PB18, new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.BlueGreen, Availability.Continuous, 42093, false, 0, 0, 0, 0, 1, "SyaKarp 835R7-SW"));
            this.AddIngredient(Toners._5PB47, new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.Violet, Availability.Continuous, 42094, false, 0, 0, 0, 0, 1, "SyaKarp 835R3-SW"));
            this.AddIngredient(Toners._5PA91, new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.Blue, Availability.Continuous, 42095, false, 0, 0, 0, 0, 1, "EXTERIOR BLAND AMETHYST SYAKARP 835R4-SW"));
            this.AddIngredient(Toners._5PB49, new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.Red, Availability.Continuous, 42096, false, 0, 0, 0, 0, 1, "XillaMaya F60-51 SW Radiant Red"));
            this.AddIngredient(Toners._5PB48, new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.Cyan, Availability.Continuous, 42097, false, 0, 0, 0, 0, 1, "XillaMaya F60-50 SW Fireside Copper"));
            this.AddIngredient(Toners._5PB34, new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.Gold, Availability.Continuous, 42098, false, 0, 0, 0, 0, 1, "XillaMaya T60-20 SW Sunbeam Gold"));
            this.AddIngredient(Toners._5PA35, new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.BlueGreen, Availability.Continuous, 42099, false, 0, 0, 0, 0, 1, "XillaMaya T60-24 SW Stellar Green"));
            this.AddIngredient(Toners._5PB51, new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.BlueGreen, Availability.Continuous, 42100, false, 0, 0, 0, 0, 1, "XillaMaya T60-25 SW Cosmic Turquoise"));
            this.AddIngredient(Toners._5PA86, new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.Red, Availability.Continuous, 42101, false, 0, 0, 0, 0, 1, "XillaMaya T60-21 SW Solaris Red"));
            this.AddIngredient(Toners._5PB50, new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.Blue, Availability.Continuous, 42102, false, 0, 0, 0, 0, 1, "XillaMaya T60-23 SW Galaxy Blue"));
            this.AddIngredient(Toners._5PB33, new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.White, Availability.Continuous, 42103, false, 0, 0, 0, 0, 1, "XillaMaya T60-10 SW Crystal Silver"));
            // 5PB54 and 5PB33 on the previous call are both White, and both pass the block's
            // uniform 3.1.
            this.AddIngredient(Toners._5PB54, new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.White, Availability.Continuous, 42104, false, 0, 0, 0, 0, 1, "T50-10"));
            // 5PB62 is the second Before entry in the pearl section and the only one inside the
            // uniform 3.1 block.
            this.AddIngredient(Toners._5PB62, new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.Before, Availability.Continuous, 42105, false, 0, 0, 0, 0, 1, "KC19818D"));
            // 5PA51 ends the uniform 3.1 block at fifth argument 42106. The calls below continue
            // the same sequence from 42107.
            this.AddIngredient(Toners._5PA51, new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.Gold, Availability.Continuous, 42106, false, 0, 0, 0, 0, 1, "KC9302-SW"));

            this.AddIngredient(Toners._5P671, new IngredientInfo(IngredientType.Pearl, 3.05, ColorGroup.Red, Availability.Continuous, 42107, false, 0, 0, 0, 0, 1, "FWD302 SATIN GOLD"));

            this.AddIngredient(Toners._5P967, new IngredientInfo(IngredientType.Pearl, 2.95, ColorGroup.Black, Availability.Continuous, 42108, false, 0, 0, 0, 0, 1, "C-119S"));
            // 5PA92 passes 3.1 and Gold like the uniform block above, but it is registered after
            // 5P671 and 5P967 rather than inside that block.
            this.AddIngredient(Toners._5PA92, new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.Gold, Availability.Continuous, 42109, false, 0, 0, 0, 0, 1, "EXTERIOR BLAND GOLD SYAKARP 835R1-SW"));
            // 5P512, at fifth argument 42110, closes the pearl section. The colorants begin at
            // 42111 with no gap.
            this.AddIngredient(Toners._5P512, new IngredientInfo(IngredientType.Pearl, 2.9, ColorGroup.White, Availability.Continuous, 42110, false, 0, 0, 0, 0, 1, "R-900M"));

            //OTHERS
            this.AddIngredient(Toners._50_WJS_10079, new IngredientInfo(IngredientType.Colorant, 1.29, ColorGroup.White, Availability.Continuous, 42111, false, 0, 0, 0, 0, 1, "MGCOTE WHITE PASTE"));
            // Every call in this section passes IngredientType.Colorant. Their second arguments
            // fall between 0.97 and 1.29, a narrower spread than either the pearl or the effect
            // calls.
            this.AddIngredient(Toners._5UF84, new IngredientInfo(IngredientType.Colorant, 1.07, ColorGroup.BlueGreen, Availability.Continuous, 42112, false, 0, 0, 0, 0, 1, "PG 47F"));
            this.AddIngredient(Toners._5UF85, new IngredientInfo(IngredientType.Colorant, 1.05, ColorGroup.Red, Availability.Continuous, 42113, false, 0, 0, 0, 0, 1, "PR 125"));
            // 5UF89 and 5UF90 share a second argument of 1.03 and the Red group.
            this.AddIngredient(Toners._5UF89, new IngredientInfo(IngredientType.Colorant, 1.03, ColorGroup.Red, Availability.Continuous, 42114, false, 0, 0, 0, 0, 1, "PR 689"));
            this.AddIngredient(Toners._5UF90, new IngredientInfo(IngredientType.Colorant, 1.03, ColorGroup.Red, Availability.Continuous, 42115, false, 0, 0, 0, 0, 1, "P0 228F1"));
            this.AddIngredient(Toners._5UF91, new IngredientInfo(IngredientType.Colorant, 1, ColorGroup.Red, Availability.Continuous, 42116, false, 0, 0, 0, 0, 1, "PR 649"));
            // 5UF92 is the only 5U code in the Gold group; the other Gold colorant is 821-YJS-186.
            this.AddIngredient(Toners._5UF92, new IngredientInfo(IngredientType.Colorant, 0.97, ColorGroup.Gold, Availability.Continuous, 42117, false, 0, 0, 0, 0, 1, "PY 213"));
            // With 5UF94, six of the thirteen 5U colorants are Red: 5UF85, 5UF89, 5UF90, 5UF91,
            // 5UF94 and 5UF98.
            this.AddIngredient(Toners._5UF94, new IngredientInfo(IngredientType.Colorant, 1.02, ColorGroup.Red, Availability.Continuous, 42118, false, 0, 0, 0, 0, 1, "PR 681"));
            // 5UF95 and 821-AJS-172 are the only colorants in the Violet group.
            this.AddIngredient(Toners._5UF95, new IngredientInfo(IngredientType.Colorant, 0.99, ColorGroup.Violet, Availability.Continuous, 42119, false, 0, 0, 0, 0, 1, "PP 730"));
            // 5UF96 and 5UF97 are the two Blue 5U colorants. 821-AJS-171 is the third Blue
            // colorant.
            this.AddIngredient(Toners._5UF96, new IngredientInfo(IngredientType.Colorant, 1.04, ColorGroup.Blue, Availability.Continuous, 42120, false, 0, 0, 0, 0, 1, "PB 733"));
            this.AddIngredient(Toners._5UF97, new IngredientInfo(IngredientType.Colorant, 1.02, ColorGroup.Blue, Availability.Continuous, 42121, false, 0, 0, 0, 0, 1, "PB633"));
            this.AddIngredient(Toners._5UF98, new IngredientInfo(IngredientType.Colorant, 0.99, ColorGroup.Red, Availability.Continuous, 42122, false, 0, 0, 0, 0, 1, "PR 659"));
            // The White colorants are 50-WJS-10079, 5UF99, 821-WJS-11121 and 821-WJS-11122. 5UF99
            // passes 1.05, well below the other three.
            this.AddIngredient(Toners._5UF99, new IngredientInfo(IngredientType.Colorant, 1.05, ColorGroup.White, Availability.Continuous, 42123, false, 0, 0, 0, 0, 1, "PW 197"));
            this.AddIngredient(Toners._5UG01, new IngredientInfo(IngredientType.Colorant, 1.04, ColorGroup.Black, Availability.Continuous, 42124, false, 0, 0, 0, 0, 1, "PBK 528"));
            // 821-BJS-11072 and 821-BJS-11037 pass the same name string with different codes and
            // second arguments (1.06 and 1.05). The name is not the key, so two entries may share
            // it.
            this.AddIngredient(Toners._821_BJS_11072, new IngredientInfo(IngredientType.Colorant, 1.06, ColorGroup.Black, Availability.Continuous, 42125, false, 0, 0, 0, 0, 1, "Durable MG Black"));
            this.AddIngredient(Toners._821_BJS_747, new IngredientInfo(IngredientType.Colorant, 1.02, ColorGroup.Black, Availability.Continuous, 42126, false, 0, 0, 0, 0, 1, "MGCOTE AC BLACK PASTE"));
            // 821-WJS-11121 passes 1.27, and 50-WJS-10079 and 821-WJS-11122 pass 1.29. These are
            // the three highest colorant values, and all three are White.
            this.AddIngredient(Toners._821_WJS_11121, new IngredientInfo(IngredientType.Colorant, 1.27, ColorGroup.White, Availability.Continuous, 42127, false, 0, 0, 0, 0, 1, "MGCOTE MG White Paste"));
            // The stock number jumps from 42127 to 42788 here and then rises by 2 per entry.
            this.AddIngredient(Toners._821_WJS_11122, new IngredientInfo(IngredientType.Colorant, 1.29, ColorGroup.White, Availability.Continuous, 42788, false, 0, 0, 0, 0, 1, "MGCOTE LG White Paste"));
            // After the jump the fifth argument runs 42788 to 42798. No other call uses these
            // values, so the fifth argument stays distinct across all 188 calls in this method.
            this.AddIngredient(Toners._821_BJS_11037, new IngredientInfo(IngredientType.Colorant, 1.05, ColorGroup.Black, Availability.Continuous, 42790, false, 0, 0, 0, 0, 1, "Durable MG Black"));
            // 821-YJS-186 and 821-RJS-356 both pass 1.01, as does 821-AJS-172 two calls below.
            this.AddIngredient(Toners._821_YJS_186, new IngredientInfo(IngredientType.Colorant, 1.01, ColorGroup.Gold, Availability.Continuous, 42792, false, 0, 0, 0, 0, 1, "Mgcote Yellow Oxide Base"));
            this.AddIngredient(Toners._821_RJS_356, new IngredientInfo(IngredientType.Colorant, 1.01, ColorGroup.Red, Availability.Continuous, 42794, false, 0, 0, 0, 0, 1, "Mgcote Red Oxide Base"));
            // The integer literal 1 converts implicitly to the same parameter type as the decimal
            // values around it and behaves as 1.0.
            this.AddIngredient(Toners._821_AJS_171, new IngredientInfo(IngredientType.Colorant, 1, ColorGroup.Blue, Availability.Continuous, 42796, false, 0, 0, 0, 0, 1, "MG-COTE BLUE RS BASE"));
            // 821-AJS-172 is the last registration. Its constant also appears in
            // InitializeConversionFactors, where the entries are sorted by code rather than kept
            // in this registration order.
            this.AddIngredient(Toners._821_AJS_172, new IngredientInfo(IngredientType.Colorant, 1.01, ColorGroup.Violet, Availability.Continuous, 42798, false, 0, 0, 0, 0, 1, "MGCOTE CARBAZOLE VIOLET BASE"));
        }

        /// <summary>
        /// Registers an identity conversion (factor 1) from each toner to itself. Every call passes
        /// true as the last argument. Any registration that returns false aborts product
        /// initialisation.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Every element of the array initializer is evaluated in order before Contains runs,
            // so one false result does not stop the later registrations. Contains(false) then
            // turns any failed registration into a single exception for the whole product. To add
            // a toner, add one more self-to-self line to this list. Keep the ingredient and its
            // factor in step, because both use the same Toners constant.
            if (new bool[]
                {
                this.AddConversionFactor(Toners._4W517, Toners._4W517, 1, true),
                this.AddConversionFactor(Toners._4WA85, Toners._4WA85, 1, true),
                this.AddConversionFactor(Toners._50_WJS_10079, Toners._50_WJS_10079, 1, true),
                this.AddConversionFactor(Toners._5A033, Toners._5A033, 1, true),
                this.AddConversionFactor(Toners._5A056, Toners._5A056, 1, true),
                this.AddConversionFactor(Toners._5A242, Toners._5A242, 1, true),
                this.AddConversionFactor(Toners._5A324, Toners._5A324, 1, true),
                this.AddConversionFactor(Toners._5A325, Toners._5A325, 1, true),
                this.AddConversionFactor(Toners._5A803, Toners._5A803, 1, true),
                this.AddConversionFactor(Toners._5A847, Toners._5A847, 1, true),
                this.AddConversionFactor(Toners._5A861, Toners._5A861, 1, true),
                this.AddConversionFactor(Toners._5A876, Toners._5A876, 1, true),
                this.AddConversionFactor(Toners._5AB21, Toners._5AB21, 1, true),
                this.AddConversionFactor(Toners._5AB92, Toners._5AB92, 1, true),
                this.AddConversionFactor(Toners._5AC18, Toners._5AC18, 1, true),
                this.AddConversionFactor(Toners._5AD20, Toners._5AD20, 1, true),
                this.AddConversionFactor(Toners._5AD21, Toners._5AD21, 1, true),
                this.AddConversionFactor(Toners._5AD38, Toners._5AD38, 1, true),
                this.AddConversionFactor(Toners._5AD50, Toners._5AD50, 1, true),
                this.AddConversionFactor(Toners._5AD62, Toners._5AD62, 1, true),
                this.AddConversionFactor(Toners._5AD68, Toners._5AD68, 1, true),
                this.AddConversionFactor(Toners._5AE12, Toners._5AE12, 1, true),
                this.AddConversionFactor(Toners._5AE62, Toners._5AE62, 1, true),
                this.AddConversionFactor(Toners._5AF16, Toners._5AF16, 1, true),
                this.AddConversionFactor(Toners._5AF27, Toners._5AF27, 1, true),
                this.AddConversionFactor(Toners._5AF62, Toners._5AF62, 1, true),
                this.AddConversionFactor(Toners._5AF76, Toners._5AF76, 1, true),
                this.AddConversionFactor(Toners._5AG22, Toners._5AG22, 1, true),
                this.AddConversionFactor(Toners._5AG23, Toners._5AG23, 1, true),
                this.AddConversionFactor(Toners._5AG24, Toners._5AG24, 1, true),
                this.AddConversionFactor(Toners._5AG26, Toners._5AG26, 1, true),
                this.AddConversionFactor(Toners._5AG36, Toners._5AG36, 1, true),
                this.AddConversionFactor(Toners._5AG39, Toners._5AG39, 1, true),
                this.AddConversionFactor(Toners._5AG41, Toners._5AG41, 1, true),
                this.AddConversionFactor(Toners._5AG49, Toners._5AG49, 1, true),
                this.AddConversionFactor(Toners._5AG60, Toners._5AG60, 1, true),
                this.AddConversionFactor(Toners._5AG89, Toners._5AG89, 1, true),
                this.AddConversionFactor(Toners._5AG90, Toners._5AG90, 1, true),
                this.AddConversionFactor(Toners._5AH01, Toners._5AH01, 1, true),
                this.AddConversionFactor(Toners._5AH02, Toners._5AH02, 1, true),
                this.AddConversionFactor(Toners._5AH08, Toners._5AH08, 1, true),
                this.AddConversionFactor(Toners._5AH09, Toners._5AH09, 1, true),
                this.AddConversionFactor(Toners._5P311, Toners._5P311, 1, true),
                this.AddConversionFactor(Toners._5P330, Toners._5P330, 1, true),
                this.AddConversionFactor(Toners._5P474, Toners._5P474, 1, true),
                this.AddConversionFactor(Toners._5P489, Toners._5P489, 1, true),
                this.AddConversionFactor(Toners._5P512, Toners._5P512, 1, true),
                this.AddConversionFactor(Toners._5P523, Toners._5P523, 1, true),
                this.AddConversionFactor(Toners._5P548, Toners._5P548, 1, true),
                this.AddConversionFactor(Toners._5P573, Toners._5P573, 1, true),
                this.AddConversionFactor(Toners._5P612, Toners._5P612, 1, true),
                this.AddConversionFactor(Toners._5P614, Toners._5P614, 1, true),
                this.AddConversionFactor(Toners._5P644, Toners._5P644, 1, true),
                this.AddConversionFactor(Toners._5P645, Toners._5P645, 1, true),
                this.AddConversionFactor(Toners._5P651, Toners._5P651, 1, true),
                this.AddConversionFactor(Toners._5P653, Toners._5P653, 1, true),
                this.AddConversionFactor(Toners._5P654, Toners._5P654, 1, true),
                this.AddConversionFactor(Toners._5P666, Toners._5P666, 1, true),
                this.AddConversionFactor(Toners._5P671, Toners._5P671, 1, true),
                this.AddConversionFactor(Toners._5P672, Toners._5P672, 1, true),
                this.AddConversionFactor(Toners._5P673, Toners._5P673, 1, true),
                this.AddConversionFactor(Toners._5P675, Toners._5P675, 1, true),
                this.AddConversionFactor(Toners._5P676, Toners._5P676, 1, true),
                this.AddConversionFactor(Toners._5P679, Toners._5P679, 1, true),
                this.AddConversionFactor(Toners._5P697, Toners._5P697, 1, true),
                this.AddConversionFactor(Toners._5P698, Toners._5P698, 1, true),
                this.AddConversionFactor(Toners._5P700, Toners._5P700, 1, true),
                this.AddConversionFactor(Toners._5P701, Toners._5P701, 1, true),
                this.AddConversionFactor(Toners._5P702, Toners._5P702, 1, true),
                this.AddConversionFactor(Toners._5P750, Toners._5P750, 1, true),
                this.AddConversionFactor(Toners._5P753, Toners._5P753, 1, true),
                this.AddConversionFactor(Toners._5P754, Toners._5P754, 1, true),
                this.AddConversionFactor(Toners._5P755, Toners._5P755, 1, true),
                this.AddConversionFactor(Toners._5P757, Toners._5P757, 1, true),
                this.AddConversionFactor(Toners._5P772, Toners._5P772, 1, true),
                this.AddConversionFactor(Toners._5P773, Toners._5P773, 1, true),
                this.AddConversionFactor(Toners._5P775, Toners._5P775, 1, true),
                this.AddConversionFactor(Toners._5P779, Toners._5P779, 1, true),
                this.AddConversionFactor(Toners._5P782, Toners._5P782, 1, true),
                this.AddConversionFactor(Toners._5P800, Toners._5P800, 1, true),
                this.AddConversionFactor(Toners._5P805, Toners._5P805, 1, true),
                this.AddConversionFactor(Toners._5P806, Toners._5P806, 1, true),
                this.AddConversionFactor(Toners._5P831, Toners._5P831, 1, true),
                this.AddConversionFactor(Toners._5P838, Toners._5P838, 1, true),
                this.AddConversionFactor(Toners._5P858, Toners._5P858, 1, true),
                this.AddConversionFactor(Toners._5P874, Toners._5P874, 1, true),
                this.AddConversionFactor(Toners._5P880, Toners._5P880, 1, true),
                this.AddConversionFactor(Toners._5P898, Toners._5P898, 1, true),
                this.AddConversionFactor(Toners._5P900, Toners._5P900, 1, true),
                this.AddConversionFactor(Toners._5P910, Toners._5P910, 1, true),
                this.AddConversionFactor(Toners._5P911, Toners._5P911, 1, true),
                this.AddConversionFactor(Toners._5P914, Toners._5P914, 1, true),
                this.AddConversionFactor(Toners._5P915, Toners._5P915, 1, true),
                this.AddConversionFactor(Toners._5P916, Toners._5P916, 1, true),
                this.AddConversionFactor(Toners._5P931, Toners._5P931, 1, true),
                this.AddConversionFactor(Toners._5P941, Toners._5P941, 1, true),
                this.AddConversionFactor(Toners._5P967, Toners._5P967, 1, true),
                this.AddConversionFactor(Toners._5P973, Toners._5P973, 1, true),
                this.AddConversionFactor(Toners._5P983, Toners._5P983, 1, true),
                this.AddConversionFactor(Toners._5P989, Toners._5P989, 1, true),
                this.AddConversionFactor(Toners._5PA00, Toners._5PA00, 1, true),
                this.AddConversionFactor(Toners._5PA31, Toners._5PA31, 1, true),
                this.AddConversionFactor(Toners._5PA35, Toners._5PA35, 1, true),
                this.AddConversionFactor(Toners._5PA39, Toners._5PA39, 1, true),
                this.AddConversionFactor(Toners._5PA40, Toners._5PA40, 1, true),
                this.AddConversionFactor(Toners._5PA51, Toners._5PA51, 1, true),
                this.AddConversionFactor(Toners._5PA59, Toners._5PA59, 1, true),
                this.AddConversionFactor(Toners._5PA63, Toners._5PA63, 1, true),
                this.AddConversionFactor(Toners._5PA80, Toners._5PA80, 1, true),
                this.AddConversionFactor(Toners._5PA86, Toners._5PA86, 1, true),
                this.AddConversionFactor(Toners._5PA91, Toners._5PA91, 1, true),
                this.AddConversionFactor(Toners._5PA92, Toners._5PA92, 1, true),
                this.AddConversionFactor(Toners._5PA96, Toners._5PA96, 1, true),
                this.AddConversionFactor(Toners._5PB01, Toners._5PB01, 1, true),
                this.AddConversionFactor(Toners._5PB07, Toners._5PB07, 1, true),
                this.AddConversionFactor(Toners._5PB18, Toners._5PB18, 1, true),
                this.AddConversionFactor(Toners._5PB19, Toners._5PB19, 1, true),
                this.AddConversionFactor(Toners._5PB20, Toners._5PB20, 1, true),
                this.AddConversionFactor(Toners._5PB21, Toners._5PB21, 1, true),
                this.AddConversionFactor(Toners._5PB22, Toners._5PB22, 1, true),
                this.AddConversionFactor(Toners._5PB23, Toners._5PB23, 1, true),
                this.AddConversionFactor(Toners._5PB24, Toners._5PB24, 1, true),
                this.AddConversionFactor(Toners._5PB25, Toners._5PB25, 1, true),
                this.AddConversionFactor(Toners._5PB26, Toners._5PB26, 1, true),
                this.AddConversionFactor(Toners._5PB27, Toners._5PB27, 1, true),
                this.AddConversionFactor(Toners._5PB28, Toners._5PB28, 1, true),
                this.AddConversionFactor(Toners._5PB33, Toners._5PB33, 1, true),
                this.AddConversionFactor(Toners._5PB34, Toners._5PB34, 1, true),
                this.AddConversionFactor(Toners._5PB35, Toners._5PB35, 1, true),
                this.AddConversionFactor(Toners._5PB36, Toners._5PB36, 1, true),
                this.AddConversionFactor(Toners._5PB37, Toners._5PB37, 1, true),
                this.AddConversionFactor(Toners._5PB38, Toners._5PB38, 1, true),
                this.AddConversionFactor(Toners._5PB39, Toners._5PB39, 1, true),
                this.AddConversionFactor(Toners._5PB40, Toners._5PB40, 1, true),
                this.AddConversionFactor(Toners._5PB44, Toners._5PB44, 1, true),
                this.AddConversionFactor(Toners._5PB45, Toners._5PB45, 1, true),
                this.AddConversionFactor(Toners._5PB46, Toners._5PB46, 1, true),
                this.AddConversionFactor(Toners._5PB47, Toners._5PB47, 1, true),
                this.AddConversionFactor(Toners._5PB48, Toners._5PB48, 1, true),
                this.AddConversionFactor(Toners._5PB49, Toners._5PB49, 1, true),
                this.AddConversionFactor(Toners._5PB50, Toners._5PB50, 1, true),
                this.AddConversionFactor(Toners._5PB51, Toners._5PB51, 1, true),
                this.AddConversionFactor(Toners._5PB52, Toners._5PB52, 1, true),
                this.AddConversionFactor(Toners._5PB54, Toners._5PB54, 1, true),
                this.AddConversionFactor(Toners._5PB62, Toners._5PB62, 1, true),
                this.AddConversionFactor(Toners._5PB64, Toners._5PB64, 1, true),
                this.AddConversionFactor(Toners._5UF84, Toners._5UF84, 1, true),
                this.AddConversionFactor(Toners._5UF85, Toners._5UF85, 1, true),
                this.AddConversionFactor(Toners._5UF89, Toners._5UF89, 1, true),
                this.AddConversionFactor(Toners._5UF90, Toners._5UF90, 1, true),
                this.AddConversionFactor(Toners._5UF91, Toners._5UF91, 1, true),
                this.AddConversionFactor(Toners._5UF92, Toners._5UF92, 1, true),
                this.AddConversionFactor(Toners._5UF94, Toners._5UF94, 1, true),
                this.AddConversionFactor(Toners._5UF95, Toners._5UF95, 1, true),
                this.AddConversionFactor(Toners._5UF96, Toners._5UF96, 1, true),
                this.AddConversionFactor(Toners._5UF97, Toners._5UF97, 1, true),
                this.AddConversionFactor(Toners._5UF98, Toners._5UF98, 1, true),
                this.AddConversionFactor(Toners._5UF99, Toners._5UF99, 1, true),
                this.AddConversionFactor(Toners._5UG01, Toners._5UG01, 1, true),
                this.AddConversionFactor(Toners._6M008, Toners._6M008, 1, true),
                this.AddConversionFactor(Toners._6M013, Toners._6M013, 1, true),
                this.AddConversionFactor(Toners._6M017, Toners._6M017, 1, true),
                this.AddConversionFactor(Toners._6M018, Toners._6M018, 1, true),
                this.AddConversionFactor(Toners._6M034, Toners._6M034, 1, true),
                this.AddConversionFactor(Toners._6M101, Toners._6M101, 1, true),
                this.AddConversionFactor(Toners._6M114, Toners._6M114, 1, true),
                this.AddConversionFactor(Toners._6M147, Toners._6M147, 1, true),
                this.AddConversionFactor(Toners._6M150, Toners._6M150, 1, true),
                this.AddConversionFactor(Toners._6M167, Toners._6M167, 1, true),
                this.AddConversionFactor(Toners._6M187, Toners._6M187, 1, true),
                this.AddConversionFactor(Toners._6M188, Toners._6M188, 1, true),
                this.AddConversionFactor(Toners._6M201, Toners._6M201, 1, true),
                this.AddConversionFactor(Toners._6S146, Toners._6S146, 1, true),
                this.AddConversionFactor(Toners._6S178, Toners._6S178, 1, true),
                this.AddConversionFactor(Toners._6S325, Toners._6S325, 1, true),
                this.AddConversionFactor(Toners._7E002, Toners._7E002, 1, true),
                this.AddConversionFactor(Toners._7E003, Toners._7E003, 1, true),
                this.AddConversionFactor(Toners._821_AJS_171, Toners._821_AJS_171, 1, true),
                this.AddConversionFactor(Toners._821_AJS_172, Toners._821_AJS_172, 1, true),
                this.AddConversionFactor(Toners._821_BJS_11037, Toners._821_BJS_11037, 1, true),
                this.AddConversionFactor(Toners._821_BJS_11072, Toners._821_BJS_11072, 1, true),
                this.AddConversionFactor(Toners._821_BJS_747, Toners._821_BJS_747, 1, true),
                this.AddConversionFactor(Toners._821_CJS_10002, Toners._821_CJS_10002, 1, true),
                this.AddConversionFactor(Toners._821_RJS_356, Toners._821_RJS_356, 1, true),
                this.AddConversionFactor(Toners._821_WJS_11121, Toners._821_WJS_11121, 1, true),
                this.AddConversionFactor(Toners._821_WJS_11122, Toners._821_WJS_11122, 1, true),
                this.AddConversionFactor(Toners._821_YJS_186, Toners._821_YJS_186, 1, true),
                this.AddConversionFactor(Toners._P50_CJS_10098, Toners._P50_CJS_10098, 1, true),
                }.Contains(false))
            {
                // Reached when any AddConversionFactor call above returned false. All
                // registrations in the array have already run by this point, so the product may
                // hold a partial set of factors when this is thrown.
                throw new Exception("Duplicate conversion factor found.");
            }
        }

        #endregion

        /// <summary>
        /// Code strings that key both the ingredients and the conversion factors. The string value
        /// is the identifier the system sees. Changing a value here changes it in both
        /// registrations at once, while renaming a constant does not change the code.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// Constant names follow one rule. Put an underscore in front of the value, because a
            /// C# identifier cannot start with a digit, and replace each hyphen with an underscore,
            /// because hyphens are not allowed in identifiers. For example "4W517" becomes _4W517
            /// and "821-AJS-171" becomes _821_AJS_171.
            /// </summary>
            internal const string _4W517 = "4W517";
            /// <summary>
            /// _4W517 and _4WA85 key the two 4W additives. They sort in this order because the
            /// character '5' comes before 'A' in ordinal comparison.
            /// </summary>
            internal const string _4WA85 = "4WA85";
            /// <summary>
            /// A const string is substituted into each call site at compile time, so
            /// AddIngredient(Toners._50_WJS_10079, ...) receives the literal "50-WJS-10079"
            /// directly. This is the only code with a 50 prefix, and it keys a White colorant.
            /// </summary>
            internal const string _50_WJS_10079 = "50-WJS-10079";
            /// <summary>
            /// The constants are listed in ordinal order of their values, with digits before
            /// letters. For example 5A876 precedes 5AB21 because '8' comes before 'B'.
            /// </summary>
            internal const string _5A033 = "5A033";
            internal const string _5A056 = "5A056";
            internal const string _5A242 = "5A242";
            internal const string _5A324 = "5A324";
            internal const string _5A325 = "5A325";
            internal const string _5A803 = "5A803";
            internal const string _5A847 = "5A847";
            internal const string _5A861 = "5A861";
            internal const string _5A876 = "5A876";
            /// <summary>
            /// 5AB21 and 5AB92 share a prefix but are registered as different kinds: 5AB21 as an
            /// effect and 5AB92 as a pearl.
            /// </summary>
            internal const string _5AB21 = "5AB21";
            internal const string _5AB92 = "5AB92";
            internal const string _5AC18 = "5AC18";
            internal const string _5AD20 = "5AD20";
            internal const string _5AD21 = "5AD21";
            internal const string _5AD38 = "5AD38";
            internal const string _5AD50 = "5AD50";
            internal const string _5AD62 = "5AD62";
            internal const string _5AD68 = "5AD68";
            internal const string _5AE12 = "5AE12";
            internal const string _5AE62 = "5AE62";
            internal const string _5AF16 = "5AF16";
            internal const string _5AF27 = "5AF27";
            internal const string _5AF62 = "5AF62";
            internal const string _5AF76 = "5AF76";
            internal const string _5AG22 = "5AG22";
            internal const string _5AG23 = "5AG23";
            internal const string _5AG24 = "5AG24";
            internal const string _5AG26 = "5AG26";
            internal const string _5AG36 = "5AG36";
            internal const string _5AG39 = "5AG39";
            internal const string _5AG41 = "5AG41";
            internal const string _5AG49 = "5AG49";
            internal const string _5AG60 = "5AG60";
            internal const string _5AG89 = "5AG89";
            internal const string _5AG90 = "5AG90";
            internal const string _5AH01 = "5AH01";
            internal const string _5AH02 = "5AH02";
            internal const string _5AH08 = "5AH08";
            internal const string _5AH09 = "5AH09";
            /// <summary>
            /// The 5P, 5PA and 5PB constants from here to _5PB64 all key pearl entries. 5AB92 is
            /// the one pearl key outside this run.
            /// </summary>
            internal const string _5P311 = "5P311";
            internal const string _5P330 = "5P330";
            internal const string _5P474 = "5P474";
            internal const string _5P489 = "5P489";
            internal const string _5P512 = "5P512";
            internal const string _5P523 = "5P523";
            internal const string _5P548 = "5P548";
            internal const string _5P573 = "5P573";
            internal const string _5P612 = "5P612";
            internal const string _5P614 = "5P614";
            internal const string _5P644 = "5P644";
            internal const string _5P645 = "5P645";
            internal const string _5P651 = "5P651";
            internal const string _5P653 = "5P653";
            internal const string _5P654 = "5P654";
            internal const string _5P666 = "5P666";
            internal const string _5P671 = "5P671";
            internal const string _5P672 = "5P672";
            internal const string _5P673 = "5P673";
            internal const string _5P675 = "5P675";
            internal const string _5P676 = "5P676";
            internal const string _5P679 = "5P679";
            internal const string _5P697 = "5P697";
            internal const string _5P698 = "5P698";
            internal const string _5P700 = "5P700";
            internal const string _5P701 = "5P701";
            internal const string _5P702 = "5P702";
            internal const string _5P750 = "5P750";
            internal const string _5P753 = "5P753";
            internal const string _5P754 = "5P754";
            internal const string _5P755 = "5P755";
            internal const string _5P757 = "5P757";
            internal const string _5P772 = "5P772";
            internal const string _5P773 = "5P773";
            internal const string _5P775 = "5P775";
            internal const string _5P779 = "5P779";
            internal const string _5P782 = "5P782";
            internal const string _5P800 = "5P800";
            internal const string _5P805 = "5P805";
            internal const string _5P806 = "5P806";
            internal const string _5P831 = "5P831";
            internal const string _5P838 = "5P838";
            internal const string _5P858 = "5P858";
            internal const string _5P874 = "5P874";
            internal const string _5P880 = "5P880";
            internal const string _5P898 = "5P898";
            internal const string _5P900 = "5P900";
            internal const string _5P910 = "5P910";
            internal const string _5P911 = "5P911";
            internal const string _5P914 = "5P914";
            internal const string _5P915 = "5P915";
            internal const string _5P916 = "5P916";
            internal const string _5P931 = "5P931";
            internal const string _5P941 = "5P941";
            internal const string _5P967 = "5P967";
            internal const string _5P973 = "5P973";
            internal const string _5P983 = "5P983";
            internal const string _5P989 = "5P989";
            /// <summary>
            /// After the numeric 5P codes come the 5PA codes, then 5PB, matching ordinal order
            /// where digits precede letters.
            /// </summary>
            internal const string _5PA00 = "5PA00";
            internal const string _5PA31 = "5PA31";
            internal const string _5PA35 = "5PA35";
            internal const string _5PA39 = "5PA39";
            internal const string _5PA40 = "5PA40";
            internal const string _5PA51 = "5PA51";
            internal const string _5PA59 = "5PA59";
            internal const string _5PA63 = "5PA63";
            internal const string _5PA80 = "5PA80";
            internal const string _5PA86 = "5PA86";
            internal const string _5PA91 = "5PA91";
            internal const string _5PA92 = "5PA92";
            internal const string _5PA96 = "5PA96";
            internal const string _5PB01 = "5PB01";
            internal const string _5PB07 = "5PB07";
            internal const string _5PB18 = "5PB18";
            internal const string _5PB19 = "5PB19";
            internal const string _5PB20 = "5PB20";
            internal const string _5PB21 = "5PB21";
            internal const string _5PB22 = "5PB22";
            internal const string _5PB23 = "5PB23";
            internal const string _5PB24 = "5PB24";
            internal const string _5PB25 = "5PB25";
            internal const string _5PB26 = "5PB26";
            internal const string _5PB27 = "5PB27";
            internal const string _5PB28 = "5PB28";
            internal const string _5PB33 = "5PB33";
            internal const string _5PB34 = "5PB34";
            internal const string _5PB35 = "5PB35";
            internal const string _5PB36 = "5PB36";
            internal const string _5PB37 = "5PB37";
            internal const string _5PB38 = "5PB38";
            internal const string _5PB39 = "5PB39";
            internal const string _5PB40 = "5PB40";
            internal const string _5PB44 = "5PB44";
            internal const string _5PB45 = "5PB45";
            internal const string _5PB46 = "5PB46";
            internal const string _5PB47 = "5PB47";
            internal const string _5PB48 = "5PB48";
            internal const string _5PB49 = "5PB49";
            internal const string _5PB50 = "5PB50";
            internal const string _5PB51 = "5PB51";
            internal const string _5PB52 = "5PB52";
            internal const string _5PB54 = "5PB54";
            internal const string _5PB62 = "5PB62";
            internal const string _5PB64 = "5PB64";
            /// <summary>
            /// The thirteen 5U constants from here to _5UG01 key colorant entries only.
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
            /// _6M008 through _6M201 are the thirteen additive keys with a ninth argument of 0.15.
            /// The other two 0.15 keys are _4W517 and _4WA85 at the top of this list.
            /// </summary>
            internal const string _6M008 = "6M008";
            internal const string _6M013 = "6M013";
            internal const string _6M017 = "6M017";
            internal const string _6M018 = "6M018";
            internal const string _6M034 = "6M034";
            internal const string _6M101 = "6M101";
            internal const string _6M114 = "6M114";
            internal const string _6M147 = "6M147";
            internal const string _6M150 = "6M150";
            internal const string _6M167 = "6M167";
            internal const string _6M187 = "6M187";
            internal const string _6M188 = "6M188";
            internal const string _6M201 = "6M201";
            /// <summary>
            /// The three 6S constants key two matting agents, 6S178 and 6S325, and one effect,
            /// 6S146.
            /// </summary>
            internal const string _6S146 = "6S146";
            internal const string _6S178 = "6S178";
            internal const string _6S325 = "6S325";
            /// <summary>
            /// _7E002 and _7E003 are the only solvent keys.
            /// </summary>
            internal const string _7E002 = "7E002";
            internal const string _7E003 = "7E003";
            /// <summary>
            /// The ten 821 constants key one clear, 821-CJS-10002, and nine colorants.
            /// </summary>
            internal const string _821_AJS_171 = "821-AJS-171";
            internal const string _821_AJS_172 = "821-AJS-172";
            internal const string _821_BJS_11037 = "821-BJS-11037";
            internal const string _821_BJS_11072 = "821-BJS-11072";
            /// <summary>
            /// _821_BJS_747 sorts after _821_BJS_11072 because the values are compared character by
            /// character. After the shared "821-BJS-" the characters '7' and '1' are compared, and
            /// '7' is greater, so "747" follows "11072" although 747 is the smaller number.
            /// </summary>
            internal const string _821_BJS_747 = "821-BJS-747";
            internal const string _821_CJS_10002 = "821-CJS-10002";
            internal const string _821_WJS_11121 = "821-WJS-11121";
            internal const string _821_WJS_11122 = "821-WJS-11122";
            internal const string _821_YJS_186 = "821-YJS-186";
            /// <summary>
            /// This is the only key whose value starts with a letter. It also keys the only
            /// ingredient with a ninth argument of 0.1.
            /// </summary>
            internal const string _P50_CJS_10098 = "P50-CJS-10098";
            /// <summary>
            /// _821_RJS_356 keys a Red colorant. It is declared after _P50_CJS_10098, but in
            /// InitializeConversionFactors it sits between _821_CJS_10002 and _821_WJS_11121, its
            /// place in ordinal order; declaration order has no effect on a constant's value.
            /// </summary>
            internal const string _821_RJS_356 = "821-RJS-356";
        }
    }
}

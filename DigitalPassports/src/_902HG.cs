/*
 * Defines the 902 HG product by passing 502, "902 HG" and "902HG" to the base constructor and
 * registering _902HGFormulationSettings as its IFormulationSettings service before anything else
 * can ask for it. Two read-only properties return fixed values. The two protected overrides fill
 * the catalogue, using the Toners constants as the shared keys: InitializeIngredients registers an
 * IngredientInfo per code, and InitializeConversionFactors registers a 1.0 factor for the codes
 * and throws if any registration returns false. Nothing here calls either initializer, so when
 * they run, and in which order, is decided by the base class.
 */
using System;
using System.Linq;

namespace JALRILIX.Products
{
    /// <summary>
    /// Keeps this product type out of COM type libraries, even if the assembly itself is exposed to
    /// COM.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class _902HG : Common.Entities.ZENBEZAProduct
    {
        /// <summary>
        /// Holds the ingredient codes as compile-time constants. Each field name is the code with a
        /// leading underscore, and with '-', '(' and ')' turned into '_', because an identifier
        /// cannot start with a digit or contain those characters. Since these are consts, their
        /// values are inlined wherever they are used.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// The order of these constants has no effect. Ingredients and conversion factors are
            /// registered in the order of their own calls further down.
            /// </summary>
            internal const string _480M_XJS_2416 = "480M-XJS-2416";
            /// <summary>
            /// The trailing K is part of the code, so 480-XJS-1344K and the same code without the K
            /// would be two unrelated keys. Copy codes character for character wherever they are
            /// typed, including the literal strings repeated in InitializeConversionFactors,
            /// because nothing checks those literals against the constants.
            /// </summary>
            internal const string _480_XJS_1344K = "480-XJS-1344K";
            /// <summary>
            /// Registered as a Diluent with id 7625 and a second argument of 0.83, the smallest
            /// value passed anywhere in InitializeIngredients. Any comparison of extremes in this
            /// catalogue starts from this entry.
            /// </summary>
            internal const string _480_XJS_1388 = "480-XJS-1388";
            /// <summary>
            /// XSG here against XJS in the codes above, so only one middle letter differs. A slip
            /// in an identifier fails at compile time. A slip in the matching literal string in
            /// InitializeConversionFactors still compiles and registers a differently spelled code,
            /// so check those literals by eye after any edit.
            /// </summary>
            internal const string _480_XSG_272 = "480-XSG-272";
            /// <summary>
            /// Registered as a Diluent with ColorGroup.Miscellaneous and id 7717, the first of the
            /// clear-base calls. The next clear base jumps to 7723, and none of 7718 to 7722
            /// appears anywhere in this class, so those values are free if a new entry needs one.
            /// </summary>
            internal const string _50_CJS_10164 = "50-CJS-10164";
            /// <summary>
            /// 50-CSG-259 and 50-CSG-350 are ChargeAgent entries with ColorGroup.Miscellaneous.
            /// They take the three-decimal values 0.934 and 0.904, so formatting or rounding them
            /// to two places would change the stored figure.
            /// </summary>
            internal const string _50_CSG_259 = "50-CSG-259";
            internal const string _50_CSG_350 = "50-CSG-350";
            /// <summary>
            /// 50M-CJS-1462 and 50S-CJS-1467 differ only in the letter after 50 and in their last
            /// digits. Their entries share type, colour group and the value 0.95, so the ids 7723
            /// and 7724 and the descriptions, metallic against solid, are all that sets them apart.
            /// </summary>
            internal const string _50M_CJS_1462 = "50M-CJS-1462";
            internal const string _50S_CJS_1467 = "50S-CJS-1467";
            /// <summary>
            /// The third ChargeAgent code. At 0.89 it is below both CSG entries, and its middle
            /// part has no G, so a search that picks out the CSG codes alone would miss it.
            /// </summary>
            internal const string _50_XS_285 = "50-XS-285";
            /// <summary>
            /// A 5A prefix does not decide the ingredient type. Most 5A codes become Chem entries
            /// with ColorGroup.None, but 5A676, 5A677, 5A678, 5A692, 5A704, 5A731 and 5A798 are
            /// registered as ConductiveAdditive with a colour each. When changing a 5A entry, read
            /// its AddIngredient call rather than relying on the prefix.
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
            /// 5A611 is not registered with its 5A neighbours. It is one of the Aluminium entries,
            /// taking id 23040 between 5AG21 and 5AG20, which shows that declaration order in
            /// Toners has no bearing on the id an entry receives.
            /// </summary>
            internal const string _5A611 = "5A611";
            /// <summary>
            /// 5A676 to 5A678 are consecutive codes, consecutive calls and consecutive ids, 7633 to
            /// 7635. Their values of 3.9, 4.0 and 4.2 are more than double those of the Chem 5A
            /// codes, which sit between 1.4 and 1.7.
            /// </summary>
            internal const string _5A676 = "5A676";
            internal const string _5A677 = "5A677";
            internal const string _5A678 = "5A678";
            internal const string _5A692 = "5A692";
            internal const string _5A704 = "5A704";
            internal const string _5A731 = "5A731";
            internal const string _5A798 = "5A798";
            internal const string _5A803 = "5A803";
            internal const string _5A847 = "5A847";
            /// <summary>
            /// 5A968 is the last Aluminium entry. Its id 23070 is ten above the 23060 of 5P967,
            /// while the Aluminium ids before it step by five, so 23065 is left unassigned in this
            /// class.
            /// </summary>
            internal const string _5A968 = "5A968";
            /// <summary>
            /// The 5AB and 5AC codes below are Chem entries with ids 7606 to 7611, apart from
            /// 5AB92, which is registered much later as a ConductiveAdditive at 7640.
            /// </summary>
            internal const string _5AB21 = "5AB21";
            internal const string _5AB55 = "5AB55";
            internal const string _5AB58 = "5AB58";
            /// <summary>
            /// 5AB92 is the one ConductiveAdditive entry registered with ColorGroup.None, while
            /// each of the other ConductiveAdditive calls names a colour. A filter on colour group
            /// alone therefore groups it with the Chem entries, which also use None, and only the
            /// ingredient type separates it from them.
            /// </summary>
            internal const string _5AB92 = "5AB92";
            internal const string _5AC18 = "5AC18";
            internal const string _5AC65 = "5AC65";
            internal const string _5AC80 = "5AC80";
            /// <summary>
            /// 5AD30, 5AD31 and 5AD32 become three Chem entries with the same value 1.5 and
            /// consecutive ids 7612 to 7614. Only the code and the description separate them.
            /// </summary>
            internal const string _5AD30 = "5AD30";
            internal const string _5AD31 = "5AD31";
            internal const string _5AD32 = "5AD32";
            internal const string _5AD53 = "5AD53";
            internal const string _5AD71 = "5AD71";
            internal const string _5AD78 = "5AD78";
            /// <summary>
            /// Registered at 1.74, the second-highest Chem value after the 2.28 of 5AE60.
            /// </summary>
            internal const string _5AE12 = "5AE12";
            internal const string _5AE19 = "5AE19";
            internal const string _5AE60 = "5AE60";
            internal const string _5AE62 = "5AE62";
            internal const string _5AE75 = "5AE75";
            /// <summary>
            /// The 5AG codes are all Aluminium entries. They are registered in the order 5AG25,
            /// 5AG21, 5AG20, 5AG22, 5AG23, with ids 23030 to 23055 in steps of five and 5A611
            /// placed between 5AG21 and 5AG20, so here the id does not follow the code.
            /// </summary>
            internal const string _5AG20 = "5AG20";
            internal const string _5AG21 = "5AG21";
            internal const string _5AG22 = "5AG22";
            internal const string _5AG23 = "5AG23";
            internal const string _5AG25 = "5AG25";
            /// <summary>
            /// Every 5P code, including 5PA32 and 5P967, is registered as a ConductiveAdditive.
            /// Together with the seven 5A codes named earlier and 5AB92, they make up every
            /// ConductiveAdditive entry in InitializeIngredients.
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
            /// <summary>
            /// 5P086 and 5P330 have closely matching descriptions and both use ColorGroup.Silver,
            /// but their entries differ in value (3.0 against 2.9) and in id (7670 against 7680).
            /// They are separate keys and should not be merged on the strength of their
            /// descriptions.
            /// </summary>
            internal const string _5P330 = "5P330";
            internal const string _5P332 = "5P332";
            internal const string _5P512 = "5P512";
            internal const string _5P618 = "5P618";
            internal const string _5P644 = "5P644";
            internal const string _5P645 = "5P645";
            internal const string _5P646 = "5P646";
            /// <summary>
            /// 5P653 and 5P654 are adjacent Black entries with the same value 2.95 and ids 7687 and
            /// 7688. The description is the only other difference.
            /// </summary>
            internal const string _5P653 = "5P653";
            internal const string _5P654 = "5P654";
            internal const string _5P655 = "5P655";
            internal const string _5P665 = "5P665";
            internal const string _5P666 = "5P666";
            internal const string _5P667 = "5P667";
            internal const string _5P673 = "5P673";
            internal const string _5P675 = "5P675";
            /// <summary>
            /// 5P676 and 5P688 are both Red at 3.05, and their descriptions differ by little more
            /// than spacing and a WR suffix. The code is the key that tells them apart.
            /// </summary>
            internal const string _5P676 = "5P676";
            internal const string _5P688 = "5P688";
            internal const string _5P697 = "5P697";
            /// <summary>
            /// 5P708 and 5P831 are registered with identical type, Violet group and value 3.05, and
            /// with similar descriptions. Their ids are 7698 and 7708.
            /// </summary>
            internal const string _5P708 = "5P708";
            internal const string _5P711 = "5P711";
            internal const string _5P713 = "5P713";
            internal const string _5P718 = "5P718";
            internal const string _5P750 = "5P750";
            internal const string _5P775 = "5P775";
            internal const string _5P779 = "5P779";
            internal const string _5P786 = "5P786";
            internal const string _5P800 = "5P800";
            internal const string _5P806 = "5P806";
            internal const string _5P831 = "5P831";
            internal const string _5P838 = "5P838";
            /// <summary>
            /// 5P874 is registered at 2.5, the lowest ConductiveAdditive value apart from 5A704 at
            /// 1.46 and 5P102 at 1.0.
            /// </summary>
            internal const string _5P874 = "5P874";
            internal const string _5P898 = "5P898";
            /// <summary>
            /// 5P910 and 5P911 are registered with the same type, Yellow group and value 3.95. They
            /// differ only in code, in id (7712 and 7713) and in a few characters of description.
            /// </summary>
            internal const string _5P910 = "5P910";
            internal const string _5P911 = "5P911";
            /// <summary>
            /// 5P967 is placed in the 23000 range at id 23060, between the Aluminium entries, far
            /// from the other 5P codes, which end at 7715. It is a Black ConductiveAdditive at 3.0.
            /// </summary>
            internal const string _5P967 = "5P967";
            internal const string _5P998 = "5P998";
            /// <summary>
            /// 5PA32 has a letter where the other 5P codes have a digit. Its entry is the last
            /// ConductiveAdditive call in the first id range, at 7715.
            /// </summary>
            internal const string _5PA32 = "5PA32";
            /// <summary>
            /// The 5UC and 5UD codes are Concentrates registered from id 7577 to 7589, in an order
            /// that mostly falls by code. 5UD05 gets 7577, 5UC90 gets 7588, and then 5UD04 follows
            /// at 7589, out of that sequence. New entries here should take the next free id instead
            /// of a place by code.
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
            /// <summary>
            /// 5UE91 is registered straight after the 5UC and 5UD pastes at id 7590, as a Red
            /// Concentrate at 1.13, the highest value among those fourteen calls.
            /// </summary>
            internal const string _5UE91 = "5UE91";
            /// <summary>
            /// 5UF84 through 5UG01 are Concentrates in the 42412 to 42532 range. Unlike the 5UC and
            /// 5UD codes, they are registered in the same order as declared here, so their ids rise
            /// with the code.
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
            /// 5XP36 takes id 23025, the lowest in the 23000 range, and is the only Concentrate
            /// there. The other calls in that range are Chem or ConductiveAdditive.
            /// </summary>
            internal const string _5XP36 = "5XP36";
            /// <summary>
            /// 7E003 and 7G021 are Diluents with ColorGroup.None and ids 7630 and 7631, called
            /// between the ChargeAgent entries and 822-JJS-748.
            /// </summary>
            internal const string _7E003 = "7E003";
            internal const string _7G021 = "7G021";
            /// <summary>
            /// The 822-CJS codes are clear bases split across two runs. 1607, 8211, 8212, 8229,
            /// 8736 and 8956 use ColorGroup.Miscellaneous with ids 7725 to 7730, while 8228, 8737
            /// and 8955 use None with ids 7738 to 7740. A new 822-CJS code has to be placed in one
            /// run on purpose, since the code alone does not choose it.
            /// </summary>
            internal const string _822_CJS_1607 = "822-CJS-1607";
            internal const string _822_CJS_8211 = "822-CJS-8211";
            internal const string _822_CJS_8212 = "822-CJS-8212";
            /// <summary>
            /// 8228 and 8229 are neighbours here but not in the catalogue. 8228 is a None clear at
            /// id 7738, and 8229 is a Miscellaneous clear at 7728.
            /// </summary>
            internal const string _822_CJS_8228 = "822-CJS-8228";
            internal const string _822_CJS_8229 = "822-CJS-8229";
            internal const string _822_CJS_8736 = "822-CJS-8736";
            internal const string _822_CJS_8737 = "822-CJS-8737";
            internal const string _822_CJS_8955 = "822-CJS-8955";
            internal const string _822_CJS_8956 = "822-CJS-8956";
            /// <summary>
            /// JJS in place of CJS. This code is a Diluent at 1.01 with id 7632, registered outside
            /// both clear-base runs, as the last call before the ConductiveAdditive run.
            /// </summary>
            internal const string _822_JJS_748 = "822-JJS-748";
            /// <summary>
            /// 970-CJS-520 and 970-CJS-521 differ by one digit yet fall in different runs. 521 is
            /// Miscellaneous at id 7731, and 520 is None at id 7741.
            /// </summary>
            internal const string _970_CJS_520 = "970-CJS-520";
            internal const string _970_CJS_521 = "970-CJS-521";
            internal const string _970_CJS_6362 = "970-CJS-6362";
            internal const string _970_CJS_6363 = "970-CJS-6363";
            /// <summary>
            /// The X and S suffixes in the 970 codes are part of the code. 6371X and 6725S share
            /// the description UV LG, and 520 and 6633 share UV CLEAR LG, so only the full code
            /// separates each pair.
            /// </summary>
            internal const string _970_CJS_6371X = "970-CJS-6371X";
            internal const string _970_CJS_6500X = "970-CJS-6500X";
            internal const string _970_CJS_6633 = "970-CJS-6633";
            internal const string _970_CJS_6634 = "970-CJS-6634";
            internal const string _970_CJS_6720 = "970-CJS-6720";
            /// <summary>
            /// 6725S and 6726S are consecutive here but split across runs. 6726S is Miscellaneous
            /// at 0.96 with id 7736, and 6725S is None at 0.98 with id 7745.
            /// </summary>
            internal const string _970_CJS_6725S = "970-CJS-6725S";
            internal const string _970_CJS_6726S = "970-CJS-6726S";
            /// <summary>
            /// H822N-CJS-724 differs from the 822-CJS codes by the leading H, the trailing N and
            /// the three-digit suffix. Match it exactly in both initializers.
            /// </summary>
            internal const string _H822N_CJS_724 = "H822N-CJS-724";
            /// <summary>
            /// The twenty PDS codes are Concentrates with ids 7550 to 7569, one per call in the
            /// order declared here, with no gaps. The ids are written out by hand, so adding a PDS
            /// code between two others means choosing a free id, such as one from 7570 to 7576,
            /// rather than shifting the existing ones.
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
            /// <summary>
            /// Of the eight PDS5R codes, seven are registered as Red. PDS5R-02062 is the only
            /// Magenta entry anywhere in InitializeIngredients, so the code family does not fix the
            /// colour group.
            /// </summary>
            internal const string _PDS5R_02011_J_ = "PDS5R-02011(J)";
            internal const string _PDS5R_02012_J_ = "PDS5R-02012(J)";
            internal const string _PDS5R_02015_J_ = "PDS5R-02015(J)";
            internal const string _PDS5R_02016_J_ = "PDS5R-02016(J)";
            internal const string _PDS5R_02017_J_ = "PDS5R-02017(J)";
            internal const string _PDS5R_02018_J_ = "PDS5R-02018(J)";
            internal const string _PDS5R_02062_J_ = "PDS5R-02062(J)";
            internal const string _PDS5R_02063_J_ = "PDS5R-02063(J)";
            /// <summary>
            /// PDS5S-02021 is one of three Orange entries, with 5UD01 and 5P838, and is registered
            /// at 0.97.
            /// </summary>
            internal const string _PDS5S_02021_J_ = "PDS5S-02021(J)";
            internal const string _PDS5T_02005_J_ = "PDS5T-02005(J)";
            /// <summary>
            /// PDS5Z-02002 is registered at 0.93, the lowest value among all the Concentrate calls,
            /// and takes the last id of the PDS run, 7569.
            /// </summary>
            internal const string _PDS5Z_02002_J_ = "PDS5Z-02002(J)";
        }

        /// <summary>
        /// Internal, so only code in this assembly can construct the product.
        /// </summary>
        internal _902HG()
            : base(502, "902 HG", "902HG")
        {
            // Registers _902HGFormulationSettings as this product's IFormulationSettings
            // implementation. This happens in the constructor, so the service is in place before
            // any consumer asks the instance for it.
            RegisterServiceByType<Common.Engines.IFormulationSettings, _902HGFormulationSettings>();
        }
        /// <summary>
        /// A fixed false for this product line.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            // Returns a literal without reading any instance state, so the result is the same
            // before, during and after the two initializers run.
            get { return false; }
        }
        /// <summary>
        /// Builds a new DateTime on every read. The value never changes, so callers may compare it
        /// but should not expect the same boxed instance.
        /// </summary>
        public override System.DateTime IntroductionDate
        {
            // A fixed date with no time component, so its Kind is Unspecified.
            get { return new System.DateTime(2017, 12, 21); }
        }
        /// <summary>
        /// Adds one IngredientInfo per code. Only the type, density, colour group, the integer in
        /// the fifth position and the description vary. The remaining positional arguments are
        /// identical in every call, and every entry is HouseStock. If you add a code here, also add
        /// a matching AddConversionFactor line in InitializeConversionFactors, and add its constant
        /// to Toners.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // The second argument is the density. For example, 0.95 here against 1.28 for the
            // white dispersion further down means equal volumes of the two differ in mass by that
            // ratio.
            AddIngredient(Toners._PDS5B_02050_J_, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Concentrate, 0.95, SELROTEC.DDC.Fractal.ColorGroup.Blue, SELROTEC.DDC.Fractal.Availability.HouseStock, 7550, false, 0.0, 0, 0.0, 0.0, 1.0, "HFB DEEP BLUE DISP"));
            // Only the second argument (0.97 against 0.95) and the id differ from the call above.
            // The id rises by exactly one per call across the whole PDS run.
            AddIngredient(Toners._PDS5B_02051_J_, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Concentrate, 0.97, SELROTEC.DDC.Fractal.ColorGroup.Blue, SELROTEC.DDC.Fractal.Availability.HouseStock, 7551, false, 0.0, 0, 0.0, 0.0, 1.0, "HFB BLUE DISP"));
            // The three PDS5D entries, ids 7552 to 7554, are the Violet members of this run, and
            // all take 0.95.
            AddIngredient(Toners._PDS5D_02061_J_, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Concentrate, 0.95, SELROTEC.DDC.Fractal.ColorGroup.Violet, SELROTEC.DDC.Fractal.Availability.HouseStock, 7552, false, 0.0, 0, 0.0, 0.0, 1.0, "HFB SUNFAST VIOLET 19 DISPERSION"));
            // PDS5D-02065 and PDS5D-02066 are identical in every argument except code, id and
            // description. When copying one line to make another, change all three.
            AddIngredient(Toners._PDS5D_02065_J_, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Concentrate, 0.95, SELROTEC.DDC.Fractal.ColorGroup.Violet, SELROTEC.DDC.Fractal.Availability.HouseStock, 7553, false, 0.0, 0, 0.0, 0.0, 1.0, "HFB Violet Dispersion"));
            AddIngredient(Toners._PDS5D_02066_J_, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Concentrate, 0.95, SELROTEC.DDC.Fractal.ColorGroup.Violet, SELROTEC.DDC.Fractal.Availability.HouseStock, 7554, false, 0.0, 0, 0.0, 0.0, 1.0, "HFB Hostaperm Violet Dispersion"));
            // The four PDS5G entries are the Yellow members, and their values spread further than
            // those of any other colour in the run: 0.96, 0.964, 1.12 and 1.062.
            AddIngredient(Toners._PDS5G_02031_J_, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Concentrate, 0.96, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.HouseStock, 7555, false, 0.0, 0, 0.0, 0.0, 1.0, "HFB BRIGHT YELLOW DISP"));
            // The density values carry up to three decimals (0.964). Keep that precision rather
            // than rounding to two places.
            AddIngredient(Toners._PDS5G_02032_J_, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Concentrate, 0.964, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.HouseStock, 7556, false, 0.0, 0, 0.0, 0.0, 1.0, "HFB YELLOW DISPERSION"));
            // Worked ratio: at 1.12, a volume of 10 corresponds to a mass of 11.2. At 0.96 in the
            // PDS5G-02031 call, the same volume gives 9.6, so this entry is about 17 per cent
            // heavier per volume.
            AddIngredient(Toners._PDS5G_02035_J_, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Concentrate, 1.12, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.HouseStock, 7557, false, 0.0, 0, 0.0, 0.0, 1.0, "HFB YELLOW OXIDE DISPERSION"));
            // Id 7558 closes the Yellow group of the PDS run. The next call, PDS5R-02011, starts
            // the Red codes at 7559.
            AddIngredient(Toners._PDS5G_02039_J_, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Concentrate, 1.062, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.HouseStock, 7558, false, 0.0, 0, 0.0, 0.0, 1.0, "HFB L1820 YELLOW DISPERSION"));
            // Eight PDS5R calls follow, with ids 7559 to 7566. Their values are all 0.95 except
            // PDS5R-02016 at 1.01 and PDS5R-02017 at 0.96.
            AddIngredient(Toners._PDS5R_02011_J_, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Concentrate, 0.95, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.HouseStock, 7559, false, 0.0, 0, 0.0, 0.0, 1.0, "HFB BRIGHT RED DISP"));
            // PDS5R-02012 repeats the previous call's type, value and group. The ids 7559 and 7560
            // and the descriptions are the only differences.
            AddIngredient(Toners._PDS5R_02012_J_, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Concentrate, 0.95, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.HouseStock, 7560, false, 0.0, 0, 0.0, 0.0, 1.0, "HFB Deep Red Disp"));
            AddIngredient(Toners._PDS5R_02015_J_, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Concentrate, 0.95, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.HouseStock, 7561, false, 0.0, 0, 0.0, 0.0, 1.0, "HFB RED OXIDE DISPERSION"));
            // At 1.01 this is the highest value among the PDS5R codes. For a volume of 100 it
            // gives a mass of 101, against 95 at 0.95.
            AddIngredient(Toners._PDS5R_02016_J_, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Concentrate, 1.01, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.HouseStock, 7562, false, 0.0, 0, 0.0, 0.0, 1.0, "HFB Sicotrans Red Dispersion"));
            AddIngredient(Toners._PDS5R_02017_J_, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Concentrate, 0.96, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.HouseStock, 7563, false, 0.0, 0, 0.0, 0.0, 1.0, "HFB PINK-E DISPERSION"));
            // PDS5R-02018 at 0.95 returns to the common PDS value after 1.01 and 0.96 in the two
            // calls before it.
            AddIngredient(Toners._PDS5R_02018_J_, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Concentrate, 0.95, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.HouseStock, 7564, false, 0.0, 0, 0.0, 0.0, 1.0, "HFB Cromophtal Red Dispersion"));
            // Registered as ColorGroup.Magenta, while every other PDS5R call uses Red. The group
            // comes from this argument alone and not from the code family.
            AddIngredient(Toners._PDS5R_02062_J_, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Concentrate, 0.95, SELROTEC.DDC.Fractal.ColorGroup.Magenta, SELROTEC.DDC.Fractal.Availability.HouseStock, 7565, false, 0.0, 0, 0.0, 0.0, 1.0, "HFB MAGENTA DISP"));
            // PDS5R-02063 is Red at 0.95 with id 7566, so the Magenta call above sits between Red
            // entries with the same value.
            AddIngredient(Toners._PDS5R_02063_J_, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Concentrate, 0.95, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.HouseStock, 7566, false, 0.0, 0, 0.0, 0.0, 1.0, "HFB MAROON DISPERSION"));
            AddIngredient(Toners._PDS5S_02021_J_, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Concentrate, 0.97, SELROTEC.DDC.Fractal.ColorGroup.Orange, SELROTEC.DDC.Fractal.Availability.HouseStock, 7567, false, 0.0, 0, 0.0, 0.0, 1.0, "HFB ORANGE DISPERSION"));
            // This entry, the PDS5G yellows at 1.12 and 1.062, and PDS5R-02016 at 1.01 are the
            // only PDS values above 1.0. All the other PDS values lie between 0.93 and 0.97.
            AddIngredient(Toners._PDS5T_02005_J_, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Concentrate, 1.28, SELROTEC.DDC.Fractal.ColorGroup.White, SELROTEC.DDC.Fractal.Availability.HouseStock, 7568, false, 0.0, 0, 0.0, 0.0, 1.0, "HFB WHITE DISP"));
            // The last PDS id is 7569 and the next call starts at 7577, so 7570 to 7576 are not
            // assigned anywhere in this class.
            AddIngredient(Toners._PDS5Z_02002_J_, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Concentrate, 0.93, SELROTEC.DDC.Fractal.ColorGroup.Black, SELROTEC.DDC.Fractal.Availability.HouseStock, 7569, false, 0.0, 0, 0.0, 0.0, 1.0, "HFB BLACK DISP"));
            // This group of pastes is listed in a different order from the Toners constants. The
            // integer ids still rise call by call, so any new entry should follow that pattern
            // rather than the alphabetical order of the constants.
            AddIngredient(Toners._5UD05, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Concentrate, 0.99, SELROTEC.DDC.Fractal.ColorGroup.Black, SELROTEC.DDC.Fractal.Availability.HouseStock, 7577, false, 0.0, 0, 0.0, 0.0, 1.0, "BLACK 8520 Nano Paste"));
            // 5UD03 and 5UD04 are both Blue pastes, but they are registered apart, at ids 7578 and
            // 7589, with values 1.0 and 1.1.
            AddIngredient(Toners._5UD03, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Concentrate, 1.0, SELROTEC.DDC.Fractal.ColorGroup.Blue, SELROTEC.DDC.Fractal.Availability.HouseStock, 7578, false, 0.0, 0, 0.0, 0.0, 1.0, "BLUE 8733 Nano paste"));
            // 5UD02 is the first Green entry in the method. Green appears again only among the
            // ConductiveAdditive entries and at 5UF84.
            AddIngredient(Toners._5UD02, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Concentrate, 1.02, SELROTEC.DDC.Fractal.ColorGroup.Green, SELROTEC.DDC.Fractal.Availability.HouseStock, 7579, false, 0.0, 0, 0.0, 0.0, 1.0, "GREEN 847 Nano Paste"));
            // 5UD01 and 5UC99 share the value 0.96 but differ in colour group, Orange against
            // Violet, so neither can stand in for the other.
            AddIngredient(Toners._5UD01, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Concentrate, 0.96, SELROTEC.DDC.Fractal.ColorGroup.Orange, SELROTEC.DDC.Fractal.Availability.HouseStock, 7580, false, 0.0, 0, 0.0, 0.0, 1.0, "ORANGE 8228 Nano Paste"));
            // 5UC99 is Violet, like the PDS5D entries, but takes 0.96 rather than their 0.95.
            AddIngredient(Toners._5UC99, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Concentrate, 0.96, SELROTEC.DDC.Fractal.ColorGroup.Violet, SELROTEC.DDC.Fractal.Availability.HouseStock, 7581, false, 0.0, 0, 0.0, 0.0, 1.0, "PURPLE 8730 Nano Paste"));
            // Four Red pastes follow at ids 7582 to 7585, registered as 5UC96, 5UC95, 5UC98,
            // 5UC94. 5UC98 breaks the falling code order, so new calls should be placed by id
            // rather than by code.
            AddIngredient(Toners._5UC96, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Concentrate, 0.95, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.HouseStock, 7582, false, 0.0, 0, 0.0, 0.0, 1.0, "RED 8649 Nano Paste"));
            // 5UC95 matches 5UC96 in type, value 0.95 and group, and differs only in code, id and
            // description.
            AddIngredient(Toners._5UC95, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Concentrate, 0.95, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.HouseStock, 7583, false, 0.0, 0, 0.0, 0.0, 1.0, "RED 8659 Nano Paste"));
            // 5UC98 is registered at 1.0, while the Red pastes around it are at 0.95 and 0.97. For
            // a volume of 20, that is a mass of 20 against 19 or 19.4.
            AddIngredient(Toners._5UC98, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Concentrate, 1.0, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.HouseStock, 7584, false, 0.0, 0, 0.0, 0.0, 1.0, "RED 8681 Nano Paste"));
            // 5UC94 at 0.97 with id 7585 is the last of the four Red pastes.
            AddIngredient(Toners._5UC94, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Concentrate, 0.97, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.HouseStock, 7585, false, 0.0, 0, 0.0, 0.0, 1.0, "RED 8125 Nano Paste"));
            // This White paste is registered at 0.95, well below the 1.28 of PDS5T-02005 and the
            // 1.05 of 5UF99. White entries share no common value, so a new one cannot borrow its
            // figure from another.
            AddIngredient(Toners._5UC92, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Concentrate, 0.95, SELROTEC.DDC.Fractal.ColorGroup.White, SELROTEC.DDC.Fractal.Availability.HouseStock, 7586, false, 0.0, 0, 0.0, 0.0, 1.0, "WHITE 8197 Nano Paste"));
            AddIngredient(Toners._5UC91, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Concentrate, 1.01, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.HouseStock, 7587, false, 0.0, 0, 0.0, 0.0, 1.0, "YELLOW 8213 Nano Paste"));
            // 5UC91 and 5UC90 are both Yellow, at 1.01 and 1.02, with ids 7587 and 7588. 5UC90 is
            // the last call of the falling code sequence.
            AddIngredient(Toners._5UC90, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Concentrate, 1.02, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.HouseStock, 7588, false, 0.0, 0, 0.0, 0.0, 1.0, "YELLOW 8216 Nano Paste"));
            // The description text is passed through verbatim, spelling included. Descriptions are
            // labels only, and lookups go by the code in the first argument.
            AddIngredient(Toners._5UD04, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Concentrate, 1.1, SELROTEC.DDC.Fractal.ColorGroup.Blue, SELROTEC.DDC.Fractal.Availability.HouseStock, 7589, false, 0.0, 0, 0.0, 0.0, 1.0, "BLUE 8633 Nanao Paste"));
            // This call takes id 7590, the last of the Concentrate run before the Chem entries
            // begin at 7591.
            AddIngredient(Toners._5UE91, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Concentrate, 1.13, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.HouseStock, 7590, false, 0.0, 0, 0.0, 0.0, 1.0, "RED 1079F Nano Paste"));
            // From here the Chem entries carry ColorGroup.None. Their densities range from 0.9 to
            // 2.28, so none can be assumed to be near 1.0.
            AddIngredient(Toners._5A056, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Chem, 1.59, SELROTEC.DDC.Fractal.ColorGroup.None, SELROTEC.DDC.Fractal.Availability.HouseStock, 7591, false, 0.0, 0, 0.0, 0.0, 1.0, "AN-0620N"));
            // The Chem entries run from 7591 to 7622 with no gap, one id per call. They follow the
            // declaration order in Toners and skip the 5A and 5AB codes that are registered
            // elsewhere as ConductiveAdditive or Aluminium.
            AddIngredient(Toners._5A074, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Chem, 1.46, SELROTEC.DDC.Fractal.ColorGroup.None, SELROTEC.DDC.Fractal.Availability.HouseStock, 7592, false, 0.0, 0, 0.0, 0.0, 1.0, "SPARKLE SILVER 5000AR - EU"));
            // 5A100 is registered at 1.6. A mass of 16 then corresponds to a volume of 10, against
            // about 11 at 1.46 in the call above.
            AddIngredient(Toners._5A100, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Chem, 1.6, SELROTEC.DDC.Fractal.ColorGroup.None, SELROTEC.DDC.Fractal.Availability.HouseStock, 7593, false, 0.0, 0, 0.0, 0.0, 1.0, "STAPA METALLUX  214"));
            // 5A160 is registered at 1.47, against 1.46 for 5A074 two calls earlier. Differences
            // as small as 0.01 are kept exactly as given.
            AddIngredient(Toners._5A160, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Chem, 1.47, SELROTEC.DDC.Fractal.ColorGroup.None, SELROTEC.DDC.Fractal.Availability.HouseStock, 7594, false, 0.0, 0, 0.0, 0.0, 1.0, "SPARKLE SILVER 3000AR-NA"));
            AddIngredient(Toners._5A205, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Chem, 1.45, SELROTEC.DDC.Fractal.ColorGroup.None, SELROTEC.DDC.Fractal.Availability.HouseStock, 7595, false, 0.0, 0, 0.0, 0.0, 1.0, "E 2107AR ALUMINIUM PASTE"));
            // 5A220 at 1.46 matches 5A074, and 5AB58 further down at 1.43 matches 5A285. Values
            // repeat across unrelated codes.
            AddIngredient(Toners._5A220, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Chem, 1.46, SELROTEC.DDC.Fractal.ColorGroup.None, SELROTEC.DDC.Fractal.Availability.HouseStock, 7596, false, 0.0, 0, 0.0, 0.0, 1.0, "Dongliang Premier AS-2319"));
            AddIngredient(Toners._5A285, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Chem, 1.43, SELROTEC.DDC.Fractal.ColorGroup.None, SELROTEC.DDC.Fractal.Availability.HouseStock, 7597, false, 0.0, 0, 0.0, 0.0, 1.0, "SPARKLE SILVER 5245-AR ALUMINUM PASTE"));
            // 5A384 and 5A389 are adjacent calls with the same value 1.5 and ids 7598 and 7599.
            // Only the code and one digit of the description separate them.
            AddIngredient(Toners._5A384, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Chem, 1.5, SELROTEC.DDC.Fractal.ColorGroup.None, SELROTEC.DDC.Fractal.Availability.HouseStock, 7598, false, 0.0, 0, 0.0, 0.0, 1.0, "PALIOCROM GOLD L 2020"));
            AddIngredient(Toners._5A389, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Chem, 1.5, SELROTEC.DDC.Fractal.ColorGroup.None, SELROTEC.DDC.Fractal.Availability.HouseStock, 7599, false, 0.0, 0, 0.0, 0.0, 1.0, "PALIOCROM GOLD L 2000"));
            // 5A471 at 1.6 and 5A484 at 1.4 are consecutive calls with similar descriptions but
            // values 0.2 apart. For a mass of 16, that is a volume of 10 against about 11.4.
            AddIngredient(Toners._5A471, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Chem, 1.6, SELROTEC.DDC.Fractal.ColorGroup.None, SELROTEC.DDC.Fractal.Availability.HouseStock, 7600, false, 0.0, 0, 0.0, 0.0, 1.0, "STAPA METALLUX 2156"));
            // 5A484 is registered at 1.4, the same value as 5AE75 and the Aluminium entries,
            // though it lies in a different id range from the latter.
            AddIngredient(Toners._5A484, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Chem, 1.4, SELROTEC.DDC.Fractal.ColorGroup.None, SELROTEC.DDC.Fractal.Availability.HouseStock, 7601, false, 0.0, 0, 0.0, 0.0, 1.0, "STAPA METALLUX 2154"));
            AddIngredient(Toners._5A565, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Chem, 1.5, SELROTEC.DDC.Fractal.ColorGroup.None, SELROTEC.DDC.Fractal.Availability.HouseStock, 7602, false, 0.0, 0, 0.0, 0.0, 1.0, "PALIOCROM ORANGE L2800"));
            // 5A582 takes id 7603 at 1.6, and the next call, 5A803, takes 7604. The skipped
            // ConductiveAdditive codes therefore leave no hole in the Chem ids.
            AddIngredient(Toners._5A582, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Chem, 1.6, SELROTEC.DDC.Fractal.ColorGroup.None, SELROTEC.DDC.Fractal.Availability.HouseStock, 7603, false, 0.0, 0, 0.0, 0.0, 1.0, "LX-9808"));
            // 5A803 comes straight after 5A582 in this run because the ConductiveAdditive codes
            // 5A676 to 5A798, which lie between them in Toners, are registered later, from 7633.
            AddIngredient(Toners._5A803, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Chem, 1.58, SELROTEC.DDC.Fractal.ColorGroup.None, SELROTEC.DDC.Fractal.Availability.HouseStock, 7604, false, 0.0, 0, 0.0, 0.0, 1.0, "ALUMINUM PASTE LX-337S"));
            // At 1.68, 5A847 is among the heavier Chem entries. Only 5AD53 at 1.7, 5AE12 at 1.74
            // and 5AE60 at 2.28 are higher.
            AddIngredient(Toners._5A847, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Chem, 1.68, SELROTEC.DDC.Fractal.ColorGroup.None, SELROTEC.DDC.Fractal.Availability.HouseStock, 7605, false, 0.0, 0, 0.0, 0.0, 1.0, "LX-9806"));
            // 5AB21 at 1.6 with id 7606 starts the 5AB and 5AC part of the Chem run.
            AddIngredient(Toners._5AB21, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Chem, 1.6, SELROTEC.DDC.Fractal.ColorGroup.None, SELROTEC.DDC.Fractal.Availability.HouseStock, 7606, false, 0.0, 0, 0.0, 0.0, 1.0, "LX-6216SA"));
            // 5AB55 is registered at 1.2, well below the 1.4 to 1.7 that most Chem calls use. The
            // other Chem values under 1.4 are 1.04, 0.9 and 1.0.
            AddIngredient(Toners._5AB55, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Chem, 1.2, SELROTEC.DDC.Fractal.ColorGroup.None, SELROTEC.DDC.Fractal.Availability.HouseStock, 7607, false, 0.0, 0, 0.0, 0.0, 1.0, "D462 BL"));
            AddIngredient(Toners._5AB58, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Chem, 1.43, SELROTEC.DDC.Fractal.ColorGroup.None, SELROTEC.DDC.Fractal.Availability.HouseStock, 7608, false, 0.0, 0, 0.0, 0.0, 1.0, "Dongliang ES-1008"));
            // 5AC18 at 1.6 is followed by 5AC65 at 1.04. That is the largest drop between
            // neighbouring Chem calls apart from the step down after 5AE60.
            AddIngredient(Toners._5AC18, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Chem, 1.6, SELROTEC.DDC.Fractal.ColorGroup.None, SELROTEC.DDC.Fractal.Availability.HouseStock, 7609, false, 0.0, 0, 0.0, 0.0, 1.0, "LX-60075"));
            // 5AC65 at 1.04 and 5AD78 at 1.0 share the same leading word in their descriptions and
            // are the two Chem values closest to 1.0.
            AddIngredient(Toners._5AC65, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Chem, 1.04, SELROTEC.DDC.Fractal.ColorGroup.None, SELROTEC.DDC.Fractal.Availability.HouseStock, 7610, false, 0.0, 0, 0.0, 0.0, 1.0, "DECOMET 2104/10"));
            // Worked range: equal masses of this entry at 0.9 and of 5AE60 at 2.28 occupy volumes
            // in the ratio 2.28 / 0.9, about 2.5 to 1.
            AddIngredient(Toners._5AC80, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Chem, 0.9, SELROTEC.DDC.Fractal.ColorGroup.None, SELROTEC.DDC.Fractal.Availability.HouseStock, 7611, false, 0.0, 0, 0.0, 0.0, 1.0, "METALURE L-51007 MA"));
            AddIngredient(Toners._5AD30, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Chem, 1.5, SELROTEC.DDC.Fractal.ColorGroup.None, SELROTEC.DDC.Fractal.Availability.HouseStock, 7612, false, 0.0, 0, 0.0, 0.0, 1.0, "SILTALLUX 7757"));
            AddIngredient(Toners._5AD31, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Chem, 1.5, SELROTEC.DDC.Fractal.ColorGroup.None, SELROTEC.DDC.Fractal.Availability.HouseStock, 7613, false, 0.0, 0, 0.0, 0.0, 1.0, "ALUMINIUM PASTE STAPA SILTALLUX 7767"));
            AddIngredient(Toners._5AD32, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Chem, 1.5, SELROTEC.DDC.Fractal.ColorGroup.None, SELROTEC.DDC.Fractal.Availability.HouseStock, 7614, false, 0.0, 0, 0.0, 0.0, 1.0, "ALUMINIUM PASTE STAPA SILTALLUX 8775"));
            // 5AD53 at 1.7 is the third-highest Chem value, after 5AE60 and 5AE12.
            AddIngredient(Toners._5AD53, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Chem, 1.7, SELROTEC.DDC.Fractal.ColorGroup.None, SELROTEC.DDC.Fractal.Availability.HouseStock, 7615, false, 0.0, 0, 0.0, 0.0, 1.0, "MEOXAL F120-30 CWT TAKLAMAKAN GOLD"));
            // 5AD71 at 1.6 repeats a value used by five other Chem calls: 5A100, 5A471, 5A582,
            // 5AB21 and 5AC18.
            AddIngredient(Toners._5AD71, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Chem, 1.6, SELROTEC.DDC.Fractal.ColorGroup.None, SELROTEC.DDC.Fractal.Availability.HouseStock, 7616, false, 0.0, 0, 0.0, 0.0, 1.0, "FD-5060"));
            // 5AD78 at 1.0 sits between 5AD71 at 1.6 and 5AE12 at 1.74. For a mass of 16, the
            // three volumes are 10, 16 and about 9.2.
            AddIngredient(Toners._5AD78, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Chem, 1.0, SELROTEC.DDC.Fractal.ColorGroup.None, SELROTEC.DDC.Fractal.Availability.HouseStock, 7617, false, 0.0, 0, 0.0, 0.0, 1.0, "DECOMET 2008 07/10 C0"));
            AddIngredient(Toners._5AE12, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Chem, 1.74, SELROTEC.DDC.Fractal.ColorGroup.None, SELROTEC.DDC.Fractal.Availability.HouseStock, 7618, false, 0.0, 0, 0.0, 0.0, 1.0, "SILBERLINE SFB-9012"));
            // 5AE19 at 1.44 with id 7619 is the last Chem call before 5AE60. The Chem run ends
            // three calls later at 7622.
            AddIngredient(Toners._5AE19, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Chem, 1.44, SELROTEC.DDC.Fractal.ColorGroup.None, SELROTEC.DDC.Fractal.Availability.HouseStock, 7619, false, 0.0, 0, 0.0, 0.0, 1.0, "ALUMINUM PASTE PR-9866G"));
            // At 2.28 this is the heaviest Chem entry. A given mass of it occupies less than half
            // the volume of an entry at 1.0.
            AddIngredient(Toners._5AE60, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Chem, 2.28, SELROTEC.DDC.Fractal.ColorGroup.None, SELROTEC.DDC.Fractal.Availability.HouseStock, 7620, false, 0.0, 0, 0.0, 0.0, 1.0, "DONGLIANG PREMIER 1050AL"));
            // 5AE62 at 1.42 comes between the 2.28 of 5AE60 and the 1.4 of 5AE75, so the Chem
            // values do not follow code order.
            AddIngredient(Toners._5AE62, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Chem, 1.42, SELROTEC.DDC.Fractal.ColorGroup.None, SELROTEC.DDC.Fractal.Availability.HouseStock, 7621, false, 0.0, 0, 0.0, 0.0, 1.0, "XY-1002"));
            // 5AE75 takes id 7622, the last of the Chem run. The next call switches to Diluent at
            // 7623.
            AddIngredient(Toners._5AE75, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Chem, 1.4, SELROTEC.DDC.Fractal.ColorGroup.None, SELROTEC.DDC.Fractal.Availability.HouseStock, 7622, false, 0.0, 0, 0.0, 0.0, 1.0, "ALUMINIUM PIGMENT PASTE JS-866"));
            // Several diluents share the description "Thinner". Only the code tells them apart, so
            // the code must stay unique.
            AddIngredient(Toners._480M_XJS_2416, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Diluent, 0.85, SELROTEC.DDC.Fractal.ColorGroup.None, SELROTEC.DDC.Fractal.Availability.HouseStock, 7623, false, 0.0, 0, 0.0, 0.0, 1.0, "Thinner"));
            // The three Thinner values 0.85, 0.88 and 0.83 differ. For a mass of 83, 480-XJS-1388
            // gives a volume of 100 where 480M-XJS-2416 gives about 97.6, so swapping one for the
            // other shifts volumes by a few per cent.
            AddIngredient(Toners._480_XJS_1344K, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Diluent, 0.88, SELROTEC.DDC.Fractal.ColorGroup.None, SELROTEC.DDC.Fractal.Availability.HouseStock, 7624, false, 0.0, 0, 0.0, 0.0, 1.0, "Thinner"));
            AddIngredient(Toners._480_XJS_1388, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Diluent, 0.83, SELROTEC.DDC.Fractal.ColorGroup.None, SELROTEC.DDC.Fractal.Availability.HouseStock, 7625, false, 0.0, 0, 0.0, 0.0, 1.0, "Thinner"));
            // 480-XSG-272 is the fourth Diluent in this group. It is at 0.85 like 480M-XJS-2416,
            // and its id 7626 is the last before the ChargeAgent calls.
            AddIngredient(Toners._480_XSG_272, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Diluent, 0.85, SELROTEC.DDC.Fractal.ColorGroup.None, SELROTEC.DDC.Fractal.Availability.HouseStock, 7626, false, 0.0, 0, 0.0, 0.0, 1.0, "THINNER FOXCONN VC004"));
            // These three are the only ChargeAgent entries, and all use ColorGroup.Miscellaneous.
            AddIngredient(Toners._50_CSG_259, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ChargeAgent, 0.934, SELROTEC.DDC.Fractal.ColorGroup.Miscellaneous, SELROTEC.DDC.Fractal.Availability.HouseStock, 7627, false, 0.0, 0, 0.0, 0.0, 1.0, "CAB 381-0.5 SOLUTION(20%)"));
            // For 0.904, a volume of 1000 corresponds to a mass of 904. Rounding to 0.90 would
            // shift that to 900.
            AddIngredient(Toners._50_CSG_350, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ChargeAgent, 0.904, SELROTEC.DDC.Fractal.ColorGroup.Miscellaneous, SELROTEC.DDC.Fractal.Availability.HouseStock, 7628, false, 0.0, 0, 0.0, 0.0, 1.0, "CAB 381-20 SOLUTION(10%)"));
            // 50-XS-285 at 0.89 with id 7629 closes the ChargeAgent calls. Its XS middle part
            // appears in no other 50 code.
            AddIngredient(Toners._50_XS_285, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ChargeAgent, 0.89, SELROTEC.DDC.Fractal.ColorGroup.Miscellaneous, SELROTEC.DDC.Fractal.Availability.HouseStock, 7629, false, 0.0, 0, 0.0, 0.0, 1.0, "CATALYST No.1"));
            // Three Diluent calls with ColorGroup.None follow the ChargeAgent entries at ids 7630
            // to 7632, before the ConductiveAdditive run starts at 7633.
            AddIngredient(Toners._7E003, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Diluent, 0.88, SELROTEC.DDC.Fractal.ColorGroup.None, SELROTEC.DDC.Fractal.Availability.HouseStock, 7630, false, 0.0, 0, 0.0, 0.0, 1.0, "BUTYL ACETATE"));
            // 7G021 at 0.92 is higher than any Thinner entry above and lower than 822-JJS-748 at
            // 1.01 in the next call.
            AddIngredient(Toners._7G021, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Diluent, 0.92, SELROTEC.DDC.Fractal.ColorGroup.None, SELROTEC.DDC.Fractal.Availability.HouseStock, 7631, false, 0.0, 0, 0.0, 0.0, 1.0, "DOWANOL PM GLYCOL ETHER STD GRADE"));
            AddIngredient(Toners._822_JJS_748, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Diluent, 1.01, SELROTEC.DDC.Fractal.ColorGroup.None, SELROTEC.DDC.Fractal.Availability.HouseStock, 7632, false, 0.0, 0, 0.0, 0.0, 1.0, "HARDENER LV"));
            // The ConductiveAdditive entries mostly sit between 2.5 and 4.2 in density. The
            // exceptions are 1.46 and 1.0 further down, which are well below their neighbours.
            AddIngredient(Toners._5A676, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ConductiveAdditive, 3.9, SELROTEC.DDC.Fractal.ColorGroup.Silver, SELROTEC.DDC.Fractal.Availability.HouseStock, 7633, false, 0.0, 0, 0.0, 0.0, 1.0, "XIRALLIC T60-10 SW CRYSTAL SILVER"));
            // 5A677 is registered with ColorGroup.Yellow. In this run the colour group is set call
            // by call and follows no pattern in the code numbers.
            AddIngredient(Toners._5A677, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ConductiveAdditive, 4.0, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.HouseStock, 7634, false, 0.0, 0, 0.0, 0.0, 1.0, "XIRALLIC T60-20 SW SUNBEAM GOLD"));
            // At 4.2 this is the largest second argument in the method. Against 480-XJS-1388 at
            // 0.83, a given volume of this entry weighs 4.2 / 0.83, about 5.1 times as much.
            AddIngredient(Toners._5A678, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ConductiveAdditive, 4.2, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.HouseStock, 7635, false, 0.0, 0, 0.0, 0.0, 1.0, "XIRALLIC F60-51 SW RADIANT RED"));
            // 5A692 is Brown at 4.1. The Brown entries in this method are all ConductiveAdditive
            // and are spread across 5A and 5P codes, with values from 1.0 to 4.1.
            AddIngredient(Toners._5A692, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ConductiveAdditive, 4.1, SELROTEC.DDC.Fractal.ColorGroup.Brown, SELROTEC.DDC.Fractal.Availability.HouseStock, 7636, false, 0.0, 0, 0.0, 0.0, 1.0, "XIRALLIC F60-50 SW FIRESIDE COPPER"));
            // 5A704 is Blue at 1.46, between neighbours at 4.1 and 4.0. For a mass of 41 the
            // volume is about 28.1, against 10 for 5A692 at 4.1.
            AddIngredient(Toners._5A704, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ConductiveAdditive, 1.46, SELROTEC.DDC.Fractal.ColorGroup.Blue, SELROTEC.DDC.Fractal.Availability.HouseStock, 7637, false, 0.0, 0, 0.0, 0.0, 1.0, "XIRALLIC T60-23 SW GALAXY BLUE"));
            // 5A731 is Green at 4.0, the same value as 5A677. The two share type and value but not
            // colour group or id.
            AddIngredient(Toners._5A731, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ConductiveAdditive, 4.0, SELROTEC.DDC.Fractal.ColorGroup.Green, SELROTEC.DDC.Fractal.Availability.HouseStock, 7638, false, 0.0, 0, 0.0, 0.0, 1.0, "XIRALLIC T60-24 SW STELLAR GREEN"));
            // 5A798 at 3.9 repeats the value of 5A676, and the two take different groups, Red and
            // Silver.
            AddIngredient(Toners._5A798, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ConductiveAdditive, 3.9, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.HouseStock, 7639, false, 0.0, 0, 0.0, 0.0, 1.0, "XIRALLIC T60-21 SW SOLARIS RED"));
            // 5AB92 is called inside the 5A run of ConductiveAdditive entries with id 7640, rather
            // than beside 5AB55 and 5AB58 in the Chem run.
            AddIngredient(Toners._5AB92, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ConductiveAdditive, 3.8, SELROTEC.DDC.Fractal.ColorGroup.None, SELROTEC.DDC.Fractal.Availability.HouseStock, 7640, false, 0.0, 0, 0.0, 0.0, 1.0, "XIRALLIC T61-10 WNT MICRO SILVER"));
            // 5P009 begins the 5P codes with id 7641. The 5P run continues through 5PA32 at 7715,
            // broken only by the jump after 5P010.
            AddIngredient(Toners._5P009, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ConductiveAdditive, 3.3, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.HouseStock, 7641, false, 0.0, 0, 0.0, 0.0, 1.0, "IRIODIN 9504 RED WR"));
            AddIngredient(Toners._5P010, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ConductiveAdditive, 3.1, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.HouseStock, 7642, false, 0.0, 0, 0.0, 0.0, 1.0, "IRIODIN 9205 RUTILE PLATINUM GOLD WR"));
            // The integer id jumps from 7642 to 7655 here. The ids are not contiguous, so no value
            // can be derived from a position in this list.
            AddIngredient(Toners._5P014, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ConductiveAdditive, 3.5, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.HouseStock, 7655, false, 0.0, 0, 0.0, 0.0, 1.0, "IRIODIN 9524 RED SATIN WR"));
            // 5P022 is one of eleven ConductiveAdditive calls at 3.2, and 3.05 is used just as
            // often. With values this close, 3.2, 3.25 and 3.05 are easy to mix up when copying a
            // line.
            AddIngredient(Toners._5P022, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ConductiveAdditive, 3.2, SELROTEC.DDC.Fractal.ColorGroup.Blue, SELROTEC.DDC.Fractal.Availability.HouseStock, 7656, false, 0.0, 0, 0.0, 0.0, 1.0, "IRIODIN 9225 RUTILE BLUE PEARL WR"));
            // 5P023 is Red at 3.2 with id 7657, directly after the Blue 5P022 at the same value.
            AddIngredient(Toners._5P023, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ConductiveAdditive, 3.2, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.HouseStock, 7657, false, 0.0, 0, 0.0, 0.0, 1.0, "IRIODIN 9502 RED-BROWN WR"));
            // 5P024 is registered as White at 3.0, while 5P086, also at 3.0, is Silver. The group
            // for each entry is chosen call by call.
            AddIngredient(Toners._5P024, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ConductiveAdditive, 3.0, SELROTEC.DDC.Fractal.ColorGroup.White, SELROTEC.DDC.Fractal.Availability.HouseStock, 7658, false, 0.0, 0, 0.0, 0.0, 1.0, "IRIODIN 9103 STERLING SILVER WR"));
            // 5P027 and 5P047 are both White at 3.2, with ids 7659 and 7662.
            AddIngredient(Toners._5P027, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ConductiveAdditive, 3.2, SELROTEC.DDC.Fractal.ColorGroup.White, SELROTEC.DDC.Fractal.Availability.HouseStock, 7659, false, 0.0, 0, 0.0, 0.0, 1.0, "IRIODIN 9121 RUTILE LUSTRE SATIN WR"));
            // 5P031 and 5P014 are both Red at 3.5, the highest value among the Red 5P entries.
            AddIngredient(Toners._5P031, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ConductiveAdditive, 3.5, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.HouseStock, 7660, false, 0.0, 0, 0.0, 0.0, 1.0, "IRIODIN 9522 RED-BROWN SATIN WR"));
            // 5P038 is Green at 3.3, and 5P085 is Green at 3.5. Neither matches the 3.2 used by
            // the calls on either side.
            AddIngredient(Toners._5P038, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ConductiveAdditive, 3.3, SELROTEC.DDC.Fractal.ColorGroup.Green, SELROTEC.DDC.Fractal.Availability.HouseStock, 7661, false, 0.0, 0, 0.0, 0.0, 1.0, "IRIODIN 9235 RUTILE GREEN PEARL WR"));
            AddIngredient(Toners._5P047, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ConductiveAdditive, 3.2, SELROTEC.DDC.Fractal.ColorGroup.White, SELROTEC.DDC.Fractal.Availability.HouseStock, 7662, false, 0.0, 0, 0.0, 0.0, 1.0, "IRIODIN 9111 RUTILE FINE SATIN WR"));
            // 5P048 is at 3.1 with id 7663. A mass of 31 corresponds to a volume of 10, while at
            // 3.5 in the 5P031 call the same mass gives about 8.9.
            AddIngredient(Toners._5P048, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ConductiveAdditive, 3.1, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.HouseStock, 7663, false, 0.0, 0, 0.0, 0.0, 1.0, "IRIODIN 9215 RUTILE RED PEARL WR"));
            AddIngredient(Toners._5P049, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ConductiveAdditive, 3.2, SELROTEC.DDC.Fractal.ColorGroup.Violet, SELROTEC.DDC.Fractal.Availability.HouseStock, 7664, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin 9219 Rutile Lilac Pearl WR"));
            AddIngredient(Toners._5P056, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ConductiveAdditive, 3.2, SELROTEC.DDC.Fractal.ColorGroup.Blue, SELROTEC.DDC.Fractal.Availability.HouseStock, 7665, false, 0.0, 0, 0.0, 0.0, 1.0, "IRIODIN 9221 RUTILE FINE BLUE WR"));
            // 5P058 and 5P059 are consecutive Yellow calls at 3.2, with ids 7666 and 7667. The
            // next call, 5P084, is Yellow too but at 3.3.
            AddIngredient(Toners._5P058, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ConductiveAdditive, 3.2, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.HouseStock, 7666, false, 0.0, 0, 0.0, 0.0, 1.0, "IRIODIN 9201 RUTILE FINE GOLD WR"));
            AddIngredient(Toners._5P059, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ConductiveAdditive, 3.2, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.HouseStock, 7667, false, 0.0, 0, 0.0, 0.0, 1.0, "IRIODIN 9303 ROYAL GOLD WR"));
            AddIngredient(Toners._5P084, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ConductiveAdditive, 3.3, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.HouseStock, 7668, false, 0.0, 0, 0.0, 0.0, 1.0, "IRIODIN 9323 ROYAL GOLD SATIN WR"));
            // 5P085 at 3.5 is Green. Its value matches the two highest Red 5P values, 5P014 and
            // 5P031.
            AddIngredient(Toners._5P085, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ConductiveAdditive, 3.5, SELROTEC.DDC.Fractal.ColorGroup.Green, SELROTEC.DDC.Fractal.Availability.HouseStock, 7669, false, 0.0, 0, 0.0, 0.0, 1.0, "IRIODIN 9231 RUTILE FINE GREEN WR"));
            AddIngredient(Toners._5P086, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ConductiveAdditive, 3.0, SELROTEC.DDC.Fractal.ColorGroup.Silver, SELROTEC.DDC.Fractal.Availability.HouseStock, 7670, false, 0.0, 0, 0.0, 0.0, 1.0, "IRIODIN 9602 SILVER GREY WR II"));
            AddIngredient(Toners._5P101, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ConductiveAdditive, 3.2, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.HouseStock, 7671, false, 0.0, 0, 0.0, 0.0, 1.0, "IRIODIN 9211 RUTILE FINE RED WR"));
            // Density 1.0 stands apart from the other ConductiveAdditive entries, which are near
            // 3. Any change to it changes the volume-to-mass ratio for this code threefold.
            AddIngredient(Toners._5P102, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ConductiveAdditive, 1.0, SELROTEC.DDC.Fractal.ColorGroup.Brown, SELROTEC.DDC.Fractal.Availability.HouseStock, 7672, false, 0.0, 0, 0.0, 0.0, 1.0, "IRIONDIN 9500 BRONZE WR"));
            AddIngredient(Toners._5P103, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ConductiveAdditive, 3.2, SELROTEC.DDC.Fractal.ColorGroup.Brown, SELROTEC.DDC.Fractal.Availability.HouseStock, 7673, false, 0.0, 0, 0.0, 0.0, 1.0, "IRIODIN 9217 RUTILE COPPER PEARL WR"));
            // 5P178 is White at 3.1, the same value as 5P998 later in this run.
            AddIngredient(Toners._5P178, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ConductiveAdditive, 3.1, SELROTEC.DDC.Fractal.ColorGroup.White, SELROTEC.DDC.Fractal.Availability.HouseStock, 7674, false, 0.0, 0, 0.0, 0.0, 1.0, "IRIODIN 9119 POLAR WHITE WR"));
            // 5P190 is Brown at 3.3. The Brown entries range from 1.0 at 5P102 to 4.1 at 5A692.
            AddIngredient(Toners._5P190, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ConductiveAdditive, 3.3, SELROTEC.DDC.Fractal.ColorGroup.Brown, SELROTEC.DDC.Fractal.Availability.HouseStock, 7675, false, 0.0, 0, 0.0, 0.0, 1.0, "IRIODIN 9520 BRONZE SATIN WR"));
            // 5P191 and 5P332 are both Violet at 3.3, with ids 7676 and 7681.
            AddIngredient(Toners._5P191, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ConductiveAdditive, 3.3, SELROTEC.DDC.Fractal.ColorGroup.Violet, SELROTEC.DDC.Fractal.Availability.HouseStock, 7676, false, 0.0, 0, 0.0, 0.0, 1.0, "IRIODIN 9505 RED VIOLET WR II"));
            // 5P214 is given three decimals, 3.592, and is the only ConductiveAdditive value with
            // that precision. Keep it as written.
            AddIngredient(Toners._5P214, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ConductiveAdditive, 3.592, SELROTEC.DDC.Fractal.ColorGroup.Black, SELROTEC.DDC.Fractal.Availability.HouseStock, 7677, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin 600 Black MICA"));
            // 5P216 at 3.25 and 5P618 at 3.15 differ from the common 3.2 and 3.1 by 0.05. Check
            // the second decimal when editing these calls.
            AddIngredient(Toners._5P216, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ConductiveAdditive, 3.25, SELROTEC.DDC.Fractal.ColorGroup.Blue, SELROTEC.DDC.Fractal.Availability.HouseStock, 7678, false, 0.0, 0, 0.0, 0.0, 1.0, "Pyrisma T40-23 SW Blue"));
            AddIngredient(Toners._5P246, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ConductiveAdditive, 2.9, SELROTEC.DDC.Fractal.ColorGroup.Silver, SELROTEC.DDC.Fractal.Availability.HouseStock, 7679, false, 0.0, 0, 0.0, 0.0, 1.0, "IRIODIN 9605 BLUE SHADE SILVER SW"));
            // 5P330 and 5P246 are both Silver at 2.9, with ids 7679 and 7680. 5P086, also Silver,
            // is at 3.0 with id 7670.
            AddIngredient(Toners._5P330, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ConductiveAdditive, 2.9, SELROTEC.DDC.Fractal.ColorGroup.Silver, SELROTEC.DDC.Fractal.Availability.HouseStock, 7680, false, 0.0, 0, 0.0, 0.0, 1.0, "IRIODIN 9602 SW SILVER-GREY"));
            AddIngredient(Toners._5P332, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ConductiveAdditive, 3.3, SELROTEC.DDC.Fractal.ColorGroup.Violet, SELROTEC.DDC.Fractal.Availability.HouseStock, 7681, false, 0.0, 0, 0.0, 0.0, 1.0, "IRIODIN 9223 SW"));
            // 5P512 is White at 2.9 with id 7682. It is one of only two White ConductiveAdditive
            // values below 2.95.
            AddIngredient(Toners._5P512, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ConductiveAdditive, 2.9, SELROTEC.DDC.Fractal.ColorGroup.White, SELROTEC.DDC.Fractal.Availability.HouseStock, 7682, false, 0.0, 0, 0.0, 0.0, 1.0, "Reflex Ultra Silk R-900M"));
            // The only ColorGroup.Cyan entry in the method, at 3.15 with id 7683.
            AddIngredient(Toners._5P618, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ConductiveAdditive, 3.15, SELROTEC.DDC.Fractal.ColorGroup.Cyan, SELROTEC.DDC.Fractal.Availability.HouseStock, 7683, false, 0.0, 0, 0.0, 0.0, 1.0, "PYRISMA T40-25 SW TURQUOISE"));
            AddIngredient(Toners._5P644, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ConductiveAdditive, 3.15, SELROTEC.DDC.Fractal.ColorGroup.Blue, SELROTEC.DDC.Fractal.Availability.HouseStock, 7684, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD221 Satin Blue"));
            // 5P644, 5P645 and 5P646 are registered as Blue, Yellow and White, with values 3.15,
            // 3.05 and 3.0 and ids 7684 to 7686.
            AddIngredient(Toners._5P645, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ConductiveAdditive, 3.05, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.HouseStock, 7685, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD201 Satin Gold"));
            // 5P646 is White at 3.0, the same as 5P655 and 5P667, three and six calls later.
            AddIngredient(Toners._5P646, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ConductiveAdditive, 3.0, SELROTEC.DDC.Fractal.ColorGroup.White, SELROTEC.DDC.Fractal.Availability.HouseStock, 7686, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD111 Satin Silver"));
            AddIngredient(Toners._5P653, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ConductiveAdditive, 2.95, SELROTEC.DDC.Fractal.ColorGroup.Black, SELROTEC.DDC.Fractal.Availability.HouseStock, 7687, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD401 Shiny Black"));
            AddIngredient(Toners._5P654, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ConductiveAdditive, 2.95, SELROTEC.DDC.Fractal.ColorGroup.Black, SELROTEC.DDC.Fractal.Availability.HouseStock, 7688, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD402 Silver Black"));
            // 5P655 and 5P667 are both White at 3.0 with similar descriptions. Their ids, 7689 and
            // 7692, and their codes keep them apart.
            AddIngredient(Toners._5P655, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ConductiveAdditive, 3.0, SELROTEC.DDC.Fractal.ColorGroup.White, SELROTEC.DDC.Fractal.Availability.HouseStock, 7689, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD121 Lustrous Satin"));
            AddIngredient(Toners._5P665, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ConductiveAdditive, 3.05, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.HouseStock, 7690, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD508 Ruby Red"));
            // 5P666 at 2.9 is Brown, not Red, although its description begins with a red colour
            // word. The group comes from the argument, not the text.
            AddIngredient(Toners._5P666, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ConductiveAdditive, 2.9, SELROTEC.DDC.Fractal.ColorGroup.Brown, SELROTEC.DDC.Fractal.Availability.HouseStock, 7691, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD 502 Red Brown"));
            AddIngredient(Toners._5P667, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ConductiveAdditive, 3.0, SELROTEC.DDC.Fractal.ColorGroup.White, SELROTEC.DDC.Fractal.Availability.HouseStock, 7692, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD 121 WR Shiny Satin"));
            // 5P673 and 5P711 are both Blue but at 3.1 and 3.05. The descriptions alone would not
            // tell which value belongs to which code.
            AddIngredient(Toners._5P673, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ConductiveAdditive, 3.1, SELROTEC.DDC.Fractal.ColorGroup.Blue, SELROTEC.DDC.Fractal.Availability.HouseStock, 7693, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD225 Pearlescent Blue"));
            // At 2.95, a mass of 59 gives a volume of 20. At 3.05 in the neighbouring 5P676 call,
            // the same mass gives about 19.3.
            AddIngredient(Toners._5P675, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ConductiveAdditive, 2.95, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.HouseStock, 7694, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD205 Pearlescent Yellow"));
            AddIngredient(Toners._5P676, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ConductiveAdditive, 3.05, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.HouseStock, 7695, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD211 Satin Red"));
            AddIngredient(Toners._5P688, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ConductiveAdditive, 3.05, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.HouseStock, 7696, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD 211 WR Satin Red"));
            // 5P697 at 2.95 and 5P750 at 2.97 are the two lowest Red 5P values.
            AddIngredient(Toners._5P697, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ConductiveAdditive, 2.95, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.HouseStock, 7697, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD 215 Pearlescent Red"));
            AddIngredient(Toners._5P708, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ConductiveAdditive, 3.05, SELROTEC.DDC.Fractal.ColorGroup.Violet, SELROTEC.DDC.Fractal.Availability.HouseStock, 7698, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD 219 WR Pearl Purple"));
            AddIngredient(Toners._5P711, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ConductiveAdditive, 3.05, SELROTEC.DDC.Fractal.ColorGroup.Blue, SELROTEC.DDC.Fractal.Availability.HouseStock, 7699, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD 225 WR Pearl Blue"));
            // 5P713 is Green at 3.15. The Green ConductiveAdditive values range from 3.15 to 4.0.
            AddIngredient(Toners._5P713, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ConductiveAdditive, 3.15, SELROTEC.DDC.Fractal.ColorGroup.Green, SELROTEC.DDC.Fractal.Availability.HouseStock, 7700, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD 235 WR Pearl Green"));
            // 5P718 is Yellow at 3.05. The Yellow ConductiveAdditive values run from 2.95 at 5P675
            // to 4.0 at 5A677.
            AddIngredient(Toners._5P718, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ConductiveAdditive, 3.05, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.HouseStock, 7701, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD 308 WR Classical Gold"));
            // 5P750 at 2.97 ends in 7, unlike the 2.95 and 3.05 values around it. Keep the exact
            // figure.
            AddIngredient(Toners._5P750, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ConductiveAdditive, 2.97, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.HouseStock, 7702, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD 504 Wine Red"));
            // 5P775 and 5P800 are both White at 3.05, with ids 7703 and 7706. 5P998, also White,
            // is at 3.1.
            AddIngredient(Toners._5P775, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ConductiveAdditive, 3.05, SELROTEC.DDC.Fractal.ColorGroup.White, SELROTEC.DDC.Fractal.Availability.HouseStock, 7703, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD 6005 Super Glossy White"));
            // 5P779 is Red at 3.2 and 5P838 is Orange at 3.2, with ids 7704 and 7709.
            AddIngredient(Toners._5P779, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ConductiveAdditive, 3.2, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.HouseStock, 7704, false, 0.0, 0, 0.0, 0.0, 1.0, "PYRISMA T40-21 SW RED"));
            // 5P786 is White at 2.95. Of the White ConductiveAdditive values, only 5P874 at 2.5
            // and 5P512 at 2.9 are lower.
            AddIngredient(Toners._5P786, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ConductiveAdditive, 2.95, SELROTEC.DDC.Fractal.ColorGroup.White, SELROTEC.DDC.Fractal.Availability.HouseStock, 7705, false, 0.0, 0, 0.0, 0.0, 1.0, "C-900S Chaos Dazzling Standard"));
            AddIngredient(Toners._5P800, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ConductiveAdditive, 3.05, SELROTEC.DDC.Fractal.ColorGroup.White, SELROTEC.DDC.Fractal.Availability.HouseStock, 7706, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD 6003 Super Luster White"));
            // 5P806 and 5P898 are both Brown, at 2.95 and 3.05, with ids 7707 and 7711.
            AddIngredient(Toners._5P806, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ConductiveAdditive, 2.95, SELROTEC.DDC.Fractal.ColorGroup.Brown, SELROTEC.DDC.Fractal.Availability.HouseStock, 7707, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD 520 Bronze Satin"));
            AddIngredient(Toners._5P831, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ConductiveAdditive, 3.05, SELROTEC.DDC.Fractal.ColorGroup.Violet, SELROTEC.DDC.Fractal.Availability.HouseStock, 7708, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD 219 Pearl Purple"));
            // 5P838 is one of three Orange entries and the only Orange ConductiveAdditive.
            AddIngredient(Toners._5P838, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ConductiveAdditive, 3.2, SELROTEC.DDC.Fractal.ColorGroup.Orange, SELROTEC.DDC.Fractal.Availability.HouseStock, 7709, false, 0.0, 0, 0.0, 0.0, 1.0, "PYRISMA M40-58 SW AMBERCUP ORANGE"));
            AddIngredient(Toners._5P874, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ConductiveAdditive, 2.5, SELROTEC.DDC.Fractal.ColorGroup.White, SELROTEC.DDC.Fractal.Availability.HouseStock, 7710, false, 0.0, 0, 0.0, 0.0, 1.0, "MIRAVAL 95311 WR SCENIC WHITE"));
            AddIngredient(Toners._5P898, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ConductiveAdditive, 3.05, SELROTEC.DDC.Fractal.ColorGroup.Brown, SELROTEC.DDC.Fractal.Availability.HouseStock, 7711, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD 522 Red Brown Satin"));
            // 5P910 and 5P911 share 3.95, the highest value among the 5P codes. Only 5A677, 5A678,
            // 5A692 and 5A731 go higher in this run, up to 4.2.
            AddIngredient(Toners._5P910, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ConductiveAdditive, 3.95, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.HouseStock, 7712, false, 0.0, 0, 0.0, 0.0, 1.0, "ME2040PS Golden Yellow"));
            AddIngredient(Toners._5P911, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ConductiveAdditive, 3.95, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.HouseStock, 7713, false, 0.0, 0, 0.0, 0.0, 1.0, "ME2025PS Golden Yellow"));
            // 5P998 is White at 3.1 with id 7714, the second-last call of the ConductiveAdditive
            // run in the first range.
            AddIngredient(Toners._5P998, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ConductiveAdditive, 3.1, SELROTEC.DDC.Fractal.ColorGroup.White, SELROTEC.DDC.Fractal.Availability.HouseStock, 7714, false, 0.0, 0, 0.0, 0.0, 1.0, "EXTERIOR POLAR WHITE FWD 151WR"));
            // 5PA32 takes id 7715, and the next call, 50-CJS-10164, uses 7717, so 7716 is not
            // assigned in this class.
            AddIngredient(Toners._5PA32, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ConductiveAdditive, 3.1, SELROTEC.DDC.Fractal.ColorGroup.Black, SELROTEC.DDC.Fractal.Availability.HouseStock, 7715, false, 0.0, 0, 0.0, 0.0, 1.0, "COLOUR SERIES FWD4012 Deep Black"));
            // The clear bases are registered as Diluent. Part of them use ColorGroup.Miscellaneous
            // and, from the 822-CJS-8228 entry on, part use ColorGroup.None.
            AddIngredient(Toners._50_CJS_10164, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Diluent, 0.96, SELROTEC.DDC.Fractal.ColorGroup.Miscellaneous, SELROTEC.DDC.Fractal.Availability.HouseStock, 7717, false, 0.0, 0, 0.0, 0.0, 1.0, "BW 2K Basecoat clear"));
            // The id jumps from 7717 to 7723 here and then rises by one per call through 7730.
            // Only 7717 comes before the gap.
            AddIngredient(Toners._50M_CJS_1462, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Diluent, 0.95, SELROTEC.DDC.Fractal.ColorGroup.Miscellaneous, SELROTEC.DDC.Fractal.Availability.HouseStock, 7723, false, 0.0, 0, 0.0, 0.0, 1.0, "TPA Base coat clear for metallic"));
            AddIngredient(Toners._50S_CJS_1467, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Diluent, 0.95, SELROTEC.DDC.Fractal.ColorGroup.Miscellaneous, SELROTEC.DDC.Fractal.Availability.HouseStock, 7724, false, 0.0, 0, 0.0, 0.0, 1.0, "TPA Basecoat Clear for Solid"));
            // 822-CJS-1607 at 0.96 with id 7725 is the first of six 822-CJS calls in the
            // Miscellaneous run.
            AddIngredient(Toners._822_CJS_1607, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Diluent, 0.96, SELROTEC.DDC.Fractal.ColorGroup.Miscellaneous, SELROTEC.DDC.Fractal.Availability.HouseStock, 7725, false, 0.0, 0, 0.0, 0.0, 1.0, "Dulflex LV HG"));
            // 822-CJS-8211 at 1.04 is the highest value among the Miscellaneous clears, whose
            // values run from 0.95 to 1.04.
            AddIngredient(Toners._822_CJS_8211, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Diluent, 1.04, SELROTEC.DDC.Fractal.ColorGroup.Miscellaneous, SELROTEC.DDC.Fractal.Availability.HouseStock, 7726, false, 0.0, 0, 0.0, 0.0, 1.0, "2K SR PU LG"));
            // 822-CJS-8212 and 822-CJS-8229 share 0.98, while 822-CJS-8211, between them in code
            // order, takes 1.04.
            AddIngredient(Toners._822_CJS_8212, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Diluent, 0.98, SELROTEC.DDC.Fractal.ColorGroup.Miscellaneous, SELROTEC.DDC.Fractal.Availability.HouseStock, 7727, false, 0.0, 0, 0.0, 0.0, 1.0, "2K SR PU HG"));
            AddIngredient(Toners._822_CJS_8229, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Diluent, 0.98, SELROTEC.DDC.Fractal.ColorGroup.Miscellaneous, SELROTEC.DDC.Fractal.Availability.HouseStock, 7728, false, 0.0, 0, 0.0, 0.0, 1.0, "2K Polyurethane Topcoat HG II"));
            // 822-CJS-8736 at 0.97 is Miscellaneous, while 822-CJS-8737 is None at 1.0 with id
            // 7739.
            AddIngredient(Toners._822_CJS_8736, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Diluent, 0.97, SELROTEC.DDC.Fractal.ColorGroup.Miscellaneous, SELROTEC.DDC.Fractal.Availability.HouseStock, 7729, false, 0.0, 0, 0.0, 0.0, 1.0, "2K POLYURETHANE SR V2 HG"));
            // 822-CJS-8956 at id 7730 closes the 822 part of the Miscellaneous run, and the 970
            // codes continue it from 7731.
            AddIngredient(Toners._822_CJS_8956, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Diluent, 0.98, SELROTEC.DDC.Fractal.ColorGroup.Miscellaneous, SELROTEC.DDC.Fractal.Availability.HouseStock, 7730, false, 0.0, 0, 0.0, 0.0, 1.0, "2K PU ST HG"));
            // This description repeats at the 970-CJS-6634 entry. Two codes with the same
            // description are still two distinct ingredients.
            AddIngredient(Toners._970_CJS_521, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Diluent, 0.98, SELROTEC.DDC.Fractal.ColorGroup.Miscellaneous, SELROTEC.DDC.Fractal.Availability.HouseStock, 7731, false, 0.0, 0, 0.0, 0.0, 1.0, "UV CLEAR MG"));
            // 970-CJS-6362 at 1.01 is Miscellaneous, while 970-CJS-6363, one digit higher, is None
            // at 1.05 with id 7742.
            AddIngredient(Toners._970_CJS_6362, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Diluent, 1.01, SELROTEC.DDC.Fractal.ColorGroup.Miscellaneous, SELROTEC.DDC.Fractal.Availability.HouseStock, 7732, false, 0.0, 0, 0.0, 0.0, 1.0, "SC UV MG"));
            // 970-CJS-6500X keeps the X both in its constant and in the literal string in
            // InitializeConversionFactors. The two must stay identical.
            AddIngredient(Toners._970_CJS_6500X, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Diluent, 1.0, SELROTEC.DDC.Fractal.ColorGroup.Miscellaneous, SELROTEC.DDC.Fractal.Availability.HouseStock, 7733, false, 0.0, 0, 0.0, 0.0, 1.0, "UV G"));
            // 970-CJS-6634 carries 0.98 like 970-CJS-521. With the same description as well, the
            // two entries also share type, value and group, so only code and id differ.
            AddIngredient(Toners._970_CJS_6634, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Diluent, 0.98, SELROTEC.DDC.Fractal.ColorGroup.Miscellaneous, SELROTEC.DDC.Fractal.Availability.HouseStock, 7734, false, 0.0, 0, 0.0, 0.0, 1.0, "UV CLEAR MG"));
            // 970-CJS-6720 and H822N-CJS-724 are both at 1.0 and Miscellaneous, with ids 7735 and
            // 7737.
            AddIngredient(Toners._970_CJS_6720, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Diluent, 1.0, SELROTEC.DDC.Fractal.ColorGroup.Miscellaneous, SELROTEC.DDC.Fractal.Availability.HouseStock, 7735, false, 0.0, 0, 0.0, 0.0, 1.0, "Monocoat UV(HG)"));
            AddIngredient(Toners._970_CJS_6726S, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Diluent, 0.96, SELROTEC.DDC.Fractal.ColorGroup.Miscellaneous, SELROTEC.DDC.Fractal.Availability.HouseStock, 7736, false, 0.0, 0, 0.0, 0.0, 1.0, "UV HG"));
            // H822N-CJS-724 is the last Miscellaneous clear, at 7737. The None clears continue the
            // same numbering from 7738.
            AddIngredient(Toners._H822N_CJS_724, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Diluent, 1.0, SELROTEC.DDC.Fractal.ColorGroup.Miscellaneous, SELROTEC.DDC.Fractal.Availability.HouseStock, 7737, false, 0.0, 0, 0.0, 0.0, 1.0, "DURAFLEX"));
            // Unlike the clears above, these carry ColorGroup.None. Anything that filters on the
            // colour group will treat the two sets differently.
            AddIngredient(Toners._822_CJS_8228, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Diluent, 1.06, SELROTEC.DDC.Fractal.ColorGroup.None, SELROTEC.DDC.Fractal.Availability.HouseStock, 7738, false, 0.0, 0, 0.0, 0.0, 1.0, "2K POLYURETHANE TOPCOAT LG II"));
            // The None clears take ids 7738 to 7745 with no gaps. Their values run from 0.98 to
            // 1.06, slightly higher on the whole than those of the Miscellaneous clears.
            AddIngredient(Toners._822_CJS_8737, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Diluent, 1.0, SELROTEC.DDC.Fractal.ColorGroup.None, SELROTEC.DDC.Fractal.Availability.HouseStock, 7739, false, 0.0, 0, 0.0, 0.0, 1.0, "2K POLYURETHANE SR V2 LG"));
            // 822-CJS-8955 at 1.0 with id 7740 closes the 822 codes in the None run.
            AddIngredient(Toners._822_CJS_8955, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Diluent, 1.0, SELROTEC.DDC.Fractal.ColorGroup.None, SELROTEC.DDC.Fractal.Availability.HouseStock, 7740, false, 0.0, 0, 0.0, 0.0, 1.0, "2K PU ST LG"));
            // 970-CJS-520 and 970-CJS-6633 share the description UV CLEAR LG but differ in value,
            // 1.0 against 1.03, and in id, 7741 against 7744.
            AddIngredient(Toners._970_CJS_520, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Diluent, 1.0, SELROTEC.DDC.Fractal.ColorGroup.None, SELROTEC.DDC.Fractal.Availability.HouseStock, 7741, false, 0.0, 0, 0.0, 0.0, 1.0, "UV CLEAR LG"));
            // 970-CJS-6363 at 1.05 is the second-highest value in the None run, after 822-CJS-8228
            // at 1.06.
            AddIngredient(Toners._970_CJS_6363, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Diluent, 1.05, SELROTEC.DDC.Fractal.ColorGroup.None, SELROTEC.DDC.Fractal.Availability.HouseStock, 7742, false, 0.0, 0, 0.0, 0.0, 1.0, "SC UV LG"));
            // 970-CJS-6371X at 1.01 and 970-CJS-6725S at 0.98 share the description UV LG, with
            // ids 7743 and 7745.
            AddIngredient(Toners._970_CJS_6371X, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Diluent, 1.01, SELROTEC.DDC.Fractal.ColorGroup.None, SELROTEC.DDC.Fractal.Availability.HouseStock, 7743, false, 0.0, 0, 0.0, 0.0, 1.0, "UV LG"));
            AddIngredient(Toners._970_CJS_6633, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Diluent, 1.03, SELROTEC.DDC.Fractal.ColorGroup.None, SELROTEC.DDC.Fractal.Availability.HouseStock, 7744, false, 0.0, 0, 0.0, 0.0, 1.0, "UV CLEAR LG"));
            // 970-CJS-6725S takes 7745, the last id in the first range, and the next call starts
            // the 23000 range.
            AddIngredient(Toners._970_CJS_6725S, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Diluent, 0.98, SELROTEC.DDC.Fractal.ColorGroup.None, SELROTEC.DDC.Fractal.Availability.HouseStock, 7745, false, 0.0, 0, 0.0, 0.0, 1.0, "UV LG"));
            // The ids jump into a higher range here (23025 upward, and 42412 upward further on),
            // each step being 5 or 10. Entries added later should keep their own ids distinct from
            // all others.
            AddIngredient(Toners._5XP36, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Concentrate, 0.96, SELROTEC.DDC.Fractal.ColorGroup.Black, SELROTEC.DDC.Fractal.Availability.HouseStock, 23025, false, 0.0, 0, 0.0, 0.0, 1.0, "Black Paste"));
            // The six "Aluminium" entries are identical apart from code and id: Chem, density 1.40
            // and the same description. The 5A968 entry below is the same again.
            AddIngredient(Toners._5AG25, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Chem, 1.40, SELROTEC.DDC.Fractal.ColorGroup.None, SELROTEC.DDC.Fractal.Availability.HouseStock, 23030, false, 0.0, 0, 0.0, 0.0, 1.0, "Aluminium"));
            // 5AG21 takes 23035, five above 5AG25. The Aluminium ids keep this step of five up to
            // 23055.
            AddIngredient(Toners._5AG21, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Chem, 1.40, SELROTEC.DDC.Fractal.ColorGroup.None, SELROTEC.DDC.Fractal.Availability.HouseStock, 23035, false, 0.0, 0, 0.0, 0.0, 1.0, "Aluminium"));
            AddIngredient(Toners._5A611, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Chem, 1.40, SELROTEC.DDC.Fractal.ColorGroup.None, SELROTEC.DDC.Fractal.Availability.HouseStock, 23040, false, 0.0, 0, 0.0, 0.0, 1.0, "Aluminium"));
            AddIngredient(Toners._5AG20, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Chem, 1.40, SELROTEC.DDC.Fractal.ColorGroup.None, SELROTEC.DDC.Fractal.Availability.HouseStock, 23045, false, 0.0, 0, 0.0, 0.0, 1.0, "Aluminium"));
            AddIngredient(Toners._5AG22, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Chem, 1.40, SELROTEC.DDC.Fractal.ColorGroup.None, SELROTEC.DDC.Fractal.Availability.HouseStock, 23050, false, 0.0, 0, 0.0, 0.0, 1.0, "Aluminium"));
            // 5AG23 takes 23055. 5P967 follows at 23060, and then 5A968 at 23070, a step of ten.
            AddIngredient(Toners._5AG23, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Chem, 1.40, SELROTEC.DDC.Fractal.ColorGroup.None, SELROTEC.DDC.Fractal.Availability.HouseStock, 23055, false, 0.0, 0, 0.0, 0.0, 1.0, "Aluminium"));
            AddIngredient(Toners._5P967, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ConductiveAdditive, 3.0, SELROTEC.DDC.Fractal.ColorGroup.Black, SELROTEC.DDC.Fractal.Availability.HouseStock, 23060, false, 0.0, 0, 0.0, 0.0, 1.0, "CHAOS SUPER BLACK PEARL C-119S"));
            AddIngredient(Toners._5A968, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Chem, 1.40, SELROTEC.DDC.Fractal.ColorGroup.None, SELROTEC.DDC.Fractal.Availability.HouseStock, 23070, false, 0.0, 0, 0.0, 0.0, 1.0, "Aluminium"));
            // These concentrates use a third id range, stepping by 10 from 42412 to 42532.
            AddIngredient(Toners._5UF84, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Concentrate, 1.07, SELROTEC.DDC.Fractal.ColorGroup.Green, SELROTEC.DDC.Fractal.Availability.HouseStock, 42412, false, 0.0, 0, 0.0, 0.0, 1.0, "PG 47F"));
            // 5UF85 takes 42422, ten above 5UF84. Each id in this run is 42412 plus ten times the
            // call's position counted from zero, so 5UG01, the thirteenth call, gets 42412 + 120 =
            // 42532.
            AddIngredient(Toners._5UF85, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Concentrate, 1.05, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.HouseStock, 42422, false, 0.0, 0, 0.0, 0.0, 1.0, "PR 125"));
            AddIngredient(Toners._5UF89, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Concentrate, 1.03, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.HouseStock, 42432, false, 0.0, 0, 0.0, 0.0, 1.0, "PR 689"));
            // 5UF89 and 5UF90 are both Red at 1.03, with ids 42432 and 42442.
            AddIngredient(Toners._5UF90, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Concentrate, 1.03, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.HouseStock, 42442, false, 0.0, 0, 0.0, 0.0, 1.0, "P0 228F1"));
            // 5UF91 is registered at exactly 1.0. The other values in this run lie between 0.97
            // and 1.07.
            AddIngredient(Toners._5UF91, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Concentrate, 1.0, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.HouseStock, 42452, false, 0.0, 0, 0.0, 0.0, 1.0, "PR 649"));
            // 5UF92 at 0.97 is the lowest value in this run and its only Yellow entry.
            AddIngredient(Toners._5UF92, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Concentrate, 0.97, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.HouseStock, 42462, false, 0.0, 0, 0.0, 0.0, 1.0, "PY 213"));
            // Six of the thirteen calls here are Red: 5UF85, 5UF89, 5UF90, 5UF91, 5UF94 and 5UF98.
            AddIngredient(Toners._5UF94, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Concentrate, 1.02, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.HouseStock, 42472, false, 0.0, 0, 0.0, 0.0, 1.0, "PR 681"));
            // 5UF95 is Violet at 0.99, and 5UF98 is Red at the same value.
            AddIngredient(Toners._5UF95, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Concentrate, 0.99, SELROTEC.DDC.Fractal.ColorGroup.Violet, SELROTEC.DDC.Fractal.Availability.HouseStock, 42482, false, 0.0, 0, 0.0, 0.0, 1.0, "PP 730"));
            // 5UF96 and 5UF97 are both Blue, at 1.04 and 1.02, with ids 42492 and 42502.
            AddIngredient(Toners._5UF96, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Concentrate, 1.04, SELROTEC.DDC.Fractal.ColorGroup.Blue, SELROTEC.DDC.Fractal.Availability.HouseStock, 42492, false, 0.0, 0, 0.0, 0.0, 1.0, "PB 733"));
            AddIngredient(Toners._5UF97, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Concentrate, 1.02, SELROTEC.DDC.Fractal.ColorGroup.Blue, SELROTEC.DDC.Fractal.Availability.HouseStock, 42502, false, 0.0, 0, 0.0, 0.0, 1.0, "PB633"));
            AddIngredient(Toners._5UF98, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Concentrate, 0.99, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.HouseStock, 42512, false, 0.0, 0, 0.0, 0.0, 1.0, "PR 659"));
            // 5UF99 is White at 1.05, between the 0.95 of 5UC92 and the 1.28 of PDS5T-02005, the
            // other two White Concentrates.
            AddIngredient(Toners._5UF99, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Concentrate, 1.05, SELROTEC.DDC.Fractal.ColorGroup.White, SELROTEC.DDC.Fractal.Availability.HouseStock, 42522, false, 0.0, 0, 0.0, 0.0, 1.0, "PW 197"));
            // 5UG01 closes the method at id 42532. It is Black at 1.04, the same value as 5UF96.
            AddIngredient(Toners._5UG01, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Concentrate, 1.04, SELROTEC.DDC.Fractal.ColorGroup.Black, SELROTEC.DDC.Fractal.Availability.HouseStock, 42532, false, 0.0, 0, 0.0, 0.0, 1.0, "PBK 528"));
        }
        /// <summary>
        /// Registers a conversion factor for each code. Every call passes the constant and then the
        /// same code as a literal string, with factor 1.0 and true as the last argument. The method
        /// throws once any registration reports failure.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Each AddConversionFactor call is an element of an array initializer. C# evaluates
            // all the elements in order, so every registration runs even after one has returned
            // false. Contains(false), from System.Linq, is then a single check over all the
            // results. If this were rewritten as a chain of && conditions, the chain would stop at
            // the first failure and leave later codes unregistered. If the literal string in any
            // line differs from its constant, that line registers a different code from the one
            // the constant names.
            if (new bool[] {
    AddConversionFactor(Toners._480M_XJS_2416, "480M-XJS-2416", 1.0, true),
    AddConversionFactor(Toners._480_XJS_1344K, "480-XJS-1344K", 1.0, true),
    AddConversionFactor(Toners._480_XJS_1388, "480-XJS-1388", 1.0, true),
    AddConversionFactor(Toners._480_XSG_272, "480-XSG-272", 1.0, true),
    AddConversionFactor(Toners._50_CJS_10164, "50-CJS-10164", 1.0, true),
    AddConversionFactor(Toners._50_CSG_259, "50-CSG-259", 1.0, true),
    AddConversionFactor(Toners._50_CSG_350, "50-CSG-350", 1.0, true),
    AddConversionFactor(Toners._50M_CJS_1462, "50M-CJS-1462", 1.0, true),
    AddConversionFactor(Toners._50S_CJS_1467, "50S-CJS-1467", 1.0, true),
    AddConversionFactor(Toners._50_XS_285, "50-XS-285", 1.0, true),
    AddConversionFactor(Toners._5A056, "5A056", 1.0, true),
    AddConversionFactor(Toners._5A074, "5A074", 1.0, true),
    AddConversionFactor(Toners._5A100, "5A100", 1.0, true),
    AddConversionFactor(Toners._5A160, "5A160", 1.0, true),
    AddConversionFactor(Toners._5A205, "5A205", 1.0, true),
    AddConversionFactor(Toners._5A220, "5A220", 1.0, true),
    AddConversionFactor(Toners._5A285, "5A285", 1.0, true),
    AddConversionFactor(Toners._5A384, "5A384", 1.0, true),
    AddConversionFactor(Toners._5A389, "5A389", 1.0, true),
    AddConversionFactor(Toners._5A471, "5A471", 1.0, true),
    AddConversionFactor(Toners._5A484, "5A484", 1.0, true),
    AddConversionFactor(Toners._5A565, "5A565", 1.0, true),
    AddConversionFactor(Toners._5A582, "5A582", 1.0, true),
    AddConversionFactor(Toners._5A611, "5A611", 1.0, true),
    AddConversionFactor(Toners._5A676, "5A676", 1.0, true),
    AddConversionFactor(Toners._5A677, "5A677", 1.0, true),
    AddConversionFactor(Toners._5A678, "5A678", 1.0, true),
    AddConversionFactor(Toners._5A692, "5A692", 1.0, true),
    AddConversionFactor(Toners._5A704, "5A704", 1.0, true),
    AddConversionFactor(Toners._5A731, "5A731", 1.0, true),
    AddConversionFactor(Toners._5A798, "5A798", 1.0, true),
    AddConversionFactor(Toners._5A803, "5A803", 1.0, true),
    AddConversionFactor(Toners._5A847, "5A847", 1.0, true),
    AddConversionFactor(Toners._5A968, "5A968", 1.0, true),
    AddConversionFactor(Toners._5AB21, "5AB21", 1.0, true),
    AddConversionFactor(Toners._5AB55, "5AB55", 1.0, true),
    AddConversionFactor(Toners._5AB58, "5AB58", 1.0, true),
    AddConversionFactor(Toners._5AB92, "5AB92", 1.0, true),
    AddConversionFactor(Toners._5AC18, "5AC18", 1.0, true),
    AddConversionFactor(Toners._5AC65, "5AC65", 1.0, true),
    AddConversionFactor(Toners._5AC80, "5AC80", 1.0, true),
    AddConversionFactor(Toners._5AD30, "5AD30", 1.0, true),
    AddConversionFactor(Toners._5AD31, "5AD31", 1.0, true),
    AddConversionFactor(Toners._5AD32, "5AD32", 1.0, true),
    AddConversionFactor(Toners._5AD53, "5AD53", 1.0, true),
    AddConversionFactor(Toners._5AD71, "5AD71", 1.0, true),
    AddConversionFactor(Toners._5AD78, "5AD78", 1.0, true),
    AddConversionFactor(Toners._5AE12, "5AE12", 1.0, true),
    AddConversionFactor(Toners._5AE19, "5AE19", 1.0, true),
    AddConversionFactor(Toners._5AE60, "5AE60", 1.0, true),
    AddConversionFactor(Toners._5AE62, "5AE62", 1.0, true),
    AddConversionFactor(Toners._5AE75, "5AE75", 1.0, true),
    AddConversionFactor(Toners._5AG20, "5AG20", 1.0, true),
    AddConversionFactor(Toners._5AG21, "5AG21", 1.0, true),
    AddConversionFactor(Toners._5AG22, "5AG22", 1.0, true),
    AddConversionFactor(Toners._5AG23, "5AG23", 1.0, true),
    AddConversionFactor(Toners._5AG25, "5AG25", 1.0, true),
    AddConversionFactor(Toners._5P009, "5P009", 1.0, true),
    AddConversionFactor(Toners._5P010, "5P010", 1.0, true),
    AddConversionFactor(Toners._5P014, "5P014", 1.0, true),
    AddConversionFactor(Toners._5P022, "5P022", 1.0, true),
    AddConversionFactor(Toners._5P023, "5P023", 1.0, true),
    AddConversionFactor(Toners._5P024, "5P024", 1.0, true),
    AddConversionFactor(Toners._5P027, "5P027", 1.0, true),
    AddConversionFactor(Toners._5P031, "5P031", 1.0, true),
    AddConversionFactor(Toners._5P038, "5P038", 1.0, true),
    AddConversionFactor(Toners._5P047, "5P047", 1.0, true),
    AddConversionFactor(Toners._5P048, "5P048", 1.0, true),
    AddConversionFactor(Toners._5P049, "5P049", 1.0, true),
    AddConversionFactor(Toners._5P056, "5P056", 1.0, true),
    AddConversionFactor(Toners._5P058, "5P058", 1.0, true),
    AddConversionFactor(Toners._5P059, "5P059", 1.0, true),
    AddConversionFactor(Toners._5P084, "5P084", 1.0, true),
    AddConversionFactor(Toners._5P085, "5P085", 1.0, true),
    AddConversionFactor(Toners._5P086, "5P086", 1.0, true),
    AddConversionFactor(Toners._5P101, "5P101", 1.0, true),
    AddConversionFactor(Toners._5P102, "5P102", 1.0, true),
    AddConversionFactor(Toners._5P103, "5P103", 1.0, true),
    AddConversionFactor(Toners._5P178, "5P178", 1.0, true),
    AddConversionFactor(Toners._5P190, "5P190", 1.0, true),
    AddConversionFactor(Toners._5P191, "5P191", 1.0, true),
    AddConversionFactor(Toners._5P214, "5P214", 1.0, true),
    AddConversionFactor(Toners._5P216, "5P216", 1.0, true),
    AddConversionFactor(Toners._5P246, "5P246", 1.0, true),
    AddConversionFactor(Toners._5P330, "5P330", 1.0, true),
    AddConversionFactor(Toners._5P332, "5P332", 1.0, true),
    AddConversionFactor(Toners._5P512, "5P512", 1.0, true),
    AddConversionFactor(Toners._5P618, "5P618", 1.0, true),
    AddConversionFactor(Toners._5P644, "5P644", 1.0, true),
    AddConversionFactor(Toners._5P645, "5P645", 1.0, true),
    AddConversionFactor(Toners._5P646, "5P646", 1.0, true),
    AddConversionFactor(Toners._5P653, "5P653", 1.0, true),
    AddConversionFactor(Toners._5P654, "5P654", 1.0, true),
    AddConversionFactor(Toners._5P655, "5P655", 1.0, true),
    AddConversionFactor(Toners._5P665, "5P665", 1.0, true),
    AddConversionFactor(Toners._5P666, "5P666", 1.0, true),
    AddConversionFactor(Toners._5P667, "5P667", 1.0, true),
    AddConversionFactor(Toners._5P673, "5P673", 1.0, true),
    AddConversionFactor(Toners._5P675, "5P675", 1.0, true),
    AddConversionFactor(Toners._5P676, "5P676", 1.0, true),
    AddConversionFactor(Toners._5P688, "5P688", 1.0, true),
    AddConversionFactor(Toners._5P697, "5P697", 1.0, true),
    AddConversionFactor(Toners._5P708, "5P708", 1.0, true),
    AddConversionFactor(Toners._5P711, "5P711", 1.0, true),
    AddConversionFactor(Toners._5P713, "5P713", 1.0, true),
    AddConversionFactor(Toners._5P718, "5P718", 1.0, true),
    AddConversionFactor(Toners._5P750, "5P750", 1.0, true),
    AddConversionFactor(Toners._5P775, "5P775", 1.0, true),
    AddConversionFactor(Toners._5P779, "5P779", 1.0, true),
    AddConversionFactor(Toners._5P786, "5P786", 1.0, true),
    AddConversionFactor(Toners._5P800, "5P800", 1.0, true),
    AddConversionFactor(Toners._5P806, "5P806", 1.0, true),
    AddConversionFactor(Toners._5P831, "5P831", 1.0, true),
    AddConversionFactor(Toners._5P838, "5P838", 1.0, true),
    AddConversionFactor(Toners._5P874, "5P874", 1.0, true),
    AddConversionFactor(Toners._5P898, "5P898", 1.0, true),
    AddConversionFactor(Toners._5P910, "5P910", 1.0, true),
    AddConversionFactor(Toners._5P911, "5P911", 1.0, true),
    AddConversionFactor(Toners._5P967, "5P967", 1.0, true),
    AddConversionFactor(Toners._5P998, "5P998", 1.0, true),
    AddConversionFactor(Toners._5PA32, "5PA32", 1.0, true),
    AddConversionFactor(Toners._5UC90, "5UC90", 1.0, true),
    AddConversionFactor(Toners._5UC91, "5UC91", 1.0, true),
    AddConversionFactor(Toners._5UC92, "5UC92", 1.0, true),
    AddConversionFactor(Toners._5UC94, "5UC94", 1.0, true),
    AddConversionFactor(Toners._5UC95, "5UC95", 1.0, true),
    AddConversionFactor(Toners._5UC96, "5UC96", 1.0, true),
    AddConversionFactor(Toners._5UC98, "5UC98", 1.0, true),
    AddConversionFactor(Toners._5UC99, "5UC99", 1.0, true),
    AddConversionFactor(Toners._5UD01, "5UD01", 1.0, true),
    AddConversionFactor(Toners._5UD02, "5UD02", 1.0, true),
    AddConversionFactor(Toners._5UD03, "5UD03", 1.0, true),
    AddConversionFactor(Toners._5UD04, "5UD04", 1.0, true),
    AddConversionFactor(Toners._5UD05, "5UD05", 1.0, true),
    AddConversionFactor(Toners._5UE91, "5UE91", 1.0, true),
    AddConversionFactor(Toners._5UF84, "5UF84", 1.0, true),
    AddConversionFactor(Toners._5UF85, "5UF85", 1.0, true),
    AddConversionFactor(Toners._5UF89, "5UF89", 1.0, true),
    AddConversionFactor(Toners._5UF90, "5UF90", 1.0, true),
    AddConversionFactor(Toners._5UF91, "5UF91", 1.0, true),
    AddConversionFactor(Toners._5UF92, "5UF92", 1.0, true),
    AddConversionFactor(Toners._5UF94, "5UF94", 1.0, true),
    AddConversionFactor(Toners._5UF95, "5UF95", 1.0, true),
    AddConversionFactor(Toners._5UF96, "5UF96", 1.0, true),
    AddConversionFactor(Toners._5UF97, "5UF97", 1.0, true),
    AddConversionFactor(Toners._5UF98, "5UF98", 1.0, true),
    AddConversionFactor(Toners._5UF99, "5UF99", 1.0, true),
    AddConversionFactor(Toners._5UG01, "5UG01", 1.0, true),
    AddConversionFactor(Toners._5XP36, "5XP36", 1.0, true),
    AddConversionFactor(Toners._7E003, "7E003", 1.0, true),
    AddConversionFactor(Toners._7G021, "7G021", 1.0, true),
    AddConversionFactor(Toners._822_CJS_1607, "822-CJS-1607", 1.0, true),
    AddConversionFactor(Toners._822_CJS_8211, "822-CJS-8211", 1.0, true),
    AddConversionFactor(Toners._822_CJS_8212, "822-CJS-8212", 1.0, true),
    AddConversionFactor(Toners._822_CJS_8228, "822-CJS-8228", 1.0, true),
    AddConversionFactor(Toners._822_CJS_8229, "822-CJS-8229", 1.0, true),
    AddConversionFactor(Toners._822_CJS_8736, "822-CJS-8736", 1.0, true),
    AddConversionFactor(Toners._822_CJS_8737, "822-CJS-8737", 1.0, true),
    AddConversionFactor(Toners._822_CJS_8955, "822-CJS-8955", 1.0, true),
    AddConversionFactor(Toners._822_CJS_8956, "822-CJS-8956", 1.0, true),
    AddConversionFactor(Toners._822_JJS_748, "822-JJS-748", 1.0, true),
    AddConversionFactor(Toners._970_CJS_520, "970-CJS-520", 1.0, true),
    AddConversionFactor(Toners._970_CJS_521, "970-CJS-521", 1.0, true),
    AddConversionFactor(Toners._970_CJS_6362, "970-CJS-6362", 1.0, true),
    AddConversionFactor(Toners._970_CJS_6363, "970-CJS-6363", 1.0, true),
    AddConversionFactor(Toners._970_CJS_6371X, "970-CJS-6371X", 1.0, true),
    AddConversionFactor(Toners._970_CJS_6500X, "970-CJS-6500X", 1.0, true),
    AddConversionFactor(Toners._970_CJS_6633, "970-CJS-6633", 1.0, true),
    AddConversionFactor(Toners._970_CJS_6634, "970-CJS-6634", 1.0, true),
    AddConversionFactor(Toners._970_CJS_6720, "970-CJS-6720", 1.0, true),
    AddConversionFactor(Toners._970_CJS_6725S, "970-CJS-6725S", 1.0, true),
    AddConversionFactor(Toners._970_CJS_6726S, "970-CJS-6726S", 1.0, true),
    AddConversionFactor(Toners._H822N_CJS_724, "H822N-CJS-724", 1.0, true),
    AddConversionFactor(Toners._PDS5B_02051_J_, "PDS5B-02051(J)", 1.0, true),
    AddConversionFactor(Toners._PDS5B_02050_J_, "PDS5B-02050(J)", 1.0, true),
    AddConversionFactor(Toners._PDS5D_02061_J_, "PDS5D-02061(J)", 1.0, true),
    AddConversionFactor(Toners._PDS5D_02065_J_, "PDS5D-02065(J)", 1.0, true),
    AddConversionFactor(Toners._PDS5D_02066_J_, "PDS5D-02066(J)", 1.0, true),
    AddConversionFactor(Toners._PDS5G_02031_J_, "PDS5G-02031(J)", 1.0, true),
    AddConversionFactor(Toners._PDS5G_02032_J_, "PDS5G-02032(J)", 1.0, true),
    AddConversionFactor(Toners._PDS5G_02035_J_, "PDS5G-02035(J)", 1.0, true),
    AddConversionFactor(Toners._PDS5G_02039_J_, "PDS5G-02039(J)", 1.0, true),
    AddConversionFactor(Toners._PDS5R_02011_J_, "PDS5R-02011(J)", 1.0, true),
    AddConversionFactor(Toners._PDS5R_02012_J_, "PDS5R-02012(J)", 1.0, true),
    AddConversionFactor(Toners._PDS5R_02015_J_, "PDS5R-02015(J)", 1.0, true),
    AddConversionFactor(Toners._PDS5R_02016_J_, "PDS5R-02016(J)", 1.0, true),
    AddConversionFactor(Toners._PDS5R_02017_J_, "PDS5R-02017(J)", 1.0, true),
    AddConversionFactor(Toners._PDS5R_02018_J_, "PDS5R-02018(J)", 1.0, true),
    AddConversionFactor(Toners._PDS5R_02062_J_, "PDS5R-02062(J)", 1.0, true),
    AddConversionFactor(Toners._PDS5R_02063_J_, "PDS5R-02063(J)", 1.0, true),
    AddConversionFactor(Toners._PDS5S_02021_J_, "PDS5S-02021(J)", 1.0, true),
    AddConversionFactor(Toners._PDS5T_02005_J_, "PDS5T-02005(J)", 1.0, true),
    AddConversionFactor(Toners._PDS5Z_02002_J_, "PDS5Z-02002(J)", 1.0, true),}.Contains(false))
            {
                // Thrown only after every registration has been attempted, so the factors that did
                // succeed remain registered when this propagates. The message does not say which
                // code failed. To find it, inspect the boolean results one by one.
                throw new Exception("Duplicate conversion factor found.");
            }

        }
    }
}

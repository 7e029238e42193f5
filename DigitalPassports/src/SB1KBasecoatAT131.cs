/*
 * Builds the fixed ingredient catalogue for one product as a sealed ZENBEZAProduct that only its
 * own assembly can construct. The nested Toners class names each ingredient code as a string
 * constant. InitializeIngredients hands those constants, each with a freshly built IngredientInfo,
 * to AddIngredient. InitializeConversionFactors gives each code an identity factor of 1 through
 * AddConversionFactor, using literals that repeat the same codes, and throws once at the end if
 * any call reported false. The constructor passes the product number, name and initials to the
 * base class and registers a formulation-settings type; the two overridden properties return
 * constants, and the class keeps no fields of its own.
 */
namespace JALRILIX.Products
{
    using SELROTEC.DDC.Fractal;

    using JALRILIX.Common.Entities;
    using JALRILIX.Common.Engines;
    using System;
    using System.Runtime.InteropServices;
    using System.Linq;

    /// <summary>
    /// SB 1K Basecoat AT131
    /// </summary>
    /// <remarks>
    /// Product ID (PID) 167; PID Initials AT131
    /// </remarks>
    [ComVisible(false)]
    public sealed class SB1KBasecoatAT131 : ZENBEZAProduct
    {
        /// <summary>
        /// Gives each ingredient code a named constant whose value, in every entry here, is the
        /// name without its leading underscore. The underscore is needed because a C# identifier
        /// cannot begin with a digit, and letter-led codes carry it too so all names follow one
        /// pattern. These are const fields, so the compiler copies each value into every place that
        /// uses it, and a changed value only takes effect in code rebuilt against it.
        /// InitializeIngredients uses these names, while InitializeConversionFactors repeats the
        /// codes as plain literals, so a changed value has to be edited in both places by hand.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// Entries are kept in alphabetical order without regard to case: digit-led codes
            /// first, then the KH, KV, S and Z codes. InitializeConversionFactors lists its
            /// literals in the same order, so a code added here can be checked against the matching
            /// place in that list.
            /// </summary>
            internal const string _1N079 = "1N079";
            internal const string _1V241 = "1V241";
            internal const string _2A298 = "2A298";
            internal const string _2A313 = "2A313";
            internal const string _2A337 = "2A337";
            internal const string _2M112 = "2M112";
            internal const string _3Z436 = "3Z436";
            internal const string _5A389 = "5A389";
            internal const string _5A565 = "5A565";
            internal const string _5A677 = "5A677";
            internal const string _5A678 = "5A678";
            internal const string _5A731 = "5A731";
            internal const string _5A732 = "5A732";
            internal const string _5AA01 = "5AA01";
            internal const string _5P001 = "5P001";
            internal const string _5P002 = "5P002";
            internal const string _5P003 = "5P003";
            internal const string _5P006 = "5P006";
            internal const string _5P008 = "5P008";
            internal const string _5P009 = "5P009";
            internal const string _5P010 = "5P010";
            internal const string _5P014 = "5P014";
            internal const string _5P022 = "5P022";
            internal const string _5P023 = "5P023";
            internal const string _5P024 = "5P024";
            internal const string _5P026 = "5P026";
            internal const string _5P027 = "5P027";
            internal const string _5P028 = "5P028";
            internal const string _5P029 = "5P029";
            internal const string _5P030 = "5P030";
            internal const string _5P033 = "5P033";
            internal const string _5P034 = "5P034";
            internal const string _5P037 = "5P037";
            internal const string _5P038 = "5P038";
            internal const string _5P042 = "5P042";
            internal const string _5P046 = "5P046";
            internal const string _5P047 = "5P047";
            internal const string _5P048 = "5P048";
            internal const string _5P049 = "5P049";
            internal const string _5P056 = "5P056";
            internal const string _5P057 = "5P057";
            internal const string _5P058 = "5P058";
            internal const string _5P059 = "5P059";
            internal const string _5P064 = "5P064";
            internal const string _5P065 = "5P065";
            internal const string _5P066 = "5P066";
            internal const string _5P067 = "5P067";
            internal const string _5P068 = "5P068";
            internal const string _5P069 = "5P069";
            internal const string _5P070 = "5P070";
            internal const string _5P071 = "5P071";
            internal const string _5P072 = "5P072";
            internal const string _5P073 = "5P073";
            internal const string _5P074 = "5P074";
            internal const string _5P075 = "5P075";
            internal const string _5P076 = "5P076";
            internal const string _5P077 = "5P077";
            internal const string _5P078 = "5P078";
            internal const string _5P083 = "5P083";
            internal const string _5P085 = "5P085";
            internal const string _5P089 = "5P089";
            internal const string _5P093 = "5P093";
            internal const string _5P094 = "5P094";
            internal const string _5P095 = "5P095";
            internal const string _5P096 = "5P096";
            internal const string _5P097 = "5P097";
            internal const string _5P102 = "5P102";
            internal const string _5P103 = "5P103";
            internal const string _5P124 = "5P124";
            internal const string _5P140 = "5P140";
            internal const string _5P141 = "5P141";
            internal const string _5P142 = "5P142";
            internal const string _5P144 = "5P144";
            internal const string _5P145 = "5P145";
            internal const string _5P146 = "5P146";
            internal const string _5P148 = "5P148";
            internal const string _5P149 = "5P149";
            internal const string _5P162 = "5P162";
            internal const string _5P184 = "5P184";
            internal const string _5P185 = "5P185";
            internal const string _5P191 = "5P191";
            internal const string _5P222 = "5P222";
            internal const string _5P223 = "5P223";
            internal const string _5P238 = "5P238";
            internal const string _5P246 = "5P246";
            internal const string _5P252 = "5P252";
            internal const string _5P253 = "5P253";
            internal const string _5P266 = "5P266";
            internal const string _5P267 = "5P267";
            internal const string _5P268 = "5P268";
            internal const string _5P269 = "5P269";
            internal const string _5P270 = "5P270";
            internal const string _5P271 = "5P271";
            internal const string _5P272 = "5P272";
            internal const string _5P273 = "5P273";
            internal const string _5P276 = "5P276";
            internal const string _5P277 = "5P277";
            internal const string _5P280 = "5P280";
            internal const string _5P323 = "5P323";
            internal const string _5P324 = "5P324";
            internal const string _5P419 = "5P419";
            internal const string _5P475 = "5P475";
            internal const string _5P483 = "5P483";
            internal const string _5P484 = "5P484";
            internal const string _5P505 = "5P505";
            internal const string _5P506 = "5P506";
            internal const string _5P507 = "5P507";
            internal const string _5P524 = "5P524";
            internal const string _5P543 = "5P543";
            internal const string _5P552 = "5P552";
            internal const string _5P589 = "5P589";
            internal const string _5P593 = "5P593";
            internal const string _5P611 = "5P611";
            internal const string _5P612 = "5P612";
            internal const string _5P642 = "5P642";
            internal const string _5P743 = "5P743";
            internal const string _5P758 = "5P758";
            internal const string _5PA09 = "5PA09";
            internal const string _5PB52 = "5PB52";
            internal const string _5T070 = "5T070";
            internal const string _5U487 = "5U487";
            internal const string _5U488 = "5U488";
            internal const string _5U489 = "5U489";
            internal const string _5U876 = "5U876";
            /// <summary>
            /// These 5X codes, like the 5U codes just above, are registered with a description
            /// equal to the code itself. The exceptions are 5XE41, 5XE88, 5XL25 and 5XL29, which
            /// sit among the high-numbered entries near the end of InitializeIngredients and carry
            /// descriptive text.
            /// </summary>
            internal const string _5XA25 = "5XA25";
            internal const string _5XA27 = "5XA27";
            internal const string _5XA28 = "5XA28";
            internal const string _5XE41 = "5XE41";
            internal const string _5XE88 = "5XE88";
            internal const string _5XJ33 = "5XJ33";
            internal const string _5XJ48 = "5XJ48";
            internal const string _5XJ68 = "5XJ68";
            internal const string _5XK66 = "5XK66";
            internal const string _5XK71 = "5XK71";
            internal const string _5XL25 = "5XL25";
            internal const string _5XL29 = "5XL29";
            internal const string _5XN58 = "5XN58";
            internal const string _6S097 = "6S097";
            internal const string _7A003 = "7A003";
            internal const string _7A006 = "7A006";
            internal const string _7E002 = "7E002";
            internal const string _7E003 = "7E003";
            internal const string _7E022 = "7E022";
            internal const string _7E034 = "7E034";
            internal const string _7E038 = "7E038";
            internal const string _7E089 = "7E089";
            internal const string _7K015 = "7K015";
            internal const string _7K016 = "7K016";
            internal const string _7L038 = "7L038";
            internal const string _8E034 = "8E034";
            internal const string _8H031 = "8H031";
            internal const string _8H034 = "8H034";
            internal const string _8H193 = "8H193";
            internal const string _8H213 = "8H213";
            internal const string _8U018 = "8U018";
            internal const string _8U025 = "8U025";
            internal const string _8U092 = "8U092";
            internal const string _8U244 = "8U244";
            internal const string _8Z143 = "8Z143";
            /// <summary>
            /// KH codes mostly key Inorganic entries, but KH9334H through KH9337H are registered as
            /// MetallicDispersion. The prefix of a code therefore does not decide its
            /// IngredientType; only the argument passed in InitializeIngredients does.
            /// </summary>
            internal const string _KH1324H = "KH1324H";
            internal const string _KH2202H = "KH2202H";
            internal const string _KH2205H = "KH2205H";
            internal const string _KH2209H = "KH2209H";
            internal const string _KH2348H = "KH2348H";
            internal const string _KH2364H = "KH2364H";
            internal const string _KH2375H = "KH2375H";
            internal const string _KH2379H = "KH2379H";
            internal const string _KH2389H = "KH2389H";
            internal const string _KH3215H = "KH3215H";
            internal const string _KH3216H = "KH3216H";
            internal const string _KH3219H = "KH3219H";
            internal const string _KH3221H = "KH3221H";
            internal const string _KH3225H = "KH3225H";
            internal const string _KH3227H = "KH3227H";
            internal const string _KH3459H = "KH3459H";
            internal const string _KH3460H = "KH3460H";
            internal const string _KH3484H = "KH3484H";
            internal const string _KH3489H = "KH3489H";
            internal const string _KH3490H = "KH3490H";
            internal const string _KH3491H = "KH3491H";
            internal const string _KH3497H = "KH3497H";
            internal const string _KH4051H = "KH4051H";
            internal const string _KH4053H = "KH4053H";
            internal const string _KH4097H = "KH4097H";
            internal const string _KH5024H = "KH5024H";
            internal const string _KH588H = "KH588H";
            internal const string _KH7011H = "KH7011H";
            internal const string _KH8079H = "KH8079H";
            internal const string _KH8080H = "KH8080H";
            internal const string _KH8081H = "KH8081H";
            internal const string _KH8087H = "KH8087H";
            internal const string _KH8159H = "KH8159H";
            internal const string _KH8174H = "KH8174H";
            internal const string _KH9334H = "KH9334H";
            internal const string _KH9335H = "KH9335H";
            internal const string _KH9336H = "KH9336H";
            internal const string _KH9337H = "KH9337H";
            /// <summary>
            /// KV codes span three IngredientType values in InitializeIngredients. KV1113, KV3495
            /// and KV8095 are Inorganic, KV9424 is MetallicDispersion and KV9421 is
            /// XirallicDispersion. Any code that groups ingredients by type has to read the
            /// registered IngredientInfo, not the letters of the code.
            /// </summary>
            internal const string _KV1113 = "KV1113";
            internal const string _KV2377 = "KV2377";
            internal const string _KV3495 = "KV3495";
            internal const string _KV4085 = "KV4085";
            internal const string _KV6008 = "KV6008";
            internal const string _KV7014 = "KV7014";
            internal const string _KV7016 = "KV7016";
            internal const string _KV7038 = "KV7038";
            internal const string _KV8095 = "KV8095";
            internal const string _KV8111 = "KV8111";
            internal const string _KV8133 = "KV8133";
            internal const string _KV8137 = "KV8137";
            internal const string _KV8145 = "KV8145";
            internal const string _KV8166 = "KV8166";
            internal const string _KV8167 = "KV8167";
            /// <summary>
            /// _KV8168D is the only KV code with a trailing letter. Its value keeps that letter,
            /// and the literal "KV8168D" in InitializeConversionFactors matches it character for
            /// character.
            /// </summary>
            internal const string _KV8168D = "KV8168D";
            internal const string _KV9378 = "KV9378";
            internal const string _KV9379 = "KV9379";
            internal const string _KV9382 = "KV9382";
            internal const string _KV9402 = "KV9402";
            internal const string _KV9405 = "KV9405";
            internal const string _KV9413 = "KV9413";
            internal const string _KV9416 = "KV9416";
            internal const string _KV9421 = "KV9421";
            internal const string _KV9422 = "KV9422";
            internal const string _KV9423 = "KV9423";
            internal const string _KV9424 = "KV9424";
            internal const string _KV9425 = "KV9425";
            internal const string _KV9426 = "KV9426";
            internal const string _KV9427 = "KV9427";
            internal const string _KV9428 = "KV9428";
            internal const string _KV9429 = "KV9429";
            internal const string _KV9430 = "KV9430";
            internal const string _KV9431 = "KV9431";
            internal const string _KV9432 = "KV9432";
            internal const string _KV9433 = "KV9433";
            internal const string _KV9434 = "KV9434";
            internal const string _KV9435 = "KV9435";
            internal const string _KV9436 = "KV9436";
            internal const string _KV9437 = "KV9437";
            internal const string _KV9438 = "KV9438";
            internal const string _KV9439 = "KV9439";
            internal const string _KV9441 = "KV9441";
            internal const string _KV9442 = "KV9442";
            internal const string _KV9443 = "KV9443";
            internal const string _KV9444 = "KV9444";
            internal const string _KV9445 = "KV9445";
            internal const string _KV9446 = "KV9446";
            internal const string _KV9447 = "KV9447";
            internal const string _KV9448 = "KV9448";
            internal const string _KV9449 = "KV9449";
            internal const string _KV9450 = "KV9450";
            internal const string _KV9451 = "KV9451";
            internal const string _KV9452 = "KV9452";
            internal const string _KV9453 = "KV9453";
            internal const string _KV9454 = "KV9454";
            internal const string _KV9455 = "KV9455";
            internal const string _KV9456 = "KV9456";
            internal const string _KV9457 = "KV9457";
            internal const string _KV9458 = "KV9458";
            internal const string _KV9459 = "KV9459";
            internal const string _KV9460 = "KV9460";
            internal const string _KV9461 = "KV9461";
            internal const string _KV9462 = "KV9462";
            internal const string _KV9463 = "KV9463";
            internal const string _KV9464 = "KV9464";
            internal const string _KV9465 = "KV9465";
            internal const string _KV9466 = "KV9466";
            internal const string _KV9467 = "KV9467";
            internal const string _KV9468 = "KV9468";
            internal const string _KV9469 = "KV9469";
            internal const string _KV9470 = "KV9470";
            internal const string _KV9471 = "KV9471";
            internal const string _KV9472 = "KV9472";
            internal const string _KV9473 = "KV9473";
            internal const string _KV9474 = "KV9474";
            internal const string _KV9475 = "KV9475";
            internal const string _KV9476 = "KV9476";
            internal const string _KV9477 = "KV9477";
            internal const string _KV9478 = "KV9478";
            internal const string _KV9479 = "KV9479";
            internal const string _KV9481 = "KV9481";
            internal const string _KV9482 = "KV9482";
            internal const string _KV9483 = "KV9483";
            internal const string _KV9484 = "KV9484";
            internal const string _KV9485 = "KV9485";
            internal const string _KV9486 = "KV9486";
            internal const string _KV9487 = "KV9487";
            internal const string _KV9489 = "KV9489";
            internal const string _KV9491 = "KV9491";
            internal const string _KV9492 = "KV9492";
            internal const string _KV9493 = "KV9493";
            internal const string _KV9494 = "KV9494";
            internal const string _KV9496 = "KV9496";
            internal const string _KV9497 = "KV9497";
            internal const string _KV9498 = "KV9498";
            internal const string _KV9499 = "KV9499";
            internal const string _KV9500 = "KV9500";
            internal const string _KV9501 = "KV9501";
            internal const string _KV9502 = "KV9502";
            internal const string _KV9503 = "KV9503";
            internal const string _KV9504 = "KV9504";
            internal const string _KV9505 = "KV9505";
            internal const string _KV9506 = "KV9506";
            internal const string _KV9507 = "KV9507";
            internal const string _KV9508 = "KV9508";
            internal const string _KV9509 = "KV9509";
            internal const string _KV9510 = "KV9510";
            internal const string _KV9511 = "KV9511";
            internal const string _KV9512 = "KV9512";
            internal const string _KV9513 = "KV9513";
            internal const string _KV9515 = "KV9515";
            /// <summary>
            /// The S codes mix cases: _s2033 and _s2127 hold lower-case values, and the conversion
            /// list repeats them in lower case. Under an ordinal, case-sensitive comparison "S2033"
            /// would not match either of them.
            /// </summary>
            internal const string _S1616H = "S1616H";
            internal const string _S1628H = "S1628H";
            internal const string _S1629H = "S1629H";
            internal const string _s2033 = "s2033";
            internal const string _s2127 = "s2127";
            internal const string _S2295 = "S2295";
            internal const string _S2297 = "S2297";
            internal const string _S2310 = "S2310";
            internal const string _S2311 = "S2311";
            internal const string _S2315 = "S2315";
            internal const string _S2321 = "S2321";
            /// <summary>
            /// The Z codes cover entries of several kinds. Z5447 is Inorganic, Z5559 is
            /// XirallicDispersion, and Z5331, Z5593 to Z5596 and Z9450 are Resin. Z5593 to Z5596
            /// are also the one consecutive run of codes whose conversion factors pass true.
            /// </summary>
            internal const string _Z5331 = "Z5331";
            internal const string _Z5447 = "Z5447";
            internal const string _Z5559 = "Z5559";
            internal const string _Z5593 = "Z5593";
            internal const string _Z5594 = "Z5594";
            internal const string _Z5595 = "Z5595";
            internal const string _Z5596 = "Z5596";
            internal const string _Z9450 = "Z9450";
        }

        /// <summary>
        /// Being internal, the constructor can be called only from this assembly or one granted
        /// internal access. The base constructor receives the numeric id, display name and short
        /// initials, and it runs before this body, so the base object is set up before the settings
        /// type is registered. The body calls neither InitializeIngredients nor
        /// InitializeConversionFactors; both override base members and are not called anywhere in
        /// this class.
        /// </summary>
        internal SB1KBasecoatAT131() : base(167, "SB 1K Basecoat AT131", "AT131")
        {
            // Registers SB1KBasecoatAT131FormulationSettings against the IFormulationSettings
            // interface by type alone. No instance is created in this constructor, so building the
            // concrete settings object is left to RegisterServiceByType and whatever later
            // resolves the service.
            RegisterServiceByType<IFormulationSettings, SB1KBasecoatAT131FormulationSettings>();
        }

        /// <summary>
        /// Gets a value indicating whether this product is a primary derived product.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            // Returns the literal true on every read without consulting any state, so the answer
            // for this product can only change by editing this override.
            get { return true; }
        }

        /// <summary>
        /// Gets the date when the product was introduced.
        /// </summary>
        public override DateTime IntroductionDate
        {
            // Builds a new DateTime on each read. The year, month and day constructor sets
            // midnight as the time of day and DateTimeKind.Unspecified. DateTime comparisons
            // ignore the kind, so comparing this value with a local or UTC value applies no
            // time-zone adjustment.
            get { return new DateTime(2016, 12, 6); }
        }

        /// <summary>
        /// Registers the ingredients one AddIngredient call at a time, each pairing a Toners
        /// constant with a new IngredientInfo built from twelve positional arguments, the last
        /// being a description. In every call here the fourth argument is Availability.Regular, the
        /// sixth is false and the seventh to tenth are 0. Calls differ in IngredientType, the
        /// second numeric argument, ColorGroup, the fifth argument, the eleventh argument (0 or 1)
        /// and the description. The fifth argument rises strictly from each call to the next, from
        /// 1 for S1629H to 43081 for 5A731, so no two calls share a value.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // The opening block passes IngredientType.Resin with ColorGroup.None and 1 as the
            // second argument. S1629H, S1628H and S2310 differ only in code, fifth argument and
            // description, so the code passed first is what keeps the entries apart.
            AddIngredient(Toners._S1629H, new IngredientInfo(IngredientType.Resin, 1, ColorGroup.None, Availability.Regular, 1, false, 0, 0, 0, 0, 0, "Binder hiding corrector"));
            AddIngredient(Toners._S1628H, new IngredientInfo(IngredientType.Resin, 1, ColorGroup.None, Availability.Regular, 2, false, 0, 0, 0, 0, 0, "Melamine Binder"));
            AddIngredient(Toners._S2310, new IngredientInfo(IngredientType.Resin, 1, ColorGroup.None, Availability.Regular, 3, false, 0, 0, 0, 0, 0, "Melamine Binder for High PVC "));
            // S2321 passes ColorGroup.Undefined and a second argument of 1.024, where the three
            // Resin entries before it pass None and 1. None and Undefined are separate enum values
            // used side by side in this method, so copying a line without checking this argument
            // can change an entry's colour group.
            AddIngredient(Toners._S2321, new IngredientInfo(IngredientType.Resin, 1.024, ColorGroup.Undefined, Availability.Regular, 4, false, 0, 0, 0, 0, 0, "Gloss Corrector"));
            // S2295 has the same description text as S2321 but is the only call in this method
            // that uses IngredientType.Catalyst. The type argument, not the description, separates
            // the two. Entries described as catalysts further down, such as S2315 and 8Z143, are
            // registered as Resin.
            AddIngredient(Toners._S2295, new IngredientInfo(IngredientType.Catalyst, 1, ColorGroup.None, Availability.Regular, 5, false, 0, 0, 0, 0, 0, "Gloss Corrector"));
            // From here through the CHROMAFLAIR entries every call passes
            // IngredientType.MetallicDispersion with ColorGroup.Undefined. KH9335H cites 2A313 in
            // its text, and 2A313 is registered on its own near the end of the method. Nothing in
            // either call links the two, so the relationship exists only in the description.
            AddIngredient(Toners._KH9335H, new IngredientInfo(IngredientType.MetallicDispersion, 1.018, ColorGroup.Undefined, Availability.Regular, 6, false, 0, 0, 0, 0, 0, "24% 5A187/2A313 (KH9335H)"));
            AddIngredient(Toners._KH9336H, new IngredientInfo(IngredientType.MetallicDispersion, 1.055, ColorGroup.Undefined, Availability.Regular, 7, false, 0, 0, 0, 0, 0, "24% 5A267/2A313 (KH9336H)"));
            AddIngredient(Toners._KH9337H, new IngredientInfo(IngredientType.MetallicDispersion, 1.084, ColorGroup.Undefined, Availability.Regular, 8, false, 0, 0, 0, 0, 0, "24% 5A193/2A313 (KH9337H)"));
            // KV9424 and KV9485 both name 5A678 in their text, and 5A678 is registered on its own
            // further down as a XirallicDispersion with ColorGroup.Red. The three calls are
            // independent, so changing the arguments of one leaves the other two as they are.
            AddIngredient(Toners._KV9424, new IngredientInfo(IngredientType.MetallicDispersion, 1.253, ColorGroup.Undefined, Availability.Regular, 9, false, 0, 0, 0, 0, 0, "25% 5A678 Xirallic F60-51 SW Radiant Red"));
            // KV9428 names 5A565, which has its own MetallicDispersion entry near the end with a
            // second argument of 1.5 against 1.137 here. The two values are passed separately, and
            // neither is derived from the other in this code.
            AddIngredient(Toners._KV9428, new IngredientInfo(IngredientType.MetallicDispersion, 1.137, ColorGroup.Undefined, Availability.Regular, 10, false, 0, 0, 0, 0, 0, "25% 5A565 Paliocrom Orange L2800"));
            AddIngredient(Toners._KV9429, new IngredientInfo(IngredientType.MetallicDispersion, 1.244, ColorGroup.Undefined, Availability.Regular, 11, false, 0, 0, 0, 0, 0, "25% 5A676 XIRALLIC Crystal silver T60-10 SW"));
            AddIngredient(Toners._KV9431, new IngredientInfo(IngredientType.MetallicDispersion, 1.158, ColorGroup.Undefined, Availability.Regular, 12, false, 0, 0, 0, 0, 0, "25% 5A326 TCR6020A"));
            // KV9432 and KH9337H both cite 5A193 in their descriptions, and KV9433 and KH9335H
            // both cite 5A187. The two families are registered as separate MetallicDispersion
            // entries with different second arguments, for example 1.162 for KV9432 and 1.084 for
            // KH9337H.
            AddIngredient(Toners._KV9432, new IngredientInfo(IngredientType.MetallicDispersion, 1.162, ColorGroup.Undefined, Availability.Regular, 13, false, 0, 0, 0, 0, 0, "25% 5A193 SS 3122-AR"));
            AddIngredient(Toners._KV9433, new IngredientInfo(IngredientType.MetallicDispersion, 1.129, ColorGroup.Undefined, Availability.Regular, 14, false, 0, 0, 0, 0, 0, "25% 5A187 SS 3201-ST"));
            AddIngredient(Toners._KV9434, new IngredientInfo(IngredientType.MetallicDispersion, 1.115, ColorGroup.Undefined, Availability.Regular, 15, false, 0, 0, 0, 0, 0, "25% 5A387 SSP-353"));
            AddIngredient(Toners._KV9435, new IngredientInfo(IngredientType.MetallicDispersion, 1.162, ColorGroup.Undefined, Availability.Regular, 16, false, 0, 0, 0, 0, 0, "25% 5A520 SSP-554"));
            AddIngredient(Toners._KV9436, new IngredientInfo(IngredientType.MetallicDispersion, 1.147, ColorGroup.Undefined, Availability.Regular, 17, false, 0, 0, 0, 0, 0, "25% 5A724 SSP-552"));
            AddIngredient(Toners._KV9437, new IngredientInfo(IngredientType.MetallicDispersion, 1.158, ColorGroup.Undefined, Availability.Regular, 18, false, 0, 0, 0, 0, 0, "25% 5A511 Stapa Aloxal PM 3010"));
            // KV9438 cites 5A335 in its text, and so does KV9402, which is registered among the
            // high-numbered entries with 1.093 against 1.17 here. Each code keeps its own
            // IngredientInfo.
            AddIngredient(Toners._KV9438, new IngredientInfo(IngredientType.MetallicDispersion, 1.17, ColorGroup.Undefined, Availability.Regular, 19, false, 0, 0, 0, 0, 0, "25% 5A335 SSP 331-AR"));
            AddIngredient(Toners._KV9439, new IngredientInfo(IngredientType.MetallicDispersion, 1.14, ColorGroup.Undefined, Availability.Regular, 20, false, 0, 0, 0, 0, 0, "25% 5A336 SSP 533-AR"));
            // A description that begins with "DALDARA" puts the code itself in the text instead of a
            // percentage, but is otherwise registered in the same way as its neighbours.
            AddIngredient(Toners._KV9442, new IngredientInfo(IngredientType.MetallicDispersion, 1.181, ColorGroup.Undefined, Availability.Regular, 22, false, 0, 0, 0, 0, 0, "DALDARA KV9442 5A209 L-1792ST"));
            // The KV9442 entry just above passes 22 as the fifth argument, between 20 for KV9439
            // and 23 here. The values keep rising through the method but are not consecutive, so
            // an entry's value cannot be worked out from its position.
            AddIngredient(Toners._KV9443, new IngredientInfo(IngredientType.MetallicDispersion, 1.026, ColorGroup.Undefined, Availability.Regular, 23, false, 0, 0, 0, 0, 0, "25% 5A332 Fireflake D557BL Blue"));
            // KV9444 cites 5A329, as does KV9413 further down with 1.098 against 1.19 here. As
            // with the other repeated citations, each code is registered with its own values and
            // no call refers to another.
            AddIngredient(Toners._KV9444, new IngredientInfo(IngredientType.MetallicDispersion, 1.19, ColorGroup.Undefined, Availability.Regular, 24, false, 0, 0, 0, 0, 0, "25% 5A329 Stapa Aloxal PM 4010"));
            AddIngredient(Toners._KV9446, new IngredientInfo(IngredientType.MetallicDispersion, 1.15, ColorGroup.Undefined, Availability.Regular, 26, false, 0, 0, 0, 0, 0, "25% 5A208 L-406AR"));
            AddIngredient(Toners._KV9447, new IngredientInfo(IngredientType.MetallicDispersion, 1.176, ColorGroup.Undefined, Availability.Regular, 27, false, 0, 0, 0, 0, 0, "25% 5A980 Tufflake 3620"));
            AddIngredient(Toners._KV9457, new IngredientInfo(IngredientType.MetallicDispersion, 1.241, ColorGroup.Undefined, Availability.Regular, 28, false, 0, 0, 0, 0, 0, "25% 5A704 Xirallic T60-23 SW ND150 Galaxy Blue"));
            // KV9458 and the later KV9416 both mention TSB 2180A in their descriptions. They are
            // still two codes with two IngredientInfo objects and two different second arguments,
            // 1.166 here and 1.092 there.
            AddIngredient(Toners._KV9458, new IngredientInfo(IngredientType.MetallicDispersion, 1.166, ColorGroup.Undefined, Availability.Regular, 29, false, 0, 0, 0, 0, 0, "25% 5A796 TSB 2180A"));
            AddIngredient(Toners._KV9460, new IngredientInfo(IngredientType.MetallicDispersion, 1.243, ColorGroup.Undefined, Availability.Regular, 30, false, 0, 0, 0, 0, 0, "25% 5A798 Xirallic T60-21 SW Solaris Red"));
            AddIngredient(Toners._KV9462, new IngredientInfo(IngredientType.MetallicDispersion, 1.17, ColorGroup.Undefined, Availability.Regular, 31, false, 0, 0, 0, 0, 0, "25% 5A976 Sparkle Silver Ultra 6756"));
            AddIngredient(Toners._KV9464, new IngredientInfo(IngredientType.MetallicDispersion, 1.157, ColorGroup.Undefined, Availability.Regular, 33, false, 0, 0, 0, 0, 0, "25% 5A283 Alpaste 8160N-AR"));
            AddIngredient(Toners._KV9465, new IngredientInfo(IngredientType.MetallicDispersion, 1.165, ColorGroup.Undefined, Availability.Regular, 34, false, 0, 0, 0, 0, 0, "25% 5A471 Stapa Metallux 2156"));
            AddIngredient(Toners._KV9470, new IngredientInfo(IngredientType.MetallicDispersion, 1.155, ColorGroup.Undefined, Availability.Regular, 35, false, 0, 0, 0, 0, 0, "25% 5A384 Paliocrom Gold L 2020"));
            AddIngredient(Toners._KV9473, new IngredientInfo(IngredientType.MetallicDispersion, 1.159, ColorGroup.Undefined, Availability.Regular, 36, false, 0, 0, 0, 0, 0, "25% 5A176 Sparkle Silver 6246-AR"));
            AddIngredient(Toners._KV9475, new IngredientInfo(IngredientType.MetallicDispersion, 1.157, ColorGroup.Undefined, Availability.Regular, 37, false, 0, 0, 0, 0, 0, "25% 5A323 Stapa Aloxal PM 2010"));
            // KV9476 names 5A389, which is registered near the end as its own MetallicDispersion
            // with 1.5 as the second argument. KV9470 nearby has a similar description but cites a
            // different code.
            AddIngredient(Toners._KV9476, new IngredientInfo(IngredientType.MetallicDispersion, 1.157, ColorGroup.Undefined, Availability.Regular, 38, false, 0, 0, 0, 0, 0, "25% 5A389 Paliocrom Gold"));
            // KV9483 names 5A731, the code registered by the very last call in this method, where
            // it is a XirallicDispersion with ColorGroup.Green. The type differs between the two
            // entries even though the text links them.
            AddIngredient(Toners._KV9483, new IngredientInfo(IngredientType.MetallicDispersion, 1.231, ColorGroup.Undefined, Availability.Regular, 39, false, 0, 0, 0, 0, 0, "25% 5A731 Xirallic T60-24 Stellar Green"));
            // KV9484 names 5A677, registered later as a XirallicDispersion with ColorGroup.Yellow
            // and 4 as the second argument. Here the entry is MetallicDispersion with Undefined
            // and 1.243.
            AddIngredient(Toners._KV9484, new IngredientInfo(IngredientType.MetallicDispersion, 1.243, ColorGroup.Undefined, Availability.Regular, 40, false, 0, 0, 0, 0, 0, "25% 5A677 XIRALLIC SUNBEAM GOLD"));
            // KV9485 cites both 5A678 and 2A337 in its text, and both have their own entries:
            // 2A337 as a Resin with ColorGroup.None and 5A678 as a XirallicDispersion. KV9491
            // further down cites 2A337 the same way.
            AddIngredient(Toners._KV9485, new IngredientInfo(IngredientType.MetallicDispersion, 1.09, ColorGroup.Undefined, Availability.Regular, 41, false, 0, 0, 0, 0, 0, "25% 5A678/2A337  XIRALLIC F60-51 Radiant Red SW"));
            AddIngredient(Toners._KV9493, new IngredientInfo(IngredientType.MetallicDispersion, 1.195, ColorGroup.Undefined, Availability.Regular, 42, false, 0, 0, 0, 0, 0, "25% 5M382 Metashine 2025PSTM"));
            AddIngredient(Toners._KV9499, new IngredientInfo(IngredientType.MetallicDispersion, 1.152, ColorGroup.Undefined, Availability.Regular, 43, false, 0, 0, 0, 0, 0, "25% 5AA02 FIREFLAKE D507-GR Green"));
            AddIngredient(Toners._KV9500, new IngredientInfo(IngredientType.MetallicDispersion, 1.235, ColorGroup.Undefined, Availability.Regular, 44, false, 0, 0, 0, 0, 0, "25% 5A746 T60-25 Xirallic Cosmic Turquoise"));
            AddIngredient(Toners._KV9502, new IngredientInfo(IngredientType.MetallicDispersion, 1.181, ColorGroup.Undefined, Availability.Regular, 45, false, 0, 0, 0, 0, 0, "25% 5AA07 SSU-6605 Aluminum Slurry"));
            AddIngredient(Toners._KV9504, new IngredientInfo(IngredientType.MetallicDispersion, 1.25, ColorGroup.Undefined, Availability.Regular, 46, false, 0, 0, 0, 0, 0, "25% 5A692 XIRALLIC F60-50 SW Fireside Copper"));
            AddIngredient(Toners._KV9506, new IngredientInfo(IngredientType.MetallicDispersion, 1.183, ColorGroup.Undefined, Availability.Regular, 47, false, 0, 0, 0, 0, 0, "25% 5AB48/2G157 TCR3015A"));
            AddIngredient(Toners._KV9507, new IngredientInfo(IngredientType.MetallicDispersion, 1.157, ColorGroup.Undefined, Availability.Regular, 48, false, 0, 0, 0, 0, 0, "25% 5AB34 Paliocrom Brilliant Gold L2650"));
            AddIngredient(Toners._KV9509, new IngredientInfo(IngredientType.MetallicDispersion, 1.177, ColorGroup.Undefined, Availability.Regular, 49, false, 0, 0, 0, 0, 0, "25% 5AC17 Silberline Sparkle Silver Ultra 6704 Aluminum"));
            AddIngredient(Toners._KV9510, new IngredientInfo(IngredientType.MetallicDispersion, 1.206, ColorGroup.Undefined, Availability.Regular, 50, false, 0, 0, 0, 0, 0, "25% T0668 Specraflair Magnesium  Fluroride Al"));
            // The eight CHROMAFLAIR entries keep MetallicDispersion but pass exactly 1 as the
            // second argument. Across the KV and KH entries above, that argument runs from 1.018
            // for KH9335H to 1.253 for KV9424. A new entry in this block copied from one above
            // would carry a different value unless the argument is changed.
            AddIngredient(Toners._5P266, new IngredientInfo(IngredientType.MetallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 51, false, 0, 0, 0, 0, 0, "CHROMAFLAIR 000 #10095039"));
            AddIngredient(Toners._5P267, new IngredientInfo(IngredientType.MetallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 52, false, 0, 0, 0, 0, 0, "CHROMAFLAIR 060 #10095044"));
            AddIngredient(Toners._5P268, new IngredientInfo(IngredientType.MetallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 53, false, 0, 0, 0, 0, 0, "CHROMAFLAIR 080 #10095045"));
            AddIngredient(Toners._5P269, new IngredientInfo(IngredientType.MetallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 54, false, 0, 0, 0, 0, 0, "CHROMAFLAIR 190 #10095042"));
            AddIngredient(Toners._5P270, new IngredientInfo(IngredientType.MetallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 55, false, 0, 0, 0, 0, 0, "CHROMAFLAIR 230 #10095043"));
            AddIngredient(Toners._5P271, new IngredientInfo(IngredientType.MetallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 56, false, 0, 0, 0, 0, 0, "CHROMAFLAIR 280 #10095047"));
            AddIngredient(Toners._5P272, new IngredientInfo(IngredientType.MetallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 57, false, 0, 0, 0, 0, 0, "CHROMAFLAIR PURPLE/ORANGE 300"));
            AddIngredient(Toners._5P273, new IngredientInfo(IngredientType.MetallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 58, false, 0, 0, 0, 0, 0, "CHROMAFLAIR 334 #10095048"));
            // IngredientType switches to XirallicDispersion here, and every call up to AUTOMOTIVE
            // SUPER WHITE keeps it with ColorGroup.Undefined. KV9421 names 5P010, which is
            // registered later in the same type with 1 as the second argument. Most KV
            // descriptions in this block cite a 5P code that has its own entry below.
            AddIngredient(Toners._KV9421, new IngredientInfo(IngredientType.XirallicDispersion, 1.199, ColorGroup.Undefined, Availability.Regular, 59, false, 0, 0, 0, 0, 0, "25% 5P010 Iriodin 9205 Rutile Platinum Gold"));
            // KV9422 names 5P022 and KV9423 names 5P277, both of which have their own entries
            // below with 1 as the second argument. KV9491 further down names 5P277 as well, so the
            // same 5P code can appear in more than one KV description.
            AddIngredient(Toners._KV9422, new IngredientInfo(IngredientType.XirallicDispersion, 1.222, ColorGroup.Undefined, Availability.Regular, 60, false, 0, 0, 0, 0, 0, "25% 5P022 Iriodin 9225 Rutile Blue Pearl"));
            AddIngredient(Toners._KV9423, new IngredientInfo(IngredientType.XirallicDispersion, 1.2, ColorGroup.Undefined, Availability.Regular, 61, false, 0, 0, 0, 0, 0, "25% 5P277 Lumina Gold 2303D"));
            AddIngredient(Toners._KV9425, new IngredientInfo(IngredientType.XirallicDispersion, 1.235, ColorGroup.Undefined, Availability.Regular, 62, false, 0, 0, 0, 0, 0, "25% 5P507 030CZ Black Olive (Restricted use,)"));
            // KV9426 and KV9487 both cite 5P066 with similar text. They are separate codes with
            // second arguments of 1.205 and 1.143, and 5P066 itself has a third entry below.
            AddIngredient(Toners._KV9426, new IngredientInfo(IngredientType.XirallicDispersion, 1.205, ColorGroup.Undefined, Availability.Regular, 63, false, 0, 0, 0, 0, 0, "25% 5P066 Mearlin 139X/MND White "));
            AddIngredient(Toners._KV9427, new IngredientInfo(IngredientType.XirallicDispersion, 1.229, ColorGroup.Undefined, Availability.Regular, 64, false, 0, 0, 0, 0, 0, "25% 5P505 6303D/MND Lumina Red/Blue"));
            AddIngredient(Toners._KV9430, new IngredientInfo(IngredientType.XirallicDispersion, 1.176, ColorGroup.Undefined, Availability.Regular, 65, false, 0, 0, 0, 0, 0, "25% 5P144 Mearlin 139Z/MND Bright Silver"));
            AddIngredient(Toners._KV9441, new IngredientInfo(IngredientType.XirallicDispersion, 1.212, ColorGroup.Undefined, Availability.Regular, 66, false, 0, 0, 0, 0, 0, "25% 5P148 Mearlin 259Z/MND  Bronze"));
            AddIngredient(Toners._KV9448, new IngredientInfo(IngredientType.XirallicDispersion, 1.226, ColorGroup.Undefined, Availability.Regular, 67, false, 0, 0, 0, 0, 0, "25% 5P038 Iriodin 9235 Rutile Green Pearl"));
            AddIngredient(Toners._KV9449, new IngredientInfo(IngredientType.XirallicDispersion, 1.232, ColorGroup.Undefined, Availability.Regular, 68, false, 0, 0, 0, 0, 0, "25% 5P014 Iriodin 9524 Red Satin"));
            AddIngredient(Toners._KV9450, new IngredientInfo(IngredientType.XirallicDispersion, 1.196, ColorGroup.Undefined, Availability.Regular, 69, false, 0, 0, 0, 0, 0, "25% 5P075 Mearlin 7289Z/MND Blue-Green"));
            AddIngredient(Toners._KV9451, new IngredientInfo(IngredientType.XirallicDispersion, 1.218, ColorGroup.Undefined, Availability.Regular, 70, false, 0, 0, 0, 0, 0, "25% 5P048 Iriodin 9215 Rutile Red Pearl SW"));
            // KV9452 passes 72 as the fifth argument, right after 70 for KV9451. The sequence
            // rises without filling every integer, as at 20 to 22 earlier.
            AddIngredient(Toners._KV9452, new IngredientInfo(IngredientType.XirallicDispersion, 1.222, ColorGroup.Undefined, Availability.Regular, 72, false, 0, 0, 0, 0, 0, "25% 5P049 Iriodin 9219 Rutile Lilac Pearl WR"));
            AddIngredient(Toners._KV9453, new IngredientInfo(IngredientType.XirallicDispersion, 1.205, ColorGroup.Undefined, Availability.Regular, 73, false, 0, 0, 0, 0, 0, "25% 5P096 Mearlin 339X/MND HI-Lite Orange"));
            AddIngredient(Toners._KV9454, new IngredientInfo(IngredientType.XirallicDispersion, 1.222, ColorGroup.Undefined, Availability.Regular, 74, false, 0, 0, 0, 0, 0, "25% 5P023 Iriodin 9502 Red-Brown WR"));
            AddIngredient(Toners._KV9455, new IngredientInfo(IngredientType.XirallicDispersion, 1.22, ColorGroup.Undefined, Availability.Regular, 75, false, 0, 0, 0, 0, 0, "25% 5P146 Mearlin 459Z/MND Super Russet"));
            AddIngredient(Toners._KV9456, new IngredientInfo(IngredientType.XirallicDispersion, 1.222, ColorGroup.Undefined, Availability.Regular, 76, false, 0, 0, 0, 0, 0, "25% 5P552 Afflair 97219 Ultra Lilac SW ND-150"));
            // KV9459 passes 1.538, the largest second argument among the KV entries of this type;
            // the others lie between 1.098 for KV9491 and 1.256 for KV9479, apart from KV9486,
            // which passes 1. The code it cites, 5P612, is registered below with 1.
            AddIngredient(Toners._KV9459, new IngredientInfo(IngredientType.XirallicDispersion, 1.538, ColorGroup.Undefined, Availability.Regular, 77, false, 0, 0, 0, 0, 0, "25% 5P612 Colorstream T20-02 WNT Arctic Fire"));
            AddIngredient(Toners._KV9461, new IngredientInfo(IngredientType.XirallicDispersion, 1.184, ColorGroup.Undefined, Availability.Regular, 78, false, 0, 0, 0, 0, 0, "25% 5P611 Colorstream F20-00 WNT Autumn Mystery"));
            AddIngredient(Toners._KV9466, new IngredientInfo(IngredientType.XirallicDispersion, 1.248, ColorGroup.Undefined, Availability.Regular, 79, false, 0, 0, 0, 0, 0, "DALDARA KV9466 5P543 7303D LUM AQUA BLUE"));
            // KV9467 passes 81 as the fifth argument after 79 for the KV9466 entry above it. The
            // values keep increasing, so placing a call out of order here would break the rise
            // that every other call follows.
            AddIngredient(Toners._KV9467, new IngredientInfo(IngredientType.XirallicDispersion, 1.219, ColorGroup.Undefined, Availability.Regular, 81, false, 0, 0, 0, 0, 0, "25% 5P191 Iriodin 9505 WR II Red Violet  "));
            AddIngredient(Toners._KV9468, new IngredientInfo(IngredientType.XirallicDispersion, 1.216, ColorGroup.Undefined, Availability.Regular, 82, false, 0, 0, 0, 0, 0, "25% 5P047 Iriodin  9111 Rutile Fine Satin WR "));
            AddIngredient(Toners._KV9469, new IngredientInfo(IngredientType.XirallicDispersion, 1.241, ColorGroup.Undefined, Availability.Regular, 83, false, 0, 0, 0, 0, 0, "25% 5P506 8303D/MND Lumina Green"));
            AddIngredient(Toners._KV9471, new IngredientInfo(IngredientType.XirallicDispersion, 1.22, ColorGroup.Undefined, Availability.Regular, 84, false, 0, 0, 0, 0, 0, "25% 5P034 Mearlin 359V/MND Fine Copper"));
            AddIngredient(Toners._KV9472, new IngredientInfo(IngredientType.XirallicDispersion, 1.226, ColorGroup.Undefined, Availability.Regular, 85, false, 0, 0, 0, 0, 0, "25% 5P483 339Z/MND Super Orange"));
            AddIngredient(Toners._KV9474, new IngredientInfo(IngredientType.XirallicDispersion, 1.222, ColorGroup.Undefined, Availability.Regular, 86, false, 0, 0, 0, 0, 0, "25% 5P027 Iriodin 9121 Luster WR Satin "));
            AddIngredient(Toners._KV9477, new IngredientInfo(IngredientType.XirallicDispersion, 1.225, ColorGroup.Undefined, Availability.Regular, 87, false, 0, 0, 0, 0, 0, "25% 5P184 Iriodin 9507 Scarab Red"));
            AddIngredient(Toners._KV9478, new IngredientInfo(IngredientType.XirallicDispersion, 1.2, ColorGroup.Undefined, Availability.Regular, 88, false, 0, 0, 0, 0, 0, "25% 5P484 T20-01 WNT Colorstream Viola Fantasy"));
            AddIngredient(Toners._KV9479, new IngredientInfo(IngredientType.XirallicDispersion, 1.256, ColorGroup.Undefined, Availability.Regular, 89, false, 0, 0, 0, 0, 0, "25% 5P276 T303D LUMINA TURQUOISE"));
            AddIngredient(Toners._KV9481, new IngredientInfo(IngredientType.XirallicDispersion, 1.225, ColorGroup.Undefined, Availability.Regular, 90, false, 0, 0, 0, 0, 0, "25% 5P009  Iriodin 9504 RED"));
            AddIngredient(Toners._KV9482, new IngredientInfo(IngredientType.XirallicDispersion, 1.22, ColorGroup.Undefined, Availability.Regular, 91, false, 0, 0, 0, 0, 0, "25% 5P072  MEARLIN 449X/MND RUSSET EXT"));
            AddIngredient(Toners._KV9486, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 92, false, 0, 0, 0, 0, 0, "25% 5P059  AFFLAIR 9303WR ROYAL GOLD "));
            // KV9487 cites the same 5P066 code as KV9426 but passes its own second argument,
            // 1.143. The descriptions are free text passed straight into IngredientInfo and do not
            // tie the entries together.
            AddIngredient(Toners._KV9487, new IngredientInfo(IngredientType.XirallicDispersion, 1.143, ColorGroup.Undefined, Availability.Regular, 93, false, 0, 0, 0, 0, 0, "25% 5P066 Mearlin 139X/MND White (low polyester, F/S)"));
            AddIngredient(Toners._KV9489, new IngredientInfo(IngredientType.XirallicDispersion, 1.222, ColorGroup.Undefined, Availability.Regular, 94, false, 0, 0, 0, 0, 0, "25% 5P593 Brilliant Silver White A-903S"));
            // KV9491 passes 1.098 and cites both 5P277 and 2A337, the same pair of codes that
            // KV9485 cites alongside 5A678. 2A337 is registered once, as a Resin near the end.
            AddIngredient(Toners._KV9491, new IngredientInfo(IngredientType.XirallicDispersion, 1.098, ColorGroup.Undefined, Availability.Regular, 95, false, 0, 0, 0, 0, 0, "25% 5P277/2A337 LUMINA GOLD 2303D/MND"));
            AddIngredient(Toners._KV9492, new IngredientInfo(IngredientType.XirallicDispersion, 1.223, ColorGroup.Undefined, Availability.Regular, 96, false, 0, 0, 0, 0, 0, "25% 5P056 Iriodin 9221 Fine Blue"));
            AddIngredient(Toners._KV9494, new IngredientInfo(IngredientType.XirallicDispersion, 1.223, ColorGroup.Undefined, Availability.Regular, 97, false, 0, 0, 0, 0, 0, "25% 5P058 Iriodin 9201 Fine Yellow"));
            AddIngredient(Toners._KV9496, new IngredientInfo(IngredientType.XirallicDispersion, 1.209, ColorGroup.Undefined, Availability.Regular, 98, false, 0, 0, 0, 0, 0, "25% 5P246 Iriodin 9605 Blue-Shade Silver"));
            AddIngredient(Toners._KV9497, new IngredientInfo(IngredientType.XirallicDispersion, 1.211, ColorGroup.Undefined, Availability.Regular, 99, false, 0, 0, 0, 0, 0, "25% 5P222 2329Z/MND SUPER BRASS"));
            AddIngredient(Toners._KV9498, new IngredientInfo(IngredientType.XirallicDispersion, 1.222, ColorGroup.Undefined, Availability.Regular, 100, false, 0, 0, 0, 0, 0, "25% 5P077 Mearlin Bright Orange 3339 X"));
            AddIngredient(Toners._KV9501, new IngredientInfo(IngredientType.XirallicDispersion, 1.218, ColorGroup.Undefined, Availability.Regular, 101, false, 0, 0, 0, 0, 0, "25% 5P475 Iriodin 9508 SW Orange"));
            AddIngredient(Toners._KV9503, new IngredientInfo(IngredientType.XirallicDispersion, 1.235, ColorGroup.Undefined, Availability.Regular, 102, false, 0, 0, 0, 0, 0, "25% 5P589 Mearlin CFS 6303M Micro Blue"));
            AddIngredient(Toners._KV9505, new IngredientInfo(IngredientType.XirallicDispersion, 1.226, ColorGroup.Undefined, Availability.Regular, 103, false, 0, 0, 0, 0, 0, "25% 5P057 Iriodin 9444 Moss Green"));
            AddIngredient(Toners._KV9508, new IngredientInfo(IngredientType.XirallicDispersion, 1.228, ColorGroup.Undefined, Availability.Regular, 104, false, 0, 0, 0, 0, 0, "25% 5P620 Pyrisma T81-23 SW Liquid Blue"));
            AddIngredient(Toners._KV9511, new IngredientInfo(IngredientType.XirallicDispersion, 1.241, ColorGroup.Undefined, Availability.Regular, 105, false, 0, 0, 0, 0, 0, "25% 5AB92  Xirallic Micro Silver T61-10 WNT"));
            AddIngredient(Toners._KV9512, new IngredientInfo(IngredientType.XirallicDispersion, 1.227, ColorGroup.Undefined, Availability.Regular, 106, false, 0, 0, 0, 0, 0, "25% 5P617 Pyrisma green"));
            // KV9513 closes the KV run of this type with fifth argument 107. The next entries are
            // keyed by 5P codes rather than KV codes, and the type, colour group and rising fifth
            // argument carry on unchanged.
            AddIngredient(Toners._KV9513, new IngredientInfo(IngredientType.XirallicDispersion, 1.22, ColorGroup.Undefined, Availability.Regular, 107, false, 0, 0, 0, 0, 0, "25%5P548 Iriodin® 9612 Silver Grey MICA SLURRY"));
            // From 5P001 to 5P593 every XirallicDispersion entry passes exactly 1 as the second
            // argument. Many of these codes are the ones cited in the KV descriptions above, for
            // example 5P010 by KV9421 and 5P022 by KV9422. The two sets are registered
            // independently.
            AddIngredient(Toners._5P001, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 108, false, 0, 0, 0, 0, 0, "IRIODIN 101 SQ RUTILE SILVER"));
            AddIngredient(Toners._5P006, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 109, false, 0, 0, 0, 0, 0, "IRIODON 205 RUT PLAT GOLD"));
            AddIngredient(Toners._5P524, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 110, false, 0, 0, 0, 0, 0, "IRIODIN 205 SQC RUTILE PLATINUM"));
            AddIngredient(Toners._5P003, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 111, false, 0, 0, 0, 0, 0, "IRIODIN 225 SQ RUTILE BLUE PEARL"));
            AddIngredient(Toners._5P758, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 112, false, 0, 0, 0, 0, 0, "IRIODIN 225 SQC RUTILE BLUE PEARL"));
            AddIngredient(Toners._5P002, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 113, false, 0, 0, 0, 0, 0, "IRIODIN 235 SQ RUTILE GREEN PEARL"));
            // 5P743 and 5P002 have nearly identical descriptions that differ in one word, and
            // 5P758 and 5P003 do the same. Each is a separate key with its own fifth argument, so
            // the code passed first is the only reliable identity.
            AddIngredient(Toners._5P743, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 114, false, 0, 0, 0, 0, 0, "IRIODIN 235 SQC RUTILE GREEN PEARL"));
            AddIngredient(Toners._5P124, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 115, false, 0, 0, 0, 0, 0, "IRIODIN 504 RED INDUSTRIAL PIGMENT"));
            AddIngredient(Toners._5P642, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 116, false, 0, 0, 0, 0, 0, "IRIODIN 504 SQC RED"));
            AddIngredient(Toners._5P024, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 117, false, 0, 0, 0, 0, 0, "IRIODIN 9103 STERLING SIL"));
            AddIngredient(Toners._5P047, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 118, false, 0, 0, 0, 0, 0, "IRIODIN 9111 RUTILE FINE SATIN WR"));
            AddIngredient(Toners._5P068, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 119, false, 0, 0, 0, 0, 0, "IRIODIN 9111 ND S-150 FINE SATIN"));
            AddIngredient(Toners._5P027, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 120, false, 0, 0, 0, 0, 0, "IRIODIN 9121 WR RUTILE LUSTRE SATI"));
            AddIngredient(Toners._5P140, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 121, false, 0, 0, 0, 0, 0, "AFFLAIR 9121 ND S150 LUST SATIN"));
            AddIngredient(Toners._5P058, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 122, false, 0, 0, 0, 0, 0, "IRIODIN 9201 WR RUTILE FINE GOLD"));
            // This is the 5P010 cited by KV9421 above. KV9421 passes 1.199 as its second argument
            // and this entry passes 1; the values are set independently in each call.
            AddIngredient(Toners._5P010, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 123, false, 0, 0, 0, 0, 0, "IRIODIN 9205 WR RUTILE PLATIN GOLD"));
            AddIngredient(Toners._5P067, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 124, false, 0, 0, 0, 0, 0, "IRIODIN 9205 ND S-150 PLAT GOLD"));
            AddIngredient(Toners._5P048, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 125, false, 0, 0, 0, 0, 0, "IRIODIN 9215 WR RUTILE RED PEARL"));
            AddIngredient(Toners._5P093, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 126, false, 0, 0, 0, 0, 0, "IRIODIN 9215 WR ND-150 RED"));
            AddIngredient(Toners._5P103, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 127, false, 0, 0, 0, 0, 0, "IRIODIN 9217 COPPER PEARL WR"));
            AddIngredient(Toners._5P049, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 128, false, 0, 0, 0, 0, 0, "IRIODIN 9219 WR LILAC PEARL"));
            AddIngredient(Toners._5P095, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 129, false, 0, 0, 0, 0, 0, "AFFLAIR 9219 ND S150 LILAC"));
            AddIngredient(Toners._5P056, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 130, false, 0, 0, 0, 0, 0, "IRIODIN 9221 WR RUTILE FINE BLUE"));
            AddIngredient(Toners._5P094, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 131, false, 0, 0, 0, 0, 0, "IRIODIN 9221 WR ND-150 BLUE EP"));
            AddIngredient(Toners._5P022, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 132, false, 0, 0, 0, 0, 0, "IRIODIN 9225 WR RUTILE BLUE PEARL"));
            AddIngredient(Toners._5P064, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 133, false, 0, 0, 0, 0, 0, "IRIODIN 9225 ND S-150 RUT BLU PRL"));
            AddIngredient(Toners._5P073, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 134, false, 0, 0, 0, 0, 0, "IRIODIN 9231 ND S-150 FINE GRN WR"));
            AddIngredient(Toners._5P085, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 135, false, 0, 0, 0, 0, 0, "IRIODIN 9231 RUTILE FINE GREEN WR"));
            AddIngredient(Toners._5P038, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 136, false, 0, 0, 0, 0, 0, "IRIODIN 9235 WR RUTILE GREEN PEAR"));
            AddIngredient(Toners._5P065, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 137, false, 0, 0, 0, 0, 0, "IRIODIN 9235 ND S-150 GREEN"));
            AddIngredient(Toners._5P042, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 138, false, 0, 0, 0, 0, 0, "IRIODIN 9300 GOLD PEARL WR"));
            AddIngredient(Toners._5P059, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 139, false, 0, 0, 0, 0, 0, "IRIODIN 9303 ROYAL GOLD WR"));
            AddIngredient(Toners._5P074, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 140, false, 0, 0, 0, 0, 0, "AFFLAIR 9303 ND S-150 ROYAL GO"));
            // 5P280 passes 141, and the next call, 5P026, passes 143. The rising order of the
            // fifth argument holds across the gap.
            AddIngredient(Toners._5P280, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 141, false, 0, 0, 0, 0, 0, "IRIODON 9307 SW STAR GOLD"));
            AddIngredient(Toners._5P026, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 143, false, 0, 0, 0, 0, 0, "IRIODIN 9440 WR COLIBRI BLUE GREEN"));
            AddIngredient(Toners._5P069, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 144, false, 0, 0, 0, 0, 0, "IRIODIN 9440 ND S-150 COL BLUE GRN"));
            AddIngredient(Toners._5P057, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 145, false, 0, 0, 0, 0, 0, "IRIODIN 9444 MOSS GREEN WR"));
            AddIngredient(Toners._5P071, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 146, false, 0, 0, 0, 0, 0, "IRIODIN 9444 WR ND-150 MOSS GREEN"));
            AddIngredient(Toners._5P102, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 147, false, 0, 0, 0, 0, 0, "IRIODIN 9500 WR BRONZE EXTERIO"));
            AddIngredient(Toners._5P023, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 148, false, 0, 0, 0, 0, 0, "IRIODIN 9502 RED-BROWN WR"));
            AddIngredient(Toners._5P009, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 149, false, 0, 0, 0, 0, 0, "IRIODIN 9504 WR RED"));
            AddIngredient(Toners._5P078, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 150, false, 0, 0, 0, 0, 0, "IRIODIN 9504 ND S-150 RED WR"));
            AddIngredient(Toners._5P185, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 151, false, 0, 0, 0, 0, 0, "AFFLAIR 9505 ND S150 RED VIOLET"));
            AddIngredient(Toners._5P191, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 152, false, 0, 0, 0, 0, 0, "IRIODIN 9505 WRII RED VIOLET PIGME"));
            AddIngredient(Toners._5P141, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 153, false, 0, 0, 0, 0, 0, "AFFLAIR 9507 ND S-150 SCARAB R"));
            AddIngredient(Toners._5P184, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 154, false, 0, 0, 0, 0, 0, "IRIODIN 9507 SCARAB RED WRII"));
            AddIngredient(Toners._5P475, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 155, false, 0, 0, 0, 0, 0, "IRIODIN 9508 SW ORANGE"));
            // 5P014 is cited by KV9449 and 5P070 has a similar description. Both are registered
            // separately here with the same arguments apart from code, fifth argument and text.
            AddIngredient(Toners._5P014, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 156, false, 0, 0, 0, 0, 0, "IRIODIN 9524 WR RED SATIN EXT"));
            AddIngredient(Toners._5P070, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 157, false, 0, 0, 0, 0, 0, "AFFLAIR 9524 ND S150 SATIN RED"));
            AddIngredient(Toners._5P238, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 158, false, 0, 0, 0, 0, 0, "IRIODIN 9602 WRII NDS-150 GRAY"));
            AddIngredient(Toners._5P246, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 159, false, 0, 0, 0, 0, 0, "IRIODIN 9605 SW BLUE SHADE SILVER"));
            AddIngredient(Toners._5P552, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 160, false, 0, 0, 0, 0, 0, "IRIODIN 97219 SW UR LILAC PEARL"));
            AddIngredient(Toners._5P142, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 161, false, 0, 0, 0, 0, 0, "439M/MND EXTERIOR MICRO RED"));
            AddIngredient(Toners._5P149, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 162, false, 0, 0, 0, 0, 0, "259M/MND EXTERIOR MICRO BRONZE"));
            AddIngredient(Toners._5P223, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 163, false, 0, 0, 0, 0, 0, "239M/MND EXTERIOR MICRO GOLD"));
            AddIngredient(Toners._5P323, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 164, false, 0, 0, 0, 0, 0, "EXTERIOR LUMINA RED BLUE 6303D"));
            AddIngredient(Toners._5P324, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 165, false, 0, 0, 0, 0, 0, "EXTERIOR LUMINA GREEN 8303D"));
            AddIngredient(Toners._5P030, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 166, false, 0, 0, 0, 0, 0, "EXTERIOR MEARLIN SUPER BLUE 639Z"));
            AddIngredient(Toners._5P089, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 167, false, 0, 0, 0, 0, 0, "EXTERIOR MERLIN S. BRONZE 259Z"));
            AddIngredient(Toners._5P046, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 168, false, 0, 0, 0, 0, 0, "MEARLIN 139Z BRIGHT SILVER NA 1 LB"));
            AddIngredient(Toners._5P077, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 169, false, 0, 0, 0, 0, 0, "EXTER MEARLIN BRIGHT ORANGE 3339X"));
            AddIngredient(Toners._5P083, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 170, false, 0, 0, 0, 0, 0, "EXTER MEARLIN SUPER GREEN 839Z"));
            AddIngredient(Toners._5P075, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 171, false, 0, 0, 0, 0, 0, "MEARLIN BLUE-GREEN 7289Z MND"));
            AddIngredient(Toners._5P066, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 172, false, 0, 0, 0, 0, 0, "MEARLIN BRIGHT WHITE 139X MND"));
            AddIngredient(Toners._5P097, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 173, false, 0, 0, 0, 0, 0, "MEARLIN BRIGHT COPPER 349X MND"));
            // 5P144 and 5P148 are cited by KV9430 and KV9441 above. Their entries here share type,
            // colour group and second argument with every other 5P entry in this block.
            AddIngredient(Toners._5P144, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 174, false, 0, 0, 0, 0, 0, "MEARLIN BRIGHT SILVER 139Z MND"));
            AddIngredient(Toners._5P148, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 175, false, 0, 0, 0, 0, 0, "MEARLIN BRONZE 259Z MND"));
            AddIngredient(Toners._5P589, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 176, false, 0, 0, 0, 0, 0, "MEARLIN CFS MICRO BLUE 6303M"));
            // 5P507 is the code cited by KV9425. Its entry here passes the same fixed arguments as
            // its neighbours; only the code, the fifth argument 177 and the description differ.
            AddIngredient(Toners._5P507, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 177, false, 0, 0, 0, 0, 0, "VEGETABLE BLACK OLIVE 0C03Z MND"));
            AddIngredient(Toners._5P484, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 178, false, 0, 0, 0, 0, 0, "COLORSTREAM T20-01 WNT VIOLET"));
            AddIngredient(Toners._5P611, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 179, false, 0, 0, 0, 0, 0, "COLORSTREAM F20-00 WNT AUTUMN"));
            AddIngredient(Toners._5P612, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 180, false, 0, 0, 0, 0, 0, "COLORSTREAM T20-02 WNT ARCTIC FIRE"));
            AddIngredient(Toners._5P505, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 181, false, 0, 0, 0, 0, 0, "LUMINA RED-BLUE 6303D MND"));
            AddIngredient(Toners._5P029, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 182, false, 0, 0, 0, 0, 0, "MEARLIN FINE BLUE 639V MND"));
            AddIngredient(Toners._5P034, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 183, false, 0, 0, 0, 0, 0, "MEARLIN FINE COPPER 359V MND"));
            AddIngredient(Toners._5P419, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 184, false, 0, 0, 0, 0, 0, "MEARLIN FIREMIST PEARL 9G130L"));
            AddIngredient(Toners._5P096, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 185, false, 0, 0, 0, 0, 0, "MEARLIN HI-LITE ORANGE 339X MND"));
            AddIngredient(Toners._5P252, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 186, false, 0, 0, 0, 0, 0, "SUPER BRIGHT ORANGE 3339Z/MND"));
            AddIngredient(Toners._5P008, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 187, false, 0, 0, 0, 0, 0, "EXT MEARLIN BRIGHT WHITE 139X"));
            AddIngredient(Toners._5P028, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 188, false, 0, 0, 0, 0, 0, "EXT MEARLIN SUPER COPPER 359Z"));
            AddIngredient(Toners._5P033, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 189, false, 0, 0, 0, 0, 0, "EXT MEARLIN SUPER GOLD 239Z"));
            AddIngredient(Toners._5P037, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 190, false, 0, 0, 0, 0, 0, "EXT MEARLIN HI-LITE BLUE 639X"));
            AddIngredient(Toners._5P076, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 191, false, 0, 0, 0, 0, 0, "EXT MEARLIN BLUE GREEN 7289Z"));
            AddIngredient(Toners._5P162, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 192, false, 0, 0, 0, 0, 0, "EXT MEARLIN SATIN WHITE 139F"));
            AddIngredient(Toners._5P276, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 193, false, 0, 0, 0, 0, 0, "EXTER LUMINA TORQUOISE T303D MND"));
            AddIngredient(Toners._5P277, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 194, false, 0, 0, 0, 0, 0, "EXT LUMINA GOLD 2303D MND"));
            AddIngredient(Toners._5P543, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 195, false, 0, 0, 0, 0, 0, "LUMINA AQUA BLUE 7303D MNDA BLUE"));
            AddIngredient(Toners._5P506, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 196, false, 0, 0, 0, 0, 0, "LUMINA GREEN 8303D MND"));
            AddIngredient(Toners._5P072, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 197, false, 0, 0, 0, 0, 0, "MEARLIN RUSSET 449X MND"));
            AddIngredient(Toners._5P253, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 198, false, 0, 0, 0, 0, 0, "MEARLIN SPARKLE 139P MND"));
            AddIngredient(Toners._5P145, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 199, false, 0, 0, 0, 0, 0, "MEARLIN SUPER COPPER 359Z MND"));
            AddIngredient(Toners._5P146, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 200, false, 0, 0, 0, 0, 0, "MEARLIN SUPER RUSSET 459Z MND"));
            AddIngredient(Toners._5P222, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 201, false, 0, 0, 0, 0, 0, "MEARLIN SUPER BRASS 2329Z MND"));
            AddIngredient(Toners._5P483, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 202, false, 0, 0, 0, 0, 0, "MEARLIN SUPER ORANGE 339Z MND"));
            // 5P593 closes the XirallicDispersion block with fifth argument 203 and is cited by
            // KV9489. The next call starts the Inorganic entries, whose colour groups vary.
            AddIngredient(Toners._5P593, new IngredientInfo(IngredientType.XirallicDispersion, 1, ColorGroup.Undefined, Availability.Regular, 203, false, 0, 0, 0, 0, 0, "AUTOMOTIVE SUPER WHITE A-903S"));
            // IngredientType.Inorganic begins here, and ColorGroup now varies per entry: White,
            // Yellow, Red, Magenta, Black, Green, Blue and Unknown all appear before the Z5447
            // run. Second arguments in this stretch run from 0.965 for KH8159H to 1.876 here.
            // KH1324H cites 5T070, which is registered later as a Resin, so the same code can sit
            // under different types.
            AddIngredient(Toners._KH1324H, new IngredientInfo(IngredientType.Inorganic, 1.876, ColorGroup.White, Availability.Regular, 204, false, 0, 0, 0, 0, 0, "62% 5T070/3Z436 KH1324H"));
            AddIngredient(Toners._KH2202H, new IngredientInfo(IngredientType.Inorganic, 1.497, ColorGroup.Yellow, Availability.Regular, 205, false, 0, 0, 0, 0, 0, "KH2202H YELLOW TINTING PASTE"));
            // Many KH descriptions, from this one onward, cite 3Z436, which has its own Resin
            // entry near the end with 1.026 as the second argument. No call here refers to that
            // entry; the link is in the text only.
            AddIngredient(Toners._KH2205H, new IngredientInfo(IngredientType.Inorganic, 1.06, ColorGroup.Yellow, Availability.Regular, 206, false, 0, 0, 0, 0, 0, "23% 5G086/3Z436 (KH2205H)"));
            AddIngredient(Toners._KH2209H, new IngredientInfo(IngredientType.Inorganic, 0.983, ColorGroup.Yellow, Availability.Regular, 207, false, 0, 0, 0, 0, 0, "14% 5G163/3Z436 KH2209H"));
            AddIngredient(Toners._KH2348H, new IngredientInfo(IngredientType.Inorganic, 1.787, ColorGroup.Yellow, Availability.Regular, 208, false, 0, 0, 0, 0, 0, "55% 5G528/3Z436/8E240 KH2348H"));
            AddIngredient(Toners._KH2375H, new IngredientInfo(IngredientType.Inorganic, 1.062, ColorGroup.Yellow, Availability.Regular, 209, false, 0, 0, 0, 0, 0, "17% 5G253/3Z436 (KH2375H)"));
            AddIngredient(Toners._KH2379H, new IngredientInfo(IngredientType.Inorganic, 1.024, ColorGroup.Yellow, Availability.Regular, 210, false, 0, 0, 0, 0, 0, "KH2379H 25% Z5456/3Z436"));
            AddIngredient(Toners._KH2389H, new IngredientInfo(IngredientType.Inorganic, 1.302, ColorGroup.Yellow, Availability.Regular, 211, false, 0, 0, 0, 0, 0, "48% 5G861/5G591/3Z436 KH2389H"));
            AddIngredient(Toners._KH3215H, new IngredientInfo(IngredientType.Inorganic, 1.774, ColorGroup.Red, Availability.Regular, 212, false, 0, 0, 0, 0, 0, "DALDARA 55% 5R146/3Z436 (KH3215H)"));
            AddIngredient(Toners._KH3216H, new IngredientInfo(IngredientType.Inorganic, 1.069, ColorGroup.Red, Availability.Regular, 213, false, 0, 0, 0, 0, 0, "DALDARA 23% 5R463/3Z436 (KH3216H)"));
            // KH3219H passes ColorGroup.Magenta. KH3484H, KH3491H and KV8168D also use Magenta,
            // and the other red-toned KH entries use Red. The colour group is a separate argument
            // and does not follow from the description.
            AddIngredient(Toners._KH3219H, new IngredientInfo(IngredientType.Inorganic, 1.035, ColorGroup.Magenta, Availability.Regular, 214, false, 0, 0, 0, 0, 0, "20% 5R367/3Z436 (KH3219H)"));
            AddIngredient(Toners._KH3221H, new IngredientInfo(IngredientType.Inorganic, 1.011, ColorGroup.Red, Availability.Regular, 215, false, 0, 0, 0, 0, 0, "20% 5R370/3Z436 (KH3221H)"));
            AddIngredient(Toners._KH3225H, new IngredientInfo(IngredientType.Inorganic, 1.077, ColorGroup.Red, Availability.Regular, 216, false, 0, 0, 0, 0, 0, "31% 5RB03/3Z436  KH3225H"));
            AddIngredient(Toners._KH3227H, new IngredientInfo(IngredientType.Inorganic, 1.014, ColorGroup.Red, Availability.Regular, 217, false, 0, 0, 0, 0, 0, "18% 5R187/3Z436 (KH3227H)"));
            AddIngredient(Toners._KH3459H, new IngredientInfo(IngredientType.Inorganic, 1.323, ColorGroup.Red, Availability.Regular, 218, false, 0, 0, 0, 0, 0, "39% 5R228/3Z436 (KH3459H)"));
            AddIngredient(Toners._KH3460H, new IngredientInfo(IngredientType.Inorganic, 0.983, ColorGroup.Red, Availability.Regular, 219, false, 0, 0, 0, 0, 0, "11% 5R854/3Z436 (KH3460H)"));
            AddIngredient(Toners._KH3484H, new IngredientInfo(IngredientType.Inorganic, 1.069, ColorGroup.Magenta, Availability.Regular, 220, false, 0, 0, 0, 0, 0, "24% 5R298/3Z436 (KH3484H)"));
            AddIngredient(Toners._KH3489H, new IngredientInfo(IngredientType.Inorganic, 1.009, ColorGroup.Red, Availability.Regular, 221, false, 0, 0, 0, 0, 0, "23% 5R583/3Z436 (KH3489H)"));
            AddIngredient(Toners._KH3490H, new IngredientInfo(IngredientType.Inorganic, 1.043, ColorGroup.Red, Availability.Regular, 222, false, 0, 0, 0, 0, 0, "18% 5R544/3Z436 (KH3490H)"));
            AddIngredient(Toners._KH3491H, new IngredientInfo(IngredientType.Inorganic, 1.013, ColorGroup.Magenta, Availability.Regular, 223, false, 0, 0, 0, 0, 0, "18.5% 5R757/3Z436 (KH3491H)"));
            AddIngredient(Toners._KH3497H, new IngredientInfo(IngredientType.Inorganic, 1.073, ColorGroup.Red, Availability.Regular, 224, false, 0, 0, 0, 0, 0, "31% 5R456 5R544/3Z436 (KH3497H)"));
            // KH4051H, KH4053H and KH4097H pass ColorGroup.Black. Further down, 5U876, 5XK66,
            // 5XK71, 5XL29, 5XL25 and KV4085 use Black as well.
            AddIngredient(Toners._KH4051H, new IngredientInfo(IngredientType.Inorganic, 1.069, ColorGroup.Black, Availability.Regular, 225, false, 0, 0, 0, 0, 0, "27% 5Z116/3Z436 KH4051H"));
            AddIngredient(Toners._KH4053H, new IngredientInfo(IngredientType.Inorganic, 1.038, ColorGroup.Black, Availability.Regular, 226, false, 0, 0, 0, 0, 0, "20% 5Z039/3Z436 (KH40353H)"));
            AddIngredient(Toners._KH4097H, new IngredientInfo(IngredientType.Inorganic, 1.01, ColorGroup.Black, Availability.Regular, 227, false, 0, 0, 0, 0, 0, "KH4097H"));
            AddIngredient(Toners._KH5024H, new IngredientInfo(IngredientType.Inorganic, 0.991, ColorGroup.Yellow, Availability.Regular, 228, false, 0, 0, 0, 0, 0, "17% 5S204/3Z436 6B146 (KH5024H)"));
            AddIngredient(Toners._KH588H, new IngredientInfo(IngredientType.Inorganic, 1.009, ColorGroup.Yellow, Availability.Regular, 229, false, 0, 0, 0, 0, 0, "18% 5S184/3Z436 (KH588H)"));
            // KH7011H is the only Green entry in this Inorganic run. Green appears again later for
            // Z5331 (a Resin), KV7016 and 5A731, so ColorGroup is used across several
            // IngredientType values.
            AddIngredient(Toners._KH7011H, new IngredientInfo(IngredientType.Inorganic, 1.014, ColorGroup.Green, Availability.Regular, 230, false, 0, 0, 0, 0, 0, "SCV KH7011H HS PCN GREEN BS PASTE"));
            AddIngredient(Toners._KH8079H, new IngredientInfo(IngredientType.Inorganic, 0.989, ColorGroup.Blue, Availability.Regular, 231, false, 0, 0, 0, 0, 0, "19% 5B175/3Z436 (KH8079H)"));
            AddIngredient(Toners._KH8081H, new IngredientInfo(IngredientType.Inorganic, 0.983, ColorGroup.Blue, Availability.Regular, 232, false, 0, 0, 0, 0, 0, "19% 5B189/3Z436 (KH8081H)"));
            AddIngredient(Toners._KH8087H, new IngredientInfo(IngredientType.Inorganic, 0.983, ColorGroup.Blue, Availability.Regular, 233, false, 0, 0, 0, 0, 0, "12% 5B364/3Z436 (KH8087H)"));
            AddIngredient(Toners._KH8159H, new IngredientInfo(IngredientType.Inorganic, 0.965, ColorGroup.Blue, Availability.Regular, 234, false, 0, 0, 0, 0, 0, "19% 5B359/3Z436 KH8159H"));
            AddIngredient(Toners._KH8174H, new IngredientInfo(IngredientType.Inorganic, 1.041, ColorGroup.Red, Availability.Regular, 236, false, 0, 0, 0, 0, 0, "KH8174H BLUE (21% 5R192)"));
            // KV1113 and several following KV entries cite 3Z145 in their text rather than the
            // 3Z436 cited by the KH entries. KV6008 cites 2A313 instead, the same resin code the
            // KH93xx metallic entries cite.
            AddIngredient(Toners._KV1113, new IngredientInfo(IngredientType.Inorganic, 1.431, ColorGroup.White, Availability.Regular, 237, false, 0, 0, 0, 0, 0, "DALDARA 40% 5T126/3Z145 (KV1113)"));
            AddIngredient(Toners._KV6008, new IngredientInfo(IngredientType.Inorganic, 0.998, ColorGroup.Red, Availability.Regular, 238, false, 0, 0, 0, 0, 0, "DALDARA 11% 5D047/2A313 (KV6008)"));
            // KV7014 passes ColorGroup.Unknown, as do KV7038, KV8111, KV8145, KV8166 and KV8167.
            // Unknown, Undefined and None are three separate ColorGroup values used in this
            // method, so one cannot stand in for another when copying a line.
            AddIngredient(Toners._KV7014, new IngredientInfo(IngredientType.Inorganic, 1.017, ColorGroup.Unknown, Availability.Regular, 239, false, 0, 0, 0, 0, 0, "DALDARA KV7014 GREEN DISPERSION"));
            AddIngredient(Toners._KV7038, new IngredientInfo(IngredientType.Inorganic, 1.096, ColorGroup.Unknown, Availability.Regular, 240, false, 0, 0, 0, 0, 0, "DALDARA KV7038 GREEN DISPERSION"));
            AddIngredient(Toners._KV8111, new IngredientInfo(IngredientType.Inorganic, 1.031, ColorGroup.Unknown, Availability.Regular, 241, false, 0, 0, 0, 0, 0, "DALDARA 14% 5B255/3Z145 (KV8111)"));
            AddIngredient(Toners._KV8137, new IngredientInfo(IngredientType.Inorganic, 1.057, ColorGroup.Blue, Availability.Regular, 243, false, 0, 0, 0, 0, 0, "DALDARA 14% 5B161/3Z145 (KV8137)"));
            AddIngredient(Toners._KV8145, new IngredientInfo(IngredientType.Inorganic, 1.026, ColorGroup.Unknown, Availability.Regular, 244, false, 0, 0, 0, 0, 0, "DALDARA 14% 5R757/2A313 3Z145 (KV8145)"));
            AddIngredient(Toners._KV8166, new IngredientInfo(IngredientType.Inorganic, 1.014, ColorGroup.Unknown, Availability.Regular, 245, false, 0, 0, 0, 0, 0, "DALDARA 13% 5B364/3Z145/8E142 (KV8166)"));
            AddIngredient(Toners._KV8167, new IngredientInfo(IngredientType.Inorganic, 1.009, ColorGroup.Unknown, Availability.Regular, 246, false, 0, 0, 0, 0, 0, "DALDARA 12% 5B259/3Z145 (KV8167)"));
            AddIngredient(Toners._KV8168D, new IngredientInfo(IngredientType.Inorganic, 0.979, ColorGroup.Magenta, Availability.Regular, 247, false, 0, 0, 0, 0, 0, "KV8168D 10% 5D170/3Z145 14-4006 HOSTAPER"));
            // From Z5447 to 5XN58 every Inorganic entry passes exactly 1 as the second argument
            // and the code itself as the description. They differ only in ColorGroup (Red, Blue,
            // Yellow or Black) and in the fifth argument, which runs from 248 to 261.
            AddIngredient(Toners._Z5447, new IngredientInfo(IngredientType.Inorganic, 1, ColorGroup.Red, Availability.Regular, 248, false, 0, 0, 0, 0, 0, "Z5447"));
            AddIngredient(Toners._5U487, new IngredientInfo(IngredientType.Inorganic, 1, ColorGroup.Blue, Availability.Regular, 249, false, 0, 0, 0, 0, 0, "5U487"));
            AddIngredient(Toners._5U488, new IngredientInfo(IngredientType.Inorganic, 1, ColorGroup.Red, Availability.Regular, 250, false, 0, 0, 0, 0, 0, "5U488"));
            AddIngredient(Toners._5U489, new IngredientInfo(IngredientType.Inorganic, 1, ColorGroup.Red, Availability.Regular, 251, false, 0, 0, 0, 0, 0, "5U489"));
            AddIngredient(Toners._5U876, new IngredientInfo(IngredientType.Inorganic, 1, ColorGroup.Black, Availability.Regular, 252, false, 0, 0, 0, 0, 0, "5U876"));
            AddIngredient(Toners._5XA25, new IngredientInfo(IngredientType.Inorganic, 1, ColorGroup.Red, Availability.Regular, 253, false, 0, 0, 0, 0, 0, "5XA25"));
            AddIngredient(Toners._5XA27, new IngredientInfo(IngredientType.Inorganic, 1, ColorGroup.Yellow, Availability.Regular, 254, false, 0, 0, 0, 0, 0, "5XA27"));
            AddIngredient(Toners._5XA28, new IngredientInfo(IngredientType.Inorganic, 1, ColorGroup.Red, Availability.Regular, 255, false, 0, 0, 0, 0, 0, "5XA28"));
            AddIngredient(Toners._5XJ33, new IngredientInfo(IngredientType.Inorganic, 1, ColorGroup.Blue, Availability.Regular, 256, false, 0, 0, 0, 0, 0, "5XJ33"));
            AddIngredient(Toners._5XJ48, new IngredientInfo(IngredientType.Inorganic, 1, ColorGroup.Red, Availability.Regular, 257, false, 0, 0, 0, 0, 0, "5XJ48"));
            AddIngredient(Toners._5XJ68, new IngredientInfo(IngredientType.Inorganic, 1, ColorGroup.Red, Availability.Regular, 258, false, 0, 0, 0, 0, 0, "5XJ68"));
            AddIngredient(Toners._5XK66, new IngredientInfo(IngredientType.Inorganic, 1, ColorGroup.Black, Availability.Regular, 259, false, 0, 0, 0, 0, 0, "5XK66"));
            AddIngredient(Toners._5XK71, new IngredientInfo(IngredientType.Inorganic, 1, ColorGroup.Black, Availability.Regular, 260, false, 0, 0, 0, 0, 0, "5XK71"));
            AddIngredient(Toners._5XN58, new IngredientInfo(IngredientType.Inorganic, 1, ColorGroup.Blue, Availability.Regular, 261, false, 0, 0, 0, 0, 0, "5XN58"));
            // Resin returns here after the Inorganic run, so the method groups entries by type
            // only loosely, and Resin appears at both the start and here. S2311 passes
            // ColorGroup.Undefined and 1.02, and the Resin entries that follow pass None and 1.
            AddIngredient(Toners._S2311, new IngredientInfo(IngredientType.Resin, 1.02, ColorGroup.Undefined, Availability.Regular, 262, false, 0, 0, 0, 0, 0, "Fumed Silica"));
            AddIngredient(Toners._6S097, new IngredientInfo(IngredientType.Resin, 1, ColorGroup.None, Availability.Regular, 263, false, 0, 0, 0, 0, 0, "Syloid 221"));
            // 7E003, 7E038, 7K015 and 7K016 all pass the description "solvent" with identical
            // arguments apart from the code and the fifth argument. Those two values are the only
            // things that tell these four entries apart.
            AddIngredient(Toners._7E003, new IngredientInfo(IngredientType.Resin, 1, ColorGroup.None, Availability.Regular, 264, false, 0, 0, 0, 0, 0, "solvent"));
            AddIngredient(Toners._7E038, new IngredientInfo(IngredientType.Resin, 1, ColorGroup.None, Availability.Regular, 265, false, 0, 0, 0, 0, 0, "solvent"));
            AddIngredient(Toners._7K015, new IngredientInfo(IngredientType.Resin, 1, ColorGroup.None, Availability.Regular, 266, false, 0, 0, 0, 0, 0, "solvent"));
            AddIngredient(Toners._7K016, new IngredientInfo(IngredientType.Resin, 1, ColorGroup.None, Availability.Regular, 267, false, 0, 0, 0, 0, 0, "solvent"));
            // S2315 is described as an acid catalyst but is registered as IngredientType.Resin.
            // Only S2295 at the top of the method uses Catalyst, so the description text does not
            // drive the type.
            AddIngredient(Toners._S2315, new IngredientInfo(IngredientType.Resin, 1, ColorGroup.None, Availability.Regular, 268, false, 0, 0, 0, 0, 0, "Acid catalyst"));
            AddIngredient(Toners._2A337, new IngredientInfo(IngredientType.Resin, 1, ColorGroup.None, Availability.Regular, 269, false, 0, 0, 0, 0, 0, "microgel"));
            AddIngredient(Toners._8H031, new IngredientInfo(IngredientType.Resin, 1, ColorGroup.None, Availability.Regular, 270, false, 0, 0, 0, 0, 0, "Lactimon"));
            // 8U025, 8U018, 8U244 and 8U092 have descriptions of the same form and identical
            // arguments apart from code, description and a fifth argument that keeps rising, from
            // 271 to 274.
            AddIngredient(Toners._8U025, new IngredientInfo(IngredientType.Resin, 1, ColorGroup.None, Availability.Regular, 271, false, 0, 0, 0, 0, 0, "Tinuvin 123"));
            AddIngredient(Toners._8U018, new IngredientInfo(IngredientType.Resin, 1, ColorGroup.None, Availability.Regular, 272, false, 0, 0, 0, 0, 0, "Tinuvin 1130"));
            AddIngredient(Toners._8U244, new IngredientInfo(IngredientType.Resin, 1, ColorGroup.None, Availability.Regular, 273, false, 0, 0, 0, 0, 0, "Tinuvin 400"));
            AddIngredient(Toners._8U092, new IngredientInfo(IngredientType.Resin, 1, ColorGroup.None, Availability.Regular, 274, false, 0, 0, 0, 0, 0, "Tinuvin 5272"));
            // 8E034 passes 276 after 274 for 8U092, and 8H193 then passes 277, the last value in
            // the low-numbered range before the fifth argument jumps.
            AddIngredient(Toners._8E034, new IngredientInfo(IngredientType.Resin, 1, ColorGroup.None, Availability.Regular, 276, false, 0, 0, 0, 0, 0, "Byk P104S)"));
            AddIngredient(Toners._8H193, new IngredientInfo(IngredientType.Resin, 1, ColorGroup.None, Availability.Regular, 277, false, 0, 0, 0, 0, 0, "Disperbyk 163)"));
            // The fifth argument jumps from 277 to 5665 here and keeps climbing to 43081 at the
            // last call. From here on the entries are not grouped by type: Inorganic, Resin,
            // XirallicDispersion, Additive and MetallicDispersion calls follow one another in
            // fifth-argument order.
            AddIngredient(Toners._5XL29, new IngredientInfo(IngredientType.Inorganic, 1.02, ColorGroup.Black, Availability.Regular, 5665, false, 0, 0, 0, 0, 0, "Carbon black pigment dispersion"));
            AddIngredient(Toners._5XE41, new IngredientInfo(IngredientType.Inorganic, 0.98, ColorGroup.Purple, Availability.Regular, 5666, false, 0, 0, 0, 0, 0, "5XE41 Carbizole Violet"));
            AddIngredient(Toners._7E089, new IngredientInfo(IngredientType.Resin, 0.876, ColorGroup.Undefined, Availability.Regular, 5667, false, 0, 0, 0, 0, 0, "Ester Solvent"));
            // 5A678 passes 4.2, the largest second argument anywhere in this method, with
            // XirallicDispersion and ColorGroup.Red. KV9424 and KV9485 cite this code in their
            // text but pass 1.253 and 1.09 in their own calls.
            AddIngredient(Toners._5A678, new IngredientInfo(IngredientType.XirallicDispersion, 4.2, ColorGroup.Red, Availability.Regular, 5668, false, 0, 0, 0, 0, 0, "Xirallic F60-51 SW Radiant Red"));
            // 1N079 and 8H034 are the only two calls that use IngredientType.Additive, with second
            // arguments of 0.983 and 0.95.
            AddIngredient(Toners._1N079, new IngredientInfo(IngredientType.Additive, 0.983, ColorGroup.None, Availability.Regular, 5669, false, 0, 0, 0, 0, 0, "Nitrocellulose"));
            AddIngredient(Toners._8H034, new IngredientInfo(IngredientType.Additive, 0.95, ColorGroup.None, Availability.Regular, 5670, false, 0, 0, 0, 0, 0, "Additive"));
            // 5A389 is the code named by KV9476. This entry passes 1.5, and KV9476 passes 1.157.
            AddIngredient(Toners._5A389, new IngredientInfo(IngredientType.MetallicDispersion, 1.5, ColorGroup.Undefined, Availability.Regular, 5671, false, 0, 0, 0, 0, 0, "Paliocrom Gold"));
            AddIngredient(Toners._5A732, new IngredientInfo(IngredientType.MetallicDispersion, 2.9, ColorGroup.Undefined, Availability.Regular, 5672, false, 0, 0, 0, 0, 0, "Red effect pigment"));
            // 5A677 is XirallicDispersion with ColorGroup.Yellow and a second argument of 4, while
            // KV9484, which cites it, is MetallicDispersion with Undefined. The same code in text
            // can therefore be registered under a different type from the KV entry that names it.
            AddIngredient(Toners._5A677, new IngredientInfo(IngredientType.XirallicDispersion, 4, ColorGroup.Yellow, Availability.Regular, 5673, false, 0, 0, 0, 0, 0, "Xirallic T60-20 SW Sunbeam Gold"));
            AddIngredient(Toners._7E002, new IngredientInfo(IngredientType.Resin, 0.9, ColorGroup.Undefined, Availability.Regular, 5674, false, 0, 0, 0, 0, 0, "Solvent"));
            AddIngredient(Toners._Z5559, new IngredientInfo(IngredientType.XirallicDispersion, 1.5, ColorGroup.Undefined, Availability.Regular, 5675, false, 0, 0, 0, 0, 0, "Pearlescent pigment"));
            AddIngredient(Toners._5XL25, new IngredientInfo(IngredientType.Inorganic, 1.01, ColorGroup.Black, Availability.Regular, 5676, false, 0, 0, 0, 0, 0, "Carbon black dispersion"));
            // Z5331 shows that ColorGroup is passed independently of IngredientType: it is a Resin
            // with ColorGroup.Green and 2.47 as its second argument.
            AddIngredient(Toners._Z5331, new IngredientInfo(IngredientType.Resin, 2.47, ColorGroup.Green, Availability.Regular, 5677, false, 0, 0, 0, 0, 0, "Pre-wetted green pigment"));
            AddIngredient(Toners._5A565, new IngredientInfo(IngredientType.MetallicDispersion, 1.5, ColorGroup.Undefined, Availability.Regular, 5678, false, 0, 0, 0, 0, 0, "Paliocrom Orange L2800"));
            // 2A313 passes 1.044 as a Resin with Undefined. KH9335H, KH9336H, KH9337H, KV6008 and
            // KV8145 cite it in their descriptions, but none of their calls refers to this entry.
            AddIngredient(Toners._2A313, new IngredientInfo(IngredientType.Resin, 1.044, ColorGroup.Undefined, Availability.Regular, 5679, false, 0, 0, 0, 0, 0, "Acrylic resin solution"));
            // 7A003 passes 0.81, and 7A006 further down passes 0.785. Together with 7L038 these
            // are the three smallest second arguments in the method.
            AddIngredient(Toners._7A003, new IngredientInfo(IngredientType.Resin, 0.81, ColorGroup.Undefined, Availability.Regular, 5680, false, 0, 0, 0, 0, 0, "7A003 ALCOHOLS"));
            AddIngredient(Toners._2M112, new IngredientInfo(IngredientType.Resin, 1.2, ColorGroup.Undefined, Availability.Regular, 5681, false, 0, 0, 0, 0, 0, "Melamine resin"));
            AddIngredient(Toners._8Z143, new IngredientInfo(IngredientType.Resin, 0.9, ColorGroup.Undefined, Availability.Regular, 5682, false, 0, 0, 0, 0, 0, "Amine neutralized DDBSA catalyst"));
            AddIngredient(Toners._5AA01, new IngredientInfo(IngredientType.MetallicDispersion, 2.78, ColorGroup.Undefined, Availability.Regular, 5683, false, 0, 0, 0, 0, 0, "Prewetted blue pigment"));
            AddIngredient(Toners._Z9450, new IngredientInfo(IngredientType.Resin, 3, ColorGroup.Undefined, Availability.Regular, 5684, false, 0, 0, 0, 0, 0, "Magnesium Fluoride, Aluminum Flakes coated"));
            // 2A298 has the same description as 2A313, "Acrylic resin solution", but a different
            // code, fifth argument and second argument (1.004 against 1.044).
            AddIngredient(Toners._2A298, new IngredientInfo(IngredientType.Resin, 1.004, ColorGroup.Undefined, Availability.Regular, 5685, false, 0, 0, 0, 0, 0, "Acrylic resin solution"));
            // 3Z436 is the resin code cited by most KH Inorganic entries. Its own entry passes
            // 1.026 as a Resin with Undefined.
            AddIngredient(Toners._3Z436, new IngredientInfo(IngredientType.Resin, 1.026, ColorGroup.Undefined, Availability.Regular, 5686, false, 0, 0, 0, 0, 0, "Alkyd resin solution, short oil"));
            AddIngredient(Toners._8H213, new IngredientInfo(IngredientType.Resin, 0.99, ColorGroup.Undefined, Availability.Regular, 5687, false, 0, 0, 0, 0, 0, "polyamino acid ester salt"));
            // 7L038 passes 0.773, the smallest second argument anywhere in this method. The
            // largest is 4.2 for 5A678.
            AddIngredient(Toners._7L038, new IngredientInfo(IngredientType.Resin, 0.773, ColorGroup.Undefined, Availability.Regular, 5688, false, 0, 0, 0, 0, 0, "Aliphatic hydrocarbons"));
            AddIngredient(Toners._KV9445, new IngredientInfo(IngredientType.MetallicDispersion, 1.177, ColorGroup.Undefined, Availability.Regular, 5690, false, 0, 0, 0, 0, 0, "KV3495"));
            AddIngredient(Toners._S1616H, new IngredientInfo(IngredientType.Resin, 1, ColorGroup.Undefined, Availability.Regular, 5691, false, 0, 0, 0, 0, 0, "KV4085"));
            // KV9405, KV9416, KV2377, KV9413 and KV9402 cite 3Z145 together with a second code in
            // their descriptions. They are registered under MetallicDispersion or Inorganic like
            // the earlier KV entries.
            AddIngredient(Toners._KV9405, new IngredientInfo(IngredientType.MetallicDispersion, 1.104, ColorGroup.Undefined, Availability.Regular, 5692, false, 0, 0, 0, 0, 0, "24% 5A470/3Z145 TCR3010 ALUMINUM PASTE/Setal 26-1617"));
            AddIngredient(Toners._KV3495, new IngredientInfo(IngredientType.Inorganic, 1.072, ColorGroup.Red, Availability.Regular, 5693, false, 0, 0, 0, 0, 0, "KV3495"));
            AddIngredient(Toners._s2033, new IngredientInfo(IngredientType.Resin, 0.894, ColorGroup.Undefined, Availability.Regular, 5694, false, 0, 0, 0, 0, 0, "CAB solution"));
            AddIngredient(Toners._KH9334H, new IngredientInfo(IngredientType.MetallicDispersion, 1.042, ColorGroup.Undefined, Availability.Regular, 5695, false, 0, 0, 0, 0, 0, "Aluminum Dispersion"));
            AddIngredient(Toners._KH8080H, new IngredientInfo(IngredientType.Inorganic, 1.068, ColorGroup.Blue, Availability.Regular, 5696, false, 0, 0, 0, 0, 0, "Blue"));
            AddIngredient(Toners._KV4085, new IngredientInfo(IngredientType.Inorganic, 1.101, ColorGroup.Black, Availability.Regular, 5697, false, 0, 0, 0, 0, 0, "KV4085"));
            // KV9379 cites 5A209, the same code cited by the KV9442 entry in the metallic block
            // above. The two are separate MetallicDispersion entries with 1.076 here and 1.181
            // there.
            AddIngredient(Toners._KV9379, new IngredientInfo(IngredientType.MetallicDispersion, 1.076, ColorGroup.Undefined, Availability.Regular, 5699, false, 0, 0, 0, 0, 0, "Aluminum-24% 5A209"));
            AddIngredient(Toners._KV9382, new IngredientInfo(IngredientType.MetallicDispersion, 1.09, ColorGroup.Undefined, Availability.Regular, 5700, false, 0, 0, 0, 0, 0, "3725 Yellow"));
            AddIngredient(Toners._s2127, new IngredientInfo(IngredientType.Resin, 1.369, ColorGroup.Undefined, Availability.Regular, 5701, false, 0, 0, 0, 0, 0, "Inert dispersion"));
            AddIngredient(Toners._KV9416, new IngredientInfo(IngredientType.MetallicDispersion, 1.092, ColorGroup.Undefined, Availability.Regular, 5702, false, 0, 0, 0, 0, 0, "24% Z5523/3Z145 TSB 2180A ALUMINUM PASTE/Setal 26-1617"));
            AddIngredient(Toners._KV2377, new IngredientInfo(IngredientType.Inorganic, 1.04, ColorGroup.Yellow, Availability.Regular, 5703, false, 0, 0, 0, 0, 0, "17% Z5444/3Z145 BAYFAST YELLOW Y-5688/Setal 26-1617"));
            AddIngredient(Toners._KV9413, new IngredientInfo(IngredientType.MetallicDispersion, 1.098, ColorGroup.Undefined, Availability.Regular, 5704, false, 0, 0, 0, 0, 0, "24% 5A329/3Z145 STAPA ALOXAL PM 4010/Setal 26-1617"));
            AddIngredient(Toners._KV9402, new IngredientInfo(IngredientType.MetallicDispersion, 1.093, ColorGroup.Undefined, Availability.Regular, 5705, false, 0, 0, 0, 0, 0, "24% 5A335/3Z145 SPARKLE SILVER PREMIER 331-AR/26-1617"));
            AddIngredient(Toners._KV7016, new IngredientInfo(IngredientType.Inorganic, 1.087, ColorGroup.Green, Availability.Regular, 5706, false, 0, 0, 0, 0, 0, "17.65% 5V214 / 3Z145"));
            AddIngredient(Toners._1V241, new IngredientInfo(IngredientType.Resin, 0.932, ColorGroup.Undefined, Availability.Regular, 5707, false, 0, 0, 0, 0, 0, "WRJ-20% 1V241 20% 1V241 vinyl solution"));
            AddIngredient(Toners._KV9378, new IngredientInfo(IngredientType.MetallicDispersion, 1.072, ColorGroup.Undefined, Availability.Regular, 5708, false, 0, 0, 0, 0, 0, "3725 Aluminum Silver"));
            // 5T070 is registered as a Resin with 3.9, although KH1324H cites it inside an
            // Inorganic entry. Each entry is defined only by its own call.
            AddIngredient(Toners._5T070, new IngredientInfo(IngredientType.Resin, 3.9, ColorGroup.Undefined, Availability.Regular, 5709, false, 0, 0, 0, 0, 0, "Pigment"));
            AddIngredient(Toners._7E022, new IngredientInfo(IngredientType.Resin, 0.94, ColorGroup.Undefined, Availability.Regular, 5710, false, 0, 0, 0, 0, 0, "Solvent"));
            // 7E034 passes 5824 after 5710 for 7E022. In InitializeConversionFactors this code is
            // one of the few that pass true as the fourth argument.
            AddIngredient(Toners._7E034, new IngredientInfo(IngredientType.Resin, 0.872, ColorGroup.Undefined, Availability.Regular, 5824, false, 0, 0, 0, 0, 0, "Alkylecetate"));
            // Z5593 is the first call to pass 1 as the eleventh argument. All earlier calls pass 0
            // there.
            AddIngredient(Toners._Z5593, new IngredientInfo(IngredientType.Resin, 1.29, ColorGroup.Undefined, Availability.Regular, 5825, false, 0, 0, 0, 0, 1, "Modified Polyecrylate"));
            // Z5594, Z5595 and Z5596 go back to 0 for the eleventh argument, even though all four
            // Z559x codes pass true in InitializeConversionFactors. The two settings are made in
            // separate calls and do not track each other in this code.
            AddIngredient(Toners._Z5594, new IngredientInfo(IngredientType.Resin, 1.29, ColorGroup.Undefined, Availability.Regular, 5826, false, 0, 0, 0, 0, 0, "Z5594"));
            AddIngredient(Toners._Z5595, new IngredientInfo(IngredientType.Resin, 2.5, ColorGroup.Undefined, Availability.Regular, 5827, false, 0, 0, 0, 0, 0, "Glass Oxide"));
            AddIngredient(Toners._Z5596, new IngredientInfo(IngredientType.Resin, 1.29, ColorGroup.Undefined, Availability.Regular, 5828, false, 0, 0, 0, 0, 0, "Modified Polyacrylate"));
            // From KH2364H to the final call, every entry passes 1 as the eleventh argument,
            // across Inorganic, MetallicDispersion, Resin and XirallicDispersion types alike.
            AddIngredient(Toners._KH2364H, new IngredientInfo(IngredientType.Inorganic, 1.322, ColorGroup.Yellow, Availability.Regular, 33740, false, 0, 0, 0, 0, 1, "KH2364H Yellow Iron Oxide"));
            AddIngredient(Toners._KV9463, new IngredientInfo(IngredientType.MetallicDispersion, 1.178, ColorGroup.Undefined, Availability.Regular, 33742, false, 0, 0, 0, 0, 1, "KV9463 5A725 Aluminum Slurry"));
            AddIngredient(Toners._KV9515, new IngredientInfo(IngredientType.MetallicDispersion, 1.157, ColorGroup.Undefined, Availability.Regular, 33744, false, 0, 0, 0, 0, 1, "KV9515 5AC78 PALIO BRILLIANT ORANGE L2850"));
            AddIngredient(Toners._S2297, new IngredientInfo(IngredientType.Resin, 1.047, ColorGroup.None, Availability.Regular, 33746, false, 0, 0, 0, 0, 1, "S2297 Polyester Building Block"));
            AddIngredient(Toners._7A006, new IngredientInfo(IngredientType.Resin, 0.785, ColorGroup.None, Availability.Regular, 33747, false, 0, 0, 0, 0, 1, "ISOPROPYLALCOHOL"));
            // 5PA09 and 5PB52 both pass 3.1 as XirallicDispersion entries, with ColorGroup.Blue
            // and ColorGroup.Red. Their fifth arguments are 34706 and 42804.
            AddIngredient(Toners._5PA09, new IngredientInfo(IngredientType.XirallicDispersion, 3.1, ColorGroup.Blue, Availability.Regular, 34706, false, 0, 0, 0, 0, 1, "Exterior Blue Pearl KC9225-WR-CR"));
            // KV8095 and KV8133 are Blue Inorganic entries registered among the last calls. Both
            // also pass true as the fourth argument of their conversion factors.
            AddIngredient(Toners._KV8095, new IngredientInfo(IngredientType.Inorganic, 0.991, ColorGroup.Blue, Availability.Regular, 40003, false, 0, 0, 0, 0, 1, "PALIOGEN BLUE"));
            AddIngredient(Toners._5PB52, new IngredientInfo(IngredientType.XirallicDispersion, 3.1, ColorGroup.Red, Availability.Regular, 42804, false, 0, 0, 0, 0, 1, "Iriodin 9505 Red-Violet"));
            AddIngredient(Toners._5XE88, new IngredientInfo(IngredientType.XirallicDispersion, 1.5, ColorGroup.Yellow, Availability.Regular, 42806, false, 0, 0, 0, 0, 1, "Mearlite Radiant Pearl SSQ"));
            AddIngredient(Toners._KV8133, new IngredientInfo(IngredientType.Inorganic, 1.02, ColorGroup.Blue, Availability.Regular, 42808, false, 0, 0, 0, 0, 1, "INDO VIOLET 23"));
            // The final call, 5A731, passes the highest fifth argument, 43081, and
            // ColorGroup.Green. A call added after it keeps the rising sequence that every call
            // here follows only if it uses a larger value.
            AddIngredient(Toners._5A731, new IngredientInfo(IngredientType.XirallicDispersion, 4, ColorGroup.Green, Availability.Regular, 43081, false, 0, 0, 0, 0, 1, "Xirallic T60-24 SW Stellar Green"));
        }

        /// <summary>
        /// Registers one conversion factor per code, each call mapping the code to itself with a
        /// factor of 1, and gathers every call's result into an array. C# infers bool[] for that
        /// array, so AddConversionFactor returns bool. The codes are written as literals rather
        /// than as Toners constants and must be kept in step with those values by hand. The fourth
        /// argument is false for most codes and true for a few, among them 5A731, 5PB52, 5XE88,
        /// 7E034, KV8095, KV8133 and Z5593 to Z5596.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Every element of the array initializer is evaluated, left to right, before Contains
            // runs, so every code reaches AddConversionFactor even if an early call returns false.
            // Contains(false) then succeeds if any single call returned false, and a plain
            // System.Exception is thrown whose message does not name the code. For example, if
            // "KV9463" were listed twice and the second call returned false, every other code
            // would still be passed in, and the throw would come only after Z9450. A caller must
            // catch Exception itself to handle it.
            if(new[]
            {
                AddConversionFactor("1N079", "1N079", 1, false),
                AddConversionFactor("1V241", "1V241", 1, false),
                AddConversionFactor("2A298", "2A298", 1, false),
                AddConversionFactor("2A313", "2A313", 1, false),
                AddConversionFactor("2A337", "2A337", 1, false),
                AddConversionFactor("2M112", "2M112", 1, false),
                AddConversionFactor("3Z436", "3Z436", 1, false),
                AddConversionFactor("5A389", "5A389", 1, false),
                AddConversionFactor("5A565", "5A565", 1, false),
                AddConversionFactor("5A677", "5A677", 1, false),
                AddConversionFactor("5A678", "5A678", 1, false),
                AddConversionFactor("5A731", "5A731", 1, true),
                AddConversionFactor("5A732", "5A732", 1, false),
                AddConversionFactor("5AA01", "5AA01", 1, false),
                AddConversionFactor("5P001", "5P001", 1, false),
                AddConversionFactor("5P002", "5P002", 1, false),
                AddConversionFactor("5P003", "5P003", 1, false),
                AddConversionFactor("5P006", "5P006", 1, false),
                AddConversionFactor("5P008", "5P008", 1, false),
                AddConversionFactor("5P009", "5P009", 1, false),
                AddConversionFactor("5P010", "5P010", 1, false),
                AddConversionFactor("5P014", "5P014", 1, false),
                AddConversionFactor("5P022", "5P022", 1, false),
                AddConversionFactor("5P023", "5P023", 1, false),
                AddConversionFactor("5P024", "5P024", 1, false),
                AddConversionFactor("5P026", "5P026", 1, false),
                AddConversionFactor("5P027", "5P027", 1, false),
                AddConversionFactor("5P028", "5P028", 1, false),
                AddConversionFactor("5P029", "5P029", 1, false),
                AddConversionFactor("5P030", "5P030", 1, false),
                AddConversionFactor("5P033", "5P033", 1, false),
                AddConversionFactor("5P034", "5P034", 1, false),
                AddConversionFactor("5P037", "5P037", 1, false),
                AddConversionFactor("5P038", "5P038", 1, false),
                AddConversionFactor("5P042", "5P042", 1, false),
                AddConversionFactor("5P046", "5P046", 1, false),
                AddConversionFactor("5P047", "5P047", 1, false),
                AddConversionFactor("5P048", "5P048", 1, false),
                AddConversionFactor("5P049", "5P049", 1, false),
                AddConversionFactor("5P056", "5P056", 1, false),
                AddConversionFactor("5P057", "5P057", 1, false),
                AddConversionFactor("5P058", "5P058", 1, false),
                AddConversionFactor("5P059", "5P059", 1, false),
                AddConversionFactor("5P064", "5P064", 1, false),
                AddConversionFactor("5P065", "5P065", 1, false),
                AddConversionFactor("5P066", "5P066", 1, false),
                AddConversionFactor("5P067", "5P067", 1, false),
                AddConversionFactor("5P068", "5P068", 1, false),
                AddConversionFactor("5P069", "5P069", 1, false),
                AddConversionFactor("5P070", "5P070", 1, false),
                AddConversionFactor("5P071", "5P071", 1, false),
                AddConversionFactor("5P072", "5P072", 1, false),
                AddConversionFactor("5P073", "5P073", 1, false),
                AddConversionFactor("5P074", "5P074", 1, false),
                AddConversionFactor("5P075", "5P075", 1, false),
                AddConversionFactor("5P076", "5P076", 1, false),
                AddConversionFactor("5P077", "5P077", 1, false),
                AddConversionFactor("5P078", "5P078", 1, false),
                AddConversionFactor("5P083", "5P083", 1, false),
                AddConversionFactor("5P085", "5P085", 1, false),
                AddConversionFactor("5P089", "5P089", 1, false),
                AddConversionFactor("5P093", "5P093", 1, false),
                AddConversionFactor("5P094", "5P094", 1, false),
                AddConversionFactor("5P095", "5P095", 1, false),
                AddConversionFactor("5P096", "5P096", 1, false),
                AddConversionFactor("5P097", "5P097", 1, false),
                AddConversionFactor("5P102", "5P102", 1, false),
                AddConversionFactor("5P103", "5P103", 1, false),
                AddConversionFactor("5P124", "5P124", 1, false),
                AddConversionFactor("5P140", "5P140", 1, false),
                AddConversionFactor("5P141", "5P141", 1, false),
                AddConversionFactor("5P142", "5P142", 1, false),
                AddConversionFactor("5P144", "5P144", 1, false),
                AddConversionFactor("5P145", "5P145", 1, false),
                AddConversionFactor("5P146", "5P146", 1, false),
                AddConversionFactor("5P148", "5P148", 1, false),
                AddConversionFactor("5P149", "5P149", 1, false),
                AddConversionFactor("5P162", "5P162", 1, false),
                AddConversionFactor("5P184", "5P184", 1, false),
                AddConversionFactor("5P185", "5P185", 1, false),
                AddConversionFactor("5P191", "5P191", 1, false),
                AddConversionFactor("5P222", "5P222", 1, false),
                AddConversionFactor("5P223", "5P223", 1, false),
                AddConversionFactor("5P238", "5P238", 1, false),
                AddConversionFactor("5P246", "5P246", 1, false),
                AddConversionFactor("5P252", "5P252", 1, false),
                AddConversionFactor("5P253", "5P253", 1, false),
                AddConversionFactor("5P266", "5P266", 1, false),
                AddConversionFactor("5P267", "5P267", 1, false),
                AddConversionFactor("5P268", "5P268", 1, false),
                AddConversionFactor("5P269", "5P269", 1, false),
                AddConversionFactor("5P270", "5P270", 1, false),
                AddConversionFactor("5P271", "5P271", 1, false),
                AddConversionFactor("5P272", "5P272", 1, false),
                AddConversionFactor("5P273", "5P273", 1, false),
                AddConversionFactor("5P276", "5P276", 1, false),
                AddConversionFactor("5P277", "5P277", 1, false),
                AddConversionFactor("5P280", "5P280", 1, false),
                AddConversionFactor("5P323", "5P323", 1, false),
                AddConversionFactor("5P324", "5P324", 1, false),
                AddConversionFactor("5P419", "5P419", 1, false),
                AddConversionFactor("5P475", "5P475", 1, false),
                AddConversionFactor("5P483", "5P483", 1, false),
                AddConversionFactor("5P484", "5P484", 1, false),
                AddConversionFactor("5P505", "5P505", 1, false),
                AddConversionFactor("5P506", "5P506", 1, false),
                AddConversionFactor("5P507", "5P507", 1, false),
                AddConversionFactor("5P524", "5P524", 1, false),
                AddConversionFactor("5P543", "5P543", 1, false),
                AddConversionFactor("5P552", "5P552", 1, false),
                AddConversionFactor("5P589", "5P589", 1, false),
                AddConversionFactor("5P593", "5P593", 1, false),
                AddConversionFactor("5P611", "5P611", 1, false),
                AddConversionFactor("5P612", "5P612", 1, false),
                AddConversionFactor("5P642", "5P642", 1, false),
                AddConversionFactor("5P743", "5P743", 1, false),
                AddConversionFactor("5P758", "5P758", 1, false),
                AddConversionFactor("5PA09", "5PA09", 1, false),
                AddConversionFactor("5PB52", "5PB52", 1, true),
                AddConversionFactor("5T070", "5T070", 1, false),
                AddConversionFactor("5U487", "5U487", 1, false),
                AddConversionFactor("5U488", "5U488", 1, false),
                AddConversionFactor("5U489", "5U489", 1, false),
                AddConversionFactor("5U876", "5U876", 1, false),
                AddConversionFactor("5XA25", "5XA25", 1, false),
                AddConversionFactor("5XA27", "5XA27", 1, false),
                AddConversionFactor("5XA28", "5XA28", 1, false),
                AddConversionFactor("5XE41", "5XE41", 1, false),
                AddConversionFactor("5XE88", "5XE88", 1, true),
                AddConversionFactor("5XJ33", "5XJ33", 1, false),
                AddConversionFactor("5XJ48", "5XJ48", 1, false),
                AddConversionFactor("5XJ68", "5XJ68", 1, false),
                AddConversionFactor("5XK66", "5XK66", 1, false),
                AddConversionFactor("5XK71", "5XK71", 1, false),
                AddConversionFactor("5XL25", "5XL25", 1, false),
                AddConversionFactor("5XL29", "5XL29", 1, false),
                AddConversionFactor("5XN58", "5XN58", 1, false),
                AddConversionFactor("6S097", "6S097", 1, false),
                AddConversionFactor("7A003", "7A003", 1, false),
                AddConversionFactor("7A006", "7A006", 1, false),
                AddConversionFactor("7E002", "7E002", 1, false),
                AddConversionFactor("7E003", "7E003", 1, false),
                AddConversionFactor("7E022", "7E022", 1, false),
                AddConversionFactor("7E034", "7E034", 1, true),
                AddConversionFactor("7E038", "7E038", 1, false),
                AddConversionFactor("7E089", "7E089", 1, false),
                AddConversionFactor("7K015", "7K015", 1, false),
                AddConversionFactor("7K016", "7K016", 1, false),
                AddConversionFactor("7L038", "7L038", 1, false),
                AddConversionFactor("8E034", "8E034", 1, false),
                AddConversionFactor("8H031", "8H031", 1, false),
                AddConversionFactor("8H034", "8H034", 1, false),
                AddConversionFactor("8H193", "8H193", 1, false),
                AddConversionFactor("8H213", "8H213", 1, false),
                AddConversionFactor("8U018", "8U018", 1, false),
                AddConversionFactor("8U025", "8U025", 1, false),
                AddConversionFactor("8U092", "8U092", 1, false),
                AddConversionFactor("8U244", "8U244", 1, false),
                AddConversionFactor("8Z143", "8Z143", 1, false),
                AddConversionFactor("KH1324H", "KH1324H", 1, false),
                AddConversionFactor("KH2202H", "KH2202H", 1, false),
                AddConversionFactor("KH2205H", "KH2205H", 1, false),
                AddConversionFactor("KH2209H", "KH2209H", 1, false),
                AddConversionFactor("KH2348H", "KH2348H", 1, false),
                AddConversionFactor("KH2364H", "KH2364H", 1, false),
                AddConversionFactor("KH2375H", "KH2375H", 1, false),
                AddConversionFactor("KH2379H", "KH2379H", 1, false),
                AddConversionFactor("KH2389H", "KH2389H", 1, false),
                AddConversionFactor("KH3215H", "KH3215H", 1, false),
                AddConversionFactor("KH3216H", "KH3216H", 1, false),
                AddConversionFactor("KH3219H", "KH3219H", 1, false),
                AddConversionFactor("KH3221H", "KH3221H", 1, false),
                AddConversionFactor("KH3225H", "KH3225H", 1, false),
                AddConversionFactor("KH3227H", "KH3227H", 1, false),
                AddConversionFactor("KH3459H", "KH3459H", 1, false),
                AddConversionFactor("KH3460H", "KH3460H", 1, false),
                AddConversionFactor("KH3484H", "KH3484H", 1, false),
                AddConversionFactor("KH3489H", "KH3489H", 1, false),
                AddConversionFactor("KH3490H", "KH3490H", 1, false),
                AddConversionFactor("KH3491H", "KH3491H", 1, false),
                AddConversionFactor("KH3497H", "KH3497H", 1, false),
                AddConversionFactor("KH4051H", "KH4051H", 1, false),
                AddConversionFactor("KH4053H", "KH4053H", 1, false),
                AddConversionFactor("KH4097H", "KH4097H", 1, false),
                AddConversionFactor("KH5024H", "KH5024H", 1, false),
                AddConversionFactor("KH588H", "KH588H", 1, false),
                AddConversionFactor("KH7011H", "KH7011H", 1, false),
                AddConversionFactor("KH8079H", "KH8079H", 1, false),
                AddConversionFactor("KH8080H", "KH8080H", 1, false),
                AddConversionFactor("KH8081H", "KH8081H", 1, false),
                AddConversionFactor("KH8087H", "KH8087H", 1, false),
                AddConversionFactor("KH8159H", "KH8159H", 1, false),
                AddConversionFactor("KH8174H", "KH8174H", 1, false),
                AddConversionFactor("KH9334H", "KH9334H", 1, false),
                AddConversionFactor("KH9335H", "KH9335H", 1, false),
                AddConversionFactor("KH9336H", "KH9336H", 1, false),
                AddConversionFactor("KH9337H", "KH9337H", 1, false),
                AddConversionFactor("KV1113", "KV1113", 1, false),
                AddConversionFactor("KV2377", "KV2377", 1, false),
                AddConversionFactor("KV3495", "KV3495", 1, false),
                AddConversionFactor("KV4085", "KV4085", 1, false),
                AddConversionFactor("KV6008", "KV6008", 1, false),
                AddConversionFactor("KV7014", "KV7014", 1, false),
                AddConversionFactor("KV7016", "KV7016", 1, false),
                AddConversionFactor("KV7038", "KV7038", 1, false),
                AddConversionFactor("KV8095", "KV8095", 1, true),
                AddConversionFactor("KV8111", "KV8111", 1, false),
                AddConversionFactor("KV8133", "KV8133", 1, true),
                AddConversionFactor("KV8137", "KV8137", 1, false),
                AddConversionFactor("KV8145", "KV8145", 1, false),
                AddConversionFactor("KV8166", "KV8166", 1, false),
                AddConversionFactor("KV8167", "KV8167", 1, false),
                AddConversionFactor("KV8168D", "KV8168D", 1, false),
                AddConversionFactor("KV9378", "KV9378", 1, false),
                AddConversionFactor("KV9379", "KV9379", 1, false),
                AddConversionFactor("KV9382", "KV9382", 1, false),
                AddConversionFactor("KV9402", "KV9402", 1, false),
                AddConversionFactor("KV9405", "KV9405", 1, false),
                AddConversionFactor("KV9413", "KV9413", 1, false),
                AddConversionFactor("KV9416", "KV9416", 1, false),
                AddConversionFactor("KV9421", "KV9421", 1, false),
                AddConversionFactor("KV9422", "KV9422", 1, false),
                AddConversionFactor("KV9423", "KV9423", 1, false),
                AddConversionFactor("KV9424", "KV9424", 1, false),
                AddConversionFactor("KV9425", "KV9425", 1, false),
                AddConversionFactor("KV9426", "KV9426", 1, false),
                AddConversionFactor("KV9427", "KV9427", 1, false),
                AddConversionFactor("KV9428", "KV9428", 1, false),
                AddConversionFactor("KV9429", "KV9429", 1, false),
                AddConversionFactor("KV9430", "KV9430", 1, false),
                AddConversionFactor("KV9431", "KV9431", 1, false),
                AddConversionFactor("KV9432", "KV9432", 1, false),
                AddConversionFactor("KV9433", "KV9433", 1, false),
                AddConversionFactor("KV9434", "KV9434", 1, false),
                AddConversionFactor("KV9435", "KV9435", 1, false),
                AddConversionFactor("KV9436", "KV9436", 1, false),
                AddConversionFactor("KV9437", "KV9437", 1, false),
                AddConversionFactor("KV9438", "KV9438", 1, false),
                AddConversionFactor("KV9439", "KV9439", 1, false),
                AddConversionFactor("KV9441", "KV9441", 1, false),
                AddConversionFactor("KV9442", "KV9442", 1, false),
                AddConversionFactor("KV9443", "KV9443", 1, false),
                AddConversionFactor("KV9444", "KV9444", 1, false),
                AddConversionFactor("KV9445", "KV9445", 1, false),
                AddConversionFactor("KV9446", "KV9446", 1, false),
                AddConversionFactor("KV9447", "KV9447", 1, false),
                AddConversionFactor("KV9448", "KV9448", 1, false),
                AddConversionFactor("KV9449", "KV9449", 1, false),
                AddConversionFactor("KV9450", "KV9450", 1, false),
                AddConversionFactor("KV9451", "KV9451", 1, false),
                AddConversionFactor("KV9452", "KV9452", 1, false),
                AddConversionFactor("KV9453", "KV9453", 1, false),
                AddConversionFactor("KV9454", "KV9454", 1, false),
                AddConversionFactor("KV9455", "KV9455", 1, false),
                AddConversionFactor("KV9456", "KV9456", 1, false),
                AddConversionFactor("KV9457", "KV9457", 1, false),
                AddConversionFactor("KV9458", "KV9458", 1, false),
                AddConversionFactor("KV9459", "KV9459", 1, false),
                AddConversionFactor("KV9460", "KV9460", 1, false),
                AddConversionFactor("KV9461", "KV9461", 1, false),
                AddConversionFactor("KV9462", "KV9462", 1, false),
                AddConversionFactor("KV9463", "KV9463", 1, false),
                AddConversionFactor("KV9464", "KV9464", 1, false),
                AddConversionFactor("KV9465", "KV9465", 1, false),
                AddConversionFactor("KV9466", "KV9466", 1, false),
                AddConversionFactor("KV9467", "KV9467", 1, false),
                AddConversionFactor("KV9468", "KV9468", 1, false),
                AddConversionFactor("KV9469", "KV9469", 1, false),
                AddConversionFactor("KV9470", "KV9470", 1, false),
                AddConversionFactor("KV9471", "KV9471", 1, false),
                AddConversionFactor("KV9472", "KV9472", 1, false),
                AddConversionFactor("KV9473", "KV9473", 1, false),
                AddConversionFactor("KV9474", "KV9474", 1, false),
                AddConversionFactor("KV9475", "KV9475", 1, false),
                AddConversionFactor("KV9476", "KV9476", 1, false),
                AddConversionFactor("KV9477", "KV9477", 1, false),
                AddConversionFactor("KV9478", "KV9478", 1, false),
                AddConversionFactor("KV9479", "KV9479", 1, false),
                AddConversionFactor("KV9481", "KV9481", 1, false),
                AddConversionFactor("KV9482", "KV9482", 1, false),
                AddConversionFactor("KV9483", "KV9483", 1, false),
                AddConversionFactor("KV9484", "KV9484", 1, false),
                AddConversionFactor("KV9485", "KV9485", 1, false),
                AddConversionFactor("KV9486", "KV9486", 1, false),
                AddConversionFactor("KV9487", "KV9487", 1, false),
                AddConversionFactor("KV9489", "KV9489", 1, false),
                AddConversionFactor("KV9491", "KV9491", 1, false),
                AddConversionFactor("KV9492", "KV9492", 1, false),
                AddConversionFactor("KV9493", "KV9493", 1, false),
                AddConversionFactor("KV9494", "KV9494", 1, false),
                AddConversionFactor("KV9496", "KV9496", 1, false),
                AddConversionFactor("KV9497", "KV9497", 1, false),
                AddConversionFactor("KV9498", "KV9498", 1, false),
                AddConversionFactor("KV9499", "KV9499", 1, false),
                AddConversionFactor("KV9500", "KV9500", 1, false),
                AddConversionFactor("KV9501", "KV9501", 1, false),
                AddConversionFactor("KV9502", "KV9502", 1, false),
                AddConversionFactor("KV9503", "KV9503", 1, false),
                AddConversionFactor("KV9504", "KV9504", 1, false),
                AddConversionFactor("KV9505", "KV9505", 1, false),
                AddConversionFactor("KV9506", "KV9506", 1, false),
                AddConversionFactor("KV9507", "KV9507", 1, false),
                AddConversionFactor("KV9508", "KV9508", 1, false),
                AddConversionFactor("KV9509", "KV9509", 1, false),
                AddConversionFactor("KV9510", "KV9510", 1, false),
                AddConversionFactor("KV9511", "KV9511", 1, false),
                AddConversionFactor("KV9512", "KV9512", 1, false),
                AddConversionFactor("KV9513", "KV9513", 1, false),
                AddConversionFactor("KV9515", "KV9515", 1, false),
                AddConversionFactor("S1616H", "S1616H", 1, false),
                AddConversionFactor("S1628H", "S1628H", 1, false),
                AddConversionFactor("S1629H", "S1629H", 1, false),
                AddConversionFactor("s2033", "s2033", 1, false),
                AddConversionFactor("s2127", "s2127", 1, false),
                AddConversionFactor("S2295", "S2295", 1, false),
                AddConversionFactor("S2297", "S2297", 1, false),
                AddConversionFactor("S2310", "S2310", 1, false),
                AddConversionFactor("S2311", "S2311", 1, false),
                AddConversionFactor("S2315", "S2315", 1, false),
                AddConversionFactor("S2321", "S2321", 1, false),
                AddConversionFactor("Z5331", "Z5331", 1, false),
                AddConversionFactor("Z5447", "Z5447", 1, false),
                AddConversionFactor("Z5559", "Z5559", 1, false),
                AddConversionFactor("Z5593", "Z5593", 1, true),
                AddConversionFactor("Z5594", "Z5594", 1, true),
                AddConversionFactor("Z5595", "Z5595", 1, true),
                AddConversionFactor("Z5596", "Z5596", 1, true),
                AddConversionFactor("Z9450", "Z9450", 1, false)
            }.Contains(false)) throw new Exception("Duplicate conversion factor found.");
        }
    }
}

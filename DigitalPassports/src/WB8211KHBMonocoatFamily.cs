/*
 * Loads an embedded data resource once per AppDomain into a static byte array and shifts its bytes
 * in place. Each instance then wraps that shared array in a new decoder context and passes it,
 * with the family's number and names, to the base constructor, which also registers a formulation
 * settings type. The InitializeIngredients override builds the ingredient table by pairing each
 * key string from the nested Toners class with an IngredientInfo record. The InitializeSubsets
 * override adds nothing. The instance constructor reads the static array, so it relies on the
 * static constructor having finished first.
 */
using System.IO;
using System.Reflection;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Exceptions;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    /// <summary>
    /// WB 821 1KHB Monocoat Family
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class WB8211KHBMonocoatFamily : ProductFamily
    {
        /// <summary>
        /// Assigned only in the static constructor. readonly stops the field from being pointed at
        /// another array, but the array's contents can still change. After the shift, indices 0 and
        /// 1 still hold the resource's first two bytes, and resource bytes 2..7 have been
        /// overwritten by later bytes. Code that reads this buffer sees the shifted layout, not the
        /// raw resource.
        /// </summary>
        private static readonly byte[] ProductStream;

        /// <summary>
        /// These are the key strings for every ingredient of this family, including the matting,
        /// hydrolysis, solvent and other non-toner entries. C# identifiers cannot begin with a
        /// digit or contain '-', so each name has a leading underscore and uses '_' for '-', while
        /// the value keeps the real code. The constants are sorted alphabetically, which is a
        /// different order from the order in which they are registered.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// The two 4W keys are registered as Toner entries with codes 41904 and 41905. These
            /// are the first two codes of the second code range, after the 41408..41547 block.
            /// </summary>
            internal const string _4W517 = "4W517";
            internal const string _4WA85 = "4WA85";
            /// <summary>
            /// This key sorts after the 4W keys and before the 5A keys because '0' precedes 'A' in
            /// ordinal order. It is registered as a Solvent entry with code 41906, right after the
            /// two 4W toners.
            /// </summary>
            internal const string _50_WJS_10079 = "50-WJS-10079";
            /// <summary>
            /// Most 5A keys are registered as Hydrolysis entries with ColorGroup.Miscellaneous.
            /// Some take codes in 41423..41444 and the rest take codes in 41907..41923. _5AB92 is
            /// the one 5A key registered as BrightMet instead.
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
            internal const string _5AB21 = "5AB21";
            /// <summary>
            /// Despite its 5A prefix, this key is registered as BrightMet with ColorGroup.RedBright
            /// and code 41500. That puts it in the middle of the 5P run and not among the
            /// Hydrolysis entries.
            /// </summary>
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
            /// The 5P, 5PA and 5PB keys are registered as BrightMet. Most take codes in
            /// 41445..41547. _5PA92 and _5P512 sit apart in the second range, at 41908 and 41924.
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
            /// The 5PA keys come after 5P989 because '9' sorts before 'A'. They are registered in
            /// scattered places and not in this order. _5PA00, for example, takes code 41451 and
            /// _5PA31 takes 41504.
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
            /// <summary>
            /// The 5PB keys are BrightMet entries. In most of them the trade name and colour group
            /// vary while the density stays at 3.1.
            /// </summary>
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
            /// The 5UF keys and _5UG01 form one Solvent run with codes 41925..41937, registered
            /// from _5UF84 through _5UG01. Their densities lie between 0.97 and 1.07.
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
            /// The 13 6M keys are the first entries registered, as Toner with codes 41408..41420.
            /// The registration order differs from this sorted order. _6M150 is registered first,
            /// and _6M008 comes at code 41419.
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
            /// The 6S prefix does not fix the type. _6S178 and _6S325 are registered as Matting,
            /// and _6S146 is registered as Hydrolysis with code 41938.
            /// </summary>
            internal const string _6S146 = "6S146";
            internal const string _6S178 = "6S178";
            internal const string _6S325 = "6S325";
            /// <summary>
            /// Both 7E keys are registered as EfficiencyPreference entries with codes 41939 and
            /// 41940.
            /// </summary>
            internal const string _7E002 = "7E002";
            internal const string _7E003 = "7E003";
            /// <summary>
            /// The 821 keys are registered as Solvent, except _821_CJS_10002, which is Pigmented.
            /// Their codes are 41941..41944, then the odd codes 42787..42797.
            /// </summary>
            internal const string _821_AJS_171 = "821-AJS-171";
            internal const string _821_AJS_172 = "821-AJS-172";
            internal const string _821_BJS_11037 = "821-BJS-11037";
            internal const string _821_BJS_11072 = "821-BJS-11072";
            internal const string _821_BJS_747 = "821-BJS-747";
            internal const string _821_CJS_10002 = "821-CJS-10002";
            internal const string _821_RJS_356 = "821-RJS-356";
            internal const string _821_WJS_11121 = "821-WJS-11121";
            internal const string _821_WJS_11122 = "821-WJS-11122";
            internal const string _821_YJS_186 = "821-YJS-186";
            /// <summary>
            /// This key sorts last because 'P' follows every digit in ordinal order. It is the
            /// toner registered with 0.1 in the fourth numeric argument and code 41945.
            /// </summary>
            internal const string _P50_CJS_10098 = "P50-CJS-10098";
        }

        /// <summary>
        /// Runs once per AppDomain, before the first instance is built or a static member is used.
        /// If it throws, the runtime wraps the exception in a TypeInitializationException, and
        /// every later use of this type fails the same way for the rest of that AppDomain.
        /// </summary>
        static WB8211KHBMonocoatFamily()
        {
            // Manifest resource names are matched exactly and are case-sensitive. This name must
            // equal the embedded resource name in this assembly, or the lookup below returns null.
            const string productResourceName = "1519.product";

            // GetExecutingAssembly is the assembly that holds this class, so the data file must be
            // embedded in the same assembly as the family.
            using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(productResourceName))
            {
                // GetManifestResourceStream returns null, rather than throwing, when no resource
                // has this name. This check turns that into a clear initialization error.
                if (stream is null)
                {
                    // Throwing inside the using block is harmless to the using statement itself,
                    // because a using over a null reference skips Dispose. The interpolated
                    // message includes the resource name that was looked for, so it appears in the
                    // inner exception of the TypeInitializationException.
                    throw new ProductProfileInitializationException($"Cannot locate Fabrikam data product file in assembly resource with name {productResourceName}.");
                }

                // The array is sized from the stream length, so the whole resource is expected to
                // be held in memory at once.
                ProductStream = new byte[stream.Length];
                // The read starts at array index 0, so the resource's first bytes sit at the front
                // of the array. The Array.Copy below depends on that, since it treats index 8 as
                // where the moved data begins.
                stream.Read(ProductStream, 0, ProductStream.Length);

                // The bytes from offset 8 to the end are moved down to start at offset 2, inside
                // the same array. Array.Copy handles the overlap as if it copied through a
                // temporary buffer, so no source byte is overwritten before it is read. The array
                // keeps its length, so its last 6 bytes still hold their earlier values. For a
                // 100-byte resource, bytes 8..99 land at 2..93 and bytes 94..99 are unchanged. A
                // resource shorter than 8 bytes makes the count negative, and the copy throws.
                System.Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
            }
        }

        /// <summary>
        /// Every instance gets its own MemoryStream, but all of them wrap the one shared static
        /// array, so the DecodeContext must not write to that stream. The buffer already holds the
        /// shifted bytes, because the static constructor has finished before this runs.
        /// </summary>
        internal WB8211KHBMonocoatFamily()
            : base(1519, "WB 821 1KHB Monocoat Family", "WB821HBF", new DecodeContext(new MemoryStream(ProductStream)))
        {
            // This registers the formulation settings type against its interface, so callers that
            // ask this family for IFormulationSettings receive this family's settings.
            RegisterServiceByType<IFormulationSettings, WB8211KHBMonocoatFamilyFormulationSettings>();
        }

        /// <summary>
        /// Each call pairs a key with its type, density, colour group, availability, numeric code
        /// and trade name. The numeric codes run 41408..41547 without gaps, then 41904..41945, then
        /// step by 2 from 42787 to 42797. Any new entry must use a code that no other entry already
        /// has. The fourth numeric argument is 0.15 for most toners and 0.1 for the one solution
        /// toner, and it is 0 for every other type.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // The thirteen Toner entries here take consecutive codes 41408..41420. The first five
            // use density 0.86 and the other eight use 1.17. Each has ColorGroup.Yellow and 0.15
            // in the fourth numeric argument. The remaining arguments are the same as in the other
            // entries: false, then 0, 0, 0, 1.
            AddIngredient(Toners._6M150, new IngredientInfo(IngredientType.Toner, 0.86, ColorGroup.Yellow, Availability.Available, 41408, false, 0, 0, 0.15, 0, 1, "PROPYLTEX 325S"));
            AddIngredient(Toners._6M101, new IngredientInfo(IngredientType.Toner, 0.86, ColorGroup.Yellow, Availability.Available, 41409, false, 0, 0, 0.15, 0, 1, "PROPYLTEX 270S"));
            AddIngredient(Toners._6M114, new IngredientInfo(IngredientType.Toner, 0.86, ColorGroup.Yellow, Availability.Available, 41410, false, 0, 0, 0.15, 0, 1, "PROPYLTEX 200SF"));
            AddIngredient(Toners._6M018, new IngredientInfo(IngredientType.Toner, 0.86, ColorGroup.Yellow, Availability.Available, 41411, false, 0, 0, 0.15, 0, 1, "PROPYLTEX 200S"));
            AddIngredient(Toners._6M017, new IngredientInfo(IngredientType.Toner, 0.86, ColorGroup.Yellow, Availability.Available, 41412, false, 0, 0, 0.15, 0, 1, "PROPYLTEX 140S"));
            // The density steps from 0.86 to 1.17 here and stays at 1.17 through code 41420, which
            // ends the toner run.
            AddIngredient(Toners._6M013, new IngredientInfo(IngredientType.Toner, 1.17, ColorGroup.Yellow, Availability.Available, 41413, false, 0, 0, 0.15, 0, 1, "SUNPMMA-S50"));
            AddIngredient(Toners._6M188, new IngredientInfo(IngredientType.Toner, 1.17, ColorGroup.Yellow, Availability.Available, 41414, false, 0, 0, 0.15, 0, 1, "SUNPMMA-S100"));
            AddIngredient(Toners._6M147, new IngredientInfo(IngredientType.Toner, 1.17, ColorGroup.Yellow, Availability.Available, 41415, false, 0, 0, 0.15, 0, 1, "SUNPMMA-S150"));
            AddIngredient(Toners._6M167, new IngredientInfo(IngredientType.Toner, 1.17, ColorGroup.Yellow, Availability.Available, 41416, false, 0, 0, 0.15, 0, 1, "SUNPMMA-S200"));
            AddIngredient(Toners._6M034, new IngredientInfo(IngredientType.Toner, 1.17, ColorGroup.Yellow, Availability.Available, 41417, false, 0, 0, 0.15, 0, 1, "SUNPMMA-S250"));
            AddIngredient(Toners._6M187, new IngredientInfo(IngredientType.Toner, 1.17, ColorGroup.Yellow, Availability.Available, 41418, false, 0, 0, 0.15, 0, 1, "SUNPMMA-S300"));
            AddIngredient(Toners._6M008, new IngredientInfo(IngredientType.Toner, 1.17, ColorGroup.Yellow, Availability.Available, 41419, false, 0, 0, 0.15, 0, 1, "SUNPMMA-S400"));
            // This is the last entry of the first toner run. The next code, 41421, goes to a
            // Matting entry, so the toner codes 41408..41420 are a closed block within the first
            // range.
            AddIngredient(Toners._6M201, new IngredientInfo(IngredientType.Toner, 1.17, ColorGroup.Yellow, Availability.Available, 41420, false, 0, 0, 0.15, 0, 1, "SUNPMMA-S500"));
            // Matting agents are registered under Toners keys like every other ingredient. They
            // are told apart only by the IngredientType in their IngredientInfo.
            AddIngredient(Toners._6S178, new IngredientInfo(IngredientType.Matting, 1.9, ColorGroup.Yellow, Availability.Available, 41421, false, 0, 0, 0, 0, 1, "Acematt OK 607"));
            // This second Matting entry uses density 2 and code 41422. Like the first one, it
            // keeps ColorGroup.Yellow and 0 in the fourth numeric argument.
            AddIngredient(Toners._6S325, new IngredientInfo(IngredientType.Matting, 2, ColorGroup.Yellow, Availability.Available, 41422, false, 0, 0, 0, 0, 1, "NIPSIL E-1011"));
            // The Hydrolysis run starts here. Its 22 entries take codes 41423..41444 in the order
            // registered, all with ColorGroup.Miscellaneous. Their densities range from 1.05 up to
            // 1.7.
            AddIngredient(Toners._5AD50, new IngredientInfo(IngredientType.Hydrolysis, 1.45, ColorGroup.Miscellaneous, Availability.Available, 41423, false, 0, 0, 0, 0, 1, "SBC AQJ9070B5A"));
            AddIngredient(Toners._5A033, new IngredientInfo(IngredientType.Hydrolysis, 1.4, ColorGroup.Miscellaneous, Availability.Available, 41424, false, 0, 0, 0, 0, 1, "Hydrolan 2197"));
            AddIngredient(Toners._5AF62, new IngredientInfo(IngredientType.Hydrolysis, 1.3, ColorGroup.Miscellaneous, Availability.Available, 41425, false, 0, 0, 0, 0, 1, "L90084"));
            AddIngredient(Toners._5AD38, new IngredientInfo(IngredientType.Hydrolysis, 1.45, ColorGroup.Miscellaneous, Availability.Available, 41426, false, 0, 0, 0, 0, 1, "SBC AQJ6813 B3B"));
            // This entry has the highest density in this Hydrolysis run, at 1.7. Only the
            // Hydrolysis entry at code 41938, with density 2.1, is higher across the family.
            AddIngredient(Toners._5A324, new IngredientInfo(IngredientType.Hydrolysis, 1.7, ColorGroup.Miscellaneous, Availability.Available, 41427, false, 0, 0, 0, 0, 1, "Hydrolan 801"));
            AddIngredient(Toners._5AD21, new IngredientInfo(IngredientType.Hydrolysis, 1.45, ColorGroup.Miscellaneous, Availability.Available, 41428, false, 0, 0, 0, 0, 1, "SBC AQJ6820 B3B"));
            AddIngredient(Toners._5A325, new IngredientInfo(IngredientType.Hydrolysis, 1.4, ColorGroup.Miscellaneous, Availability.Available, 41429, false, 0, 0, 0, 0, 1, "Hydrolan 501"));
            AddIngredient(Toners._5AG26, new IngredientInfo(IngredientType.Hydrolysis, 1.3, ColorGroup.Miscellaneous, Availability.Available, 41430, false, 0, 0, 0, 0, 1, "SBC AQJ6829"));
            AddIngredient(Toners._5A876, new IngredientInfo(IngredientType.Hydrolysis, 1.65, ColorGroup.Miscellaneous, Availability.Available, 41431, false, 0, 0, 0, 0, 1, "Hydrolan 214"));
            AddIngredient(Toners._5AD62, new IngredientInfo(IngredientType.Hydrolysis, 1.45, ColorGroup.Miscellaneous, Availability.Available, 41432, false, 0, 0, 0, 0, 1, "SBC AQJ6843 B3B"));
            AddIngredient(Toners._5AD68, new IngredientInfo(IngredientType.Hydrolysis, 1.3, ColorGroup.Miscellaneous, Availability.Available, 41433, false, 0, 0, 0, 0, 1, "SBC AQJ6852 B3B"));
            AddIngredient(Toners._5AG41, new IngredientInfo(IngredientType.Hydrolysis, 1.12, ColorGroup.Miscellaneous, Availability.Available, 41434, false, 0, 0, 0, 0, 1, "PBC03WA"));
            // This entry has the lowest density in this Hydrolysis run, at 1.05.
            AddIngredient(Toners._5AG36, new IngredientInfo(IngredientType.Hydrolysis, 1.05, ColorGroup.Miscellaneous, Availability.Available, 41435, false, 0, 0, 0, 0, 1, "PR1066NHC"));
            AddIngredient(Toners._5AG39, new IngredientInfo(IngredientType.Hydrolysis, 1.5, ColorGroup.Miscellaneous, Availability.Available, 41436, false, 0, 0, 0, 0, 1, "POW 106NHC"));
            AddIngredient(Toners._5AH01, new IngredientInfo(IngredientType.Hydrolysis, 1.21, ColorGroup.Miscellaneous, Availability.Available, 41437, false, 0, 0, 0, 0, 1, "SBC AQJ 6909P"));
            AddIngredient(Toners._5AH02, new IngredientInfo(IngredientType.Hydrolysis, 1.25, ColorGroup.Miscellaneous, Availability.Available, 41438, false, 0, 0, 0, 0, 1, "SBC AQJ6920P"));
            AddIngredient(Toners._5AF27, new IngredientInfo(IngredientType.Hydrolysis, 1.44, ColorGroup.Miscellaneous, Availability.Available, 41439, false, 0, 0, 0, 0, 1, "JS-568"));
            AddIngredient(Toners._5AG89, new IngredientInfo(IngredientType.Hydrolysis, 1.3, ColorGroup.Miscellaneous, Availability.Available, 41440, false, 0, 0, 0, 0, 1, "SBC AQJ6911P"));
            AddIngredient(Toners._5AG90, new IngredientInfo(IngredientType.Hydrolysis, 1.3, ColorGroup.Miscellaneous, Availability.Available, 41441, false, 0, 0, 0, 0, 1, "SBC AQJ6915P"));
            AddIngredient(Toners._5AH08, new IngredientInfo(IngredientType.Hydrolysis, 1.4, ColorGroup.Miscellaneous, Availability.Available, 41442, false, 0, 0, 0, 0, 1, "ZP11194"));
            AddIngredient(Toners._5AH09, new IngredientInfo(IngredientType.Hydrolysis, 1.4, ColorGroup.Miscellaneous, Availability.Available, 41443, false, 0, 0, 0, 0, 1, "ZP11195"));
            // This is the last entry of the first Hydrolysis run. Later Hydrolysis entries pick up
            // at code 41907, inside the second range.
            AddIngredient(Toners._5AF76, new IngredientInfo(IngredientType.Hydrolysis, 1.3, ColorGroup.Miscellaneous, Availability.Available, 41444, false, 0, 0, 0, 0, 1, "SBC AQJ9010"));
            // The BrightMet run starts here. It covers codes 41445..41547, 103 entries in a row,
            // with colour groups that change from entry to entry. Densities in this run range from
            // 2.5 up to 4. Adding an entry here means renumbering or taking a code outside both
            // existing ranges, because each code is already used.
            AddIngredient(Toners._5P474, new IngredientInfo(IngredientType.BrightMet, 3, ColorGroup.RedBright, Availability.Available, 41445, false, 0, 0, 0, 0, 1, "R-900D"));
            AddIngredient(Toners._5P989, new IngredientInfo(IngredientType.BrightMet, 2.65, ColorGroup.RedBright, Availability.Available, 41446, false, 0, 0, 0, 0, 1, "AX-901K"));
            AddIngredient(Toners._5P983, new IngredientInfo(IngredientType.BrightMet, 3.2, ColorGroup.RedBright, Availability.Available, 41447, false, 0, 0, 0, 0, 1, "C-901K"));
            AddIngredient(Toners._5P973, new IngredientInfo(IngredientType.BrightMet, 2.65, ColorGroup.RedBright, Availability.Available, 41448, false, 0, 0, 0, 0, 1, "AX-901B"));
            AddIngredient(Toners._5P489, new IngredientInfo(IngredientType.BrightMet, 3.25, ColorGroup.RedBright, Availability.Available, 41449, false, 0, 0, 0, 0, 1, "C-109D"));
            AddIngredient(Toners._5P880, new IngredientInfo(IngredientType.BrightMet, 2.95, ColorGroup.RedBright, Availability.Available, 41450, false, 0, 0, 0, 0, 1, "C-109B"));
            // At density 4, this is the densest BrightMet entry. It is also the first one in
            // ColorGroup.MagentaInterference.
            AddIngredient(Toners._5PA00, new IngredientInfo(IngredientType.BrightMet, 4, ColorGroup.MagentaInterference, Availability.Available, 41451, false, 0, 0, 0, 0, 1, "AE-660K"));
            AddIngredient(Toners._5PB01, new IngredientInfo(IngredientType.BrightMet, 3.9, ColorGroup.VioletBright, Availability.Available, 41452, false, 0, 0, 0, 0, 1, "AE-781K"));
            AddIngredient(Toners._5PA96, new IngredientInfo(IngredientType.BrightMet, 3.6, ColorGroup.RedBright, Availability.Available, 41453, false, 0, 0, 0, 0, 1, "AE-901K-OP"));
            AddIngredient(Toners._5P900, new IngredientInfo(IngredientType.BrightMet, 2.75, ColorGroup.VioletBright, Availability.Available, 41454, false, 0, 0, 0, 0, 1, "AX-781B"));
            // These three entries are the first ones in ColorGroup.Blue. The 821 Solvent blacks
            // and 5UG01 use the same group later on.
            AddIngredient(Toners._5P931, new IngredientInfo(IngredientType.BrightMet, 3.35, ColorGroup.Blue, Availability.Available, 41455, false, 0, 0, 0, 0, 1, "C-119D"));
            AddIngredient(Toners._5P782, new IngredientInfo(IngredientType.BrightMet, 3.65, ColorGroup.Blue, Availability.Available, 41456, false, 0, 0, 0, 0, 1, "C-118K"));
            AddIngredient(Toners._5P697, new IngredientInfo(IngredientType.BrightMet, 2.95, ColorGroup.Blue, Availability.Available, 41457, false, 0, 0, 0, 0, 1, "FWD215"));
            AddIngredient(Toners._5P910, new IngredientInfo(IngredientType.BrightMet, 3.95, ColorGroup.GreenBright, Availability.Available, 41458, false, 0, 0, 0, 0, 1, "ME2040PS"));
            AddIngredient(Toners._5P911, new IngredientInfo(IngredientType.BrightMet, 3.95, ColorGroup.GreenBright, Availability.Available, 41459, false, 0, 0, 0, 0, 1, "ME2025PS"));
            AddIngredient(Toners._5P775, new IngredientInfo(IngredientType.BrightMet, 3.05, ColorGroup.RedBright, Availability.Available, 41460, false, 0, 0, 0, 0, 1, "FWD6005"));
            AddIngredient(Toners._5P800, new IngredientInfo(IngredientType.BrightMet, 3.05, ColorGroup.RedBright, Availability.Available, 41461, false, 0, 0, 0, 0, 1, "FWD6003"));
            AddIngredient(Toners._5P672, new IngredientInfo(IngredientType.BrightMet, 3.05, ColorGroup.RedBright, Availability.Available, 41462, false, 0, 0, 0, 0, 1, "FWD6002"));
            AddIngredient(Toners._5P700, new IngredientInfo(IngredientType.BrightMet, 3.05, ColorGroup.GreenBright, Availability.Available, 41463, false, 0, 0, 0, 0, 1, "FWD 300 Pearlescent Gold"));
            AddIngredient(Toners._5P645, new IngredientInfo(IngredientType.BrightMet, 3.05, ColorGroup.GreenBright, Availability.Available, 41464, false, 0, 0, 0, 0, 1, "FWD201"));
            AddIngredient(Toners._5P675, new IngredientInfo(IngredientType.BrightMet, 2.95, ColorGroup.GreenBright, Availability.Available, 41465, false, 0, 0, 0, 0, 1, "FWD205"));
            AddIngredient(Toners._5P644, new IngredientInfo(IngredientType.BrightMet, 3.15, ColorGroup.VioletBright, Availability.Available, 41466, false, 0, 0, 0, 0, 1, "FWD221"));
            AddIngredient(Toners._5P673, new IngredientInfo(IngredientType.BrightMet, 3.1, ColorGroup.VioletBright, Availability.Available, 41467, false, 0, 0, 0, 0, 1, "FWD225"));
            AddIngredient(Toners._5P676, new IngredientInfo(IngredientType.BrightMet, 3.05, ColorGroup.MagentaInterference, Availability.Available, 41468, false, 0, 0, 0, 0, 1, "FWD211"));
            AddIngredient(Toners._5P757, new IngredientInfo(IngredientType.BrightMet, 2.95, ColorGroup.MagentaInterference, Availability.Available, 41469, false, 0, 0, 0, 0, 1, "FWD217"));
            // The trade name of this entry is the same as its key string.
            AddIngredient(Toners._5P651, new IngredientInfo(IngredientType.BrightMet, 3.1, ColorGroup.GreenInterference, Availability.Available, 41470, false, 0, 0, 0, 0, 1, "5P651"));
            AddIngredient(Toners._5P754, new IngredientInfo(IngredientType.BrightMet, 3.15, ColorGroup.GreenInterference, Availability.Available, 41471, false, 0, 0, 0, 0, 1, "FWD235"));
            AddIngredient(Toners._5P698, new IngredientInfo(IngredientType.BrightMet, 3.05, ColorGroup.VioletInterference, Availability.Available, 41472, false, 0, 0, 0, 0, 1, "FWD223"));
            AddIngredient(Toners._5P831, new IngredientInfo(IngredientType.BrightMet, 3.05, ColorGroup.VioletInterference, Availability.Available, 41473, false, 0, 0, 0, 0, 1, "FWD219"));
            AddIngredient(Toners._5P679, new IngredientInfo(IngredientType.BrightMet, 3.05, ColorGroup.MagentaInterference, Availability.Available, 41474, false, 0, 0, 0, 0, 1, "FWD524"));
            AddIngredient(Toners._5P750, new IngredientInfo(IngredientType.BrightMet, 3.05, ColorGroup.MagentaInterference, Availability.Available, 41475, false, 0, 0, 0, 0, 1, "FWD504"));
            AddIngredient(Toners._5P898, new IngredientInfo(IngredientType.BrightMet, 3.05, ColorGroup.SilverPastel, Availability.Available, 41476, false, 0, 0, 0, 0, 1, "FWD522"));
            AddIngredient(Toners._5P666, new IngredientInfo(IngredientType.BrightMet, 2.9, ColorGroup.SilverPastel, Availability.Available, 41477, false, 0, 0, 0, 0, 1, "FWD502"));
            AddIngredient(Toners._5P806, new IngredientInfo(IngredientType.BrightMet, 2.95, ColorGroup.SilverPastel, Availability.Available, 41478, false, 0, 0, 0, 0, 1, "FWD520"));
            AddIngredient(Toners._5P772, new IngredientInfo(IngredientType.BrightMet, 2.95, ColorGroup.SilverPastel, Availability.Available, 41479, false, 0, 0, 0, 0, 1, "FWD500"));
            AddIngredient(Toners._5P773, new IngredientInfo(IngredientType.BrightMet, 3, ColorGroup.MagentaInterference, Availability.Available, 41480, false, 0, 0, 0, 0, 1, "FWD525"));
            AddIngredient(Toners._5P755, new IngredientInfo(IngredientType.BrightMet, 3.05, ColorGroup.MagentaInterference, Availability.Available, 41481, false, 0, 0, 0, 0, 1, "FWD323"));
            AddIngredient(Toners._5P702, new IngredientInfo(IngredientType.BrightMet, 3.05, ColorGroup.GreenBright, Availability.Available, 41482, false, 0, 0, 0, 0, 1, "FWD303"));
            AddIngredient(Toners._5P941, new IngredientInfo(IngredientType.BrightMet, 3.1, ColorGroup.VioletBright, Availability.Available, 41483, false, 0, 0, 0, 0, 1, "FWD422B"));
            AddIngredient(Toners._5P701, new IngredientInfo(IngredientType.BrightMet, 3.05, ColorGroup.VioletBright, Availability.Available, 41484, false, 0, 0, 0, 0, 1, "FWD425B"));
            AddIngredient(Toners._5P753, new IngredientInfo(IngredientType.BrightMet, 3.05, ColorGroup.VioletBright, Availability.Available, 41485, false, 0, 0, 0, 0, 1, "FWD427"));
            AddIngredient(Toners._5P805, new IngredientInfo(IngredientType.BrightMet, 3.1, ColorGroup.VioletInterference, Availability.Available, 41486, false, 0, 0, 0, 0, 1, "FWD419B"));
            AddIngredient(Toners._5P653, new IngredientInfo(IngredientType.BrightMet, 2.95, ColorGroup.SilverInterference, Availability.Available, 41487, false, 0, 0, 0, 0, 1, "FWD401"));
            AddIngredient(Toners._5P654, new IngredientInfo(IngredientType.BrightMet, 2.95, ColorGroup.SilverInterference, Availability.Available, 41488, false, 0, 0, 0, 0, 1, "FWD402"));
            AddIngredient(Toners._5PB64, new IngredientInfo(IngredientType.BrightMet, 3.1, ColorGroup.VioletBright, Availability.Available, 41489, false, 0, 0, 0, 0, 1, "FWD9224BOT"));
            AddIngredient(Toners._5P573, new IngredientInfo(IngredientType.BrightMet, 2.9, ColorGroup.MagentaInterference, Availability.Available, 41490, false, 0, 0, 0, 0, 1, "F10-51"));
            AddIngredient(Toners._5P838, new IngredientInfo(IngredientType.BrightMet, 3.2, ColorGroup.GreenBright, Availability.Available, 41491, false, 0, 0, 0, 0, 1, "M40-58SW"));
            // These four consecutive BrightMet entries, codes 41492..41495, use
            // ColorGroup.Miscellaneous. That group otherwise belongs mainly to the Hydrolysis
            // entries.
            AddIngredient(Toners._5P311, new IngredientInfo(IngredientType.BrightMet, 2.7, ColorGroup.Miscellaneous, Availability.Available, 41492, false, 0, 0, 0, 0, 1, "T20-01"));
            AddIngredient(Toners._5P612, new IngredientInfo(IngredientType.BrightMet, 2.8, ColorGroup.Miscellaneous, Availability.Available, 41493, false, 0, 0, 0, 0, 1, "T20-02"));
            AddIngredient(Toners._5P523, new IngredientInfo(IngredientType.BrightMet, 2.7, ColorGroup.Miscellaneous, Availability.Available, 41494, false, 0, 0, 0, 0, 1, "T20-03"));
            AddIngredient(Toners._5P614, new IngredientInfo(IngredientType.BrightMet, 2.7, ColorGroup.Miscellaneous, Availability.Available, 41495, false, 0, 0, 0, 0, 1, "T20-04"));
            AddIngredient(Toners._5P548, new IngredientInfo(IngredientType.BrightMet, 3.15, ColorGroup.SilverInterference, Availability.Available, 41496, false, 0, 0, 0, 0, 1, "9612SW"));
            AddIngredient(Toners._5P330, new IngredientInfo(IngredientType.BrightMet, 2.9, ColorGroup.SilverInterference, Availability.Available, 41497, false, 0, 0, 0, 0, 1, "9602SW"));
            // At density 2.5, this is the lowest density among the BrightMet entries.
            AddIngredient(Toners._5P874, new IngredientInfo(IngredientType.BrightMet, 2.5, ColorGroup.RedBright, Availability.Available, 41498, false, 0, 0, 0, 0, 1, "Miraval 95311"));
            AddIngredient(Toners._5P779, new IngredientInfo(IngredientType.BrightMet, 3.2, ColorGroup.MagentaInterference, Availability.Available, 41499, false, 0, 0, 0, 0, 1, "Pyrisma T40-21 Red SW"));
            AddIngredient(Toners._5AB92, new IngredientInfo(IngredientType.BrightMet, 3.8, ColorGroup.RedBright, Availability.Available, 41500, false, 0, 0, 0, 0, 1, "Xirallic T61-10SW"));
            // From here through code 41545, every BrightMet entry uses density 3.1, and only the
            // key, colour group, code and trade name change.
            AddIngredient(Toners._5PB39, new IngredientInfo(IngredientType.BrightMet, 3.1, ColorGroup.RedBright, Availability.Available, 41501, false, 0, 0, 0, 0, 1, "KC9111-WR EXTERIOR FINE SATIN"));
            AddIngredient(Toners._5PB21, new IngredientInfo(IngredientType.BrightMet, 3.1, ColorGroup.RedBright, Availability.Available, 41502, false, 0, 0, 0, 0, 1, "KC9119-SW EXTERIOR POLAR WHITE"));
            AddIngredient(Toners._5PA40, new IngredientInfo(IngredientType.BrightMet, 3.1, ColorGroup.RedBright, Availability.Available, 41503, false, 0, 0, 0, 0, 1, "KC 9103-SW EXTERIOR STERLING SILVER"));
            AddIngredient(Toners._5PA31, new IngredientInfo(IngredientType.BrightMet, 3.1, ColorGroup.RedBright, Availability.Available, 41504, false, 0, 0, 0, 0, 1, "CRYSTAL SLIVER WHITE SERIES KC8200K"));
            AddIngredient(Toners._5PA39, new IngredientInfo(IngredientType.BrightMet, 3.1, ColorGroup.RedBright, Availability.Available, 41505, false, 0, 0, 0, 0, 1, "KC 9153WR"));
            AddIngredient(Toners._5PA80, new IngredientInfo(IngredientType.BrightMet, 3.1, ColorGroup.RedBright, Availability.Available, 41506, false, 0, 0, 0, 0, 1, "EXTERIOR PENGUIN WHITE KC98300-SW"));
            AddIngredient(Toners._5PB19, new IngredientInfo(IngredientType.BrightMet, 3.1, ColorGroup.GreenBright, Availability.Available, 41507, false, 0, 0, 0, 0, 1, "KC9201-SW EXTERIOR GOLD SATIN"));
            AddIngredient(Toners._5P914, new IngredientInfo(IngredientType.BrightMet, 3.1, ColorGroup.GreenBright, Availability.Available, 41508, false, 0, 0, 0, 0, 1, "EXTERIOR PLATINUM PEARL KC9205 SW"));
            AddIngredient(Toners._5PB20, new IngredientInfo(IngredientType.BrightMet, 3.1, ColorGroup.VioletBright, Availability.Available, 41509, false, 0, 0, 0, 0, 1, "KC9221-SW EXTERIOR BLUE SATIN"));
            AddIngredient(Toners._5P915, new IngredientInfo(IngredientType.BrightMet, 3.1, ColorGroup.VioletBright, Availability.Available, 41510, false, 0, 0, 0, 0, 1, "EXTERIOR BLUE PEARL KC9225-SW"));
            AddIngredient(Toners._5PB07, new IngredientInfo(IngredientType.BrightMet, 3.1, ColorGroup.MagentaInterference, Availability.Available, 41511, false, 0, 0, 0, 0, 1, "KC9211-SW"));
            AddIngredient(Toners._5PB23, new IngredientInfo(IngredientType.BrightMet, 3.1, ColorGroup.MagentaInterference, Availability.Available, 41512, false, 0, 0, 0, 0, 1, "KC9215-SW EXTERIOR RED PIGMENT"));
            AddIngredient(Toners._5PB38, new IngredientInfo(IngredientType.BrightMet, 3.1, ColorGroup.MagentaInterference, Availability.Available, 41513, false, 0, 0, 0, 0, 1, "KC9217-SW"));
            AddIngredient(Toners._5PB45, new IngredientInfo(IngredientType.BrightMet, 3.1, ColorGroup.GreenInterference, Availability.Available, 41514, false, 0, 0, 0, 0, 1, "KC9231-SW EXTEIOR GREEN SATIN"));
            AddIngredient(Toners._5PB35, new IngredientInfo(IngredientType.BrightMet, 3.1, ColorGroup.GreenInterference, Availability.Available, 41515, false, 0, 0, 0, 0, 1, "KC9235-SW EXTERIOR GREEN PEARL"));
            AddIngredient(Toners._5PB28, new IngredientInfo(IngredientType.BrightMet, 3.1, ColorGroup.VioletBright, Availability.Available, 41516, false, 0, 0, 0, 0, 1, "KC9223-SW EXTERIOR VIOLET SATIN"));
            AddIngredient(Toners._5PB25, new IngredientInfo(IngredientType.BrightMet, 3.1, ColorGroup.VioletInterference, Availability.Available, 41517, false, 0, 0, 0, 0, 1, "KC9219-SW EXTERIOR VIOLET PEARL"));
            AddIngredient(Toners._5PB36, new IngredientInfo(IngredientType.BrightMet, 3.1, ColorGroup.MagentaInterference, Availability.Available, 41518, false, 0, 0, 0, 0, 1, "KC9524-SW"));
            AddIngredient(Toners._5P916, new IngredientInfo(IngredientType.BrightMet, 3.1, ColorGroup.MagentaInterference, Availability.Available, 41519, false, 0, 0, 0, 0, 1, "EXTERIOR WINE RED KC9504-SW"));
            AddIngredient(Toners._5PB37, new IngredientInfo(IngredientType.BrightMet, 3.1, ColorGroup.SilverPastel, Availability.Available, 41520, false, 0, 0, 0, 0, 1, "KC9522-SW"));
            AddIngredient(Toners._5PB27, new IngredientInfo(IngredientType.BrightMet, 3.1, ColorGroup.SilverPastel, Availability.Available, 41521, false, 0, 0, 0, 0, 1, "KC9502-SW"));
            AddIngredient(Toners._5PB44, new IngredientInfo(IngredientType.BrightMet, 3.1, ColorGroup.SilverPastel, Availability.Available, 41522, false, 0, 0, 0, 0, 1, "KC9520-SW"));
            AddIngredient(Toners._5PB24, new IngredientInfo(IngredientType.BrightMet, 3.1, ColorGroup.SilverPastel, Availability.Available, 41523, false, 0, 0, 0, 0, 1, "KC9500-SW"));
            AddIngredient(Toners._5PB52, new IngredientInfo(IngredientType.BrightMet, 3.1, ColorGroup.MagentaInterference, Availability.Available, 41524, false, 0, 0, 0, 0, 1, "KC9505-SW"));
            AddIngredient(Toners._5PB46, new IngredientInfo(IngredientType.BrightMet, 3.1, ColorGroup.GreenBright, Availability.Available, 41525, false, 0, 0, 0, 0, 1, "KC9323-SW"));
            AddIngredient(Toners._5PB40, new IngredientInfo(IngredientType.BrightMet, 3.1, ColorGroup.GreenBright, Availability.Available, 41526, false, 0, 0, 0, 0, 1, "KC9303-WR"));
            AddIngredient(Toners._5PB26, new IngredientInfo(IngredientType.BrightMet, 3.1, ColorGroup.RedBright, Availability.Available, 41527, false, 0, 0, 0, 0, 1, "EXTERIOR FINE SATIN KC9108-SW"));
            AddIngredient(Toners._5PA63, new IngredientInfo(IngredientType.BrightMet, 3.1, ColorGroup.MagentaInterference, Availability.Available, 41528, false, 0, 0, 0, 0, 1, "KC820M5-Red Pearl High chroma SW"));
            AddIngredient(Toners._5PA59, new IngredientInfo(IngredientType.BrightMet, 3.1, ColorGroup.GreenBright, Availability.Available, 41529, false, 0, 0, 0, 0, 1, "Exterior Green satin Gold KC9327 SW"));
            AddIngredient(Toners._5P858, new IngredientInfo(IngredientType.BrightMet, 3.1, ColorGroup.GreenBright, Availability.Available, 41530, false, 0, 0, 0, 0, 1, "Exterior Green Brigh Gold KC9307 SW"));
            AddIngredient(Toners._5PB22, new IngredientInfo(IngredientType.BrightMet, 3.1, ColorGroup.VioletBright, Availability.Available, 41531, false, 0, 0, 0, 0, 1, "SyaKarp 835R5-SW"));
            AddIngredient(Toners._5PB18, new IngredientInfo(IngredientType.BrightMet, 3.1, ColorGroup.GreenInterference, Availability.Available, 41532, false, 0, 0, 0, 0, 1, "SyaKarp 835R7-SW"));
            AddIngredient(Toners._5PB47, new IngredientInfo(IngredientType.BrightMet, 3.1, ColorGroup.VioletInterference, Availability.Available, 41533, false, 0, 0, 0, 0, 1, "SyaKarp 835R3-SW"));
            AddIngredient(Toners._5PA91, new IngredientInfo(IngredientType.BrightMet, 3.1, ColorGroup.VioletBright, Availability.Available, 41534, false, 0, 0, 0, 0, 1, "EXTERIOR BLAND AMETHYST SYAKARP 835R4-SW"));
            AddIngredient(Toners._5PB49, new IngredientInfo(IngredientType.BrightMet, 3.1, ColorGroup.MagentaInterference, Availability.Available, 41535, false, 0, 0, 0, 0, 1, "XillaMaya F60-51 SW Radiant Red"));
            AddIngredient(Toners._5PB48, new IngredientInfo(IngredientType.BrightMet, 3.1, ColorGroup.SilverPastel, Availability.Available, 41536, false, 0, 0, 0, 0, 1, "XillaMaya F60-50 SW Fireside Copper"));
            AddIngredient(Toners._5PB34, new IngredientInfo(IngredientType.BrightMet, 3.1, ColorGroup.GreenBright, Availability.Available, 41537, false, 0, 0, 0, 0, 1, "XillaMaya T60-20 SW Sunbeam Gold"));
            AddIngredient(Toners._5PA35, new IngredientInfo(IngredientType.BrightMet, 3.1, ColorGroup.GreenInterference, Availability.Available, 41538, false, 0, 0, 0, 0, 1, "XillaMaya T60-24 SW Stellar Green"));
            AddIngredient(Toners._5PB51, new IngredientInfo(IngredientType.BrightMet, 3.1, ColorGroup.GreenInterference, Availability.Available, 41539, false, 0, 0, 0, 0, 1, "XillaMaya T60-25 SW Cosmic Turquoise"));
            AddIngredient(Toners._5PA86, new IngredientInfo(IngredientType.BrightMet, 3.1, ColorGroup.MagentaInterference, Availability.Available, 41540, false, 0, 0, 0, 0, 1, "XillaMaya T60-21 SW Solaris Red"));
            AddIngredient(Toners._5PB50, new IngredientInfo(IngredientType.BrightMet, 3.1, ColorGroup.VioletBright, Availability.Available, 41541, false, 0, 0, 0, 0, 1, "XillaMaya T60-23 SW Galaxy Blue"));
            AddIngredient(Toners._5PB33, new IngredientInfo(IngredientType.BrightMet, 3.1, ColorGroup.RedBright, Availability.Available, 41542, false, 0, 0, 0, 0, 1, "XillaMaya T60-10 SW Crystal Silver"));
            AddIngredient(Toners._5PB54, new IngredientInfo(IngredientType.BrightMet, 3.1, ColorGroup.RedBright, Availability.Available, 41543, false, 0, 0, 0, 0, 1, "T50-10"));
            // This is another BrightMet entry with ColorGroup.Miscellaneous, apart from the four
            // at 41492..41495.
            AddIngredient(Toners._5PB62, new IngredientInfo(IngredientType.BrightMet, 3.1, ColorGroup.Miscellaneous, Availability.Available, 41544, false, 0, 0, 0, 0, 1, "KC19818D"));
            AddIngredient(Toners._5PA51, new IngredientInfo(IngredientType.BrightMet, 3.1, ColorGroup.GreenBright, Availability.Available, 41545, false, 0, 0, 0, 0, 1, "KC9302-SW"));
            // The run of 3.1 densities ends at 41545. This entry uses 3.05, and the next one,
            // which closes the BrightMet run at 41547, uses 2.95.
            AddIngredient(Toners._5P671, new IngredientInfo(IngredientType.BrightMet, 3.05, ColorGroup.MagentaInterference, Availability.Available, 41546, false, 0, 0, 0, 0, 1, "FWD302 SATIN GOLD"));
            AddIngredient(Toners._5P967, new IngredientInfo(IngredientType.BrightMet, 2.95, ColorGroup.Blue, Availability.Available, 41547, false, 0, 0, 0, 0, 1, "C-119S"));
            // The second code range starts here at 41904. Codes 41548..41903 are not used in this
            // family. These two toners keep 0.15 in the fourth numeric argument, with densities
            // 0.9 and 0.98.
            AddIngredient(Toners._4W517, new IngredientInfo(IngredientType.Toner, 0.9, ColorGroup.Yellow, Availability.Available, 41904, false, 0, 0, 0.15, 0, 1, "HIGH FLAT T-10P-5"));
            AddIngredient(Toners._4WA85, new IngredientInfo(IngredientType.Toner, 0.98, ColorGroup.Yellow, Availability.Available, 41905, false, 0, 0, 0.15, 0, 1, "HIGH FLAT ZA-07"));
            // This entry and the 821-series pastes below are registered as Solvent, even though
            // their trade names describe coloured pastes and bases. The type comes from the data
            // and not from the trade name.
            AddIngredient(Toners._50_WJS_10079, new IngredientInfo(IngredientType.Solvent, 1.29, ColorGroup.RedBright, Availability.Available, 41906, false, 0, 0, 0, 0, 1, "MGCOTE WHITE PASTE"));
            // Hydrolysis entries start again at 41907. With the exception of _5PA92 at 41908, they
            // continue through 41923.
            AddIngredient(Toners._5A056, new IngredientInfo(IngredientType.Hydrolysis, 1.59, ColorGroup.Miscellaneous, Availability.Available, 41907, false, 0, 0, 0, 0, 1, "AN-0620N"));
            // This BrightMet entry sits at 41908 between two Hydrolysis entries. Code order does
            // not group entries by type.
            AddIngredient(Toners._5PA92, new IngredientInfo(IngredientType.BrightMet, 3.1, ColorGroup.GreenBright, Availability.Available, 41908, false, 0, 0, 0, 0, 1, "EXTERIOR BLAND GOLD SYAKARP 835R1-SW"));
            // From code 41909 through 41923 the Hydrolysis entries run without a gap. Their
            // densities lie between 1.3 and 1.74.
            AddIngredient(Toners._5A242, new IngredientInfo(IngredientType.Hydrolysis, 1.42, ColorGroup.Miscellaneous, Availability.Available, 41909, false, 0, 0, 0, 0, 1, "ALUMINUM SLURRY 108"));
            AddIngredient(Toners._5A803, new IngredientInfo(IngredientType.Hydrolysis, 1.58, ColorGroup.Miscellaneous, Availability.Available, 41910, false, 0, 0, 0, 0, 1, "ALUMINUM PASTE LX-337S"));
            AddIngredient(Toners._5A847, new IngredientInfo(IngredientType.Hydrolysis, 1.68, ColorGroup.Miscellaneous, Availability.Available, 41911, false, 0, 0, 0, 0, 1, "LX-9806"));
            AddIngredient(Toners._5A861, new IngredientInfo(IngredientType.Hydrolysis, 1.6, ColorGroup.Miscellaneous, Availability.Available, 41912, false, 0, 0, 0, 0, 1, "ALUMINUM PASTE LX-8528S"));
            AddIngredient(Toners._5AB21, new IngredientInfo(IngredientType.Hydrolysis, 1.6, ColorGroup.Miscellaneous, Availability.Available, 41913, false, 0, 0, 0, 0, 1, "ALUMINUM PAST LX-6216"));
            AddIngredient(Toners._5AC18, new IngredientInfo(IngredientType.Hydrolysis, 1.6, ColorGroup.Miscellaneous, Availability.Available, 41914, false, 0, 0, 0, 0, 1, "LX-60075"));
            AddIngredient(Toners._5AD20, new IngredientInfo(IngredientType.Hydrolysis, 1.4, ColorGroup.Miscellaneous, Availability.Available, 41915, false, 0, 0, 0, 0, 1, "ALUMINIUM PASTE STAPA ZP 10778"));
            // At 1.74, this is the densest entry in the second Hydrolysis run.
            AddIngredient(Toners._5AE12, new IngredientInfo(IngredientType.Hydrolysis, 1.74, ColorGroup.Miscellaneous, Availability.Available, 41916, false, 0, 0, 0, 0, 1, "SILBERLINE SFB-9012"));
            AddIngredient(Toners._5AE62, new IngredientInfo(IngredientType.Hydrolysis, 1.42, ColorGroup.Miscellaneous, Availability.Available, 41917, false, 0, 0, 0, 0, 1, "XY-1002"));
            AddIngredient(Toners._5AF16, new IngredientInfo(IngredientType.Hydrolysis, 1.58, ColorGroup.Miscellaneous, Availability.Available, 41918, false, 0, 0, 0, 0, 1, "LX-9808A ALUMINIUM PASTE"));
            AddIngredient(Toners._5AG22, new IngredientInfo(IngredientType.Hydrolysis, 1.5, ColorGroup.Miscellaneous, Availability.Available, 41919, false, 0, 0, 0, 0, 1, "ALUMINIUM PASTE ZA008"));
            AddIngredient(Toners._5AG23, new IngredientInfo(IngredientType.Hydrolysis, 1.5, ColorGroup.Miscellaneous, Availability.Available, 41920, false, 0, 0, 0, 0, 1, "ZA002"));
            AddIngredient(Toners._5AG24, new IngredientInfo(IngredientType.Hydrolysis, 1.5, ColorGroup.Miscellaneous, Availability.Available, 41921, false, 0, 0, 0, 0, 1, "L60319"));
            AddIngredient(Toners._5AG49, new IngredientInfo(IngredientType.Hydrolysis, 1.5, ColorGroup.Miscellaneous, Availability.Available, 41922, false, 0, 0, 0, 0, 1, "ALUMINIUM PASTE TPA-5605"));
            AddIngredient(Toners._5AG60, new IngredientInfo(IngredientType.Hydrolysis, 1.3, ColorGroup.Miscellaneous, Availability.Available, 41923, false, 0, 0, 0, 0, 1, "ALUMINIUM PASTE L-63914"));
            // This is the one BrightMet entry between the second Hydrolysis run and the Solvent
            // run, at code 41924.
            AddIngredient(Toners._5P512, new IngredientInfo(IngredientType.BrightMet, 2.9, ColorGroup.RedBright, Availability.Available, 41924, false, 0, 0, 0, 0, 1, "R-900M"));
            // The Solvent run of 5UF keys and _5UG01 starts here and takes codes 41925..41937. The
            // colour group changes from entry to entry, and the densities stay close to 1, from
            // 0.97 to 1.07.
            AddIngredient(Toners._5UF84, new IngredientInfo(IngredientType.Solvent, 1.07, ColorGroup.GreenInterference, Availability.Available, 41925, false, 0, 0, 0, 0, 1, "PG 47F"));
            AddIngredient(Toners._5UF85, new IngredientInfo(IngredientType.Solvent, 1.05, ColorGroup.MagentaInterference, Availability.Available, 41926, false, 0, 0, 0, 0, 1, "PR 125"));
            AddIngredient(Toners._5UF89, new IngredientInfo(IngredientType.Solvent, 1.03, ColorGroup.MagentaInterference, Availability.Available, 41927, false, 0, 0, 0, 0, 1, "PR 689"));
            AddIngredient(Toners._5UF90, new IngredientInfo(IngredientType.Solvent, 1.03, ColorGroup.MagentaInterference, Availability.Available, 41928, false, 0, 0, 0, 0, 1, "P0 228F1"));
            AddIngredient(Toners._5UF91, new IngredientInfo(IngredientType.Solvent, 1, ColorGroup.MagentaInterference, Availability.Available, 41929, false, 0, 0, 0, 0, 1, "PR 649"));
            // At 0.97, this is the lowest density in this Solvent run. It is one of two entries in
            // the run with ColorGroup.GreenBright.
            AddIngredient(Toners._5UF92, new IngredientInfo(IngredientType.Solvent, 0.97, ColorGroup.GreenBright, Availability.Available, 41930, false, 0, 0, 0, 0, 1, "PY 213"));
            AddIngredient(Toners._5UF94, new IngredientInfo(IngredientType.Solvent, 1.02, ColorGroup.MagentaInterference, Availability.Available, 41931, false, 0, 0, 0, 0, 1, "PR 681"));
            AddIngredient(Toners._5UF95, new IngredientInfo(IngredientType.Solvent, 0.99, ColorGroup.VioletInterference, Availability.Available, 41932, false, 0, 0, 0, 0, 1, "PP 730"));
            AddIngredient(Toners._5UF96, new IngredientInfo(IngredientType.Solvent, 1.04, ColorGroup.VioletBright, Availability.Available, 41933, false, 0, 0, 0, 0, 1, "PB 733"));
            AddIngredient(Toners._5UF97, new IngredientInfo(IngredientType.Solvent, 1.02, ColorGroup.VioletBright, Availability.Available, 41934, false, 0, 0, 0, 0, 1, "PB633"));
            AddIngredient(Toners._5UF98, new IngredientInfo(IngredientType.Solvent, 0.99, ColorGroup.MagentaInterference, Availability.Available, 41935, false, 0, 0, 0, 0, 1, "PR 659"));
            AddIngredient(Toners._5UF99, new IngredientInfo(IngredientType.Solvent, 1.05, ColorGroup.RedBright, Availability.Available, 41936, false, 0, 0, 0, 0, 1, "PW 197"));
            // This entry ends the Solvent run at 41937 and uses ColorGroup.Blue, like the
            // 821-series blacks further down.
            AddIngredient(Toners._5UG01, new IngredientInfo(IngredientType.Solvent, 1.04, ColorGroup.Blue, Availability.Available, 41937, false, 0, 0, 0, 0, 1, "PBK 528"));
            // This key shares the 6S prefix with the Matting entries but is registered as
            // Hydrolysis. At density 2.1, it is denser than any other Hydrolysis entry.
            AddIngredient(Toners._6S146, new IngredientInfo(IngredientType.Hydrolysis, 2.1, ColorGroup.Miscellaneous, Availability.Available, 41938, false, 0, 0, 0, 0, 1, "SYLOID 7000"));
            // Both of these entries use the EfficiencyPreference type and share a density of 0.8.
            AddIngredient(Toners._7E002, new IngredientInfo(IngredientType.EfficiencyPreference, 0.8, ColorGroup.Yellow, Availability.Available, 41939, false, 0, 0, 0, 0, 1, "EAC"));
            AddIngredient(Toners._7E003, new IngredientInfo(IngredientType.EfficiencyPreference, 0.8, ColorGroup.Yellow, Availability.Available, 41940, false, 0, 0, 0, 0, 1, "NBAC"));
            // This trade name is also used for 821-BJS-11037 further down. The two entries are
            // still kept apart by their different keys and codes.
            AddIngredient(Toners._821_BJS_11072, new IngredientInfo(IngredientType.Solvent, 1.06, ColorGroup.Blue,Availability.Available, 41941, false, 0, 0, 0, 0, 1, "Durable MG Black"));
            // This 821-series black also uses ColorGroup.Blue. Its density of 1.02 is lower than
            // the 1.06 of the entry above.
            AddIngredient(Toners._821_BJS_747, new IngredientInfo(IngredientType.Solvent, 1.02, ColorGroup.Blue,Availability.Available, 41942, false, 0, 0, 0, 0, 1, "MGCOTE AC BLACK PASTE"));
            // This is the only Pigmented entry in the family.
            AddIngredient(Toners._821_CJS_10002, new IngredientInfo(IngredientType.Pigmented, 0.97, ColorGroup.Yellow,Availability.Available, 41943, false, 0, 0, 0, 0, 1, "MGCOTE INTERMEDIATE CLEAR"));
            // This white paste uses ColorGroup.RedBright and density 1.27. The two other white
            // pastes use 1.29.
            AddIngredient(Toners._821_WJS_11121, new IngredientInfo(IngredientType.Solvent, 1.27, ColorGroup.RedBright,Availability.Available, 41944, false, 0, 0, 0, 0, 1, "MGCOTE MG White Paste"));
            // This is the only toner with 0.1, instead of 0.15, in the fourth numeric argument.
            AddIngredient(Toners._P50_CJS_10098, new IngredientInfo(IngredientType.Toner, 0.94, ColorGroup.Yellow, Availability.Available, 41945, false, 0, 0, 0.1, 0, 1, "PC-950-T Solution"));
            // The third code range starts here at 42787 and steps by 2 to 42797. The even codes
            // between them are not used in this family. The first entry is a Solvent white paste
            // with density 1.29 and ColorGroup.RedBright.
            AddIngredient(Toners._821_WJS_11122, new IngredientInfo(IngredientType.Solvent, 1.29, ColorGroup.RedBright,Availability.Available, 42787, false, 0, 0, 0, 0, 1, "MGCOTE LG White Paste"));
            // This entry has the same trade name as the 821-BJS-11072 entry, but it uses density
            // 1.05 where that one uses 1.06. A lookup by trade name alone would therefore not tell
            // the two apart.
            AddIngredient(Toners._821_BJS_11037, new IngredientInfo(IngredientType.Solvent, 1.05, ColorGroup.Blue,Availability.Available, 42789, false, 0, 0, 0, 0, 1, "Durable MG Black"));
            // The four oxide and colour bases below use densities of 1 or 1.01. Each has a
            // different colour group.
            AddIngredient(Toners._821_YJS_186, new IngredientInfo(IngredientType.Solvent, 1.01, ColorGroup.GreenBright,Availability.Available, 42791, false, 0, 0, 0, 0, 1, "Mgcote Yellow Oxide Base"));
            AddIngredient(Toners._821_RJS_356, new IngredientInfo(IngredientType.Solvent, 1.01, ColorGroup.MagentaInterference,Availability.Available, 42793, false, 0, 0, 0, 0, 1, "Mgcote Red Oxide Base"));
            AddIngredient(Toners._821_AJS_171, new IngredientInfo(IngredientType.Solvent, 1, ColorGroup.VioletBright,Availability.Available, 42795, false, 0, 0, 0, 0, 1, "MG-COTE BLUE RS BASE"));
            // This is the last registration in the family, at code 42797. The next new code must
            // not match any code already used in the three ranges above.
            AddIngredient(Toners._821_AJS_172, new IngredientInfo(IngredientType.Solvent, 1.01, ColorGroup.VioletInterference,Availability.Available, 42797, false, 0, 0, 0, 0, 1, "MGCOTE CARBAZOLE VIOLET BASE"));
        }

        /// <summary>
        /// This override is intentionally empty, so the family defines no ingredient subsets.
        /// </summary>
        protected override void InitializeSubsets()
        {
            // There are no subsets
        }
    }
}

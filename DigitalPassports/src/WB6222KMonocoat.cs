/*
 * Supplies one paint product's data to the formulation engine: its identity, two fixed properties,
 * a catalog of ingredient codes with their IngredientInfo records, and a table of conversion
 * factors keyed by the same kind of code strings. The class holds no logic beyond registration.
 * Its work is done in the constructor and in protected overrides of the base product type, each of
 * which calls a base registration method once per code. The ingredient hook adds records grouped
 * by ingredient type, while the conversion hook pairs each code with itself at a factor of 1. The
 * conversion hook then throws if any registration returns false. The nested Toners class repeats
 * the codes as string constants, with an underscore added so that each one is a legal C#
 * identifier.
 */
#region Using Directives
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using SELROTEC.DDC.Fractal;
using System;
using System.Linq;
using System.Runtime.InteropServices;
#endregion

namespace JALRILIX.Products
{
    /// <summary>
    /// ComVisible(false) keeps this type out of COM type libraries and registration even when the
    /// assembly as a whole is exposed to COM. Sealed means no further subclass can override these
    /// hooks, so any change to this product's data has to be made in this class.
    /// </summary>
    [ComVisible(false)]
    public sealed class WB6222KMonocoat : ZENBEZAProduct
    {
        #region Constructors

        /// <summary>
        /// The constructor is internal, so only code in the same assembly can create the product.
        /// The numeric identifier, the display name and the short code are handed to the base
        /// constructor unchanged, and nothing else in this class reads them. Changing any of the
        /// three changes how the base type identifies this product.
        /// </summary>
        internal WB6222KMonocoat()
            : base(554, "WB 622 2K Monocoat", "WB622M")
        {
            // Maps the IFormulationSettings interface to the WB6222KMonocoatFormulationSettings
            // type through the base class's type-keyed registration. C# runs the base constructor
            // before this body, so the registration is not yet in place while the base constructor
            // itself is executing. It is in place only once construction of this object completes.
            RegisterServiceByType<IFormulationSettings, WB6222KMonocoatFormulationSettings>();
        }
        #endregion       

        #region Properties

        /// <summary>
        /// Overrides the base flag with a constant true that no input can change. Nothing in this
        /// class reads the flag, so its effect depends entirely on how the base type and its
        /// callers use it.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            // The getter has no backing field and no side effects, so reading it repeatedly is
            // cheap and always gives the same answer.
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Returns a fixed calendar value that never changes at run time. A new DateTime is built
        /// on every read, which costs little because DateTime is a value type.
        /// </summary>
        public override DateTime IntroductionDate
        {
            get
            {
                // The three-argument DateTime constructor sets the time of day to midnight and the
                // Kind to Unspecified. Comparisons against UTC or local values therefore take the
                // value as given, without any time-zone conversion.
                return new DateTime(2020, 12, 01);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Holds one string constant per ingredient code. C# identifiers cannot start with a digit
        /// or contain a hyphen, so each name is the code with an underscore in front and any hyphen
        /// replaced by an underscore. For example, the code "622-CJS-624" becomes _622_CJS_624. The
        /// registration methods below spell the codes as literals, so a constant edited here must
        /// be matched by hand in those calls.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// Constants are sorted by ordinal comparison of their values, with digits before
            /// uppercase letters. That is why "4W462" comes first, ahead of every code that starts
            /// with 5.
            /// </summary>
            internal const string _4W462 = "4W462";
            /// <summary>
            /// Within a shared prefix, ordinal order compares character by character. "5A876"
            /// therefore sorts before "5AB92", because the digit '8' sorts before the letter 'B'.
            /// </summary>
            internal const string _5A033 = "5A033";
            internal const string _5A324 = "5A324";
            internal const string _5A325 = "5A325";
            internal const string _5A876 = "5A876";
            internal const string _5AB92 = "5AB92";
            internal const string _5AD21 = "5AD21";
            internal const string _5AD38 = "5AD38";
            internal const string _5AD50 = "5AD50";
            internal const string _5AD62 = "5AD62";
            internal const string _5AD68 = "5AD68";
            internal const string _5AF27 = "5AF27";
            internal const string _5AF62 = "5AF62";
            internal const string _5AF76 = "5AF76";
            internal const string _5AG26 = "5AG26";
            internal const string _5AG36 = "5AG36";
            internal const string _5AG39 = "5AG39";
            internal const string _5AG41 = "5AG41";
            internal const string _5AG89 = "5AG89";
            internal const string _5AG90 = "5AG90";
            internal const string _5AH01 = "5AH01";
            internal const string _5AH02 = "5AH02";
            internal const string _5AH08 = "5AH08";
            internal const string _5AH09 = "5AH09";
            /// <summary>
            /// The 5P block begins here and stays contiguous because of the sort. A missing or
            /// doubled code in this block is easy to spot by comparing neighbouring lines.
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
            internal const string _5P686 = "5P686";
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
            /// "5PA00" follows "5P989" because at the third character 'A' sorts after '9'. Every 5P
            /// code with a digit in that position therefore comes before all the lettered ones.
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
            /// The 5PB run skips some suffixes, for example 29 to 32 and 41 to 43. The list holds
            /// only codes that exist, not a full numeric range, so gaps here are not placeholders.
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
            /// After the 5P run, 5U codes come before 5X codes because 'U' sorts before 'X'.
            /// "5U175" precedes "5UB84" because '1' sorts before 'B'.
            /// </summary>
            internal const string _5U175 = "5U175";
            internal const string _5UB84 = "5UB84";
            internal const string _5UB86 = "5UB86";
            internal const string _5UC55 = "5UC55";
            internal const string _5UC56 = "5UC56";
            internal const string _5UF77 = "5UF77";
            /// <summary>
            /// Inside the 5X run, "5X088" and "5X125", which have digits in the third position,
            /// sort ahead of the 5XM, 5XS and 5XT codes.
            /// </summary>
            internal const string _5X088 = "5X088";
            internal const string _5X125 = "5X125";
            internal const string _5XM59 = "5XM59";
            internal const string _5XS70 = "5XS70";
            internal const string _5XS71 = "5XS71";
            internal const string _5XS81 = "5XS81";
            internal const string _5XS82 = "5XS82";
            internal const string _5XS83 = "5XS83";
            internal const string _5XS84 = "5XS84";
            internal const string _5XS85 = "5XS85";
            internal const string _5XS86 = "5XS86";
            internal const string _5XS87 = "5XS87";
            internal const string _5XS88 = "5XS88";
            internal const string _5XS89 = "5XS89";
            internal const string _5XS90 = "5XS90";
            internal const string _5XT72 = "5XT72";
            internal const string _5XT81 = "5XT81";
            internal const string _5XT82 = "5XT82";
            internal const string _5XT83 = "5XT83";
            internal const string _5XT84 = "5XT84";
            internal const string _5XT85 = "5XT85";
            /// <summary>
            /// This value contains hyphens, so the identifier turns each hyphen into an underscore:
            /// "622-CJS-534" becomes _622_CJS_534. It sorts after "5XT85" because '6' is greater
            /// than '5', and before "6M008" because '2' sorts before 'M'.
            /// </summary>
            internal const string _622_CJS_534 = "622-CJS-534";
            internal const string _622_CJS_624 = "622-CJS-624";
            /// <summary>
            /// The 6M block is ordered by its three-digit suffix as text. Because every suffix here
            /// has three digits, textual and numeric order agree.
            /// </summary>
            internal const string _6M008 = "6M008";
            internal const string _6M013 = "6M013";
            internal const string _6M015 = "6M015";
            internal const string _6M017 = "6M017";
            internal const string _6M018 = "6M018";
            internal const string _6M034 = "6M034";
            internal const string _6M069 = "6M069";
            internal const string _6M101 = "6M101";
            internal const string _6M114 = "6M114";
            internal const string _6M147 = "6M147";
            internal const string _6M150 = "6M150";
            internal const string _6M167 = "6M167";
            internal const string _6M187 = "6M187";
            internal const string _6M188 = "6M188";
            internal const string _6M201 = "6M201";
            internal const string _6M272 = "6M272";
            /// <summary>
            /// The 6S codes follow the 6M codes because 'S' sorts after 'M'. They precede "6Z226"
            /// for the same reason.
            /// </summary>
            internal const string _6S053 = "6S053";
            internal const string _6S178 = "6S178";
            internal const string _6S261 = "6S261";
            internal const string _6S325 = "6S325";
            internal const string _6Z226 = "6Z226";
            /// <summary>
            /// 7G and 7Z codes form their own short block, sorted by the letter after the 7 and
            /// then by the digits.
            /// </summary>
            internal const string _7G026 = "7G026";
            internal const string _7G034 = "7G034";
            internal const string _7Z040 = "7Z040";
            internal const string _8A033 = "8A033";
            /// <summary>
            /// "8HE85" sits between "8A033" and "8S470" because 'H' falls between 'A' and 'S' in
            /// ordinal order.
            /// </summary>
            internal const string _8HE85 = "8HE85";
            internal const string _8S470 = "8S470";
            internal const string _8T244 = "8T244";
            internal const string _8T601 = "8T601";
            /// <summary>
            /// The P-prefixed codes come last because every code starting with an uppercase letter
            /// sorts after all codes starting with a digit. Within the P block, "P50" comes before
            /// "P60".
            /// </summary>
            internal const string _P50_CJS_362 = "P50-CJS-362";
            internal const string _P60_BJS_184 = "P60-BJS-184";
            internal const string _P60_BJS_189 = "P60-BJS-189";
            /// <summary>
            /// The last constant. Any code added to this class should be inserted in the same
            /// ordinal position so that the list stays easy to scan.
            /// </summary>
            internal const string _P60_CJS_191 = "P60-CJS-191";
        }

        /// <summary>
        /// Builds the ingredient catalog by calling AddIngredient once per code, each time with a
        /// fresh IngredientInfo whose arguments are positional. These are the ingredient type, a
        /// decimal value, a colour group, an availability, an integer, a flag, several further
        /// numeric slots and a description string. Every call here passes Availability.Active,
        /// false for the flag and 1 in the last numeric slot. Rows are grouped by ingredient type
        /// rather than by code order.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // The first group is made up of Thinner entries with ColorGroup.None. These carry 0.5
            // in the ninth argument, while the thinner groups further down use 0.05 or 0.15. In
            // this method only Thinner rows have a nonzero value in that slot.
            AddIngredient("8A033", new IngredientInfo(IngredientType.Thinner, 0.89, ColorGroup.None, Availability.Active, 35886, false, 0, 0, 0.5, 0, 1, "DMEA"));
            AddIngredient("8T601", new IngredientInfo(IngredientType.Thinner, 1.06, ColorGroup.None, Availability.Active, 35887, false, 0, 0, 0.5, 0, 1, "TAFIGEL PUR 42"));
            // This row and the next pass identical arguments, including the description text,
            // apart from the code and the integer. The description therefore cannot tell the two
            // apart; only the code key does.
            AddIngredient("P60-CJS-191", new IngredientInfo(IngredientType.Thinner, 1, ColorGroup.None, Availability.Active, 35888, false, 0, 0, 0.50, 0, 1, "40 AQH 810 Solution"));
            AddIngredient("4W462", new IngredientInfo(IngredientType.Thinner, 1, ColorGroup.None, Availability.Active, 35889, false, 0, 0, 0.50, 0, 1, "40 AQH 810 Solution"));
            // 6Z226 is a Thinner with a much higher second argument (2.10) than its neighbours,
            // but it keeps the same 0.50 in the ninth slot as the rest of this group.
            AddIngredient("6Z226", new IngredientInfo(IngredientType.Thinner, 2.10, ColorGroup.None, Availability.Active, 35890, false, 0, 0, 0.50, 0, 1, "Minix BK-60N"));
            // These are the only two Base entries in the catalog. Both use ColorGroup.None and 0
            // in the ninth slot, so every value they differ on is explicit: the code, the second
            // argument, the integer and the description.
            AddIngredient("622-CJS-624", new IngredientInfo(IngredientType.Base, 1.04, ColorGroup.None, Availability.Active, 35891, false, 0, 0, 0, 0, 1, "WB 2K PU Monocoat Base V3"));
            AddIngredient("622-CJS-534", new IngredientInfo(IngredientType.Base, 1.03, ColorGroup.None, Availability.Active, 35892, false, 0, 0, 0, 0, 1, "WB 2K PU Monocoat Intermediate V2"));
            // Flatting entries also use ColorGroup.None. Two more Flatting rows, 6S261 and 6S053,
            // are added much further down, so the Flatting rows in this method are not all in one
            // place.
            AddIngredient("6S178", new IngredientInfo(IngredientType.Flatting, 1.9, ColorGroup.None, Availability.Active, 35893, false, 0, 0, 0, 0, 1, "Acematt OK 607"));
            AddIngredient("6S325", new IngredientInfo(IngredientType.Flatting, 2, ColorGroup.None, Availability.Active, 35894, false, 0, 0, 0, 0, 1, "NIPSIL E-1011"));
            // Every Special entry, from 5AD50 through 5AF76, uses ColorGroup.Black, with second
            // arguments between 1.05 and 1.7. ColorGroup.Black also appears on some SpecialPigment
            // rows below, so only the type and the colour group together pick out this block.
            AddIngredient("5AD50", new IngredientInfo(IngredientType.Special, 1.45, ColorGroup.Black, Availability.Active, 35895, false, 0, 0, 0, 0, 1, "SBC AQJ9070B5A"));
            AddIngredient("5A033", new IngredientInfo(IngredientType.Special, 1.4, ColorGroup.Black, Availability.Active, 35896, false, 0, 0, 0, 0, 1, "Hydrolan 2197"));
            AddIngredient("5AF62", new IngredientInfo(IngredientType.Special, 1.3, ColorGroup.Black, Availability.Active, 35897, false, 0, 0, 0, 0, 1, "L90084"));
            AddIngredient("5AD38", new IngredientInfo(IngredientType.Special, 1.45, ColorGroup.Black, Availability.Active, 35898, false, 0, 0, 0, 0, 1, "SBC AQJ6813 B3B"));
            AddIngredient("5A324", new IngredientInfo(IngredientType.Special, 1.7, ColorGroup.Black, Availability.Active, 35899, false, 0, 0, 0, 0, 1, "Hydrolan 801"));
            AddIngredient("5AD21", new IngredientInfo(IngredientType.Special, 1.45, ColorGroup.Black, Availability.Active, 35900, false, 0, 0, 0, 0, 1, "SBC AQJ6820 B3B"));
            AddIngredient("5A325", new IngredientInfo(IngredientType.Special, 1.4, ColorGroup.Black, Availability.Active, 35901, false, 0, 0, 0, 0, 1, "Hydrolan 501"));
            AddIngredient("5AG26", new IngredientInfo(IngredientType.Special, 1.3, ColorGroup.Black, Availability.Active, 35902, false, 0, 0, 0, 0, 1, "SBC AQJ6829"));
            AddIngredient("5A876", new IngredientInfo(IngredientType.Special, 1.65, ColorGroup.Black, Availability.Active, 35903, false, 0, 0, 0, 0, 1, "Hydrolan 214"));
            AddIngredient("5AD62", new IngredientInfo(IngredientType.Special, 1.45, ColorGroup.Black, Availability.Active, 35904, false, 0, 0, 0, 0, 1, "SBC AQJ6843 B3B"));
            AddIngredient("5AD68", new IngredientInfo(IngredientType.Special, 1.3, ColorGroup.Black, Availability.Active, 35905, false, 0, 0, 0, 0, 1, "SBC AQJ6852 B3B"));
            // 5AG41 and 5AG36 have the lowest second arguments among the Special rows (1.12 and
            // 1.05). The other Special rows range from 1.21 to 1.7.
            AddIngredient("5AG41", new IngredientInfo(IngredientType.Special, 1.12, ColorGroup.Black, Availability.Active, 35906, false, 0, 0, 0, 0, 1, "PBC03WA"));
            AddIngredient("5AG36", new IngredientInfo(IngredientType.Special, 1.05, ColorGroup.Black, Availability.Active, 35907, false, 0, 0, 0, 0, 1, "PR1066NHC"));
            AddIngredient("5AG39", new IngredientInfo(IngredientType.Special, 1.5, ColorGroup.Black, Availability.Active, 35908, false, 0, 0, 0, 0, 1, "POW 106NHC"));
            // Several Special descriptions here differ only by suffix letters or digits. Code
            // strings, not descriptions, are the keys that other code should look up.
            AddIngredient("5AH01", new IngredientInfo(IngredientType.Special, 1.21, ColorGroup.Black, Availability.Active, 35909, false, 0, 0, 0, 0, 1, "SBC AQJ 6909P"));
            AddIngredient("5AH02", new IngredientInfo(IngredientType.Special, 1.25, ColorGroup.Black, Availability.Active, 35910, false, 0, 0, 0, 0, 1, "SBC AQJ6920P"));
            AddIngredient("5AF27", new IngredientInfo(IngredientType.Special, 1.44, ColorGroup.Black, Availability.Active, 35911, false, 0, 0, 0, 0, 1, "JS-568"));
            AddIngredient("5AG89", new IngredientInfo(IngredientType.Special, 1.3, ColorGroup.Black, Availability.Active, 35912, false, 0, 0, 0, 0, 1, "SBC AQJ6911P"));
            AddIngredient("5AG90", new IngredientInfo(IngredientType.Special, 1.3, ColorGroup.Black, Availability.Active, 35913, false, 0, 0, 0, 0, 1, "SBC AQJ6915P"));
            AddIngredient("5AH08", new IngredientInfo(IngredientType.Special, 1.4, ColorGroup.Black, Availability.Active, 35914, false, 0, 0, 0, 0, 1, "ZP11194"));
            AddIngredient("5AH09", new IngredientInfo(IngredientType.Special, 1.4, ColorGroup.Black, Availability.Active, 35915, false, 0, 0, 0, 0, 1, "ZP11195"));
            AddIngredient("5AF76", new IngredientInfo(IngredientType.Special, 1.3, ColorGroup.Black, Availability.Active, 35916, false, 0, 0, 0, 0, 1, "SBC AQJ9010"));
            // The SpecialPigment block starts here and runs, with a few later additions, through
            // the end of the method. Colour groups vary from row to row, and second arguments
            // range from 2.5 to 4 across all SpecialPigment rows.
            AddIngredient("5P512", new IngredientInfo(IngredientType.SpecialPigment, 2.9, ColorGroup.Red, Availability.Active, 35917, false, 0, 0, 0, 0, 1, "R-900M"));
            AddIngredient("5P474", new IngredientInfo(IngredientType.SpecialPigment, 3, ColorGroup.Red, Availability.Active, 35918, false, 0, 0, 0, 0, 1, "R-900D"));
            AddIngredient("5P989", new IngredientInfo(IngredientType.SpecialPigment, 2.65, ColorGroup.Red, Availability.Active, 35919, false, 0, 0, 0, 0, 1, "AX-901K"));
            AddIngredient("5P983", new IngredientInfo(IngredientType.SpecialPigment, 3.2, ColorGroup.Red, Availability.Active, 35920, false, 0, 0, 0, 0, 1, "C-901K"));
            AddIngredient("5P973", new IngredientInfo(IngredientType.SpecialPigment, 2.65, ColorGroup.Red, Availability.Active, 35921, false, 0, 0, 0, 0, 1, "AX-901B"));
            AddIngredient("5P489", new IngredientInfo(IngredientType.SpecialPigment, 3.25, ColorGroup.Red, Availability.Active, 35922, false, 0, 0, 0, 0, 1, "C-109D"));
            AddIngredient("5P880", new IngredientInfo(IngredientType.SpecialPigment, 2.95, ColorGroup.Red, Availability.Active, 35923, false, 0, 0, 0, 0, 1, "C-109B"));
            // 5PA00 passes 4 as its second argument, the largest value of that argument anywhere
            // in this method. Most other SpecialPigment rows lie between 2.65 and 3.65.
            AddIngredient("5PA00", new IngredientInfo(IngredientType.SpecialPigment, 4, ColorGroup.Brown, Availability.Active, 35924, false, 0, 0, 0, 0, 1, "AE-660K"));
            // Rows are ordered by colour group and description family rather than by code, so
            // 5PB01 appears here long before the rest of the 5PB codes.
            AddIngredient("5PB01", new IngredientInfo(IngredientType.SpecialPigment, 3.9, ColorGroup.Blue, Availability.Active, 35925, false, 0, 0, 0, 0, 1, "AE-781K"));
            AddIngredient("5PA96", new IngredientInfo(IngredientType.SpecialPigment, 3.6, ColorGroup.Red, Availability.Active, 35926, false, 0, 0, 0, 0, 1, "AE-901K-OP"));
            AddIngredient("5P900", new IngredientInfo(IngredientType.SpecialPigment, 2.75, ColorGroup.Blue, Availability.Active, 35927, false, 0, 0, 0, 0, 1, "AX-781B"));
            AddIngredient("5P931", new IngredientInfo(IngredientType.SpecialPigment, 3.35, ColorGroup.Violet, Availability.Active, 35928, false, 0, 0, 0, 0, 1, "C-119D"));
            AddIngredient("5P782", new IngredientInfo(IngredientType.SpecialPigment, 3.65, ColorGroup.Violet, Availability.Active, 35929, false, 0, 0, 0, 0, 1, "C-118K"));
            AddIngredient("5P697", new IngredientInfo(IngredientType.SpecialPigment, 2.95, ColorGroup.Violet, Availability.Active, 35930, false, 0, 0, 0, 0, 1, "C-119S"));
            // Two Gold entries with identical second arguments (3.95), differing only in code,
            // integer and description.
            AddIngredient("5P910", new IngredientInfo(IngredientType.SpecialPigment, 3.95, ColorGroup.Gold, Availability.Active, 35931, false, 0, 0, 0, 0, 1, "ME2040PS"));
            AddIngredient("5P911", new IngredientInfo(IngredientType.SpecialPigment, 3.95, ColorGroup.Gold, Availability.Active, 35932, false, 0, 0, 0, 0, 1, "ME2025PS"));
            // The run that starts here mostly shares 3.05 as the second argument. The colour group
            // changes row by row (Red, Gold, Blue, Brown, Green, Orange, Yellow), so the colour
            // group must be set individually for each row.
            AddIngredient("5P775", new IngredientInfo(IngredientType.SpecialPigment, 3.05, ColorGroup.Red, Availability.Active, 35933, false, 0, 0, 0, 0, 1, "FWD6005"));
            AddIngredient("5P800", new IngredientInfo(IngredientType.SpecialPigment, 3.05, ColorGroup.Red, Availability.Active, 35934, false, 0, 0, 0, 0, 1, "FWD6003"));
            AddIngredient("5P672", new IngredientInfo(IngredientType.SpecialPigment, 3.05, ColorGroup.Red, Availability.Active, 35935, false, 0, 0, 0, 0, 1, "FWD6002"));
            AddIngredient("5P700", new IngredientInfo(IngredientType.SpecialPigment, 3.05, ColorGroup.Gold, Availability.Active, 35936, false, 0, 0, 0, 0, 1, "FWD 300 Pearlescent Gold"));
            AddIngredient("5P645", new IngredientInfo(IngredientType.SpecialPigment, 3.05, ColorGroup.Gold, Availability.Active, 35937, false, 0, 0, 0, 0, 1, "FWD201"));
            AddIngredient("5P675", new IngredientInfo(IngredientType.SpecialPigment, 2.95, ColorGroup.Gold, Availability.Active, 35938, false, 0, 0, 0, 0, 1, "FWD205"));
            AddIngredient("5P644", new IngredientInfo(IngredientType.SpecialPigment, 3.15, ColorGroup.Blue, Availability.Active, 35939, false, 0, 0, 0, 0, 1, "FWD221"));
            AddIngredient("5P673", new IngredientInfo(IngredientType.SpecialPigment, 3.1, ColorGroup.Blue, Availability.Active, 35940, false, 0, 0, 0, 0, 1, "FWD225"));
            AddIngredient("5P676", new IngredientInfo(IngredientType.SpecialPigment, 3.05, ColorGroup.Brown, Availability.Active, 35941, false, 0, 0, 0, 0, 1, "FWD211"));
            AddIngredient("5P757", new IngredientInfo(IngredientType.SpecialPigment, 2.95, ColorGroup.Brown, Availability.Active, 35942, false, 0, 0, 0, 0, 1, "FWD217"));
            // The description for 5P651 is its own code string rather than a separate label. Any
            // display that shows descriptions will show the code here.
            AddIngredient("5P651", new IngredientInfo(IngredientType.SpecialPigment, 3.1, ColorGroup.Green, Availability.Active, 35943, false, 0, 0, 0, 0, 1, "5P651"));
            AddIngredient("5P754", new IngredientInfo(IngredientType.SpecialPigment, 3.15, ColorGroup.Green, Availability.Active, 35944, false, 0, 0, 0, 0, 1, "FWD235"));
            AddIngredient("5P698", new IngredientInfo(IngredientType.SpecialPigment, 3.05, ColorGroup.Orange, Availability.Active, 35945, false, 0, 0, 0, 0, 1, "FWD223"));
            AddIngredient("5P831", new IngredientInfo(IngredientType.SpecialPigment, 3.05, ColorGroup.Orange, Availability.Active, 35946, false, 0, 0, 0, 0, 1, "FWD219"));
            AddIngredient("5P679", new IngredientInfo(IngredientType.SpecialPigment, 3.05, ColorGroup.Brown, Availability.Active, 35947, false, 0, 0, 0, 0, 1, "FWD524"));
            AddIngredient("5P750", new IngredientInfo(IngredientType.SpecialPigment, 3.05, ColorGroup.Brown, Availability.Active, 35948, false, 0, 0, 0, 0, 1, "FWD504"));
            AddIngredient("5P898", new IngredientInfo(IngredientType.SpecialPigment, 3.05, ColorGroup.Yellow, Availability.Active, 35949, false, 0, 0, 0, 0, 1, "FWD522"));
            AddIngredient("5P666", new IngredientInfo(IngredientType.SpecialPigment, 2.9, ColorGroup.Yellow, Availability.Active, 35950, false, 0, 0, 0, 0, 1, "FWD502"));
            AddIngredient("5P806", new IngredientInfo(IngredientType.SpecialPigment, 2.95, ColorGroup.Yellow, Availability.Active, 35951, false, 0, 0, 0, 0, 1, "FWD520"));
            AddIngredient("5P772", new IngredientInfo(IngredientType.SpecialPigment, 2.95, ColorGroup.Yellow, Availability.Active, 35952, false, 0, 0, 0, 0, 1, "FWD500"));
            AddIngredient("5P773", new IngredientInfo(IngredientType.SpecialPigment, 3, ColorGroup.Brown, Availability.Active, 35953, false, 0, 0, 0, 0, 1, "FWD525"));
            AddIngredient("5P755", new IngredientInfo(IngredientType.SpecialPigment, 3.05, ColorGroup.Brown, Availability.Active, 35954, false, 0, 0, 0, 0, 1, "FWD323"));
            AddIngredient("5P702", new IngredientInfo(IngredientType.SpecialPigment, 3.05, ColorGroup.Gold, Availability.Active, 35955, false, 0, 0, 0, 0, 1, "FWD303"));
            AddIngredient("5P941", new IngredientInfo(IngredientType.SpecialPigment, 3.1, ColorGroup.Blue, Availability.Active, 35956, false, 0, 0, 0, 0, 1, "FWD422B"));
            AddIngredient("5P701", new IngredientInfo(IngredientType.SpecialPigment, 3.05, ColorGroup.Blue, Availability.Active, 35957, false, 0, 0, 0, 0, 1, "FWD425B"));
            AddIngredient("5P753", new IngredientInfo(IngredientType.SpecialPigment, 3.05, ColorGroup.Blue, Availability.Active, 35958, false, 0, 0, 0, 0, 1, "FWD427"));
            AddIngredient("5P805", new IngredientInfo(IngredientType.SpecialPigment, 3.1, ColorGroup.Orange, Availability.Active, 35959, false, 0, 0, 0, 0, 1, "FWD419B"));
            // Both of these rows use ColorGroup.BlueGreen, a group that appears elsewhere only on
            // 5P548 and 5P330 further down.
            AddIngredient("5P653", new IngredientInfo(IngredientType.SpecialPigment, 2.95, ColorGroup.BlueGreen, Availability.Active, 35960, false, 0, 0, 0, 0, 1, "FWD401"));
            AddIngredient("5P654", new IngredientInfo(IngredientType.SpecialPigment, 2.95, ColorGroup.BlueGreen, Availability.Active, 35961, false, 0, 0, 0, 0, 1, "FWD402"));
            // 5PB64 sits among the 5P6xx and 5P7xx codes, which confirms that this method is
            // ordered by group and not by code. Searching for a code here therefore requires a
            // text search, not a scan by order.
            AddIngredient("5PB64", new IngredientInfo(IngredientType.SpecialPigment, 3.1, ColorGroup.Blue, Availability.Active, 35962, false, 0, 0, 0, 0, 1, "FWD9224BOT"));
            AddIngredient("5P573", new IngredientInfo(IngredientType.SpecialPigment, 2.9, ColorGroup.Brown, Availability.Active, 35963, false, 0, 0, 0, 0, 1, "F10-51"));
            AddIngredient("5P838", new IngredientInfo(IngredientType.SpecialPigment, 3.2, ColorGroup.Gold, Availability.Active, 35964, false, 0, 0, 0, 0, 1, "M40-58SW"));
            // These four SpecialPigment rows use ColorGroup.Black, with second arguments of 2.7 or
            // 2.8, matching the Black colour group used by the earlier Special block.
            AddIngredient("5P311", new IngredientInfo(IngredientType.SpecialPigment, 2.7, ColorGroup.Black, Availability.Active, 35965, false, 0, 0, 0, 0, 1, "T20-01"));
            AddIngredient("5P612", new IngredientInfo(IngredientType.SpecialPigment, 2.8, ColorGroup.Black, Availability.Active, 35966, false, 0, 0, 0, 0, 1, "T20-02"));
            AddIngredient("5P523", new IngredientInfo(IngredientType.SpecialPigment, 2.7, ColorGroup.Black, Availability.Active, 35967, false, 0, 0, 0, 0, 1, "T20-03"));
            AddIngredient("5P614", new IngredientInfo(IngredientType.SpecialPigment, 2.7, ColorGroup.Black, Availability.Active, 35968, false, 0, 0, 0, 0, 1, "T20-04"));
            AddIngredient("5P548", new IngredientInfo(IngredientType.SpecialPigment, 3.15, ColorGroup.BlueGreen, Availability.Active, 35969, false, 0, 0, 0, 0, 1, "9612SW"));
            AddIngredient("5P330", new IngredientInfo(IngredientType.SpecialPigment, 2.9, ColorGroup.BlueGreen, Availability.Active, 35970, false, 0, 0, 0, 0, 1, "9602SW"));
            // 5P874 has the lowest SpecialPigment second argument in this method (2.5). The next
            // row goes up to 3.2, so the values are not ordered within the block.
            AddIngredient("5P874", new IngredientInfo(IngredientType.SpecialPigment, 2.5, ColorGroup.Red, Availability.Active, 35971, false, 0, 0, 0, 0, 1, "Miraval 95311"));
            AddIngredient("5P779", new IngredientInfo(IngredientType.SpecialPigment, 3.2, ColorGroup.Brown, Availability.Active, 35972, false, 0, 0, 0, 0, 1, "Pyrisma T40-21 Red SW"));
            AddIngredient("5AB92", new IngredientInfo(IngredientType.SpecialPigment, 3.8, ColorGroup.Red, Availability.Active, 35973, false, 0, 0, 0, 0, 1, "Xirallic T61-10SW"));
            // From here through 5PA51, every row passes exactly 3.1 as its second argument. Within
            // that run, only the colour group, the integer and the description tell the entries
            // apart.
            AddIngredient("5PB39", new IngredientInfo(IngredientType.SpecialPigment, 3.1, ColorGroup.Red, Availability.Active, 35974, false, 0, 0, 0, 0, 1, "KC9111-WR EXTERIOR FINE SATIN"));
            AddIngredient("5PB21", new IngredientInfo(IngredientType.SpecialPigment, 3.1, ColorGroup.Red, Availability.Active, 35975, false, 0, 0, 0, 0, 1, "KC9119-SW EXTERIOR POLAR WHITE"));
            AddIngredient("5PA40", new IngredientInfo(IngredientType.SpecialPigment, 3.1, ColorGroup.Red, Availability.Active, 35976, false, 0, 0, 0, 0, 1, "KC 9103-SW EXTERIOR STERLING SILVER"));
            AddIngredient("5PA31", new IngredientInfo(IngredientType.SpecialPigment, 3.1, ColorGroup.Red, Availability.Active, 35977, false, 0, 0, 0, 0, 1, "CRYSTAL SLIVER WHITE SERIES KC8200K"));
            AddIngredient("5PA39", new IngredientInfo(IngredientType.SpecialPigment, 3.1, ColorGroup.Red, Availability.Active, 35978, false, 0, 0, 0, 0, 1, "KC 9153WR"));
            AddIngredient("5PA80", new IngredientInfo(IngredientType.SpecialPigment, 3.1, ColorGroup.Red, Availability.Active, 35979, false, 0, 0, 0, 0, 1, "EXTERIOR PENGUIN WHITE KC98300-SW"));
            AddIngredient("5PB19", new IngredientInfo(IngredientType.SpecialPigment, 3.1, ColorGroup.Gold, Availability.Active, 35980, false, 0, 0, 0, 0, 1, "KC9201-SW EXTERIOR GOLD SATIN"));
            AddIngredient("5P914", new IngredientInfo(IngredientType.SpecialPigment, 3.1, ColorGroup.Gold, Availability.Active, 35981, false, 0, 0, 0, 0, 1, "EXTERIOR PLATINUM PEARL KC9205 SW"));
            AddIngredient("5PB20", new IngredientInfo(IngredientType.SpecialPigment, 3.1, ColorGroup.Blue, Availability.Active, 35982, false, 0, 0, 0, 0, 1, "KC9221-SW EXTERIOR BLUE SATIN"));
            AddIngredient("5P915", new IngredientInfo(IngredientType.SpecialPigment, 3.1, ColorGroup.Blue, Availability.Active, 35983, false, 0, 0, 0, 0, 1, "EXTERIOR BLUE PEARL KC9225-SW"));
            AddIngredient("5PB07", new IngredientInfo(IngredientType.SpecialPigment, 3.1, ColorGroup.Brown, Availability.Active, 35984, false, 0, 0, 0, 0, 1, "KC9211-SW"));
            AddIngredient("5PB23", new IngredientInfo(IngredientType.SpecialPigment, 3.1, ColorGroup.Brown, Availability.Active, 35985, false, 0, 0, 0, 0, 1, "KC9215-SW EXTERIOR RED PIGMENT"));
            AddIngredient("5PB38", new IngredientInfo(IngredientType.SpecialPigment, 3.1, ColorGroup.Brown, Availability.Active, 35986, false, 0, 0, 0, 0, 1, "KC9217-SW"));
            AddIngredient("5PB45", new IngredientInfo(IngredientType.SpecialPigment, 3.1, ColorGroup.Green, Availability.Active, 35987, false, 0, 0, 0, 0, 1, "KC9231-SW EXTEIOR GREEN SATIN"));
            AddIngredient("5PB35", new IngredientInfo(IngredientType.SpecialPigment, 3.1, ColorGroup.Green, Availability.Active, 35988, false, 0, 0, 0, 0, 1, "KC9235-SW EXTERIOR GREEN PEARL"));
            AddIngredient("5PB28", new IngredientInfo(IngredientType.SpecialPigment, 3.1, ColorGroup.Blue, Availability.Active, 35989, false, 0, 0, 0, 0, 1, "KC9223-SW EXTERIOR VIOLET SATIN"));
            // 5PB25 is registered with ColorGroup.Orange. The colour group is passed explicitly
            // and is not derived from the description, so only the enum value affects grouping.
            AddIngredient("5PB25", new IngredientInfo(IngredientType.SpecialPigment, 3.1, ColorGroup.Orange, Availability.Active, 35990, false, 0, 0, 0, 0, 1, "KC9219-SW EXTERIOR VIOLET PEARL"));
            AddIngredient("5PB36", new IngredientInfo(IngredientType.SpecialPigment, 3.1, ColorGroup.Brown, Availability.Active, 35991, false, 0, 0, 0, 0, 1, "KC9524-SW"));
            AddIngredient("5P916", new IngredientInfo(IngredientType.SpecialPigment, 3.1, ColorGroup.Brown, Availability.Active, 35992, false, 0, 0, 0, 0, 1, "EXTERIOR WINE RED KC9504-SW"));
            AddIngredient("5PB37", new IngredientInfo(IngredientType.SpecialPigment, 3.1, ColorGroup.Yellow, Availability.Active, 35993, false, 0, 0, 0, 0, 1, "KC9522-SW"));
            AddIngredient("5PB27", new IngredientInfo(IngredientType.SpecialPigment, 3.1, ColorGroup.Yellow, Availability.Active, 35994, false, 0, 0, 0, 0, 1, "KC9502-SW"));
            AddIngredient("5PB44", new IngredientInfo(IngredientType.SpecialPigment, 3.1, ColorGroup.Yellow, Availability.Active, 35995, false, 0, 0, 0, 0, 1, "KC9520-SW"));
            AddIngredient("5PB24", new IngredientInfo(IngredientType.SpecialPigment, 3.1, ColorGroup.Yellow, Availability.Active, 35996, false, 0, 0, 0, 0, 1, "KC9500-SW"));
            AddIngredient("5PB52", new IngredientInfo(IngredientType.SpecialPigment, 3.1, ColorGroup.Brown, Availability.Active, 35997, false, 0, 0, 0, 0, 1, "KC9505-SW"));
            AddIngredient("5PB46", new IngredientInfo(IngredientType.SpecialPigment, 3.1, ColorGroup.Gold, Availability.Active, 35998, false, 0, 0, 0, 0, 1, "KC9323-SW"));
            AddIngredient("5PB40", new IngredientInfo(IngredientType.SpecialPigment, 3.1, ColorGroup.Gold, Availability.Active, 35999, false, 0, 0, 0, 0, 1, "KC9303-WR"));
            // 5PB26 is another Red row in the 3.1 run. Its integer reaches 36000 as the integers
            // continue to rise by one per row.
            AddIngredient("5PB26", new IngredientInfo(IngredientType.SpecialPigment, 3.1, ColorGroup.Red, Availability.Active, 36000, false, 0, 0, 0, 0, 1, "EXTERIOR FINE SATIN KC9108-SW"));
            AddIngredient("5PA63", new IngredientInfo(IngredientType.SpecialPigment, 3.1, ColorGroup.Brown, Availability.Active, 36001, false, 0, 0, 0, 0, 1, "KC820M5-Red Pearl High chroma SW"));
            AddIngredient("5PA59", new IngredientInfo(IngredientType.SpecialPigment, 3.1, ColorGroup.Gold, Availability.Active, 36002, false, 0, 0, 0, 0, 1, "Exterior Green satin Gold KC9327 SW"));
            AddIngredient("5P858", new IngredientInfo(IngredientType.SpecialPigment, 3.1, ColorGroup.Gold, Availability.Active, 36003, false, 0, 0, 0, 0, 1, "Exterior Green Brigh Gold KC9307 SW"));
            AddIngredient("5PA92", new IngredientInfo(IngredientType.SpecialPigment, 3.1, ColorGroup.Gold, Availability.Active, 36004, false, 0, 0, 0, 0, 1, "EXTERIOR BLAND GOLD SYAKARP 835R1-SW"));
            // The next five rows form a family whose descriptions differ only in their last digit.
            // Each still uses its own colour group: Blue, Green, Orange, Blue, and then a Brown
            // row from another family.
            AddIngredient("5PB22", new IngredientInfo(IngredientType.SpecialPigment, 3.1, ColorGroup.Blue, Availability.Active, 36005, false, 0, 0, 0, 0, 1, "SyaKarp 835R5-SW"));
            AddIngredient("5PB18", new IngredientInfo(IngredientType.SpecialPigment, 3.1, ColorGroup.Green, Availability.Active, 36006, false, 0, 0, 0, 0, 1, "SyaKarp 835R7-SW"));
            AddIngredient("5PB47", new IngredientInfo(IngredientType.SpecialPigment, 3.1, ColorGroup.Orange, Availability.Active, 36007, false, 0, 0, 0, 0, 1, "SyaKarp 835R3-SW"));
            AddIngredient("5PA91", new IngredientInfo(IngredientType.SpecialPigment, 3.1, ColorGroup.Blue, Availability.Active, 36008, false, 0, 0, 0, 0, 1, "EXTERIOR BLAND AMETHYST SYAKARP 835R4-SW"));
            // The next eight rows belong to one description family and still pass 3.1. Their
            // colour groups cover Brown, Yellow, Gold, Green, Blue and Red.
            AddIngredient("5PB49", new IngredientInfo(IngredientType.SpecialPigment, 3.1, ColorGroup.Brown, Availability.Active, 36009, false, 0, 0, 0, 0, 1, "XillaMaya F60-51 SW Radiant Red"));
            AddIngredient("5PB48", new IngredientInfo(IngredientType.SpecialPigment, 3.1, ColorGroup.Yellow, Availability.Active, 36010, false, 0, 0, 0, 0, 1, "XillaMaya F60-50 SW Fireside Copper"));
            AddIngredient("5PB34", new IngredientInfo(IngredientType.SpecialPigment, 3.1, ColorGroup.Gold, Availability.Active, 36011, false, 0, 0, 0, 0, 1, "XillaMaya T60-20 SW Sunbeam Gold"));
            AddIngredient("5PA35", new IngredientInfo(IngredientType.SpecialPigment, 3.1, ColorGroup.Green, Availability.Active, 36012, false, 0, 0, 0, 0, 1, "XillaMaya T60-24 SW Stellar Green"));
            AddIngredient("5PB51", new IngredientInfo(IngredientType.SpecialPigment, 3.1, ColorGroup.Green, Availability.Active, 36013, false, 0, 0, 0, 0, 1, "XillaMaya T60-25 SW Cosmic Turquoise"));
            AddIngredient("5PA86", new IngredientInfo(IngredientType.SpecialPigment, 3.1, ColorGroup.Brown, Availability.Active, 36014, false, 0, 0, 0, 0, 1, "XillaMaya T60-21 SW Solaris Red"));
            AddIngredient("5PB50", new IngredientInfo(IngredientType.SpecialPigment, 3.1, ColorGroup.Blue, Availability.Active, 36015, false, 0, 0, 0, 0, 1, "XillaMaya T60-23 SW Galaxy Blue"));
            AddIngredient("5PB33", new IngredientInfo(IngredientType.SpecialPigment, 3.1, ColorGroup.Red, Availability.Active, 36016, false, 0, 0, 0, 0, 1, "XillaMaya T60-10 SW Crystal Silver"));
            // 5PB54 and 5PB62 close the 3.1 SpecialPigment run before 5PA51. 5PB62 adds a further
            // Black SpecialPigment entry alongside the 5P311 group.
            AddIngredient("5PB54", new IngredientInfo(IngredientType.SpecialPigment, 3.1, ColorGroup.Red, Availability.Active, 36017, false, 0, 0, 0, 0, 1, "T50-10"));
            AddIngredient("5PB62", new IngredientInfo(IngredientType.SpecialPigment, 3.1, ColorGroup.Black, Availability.Active, 36018, false, 0, 0, 0, 0, 1, "KC19818D"));
            AddIngredient("5PA51", new IngredientInfo(IngredientType.SpecialPigment, 3.1, ColorGroup.Gold, Availability.Active, 36019, false, 0, 0, 0, 0, 1, "KC9302-SW"));
            // The Colanyl block starts here. Its second arguments range from 1.01 to 2.2, and its
            // colour groups include Violet, Gold, Brown, Blue, Green, Orange, OrangeRed and Red.
            // None of the Colanyl rows uses ColorGroup.None.
            AddIngredient("5XS89", new IngredientInfo(IngredientType.Colanyl, 1.15, ColorGroup.Violet, Availability.Active, 36020, false, 0, 0, 0, 0, 1, "BLACK WBKT787"));
            AddIngredient("5XS83", new IngredientInfo(IngredientType.Colanyl, 1.15, ColorGroup.Gold, Availability.Active, 36021, false, 0, 0, 0, 0, 1, "Yellow WYT757"));
            AddIngredient("5XS87", new IngredientInfo(IngredientType.Colanyl, 1.55, ColorGroup.Brown, Availability.Active, 36022, false, 0, 0, 0, 0, 1, "Red WRT781"));
            AddIngredient("5XS86", new IngredientInfo(IngredientType.Colanyl, 1.08, ColorGroup.Brown, Availability.Active, 36023, false, 0, 0, 0, 0, 1, "Red WRT788"));
            AddIngredient("5XS90", new IngredientInfo(IngredientType.Colanyl, 1.12, ColorGroup.Brown, Availability.Active, 36024, false, 0, 0, 0, 0, 1, "Red WRT789"));
            AddIngredient("5XS85", new IngredientInfo(IngredientType.Colanyl, 1.14, ColorGroup.Brown, Availability.Active, 36025, false, 0, 0, 0, 0, 1, "Red WR726"));
            AddIngredient("5XS84", new IngredientInfo(IngredientType.Colanyl, 1.08, ColorGroup.Brown, Availability.Active, 36026, false, 0, 0, 0, 0, 1, "Red WR727"));
            AddIngredient("5XS88", new IngredientInfo(IngredientType.Colanyl, 1.21, ColorGroup.Blue, Availability.Active, 36027, false, 0, 0, 0, 0, 1, "Blue WBT415"));
            AddIngredient("5XT81", new IngredientInfo(IngredientType.Colanyl, 1.1, ColorGroup.Blue, Availability.Active, 36028, false, 0, 0, 0, 0, 1, "BLUE WBT416"));
            AddIngredient("5XS82", new IngredientInfo(IngredientType.Colanyl, 1.23, ColorGroup.Green, Availability.Active, 36029, false, 0, 0, 0, 0, 1, "Green WG779"));
            AddIngredient("5XS81", new IngredientInfo(IngredientType.Colanyl, 1.08, ColorGroup.Orange, Availability.Active, 36030, false, 0, 0, 0, 0, 1, "Purple WV732B"));
            AddIngredient("5XS70", new IngredientInfo(IngredientType.Colanyl, 1.55, ColorGroup.Gold, Availability.Active, 36031, false, 0, 0, 0, 0, 1, "Yellow WYT 782"));
            // 5XS71 is the only entry in this method with ColorGroup.OrangeRed, so any handling
            // that depends on that group affects just this one code.
            AddIngredient("5XS71", new IngredientInfo(IngredientType.Colanyl, 1.55, ColorGroup.OrangeRed, Availability.Active, 36032, false, 0, 0, 0, 0, 1, "Orange WOT 783"));
            AddIngredient("5XT82", new IngredientInfo(IngredientType.Colanyl, 1.02, ColorGroup.Brown, Availability.Active, 36033, false, 0, 0, 0, 0, 1, "RED WRE756"));
            AddIngredient("5XT83", new IngredientInfo(IngredientType.Colanyl, 1.01, ColorGroup.Gold, Availability.Active, 36034, false, 0, 0, 0, 0, 1, "YELLOW WY658"));
            AddIngredient("5XT84", new IngredientInfo(IngredientType.Colanyl, 1.02, ColorGroup.Violet, Availability.Active, 36035, false, 0, 0, 0, 0, 1, "BLACK WBK887"));
            AddIngredient("5XT85", new IngredientInfo(IngredientType.Colanyl, 1.02, ColorGroup.Brown, Availability.Active, 36036, false, 0, 0, 0, 0, 1, "RED WR672"));
            // These two Colanyl codes contain hyphens. The literal keys must match the values of
            // Toners._P60_BJS_184 and Toners._P60_BJS_189 exactly, hyphens included.
            AddIngredient("P60-BJS-184", new IngredientInfo(IngredientType.Colanyl, 1.14, ColorGroup.Violet, Availability.Active, 36037, false, 0, 0, 0, 0, 1, "WB Super Black"));
            AddIngredient("P60-BJS-189", new IngredientInfo(IngredientType.Colanyl, 1.15, ColorGroup.Violet, Availability.Active, 36038, false, 0, 0, 0, 0, 1, "WB Black paste"));
            AddIngredient("5XT72", new IngredientInfo(IngredientType.Colanyl, 1.2, ColorGroup.Blue, Availability.Active, 36039, false, 0, 0, 0, 0, 1, "COLANYL BLUE B2G 132-CN"));
            AddIngredient("5X125", new IngredientInfo(IngredientType.Colanyl, 1.98, ColorGroup.Gold, Availability.Active, 36040, false, 0, 0, 0, 0, 1, "COLANYL OXIDE YELLOW R 132-CN"));
            AddIngredient("5UF77", new IngredientInfo(IngredientType.Colanyl, 1.26, ColorGroup.Violet, Availability.Active, 36041, false, 0, 0, 0, 0, 1, "Colanyl Black N131-CN"));
            AddIngredient("5UB84", new IngredientInfo(IngredientType.Colanyl, 1.16, ColorGroup.Orange, Availability.Active, 36042, false, 0, 0, 0, 0, 1, "Colanyl Violet RL 131-CN"));
            AddIngredient("5X088", new IngredientInfo(IngredientType.Colanyl, 1.14, ColorGroup.Brown, Availability.Active, 36043, false, 0, 0, 0, 0, 1, "COLANYL RED FGR 131-CN"));
            // 5UB86 is the only row with three decimal places in its second argument (1.115). The
            // slot takes a double, so finer values are accepted without change.
            AddIngredient("5UB86", new IngredientInfo(IngredientType.Colanyl, 1.115, ColorGroup.Brown, Availability.Active, 36044, false, 0, 0, 0, 0, 1, "RED E3B 130-CN"));
            AddIngredient("5XM59", new IngredientInfo(IngredientType.Colanyl, 1.84, ColorGroup.Red, Availability.Active, 36045, false, 0, 0, 0, 0, 1, "COLANYL White TQ 100-CN"));
            AddIngredient("5U175", new IngredientInfo(IngredientType.Colanyl, 1.18, ColorGroup.Gold, Availability.Active, 36046, false, 0, 0, 0, 0, 1, "Colanyl Yellow HR 130-CN"));
            // 5UC55 has the highest Colanyl second argument (2.2), with 5X125 next at 1.98.
            AddIngredient("5UC55", new IngredientInfo(IngredientType.Colanyl, 2.2, ColorGroup.Brown, Availability.Active, 36047, false, 0, 0, 0, 0, 1, "COLANYL OXIDE REDB 130-01-CN"));
            AddIngredient("5UC56", new IngredientInfo(IngredientType.Colanyl, 1.8, ColorGroup.Gold, Availability.Active, 36048, false, 0, 0, 0, 0, 1, "COLANYL OXIDE YELLOW R 131-01-CN"));
            // These are Performance entries with ColorGroup.None, using 0.95 and 1 as second
            // arguments. A third Performance entry, 7G034, is added further down.
            AddIngredient("7G026", new IngredientInfo(IngredientType.Performance, 0.95, ColorGroup.None, Availability.Active, 36049, false, 0, 0, 0, 0, 1, "DPM"));
            AddIngredient("7Z040", new IngredientInfo(IngredientType.Performance, 1, ColorGroup.None, Availability.Active, 36050, false, 0, 0, 0, 0, 1, "D.I water"));
            // 5P967 passes the same type, second argument, colour group and description as 5P697
            // above, but has a different code and integer. The two are therefore registered as
            // separate ingredients even though their descriptions match. From here on, the
            // integers no longer follow the earlier step of one.
            AddIngredient("5P967", new IngredientInfo(IngredientType.SpecialPigment, 2.95, ColorGroup.Violet, Availability.Active, 37864, false, 0, 0, 0, 0, 1, "C-119S"));
            // These two rows complete the Flatting entries, with second arguments of 2.17 and 2.2.
            // Together with 6S178 and 6S325 above, they make four Flatting codes.
            AddIngredient("6S261", new IngredientInfo(IngredientType.Flatting, 2.17, ColorGroup.None, Availability.Active, 40831, false, 0, 0, 0, 0, 1, "C803"));
            AddIngredient("6S053", new IngredientInfo(IngredientType.Flatting, 2.2, ColorGroup.None, Availability.Active, 40833, false, 0, 0, 0, 0, 1, "TS-100"));
            // These two Thinner rows pass 0.05 in the ninth slot, a third distinct value next to
            // the 0.5 and 0.15 used by the other thinner groups. Both share the second argument
            // 1.03.
            AddIngredient("8T244", new IngredientInfo(IngredientType.Thinner, 1.03, ColorGroup.None, Availability.Active, 40835, false, 0, 0, 0.05, 0, 1, "RM-8W"));
            AddIngredient("P50-CJS-362", new IngredientInfo(IngredientType.Thinner, 1.03, ColorGroup.None, Availability.Active, 40837, false, 0, 0, 0.05, 0, 1, "1M249"));
            // 7G034 is the third Performance entry, with the lowest second argument of the three
            // (0.91).
            AddIngredient("7G034", new IngredientInfo(IngredientType.Performance, 0.91, ColorGroup.None, Availability.Active, 40839, false, 0, 0, 0, 0, 1, "DPNB"));
            // 5P671 is a single later SpecialPigment row with ColorGroup.Brown and a second
            // argument of 3.05, matching the values of the earlier run that mostly used 3.05.
            AddIngredient("5P671", new IngredientInfo(IngredientType.SpecialPigment, 3.05, ColorGroup.Brown, Availability.Active, 41048, false, 0, 0, 0, 0, 1, "FWD302 SATIN GOLD"));
            // The closing Thinner block starts here. Every row in it passes 0.15 in the ninth
            // slot. The first five share 0.86 as their second argument, and their descriptions
            // differ only by a numeric suffix.
            AddIngredient("6M150", new IngredientInfo(IngredientType.Thinner, 0.86, ColorGroup.None, Availability.Active, 41050, false, 0, 0, 0.15, 0, 1, "PROPYLTEX 325S"));
            AddIngredient("6M101", new IngredientInfo(IngredientType.Thinner, 0.86, ColorGroup.None, Availability.Active, 41052, false, 0, 0, 0.15, 0, 1, "PROPYLTEX 270S"));
            AddIngredient("6M114", new IngredientInfo(IngredientType.Thinner, 0.86, ColorGroup.None, Availability.Active, 41054, false, 0, 0, 0.15, 0, 1, "PROPYLTEX 200SF"));
            AddIngredient("6M018", new IngredientInfo(IngredientType.Thinner, 0.86, ColorGroup.None, Availability.Active, 41056, false, 0, 0, 0.15, 0, 1, "PROPYLTEX 200S"));
            AddIngredient("6M017", new IngredientInfo(IngredientType.Thinner, 0.86, ColorGroup.None, Availability.Active, 41058, false, 0, 0, 0.15, 0, 1, "PROPYLTEX 140S"));
            // These eight rows share 1.17 as their second argument and 0.15 in the ninth slot.
            // They differ only in code, integer and description suffix.
            AddIngredient("6M013", new IngredientInfo(IngredientType.Thinner, 1.17, ColorGroup.None, Availability.Active, 41060, false, 0, 0, 0.15, 0, 1, "SUNPMMA-S50"));
            AddIngredient("6M188", new IngredientInfo(IngredientType.Thinner, 1.17, ColorGroup.None, Availability.Active, 41062, false, 0, 0, 0.15, 0, 1, "SUNPMMA-S100"));
            AddIngredient("6M147", new IngredientInfo(IngredientType.Thinner, 1.17, ColorGroup.None, Availability.Active, 41064, false, 0, 0, 0.15, 0, 1, "SUNPMMA-S150"));
            AddIngredient("6M167", new IngredientInfo(IngredientType.Thinner, 1.17, ColorGroup.None, Availability.Active, 41066, false, 0, 0, 0.15, 0, 1, "SUNPMMA-S200"));
            AddIngredient("6M034", new IngredientInfo(IngredientType.Thinner, 1.17, ColorGroup.None, Availability.Active, 41068, false, 0, 0, 0.15, 0, 1, "SUNPMMA-S250"));
            AddIngredient("6M187", new IngredientInfo(IngredientType.Thinner, 1.17, ColorGroup.None, Availability.Active, 41070, false, 0, 0, 0.15, 0, 1, "SUNPMMA-S300"));
            AddIngredient("6M008", new IngredientInfo(IngredientType.Thinner, 1.17, ColorGroup.None, Availability.Active, 41072, false, 0, 0, 0.15, 0, 1, "SUNPMMA-S400"));
            AddIngredient("6M201", new IngredientInfo(IngredientType.Thinner, 1.17, ColorGroup.None, Availability.Active, 41074, false, 0, 0, 0.15, 0, 1, "SUNPMMA-S500"));
			// This line and the next few are indented with tabs instead of spaces. That affects
			// layout only; the calls behave exactly like the rows above them.
			AddIngredient("8HE85", new IngredientInfo(IngredientType.Thinner, 1.04, ColorGroup.None, Availability.Active, 41076, false, 0, 0, 0.15, 0, 1, "ADD-080"));
			AddIngredient("8S470", new IngredientInfo(IngredientType.Thinner, 1.02, ColorGroup.None, Availability.Active, 41078, false, 0, 0, 0.15, 0, 1, "TEGO WET 280"));
			// The last three Thinner rows share 1.47 as their second argument, the highest among
			// thinners apart from 6Z226.
			AddIngredient("6M069", new IngredientInfo(IngredientType.Thinner, 1.47, ColorGroup.None, Availability.Active, 41080, false, 0, 0, 0.15, 0, 1, "PERGOPAK M4"));
			AddIngredient("6M272", new IngredientInfo(IngredientType.Thinner, 1.47, ColorGroup.None, Availability.Active, 41082, false, 0, 0, 0.15, 0, 1, "PERGOPAK M5"));
			AddIngredient("6M015", new IngredientInfo(IngredientType.Thinner, 1.47, ColorGroup.None, Availability.Active, 41084, false, 0, 0, 0.15, 0, 1, "PERGOPAK M3"));
			// The final entry adds one more SpecialPigment row with ColorGroup.Red. It comes after
			// the thinners, separate from the main pigment block.
			AddIngredient("5P686", new IngredientInfo(IngredientType.SpecialPigment, 2.85, ColorGroup.Red, Availability.Active, 42818, false, 0, 0, 0, 0, 1, "FWD173 SERICEOUS PEARL"));           
        }

        /// <summary>
        /// Registers one conversion factor per code, each with the code as both source and target
        /// and a factor of 1. Because every pair maps a code to itself, the table relates each code
        /// only to itself. The codes here follow the same ordinal sort as the Toners constants,
        /// unlike the grouped order of InitializeIngredients.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // The array initializer runs every AddConversionFactor call, in order, before Contains
            // is checked, so a false result early on does not stop later registrations. Contains
            // resolves to the System.Linq extension, because arrays implement
            // ICollection<T>.Contains only explicitly. For example, if "5P311" were listed twice
            // and the second call returned false, the array would hold one false and the exception
            // would follow, with every other factor already registered.
            if(new[] 
            {
                AddConversionFactor("4W462", "4W462", 1),
                AddConversionFactor("5A033", "5A033", 1),
                AddConversionFactor("5A324", "5A324", 1),
                AddConversionFactor("5A325", "5A325", 1),
                AddConversionFactor("5A876", "5A876", 1),
                AddConversionFactor("5AB92", "5AB92", 1),
                AddConversionFactor("5AD21", "5AD21", 1),
                AddConversionFactor("5AD38", "5AD38", 1),
                AddConversionFactor("5AD50", "5AD50", 1),
                AddConversionFactor("5AD62", "5AD62", 1),
                AddConversionFactor("5AD68", "5AD68", 1),
                AddConversionFactor("5AF27", "5AF27", 1),
                AddConversionFactor("5AF62", "5AF62", 1),
                AddConversionFactor("5AF76", "5AF76", 1),
                AddConversionFactor("5AG26", "5AG26", 1),
                AddConversionFactor("5AG36", "5AG36", 1),
                AddConversionFactor("5AG39", "5AG39", 1),
                AddConversionFactor("5AG41", "5AG41", 1),
                AddConversionFactor("5AG89", "5AG89", 1),
                AddConversionFactor("5AG90", "5AG90", 1),
                AddConversionFactor("5AH01", "5AH01", 1),
                AddConversionFactor("5AH02", "5AH02", 1),
                AddConversionFactor("5AH08", "5AH08", 1),
                AddConversionFactor("5AH09", "5AH09", 1),
                AddConversionFactor("5P311", "5P311", 1),
                AddConversionFactor("5P330", "5P330", 1),
                AddConversionFactor("5P474", "5P474", 1),
                AddConversionFactor("5P489", "5P489", 1),
                AddConversionFactor("5P512", "5P512", 1),
                AddConversionFactor("5P523", "5P523", 1),
                AddConversionFactor("5P548", "5P548", 1),
                AddConversionFactor("5P573", "5P573", 1),
                AddConversionFactor("5P612", "5P612", 1),
                AddConversionFactor("5P614", "5P614", 1),
                AddConversionFactor("5P644", "5P644", 1),
                AddConversionFactor("5P645", "5P645", 1),
                AddConversionFactor("5P651", "5P651", 1),
                AddConversionFactor("5P653", "5P653", 1),
                AddConversionFactor("5P654", "5P654", 1),
                AddConversionFactor("5P666", "5P666", 1),
                AddConversionFactor("5P671", "5P671", 1),
                AddConversionFactor("5P672", "5P672", 1),
                AddConversionFactor("5P673", "5P673", 1),
                AddConversionFactor("5P675", "5P675", 1),
                AddConversionFactor("5P676", "5P676", 1),
                AddConversionFactor("5P679", "5P679", 1),
                AddConversionFactor("5P686", "5P686", 1),
                AddConversionFactor("5P697", "5P697", 1),
                AddConversionFactor("5P698", "5P698", 1),
                AddConversionFactor("5P700", "5P700", 1),
                AddConversionFactor("5P701", "5P701", 1),
                AddConversionFactor("5P702", "5P702", 1),
                AddConversionFactor("5P750", "5P750", 1),
                AddConversionFactor("5P753", "5P753", 1),
                AddConversionFactor("5P754", "5P754", 1),
                AddConversionFactor("5P755", "5P755", 1),
                AddConversionFactor("5P757", "5P757", 1),
                AddConversionFactor("5P772", "5P772", 1),
                AddConversionFactor("5P773", "5P773", 1),
                AddConversionFactor("5P775", "5P775", 1),
                AddConversionFactor("5P779", "5P779", 1),
                AddConversionFactor("5P782", "5P782", 1),
                AddConversionFactor("5P800", "5P800", 1),
                AddConversionFactor("5P805", "5P805", 1),
                AddConversionFactor("5P806", "5P806", 1),
                AddConversionFactor("5P831", "5P831", 1),
                AddConversionFactor("5P838", "5P838", 1),
                AddConversionFactor("5P858", "5P858", 1),
                AddConversionFactor("5P874", "5P874", 1),
                AddConversionFactor("5P880", "5P880", 1),
                AddConversionFactor("5P898", "5P898", 1),
                AddConversionFactor("5P900", "5P900", 1),
                AddConversionFactor("5P910", "5P910", 1),
                AddConversionFactor("5P911", "5P911", 1),
                AddConversionFactor("5P914", "5P914", 1),
                AddConversionFactor("5P915", "5P915", 1),
                AddConversionFactor("5P916", "5P916", 1),
                AddConversionFactor("5P931", "5P931", 1),
                AddConversionFactor("5P941", "5P941", 1),
                AddConversionFactor("5P967", "5P967", 1),
                AddConversionFactor("5P973", "5P973", 1),
                AddConversionFactor("5P983", "5P983", 1),
                AddConversionFactor("5P989", "5P989", 1),
                AddConversionFactor("5PA00", "5PA00", 1),
                AddConversionFactor("5PA31", "5PA31", 1),
                AddConversionFactor("5PA35", "5PA35", 1),
                AddConversionFactor("5PA39", "5PA39", 1),
                AddConversionFactor("5PA40", "5PA40", 1),
                AddConversionFactor("5PA51", "5PA51", 1),
                AddConversionFactor("5PA59", "5PA59", 1),
                AddConversionFactor("5PA63", "5PA63", 1),
                AddConversionFactor("5PA80", "5PA80", 1),
                AddConversionFactor("5PA86", "5PA86", 1),
                AddConversionFactor("5PA91", "5PA91", 1),
                AddConversionFactor("5PA92", "5PA92", 1),
                AddConversionFactor("5PA96", "5PA96", 1),
                AddConversionFactor("5PB01", "5PB01", 1),
                AddConversionFactor("5PB07", "5PB07", 1),
                AddConversionFactor("5PB18", "5PB18", 1),
                AddConversionFactor("5PB19", "5PB19", 1),
                AddConversionFactor("5PB20", "5PB20", 1),
                AddConversionFactor("5PB21", "5PB21", 1),
                AddConversionFactor("5PB22", "5PB22", 1),
                AddConversionFactor("5PB23", "5PB23", 1),
                AddConversionFactor("5PB24", "5PB24", 1),
                AddConversionFactor("5PB25", "5PB25", 1),
                AddConversionFactor("5PB26", "5PB26", 1),
                AddConversionFactor("5PB27", "5PB27", 1),
                AddConversionFactor("5PB28", "5PB28", 1),
                AddConversionFactor("5PB33", "5PB33", 1),
                AddConversionFactor("5PB34", "5PB34", 1),
                AddConversionFactor("5PB35", "5PB35", 1),
                AddConversionFactor("5PB36", "5PB36", 1),
                AddConversionFactor("5PB37", "5PB37", 1),
                AddConversionFactor("5PB38", "5PB38", 1),
                AddConversionFactor("5PB39", "5PB39", 1),
                AddConversionFactor("5PB40", "5PB40", 1),
                AddConversionFactor("5PB44", "5PB44", 1),
                AddConversionFactor("5PB45", "5PB45", 1),
                AddConversionFactor("5PB46", "5PB46", 1),
                AddConversionFactor("5PB47", "5PB47", 1),
                AddConversionFactor("5PB48", "5PB48", 1),
                AddConversionFactor("5PB49", "5PB49", 1),
                AddConversionFactor("5PB50", "5PB50", 1),
                AddConversionFactor("5PB51", "5PB51", 1),
                AddConversionFactor("5PB52", "5PB52", 1),
                AddConversionFactor("5PB54", "5PB54", 1),
                AddConversionFactor("5PB62", "5PB62", 1),
                AddConversionFactor("5PB64", "5PB64", 1),
                AddConversionFactor("5U175", "5U175", 1),
                AddConversionFactor("5UB84", "5UB84", 1),
                AddConversionFactor("5UB86", "5UB86", 1),
                AddConversionFactor("5UC55", "5UC55", 1),
                AddConversionFactor("5UC56", "5UC56", 1),
                AddConversionFactor("5UF77", "5UF77", 1),
                AddConversionFactor("5X088", "5X088", 1),
                AddConversionFactor("5X125", "5X125", 1),
                AddConversionFactor("5XM59", "5XM59", 1),
                AddConversionFactor("5XS70", "5XS70", 1),
                AddConversionFactor("5XS71", "5XS71", 1),
                AddConversionFactor("5XS81", "5XS81", 1),
                AddConversionFactor("5XS82", "5XS82", 1),
                AddConversionFactor("5XS83", "5XS83", 1),
                AddConversionFactor("5XS84", "5XS84", 1),
                AddConversionFactor("5XS85", "5XS85", 1),
                AddConversionFactor("5XS86", "5XS86", 1),
                AddConversionFactor("5XS87", "5XS87", 1),
                AddConversionFactor("5XS88", "5XS88", 1),
                AddConversionFactor("5XS89", "5XS89", 1),
                AddConversionFactor("5XS90", "5XS90", 1),
                AddConversionFactor("5XT72", "5XT72", 1),
                AddConversionFactor("5XT81", "5XT81", 1),
                AddConversionFactor("5XT82", "5XT82", 1),
                AddConversionFactor("5XT83", "5XT83", 1),
                AddConversionFactor("5XT84", "5XT84", 1),
                AddConversionFactor("5XT85", "5XT85", 1),
                AddConversionFactor("622-CJS-534", "622-CJS-534", 1),
                AddConversionFactor("622-CJS-624", "622-CJS-624", 1),
                AddConversionFactor("6M008", "6M008", 1),
                AddConversionFactor("6M013", "6M013", 1),
                AddConversionFactor("6M015", "6M015", 1),
                AddConversionFactor("6M017", "6M017", 1),
                AddConversionFactor("6M018", "6M018", 1),
                AddConversionFactor("6M034", "6M034", 1),
                AddConversionFactor("6M069", "6M069", 1),
                AddConversionFactor("6M101", "6M101", 1),
                AddConversionFactor("6M114", "6M114", 1),
                AddConversionFactor("6M147", "6M147", 1),
                AddConversionFactor("6M150", "6M150", 1),
                AddConversionFactor("6M167", "6M167", 1),
                AddConversionFactor("6M187", "6M187", 1),
                AddConversionFactor("6M188", "6M188", 1),
                AddConversionFactor("6M201", "6M201", 1),
                AddConversionFactor("6M272", "6M272", 1),
                AddConversionFactor("6S053", "6S053", 1),
                AddConversionFactor("6S178", "6S178", 1),
                AddConversionFactor("6S261", "6S261", 1),
                AddConversionFactor("6S325", "6S325", 1),
                AddConversionFactor("6Z226", "6Z226", 1),
                AddConversionFactor("7G026", "7G026", 1),
                AddConversionFactor("7G034", "7G034", 1),
                AddConversionFactor("7Z040", "7Z040", 1),
                AddConversionFactor("8A033", "8A033", 1),
                AddConversionFactor("8HE85", "8HE85", 1),
                AddConversionFactor("8S470", "8S470", 1),
                AddConversionFactor("8T244", "8T244", 1),
                AddConversionFactor("8T601", "8T601", 1),
                AddConversionFactor("P50-CJS-362", "P50-CJS-362", 1),
                AddConversionFactor("P60-BJS-184", "P60-BJS-184", 1),
                AddConversionFactor("P60-BJS-189", "P60-BJS-189", 1),
                AddConversionFactor("P60-CJS-191", "P60-CJS-191", 1)
            }.Contains(false))
            {
                // Any false returned by AddConversionFactor leads to this plain System.Exception
                // with a fixed message that names no code. Finding the cause means scanning the
                // list above for the repeated or failing entry. Callers that handle it must catch
                // the base Exception type.
                throw new Exception("Duplicate conversion factor found.");
            }
        }

        #endregion
    }
}

/*
 * Defines one product's catalogue as a sealed subclass of ZENBEZAProduct. The constructor hands a
 * fixed number and two name strings to the base and registers a settings type. Two read-only
 * properties return constants, and two protected overrides fill the base class's ingredient and
 * conversion-factor registries. InitializeIngredients pairs each code from the nested Toners
 * constants with an IngredientInfo built from literal values, while InitializeConversionFactors
 * writes a subset of the same codes again as string literals, each mapped to itself. Neither
 * override is called in this class, so the base decides when they run and in what order, and the
 * class keeps no fields of its own.
 */
namespace JALRILIX.Products
{
    using SELROTEC.DDC.Fractal;
    using JALRILIX.Common.Entities;
    using JALRILIX.Common.Engines;
    using System;
    using System.Linq;

    /// <summary>
    /// This class is hidden from COM, whatever the assembly-wide setting is. The class is sealed,
    /// so these ingredient and conversion-factor lists cannot be extended by a subclass.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class _902BCLG : ZENBEZAProduct
    {
        /// <summary>
        /// The constructor is internal, so the product can only be created from inside this
        /// assembly. The arguments to the base constructor are passed through unchanged. The two
        /// strings differ only by the space, "902BC LG" against "902BCLG".
        /// </summary>
        internal _902BCLG()
            : base(505, "902BC LG", "902BCLG")
        {
            // This registers _902BCLGFormulationSettings as the IFormulationSettings service for
            // this product. It is registered by type rather than as an instance, so no settings
            // object is created at this point.
            this.RegisterServiceByType<IFormulationSettings, _902BCLGFormulationSettings>();
        }

        /// <summary>
        /// The value is fixed at true for this product, and no state is checked.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            // The property has only a getter, so callers cannot assign it, and this override is
            // what the base class's virtual lookup returns for this product.
            get
            {
                // The value is a literal rather than something read from a field or a constructor
                // argument. Every instance of this product therefore gives the same answer, and
                // the only way to change it is to edit this line.
                return true;
            }
        }

        /// <summary>
        /// A new DateTime is built on every read. It has no time part, and its Kind is Unspecified,
        /// so comparing it with UTC or local values takes no time zone into account.
        /// </summary>
        public override DateTime IntroductionDate
        {
            // The getter runs again on each access. DateTime is a struct, so the new expression
            // below builds a value rather than a heap object, and each caller gets its own copy.
            get
            {
                // The constructor arguments are year, month and day, in that order. The leading
                // zero in 03 is only formatting, because C# has no octal integer literals. The
                // result sits at midnight, so a value at noon on the same day compares as greater
                // than this one rather than equal to it.
                return new DateTime(2018, 03, 15);
            }
        }

        /// <summary>
        /// Each call pairs a code from Toners with an IngredientInfo. The positional arguments are,
        /// in order: ingredient type, density, colour group, availability, a numeric id, a flag,
        /// then five numeric settings, then the description text. All entries here use the same
        /// flag and the same numeric settings, except the two Extra1 entries, which carry 0.15 in
        /// the third of those numeric positions.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // AddIngredient is called in the order written here. The fifth IngredientInfo argument
            // rises by exactly one per call, from 12866 on this row to 13062 on PDS5Z-02002(J),
            // which is 197 consecutive values. The ids after that run keep rising but jump, so
            // across the whole method each row has a different, larger id than the row before it.
            this.AddIngredient(Toners._480M_XJS_2416, new IngredientInfo(IngredientType.Additive, 0.85, ColorGroup.None, Availability.Live, 12866, false, 0.0, 0, 0.0, 0.0, 1.0, "Thinner"));
            // Every row in this first block is Additive, ColorGroup.None and Availability.Live.
            // Only the code, the second argument, the id and the text change from row to row, so a
            // similar entry can be made by copying a row and changing those four.
            this.AddIngredient(Toners._480_XJS_1344K, new IngredientInfo(IngredientType.Additive, 0.88, ColorGroup.None, Availability.Live, 12867, false, 0.0, 0, 0.0, 0.0, 1.0, "Thinner"));
            // The three rows with the plain text Thinner differ only in code, id and second
            // argument: 0.85, 0.88 and 0.83 respectively.
            this.AddIngredient(Toners._480_XJS_1388, new IngredientInfo(IngredientType.Additive, 0.83, ColorGroup.None, Availability.Live, 12868, false, 0.0, 0, 0.0, 0.0, 1.0, "Thinner"));
            // The description here is free text. It is not checked against the code, and its
            // spelling and case vary from line to line.
            this.AddIngredient(Toners._480_XSG_272, new IngredientInfo(IngredientType.Additive, 0.85, ColorGroup.None, Availability.Live, 12869, false, 0.0, 0, 0.0, 0.0, 1.0, "THINNER DALBERO VC004"));
            // The densities are not all given to two decimals. Values such as 0.934 and 0.904 keep
            // three, so copy them as written.
            this.AddIngredient(Toners._50_CSG_259, new IngredientInfo(IngredientType.Additive, 0.934, ColorGroup.None, Availability.Live, 12870, false, 0.0, 0, 0.0, 0.0, 1.0, "CAB 381-0.5 SOLUTION(20%)"));
            // The eighth argument is written as the int literal 0 on every row, while the numeric
            // values around it are written as doubles such as 0.0. Keep that form when copying a
            // row, because the parameter type is set by IngredientInfo and not by this file.
            this.AddIngredient(Toners._50_CSG_350, new IngredientInfo(IngredientType.Additive, 0.904, ColorGroup.None, Availability.Live, 12871, false, 0.0, 0, 0.0, 0.0, 1.0, "CAB 381-20 SOLUTION(10%)"));
            this.AddIngredient(Toners._50_XS_285, new IngredientInfo(IngredientType.Additive, 0.89, ColorGroup.None, Availability.Live, 12872, false, 0.0, 0, 0.0, 0.0, 1.0, "CATALYST No. 1"));
            // 7E003 is the only code in this ColorGroup.None additive block that is also written
            // into InitializeConversionFactors. The 480 codes, the 50-CSG and 50-XS codes and
            // 7G021 are registered as ingredients only.
            this.AddIngredient(Toners._7E003, new IngredientInfo(IngredientType.Additive, 0.88, ColorGroup.None, Availability.Live, 12873, false, 0.0, 0, 0.0, 0.0, 1.0, "BUTYL ACETATE"));
            // 7G021 takes id 12874, which closes the nine-row solvent block that began at 12866 on
            // 480M-XJS-2416.
            this.AddIngredient(Toners._7G021, new IngredientInfo(IngredientType.Additive, 0.92, ColorGroup.None, Availability.Live, 12874, false, 0.0, 0, 0.0, 0.0, 1.0, "DOWANOL PM GLYCOL ETHER STD GRADE"));
            // From here the rows keep IngredientType.Additive but switch to ColorGroup.Clear.
            // Within this type, it is the colour group that separates these clears from the
            // solvents above.
            this.AddIngredient(Toners._50_CJS_10149, new IngredientInfo(IngredientType.Additive, 0.97, ColorGroup.Clear, Availability.Live, 12875, false, 0.0, 0, 0.0, 0.0, 1.0, "ECO-COAT Intermedite"));
            // 50-CJS-10164 is the only Clear additive in the 50-CJS rows that also appears in the
            // conversion-factor list, where it is the first string.
            this.AddIngredient(Toners._50_CJS_10164, new IngredientInfo(IngredientType.Additive, 0.96, ColorGroup.Clear, Availability.Live, 12876, false, 0.0, 0, 0.0, 0.0, 1.0, "BW 2K Basecoat clear"));
            this.AddIngredient(Toners._50_CJS_1818, new IngredientInfo(IngredientType.Additive, 0.99, ColorGroup.Clear, Availability.Live, 12877, false, 0.0, 0, 0.0, 0.0, 1.0, "2K PU BASECOAT CLEAR"));
            this.AddIngredient(Toners._50_CJS_1823, new IngredientInfo(IngredientType.Additive, 0.95, ColorGroup.Clear, Availability.Live, 12878, false, 0.0, 0, 0.0, 0.0, 1.0, "B/C ANTI ATT CLEAR"));
            this.AddIngredient(Toners._50_CJS_2167, new IngredientInfo(IngredientType.Additive, 0.95, ColorGroup.Clear, Availability.Live, 12879, false, 0.0, 0, 0.0, 0.0, 1.0, "TPA Basecoat Clear"));
            this.AddIngredient(Toners._50_CJS_2180, new IngredientInfo(IngredientType.Additive, 0.93, ColorGroup.Clear, Availability.Live, 12880, false, 0.0, 0, 0.0, 0.0, 1.0, "BW Basecoat Clear"));
            this.AddIngredient(Toners._50_CJS_2185, new IngredientInfo(IngredientType.Additive, 0.95, ColorGroup.Clear, Availability.Live, 12881, false, 0.0, 0, 0.0, 0.0, 1.0, "BW BC Clear"));
            this.AddIngredient(Toners._50M_CJS_1462, new IngredientInfo(IngredientType.Additive, 0.95, ColorGroup.Clear, Availability.Live, 12882, false, 0.0, 0, 0.0, 0.0, 1.0, "TPA Base coat clear for metallic"));
            this.AddIngredient(Toners._50S_CJS_1467, new IngredientInfo(IngredientType.Additive, 0.95, ColorGroup.Clear, Availability.Live, 12883, false, 0.0, 0, 0.0, 0.0, 1.0, "TPA Basecoat Clear for Solid"));
            // 1.00 is the same double as 1.0, and the trailing zero only keeps the columns even.
            // The CSG segment in this code is handled like any other text, because this file
            // passes the code on as a string without reading it.
            this.AddIngredient(Toners._822A_CSG_078, new IngredientInfo(IngredientType.Additive, 1.00, ColorGroup.Clear, Availability.Live, 12884, false, 0.0, 0, 0.0, 0.0, 1.0, "343107 Soft Feel Clear"));
            this.AddIngredient(Toners._822_CJS_11004, new IngredientInfo(IngredientType.Additive, 0.97, ColorGroup.Clear, Availability.Live, 12885, false, 0.0, 0, 0.0, 0.0, 1.0, "2K PU Softfeel TC"));
            this.AddIngredient(Toners._822_CJS_1269, new IngredientInfo(IngredientType.Additive, 1.00, ColorGroup.Clear, Availability.Live, 12886, false, 0.0, 0, 0.0, 0.0, 1.0, "SOFT FEEL CLEAR"));
            this.AddIngredient(Toners._822_CJS_60575, new IngredientInfo(IngredientType.Additive, 0.97, ColorGroup.Clear, Availability.Live, 12887, false, 0.0, 0, 0.0, 0.0, 1.0, "2K PU SF CLEAR"));
            // In the Clear block the second argument ranges from 0.93 on 50-CJS-2180 to 1.06 on
            // 822-CJS-8228, two rows below. Values above 1.00, such as the 1.04 on this row, occur
            // as well.
            this.AddIngredient(Toners._822_CJS_8211, new IngredientInfo(IngredientType.Additive, 1.04, ColorGroup.Clear, Availability.Live, 12888, false, 0.0, 0, 0.0, 0.0, 1.0, "2K SR PU LG"));
            this.AddIngredient(Toners._822_CJS_8212, new IngredientInfo(IngredientType.Additive, 0.98, ColorGroup.Clear, Availability.Live, 12889, false, 0.0, 0, 0.0, 0.0, 1.0, "2K SR PU HG"));
            this.AddIngredient(Toners._822_CJS_8228, new IngredientInfo(IngredientType.Additive, 1.06, ColorGroup.Clear, Availability.Live, 12890, false, 0.0, 0, 0.0, 0.0, 1.0, "2K POLYURETHANE TOPCOAT LG II"));
            this.AddIngredient(Toners._822_CJS_8229, new IngredientInfo(IngredientType.Additive, 0.98, ColorGroup.Clear, Availability.Live, 12891, false, 0.0, 0, 0.0, 0.0, 1.0, "2K Polyurethane Topcoat HG II"));
            this.AddIngredient(Toners._822_CJS_8411, new IngredientInfo(IngredientType.Additive, 0.98, ColorGroup.Clear, Availability.Live, 12892, false, 0.0, 0, 0.0, 0.0, 1.0, "2K SF"));
            this.AddIngredient(Toners._822_CJS_8736, new IngredientInfo(IngredientType.Additive, 0.97, ColorGroup.Clear, Availability.Live, 12893, false, 0.0, 0, 0.0, 0.0, 1.0, "2K POLYURETHANE SR V2 HG"));
            this.AddIngredient(Toners._822_CJS_8737, new IngredientInfo(IngredientType.Additive, 1.00, ColorGroup.Clear, Availability.Live, 12894, false, 0.0, 0, 0.0, 0.0, 1.0, "2K POLYURETHANE SR V2 LG"));
            this.AddIngredient(Toners._822_CJS_8955, new IngredientInfo(IngredientType.Additive, 1.00, ColorGroup.Clear, Availability.Live, 12895, false, 0.0, 0, 0.0, 0.0, 1.0, "2K PU ST LG"));
            this.AddIngredient(Toners._822_CJS_8956, new IngredientInfo(IngredientType.Additive, 0.98, ColorGroup.Clear, Availability.Live, 12896, false, 0.0, 0, 0.0, 0.0, 1.0, "2K PU ST HG"));
            // The text UV CLEAR LG appears again on 970-CJS-6633, and UV CLEAR MG and UV LG also
            // repeat. A description therefore cannot single out one entry, and these rows are told
            // apart by their different codes and ids.
            this.AddIngredient(Toners._970_CJS_520, new IngredientInfo(IngredientType.Additive, 1.00, ColorGroup.Clear, Availability.Live, 12897, false, 0.0, 0, 0.0, 0.0, 1.0, "UV CLEAR LG"));
            this.AddIngredient(Toners._970_CJS_521, new IngredientInfo(IngredientType.Additive, 0.98, ColorGroup.Clear, Availability.Live, 12898, false, 0.0, 0, 0.0, 0.0, 1.0, "UV CLEAR MG"));
            this.AddIngredient(Toners._970_CJS_6362, new IngredientInfo(IngredientType.Additive, 1.01, ColorGroup.Clear, Availability.Live, 12899, false, 0.0, 0, 0.0, 0.0, 1.0, "SC UV MG"));
            this.AddIngredient(Toners._970_CJS_6363, new IngredientInfo(IngredientType.Additive, 1.05, ColorGroup.Clear, Availability.Live, 12900, false, 0.0, 0, 0.0, 0.0, 1.0, "SC UV LG"));
            this.AddIngredient(Toners._970_CJS_6371X, new IngredientInfo(IngredientType.Additive, 1.01, ColorGroup.Clear, Availability.Live, 12901, false, 0.0, 0, 0.0, 0.0, 1.0, "UV LG"));
            this.AddIngredient(Toners._970_CJS_6500X, new IngredientInfo(IngredientType.Additive, 1.00, ColorGroup.Clear, Availability.Live, 12902, false, 0.0, 0, 0.0, 0.0, 1.0, "UV G"));
            this.AddIngredient(Toners._970_CJS_6633, new IngredientInfo(IngredientType.Additive, 1.03, ColorGroup.Clear, Availability.Live, 12903, false, 0.0, 0, 0.0, 0.0, 1.0, "UV CLEAR LG"));
            this.AddIngredient(Toners._970_CJS_6634, new IngredientInfo(IngredientType.Additive, 0.98, ColorGroup.Clear, Availability.Live, 12904, false, 0.0, 0, 0.0, 0.0, 1.0, "UV CLEAR MG"));
            this.AddIngredient(Toners._970_CJS_6725S, new IngredientInfo(IngredientType.Additive, 0.98, ColorGroup.Clear, Availability.Live, 12905, false, 0.0, 0, 0.0, 0.0, 1.0, "UV LG"));
            // This row closes the ten 970 UV rows, from 970-CJS-520 down to here. All of them are
            // Additive Clear, and none has a conversion factor.
            this.AddIngredient(Toners._970_CJS_6726S, new IngredientInfo(IngredientType.Additive, 0.96, ColorGroup.Clear, Availability.Live, 12906, false, 0.0, 0, 0.0, 0.0, 1.0, "UV HG"));
            // DURAFLEX ends the Clear additive block with id 12907. The next row switches to
            // IngredientType.Toner with a real colour group, and the ids continue at 12908.
            this.AddIngredient(Toners._H822N_CJS_724, new IngredientInfo(IngredientType.Additive, 1.00, ColorGroup.Clear, Availability.Live, 12907, false, 0.0, 0, 0.0, 0.0, 1.0, "DURAFLEX"));
            // The HFB dispersions are Toner type, and each one has a colour group, so it is
            // grouped with the tinting colours rather than with the additives.
            this.AddIngredient(Toners._PDS5B_02050_J_, new IngredientInfo(IngredientType.Toner, 0.95, ColorGroup.Blue, Availability.Live, 12908, false, 0.0, 0, 0.0, 0.0, 1.0, "HFB DEEP BLUE DISP."));
            // The colour group on each HFB row is a literal and is not derived from the code. In
            // this block, for example, the B rows are Blue, the D rows Purple and the G rows
            // Yellow, yet the R rows include one Magenta entry.
            this.AddIngredient(Toners._PDS5B_02051_J_, new IngredientInfo(IngredientType.Toner, 0.97, ColorGroup.Blue, Availability.Live, 12909, false, 0.0, 0, 0.0, 0.0, 1.0, "HFB BLUE DISP"));
            this.AddIngredient(Toners._PDS5D_02061_J_, new IngredientInfo(IngredientType.Toner, 0.95, ColorGroup.Purple, Availability.Live, 12910, false, 0.0, 0, 0.0, 0.0, 1.0, "HFB SUNFAST VIOLET 19 DISPERSION"));
            this.AddIngredient(Toners._PDS5D_02065_J_, new IngredientInfo(IngredientType.Toner, 0.95, ColorGroup.Purple, Availability.Live, 12911, false, 0.0, 0, 0.0, 0.0, 1.0, "HFB Violet Dispersion"));
            // PDS5D-02065(J) and PDS5D-02066(J) share every argument except code, id and text.
            // Only 02065 is written into the conversion-factor list.
            this.AddIngredient(Toners._PDS5D_02066_J_, new IngredientInfo(IngredientType.Toner, 0.95, ColorGroup.Purple, Availability.Live, 12912, false, 0.0, 0, 0.0, 0.0, 1.0, "HFB Hostaperm Violet Dispersion"));
            this.AddIngredient(Toners._PDS5G_02031_J_, new IngredientInfo(IngredientType.Toner, 0.96, ColorGroup.Yellow, Availability.Live, 12913, false, 0.0, 0, 0.0, 0.0, 1.0, "HFB BRIGHT YELLOW DISP"));
            this.AddIngredient(Toners._PDS5G_02032_J_, new IngredientInfo(IngredientType.Toner, 0.964, ColorGroup.Yellow, Availability.Live, 12914, false, 0.0, 0, 0.0, 0.0, 1.0, "HFB YELLOW DISPERSION"));
            // 1.12 here and 1.062 on the next row are the only HFB yellows above 1.0. The second
            // argument is set separately for each row and does not follow from the colour group.
            this.AddIngredient(Toners._PDS5G_02035_J_, new IngredientInfo(IngredientType.Toner, 1.12, ColorGroup.Yellow, Availability.Live, 12915, false, 0.0, 0, 0.0, 0.0, 1.0, "HFB YELLOW OXIDE DISPERSION"));
            this.AddIngredient(Toners._PDS5G_02039_J_, new IngredientInfo(IngredientType.Toner, 1.062, ColorGroup.Yellow, Availability.Live, 12916, false, 0.0, 0, 0.0, 0.0, 1.0, "HFB L1820 YELLOW DISPERSION"));
            this.AddIngredient(Toners._PDS5R_02011_J_, new IngredientInfo(IngredientType.Toner, 0.95, ColorGroup.Red, Availability.Live, 12917, false, 0.0, 0, 0.0, 0.0, 1.0, "HFB BRIGHT RED DISP"));
            this.AddIngredient(Toners._PDS5R_02012_J_, new IngredientInfo(IngredientType.Toner, 0.95, ColorGroup.Red, Availability.Live, 12918, false, 0.0, 0, 0.0, 0.0, 1.0, "HFB Deep Red Disp"));
            // PDS5R-02015(J) and PDS5R-02016(J) are Red rows without conversion factors, while
            // 02011, 02012, 02017 and 02018 around them each have one.
            this.AddIngredient(Toners._PDS5R_02015_J_, new IngredientInfo(IngredientType.Toner, 0.95, ColorGroup.Red, Availability.Live, 12919, false, 0.0, 0, 0.0, 0.0, 1.0, "HFB RED OXIDE DISPERSION"));
            this.AddIngredient(Toners._PDS5R_02016_J_, new IngredientInfo(IngredientType.Toner, 1.01, ColorGroup.Red, Availability.Live, 12920, false, 0.0, 0, 0.0, 0.0, 1.0, "HFB Sicotrans Red Dispersion"));
            this.AddIngredient(Toners._PDS5R_02017_J_, new IngredientInfo(IngredientType.Toner, 0.96, ColorGroup.Red, Availability.Live, 12921, false, 0.0, 0, 0.0, 0.0, 1.0, "HFB PINK-E DISPERSION"));
            this.AddIngredient(Toners._PDS5R_02018_J_, new IngredientInfo(IngredientType.Toner, 0.95, ColorGroup.Red, Availability.Live, 12922, false, 0.0, 0, 0.0, 0.0, 1.0, "HFB Cromophtal Red Dispersion"));
            // PDS5R-02062(J) is the one R-coded HFB dispersion registered under
            // ColorGroup.Magenta, and PDS5R-02063(J) on the next row goes back to Red. Colour
            // groups must therefore be checked row by row rather than guessed from the code
            // prefix.
            this.AddIngredient(Toners._PDS5R_02062_J_, new IngredientInfo(IngredientType.Toner, 0.95, ColorGroup.Magenta, Availability.Live, 12923, false, 0.0, 0, 0.0, 0.0, 1.0, "HFB MAGENTA DISP"));
            this.AddIngredient(Toners._PDS5R_02063_J_, new IngredientInfo(IngredientType.Toner, 0.95, ColorGroup.Red, Availability.Live, 12924, false, 0.0, 0, 0.0, 0.0, 1.0, "HFB MAROON DISPERSION"));
            // PDS5S-02021(J) is the only S-coded HFB row and the only Orange entry in the HFB
            // block.
            this.AddIngredient(Toners._PDS5S_02021_J_, new IngredientInfo(IngredientType.Toner, 0.97, ColorGroup.Orange, Availability.Live, 12925, false, 0.0, 0, 0.0, 0.0, 1.0, "HFB ORANGE DISPERSION"));
            // The white dispersion has the largest second argument in the HFB block, 1.28. The
            // other HFB rows stay between 0.95 and 1.12.
            this.AddIngredient(Toners._PDS5T_02005_J_, new IngredientInfo(IngredientType.Toner, 1.28, ColorGroup.White, Availability.Live, 12926, false, 0.0, 0, 0.0, 0.0, 1.0, "HFB WHITE DISP"));
            // The Nano Paste toners are listed here out of code order, and the later Nano Paste
            // entry 5UE91 follows 5UD04.
            this.AddIngredient(Toners._5UD05, new IngredientInfo(IngredientType.Toner, 0.99, ColorGroup.Black, Availability.Live, 12927, false, 0.0, 0, 0.0, 0.0, 1.0, "BLACK 8520 Nano Paste"));
            // The ids keep rising by one in call order, from 12927 to 12940, rather than in code
            // order. For example, 5UD05 takes 12927 while 5UD04 takes 12939.
            this.AddIngredient(Toners._5UD03, new IngredientInfo(IngredientType.Toner, 1.00, ColorGroup.Blue, Availability.Live, 12928, false, 0.0, 0, 0.0, 0.0, 1.0, "BLUE 8733 Nano Paste"));
            this.AddIngredient(Toners._5UD02, new IngredientInfo(IngredientType.Toner, 1.02, ColorGroup.Green, Availability.Live, 12929, false, 0.0, 0, 0.0, 0.0, 1.0, "GREEN 847 Nano Paste"));
            // 5UD01 is Orange at 0.96, and 5UD02 on the row above is the only Green Nano Paste
            // row. Both have conversion factors.
            this.AddIngredient(Toners._5UD01, new IngredientInfo(IngredientType.Toner, 0.96, ColorGroup.Orange, Availability.Live, 12930, false, 0.0, 0, 0.0, 0.0, 1.0, "ORANGE 8228 Nano Paste"));
            this.AddIngredient(Toners._5UC99, new IngredientInfo(IngredientType.Toner, 0.96, ColorGroup.Purple, Availability.Live, 12931, false, 0.0, 0, 0.0, 0.0, 1.0, "PURPLE 8730 Nano Paste"));
            // 5UC96 is registered as an ingredient but, unlike 5UC95 and 5UC94, does not appear in
            // the conversion-factor list. The same holds for 5UC92, 5UC90 and 5UD03, because an
            // ingredient only gets a factor when its code is written into that list.
            this.AddIngredient(Toners._5UC96, new IngredientInfo(IngredientType.Toner, 0.95, ColorGroup.Red, Availability.Live, 12932, false, 0.0, 0, 0.0, 0.0, 1.0, "RED 8649 Nano Paste"));
            this.AddIngredient(Toners._5UC95, new IngredientInfo(IngredientType.Toner, 0.95, ColorGroup.Red, Availability.Live, 12933, false, 0.0, 0, 0.0, 0.0, 1.0, "RED 8659 Nano Paste"));
            // 5UC96, 5UC95, 5UC98 and 5UC94 are four Red Nano Paste rows. Their ids, 12932 to
            // 12935, follow call order and not code order.
            this.AddIngredient(Toners._5UC98, new IngredientInfo(IngredientType.Toner, 1.00, ColorGroup.Red, Availability.Live, 12934, false, 0.0, 0, 0.0, 0.0, 1.0, "RED 8681 Nano Paste"));
            this.AddIngredient(Toners._5UC94, new IngredientInfo(IngredientType.Toner, 0.97, ColorGroup.Red, Availability.Live, 12935, false, 0.0, 0, 0.0, 0.0, 1.0, "RED 8125 Nano Paste"));
            this.AddIngredient(Toners._5UC92, new IngredientInfo(IngredientType.Toner, 0.95, ColorGroup.White, Availability.Live, 12936, false, 0.0, 0, 0.0, 0.0, 1.0, "WHITE 8197 Nano Paste"));
            this.AddIngredient(Toners._5UC91, new IngredientInfo(IngredientType.Toner, 1.01, ColorGroup.Yellow, Availability.Live, 12937, false, 0.0, 0, 0.0, 0.0, 1.0, "YELLOW 8213 Nano Paste"));
            // 5UC91 and 5UC90 are both Yellow, at 1.01 and 1.02, but only 5UC91 has a conversion
            // factor.
            this.AddIngredient(Toners._5UC90, new IngredientInfo(IngredientType.Toner, 1.02, ColorGroup.Yellow, Availability.Live, 12938, false, 0.0, 0, 0.0, 0.0, 1.0, "YELLOW 8216 Nano Paste"));
            this.AddIngredient(Toners._5UD04, new IngredientInfo(IngredientType.Toner, 1.10, ColorGroup.Blue, Availability.Live, 12939, false, 0.0, 0, 0.0, 0.0, 1.0, "BLUE 8633 Nano Paste"));
            // 5UE91's 1.13 is the largest second argument among the Nano Paste rows, just above
            // 5UD04's 1.10. The others stay between 0.95 and 1.02.
            this.AddIngredient(Toners._5UE91, new IngredientInfo(IngredientType.Toner, 1.13, ColorGroup.Red, Availability.Live, 12940, false, 0.0, 0, 0.0, 0.0, 1.0, "RED 1079F Nano Paste"));
            // From here to the blank line, every entry is an OverCoating pigment with
            // ColorGroup.None. These are registered without a colour group, unlike the RSpecial
            // pigments that follow.
            this.AddIngredient(Toners._5A056, new IngredientInfo(IngredientType.OverCoating, 1.59, ColorGroup.None, Availability.Live, 12941, false, 0.0, 0, 0.0, 0.0, 1.0, "AN-0620N"));
            // In this OverCoating run the second arguments range from 0.90 to 2.28, which is much
            // wider than the toner rows. 5A056 on the row above is in the conversion-factor list,
            // while 5A074 on this row is not.
            this.AddIngredient(Toners._5A074, new IngredientInfo(IngredientType.OverCoating, 1.46, ColorGroup.None, Availability.Live, 12942, false, 0.0, 0, 0.0, 0.0, 1.0, "SPARKLE SILVER 5000AR - EU"));
            // The double space inside STAPA METALLUX  214 is part of the string and is stored as
            // written, so a search that trims or collapses spaces would not match it exactly.
            this.AddIngredient(Toners._5A100, new IngredientInfo(IngredientType.OverCoating, 1.60, ColorGroup.None, Availability.Live, 12943, false, 0.0, 0, 0.0, 0.0, 1.0, "STAPA METALLUX  214"));
            this.AddIngredient(Toners._5A160, new IngredientInfo(IngredientType.OverCoating, 1.47, ColorGroup.None, Availability.Live, 12944, false, 0.0, 0, 0.0, 0.0, 1.0, "SPARKLE SILVER 3000AR-NA"));
            this.AddIngredient(Toners._5A205, new IngredientInfo(IngredientType.OverCoating, 1.45, ColorGroup.None, Availability.Live, 12945, false, 0.0, 0, 0.0, 0.0, 1.0, "E 2107AR ALUMINIUM PASTE"));
            // 5A220 has a conversion factor while 5A100, 5A160 and 5A205 above it do not, so
            // membership in that list varies within this block as well.
            this.AddIngredient(Toners._5A220, new IngredientInfo(IngredientType.OverCoating, 1.46, ColorGroup.None, Availability.Live, 12946, false, 0.0, 0, 0.0, 0.0, 1.0, "Dongliang Premier AS-2319"));
            this.AddIngredient(Toners._5A285, new IngredientInfo(IngredientType.OverCoating, 1.43, ColorGroup.None, Availability.Live, 12947, false, 0.0, 0, 0.0, 0.0, 1.0, "SPARKLE SILVER 5245-AR ALUMINUM PASTE"));
            this.AddIngredient(Toners._5A384, new IngredientInfo(IngredientType.OverCoating, 1.50, ColorGroup.None, Availability.Live, 12948, false, 0.0, 0, 0.0, 0.0, 1.0, "PALIOCROM GOLD L 2020"));
            // 5A384 and 5A389 share type, second argument and group, and differ only in code, id
            // and text. Each call registers its own ingredient.
            this.AddIngredient(Toners._5A389, new IngredientInfo(IngredientType.OverCoating, 1.50, ColorGroup.None, Availability.Live, 12949, false, 0.0, 0, 0.0, 0.0, 1.0, "PALIOCROM GOLD L 2000"));
            // 5A471, 5A484 and 5A565 have no conversion factors, while 5A582 and 5A803 further
            // down do.
            this.AddIngredient(Toners._5A471, new IngredientInfo(IngredientType.OverCoating, 1.60, ColorGroup.None, Availability.Live, 12950, false, 0.0, 0, 0.0, 0.0, 1.0, "STAPA METALLUX 2156"));
            this.AddIngredient(Toners._5A484, new IngredientInfo(IngredientType.OverCoating, 1.40, ColorGroup.None, Availability.Live, 12951, false, 0.0, 0, 0.0, 0.0, 1.0, "STAPA METALLUX 2154"));
            this.AddIngredient(Toners._5A565, new IngredientInfo(IngredientType.OverCoating, 1.50, ColorGroup.None, Availability.Live, 12952, false, 0.0, 0, 0.0, 0.0, 1.0, "PALIOCROM ORANGE L2800"));
            this.AddIngredient(Toners._5A582, new IngredientInfo(IngredientType.OverCoating, 1.60, ColorGroup.None, Availability.Live, 12953, false, 0.0, 0, 0.0, 0.0, 1.0, "LX-9808"));
            this.AddIngredient(Toners._5A803, new IngredientInfo(IngredientType.OverCoating, 1.58, ColorGroup.None, Availability.Live, 12954, false, 0.0, 0, 0.0, 0.0, 1.0, "ALUMINUM PASTE LX-337S"));
            this.AddIngredient(Toners._5A847, new IngredientInfo(IngredientType.OverCoating, 1.68, ColorGroup.None, Availability.Live, 12955, false, 0.0, 0, 0.0, 0.0, 1.0, "LX-9806"));
            this.AddIngredient(Toners._5AB21, new IngredientInfo(IngredientType.OverCoating, 1.60, ColorGroup.None, Availability.Live, 12956, false, 0.0, 0, 0.0, 0.0, 1.0, "LX-6216SA"));
            // 5AB55 at 1.20 is in the conversion-factor list, and so are 5AB21 and 5AB58 on either
            // side of it.
            this.AddIngredient(Toners._5AB55, new IngredientInfo(IngredientType.OverCoating, 1.20, ColorGroup.None, Availability.Live, 12957, false, 0.0, 0, 0.0, 0.0, 1.0, "D462 BL"));
            this.AddIngredient(Toners._5AB58, new IngredientInfo(IngredientType.OverCoating, 1.43, ColorGroup.None, Availability.Live, 12958, false, 0.0, 0, 0.0, 0.0, 1.0, "Dongliang ES-1008"));
            this.AddIngredient(Toners._5AC18, new IngredientInfo(IngredientType.OverCoating, 1.60, ColorGroup.None, Availability.Live, 12959, false, 0.0, 0, 0.0, 0.0, 1.0, "LX-60075"));
            this.AddIngredient(Toners._5AC65, new IngredientInfo(IngredientType.OverCoating, 1.04, ColorGroup.None, Availability.Live, 12960, false, 0.0, 0, 0.0, 0.0, 1.0, "DECOMET 2104/10"));
            this.AddIngredient(Toners._5AC80, new IngredientInfo(IngredientType.OverCoating, 0.90, ColorGroup.None, Availability.Live, 12961, false, 0.0, 0, 0.0, 0.0, 1.0, "METALURE L-51007 MA"));
            this.AddIngredient(Toners._5AD30, new IngredientInfo(IngredientType.OverCoating, 1.50, ColorGroup.None, Availability.Live, 12962, false, 0.0, 0, 0.0, 0.0, 1.0, "SILTALLUX 7757"));
            this.AddIngredient(Toners._5AD31, new IngredientInfo(IngredientType.OverCoating, 1.50, ColorGroup.None, Availability.Live, 12963, false, 0.0, 0, 0.0, 0.0, 1.0, "ALUMINIUM PASTE STAPA SILTALLUX 7767"));
            // The three SILTALLUX rows, 5AD30 to 5AD32, all use 1.50, and none of them is in the
            // conversion-factor list.
            this.AddIngredient(Toners._5AD32, new IngredientInfo(IngredientType.OverCoating, 1.50, ColorGroup.None, Availability.Live, 12964, false, 0.0, 0, 0.0, 0.0, 1.0, "ALUMINIUM PASTE STAPA SILTALLUX 8775"));
            this.AddIngredient(Toners._5AD53, new IngredientInfo(IngredientType.OverCoating, 1.70, ColorGroup.None, Availability.Live, 12965, false, 0.0, 0, 0.0, 0.0, 1.0, "MEOXAL F120-30 CWT TAKLAMAKAN GOLD"));
            // 5AD71 and 5AD78 both have conversion factors, and 5AD53 above them does not.
            this.AddIngredient(Toners._5AD71, new IngredientInfo(IngredientType.OverCoating, 1.60, ColorGroup.None, Availability.Live, 12966, false, 0.0, 0, 0.0, 0.0, 1.0, "FD-5060"));
            this.AddIngredient(Toners._5AD78, new IngredientInfo(IngredientType.OverCoating, 1.00, ColorGroup.None, Availability.Live, 12967, false, 0.0, 0, 0.0, 0.0, 1.0, "DECOMET 2008 07/10 C0"));
            this.AddIngredient(Toners._5AE12, new IngredientInfo(IngredientType.OverCoating, 1.74, ColorGroup.None, Availability.Live, 12968, false, 0.0, 0, 0.0, 0.0, 1.0, "SILBERLINE SFB-9012"));
            this.AddIngredient(Toners._5AE19, new IngredientInfo(IngredientType.OverCoating, 1.44, ColorGroup.None, Availability.Live, 12969, false, 0.0, 0, 0.0, 0.0, 1.0, "ALUMINUM PASTE PR-9866G"));
            // 2.28 for 5AE60 is the largest value among the OverCoating rows. The others stay
            // between 0.90 on 5AC80 and 1.74 on 5AE12.
            this.AddIngredient(Toners._5AE60, new IngredientInfo(IngredientType.OverCoating, 2.28, ColorGroup.None, Availability.Live, 12970, false, 0.0, 0, 0.0, 0.0, 1.0, "DONGLIANG PREMIER 1050AL"));
            this.AddIngredient(Toners._5AE62, new IngredientInfo(IngredientType.OverCoating, 1.42, ColorGroup.None, Availability.Live, 12971, false, 0.0, 0, 0.0, 0.0, 1.0, "XY-1002"));
            // This ends the first OverCoating run with id 12972. The six Aluminium rows near the
            // end of the method add more OverCoating entries with ids from 42730, so not all
            // OverCoating entries sit in this block.
            this.AddIngredient(Toners._5AE75, new IngredientInfo(IngredientType.OverCoating, 1.40, ColorGroup.None, Availability.Live, 12972, false, 0.0, 0, 0.0, 0.0, 1.0, "ALUMINIUM PIGMENT PASTE JS-866"));

            // The RSpecial entries carry a colour group as well as a density. Most of their
            // densities lie near 3 to 4, which is well above the 0.83 to 1.28 range of the toners
            // and additives.
            this.AddIngredient(Toners._5A676, new IngredientInfo(IngredientType.RSpecial, 3.90, ColorGroup.Gray, Availability.Live, 12973, false, 0.0, 0, 0.0, 0.0, 1.0, "XIRALLIC T60-10 SW CRYSTAL SILVER"));
            this.AddIngredient(Toners._5A677, new IngredientInfo(IngredientType.RSpecial, 4.00, ColorGroup.Yellow, Availability.Live, 12974, false, 0.0, 0, 0.0, 0.0, 1.0, "XIRALLIC T60-20 SW SUNBEAM GOLD"));
            this.AddIngredient(Toners._5A678, new IngredientInfo(IngredientType.RSpecial, 4.20, ColorGroup.Red, Availability.Live, 12975, false, 0.0, 0, 0.0, 0.0, 1.0, "XIRALLIC F60-51 SW RADIANT RED"));
            // 5A692 is the only Xirallic row with ColorGroup.Brown. Brown is used again on 5P102,
            // 5P103, 5P190, 5P666 and 5P806.
            this.AddIngredient(Toners._5A692, new IngredientInfo(IngredientType.RSpecial, 4.10, ColorGroup.Brown, Availability.Live, 12976, false, 0.0, 0, 0.0, 0.0, 1.0, "XIRALLIC F60-50 SW FIRESIDE COPPER"));
            this.AddIngredient(Toners._5A704, new IngredientInfo(IngredientType.RSpecial, 1.46, ColorGroup.Blue, Availability.Live, 12977, false, 0.0, 0, 0.0, 0.0, 1.0, "XIRALLIC T60-23 SW GALAXY BLUE"));
            this.AddIngredient(Toners._5A731, new IngredientInfo(IngredientType.RSpecial, 4.00, ColorGroup.Green, Availability.Live, 12978, false, 0.0, 0, 0.0, 0.0, 1.0, "XIRALLIC T60-24 SW STELLAR GREEN"));
            // 5A798 and 5A678 are both Red Xirallic rows, at 3.90 and 4.20. The 4.20 on 5A678 is
            // the largest second argument anywhere in this method.
            this.AddIngredient(Toners._5A798, new IngredientInfo(IngredientType.RSpecial, 3.90, ColorGroup.Red, Availability.Live, 12979, false, 0.0, 0, 0.0, 0.0, 1.0, "XIRALLIC T60-21 SW SOLARIS RED"));
            this.AddIngredient(Toners._5AB92, new IngredientInfo(IngredientType.RSpecial, 3.80, ColorGroup.Gray, Availability.Live, 12980, false, 0.0, 0, 0.0, 0.0, 1.0, "XIRALLIC T61-10 WNT MICRO SILVER"));
            this.AddIngredient(Toners._5P009, new IngredientInfo(IngredientType.RSpecial, 3.30, ColorGroup.Red, Availability.Live, 12981, false, 0.0, 0, 0.0, 0.0, 1.0, "IRIODIN 9504 RED WR"));
            // The ids run on by one from 12973 on 5A676. This row's 12982 matches its place as the
            // tenth RSpecial call, because 12973 plus 9 is 12982.
            this.AddIngredient(Toners._5P010, new IngredientInfo(IngredientType.RSpecial, 3.10, ColorGroup.Yellow, Availability.Live, 12982, false, 0.0, 0, 0.0, 0.0, 1.0, "IRIODIN 9205 RUTILE PLATINUM GOLD WR"));
            this.AddIngredient(Toners._5P014, new IngredientInfo(IngredientType.RSpecial, 3.50, ColorGroup.Red, Availability.Live, 12983, false, 0.0, 0, 0.0, 0.0, 1.0, "IRIODIN 9524 RED SATIN WR"));
            this.AddIngredient(Toners._5P022, new IngredientInfo(IngredientType.RSpecial, 3.20, ColorGroup.Blue, Availability.Live, 12984, false, 0.0, 0, 0.0, 0.0, 1.0, "IRIODIN 9225 RUTILE BLUE PEARL WR"));
            this.AddIngredient(Toners._5P023, new IngredientInfo(IngredientType.RSpecial, 3.20, ColorGroup.Red, Availability.Live, 12985, false, 0.0, 0, 0.0, 0.0, 1.0, "IRIODIN 9502 RED-BROWN WR"));
            // 5P024 is the first White RSpecial row. It uses the same ColorGroup.White value as
            // the white toners, so filtering by colour group alone returns both RSpecial and Toner
            // rows.
            this.AddIngredient(Toners._5P024, new IngredientInfo(IngredientType.RSpecial, 3.00, ColorGroup.White, Availability.Live, 12986, false, 0.0, 0, 0.0, 0.0, 1.0, "IRIODIN 9103 STERLING SILVER WR"));
            this.AddIngredient(Toners._5P027, new IngredientInfo(IngredientType.RSpecial, 3.20, ColorGroup.White, Availability.Live, 12987, false, 0.0, 0, 0.0, 0.0, 1.0, "IRIODIN 9121 RUTILE LUSTRE SATIN WR"));
            this.AddIngredient(Toners._5P031, new IngredientInfo(IngredientType.RSpecial, 3.50, ColorGroup.Red, Availability.Live, 12988, false, 0.0, 0, 0.0, 0.0, 1.0, "IRIODIN 9522 RED-BROWN SATIN WR"));
            this.AddIngredient(Toners._5P038, new IngredientInfo(IngredientType.RSpecial, 3.30, ColorGroup.Green, Availability.Live, 12989, false, 0.0, 0, 0.0, 0.0, 1.0, "IRIODIN 9235 RUTILE GREEN PEARL WR"));
            this.AddIngredient(Toners._5P047, new IngredientInfo(IngredientType.RSpecial, 3.20, ColorGroup.White, Availability.Live, 12990, false, 0.0, 0, 0.0, 0.0, 1.0, "IRIODIN 9111 RUTILE FINE SATIN WR"));
            this.AddIngredient(Toners._5P048, new IngredientInfo(IngredientType.RSpecial, 3.10, ColorGroup.Red, Availability.Live, 12991, false, 0.0, 0, 0.0, 0.0, 1.0, "IRIODIN 9215 RUTILE RED PEARL WR"));
            this.AddIngredient(Toners._5P049, new IngredientInfo(IngredientType.RSpecial, 3.20, ColorGroup.Purple, Availability.Live, 12992, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin 9219 Rutile Lilac Pearl WR"));
            // 5P056 and 5P022 are both Blue Iriodin rows at 3.20, and neither is in the
            // conversion-factor list.
            this.AddIngredient(Toners._5P056, new IngredientInfo(IngredientType.RSpecial, 3.20, ColorGroup.Blue, Availability.Live, 12993, false, 0.0, 0, 0.0, 0.0, 1.0, "IRIODIN 9221 RUTILE FINE BLUE WR"));
            this.AddIngredient(Toners._5P058, new IngredientInfo(IngredientType.RSpecial, 3.20, ColorGroup.Yellow, Availability.Live, 12994, false, 0.0, 0, 0.0, 0.0, 1.0, "IRIODIN 9201 RUTILE FINE GOLD WR"));
            this.AddIngredient(Toners._5P059, new IngredientInfo(IngredientType.RSpecial, 3.20, ColorGroup.Yellow, Availability.Live, 12995, false, 0.0, 0, 0.0, 0.0, 1.0, "IRIODIN 9303 ROYAL GOLD WR"));
            // 5P084 and 5P059 are Yellow and have conversion factors, while 5P058 and 5P010, also
            // Yellow, have none.
            this.AddIngredient(Toners._5P084, new IngredientInfo(IngredientType.RSpecial, 3.30, ColorGroup.Yellow, Availability.Live, 12996, false, 0.0, 0, 0.0, 0.0, 1.0, "IRIODIN 9323 ROYAL GOLD SATIN WR"));
            this.AddIngredient(Toners._5P085, new IngredientInfo(IngredientType.RSpecial, 3.50, ColorGroup.Green, Availability.Live, 12997, false, 0.0, 0, 0.0, 0.0, 1.0, "IRIODIN 9231 RUTILE FINE GREEN WR"));
            // 5P086 and the later 5P330 both mention 9602 in their text but are separate Gray
            // codes with different second arguments, 3.00 and 2.90.
            this.AddIngredient(Toners._5P086, new IngredientInfo(IngredientType.RSpecial, 3.00, ColorGroup.Gray, Availability.Live, 12998, false, 0.0, 0, 0.0, 0.0, 1.0, "IRIODIN 9602 SILVER GREY WR II"));
            // 5P101 takes id 12999 and 5P102 on the next row takes 13000, so the one-step run
            // carries on across the comment between them.
            this.AddIngredient(Toners._5P101, new IngredientInfo(IngredientType.RSpecial, 3.20, ColorGroup.Red, Availability.Live, 12999, false, 0.0, 0, 0.0, 0.0, 1.0, "IRIODIN 9211 RUTILE FINE RED WR"));
            // This RSpecial entry has density 1.00 and 5A704 has 1.46, both well below the other
            // RSpecial values. Do not use these to work out a typical value for the group.
            this.AddIngredient(Toners._5P102, new IngredientInfo(IngredientType.RSpecial, 1.00, ColorGroup.Brown, Availability.Live, 13000, false, 0.0, 0, 0.0, 0.0, 1.0, "IRIONDIN 9500 BRONZE WR"));
            this.AddIngredient(Toners._5P103, new IngredientInfo(IngredientType.RSpecial, 3.20, ColorGroup.Brown, Availability.Live, 13001, false, 0.0, 0, 0.0, 0.0, 1.0, "IRIODIN 9217 RUTILE COPPER PEARL WR"));
            // 5P178 and the later 5P407 carry the same 9119 text with WR and SW endings. They are
            // separate codes at 3.10 and 3.00, and both have conversion factors.
            this.AddIngredient(Toners._5P178, new IngredientInfo(IngredientType.RSpecial, 3.10, ColorGroup.White, Availability.Live, 13002, false, 0.0, 0, 0.0, 0.0, 1.0, "IRIODIN 9119 POLAR WHITE WR"));
            this.AddIngredient(Toners._5P190, new IngredientInfo(IngredientType.RSpecial, 3.30, ColorGroup.Brown, Availability.Live, 13003, false, 0.0, 0, 0.0, 0.0, 1.0, "IRIODIN 9520 BRONZE SATIN WR"));
            this.AddIngredient(Toners._5P191, new IngredientInfo(IngredientType.RSpecial, 3.30, ColorGroup.Purple, Availability.Live, 13004, false, 0.0, 0, 0.0, 0.0, 1.0, "IRIODIN 9505 RED VIOLET WR II"));
            // 5P214 is the first RSpecial row with ColorGroup.Black. 5P653, 5P654, 5PA32 and the
            // final 5P967 are the other Black RSpecial rows.
            this.AddIngredient(Toners._5P214, new IngredientInfo(IngredientType.RSpecial, 3.592, ColorGroup.Black, Availability.Live, 13005, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin 600 Black MICA"));
            this.AddIngredient(Toners._5P216, new IngredientInfo(IngredientType.RSpecial, 3.25, ColorGroup.Blue, Availability.Live, 13006, false, 0.0, 0, 0.0, 0.0, 1.0, "Pyrisma T40-23 SW Blue"));
            this.AddIngredient(Toners._5P246, new IngredientInfo(IngredientType.RSpecial, 2.90, ColorGroup.Gray, Availability.Live, 13007, false, 0.0, 0, 0.0, 0.0, 1.0, "IRIODIN 9605 BLUE SHADE SILVER SW"));
            // 5P246 and 5P330 are both Gray at 2.90, and only 5P330 has a conversion factor.
            this.AddIngredient(Toners._5P330, new IngredientInfo(IngredientType.RSpecial, 2.90, ColorGroup.Gray, Availability.Live, 13008, false, 0.0, 0, 0.0, 0.0, 1.0, "IRIODIN 9602 SW SILVER-GREY"));
            this.AddIngredient(Toners._5P332, new IngredientInfo(IngredientType.RSpecial, 3.30, ColorGroup.Purple, Availability.Live, 13009, false, 0.0, 0, 0.0, 0.0, 1.0, "IRIODIN 9223 SW"));
            this.AddIngredient(Toners._5P512, new IngredientInfo(IngredientType.RSpecial, 2.90, ColorGroup.White, Availability.Live, 13010, false, 0.0, 0, 0.0, 0.0, 1.0, "Reflex Ultra Silk R-900M"));
            // 5P618 is the only row in this method that uses ColorGroup.Turquoise.
            this.AddIngredient(Toners._5P618, new IngredientInfo(IngredientType.RSpecial, 3.15, ColorGroup.Turquoise, Availability.Live, 13011, false, 0.0, 0, 0.0, 0.0, 1.0, "PYRISMA T40-25 SW TURQUOISE"));
            this.AddIngredient(Toners._5P644, new IngredientInfo(IngredientType.RSpecial, 3.15, ColorGroup.Blue, Availability.Live, 13012, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD221 Satin Blue"));
            // 5P644, 5P645 and 5P646 are Blue, Yellow and Gray respectively, and all three have
            // conversion factors.
            this.AddIngredient(Toners._5P645, new IngredientInfo(IngredientType.RSpecial, 3.05, ColorGroup.Yellow, Availability.Live, 13013, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD201 Satin Gold"));
            this.AddIngredient(Toners._5P646, new IngredientInfo(IngredientType.RSpecial, 3.00, ColorGroup.Gray, Availability.Live, 13014, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD111 Satin Silver"));
            this.AddIngredient(Toners._5P653, new IngredientInfo(IngredientType.RSpecial, 2.95, ColorGroup.Black, Availability.Live, 13015, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD401 Shiny Black"));
            this.AddIngredient(Toners._5P654, new IngredientInfo(IngredientType.RSpecial, 2.95, ColorGroup.Black, Availability.Live, 13016, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD402 Silver Black"));
            this.AddIngredient(Toners._5P655, new IngredientInfo(IngredientType.RSpecial, 3.00, ColorGroup.White, Availability.Live, 13017, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD121 Lustrous Satin"));
            this.AddIngredient(Toners._5P665, new IngredientInfo(IngredientType.RSpecial, 3.05, ColorGroup.Red, Availability.Live, 13018, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD508 Ruby Red"));
            // 5P666 is Brown, while 5P898 with similar red-brown wording is Red. The group is
            // whatever the row states, not something read from the text.
            this.AddIngredient(Toners._5P666, new IngredientInfo(IngredientType.RSpecial, 2.90, ColorGroup.Brown, Availability.Live, 13019, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD 502 Red Brown"));
            // 5P655 and 5P667 both mention 121 in their text and are both White at 3.00, yet they
            // stay separate codes, and each has a conversion factor.
            this.AddIngredient(Toners._5P667, new IngredientInfo(IngredientType.RSpecial, 3.00, ColorGroup.White, Availability.Live, 13020, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD 121 WR Shiny Satin"));
            this.AddIngredient(Toners._5P673, new IngredientInfo(IngredientType.RSpecial, 3.10, ColorGroup.Blue, Availability.Live, 13021, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD225 Pearlescent Blue"));
            this.AddIngredient(Toners._5P675, new IngredientInfo(IngredientType.RSpecial, 2.95, ColorGroup.Yellow, Availability.Live, 13022, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD205 Pearlescent Pearl"));
            this.AddIngredient(Toners._5P676, new IngredientInfo(IngredientType.RSpecial, 3.05, ColorGroup.Red, Availability.Live, 13023, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD211 Satin Red"));
            this.AddIngredient(Toners._5P688, new IngredientInfo(IngredientType.RSpecial, 3.05, ColorGroup.Red, Availability.Live, 13024, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD 211 WR Satin Red"));
            this.AddIngredient(Toners._5P697, new IngredientInfo(IngredientType.RSpecial, 2.95, ColorGroup.Red, Availability.Live, 13025, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD 215 Pearlescent Red"));
            this.AddIngredient(Toners._5P708, new IngredientInfo(IngredientType.RSpecial, 3.05, ColorGroup.Purple, Availability.Live, 13026, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD 219 WR Pearl Purple"));
            // 5P708, 5P711 and 5P713 are a Purple, a Blue and a Green row with ids 13026 to 13028,
            // and all three have conversion factors.
            this.AddIngredient(Toners._5P711, new IngredientInfo(IngredientType.RSpecial, 3.05, ColorGroup.Blue, Availability.Live, 13027, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD 225 WR Pearl Blue"));
            this.AddIngredient(Toners._5P713, new IngredientInfo(IngredientType.RSpecial, 3.15, ColorGroup.Green, Availability.Live, 13028, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD 235 WR Pearl Green"));
            this.AddIngredient(Toners._5P718, new IngredientInfo(IngredientType.RSpecial, 3.05, ColorGroup.Yellow, Availability.Live, 13029, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD 308 WR Classical Gold"));
            this.AddIngredient(Toners._5P750, new IngredientInfo(IngredientType.RSpecial, 2.97, ColorGroup.Red, Availability.Live, 13030, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD 504 Wine Red"));
            this.AddIngredient(Toners._5P775, new IngredientInfo(IngredientType.RSpecial, 3.05, ColorGroup.White, Availability.Live, 13031, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD 6005 Super Glossy White"));
            this.AddIngredient(Toners._5P779, new IngredientInfo(IngredientType.RSpecial, 3.20, ColorGroup.Red, Availability.Live, 13032, false, 0.0, 0, 0.0, 0.0, 1.0, "PYRISMA T40-21 SW RED"));
            this.AddIngredient(Toners._5P786, new IngredientInfo(IngredientType.RSpecial, 2.95, ColorGroup.White, Availability.Live, 13033, false, 0.0, 0, 0.0, 0.0, 1.0, "C-900S Chaos Dazzling Standard"));
            this.AddIngredient(Toners._5P800, new IngredientInfo(IngredientType.RSpecial, 3.05, ColorGroup.White, Availability.Live, 13034, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD 6003 Super Luster White"));
            this.AddIngredient(Toners._5P806, new IngredientInfo(IngredientType.RSpecial, 2.95, ColorGroup.Brown, Availability.Live, 13035, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD 520 Bronze Satin"));
            this.AddIngredient(Toners._5P831, new IngredientInfo(IngredientType.RSpecial, 3.05, ColorGroup.Purple, Availability.Live, 13036, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD 219 Pearl Purple"));
            this.AddIngredient(Toners._5P838, new IngredientInfo(IngredientType.RSpecial, 3.20, ColorGroup.Orange, Availability.Live, 13037, false, 0.0, 0, 0.0, 0.0, 1.0, "PYRISMA M40-58 SW AMBERCUP ORANGE"));
            // MIRAVAL's 2.50 is the lowest RSpecial value apart from the 1.00 and 1.46 rows named
            // above. The other RSpecial rows stay at 2.90 or more.
            this.AddIngredient(Toners._5P874, new IngredientInfo(IngredientType.RSpecial, 2.50, ColorGroup.White, Availability.Live, 13038, false, 0.0, 0, 0.0, 0.0, 1.0, "MIRAVAL 95311 WR SCENIC WHITE"));
            this.AddIngredient(Toners._5P898, new IngredientInfo(IngredientType.RSpecial, 3.05, ColorGroup.Red, Availability.Live, 13039, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD 522 Red Brown Satin"));
            this.AddIngredient(Toners._5P910, new IngredientInfo(IngredientType.RSpecial, 3.95, ColorGroup.Yellow, Availability.Live, 13040, false, 0.0, 0, 0.0, 0.0, 1.0, "ME2040PS"));
            // 5P910 and 5P911 have the same type, second argument and group, 3.95 and Yellow, and
            // differ only in code, id and text.
            this.AddIngredient(Toners._5P911, new IngredientInfo(IngredientType.RSpecial, 3.95, ColorGroup.Yellow, Availability.Live, 13041, false, 0.0, 0, 0.0, 0.0, 1.0, "ME2025PS"));
            this.AddIngredient(Toners._5P998, new IngredientInfo(IngredientType.RSpecial, 3.10, ColorGroup.White, Availability.Live, 13042, false, 0.0, 0, 0.0, 0.0, 1.0, "EXTERIOR POLAR WHITE FWD 151WR"));
            // 5PA32 ends the RSpecial run. The next row switches back to Toner for the ECO-COAT
            // pastes, while the ids keep counting up by one.
            this.AddIngredient(Toners._5PA32, new IngredientInfo(IngredientType.RSpecial, 3.10, ColorGroup.Black, Availability.Live, 13043, false, 0.0, 0, 0.0, 0.0, 1.0, "COLOUR SERIES FWD4012"));
            // None of the P901 codes in this run appears in InitializeConversionFactors, so these
            // pastes are registered as ingredients only.
            this.AddIngredient(Toners._P901_AJS_001, new IngredientInfo(IngredientType.Toner, 0.972, ColorGroup.Purple, Availability.Live, 13044, false, 0.0, 0, 0.0, 0.0, 1.0, "ECO-COAT VIOLET 246-1670 PASTE"));
            this.AddIngredient(Toners._P901_AJS_005, new IngredientInfo(IngredientType.Toner, 0.98, ColorGroup.Purple, Availability.Live, 13045, false, 0.0, 0, 0.0, 0.0, 1.0, "ECO-COAT VIOLET RL-NF PASTE"));
            this.AddIngredient(Toners._P901_AJS_007, new IngredientInfo(IngredientType.Toner, 1.00, ColorGroup.Blue, Availability.Live, 13046, false, 0.0, 0, 0.0, 0.0, 1.0, "ECO-COAT BLUE 15:2 PASTE"));
            this.AddIngredient(Toners._P901_AJS_061, new IngredientInfo(IngredientType.Toner, 0.96, ColorGroup.Purple, Availability.Live, 13047, false, 0.0, 0, 0.0, 0.0, 1.0, "ECO-COAT VIOLET 19 PASTE"));
            this.AddIngredient(Toners._P901_AJS_072, new IngredientInfo(IngredientType.Toner, 1.00, ColorGroup.Purple, Availability.Live, 13048, false, 0.0, 0, 0.0, 0.0, 1.0, "ECO-COAT VIOLET B PASTE"));
            this.AddIngredient(Toners._P901_BJS_002, new IngredientInfo(IngredientType.Toner, 0.97, ColorGroup.Black, Availability.Live, 13049, false, 0.0, 0, 0.0, 0.0, 1.0, "ECO-COAT BLACK PASTE"));
            this.AddIngredient(Toners._P901_RJS_012, new IngredientInfo(IngredientType.Toner, 0.95, ColorGroup.Red, Availability.Live, 13050, false, 0.0, 0, 0.0, 0.0, 1.0, "ECO-COAT RED L 3875 PASTE"));
            this.AddIngredient(Toners._P901_RJS_013, new IngredientInfo(IngredientType.Toner, 1.00, ColorGroup.Red, Availability.Live, 13051, false, 0.0, 0, 0.0, 0.0, 1.0, "ECO-COAT RED C PASTE"));
            this.AddIngredient(Toners._P901_RJS_015, new IngredientInfo(IngredientType.Toner, 1.00, ColorGroup.Red, Availability.Live, 13052, false, 0.0, 0, 0.0, 0.0, 1.0, "ECO-COAT RED OXIDE PASTE"));
            this.AddIngredient(Toners._P901_RJS_016, new IngredientInfo(IngredientType.Toner, 1.05, ColorGroup.Red, Availability.Live, 13053, false, 0.0, 0, 0.0, 0.0, 1.0, "ECO-COAT RED TRANS. OXIDE PASTE"));
            this.AddIngredient(Toners._P901_RJS_018, new IngredientInfo(IngredientType.Toner, 0.96, ColorGroup.Red, Availability.Live, 13054, false, 0.0, 0, 0.0, 0.0, 1.0, "ECO-COAT RED A2B PASTE"));
            // P901-RJS-062 is Magenta while its RJS neighbours are Red, which is the same split
            // the HFB block shows for PDS5R-02062(J).
            this.AddIngredient(Toners._P901_RJS_062, new IngredientInfo(IngredientType.Toner, 0.97, ColorGroup.Magenta, Availability.Live, 13055, false, 0.0, 0, 0.0, 0.0, 1.0, "ECO-COAT MAGENTA R PASTE"));
            this.AddIngredient(Toners._P901_WJS_071, new IngredientInfo(IngredientType.Toner, 1.135, ColorGroup.White, Availability.Live, 13056, false, 0.0, 0, 0.0, 0.0, 1.0, "ECO-COAT UV TITAN WHITE PASTE"));
            // 1.533 for P901-WJS-075 is the largest second argument of any Toner row in this
            // method. The next largest are 1.28 for the HFB white and 1.25 for 822-YJS-232.
            this.AddIngredient(Toners._P901_WJS_075, new IngredientInfo(IngredientType.Toner, 1.533, ColorGroup.White, Availability.Live, 13057, false, 0.0, 0, 0.0, 0.0, 1.0, "ECO-COAT TI-PURE R-960 PASTE"));
            this.AddIngredient(Toners._P901_YJS_011, new IngredientInfo(IngredientType.Toner, 0.96, ColorGroup.Yellow, Availability.Live, 13058, false, 0.0, 0, 0.0, 0.0, 1.0, "ECO-COAT YELLOW H4G PASTE"));
            this.AddIngredient(Toners._P901_YJS_035, new IngredientInfo(IngredientType.Toner, 1.198, ColorGroup.Yellow, Availability.Live, 13059, false, 0.0, 0, 0.0, 0.0, 1.0, "ECO-COAT YELLOW IRON OXIDE PASTE"));
            // P901-YJS-069 sits among the YJS codes but is registered as Orange. As elsewhere, the
            // colour group comes only from the literal on the row.
            this.AddIngredient(Toners._P901_YJS_069, new IngredientInfo(IngredientType.Toner, 0.96, ColorGroup.Orange, Availability.Live, 13060, false, 0.0, 0, 0.0, 0.0, 1.0, "ECO-COAT ORANGE GP PASTE"));
            this.AddIngredient(Toners._P901_YJS_070, new IngredientInfo(IngredientType.Toner, 1.033, ColorGroup.Yellow, Availability.Live, 13061, false, 0.0, 0, 0.0, 0.0, 1.0, "ECO-COAT YELLOW L2140 HD PASTE"));
            // PDS5Z-02002(J) is written after the ECO-COAT pastes rather than with the other HFB
            // rows, and it takes 13062, the last id of the one-step run.
            this.AddIngredient(Toners._PDS5Z_02002_J_, new IngredientInfo(IngredientType.Toner, 0.93, ColorGroup.Black, Availability.Live, 13062, false, 0.0, 0, 0.0, 0.0, 1.0, "HFB BLACK DISP."));
            // These two entries are later additions. Their ids jump to 15369 and 15374, past the
            // 12866 to 13062 run above.
            this.AddIngredient(Toners._5P306, new IngredientInfo(IngredientType.RSpecial, 3.10, ColorGroup.White, Availability.Live, 15369, false, 0.0, 0, 0.0, 0.0, 1.0, "IRIODIN 9111 RUTILE FINE SATIN SW"));
            // 15374 is five above 5P306's 15369 rather than one. Ids in this part of the method
            // follow no fixed step, so a neighbour's id plus one gives no guide for a new row.
            this.AddIngredient(Toners._5P407, new IngredientInfo(IngredientType.RSpecial, 3.00, ColorGroup.White, Availability.Live, 15374, false, 0.0, 0, 0.0, 0.0, 1.0, "IRIODIN 9119 POLAR WHITE SW"));
            // The two Extra1 entries are the only lines that set 0.15 in that numeric position.
            // Every other ingredient in this product leaves it at 0.0.
            this.AddIngredient(Toners._6M167, new IngredientInfo(IngredientType.Extra1, 1.17, ColorGroup.Clear, Availability.Live, 41171, false, 0.0, 0, 0.15, 0.0, 1.0, "SUNPMMA-S200"));
            // 6M187's id 41180 is nine above 6M167's 41171. Apart from code, id and text, the two
            // Extra1 rows share every argument, including 1.17 and ColorGroup.Clear.
            this.AddIngredient(Toners._6M187, new IngredientInfo(IngredientType.Extra1, 1.17, ColorGroup.Clear, Availability.Live, 41180, false, 0.0, 0, 0.15, 0.0, 1.0, "SUNPMMA-S300"));
            // This is the only ingredient in the list of type General. Other clears are of type
            // Additive, even though they share ColorGroup.Clear.
            this.AddIngredient(Toners._970_CJS_10532, new IngredientInfo(IngredientType.General, 1.030, ColorGroup.Clear, Availability.Live, 41195, false, 0.0, 0, 0.0, 0.0, 1.0, "UV HG Clear"));
            // 822-YJS-232 shares the 822 prefix with the Clear additives, but this row is a Yellow
            // Toner with id 42398, and it has a conversion factor.
            this.AddIngredient(Toners._822_YJS_232, new IngredientInfo(IngredientType.Toner, 1.25, ColorGroup.Yellow, Availability.Live, 42398, false, 0.0, 0, 0.0, 0.0, 1.0, "U-COAT(U3) YELLOW OXIDE"));
            // From 5UF84 the ids step by exactly ten per row: 42545, 42555 and so on up to 42665
            // on 5UG01, thirteen rows in all. Every one of these codes is also in the
            // conversion-factor list.
            this.AddIngredient(Toners._5UF84, new IngredientInfo(IngredientType.Toner, 1.07, ColorGroup.Green, Availability.Live, 42545, false, 0.0, 0, 0.0, 0.0, 1.0, "PG 47F"));
            this.AddIngredient(Toners._5UF85, new IngredientInfo(IngredientType.Toner, 1.05, ColorGroup.Red, Availability.Live, 42555, false, 0.0, 0, 0.0, 0.0, 1.0, "PR 125"));
            this.AddIngredient(Toners._5UF89, new IngredientInfo(IngredientType.Toner, 1.03, ColorGroup.Red, Availability.Live, 42565, false, 0.0, 0, 0.0, 0.0, 1.0, "PR 689"));
            this.AddIngredient(Toners._5UF90, new IngredientInfo(IngredientType.Toner, 1.03, ColorGroup.Red, Availability.Live, 42575, false, 0.0, 0, 0.0, 0.0, 1.0, "P0 228F1"));
            this.AddIngredient(Toners._5UF91, new IngredientInfo(IngredientType.Toner, 1.00, ColorGroup.Red, Availability.Live, 42585, false, 0.0, 0, 0.0, 0.0, 1.0, "PR 649"));
            this.AddIngredient(Toners._5UF92, new IngredientInfo(IngredientType.Toner, 0.97, ColorGroup.Yellow, Availability.Live, 42595, false, 0.0, 0, 0.0, 0.0, 1.0, "PY 213"));
            this.AddIngredient(Toners._5UF94, new IngredientInfo(IngredientType.Toner, 1.02, ColorGroup.Red, Availability.Live, 42605, false, 0.0, 0, 0.0, 0.0, 1.0, "PR 681"));
            this.AddIngredient(Toners._5UF95, new IngredientInfo(IngredientType.Toner, 0.99, ColorGroup.Purple, Availability.Live, 42615, false, 0.0, 0, 0.0, 0.0, 1.0, "PP 730"));
            this.AddIngredient(Toners._5UF96, new IngredientInfo(IngredientType.Toner, 1.04, ColorGroup.Blue, Availability.Live, 42625, false, 0.0, 0, 0.0, 0.0, 1.0, "PB 733"));
            this.AddIngredient(Toners._5UF97, new IngredientInfo(IngredientType.Toner, 1.02, ColorGroup.Blue, Availability.Live, 42635, false, 0.0, 0, 0.0, 0.0, 1.0, "PB633"));
            this.AddIngredient(Toners._5UF98, new IngredientInfo(IngredientType.Toner, 0.99, ColorGroup.Red, Availability.Live, 42645, false, 0.0, 0, 0.0, 0.0, 1.0, "PR 659"));
            this.AddIngredient(Toners._5UF99, new IngredientInfo(IngredientType.Toner, 1.05, ColorGroup.White, Availability.Live, 42655, false, 0.0, 0, 0.0, 0.0, 1.0, "PW 197"));
            // 5UG01 ends the step-of-ten run at 42665, and the Aluminium rows that follow jump to
            // 42730.
            this.AddIngredient(Toners._5UG01, new IngredientInfo(IngredientType.Toner, 1.04, ColorGroup.Black, Availability.Live, 42665, false, 0.0, 0, 0.0, 0.0, 1.0, "PBK 528"));
            // These six codes share the description "Aluminium". They differ in code, id and, for
            // the first one, density, with 1.42 against 1.40.
            this.AddIngredient(Toners._5A968, new IngredientInfo(IngredientType.OverCoating, 1.42, ColorGroup.None, Availability.Live, 42730, false, 0.0, 0, 0.0, 0.0, 1.0, "Aluminium"));
            // The id steps by 7 from 42730 to 42737 here, then by 9 on each following row: 42746,
            // 42755, 42764, 42773 and finally 42782 on 5P967.
            this.AddIngredient(Toners._5AG20, new IngredientInfo(IngredientType.OverCoating, 1.40, ColorGroup.None, Availability.Live, 42737, false, 0.0, 0, 0.0, 0.0, 1.0, "Aluminium"));
            this.AddIngredient(Toners._5AG21, new IngredientInfo(IngredientType.OverCoating, 1.40, ColorGroup.None, Availability.Live, 42746, false, 0.0, 0, 0.0, 0.0, 1.0, "Aluminium"));
            this.AddIngredient(Toners._5AG22, new IngredientInfo(IngredientType.OverCoating, 1.40, ColorGroup.None, Availability.Live, 42755, false, 0.0, 0, 0.0, 0.0, 1.0, "Aluminium"));
            this.AddIngredient(Toners._5AG23, new IngredientInfo(IngredientType.OverCoating, 1.40, ColorGroup.None, Availability.Live, 42764, false, 0.0, 0, 0.0, 0.0, 1.0, "Aluminium"));
            // 5AG25 follows 5AG23 with no 5AG24, and Toners defines no 5AG24 either, so the
            // Aluminium set is exactly these six codes.
            this.AddIngredient(Toners._5AG25, new IngredientInfo(IngredientType.OverCoating, 1.40, ColorGroup.None, Availability.Live, 42773, false, 0.0, 0, 0.0, 0.0, 1.0, "Aluminium"));
            // This is the last ingredient added. Its code also appears in the conversion factors
            // below, as 5P967.
            this.AddIngredient(Toners._5P967, new IngredientInfo(IngredientType.RSpecial, 3.25, ColorGroup.Black, Availability.Live, 42782, false, 0.0, 0, 0.0, 0.0, 1.0, "CHAOS SUPER BLACK PEARL C-119S"));
        }

        /// <summary>
        /// Each constant holds one ingredient code. The identifier is built from the code by adding
        /// a leading underscore and turning hyphens and parentheses into underscores. For example,
        /// "PDS5B-02050(J)" becomes _PDS5B_02050_J_ and "480M-XJS-2416" becomes _480M_XJS_2416.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// The constants are grouped by value and not in the order of InitializeIngredients.
            /// Moving or adding a constant changes nothing at run time, because only the
            /// AddIngredient calls decide what is registered and in which order.
            /// </summary>
            internal const string _480M_XJS_2416 = "480M-XJS-2416";
            internal const string _480_XJS_1344K = "480-XJS-1344K";
            internal const string _480_XJS_1388 = "480-XJS-1388";
            internal const string _480_XSG_272 = "480-XSG-272";
            internal const string _50_CJS_10149 = "50-CJS-10149";
            internal const string _50_CJS_10164 = "50-CJS-10164";
            internal const string _50_CJS_1818 = "50-CJS-1818";
            internal const string _50_CJS_1823 = "50-CJS-1823";
            internal const string _50_CJS_2167 = "50-CJS-2167";
            internal const string _50_CJS_2180 = "50-CJS-2180";
            internal const string _50_CJS_2185 = "50-CJS-2185";
            /// <summary>
            /// _50_CSG_259 sits after _50_CJS_2185 and before _50M_CJS_1462, so this list is not in
            /// ordinal order of either the names or the values. Search it rather than assuming it
            /// is sorted.
            /// </summary>
            internal const string _50_CSG_259 = "50-CSG-259";
            internal const string _50_CSG_350 = "50-CSG-350";
            internal const string _50M_CJS_1462 = "50M-CJS-1462";
            internal const string _50S_CJS_1467 = "50S-CJS-1467";
            internal const string _50_XS_285 = "50-XS-285";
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
            /// _5A968 sits among the 5A codes here, although its ingredient row is registered near
            /// the end of InitializeIngredients with the Aluminium rows.
            /// </summary>
            internal const string _5A968 = "5A968";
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
            internal const string _5AG20 = "5AG20";
            internal const string _5AG21 = "5AG21";
            internal const string _5AG22 = "5AG22";
            internal const string _5AG23 = "5AG23";
            internal const string _5AG25 = "5AG25";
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
            /// _5P306 and _5P407 sit in their numeric place among the 5P codes, though their
            /// ingredient rows come after the ECO-COAT pastes.
            /// </summary>
            internal const string _5P306 = "5P306";
            internal const string _5P330 = "5P330";
            internal const string _5P332 = "5P332";
            internal const string _5P407 = "5P407";
            internal const string _5P512 = "5P512";
            internal const string _5P618 = "5P618";
            internal const string _5P644 = "5P644";
            internal const string _5P645 = "5P645";
            internal const string _5P646 = "5P646";
            internal const string _5P653 = "5P653";
            internal const string _5P654 = "5P654";
            internal const string _5P655 = "5P655";
            internal const string _5P665 = "5P665";
            internal const string _5P666 = "5P666";
            internal const string _5P667 = "5P667";
            internal const string _5P673 = "5P673";
            internal const string _5P675 = "5P675";
            internal const string _5P676 = "5P676";
            internal const string _5P688 = "5P688";
            internal const string _5P697 = "5P697";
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
            internal const string _5P874 = "5P874";
            internal const string _5P898 = "5P898";
            internal const string _5P910 = "5P910";
            internal const string _5P911 = "5P911";
            internal const string _5P967 = "5P967";
            internal const string _5P998 = "5P998";
            internal const string _5PA32 = "5PA32";
            /// <summary>
            /// Only 5U codes defined here can be passed to AddIngredient through this class. There
            /// are no constants for 5UC93 or 5UC97, for example, so using such a code would first
            /// need a new constant.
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
            /// _6M167 and _6M187 back the two Extra1 ingredients. Both also appear as literal
            /// strings in the conversion-factor list, and those literals must equal these values
            /// for both registrations to name the same code.
            /// </summary>
            internal const string _6M167 = "6M167";
            internal const string _6M187 = "6M187";
            /// <summary>
            /// Both 7-codes back ColorGroup.None additives, but only the value of _7E003 is also
            /// written into the conversion-factor list.
            /// </summary>
            internal const string _7E003 = "7E003";
            internal const string _7G021 = "7G021";
            internal const string _822A_CSG_078 = "822A-CSG-078";
            internal const string _822_CJS_11004 = "822-CJS-11004";
            internal const string _822_CJS_1269 = "822-CJS-1269";
            internal const string _822_CJS_60575 = "822-CJS-60575";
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
            /// _822_YJS_232 is the only 822 code used for a Toner row. The other 822 constants
            /// here, including _822A_CSG_078, back Clear additives.
            /// </summary>
            internal const string _822_YJS_232 = "822-YJS-232";
            /// <summary>
            /// _970_CJS_10532 is the code of the single General ingredient, and unlike the other
            /// 970 codes it also appears in the conversion-factor list.
            /// </summary>
            internal const string _970_CJS_10532 = "970-CJS-10532";
            internal const string _970_CJS_520 = "970-CJS-520";
            internal const string _970_CJS_521 = "970-CJS-521";
            internal const string _970_CJS_6362 = "970-CJS-6362";
            internal const string _970_CJS_6363 = "970-CJS-6363";
            internal const string _970_CJS_6371X = "970-CJS-6371X";
            internal const string _970_CJS_6500X = "970-CJS-6500X";
            internal const string _970_CJS_6633 = "970-CJS-6633";
            internal const string _970_CJS_6634 = "970-CJS-6634";
            internal const string _970_CJS_6725S = "970-CJS-6725S";
            internal const string _970_CJS_6726S = "970-CJS-6726S";
            /// <summary>
            /// _H822N_CJS_724 is the only code that starts with H, and it backs the DURAFLEX
            /// additive row.
            /// </summary>
            internal const string _H822N_CJS_724 = "H822N-CJS-724";
            /// <summary>
            /// The P901 constants back the ECO-COAT paste rows, and none of their values is
            /// repeated in InitializeConversionFactors.
            /// </summary>
            internal const string _P901_AJS_001 = "P901-AJS-001";
            internal const string _P901_AJS_005 = "P901-AJS-005";
            internal const string _P901_AJS_007 = "P901-AJS-007";
            internal const string _P901_AJS_061 = "P901-AJS-061";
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
            /// Most PDS codes are in the conversion-factor list, but PDS5D-02066(J),
            /// PDS5R-02015(J), PDS5R-02016(J), PDS5R-02062(J) and PDS5R-02063(J) are not. A PDS
            /// prefix alone does not mean a code has a factor.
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
            /// The compiler does not link the three places that name a code. A new code needs a
            /// constant in this class, an AddIngredient row in InitializeIngredients and, if it
            /// should have a factor, a matching literal string in InitializeConversionFactors.
            /// </summary>
            internal const string _PDS5Z_02002_J_ = "PDS5Z-02002(J)";
        }

        /// <summary>
        /// The factors are registered only through the boolean results gathered below, so any call
        /// added outside the array is not covered by the duplicate check.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Every element of this array is evaluated, in order, before Contains runs, so each
            // AddConversionFactor call is made even after an earlier one has returned false. For
            // example, if the fifth call returns false, the sixth and later calls still register
            // their factors, and the throw only comes after the last one. A false return is the
            // only signal of a failed registration, and this method reads it as a duplicate. The
            // exception message does not say which code failed, so to find it you have to search
            // this list or check the base collection.
            if (new bool[]
            {
                AddConversionFactor("50-CJS-10164", "50-CJS-10164"),
                AddConversionFactor("5A056", "5A056"),
                AddConversionFactor("5A220", "5A220"),
                AddConversionFactor("5A582", "5A582"),
                AddConversionFactor("5A676", "5A676"),
                AddConversionFactor("5A677", "5A677"),
                AddConversionFactor("5A678", "5A678"),
                AddConversionFactor("5A692", "5A692"),
                AddConversionFactor("5A704", "5A704"),
                AddConversionFactor("5A731", "5A731"),
                AddConversionFactor("5A798", "5A798"),
                AddConversionFactor("5A803", "5A803"),
                AddConversionFactor("5A847", "5A847"),
                AddConversionFactor("5A968", "5A968"),
                AddConversionFactor("5AB21", "5AB21"),
                AddConversionFactor("5AB55", "5AB55"),
                AddConversionFactor("5AB58", "5AB58"),
                AddConversionFactor("5AB92", "5AB92"),
                AddConversionFactor("5AC18", "5AC18"),
                AddConversionFactor("5AC65", "5AC65"),
                AddConversionFactor("5AC80", "5AC80"),
                AddConversionFactor("5AD71", "5AD71"),
                AddConversionFactor("5AD78", "5AD78"),
                AddConversionFactor("5AE12", "5AE12"),
                AddConversionFactor("5AE19", "5AE19"),
                AddConversionFactor("5AE62", "5AE62"),
                AddConversionFactor("5AE75", "5AE75"),
                AddConversionFactor("5AG20", "5AG20"),
                AddConversionFactor("5AG21", "5AG21"),
                AddConversionFactor("5AG22", "5AG22"),
                AddConversionFactor("5AG23", "5AG23"),
                AddConversionFactor("5AG25", "5AG25"),
                AddConversionFactor("5P014", "5P014"),
                AddConversionFactor("5P024", "5P024"),
                AddConversionFactor("5P059", "5P059"),
                AddConversionFactor("5P084", "5P084"),
                AddConversionFactor("5P103", "5P103"),
                AddConversionFactor("5P178", "5P178"),
                AddConversionFactor("5P214", "5P214"),
                AddConversionFactor("5P216", "5P216"),
                AddConversionFactor("5P306", "5P306"),
                AddConversionFactor("5P330", "5P330"),
                AddConversionFactor("5P407", "5P407"),
                AddConversionFactor("5P512", "5P512"),
                AddConversionFactor("5P618", "5P618"),
                AddConversionFactor("5P644", "5P644"),
                AddConversionFactor("5P645", "5P645"),
                AddConversionFactor("5P646", "5P646"),
                AddConversionFactor("5P653", "5P653"),
                AddConversionFactor("5P654", "5P654"),
                AddConversionFactor("5P655", "5P655"),
                AddConversionFactor("5P666", "5P666"),
                AddConversionFactor("5P667", "5P667"),
                AddConversionFactor("5P673", "5P673"),
                AddConversionFactor("5P675", "5P675"),
                AddConversionFactor("5P676", "5P676"),
                AddConversionFactor("5P688", "5P688"),
                AddConversionFactor("5P697", "5P697"),
                AddConversionFactor("5P708", "5P708"),
                AddConversionFactor("5P711", "5P711"),
                AddConversionFactor("5P713", "5P713"),
                AddConversionFactor("5P718", "5P718"),
                AddConversionFactor("5P750", "5P750"),
                AddConversionFactor("5P775", "5P775"),
                AddConversionFactor("5P786", "5P786"),
                AddConversionFactor("5P800", "5P800"),
                AddConversionFactor("5P806", "5P806"),
                AddConversionFactor("5P831", "5P831"),
                AddConversionFactor("5P838", "5P838"),
                AddConversionFactor("5P874", "5P874"),
                AddConversionFactor("5P898", "5P898"),
                AddConversionFactor("5P910", "5P910"),
                AddConversionFactor("5P911", "5P911"),
                AddConversionFactor("5P967", "5P967"),
                AddConversionFactor("5UC91", "5UC91"),
                AddConversionFactor("5UC94", "5UC94"),
                AddConversionFactor("5UC95", "5UC95"),
                AddConversionFactor("5UC98", "5UC98"),
                AddConversionFactor("5UC99", "5UC99"),
                AddConversionFactor("5UD01", "5UD01"),
                AddConversionFactor("5UD02", "5UD02"),
                AddConversionFactor("5UD04", "5UD04"),
                AddConversionFactor("5UD05", "5UD05"),
                AddConversionFactor("5UE91", "5UE91"),
                AddConversionFactor("5UF84", "5UF84"),
                AddConversionFactor("5UF85", "5UF85"),
                AddConversionFactor("5UF89", "5UF89"),
                AddConversionFactor("5UF90", "5UF90"),
                AddConversionFactor("5UF91", "5UF91"),
                AddConversionFactor("5UF92", "5UF92"),
                AddConversionFactor("5UF94", "5UF94"),
                AddConversionFactor("5UF95", "5UF95"),
                AddConversionFactor("5UF96", "5UF96"),
                AddConversionFactor("5UF97", "5UF97"),
                AddConversionFactor("5UF98", "5UF98"),
                AddConversionFactor("5UF99", "5UF99"),
                AddConversionFactor("5UG01", "5UG01"),
                AddConversionFactor("6M167", "6M167"),
                AddConversionFactor("6M187", "6M187"),
                AddConversionFactor("7E003", "7E003"),
                AddConversionFactor("822-YJS-232", "822-YJS-232"),
                AddConversionFactor("970-CJS-10532", "970-CJS-10532"),
                AddConversionFactor("PDS5B-02050(J)", "PDS5B-02050(J)"),
                AddConversionFactor("PDS5B-02051(J)", "PDS5B-02051(J)"),
                AddConversionFactor("PDS5D-02061(J)", "PDS5D-02061(J)"),
                AddConversionFactor("PDS5D-02065(J)", "PDS5D-02065(J)"),
                AddConversionFactor("PDS5G-02031(J)", "PDS5G-02031(J)"),
                AddConversionFactor("PDS5G-02032(J)", "PDS5G-02032(J)"),
                AddConversionFactor("PDS5G-02035(J)", "PDS5G-02035(J)"),
                AddConversionFactor("PDS5G-02039(J)", "PDS5G-02039(J)"),
                AddConversionFactor("PDS5R-02011(J)", "PDS5R-02011(J)"),
                AddConversionFactor("PDS5R-02012(J)", "PDS5R-02012(J)"),
                AddConversionFactor("PDS5R-02017(J)", "PDS5R-02017(J)"),
                AddConversionFactor("PDS5R-02018(J)", "PDS5R-02018(J)"),
                AddConversionFactor("PDS5S-02021(J)", "PDS5S-02021(J)"),
                AddConversionFactor("PDS5T-02005(J)", "PDS5T-02005(J)"),
                AddConversionFactor("PDS5Z-02002(J)", "PDS5Z-02002(J)")
            }.Contains<bool>(false))
            {
                // A plain Exception is thrown, so callers cannot catch this case by a more
                // specific type. This happens after every factor in the array has already been
                // added, so the product is left with those registrations in place when the
                // exception escapes.
                throw new Exception("Duplicate conversion factor found.");
            }
        }
    }
}

/*
 * Describes one product to its base class: the toners it may use, each with its own IngredientInfo
 * data; a conversion factor of 1.0 from each GJ50 code to itself; and the services the product
 * puts in place for formula conversion, formulation settings and two mixing engines. Every toner
 * code is a string constant in the nested Toners class. Both initializer overrides use those
 * constants, so the ingredient list and the conversion table key on identical strings. The
 * constructor passes fixed identity values to the base and then registers services. The two
 * protected initializers are overrides and are never called from inside this class.
 */
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;
using System;
using System.Linq;
using SELROTEC.DDC.Fractal.Extensions;
using JALRILIX.Products.Customizations.FormulaConversion;
using JALRILIX.Products.Customizations.MixingRules;
using JALRILIX.Common.Engines.MixingRules;
using JALRILIX.Common.Engines.MixingRules.Models;

namespace JALRILIX.Products
{
    /// <summary> Zalneno 526 TPC-EPX </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class Zalneno526TPC_EPX : ZENBEZAProduct
    {
        #region IProduct members

        /// <summary>
        /// True if it is a primary color selection
        /// </summary>
        public override bool IsPrimaryDerived
        {
            // Always false: nothing is read, so every instance gives the same answer.
            get { return false; }
        }

        /// <summary>
        /// Determines introduction date.
        /// </summary>
        public override DateTime IntroductionDate
        {
            // A new DateTime is built on each read from constant year, month and day arguments. It
            // has no time of day and its Kind is Unspecified, so comparing it with local or UTC
            // values involves no conversion here.
            get { return new DateTime(2016, 11, 13); }
        }

        /// <summary> Adds the ingredients. </summary>
        protected override void InitializeIngredients()
        {
            // Each call pairs one Toners code with one IngredientInfo. From row to row only these
            // change: the ingredient type, the second argument, the colour group, the fifth
            // argument and the trailing label. The availability group, the false flag and the
            // trailing zeros are the same everywhere. The value just before those zeros is 10 in
            // every row except _GK45_2204, which passes 1. The fifth argument is a different
            // integer in every row.
            AddIngredient(Toners._GJ50_0001, new IngredientInfo(IngredientType.TONER,1.74,ColorGroup.white,Availability.correctingNFhardware_toner_group,4524,false,0,10,0,0,0,"WHITE"));
            // _GJ50_9008 appears here, ahead of the other black_matte toners further down. This
            // list is in no code order, while the conversion table below is sorted by code.
            AddIngredient(Toners._GJ50_9008, new IngredientInfo(IngredientType.TONER,1.07,ColorGroup.black_matte,Availability.correctingNFhardware_toner_group,4525,false,0,10,0,0,0,"WENGE BLACK"));
            // _GJ50_0002 is one of three TONER_EXTENDER rows, with _GK45_2204 and _GJ50_0067. All
            // of them use ColorGroup.transparent.
            AddIngredient(Toners._GJ50_0002, new IngredientInfo(IngredientType.TONER_EXTENDER,1.84,ColorGroup.transparent,Availability.correctingNFhardware_toner_group,4526,false,0,10,0,0,0,"Extender"));
            AddIngredient(Toners._GJ50_1003, new IngredientInfo(IngredientType.TONER,1.11,ColorGroup.brilliantyellow,Availability.correctingNFhardware_toner_group,4527,false,0,10,0,0,0,"KLONDIKE YELLOW 21"));
            AddIngredient(Toners._GJ50_1004, new IngredientInfo(IngredientType.TONER,1.36,ColorGroup.brilliantyellow,Availability.correctingNFhardware_toner_group,4528,false,0,10,0,0,0,"CITROUS YELLOW 19"));
            // The fifth argument skips 4529 before this row, and it also skips 4534, 4536, 4545
            // and 4550 further down. The sequence is not contiguous.
            AddIngredient(Toners._GJ50_1015, new IngredientInfo(IngredientType.TONER,1.11,ColorGroup.brilliantyellow,Availability.correctingNFhardware_toner_group,4530,false,0,10,0,0,0,"SPRINGLIKE YELLOW 11"));
            AddIngredient(Toners._GJ50_1016, new IngredientInfo(IngredientType.TONER,1.07,ColorGroup.brilliantyellow,Availability.correctingNFhardware_toner_group,4531,false,0,10,0,0,0,"DAWSON YELLOW"));
            // Some second arguments have three decimals, like this one. Each is passed as the
            // double literal exactly as written.
            AddIngredient(Toners._GJ50_1019, new IngredientInfo(IngredientType.TONER,1.048,ColorGroup.brilliantyellow,Availability.correctingNFhardware_toner_group,4532,false,0,10,0,0,0,"SHARP YELLOW"));
            AddIngredient(Toners._GJ50_1020, new IngredientInfo(IngredientType.TONER,1.121,ColorGroup.brilliantyellow,Availability.correctingNFhardware_toner_group,4533,false,0,10,0,0,0,"YOT"));
            // ColorGroup.orangish covers this row, _GJ50_2037 and, further down, _GJ50_2101.
            AddIngredient(Toners._GJ50_2010, new IngredientInfo(IngredientType.TONER,1.01,ColorGroup.orangish,Availability.correctingNFhardware_toner_group,4535,false,0,10,0,0,0,"MAE WEST ORANGE 31"));
            AddIngredient(Toners._GJ50_2037, new IngredientInfo(IngredientType.TONER,1.13,ColorGroup.orangish,Availability.correctingNFhardware_toner_group,4537,false,0,10,0,0,0,"SUNSET ORANGE"));
            // Nine TONER rows share ColorGroup.red: this one, the seven after it and _GJ50_3102
            // below. Three pearl-base rows at the end of the list also use red.
            AddIngredient(Toners._GJ50_3003, new IngredientInfo(IngredientType.TONER,1.76,ColorGroup.red,Availability.correctingNFhardware_toner_group,4538,false,0,10,0,0,0,"IRON RED 48"));
            AddIngredient(Toners._GJ50_3006, new IngredientInfo(IngredientType.TONER,1.02,ColorGroup.red,Availability.correctingNFhardware_toner_group,4539,false,0,10,0,0,0,"ROSA LITCHI"));
            AddIngredient(Toners._GJ50_3013, new IngredientInfo(IngredientType.TONER,1.02,ColorGroup.red,Availability.correctingNFhardware_toner_group,4540,false,0,10,0,0,0,"MARKET LIGHT RED"));
            AddIngredient(Toners._GJ50_3014, new IngredientInfo(IngredientType.TONER,1.18,ColorGroup.red,Availability.correctingNFhardware_toner_group,4541,false,0,10,0,0,0,"ROT 32"));
            // At 0.99, this is the only TONER row whose second argument is below 1.0. Only
            // _GJ50_0032, at 0.98, is lower anywhere in the list. The highest is _GJ50_7001 at
            // 1.92.
            AddIngredient(Toners._GJ50_3015, new IngredientInfo(IngredientType.TONER,0.99,ColorGroup.red,Availability.correctingNFhardware_toner_group,4542,false,0,10,0,0,0,"ROSSO RUBINO"));
            AddIngredient(Toners._GJ50_3017, new IngredientInfo(IngredientType.TONER,1.11,ColorGroup.red,Availability.correctingNFhardware_toner_group,4543,false,0,10,0,0,0,"SPORT RED 44"));
            AddIngredient(Toners._GJ50_3032, new IngredientInfo(IngredientType.TONER,1.053,ColorGroup.red,Availability.correctingNFhardware_toner_group,4544,false,0,10,0,0,0,"FAST MAROON"));
            AddIngredient(Toners._GJ50_3047, new IngredientInfo(IngredientType.TONER,1.03,ColorGroup.red,Availability.correctingNFhardware_toner_group,4546,false,0,10,0,0,0,"SCARLETTO RED PLUS"));
            // _GJ50_4029 shares ColorGroup.violet only with the pearl row _GJ50_9312. _GJ50_4043
            // on the next line is the only magenta row.
            AddIngredient(Toners._GJ50_4029, new IngredientInfo(IngredientType.TONER,1.02,ColorGroup.violet,Availability.correctingNFhardware_toner_group,4547,false,0,10,0,0,0,"VIOLETTO II"));
            AddIngredient(Toners._GJ50_4043, new IngredientInfo(IngredientType.TONER,1.03,ColorGroup.magenta,Availability.correctingNFhardware_toner_group,4548,false,0,10,0,0,0,"MAGENTA 43"));
            // Four TONER rows use ColorGroup.cyan, from here through _GJ50_5014. Two pearl rows,
            // _GJ50_9303 and _GJ50_9315, use it too.
            AddIngredient(Toners._GJ50_5002, new IngredientInfo(IngredientType.TONER,1.03,ColorGroup.cyan,Availability.correctingNFhardware_toner_group,4549,false,0,10,0,0,0,"CYAN BLUE 74"));
            AddIngredient(Toners._GJ50_5007, new IngredientInfo(IngredientType.TONER,1.06,ColorGroup.cyan,Availability.correctingNFhardware_toner_group,4551,false,0,10,0,0,0,"SEA BLUE"));
            AddIngredient(Toners._GJ50_5008, new IngredientInfo(IngredientType.TONER,1.07,ColorGroup.cyan,Availability.correctingNFhardware_toner_group,4552,false,0,10,0,0,0,"VERSAILLES BLUE"));
            AddIngredient(Toners._GJ50_5014, new IngredientInfo(IngredientType.TONER,1.06,ColorGroup.cyan,Availability.correctingNFhardware_toner_group,4553,false,0,10,0,0,0,"PHTALO BLUE II"));
            // Only these two TONER rows are green. _GJ50_9305 among the pearls is the only other
            // row with ColorGroup.green.
            AddIngredient(Toners._GJ50_6005, new IngredientInfo(IngredientType.TONER,1.09,ColorGroup.green,Availability.correctingNFhardware_toner_group,4554,false,0,10,0,0,0,"SCOTLAND GREEN 62"));
            AddIngredient(Toners._GJ50_6006, new IngredientInfo(IngredientType.TONER,1.094,ColorGroup.green,Availability.correctingNFhardware_toner_group,4555,false,0,10,0,0,0,"LEAF GREEN"));
            // _GJ50_9002 and _GJ50_9005 join _GJ50_9008 from the top of the list as the three
            // black_matte rows.
            AddIngredient(Toners._GJ50_9002, new IngredientInfo(IngredientType.TONER,1.04,ColorGroup.black_matte,Availability.correctingNFhardware_toner_group,4556,false,0,10,0,0,0,"LONDON BLACK"));
            AddIngredient(Toners._GJ50_9005, new IngredientInfo(IngredientType.TONER,1.05,ColorGroup.black_matte,Availability.correctingNFhardware_toner_group,4557,false,0,10,0,0,0,"DARK 5"));
            // _GK45_2204 is the only code without the GJ50 prefix and the only row passing 1 where
            // all others pass 10. InitializeConversionFactors below has no row for this code.
            AddIngredient(Toners._GK45_2204, new IngredientInfo(IngredientType.TONER_EXTENDER,1.204,ColorGroup.transparent,Availability.correctingNFhardware_toner_group,4578,false,0,1,0,0,0,"Convertor"));
            // Trailing labels are not unique: this row and _GJ50_2101 pass the same text. Identify
            // toners by their Toners constant, not by the label.
            AddIngredient(Toners._GJ50_3102, new IngredientInfo(IngredientType.TONER,1.174,ColorGroup.red,Availability.correctingNFhardware_toner_group,4582,false,0,10,0,0,0,"Red"));
            // _GJ50_1001 is listed well after the other brilliantyellow TONER rows. Its second
            // argument, 1.7, is much higher than theirs, which run from 1.048 to 1.36.
            AddIngredient(Toners._GJ50_1001, new IngredientInfo(IngredientType.TONER,1.7,ColorGroup.brilliantyellow,Availability.correctingNFhardware_toner_group,4583,false,0,10,0,0,0,"OCRA YELLOW"));
            AddIngredient(Toners._GJ50_1103, new IngredientInfo(IngredientType.TONER,1.09,ColorGroup.brilliantyellow,Availability.correctingNFhardware_toner_group,4584,false,0,10,0,0,0,"Yellow"));
            AddIngredient(Toners._GJ50_2101, new IngredientInfo(IngredientType.TONER,1.122,ColorGroup.orangish,Availability.correctingNFhardware_toner_group,4585,false,0,10,0,0,0,"Red"));
            // _GJ50_0049 is white like _GJ50_0001, but its fifth argument jumps from the preceding
            // run of 4524 to 4585 up to 5163. Its conversion-factor flag is also true, while
            // _GJ50_0001 passes false.
            AddIngredient(Toners._GJ50_0049, new IngredientInfo(IngredientType.TONER,1.34,ColorGroup.white,Availability.correctingNFhardware_toner_group,5163,false,0,10,0,0,0,"micro titanium white"));
            // Texturing Paste and TXT Flow use the custom extender type, not the plain
            // TONER_EXTENDER used by Extender, Convertor and Zalneno Thickener.
            AddIngredient(Toners._GJ50_0032, new IngredientInfo(IngredientType.TONER_CUSTOM_EXTENDER,0.98,ColorGroup.transparent,Availability.correctingNFhardware_toner_group,16379,false,0,10,0,0,0,"Texturing Paste"));
            // _GJ50_0067 is the third plain TONER_EXTENDER row. Its fifth argument, 16410, falls
            // between those of the two custom extenders around it.
            AddIngredient(Toners._GJ50_0067, new IngredientInfo(IngredientType.TONER_EXTENDER,1.03,ColorGroup.transparent,Availability.correctingNFhardware_toner_group,16410,false,0,10,0,0,0,"Zalneno Thickener"));
            AddIngredient(Toners._GJ50_0030, new IngredientInfo(IngredientType.TONER_CUSTOM_EXTENDER,1.006,ColorGroup.transparent,Availability.correctingNFhardware_toner_group,16441,false,0,10,0,0,0,"TXT Flow"));
            // _GJ50_0004 is the only CLEANER_CUSTOM row. It is still registered through
            // AddIngredient like the toners, and it still gets a conversion factor of its own.
            AddIngredient(Toners._GJ50_0004, new IngredientInfo(IngredientType.CLEANER_CUSTOM,1.12,ColorGroup.transparent,Availability.correctingNFhardware_toner_group,23989,false,0,10,0,0,0,"Salcomat2"));
            // The six CUSTOM_PIGMENT_EFFECT rows are this one, the four after it and _GJ50_9595.
            // All pass ColorGroup.not_applicable instead of a real colour group. This row has the
            // highest second argument in the list.
            AddIngredient(Toners._GJ50_7001, new IngredientInfo(IngredientType.CUSTOM_PIGMENT_EFFECT,1.92,ColorGroup.not_applicable,Availability.correctingNFhardware_toner_group,24293,false,0,10,0,0,0,"Plate Like"));
            AddIngredient(Toners._GJ50_9010, new IngredientInfo(IngredientType.CUSTOM_PIGMENT_EFFECT,1.1,ColorGroup.not_applicable,Availability.correctingNFhardware_toner_group,24294,false,0,10,0,0,0,"SALCOMETAL 6"));
            AddIngredient(Toners._GJ50_9014, new IngredientInfo(IngredientType.CUSTOM_PIGMENT_EFFECT,1.1,ColorGroup.not_applicable,Availability.correctingNFhardware_toner_group,24295,false,0,10,0,0,0,"SALCOMETAL 8"));
            // The codes _GJ50_910H and _GJ50_920H end in a letter but are still ordinary string
            // keys. In the conversion table they sit between _GJ50_9014 and _GJ50_9301, which
            // matches character order.
            AddIngredient(Toners._GJ50_910H, new IngredientInfo(IngredientType.CUSTOM_PIGMENT_EFFECT,1.13,ColorGroup.not_applicable,Availability.correctingNFhardware_toner_group,24296,false,0,10,0,0,0,"SALCOMETAL 9"));
            AddIngredient(Toners._GJ50_920H, new IngredientInfo(IngredientType.CUSTOM_PIGMENT_EFFECT,1.07,ColorGroup.not_applicable,Availability.correctingNFhardware_toner_group,24297,false,0,10,0,0,0,"SALCOMETAL 10"));
            AddIngredient(Toners._GJ50_9595, new IngredientInfo(IngredientType.CUSTOM_PIGMENT_EFFECT,1.15,ColorGroup.not_applicable,Availability.correctingNFhardware_toner_group,24298,false,0,10,0,0,0,"SALCOMETAL 4"));
            // The twelve CUSTOM_PEARL_BASE rows run from here to the end of the method. Each has a
            // real colour group rather than not_applicable, and their fifth arguments run from
            // 24299 to 24310 without a gap.
            AddIngredient(Toners._GJ50_9301, new IngredientInfo(IngredientType.CUSTOM_PEARL_BASE,1.27,ColorGroup.red,Availability.correctingNFhardware_toner_group,24299,false,0,10,0,0,0,"RUSSET PEARL"));
            AddIngredient(Toners._GJ50_9303, new IngredientInfo(IngredientType.CUSTOM_PEARL_BASE,1.25,ColorGroup.cyan,Availability.correctingNFhardware_toner_group,24300,false,0,10,0,0,0,"BLUE PEARL"));
            AddIngredient(Toners._GJ50_9305, new IngredientInfo(IngredientType.CUSTOM_PEARL_BASE,1.25,ColorGroup.green,Availability.correctingNFhardware_toner_group,24301,false,0,10,0,0,0,"GREEN PEARL"));
            // ColorGroup.white_glossy appears only here and on _GJ50_9314.
            AddIngredient(Toners._GJ50_9308, new IngredientInfo(IngredientType.CUSTOM_PEARL_BASE,1.228,ColorGroup.white_glossy,Availability.correctingNFhardware_toner_group,24302,false,0,10,0,0,0,"WHITE PEARL"));
            AddIngredient(Toners._GJ50_9309, new IngredientInfo(IngredientType.CUSTOM_PEARL_BASE,1.256,ColorGroup.red,Availability.correctingNFhardware_toner_group,24303,false,0,10,0,0,0,"RED PEARL"));
            // ColorGroup.gold_metallic appears only on this row. _GJ50_9313 and _GJ50_9316,
            // although gold or yellow in tone, use brilliantyellow.
            AddIngredient(Toners._GJ50_9310, new IngredientInfo(IngredientType.CUSTOM_PEARL_BASE,1.1,ColorGroup.gold_metallic,Availability.correctingNFhardware_toner_group,24304,false,0,10,0,0,0,"GOLD PEARL"));
            AddIngredient(Toners._GJ50_9311, new IngredientInfo(IngredientType.CUSTOM_PEARL_BASE,1.157,ColorGroup.red,Availability.correctingNFhardware_toner_group,24305,false,0,10,0,0,0,"COPPER PEARL"));
            AddIngredient(Toners._GJ50_9312, new IngredientInfo(IngredientType.CUSTOM_PEARL_BASE,1.233,ColorGroup.violet,Availability.correctingNFhardware_toner_group,24306,false,0,10,0,0,0,"VIOLETT PEARL"));
            AddIngredient(Toners._GJ50_9313, new IngredientInfo(IngredientType.CUSTOM_PEARL_BASE,1.243,ColorGroup.brilliantyellow,Availability.correctingNFhardware_toner_group,24307,false,0,10,0,0,0,"YELLOW PEARL"));
            AddIngredient(Toners._GJ50_9314, new IngredientInfo(IngredientType.CUSTOM_PEARL_BASE,1.251,ColorGroup.white_glossy,Availability.correctingNFhardware_toner_group,24308,false,0,10,0,0,0,"FINE SILVER PEARL"));
            AddIngredient(Toners._GJ50_9315, new IngredientInfo(IngredientType.CUSTOM_PEARL_BASE,1.25,ColorGroup.cyan,Availability.correctingNFhardware_toner_group,24309,false,0,10,0,0,0,"FINE BLUE PEARL"));
            AddIngredient(Toners._GJ50_9316, new IngredientInfo(IngredientType.CUSTOM_PEARL_BASE,1.248,ColorGroup.brilliantyellow,Availability.correctingNFhardware_toner_group,24310,false,0,10,0,0,0,"FINE GOLD PEARL"));
        }

        /// <summary> Adds the conversion factors. </summary>
        protected override void InitializeConversionFactors()
        {
            // Every AddConversionFactor call runs while the array initializer is being built,
            // before Contains sees any result. All 56 rows are therefore attempted even if an
            // early call returns false, and a failure is reported only once the whole table has
            // been added. Each row maps a code to itself with factor 1.0. The fourth argument is
            // true for the GJ50 extenders, the cleaner, the effect and pearl codes, and for
            // _GJ50_0049, _GJ50_1103, _GJ50_2101 and _GJ50_3102; it is false for the rest. The
            // rows are sorted by code, so adding a new code means placing it by character order.
            if (new[]
            {
                AddConversionFactor(Toners._GJ50_0001, Toners._GJ50_0001, 1.0, false),
                AddConversionFactor(Toners._GJ50_0002, Toners._GJ50_0002, 1.0, true),
                AddConversionFactor(Toners._GJ50_0004, Toners._GJ50_0004, 1.0, true),
                AddConversionFactor(Toners._GJ50_0030, Toners._GJ50_0030, 1.0, true),
                AddConversionFactor(Toners._GJ50_0032, Toners._GJ50_0032, 1.0, true),
                AddConversionFactor(Toners._GJ50_0049, Toners._GJ50_0049, 1.0, true),
                AddConversionFactor(Toners._GJ50_0067, Toners._GJ50_0067, 1.0, true),
                AddConversionFactor(Toners._GJ50_1001, Toners._GJ50_1001, 1.0, false),
                AddConversionFactor(Toners._GJ50_1003, Toners._GJ50_1003, 1.0, false),
                AddConversionFactor(Toners._GJ50_1004, Toners._GJ50_1004, 1.0, false),
                AddConversionFactor(Toners._GJ50_1015, Toners._GJ50_1015, 1.0, false),
                AddConversionFactor(Toners._GJ50_1016, Toners._GJ50_1016, 1.0, false),
                AddConversionFactor(Toners._GJ50_1019, Toners._GJ50_1019, 1.0, false),
                AddConversionFactor(Toners._GJ50_1020, Toners._GJ50_1020, 1.0, false),
                AddConversionFactor(Toners._GJ50_1103, Toners._GJ50_1103, 1.0, true),
                AddConversionFactor(Toners._GJ50_2010, Toners._GJ50_2010, 1.0, false),
                AddConversionFactor(Toners._GJ50_2037, Toners._GJ50_2037, 1.0, false),
                AddConversionFactor(Toners._GJ50_2101, Toners._GJ50_2101, 1.0, true),
                AddConversionFactor(Toners._GJ50_3003, Toners._GJ50_3003, 1.0, false),
                AddConversionFactor(Toners._GJ50_3006, Toners._GJ50_3006, 1.0, false),
                AddConversionFactor(Toners._GJ50_3013, Toners._GJ50_3013, 1.0, false),
                AddConversionFactor(Toners._GJ50_3014, Toners._GJ50_3014, 1.0, false),
                AddConversionFactor(Toners._GJ50_3015, Toners._GJ50_3015, 1.0, false),
                AddConversionFactor(Toners._GJ50_3017, Toners._GJ50_3017, 1.0, false),
                AddConversionFactor(Toners._GJ50_3032, Toners._GJ50_3032, 1.0, false),
                AddConversionFactor(Toners._GJ50_3047, Toners._GJ50_3047, 1.0, false),
                AddConversionFactor(Toners._GJ50_3102, Toners._GJ50_3102, 1.0, true),
                AddConversionFactor(Toners._GJ50_4029, Toners._GJ50_4029, 1.0, false),
                AddConversionFactor(Toners._GJ50_4043, Toners._GJ50_4043, 1.0, false),
                AddConversionFactor(Toners._GJ50_5002, Toners._GJ50_5002, 1.0, false),
                AddConversionFactor(Toners._GJ50_5007, Toners._GJ50_5007, 1.0, false),
                AddConversionFactor(Toners._GJ50_5008, Toners._GJ50_5008, 1.0, false),
                AddConversionFactor(Toners._GJ50_5014, Toners._GJ50_5014, 1.0, false),
                AddConversionFactor(Toners._GJ50_6005, Toners._GJ50_6005, 1.0, false),
                AddConversionFactor(Toners._GJ50_6006, Toners._GJ50_6006, 1.0, false),
                AddConversionFactor(Toners._GJ50_7001, Toners._GJ50_7001, 1.0, true),
                AddConversionFactor(Toners._GJ50_9002, Toners._GJ50_9002, 1.0, false),
                AddConversionFactor(Toners._GJ50_9005, Toners._GJ50_9005, 1.0, false),
                AddConversionFactor(Toners._GJ50_9008, Toners._GJ50_9008, 1.0, false),
                AddConversionFactor(Toners._GJ50_9010, Toners._GJ50_9010, 1.0, true),
                AddConversionFactor(Toners._GJ50_9014, Toners._GJ50_9014, 1.0, true),
                AddConversionFactor(Toners._GJ50_910H, Toners._GJ50_910H, 1.0, true),
                AddConversionFactor(Toners._GJ50_920H, Toners._GJ50_920H, 1.0, true),
                AddConversionFactor(Toners._GJ50_9301, Toners._GJ50_9301, 1.0, true),
                AddConversionFactor(Toners._GJ50_9303, Toners._GJ50_9303, 1.0, true),
                AddConversionFactor(Toners._GJ50_9305, Toners._GJ50_9305, 1.0, true),
                AddConversionFactor(Toners._GJ50_9308, Toners._GJ50_9308, 1.0, true),
                AddConversionFactor(Toners._GJ50_9309, Toners._GJ50_9309, 1.0, true),
                AddConversionFactor(Toners._GJ50_9310, Toners._GJ50_9310, 1.0, true),
                AddConversionFactor(Toners._GJ50_9311, Toners._GJ50_9311, 1.0, true),
                AddConversionFactor(Toners._GJ50_9312, Toners._GJ50_9312, 1.0, true),
                AddConversionFactor(Toners._GJ50_9313, Toners._GJ50_9313, 1.0, true),
                AddConversionFactor(Toners._GJ50_9314, Toners._GJ50_9314, 1.0, true),
                AddConversionFactor(Toners._GJ50_9315, Toners._GJ50_9315, 1.0, true),
                AddConversionFactor(Toners._GJ50_9316, Toners._GJ50_9316, 1.0, true),
                AddConversionFactor(Toners._GJ50_9595, Toners._GJ50_9595, 1.0, true),
            }.Contains(false))
            {
                // Contains from System.Linq throws here if even one call returned false. The
                // message speaks of a duplicate, but only the boolean results reach this check, so
                // the message cannot say which code failed.
                throw new Exception("Duplicate conversion factor found.");
            }
        }

        #endregion IProduct members

        #region constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="Zalneno526TPC_EPX"/> class.
        /// </summary>
        internal Zalneno526TPC_EPX() : base(312, "Zalneno 526 TPC-EPX", "S526")
        {
            // Runs inside the constructor, so the custom registrations are already in place on
            // every instance before any caller can use it.
            InitCustomRegistrations();
            // Registered by type, unlike the two mixing engines in InitCustomRegistrations, which
            // are registered as ready-made instances.
            RegisterServiceByType<JALRILIX.Common.Engines.IFormulationSettings, Zalneno526TPC_EPXFormulationSettings>();
        }

        /// <summary>
        /// Initializes the custom registrations.
        /// </summary>
        private void InitCustomRegistrations()
        {
            // Formula conversion for this product is handled by the Zalneno526 handler,
            // registered by type.
            RegisterServiceByType<JALRILIX.Common.Engines.FormulaConversion.FormulaConversionHandlerBase, Zalneno526>();
            // A new BinderCorrectionNotSupported object is created for each product object. It is
            // registered under MixingEngineBase closed over the binder-correction input and output
            // types. The key is that exact closed generic type, so this registration does not
            // answer requests made with other type arguments.
            RegisterServiceInstanceBy<MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>>(new BinderCorrectionNotSupported());
            // Same pattern for the toner-list mixing engine. A fresh TonerListUpdateNotSupported
            // object is created per product object and keyed on MixingEngineBase closed over the
            // toner-list input and output types.
            RegisterServiceInstanceBy<MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>>(new TonerListUpdateNotSupported());
        }

        #endregion constructor

        /// <summary> Toners.</summary>
        internal static class Toners
        {
            /// <summary>
            /// C# identifiers cannot contain hyphens, so each constant name uses an underscore
            /// where the code has a hyphen, plus a leading underscore; the string value holds the
            /// code itself. Being const, every use compiles to the same literal, so AddIngredient
            /// and AddConversionFactor always receive equal strings for a given toner. There are 57
            /// constants here. InitializeIngredients uses all of them, while the conversion table
            /// uses the 56 GJ50 codes.
            /// </summary>
            internal const string _GJ50_0001 = "GJ50-0001",
                          _GJ50_0002 = "GJ50-0002",
                          _GJ50_0004 = "GJ50-0004",
                          _GJ50_0030 = "GJ50-0030",
                          _GJ50_0032 = "GJ50-0032",
                          _GJ50_0049 = "GJ50-0049",
                          _GJ50_0067 = "GJ50-0067",
                          _GJ50_1001 = "GJ50-1001",
                          _GJ50_1003 = "GJ50-1003",
                          _GJ50_1004 = "GJ50-1004",
                          _GJ50_1015 = "GJ50-1015",
                          _GJ50_1016 = "GJ50-1016",
                          _GJ50_1019 = "GJ50-1019",
                          _GJ50_1020 = "GJ50-1020",
                          _GJ50_1103 = "GJ50-1103",
                          _GJ50_2010 = "GJ50-2010",
                          _GJ50_2037 = "GJ50-2037",
                          _GJ50_2101 = "GJ50-2101",
                          _GJ50_3003 = "GJ50-3003",
                          _GJ50_3006 = "GJ50-3006",
                          _GJ50_3013 = "GJ50-3013",
                          _GJ50_3014 = "GJ50-3014",
                          _GJ50_3015 = "GJ50-3015",
                          _GJ50_3017 = "GJ50-3017",
                          _GJ50_3032 = "GJ50-3032",
                          _GJ50_3047 = "GJ50-3047",
                          _GJ50_3102 = "GJ50-3102",
                          _GJ50_4029 = "GJ50-4029",
                          _GJ50_4043 = "GJ50-4043",
                          _GJ50_5002 = "GJ50-5002",
                          _GJ50_5007 = "GJ50-5007",
                          _GJ50_5008 = "GJ50-5008",
                          _GJ50_5014 = "GJ50-5014",
                          _GJ50_6005 = "GJ50-6005",
                          _GJ50_6006 = "GJ50-6006",
                          _GJ50_7001 = "GJ50-7001",
                          _GJ50_9002 = "GJ50-9002",
                          _GJ50_9005 = "GJ50-9005",
                          _GJ50_9008 = "GJ50-9008",
                          _GJ50_9010 = "GJ50-9010",
                          _GJ50_9014 = "GJ50-9014",
                          _GJ50_910H = "GJ50-910H",
                          _GJ50_920H = "GJ50-920H",
                          _GJ50_9301 = "GJ50-9301",
                          _GJ50_9303 = "GJ50-9303",
                          _GJ50_9305 = "GJ50-9305",
                          _GJ50_9308 = "GJ50-9308",
                          _GJ50_9309 = "GJ50-9309",
                          _GJ50_9310 = "GJ50-9310",
                          _GJ50_9311 = "GJ50-9311",
                          _GJ50_9312 = "GJ50-9312",
                          _GJ50_9313 = "GJ50-9313",
                          _GJ50_9314 = "GJ50-9314",
                          _GJ50_9315 = "GJ50-9315",
                          _GJ50_9316 = "GJ50-9316",
                          _GJ50_9595 = "GJ50-9595",
                          _GK45_2204 = "GK45-2204";
        }
    }
}

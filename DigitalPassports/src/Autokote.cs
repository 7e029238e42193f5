/*
 * Gives the engine one product's data: the constructor passes the base class a numeric id, a name
 * and a short code, and registers AutokoteFormulationSettings as its IFormulationSettings service.
 * Two overrides return constants: IsPrimaryDerived and IntroductionDate. InitializeIngredients
 * fills the ingredient table with one IngredientInfo per key. InitializeConversionFactors maps
 * supplier codes onto those same keys, each with a numeric factor and a flag, and throws once if
 * any mapping call returns false. The nested Toners class holds the key strings both tables use,
 * so an ingredient and the codes that point at it stay linked only while both name the same
 * constant.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using SELROTEC.DDC.Fractal;


namespace JALRILIX.Products
{
    /// <summary>
    /// The Autokote product.
    /// </summary>
    [ComVisible( false )]
    public sealed class Autokote : ZENBEZAProduct
    {
        /// <summary>
        /// The constructor registers AutokoteFormulationSettings as the IFormulationSettings
        /// service. Any lookup of that interface for this product gets that type.
        /// </summary>
        internal Autokote() : base( 370, "Autokote", "AKT" )
        {
            // This runs on every construction, after the base constructor has taken the id, name
            // and code. Each instance therefore has the service mapping in place before it reaches
            // the caller. Because the constructor is internal, only code inside this assembly, or
            // code given access to its internals, can create instances.
            this.RegisterServiceByType<IFormulationSettings, AutokoteFormulationSettings>();
        }

        /// <summary>
        /// This is fixed at false for this product and does not depend on any state.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            get { return false; }
        }

        /// <summary>
        /// The getter does not cache anything. Each read builds a new DateTime for a fixed calendar
        /// day, with a midnight time and DateTimeKind.Unspecified, so any two reads compare equal.
        /// </summary>
        public override DateTime IntroductionDate
        {
            get { return new DateTime( 2021, 4, 12 ); }
        }

        /// <summary>
        /// Each call pairs a key with an IngredientInfo. Its arguments, in order, are an ingredient
        /// type, a number, a ColorGroup, an Availability, an integer, a bool, four zeros, a second
        /// number and a display name. Every row here passes Availability.Dynamic, false and the
        /// four zeros, so rows differ only in type, the two numbers, the group, the integer and the
        /// name. The integer rises by one per row in listing order, from 41196 for 1001 to 41287
        /// for 601, with 41199 unused, so listing order and these integers move together.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // This key is written as a literal, while the "075" conversion factor refers to it as
            // Toners._1001. Both are "1001", so they resolve to the same ingredient. Changing
            // either one alone breaks that link.
            this.AddIngredient( "1001", new IngredientInfo( IngredientType.Enhancer, 1.101, ColorGroup.Unspecified, Availability.Dynamic, 41196, false, 0, 0, 0, 0, 1 , "Midcoat Enhancer LV" ) );

            // These ingredients are keyed by the Toners constants so that the conversion targets
            // in InitializeConversionFactors use exactly the same strings. A typo in a literal key
            // would not be caught at compile time.
            this.AddIngredient( Toners._032, new IngredientInfo( IngredientType.Enhancer, 0.9, ColorGroup.Unspecified, Availability.Dynamic, 41197, false, 0, 0, 0, 0, 0.75 , "Clear Additive" ) );
            // 030 is the target of two conversion codes: Q190, with factor 1.85725006103516 and
            // flag true, and Q191, with 0.74290000915527 and false. It is the only key in the
            // conversion list that more than one code points at, so changing this key moves both
            // mappings.
            this.AddIngredient( Toners._030, new IngredientInfo(  IngredientType.FlopAdjuster, 0.975, ColorGroup.Unspecified, Availability.Dynamic, 41198, false, 0, 0, 0, 0, 1.1 , "Flop Adjuster Transparent" ) );
            // 034 and 035 are the only rows of type Binder. They share the last value 0.75 and
            // differ in the first number (0.957 against 0.987) and in the integer. Codes Q090 and
            // Q091 reach them.
            this.AddIngredient( Toners._034, new IngredientInfo( IngredientType.Binder, 0.957, ColorGroup.Unspecified, Availability.Dynamic, 41200, false, 0, 0, 0, 0, 0.75, "Interior Gloss Binder" ) );
            this.AddIngredient( Toners._035, new IngredientInfo( IngredientType.Binder, 0.987, ColorGroup.Unspecified, Availability.Dynamic, 41201, false, 0, 0, 0, 0, 0.75 , "Interior Matte Binder" ) );
            // 1006 is typed Midcoat, while the other rows from 1002 to 1008 are Tint. All six
            // still share the last value 1.6, and each maps from a Q875 or Q876 code with factor 1
            // and flag true.
            this.AddIngredient( Toners._1006, new IngredientInfo( IngredientType.Midcoat, 0.986, ColorGroup.Gold, Availability.Dynamic, 41202, false, 0, 0, 0, 0, 1.6 , "Ultra Gold SE Midcoat" ) );
            // The aluminium rows 700 to 705 are Midcoat, in ColorGroup.Gold, with last value 1.1.
            // Their Q811 codes all use factor 0.714300003051758, except Q811J for 703, which uses
            // 0.92206298828125.
            this.AddIngredient( Toners._700, new IngredientInfo( IngredientType.Midcoat, 0.976, ColorGroup.Gold, Availability.Dynamic, 41203, false, 0, 0, 0, 0, 1.1 , "Extra Fine Aluminum" ) );
            this.AddIngredient( Toners._701, new IngredientInfo( IngredientType.Midcoat, 0.974, ColorGroup.Gold, Availability.Dynamic, 41204, false, 0, 0, 0, 0, 1.1 , "Fine Aluminum" ) );
            this.AddIngredient( Toners._703, new IngredientInfo( IngredientType.Midcoat, 0.976, ColorGroup.Gold, Availability.Dynamic, 41205, false, 0, 0, 0, 0, 1.1 , "Coarse Aluminum Sparkle" ) );
            this.AddIngredient( Toners._704, new IngredientInfo( IngredientType.Midcoat, 0.979, ColorGroup.Gold, Availability.Dynamic, 41206, false, 0, 0, 0, 0, 1.1 , "Sparkle Coarse Aluminum" ) );
            this.AddIngredient( Toners._705, new IngredientInfo( IngredientType.Midcoat, 0.979, ColorGroup.Gold, Availability.Dynamic, 41207, false, 0, 0, 0, 0, 1.1 , "Extra Coarse Aluminum" ) );
            // 822 is the one 8xx key typed Midcoat; every other 8xx row further down is MidToner.
            // Its code Q843H uses 0.714300003051758, the same factor as five of the six Q811
            // codes.
            this.AddIngredient( Toners._822, new IngredientInfo( IngredientType.Midcoat, 0.98, ColorGroup.Gold, Availability.Dynamic, 41208, false, 0, 0, 0, 0, 1.25 , "Orange Gold Mica" ) );
            // 702 is listed after 822 rather than next to 700, 701 and 703. Its integer 41209
            // carries on from 822's 41208, and its code is Q811P.
            this.AddIngredient( Toners._702, new IngredientInfo( IngredientType.Midcoat, 0.976, ColorGroup.Gold, Availability.Dynamic, 41209, false, 0, 0, 0, 0, 1.1 , "Coarse Aluminum" ) );
            // Rows 903 and 904 use IngredientType.Midcoat even though their neighbours 900-919 use
            // MidToner. When regrouping these rows, copy the type along with each row.
            this.AddIngredient( Toners._903, new IngredientInfo( IngredientType.Midcoat, 0.983, ColorGroup.Gold, Availability.Dynamic, 41210, false, 0, 0, 0, 0, 3000, "Flame Red Metallic SE" ) );
            this.AddIngredient( Toners._904, new IngredientInfo( IngredientType.Midcoat, 0.968, ColorGroup.Gold, Availability.Dynamic, 41211, false, 0, 0, 0, 0, 3000, "Midnight Blue Metallic SE" ) );
            // Every key from 900 to 919 in this table maps from a Q877, Q878 or Q879 code with
            // factor 1 and flag true, whatever its type, group or last value.
            this.AddIngredient( Toners._900, new IngredientInfo( IngredientType.MidToner, 0.991, ColorGroup.Gold, Availability.Dynamic, 41212, false, 0, 0, 0, 0, 3000, "Coarse Sparkle Aluminum SE" ) );
            this.AddIngredient( Toners._902, new IngredientInfo( IngredientType.MidToner, 1.017, ColorGroup.Gold, Availability.Dynamic, 41213, false, 0, 0, 0, 0, 3000, "Medium Sparkle Aluminum SE" ) );
            this.AddIngredient( Toners._906, new IngredientInfo( IngredientType.MidToner, 0.941, ColorGroup.Gold, Availability.Dynamic, 41214, false, 0, 0, 0, 0, 3000, "Silver Leaf SE" ) );
            this.AddIngredient( Toners._901, new IngredientInfo( IngredientType.MidToner, 0.968, ColorGroup.Gold, Availability.Dynamic, 41215, false, 0, 0, 0, 0, 3000, "Fine Sparkle SE" ) );
            this.AddIngredient( Toners._905, new IngredientInfo( IngredientType.MidToner, 0.951, ColorGroup.Gold, Availability.Dynamic, 41216, false, 0, 0, 0, 0, 3000, "Sparkle Aluminum Prism SE" ) );
            // The last value changes within the 9xx series rather than by block. 900 to 906 use
            // 3000. 907, 915, 910, 913, 909, 911 and 918 use 75000. 917, 914, 916, 912 and 919 go
            // back to 3000. Read each row's value from the row itself.
            this.AddIngredient( Toners._907, new IngredientInfo( IngredientType.MidToner, 0.993, ColorGroup.Gold, Availability.Dynamic, 41217, false, 0, 0, 0, 0, 75000, "Gold to Aluminum SE" ) );
            // The colour group varies within the 9xx series (Apple, Harpersville, Heliotrope,
            // Periwinkle, Gold). Set it per row, not per block.
            this.AddIngredient( Toners._915, new IngredientInfo( IngredientType.MidToner, 0.992, ColorGroup.Apple, Availability.Dynamic, 41218, false, 0, 0, 0, 0, 75000, "Aluminum to Green SE" ) );
            this.AddIngredient( Toners._910, new IngredientInfo( IngredientType.MidToner, 0.988, ColorGroup.Gold, Availability.Dynamic, 41219, false, 0, 0, 0, 0, 75000, "Crimson to Gold SE" ) );
            this.AddIngredient( Toners._913, new IngredientInfo( IngredientType.MidToner, 0.994, ColorGroup.Gold, Availability.Dynamic, 41220, false, 0, 0, 0, 0, 75000, "Emerald to Purple SE" ) );
            this.AddIngredient( Toners._909, new IngredientInfo( IngredientType.MidToner, 0.987, ColorGroup.Gold, Availability.Dynamic, 41221, false, 0, 0, 0, 0, 75000, "Azure to Purple SE" ) );
            this.AddIngredient( Toners._911, new IngredientInfo( IngredientType.MidToner, 0.987, ColorGroup.Gold, Availability.Dynamic, 41222, false, 0, 0, 0, 0, 75000, "Blue to Crimson SE" ) );
            this.AddIngredient( Toners._918, new IngredientInfo( IngredientType.MidToner, 0.983, ColorGroup.Gold, Availability.Dynamic, 41223, false, 0, 0, 0, 0, 75000, "Burgundy to Gold SE" ) );
            // 917 and 919 both carry ColorGroup.Harpersville. The only other row with that group
            // is 815, in the mica block below.
            this.AddIngredient( Toners._917, new IngredientInfo( IngredientType.MidToner, 0.992, ColorGroup.Harpersville, Availability.Dynamic, 41224, false, 0, 0, 0, 0, 3000, "Light Purple to Blue SE" ) );
            this.AddIngredient( Toners._914, new IngredientInfo( IngredientType.MidToner, 0.991, ColorGroup.Gold, Availability.Dynamic, 41225, false, 0, 0, 0, 0, 3000, "Emerald to Orange SE" ) );
            this.AddIngredient( Toners._916, new IngredientInfo( IngredientType.MidToner, 0.956, ColorGroup.Heliotrope, Availability.Dynamic, 41226, false, 0, 0, 0, 0, 3000, "Light Purple Sparkle SE" ) );
            this.AddIngredient( Toners._912, new IngredientInfo( IngredientType.MidToner, 0.993, ColorGroup.Periwinkle, Availability.Dynamic, 41227, false, 0, 0, 0, 0, 3000, "Aqua to Gold SE" ) );
            this.AddIngredient( Toners._919, new IngredientInfo( IngredientType.MidToner, 0.989, ColorGroup.Harpersville, Availability.Dynamic, 41228, false, 0, 0, 0, 0, 3000, "Gold to Sapphire SE" ) );
            // The Tint rows from 1002 to 1008 do not share a group: 1005 is Heliotrope, 1004, 1003
            // and 1008 are Mozart, and 1002 is the only row in the table with ColorGroup.Daylily.
            this.AddIngredient( Toners._1005, new IngredientInfo( IngredientType.Tint, 0.919, ColorGroup.Heliotrope, Availability.Dynamic, 41229, false, 0, 0, 0, 0, 1.6 , "Violet Pink SE Midcoat" ) );
            this.AddIngredient( Toners._1004, new IngredientInfo( IngredientType.Tint, 0.94, ColorGroup.Mozart, Availability.Dynamic, 41230, false, 0, 0, 0, 0, 1.6 , "Purple Red SE Midcoat" ) );
            this.AddIngredient( Toners._1003, new IngredientInfo( IngredientType.Tint, 0.912, ColorGroup.Mozart, Availability.Dynamic, 41231, false, 0, 0, 0, 0, 1.6 , "Rubin Red SE Midcoat" ) );
            this.AddIngredient( Toners._1002, new IngredientInfo( IngredientType.Tint, 0.926, ColorGroup.Daylily, Availability.Dynamic, 41232, false, 0, 0, 0, 0, 1.6 , "Burgundy Blue SE Midcoat" ) );
            this.AddIngredient( Toners._1008, new IngredientInfo( IngredientType.Tint, 0.972, ColorGroup.Mozart, Availability.Dynamic, 41233, false, 0, 0, 0, 0, 1.6 , "Radiant Red SE Midcoat" ) );
            // Every 8xx mica row from here down to 812 is MidToner with last value 1.25. Most of
            // their conversion factors are 0.691500015258789. The exceptions are 801, 823 and 804
            // at 0.902759017944336, 802 and 824 at 0.714300003051758, and 820, 806, 813 and 811,
            // which each have a value of their own.
            this.AddIngredient( Toners._802, new IngredientInfo( IngredientType.MidToner, 0.942, ColorGroup.Bianca, Availability.Dynamic, 41234, false, 0, 0, 0, 0, 1.25 , "White Mica Sparkle" ) );
            this.AddIngredient( Toners._801, new IngredientInfo( IngredientType.MidToner, 0.99, ColorGroup.Bianca, Availability.Dynamic, 41235, false, 0, 0, 0, 0, 1.25 , "White Mica" ) );
            this.AddIngredient( Toners._800, new IngredientInfo( IngredientType.MidToner, 0.992, ColorGroup.Bianca, Availability.Dynamic, 41236, false, 0, 0, 0, 0, 1.25 , "Bright White Mica Extra Fine" ) );
            this.AddIngredient( Toners._803, new IngredientInfo( IngredientType.MidToner, 0.992, ColorGroup.Bianca, Availability.Dynamic, 41237, false, 0, 0, 0, 0, 1.25 , "White Mica Fine" ) );
            // 820 maps from Q922F with 0.713499984741211. The other Q922 code, Q922M, sends 823 to
            // 0.902759017944336, so codes that share a prefix do not share a factor.
            this.AddIngredient( Toners._820, new IngredientInfo( IngredientType.MidToner, 0.994, ColorGroup.Mozart, Availability.Dynamic, 41238, false, 0, 0, 0, 0, 1.25 , "Red Mica Fine OF" ) );
            this.AddIngredient( Toners._823, new IngredientInfo( IngredientType.MidToner, 0.992, ColorGroup.Mozart, Availability.Dynamic, 41239, false, 0, 0, 0, 0, 1.25 , "Red Orange Mica OF" ) );
            this.AddIngredient( Toners._824, new IngredientInfo( IngredientType.MidToner, 0.958, ColorGroup.Mozart, Availability.Dynamic, 41240, false, 0, 0, 0, 0, 1.25 , "Red Orange Mica Sparkle OF" ) );
            this.AddIngredient( Toners._814, new IngredientInfo( IngredientType.MidToner, 0.991, ColorGroup.Mozart, Availability.Dynamic, 41241, false, 0, 0, 0, 0, 1.25 , "Violet Red Pearl GF" ) );
            this.AddIngredient( Toners._819, new IngredientInfo( IngredientType.MidToner, 0.994, ColorGroup.Character, Availability.Dynamic, 41242, false, 0, 0, 0, 0, 1.25 , "Copper Mica Fine" ) );
            this.AddIngredient( Toners._821, new IngredientInfo( IngredientType.MidToner, 0.992, ColorGroup.Character, Availability.Dynamic, 41243, false, 0, 0, 0, 0, 1.25 , "Copper Mica Coarse" ) );
            this.AddIngredient( Toners._818, new IngredientInfo( IngredientType.MidToner, 0.994, ColorGroup.Character, Availability.Dynamic, 41244, false, 0, 0, 0, 0, 1.25 , "Green Yellow Mica GF" ) );
            this.AddIngredient( Toners._809, new IngredientInfo( IngredientType.MidToner, 0.942, ColorGroup.Character, Availability.Dynamic, 41245, false, 0, 0, 0, 0, 1.25 , "Yellow Mica BF" ) );
            this.AddIngredient( Toners._804, new IngredientInfo( IngredientType.MidToner, 0.992, ColorGroup.Character, Availability.Dynamic, 41246, false, 0, 0, 0, 0, 1.25 , "Yellow Mica WF" ) );
            this.AddIngredient( Toners._810, new IngredientInfo( IngredientType.MidToner, 0.992, ColorGroup.Character, Availability.Dynamic, 41247, false, 0, 0, 0, 0, 1.25 , "Gold Mica" ) );
            // 808, 806 and 816 start a run of Apple-group micas that carries on with 807 and 805
            // after 817. 817, itself in the same run, carries ColorGroup.Undefined.
            this.AddIngredient( Toners._808, new IngredientInfo( IngredientType.MidToner, 0.994, ColorGroup.Apple, Availability.Dynamic, 41248, false, 0, 0, 0, 0, 1.25 , "Yellow Green Mica Fine YF" ) );
            this.AddIngredient( Toners._806, new IngredientInfo( IngredientType.MidToner, 0.939, ColorGroup.Apple, Availability.Dynamic, 41249, false, 0, 0, 0, 0, 1.25 , "Yellow Green Mica Sparkle RF" ) );
            this.AddIngredient( Toners._816, new IngredientInfo( IngredientType.MidToner, 0.994, ColorGroup.Apple, Availability.Dynamic, 41250, false, 0, 0, 0, 0, 1.25 , "Blue Green Mica RF" ) );
            // Three different group values occur in this file: ColorGroup.Undefined, used here and
            // for 811, 813 and 503, and ColorGroup.Unspecified, used for the additives and
            // binders. They are separate enum members. Keep whichever one each row already has.
            this.AddIngredient( Toners._817, new IngredientInfo( IngredientType.MidToner, 0.991, ColorGroup.Undefined, Availability.Dynamic, 41251, false, 0, 0, 0, 0, 1.25 , "Green Mica YF" ) );
            this.AddIngredient( Toners._807, new IngredientInfo( IngredientType.MidToner, 0.993, ColorGroup.Apple, Availability.Dynamic, 41252, false, 0, 0, 0, 0, 1.25 , "Yellow Green Mica YF" ) );
            this.AddIngredient( Toners._805, new IngredientInfo( IngredientType.MidToner, 0.992, ColorGroup.Apple, Availability.Dynamic, 41253, false, 0, 0, 0, 0, 1.25 , "Yellow Green Mica Coarse YF" ) );
            // 813's factor from Q961H, 0.71357101440430, and 811's from Q964R, 0.713570022583008,
            // differ in the sixth decimal place. They are separate double values and cannot be
            // swapped for each other.
            this.AddIngredient( Toners._813, new IngredientInfo( IngredientType.MidToner, 0.942, ColorGroup.Undefined, Availability.Dynamic, 41254, false, 0, 0, 0, 0, 1.25 , "Green Blue Mica YF" ) );
            this.AddIngredient( Toners._815, new IngredientInfo( IngredientType.MidToner, 0.991, ColorGroup.Harpersville, Availability.Dynamic, 41255, false, 0, 0, 0, 0, 1.25 , "Blue Mica Fine YF" ) );
            this.AddIngredient( Toners._811, new IngredientInfo( IngredientType.MidToner, 0.992, ColorGroup.Undefined, Availability.Dynamic, 41256, false, 0, 0, 0, 0, 1.25 , "Blue Mica YF" ) );
            this.AddIngredient( Toners._812, new IngredientInfo( IngredientType.MidToner, 0.992, ColorGroup.Heliotrope, Availability.Dynamic, 41257, false, 0, 0, 0, 0, 1.25 , "Blue Violet Mica GF" ) );
            // 102 maps from Q196 with 0.6666999054. Q232, Q279, Q432 and Q725 use
            // 0.666699981689453 instead. The two literals are different doubles, so copying one
            // over the other shifts the result slightly.
            this.AddIngredient( Toners._102, new IngredientInfo( IngredientType.Tint, 0.99, ColorGroup.Bianca, Availability.Dynamic, 41258, false, 0, 0, 0, 0, 1.1 , "Low Strength White" ) );

            // 505 is listed between the white 102 and the whites 101 and 100, apart from the other
            // 50x rows near the end. Its code Q680 uses factor 0.6035.
            this.AddIngredient( Toners._505, new IngredientInfo( IngredientType.Tint, 0.977, ColorGroup.Periwinkle, Availability.Dynamic, 41259, false, 0, 0, 0, 0, 1 , "Blue Red Shade Transparent" ) );
            // The two whites, 101 and 100, differ in density (1.14 versus 1.397) and have separate
            // conversion codes (Q110 and Q120). Don't merge them.
            this.AddIngredient( Toners._101, new IngredientInfo( IngredientType.Tint, 1.14, ColorGroup.Bianca, Availability.Dynamic, 41260, false, 0, 0, 0, 0, 0.75 , "Tinting White (for Metallics)" ) );
            // 201 and 200, together with 036 below, are the only rows in ColorGroup.Jaguar. Their
            // factors differ: Q140 gives 201 0.74290000915527, and Q160 gives 200
            // 0.668231201171875.
            this.AddIngredient( Toners._201, new IngredientInfo( IngredientType.Tint, 0.97, ColorGroup.Jaguar, Availability.Dynamic, 41261, false, 0, 0, 0, 0, 0.75 , "Carbon Black" ) );
            this.AddIngredient( Toners._200, new IngredientInfo( IngredientType.Tint, 0.978, ColorGroup.Jaguar, Availability.Dynamic, 41262, false, 0, 0, 0, 0, 0.75 , "Standard Black" ) );
            this.AddIngredient( Toners._100, new IngredientInfo( IngredientType.Tint, 1.397, ColorGroup.Bianca, Availability.Dynamic, 41263, false, 0, 0, 0, 0, 0.75 , "High Hiding White (for Solids)" ) );
            // 036 is a MidToner placed among the Tint rows. Its code Q198 uses 0.74290000915527,
            // the same factor as Q140 and Q191.
            this.AddIngredient( Toners._036, new IngredientInfo( IngredientType.MidToner, 0.984, ColorGroup.Jaguar, Availability.Dynamic, 41264, false, 0, 0, 0, 0, 1.1 , "Graphite Additive") );
            // Most of the 3xx rows use last value 1. 304 and 305 use 1.1, like every 40x row
            // below.
            this.AddIngredient( Toners._300, new IngredientInfo( IngredientType.Tint, 1.001, ColorGroup.Character, Availability.Dynamic, 41265, false, 0, 0, 0, 0, 1 , "Bright Yellow" ) );
            this.AddIngredient( Toners._301, new IngredientInfo( IngredientType.Tint, 1.108, ColorGroup.Character, Availability.Dynamic, 41266, false, 0, 0, 0, 0, 1 , "Lemon Yellow" ) );
            this.AddIngredient( Toners._302, new IngredientInfo( IngredientType.Tint, 1.1, ColorGroup.Character, Availability.Dynamic, 41267, false, 0, 0, 0, 0, 1 , "Yellow Oxide" ) );
            this.AddIngredient( Toners._303, new IngredientInfo( IngredientType.Tint, 1.033, ColorGroup.Character, Availability.Dynamic, 41268, false, 0, 0, 0, 0, 1 , "Dark Yellow Oxide" ) );
            // 304 is the only 3xx row in ColorGroup.Mozart; every other row from 300 to 306 is
            // Character.
            this.AddIngredient( Toners._304, new IngredientInfo( IngredientType.Tint, 1.017, ColorGroup.Mozart, Availability.Dynamic, 41269, false, 0, 0, 0, 0, 1.1 , "Dark Orange" ) );
            this.AddIngredient( Toners._305, new IngredientInfo( IngredientType.Tint, 1.032, ColorGroup.Character, Availability.Dynamic, 41270, false, 0, 0, 0, 0, 1.1 , "Bright Orange Yellow Shade" ) );
            this.AddIngredient( Toners._306, new IngredientInfo( IngredientType.Tint, 1.003, ColorGroup.Character, Availability.Dynamic, 41271, false, 0, 0, 0, 0, 1 , "Orange Transparent" ) );
            // 400 to 406 are all Mozart. 407 and 408 switch to Heliotrope, and 408 is listed
            // before 407, taking the integers 41279 and 41280 in that order.
            this.AddIngredient( Toners._400, new IngredientInfo( IngredientType.Tint, 1.124, ColorGroup.Mozart, Availability.Dynamic, 41272, false, 0, 0, 0, 0, 1.1 , "Red Oxide" ) );
            this.AddIngredient( Toners._401, new IngredientInfo( IngredientType.Tint, 1.043, ColorGroup.Mozart, Availability.Dynamic, 41273, false, 0, 0, 0, 0, 1.1 , "Red Oxide Transparent" ) );
            this.AddIngredient( Toners._402, new IngredientInfo( IngredientType.Tint, 1.02, ColorGroup.Mozart, Availability.Dynamic, 41274, false, 0, 0, 0, 0, 1.1 , "Brilliant Red Orange Transparent" ) );
            this.AddIngredient( Toners._403, new IngredientInfo( IngredientType.Tint, 1.01, ColorGroup.Mozart, Availability.Dynamic, 41275, false, 0, 0, 0, 0, 1.1 , "Bright Red" ) );
            this.AddIngredient( Toners._404, new IngredientInfo( IngredientType.Tint, 0.964, ColorGroup.Mozart, Availability.Dynamic, 41276, false, 0, 0, 0, 0, 1.1 , "Bright Red Transparent" ) );
            this.AddIngredient( Toners._405, new IngredientInfo( IngredientType.Tint, 1, ColorGroup.Mozart, Availability.Dynamic, 41277, false, 0, 0, 0, 0, 1.1 , "Dark Red Transparent" ) );
            this.AddIngredient( Toners._406, new IngredientInfo( IngredientType.Tint, 0.979, ColorGroup.Mozart, Availability.Dynamic, 41278, false, 0, 0, 0, 0, 1.1 , "Maroon" ) );
            this.AddIngredient( Toners._408, new IngredientInfo( IngredientType.Tint, 0.98, ColorGroup.Heliotrope, Availability.Dynamic, 41279, false, 0, 0, 0, 0, 1.1 , "Violet" ) );
            this.AddIngredient( Toners._407, new IngredientInfo( IngredientType.Tint, 0.983, ColorGroup.Heliotrope, Availability.Dynamic, 41280, false, 0, 0, 0, 0, 1.1 , "Magenta" ) );
            // 500 is the third Heliotrope tint after 408 and 407. Its code Q766 uses
            // 0.61618091583252.
            this.AddIngredient( Toners._500, new IngredientInfo( IngredientType.Tint, 0.961, ColorGroup.Heliotrope, Availability.Dynamic, 41281, false, 0, 0, 0, 0, 1.1 , "Purple" ) );
            // The 50x rows all use last value 1 and are Periwinkle, except 503, which carries
            // ColorGroup.Undefined.
            this.AddIngredient( Toners._502, new IngredientInfo( IngredientType.Tint, 0.973, ColorGroup.Periwinkle, Availability.Dynamic, 41282, false, 0, 0, 0, 0, 1 , "Phthalo Blue Green Shade Transparent" ) );
            this.AddIngredient( Toners._503, new IngredientInfo( IngredientType.Tint, 0.972, ColorGroup.Undefined, Availability.Dynamic, 41283, false, 0, 0, 0, 0, 1 , "Dark Blue Green Shade Transparent" ) );
            this.AddIngredient( Toners._504, new IngredientInfo( IngredientType.Tint, 0.986, ColorGroup.Periwinkle, Availability.Dynamic, 41284, false, 0, 0, 0, 0, 1 , "Bright Blue Red Shade Transparent" ) );
            // 600 and 602 are Apple, while 601, listed after them, is Character. Their codes are
            // Q550, Q564 and Q432.
            this.AddIngredient( Toners._600, new IngredientInfo( IngredientType.Tint, 1.04, ColorGroup.Apple, Availability.Dynamic, 41285, false, 0, 0, 0, 0, 1 , "Phthalo Green Yellow Shade Transparent" ) );
            this.AddIngredient( Toners._602, new IngredientInfo( IngredientType.Tint, 1.013, ColorGroup.Apple, Availability.Dynamic, 41286, false, 0, 0, 0, 0, 1 , "Phthalo Green Blue Shade Transparent" ) );
            // 601 closes the table with the highest integer in the run, 41287.
            this.AddIngredient( Toners._601, new IngredientInfo( IngredientType.Tint, 0.976, ColorGroup.Character, Availability.Dynamic, 41287, false, 0, 0, 0, 0, 1 , "Dark Yellow Green Shade" ) );

        }

        /// <summary>
        /// Each row takes a supplier code, a target ingredient key, a factor and a flag. Rows whose
        /// factor is exactly 1 mostly carry true, and the rest carry false. Exceptions are Q090 (1,
        /// false) and Q190 (1.857..., true), so check the flag for each row rather than inferring
        /// it from the factor.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Every AddConversionFactor call runs, in order, while the array is being built,
            // before Contains is checked. So all codes in the list are attempted even when an
            // earlier one returns false. The failure surfaces only once, after the whole list has
            // been processed.
            if( new bool[]
                {
                    this.AddConversionFactor( "075", Toners._1001, 1, true ),
                    this.AddConversionFactor( "Q070", Toners._032, 1.298699951171875, false ),
                    this.AddConversionFactor( "Q090", Toners._034, 1, false ),
                    this.AddConversionFactor( "Q091", Toners._035, 1, true ),
                    this.AddConversionFactor( "Q110", Toners._101, 0.979505004882813, false ),
                    this.AddConversionFactor( "Q120", Toners._100, 0.865800018310547, false ),
                    this.AddConversionFactor( "Q140", Toners._201, 0.74290000915527, false ),
                    this.AddConversionFactor( "Q160", Toners._200, 0.668231201171875, false ),
                    this.AddConversionFactor( "Q190", Toners._030, 1.85725006103516, true ),
                    this.AddConversionFactor( "Q191", Toners._030, 0.74290000915527, false ),
                    this.AddConversionFactor( "Q196", Toners._102, 0.6666999054, false ),
                    this.AddConversionFactor( "Q198", Toners._036, 0.74290000915527, false ),
                    this.AddConversionFactor( "Q231", Toners._403, 0.593366088867188, false ),
                    this.AddConversionFactor( "Q232", Toners._404, 0.666699981689453, false ),
                    this.AddConversionFactor( "Q235", Toners._402, 0.598802299499512, false ),
                    this.AddConversionFactor( "Q239", Toners._400, 0.610500602722168, false ),
                    this.AddConversionFactor( "Q271", Toners._405, 0.598802299499512, false ),
                    this.AddConversionFactor( "Q279", Toners._406, 0.666699981689453, false ),
                    this.AddConversionFactor( "Q325", Toners._304, 0.611620712280273, false ),
                    this.AddConversionFactor( "Q328", Toners._401, 0.733137817382812, false ),
                    this.AddConversionFactor( "Q348", Toners._305, 0.761969985961914, false ),
                    this.AddConversionFactor( "Q432", Toners._601, 0.666699981689453, false ),
                    this.AddConversionFactor( "Q436", Toners._303, 0.711743698120117, false ),
                    this.AddConversionFactor( "Q437", Toners._302, 0.692500000000000, false ),
                    this.AddConversionFactor( "Q439", Toners._306, 0.63211120605469, false ),
                    this.AddConversionFactor( "Q452", Toners._300, 0.828044967651367, false ),
                    this.AddConversionFactor( "Q455", Toners._301, 0.620732383728027, false ),
                    this.AddConversionFactor( "Q550", Toners._600, 0.602046890258789, false ),
                    this.AddConversionFactor( "Q564", Toners._602, 0.682593765258789, false ),
                    this.AddConversionFactor( "Q652", Toners._503, 0.684462585449219, false ),
                    this.AddConversionFactor( "Q671", Toners._502, 0.702740631103516, false ),
                    this.AddConversionFactor( "Q673", Toners._504, 0.661375579833984, false ),
                    this.AddConversionFactor( "Q680", Toners._505, 0.603500000000000, false ),
                    this.AddConversionFactor( "Q725", Toners._408, 0.666699981689453, false ),
                    this.AddConversionFactor( "Q726", Toners._407, 0.642673492431641, false ),
                    this.AddConversionFactor( "Q766", Toners._500, 0.61618091583252, false ),
                    this.AddConversionFactor( "Q811B", Toners._700, 0.714300003051758, false ),
                    this.AddConversionFactor( "Q811E", Toners._701, 0.714300003051758, false ),
                    this.AddConversionFactor( "Q811J", Toners._703, 0.92206298828125, false ),
                    this.AddConversionFactor( "Q811M", Toners._704, 0.714300003051758, false ),
                    this.AddConversionFactor( "Q811P", Toners._702, 0.714300003051758, false ),
                    this.AddConversionFactor( "Q811R", Toners._705, 0.714300003051758, false ),
                    this.AddConversionFactor( "Q843H", Toners._822, 0.714300003051758, false ),
                    this.AddConversionFactor( "Q875BG", Toners._1006, 1, true ),
                    this.AddConversionFactor( "Q875MP", Toners._1005, 1, true ),
                    this.AddConversionFactor( "Q875MR", Toners._1004, 1, true ),
                    this.AddConversionFactor( "Q875RR", Toners._1003, 1, true ),
                    this.AddConversionFactor( "Q875VB", Toners._1002, 1, true ),
                    this.AddConversionFactor( "Q876SR", Toners._1008, 1, true ),
                    this.AddConversionFactor( "Q877BA", Toners._911, 1, true ),
                    this.AddConversionFactor( "Q877BB", Toners._909, 1, true ),
                    this.AddConversionFactor( "Q877GA", Toners._913, 1, true ),
                    this.AddConversionFactor( "Q877RA", Toners._910, 1, true ),
                    this.AddConversionFactor( "Q877RB", Toners._918, 1, true ),
                    this.AddConversionFactor( "Q877WA", Toners._915, 1, true ),
                    this.AddConversionFactor( "Q877YA", Toners._907, 1, true ),
                    this.AddConversionFactor( "Q878NB", Toners._903, 1, true ),
                    this.AddConversionFactor( "Q878NC", Toners._900, 1, true ),
                    this.AddConversionFactor( "Q878ND", Toners._904, 1, true ),
                    this.AddConversionFactor( "Q878NF", Toners._901, 1, true ),
                    this.AddConversionFactor( "Q878NM", Toners._902, 1, true ),
                    this.AddConversionFactor( "Q878NS", Toners._905, 1, true ),
                    this.AddConversionFactor( "Q878SA", Toners._906, 1, true ),
                    this.AddConversionFactor( "Q879NA", Toners._917, 1, true ),
                    this.AddConversionFactor( "Q879NC", Toners._914, 1, true ),
                    this.AddConversionFactor( "Q879ND", Toners._916, 1, true ),
                    this.AddConversionFactor( "Q879NG", Toners._912, 1, true ),
                    this.AddConversionFactor( "Q879NJ", Toners._919, 1, true ),
                    this.AddConversionFactor( "Q911H", Toners._802, 0.714300003051758, false ),
                    this.AddConversionFactor( "Q911M", Toners._801, 0.902759017944336, false ),
                    this.AddConversionFactor( "Q914C", Toners._800, 0.691500015258789, false ),
                    this.AddConversionFactor( "Q914F", Toners._803, 0.691500015258789, false ),
                    this.AddConversionFactor( "Q922F", Toners._820, 0.713499984741211, false ),
                    this.AddConversionFactor( "Q922M", Toners._823, 0.902759017944336, false ),
                    this.AddConversionFactor( "Q923H", Toners._824, 0.714300003051758, false ),
                    this.AddConversionFactor( "Q925M", Toners._814, 0.691500015258789, false ),
                    this.AddConversionFactor( "Q933F", Toners._819, 0.691500015258789, false ),
                    this.AddConversionFactor( "Q933M", Toners._821, 0.691500015258789, false ),
                    this.AddConversionFactor( "Q941F", Toners._818, 0.691500015258789, false ),
                    this.AddConversionFactor( "Q941H", Toners._809, 0.691500015258789, false ),
                    this.AddConversionFactor( "Q941M", Toners._804, 0.902759017944336, false ),
                    this.AddConversionFactor( "Q943M", Toners._810, 0.691500015258789, false ),
                    this.AddConversionFactor( "Q951F", Toners._808, 0.691500015258789, false ),
                    this.AddConversionFactor( "Q951H", Toners._806, 0.690800018310547, false ),
                    this.AddConversionFactor( "Q952N", Toners._816, 0.691500015258789, false ),
                    this.AddConversionFactor( "Q954G", Toners._817, 0.691500015258789, false ),
                    this.AddConversionFactor( "Q954M", Toners._807, 0.691500015258789, false ),
                    this.AddConversionFactor( "Q954S", Toners._805, 0.691500015258789, false ),
                    this.AddConversionFactor( "Q961H", Toners._813, 0.71357101440430, false ),
                    this.AddConversionFactor( "Q964H", Toners._815, 0.691500015258789, false ),
                    this.AddConversionFactor( "Q964R", Toners._811, 0.713570022583008, false ),
                    this.AddConversionFactor( "Q975S", Toners._812, 0.691500015258789, false ),
                }
                .Contains( false ) )
            {
                // The message does not name which code failed. To find it, check the list for a
                // repeated first argument.
                throw new Exception( "Duplicate conversion factor found." );
            }
        }


        /// <summary>
        /// Each constant's name is its own value prefixed with an underscore, so _1001 is "1001".
        /// This lets the ingredient and conversion tables share keys without repeating raw strings.
        /// The leading zeros in 030 through 036 are part of the key and must be kept.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// Each const value is written into every place that uses it at compile time. Editing a
            /// value here changes the ingredient key and every conversion target that names the
            /// constant together, once that code is recompiled.
            /// </summary>
            internal const string _030 = "030";
            internal const string _032 = "032";
            internal const string _034 = "034";
            internal const string _035 = "035";
            internal const string _036 = "036";
            internal const string _100 = "100";
            /// <summary>
            /// The constants are sorted as strings, not as numbers. "1001" to "1008" come after
            /// "100", because a shorter prefix sorts first, and before "101", because the third
            /// characters '0' and '1' decide.
            /// </summary>
            internal const string _1001 = "1001";
            internal const string _1002 = "1002";
            internal const string _1003 = "1003";
            internal const string _1004 = "1004";
            internal const string _1005 = "1005";
            internal const string _1006 = "1006";
            /// <summary>
            /// There is no 1007 constant; the run goes from 1006 straight to 1008.
            /// </summary>
            internal const string _1008 = "1008";
            internal const string _101 = "101";
            internal const string _102 = "102";
            internal const string _200 = "200";
            internal const string _201 = "201";
            internal const string _300 = "300";
            internal const string _301 = "301";
            internal const string _302 = "302";
            internal const string _303 = "303";
            internal const string _304 = "304";
            internal const string _305 = "305";
            internal const string _306 = "306";
            /// <summary>
            /// 400 to 408 form an unbroken run, and each key is the target of exactly one Q2xx or
            /// Q7xx code.
            /// </summary>
            internal const string _400 = "400";
            internal const string _401 = "401";
            internal const string _402 = "402";
            internal const string _403 = "403";
            internal const string _404 = "404";
            internal const string _405 = "405";
            internal const string _406 = "406";
            internal const string _407 = "407";
            internal const string _408 = "408";
            /// <summary>
            /// There is no 501 constant; 500 is followed by 502.
            /// </summary>
            internal const string _500 = "500";
            internal const string _502 = "502";
            internal const string _503 = "503";
            internal const string _504 = "504";
            internal const string _505 = "505";
            internal const string _600 = "600";
            internal const string _601 = "601";
            internal const string _602 = "602";
            /// <summary>
            /// 700 to 705 are exactly the keys the six Q811 codes point at.
            /// </summary>
            internal const string _700 = "700";
            internal const string _701 = "701";
            internal const string _702 = "702";
            internal const string _703 = "703";
            internal const string _704 = "704";
            internal const string _705 = "705";
            /// <summary>
            /// 800 to 824 form an unbroken run of 25 constants. Each one is used by one ingredient
            /// row and by one conversion code.
            /// </summary>
            internal const string _800 = "800";
            internal const string _801 = "801";
            internal const string _802 = "802";
            internal const string _803 = "803";
            internal const string _804 = "804";
            internal const string _805 = "805";
            internal const string _806 = "806";
            internal const string _807 = "807";
            internal const string _808 = "808";
            internal const string _809 = "809";
            internal const string _810 = "810";
            internal const string _811 = "811";
            internal const string _812 = "812";
            internal const string _813 = "813";
            internal const string _814 = "814";
            internal const string _815 = "815";
            internal const string _816 = "816";
            internal const string _817 = "817";
            internal const string _818 = "818";
            internal const string _819 = "819";
            internal const string _820 = "820";
            internal const string _821 = "821";
            internal const string _822 = "822";
            internal const string _823 = "823";
            internal const string _824 = "824";
            /// <summary>
            /// 900 to 919, less 908, are the keys reached by the Q877, Q878 and Q879 codes.
            /// </summary>
            internal const string _900 = "900";
            internal const string _901 = "901";
            internal const string _902 = "902";
            internal const string _903 = "903";
            internal const string _904 = "904";
            internal const string _905 = "905";
            internal const string _906 = "906";
            internal const string _907 = "907";
            /// <summary>
            /// There is no 908 constant. Nothing in this file refers to one.
            /// </summary>
            internal const string _909 = "909";
            internal const string _910 = "910";
            internal const string _911 = "911";
            internal const string _912 = "912";
            internal const string _913 = "913";
            internal const string _914 = "914";
            internal const string _915 = "915";
            internal const string _916 = "916";
            internal const string _917 = "917";
            internal const string _918 = "918";
            /// <summary>
            /// 919 is the last constant. A new key needs a constant here and an ingredient row,
            /// plus a conversion row that uses the same constant if a supplier code is to point at
            /// it.
            /// </summary>
            internal const string _919 = "919";
        }
    }
}

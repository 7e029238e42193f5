/*
 * Describes one product to the shared engine through a ZENBEZAProduct subclass. The constructor
 * hands the base class a number, a display name and a short code, then registers
 * SBBC2KAT331FormulationSettings as the IFormulationSettings service. IsPrimaryDerived and
 * IntroductionDate return fixed values. InitializeIngredients fills an ingredient table with one
 * IngredientInfo per toner. InitializeConversionFactors registers a factor of 1.00 from each toner
 * to itself, and throws afterwards if any registration was refused. Both tables are keyed by the
 * string constants of the nested Toners class, and neither Initialize override is called from
 * within this file.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
    /// <summary>
    /// Represents the SBBC 2K AT331.
    /// </summary>
    [ComVisible(false)]
    public sealed class SBBC2KAT331: ZENBEZAProduct
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SBBC2KAT331"/> class.
        /// </summary>
        internal SBBC2KAT331()
            : base(63, "SBBC 2K AT331", "AT331")
        {
            // Register the product dependent formulation settings
            RegisterServiceByType<IFormulationSettings, SBBC2KAT331FormulationSettings>();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets a value indicating whether this instance is primary derived.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is primary derived; otherwise, <c>false</c>.
        /// </value>
        public override bool IsPrimaryDerived
        {
            // The value is a constant true and does not depend on any instance state.
            get { return true; }
        }

        /// <summary>
        /// Gets the introduction date.
        /// </summary>
        /// <value>
        /// The introduction date.
        /// </value>
        public override DateTime IntroductionDate
        {
            // Each read builds a new DateTime with the same fixed value and Kind Unspecified.
            get { return new DateTime(2016, 12, 1); }
        }

        #endregion

        #region Concrete ZENBEZAProduct Members

        /// <summary>
        /// Initializes the ingredients.
        /// </summary>
        protected override void InitializeIngredients()
        {
            #region Ingredients

            // Each toner code is registered once, and the entries are listed in ascending order of
            // the fifth IngredientInfo argument, which runs from 1 up to 40461 with gaps. Keep a
            // new entry in that order by choosing a value that fits between its neighbours. The
            // closing string is only a label. Labels repeat (for example "Blue transparent" and
            // "Sparkling metallic medium coarse"), so code that must tell ingredients apart has to
            // use the toner constant and not the label.
            AddIngredient(Toners._S2293, new IngredientInfo(IngredientType.Additive, 0.872, ColorGroup.Clear, Availability.Both, 1, false, 0, 0, 0, 0, 1, "Microgel"));
            // KV1348 carries 1.698 as its second argument, well above the 0.872, 0.936 and 0.963
            // of the other three entries at ordering values 1 to 4. This method only passes that
            // value in and never reads it back, so a change takes effect wherever IngredientInfo
            // or the base class uses it.
            AddIngredient(Toners._KV1348, new IngredientInfo(IngredientType.FinalPigmentBased, 1.698, ColorGroup.White, Availability.Both, 2, false, 0, 0, 0, 0, 1, "White"));
            // The two black entries take ordering values 3 and 4, right after the white at 2. The
            // next entry jumps to 8, so 5, 6 and 7 are free for a new entry that belongs between
            // these blacks and the first maroon.
            AddIngredient(Toners._5XK66, new IngredientInfo(IngredientType.FinalPigmentBased, 0.936, ColorGroup.Black, Availability.Both, 3, false, 0, 0, 0, 0, 1, "Deep black"));
            AddIngredient(Toners._5XK71, new IngredientInfo(IngredientType.FinalPigmentBased, 0.963, ColorGroup.Black, Availability.Both, 4, false, 0, 0, 0, 0, 1, "Standard black"));
            // 5U488 is the first entry with 2 as the last numeric argument. Nine entries use 2,
            // all with ordering values between 8 and 41, and the other entries up to 41 use 1. A
            // copied line should take this value from the entry it imitates, not from the line
            // above it.
            AddIngredient(Toners._5U488, new IngredientInfo(IngredientType.FinalPigmentBased, 0.978, ColorGroup.Maroon, Availability.Both, 8, false, 0, 0, 0, 0, 2, "Red maroon transparent"));
            AddIngredient(Toners._5XJ68, new IngredientInfo(IngredientType.FinalPigmentBased, 0.939, ColorGroup.Red, Availability.Both, 9, false, 0, 0, 0, 0, 2, "Red transparent"));
            // KH3215H is one of the few codes ending in H in this upper block. In
            // InitializeConversionFactors it is registered without the extra true argument,
            // whereas KH588H four lines down is registered with it.
            AddIngredient(Toners._KH3215H, new IngredientInfo(IngredientType.FinalPigmentBased, 1.674, ColorGroup.Red, Availability.Both, 11, false, 0, 0, 0, 0, 1, "Red oxide"));
            AddIngredient(Toners._KV3377, new IngredientInfo(IngredientType.FinalPigmentBased, 1.065, ColorGroup.Maroon, Availability.Both, 12, false, 0, 0, 0, 0, 2, "Red maroon transparant"));
            // 5XA28 and KV6008 at 13 and 14 both pass 2 as the last numeric argument and use
            // ColorGroup.Red. KH3215H at 11 sits between the red entries and passes 1.
            AddIngredient(Toners._5XA28, new IngredientInfo(IngredientType.FinalPigmentBased, 0.985, ColorGroup.Red, Availability.Both, 13, false, 0, 0, 0, 0, 2, "Violet red transparant"));
            AddIngredient(Toners._KV6008, new IngredientInfo(IngredientType.FinalPigmentBased, 0.999, ColorGroup.Red, Availability.Both, 14, false, 0, 0, 0, 0, 2, "Brown"));
            // KH588H is the only toner with an ordering value from 1 to 63 whose conversion factor
            // is registered with a fourth argument of true. In the conversion list and in Toners
            // it sits after KH5024H, because the values are ordered character by character and '0'
            // comes before '8'.
            AddIngredient(Toners._KH588H, new IngredientInfo(IngredientType.FinalPigmentBased, 1.019, ColorGroup.Yellow, Availability.Both, 16, false, 0, 0, 0, 0, 1, "Orange"));
            AddIngredient(Toners._5XA27, new IngredientInfo(IngredientType.FinalPigmentBased, 0.983, ColorGroup.Yellow, Availability.Both, 17, false, 0, 0, 0, 0, 1, "Dark yellow oxide transparent"));
            // KV2272, KV2340 and KV2322 are yellow pigments at 18, 19 and 21, with 20 left free
            // between them.
            AddIngredient(Toners._KV2272, new IngredientInfo(IngredientType.FinalPigmentBased, 1.096, ColorGroup.Yellow, Availability.Both, 18, false, 0, 0, 0, 0, 1, "Yellow orange transparent"));
            // KV2340 carries 1.891, the largest second argument in the table apart from CONV's 5.
            // KV2369 at 1.85 and KH1324H at 1.823 come next.
            AddIngredient(Toners._KV2340, new IngredientInfo(IngredientType.FinalPigmentBased, 1.891, ColorGroup.Yellow, Availability.Both, 19, false, 0, 0, 0, 0, 1, "Bright yellow"));
            AddIngredient(Toners._KV2322, new IngredientInfo(IngredientType.FinalPigmentBased, 1.5, ColorGroup.Yellow, Availability.Both, 21, false, 0, 0, 0, 0, 1, "Yellow oxide"));
            // Entries are not grouped by ColorGroup. This maroon entry sits between the yellows
            // ending at 21 and the blue-greens starting at 23. Code that needs one colour group
            // therefore has to filter on ColorGroup and cannot rely on position in the list.
            AddIngredient(Toners._KV3369, new IngredientInfo(IngredientType.FinalPigmentBased, 1.044, ColorGroup.Maroon, Availability.Both, 22, false, 0, 0, 0, 0, 2, "Violet red transparent"));
            // Nine FinalPigmentBased entries with ColorGroup.BlueGreen fill ordering values 23 to
            // 32, with 29 unused. ColorGroup.Blue first appears at KV8137 further down, and
            // ColorGroup.Green appears only at KH7011H.
            AddIngredient(Toners._KV7038, new IngredientInfo(IngredientType.FinalPigmentBased, 1.096, ColorGroup.BlueGreen, Availability.Both, 23, false, 0, 0, 0, 0, 1, "Green transparent"));
            AddIngredient(Toners._KV7014, new IngredientInfo(IngredientType.FinalPigmentBased, 1.018, ColorGroup.BlueGreen, Availability.Both, 24, false, 0, 0, 0, 0, 1, "Dark green transparent"));
            AddIngredient(Toners._KV8111, new IngredientInfo(IngredientType.FinalPigmentBased, 1.008, ColorGroup.BlueGreen, Availability.Both, 25, false, 0, 0, 0, 0, 1, "Blue green transparent"));
            // The label "Blue transparent" is shared with 5XJ33 at 32, and both entries have the
            // same type and ColorGroup. Only the toner code, the second argument (1.001 against
            // 1.014) and the ordering value separate them.
            AddIngredient(Toners._KV8166, new IngredientInfo(IngredientType.FinalPigmentBased, 1.001, ColorGroup.BlueGreen, Availability.Both, 26, false, 0, 0, 0, 0, 1, "Blue transparent"));
            AddIngredient(Toners._KV8167, new IngredientInfo(IngredientType.FinalPigmentBased, 0.999, ColorGroup.BlueGreen, Availability.Both, 27, false, 0, 0, 0, 0, 1, "Bright blue transparent"));
            // "Blue violet transparent" also labels 5U487 two lines down, and both pass 2 as the
            // last numeric argument. Their second arguments differ: 0.991 here and 0.937 there.
            AddIngredient(Toners._KV8095, new IngredientInfo(IngredientType.FinalPigmentBased, 0.991, ColorGroup.BlueGreen, Availability.Both, 28, false, 0, 0, 0, 0, 2, "Blue violet transparent"));
            AddIngredient(Toners._KV8145, new IngredientInfo(IngredientType.FinalPigmentBased, 1.032, ColorGroup.BlueGreen, Availability.Both, 30, false, 0, 0, 0, 0, 1, "Bright maroon transparent"));
            AddIngredient(Toners._5U487, new IngredientInfo(IngredientType.FinalPigmentBased, 0.937, ColorGroup.BlueGreen, Availability.Both, 31, false, 0, 0, 0, 0, 2, "Blue violet transparent"));
            AddIngredient(Toners._5XJ33, new IngredientInfo(IngredientType.FinalPigmentBased, 1.014, ColorGroup.BlueGreen, Availability.Both, 32, false, 0, 0, 0, 0, 1, "Blue transparent"));
            // KV9442 opens the first AluminumMetallic run, ordering values 33 to 41. Every
            // AluminumMetallic entry in the table uses ColorGroup.Uncolored. Most NiobiumOxideMica
            // entries do too, except 5AC78 (Orange), KV9516 (Clear) and KV9518 (Blue).
            AddIngredient(Toners._KV9442, new IngredientInfo(IngredientType.AluminumMetallic, 1.152, ColorGroup.Uncolored, Availability.Both, 33, false, 0, 0, 0, 0, 1, "Metallic fine"));
            AddIngredient(Toners._KV9462, new IngredientInfo(IngredientType.AluminumMetallic, 1.169, ColorGroup.Uncolored, Availability.Both, 34, false, 0, 0, 0, 0, 1, "Sparkling metallic fine"));
            // KV9435 and KV9436 share both their label and the second argument 1.161, at 35 and
            // 36. KV9438 at 40 has the same label but 1.169. Value 37 is unused, so a new entry
            // between 36 and 38 would take it.
            AddIngredient(Toners._KV9435, new IngredientInfo(IngredientType.AluminumMetallic, 1.161, ColorGroup.Uncolored, Availability.Both, 35, false, 0, 0, 0, 0, 1, "Sparkling metallic medium coarse"));
            AddIngredient(Toners._KV9436, new IngredientInfo(IngredientType.AluminumMetallic, 1.161, ColorGroup.Uncolored, Availability.Both, 36, false, 0, 0, 0, 0, 1, "Sparkling metallic medium coarse"));
            AddIngredient(Toners._KV9432, new IngredientInfo(IngredientType.AluminumMetallic, 1.176, ColorGroup.Uncolored, Availability.Both, 38, false, 0, 0, 0, 0, 1, "Metallic very coarse"));
            AddIngredient(Toners._KV9434, new IngredientInfo(IngredientType.AluminumMetallic, 1.161, ColorGroup.Uncolored, Availability.Both, 39, false, 0, 0, 0, 0, 1, "Sparkling metallic coarse"));
            AddIngredient(Toners._KV9438, new IngredientInfo(IngredientType.AluminumMetallic, 1.169, ColorGroup.Uncolored, Availability.Both, 40, false, 0, 0, 0, 0, 1, "Sparkling metallic medium coarse"));
            // KV9439 is the only AluminumMetallic entry whose last numeric argument is 2. KV9462
            // at 34 has the same label and passes 1.
            AddIngredient(Toners._KV9439, new IngredientInfo(IngredientType.AluminumMetallic, 1.161, ColorGroup.Uncolored, Availability.Both, 41, false, 0, 0, 0, 0, 2, "Sparkling metallic fine"));
            // KV9430 starts the NiobiumOxideMica run at ordering values 42 to 58, with second
            // arguments from 1.204 to 1.254. No other type interrupts the run; it only has gaps at
            // 50 to 52, 54 and 56.
            AddIngredient(Toners._KV9430, new IngredientInfo(IngredientType.NiobiumOxideMica, 1.204, ColorGroup.Uncolored, Availability.Both, 42, false, 0, 0, 0, 0, 1, "White pearl coarse"));
            AddIngredient(Toners._KV9468, new IngredientInfo(IngredientType.NiobiumOxideMica, 1.215, ColorGroup.Uncolored, Availability.Both, 43, false, 0, 0, 0, 0, 1, "White pearl extra fine"));
            AddIngredient(Toners._KV9474, new IngredientInfo(IngredientType.NiobiumOxideMica, 1.215, ColorGroup.Uncolored, Availability.Both, 44, false, 0, 0, 0, 0, 1, "White pearl fine"));
            // Mica entries keep ColorGroup.Uncolored even when their labels name a colour. A
            // filter on ColorGroup.Red does not return this entry or the others in this run.
            AddIngredient(Toners._KV9481, new IngredientInfo(IngredientType.NiobiumOxideMica, 1.225, ColorGroup.Uncolored, Availability.Both, 45, false, 0, 0, 0, 0, 1, "Red pearl medium coarse"));
            AddIngredient(Toners._KV9454, new IngredientInfo(IngredientType.NiobiumOxideMica, 1.217, ColorGroup.Uncolored, Availability.Both, 46, false, 0, 0, 0, 0, 1, "Copper red pearl coarse"));
            AddIngredient(Toners._KV9467, new IngredientInfo(IngredientType.NiobiumOxideMica, 1.219, ColorGroup.Uncolored, Availability.Both, 47, false, 0, 0, 0, 0, 1, "Red violet pearl"));
            AddIngredient(Toners._KV9441, new IngredientInfo(IngredientType.NiobiumOxideMica, 1.254, ColorGroup.Uncolored, Availability.Both, 48, false, 0, 0, 0, 0, 1, "Bronze pearl coarse"));
            // KV9424 is the first of three entries with 3 as the last numeric argument; KV9457 at
            // 74 and KV9429 at 77 are the other two. All three are NiobiumOxideMica, and no other
            // entry in the table passes more than 2 there.
            AddIngredient(Toners._KV9424, new IngredientInfo(IngredientType.NiobiumOxideMica, 1.245, ColorGroup.Uncolored, Availability.Both, 49, false, 0, 0, 0, 0, 3, "Red effect transparent"));
            // The jump from 49 to 53 leaves 50, 51 and 52 unused. A new mica entry that must
            // follow KV9424 and precede KV9450 can take one of these without renumbering anything.
            AddIngredient(Toners._KV9450, new IngredientInfo(IngredientType.NiobiumOxideMica, 1.214, ColorGroup.Uncolored, Availability.Both, 53, false, 0, 0, 0, 0, 1, "Blue green pearl"));
            // KV9422 at 55 and KV9492 at 57 both use 1.221 as their second argument. The values 54
            // and 56 stay free on either side of KV9422.
            AddIngredient(Toners._KV9422, new IngredientInfo(IngredientType.NiobiumOxideMica, 1.221, ColorGroup.Uncolored, Availability.Both, 55, false, 0, 0, 0, 0, 1, "Blue pearl coarse"));
            AddIngredient(Toners._KV9492, new IngredientInfo(IngredientType.NiobiumOxideMica, 1.221, ColorGroup.Uncolored, Availability.Both, 57, false, 0, 0, 0, 0, 1, "Blue pearl fine"));
            AddIngredient(Toners._KV9452, new IngredientInfo(IngredientType.NiobiumOxideMica, 1.215, ColorGroup.Uncolored, Availability.Both, 58, false, 0, 0, 0, 0, 1, "Violet pearl"));
            // KV9433 is AluminumMetallic but sits at 61, after the mica run and apart from the
            // metallic entries at 33 to 41. Its ordering value, not its type, fixes its place.
            // Moving the line up without changing 61 would break the ascending order.
            AddIngredient(Toners._KV9433, new IngredientInfo(IngredientType.AluminumMetallic, 1.15, ColorGroup.Uncolored, Availability.Both, 61, false, 0, 0, 0, 0, 1, "Metallic coarse"));
            // 5XA25 at 62 and KV3500 at 63 go back to FinalPigmentBased reds after the effect
            // entries. They are the last entries before the 0.75 pair, and 64 is left unused.
            AddIngredient(Toners._5XA25, new IngredientInfo(IngredientType.FinalPigmentBased, 1.019, ColorGroup.Red, Availability.Both, 62, false, 0, 0, 0, 0, 1, "Brown red oxide transparent"));
            AddIngredient(Toners._KV3500, new IngredientInfo(IngredientType.FinalPigmentBased, 1.083, ColorGroup.Red, Availability.Both, 63, false, 0, 0, 0, 0, 1, "Brilliant red"));
            // From this entry onward some ingredients pass 0.75 as the last numeric argument
            // instead of the 1 used above. Copy the argument values from an entry of the same
            // kind, not just from the entry next to it.
            AddIngredient(Toners._S2321, new IngredientInfo(IngredientType.AdditiveNonReactiveNonPaintNonIAD, 1.025, ColorGroup.Clear, Availability.Both, 65, false, 0, 0, 0, 0, 0.75, "Gloss corrector"));
            // S2311 pairs IngredientType.None with ColorGroup.Clear; the only other entry with
            // that pairing is 45677RT near the end. Every other None entry uses Uncolored.
            AddIngredient(Toners._S2311, new IngredientInfo(IngredientType.None, 1.019, ColorGroup.Clear, Availability.Both, 67, false, 0, 0, 0, 0, 0.75, "Clear Blend 2"));
            // KV9426 repeats the label of KV9474 at 44, with a second argument of 1.217 instead of
            // 1.215. Only the toner code and the ordering value tell these two entries apart.
            AddIngredient(Toners._KV9426, new IngredientInfo(IngredientType.NiobiumOxideMica, 1.217, ColorGroup.Uncolored, Availability.Both, 69, false, 0, 0, 0, 0, 1, "White pearl fine"));
            // KV9451, KV9421 and KV9449 hold 71 to 73, right after KV9426 at 69. Values 66, 68 and
            // 70 remain free in this stretch.
            AddIngredient(Toners._KV9451, new IngredientInfo(IngredientType.NiobiumOxideMica, 1.217, ColorGroup.Uncolored, Availability.Both, 71, false, 0, 0, 0, 0, 1, "Super red pearl"));
            AddIngredient(Toners._KV9421, new IngredientInfo(IngredientType.NiobiumOxideMica, 1.218, ColorGroup.Uncolored, Availability.Both, 72, false, 0, 0, 0, 0, 1, "Gold pearl"));
            AddIngredient(Toners._KV9449, new IngredientInfo(IngredientType.NiobiumOxideMica, 1.225, ColorGroup.Uncolored, Availability.Both, 73, false, 0, 0, 0, 0, 1, "Red pearl fine"));
            // KV9457 is the second entry with 3 as the last numeric argument, and KV9429 two lines
            // down is the third. Ordering value 76 is skipped between KV1113 and KV9429.
            AddIngredient(Toners._KV9457, new IngredientInfo(IngredientType.NiobiumOxideMica, 1.24, ColorGroup.Uncolored, Availability.Both, 74, false, 0, 0, 0, 0, 3, "Blue effect transparent"));
            // Only three entries use ColorGroup.White: KV1348, this one and KH1324H. KV1113's
            // second argument of 1.431 is lower than theirs (1.698 and 1.823).
            AddIngredient(Toners._KV1113, new IngredientInfo(IngredientType.FinalPigmentBased, 1.431, ColorGroup.White, Availability.Both, 75, false, 0, 0, 0, 0, 1, "White transparent"));
            AddIngredient(Toners._KV9429, new IngredientInfo(IngredientType.NiobiumOxideMica, 1.243, ColorGroup.Uncolored, Availability.Both, 77, false, 0, 0, 0, 0, 3, "Xirallic Crystal Silver"));
            AddIngredient(Toners._KV8133, new IngredientInfo(IngredientType.FinalPigmentBased, 1.018, ColorGroup.BlueGreen, Availability.Both, 78, false, 0, 0, 0, 0, 1, "Bright violet transparent"));
            // KV9440, KV9445 and KV9463 form a short AluminumMetallic run at 79 to 81. Their
            // second arguments (1.171, 1.177 and 1.176) match the earlier metallic entries rather
            // than the pigments around them.
            AddIngredient(Toners._KV9440, new IngredientInfo(IngredientType.AluminumMetallic, 1.171, ColorGroup.Uncolored, Availability.Both, 79, false, 0, 0, 0, 0, 1, "Metallic tufflake fine"));
            AddIngredient(Toners._KV9445, new IngredientInfo(IngredientType.AluminumMetallic, 1.177, ColorGroup.Uncolored, Availability.Both, 80, false, 0, 0, 0, 0, 1, "Metallic tufflake coarse"));
            // KV9463 at 81 ends that metallic trio. The next value, 82, belongs to CONV, so no
            // value is free between them.
            AddIngredient(Toners._KV9463, new IngredientInfo(IngredientType.AluminumMetallic, 1.176, ColorGroup.Uncolored, Availability.Both, 81, false, 0, 0, 0, 0, 1, "Metalic tufflake medium coarse"));
            // Unlike the entries around it, this one uses 5 as the density and 1 as the eighth
            // argument. These values differ on purpose from the pattern nearby, so keep them as
            // they are when editing nearby lines.
            AddIngredient(Toners._CONV, new IngredientInfo(IngredientType.Additive, 5, ColorGroup.Clear, Availability.Both, 82, false, 0, 1, 0, 0, 1, "Not known yet"));
            // KV2391 is the only code starting with KV2 whose conversion factor is registered with
            // the extra true argument. The neighbouring KV2393 and KV2395 use the plain form.
            AddIngredient(Toners._KV2391, new IngredientInfo(IngredientType.FinalPigmentBased, 1.108, ColorGroup.Yellow, Availability.Both, 83, false, 0, 0, 0, 0, 1, "Bayfast Yellow"));
            // Ordering values 83 to 113 run without gaps, one per line. A new entry in this
            // stretch needs a value from 114 to 124, or else the entries after it must be
            // renumbered.
            AddIngredient(Toners._KV2395, new IngredientInfo(IngredientType.FinalPigmentBased, 1.000, ColorGroup.Yellow, Availability.Both, 84, false, 0, 0, 0, 0, 1, "1011032 H C01:Pigm:Pb Org:F438 Org:Nic Yell B-11: B-11 (Fin Yell C-11)"));
            // KV3495 is a red pigment at 85. Unlike KV2391 two lines up, its conversion factor has
            // no extra true argument.
            AddIngredient(Toners._KV3495, new IngredientInfo(IngredientType.FinalPigmentBased, 1.072, ColorGroup.Red, Availability.Both, 85, false, 0, 0, 0, 0, 1, "1011038 H C01:Pigm:Pb Org:F 490 Org:TRUE TRP MAR RED T-114"));
            // KV4085 is a FinalPigmentBased black with a second argument of 1.101, the highest
            // among the black entries. The others range from 0.936 to 1.066.
            AddIngredient(Toners._KV4085, new IngredientInfo(IngredientType.FinalPigmentBased, 1.101, ColorGroup.Black, Availability.Both, 86, false, 0, 0, 0, 0, 1, "{modified} 4085 HET Black (Alpaste 001 25%)"));
            AddIngredient(Toners._KV8137, new IngredientInfo(IngredientType.FinalPigmentBased, 1.045, ColorGroup.Blue, Availability.Both, 87, false, 0, 0, 0, 0, 1, "Pb Blue transp. G-I, AC 5 02 8103"));
            AddIngredient(Toners._KV8168D, new IngredientInfo(IngredientType.FinalPigmentBased, 0.979, ColorGroup.Maroon, Availability.Both, 88, false, 0, 0, 0, 0, 1, "Pb Blue transp. Dark"));
            // Several labels from here on begin with the toner code as text. The label is still
            // only a string, and the first argument, the Toners constant, is what keys the entry.
            AddIngredient(Toners._KV9423, new IngredientInfo(IngredientType.NiobiumOxideMica, 1.253, ColorGroup.Uncolored, Availability.Both, 89, false, 0, 0, 0, 0, 1, "KV9423 CO Micro Silver CO(Riol 901167) ROB User Pigm"));
            AddIngredient(Toners._KV9427, new IngredientInfo(IngredientType.NiobiumOxideMica, 1.247, ColorGroup.Uncolored, Availability.Both, 90, false, 0, 0, 0, 0, 1, "KV9427 CO Brilliant Blue CO(Riol 901168) Metlik Red User Pigm"));
            // From KV9423 at 89 to KV9504 at 109, NiobiumOxideMica and AluminumMetallic entries
            // alternate with no fixed pattern. The type has to be read from each line, not assumed
            // from its neighbours.
            AddIngredient(Toners._KV9428, new IngredientInfo(IngredientType.AluminumMetallic, 1.159, ColorGroup.Uncolored, Availability.Both, 91, false, 0, 0, 0, 0, 1, "KV9428 CO Reflecks Blue SS HD Stapa(Mearlin SL)"));
            AddIngredient(Toners._KV9443, new IngredientInfo(IngredientType.AluminumMetallic, 1.052, ColorGroup.Uncolored, Availability.Both, 92, false, 0, 0, 0, 0, 1, "KV9443 CO Metallic Fine Stappa Alu c aq (Stapa Hydroplax)"));
            AddIngredient(Toners._KV9448, new IngredientInfo(IngredientType.NiobiumOxideMica, 1.218, ColorGroup.Uncolored, Availability.Both, 93, false, 0, 0, 0, 0, 1, "KV9448 CO Pearl gold CO (Merck 9817)"));
            AddIngredient(Toners._KV9453, new IngredientInfo(IngredientType.NiobiumOxideMica, 1.211, ColorGroup.Uncolored, Availability.Both, 94, false, 0, 0, 0, 0, 1, "KV9453 CO Pearl Fest LM Coarse Silicoat"));
            AddIngredient(Toners._KV9458, new IngredientInfo(IngredientType.AluminumMetallic, 1.165, ColorGroup.Uncolored, Availability.Both, 95, false, 0, 0, 0, 0, 1, "KV9458 CO Brill. Silver Rich-Alu c aq (Stapa Hydroplax 2156)"));
            AddIngredient(Toners._KV9460, new IngredientInfo(IngredientType.NiobiumOxideMica, 1.237, ColorGroup.Uncolored, Availability.Both, 96, false, 0, 0, 0, 0, 1, "KV9460 CO Micro Iron-Oxide Merk Rot 9221 CO (Iriod.Rot M)"));
            AddIngredient(Toners._KV9469, new IngredientInfo(IngredientType.NiobiumOxideMica, 1.257, ColorGroup.Uncolored, Availability.Both, 97, false, 0, 0, 0, 0, 1, "CO Super Russet CO (Riol 901164)"));
            AddIngredient(Toners._KV9475, new IngredientInfo(IngredientType.AluminumMetallic, 1.157, ColorGroup.Uncolored, Availability.Both, 98, false, 0, 0, 0, 0, 1, "KV9475 CO Stars Blue Stapa Alu PP-AR-HD (Mearlin SU)"));
            AddIngredient(Toners._KV9476, new IngredientInfo(IngredientType.AluminumMetallic, 1.156, ColorGroup.Uncolored, Availability.Both, 99, false, 0, 0, 0, 0, 1, ""));
            AddIngredient(Toners._KV9482, new IngredientInfo(IngredientType.NiobiumOxideMica, 1.265, ColorGroup.Uncolored, Availability.Both, 100, false, 0, 0, 0, 0, 1, "CO Violet Ultra P-KLM 506"));
            // KV9483, KV9484 and KV9485 hold 101 to 103. KV9485 uses 1.000, while the mica entries
            // around it use values from 1.104 to 1.265. Written as 1.000 or as 1 below, the double
            // value is the same.
            AddIngredient(Toners._KV9483, new IngredientInfo(IngredientType.NiobiumOxideMica, 1.231, ColorGroup.Uncolored, Availability.Both, 101, false, 0, 0, 0, 0, 1, "Xirallic Stellar Green"));
            AddIngredient(Toners._KV9484, new IngredientInfo(IngredientType.NiobiumOxideMica, 1.242, ColorGroup.Uncolored, Availability.Both, 102, false, 0, 0, 0, 0, 1, "Xirallic Sunbeam Gold"));
            AddIngredient(Toners._KV9485, new IngredientInfo(IngredientType.NiobiumOxideMica, 1.000, ColorGroup.Uncolored, Availability.Both, 103, false, 0, 0, 0, 0, 1, "Xirallic Radiant Red"));
            AddIngredient(Toners._KV9489, new IngredientInfo(IngredientType.NiobiumOxideMica, 1.221, ColorGroup.Uncolored, Availability.Both, 104, false, 0, 0, 0, 0, 1, "1011048 H-Cu:Iriod:G9809: Fine Blue"));
            AddIngredient(Toners._KV9490, new IngredientInfo(IngredientType.NiobiumOxideMica, 1.217, ColorGroup.Uncolored, Availability.Both, 105, false, 0, 0, 0, 0, 1, "KV9490 CO Brilliant Blue SW Merck-CMD 9800 CO (Riol MUR)"));
            AddIngredient(Toners._KV9491, new IngredientInfo(IngredientType.NiobiumOxideMica, 1.104, ColorGroup.Uncolored, Availability.Both, 106, false, 0, 0, 0, 0, 1, "KV9491 CO Fine Cu (Riolustre FI 424)"));
            // KV9494 at 107 is the last mica entry before KV9501 and KV9504, which give their
            // second argument as the literal 1.
            AddIngredient(Toners._KV9494, new IngredientInfo(IngredientType.NiobiumOxideMica, 1.221, ColorGroup.Uncolored, Availability.Both, 107, false, 0, 0, 0, 0, 1, "KV9494 CO Turquoise CO (Riol 123)"));
            AddIngredient(Toners._KV9501, new IngredientInfo(IngredientType.NiobiumOxideMica, 1, ColorGroup.Uncolored, Availability.Both, 108, false, 0, 0, 0, 0, 1, "KV9501 CO Hestia Violet"));
            AddIngredient(Toners._KV9504, new IngredientInfo(IngredientType.NiobiumOxideMica, 1, ColorGroup.Uncolored, Availability.Both, 109, false, 0, 0, 0, 0, 1, "Xirallic Fireside Copper"));
            // 5XN58 is a FinalPigmentBased entry with ColorGroup.Blue. It is the only code
            // starting with a digit whose conversion factor is registered with the extra true
            // argument.
            AddIngredient(Toners._5XN58, new IngredientInfo(IngredientType.FinalPigmentBased, 1, ColorGroup.Blue, Availability.Both, 110, false, 0, 0, 0, 0, 1, "5XN58 AC Rotissant Carmine D17 99 02"));
            // Z5447, 5U489 and 5XJ48 at 111 to 113 share ColorGroup.Maroon, a second argument of 1
            // and a last numeric argument of 1. Z5447 is the only constant starting with Z, so it
            // comes last in Toners and in the conversion list.
            AddIngredient(Toners._Z5447, new IngredientInfo(IngredientType.FinalPigmentBased, 1, ColorGroup.Maroon, Availability.Both, 111, false, 0, 0, 0, 0, 1, "7070030 OPAL FAST DEEP RED M2718"));
            AddIngredient(Toners._5U489, new IngredientInfo(IngredientType.FinalPigmentBased, 1, ColorGroup.Maroon, Availability.Both, 112, false, 0, 0, 0, 0, 1, "5U489 Blue violet transp. 147"));
            AddIngredient(Toners._5XJ48, new IngredientInfo(IngredientType.FinalPigmentBased, 1, ColorGroup.Maroon, Availability.Both, 113, false, 0, 0, 0, 0, 1, "Violet CAB Paste"));
            // KH3216H jumps the ordering value to 125 and leaves 114 to 124 unused. Like KH3215H,
            // its conversion factor has no extra true argument.
            AddIngredient(Toners._KH3216H, new IngredientInfo(IngredientType.FinalPigmentBased, 1.025, ColorGroup.Red, Availability.Both, 125, false, 0, 0, 0, 0, 1, ""));
            // KH8079H and KH8081H at 143 and 145 are blue pigments with second arguments of 0.987
            // and 0.988. They are the last entries before the jump to 1202.
            AddIngredient(Toners._KH8079H, new IngredientInfo(IngredientType.FinalPigmentBased, 0.987, ColorGroup.Blue, Availability.Both, 143, false, 0, 0, 0, 0, 1, "Pigm.BLue cc 137, Disp. Silic CB8079"));
            AddIngredient(Toners._KH8081H, new IngredientInfo(IngredientType.FinalPigmentBased, 0.988, ColorGroup.Blue, Availability.Both, 145, false, 0, 0, 0, 0, 1, "Pigm.Blue 137.Disp.Silic.CB8071"));
            // From here the last numeric argument is 0 for a run of entries, while the entries
            // above mostly use 1 or 2. Copy it from an entry in the same run.
            AddIngredient(Toners._KV2369, new IngredientInfo(IngredientType.FinalPigmentBased, 1.85, ColorGroup.Yellow, Availability.Both, 1202, false, 0, 0, 0, 0, 0, " BISMUTH VANADATE"));
            // KV2369 and the forty lines after it hold every value from 1202 to 1242 with no gaps.
            // A new entry that belongs near here needs a value below 1202 or between 1243 and
            // 5800.
            AddIngredient(Toners._KV2393, new IngredientInfo(IngredientType.FinalPigmentBased, 1.359, ColorGroup.Yellow, Availability.Both, 1203, false, 0, 0, 0, 0, 0, " Heucodur Yellow"));
            AddIngredient(Toners._KV3418, new IngredientInfo(IngredientType.FinalPigmentBased, 1.09, ColorGroup.Red, Availability.Both, 1204, false, 0, 0, 0, 0, 0, "IRGAZIN RED"));
            AddIngredient(Toners._KV3450, new IngredientInfo(IngredientType.FinalPigmentBased, 1.021, ColorGroup.Violet, Availability.Both, 1205, false, 0, 0, 0, 0, 0, "Quindo Violet"));
            AddIngredient(Toners._KV3461, new IngredientInfo(IngredientType.FinalPigmentBased, 0.996, ColorGroup.Red, Availability.Both, 1206, false, 0, 0, 0, 0, 0, "BRILLIANT RED"));
            // From KV9431 to KV9512, the ordering value and the toner code rise together, so in
            // this stretch a code's place in the list matches its place in Toners.
            AddIngredient(Toners._KV9431, new IngredientInfo(IngredientType.AluminumMetallic, 1.158, ColorGroup.Uncolored, Availability.Both, 1207, false, 0, 0, 0, 0, 0, "TCR6020A"));
            AddIngredient(Toners._KV9437, new IngredientInfo(IngredientType.AluminumMetallic, 1.158, ColorGroup.Uncolored, Availability.Both, 1208, false, 0, 0, 0, 0, 0, "Stapa Aloxal PM 3010"));
            // KV9444 carries 1.19. Only KV9510 at 1.206 is higher among the AluminumMetallic
            // entries.
            AddIngredient(Toners._KV9444, new IngredientInfo(IngredientType.AluminumMetallic, 1.19, ColorGroup.Uncolored, Availability.Both, 1209, false, 0, 0, 0, 0, 0, "Stapa Aloxal PM 4010"));
            AddIngredient(Toners._KV9446, new IngredientInfo(IngredientType.AluminumMetallic, 1.15, ColorGroup.Uncolored, Availability.Both, 1210, false, 0, 0, 0, 0, 0, " L-406AR"));
            AddIngredient(Toners._KV9447, new IngredientInfo(IngredientType.AluminumMetallic, 1.176, ColorGroup.Uncolored, Availability.Both, 1211, false, 0, 0, 0, 0, 0, "Tufflake"));
            AddIngredient(Toners._KV9455, new IngredientInfo(IngredientType.NiobiumOxideMica, 1.22, ColorGroup.Uncolored, Availability.Both, 1212, false, 0, 0, 0, 0, 0, "Super Russet"));
            AddIngredient(Toners._KV9456, new IngredientInfo(IngredientType.NiobiumOxideMica, 1.222, ColorGroup.Uncolored, Availability.Both, 1213, false, 0, 0, 0, 0, 0, "Ultra Lilac"));
            // KV9459 carries 1.538, the highest second argument of any NiobiumOxideMica entry.
            // 5AC78 at 1.5 is the only other mica entry above 1.265.
            AddIngredient(Toners._KV9459, new IngredientInfo(IngredientType.NiobiumOxideMica, 1.538, ColorGroup.Uncolored, Availability.Both, 1214, false, 0, 0, 0, 0, 0, "Arctic Fire"));
            AddIngredient(Toners._KV9461, new IngredientInfo(IngredientType.NiobiumOxideMica, 1.184, ColorGroup.Uncolored, Availability.Both, 1215, false, 0, 0, 0, 0, 0, "Autumn Mystery"));
            AddIngredient(Toners._KV9464, new IngredientInfo(IngredientType.AluminumMetallic, 1.157, ColorGroup.Uncolored, Availability.Both, 1216, false, 0, 0, 0, 0, 0, "Alpaste"));
            AddIngredient(Toners._KV9465, new IngredientInfo(IngredientType.AluminumMetallic, 1.165, ColorGroup.Uncolored, Availability.Both, 1217, false, 0, 0, 0, 0, 0, "Stapa Metallux 2156"));
            AddIngredient(Toners._KV9470, new IngredientInfo(IngredientType.AluminumMetallic, 1.155, ColorGroup.Uncolored, Availability.Both, 1218, false, 0, 0, 0, 0, 0, "Paliocrom Gold "));
            AddIngredient(Toners._KV9471, new IngredientInfo(IngredientType.NiobiumOxideMica, 1.22, ColorGroup.Uncolored, Availability.Both, 1219, false, 0, 0, 0, 0, 0, "Fine Copper"));
            AddIngredient(Toners._KV9472, new IngredientInfo(IngredientType.NiobiumOxideMica, 1.226, ColorGroup.Uncolored, Availability.Both, 1220, false, 0, 0, 0, 0, 0, "Super Orange"));
            // KV9473 here and KV9509 at 1238 share the label "Sparkle Silver" and the type
            // AluminumMetallic, but carry 1.159 and 1.177. Only the code separates them.
            AddIngredient(Toners._KV9473, new IngredientInfo(IngredientType.AluminumMetallic, 1.159, ColorGroup.Uncolored, Availability.Both, 1221, false, 0, 0, 0, 0, 0, "Sparkle Silver"));
            AddIngredient(Toners._KV9477, new IngredientInfo(IngredientType.NiobiumOxideMica, 1.225, ColorGroup.Uncolored, Availability.Both, 1222, false, 0, 0, 0, 0, 0, "Scarab Red"));
            AddIngredient(Toners._KV9478, new IngredientInfo(IngredientType.NiobiumOxideMica, 1.2, ColorGroup.Uncolored, Availability.Both, 1223, false, 0, 0, 0, 0, 0, "Viola Fantasy"));
            AddIngredient(Toners._KV9479, new IngredientInfo(IngredientType.NiobiumOxideMica, 1.256, ColorGroup.Uncolored, Availability.Both, 1224, false, 0, 0, 0, 0, 0, "LUMINA TURQUOISE"));
            AddIngredient(Toners._KV9487, new IngredientInfo(IngredientType.NiobiumOxideMica, 1.143, ColorGroup.Uncolored, Availability.Both, 1225, false, 0, 0, 0, 0, 0, "White "));
            AddIngredient(Toners._KV9493, new IngredientInfo(IngredientType.NiobiumOxideMica, 1.195, ColorGroup.Uncolored, Availability.Both, 1226, false, 0, 0, 0, 0, 0, "Metashine"));
            AddIngredient(Toners._KV9496, new IngredientInfo(IngredientType.NiobiumOxideMica, 1.209, ColorGroup.Uncolored, Availability.Both, 1227, false, 0, 0, 0, 0, 0, "Blue-Shade Silver"));
            AddIngredient(Toners._KV9497, new IngredientInfo(IngredientType.NiobiumOxideMica, 1.211, ColorGroup.Uncolored, Availability.Both, 1228, false, 0, 0, 0, 0, 0, "SUPER BRASS"));
            AddIngredient(Toners._KV9498, new IngredientInfo(IngredientType.NiobiumOxideMica, 1.222, ColorGroup.Uncolored, Availability.Both, 1229, false, 0, 0, 0, 0, 0, "Bright Orange"));
            AddIngredient(Toners._KV9499, new IngredientInfo(IngredientType.AluminumMetallic, 1.152, ColorGroup.Uncolored, Availability.Both, 1230, false, 0, 0, 0, 0, 0, "Green"));
            AddIngredient(Toners._KV9500, new IngredientInfo(IngredientType.NiobiumOxideMica, 1.235, ColorGroup.Uncolored, Availability.Both, 1231, false, 0, 0, 0, 0, 0, "Xirallic Cosmic Turquoise"));
            AddIngredient(Toners._KV9502, new IngredientInfo(IngredientType.AluminumMetallic, 1.181, ColorGroup.Uncolored, Availability.Both, 1232, false, 0, 0, 0, 0, 0, "Aluminum Slurry"));
            AddIngredient(Toners._KV9503, new IngredientInfo(IngredientType.NiobiumOxideMica, 1.235, ColorGroup.Uncolored, Availability.Both, 1233, false, 0, 0, 0, 0, 0, "Micro Blue"));
            AddIngredient(Toners._KV9505, new IngredientInfo(IngredientType.NiobiumOxideMica, 1.226, ColorGroup.Uncolored, Availability.Both, 1234, false, 0, 0, 0, 0, 0, "Moss Green"));
            AddIngredient(Toners._KV9506, new IngredientInfo(IngredientType.AluminumMetallic, 1.183, ColorGroup.Uncolored, Availability.Both, 1235, false, 0, 0, 0, 0, 0, "TCR3015A"));
            AddIngredient(Toners._KV9507, new IngredientInfo(IngredientType.AluminumMetallic, 1.157, ColorGroup.Uncolored, Availability.Both, 1236, false, 0, 0, 0, 0, 0, "Brilliant Gold"));
            AddIngredient(Toners._KV9508, new IngredientInfo(IngredientType.NiobiumOxideMica, 1.228, ColorGroup.Uncolored, Availability.Both, 1237, false, 0, 0, 0, 0, 0, "Liquid Blue"));
            AddIngredient(Toners._KV9509, new IngredientInfo(IngredientType.AluminumMetallic, 1.177, ColorGroup.Uncolored, Availability.Both, 1238, false, 0, 0, 0, 0, 0, "Sparkle Silver"));
            AddIngredient(Toners._KV9510, new IngredientInfo(IngredientType.AluminumMetallic, 1.206, ColorGroup.Uncolored, Availability.Both, 1239, false, 0, 0, 0, 0, 0, "Specraflair Magnesium  Fluroride Al"));
            AddIngredient(Toners._KV9511, new IngredientInfo(IngredientType.NiobiumOxideMica, 1.241, ColorGroup.Uncolored, Availability.Both, 1240, false, 0, 0, 0, 0, 0, "Xirallic Micro Silver"));
            AddIngredient(Toners._KV9512, new IngredientInfo(IngredientType.NiobiumOxideMica, 1.227, ColorGroup.Uncolored, Availability.Both, 1241, false, 0, 0, 0, 0, 0, "Pyrisma green"));
            // KV9466 takes 1242, the last value of the run, although its code lies between KV9465
            // and KV9467 in Toners. Position in this method follows the ordering value, while
            // InitializeConversionFactors follows code order.
            AddIngredient(Toners._KV9466, new IngredientInfo(IngredientType.NiobiumOxideMica, 1.248, ColorGroup.Uncolored, Availability.Both, 1242, false, 0, 0, 0, 0, 0, "MND Lumina Aqua Blue"));
            // 8U092 opens the block at 5801 to 5821, one value per line with no gaps. The block
            // mixes None, Additive, FinalPigmentBased, NiobiumOxideMica and
            // AdditiveNonReactiveNonPaintNonIAD entries.
            AddIngredient(Toners._8U092, new IngredientInfo(IngredientType.None, 1, ColorGroup.Uncolored, Availability.Both, 5801, false, 0, 0, 0, 0, 0, "Tinuvin 5272"));
            // 7K015 repeats this lowercase label, while 7K002 uses "Solvent" with a capital
            // letter. Under ordinal string comparison these are two different strings, and none of
            // the three labels identifies an ingredient.
            AddIngredient(Toners._7E003, new IngredientInfo(IngredientType.None, 1, ColorGroup.Uncolored, Availability.Both, 5802, false, 0, 0, 0, 0, 0, "solvent"));
            // 7K002 carries 0.81, the lowest second argument in the table. The next lowest are
            // 8H134 at 0.86 and S2293 at 0.872.
            AddIngredient(Toners._7K002, new IngredientInfo(IngredientType.None, 0.81, ColorGroup.Uncolored, Availability.Both, 5803, false, 0, 0, 0, 0, 0, "Solvent"));
            AddIngredient(Toners._8G010, new IngredientInfo(IngredientType.None, 0.933, ColorGroup.Uncolored, Availability.Both, 5804, false, 0, 0, 0, 0, 0, "2-ethyl-1,3-hexandiol"));
            // 5U876 and 5XE41 are the FinalPigmentBased entries of the 5801 block. Their second
            // arguments are 1 and 0.98, and their groups are Black and Violet.
            AddIngredient(Toners._5U876, new IngredientInfo(IngredientType.FinalPigmentBased, 1, ColorGroup.Black, Availability.Both, 5805, false, 0, 0, 0, 0, 0, "5U876"));
            // 5P010, 5AC78 and 5P085 are the NiobiumOxideMica entries of this block. 5AC78 alone
            // uses ColorGroup.Orange; the other two use Uncolored.
            AddIngredient(Toners._5P010, new IngredientInfo(IngredientType.NiobiumOxideMica, 1, ColorGroup.Uncolored, Availability.Both, 5806, false, 0, 0, 0, 0, 0, "IRIODIN 9205 WR RUTILE PLATIN GOLD"));
            AddIngredient(Toners._7E038, new IngredientInfo(IngredientType.None, 1.09, ColorGroup.Uncolored, Availability.Both, 5807, false, 0, 0, 0, 0, 0, "Melamine"));
            AddIngredient(Toners._7K015, new IngredientInfo(IngredientType.None, 1, ColorGroup.Uncolored, Availability.Both, 5808, false, 0, 0, 0, 0, 0, "solvent"));
            AddIngredient(Toners._5XE41, new IngredientInfo(IngredientType.FinalPigmentBased, 0.98, ColorGroup.Violet, Availability.Both, 5809, false, 0, 0, 0, 0, 0, "5XE41 Carbizole Violet"));
            // This is the only entry in the zero-run that also sets the eighth argument to 1,
            // matching CONV above.
            AddIngredient(Toners._5AC78, new IngredientInfo(IngredientType.NiobiumOxideMica, 1.5, ColorGroup.Orange, Availability.Both, 5810, false, 0, 1, 0, 0, 0, "Paliocrom Brilliant Orange L 2850"));
            AddIngredient(Toners._5P085, new IngredientInfo(IngredientType.NiobiumOxideMica, 1, ColorGroup.Uncolored, Availability.Both, 5811, false, 0, 0, 0, 0, 0, "IRIODIN 9231 RUTILE FINE GREEN WR"));
            // 8U018 sits at 5812, after 8U092 at 5801, which is the reverse of their order in
            // Toners. Both are None entries with a second argument of 1.
            AddIngredient(Toners._8U018, new IngredientInfo(IngredientType.None, 1, ColorGroup.Uncolored, Availability.Both, 5812, false, 0, 0, 0, 0, 0, "Tinuvin 1130"));
            // 8B021, 8H134 and 8H214 at 5813 to 5815 share the label "Additive", the Additive type
            // and ColorGroup.Clear. They differ only in code and second argument (0.99, 0.86 and
            // 1.01).
            AddIngredient(Toners._8B021, new IngredientInfo(IngredientType.Additive, 0.99, ColorGroup.Clear, Availability.Both, 5813, false, 0, 0, 0, 0, 0, "Additive"));
            AddIngredient(Toners._8H134, new IngredientInfo(IngredientType.Additive, 0.86, ColorGroup.Clear, Availability.Both, 5814, false, 0, 0, 0, 0, 0, "Additive"));
            AddIngredient(Toners._8H214, new IngredientInfo(IngredientType.Additive, 1.01, ColorGroup.Clear, Availability.Both, 5815, false, 0, 0, 0, 0, 0, "Additive"));
            // S2297 and S2294 use their own codes as label text. The constant in the first
            // argument is still the key, so the label can change without affecting lookups by
            // code.
            AddIngredient(Toners._S2297, new IngredientInfo(IngredientType.None, 1, ColorGroup.Uncolored, Availability.Both, 5816, false, 0, 0, 0, 0, 0, "S2297"));
            AddIngredient(Toners._S2294, new IngredientInfo(IngredientType.None, 1, ColorGroup.Uncolored, Availability.Both, 5817, false, 0, 0, 0, 0, 0, "S2294"));
            // The label here is the same text as the value of Toners._KV4085. This entry is keyed
            // by S1731, and the KV4085 ingredient at 86 stays a separate entry, so a search over
            // labels for that code would find this line instead.
            AddIngredient(Toners._S1731, new IngredientInfo(IngredientType.None, 0.897, ColorGroup.Uncolored, Availability.Both, 5818, false, 0, 0, 0, 0, 0, "KV4085"));
            // S2295 and S2321 at 65 are the only entries of type
            // AdditiveNonReactiveNonPaintNonIAD. S2295 passes 1 and 0 where S2321 passes 1.025 and
            // 0.75, and their labels differ only in the case of one letter.
            AddIngredient(Toners._S2295, new IngredientInfo(IngredientType.AdditiveNonReactiveNonPaintNonIAD, 1, ColorGroup.Clear, Availability.Both, 5819, false, 0, 0, 0, 0, 0, "Gloss Corrector"));
            // S2127 carries 1.369, the highest second argument of any None entry. The others range
            // from 0.81 to 1.09.
            AddIngredient(Toners._S2127, new IngredientInfo(IngredientType.None, 1.369, ColorGroup.Uncolored, Availability.Both, 5820, false, 0, 0, 0, 0, 0, "Inert dispersion"));
            // KV9513 at 5821 ends the run of consecutive values. The next entry jumps to 13600, so
            // values 5822 to 13599 are free.
            AddIngredient(Toners._KV9513, new IngredientInfo(IngredientType.NiobiumOxideMica, 1.220, ColorGroup.Uncolored, Availability.Both, 5821, false, 0, 0, 0, 0, 0, "25%5P548 Iriodin® 9612 Silver Grey MICA SLURRY"));
            // KV9486 ends the run of entries with zero as the last numeric argument. It is one of
            // three KV codes registered with the extra true argument in
            // InitializeConversionFactors; the others are KV2391 and KV9405.
            AddIngredient(Toners._KV9486, new IngredientInfo(IngredientType.NiobiumOxideMica, 1, ColorGroup.Uncolored, Availability.Both, 13600, false, 0, 0, 0, 0, 0, "25% 5P059 AFFLAIR 9303WR ROYAL GOLD"));
            // The last numeric argument goes back to 1 from this entry on, even though the
            // ordering values jump to a much higher range.
            AddIngredient(Toners._KV9405, new IngredientInfo(IngredientType.AluminumMetallic, 1, ColorGroup.Uncolored, Availability.Both, 17436, false, 0, 0, 0, 0, 1, "Aluminium"));
            // KV9515 at 17508 starts four consecutive values, up to KV4110 at 17511. Unlike KV9405
            // just above, its conversion factor uses the plain form.
            AddIngredient(Toners._KV9515, new IngredientInfo(IngredientType.AluminumMetallic, 1.156, ColorGroup.Uncolored, Availability.Both, 17508, false, 0, 0, 0, 0, 1, "PALIO BRILLIANT ORANGE L2850"));
            // KV9516 is NiobiumOxideMica with ColorGroup.Clear, one of three mica entries outside
            // Uncolored, along with 5AC78 and KV9518.
            AddIngredient(Toners._KV9516, new IngredientInfo(IngredientType.NiobiumOxideMica, 1.181, ColorGroup.Clear, Availability.Both, 17509, false, 0, 0, 0, 0, 1, "LUXAN CFX C001"));
            // KV4119 comes before KV4110 here, at 17510 and 17511, although Toners lists KV4110
            // first. Both are black pigments with second arguments of 1.042 and 1.033.
            AddIngredient(Toners._KV4119, new IngredientInfo(IngredientType.FinalPigmentBased, 1.042, ColorGroup.Black, Availability.Both, 17510, false, 0, 0, 0, 0, 1, "BLACK"));
            AddIngredient(Toners._KV4110, new IngredientInfo(IngredientType.FinalPigmentBased, 1.033, ColorGroup.Black, Availability.Both, 17511, false, 0, 0, 0, 0, 1, "BLACK DISPERSION"));
            // 45677RT is the only seven-character code that starts with a digit. It comes first in
            // Toners and in the conversion list because digits sort before letters.
            AddIngredient(Toners._45677RT, new IngredientInfo(IngredientType.None, 0.961, ColorGroup.Clear, Availability.Both, 17598, false, 0, 0, 0, 0, 1, "Imprint Resistant Clearcoat"));
            // 5XS95, KV9518 and KH8087H form a blue group at 29673, 29677 and 29689. KV9518 is the
            // one NiobiumOxideMica entry with ColorGroup.Blue.
            AddIngredient(Toners._5XS95, new IngredientInfo(IngredientType.FinalPigmentBased, 1.065, ColorGroup.Blue, Availability.Both, 29673, false, 0, 0, 0, 0, 1, "PHTHALO BLUE"));
            AddIngredient(Toners._KV9518, new IngredientInfo(IngredientType.NiobiumOxideMica, 1.227, ColorGroup.Blue, Availability.Both, 29677, false, 0, 0, 0, 0, 1, "NOR042986"));
            // KH8087H is one of five KH codes whose conversion factor has no extra true argument,
            // along with KH3215H, KH3216H, KH8079H and KH8081H. Every KH entry after this line has
            // that argument.
            AddIngredient(Toners._KH8087H, new IngredientInfo(IngredientType.FinalPigmentBased, 0.971, ColorGroup.Blue, Availability.Both, 29689, false, 0, 0, 0, 0, 1, "IRGAZIN BLUE"));
            // The remaining 29 entries are all KH codes with odd ordering values stepped by 2:
            // first 40395 to 40419, then 40431 to 40461. The odd values 40421 to 40429 stay
            // unused, and every one of these entries is registered with the extra true conversion
            // argument.
            AddIngredient(Toners._KH1324H, new IngredientInfo(IngredientType.FinalPigmentBased, 1.823, ColorGroup.White, Availability.Both, 40395, false, 0, 0, 0, 0, 1, "White Dispersion"));
            // KH2202H to KH2389H are eight yellow entries in ascending code order. In this block
            // the code order and the ordering value agree.
            AddIngredient(Toners._KH2202H, new IngredientInfo(IngredientType.FinalPigmentBased, 1.507, ColorGroup.Yellow, Availability.Both, 40397, false, 0, 0, 0, 0, 1, "Yellow Oxide"));
            AddIngredient(Toners._KH2205H, new IngredientInfo(IngredientType.FinalPigmentBased, 1.06, ColorGroup.Yellow, Availability.Both, 40399, false, 0, 0, 0, 0, 1, "Yellow Dispersion"));
            // KH2209H, KH2348H, KH2375H, KH2379H and KH2389H all carry the label "Yellow". They
            // differ in code, ordering value and second argument, which ranges from 0.976 to
            // 1.797.
            AddIngredient(Toners._KH2209H, new IngredientInfo(IngredientType.FinalPigmentBased, 0.976, ColorGroup.Yellow, Availability.Both, 40401, false, 0, 0, 0, 0, 1, "Yellow"));
            AddIngredient(Toners._KH2348H, new IngredientInfo(IngredientType.FinalPigmentBased, 1.797, ColorGroup.Yellow, Availability.Both, 40403, false, 0, 0, 0, 0, 1, "Yellow"));
            AddIngredient(Toners._KH2364H, new IngredientInfo(IngredientType.FinalPigmentBased, 1.322, ColorGroup.Yellow, Availability.Both, 40405, false, 0, 0, 0, 0, 1, "Yellow Iron Oxide"));
            AddIngredient(Toners._KH2375H, new IngredientInfo(IngredientType.FinalPigmentBased, 1.053, ColorGroup.Yellow, Availability.Both, 40407, false, 0, 0, 0, 0, 1, "Yellow"));
            AddIngredient(Toners._KH2379H, new IngredientInfo(IngredientType.FinalPigmentBased, 1.037, ColorGroup.Yellow, Availability.Both, 40409, false, 0, 0, 0, 0, 1, "Yellow"));
            AddIngredient(Toners._KH2389H, new IngredientInfo(IngredientType.FinalPigmentBased, 1.315, ColorGroup.Yellow, Availability.Both, 40411, false, 0, 0, 0, 0, 1, "Yellow"));
            AddIngredient(Toners._KH3219H, new IngredientInfo(IngredientType.FinalPigmentBased, 1.033, ColorGroup.Red, Availability.Both, 40413, false, 0, 0, 0, 0, 1, "Red"));
            AddIngredient(Toners._KH3221H, new IngredientInfo(IngredientType.FinalPigmentBased, 1.012, ColorGroup.Red, Availability.Both, 40415, false, 0, 0, 0, 0, 1, "Maroon"));
            // Ten of the red-group KH entries carry the bare label "Red", so only the code, the
            // ordering value and the second argument separate them.
            AddIngredient(Toners._KH3225H, new IngredientInfo(IngredientType.FinalPigmentBased, 1.075, ColorGroup.Red, Availability.Both, 40417, false, 0, 0, 0, 0, 1, "Red"));
            AddIngredient(Toners._KH3227H, new IngredientInfo(IngredientType.FinalPigmentBased, 1.008, ColorGroup.Red, Availability.Both, 40419, false, 0, 0, 0, 0, 1, "Red"));
            // KH3459H carries 1.325, the highest second argument of the red KH entries; the others
            // stay between 0.979 and 1.075. It starts the second stepped run at 40431.
            AddIngredient(Toners._KH3459H, new IngredientInfo(IngredientType.FinalPigmentBased, 1.325, ColorGroup.Red, Availability.Both, 40431, false, 0, 0, 0, 0, 1, "Red"));
            AddIngredient(Toners._KH3460H, new IngredientInfo(IngredientType.FinalPigmentBased, 0.979, ColorGroup.Red, Availability.Both, 40433, false, 0, 0, 0, 0, 1, "Red"));
            AddIngredient(Toners._KH3484H, new IngredientInfo(IngredientType.FinalPigmentBased, 1.068, ColorGroup.Red, Availability.Both, 40435, false, 0, 0, 0, 0, 1, "Red"));
            // KH3489H and KH3227H share both the second argument 1.008 and the label "Red". They
            // are told apart only by code and ordering value (40437 and 40419).
            AddIngredient(Toners._KH3489H, new IngredientInfo(IngredientType.FinalPigmentBased, 1.008, ColorGroup.Red, Availability.Both, 40437, false, 0, 0, 0, 0, 1, "Red"));
            AddIngredient(Toners._KH3490H, new IngredientInfo(IngredientType.FinalPigmentBased, 1.055, ColorGroup.Red, Availability.Both, 40439, false, 0, 0, 0, 0, 1, "Red"));
            AddIngredient(Toners._KH3491H, new IngredientInfo(IngredientType.FinalPigmentBased, 1.013, ColorGroup.Red, Availability.Both, 40441, false, 0, 0, 0, 0, 1, "Red"));
            AddIngredient(Toners._KH3497H, new IngredientInfo(IngredientType.FinalPigmentBased, 1.066, ColorGroup.Red, Availability.Both, 40443, false, 0, 0, 0, 0, 1, "Red"));
            // KH4051H and KH4053H are the black entries of the KH block. KH5024H after them is the
            // only pigment with ColorGroup.Orange; the only other Orange entry is the mica 5AC78.
            AddIngredient(Toners._KH4051H, new IngredientInfo(IngredientType.FinalPigmentBased, 1.066, ColorGroup.Black, Availability.Both, 40445, false, 0, 0, 0, 0, 1, "Black"));
            AddIngredient(Toners._KH4053H, new IngredientInfo(IngredientType.FinalPigmentBased, 1.035, ColorGroup.Black, Availability.Both, 40447, false, 0, 0, 0, 0, 1, "Black"));
            AddIngredient(Toners._KH5024H, new IngredientInfo(IngredientType.FinalPigmentBased, 0.991, ColorGroup.Orange, Availability.Both, 40449, false, 0, 0, 0, 0, 1, "Orange"));
            // KH7011H is the only entry in the table with ColorGroup.Green.
            AddIngredient(Toners._KH7011H, new IngredientInfo(IngredientType.FinalPigmentBased, 1.01, ColorGroup.Green, Availability.Both, 40451, false, 0, 0, 0, 0, 1, "Green"));
            // KH8159H and KH8174H are the blue KH entries. Their labels differ only in letter
            // case.
            AddIngredient(Toners._KH8159H, new IngredientInfo(IngredientType.FinalPigmentBased, 1.018, ColorGroup.Blue, Availability.Both, 40453, false, 0, 0, 0, 0, 1, "Blue"));
            AddIngredient(Toners._KH8174H, new IngredientInfo(IngredientType.FinalPigmentBased, 1.039, ColorGroup.Blue, Availability.Both, 40455, false, 0, 0, 0, 0, 1, "BLUE"));
            // KH9335H, KH9336H and KH9337H are AluminumMetallic entries with second arguments from
            // 1.042 to 1.076. Apart from KV9443 at 1.052 and KV9405 at 1, the KV metallic entries
            // range from 1.15 to 1.206.
            AddIngredient(Toners._KH9335H, new IngredientInfo(IngredientType.AluminumMetallic, 1.042, ColorGroup.Uncolored, Availability.Both, 40457, false, 0, 0, 0, 0, 1, "Silver, In situ S1514 CAB Solution"));
            AddIngredient(Toners._KH9336H, new IngredientInfo(IngredientType.AluminumMetallic, 1.046, ColorGroup.Uncolored, Availability.Both, 40459, false, 0, 0, 0, 0, 1, "Aluminum Dispersion, In-situ CAB Mix"));
            // KH9337H at 40461 holds the highest ordering value and is the last entry. An entry
            // appended after it needs a value above 40461 to keep the order ascending.
            AddIngredient(Toners._KH9337H, new IngredientInfo(IngredientType.AluminumMetallic, 1.076, ColorGroup.Uncolored, Availability.Both, 40461, false, 0, 0, 0, 0, 1, "CAB Soln. In situ"));

            #endregion
        }

        /// <summary>
        /// Initializes the conversion factors.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Every AddConversionFactor call in this array initializer runs, in listed order,
            // before Contains looks at any result. So every factor is registered first, and the
            // exception comes afterwards if any call returned false. The check does not stop at
            // the first false, and it does not undo the registrations that succeeded. Each entry
            // maps a toner to itself with a factor of 1.00, so converting an amount of that toner
            // leaves it unchanged. A toner listed twice here is what the thrown message reports.
            // The entries are kept in alphabetical order of the toner constants, the same order as
            // the Toners class, which makes a repeat easy to spot.
            if (new[]
                {
                    AddConversionFactor(Toners._45677RT, Toners._45677RT, 1.00),
                    AddConversionFactor(Toners._5AC78, Toners._5AC78, 1.00),
                    AddConversionFactor(Toners._5P010, Toners._5P010, 1.00),
                    AddConversionFactor(Toners._5P085, Toners._5P085, 1.00),
                    AddConversionFactor(Toners._5U487, Toners._5U487, 1.00),
                    AddConversionFactor(Toners._5U488, Toners._5U488, 1.00),
                    AddConversionFactor(Toners._5U489, Toners._5U489, 1.00),
                    AddConversionFactor(Toners._5U876, Toners._5U876, 1.00),
                    AddConversionFactor(Toners._5XA25, Toners._5XA25, 1.00),
                    AddConversionFactor(Toners._5XA27, Toners._5XA27, 1.00),
                    AddConversionFactor(Toners._5XA28, Toners._5XA28, 1.00),
                    AddConversionFactor(Toners._5XE41, Toners._5XE41, 1.00),
                    AddConversionFactor(Toners._5XJ33, Toners._5XJ33, 1.00),
                    AddConversionFactor(Toners._5XJ48, Toners._5XJ48, 1.00),
                    AddConversionFactor(Toners._5XJ68, Toners._5XJ68, 1.00),
                    AddConversionFactor(Toners._5XK66, Toners._5XK66, 1.00),
                    AddConversionFactor(Toners._5XK71, Toners._5XK71, 1.00),
                    AddConversionFactor(Toners._5XN58, Toners._5XN58, 1.00, true),
                    AddConversionFactor(Toners._5XS95, Toners._5XS95, 1.00),
                    AddConversionFactor(Toners._7E003, Toners._7E003, 1.00),
                    AddConversionFactor(Toners._7E038, Toners._7E038, 1.00),
                    AddConversionFactor(Toners._7K002, Toners._7K002, 1.00),
                    AddConversionFactor(Toners._7K015, Toners._7K015, 1.00),
                    AddConversionFactor(Toners._8B021, Toners._8B021, 1.00),
                    AddConversionFactor(Toners._8G010, Toners._8G010, 1.00),
                    AddConversionFactor(Toners._8H134, Toners._8H134, 1.00),
                    AddConversionFactor(Toners._8H214, Toners._8H214, 1.00),
                    AddConversionFactor(Toners._8U018, Toners._8U018, 1.00),
                    AddConversionFactor(Toners._8U092, Toners._8U092, 1.00),
                    AddConversionFactor(Toners._CONV, Toners._CONV, 1.00),
                    AddConversionFactor(Toners._KH1324H, Toners._KH1324H, 1.00, true),
                    AddConversionFactor(Toners._KH2202H, Toners._KH2202H, 1.00, true),
                    AddConversionFactor(Toners._KH2205H, Toners._KH2205H, 1.00, true),
                    AddConversionFactor(Toners._KH2209H, Toners._KH2209H, 1.00, true),
                    AddConversionFactor(Toners._KH2348H, Toners._KH2348H, 1.00, true),
                    AddConversionFactor(Toners._KH2364H, Toners._KH2364H, 1.00, true),
                    AddConversionFactor(Toners._KH2375H, Toners._KH2375H, 1.00, true),
                    AddConversionFactor(Toners._KH2379H, Toners._KH2379H, 1.00, true),
                    AddConversionFactor(Toners._KH2389H, Toners._KH2389H, 1.00, true),
                    AddConversionFactor(Toners._KH3215H, Toners._KH3215H, 1.00),
                    AddConversionFactor(Toners._KH3216H, Toners._KH3216H, 1.00),
                    AddConversionFactor(Toners._KH3219H, Toners._KH3219H, 1.00, true),
                    AddConversionFactor(Toners._KH3221H, Toners._KH3221H, 1.00, true),
                    AddConversionFactor(Toners._KH3225H, Toners._KH3225H, 1.00, true),
                    AddConversionFactor(Toners._KH3227H, Toners._KH3227H, 1.00, true),
                    AddConversionFactor(Toners._KH3459H, Toners._KH3459H, 1.00, true),
                    AddConversionFactor(Toners._KH3460H, Toners._KH3460H, 1.00, true),
                    AddConversionFactor(Toners._KH3484H, Toners._KH3484H, 1.00, true),
                    AddConversionFactor(Toners._KH3489H, Toners._KH3489H, 1.00, true),
                    AddConversionFactor(Toners._KH3490H, Toners._KH3490H, 1.00, true),
                    AddConversionFactor(Toners._KH3491H, Toners._KH3491H, 1.00, true),
                    AddConversionFactor(Toners._KH3497H, Toners._KH3497H, 1.00, true),
                    AddConversionFactor(Toners._KH4051H, Toners._KH4051H, 1.00, true),
                    AddConversionFactor(Toners._KH4053H, Toners._KH4053H, 1.00, true),
                    AddConversionFactor(Toners._KH5024H, Toners._KH5024H, 1.00, true),
                    AddConversionFactor(Toners._KH588H, Toners._KH588H, 1.00, true),
                    AddConversionFactor(Toners._KH7011H, Toners._KH7011H, 1.00, true),
                    AddConversionFactor(Toners._KH8079H, Toners._KH8079H, 1.00),
                    AddConversionFactor(Toners._KH8081H, Toners._KH8081H, 1.00),
                    AddConversionFactor(Toners._KH8087H, Toners._KH8087H, 1.00),
                    AddConversionFactor(Toners._KH8159H, Toners._KH8159H, 1.00, true),
                    AddConversionFactor(Toners._KH8174H, Toners._KH8174H, 1.00, true),
                    AddConversionFactor(Toners._KH9335H, Toners._KH9335H, 1.00, true),
                    AddConversionFactor(Toners._KH9336H, Toners._KH9336H, 1.00, true),
                    AddConversionFactor(Toners._KH9337H, Toners._KH9337H, 1.00, true),
                    AddConversionFactor(Toners._KV1113, Toners._KV1113, 1.00),
                    AddConversionFactor(Toners._KV1348, Toners._KV1348, 1.00),
                    AddConversionFactor(Toners._KV2272, Toners._KV2272, 1.00),
                    AddConversionFactor(Toners._KV2322, Toners._KV2322, 1.00),
                    AddConversionFactor(Toners._KV2340, Toners._KV2340, 1.00),
                    AddConversionFactor(Toners._KV2369, Toners._KV2369, 1.00),
                    AddConversionFactor(Toners._KV2391, Toners._KV2391, 1.00, true),
                    AddConversionFactor(Toners._KV2393, Toners._KV2393, 1.00),
                    AddConversionFactor(Toners._KV2395, Toners._KV2395, 1.00),
                    AddConversionFactor(Toners._KV3369, Toners._KV3369, 1.00),
                    AddConversionFactor(Toners._KV3377, Toners._KV3377, 1.00),
                    AddConversionFactor(Toners._KV3418, Toners._KV3418, 1.00),
                    AddConversionFactor(Toners._KV3450, Toners._KV3450, 1.00),
                    AddConversionFactor(Toners._KV3461, Toners._KV3461, 1.00),
                    AddConversionFactor(Toners._KV3495, Toners._KV3495, 1.00),
                    AddConversionFactor(Toners._KV3500, Toners._KV3500, 1.00),
                    AddConversionFactor(Toners._KV4085, Toners._KV4085, 1.00),
                    AddConversionFactor(Toners._KV4110, Toners._KV4110, 1.00),
                    AddConversionFactor(Toners._KV4119, Toners._KV4119, 1.00),
                    AddConversionFactor(Toners._KV6008, Toners._KV6008, 1.00),
                    AddConversionFactor(Toners._KV7014, Toners._KV7014, 1.00),
                    AddConversionFactor(Toners._KV7038, Toners._KV7038, 1.00),
                    AddConversionFactor(Toners._KV8095, Toners._KV8095, 1.00),
                    AddConversionFactor(Toners._KV8111, Toners._KV8111, 1.00),
                    AddConversionFactor(Toners._KV8133, Toners._KV8133, 1.00),
                    AddConversionFactor(Toners._KV8137, Toners._KV8137, 1.00),
                    AddConversionFactor(Toners._KV8145, Toners._KV8145, 1.00),
                    AddConversionFactor(Toners._KV8166, Toners._KV8166, 1.00),
                    AddConversionFactor(Toners._KV8167, Toners._KV8167, 1.00),
                    AddConversionFactor(Toners._KV8168D, Toners._KV8168D, 1.00),
                    AddConversionFactor(Toners._KV9405, Toners._KV9405, 1.00, true),
                    AddConversionFactor(Toners._KV9421, Toners._KV9421, 1.00),
                    AddConversionFactor(Toners._KV9422, Toners._KV9422, 1.00),
                    AddConversionFactor(Toners._KV9423, Toners._KV9423, 1.00),
                    AddConversionFactor(Toners._KV9424, Toners._KV9424, 1.00),
                    AddConversionFactor(Toners._KV9426, Toners._KV9426, 1.00),
                    AddConversionFactor(Toners._KV9427, Toners._KV9427, 1.00),
                    AddConversionFactor(Toners._KV9428, Toners._KV9428, 1.00),
                    AddConversionFactor(Toners._KV9429, Toners._KV9429, 1.00),
                    AddConversionFactor(Toners._KV9430, Toners._KV9430, 1.00),
                    AddConversionFactor(Toners._KV9431, Toners._KV9431, 1.00),
                    AddConversionFactor(Toners._KV9432, Toners._KV9432, 1.00),
                    AddConversionFactor(Toners._KV9433, Toners._KV9433, 1.00),
                    AddConversionFactor(Toners._KV9434, Toners._KV9434, 1.00),
                    AddConversionFactor(Toners._KV9435, Toners._KV9435, 1.00),
                    AddConversionFactor(Toners._KV9436, Toners._KV9436, 1.00),
                    AddConversionFactor(Toners._KV9437, Toners._KV9437, 1.00),
                    AddConversionFactor(Toners._KV9438, Toners._KV9438, 1.00),
                    AddConversionFactor(Toners._KV9439, Toners._KV9439, 1.00),
                    AddConversionFactor(Toners._KV9440, Toners._KV9440, 1.00),
                    AddConversionFactor(Toners._KV9441, Toners._KV9441, 1.00),
                    AddConversionFactor(Toners._KV9442, Toners._KV9442, 1.00),
                    AddConversionFactor(Toners._KV9443, Toners._KV9443, 1.00),
                    AddConversionFactor(Toners._KV9444, Toners._KV9444, 1.00),
                    AddConversionFactor(Toners._KV9445, Toners._KV9445, 1.00),
                    AddConversionFactor(Toners._KV9446, Toners._KV9446, 1.00),
                    AddConversionFactor(Toners._KV9447, Toners._KV9447, 1.00),
                    AddConversionFactor(Toners._KV9448, Toners._KV9448, 1.00),
                    AddConversionFactor(Toners._KV9449, Toners._KV9449, 1.00),
                    AddConversionFactor(Toners._KV9450, Toners._KV9450, 1.00),
                    AddConversionFactor(Toners._KV9451, Toners._KV9451, 1.00),
                    AddConversionFactor(Toners._KV9452, Toners._KV9452, 1.00),
                    AddConversionFactor(Toners._KV9453, Toners._KV9453, 1.00),
                    AddConversionFactor(Toners._KV9454, Toners._KV9454, 1.00),
                    AddConversionFactor(Toners._KV9455, Toners._KV9455, 1.00),
                    AddConversionFactor(Toners._KV9456, Toners._KV9456, 1.00),
                    AddConversionFactor(Toners._KV9457, Toners._KV9457, 1.00),
                    AddConversionFactor(Toners._KV9458, Toners._KV9458, 1.00),
                    AddConversionFactor(Toners._KV9459, Toners._KV9459, 1.00),
                    AddConversionFactor(Toners._KV9460, Toners._KV9460, 1.00),
                    AddConversionFactor(Toners._KV9461, Toners._KV9461, 1.00),
                    AddConversionFactor(Toners._KV9462, Toners._KV9462, 1.00),
                    AddConversionFactor(Toners._KV9463, Toners._KV9463, 1.00),
                    AddConversionFactor(Toners._KV9464, Toners._KV9464, 1.00),
                    AddConversionFactor(Toners._KV9465, Toners._KV9465, 1.00),
                    AddConversionFactor(Toners._KV9466, Toners._KV9466, 1.00),
                    AddConversionFactor(Toners._KV9467, Toners._KV9467, 1.00),
                    AddConversionFactor(Toners._KV9468, Toners._KV9468, 1.00),
                    AddConversionFactor(Toners._KV9469, Toners._KV9469, 1.00),
                    AddConversionFactor(Toners._KV9470, Toners._KV9470, 1.00),
                    AddConversionFactor(Toners._KV9471, Toners._KV9471, 1.00),
                    AddConversionFactor(Toners._KV9472, Toners._KV9472, 1.00),
                    AddConversionFactor(Toners._KV9473, Toners._KV9473, 1.00),
                    AddConversionFactor(Toners._KV9474, Toners._KV9474, 1.00),
                    AddConversionFactor(Toners._KV9475, Toners._KV9475, 1.00),
                    AddConversionFactor(Toners._KV9476, Toners._KV9476, 1.00),
                    AddConversionFactor(Toners._KV9477, Toners._KV9477, 1.00),
                    AddConversionFactor(Toners._KV9478, Toners._KV9478, 1.00),
                    AddConversionFactor(Toners._KV9479, Toners._KV9479, 1.00),
                    AddConversionFactor(Toners._KV9481, Toners._KV9481, 1.00),
                    AddConversionFactor(Toners._KV9482, Toners._KV9482, 1.00),
                    AddConversionFactor(Toners._KV9483, Toners._KV9483, 1.00),
                    AddConversionFactor(Toners._KV9484, Toners._KV9484, 1.00),
                    AddConversionFactor(Toners._KV9485, Toners._KV9485, 1.00),
                    AddConversionFactor(Toners._KV9486, Toners._KV9486, 1.00, true),
                    AddConversionFactor(Toners._KV9487, Toners._KV9487, 1.00),
                    AddConversionFactor(Toners._KV9489, Toners._KV9489, 1.00),
                    AddConversionFactor(Toners._KV9490, Toners._KV9490, 1.00),
                    AddConversionFactor(Toners._KV9491, Toners._KV9491, 1.00),
                    AddConversionFactor(Toners._KV9492, Toners._KV9492, 1.00),
                    AddConversionFactor(Toners._KV9493, Toners._KV9493, 1.00),
                    AddConversionFactor(Toners._KV9494, Toners._KV9494, 1.00),
                    AddConversionFactor(Toners._KV9496, Toners._KV9496, 1.00),
                    AddConversionFactor(Toners._KV9497, Toners._KV9497, 1.00),
                    AddConversionFactor(Toners._KV9498, Toners._KV9498, 1.00),
                    AddConversionFactor(Toners._KV9499, Toners._KV9499, 1.00),
                    AddConversionFactor(Toners._KV9500, Toners._KV9500, 1.00),
                    AddConversionFactor(Toners._KV9501, Toners._KV9501, 1.00),
                    AddConversionFactor(Toners._KV9502, Toners._KV9502, 1.00),
                    AddConversionFactor(Toners._KV9503, Toners._KV9503, 1.00),
                    AddConversionFactor(Toners._KV9504, Toners._KV9504, 1.00),
                    AddConversionFactor(Toners._KV9505, Toners._KV9505, 1.00),
                    AddConversionFactor(Toners._KV9506, Toners._KV9506, 1.00),
                    AddConversionFactor(Toners._KV9507, Toners._KV9507, 1.00),
                    AddConversionFactor(Toners._KV9508, Toners._KV9508, 1.00),
                    AddConversionFactor(Toners._KV9509, Toners._KV9509, 1.00),
                    AddConversionFactor(Toners._KV9510, Toners._KV9510, 1.00),
                    AddConversionFactor(Toners._KV9511, Toners._KV9511, 1.00),
                    AddConversionFactor(Toners._KV9512, Toners._KV9512, 1.00),
                    AddConversionFactor(Toners._KV9513, Toners._KV9513, 1.00),
                    AddConversionFactor(Toners._KV9515, Toners._KV9515, 1.00),
                    AddConversionFactor(Toners._KV9516, Toners._KV9516, 1.00),
                    AddConversionFactor(Toners._KV9518, Toners._KV9518, 1.00),
                    AddConversionFactor(Toners._S1731, Toners._S1731, 1.00),
                    AddConversionFactor(Toners._S2127, Toners._S2127, 1.00),
                    AddConversionFactor(Toners._S2293, Toners._S2293, 1.00),
                    AddConversionFactor(Toners._S2294, Toners._S2294, 1.00),
                    AddConversionFactor(Toners._S2295, Toners._S2295, 1.00),
                    AddConversionFactor(Toners._S2297, Toners._S2297, 1.00),
                    AddConversionFactor(Toners._S2311, Toners._S2311, 1.00),
                    AddConversionFactor(Toners._S2321, Toners._S2321, 1.00),
                    AddConversionFactor(Toners._Z5447, Toners._Z5447, 1.00),
                }.Contains(false)) throw new Exception("Duplicate conversion factor found.");
        }

        #endregion

        /// <summary>
        /// Represents toner names.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// Each constant's value is its own name without the leading underscore. The underscore
            /// is there because a C# identifier cannot start with a digit, as many of these codes
            /// do. Changing a value changes the key that both InitializeIngredients and
            /// InitializeConversionFactors register, so a value must stay identical to the code it
            /// names and must not repeat another constant's value.
            /// </summary>
            internal const string _45677RT = "45677RT";
            /// <summary>
            /// Values are ordered character by character, so codes starting with a digit come
            /// before CONV and the K, S and Z codes. InitializeConversionFactors lists its calls in
            /// the same order, which lets the two lists be compared line by line.
            /// </summary>
            internal const string _5AC78 = "5AC78";
            internal const string _5P010 = "5P010";
            internal const string _5P085 = "5P085";
            /// <summary>
            /// _5U487, _5U488 and _5U489 are adjacent here, but their ingredients sit at ordering
            /// values 31, 8 and 112. Order in this class says nothing about order in the ingredient
            /// table.
            /// </summary>
            internal const string _5U487 = "5U487";
            internal const string _5U488 = "5U488";
            internal const string _5U489 = "5U489";
            internal const string _5U876 = "5U876";
            internal const string _5XA25 = "5XA25";
            internal const string _5XA27 = "5XA27";
            internal const string _5XA28 = "5XA28";
            internal const string _5XE41 = "5XE41";
            internal const string _5XJ33 = "5XJ33";
            internal const string _5XJ48 = "5XJ48";
            internal const string _5XJ68 = "5XJ68";
            internal const string _5XK66 = "5XK66";
            internal const string _5XK71 = "5XK71";
            /// <summary>
            /// _5XN58 is the only code starting with a digit whose conversion factor carries the
            /// extra true argument.
            /// </summary>
            internal const string _5XN58 = "5XN58";
            internal const string _5XS95 = "5XS95";
            /// <summary>
            /// _7E003, _7E038, _7K002 and _7K015 all key None-type ingredients in the block at 5801
            /// to 5821.
            /// </summary>
            internal const string _7E003 = "7E003";
            internal const string _7E038 = "7E038";
            internal const string _7K002 = "7K002";
            internal const string _7K015 = "7K015";
            internal const string _8B021 = "8B021";
            internal const string _8G010 = "8G010";
            internal const string _8H134 = "8H134";
            internal const string _8H214 = "8H214";
            internal const string _8U018 = "8U018";
            internal const string _8U092 = "8U092";
            /// <summary>
            /// _CONV is the only value made of letters alone. Its conversion factor uses the plain
            /// identity form without the extra true argument.
            /// </summary>
            internal const string _CONV = "CONV";
            /// <summary>
            /// _KH1324H opens the KH constants, most of which are registered with the extra true
            /// conversion argument. The exceptions are _KH3215H, _KH3216H, _KH8079H, _KH8081H and
            /// _KH8087H.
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
            /// <summary>
            /// _KH3215H and _KH3216H key ingredients at ordering values 11 and 125, far from the
            /// other KH entries at 40395 and above.
            /// </summary>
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
            internal const string _KH5024H = "KH5024H";
            /// <summary>
            /// _KH588H follows _KH5024H because the values are compared character by character and
            /// '0' comes before '8'. Read as numbers, they would appear in the opposite order.
            /// </summary>
            internal const string _KH588H = "KH588H";
            internal const string _KH7011H = "KH7011H";
            /// <summary>
            /// _KH8079H, _KH8081H and _KH8087H key blue pigments at 143, 145 and 29689.
            /// </summary>
            internal const string _KH8079H = "KH8079H";
            internal const string _KH8081H = "KH8081H";
            internal const string _KH8087H = "KH8087H";
            internal const string _KH8159H = "KH8159H";
            internal const string _KH8174H = "KH8174H";
            internal const string _KH9335H = "KH9335H";
            internal const string _KH9336H = "KH9336H";
            internal const string _KH9337H = "KH9337H";
            /// <summary>
            /// The KV constants begin here. Their ingredients span ordering values from 2 (_KV1348)
            /// to 29677 (_KV9518).
            /// </summary>
            internal const string _KV1113 = "KV1113";
            internal const string _KV1348 = "KV1348";
            internal const string _KV2272 = "KV2272";
            internal const string _KV2322 = "KV2322";
            internal const string _KV2340 = "KV2340";
            internal const string _KV2369 = "KV2369";
            internal const string _KV2391 = "KV2391";
            internal const string _KV2393 = "KV2393";
            internal const string _KV2395 = "KV2395";
            internal const string _KV3369 = "KV3369";
            internal const string _KV3377 = "KV3377";
            internal const string _KV3418 = "KV3418";
            internal const string _KV3450 = "KV3450";
            internal const string _KV3461 = "KV3461";
            internal const string _KV3495 = "KV3495";
            internal const string _KV3500 = "KV3500";
            /// <summary>
            /// _KV4085, _KV4110 and _KV4119 key the black KV pigments at 86, 17511 and 17510.
            /// </summary>
            internal const string _KV4085 = "KV4085";
            internal const string _KV4110 = "KV4110";
            internal const string _KV4119 = "KV4119";
            internal const string _KV6008 = "KV6008";
            internal const string _KV7014 = "KV7014";
            internal const string _KV7038 = "KV7038";
            internal const string _KV8095 = "KV8095";
            internal const string _KV8111 = "KV8111";
            internal const string _KV8133 = "KV8133";
            internal const string _KV8137 = "KV8137";
            internal const string _KV8145 = "KV8145";
            internal const string _KV8166 = "KV8166";
            internal const string _KV8167 = "KV8167";
            /// <summary>
            /// _KV8168D is the only KV value that ends in a letter. It still sorts by its leading
            /// characters, between _KV8167 and _KV9405.
            /// </summary>
            internal const string _KV8168D = "KV8168D";
            /// <summary>
            /// _KV9405 is the first KV94 constant, yet its ingredient sits at 17436, after _KV9486
            /// at 13600. It is one of three KV codes registered with the extra true conversion
            /// argument.
            /// </summary>
            internal const string _KV9405 = "KV9405";
            internal const string _KV9421 = "KV9421";
            internal const string _KV9422 = "KV9422";
            internal const string _KV9423 = "KV9423";
            internal const string _KV9424 = "KV9424";
            /// <summary>
            /// The values skip KV9425 here, and also KV9480, KV9488, KV9495, KV9514 and KV9517
            /// further down. No constant in this class holds any of those values.
            /// </summary>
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
            internal const string _KV9440 = "KV9440";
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
            /// <summary>
            /// _KV9466 appears here in code order, between _KV9465 and _KV9467, while its
            /// ingredient is placed last in the 1202 run, at 1242.
            /// </summary>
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
            /// <summary>
            /// _KV9486's ingredient sits alone at ordering value 13600, between the 5801 block and
            /// 17436.
            /// </summary>
            internal const string _KV9486 = "KV9486";
            internal const string _KV9487 = "KV9487";
            internal const string _KV9489 = "KV9489";
            internal const string _KV9490 = "KV9490";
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
            /// <summary>
            /// _KV9515, _KV9516 and _KV9518 are the highest KV values. Their ingredients are at
            /// 17508, 17509 and 29677.
            /// </summary>
            internal const string _KV9515 = "KV9515";
            internal const string _KV9516 = "KV9516";
            internal const string _KV9518 = "KV9518";
            /// <summary>
            /// The S constants key Additive, None and AdditiveNonReactiveNonPaintNonIAD
            /// ingredients, and none of them takes the extra true conversion argument.
            /// </summary>
            internal const string _S1731 = "S1731";
            internal const string _S2127 = "S2127";
            /// <summary>
            /// _S2293 keys the ingredient at ordering value 1, which opens InitializeIngredients
            /// with a second argument of 0.872.
            /// </summary>
            internal const string _S2293 = "S2293";
            internal const string _S2294 = "S2294";
            internal const string _S2295 = "S2295";
            internal const string _S2297 = "S2297";
            /// <summary>
            /// _S2311 and _S2321 key the only two ingredients with 0.75 as the last numeric
            /// argument, at 67 and 65. Here they appear in code order, the reverse of their
            /// ingredient order.
            /// </summary>
            internal const string _S2311 = "S2311";
            internal const string _S2321 = "S2321";
            /// <summary>
            /// _Z5447 comes last both here and in InitializeConversionFactors, while its ingredient
            /// sits at ordering value 111 among the maroon pigments.
            /// </summary>
            internal const string _Z5447 = "Z5447";
        }
    }
}

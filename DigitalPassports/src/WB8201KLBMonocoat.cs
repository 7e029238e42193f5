/*
 * Defines one paint product for a formulation framework. The constructor passes the product's
 * fixed identity values to the ZENBEZAProduct base and registers its own formulation-settings type
 * under IFormulationSettings. InitializeIngredients fills the ingredient table with one
 * IngredientInfo per toner code. InitializeConversionFactors fills a table that maps every code to
 * itself with factor 1.0, and throws if any add returns false. The nested Toners class holds the
 * code strings both overrides pass as keys, so each code is written once and shared by the two
 * tables.
 */
using System;
using System.Linq;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    /// <summary>
    /// Hidden from COM. The type is reached only through the .NET product framework.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class WB8201KLBMonocoat : ZENBEZAProduct
    {
        /// <summary>
        /// Internal, so instances come only from code inside this assembly. The registration below
        /// runs for every instance created.
        /// </summary>
        internal WB8201KLBMonocoat()
            : base(549, "WB 820 1KLB Monocoat", "WB820LB")
        {
			// Links IFormulationSettings to this product's own settings type, so the engine
			// resolves that service to WB8201KLBMonocoatFormulationSettings for this product.
			RegisterServiceByType<Common.Engines.IFormulationSettings, WB8201KLBMonocoatFormulationSettings>();
        }

        /// <summary>
        /// Always true for this product.
        /// </summary>
        public override bool IsPrimaryDerived {
            // Returns a literal with no field behind it, so every instance and every call gives
            // the same answer, and nothing at run time can change it.
            get { return true; }
        }

        /// <summary>
        /// Fixed value; a new DateTime is built on each read.
        /// </summary>
        public override DateTime IntroductionDate {
            // The DateTime arguments are year, month and day, so the value has a midnight time and
            // DateTimeKind.Unspecified. DateTime comparisons ignore Kind and compare ticks only.
            get { return new DateTime(2021, 04, 21); }
        }

#region Initialization

        /// <summary>
        /// Registers all 163 ingredients of this product. The fifth argument runs from 41741 to
        /// 41903 with no gaps, following the order of the calls. A new ingredient should take the
        /// next free number, 41904, so that no two ingredients share one.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // The resin entries differ in their second argument (0.86 or 1.17 here, 0.9 for the
            // CAB solution) and share 0.15 in the ninth argument. The CAB entry on the line for
            // 50-CJS-350 uses 0.1 instead.
            AddIngredient(Toners._6M150, new IngredientInfo(IngredientType.Resin, 0.86, ColorGroup.Base, Availability.OutstandingPigment, 41741, false, 0.0, 0, 0.15, 0.0, 1.0, "PROPYLTEX 325S"));
            // The fifth argument, 41742, is the one above plus one. Subtracting 41741 gives the
            // zero-based call position, here 1, which is a quick way to check a number against the
            // order.
            AddIngredient(Toners._6M101, new IngredientInfo(IngredientType.Resin, 0.86, ColorGroup.Base, Availability.OutstandingPigment, 41742, false, 0.0, 0, 0.15, 0.0, 1.0, "PROPYLTEX 270S"));
            // Only the toner code, the fifth argument (41743) and the last string differ from the
            // two lines above, so this line is the pattern to copy for a new resin.
            AddIngredient(Toners._6M114, new IngredientInfo(IngredientType.Resin, 0.86, ColorGroup.Base, Availability.OutstandingPigment, 41743, false, 0.0, 0, 0.15, 0.0, 1.0, "PROPYLTEX 200SF"));
            // 6M018 is added after 6M114 here, although its constant comes earlier in Toners. The
            // order of these calls follows the fifth argument, not the sorted order of the codes.
            AddIngredient(Toners._6M018, new IngredientInfo(IngredientType.Resin, 0.86, ColorGroup.Base, Availability.OutstandingPigment, 41744, false, 0.0, 0, 0.15, 0.0, 1.0, "PROPYLTEX 200S"));
            // This is the last of five consecutive resin entries with second argument 0.86,
            // running from 41741 to 41745. The next line starts a run at 1.17.
            AddIngredient(Toners._6M017, new IngredientInfo(IngredientType.Resin, 0.86, ColorGroup.Base, Availability.OutstandingPigment, 41745, false, 0.0, 0, 0.15, 0.0, 1.0, "PROPYLTEX 140S"));
            // This is the first of eight resin entries with second argument 1.17, at position
            // 41746 - 41741 = 5. The run ends at 41753.
            AddIngredient(Toners._6M013, new IngredientInfo(IngredientType.Resin, 1.17, ColorGroup.Base, Availability.OutstandingPigment, 41746, false, 0.0, 0, 0.15, 0.0, 1.0, "SUNPMMA-S50"));
            // The codes in this run are not in numeric order (6M013, 6M188, 6M147, ...). What
            // keeps the list consistent is that the fifth argument rises by one per line.
            AddIngredient(Toners._6M188, new IngredientInfo(IngredientType.Resin, 1.17, ColorGroup.Base, Availability.OutstandingPigment, 41747, false, 0.0, 0, 0.15, 0.0, 1.0, "SUNPMMA-S100"));
            // Each code passed here also needs an entry in InitializeConversionFactors. There,
            // 6M147 sits between 6M114 and 6M150 in code order.
            AddIngredient(Toners._6M147, new IngredientInfo(IngredientType.Resin, 1.17, ColorGroup.Base, Availability.OutstandingPigment, 41748, false, 0.0, 0, 0.15, 0.0, 1.0, "SUNPMMA-S150"));
            // This is entry 41749, at position 8. It differs from its neighbours only in the code,
            // the fifth argument and the last string.
            AddIngredient(Toners._6M167, new IngredientInfo(IngredientType.Resin, 1.17, ColorGroup.Base, Availability.OutstandingPigment, 41749, false, 0.0, 0, 0.15, 0.0, 1.0, "SUNPMMA-S200"));
            // In the conversion table and in Toners, 6M034 sits between 6M018 and 6M101, because
            // at the third character '0' compares below '1'.
            AddIngredient(Toners._6M034, new IngredientInfo(IngredientType.Resin, 1.17, ColorGroup.Base, Availability.OutstandingPigment, 41750, false, 0.0, 0, 0.15, 0.0, 1.0, "SUNPMMA-S250"));
            // Like every call in this method, the sixth argument is false and the seventh, eighth,
            // tenth and eleventh are 0.0, 0, 0.0 and 1.0. Only the ninth argument varies in this
            // part of the list.
            AddIngredient(Toners._6M187, new IngredientInfo(IngredientType.Resin, 1.17, ColorGroup.Base, Availability.OutstandingPigment, 41751, false, 0.0, 0, 0.15, 0.0, 1.0, "SUNPMMA-S300"));
            // A resin added to this run should still take 41904 and go at the end. Inserting it
            // here with a mid-run number would force every later fifth argument to shift by one.
            AddIngredient(Toners._6M008, new IngredientInfo(IngredientType.Resin, 1.17, ColorGroup.Base, Availability.OutstandingPigment, 41752, false, 0.0, 0, 0.15, 0.0, 1.0, "SUNPMMA-S400"));
            // This is the last of the 1.17 entries; 41753 - 41746 + 1 = 8 confirms the run length.
            AddIngredient(Toners._6M201, new IngredientInfo(IngredientType.Resin, 1.17, ColorGroup.Base, Availability.OutstandingPigment, 41753, false, 0.0, 0, 0.15, 0.0, 1.0, "SUNPMMA-S500"));
            // This is the fourteenth and last Resin entry, at position 13. Every call in this
            // method, resin or not, passes Availability.OutstandingPigment.
            AddIngredient(Toners._50_CJS_350, new IngredientInfo(IngredientType.Resin, 0.9, ColorGroup.Base, Availability.OutstandingPigment, 41754, false, 0.0, 0, 0.1, 0.0, 1.0, "CAB 381-20 SOLUTION"));
            // From here on the ninth argument is 0.0. Only the resin lines above set it.
            AddIngredient(Toners._50_CJS_10009, new IngredientInfo(IngredientType.Solvent, 0.92, ColorGroup.Base, Availability.OutstandingPigment, 41755, false, 0.0, 0, 0.0, 0.0, 1.0, "HG CLEAR BASE 909"));
            // Both Solvent entries use ColorGroup.Base, like the resins. 820-CJS-275L is the only
            // 820 code that is not registered as a Colorant.
            AddIngredient(Toners._820_CJS_275L, new IngredientInfo(IngredientType.Solvent, 0.96, ColorGroup.Base, Availability.OutstandingPigment, 41756, false, 0.0, 0, 0.0, 0.0, 1.0, "P-COAT CLEAR INTERMEDTATE-5"));
            // This is the first of three Accelerator entries, 41757 to 41759. 7E002 and 7E003
            // share the second argument 0.8, the smallest value anywhere in this method.
            AddIngredient(Toners._7E002, new IngredientInfo(IngredientType.Accelerator, 0.8, ColorGroup.Base, Availability.OutstandingPigment, 41757, false, 0.0, 0, 0.0, 0.0, 1.0, "EAC"));
            // This line differs from the one above only in the code, the fifth argument 41758 and
            // the last string.
            AddIngredient(Toners._7E003, new IngredientInfo(IngredientType.Accelerator, 0.8, ColorGroup.Base, Availability.OutstandingPigment, 41758, false, 0.0, 0, 0.0, 0.0, 1.0, "NBAC"));
            // This accelerator uses 0.92, the same second argument as the first Solvent entry.
            // Nothing in this method ties the second argument to the ingredient type.
            AddIngredient(Toners._7G021, new IngredientInfo(IngredientType.Accelerator, 0.92, ColorGroup.Base, Availability.OutstandingPigment, 41759, false, 0.0, 0, 0.0, 0.0, 1.0, "DOWANOL PM GLYCOL ETHER STD GRADE"));
            // This is the only BaseExtender entry, at position 41760 - 41741 = 19. Its 1.9 is the
            // largest second argument among the ColorGroup.Base lines.
            AddIngredient(Toners._6S178, new IngredientInfo(IngredientType.BaseExtender, 1.9, ColorGroup.Base, Availability.OutstandingPigment, 41760, false, 0.0, 0, 0.0, 0.0, 1.0, "Acematt OK 607"));
            // Effect pigments are the one ingredient type given ColorGroup.None as a whole group.
            // Some pigments further down also use None.
            AddIngredient(Toners._5A056, new IngredientInfo(IngredientType.EffectPigment, 1.59, ColorGroup.None, Availability.OutstandingPigment, 41761, false, 0.0, 0, 0.0, 0.0, 1.0, "AN-0620N"));
            // The EffectPigment entries run from 41761 to 41777, seventeen calls. Their second
            // arguments range from 1.3 to 2.1.
            AddIngredient(Toners._5A242, new IngredientInfo(IngredientType.EffectPigment, 1.42, ColorGroup.None, Availability.OutstandingPigment, 41762, false, 0.0, 0, 0.0, 0.0, 1.0, "ALUMINUM SLURRY 108"));
            // The 5A codes are added here in the same order as in the conversion table, except
            // 5AB92, which is registered much later as a Pigment.
            AddIngredient(Toners._5A803, new IngredientInfo(IngredientType.EffectPigment, 1.58, ColorGroup.None, Availability.OutstandingPigment, 41763, false, 0.0, 0, 0.0, 0.0, 1.0, "ALUMINUM PASTE LX-337S"));
            // The value 1.68 here sits between 1.58 and 1.6 on the neighbouring lines, so the
            // second argument varies per toner even inside one type.
            AddIngredient(Toners._5A847, new IngredientInfo(IngredientType.EffectPigment, 1.68, ColorGroup.None, Availability.OutstandingPigment, 41764, false, 0.0, 0, 0.0, 0.0, 1.0, "LX-9806"));
            // This is entry 41765, at position 24, and it begins three consecutive entries with
            // second argument 1.6.
            AddIngredient(Toners._5A861, new IngredientInfo(IngredientType.EffectPigment, 1.6, ColorGroup.None, Availability.OutstandingPigment, 41765, false, 0.0, 0, 0.0, 0.0, 1.0, "ALUMINUM PASTE LX-8528S"));
            // This is the second of the three 1.6 entries. 5AB21, 5AC18 and 5AD20 come in the same
            // relative order as in Toners.
            AddIngredient(Toners._5AB21, new IngredientInfo(IngredientType.EffectPigment, 1.6, ColorGroup.None, Availability.OutstandingPigment, 41766, false, 0.0, 0, 0.0, 0.0, 1.0, "ALUMINUM PAST LX-6216"));
            // The code 5AB92 falls between 5AB21 and 5AC18 in Toners, yet 41766 is followed
            // directly by 41767. Numbers follow the calls, so a code added elsewhere leaves no gap
            // here.
            AddIngredient(Toners._5AC18, new IngredientInfo(IngredientType.EffectPigment, 1.6, ColorGroup.None, Availability.OutstandingPigment, 41767, false, 0.0, 0, 0.0, 0.0, 1.0, "LX-60075"));
            // The value is 1.4 here, while 5AE12 on the next line has 1.74, the largest value
            // among the 5A entries.
            AddIngredient(Toners._5AD20, new IngredientInfo(IngredientType.EffectPigment, 1.4, ColorGroup.None, Availability.OutstandingPigment, 41768, false, 0.0, 0, 0.0, 0.0, 1.0, "ALUMINIUM PASTE STAPA ZP 10778"));
            AddIngredient(Toners._5AE12, new IngredientInfo(IngredientType.EffectPigment, 1.74, ColorGroup.None, Availability.OutstandingPigment, 41769, false, 0.0, 0, 0.0, 0.0, 1.0, "SILBERLINE SFB-9012"));
            // 5AE62 shares 1.42 with 5A242 at 41762. The second argument is not unique across
            // toners, so it cannot stand in for the code.
            AddIngredient(Toners._5AE62, new IngredientInfo(IngredientType.EffectPigment, 1.42, ColorGroup.None, Availability.OutstandingPigment, 41770, false, 0.0, 0, 0.0, 0.0, 1.0, "XY-1002"));
            // This is entry 41771, at position 30.
            AddIngredient(Toners._5AF16, new IngredientInfo(IngredientType.EffectPigment, 1.58, ColorGroup.None, Availability.OutstandingPigment, 41771, false, 0.0, 0, 0.0, 0.0, 1.0, "LX-9808A ALUMINIUM PASTE"));
            // This is the first of four consecutive entries with second argument 1.5, running from
            // 41772 to 41775.
            AddIngredient(Toners._5AG22, new IngredientInfo(IngredientType.EffectPigment, 1.5, ColorGroup.None, Availability.OutstandingPigment, 41772, false, 0.0, 0, 0.0, 0.0, 1.0, "ALUMINIUM PASTE ZA008"));
            AddIngredient(Toners._5AG23, new IngredientInfo(IngredientType.EffectPigment, 1.5, ColorGroup.None, Availability.OutstandingPigment, 41773, false, 0.0, 0, 0.0, 0.0, 1.0, "ZA002"));
            AddIngredient(Toners._5AG24, new IngredientInfo(IngredientType.EffectPigment, 1.5, ColorGroup.None, Availability.OutstandingPigment, 41774, false, 0.0, 0, 0.0, 0.0, 1.0, "L60319"));
            // This line closes the 1.5 run. 5AG49 and 5AG60 follow 5AG24 here just as they do in
            // Toners.
            AddIngredient(Toners._5AG49, new IngredientInfo(IngredientType.EffectPigment, 1.5, ColorGroup.None, Availability.OutstandingPigment, 41775, false, 0.0, 0, 0.0, 0.0, 1.0, "ALUMINIUM PASTE TPA-5605"));
            // The value 1.3 is the smallest second argument among the EffectPigment entries.
            AddIngredient(Toners._5AG60, new IngredientInfo(IngredientType.EffectPigment, 1.3, ColorGroup.None, Availability.OutstandingPigment, 41776, false, 0.0, 0, 0.0, 0.0, 1.0, "ALUMINIUM PASTE L-63914"));
            // 6S146 is the only EffectPigment whose code does not start with 5A, and its 2.1 is
            // the group's largest. The type comes from the IngredientInfo, not the code prefix, as
            // 6S178 being a BaseExtender also shows.
            AddIngredient(Toners._6S146, new IngredientInfo(IngredientType.EffectPigment, 2.1, ColorGroup.None, Availability.OutstandingPigment, 41777, false, 0.0, 0, 0.0, 0.0, 1.0, "SYLOID 7000"));
            // This is the first Pigment entry, 41778. Pigment entries run to 41882, 105 calls, the
            // largest group in the method: 14 Resin, 2 Solvent, 3 Accelerator, 1 BaseExtender, 17
            // EffectPigment, 105 Pigment and 21 Colorant make 163.
            AddIngredient(Toners._5P512, new IngredientInfo(IngredientType.Pigment, 2.9, ColorGroup.White, Availability.OutstandingPigment, 41778, false, 0.0, 0, 0.0, 0.0, 1.0, "R-900M"));
            // The seven White entries from 41778 to 41784 have second arguments from 2.65 to 3.25.
            AddIngredient(Toners._5P474, new IngredientInfo(IngredientType.Pigment, 3.0, ColorGroup.White, Availability.OutstandingPigment, 41779, false, 0.0, 0, 0.0, 0.0, 1.0, "R-900D"));
            // The value 2.65 appears again at 41782, two lines down. Repeated second arguments are
            // common in this list and do not identify a toner.
            AddIngredient(Toners._5P989, new IngredientInfo(IngredientType.Pigment, 2.65, ColorGroup.White, Availability.OutstandingPigment, 41780, false, 0.0, 0, 0.0, 0.0, 1.0, "AX-901K"));
            AddIngredient(Toners._5P983, new IngredientInfo(IngredientType.Pigment, 3.2, ColorGroup.White, Availability.OutstandingPigment, 41781, false, 0.0, 0, 0.0, 0.0, 1.0, "C-901K"));
            // This is entry 41782, at position 41.
            AddIngredient(Toners._5P973, new IngredientInfo(IngredientType.Pigment, 2.65, ColorGroup.White, Availability.OutstandingPigment, 41782, false, 0.0, 0, 0.0, 0.0, 1.0, "AX-901B"));
            // The value 3.25 is the largest in the opening White run.
            AddIngredient(Toners._5P489, new IngredientInfo(IngredientType.Pigment, 3.25, ColorGroup.White, Availability.OutstandingPigment, 41783, false, 0.0, 0, 0.0, 0.0, 1.0, "C-109D"));
            // This line ends the opening White run. The next line switches to ColorGroup.Red, and
            // groups alternate freely from there on.
            AddIngredient(Toners._5P880, new IngredientInfo(IngredientType.Pigment, 2.95, ColorGroup.White, Availability.OutstandingPigment, 41784, false, 0.0, 0, 0.0, 0.0, 1.0, "C-109B"));
            // The value 4.0 is the largest second argument in the method, and 0.8 on the
            // accelerator lines is the smallest, so every entry falls between them.
            AddIngredient(Toners._5PA00, new IngredientInfo(IngredientType.Pigment, 4.0, ColorGroup.Red, Availability.OutstandingPigment, 41785, false, 0.0, 0, 0.0, 0.0, 1.0, "AE-660K"));
            // This Orange entry, 41786, is followed by a White one. The Pigment section is not
            // grouped by color, so a new pigment of any group simply goes at the end.
            AddIngredient(Toners._5PB01, new IngredientInfo(IngredientType.Pigment, 3.9, ColorGroup.Orange, Availability.OutstandingPigment, 41786, false, 0.0, 0, 0.0, 0.0, 1.0, "AE-781K"));
            AddIngredient(Toners._5PA96, new IngredientInfo(IngredientType.Pigment, 3.6, ColorGroup.White, Availability.OutstandingPigment, 41787, false, 0.0, 0, 0.0, 0.0, 1.0, "AE-901K-OP"));
            // The value 2.75 here is well below the 3.9 two lines up, though both entries are
            // Orange.
            AddIngredient(Toners._5P900, new IngredientInfo(IngredientType.Pigment, 2.75, ColorGroup.Orange, Availability.OutstandingPigment, 41788, false, 0.0, 0, 0.0, 0.0, 1.0, "AX-781B"));
            // This is the first of three Black entries in a row, 41789 to 41791. The fourth Black
            // pigment is 5P967 at 41882.
            AddIngredient(Toners._5P931, new IngredientInfo(IngredientType.Pigment, 3.35, ColorGroup.Black, Availability.OutstandingPigment, 41789, false, 0.0, 0, 0.0, 0.0, 1.0, "C-119D"));
            AddIngredient(Toners._5P782, new IngredientInfo(IngredientType.Pigment, 3.65, ColorGroup.Black, Availability.OutstandingPigment, 41790, false, 0.0, 0, 0.0, 0.0, 1.0, "C-118K"));
            AddIngredient(Toners._5P697, new IngredientInfo(IngredientType.Pigment, 2.95, ColorGroup.Black, Availability.OutstandingPigment, 41791, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD215"));
            // This starts two adjacent Gold entries sharing 3.95. 5P910 and 5P911 are also
            // adjacent in Toners.
            AddIngredient(Toners._5P910, new IngredientInfo(IngredientType.Pigment, 3.95, ColorGroup.Gold, Availability.OutstandingPigment, 41792, false, 0.0, 0, 0.0, 0.0, 1.0, "ME2040PS"));
            AddIngredient(Toners._5P911, new IngredientInfo(IngredientType.Pigment, 3.95, ColorGroup.Gold, Availability.OutstandingPigment, 41793, false, 0.0, 0, 0.0, 0.0, 1.0, "ME2025PS"));
            // This starts a run with second argument 3.05 that mixes White and Gold entries. The
            // value is shared across groups, not tied to one.
            AddIngredient(Toners._5P775, new IngredientInfo(IngredientType.Pigment, 3.05, ColorGroup.White, Availability.OutstandingPigment, 41794, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD6005"));
            // This is entry 41795, at position 54.
            AddIngredient(Toners._5P800, new IngredientInfo(IngredientType.Pigment, 3.05, ColorGroup.White, Availability.OutstandingPigment, 41795, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD6003"));
            AddIngredient(Toners._5P672, new IngredientInfo(IngredientType.Pigment, 3.05, ColorGroup.White, Availability.OutstandingPigment, 41796, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD6002"));
            // Three Gold entries follow, 41797 to 41799, with second arguments 3.05, 3.05 and
            // 2.95.
            AddIngredient(Toners._5P700, new IngredientInfo(IngredientType.Pigment, 3.05, ColorGroup.Gold, Availability.OutstandingPigment, 41797, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD 300 Pearlescent Gold"));
            AddIngredient(Toners._5P645, new IngredientInfo(IngredientType.Pigment, 3.05, ColorGroup.Gold, Availability.OutstandingPigment, 41798, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD201"));
            AddIngredient(Toners._5P675, new IngredientInfo(IngredientType.Pigment, 2.95, ColorGroup.Gold, Availability.OutstandingPigment, 41799, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD205"));
            // This starts an Orange pair, 41800 and 41801.
            AddIngredient(Toners._5P644, new IngredientInfo(IngredientType.Pigment, 3.15, ColorGroup.Orange, Availability.OutstandingPigment, 41800, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD221"));
            AddIngredient(Toners._5P673, new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.Orange, Availability.OutstandingPigment, 41801, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD225"));
            // This starts a Red pair, 41802 and 41803. Red appears in many separate places across
            // the Pigment section.
            AddIngredient(Toners._5P676, new IngredientInfo(IngredientType.Pigment, 3.05, ColorGroup.Red, Availability.OutstandingPigment, 41802, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD211"));
            AddIngredient(Toners._5P757, new IngredientInfo(IngredientType.Pigment, 2.95, ColorGroup.Red, Availability.OutstandingPigment, 41803, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD217"));
            // This is the only line whose last string equals its toner code.
            AddIngredient(Toners._5P651, new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.BlueGreen, Availability.OutstandingPigment, 41804, false, 0.0, 0, 0.0, 0.0, 1.0, "5P651"));
            AddIngredient(Toners._5P754, new IngredientInfo(IngredientType.Pigment, 3.15, ColorGroup.BlueGreen, Availability.OutstandingPigment, 41805, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD235"));
            // This starts a Violet pair, 41806 and 41807, both with 3.05.
            AddIngredient(Toners._5P698, new IngredientInfo(IngredientType.Pigment, 3.05, ColorGroup.Violet, Availability.OutstandingPigment, 41806, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD223"));
            AddIngredient(Toners._5P831, new IngredientInfo(IngredientType.Pigment, 3.05, ColorGroup.Violet, Availability.OutstandingPigment, 41807, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD219"));
            // Red returns for two lines, 41808 and 41809.
            AddIngredient(Toners._5P679, new IngredientInfo(IngredientType.Pigment, 3.05, ColorGroup.Red, Availability.OutstandingPigment, 41808, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD524"));
            AddIngredient(Toners._5P750, new IngredientInfo(IngredientType.Pigment, 3.05, ColorGroup.Red, Availability.OutstandingPigment, 41809, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD504"));
            // This starts four Blue entries in a row, 41810 to 41813.
            AddIngredient(Toners._5P898, new IngredientInfo(IngredientType.Pigment, 3.05, ColorGroup.Blue, Availability.OutstandingPigment, 41810, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD522"));
            AddIngredient(Toners._5P666, new IngredientInfo(IngredientType.Pigment, 2.9, ColorGroup.Blue, Availability.OutstandingPigment, 41811, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD502"));
            AddIngredient(Toners._5P806, new IngredientInfo(IngredientType.Pigment, 2.95, ColorGroup.Blue, Availability.OutstandingPigment, 41812, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD520"));
            AddIngredient(Toners._5P772, new IngredientInfo(IngredientType.Pigment, 2.95, ColorGroup.Blue, Availability.OutstandingPigment, 41813, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD500"));
            AddIngredient(Toners._5P773, new IngredientInfo(IngredientType.Pigment, 3.0, ColorGroup.Red, Availability.OutstandingPigment, 41814, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD525"));
            AddIngredient(Toners._5P755, new IngredientInfo(IngredientType.Pigment, 3.05, ColorGroup.Red, Availability.OutstandingPigment, 41815, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD323"));
            AddIngredient(Toners._5P702, new IngredientInfo(IngredientType.Pigment, 3.05, ColorGroup.Gold, Availability.OutstandingPigment, 41816, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD303"));
            // This starts three Orange entries, 41817 to 41819.
            AddIngredient(Toners._5P941, new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.Orange, Availability.OutstandingPigment, 41817, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD422B"));
            AddIngredient(Toners._5P701, new IngredientInfo(IngredientType.Pigment, 3.05, ColorGroup.Orange, Availability.OutstandingPigment, 41818, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD425B"));
            AddIngredient(Toners._5P753, new IngredientInfo(IngredientType.Pigment, 3.05, ColorGroup.Orange, Availability.OutstandingPigment, 41819, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD427"));
            AddIngredient(Toners._5P805, new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.Violet, Availability.OutstandingPigment, 41820, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD419B"));
            // This starts a Green pair, 41821 and 41822, both with 2.95.
            AddIngredient(Toners._5P653, new IngredientInfo(IngredientType.Pigment, 2.95, ColorGroup.Green, Availability.OutstandingPigment, 41821, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD401"));
            AddIngredient(Toners._5P654, new IngredientInfo(IngredientType.Pigment, 2.95, ColorGroup.Green, Availability.OutstandingPigment, 41822, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD402"));
            // 5PB64 comes last among the 5PB codes in Toners and in the conversion table, but here
            // it precedes most of them. The order in this method does not follow the constants.
            AddIngredient(Toners._5PB64, new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.Orange, Availability.OutstandingPigment, 41823, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD9224BOT"));
            AddIngredient(Toners._5P573, new IngredientInfo(IngredientType.Pigment, 2.9, ColorGroup.Red, Availability.OutstandingPigment, 41824, false, 0.0, 0, 0.0, 0.0, 1.0, "F10-51"));
            AddIngredient(Toners._5P838, new IngredientInfo(IngredientType.Pigment, 3.2, ColorGroup.Gold, Availability.OutstandingPigment, 41825, false, 0.0, 0, 0.0, 0.0, 1.0, "M40-58SW"));
            // This is the first of four Pigment entries with ColorGroup.None, 41826 to 41829. The
            // only other Pigment using None is 5PB62 at 41878.
            AddIngredient(Toners._5P311, new IngredientInfo(IngredientType.Pigment, 2.7, ColorGroup.None, Availability.OutstandingPigment, 41826, false, 0.0, 0, 0.0, 0.0, 1.0, "T20-01"));
            // The value 2.8 here differs from the 2.7 used by the other three entries of this None
            // run.
            AddIngredient(Toners._5P612, new IngredientInfo(IngredientType.Pigment, 2.8, ColorGroup.None, Availability.OutstandingPigment, 41827, false, 0.0, 0, 0.0, 0.0, 1.0, "T20-02"));
            AddIngredient(Toners._5P523, new IngredientInfo(IngredientType.Pigment, 2.7, ColorGroup.None, Availability.OutstandingPigment, 41828, false, 0.0, 0, 0.0, 0.0, 1.0, "T20-03"));
            AddIngredient(Toners._5P614, new IngredientInfo(IngredientType.Pigment, 2.7, ColorGroup.None, Availability.OutstandingPigment, 41829, false, 0.0, 0, 0.0, 0.0, 1.0, "T20-04"));
            // This starts a Green pair, 41830 and 41831.
            AddIngredient(Toners._5P548, new IngredientInfo(IngredientType.Pigment, 3.15, ColorGroup.Green, Availability.OutstandingPigment, 41830, false, 0.0, 0, 0.0, 0.0, 1.0, "9612SW"));
            AddIngredient(Toners._5P330, new IngredientInfo(IngredientType.Pigment, 2.9, ColorGroup.Green, Availability.OutstandingPigment, 41831, false, 0.0, 0, 0.0, 0.0, 1.0, "9602SW"));
            // The value 2.5 is the smallest second argument among the Pigment entries.
            AddIngredient(Toners._5P874, new IngredientInfo(IngredientType.Pigment, 2.5, ColorGroup.White, Availability.OutstandingPigment, 41832, false, 0.0, 0, 0.0, 0.0, 1.0, "Miraval 95311"));
            AddIngredient(Toners._5P779, new IngredientInfo(IngredientType.Pigment, 3.2, ColorGroup.Red, Availability.OutstandingPigment, 41833, false, 0.0, 0, 0.0, 0.0, 1.0, "Pyrisma T40-21 Red SW"));
            // 5AB92 is the only 5A code of type Pigment, at 41834. Its conversion entry sits
            // between 5AB21 and 5AC18.
            AddIngredient(Toners._5AB92, new IngredientInfo(IngredientType.Pigment, 3.8, ColorGroup.White, Availability.OutstandingPigment, 41834, false, 0.0, 0, 0.0, 0.0, 1.0, "Xirallic T61-10SW"));
            // Of the 48 Pigment lines from 41835 to 41882, all use 3.1 except 5P671 (3.05) and
            // 5P967 (2.95).
            AddIngredient(Toners._5PB39, new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.White, Availability.OutstandingPigment, 41835, false, 0.0, 0, 0.0, 0.0, 1.0, "KC9111-WR EXTERIOR FINE SATIN"));
            AddIngredient(Toners._5PB21, new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.White, Availability.OutstandingPigment, 41836, false, 0.0, 0, 0.0, 0.0, 1.0, "KC9119-SW EXTERIOR POLAR WHITE"));
            AddIngredient(Toners._5PA40, new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.White, Availability.OutstandingPigment, 41837, false, 0.0, 0, 0.0, 0.0, 1.0, "KC 9103-SW EXTERIOR STERLING SILVER"));
            AddIngredient(Toners._5PA31, new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.White, Availability.OutstandingPigment, 41838, false, 0.0, 0, 0.0, 0.0, 1.0, "CRYSTAL SLIVER WHITE SERIES KC8200K"));
            AddIngredient(Toners._5PA39, new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.White, Availability.OutstandingPigment, 41839, false, 0.0, 0, 0.0, 0.0, 1.0, "KC 9153WR"));
            // This line ends a run of six White entries, 41835 to 41840.
            AddIngredient(Toners._5PA80, new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.White, Availability.OutstandingPigment, 41840, false, 0.0, 0, 0.0, 0.0, 1.0, "EXTERIOR PENGUIN WHITE KC98300-SW"));
            // This starts a Gold pair, 41841 and 41842.
            AddIngredient(Toners._5PB19, new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.Gold, Availability.OutstandingPigment, 41841, false, 0.0, 0, 0.0, 0.0, 1.0, "KC9201-SW EXTERIOR GOLD SATIN"));
            AddIngredient(Toners._5P914, new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.Gold, Availability.OutstandingPigment, 41842, false, 0.0, 0, 0.0, 0.0, 1.0, "EXTERIOR PLATINUM PEARL KC9205 SW"));
            AddIngredient(Toners._5PB20, new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.Orange, Availability.OutstandingPigment, 41843, false, 0.0, 0, 0.0, 0.0, 1.0, "KC9221-SW EXTERIOR BLUE SATIN"));
            AddIngredient(Toners._5P915, new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.Orange, Availability.OutstandingPigment, 41844, false, 0.0, 0, 0.0, 0.0, 1.0, "EXTERIOR BLUE PEARL KC9225-SW"));
            // This starts a Red run, 41845 to 41847.
            AddIngredient(Toners._5PB07, new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.Red, Availability.OutstandingPigment, 41845, false, 0.0, 0, 0.0, 0.0, 1.0, "KC9211-SW"));
            AddIngredient(Toners._5PB23, new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.Red, Availability.OutstandingPigment, 41846, false, 0.0, 0, 0.0, 0.0, 1.0, "KC9215-SW EXTERIOR RED PIGMENT"));
            AddIngredient(Toners._5PB38, new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.Red, Availability.OutstandingPigment, 41847, false, 0.0, 0, 0.0, 0.0, 1.0, "KC9217-SW"));
            // This starts a BlueGreen pair, 41848 and 41849.
            AddIngredient(Toners._5PB45, new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.BlueGreen, Availability.OutstandingPigment, 41848, false, 0.0, 0, 0.0, 0.0, 1.0, "KC9231-SW EXTEIOR GREEN SATIN"));
            AddIngredient(Toners._5PB35, new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.BlueGreen, Availability.OutstandingPigment, 41849, false, 0.0, 0, 0.0, 0.0, 1.0, "KC9235-SW EXTERIOR GREEN PEARL"));
            AddIngredient(Toners._5PB28, new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.Orange, Availability.OutstandingPigment, 41850, false, 0.0, 0, 0.0, 0.0, 1.0, "KC9223-SW EXTERIOR VIOLET SATIN"));
            AddIngredient(Toners._5PB25, new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.Violet, Availability.OutstandingPigment, 41851, false, 0.0, 0, 0.0, 0.0, 1.0, "KC9219-SW EXTERIOR VIOLET PEARL"));
            AddIngredient(Toners._5PB36, new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.Red, Availability.OutstandingPigment, 41852, false, 0.0, 0, 0.0, 0.0, 1.0, "KC9524-SW"));
            AddIngredient(Toners._5P916, new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.Red, Availability.OutstandingPigment, 41853, false, 0.0, 0, 0.0, 0.0, 1.0, "EXTERIOR WINE RED KC9504-SW"));
            // This starts four Blue entries in a row, 41854 to 41857.
            AddIngredient(Toners._5PB37, new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.Blue, Availability.OutstandingPigment, 41854, false, 0.0, 0, 0.0, 0.0, 1.0, "KC9522-SW"));
            AddIngredient(Toners._5PB27, new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.Blue, Availability.OutstandingPigment, 41855, false, 0.0, 0, 0.0, 0.0, 1.0, "KC9502-SW"));
            AddIngredient(Toners._5PB44, new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.Blue, Availability.OutstandingPigment, 41856, false, 0.0, 0, 0.0, 0.0, 1.0, "KC9520-SW"));
            AddIngredient(Toners._5PB24, new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.Blue, Availability.OutstandingPigment, 41857, false, 0.0, 0, 0.0, 0.0, 1.0, "KC9500-SW"));
            AddIngredient(Toners._5PB52, new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.Red, Availability.OutstandingPigment, 41858, false, 0.0, 0, 0.0, 0.0, 1.0, "KC9505-SW"));
            AddIngredient(Toners._5PB46, new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.Gold, Availability.OutstandingPigment, 41859, false, 0.0, 0, 0.0, 0.0, 1.0, "KC9323-SW"));
            AddIngredient(Toners._5PB40, new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.Gold, Availability.OutstandingPigment, 41860, false, 0.0, 0, 0.0, 0.0, 1.0, "KC9303-WR"));
            // This White entry, 41861, comes twenty-one lines after the last White run ended at
            // 41840.
            AddIngredient(Toners._5PB26, new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.White, Availability.OutstandingPigment, 41861, false, 0.0, 0, 0.0, 0.0, 1.0, "EXTERIOR FINE SATIN KC9108-SW"));
            AddIngredient(Toners._5PA63, new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.Red, Availability.OutstandingPigment, 41862, false, 0.0, 0, 0.0, 0.0, 1.0, "KC820M5-Red Pearl High chroma SW"));
            AddIngredient(Toners._5PA59, new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.Gold, Availability.OutstandingPigment, 41863, false, 0.0, 0, 0.0, 0.0, 1.0, "Exterior Green satin Gold KC9327 SW"));
            AddIngredient(Toners._5P858, new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.Gold, Availability.OutstandingPigment, 41864, false, 0.0, 0, 0.0, 0.0, 1.0, "Exterior Green Brigh Gold KC9307 SW"));
            AddIngredient(Toners._5PB22, new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.Orange, Availability.OutstandingPigment, 41865, false, 0.0, 0, 0.0, 0.0, 1.0, "SyaKarp 835R5-SW"));
            // This is entry 41866, at position 125.
            AddIngredient(Toners._5PB18, new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.BlueGreen, Availability.OutstandingPigment, 41866, false, 0.0, 0, 0.0, 0.0, 1.0, "SyaKarp 835R7-SW"));
            AddIngredient(Toners._5PB47, new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.Violet, Availability.OutstandingPigment, 41867, false, 0.0, 0, 0.0, 0.0, 1.0, "SyaKarp 835R3-SW"));
            AddIngredient(Toners._5PA91, new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.Orange, Availability.OutstandingPigment, 41868, false, 0.0, 0, 0.0, 0.0, 1.0, "EXTERIOR BLAND AMETHYST SYAKARP 835R4-SW"));
            AddIngredient(Toners._5PB49, new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.Red, Availability.OutstandingPigment, 41869, false, 0.0, 0, 0.0, 0.0, 1.0, "XillaMaya F60-51 SW Radiant Red"));
            AddIngredient(Toners._5PB48, new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.Blue, Availability.OutstandingPigment, 41870, false, 0.0, 0, 0.0, 0.0, 1.0, "XillaMaya F60-50 SW Fireside Copper"));
            AddIngredient(Toners._5PB34, new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.Gold, Availability.OutstandingPigment, 41871, false, 0.0, 0, 0.0, 0.0, 1.0, "XillaMaya T60-20 SW Sunbeam Gold"));
            // This starts a BlueGreen pair, 41872 and 41873.
            AddIngredient(Toners._5PA35, new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.BlueGreen, Availability.OutstandingPigment, 41872, false, 0.0, 0, 0.0, 0.0, 1.0, "XillaMaya T60-24 SW Stellar Green"));
            AddIngredient(Toners._5PB51, new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.BlueGreen, Availability.OutstandingPigment, 41873, false, 0.0, 0, 0.0, 0.0, 1.0, "XillaMaya T60-25 SW Cosmic Turquoise"));
            AddIngredient(Toners._5PA86, new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.Red, Availability.OutstandingPigment, 41874, false, 0.0, 0, 0.0, 0.0, 1.0, "XillaMaya T60-21 SW Solaris Red"));
            AddIngredient(Toners._5PB50, new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.Orange, Availability.OutstandingPigment, 41875, false, 0.0, 0, 0.0, 0.0, 1.0, "XillaMaya T60-23 SW Galaxy Blue"));
            AddIngredient(Toners._5PB33, new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.White, Availability.OutstandingPigment, 41876, false, 0.0, 0, 0.0, 0.0, 1.0, "XillaMaya T60-10 SW Crystal Silver"));
            AddIngredient(Toners._5PB54, new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.White, Availability.OutstandingPigment, 41877, false, 0.0, 0, 0.0, 0.0, 1.0, "T50-10"));
            // 5PB62 at 41878 is the last Pigment entry with ColorGroup.None.
            AddIngredient(Toners._5PB62, new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.None, Availability.OutstandingPigment, 41878, false, 0.0, 0, 0.0, 0.0, 1.0, "KC19818D"));
            AddIngredient(Toners._5PA51, new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.Gold, Availability.OutstandingPigment, 41879, false, 0.0, 0, 0.0, 0.0, 1.0, "KC9302-SW"));
            // The value 3.05 here is one of the two breaks in the closing run of 3.1 values.
            AddIngredient(Toners._5P671, new IngredientInfo(IngredientType.Pigment, 3.05, ColorGroup.Red, Availability.OutstandingPigment, 41880, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD302 SATIN GOLD"));
            AddIngredient(Toners._5PA92, new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.Gold, Availability.OutstandingPigment, 41881, false, 0.0, 0, 0.0, 0.0, 1.0, "EXTERIOR BLAND GOLD SYAKARP 835R1-SW"));
            // This is the last Pigment entry, 41882, and the fourth Black one. Its 2.95 is the
            // other break in the 3.1 run.
            AddIngredient(Toners._5P967, new IngredientInfo(IngredientType.Pigment, 2.95, ColorGroup.Black, Availability.OutstandingPigment, 41882, false, 0.0, 0, 0.0, 0.0, 1.0, "C-119S"));
            // Colorant entries have second arguments near 1.0 (0.97 to 1.2), well below the
            // pigment entries above, which run from 2.5 to 4.0.
            AddIngredient(Toners._5UF84, new IngredientInfo(IngredientType.Colorant, 1.07, ColorGroup.BlueGreen, Availability.OutstandingPigment, 41883, false, 0.0, 0, 0.0, 0.0, 1.0, "PG 47F"));
            // The codes from here to 5UG01 come in the same order as in Toners. The codes jump
            // from 5UF92 to 5UF94 while the fifth argument steps from 41888 to 41889, because
            // numbering follows the calls, not the codes.
            AddIngredient(Toners._5UF85, new IngredientInfo(IngredientType.Colorant, 1.05, ColorGroup.Red, Availability.OutstandingPigment, 41884, false, 0.0, 0, 0.0, 0.0, 1.0, "PR 125"));
            AddIngredient(Toners._5UF89, new IngredientInfo(IngredientType.Colorant, 1.03, ColorGroup.Red, Availability.OutstandingPigment, 41885, false, 0.0, 0, 0.0, 0.0, 1.0, "PR 689"));
            AddIngredient(Toners._5UF90, new IngredientInfo(IngredientType.Colorant, 1.03, ColorGroup.Red, Availability.OutstandingPigment, 41886, false, 0.0, 0, 0.0, 0.0, 1.0, "P0 228F1"));
            AddIngredient(Toners._5UF91, new IngredientInfo(IngredientType.Colorant, 1.0, ColorGroup.Red, Availability.OutstandingPigment, 41887, false, 0.0, 0, 0.0, 0.0, 1.0, "PR 649"));
            // The value 0.97 is the smallest Colorant second argument. It is shared with four of
            // the 820 colorant entries below.
            AddIngredient(Toners._5UF92, new IngredientInfo(IngredientType.Colorant, 0.97, ColorGroup.Gold, Availability.OutstandingPigment, 41888, false, 0.0, 0, 0.0, 0.0, 1.0, "PY 213"));
            AddIngredient(Toners._5UF94, new IngredientInfo(IngredientType.Colorant, 1.02, ColorGroup.Red, Availability.OutstandingPigment, 41889, false, 0.0, 0, 0.0, 0.0, 1.0, "PR 681"));
            AddIngredient(Toners._5UF95, new IngredientInfo(IngredientType.Colorant, 0.99, ColorGroup.Violet, Availability.OutstandingPigment, 41890, false, 0.0, 0, 0.0, 0.0, 1.0, "PP 730"));
            // This starts an Orange pair, 41891 and 41892.
            AddIngredient(Toners._5UF96, new IngredientInfo(IngredientType.Colorant, 1.04, ColorGroup.Orange, Availability.OutstandingPigment, 41891, false, 0.0, 0, 0.0, 0.0, 1.0, "PB 733"));
            AddIngredient(Toners._5UF97, new IngredientInfo(IngredientType.Colorant, 1.02, ColorGroup.Orange, Availability.OutstandingPigment, 41892, false, 0.0, 0, 0.0, 0.0, 1.0, "PB633"));
            AddIngredient(Toners._5UF98, new IngredientInfo(IngredientType.Colorant, 0.99, ColorGroup.Red, Availability.OutstandingPigment, 41893, false, 0.0, 0, 0.0, 0.0, 1.0, "PR 659"));
            AddIngredient(Toners._5UF99, new IngredientInfo(IngredientType.Colorant, 1.05, ColorGroup.White, Availability.OutstandingPigment, 41894, false, 0.0, 0, 0.0, 0.0, 1.0, "PW 197"));
            // 5UG01 follows 5UF99 in Toners because 'G' sorts after 'F' at the third character.
            AddIngredient(Toners._5UG01, new IngredientInfo(IngredientType.Colorant, 1.04, ColorGroup.Black, Availability.OutstandingPigment, 41895, false, 0.0, 0, 0.0, 0.0, 1.0, "PBK 528"));
            // The 820 colorants, 41896 to 41903, follow their Toners order. They skip
            // 820-CJS-275L, which was registered earlier as a Solvent.
            AddIngredient(Toners._820_AJS_267L, new IngredientInfo(IngredientType.Colorant, 0.97, ColorGroup.Orange, Availability.OutstandingPigment, 41896, false, 0.0, 0, 0.0, 0.0, 1.0, "P-COAT BLUE RS BASE"));
            AddIngredient(Toners._820_AJS_268L, new IngredientInfo(IngredientType.Colorant, 0.97, ColorGroup.Violet, Availability.OutstandingPigment, 41897, false, 0.0, 0, 0.0, 0.0, 1.0, "P-COAT CARBAZOLE VIOLET BASE"));
            AddIngredient(Toners._820_AJS_269L, new IngredientInfo(IngredientType.Colorant, 0.97, ColorGroup.Violet, Availability.OutstandingPigment, 41898, false, 0.0, 0, 0.0, 0.0, 1.0, "P-COAT QUINACRIDONG VIOLET"));
            // This is the only Black entry among the Colorant lines besides 5UG01 at 41895.
            AddIngredient(Toners._820_BJS_213L, new IngredientInfo(IngredientType.Colorant, 1.01, ColorGroup.Black, Availability.OutstandingPigment, 41899, false, 0.0, 0, 0.0, 0.0, 1.0, "P-COAT BLACK BASE"));
            AddIngredient(Toners._820_RJS_363L, new IngredientInfo(IngredientType.Colorant, 0.99, ColorGroup.Red, Availability.OutstandingPigment, 41900, false, 0.0, 0, 0.0, 0.0, 1.0, "P-COAT RED YS BASE"));
            AddIngredient(Toners._820_RJS_515, new IngredientInfo(IngredientType.Colorant, 0.99, ColorGroup.Red, Availability.OutstandingPigment, 41901, false, 0.0, 0, 0.0, 0.0, 1.0, "P-COAT RED OXIDE LIGHT"));
            // The value 1.2 is the largest Colorant second argument.
            AddIngredient(Toners._820_WJS_239L, new IngredientInfo(IngredientType.Colorant, 1.2, ColorGroup.White, Availability.OutstandingPigment, 41902, false, 0.0, 0, 0.0, 0.0, 1.0, "P-COAT L WHITE BASE"));
            // This is the last call, 41903. A new ingredient goes after this line with 41904 and
            // also needs its own Toners constant and conversion entry.
            AddIngredient(Toners._820_YJS_277L, new IngredientInfo(IngredientType.Colorant, 0.97, ColorGroup.Gold, Availability.OutstandingPigment, 41903, false, 0.0, 0, 0.0, 0.0, 1.0, "P-COAT YELLOW OXIDE BASE"));
        }

        /// <summary>
        /// Maps each toner code to itself with a factor of 1.0, so a quantity converts unchanged;
        /// for example, 25 parts of 5P512 stay 25 parts. The list has 163 entries: one per
        /// ingredient added in InitializeIngredients and one per constant in Toners. Keep all three
        /// lists the same length when adding or removing a toner.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // The array initializer evaluates every AddConversionFactor call in order before
            // Contains checks the results, so one failing entry does not stop the ones after it.
            // Contains on a bool[] needs the System.Linq import at the top of the file.
            if(new bool[]{
                AddConversionFactor(Toners._50_CJS_10009, Toners._50_CJS_10009, 1.0, true),
                AddConversionFactor(Toners._50_CJS_350, Toners._50_CJS_350, 1.0, true),
                AddConversionFactor(Toners._5A056, Toners._5A056, 1.0, true),
                AddConversionFactor(Toners._5A242, Toners._5A242, 1.0, true),
                AddConversionFactor(Toners._5A803, Toners._5A803, 1.0, true),
                AddConversionFactor(Toners._5A847, Toners._5A847, 1.0, true),
                AddConversionFactor(Toners._5A861, Toners._5A861, 1.0, true),
                AddConversionFactor(Toners._5AB21, Toners._5AB21, 1.0, true),
                AddConversionFactor(Toners._5AB92, Toners._5AB92, 1.0, true),
                AddConversionFactor(Toners._5AC18, Toners._5AC18, 1.0, true),
                AddConversionFactor(Toners._5AD20, Toners._5AD20, 1.0, true),
                AddConversionFactor(Toners._5AE12, Toners._5AE12, 1.0, true),
                AddConversionFactor(Toners._5AE62, Toners._5AE62, 1.0, true),
                AddConversionFactor(Toners._5AF16, Toners._5AF16, 1.0, true),
                AddConversionFactor(Toners._5AG22, Toners._5AG22, 1.0, true),
                AddConversionFactor(Toners._5AG23, Toners._5AG23, 1.0, true),
                AddConversionFactor(Toners._5AG24, Toners._5AG24, 1.0, true),
                AddConversionFactor(Toners._5AG49, Toners._5AG49, 1.0, true),
                AddConversionFactor(Toners._5AG60, Toners._5AG60, 1.0, true),
                AddConversionFactor(Toners._5P311, Toners._5P311, 1.0, true),
                AddConversionFactor(Toners._5P330, Toners._5P330, 1.0, true),
                AddConversionFactor(Toners._5P474, Toners._5P474, 1.0, true),
                AddConversionFactor(Toners._5P489, Toners._5P489, 1.0, true),
                AddConversionFactor(Toners._5P512, Toners._5P512, 1.0, true),
                AddConversionFactor(Toners._5P523, Toners._5P523, 1.0, true),
                AddConversionFactor(Toners._5P548, Toners._5P548, 1.0, true),
                AddConversionFactor(Toners._5P573, Toners._5P573, 1.0, true),
                AddConversionFactor(Toners._5P612, Toners._5P612, 1.0, true),
                AddConversionFactor(Toners._5P614, Toners._5P614, 1.0, true),
                AddConversionFactor(Toners._5P644, Toners._5P644, 1.0, true),
                AddConversionFactor(Toners._5P645, Toners._5P645, 1.0, true),
                AddConversionFactor(Toners._5P651, Toners._5P651, 1.0, true),
                AddConversionFactor(Toners._5P653, Toners._5P653, 1.0, true),
                AddConversionFactor(Toners._5P654, Toners._5P654, 1.0, true),
                AddConversionFactor(Toners._5P666, Toners._5P666, 1.0, true),
                AddConversionFactor(Toners._5P671, Toners._5P671, 1.0, true),
                AddConversionFactor(Toners._5P672, Toners._5P672, 1.0, true),
                AddConversionFactor(Toners._5P673, Toners._5P673, 1.0, true),
                AddConversionFactor(Toners._5P675, Toners._5P675, 1.0, true),
                AddConversionFactor(Toners._5P676, Toners._5P676, 1.0, true),
                AddConversionFactor(Toners._5P679, Toners._5P679, 1.0, true),
                AddConversionFactor(Toners._5P697, Toners._5P697, 1.0, true),
                AddConversionFactor(Toners._5P698, Toners._5P698, 1.0, true),
                AddConversionFactor(Toners._5P700, Toners._5P700, 1.0, true),
                AddConversionFactor(Toners._5P701, Toners._5P701, 1.0, true),
                AddConversionFactor(Toners._5P702, Toners._5P702, 1.0, true),
                AddConversionFactor(Toners._5P750, Toners._5P750, 1.0, true),
                AddConversionFactor(Toners._5P753, Toners._5P753, 1.0, true),
                AddConversionFactor(Toners._5P754, Toners._5P754, 1.0, true),
                AddConversionFactor(Toners._5P755, Toners._5P755, 1.0, true),
                AddConversionFactor(Toners._5P757, Toners._5P757, 1.0, true),
                AddConversionFactor(Toners._5P772, Toners._5P772, 1.0, true),
                AddConversionFactor(Toners._5P773, Toners._5P773, 1.0, true),
                AddConversionFactor(Toners._5P775, Toners._5P775, 1.0, true),
                AddConversionFactor(Toners._5P779, Toners._5P779, 1.0, true),
                AddConversionFactor(Toners._5P782, Toners._5P782, 1.0, true),
                AddConversionFactor(Toners._5P800, Toners._5P800, 1.0, true),
                AddConversionFactor(Toners._5P805, Toners._5P805, 1.0, true),
                AddConversionFactor(Toners._5P806, Toners._5P806, 1.0, true),
                AddConversionFactor(Toners._5P831, Toners._5P831, 1.0, true),
                AddConversionFactor(Toners._5P838, Toners._5P838, 1.0, true),
                AddConversionFactor(Toners._5P858, Toners._5P858, 1.0, true),
                AddConversionFactor(Toners._5P874, Toners._5P874, 1.0, true),
                AddConversionFactor(Toners._5P880, Toners._5P880, 1.0, true),
                AddConversionFactor(Toners._5P898, Toners._5P898, 1.0, true),
                AddConversionFactor(Toners._5P900, Toners._5P900, 1.0, true),
                AddConversionFactor(Toners._5P910, Toners._5P910, 1.0, true),
                AddConversionFactor(Toners._5P911, Toners._5P911, 1.0, true),
                AddConversionFactor(Toners._5P914, Toners._5P914, 1.0, true),
                AddConversionFactor(Toners._5P915, Toners._5P915, 1.0, true),
                AddConversionFactor(Toners._5P916, Toners._5P916, 1.0, true),
                AddConversionFactor(Toners._5P931, Toners._5P931, 1.0, true),
                AddConversionFactor(Toners._5P941, Toners._5P941, 1.0, true),
                AddConversionFactor(Toners._5P967, Toners._5P967, 1.0, true),
                AddConversionFactor(Toners._5P973, Toners._5P973, 1.0, true),
                AddConversionFactor(Toners._5P983, Toners._5P983, 1.0, true),
                AddConversionFactor(Toners._5P989, Toners._5P989, 1.0, true),
                AddConversionFactor(Toners._5PA00, Toners._5PA00, 1.0, true),
                AddConversionFactor(Toners._5PA31, Toners._5PA31, 1.0, true),
                AddConversionFactor(Toners._5PA35, Toners._5PA35, 1.0, true),
                AddConversionFactor(Toners._5PA39, Toners._5PA39, 1.0, true),
                AddConversionFactor(Toners._5PA40, Toners._5PA40, 1.0, true),
                AddConversionFactor(Toners._5PA51, Toners._5PA51, 1.0, true),
                AddConversionFactor(Toners._5PA59, Toners._5PA59, 1.0, true),
                AddConversionFactor(Toners._5PA63, Toners._5PA63, 1.0, true),
                AddConversionFactor(Toners._5PA80, Toners._5PA80, 1.0, true),
                AddConversionFactor(Toners._5PA86, Toners._5PA86, 1.0, true),
                AddConversionFactor(Toners._5PA91, Toners._5PA91, 1.0, true),
                AddConversionFactor(Toners._5PA92, Toners._5PA92, 1.0, true),
                AddConversionFactor(Toners._5PA96, Toners._5PA96, 1.0, true),
                AddConversionFactor(Toners._5PB01, Toners._5PB01, 1.0, true),
                AddConversionFactor(Toners._5PB07, Toners._5PB07, 1.0, true),
                AddConversionFactor(Toners._5PB18, Toners._5PB18, 1.0, true),
                AddConversionFactor(Toners._5PB19, Toners._5PB19, 1.0, true),
                AddConversionFactor(Toners._5PB20, Toners._5PB20, 1.0, true),
                AddConversionFactor(Toners._5PB21, Toners._5PB21, 1.0, true),
                AddConversionFactor(Toners._5PB22, Toners._5PB22, 1.0, true),
                AddConversionFactor(Toners._5PB23, Toners._5PB23, 1.0, true),
                AddConversionFactor(Toners._5PB24, Toners._5PB24, 1.0, true),
                AddConversionFactor(Toners._5PB25, Toners._5PB25, 1.0, true),
                AddConversionFactor(Toners._5PB26, Toners._5PB26, 1.0, true),
                AddConversionFactor(Toners._5PB27, Toners._5PB27, 1.0, true),
                AddConversionFactor(Toners._5PB28, Toners._5PB28, 1.0, true),
                AddConversionFactor(Toners._5PB33, Toners._5PB33, 1.0, true),
                AddConversionFactor(Toners._5PB34, Toners._5PB34, 1.0, true),
                AddConversionFactor(Toners._5PB35, Toners._5PB35, 1.0, true),
                AddConversionFactor(Toners._5PB36, Toners._5PB36, 1.0, true),
                AddConversionFactor(Toners._5PB37, Toners._5PB37, 1.0, true),
                AddConversionFactor(Toners._5PB38, Toners._5PB38, 1.0, true),
                AddConversionFactor(Toners._5PB39, Toners._5PB39, 1.0, true),
                AddConversionFactor(Toners._5PB40, Toners._5PB40, 1.0, true),
                AddConversionFactor(Toners._5PB44, Toners._5PB44, 1.0, true),
                AddConversionFactor(Toners._5PB45, Toners._5PB45, 1.0, true),
                AddConversionFactor(Toners._5PB46, Toners._5PB46, 1.0, true),
                AddConversionFactor(Toners._5PB47, Toners._5PB47, 1.0, true),
                AddConversionFactor(Toners._5PB48, Toners._5PB48, 1.0, true),
                AddConversionFactor(Toners._5PB49, Toners._5PB49, 1.0, true),
                AddConversionFactor(Toners._5PB50, Toners._5PB50, 1.0, true),
                AddConversionFactor(Toners._5PB51, Toners._5PB51, 1.0, true),
                AddConversionFactor(Toners._5PB52, Toners._5PB52, 1.0, true),
                AddConversionFactor(Toners._5PB54, Toners._5PB54, 1.0, true),
                AddConversionFactor(Toners._5PB62, Toners._5PB62, 1.0, true),
                AddConversionFactor(Toners._5PB64, Toners._5PB64, 1.0, true),
                AddConversionFactor(Toners._5UF84, Toners._5UF84, 1.0, true),
                AddConversionFactor(Toners._5UF85, Toners._5UF85, 1.0, true),
                AddConversionFactor(Toners._5UF89, Toners._5UF89, 1.0, true),
                AddConversionFactor(Toners._5UF90, Toners._5UF90, 1.0, true),
                AddConversionFactor(Toners._5UF91, Toners._5UF91, 1.0, true),
                AddConversionFactor(Toners._5UF92, Toners._5UF92, 1.0, true),
                AddConversionFactor(Toners._5UF94, Toners._5UF94, 1.0, true),
                AddConversionFactor(Toners._5UF95, Toners._5UF95, 1.0, true),
                AddConversionFactor(Toners._5UF96, Toners._5UF96, 1.0, true),
                AddConversionFactor(Toners._5UF97, Toners._5UF97, 1.0, true),
                AddConversionFactor(Toners._5UF98, Toners._5UF98, 1.0, true),
                AddConversionFactor(Toners._5UF99, Toners._5UF99, 1.0, true),
                AddConversionFactor(Toners._5UG01, Toners._5UG01, 1.0, true),
                AddConversionFactor(Toners._6M008, Toners._6M008, 1.0, true),
                AddConversionFactor(Toners._6M013, Toners._6M013, 1.0, true),
                AddConversionFactor(Toners._6M017, Toners._6M017, 1.0, true),
                AddConversionFactor(Toners._6M018, Toners._6M018, 1.0, true),
                AddConversionFactor(Toners._6M034, Toners._6M034, 1.0, true),
                AddConversionFactor(Toners._6M101, Toners._6M101, 1.0, true),
                AddConversionFactor(Toners._6M114, Toners._6M114, 1.0, true),
                AddConversionFactor(Toners._6M147, Toners._6M147, 1.0, true),
                AddConversionFactor(Toners._6M150, Toners._6M150, 1.0, true),
                AddConversionFactor(Toners._6M167, Toners._6M167, 1.0, true),
                AddConversionFactor(Toners._6M187, Toners._6M187, 1.0, true),
                AddConversionFactor(Toners._6M188, Toners._6M188, 1.0, true),
                AddConversionFactor(Toners._6M201, Toners._6M201, 1.0, true),
                AddConversionFactor(Toners._6S146, Toners._6S146, 1.0, true),
                AddConversionFactor(Toners._6S178, Toners._6S178, 1.0, true),
                AddConversionFactor(Toners._7E002, Toners._7E002, 1.0, true),
                AddConversionFactor(Toners._7E003, Toners._7E003, 1.0, true),
                AddConversionFactor(Toners._7G021, Toners._7G021, 1.0, true),
                AddConversionFactor(Toners._820_AJS_267L, Toners._820_AJS_267L, 1.0, true),
                AddConversionFactor(Toners._820_AJS_268L, Toners._820_AJS_268L, 1.0, true),
                AddConversionFactor(Toners._820_AJS_269L, Toners._820_AJS_269L, 1.0, true),
                AddConversionFactor(Toners._820_BJS_213L, Toners._820_BJS_213L, 1.0, true),
                AddConversionFactor(Toners._820_CJS_275L, Toners._820_CJS_275L, 1.0, true),
                AddConversionFactor(Toners._820_RJS_363L, Toners._820_RJS_363L, 1.0, true),
                AddConversionFactor(Toners._820_RJS_515, Toners._820_RJS_515, 1.0, true),
                AddConversionFactor(Toners._820_WJS_239L, Toners._820_WJS_239L, 1.0, true),
                AddConversionFactor(Toners._820_YJS_277L, Toners._820_YJS_277L, 1.0, true),
            }.Contains(false))
            {
                // Reached when at least one AddConversionFactor call above returned false. Every
                // call has already run by this point, so the whole table is registered before the
                // exception is thrown.
                throw new System.Exception("Duplicate conversion factor found.");
            }
        }

#endregion

        /// <summary>
        /// Toner codes used as keys by both tables above. The field name is the code with a leading
        /// underscore and with dashes changed to underscores, because identifiers cannot start with
        /// a digit or contain a dash. For example, "820-AJS-267L" becomes _820_AJS_267L.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// Constants are kept in code order. Each value must match the code string exactly,
            /// since both tables key on it.
            /// </summary>
            internal const string _50_CJS_10009 = "50-CJS-10009";
            /// <summary>
            /// "50-CJS-350" sorts after "50-CJS-10009" because the first differing character
            /// decides ('3' against '1'), not the numeric value. This code keys ingredient 41754,
            /// the last Resin.
            /// </summary>
            internal const string _50_CJS_350 = "50-CJS-350";
            /// <summary>
            /// The 5A codes follow the 50- codes because '0' sorts before 'A'. This code keys
            /// ingredient 41761, the first EffectPigment.
            /// </summary>
            internal const string _5A056 = "5A056";
            /// <summary>
            /// Keys ingredient 41762.
            /// </summary>
            internal const string _5A242 = "5A242";
            internal const string _5A803 = "5A803";
            /// <summary>
            /// Keys ingredient 41764.
            /// </summary>
            internal const string _5A847 = "5A847";
            internal const string _5A861 = "5A861";
            /// <summary>
            /// Keys ingredient 41766.
            /// </summary>
            internal const string _5AB21 = "5AB21";
            /// <summary>
            /// This code's ingredient is a Pigment at 41834, while the rest of this 5A block are
            /// effect pigments from 41761 to 41776.
            /// </summary>
            internal const string _5AB92 = "5AB92";
            /// <summary>
            /// Keys ingredient 41767, directly after 5AB21's 41766.
            /// </summary>
            internal const string _5AC18 = "5AC18";
            internal const string _5AD20 = "5AD20";
            internal const string _5AE12 = "5AE12";
            /// <summary>
            /// Keys ingredient 41770.
            /// </summary>
            internal const string _5AE62 = "5AE62";
            internal const string _5AF16 = "5AF16";
            /// <summary>
            /// Keys ingredient 41772, the first of the 1.5 run.
            /// </summary>
            internal const string _5AG22 = "5AG22";
            internal const string _5AG23 = "5AG23";
            internal const string _5AG24 = "5AG24";
            internal const string _5AG49 = "5AG49";
            /// <summary>
            /// Keys ingredient 41776, the last 5A effect pigment.
            /// </summary>
            internal const string _5AG60 = "5AG60";
            /// <summary>
            /// The codes with 5P followed by a digit start here. Digits sort before letters, so
            /// 5P989 precedes 5PA00. This code keys ingredient 41826.
            /// </summary>
            internal const string _5P311 = "5P311";
            /// <summary>
            /// Keys ingredient 41831.
            /// </summary>
            internal const string _5P330 = "5P330";
            /// <summary>
            /// Keys ingredient 41779.
            /// </summary>
            internal const string _5P474 = "5P474";
            internal const string _5P489 = "5P489";
            /// <summary>
            /// Keys ingredient 41778, the first Pigment. Its place here follows the code, not the
            /// number.
            /// </summary>
            internal const string _5P512 = "5P512";
            internal const string _5P523 = "5P523";
            internal const string _5P548 = "5P548";
            internal const string _5P573 = "5P573";
            /// <summary>
            /// Keys ingredient 41827.
            /// </summary>
            internal const string _5P612 = "5P612";
            internal const string _5P614 = "5P614";
            /// <summary>
            /// Keys ingredient 41800.
            /// </summary>
            internal const string _5P644 = "5P644";
            internal const string _5P645 = "5P645";
            /// <summary>
            /// Keys ingredient 41804.
            /// </summary>
            internal const string _5P651 = "5P651";
            internal const string _5P653 = "5P653";
            internal const string _5P654 = "5P654";
            internal const string _5P666 = "5P666";
            /// <summary>
            /// Keys ingredient 41880, near the end of the list despite sitting among the 5P6 codes.
            /// </summary>
            internal const string _5P671 = "5P671";
            internal const string _5P672 = "5P672";
            internal const string _5P673 = "5P673";
            /// <summary>
            /// Keys ingredient 41799.
            /// </summary>
            internal const string _5P675 = "5P675";
            internal const string _5P676 = "5P676";
            internal const string _5P679 = "5P679";
            /// <summary>
            /// Keys ingredient 41791.
            /// </summary>
            internal const string _5P697 = "5P697";
            internal const string _5P698 = "5P698";
            internal const string _5P700 = "5P700";
            internal const string _5P701 = "5P701";
            /// <summary>
            /// Keys ingredient 41816.
            /// </summary>
            internal const string _5P702 = "5P702";
            internal const string _5P750 = "5P750";
            internal const string _5P753 = "5P753";
            internal const string _5P754 = "5P754";
            internal const string _5P755 = "5P755";
            /// <summary>
            /// Keys ingredient 41803.
            /// </summary>
            internal const string _5P757 = "5P757";
            internal const string _5P772 = "5P772";
            internal const string _5P773 = "5P773";
            internal const string _5P775 = "5P775";
            /// <summary>
            /// Keys ingredient 41833.
            /// </summary>
            internal const string _5P779 = "5P779";
            internal const string _5P782 = "5P782";
            internal const string _5P800 = "5P800";
            internal const string _5P805 = "5P805";
            /// <summary>
            /// Keys ingredient 41812.
            /// </summary>
            internal const string _5P806 = "5P806";
            internal const string _5P831 = "5P831";
            internal const string _5P838 = "5P838";
            /// <summary>
            /// Keys ingredient 41864.
            /// </summary>
            internal const string _5P858 = "5P858";
            internal const string _5P874 = "5P874";
            internal const string _5P880 = "5P880";
            /// <summary>
            /// Keys ingredient 41810.
            /// </summary>
            internal const string _5P898 = "5P898";
            internal const string _5P900 = "5P900";
            internal const string _5P910 = "5P910";
            internal const string _5P911 = "5P911";
            /// <summary>
            /// Keys ingredient 41842.
            /// </summary>
            internal const string _5P914 = "5P914";
            internal const string _5P915 = "5P915";
            /// <summary>
            /// Keys ingredient 41853.
            /// </summary>
            internal const string _5P916 = "5P916";
            internal const string _5P931 = "5P931";
            internal const string _5P941 = "5P941";
            /// <summary>
            /// Keys ingredient 41882, the last Pigment.
            /// </summary>
            internal const string _5P967 = "5P967";
            internal const string _5P973 = "5P973";
            internal const string _5P983 = "5P983";
            /// <summary>
            /// Keys ingredient 41780. This is the last 5P constant before the lettered 5PA codes.
            /// </summary>
            internal const string _5P989 = "5P989";
            /// <summary>
            /// 5PA00 follows 5P989 because 'A' sorts after every digit. It keys ingredient 41785.
            /// </summary>
            internal const string _5PA00 = "5PA00";
            internal const string _5PA31 = "5PA31";
            /// <summary>
            /// Keys ingredient 41872.
            /// </summary>
            internal const string _5PA35 = "5PA35";
            internal const string _5PA39 = "5PA39";
            internal const string _5PA40 = "5PA40";
            /// <summary>
            /// Keys ingredient 41879.
            /// </summary>
            internal const string _5PA51 = "5PA51";
            internal const string _5PA59 = "5PA59";
            internal const string _5PA63 = "5PA63";
            /// <summary>
            /// Keys ingredient 41840.
            /// </summary>
            internal const string _5PA80 = "5PA80";
            internal const string _5PA86 = "5PA86";
            internal const string _5PA91 = "5PA91";
            internal const string _5PA92 = "5PA92";
            /// <summary>
            /// Keys ingredient 41787.
            /// </summary>
            internal const string _5PA96 = "5PA96";
            /// <summary>
            /// This starts the 5PB block and keys ingredient 41786.
            /// </summary>
            internal const string _5PB01 = "5PB01";
            internal const string _5PB07 = "5PB07";
            internal const string _5PB18 = "5PB18";
            internal const string _5PB19 = "5PB19";
            internal const string _5PB20 = "5PB20";
            /// <summary>
            /// Keys ingredient 41836.
            /// </summary>
            internal const string _5PB21 = "5PB21";
            internal const string _5PB22 = "5PB22";
            internal const string _5PB23 = "5PB23";
            internal const string _5PB24 = "5PB24";
            internal const string _5PB25 = "5PB25";
            /// <summary>
            /// Keys ingredient 41861.
            /// </summary>
            internal const string _5PB26 = "5PB26";
            internal const string _5PB27 = "5PB27";
            internal const string _5PB28 = "5PB28";
            /// <summary>
            /// After 5PB28 the next code is 5PB33, and the conversion table skips the same codes,
            /// since its entries mirror these constants one to one. This code keys ingredient
            /// 41876.
            /// </summary>
            internal const string _5PB33 = "5PB33";
            internal const string _5PB34 = "5PB34";
            internal const string _5PB35 = "5PB35";
            internal const string _5PB36 = "5PB36";
            internal const string _5PB37 = "5PB37";
            internal const string _5PB38 = "5PB38";
            /// <summary>
            /// Keys ingredient 41835.
            /// </summary>
            internal const string _5PB39 = "5PB39";
            internal const string _5PB40 = "5PB40";
            internal const string _5PB44 = "5PB44";
            internal const string _5PB45 = "5PB45";
            internal const string _5PB46 = "5PB46";
            /// <summary>
            /// Keys ingredient 41867.
            /// </summary>
            internal const string _5PB47 = "5PB47";
            internal const string _5PB48 = "5PB48";
            internal const string _5PB49 = "5PB49";
            internal const string _5PB50 = "5PB50";
            /// <summary>
            /// Keys ingredient 41873.
            /// </summary>
            internal const string _5PB51 = "5PB51";
            internal const string _5PB52 = "5PB52";
            internal const string _5PB54 = "5PB54";
            /// <summary>
            /// Keys ingredient 41878.
            /// </summary>
            internal const string _5PB62 = "5PB62";
            /// <summary>
            /// This ends the 5PB block and keys ingredient 41823, far earlier than most 5PB
            /// ingredients.
            /// </summary>
            internal const string _5PB64 = "5PB64";
            /// <summary>
            /// This starts the Colorant codes, which key ingredients 41883 to 41895 in this same
            /// order.
            /// </summary>
            internal const string _5UF84 = "5UF84";
            internal const string _5UF85 = "5UF85";
            internal const string _5UF89 = "5UF89";
            internal const string _5UF90 = "5UF90";
            internal const string _5UF91 = "5UF91";
            internal const string _5UF92 = "5UF92";
            /// <summary>
            /// Keys ingredient 41889, the first number after 5UF92's 41888.
            /// </summary>
            internal const string _5UF94 = "5UF94";
            internal const string _5UF95 = "5UF95";
            internal const string _5UF96 = "5UF96";
            internal const string _5UF97 = "5UF97";
            internal const string _5UF98 = "5UF98";
            internal const string _5UF99 = "5UF99";
            /// <summary>
            /// Keys ingredient 41895, the last 5U code.
            /// </summary>
            internal const string _5UG01 = "5UG01";
            /// <summary>
            /// The thirteen 6M constants all key Resin ingredients, 41741 to 41753, in a different
            /// order there. This one keys 41752.
            /// </summary>
            internal const string _6M008 = "6M008";
            /// <summary>
            /// Keys ingredient 41746, the first 1.17 resin.
            /// </summary>
            internal const string _6M013 = "6M013";
            internal const string _6M017 = "6M017";
            /// <summary>
            /// Keys ingredient 41744.
            /// </summary>
            internal const string _6M018 = "6M018";
            internal const string _6M034 = "6M034";
            /// <summary>
            /// Keys ingredient 41742.
            /// </summary>
            internal const string _6M101 = "6M101";
            internal const string _6M114 = "6M114";
            internal const string _6M147 = "6M147";
            /// <summary>
            /// Keys ingredient 41741, the first call in InitializeIngredients.
            /// </summary>
            internal const string _6M150 = "6M150";
            internal const string _6M167 = "6M167";
            internal const string _6M187 = "6M187";
            /// <summary>
            /// Keys ingredient 41747.
            /// </summary>
            internal const string _6M188 = "6M188";
            /// <summary>
            /// Keys ingredient 41753.
            /// </summary>
            internal const string _6M201 = "6M201";
            /// <summary>
            /// This keys an EffectPigment (41777), while 6S178 on the next line keys the
            /// BaseExtender (41760).
            /// </summary>
            internal const string _6S146 = "6S146";
            internal const string _6S178 = "6S178";
            /// <summary>
            /// Keys ingredient 41757, the first Accelerator.
            /// </summary>
            internal const string _7E002 = "7E002";
            internal const string _7E003 = "7E003";
            /// <summary>
            /// 7G021 follows 7E003 because 'G' sorts after 'E'. It keys ingredient 41759.
            /// </summary>
            internal const string _7G021 = "7G021";
            /// <summary>
            /// The 820 codes follow the 7 codes because '8' sorts after '7'. This code keys
            /// ingredient 41896.
            /// </summary>
            internal const string _820_AJS_267L = "820-AJS-267L";
            internal const string _820_AJS_268L = "820-AJS-268L";
            internal const string _820_AJS_269L = "820-AJS-269L";
            /// <summary>
            /// Keys ingredient 41899.
            /// </summary>
            internal const string _820_BJS_213L = "820-BJS-213L";
            /// <summary>
            /// This is the only 820 code used as a Solvent, ingredient 41756.
            /// </summary>
            internal const string _820_CJS_275L = "820-CJS-275L";
            internal const string _820_RJS_363L = "820-RJS-363L";
            /// <summary>
            /// "820-RJS-515" sorts after "820-RJS-363L" because '5' comes after '3', even though it
            /// is one character shorter. It keys ingredient 41901.
            /// </summary>
            internal const string _820_RJS_515 = "820-RJS-515";
            internal const string _820_WJS_239L = "820-WJS-239L";
            /// <summary>
            /// This is the last constant and the last conversion entry. Its ingredient, 41903, is
            /// also the last call in InitializeIngredients. Removing any constant leaves its
            /// references in both overrides unresolved, so the file no longer compiles.
            /// </summary>
            internal const string _820_YJS_277L = "820-YJS-277L";
        }
    }
}

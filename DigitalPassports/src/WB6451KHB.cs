/*
 * Defines one paint product for the formulation system. The constructor passes a numeric id, a
 * display name and a short code to the ZENBEZAProduct base class, and registers
 * WB6451KHBFormulationSettings as the IFormulationSettings service. InitializeIngredients
 * overrides a base hook and registers a long list of toners, each keyed by a string constant from
 * the nested Toners class and paired with an IngredientInfo record. InitializeConversionFactors
 * overrides another hook and maps each listed code onto itself with a factor of 1.0, throwing if
 * any registration returns false. The Toners constants supply the keys for both lists, and the
 * conversion list follows the same sorted order as the constants.
 */
using System;
using System.Linq;

using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
    /// <summary>
    /// Definition of WB 645 1K HB Product.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public sealed class WB6451KHB : ZENBEZAProduct
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="WB6451KHB"/> class.
        /// </summary>
        internal WB6451KHB() : base(552, "WB 645 1K HB", "WB645HB")
        {
            //Attention: Products must register themselves
            RegisterServiceByType<JALRILIX.Common.Engines.IFormulationSettings,
               WB6451KHBFormulationSettings>();
        }

        #endregion
        /// <summary>
        /// Overrides the base flag with a constant true, so every instance reports the same answer
        /// whatever its state. It sits outside the Properties region, but it is an ordinary
        /// read-only override like IntroductionDate below.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            get { return true; }
        }

        #region Properties

        /// <summary>
        /// Gets the introduction date.
        /// </summary>
        /// <value>The introduction date.</value>
        public override DateTime IntroductionDate
        {
            // A new DateTime is built from a fixed year, month and day on every read. The
            // three-argument constructor gives midnight with DateTimeKind.Unspecified, so
            // comparing it with UTC or local values applies no time-zone adjustment.
            get { return new DateTime(2021, 2, 9); }
        }

        #endregion
        #region Ingredients

        /// <summary>
        /// Initializes the ingredients.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Keys are Toners constants rather than string literals, so a misspelt code fails at
            // compile time instead of creating an ingredient that nothing else matches. This entry
            // opens a block of IngredientType.Unknown additives in no_color_group that pass 0.1 as
            // the ninth constructor argument, while binders and pigments further down pass 0
            // there. Its integer, 39315, starts a run that climbs by exactly one per entry, down
            // to 39499 at the D.I water entry.
            AddIngredient(Toners._8A033,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Unknown, 0.89,
                          SELROTEC.DDC.Fractal.ColorGroup.no_color_group, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39315, false, 0, 0, 0.1, 0, 1, "DMEA"));                          
            
            // Takes the next integer, 39316. Every integer from 39315 to 39499 is used by the run,
            // so placing a new entry inside it means either renumbering the entries after it or
            // breaking the one-step sequence.
            AddIngredient(Toners._8T601,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Unknown, 1.06,
                           SELROTEC.DDC.Fractal.ColorGroup.no_color_group, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39316, false, 0, 0, 0.1, 0, 1, "TAFIGEL PUR 42"));
            
            // Shares its text argument with the _4W462 entry just below. Only the toner key and
            // the integer (39317 here, 39318 there) tell the two entries apart.
            AddIngredient(Toners._P60_CJS_191,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Unknown, 1.00,
                           SELROTEC.DDC.Fractal.ColorGroup.no_color_group, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39317, false, 0, 0, 0.1, 0, 1, "40 AQH 810 Solution"));            
            
            // _4W462 is a 4W code like _4W300, but that key is registered much further down among
            // the 41xxx integers, with 0.15 instead of 0.1 in the ninth argument. The two are
            // independent entries with separate settings.
            AddIngredient(Toners._4W462,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Unknown, 1.00,
                           SELROTEC.DDC.Fractal.ColorGroup.no_color_group, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39318, false, 0, 0, 0.1, 0, 1, "40 AQH 810 Solution"));
            
            // _6Z226 passes 2.10 and _6S017 below passes 2.20. These are the two largest second
            // arguments in this Unknown block, more than double the 0.89 of the first entry.
            AddIngredient(Toners._6Z226,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Unknown, 2.10,
                           SELROTEC.DDC.Fractal.ColorGroup.no_color_group, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39319, false, 0, 0, 0.1, 0, 1, "Minix BK-60N"));
            
            // Within this Unknown block the sixth to eleventh arguments are always false, 0, 0,
            // 0.1, 0, 1. Only the key, the second argument, the integer and the text change from
            // one entry to the next.
            AddIngredient(Toners._6S017,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Unknown, 2.20, 
                           SELROTEC.DDC.Fractal.ColorGroup.no_color_group, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39320, false, 0, 0, 0.1, 0, 1, "Sylysia 250N"));
            
            // Two neighbouring entries, _7G004 and _7G034, differ by only 0.01 in their second
            // arguments (0.90 against 0.91) and by one in their integers (39321 and 39322).
            AddIngredient(Toners._7G004,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Unknown, 0.90, 
                           SELROTEC.DDC.Fractal.ColorGroup.no_color_group, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39321, false, 0, 0, 0.1, 0, 1, "Glycol Ether EB/Butyl Cellosolve"));
            
            // The 7G prefix appears again at _7G021 and _7G026 much lower down, typed Solvent and
            // Substrate, while _7G004 and _7G034 here are typed Unknown. The code prefix does not
            // decide the IngredientType; the first constructor argument does.
            AddIngredient(Toners._7G034,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Unknown, 0.91,
                           SELROTEC.DDC.Fractal.ColorGroup.no_color_group, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39322, false, 0, 0, 0.1, 0, 1, "Dowanol DPNB Glycol Ether"));
            
            // Every entry in the method passes Availability.Mixing, so no ingredient here is
            // registered with any other availability value. Changing that for one toner means
            // editing its own call.
            AddIngredient(Toners._8E890,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Unknown, 1.05,
                           SELROTEC.DDC.Fractal.ColorGroup.no_color_group, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39323, false, 0, 0, 0.1, 0, 1, "BYK 192"));
            
            // Across all blocks, each entry passes false as the sixth argument and 1 as the
            // eleventh, and 0 in the seventh, eighth and tenth. The ninth argument is the only one
            // of these that changes between blocks, taking 0.1, 0 or 0.15.
            AddIngredient(Toners._8S279,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Unknown, 0.99,
                           SELROTEC.DDC.Fractal.ColorGroup.no_color_group, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39324, false, 0, 0, 0.1, 0, 1, "BYK-323"));
            
            // _8E890, _8S279 and _8S470 sit one integer apart, 39323 to 39325, with second
            // arguments 1.05, 0.99 and 1.02.
            AddIngredient(Toners._8S470,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Unknown, 1.02, 
                           SELROTEC.DDC.Fractal.ColorGroup.no_color_group, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39325, false, 0, 0, 0.1, 0, 1, "TEGO WET 280"));
            
            // _8T668 and _8T669 are adjacent codes with adjacent integers (39326 and 39327), but
            // their second arguments differ: 1.05 against 1.14.
            AddIngredient(Toners._8T668,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Unknown, 1.05, 
                           SELROTEC.DDC.Fractal.ColorGroup.no_color_group, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39326, false, 0, 0, 0.1, 0, 1, "ACRYSOL RM-998 RHEOLOGY MODIFIER"));
            
            // _8T669's 1.14 is the largest second argument among the 8-prefixed keys in this
            // block, whose values range from 0.89 at _8A033 to 1.14 here.
            AddIngredient(Toners._8T669,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Unknown, 1.14, 
                           SELROTEC.DDC.Fractal.ColorGroup.no_color_group, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39327, false, 0, 0, 0.1, 0, 1, "VP DISP. WF 7620"));
            
            // The only P50-prefixed key. The other P-prefixed keys are P60 or P645, and its
            // constant holds the hyphenated string with the same letters and digits as its name.
            AddIngredient(Toners._P50_CJS_10064,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Unknown, 1.01,
                           SELROTEC.DDC.Fractal.ColorGroup.no_color_group, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39328, false, 0, 0, 0.1, 0, 1, "30-HV30 SOLUTION"));
            
            // _P60_CJS_110 and _P60_CJS_111 both pass 0.99 and stay in the Unknown block with 0.1.
            // The P645 keys further down are typed Binder and pass 0 in the ninth argument
            // instead.
            AddIngredient(Toners._P60_CJS_110,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Unknown, 0.99, 
                           SELROTEC.DDC.Fractal.ColorGroup.no_color_group, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39329, false, 0, 0, 0.1, 0, 1, "40-AQ-870 SOLUTION"));
            
            AddIngredient(Toners._P60_CJS_111,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Unknown, 0.99, 
                           SELROTEC.DDC.Fractal.ColorGroup.no_color_group, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39330, false, 0, 0, 0.1, 0, 1, "30-AQ-600 SOLUTION"));
            
            AddIngredient(Toners._P60_CJS_123,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Unknown, 0.97, 
                           SELROTEC.DDC.Fractal.ColorGroup.no_color_group, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39331, false, 0, 0, 0.1, 0, 1, "50-8T616"));
            
            AddIngredient(Toners._P60_CJS_158,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Unknown, 1.02, 
                           SELROTEC.DDC.Fractal.ColorGroup.no_color_group, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39332, false, 0, 0, 0.1, 0, 1, "50-1130"));
            
            // Closes the first block of nineteen Unknown-type entries at 39333. The next entry
            // switches to IngredientType.Binder and drops the ninth argument from 0.1 to 0.
            AddIngredient(Toners._P60_CJS_197,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Unknown, 0.96, 
                           SELROTEC.DDC.Fractal.ColorGroup.no_color_group, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39333, false, 0, 0, 0.1, 0, 1, "25-P2100W Intermedia"));
            
            // Opens the Binder block: seven P645 entries from 39334 to 39340, all in
            // no_color_group with 0 in the ninth argument, and second arguments running from 1.05
            // down to 1.01.
            AddIngredient(Toners._P645_CJS_235,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Binder, 1.05,
                           SELROTEC.DDC.Fractal.ColorGroup.no_color_group, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39334, false, 0, 0, 0, 0, 1, "WB HB Basecoat Intermediate"));
            
            // _P645_CJS_243 and _P645_CJS_244 are adjacent codes registered one integer apart
            // (39335 and 39336), with second arguments 1.04 and 1.03.
            AddIngredient(Toners._P645_CJS_243,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Binder, 1.04,
                           SELROTEC.DDC.Fractal.ColorGroup.no_color_group, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39335, false, 0, 0, 0, 0, 1, "WB HB LG-B"));
            
            AddIngredient(Toners._P645_CJS_244,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Binder, 1.03, 
                           SELROTEC.DDC.Fractal.ColorGroup.no_color_group, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39336, false, 0, 0, 0, 0, 1, "WB HB HG-B"));
            
            AddIngredient(Toners._P645_CJS_261,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Binder, 1.03, 
                           SELROTEC.DDC.Fractal.ColorGroup.no_color_group, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39337, false, 0, 0, 0, 0, 1, "WB HB Monocoat Base"));
            
            // Shares its text argument with the _P645_CJS_406 entry at 39340. The two differ only
            // in key and integer, and both pass 1.01.
            AddIngredient(Toners._P645_CJS_295,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Binder, 1.01, 
                           SELROTEC.DDC.Fractal.ColorGroup.no_color_group, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39338, false, 0, 0, 0, 0, 1, "WB HB Monocoat Clear"));
            
            AddIngredient(Toners._P645_CJS_314,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Binder, 1.01,
                           SELROTEC.DDC.Fractal.ColorGroup.no_color_group, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39339, false, 0, 0, 0, 0, 1, "WB 1K HB Basecoat Intermediate"));
            
            // Last of the P645 Binder block. _645_CJS_231, registered much later with 42686, is
            // also typed Binder but has no leading P, so it is a separate key.
            AddIngredient(Toners._P645_CJS_406,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Binder, 1.01, 
                           SELROTEC.DDC.Fractal.ColorGroup.no_color_group, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39340, false, 0, 0, 0, 0, 1, "WB HB Monocoat Clear"));
            
            // The two Matting entries, _6S178 and _6S325, are the only ones of that type. They
            // pass 1.9 and 2.0 and stay in no_color_group with 0 in the ninth argument.
            AddIngredient(Toners._6S178,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Matting, 1.9, 
                           SELROTEC.DDC.Fractal.ColorGroup.no_color_group, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39341, false, 0, 0, 0, 0, 1, "Acematt OK 607"));
            
            // The 6S family is split across types: _6S017 is registered as Unknown in the first
            // block, while _6S178 and _6S325 are Matting at 39341 and 39342.
            AddIngredient(Toners._6S325,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Matting, 2.0,
                           SELROTEC.DDC.Fractal.ColorGroup.no_color_group, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39342, false, 0, 0, 0, 0, 1, "NIPSIL E-1011"));
            
            // Opens the Flow block of twenty-two entries, 39343 to 39364. Every one is in
            // ColorGroup.powder, and IngredientType.Flow appears nowhere else in the method.
            AddIngredient(Toners._5AD50,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Flow, 1.45, 
                           SELROTEC.DDC.Fractal.ColorGroup.powder, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39343, false, 0, 0, 0, 0, 1, "SBC AQJ9070B5A"));
            
            // _5A033 writes 1.4 with one decimal while its neighbours use two, as in 1.45. Both
            // are plain double literals, so 1.4 and 1.40 are the same value. The similar-looking
            // _8A033 at the top is an unrelated key.
            AddIngredient(Toners._5A033,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Flow, 1.4, 
                           SELROTEC.DDC.Fractal.ColorGroup.powder, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39344, false, 0, 0, 0, 0, 1, "Hydrolan 2197"));
            
            // Second arguments in the Flow block range from 1.05 at _5AG36 to 1.7 at _5A324; this
            // entry sits in the middle at 1.3.
            AddIngredient(Toners._5AF62,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Flow, 1.3,
                           SELROTEC.DDC.Fractal.ColorGroup.powder, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39345, false, 0, 0, 0, 0, 1, "L90084"));
            
            // _5AD38 repeats the 1.45 used by _5AD50. Four Flow entries share that value: _5AD50,
            // _5AD38, _5AD21 and _5AD62.
            AddIngredient(Toners._5AD38,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Flow, 1.45, 
                           SELROTEC.DDC.Fractal.ColorGroup.powder, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39346, false, 0, 0, 0, 0, 1, "SBC AQJ6813 B3B"));
            
            // _5A324 carries the Flow block's highest second argument, 1.7, at integer 39347.
            AddIngredient(Toners._5A324,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Flow, 1.7,
                           SELROTEC.DDC.Fractal.ColorGroup.powder, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39347, false, 0, 0, 0, 0, 1, "Hydrolan 801"));
            
            AddIngredient(Toners._5AD21,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Flow, 1.45, 
                           SELROTEC.DDC.Fractal.ColorGroup.powder, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39348, false, 0, 0, 0, 0, 1, "SBC AQJ6820 B3B"));
            
            AddIngredient(Toners._5A325,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Flow, 1.4, 
                          SELROTEC.DDC.Fractal.ColorGroup.powder, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39349, false, 0, 0, 0, 0, 1, "Hydrolan 501"));
            
            // 1.3 is the most common Flow value: _5AF62, _5AG26, _5AD68, _5AG89, _5AG90 and _5AF76
            // all pass it, against four entries at 1.4 and four at 1.45.
            AddIngredient(Toners._5AG26,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Flow, 1.3,
                          SELROTEC.DDC.Fractal.ColorGroup.powder, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39350, false, 0, 0, 0, 0, 1, "SBC AQJ6829"));
            
            // _5A876's 1.65 is second only to _5A324's 1.7 within the Flow block.
            AddIngredient(Toners._5A876,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Flow, 1.65,
                          SELROTEC.DDC.Fractal.ColorGroup.powder, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39351, false, 0, 0, 0, 0, 1, "Hydrolan 214"));
            
            AddIngredient(Toners._5AD62,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Flow, 1.45, 
                          SELROTEC.DDC.Fractal.ColorGroup.powder, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39352, false, 0, 0, 0, 0, 1, "SBC AQJ6843 B3B"));
            
            AddIngredient(Toners._5AD68,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Flow, 1.3,
                          SELROTEC.DDC.Fractal.ColorGroup.powder, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39353, false, 0, 0, 0, 0, 1, "SBC AQJ6852 B3B"));
            
            // _5AG41's 1.12 is one of only two Flow values below 1.2; the other is 1.05 at _5AG36
            // just below.
            AddIngredient(Toners._5AG41,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Flow, 1.12, 
                          SELROTEC.DDC.Fractal.ColorGroup.powder, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39354, false, 0, 0, 0, 0, 1, "PBC03WA"));
            
            AddIngredient(Toners._5AG36,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Flow, 1.05, 
                          SELROTEC.DDC.Fractal.ColorGroup.powder, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39355, false, 0, 0, 0, 0, 1, "PR1066NHC"));
            
            // _5AG39's 1.5 is the only Flow value between 1.45 and 1.65.
            AddIngredient(Toners._5AG39,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Flow, 1.5, 
                          SELROTEC.DDC.Fractal.ColorGroup.powder, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39356, false, 0, 0, 0, 0, 1, "POW 106NHC"));
            
            // _5AH01 and _5AH02 pass 1.21 and 1.25, values that no other Flow entry uses.
            AddIngredient(Toners._5AH01,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Flow, 1.21,
                          SELROTEC.DDC.Fractal.ColorGroup.powder, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39357, false, 0, 0, 0, 0, 1, "SBC AQJ 6909P"));
            
            AddIngredient(Toners._5AH02,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Flow, 1.25, 
                          SELROTEC.DDC.Fractal.ColorGroup.powder, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39358, false, 0, 0, 0, 0, 1, "SBC AQJ6920P"));
            
            // _5AF27's 1.44 is one hundredth below the 1.45 used by the AD keys. Each value is its
            // own literal and is not derived from any other.
            AddIngredient(Toners._5AF27,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Flow, 1.44, 
                          SELROTEC.DDC.Fractal.ColorGroup.powder, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39359, false, 0, 0, 0, 0, 1, "JS-568"));
            
            AddIngredient(Toners._5AG89,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Flow, 1.3, 
                          SELROTEC.DDC.Fractal.ColorGroup.powder, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39360, false, 0, 0, 0, 0, 1, "SBC AQJ6911P"));
            
            AddIngredient(Toners._5AG90,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Flow, 1.3,
                          SELROTEC.DDC.Fractal.ColorGroup.powder, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39361, false, 0, 0, 0, 0, 1, "SBC AQJ6915P"));
            
            // _5AH08 and _5AH09 are the same apart from key, integer (39362 and 39363) and text,
            // so a change to one entry's numbers does not carry over to the other.
            AddIngredient(Toners._5AH08,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Flow, 1.4, 
                          SELROTEC.DDC.Fractal.ColorGroup.powder, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39362, false, 0, 0, 0, 0, 1, "ZP11194"));
            
            AddIngredient(Toners._5AH09,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Flow, 1.4, 
                          SELROTEC.DDC.Fractal.ColorGroup.powder, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39363, false, 0, 0, 0, 0, 1, "ZP11195"));
            
            // Closes the Flow block at 39364. The next entry, _5P512 at 39365, starts
            // IngredientType.Standard, and from there the constructor call puts the type on its
            // own line.
            AddIngredient(Toners._5AF76,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Flow, 1.3, 
                          SELROTEC.DDC.Fractal.ColorGroup.powder, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39364, false, 0, 0, 0, 0, 1, "SBC AQJ9010"));
            
            // Starts the Standard block, which runs to _5P967 at 39468. Inside it the ColorGroup
            // argument varies (oxides, yellow, blue, blacks, gold, green, purple, brown, red,
            // powder), together with the second argument, the integer and the text.
            AddIngredient(Toners._5P512,
                          new SELROTEC.DDC.Fractal.IngredientInfo(
                          SELROTEC.DDC.Fractal.IngredientType.Standard, 2.9,
                          SELROTEC.DDC.Fractal.ColorGroup.oxides, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39365, false, 0, 0, 0, 0, 1, "R-900M"));
            
            // _5P474 at 3.00 sits next to _5P512 at 2.9. Both are oxides-group entries at the
            // consecutive integers 39365 and 39366.
            AddIngredient(Toners._5P474,
                          new SELROTEC.DDC.Fractal.IngredientInfo(
                          SELROTEC.DDC.Fractal.IngredientType.Standard, 3.00,
                          SELROTEC.DDC.Fractal.ColorGroup.oxides, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39366, false, 0, 0, 0, 0, 1, "R-900D"));
            
            // _5P989 and _5P973 both pass 2.65 and ColorGroup.oxides; they differ only in key,
            // integer (39367 and 39369) and text.
            AddIngredient(Toners._5P989,
                          new SELROTEC.DDC.Fractal.IngredientInfo(
                          SELROTEC.DDC.Fractal.IngredientType.Standard, 2.65,
                          SELROTEC.DDC.Fractal.ColorGroup.oxides, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39367, false, 0, 0, 0, 0, 1, "AX-901K"));
            
            // Standard second arguments sit well above the Flow range, running from 2.5 at _5P874
            // to 4.0 at _5PA00. _5P983 passes 3.2 here.
            AddIngredient(Toners._5P983,
                          new SELROTEC.DDC.Fractal.IngredientInfo(
                          SELROTEC.DDC.Fractal.IngredientType.Standard, 3.2,
                          SELROTEC.DDC.Fractal.ColorGroup.oxides, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39368, false, 0, 0, 0, 0, 1, "C-901K"));            
            
            AddIngredient(Toners._5P973,
                          new SELROTEC.DDC.Fractal.IngredientInfo(
                          SELROTEC.DDC.Fractal.IngredientType.Standard, 2.65,
                          SELROTEC.DDC.Fractal.ColorGroup.oxides, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39369, false, 0, 0, 0, 0, 1, "AX-901B"));
            
            // _5P489 and _5P880 are both oxides-group entries at neighbouring integers, but their
            // second arguments differ: 3.25 against 2.95.
            AddIngredient(Toners._5P489,
                          new SELROTEC.DDC.Fractal.IngredientInfo(
                          SELROTEC.DDC.Fractal.IngredientType.Standard, 3.25,
                          SELROTEC.DDC.Fractal.ColorGroup.oxides, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39370, false, 0, 0, 0, 0, 1, "C-109D"));

            AddIngredient(Toners._5P880,
                          new SELROTEC.DDC.Fractal.IngredientInfo(
                          SELROTEC.DDC.Fractal.IngredientType.Standard, 2.95,
                          SELROTEC.DDC.Fractal.ColorGroup.oxides, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39371, false, 0, 0, 0, 0, 1, "C-109B"));
            
            // _5PA00 carries 4.0, the highest second argument anywhere in the method, and is in
            // the yellow group.
            AddIngredient(Toners._5PA00,
                          new SELROTEC.DDC.Fractal.IngredientInfo(
                          SELROTEC.DDC.Fractal.IngredientType.Standard, 4.0,
                          SELROTEC.DDC.Fractal.ColorGroup.yellow, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39372, false, 0, 0, 0, 0, 1, "AE-660K"));
            
            // _5PB01 goes into ColorGroup.blue at 3.9, the second-highest Standard value after
            // _5PA00's 4.0.
            AddIngredient(Toners._5PB01,
                          new SELROTEC.DDC.Fractal.IngredientInfo(
                          SELROTEC.DDC.Fractal.IngredientType.Standard, 3.9,
                          SELROTEC.DDC.Fractal.ColorGroup.blue, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39373, false, 0, 0, 0, 0, 1, "AE-781K"));

            // Standard entries are not sorted by key; after _5PA96 the listing returns to 5P
            // codes. To find a code, search for its constant name rather than relying on the
            // listing order.
            AddIngredient(Toners._5PA96,
                          new SELROTEC.DDC.Fractal.IngredientInfo(
                          SELROTEC.DDC.Fractal.IngredientType.Standard, 3.6,
                          SELROTEC.DDC.Fractal.ColorGroup.oxides, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39374, false, 0, 0, 0, 0, 1, "AE-901K-OP"));
            
            // _5P900 sits in the blue group at 2.75, well below the 3.9 of the blue _5PB01 two
            // entries above.
            AddIngredient(Toners._5P900,
                          new SELROTEC.DDC.Fractal.IngredientInfo(
                          SELROTEC.DDC.Fractal.IngredientType.Standard, 2.75,
                          SELROTEC.DDC.Fractal.ColorGroup.blue, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39375, false, 0, 0, 0, 0, 1, "AX-781B"));
            
            // First of the blacks-group Standard entries: _5P931, _5P782 and _5P697 here, and
            // later _5P967. Other black entries are registered under Waterborne further down.
            AddIngredient(Toners._5P931,
                          new SELROTEC.DDC.Fractal.IngredientInfo(
                          SELROTEC.DDC.Fractal.IngredientType.Standard, 3.35, 
                          SELROTEC.DDC.Fractal.ColorGroup.blacks, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39376, false, 0, 0, 0, 0, 1, "C-119D"));
            
            // _5P782's 3.65 is the highest of the four blacks-group Standard values, which are
            // 3.35, 3.65, 2.95 and 2.95.
            AddIngredient(Toners._5P782,
                          new SELROTEC.DDC.Fractal.IngredientInfo(
                          SELROTEC.DDC.Fractal.IngredientType.Standard, 3.65, 
                          SELROTEC.DDC.Fractal.ColorGroup.blacks, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39377, false, 0, 0, 0, 0, 1, "C-118K"));
            
            AddIngredient(Toners._5P697,
                          new SELROTEC.DDC.Fractal.IngredientInfo(
                          SELROTEC.DDC.Fractal.IngredientType.Standard, 2.95, 
                          SELROTEC.DDC.Fractal.ColorGroup.blacks, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39378, false, 0, 0, 0, 0, 1, "FWD215"));
            
            // _5P910 and _5P911 both pass 3.95 in the gold group, at integers 39379 and 39380.
            AddIngredient(Toners._5P910,
                          new SELROTEC.DDC.Fractal.IngredientInfo(
                          SELROTEC.DDC.Fractal.IngredientType.Standard, 3.95, 
                          SELROTEC.DDC.Fractal.ColorGroup.gold, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39379, false, 0, 0, 0, 0, 1, "ME2040PS"));
            
            AddIngredient(Toners._5P911,
                          new SELROTEC.DDC.Fractal.IngredientInfo(
                          SELROTEC.DDC.Fractal.IngredientType.Standard, 3.95, 
                          SELROTEC.DDC.Fractal.ColorGroup.gold, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39380, false, 0, 0, 0, 0, 1, "ME2025PS"));
            
            // Three consecutive oxides entries, 39381 to 39383, all pass 3.05. A shared value is
            // written as a separate literal in each call, so changing it means editing every line.
            AddIngredient(Toners._5P775,
                          new SELROTEC.DDC.Fractal.IngredientInfo(
                          SELROTEC.DDC.Fractal.IngredientType.Standard, 3.05, 
                          SELROTEC.DDC.Fractal.ColorGroup.oxides, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39381, false, 0, 0, 0, 0, 1, "FWD6005"));
            
            AddIngredient(Toners._5P800,
                          new SELROTEC.DDC.Fractal.IngredientInfo(
                          SELROTEC.DDC.Fractal.IngredientType.Standard, 3.05, 
                          SELROTEC.DDC.Fractal.ColorGroup.oxides, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39382, false, 0, 0, 0, 0, 1, "FWD6003"));
            
            AddIngredient(Toners._5P672,
                          new SELROTEC.DDC.Fractal.IngredientInfo(
                          SELROTEC.DDC.Fractal.IngredientType.Standard, 3.05, 
                          SELROTEC.DDC.Fractal.ColorGroup.oxides, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39383, false, 0, 0, 0, 0, 1, "FWD6002"));
            
            // _5P700 starts a run of gold-group entries with 3.05, 3.05 and 2.95, at 39384 to
            // 39386.
            AddIngredient(Toners._5P700,
                          new SELROTEC.DDC.Fractal.IngredientInfo(
                          SELROTEC.DDC.Fractal.IngredientType.Standard, 3.05, 
                          SELROTEC.DDC.Fractal.ColorGroup.gold, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39384, false, 0, 0, 0, 0, 1, "FWD 300 Pearlescent Gold"));
            
            AddIngredient(Toners._5P645,
                          new SELROTEC.DDC.Fractal.IngredientInfo(
                          SELROTEC.DDC.Fractal.IngredientType.Standard, 3.05, 
                          SELROTEC.DDC.Fractal.ColorGroup.gold, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39385, false, 0, 0, 0, 0, 1, "FWD201"));
            
            AddIngredient(Toners._5P675,
                          new SELROTEC.DDC.Fractal.IngredientInfo(
                          SELROTEC.DDC.Fractal.IngredientType.Standard, 2.95, 
                          SELROTEC.DDC.Fractal.ColorGroup.gold, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39386, false, 0, 0, 0, 0, 1, "FWD205"));
            
            // _5P644 and _5P673 are neighbouring blue-group entries at 3.15 and 3.10, integers
            // 39387 and 39388.
            AddIngredient(Toners._5P644,
                          new SELROTEC.DDC.Fractal.IngredientInfo(
                          SELROTEC.DDC.Fractal.IngredientType.Standard, 3.15, 
                          SELROTEC.DDC.Fractal.ColorGroup.blue, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39387, false, 0, 0, 0, 0, 1, "FWD221"));
            
            AddIngredient(Toners._5P673,
                          new SELROTEC.DDC.Fractal.IngredientInfo(
                          SELROTEC.DDC.Fractal.IngredientType.Standard, 3.10, 
                          SELROTEC.DDC.Fractal.ColorGroup.blue, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39388, false, 0, 0, 0, 0, 1, "FWD225"));
            
            // _5P676 and _5P757 are yellow-group entries at 3.05 and 2.95, integers 39389 and
            // 39390.
            AddIngredient(Toners._5P676,
                          new SELROTEC.DDC.Fractal.IngredientInfo(
                          SELROTEC.DDC.Fractal.IngredientType.Standard, 3.05, 
                          SELROTEC.DDC.Fractal.ColorGroup.yellow, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39389, false, 0, 0, 0, 0, 1, "FWD211"));
            
            AddIngredient(Toners._5P757,
                          new SELROTEC.DDC.Fractal.IngredientInfo(
                          SELROTEC.DDC.Fractal.IngredientType.Standard, 2.95, 
                          SELROTEC.DDC.Fractal.ColorGroup.yellow, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39390, false, 0, 0, 0, 0, 1, "FWD217"));
            
            // _5P651 is the only Standard entry whose text argument is the same as its own code
            // string.
            AddIngredient(Toners._5P651,
                          new SELROTEC.DDC.Fractal.IngredientInfo(
                          SELROTEC.DDC.Fractal.IngredientType.Standard, 3.10, 
                          SELROTEC.DDC.Fractal.ColorGroup.green, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39391, false, 0, 0, 0, 0, 1, "5P651"));
            
            // _5P754 joins _5P651 in the green group, at 3.15 against 3.10.
            AddIngredient(Toners._5P754,
                          new SELROTEC.DDC.Fractal.IngredientInfo(
                          SELROTEC.DDC.Fractal.IngredientType.Standard, 3.15, 
                          SELROTEC.DDC.Fractal.ColorGroup.green, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39392, false, 0, 0, 0, 0, 1, "FWD235"));
            
            // _5P698 and _5P831 are purple-group entries, both at 3.05, with integers 39393 and
            // 39394.
            AddIngredient(Toners._5P698,
                          new SELROTEC.DDC.Fractal.IngredientInfo(
                          SELROTEC.DDC.Fractal.IngredientType.Standard, 3.05, 
                          SELROTEC.DDC.Fractal.ColorGroup.purple, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39393, false, 0, 0, 0, 0, 1, "FWD223"));
            
            AddIngredient(Toners._5P831,
                          new SELROTEC.DDC.Fractal.IngredientInfo(
                          SELROTEC.DDC.Fractal.IngredientType.Standard, 3.05, 
                          SELROTEC.DDC.Fractal.ColorGroup.purple, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39394, false, 0, 0, 0, 0, 1, "FWD219"));
            
            // The yellow group returns for _5P679 and _5P750, both at 3.05, with integers 39395
            // and 39396.
            AddIngredient(Toners._5P679,
                          new SELROTEC.DDC.Fractal.IngredientInfo(
                          SELROTEC.DDC.Fractal.IngredientType.Standard, 3.05, 
                          SELROTEC.DDC.Fractal.ColorGroup.yellow, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39395, false, 0, 0, 0, 0, 1, "FWD524"));
            
            AddIngredient(Toners._5P750,
                          new SELROTEC.DDC.Fractal.IngredientInfo(
                          SELROTEC.DDC.Fractal.IngredientType.Standard, 3.05, 
                          SELROTEC.DDC.Fractal.ColorGroup.yellow, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39396, false, 0, 0, 0, 0, 1, "FWD504"));
            
            // Four brown-group entries in a row, 39397 to 39400, with second arguments 3.05, 2.9,
            // 2.95 and 2.95.
            AddIngredient(Toners._5P898,
                          new SELROTEC.DDC.Fractal.IngredientInfo(
                          SELROTEC.DDC.Fractal.IngredientType.Standard, 3.05, 
                          SELROTEC.DDC.Fractal.ColorGroup.brown, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39397, false, 0, 0, 0, 0, 1, "FWD522"));
            
            AddIngredient(Toners._5P666,
                          new SELROTEC.DDC.Fractal.IngredientInfo(
                          SELROTEC.DDC.Fractal.IngredientType.Standard, 2.9, 
                          SELROTEC.DDC.Fractal.ColorGroup.brown, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39398, false, 0, 0, 0, 0, 1, "FWD502"));
            
            AddIngredient(Toners._5P806,
                          new SELROTEC.DDC.Fractal.IngredientInfo(
                          SELROTEC.DDC.Fractal.IngredientType.Standard, 2.95, 
                          SELROTEC.DDC.Fractal.ColorGroup.brown, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39399, false, 0, 0, 0, 0, 1, "FWD520"));
            
            AddIngredient(Toners._5P772,
                          new SELROTEC.DDC.Fractal.IngredientInfo(
                          SELROTEC.DDC.Fractal.IngredientType.Standard, 2.95, 
                          SELROTEC.DDC.Fractal.ColorGroup.brown, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39400, false, 0, 0, 0, 0, 1, "FWD500"));
            
            // _5P773 and _5P755 go back to the yellow group at 3.00 and 3.05, with integers 39401
            // and 39402.
            AddIngredient(Toners._5P773,
                          new SELROTEC.DDC.Fractal.IngredientInfo(
                          SELROTEC.DDC.Fractal.IngredientType.Standard, 3.00, 
                          SELROTEC.DDC.Fractal.ColorGroup.yellow, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39401, false, 0, 0, 0, 0, 1, "FWD525"));
            
            AddIngredient(Toners._5P755,
                          new SELROTEC.DDC.Fractal.IngredientInfo(
                          SELROTEC.DDC.Fractal.IngredientType.Standard, 3.05, 
                          SELROTEC.DDC.Fractal.ColorGroup.yellow, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39402, false, 0, 0, 0, 0, 1, "FWD323"));
            
            // _5P702 adds one more gold-group entry at 3.05 and 39403, separate from the gold run
            // that starts at _5P700.
            AddIngredient(Toners._5P702,
                          new SELROTEC.DDC.Fractal.IngredientInfo(
                          SELROTEC.DDC.Fractal.IngredientType.Standard, 3.05, 
                          SELROTEC.DDC.Fractal.ColorGroup.gold, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39403, false, 0, 0, 0, 0, 1, "FWD303"));            
            
            // Three blue-group entries, _5P941, _5P701 and _5P753, take 39404 to 39406 with 3.10,
            // 3.05 and 3.05.
            AddIngredient(Toners._5P941,
                          new SELROTEC.DDC.Fractal.IngredientInfo(
                          SELROTEC.DDC.Fractal.IngredientType.Standard, 3.10, 
                          SELROTEC.DDC.Fractal.ColorGroup.blue, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39404, false, 0, 0, 0, 0, 1, "FWD422B"));
            
            AddIngredient(Toners._5P701,
                          new SELROTEC.DDC.Fractal.IngredientInfo(
                          SELROTEC.DDC.Fractal.IngredientType.Standard, 3.05, 
                          SELROTEC.DDC.Fractal.ColorGroup.blue, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39405, false, 0, 0, 0, 0, 1, "FWD425B"));
            
            AddIngredient(Toners._5P753,
                          new SELROTEC.DDC.Fractal.IngredientInfo(
                          SELROTEC.DDC.Fractal.IngredientType.Standard, 3.05, 
                          SELROTEC.DDC.Fractal.ColorGroup.blue, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39406, false, 0, 0, 0, 0, 1, "FWD427"));            
            
            AddIngredient(Toners._5P805,
                          new SELROTEC.DDC.Fractal.IngredientInfo(
                          SELROTEC.DDC.Fractal.IngredientType.Standard, 3.1, 
                          SELROTEC.DDC.Fractal.ColorGroup.purple, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39407, false, 0, 0, 0, 0, 1, "FWD419B"));
           
            // _5P653 and _5P654 are the first red-group Standard entries, both at 2.95, with
            // integers 39408 and 39409.
            AddIngredient(Toners._5P653,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Standard, 2.95,
                          SELROTEC.DDC.Fractal.ColorGroup.red, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39408, false, 0, 0, 0, 0, 1, "FWD401"));
            
            AddIngredient(Toners._5P654,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Standard, 2.95, 
                          SELROTEC.DDC.Fractal.ColorGroup.red, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39409, false, 0, 0, 0, 0, 1, "FWD402"));
                
            // _5PB64 at 39410 sits between the red entries and the yellow _5P573, away from most
            // other 5PB keys, which start at 39422.
            AddIngredient(Toners._5PB64,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Standard, 3.10, 
                          SELROTEC.DDC.Fractal.ColorGroup.blue, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39410, false, 0, 0, 0, 0, 1, "FWD9224BOT"));
            
            AddIngredient(Toners._5P573,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Standard, 2.90, 
                          SELROTEC.DDC.Fractal.ColorGroup.yellow, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39411, false, 0, 0, 0, 0, 1, "F10-51"));
            
            AddIngredient(Toners._5P838,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Standard, 3.20, 
                          SELROTEC.DDC.Fractal.ColorGroup.gold, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39412, false, 0, 0, 0, 0, 1, "M40-58SW"));
            
            // Four powder-group Standard entries, 39413 to 39416, with 2.70, 2.80, 2.70 and 2.70.
            // They share ColorGroup.powder with the Flow block but not its IngredientType.
            AddIngredient(Toners._5P311,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Standard, 2.70,
                          SELROTEC.DDC.Fractal.ColorGroup.powder, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39413, false, 0, 0, 0, 0, 1, "T20-01"));
            
            AddIngredient(Toners._5P612,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Standard, 2.80,
                          SELROTEC.DDC.Fractal.ColorGroup.powder, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39414, false, 0, 0, 0, 0, 1, "T20-02"));
            
            AddIngredient(Toners._5P523,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Standard, 2.70,
                          SELROTEC.DDC.Fractal.ColorGroup.powder, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39415, false, 0, 0, 0, 0, 1, "T20-03"));
            
            AddIngredient(Toners._5P614,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Standard, 2.70,
                          SELROTEC.DDC.Fractal.ColorGroup.powder, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39416, false, 0, 0, 0, 0, 1, "T20-04"));          
            
            // Red-group _5P548 at 3.15 and _5P330 at 2.90 take integers 39417 and 39418.
            AddIngredient(Toners._5P548,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Standard, 3.15, 
                          SELROTEC.DDC.Fractal.ColorGroup.red, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39417, false, 0, 0, 0, 0, 1, "9612SW"));
            
            AddIngredient(Toners._5P330,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Standard, 2.90, 
                          SELROTEC.DDC.Fractal.ColorGroup.red, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39418, false, 0, 0, 0, 0, 1, "9602SW"));
            
            // _5P874 passes 2.50, the lowest second argument in the Standard block.
            AddIngredient(Toners._5P874,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Standard, 2.50, 
                          SELROTEC.DDC.Fractal.ColorGroup.oxides, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39419, false, 0, 0, 0, 0, 1, "Miraval 95311"));
            
            AddIngredient(Toners._5P779,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Standard, 3.2, 
                          SELROTEC.DDC.Fractal.ColorGroup.yellow, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39420, false, 0, 0, 0, 0, 1, "Pyrisma T40-21 Red SW"));
            
            // _5AB92 uses a 5A-prefixed key like the Flow entries, yet it is typed Standard in the
            // oxides group at 3.80. The key prefix does not choose the block.
            AddIngredient(Toners._5AB92,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Standard, 3.80,
                          SELROTEC.DDC.Fractal.ColorGroup.oxides, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39421, false, 0, 0, 0, 0, 1, "Xirallic T61-10SW"));
            
            // Every entry from here through _5PA51 at 39467 passes 3.10 as its second argument.
            // Only the key, colour group, integer and text vary across this stretch.
            AddIngredient(Toners._5PB39,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Standard, 3.10, 
                          SELROTEC.DDC.Fractal.ColorGroup.oxides, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39422, false, 0, 0, 0, 0, 1, "KC9111-WR EXTERIOR FINE SATIN"));
            
            AddIngredient(Toners._5PB21,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Standard, 3.10,      
                          SELROTEC.DDC.Fractal.ColorGroup.oxides, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39423, false, 0, 0, 0, 0, 1, "KC9119-SW EXTERIOR POLAR WHITE"));
            
            AddIngredient(Toners._5PA40,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Standard, 3.10, 
                          SELROTEC.DDC.Fractal.ColorGroup.oxides, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39424, false, 0, 0, 0, 0, 1, "KC 9103-SW EXTERIOR STERLING SILVER"));
           
            AddIngredient(Toners._5PA31,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Standard, 3.10,      
                          SELROTEC.DDC.Fractal.ColorGroup.oxides, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39425, false, 0, 0, 0, 0, 1, "CRYSTAL SLIVER WHITE SERIES KC8200K"));
            
            AddIngredient(Toners._5PA39,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Standard, 3.10, 
                          SELROTEC.DDC.Fractal.ColorGroup.oxides, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39426, false, 0, 0, 0, 0, 1, "KC 9153WR"));
            
            AddIngredient(Toners._5PA80,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Standard, 3.10, 
                          SELROTEC.DDC.Fractal.ColorGroup.oxides, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39427, false, 0, 0, 0, 0, 1, "EXTERIOR PENGUIN WHITE KC98300-SW"));
                        
            // _5PB19 and _5P914 are gold-group entries in the 3.10 stretch, at 39428 and 39429.
            AddIngredient(Toners._5PB19,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Standard, 3.10, 
                          SELROTEC.DDC.Fractal.ColorGroup.gold, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39428, false, 0, 0, 0, 0, 1, "KC9201-SW EXTERIOR GOLD SATIN"));
            
            AddIngredient(Toners._5P914,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Standard, 3.10, 
                          SELROTEC.DDC.Fractal.ColorGroup.gold, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39429, false, 0, 0, 0, 0, 1, "EXTERIOR PLATINUM PEARL KC9205 SW"));
            
            // _5PB20 and _5P915 add two blue-group entries, at 39430 and 39431.
            AddIngredient(Toners._5PB20,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Standard, 3.10,
                          SELROTEC.DDC.Fractal.ColorGroup.blue, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39430, false, 0, 0, 0, 0, 1, "KC9221-SW EXTERIOR BLUE SATIN"));
                                     
            AddIngredient(Toners._5P915,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Standard, 3.10, 
                          SELROTEC.DDC.Fractal.ColorGroup.blue, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39431, false, 0, 0, 0, 0, 1, "EXTERIOR BLUE PEARL KC9225-SW"));
            
            AddIngredient(Toners._5PB07,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Standard, 3.10,      
                          SELROTEC.DDC.Fractal.ColorGroup.yellow, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39432, false, 0, 0, 0, 0, 1, "KC9211-SW"));
            
            AddIngredient(Toners._5PB23,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Standard, 3.10, 
                          SELROTEC.DDC.Fractal.ColorGroup.yellow, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39433, false, 0, 0, 0, 0, 1, "KC9215-SW EXTERIOR RED PIGMENT"));
            
            AddIngredient(Toners._5PB38,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Standard, 3.10, 
                          SELROTEC.DDC.Fractal.ColorGroup.yellow, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39434, false, 0, 0, 0, 0, 1, "KC9217-SW"));
            
            // _5PB45 and _5PB35 are the green-group entries of the 3.10 stretch, at 39435 and
            // 39436.
            AddIngredient(Toners._5PB45,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Standard, 3.10, 
                          SELROTEC.DDC.Fractal.ColorGroup.green, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39435, false, 0, 0, 0, 0, 1, "KC9231-SW EXTEIOR GREEN SATIN"));
            
            AddIngredient(Toners._5PB35,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Standard, 3.10, 
                          SELROTEC.DDC.Fractal.ColorGroup.green, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39436, false, 0, 0, 0, 0, 1, "KC9235-SW EXTERIOR GREEN PEARL"));
            
            AddIngredient(Toners._5PB28,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Standard, 3.10, 
                          SELROTEC.DDC.Fractal.ColorGroup.blue, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39437, false, 0, 0, 0, 0, 1, "KC9223-SW EXTERIOR VIOLET SATIN"));
            
            AddIngredient(Toners._5PB25,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Standard, 3.10, 
                          SELROTEC.DDC.Fractal.ColorGroup.purple, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39438, false, 0, 0, 0, 0, 1, "KC9219-SW EXTERIOR VIOLET PEARL"));

            AddIngredient(Toners._5PB36,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Standard, 3.10, 
                          SELROTEC.DDC.Fractal.ColorGroup.yellow, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39439, false, 0, 0, 0, 0, 1, "KC9524-SW"));           
            
            AddIngredient(Toners._5P916,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Standard, 3.10, 
                          SELROTEC.DDC.Fractal.ColorGroup.yellow, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39440, false, 0, 0, 0, 0, 1, "EXTERIOR WINE RED KC9504-SW"));
            
            // Four brown-group entries, _5PB37, _5PB27, _5PB44 and _5PB24, take 39441 to 39444.
            AddIngredient(Toners._5PB37,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Standard, 3.10, 
                          SELROTEC.DDC.Fractal.ColorGroup.brown, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39441, false, 0, 0, 0, 0, 1, "KC9522-SW"));
            
            AddIngredient(Toners._5PB27,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Standard, 3.10, 
                          SELROTEC.DDC.Fractal.ColorGroup.brown, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39442, false, 0, 0, 0, 0, 1, "KC9502-SW"));
            
            AddIngredient(Toners._5PB44,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Standard, 3.10, 
                          SELROTEC.DDC.Fractal.ColorGroup.brown, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39443, false, 0, 0, 0, 0, 1, "KC9520-SW"));
            
            AddIngredient(Toners._5PB24,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Standard, 3.10, 
                          SELROTEC.DDC.Fractal.ColorGroup.brown, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39444, false, 0, 0, 0, 0, 1, "KC9500-SW"));
            
            AddIngredient(Toners._5PB52,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Standard, 3.10, 
                          SELROTEC.DDC.Fractal.ColorGroup.yellow, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39445, false, 0, 0, 0, 0, 1, "KC9505-SW"));
            
            // _5PB46 and _5PB40 are gold-group entries at 39446 and 39447, both 3.10.
            AddIngredient(Toners._5PB46,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Standard, 3.10, 
                          SELROTEC.DDC.Fractal.ColorGroup.gold, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39446, false, 0, 0, 0, 0, 1, "KC9323-SW"));
            
            AddIngredient(Toners._5PB40,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Standard, 3.10, 
                          SELROTEC.DDC.Fractal.ColorGroup.gold, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39447, false, 0, 0, 0, 0, 1, "KC9303-WR"));
            
            AddIngredient(Toners._5PB26,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Standard, 3.10, 
                          SELROTEC.DDC.Fractal.ColorGroup.oxides, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39448, false, 0, 0, 0, 0, 1, "EXTERIOR FINE SATIN KC9108-SW"));
            
            AddIngredient(Toners._5PA63,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Standard, 3.10, 
                          SELROTEC.DDC.Fractal.ColorGroup.yellow, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39449, false, 0, 0, 0, 0, 1, "KC820M5-Red Pearl High chroma SW"));
            
            AddIngredient(Toners._5PA59,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Standard, 3.10, 
                          SELROTEC.DDC.Fractal.ColorGroup.gold, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39450, false, 0, 0, 0, 0, 1, "Exterior Green satin Gold KC9327 SW"));
                      
            AddIngredient(Toners._5P858,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Standard, 3.10,      
                          SELROTEC.DDC.Fractal.ColorGroup.gold, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39451, false, 0, 0, 0, 0, 1, "Exterior Green Brigh Gold KC9307 SW"));
            
            AddIngredient(Toners._5PA92,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Standard, 3.10, 
                          SELROTEC.DDC.Fractal.ColorGroup.gold, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39452, false, 0, 0, 0, 0, 1, "EXTERIOR BLAND GOLD SYAKARP 835R1-SW"));
            
            AddIngredient(Toners._5PB22,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Standard, 3.10, 
                          SELROTEC.DDC.Fractal.ColorGroup.blue, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39453, false, 0, 0, 0, 0, 1, "SyaKarp 835R5-SW"));
            
            AddIngredient(Toners._5PB18,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Standard, 3.10, 
                          SELROTEC.DDC.Fractal.ColorGroup.green, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39454, false, 0, 0, 0, 0, 1, "SyaKarp 835R7-SW"));
            
            AddIngredient(Toners._5PB47,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Standard, 3.10, 
                          SELROTEC.DDC.Fractal.ColorGroup.purple, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39455, false, 0, 0, 0, 0, 1, "SyaKarp 835R3-SW"));
            
            AddIngredient(Toners._5PA91,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Standard, 3.10, 
                          SELROTEC.DDC.Fractal.ColorGroup.blue, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39456, false, 0, 0, 0, 0, 1, "EXTERIOR BLAND AMETHYST SYAKARP 835R4-SW"));
            
            AddIngredient(Toners._5PB49,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Standard, 3.10, 
                          SELROTEC.DDC.Fractal.ColorGroup.yellow, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39457, false, 0, 0, 0, 0, 1, "XillaMaya F60-51 SW Radiant Red"));
            
            AddIngredient(Toners._5PB48,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Standard, 3.10,     
                          SELROTEC.DDC.Fractal.ColorGroup.brown, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39458, false, 0, 0, 0, 0, 1, "XillaMaya F60-50 SW Fireside Copper"));
            
            AddIngredient(Toners._5PB34,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Standard, 3.10, 
                          SELROTEC.DDC.Fractal.ColorGroup.gold, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39459, false, 0, 0, 0, 0, 1, "XillaMaya T60-20 SW Sunbeam Gold"));
            
            AddIngredient(Toners._5PA35,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Standard, 3.10, 
                          SELROTEC.DDC.Fractal.ColorGroup.green, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39460, false, 0, 0, 0, 0, 1, "XillaMaya T60-24 SW Stellar Green"));
            
            AddIngredient(Toners._5PB51,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Standard, 3.10, 
                          SELROTEC.DDC.Fractal.ColorGroup.green, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39461, false, 0, 0, 0, 0, 1, "XillaMaya T60-25 SW Cosmic Turquoise"));
            
            AddIngredient(Toners._5PA86,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Standard, 3.10, 
                          SELROTEC.DDC.Fractal.ColorGroup.yellow, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39462, false, 0, 0, 0, 0, 1, "XillaMaya T60-21 SW Solaris Red"));
            
            AddIngredient(Toners._5PB50,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Standard, 3.10, 
                          SELROTEC.DDC.Fractal.ColorGroup.blue, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39463, false, 0, 0, 0, 0, 1, "XillaMaya T60-23 SW Galaxy Blue"));
            
            // _5PB33 and _5PB54 are the last oxides-group entries of the 3.10 stretch, at 39464
            // and 39465.
            AddIngredient(Toners._5PB33,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Standard, 3.10, 
                          SELROTEC.DDC.Fractal.ColorGroup.oxides, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39464, false, 0, 0, 0, 0, 1, "XillaMaya T60-10 SW Crystal Silver"));

            AddIngredient(Toners._5PB54,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Standard, 3.10,      
                          SELROTEC.DDC.Fractal.ColorGroup.oxides, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39465, false, 0, 0, 0, 0, 1, "T50-10"));
            
            // _5PB62 is the only entry in the 3.10 stretch placed in ColorGroup.powder.
            AddIngredient(Toners._5PB62,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Standard, 3.10,
                          SELROTEC.DDC.Fractal.ColorGroup.powder, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39466, false, 0, 0, 0, 0, 1, "KC19818D"));
            
            // _5PA51 at 39467 is the last entry that passes 3.10; one more Standard entry follows
            // before the type changes.
            AddIngredient(Toners._5PA51,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Standard, 3.10,      
                          SELROTEC.DDC.Fractal.ColorGroup.gold, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39467, false, 0, 0, 0, 0, 1, "KC9302-SW"));           
            
            // _5P967 closes the Standard block at 39468 with 2.95, ending the run of 3.10 values.
            // The next entry switches to IngredientType.Waterborne.
            AddIngredient(Toners._5P967,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Standard, 2.95, 
                          SELROTEC.DDC.Fractal.ColorGroup.blacks, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39468, false, 0, 0, 0, 0, 1, "C-119S"));
            
            // Opens the Waterborne block, 39469 to 39497. Its second arguments run from 1.01 to
            // 2.20, and its colour groups include blacks, gold, yellow, blue, green, purple,
            // orange and oxides.
            AddIngredient(Toners._5XS89,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Waterborne, 1.15,
                          SELROTEC.DDC.Fractal.ColorGroup.blacks, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39469, false, 0, 0, 0, 0, 1, "BLACK WBKT787"));
            
            // _5XS83 goes into the gold group. The Waterborne gold entries are _5XS83, _5XS70,
            // _5XT83, _5X125, _5U175 and _5UC56.
            AddIngredient(Toners._5XS83,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Waterborne, 1.15, 
                          SELROTEC.DDC.Fractal.ColorGroup.gold, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39470, false, 0, 0, 0, 0, 1, "Yellow WYT757"));
            
            // _5XS87 passes 1.55, as do _5XS70 and _5XS71 further down. These three share the
            // highest value among the 5XS keys.
            AddIngredient(Toners._5XS87,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Waterborne, 1.55, 
                          SELROTEC.DDC.Fractal.ColorGroup.yellow, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39471, false, 0, 0, 0, 0, 1, "Red WRT781"));
            
            AddIngredient(Toners._5XS86,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Waterborne, 1.08, 
                          SELROTEC.DDC.Fractal.ColorGroup.yellow, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39472, false, 0, 0, 0, 0, 1, "Red WRT788"));
            
            AddIngredient(Toners._5XS90,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Waterborne, 1.12, 
                          SELROTEC.DDC.Fractal.ColorGroup.yellow, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39473, false, 0, 0, 0, 0, 1, "Red WRT789"));
            
            AddIngredient(Toners._5XS85,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Waterborne, 1.14, 
                          SELROTEC.DDC.Fractal.ColorGroup.yellow, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39474, false, 0, 0, 0, 0, 1, "Red WR726"));
            
            AddIngredient(Toners._5XS84,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Waterborne, 1.08, 
                          SELROTEC.DDC.Fractal.ColorGroup.yellow, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39475, false, 0, 0, 0, 0, 1, "Red WR727"));
            
            // _5XS88 and _5XT81 are blue-group entries at 1.21 and 1.10, with integers 39476 and
            // 39477.
            AddIngredient(Toners._5XS88,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Waterborne, 1.21, 
                          SELROTEC.DDC.Fractal.ColorGroup.blue, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39476, false, 0, 0, 0, 0, 1, "Blue WBT415"));
            
            AddIngredient(Toners._5XT81,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Waterborne, 1.10,
                          SELROTEC.DDC.Fractal.ColorGroup.blue, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39477, false, 0, 0, 0, 0, 1, "BLUE WBT416"));

            // _5XS82 is the only green-group Waterborne entry, at 1.23.
            AddIngredient(Toners._5XS82,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Waterborne, 1.23, 
                          SELROTEC.DDC.Fractal.ColorGroup.green, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39478, false, 0, 0, 0, 0, 1, "Green WG779"));
            
            // _5XS81 and, later, _5UB84 are the purple-group Waterborne entries, at 1.08 and 1.16.
            AddIngredient(Toners._5XS81,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Waterborne, 1.08, 
                          SELROTEC.DDC.Fractal.ColorGroup.purple, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39479, false, 0, 0, 0, 0, 1, "Purple WV732B"));
            
            AddIngredient(Toners._5XS70,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Waterborne, 1.55, 
                          SELROTEC.DDC.Fractal.ColorGroup.gold, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39480, false, 0, 0, 0, 0, 1, "Yellow WYT 782"));
            
            // _5XS71 is the only entry in the method that uses ColorGroup.orange.
            AddIngredient(Toners._5XS71,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Waterborne, 1.55, 
                          SELROTEC.DDC.Fractal.ColorGroup.orange, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39481, false, 0, 0, 0, 0, 1, "Orange WOT 783"));

            // _5XT82 to _5XT85 take 39482 to 39485, with second arguments 1.02, 1.01, 1.02 and
            // 1.02.
            AddIngredient(Toners._5XT82,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Waterborne, 1.02,      
                          SELROTEC.DDC.Fractal.ColorGroup.yellow, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39482, false, 0, 0, 0, 0, 1, "RED WRE756"));
            
            AddIngredient(Toners._5XT83,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Waterborne, 1.01,      
                          SELROTEC.DDC.Fractal.ColorGroup.gold, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39483, false, 0, 0, 0, 0, 1, "YELLOW WY658"));
            
            AddIngredient(Toners._5XT84,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Waterborne, 1.02, 
                          SELROTEC.DDC.Fractal.ColorGroup.blacks, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39484, false, 0, 0, 0, 0, 1, "BLACK WBK887"));
            
            AddIngredient(Toners._5XT85,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Waterborne, 1.02, 
                          SELROTEC.DDC.Fractal.ColorGroup.yellow, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39485, false, 0, 0, 0, 0, 1, "RED WR672"));
            
            // From _P60_BJS_184 on, the integer moves onto the line with the colour group instead
            // of starting the next line. It is still the fifth argument, 39486 here.
            AddIngredient(Toners._P60_BJS_184,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Waterborne, 1.14, 
                          SELROTEC.DDC.Fractal.ColorGroup.blacks, SELROTEC.DDC.Fractal.Availability.Mixing, 39486,
                          false, 0, 0, 0, 0, 1, "WB Super Black"));
            
            // _P60_BJS_189 at 1.15 matches the value of _5XS89, the first Waterborne black.
            AddIngredient(Toners._P60_BJS_189,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Waterborne, 1.15,
                          SELROTEC.DDC.Fractal.ColorGroup.blacks, SELROTEC.DDC.Fractal.Availability.Mixing, 39487,
                          false, 0, 0, 0, 0, 1, "WB Black paste"));
            
            AddIngredient(Toners._5XT72,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Waterborne, 1.2, 
                          SELROTEC.DDC.Fractal.ColorGroup.blue, SELROTEC.DDC.Fractal.Availability.Mixing, 39488,
                          false, 0, 0, 0, 0, 1, "COLANYL BLUE B2G 132-CN"));
            
            // _5X125's 1.98 is the second-highest Waterborne value, after _5UC55's 2.20.
            AddIngredient(Toners._5X125,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Waterborne, 1.98, 
                          SELROTEC.DDC.Fractal.ColorGroup.gold, SELROTEC.DDC.Fractal.Availability.Mixing, 39489,
                          false, 0, 0, 0, 0, 1, "COLANYL OXIDE YELLOW R 132-CN"));
            
            AddIngredient(Toners._5UF77,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Waterborne, 1.26,
                          SELROTEC.DDC.Fractal.ColorGroup.blacks, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39490, false, 0, 0, 0, 0, 1, "Colanyl Black N131-CN"));
            
            AddIngredient(Toners._5UB84,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Waterborne, 1.16,
                          SELROTEC.DDC.Fractal.ColorGroup.purple, SELROTEC.DDC.Fractal.Availability.Mixing, 39491,
                          false, 0, 0, 0, 0, 1, "Colanyl Violet RL 131-CN"));
            
            AddIngredient(Toners._5X088,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Waterborne, 1.14,
                          SELROTEC.DDC.Fractal.ColorGroup.yellow, SELROTEC.DDC.Fractal.Availability.Mixing, 39492,
                          false, 0, 0, 0, 0, 1, "COLANYL RED FGR 131-CN"));
            
            // _5UB86 passes 1.115, the only second argument written with three decimals.
            AddIngredient(Toners._5UB86,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Waterborne, 1.115,
                          SELROTEC.DDC.Fractal.ColorGroup.yellow, SELROTEC.DDC.Fractal.Availability.Mixing, 39493,
                          false, 0, 0, 0, 0, 1, "RED E3B 130-CN"));
            
            // _5XM59 is the only oxides-group entry in this Waterborne block, at 1.84. Later,
            // _650_WJS_10028 and _60_WJS_104 join it as oxides-group Waterborne entries.
            AddIngredient(Toners._5XM59,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Waterborne, 1.84,
                          SELROTEC.DDC.Fractal.ColorGroup.oxides, SELROTEC.DDC.Fractal.Availability.Mixing, 39494,
                          false, 0, 0, 0, 0, 1, "COLANYL White TQ 100-CN"));
            
            AddIngredient(Toners._5U175,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Waterborne, 1.18,
                          SELROTEC.DDC.Fractal.ColorGroup.gold, SELROTEC.DDC.Fractal.Availability.Mixing, 39495,
                          false, 0, 0, 0, 0, 1, "Colanyl Yellow HR 130-CN"));
            
            // _5UC55's 2.20 is the largest Waterborne value and equals _6S017's value in the first
            // block.
            AddIngredient(Toners._5UC55,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Waterborne, 2.20, 
                          SELROTEC.DDC.Fractal.ColorGroup.yellow, SELROTEC.DDC.Fractal.Availability.Mixing, 39496,
                          false, 0, 0, 0, 0, 1, "COLANYL OXIDE REDB 130-01-CN"));
            
            // _5UC56 at 1.80 closes the Waterborne block at 39497.
            AddIngredient(Toners._5UC56,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Waterborne, 1.80,
                          SELROTEC.DDC.Fractal.ColorGroup.gold, SELROTEC.DDC.Fractal.Availability.Mixing, 39497,
                          false, 0, 0, 0, 0, 1, "COLANYL OXIDE YELLOW R 131-01-CN"));            
            
            // The two Substrate entries, at 39498 and 39499, close the consecutive run.
            // IngredientType.Substrate appears nowhere else.
            AddIngredient(Toners._7G026,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Substrate, 0.95, 
                          SELROTEC.DDC.Fractal.ColorGroup.no_color_group, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39498, false, 0, 0, 0, 0, 1, "DPM"));
            
            // _7Z040 at 1.00 ends the 39315–39499 sequence. Every entry below uses integers from
            // 41122 upward.
            AddIngredient(Toners._7Z040,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Substrate, 1.00, 
                          SELROTEC.DDC.Fractal.ColorGroup.no_color_group, SELROTEC.DDC.Fractal.Availability.Mixing,
                          39499, false, 0, 0, 0, 0, 1, "D.I water"));
            
            // First entry after the jump. From here the integers rise by two per entry (41122,
            // 41124, and so on) up to 41160, instead of by one. _5P671 is typed Standard even
            // though it sits among later additives.
            AddIngredient(Toners._5P671,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Standard,
                          3.05, SELROTEC.DDC.Fractal.ColorGroup.yellow, SELROTEC.DDC.Fractal.Availability.Mixing,
                          41122, false, 0, 0, 0, 0, 1, "FWD302 SATIN GOLD"));           
            
            // Starts a second Unknown-type block, _6M150 through _4W300, which passes 0.15 in the
            // ninth argument where the first Unknown block passes 0.1.
            AddIngredient(Toners._6M150,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Unknown, 0.86,
                          SELROTEC.DDC.Fractal.ColorGroup.no_color_group, SELROTEC.DDC.Fractal.Availability.Mixing,
                          41124, false, 0, 0, 0.15, 0, 1, "PROPYLTEX 325S"));
            
            // The five PROPYLTEX entries, _6M150 to _6M017, all pass 0.86 and take 41124 to 41132.
            AddIngredient(Toners._6M101,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Unknown, 0.86,
                          SELROTEC.DDC.Fractal.ColorGroup.no_color_group, SELROTEC.DDC.Fractal.Availability.Mixing,
                          41126, false, 0, 0, 0.15, 0, 1, "PROPYLTEX 270S"));
            
            AddIngredient(Toners._6M114,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Unknown, 0.86, 
                          SELROTEC.DDC.Fractal.ColorGroup.no_color_group, SELROTEC.DDC.Fractal.Availability.Mixing,
                          41128, false, 0, 0, 0.15, 0, 1, "PROPYLTEX 200SF"));
            
            AddIngredient(Toners._6M018,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Unknown, 0.86, 
                          SELROTEC.DDC.Fractal.ColorGroup.no_color_group, SELROTEC.DDC.Fractal.Availability.Mixing,
                          41130, false, 0, 0, 0.15, 0, 1, "PROPYLTEX 200S"));
            
            AddIngredient(Toners._6M017,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Unknown, 0.86, 
                          SELROTEC.DDC.Fractal.ColorGroup.no_color_group, SELROTEC.DDC.Fractal.Availability.Mixing,
                          41132, false, 0, 0, 0.15, 0, 1, "PROPYLTEX 140S"));
            
            // Eight SUNPMMA entries follow, 41134 to 41148, all at 1.17 and otherwise the same
            // apart from key, integer and text.
            AddIngredient(Toners._6M013,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Unknown, 1.17,
                          SELROTEC.DDC.Fractal.ColorGroup.no_color_group, SELROTEC.DDC.Fractal.Availability.Mixing,
                          41134, false, 0, 0, 0.15, 0, 1, "SUNPMMA-S50"));
            
            AddIngredient(Toners._6M188,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Unknown, 1.17,
                          SELROTEC.DDC.Fractal.ColorGroup.no_color_group, SELROTEC.DDC.Fractal.Availability.Mixing,
                          41136, false, 0, 0, 0.15, 0, 1, "SUNPMMA-S100"));
            
            AddIngredient(Toners._6M147,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Unknown, 1.17,
                          SELROTEC.DDC.Fractal.ColorGroup.no_color_group, SELROTEC.DDC.Fractal.Availability.Mixing,
                          41138, false, 0, 0, 0.15, 0, 1, "SUNPMMA-S150"));
            
            AddIngredient(Toners._6M167,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Unknown, 1.17, 
                          SELROTEC.DDC.Fractal.ColorGroup.no_color_group, SELROTEC.DDC.Fractal.Availability.Mixing,
                          41140, false, 0, 0, 0.15, 0, 1, "SUNPMMA-S200"));
            
            AddIngredient(Toners._6M034,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Unknown, 1.17,
                          SELROTEC.DDC.Fractal.ColorGroup.no_color_group, SELROTEC.DDC.Fractal.Availability.Mixing,
                          41142, false, 0, 0, 0.15, 0, 1, "SUNPMMA-S250"));
            
            AddIngredient(Toners._6M187,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Unknown, 1.17, 
                          SELROTEC.DDC.Fractal.ColorGroup.no_color_group, SELROTEC.DDC.Fractal.Availability.Mixing,
                          41144, false, 0, 0, 0.15, 0, 1, "SUNPMMA-S300"));
            
            AddIngredient(Toners._6M008,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Unknown, 1.17, 
                          SELROTEC.DDC.Fractal.ColorGroup.no_color_group, SELROTEC.DDC.Fractal.Availability.Mixing,
                          41146, false, 0, 0, 0.15, 0, 1, "SUNPMMA-S400"));
            
            AddIngredient(Toners._6M201,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Unknown, 1.17,
                          SELROTEC.DDC.Fractal.ColorGroup.no_color_group, SELROTEC.DDC.Fractal.Availability.Mixing,
                          41148, false, 0, 0, 0.15, 0, 1, "SUNPMMA-S500"));
            
            // _8HE85 at 1.04 and 41150 sits between the SUNPMMA and PERGOPAK groups. It is the
            // only 8-prefixed key registered outside the first Unknown block.
            AddIngredient(Toners._8HE85,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Unknown, 1.04, 
                          SELROTEC.DDC.Fractal.ColorGroup.no_color_group, SELROTEC.DDC.Fractal.Availability.Mixing,
                          41150, false, 0, 0, 0.15, 0, 1, "ADD-080"));

            // Three PERGOPAK entries at 1.47 take 41152 to 41156. They are listed M4, M5, M3, not
            // in label order.
            AddIngredient(Toners._6M069,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Unknown, 1.47,
                          SELROTEC.DDC.Fractal.ColorGroup.no_color_group, SELROTEC.DDC.Fractal.Availability.Mixing,
                          41152, false, 0, 0, 0.15, 0, 1, "PERGOPAK M4"));
            
            AddIngredient(Toners._6M272,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Unknown, 1.47,
                          SELROTEC.DDC.Fractal.ColorGroup.no_color_group, SELROTEC.DDC.Fractal.Availability.Mixing,
                          41154, false, 0, 0, 0.15, 0, 1, "PERGOPAK M5"));
            
            AddIngredient(Toners._6M015,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Unknown, 1.47,
                          SELROTEC.DDC.Fractal.ColorGroup.no_color_group, SELROTEC.DDC.Fractal.Availability.Mixing,
                          41156, false, 0, 0, 0.15, 0, 1, "PERGOPAK M3"));
            

            // _4W300 writes its second argument as 1 rather than 1.00; the value is the same. It
            // closes the 0.15 Unknown block at 41158.
            AddIngredient(Toners._4W300,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Unknown, 1,
                          SELROTEC.DDC.Fractal.ColorGroup.no_color_group, SELROTEC.DDC.Fractal.Availability.Mixing,
                          41158, false, 0, 0, 0.15, 0, 1, "AQUACER 513"));

            // _60_BJS_109 at 41160 is the last entry of the step-two run. It returns to Waterborne
            // and blacks, with 0 in the ninth argument.
            AddIngredient(Toners._60_BJS_109,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Waterborne, 1.09,
                          SELROTEC.DDC.Fractal.ColorGroup.blacks, SELROTEC.DDC.Fractal.Availability.Mixing,
                          41160, false, 0, 0, 0, 0, 1, "WB HB BLACK COLOR PASTE"));

            // The integers jump again, to 42682, and rise in steps of two to 42688 before a
            // further jump to 42812. They are plain literals, and this method does not check them
            // for order or uniqueness.
            AddIngredient(Toners._650_WJS_10028,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Waterborne, 1.79,
                          SELROTEC.DDC.Fractal.ColorGroup.oxides, SELROTEC.DDC.Fractal.Availability.Mixing,
                          42682, false, 0, 0, 0, 0, 1, "WB KB PRIMER PASTE"));

            // _7G021 is the only IngredientType.Solvent entry in the method, at 0.92.
            AddIngredient(Toners._7G021,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Solvent, 0.92,
                          SELROTEC.DDC.Fractal.ColorGroup.no_color_group, SELROTEC.DDC.Fractal.Availability.Mixing,
                          42684, false, 0, 0, 0, 0, 1, "DOWANOL PM GLYCOL ETHER STD GRADE"));

            // _645_CJS_231 is typed Binder like the P645 block but is registered here with 42686.
            // Its key has no leading P, so it is a different code.
            AddIngredient(Toners._645_CJS_231,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Binder, 1.06,
                          SELROTEC.DDC.Fractal.ColorGroup.no_color_group, SELROTEC.DDC.Fractal.Availability.Mixing,
                          42686, false, 0, 0, 0, 0, 1, "Pike Silver Base Clear"));

            // _60_WJS_149 is typed Unknown with 0.15, matching the second Unknown block, although
            // it is listed among pastes.
            AddIngredient(Toners._60_WJS_149,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Unknown, 1.73,
                          SELROTEC.DDC.Fractal.ColorGroup.no_color_group, SELROTEC.DDC.Fractal.Availability.Mixing,
                          42688, false, 0, 0, 0.15, 0, 1, "Powder Paste"));

            // _5P058 at 42812 is a gold-group Standard entry at 3.20, the same group and value as
            // _5P838 at 39412.
            AddIngredient(Toners._5P058,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Standard, 3.20,
                          SELROTEC.DDC.Fractal.ColorGroup.gold, SELROTEC.DDC.Fractal.Availability.Mixing,
                          42812, false, 0, 0, 0, 0, 1, "IRIODIN 9201 RUTILE FINE GOLD WR"));            

            // Last entry, _60_WJS_104 at 42814. It is an oxides-group Waterborne entry at 1.79,
            // the same value and group as _650_WJS_10028 at 42682.
            AddIngredient(Toners._60_WJS_104,
                          new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Waterborne, 1.79,
                          SELROTEC.DDC.Fractal.ColorGroup.oxides, SELROTEC.DDC.Fractal.Availability.Mixing,
                          42814, false, 0, 0, 0, 0, 1, "WB WHITE PASTE"));

        }
        #endregion
        #region Conversion Factors
        /// <summary>
        /// Initialize the conversion Factors.
        /// </summary>        
        protected override void InitializeConversionFactors()
        {
            // matched conversion factors
            if (new[] {                
                AddConversionFactor(Toners._4W300,  Toners._4W300, 1.0, true), 
                AddConversionFactor(Toners._4W462,  Toners._4W462, 1.0, true), 
                AddConversionFactor(Toners._5A033,  Toners._5A033, 1.0, true), 
                AddConversionFactor(Toners._5A324,  Toners._5A324, 1.0, true),
                AddConversionFactor(Toners._5A325,  Toners._5A325, 1.0, true),
                AddConversionFactor(Toners._5A876,  Toners._5A876, 1.0, true),
                AddConversionFactor(Toners._5AB92,  Toners._5AB92, 1.0, true),
                AddConversionFactor(Toners._5AD21,  Toners._5AD21, 1.0, true),
                AddConversionFactor(Toners._5AD38,  Toners._5AD38, 1.0, true),
                AddConversionFactor(Toners._5AD50,  Toners._5AD50, 1.0, true),
                AddConversionFactor(Toners._5AD62,  Toners._5AD62, 1.0, true),
                AddConversionFactor(Toners._5AD68,  Toners._5AD68, 1.0, true),
                AddConversionFactor(Toners._5AF27,  Toners._5AF27, 1.0, true),
                AddConversionFactor(Toners._5AF62,  Toners._5AF62, 1.0, true),
                AddConversionFactor(Toners._5AF76,  Toners._5AF76, 1.0, true),
                AddConversionFactor(Toners._5AG26,  Toners._5AG26, 1.0, true),
                AddConversionFactor(Toners._5AG36,  Toners._5AG36, 1.0, true),
                AddConversionFactor(Toners._5AG39,  Toners._5AG39, 1.0, true),
                AddConversionFactor(Toners._5AG41,  Toners._5AG41, 1.0, true),
                AddConversionFactor(Toners._5AG89,  Toners._5AG89, 1.0, true),
                AddConversionFactor(Toners._5AG90,  Toners._5AG90, 1.0, true),
                AddConversionFactor(Toners._5AH01,  Toners._5AH01, 1.0, true),
                AddConversionFactor(Toners._5AH02,  Toners._5AH02, 1.0, true),
                AddConversionFactor(Toners._5AH08,  Toners._5AH08, 1.0, true),
                AddConversionFactor(Toners._5AH09,  Toners._5AH09, 1.0, true),
                AddConversionFactor(Toners._5P058, Toners._5P058, 1.0, true),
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
                AddConversionFactor(Toners._5U175, Toners._5U175, 1.0, true),
                AddConversionFactor(Toners._5UB84, Toners._5UB84, 1.0, true),
                AddConversionFactor(Toners._5UB86, Toners._5UB86, 1.0, true),
                AddConversionFactor(Toners._5UC55, Toners._5UC55, 1.0, true),
                AddConversionFactor(Toners._5UC56, Toners._5UC56, 1.0, true),
                AddConversionFactor(Toners._5UF77, Toners._5UF77, 1.0, true),
                AddConversionFactor(Toners._5X088, Toners._5X088, 1.0, true),
                AddConversionFactor(Toners._5X125, Toners._5X125, 1.0, true),
                AddConversionFactor(Toners._5XM59, Toners._5XM59, 1.0, true),
                AddConversionFactor(Toners._5XS70, Toners._5XS70, 1.0, true),
                AddConversionFactor(Toners._5XS71, Toners._5XS71, 1.0, true),
                AddConversionFactor(Toners._5XS81, Toners._5XS81, 1.0, true),
                AddConversionFactor(Toners._5XS82, Toners._5XS82, 1.0, true),
                AddConversionFactor(Toners._5XS83, Toners._5XS83, 1.0, true),
                AddConversionFactor(Toners._5XS84, Toners._5XS84, 1.0, true),
                AddConversionFactor(Toners._5XS85, Toners._5XS85, 1.0, true),
                AddConversionFactor(Toners._5XS86, Toners._5XS86, 1.0, true),
                AddConversionFactor(Toners._5XS87, Toners._5XS87, 1.0, true),
                AddConversionFactor(Toners._5XS88, Toners._5XS88, 1.0, true),
                AddConversionFactor(Toners._5XS89, Toners._5XS89, 1.0, true),
                AddConversionFactor(Toners._5XS90, Toners._5XS90, 1.0, true),
                AddConversionFactor(Toners._5XT72, Toners._5XT72, 1.0, true),
                AddConversionFactor(Toners._5XT81, Toners._5XT81, 1.0, true),
                AddConversionFactor(Toners._5XT82, Toners._5XT82, 1.0, true),
                AddConversionFactor(Toners._5XT83, Toners._5XT83, 1.0, true),
                AddConversionFactor(Toners._5XT84, Toners._5XT84, 1.0, true),
                AddConversionFactor(Toners._5XT85, Toners._5XT85, 1.0, true), 
                AddConversionFactor(Toners._60_BJS_109, Toners._60_BJS_109, 1.0, true),
                AddConversionFactor(Toners._60_WJS_104, Toners._60_WJS_104, 1.0, true),
                AddConversionFactor(Toners._60_WJS_149, Toners._60_WJS_149, 1.0, true),
                AddConversionFactor(Toners._645_CJS_231, Toners._645_CJS_231, 1.0, true),
                AddConversionFactor(Toners._650_WJS_10028, Toners._650_WJS_10028, 1.0, true),
                AddConversionFactor(Toners._6M008, Toners._6M008, 1.0, true),
                AddConversionFactor(Toners._6M013, Toners._6M013, 1.0, true),
                AddConversionFactor(Toners._6M015, Toners._6M015, 1.0, true),
                AddConversionFactor(Toners._6M017, Toners._6M017, 1.0, true),
                AddConversionFactor(Toners._6M018, Toners._6M018, 1.0, true),
                AddConversionFactor(Toners._6M034, Toners._6M034, 1.0, true),
                AddConversionFactor(Toners._6M069, Toners._6M069, 1.0, true),
                AddConversionFactor(Toners._6M101, Toners._6M101, 1.0, true),
                AddConversionFactor(Toners._6M114, Toners._6M114, 1.0, true),
                AddConversionFactor(Toners._6M147, Toners._6M147, 1.0, true),
                AddConversionFactor(Toners._6M150, Toners._6M150, 1.0, true),
                AddConversionFactor(Toners._6M167, Toners._6M167, 1.0, true),
                AddConversionFactor(Toners._6M187, Toners._6M187, 1.0, true),
                AddConversionFactor(Toners._6M188, Toners._6M188, 1.0, true),
                AddConversionFactor(Toners._6M201, Toners._6M201, 1.0, true),
                AddConversionFactor(Toners._6M272, Toners._6M272, 1.0, true),
                AddConversionFactor(Toners._6S017, Toners._6S017, 1.0, true), 
                AddConversionFactor(Toners._6S178, Toners._6S178, 1.0, true), 
                AddConversionFactor(Toners._6S325, Toners._6S325, 1.0, true),
                AddConversionFactor(Toners._6Z226, Toners._6Z226, 1.0, true),
                AddConversionFactor(Toners._7G004, Toners._7G004, 1.0, true),
                AddConversionFactor(Toners._7G021, Toners._7G021, 1.0, true),
                AddConversionFactor(Toners._7G026, Toners._7G026, 1.0, true),
                AddConversionFactor(Toners._7G034, Toners._7G034, 1.0, true),
                AddConversionFactor(Toners._7Z040, Toners._7Z040, 1.0, true),
                AddConversionFactor(Toners._8A033, Toners._8A033, 1.0, true),
                AddConversionFactor(Toners._8E890, Toners._8E890, 1.0, true),
                AddConversionFactor(Toners._8HE85, Toners._8HE85, 1.0, true),
                AddConversionFactor(Toners._8S279, Toners._8S279, 1.0, true),
                AddConversionFactor(Toners._8S470, Toners._8S470, 1.0, true),
                AddConversionFactor(Toners._8T601, Toners._8T601, 1.0, true),
                AddConversionFactor(Toners._8T668, Toners._8T668, 1.0, true),
                AddConversionFactor(Toners._8T669, Toners._8T669, 1.0, true),
                AddConversionFactor(Toners._P50_CJS_10064, Toners._P50_CJS_10064, 1.0, true),
                AddConversionFactor(Toners._P60_BJS_184, Toners._P60_BJS_184, 1.0, true),
                AddConversionFactor(Toners._P60_BJS_189, Toners._P60_BJS_189, 1.0, true),
                AddConversionFactor(Toners._P60_CJS_110, Toners._P60_CJS_110, 1.0, true),
                AddConversionFactor(Toners._P60_CJS_111, Toners._P60_CJS_111, 1.0, true),
                AddConversionFactor(Toners._P60_CJS_123, Toners._P60_CJS_123, 1.0, true),
                AddConversionFactor(Toners._P60_CJS_158, Toners._P60_CJS_158, 1.0, true),
                AddConversionFactor(Toners._P60_CJS_191, Toners._P60_CJS_191, 1.0, true),
                AddConversionFactor(Toners._P60_CJS_197, Toners._P60_CJS_197, 1.0, true),
                AddConversionFactor(Toners._P645_CJS_235, Toners._P645_CJS_235, 1.0, true),
                AddConversionFactor(Toners._P645_CJS_243, Toners._P645_CJS_243, 1.0, true),
                AddConversionFactor(Toners._P645_CJS_244, Toners._P645_CJS_244, 1.0, true),
                AddConversionFactor(Toners._P645_CJS_261, Toners._P645_CJS_261, 1.0, true),
                AddConversionFactor(Toners._P645_CJS_295, Toners._P645_CJS_295, 1.0, true),
                AddConversionFactor(Toners._P645_CJS_314, Toners._P645_CJS_314, 1.0, true),
                AddConversionFactor(Toners._P645_CJS_406, Toners._P645_CJS_406, 1.0, true),                          

            }.Contains(false))
            {
                // Reached only when at least one AddConversionFactor call in the array returned
                // false. The array initialiser runs every call before Contains is evaluated, so
                // all the other calls have already run, and the message does not say which toner
                // returned false. Contains on an array comes from System.Linq, which is why that
                // using directive is present.
                throw new Exception("Duplicate conversion factor found.");
            }
        }

        #endregion Conversion Factors
        #region Toners

        /// <summary>
        /// The toners and pigments that are exclusive to the WB 645 products.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// Each constant's value is its name without the leading underscore, with the remaining
            /// underscores turned into hyphens; for example, _60_BJS_109 holds 60-BJS-109. The
            /// underscore prefix is needed because a C# identifier cannot start with a digit, and
            /// hyphens are not allowed in identifiers. The 211 constants are in ordinal order by
            /// name, and the conversion list uses the same order.
            /// </summary>
            internal const string _4W300 = "4W300";
            /// <summary>
            /// _4W462 is registered in the first Unknown block at 39318, while its neighbour here,
            /// _4W300, is registered much later at 41158.
            /// </summary>
            internal const string _4W462 = "4W462";
            /// <summary>
            /// Key for a Flow entry at 39344. The similar-looking _8A033 lower in this class is a
            /// separate Unknown-type key at 39315.
            /// </summary>
            internal const string _5A033 = "5A033";
            /// <summary>
            /// Key for the Flow entry with the highest second argument in that block, 1.7.
            /// </summary>
            internal const string _5A324 = "5A324";
            internal const string _5A325 = "5A325";
            internal const string _5A876 = "5A876";
            /// <summary>
            /// Used for a Standard oxides entry at 39421, not in the Flow block that most 5A keys
            /// feed.
            /// </summary>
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
            /// <summary>
            /// Key for the Flow entry with the lowest second argument in that block, 1.05.
            /// </summary>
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
            /// Sorts first among the 5P codes but is registered second to last, at 42812.
            /// </summary>
            internal const string _5P058 = "5P058";
            /// <summary>
            /// One of four powder-group Standard keys, together with _5P523, _5P612 and _5P614.
            /// They are registered 39413 to 39416 in the order 311, 612, 523, 614.
            /// </summary>
            internal const string _5P311 = "5P311";
            internal const string _5P330 = "5P330";
            internal const string _5P474 = "5P474";
            internal const string _5P489 = "5P489";
            internal const string _5P512 = "5P512";
            internal const string _5P523 = "5P523";
            /// <summary>
            /// _5P548 and _5P330 are the red-group keys registered at 39417 and 39418.
            /// </summary>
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
            /// <summary>
            /// Registered at 41122, the first entry after the jump from the 39xxx run, and typed
            /// Standard.
            /// </summary>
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
            /// <summary>
            /// Key for the entry with the lowest Standard second argument, 2.50.
            /// </summary>
            internal const string _5P874 = "5P874";
            internal const string _5P880 = "5P880";
            internal const string _5P898 = "5P898";
            internal const string _5P900 = "5P900";
            internal const string _5P910 = "5P910";
            internal const string _5P911 = "5P911";
            internal const string _5P914 = "5P914";
            internal const string _5P915 = "5P915";
            internal const string _5P916 = "5P916";
            /// <summary>
            /// One of the four blacks-group Standard keys, with _5P782, _5P697 and _5P967.
            /// </summary>
            internal const string _5P931 = "5P931";
            internal const string _5P941 = "5P941";
            /// <summary>
            /// Key for the entry that closes the Standard block at 39468.
            /// </summary>
            internal const string _5P967 = "5P967";
            internal const string _5P973 = "5P973";
            internal const string _5P983 = "5P983";
            internal const string _5P989 = "5P989";
            /// <summary>
            /// Key for the entry with the highest second argument in the method, 4.0.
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
            /// <summary>
            /// Key for the only powder-group entry in the run of 3.10 values.
            /// </summary>
            internal const string _5PB62 = "5PB62";
            /// <summary>
            /// Registered at 39410, between the red entries and the yellow _5P573, away from most
            /// other 5PB keys.
            /// </summary>
            internal const string _5PB64 = "5PB64";
            /// <summary>
            /// Used for a gold-group Waterborne entry at 1.18 and 39495.
            /// </summary>
            internal const string _5U175 = "5U175";
            internal const string _5UB84 = "5UB84";
            internal const string _5UB86 = "5UB86";
            /// <summary>
            /// Key for the entry with the highest Waterborne second argument, 2.20.
            /// </summary>
            internal const string _5UC55 = "5UC55";
            internal const string _5UC56 = "5UC56";
            internal const string _5UF77 = "5UF77";
            internal const string _5X088 = "5X088";
            internal const string _5X125 = "5X125";
            /// <summary>
            /// Key for the only oxides-group entry in the Waterborne block, at 1.84.
            /// </summary>
            internal const string _5XM59 = "5XM59";
            internal const string _5XS70 = "5XS70";
            /// <summary>
            /// Key for the only entry that uses ColorGroup.orange.
            /// </summary>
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
            /// <summary>
            /// Registered at 39488, after the two P60 black pastes rather than next to _5XT81.
            /// </summary>
            internal const string _5XT72 = "5XT72";
            internal const string _5XT81 = "5XT81";
            internal const string _5XT82 = "5XT82";
            internal const string _5XT83 = "5XT83";
            internal const string _5XT84 = "5XT84";
            internal const string _5XT85 = "5XT85";
            /// <summary>
            /// The five hyphenated codes from here to _650_WJS_10028 are all late additions: 41160
            /// for _60_BJS_109, 42682 to 42688 for three of them, and 42814 for _60_WJS_104.
            /// </summary>
            internal const string _60_BJS_109 = "60-BJS-109";
            internal const string _60_WJS_104 = "60-WJS-104";
            internal const string _60_WJS_149 = "60-WJS-149";
            internal const string _645_CJS_231 = "645-CJS-231";
            /// <summary>
            /// Key for an oxides-group Waterborne entry at 1.79, registered at 42682 and matching
            /// _60_WJS_104's value.
            /// </summary>
            internal const string _650_WJS_10028 = "650-WJS-10028";
            /// <summary>
            /// The sixteen 6M keys are all registered in the second Unknown block with 0.15. The
            /// PROPYLTEX, SUNPMMA and PERGOPAK labels are spread across them out of code order.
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
            /// _6S017 is typed Unknown at 2.20, while the next two 6S keys are the only Matting
            /// entries.
            /// </summary>
            internal const string _6S017 = "6S017";
            internal const string _6S178 = "6S178";
            internal const string _6S325 = "6S325";
            internal const string _6Z226 = "6Z226";
            internal const string _7G004 = "7G004";
            /// <summary>
            /// Key for the only Solvent entry, registered at 42684.
            /// </summary>
            internal const string _7G021 = "7G021";
            /// <summary>
            /// _7G026 and _7Z040 are the two Substrate keys, at 39498 and 39499.
            /// </summary>
            internal const string _7G026 = "7G026";
            internal const string _7G034 = "7G034";
            internal const string _7Z040 = "7Z040";
            internal const string _8A033 = "8A033";
            internal const string _8E890 = "8E890";
            /// <summary>
            /// _8HE85 sorts after _8E890 and before _8S279 because ordinal comparison puts H
            /// between E and S. It is the one 8-prefixed key registered late, at 41150.
            /// </summary>
            internal const string _8HE85 = "8HE85";
            internal const string _8S279 = "8S279";
            internal const string _8S470 = "8S470";
            internal const string _8T601 = "8T601";
            internal const string _8T668 = "8T668";
            internal const string _8T669 = "8T669";

            /// <summary>
            /// Keys that start with a letter sort after those that start with digits, so the
            /// P-prefixed keys end the class.
            /// </summary>
            internal const string _P50_CJS_10064 = "P50-CJS-10064";
            /// <summary>
            /// _P60_BJS_184 and _P60_BJS_189 are the two P60 keys registered as Waterborne blacks,
            /// at 39486 and 39487. The other P60 keys are CJS codes in the first Unknown block.
            /// </summary>
            internal const string _P60_BJS_184 = "P60-BJS-184";
            internal const string _P60_BJS_189 = "P60-BJS-189";
            internal const string _P60_CJS_110 = "P60-CJS-110";
            internal const string _P60_CJS_111 = "P60-CJS-111";
            internal const string _P60_CJS_123 = "P60-CJS-123";
            internal const string _P60_CJS_158 = "P60-CJS-158";
            internal const string _P60_CJS_191 = "P60-CJS-191";
            internal const string _P60_CJS_197 = "P60-CJS-197";
            /// <summary>
            /// The seven P645 keys supply the Binder block, 39334 to 39340. _645_CJS_231 above is a
            /// different key registered as Binder at 42686.
            /// </summary>
            internal const string _P645_CJS_235 = "P645-CJS-235";
            internal const string _P645_CJS_243 = "P645-CJS-243";
            internal const string _P645_CJS_244 = "P645-CJS-244";
            internal const string _P645_CJS_261 = "P645-CJS-261";
            internal const string _P645_CJS_295 = "P645-CJS-295";
            internal const string _P645_CJS_314 = "P645-CJS-314";
            internal const string _P645_CJS_406 = "P645-CJS-406";
            
        }
        #endregion Toners
    }
}

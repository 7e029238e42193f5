/*
 * Describes one product to its base class. The constructor passes a product number, display name
 * and code to the base, then registers a conversion handler type and a formulation settings type.
 * InitializeIngredients fills the catalogue with 74 codes, each with an IngredientInfo built from
 * literals. InitializeConversionFactors registers 67 conversions with factor 1 and throws if any
 * registration returns false; 66 map a code to itself and one maps "E95G" to "e95G". The nested
 * Toners class holds the strings the conversion list reads. The catalogue passes its own literals,
 * so the two lists agree only while each literal equals its constant.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products
{
    /// <summary>
    /// Represents the Dalvitia BTLV650 T2P Product.
    /// </summary>
    [ComVisible(false)]
    public sealed class DalvitiaBTLV650T2P : ZENBEZAProduct
    {
        #region Constructor & Initializers

        /// <summary>
        /// Internal, so instances are only created from within this assembly. 103 is the product
        /// number passed to the base, together with the display name and the "T2PK" code.
        /// </summary>
        internal DalvitiaBTLV650T2P()
            : base(103, "Dalvitia BTLV650 T2P", "T2PK")
        {
            // Custom registrations run before the formulation settings registration. Both go
            // through RegisterServiceByType on this instance during construction, so they are in
            // place before the constructor returns.
            InitCustomRegistrations();
            // The two type arguments pair the IFormulationSettings service with
            // DalvitiaBTLV650T2PFormulationSettings. This is the constructor's last statement, and
            // C# runs the base constructor before this body, so the product number, name and
            // "T2PK" code have already been handed to the base when this registration happens.
            RegisterServiceByType<IFormulationSettings, DalvitiaBTLV650T2PFormulationSettings>();
        }

        /// <summary>
        /// Private and called only from the constructor above, so it runs once per instance. Any
        /// registration added here also runs before the IFormulationSettings registration, because
        /// the constructor calls this method first.
        /// </summary>
        private void InitCustomRegistrations()
        {
            // Registers the product's own conversion handler in place of the
            // FormulaConversionHandlerBase service. Formula conversions for this product resolve
            // through this type.
            RegisterServiceByType<JALRILIX.Common.Engines.FormulaConversion.FormulaConversionHandlerBase, JALRILIX.Products.Customizations.FormulaConversion.DalvitiaBTLV650T2P_ConversionHandler>();
        }

        /// <summary>
        /// This product always reports itself as not primary derived. The value is fixed and does
        /// not depend on any state.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            get { return false; }
        }

        /// <summary>
        /// The property has a getter only and no backing field. Each call constructs a new DateTime
        /// from a literal year, month and day, so the result has a time of midnight and
        /// DateTimeKind.Unspecified.
        /// </summary>
        public override DateTime IntroductionDate
        {
            // A fixed introduction date is built on each call. The value never changes between
            // calls.
            get { return new DateTime(2013, 06, 04); }
        }

        /// <summary>
        /// Initialize Ingredients Catalog
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Each key passed to AddIngredient is the toner code that conversion factors and
            // formulas refer to. It must match the value of the matching constant in Toners
            // exactly, including letter case. The integer after the availability argument is
            // unique within this list and grows with each entry. Values are skipped in places, for
            // example 14, 19, 21 and 22, and the next entries must keep it unique.
            base.AddIngredient("B602", new IngredientInfo(IngredientType.Binders, 0.9770, ColorGroup.None, Availability.Inhouse, 1, false, 0, DispenseProfiles.None, 0.5, 0, 0.8000, "Binder"));

            // Every entry from B611 to B648 in this block is typed IngredientType.Conventional,
            // and its last numeric argument is either 1 or 1.3500. Nine of them pass 1.3500: B621,
            // B622, B625, B626, B672, B631, B641, B644 and B648. The rest pass 1.
            base.AddIngredient("B611", new IngredientInfo(IngredientType.Conventional, 1.2500, ColorGroup.White, Availability.Inhouse, 2, false, 0, DispenseProfiles.None, 0, 0, 1, "White"));
            // B615, B616 and the later B617 are the three entries in ColorGroup.Black. B611 and
            // B610 are the conventional entries in ColorGroup.White, and the pearls B691M, E91H
            // and B612 also use White.
            base.AddIngredient("B615", new IngredientInfo(IngredientType.Conventional, 1.0400, ColorGroup.Black, Availability.Inhouse, 3, false, 0, DispenseProfiles.None, 0, 0, 1, "Deep black"));
            base.AddIngredient("B616", new IngredientInfo(IngredientType.Conventional, 1.0290, ColorGroup.Black, Availability.Inhouse, 4, false, 0, DispenseProfiles.None, 0, 0, 1, "Mixing black"));
            // B621 is one of eight entries registered with Availability.Rob: B621, B626, B672,
            // B631, B644, B652, B661 and B696R. Each has a later Inhouse entry with the same
            // description text: B627, B628, B673, B632, B649, B653, B664 and B697R. The
            // description string alone therefore does not tell the two codes of a pair apart; only
            // the key and the integer do.
            base.AddIngredient("B621", new IngredientInfo(IngredientType.Conventional, 1.0730, ColorGroup.Red, Availability.Rob, 5, false, 0, DispenseProfiles.None, 0, 0, 1.3500, "Red maroon transparent"));
            base.AddIngredient("B622", new IngredientInfo(IngredientType.Conventional, 1.0540, ColorGroup.Red, Availability.Inhouse, 6, false, 0, DispenseProfiles.None, 0, 0, 1.3500, "Brilliant red orange"));
            base.AddIngredient("B623", new IngredientInfo(IngredientType.Conventional, 1.2870, ColorGroup.Red, Availability.Inhouse, 7, false, 0, DispenseProfiles.None, 0, 0, 1, "Red oxide"));
            base.AddIngredient("B625", new IngredientInfo(IngredientType.Conventional, 1.0740, ColorGroup.Red, Availability.Inhouse, 8, false, 0, DispenseProfiles.None, 0, 0, 1.3500, "Brilliant red"));
            // Six entries use ColorGroup.Purple: B626, B672, B671, B628, B673 and the pearl E97S.
            // A description containing "red", as here, does not put an entry into ColorGroup.Red;
            // the group is whatever literal the call passes.
            base.AddIngredient("B626", new IngredientInfo(IngredientType.Conventional, 1.0550, ColorGroup.Purple, Availability.Rob, 9, false, 0, DispenseProfiles.None, 0, 0, 1.3500, "Violet red transparent"));
            // The calls are not in code order. B672 sits between B626 and B631, and B642 with 12
            // comes before B641 with 13, so the integer argument rises with the call order rather
            // than with the code.
            base.AddIngredient("B672", new IngredientInfo(IngredientType.Conventional, 1.0520, ColorGroup.Purple, Availability.Rob, 10, false, 0, DispenseProfiles.None, 0, 0, 1.3500, "Bright maroon transparent"));
            base.AddIngredient("B631", new IngredientInfo(IngredientType.Conventional, 1.1100, ColorGroup.Red, Availability.Rob, 11, false, 0, DispenseProfiles.None, 0, 0, 1.3500, "Dark orange"));
            base.AddIngredient("B642", new IngredientInfo(IngredientType.Conventional, 1.2550, ColorGroup.Yellow, Availability.Inhouse, 12, false, 0, DispenseProfiles.None, 0, 0, 1, "Bright yellow oxide"));
            base.AddIngredient("B641", new IngredientInfo(IngredientType.Conventional, 1.1580, ColorGroup.Yellow, Availability.Inhouse, 13, false, 0, DispenseProfiles.None, 0, 0, 1.3500, "Orange yellow"));
            base.AddIngredient("B644", new IngredientInfo(IngredientType.Conventional, 1.4810, ColorGroup.Yellow, Availability.Rob, 15, false, 0, DispenseProfiles.None, 0, 0, 1.3500, "Bright yellow"));
            // ColorGroup.All is used by B651, B652, B661, B662, B653, B664 and the pearl e95G.
            // Blue and green entries outside that set, such as B663, B695S, B697R, E95H, E95T and
            // the E96 codes, pass the single Blue or Green group instead.
            base.AddIngredient("B651", new IngredientInfo(IngredientType.Conventional, 1.0790, ColorGroup.All, Availability.Inhouse, 16, false, 0, DispenseProfiles.None, 0, 0, 1, "Green transparent"));
            base.AddIngredient("B652", new IngredientInfo(IngredientType.Conventional, 1.0560, ColorGroup.All, Availability.Rob, 17, false, 0, DispenseProfiles.None, 0, 0, 1, "Dark green transparent"));
            base.AddIngredient("B661", new IngredientInfo(IngredientType.Conventional, 1.0430, ColorGroup.All, Availability.Rob, 18, false, 0, DispenseProfiles.None, 0, 0, 1, "Blue transparent"));
            base.AddIngredient("B662", new IngredientInfo(IngredientType.Conventional, 1.0620, ColorGroup.All, Availability.Inhouse, 20, false, 0, DispenseProfiles.None, 0, 0, 1, "Bright blue transparent"));
            base.AddIngredient("B671", new IngredientInfo(IngredientType.Conventional, 1.0270, ColorGroup.Purple, Availability.Inhouse, 23, false, 0, DispenseProfiles.None, 0, 0, 1, "Violet blue transparent"));
            // B617, B624, B640, B645, B620, B646, B647, B663 and B648 take 26 to 34, one apart in
            // call order. The run then continues without a gap through the metallic, pearl,
            // solvent and binder entries up to B649 at 56.
            base.AddIngredient("B617", new IngredientInfo(IngredientType.Conventional, 1.0100, ColorGroup.Black, Availability.Inhouse, 26, false, 0, DispenseProfiles.None, 0, 0, 1, "Mixing black transparent"));
            base.AddIngredient("B624", new IngredientInfo(IngredientType.Conventional, 1.0500, ColorGroup.Red, Availability.Inhouse, 27, false, 0, DispenseProfiles.None, 0, 0, 1, "Red oxide transparent"));
            base.AddIngredient("B640", new IngredientInfo(IngredientType.Conventional, 1.0450, ColorGroup.Yellow, Availability.Inhouse, 28, false, 0, DispenseProfiles.None, 0, 0, 1, "Bright yellow oxide transparent"));
            base.AddIngredient("B645", new IngredientInfo(IngredientType.Conventional, 1.0580, ColorGroup.Yellow, Availability.Inhouse, 29, false, 0, DispenseProfiles.None, 0, 0, 1, "Bright yellow transparent"));
            base.AddIngredient("B620", new IngredientInfo(IngredientType.Conventional, 1.0800, ColorGroup.Red, Availability.Inhouse, 30, false, 0, DispenseProfiles.None, 0, 0, 1, "Brown red oxide transparent"));
            base.AddIngredient("B646", new IngredientInfo(IngredientType.Conventional, 1.0740, ColorGroup.Yellow, Availability.Inhouse, 31, false, 0, DispenseProfiles.None, 0, 0, 1, "Dark yellow oxide transparent"));
            base.AddIngredient("B647", new IngredientInfo(IngredientType.Conventional, 1.0510, ColorGroup.Yellow, Availability.Inhouse, 32, false, 0, DispenseProfiles.None, 0, 0, 1, "Yellow"));
            base.AddIngredient("B663", new IngredientInfo(IngredientType.Conventional, 1.0370, ColorGroup.Blue, Availability.Inhouse, 33, false, 0, DispenseProfiles.None, 0, 0, 1, "Blue"));
            base.AddIngredient("B648", new IngredientInfo(IngredientType.Conventional, 1.1190, ColorGroup.Yellow, Availability.Inhouse, 34, false, 0, DispenseProfiles.None, 0, 0, 1.3500, "Light Yellow"));
            // B681B is registered as an ingredient, but InitializeConversionFactors adds no
            // conversion pair for it. Binders, solvents and reducers such as B602, B603, B604,
            // B609, EXR and R2PK are also absent from that list.
            base.AddIngredient("B681B", new IngredientInfo(IngredientType.Metallic, 1.0850, ColorGroup.Undefined, Availability.Resin, 35, false, 0, DispenseProfiles.None, 0, 0, 1, "Metallic extra fine"));
            // The metallic codes B681B to B681U are the only entries typed IngredientType.Metallic
            // and the only ones passing ColorGroup.Undefined. B681D to B681U are Inhouse, while
            // B681B above is Resin.
            base.AddIngredient("B681D", new IngredientInfo(IngredientType.Metallic, 1.0780, ColorGroup.Undefined, Availability.Inhouse, 36, false, 0, DispenseProfiles.None, 0, 0, 1, "Metallic fine, bright"));
            base.AddIngredient("B681E", new IngredientInfo(IngredientType.Metallic, 1.0810, ColorGroup.Undefined, Availability.Inhouse, 37, false, 0, DispenseProfiles.None, 0, 0, 1, "Metallic fine"));
            // B681B, B681M, B681P and B681R all pass the same second argument, 1.0850. Those codes
            // differ only in their last letter and description.
            base.AddIngredient("B681M", new IngredientInfo(IngredientType.Metallic, 1.0850, ColorGroup.Undefined, Availability.Inhouse, 38, false, 0, DispenseProfiles.None, 0, 0, 1, "Metallic medium coarse, sparkling"));
            base.AddIngredient("B681P", new IngredientInfo(IngredientType.Metallic, 1.0850, ColorGroup.Undefined, Availability.Inhouse, 39, false, 0, DispenseProfiles.None, 0, 0, 1, "Metallic coarse"));
            base.AddIngredient("B681R", new IngredientInfo(IngredientType.Metallic, 1.0850, ColorGroup.Undefined, Availability.Inhouse, 40, false, 0, DispenseProfiles.None, 0, 0, 1, "Metallic very coarse"));
            base.AddIngredient("B681U", new IngredientInfo(IngredientType.Metallic, 1.0870, ColorGroup.Undefined, Availability.Inhouse, 41, false, 0, DispenseProfiles.None, 0, 0, 1, "Metallic glitter"));
            // The B-coded pearls B691M to B697R pass 1 as their last numeric argument. The E-coded
            // pearls and B612 further down pass 0.9900 there instead.
            base.AddIngredient("B691M", new IngredientInfo(IngredientType.Pearlescent, 1.1170, ColorGroup.White, Availability.Inhouse, 42, false, 0, DispenseProfiles.None, 0, 0, 1, "Pearl white, medium coarse"));
            base.AddIngredient("B692M", new IngredientInfo(IngredientType.Pearlescent, 1.1250, ColorGroup.Red, Availability.Inhouse, 43, false, 0, DispenseProfiles.None, 0, 0, 1, "Pearl red, medium coarse"));
            base.AddIngredient("B694M", new IngredientInfo(IngredientType.Pearlescent, 1.1200, ColorGroup.Yellow, Availability.Inhouse, 44, false, 0, DispenseProfiles.None, 0, 0, 1, "Pearl Gold, medium coarse"));
            base.AddIngredient("B695S", new IngredientInfo(IngredientType.Pearlescent, 1.1250, ColorGroup.Green, Availability.Inhouse, 45, false, 0, DispenseProfiles.None, 0, 0, 1, "Pearl bright green, very coarse"));
            // B696R is the only pearlescent entry with Availability.Rob.
            base.AddIngredient("B696R", new IngredientInfo(IngredientType.Pearlescent, 1.1210, ColorGroup.Blue, Availability.Rob, 46, false, 0, DispenseProfiles.None, 0, 0, 1, "Pearl blue, very coarse"));
            // Solvents, binders, reducers and the matt reducer use ColorGroup.None. Only the
            // coloured toners carry a colour group.
            base.AddIngredient("EXR", new IngredientInfo(IngredientType.Solvents, 0.87, ColorGroup.None, Availability.Inhouse, 47, false, 0, DispenseProfiles.None, 0.2000, 0, 0.8000, "CV Excempt solvent"));
            // B609 is the only entry typed IngredientType.MattReducers. Its last numeric argument,
            // 0.8000, matches that of every solvent and of every binder except E00.
            base.AddIngredient("B609", new IngredientInfo(IngredientType.MattReducers, 1.1920, ColorGroup.None, Availability.Inhouse, 48, false, 0, DispenseProfiles.None, 0, 0, 0.8000, "Matt Reducer"));
            // Of the five entries typed IngredientType.Binders, namely B602, B605, B603, R2PK and
            // E00, only B605 and E00 appear in the conversion list.
            base.AddIngredient("B605", new IngredientInfo(IngredientType.Binders, 1.0200, ColorGroup.None, Availability.Inhouse, 49, false, 0, DispenseProfiles.None, 0, 0, 0.8000, "Binder"));
            // The argument after DispenseProfiles.None is non-zero for only four entries: B602
            // (0.5), EXR (0.2000), and B603 and B604 (both 0.2300). Every other entry passes 0.
            base.AddIngredient("B603", new IngredientInfo(IngredientType.Binders, 1.0090, ColorGroup.None, Availability.Inhouse, 50, false, 0, DispenseProfiles.None, 0.2300, 0, 0.8000, "Binder"));
            // B604 is typed IngredientType.Solvents, which it shares only with EXR, even though
            // its description names a converter.
            base.AddIngredient("B604", new IngredientInfo(IngredientType.Solvents, 0.961, ColorGroup.None, Availability.Inhouse, 51, false, 0, DispenseProfiles.None, 0.2300, 0, 0.8000, "Solid White Converter"));
            // B610 passes 1.7970, the largest second argument among the B-coded entries; B644 at
            // 1.4810 comes next. B610 takes integer 52, far above the other conventional whites
            // and blacks.
            base.AddIngredient("B610", new IngredientInfo(IngredientType.Conventional, 1.7970, ColorGroup.White, Availability.Inhouse, 52, false, 0, DispenseProfiles.None, 0, 0, 1, "High strenght white"));
            // B627 through B673 on the following lines are Inhouse codes registered after the
            // solvents and binders. Their integers, 53 to 60, are therefore higher than those of
            // neighbouring codes such as B626 at 9 or B631 at 11.
            base.AddIngredient("B627", new IngredientInfo(IngredientType.Conventional, 1.0720, ColorGroup.Red, Availability.Inhouse, 53, false, 0, DispenseProfiles.None, 0, 0, 1.3500, "Red maroon transparent"));
            base.AddIngredient("B628", new IngredientInfo(IngredientType.Conventional, 1.0550, ColorGroup.Purple, Availability.Inhouse, 54, false, 0, DispenseProfiles.None, 0, 0, 1.3500, "Violet red transparent"));
            base.AddIngredient("B632", new IngredientInfo(IngredientType.Conventional, 1.1160, ColorGroup.Red, Availability.Inhouse, 55, false, 0, DispenseProfiles.None, 0, 0, 1.3500, "Dark orange"));
            base.AddIngredient("B649", new IngredientInfo(IngredientType.Conventional, 1.4550, ColorGroup.Yellow, Availability.Inhouse, 56, false, 0, DispenseProfiles.None, 0, 0, 1.3500, "Bright yellow"));
            // No entry passes 57: B649 takes 56 and B653 takes 58.
            base.AddIngredient("B653", new IngredientInfo(IngredientType.Conventional, 1.0560, ColorGroup.All, Availability.Inhouse, 58, false, 0, DispenseProfiles.None, 0, 0, 1, "Dark green transparent"));
            base.AddIngredient("B664", new IngredientInfo(IngredientType.Conventional, 1.0560, ColorGroup.All, Availability.Inhouse, 59, false, 0, DispenseProfiles.None, 0, 0, 1, "Blue transparent"));
            base.AddIngredient("B673", new IngredientInfo(IngredientType.Conventional, 1.0520, ColorGroup.Purple, Availability.Inhouse, 60, false, 0, DispenseProfiles.None, 0, 0, 1.3500, "Bright maroon transparent"));
            base.AddIngredient("B697R", new IngredientInfo(IngredientType.Pearlescent, 1.1450, ColorGroup.Blue, Availability.Inhouse, 61, false, 0, DispenseProfiles.None, 0, 0, 1, "Pearl blue, very coarse"));
            // R2PK takes 62, the last integer in the low range. Its description names a reducer,
            // but it is registered with IngredientType.Binders, so it shares that type with B602,
            // B603, B605 and E00.
            base.AddIngredient("R2PK", new IngredientInfo(IngredientType.Binders, 0.8230, ColorGroup.None, Availability.Inhouse, 62, false, 0, DispenseProfiles.None, 0, 0, 0.8000, "2 Pack Reducer"));
            // From this entry on, the integer sequence moves to a separate range starting at
            // 28504. It keeps the same rule: each value is used only once and grows with the list.
            base.AddIngredient("E87NG", new IngredientInfo(IngredientType.Pearlescent, 2.8, ColorGroup.Red, Availability.Resin, 28504, false, 0, DispenseProfiles.None, 0, 0, 0.9900, "Silver Red pearl"));
            // E87NM is the only pearlescent entry that passes ColorGroup.None.
            base.AddIngredient("E87NM", new IngredientInfo(IngredientType.Pearlescent, 2.1, ColorGroup.None, Availability.Resin, 28523, false, 0, DispenseProfiles.None, 0, 0, 0.9900, "glass flake"));
            // E91H takes 28542, which is 19 above E87NM's 28523, itself 19 above E87NG's 28504.
            // Most neighbouring values in this range differ by 19. The larger steps are 28561 to
            // 28599 and 28618 to 28656 (both 38), 28808 to 28893 (85) and 28931 to 29150 (219).
            base.AddIngredient("E91H", new IngredientInfo(IngredientType.Pearlescent, 3.1, ColorGroup.White, Availability.Resin, 28542, false, 0, DispenseProfiles.None, 0, 0, 0.9900, "White sparkle"));
            // E87NA passes ColorGroup.Blue, while E87NG passes Red, E87NC Yellow and E87NM None,
            // so the E87 prefix does not fix the colour group.
            base.AddIngredient("E87NA", new IngredientInfo(IngredientType.Pearlescent, 2.7, ColorGroup.Blue, Availability.Resin, 28561, false, 0, DispenseProfiles.None, 0, 0, 0.9900, "Red Blue Pearl"));
            // E92H passes 4.2, the largest second argument in the catalogue. The other E-coded
            // pearls range from 2.1 for E87NM to 3.4 for e95G, and most pass 3.1.
            base.AddIngredient("E92H", new IngredientInfo(IngredientType.Pearlescent, 4.2, ColorGroup.Red, Availability.Resin, 28599, false, 0, DispenseProfiles.None, 0, 0, 0.9900, "Radiant Red Pearl"));
            base.AddIngredient("E92F", new IngredientInfo(IngredientType.Pearlescent, 3.1, ColorGroup.Red, Availability.Resin, 28618, false, 0, DispenseProfiles.None, 0, 0, 0.9900, "Red satin pearl"));
            base.AddIngredient("E94R", new IngredientInfo(IngredientType.Pearlescent, 3.1, ColorGroup.Yellow, Availability.Resin, 28656, false, 0, DispenseProfiles.None, 0, 0, 0.9900, "Yellow (orange) pearl"));
            base.AddIngredient("E94H", new IngredientInfo(IngredientType.Pearlescent, 3.1, ColorGroup.Yellow, Availability.Resin, 28675, false, 0, DispenseProfiles.None, 0, 0, 0.9900, "Gold pearl"));
            base.AddIngredient("E87NC", new IngredientInfo(IngredientType.Pearlescent, 3.1, ColorGroup.Yellow, Availability.Resin, 28694, false, 0, DispenseProfiles.None, 0, 0, 0.9900, "Green Gold Pearl"));
            // E95H is the last key before e95G. The next key breaks the upper-case spelling that
            // every other E code here uses.
            base.AddIngredient("E95H", new IngredientInfo(IngredientType.Pearlescent, 3.1, ColorGroup.Green, Availability.Resin, 28713, false, 0, DispenseProfiles.None, 0, 0, 0.9900, "Stellar green pearl"));
            // This key is registered with a lower-case first letter, the same as the Toners._e95G
            // constant. Any lookup by the upper-case spelling is a different string, because keys
            // here are compared as written.
            base.AddIngredient("e95G", new IngredientInfo(IngredientType.Pearlescent, 3.4, ColorGroup.All, Availability.Resin, 28732, false, 0, DispenseProfiles.None, 0, 0, 0.9900, "Blue Green Pearl"));
            base.AddIngredient("E96S", new IngredientInfo(IngredientType.Pearlescent, 3.1, ColorGroup.Blue, Availability.Resin, 28751, false, 0, DispenseProfiles.None, 0, 0, 0.9900, "Blue pearl"));
            // E96H and E96S share the description "Blue pearl", the second argument 3.1 and
            // ColorGroup.Blue, so only the key and the integer separate them. E96G below spells
            // its description "Blue Pearl", with a capital P.
            base.AddIngredient("E96H", new IngredientInfo(IngredientType.Pearlescent, 3.1, ColorGroup.Blue, Availability.Resin, 28770, false, 0, DispenseProfiles.None, 0, 0, 0.9900, "Blue pearl"));
            // E97S is the only E-coded entry in ColorGroup.Purple.
            base.AddIngredient("E97S", new IngredientInfo(IngredientType.Pearlescent, 3.1, ColorGroup.Purple, Availability.Resin, 28789, false, 0, DispenseProfiles.None, 0, 0, 0.9900, "Violet pearl"));
            // B612 is a pearlescent entry with the Resin availability. In the conversion list it
            // is the only B-coded toner registered with the final flag set to true, like the
            // E-coded pearls.
            base.AddIngredient("B612", new IngredientInfo(IngredientType.Pearlescent, 1.1700, ColorGroup.White, Availability.Resin, 28808, false, 0, DispenseProfiles.None, 0, 0, 0.9900, "Transparent White"));
            // E92N and E95T take 28893 and 28912, after B612's 28808. The 19-step spacing resumes
            // after that gap of 85.
            base.AddIngredient("E92N", new IngredientInfo(IngredientType.Pearlescent, 3.1000, ColorGroup.Red, Availability.Resin, 28893, false, 0, DispenseProfiles.None, 0, 0, 0.9900, "Red pearl"));
            base.AddIngredient("E95T", new IngredientInfo(IngredientType.Pearlescent, 3.1000, ColorGroup.Green, Availability.Resin, 28912, false, 0, DispenseProfiles.None, 0, 0, 0.9900, "Green Pearl"));
            // E00 is the only E-coded entry typed IngredientType.Binders and the only one that is
            // not pearlescent. Its second argument, 0.96, is far below the pearls' 2.1 to 4.2, yet
            // the conversion list passes true for it as it does for the other E codes.
            base.AddIngredient("E00", new IngredientInfo(IngredientType.Binders, 0.96, ColorGroup.None, Availability.Resin, 28931, false, 0, DispenseProfiles.None, 0, 0, 0.9900, "Rheology modifier"));
            // E96G carries the highest integer in the catalogue, 29150. A later entry must
            // therefore pass a larger value to keep the sequence rising.
            base.AddIngredient("E96G", new IngredientInfo(IngredientType.Pearlescent, 3.100, ColorGroup.Blue, Availability.Resin, 29150, false, 0, DispenseProfiles.None, 0, 0, 0.9900, "Blue Pearl"));
        }

        /// <summary>
        /// Initialize Ingredient Convertion factors and check them for duplicates.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // All these conversion are one to one, meaning the upgraded toner need to be the same value as the old one.
            // this in order to catch duplication.

            // instead of throwing an exception right away we put everything in an array and use linq to find a duplicate. if we exceed one, we will display an exception eventually.
            if (new[] {
                base.AddConversionFactor(Toners._B605, Toners._B605, 1, false),
                base.AddConversionFactor(Toners._B610, Toners._B610, 1, false),
                base.AddConversionFactor(Toners._B611, Toners._B611, 1, false),
                base.AddConversionFactor(Toners._B612, Toners._B612, 1, true),
                base.AddConversionFactor(Toners._B615, Toners._B615, 1, false),
                base.AddConversionFactor(Toners._B616, Toners._B616, 1, false),
                base.AddConversionFactor(Toners._B617, Toners._B617, 1, false),
                base.AddConversionFactor(Toners._B620, Toners._B620, 1, false),
                base.AddConversionFactor(Toners._B621, Toners._B621, 1, false),
                base.AddConversionFactor(Toners._B622, Toners._B622, 1, false),
                base.AddConversionFactor(Toners._B623, Toners._B623, 1, false),
                base.AddConversionFactor(Toners._B624, Toners._B624, 1, false),
                base.AddConversionFactor(Toners._B625, Toners._B625, 1, false),
                base.AddConversionFactor(Toners._B626, Toners._B626, 1, false),
                base.AddConversionFactor(Toners._B627, Toners._B627, 1, false),
                base.AddConversionFactor(Toners._B628, Toners._B628, 1, false),
                base.AddConversionFactor(Toners._B631, Toners._B631, 1, false),
                base.AddConversionFactor(Toners._B632, Toners._B632, 1, false),
                base.AddConversionFactor(Toners._B640, Toners._B640, 1, false),
                base.AddConversionFactor(Toners._B641, Toners._B641, 1, false),
                base.AddConversionFactor(Toners._B642, Toners._B642, 1, false),
                base.AddConversionFactor(Toners._B644, Toners._B644, 1, false),
                base.AddConversionFactor(Toners._B645, Toners._B645, 1, false),
                base.AddConversionFactor(Toners._B646, Toners._B646, 1, false),
                base.AddConversionFactor(Toners._B647, Toners._B647, 1, false),
                base.AddConversionFactor(Toners._B648, Toners._B648, 1, false),
                base.AddConversionFactor(Toners._B649, Toners._B649, 1, false),
                base.AddConversionFactor(Toners._B651, Toners._B651, 1, false),
                base.AddConversionFactor(Toners._B652, Toners._B652, 1, false),
                base.AddConversionFactor(Toners._B653, Toners._B653, 1, false),
                base.AddConversionFactor(Toners._B661, Toners._B661, 1, false),
                base.AddConversionFactor(Toners._B662, Toners._B662, 1, false),
                base.AddConversionFactor(Toners._B663, Toners._B663, 1, false),
                base.AddConversionFactor(Toners._B664, Toners._B664, 1, false),
                base.AddConversionFactor(Toners._B671, Toners._B671, 1, false),
                base.AddConversionFactor(Toners._B672, Toners._B672, 1, false),
                base.AddConversionFactor(Toners._B673, Toners._B673, 1, false),
                base.AddConversionFactor(Toners._B681D, Toners._B681D, 1, false),
                base.AddConversionFactor(Toners._B681E, Toners._B681E, 1, false),
                base.AddConversionFactor(Toners._B681M, Toners._B681M, 1, false),
                base.AddConversionFactor(Toners._B681P, Toners._B681P, 1, false),
                base.AddConversionFactor(Toners._B681R, Toners._B681R, 1, false),
                base.AddConversionFactor(Toners._B681U, Toners._B681U, 1, false),
                base.AddConversionFactor(Toners._B691M, Toners._B691M, 1, false),
                base.AddConversionFactor(Toners._B692M, Toners._B692M, 1, false),
                base.AddConversionFactor(Toners._B694M, Toners._B694M, 1, false),
                base.AddConversionFactor(Toners._B695S, Toners._B695S, 1, false),
                base.AddConversionFactor(Toners._B696R, Toners._B696R, 1, false),
                base.AddConversionFactor(Toners._B697R, Toners._B697R, 1, false),
                base.AddConversionFactor(Toners._E00, Toners._E00, 1, true),
                base.AddConversionFactor(Toners._E87NA, Toners._E87NA, 1, true),
                base.AddConversionFactor(Toners._E87NC, Toners._E87NC, 1, true),
                base.AddConversionFactor(Toners._E87NG, Toners._E87NG, 1, true),
                base.AddConversionFactor(Toners._E87NM, Toners._E87NM, 1, true),
                base.AddConversionFactor(Toners._E91H, Toners._E91H, 1, true),
                base.AddConversionFactor(Toners._E92F, Toners._E92F, 1, true),
                base.AddConversionFactor(Toners._E92H, Toners._E92H, 1, true),
                base.AddConversionFactor(Toners._E92N, Toners._E92N, 1, true),
                base.AddConversionFactor(Toners._E94H, Toners._E94H, 1, true),
                base.AddConversionFactor(Toners._E94R, Toners._E94R, 1, true),
                base.AddConversionFactor("E95G", Toners._e95G, 1, true),
                base.AddConversionFactor(Toners._E95H, Toners._E95H, 1, true),
                base.AddConversionFactor(Toners._E95T, Toners._E95T, 1, true),
                base.AddConversionFactor(Toners._E96G, Toners._E96G, 1, true),
                base.AddConversionFactor(Toners._E96H, Toners._E96H, 1, true),
                base.AddConversionFactor(Toners._E96S, Toners._E96S, 1, true),
                base.AddConversionFactor(Toners._E97S, Toners._E97S, 1, true)}.Contains(false))
            {
                // Every AddConversionFactor call in the array runs before Contains(false) is
                // checked, because the array is built in full first. All pairs are registered even
                // when an early one fails, and a single false return from any of them fails the
                // whole initialisation. The message does not say which toner was the duplicate, so
                // finding it means checking each call's return value in turn.
                throw new Exception("Duplicate conversion factor found.");
            }

        }
        #endregion
        
        /// <summary>
        /// Toner codes of this product.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// These constants are the single source of the toner code strings used by
            /// InitializeConversionFactors. Each value must equal the ingredient key registered in
            /// InitializeIngredients. Renaming a value without changing the catalogue entry breaks
            /// the match between the two.
            /// </summary>
            internal const string _B602 = "B602";
            internal const string _B603 = "B603";
            internal const string _B604 = "B604";
            /// <summary>
            /// _B605 is the first constant the conversion list reads. That list passes the B codes
            /// in ascending code order, the same order these declarations follow.
            /// </summary>
            internal const string _B605 = "B605";
            internal const string _B609 = "B609";
            internal const string _B610 = "B610";
            internal const string _B611 = "B611";
            /// <summary>
            /// _B612 is declared here in code order, while its catalogue entry sits among the
            /// E-coded pearls with integer 28808.
            /// </summary>
            internal const string _B612 = "B612";

            internal const string _B615 = "B615";
            internal const string _B616 = "B616";
            internal const string _B617 = "B617";
            internal const string _B620 = "B620";

            internal const string _B621 = "B621";
            internal const string _B622 = "B622";
            internal const string _B623 = "B623";
            internal const string _B624 = "B624";
            internal const string _B625 = "B625";
            internal const string _B626 = "B626";
            internal const string _B627 = "B627";
            internal const string _B628 = "B628";

            internal const string _B631 = "B631";
            internal const string _B632 = "B632";

            internal const string _B640 = "B640";
            internal const string _B641 = "B641";
            internal const string _B642 = "B642";
            internal const string _B644 = "B644";
            internal const string _B645 = "B645";
            internal const string _B646 = "B646";
            internal const string _B647 = "B647";
            internal const string _B648 = "B648";
            internal const string _B649 = "B649";

            internal const string _B651 = "B651";
            internal const string _B652 = "B652";
            internal const string _B653 = "B653";
            internal const string _B661 = "B661";
            internal const string _B662 = "B662";
            internal const string _B663 = "B663";
            internal const string _B664 = "B664";
            internal const string _B671 = "B671";
            internal const string _B672 = "B672";
            internal const string _B673 = "B673";

            internal const string _B681B = "B681B";
            internal const string _B681D = "B681D";
            internal const string _B681E = "B681E";
            internal const string _B681M = "B681M";
            internal const string _B681P = "B681P";
            internal const string _B681R = "B681R";
            internal const string _B681U = "B681U";

            internal const string _B691M = "B691M";
            internal const string _B692M = "B692M";
            internal const string _B694M = "B694M";
            internal const string _B695S = "B695S";
            internal const string _B696R = "B696R";
            internal const string _B697R = "B697R";

            /// <summary>
            /// _EXR matches the catalogue key of the entry with the lowest second argument among
            /// the solvents, 0.87 against B604's 0.961.
            /// </summary>
            internal const string _EXR = "EXR";

            /// <summary>
            /// _R2PK matches the key registered with integer 62. It is the last constant before the
            /// E codes.
            /// </summary>
            internal const string _R2PK = "R2PK";
            /// <summary>
            /// From _E87NG to _E96G the constants follow the catalogue's call order, except that
            /// the catalogue registers B612 between E97S and E92N. The conversion list passes the E
            /// codes in alphabetical order instead.
            /// </summary>
            internal const string _E87NG = "E87NG";
            internal const string _E87NM = "E87NM";
            internal const string _E91H = "E91H";
            internal const string _E87NA = "E87NA";
            internal const string _E92H = "E92H";
            internal const string _E92F = "E92F";
            internal const string _E94R = "E94R";
            internal const string _E94H = "E94H";
            internal const string _E87NC = "E87NC";
            internal const string _E95H = "E95H";
            /// <summary>
            /// The value keeps its lower-case first letter to match the ingredient key "e95G". The
            /// conversion list pairs the literal "E95G" with this constant as its second argument.
            /// </summary>
            internal const string _e95G = "e95G";
            /// <summary>
            /// _E96S, _E96H and _E96G differ only in their last letter, as do their keys. Using the
            /// wrong one of these names still compiles and points at another registered code.
            /// </summary>
            internal const string _E96S = "E96S";
            internal const string _E96H = "E96H";
            internal const string _E97S = "E97S";
            internal const string _E92N = "E92N";
            internal const string _E95T = "E95T";
            /// <summary>
            /// _E00 is the only E-coded constant whose catalogue entry is not pearlescent.
            /// </summary>
            internal const string _E00 = "E00";
            /// <summary>
            /// A new code needs a constant here, an AddIngredient literal with exactly the same
            /// spelling and, to take part in the duplicate check, an AddConversionFactor call
            /// inside the array in InitializeConversionFactors.
            /// </summary>
            internal const string _E96G = "E96G";
        }
    }
}

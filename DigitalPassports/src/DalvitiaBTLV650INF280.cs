/*
 * Defines one product on top of ZENBEZAProduct and fills its ingredient and conversion-factor
 * tables. The constructor passes the value 195, a display name and a short code to the base, and
 * maps the IFormulationSettings service to a product-specific settings type. InitializeIngredients
 * registers 72 ingredient codes, each with an IngredientInfo. InitializeConversionFactors
 * registers a factor for 69 of those codes, each mapped to itself, and throws if any registration
 * returns false. Both tables identify entries by the same code strings, so a code must be spelled
 * the same way in each, and the nested Toners class repeats every code as a constant.
 */
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;
using System;
using System.Linq;

namespace JALRILIX.Products
{
    /// <summary>
    /// Hides the type from COM clients even where the assembly exposes its types to COM. Being
    /// sealed, no other product can derive from this one.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class DalvitiaBTLV650INF280 : ZENBEZAProduct
    {
        /// <summary>
        /// Internal, so only code inside this assembly can create the product. The three base
        /// arguments are the value 195, the display name with spaces and the compact code B65I280.
        /// None of them is used anywhere else in this class.
        /// </summary>
        internal DalvitiaBTLV650INF280() : base(195, "Dalvitia BTLV650 INF 280", "B65I280")
        {
            // The mapping is made by type through the generic arguments, so no settings instance
            // is created or passed here. Once this runs, a request for IFormulationSettings from
            // this product resolves to DalvitiaBTLV650INF280FormulationSettings.
            this.RegisterServiceByType<JALRILIX.Common.Engines.IFormulationSettings, DalvitiaBTLV650INF280FormulationSettings>();
        }

        /// <summary>
        ///Is this a 'root' product
        /// </summary>
        public override bool IsPrimaryDerived
        {
            // The value is a constant, and nothing in this class changes it at run time.
            get
            {
                return false;
            }
        }

        /// <summary>
        ///Gets the date on which the product is introduced
        /// </summary>
        public override System.DateTime IntroductionDate
        {
            // A new DateTime is built on every read. Its time of day is midnight and its Kind is
            // Unspecified, so comparisons with UTC or local values use the raw ticks without any
            // conversion.
            get
            {
                return new System.DateTime(2021, 3, 11);
            }
        }

        /// <summary>
        /// Registers the whole ingredient list, grouped by IngredientType: two resins, two tinters,
        /// seven metallics, 25 pearls and 36 pigments. The integer argument runs from 40726 to
        /// 40797 in registration order, one value per ingredient, with no gaps or repeats.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // B605 and E00 are the resin entries. B605 is the only code whose conversion factor
            // below is 4.0 rather than 1.0, and it shares the final numeric value 0.8 with the two
            // tinters.
            AddIngredient("B605", new IngredientInfo(IngredientType.Resin, 1.02, ColorGroup.White, Availability.Stocked, 40726, false, 0.0, 0u, 0.0, 0.0, 0.8, "Binder"));
            AddIngredient("E00", new IngredientInfo(IngredientType.Resin, 0.96, ColorGroup.White, Availability.NotStocked, 40727, false, 0.0, 0u, 0.0, 0.0, 0.99, "Rheology modifier"));
            // The tinter codes contain a space and a dot and are matched exactly as written. They
            // are the only entries whose ninth argument is non-zero (0.6). Neither of them gets a
            // conversion factor in InitializeConversionFactors.
            AddIngredient("B60M 2.8", new IngredientInfo(IngredientType.Tinter, 0.984, ColorGroup.White, Availability.Stocked, 40728, false, 0.0, 0u, 0.6, 0.0, 0.8, "Converter Medium Beads"));
            AddIngredient("B60S 2.8", new IngredientInfo(IngredientType.Tinter, 1.001, ColorGroup.White, Availability.Stocked, 40729, false, 0.0, 0u, 0.6, 0.0, 0.8, "Converter Small Beads"));
            // The metallic entries all use ColorGroup.None and a final numeric value of 1.0. B681B
            // differs from the other six metallics: it is NotStocked and has no conversion factor
            // registered.
            AddIngredient("B681B", new IngredientInfo(IngredientType.Metallic, 1.085, ColorGroup.None, Availability.NotStocked, 40730, false, 0.0, 0u, 0.0, 0.0, 1.0, "Metallic extra fine"));
            AddIngredient("B681D", new IngredientInfo(IngredientType.Metallic, 1.078, ColorGroup.None, Availability.Stocked, 40731, false, 0.0, 0u, 0.0, 0.0, 1.0, "Metallic fine, bright"));
            AddIngredient("B681E", new IngredientInfo(IngredientType.Metallic, 1.081, ColorGroup.None, Availability.Stocked, 40732, false, 0.0, 0u, 0.0, 0.0, 1.0, "Metallic fine"));
            AddIngredient("B681M", new IngredientInfo(IngredientType.Metallic, 1.085, ColorGroup.None, Availability.Stocked, 40733, false, 0.0, 0u, 0.0, 0.0, 1.0, "Metallic medium coarse, sparkling"));
            AddIngredient("B681P", new IngredientInfo(IngredientType.Metallic, 1.085, ColorGroup.None, Availability.Stocked, 40734, false, 0.0, 0u, 0.0, 0.0, 1.0, "Metallic coarse"));
            AddIngredient("B681R", new IngredientInfo(IngredientType.Metallic, 1.085, ColorGroup.None, Availability.Stocked, 40735, false, 0.0, 0u, 0.0, 0.0, 1.0, "Metallic very coarse"));
            AddIngredient("B681U", new IngredientInfo(IngredientType.Metallic, 1.087, ColorGroup.None, Availability.Stocked, 40736, false, 0.0, 0u, 0.0, 0.0, 1.0, "Metallic glitter"));
            // The pearl entries start here. Every E-coded pearl is NotStocked, has a second
            // argument between 2.1 (E87NM) and 4.2 (E92H), and has a final value of 0.99. The B69x
            // pearls are Stocked or IrregularProduction, with values near 1.1 and a final value of
            // 1.0.
            AddIngredient("E92N", new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.RedVioletRed, Availability.NotStocked, 40737, false, 0.0, 0u, 0.0, 0.0, 0.99, "Red pearl"));
            AddIngredient("B691M", new IngredientInfo(IngredientType.Pearl, 1.117, ColorGroup.MachineTintWhite, Availability.Stocked, 40738, false, 0.0, 0u, 0.0, 0.0, 1.0, "Pearl white, medium coarse"));
            AddIngredient("B694M", new IngredientInfo(IngredientType.Pearl, 1.12, ColorGroup.GoldOrange, Availability.Stocked, 40739, false, 0.0, 0u, 0.0, 0.0, 1.0, "Pearl Gold, medium coarse"));
            // Descriptions are not unique. B696R and B697R share the same text, as do E92N and
            // E92S, and E96S and E96H. Only the code tells these entries apart.
            AddIngredient("B696R", new IngredientInfo(IngredientType.Pearl, 1.121, ColorGroup.Blue, Availability.IrregularProduction, 40740, false, 0.0, 0u, 0.0, 0.0, 1.0, "Pearl blue, very coarse"));
            AddIngredient("B695S", new IngredientInfo(IngredientType.Pearl, 1.125, ColorGroup.GreenPaleOrange, Availability.Stocked, 40741, false, 0.0, 0u, 0.0, 0.0, 1.0, "Pearl bright green, very coarse"));
            AddIngredient("B692M", new IngredientInfo(IngredientType.Pearl, 1.125, ColorGroup.RedVioletRed, Availability.Stocked, 40742, false, 0.0, 0u, 0.0, 0.0, 1.0, "Pearl red, medium coarse"));
            AddIngredient("B697R", new IngredientInfo(IngredientType.Pearl, 1.145, ColorGroup.Blue, Availability.Stocked, 40743, false, 0.0, 0u, 0.0, 0.0, 1.0, "Pearl blue, very coarse"));
            AddIngredient("E87NG", new IngredientInfo(IngredientType.Pearl, 2.8, ColorGroup.RedVioletRed, Availability.NotStocked, 40744, false, 0.0, 0u, 0.0, 0.0, 0.99, "Silver Red pearl"));
            AddIngredient("E87NM", new IngredientInfo(IngredientType.Pearl, 2.1, ColorGroup.White, Availability.NotStocked, 40745, false, 0.0, 0u, 0.0, 0.0, 0.99, "glass flake"));
            AddIngredient("E91H", new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.MachineTintWhite, Availability.NotStocked, 40746, false, 0.0, 0u, 0.0, 0.0, 0.99, "White sparkle"));
            AddIngredient("E87NA", new IngredientInfo(IngredientType.Pearl, 2.7, ColorGroup.Blue, Availability.NotStocked, 40747, false, 0.0, 0u, 0.0, 0.0, 0.99, "Red Blue Pearl"));
            AddIngredient("E92S", new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.RedVioletRed, Availability.NotStocked, 40748, false, 0.0, 0u, 0.0, 0.0, 0.99, "Red pearl"));
            AddIngredient("E92H", new IngredientInfo(IngredientType.Pearl, 4.2, ColorGroup.RedVioletRed, Availability.NotStocked, 40749, false, 0.0, 0u, 0.0, 0.0, 0.99, "Radiant Red Pearl"));
            AddIngredient("E92F", new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.RedVioletRed, Availability.NotStocked, 40750, false, 0.0, 0u, 0.0, 0.0, 0.99, "Red satin pearl"));
            AddIngredient("E93M", new IngredientInfo(IngredientType.Pearl, 3.2, ColorGroup.GoldOrange, Availability.NotStocked, 40751, false, 0.0, 0u, 0.0, 0.0, 0.99, "Copper pearl"));
            AddIngredient("E94R", new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.GoldOrange, Availability.NotStocked, 40752, false, 0.0, 0u, 0.0, 0.0, 0.99, "Yellow (orange) pearl"));
            AddIngredient("E94H", new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.GoldOrange, Availability.NotStocked, 40753, false, 0.0, 0u, 0.0, 0.0, 0.99, "Gold pearl"));
            AddIngredient("E87NC", new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.GoldOrange, Availability.NotStocked, 40754, false, 0.0, 0u, 0.0, 0.0, 0.99, "Green Gold Pearl"));
            AddIngredient("E95H", new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.GreenPaleOrange, Availability.NotStocked, 40755, false, 0.0, 0u, 0.0, 0.0, 0.99, "Stellar green pearl"));
            AddIngredient("E95G", new IngredientInfo(IngredientType.Pearl, 3.4, ColorGroup.Bright, Availability.NotStocked, 40756, false, 0.0, 0u, 0.0, 0.0, 0.99, "Blue Green Pearl"));
            AddIngredient("E96S", new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.Blue, Availability.NotStocked, 40757, false, 0.0, 0u, 0.0, 0.0, 0.99, "Blue pearl"));
            AddIngredient("E96H", new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.Blue, Availability.NotStocked, 40758, false, 0.0, 0u, 0.0, 0.0, 0.99, "Blue pearl"));
            AddIngredient("E97S", new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.VioletPurple, Availability.NotStocked, 40759, false, 0.0, 0u, 0.0, 0.0, 0.99, "Violet pearl"));
            AddIngredient("E95T", new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.GreenPaleOrange, Availability.NotStocked, 40760, false, 0.0, 0u, 0.0, 0.0, 0.99, "Green Pearl"));
            AddIngredient("E96G", new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.Blue, Availability.NotStocked, 40761, false, 0.0, 0u, 0.0, 0.0, 0.99, "Blue Pearl"));
            // The pigment entries start here, and their final numeric value is either 1.0 or 1.35.
            // B612, the last entry, is the only pigment that is NotStocked and has 0.99.
            AddIngredient("B611", new IngredientInfo(IngredientType.Pigment, 1.25, ColorGroup.MachineTintWhite, Availability.Stocked, 40762, false, 0.0, 0u, 0.0, 0.0, 1.0, "White"));
            AddIngredient("B615", new IngredientInfo(IngredientType.Pigment, 1.04, ColorGroup.Black, Availability.Stocked, 40763, false, 0.0, 0u, 0.0, 0.0, 1.0, "Deep black"));
            AddIngredient("B616", new IngredientInfo(IngredientType.Pigment, 1.029, ColorGroup.Black, Availability.Stocked, 40764, false, 0.0, 0u, 0.0, 0.0, 1.0, "Mixing black"));
            // Each of the seven pigments marked IrregularProduction has a Stocked twin further
            // down with the same description: B621/B627, B626/B628, B672/B673, B631/B632,
            // B644/B649, B652/B653 and B661/B664. The twins' second arguments differ slightly, for
            // example 1.073 against 1.072, so they are separate entries, not copies.
            AddIngredient("B621", new IngredientInfo(IngredientType.Pigment, 1.073, ColorGroup.RedVioletRed, Availability.IrregularProduction, 40765, false, 0.0, 0u, 0.0, 0.0, 1.35, "Red maroon transparent"));
            AddIngredient("B622", new IngredientInfo(IngredientType.Pigment, 1.054, ColorGroup.RedVioletRed, Availability.Stocked, 40766, false, 0.0, 0u, 0.0, 0.0, 1.35, "Brilliant red orange"));
            AddIngredient("B623", new IngredientInfo(IngredientType.Pigment, 1.287, ColorGroup.RedVioletRed, Availability.Stocked, 40767, false, 0.0, 0u, 0.0, 0.0, 1.0, "Red oxide"));
            AddIngredient("B625", new IngredientInfo(IngredientType.Pigment, 1.074, ColorGroup.RedVioletRed, Availability.Stocked, 40768, false, 0.0, 0u, 0.0, 0.0, 1.35, "Brilliant red"));
            AddIngredient("B626", new IngredientInfo(IngredientType.Pigment, 1.055, ColorGroup.VioletPurple, Availability.IrregularProduction, 40769, false, 0.0, 0u, 0.0, 0.0, 1.35, "Violet red transparent"));
            AddIngredient("B672", new IngredientInfo(IngredientType.Pigment, 1.052, ColorGroup.VioletPurple, Availability.IrregularProduction, 40770, false, 0.0, 0u, 0.0, 0.0, 1.35, "Bright maroon transparent"));
            AddIngredient("B631", new IngredientInfo(IngredientType.Pigment, 1.11, ColorGroup.RedVioletRed, Availability.IrregularProduction, 40771, false, 0.0, 0u, 0.0, 0.0, 1.35, "Dark orange"));
            AddIngredient("B642", new IngredientInfo(IngredientType.Pigment, 1.255, ColorGroup.GoldOrange, Availability.Stocked, 40772, false, 0.0, 0u, 0.0, 0.0, 1.0, "Bright yellow oxide"));
            AddIngredient("B641", new IngredientInfo(IngredientType.Pigment, 1.158, ColorGroup.GoldOrange, Availability.Stocked, 40773, false, 0.0, 0u, 0.0, 0.0, 1.35, "Orange yellow"));
            AddIngredient("B644", new IngredientInfo(IngredientType.Pigment, 1.481, ColorGroup.GoldOrange, Availability.IrregularProduction, 40774, false, 0.0, 0u, 0.0, 0.0, 1.35, "Bright yellow"));
            AddIngredient("B651", new IngredientInfo(IngredientType.Pigment, 1.079, ColorGroup.Bright, Availability.Stocked, 40775, false, 0.0, 0u, 0.0, 0.0, 1.0, "Green transparent"));
            AddIngredient("B652", new IngredientInfo(IngredientType.Pigment, 1.056, ColorGroup.Bright, Availability.IrregularProduction, 40776, false, 0.0, 0u, 0.0, 0.0, 1.0, "Dark green transparent"));
            AddIngredient("B661", new IngredientInfo(IngredientType.Pigment, 1.043, ColorGroup.Bright, Availability.IrregularProduction, 40777, false, 0.0, 0u, 0.0, 0.0, 1.0, "Blue transparent"));
            AddIngredient("B662", new IngredientInfo(IngredientType.Pigment, 1.062, ColorGroup.Bright, Availability.Stocked, 40778, false, 0.0, 0u, 0.0, 0.0, 1.0, "Bright blue transparent"));
            AddIngredient("B671", new IngredientInfo(IngredientType.Pigment, 1.027, ColorGroup.VioletPurple, Availability.Stocked, 40779, false, 0.0, 0u, 0.0, 0.0, 1.0, "Violet blue transparent"));
            AddIngredient("B617", new IngredientInfo(IngredientType.Pigment, 1.01, ColorGroup.Black, Availability.Stocked, 40780, false, 0.0, 0u, 0.0, 0.0, 1.0, "Mixing black transparent"));
            AddIngredient("B624", new IngredientInfo(IngredientType.Pigment, 1.05, ColorGroup.RedVioletRed, Availability.Stocked, 40781, false, 0.0, 0u, 0.0, 0.0, 1.0, "Red oxide transparent"));
            AddIngredient("B640", new IngredientInfo(IngredientType.Pigment, 1.045, ColorGroup.GoldOrange, Availability.Stocked, 40782, false, 0.0, 0u, 0.0, 0.0, 1.0, "Bright yellow oxide transparent"));
            AddIngredient("B645", new IngredientInfo(IngredientType.Pigment, 1.058, ColorGroup.GoldOrange, Availability.Stocked, 40783, false, 0.0, 0u, 0.0, 0.0, 1.0, "Bright yellow transparent"));
            AddIngredient("B620", new IngredientInfo(IngredientType.Pigment, 1.08, ColorGroup.RedVioletRed, Availability.Stocked, 40784, false, 0.0, 0u, 0.0, 0.0, 1.0, "Brown red oxide transparent"));
            AddIngredient("B646", new IngredientInfo(IngredientType.Pigment, 1.074, ColorGroup.GoldOrange, Availability.Stocked, 40785, false, 0.0, 0u, 0.0, 0.0, 1.0, "Dark yellow oxide transparent"));
            AddIngredient("B647", new IngredientInfo(IngredientType.Pigment, 1.051, ColorGroup.GoldOrange, Availability.Stocked, 40786, false, 0.0, 0u, 0.0, 0.0, 1.0, "Yellow"));
            AddIngredient("B663", new IngredientInfo(IngredientType.Pigment, 1.037, ColorGroup.Blue, Availability.Stocked, 40787, false, 0.0, 0u, 0.0, 0.0, 1.0, "Blue"));
            AddIngredient("B648", new IngredientInfo(IngredientType.Pigment, 1.119, ColorGroup.GoldOrange, Availability.Stocked, 40788, false, 0.0, 0u, 0.0, 0.0, 1.35, "Light Yellow"));
            AddIngredient("B610", new IngredientInfo(IngredientType.Pigment, 1.797, ColorGroup.MachineTintWhite, Availability.Stocked, 40789, false, 0.0, 0u, 0.0, 0.0, 1.0, "High strenght white"));
            AddIngredient("B627", new IngredientInfo(IngredientType.Pigment, 1.072, ColorGroup.RedVioletRed, Availability.Stocked, 40790, false, 0.0, 0u, 0.0, 0.0, 1.35, "Red maroon transparent"));
            AddIngredient("B628", new IngredientInfo(IngredientType.Pigment, 1.055, ColorGroup.VioletPurple, Availability.Stocked, 40791, false, 0.0, 0u, 0.0, 0.0, 1.35, "Violet red transparent"));
            AddIngredient("B632", new IngredientInfo(IngredientType.Pigment, 1.116, ColorGroup.RedVioletRed, Availability.Stocked, 40792, false, 0.0, 0u, 0.0, 0.0, 1.35, "Dark orange"));
            AddIngredient("B649", new IngredientInfo(IngredientType.Pigment, 1.455, ColorGroup.GoldOrange, Availability.Stocked, 40793, false, 0.0, 0u, 0.0, 0.0, 1.35, "Bright yellow"));
            AddIngredient("B653", new IngredientInfo(IngredientType.Pigment, 1.056, ColorGroup.Bright, Availability.Stocked, 40794, false, 0.0, 0u, 0.0, 0.0, 1.0, "Dark green transparent"));
            AddIngredient("B664", new IngredientInfo(IngredientType.Pigment, 1.056, ColorGroup.Bright, Availability.Stocked, 40795, false, 0.0, 0u, 0.0, 0.0, 1.0, "Blue transparent"));
            AddIngredient("B673", new IngredientInfo(IngredientType.Pigment, 1.052, ColorGroup.VioletPurple, Availability.Stocked, 40796, false, 0.0, 0u, 0.0, 0.0, 1.35, "Bright maroon transparent"));
            // B612 is registered last here, but the conversion-factor list is ordered by code, so
            // there it appears among the first entries.
            AddIngredient("B612", new IngredientInfo(IngredientType.Pigment, 1.17, ColorGroup.MachineTintWhite, Availability.NotStocked, 40797, false, 0.0, 0u, 0.0, 0.0, 0.99, "Transparent White"));
        }

        /// <summary>
        /// Registers one factor per code, each from a code to that same code, with the fourth
        /// argument true throughout. B605 uses 4.0 and every other entry uses 1.0. B60M 2.8, B60S
        /// 2.8 and B681B are the three ingredient codes with no entry here.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // The array initializer evaluates all 69 AddConversionFactor calls in order before
            // LINQ's Contains scans the results, so a false result never stops the calls after it.
            // Any single false then raises a plain System.Exception, and the message does not say
            // which code failed. For example, if a code were listed twice and its second call
            // returned false, the remaining calls would still run and the exception would follow
            // the last one.
            if (new bool[] {
                this.AddConversionFactor("B605","B605", 4.0,true),
                this.AddConversionFactor("B610","B610", 1.0,true),
                this.AddConversionFactor("B611","B611", 1.0,true),
                this.AddConversionFactor("B612","B612", 1.0,true),
                this.AddConversionFactor("B615","B615", 1.0,true),
                this.AddConversionFactor("B616","B616", 1.0,true),
                this.AddConversionFactor("B617","B617", 1.0,true),
                this.AddConversionFactor("B620","B620", 1.0,true),
                this.AddConversionFactor("B621","B621", 1.0,true),
                this.AddConversionFactor("B622","B622", 1.0,true),
                this.AddConversionFactor("B623","B623", 1.0,true),
                this.AddConversionFactor("B624","B624", 1.0,true),
                this.AddConversionFactor("B625","B625", 1.0,true),
                this.AddConversionFactor("B626","B626", 1.0,true),
                this.AddConversionFactor("B627","B627", 1.0,true),
                this.AddConversionFactor("B628","B628", 1.0,true),
                this.AddConversionFactor("B631","B631", 1.0,true),
                this.AddConversionFactor("B632","B632", 1.0,true),
                this.AddConversionFactor("B640","B640", 1.0,true),
                this.AddConversionFactor("B641","B641", 1.0,true),
                this.AddConversionFactor("B642","B642", 1.0,true),
                this.AddConversionFactor("B644","B644", 1.0,true),
                this.AddConversionFactor("B645","B645", 1.0,true),
                this.AddConversionFactor("B646","B646", 1.0,true),
                this.AddConversionFactor("B647","B647", 1.0,true),
                this.AddConversionFactor("B648","B648", 1.0,true),
                this.AddConversionFactor("B649","B649", 1.0,true),
                this.AddConversionFactor("B651","B651", 1.0,true),
                this.AddConversionFactor("B652","B652", 1.0,true),
                this.AddConversionFactor("B653","B653", 1.0,true),
                this.AddConversionFactor("B661","B661", 1.0,true),
                this.AddConversionFactor("B662","B662", 1.0,true),
                this.AddConversionFactor("B663","B663", 1.0,true),
                this.AddConversionFactor("B664","B664", 1.0,true),
                this.AddConversionFactor("B671","B671", 1.0,true),
                this.AddConversionFactor("B672","B672", 1.0,true),
                this.AddConversionFactor("B673","B673", 1.0,true),
                this.AddConversionFactor("B681D","B681D", 1.0,true),
                this.AddConversionFactor("B681E","B681E", 1.0,true),
                this.AddConversionFactor("B681M","B681M", 1.0,true),
                this.AddConversionFactor("B681P","B681P", 1.0,true),
                this.AddConversionFactor("B681R","B681R", 1.0,true),
                this.AddConversionFactor("B681U","B681U", 1.0,true),
                this.AddConversionFactor("B691M","B691M", 1.0,true),
                this.AddConversionFactor("B692M","B692M", 1.0,true),
                this.AddConversionFactor("B694M","B694M", 1.0,true),
                this.AddConversionFactor("B695S","B695S", 1.0,true),
                this.AddConversionFactor("B696R","B696R", 1.0,true),
                this.AddConversionFactor("B697R","B697R", 1.0,true),
                this.AddConversionFactor("E00","E00", 1.0,true),
                this.AddConversionFactor("E87NA","E87NA", 1.0,true),
                this.AddConversionFactor("E87NC","E87NC", 1.0,true),
                this.AddConversionFactor("E87NG","E87NG", 1.0,true),
                this.AddConversionFactor("E87NM","E87NM", 1.0,true),
                this.AddConversionFactor("E91H","E91H", 1.0,true),
                this.AddConversionFactor("E92F","E92F", 1.0,true),
                this.AddConversionFactor("E92H","E92H", 1.0,true),
                this.AddConversionFactor("E92N","E92N", 1.0,true),
                this.AddConversionFactor("E92S","E92S", 1.0,true),
                this.AddConversionFactor("E93M","E93M", 1.0,true),
                this.AddConversionFactor("E94H","E94H", 1.0,true),
                this.AddConversionFactor("E94R","E94R", 1.0,true),
                this.AddConversionFactor("E95G","E95G", 1.0,true),
                this.AddConversionFactor("E95H","E95H", 1.0,true),
                this.AddConversionFactor("E95T","E95T", 1.0,true),
                this.AddConversionFactor("E96G","E96G", 1.0,true),
                this.AddConversionFactor("E96H","E96H", 1.0,true),
                this.AddConversionFactor("E96S","E96S", 1.0,true),
                this.AddConversionFactor("E97S","E97S", 1.0,true),
            }.Contains(false))
                throw new System.Exception("Duplicate conversion factor found.");
        }


        /// <summary>
        /// Compile-time constants for all 72 ingredient codes, listed in code order rather than
        /// registration order. The methods above write their codes as literals instead of using
        /// these constants, so changing a code means editing it in every place it appears.
        /// </summary>
        internal static class Toners
        {
            internal const string _B605 = "B605";
            /// <summary>
            /// An identifier cannot contain a space or a dot, so the name drops the space and turns
            /// the dot into an underscore. The value keeps the exact spelling used at registration.
            /// </summary>
            internal const string _B60M2_8 = "B60M 2.8";
            internal const string _B60S2_8 = "B60S 2.8";
            internal const string _B610 = "B610";
            internal const string _B611 = "B611";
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
            /// <summary>
            /// This constant is present even though B681B has no conversion factor, because this
            /// class follows the ingredient list, not the factor list.
            /// </summary>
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
            /// The E-prefixed codes follow. They cover the resin E00 and the E-series pearls, all
            /// of which are NotStocked.
            /// </summary>
            internal const string _E00 = "E00";
            internal const string _E87NA = "E87NA";
            internal const string _E87NC = "E87NC";
            internal const string _E87NG = "E87NG";
            internal const string _E87NM = "E87NM";
            internal const string _E91H = "E91H";
            internal const string _E92F = "E92F";
            internal const string _E92H = "E92H";
            internal const string _E92N = "E92N";
            internal const string _E92S = "E92S";
            internal const string _E93M = "E93M";
            internal const string _E94H = "E94H";
            internal const string _E94R = "E94R";
            internal const string _E95G = "E95G";
            internal const string _E95H = "E95H";
            internal const string _E95T = "E95T";
            internal const string _E96G = "E96G";
            internal const string _E96H = "E96H";
            internal const string _E96S = "E96S";
            internal const string _E97S = "E97S";
        }
    }
}

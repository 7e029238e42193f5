/*
 * Defines the Dalvitia BTLV650 INF product as a sealed subclass of ZENBEZAProduct. Its constructor
 * registers formulation settings and a product-specific conversion handler collection. Two
 * overridden initialization hooks fill the ingredient table and the conversion-factor table. The
 * nested Toners class holds the string keys that both tables use, so an ingredient and its
 * conversion factor are tied together only by sharing the same constant.
 * InitializeConversionFactors calls AddConversionFactor for every listed pair first, and only
 * after that throws if any of those calls returned false.
 */
using System;
using System.Linq;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Products.Customizations.FormulaConversion;
using System.Runtime.InteropServices;

namespace JALRILIX.Products
{
    /// <summary>
    /// ComVisible(false) keeps this type hidden from COM clients, even when the assembly as a whole
    /// is marked COM-visible.
    /// </summary>
    [ComVisible(false)]
    public sealed class DalvitiaBTLV650INF : ZENBEZAProduct
    {

        #region Constructor

        /// <summary>
        /// Passes the number 98, the display name and the short code "B65I" to the base
        /// constructor. That constructor runs before either of the two registrations in the body.
        /// </summary>
        internal DalvitiaBTLV650INF() : base(98, "Dalvitia BTLV650 INF", "B65I")
        {
            // Registers the conversion handler collection first. Then the next line pairs
            // IFormulationSettings with this product's settings type, again through the base
            // RegisterServiceByType.
            InitCustomRegistrations();
            RegisterServiceByType<IFormulationSettings, DalvitiaBTLV650INFFormulationSettings>();
        }

        /// <summary>
        /// Called once, from the constructor. It pairs the base ConversionHandlerCollection type
        /// with the nested DalvitiaBTLV650INFCollection, whose constructor takes a ProductFamily
        /// and a ZENBEZAProduct.
        /// </summary>
        private void InitCustomRegistrations()
        {
            //Conversion
            RegisterServiceByType<ConversionHandlerCollection, DalvitiaBTLV650INFCollection>();
        }
        #endregion

        #region Customer Specific Collection
        /// <summary>
        /// Product-specific handler set. The base collection is built first, and then exactly two
        /// handlers are added, TextureMedium before TextureSmall.
        /// </summary>
        public class DalvitiaBTLV650INFCollection : ConversionHandlerCollection
        {
            /// <summary>
            /// Both parameters go straight to the base constructor. FamilyProduct and
            /// DerivedProductName, read in the body, are base members, and they are read only after
            /// the base constructor has finished.
            /// </summary>
            public DalvitiaBTLV650INFCollection(ProductFamily family, ZENBEZAProduct derivedProduct)
                : base(family, derivedProduct)
            {
                // Both handlers receive the same FamilyProduct and DerivedProductName, so they
                // work against the same family product and derived name.
                Add(new DalvitiaBTLV650Infuse_TextureMedium_ConversionHandler(FamilyProduct, DerivedProductName));
                // Added second. Anything that walks the collection in insertion order meets the
                // medium handler before this one.
                Add(new DalvitiaBTLV650Infuse_TextureSmall_ConversionHandler(FamilyProduct, DerivedProductName));
            }
        }

        #endregion
        #region Public Members

        /// <summary>
        /// This product never reports itself as the primary derived product; the getter has no
        /// other branch.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            get { return false; }
        }
        /// <summary>
        /// The getter builds a new DateTime on every read. Because DateTime is a value type, each
        /// caller gets its own copy and cannot change the product's value.
        /// </summary>
        public override DateTime IntroductionDate
        {
            get { return new DateTime(2012, 2, 16); }
        }
        #endregion

        #region Product Locale specific table
        /// <summary>
        /// Each constant's value is its name without the leading underscore, so the keys read
        /// exactly like the identifiers. The B-series keys come first, followed by the E-series.
        /// InitializeIngredients and InitializeConversionFactors both use these constants, which
        /// keeps their keys spelled the same. Since they are const, the values are compiled into
        /// every place in the assembly that uses them.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// These three keys are the binder and the two converter bead ingredients. In
            /// InitializeIngredients they are the only entries whose eleventh IngredientInfo
            /// argument is 0.8.
            /// </summary>
            internal const string _B605   = "B605";
            internal const string _B60M   = "B60M";
            internal const string _B60S   = "B60S";

            /// <summary>
            /// From B610 through B673, every key is registered as an OpaqueColor ingredient.
            /// </summary>
            internal const string _B610   	= "B610";
            internal const string _B611   	= "B611";
            internal const string _B612   	= "B612";
            internal const string _B615   	= "B615";
            internal const string _B616   	= "B616";
            internal const string _B617   	= "B617";
            internal const string _B620   	= "B620";
            internal const string _B621   	= "B621";
            internal const string _B622   	= "B622";
            internal const string _B623   	= "B623";
            internal const string _B624   	= "B624";
            internal const string _B625   	= "B625";
            internal const string _B626   	= "B626";
            internal const string _B627   	= "B627";
            internal const string _B628   	= "B628";
            internal const string _B631   	= "B631";
            internal const string _B632   	= "B632";
            internal const string _B640   	= "B640";
            internal const string _B641   	= "B641";
            internal const string _B642   	= "B642";
            internal const string _B644   	= "B644";
            internal const string _B645   	= "B645";
            internal const string _B646   	= "B646";
            internal const string _B647   	= "B647";
            internal const string _B648   	= "B648";
            internal const string _B649   	= "B649";
            internal const string _B651   	= "B651";
            internal const string _B652   	= "B652";
            internal const string _B653   	= "B653";
            internal const string _B661   	= "B661";
            internal const string _B662   	= "B662";
            internal const string _B663   	= "B663";
            internal const string _B664   	= "B664";
            internal const string _B671   	= "B671";
            internal const string _B672   	= "B672";
            internal const string _B673   	= "B673";
            /// <summary>
            /// The seven B681 keys share one stem and differ only by a trailing letter. All of them
            /// are MetallicColor ingredients.
            /// </summary>
            internal const string _B681B	= "B681B";
            internal const string _B681D	= "B681D";
            internal const string _B681E	= "B681E";
            internal const string _B681M	= "B681M";
            internal const string _B681P	= "B681P";
            internal const string _B681R	= "B681R";
            internal const string _B681U	= "B681U";
            /// <summary>
            /// B691M through B697R are the PearlColor entries of the B-series.
            /// </summary>
            internal const string _B691M   	= "B691M";
            internal const string _B692M	= "B692M";
            internal const string _B694M	= "B694M";
            internal const string _B695S	= "B695S";
            internal const string _B696R	= "B696R";
            internal const string _B697R	= "B697R";

            /// <summary>
            /// Every E-series key is registered with Availability.Special. Each one is also passed
            /// true as the fourth argument of AddConversionFactor.
            /// </summary>
            internal const string _E00		= "E00";
            internal const string _E87NA	= "E87NA";
            internal const string _E87NC	= "E87NC";
            internal const string _E87NG	= "E87NG";
            internal const string _E87NM	= "E87NM";
            internal const string _E91H		= "E91H";
            internal const string _E92F		= "E92F";
            internal const string _E92H		= "E92H";
            internal const string _E92N		= "E92N";
            internal const string _E92S		= "E92S";
            internal const string _E93M		= "E93M";
            internal const string _E94H		= "E94H";
            internal const string _E94R		= "E94R";
            internal const string _E95G		= "E95G";
            internal const string _E95H		= "E95H";
            internal const string _E95T		= "E95T";
            internal const string _E96G		= "E96G";
            internal const string _E96H		= "E96H";
            internal const string _E96S		= "E96S";
            internal const string _E97S		= "E97S";
        }
        #endregion

        #region Overrides
        
        /// <summary>
        /// Adds one IngredientInfo for each Toners key, and each key appears exactly once. The
        /// arguments are positional: type, a decimal value, colour group, availability, an integer,
        /// a flag, further numbers, and a description. Across this table the flag is false for
        /// every entry, the seventh and eighth arguments are always zero, and the tenth is always
        /// zero. The integers that follow Availability are all different from one another.
        /// </summary>
        protected override void InitializeIngredients()
        {              
            // B605 is one of only two ClearBinder entries; the other is E00, further down. The
            // factor for B605 is set to 4.00 in InitializeConversionFactors, while every other key
            // gets 1.00.
            AddIngredient(Toners._B605, new IngredientInfo(IngredientType.ClearBinder, 1.02, ColorGroup.Basic, Availability.Basic, 48, false, 0.0, 0, 0.0, 0.0, 0.8, "Binder"));
            // The two converter bead entries are the only ones whose ninth argument is non-zero,
            // at 0.6. The ninth argument is 0 for every other entry.
            AddIngredient(Toners._B60M, new IngredientInfo(IngredientType.ConverterMedium, 0.938, ColorGroup.Basic, Availability.Basic, 52, false, 0.0, 0, 0.6, 0.0, 0.8, "Converter Medium Beads"));
            AddIngredient(Toners._B60S, new IngredientInfo(IngredientType.ConverterMedium, 0.931, ColorGroup.Basic, Availability.Basic, 53, false, 0.0, 0, 0.6, 0, 0.8, "Converter Small Beads"));
            // The eleventh argument is 1.0 or 1.35 for the coloured B-series entries. The
            // exception is B612, which takes 0.99 like the E-series.
            AddIngredient(Toners._B610, new IngredientInfo(IngredientType.OpaqueColor, 1.797, ColorGroup.White, Availability.Basic, 51, false, 0.0, 0, 0, 0.0, 1.0, "High strenght white"));
            AddIngredient(Toners._B611, new IngredientInfo(IngredientType.OpaqueColor, 1.25, ColorGroup.White, Availability.Basic, 2, false, 0.0, 0, 0, 0.0, 1.0, "White"));
            // B612 is the only OpaqueColor entry with Availability.Special. It is also the only
            // B-series key given true in its conversion factor, matching the E-series entries.
            AddIngredient(Toners._B612, new IngredientInfo(IngredientType.OpaqueColor, 1.17, ColorGroup.White, Availability.Special, 28804, false, 0.0, 0, 0.00, 0.0, 0.99, "Transparent White"));
            AddIngredient(Toners._B615, new IngredientInfo(IngredientType.OpaqueColor, 1.04, ColorGroup.Black, Availability.Basic, 3, false, 0.0, 0, 0, 0.0, 1.0, "Deep black"));
            AddIngredient(Toners._B616, new IngredientInfo(IngredientType.OpaqueColor, 1.029, ColorGroup.Black, Availability.Basic, 4, false, 0.0, 0, 0, 0.0, 1.0, "Mixing black"));
            AddIngredient(Toners._B617, new IngredientInfo(IngredientType.OpaqueColor, 1.01, ColorGroup.Black, Availability.Basic, 26, false, 0.0, 0, 0, 0.0, 1.0, "Mixing black transparent"));
            AddIngredient(Toners._B620, new IngredientInfo(IngredientType.OpaqueColor, 1.08, ColorGroup.Red, Availability.Basic, 30, false, 0.0, 0, 0, 0.0, 1.0, "Brown red oxide transparent"));
            // B621 is Availability.Slow, and B627 below carries the same description as a Basic
            // entry with a higher integer. Every Slow entry in this table has such a Basic twin,
            // and the twins' integers run from 54 to 61. Examples are B626 and B628, B631 and
            // B632, and B696R and B697R.
            AddIngredient(Toners._B621, new IngredientInfo(IngredientType.OpaqueColor, 1.073, ColorGroup.Red, Availability.Slow, 5, false, 0.0, 0, 0, 0.0, 1.35, "Red maroon transparent"));
            AddIngredient(Toners._B622, new IngredientInfo(IngredientType.OpaqueColor, 1.054, ColorGroup.Red, Availability.Basic, 6, false, 0.0, 0, 0, 0.0, 1.35, "Brilliant red orange"));
            AddIngredient(Toners._B623, new IngredientInfo(IngredientType.OpaqueColor, 1.287, ColorGroup.Red, Availability.Basic, 7, false, 0.0, 0, 0, 0.0, 1.0, "Red oxide"));
            AddIngredient(Toners._B624, new IngredientInfo(IngredientType.OpaqueColor, 1.05, ColorGroup.Red, Availability.Basic, 27, false, 0.0, 0, 0, 0.0, 1.0, "Red oxide transparent"));
            AddIngredient(Toners._B625, new IngredientInfo(IngredientType.OpaqueColor, 1.074, ColorGroup.Red, Availability.Basic, 8, false, 0.0, 0, 0, 0.0, 1.35, "Brilliant red"));
            AddIngredient(Toners._B626, new IngredientInfo(IngredientType.OpaqueColor, 1.055, ColorGroup.Violet, Availability.Slow, 9, false, 0.0, 0, 0, 0.0, 1.35, "Violet red transparent"));
            // Basic twin of B621, with the same description and nearly the same first value (1.072
            // against 1.073). Nothing links the twins except the matching text, so editing one
            // leaves the other unchanged.
            AddIngredient(Toners._B627, new IngredientInfo(IngredientType.OpaqueColor, 1.072, ColorGroup.Red, Availability.Basic, 54, false, 0.0, 0, 0, 0.0, 1.35, "Red maroon transparent"));
            AddIngredient(Toners._B628, new IngredientInfo(IngredientType.OpaqueColor, 1.055, ColorGroup.Violet, Availability.Basic, 55, false, 0.0, 0, 0, 0.0, 1.35, "Violet red transparent"));
            AddIngredient(Toners._B631, new IngredientInfo(IngredientType.OpaqueColor, 1.11, ColorGroup.Red, Availability.Slow, 11, false, 0.0, 0, 0, 0.0, 1.35, "Dark orange"));
            AddIngredient(Toners._B632, new IngredientInfo(IngredientType.OpaqueColor, 1.116, ColorGroup.Red, Availability.Basic, 56, false, 0.0, 0, 0, 0.0, 1.35, "Dark orange"));
            AddIngredient(Toners._B640, new IngredientInfo(IngredientType.OpaqueColor, 1.045, ColorGroup.Yellow, Availability.Basic, 28, false, 0.0, 0, 0, 0.0, 1.0, "Bright yellow oxide transparent"));
            AddIngredient(Toners._B641, new IngredientInfo(IngredientType.OpaqueColor, 1.158, ColorGroup.Yellow, Availability.Basic, 13, false, 0.0, 0, 0, 0.0, 1.35, "Orange yellow"));
            AddIngredient(Toners._B642, new IngredientInfo(IngredientType.OpaqueColor, 1.255, ColorGroup.Yellow, Availability.Basic, 12, false, 0.0, 0, 0, 0.0, 1.0, "Bright yellow oxide"));
            // Slow entry whose Basic twin is B649. The two share the description and the 1.35
            // eleventh argument, but their first values differ (1.481 against 1.455).
            AddIngredient(Toners._B644, new IngredientInfo(IngredientType.OpaqueColor, 1.481, ColorGroup.Yellow, Availability.Slow, 15, false, 0.0, 0, 0, 0.0, 1.35, "Bright yellow"));
            AddIngredient(Toners._B645, new IngredientInfo(IngredientType.OpaqueColor, 1.058, ColorGroup.Yellow, Availability.Basic, 29, false, 0.0, 0, 0, 0.0, 1.0, "Bright yellow transparent"));
            AddIngredient(Toners._B646, new IngredientInfo(IngredientType.OpaqueColor, 1.074, ColorGroup.Yellow, Availability.Basic, 31, false, 0.0, 0, 0, 0.0, 1.0, "Dark yellow oxide transparent"));
            AddIngredient(Toners._B647, new IngredientInfo(IngredientType.OpaqueColor, 1.051, ColorGroup.Yellow, Availability.Basic, 32, false, 0.0, 0, 0, 0.0, 1.0, "Yellow"));
            AddIngredient(Toners._B648, new IngredientInfo(IngredientType.OpaqueColor, 1.119, ColorGroup.Yellow, Availability.Basic, 47, false, 0.0, 0, 0, 0.0, 1.35, "Light Yellow"));
            AddIngredient(Toners._B649, new IngredientInfo(IngredientType.OpaqueColor, 1.455, ColorGroup.Yellow, Availability.Basic, 57, false, 0.0, 0, 0, 0.0, 1.35, "Bright yellow"));
            AddIngredient(Toners._B651, new IngredientInfo(IngredientType.OpaqueColor, 1.079, ColorGroup.Green, Availability.Basic, 16, false, 0.0, 0, 0, 0.0, 1.0, "Green transparent"));
            AddIngredient(Toners._B652, new IngredientInfo(IngredientType.OpaqueColor, 1.056, ColorGroup.Green, Availability.Slow, 17, false, 0.0, 0, 0, 0.0, 1.0, "Dark green transparent"));
            AddIngredient(Toners._B653, new IngredientInfo(IngredientType.OpaqueColor, 1.056, ColorGroup.Green, Availability.Basic, 58, false, 0.0, 0, 0, 0.0, 1.0, "Dark green transparent"));
            // Slow entry whose Basic twin is B664. Both are filed under ColorGroup.Green and share
            // the same description.
            AddIngredient(Toners._B661, new IngredientInfo(IngredientType.OpaqueColor, 1.043, ColorGroup.Green, Availability.Slow, 18, false, 0.0, 0, 0, 0.0, 1.0, "Blue transparent"));
            AddIngredient(Toners._B662, new IngredientInfo(IngredientType.OpaqueColor, 1.062, ColorGroup.Green, Availability.Basic, 20, false, 0.0, 0, 0, 0.0, 1.0, "Bright blue transparent"));
            AddIngredient(Toners._B663, new IngredientInfo(IngredientType.OpaqueColor, 1.037, ColorGroup.Blue, Availability.Basic, 33, false, 0.0, 0, 0, 0.0, 1.0, "Blue"));
            AddIngredient(Toners._B664, new IngredientInfo(IngredientType.OpaqueColor, 1.056, ColorGroup.Green, Availability.Basic, 59, false, 0.0, 0, 0.00, 0.0, 1.0, "Blue transparent"));
            AddIngredient(Toners._B671, new IngredientInfo(IngredientType.OpaqueColor, 1.027, ColorGroup.Violet, Availability.Basic, 23, false, 0.0, 0, 0, 0.0, 1.0, "Violet blue transparent"));
            AddIngredient(Toners._B672, new IngredientInfo(IngredientType.OpaqueColor, 1.052, ColorGroup.Violet, Availability.Slow, 10, false, 0.0, 0, 0, 0.0, 1.35, "Bright maroon transparent"));
            AddIngredient(Toners._B673, new IngredientInfo(IngredientType.OpaqueColor, 1.052, ColorGroup.Violet, Availability.Basic, 60, false, 0.0, 0, 0, 0.0, 1.35, "Bright maroon transparent"));
            // B681B is the only MetallicColor entry with Availability.Special. The other six
            // metallic entries are Basic.
            AddIngredient(Toners._B681B, new IngredientInfo(IngredientType.MetallicColor, 1.085, ColorGroup.None, Availability.Special, 34, false, 0.0, 0, 0.0, 0, 1.0, "Metallic extra fine"));
            AddIngredient(Toners._B681D, new IngredientInfo(IngredientType.MetallicColor, 1.078, ColorGroup.None, Availability.Basic, 35, false, 0.0, 0, 0, 0.0, 1.0, "Metallic fine, bright"));
            AddIngredient(Toners._B681E, new IngredientInfo(IngredientType.MetallicColor, 1.081, ColorGroup.None, Availability.Basic, 36, false, 0.0, 0, 0, 0.0, 1.0, "Metallic fine"));
            AddIngredient(Toners._B681M, new IngredientInfo(IngredientType.MetallicColor, 1.085, ColorGroup.None, Availability.Basic, 37, false, 0.0, 0, 0, 0.0, 1.0, "Metallic medium coarse, sparkling"));
            AddIngredient(Toners._B681P, new IngredientInfo(IngredientType.MetallicColor, 1.085, ColorGroup.None, Availability.Basic, 38, false, 0.0, 0, 0, 0.0, 1.0, "Metallic coarse"));
            AddIngredient(Toners._B681R, new IngredientInfo(IngredientType.MetallicColor, 1.085, ColorGroup.None, Availability.Basic, 39, false, 0.0, 0, 0, 0.0, 1.0, "Metallic very coarse"));
            AddIngredient(Toners._B681U, new IngredientInfo(IngredientType.MetallicColor, 1.087, ColorGroup.None, Availability.Basic, 40, false, 0.0, 0, 0, 0.0, 1.0, "Metallic glitter"));
            // The first numeric argument of the B-series pearls stays between 1.117 and 1.145.
            // Their eleventh argument is 1.0, unlike the E-series pearls, which use 0.99.
            AddIngredient(Toners._B691M, new IngredientInfo(IngredientType.PearlColor, 1.117, ColorGroup.White, Availability.Basic, 41, false, 0.0, 0, 0, 0.0, 1.0, "Pearl white, medium coarse"));
            AddIngredient(Toners._B692M, new IngredientInfo(IngredientType.PearlColor, 1.125, ColorGroup.Red, Availability.Basic, 45, false, 0.0, 0, 0, 0.0, 1.0, "Pearl red, medium coarse"));
            AddIngredient(Toners._B694M, new IngredientInfo(IngredientType.PearlColor, 1.120, ColorGroup.Yellow, Availability.Basic, 42, false, 0.0, 0, 0, 0.0, 1.0, "Pearl Gold, medium coarse"));
            AddIngredient(Toners._B695S, new IngredientInfo(IngredientType.PearlColor, 1.125, ColorGroup.Green2, Availability.Basic, 44, false, 0.0, 0, 0, 0.0, 1.0, "Pearl bright green, very coarse"));
            AddIngredient(Toners._B696R, new IngredientInfo(IngredientType.PearlColor, 1.121, ColorGroup.Blue, Availability.Slow, 43, false, 0.0, 0, 0, 0, 1.0, "Pearl blue, very coarse"));
            AddIngredient(Toners._B697R, new IngredientInfo(IngredientType.PearlColor, 1.145, ColorGroup.Blue, Availability.Basic, 61, false, 0.0, 0, 0, 0.0, 1.0, "Pearl blue, very coarse"));
            // E00 is a ClearBinder even though its key sits among the E-series. Every entry from
            // here down is Availability.Special, and each one has a five-digit integer.
            AddIngredient(Toners._E00, new IngredientInfo(IngredientType.ClearBinder, 0.96, ColorGroup.Basic, Availability.Special, 28927, false, 0.0, 0, 0, 0.0, 0.99, "Rheology modifier"));
            // From E87NA down, every entry is PearlColor, and its first numeric argument falls
            // between 2.1 and 4.2. By contrast, every B-series value stays below 1.8.
            AddIngredient(Toners._E87NA, new IngredientInfo(IngredientType.PearlColor, 2.7, ColorGroup.Blue, Availability.Special, 28557, false, 0.0, 0, 0, 0.0, 0.99, "Red Blue Pearl"));
            AddIngredient(Toners._E87NC, new IngredientInfo(IngredientType.PearlColor, 3.1, ColorGroup.Yellow, Availability.Special, 28690, false, 0.0, 0, 0, 0.0, 0.99, "Green Gold Pearl"));
            AddIngredient(Toners._E87NG, new IngredientInfo(IngredientType.PearlColor, 2.8, ColorGroup.Red, Availability.Special, 28500, false, 0.0, 0, 0, 0.0, 0.99, "Silver Red pearl"));
            AddIngredient(Toners._E87NM, new IngredientInfo(IngredientType.PearlColor, 2.1, ColorGroup.Basic, Availability.Special, 28519, false, 0.0, 0, 0, 0.0, 0.99, "glass flake"));
            AddIngredient(Toners._E91H, new IngredientInfo(IngredientType.PearlColor, 3.1, ColorGroup.White, Availability.Special, 28538, false, 0.0, 0, 0, 0.0, 0.99, "White sparkle"));
            AddIngredient(Toners._E92F, new IngredientInfo(IngredientType.PearlColor, 3.1, ColorGroup.Red, Availability.Special, 28614, false, 0.0, 0, 0, 0.0, 0.99, "Red satin pearl"));
            // E92H has the largest first numeric argument in the table, at 4.2.
            AddIngredient(Toners._E92H, new IngredientInfo(IngredientType.PearlColor, 4.2, ColorGroup.Red, Availability.Special, 28595, false, 0.0, 0, 0, 0.0, 0.99, "Radiant Red Pearl"));
            // E92N and E92S share the description "Red pearl" and every other value except their
            // integer.
            AddIngredient(Toners._E92N, new IngredientInfo(IngredientType.PearlColor, 3.1, ColorGroup.Red, Availability.Special, 29280, false, 0.0, 0, 0, 0.0, 0.99, "Red pearl"));
            AddIngredient(Toners._E92S, new IngredientInfo(IngredientType.PearlColor, 3.1, ColorGroup.Red, Availability.Special, 28576, false, 0.0, 0, 0, 0.0, 0.99, "Red pearl"));
            AddIngredient(Toners._E93M, new IngredientInfo(IngredientType.PearlColor, 3.2, ColorGroup.Yellow, Availability.Special, 28633, false, 0.0, 0, 0, 0.0, 0.99, "Copper pearl"));
            AddIngredient(Toners._E94H, new IngredientInfo(IngredientType.PearlColor, 3.1, ColorGroup.Yellow, Availability.Special, 28671, false, 0.0, 0, 0, 0.0, 0.99, "Gold pearl"));
            AddIngredient(Toners._E94R, new IngredientInfo(IngredientType.PearlColor, 3.1, ColorGroup.Yellow, Availability.Special, 28652, false, 0.0, 0, 0, 0.0, 0.99, "Yellow (orange) pearl"));
            AddIngredient(Toners._E95G, new IngredientInfo(IngredientType.PearlColor, 3.4, ColorGroup.Green, Availability.Special, 28728, false, 0.0, 0, 0, 0.0, 0.99, "Blue Green Pearl"));
            AddIngredient(Toners._E95H, new IngredientInfo(IngredientType.PearlColor, 3.1, ColorGroup.Green2, Availability.Special, 28709, false, 0.0, 0, 0, 0.0, 0.99, "Stellar green pearl"));
            AddIngredient(Toners._E95T, new IngredientInfo(IngredientType.PearlColor, 3.1, ColorGroup.Green2, Availability.Special, 28908, false, 0.0, 0, 0.0, 0, 0.99, "Green Pearl"));
            AddIngredient(Toners._E96G, new IngredientInfo(IngredientType.PearlColor, 3.1, ColorGroup.Blue, Availability.Special, 29141, false, 0.0, 0, 0.0, 0, 0.99, "Blue Pearl"));
            // E96G, E96H and E96S hold the same values apart from their integers; their
            // descriptions differ only in capitalisation.
            AddIngredient(Toners._E96H, new IngredientInfo(IngredientType.PearlColor, 3.1, ColorGroup.Blue, Availability.Special, 28766, false, 0.0, 0, 0, 0.0, 0.99, "Blue pearl"));
            AddIngredient(Toners._E96S, new IngredientInfo(IngredientType.PearlColor, 3.1, ColorGroup.Blue, Availability.Special, 28747, false, 0.0, 0, 0, 0.0, 0.99, "Blue pearl"));
            AddIngredient(Toners._E97S, new IngredientInfo(IngredientType.PearlColor, 3.1, ColorGroup.Violet, Availability.Special, 28785, false, 0.0, 0, 0, 0.0, 0.99, "Violet pearl"));
        }
        
        /// <summary>
        /// Builds an array from the bool results of AddConversionFactor, with one call per listed
        /// key, each pairing the key with itself. Array initializer elements are evaluated left to
        /// right, so every call runs before the LINQ query inspects any result. A false return
        /// therefore does not stop later pairs from being passed to AddConversionFactor.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
           // The query is a plain select over the array, so checkDup is true exactly when at least
           // one call returned false. The fourth argument true is passed for B612 and for every
           // E-series key, which are the listed keys marked Availability.Special in
           // InitializeIngredients. For example, if only the B611 call returned false, all the
           // remaining calls would still run, Contains(false) would yield true, and the exception
           // would follow.
           bool checkDup =  ((from con in new[]
                          {
                            AddConversionFactor(Toners._B605, Toners._B605, 4.00),
                            AddConversionFactor(Toners._B610, Toners._B610, 1.00),
                            AddConversionFactor(Toners._B611, Toners._B611, 1.00),
                            AddConversionFactor(Toners._B612, Toners._B612, 1.00,true),
                            AddConversionFactor(Toners._B615, Toners._B615, 1.00),
                            AddConversionFactor(Toners._B616, Toners._B616, 1.00),
                            AddConversionFactor(Toners._B617, Toners._B617, 1.00),
                            AddConversionFactor(Toners._B620, Toners._B620, 1.00),
                            AddConversionFactor(Toners._B621, Toners._B621, 1.00),
                            AddConversionFactor(Toners._B622, Toners._B622, 1.00),
                            AddConversionFactor(Toners._B623, Toners._B623, 1.00),
                            AddConversionFactor(Toners._B624, Toners._B624, 1.00),
                            AddConversionFactor(Toners._B625, Toners._B625, 1.00),
                            AddConversionFactor(Toners._B626, Toners._B626, 1.00),
                            AddConversionFactor(Toners._B627, Toners._B627, 1.00),
                            AddConversionFactor(Toners._B628, Toners._B628, 1.00),
                            AddConversionFactor(Toners._B631, Toners._B631, 1.00),
                            AddConversionFactor(Toners._B632, Toners._B632, 1.00),
                            AddConversionFactor(Toners._B640, Toners._B640, 1.00),
                            AddConversionFactor(Toners._B641, Toners._B641, 1.00),
                            AddConversionFactor(Toners._B642, Toners._B642, 1.00),
                            AddConversionFactor(Toners._B644, Toners._B644, 1.00),
                            AddConversionFactor(Toners._B645, Toners._B645, 1.00),
                            AddConversionFactor(Toners._B646, Toners._B646, 1.00),
                            AddConversionFactor(Toners._B647, Toners._B647, 1.00),
                            AddConversionFactor(Toners._B648, Toners._B648, 1.00),
                            AddConversionFactor(Toners._B649, Toners._B649, 1.00),
                            AddConversionFactor(Toners._B651, Toners._B651, 1.00),
                            AddConversionFactor(Toners._B652, Toners._B652, 1.00),
                            AddConversionFactor(Toners._B653, Toners._B653, 1.00),
                            AddConversionFactor(Toners._B661, Toners._B661, 1.00),
                            AddConversionFactor(Toners._B662, Toners._B662, 1.00),
                            AddConversionFactor(Toners._B663, Toners._B663, 1.00),
                            AddConversionFactor(Toners._B664, Toners._B664, 1.00),
                            AddConversionFactor(Toners._B671, Toners._B671, 1.00),
                            AddConversionFactor(Toners._B672, Toners._B672, 1.00),
                            AddConversionFactor(Toners._B673, Toners._B673, 1.00),
                            AddConversionFactor(Toners._B681D, Toners._B681D, 1.00),
                            AddConversionFactor(Toners._B681E, Toners._B681E, 1.00),
                            AddConversionFactor(Toners._B681M, Toners._B681M, 1.00),
                            AddConversionFactor(Toners._B681P, Toners._B681P, 1.00),
                            AddConversionFactor(Toners._B681R, Toners._B681R, 1.00),
                            AddConversionFactor(Toners._B681U, Toners._B681U, 1.00),
                            AddConversionFactor(Toners._B691M, Toners._B691M, 1.00),
                            AddConversionFactor(Toners._B692M, Toners._B692M, 1.00),
                            AddConversionFactor(Toners._B694M, Toners._B694M, 1.00),
                            AddConversionFactor(Toners._B695S, Toners._B695S, 1.00),
                            AddConversionFactor(Toners._B696R, Toners._B696R, 1.00),
                            AddConversionFactor(Toners._B697R, Toners._B697R, 1.00),
                            AddConversionFactor(Toners._E00, Toners._E00, 1.00,true),
                            AddConversionFactor(Toners._E87NA, Toners._E87NA, 1.00,true),
                            AddConversionFactor(Toners._E87NC, Toners._E87NC, 1.00, true),
                            AddConversionFactor(Toners._E87NG, Toners._E87NG, 1.00, true),
                            AddConversionFactor(Toners._E87NM, Toners._E87NM, 1.00, true),
                            AddConversionFactor(Toners._E91H, Toners._E91H, 1.00, true),
                            AddConversionFactor(Toners._E92F, Toners._E92F, 1.00, true),
                            AddConversionFactor(Toners._E92H, Toners._E92H, 1.00, true),
                            AddConversionFactor(Toners._E92N, Toners._E92N, 1.00, true),
                            AddConversionFactor(Toners._E92S, Toners._E92S, 1.00, true),
                            AddConversionFactor(Toners._E93M, Toners._E93M, 1.00, true),
                            AddConversionFactor(Toners._E94H, Toners._E94H, 1.00, true),
                            AddConversionFactor(Toners._E94R, Toners._E94R, 1.00, true),
                            AddConversionFactor(Toners._E95G, Toners._E95G, 1.00, true),
                            AddConversionFactor(Toners._E95H, Toners._E95H, 1.00, true),
                            AddConversionFactor(Toners._E95T, Toners._E95T, 1.00, true),
                            AddConversionFactor(Toners._E96G, Toners._E96G, 1.00, true),
                            AddConversionFactor(Toners._E96H, Toners._E96H, 1.00, true),
                            AddConversionFactor(Toners._E96S, Toners._E96S, 1.00, true),
                            AddConversionFactor(Toners._E97S, Toners._E97S, 1.00, true)
                          }
                          select con).Contains(false));

            // The exception is raised only after every listed pair has been passed to
            // AddConversionFactor, not at the first call that returned false. The code treats any
            // false result as a duplicate.
            if (checkDup == true)
            {
                // A plain System.Exception with a fixed message that names no key. Tracing the
                // cause means finding which AddConversionFactor call in the list above returned
                // false.
                throw new Exception("Duplicate conversion factor found.");
            }
        }
        #endregion
    }
}

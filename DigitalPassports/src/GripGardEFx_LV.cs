/*
 * Defines the GripGard EFx-LV product as a ZENBEZAProduct. The constructor registers a
 * handler-collection type and a formulation-settings type as services. The overridden initializers
 * then fill an ingredient table and a conversion-factor table, both keyed by colorant code.
 * InitializeIngredients attaches an IngredientInfo to each code, and InitializeConversionFactors
 * registers a factor for many of those same codes, throwing once if any registration call returns
 * false. GripGardEFx_LVCollection gathers the standard, LC, HC and custom conversion handlers, and
 * Toners holds the colorant codes as constants so other code can name them without repeating
 * string literals.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Entities;
using JALRILIX.Products.Customizations.FormulaConversion;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    #region Product Declaration

    /// <summary>
    /// ComVisible(false) keeps this type out of COM exposure even when the assembly makes its
    /// public types visible to COM.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class GripGardEFx_LV : ZENBEZAProduct
    {
        /// <summary>
        /// The constructor is internal, so only code in this assembly can create the product. It
        /// passes the base class a fixed number, a display name and a short code, then performs the
        /// service registrations.
        /// </summary>
        internal GripGardEFx_LV()
            : base(99, "GripGard EFx-LV", "GGEFX")
        {
            // InitCustomRegistrations runs first, so the handler collection type is registered
            // before the settings type. Both registrations use the same by-type mechanism, one per
            // service interface or base type.
            this.InitCustomRegistrations();
            // Maps IFormulationSettings to GripGardEFx_LVFormulationSettings by type, so the
            // product names its own settings implementation instead of creating an instance here.
            this.RegisterServiceByType<IFormulationSettings, GripGardEFx_LVFormulationSettings>();
        }

        /// <summary>
        /// Registers the nested GripGardEFx_LVCollection under ConversionHandlerCollection. The
        /// collection's only constructor takes a ProductFamily and a ZENBEZAProduct, so whatever
        /// builds it from this registration has to supply both.
        /// </summary>
        private void InitCustomRegistrations()
        {
            this.RegisterServiceByType<ConversionHandlerCollection, GripGardEFx_LVCollection>();
        }

        #region DataMembers

        /// <summary>
        /// Always false for this product. The override pins the value instead of leaving it to the
        /// base class.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            get { return false; }
        }

        /// <summary>
        /// Returns a fixed calendar date with no time part, built as a new value on every read.
        /// </summary>
        public override DateTime IntroductionDate
        {
            get { return new DateTime(2014, 3, 25); }
        }

        #endregion

        #region DataCollection

        /// <summary>
        /// Function which is used to initialize the ingredient specification.
        /// </summary>
        protected override void InitializeIngredients()
        {
            #region Ctints
            // Each entry maps a colorant code to an IngredientInfo built from positional
            // arguments: ingredient type, a decimal value, color group, availability, an integer,
            // a flag that is false for every entry here, four numeric slots, a final factor and a
            // description. The integer rises with the listing order but skips values such as 14,
            // 19, 21 and 22, so it is not a dense index.
            this.AddIngredient("B611", new IngredientInfo(IngredientType.ToneRed, 1.25, ColorGroup.White, Availability.Active, 2, false, 0, 0, 0, 0, 1, "White"));
            this.AddIngredient("B615", new IngredientInfo(IngredientType.ToneRed, 1.04, ColorGroup.Black, Availability.Active, 3, false, 0, 0, 0, 0, 1, "Deep black"));
            this.AddIngredient("B616", new IngredientInfo(IngredientType.ToneRed, 1.029, ColorGroup.Black, Availability.Active, 4, false, 0, 0, 0, 0, 1, "Mixing black"));
            // B621 and the other Discontinued entries stay registered. Availability is carried as
            // data inside IngredientInfo, and several discontinued codes, B621 among them, still
            // get a conversion factor below.
            this.AddIngredient("B621", new IngredientInfo(IngredientType.ToneRed, 1.073, ColorGroup.Red, Availability.Discontinued, 5, false, 0, 0, 0, 0, 1.35, "Red maroon transparent"));
            this.AddIngredient("B622", new IngredientInfo(IngredientType.ToneRed, 1.054, ColorGroup.Red, Availability.Active, 6, false, 0, 0, 0, 0, 1.35, "Brilliant red orange"));
            this.AddIngredient("B623", new IngredientInfo(IngredientType.ToneRed, 1.287, ColorGroup.Red, Availability.Active, 7, false, 0, 0, 0, 0, 1, "Red oxide"));
            this.AddIngredient("B625", new IngredientInfo(IngredientType.ToneRed, 1.074, ColorGroup.Red, Availability.Active, 8, false, 0, 0, 0, 0, 1.35, "Brilliant red"));
            this.AddIngredient("B626", new IngredientInfo(IngredientType.ToneRed, 1.055, ColorGroup.VioletRed, Availability.Discontinued, 9, false, 0, 0, 0, 0, 1.35, "Violet red transparent"));
            this.AddIngredient("B672", new IngredientInfo(IngredientType.ToneRed, 1.052, ColorGroup.VioletRed, Availability.Discontinued, 10, false, 0, 0, 0, 0, 1.35, "Bright maroon transparent"));
            this.AddIngredient("B631", new IngredientInfo(IngredientType.ToneRed, 1.11, ColorGroup.Red, Availability.Discontinued, 11, false, 0, 0, 0, 0, 1.35, "Dark orange"));

            // Yellows and reds in this group mix final values of 1 and 1.35 with no tie to the
            // color group. Each entry's value has to be read from its own arguments, not inferred
            // from its neighbours.
            this.AddIngredient("B642", new IngredientInfo(IngredientType.ToneRed, 1.255, ColorGroup.Yellow, Availability.Active, 12, false, 0, 0, 0, 0, 1, "Bright yellow oxide"));
            this.AddIngredient("B641", new IngredientInfo(IngredientType.ToneRed, 1.158, ColorGroup.Yellow, Availability.Active, 13, false, 0, 0, 0, 0, 1.35, "Orange yellow"));
            this.AddIngredient("B644", new IngredientInfo(IngredientType.ToneRed, 1.481, ColorGroup.Yellow, Availability.Discontinued, 15, false, 0, 0, 0, 0, 1.35, "Bright yellow"));

            this.AddIngredient("B651", new IngredientInfo(IngredientType.ToneRed, 1.079, ColorGroup.UtilityPWGraphics1, Availability.Active, 16, false, 0, 0, 0, 0, 1, "Green transparent"));
            // B652 is the only entry marked Outdated rather than Discontinued. B653 further down
            // carries the same description with Active status.
            this.AddIngredient("B652", new IngredientInfo(IngredientType.ToneRed, 1.056, ColorGroup.UtilityPWGraphics1, Availability.Outdated, 17, false, 0, 0, 0, 0, 1, "Dark green transparent"));

            this.AddIngredient("B661", new IngredientInfo(IngredientType.ToneRed, 1.043, ColorGroup.UtilityPWGraphics1, Availability.Discontinued, 18, false, 0, 0, 0, 0, 1, "Blue transparent"));
            this.AddIngredient("B662", new IngredientInfo(IngredientType.ToneRed, 1.062, ColorGroup.UtilityPWGraphics1, Availability.Active, 20, false, 0, 0, 0, 0, 1, "Bright blue transparent"));

            this.AddIngredient("B671", new IngredientInfo(IngredientType.ToneRed, 1.027, ColorGroup.VioletRed, Availability.Active, 23, false, 0, 0, 0, 0, 1, "Violet blue transparent"));
            // B60SG is typed PaintId in ColorGroup.Cool with a final value of 0.8, unlike the
            // ToneRed entries around it. The same combination appears for B60HG and B605 in the
            // premeasured block.
            this.AddIngredient("B60SG", new IngredientInfo(IngredientType.PaintId, 1.204, ColorGroup.Cool, Availability.Active, 24, false, 0, 0, 0, 0, 0.8, "Satin Gloss Converter"));
            this.AddIngredient("B620", new IngredientInfo(IngredientType.ToneRed, 1.08, ColorGroup.Red, Availability.Active, 30, false, 0, 0, 0, 0, 1, "Brown red oxide transparent"));
            this.AddIngredient("B646", new IngredientInfo(IngredientType.ToneRed, 1.074, ColorGroup.Yellow, Availability.Active, 31, false, 0, 0, 0, 0, 1, "Dark yellow oxide transparent"));
            this.AddIngredient("B647", new IngredientInfo(IngredientType.ToneRed, 1.051, ColorGroup.Yellow, Availability.Active, 32, false, 0, 0, 0, 0, 1, "Yellow"));
            this.AddIngredient("B663", new IngredientInfo(IngredientType.ToneRed, 1.037, ColorGroup.Blue, Availability.Active, 33, false, 0, 0, 0, 0, 1, "Blue"));
            #endregion

            #region Metallic
            // All metallic entries use IngredientType.Metallic, ColorGroup.Others and
            // Availability.Active, and their integers run from 34 to 40 without gaps.
            this.AddIngredient("B681B", new IngredientInfo(IngredientType.Metallic, 1.085, ColorGroup.Others, Availability.Active, 34, false, 0, 0, 0, 0, 1, "Metallic extra fine"));
            this.AddIngredient("B681D", new IngredientInfo(IngredientType.Metallic, 1.078, ColorGroup.Others, Availability.Active, 35, false, 0, 0, 0, 0, 1, "Metallic fine, bright"));
            this.AddIngredient("B681E", new IngredientInfo(IngredientType.Metallic, 1.081, ColorGroup.Others, Availability.Active, 36, false, 0, 0, 0, 0, 1, "Metallic fine"));
            this.AddIngredient("B681M", new IngredientInfo(IngredientType.Metallic, 1.085, ColorGroup.Others, Availability.Active, 37, false, 0, 0, 0, 0, 1, "Metallic medium coarse, sparkling"));
            this.AddIngredient("B681P", new IngredientInfo(IngredientType.Metallic, 1.085, ColorGroup.Others, Availability.Active, 38, false, 0, 0, 0, 0, 1, "Metallic coarse"));
            this.AddIngredient("B681R", new IngredientInfo(IngredientType.Metallic, 1.085, ColorGroup.Others, Availability.Active, 39, false, 0, 0, 0, 0, 1, "Metallic very coarse"));
            this.AddIngredient("B681U", new IngredientInfo(IngredientType.Metallic, 1.086, ColorGroup.Others, Availability.Active, 40, false, 0, 0, 0, 0, 1, "Metallic glitter"));
            #endregion

            #region PearlColor
            // The B69x pearls use PearlColor with a final value of 1. B696R is Discontinued, and
            // B697R further down has the same description with Active status.
            this.AddIngredient("B691M", new IngredientInfo(IngredientType.PearlColor, 1.117, ColorGroup.White, Availability.Active, 41, false, 0, 0, 0, 0, 1, "Pearl white, medium coarse"));
            this.AddIngredient("B694M", new IngredientInfo(IngredientType.PearlColor, 1.12, ColorGroup.Yellow, Availability.Active, 42, false, 0, 0, 0, 0, 1, "Pearl Gold, medium coarse"));
            this.AddIngredient("B696R", new IngredientInfo(IngredientType.PearlColor, 1.121, ColorGroup.Blue, Availability.Discontinued, 43, false, 0, 0, 0, 0, 1, "Pearl blue, very coarse"));
            this.AddIngredient("B695S", new IngredientInfo(IngredientType.PearlColor, 1.125, ColorGroup.Green, Availability.Active, 44, false, 0, 0, 0, 0, 1, "Pearl bright green, very coarse"));
            this.AddIngredient("B692M", new IngredientInfo(IngredientType.PearlColor, 1.125, ColorGroup.Red, Availability.Active, 45, false, 0, 0, 0, 0, 1, "Pearl red, medium coarse"));
            // B648 sits in the PearlColor region but is typed ToneRed. Region placement has no
            // effect on classification; only the IngredientType argument sets it.
            this.AddIngredient("B648", new IngredientInfo(IngredientType.ToneRed, 1.119, ColorGroup.Yellow, Availability.Active, 47, false, 0, 0, 0, 0, 1.35, "Light Yellow"));
            #endregion

            #region Premeasured Colorant

            // B605 is Discontinued yet still receives a conversion factor below, and that factor
            // is the only one set to 4 instead of 1.
            this.AddIngredient("B605", new IngredientInfo(IngredientType.PaintId, 1.020, ColorGroup.Cool, Availability.Discontinued, 48, false, 0, 0, 0, 0, 0.8, "Binder"));
            this.AddIngredient("B60HG", new IngredientInfo(IngredientType.PaintId, 0.988, ColorGroup.Cool, Availability.Active, 49, false, 0, 0, 0, 0, 0.8, "High Gloss Converter"));
            this.AddIngredient("B610", new IngredientInfo(IngredientType.ToneRed, 1.797, ColorGroup.White, Availability.Active, 51, false, 0, 0, 0, 0, 1, "High strenght white"));
            // RedAct is the only entry typed IngredientType.Error and the only one with a nonzero
            // value, 0.05, in the third of the four numeric slots. Its key is also the only
            // mixed-case code in the table.
            this.AddIngredient("RedAct", new IngredientInfo(IngredientType.Error, 1.269, ColorGroup.Cool, Availability.Active, 52, false, 0.0, 0, 0.05, 0, 1, "Red Activator SG"));
            #endregion

            // B627 through B697R repeat the descriptions of older codes: B627 matches B621, B628
            // matches B626, B632 matches B631, B649 matches B644, B653 matches B652, B664 matches
            // B661, B673 matches B672 and B697R matches B696R. In each pair the older code is
            // Discontinued or Outdated and the newer one is Active, and both codes keep separate
            // entries.
            this.AddIngredient("B627", new IngredientInfo(IngredientType.ToneRed, 1.072, ColorGroup.Red, Availability.Active, 53, false, 0, 0, 0, 0, 1.35, "Red maroon transparent"));
            this.AddIngredient("B628", new IngredientInfo(IngredientType.ToneRed, 1.055, ColorGroup.VioletRed, Availability.Active, 54, false, 0, 0, 0, 0, 1.35, "Violet red transparent"));
            this.AddIngredient("B632", new IngredientInfo(IngredientType.ToneRed, 1.116, ColorGroup.Red, Availability.Active, 55, false, 0, 0, 0, 0, 1.35, "Dark orange"));
            this.AddIngredient("B649", new IngredientInfo(IngredientType.ToneRed, 1.455, ColorGroup.Yellow, Availability.Active, 56, false, 0, 0, 0, 0, 1.35, "Bright yellow"));
            this.AddIngredient("B653", new IngredientInfo(IngredientType.ToneRed, 1.056, ColorGroup.UtilityPWGraphics1, Availability.Active, 57, false, 0, 0, 0, 0, 1, "Dark green transparent"));
            this.AddIngredient("B664", new IngredientInfo(IngredientType.ToneRed, 1.056, ColorGroup.UtilityPWGraphics1, Availability.Active, 58, false, 0, 0, 0, 0, 1, "Blue transparent"));
            this.AddIngredient("B673", new IngredientInfo(IngredientType.ToneRed, 1.052, ColorGroup.VioletRed, Availability.Active, 59, false, 0, 0, 0, 0, 1.35, "Bright maroon transparent"));
            this.AddIngredient("B697R", new IngredientInfo(IngredientType.PearlColor, 1.145, ColorGroup.Blue, Availability.Active, 60, false, 0, 0, 0, 0, 1, "Pearl blue, very coarse"));
            // From B617 on, the integer jumps to 5105 through 5108. The pearl block below then
            // uses 28501 to 28786 in steps of 19, followed by 28928, 32798 and 32813, so these
            // values do not continue the earlier sequence.
            this.AddIngredient("B617", new IngredientInfo(IngredientType.ToneRed, 1.01, ColorGroup.Black, Availability.Active, 5105, false, 0, 0, 0, 0, 1, "Mixing black transparent"));
            this.AddIngredient("B624", new IngredientInfo(IngredientType.ToneRed, 1.05, ColorGroup.Red, Availability.Active, 5106, false, 0, 0, 0, 0, 1, "Red oxide transparent"));
            this.AddIngredient("B640", new IngredientInfo(IngredientType.ToneRed, 1.045, ColorGroup.Yellow, Availability.Active, 5107, false, 0, 0, 0, 0, 1, "Bright yellow oxide transparent"));
            this.AddIngredient("B645", new IngredientInfo(IngredientType.ToneRed, 1.058, ColorGroup.Yellow, Availability.Active, 5108, false, 0, 0, 0, 0, 1, "Bright yellow transparent"));

            #region Pearl
            // The E-series pearls differ from the B69x pearls in their decimal value, 2.1 to 4.2
            // against about 1.1, and in a final value of 0.99. All but E92N are Discontinued, and
            // none of the discontinued ones receives a conversion factor below.
            this.AddIngredient("E87NG", new IngredientInfo(IngredientType.PearlColor, 2.8, ColorGroup.Red, Availability.Discontinued, 28501, false, 0, 0, 0, 0, 0.99, "Silver Red pearl"));
            this.AddIngredient("E87NM", new IngredientInfo(IngredientType.PearlColor, 2.1, ColorGroup.Cool, Availability.Discontinued, 28520, false, 0, 0, 0, 0, 0.99, "glass flake"));
            this.AddIngredient("E91H", new IngredientInfo(IngredientType.PearlColor, 3.1, ColorGroup.White, Availability.Discontinued, 28539, false, 0, 0, 0, 0, 0.99, "White sparkle"));
            this.AddIngredient("E87NA", new IngredientInfo(IngredientType.PearlColor, 2.7, ColorGroup.Blue, Availability.Discontinued, 28558, false, 0, 0, 0, 0, 0.99, "Red Blue Pearl"));
            this.AddIngredient("E92S", new IngredientInfo(IngredientType.PearlColor, 3.1, ColorGroup.Red, Availability.Discontinued, 28577, false, 0, 0, 0, 0, 0.99, "Red pearl"));
            this.AddIngredient("E92H", new IngredientInfo(IngredientType.PearlColor, 4.2, ColorGroup.Red, Availability.Discontinued, 28596, false, 0, 0, 0, 0, 0.99, "Radiant Red Pearl"));
            this.AddIngredient("E92F", new IngredientInfo(IngredientType.PearlColor, 3.1, ColorGroup.Red, Availability.Discontinued, 28615, false, 0, 0, 0, 0, 0.99, "Red satin pearl"));
            this.AddIngredient("E93M", new IngredientInfo(IngredientType.PearlColor, 3.2, ColorGroup.Yellow, Availability.Discontinued, 28634, false, 0, 0, 0, 0, 0.99, "Copper pearl"));
            this.AddIngredient("E94R", new IngredientInfo(IngredientType.PearlColor, 3.1, ColorGroup.Yellow, Availability.Discontinued, 28653, false, 0, 0, 0, 0, 0.99, "Yellow (orange) pearl"));
            this.AddIngredient("E94H", new IngredientInfo(IngredientType.PearlColor, 3.1, ColorGroup.Yellow, Availability.Discontinued, 28672, false, 0, 0, 0, 0, 0.99, "Gold pearl"));
            this.AddIngredient("E87NC", new IngredientInfo(IngredientType.PearlColor, 3.1, ColorGroup.Yellow, Availability.Discontinued, 28691, false, 0, 0, 0, 0, 0.99, "Green Gold Pearl"));
            this.AddIngredient("E95H", new IngredientInfo(IngredientType.PearlColor, 3.1, ColorGroup.Green, Availability.Discontinued, 28710, false, 0, 0, 0, 0, 0.99, "Stellar green pearl"));
            this.AddIngredient("E95G", new IngredientInfo(IngredientType.PearlColor, 3.4, ColorGroup.UtilityPWGraphics1, Availability.Discontinued, 28729, false, 0, 0, 0, 0, 0.99, "Blue Green Pearl"));
            this.AddIngredient("E96S", new IngredientInfo(IngredientType.PearlColor, 3.1, ColorGroup.Blue, Availability.Discontinued, 28748, false, 0, 0, 0, 0, 0.99, "Blue pearl"));
            this.AddIngredient("E96H", new IngredientInfo(IngredientType.PearlColor, 3.1, ColorGroup.Blue, Availability.Discontinued, 28767, false, 0, 0, 0, 0, 0.99, "Blue pearl"));
            this.AddIngredient("E97S", new IngredientInfo(IngredientType.PearlColor, 3.1, ColorGroup.VioletRed, Availability.Discontinued, 28786, false, 0, 0, 0, 0, 0.99, "Violet pearl"));
            // E00 is typed PaintId like the converters but has a final value of 0.99 instead of
            // 0.8. It is registered as an ingredient without a matching conversion factor.
            this.AddIngredient("E00", new IngredientInfo(IngredientType.PaintId, 0.960, ColorGroup.Cool, Availability.Discontinued, 28928, false, 0, 0, 0, 0, 0.99, "Rheology modifier"));
            // F100 is the only Additive entry and the only one whose final value is 0.0 rather
            // than a positive number.
            this.AddIngredient("F100", new IngredientInfo(IngredientType.Additive, 1.293, ColorGroup.Cool, Availability.Active, 32798, false, 0.0, 0, 0.0, 0, 0.0, "Flatting agent"));
            this.AddIngredient("E92N", new IngredientInfo(IngredientType.PearlColor, 3.1, ColorGroup.Red, Availability.Active, 32813, false, 0, 0, 0, 0, 0.99, "Red pearl"));

            #endregion
        }

        /// <summary>
        /// Function which is used to initialize the conversion factors.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Every element of the array initializer is evaluated left to right before
            // Contains(false) runs, so all factors are registered even if an early call returns
            // false. The check then throws once if any call returned false. Each factor maps a
            // code to itself; B605 alone uses 4 while the rest use 1, and the fourth argument
            // differs per code. Codes such as B696R, E00 and the discontinued E-series pearls get
            // no factor here.
            if (new[] 
            { 
                this.AddConversionFactor("B605", "B605", 4d, false),//Binder
                this.AddConversionFactor("B60HG", "B60HG", 1d, true),//High Gloss Converter
                this.AddConversionFactor("B60SG", "B60SG", 1d, true),//Satin Gloss Converter
                this.AddConversionFactor("B610", "B610", 1d, false),//High strenght white
                this.AddConversionFactor("B611", "B611", 1d, false),//White
                this.AddConversionFactor("B615", "B615", 1d, false),//Deep black
                this.AddConversionFactor("B616", "B616", 1d, true),//Mixing black
                this.AddConversionFactor("B617", "B617", 1d, true),//Mixing black transparent
                this.AddConversionFactor("B620", "B620", 1d, false),//Brown red oxide transparent
                this.AddConversionFactor("B621", "B621", 1d, false),//Red maroon transparent
                this.AddConversionFactor("B622", "B622", 1d, false),//Brilliant red orange
                this.AddConversionFactor("B623", "B623", 1d, true),//Red oxide
                this.AddConversionFactor("B624", "B624", 1d, true),//Red oxide transparent
                this.AddConversionFactor("B625", "B625", 1d, false),//Brilliant red
                this.AddConversionFactor("B626", "B626", 1d, false),//Violet red transparent
                this.AddConversionFactor("B627", "B627", 1d, false),//Red maroon transparent
                this.AddConversionFactor("B628", "B628", 1d, false),//Violet red transparent
                this.AddConversionFactor("B631", "B631", 1d, false),//Dark orange
                this.AddConversionFactor("B632", "B632", 1d, false),//Dark orange
                this.AddConversionFactor("B640", "B640", 1d, true),//Bright yellow oxide transparent
                this.AddConversionFactor("B641", "B641", 1d, false),//Orange yellow
                this.AddConversionFactor("B642", "B642", 1d, true),//Bright yellow oxide
                this.AddConversionFactor("B644", "B644", 1d, true),//Bright yellow
                this.AddConversionFactor("B645", "B645", 1d, true),//Bright yellow transparent
                this.AddConversionFactor("B646", "B646", 1d, false),//Dark yellow oxide transparent
                this.AddConversionFactor("B647", "B647", 1d, false),//Yellow
                this.AddConversionFactor("B648", "B648", 1d, false),//Light Yellow
                this.AddConversionFactor("B649", "B649", 1d, false),//Bright Yellow
                this.AddConversionFactor("B651", "B651", 1d, false),//Green transparent
                this.AddConversionFactor("B652", "B652", 1d, false),//Dark green transparent
                this.AddConversionFactor("B653", "B653", 1d, false),//Dark green transparent
                this.AddConversionFactor("B661", "B661", 1d, false),//Blue transparent
                this.AddConversionFactor("B662", "B662", 1d, false),//Bright blue transparent
                this.AddConversionFactor("B663", "B663", 1d, false),//Blue
                this.AddConversionFactor("B664", "B664", 1d, false),//Blue transparent
                this.AddConversionFactor("B671", "B671", 1d, false),//Violet blue transparent
                this.AddConversionFactor("B672", "B672", 1d, false),//Bright maroon transparent
                this.AddConversionFactor("B673", "B673", 1d, false),//Bright maroon transparent
                this.AddConversionFactor("B681B", "B681B", 1d, true),//Metallic extra fine
                this.AddConversionFactor("B681D", "B681D", 1d, false),//Metallic fine, bright
                this.AddConversionFactor("B681E", "B681E", 1d, false),//Metallic fine
                this.AddConversionFactor("B681M", "B681M", 1d, false),//Metallic medium coarse, sparkling
                this.AddConversionFactor("B681P", "B681P", 1d, false),//Metallic coarse
                this.AddConversionFactor("B681R", "B681R", 1d, false),//Metallic very coarse
                this.AddConversionFactor("B681U", "B681U", 1d, false),//Metallic glitter
                this.AddConversionFactor("B691M", "B691M", 1d, true),//Pearl white, medium coarse
                this.AddConversionFactor("B692M", "B692M", 1d, true),//Pearl red, medium coarse
                this.AddConversionFactor("B694M", "B694M", 1d, true),//Pearl gold, medium coarse
                this.AddConversionFactor("B695S", "B695S", 1d, true),//Pearl bright green, very coarse
                this.AddConversionFactor("B697R", "B697R", 1d, true),//Pearl blue, very coarse
                this.AddConversionFactor("E92N", "E92N", 1d, true),//Red pearl
                this.AddConversionFactor("F100", "F100", 1d, true),//Flatting agent
                this.AddConversionFactor("RedAct", "RedAct", 1d, true),//Red Activator SG
            }.Contains(false))
            {
                // Thrown only after every registration in the array has run, so the other factors
                // are already added when it fires. The message treats a false return as a
                // duplicate but does not name the code, and the plain Exception type cannot be
                // caught by anything narrower.
                throw new Exception("Duplicate conversion factor found.");
            }
        }

        #endregion
        #region Derived Product Collection Declaration
        /// <summary>
        /// Collection which contains all the standard colorant conversion handlers for this product.
        /// </summary>
        public class GripGardEFx_LVCollection : ConversionHandlerCollection
        {
            /// <summary>
            /// The handlers read FamilyProduct and DerivedProductName from this collection after
            /// the base constructor has run, instead of using the raw constructor arguments. All
            /// seven therefore share whatever values the base stored.
            /// </summary>
            public GripGardEFx_LVCollection(ProductFamily family, ZENBEZAProduct derivedProduct)
                : base(family, derivedProduct)
            {
                //Standard
                this.Add(new GripgardEFxLV_HighGloss_ConversionHandler(this.FamilyProduct, this.DerivedProductName));
                // High gloss and satin gloss handlers are added as a pair, high gloss first, and
                // the same pattern repeats for the LC and HC sets, with the custom handler added
                // last.
                this.Add(new GripgardEFxLV_SatinGloss_ConversionHandler(this.FamilyProduct, this.DerivedProductName));

                // The LC pair follows the standard pair and takes the same two constructor values,
                // so its handlers differ from the standard ones only in their own type.
                this.Add(new GripgardEFxLV_HighGloss_LC_ConversionHandler(this.FamilyProduct, this.DerivedProductName));
                this.Add(new GripgardEFxLV_SatinGloss_LC_ConversionHandler(this.FamilyProduct, this.DerivedProductName));

                // The HC pair completes the three gloss sets before the single custom handler,
                // giving seven handlers in total.
                this.Add(new GripgardEFxLV_HighGloss_HC_ConversionHandler(this.FamilyProduct, this.DerivedProductName));
                this.Add(new GripgardEFxLV_SatinGloss_HC_ConversionHandler(this.FamilyProduct, this.DerivedProductName));

                //Custom
                this.Add(new GripgardEFxLV_Custom_ConversionHandler(this.FamilyProduct, this.DerivedProductName));
            }
        }
        #endregion

        #region Toners

        /// <summary>
        /// Each constant's value equals its name without the leading underscore. The set mirrors
        /// the ingredient codes registered in InitializeIngredients, including codes with no
        /// conversion factor such as B696R and E00. Being const strings, the values are inlined at
        /// compile time into every use site.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// The converter and binder codes B605, B60HG and B60SG come first; the rest follow in
            /// ascending code order, not the order used in InitializeIngredients.
            /// </summary>
            internal const String _B605 = "B605";
            internal const String _B60HG = "B60HG";
            internal const String _B60SG = "B60SG";
            internal const String _B610 = "B610";
            internal const String _B611 = "B611";
            internal const String _B615 = "B615";
            internal const String _B616 = "B616";
            internal const String _B617 = "B617";
            internal const String _B620 = "B620";
            internal const String _B621 = "B621";
            internal const String _B622 = "B622";
            internal const String _B623 = "B623";
            internal const String _B624 = "B624";
            internal const String _B625 = "B625";
            internal const String _B626 = "B626";
            internal const String _B627 = "B627";
            internal const String _B628 = "B628";
            internal const String _B631 = "B631";
            internal const String _B632 = "B632";
            internal const String _B640 = "B640";
            internal const String _B641 = "B641";
            internal const String _B642 = "B642";
            internal const String _B644 = "B644";
            internal const String _B645 = "B645";
            internal const String _B646 = "B646";
            internal const String _B647 = "B647";
            internal const String _B648 = "B648";
            internal const String _B649 = "B649";
            internal const String _B651 = "B651";
            internal const String _B652 = "B652";
            internal const String _B653 = "B653";
            internal const String _B661 = "B661";
            internal const String _B662 = "B662";
            internal const String _B663 = "B663";
            internal const String _B664 = "B664";
            internal const String _B671 = "B671";
            internal const String _B672 = "B672";
            internal const String _B673 = "B673";
            /// <summary>
            /// The B681 suffix letters distinguish the seven metallic grades registered above. Each
            /// constant must match its AddIngredient key exactly, letter case included.
            /// </summary>
            internal const String _B681B = "B681B";
            internal const String _B681D = "B681D";
            internal const String _B681E = "B681E";
            internal const String _B681M = "B681M";
            internal const String _B681P = "B681P";
            internal const String _B681R = "B681R";
            internal const String _B681U = "B681U";
            internal const String _B691M = "B691M";
            internal const String _B692M = "B692M";
            internal const String _B694M = "B694M";
            internal const String _B695S = "B695S";
            internal const String _B696R = "B696R";
            internal const String _B697R = "B697R";
            /// <summary>
            /// The E-series constants cover the pearl block and E00, all of them Discontinued
            /// except E92N, which is also the only E code with a conversion factor.
            /// </summary>
            internal const String _E00 = "E00";
            internal const String _E87NA = "E87NA";
            internal const String _E87NC = "E87NC";
            internal const String _E87NG = "E87NG";
            internal const String _E87NM = "E87NM";
            internal const String _E91H = "E91H";
            internal const String _E92F = "E92F";
            internal const String _E92H = "E92H";
            internal const String _E92N = "E92N";
            internal const String _E92S = "E92S";
            internal const String _E93M = "E93M";
            internal const String _E94H = "E94H";
            internal const String _E94R = "E94R";
            internal const String _E95G = "E95G";
            internal const String _E95H = "E95H";
            internal const String _E96H = "E96H";
            internal const String _E96S = "E96S";
            internal const String _E97S = "E97S";
            internal const String _F100 = "F100";
            /// <summary>
            /// RedAct is the one code outside the letter-plus-digits pattern. This constant holds
            /// the same mixed-case spelling used as its key in AddIngredient and
            /// AddConversionFactor.
            /// </summary>
            internal const String _RedAct = "RedAct";
        }
        #endregion
    }

    #endregion
}

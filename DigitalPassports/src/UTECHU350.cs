/*
 * Describes one derived product to the formulation engine. The constructor passes the base class
 * the number 96, a long name and a short code, then registers a conversion-handler collection and
 * a formulation-settings type by service type. Two overridden hooks fill in the product's data:
 * one registers each toner code with an IngredientInfo record, and the other registers
 * code-to-code conversion factors and throws if any registration returns false. The nested
 * collection supplies the two conversion handlers that the registration points to. The nested
 * Toners class holds the code strings the ingredient list uses.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Runtime.InteropServices;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Entities;
using JALRILIX.Products.Customizations.FormulaConversion;
using SELROTEC.DDC.Fractal;
using Color = SELROTEC.DDC.Fractal.ColorGroup;

namespace JALRILIX.Products
{
    /// <summary>
    /// Sealed and hidden from COM interop. Because the constructor is internal, only code in this
    /// assembly can create an instance.
    /// </summary>
    [ComVisible(false)]
    public sealed class UTECHU350 : ZENBEZAProduct
    {
        /// <summary>
        /// The base constructor takes the number 96, the long name and the short code and completes
        /// before this body runs, so both registrations below act on an initialised base.
        /// </summary>
        internal UTECHU350()
            : base(96, "CALMEFEN U350", "U350")
        {
            // Each registration maps a service type (the first generic argument) to the concrete
            // type to use for it. The collection mapping sits in its own method and runs before
            // the settings mapping.
            InitCustomRegistrations();
            RegisterServiceByType<IFormulationSettings, UTECHU350FormulationSettings>();
        }

        /// <summary>
        /// Maps ConversionHandlerCollection to the nested CALMEFEN350Collection. That type's only
        /// constructor takes a ProductFamily and a ZENBEZAProduct, and no constructor arguments are
        /// passed at this point.
        /// </summary>
        private void InitCustomRegistrations()
        {
            RegisterServiceByType<ConversionHandlerCollection, CALMEFEN350Collection>();
        }

        /// <summary>
        /// Fixed at false for this product; no state or input changes it.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            get { return false; }
        }

        /// <summary>
        /// Builds a fixed calendar date at midnight with DateTimeKind.Unspecified. DateTime
        /// comparisons use ticks and ignore Kind, so comparing it with UTC or local values applies
        /// no conversion.
        /// </summary>
        public override DateTime IntroductionDate
        {
            get { return new DateTime(2012, 5, 9); }
        }

        /// <summary>
        /// InitializeIngredients
        /// </summary>
        /// <remarks>
        /// Creates all product ingredients.
        /// </remarks>
        protected override void InitializeIngredients()
        {
            // Each call pairs a Toners code with an IngredientInfo, and the entries are listed in
            // ascending order of the fifth argument, which has gaps. The sixth argument is false
            // in every entry. The eleventh position mixes float literals (1.0000F) and double
            // literals (1.35, .8, .99), so it must accept double, and 1.0000F widens exactly to
            // 1.0.
            this.AddIngredient(Toners._U110,
                               new IngredientInfo(IngredientType.White, 1.25, Color.White, Availability.Custom, 2, false, 0, 0, 0, 0, 1.0000F, "White"));
            this.AddIngredient(Toners._U140,
                               new IngredientInfo(IngredientType.White, 1.04, Color.Black, Availability.Custom, 3, false, 0, 0, 0, 0, 1.0000F, "Black Deep"));
            this.AddIngredient(Toners._U160,
                               new IngredientInfo(IngredientType.White, 1.029, Color.Black, Availability.Custom, 4, false, 0, 0, 0, 0, 1.0000F, "Black"));
            // This is the first NonStandard entry. Several NonStandard codes have a Custom entry
            // further down with the same colour group and description, for example U271 and U272,
            // both "Red Maroon". The description alone therefore does not identify an ingredient;
            // the code does.
            this.AddIngredient(Toners._U271,
                               new IngredientInfo(IngredientType.White, 1.073, Color.Red, Availability.NonStandard, 5, false, 0, 0, 0, 0, 1.35, "Red Maroon"));
            this.AddIngredient(Toners._U235,
                               new IngredientInfo(IngredientType.White, 1.054, Color.Red, Availability.Custom, 6, false, 0, 0, 0, 0, 1.35, "Orange Red"));
            this.AddIngredient(Toners._U239,
                               new IngredientInfo(IngredientType.White, 1.287, Color.Red, Availability.Custom, 7, false, 0, 0, 0, 0, 1.0000F, "Red Oxide"));
            this.AddIngredient(Toners._U231,
                               new IngredientInfo(IngredientType.White, 1.074, Color.Red, Availability.Custom, 8, false, 0, 0, 0, 0, 1.35, "Bright Red"));
            this.AddIngredient(Toners._U726,
                               new IngredientInfo(IngredientType.White, 1.055, Color.Violet, Availability.NonStandard, 9, false, 0, 0, 0, 0, 1.35, "Violet Red"));
            this.AddIngredient(Toners._U725,
                               new IngredientInfo(IngredientType.White, 1.052, Color.Violet, Availability.NonStandard, 10, false, 0, 0, 0, 0, 1.35, "Bright Maroon"));
            this.AddIngredient(Toners._U325,
                               new IngredientInfo(IngredientType.White, 1.11, Color.Red, Availability.NonStandard, 11, false, 0, 0, 0, 0, 1.35, "Dark Orange"));
            this.AddIngredient(Toners._U437,
                               new IngredientInfo(IngredientType.White, 1.256, Color.Yellow, Availability.Custom, 12, false, 0, 0, 0, 0, 1.0000F, "Yellow Oxide"));
            this.AddIngredient(Toners._U348,
                               new IngredientInfo(IngredientType.White, 1.158, Color.Yellow, Availability.Custom, 13, false, 0, 0, 0, 0, 1.35, "Orange Yellow"));
            this.AddIngredient(Toners._U455,
                               new IngredientInfo(IngredientType.White, 1.481, Color.Yellow, Availability.NonStandard, 15, false, 0, 0, 0, 0, 1.35, "Bright Yellow"));
            // U550, U564, U652 and U673 use Color.Unassigned even though they are typed White like
            // the other colourants. Further down, U565, U653 and the pearl E95G use it as well.
            this.AddIngredient(Toners._U550,
                               new IngredientInfo(IngredientType.White, 1.079, Color.Unassigned, Availability.Custom, 16, false, 0, 0, 0, 0, 1.0000F, "Yellow Shade Green"));
            this.AddIngredient(Toners._U564,
                               new IngredientInfo(IngredientType.White, 1.056, Color.Unassigned, Availability.NonStandard, 17, false, 0, 0, 0, 0, 1.0000F, "Blue Shade Green"));
            this.AddIngredient(Toners._U652,
                               new IngredientInfo(IngredientType.White, 1.043, Color.Unassigned, Availability.NonStandard, 18, false, 0, 0, 0, 0, 1.0000F, "Green Shade Blue"));
            this.AddIngredient(Toners._U673,
                               new IngredientInfo(IngredientType.White, 1.062, Color.Unassigned, Availability.Custom, 20, false, 0, 0, 0, 0, 1.0000F, "Red Shade Blue"));
            this.AddIngredient(Toners._U766,
                               new IngredientInfo(IngredientType.White, 1.027, Color.Violet, Availability.Custom, 23, false, 0, 0, 0, 0, 1.0000F, "Blue Shade Violet"));
            this.AddIngredient(Toners._U328,
                               new IngredientInfo(IngredientType.White, 1.08, Color.Red, Availability.Custom, 30, false, 0, 0, 0, 0, 1.0000F, "Brown Red Oxide"));
            this.AddIngredient(Toners._U436,
                               new IngredientInfo(IngredientType.White, 1.074, Color.Yellow, Availability.Custom, 31, false, 0, 0, 0, 0, 1.0000F, "Dark Yellow Oxide"));
            this.AddIngredient(Toners._U439,
                               new IngredientInfo(IngredientType.White, 1.051, Color.Yellow, Availability.Custom, 32, false, 0, 0, 0, 0, 1.0000F, "Yellow Orange"));
            this.AddIngredient(Toners._U678,
                               new IngredientInfo(IngredientType.White, 1.037, Color.Teal, Availability.Custom, 33, false, 0, 0, 0, 0, 1.0000F, "Violet Shade Blue"));
            // Metallic block: all seven entries use Color.None, Custom availability and the 1.0
            // factor, and differ only in code, second argument, fifth argument and description.
            this.AddIngredient(Toners._U806,
                               new IngredientInfo(IngredientType.Metallic, 1.085, Color.None, Availability.Custom, 34, false, 0, 0, 0, 0, 1.0000F, "Metallic extra fine"));
            this.AddIngredient(Toners._U808,
                               new IngredientInfo(IngredientType.Metallic, 1.078, Color.None, Availability.Custom, 35, false, 0, 0, 0, 0, 1.0000F, "Metallic fine, bright"));
            this.AddIngredient(Toners._U810,
                               new IngredientInfo(IngredientType.Metallic, 1.081, Color.None, Availability.Custom, 36, false, 0, 0, 0, 0, 1.0000F, "Fine Metallic"));
            this.AddIngredient(Toners._U812,
                               new IngredientInfo(IngredientType.Metallic, 1.085, Color.None, Availability.Custom, 37, false, 0, 0, 0, 0, 1.0000F, "Medium Metallic"));
            this.AddIngredient(Toners._U814,
                               new IngredientInfo(IngredientType.Metallic, 1.085, Color.None, Availability.Custom, 38, false, 0, 0, 0, 0, 1.0000F, "Coarse Metallic"));
            this.AddIngredient(Toners._U816,
                               new IngredientInfo(IngredientType.Metallic, 1.085, Color.None, Availability.Custom, 39, false, 0, 0, 0, 0, 1.0000F, "Very Coarse Metallic"));
            this.AddIngredient(Toners._U818,
                               new IngredientInfo(IngredientType.Metallic, 1.087, Color.None, Availability.Custom, 40, false, 0, 0, 0, 0, 1.0000F, "Sparkle Metallic"));
            // Pearl block with U codes. U960 (NonStandard) and U970 (Custom, further down) share
            // the description "Pearl Blue" and the Teal group.
            this.AddIngredient(Toners._U910,
                               new IngredientInfo(IngredientType.Pearl, 1.117, Color.White, Availability.Custom, 41, false, 0, 0, 0, 0, 1.0000F, "Pearl White"));
            this.AddIngredient(Toners._U940,
                               new IngredientInfo(IngredientType.Pearl, 1.12, Color.Yellow, Availability.Custom, 42, false, 0, 0, 0, 0, 1.0000F, "Pearl Gold"));
            this.AddIngredient(Toners._U960,
                               new IngredientInfo(IngredientType.Pearl, 1.121, Color.Teal, Availability.NonStandard, 43, false, 0, 0, 0, 0, 1.0000F, "Pearl Blue"));
            this.AddIngredient(Toners._U950,
                               new IngredientInfo(IngredientType.Pearl, 1.125, Color.Green, Availability.Custom, 44, false, 0, 0, 0, 0, 1.0000F, "Pearl Green"));
            this.AddIngredient(Toners._U920,
                               new IngredientInfo(IngredientType.Pearl, 1.125, Color.Red, Availability.Custom, 45, false, 0, 0, 0, 0, 1.0000F, "Pearl Red"));
            this.AddIngredient(Toners._U450,
                               new IngredientInfo(IngredientType.White, 1.119, Color.Yellow, Availability.Custom, 47, false, 0, 0, 0, 0, 1.35, "Medium Yellow"));
            // U050 is a Tint with Color.Clear and the .8 factor, the same factor used by the two
            // Additive entries that follow.
            this.AddIngredient(Toners._U050,
                               new IngredientInfo(IngredientType.Tint, 1.02, Color.Clear, Availability.Custom, 48, false, 0, 0, 0, 0, .8, "Transparency Enhancer"));
            // Binder here and Reducer (U99) below are the only Additive entries and the only
            // entries with a nonzero ninth argument (.53 and .12). Neither code has a conversion
            // factor registered.
            this.AddIngredient(Toners._U350,
                               new IngredientInfo(IngredientType.Additive, .944, Color.Clear, Availability.Custom, 49, false, 0, 0, .53, 0, .8, "Binder"));
            this.AddIngredient(Toners._U100,
                               new IngredientInfo(IngredientType.White, 1.797, Color.White, Availability.Custom, 51, false, 0, 0, 0, 0, 1.0000F, "White High Strength"));
            this.AddIngredient(Toners._U99,
                               new IngredientInfo(IngredientType.Additive, .909, Color.Clear, Availability.Custom, 52, false, 0, 0, .12, 0, .8, "Reducer"));
            // F100 is the only Flatting entry. Its conversion factor maps F100 to itself.
            this.AddIngredient(Toners._F100,
                               new IngredientInfo(IngredientType.Flatting, 1.293, Color.Clear, Availability.Custom, 53, false, 0, 0, 0, 0, 1.0000F, "Flatting agent"));
            this.AddIngredient(Toners._U272,
                               new IngredientInfo(IngredientType.White, 1.072, Color.Red, Availability.Custom, 54, false, 0, 0, 0, 0, 1.35, "Red Maroon"));
            this.AddIngredient(Toners._U727,
                               new IngredientInfo(IngredientType.White, 1.055, Color.Violet, Availability.Custom, 55, false, 0, 0, 0, 0, 1.35, "Violet Red"));
            this.AddIngredient(Toners._U326,
                               new IngredientInfo(IngredientType.White, 1.116, Color.Red, Availability.Custom, 56, false, 0, 0, 0, 0, 1.35, "Dark Orange"));
            this.AddIngredient(Toners._U456,
                               new IngredientInfo(IngredientType.White, 1.455, Color.Yellow, Availability.Custom, 57, false, 0, 0, 0, 0, 1.35, "Bright Yellow"));
            this.AddIngredient(Toners._U565,
                               new IngredientInfo(IngredientType.White, 1.056, Color.Unassigned, Availability.Custom, 58, false, 0, 0, 0, 0, 1.0000F, "Blue Shade Green"));
            this.AddIngredient(Toners._U653,
                               new IngredientInfo(IngredientType.White, 1.056, Color.Unassigned, Availability.Custom, 59, false, 0, 0, 0, 0, 1.0000F, "Green Shade Blue"));
            this.AddIngredient(Toners._U724,
                               new IngredientInfo(IngredientType.White, 1.052, Color.Violet, Availability.Custom, 60, false, 0, 0, 0, 0, 1.35, "Bright Maroon"));
            this.AddIngredient(Toners._U970,
                               new IngredientInfo(IngredientType.Pearl, 1.145, Color.Teal, Availability.Custom, 61, false, 0, 0, 0, 0, 1.0000F, "Pearl Blue"));
            // From here to the end the fifth argument takes five-digit values, still in ascending
            // order.
            this.AddIngredient(Toners._U161,
                               new IngredientInfo(IngredientType.White, 1.01, Color.Black, Availability.Custom, 16489, false, 0, 0, 0, 0, 1.0000F, "Black transparent"));
            this.AddIngredient(Toners._U240,
                               new IngredientInfo(IngredientType.White, 1.05, Color.Red, Availability.Custom, 16490, false, 0, 0, 0, 0, 1.0000F, "Red Oxide transparent"));
            this.AddIngredient(Toners._U438,
                               new IngredientInfo(IngredientType.White, 1.045, Color.Yellow, Availability.Custom, 16491, false, 0, 0, 0, 0, 1.0000F, "Yellow oxide transparent"));
            this.AddIngredient(Toners._U457,
                               new IngredientInfo(IngredientType.White, 1.058, Color.Yellow, Availability.Custom, 16492, false, 0, 0, 0, 0, 1.0000F, "Bright yellow transparent"));
            // The E-coded pearls all use .99 in the eleventh position and second arguments between
            // 2.1 and 4.2. B612 and E00 below also use .99.
            this.AddIngredient(Toners._E87NG,
                               new IngredientInfo(IngredientType.Pearl, 2.8, Color.Red, Availability.Custom, 28498, false, 0, 0, 0, 0, .99, "Silver Red pearl"));
            this.AddIngredient(Toners._E87NM, new IngredientInfo(IngredientType.Pearl, 2.1, Color.Clear, Availability.Custom, 28517, false, 0, 0, 0, 0, .99, "glass flake"));
            this.AddIngredient(Toners._E91H,
                               new IngredientInfo(IngredientType.Pearl, 3.1, Color.White, Availability.Custom, 28536, false, 0, 0, 0, 0, .99, "White sparkle"));
            this.AddIngredient(Toners._E87NA,
                               new IngredientInfo(IngredientType.Pearl, 2.7, Color.Teal, Availability.Custom, 28555, false, 0, 0, 0, 0, .99, "Red Blue Pearl"));
            this.AddIngredient(Toners._E92S,
                               new IngredientInfo(IngredientType.Pearl, 3.1, Color.Red, Availability.Custom, 28574, false, 0, 0, 0, 0, .99, "Red pearl"));
            this.AddIngredient(Toners._E92H,
                               new IngredientInfo(IngredientType.Pearl, 4.2, Color.Red, Availability.Custom, 28593, false, 0, 0, 0, 0, .99, "Radiant Red Pearl"));
            this.AddIngredient(Toners._E92F,
                               new IngredientInfo(IngredientType.Pearl, 3.1, Color.Red, Availability.Custom, 28612, false, 0, 0, 0, 0, .99, "Red satin pearl"));
            this.AddIngredient(Toners._E93M,
                               new IngredientInfo(IngredientType.Pearl, 3.2, Color.Yellow, Availability.Custom, 28631, false, 0, 0, 0, 0, .99, "Copper pearl"));
            this.AddIngredient(Toners._E94R,
                               new IngredientInfo(IngredientType.Pearl, 3.1, Color.Yellow, Availability.Custom, 28650, false, 0, 0, 0, 0, .99, "Yellow (orange) pearl"));
            this.AddIngredient(Toners._E94H,
                               new IngredientInfo(IngredientType.Pearl, 3.1, Color.Yellow, Availability.Custom, 28669, false, 0, 0, 0, 0, .99, "Gold pearl"));
            this.AddIngredient(Toners._E87NC,
                               new IngredientInfo(IngredientType.Pearl, 3.1, Color.Yellow, Availability.Custom, 28688, false, 0, 0, 0, 0, .99, "Green Gold Pearl"));
            this.AddIngredient(Toners._E95H,
                               new IngredientInfo(IngredientType.Pearl, 3.1, Color.Green, Availability.Custom, 28707, false, 0, 0, 0, 0, .99, "Stellar green pearl"));
            this.AddIngredient(Toners._E95G,
                               new IngredientInfo(IngredientType.Pearl, 3.4, Color.Unassigned, Availability.Custom, 28726, false, 0, 0, 0, 0, .99, "Blue Green Pearl"));
            this.AddIngredient(Toners._E96S,
                               new IngredientInfo(IngredientType.Pearl, 3.1, Color.Teal, Availability.Custom, 28745, false, 0, 0, 0, 0, .99, "Blue pearl"));
            // E96H has the same type, second argument, colour group, availability and description
            // as E96S. Only the code and the fifth argument tell the two apart, and E92S and E92N
            // are a similar pair.
            this.AddIngredient(Toners._E96H,
                               new IngredientInfo(IngredientType.Pearl, 3.1, Color.Teal, Availability.Custom, 28764, false, 0, 0, 0, 0, .99, "Blue pearl"));
            this.AddIngredient(Toners._E97S,
                               new IngredientInfo(IngredientType.Pearl, 3.1, Color.Violet, Availability.Custom, 28783, false, 0, 0, 0, 0, .99, "Violet pearl"));
            // B612 is the only Obsolete entry and the only B-prefixed code added as an ingredient.
            // Its conversion factor maps B612 to itself.
            this.AddIngredient(Toners._B612,
                               new IngredientInfo(IngredientType.White, 1.17, Color.White, Availability.Obsolete, 28802, false, 0, 0, 0, 0, .99, "Transparent White"));
            this.AddIngredient(Toners._E92N,
                               new IngredientInfo(IngredientType.Pearl, 3.1, Color.Red, Availability.Custom, 28887, false, 0, 0, 0, 0, .99, "Red pearl"));
            this.AddIngredient(Toners._E95T,
                               new IngredientInfo(IngredientType.Pearl, 3.1, Color.Green, Availability.Custom, 28906, false, 0, 0, 0, 0, .99, "Green Pearl"));
            // E00 is the second Tint entry, with Color.Clear and a second argument below 1.
            this.AddIngredient(Toners._E00,
                               new IngredientInfo(IngredientType.Tint, .96, Color.Clear, Availability.Custom, 28925, false, 0, 0, 0, 0, .99, "Rheology modifier"));
            this.AddIngredient(Toners._E96G,
                               new IngredientInfo(IngredientType.Pearl, 3.1, Color.Teal, Availability.Custom, 29137, false, 0, 0, 0, 0, .99, "Blue Pearl"));
        }

        /// <summary>
        /// InitializeConversionFactors
        /// </summary>
        /// <remarks>
        /// Sets up any conversion factors used for this product.
        /// </remarks>
        protected override void InitializeConversionFactors()
        {
            // Every call runs in listed order while the array initialiser is evaluated, before any
            // check, so a false result does not stop the registrations after it. Each entry maps a
            // source code to a target code with factor 1.0 and a flag. B6xx sources map to U
            // codes, while B612, the E codes and F100 map to themselves. Targets are string
            // literals rather than Toners constants, so the two must be kept equal by hand. U350
            // and U99 have no entry.
            var results = new[]
                {
                AddConversionFactor("B605", "U050", 1.0000F, false),
                AddConversionFactor("B610", "U100", 1.0000F, false),
                AddConversionFactor("B611", "U110", 1.0000F, false),
                AddConversionFactor("B612", "B612", 1.0000F, true),
                AddConversionFactor("B615", "U140", 1.0000F, false),
                AddConversionFactor("B616", "U160", 1.0000F, true),
                AddConversionFactor("B617", "U161", 1.0000F, true),
                AddConversionFactor("B620", "U328", 1.0000F, false),
                AddConversionFactor("B621", "U271", 1.0000F, false),
                AddConversionFactor("B622", "U235", 1.0000F, false),
                AddConversionFactor("B623", "U239", 1.0000F, true),
                AddConversionFactor("B624", "U240", 1.0000F, true),
                AddConversionFactor("B625", "U231", 1.0000F, false),
                AddConversionFactor("B626", "U726", 1.0000F, false),
                AddConversionFactor("B627", "U272", 1.0000F, false),
                AddConversionFactor("B628", "U727", 1.0000F, false),
                AddConversionFactor("B631", "U325", 1.0000F, false),
                AddConversionFactor("B632", "U326", 1.0000F, false),
                AddConversionFactor("B640", "U438", 1.0000F, true),
                AddConversionFactor("B641", "U348", 1.0000F, false),
                AddConversionFactor("B642", "U437", 1.0000F, true),
                AddConversionFactor("B644", "U455", 1.0000F, true),
                AddConversionFactor("B645", "U457", 1.0000F, true),
                AddConversionFactor("B646", "U436", 1.0000F, false),
                AddConversionFactor("B647", "U439", 1.0000F, false),
                AddConversionFactor("B648", "U450", 1.0000F, false),
                AddConversionFactor("B649", "U456", 1.0000F, false),
                AddConversionFactor("B651", "U550", 1.0000F, false),
                AddConversionFactor("B652", "U564", 1.0000F, false),
                AddConversionFactor("B653", "U565", 1.0000F, false),
                AddConversionFactor("B661", "U652", 1.0000F, false),
                AddConversionFactor("B662", "U673", 1.0000F, false),
                AddConversionFactor("B663", "U678", 1.0000F, false),
                AddConversionFactor("B664", "U653", 1.0000F, false),
                AddConversionFactor("B671", "U766", 1.0000F, false),
                AddConversionFactor("B672", "U725", 1.0000F, false),
                AddConversionFactor("B673", "U724", 1.0000F, false),
                AddConversionFactor("B681B", "U806", 1.0000F, true),
                AddConversionFactor("B681D", "U808", 1.0000F, true),
                AddConversionFactor("B681E", "U810", 1.0000F, false),
                AddConversionFactor("B681M", "U812", 1.0000F, false),
                AddConversionFactor("B681P", "U814", 1.0000F, false),
                AddConversionFactor("B681R", "U816", 1.0000F, false),
                AddConversionFactor("B681U", "U818", 1.0000F, false),
                AddConversionFactor("B691M", "U910", 1.0000F, false),
                AddConversionFactor("B692M", "U920", 1.0000F, false),
                AddConversionFactor("B694M", "U940", 1.0000F, false),
                AddConversionFactor("B695S", "U950", 1.0000F, false),
                AddConversionFactor("B696R", "U960", 1.0000F, false),
                AddConversionFactor("B697R", "U970", 1.0000F, false),
                AddConversionFactor("E00", "E00", 1.0000F, true),
                AddConversionFactor("E87NA", "E87NA", 1.0000F, true),
                AddConversionFactor("E87NC", "E87NC", 1.0000F, true),
                AddConversionFactor("E87NG", "E87NG", 1.0000F, true),
                AddConversionFactor("E87NM", "E87NM", 1.0000F, true),
                AddConversionFactor("E91H", "E91H", 1.0000F, true),
                AddConversionFactor("E92F", "E92F", 1.0000F, true),
                AddConversionFactor("E92H", "E92H", 1.0000F, true),
                AddConversionFactor("E92N", "E92N", 1.0000F, true),
                AddConversionFactor("E92S", "E92S", 1.0000F, true),
                AddConversionFactor("E93M", "E93M", 1.0000F, true),
                AddConversionFactor("E94H", "E94H", 1.0000F, true),
                AddConversionFactor("E94R", "E94R", 1.0000F, true),
                AddConversionFactor("E95G", "E95G", 1.0000F, true),
                AddConversionFactor("E95H", "E95H", 1.0000F, true),
                AddConversionFactor("E95T", "E95T", 1.0000F, true),
                AddConversionFactor("E96G", "E96G", 1.0000F, true),
                AddConversionFactor("E96H", "E96H", 1.0000F, true),
                AddConversionFactor("E96S", "E96S", 1.0000F, true),
                AddConversionFactor("E97S", "E97S", 1.0000F, true),
                AddConversionFactor("F100", "F100", 1.0000F, false),
                };
            // Contains(false) is a LINQ scan over the bool array. It shows only that some call
            // returned false, not which one, and the exception names no source code.
            if (results.Contains(false))
            {
                // Throws the base Exception type, so only a catch for Exception or a general catch
                // will handle it. The message ties a false result to a duplicate.
                throw new Exception("Duplicate conversion factor found.");
            }
        }

        /// <summary>
        /// Public nested collection registered for ConversionHandlerCollection in
        /// InitCustomRegistrations. It fixes which conversion handlers this product offers.
        /// </summary>
        public class CALMEFEN350Collection : ConversionHandlerCollection
        {
            /// <summary>
            /// The base constructor runs first, so FamilyProduct and DerivedProductName, inherited
            /// members, are read after the base has been initialised with the family and product
            /// passed in.
            /// </summary>
            public CALMEFEN350Collection(ProductFamily family, ZENBEZAProduct derivedProduct) : base(family, derivedProduct)
            {
                // The Standard handler is added first and the Legacy handler second. Both receive
                // the same two inherited values.
                Add(new CALMEFEN_U350_Standard_ConversionHandler(FamilyProduct, DerivedProductName));
                Add(new CALMEFEN_U350_Legacy_ConversionHandler(FamilyProduct, DerivedProductName));
            }
        }

        /// <summary>
        /// Code strings used by InitializeIngredients. Each value equals its own name without the
        /// leading underscore, and the list is in ordinal order. Being const, each value is
        /// compiled into every place that uses it.
        /// </summary>
        internal static class Toners
        {
            internal const string _B612 = "B612";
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
            internal const string _F100 = "F100";
            internal const string _U050 = "U050";
            internal const string _U100 = "U100";
            internal const string _U110 = "U110";
            internal const string _U140 = "U140";
            internal const string _U160 = "U160";
            internal const string _U161 = "U161";
            internal const string _U231 = "U231";
            internal const string _U235 = "U235";
            internal const string _U239 = "U239";
            internal const string _U240 = "U240";
            internal const string _U271 = "U271";
            internal const string _U272 = "U272";
            internal const string _U325 = "U325";
            internal const string _U326 = "U326";
            internal const string _U328 = "U328";
            internal const string _U348 = "U348";
            /// <summary>
            /// _U350 has the same text as the short code passed to the base constructor, but in the
            /// ingredient list it names the Binder entry.
            /// </summary>
            internal const string _U350 = "U350";
            internal const string _U436 = "U436";
            internal const string _U437 = "U437";
            internal const string _U438 = "U438";
            internal const string _U439 = "U439";
            internal const string _U450 = "U450";
            internal const string _U455 = "U455";
            internal const string _U456 = "U456";
            internal const string _U457 = "U457";
            internal const string _U550 = "U550";
            internal const string _U564 = "U564";
            internal const string _U565 = "U565";
            internal const string _U652 = "U652";
            internal const string _U653 = "U653";
            internal const string _U673 = "U673";
            internal const string _U678 = "U678";
            internal const string _U724 = "U724";
            internal const string _U725 = "U725";
            internal const string _U726 = "U726";
            internal const string _U727 = "U727";
            internal const string _U766 = "U766";
            internal const string _U806 = "U806";
            internal const string _U808 = "U808";
            internal const string _U810 = "U810";
            internal const string _U812 = "U812";
            internal const string _U814 = "U814";
            internal const string _U816 = "U816";
            internal const string _U818 = "U818";
            internal const string _U910 = "U910";
            internal const string _U920 = "U920";
            internal const string _U940 = "U940";
            internal const string _U950 = "U950";
            internal const string _U960 = "U960";
            internal const string _U970 = "U970";
            /// <summary>
            /// _U99 is the only U code with three characters, which puts it after _U970 in ordinal
            /// order.
            /// </summary>
            internal const string _U99 = "U99";
        }
    }
}

/*
 * Describes one paint product to a shared formulation framework. The constructor passes fixed
 * identity values to the base class and registers this product's services. Two overridden hooks
 * fill the base catalogue with ingredients and conversion factors from hard-coded tables. A nested
 * collection class is registered as the ConversionHandlerCollection service and holds two
 * conversion handlers. The two mixing engines are built immediately, each holding a reference to
 * the product that created them. Ingredient codes appear as plain string literals in three places:
 * the ingredient table, the conversion table and the Toners constants. Nothing links those copies,
 * so adding or renaming a code means editing all three.
 */
using System;
using System.Linq;

using SELROTEC.DDC.Fractal;
using Fractal = SELROTEC.DDC.Fractal;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.MixingRules;
using JALRILIX.Common.Engines.MixingRules.Models;


using JALRILIX.Products.Customizations.FormulaConversion;
using JALRILIX.Products.Customizations.MixingRules;

namespace JALRILIX.Products
{
    /// <summary>
    /// ComVisible(false) keeps this type hidden from COM clients, even if the assembly as a whole
    /// is marked visible to COM.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class AutowaveMM20 : ZENBEZAProduct
    {
        #region Constructors (2) 

        /// <summary>
        /// Because the constructor is internal, only code in this assembly can create the product.
        /// The base constructor runs first with the three literal values, before any of the
        /// registrations below. Those values are passed through unchanged and are not checked or
        /// derived here.
        /// </summary>
        internal AutowaveMM20()
            : base(54, "Autowave MM 2.0", "AW20")
        {
            // The custom registrations run before the settings registration. So when the two
            // mixing engines are built, this constructor has not yet registered
            // IFormulationSettings. An engine constructor must not depend on that mapping from
            // this product, although later calls can use it.
            this.InitCustomRegistrations();

            // Registered by type rather than by instance, so no settings object is created at this
            // call. The mapping only records which concrete type answers for IFormulationSettings
            // on this product.
            this.RegisterServiceByType<IFormulationSettings, AutowaveMM20FormulationSettings>();
        }

        /// <summary>
        /// Wires the three services specific to this product: one registered by type and two by
        /// ready-made instance. Because the instances are created here, each product object owns
        /// its own pair of engines. Each engine keeps a reference back to the product that built
        /// it, so engines are not shared between products.
        /// </summary>
        private void InitCustomRegistrations() 
        {
            // Maps the base collection type to the nested AutowaveMMCollection. That class's only
            // constructor takes a ProductFamily and a ZENBEZAProduct, so whatever builds the
            // registered type has to supply both. The space before the closing angle bracket has
            // no effect.
            this.RegisterServiceByType<ConversionHandlerCollection, AutowaveMMCollection >();

            // The key is the closed generic engine type, so this engine is found by its
            // MixingBinderCorrectInput/MixingBinderCorrectOutput pair. Passing `this` hands the
            // engine a product whose constructor is still running.
            this.RegisterServiceInstanceBy<MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>>(
                new BinderCorrectionEngineAutowaveMM20(this));

            // Follows the same pattern for the toner-list engine, keyed by the
            // MixingTonerListInput/MixingTonerListOutput pair. The two closed generic keys differ,
            // so this registration does not replace the one above.
            this.RegisterServiceInstanceBy<MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>>(
                new TonerListUpdateEngineAutowaveMM20(this));
        }

        #endregion Constructors 

        #region Properties (2) 

        /// <summary>
        /// Checks if the product is Primary or Derived.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            // Always returns the constant true for this product. The getter holds no state and has
            // no side effects.
            get { return true; }
        }

        /// <summary>
        /// Gets the Introduction Date.
        /// </summary>
        public override DateTime IntroductionDate
        {
            // Builds a new DateTime on every read, with no time part and DateTimeKind.Unspecified.
            // Repeated reads are therefore equal by value, but each read is a separate value.
            get { return new DateTime(2011, 5, 3); }
        }

        #endregion Properties
    
    #region Methods (2) 

        /// <summary>
        /// Adds one catalogue entry per code. Entries appear in ascending order of the integer
        /// fifth argument of IngredientInfo, which rises from 6 to 40668 with no repeats. In every
        /// entry the sixth, seventh and ninth arguments are false, 0.000 and 0, so a new entry
        /// should copy them. Some descriptions repeat across codes (575 and 980 share one). That
        /// makes the first argument, not the text, the value the conversion table and the Toners
        /// constants must match.
        /// </summary>
        protected override void InitializeIngredients()
        {      
// IN4Crystal entries, apart from the RM codes, pass 1 in the eighth position. Their tenth argument
// is 0, except for the four 336 crystal codes further down (336RT, 336VT, 336VX, 336VU), which
// carry 0.429.
this.AddIngredient("342", new IngredientInfo(Fractal.IngredientType.IN4Crystal,1.011,ColorGroup.Teal,Availability.Instock,6, false, 0.000, 1, 0, 0,1.00,"Blue (violet) transp."));	
// 534 is one of six entries marked OutOfStock; the others are 267, 334RC, 339NB, 339NF and 338NA.
// Availability is passed through as given, and nothing in this class branches on it.
this.AddIngredient("534", new IngredientInfo(Fractal.IngredientType.IN4Crystal,1.002,ColorGroup.Violet,Availability.OutOfStock,7, false, 0.000, 1, 0, 0,1.00,"Blue (violet)"));	
this.AddIngredient("575", new IngredientInfo(Fractal.IngredientType.IN4Crystal,1.015,ColorGroup.Teal,Availability.Instock,8, false, 0.000, 1, 0, 0,1.00,"Blue (green) transp."));	
this.AddIngredient("980", new IngredientInfo(Fractal.IngredientType.IN4Crystal,1.000,ColorGroup.Teal,Availability.Instock,9, false, 0.000, 1, 0, 0,1.00,"Blue (green) transp."));	
this.AddIngredient("971", new IngredientInfo(Fractal.IngredientType.IN4Crystal,1.001,ColorGroup.Magenta,Availability.Instock,11, false, 0.000, 1, 0, 0,1.00,"Violet (blue) transp."));	
this.AddIngredient("361", new IngredientInfo(Fractal.IngredientType.IN4Crystal,1.009,ColorGroup.YellowOrange,Availability.Instock,12, false, 0.000, 1, 0, 0,1.35,"Yellow (orange)"));	
this.AddIngredient("579", new IngredientInfo(Fractal.IngredientType.IN4Crystal,1.017,ColorGroup.YellowOrange,Availability.Instock,13, false, 0.000, 1, 0, 0,1.00,"Yellow (orange) transp."));	
this.AddIngredient("335", new IngredientInfo(Fractal.IngredientType.IN4Crystal,1.04,ColorGroup.YellowOrange,Availability.Instock,17, false, 0.000, 1, 0, 0,1.35,"Yellow (green)"));	
this.AddIngredient("952", new IngredientInfo(Fractal.IngredientType.IN4Crystal,1.01,ColorGroup.YellowOrange,Availability.Instock,19, false, 0.000, 1, 0, 0,1.00,"Orange (red) transp."));	
this.AddIngredient("360", new IngredientInfo(Fractal.IngredientType.IN4Crystal,1.037,ColorGroup.OrangeRed,Availability.Instock,20, false, 0.000, 1, 0, 0,1.00,"Red (orange)"));	
this.AddIngredient("568", new IngredientInfo(Fractal.IngredientType.IN4Crystal,1.011,ColorGroup.OrangeRed,Availability.Instock,21, false, 0.000, 1, 0, 0,1.35,"Red (orange) transp."));	
// Codes such as "00" and "098" keep their leading zeros only because they are strings. Treating
// them as numbers would lose that digit and break matching against the conversion table and
// Toners.
this.AddIngredient("00", new IngredientInfo(Fractal.IngredientType.IN4Crystal,1.093,ColorGroup.NeutralWhite,Availability.Instock,30, false, 0.000, 1, 0, 0,0.80,"White"));	
this.AddIngredient("101", new IngredientInfo(Fractal.IngredientType.IN4Crystal,1.017,ColorGroup.NeutralWhite,Availability.Instock,31, false, 0.000, 1, 0, 0,1.00,"White transp."));	
this.AddIngredient("577", new IngredientInfo(Fractal.IngredientType.IN4Crystal,1.032,ColorGroup.Green,Availability.Instock,32, false, 0.000, 1, 0, 0,1.00,"Green (yellow) transp."));	
this.AddIngredient("732", new IngredientInfo(Fractal.IngredientType.IN4Crystal,1.021,ColorGroup.Green,Availability.Instock,33, false, 0.000, 1, 0, 0,1.00,"Green (blue) transp."));	
this.AddIngredient("744", new IngredientInfo(Fractal.IngredientType.IN4Crystal,1.003,ColorGroup.Black,Availability.Instock,34, false, 0.000, 1, 0, 0,1.00,"Mixing black"));	
this.AddIngredient("400", new IngredientInfo(Fractal.IngredientType.IN4Crystal,1.000,ColorGroup.Black,Availability.Instock,35, false, 0.000, 1, 0, 0,1.35,"Deep black"));	
// The IN3Pearls entries start here. Apart from the RM codes, they also pass 1 in the eighth
// position. The 333, 332 and 334 pearl codes use 1.60 in the eleventh position, except the sparkle
// codes.
this.AddIngredient("333P", new IngredientInfo(Fractal.IngredientType.IN3Pearls,1.047,ColorGroup.NeutralWhite,Availability.Instock,36, false, 0.000, 1, 0, 0,1.60,"White pearl"));	
this.AddIngredient("333PB", new IngredientInfo(Fractal.IngredientType.IN3Pearls,1.049,ColorGroup.Violet,Availability.Instock,37, false, 0.000, 1, 0, 0,1.60,"Blue (green) pearl"));	
this.AddIngredient("333PG", new IngredientInfo(Fractal.IngredientType.IN3Pearls,1.048,ColorGroup.YellowOrange,Availability.Instock,38, false, 0.000, 1, 0, 0,1.60,"Yellow (green) pearl"));	
this.AddIngredient("333PR", new IngredientInfo(Fractal.IngredientType.IN3Pearls,1.047,ColorGroup.OrangeRed,Availability.Instock,39, false, 0.000, 1, 0, 0,1.60,"Red (orange) pearl"));	
this.AddIngredient("332BA", new IngredientInfo(Fractal.IngredientType.IN3Pearls,1.044,ColorGroup.Violet,Availability.Instock,40, false, 0.000, 1, 0, 0,1.60,"Blue (violet) pearl fine"));	
this.AddIngredient("332GA", new IngredientInfo(Fractal.IngredientType.IN3Pearls,1.050,ColorGroup.Green,Availability.Instock,41, false, 0.000, 1, 0, 0,1.60,"Green (yellow) pearl"));	
this.AddIngredient("332VA", new IngredientInfo(Fractal.IngredientType.IN3Pearls,1.044,ColorGroup.Magenta,Availability.Instock,42, false, 0.000, 1, 0, 0,1.60,"Violet (blue) pearl"));	
this.AddIngredient("332RA", new IngredientInfo(Fractal.IngredientType.IN3Pearls,1.043,ColorGroup.OrangeRed,Availability.Instock,50, false, 0.000, 1, 0, 0,1.60,"Red (violet) pearl"));	
this.AddIngredient("334GA", new IngredientInfo(Fractal.IngredientType.IN3Pearls,1.046,ColorGroup.Green,Availability.Instock,51, false, 0.000, 1, 0, 0,1.60,"Green (yellow) pearl"));	
this.AddIngredient("334GB", new IngredientInfo(Fractal.IngredientType.IN3Pearls,1.055,ColorGroup.Green,Availability.Instock,52, false, 0.000, 1, 0, 0,1.60,"Green (blue) pearl"));	
this.AddIngredient("334RA", new IngredientInfo(Fractal.IngredientType.IN3Pearls,1.051,ColorGroup.YellowOrange,Availability.Instock,53, false, 0.000, 1, 0, 0,1.60,"Copper (red) pearl fine"));	
this.AddIngredient("334RB", new IngredientInfo(Fractal.IngredientType.IN3Pearls,1.049,ColorGroup.YellowOrange,Availability.Instock,54, false, 0.000, 1, 0, 0,1.60,"Copper (red) pearl"));	
this.AddIngredient("334WA", new IngredientInfo(Fractal.IngredientType.IN3Pearls,1.055,ColorGroup.NeutralWhite,Availability.Instock,55, false, 0.000, 1, 0, 0,1.60,"White pearl extra fine"));	
this.AddIngredient("334WB", new IngredientInfo(Fractal.IngredientType.IN3Pearls,1.049,ColorGroup.NeutralWhite,Availability.Instock,56, false, 0.000, 1, 0, 0,1.60,"White pearl fine"));	
this.AddIngredient("599", new IngredientInfo(Fractal.IngredientType.IN4Crystal,0.999,ColorGroup.OrangeRed,Availability.Instock,57, false, 0.000, 1, 0, 0,1.00,"Red (orange) transp."));	
this.AddIngredient("334ZA", new IngredientInfo(Fractal.IngredientType.IN3Pearls,1.017,ColorGroup.Black,Availability.Instock,60, false, 0.000, 1, 0, 0,1.60,"Graphite"));	
this.AddIngredient("332GB", new IngredientInfo(Fractal.IngredientType.IN3Pearls,1.051,ColorGroup.Green,Availability.Instock,61, false, 0.000, 1, 0, 0,1.60,"Green (yellow) pearl fine"));	
this.AddIngredient("332YA", new IngredientInfo(Fractal.IngredientType.IN3Pearls,1.049,ColorGroup.YellowOrange,Availability.Instock,62, false, 0.000, 1, 0, 0,1.60,"Yellow (green) pearl"));	
this.AddIngredient("334RC", new IngredientInfo(Fractal.IngredientType.IN3Pearls,1.047,ColorGroup.Green,Availability.OutOfStock,64, false, 0.000, 1, 0, 0,1.60,"Green (blue) pearl"));	
this.AddIngredient("098", new IngredientInfo(Fractal.IngredientType.IN4Crystal,1.179,ColorGroup.NeutralWhite,Availability.Instock,65, false, 0.000, 1, 0, 0,1.00,"White high strength"));	
this.AddIngredient("537", new IngredientInfo(Fractal.IngredientType.IN4Crystal,1.028,ColorGroup.Magenta,Availability.Instock,69, false, 0.000, 1, 0, 0,1.60,"Violet (red) transp."));	
this.AddIngredient("954", new IngredientInfo(Fractal.IngredientType.IN4Crystal,1.018,ColorGroup.Magenta,Availability.Instock,70, false, 0.000, 1, 0, 0,1.60,"Violet (red) transp."));	
// The four sparkle codes 332XG, 332XS, 334XR and 332XB pass 2.00 in the eleventh position instead
// of the 1.60 their pearl neighbours use.
this.AddIngredient("332XG", new IngredientInfo(Fractal.IngredientType.IN3Pearls,1.012,ColorGroup.YellowOrange,Availability.Instock,78, false, 0.000, 1, 0, 0,2.00,"Yellow (green) sparkle"));	
this.AddIngredient("332XS", new IngredientInfo(Fractal.IngredientType.IN3Pearls,1.014,ColorGroup.NeutralWhite,Availability.Instock,79, false, 0.000, 1, 0, 0,2.00,"White sparkle"));	
this.AddIngredient("334XR", new IngredientInfo(Fractal.IngredientType.IN3Pearls,1.036,ColorGroup.OrangeRed,Availability.Instock,81, false, 0.000, 1, 0, 0,2.00,"Red (orange) sparkle"));	
this.AddIngredient("334PR", new IngredientInfo(Fractal.IngredientType.IN3Pearls,1.050,ColorGroup.OrangeRed,Availability.Instock,90, false, 0.000, 1, 0, 0,1.60,"Red (orange) pearl fine"));	
this.AddIngredient("332XB", new IngredientInfo(Fractal.IngredientType.IN3Pearls,1.036,ColorGroup.Violet,Availability.Instock,91, false, 0.000, 1, 0, 0,2.00,"Blue (green) sparkle"));	
this.AddIngredient("254", new IngredientInfo(Fractal.IngredientType.IN4Crystal,1.015,ColorGroup.OrangeRed,Availability.Instock,93, false, 0.000, 1, 0, 0,1.35,"Orange (red)"));	
this.AddIngredient("245", new IngredientInfo(Fractal.IngredientType.IN4Crystal,1.014,ColorGroup.Black,Availability.Instock,94, false, 0.000, 1, 0, 0,1.00,"Deep black"));	
this.AddIngredient("974", new IngredientInfo(Fractal.IngredientType.IN4Crystal,1.021,ColorGroup.YellowOrange,Availability.Instock,96, false, 0.000, 1, 0, 0,1.00,"Yellow (orange) transp."));	
// The seven 337 codes, and RM009 further down, pass 75000.00 in the eleventh position, the largest
// value there in the table. Like every argument here, it is a literal and is not computed in this
// class.
this.AddIngredient("337RA", new IngredientInfo(Fractal.IngredientType.IN3Pearls,1.033,ColorGroup.OrangeRed,Availability.Instock,97, false, 0.000, 1, 0, 0,75000.00,"Red to Gold"));	
this.AddIngredient("337WA", new IngredientInfo(Fractal.IngredientType.IN3Pearls,1.033,ColorGroup.Green,Availability.Instock,98, false, 0.000, 1, 0, 0,75000.00,"Silver to Green"));	
this.AddIngredient("337YA", new IngredientInfo(Fractal.IngredientType.IN3Pearls,1.033,ColorGroup.YellowOrange,Availability.Instock,99, false, 0.000, 1, 0, 0,75000.00,"Gold to Silver"));	
this.AddIngredient("337GA", new IngredientInfo(Fractal.IngredientType.IN3Pearls,1.032,ColorGroup.Green,Availability.Instock,100, false, 0.000, 1, 0, 0,75000.00,"Green to Purple"));	
this.AddIngredient("337BB", new IngredientInfo(Fractal.IngredientType.IN3Pearls,1.032,ColorGroup.Teal,Availability.Instock,101, false, 0.000, 1, 0, 0,75000.00,"Cyan to Purple"));	
this.AddIngredient("337BA", new IngredientInfo(Fractal.IngredientType.IN3Pearls,1.032,ColorGroup.Violet,Availability.Instock,102, false, 0.000, 1, 0, 0,75000.00,"Blue to Red"));	
this.AddIngredient("337RB", new IngredientInfo(Fractal.IngredientType.IN3Pearls,1.032,ColorGroup.Magenta,Availability.Instock,103, false, 0.000, 1, 0, 0,75000.00,"Magenta to Gold"));	
// 338SA passes 3000 in the eleventh position without an SEC description. It shares the NoColor
// group with the SEC silver and metallic codes that follow.
this.AddIngredient("338SA", new IngredientInfo(Fractal.IngredientType.IN3Pearls,0.998,ColorGroup.NoColor,Availability.Instock,105, false, 0.000, 1, 0, 0,3000,"Silver Argentum"));	
this.AddIngredient("1001", new IngredientInfo(Fractal.IngredientType.IN4Crystal,0.995,ColorGroup.Black,Availability.Instock,106, false, 0.000, 1, 0, 0,1.00,"Black ED"));	
this.AddIngredient("1002", new IngredientInfo(Fractal.IngredientType.IN4Crystal,0.995,ColorGroup.Violet,Availability.Instock,107, false, 0.000, 1, 0, 0,1.00,"Blue ED"));	
this.AddIngredient("355", new IngredientInfo(Fractal.IngredientType.IN4Crystal,1.028,ColorGroup.OrangeRed,Availability.Instock,108, false, 0.000, 1, 0, 0,1.35,"Red (orange)"));	
this.AddIngredient("350", new IngredientInfo(Fractal.IngredientType.IN4Crystal,1.034,ColorGroup.Magenta,Availability.Instock,109, false, 0.000, 1, 0, 0,1.35,"Violet (red)"));	
this.AddIngredient("266", new IngredientInfo(Fractal.IngredientType.IN4Crystal,1.009,ColorGroup.YellowOrange,Availability.Instock,110, false, 0.000, 1, 0, 0,1.35,"Yellow (green) transp."));	
// The additives 600, 666, LP-ADD and 3360 use IN8Additives with ColorGroup.Colorless. LP-ADD is
// the only entry in the whole table with 3 in the eighth position.
this.AddIngredient("600", new IngredientInfo(Fractal.IngredientType.IN8Additives,0.992,ColorGroup.Colorless,Availability.Instock,114, false, 0.000, 1, 0, 0,0.80,"Converter"));	
// Every IN1Metallics entry uses ColorGroup.NoColor and 2 in the eighth position, and no other type
// uses 2 there. The tenth argument is 0.667 for the 800 codes, 4 for 338NA, 338NB and 338ND, and
// 0.429 for the 336 metallics.
this.AddIngredient("800C", new IngredientInfo(Fractal.IngredientType.IN1Metallics,1.041,ColorGroup.NoColor,Availability.Instock,115, false, 0.000, 2, 0, 0.667,1.00,"Metallic fine"));	
this.AddIngredient("800CC", new IngredientInfo(Fractal.IngredientType.IN1Metallics,1.039,ColorGroup.NoColor,Availability.Instock,116, false, 0.000, 2, 0, 0.667,1.00,"Metallic coarse"));	
this.AddIngredient("800DC", new IngredientInfo(Fractal.IngredientType.IN1Metallics,1.048,ColorGroup.NoColor,Availability.Instock,117, false, 0.000, 2, 0, 0.667,1.35,"Metallic sparkle coarse"));	
this.AddIngredient("800DF", new IngredientInfo(Fractal.IngredientType.IN1Metallics,1.052,ColorGroup.NoColor,Availability.Instock,118, false, 0.000, 2, 0, 0.667,1.35,"Metallic sparkle"));	
this.AddIngredient("800EC", new IngredientInfo(Fractal.IngredientType.IN1Metallics,1.047,ColorGroup.NoColor,Availability.Instock,119, false, 0.000, 2, 0, 0.667,1.00,"Metallic extra coarse"));	
this.AddIngredient("800MS", new IngredientInfo(Fractal.IngredientType.IN1Metallics,1.047,ColorGroup.NoColor,Availability.Instock,120, false, 0.000, 2, 0, 0.667,1.60,"Metallic fine bright"));	
this.AddIngredient("800YA", new IngredientInfo(Fractal.IngredientType.IN1Metallics,1.048,ColorGroup.NoColor,Availability.Instock,121, false, 0.000, 2, 0, 0.667,1.60,"Yellow (orange) metallic"));	
this.AddIngredient("558", new IngredientInfo(Fractal.IngredientType.IN4Crystal,1.025,ColorGroup.YellowOrange,Availability.Instock,122, false, 0.000, 1, 0, 0,1.00,"Yellow (orange)"));	
this.AddIngredient("666", new IngredientInfo(Fractal.IngredientType.IN8Additives,0.996,ColorGroup.Colorless,Availability.Instock,125, false, 0.000, 1, 0, 0,0.80,"Correction binder"));	
this.AddIngredient("527", new IngredientInfo(Fractal.IngredientType.IN4Crystal,1.024,ColorGroup.OrangeRed,Availability.Instock,126, false, 0.000, 1, 0, 0,1.60,"Red (violet) transp."));	
// 700 is the only entry of type IN7FlopAdditives. Like the additives, it uses
// ColorGroup.Colorless.
this.AddIngredient("700", new IngredientInfo(Fractal.IngredientType.IN7FlopAdditives,1.037,ColorGroup.Colorless,Availability.Instock,127, false, 0.000, 1, 0, 0,1.00,"Flop controller extra strong"));	
this.AddIngredient("267", new IngredientInfo(Fractal.IngredientType.IN4Crystal,1.017,ColorGroup.YellowOrange,Availability.OutOfStock,128, false, 0.000, 1, 0, 0,1.35,"Yellow (green) transp."));	
this.AddIngredient("296", new IngredientInfo(Fractal.IngredientType.IN4Crystal,1.045,ColorGroup.YellowOrange,Availability.Instock,129, false, 0.000, 1, 0, 0,1.60,"Yellow (orange)"));	
// Entries whose description begins with SEC pass 3000 in the eleventh position, except the 336
// codes, which pass 1.60. For example, 339NA has 3000 while 336RT, also SEC, has 1.60.
this.AddIngredient("338NM", new IngredientInfo(Fractal.IngredientType.IN3Pearls,1.040,ColorGroup.NoColor,Availability.Instock,133, false, 0.000, 1, 0, 0,3000,"SEC Medium Sparkling Silver"));	
this.AddIngredient("339NA", new IngredientInfo(Fractal.IngredientType.IN3Pearls,1.06,ColorGroup.Violet,Availability.Instock,134, false, 0.000, 1, 0, 0,3000,"SEC Lilac to Blue"));	
this.AddIngredient("339NB", new IngredientInfo(Fractal.IngredientType.IN3Pearls,1.045,ColorGroup.OrangeRed,Availability.OutOfStock,135, false, 0.000, 1, 0, 0,3000,"SEC Red to Green"));	
this.AddIngredient("339NC", new IngredientInfo(Fractal.IngredientType.IN3Pearls,1.059,ColorGroup.Green,Availability.Instock,136, false, 0.000, 1, 0, 0,3000,"SEC Green to Orange"));	
this.AddIngredient("339ND", new IngredientInfo(Fractal.IngredientType.IN3Pearls,1.058,ColorGroup.Magenta,Availability.Instock,137, false, 0.000, 1, 0, 0,3000,"SEC Lilac Sparkle"));	
this.AddIngredient("339NE", new IngredientInfo(Fractal.IngredientType.IN3Pearls,1.059,ColorGroup.Green,Availability.Instock,138, false, 0.000, 1, 0, 0,3000,"SEC Green Sparkle"));	
this.AddIngredient("339NF", new IngredientInfo(Fractal.IngredientType.IN3Pearls,1.059,ColorGroup.OrangeRed,Availability.OutOfStock,139, false, 0.000, 1, 0, 0,3000,"SEC Red Sparkle"));	
this.AddIngredient("339NG", new IngredientInfo(Fractal.IngredientType.IN3Pearls,1.047,ColorGroup.Teal,Availability.Instock,140, false, 0.000, 1, 0, 0,3000,"SEC Turquoise to Gold"));	
// 338NA and 338ND share the description, type, second argument and every numeric value except the
// integer fifth one (141 against 602). They also differ in availability, which is OutOfStock
// against Instock. Only the code tells them apart.
this.AddIngredient("338NA", new IngredientInfo(Fractal.IngredientType.IN1Metallics,1.022,ColorGroup.NoColor,Availability.OutOfStock,141, false, 0.000, 2, 0, 4,3000,"SEC Blue Metallic"));	
this.AddIngredient("338NB", new IngredientInfo(Fractal.IngredientType.IN1Metallics,1.063,ColorGroup.NoColor,Availability.Instock,142, false, 0.000, 2, 0, 4,3000,"SEC Orange (red) Metallic"));	
this.AddIngredient("338NC", new IngredientInfo(Fractal.IngredientType.IN3Pearls,1.052,ColorGroup.NoColor,Availability.Instock,143, false, 0.000, 1, 0, 0,3000,"SEC Coarse Sparkling Silver"));	
this.AddIngredient("338NF", new IngredientInfo(Fractal.IngredientType.IN3Pearls,1.046,ColorGroup.NoColor,Availability.Instock,144, false, 0.000, 1, 0, 0,3000,"SEC Fine Sparkling Silver"));	
this.AddIngredient("339NH", new IngredientInfo(Fractal.IngredientType.IN3Pearls,1.051,ColorGroup.None,Availability.Instock,145, false, 0.000, 1, 0, 0,3000,"SEC Blue (green) Sparkle"));	
this.AddIngredient("339NJ", new IngredientInfo(Fractal.IngredientType.IN3Pearls,1.051,ColorGroup.Violet,Availability.Instock,146, false, 0.000, 1, 0, 0,3000,"SEC Gold to Blue"));	
this.AddIngredient("338NS", new IngredientInfo(Fractal.IngredientType.IN3Pearls,1.024,ColorGroup.NoColor,Availability.Instock,147, false, 0.000, 1, 0, 0,3000,"SEC Sparkle Silver Rainbow"));	
this.AddIngredient("LP-ADD", new IngredientInfo(Fractal.IngredientType.IN8Additives,0.993,ColorGroup.Colorless,Availability.Instock,149, false, 0.000, 3, 0, 0,0.80,"Additive LP"));	
// From 338ND onward, the integer fifth argument leaves the run below 150 and jumps through 602,
// 1026, 1334 and 1555 into the 5700 range. In the conversion table, the last argument is true
// exactly for the codes whose value here exceeds 1000. 338ND, at 602, gets false.
this.AddIngredient("338ND", new IngredientInfo(Fractal.IngredientType.IN1Metallics,1.022,ColorGroup.NoColor,Availability.Instock,602, false, 0.000, 2, 0, 4,3000,"SEC Blue Metallic"));	
// 247 is one of five entries marked FDT, together with RM007, RM008, 339NL and 336VU. The value is
// stored as given.
this.AddIngredient("247", new IngredientInfo(Fractal.IngredientType.IN4Crystal,1.011,ColorGroup.Black,Availability.FDT,1026, false, 0.000, 1, 0, 0,1.00,"Deep black"));	
this.AddIngredient("334RE", new IngredientInfo(Fractal.IngredientType.IN3Pearls,1.057,ColorGroup.Green,Availability.Instock,1334, false, 0.000, 1, 0, 0,1.60,"Green (blue) pearl"));	
this.AddIngredient("800NE", new IngredientInfo(Fractal.IngredientType.IN1Metallics,1.030,ColorGroup.NoColor,Availability.Instock,1555, false, 0.000, 2, 0, 0.667,3000,"SEC Fine Metallic"));	
this.AddIngredient("336RT", new IngredientInfo(Fractal.IngredientType.IN4Crystal,1.032,ColorGroup.OrangeRed,Availability.Instock,5715, false, 0.000, 1, 0, 0.429,1.60,"SEC UF Red to Violet"));	
this.AddIngredient("336VT", new IngredientInfo(Fractal.IngredientType.IN4Crystal,1.042,ColorGroup.VioletRed,Availability.Instock,5716, false, 0.000, 1, 0, 0.429,1.60,"SEC UF Violet to Red"));	
this.AddIngredient("336RA", new IngredientInfo(Fractal.IngredientType.IN1Metallics,1.082,ColorGroup.NoColor,Availability.Instock,5717, false, 0.000, 2, 0, 0.429,1.60,"SEC Red Aluminum"));	
this.AddIngredient("336BO", new IngredientInfo(Fractal.IngredientType.IN1Metallics,1.099,ColorGroup.NoColor,Availability.Instock,5718, false, 0.000, 2, 0, 0.429,1.60,"SEC Brilliant Orange"));	
this.AddIngredient("336OA", new IngredientInfo(Fractal.IngredientType.IN1Metallics,1.059,ColorGroup.NoColor,Availability.Instock,5719, false, 0.000, 2, 0, 0.429,1.60,"SEC Orange Aluminum"));	
this.AddIngredient("3360", new IngredientInfo(Fractal.IngredientType.IN8Additives,1.009,ColorGroup.Colorless,Availability.Instock,5720, false, 0.000, 1, 0, 0,1.00,"Midc Color Enhancer"));	
// The RM codes are the only entries with 0 in the eighth position. RM005 to RM008 pass 2.000 as
// their second argument, while RM001 to RM004 and RM009 pass values just above 1.
this.AddIngredient("RM001", new IngredientInfo(Fractal.IngredientType.IN3Pearls,1.024,ColorGroup.OrangeRed,Availability.Instock,6641, false, 0.000, 0, 0, 0,1.60,"RM GrdCoat FRDRR"));	
this.AddIngredient("RM002", new IngredientInfo(Fractal.IngredientType.IN4Crystal,1.006,ColorGroup.OrangeRed,Availability.Instock,6644, false, 0.000, 0, 0, 0,1.60,"RM Midcoat FRDRR"));	
this.AddIngredient("RM003", new IngredientInfo(Fractal.IngredientType.IN3Pearls,1.038,ColorGroup.OrangeRed,Availability.Instock,6647, false, 0.000, 0, 0, 0,1.60,"RM GrdCoat MAZ46V"));	
this.AddIngredient("RM004", new IngredientInfo(Fractal.IngredientType.IN4Crystal,1.01,ColorGroup.OrangeRed,Availability.Instock,6650, false, 0.000, 0, 0, 0,1.60,"RM MidCoat MAZ46V"));	
this.AddIngredient("RM005", new IngredientInfo(Fractal.IngredientType.IN3Pearls,2.000,ColorGroup.Violet,Availability.Instock,6923, false, 0.000, 0, 0, 0,1.60,"RM GrdCoat HON9880"));	
this.AddIngredient("RM006", new IngredientInfo(Fractal.IngredientType.IN4Crystal,2.000,ColorGroup.Violet,Availability.Instock,6926, false, 0.000, 0, 0, 0,1.60,"RM Midcoat Special Blue"));	
this.AddIngredient("RM007", new IngredientInfo(Fractal.IngredientType.IN3Pearls,2.000,ColorGroup.OrangeRed,Availability.FDT,6929, false, 0.000, 0, 0, 0,1.60,"RM GrdCoat FRD R3"));	
this.AddIngredient("RM008", new IngredientInfo(Fractal.IngredientType.IN4Crystal,2.000,ColorGroup.OrangeRed,Availability.FDT,6932, false, 0.000, 0, 0, 0,1.60,"RM Midcoat FRD R3"));	
this.AddIngredient("RM009", new IngredientInfo(Fractal.IngredientType.IN3Pearls,1.021,ColorGroup.Violet,Availability.Instock,13087, false, 0.000, 0, 0, 0,75000.00,"RM LEX8Y0 Structural Blue"));	
this.AddIngredient("336BR", new IngredientInfo(Fractal.IngredientType.IN1Metallics,0.991,ColorGroup.NoColor,Availability.Instock,13818, false, 0.000, 2, 0, 0.429,1.60,"SEC Brilliant Red"));	
this.AddIngredient("336VX", new IngredientInfo(Fractal.IngredientType.IN4Crystal,1.042,ColorGroup.VioletRed,Availability.Instock,13821, false, 0.000, 1, 0, 0.429,1.60,"SEC Violet to Red XF transp."));	
this.AddIngredient("339NL", new IngredientInfo(Fractal.IngredientType.IN3Pearls,1.063,ColorGroup.OrangeRed,Availability.FDT,18955, false, 0.000, 1, 0, 0,3000,"SEC Volcanic Red"));	
this.AddIngredient("535", new IngredientInfo(Fractal.IngredientType.IN4Crystal,1.013,ColorGroup.Violet,Availability.Instock,32814, false, 0.000, 1, 0, 0,1.00,"Blue (violet)"));	
// The IN7, IN8 and IN9 codes largely repeat descriptions of the 337, 338 and 339 codes; for
// example, IN7BA and 337BA are both Blue to Red. They pass 2.000 as the second argument and 1000
// in the eleventh position. So they are separate catalogue entries with their own values, not
// aliases of the older codes.
this.AddIngredient("IN7BA", new IngredientInfo(Fractal.IngredientType.IN3Pearls,2.000,ColorGroup.Violet,Availability.Instock,34040, false, 0.000, 1, 0, 0,1000,"Blue to Red"));	
this.AddIngredient("IN7BB", new IngredientInfo(Fractal.IngredientType.IN3Pearls,2.000,ColorGroup.Teal,Availability.Instock,34044, false, 0.000, 1, 0, 0,1000,"Cyan to Purple"));	
this.AddIngredient("IN7GA", new IngredientInfo(Fractal.IngredientType.IN3Pearls,2.000,ColorGroup.Green,Availability.Instock,34048, false, 0.000, 1, 0, 0,1000,"Green to Purple"));	
this.AddIngredient("IN7RA", new IngredientInfo(Fractal.IngredientType.IN3Pearls,2.000,ColorGroup.OrangeRed,Availability.Instock,34052, false, 0.000, 1, 0, 0,1000,"Red to Gold"));	
this.AddIngredient("IN7RB", new IngredientInfo(Fractal.IngredientType.IN3Pearls,2.000,ColorGroup.Magenta,Availability.Instock,34056, false, 0.000, 1, 0, 0,1000,"Magenta to Gold"));	
this.AddIngredient("IN7WA", new IngredientInfo(Fractal.IngredientType.IN3Pearls,2.000,ColorGroup.Green,Availability.Instock,34060, false, 0.000, 1, 0, 0,1000,"Silver to Green"));	
this.AddIngredient("IN7YA", new IngredientInfo(Fractal.IngredientType.IN3Pearls,2.000,ColorGroup.YellowOrange,Availability.Instock,34064, false, 0.000, 1, 0, 0,1000,"Gold to Silver"));	
this.AddIngredient("IN8NC", new IngredientInfo(Fractal.IngredientType.IN3Pearls,2.000,ColorGroup.NoColor,Availability.Instock,34068, false, 0.000, 1, 0, 0,1000,"Coarse Sparkling Silver"));	
this.AddIngredient("IN8NF", new IngredientInfo(Fractal.IngredientType.IN3Pearls,2.000,ColorGroup.NoColor,Availability.Instock,34072, false, 0.000, 1, 0, 0,1000,"Fine Sparkling Silver"));	
this.AddIngredient("IN8NS", new IngredientInfo(Fractal.IngredientType.IN3Pearls,2.000,ColorGroup.NoColor,Availability.Instock,34076, false, 0.000, 1, 0, 0,1000,"Sparkle Silver Rainbow"));	
this.AddIngredient("IN9NA", new IngredientInfo(Fractal.IngredientType.IN3Pearls,2.000,ColorGroup.Violet,Availability.Instock,34080, false, 0.000, 1, 0, 0,1000,"lilac to Blue"));	
this.AddIngredient("IN9NC", new IngredientInfo(Fractal.IngredientType.IN3Pearls,2.000,ColorGroup.Green,Availability.Instock,34084, false, 0.000, 1, 0, 0,1000,"Green to Orange"));	
this.AddIngredient("IN9ND", new IngredientInfo(Fractal.IngredientType.IN3Pearls,2.000,ColorGroup.Magenta,Availability.Instock,34088, false, 0.000, 1, 0, 0,1000,"Lilac Sparkle"));	
this.AddIngredient("IN9NE", new IngredientInfo(Fractal.IngredientType.IN3Pearls,2.000,ColorGroup.Green,Availability.Instock,34092, false, 0.000, 1, 0, 0,1000,"Green Sparkle"));	
this.AddIngredient("IN9NG", new IngredientInfo(Fractal.IngredientType.IN3Pearls,2.000,ColorGroup.Teal,Availability.Instock,34096, false, 0.000, 1, 0, 0,1000,"Turquoise to Gold"));	
this.AddIngredient("IN9NH", new IngredientInfo(Fractal.IngredientType.IN3Pearls,2.000,ColorGroup.None,Availability.Instock,34100, false, 0.000, 1, 0, 0,1000,"Blue (green) Sparkle"));	
this.AddIngredient("IN9NJ", new IngredientInfo(Fractal.IngredientType.IN3Pearls,2.000,ColorGroup.Violet,Availability.Instock,34104, false, 0.000, 1, 0, 0,1000,"Gold to Blue"));	
this.AddIngredient("IN9NL", new IngredientInfo(Fractal.IngredientType.IN3Pearls,2.000,ColorGroup.OrangeRed,Availability.Instock,34108, false, 0.000, 1, 0, 0,1000,"Vulcanic Red"));	
// 338NY comes after the IN codes because its integer fifth argument, 34707, is larger than theirs.
// This keeps the table in ascending order of that value.
this.AddIngredient("338NY", new IngredientInfo(Fractal.IngredientType.IN4Crystal,1.021,ColorGroup.YellowOrange,Availability.Instock,34707, false, 0.000, 1, 0, 0,1.35,"Yellow (green) transp."));	
// The last entry carries the largest integer, 40668. A new code with a higher value goes below it
// to keep the order intact.
this.AddIngredient("336VU", new IngredientInfo(Fractal.IngredientType.IN4Crystal,1.042,ColorGroup.VioletRed,Availability.FDT,40668, false, 0.000, 1, 0, 0.429,1.60,"SEC Violet to Red Ultra Fine"));	
        }

        /// <summary>
        /// Registers one conversion factor per code. Every call maps a code to itself with factor
        /// 1, and only the final flag varies. The calls are in ordinal string order, so "1001"
        /// comes before "101" and "3360" before "336BO". A new code should be inserted at its
        /// ordinal position, matching the Toners list.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // The array initializer evaluates every AddConversionFactor call left to right before
            // Contains runs. All codes are therefore attempted even if an early call returns
            // false, and the throw happens only after the whole list. For example, if "266"
            // returned false, every later code would still be passed to AddConversionFactor before
            // the exception. Contains here is Enumerable.Contains from System.Linq, because arrays
            // implement ICollection<T>.Contains only explicitly.
            if (new bool[] { 
this.AddConversionFactor("00","00",1,false),
this.AddConversionFactor("098","098",1,false),
this.AddConversionFactor("1001","1001",1,false),
this.AddConversionFactor("1002","1002",1,false),
this.AddConversionFactor("101","101",1,false),
this.AddConversionFactor("245","245",1,false),
this.AddConversionFactor("247","247",1,true),
this.AddConversionFactor("254","254",1,false),
this.AddConversionFactor("266","266",1,false),
this.AddConversionFactor("267","267",1,false),
this.AddConversionFactor("296","296",1,false),
this.AddConversionFactor("332BA","332BA",1,false),
this.AddConversionFactor("332GA","332GA",1,false),
this.AddConversionFactor("332GB","332GB",1,false),
this.AddConversionFactor("332RA","332RA",1,false),
this.AddConversionFactor("332VA","332VA",1,false),
this.AddConversionFactor("332XB","332XB",1,false),
this.AddConversionFactor("332XG","332XG",1,false),
this.AddConversionFactor("332XS","332XS",1,false),
this.AddConversionFactor("332YA","332YA",1,false),
this.AddConversionFactor("333P","333P",1,false),
this.AddConversionFactor("333PB","333PB",1,false),
this.AddConversionFactor("333PG","333PG",1,false),
this.AddConversionFactor("333PR","333PR",1,false),
this.AddConversionFactor("334GA","334GA",1,false),
this.AddConversionFactor("334GB","334GB",1,false),
this.AddConversionFactor("334PR","334PR",1,false),
this.AddConversionFactor("334RA","334RA",1,false),
this.AddConversionFactor("334RB","334RB",1,false),
this.AddConversionFactor("334RC","334RC",1,false),
this.AddConversionFactor("334RE","334RE",1,true),
this.AddConversionFactor("334WA","334WA",1,false),
this.AddConversionFactor("334WB","334WB",1,false),
this.AddConversionFactor("334XR","334XR",1,false),
this.AddConversionFactor("334ZA","334ZA",1,false),
this.AddConversionFactor("335","335",1,false),
this.AddConversionFactor("3360","3360",1,true),
this.AddConversionFactor("336BO","336BO",1,true),
this.AddConversionFactor("336BR","336BR",1,true),
this.AddConversionFactor("336OA","336OA",1,true),
this.AddConversionFactor("336RA","336RA",1,true),
this.AddConversionFactor("336RT","336RT",1,true),
this.AddConversionFactor("336VT","336VT",1,true),
this.AddConversionFactor("336VU","336VU",1,true),
this.AddConversionFactor("336VX","336VX",1,true),
this.AddConversionFactor("337BA","337BA",1,false),
this.AddConversionFactor("337BB","337BB",1,false),
this.AddConversionFactor("337GA","337GA",1,false),
this.AddConversionFactor("337RA","337RA",1,false),
this.AddConversionFactor("337RB","337RB",1,false),
this.AddConversionFactor("337WA","337WA",1,false),
this.AddConversionFactor("337YA","337YA",1,false),
this.AddConversionFactor("338NA","338NA",1,false),
this.AddConversionFactor("338NB","338NB",1,false),
this.AddConversionFactor("338NC","338NC",1,false),
this.AddConversionFactor("338ND","338ND",1,false),
this.AddConversionFactor("338NF","338NF",1,false),
this.AddConversionFactor("338NM","338NM",1,false),
this.AddConversionFactor("338NS","338NS",1,false),
this.AddConversionFactor("338NY","338NY",1,true),
this.AddConversionFactor("338SA","338SA",1,false),
this.AddConversionFactor("339NA","339NA",1,false),
this.AddConversionFactor("339NB","339NB",1,false),
this.AddConversionFactor("339NC","339NC",1,false),
this.AddConversionFactor("339ND","339ND",1,false),
this.AddConversionFactor("339NE","339NE",1,false),
this.AddConversionFactor("339NF","339NF",1,false),
this.AddConversionFactor("339NG","339NG",1,false),
this.AddConversionFactor("339NH","339NH",1,false),
this.AddConversionFactor("339NJ","339NJ",1,false),
this.AddConversionFactor("339NL","339NL",1,true),
this.AddConversionFactor("342","342",1,false),
this.AddConversionFactor("350","350",1,false),
this.AddConversionFactor("355","355",1,false),
this.AddConversionFactor("360","360",1,false),
this.AddConversionFactor("361","361",1,false),
this.AddConversionFactor("400","400",1,false),
this.AddConversionFactor("527","527",1,false),
this.AddConversionFactor("534","534",1,false),
this.AddConversionFactor("535","535",1,true),
this.AddConversionFactor("537","537",1,false),
this.AddConversionFactor("558","558",1,false),
this.AddConversionFactor("568","568",1,false),
this.AddConversionFactor("575","575",1,false),
this.AddConversionFactor("577","577",1,false),
this.AddConversionFactor("579","579",1,false),
this.AddConversionFactor("599","599",1,false),
this.AddConversionFactor("600","600",1,false),
this.AddConversionFactor("666","666",1,false),
this.AddConversionFactor("700","700",1,false),
this.AddConversionFactor("732","732",1,false),
this.AddConversionFactor("744","744",1,false),
this.AddConversionFactor("800C","800C",1,false),
this.AddConversionFactor("800CC","800CC",1,false),
this.AddConversionFactor("800DC","800DC",1,false),
this.AddConversionFactor("800DF","800DF",1,false),
this.AddConversionFactor("800EC","800EC",1,false),
this.AddConversionFactor("800MS","800MS",1,false),
this.AddConversionFactor("800NE","800NE",1,true),
this.AddConversionFactor("800YA","800YA",1,false),
this.AddConversionFactor("952","952",1,false),
this.AddConversionFactor("954","954",1,false),
this.AddConversionFactor("971","971",1,false),
this.AddConversionFactor("974","974",1,false),
this.AddConversionFactor("980","980",1,false),
this.AddConversionFactor("IN7BA","IN7BA",1,true),
this.AddConversionFactor("IN7BB","IN7BB",1,true),
this.AddConversionFactor("IN7GA","IN7GA",1,true),
this.AddConversionFactor("IN7RA","IN7RA",1,true),
this.AddConversionFactor("IN7RB","IN7RB",1,true),
this.AddConversionFactor("IN7WA","IN7WA",1,true),
this.AddConversionFactor("IN7YA","IN7YA",1,true),
this.AddConversionFactor("IN8NC","IN8NC",1,true),
this.AddConversionFactor("IN8NF","IN8NF",1,true),
this.AddConversionFactor("IN8NS","IN8NS",1,true),
this.AddConversionFactor("IN9NA","IN9NA",1,true),
this.AddConversionFactor("IN9NC","IN9NC",1,true),
this.AddConversionFactor("IN9ND","IN9ND",1,true),
this.AddConversionFactor("IN9NE","IN9NE",1,true),
this.AddConversionFactor("IN9NG","IN9NG",1,true),
this.AddConversionFactor("IN9NH","IN9NH",1,true),
this.AddConversionFactor("IN9NJ","IN9NJ",1,true),
this.AddConversionFactor("IN9NL","IN9NL",1,true),
this.AddConversionFactor("LP-ADD","LP-ADD",1,false),
this.AddConversionFactor("RM001","RM001",1,true),
this.AddConversionFactor("RM002","RM002",1,true),
this.AddConversionFactor("RM003","RM003",1,true),
this.AddConversionFactor("RM004","RM004",1,true),
this.AddConversionFactor("RM005","RM005",1,true),
this.AddConversionFactor("RM006","RM006",1,true),
this.AddConversionFactor("RM007","RM007",1,true),
this.AddConversionFactor("RM008","RM008",1,true),
this.AddConversionFactor("RM009","RM009",1,true)
}.Contains(false))
            {
                // Any false result produces this one general exception and message, which does not
                // name the failing code. Nothing here removes the factors registered by the other
                // calls before the exception leaves the method.
                throw new System.Exception("Duplicate conversion factor found.");
            }
        }

        #endregion Methods 

        #region AutowaveMMCollection Class

    /// <summary>
    /// This class is the implementation of the collection class ConversionHandlerCollection. 
    /// It stands for ConversionHandler for AutowaveMM 2.0
    /// </summary>
    public class AutowaveMMCollection : ConversionHandlerCollection
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="JALRILIX.Products.AutowaveMM20.AutowaveMMCollection"/> class.
        /// </summary>
        /// <param name="family">The product family.</param>
        /// <param name="derivedProduct">The derived product.</param>
        public AutowaveMMCollection(ProductFamily family, ZENBEZAProduct derivedProduct)
            : base(family,derivedProduct)
        {
            // Handlers are added in this order, each built with the same family and product the
            // collection received. The base constructor has already been given both values before
            // either Add runs.
            this.Add(new AutowaveMM20_ConversionHandler(family,derivedProduct));
            // The second handler is added after the first and receives the same two constructor
            // arguments.
            this.Add(new AutowaveMM20_EasyDose_ConversionHandler(family,derivedProduct));
        }
    }
        #endregion

    #region Toners

        /// <summary>
        /// Gives each code a named constant for code that refers to ingredients by name. Names
        /// begin with an underscore because a C# identifier cannot start with a digit. "LP-ADD"
        /// becomes _LP_ADD because a hyphen is not allowed in a name. The tables above use
        /// literals, not these constants, so changing a value here does not change them.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// The constants follow the same ordinal order as the conversion table, so the two
            /// lists can be compared line by line when a code is added or removed.
            /// </summary>
            internal const string _00="00";
            internal const string _098="098";
            internal const string _1001="1001";
            internal const string _1002="1002";
            internal const string _101="101";
            internal const string _245="245";
            internal const string _247="247";
            internal const string _254="254";
            internal const string _266="266";
            internal const string _267="267";
            internal const string _296="296";
            internal const string _332BA="332BA";
            internal const string _332GA="332GA";
            internal const string _332GB="332GB";
            internal const string _332RA="332RA";
            internal const string _332VA="332VA";
            internal const string _332XB="332XB";
            internal const string _332XG="332XG";
            internal const string _332XS="332XS";
            internal const string _332YA="332YA";
            internal const string _333P="333P";
            internal const string _333PB="333PB";
            internal const string _333PG="333PG";
            internal const string _333PR="333PR";
            internal const string _334GA="334GA";
            internal const string _334GB="334GB";
            internal const string _334PR="334PR";
            internal const string _334RA="334RA";
            internal const string _334RB="334RB";
            internal const string _334RC="334RC";
            internal const string _334RE="334RE";
            internal const string _334WA="334WA";
            internal const string _334WB="334WB";
            internal const string _334XR="334XR";
            internal const string _334ZA="334ZA";
            internal const string _335="335";
            /// <summary>
            /// The fourth character of "3360" is the digit zero. The entry it names is an
            /// IN8Additives item, unlike the 336 letter codes listed after it. The extra spaces
            /// around the equals sign have no effect.
            /// </summary>
            internal const string _3360 = "3360";
            internal const string _336BO="336BO";
            internal const string _336BR="336BR";
            internal const string _336OA="336OA";
            internal const string _336RA="336RA";
            internal const string _336RT="336RT";
            internal const string _336VT="336VT";
            internal const string _336VU="336VU";
            internal const string _336VX="336VX";
            internal const string _337BA="337BA";
            internal const string _337BB="337BB";
            internal const string _337GA="337GA";
            internal const string _337RA="337RA";
            internal const string _337RB="337RB";
            internal const string _337WA="337WA";
            internal const string _337YA="337YA";
            internal const string _338NA="338NA";
            internal const string _338NB="338NB";
            internal const string _338NC="338NC";
            internal const string _338ND="338ND";
            internal const string _338NF="338NF";
            internal const string _338NM="338NM";
            internal const string _338NS="338NS";
            internal const string _338NY="338NY";
            internal const string _338SA="338SA";
            internal const string _339NA="339NA";
            internal const string _339NB="339NB";
            internal const string _339NC="339NC";
            internal const string _339ND="339ND";
            internal const string _339NE="339NE";
            internal const string _339NF="339NF";
            internal const string _339NG="339NG";
            internal const string _339NH="339NH";
            internal const string _339NJ="339NJ";
            internal const string _339NL="339NL";
            internal const string _342="342";
            internal const string _350="350";
            internal const string _355="355";
            internal const string _360="360";
            internal const string _361="361";
            internal const string _400="400";
            internal const string _527="527";
            internal const string _534="534";
            internal const string _535="535";
            internal const string _537="537";
            internal const string _558="558";
            internal const string _568="568";
            internal const string _575="575";
            internal const string _577="577";
            internal const string _579="579";
            internal const string _599="599";
            internal const string _600="600";
            internal const string _666="666";
            internal const string _700="700";
            internal const string _732="732";
            internal const string _744="744";
            internal const string _800C="800C";
            internal const string _800CC="800CC";
            internal const string _800DC="800DC";
            internal const string _800DF="800DF";
            internal const string _800EC="800EC";
            internal const string _800MS="800MS";
            internal const string _800NE="800NE";
            internal const string _800YA="800YA";
            internal const string _952="952";
            internal const string _954="954";
            internal const string _971="971";
            internal const string _974="974";
            internal const string _980="980";
            /// <summary>
            /// The IN7, IN8 and IN9 constants name the codes that have their own catalogue entries
            /// near the end of the ingredient table, separate from the 337, 338 and 339 codes.
            /// </summary>
            internal const string _IN7BA="IN7BA";
            internal const string _IN7BB="IN7BB";
            internal const string _IN7GA="IN7GA";
            internal const string _IN7RA="IN7RA";
            internal const string _IN7RB="IN7RB";
            internal const string _IN7WA="IN7WA";
            internal const string _IN7YA="IN7YA";
            internal const string _IN8NC="IN8NC";
            internal const string _IN8NF="IN8NF";
            internal const string _IN8NS="IN8NS";
            internal const string _IN9NA="IN9NA";
            internal const string _IN9NC="IN9NC";
            internal const string _IN9ND="IN9ND";
            internal const string _IN9NE="IN9NE";
            internal const string _IN9NG="IN9NG";
            internal const string _IN9NH="IN9NH";
            internal const string _IN9NJ="IN9NJ";
            internal const string _IN9NL="IN9NL";
            /// <summary>
            /// Only the name changes the hyphen to an underscore; the string value keeps "LP-ADD"
            /// exactly as the ingredient and conversion tables use it.
            /// </summary>
            internal const string _LP_ADD="LP-ADD";
            internal const string _RM001="RM001";
            internal const string _RM002="RM002";
            internal const string _RM003="RM003";
            internal const string _RM004="RM004";
            internal const string _RM005="RM005";
            internal const string _RM006="RM006";
            internal const string _RM007="RM007";
            internal const string _RM008="RM008";
            /// <summary>
            /// Last constant. A new code needs a line here as well as entries in both tables above,
            /// because none of the three lists is built from another.
            /// </summary>
            internal const string _RM009="RM009";
}

        #endregion
    }
}

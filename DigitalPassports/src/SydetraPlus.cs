/*
 * Sets up one product variant: fixed identifiers go to the base class, then product-specific
 * services are registered, then an ingredient catalogue and one conversion factor per ingredient
 * code are supplied. The constructor registers a conversion handler and a formulation settings
 * type by type, and two mixing engines as instances that receive this product.
 * InitializeIngredients and InitializeConversionFactors are overrides, so the base class decides
 * when they run. Both work on the same codes, and the nested Toners class exposes those codes
 * again as named constants. If any conversion-factor registration returns false, the conversion
 * step throws after every registration has been attempted.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.MixingRules;
using JALRILIX.Common.Engines.MixingRules.Models;
using JALRILIX.Products.Customizations.FormulaConversion;
using JALRILIX.Products.Customizations.MixingRules;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
	using System;
	using System.Linq;
	using JALRILIX.Common.Entities;
	using SELROTEC.DDC.Fractal;

	/// <summary>
	/// ComVisible(false) hides this class from COM clients, even if the assembly as a whole is
	/// COM-visible. The class is sealed, so nothing can override the ingredient and conversion data
	/// it supplies. The constructor is internal, so instances can only be created inside this
	/// assembly.
	/// </summary>
	[ComVisible(false)]
	public sealed class SydetraPlus : ZENBEZAProduct
	{
		#region Constructors
		/// <summary>
		/// The three base arguments are fixed identifiers for this product: a number, a display
		/// name and a short code. They are used as they stand and are not derived from anything in
		/// this class.
		/// </summary>
		internal SydetraPlus()
			: base(15, "Sydetra Plus", "ABP")
		{
			// The custom registrations run before the formulation settings registration. Both
			// happen inside the constructor, so the services exist as soon as construction returns
			// and before any caller gets the instance.
			InitCustomRegistrations();
            // The settings implementation is registered by type, like the conversion handler
            // below. The two mixing engines, by contrast, are built here and registered as
            // ready-made instances.
            this.RegisterServiceByType<JALRILIX.Common.Engines.IFormulationSettings, SydetraPlusFormulationSettings>();
        }

		/// <summary>
		/// Registers three services through the base class: a conversion handler by type, then two
		/// mixing engines as instances. Each engine service key is a MixingEngineBase closed over a
		/// specific input and output model pair. Because of that, the binder-correction engine and
		/// the toner-list engine occupy separate slots and do not replace each other.
		/// </summary>
		private void InitCustomRegistrations()
		{
            // Maps the FormulaConversionHandlerBase service to the SydetraPlus_ConversionHandler
            // implementation type. No instance is created at this point.
            RegisterServiceByType<FormulaConversionHandlerBase, SydetraPlus_ConversionHandler>();

            // The engine is built with this product passed in, so it is tied to this instance
            // rather than shared between products. It is keyed by the binder-correct input and
            // output models.
            RegisterServiceInstanceBy<MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>>(
                new BinderCorrectionEngineSydetraPlus(this)
                );

            // Same pattern as the binder-correction engine, but keyed by the toner-list input and
            // output models. This instance is also given this product.
            RegisterServiceInstanceBy<MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>>(
                new TonerListUpdateEngineSydetraPlus(this)
                );
        }
		#endregion

		#region Override members...
        /// <returns>Returns true if this product is the main parent machine, and false if it's a derived one</returns>
        public override bool IsPrimaryDerived => true;
		/// <summary>
		/// Builds a new DateTime from fixed year, month and day values on every read. No time part
		/// is given, so the value is midnight with DateTimeKind.Unspecified.
		/// </summary>
		public override DateTime IntroductionDate => new DateTime(2000, 8, 19);

        /// <summary>
        /// Registers every ingredient of this product in one pass, with one AddIngredient call per
        /// code. Each call passes the code and an IngredientInfo built from twelve positional
        /// arguments. Entries are ordered by ascending fifth argument, which rises strictly from 1
        /// on the first entry to 34714 on the last, with gaps along the way. To keep that pattern,
        /// a new entry goes where its fifth argument fits, not at the end by default.
        /// </summary>
        protected override void InitializeIngredients()
		{
			// This is the only entry whose ninth argument is nonzero (0.23); every other entry
			// passes 0.0 there. Its IngredientType cast value is also used by no other entry.
			AddIngredient("Q065", new IngredientInfo ((IngredientType)16773120, 0.924 , (ColorGroup)1, (Availability)1, 1, false, 0.0, 0, 0.23 , 0.0 , 0.75 , "Connector"));
			// The fifth argument counts up from here: Q065 is 1, Q110 is 2, Q140 is 3, and so on.
			// The same ColorGroup value, 164, recurs on other entries whose descriptions mention
			// white.
			AddIngredient("Q110", new IngredientInfo ((IngredientType)2, 1.141 , (ColorGroup)164, (Availability)1, 2, false, 0.0, 0, 0.0 , 0.0 , 0.75 , "White"));
			AddIngredient("Q140", new IngredientInfo ((IngredientType)2, 0.97 , (ColorGroup)35, (Availability)1, 3, false, 0.0, 0, 0.0 , 0.0 , 0.75 , "Deep black"));
			AddIngredient("Q160", new IngredientInfo ((IngredientType)2, 0.976 , (ColorGroup)35, (Availability)1, 4, false, 0.0, 0, 0.0 , 0.0 , 0.75 , "Mixing black"));
			// IngredientType 16 appears only here and on Q191 further down. Both descriptions
			// start with "White grey transp.".
			AddIngredient("Q190", new IngredientInfo ((IngredientType)16, 0.974 , (ColorGroup)1, (Availability)1, 5, false, 0.0, 0, 0.0 , 0.0 , 1.1 , "White grey transp."));
			AddIngredient("Q195", new IngredientInfo ((IngredientType)2, 1.0 , (ColorGroup)164, (Availability)2, 6, false, 0.0, 0, 0.0 , 0.0 , 1.1 , "White transparent"));
			// IngredientType 3840 is shared by this entry and most of the pearl, sparkle and SEC
			// colour-shift entries below, even though its ColorGroup matches the blacks.
			AddIngredient("Q198", new IngredientInfo ((IngredientType)3840, 0.984 , (ColorGroup)35, (Availability)1, 7, false, 0.0, 0, 0.0 , 0.0 , 1.1 , "Graphite"));
			AddIngredient("Q231", new IngredientInfo ((IngredientType)2, 1.01 , (ColorGroup)141, (Availability)1, 8, false, 0.0, 0, 0.0 , 0.0 , 1.1 , "Red (orange)"));
			AddIngredient("Q232", new IngredientInfo ((IngredientType)2, 0.962 , (ColorGroup)141, (Availability)1, 9, false, 0.0, 0, 0.0 , 0.0 , 1.1 , "Red transp."));
			// The fifth argument jumps from 9 to 11 here, so values are not contiguous. The
			// description repeats the text used for Q231, so descriptions cannot tell these two
			// entries apart. Only the first argument distinguishes them.
			AddIngredient("Q239", new IngredientInfo ((IngredientType)2, 1.124 , (ColorGroup)141, (Availability)1, 11, false, 0.0, 0, 0.0 , 0.0 , 1.1 , "Red (orange)"));
			AddIngredient("Q271", new IngredientInfo ((IngredientType)2, 0.997 , (ColorGroup)141, (Availability)1, 12, false, 0.0, 0, 0.0 , 0.0 , 1.1 , "Red (violet) transp."));
			AddIngredient("Q279", new IngredientInfo ((IngredientType)2, 0.974 , (ColorGroup)141, (Availability)1, 13, false, 0.0, 0, 0.0 , 0.0 , 1.1 , "Red (violet) transp."));
			AddIngredient("Q325", new IngredientInfo ((IngredientType)2, 1.017 , (ColorGroup)141, (Availability)1, 14, false, 0.0, 0, 0.0 , 0.0 , 1.1 , "Orange (red)"));
			AddIngredient("Q328", new IngredientInfo ((IngredientType)2, 1.042 , (ColorGroup)141, (Availability)1, 15, false, 0.0, 0, 0.0 , 0.0 , 1.1 , "Orange (red) transp."));
			AddIngredient("Q348", new IngredientInfo ((IngredientType)2, 1.03 , (ColorGroup)166, (Availability)1, 16, false, 0.0, 0, 0.0 , 0.0 , 1.1 , "Orange (yellow)"));
			AddIngredient("Q431", new IngredientInfo ((IngredientType)2, 0.98 , (ColorGroup)166, (Availability)2, 17, false, 0.0, 0, 0.0 , 0.0 , 1.0 , "Yellow (green) transp."));
			AddIngredient("Q436", new IngredientInfo ((IngredientType)2, 1.032 , (ColorGroup)166, (Availability)1, 18, false, 0.0, 0, 0.0 , 0.0 , 1.0 , "Yellow (orange) transp."));
			AddIngredient("Q437", new IngredientInfo ((IngredientType)2, 1.099 , (ColorGroup)166, (Availability)1, 19, false, 0.0, 0, 0.0 , 0.0 , 1.0 , "Yellow (orange)"));
			AddIngredient("Q439", new IngredientInfo ((IngredientType)2, 1.003 , (ColorGroup)166, (Availability)1, 20, false, 0.0, 0, 0.0 , 0.0 , 1.0 , "Yellow (orange) transp."));
			AddIngredient("Q452", new IngredientInfo ((IngredientType)2, 1.003 , (ColorGroup)166, (Availability)1, 21, false, 0.0, 0, 0.0 , 0.0 , 1.0 , "Yellow (green)"));
			AddIngredient("Q455", new IngredientInfo ((IngredientType)2, 1.107 , (ColorGroup)166, (Availability)1, 22, false, 0.0, 0, 0.0 , 0.0 , 1.0 , "Yellow (green)"));
			AddIngredient("Q550", new IngredientInfo ((IngredientType)2, 1.038 , (ColorGroup)79, (Availability)1, 23, false, 0.0, 0, 0.0 , 0.0 , 1.0 , "Green (yellow) transp."));
			AddIngredient("Q564", new IngredientInfo ((IngredientType)2, 1.011 , (ColorGroup)79, (Availability)1, 24, false, 0.0, 0, 0.0 , 0.0 , 1.0 , "Green (blue) transp."));
			// ColorGroup is cast from int.MaxValue here and on Q961H, Q964R and Q954G. Every other
			// entry casts a small number. How the enum treats that value depends on the ColorGroup
			// definition.
			AddIngredient("Q652", new IngredientInfo ((IngredientType)2, 0.972 , (ColorGroup)int.MaxValue, (Availability)1, 25, false, 0.0, 0, 0.0 , 0.0 , 1.0 , "Blue (green) transp."));
			AddIngredient("Q671", new IngredientInfo ((IngredientType)2, 0.972 , (ColorGroup)48, (Availability)1, 26, false, 0.0, 0, 0.0 , 0.0 , 1.0 , "Blue (green) transp."));
			AddIngredient("Q673", new IngredientInfo ((IngredientType)2, 0.986 , (ColorGroup)48, (Availability)1, 27, false, 0.0, 0, 0.0 , 0.0 , 1.0 , "Blue (violet) transp."));
			AddIngredient("Q678", new IngredientInfo ((IngredientType)2, 0.973 , (ColorGroup)48, (Availability)2, 28, false, 0.0, 0, 0.0 , 0.0 , 1.0 , "Blue (violet)"));
			AddIngredient("Q725", new IngredientInfo ((IngredientType)2, 0.98 , (ColorGroup)107, (Availability)1, 30, false, 0.0, 0, 0.0 , 0.0 , 1.1 , "Violet (red) transp."));
			AddIngredient("Q726", new IngredientInfo ((IngredientType)2, 0.987 , (ColorGroup)107, (Availability)1, 31, false, 0.0, 0, 0.0 , 0.0 , 1.1 , "Violet (red) transp."));
			AddIngredient("Q766", new IngredientInfo ((IngredientType)2, 0.959 , (ColorGroup)107, (Availability)1, 32, false, 0.0, 0, 0.0 , 0.0 , 1.1 , "Violet (blue) transp."));
			// The Q811 entries share IngredientType 32 and ColorGroup 0. Their fifth argument
			// keeps rising from 33, skipping 37 between Q811M and Q811R. Q811P, which also belongs
			// to this family, sits further down at 61 to keep the ascending order.
			AddIngredient("Q811B", new IngredientInfo ((IngredientType)32, 0.976 , (ColorGroup)0, (Availability)1, 33, false, 0.0, 0, 0.0 , 0.0 , 1.1 , "Metallic fine bright"));
			AddIngredient("Q811E", new IngredientInfo ((IngredientType)32, 0.974 , (ColorGroup)0, (Availability)1, 34, false, 0.0, 0, 0.0 , 0.0 , 1.1 , "Metallic fine"));
			AddIngredient("Q811J", new IngredientInfo ((IngredientType)32, 0.976 , (ColorGroup)0, (Availability)1, 35, false, 0.0, 0, 0.0 , 0.0 , 1.1 , "Metallic sparkle"));
			AddIngredient("Q811M", new IngredientInfo ((IngredientType)32, 0.979 , (ColorGroup)0, (Availability)1, 36, false, 0.0, 0, 0.0 , 0.0 , 1.1 , "Metallic sparkle coarse"));
			AddIngredient("Q811R", new IngredientInfo ((IngredientType)32, 0.979 , (ColorGroup)0, (Availability)1, 38, false, 0.0, 0, 0.0 , 0.0 , 1.1 , "Metallic extra coarse"));
			AddIngredient("Q811U", new IngredientInfo ((IngredientType)32, 0.985 , (ColorGroup)0, (Availability)2, 39, false, 0.0, 0, 0.0 , 0.0 , 1.1 , "Metallic glitter"));
			AddIngredient("Q833G", new IngredientInfo ((IngredientType)32, 0.999 , (ColorGroup)0, (Availability)2, 40, false, 0.0, 0, 0.0 , 0.0 , 1.25 , "Copper (red) metallic"));
			AddIngredient("Q843H", new IngredientInfo ((IngredientType)32, 0.98 , (ColorGroup)0, (Availability)1, 41, false, 0.0, 0, 0.0 , 0.0 , 1.25 , "Yellow (orange) metallic"));
			AddIngredient("Q911M", new IngredientInfo ((IngredientType)3840, 0.99 , (ColorGroup)164, (Availability)1, 42, false, 0.0, 0, 0.0 , 0.0 , 1.25 , "White pearl"));
			AddIngredient("Q914C", new IngredientInfo ((IngredientType)3840, 0.992 , (ColorGroup)164, (Availability)1, 43, false, 0.0, 0, 0.0 , 0.0 , 1.25 , "White pearl, extra fine"));
			AddIngredient("Q914F", new IngredientInfo ((IngredientType)3840, 0.992 , (ColorGroup)164, (Availability)1, 44, false, 0.0, 0, 0.0 , 0.0 , 1.25 , "White pearl, fine"));
			AddIngredient("Q922M", new IngredientInfo ((IngredientType)3840, 0.992 , (ColorGroup)141, (Availability)1, 45, false, 0.0, 0, 0.0 , 0.0 , 1.25 , "Red (orange) pearl"));
			AddIngredient("Q925M", new IngredientInfo ((IngredientType)3840, 0.991 , (ColorGroup)141, (Availability)1, 46, false, 0.0, 0, 0.0 , 0.0 , 1.25 , "Red (violet) pearl"));
			AddIngredient("Q925N", new IngredientInfo ((IngredientType)3840, 0.992 , (ColorGroup)141, (Availability)2, 47, false, 0.0, 0, 0.0 , 0.0 , 1.25 , "Red (orange) pearl"));
			AddIngredient("Q933F", new IngredientInfo ((IngredientType)3840, 0.994 , (ColorGroup)166, (Availability)1, 48, false, 0.0, 0, 0.0 , 0.0 , 1.25 , "Copper (red) pearl fine"));
			AddIngredient("Q933M", new IngredientInfo ((IngredientType)3840, 0.992 , (ColorGroup)166, (Availability)1, 49, false, 0.0, 0, 0.0 , 0.0 , 1.25 , "Copper (red) pearl"));
			AddIngredient("Q941F", new IngredientInfo ((IngredientType)3840, 0.994 , (ColorGroup)166, (Availability)1, 50, false, 0.0, 0, 0.0 , 0.0 , 1.25 , "Yellow (green) pearl"));
			AddIngredient("Q941M", new IngredientInfo ((IngredientType)3840, 0.992 , (ColorGroup)166, (Availability)1, 51, false, 0.0, 0, 0.0 , 0.0 , 1.25 , "Yellow (green) pearl"));
			AddIngredient("Q943M", new IngredientInfo ((IngredientType)3840, 0.992 , (ColorGroup)166, (Availability)1, 52, false, 0.0, 0, 0.0 , 0.0 , 1.25 , "Yellow (orange) pearl"));
			AddIngredient("Q951F", new IngredientInfo ((IngredientType)3840, 0.994 , (ColorGroup)79, (Availability)1, 53, false, 0.0, 0, 0.0 , 0.0 , 1.25 , "Green (yellow) pearl fine"));
			AddIngredient("Q952M", new IngredientInfo ((IngredientType)3840, 0.994 , (ColorGroup)79, (Availability)2, 54, false, 0.0, 0, 0.0 , 0.0 , 1.25 , "Green (blue) pearl"));
			AddIngredient("Q954M", new IngredientInfo ((IngredientType)3840, 0.993 , (ColorGroup)79, (Availability)1, 56, false, 0.0, 0, 0.0 , 0.0 , 1.25 , "Green (yellow) pearl"));
			AddIngredient("Q954S", new IngredientInfo ((IngredientType)3840, 0.992 , (ColorGroup)79, (Availability)1, 57, false, 0.0, 0, 0.0 , 0.0 , 1.25 , "Green (yellow) pearl"));
			AddIngredient("Q975S", new IngredientInfo ((IngredientType)3840, 0.992 , (ColorGroup)107, (Availability)1, 60, false, 0.0, 0, 0.0 , 0.0 , 1.25 , "Violet (blue) pearl"));
			AddIngredient("Q811P", new IngredientInfo ((IngredientType)32, 0.978 , (ColorGroup)0, (Availability)1, 61, false, 0.0, 0, 0.0 , 0.0 , 1.1 , "Metallic coarse"));
			AddIngredient("Q235", new IngredientInfo ((IngredientType)2, 1.02 , (ColorGroup)141, (Availability)1, 62, false, 0.0, 0, 0.0 , 0.0 , 1.1 , "Red (orange) transp."));
			// IngredientType 1048576 is used only by Q090 and Q091. Both carry ColorGroup 1, which
			// also appears on Q065, Q070, Q080, Q190, Q191 and 075.
			AddIngredient("Q090", new IngredientInfo ((IngredientType)1048576, 0.956 , (ColorGroup)1, (Availability)1, 65, false, 0.0, 0, 0.0 , 0.0 , 0.75 , "Interior convertor gloss"));
			AddIngredient("Q091", new IngredientInfo ((IngredientType)1048576, 0.987 , (ColorGroup)1, (Availability)1, 66, false, 0.0, 0, 0.0 , 0.0 , 0.75 , "Interior convertor matt"));
			// IngredientType 1 appears here and on Q080 and 075. All three use ColorGroup 1.
			AddIngredient("Q070", new IngredientInfo ((IngredientType)1, 0.901 , (ColorGroup)1, (Availability)1, 67, false, 0.0, 0, 0.0 , 0.0 , 0.75 , "Transparency Enhancer."));
			AddIngredient("Q191", new IngredientInfo ((IngredientType)16, 1.006 , (ColorGroup)1, (Availability)1, 68, false, 0.0, 0, 0.0 , 0.0 , 1.1 , "White grey transp. extra strong"));
			AddIngredient("Q911H", new IngredientInfo ((IngredientType)3840, 0.942 , (ColorGroup)164, (Availability)1, 69, false, 0.0, 0, 0.0 , 0.0 , 1.25 , "White sparkle"));
			AddIngredient("Q941H", new IngredientInfo ((IngredientType)3840, 0.942 , (ColorGroup)166, (Availability)1, 70, false, 0.0, 0, 0.0 , 0.0 , 1.25 , "Yellow (green) sparkle"));
			AddIngredient("Q923H", new IngredientInfo ((IngredientType)3840, 0.958 , (ColorGroup)141, (Availability)1, 71, false, 0.0, 0, 0.0 , 0.0 , 1.25 , "Red (orange) sparkle"));
			AddIngredient("Q922F", new IngredientInfo ((IngredientType)3840, 0.994 , (ColorGroup)141, (Availability)1, 73, false, 0.0, 0, 0.0 , 0.0 , 1.25 , "Red (orange) pearl fine"));
			AddIngredient("Q961H", new IngredientInfo ((IngredientType)3840, 0.942 , (ColorGroup)int.MaxValue, (Availability)1, 74, false, 0.0, 0, 0.0 , 0.0 , 1.25 , "Blue (green) sparkle"));
			AddIngredient("Q120", new IngredientInfo ((IngredientType)2, 1.397 , (ColorGroup)164, (Availability)1, 75, false, 0.0, 0, 0.0 , 0.0 , 0.75 , "White high strength"));
			AddIngredient("Q951H", new IngredientInfo ((IngredientType)3840, 0.939 , (ColorGroup)79, (Availability)1, 76, false, 0.0, 0, 0.0 , 0.0 , 1.25 , "Green (yellow) sparkle"));
			AddIngredient("Q964R", new IngredientInfo ((IngredientType)3840, 0.992 , (ColorGroup)int.MaxValue, (Availability)1, 77, false, 0.0, 0, 0.0 , 0.0 , 1.25 , "Blue (green) pearl"));
			AddIngredient("Q080", new IngredientInfo ((IngredientType)1, 0.998 , (ColorGroup)1, (Availability)1, 78, false, 0.0, 0, 0.0 , 0.0 , 0.75 , "Single stage convertor"));
			AddIngredient("Q954G", new IngredientInfo ((IngredientType)3840, 0.991 , (ColorGroup)int.MaxValue, (Availability)1, 80, false, 0.0, 0, 0.0 , 0.0 , 1.25 , "Green (blue) pearl"));
			AddIngredient("Q964H", new IngredientInfo ((IngredientType)3840, 0.991 , (ColorGroup)37, (Availability)1, 83, false, 0.0, 0, 0.0 , 0.0 , 1.25 , "Blue (green) pearl fine"));
			AddIngredient("Q432", new IngredientInfo ((IngredientType)2, 0.976 , (ColorGroup)166, (Availability)1, 85, false, 0.0, 0, 0.0 , 0.0 , 1.0 , "Yellow (green) transp."));
			// The last argument switches to 3000.0 for most SEC entries. Elsewhere it takes 0.75,
			// 1.0, 1.1, 1.25, 1.6, 1000.0 or 75000.0.
			AddIngredient("Q879NA", new IngredientInfo ((IngredientType)3840, 0.989 , (ColorGroup)37, (Availability)1, 86, false, 0.0, 0, 0.0 , 0.0 , 3000.0 , "SEC Lilac to Blue"));
			AddIngredient("Q879NB", new IngredientInfo ((IngredientType)3840, 0.984 , (ColorGroup)141, (Availability)2, 87, false, 0.0, 0, 0.0 , 0.0 , 3000.0 , "SEC Red to Green"));
			AddIngredient("Q879ND", new IngredientInfo ((IngredientType)3840, 0.956 , (ColorGroup)107, (Availability)1, 89, false, 0.0, 0, 0.0 , 0.0 , 3000.0 , "SEC Lilac Sparkle"));
			AddIngredient("Q879NF", new IngredientInfo ((IngredientType)3840, 0.957 , (ColorGroup)141, (Availability)2, 90, false, 0.0, 0, 0.0 , 0.0 , 3000.0 , "SEC Red Sparkle"));
			AddIngredient("Q879NG", new IngredientInfo ((IngredientType)3840, 0.988 , (ColorGroup)48, (Availability)1, 91, false, 0.0, 0, 0.0 , 0.0 , 3000.0 , "SEC Turquoise to Gold"));
			AddIngredient("Q878NC", new IngredientInfo ((IngredientType)3840, 0.988 , (ColorGroup)0, (Availability)1, 92, false, 0.0, 0, 0.0 , 0.0 , 3000.0 , "SEC Coarse Sparkling Silver"));
			AddIngredient("Q879NH", new IngredientInfo ((IngredientType)3840, 0.957 , (ColorGroup)37, (Availability)1, 93, false, 0.0, 0, 0.0 , 0.0 , 3000.0 , "SEC Blue (green) Sparkle"));
			AddIngredient("Q878NA", new IngredientInfo ((IngredientType)32, 0.969 , (ColorGroup)0, (Availability)2, 95, false, 0.0, 0, 0.0 , 0.0 , 3000.0 , "SEC Blue Metallic"));
			// The Q877 entries use 75000.0 as the last argument, the largest value in the
			// catalogue. The other SEC families use 3000.0 or 1.6.
			AddIngredient("Q877YA", new IngredientInfo ((IngredientType)3840, 0.989 , (ColorGroup)0, (Availability)1, 96, false, 0.0, 0, 0.0 , 0.0 , 75000.0 , "SEC Gold to Silver"));
			AddIngredient("Q877WA", new IngredientInfo ((IngredientType)3840, 0.989 , (ColorGroup)79, (Availability)1, 97, false, 0.0, 0, 0.0 , 0.0 , 75000.0 , "SEC Silver to Green"));
			AddIngredient("Q878NB", new IngredientInfo ((IngredientType)32, 0.983 , (ColorGroup)0, (Availability)1, 98, false, 0.0, 0, 0.0 , 0.0 , 3000.0 , "SEC Orange (red) Metallic"));
			AddIngredient("Q878NM", new IngredientInfo ((IngredientType)3840, 1.017 , (ColorGroup)0, (Availability)1, 99, false, 0.0, 0, 0.0 , 0.0 , 3000.0 , "SEC Medium Sparkling Silver"));
			AddIngredient("Q879NJ", new IngredientInfo ((IngredientType)3840, 0.989 , (ColorGroup)37, (Availability)1, 100, false, 0.0, 0, 0.0 , 0.0 , 3000.0 , "SEC Gold to Blue"));
			AddIngredient("Q879NC", new IngredientInfo ((IngredientType)3840, 0.992 , (ColorGroup)0, (Availability)1, 101, false, 0.0, 0, 0.0 , 0.0 , 3000.0 , "SEC Coarse Sparkling Silver"));
			AddIngredient("Q879NK", new IngredientInfo ((IngredientType)3840, 0.939 , (ColorGroup)79, (Availability)2, 102, false, 0.0, 0, 0.0 , 0.0 , 3000.0 , "SEC Green to Blue"));
			AddIngredient("Q878NS", new IngredientInfo ((IngredientType)3840, 0.951 , (ColorGroup)0, (Availability)1, 103, false, 0.0, 0, 0.0 , 0.0 , 3000.0 , "SEC Sparkle Silver Rainbow"));
			AddIngredient("Q878NT", new IngredientInfo ((IngredientType)3840, 0.951 , (ColorGroup)0, (Availability)2, 104, false, 0.0, 0, 0.0 , 0.0 , 3000.0 , "SEC Coarse Sparkle Silver Rainbow"));
			AddIngredient("Q877RA", new IngredientInfo ((IngredientType)3840, 0.986 , (ColorGroup)0, (Availability)1, 105, false, 0.0, 0, 0.0 , 0.0 , 75000.0 , "SEC Red to Gold"));
			AddIngredient("Q877GA", new IngredientInfo ((IngredientType)3840, 0.992 , (ColorGroup)0, (Availability)1, 106, false, 0.0, 0, 0.0 , 0.0 , 75000.0 , "SEC Green to Purple"));
			AddIngredient("Q877BB", new IngredientInfo ((IngredientType)3840, 0.986 , (ColorGroup)0, (Availability)1, 107, false, 0.0, 0, 0.0 , 0.0 , 75000.0 , "SEC Cyan to Purple"));
			AddIngredient("Q877BA", new IngredientInfo ((IngredientType)3840, 0.986 , (ColorGroup)0, (Availability)1, 108, false, 0.0, 0, 0.0 , 0.0 , 75000.0 , "SEC Blue to Red"));
			AddIngredient("Q877RB", new IngredientInfo ((IngredientType)3840, 0.986 , (ColorGroup)0, (Availability)1, 109, false, 0.0, 0, 0.0 , 0.0 , 75000.0 , "SEC Magenta to Gold"));
			AddIngredient("Q878SA", new IngredientInfo ((IngredientType)3840, 0.941 , (ColorGroup)0, (Availability)1, 110, false, 0.0, 0, 0.0 , 0.0 , 3000.0 , "SEC Silver Argentum"));
			AddIngredient("Q878NF", new IngredientInfo ((IngredientType)3840, 0.973 , (ColorGroup)0, (Availability)1, 111, false, 0.0, 0, 0.0 , 0.0 , 3000.0 , "SEC Fine Sparklin Silver"));
			// After 111 the fifth argument jumps to 322, then 595, 1318 and higher. From this
			// point on, gaps are large and irregular.
			AddIngredient("Q679", new IngredientInfo ((IngredientType)2, 0.98 , (ColorGroup)48, (Availability)2, 322, false, 0.0, 0, 0.0 , 0.0 , 1.0 , "Violet transp."));
			AddIngredient("Q878ND", new IngredientInfo ((IngredientType)32, 0.968 , (ColorGroup)0, (Availability)1, 595, false, 0.0, 0, 0.0 , 0.0 , 3000.0 , "SEC Blue Metallic"));
			AddIngredient("Q952N", new IngredientInfo ((IngredientType)3840, 0.994 , (ColorGroup)79, (Availability)1, 1318, false, 0.0, 0, 0.0 , 0.0 , 1.25 , "Green (blue) pearl"));
			AddIngredient("Q878NE", new IngredientInfo ((IngredientType)32, 0.965 , (ColorGroup)0, (Availability)1, 1560, false, 0.0, 0, 0.0 , 0.0 , 3000.0 , "SEC Fine Metallic"));
			AddIngredient("Q196", new IngredientInfo ((IngredientType)2, 0.99 , (ColorGroup)164, (Availability)1, 5086, false, 0.0, 0, 0.0 , 0.0 , 1.1 , "White transparent"));
			AddIngredient("Q875BG", new IngredientInfo ((IngredientType)32, 0.986 , (ColorGroup)0, (Availability)1, 5549, false, 0.0, 0, 0.0 , 0.0 , 1.6 , "SEC Brilliant Gold"));
			AddIngredient("Q875MP", new IngredientInfo ((IngredientType)2, 0.919 , (ColorGroup)107, (Availability)1, 5550, false, 0.0, 0, 0.0 , 0.0 , 1.6 , "SEC Midcoat Magenta Pink"));
			AddIngredient("Q875MR", new IngredientInfo ((IngredientType)2, 0.94 , (ColorGroup)141, (Availability)1, 5551, false, 0.0, 0, 0.0 , 0.0 , 1.6 , "SEC Midcoat Maroon Red"));
			AddIngredient("Q875RR", new IngredientInfo ((IngredientType)2, 0.912 , (ColorGroup)141, (Availability)1, 5552, false, 0.0, 0, 0.0 , 0.0 , 1.6 , "SEC Midcoat Rubine Red"));
			AddIngredient("Q875VB", new IngredientInfo ((IngredientType)2, 0.926 , (ColorGroup)140, (Availability)1, 5553, false, 0.0, 0, 0.0 , 0.0 , 1.6 , "SEC Midcoat Violet Blue"));
			// This code has no letter prefix, unlike every other entry. It is still matched
			// literally by the conversion factor and Toners._075 below.
			AddIngredient("075", new IngredientInfo ((IngredientType)1, 1.101 , (ColorGroup)1, (Availability)1, 5554, false, 0.0, 0, 0.0 , 0.0 , 1.0 , "Midc ColorEnhancerLV"));
			// The seven RM entries alternate between IngredientType 3840 and 2 and all use
			// ColorGroup 141. Their fifth arguments rise in uneven steps, such as 6653, 6664 and
			// 6675.
			AddIngredient("RM501", new IngredientInfo ((IngredientType)3840, 0.971 , (ColorGroup)141, (Availability)1, 6653, false, 0.0, 0, 0.0 , 0.0 , 1.6 , "RM GrdCoat FRDRR"));
			AddIngredient("RM502", new IngredientInfo ((IngredientType)3840, 0.971 , (ColorGroup)141, (Availability)1, 6664, false, 0.0, 0, 0.0 , 0.0 , 1.6 , "RM GrdCoat FRDRR(L)"));
			AddIngredient("RM503", new IngredientInfo ((IngredientType)2, 0.93 , (ColorGroup)141, (Availability)1, 6675, false, 0.0, 0, 0.0 , 0.0 , 1.6 , "RM Midcoat FRDRR"));
			AddIngredient("RM504", new IngredientInfo ((IngredientType)3840, 0.852 , (ColorGroup)141, (Availability)1, 6686, false, 0.0, 0, 0.0 , 0.0 , 1.6 , "RM GrdCoat MAZ46V"));
			AddIngredient("RM505", new IngredientInfo ((IngredientType)2, 1.091 , (ColorGroup)141, (Availability)1, 6697, false, 0.0, 0, 0.0 , 0.0 , 1.6 , "RM MidCoat MAZ46V"));
			AddIngredient("RM506", new IngredientInfo ((IngredientType)3840, 0.97 , (ColorGroup)141, (Availability)1, 6901, false, 0.0, 0, 0.0 , 0.0 , 1.6 , "RM GrdCoat FRD U6"));
			AddIngredient("RM507", new IngredientInfo ((IngredientType)2, 1.093 , (ColorGroup)141, (Availability)1, 6912, false, 0.0, 0, 0.0 , 0.0 , 1.6 , "RM MidCoat FRD U6"));
			AddIngredient("Q876SR", new IngredientInfo ((IngredientType)2, 0.972 , (ColorGroup)141, (Availability)1, 14159, false, 0.0, 0, 0.0 , 0.0 , 1.6 , "SEC Midcoat Special Red"));
			AddIngredient("Q875MB", new IngredientInfo ((IngredientType)2, 1.065 , (ColorGroup)37, (Availability)1, 15960, false, 0.0, 0, 0.0 , 0.0 , 1.6 , "SEC Midcoat Marine Blue"));
			// Availability 4 appears only here and on Q240 and Q165. The remaining entries use 1
			// or 2.
			AddIngredient("Q879NL", new IngredientInfo ((IngredientType)3840, 0.995 , (ColorGroup)141, (Availability)4, 28272, false, 0.0, 0, 0.0 , 0.0 , 3000.0 , "SEC Vulcanic Red"));
			AddIngredient("Q878NW", new IngredientInfo ((IngredientType)32, 1.033 , (ColorGroup)0, (Availability)1, 29166, false, 0.0, 0, 0.0 , 0.0 , 3000.0 , "SEC Brilliant Orange"));
			AddIngredient("Q680", new IngredientInfo ((IngredientType)2, 0.977 , (ColorGroup)48, (Availability)1, 30763, false, 0.0, 0, 0.0 , 0.0 , 1.0 , "Violet transp."));
			AddIngredient("Q875RA", new IngredientInfo ((IngredientType)32, 0.998 , (ColorGroup)0, (Availability)1, 31644, false, 0.0, 0, 0.0 , 0.0 , 1.6 , "SEC Red Aluminum"));
			AddIngredient("Q240", new IngredientInfo ((IngredientType)2, 1.0 , (ColorGroup)141, (Availability)4, 33173, false, 0.0, 0, 0.0 , 0.0 , 1.1 , "Red (orange)"));
			AddIngredient("Q878NY", new IngredientInfo ((IngredientType)2, 0.98 , (ColorGroup)166, (Availability)1, 33203, false, 0.0, 0, 0.0 , 0.0 , 1.0 , "Yellow (green) transp."));
			// All eighteen IN entries share a pattern seen nowhere else: second argument 2.0,
			// eighth argument 1 and last argument 1000.0. Every other entry has 0 in the eighth
			// position. Their fifth arguments step by six, from 34173 to 34275.
			AddIngredient("IN7BA", new IngredientInfo ((IngredientType)3840, 2.0 , (ColorGroup)37, (Availability)1, 34173, false, 0.0, 1, 0.0 , 0.0 , 1000.0 , "Blue to Red"));
			AddIngredient("IN7BB", new IngredientInfo ((IngredientType)3840, 2.0 , (ColorGroup)48, (Availability)1, 34179, false, 0.0, 1, 0.0 , 0.0 , 1000.0 , "Cyan to Purple"));
			AddIngredient("IN7GA", new IngredientInfo ((IngredientType)3840, 2.0 , (ColorGroup)79, (Availability)1, 34185, false, 0.0, 1, 0.0 , 0.0 , 1000.0 , "Green to Purple"));
			AddIngredient("IN7RA", new IngredientInfo ((IngredientType)3840, 2.0 , (ColorGroup)141, (Availability)1, 34191, false, 0.0, 1, 0.0 , 0.0 , 1000.0 , "Red to Gold"));
			AddIngredient("IN7RB", new IngredientInfo ((IngredientType)3840, 2.0 , (ColorGroup)107, (Availability)1, 34197, false, 0.0, 1, 0.0 , 0.0 , 1000.0 , "Magenta to Gold"));
			AddIngredient("IN7WA", new IngredientInfo ((IngredientType)3840, 2.0 , (ColorGroup)79, (Availability)1, 34203, false, 0.0, 1, 0.0 , 0.0 , 1000.0 , "Silver to Green"));
			AddIngredient("IN7YA", new IngredientInfo ((IngredientType)3840, 2.0 , (ColorGroup)166, (Availability)1, 34209, false, 0.0, 1, 0.0 , 0.0 , 1000.0 , "Gold to Silver"));
			AddIngredient("IN8NC", new IngredientInfo ((IngredientType)3840, 2.0 , (ColorGroup)164, (Availability)1, 34215, false, 0.0, 1, 0.0 , 0.0 , 1000.0 , "Coarse Sparkling Silver"));
			AddIngredient("IN8NF", new IngredientInfo ((IngredientType)3840, 2.0 , (ColorGroup)164, (Availability)1, 34221, false, 0.0, 1, 0.0 , 0.0 , 1000.0 , "Fine Sparkling Silver"));
			AddIngredient("IN8NS", new IngredientInfo ((IngredientType)3840, 2.0 , (ColorGroup)0, (Availability)1, 34227, false, 0.0, 1, 0.0 , 0.0 , 1000.0 , "Sparkle Silver Rainbow"));
			AddIngredient("IN9NA", new IngredientInfo ((IngredientType)3840, 2.0 , (ColorGroup)140, (Availability)1, 34233, false, 0.0, 1, 0.0 , 0.0 , 1000.0 , "Lilac to Blue"));
			AddIngredient("IN9NC", new IngredientInfo ((IngredientType)3840, 2.0 , (ColorGroup)0, (Availability)1, 34239, false, 0.0, 1, 0.0 , 0.0 , 1000.0 , "Coarse Sparkling Silver"));
			AddIngredient("IN9ND", new IngredientInfo ((IngredientType)3840, 2.0 , (ColorGroup)107, (Availability)1, 34245, false, 0.0, 1, 0.0 , 0.0 , 1000.0 , "Lilac Sparkle"));
			AddIngredient("IN9NE", new IngredientInfo ((IngredientType)3840, 2.0 , (ColorGroup)79, (Availability)1, 34251, false, 0.0, 1, 0.0 , 0.0 , 1000.0 , "Green Sparkle"));
			AddIngredient("IN9NG", new IngredientInfo ((IngredientType)3840, 2.0 , (ColorGroup)48, (Availability)1, 34257, false, 0.0, 1, 0.0 , 0.0 , 1000.0 , "Turquoise to Gold"));
			AddIngredient("IN9NH", new IngredientInfo ((IngredientType)3840, 2.0 , (ColorGroup)37, (Availability)1, 34263, false, 0.0, 1, 0.0 , 0.0 , 1000.0 , "Blue (green) Sparkle"));
			AddIngredient("IN9NJ", new IngredientInfo ((IngredientType)3840, 2.0 , (ColorGroup)37, (Availability)1, 34269, false, 0.0, 1, 0.0 , 0.0 , 1000.0 , "Gold to Blue"));
			AddIngredient("IN9NL", new IngredientInfo ((IngredientType)3840, 2.0 , (ColorGroup)141, (Availability)1, 34275, false, 0.0, 1, 0.0 , 0.0 , 1000.0 , "Vulcanic Red"));
			// Last entry in the catalogue, with the highest fifth argument, 34714. A code added
			// here also needs a matching AddConversionFactor call and Toners constant, so the
			// three lists stay on the same codes.
			AddIngredient("Q165", new IngredientInfo ((IngredientType)2, 0.954 , (ColorGroup)35, (Availability)4, 34714, false, 0.0, 0, 0.0 , 0.0 , 0.75 , "Black ED"));
		}

		/// <summary>
		/// Gives every ingredient code an identity conversion: source and target are the same code
		/// and the factor is 1. Codes appear in alphabetical order, matching the Toners constants.
		/// Calls with the fourth argument false are exactly those whose ingredient has a fifth
		/// argument of 595 or less. Calls that omit it, and so take the parameter default, all have
		/// 1318 or more.
		/// </summary>
		protected override void InitializeConversionFactors()
		{
			// An array initializer evaluates every element, so all 141 calls run before Contains
			// looks at the results. A false in the middle does not stop later registrations. For
			// example, if only the Q165 call returned false, all the others would still be
			// registered and this would then throw. The exception message reads a false return as
			// a duplicate. It does not say which code failed.
			if(new bool[] {
			    this.AddConversionFactor("075", "075", 1),
			    this.AddConversionFactor("IN7BA", "IN7BA", 1),
			    this.AddConversionFactor("IN7BB", "IN7BB", 1),
			    this.AddConversionFactor("IN7GA", "IN7GA", 1),
			    this.AddConversionFactor("IN7RA", "IN7RA", 1),
			    this.AddConversionFactor("IN7RB", "IN7RB", 1),
			    this.AddConversionFactor("IN7WA", "IN7WA", 1),
			    this.AddConversionFactor("IN7YA", "IN7YA", 1),
			    this.AddConversionFactor("IN8NC", "IN8NC", 1),
			    this.AddConversionFactor("IN8NF", "IN8NF", 1),
			    this.AddConversionFactor("IN8NS", "IN8NS", 1),
			    this.AddConversionFactor("IN9NA", "IN9NA", 1),
			    this.AddConversionFactor("IN9NC", "IN9NC", 1),
			    this.AddConversionFactor("IN9ND", "IN9ND", 1),
			    this.AddConversionFactor("IN9NE", "IN9NE", 1),
			    this.AddConversionFactor("IN9NG", "IN9NG", 1),
			    this.AddConversionFactor("IN9NH", "IN9NH", 1),
			    this.AddConversionFactor("IN9NJ", "IN9NJ", 1),
			    this.AddConversionFactor("IN9NL", "IN9NL", 1),
			    this.AddConversionFactor("Q065", "Q065", 1,false),
			    this.AddConversionFactor("Q070", "Q070", 1,false),
			    this.AddConversionFactor("Q080", "Q080", 1,false),
			    this.AddConversionFactor("Q090", "Q090", 1,false),
			    this.AddConversionFactor("Q091", "Q091", 1,false),
			    this.AddConversionFactor("Q110", "Q110", 1,false),
			    this.AddConversionFactor("Q120", "Q120", 1,false),
			    this.AddConversionFactor("Q140", "Q140", 1,false),
			    this.AddConversionFactor("Q160", "Q160", 1,false),
			    this.AddConversionFactor("Q165", "Q165", 1),
			    this.AddConversionFactor("Q190", "Q190", 1,false),
			    this.AddConversionFactor("Q191", "Q191", 1,false),
			    this.AddConversionFactor("Q195", "Q195", 1,false),
			    this.AddConversionFactor("Q196", "Q196", 1),
			    this.AddConversionFactor("Q198", "Q198", 1,false),
			    this.AddConversionFactor("Q231", "Q231", 1,false),
			    this.AddConversionFactor("Q232", "Q232", 1,false),
			    this.AddConversionFactor("Q235", "Q235", 1,false),
			    this.AddConversionFactor("Q239", "Q239", 1,false),
			    this.AddConversionFactor("Q240", "Q240", 1),
			    this.AddConversionFactor("Q271", "Q271", 1,false),
			    this.AddConversionFactor("Q279", "Q279", 1,false),
			    this.AddConversionFactor("Q325", "Q325", 1,false),
			    this.AddConversionFactor("Q328", "Q328", 1,false),
			    this.AddConversionFactor("Q348", "Q348", 1,false),
			    this.AddConversionFactor("Q431", "Q431", 1,false),
			    this.AddConversionFactor("Q432", "Q432", 1,false),
			    this.AddConversionFactor("Q436", "Q436", 1,false),
			    this.AddConversionFactor("Q437", "Q437", 1,false),
			    this.AddConversionFactor("Q439", "Q439", 1,false),
			    this.AddConversionFactor("Q452", "Q452", 1,false),
			    this.AddConversionFactor("Q455", "Q455", 1,false),
			    this.AddConversionFactor("Q550", "Q550", 1,false),
			    this.AddConversionFactor("Q564", "Q564", 1,false),
			    this.AddConversionFactor("Q652", "Q652", 1,false),
			    this.AddConversionFactor("Q671", "Q671", 1,false),
			    this.AddConversionFactor("Q673", "Q673", 1,false),
			    this.AddConversionFactor("Q678", "Q678", 1,false),
			    this.AddConversionFactor("Q679", "Q679", 1,false),
			    this.AddConversionFactor("Q680", "Q680", 1),
			    this.AddConversionFactor("Q725", "Q725", 1,false),
			    this.AddConversionFactor("Q726", "Q726", 1,false),
			    this.AddConversionFactor("Q766", "Q766", 1,false),
			    this.AddConversionFactor("Q811B", "Q811B", 1,false),
			    this.AddConversionFactor("Q811E", "Q811E", 1,false),
			    this.AddConversionFactor("Q811J", "Q811J", 1,false),
			    this.AddConversionFactor("Q811M", "Q811M", 1,false),
			    this.AddConversionFactor("Q811P", "Q811P", 1,false),
			    this.AddConversionFactor("Q811R", "Q811R", 1,false),
			    this.AddConversionFactor("Q811U", "Q811U", 1,false),
			    this.AddConversionFactor("Q833G", "Q833G", 1,false),
			    this.AddConversionFactor("Q843H", "Q843H", 1,false),
			    this.AddConversionFactor("Q875BG", "Q875BG", 1),
			    this.AddConversionFactor("Q875MB", "Q875MB", 1),
			    this.AddConversionFactor("Q875MP", "Q875MP", 1),
			    this.AddConversionFactor("Q875MR", "Q875MR", 1),
			    this.AddConversionFactor("Q875RA", "Q875RA", 1),
			    this.AddConversionFactor("Q875RR", "Q875RR", 1),
			    this.AddConversionFactor("Q875VB", "Q875VB", 1),
			    this.AddConversionFactor("Q876SR", "Q876SR", 1),
			    this.AddConversionFactor("Q877BA", "Q877BA", 1,false),
			    this.AddConversionFactor("Q877BB", "Q877BB", 1,false),
			    this.AddConversionFactor("Q877GA", "Q877GA", 1,false),
			    this.AddConversionFactor("Q877RA", "Q877RA", 1,false),
			    this.AddConversionFactor("Q877RB", "Q877RB", 1,false),
			    this.AddConversionFactor("Q877WA", "Q877WA", 1,false),
			    this.AddConversionFactor("Q877YA", "Q877YA", 1,false),
			    this.AddConversionFactor("Q878NA", "Q878NA", 1,false),
			    this.AddConversionFactor("Q878NB", "Q878NB", 1,false),
			    this.AddConversionFactor("Q878NC", "Q878NC", 1,false),
			    this.AddConversionFactor("Q878ND", "Q878ND", 1,false),
			    this.AddConversionFactor("Q878NE", "Q878NE", 1),
			    this.AddConversionFactor("Q878NF", "Q878NF", 1,false),
			    this.AddConversionFactor("Q878NM", "Q878NM", 1,false),
			    this.AddConversionFactor("Q878NS", "Q878NS", 1,false),
			    this.AddConversionFactor("Q878NT", "Q878NT", 1,false),
			    this.AddConversionFactor("Q878NW", "Q878NW", 1),
			    this.AddConversionFactor("Q878NY", "Q878NY", 1),
			    this.AddConversionFactor("Q878SA", "Q878SA", 1,false),
			    this.AddConversionFactor("Q879NA", "Q879NA", 1,false),
			    this.AddConversionFactor("Q879NB", "Q879NB", 1,false),
			    this.AddConversionFactor("Q879NC", "Q879NC", 1,false),
			    this.AddConversionFactor("Q879ND", "Q879ND", 1,false),
			    this.AddConversionFactor("Q879NF", "Q879NF", 1,false),
			    this.AddConversionFactor("Q879NG", "Q879NG", 1,false),
			    this.AddConversionFactor("Q879NH", "Q879NH", 1,false),
			    this.AddConversionFactor("Q879NJ", "Q879NJ", 1,false),
			    this.AddConversionFactor("Q879NK", "Q879NK", 1,false),
			    this.AddConversionFactor("Q879NL", "Q879NL", 1),
			    this.AddConversionFactor("Q911H", "Q911H", 1,false),
			    this.AddConversionFactor("Q911M", "Q911M", 1,false),
			    this.AddConversionFactor("Q914C", "Q914C", 1,false),
			    this.AddConversionFactor("Q914F", "Q914F", 1,false),
			    this.AddConversionFactor("Q922F", "Q922F", 1,false),
			    this.AddConversionFactor("Q922M", "Q922M", 1,false),
			    this.AddConversionFactor("Q923H", "Q923H", 1,false),
			    this.AddConversionFactor("Q925M", "Q925M", 1,false),
			    this.AddConversionFactor("Q925N", "Q925N", 1,false),
			    this.AddConversionFactor("Q933F", "Q933F", 1,false),
			    this.AddConversionFactor("Q933M", "Q933M", 1,false),
			    this.AddConversionFactor("Q941F", "Q941F", 1,false),
			    this.AddConversionFactor("Q941H", "Q941H", 1,false),
			    this.AddConversionFactor("Q941M", "Q941M", 1,false),
			    this.AddConversionFactor("Q943M", "Q943M", 1,false),
			    this.AddConversionFactor("Q951F", "Q951F", 1,false),
			    this.AddConversionFactor("Q951H", "Q951H", 1,false),
			    this.AddConversionFactor("Q952M", "Q952M", 1,false),
			    this.AddConversionFactor("Q952N", "Q952N", 1),
			    this.AddConversionFactor("Q954G", "Q954G", 1,false),
			    this.AddConversionFactor("Q954M", "Q954M", 1,false),
			    this.AddConversionFactor("Q954S", "Q954S", 1,false),
			    this.AddConversionFactor("Q961H", "Q961H", 1,false),
			    this.AddConversionFactor("Q964H", "Q964H", 1,false),
			    this.AddConversionFactor("Q964R", "Q964R", 1,false),
			    this.AddConversionFactor("Q975S", "Q975S", 1,false),
			    this.AddConversionFactor("RM501", "RM501", 1),
			    this.AddConversionFactor("RM502", "RM502", 1),
			    this.AddConversionFactor("RM503", "RM503", 1),
			    this.AddConversionFactor("RM504", "RM504", 1),
			    this.AddConversionFactor("RM505", "RM505", 1),
			    this.AddConversionFactor("RM506", "RM506", 1),
			    this.AddConversionFactor("RM507", "RM507", 1)}.Contains(false))
			{ throw new Exception("Duplicate conversion factor found."); }
		}
		#endregion Override members...
		/// <summary>
		/// Holds one compile-time string constant per ingredient code, in the same alphabetical
		/// order as the conversion list. Other code can then name a code instead of repeating the
		/// literal. The class is nested and internal, so these names are reachable only inside this
		/// assembly. Because they are const, callers in the assembly compile the string values in
		/// directly.
		/// </summary>
		internal static class Toners
		{
			/// <summary>
			/// Each constant name is its code with a leading underscore. The underscore is needed
			/// because a C# identifier cannot start with a digit, as with "075". It is applied to
			/// every constant for a uniform pattern, so _Q811B holds "Q811B".
			/// </summary>
			internal const string _075 = "075";
			internal const string _IN7BA = "IN7BA";
			internal const string _IN7BB = "IN7BB";
			internal const string _IN7GA = "IN7GA";
			internal const string _IN7RA = "IN7RA";
			internal const string _IN7RB = "IN7RB";
			internal const string _IN7WA = "IN7WA";
			internal const string _IN7YA = "IN7YA";
			internal const string _IN8NC = "IN8NC";
			internal const string _IN8NF = "IN8NF";
			internal const string _IN8NS = "IN8NS";
			internal const string _IN9NA = "IN9NA";
			internal const string _IN9NC = "IN9NC";
			internal const string _IN9ND = "IN9ND";
			internal const string _IN9NE = "IN9NE";
			internal const string _IN9NG = "IN9NG";
			internal const string _IN9NH = "IN9NH";
			internal const string _IN9NJ = "IN9NJ";
			internal const string _IN9NL = "IN9NL";
			/// <summary>
			/// The Q-prefixed constants start here. They follow the same alphabetical order as the
			/// conversion list, so the Q065 call there lines up with this constant.
			/// </summary>
			internal const string _Q065 = "Q065";
			internal const string _Q070 = "Q070";
			internal const string _Q080 = "Q080";
			internal const string _Q090 = "Q090";
			internal const string _Q091 = "Q091";
			internal const string _Q110 = "Q110";
			internal const string _Q120 = "Q120";
			internal const string _Q140 = "Q140";
			internal const string _Q160 = "Q160";
			internal const string _Q165 = "Q165";
			internal const string _Q190 = "Q190";
			internal const string _Q191 = "Q191";
			internal const string _Q195 = "Q195";
			internal const string _Q196 = "Q196";
			internal const string _Q198 = "Q198";
			internal const string _Q231 = "Q231";
			internal const string _Q232 = "Q232";
			internal const string _Q235 = "Q235";
			internal const string _Q239 = "Q239";
			internal const string _Q240 = "Q240";
			internal const string _Q271 = "Q271";
			internal const string _Q279 = "Q279";
			internal const string _Q325 = "Q325";
			internal const string _Q328 = "Q328";
			internal const string _Q348 = "Q348";
			internal const string _Q431 = "Q431";
			internal const string _Q432 = "Q432";
			internal const string _Q436 = "Q436";
			internal const string _Q437 = "Q437";
			internal const string _Q439 = "Q439";
			internal const string _Q452 = "Q452";
			internal const string _Q455 = "Q455";
			internal const string _Q550 = "Q550";
			internal const string _Q564 = "Q564";
			internal const string _Q652 = "Q652";
			internal const string _Q671 = "Q671";
			internal const string _Q673 = "Q673";
			internal const string _Q678 = "Q678";
			internal const string _Q679 = "Q679";
			internal const string _Q680 = "Q680";
			internal const string _Q725 = "Q725";
			internal const string _Q726 = "Q726";
			internal const string _Q766 = "Q766";
			internal const string _Q811B = "Q811B";
			internal const string _Q811E = "Q811E";
			internal const string _Q811J = "Q811J";
			internal const string _Q811M = "Q811M";
			internal const string _Q811P = "Q811P";
			internal const string _Q811R = "Q811R";
			internal const string _Q811U = "Q811U";
			internal const string _Q833G = "Q833G";
			internal const string _Q843H = "Q843H";
			/// <summary>
			/// The Q875 constants are all codes whose ingredients use last argument 1.6. Their
			/// conversion calls omit the fourth argument.
			/// </summary>
			internal const string _Q875BG = "Q875BG";
			internal const string _Q875MB = "Q875MB";
			internal const string _Q875MP = "Q875MP";
			internal const string _Q875MR = "Q875MR";
			internal const string _Q875RA = "Q875RA";
			internal const string _Q875RR = "Q875RR";
			internal const string _Q875VB = "Q875VB";
			internal const string _Q876SR = "Q876SR";
			internal const string _Q877BA = "Q877BA";
			internal const string _Q877BB = "Q877BB";
			internal const string _Q877GA = "Q877GA";
			internal const string _Q877RA = "Q877RA";
			internal const string _Q877RB = "Q877RB";
			internal const string _Q877WA = "Q877WA";
			internal const string _Q877YA = "Q877YA";
			internal const string _Q878NA = "Q878NA";
			internal const string _Q878NB = "Q878NB";
			internal const string _Q878NC = "Q878NC";
			internal const string _Q878ND = "Q878ND";
			internal const string _Q878NE = "Q878NE";
			internal const string _Q878NF = "Q878NF";
			internal const string _Q878NM = "Q878NM";
			internal const string _Q878NS = "Q878NS";
			internal const string _Q878NT = "Q878NT";
			internal const string _Q878NW = "Q878NW";
			internal const string _Q878NY = "Q878NY";
			internal const string _Q878SA = "Q878SA";
			internal const string _Q879NA = "Q879NA";
			internal const string _Q879NB = "Q879NB";
			internal const string _Q879NC = "Q879NC";
			internal const string _Q879ND = "Q879ND";
			internal const string _Q879NF = "Q879NF";
			internal const string _Q879NG = "Q879NG";
			internal const string _Q879NH = "Q879NH";
			internal const string _Q879NJ = "Q879NJ";
			internal const string _Q879NK = "Q879NK";
			internal const string _Q879NL = "Q879NL";
			internal const string _Q911H = "Q911H";
			internal const string _Q911M = "Q911M";
			internal const string _Q914C = "Q914C";
			internal const string _Q914F = "Q914F";
			internal const string _Q922F = "Q922F";
			internal const string _Q922M = "Q922M";
			internal const string _Q923H = "Q923H";
			internal const string _Q925M = "Q925M";
			internal const string _Q925N = "Q925N";
			internal const string _Q933F = "Q933F";
			internal const string _Q933M = "Q933M";
			internal const string _Q941F = "Q941F";
			internal const string _Q941H = "Q941H";
			internal const string _Q941M = "Q941M";
			internal const string _Q943M = "Q943M";
			internal const string _Q951F = "Q951F";
			internal const string _Q951H = "Q951H";
			internal const string _Q952M = "Q952M";
			internal const string _Q952N = "Q952N";
			internal const string _Q954G = "Q954G";
			internal const string _Q954M = "Q954M";
			internal const string _Q954S = "Q954S";
			internal const string _Q961H = "Q961H";
			internal const string _Q964H = "Q964H";
			internal const string _Q964R = "Q964R";
			internal const string _Q975S = "Q975S";
			/// <summary>
			/// The RM constants close the list, matching the last seven conversion calls and the RM
			/// ingredient entries.
			/// </summary>
			internal const string _RM501 = "RM501";
			internal const string _RM502 = "RM502";
			internal const string _RM503 = "RM503";
			internal const string _RM504 = "RM504";
			internal const string _RM505 = "RM505";
			internal const string _RM506 = "RM506";
			/// <summary>
			/// Last constant. A code added to the ingredient and conversion lists needs a new
			/// constant here too if other code is to refer to it by name.
			/// </summary>
			internal const string _RM507 = "RM507";
		}

	}
}

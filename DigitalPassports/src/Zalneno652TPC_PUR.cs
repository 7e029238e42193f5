/*
 * Defines one product as a sealed subclass of ZENBEZAProduct. Its constructor registers services:
 * custom conversion and mixing services first, then formulation settings. Its overrides of base
 * members fill an ingredient table and a conversion-factor table, and its nested types supply a
 * conversion handler collection and the toner code strings. The nested Toners constants are the
 * shared keys. Every ingredient added is named by one of them, and all but one conversion pair use
 * the same constant on both sides. The nested collection builds five gloss-level handlers from the
 * family product and derived product name held by its base.
 */
namespace JALRILIX.Products
{
    using SELROTEC.DDC.Fractal;
    using JALRILIX.Common.Entities;
    using JALRILIX.Common.Engines.FormulaConversion;
    using JALRILIX.Common.Engines;
    using JALRILIX.Common.Engines.MixingRules;
    using JALRILIX.Common.Engines.MixingRules.Models;
    using JALRILIX.Products.Customizations.MixingRules;
    using JALRILIX.Products.Customizations.FormulaConversion;
    using System;
    using System.Runtime.InteropServices;
    using System.Linq;

    /// <summary>
    /// ComVisible(false) keeps this type out of COM exposure even if the assembly as a whole is COM
    /// visible. Because the class is sealed, no other product can derive from it.
    /// </summary>
    [ComVisible(false)]
    public sealed class Zalneno652TPC_PUR : ZENBEZAProduct
    {
        #region Initialization

        /// <summary>
        /// The constructor is internal, so only code in the same assembly can create the product.
        /// The base receives three fixed values: a number, the display name and a short code. The
        /// rest of the constructor only registers services.
        /// </summary>
        internal Zalneno652TPC_PUR()
            : base(998, "Zalneno 652 TPC-PUR", "S652")
        {
            // Custom registrations are made before the formulation settings one below. The two
            // sets use different service types, so neither replaces the other here.
            this.InitCustomRegistrations();

            // Formulation settings are registered by type, so an instance is made from
            // Zalneno652TPC_PURFormulationSettings and not passed in here.
            this.RegisterServiceByType
            <
                IFormulationSettings,
                Zalneno652TPC_PURFormulationSettings
            >();
        }

        /// <summary>
        /// Registers three services: the conversion handler collection by type, and two mixing
        /// engines as ready-made instances. The generic arguments name the service first and the
        /// implementation second, so code that asks the product for ConversionHandlerCollection or
        /// one of the two MixingEngineBase pairs gets this product's choice.
        /// </summary>
        private void InitCustomRegistrations()
        {
            // Maps ConversionHandlerCollection to the nested Zalneno652Collection. That class's
            // only constructor takes a ProductFamily and a ZENBEZAProduct, so whatever builds it
            // from this type registration must be able to supply both.
            this.RegisterServiceByType
            <
                ConversionHandlerCollection,
                Zalneno652Collection
            >();

            // The engine for the binder-correction input/output pair is registered as a
            // BinderCorrectionNotSupported instance built here, one per product object, rather
            // than as a type.
            this.RegisterServiceInstanceBy
            <
                MixingEngineBase
                <
                    MixingBinderCorrectInput,
                    MixingBinderCorrectOutput
                >
            >
            (
                new BinderCorrectionNotSupported()
            );

            // Same pattern for the toner-list pair: one TonerListUpdateNotSupported object,
            // created when the product is constructed, is registered under
            // MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>. That is a separate
            // service from the binder pair above because the type arguments differ.
            this.RegisterServiceInstanceBy
            <
                MixingEngineBase
                <
                    MixingTonerListInput,
                    MixingTonerListOutput
                >
            >
            (
                new TonerListUpdateNotSupported()
            );
        }
		
		/// <summary>
		/// Always false for this product. The property has no backing state, so the value cannot
		/// change after construction.
		/// </summary>
		public override bool IsPrimaryDerived
        {
            get { return false; }
        }

		/// <summary>
		/// Builds a new DateTime on every read from three fixed parts. The value has no time of day
		/// and DateTimeKind.Unspecified, so comparisons with UTC or local values take it as it
		/// stands, without conversion.
		/// </summary>
		public override System.DateTime IntroductionDate
        {
            get { return new DateTime(2016, 11, 13); }
        }
		
		#endregion

        #region Ingredients

        /// <summary>
        /// Registers every constant in the nested Toners class as an ingredient, one AddIngredient
        /// call each, keyed by the code string. Every entry is InUse and passes false as the sixth
        /// argument. The integer arguments are all distinct and rise in listing order, with gaps.
        /// The trailing string is a display name and is not unique: GJ50-2101 and GJ50-3102 both
        /// read Red, so only the code tells them apart.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // active dyes
            AddIngredient(Toners._GJ50_9008, new IngredientInfo(IngredientType.Dye, 1.07, ColorGroup.Catalpa, Availability.InUse, 31488, false, 0, 10, 0, 0, 0, "WENGE BLACK")); //Dyeing
            AddIngredient(Toners._GJ50_9005, new IngredientInfo(IngredientType.Dye, 1.05, ColorGroup.Catalpa, Availability.InUse, 31489, false, 0, 10, 0, 0, 0, "DARK 5")); //Dyeing

            // non colored ingredients
            AddIngredient(Toners._GJ50_0067, new IngredientInfo(IngredientType.Non, 1.03, ColorGroup.Non, Availability.InUse, 31490, false, 0, 10, 0, 0, 0, "Zalneno Thickener")); //paper softner + antioxidant
            AddIngredient(Toners._GJ50_0002, new IngredientInfo(IngredientType.Non, 1.84, ColorGroup.Non, Availability.InUse, 31491, false, 0, 10, 0, 0, 0, "Extender")); //binder
            AddIngredient(Toners._GJ50_0004, new IngredientInfo(IngredientType.InactiveSolid, 1.12, ColorGroup.Non, Availability.InUse, 31492, false, 0, 10, 0, 0, 0, "Salcomat2")); //anti-agglomerant

            
            // metamerism
            AddIngredient(Toners._GJ50_0032, new IngredientInfo(IngredientType.Anti, 0.98, ColorGroup.Non, Availability.InUse, 31493, false, 0, 10, 0, 0, 0, "Texturing Paste")); //combined anti metamer/anti hammer control (Used only in conjunction with plate)
            AddIngredient(Toners._GJ50_0030, new IngredientInfo(IngredientType.Anti, 1.006, ColorGroup.Non, Availability.InUse, 31494, false, 0, 10, 0, 0, 0, "TXT Flow")); 

            // plate
            AddIngredient(Toners._GJ50_7001, new IngredientInfo(IngredientType.Metallic, 1.92, ColorGroup.Solid, Availability.InUse, 31495, false, 0, 10, 0, 0, 0, "Plate Like")); //Composite Silica Gel added.
			// RX064278 is the only entry whose tail is 0, 0, 0, 0, 1, and the only code outside
			// the GJ50 and GK44 series.
			AddIngredient(Toners._RX064278, new IngredientInfo(IngredientType.Metallic, 1.55, ColorGroup.Solid, Availability.InUse, 31496, false, 0, 0, 0, 0, 1, "ALUALPATE 7640 NS")); //combined combination of low bulking (30OP) clay pigment (GA00-7050), a silica  matting agent (GC00-7100)  and talc  surface modified to combine  stearates  for improved hardness and slip
            
            // metallics
            AddIngredient(Toners._GJ50_9010, new IngredientInfo(IngredientType.Metallic, 1.1, ColorGroup.Solid, Availability.InUse, 31497, false, 0, 10, 0, 0, 0, "SALCOMETAL 6")); //cool
            AddIngredient(Toners._GJ50_9014, new IngredientInfo(IngredientType.Metallic, 1.1, ColorGroup.Solid, Availability.InUse, 31498, false, 0, 10, 0, 0, 0, "SALCOMETAL 8")); //green
            AddIngredient(Toners._GJ50_910H, new IngredientInfo(IngredientType.Metallic, 1.13, ColorGroup.Solid, Availability.InUse, 31499, false, 0, 10, 0, 0, 0, "SALCOMETAL 9")); //warm
            AddIngredient(Toners._GJ50_920H, new IngredientInfo(IngredientType.Metallic, 1.07, ColorGroup.Solid, Availability.InUse, 31500, false, 0, 10, 0, 0, 0, "SALCOMETAL 10"));//untarnish

            // GJ50-9595 is listed apart from the four metallics above but has the same type, group
            // and tail as they do.
            AddIngredient(Toners._GJ50_9595, new IngredientInfo(IngredientType.Metallic, 1.15, ColorGroup.Solid, Availability.InUse, 31502, false, 0, 10, 0, 0, 0, "SALCOMETAL 4")); //Stardust Gold paste. Next level above cu540pr 

            // pearlescents
            AddIngredient(Toners._GJ50_9301, new IngredientInfo(IngredientType.Pearl, 1.27, ColorGroup.Russet, Availability.InUse, 31503, false, 0, 10, 0, 0, 0, "RUSSET PEARL")); //RUSSET PEARL
            AddIngredient(Toners._GJ50_9303, new IngredientInfo(IngredientType.Pearl, 1.25, ColorGroup.Ultramarine, Availability.InUse, 31504, false, 0, 10, 0, 0, 0, "BLUE PEARL")); //BLUE PEARL
            AddIngredient(Toners._GJ50_9305, new IngredientInfo(IngredientType.Pearl, 1.25, ColorGroup.AmazonGreen, Availability.InUse, 31505, false, 0, 10, 0, 0, 0, "GREEN PEARL")); //GREEN PEARL
            AddIngredient(Toners._GJ50_9308, new IngredientInfo(IngredientType.Pearl, 1.228, ColorGroup.SandyBark, Availability.InUse, 31506, false, 0, 10, 0, 0, 0, "WHITE PEARL")); //WHITE PEARL
            AddIngredient(Toners._GJ50_9309, new IngredientInfo(IngredientType.Pearl, 1.256, ColorGroup.Russet, Availability.InUse, 31507, false, 0, 10, 0, 0, 0, "RED PEARL")); //RED PEARL
            AddIngredient(Toners._GJ50_9310, new IngredientInfo(IngredientType.Pearl, 1.1, ColorGroup.Claret, Availability.InUse, 31508, false, 0, 10, 0, 0, 0, "GOLD PEARL")); //GOLD PEARL
            AddIngredient(Toners._GJ50_9311, new IngredientInfo(IngredientType.Pearl, 1.157, ColorGroup.Russet, Availability.InUse, 31509, false, 0, 10, 0, 0, 0, "COPPER PEARL")); //COPPER PEARL
            AddIngredient(Toners._GJ50_9312, new IngredientInfo(IngredientType.Pearl, 1.233, ColorGroup.Orchid, Availability.InUse, 31510, false, 0, 10, 0, 0, 0, "VIOLETT PEARL")); //VIOLETT PEARL
            AddIngredient(Toners._GJ50_9313, new IngredientInfo(IngredientType.Pearl, 1.243, ColorGroup.Chianti, Availability.InUse, 31511, false, 0, 10, 0, 0, 0, "YELLOW PEARL")); //YELLOW PEARL
            AddIngredient(Toners._GJ50_9314, new IngredientInfo(IngredientType.Pearl, 1.251, ColorGroup.SandyBark, Availability.InUse, 31512, false, 0, 10, 0, 0, 0, "FINE SILVER PEARL")); //FINE SILVER PEARL
            AddIngredient(Toners._GJ50_9315, new IngredientInfo(IngredientType.Pearl, 1.25, ColorGroup.Ultramarine, Availability.InUse, 31513, false, 0, 10, 0, 0, 0, "FINE BLUE PEARL")); //FINE BLUE PEARL
            AddIngredient(Toners._GJ50_9316, new IngredientInfo(IngredientType.Pearl, 1.248, ColorGroup.Chianti, Availability.InUse, 31514, false, 0, 10, 0, 0, 0, "FINE GOLD PEARL")); //FINE GOLD PEARL

            // Colored ingredients
            AddIngredient(Toners._GJ50_1103, new IngredientInfo(IngredientType.Dye, 1.09, ColorGroup.Chianti, Availability.InUse, 31515, false, 0, 10, 0, 0, 0, "Yellow"));
            AddIngredient(Toners._GJ50_2101, new IngredientInfo(IngredientType.Dye, 1.122, ColorGroup.Tallow, Availability.InUse, 31516, false, 0, 10, 0, 0, 0, "Red"));
            AddIngredient(Toners._GJ50_3102, new IngredientInfo(IngredientType.Dye, 1.174, ColorGroup.Russet, Availability.InUse, 31517, false, 0, 10, 0, 0, 0, "Red"));
            AddIngredient(Toners._GJ50_0049, new IngredientInfo(IngredientType.Dye, 1.34, ColorGroup.Mustang, Availability.InUse, 31518, false, 0, 10, 0, 0, 0, "micro titanium white"));
            AddIngredient(Toners._GJ50_0001, new IngredientInfo(IngredientType.Dye, 1.74, ColorGroup.Mustang, Availability.InUse, 31519, false, 0, 10, 0, 0, 0, "WHITE")); //Stock White Ink
            AddIngredient(Toners._GJ50_1001, new IngredientInfo(IngredientType.Dye, 1.7, ColorGroup.Chianti, Availability.InUse, 31520, false, 0, 10, 0, 0, 0, "OCRA YELLOW"));
            AddIngredient(Toners._GJ50_1003, new IngredientInfo(IngredientType.Dye, 1.11, ColorGroup.Chianti, Availability.InUse, 31521, false, 0, 10, 0, 0, 0, "KLONDIKE YELLOW 21"));
            AddIngredient(Toners._GJ50_1004, new IngredientInfo(IngredientType.Dye, 1.36, ColorGroup.Chianti, Availability.InUse, 31522, false, 0, 10, 0, 0, 0, "CITROUS YELLOW 19")); //Yellow Ink
            AddIngredient(Toners._GJ50_1015, new IngredientInfo(IngredientType.Dye, 1.11, ColorGroup.Chianti, Availability.InUse, 31524, false, 0, 10, 0, 0, 0, "SPRINGLIKE YELLOW 11")); //Yellow Pigment
            AddIngredient(Toners._GJ50_1016, new IngredientInfo(IngredientType.Dye, 1.07, ColorGroup.Chianti, Availability.InUse, 31525, false, 0, 10, 0, 0, 0, "DAWSON YELLOW"));
            AddIngredient(Toners._GJ50_1019, new IngredientInfo(IngredientType.Dye, 1.048, ColorGroup.Chianti, Availability.InUse, 31526, false, 0, 10, 0, 0, 0, "SHARP YELLOW"));
            AddIngredient(Toners._GJ50_1020, new IngredientInfo(IngredientType.Dye, 1.121, ColorGroup.Chianti, Availability.InUse, 31527, false, 0, 10, 0, 0, 0, "YOT"));
            AddIngredient(Toners._GJ50_2010, new IngredientInfo(IngredientType.Dye, 1.01, ColorGroup.Tallow, Availability.InUse, 31529, false, 0, 10, 0, 0, 0, "MAE WEST ORANGE 31"));
            AddIngredient(Toners._GJ50_2037, new IngredientInfo(IngredientType.Dye, 1.13, ColorGroup.Tallow, Availability.InUse, 31531, false, 0, 10, 0, 0, 0, "SUNSET ORANGE"));
            AddIngredient(Toners._GJ50_3003, new IngredientInfo(IngredientType.Dye, 1.76, ColorGroup.Russet, Availability.InUse, 31532, false, 0, 10, 0, 0, 0, "IRON RED 48"));
            AddIngredient(Toners._GJ50_3006, new IngredientInfo(IngredientType.Dye, 1.02, ColorGroup.Russet, Availability.InUse, 31533, false, 0, 10, 0, 0, 0, "ROSA LITCHI"));
            AddIngredient(Toners._GJ50_3013, new IngredientInfo(IngredientType.Dye, 1.02, ColorGroup.Russet, Availability.InUse, 31534, false, 0, 10, 0, 0, 0, "MARKET LIGHT RED"));
            AddIngredient(Toners._GJ50_3014, new IngredientInfo(IngredientType.Dye, 1.18, ColorGroup.Russet, Availability.InUse, 31535, false, 0, 10, 0, 0, 0, "ROT 32"));
            AddIngredient(Toners._GJ50_3015, new IngredientInfo(IngredientType.Dye, 0.99, ColorGroup.Russet, Availability.InUse, 31536, false, 0, 10, 0, 0, 0, "ROSSO RUBINO"));
            AddIngredient(Toners._GJ50_3017, new IngredientInfo(IngredientType.Dye, 1.11, ColorGroup.Russet, Availability.InUse, 31537, false, 0, 10, 0, 0, 0, "SPORT RED 44"));
            AddIngredient(Toners._GJ50_3032, new IngredientInfo(IngredientType.Dye, 1.053, ColorGroup.Russet, Availability.InUse, 31538, false, 0, 10, 0, 0, 0, "FAST MAROON"));
            AddIngredient(Toners._GJ50_3047, new IngredientInfo(IngredientType.Dye, 1.03, ColorGroup.Russet, Availability.InUse, 31539, false, 0, 10, 0, 0, 0, "SCARLETTO RED PLUS"));//Magenta Ink
            AddIngredient(Toners._GJ50_4029, new IngredientInfo(IngredientType.Dye, 1.02, ColorGroup.Orchid, Availability.InUse, 31540, false, 0, 10, 0, 0, 0, "VIOLETTO II"));
            AddIngredient(Toners._GJ50_4043, new IngredientInfo(IngredientType.Dye, 1.03, ColorGroup.Mauvelous, Availability.InUse, 31541, false, 0, 10, 0, 0, 0, "MAGENTA 43"));
            AddIngredient(Toners._GJ50_5002, new IngredientInfo(IngredientType.Dye, 1.03, ColorGroup.Ultramarine, Availability.InUse, 31542, false, 0, 10, 0, 0, 0, "CYAN BLUE 74")); //Cyan Ink
            AddIngredient(Toners._GJ50_5007, new IngredientInfo(IngredientType.Dye, 1.06, ColorGroup.Ultramarine, Availability.InUse, 31544, false, 0, 10, 0, 0, 0, "SEA BLUE"));
            AddIngredient(Toners._GJ50_5008, new IngredientInfo(IngredientType.Dye, 1.07, ColorGroup.Ultramarine, Availability.InUse, 31545, false, 0, 10, 0, 0, 0, "VERSAILLES BLUE"));
            AddIngredient(Toners._GJ50_5014, new IngredientInfo(IngredientType.Dye, 1.06, ColorGroup.Ultramarine, Availability.InUse, 31546, false, 0, 10, 0, 0, 0, "PHTALO BLUE II"));
            AddIngredient(Toners._GJ50_6005, new IngredientInfo(IngredientType.Dye, 1.09, ColorGroup.AmazonGreen, Availability.InUse, 31547, false, 0, 10, 0, 0, 0, "SCOTLAND GREEN 62"));
            AddIngredient(Toners._GJ50_6006, new IngredientInfo(IngredientType.Dye, 1.094, ColorGroup.AmazonGreen, Availability.InUse, 31548, false, 0, 10, 0, 0, 0, "LEAF GREEN"));//Green Ink
            // LONDON BLACK shares ColorGroup.Catalpa with the two dyes at the top of the list.
            AddIngredient(Toners._GJ50_9002, new IngredientInfo(IngredientType.Dye, 1.04, ColorGroup.Catalpa, Availability.InUse, 31549, false, 0, 10, 0, 0, 0, "LONDON BLACK")); //LONDON BLACK

            // Trans converter
            AddIngredient(Toners._GK44_2302, new IngredientInfo(IngredientType.Non, 1.409, ColorGroup.Non, Availability.InUse, 31552, false, 0, 0, 0, 0, 0, "Trans Converter")); //Lysanta Gloss Booster GK44-2302 //TRN CNV
            
            //Convertor
			AddIngredient(Toners._GK44_2101, new IngredientInfo(IngredientType.Non, 1.037, ColorGroup.Non, Availability.InUse, 32786, false, 0, 1, 0, 0, 0, "Convertor")); //Matt Soltia Varnish (GK44-2101)
        }
        
        /// <summary>
        /// Each AddConversionFactor call returns a bool. The results are collected in an array, and
        /// a single false ends the method with a plain Exception. Every pair here uses a factor of
        /// 1 and passes true as the last argument.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // The array initializer evaluates all 58 calls in order before the LINQ Contains runs.
            // Calls after a failing one still run, and the throw comes only afterwards. For
            // example, if the GJ50-3003 pair returned false, the 39 calls after it would still
            // execute and then Contains(false) would throw.
            if(new bool[]
            {
                this.AddConversionFactor(Toners._GJ50_0001, Toners._GJ50_0001, 1, true),
	            this.AddConversionFactor(Toners._GJ50_0002, Toners._GJ50_0002, 1, true),
	            this.AddConversionFactor(Toners._GJ50_0004, Toners._GJ50_0004, 1, true),
	            this.AddConversionFactor(Toners._GJ50_0030, Toners._GJ50_0030, 1, true),
	            this.AddConversionFactor(Toners._GJ50_0032, Toners._GJ50_0032, 1, true),
	            this.AddConversionFactor(Toners._GJ50_0049, Toners._GJ50_0049, 1, true),
	            this.AddConversionFactor(Toners._GJ50_0067, Toners._GJ50_0067, 1, true),
	            this.AddConversionFactor(Toners._GJ50_1001, Toners._GJ50_1001, 1, true),
	            this.AddConversionFactor(Toners._GJ50_1003, Toners._GJ50_1003, 1, true),
	            this.AddConversionFactor(Toners._GJ50_1004, Toners._GJ50_1004, 1, true),
	            this.AddConversionFactor(Toners._GJ50_1015, Toners._GJ50_1015, 1, true),
	            this.AddConversionFactor(Toners._GJ50_1016, Toners._GJ50_1016, 1, true),
	            this.AddConversionFactor(Toners._GJ50_1019, Toners._GJ50_1019, 1, true),
	            this.AddConversionFactor(Toners._GJ50_1020, Toners._GJ50_1020, 1, true),
	            this.AddConversionFactor(Toners._GJ50_1103, Toners._GJ50_1103, 1, true),
	            this.AddConversionFactor(Toners._GJ50_2010, Toners._GJ50_2010, 1, true),
	            this.AddConversionFactor(Toners._GJ50_2037, Toners._GJ50_2037, 1, true),
	            this.AddConversionFactor(Toners._GJ50_2101, Toners._GJ50_2101, 1, true),
	            this.AddConversionFactor(Toners._GJ50_3003, Toners._GJ50_3003, 1, true),
	            this.AddConversionFactor(Toners._GJ50_3006, Toners._GJ50_3006, 1, true),
	            this.AddConversionFactor(Toners._GJ50_3013, Toners._GJ50_3013, 1, true),
	            this.AddConversionFactor(Toners._GJ50_3014, Toners._GJ50_3014, 1, true),
	            this.AddConversionFactor(Toners._GJ50_3015, Toners._GJ50_3015, 1, true),
	            this.AddConversionFactor(Toners._GJ50_3017, Toners._GJ50_3017, 1, true),
	            this.AddConversionFactor(Toners._GJ50_3032, Toners._GJ50_3032, 1, true),
	            this.AddConversionFactor(Toners._GJ50_3047, Toners._GJ50_3047, 1, true),
	            this.AddConversionFactor(Toners._GJ50_3102, Toners._GJ50_3102, 1, true),
	            this.AddConversionFactor(Toners._GJ50_4029, Toners._GJ50_4029, 1, true),
	            this.AddConversionFactor(Toners._GJ50_4043, Toners._GJ50_4043, 1, true),
	            this.AddConversionFactor(Toners._GJ50_5002, Toners._GJ50_5002, 1, true),
	            this.AddConversionFactor(Toners._GJ50_5007, Toners._GJ50_5007, 1, true),
	            this.AddConversionFactor(Toners._GJ50_5008, Toners._GJ50_5008, 1, true),
	            this.AddConversionFactor(Toners._GJ50_5014, Toners._GJ50_5014, 1, true),
	            this.AddConversionFactor(Toners._GJ50_6005, Toners._GJ50_6005, 1, true),
	            this.AddConversionFactor(Toners._GJ50_6006, Toners._GJ50_6006, 1, true),
	            this.AddConversionFactor(Toners._GJ50_7001, Toners._GJ50_7001, 1, true),
	            this.AddConversionFactor(Toners._GJ50_9002, Toners._GJ50_9002, 1, true),
	            this.AddConversionFactor(Toners._GJ50_9005, Toners._GJ50_9005, 1, true),
	            this.AddConversionFactor(Toners._GJ50_9008, Toners._GJ50_9008, 1, true),
	            this.AddConversionFactor(Toners._GJ50_9010, Toners._GJ50_9010, 1, true),
	            this.AddConversionFactor(Toners._GJ50_9014, Toners._GJ50_9014, 1, true),
	            this.AddConversionFactor(Toners._GJ50_910H, Toners._GJ50_910H, 1, true),
	            this.AddConversionFactor(Toners._GJ50_920H, Toners._GJ50_920H, 1, true),
	            this.AddConversionFactor(Toners._GJ50_9301, Toners._GJ50_9301, 1, true),
	            this.AddConversionFactor(Toners._GJ50_9303, Toners._GJ50_9303, 1, true),
	            this.AddConversionFactor(Toners._GJ50_9305, Toners._GJ50_9305, 1, true),
	            this.AddConversionFactor(Toners._GJ50_9308, Toners._GJ50_9308, 1, true),
	            this.AddConversionFactor(Toners._GJ50_9309, Toners._GJ50_9309, 1, true),
	            this.AddConversionFactor(Toners._GJ50_9310, Toners._GJ50_9310, 1, true),
	            this.AddConversionFactor(Toners._GJ50_9311, Toners._GJ50_9311, 1, true),
	            this.AddConversionFactor(Toners._GJ50_9312, Toners._GJ50_9312, 1, true),
	            this.AddConversionFactor(Toners._GJ50_9313, Toners._GJ50_9313, 1, true),
	            this.AddConversionFactor(Toners._GJ50_9314, Toners._GJ50_9314, 1, true),
	            this.AddConversionFactor(Toners._GJ50_9315, Toners._GJ50_9315, 1, true),
	            this.AddConversionFactor(Toners._GJ50_9316, Toners._GJ50_9316, 1, true),
	            this.AddConversionFactor(Toners._GJ50_9595, Toners._GJ50_9595, 1, true),
	            
	            // Tranbsconverter
	            this.AddConversionFactor("GK46-2103", Toners._GK44_2302, 1, true),
	            
	            // Other
	            this.AddConversionFactor(Toners._RX064278, Toners._RX064278, 1, true)
	            
            }.Contains(false)) throw new Exception("Duplicate conversion factor found.");
        }

        #endregion
		
        #region Conversion

        /// <summary>
        /// Public nested collection that the constructor's type registration maps to
        /// ConversionHandlerCollection.
        /// </summary>
        public class Zalneno652Collection : ConversionHandlerCollection
        {
            /// <summary>
            /// The family and product are passed to the base first. FamilyProduct and
            /// DerivedProductName are read after the base constructor has run, so all five handlers
            /// receive the same family product and name.
            /// </summary>
            public Zalneno652Collection(ProductFamily family, ZENBEZAProduct derivedProduct)
                : base(family, derivedProduct)
            {
                // Handlers are added in rising gloss order: 15, 30, 50, 70, 90.
                this.Add(new Zalneno652GlossLevel15(this.FamilyProduct, this.DerivedProductName));
                this.Add(new Zalneno652GlossLevel30(this.FamilyProduct, this.DerivedProductName));
                this.Add(new Zalneno652GlossLevel50(this.FamilyProduct, this.DerivedProductName));
                this.Add(new Zalneno652GlossLevel70(this.FamilyProduct, this.DerivedProductName));
                this.Add(new Zalneno652GlossLevel90(this.FamilyProduct, this.DerivedProductName));
            }
        }

        #endregion
		
        /// <summary>
        /// Code constants shared by the ingredient and conversion tables. Each name is the code
        /// with its hyphen changed to an underscore and an underscore added in front.
        /// </summary>
        internal static class Toners
	    {
		    /// <summary>
		    /// Both InitializeIngredients and InitializeConversionFactors read these constants, so
		    /// changing one value changes the key in both tables. A literal written elsewhere, like
		    /// GK46-2103, is not tied to this list.
		    /// </summary>
		    internal const string _GJ50_0001 = "GJ50-0001";
		    internal const string _GJ50_0002 = "GJ50-0002";
		    internal const string _GJ50_0004 = "GJ50-0004";
		    internal const string _GJ50_0030 = "GJ50-0030";
		    internal const string _GJ50_0032 = "GJ50-0032";
		    internal const string _GJ50_0049 = "GJ50-0049";
		    internal const string _GJ50_0067 = "GJ50-0067";
		    internal const string _GJ50_1001 = "GJ50-1001";
		    internal const string _GJ50_1003 = "GJ50-1003";
		    internal const string _GJ50_1004 = "GJ50-1004";
		    internal const string _GJ50_1015 = "GJ50-1015";
		    internal const string _GJ50_1016 = "GJ50-1016";
		    internal const string _GJ50_1019 = "GJ50-1019";
		    internal const string _GJ50_1020 = "GJ50-1020";
		    internal const string _GJ50_1103 = "GJ50-1103";
		    internal const string _GJ50_2010 = "GJ50-2010";
		    internal const string _GJ50_2037 = "GJ50-2037";
		    internal const string _GJ50_2101 = "GJ50-2101";
		    internal const string _GJ50_3003 = "GJ50-3003";
		    internal const string _GJ50_3006 = "GJ50-3006";
		    internal const string _GJ50_3013 = "GJ50-3013";
		    internal const string _GJ50_3014 = "GJ50-3014";
		    internal const string _GJ50_3015 = "GJ50-3015";
		    internal const string _GJ50_3017 = "GJ50-3017";
		    internal const string _GJ50_3032 = "GJ50-3032";
		    internal const string _GJ50_3047 = "GJ50-3047";
		    internal const string _GJ50_3102 = "GJ50-3102";
		    internal const string _GJ50_4029 = "GJ50-4029";
		    internal const string _GJ50_4043 = "GJ50-4043";
		    internal const string _GJ50_5002 = "GJ50-5002";
		    internal const string _GJ50_5007 = "GJ50-5007";
		    internal const string _GJ50_5008 = "GJ50-5008";
		    internal const string _GJ50_5014 = "GJ50-5014";
		    internal const string _GJ50_6005 = "GJ50-6005";
		    internal const string _GJ50_6006 = "GJ50-6006";
		    internal const string _GJ50_7001 = "GJ50-7001";
		    internal const string _GJ50_9002 = "GJ50-9002";
		    internal const string _GJ50_9005 = "GJ50-9005";
		    internal const string _GJ50_9008 = "GJ50-9008";
		    internal const string _GJ50_9010 = "GJ50-9010";
		    internal const string _GJ50_9014 = "GJ50-9014";
		    internal const string _GJ50_910H = "GJ50-910H";
		    internal const string _GJ50_920H = "GJ50-920H";
		    internal const string _GJ50_9301 = "GJ50-9301";
		    internal const string _GJ50_9303 = "GJ50-9303";
		    internal const string _GJ50_9305 = "GJ50-9305";
		    internal const string _GJ50_9308 = "GJ50-9308";
		    internal const string _GJ50_9309 = "GJ50-9309";
		    internal const string _GJ50_9310 = "GJ50-9310";
		    internal const string _GJ50_9311 = "GJ50-9311";
		    internal const string _GJ50_9312 = "GJ50-9312";
		    internal const string _GJ50_9313 = "GJ50-9313";
		    internal const string _GJ50_9314 = "GJ50-9314";
		    internal const string _GJ50_9315 = "GJ50-9315";
		    internal const string _GJ50_9316 = "GJ50-9316";
		    internal const string _GJ50_9595 = "GJ50-9595";
		    /// <summary>
		    /// The GK44 codes serve as ingredients. GK44-2302 is also a conversion target, while
		    /// GK44-2101 does not appear in any conversion pair.
		    /// </summary>
		    internal const string _GK44_2101 = "GK44-2101";
		    internal const string _GK44_2302 = "GK44-2302";
		    /// <summary>
		    /// RX064278 has no hyphen, so its constant name differs from the code only by the
		    /// leading underscore.
		    /// </summary>
		    internal const string _RX064278 = "RX064278";
	    }
	}
}

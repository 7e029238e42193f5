/*
 * Defines one product for the mixing engines: a sealed class that passes fixed identity values to
 * the ZENBEZAProduct base, swaps in its own conversion handler, formulation settings and two
 * mixing engines, and supplies its ingredient list and conversion factors. The nested Toners class
 * spells each of the 57 toner codes once as a string constant. InitializeIngredients and
 * InitializeConversionFactors both refer to the codes only through those constants, so the two
 * lists can't drift apart in spelling. The constructor's registrations run when an instance is
 * created. The two override methods fill the ingredient and conversion tables and report a failed
 * factor registration by throwing.
 */
namespace JALRILIX.Products
{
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

    /// <summary>
    /// Hidden from COM so the type stays out of any COM type library built from the assembly;
    /// sealed, so the overrides below are final for this product.
    /// </summary>
    [ComVisible(false)]
    public sealed class Zalneno850BCT : ZENBEZAProduct
    {
        #region Constructors (1) 

        /// <summary>
        /// Internal, so only code in this assembly can create the product. The base receives a
        /// fixed number and two fixed strings, and C# runs the base constructor before this body,
        /// so the registrations below happen on an already initialized base.
        /// </summary>
        internal Zalneno850BCT()
            : base(308, "Zalneno 850 BCT", "S850")
        {
            // The custom handler and engines are registered first, then the settings type; each
            // product instance makes its own set of registrations.
            InitCustomRegistrations();
            // Maps IFormulationSettings to the product-specific settings class by type, unlike the
            // two engines in InitCustomRegistrations, which are registered as ready objects.
            RegisterServiceByType<IFormulationSettings, Zalneno850BCTFormulationSettings>();
        }

        /// <summary>
        /// Gathers the registrations that give this product its own services in place of general
        /// ones: one conversion handler type and two mixing engine instances. It is private and
        /// called only from the constructor.
        /// </summary>
        private void InitCustomRegistrations()
        {
            // The namespace-qualified name is needed because, inside this class, the bare name
            // Zalneno850BCT would bind to this product class rather than to the conversion
            // handler type of the same name.
            RegisterServiceByType<FormulaConversionHandlerBase, Customizations.FormulaConversion.Zalneno850BCT>();

            // The key is the closed generic MixingEngineBase over the binder-correct input and
            // output models, so only lookups for exactly that pair get this object. A new object
            // is created for each product instance, and its class name marks binder correction as
            // not supported here.
            RegisterServiceInstanceBy<MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>>(new BinderCorrectionNotSupported());
            // Same pattern for the toner-list engine: the key is MixingEngineBase over the
            // toner-list input and output models, and the value is a fresh object whose name marks
            // toner list updates as not supported for this product.
            RegisterServiceInstanceBy<MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>>(new TonerListUpdateNotSupported());
        }

        #endregion Constructors 

        /// <summary>
        /// Always false for this product; because it is an override, callers that read the property
        /// through the base type get this value too.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            get { return false; }
        }

        /// <summary>
        /// Built fresh on each read from a fixed year, month and day; that DateTime constructor
        /// gives midnight with DateTimeKind.Unspecified, so no time zone conversion is applied when
        /// it is compared.
        /// </summary>
        public override DateTime IntroductionDate
        {
            get { return new DateTime(2016, 11, 13); }
        }

        #region Nested Classes (1) 

        /// <summary>
        /// Holds each toner code of this product once as a string constant. The identifiers start
        /// with an underscore and use an underscore for the hyphen because C# names can't begin
        /// with a digit or contain a hyphen; for example GJ50-0001 becomes _GJ50_0001. Internal, so
        /// other classes in the assembly can use the codes as well.
        /// </summary>
        internal static class Toners
        {
            #region Constants (57) 

            /// <summary>
            /// The codes are listed in ascending ordinal order of their text, the same order
            /// InitializeConversionFactors uses, which makes the two lists easy to compare line by
            /// line when a code is added or removed.
            /// </summary>
            internal const string _GJ50_0001 = "GJ50-0001";
            internal const string _GJ50_0002 = "GJ50-0002";
            internal const string _GJ50_0004 = "GJ50-0004";
            internal const string _GJ50_0030 = "GJ50-0030";
            internal const string _GJ50_0032 = "GJ50-0032";
            internal const string _GJ50_0049 = "GJ50-0049";
            internal const string _GJ50_0067 = "GJ50-0067";
            /// <summary>
            /// Every GJ50-1xxx code, from 1001 down to 1103, is registered in InitializeIngredients
            /// as IngredientType.Binder with ColorGroup.Yellow.
            /// </summary>
            internal const string _GJ50_1001 = "GJ50-1001";
            internal const string _GJ50_1003 = "GJ50-1003";
            internal const string _GJ50_1004 = "GJ50-1004";
            internal const string _GJ50_1015 = "GJ50-1015";
            internal const string _GJ50_1016 = "GJ50-1016";
            internal const string _GJ50_1019 = "GJ50-1019";
            internal const string _GJ50_1020 = "GJ50-1020";
            internal const string _GJ50_1103 = "GJ50-1103";
            /// <summary>
            /// The three GJ50-2xxx codes are registered as Binder with ColorGroup.Orange.
            /// </summary>
            internal const string _GJ50_2010 = "GJ50-2010";
            internal const string _GJ50_2037 = "GJ50-2037";
            internal const string _GJ50_2101 = "GJ50-2101";
            /// <summary>
            /// Each GJ50-3xxx code, including 3102 further down, is registered as Binder with
            /// ColorGroup.RedJP.
            /// </summary>
            internal const string _GJ50_3003 = "GJ50-3003";
            internal const string _GJ50_3006 = "GJ50-3006";
            internal const string _GJ50_3013 = "GJ50-3013";
            internal const string _GJ50_3014 = "GJ50-3014";
            internal const string _GJ50_3015 = "GJ50-3015";
            internal const string _GJ50_3017 = "GJ50-3017";
            internal const string _GJ50_3032 = "GJ50-3032";
            internal const string _GJ50_3047 = "GJ50-3047";
            internal const string _GJ50_3102 = "GJ50-3102";
            /// <summary>
            /// GJ50-4029 is registered with ColorGroup.Violet and GJ50-4043 with ColorGroup.Purple,
            /// so codes that share a leading digit don't always share a colour group.
            /// </summary>
            internal const string _GJ50_4029 = "GJ50-4029";
            internal const string _GJ50_4043 = "GJ50-4043";
            /// <summary>
            /// The four GJ50-5xxx codes are registered as Binder with ColorGroup.BlueGJ50.
            /// </summary>
            internal const string _GJ50_5002 = "GJ50-5002";
            internal const string _GJ50_5007 = "GJ50-5007";
            internal const string _GJ50_5008 = "GJ50-5008";
            internal const string _GJ50_5014 = "GJ50-5014";
            /// <summary>
            /// Both GJ50-6xxx codes are registered as Binder with ColorGroup.Green.
            /// </summary>
            internal const string _GJ50_6005 = "GJ50-6005";
            internal const string _GJ50_6006 = "GJ50-6006";
            /// <summary>
            /// Registered as Salcometal with ColorGroup.Invalid; it is the last ingredient added
            /// and carries the largest numeric value in the ingredient list, which is added in
            /// ascending order of that value.
            /// </summary>
            internal const string _GJ50_7001 = "GJ50-7001";
            /// <summary>
            /// GJ50-9002, 9005 and 9008 are registered as Binder with ColorGroup.Black.
            /// </summary>
            internal const string _GJ50_9002 = "GJ50-9002";
            internal const string _GJ50_9005 = "GJ50-9005";
            /// <summary>
            /// GJ50-9010 and 9014 are registered as Salcometal with ColorGroup.Invalid, as are the
            /// two codes that end in H and GJ50-9595.
            /// </summary>
            internal const string _GJ50_9008 = "GJ50-9008";
            internal const string _GJ50_9010 = "GJ50-9010";
            internal const string _GJ50_9014 = "GJ50-9014";
            /// <summary>
            /// The text ends in a letter, so ordinal sorting places GJ50-910H after GJ50-9014 and
            /// before GJ50-920H; the constant order here follows that string order, not a numeric
            /// one.
            /// </summary>
            internal const string _GJ50_910H = "GJ50-910H";
            internal const string _GJ50_920H = "GJ50-920H";
            /// <summary>
            /// GJ50-9301 to GJ50-9316 are registered as IngredientType.Exception, each with its own
            /// colour group, for example Silver for 9308 and 9314, Gold for 9310 and Yellow for
            /// 9313 and 9316.
            /// </summary>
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
            /// <summary>
            /// Sorts after all GJ50-93xx codes and is registered as Salcometal with
            /// ColorGroup.Invalid.
            /// </summary>
            internal const string _GJ50_9595 = "GJ50-9595";
            /// <summary>
            /// The only code with the GK39 prefix, so it sorts after every GJ50 code. It is also
            /// the one ingredient whose tenth IngredientInfo argument is 20; all others pass 10.
            /// </summary>
            internal const string _GK39_2301 = "GK39-2301";
            #endregion Constants 
        }

        #endregion Nested Classes 

        #region Methods (2) 

        // Protected Methods (2) 

        protected override void InitializeIngredients()
        {
            // 0
            AddIngredient(Zalneno850BCT.Toners._GJ50_0002, new IngredientInfo(IngredientType.Extender, 1.84, ColorGroup.Miscellaneous, Availability.Active, 2166, false, 0, 10, 0, 0, 0, "Extender"));

            // 1
            AddIngredient(Zalneno850BCT.Toners._GJ50_0004, new IngredientInfo(IngredientType.SalcomatBinder, 1.12, ColorGroup.Miscellaneous, Availability.Active, 2475, false, 0, 10, 0, 0, 0, "Salcomat2"));

            // 2
            AddIngredient(Zalneno850BCT.Toners._GJ50_0001, new IngredientInfo(IngredientType.Binder, 1.74, ColorGroup.White, Availability.Active, 4111, false, 0, 10, 0, 0, 0, "WHITE"));

            // 3
            AddIngredient(Zalneno850BCT.Toners._GJ50_1001, new IngredientInfo(IngredientType.Binder, 1.7, ColorGroup.Yellow, Availability.Active, 4112, false, 0, 10, 0, 0, 0, "OCRA YELLOW"));

            // 4
            AddIngredient(Zalneno850BCT.Toners._GJ50_1003, new IngredientInfo(IngredientType.Binder, 1.11, ColorGroup.Yellow, Availability.Active, 4113, false, 0, 10, 0, 0, 0, "KLONDIKE YELLOW 21"));

            // 5
            AddIngredient(Zalneno850BCT.Toners._GJ50_1004, new IngredientInfo(IngredientType.Binder, 1.36, ColorGroup.Yellow, Availability.Active, 4114, false, 0, 10, 0, 0, 0, "CITROUS YELLOW 19"));

            // 6
            AddIngredient(Zalneno850BCT.Toners._GJ50_1015, new IngredientInfo(IngredientType.Binder, 1.11, ColorGroup.Yellow, Availability.Active, 4116, false, 0, 10, 0, 0, 0, "SPRINGLIKE YELLOW 11"));

            // 7
            AddIngredient(Zalneno850BCT.Toners._GJ50_1016, new IngredientInfo(IngredientType.Binder, 1.07, ColorGroup.Yellow, Availability.Active, 4117, false, 0, 10, 0, 0, 0, "DAWSON YELLOW"));

            // 8
            AddIngredient(Zalneno850BCT.Toners._GJ50_1019, new IngredientInfo(IngredientType.Binder, 1.048, ColorGroup.Yellow, Availability.Active, 4118, false, 0, 10, 0, 0, 0, "SHARP YELLOW"));

            // 9
            AddIngredient(Zalneno850BCT.Toners._GJ50_1020, new IngredientInfo(IngredientType.Binder, 1.121, ColorGroup.Yellow, Availability.Active, 4119, false, 0, 10, 0, 0, 0, "YOT"));

            // 10
            AddIngredient(Zalneno850BCT.Toners._GJ50_2010, new IngredientInfo(IngredientType.Binder, 1.01, ColorGroup.Orange, Availability.Active, 4121, false, 0, 10, 0, 0, 0, "MAE WEST ORANGE 31"));

            // 11
            AddIngredient(Zalneno850BCT.Toners._GJ50_2037, new IngredientInfo(IngredientType.Binder, 1.13, ColorGroup.Orange, Availability.Active, 4123, false, 0, 10, 0, 0, 0, "SUNSET ORANGE"));

            // 12
            AddIngredient(Zalneno850BCT.Toners._GJ50_3003, new IngredientInfo(IngredientType.Binder, 1.76, ColorGroup.RedJP, Availability.Active, 4124, false, 0, 10, 0, 0, 0, "IRON RED 48"));

            // 13
            AddIngredient(Zalneno850BCT.Toners._GJ50_3006, new IngredientInfo(IngredientType.Binder, 1.02, ColorGroup.RedJP, Availability.Active, 4125, false, 0, 10, 0, 0, 0, "ROSA LITCHI"));

            // 14
            AddIngredient(Zalneno850BCT.Toners._GJ50_3013, new IngredientInfo(IngredientType.Binder, 1.02, ColorGroup.RedJP, Availability.Active, 4126, false, 0, 10, 0, 0, 0, "MARKET LIGHT RED"));

            // 15
            AddIngredient(Zalneno850BCT.Toners._GJ50_3014, new IngredientInfo(IngredientType.Binder, 1.18, ColorGroup.RedJP, Availability.Active, 4127, false, 0, 10, 0, 0, 0, "ROT 32"));

            // 16
            AddIngredient(Zalneno850BCT.Toners._GJ50_3015, new IngredientInfo(IngredientType.Binder, 0.99, ColorGroup.RedJP, Availability.Active, 4128, false, 0, 10, 0, 0, 0, "ROSSO RUBINO"));

            // 17
            AddIngredient(Zalneno850BCT.Toners._GJ50_3017, new IngredientInfo(IngredientType.Binder, 1.11, ColorGroup.RedJP, Availability.Active, 4129, false, 0, 10, 0, 0, 0, "SPORT RED 44"));

            // 18
            AddIngredient(Zalneno850BCT.Toners._GJ50_3032, new IngredientInfo(IngredientType.Binder, 1.053, ColorGroup.RedJP, Availability.Active, 4130, false, 0, 10, 0, 0, 0, "FAST MAROON"));

            // 19
            AddIngredient(Zalneno850BCT.Toners._GJ50_3047, new IngredientInfo(IngredientType.Binder, 1.03, ColorGroup.RedJP, Availability.Active, 4132, false, 0, 10, 0, 0, 0, "SCARLETTO RED PLUS"));

            // 20
            AddIngredient(Zalneno850BCT.Toners._GJ50_4029, new IngredientInfo(IngredientType.Binder, 1.02, ColorGroup.Violet, Availability.Active, 4133, false, 0, 10, 0, 0, 0, "VIOLETTO II"));

            // 21
            AddIngredient(Zalneno850BCT.Toners._GJ50_4043, new IngredientInfo(IngredientType.Binder, 1.03, ColorGroup.Purple, Availability.Active, 4134, false, 0, 10, 0, 0, 0, "MAGENTA 43"));

            // 22
            AddIngredient(Zalneno850BCT.Toners._GJ50_5002, new IngredientInfo(IngredientType.Binder, 1.03, ColorGroup.BlueGJ50, Availability.Active, 4135, false, 0, 10, 0, 0, 0, "CYAN BLUE 74"));

            // 23
            AddIngredient(Zalneno850BCT.Toners._GJ50_5007, new IngredientInfo(IngredientType.Binder, 1.06, ColorGroup.BlueGJ50, Availability.Active, 4137, false, 0, 10, 0, 0, 0, "SEA BLUE"));

            // 24
            AddIngredient(Zalneno850BCT.Toners._GJ50_5008, new IngredientInfo(IngredientType.Binder, 1.07, ColorGroup.BlueGJ50, Availability.Active, 4138, false, 0, 10, 0, 0, 0, "VERSAILLES BLUE"));

            // 25
            AddIngredient(Zalneno850BCT.Toners._GJ50_5014, new IngredientInfo(IngredientType.Binder, 1.06, ColorGroup.BlueGJ50, Availability.Active, 4139, false, 0, 10, 0, 0, 0, "PHTALO BLUE II"));

            // 26
            AddIngredient(Zalneno850BCT.Toners._GJ50_6005, new IngredientInfo(IngredientType.Binder, 1.09, ColorGroup.Green, Availability.Active, 4140, false, 0, 10, 0, 0, 0, "SCOTLAND GREEN 62"));

            // 27
            AddIngredient(Zalneno850BCT.Toners._GJ50_6006, new IngredientInfo(IngredientType.Binder, 1.094, ColorGroup.Green, Availability.Active, 4141, false, 0, 10, 0, 0, 0, "LEAF GREEN"));

            // 28
            AddIngredient(Zalneno850BCT.Toners._GJ50_9002, new IngredientInfo(IngredientType.Binder, 1.04, ColorGroup.Black, Availability.Active, 4142, false, 0, 10, 0, 0, 0, "LONDON BLACK"));

            // 29
            AddIngredient(Zalneno850BCT.Toners._GJ50_9005, new IngredientInfo(IngredientType.Binder, 1.05, ColorGroup.Black, Availability.Active, 4143, false, 0, 10, 0, 0, 0, "DARK 5"));

            // 30
            AddIngredient(Zalneno850BCT.Toners._GJ50_9008, new IngredientInfo(IngredientType.Binder, 1.07, ColorGroup.Black, Availability.Active, 4144, false, 0, 10, 0, 0, 0, "WENGE BLACK"));

            // 31
            AddIngredient(Zalneno850BCT.Toners._GJ50_9010, new IngredientInfo(IngredientType.Salcometal, 1.1, ColorGroup.Invalid, Availability.Active, 4146, false, 0, 10, 0, 0, 0, "SALCOMETAL 6"));

            // 32
            AddIngredient(Zalneno850BCT.Toners._GJ50_9014, new IngredientInfo(IngredientType.Salcometal, 1.1, ColorGroup.Invalid, Availability.Active, 4147, false, 0, 10, 0, 0, 0, "SALCOMETAL 8"));

            // 33
            AddIngredient(Zalneno850BCT.Toners._GJ50_910H, new IngredientInfo(IngredientType.Salcometal, 1.13, ColorGroup.Invalid, Availability.Active, 4148, false, 0, 10, 0, 0, 0, "SALCOMETAL 9"));

            // 34
            AddIngredient(Zalneno850BCT.Toners._GJ50_920H, new IngredientInfo(IngredientType.Salcometal, 1.07, ColorGroup.Invalid, Availability.Active, 4149, false, 0, 10, 0, 0, 0, "SALCOMETAL 10"));

            // 35
            AddIngredient(Zalneno850BCT.Toners._GJ50_9301, new IngredientInfo(IngredientType.Exception, 1.27, ColorGroup.RedJP, Availability.Active, 4150, false, 0, 10, 0, 0, 0, "RUSSET PEARL"));

            // 36
            AddIngredient(Zalneno850BCT.Toners._GJ50_9303, new IngredientInfo(IngredientType.Exception, 1.25, ColorGroup.BlueGJ50, Availability.Active, 4151, false, 0, 10, 0, 0, 0, "BLUE PEARL"));

            // 37
            AddIngredient(Zalneno850BCT.Toners._GJ50_9305, new IngredientInfo(IngredientType.Exception, 1.25, ColorGroup.Green, Availability.Active, 4152, false, 0, 10, 0, 0, 0, "GREEN PEARL"));

            // 38
            AddIngredient(Zalneno850BCT.Toners._GJ50_9308, new IngredientInfo(IngredientType.Exception, 1.228, ColorGroup.Silver, Availability.Active, 4153, false, 0, 10, 0, 0, 0, "WHITE PEARL"));

            // 39
            AddIngredient(Zalneno850BCT.Toners._GJ50_9309, new IngredientInfo(IngredientType.Exception, 1.256, ColorGroup.RedJP, Availability.Active, 4154, false, 0, 10, 0, 0, 0, "RED PEARL"));

            // 40
            AddIngredient(Zalneno850BCT.Toners._GJ50_9310, new IngredientInfo(IngredientType.Exception, 1.1, ColorGroup.Gold, Availability.Active, 4155, false, 0, 10, 0, 0, 0, "GOLD PEARL"));

            // 41
            AddIngredient(Zalneno850BCT.Toners._GJ50_9311, new IngredientInfo(IngredientType.Exception, 1.157, ColorGroup.RedJP, Availability.Active, 4156, false, 0, 10, 0, 0, 0, "COPPER PEARL"));

            // 42
            AddIngredient(Zalneno850BCT.Toners._GJ50_9312, new IngredientInfo(IngredientType.Exception, 1.233, ColorGroup.Violet, Availability.Active, 4157, false, 0, 10, 0, 0, 0, "VIOLETT PEARL"));

            // 43
            AddIngredient(Zalneno850BCT.Toners._GJ50_9313, new IngredientInfo(IngredientType.Exception, 1.243, ColorGroup.Yellow, Availability.Active, 4158, false, 0, 10, 0, 0, 0, "YELLOW PEARL"));

            // 44
            AddIngredient(Zalneno850BCT.Toners._GJ50_9314, new IngredientInfo(IngredientType.Exception, 1.251, ColorGroup.Silver, Availability.Active, 4159, false, 0, 10, 0, 0, 0, "FINE SILVER PEARL"));

            // 45
            AddIngredient(Zalneno850BCT.Toners._GJ50_9315, new IngredientInfo(IngredientType.Exception, 1.25, ColorGroup.BlueGJ50, Availability.Active, 4160, false, 0, 10, 0, 0, 0, "FINE BLUE PEARL"));

            // 46
            AddIngredient(Zalneno850BCT.Toners._GJ50_9316, new IngredientInfo(IngredientType.Exception, 1.248, ColorGroup.Yellow, Availability.Active, 4161, false, 0, 10, 0, 0, 0, "FINE GOLD PEARL"));

            // 47
            AddIngredient(Zalneno850BCT.Toners._GJ50_9595, new IngredientInfo(IngredientType.Salcometal, 1.15, ColorGroup.Invalid, Availability.Active, 4163, false, 0, 10, 0, 0, 0, "SALCOMETAL 4"));

            // 48
            AddIngredient(Zalneno850BCT.Toners._GK39_2301, new IngredientInfo(IngredientType.Extender, 0.924, ColorGroup.Miscellaneous, Availability.Active, 4165, false, 0, 20, 0, 0, 0, "Convertor"));

            // 49
            AddIngredient(Zalneno850BCT.Toners._GJ50_1103, new IngredientInfo(IngredientType.Binder, 1.09, ColorGroup.Yellow, Availability.Active, 4531, false, 0, 10, 0, 0, 0, "Yellow"));

            // 50
            AddIngredient(Zalneno850BCT.Toners._GJ50_2101, new IngredientInfo(IngredientType.Binder, 1.122, ColorGroup.Orange, Availability.Active, 4558, false, 0, 10, 0, 0, 0, "Red"));

            // 51
            AddIngredient(Zalneno850BCT.Toners._GJ50_3102, new IngredientInfo(IngredientType.Binder, 1.174, ColorGroup.RedJP, Availability.Active, 4585, false, 0, 10, 0, 0, 0, "Red"));

            // 52
            AddIngredient(Zalneno850BCT.Toners._GJ50_0049, new IngredientInfo(IngredientType.Binder, 1.34, ColorGroup.White, Availability.Active, 5167, false, 0, 10, 0, 0, 0, "micro titanium white"));

            // 53
            AddIngredient(Zalneno850BCT.Toners._GJ50_0032, new IngredientInfo(IngredientType.MicaThick, 0.98, ColorGroup.Miscellaneous, Availability.Active, 16382, false, 0, 10, 0, 0, 0, "Texturing Paste"));

            // 54
            AddIngredient(Zalneno850BCT.Toners._GJ50_0067, new IngredientInfo(IngredientType.Extender, 1.03, ColorGroup.Miscellaneous, Availability.Active, 16413, false, 0, 10, 0, 0, 0, "Zalneno Thickener"));

            // 55
            AddIngredient(Zalneno850BCT.Toners._GJ50_0030, new IngredientInfo(IngredientType.MicaThick, 1.006, ColorGroup.Miscellaneous, Availability.Active, 16444, false, 0, 10, 0, 0, 0, "TXT Flow"));

            // 56
            AddIngredient(Zalneno850BCT.Toners._GJ50_7001, new IngredientInfo(IngredientType.Salcometal, 1.92, ColorGroup.Invalid, Availability.Active, 29118, false, 0, 10, 0, 0, 0, "Plate Like"));
        }
        /// <summary>
        /// Initializes the conversion factors.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Holds the running result of all registrations. The first call sets it and each later
            // call combines its own result with it, so it ends true only when every one of the 57
            // calls returned true.
            bool formulaAdded = false;

            // Each call pairs a toner code with itself and factor 1, in the ordinal order of the
            // Toners constants. This first result seeds formulaAdded directly, so the initial
            // false is discarded. The fourth argument is true for ten codes (0002, 0004, 0030,
            // 0032, 0049, 0067, 1103, 2101, 3102 and 7001) and false for all the others.
            formulaAdded = AddConversionFactor(Zalneno850BCT.Toners._GJ50_0001, Zalneno850BCT.Toners._GJ50_0001, 1, false);

            // The call sits on the left of && so it always runs. With formulaAdded on the left
            // instead, one false result would short-circuit and skip every later registration.
            // Example: if the 0001 call returned false, this call still runs, and false combined
            // with its result leaves formulaAdded false.
            formulaAdded = AddConversionFactor(Zalneno850BCT.Toners._GJ50_0002, Zalneno850BCT.Toners._GJ50_0002, 1, true) && formulaAdded;

            formulaAdded = AddConversionFactor(Zalneno850BCT.Toners._GJ50_0004, Zalneno850BCT.Toners._GJ50_0004, 1, true) && formulaAdded;

            formulaAdded = AddConversionFactor(Zalneno850BCT.Toners._GJ50_0030, Zalneno850BCT.Toners._GJ50_0030, 1, true) && formulaAdded;

            formulaAdded = AddConversionFactor(Zalneno850BCT.Toners._GJ50_0032, Zalneno850BCT.Toners._GJ50_0032, 1, true) && formulaAdded;

            formulaAdded = AddConversionFactor(Zalneno850BCT.Toners._GJ50_0049, Zalneno850BCT.Toners._GJ50_0049, 1, true) && formulaAdded;

            // GJ50-0067 and GJ50-0002 are both Extender ingredients and both pass true here.
            formulaAdded = AddConversionFactor(Zalneno850BCT.Toners._GJ50_0067, Zalneno850BCT.Toners._GJ50_0067, 1, true) && formulaAdded;

            formulaAdded = AddConversionFactor(Zalneno850BCT.Toners._GJ50_1001, Zalneno850BCT.Toners._GJ50_1001, 1, false) && formulaAdded;

            formulaAdded = AddConversionFactor(Zalneno850BCT.Toners._GJ50_1003, Zalneno850BCT.Toners._GJ50_1003, 1, false) && formulaAdded;

            formulaAdded = AddConversionFactor(Zalneno850BCT.Toners._GJ50_1004, Zalneno850BCT.Toners._GJ50_1004, 1, false) && formulaAdded;

            formulaAdded = AddConversionFactor(Zalneno850BCT.Toners._GJ50_1015, Zalneno850BCT.Toners._GJ50_1015, 1, false) && formulaAdded;

            formulaAdded = AddConversionFactor(Zalneno850BCT.Toners._GJ50_1016, Zalneno850BCT.Toners._GJ50_1016, 1, false) && formulaAdded;

            formulaAdded = AddConversionFactor(Zalneno850BCT.Toners._GJ50_1019, Zalneno850BCT.Toners._GJ50_1019, 1, false) && formulaAdded;

            formulaAdded = AddConversionFactor(Zalneno850BCT.Toners._GJ50_1020, Zalneno850BCT.Toners._GJ50_1020, 1, false) && formulaAdded;

            // GJ50-1103 passes true while the other yellow binders pass false, so the flag is
            // chosen per code and doesn't follow ingredient type or colour group.
            formulaAdded = AddConversionFactor(Zalneno850BCT.Toners._GJ50_1103, Zalneno850BCT.Toners._GJ50_1103, 1, true) && formulaAdded;

            formulaAdded = AddConversionFactor(Zalneno850BCT.Toners._GJ50_2010, Zalneno850BCT.Toners._GJ50_2010, 1, false) && formulaAdded;

            formulaAdded = AddConversionFactor(Zalneno850BCT.Toners._GJ50_2037, Zalneno850BCT.Toners._GJ50_2037, 1, false) && formulaAdded;

            formulaAdded = AddConversionFactor(Zalneno850BCT.Toners._GJ50_2101, Zalneno850BCT.Toners._GJ50_2101, 1, true) && formulaAdded;

            formulaAdded = AddConversionFactor(Zalneno850BCT.Toners._GJ50_3003, Zalneno850BCT.Toners._GJ50_3003, 1, false) && formulaAdded;

            formulaAdded = AddConversionFactor(Zalneno850BCT.Toners._GJ50_3006, Zalneno850BCT.Toners._GJ50_3006, 1, false) && formulaAdded;

            formulaAdded = AddConversionFactor(Zalneno850BCT.Toners._GJ50_3013, Zalneno850BCT.Toners._GJ50_3013, 1, false) && formulaAdded;

            formulaAdded = AddConversionFactor(Zalneno850BCT.Toners._GJ50_3014, Zalneno850BCT.Toners._GJ50_3014, 1, false) && formulaAdded;

            formulaAdded = AddConversionFactor(Zalneno850BCT.Toners._GJ50_3015, Zalneno850BCT.Toners._GJ50_3015, 1, false) && formulaAdded;

            formulaAdded = AddConversionFactor(Zalneno850BCT.Toners._GJ50_3017, Zalneno850BCT.Toners._GJ50_3017, 1, false) && formulaAdded;

            formulaAdded = AddConversionFactor(Zalneno850BCT.Toners._GJ50_3032, Zalneno850BCT.Toners._GJ50_3032, 1, false) && formulaAdded;

            formulaAdded = AddConversionFactor(Zalneno850BCT.Toners._GJ50_3047, Zalneno850BCT.Toners._GJ50_3047, 1, false) && formulaAdded;

            // GJ50-3102 passes true, unlike the other RedJP binders from 3003 to 3047.
            formulaAdded = AddConversionFactor(Zalneno850BCT.Toners._GJ50_3102, Zalneno850BCT.Toners._GJ50_3102, 1, true) && formulaAdded;

            formulaAdded = AddConversionFactor(Zalneno850BCT.Toners._GJ50_4029, Zalneno850BCT.Toners._GJ50_4029, 1, false) && formulaAdded;

            formulaAdded = AddConversionFactor(Zalneno850BCT.Toners._GJ50_4043, Zalneno850BCT.Toners._GJ50_4043, 1, false) && formulaAdded;

            formulaAdded = AddConversionFactor(Zalneno850BCT.Toners._GJ50_5002, Zalneno850BCT.Toners._GJ50_5002, 1, false) && formulaAdded;

            formulaAdded = AddConversionFactor(Zalneno850BCT.Toners._GJ50_5007, Zalneno850BCT.Toners._GJ50_5007, 1, false) && formulaAdded;

            formulaAdded = AddConversionFactor(Zalneno850BCT.Toners._GJ50_5008, Zalneno850BCT.Toners._GJ50_5008, 1, false) && formulaAdded;

            formulaAdded = AddConversionFactor(Zalneno850BCT.Toners._GJ50_5014, Zalneno850BCT.Toners._GJ50_5014, 1, false) && formulaAdded;

            formulaAdded = AddConversionFactor(Zalneno850BCT.Toners._GJ50_6005, Zalneno850BCT.Toners._GJ50_6005, 1, false) && formulaAdded;

            formulaAdded = AddConversionFactor(Zalneno850BCT.Toners._GJ50_6006, Zalneno850BCT.Toners._GJ50_6006, 1, false) && formulaAdded;

            // GJ50-7001 is the only Salcometal code that passes true; 9010, 9014, the two H codes
            // and 9595 pass false.
            formulaAdded = AddConversionFactor(Zalneno850BCT.Toners._GJ50_7001, Zalneno850BCT.Toners._GJ50_7001, 1, true) && formulaAdded;

            formulaAdded = AddConversionFactor(Zalneno850BCT.Toners._GJ50_9002, Zalneno850BCT.Toners._GJ50_9002, 1, false) && formulaAdded;

            formulaAdded = AddConversionFactor(Zalneno850BCT.Toners._GJ50_9005, Zalneno850BCT.Toners._GJ50_9005, 1, false) && formulaAdded;

            formulaAdded = AddConversionFactor(Zalneno850BCT.Toners._GJ50_9008, Zalneno850BCT.Toners._GJ50_9008, 1, false) && formulaAdded;

            formulaAdded = AddConversionFactor(Zalneno850BCT.Toners._GJ50_9010, Zalneno850BCT.Toners._GJ50_9010, 1, false) && formulaAdded;

            formulaAdded = AddConversionFactor(Zalneno850BCT.Toners._GJ50_9014, Zalneno850BCT.Toners._GJ50_9014, 1, false) && formulaAdded;

            formulaAdded = AddConversionFactor(Zalneno850BCT.Toners._GJ50_910H, Zalneno850BCT.Toners._GJ50_910H, 1, false) && formulaAdded;

            formulaAdded = AddConversionFactor(Zalneno850BCT.Toners._GJ50_920H, Zalneno850BCT.Toners._GJ50_920H, 1, false) && formulaAdded;

            // All eleven GJ50-93xx Exception codes, from 9301 to 9316, pass false.
            formulaAdded = AddConversionFactor(Zalneno850BCT.Toners._GJ50_9301, Zalneno850BCT.Toners._GJ50_9301, 1, false) && formulaAdded;

            formulaAdded = AddConversionFactor(Zalneno850BCT.Toners._GJ50_9303, Zalneno850BCT.Toners._GJ50_9303, 1, false) && formulaAdded;

            formulaAdded = AddConversionFactor(Zalneno850BCT.Toners._GJ50_9305, Zalneno850BCT.Toners._GJ50_9305, 1, false) && formulaAdded;

            formulaAdded = AddConversionFactor(Zalneno850BCT.Toners._GJ50_9308, Zalneno850BCT.Toners._GJ50_9308, 1, false) && formulaAdded;

            formulaAdded = AddConversionFactor(Zalneno850BCT.Toners._GJ50_9309, Zalneno850BCT.Toners._GJ50_9309, 1, false) && formulaAdded;

            formulaAdded = AddConversionFactor(Zalneno850BCT.Toners._GJ50_9310, Zalneno850BCT.Toners._GJ50_9310, 1, false) && formulaAdded;

            formulaAdded = AddConversionFactor(Zalneno850BCT.Toners._GJ50_9311, Zalneno850BCT.Toners._GJ50_9311, 1, false) && formulaAdded;

            formulaAdded = AddConversionFactor(Zalneno850BCT.Toners._GJ50_9312, Zalneno850BCT.Toners._GJ50_9312, 1, false) && formulaAdded;

            formulaAdded = AddConversionFactor(Zalneno850BCT.Toners._GJ50_9313, Zalneno850BCT.Toners._GJ50_9313, 1, false) && formulaAdded;

            formulaAdded = AddConversionFactor(Zalneno850BCT.Toners._GJ50_9314, Zalneno850BCT.Toners._GJ50_9314, 1, false) && formulaAdded;

            formulaAdded = AddConversionFactor(Zalneno850BCT.Toners._GJ50_9315, Zalneno850BCT.Toners._GJ50_9315, 1, false) && formulaAdded;

            formulaAdded = AddConversionFactor(Zalneno850BCT.Toners._GJ50_9316, Zalneno850BCT.Toners._GJ50_9316, 1, false) && formulaAdded;

            formulaAdded = AddConversionFactor(Zalneno850BCT.Toners._GJ50_9595, Zalneno850BCT.Toners._GJ50_9595, 1, false) && formulaAdded;

            // GK39-2301 is an Extender like GJ50-0002 and GJ50-0067 but passes false, which again
            // shows the flag is set per code rather than by type.
            formulaAdded = AddConversionFactor(Zalneno850BCT.Toners._GK39_2301, Zalneno850BCT.Toners._GK39_2301, 1, false) && formulaAdded;

            // Wrapping the flag in a one-element array and asking Contains(false) gives the same
            // answer as testing !formulaAdded. The check runs only after all 57 calls, so every
            // registration is attempted before a failure is reported.
            if (Enumerable.Contains(new[] { formulaAdded }, false))
            {
                // Throws a plain System.Exception whose message treats any false result as a
                // duplicate. The message names no code, so the failing pair has to be found from
                // the return values of the calls above.
                throw new Exception("Duplicate conversion factor found.");
            }
        }
        #endregion Methods 
    }
}

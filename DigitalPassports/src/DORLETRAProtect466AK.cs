/*
 * Defines one sealed product for the mixing framework. Its constructor passes a numeric
 * identifier, display name and short code to the base product, then registers two mixing engines
 * that report their operation as unsupported, plus a formulation-settings type. The protected
 * overrides give the base product an ingredient table and a one-to-one conversion-factor list. The
 * ingredient rows, the conversion factors and the nested constant class all name the same thirty
 * codes, so a code added to or renamed in one must be changed in the other two.
 */
using System;
using System.Linq;

using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.MixingRules;
using JALRILIX.Common.Engines.MixingRules.Models;
using JALRILIX.Products.Customizations.MixingRules;

namespace JALRILIX.Products
{
    /// <summary>
    /// ComVisible(false) keeps this type out of COM interop even when the assembly as a whole is
    /// COM-visible. Sealed stops any further subclass from overriding this product's ingredient set
    /// or its conversion factors.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public sealed class DORLETRAProtect466AK : JALRILIX.Common.Entities.ZENBEZAProduct
    {
        //****************************************************
        #region - Constructors -
        //****************************************************
        /// <summary>Initializes a new instance of the <see cref="DORLETRAProtect466AK" /> class.</summary>
        internal DORLETRAProtect466AK() : 
            base(716, "DORLETRA Protect 466 AK", "466") 
        {
            // The base constructor has already run with the identifier, name and short code before
            // this line, so the inherited registration methods are ready. The two custom engine
            // instances are registered first, and the formulation-settings type follows.
            InitCustomRegistrations();

            // Formulation settings are registered by type rather than by instance. The concrete
            // DORLETRAProtect466AKFormulationSettings class is therefore supplied when
            // IFormulationSettings is requested.
            base.RegisterServiceByType<IFormulationSettings, DORLETRAProtect466AKFormulationSettings>();
        }

        //***************************************
        /// <summary>Inits the custom registrations.</summary>
        //***************************************
        void InitCustomRegistrations() 
        {
            // A single BinderCorrectionNotSupported object is created here at construction time.
            // It is registered under the engine base type closed over the binder-correct input and
            // output models, so the two type arguments must match exactly what a caller asks for.
            RegisterServiceInstanceBy<MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>>
                        (new BinderCorrectionNotSupported());

            // Toner-list updates are handled the same way. One TonerListUpdateNotSupported object
            // is registered under the engine type built from the toner-list input and output
            // models.
            RegisterServiceInstanceBy<MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>>
                        (new TonerListUpdateNotSupported());
        }
        
        //****************************************************
        #region - Base Product Properties (are later overridden by Ingredient Properties) -
        //****************************************************
        //***************************************
        /// <summary>Gets a value indicating whether this instance is derived from a Primary project.</summary>
        /// <value>
        ///   <c>true</c> if this instance is derived; otherwise, <c>false</c>.
        /// </value>
        //***************************************
        public override bool IsPrimaryDerived { get { return false; } }

        //***************************************
        /// <summary>Gets the introduction date.</summary>
        //***************************************
        public override DateTime IntroductionDate
        {
            // A new DateTime is built on every read. It has no time of day and
            // DateTimeKind.Unspecified, so comparing it with UTC or local timestamps treats it as
            // a bare calendar date.
            get { return new DateTime(2019, 7, 12); }
        }        
        #endregion

        #region - Base Product overrides -
        //***************************************
        /// <summary>
        /// Initializes the product.
        /// </summary>
        //***************************************
        protected override void InitializeIngredients()
        {
            // Each row adds one ingredient code with a positional IngredientInfo. Enum arguments
            // are given as integer casts, and Convert.ToUInt16 turns the int literal into an
            // unsigned 16-bit value. The final string is the display label. The fifth argument is
            // a different integer on every row. Codes must match the conversion-factor list and
            // the Toners constants exactly, including case and hyphens.
            this.AddIngredient("GJ50-1103", new SELROTEC.DDC.Fractal.IngredientInfo(((SELROTEC.DDC.Fractal.IngredientType)2), 1.09, ((SELROTEC.DDC.Fractal.ColorGroup)(166)), ((SELROTEC.DDC.Fractal.Availability)(1)), 23999, false, 0.0, Convert.ToUInt16(10), 0.0, 0.0, 8.22, "Yellow"));
            this.AddIngredient("GJ50-2101", new SELROTEC.DDC.Fractal.IngredientInfo(((SELROTEC.DDC.Fractal.IngredientType)2), 1.122, ((SELROTEC.DDC.Fractal.ColorGroup)(127)), ((SELROTEC.DDC.Fractal.Availability)(1)), 24000, false, 0.0, Convert.ToUInt16(10), 0.0, 0.0, 14.78, "Red"));
            this.AddIngredient("GJ50-3102", new SELROTEC.DDC.Fractal.IngredientInfo(((SELROTEC.DDC.Fractal.IngredientType)2), 1.174, ((SELROTEC.DDC.Fractal.ColorGroup)(141)), ((SELROTEC.DDC.Fractal.Availability)(1)), 24001, false, 0.0, Convert.ToUInt16(10), 0.0, 0.0, 14.37, "Red"));
            this.AddIngredient("GJ50-0001", new SELROTEC.DDC.Fractal.IngredientInfo(((SELROTEC.DDC.Fractal.IngredientType)2), 1.74, ((SELROTEC.DDC.Fractal.ColorGroup)(164)), ((SELROTEC.DDC.Fractal.Availability)(1)), 24034, false, 0.0, Convert.ToUInt16(10), 0.0, 0.0, 6.78, "WHITE"));
            // This row and 466-C3 are the only ones cast to IngredientType 1 with ColorGroup 1.
            // GJ50-0004 is cast to 16, and every other row uses type 2.
            this.AddIngredient("GJ50-0002", new SELROTEC.DDC.Fractal.IngredientInfo(((SELROTEC.DDC.Fractal.IngredientType)1), 1.84, ((SELROTEC.DDC.Fractal.ColorGroup)(1)), ((SELROTEC.DDC.Fractal.Availability)(1)), 24035, false, 0.0, Convert.ToUInt16(10), 0.0, 0.0, 5.61, "Extender"));
            this.AddIngredient("GJ50-1001", new SELROTEC.DDC.Fractal.IngredientInfo(((SELROTEC.DDC.Fractal.IngredientType)2), 1.7, ((SELROTEC.DDC.Fractal.ColorGroup)(166)), ((SELROTEC.DDC.Fractal.Availability)(1)), 24036, false, 0.0, Convert.ToUInt16(10), 0.0, 0.0, 7.88, "OCRA YELLOW"));
            this.AddIngredient("GJ50-1003", new SELROTEC.DDC.Fractal.IngredientInfo(((SELROTEC.DDC.Fractal.IngredientType)2), 1.11, ((SELROTEC.DDC.Fractal.ColorGroup)(166)), ((SELROTEC.DDC.Fractal.Availability)(1)), 24037, false, 0.0, Convert.ToUInt16(10), 0.0, 0.0, 19.05, "KLONDIKE YELLOW 21"));
            this.AddIngredient("GJ50-1004", new SELROTEC.DDC.Fractal.IngredientInfo(((SELROTEC.DDC.Fractal.IngredientType)2), 1.36, ((SELROTEC.DDC.Fractal.ColorGroup)(166)), ((SELROTEC.DDC.Fractal.Availability)(1)), 24038, false, 0.0, Convert.ToUInt16(10), 0.0, 0.0, 18.57, "CITROUS YELLOW 19"));
            this.AddIngredient("GJ50-1015", new SELROTEC.DDC.Fractal.IngredientInfo(((SELROTEC.DDC.Fractal.IngredientType)2), 1.11, ((SELROTEC.DDC.Fractal.ColorGroup)(166)), ((SELROTEC.DDC.Fractal.Availability)(1)), 24040, false, 0.0, Convert.ToUInt16(10), 0.0, 0.0, 11.3, "SPRINGLIKE YELLOW 11"));
            this.AddIngredient("GJ50-1016", new SELROTEC.DDC.Fractal.IngredientInfo(((SELROTEC.DDC.Fractal.IngredientType)2), 1.07, ((SELROTEC.DDC.Fractal.ColorGroup)(166)), ((SELROTEC.DDC.Fractal.Availability)(1)), 24041, false, 0.0, Convert.ToUInt16(10), 0.0, 0.0, 22.39, "DAWSON YELLOW"));
            this.AddIngredient("GJ50-2010", new SELROTEC.DDC.Fractal.IngredientInfo(((SELROTEC.DDC.Fractal.IngredientType)2), 1.01, ((SELROTEC.DDC.Fractal.ColorGroup)(127)), ((SELROTEC.DDC.Fractal.Availability)(1)), 24045, false, 0.0, Convert.ToUInt16(10), 0.0, 0.0, 12.76, "MAE WEST ORANGE 31"));
            this.AddIngredient("GJ50-2037", new SELROTEC.DDC.Fractal.IngredientInfo(((SELROTEC.DDC.Fractal.IngredientType)2), 1.13, ((SELROTEC.DDC.Fractal.ColorGroup)(127)), ((SELROTEC.DDC.Fractal.Availability)(1)), 24047, false, 0.0, Convert.ToUInt16(10), 0.0, 0.0, 31.18, "SUNSET ORANGE"));
            this.AddIngredient("GJ50-3003", new SELROTEC.DDC.Fractal.IngredientInfo(((SELROTEC.DDC.Fractal.IngredientType)2), 1.76, ((SELROTEC.DDC.Fractal.ColorGroup)(141)), ((SELROTEC.DDC.Fractal.Availability)(1)), 24048, false, 0.0, Convert.ToUInt16(10), 0.0, 0.0, 8.4, "IRON RED 48"));
            this.AddIngredient("GJ50-3006", new SELROTEC.DDC.Fractal.IngredientInfo(((SELROTEC.DDC.Fractal.IngredientType)2), 1.02, ((SELROTEC.DDC.Fractal.ColorGroup)(141)), ((SELROTEC.DDC.Fractal.Availability)(1)), 24049, false, 0.0, Convert.ToUInt16(10), 0.0, 0.0, 11.34, "ROSA LITCHI"));
            this.AddIngredient("GJ50-3013", new SELROTEC.DDC.Fractal.IngredientInfo(((SELROTEC.DDC.Fractal.IngredientType)2), 1.02, ((SELROTEC.DDC.Fractal.ColorGroup)(141)), ((SELROTEC.DDC.Fractal.Availability)(1)), 24050, false, 0.0, Convert.ToUInt16(10), 0.0, 0.0, 6.41, "MARKET LIGHT RED"));
            this.AddIngredient("GJ50-3015", new SELROTEC.DDC.Fractal.IngredientInfo(((SELROTEC.DDC.Fractal.IngredientType)2), 0.99, ((SELROTEC.DDC.Fractal.ColorGroup)(141)), ((SELROTEC.DDC.Fractal.Availability)(1)), 24052, false, 0.0, Convert.ToUInt16(10), 0.0, 0.0, 14.1, "ROSSO RUBINO"));
            this.AddIngredient("GJ50-3017", new SELROTEC.DDC.Fractal.IngredientInfo(((SELROTEC.DDC.Fractal.IngredientType)2), 1.11, ((SELROTEC.DDC.Fractal.ColorGroup)(141)), ((SELROTEC.DDC.Fractal.Availability)(1)), 24053, false, 0.0, Convert.ToUInt16(10), 0.0, 0.0, 17.22, "SPORT RED 44"));
            this.AddIngredient("GJ50-3047", new SELROTEC.DDC.Fractal.IngredientInfo(((SELROTEC.DDC.Fractal.IngredientType)2), 1.03, ((SELROTEC.DDC.Fractal.ColorGroup)(141)), ((SELROTEC.DDC.Fractal.Availability)(1)), 24055, false, 0.0, Convert.ToUInt16(10), 0.0, 0.0, 24.94, "SCARLETTO RED PLUS"));
            this.AddIngredient("GJ50-4029", new SELROTEC.DDC.Fractal.IngredientInfo(((SELROTEC.DDC.Fractal.IngredientType)2), 1.02, ((SELROTEC.DDC.Fractal.ColorGroup)(140)), ((SELROTEC.DDC.Fractal.Availability)(1)), 24056, false, 0.0, Convert.ToUInt16(10), 0.0, 0.0, 11.62, "VIOLETTO II"));
            this.AddIngredient("GJ50-4043", new SELROTEC.DDC.Fractal.IngredientInfo(((SELROTEC.DDC.Fractal.IngredientType)2), 1.03, ((SELROTEC.DDC.Fractal.ColorGroup)(107)), ((SELROTEC.DDC.Fractal.Availability)(1)), 24057, false, 0.0, Convert.ToUInt16(10), 0.0, 0.0, 10.89, "MAGENTA 43"));
            this.AddIngredient("GJ50-5002", new SELROTEC.DDC.Fractal.IngredientInfo(((SELROTEC.DDC.Fractal.IngredientType)2), 1.03, ((SELROTEC.DDC.Fractal.ColorGroup)(37)), ((SELROTEC.DDC.Fractal.Availability)(1)), 24058, false, 0.0, Convert.ToUInt16(10), 0.0, 0.0, 6.52, "CYAN BLUE 74"));
            // GJ50-5008 passes 0.0 as the eleventh argument, where every other GJ50 colour row
            // passes a positive value. GJ50-0004 at the end of the list also passes 0.0 there.
            this.AddIngredient("GJ50-5008", new SELROTEC.DDC.Fractal.IngredientInfo(((SELROTEC.DDC.Fractal.IngredientType)2), 1.07, ((SELROTEC.DDC.Fractal.ColorGroup)(37)), ((SELROTEC.DDC.Fractal.Availability)(1)), 24061, false, 0.0, Convert.ToUInt16(10), 0.0, 0.0, 0.0, "VERSAILLES BLUE"));
            this.AddIngredient("GJ50-5014", new SELROTEC.DDC.Fractal.IngredientInfo(((SELROTEC.DDC.Fractal.IngredientType)2), 1.06, ((SELROTEC.DDC.Fractal.ColorGroup)(37)), ((SELROTEC.DDC.Fractal.Availability)(1)), 24062, false, 0.0, Convert.ToUInt16(10), 0.0, 0.0, 8.61, "PHTALO BLUE II"));
            this.AddIngredient("GJ50-6005", new SELROTEC.DDC.Fractal.IngredientInfo(((SELROTEC.DDC.Fractal.IngredientType)2), 1.09, ((SELROTEC.DDC.Fractal.ColorGroup)(79)), ((SELROTEC.DDC.Fractal.Availability)(1)), 24063, false, 0.0, Convert.ToUInt16(10), 0.0, 0.0, 5.06, "SCOTLAND GREEN 62"));
            this.AddIngredient("GJ50-9002", new SELROTEC.DDC.Fractal.IngredientInfo(((SELROTEC.DDC.Fractal.IngredientType)2), 1.04, ((SELROTEC.DDC.Fractal.ColorGroup)(35)), ((SELROTEC.DDC.Fractal.Availability)(1)), 24065, false, 0.0, Convert.ToUInt16(10), 0.0, 0.0, 5.34, "LONDON BLACK"));
            this.AddIngredient("GJ50-9005", new SELROTEC.DDC.Fractal.IngredientInfo(((SELROTEC.DDC.Fractal.IngredientType)2), 1.05, ((SELROTEC.DDC.Fractal.ColorGroup)(35)), ((SELROTEC.DDC.Fractal.Availability)(1)), 24066, false, 0.0, Convert.ToUInt16(10), 0.0, 0.0, 7.56, "DARK 5"));
            this.AddIngredient("GJ50-9008", new SELROTEC.DDC.Fractal.IngredientInfo(((SELROTEC.DDC.Fractal.IngredientType)2), 1.07, ((SELROTEC.DDC.Fractal.ColorGroup)(35)), ((SELROTEC.DDC.Fractal.Availability)(1)), 24067, false, 0.0, Convert.ToUInt16(10), 0.0, 0.0, 5.77, "WENGE BLACK"));
            // The two 466 rows pass Convert.ToUInt16(0) as the eighth argument, where every GJ50
            // row passes 10. Both 466 rows use the same eleventh-argument value, and their
            // fifth-argument integers are consecutive.
            this.AddIngredient("466-C1", new SELROTEC.DDC.Fractal.IngredientInfo(((SELROTEC.DDC.Fractal.IngredientType)2), 1.09, ((SELROTEC.DDC.Fractal.ColorGroup)(164)), ((SELROTEC.DDC.Fractal.Availability)(1)), 24232, false, 0.0, Convert.ToUInt16(0), 0.0, 0.0, 2.13, "FW Convertor"));
            this.AddIngredient("466-C3", new SELROTEC.DDC.Fractal.IngredientInfo(((SELROTEC.DDC.Fractal.IngredientType)1), 0.91, ((SELROTEC.DDC.Fractal.ColorGroup)(1)), ((SELROTEC.DDC.Fractal.Availability)(1)), 24233, false, 0.0, Convert.ToUInt16(0), 0.0, 0.0, 2.13, "Trans Convertor"));
            // GJ50-0004 is added last, although the conversion list and the Toners constants put
            // it between GJ50-0002 and GJ50-1001. The three lists therefore line up by code, not
            // by position.
            this.AddIngredient("GJ50-0004", new SELROTEC.DDC.Fractal.IngredientInfo(((SELROTEC.DDC.Fractal.IngredientType)(16)), 1.12, ((SELROTEC.DDC.Fractal.ColorGroup)(1)), ((SELROTEC.DDC.Fractal.Availability)(1)), 42727, false, 0.0, Convert.ToUInt16(10), 0.0, 0.0, 0.0, "Salcomat2"));
        }

        //*************************************
        /// <summary>
        /// initializes the conversion factors
        /// </summary>
        //*************************************
        protected override void InitializeConversionFactors()
        {
            // Each AddConversionFactor call maps a code to itself with factor 1 and flag true, and
            // returns a bool. C# evaluates array initializer elements in order, so all thirty
            // calls run before LINQ's Contains(false) looks at any result. For example, if only
            // the third call returned false, the array holds true, true, false and then
            // twenty-seven more values. Contains(false) is then true and the method throws. By
            // that point every other entry has already been passed to AddConversionFactor.
            bool hasDuplicates = new bool[]
            {
                this.AddConversionFactor("466-C1", "466-C1", 1, true),
                this.AddConversionFactor("466-C3", "466-C3", 1, true),
                this.AddConversionFactor("GJ50-0001", "GJ50-0001", 1, true),
                this.AddConversionFactor("GJ50-0002", "GJ50-0002", 1, true),
                this.AddConversionFactor("GJ50-0004", "GJ50-0004", 1, true),
                this.AddConversionFactor("GJ50-1001", "GJ50-1001", 1, true),
                this.AddConversionFactor("GJ50-1003", "GJ50-1003", 1, true),
                this.AddConversionFactor("GJ50-1004", "GJ50-1004", 1, true),
                this.AddConversionFactor("GJ50-1015", "GJ50-1015", 1, true),
                this.AddConversionFactor("GJ50-1016", "GJ50-1016", 1, true),
                this.AddConversionFactor("GJ50-1103", "GJ50-1103", 1, true),
                this.AddConversionFactor("GJ50-2010", "GJ50-2010", 1, true),
                this.AddConversionFactor("GJ50-2037", "GJ50-2037", 1, true),
                this.AddConversionFactor("GJ50-2101", "GJ50-2101", 1, true),
                this.AddConversionFactor("GJ50-3003", "GJ50-3003", 1, true),
                this.AddConversionFactor("GJ50-3006", "GJ50-3006", 1, true),
                this.AddConversionFactor("GJ50-3013", "GJ50-3013", 1, true),
                this.AddConversionFactor("GJ50-3015", "GJ50-3015", 1, true),
                this.AddConversionFactor("GJ50-3017", "GJ50-3017", 1, true),
                this.AddConversionFactor("GJ50-3047", "GJ50-3047", 1, true),
                this.AddConversionFactor("GJ50-3102", "GJ50-3102", 1, true),
                this.AddConversionFactor("GJ50-4029", "GJ50-4029", 1, true),
                this.AddConversionFactor("GJ50-4043", "GJ50-4043", 1, true),
                this.AddConversionFactor("GJ50-5002", "GJ50-5002", 1, true),
                this.AddConversionFactor("GJ50-5008", "GJ50-5008", 1, true),
                this.AddConversionFactor("GJ50-5014", "GJ50-5014", 1, true),
                this.AddConversionFactor("GJ50-6005", "GJ50-6005", 1, true),
                this.AddConversionFactor("GJ50-9002", "GJ50-9002", 1, true),
                this.AddConversionFactor("GJ50-9005", "GJ50-9005", 1, true),
                this.AddConversionFactor("GJ50-9008", "GJ50-9008", 1, true)
            }.Contains(false);

            // The exception message calls any false result a duplicate. This generic
            // System.Exception carries neither the failing code nor its position, so the array
            // order above is the only way to trace which call failed.
            if (hasDuplicates) { throw new System.Exception("Duplicate conversion factor found."); }
        }      

        #endregion
        #endregion

        #region - Toners -
        #region >> Toners <<
        /// <summary>
        /// Holds one string constant for each ingredient code. Other code can refer to a code by
        /// name instead of a literal. The constructor and initializers above use literals, so
        /// changing a constant here does not change the registered codes.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// Each identifier starts with an underscore because a C# name cannot begin with a
            /// digit, and each hyphen becomes an underscore. A const value is copied into
            /// referencing code at compile time. It must equal the matching AddIngredient code
            /// character for character.
            /// </summary>
            internal const string _466_C1 = "466-C1";
            internal const string _466_C3 = "466-C3";
            internal const string _GJ50_0001 = "GJ50-0001";
            internal const string _GJ50_0002 = "GJ50-0002";
            internal const string _GJ50_0004 = "GJ50-0004";
            internal const string _GJ50_1001 = "GJ50-1001";
            internal const string _GJ50_1003 = "GJ50-1003";
            internal const string _GJ50_1004 = "GJ50-1004";
            internal const string _GJ50_1015 = "GJ50-1015";
            internal const string _GJ50_1016 = "GJ50-1016";
            internal const string _GJ50_1103 = "GJ50-1103";
            internal const string _GJ50_2010 = "GJ50-2010";
            internal const string _GJ50_2037 = "GJ50-2037";
            internal const string _GJ50_2101 = "GJ50-2101";
            internal const string _GJ50_3003 = "GJ50-3003";
            internal const string _GJ50_3006 = "GJ50-3006";
            internal const string _GJ50_3013 = "GJ50-3013";
            internal const string _GJ50_3015 = "GJ50-3015";
            internal const string _GJ50_3017 = "GJ50-3017";
            internal const string _GJ50_3047 = "GJ50-3047";
            internal const string _GJ50_3102 = "GJ50-3102";
            internal const string _GJ50_4029 = "GJ50-4029";
            internal const string _GJ50_4043 = "GJ50-4043";
            internal const string _GJ50_5002 = "GJ50-5002";
            internal const string _GJ50_5008 = "GJ50-5008";
            internal const string _GJ50_5014 = "GJ50-5014";
            internal const string _GJ50_6005 = "GJ50-6005";
            internal const string _GJ50_9002 = "GJ50-9002";
            internal const string _GJ50_9005 = "GJ50-9005";
            internal const string _GJ50_9008 = "GJ50-9008";
        }
        #endregion
        #endregion
    }
}

using System;
using System.Linq;
using System.ComponentModel.Composition;
using System.Linq.Expressions;
using System.Runtime.InteropServices;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Exceptions;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Services;
using JALRILIX.Common.Engines;
using System.Reflection.Emit;

namespace JALRILIX.Products
{
    /// <summary>
    /// Derived product 486 in the Jefferson PF line, matching the id used by GetJefferson.
    /// </summary>
    [ComVisible(false)]
    public sealed class Jefferson
        : ZENBEZAProduct
    {
        internal Jefferson ()
            : base(486, "Jefferson", "JEF")
        {
            // Uses Jefferson-specific settings that override parts of
            // JeffersonPFFormulationSettings.
            RegisterServiceByType<IFormulationSettings, JeffersonFormulationSettings>();
        }

        /// <summary>
        /// Marks this as the primary derived product of its line.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            get
            {
                return true;
            }
        }

        public override DateTime IntroductionDate
        {
            get
            {
                return new DateTime(2020, 9, 18);
            }
        }

        #region
        /// <summary>
        /// Adds every colorant in code; each code here needs a conversion factor entry below.
        /// </summary>
        protected override void InitializeIngredients()
        {
		// All specific gravities are 1 except CI23Y63906, which uses 1.2.
		AddIngredient(
                 "CI23W63912",
                  new IngredientInfo(
                    type: IngredientType.Transparent,
                    specificGravity: 1d,
                    colorGroup: (ColorGroup)164, //White
                    availability: Availability.StandardLive,
                    conversionFactorIndex: 33708,
                    hasMicroCoat: false,
                    dollarCost: 0d,
                    revision: 0,
                    refractiveIndex: 0d,
                    dispersibility: 0d,
                    defaultMaxColorant: 1d,
                    ingredientDescription: "TIONA 636 in HV4160"));

		AddIngredient(
                 "CI23G62477",
                  new IngredientInfo(
                    type: IngredientType.Transparent,
                    specificGravity: 1d,
                    colorGroup: (ColorGroup)79, //Green
                    availability: Availability.StandardLive,
                    conversionFactorIndex: 33709,
                    hasMicroCoat: false,
                    dollarCost: 0d,
                    revision: 0,
                    refractiveIndex: 0d,
                    dispersibility: 0d,
                    defaultMaxColorant: 1d,
                    ingredientDescription: "Green GA76M"));

		AddIngredient(
                 "CI23L64093",
                  new IngredientInfo(
                    type: IngredientType.Transparent,
                    specificGravity: 1d,
                    colorGroup: (ColorGroup)37, //Blue
                    availability: Availability.StandardLive,
                    conversionFactorIndex: 33710,
                    hasMicroCoat: false,
                    dollarCost: 0d,
                    revision: 0,
                    refractiveIndex: 0d,
                    dispersibility: 0d,
                    defaultMaxColorant: 1d,
                    ingredientDescription: "Blue 30C527"));

		AddIngredient(
                 "CI23Y00403",
                  new IngredientInfo(
                    type: IngredientType.Transparent,
                    specificGravity: 1d,
                    colorGroup: (ColorGroup)166, //Yellow
                    availability: Availability.StandardLive,
                    conversionFactorIndex: 33711,
                    hasMicroCoat: false,
                    dollarCost: 0d,
                    revision: 0,
                    refractiveIndex: 0d,
                    dispersibility: 0d,
                    defaultMaxColorant: 1d,
                    ingredientDescription: "Vanadur Plus 9010"));

		AddIngredient(
                 "5XT09",
                  new IngredientInfo(
                    type: IngredientType.Transparent,
                    specificGravity: 1d,
                    colorGroup: (ColorGroup)166, //Yellow
                    availability: Availability.StandardLive,
                    conversionFactorIndex: 33712,
                    hasMicroCoat: false,
                    dollarCost: 0d,
                    revision: 0,
                    refractiveIndex: 0d,
                    dispersibility: 0d,
                    defaultMaxColorant: 1d,
                    ingredientDescription: "Yellow 195 NiSbTi"));

		AddIngredient(
                 "5XT07",
                  new IngredientInfo(
                    type: IngredientType.Transparent,
                    specificGravity: 1d,
                    colorGroup: (ColorGroup)35, //Black
                    availability: Availability.StandardLive,
                    conversionFactorIndex: 33713,
                    hasMicroCoat: false,
                    dollarCost: 0d,
                    revision: 0,
                    refractiveIndex: 0d,
                    dispersibility: 0d,
                    defaultMaxColorant: 1d,
                    ingredientDescription: "Blaxk J-1088"));

		AddIngredient(
                 "5UF45",
                  new IngredientInfo(
                    type: IngredientType.Transparent,
                    specificGravity: 1d,
                    colorGroup: (ColorGroup)141, //Red
                    availability: Availability.StandardLive,
                    conversionFactorIndex: 33714,
                    hasMicroCoat: false,
                    dollarCost: 0d,
                    revision: 0,
                    refractiveIndex: 0d,
                    dispersibility: 0d,
                    defaultMaxColorant: 1d,
                    ingredientDescription: "Bayferrox 180NM"));

		// defaultMaxColorant is 5000 here, far above the value 1 used by most other colorants.
		AddIngredient(
                 "CI23L63898",
                  new IngredientInfo(
                    type: IngredientType.Transparent,
                    specificGravity: 1d,
                    colorGroup: (ColorGroup)37, //Blue
                    availability: Availability.StandardLive,
                    conversionFactorIndex: 33715,
                    hasMicroCoat: false,
                    dollarCost: 0d,
                    revision: 0,
                    refractiveIndex: 0d,
                    dispersibility: 0d,
                    defaultMaxColorant: 5000,
                    ingredientDescription: "Blue 30C591"));

		AddIngredient(
                 "5U044",
                  new IngredientInfo(
                    type: IngredientType.Transparent,
                    specificGravity: 1d,
                    colorGroup: (ColorGroup)37, //Blue
                    availability: Availability.StandardLive,
                    conversionFactorIndex: 33716,
                    hasMicroCoat: false,
                    dollarCost: 0d,
                    revision: 0,
                    refractiveIndex: 0d,
                    dispersibility: 0d,
                    defaultMaxColorant: 1d,
                    ingredientDescription: "Phthalo Blue Flush"));

		AddIngredient(
                 "CI23Y00608",
                  new IngredientInfo(
                    type: IngredientType.Transparent,
                    specificGravity: 1d,
                    colorGroup: (ColorGroup)166, //Yellow
                    availability: Availability.StandardLive,
                    conversionFactorIndex: 33717,
                    hasMicroCoat: false,
                    dollarCost: 0d,
                    revision: 0,
                    refractiveIndex: 0d,
                    dispersibility: 0d,
                    defaultMaxColorant: 1d,
                    ingredientDescription: "Vanadur Plus 9060"));

		AddIngredient(
                 "5UF75",
                  new IngredientInfo(
                    type: IngredientType.Transparent,
                    specificGravity: 1d,
                    colorGroup: (ColorGroup)141, //Red
                    availability: Availability.StandardLive,
                    conversionFactorIndex: 33718,
                    hasMicroCoat: false,
                    dollarCost: 0d,
                    revision: 0,
                    refractiveIndex: 0d,
                    dispersibility: 0d,
                    defaultMaxColorant: 1d,
                    ingredientDescription: "CINQUASIA RED L4100"));

		AddIngredient(
                 "5XR85",
                  new IngredientInfo(
                    type: IngredientType.Transparent,
                    specificGravity: 1d,
                    colorGroup: (ColorGroup)141, //Red
                    availability: Availability.StandardLive,
                    conversionFactorIndex: 33719,
                    hasMicroCoat: false,
                    dollarCost: 0d,
                    revision: 0,
                    refractiveIndex: 0d,
                    dispersibility: 0d,
                    defaultMaxColorant: 1d,
                    ingredientDescription: "Bayferrox 110M"));

		AddIngredient(
                 "5UF76",
                  new IngredientInfo(
                    type: IngredientType.Transparent,
                    specificGravity: 1d,
                    colorGroup: (ColorGroup)35, //Black
                    availability: Availability.StandardLive,
                    conversionFactorIndex: 33720,
                    hasMicroCoat: false,
                    dollarCost: 0d,
                    revision: 0,
                    refractiveIndex: 0d,
                    dispersibility: 0d,
                    defaultMaxColorant: 1d,
                    ingredientDescription: "Black Paliogen L0086"));

		AddIngredient(
                 "5XT24",
                  new IngredientInfo(
                    type: IngredientType.Transparent,
                    specificGravity: 1d,
                    colorGroup: (ColorGroup)166, //Yellow
                    availability: Availability.StandardLive,
                    conversionFactorIndex: 33721,
                    hasMicroCoat: false,
                    dollarCost: 0d,
                    revision: 0,
                    refractiveIndex: 0d,
                    dispersibility: 0d,
                    defaultMaxColorant: 1d,
                    ingredientDescription: "Brown #156 FeTi"));

		AddIngredient(
                 "5XT08",
                  new IngredientInfo(
                    type: IngredientType.Transparent,
                    specificGravity: 1d,
                    colorGroup: (ColorGroup)79, //Green
                    availability: Availability.StandardLive,
                    conversionFactorIndex: 33722,
                    hasMicroCoat: false,
                    dollarCost: 0d,
                    revision: 0,
                    refractiveIndex: 0d,
                    dispersibility: 0d,
                    defaultMaxColorant: 1d,
                    ingredientDescription: "Green #179"));

		AddIngredient(
                 "5XT06",
                  new IngredientInfo(
                    type: IngredientType.Transparent,
                    specificGravity: 1d,
                    colorGroup: (ColorGroup)35, //Black
                    availability: Availability.StandardLive,
                    conversionFactorIndex: 33723,
                    hasMicroCoat: false,
                    dollarCost: 0d,
                    revision: 0,
                    refractiveIndex: 0d,
                    dispersibility: 0d,
                    defaultMaxColorant: 1d,
                    ingredientDescription: "Black 10C909Z FeCr"));

		AddIngredient(
                 "5XT10",
                  new IngredientInfo(
                    type: IngredientType.Transparent,
                    specificGravity: 1d,
                    colorGroup: (ColorGroup)79, //Green
                    availability: Availability.StandardLive,
                    conversionFactorIndex: 33724,
                    hasMicroCoat: false,
                    dollarCost: 0d,
                    revision: 0,
                    refractiveIndex: 0d,
                    dispersibility: 0d,
                    defaultMaxColorant: 1d,
                    ingredientDescription: "Green 30C659"));

		AddIngredient(
                 "CI23B63899",
                  new IngredientInfo(
                    type: IngredientType.Transparent,
                    specificGravity: 1d,
                    colorGroup: (ColorGroup)35, //Black
                    availability: Availability.StandardLive,
                    conversionFactorIndex: 33725,
                    hasMicroCoat: false,
                    dollarCost: 0d,
                    revision: 0,
                    refractiveIndex: 0d,
                    dispersibility: 0d,
                    defaultMaxColorant: 1d,
                    ingredientDescription: "Black 30C965"));

		AddIngredient(
                 "CI23W63897",
                  new IngredientInfo(
                    type: IngredientType.Transparent,
                    specificGravity: 1d,
                    colorGroup: (ColorGroup)164, //White
                    availability: Availability.StandardLive,
                    conversionFactorIndex: 33726,
                    hasMicroCoat: false,
                    dollarCost: 0d,
                    revision: 0,
                    refractiveIndex: 0d,
                    dispersibility: 0d,
                    defaultMaxColorant: 1d,
                    ingredientDescription: "Tiona 696 in HV4187"));

		AddIngredient(
                 "5U714",
                  new IngredientInfo(
                    type: IngredientType.Transparent,
                    specificGravity: 1d,
                    colorGroup: (ColorGroup)79, //Green
                    availability: Availability.StandardLive,
                    conversionFactorIndex: 33727,
                    hasMicroCoat: false,
                    dollarCost: 0d,
                    revision: 0,
                    refractiveIndex: 0d,
                    dispersibility: 0d,
                    defaultMaxColorant: 1d,
                    ingredientDescription: "Phthalo Green Flush"));

		// Group 140 is cast here, while the Lorralin family uses 107 for violet.
		AddIngredient(
                 "5U972",
                  new IngredientInfo(
                    type: IngredientType.Transparent,
                    specificGravity: 1d,
                    colorGroup: (ColorGroup)140, //Violet
                    availability: Availability.StandardLive,
                    conversionFactorIndex: 33728,
                    hasMicroCoat: false,
                    dollarCost: 0d,
                    revision: 0,
                    refractiveIndex: 0d,
                    dispersibility: 0d,
                    defaultMaxColorant: 1d,
                    ingredientDescription: "Cinquasia Violet"));

		AddIngredient(
                 "CI23W63905",
                  new IngredientInfo(
                    type: IngredientType.Transparent,
                    specificGravity: 1d,
                    colorGroup: (ColorGroup)164, //White
                    availability: Availability.StandardLive,
                    conversionFactorIndex: 33729,
                    hasMicroCoat: false,
                    dollarCost: 0d,
                    revision: 0,
                    refractiveIndex: 0d,
                    dispersibility: 0d,
                    defaultMaxColorant: 1d,
                    ingredientDescription: "TIONA 696 in HV4194"));

		AddIngredient(
                 "5XJ04",
                  new IngredientInfo(
                    type: IngredientType.Transparent,
                    specificGravity: 1d,
                    colorGroup: (ColorGroup)35, //Black
                    availability: Availability.StandardLive,
                    conversionFactorIndex: 33730,
                    hasMicroCoat: false,
                    dollarCost: 0d,
                    revision: 0,
                    refractiveIndex: 0d,
                    dispersibility: 0d,
                    defaultMaxColorant: 1d,
                    ingredientDescription: "Special Black 100"));

		// This entry uses a gravity of 1.2 and a defaultMaxColorant of 5.
		AddIngredient(
                 "CI23Y63906",
                  new IngredientInfo(
                    type: IngredientType.Transparent,
                    specificGravity: 1.2d,
                    colorGroup: (ColorGroup)166, //Yellow
                    availability: Availability.StandardLive,
                    conversionFactorIndex: 33731,
                    hasMicroCoat: false,
                    dollarCost: 0d,
                    revision: 0,
                    refractiveIndex: 0d,
                    dispersibility: 0d,
                    defaultMaxColorant: 5,
                    ingredientDescription: "Yellow 10C236"));
        }
        #endregion

        /// <summary>
        /// Registers an identity factor of 1 for each colorant and throws if any call returns
        /// false, which is taken as a duplicate.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Any false among the AddConversionFactor results makes Contains true and raises the
            // exception.
            var testTrue = false;
            // All calls run when the array is built, before Contains checks the results, so every
            // factor is registered even when one fails.
            if ((new bool[] { 
            AddConversionFactor(
                Jefferson.Toners._5U044,
                Jefferson.Toners._5U044,
                1d,
                true),

		AddConversionFactor(
                Jefferson.Toners._5U714,
                Jefferson.Toners._5U714,
                1d,
                true),

		AddConversionFactor(
                Jefferson.Toners._5U972,
                Jefferson.Toners._5U972,
                1d,
                true),

		AddConversionFactor(
                Jefferson.Toners._5UF45,
                Jefferson.Toners._5UF45,
                1d,
                true),

		AddConversionFactor(
                Jefferson.Toners._5UF75,
                Jefferson.Toners._5UF75,
                1d,
                true),

		AddConversionFactor(
                Jefferson.Toners._5UF76,
                Jefferson.Toners._5UF76,
                1d,
                true),

		AddConversionFactor(
                Jefferson.Toners._5XJ04,
                Jefferson.Toners._5XJ04,
                1d,
                true),

		AddConversionFactor(
                Jefferson.Toners._5XR85,
                Jefferson.Toners._5XR85,
                1d,
                true),

		AddConversionFactor(
                Jefferson.Toners._5XT06,
                Jefferson.Toners._5XT06,
                1d,
                true),

		AddConversionFactor(
                Jefferson.Toners._5XT07,
                Jefferson.Toners._5XT07,
                1d,
                true),

		AddConversionFactor(
                Jefferson.Toners._5XT08,
                Jefferson.Toners._5XT08,
                1d,
                true),

		AddConversionFactor(
                Jefferson.Toners._5XT09,
                Jefferson.Toners._5XT09,
                1d,
                true),

		AddConversionFactor(
                Jefferson.Toners._5XT10,
                Jefferson.Toners._5XT10,
                1d,
                true),

		AddConversionFactor(
                Jefferson.Toners._5XT24,
                Jefferson.Toners._5XT24,
                1d,
                true),

		AddConversionFactor(
                Jefferson.Toners._CI23B63899,
                Jefferson.Toners._CI23B63899,
                1d,
                true),

		AddConversionFactor(
                Jefferson.Toners._CI23G62477,
                Jefferson.Toners._CI23G62477,
                1d,
                true),

		AddConversionFactor(
                Jefferson.Toners._CI23L63898,
                Jefferson.Toners._CI23L63898,
                1d,
                true),

		AddConversionFactor(
                Jefferson.Toners._CI23L64093,
                Jefferson.Toners._CI23L64093,
                1d,
                true),

		AddConversionFactor(
                Jefferson.Toners._CI23W63897,
                Jefferson.Toners._CI23W63897,
                1d,
                true),

		AddConversionFactor(
                Jefferson.Toners._CI23W63905,
                Jefferson.Toners._CI23W63905,
                1d,
                true),

		AddConversionFactor(
                Jefferson.Toners._CI23W63912,
                Jefferson.Toners._CI23W63912,
                1d,
                true),

		AddConversionFactor(
                Jefferson.Toners._CI23Y00403,
                Jefferson.Toners._CI23Y00403,
                1d,
                true),

		AddConversionFactor(
                Jefferson.Toners._CI23Y00608,
                Jefferson.Toners._CI23Y00608,
                1d,
                true),

		AddConversionFactor(
                Jefferson.Toners._CI23Y63906,
                Jefferson.Toners._CI23Y63906,
                1d,
                true),

            }).Contains<bool>(testTrue))
                throw new Exception("Duplicate conversion factor found.");
        }

        #region Toners
        /// <summary>
        /// Codes must match the ones passed to AddIngredient, since conversion factors are keyed by
        /// the same strings.
        /// </summary>
        internal static class Toners
        {
            internal const string _5U044 = "5U044";
            internal const string _5U714 = "5U714";
            internal const string _5U972 = "5U972";
            internal const string _5UF45 = "5UF45";
            internal const string _5UF75 = "5UF75";
            internal const string _5UF76 = "5UF76";
            internal const string _5XJ04 = "5XJ04";
            internal const string _5XR85 = "5XR85";
            internal const string _5XT06 = "5XT06";
            internal const string _5XT07 = "5XT07";
            internal const string _5XT08 = "5XT08";
            internal const string _5XT09 = "5XT09";
            internal const string _5XT10 = "5XT10";
            internal const string _5XT24 = "5XT24";
            internal const string _CI23B63899 = "CI23B63899";
            internal const string _CI23G62477 = "CI23G62477";
            internal const string _CI23L63898 = "CI23L63898";
            internal const string _CI23L64093 = "CI23L64093";
            internal const string _CI23W63897 = "CI23W63897";
            internal const string _CI23W63905 = "CI23W63905";
            internal const string _CI23W63912 = "CI23W63912";
            internal const string _CI23Y00403 = "CI23Y00403";
            internal const string _CI23Y00608 = "CI23Y00608";
            internal const string _CI23Y63906 = "CI23Y63906";
        }
        #endregion
    }
}

using System;
using static System.Math;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Runtime.InteropServices;

using JALRILIX.Common;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Exceptions;

using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    [ComVisible(false)]
    public sealed class WandalacFamily : ProductFamily
    {
        /// <summary>
        /// Holds the reshaped resource bytes; each instance wraps it in its own MemoryStream, so
        /// instances share the array and must not write to it.
        /// </summary>
        private static readonly byte[] ProductStream;
 
        /// <summary>
        /// Runs once per AppDomain before the first constructor call, so the resource is read and
        /// reshaped a single time and shared by every instance.
        /// </summary>
        static WandalacFamily()
        {
            byte[] _ProductStream;
            const string PRODUCTRESOURCENAME = "1040.product";
            // The resource name must match the embedded file's manifest name exactly, including
            // any namespace prefix added at build time.
            using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(PRODUCTRESOURCENAME))
            {
                // Fails type initialization when the resource is absent, so every later use of
                // this class rethrows a TypeInitializationException wrapping this one.
                if (stream == null) throw new ProductProfileInitializationException(string.Format("Cannot locate K&S data product file in assembly resource with name {0}.", PRODUCTRESOURCENAME));

                // The buffer is sized from the full stream length, so a resource shorter than 8
                // bytes makes the Array.Copy length negative and throws.
                _ProductStream = new byte[stream.Length];
                // A single Read call is trusted to fill the whole buffer; a short read would leave
                // trailing zeros that the shift below then moves into the data.
                stream.Read(_ProductStream, 0, _ProductStream.Length);
                // The embedded resource carries an 8-byte header; shifting everything from offset
                // 8 down to offset 2 keeps the first two bytes in place and drops the six after
                // them. The last six bytes of the array are left as they were, so the buffer stays
                // its original length with a stale tail.
                Array.Copy(_ProductStream, 8, _ProductStream, 2, _ProductStream.Length - 8);
            }
            ProductStream = _ProductStream;
        }

        /// <summary>
        /// The number 1040 passed to the base must match the number in the resource name loaded by
        /// the static constructor.
        /// </summary>
        internal WandalacFamily()
            : base(1040, "Wandalac Family", "WLACPF", new DecodeContext(new MemoryStream(ProductStream)))
        {

            // Registered before the bounds are set so the settings service is already in place
            // while the rest of construction runs.
            RegisterServiceByType<IFormulationSettings, WandalacFamilyFormulationSettings>();

            Init_HSF_BANK();

        }// end WandalacFamily constructor

        /// <summary>
        /// Sets the same concentration limits, 0 to 1 with normalisation, for all fourteen bank
        /// ingredients in both models. Four ingredients defined later (1232, 1424, 1451, 1622) get
        /// no limit entry here.
        /// </summary>
        void Init_HSF_BANK()
        {

            // An initialization exception whose IsError is false is swallowed, so construction
            // goes on with whatever bounds were set before it was thrown.
            try
            {
                // Limits for the KM model; each Add names an ingredient code that must match a key
                // used in InitializeIngredients.
                Limits solidLimits = new Limits(Limit.RatioLimited, SELROTEC.DDC.Fractal.Model.Units.Concentrate);
                solidLimits.Add("1000", new Limit(0D, 1D, RuleFlags.Normalize));
                solidLimits.Add("1001", new Limit(0D, 1D, RuleFlags.Normalize));
                solidLimits.Add("1100", new Limit(0D, 1D, RuleFlags.Normalize));
                solidLimits.Add("1722", new Limit(0D, 1D, RuleFlags.Normalize));
                solidLimits.Add("1700", new Limit(0D, 1D, RuleFlags.Normalize));
                solidLimits.Add("1621", new Limit(0D, 1D, RuleFlags.Normalize));
                solidLimits.Add("1653", new Limit(0D, 1D, RuleFlags.Normalize));
                solidLimits.Add("1430", new Limit(0D, 1D, RuleFlags.Normalize));
                solidLimits.Add("1560", new Limit(0D, 1D, RuleFlags.Normalize));
                solidLimits.Add("1240", new Limit(0D, 1D, RuleFlags.Normalize));
                solidLimits.Add("1276", new Limit(0D, 1D, RuleFlags.Normalize));
                solidLimits.Add("1201", new Limit(0D, 1D, RuleFlags.Normalize));
                solidLimits.Add("1860", new Limit(0D, 1D, RuleFlags.Normalize));
                solidLimits.Add("1990", new Limit(0D, 1D, RuleFlags.Normalize));

                // Second KM limit set, passed to SetBoundsForKM alongside the first; its entries
                // are currently identical to it.
                Limits solidLimits100 = new Limits(Limit.RatioLimited, SELROTEC.DDC.Fractal.Model.Units.Concentrate);
                solidLimits100.Add("1000", new Limit(0D, 1D, RuleFlags.Normalize));
                solidLimits100.Add("1001", new Limit(0D, 1D, RuleFlags.Normalize));
                solidLimits100.Add("1100", new Limit(0D, 1D, RuleFlags.Normalize));
                solidLimits100.Add("1722", new Limit(0D, 1D, RuleFlags.Normalize));
                solidLimits100.Add("1700", new Limit(0D, 1D, RuleFlags.Normalize));
                solidLimits100.Add("1621", new Limit(0D, 1D, RuleFlags.Normalize));
                solidLimits100.Add("1653", new Limit(0D, 1D, RuleFlags.Normalize));
                solidLimits100.Add("1430", new Limit(0D, 1D, RuleFlags.Normalize));
                solidLimits100.Add("1560", new Limit(0D, 1D, RuleFlags.Normalize));
                solidLimits100.Add("1240", new Limit(0D, 1D, RuleFlags.Normalize));
                solidLimits100.Add("1276", new Limit(0D, 1D, RuleFlags.Normalize));
                solidLimits100.Add("1201", new Limit(0D, 1D, RuleFlags.Normalize));
                solidLimits100.Add("1860", new Limit(0D, 1D, RuleFlags.Normalize));
                solidLimits100.Add("1990", new Limit(0D, 1D, RuleFlags.Normalize));

                // Limits for the SSM model, built the same way as the KM sets.
                Limits effectLimits = new Limits(Limit.RatioLimited, SELROTEC.DDC.Fractal.Model.Units.Concentrate);
                effectLimits.Add("1000", new Limit(0D, 1D, RuleFlags.Normalize));
                effectLimits.Add("1001", new Limit(0D, 1D, RuleFlags.Normalize));
                effectLimits.Add("1100", new Limit(0D, 1D, RuleFlags.Normalize));
                effectLimits.Add("1722", new Limit(0D, 1D, RuleFlags.Normalize));
                effectLimits.Add("1700", new Limit(0D, 1D, RuleFlags.Normalize));
                effectLimits.Add("1621", new Limit(0D, 1D, RuleFlags.Normalize));
                effectLimits.Add("1653", new Limit(0D, 1D, RuleFlags.Normalize));
                effectLimits.Add("1430", new Limit(0D, 1D, RuleFlags.Normalize));
                effectLimits.Add("1560", new Limit(0D, 1D, RuleFlags.Normalize));
                effectLimits.Add("1240", new Limit(0D, 1D, RuleFlags.Normalize));
                effectLimits.Add("1276", new Limit(0D, 1D, RuleFlags.Normalize));
                effectLimits.Add("1201", new Limit(0D, 1D, RuleFlags.Normalize));
                effectLimits.Add("1860", new Limit(0D, 1D, RuleFlags.Normalize));
                effectLimits.Add("1990", new Limit(0D, 1D, RuleFlags.Normalize));

                Limits effectLimits100 = new Limits(Limit.RatioLimited, SELROTEC.DDC.Fractal.Model.Units.Concentrate);
                effectLimits100.Add("1000", new Limit(0D, 1D, RuleFlags.Normalize));
                effectLimits100.Add("1001", new Limit(0D, 1D, RuleFlags.Normalize));
                effectLimits100.Add("1100", new Limit(0D, 1D, RuleFlags.Normalize));
                effectLimits100.Add("1722", new Limit(0D, 1D, RuleFlags.Normalize));
                effectLimits100.Add("1700", new Limit(0D, 1D, RuleFlags.Normalize));
                effectLimits100.Add("1621", new Limit(0D, 1D, RuleFlags.Normalize));
                effectLimits100.Add("1653", new Limit(0D, 1D, RuleFlags.Normalize));
                effectLimits100.Add("1430", new Limit(0D, 1D, RuleFlags.Normalize));
                effectLimits100.Add("1560", new Limit(0D, 1D, RuleFlags.Normalize));
                effectLimits100.Add("1240", new Limit(0D, 1D, RuleFlags.Normalize));
                effectLimits100.Add("1276", new Limit(0D, 1D, RuleFlags.Normalize));
                effectLimits100.Add("1201", new Limit(0D, 1D, RuleFlags.Normalize));
                effectLimits100.Add("1860", new Limit(0D, 1D, RuleFlags.Normalize));
                effectLimits100.Add("1990", new Limit(0D, 1D, RuleFlags.Normalize));


                // KM receives the solid sets and SSM the effect sets; swapping the arguments would
                // swap the models' bounds.
                SetBoundsForKM(solidLimits, solidLimits100);
                SetBoundsForSSM(effectLimits, effectLimits100);
            }

            catch (ProductProfileInitializationException ppie)
            {
                if (ppie.IsError)
                {
                    // Rewrapped as a plain Exception so the family number is in the message, with
                    // the original kept as the inner exception.
                    throw new Exception(string.Format("Initialization error occurred for family {0}.", ppie.FamilyNumber), ppie);
                }
            }
        }

        /// <summary>
        /// BankOrder values are not contiguous (1, 2, 3, 4, 7, 11, ...), so code should compare
        /// them by order rather than rely on each one's position. The flat additive 1990 is the
        /// only entry with 1 in the IsChrome slot, and the binder 1000 the only one with Meter
        /// Index 1.
        /// </summary>
        protected override void InitializeIngredients()
        {
            //White 1
            UpdateIngredient("1100", new IngredientInfo
            (
              IngredientType.Color,
              1.0440, /*Key2*/
              ColorGroup.White164,
              Availability.Formulation,
              1, /*BankOrder*/
              false,
              0D, /* OEM Min % */
              0u, /* Meter Index */
              0d, /* Fluorescent Em Startegth */
              0d,
              0d, /* IsChrome */
              "White"
            ));

            //Carbon Black
            UpdateIngredient("1860", new IngredientInfo
            (
              IngredientType.Color,
              0.9470, /*Key2*/
              ColorGroup.Black35,
              Availability.Formulation,
              2, /*BankOrder*/
              false,
              0D, /* OEM Min % */
              0u, /* Meter Index */
              0d, /* Fluorescent Em Startegth */
              0d,
              0d, /* IsChrome */
              "Black"
            ));

            //Oxide red
            UpdateIngredient("1240", new IngredientInfo
            (
              IngredientType.Color,
              0.9930, /*Key2*/
              ColorGroup.Red141,
              Availability.Formulation,
              3, /*BankOrder*/
              false,
              0D, /* OEM Min % */
              0u, /* Meter Index */
              0d, /* Fluorescent Em Startegth */
              0d,
              0d, /* IsChrome */
              "Oxide red"
            ));

            //Oxide yellow
            UpdateIngredient("1430", new IngredientInfo
            (
              IngredientType.Color,
              0.9910, /*Key2*/
              ColorGroup.Yellow166,
              Availability.Formulation,
              4, /*BankOrder*/
              false,
              0D, /* OEM Min % */
              0u, /* Meter Index */
              0d, /* Fluorescent Em Startegth */
              0d,
              0d, /* IsChrome */
              "Oxide yellow"
            ));

            //Transparent greenish blue
            UpdateIngredient("1560", new IngredientInfo
            (
              IngredientType.Color,
              0.9530, /*Key2*/
              ColorGroup.Blue,
              Availability.Formulation,
              7, /*BankOrder*/
              false,
              0D, /* OEM Min % */
              0u, /* Meter Index */
              0d, /* Fluorescent Em Startegth */
              0d,
              0d, /* IsChrome */
              "Transparent greenish blue"
            ));

            //Transparent blueish violet
            UpdateIngredient("1700", new IngredientInfo
            (
              IngredientType.Color,
              0.9510, /*Key2*/
              ColorGroup.Violet107,
              Availability.Formulation,
              11, /*BankOrder*/
              false,
              0D, /* OEM Min % */
              0u, /* Meter Index */
              0d, /* Fluorescent Em Startegth */
              0d,
              0d, /* IsChrome */
              "Transparent blueish violet"
            ));

            //Brillant red
            UpdateIngredient("1201", new IngredientInfo
            (
              IngredientType.Color,
              0.9690, /*Key2*/
              ColorGroup.Red141,
              Availability.Formulation,
              12, /*BankOrder*/
              false,
              0D, /* OEM Min % */
              0u, /* Meter Index */
              0d, /* Fluorescent Em Startegth */
              0d,
              0d, /* IsChrome */
              "Brillant red"
            ));

            //Flat additive
            UpdateIngredient("1990", new IngredientInfo
            (
              IngredientType.FlatAdditive,
              1.0200, /*Key2*/
              ColorGroup.White,
              Availability.Formulation,
              14, /*BankOrder*/
              false,
              0D, /* OEM Min % */
              0u, /* Meter Index */
              0d, /* Fluorescent Em Startegth */
              0d,
              1D, /* IsChrome */
              "Oxide yellow"
            ));

            //Transparent blue ruby
            UpdateIngredient("1621", new IngredientInfo
            (
              IngredientType.Color,
              0.9600, /*Key2*/
              ColorGroup.Blue,
              Availability.Matching,
              15, /*BankOrder*/
              false,
              0D, /* OEM Min % */
              0u, /* Meter Index */
              0d, /* Fluorescent Em Startegth */
              0d,
              0d, /* IsChrome */
              "Transparent blue ruby"
            ));

            //Metallic fine coarse
            UpdateIngredient("1001", new IngredientInfo
            (
              IngredientType.MetalicPigment,
              0.9590, /*Key2*/
              ColorGroup.None,
              Availability.Formulation,
              16, /*BankOrder*/
              false,
              0D, /* OEM Min % */
              0u, /* Meter Index */
              0d, /* Fluorescent Em Startegth */
              0d,
              0d, /* IsChrome */
              "Metallic fine coarse"
            ));

            //Blue beta
            UpdateIngredient("1653", new IngredientInfo
            (
              IngredientType.Color,
              0.9650, /*Key2*/
              ColorGroup.Blue,
              Availability.Formulation,
              18, /*BankOrder*/
              false,
              0D, /* OEM Min % */
              0u, /* Meter Index */
              0d, /* Fluorescent Em Startegth */
              0d,
              0d, /* IsChrome */
              "Blue beta"
            ));

            //Binder
            UpdateIngredient("1000", new IngredientInfo
            (
              IngredientType.Binder,
              0.9590, /*Key2*/
              ColorGroup.White,
              Availability.Formulation,
              22, /*BankOrder*/
              false,
              0D, /* OEM Min % */
              1u, /* Meter Index */
              0d, /* Fluorescent Em Startegth */
              0d,
              0d, /* IsChrome */
              "Binder"
            ));

            //Transparent pink II
            UpdateIngredient("1276", new IngredientInfo
            (
              IngredientType.Color,
              0.9540, /*Key2*/
              ColorGroup.Violet107,
              Availability.Formulation,
              23, /*BankOrder*/
              false,
              0D, /* OEM Min % */
              0u, /* Meter Index */
              0d, /* Fluorescent Em Startegth */
              0d,
              0d, /* IsChrome */
              "Transparent pink II"
            ));

            //Orange  II
            UpdateIngredient("1232", new IngredientInfo
            (
              IngredientType.Color,
              0.9610, /*Key2*/
              ColorGroup.Red141,
              Availability.Formulation,
              24, /*BankOrder*/
              false,
              0D, /* OEM Min % */
              0u, /* Meter Index */
              0d, /* Fluorescent Em Startegth */
              0d,
              0d, /* IsChrome */
              "Orange  II"
            ));

            //Reddish Yellow
            UpdateIngredient("1424", new IngredientInfo
            (
              IngredientType.Color,
              0.9740, /*Key2*/
              ColorGroup.Yellow166,
              Availability.Formulation,
              25, /*BankOrder*/
              false,
              0D, /* OEM Min % */
              0u, /* Meter Index */
              0d, /* Fluorescent Em Startegth */
              0d,
              0d, /* IsChrome */
              "Reddish Yellow"
            ));

            //Bright Yellow
            UpdateIngredient("1451", new IngredientInfo
            (
              IngredientType.Color,
              1.1220, /*Key2*/
              ColorGroup.Yellow166,
              Availability.Formulation,
              26, /*BankOrder*/
              false,
              0D, /* OEM Min % */
              0u, /* Meter Index */
              0d, /* Fluorescent Em Startegth */
              0d,
              0d, /* IsChrome */
              "Bright Yellow"
            ));

            //Reddish Violet  II
            UpdateIngredient("1722", new IngredientInfo
            (
              IngredientType.Color,
              0.9560, /*Key2*/
              ColorGroup.Violet107,
              Availability.Formulation,
              27, /*BankOrder*/
              false,
              0D, /* OEM Min % */
              0u, /* Meter Index */
              0d, /* Fluorescent Em Startegth */
              0d,
              0d, /* IsChrome */
              "Reddish Violet  II"
            ));

            //Azul Rubin II
            UpdateIngredient("1622", new IngredientInfo
            (
              IngredientType.Color,
              0.9730, /*Key2*/
              ColorGroup.Blue,
              Availability.Formulation,
              28, /*BankOrder*/
              false,
              0D, /* OEM Min % */
              0u, /* Meter Index */
              0d, /* Fluorescent Em Startegth */
              0d,
              0d, /* IsChrome */
              "Azul Rubin II"
            ));
        }

        /// <summary>
        /// Codes here should stay in step with the keys passed to UpdateIngredient and
        /// DefineSubset; the compiler does not check that they match.
        /// </summary>
        internal static class Toners // This is used to reference specific ingredient/toners of the product
        {
            internal const string _1000 = "1000";
            internal const string _1001 = "1001";
            internal const string _1100 = "1100";
            internal const string _1201 = "1201";
            internal const string _1232 = "1232";
            internal const string _1240 = "1240";
            internal const string _1276 = "1276";
            internal const string _1424 = "1424";
            internal const string _1430 = "1430";
            internal const string _1451 = "1451";
            internal const string _1560 = "1560";
            internal const string _1621 = "1621";
            internal const string _1622 = "1622";
            internal const string _1653 = "1653";
            internal const string _1700 = "1700";
            internal const string _1722 = "1722";
            internal const string _1860 = "1860";
            internal const string _1990 = "1990";
        }

        /// <summary>
        /// Each subset passes 1860 and 1100 as its last two arguments; both must appear in that
        /// subset's own list.
        /// </summary>
        protected override void InitializeSubsets()
        {
            // The default KM subset named in the formulation settings; renaming it means changing
            // DefaultSubsetKM too.
            DefineSubset("WLAC LEAD FREE",
              new[]
                        {
                            "1722",    // Rotviolett II
                            "1451",    // Br. Yellow 70
                            "1424",    // Red Yellow 7
                            "1232",    // Orange II
                            "1276",    // Red Violet I N (Transparent Pink II)
                            "1000",    // Binder
                            "1653",    // Blau Beta Lead Free
                            "1621",    // Blue Ruby (Transparent Blue Ruby)
                            "1201",    // Bright Red
                            "1700",    // Combination B L (Transparent blue violet / Blue Ruby)
                            "1560",    // Combin. C L (Transparent Blue Green / Marine Deep Green /Cyan)
                            "1430",    // Oxide Yellow
                            "1240",    // Oxide Red
                            "1860",    // Black CS
                            "1100",    // White CS
                            "1622"    // Azul Rubin II
                        },
                        PhysicalModel.Binderless,
                        "1860", "1100");
        
          // The MATT subsets are the only ones that include the flat additive 1990.
          DefineSubset("WLAC MATT LEAD FREE",
            new[]
                        {
                            "1722",    // Rotviolett II
                            "1451",    // Br. Yellow 70
                            "1424",    // Red Yellow 7
                            "1232",    // Orange II
                            "1276",    // Red Violet I N (Transparent Pink II)
                            "1000",    // Binder
                            "1653",    // Blau Beta Lead Free
                            "1621",    // Blue Ruby (Transparent Blue Ruby)
                            "1990",    // 03402F01 Flat Additive
                            "1201",    // Bright Red
                            "1700",    // Combination B L (Transparent blue violet / Blue Ruby)
                            "1560",    // Combin. C L (Transparent Blue Green / Marine Deep Green /Cyan)
                            "1430",    // Oxide Yellow
                            "1240",    // Oxide Red
                            "1860",    // Black CS
                            "1100",    // White CS
                            "1622"    // Azul Rubin II
                        },
                        PhysicalModel.Binderless,
                        "1860", "1100");

            // The name is spelled as it stands; a lookup by subset name needs this exact string.
            DefineSubset("WLAC PRIMER LEAD FRE",
              new[]
                        {
                            "1722",    // Rotviolett II
                            "1451",    // Br. Yellow 70
                            "1424",    // Red Yellow 7
                            "1232",    // Orange II
                            "1276",    // Red Violet I N (Transparent Pink II)
                            "1000",    // Binder
                            "1653",    // Blau Beta Lead Free
                            "1621",    // Blue Ruby (Transparent Blue Ruby)
                            "1201",    // Bright Red
                            "1700",    // Combination B L (Transparent blue violet / Blue Ruby)
                            "1560",    // Combin. C L (Transparent Blue Green / Marine Deep Green /Cyan)
                            "1430",    // Oxide Yellow
                            "1240",    // Oxide Red
                            "1860",    // Black CS
                            "1100"    // White CS
                        },
                        PhysicalModel.Binderless,
                        "1860", "1100");

            // The sets without LEAD FREE in the name omit 1722, 1451, 1424 and 1232.
            DefineSubset("WLAC MATT",
              new[]
                        {
                            "1276",    // Red Violet I N (Transparent Pink II)
                            "1000",    // Binder
                            "1653",    // Blau Beta Lead Free
                            "1621",    // Blue Ruby (Transparent Blue Ruby)
                            "1990",    // 03402F01 Flat Additive
                            "1201",    // Bright Red
                            "1700",    // Combination B L (Transparent blue violet / Blue Ruby)
                            "1560",    // Combin. C L (Transparent Blue Green / Marine Deep Green /Cyan)
                            "1430",    // Oxide Yellow
                            "1240",    // Oxide Red
                            "1860",    // Black CS
                            "1100",    // White CS
                            "1622"    // Azul Rubin II
                        },
                        PhysicalModel.Binderless,
                        "1860", "1100");

            DefineSubset("WLAC",
              new[]
                        {
                            "1276",    // Red Violet I N (Transparent Pink II)
                            "1000",    // Binder
                            "1653",    // Blau Beta Lead Free
                            "1621",    // Blue Ruby (Transparent Blue Ruby)
                            "1201",    // Bright Red
                            "1700",    // Combination B L (Transparent blue violet / Blue Ruby)
                            "1560",    // Combin. C L (Transparent Blue Green / Marine Deep Green /Cyan)
                            "1430",    // Oxide Yellow
                            "1240",    // Oxide Red
                            "1860",    // Black CS
                            "1100",    // White CS
                            "1622"    // Azul Rubin II
                        },
                        PhysicalModel.Binderless,
                        "1860", "1100");

            // Same as WLAC but without 1622, just as the lead-free primer set omits it.
            DefineSubset("WLAC PRIMER",
              new[]
                        {
                            "1276",    // Red Violet I N (Transparent Pink II)
                            "1000",    // Binder
                            "1653",    // Blau Beta Lead Free
                            "1621",    // Blue Ruby (Transparent Blue Ruby)
                            "1201",    // Bright Red
                            "1700",    // Combination B L (Transparent blue violet / Blue Ruby)
                            "1560",    // Combin. C L (Transparent Blue Green / Marine Deep Green /Cyan)
                            "1430",    // Oxide Yellow
                            "1240",    // Oxide Red
                            "1860",    // Black CS
                            "1100"    // White CS
                        },
                        PhysicalModel.Binderless,
                        "1860", "1100");


        }
    }
}

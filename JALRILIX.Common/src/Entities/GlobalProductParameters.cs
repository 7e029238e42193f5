/*
 * Keeps one shared table of named numeric settings, plus two separate numeric defaults. The table
 * is built from literal entries the first time Parameters is read. That same Dictionary instance
 * is then handed to every later caller, so a change made through it by one caller is seen by all.
 * Each key is a string of two underscore-separated numbers followed by a setting name, and each
 * value is a double. No value is checked or reloaded here; callers fetch values by exact key.
 */
using System.Collections.Generic;

namespace JALRILIX.Common.Entities
{
    /// <summary>
    /// Static, so there are no instances: the table and the two defaults live for the lifetime of
    /// the application domain and are reached through the type name, as in
    /// GlobalProductParameters.Parameters[key] or GlobalProductParameters.MinEffectKM.
    /// </summary>
    public static class GlobalProductParameters
    {
        /// <summary>
        /// Backing store for Parameters. It stays null until the getter first runs and is assigned
        /// nowhere else, so code in this class that reads the field directly instead of the
        /// property can see null.
        /// </summary>
        private static Dictionary<string, double> _parameters;

        /// <summary>
        /// Returns the Dictionary itself rather than a copy or a read-only view, so Add, Remove or
        /// an index assignment by any caller changes what every later lookup returns. The indexer
        /// throws KeyNotFoundException for a missing key: Parameters["1_1_COLORSCORESETTINGS_6"]
        /// throws because prefix 1_1 only defines settings 1 to 5, while TryGetValue on the same
        /// key returns false. Keys use the default ordinal string comparer, so case and every
        /// underscore must match exactly.
        /// </summary>
        public static Dictionary<string, double> Parameters
        {
            // The ?? assignment builds the dictionary on the first call and returns the stored
            // instance on every call after that. The collection initializer calls Add once per
            // entry, so a repeated key would throw ArgumentException here, on the first read of
            // Parameters, not when the program starts; keep every key unique when adding rows. The
            // two MinEffect fields below do not depend on this getter and are set when the type is
            // initialized.
            get
            {
                // Integer literals such as 3 or 100 are widened to double, so
                // Parameters["2_3_WADE_A_MAX"] returns 2.0. Prefixes starting 1_ or 3_ carry DECMC
                // rows, and those starting 2_ or 4_ carry WADE rows, each as a trio ending A_MAX,
                // D65_MAX and F11_MAX. COLORSCORESETTINGS rows run 1 to 5 for some prefixes and 1
                // to 6 for others, such as 1_2 and 4_31. TO_CORRECTOR and TO_EVALUATOR
                // COLORDIFFERENCE rows exist only for 1_2, 2_5, 3_22 and 4_25, and DELTA rows only
                // for 4_23.
                return _parameters ?? (_parameters = new Dictionary<string, double>
                                                         {
                                                             {"1_2_TO_CORRECTOR_COLORDIFFERENCE", 3},
                                                             {"1_2_TO_EVALUATOR_COLORDIFFERENCE", 0.4},
                                                             {"2_5_TO_CORRECTOR_COLORDIFFERENCE", 3},
                                                             {"3_22_TO_CORRECTOR_COLORDIFFERENCE", 3},
                                                             {"3_22_TO_EVALUATOR_COLORDIFFERENCE", 0.4},
                                                             {"4_25_TO_CORRECTOR_COLORDIFFERENCE", 3},
                                                             {"4_23_DELTA_GLINT_075", 2},
                                                             {"4_23_DELTA_GLINT_045", 2},
                                                             {"4_23_DELTA_DIFFUSECOARSENESS", 2},
                                                             {"1_1_DECMC_A_MAX", 0.4},
                                                             {"1_1_DECMC_D65_MAX", 0.3},
                                                             {"1_1_DECMC_F11_MAX", 0.4},
                                                             {"1_10_DECMC_A_MAX", 0.3},
                                                             {"1_10_DECMC_D65_MAX", 0.4},
                                                             {"1_10_DECMC_F11_MAX", 0.4},
                                                             {"1_2_DECMC_A_MAX", 1.5},
                                                             {"1_2_DECMC_D65_MAX", 1.5},
                                                             {"1_2_DECMC_F11_MAX", 1.5},
                                                             {"1_6_DECMC_A_MAX", 1.5},
                                                             {"1_6_DECMC_D65_MAX", 1.5},
                                                             {"1_6_DECMC_F11_MAX", 1.5},
                                                             {"1_8_DECMC_A_MAX", 1.5},
                                                             {"1_8_DECMC_D65_MAX", 1.5},
                                                             {"1_8_DECMC_F11_MAX", 1.5},
                                                             {"2_11_WADE_A_MAX", 0.3},
                                                             {"2_11_WADE_D65_MAX", 0.4},
                                                             {"2_11_WADE_F11_MAX", 0.4},
                                                             {"2_3_WADE_A_MAX", 2},
                                                             {"2_3_WADE_D65_MAX", 2},
                                                             {"2_3_WADE_F11_MAX", 2},
                                                             {"2_4_WADE_A_MAX", 3},
                                                             {"2_4_WADE_D65_MAX", 3},
                                                             {"2_4_WADE_F11_MAX", 3},
                                                             {"2_5_WADE_A_MAX", 1.5},
                                                             {"2_5_WADE_D65_MAX", 1.5},
                                                             {"2_5_WADE_F11_MAX", 1.5},
                                                             {"2_7_WADE_A_MAX", 1.5},
                                                             {"2_7_WADE_D65_MAX", 1.5},
                                                             {"2_7_WADE_F11_MAX", 1.5},
                                                             {"2_9_WADE_A_MAX", 1.5},
                                                             {"2_9_WADE_D65_MAX", 1.5},
                                                             {"2_9_WADE_F11_MAX", 1.5},
                                                             {"3_21_DECMC_A_MAX", 0.4},
                                                             {"3_21_DECMC_D65_MAX", 0.3},
                                                             {"3_21_DECMC_F11_MAX", 0.4},
                                                             {"3_22_DECMC_A_MAX", 1.5},
                                                             {"3_22_DECMC_D65_MAX", 1.5},
                                                             {"3_22_DECMC_F11_MAX", 1.5},
                                                             {"3_26_DECMC_A_MAX", 1.5},
                                                             {"3_26_DECMC_D65_MAX", 1.5},
                                                             {"3_26_DECMC_F11_MAX", 1.5},
                                                             {"3_28_DECMC_A_MAX", 1.5},
                                                             {"3_28_DECMC_D65_MAX", 1.5},
                                                             {"3_28_DECMC_F11_MAX", 1.5},
                                                             {"3_30_DECMC_A_MAX", 0.3},
                                                             {"3_30_DECMC_D65_MAX", 0.4},
                                                             {"3_30_DECMC_F11_MAX", 0.4},
                                                             {"4_23_WADE_A_MAX", 2},
                                                             {"4_23_WADE_D65_MAX", 2},
                                                             {"4_23_WADE_F11_MAX", 2},
                                                             {"4_24_WADE_A_MAX", 3},
                                                             {"4_24_WADE_D65_MAX", 3},
                                                             {"4_24_WADE_F11_MAX", 3},
                                                             {"4_25_WADE_A_MAX", 1.5},
                                                             {"4_25_WADE_D65_MAX", 1.5},
                                                             {"4_25_WADE_F11_MAX", 1.5},
                                                             {"4_27_WADE_A_MAX", 1.5},
                                                             {"4_27_WADE_D65_MAX", 1.5},
                                                             {"4_27_WADE_F11_MAX", 1.5},
                                                             {"4_29_WADE_A_MAX", 1.5},
                                                             {"4_29_WADE_D65_MAX", 1.5},
                                                             {"4_29_WADE_F11_MAX", 1.5},
                                                             {"4_31_WADE_A_MAX", 0.3},
                                                             {"4_31_WADE_D65_MAX", 0.4},
                                                             {"4_31_WADE_F11_MAX", 0.4},
                                                             {"2_5_TO_EVALUATOR_COLORDIFFERENCE", 0.7},
                                                             {"4_25_TO_EVALUATOR_COLORDIFFERENCE", 0.7},
                                                             {"4_23_DELTA_VISUALCOARSENESS", 1},
                                                             {"1_1_COLORSCORESETTINGS_1", 1},
                                                             {"1_1_COLORSCORESETTINGS_2", 1},
                                                             {"1_1_COLORSCORESETTINGS_3", 1},
                                                             {"1_1_COLORSCORESETTINGS_4", 100},
                                                             {"1_1_COLORSCORESETTINGS_5", 3},
                                                             {"1_10_COLORSCORESETTINGS_1", 1},
                                                             {"1_10_COLORSCORESETTINGS_2", 1},
                                                             {"1_10_COLORSCORESETTINGS_3", 1},
                                                             {"1_10_COLORSCORESETTINGS_4", 0.5},
                                                             {"1_10_COLORSCORESETTINGS_5", 0.5},
                                                             {"1_10_COLORSCORESETTINGS_6", 0.5},
                                                             {"1_2_COLORSCORESETTINGS_1", 1},
                                                             {"1_2_COLORSCORESETTINGS_2", 1},
                                                             {"1_2_COLORSCORESETTINGS_3", 1},
                                                             {"1_2_COLORSCORESETTINGS_4", 100},
                                                             {"1_2_COLORSCORESETTINGS_5", 3},
                                                             {"1_2_COLORSCORESETTINGS_6", 3},
                                                             {"1_6_COLORSCORESETTINGS_1", 1},
                                                             {"1_6_COLORSCORESETTINGS_2", 1},
                                                             {"1_6_COLORSCORESETTINGS_3", 1},
                                                             {"1_6_COLORSCORESETTINGS_4", 100},
                                                             {"1_6_COLORSCORESETTINGS_5", 0},
                                                             {"1_8_COLORSCORESETTINGS_1", 1},
                                                             {"1_8_COLORSCORESETTINGS_2", 1},
                                                             {"1_8_COLORSCORESETTINGS_3", 1},
                                                             {"1_8_COLORSCORESETTINGS_4", 100},
                                                             {"1_8_COLORSCORESETTINGS_5", 0},
                                                             {"2_11_COLORSCORESETTINGS_1", 1},
                                                             {"2_11_COLORSCORESETTINGS_2", 1},
                                                             {"2_11_COLORSCORESETTINGS_3", 1},
                                                             {"2_11_COLORSCORESETTINGS_4", 0.5},
                                                             {"2_11_COLORSCORESETTINGS_5", 0.5},
                                                             {"2_11_COLORSCORESETTINGS_6", 0.5},
                                                             {"2_3_COLORSCORESETTINGS_1", 0.96},
                                                             {"2_3_COLORSCORESETTINGS_2", 0.9},
                                                             {"2_3_COLORSCORESETTINGS_3", 0.9},
                                                             {"2_3_COLORSCORESETTINGS_4", 119},
                                                             {"2_3_COLORSCORESETTINGS_5", 1.45},
                                                             {"2_4_COLORSCORESETTINGS_1", 0.96},
                                                             {"2_4_COLORSCORESETTINGS_2", 0.9},
                                                             {"2_4_COLORSCORESETTINGS_3", 0.9},
                                                             {"2_4_COLORSCORESETTINGS_4", 119},
                                                             {"2_4_COLORSCORESETTINGS_5", 1.45},
                                                             {"2_5_COLORSCORESETTINGS_1", 1},
                                                             {"2_5_COLORSCORESETTINGS_2", 1},
                                                             {"2_5_COLORSCORESETTINGS_3", 1},
                                                             {"2_5_COLORSCORESETTINGS_4", 100},
                                                             {"2_5_COLORSCORESETTINGS_5", 3},
                                                             {"2_5_COLORSCORESETTINGS_6", 3},
                                                             {"2_7_COLORSCORESETTINGS_1", 1},
                                                             {"2_7_COLORSCORESETTINGS_2", 1},
                                                             {"2_7_COLORSCORESETTINGS_3", 1},
                                                             {"2_7_COLORSCORESETTINGS_4", 100},
                                                             {"2_7_COLORSCORESETTINGS_5", 0},
                                                             {"2_9_COLORSCORESETTINGS_1", 1},
                                                             {"2_9_COLORSCORESETTINGS_2", 1},
                                                             {"2_9_COLORSCORESETTINGS_3", 1},
                                                             {"2_9_COLORSCORESETTINGS_4", 100},
                                                             {"2_9_COLORSCORESETTINGS_5", 0},
                                                             {"3_21_COLORSCORESETTINGS_1", 1},
                                                             {"3_21_COLORSCORESETTINGS_2", 1},
                                                             {"3_21_COLORSCORESETTINGS_3", 1},
                                                             {"3_21_COLORSCORESETTINGS_4", 100},
                                                             {"3_21_COLORSCORESETTINGS_5", 3},
                                                             {"3_22_COLORSCORESETTINGS_1", 1},
                                                             {"3_22_COLORSCORESETTINGS_2", 1},
                                                             {"3_22_COLORSCORESETTINGS_3", 1},
                                                             {"3_22_COLORSCORESETTINGS_4", 100},
                                                             {"3_22_COLORSCORESETTINGS_5", 3},
                                                             {"3_22_COLORSCORESETTINGS_6", 3},
                                                             {"3_26_COLORSCORESETTINGS_1", 1},
                                                             {"3_26_COLORSCORESETTINGS_2", 1},
                                                             {"3_26_COLORSCORESETTINGS_3", 1},
                                                             {"3_26_COLORSCORESETTINGS_4", 100},
                                                             {"3_26_COLORSCORESETTINGS_5", 0},
                                                             {"3_28_COLORSCORESETTINGS_1", 1},
                                                             {"3_28_COLORSCORESETTINGS_2", 1},
                                                             {"3_28_COLORSCORESETTINGS_3", 1},
                                                             {"3_28_COLORSCORESETTINGS_4", 100},
                                                             {"3_28_COLORSCORESETTINGS_5", 0},
                                                             {"3_30_COLORSCORESETTINGS_1", 1},
                                                             {"3_30_COLORSCORESETTINGS_2", 1},
                                                             {"3_30_COLORSCORESETTINGS_3", 1},
                                                             {"3_30_COLORSCORESETTINGS_4", 0.5},
                                                             {"3_30_COLORSCORESETTINGS_5", 0.5},
                                                             {"3_30_COLORSCORESETTINGS_6", 0.5},
                                                             {"4_23_COLORSCORESETTINGS_1", 0.96},
                                                             {"4_23_COLORSCORESETTINGS_2", 0.9},
                                                             {"4_23_COLORSCORESETTINGS_3", 0.9},
                                                             {"4_23_COLORSCORESETTINGS_4", 119},
                                                             {"4_23_COLORSCORESETTINGS_5", 1.45},
                                                             {"4_24_COLORSCORESETTINGS_1", 0.96},
                                                             {"4_24_COLORSCORESETTINGS_2", 0.9},
                                                             {"4_24_COLORSCORESETTINGS_3", 0.9},
                                                             {"4_24_COLORSCORESETTINGS_4", 119},
                                                             {"4_24_COLORSCORESETTINGS_5", 1.45},
                                                             {"4_25_COLORSCORESETTINGS_1", 1},
                                                             {"4_25_COLORSCORESETTINGS_2", 1},
                                                             {"4_25_COLORSCORESETTINGS_3", 1},
                                                             {"4_25_COLORSCORESETTINGS_4", 100},
                                                             {"4_25_COLORSCORESETTINGS_5", 3},
                                                             {"4_25_COLORSCORESETTINGS_6", 3},
                                                             {"4_27_COLORSCORESETTINGS_1", 1},
                                                             {"4_27_COLORSCORESETTINGS_2", 1},
                                                             {"4_27_COLORSCORESETTINGS_3", 1},
                                                             {"4_27_COLORSCORESETTINGS_4", 100},
                                                             {"4_27_COLORSCORESETTINGS_5", 0},
                                                             {"4_29_COLORSCORESETTINGS_1", 1},
                                                             {"4_29_COLORSCORESETTINGS_2", 1},
                                                             {"4_29_COLORSCORESETTINGS_3", 1},
                                                             {"4_29_COLORSCORESETTINGS_4", 100},
                                                             {"4_29_COLORSCORESETTINGS_5", 0},
                                                             {"4_31_COLORSCORESETTINGS_1", 1},
                                                             {"4_31_COLORSCORESETTINGS_2", 1},
                                                             {"4_31_COLORSCORESETTINGS_3", 1},
                                                             {"4_31_COLORSCORESETTINGS_4", 0.5},
                                                             {"4_31_COLORSCORESETTINGS_5", 0.5},
                                                             {"4_31_COLORSCORESETTINGS_6", 0.5},
                                                         });
            }
        }

        /// <summary>
        /// Public static field that is neither const nor readonly, so any code can overwrite the
        /// 0.1 default at run time and every later reader sees the new value. It is not stored in
        /// Parameters, so no key in the table affects it.
        /// </summary>
        public static double MinEffectKM = 0.1;
        /// <summary>
        /// Separate from MinEffectKM although both start at 0.1: assigning one leaves the other
        /// unchanged, and either can be overwritten from anywhere.
        /// </summary>
        public static double MinEffectSSM = 0.1;
    }
}

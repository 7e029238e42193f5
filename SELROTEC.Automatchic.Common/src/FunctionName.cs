/*
 * String names for the timed functions and filters, kept in one place so that code recording or
 * reading timings can refer to the same text. Nothing here runs logic; each member is a static
 * readonly string. These strings can serve as the name that PerformanceTiming.Start and Stop use
 * as a dictionary key. Entries are grouped by comment into function-call names and, under the
 * Filter region, filter and category names.
 */
namespace SELROTEC.Automatchic.Common
{
    /// <summary>
    /// Static, so it cannot be instantiated. Because the members are static readonly rather than
    /// const, their values are set when the type initializes and are not compile-time constants, so
    /// they cannot be used as switch case labels or attribute arguments.
    /// </summary>
    public static class FunctionName
    {
        // Remark: This class will contain all function names that is to be measured.

        // Formula
        public static readonly string FormulaColorantFindFormulaColorant = "FormulaColorant.FindFormulaColorant()";

        // Colorant
        public static readonly string ColorantFindColorantId = "Colorant.FindColorant(id)";
        /// <summary>
        /// Some values copy a method-call form with parentheses and others are bare words. Used as
        /// keys in a default Dictionary of strings, they are compared exactly and case-sensitively,
        /// so any change in spelling, spacing or parentheses starts a separate timer.
        /// </summary>
        public static readonly string ColorantFindColorantName = "Colorant.FindColorant(name)";

        // Generator
        public static readonly string CheckObjects = "BaseFormulationMethod.CheckObjects";

        // KSTable
        public static readonly string GetKSMap = "BaseFacade.GetKSMap()";

        // Convert
        public static readonly string MeasurementConvert = "BaseFacade.Convert().Measurement";
        /// <summary>
        /// These two values share the prefix "BaseFacade.Convert()" and differ only in their
        /// suffix, so measurement and reflection conversions are kept under separate keys.
        /// </summary>
        public static readonly string ReflectionConvert = "BaseFacade.Convert().Reflection";

        // CandidateList
        public static readonly string RemoveDuplicatesWithSameColorants = "CandidateList.RemoveDuplicatesWithSameColorants()";

        // TestData
        public static readonly string GetConnection = "GetConnection";

        // Optimizer - TCC
        public static readonly string LCHTCC = "LCHTCC";
        /// <summary>
        /// Unlike most entries above, these values carry no class or method prefix, so their text
        /// is the same as the field name.
        /// </summary>
        public static readonly string RFLTCC = "RFLTCC";
        
        // Optimizer - KMHidingLayerThickness
        public static readonly string KMHidingLayerThickness = "IOptimizerFacade.KMHidingLayerThickness()";



        #region Filter 

        // Filter Category
        public static readonly string Creator = "Creator";
        /// <summary>
        /// Category labels for the filters. They are plain words and do not overlap with the filter
        /// names that follow.
        /// </summary>
        public static readonly string Optimizer = "Optimizer";
        public static readonly string Evaulator = "Evaulator";
        public static readonly string Other = "Other";

        // Creator
        public static readonly string CreatorGeneratorFilter = "CreatorGeneratorFilter";

        //SetBounds
        public static readonly string SetBoundsMapFilter = "SetBoundsMapFilter";

        //SKTable
        public static readonly string SetKSTableFilter = "SetKSTableFilter";

        // Optimizer
        public static readonly string OptimizerRemoveAllButTonerFilter = "OptimizerRemoveAllButTonerFilter";
        public static readonly string OptimizerRemoveAdditivesFilter = "OptimizerRemoveAdditivesFilter";

       

            // OptimizerReflectance
        public static readonly string OptimizerReflectanceFilter = "OptimizerReflectanceFilter";

            // OptimizerLch
        public static readonly string OptimizerLchFilter = "OptimizerLchFilter";

        // Corrector
        public static readonly string CorrectorAddAdditivesFilter = "CorrectorAddAdditivesFilter";
        public static readonly string CorrectorBinderFilter = "CorrectorBinderFilter";
        public static readonly string CorrectorMinAmountFilter = "CorrectorMinAmountFilter";
        public static readonly string CorrectorMinEffectFilter = "CorrectorMinEffectFilter";

        // Evaluator
        public static readonly string EvaluatorMaximumComponentsFilter = "EvaluatorMaximumComponentsFilter";
        public static readonly string EvaluatorHardBoundsFilter = "EvaluatorHardBoundsFilter";
        public static readonly string EvaluatorSoftBoundsFilter = "EvaluatorSoftBoundsFilter";
        public static readonly string EvaluatorComplementaryFilter = " EvaluatorComplementaryFilter";
        public static readonly string EvaluatorHidingFilter = "EvaluatorHidingFilter";
        public static readonly string EvaluatorCombinedBoundsFilter = " EvaluatorCombinedBoundsFilter";
        public static readonly string EvaluatorDeltaEcmcFilter = " EvaluatorDeltaEcmcFilter";
        public static readonly string EvaluatorLowestEffectFilter = " EvaluatorLowestEffectFilter";
        public static readonly string EvaluatorCurveIndexFilter = " EvaluatorCurveIndexFilter";
        public static readonly string EvaluatorColorDifferenceFilter = " EvaluatorColorDifferenceFilter";
        public static readonly string EvaluatorColorScoreFilter = " EvaluatorColorScoreFilter";
        
        #endregion

        
    }
}

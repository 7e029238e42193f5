/*
 * Configures a raw effect bank search on the SSM variable-index model. Candidates come only from
 * the raw bank search creator, and the optimizer and corrector stages stay empty. A short
 * evaluator list prepares the imitation, fills missing grey shades, converts, ranks and sets the
 * formula type.
 */
using SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Common;
using SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Effect;
using SELROTEC.Automatchic.Colorimetrics.Engine.Input;
using SELROTEC.Automatchic.Colorimetrics.Facade;
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Methods.Effect
{
    /// <summary>
    /// Defines the search through the database.
    /// </summary>
    public class RawBankSearchMethod : Methods.RawBankSearchMethod
    {

        #region Constructor

        /// <summary>
        /// Unlike the other effect methods, it sets neither KeepEffectRatio nor
        /// IncludeDesorienterInFixEffect.
        /// </summary>
        public RawBankSearchMethod(BankSearchDetails details) : base(details, PhysicalModelType.SSMVariableIndex)
        { }

        #endregion


        #region Initialize Filters

        protected override void PrepareMethod()
        {
            FacadeFactory.Perception.Recalculate(TargetMeasurement);
        }

        protected override void InitializeCreatorFilters()
        {
            FilterHost.Creator.Filters.Add(new CreatorRawBankSearchFilter<IBankSearchLoader> (this));
        }

        /// <summary>
        /// Left empty, so candidates reach the evaluator without optimization or correction.
        /// </summary>
        protected override void InitializeOptimizerFilters()
        {
        }

        protected override void InitializeCorrectorFilters()
        {
        }

        protected override void InitializeEvaluatorFilters()
        {
            FilterHost.Evaluator.Filters.Add(new CreatorImitationPreparerFilter(this));
            FilterHost.Evaluator.Filters.Add(new CreatorCalculateMissingGreyshadeFilter(this));
            FilterHost.Evaluator.Filters.Add(new EvaluatorConversionFilter(this));
            FilterHost.Evaluator.Filters.Add(new Filters.Effect.EvaluatorColorrankingFilter(this));
            FilterHost.Evaluator.Filters.Add(new EvaluatorFormulaTypeFilter(this));
        }

        /// <summary>
        /// Shares MethodA_Effect with the regular effect bank search.
        /// </summary>
        protected override MethodCodes GetMethodCode()
        {
            return MethodCodes.MethodA_Effect;
        }

        #endregion
    }
}

/*
 * Sets up a solid bank search that only finds and evaluates stored formulas. PrepareMethod
 * recalculates the target. The creator pipeline searches through IBankSearchLoader. The optimizer
 * and corrector pipelines are left empty, so found candidates go straight to the evaluator. There
 * they get prepared imitations, missing greyshades, conversion, ranking and a formula type.
 */
using SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Common;
using SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Solid;
using SELROTEC.Automatchic.Colorimetrics.Engine.Input;
using SELROTEC.Automatchic.Colorimetrics.Facade;
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Methods.Solid
{
    public class RawBankSearchMethod : Methods.RawBankSearchMethod
    {
        public RawBankSearchMethod(BankSearchDetails details) : base(details, PhysicalModelType.Solid)
        {
        }

        protected override void PrepareMethod()
        {
            // MaiSai runs only when the target has more than one reflection. With a count of 1,
            // the target is recalculated unchanged.
            if (TargetMeasurement.Reflections.Count > 1)
            {
                TargetMeasurement =
                    FacadeFactory.Reflection.MaiSai(TargetMeasurement);
            }
            FacadeFactory.Perception.Recalculate(TargetMeasurement);
        }

        protected override void InitializeCreatorFilters()
        {
            FilterHost.Creator.Filters.Add(new CreatorRawBankSearchFilter<IBankSearchLoader>(this));
        }

        /// <summary>
        /// The empty pipelines mean that no candidate is optimized or corrected.
        /// </summary>
        protected override void InitializeOptimizerFilters()
        {
        }

        protected override void InitializeCorrectorFilters()
        {
        }

        protected override void InitializeEvaluatorFilters()
        {
            // The imitations are prepared before the greyshade fill-in and the ranking that use
            // them.
            FilterHost.Evaluator.Filters.Add(new CreatorImitationPreparerFilter(this));
            FilterHost.Evaluator.Filters.Add(new CreatorCalculateMissingGreyshadeFilter(this));
            FilterHost.Evaluator.Filters.Add(new EvaluatorConversionFilter(this));
            FilterHost.Evaluator.Filters.Add(new Filters.Solid.EvaluatorColorrankingFilter(this));
            FilterHost.Evaluator.Filters.Add(new EvaluatorFormulaTypeFilter(this));
        }

        protected override MethodCodes GetMethodCode()
        {
            return MethodCodes.RawBankSearch;
        }
    }
}

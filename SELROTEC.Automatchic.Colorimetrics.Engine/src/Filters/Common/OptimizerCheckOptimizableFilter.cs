/*
 * Decides whether a candidate may go through the optimizer and marks it accordingly. Multi-layer
 * candidates are rejected at once. Otherwise the first formula is dissected into an
 * OptimizationPreparationData entry on the candidate, and then the product's KeepEffect setting
 * and each effect colorant are checked against the physical model. A rejection clears Optimize and
 * IsOptimized and returns NonApplicableData; a candidate that passes every check is returned Ok
 * with its flags untouched.
 */
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Common
{
    /// <summary>
    /// This filter is used to determine if a product candidate is able to be optimized with the optimizer.
    /// </summary>
    public class OptimizerCheckOptimizableFilter : BaseFormulationFilter<IMethodContext<IDataLoader>, IDataLoader>
    {
        #region Constructors

        public OptimizerCheckOptimizableFilter(IMethodContext<IDataLoader> methodContext) : base(methodContext)
        {
        }

        #endregion Constructors

        #region Methods

        public override CandidateResult[] ExecuteFilter(Candidate candidate)
        {
            if (candidate.IsMultiLayer)
            {
                candidate.Optimize = false;
                candidate.IsOptimized = false;
                return new[]
                           {
                               new CandidateResult(candidate, (int) FilterError.NonApplicableData)
                           };
            }
            // Reuses an attached preparation data object if one is found, else adds a new one.
            // Either way its FormulaAnalysis is replaced, and it stays on the candidate even when
            // a check below rejects it.
            var dataobject = candidate.FindFilterData<OptimizationPreparationData>();
            if (dataobject == null)
            {
                dataobject = new OptimizationPreparationData();
                candidate.FilterData.Add(dataobject);
            }
            dataobject.FormulaAnalysis = new FormulaDissection(candidate.Formulas[0]);

            //Zodra er solids in zitten en we de effecten constant willen houden mag niet verder worden geoptimaliseerd
            if (MethodContext.Product.KeepEffect && dataobject.FormulaAnalysis.Solids == null)
            {
                candidate.Optimize = false;
                candidate.IsOptimized = false;
                return new[] { new CandidateResult(candidate, (int)FilterError.NonApplicableData) };
            }
            // check if metal colorant can be used.
            foreach (var fc in candidate.Formulas[0].FormulaColorants)
            {
                // An effect colorant (solid metal, pearl or desorienter) is allowed only under the
                // Ks model with HasKsEffect, or under the Tcc model with HasKsSolid. For example,
                // under Tcc a colorant with HasKsEffect but not HasKsSolid rejects the whole
                // candidate.
                Colorant colorant = MethodContext.Product.GetColorantByNr(fc.ColorantNumber);
                if (fc.IsSolidMetalOrPearl() || fc.IsDesorienter())
                {
                    //complete method
                    if (
                        MethodContext.PhysicalModelType != PhysicalModelType.Ks ||
                        !colorant.HasKsEffect)
                    {
                        //Tcc method
                        if (MethodContext.PhysicalModelType != PhysicalModelType.Tcc ||
                            !colorant.HasKsSolid)
                        {
                            candidate.Optimize = false;
                            candidate.IsOptimized = false;
                            return new[]
                                       {
                                           new CandidateResult(candidate,
                                                               (int) FilterError.NonApplicableData)
                                       };
                        }
                    }

                }
            }
            return new[] {new CandidateResult(candidate, (int) FilterError.Ok)};
        }

        #endregion Methods
    }
}

/*
 * Gives a candidate its own copy of the method context's bounds map when it has none or an empty
 * one.
 */
using SELROTEC.Automatchic.Colorimetrics.Facade;
using SELROTEC.Automatchic.Colorimetrics.Facade.DataDefinition;
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;
using System.Collections.Generic;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Common
{
    public sealed class SetBoundsMapFilter : BaseFormulationFilter<IMethodContext<IDataLoader>, IDataLoader>
    {
        public SetBoundsMapFilter(IMethodContext<IDataLoader> methodContext) : base(methodContext)
        {
        }

        public override CandidateResult[] ExecuteFilter(Candidate candidate)
        {
            if (candidate.CandidateBoundsMap == null || candidate.CandidateBoundsMap.Count == 0)
            { // Create the boundsmap if it doesnt exist, or if it's empty
                candidate.CandidateBoundsMap = new Dictionary<string, Bounds>();
                foreach (var boundsPair in MethodContext.BoundsMap)
                { // Clone the boundsmap
                    // A fresh dictionary with fresh Bounds objects and no Original lets later
                    // filters replace entries without touching MethodContext.BoundsMap. A
                    // non-empty existing map is kept as it is.
                    candidate.CandidateBoundsMap.Add(boundsPair.Key, new Bounds(boundsPair.Value.LowerBound, boundsPair.Value.UpperBound, null));
                }
            }
            return new CandidateResult[] { new CandidateResult(candidate) };
        }
    }
}

/*
 * Fills in a missing primer code from the panel measurement. It applies only to the product
 * numbers in the list, and only when the candidate has no primer code but does have a measured
 * panel. It takes the L value of the 45-degree reflection, or of the 8-degree one if none is at
 * 45, and stores the grey shade that GreyshadeCalculator maps it to. Unless the calculator throws,
 * the candidate is returned once with result code 0.
 */
using System.Linq;
using System.Collections.Generic;
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Common
{
    public class CreatorCalculateMissingGreyshadeFilter : BaseFormulationFilter<IMethodContext<IDataLoader>, IDataLoader>
    {
        private readonly List<int> _supportedProductLines;

        public CreatorCalculateMissingGreyshadeFilter(IMethodContext<IDataLoader> methodContext) 
            : base(methodContext)
        {
            _supportedProductLines = new List<int> {15, 18, 54, 110};
        }

        public override CandidateResult[] ExecuteFilter(Candidate candidate)
        {
            if (_supportedProductLines.Contains(this.MethodContext.Product.ProductNr) &&
                string.IsNullOrEmpty(candidate.PrimerCode) &&
                candidate.Panel != null &&
                candidate.Panel.Measurement != null)
            {
                // Angles match within 0.001 after taking the absolute value, so a reflection at
                // -45 also qualifies.
                var reflection = candidate.Panel.Measurement.Reflections
                        .FirstOrDefault(c => System.Math.Abs(System.Math.Abs((float)c.Geometry.ResultingAngle) - 45) < 0.001);

                if (reflection == null)
                {
                    reflection = candidate.Panel.Measurement.Reflections
                        .FirstOrDefault(c => System.Math.Abs(System.Math.Abs(c.Geometry.ResultingAngle) - 8) < 0.001);
                }

                if (reflection == null)
                    return new[] { new CandidateResult(candidate, 0) };
                // An L of 100 or more makes the calculator throw NotSupportedException, which is
                // not caught here; a negative L maps to the darkest shade.
                var greyShade = Common.GreyshadeCalculator.LookUpGreyShade(reflection.Lab.L);
                    candidate.PrimerCode = greyShade;
            }
            return new[] { new CandidateResult(candidate, 0) };
        }
    }
}

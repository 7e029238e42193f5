/*
 * Supplies the common base for formulation filters: it keeps the method context that gives access
 * to perception, optimizer and product data, converts measurement reflections to Lab and LCh, and
 * tests whether a colorant is bounded entirely at zero. By default a filter passes the candidate
 * through unchanged with result 0.
 */
using System;

using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;
using SELROTEC.Automatchic.Colorimetrics.Facade.DataDefinition;
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters
{

    public class BaseFormulationFilter<T, TD> : IFormulationFilter where T: IMethodContext<TD> where TD: IDataLoader
    {
        protected T MethodContext { get; private set; }

        /// <summary>
        /// Fixed illuminant and observer for every conversion in ConvertToNewMeasurement, so all
        /// Lab values here are D65 with the 2° observer.
        /// </summary>
        private const IlluminantType Illuminant = IlluminantType.D65;
        private const ObserverType Observer = ObserverType.Deg2;

        protected BaseFormulationFilter(T methodContext)
        {
            MethodContext = methodContext;
        }

        /// <summary>
        /// The new list holds the same Reflection objects as the source, so the Lab and LCh values
        /// written in the loop show up on both measurements.
        /// </summary>
        protected Measurement ConvertToNewMeasurement(Measurement measurement)
        {
            var newMeasurement = new Measurement
                {
                    Reflections = new System.Collections.Generic.List<Reflection>(measurement.Reflections)
                };
            foreach (var reflection in measurement.Reflections)
            {
                reflection.Lab = MethodContext.Perception.GetLab(reflection, Illuminant, Observer);
                reflection.Lch = MethodContext.Perception.GetLch(reflection.Lab);
            }
            return newMeasurement;
        }

        /// <summary>
        /// Returns false only when the weight and both bounds are all within 0.0001 of zero; weight
        /// 0 with bounds 0..0 gives false, and weight 0 with bounds 0..0.5 gives true.
        /// </summary>
        protected static bool CheckColorantBound(double weightPercentage, Bounds bounds)
        {
            if( Math.Abs(weightPercentage-0) < 0.0001 &&
                Math.Abs(bounds.LowerBound-0) < 0.0001 && 
                Math.Abs(bounds.UpperBound-0) < 0.0001 ) return false;
            return true;
        }

        /// <summary>
        /// Subclasses override this; the base returns one result that wraps the unchanged candidate
        /// with code 0.
        /// </summary>
        public virtual CandidateResult[] ExecuteFilter(Candidate candidate)
        {
            return new [] {new CandidateResult(candidate, 0)};
        }
    }
}

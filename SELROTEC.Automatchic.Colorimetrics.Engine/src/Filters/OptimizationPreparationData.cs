/*
 * Holds a formula dissection, a preserved space value and an iteration counter, with a fixed cap
 * of three iterations.
 */
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters
{
    internal class OptimizationPreparationData : FilterData
    {
        public const int MAX_NCC_ITERATIONS = 3;

        public FormulaDissection FormulaAnalysis;
        public double PreservedSpace;
        public int NCCIterations;
    }
}

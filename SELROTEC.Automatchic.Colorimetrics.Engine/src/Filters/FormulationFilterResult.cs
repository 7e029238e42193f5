/*
 * Integer codes a filter attaches to each candidate: pass, changed, rejected or sent to the
 * evaluator.
 */
namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters
{
    public static class FormulationFilterResult
    {
        public const int OK = 0;
        public const int Changed = 1;
        public const int Rejected = 2;
        public const int ToEvaluator = 3;
    }
}

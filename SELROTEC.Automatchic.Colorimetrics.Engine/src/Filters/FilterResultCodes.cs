namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters
{
    /// <summary>
    /// Names of the FormulationFilterResult codes as the filters and hosts use them: 0 goes on to
    /// the next filter, 1 changed (corrector: rescale or back to the optimizer), 2 rejected,
    /// 3 straight to the evaluator.
    /// </summary>
    public static class FilterResult
    {
        public const int OK = FormulationFilterResult.OK;
        public const int Continue = FormulationFilterResult.OK;
        public const int Changed = FormulationFilterResult.Changed;
        public const int Rejected = FormulationFilterResult.Rejected;
        public const int Evaluate = FormulationFilterResult.ToEvaluator;
    }

    /// <summary>
    /// Error codes of a filter, cast to int in its CandidateResult.
    /// </summary>
    public enum FilterError
    {
        Ok = FormulationFilterResult.OK,
        Fallout = FormulationFilterResult.Rejected,
        Recycle = FormulationFilterResult.Rejected,
        NonApplicableData = FormulationFilterResult.ToEvaluator
    }

    /// <summary>
    /// Outcome of a formulation step: a violated constraint sends the candidate back, a formula
    /// that cannot be made is rejected, a filter violation is evaluated as it is.
    /// </summary>
    public static class FormulationOutcome
    {
        public const int ConstraintViolation = FormulationFilterResult.Changed;
        public const int ErrorCreatingFormula = FormulationFilterResult.Rejected;
        public const int FilterViolation = FormulationFilterResult.ToEvaluator;
    }
}

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters
{
    /// <summary>
    /// A new instance is created for every execution, not for every candidate
    /// So no runtime class attributes are allowed
    /// </summary>
    public interface IFormulationFilter
    {
        /// <summary>
        /// A result array may hold zero entries, which drops the candidate, one entry, or several.
        /// </summary>
        CandidateResult[] ExecuteFilter(Candidate candidate);
    }
}

namespace SELROTEC.Automatchic.Domain
{
    /// <summary>
    /// Class for defining the combinations  of colorants in a toner that are allowed/disallowed.
    /// </summary>
    public class CombinedColorant
    {        
        /// <summary>
        /// Toner is the colorant this rule belongs to, and Colorant is the one it is combined with.
        /// Both sets of bounds apply to that pair.
        /// </summary>
        public Colorant Toner { get; set; }
        public int RuleFlags { get; set; }
        public double CombinedUpperBound { get; set; }
        public double CombinedLowerBound { get; set; }
        public double HardLowerBound { get; set; }
        public double HardUpperBound { get; set; }
        public double SoftLowerBound { get; set; }
        public double SoftUpperBound { get; set; }
        public Colorant Colorant { get; set; }
    }
}

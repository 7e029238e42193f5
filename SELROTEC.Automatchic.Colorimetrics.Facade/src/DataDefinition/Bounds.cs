/*
 * Holds a mutable lower and upper numeric range, plus an optional reference to another Bounds that
 * is fixed at construction and exposed read-only through Original.
 */
namespace SELROTEC.Automatchic.Colorimetrics.Facade.DataDefinition
{
    public class Bounds
    {
        private readonly Bounds original;

        public Bounds(double lowerBound, double upperBound, Bounds original = null)
        {
            this.LowerBound = lowerBound;
            this.UpperBound = upperBound;
            this.original = original;
        }

        public double LowerBound { get; set; }
        public double UpperBound { get; set; }

        public Bounds Original
        {
            get { return original; }
        }
    }
}

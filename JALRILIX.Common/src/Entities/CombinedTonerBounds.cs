/*
 * Holds the combined, soft and hard limits that apply to a source toner when a given conditional
 * toner is also present. All values are set once in the constructor, and each has only a private
 * setter.
 */
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Common.Entities
{
    public class CombinedTonerBounds
    {
        public CombinedTonerBounds(string sourceToner, string conditionalToner, Limit combinedBounds, Limit softBounds, Limit hardBounds)
        {
            SourceToner = sourceToner;
            ConditionalToner = conditionalToner;
            CombinedBounds = combinedBounds;
            SoftBounds = softBounds;
            HardBounds = hardBounds;
        }

        public string SourceToner { get; private set; }
        public string ConditionalToner { get; private set; }
        public Limit CombinedBounds { get; private set; }
        public Limit SoftBounds { get; private set; }
        public Limit HardBounds { get; private set; }
    }
}

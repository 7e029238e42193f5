/*
 * Holds one colorant's hard and soft bounds and rule flags for one physical model type; Colorant
 * keeps one per type, and the first one added wins.
 */
namespace SELROTEC.Automatchic.Domain
{
    public class ColorantPhysicalModel
    {
        public double HardLowerBound { get; set; }
        public double HardUpperBound { get; set; }
        public double SoftLowerBound { get; set; }
        public double SoftUpperBound { get; set; }
        public PhysicalModelType PhysicalModelType { get; set; }
        public int RuleFlags { get; set; }
    }
}

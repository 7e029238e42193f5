/*
 * Stores one mutable K and S value pair; only code in this assembly can create or scale pairs, and
 * ToString prints them separated by a tab.
 */
namespace SELROTEC.Automatchic.Colorimetrics.Facade.DataDefinition
{
    public class KSPair
    {
        public double K { get; set; }
        public double S { get; set; }

        internal KSPair(double k, double s)
        {
            this.K = k;
            this.S = s;
        }

        internal void Scale(double factor)
        {
            this.K *= factor;
            this.S *= factor;
        }

        public override string ToString()
        {
            return string.Format("K:{0}\tS:{1}", this.K, this.S);
        }
    }
}

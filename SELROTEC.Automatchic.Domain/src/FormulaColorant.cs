/*
 * Describes one colorant line in a formula, with its concentrations and a set of type tests built
 * on ColorantType. The compound tests are built from the single-type ones, so changing one
 * single-type test also changes every compound test that calls it.
 */
namespace SELROTEC.Automatchic.Domain
{
    public class FormulaColorant
    {
        public ColorantType ColorantType { get; set; }

        public FormulaColorant(ColorantType coloranttype)
        {
            ColorantType = coloranttype;
        }
        public string ColorantName { get; set; }
        public int ColorantNumber { get; set; }
        public string Description { get; set; }
        public int SequenceNumber { get; set; }
        public double Concentration { get; set; }
        public double DisplayConcentration { get; set; }

        public bool IsPearl()
        {
            return ColorantType == ColorantType.Pearl;
        }

        public bool IsMetallic()
        {
            return ColorantType == ColorantType.Metallic;
        }

        public bool IsSolid()
        {
            return ColorantType == ColorantType.Solid;
        }

        /// <summary>
        /// True for Solid, Metallic and Pearl; Desorienter, GlossCorrector, Binder and Additive
        /// give false.
        /// </summary>
        public bool IsSolidMetalOrPearl()
        {
            return IsSolid() || IsMetallic() || IsPearl();
        }

        public bool IsMetalOrPearl()
        {
            return IsMetallic() || IsPearl();
        }

        /// <summary>
        /// Unlike IsSolidMetalOrPearl, this leaves out Solid and takes in Desorienter: a Metallic
        /// entry gives true, a Solid one false.
        /// </summary>
        public bool IsFixedEffect()
        {
            return IsMetalOrPearl() || IsDesorienter();
        }

        public bool IsGlossCorrector()
        {
            return ColorantType == ColorantType.GlossCorrector;
        }

        public bool IsDesorienter()
        {
            return ColorantType == ColorantType.Desorienter;
        }

        public bool IsBinder()
        {
            return ColorantType == ColorantType.Binder;
        }

        public bool IsAdditive()
        {
            return ColorantType == ColorantType.Additive;
        }

        /// <summary>
        /// Returns a <see cref="System.String"/> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            // A Solid entry named X with concentration 12.5 yields "X (Solid): 12.5"; the number
            // is formatted with the current culture.
            return string.Format("{0} ({1}): {2}", this.ColorantName, ColorantType, Concentration);
        }
    }
}

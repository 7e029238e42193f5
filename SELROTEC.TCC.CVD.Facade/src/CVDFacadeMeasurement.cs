using System;
using BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition;

namespace SELROTEC.TCC.CVD.Facade
{
    /// <summary>
    /// This class represents a measurement for facade purposes. It extends SELROTEC.TCC.CVD.Common.CVDMeasurement, and is
    /// then decorated with SELROTEC.TCC.CVD.Common.CVDMeasurementDecorated. This introduces the functionality needed. 
    /// </summary>
    /// <remarks>
    /// The decorators cannot be serialized without this approach. Therefore, extend one of the parent classes and then 
    /// decorate with the adequate decorator.
    /// </remarks>
    [Serializable]
    public class CVDFacadeMeasurement
        : SELROTEC.TCC.CVD.Common.CVDMeasurement
    {
        /// <summary>
        /// All data is passed to the base measurement; this type only adds a display name.
        /// </summary>
        public CVDFacadeMeasurement(
            BykMacReflectionMeasurement source,
            double diffuseCoarseness,
            double glint25, double glint45, double glint75
        ) : base(source, diffuseCoarseness, glint25, glint45, glint75)
        {
        }

        private string _name;

        /// <summary>
        /// Null is accepted and means no name; ToString then reverts to the base text.
        /// </summary>
        public void SetName(string name)
        {
            _name = name;
        }

        /// <returns>A string that represents the current object.</returns>
        public override string ToString()
        {
            // An unset, null or empty name falls back to the base description, so a measurement
            // always has some display text.
            if (String.IsNullOrEmpty(_name))
            {
                return base.ToString();
            }

            return _name;
        }
    }
}

using System;
using BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition;
using BRAMENEX.LANTALIA.Standards.ColorDescriptors;
using BRAMENEX.LANTALIA.Standards.Collections;

namespace SELROTEC.TCC.CVD.Common
{
    /// <summary>
    /// A CVD measurement is the generic base class that contains the minimal required information
    /// to describe and classify color using the CVD System (BKCARPOST+ or TCC).
    /// It additionally contains all informations from the source measurement 
    /// for further usage (e.g. data exchange or shade classification).
    /// </summary>
    [Serializable()]
    public abstract class CVDMeasurement
    {
        /// <summary>
        /// Outputs the specular (25°-15°) glint.
        /// </summary>
        /// <value>
        /// The glint_25.
        /// </value>
        public Double Glint25 { get; private set; }

        /// <summary>
        /// Outputs the specular (45°-45°) glint.
        /// </summary>
        /// <value>
        /// The glint_45.
        /// </value>
        public Double Glint45 { get; private set; }

        /// <summary>
        /// Outputs the specular (75°-75°) glint.
        /// </summary>
        /// <value>
        /// The glint_75.
        /// </value>
        public Double Glint75 { get; private set; }

        /// <summary>
        /// Outputs the glintless (45°-15°) coarseness.
        /// </summary>
        /// <value>
        /// The diffuse coarseness.
        /// </value>
        public Double DiffuseCoarseness { get; private set; }

        /// <summary>
        /// The source measurement as reflection measurement.
        /// </summary>
        public BykMacReflectionMeasurement Source { get; private set; }

        /// <summary>
        /// Determines whether this instance is solid.
        /// </summary>
        /// <returns></returns>
        public Boolean IsSolid { get; private set; }

        /// <summary>
        /// The source must be non-null and hold at least one curve. The four gloss and coarseness
        /// values are stored exactly as passed, NaN included.
        /// </summary>
        protected CVDMeasurement(BykMacReflectionMeasurement source, Double diffuseCoarseness, Double glint25, Double glint45, Double glint75)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            if (source.CurveCount < 1)
            {
                throw new ArgumentException("The source measurement does not contain any curves.", "source");
            }
            this.Source = source;
            this.DiffuseCoarseness = diffuseCoarseness;
            this.Glint25 = glint25;
            this.Glint45 = glint45;
            this.Glint75 = glint75;
            // Solid if any value is NaN, or if all four are exactly zero. A single non-zero value
            // makes it non-solid. For example (0, 0, 0, 0.1) is not solid, while (NaN, 5, 5, 5) is
            // solid.
            this.IsSolid = Double.IsNaN(diffuseCoarseness) || Double.IsNaN(glint25) || Double.IsNaN(glint45) || Double.IsNaN(glint75) ||
                (diffuseCoarseness == 0f && glint25 == 0f && glint45 == 0f && glint75 == 0f);
        }

    }
}

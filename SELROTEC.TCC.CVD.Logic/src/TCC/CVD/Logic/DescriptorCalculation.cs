using System;
using System.Collections.Generic;
using SELROTEC.TCC.CVD.Common;

namespace SELROTEC.TCC.CVD.Logic
{
    /// <summary>
    /// A class that is meant to define the type of calculations and result sets that a certain algorithm will use / return.
    /// <para>This class also declares that these classes are meant to be derived from.</para>
    /// </summary>
    public abstract class DescriptorCalculation
    {
        /// <summary>
        /// Constructor for Descriptor Calculation.
        /// </summary>
        /// <param name="standardMeasurement">Required. The standard to compare variants to in this calculation.</param>
        protected DescriptorCalculation(CVDMeasurementDecorated standardMeasurement)
        {
            // Null is rejected here so derived constructors can read the standard without their
            // own check.
            if (standardMeasurement == null)
                throw new ArgumentNullException("standardMeasurement");

            this.standardMeasurement = standardMeasurement;
        }

        protected readonly CVDMeasurementDecorated standardMeasurement;

        /// <summary>
        /// Derived classes are expected to set both color groups in their constructor; until then
        /// they hold the enum default.
        /// </summary>
        public ColorGroupEnum FaceColorGroup { get; protected set; }

        public ColorGroupEnum FlopColorGroup { get; protected set; }

        /// <summary>
        /// Gets the current algorithm version (also used to see that calculations have been reloaded after changes)
        /// </summary>
        public abstract Version AlgorithmVersion { get; }


        /// <summary>
        /// Add a Variant according to which Variant for a Standard was added.
        /// </summary>
        /// <param name="variantMeasurement">Added Variant</param>
        public abstract void AddToCalculation(CVDMeasurementDecorated variantMeasurement);

        /// <summary>
        /// Returns the set of calculation results for all of the previously processed measurements
        /// </summary>
        /// <returns></returns>
        public abstract List<CalculationResult> GetResultSet();

        /// <summary>
        /// Clears the current list of variant results
        /// </summary>
        public abstract void ClearVariants();
    }
}

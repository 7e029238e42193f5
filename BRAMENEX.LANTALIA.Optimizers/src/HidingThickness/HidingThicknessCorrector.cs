using System;
using BRAMENEX.LANTALIA.Common;
using BRAMENEX.LANTALIA.Standards;
using BRAMENEX.LANTALIA.Standards.Collections;
using BRAMENEX.LANTALIA.Standards.ColorDescriptors;

namespace BRAMENEX.LANTALIA.Optimizers.HidingThickness
{
    /// <summary>
    /// This object is used to calculate hiding thickness, corrected with the factor "1.22 + 14.3 * exp(-0.188 * Y)",
    /// calculating Y based on the current formula.
    /// </summary>
    public class HidingThicknessCorrector : HidingThicknessBuilder
    {
        private ReflectionValueList lightBackground;
        private ReflectionValueList darkBackground;
        private ObservationSetup obsSetup;

        #region Constructors
        /// <summary>
        /// Initializes a hiding thickness calculator using the hiding-specific
        /// parameters in the hidingInfo object: the dark and light backgrounds and
        /// the observation setup.
        /// </summary>
        public HidingThicknessCorrector(HidingSetup hidingInfo, SampleFormula sampleFormula, ProductPhysicalModel physicalModel, double[] sBase, double glossCorrection, double maxContrast)
        {
            if (hidingInfo == null)
                throw new ArgumentNullException("hidingInfo", "Hiding information such dark and light backgrounds must be specified");

            this.sampleFormula = sampleFormula;
            this.physicalModel = physicalModel;
            this.sBase = sBase;
            this.glossCorrection = glossCorrection;
            this.maxContrast = maxContrast;
    
            // Backgrounds and setup are read once here; later changes to what hidingInfo returns
            // are not seen by this builder.
            this.darkBackground = hidingInfo.DarkBackground;
            this.lightBackground = hidingInfo.LightBackground;

            this.obsSetup = hidingInfo.Setup;
        }
        #endregion

        #region HidingThicknessBuilder Members

        public override double CalculateHidingThickness()
        {
            // Fixed geometry for the reflection used in the correction, independent of the hiding
            // setup.
            object[] geometry = new object[] { 0d, 8d, 0d, 1d };

            // The first Lab component is the value used as Y. It does not depend on the optimizer
            // run below, so the order of the two steps is free.
            double Y = TheoreticalReflection.CalcKMReflection(this.sampleFormula.Colorants, 
                this.physicalModel, geometry).Lab( 
                this.Setup, 
                this.glossCorrection)[0];

            double thickness = base.CalculateHidingThickness();

            // Worked numbers: Y = 10 gives 1.22 + 14.3 * 0.153 ≈ 3.40, Y = 50 gives about 1.221
            // and Y = 0 gives 15.52. The factor falls toward 1.22 as Y grows.
            return thickness * (1.22 + 14.3 * System.Math.Exp(-0.188 * Y));
        }

        /// <summary>
        /// See <see cref="HidingThicknessCorrector"/>.
        /// </summary>
        public override ReflectionValueList LightBackground
        {
            get
            {
                return this.lightBackground;
            }
        }

        /// <summary>
        /// See <see cref="HidingThicknessCorrector"/>.
        /// </summary>
        public override ReflectionValueList DarkBackground
        {
            get
            {
                return this.darkBackground;
            }
        }


        /// <summary>
        /// See <see cref="HidingThicknessCorrector"/>.
        /// </summary>
        public override ObservationSetup Setup
        {
            get
            {
                return this.obsSetup;
            }
        }
        #endregion
    }
}

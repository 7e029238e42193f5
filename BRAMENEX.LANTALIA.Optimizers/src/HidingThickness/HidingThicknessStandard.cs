using System;
using BRAMENEX.LANTALIA.Standards;
using BRAMENEX.LANTALIA.Standards.Collections;
using BRAMENEX.LANTALIA.Standards.ColorDescriptors;

namespace BRAMENEX.LANTALIA.Optimizers.HidingThickness
{
    /// <summary>
    /// Hiding thickness builder that returns the uncorrected optimizer result.
    /// </summary>
    public class HidingThicknessStandard : HidingThicknessBuilder
    {
        #region Variables
        private ReflectionValueList lightBackground;
        private ReflectionValueList darkBackground;
        private ObservationSetup obsSetup;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a hiding thickness calculator using the hiding-specific
        /// parameters in the hidingInfo object: the dark and light backgrounds and
        /// the observation setup.
        /// </summary>
        public HidingThicknessStandard(HidingSetup hidingInfo, SampleFormula sampleFormula, ProductPhysicalModel physicalModel, double[] sBase, double glossCorrection, double maxContrast)
        {
            this.sampleFormula = sampleFormula;
            this.physicalModel = physicalModel;
            this.sBase = sBase;
            this.glossCorrection = glossCorrection;
            this.maxContrast = maxContrast;
    
            // Comes after the field assignments, but a null hidingInfo still throws
            // ArgumentNullException before any background is read.
            if (hidingInfo == null)
                throw new ArgumentNullException("hidingInfo", "Hiding information such dark and light backgrounds must be specified");

            // Read once here; later changes to what hidingInfo returns are not seen by this
            // builder.
            this.darkBackground = hidingInfo.DarkBackground;
            this.lightBackground = hidingInfo.LightBackground;

            this.obsSetup = hidingInfo.Setup;
        }
        #endregion

        #region HidingThicknessBuilder Members

        public override double CalculateHidingThickness()
        {
            // No correction: the optimizer result is returned unchanged, unlike in
            // HidingThicknessCorrector.
            return base.CalculateHidingThickness();
        }
        /// <summary>
        /// The light background of the hiding setup.
        /// </summary>
        public override ReflectionValueList LightBackground
        {
            get
            {
                return this.lightBackground;
            }
        }

        /// <summary>
        /// The dark background of the hiding setup.
        /// </summary>
        public override ReflectionValueList DarkBackground
        {
            get
            {
                return this.darkBackground;
            }
        }


        /// <summary>
        /// The observation setup of the hiding setup.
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

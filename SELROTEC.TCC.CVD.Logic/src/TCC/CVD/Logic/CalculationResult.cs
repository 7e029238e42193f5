namespace SELROTEC.TCC.CVD.Logic
{
    using Common;
    using BRAMENEX.LANTALIA.Standards.ColorDescriptors;
    using System;

    /// <summary>
    /// Wrapper for the calculation results returned by the calculator object
    /// </summary>
    public class CalculationResult
    {
        /// <summary>
        /// Gets the result of the significant angle
        /// </summary>
        public SignificantAngle SignificantAngle { get; private set; }

        /// <summary>
        /// Gets the result of the face color difference
        /// </summary>
        public Descriptors FaceColorDifference { get; private set; }

        /// <summary>
        /// Gets the result of the flop color difference
        /// </summary>
        public Descriptors FlopColorDifference { get; private set; }

        /// <summary>
        /// Gets the result of the face texture difference
        /// </summary>
        public Texture FaceTextureDifference { get; private set; }

        /// <summary>
        /// Gets the result of the flop texture difference
        /// </summary>
        public Texture FlopTextureDifference { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="CalculationResult"/> class
        /// </summary>
        /// <param name="faceColorDescriptor">The face color descriptor</param>
        /// <param name="flopColorDescriptor">The flop color descriptor</param>
        /// <param name="faceTextureDescriptor">The face texture difference</param>
        /// <param name="flopTextureDescriptor">The flop texture difference</param>
        /// <param name="significantAngle">The significant angle</param>
        public CalculationResult(Descriptors faceColorDescriptor, Descriptors flopColorDescriptor, Texture faceTextureDescriptor, Texture flopTextureDescriptor, SignificantAngle significantAngle)
        {
            // Only the colour descriptors are checked for null; the texture results and the
            // significant angle are stored as given and may be null.
            if (faceColorDescriptor == null)
            {
                throw new ArgumentNullException("faceColorDescriptor");
            }

            if (flopColorDescriptor == null)
            {
                throw new ArgumentNullException("flopColorDescriptor");
            }

            // The results are fixed after construction because every setter is private.
            this.FaceColorDifference = faceColorDescriptor;
            this.FlopColorDifference = flopColorDescriptor;
            this.FaceTextureDifference = faceTextureDescriptor;
            this.FlopTextureDifference = flopTextureDescriptor;
            this.SignificantAngle = significantAngle;
        }
    }
}

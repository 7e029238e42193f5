using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition;
using SELROTEC.TCC.CVD.Logic;
using SELROTEC.TCC.CVD.Common;
using SELROTEC.TCC.CVD.Common.Descriptor;

namespace SELROTEC.TCC.CVD.Facade
{
    /// <summary>
    /// This facade makes CVD Calculations simple for Enterprise purposes. Child classes exist to enable serialization
    /// and deserialization of this data
    /// </summary>
	public class CustomBykMacReflectionMeasurement : BykMacReflectionMeasurement
	{
        public CustomBykMacReflectionMeasurement(
            double[] bykMac15Neg, 
            double[] bykMac15Pos, 
            double[] bykMac25, 
            double[] bykMac45, 
            double[] bykMac75, 
            double[] bykMac110
            )
            :
            base(new CustomBykMacReflectionCurve[] {
                new CustomBykMacReflectionCurve(bykMac15Neg, Geometry.BykMac15Neg),
                new CustomBykMacReflectionCurve(bykMac15Pos, Geometry.BykMac15Pos),
                new CustomBykMacReflectionCurve(bykMac25, Geometry.BykMac25),
                new CustomBykMacReflectionCurve(bykMac45, Geometry.BykMac45),
                new CustomBykMacReflectionCurve(bykMac75, Geometry.BykMac75),
                new CustomBykMacReflectionCurve(bykMac110, Geometry.BykMac110)
            })
        {
        }
    }

    internal class CustomBykMacReflectionCurve : ReflectionCurve
    {
        double[] reflectionValues;
        Geometry geo;

        public CustomBykMacReflectionCurve(double[] reflValues, Geometry geometry)
        {
            Initialize(WaveLengthRange.Default10nm, reflValues, geometry, 0);
        }

        public override Geometry Geometry
        {
            get { return geo; }
        }

        double _gloss = 0.0;

        public override double Gloss
        {
            get { return _gloss; }
        }

        WaveLengthRange _range;

        protected sealed override void Initialize(WaveLengthRange range, double[] reflValues, Geometry geometry, double gloss)
        {
            reflectionValues = reflValues;
            geo = geometry;
            _range = range;
            _gloss = gloss;
        }

        public override WaveLengthRange Range
        {
            get
            {
                return _range;
            }
        }

        public override double this[int index]
        {
            get
            {
                return reflectionValues[index];
            }
        }
    }

    /// <summary>
    /// A result for a CVD Operation
    /// </summary>
	public class CVDFacadeResult
	{
        /// <summary>
        /// Gets the significant angle.
        /// </summary>
        /// <value>The significant angle.</value>
        public SignificantAngle SignificantAngle { get; private set; }

        /// <summary>
        /// Gets the face color difference.
        /// </summary>
        /// <value>The face color difference.</value>
        public Descriptors FaceColorDifference { get; private set; }

        /// <summary>
        /// Gets the face first description text.
        /// </summary>
        /// <value>The face first description text.</value>
        public string FaceFirstDescriptionText { get; private set; }

        /// <summary>
        /// Gets the face second description text.
        /// </summary>
        /// <value>The face second description text.</value>
        public string FaceSecondDescriptionText { get; private set; }

        /// <summary>
        /// Gets the flop color difference.
        /// </summary>
        /// <value>The flop color difference.</value>
        public Descriptors FlopColorDifference { get; private set; }

        /// <summary>
        /// Gets the flop first description text.
        /// </summary>
        /// <value>The flop first description text.</value>
        public string FlopFirstDescriptionText { get; private set; }

        /// <summary>
        /// Gets the flop second description text.
        /// </summary>
        /// <value>The flop second description text.</value>
        public string FlopSecondDescriptionText { get; private set; }

        /// <summary>
        /// Gets the face texture difference.
        /// </summary>
        /// <value>The face texture difference.</value>
        public Texture FaceTextureDifference { get; private set; }

        /// <summary>
        /// Gets the face texture difference text.
        /// </summary>
        /// <value>The face texture difference text.</value>
        public string FaceTextureDifferenceText { get; private set; }

        /// <summary>
        /// Gets the flop texture difference.
        /// </summary>
        /// <value>The flop texture difference.</value>
        public Texture FlopTextureDifference { get; private set; }

        /// <summary>
        /// Gets the flop texture difference text.
        /// </summary>
        /// <value>The flop texture difference text.</value>
        public string FlopTextureDifferenceText { get; private set; }

        readonly TypeConverter lightnessTypeConverter = TypeDescriptor.GetConverter(typeof(Lightness));
        readonly TypeConverter chromaTypeConverter = TypeDescriptor.GetConverter(typeof(Chroma));
        readonly TypeConverter hueDirectionTypeConverter = TypeDescriptor.GetConverter(typeof(HueDirection));
        readonly TypeConverter textureDirectionTypeConverter = TypeDescriptor.GetConverter(typeof(Texture));

        /// <summary>
        /// Initializes a new instance of the <see cref="CVDFacadeResult"/> class.
        /// </summary>
        /// <param name="faceColorDescriptor">The face color descriptor.</param>
        /// <param name="flopColorDescriptor">The flop color descriptor.</param>
        /// <param name="faceTextureDescriptor">The face texture descriptor.</param>
        /// <param name="flopTextureDescriptor">The flop texture descriptor.</param>
        /// <param name="significantAngle">The significant angle.</param>
        public CVDFacadeResult(Descriptors faceColorDescriptor, Descriptors flopColorDescriptor, Texture faceTextureDescriptor, Texture flopTextureDescriptor, SignificantAngle significantAngle)
        {
            FaceColorDifference = faceColorDescriptor;
            FlopColorDifference = flopColorDescriptor;
            FaceTextureDifference = faceTextureDescriptor;
            FlopTextureDifference = flopTextureDescriptor;
            SignificantAngle = significantAngle;
            FaceFirstDescriptionText = ConvertDescriptorToString(faceColorDescriptor.FirstDescriptor);
            FaceSecondDescriptionText = ConvertDescriptorToString(faceColorDescriptor.SecondDescriptor);
            FlopFirstDescriptionText = ConvertDescriptorToString(flopColorDescriptor.FirstDescriptor);
            FlopSecondDescriptionText = ConvertDescriptorToString(flopColorDescriptor.SecondDescriptor);
            FaceTextureDifferenceText = textureDirectionTypeConverter.ConvertToString(FaceTextureDifference);
            FlopTextureDifferenceText = textureDirectionTypeConverter.ConvertToString(FlopTextureDifference);
        }

        private string ConvertDescriptorToString(ColorDescriptor colorDescriptor)
        {
            if (colorDescriptor == null)
            {
                return string.Empty;
            }

            object value;
            if (colorDescriptor is LightnessDescriptor)
            {
                value = lightnessTypeConverter.ConvertFromString(colorDescriptor.ToString());
                return lightnessTypeConverter.ConvertToString(value);
            }
            else if (colorDescriptor is ChromaDescriptor)
            {
                value = chromaTypeConverter.ConvertFromString(colorDescriptor.ToString());
                return chromaTypeConverter.ConvertToString(value);
            }
            else
            {
                value = hueDirectionTypeConverter.ConvertFromString(colorDescriptor.ToString());
                return hueDirectionTypeConverter.ConvertToString(value);
            }
        }
    }

    /// <summary>
    /// Encapsulates results for a CVD operation on the BYK-Mac spectrometer
    /// </summary>
	public sealed class CVDCalculation
    {
        /// <summary>
        /// Gets the culture.
        /// </summary>
        /// <value>The culture.</value>
        public CultureInfo Culture
        {
            get
            {
                return _culture;
            }
        }

        /// <summary>
        /// Gets the face color group.
        /// </summary>
        /// <value>The face color group.</value>
        public ColorGroupEnum FaceColorGroup { get; private set; }

        /// <summary>
        /// Gets the flop color group.
        /// </summary>
        /// <value>The flop color group.</value>
        public ColorGroupEnum FlopColorGroup { get; private set; }

        public Version AlgorithmVersion
        {
            get { return engine.AlgorithmVersion; }
        }

        readonly DescriptorCalculation engine;

        CultureInfo _culture = Thread.CurrentThread.CurrentCulture;

        /// <summary>
        /// Initializes a new instance of the <see cref="CVDCalculation"/> class.
        /// </summary>
        /// <param name="standardMeasurement">The standard measurement.</param>
        /// <exception cref="ArgumentNullException">Throws an exception if a datum is not provided</exception>
        public CVDCalculation(CVDFacadeMeasurement standardMeasurement)
        {
            if (standardMeasurement == null)
            {
                throw new ArgumentNullException("standardMeasurement");
            }

            engine = new Dominance(new CVDMeasurementDecorated(standardMeasurement));
            
            FaceColorGroup = engine.FaceColorGroup;
            FlopColorGroup = engine.FlopColorGroup;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CVDCalculation"/> class.
        /// </summary>
        /// <param name="standardMeasurement">The standard measurement.</param>
        /// <param name="culture">The culture.</param>
        /// <exception cref="ArgumentNullException">Throws an exception if a datum is not provided</exception>
        public CVDCalculation(CVDFacadeMeasurement standardMeasurement, CultureInfo culture)
            : this(standardMeasurement)
        {
            if (culture == null)
            {
                throw new ArgumentNullException("culture");
            }

            _culture = culture;
        }

        /// <summary>
        /// Calculates the difference between a datum and a BatchVariant
        /// </summary>
        /// <param name="variantList">The variant list.</param>
        /// <returns>A set of CVDFacadeResult</returns>
        /// <exception cref="ArgumentNullException">Throws an excepton if a datum was not provided</exception>
        public IList<CVDFacadeResult> CalculateDifference(IList<CVDFacadeMeasurement> variantList)
        {
            if (variantList == null)
            {
                throw new ArgumentNullException("variantList");
            }

            List<CVDFacadeResult> results = new List<CVDFacadeResult>(variantList.Count);

            if (variantList.Count == 0)
            {
                return results;
            }

            CultureInfo threadCulture = Thread.CurrentThread.CurrentCulture;

            try
            {
                Thread.CurrentThread.CurrentCulture = _culture;

                // Clear variants
                engine.ClearVariants();

                // Add the variants and set them to be processed
                foreach (CVDFacadeMeasurement variant in variantList)
                {
                    engine.AddToCalculation(new CVDMeasurementDecorated(variant));
                }

                // Process the result and return it to the program.
                foreach (CalculationResult cvdResult in engine.GetResultSet())
                {
                    results.Add(new CVDFacadeResult(cvdResult.FaceColorDifference, cvdResult.FlopColorDifference, cvdResult.FaceTextureDifference, cvdResult.FlopTextureDifference, cvdResult.SignificantAngle));
                }
            }
            finally {
                Thread.CurrentThread.CurrentCulture = threadCulture;
            }

            return results;
        }

        /// <summary>
        /// Sets the culture.
        /// </summary>
        /// <param name="culture">The culture.</param>
        public void SetCulture(CultureInfo culture)
        {
            _culture = culture;
        }
    }
}

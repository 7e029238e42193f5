using System.Collections.Generic;
using System.Drawing;
using System.Text;
using SELROTEC.TCC.CVD.Common;
using SELROTEC.TCC.CVD.Facade;
using SELROTEC.TCC.Engines.Rendering;

namespace SELROTEC.TCC.CVD.Control
{
    /// <summary>
    ///     CVD color class (measurement input)
    /// </summary>
    public class CVDColor : System.IDisposable
    {
        #region Fields

        /// <summary>
        /// Shared by all instances and increments on every PaintMeasurement build, so each
        /// measurement gets its own seed. The start value comes from the clock, so it differs
        /// between runs.
        /// </summary>
        private static uint seed = (uint)(System.DateTime.Now.Ticks%1000000);
        /// <summary>
        /// Fixed face and flop geometries passed to every PaintMeasurement; static so all variants
        /// use the same pair.
        /// </summary>
        private static readonly BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.Geometry bmFace = new BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.Geometry(45, -20);
        private static readonly BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.Geometry bmFlop = new BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.Geometry(45, 65);

        /// <summary>
        /// One reflection facade shared by all instances; it is built when the class is first used.
        /// </summary>
        private static readonly BRAMENEX.LANTALIA.ColorimetricsFacade.IReflectionFacade reflectionFacade =
            ((BRAMENEX.LANTALIA.ColorimetricsFacade.IFacadeFactory)new BRAMENEX.LANTALIA.ColorimetricsFacade.Implementation.TCCFacadeFactory(false)).CreateReflectionFacade();

        private SignificantAngle significantAngleDifference;
        private PaintMeasurement paintMeasurement;
        private Image gridImage;

        #endregion Fields

        /// <summary>
        ///     Get the Result
        /// </summary>
        internal CVDFacadeResult Result { get; private set; }

        /// <summary>
        ///     Get the fenbelix code
        /// </summary>
        internal string FenbelixCode { get; private set; }

        /// <summary>
        ///     Get the measurement
        /// </summary>
        internal CVDFacadeMeasurement Measurement { get; private set; }

        /// <summary>
        ///     Get the ColorScalaProNr
        /// </summary>
        internal string ColorScalaProNr { get; private set; }

        /// <summary>
        ///     Get the Colormap number
        /// </summary>
        internal string ColorMapNr { get; private set; }

        /// <summary>
        ///     Get the amount of variant mixes
        /// </summary>
        internal int VariantMixes { get; private set; }

        /// <summary>
        ///     Variant formula
        /// </summary>
        internal Dictionary<string, string> Formula { get; set; }

        /// <summary>
        ///     Get and set a value whether the variant is inspected
        /// </summary>
        internal bool Inspected { get; set; }

        #region GetCVDResultInfo

        /// <summary>
        ///     Get the face variant's difference description
        /// </summary>
        internal string FaceDifference
        {
            get
            {
                // With no result set yet, this returns an empty description instead of throwing.
                if (Result == null)
                {
                    return string.Empty;
                }

                var info = new StringBuilder();


                // Order is first description, then texture text, then second description, comma
                // separated. Texture text is skipped only when a first description exists and the
                // texture difference is Absolute. Without a first description it is always
                // written, even for Absolute.
                if (!string.IsNullOrEmpty(Result.FaceFirstDescriptionText))
                {
                    info.AppendFormat("{0}", Result.FaceFirstDescriptionText);
                    if (Result.FaceTextureDifference != Texture.Absolute)
                    {
                        info.AppendFormat(", {0}", Result.FaceTextureDifferenceText);
                    }
                }
                else
                {
                    info.AppendFormat("{0}", Result.FaceTextureDifferenceText);
                }
                if (!string.IsNullOrEmpty(Result.FaceSecondDescriptionText))
                {
                    info.AppendFormat(", {0}",
                        Result.FaceSecondDescriptionText);
                }
                return info.ToString();
            }
        }

        /// <summary>
        ///     Get the flop variant's difference description
        /// </summary>
        internal string FlopDifference
        {
            get
            {
                if (Result == null)
                {
                    return string.Empty;
                }

                var info = new StringBuilder();

                // Same rule as FaceDifference, applied to the flop values.
                if (!string.IsNullOrEmpty(Result.FlopFirstDescriptionText))
                {
                    info.AppendFormat("{0}", Result.FlopFirstDescriptionText);
                    if (Result.FlopTextureDifference != Texture.Absolute)
                    {
                        info.AppendFormat(", {0}", Result.FlopTextureDifferenceText);
                    }
                }
                else
                {
                    info.AppendFormat("{0}", Result.FlopTextureDifferenceText);
                }
                if (!string.IsNullOrEmpty(Result.FlopSecondDescriptionText))
                {
                    info.AppendFormat(", {0}",
                        Result.FlopSecondDescriptionText);
                }

                return info.ToString();
            }
        }

        /// <summary>
        ///     Get the face lightness image of the variant
        /// </summary>
        internal Bitmap FaceLightness
        {
            // Unlike the difference texts, the image getters read Result without a null check, so
            // they need SetResult to have run first.
            get
            {
                return Common.CVDImageProvider.Get(Result.FaceColorDifference.LightnessLevel);
            }
        }

        /// <summary>
        ///     Get the face chroma image of the variant
        /// </summary>
        internal Bitmap FaceChroma
        {
            get
            {
                return Common.CVDImageProvider.Get(Result.FaceColorDifference.ColorAmountLevel);
            }
        }

        /// <summary>
        ///     Get the face hue image of the variant
        /// </summary>
        internal Bitmap FaceHue
        {
            get
            {
                return Common.CVDImageProvider.Get(Result.FaceColorDifference.HueDirectionLevel);
            }
        }

        /// <summary>
        ///     Get the face texture image of the variant
        /// </summary>
        internal Bitmap FaceTexture
        {
            get
            {
                return Common.CVDImageProvider.Get(Result.FaceTextureDifference);
            }
        }

        /// <summary>
        ///     Get the flop lightness image of the variant
        /// </summary>
        internal Bitmap FlopLightness
        {
            get
            {
                return Common.CVDImageProvider.Get(Result.FlopColorDifference.LightnessLevel);
            }
        }

        /// <summary>
        ///     Get the flop chroma image of the variant
        /// </summary>
        internal Bitmap FlopChroma
        {
            get
            {
                return Common.CVDImageProvider.Get(Result.FlopColorDifference.ColorAmountLevel);
            }
        }

        /// <summary>
        ///     Get the flop hue image of the variant
        /// </summary>
        internal Bitmap FlopHue
        {
            get
            {
                return Common.CVDImageProvider.Get(Result.FlopColorDifference.HueDirectionLevel);
            }
        }

        /// <summary>
        ///     Get the flop texture image of the variant
        /// </summary>
        internal Bitmap FlopTexture
        {
            get
            {
                return Common.CVDImageProvider.Get(Result.FlopTextureDifference);
            }
        }

        /// <summary>
        ///     Get the variant significant angle
        /// </summary>
        internal SignificantAngle SignificantAngleDifference
        {
            get
            {
                return significantAngleDifference;
            }
        }

        /// <summary>
        ///     Get the paint measurement of the variant
        /// </summary>
        internal PaintMeasurement PaintMeasurement
        {
            get
            {
                // Built on first read and then cached; later changes to Measurement are not picked
                // up. Any NaN value, or all four values being exactly zero, uses the coarseness 0
                // and no-glint-map form. Otherwise coarseness and glint at 25, 45 and 75 degrees
                // are passed on. A single zero among non-zero values still takes the full form.
                // The && terms bind tighter than ||, so the all-zero check is one group.
                // Measurement.Source must be a ReflectionMeasurement, or the cast throws.
                return paintMeasurement ?? (paintMeasurement 
                    = double.IsNaN(Measurement.DiffuseCoarseness)
                    || double.IsNaN(Measurement.Glint25)
                    || double.IsNaN(Measurement.Glint45)
                    || double.IsNaN(Measurement.Glint75)
                    || Measurement.DiffuseCoarseness == 0 
                    && Measurement.Glint25 == 0 
                    && Measurement.Glint45 == 0 
                    && Measurement.Glint75 == 0
                    ? new PaintMeasurement(
                             (BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.ReflectionMeasurement)Measurement.Source,
                             reflectionFacade.MaiSai(Measurement.Source),
                             bmFace,
                             bmFlop,
                             0,
                             null,
                             seed++)
                    : new PaintMeasurement(
                             (BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.ReflectionMeasurement)Measurement.Source,
                             reflectionFacade.MaiSai(Measurement.Source),
                             bmFace,
                             bmFlop,
                             Measurement.DiffuseCoarseness,
                             new Dictionary<BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.Geometry, double>
                             {
                                 { new BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.Geometry(0, 25), Measurement.Glint25 },
                                 { new BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.Geometry(0, 45), Measurement.Glint45 },
                                 { new BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.Geometry(0, 75), Measurement.Glint75 },
                             },
                             seed++)
                );
            }
        }

        /// <summary>
        ///     Get and set the grid image
        /// </summary>
        internal Image GridImage
        {
            get
            {
                return gridImage;
            }

            // The setter takes ownership: a different image disposes the old one first. Assigning
            // the same instance again does nothing, so it is never disposed while still in use.
            // Callers must not dispose an image they passed in, or keep using a replaced one.
            set
            {
                var img = value;
                // dispose the old image if any
                if (img != gridImage)
                {
                    if (gridImage != null)
                    {
                        gridImage.Dispose();
                    }

                    gridImage = img;
                }
            }
        }

        /// <summary>
        ///     Get and set the index of the variant in the grid
        /// </summary>
        internal int GridIndex { get; set; }

        internal CVDColorType CVDColorVisualizationType { get; private set; }
        #endregion GetCVDResultInfo

        internal CVDColor(string fenbelixCode, CVDFacadeMeasurement measurement, string documentation1,
            string documentation2, int variantMixes, CVDColorType cvdColorVisualizationType, Dictionary<string, string> formula = null)
        {
            // Throws if fenbelixCode is null. The code is stored trimmed, and ToString returns
            // this trimmed value.
            FenbelixCode = fenbelixCode.Trim();
            Measurement = measurement;
            ColorScalaProNr = documentation1;
            ColorMapNr = documentation2;
            VariantMixes = variantMixes;
            CVDColorVisualizationType = cvdColorVisualizationType;
            Formula = formula;
        }

        /// <summary>
        /// Rejects null so that a result, once set, is never cleared by this method. The
        /// significant angle is copied from the result here, so it only updates when SetResult is
        /// called again.
        /// </summary>
        internal void SetResult(CVDFacadeResult resultDescription)
        {
            if (resultDescription == null)
            {
                throw new System.ArgumentNullException("resultDescription");
            }

            Result = resultDescription;
            significantAngleDifference = resultDescription.SignificantAngle;
        }

        public override string ToString()
        {
            return FenbelixCode;
        }

        /// <summary>
        ///     Dispose the cvd color
        /// </summary>
        public void Dispose()
        {
            // Only the grid image is released. Setting the field to null makes a second Dispose
            // call do nothing. After disposal, GridImage returns null.
            if(gridImage!=null)
            {
                gridImage.Dispose();
                gridImage = null;
            }
        }
    }
}

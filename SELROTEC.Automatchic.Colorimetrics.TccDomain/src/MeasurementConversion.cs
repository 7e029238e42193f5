/*
 * Converts spectral reflection measurements between the domain Measurement model and the facade
 * library's instrument-specific measurement types. It also re-expresses measurements at another
 * instrument's level, compresses them with MaiSai, and serialises them to and from byte arrays.
 * Each public method that takes a domain Measurement wraps its reflections into the matching
 * facade measurement and passes it to the overload of the same name, so each operation is written
 * once. Results come back through the Convert overloads, which rebuild domain reflections and
 * geometries. All calls share one static factory and the reflection and serialisation facades it
 * creates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELROTEC.Automatchic.Domain;
using SELROTEC.Automatchic.Colorimetrics.Facade;
using SELROTEC.Automatchic.Colorimetrics.Facade.DataDefinition;
using SELROTEC.Automatchic.Colorimetrics.TccDomain.Exceptions;
using BRAMENEX.LANTALIA.ColorimetricsFacade;
using BRAMENEX.LANTALIA.ColorimetricsFacade.Implementation;
using BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition;

namespace SELROTEC.Automatchic.Colorimetrics.TccDomain
{ 
  #region Facade implementation

    public static class MeasurementConversion
    {
        /// <summary>
        /// Static field initialisers run in textual order, so the factory must stay above the two
        /// facades created from it. All three are built once and shared by every call.
        /// </summary>
        static readonly IFacadeFactory FacadeFactory = new TCCFacadeFactory(false);
        static readonly IReflectionFacade ReflectionFacade = FacadeFactory.CreateReflectionFacade();
        static readonly ISerializationFacade SerializationFacade = FacadeFactory.CreateSerializationFacade();

        /// <summary>
        /// Takes a MacBeth measurement to AM3 level. With compress set, the result goes through
        /// MaiSai before it is turned back into a domain Measurement.
        /// </summary>
        public static Measurement ConvertMacBethToAM3Level(Measurement macBethMeasurement, bool compress = false)
        {
            return ConvertMacBethToAM3Level(Convert2MacBeth(macBethMeasurement), compress);
        }

        public static Measurement ConvertMacBethToAM3Level(BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.MacBethReflectionMeasurement macBethMeasurement, bool compress = false)
        {
            // The reflection facade performs the level conversion; this method only decides
            // whether to compress and converts the result.
            var amMeasure = ReflectionFacade.Macbeth2AM3(macBethMeasurement);
            if (compress)
            {
                return Convert(ReflectionFacade.MaiSai(amMeasure));
            }
            return Convert(amMeasure);
        }

        public static Measurement ConvertBykMacToAM3Level(Measurement bykMacMeasurement, bool compress = false)
        {
            return ConvertBykMacToAM3Level(Convert2BykMac(bykMacMeasurement), compress);
        }

        /// <summary>
        /// No ReflectionFacade level conversion runs here. The BykMac curves for the 25, 45 and 110
        /// geometries are looked up by geometry name and regrouped, in that order, into an AM3
        /// measurement.
        /// </summary>
        public static Measurement ConvertBykMacToAM3Level(BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.BykMacReflectionMeasurement bykMacMeasurement, bool compress = false)
        {
            var bykmactoam3 = new BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.AM3ReflectionMeasurement(new[]{
                    bykMacMeasurement[BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.Geometry.BykMac25.ToString()],
                    bykMacMeasurement[BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.Geometry.BykMac45.ToString()],
                    bykMacMeasurement[BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.Geometry.BykMac110.ToString()]
                });
            if (compress)
            {
                return Convert(ReflectionFacade.MaiSai(bykmactoam3));
            }
            return Convert(bykmactoam3);
        }

        public static Measurement ConvertMacBethToBykMacLevel(Measurement macBethMeasurement, bool compress = false)
        {
            return ConvertMacBethToBykMacLevel(Convert2MacBeth(macBethMeasurement), compress);
        }

        /// <summary>
        /// The facade maps the MacBeth data to BykMac level, and compress applies MaiSai to that
        /// result.
        /// </summary>
        public static Measurement ConvertMacBethToBykMacLevel(BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.MacBethReflectionMeasurement macBethReflectionMeasurement, bool compress = false)
        {
            var bykMacMeasure = ReflectionFacade.Macbeth2BykMac(macBethReflectionMeasurement);
            if (compress)
            {
                return Convert(ReflectionFacade.MaiSai(bykMacMeasure));
            }
            return Convert(bykMacMeasure);
        }

        public static Measurement CorrectAm3ToBykMacLevel(Measurement bykMacMeasurement, bool compress = false)
        {
            return CorrectAm3ToBykMacLevel(Convert2AM3(bykMacMeasurement), compress);
        }

        /// <summary>
        /// Applies the facade's correction toward BykMac level to an AM3 measurement and can
        /// compress the corrected result.
        /// </summary>
        public static Measurement CorrectAm3ToBykMacLevel(BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.AM3ReflectionMeasurement am3ReflectionMeasurement, bool compress = false)
        {
            var correctedMeasure = ReflectionFacade.Correct2BykMac(am3ReflectionMeasurement);
            if (compress)
            {
                return Convert(ReflectionFacade.MaiSai(correctedMeasure));
            }
            return Convert(correctedMeasure);
        }

        /// <summary>
        /// The Maisai methods only compress: each one converts to its instrument type, applies
        /// MaiSai and converts back to the domain model.
        /// </summary>
        public static Measurement MaisaiAM3(Measurement measurement)
        {
            return MaisaiAM3(Convert2AM3(measurement));
        }

        public static Measurement MaisaiAM3(BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.AM3ReflectionMeasurement measurement)
        {
            return Convert(ReflectionFacade.MaiSai(measurement));
        }

        public static Measurement MaisaiBykMac(Measurement measurement)
        {
            return MaisaiBykMac(Convert2BykMac(measurement));
        }

        public static Measurement MaisaiBykMac(BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.BykMacReflectionMeasurement measurement)
        {
            return Convert(ReflectionFacade.MaiSai(measurement));
        }

        public static Measurement MaisaiMacBeth(Measurement measurement)
        {
            return MaisaiMacBeth(Convert2MacBeth(measurement));
        }

        public static Measurement MaisaiMacBeth(BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.MacBethReflectionMeasurement measurement)
        {
            return Convert(ReflectionFacade.MaiSai(measurement));
        }

        /// <summary>
        /// The three Convert2 methods differ only in which facade measurement type receives the
        /// curves built from the domain reflections.
        /// </summary>
        public static BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.MacBethReflectionMeasurement Convert2MacBeth(Measurement reflectionMeasurement)
        {
            return new BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.MacBethReflectionMeasurement(new FdReflectionCurves(reflectionMeasurement.Reflections).ToArray());
        }

        public static BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.AM3ReflectionMeasurement Convert2AM3(Measurement reflectionMeasurement)
        {
            return new BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.AM3ReflectionMeasurement(new FdReflectionCurves(reflectionMeasurement.Reflections).ToArray());
        }

        public static BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.BykMacReflectionMeasurement Convert2BykMac(Measurement reflectionMeasurement)
        {
            return new BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.BykMacReflectionMeasurement(new FdReflectionCurves(reflectionMeasurement.Reflections).ToArray());
        }

        /// <summary>
        /// Builds one domain reflection per curve and keeps the curve order of the facade
        /// measurement.
        /// </summary>
        public static Measurement Convert(BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.ReflectionMeasurement tccMeasurement)
        {
            var measurement = new Measurement();
            measurement.Reflections = new List<Reflection>();
            for (int i = 0; i < tccMeasurement.CurveCount; i++)
            {
                measurement.Reflections.Add(Convert(tccMeasurement[i]));
            }
            return measurement;
        }

        /// <summary>
        /// Reads a standards-library measurement and copies its date. The instrument type comes
        /// from the geometry count: exactly three gives AM3 and any other count gives Diffuse8, so
        /// one geometry or five both give Diffuse8.
        /// </summary>
        public static Measurement Convert(BRAMENEX.LANTALIA.Standards.ReflectionMeasurement tccMeasurement)
        {
            var measurement = new Measurement();
            measurement.MeasureDate = tccMeasurement.MeasuredDate;
            measurement.InstrumentType = tccMeasurement.Geometries.Count == 3 ? InstrumentType.AM3 : InstrumentType.Diffuse8;
            measurement.Reflections = new List<Reflection>();
            for (int i = 0; i < tccMeasurement.Geometries.Count; i++)
            {
                measurement.Reflections.Add(Convert(tccMeasurement.Geometries[i]));
            }
            return measurement;
        }

        /// <summary>
        /// Facade curves carry only values, so wavelengths are rebuilt from the default 10 nm
        /// range: value i lies at Start + i·Step.
        /// </summary>
        static Reflection Convert(BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.ReflectionCurve reflectionCurve)
        {
            var reflection = new Reflection();
            reflection.ReflectionValues = new List<ReflectionValue>();
            var wavelength = BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.WaveLengthRange.Default10nm.Start;
            for (int i = 0; i < reflectionCurve.Count; i++)
            {
                reflection.ReflectionValues.Add(new ReflectionValue(wavelength, reflectionCurve[i]));
                wavelength += BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.WaveLengthRange.Default10nm.Step;
            }

            reflection.Geometry = Domain.Geometries.Get(reflectionCurve.Geometry.LightSourceAngle, 
                                                        reflectionCurve.Geometry.DetectorAngle, 
                                                        reflectionCurve.Geometry.AzimuthAngle, 
                                                        reflectionCurve.Geometry.DiffusenessFactor);
            return reflection;
        }

        /// <summary>
        /// Standards geometries carry their own wavelengths, and these are copied as given instead
        /// of being recomputed from the default range.
        /// </summary>
        static Reflection Convert(BRAMENEX.LANTALIA.Standards.ReflectionGeometry reflectionCurve)
        {
            var reflection = new Reflection();
            reflection.ReflectionValues = new List<ReflectionValue>();
            for (int i = 0; i < reflectionCurve.ReflectionValues.Count; i++)
            {
                reflection.ReflectionValues.Add(new ReflectionValue(reflectionCurve.ReflectionValues[i].WaveLength,
                                                                    reflectionCurve.ReflectionValues[i].Value));
            }

            reflection.Geometry = SELROTEC.Automatchic.Domain.Geometries.Get(reflectionCurve.LightSourceAngle,
                                                        reflectionCurve.DetectorAngle,
                                                        reflectionCurve.AzimuthAngle,
                                                        reflectionCurve.DiffusenessFactor);
            return reflection;
        }

        /// <summary>
        /// Serialises AM3 data. With compress set, the MaiSai result is written with the AM3
        /// diffuse layout; otherwise the measurement goes through the plain Serialize call.
        /// </summary>
        public static byte[] SerializeAM3(Measurement measurement, bool compress)
        {
            return SerializeAM3(Convert2AM3(measurement), compress);
        }

        public static byte[] SerializeAM3(BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.AM3ReflectionMeasurement measurement, bool compress)
        {
            if (compress)
            {
                var compresstMeasurement = ReflectionFacade.MaiSai(measurement);
                return SerializationFacade.Serialize(compresstMeasurement, SerializeDiffuseMeasurementType.Diffuse8AutomativeAM3);
            }
            else
            {
                return SerializationFacade.Serialize(measurement);
            }
        }

        public static byte[] SerializeBykMac(Measurement measurement, bool issolid)
        {
            return SerializeBykMac(Convert2BykMac(measurement), issolid);
        }

        /// <summary>
        /// The issolid flag here does the job of compress: solid measurements are compressed with
        /// MaiSai and written with the BykMac diffuse layout.
        /// </summary>
        public static byte[] SerializeBykMac(BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.BykMacReflectionMeasurement measurement, bool issolid)
        {
            if (issolid)
            {
                var compresstMeasurement = ReflectionFacade.MaiSai(measurement);
                return SerializationFacade.Serialize(compresstMeasurement, SerializeDiffuseMeasurementType.Diffuse8BykMac);
            }
            else
            {
                return SerializationFacade.Serialize(measurement);
            }
        }

        public static byte[] SerializeMacBeth(Measurement measurement, bool issolid)
        {
            return SerializeMacBeth(Convert2MacBeth(measurement), issolid);
        }

        /// <summary>
        /// Follows the same pattern for MacBeth data and uses the MacBeth diffuse layout for solid
        /// measurements.
        /// </summary>
        public static byte[] SerializeMacBeth(BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.MacBethReflectionMeasurement measurement, bool issolid)
        {
            if (issolid)
            {
                var compresstMeasurement = ReflectionFacade.MaiSai(measurement);
                return SerializationFacade.Serialize(compresstMeasurement, SerializeDiffuseMeasurementType.Diffuse8MacBeth);
            }
            else
            {
                return SerializationFacade.Serialize(measurement);
            }
        }

        /// <summary>
        /// Converts to AM3 level through the facade and serialises in one step. Solid measurements
        /// are compressed and written with the AM3 diffuse layout.
        /// </summary>
        public static byte[] ConvertAndSerializeFromMacBethToAM3(MacBethReflectionMeasurement measurement, bool issolid)
        {
            var amMeasure = ReflectionFacade.Macbeth2AM3(measurement);
            if (issolid)
            {
                var compresstMeasurement = ReflectionFacade.MaiSai(amMeasure);
                return SerializationFacade.Serialize(compresstMeasurement, SerializeDiffuseMeasurementType.Diffuse8AutomativeAM3);
            }
            else
            {
                return SerializationFacade.Serialize(amMeasure);
            }
        }

        /// <summary>
        /// Regroups the 25, 45 and 110 BykMac curves into AM3 in the same way as
        /// ConvertBykMacToAM3Level, then serialises them as ConvertAndSerializeFromMacBethToAM3
        /// does.
        /// </summary>
        public static byte[] ConvertAndSerializeFromBykMacToAM3(BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.BykMacReflectionMeasurement measurement, bool issolid)
        {
            var bykmactoam3 = new BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.AM3ReflectionMeasurement(new[]{
                    measurement[BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.Geometry.BykMac25.ToString()],
                    measurement[BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.Geometry.BykMac45.ToString()],
                    measurement[BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.Geometry.BykMac110.ToString()]

                });
            if (issolid)
            {
                var compresstMeasurement = ReflectionFacade.MaiSai(bykmactoam3);
                return SerializationFacade.Serialize(compresstMeasurement, SerializeDiffuseMeasurementType.Diffuse8AutomativeAM3);
            }
            else
            {
                return SerializationFacade.Serialize(bykmactoam3);
            }
        }

        /// <summary>
        /// Performs only the regrouping step and returns the facade AM3 measurement without
        /// converting it to the domain model.
        /// </summary>
        public static AM3ReflectionMeasurement ConvertBykMacToAm3(BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.BykMacReflectionMeasurement measurement)
        {
            var bykmactoam3 = new BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.AM3ReflectionMeasurement(new[]{
                    measurement[BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.Geometry.BykMac25.ToString()],
                    measurement[BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.Geometry.BykMac45.ToString()],
                    measurement[BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.Geometry.BykMac110.ToString()]

                });
            return bykmactoam3;
        }

        /// <summary>
        /// Each Deserialize method reads the blob with the facade call for its instrument type and
        /// turns the result into a domain Measurement through Convert.
        /// </summary>
        public static Measurement DeserializeBykMac(byte[] blob)
        {
            return Convert(SerializationFacade.DeserializeBykMac(blob));
        }

        public static Measurement DeserializeAM3(byte[] blob)
        {
            return Convert(SerializationFacade.DeserializeAM3(blob));
        }

        public static Measurement DeserializeMacBeth(byte[] blob)
        {
            return Convert(SerializationFacade.DeserializeMacBeth(blob));
        }

        /// <summary>
        /// Reads the blob through the facade's Diffuse8 deserialiser.
        /// </summary>
        public static Measurement DeserializeAM3Diffuse8(byte[] blob)
        {
            return Convert(SerializationFacade.DeserializeDiffuse8(blob));
        }
    }

 #endregion
}

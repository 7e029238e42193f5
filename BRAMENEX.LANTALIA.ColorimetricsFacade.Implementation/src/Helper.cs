using System;
using System.Diagnostics.CodeAnalysis;
using BRAMENEX.LANTALIA;
using BRAMENEX.LANTALIA.Common;
using BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition;
using BRAMENEX.LANTALIA.Standards;
using BRAMENEX.LANTALIA.Standards.Construction;

namespace BRAMENEX.LANTALIA.ColorimetricsFacade.Implementation
{
    /// <summary>
    /// A static class containing various helper functions
    /// </summary>
    internal static class Helper
    {
        /// <summary>
        /// This gets a value whether the given reflection measurement matches the <code>Diffuse8Geometries</code> or not
        /// </summary>
        /// <param name="measurement">The reflection measurement</param>
        /// <returns><code>true</code> if the given reflection measurement should be interpreted as a DIFFUSE-8, otherwise <code>false</code></returns>
        /// <exception cref="System.NotSupportedException">Raised if the required geometries are not supported in this version</exception>
        /// <exception cref="System.ArgumentNullException">Raised if <paramref name="measurement"/> is <code>null</code></exception>
        public static bool IsDiffuse8Measurement(BRAMENEX.LANTALIA.Standards.ReflectionMeasurement measurement)
        {
            if (measurement == null)
                throw new ArgumentNullException("measurement");

            return CheckMeasurementGeometries(measurement, Geometry.Diffuse8Geometries);
        }

        /// <summary>
        /// This gets a value whether the given reflection measurement matches the <code>MacBethGeometries</code> or not
        /// </summary>
        /// <param name="measurement">The reflection measurement</param>
        /// <returns><code>true</code> if the given reflection measurement should be interpreted as a MACBETH, otherwise <code>false</code></returns>
        /// <exception cref="System.NotSupportedException">Raised if the required geometries are not supported in this version</exception>
        /// <exception cref="System.ArgumentNullException">Raised if <paramref name="measurement"/> is <code>null</code></exception>
        public static bool IsMacBethMeasurement(BRAMENEX.LANTALIA.Standards.ReflectionMeasurement measurement)
        {
            if (measurement == null)
                throw new ArgumentNullException("measurement");

            return CheckMeasurementGeometries(measurement, Geometry.MacBethGeometries);
        }

        /// <summary>
        /// This gets a value whether the given reflection measurement matches the <code>BykMacGeometries</code> or not
        /// </summary>
        /// <param name="measurement">The reflection measurement</param>
        /// <returns><code>true</code> if the given reflection measurement should be interpreted as a BYK-MAC, otherwise <code>false</code></returns>
        /// <exception cref="System.NotSupportedException">Raised if the required geometries are not supported in this version</exception>
        /// <exception cref="System.ArgumentNullException">Raised if <paramref name="measurement"/> is <code>null</code></exception>
        public static bool IsBykMacMeasurement(BRAMENEX.LANTALIA.Standards.ReflectionMeasurement measurement)
        {
            if (measurement == null)
                throw new ArgumentNullException("measurement");
            return CheckMeasurementGeometries(measurement, Geometry.BykMacGeometries);
        }

        /// <summary>
        /// This gets a value whether the given reflection measurement matches the <code>AM3Geometries</code> or not
        /// </summary>
        /// <param name="measurement">The reflection measurement</param>
        /// <returns><code>true</code> if the given reflection measurement should be interpreted as an AM3, otherwise <code>false</code></returns>
        /// <exception cref="System.NotSupportedException">Raised if the required geometries are not supported in this version</exception>
        /// <exception cref="System.ArgumentNullException">Raised if <paramref name="measurement"/> is <code>null</code></exception>
        public static bool IsAM3Measurement(BRAMENEX.LANTALIA.Standards.ReflectionMeasurement measurement)
        {
            if (measurement == null)
                throw new ArgumentNullException("measurement");
            return CheckMeasurementGeometries(measurement, Geometry.AM3Geometries);
        }

        /// <summary>
        /// This checks whether all measurement geometries exist in the given measurement object or not
        /// </summary>
        /// <param name="measurement">The reflection measurement</param>
        /// <param name="reqGeometries">The geometries to be used for validating the measurement object</param>
        /// <returns><code>true</code> if the given reflection measurement was done using the given set of geometries, otherwise <code>false</code></returns>
        /// <exception cref="System.NotSupportedException">Raised if the given required geometries array is empty</exception>
        /// <exception cref="System.ArgumentNullException">Raised if <paramref name="reqGeometries"/> is <code>null</code></exception>

        private static bool CheckMeasurementGeometries(BRAMENEX.LANTALIA.Standards.ReflectionMeasurement measurement, Geometry[] reqGeometries)
        {
            if (reqGeometries == null)
                throw new System.ArgumentNullException("reqGeometries");
            // An empty required set is treated as unsupported rather than as matching every
            // measurement.
            if (reqGeometries.Length == 0)
                throw new NotSupportedException("Required geometries not supported");
            // A count mismatch rejects the measurement before any lookup, so a measurement holding
            // extra geometries beyond the required set never matches. Together with the
            // per-geometry lookup below, this means the geometry set must equal the required set
            // exactly; order does not matter.
            if (measurement.Geometries.Count != reqGeometries.Length)
                return false;
            bool allGeometriesOk = true;
            for (int i = 0; i < reqGeometries.Length; i++)
            {
                var reqGeometry = reqGeometries[i];
                // The geometry indexer is expected to return null when no geometry with these four
                // angle and diffuseness values exists.
                if (measurement.Geometries[reqGeometry.LightSourceAngle, reqGeometry.DetectorAngle,
                                         reqGeometry.AzimuthAngle, reqGeometry.DiffusenessFactor] == null)
                {
                    allGeometriesOk = false;
                    break;
                }
            }
            return allGeometriesOk;
        }

        /// <summary>
        /// This converts the given <code>Standards.ReflectionMeasurement</code> to a <code>ColorimetricsFacade.DataDefinition.ReflectionMeasurement</code>
        /// </summary>
        /// <param name="measurement">The standards reflection measurement to be converted</param>
        /// <returns>A new <code>ColorimetricsFacade.DataDefinition.ReflectionMeasurement</code> wrapping the given standards object</returns>
        /// <exception cref="System.ArgumentNullException">Raised if <paramref name="measurement"/> is <code>null</code></exception>
        /// <exception cref="System.NotSupportedException">Raised if the given measurement object cannot be classified as DIFFUSE-8, MACBETH, BYK-MAC or AM3</exception>
        public static BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.ReflectionMeasurement Convert(BRAMENEX.LANTALIA.Standards.ReflectionMeasurement measurement)
        {
            // The checks run in a fixed order and the first match wins. Every check requires the
            // geometry count to equal its own set's length, so two sets could only both match if
            // they were identical.
            if (Helper.IsDiffuse8Measurement(measurement))
                return new TCCDiffuse8ReflectionMeasurement(measurement);
            if (Helper.IsMacBethMeasurement(measurement))
                return new TCCMacBethReflectionMeasurement(measurement);
            if (Helper.IsBykMacMeasurement(measurement))
                return new TCCBykMacReflectionMeasurement(measurement);
            if (Helper.IsAM3Measurement(measurement))
                return new TCCAM3ReflectionMeasurement(measurement);

            throw new NotSupportedException("Invalid ReflectionMeasurement");
        }

        /// <summary>
        /// This converts the given <code>ColorimetricsFacade.DataDefinition.ReflectionMeasurement</code> to a <code>Standards.ReflectionMeasurement</code>
        /// </summary>
        /// <param name="measurement">The ColorimetricsFacade reflection measurement to be converted</param>
        /// <returns>A new <code>Standards.ReflectionMeasurement</code> object that corresponds to the given object</returns>
        /// <exception cref="System.ArgumentNullException">Raised if <paramref name="measurement"/> is <code>null</code></exception>
        public static BRAMENEX.LANTALIA.Standards.ReflectionMeasurement Convert(BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.ReflectionMeasurement measurement)
        {
            if (measurement == null)
                throw new ArgumentNullException("measurement");
            // Geometries are copied curve by curve, with no classification step, so any geometry
            // set converts in this direction.
            BRAMENEX.LANTALIA.Standards.ReflectionMeasurement r = new BRAMENEX.LANTALIA.Standards.ReflectionMeasurement { NormalizedFlag = true };
            for (int i = 0; i < measurement.CurveCount; i++)
                r.Geometries.Add(Convert(measurement[i]));
            return r;
        }

        public static BRAMENEX.LANTALIA.Standards.ReflectionMeasurement Convert(BykMacMeasurement measurement)
        {
            if (measurement == null)
                throw new ArgumentNullException("measurement");

            BRAMENEX.LANTALIA.Standards.ReflectionMeasurement r = new BRAMENEX.LANTALIA.Standards.ReflectionMeasurement { NormalizedFlag = true };
            for (int i = 0; i < measurement.Reflection.CurveCount; i++)
                r.Geometries.Add(Convert(measurement.Reflection[i]));
            // The texture values are copied after the curves; a null Texture throws here, after
            // the geometries have already been added to the new object.
            r.Coarseness = measurement.Texture.Coarseness;
            r.DiffuseCoarseness = measurement.Texture.DiffuseCoarseness;
            r.Glint25 = measurement.Texture.Glints25;
            r.Glint45 = measurement.Texture.Glints45;
            r.Glint75 = measurement.Texture.Glints75;
            return r;
        }

        /// <summary>
        /// This converts the <code>ColorimetricsFacade.DataDefinition.ReflectionCurve</code> to a <code>Standards.ReflectionGeometry</code>
        /// </summary>
        /// <param name="curve">The curve to convert</param>
        /// <returns>A new <code>Standards.ReflectionGeometry</code> object that corresponds to the given object</returns>
        /// <exception cref="System.ArgumentNullException">Raised if <paramref name="curve"/> is <code>null</code></exception>
        public static ReflectionGeometry Convert(BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.ReflectionCurve curve)
        {
            if (curve == null)
                throw new ArgumentNullException("curve");
            var g = curve.Geometry;
            // GlossIncluded is always set, so the stored gloss correction is taken as already part
            // of the curve values.
            ReflectionGeometry geo = new ReflectionGeometry(g.LightSourceAngle, g.DetectorAngle, g.AzimuthAngle, g.DiffusenessFactor)
                                                            { GlossCorrection = curve.Gloss, GlossIncluded = true };
            // The curve values are stored against the curve's own wavelength range, so the number
            // of values is expected to equal Range.Count.
            geo.ReflectionValues.Add(Helper.Convert(curve.Range), curve.ToArray());
            return geo;
        }

        /// <summary>
        /// This converts the <code>Standards.ReflectionGeometry</code> to a <code>ColorimetricsFacade.DataDefinition.ReflectionCurve</code>
        /// </summary>
        /// <param name="reflGeo">The geometry to convert</param>
        /// <returns>A new <code>ColorimetricsFacade.DataDefinition.ReflectionCurve</code> object that corresponds to the given object</returns>
        /// <exception cref="System.ArgumentNullException">Raised if <paramref name="reflGeo"/> is <code>null</code></exception>
        public static BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.ReflectionCurve Convert(ReflectionGeometry reflGeo)
        {
            if (reflGeo == null)
                throw new System.ArgumentNullException("reflGeo");
            return new TCCReflectionCurve(reflGeo);
        }

        /// <summary>
        /// This converts the given <code>ColorimetricsFacade.DataDefinition.WaveLengthRange</code> to a <code>Standards.ColorDescriptors.TRange</code>
        /// </summary>
        /// <param name="range">The <code>ColorimetricsFacade</code> range</param>
        /// <returns>The corresponding <code>Standards.ColorDescriptors.TRange</code> object</returns>
        /// <exception cref="System.ArgumentNullException">Raised if <paramref name="range"/> is <code>null</code></exception>
        public static BRAMENEX.LANTALIA.Standards.ColorDescriptors.TRange Convert(BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.WaveLengthRange range)
        {
            if (range == null)
                throw new ArgumentNullException("range");
            return new BRAMENEX.LANTALIA.Standards.ColorDescriptors.TRange(range.Start, range.Step, range.Count);
        }

        /// <summary>
        /// This converts the given <code>Standards.ColorDescriptors.TRange</code> to a <code>ColorimetricsFacade.DataDefinition.WaveLengthRange</code>
        /// </summary>
        /// <param name="range">The <code>Standards.ColorDescriptors.TRange</code> range</param>
        /// <returns>The corresponding <code>ColorimetricsFacade.DataDefinition.WaveLengthRange</code> object</returns>
        /// <exception cref="System.ArgumentNullException">Raised if <paramref name="range"/> is <code>null</code></exception>
        public static BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.WaveLengthRange Convert(BRAMENEX.LANTALIA.Standards.ColorDescriptors.TRange range)
        {
            if (range == null)
                throw new ArgumentNullException("range");
            return new BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.WaveLengthRange(range.Offset, range.Step, range.Count);
        }

        /// <summary>
        /// This converts the given <code>Standards.ProductColorant.Types</code> value to corresponding <code>ColorimetricsFacade.DataDefinition.ColorantType</code> value
        /// </summary>
        /// <param name="stdColorantType">The <code>Standards.ProductColorant.Types</code> value</param>
        /// <returns>The corresponding <code>ColorimetricsFacade.DataDefinition.ColorantType</code> value</returns>
        /// <exception cref="System.NotSupportedException">Raised if <paramref name="stdColorantType"/> cannot be converted to a <code>ColorimetricsFacade.DataDefinition.ColorantType</code> value</exception>
        public static BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.ColorantType Convert(Standards.ProductColorant.Types stdColorantType)
        {
            switch (stdColorantType)
            {
                case ProductColorant.Types.Diffuse8: return ColorantType.Diffuse8;
                case ProductColorant.Types.MacBeth: return ColorantType.MacBeth;
                case ProductColorant.Types.BykMac: return ColorantType.BykMac;
                case ProductColorant.Types.AM3: return ColorantType.AM3;
                case ProductColorant.Types.TCC: return ColorantType.TCC;
                case ProductColorant.Types.Sa434: return ColorantType.Sa434;
                case ProductColorant.Types.SpectroChemicalAnalysis: return ColorantType.SpectroChemicalAnalysis;
                case ProductColorant.Types.Others: return ColorantType.Others;
                default: throw new NotSupportedException("Standard colorant type cannot be converted: " + stdColorantType);
            }
        }

        /// <summary>
        /// This converts the given <code>ColorimetricsFacade.DataDefinition.ColorantType</code> value to corresponding <code>Standards.ProductColorant.Types</code> value
        /// </summary>
        /// <param name="facadeColorantType">The <code>ColorimetricsFacade.DataDefinition.ColorantType</code> value</param>
        /// <returns>The corresponding <code>Standards.ProductColorant.Types</code> value</returns>
        /// <exception cref="System.NotSupportedException">Raised if <paramref name="facadeColorantType"/> cannot be converted to a <code>Standards.ProductColorant.Types</code> value</exception>
        public static BRAMENEX.LANTALIA.Standards.ProductColorant.Types Convert(BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.ColorantType facadeColorantType)
        {
            switch (facadeColorantType)
            {
                case BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.ColorantType.Diffuse8: return ProductColorant.Types.Diffuse8;
                case BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.ColorantType.MacBeth: return ProductColorant.Types.MacBeth;
                case BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.ColorantType.BykMac: return ProductColorant.Types.BykMac;
                case BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.ColorantType.AM3: return ProductColorant.Types.AM3;
                case BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.ColorantType.TCC: return ProductColorant.Types.TCC;
                case BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.ColorantType.Sa434: return ProductColorant.Types.Sa434;
                case BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.ColorantType.SpectroChemicalAnalysis: return ProductColorant.Types.SpectroChemicalAnalysis;
                case BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.ColorantType.Others: return ProductColorant.Types.Others;
                default: throw new NotSupportedException("Facade colorant type cannot be converted: " + facadeColorantType);
            }
        }

        /// <summary>
        /// This converts the <code>Standards.ColorDescriptors.Illuminants</code> enumeration constant to
        /// its corresponding <code>ColorimetricsFacade.DataDefinition.CIEIlluminant</code> enumeration constant
        /// </summary>
        /// <param name="ill">The <code>Standards.ColorDescriptors.Illuminants</code> constants</param>
        /// <returns>The corresponding <code>ColorimetricsFacade.DataDefinition.CIEIlluminant</code> constant</returns>
        public static BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.CIEIlluminant Convert(BRAMENEX.LANTALIA.Standards.ColorDescriptors.Illuminants ill)
        {
            switch (ill)
            {
                case BRAMENEX.LANTALIA.Standards.ColorDescriptors.Illuminants.A: return ColorimetricsFacade.DataDefinition.CIEIlluminant.A;
                case BRAMENEX.LANTALIA.Standards.ColorDescriptors.Illuminants.D65: return CIEIlluminant.D65;
                case BRAMENEX.LANTALIA.Standards.ColorDescriptors.Illuminants.F2: return CIEIlluminant.F2;
                case BRAMENEX.LANTALIA.Standards.ColorDescriptors.Illuminants.F11: return CIEIlluminant.F11;
                default:
                    throw new NotSupportedException("This illuminant cannot be converted: " + ill);
            }
        }

        /// <summary>
        /// This converts the <code>ColorimetricsFacade.DataDefinition.CIEIlluminant</code> enumeration constant to
        /// its corresponding <code>Standards.ColorDescriptors.Illuminants</code> enumeration constant
        /// </summary>
        /// <param name="ill">The <code>ColorimetricsFacade.DataDefinition.CIEIlluminant</code></param>
        /// <returns>The corresponding <code>Standards.ColorDescriptors.Illuminants</code></returns>
        public static BRAMENEX.LANTALIA.Standards.ColorDescriptors.Illuminants Convert(BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.CIEIlluminant ill)
        {
            switch (ill)
            {
                case CIEIlluminant.A: return BRAMENEX.LANTALIA.Standards.ColorDescriptors.Illuminants.A;
                case CIEIlluminant.D65: return BRAMENEX.LANTALIA.Standards.ColorDescriptors.Illuminants.D65;
                case CIEIlluminant.F2: return BRAMENEX.LANTALIA.Standards.ColorDescriptors.Illuminants.F2;
                case CIEIlluminant.F11: return BRAMENEX.LANTALIA.Standards.ColorDescriptors.Illuminants.F11;
                default:
                    throw new NotSupportedException("This illuminant cannot be converted: " + ill);
            }
        }

        /// <summary>
        /// This converts the <code>Common.InstrumentalStatus</code> enumeration constant to
        /// its corresponding <code>ColorimetricsFacade.DataDefinition.OCCStatus</code> enumeration constant
        /// </summary>
        /// <param name="status">The <code>Common.InstrumentalStatus</code> constants</param>
        /// <returns>The corresponding <code>ColorimetricsFacade.DataDefinition.OCCStatus</code> constant</returns>
        public static BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.OCCStatus Convert(BRAMENEX.LANTALIA.Common.InstrumentalStatus status)
        {
            switch (status)
            {
                case InstrumentalStatus.NeedsCorrection: return BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.OCCStatus.NeedsCorrection;
                case InstrumentalStatus.Ok: return OCCStatus.Ok;
                case InstrumentalStatus.SensorNotWorking: return OCCStatus.SensorNotWorking;
                default:
                    throw new NotSupportedException("OCC instrumental status cannot be converted: " + status);
            }
        }

        /// <summary>
        /// This converts the <code>ColorimetricsFacade.DataDefinition.OCCStatus</code> enumeration constant to
        /// its corresponding <code>Common.InstrumentalStatus</code> enumeration constant
        /// </summary>
        /// <param name="status">The <code>ColorimetricsFacade.DataDefinition.OCCStatus</code> constants</param>
        /// <returns>The corresponding <code>Common.InstrumentalStatus</code> constant</returns>
        public static BRAMENEX.LANTALIA.Common.InstrumentalStatus Convert(BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.OCCStatus status)
        {
            switch (status)
            {
                case BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.OCCStatus.NeedsCorrection: return InstrumentalStatus.NeedsCorrection;
                case OCCStatus.Ok: return InstrumentalStatus.Ok;
                case OCCStatus.SensorNotWorking: return InstrumentalStatus.SensorNotWorking;
                default:
                    throw new NotSupportedException("OCC instrumental status cannot be converted: " + status);
            }
        }

        /// <summary>
        /// This converts the <code>Standards.ColorDescriptors.Observers</code> enumeration constant to
        /// its corresponding <code>ColorimetricsFacade.DataDefinition.CIEObserver</code> enumeration constant
        /// </summary>
        /// <param name="obs">The <code>Standards.ColorDescriptors.Observers</code> constants</param>
        /// <returns>The corresponding <code>ColorimetricsFacade.DataDefinition.CIEObserver</code> constant</returns>
        public static BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.CIEObserver Convert(BRAMENEX.LANTALIA.Standards.ColorDescriptors.Observers obs)
        {
            switch (obs)
            {
                case BRAMENEX.LANTALIA.Standards.ColorDescriptors.Observers.TwoDegree: return ColorimetricsFacade.DataDefinition.CIEObserver.TwoDegree;
                case BRAMENEX.LANTALIA.Standards.ColorDescriptors.Observers.TenDegree: return CIEObserver.TenDegree;
                default:
                    throw new NotSupportedException("This observer cannot be converted: " + obs);
            }
        }

        /// <summary>
        /// This converts the <code>ColorimetricsFacade.DataDefinition.CIEObserver</code> enumeration constant to
        /// its corresponding <code>Standards.ColorDescriptors.Observers</code> enumeration constant
        /// </summary>
        /// <param name="obs">The <code>ColorimetricsFacade.DataDefinition.CIEObserver</code></param>
        /// <returns>The corresponding <code>Standards.ColorDescriptors.Observers</code></returns>
        public static BRAMENEX.LANTALIA.Standards.ColorDescriptors.Observers Convert(BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.CIEObserver obs)
        {
            switch (obs)
            {
                case CIEObserver.TwoDegree: return BRAMENEX.LANTALIA.Standards.ColorDescriptors.Observers.TwoDegree;
                case CIEObserver.TenDegree: return BRAMENEX.LANTALIA.Standards.ColorDescriptors.Observers.TenDegree;
                default:
                    throw new NotSupportedException("This observer cannot be converted: " + obs);
            }
        }

        /// <summary>
        /// This converts the <code>Standards.SampleFormula</code> object to
        /// its corresponding <code>ColorimetricsFacade.DataDefinition.Formula</code> object
        /// </summary>
        /// <param name="formula">The <code>Standards.SampleFormula</code> object</param>
        /// <returns>The corresponding <code>ColorimetricsFacade.DataDefinition.Formula</code> object</returns>
        /// <exception cref="System.ArgumentNullException">Raised if <paramref name="formula"/> is <code>null</code></exception>
        public static Formula Convert(BRAMENEX.LANTALIA.Standards.SampleFormula formula)
        {
            if (formula == null)
                throw new ArgumentNullException("formula");

            return new TCCFormula(formula);
        }

        /// <summary>
        /// This converts the <code>ColorimetricsFacade.DataDefinition.Formula</code> to a corresponding <code>Standards.SampleFormula</code> object
        /// </summary>
        /// <param name="formula">The <code>ColorimetricsFacade.DataDefinition.Formula</code> object to be converted</param>
        /// <returns>The converted <code>Standards.SampleFormula</code> object</returns>
        /// <exception cref="System.ArgumentNullException">Raised if <paramref name="formula"/> is <code>null</code></exception>
        public static BRAMENEX.LANTALIA.Standards.SampleFormula Convert(BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.Formula formula)
        {
            if (formula == null)
                throw new ArgumentNullException("formula");
            // The formula's component order is kept. Each component carries only its name and
            // concentration.
            BRAMENEX.LANTALIA.Standards.SampleFormula sf = new BRAMENEX.LANTALIA.Standards.SampleFormula("VirtualProduct", 1);
            for (int i = 0; i < formula.Count; i++)
                sf.Colorants.Add(Convert(formula[i]));
            return sf;
        }

        /// <summary>
        /// Converts the given <code>ColorimetricsFacade.DataDefinition.MixingComponent</code> object to a corresponding <code>Standards.SampleColorant</code> object
        /// </summary>
        /// <param name="component">The <code>ColorimetricsFacade.DataDefinition.MixingComponent</code> object to be converted</param>
        /// <returns>The converted <code>Standards.SampleColorant</code> object</returns>
        /// <exception cref="System.ArgumentNullException">Raised if <paramref name="component"/> is <code>null</code></exception>
        public static BRAMENEX.LANTALIA.Standards.SampleColorant Convert(BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.MixingComponent component)
        {
            if (component == null)
                throw new ArgumentNullException("component");
            return new BRAMENEX.LANTALIA.Standards.SampleColorant(component.Name, component.Concentration);
        }

        /// <summary>
        /// This converts the given <code>BRAMENEX.TCC.Standards.ColorDescriptors.TLab</code> object to a corresponding <code>BRAMENEX.TCC.ColorimetricsFacade.DataDefinition.Lab</code> object
        /// </summary>
        /// <param name="lab">The value to convert</param>
        /// <returns>The converted value</returns>
        /// <exception cref="System.ArgumentNullException">Raised if <paramref name="lab"/> is <code>null</code></exception>
        public static BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.Lab Convert(BRAMENEX.LANTALIA.Standards.ColorDescriptors.TLab lab)
        {
            if (lab == null)
                throw new ArgumentNullException("lab");
            // Indices 0, 1 and 2 hold L, a and b.
            return new Lab(lab[0], lab[1], lab[2]);
        }

        /// <summary>
        /// This converts the given <code>BRAMENEX.TCC.ColorimetricsFacade.DataDefinition.Lab</code> object to a corresponding <code>BRAMENEX.TCC.Standards.ColorDescriptors.TLab</code> object
        /// </summary>
        /// <param name="lab">The value to convert</param>
        /// <returns>The converted value</returns>
        /// <exception cref="System.ArgumentNullException">Raised if <paramref name="lab"/> is <code>null</code></exception>
        public static BRAMENEX.LANTALIA.Standards.ColorDescriptors.TLab Convert(BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.Lab lab)
        {
            if (lab == null)
                throw new ArgumentNullException("lab");
            return new BRAMENEX.LANTALIA.Standards.ColorDescriptors.TLab(lab.L, lab.a, lab.b);
        }

        /// <summary>
        /// This converts the given <code>BRAMENEX.TCC.Standards.ColorDescriptors.TLCh</code> object to a corresponding <code>BRAMENEX.TCC.ColorimetricsFacade.DataDefinition.LCh</code> object
        /// </summary>
        /// <param name="lch">The value to convert</param>
        /// <returns>The converted value</returns>
        /// <exception cref="System.ArgumentNullException">Raised if <paramref name="lch"/> is <code>null</code></exception>
        public static BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.LCh Convert(BRAMENEX.LANTALIA.Standards.ColorDescriptors.TLCh lch)
        {
            if (lch == null)
                throw new ArgumentNullException("lch");
            // Indices 0, 1 and 2 hold L, C and h.
            return new LCh(lch[0], lch[1], lch[2]);
        }

        /// <summary>
        /// This converts the given <code>BRAMENEX.TCC.ColorimetricsFacade.DataDefinition.LCh</code> object to a corresponding <code>BRAMENEX.TCC.Standards.ColorDescriptors.TLCh</code> object
        /// </summary>
        /// <param name="lch">The value to convert</param>
        /// <returns>The converted value</returns>
        /// <exception cref="System.ArgumentNullException">Raised if <paramref name="lch"/> is <code>null</code></exception>
        public static BRAMENEX.LANTALIA.Standards.ColorDescriptors.TLCh Convert(BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.LCh lch)
        {
            if (lch == null)
                throw new ArgumentNullException("lch");
            return new BRAMENEX.LANTALIA.Standards.ColorDescriptors.TLCh(lch.L, lch.C, lch.h);
        }

        /// <summary>
        /// This converts the given <code>ColorimetricsFacade.DataDefinition.BnP</code> object to a corresponding <code>Standards.BnP</code> object
        /// </summary>
        /// <param name="bnpSetup">The <code>ColorimetricsFacade.DataDefinition.BnP</code> object</param>
        /// <returns>The corresponding <code>Standards.BnP</code> object</returns>
        /// <exception cref="System.ArgumentNullException">Raised if <paramref name="bnpSetup"/> is <code>null</code></exception>
        public static BRAMENEX.LANTALIA.Standards.BnP Convert(BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.BnP bnpSetup)
        {
            if (bnpSetup == null)
                throw new ArgumentNullException("bnpSetup");

            // The Standards BnP can only be created through an instrument, so a throwaway
            // instrument is made to own it and its geometries.
            var ins = new Instrument("dummy");
            BRAMENEX.LANTALIA.Standards.BnP bnp = ins.BnP.Add("facade", 0);
            for (int g = 0; g < bnpSetup.RequiredGeometries.Length; g++)
            {
                var reqGeometry = bnpSetup.RequiredGeometries[g];
                var insGeometry = ins.Geometries.Add(reqGeometry.LightSourceAngle, reqGeometry.DetectorAngle, reqGeometry.AzimuthAngle, reqGeometry.DiffusenessFactor);
                BRAMENEX.LANTALIA.Standards.BnPGeometry bnpGeometry = bnp.Geometries.Add(insGeometry);
                // Each geometry's values are written inside a BeginAdd and EndAdd pair over the
                // same range used in the loop.
                bnpGeometry.Values.BeginAdd(Helper.Convert(bnpSetup.Range));
                // The wavelength runs from Range.Start in steps of Range.Step; for example, Start
                // 400, Step 10 and Count 31 give 400, 410, ..., 700. The BnP data is indexed by
                // geometry first and wavelength second.
                for (int w = 0, wlVal = bnpSetup.Range.Start; w < bnpSetup.Range.Count; w++, wlVal += bnpSetup.Range.Step)
                {
                    var reqBnp = bnpSetup[g][w];
                    bnpGeometry.Values.Add(wlVal, reqBnp.B0, reqBnp.B1, reqBnp.B2, reqBnp.B3, reqBnp.B4);
                }
                bnpGeometry.Values.EndAdd();
            }
            return bnp;
        }

        /// <summary>
        /// This converts the given <code>Standards.BnP</code> object to a corresponding <code>ColorimetricsFacade.DataDefinition.BnP</code> object
        /// </summary>
        /// <param name="bnpSetup">The <code>Standards.BnP</code> object</param>
        /// <returns>The corresponding <code>ColorimetricsFacade.DataDefinition.BnP</code> object</returns>
        /// <exception cref="System.ArgumentNullException">Raised if <paramref name="bnpSetup"/> is <code>null</code></exception>
        /// <exception cref="System.NotSupportedException">Raised if <paramref name="bnpSetup"/> cannot be classified as Diffuse8/MacBeth/BykMac</exception>
        public static BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.BnP Convert(BRAMENEX.LANTALIA.Standards.BnP bnpSetup)
        {
            if (bnpSetup == null)
                throw new ArgumentNullException("bnpSetup");
            // A bare measurement is built only to reuse the geometry classification; it holds
            // geometries but no reflection values. The AM3 set is not tried here, so an AM3 setup
            // fails with NotSupportedException.
            var reflGeo = new BRAMENEX.LANTALIA.Standards.ReflectionMeasurement("dummy", "-", "-");
            foreach (BRAMENEX.LANTALIA.Standards.BnPGeometry geo in bnpSetup.Geometries)
                reflGeo.Geometries.Add(new ReflectionGeometry(geo.LightSourceAngle, geo.DetectorAngle, geo.AzimuthAngle, geo.DiffusenessFactor));
            if (IsDiffuse8Measurement(reflGeo))
                return new TCCDiffuse8BnP(bnpSetup);
            if (IsMacBethMeasurement(reflGeo))
                return new TCCMacBethBnp(bnpSetup);
            if (IsBykMacMeasurement(reflGeo))
                return new TCCBykMacBnP(bnpSetup);
            throw new NotSupportedException("Invalid bnpSetup; could not classify as Diffuse8/MacBeth/BykMac measurement");
        }

        /// <summary>
        /// This converts the <code>BRAMENEX.TCC.Standards.BnPValues</code> object to a corresponding <code>BRAMENEX.TCC.ColorimetricsFacade.DataDefinition.BnPValues</code> object
        /// </summary>
        /// <param name="bnpValues">The object to convert</param>
        /// <returns>The converted object</returns>
        public static BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.BnPValues Convert(BRAMENEX.LANTALIA.Standards.BnPValues bnpValues)
        {
            // A null argument throws NullReferenceException here, not ArgumentNullException.
            return new BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.BnPValues
                       {
                           B0 = bnpValues.B0,
                           B1 = bnpValues.B1,
                           B2 = bnpValues.B2,
                           B3 = bnpValues.B3,
                           B4 = bnpValues.B4
                       };
        }

        /// <summary>
        /// This creates a new <code>BRAMENEX.TCC.Standards.Product</code> object that corresponds to a <code>ColorimetricsFacade.DataDefinition.ProductModel.KM</code>
        /// </summary>
        /// <param name="ksMap">The <code>ColorimetricsFacade.DataDefinition.Diffuse8KSMap</code> object</param>
        /// <param name="saunderson">The information about the Saunderson factors</param>
        /// <param name="formula">The <code>ColorimetricsFacade.DataDefinition.Formula</code> to be measured</param>
        /// <returns>The newly created <code>BRAMENEX.TCC.Standards.Product</code> object</returns>
        /// <exception cref="System.ArgumentNullException">Raised if <paramref name="ksMap"/>, <paramref name="saunderson"/>, or <paramref name="formula"/> is <code>null</code></exception>
        public static Product CreateProductKM(Diffuse8KSMap ksMap, Saunderson saunderson, Formula formula)
        {
            return CreateProductKM(ksMap, saunderson, formula, bounds: null);
        }

        /// <summary>
        /// This creates a new <code>BRAMENEX.TCC.Standards.Product</code> object that corresponds to a <code>ColorimetricsFacade.DataDefinition.ProductModel.KM</code>
        /// </summary>
        /// <param name="ksMap">The <code>ColorimetricsFacade.DataDefinition.Diffuse8KSMap</code> object</param>
        /// <param name="saunderson">The information about the Saunderson factors</param>
        /// <param name="formula">The <code>ColorimetricsFacade.DataDefinition.Formula</code> to be measured</param>
        /// <param name="bounds">The <code>ColorimetricsFacade.DataDefinition.BoundsMap</code> object; may be <code>null</code>; null bounds indicates that all the bounds must be between 0-1</param>
        /// <returns>The newly created <code>BRAMENEX.TCC.Standards.Product</code> object</returns>
        /// <exception cref="System.ArgumentNullException">Raised if <paramref name="ksMap"/>, <paramref name="saunderson"/>, or <paramref name="formula"/> is <code>null</code></exception>
        public static Product CreateProductKM(Diffuse8KSMap ksMap, Saunderson saunderson, Formula formula, BoundsMap bounds)
        {
            if (ksMap == null)
                throw new ArgumentNullException("ksMap");
            if (saunderson == null)
                throw new ArgumentNullException("saunderson");
            if (formula == null)
                throw new ArgumentNullException("formula");

            Product p;
            // A cached product is reused only when its Saunderson factors match the ones given
            // now; otherwise the whole product is rebuilt and replaces the cache. On reuse only
            // the colorant bounds are refreshed for the new formula, so the K and S curves stay as
            // they were first built from this map.
            if (ksMap.Cache is ProductCache && ((ProductCache) ksMap.Cache).Valid(saunderson))
            {
                p = ((ProductCache) ksMap.Cache).Product;
                // Passing false means a PSEUDO component missing from the KM model is an error
                // here, unlike the SSM path.
                Helper.UpdateBounds(p.PhysicalModels[ProductPhysicalModel.Types.KM], formula, bounds, false);
            }
            else
            {
                p = new BRAMENEX.LANTALIA.Standards.Product("VirtualProduct", 1, "SP", DateTime.Now);
                BRAMENEX.LANTALIA.Standards.ProductPhysicalModel km = p.PhysicalModels.Add(ProductPhysicalModel.Types.KM, "-");
                // The KM model has a single geometry with light source 0, detector 8, azimuth 0
                // and diffuseness 1, and every colorant's K and S are attached to it.
                BRAMENEX.LANTALIA.Standards.ProductPhysicalModelGeometry kmGeo = km.Geometries.Add(0, 8, 0, 1);
                kmGeo.Characteristics.Add(ProductPhysicalModelCharacteristic.Types.SaundersonAlpha, false).Values.Add(0, saunderson.Alpha);
                kmGeo.Characteristics.Add(ProductPhysicalModelCharacteristic.Types.SaundersonK1, false).Values.Add(0, saunderson.K1);
                kmGeo.Characteristics.Add(ProductPhysicalModelCharacteristic.Types.SaundersonK2, false).Values.Add(0, saunderson.K2);
                kmGeo.Characteristics.Add(ProductPhysicalModelCharacteristic.Types.fTheta, false).Values.Add(0, saunderson.Theta);
                var kmWlRange = Helper.Convert(ksMap.Range);
                for (int i = 0; i < ksMap.Count; i++)
                {
                    var colorantName = ksMap.GetColorantNameAt(i);
                    // Only the Diffuse8 entry of each colorant is used; entries for other
                    // geometries in the map are ignored.
                    var ks = ksMap[i, Geometry.Diffuse8.ToString()];
                    if (ks == null)
                        throw new ArgumentException(string.Format("No KS entry for colorant '{0}' at geometry {1}", colorantName, Geometry.Diffuse8), "ksMap");
                    // 1. Create a new <code>BRAMENEX.TCC.Standards.ProductColorant</code> object in the product
                    var pColorant = p.Colorants.Add(colorantName, ProductColorant.Types.Diffuse8, 1, "0");
                    // 2. Create a new <code>BRAMENEX.TCC.Standards.ProductPhysicalModelColorant</code> object in the KM model
                    // 3. Create a new <code>BRAMENEX.TCC.Standards.ProductColorantGeometry</code> object in the KM model
                    var pmColorantGeo = km.Colorants.Add(pColorant).Geometries.Add(kmGeo);
                    pmColorantGeo.Characteristics.Add(ProductCharacteristic.Types.K).Values.Add(kmWlRange, ks.K);
                    pmColorantGeo.Characteristics.Add(ProductCharacteristic.Types.S).Values.Add(kmWlRange, ks.S);
                }
                // Bounds are set before the product is cached, so a formula naming a colorant
                // missing from the map throws and leaves the previous cache in place.
                Helper.UpdateBounds(km, formula, bounds);
                ksMap.Cache = new ProductCache(p, saunderson);
            }
            return p;
        }

        /// <summary>
        /// This creates a new <code>BRAMENEX.TCC.Standards.Product</code> object that corresponds to a <code>ColorimetricsFacade.DataDefinition.ProductModel.SSM</code>
        /// </summary>
        /// <param name="ksMap">The <code>ColorimetricsFacade.DataDefinition.KSMap</code> object</param>
        /// <param name="formula">The <code>ColorimetricsFacade.DataDefinition.Formula</code> to be measured</param>
        /// <returns>The newly created <code>BRAMENEX.TCC.Standards.Product</code> object</returns>
        /// <exception cref="System.ArgumentNullException">Raised if <paramref name="ksMap"/> or <paramref name="formula"/> is <code>null</code></exception>
        public static Product CreateProductSSM(KSMap ksMap, Formula formula)
        {
            return CreateProductSSM(ksMap, formula, bounds: null, ignorePseudo: false);
        }

        /// <summary>
        /// This creates a new <code>BRAMENEX.TCC.Standards.Product</code> object that corresponds to a <code>ColorimetricsFacade.DataDefinition.ProductModel.SSM</code>
        /// </summary>
        /// <param name="ksMap">The <code>ColorimetricsFacade.DataDefinition.KSMap</code> object</param>
        /// <param name="formula">The <code>ColorimetricsFacade.DataDefinition.Formula</code> to be measured</param>
        /// <param name="bounds">The <code>ColorimetricsFacade.DataDefinition.BoundsMap</code> object; may be <code>null</code>; null bounds indicates that all the bounds must be between 0-1</param>
        /// <param name="ignorePseudo">Indicates whether PSEUDO toners missing from the product should be ignored or not</param>
        /// <returns>The newly created <code>BRAMENEX.TCC.Standards.Product</code> object</returns>
        /// <exception cref="System.ArgumentNullException">Raised if <paramref name="ksMap"/> or <paramref name="formula"/> is <code>null</code></exception>
        public static Product CreateProductSSM(KSMap ksMap, Formula formula, BoundsMap bounds, bool ignorePseudo = false)
        {
            if (ksMap == null)
                throw new ArgumentNullException("ksMap");
            if (formula == null)
                throw new ArgumentNullException("formula");

            Product p;
            // Unlike the KM path, any ProductCache on the map is reused without checking it,
            // because an SSM product carries no caller-supplied Saunderson factors; its geometry
            // factors are derived from the angles alone.
            if (ksMap.Cache is ProductCache)
            {
                p = ((ProductCache) ksMap.Cache).Product;
                Helper.UpdateBounds(p.PhysicalModels[ProductPhysicalModel.Types.SSM], formula, bounds, ignorePseudo);
            }
            else
            {
                p = new BRAMENEX.LANTALIA.Standards.Product("VirtualProduct", 1, "SP", DateTime.Now);
                BRAMENEX.LANTALIA.Standards.ProductPhysicalModel ssm = p.PhysicalModels.Add(ProductPhysicalModel.Types.SSM, "-");
                var kmWlRange = Helper.Convert(ksMap.Range);
                for (int i = 0; i < ksMap.Count; i++)
                {
                    // 1. Create a new <code>BRAMENEX.TCC.Standards.ProductColorant</code> object in the product
                    // 2. Create a new <code>BRAMENEX.TCC.Standards.ProductPhysicalModelColorant</code> object in the SSM model
                    var colorantName = ksMap.GetColorantNameAt(i);
                    var pColorant = p.Colorants.Add(colorantName, ProductColorant.Types.Diffuse8, 1, "0");
                    var pmColorant = ssm.Colorants.Add(pColorant);
                    var ks = ksMap[i];
                    for (int j = 0; j < ks.Length; j++)
                    {
                        var ksEntry = ks[j];
                        if (ksEntry == null)
                            throw new ArgumentException(string.Format("No KS entry #{0} in the KS array for colorant '{1}'", j, colorantName), "ksMap");
                        var g = ksEntry.Geometry;
                        // Geometries are shared by all colorants: the first colorant that uses a
                        // given angle set creates it together with its Saunderson factors, and
                        // later colorants reuse it.
                        var pmGeometry = ssm.Geometries[g.LightSourceAngle, g.DetectorAngle, g.AzimuthAngle, g.DiffusenessFactor];
                        if (pmGeometry == null)
                        {
                            pmGeometry = ssm.Geometries.Add(g.LightSourceAngle, g.DetectorAngle, g.AzimuthAngle, g.DiffusenessFactor);
                            double k1, k2, theta;
                            // Saunderson factors are required; calculate them roughly
                            TheoreticalReflection.GetSaundersonValuesSSM(g.LightSourceAngle, g.DetectorAngle, out k1, out k2, out theta);
                            pmGeometry.Characteristics.Add(new ProductPhysicalModelCharacteristic(ProductPhysicalModelCharacteristic.Types.SaundersonAlpha, false))
                                .Values.Add(0, 0);
                            pmGeometry.Characteristics.Add(new ProductPhysicalModelCharacteristic(ProductPhysicalModelCharacteristic.Types.SaundersonK1, false))
                                .Values.Add(0, k1);
                            pmGeometry.Characteristics.Add(new ProductPhysicalModelCharacteristic(ProductPhysicalModelCharacteristic.Types.SaundersonK2, false))
                                .Values.Add(0, k2);
                            pmGeometry.Characteristics.Add(new ProductPhysicalModelCharacteristic(ProductPhysicalModelCharacteristic.Types.fTheta, false))
                                .Values.Add(0, theta);
                        }
                        // 3. Create a new <code>BRAMENEX.TCC.Standards.ProductColorantGeometry</code> object in the SSM model
                        var pmColorantGeo = pmColorant.Geometries.Add(pmGeometry);
                        pmColorantGeo.Characteristics.Add(ProductCharacteristic.Types.K).Values.Add(kmWlRange, ksEntry.K);
                        pmColorantGeo.Characteristics.Add(ProductCharacteristic.Types.S).Values.Add(kmWlRange, ksEntry.S);
                    }
                }
                Helper.UpdateBounds(ssm, formula, bounds, ignorePseudo);
                ksMap.Cache = new ProductCache(p);
            }
            return p;
        }

        /// <summary>
        /// This add the <code>PSEUDO</code> colorant in the given product
        /// </summary>
        /// <param name="ksMap">The map where the KS factors should be taken from</param>
        /// <param name="bounds">The bounds for the colorant; may be <code>null</code></param>
        /// <param name="product">The <code>BRAMENEX.TCC.Standards.Product</code> object</param>
        /// <exception cref="System.ArgumentNullException">Raised if <paramref name="ksMap"/> or <paramref name="product"/> is <code>null</code></exception>
        /// <exception cref="System.ArgumentException">Raised if <paramref name="ksMap"/> does not contain a toner called PSEUDO</exception>
        /// <exception cref="System.ArgumentException">Raised if <paramref name="product"/> does not contain the <code>SSM</code> model</exception>
        public static void AddPseudoToner(KSMap ksMap, BoundsMap bounds, Product product)
        {
            if (ksMap == null)
                throw new ArgumentNullException("ksMap");
            // The KS lookup and its check come before the product null check, so a map without
            // PSEUDO throws ArgumentException even when product is null.
            var ks = ksMap["PSEUDO"];
            if (ks == null)
            {
                throw new ArgumentException("ksMap does not contain a toner called PSEUDO.", "ksMap");
            }
            if (product == null)
                throw new ArgumentNullException("product");
            if (product.PhysicalModels["SSM"] == null)
                throw new ArgumentException("SSM model not present.");
            // An existing PSEUDO colorant is removed first so that adding the new one does not
            // create a duplicate name.
            if (product.Colorants["PSEUDO"] != null)
            {
                product.Colorants.Remove("PSEUDO");
            }
            ProductPhysicalModel ssm = product.PhysicalModels["SSM"];
            var kmWlRange = Helper.Convert(ksMap.Range);

            // 1. Create a new <code>BRAMENEX.TCC.Standards.ProductColorant</code> object in the product
            // 2. Create a new <code>BRAMENEX.TCC.Standards.ProductPhysicalModelColorant</code> object in the SSM model
            var colorantName = "PSEUDO";
            var pColorant = product.Colorants.Add(colorantName, ProductColorant.Types.Diffuse8, 1, "0");
            var pmColorant = ssm.Colorants.Add(pColorant);
            for (int j = 0; j < ks.Length; j++)
            {
                var ksEntry = ks[j];
                if (ksEntry == null)
                    throw new ArgumentException(string.Format("No KS entry #{0} in the KS array for colorant '{1}'", j, colorantName), "ksMap");
                var g = ksEntry.Geometry;
                // PSEUDO reuses an SSM geometry when one exists and creates one with derived
                // Saunderson factors otherwise, in the same way CreateProductSSM does.
                var pmGeometry = ssm.Geometries[g.LightSourceAngle, g.DetectorAngle, g.AzimuthAngle, g.DiffusenessFactor];
                if (pmGeometry == null)
                {
                    pmGeometry = ssm.Geometries.Add(g.LightSourceAngle, g.DetectorAngle, g.AzimuthAngle, g.DiffusenessFactor);
                    double k1, k2, theta;
                    // Saunderson factors are required; calculate them roughly
                    TheoreticalReflection.GetSaundersonValuesSSM(g.LightSourceAngle, g.DetectorAngle, out k1, out k2, out theta);
                    pmGeometry.Characteristics.Add(new ProductPhysicalModelCharacteristic(ProductPhysicalModelCharacteristic.Types.SaundersonAlpha, false))
                        .Values.Add(0, 0);
                    pmGeometry.Characteristics.Add(new ProductPhysicalModelCharacteristic(ProductPhysicalModelCharacteristic.Types.SaundersonK1, false))
                        .Values.Add(0, k1);
                    pmGeometry.Characteristics.Add(new ProductPhysicalModelCharacteristic(ProductPhysicalModelCharacteristic.Types.SaundersonK2, false))
                        .Values.Add(0, k2);
                    pmGeometry.Characteristics.Add(new ProductPhysicalModelCharacteristic(ProductPhysicalModelCharacteristic.Types.fTheta, false))
                        .Values.Add(0, theta);
                }
                // 3. Create a new <code>BRAMENEX.TCC.Standards.ProductColorantGeometry</code> object in the SSM model
                var pmColorantGeo = pmColorant.Geometries.Add(pmGeometry);
                pmColorantGeo.Characteristics.Add(ProductCharacteristic.Types.K).Values.Add(kmWlRange, ksEntry.K);
                pmColorantGeo.Characteristics.Add(ProductCharacteristic.Types.S).Values.Add(kmWlRange, ksEntry.S);
            }
            // Only PSEUDO's bounds are set; the other colorants keep the bounds they already have.
            Helper.UpdateBounds(pmColorant, bounds);
        }
        /// <summary>
        /// This updates the bounds of all the colorants in the given model using the associated bound value from the given <code>bounds</code> parameter
        /// </summary>
        /// <param name="model">The product physical model</param>
        /// <param name="formula">The <code>ColorimetricsFacade.DataDefinition.Formula</code> to be measured</param>
        /// <param name="bounds">The <code>ColorimetricsFacade.DataDefinition.BoundsMap</code> object; may be <code>null</code>; if <code>null</code>, the lower and upper bounds are set to 0 and 1 respectively</param>
        /// <param name="ignorePseudo">Indicates whether PSEUDO toners missing from the model should be ignored or not (used during clusters)</param>
        /// <exception cref="System.ArgumentException">Raised if <paramref name="model"/> does not contain a colorant that is not null in <paramref name="formula"/></exception>
        private static void UpdateBounds(ProductPhysicalModel model, Formula formula, BoundsMap bounds, bool ignorePseudo=false)
        {
            // Only colorants named in the formula have their bounds set; other colorants in the
            // model keep whatever bounds they had before, including bounds left from an earlier
            // call on a cached product.
            for (int i = 0; i < formula.Count; i++)
            {
                var c = formula[i];
                if (c == null)
                    throw new ArgumentException(string.Format("Component #{0} is null", i), "formula");
                var pmColorant = model.Colorants[c.Name];
                if (pmColorant == null)
                {
                    // A missing colorant is skipped only when ignorePseudo is true and the name is
                    // exactly PSEUDO; any other missing name throws.
                    if (!ignorePseudo || c.Name != "PSEUDO")
                        throw new ArgumentException(string.Format("Component #{0}:'{1}' not avilable in ksMap", i, c.Name), "formula");
                    continue;
                }
                // When a map is given, every colorant in the formula must have an entry in it;
                // there is no fallback to the default range of 0 to 1.
                if (bounds != null)
                {
                    var bound = bounds[c.Name];
                    if (bound == null)
                        throw new ArgumentException(string.Format("No bounds for colorant '{0}'", c.Name), "bounds");
                    pmColorant.LowerBound = bound.Lower;
                    pmColorant.UpperBound = bound.Upper;
                }
                else
                {
                    pmColorant.LowerBound = 0;
                    pmColorant.UpperBound = 1;
                }
            }
        }

        /// <summary>
        /// This updates the bounds of the given colorant using the associated bounds value from the given <code>bounds</code> parameter
        /// </summary>
        /// <param name="pmColorant">The <code>BRAMENEX.TCC.Standards.ProductPhysicalModelColorant</code> object</param>
        /// <param name="bounds">The <code>ColorimetricsFacade.DataDefinition.BoundsMap</code> object; may be <code>null</code>; if <code>null</code>, the lower and upper bounds are set to 0 and 1 respectively</param>
        /// <exception cref="System.ArgumentException">Raised if <paramref name="bounds"/> does not contain bounds value for <paramref name="pmColorant"/></exception>
        private static void UpdateBounds(ProductPhysicalModelColorant pmColorant, BoundsMap bounds)
        {
            // A null colorant is ignored without error.
            if (pmColorant == null)
                return;
            if (bounds != null)
            {
                var bound = bounds[pmColorant.Name];
                if (bound == null)
                    throw new ArgumentException(string.Format("No bounds for colorant '{0}'", pmColorant.Name), "bounds");
                pmColorant.LowerBound = bound.Lower;
                pmColorant.UpperBound = bound.Upper;
            }
            else
            {
                pmColorant.LowerBound = 0;
                pmColorant.UpperBound = 1;
            }
        }

        /// <summary>
        /// This converts the given <code>Standards.ColorDescriptors.ColorGroup</code> enumeration constant to
        /// its corresponding <code>ColorimetricsFacade.DataDefinition.ColorGroups</code> enumeration constant
        /// </summary>
        /// <param name="grp">The <code>Standards.ColorDescriptors.ColorGroup</code> constants</param>
        /// <returns>The corresponding <code>ColorimetricsFacade.DataDefinition.ColorGroups</code> constant</returns>
        public static ColorGroups Convert(Standards.ColorDescriptors.ColorGroup grp)
        {
            switch (grp)
            {
                case Standards.ColorDescriptors.ColorGroup.AllColors:
                    return ColorGroups.AllColors;

                case Standards.ColorDescriptors.ColorGroup.Green:
                    return ColorGroups.Green;

                case Standards.ColorDescriptors.ColorGroup.Orange:
                    return ColorGroups.Orange;
                case Standards.ColorDescriptors.ColorGroup.Brown:
                    return ColorGroups.Brown;

                case Standards.ColorDescriptors.ColorGroup.Purple:
                    return ColorGroups.Purple;

                case Standards.ColorDescriptors.ColorGroup.Blue:
                    return ColorGroups.Blue;

                case Standards.ColorDescriptors.ColorGroup.Pink:
                    return ColorGroups.Pink;

                case Standards.ColorDescriptors.ColorGroup.Yellow:
                    return ColorGroups.Yellow;
                default:
                    throw new NotSupportedException("This colorgroup cannot be converted: " + grp);
            }
        }

        /// <summary>
        /// This converts the given <code>ColorimetricsFacade.DataDefinition.ColorGroups</code> enumeration constant to
        /// its corresponding <code>Standards.ColorDescriptors.ColorGroup</code> enumeration constant
        /// </summary>
        /// <param name="grp">The <code>ColorimetricsFacade.DataDefinition.ColorGroups</code> constants</param>
        /// <returns>The corresponding <code>Standards.ColorDescriptors.ColorGroup</code> constant</returns>
        public static Standards.ColorDescriptors.ColorGroup Convert(ColorGroups grp)
        {
            switch (grp)
            {
                case ColorGroups.AllColors:
                    return Standards.ColorDescriptors.ColorGroup.AllColors;

                case ColorGroups.Green:
                    return Standards.ColorDescriptors.ColorGroup.Green;

                case ColorGroups.Orange:
                    return Standards.ColorDescriptors.ColorGroup.Orange;

                case ColorGroups.Brown:
                    return Standards.ColorDescriptors.ColorGroup.Brown;

                case ColorGroups.Purple:
                    return Standards.ColorDescriptors.ColorGroup.Purple;

                case ColorGroups.Blue:
                    return Standards.ColorDescriptors.ColorGroup.Blue;

                case ColorGroups.Pink:
                    return Standards.ColorDescriptors.ColorGroup.Pink;

                case ColorGroups.Yellow:
                    return Standards.ColorDescriptors.ColorGroup.Yellow;
                default:
                    throw new NotSupportedException("This colorgroup cannot be converted: " + grp);
            }
        }

        private class ProductCache
        {
            public readonly Product Product;
            private readonly Saunderson saunderson;

            public ProductCache(Product product)
            {
                Product = product;
            }

            public ProductCache(Product product, Saunderson saunderson)
            {
                this.Product = product;
                this.saunderson = saunderson;
            }

            public bool Valid(Saunderson saunderson)
            {
                // A reference match on the Saunderson object is accepted at once; otherwise the
                // four factors stored in the cached KM geometry are compared one by one, using
                // exact floating-point equality. This method expects the cached product to hold a
                // KM model whose first geometry carries Alpha, K1, K2 and Theta, as
                // CreateProductKM builds it.
                if (this.saunderson == saunderson)
                    return true;
                // Check whether it matches the cached product
                var maybeKM = Product.PhysicalModels["KM"];
                var maybeKMGeo = maybeKM.Geometries[0];
                double alpha, k1, k2;
                maybeKMGeo.Characteristics.GetSaundersonParameters(out alpha, out k1, out k2);
                var theta = maybeKMGeo.Characteristics[ProductPhysicalModelCharacteristic.Types.fTheta].Values[0].Value;
                return alpha == saunderson.Alpha && k1 == saunderson.K1 && k2 == saunderson.K2 && theta == saunderson.Theta;
            }
        }
    }
}

/*
 * Computes and converts reflection measurements. It predicts reflectance from a formula and a K/S
 * map, either through the SSM path, optionally with texture values, or through the KM path with
 * Saunderson data. It converts measurements between instrument geometries and Diffuse8,
 * interpolates 20 nm curves onto a 10 nm grid, and applies delta-R corrections. Most methods
 * convert facade types to standards-library types with Helper.Convert and call a calculation in
 * the Common library. They then wrap the result back into a facade type.
 */
using System;
using System.Linq;
using System.Text;
using BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition;
using CC = BRAMENEX.LANTALIA.Common;
using BRAMENEX.LANTALIA.Standards.Collections;
using CTBE = BRAMENEX.LANTALIA.Standards.BaseBEOL;
using CCD = BRAMENEX.LANTALIA.Standards.ColorDescriptors;
using CS = BRAMENEX.LANTALIA.Standards;
using CIm = BRAMENEX.LANTALIA.Common.Interpolation;
using CI = BRAMENEX.LANTALIA.Common.ColorCorrection;
using BRAMENEX.LANTALIA.ColorimetricsFacade;

namespace BRAMENEX.LANTALIA.ColorimetricsFacade.Implementation
{
    internal class ReflectionFacade : IReflectionFacade
    {
        #region IReflectionFacade Members
        public ReflectionFacade(ObservationSetupProvider osProvider)
        {
        }

        /// <summary>
        /// Inputs are validated in order: null formula, null map, then that every formula component
        /// has K/S data. This keeps the product build below from meeting an unknown colorant.
        /// </summary>
        public ReflectionMeasurement GenerateReflectionSSM(Formula formula, KSMap ksMap)
        {
            if (formula == null) throw new ArgumentNullException("formula");
            if (ksMap == null) throw new ArgumentNullException("ksMap");
            if (!ksMap.CheckWithFormula(formula)) throw new ArgumentException("Not all components from the formula exist in the KSMap", "ksMap");

            CS.Product Product = Helper.CreateProductSSM(ksMap, formula);
            CCD.TRange Range = Helper.Convert(ksMap.Range);            
            CS.SampleFormula SampleFormula = Helper.Convert(formula);
            // The formula is stamped with the name and version of the product built from the same
            // K/S map and formula, keeping the two consistent for the reflection calculation.
            SampleFormula.ProductName = Product.Name;
            SampleFormula.ProductVersion = Product.Version;

            // The result uses the K/S map's own range rather than a fixed default.
            return Helper.Convert(CC.TheoreticalReflection.CalcSSMReflection(Range, SampleFormula, Product));
        }

        /// <summary>
        /// Produces a BYK-mac reflection measurement plus texture values. Both the K/S map and the
        /// colorant type map must cover every formula component before anything is built.
        /// </summary>
        public BykMacMeasurement GenerateMeasurement(Formula formula, BykMacKSMap ksMap, ColorantTypeMap colorantInfo, int productNr)
        {
            if (formula == null) throw new ArgumentNullException("formula");
            if (ksMap == null) throw new ArgumentNullException("ksMap");
            if (colorantInfo == null) throw new ArgumentNullException("colorantInfo");
            if (!ksMap.CheckWithFormula(formula)) throw new ArgumentException("Not all formula components exist in the KSMap", "ksMap");
            if (!colorantInfo.CheckWithFormula(formula)) throw new ArgumentException("Not all formula components exist in the ColorantTypeMap", "colorantInfo");

            CC.TheoreticalTexture.TextureParameters TextureParameters;

            #region Determine the versions of the texture calculations.
            // Only product numbers 15, 18 and 54 select a texture parameter set, each taking its
            // Latest version. Any other number leaves the parameters null and selects the plain
            // reflection path below.
            switch (productNr)
            {
                case 15: TextureParameters = CC.ProductProfiles.TheoreticalTexture.SydetraPlusTextureParameters.Latest; break;
                case 18: TextureParameters = CC.ProductProfiles.TheoreticalTexture.AutowaveMMTextureParameters.Latest; break;
                case 54: TextureParameters = CC.ProductProfiles.TheoreticalTexture.AutowaveMM20TextureParameters.Latest; break;
                default: TextureParameters = null; break;
            }
            #endregion

            var product = Helper.CreateProductSSM(ksMap, formula);            
            // Each product colorant gets its type from colorantInfo, looked up by name. The
            // earlier CheckWithFormula guard is what makes these lookups match formula components.
            foreach (CS.ProductColorant colorant in product.Colorants)
            {
                colorant.Type = Helper.Convert(colorantInfo[colorant.Name]);
            }
            var formulaOptimized = Helper.Convert(formula);
            formulaOptimized.ProductName = product.Name;
            formulaOptimized.ProductVersion = product.Version;

            CS.ReflectionMeasurement measurement;
            // Without texture parameters the reflection is computed on the Default10nm range, and
            // the texture part is BykMacTextureValues.Empty(). With parameters, the texture
            // calculation returns one measurement that carries both the curves and the coarseness
            // and glint values copied into the result.
            if (TextureParameters == null) 
            {
                //no texture measurement, default case.                
                measurement = CC.TheoreticalReflection.CalcSSMReflection(BRAMENEX.LANTALIA.Standards.ColorDescriptors.TRange.Default10nm, formulaOptimized, product);
                return new BykMacMeasurement(new TCCBykMacReflectionMeasurement(measurement), BykMacTextureValues.Empty());
            }
            else
            {
                measurement = CC.TheoreticalTexture.CalculateTextureSSM(formulaOptimized, product, TextureParameters);                                
                return new BykMacMeasurement(new TCCBykMacReflectionMeasurement(measurement),
                    new BykMacTextureValues(measurement.Coarseness, measurement.DiffuseCoarseness, measurement.Glint25, measurement.Glint45, measurement.Glint75));
            }
        }

        /// <summary>
        /// Predicts a single-geometry Diffuse8 measurement using the KM physical model of a product
        /// built from the K/S map, the Saunderson data and the formula. The gloss argument, 0.032
        /// by default, becomes the geometry's GlossCorrection.
        /// </summary>
        public Diffuse8ReflectionMeasurement GenerateReflectionKM(Formula formula, Diffuse8KSMap ksMap, Saunderson saunderson, double gloss = 0.032d)
        {
            if (!ksMap.CheckWithFormula(formula)) throw new ArgumentException("Not all components from the formula exist in the KSMap", "ksMap");

            CS.ProductPhysicalModel ppm = Helper.CreateProductKM(ksMap, saunderson, formula).PhysicalModels[CS.ProductPhysicalModel.Types.KM];

            //Taking only the first geometry on purpose.
            Geometry geometry = ksMap.RequiredGeometries[0];                        
            // The order is light source angle, detector angle, azimuth angle, diffuseness factor,
            // matching the Geometries.Add call below.
            object[] geometryParams = new object[] { geometry.LightSourceAngle, geometry.DetectorAngle, geometry.AzimuthAngle, geometry.DiffusenessFactor };

            ReflectionValueList reflectionValues = CC.TheoreticalReflection.CalcKMReflection(Helper.Convert(formula).Colorants, ppm, geometryParams);

            CS.ReflectionMeasurement measurement = new CS.ReflectionMeasurement();
            CS.ReflectionGeometry reflectionGeometry = measurement.Geometries.Add(geometry.LightSourceAngle, geometry.DetectorAngle, geometry.AzimuthAngle, geometry.DiffusenessFactor);
            reflectionGeometry.GlossCorrection = gloss;
            // The range comes from the computed values, so the stored curve matches whatever grid
            // the KM calculation produced.
            reflectionGeometry.ReflectionValues.Add(reflectionValues.Range, reflectionValues.ToDoubleArray());
            return new TCCDiffuse8ReflectionMeasurement(measurement);
        }

        /// <summary>
        /// Each MaiSai overload converts one instrument's multi-angle measurement to Diffuse8
        /// through the matching MeasurementConversion routine.
        /// </summary>
        public Diffuse8ReflectionMeasurement MaiSai(BykMacReflectionMeasurement bykMacMeasurement)
        {
            if (bykMacMeasurement == null) throw new ArgumentNullException("bykMacMeasurement");
            return new TCCDiffuse8ReflectionMeasurement(CC.MeasurementConversion.BykMac2Diffuse8(Helper.Convert(bykMacMeasurement)));
        }

        public Diffuse8ReflectionMeasurement MaiSai(MacBethReflectionMeasurement macBethMeasurement)
        {
            if (macBethMeasurement == null) throw new ArgumentNullException("macBethMeasurement");
            return new TCCDiffuse8ReflectionMeasurement(CC.MeasurementConversion.MacBeth2Diffuse8(Helper.Convert(macBethMeasurement)));
        }

        public Diffuse8ReflectionMeasurement MaiSai(AM3ReflectionMeasurement am3Measurement)
        {
            if (am3Measurement == null) throw new ArgumentNullException("am3Measurement");
            return new TCCDiffuse8ReflectionMeasurement(CC.MeasurementConversion.AM3ToDiffuse8(Helper.Convert(am3Measurement)));
        }

        public MacBethReflectionMeasurement BykMac2MacBeth(BykMacReflectionMeasurement measurement)
        {
            if (measurement == null) throw new ArgumentNullException("measurement");
            return new TCCMacBethReflectionMeasurement(CC.MeasurementConversion.BykMac2MacBeth(Helper.Convert(measurement)));
        }

        /// <summary>
        /// No numeric conversion happens here. The AM3 measurement is assembled directly from the
        /// BYK-mac 25, 45 and 110 degree curves, in that order. Any of them that are missing are
        /// passed on as returned by the indexer.
        /// </summary>
        public AM3ReflectionMeasurement BykMac2AM3(BykMacReflectionMeasurement measurement)
        {
            if (measurement == null) throw new ArgumentNullException("measurement");
            return new AM3ReflectionMeasurement(
                    measurement[Geometry.BykMac25.ToString()],
                    measurement[Geometry.BykMac45.ToString()],
                    measurement[Geometry.BykMac110.ToString()]);
        }

        public AM3ReflectionMeasurement Macbeth2AM3(MacBethReflectionMeasurement measurement)
        {
            if (measurement == null) throw new ArgumentNullException("measurement");
            return new TCCAM3ReflectionMeasurement(CC.MeasurementConversion.MacBeth2AM3(Helper.Convert(measurement)));
        }

        public AM3ReflectionMeasurement Macbeth2BykMac(MacBethReflectionMeasurement measurement)
        {
            if (measurement == null) throw new ArgumentNullException("measurement");
            return new TCCAM3ReflectionMeasurement(CC.MeasurementConversion.MacBeth2BykMac(Helper.Convert(measurement)));
        }

        /// <summary>
        /// Applies the AM3-to-BYK-mac correction from MeasurementCorrection and keeps the AM3
        /// measurement type.
        /// </summary>
        public AM3ReflectionMeasurement Correct2BykMac(AM3ReflectionMeasurement measurement)
        {
            return new TCCAM3ReflectionMeasurement(CC.MeasurementCorrection.AM3toBykMac(Helper.Convert(measurement)));
        }

        /// <summary>
        /// Curve interpolation is done using a cubic spline with range [400;700] and 10nm step size.
        /// </summary>
        public double[] CurveInterpolation(double[] reflectionValues)
        {                                    
            //validation
            if (reflectionValues.Length != 16)
            {
                // Exactly 16 values are accepted; any other length throws before interpolation
                // starts.
                throw new NotSupportedException("These reflection values cannot be interpolated (valid range: [400;700] step 20nm).");
            }                        
            // Input value p becomes a control point at x = 2p, so the 16 values sit at x = 0, 2,
            // …, 30.
            CIm.CubicSpline Interpolator = new CIm.CubicSpline(true);            
            double[] Result;
            int p = 0;
            int i = 0;           
            while (p < reflectionValues.Length)
            {
                Interpolator.AddControlPoint(i, reflectionValues[p]);
                p++;
                i = i + 2;
            }            
            // The spline is sampled at every integer x from 0 to 30, giving 31 values. Even
            // outputs fall on control points; for example, output 6 corresponds to input 3. Odd
            // outputs are spline values between neighbouring inputs.
            Result = new double[31];           
            for (int d = 0; d < 31; d = d + 1)
            {
                Result[d] = Interpolator.GetValueAt(d);
            }                       

            return Result;
        }

        /// <summary>
        /// The arguments are converted and passed on in the order standard, measured imitation,
        /// predicted imitation. Only the null checks run in a different order.
        /// </summary>
        public ReflectionMeasurement DeltaRCorrection(ReflectionMeasurement measuredStandard, ReflectionMeasurement measuredImitation, ReflectionMeasurement predictedImitation)
        {
            if (measuredImitation == null) { throw new ArgumentNullException("measuredImitation"); }
            if (measuredStandard == null) { throw new ArgumentNullException("measuredStandard"); }
            if (predictedImitation == null) { throw new ArgumentNullException("predictedImitation"); }
            CS.ReflectionMeasurement rmMeasured = Helper.Convert(measuredImitation);
            CS.ReflectionMeasurement rmMeasuredStandard = Helper.Convert(measuredStandard);
            CS.ReflectionMeasurement rmPredicted = Helper.Convert(predictedImitation);
            return Helper.Convert(CC.ColorCorrection.DeltaRCorrection(rmMeasuredStandard, rmMeasured, rmPredicted));
        }

        /// <summary>
        /// This method takes the already corrected standard instead of the measured one, alongside
        /// the same imitation pair, and passes the three on in that order.
        /// </summary>
        public ReflectionMeasurement InvDeltaRCorrection(ReflectionMeasurement correctedStandard, ReflectionMeasurement measuredImitation, ReflectionMeasurement predictedImitation)
        {
            if (correctedStandard == null) { throw new ArgumentNullException("correctedStandard"); }
            if (measuredImitation == null) { throw new ArgumentNullException("measuredImitation"); }
            if (predictedImitation == null) { throw new ArgumentNullException("predictedImitation"); }
            CS.ReflectionMeasurement rmCorrected = Helper.Convert(correctedStandard);
            CS.ReflectionMeasurement rmMeasured = Helper.Convert(measuredImitation);
            CS.ReflectionMeasurement rmPredicted = Helper.Convert(predictedImitation);
            return Helper.Convert(CC.ColorCorrection.InvDeltaRCorrection(rmCorrected, rmMeasured, rmPredicted));
        }
        #endregion
    }
}

/*
 * Builds reflection measurements for three instrument families from a dictionary that maps each
 * Geometry to an array of reflectance values. Each public method differs only in the measurement
 * type it returns and the TRange it stamps on every curve: Default10nm for BYK-mac and AM3,
 * Default20nm for MacBeth. All three pass through CreateCurves, which turns each dictionary entry
 * into one curve.
 */
using System;
using System.Collections.Generic;
using CCS = BRAMENEX.LANTALIA.Standards.ColorDescriptors;
using BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition;
using CS = BRAMENEX.LANTALIA.Standards;

namespace BRAMENEX.LANTALIA.ColorimetricsFacade.Implementation
{
    public static class DataDefinitionFactory
    {
        public static BykMacReflectionMeasurement CreateBykMacMeasurement(Dictionary<Geometry, Double[]> curves)
        {
            return new BykMacReflectionMeasurement(CreateCurves(curves, CCS.TRange.Default10nm));            
        }

        public static MacBethReflectionMeasurement CreateMacBethMeasurement(Dictionary<Geometry, Double[]> curves)
        {            
            return new MacBethReflectionMeasurement(CreateCurves(curves, CCS.TRange.Default20nm));
        }

        public static AM3ReflectionMeasurement CreateAM3Measurement(Dictionary<Geometry, Double[]> curves)
        {
            return new AM3ReflectionMeasurement(CreateCurves(curves, CCS.TRange.Default10nm));
        }
        
        /// <summary>
        /// The result array has exactly one curve per dictionary entry, in the dictionary's
        /// enumeration order. Each Geometry's four angle and diffuseness fields are copied into a
        /// fresh ReflectionGeometry. The value array is stored under the given range as is, so its
        /// length is not checked against that range here.
        /// </summary>
        private static ReflectionCurve[] CreateCurves(ICollection<KeyValuePair<Geometry, Double[]>> curves, CCS.TRange range)
        {                                   
            ReflectionCurve[] Result = new ReflectionCurve[curves.Count];
            int i = 0;
            foreach(var item in curves)
            {
                var geom = new CS.ReflectionGeometry(item.Key.LightSourceAngle, item.Key.DetectorAngle, item.Key.AzimuthAngle, item.Key.DiffusenessFactor);
                geom.ReflectionValues.Add(range, item.Value);
                Result[i++] = new TCCReflectionCurve(geom);
            }
            return Result;
        }
    }
}

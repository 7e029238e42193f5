using System;
using System.Collections.Generic;
using SELROTEC.Automatchic.Colorimetrics.TccDomain;
using SELROTEC.Automatchic.Domain;
using SELROTEC.Automatchic.Colorimetrics.Facade.DataDefinition;
using System.Linq;

namespace SELROTEC.Automatchic.Colorimetrics.Utilities
{
    /// <summary>
    /// Converts measurements between instrument levels and recomputes colour values for the
    /// converted reflections.
    /// </summary>
    public static class Conversion
    {
        /// <summary>
        /// Converts a MacBeth measurement to an AM3Level measurement.
        /// </summary>
        /// <param name="measurement">The MacBeth measurement.</param>
        /// <returns>An AM3Level Measurement.</returns>
        /// <param name="illuminant">Optional. The illuminant. Light is an influence when calculating Lab and Lch for the reflections of the converted measurement. Default is D65.</param>
        /// <param name="observer">Optional. The observer. Observer is an influence when calculating Lab and Lch for the reflections of the converted measurement. Default is Deg10.</param>
        public static Measurement ConvertMacbeth2AM3(Measurement measurement, IlluminantType illuminant = IlluminantType.D65, ObserverType observer = ObserverType.Deg10)
        {
            // Validation runs first so the conversion only ever sees three 16-value curves in
            // G3/25, G3/45, G3/110 order.
            ValidateMacBeth(measurement);

            var am3Measurement = MeasurementConversion.ConvertMacBethToAM3Level(measurement, false);

            // The converted reflections get Lab and Lch values for the requested illuminant and
            // observer.
            foreach (Reflection r in am3Measurement.Reflections)
            {
                r.Lab = GetLab(r, illuminant, observer);
                r.Lch = GetLch(r, illuminant, observer);
            }

            // The result is marked None because it comes from a conversion, not from any
            // instrument.
            am3Measurement.InstrumentType = InstrumentType.None;

            return am3Measurement;
        }

        /// <summary>
        /// Converts a MacBeth measurement to its spectral matched inter-instrumental equivalent on BYKmac level.
        /// </summary>
        /// <param name="measurement">MacBeth Measurement to be Converted.</param>
        /// <returns>Converted Measurement spectral matched to the BYKmac level.</returns>
        /// <param name="illuminant">Optional. The illuminant. Light is an influence when calculating Lab and Lch for the reflections of the converted measurement. Default is D65.</param>
        /// <param name="observer">Optional. The observer. Observer is an influence when calculating Lab and Lch for the reflections of the converted measurement. Default is Deg10.</param>

        public static Measurement ConvertMacbeth2BykMacLevel(Measurement measurement, IlluminantType illuminant = IlluminantType.D65, ObserverType observer = ObserverType.Deg10)
        {
            // Same input rules as ConvertMacbeth2AM3; only the target level differs.
            ValidateMacBeth(measurement);

            var am3Measurement = MeasurementConversion.ConvertMacBethToBykMacLevel(measurement, false);

            foreach (Reflection r in am3Measurement.Reflections)
            {
                r.Lab = GetLab(r, illuminant, observer);
                r.Lch = GetLch(r, illuminant, observer);
            }

            am3Measurement.InstrumentType = InstrumentType.None;

            return am3Measurement;
        }


         /// <summary>
        /// Converts a BYKmac measurement to equivalent AM3 measurement.
        /// That means that it only throws away the redundant geometries: G6/-15°, G6/15° and G6/75°.
        /// In that sense, apart from some internal differences in the reflection data, the resulting
        /// BYKMacAsAM3 measurement is equivalent to a true AM3 measurement.
        /// </summary>
        /// <param name="measurement">BYKmac measurement.</param>
        /// <param name="illuminant">Optional. The illuminant. Light is an influence when calculating Lab and Lch for the reflections of the converted measurement. Default is D65.</param>
        /// <param name="observer">Optional. The observer. Observer is an influence when calculating Lab and Lch for the reflections of the converted measurement. Default is Deg10.</param>
        /// <returns>AM3 measurement containing equivalent (all 31) reflection values as the original BYKmac.</returns>
        public static Measurement ConvertBYKmac2AM3(Measurement measurement, IlluminantType illuminant = IlluminantType.D65, ObserverType observer = ObserverType.Deg10)
        {
            ValidateBYKmac(measurement);

            // Validation guarantees each geometry exists exactly at its checked position, so Find
            // never returns null here.
            Reflection G6_25   = measurement.Reflections.Find(c => c.Geometry.Code == (int)GeometryTypes.G6_25);
            Reflection G6_45   = measurement.Reflections.Find(c => c.Geometry.Code == (int)GeometryTypes.G6_45);
            Reflection G6_110  = measurement.Reflections.Find(c => c.Geometry.Code == (int)GeometryTypes.G6_110);
            // These are the same Reflection objects as in the input, so assigning Lab and Lch
            // below also changes the source measurement.
            Measurement am3Measurement = new Measurement { Reflections = new List<Reflection> { G6_25, G6_45, G6_110 } };
            foreach (Reflection r in am3Measurement.Reflections)
            {
                r.Lab = GetLab(r, illuminant, observer);
                r.Lch = GetLch(r, illuminant, observer);
            }
            am3Measurement.InstrumentType = InstrumentType.None;

            return am3Measurement;
        }

        /// <summary>
        /// Corrects an AM3 measurement to a spectral matched inter-instrumental BYK measurement.
        /// </summary>
        /// <param name="measurement">AM3 measurement.</param>
        /// <returns>BYKmac measurement spectral matched to the AM3 measurement.</returns>
        /// <param name="illuminant">Optional. The illuminant. Light is an influence when calculating Lab and Lch for the reflections of the converted measurement. Default is D65.</param>
        /// <param name="observer">Optional. The observer. Observer is an influence when calculating Lab and Lch for the reflections of the converted measurement. Default is Deg10.</param>
        public static Measurement CorrectAM3ToBykMacLevel(Measurement measurement, IlluminantType illuminant = IlluminantType.D65, ObserverType observer = ObserverType.Deg10)
        {
            ValidateAM3(measurement);

            // Input must be a validated AM3 measurement: G6/25, G6/45, G6/110, each with 31
            // values.
            var am3Measurement = MeasurementConversion.CorrectAm3ToBykMacLevel(measurement, false);

            foreach (Reflection r in am3Measurement.Reflections)
            {
                r.Lab = GetLab(r, illuminant, observer);
                r.Lch = GetLch(r, illuminant, observer);
            }

            am3Measurement.InstrumentType = InstrumentType.None;
            return am3Measurement;
        }

        /// <summary>
        /// Generates a reflection curve with colorant influences based on a formula.
        /// </summary>
        /// <param name="formula">Formula to be translated to a reflection curve.</param>
        /// <param name="product">Product with colorant influences.</param>
        /// <param name="type">The physicalModel type: Original, Optimized or MatBodyOriginal</param>
        /// <returns>Measurement with generated reflection curve for the G3_25 geometry.</returns>
        public static Measurement GenerateReflection(Formula formula, Product product, PhysicalModelType type)
        {
            // Builds a K&S table keyed by colorant name, holding only ColorIndexMass influences of
            // the requested model, keyed by geometry code.
            KSTable kTable = new KSTable();

            for (int i = 0; i < formula.FormulaColorants.Count; i++)
            {
                FormulaColorant colorant = formula.FormulaColorants[i];
                // Every formula colorant must exist in the product; the lookup result is used
                // without a null check.
                Colorant prodColorant = product.GetColorantByName(colorant.ColorantName);
                KSRangeList kList = new KSRangeList();
                foreach (KSInfluence k in prodColorant.KSValues)
                {
                    if (k.Type == KSInfluenceType.ColorIndexMass && k.PhysicalModelType == type)
                    {
                        kList.Add(k.Geometry.Code, new KSRange(k));
                    }
                }
                // A colorant with no matching influences stops the whole generation rather than
                // producing a curve that silently ignores it.
                if (kList.Count == 0)
                {
                    throw new Exception(string.Format("No K&S values found for colorant {0} model {1}", colorant.ColorantName, type));
                }

                // A colorant name appearing twice in the formula adds the same key twice to the
                // table.
                kTable.Add(prodColorant.ColorantName, kList);
            }

            return TccFactory.Get(product, type).Reflection.GenerateReflection(formula, kTable);
        }

        public static Lab GetLab(Reflection reflection, IlluminantType illuminant = IlluminantType.D65, ObserverType observer = ObserverType.Deg10)
        {
            // The perception model is chosen by the reflection's own geometry model, and no
            // product is passed to the factory.
            return TccFactory.Get(null, reflection.Geometry.PhysicalModelType).Perception.GetLab(reflection, illuminant, observer);
        }

        public static Lch GetLch(Reflection reflection, IlluminantType illuminant = IlluminantType.D65, ObserverType observer = ObserverType.Deg10)
        {
            return TccFactory.Get(null, reflection.Geometry.PhysicalModelType).Perception.GetLch(reflection, illuminant, observer);
        }

        /// <summary>
        /// Checks count, geometry order and 16 values per curve; the conversions depend on this
        /// exact order.
        /// </summary>
        public static void ValidateMacBeth(Measurement measurement)
        {
            if (measurement == null)
            {
                throw new ArgumentNullException("measurement", "The provided measurement was null");
            }
            if (measurement.Reflections == null)
            {
                throw new ArgumentNullException("measurement", "The list of reflections from the measurement was null");
            }
            if (measurement.Reflections.Count != 3)
            {
                throw new ArgumentException("A MacBeth measurement should have 3 reflection curves.", "measurement");
            }
            // Position matters, not just presence: the same geometries in another order are
            // rejected.
            if (measurement.Reflections[0].Geometry.Code != (int)GeometryTypes.G3_25)
            {
                throw new ArgumentException("This measurement did not contain the G3/25° geometry.", "measurement");
            }
            if (measurement.Reflections[1].Geometry.Code != (int)GeometryTypes.G3_45)
            {
                throw new ArgumentException("This measurement did not contain the G3/45° geometry.", "measurement");
            }
            if (measurement.Reflections[2].Geometry.Code != (int)GeometryTypes.G3_110)
            {
                throw new ArgumentException("This measurement did not contain the G3/110° geometry.", "measurement");
            }
            if (measurement.Reflections[0].ReflectionValues.Count != 16)
            {
                throw new ArgumentException("Each MacBeth reflection curve should contain 16", "measurement");
            }
            if (measurement.Reflections[1].ReflectionValues.Count != 16)
            {
                throw new ArgumentException("Each MacBeth reflection curve should contain 16", "measurement");
            }
            if (measurement.Reflections[2].ReflectionValues.Count != 16)
            {
                throw new ArgumentException("Each MacBeth reflection curve should contain 16", "measurement");
            }
        }

        /// <summary>
        /// AM3 layout: three G6 curves of 31 values each. The messages for the value counts mention
        /// MacBeth and 16, but the check is 31.
        /// </summary>
        public static void ValidateAM3(Measurement measurement)
        {
            if (measurement == null)
            {
                throw new ArgumentNullException("measurement", "The provided measurement was null");
            }
            if (measurement.Reflections == null)
            {
                throw new ArgumentNullException("measurement", "The list of reflections from the measurement was null");
            }
            if (measurement.Reflections.Count != 3)
            {
                throw new ArgumentException("An AM3 measurement should have 3 reflection curves.", "measurement");
            }
            if (measurement.Reflections[0].Geometry.Code != (int)GeometryTypes.G6_25)
            {
                throw new ArgumentException("This measurement did not contain the G6/25° geometry.", "measurement");
            }
            if (measurement.Reflections[1].Geometry.Code != (int)GeometryTypes.G6_45)
            {
                throw new ArgumentException("This measurement did not contain the G6/45° geometry.", "measurement");
            }
            if (measurement.Reflections[2].Geometry.Code != (int)GeometryTypes.G6_110)
            {
                throw new ArgumentException("This measurement did not contain the G6/110° geometry.", "measurement");
            }
            if (measurement.Reflections[0].ReflectionValues.Count != 31)
            {
                throw new ArgumentException("Each MacBeth reflection curve should contain 16", "measurement");
            }
            if (measurement.Reflections[1].ReflectionValues.Count != 31)
            {
                throw new ArgumentException("Each MacBeth reflection curve should contain 16", "measurement");
            }
            if (measurement.Reflections[2].ReflectionValues.Count != 31)
            {
                throw new ArgumentException("Each MacBeth reflection curve should contain 16", "measurement");
            }
        }

        /// <summary>
        /// BYKmac layout: six G6 curves in ascending angle order, 31 values each. ConvertBYKmac2AM3
        /// relies on this to find its three geometries.
        /// </summary>
        public static void ValidateBYKmac(Measurement measurement)
        {
            if (measurement == null)
            {
                throw new ArgumentNullException("measurement", "The provided measurement was null");
            }
            if (measurement.Reflections == null)
            {
                throw new ArgumentNullException("measurement", "The list of reflections from the measurement was null");
            }
            if (measurement.Reflections.Count != 6)
            {
                throw new ArgumentException("A BYKmac measurement should contain 6 reflection curves.", "measurement");
            }
            if (measurement.Reflections[0].Geometry.Code != (int)GeometryTypes.G6_m15)
            {
                throw new ArgumentException("This measurement did not contain the G6/-15° geometry.", "measurement");
            }
            if (measurement.Reflections[1].Geometry.Code != (int)GeometryTypes.G6_15)
            {
                throw new ArgumentException("This measurement did not contain the G6/15° geometry.", "measurement");
            }
            if (measurement.Reflections[2].Geometry.Code != (int)GeometryTypes.G6_25)
            {
                throw new ArgumentException("This measurement did not contain the G6/25° geometry.", "measurement");
            }
            if (measurement.Reflections[3].Geometry.Code != (int)GeometryTypes.G6_45)
            {
                throw new ArgumentException("This measurement did not contain the G6/45° geometry.", "measurement");
            }
            if (measurement.Reflections[4].Geometry.Code != (int)GeometryTypes.G6_75)
            {
                throw new ArgumentException("This measurement did not contain the G6/75° geometry.", "measurement");
            }
            if (measurement.Reflections[5].Geometry.Code != (int)GeometryTypes.G6_110)
            {
                throw new ArgumentException("This measurement did not contain the G6/110° geometry.", "measurement");
            }
            if (measurement.Reflections[0].ReflectionValues.Count != 31)
            {
                throw new ArgumentException("Each MacBeth reflection curve should contain 31", "measurement");
            }
            if (measurement.Reflections[1].ReflectionValues.Count != 31)
            {
                throw new ArgumentException("Each MacBeth reflection curve should contain 31", "measurement");
            }
            if (measurement.Reflections[2].ReflectionValues.Count != 31)
            {
                throw new ArgumentException("Each MacBeth reflection curve should contain 31", "measurement");
            }
            if (measurement.Reflections[3].ReflectionValues.Count != 31)
            {
                throw new ArgumentException("Each MacBeth reflection curve should contain 31", "measurement");
            }
            if (measurement.Reflections[4].ReflectionValues.Count != 31)
            {
                throw new ArgumentException("Each MacBeth reflection curve should contain 31", "measurement");
            }
            if (measurement.Reflections[5].ReflectionValues.Count != 31)
            {
                throw new ArgumentException("Each MacBeth reflection curve should contain 31", "measurement");
            }
        }


    }
}

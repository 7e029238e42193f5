/*
 * Checks two conversion rules. Converting a six-angle BYK-mac measurement to AM3 keeps only the
 * 25, 45 and 110 curves, in that order, and AM3 validation rejects those curves when they are out
 * of order. The Measurement helper builds flat curves whose level depends on each geometry's code.
 */
using System;
using System.Collections.Generic;
using SELROTEC.Automatchic.Colorimetrics.Utilities;
using SELROTEC.Automatchic.Domain;
using Xunit;

namespace MatchingEngine.Tests
{
    /// <summary>SELROTEC.Automatchic.Colorimetrics.Utilities instrument conversions and their input rules.</summary>
    public class ConversionTests
    {
        private static Measurement Measurement(params int[] codes)
        {
            var measurement = new Measurement { Reflections = new List<Reflection>() };
            foreach (var code in codes)
            {
                var reflection = new Reflection { Geometry = Geometries.Get(code) };
                for (int w = 400; w <= 700; w += 10)
                {
                    // Each curve is flat at 0.3 + code/100, so a code of 20 would give 0.5 at
                    // every wavelength.
                    reflection.ReflectionValues.Add(new ReflectionValue(w, 0.3 + code / 100.0));
                }

                measurement.Reflections.Add(reflection);
            }

            return measurement;
        }

        [Fact]
        public void BykMacToAm3KeepsThe25_45_110CurvesWithTheirLab()
        {
            var bykmac = Measurement(Geometry.G615Neg, Geometry.G615Pos, Geometry.G625, Geometry.G645, Geometry.G675, Geometry.G6110);

            var am3 = Conversion.ConvertBYKmac2AM3(bykmac);

            Assert.Equal(new[] { Geometry.G625, Geometry.G645, Geometry.G6110 }, am3.Reflections.ConvertAll(r => r.Geometry.Code));
            // The converted measurement has no instrument type set.
            Assert.Equal(InstrumentType.None, am3.InstrumentType);
            Assert.InRange(am3.Reflections[0].Lab.L, 50, 80);
            // A flat curve is neutral, so a is 0 to one decimal.
            Assert.Equal(0.0, am3.Reflections[0].Lab.A, 1);
        }

        [Fact]
        public void Am3ValidationRejectsGeometriesOutOfOrder()
        {
            Assert.Throws<ArgumentException>(() => Conversion.ValidateAM3(Measurement(Geometry.G645, Geometry.G625, Geometry.G6110)));
            // The correct order passes without throwing.
            Conversion.ValidateAM3(Measurement(Geometry.G625, Geometry.G645, Geometry.G6110));
        }
    }
}

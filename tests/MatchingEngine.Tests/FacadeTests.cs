/*
 * Calls the facade's static calculation methods on curves predicted by InMemoryLoader. An AM3
 * measurement gains a diffuse curve placed first, a curve on geometry G325 is refused with
 * ArgumentException, and a solid of equal white and red parts gives an RGB in which red leads.
 */
using System;
using System.Collections.Generic;
using SELROTEC.Automatchic.Domain;
using Xunit;
using AutomatchicFacade = SELROTEC.Automatchic.Facade.Facade;

namespace MatchingEngine.Tests
{
    /// <summary>The calculation jobs of the SELROTEC.Automatchic.Facade as AMI calls them.</summary>
    [Collection("automatchic-db")]
    public class FacadeTests
    {
        [Fact]
        public void CalculateMeasurementPutsTheDiffuseCurveOfASolidAm3MeasurementFirst()
        {
            var loader = new InMemoryLoader();
            var am3 = InMemoryLoader.AsAm3(loader.Predict(InMemoryLoader.Formula(0.9, 0, 0.1, 0)));

            var result = AutomatchicFacade.CalculateMeasurement(am3, true);

            // Three AM3 angles go in and four curves come out: the added diffuse/8 curve is at
            // index 0 with its Lab computed.
            Assert.Equal(4, result.Reflections.Count);
            Assert.Equal(8f, result.Reflections[0].Geometry.ResultingAngle);
            Assert.True(result.Reflections[0].Lab.L > 0);
        }

        [Fact]
        public void CalculateMeasurementRejectsG630Curves()
        {
            var reflection = new Reflection { Geometry = Geometries.Get(Geometry.G325) };
            // Sixteen values from 400 to 700 nm in 20 nm steps, all at 0.5.
            for (int i = 0; i < 16; i++)
            {
                reflection.ReflectionValues.Add(new ReflectionValue(400 + 20 * i, 0.5));
            }

            Assert.Throws<ArgumentException>(() => AutomatchicFacade.CalculateMeasurement(new Measurement { Reflections = new List<Reflection> { reflection } }, true));
        }

        [Fact]
        public void CalculateRgbOfARedSolidIsRed()
        {
            var loader = new InMemoryLoader();
            var reflection = loader.Predict(InMemoryLoader.Formula(0.5, 0, 0.5, 0)).Reflections[0];

            var rgb = AutomatchicFacade.CalculateRGB(reflection);

            // Red must exceed both green and blue by more than 50; on failure the message shows
            // the RGB.
            Assert.True(rgb.R > rgb.G + 50 && rgb.R > rgb.B + 50, rgb.ToString());
        }
    }
}

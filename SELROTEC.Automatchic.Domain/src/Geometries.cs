/*
 * Serves a fixed table of ten measurement geometries, looked up either by code or by the exact set
 * of angles and diffuseness. The table is a static list filled on the first call to either Get
 * overload and reused afterwards, so callers need no setup step. Each lookup returns the first
 * entry that matches, or null when none does. Codes and angle combinations in the table are all
 * distinct, so at most one entry can match.
 */
using System.Collections.Generic;

namespace SELROTEC.Automatchic.Domain
{
    /// <summary>
    /// Collection of predefined geometries.
    /// </summary>
    public static class Geometries
    {
        /// <summary>
        /// Shared by all callers for the life of the process; it is empty until
        /// InitializeGeometries runs, and its entry order is the order Find scans.
        /// </summary>
        private static readonly List<Geometry> GeometryList = new List<Geometry>();
        

        /// <summary>
        /// Gets the geometry with the specified geometrycode.
        /// If the geometry could not be found, null is returned.
        /// </summary>
        /// <param name="geometrycode">The geometrycode.</param>
        /// <returns>The geometry</returns>
        public static Geometry Get(int geometrycode)
        {
            // The code must be one of the ten added below: Geometry.G3Diffuse8 has no entry, so
            // Get(Geometry.G3Diffuse8) returns null, while Geometry.G6Diffuse8 returns the diffuse
            // entry.
            InitializeGeometries();
            return GeometryList.Find(g => g.Code == geometrycode);
        }

        /// <summary>
        /// Gets the geometry with the specified angles.
        /// If the geometry could not be found, null is returned.
        /// </summary>
        /// <param name="illuminantAngle">The illuminant angle.</param>
        /// <param name="observerAngle">The observer angle.</param>
        /// <param name="azimuthAngle">The azimuth angle.</param>
        /// <param name="diffusenessfactor">The diffusenessfactor.</param>
        /// <returns>The geometry</returns>
        public static Geometry Get(double illuminantAngle, double observerAngle, double azimuthAngle, double diffusenessfactor)
        {
            // Matching uses exact equality, with the float properties widened to double first.
            // Whole-number angles such as 45 or -60 compare exactly, so Get(45, -60, 0, 0) returns
            // the G615Neg entry. ResultingAngle is not compared.
            InitializeGeometries();
            return GeometryList.Find(g => g.IlluminantAngle == illuminantAngle && 
                g.ObserverAngle == observerAngle && g.AzimuthAngle == azimuthAngle &&
                g.DiffusenessFactor == diffusenessfactor);
        }

        /// <summary>
        /// In every entry below, ResultingAngle equals IlluminantAngle plus ObserverAngle, for
        /// example 20 + (-45) = -25 for G325 and 45 + 0 = 45 for G645; GeometryName and ToString
        /// show all of these values side by side.
        /// </summary>
        private static void InitializeGeometries()
        {
            // Already initialized.
            if (GeometryList.Count > 0) { return; }

            // Azimuth is 0 in every entry, and diffuseness is 0 in every entry except the diffuse
            // one, which has 1.
            var sixtyTwentyFive = new Geometry
                                      {
                                          IlluminantAngle = 20,
                                          ObserverAngle = -45,
                                          AzimuthAngle = 0,
                                          ResultingAngle = -25,
                                          DiffusenessFactor = 0,
                                          Code = Geometry.G325
                                      };

            var sixtyFortyFive = new Geometry
                                     {
                                         IlluminantAngle = 0,
                                         ObserverAngle = -45,
                                         AzimuthAngle = 0,
                                         ResultingAngle = -45,
                                         DiffusenessFactor = 0,
                                         Code = Geometry.G345,
                                     };

            // G3110 and G6110 both give ResultingAngle 110 but differ in illuminant and observer
            // angles (65/45 against 45/65), so the angle-based Get tells them apart.
            var sixtyEleven = new Geometry
                                  {
                                      IlluminantAngle = 65,
                                      ObserverAngle = 45,
                                      AzimuthAngle = 0,
                                      ResultingAngle = 110,
                                      DiffusenessFactor = 0,
                                      Code = Geometry.G3110,
                                  };

            // This is the only entry with ResultingAngle 8, so Geometry.PhysicalModelType reports
            // KM for it and SSM for every other entry here.
            var macbethdiffuse8G3 = new Geometry
                                        {
                                            IlluminantAngle = 0,
                                            ObserverAngle = 8,
                                            AzimuthAngle = 0,
                                            ResultingAngle = 8,
                                            DiffusenessFactor = 1,
                                            Code = Geometry.G6Diffuse8,
                                        };

            var sixeeFourFive = new Geometry
                                    {
                                        IlluminantAngle = 45,
                                        ObserverAngle = 0,
                                        AzimuthAngle = 0,
                                        ResultingAngle = 45,
                                        DiffusenessFactor = 0,
                                        Code = Geometry.G645,
                                    };

            // The two 15-degree entries differ only in sign: observer -60 gives 45 + (-60) = -15
            // for G615Neg, and observer -30 gives 45 + (-30) = 15 for G615Pos.
            var sixeeFifteenNeg = new Geometry
                                      {
                                          IlluminantAngle = 45,
                                          ObserverAngle = -60,
                                          AzimuthAngle = 0,
                                          ResultingAngle = -15,
                                          DiffusenessFactor = 0,
                                          Code = Geometry.G615Neg,
                                      };

            var sixeeFifteenPos = new Geometry
                                      {
                                          IlluminantAngle = 45,
                                          ObserverAngle = -30,
                                          AzimuthAngle = 0,
                                          ResultingAngle = 15,
                                          DiffusenessFactor = 0,
                                          Code = Geometry.G615Pos,
                                      };

            var sixeeSevenFive = new Geometry
                                     {
                                         IlluminantAngle = 45,
                                         ObserverAngle = 30,
                                         AzimuthAngle = 0,
                                         ResultingAngle = 75,
                                         DiffusenessFactor = 0,
                                         Code = Geometry.G675,
                                     };

            var sixeeEleven = new Geometry
                                  {
                                      IlluminantAngle = 45,
                                      ObserverAngle = 65,
                                      AzimuthAngle = 0,
                                      ResultingAngle = 110,
                                      DiffusenessFactor = 0,
                                      Code = Geometry.G6110,
                                  };

            var sixeeTwentyFive = new Geometry
                                      {
                                          IlluminantAngle = 45,
                                          ObserverAngle = -20,
                                          AzimuthAngle = 0,
                                          ResultingAngle = 25,
                                          DiffusenessFactor = 0,
                                          Code = Geometry.G625,
                                      };

            // The add order sets the scan order for Find; because codes and angle sets are unique,
            // reordering changes no lookup result.
            GeometryList.Add(sixtyTwentyFive);
            GeometryList.Add(sixtyFortyFive);
            GeometryList.Add(sixtyEleven);
            GeometryList.Add(macbethdiffuse8G3);
            GeometryList.Add(sixeeFourFive);
            GeometryList.Add(sixeeFifteenNeg);
            GeometryList.Add(sixeeFifteenPos);
            GeometryList.Add(sixeeSevenFive);
            GeometryList.Add(sixeeEleven);
            GeometryList.Add(sixeeTwentyFive);
        }
    }
}

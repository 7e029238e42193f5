using System;
using BRAMENEX.LANTALIA.Standards;

namespace BRAMENEX.LANTALIA.Common {
    /// <summary>
    /// a formula class class uses the formular to calculate the appearance difference.
    /// </summary>
    public abstract class FormulaConfiguration {
        private Version version;
        private readonly ReflectionGeometry[] requiredGeometries;
        /// <summary>
        /// A container class to hold parameters.
        /// </summary>
        public abstract class FormulaParameters {
            /// <summary>
            /// How many geometries are required for the computation of appearance difference.
            /// </summary>
            public abstract int GeometryCount { get; }
        }
        /// <summary>
        /// formulations parameters.
        /// </summary>
        protected internal readonly FormulaParameters InternalParameters;

        /// <summary>
        /// FormulaConfiguration version.
        /// </summary>
        public Version Version {
            get {
                return version;
            }
        }

        /// <summary>
        /// Determines whether object is BYK Mac or not.
        /// </summary>
        public bool IsBykMac {
            // This is a reference comparison. It is true only when the constructor received the
            // shared static array itself, not an equal copy.
            get { return requiredGeometries == BykMacGeometries; }
        }

        /// <summary>
        /// Determines whether object is Macbeth.
        /// </summary>
        public bool IsMacBeth {
            get { return requiredGeometries == MacBethGeometries; }
        }
        /// <summary>
        /// Determines whether object is Diffuse8.
        /// </summary>
        public bool IsDiffuse8 {
            get { return requiredGeometries == Diffuse8Geometries; }
        }

        /// <summary>
        /// How many geometries are required.
        /// </summary>
        public int GeometryCount {
            get { return requiredGeometries.Length; }
        }

        /// <summary>
        /// Checks whether the standard and imitiation are compatible with the field- or light weigths.
        /// </summary>
        /// <remarks>
        /// it is not checking the AzimuthAngle. AzimuthAngle is not important for the configuration calculation.
        /// </remarks>
        /// <param name="standard">standard reflection measurement.</param>
        /// <param name="imitation">imitation reflection measurement.</param>
        public virtual void ValdiateMeasurements(ReflectionMeasurement standard, ReflectionMeasurement imitation) {
            if (standard == null) throw new ArgumentNullException("standard");
            if (imitation == null) throw new ArgumentNullException("imitation");
            if (standard.Geometries.Count != imitation.Geometries.Count)
                throw new ArgumentException("Standard and imitation measurements have different amount of geometries", "standard");
            // The geometry count is tested against InternalParameters. The constructor guarantees
            // this equals the length of requiredGeometries, so the indexing in ValidateGeometries
            // stays in range.
            if (standard.Geometries.Count != InternalParameters.GeometryCount ||
                !ValidateGeometries(standard, imitation, true)) 
                throw new NotSupportedException("Geometries not compatible with current configuration");
        }

        /// <summary>
        /// Checks whether the measurement compatible is compatible with the field- or light weights.
        /// </summary>
        /// <remarks>
        /// it is not checking the AzimuthAngle. AzimuthAngle is not important for the configuration calculation.
        /// </remarks>
        /// <param name="measurement">this measurement is compared with DIN Geometries.</param>
        public virtual void ValidateMeasurement(ReflectionMeasurement measurement) {
            if (measurement == null)
                throw new ArgumentNullException("measurement");
            if (measurement.Geometries.Count != InternalParameters.GeometryCount || !ValidateGeometries(measurement, true))
                throw new NotSupportedException("Geometries not compatible with current configuration");
        }

        /// <summary>
        /// This may sort the callers' geometry collections in place, which changes their order as
        /// seen outside this method.
        /// </summary>
        bool ValidateGeometries(ReflectionMeasurement standard, ReflectionMeasurement imitation, bool sort) {
            if (sort && !standard.Geometries.SortedBySecondaryKey) standard.Geometries.DefaultSort();
            if (sort && !imitation.Geometries.SortedBySecondaryKey) imitation.Geometries.DefaultSort();
            for (int i = 0; i < requiredGeometries.Length; ++i) {
                var geo1 = standard.Geometries[i];
                var geo2 = imitation.Geometries[i];
                var requeired = requiredGeometries[i];

                var v1 = geo1.GetSecondaryKey();
                var v2 = geo2.GetSecondaryKey();
                var req = requeired.GetSecondaryKey();
                for (int j = 0; j < req.Length; j++) {
                    double r = (double) req[j];
                    // A required value is rejected when it differs from either the standard or
                    // the imitation. Both of them must match to pass.
                    if (r != (double) v1[j] || r != (double) v2[j])
                        return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Geometry i is compared against required geometry i, so both must be in the same
        /// secondary-key order. When sort is false, the caller must already have the geometries in
        /// that order.
        /// </summary>
        bool ValidateGeometries(ReflectionMeasurement measurement, bool sort) {

            if (sort && !measurement.Geometries.SortedBySecondaryKey) measurement.Geometries.DefaultSort();


            for (int i = 0; i < requiredGeometries.Length; ++i) {
                var geo1 = measurement.Geometries[i];
                var requeired = requiredGeometries[i];
                var v1 = geo1.GetSecondaryKey();
                var req = requeired.GetSecondaryKey();
                for (int j = 0; j < req.Length; j++) {
                    // Every component of the secondary key must match exactly, using double
                    // equality with no tolerance.
                    if ((double) req[j] != (double) v1[j])
                        return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Initializes a new FormulaConfiguration with additional parameters.
        /// </summary>
        /// <param name="required">geometries that are required for the configuration.</param>
        /// <param name="parameters">container object with the calculation parameters.</param>
        /// <param name="version">version of the configuration.</param>
        protected FormulaConfiguration(ReflectionGeometry[] required, FormulaParameters parameters, Version version) {
            if (required == null) throw new ArgumentNullException("required");
            if (parameters == null) throw new ArgumentNullException("parameters");
            requiredGeometries = required;
            // This check makes GeometryCount on the parameters and on the configuration always
            // agree.
            if (parameters.GeometryCount != required.Length)
                throw new ArgumentException("Number of geometry weights does not match the number of required geometries.", "parameters");
            this.version = version;
            InternalParameters = parameters;
        }
        
        /// <summary>
        /// Returns whether or not the given measurement is compatible with the current configuration.
        /// </summary>
        public virtual bool IsCompatible(ReflectionMeasurement measurement) {
            if (measurement == null) throw new ArgumentNullException("measurement");
            if (measurement.Geometries.Count != requiredGeometries.Length) return false;
            // Sorting is not requested here, so this check does not reorder the measurement. A
            // measurement in any other order returns false.
            return ValidateGeometries(measurement, false);
        }

        /// <summary>
        /// Gets a copy of all required geometries.
        /// </summary>
        public ReflectionGeometry[] GetRequiredGeometries() {
            // Each geometry is copied so that callers cannot alter the shared static arrays
            // through the result.
            ReflectionGeometry[] ret = new ReflectionGeometry[requiredGeometries.Length];
            for (int i = 0; i < ret.Length; i++)
                ret[i] = requiredGeometries[i].Copy();
            return ret;
        }

        /// <summary>
        /// The BykMac geometries
        /// </summary>
        protected static ReflectionGeometry[] BykMacGeometries = { 
                                                        new ReflectionGeometry(45,-60,0,0), //45/300=-60
                                                        new ReflectionGeometry(45, -30, 0, 0),
                                                        new ReflectionGeometry(45,-20,0,0), 
                                                        new ReflectionGeometry(45,0,0,0),
                                                        new ReflectionGeometry(45,30,0,0),
                                                        new ReflectionGeometry(45,65,0,0)}; //45/65, fastabgleichwinkel

        /// <summary>
        /// The MacBeth geometries
        /// </summary>
        protected static ReflectionGeometry[] MacBethGeometries = { new ReflectionGeometry(0,-45,0,0), // 0/315 = -45
                                                       new ReflectionGeometry(20, -45,0,0),
                                                       new ReflectionGeometry(65,45,0,0)}; //Fastabgleichwinkel

        /// <summary>
        /// Like the other arrays, this is matched by reference in the Is properties. Replacing it
        /// breaks those checks.
        /// </summary>
        protected static ReflectionGeometry[] AM3Geometries = { 
                                                                  new ReflectionGeometry(45,-20,0,0),
                                                                  new ReflectionGeometry(45,0,0,0),
                                                                  new ReflectionGeometry(45,65,0,0)};

        /// <summary>
        /// This single diffuse geometry uses the same angles and diffuseness that ContrastRatio
        /// requires.
        /// </summary>
        protected static ReflectionGeometry[] Diffuse8Geometries = {new ReflectionGeometry(0, 8, 0, 1)};
    }
}

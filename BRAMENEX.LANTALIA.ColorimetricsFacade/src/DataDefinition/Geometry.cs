using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition
{
    /// <summary>
    /// Represents a lighting geometry comprised of a light source direction and an oservation direction.
    /// </summary>
    [Serializable]
    public class Geometry : IComparable, ICloneable, ISerializable
    {
        #region Fields
        /// <summary>
        /// These four fields make up the identity of a geometry: comparison, equality, hashing and
        /// serialization all use all four.
        /// </summary>
        private double lightSourceAngle;
        private double detectorAngle;
        private double azimuthAngle;
        private double diffusenessFactor;

        /// <summary>
        /// Reference to the default geometry.
        /// </summary>
        private static Geometry defaultGeometry = new Geometry(0, 0, 0, 0);

        /// <summary>
        /// Standard geometry -> Light source: 0 degree. Observer: 8 degree diffuse.
        /// </summary>
        private static Geometry diffuse8 = new Geometry(0, 8, 0, 1);

        /// <summary>
        /// The array of geometries for a diffuse standard measurement instance.
        /// </summary>
        private static Geometry[] diffuse8Geometries = new Geometry[] { Geometry.Diffuse8 };

        /// <summary>
        /// Standard geometry -> Light source: 20 degree. Observer: -45 degree.
        /// </summary>
        private static Geometry macBeth25 = new Geometry(20, -45);

        /// <summary>
        /// Standard geometry -> Light source: 0 degree. Observer: -45 degree.
        /// </summary>
        private static Geometry macBeth45 = new Geometry(0, -45);

        /// <summary>
        /// Standard geometry -> Light source: 65 degree. Observer: 45 degree.
        /// </summary>
        private static Geometry macBeth110 = new Geometry(65, 45);

        /// <summary>
        /// The array of geometries for a MacBeth measurement instance.
        /// </summary>
        private static Geometry[] macBethGeometries = new Geometry[] { Geometry.MacBeth45, Geometry.MacBeth25, Geometry.MacBeth110 };

        /// <summary>
        /// Standard geometry -> Light source: 45. Observer: 60 negative azimuth
        /// </summary>
        private static Geometry bykMac15Neg = new Geometry(45, -60);

        /// <summary>
        /// Standard geometry -> Light source: 45. Observer: 30 negative azimuth
        /// </summary>
        private static Geometry bykMac15Pos = new Geometry(45, -30);

        /// <summary>
        /// Standard geometry -> Light source: 45. Observer: 20 negative azimuth
        /// </summary>
        private static Geometry bykMac25 = new Geometry(45, -20);

        /// <summary>
        /// Standard geometry -> Light source: 45. Observer: 0 degrees azimuth
        /// </summary>
        private static Geometry bykMac45 = new Geometry(45, 0);

        /// <summary>
        /// Standard geometry -> Light source: 45. Observer: 30 positive azimuth
        /// </summary>
        private static Geometry bykMac75 = new Geometry(45, 30);

        /// <summary>
        /// Standard geometry -> Light source: 45. Observer: 65 positive azimuth
        /// </summary>
        private static Geometry bykMac110 = new Geometry(45, 65);

        /// <summary>
        /// The array of geometries for a Byk-Mac measurement instance.
        /// </summary>
        private static Geometry[] bykMacGeometries = new[] { BykMac15Neg, BykMac15Pos, BykMac25, BykMac45, BykMac75, BykMac110 };

        /// <summary>
        /// Standard geometry -> Light source: 45. Observer: 20 negative azimuth
        /// </summary>
        private static Geometry am3_25 = new Geometry(45, -20);

        /// <summary>
        /// Standard geometry -> Light source: 45. Observer: 0 degrees azimuth
        /// </summary>
        private static Geometry am3_45 = new Geometry(45, 0);

        /// <summary>
        /// Standard geometry -> Light source: 45. Observer: 65 positive azimuth
        /// </summary>
        private static Geometry am3_110 = new Geometry(45, 65);

        /// <summary>
        /// The array of geometries for a 3 geometry Byk-Mac measurement instance.
        /// </summary>
        private static Geometry[] am3Geometries = new Geometry[] { am3_25, am3_45, am3_110 };

        #endregion

        #region Properties

        /// <summary>
        /// Gets the default geometry.
        /// </summary>
        public static Geometry Default
        {
            get
            {
                // All four values are zero: light source 0, detector 0, azimuth 0, diffuseness 0.
                return Geometry.defaultGeometry;
            }
        }

        /// <summary>
        /// Gets the 0/8 geometry for diffuse measurements -> Light source: 0 degree. Observer: 8 degree diffuse.
        /// </summary>
        public static Geometry Diffuse8
        {
            get
            {
                return Geometry.diffuse8;
            }
        }

        /// <summary>
        /// Gets an array of the standard geometries used to measure diffuse instances.
        /// </summary>
        public static Geometry[] Diffuse8Geometries
        {
            get
            {
                // Returns the shared static array, not a copy; Diffuse8KSMap and
                // Diffuse8ReflectionMeasurement pass this same instance on, so writing into it
                // affects every user.
                return Geometry.diffuse8Geometries;
            }
        }

        /// <summary>
        /// Gets the 25 degree MacBeth geometry -> Light source: 20 degree. Observer: -45 degree.
        /// </summary>
        public static Geometry MacBeth25
        {
            get
            {
                return Geometry.macBeth25;
            }
        }

        /// <summary>
        /// Gets the 45 degree MacBeth geometry -> Light source: 0 degree. Observer: -45 degree.
        /// </summary>
        public static Geometry MacBeth45
        {
            get
            {
                return Geometry.macBeth45;
            }
        }

        /// <summary>
        /// Gets the 110 degree MacBeth geometry -> Light source: 65 degree. Observer: 45 degree.
        /// </summary>
        public static Geometry MacBeth110
        {
            get
            {
                return Geometry.macBeth110;
            }
        }

        /// <summary>
        /// Gets an array of the standard geometries used to measure MacBeth instances.
        /// </summary>
        public static Geometry[] MacBethGeometries
        {
            get
            {
                // The element order is MacBeth45, MacBeth25, MacBeth110, as declared and not
                // sorted by name or angle; the same shared instance is returned on every call.
                return Geometry.macBethGeometries;
            }
        }

        /// <summary>
        /// Gets the First Geometry in the 6 Geometry Byk-Mac.
        /// Light source: 45. Observer: 60 negative azimuth
        /// </summary>
        public static Geometry BykMac15Neg
        {
            get
            {
                return Geometry.bykMac15Neg;
            }
        }

        /// <summary>
        /// Gets the Second Geometry in the 6 Geometry Byk-Mac.
        /// Light source: 45. Observer: 30 negative azimuth
        /// </summary>
        public static Geometry BykMac15Pos
        {
            get
            {
                return Geometry.bykMac15Pos;
            }
        }

        /// <summary>
        /// Gets the Third Geometry in the 6 Geometry Byk-Mac.
        /// Light source: 45. Observer: 20 negative azimuth
        /// </summary>
        public static Geometry BykMac25
        {
            get
            {
                return Geometry.bykMac25;
            }
        }

        /// <summary>
        /// Gets the forth Geometry in the 6 Geometry Byk-Mac.
        /// Light source: 45. Observer: 0 degrees azimuth
        /// </summary>
        public static Geometry BykMac45
        {
            get
            {
                return Geometry.bykMac45;
            }
        }

        /// <summary>
        /// Gets the fifth Geometry in the 6 Geometry Byk-Mac.
        /// Light source: 45. Observer: 30 positive azimuth
        /// </summary>
        public static Geometry BykMac75
        {
            get
            {
                return Geometry.bykMac75;
            }
        }

        /// <summary>
        /// Gets the sixth Geometry in the 6 Geometry Byk-Mac.
        /// Light source: 45. Observer: 65 possitive azimuth
        /// </summary>
        public static Geometry BykMac110
        {
            get
            {
                return Geometry.bykMac110;
            }
        }

        /// <summary>
        /// Gets an array of the Geometries that make up the 6 Geometry Byk-Mac.
        /// </summary>
        public static Geometry[] BykMacGeometries
        {
            get
            {
                // This array is filled in a static initializer from the BykMac properties. It
                // holds the instances only because their fields are declared above it: static
                // initializers run in text order, and an array declared earlier would capture
                // nulls.
                return Geometry.bykMacGeometries;
            }
        }

        /// <summary>
        /// Gets the First Geometry in the 3 Geometry Byk-Mac.
        /// Light source: 45. Observer: 20 negative azimuth
        /// </summary>
        public static Geometry AM3_25
        {
            get
            {
                // AM3_25 has the same angles as BykMac25 but is a separate instance. Because ==
                // and Equals compare values, AM3_25 == BykMac25 is true; the same holds for AM3_45
                // with BykMac45 and AM3_110 with BykMac110.
                return Geometry.am3_25;
            }
        }

        /// <summary>
        /// Gets the second Geometry in the 3 Geometry Byk-Mac.
        /// Light source: 45. Observer: 0 degrees azimuth
        /// </summary>
        public static Geometry AM3_45
        {
            get
            {
                return Geometry.am3_45;
            }
        }

        /// <summary>
        /// Gets the third Geometry in the 3 Geometry Byk-Mac.
        /// Light source: 45. Observer: 65 possitive azimuth
        /// </summary>
        public static Geometry AM3_110
        {
            get
            {
                return Geometry.am3_110;
            }
        }

        /// <summary>
        /// Gets an array of the Geometries that make up the 3 Geometry Byk-Mac.
        /// </summary>
        public static Geometry[] AM3Geometries
        {
            get
            {
                return Geometry.am3Geometries;
            }
        }

        #endregion

        #region Public API

        /// <summary>
        /// Gets the angle of the light source.
        /// </summary>
        public double LightSourceAngle
        {
            get
            {
                return lightSourceAngle;
            }
        }

        /// <summary>
        /// Gets the angle of the detector.
        /// </summary>
        public double DetectorAngle
        {
            get
            {
                return detectorAngle;
            }
        }

        /// <summary>
        /// Gets the sum of the light source and the detector angles.
        /// </summary>
        public double ResultingAngle
        {
            get
            {
                // Worked values: MacBeth25 gives 20 + -45 = -25, Diffuse8 gives 0 + 8 = 8, and
                // BykMac110 gives 45 + 65 = 110. Azimuth and diffuseness take no part.
                return lightSourceAngle + detectorAngle;
            }
        }

        /// <summary>
        /// Gets the azimuth angle.
        /// </summary>
        public double AzimuthAngle
        {
            get
            {
                return azimuthAngle;
            }
        }

        /// <summary>
        /// Gets the diffuseness factor.
        /// </summary>
        public double DiffusenessFactor
        {
            get
            {
                return diffusenessFactor;
            }
        }
        #endregion

        #region Operator overloads

        /// <summary>
        /// Determines whether two instances of <c>Geometry</c> are equal.
        /// </summary>
        /// <param name="g1">The first geometry to compare.</param>
        /// <param name="g2">The second geometry to compare.</param>
        /// <returns></returns>
        public static bool operator ==(Geometry g1, Geometry g2)
        {
            if ((object)g1 == (object)g2)
            {
                return true;
            }

            if ((object)g1 == null)
            {
                return false;
            }

            // Equality is exact on all four doubles through CompareTo, with no tolerance, unlike
            // the tolerance used by KS, Lab and LCh.
            return g1.CompareTo(g2) == 0;
        }

        /// <summary>
        /// Determines whether two instances of <c>Geometry</c> are not equal.
        /// </summary>
        /// <param name="g1">The first geometry to compare.</param>
        /// <param name="g2">The second geometry to compare.</param>
        /// <returns></returns>
        public static bool operator !=(Geometry g1, Geometry g2)
        {
            return !(g1 == g2);
        }

        #endregion

        #region Construction

        /// <summary>
        /// Initializes an instance of <c>Geometry</c> with the given angle parameters.
        /// </summary>
        /// <param name="lightSourceAngle">The angle of the light source in the interval [0; 90].</param>
        /// <param name="detectorAngle">The angle of the detector in the interval [-90; 90].</param>
        public Geometry(double lightSourceAngle, double detectorAngle)
            : this(lightSourceAngle, detectorAngle, 0, 0)
        {
        }

        /// <summary>
        /// Initializes an instance of <c>Geometry</c> with the given angle parameters.
        /// </summary>
        /// <param name="lightSourceAngle">The angle of the light source in the interval [0; 90].</param>
        /// <param name="detectorAngle">The angle of the detector in the interval [-90; 90].</param>
        /// <param name="azimuthAngle">The azimuth angle in the interval [-90; 90].</param>
        /// <param name="diffusenessFactor">The diffuseness factor in the interval [0; 1].</param>
        public Geometry(double lightSourceAngle, double detectorAngle, double azimuthAngle, double diffusenessFactor)
        {
            // All bounds are inclusive, so 0 and 90 are accepted. Every check runs before any
            // field is set, so a rejected call leaves no partly built instance.
            if (lightSourceAngle < 0 || lightSourceAngle > 90)
            {
                throw new ArgumentOutOfRangeException("lightSourceAngle", (object)lightSourceAngle, "The light source angle must be between 0 and 90 degrees.");
            }

            if (detectorAngle < -90 || detectorAngle > 90)
            {
                throw new ArgumentOutOfRangeException("detectorAngle", (object)detectorAngle, "The detector angle must be between -90 and 90 degrees.");
            }

            if (azimuthAngle < -90 || azimuthAngle > 90)
            {
                throw new ArgumentOutOfRangeException("azimuthAngle", (object)azimuthAngle, "The azimuth angle must be between -90 and 90 degrees.");
            }

            if (diffusenessFactor < 0 || diffusenessFactor > 1)
            {
                throw new ArgumentOutOfRangeException("diffusenessFactor", (object)diffusenessFactor, "The diffuseness factor must be between 0 and 1.");
            }

            this.lightSourceAngle = lightSourceAngle;
            this.detectorAngle = detectorAngle;
            this.azimuthAngle = azimuthAngle;
            this.diffusenessFactor = diffusenessFactor;
        }

        /// <summary>
        /// Creates a clone of an instance of <c>Geometry</c>.
        /// </summary>
        /// <param name="other">The other instance of <c>Geometry</c> from which to clone.</param>
        protected Geometry(Geometry other)
        {
            // The cast selects the overloaded operator, which detects a null operand by reference
            // checks alone and never reaches CompareTo.
            if (other == (Geometry)null)
            {
                throw new ArgumentNullException("other");
            }

            this.lightSourceAngle = other.lightSourceAngle;
            this.detectorAngle = other.detectorAngle;
            this.azimuthAngle = other.azimuthAngle;
            this.diffusenessFactor = other.diffusenessFactor;
        }

        /// <summary>
        /// Deserializes an instance of <c>Geometry</c>.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected Geometry(SerializationInfo info, StreamingContext context)
        {
            // Values are read back without the range checks of the public constructor. The key
            // names must match GetObjectData exactly.
            this.lightSourceAngle = info.GetDouble("LightSourceAngle");
            this.detectorAngle = info.GetDouble("DetectorAngle");
            this.azimuthAngle = info.GetDouble("AzimuthAngle");
            this.diffusenessFactor = info.GetDouble("DiffusenessFactor");
        }
        #endregion

        #region Comparison Members

        /// <summary>
        /// Compares the current instance to the supplied instance.
        /// </summary>
        /// <param name="other">Other instance of <c>Geometry</c>.</param>
        /// <returns></returns>
        public int CompareTo(Geometry other)
        {
            // The order is lexicographic: light source angle first, then detector, azimuth and
            // diffuseness. For example, (0, -45) sorts before (20, -45) because the light source
            // angle decides before the detector is looked at.
            if ((object)other == (object)this)
            {
                return 0;
            }

            if ((object)other == null)
            {
                // A non-null instance sorts before null.
                return -1;
            }

            int result = lightSourceAngle.CompareTo(other.lightSourceAngle);
            if (result == 0)
            {
                result = detectorAngle.CompareTo(other.detectorAngle);
                if (result == 0)
                {
                    result = azimuthAngle.CompareTo(other.azimuthAngle);
                    if (result == 0)
                    {
                        result = diffusenessFactor.CompareTo(other.diffusenessFactor);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Creates a new instance of <c>Geometry</c> that is the same as this instance.
        /// </summary>
        /// <returns></returns>
        public Geometry Clone()
        {
            return new Geometry(this);
        }

        #endregion

        #region IComparable Members

        int IComparable.CompareTo(object obj)
        {
            // An argument that is not a Geometry becomes null through 'as' and yields -1 instead
            // of an exception.
            return this.CompareTo(obj as Geometry);
        }

        #endregion

        #region ICloneable Members

        object ICloneable.Clone()
        {
            return this.Clone();
        }

        #endregion

        #region ISerializable Members

        /// <summary>
        /// Gets serialization information for this instance.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("LightSourceAngle", this.lightSourceAngle);
            info.AddValue("DetectorAngle", this.detectorAngle);
            info.AddValue("AzimuthAngle", this.azimuthAngle);
            info.AddValue("DiffusenessFactor", this.diffusenessFactor);
        }

        #endregion

        #region Equality
        /// <summary>
        /// Determines whether the object is equal to another object.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            // Null and objects of other types reach CompareTo as null and compare as unequal.
            return this.CompareTo(obj as Geometry) == 0;
        }

        public override int GetHashCode()
        {
            return this.lightSourceAngle.GetHashCode() | (this.detectorAngle.GetHashCode() << 4) | (this.azimuthAngle.GetHashCode() << 8) | (this.diffusenessFactor.GetHashCode() << 12);
        }

        /// <summary>
        /// Returns a string representation of the angles in this instance.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Output uses the current culture. MacBeth25 prints "20/-45//-25", and a 45/0 geometry
            // with azimuth 10 prints "45/0//45///10". The diffuseness factor is never printed, so
            // Diffuse8 and a plain (0, 8) geometry both print "0/8//8".
            if (azimuthAngle == 0)
            {
                return string.Format("{0}/{1}//{2}", lightSourceAngle, detectorAngle, ResultingAngle);
            }
            else
            {
                return string.Format("{0}/{1}//{2}///{3}", lightSourceAngle, detectorAngle, ResultingAngle, azimuthAngle);
            }
        }
        #endregion
    }
}

using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition{
    /// <summary>
    /// The reflection curves for one sample, always held sorted by geometry. All curves share one
    /// wavelength range and one gloss value.
    /// </summary>
    [Serializable]
    public abstract class ReflectionMeasurement : ISerializable
    {
        /// <summary>
        /// Creates an instance of ReflectionMeasurement.
        /// </summary>
        /// <param name="required">The required geometris</param>
        /// <param name="curves">The provided curves. They must meet the required geometris</param>
        /// <exception cref="System.ArgumentException">Thrown when the reflection curves don't match the required geometries.</exception>
        protected ReflectionMeasurement(Geometry[] required, params ReflectionCurve[] curves)
        {
            if (curves == null)
                throw new ArgumentNullException("curves");

            if (required == null)
                throw new ArgumentNullException("required");

            // Sorting a copy leaves the caller's array in its original order. CheckGeometries and
            // the int indexer rely on the sorted order.
            this.reflectionCurves = SortCurves(curves);

            //This will always exist
            SetRequiredGeometries(required);

            // Throws InvalidOperationException when the curves disagree on range or gloss, before
            // the geometry check runs.
            DeriveRangeAndGloss();

            // The required geometries must be listed in the comparer's sort order, because curves
            // are matched to them position by position.
            if (!CheckGeometries())
                throw new ArgumentException("The provided reflection curves don't match the required geometries.", "curves" );
        }

        #region Public members
        public ReflectionCurve this[int index]
        {
            get { return reflectionCurves[index]; }
        }

        public ReflectionCurve this[string geo]
        {
            // Looks the name up among the ToString forms of the required geometries. An unknown
            // name gives index -1 and so an IndexOutOfRangeException.
            get { return reflectionCurves[Array.IndexOf<string>(geoOrder, geo)]; }
        }

        public int CurveCount
        {
            get { return reflectionCurves.Length; }
        }

        public WaveLengthRange Range
        {
            get { return range; }
        }

        public double Gloss
        {
            get { return gloss; }
        }

        public Geometry[] RequiredGeometries
        {
            get { return requiredGeometries; }
        }
        #endregion

        #region Serialization

        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Writes a separate array, so the serialized graph does not share the internal one.
            ReflectionCurve[] tmpCurves = new ReflectionCurve[this.CurveCount];
            this.reflectionCurves.CopyTo(tmpCurves, 0);

            info.AddValue("ReflectionCurves", tmpCurves, typeof(ReflectionCurve[]));
            info.AddValue("RequiredGeometries", this.requiredGeometries, typeof(Geometry[]));

        }
        /// <summary>
        /// Restores all data from the serialized file into the ReflectionMeasurement.  
        /// This will throw an ArgumentException when the stored curves don't match the stored RequiredGeometries.
        /// If the file does not contain the required geometries, it asssumes thats its a default measurement
        /// </summary>
        /// <param name="info">the serialization info from which to restore</param>
        /// <param name="context">the streaming context</param>
        protected ReflectionMeasurement(SerializationInfo info, StreamingContext context)
        {
            // The stored curves are sorted again, so data written in any order is accepted.
            this.reflectionCurves = SortCurves((ReflectionCurve[])info.GetValue("ReflectionCurves", typeof(ReflectionCurve[])));
            try
            {
                // A stream without this entry makes GetValue throw SerializationException.
                // requiredGeometries then stays null and CheckGeometries accepts any set of
                // curves.
                this.requiredGeometries = info.GetValue("RequiredGeometries", typeof(Geometry[])) as Geometry[];
                this.SetRequiredGeometries(this.requiredGeometries);
            }
            catch (SerializationException)
            {
                this.requiredGeometries = null;
            }
            DeriveRangeAndGloss();

            if (!CheckGeometries())
                throw new ArgumentException("The provided reflection curves don't match the required geometries.", "info");
        }
        #endregion

        #region Initialization helpers
        private static ReflectionCurve[] SortCurves(ReflectionCurve[] curves)
        {
            ReflectionCurve[] sortedCurves = new ReflectionCurve[curves.Length];
            curves.CopyTo(sortedCurves, 0);
            Array.Sort(sortedCurves, CurveGeometryComparer.Default);
            return sortedCurves;
        }
        private void SetRequiredGeometries(Geometry[] required)
        {   
            this.requiredGeometries = required;
        
            this.geoOrder = new String[required.Length];

            for (int i = 0; i < required.Length; i++)
            {
                this.geoOrder[i] = required[i].ToString();
            }
        }

        /// <summary>
        /// An empty curve set leaves range null and gloss at -1. Ranges compare by value equality,
        /// and gloss values may differ by up to 1e-14.
        /// </summary>
        private void DeriveRangeAndGloss()
        {
            WaveLengthRange tmpRange = null;
            double tmpGloss = -1;
            if (reflectionCurves.Length > 0)
            {
                ReflectionCurve firstCurve = reflectionCurves[0];
                tmpRange = firstCurve.Range;
                tmpGloss = firstCurve.Gloss;
            }

            // The loop starts at index 0, so the first curve is compared with itself and always
            // passes.
            for (int i = 0; i < reflectionCurves.Length; i++)
			{
                ReflectionCurve curCurve = reflectionCurves[i];

                if (tmpRange != curCurve.Range)
                    throw new InvalidOperationException("The reflection curve at index " + i + " contains a range that mismatches with an earlier range");

                if (Math.Abs(tmpGloss - curCurve.Gloss) > 0.00000000000001)
                    throw new InvalidOperationException("The reflection curve at index " + i + " contains a gloss that mismatches with an earlier gloss");
			}
            
            //Only assign the derived ranges and gloss when all the checks have been passed (no temp assignement)
            this.range = tmpRange;
            this.gloss = tmpGloss;
        }

        private bool CheckGeometries()
        {       
            // Null occurs only after deserializing data that lacks required geometries.
            if (this.requiredGeometries == null)
                return true;

            if (this.CurveCount != this.requiredGeometries.Length)
                return false;

            for (int i = 0; i < this.requiredGeometries.Length; i++)
            {
                // Geometries match by their ToString text, not by reference or Equals.
                if (this.reflectionCurves[i].Geometry.ToString() != requiredGeometries[i].ToString())
                    return false;
            }

            return true;
        }
        #endregion

        /// <summary>
        /// Equality looks only at the curves, pairwise in sorted order. Required geometries, range
        /// and gloss are not compared separately.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj))
                return true;
            if ((object)this == null) //we don't want to do an == comparison, because then we would be doing recursion!!!
                return false;
            ReflectionMeasurement other = obj as ReflectionMeasurement;
            if (other == null)
                return false;

            if (this.reflectionCurves.Length != other.reflectionCurves.Length)
                return false;

            for (int i = 0; i < this.reflectionCurves.Length; i++)
            {
                if (!object.Equals(reflectionCurves[i], other.reflectionCurves[i]))
                    return false;
            }

            return true;
        }

   
        public static bool operator ==(ReflectionMeasurement meas1, ReflectionMeasurement meas2)
        {

            if (ReferenceEquals(meas1, meas2))
                return true;
            if ((object)meas1 == null) //we don't want to do an == comparison, because then we would be doing recursion!!!
                return false;
            return meas1.Equals(meas2);
        }

        public static bool operator !=(ReflectionMeasurement meas1, ReflectionMeasurement meas2)
        {
                return !(meas1 == meas2);
        }
        
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #region private fields
        private ReflectionCurve[] reflectionCurves;
        private WaveLengthRange range;
        private double gloss;

        private string[] geoOrder;
        private Geometry[] requiredGeometries;
        #endregion

        #region Internal classes
        /// <summary>
        /// Comparres geometries first by LightSourceAngle, then by DetectorAngle, then by AzimuthAngle and lastly by DiffusenessFactor.  
        /// The lowest value for an anngle has the lowest index in the array
        /// </summary>
        internal class CurveGeometryComparer : IComparer
        {
            public static CurveGeometryComparer Default = new CurveGeometryComparer();

            
            private CurveGeometryComparer()
            {
            }

            /// <summary>
            /// Both arguments must be ReflectionCurve, or the cast throws InvalidCastException.
            /// Array.Sort is unstable, so curves with identical geometry may end up in either
            /// order.
            /// </summary>
            public int Compare(object curve1, object curve2)
            {
                Geometry g1 = ((ReflectionCurve)curve1).Geometry;
                Geometry g2 = ((ReflectionCurve)curve2).Geometry;

                if (g1.LightSourceAngle < g2.LightSourceAngle)
                    return -1;
                else if (g1.LightSourceAngle > g2.LightSourceAngle)
                    return 1;

                //Light source angle equal, so now compare detector angle
                if (g1.DetectorAngle < g2.DetectorAngle)
                    return -1;
                else if (g1.DetectorAngle > g2.DetectorAngle)
                    return 1;

                //Detector angle equal, so now compare azimuth angle
                if (g1.AzimuthAngle < g2.AzimuthAngle)
                    return -1;
                else if (g1.AzimuthAngle > g2.AzimuthAngle)
                    return 1;

                //azimuth angle also equal, so now compare diffuseness factor
                if (g1.DiffusenessFactor < g2.DiffusenessFactor)
                    return -1;
                else if (g1.DiffusenessFactor > g2.DiffusenessFactor)
                    return 1;


                return 0;
            }
        }
        #endregion
    }
}

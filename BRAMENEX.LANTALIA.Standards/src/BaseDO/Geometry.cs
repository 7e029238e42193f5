/*
 * Persisted base for measurement geometry, holding four angle and factor columns. ToString builds
 * a label from the angles.
 */
using System;
using System.Data;

using BRAMENEX.LANTALIA.Standards.Construction;

using DataColumn = BRAMENEX.LANTALIA.Standards.Construction.DataColumn;

namespace BRAMENEX.LANTALIA.Standards.BaseDO {
    public abstract class Geometry : DataObject {
        [DataColumn]
        public double LightSourceAngle;
        [DataColumn]
        public double DetectorAngle;
        [DataColumn]
        public double AzimuthAngle;
        [DataColumn]
        public double DiffusenessFactor;

        protected Geometry() {}
        protected Geometry(int id) : base(id) {}
        protected Geometry(IDbConnection connection, int id) : base(connection, id) {}
        protected Geometry(IDataReader dataReader) : base(dataReader) {}

        /// <summary>
        /// Builds light/detector//sum and appends ///azimuth only when the azimuth is nonzero.
        /// Angles 45 and 0 give 45/0//45, and an azimuth of 90 makes it 45/0//45///90.
        /// </summary>
        public override string ToString() {
            string id = String.Format("{0}/{1}//{2}",LightSourceAngle, DetectorAngle, LightSourceAngle+DetectorAngle);
            if (AzimuthAngle != 0)
                id += String.Format("///{0}", AzimuthAngle);
            return id;
        }
    }
}

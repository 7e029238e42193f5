/*
 * Keeps a typed list of ReflectionGeometry entries owned by a ReflectionMeasurement. Add overloads
 * build a geometry from its angles, or from a ranged-reflection flag, register it with base.Add
 * and return it. Geometries are found and removed by a four-part key of light source angle,
 * detector angle, azimuth angle and diffuseness factor. Loaded data objects are wrapped through
 * MakeBusinessEntityObject.
 */
using BRAMENEX.LANTALIA.Standards.Construction;
using BRAMENEX.LANTALIA.Standards.DataObjects;
using System.Collections;

namespace BRAMENEX.LANTALIA.Standards.Collections {

	// ReflectionGeometryList
	//
	public class ReflectionGeometryList : BusinessEntityObjectList {

		#region Constructors

		public ReflectionGeometryList(ReflectionMeasurement owner, ArrayList reflectionGeometries) : base(owner, reflectionGeometries) {}

		public ReflectionGeometryList() : base(null) {}

		#endregion

		#region Methods

		public new ReflectionGeometry Add(ReflectionGeometry be) {
			base.Add(be);
			return be;
		}

		public ReflectionGeometry Add() {
			ReflectionGeometry rg = new ReflectionGeometry();
			base.Add(rg);
			return rg;
		}

		public ReflectionGeometry Add(double lightSourceAngle, double detectorAngle) {
			// Missing angles default to zero; for example Add(45, 0) adds a geometry with key (45,
			// 0, 0, 0).
			return Add(lightSourceAngle, detectorAngle, 0, 0);
		}

		public ReflectionGeometry Add(double lightSourceAngle, double detectorAngle, double azimuthAngle) {
			// The diffuseness factor defaults to zero, so Add(45, 0, 90) is stored under key (45,
			// 0, 90, 0).
			return Add(lightSourceAngle, detectorAngle, azimuthAngle, 0);
		}

		public ReflectionGeometry Add(double lightSourceAngle, double detectorAngle, double azimuthAngle, double diffusenessFactor) {
			ReflectionGeometry rg = new ReflectionGeometry(lightSourceAngle, detectorAngle, azimuthAngle, diffusenessFactor);
			base.Add(rg);
			return rg;
		}

		public ReflectionGeometry Add(bool rangedReflection) {
			ReflectionGeometry rg = new ReflectionGeometry(rangedReflection);
			base.Add(rg);
			return rg;
		}

		public void Remove(ReflectionGeometry be) {
			base.Remove(be);
		}

		public void Remove(double lightSourceAngle, double detectorAngle, double azimuthAngle, double diffusenessFactor) {
			// The key array has to keep the order light source, detector, azimuth, diffuseness,
			// the same as the indexer, or nothing will match.
			Remove(new object[] {lightSourceAngle, detectorAngle, azimuthAngle, diffusenessFactor});
		}

		#endregion

		#region Properties

		// Owner
		//
		public new ReflectionMeasurement Owner {
			get { return (ReflectionMeasurement) owner; }
		}

		public new ReflectionGeometry this[int index] {
			get { return (ReflectionGeometry) base[index]; }
		}

		public ReflectionGeometry this[double lightSourceAngle, double detectorAngle, double azimuthAngle, double diffusenessFactor] {
			// All four doubles are part of the key, so a geometry added with the short Add
			// overloads is found only with zeros in those places.
			get { return (ReflectionGeometry) this[new object[] {lightSourceAngle, detectorAngle, azimuthAngle, diffusenessFactor}]; }
		}

		protected override BusinessEntityObject MakeBusinessEntityObject(DataObject dataObject) {
			return new ReflectionGeometry((DataObjects.ReflectionGeometry) dataObject);
		}

		#endregion

	}
}

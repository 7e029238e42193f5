/*
 * Typed list of colorant geometries owned by a ProductPhysicalModelColorant, keyed by four angles
 * in the order light source, detector, azimuth, diffuseness. New entries are not built here: Add
 * hands a physical model geometry and the DataObjects.ColorantGeometry type to the base AddWrapper
 * and casts what comes back.
 */
using System.Collections;
using CRSB = BRAMENEX.LANTALIA.Standards.BaseBEOL;
using CRSC = BRAMENEX.LANTALIA.Standards.Construction;
using CRSD = BRAMENEX.LANTALIA.Standards.DataObjects;

namespace BRAMENEX.LANTALIA.Standards.Collections
{	
	public class ProductColorantGeometryList : CRSC.BusinessEntityObjectList
	{
		public ProductColorantGeometryList(CRSC.BusinessEntityObject owner, ArrayList ColorantGeometries) : base (owner, ColorantGeometries) { }

		public ProductColorantGeometry Add(ProductPhysicalModelGeometry geo)
		{
			// The cast throws InvalidCastException if AddWrapper returns anything other than a
			// ProductColorantGeometry.
			return (ProductColorantGeometry) this.AddWrapper(geo, typeof(BRAMENEX.LANTALIA.Standards.DataObjects.ColorantGeometry));
		}
		public void Remove(ProductColorantGeometry be)
		{
			base.Remove(be);
		}
		public void Remove(double lightSourceAngle, double detectorAngle, double azimuthAngle, double diffusenessFactor)
		{
			// Same key order as the indexer, so a geometry found by this[a, b, c, d] is removed by
			// Remove(a, b, c, d).
			this.Remove(new object[] {lightSourceAngle,detectorAngle,azimuthAngle,diffusenessFactor});
		}

		public ProductColorantGeometry this[double lightSourceAngle, double detectorAngle, double azimuthAngle,double diffusenessFactor]
		{
			get
			{
				return (ProductColorantGeometry)
					this[new object[] {lightSourceAngle, detectorAngle, azimuthAngle,diffusenessFactor}];
			}
		}
		public ProductColorantGeometry this[int index]
		{
			get
			{
				return (ProductColorantGeometry) base[index];
			}
		}

		protected override CRSC.BusinessEntityObject MakeBusinessEntityObject(CRSC.DataObject dataObject)
		{
			return new ProductColorantGeometry((CRSD.ColorantGeometry) dataObject);
		}
		public ProductPhysicalModelColorant Owner
		{
			get
			{
				return (ProductPhysicalModelColorant) owner;
			}
		}

	}
}

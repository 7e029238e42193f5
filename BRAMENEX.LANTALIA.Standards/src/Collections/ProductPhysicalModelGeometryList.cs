/*
 * Typed list of the geometries of a physical model, keyed by four angles in the order light
 * source, detector, azimuth, diffuseness. The Add overloads build a ProductPhysicalModelGeometry
 * and append it through the base Add. The indexer and Remove pass the same four values to the base
 * as an object array, and the owner is read back as a ProductPhysicalModel.
 */
using System.Collections;
using CRSB = BRAMENEX.LANTALIA.Standards.BaseBEOL;
using CRSC = BRAMENEX.LANTALIA.Standards.Construction;
using CRSD = BRAMENEX.LANTALIA.Standards.DataObjects;

namespace BRAMENEX.LANTALIA.Standards.Collections
{	
	public class ProductPhysicalModelGeometryList : CRSC.BusinessEntityObjectList
	{
		public ProductPhysicalModelGeometryList(CRSC.BusinessEntityObject owner, ArrayList ProductPMGeometries) : base(owner, ProductPMGeometries) { }

		public ProductPhysicalModelGeometry Add(ProductPhysicalModelGeometry be)
		{
			base.Add(be);
			return be;
		}
		public ProductPhysicalModelGeometry Add(double lightSource, double detector)
		{
			// Missing azimuth and diffuseness default to 0.0, so Add(45, 0) and Add(45, 0, 0.0,
			// 0.0) build the same key.
			return (this.Add(lightSource, detector,0.0,0.0));
		}
		public ProductPhysicalModelGeometry Add(double lightSource,double detector, double azimuth)
		{
			return (this.Add(lightSource, detector,azimuth,0.0));
		}
		public ProductPhysicalModelGeometry Add(double lightSource,double detector, double azimuth,double diffusenessFactor)
		{
			ProductPhysicalModelGeometry be = new ProductPhysicalModelGeometry(lightSource, detector,azimuth,diffusenessFactor);
			base.Add(be);
			return be;
		}
		public void Remove(ProductPhysicalModelGeometry be)
		{
			base.Remove(be);
		}
		public void Remove(double lightSourceAngle, double detectorAngle, double azimuthAngle,double diffusenessFactor)
		{
			// The array order must match the indexer's, or lookup and removal would address
			// different keys.
			this.Remove(new object[] {lightSourceAngle, detectorAngle, azimuthAngle,diffusenessFactor});
		}

		public ProductPhysicalModelGeometry this[double lightSourceAngle, double detectorAngle, double azimuthAngle,double diffusenessFactor]
		{
			get
			{
				return (ProductPhysicalModelGeometry)
					this[new object[] {lightSourceAngle, detectorAngle, azimuthAngle,diffusenessFactor}];
			}
		}
		public ProductPhysicalModelGeometry this[int index]
		{
			get
			{
				return (ProductPhysicalModelGeometry) base[index];
			}
		}

		protected override CRSC.BusinessEntityObject MakeBusinessEntityObject(CRSC.DataObject dataObject)
		{
			// The DataObject must be a DataObjects.ProductPhysicalModelGeometry, or the cast
			// throws.
			return new ProductPhysicalModelGeometry((CRSD.ProductPhysicalModelGeometry) dataObject);
		}
		public ProductPhysicalModel Owner
		{
			get
			{
				return (ProductPhysicalModel) owner;
			}
		}

	}
}

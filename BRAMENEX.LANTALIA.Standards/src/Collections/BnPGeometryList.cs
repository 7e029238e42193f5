/*
 * Typed list of BnP geometries owned by a BnP. It narrows the base list's object results to the
 * business BnPGeometry type, and it finds or removes entries by a four-part key: light-source
 * angle, detector angle, azimuth angle and diffuseness factor.
 */
using System.Collections;
using BRAMENEX.LANTALIA.Standards.Construction;
using BRAMENEX.LANTALIA.Standards.DataObjects;

namespace BRAMENEX.LANTALIA.Standards.Collections
{
	/// <summary>
	/// Collection of BnP geometry objects
	/// </summary>
	public class BnPGeometryList : BusinessEntityObjectList
	{

		public BnPGeometryList(BusinessEntityObject owner, ArrayList geometries) : base(owner, geometries)
		{
		}

        public BnPGeometry Add(InstrumentGeometry geometry)
        {
            // Wraps the instrument geometry in a new DataObjects.BnPGeometry through the base
            // list, then casts the result back to the business type.
            return (BnPGeometry)AddWrapper(geometry, typeof(DataObjects.BnPGeometry));
        }

		public void Add(BnPGeometry be)
		{
			base.Add(be);
		}

		public void Remove(BnPGeometry be)
		{
			base.Remove(be);
		}

        public void Remove(double lightSourceAngle, double detectorAngle, double azimuthAngle, double diffusenessFactor)
        {
            // The key array uses the same order as the four-value indexer below.
            base.Remove(new object[]{lightSourceAngle, detectorAngle, azimuthAngle, diffusenessFactor});
        }

		public BnPGeometry this[double lightSourceAngle, double detectorAngle, double azimuthAngle, double diffusenessFactor]
			{
				get
					{
						return (BnPGeometry)this[ new object[]{lightSourceAngle, detectorAngle, azimuthAngle, diffusenessFactor} ];
					}
			}

		public BnPGeometry this[int index]
			{
				get
				{
					return (BnPGeometry)base[index];
				}
			}

		protected override BusinessEntityObject MakeBusinessEntityObject(DataObject dataObject)
		{
			return new BnPGeometry((DataObjects.BnPGeometry)dataObject);
		}


		public BnP Owner
			{
				get
					{
						return (BnP)owner;
					}
			}
	}
}

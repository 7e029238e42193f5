/*
 * Typed list of instrument geometries built on BusinessEntityObjectList. The Add overloads either
 * take an InstrumentGeometry or build one, then hand it to the base Add. The four-angle indexer
 * and Remove pack their arguments into an object array (light source, detector, azimuth,
 * diffuseness) for the base lookup. MakeBusinessEntityObject wraps each
 * DataObjects.InstrumentGeometry.
 */
using System.Collections;
using System.Security.Principal;
using CRSB = BRAMENEX.LANTALIA.Standards.BaseBEOL;
using CRSC = BRAMENEX.LANTALIA.Standards.Construction;
using CRSD = BRAMENEX.LANTALIA.Standards.DataObjects;

namespace BRAMENEX.LANTALIA.Standards.Collections
{	
	public class InstrumentGeometryList : CRSC.BusinessEntityObjectList
	{
		//construction
		public InstrumentGeometryList (Instrument owner, ArrayList reflectionGeometries) : base (owner, reflectionGeometries) { }
		/// <summary>
		/// The parameterless constructor passes a null owner to the base.
		/// </summary>
		public InstrumentGeometryList () : base (null) {}		
	
		public InstrumentGeometry Add (InstrumentGeometry be)
		{
			base.Add (be);
			return be;
		}
		public InstrumentGeometry Add ()
		{
			InstrumentGeometry be = new InstrumentGeometry ();
			base.Add (be);
			return be;
		}
		/// <summary>
		/// The shorter overloads fill the missing azimuth and diffuseness factor with 0.0 and end
		/// in the four-argument Add, so Add(45, 0) builds the same geometry as Add(45, 0, 0.0,
		/// 0.0).
		/// </summary>
		public InstrumentGeometry Add(double lightSourceAngle, double detectorAngle)
		{
			return (Add(lightSourceAngle,detectorAngle,0.0,0.0));
		}
		public InstrumentGeometry Add(double lightSourceAngle, double detectorAngle, double azimuthAngle)
		{
			return(Add(lightSourceAngle,detectorAngle,azimuthAngle,0.0));
		}
		public InstrumentGeometry Add(double lightSourceAngle, double detectorAngle, double azimuthAngle, double diffusenessFactor)
		{
			InstrumentGeometry be = new InstrumentGeometry(lightSourceAngle, detectorAngle,azimuthAngle,diffusenessFactor);
			base.Add (be);
			return be;
		}
		public void Remove (InstrumentGeometry be)
		{
			base.Remove(be);
		}
		/// <summary>
		/// The key array must keep the order used by the indexer below, or removal and lookup would
		/// address different entries.
		/// </summary>
		public void Remove (double lightSourceAngle,double detectorAngle, double azimuthAngle, double diffusenessFactor)
		{
			Remove(new object[] {lightSourceAngle,detectorAngle,azimuthAngle,diffusenessFactor});
		}

		public InstrumentGeometry this[int index]
		{
			get
			{
				return (InstrumentGeometry) base[index];
			}
		}
		public InstrumentGeometry this[double lightSourceAngle, double detectorAngle, double azimuthAngle, double diffusenessFactor]
		{
			get
			{
				return (InstrumentGeometry) this[new object[] {lightSourceAngle, detectorAngle, azimuthAngle,diffusenessFactor}];
			}
		}

		protected override CRSC.BusinessEntityObject MakeBusinessEntityObject (CRSC.DataObject dataObject)
		{
			// Throws InvalidCastException if dataObject is not a DataObjects.InstrumentGeometry.
			return new InstrumentGeometry ((CRSD.InstrumentGeometry) dataObject);
		}
	}
}

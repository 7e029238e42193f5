/*
 * Typed list of the colorants taking part in a physical model, keyed by colorant name and owned by
 * a ProductPhysicalModel. Entries are not constructed here: Add wraps a ProductColorant through
 * the base AddWrapper with the DataObjects.PhysicalModelColorant type. The bounded overload then
 * sets the upper and lower bound on the returned wrapper.
 */
using System.Collections;
using CRSB = BRAMENEX.LANTALIA.Standards.BaseBEOL;
using CRSC = BRAMENEX.LANTALIA.Standards.Construction;
using CRSD = BRAMENEX.LANTALIA.Standards.DataObjects;

namespace BRAMENEX.LANTALIA.Standards.Collections
{	
	public class ProductPhysicalModelColorantList : CRSC.BusinessEntityObjectList
	{
		//constructors
		public ProductPhysicalModelColorantList (CRSC.BusinessEntityObject owner, ArrayList colorants) : base (owner, colorants) { }

		//methods
		public ProductPhysicalModelColorant Add (ProductColorant colorant)
		{
			return (ProductPhysicalModelColorant) this.AddWrapper (colorant, typeof(BRAMENEX.LANTALIA.Standards.DataObjects.PhysicalModelColorant));
		}
		public ProductPhysicalModelColorant Add (ProductColorant colorant, double lowerBound, double upperBound)
		{
			// The bounds are set only after the wrapper has been added, so the entry is already in
			// the list with its initial bounds until the two assignments below run.
			ProductPhysicalModelColorant be = (ProductPhysicalModelColorant) this.AddWrapper (colorant, typeof(BRAMENEX.LANTALIA.Standards.DataObjects.PhysicalModelColorant));
			be.UpperBound = upperBound;
			be.LowerBound = lowerBound;
			return be;
		}
		/// <summary>
		/// Unlike the other Add overloads this one returns nothing; the caller already holds the
		/// object it passed in.
		/// </summary>
		public void Add (ProductPhysicalModelColorant be)
		{
			base.Add (be);
		}
		public void Remove (ProductPhysicalModelColorant be)
		{
			base.Remove (be);
		}
		public void Remove (string colorantName)
		{
			this.Remove (new object [] {colorantName});
		}

		public ProductPhysicalModelColorant this[int index]
		{
			get
			{
				return (ProductPhysicalModelColorant) base [index];
			}
		}
		public ProductPhysicalModelColorant this[string colorantName]
		{
			get
			{
				return (ProductPhysicalModelColorant) this[new object[] {colorantName}];
			}
		}

		protected override CRSC.BusinessEntityObject MakeBusinessEntityObject(CRSC.DataObject dataObject)
		{
			return new ProductPhysicalModelColorant((CRSD.PhysicalModelColorant) dataObject);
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

using System;
using System.Collections;
using CRSB = BRAMENEX.LANTALIA.Standards.BaseBEOL;
using CRSC = BRAMENEX.LANTALIA.Standards.Construction;
using CRSD = BRAMENEX.LANTALIA.Standards.DataObjects;
using CRSCD = BRAMENEX.LANTALIA.Standards.ColorDescriptors;

namespace BRAMENEX.LANTALIA.Standards.Collections
{	
	/// <summary>
	/// Wavelength-ranged list of BnPValues; each entry carries five coefficients, b0 to b4, at one
	/// wavelength.
	/// </summary>
	public class BnPValuesList : CRSB.RangedValuesList
	{
		//construction
		public BnPValuesList(BnPGeometry owner) : base(owner) { }
		public BnPValuesList(BnPGeometry owner, ArrayList bnpValues) : base(owner, bnpValues) {}
		//public parameterless constructor
		public BnPValuesList() {}
		public BnPValuesList(CRSCD.TRange range) : base(range)
		{}

		//method to determine if it is a ranged list or not
		protected override bool Ranged()
		{
			// Always ranged, so every entry is keyed by its wavelength whatever the owner.
			return true;
		}
		//every item added to the list must implement this method. This method must create the correct object.
		protected override void AddRangedValue(int element, params double[] values)
		{
			// Called by the base ranged list once per wavelength; the values array is passed on
			// unchanged to the BnPValues constructor.
			Add(new BnPValues(element,values));
		}

		//strict types for the list: Add method, overloaded
		public BnPValues Add(BnPValues item)
		{
			base.Add(item);
			return item;
		}
		public BnPValues Add(int wavelength)
		{
			// A bare wavelength gets all five coefficients set to zero.
			return(Add(wavelength,0,0,0,0,0));
		}
		public BnPValues Add(int wavelength, Double b0, Double b1, Double b2, Double b3,Double b4)
		{
			BnPValues g = new BnPValues(wavelength,b0,b1,b2,b3,b4);
			base.Add(g);
			return g;
		}

		protected override CRSC.BusinessEntityObject MakeBusinessEntityObject (CRSC.DataObject dataObject)
		{
			return new BnPValues((CRSD.BnPValues)dataObject);
		}
		//type safe properties for the list
		public BnPValues this[int index] 
		{
			get
			{
				return (BnPValues)base[index];
			}
		}
		public BnPValues this[object wavelength]
		{
			get
			{
				// The key is wrapped in a one-element array because lookups by key take an array
				// of key parts.
				return (BnPValues)base[new object[] {wavelength}];
			}
		}
		public BnPGeometry Owner
		{
			get
			{
				return (BnPGeometry)owner;
			}
		}
	}
}

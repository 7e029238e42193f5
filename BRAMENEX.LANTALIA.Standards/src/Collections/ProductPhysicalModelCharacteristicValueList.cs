/*
 * Holds the values of one physical-model characteristic as a RangedValuesList: one
 * ProductPhysicalModelCharacteristicValue per wavelength, with a single double each. Ranged()
 * tells the base whether the owning characteristic is ranged. AddRangedValue is the hook through
 * which the base creates entries when it fills the list from a range. Lookup by wavelength wraps
 * the key in a one-element object array.
 */
using System.Collections;
using CRSB = BRAMENEX.LANTALIA.Standards.BaseBEOL;
using CRSC = BRAMENEX.LANTALIA.Standards.Construction;
using CRSD = BRAMENEX.LANTALIA.Standards.DataObjects;
using CRSCD = BRAMENEX.LANTALIA.Standards.ColorDescriptors;

namespace BRAMENEX.LANTALIA.Standards.Collections
{	
	public class ProductPhysicalModelCharacteristicValueList : CRSB.RangedValuesList
	{
		public ProductPhysicalModelCharacteristicValueList (ProductPhysicalModelCharacteristic owner) : base (owner) {}
		public ProductPhysicalModelCharacteristicValueList (ProductPhysicalModelCharacteristic owner, ArrayList values) : base (owner, values) {}
		public ProductPhysicalModelCharacteristicValueList() {}
		public ProductPhysicalModelCharacteristicValueList(CRSCD.TRange range) : base(range) {}
		public ProductPhysicalModelCharacteristicValueList(CRSCD.TRange range, double[] values) : base(range, values) {}

		//need to see if this ranged or not
		protected override bool Ranged()
		{
			// A list with no owner counts as ranged; otherwise the owner's Ranged flag decides.
			// The parameter readers in ProductPhysicalModelCharacteristicList accept only
			// characteristics holding exactly one value.
			return (owner == null) ? true : ((ProductPhysicalModelCharacteristic)owner).Ranged;
		}

		//every item added to the list must implement this method. This method must create the correct object.
		protected override void AddRangedValue(int element, params double[] values)
		{
			// Only values[0] is used; further values are dropped and an empty array throws
			// IndexOutOfRangeException.
			Add(new ProductPhysicalModelCharacteristicValue(element, values[0]));
		}

		public ProductPhysicalModelCharacteristicValue Add(ProductPhysicalModelCharacteristicValue cv)
		{
			base.Add(cv);
			return cv;
		}

		public ProductPhysicalModelCharacteristicValue Add (int wavelength)
		{
			// The value defaults to 0.
			return Add (wavelength, 0);
		}
		public ProductPhysicalModelCharacteristicValue Add (int wavelength, double val)
		{
			ProductPhysicalModelCharacteristicValue characteristicValue = new ProductPhysicalModelCharacteristicValue (wavelength, val);
			base.Add (characteristicValue);
			return characteristicValue;
		}

		protected override CRSC.BusinessEntityObject MakeBusinessEntityObject (CRSC.DataObject dataObject)
		{
			// The DataObject must be a DataObjects.ProductPhysicalModelCharacteristicValue, or the
			// cast throws.
			return new ProductPhysicalModelCharacteristicValue ((CRSD.ProductPhysicalModelCharacteristicValue) dataObject);
		}

		//type safe properties for the list
		public ProductPhysicalModelCharacteristicValue this[int index] 
		{
			get
			{
				return (ProductPhysicalModelCharacteristicValue) base[index];
			}
		}
		public ProductPhysicalModelCharacteristicValue this[object wavelength]
		{
			get
			{
				return (ProductPhysicalModelCharacteristicValue) base[new object[] {wavelength}];
			}
		}
		public ProductPhysicalModelCharacteristic Owner
		{
			get
			{
				return (ProductPhysicalModelCharacteristic) owner;
			}
		}
	}
}

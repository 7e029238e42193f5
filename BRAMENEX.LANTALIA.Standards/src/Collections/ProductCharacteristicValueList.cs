using System.Collections;
using CRSB = BRAMENEX.LANTALIA.Standards.BaseBEOL;
using CRSC = BRAMENEX.LANTALIA.Standards.Construction;
using CRSD = BRAMENEX.LANTALIA.Standards.DataObjects;
using CRSCD = BRAMENEX.LANTALIA.Standards.ColorDescriptors;

namespace BRAMENEX.LANTALIA.Standards.Collections
{	
	public class ProductCharacteristicValueList : CRSB.RangedValuesList
	{
		public ProductCharacteristicValueList (ProductCharacteristic owner) : base (owner) {}
		public ProductCharacteristicValueList (ProductCharacteristic owner, ArrayList values) : base (owner, values) {}
		public ProductCharacteristicValueList() {}
		public ProductCharacteristicValueList(CRSCD.TRange range) : base(range) {}
		public ProductCharacteristicValueList(CRSCD.TRange range, double[] values) : base(range, values) {}

		//need to see if this ranged or not
		protected override bool Ranged()
		{
			// Without an owner the list counts as ranged; otherwise it follows the owner's Ranged
			// flag.
			return (owner == null) ? true : ((ProductCharacteristic)owner).Ranged;
		}

		//every item added to the list must implement this method. This method must create the correct object.
		protected override void AddRangedValue(int element, params double[] values)
		{
			// Only the first value is used; extra values are ignored and an empty array throws
			// IndexOutOfRangeException.
			Add(new ProductCharacteristicValue(element, values[0]));
		}

		//methods to add etc..
		public ProductCharacteristicValue Add(ProductCharacteristicValue cv)
		{
			base.Add(cv);
			return cv;
		}

		public ProductCharacteristicValue Add (int wavelength)
		{
			// The value defaults to 0.
			return Add (wavelength, 0);
		}
		public ProductCharacteristicValue Add (int wavelength, double val)
		{
			ProductCharacteristicValue characteristicValue = new ProductCharacteristicValue (wavelength, val);
			base.Add (characteristicValue);
			return characteristicValue;
		}

		protected override CRSC.BusinessEntityObject MakeBusinessEntityObject (CRSC.DataObject dataObject)
		{
			return new ProductCharacteristicValue ((CRSD.CharacteristicValue) dataObject);
		}

		/// <summary>
		/// Internal alias of Owner; both cast the same owner field.
		/// </summary>
		internal ProductCharacteristic ProductCharacteristic
		{	
			get 
			{ 
				return (ProductCharacteristic)owner; 
			}
		}

		//methods
		public double[] ToDoubleArray()
		{
			// Values are copied in index order, so position i of the result matches this[i]; an
			// empty list gives an empty array.
			double[] fltList = new double[Count];
			for (int i = 0; i < this.Count; i++)
			{
				fltList[i] = this[i].Value;
			}
			return fltList;
		}

		//type safe properties for the list
		public ProductCharacteristicValue this[int index] 
		{
			get
			{
				return (ProductCharacteristicValue) base[index];
			}
		}

		public ProductCharacteristicValue this[object wavelength]
		{
			get
			{
				return (ProductCharacteristicValue) base[new object[] {wavelength}];
			}
		}
		public ProductCharacteristic Owner
		{
			get
			{
				return (ProductCharacteristic) owner;
			}
		}
	}
}

/*
 * Typed list of product characteristics keyed by their type string. The Add overloads create a
 * ProductCharacteristic from a string or a Types value, with or without the ranged flag, and
 * append it through the base Add. Lookup and removal wrap the type string in a one-element object
 * array for the base. Enum arguments are turned into strings with
 * ProductCharacteristic.TypeToString, so the string and enum forms reach the same key. The owner
 * is read back as a ProductColorantGeometry.
 */
using System.Collections;
using CRSB = BRAMENEX.LANTALIA.Standards.BaseBEOL;
using CRSC = BRAMENEX.LANTALIA.Standards.Construction;
using CRSD = BRAMENEX.LANTALIA.Standards.DataObjects;

namespace BRAMENEX.LANTALIA.Standards.Collections
{	
	public class ProductCharacteristicList : CRSC.BusinessEntityObjectList
	{
		public ProductCharacteristicList (CRSC.BusinessEntityObject owner, ArrayList Characteristics) : base (owner, Characteristics) { }
		public ProductCharacteristic Add (ProductCharacteristic be)
		{
			base.Add (be);
			return be;
		}
		public ProductCharacteristic Add (string type)
		{
			ProductCharacteristic be = new ProductCharacteristic (type);
			base.Add (be);
			return be;
		}
		public ProductCharacteristic Add (ProductCharacteristic.Types type)
		{
			ProductCharacteristic be = new ProductCharacteristic (type);
			base.Add (be);
			return be;
		}
		public ProductCharacteristic Add (string type, bool ranged)
		{
			ProductCharacteristic be = new ProductCharacteristic (type, ranged);
			base.Add (be);
			return be;
		}
		public ProductCharacteristic Add (ProductCharacteristic.Types type, bool ranged)
		{
			ProductCharacteristic be = new ProductCharacteristic (type, ranged);
			base.Add (be);
			return be;
		}
		public void Remove (string type)
		{
			Remove(new object[] {type});
		}
		public void Remove (ProductCharacteristic.Types type)
		{
			// Converting first means Remove(Types.X) and Remove(TypeToString(Types.X)) remove the
			// same entry.
			Remove(new object[] {ProductCharacteristic.TypeToString(type)});
		}
		public void Remove (ProductCharacteristic be)
		{
			base.Remove(be);
		}

		public ProductCharacteristic this[string type]
		{
			get
			{
				return (ProductCharacteristic) this[new object[] {type}];
			}
		}
		public ProductCharacteristic this[ProductCharacteristic.Types type]
		{
			get
			{
				return (ProductCharacteristic) this[new object[] {ProductCharacteristic.TypeToString(type)}];
			}
		}
		public ProductCharacteristic this[int index]
		{
			get
			{
				return (ProductCharacteristic) base[index];
			}
		}

		protected override CRSC.BusinessEntityObject MakeBusinessEntityObject (CRSC.DataObject dataObject)
		{
			// The DataObject must be a DataObjects.Characteristic, or the cast throws
			// InvalidCastException.
			return new ProductCharacteristic ((CRSD.Characteristic) dataObject);
		}
		public ProductColorantGeometry Owner
		{
			get
			{
				// Throws InvalidCastException if the list was built with an owner of another type.
				return (ProductColorantGeometry) owner;
			}
		}
	}
}

/*
 * Typed list of covariances, each keyed by a colorant name and a characteristic type. The key pair
 * is passed to the base indexer and Remove as a two-element object array, colorant name first. Its
 * owner is read back as a ProductCharacteristicValue.
 */
using System.Collections;
using CRSB = BRAMENEX.LANTALIA.Standards.BaseBEOL;
using CRSC = BRAMENEX.LANTALIA.Standards.Construction;
using CRSD = BRAMENEX.LANTALIA.Standards.DataObjects;

namespace BRAMENEX.LANTALIA.Standards.Collections
{	
	public class ProductCoVarianceList : CRSC.BusinessEntityObjectList
	{
		public ProductCoVarianceList(CRSC.BusinessEntityObject owner, ArrayList CoVariances) : base (owner, CoVariances) { }
		public ProductCoVariance Add(ProductCoVariance be)
		{
			base.Add(be);
			return be;
		}
		public ProductCoVariance Add(string colorantName, string characteristicType, double val)
		{
			// The entry is created from the two key strings and the value, then appended through
			// the base Add.
			ProductCoVariance be = new ProductCoVariance(colorantName,characteristicType, val);
			base.Add(be);
			return be;
		}
		public void Remove(string colorantName, string characteristicType)
		{
			this.Remove(new object[] {colorantName,characteristicType});
		}
		public void Remove(ProductCoVariance be)
		{
			base.Remove(be);
		}

		public ProductCoVariance this[string colorantName, string characteristicType]
		{
			get
			{
				return (ProductCoVariance)
					this[new object[] {colorantName, characteristicType}];
			}
		}

		public ProductCoVariance this[int index]
		{
			get
			{
				return (ProductCoVariance) base[index];
			}
		}

		protected override CRSC.BusinessEntityObject MakeBusinessEntityObject(CRSC.DataObject dataObject)
		{
			// The DataObject must be a DataObjects.CoVariance, or the cast throws.
			return new ProductCoVariance((CRSD.CoVariance) dataObject);
		}
		public ProductCharacteristicValue Owner
		{
			get
			{
				return (ProductCharacteristicValue) owner;
			}
		}
	}
}

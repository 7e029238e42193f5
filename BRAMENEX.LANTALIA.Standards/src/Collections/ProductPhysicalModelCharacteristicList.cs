/*
 * Typed list of physical-model characteristics keyed by type string and owned by a
 * ProductPhysicalModelGeometry. Enum types go through TypeToString before the base lookup, so both
 * forms reach the same key. GetSaundersonParameters and GetfThetaParameter find characteristics by
 * their Types value and read the single value of each. A parameter counts as present only when its
 * characteristic exists and holds exactly one value, meaning it was stored unranged.
 */
using System;
using System.Collections;
using CRSB = BRAMENEX.LANTALIA.Standards.BaseBEOL;
using CRSC = BRAMENEX.LANTALIA.Standards.Construction;
using CRSD = BRAMENEX.LANTALIA.Standards.DataObjects;

namespace BRAMENEX.LANTALIA.Standards.Collections
{	
	public class ProductPhysicalModelCharacteristicList : CRSC.BusinessEntityObjectList
	{
		public ProductPhysicalModelCharacteristicList (CRSC.BusinessEntityObject owner, ArrayList ProductPMCharacteristics) : base (owner, ProductPMCharacteristics) { }

		public ProductPhysicalModelCharacteristic Add (ProductPhysicalModelCharacteristic be)
		{
			base.Add (be);
			return be;
		}
		public ProductPhysicalModelCharacteristic Add (string type)
		{
			ProductPhysicalModelCharacteristic be = new ProductPhysicalModelCharacteristic (type);
			base.Add (be);
			return be;
		}
		public ProductPhysicalModelCharacteristic Add (ProductPhysicalModelCharacteristic.Types type)
		{
			ProductPhysicalModelCharacteristic be = new ProductPhysicalModelCharacteristic (type);
			base.Add (be);
			return be;
		}
		public ProductPhysicalModelCharacteristic Add (string type, bool ranged )
		{
			ProductPhysicalModelCharacteristic be = new ProductPhysicalModelCharacteristic (type, ranged);
			base.Add (be);
			return be;
		}
		public ProductPhysicalModelCharacteristic Add (ProductPhysicalModelCharacteristic.Types type, bool ranged )
		{
			ProductPhysicalModelCharacteristic be = new ProductPhysicalModelCharacteristic (type, ranged);
			base.Add (be);
			return be;
		}

		/// <summary>
		/// All three characteristics are checked before any out value is written, so on failure
		/// nothing reaches the caller's variables. A missing or multi-valued alpha throws
		/// ApplicationException, while K1 or K2 throw ArgumentException, so a caller catching
		/// failures must handle both types. With alpha, K1 and K2 stored as one value each, say
		/// 0.04, 0.6 and 0.4, the method returns exactly those three numbers.
		/// </summary>
		public void GetSaundersonParameters(out double alpha, out double k1, out double k2)
		{
			//very rough, but leave those checks up to the end user
			ProductPhysicalModelCharacteristic SAlpha = (this[ProductPhysicalModelCharacteristic.Types.SaundersonAlpha]);
			if(SAlpha == null || SAlpha.Values.Count != 1) throw new ApplicationException("Unranged Saunderson Alpha not found");
			
			ProductPhysicalModelCharacteristic SK1 = (this[ProductPhysicalModelCharacteristic.Types.SaundersonK1]);
			if(SK1 == null || SK1.Values.Count != 1) throw new ArgumentException("Unranged Saunderson K1 not found");

			ProductPhysicalModelCharacteristic SK2 = (this[ProductPhysicalModelCharacteristic.Types.SaundersonK2]);
			if(SK2 == null || SK2.Values.Count != 1) throw new ArgumentException("Unranged Saunderson K2 not found");

			alpha = SAlpha.Values[0].Value;
			k1 = SK1.Values[0].Value;
			k2 = SK2.Values[0].Value;
		}
		public double GetfThetaParameter()
		{
			// Same rule as the Saunderson values: exactly one value, else ApplicationException, so
			// a ranged fTheta holding one value per wavelength is rejected.
			ProductPhysicalModelCharacteristic fTheta = (this[ProductPhysicalModelCharacteristic.Types.fTheta]);
			if(fTheta == null || fTheta.Values.Count != 1) throw new ApplicationException("Unranged fTheta not found");
			return fTheta.Values[0].Value;
		}

		public void Remove (string type)
		{
			Remove(new object[] {type});
		}
		public void Remove (ProductPhysicalModelCharacteristic.Types type)
		{
			// Converting the enum first means Remove(Types.X) reaches the same entry as
			// Remove(TypeToString(Types.X)).
			Remove(new object[] {ProductPhysicalModelCharacteristic.TypeToString(type)});
		}
		public void Remove (ProductPhysicalModelCharacteristic be)
		{
			base.Remove(be);
		}

		public ProductPhysicalModelCharacteristic this[string type]
		{
			get
			{
				return (ProductPhysicalModelCharacteristic) this[new object[] {type}];
			}
		}
		public ProductPhysicalModelCharacteristic this[ProductPhysicalModelCharacteristic.Types type]
		{
			get
			{
				return (ProductPhysicalModelCharacteristic) this[new object[] {ProductPhysicalModelCharacteristic.TypeToString(type)}];
			}
		}
		public ProductPhysicalModelCharacteristic this[int index]
		{
			get
			{
				return (ProductPhysicalModelCharacteristic) base[index];
			}
		}

		protected override CRSC.BusinessEntityObject MakeBusinessEntityObject (CRSC.DataObject dataObject)
		{
			// The DataObject must be a DataObjects.ProductPhysicalModelCharacteristic, or the cast
			// throws.
			return new ProductPhysicalModelCharacteristic ((CRSD.ProductPhysicalModelCharacteristic) dataObject);
		}

		public ProductPhysicalModelGeometry Owner
		{
			get
			{
				return (ProductPhysicalModelGeometry) owner;
			}
		}
	}
}

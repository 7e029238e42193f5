/*
 * Typed list of a product's colorants keyed by colorant name. Add either appends a given colorant
 * or builds one from name, type (string or Types), density and pigment code. The name-based
 * indexer and Remove pass the name to the base as a one-element object array.
 */
using System.Collections;
using CRSB = BRAMENEX.LANTALIA.Standards.BaseBEOL;
using CRSC = BRAMENEX.LANTALIA.Standards.Construction;
using CRSD = BRAMENEX.LANTALIA.Standards.DataObjects;

namespace BRAMENEX.LANTALIA.Standards.Collections
{	
	public class ProductColorantList : CRSC.BusinessEntityObjectList
	{
		//constructors
		public ProductColorantList (CRSC.BusinessEntityObject owner, ArrayList Colorants) : base(owner, Colorants) { }

		//methods
		public ProductColorant Add (ProductColorant be)
		{
			base.Add (be);
			return be;
		}
		public ProductColorant Add (string name, string type, double density, string pigmentCode)
		{
			// The string and Types overloads differ only in which ProductColorant constructor
			// receives the type.
			ProductColorant be = new ProductColorant (name, type, density, pigmentCode);
			base.Add (be);
			return be;
		}
		public ProductColorant Add (string name, ProductColorant.Types type, double density, string pigmentCode)
		{
			ProductColorant be = new ProductColorant (name, type, density, pigmentCode);
			base.Add (be);
			return be;
		}
		public void Remove (ProductColorant be)
		{
			base.Remove(be);
		}
		public void Remove (string colorantName)
		{
			Remove(new object[] {colorantName});
		}

		public ProductColorant this[int index]
		{
			get
			{
				return (ProductColorant) base[index];
			}
		}
		public ProductColorant this[string colorantName]
		{
			get
			{
				return (ProductColorant) this[new object[] {colorantName}];
			}
		}

		protected override CRSC.BusinessEntityObject MakeBusinessEntityObject(CRSC.DataObject dataObject)
		{
			// The DataObject must be a DataObjects.Colorant, or the cast throws.
			return new ProductColorant ((CRSD.Colorant) dataObject);
		}
		public Product Owner
		{
			get
			{
				return (Product) owner;
			}
		}
	}
}

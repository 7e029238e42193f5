/*
 * Typed list of a product's physical models keyed by model name. Add builds a model from a name or
 * a Types value plus a base colorant name. Lookup and removal by name or type go to the base as a
 * one-element object array. ProductPhysicalModel.TypeToString turns a Types value into its string,
 * so both forms reach the same key.
 */
using System.Collections;
using CRSB = BRAMENEX.LANTALIA.Standards.BaseBEOL;
using CRSC = BRAMENEX.LANTALIA.Standards.Construction;
using CRSD = BRAMENEX.LANTALIA.Standards.DataObjects;

namespace BRAMENEX.LANTALIA.Standards.Collections
{	
	public class ProductPhysicalModelList : CRSC.BusinessEntityObjectList
	{
		//constructors
		public ProductPhysicalModelList(CRSC.BusinessEntityObject owner, ArrayList PhysicalModels) : base(owner, PhysicalModels) { }

		//methods
		public ProductPhysicalModel Add(ProductPhysicalModel be)
		{
			base.Add(be);
			return be;
		}
		public ProductPhysicalModel Add(string name, string baseColorantName)
		{
			// The base colorant name is passed to the constructor as given; nothing in this method
			// checks it against the product's colorants.
			ProductPhysicalModel be = new ProductPhysicalModel(name, baseColorantName);
			base.Add(be);
			return be;
		}
		public ProductPhysicalModel Add(ProductPhysicalModel.Types type, string baseColorantName)
		{
			ProductPhysicalModel be = new ProductPhysicalModel(type, baseColorantName);
			base.Add(be);
			return be;
		}
		public void Remove(ProductPhysicalModel be)
		{
			base.Remove(be);
		}
		public void Remove(string physicalModelName)
		{
			this.Remove(new object[] {physicalModelName});
		}
		public void Remove(ProductPhysicalModel.Types type)
		{
			// Remove(Types.X) therefore removes the model that this[TypeToString(Types.X)]
			// returns.
			this.Remove(new object[] {ProductPhysicalModel.TypeToString(type)});
		}

		public ProductPhysicalModel this[int index]
		{
			get 
			{
				return (ProductPhysicalModel) base[index];
			}
		}
		public ProductPhysicalModel this[string physicalModelName] 
		{
			get
			{
				return (ProductPhysicalModel) this[new object[] {physicalModelName}];
			}
		}
		public ProductPhysicalModel this[ProductPhysicalModel.Types type] 
		{
			get
			{
				return (ProductPhysicalModel) this[new object[] {ProductPhysicalModel.TypeToString(type)}];
			}
		}

		protected override CRSC.BusinessEntityObject MakeBusinessEntityObject(CRSC.DataObject dataObject)
		{
			// The DataObject must be a DataObjects.PhysicalModel, or the cast throws.
			return new ProductPhysicalModel((CRSD.PhysicalModel) dataObject);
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

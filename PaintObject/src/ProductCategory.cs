/*
 * Holds a ProductCategory with a number and a description, both kept as text and added to the
 * PropertyObject properties. They appear at positions 0 and 1 of the int indexer and under their
 * names in the case-insensitive string indexer. Higher positions shift down by two to reach the
 * base class. A string-array cast fills a new instance from name=value entries.
 */
using System;
using Conversion;
using BaseObject;

namespace PaintObject
{
	[Serializable]
	public class ProductCategory : PropertyObject
	{
		/// <summary>
		/// Returns a new empty ProductCategoryList taken from the active map.
		/// </summary>
		public override object EmptyList {
			get {
				return ObjectMap.ActiveMap.ListProductCategory;
			}
		}
	
		/// <summary>
		/// Both values start as empty strings. The holder is Serializable so that it doesn't stop
		/// the outer object from being serialized.
		/// </summary>
		private Property property = new Property();
		
        [Serializable]
		private class Property
		{
			public string ProductCategoryNumber = string.Empty;
			public string ProductCategoryDescription = string.Empty;
		}
		
    /// <summary>
	/// Initializes a new instance of the <see cref="ProductCategory"/> class.
	/// </summary>
		protected ProductCategory() { }
    
		
		/// <summary>
		/// Creates a new <see cref="ProductCategory"/> instance.
		/// </summary>
		public static ProductCategory CreateProductCategory() { return new ProductCategory(); }
    
		
		
		
		/// <summary>
		/// Index 0 is the number and index 1 the description. Index 3, for example, reads base[1].
		/// </summary>
		public override object this[int index] 	
		{
			get
			{
				
				switch (index) {
					case 0:
						return this.ProductCategoryNumber;
					case 1:
						return this.ProductCategoryDescription;
					default :
						return base[index - 2];
				}
				
			}
			set
			{
				
				switch (index) {
					case 0:
						ProductCategoryNumber = Conversion.Convert.ToString(value);
						break;
					case 1:
						ProductCategoryDescription = Conversion.Convert.ToString(value);
						break;
					default :
						base[index - 2] = value;
						break;
				}
				
			}
		}
			
		public override object this[string name] 
		{
			
			get
			{
				
				// Matching ignores case. Unknown names fall through to the base class.
				switch (name.ToLower()) {
					case "productcategorynumber":
						return this.ProductCategoryNumber;
					case "productcategorydescription":
						return this.ProductCategoryDescription;
					default:
						return base[name];
				}
				
			}
			set
			{
		
				switch (name.ToLower()) {
					case "productcategorynumber":
						this.ProductCategoryNumber = Conversion.Convert.ToString(value);
						break;
					case "productcategorydescription":
						this.ProductCategoryDescription = Conversion.Convert.ToString(value);
						break;
					default:
						base[name] = value;
						break;	
				}
			}
		}
			
    
		public override int Count {
			get {
				// Two own properties plus the base count, which matches the index shift of two.
				return 2 + base.Count;
			}
		}
    
		
		public virtual string ProductCategoryNumber {
			get {
				return property.ProductCategoryNumber;
			}
			set {
				property.ProductCategoryNumber = value;
				
			}
		}
    
    
		
		
		public virtual string ProductCategoryDescription {
			get {
				return property.ProductCategoryDescription;
			}
			set {
				property.ProductCategoryDescription = value;
				
			}
		}
    
    
		
		
		
		
		
		
    
		
		public override string GetName(int index) {
			switch (index) {
				case 0:
					return "ProductCategoryNumber";
				case 1:
					return "ProductCategoryDescription";
				default :
					return base.GetName(index - 2);
			}
		}
		
    /// <summary>
	/// Implicit cast from String Array to ProductCategory.
	/// </summary>
	/// <param name="s">Name=value pairs to be set on the object</param>
	/// <returns>ProductCategory holding the given values.</returns>
		public static implicit operator ProductCategory(string[] s) {
			// Entries that split on '=' into exactly two parts are set by name:
			// "ProductCategoryNumber=12" sets the number. Other entries are skipped without error.
			ProductCategory o = ObjectMap.ActiveMap.ProductCategory;

			foreach (string sTxtnameValue in s) {
				string[] nv = sTxtnameValue.Split(new char[]{'='});
				if (nv.Length == 2) { o[nv[0]] = nv[1]; }
			}

			return o;
		}
		
		
	}
}

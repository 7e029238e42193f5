/*
 * Holds a product's catalog description as seventeen string values, from name and brand through
 * product family, category, bar code, status, unit of measure, MSDS number, weight, size and
 * product id, stored in a private Property instance. Each value can be reached by property, by
 * position or by case-insensitive name. Positions from 17 up, and names not listed here, are
 * passed on to SysObject. Count and GetName describe the same positions, so generic code can walk
 * every value. An implicit conversion builds an item from name=value strings.
 */
using System;
using Conversion;
using BaseObject;
using UniversalObject;
using Convert = Conversion.Convert;

namespace PaintObject {
	
	[Serializable]
	public class MarketingItem : SysObject {
		/// <summary>
		/// Every property forwards to the matching field in property; none of them validates or
		/// trims the value.
		/// </summary>
		public virtual string Name { 
			get { return property.Name; } 
			set { property.Name = value; } 
		}		
		public virtual string BrandNumber { 
			get { return property.BrandNumber; } 
			set { property.BrandNumber = value; } 
		}		
		public virtual string BrandDescription { 
			get { return property.BrandDescription; } 
			set { property.BrandDescription = value; } 
		}		
		public virtual string ProductFamilyNumber { 
			get { return property.ProductFamilyNumber; } 
			set { property.ProductFamilyNumber = value; } 
		}		
		public virtual string ProductFamilyDescription { 
			get { return property.ProductFamilyDescription; } 
			set { property.ProductFamilyDescription = value; } 
		}		
		public virtual string ProductCategoryNumber { 
			get { return property.ProductCategoryNumber; } 
			set { property.ProductCategoryNumber = value; } 
		}		
		public virtual string ProductCategoryDescription { 
			get { return property.ProductCategoryDescription; } 
			set { property.ProductCategoryDescription = value; } 
		}		
		public virtual string BarCode { 
			get { return property.BarCode; } 
			set { property.BarCode = value; } 
		}		
		/// <summary>
		/// CreateDate is kept as text like the other fields, so the stored form is whatever string
		/// was assigned.
		/// </summary>
		public virtual string CreateDate { 
			get { return property.CreateDate; } 
			set { property.CreateDate = value; } 
		}		
		public virtual string Description { 
			get { return property.Description; } 
			set { property.Description = value; } 
		}		
		public virtual string Status { 
			get { return property.Status; } 
			set { property.Status = value; } 
		}		
		public virtual string UnitOfMeasure { 
			get { return property.UnitOfMeasure; } 
			set { property.UnitOfMeasure = value; } 
		}		
		/// <summary>
		/// InventoryItem has a property with the same name, so both types answer to
		/// "marketingitemnumber" in their name indexers.
		/// </summary>
		public virtual string MarketingItemNumber { 
			get { return property.MarketingItemNumber; } 
			set { property.MarketingItemNumber = value; } 
		}		
		public virtual string MSDSNumber { 
			get { return property.MSDSNumber; } 
			set { property.MSDSNumber = value; } 
		}		
		/// <summary>
		/// NetWeight and Size are strings as well, so any numeric meaning must be parsed by the
		/// caller.
		/// </summary>
		public virtual string NetWeight { 
			get { return property.NetWeight; } 
			set { property.NetWeight = value; } 
		}		
		public virtual string Size { 
			get { return property.Size; } 
			set { property.Size = value; } 
		}		
		public virtual string ProductId { 
			get { return property.ProductId; } 
			set { property.ProductId = value; } 
		}		
		
		/// <summary>
		/// Supplies the list type that matches this item, taken from the active map.
		/// </summary>
		public override object EmptyList {
			get {
				return ObjectMap.ActiveMap.ListMarketingItem;
			}
		}
				
		/// <summary>
		/// All seventeen fields start as the empty string, so a fresh item returns "" for each
		/// local value.
		/// </summary>
		[Serializable]
		private class Property {
			public string Name = string.Empty;		
			public string BrandNumber = string.Empty;		
			public string BrandDescription = string.Empty;		
			public string ProductFamilyNumber = string.Empty;		
			public string ProductFamilyDescription = string.Empty;		
			public string ProductCategoryNumber = string.Empty;		
			public string ProductCategoryDescription = string.Empty;		
			public string BarCode = string.Empty;		
			public string CreateDate = string.Empty;		
			public string Description = string.Empty;		
			public string Status = string.Empty;		
			public string UnitOfMeasure = string.Empty;		
			public string MarketingItemNumber = string.Empty;		
			public string MSDSNumber = string.Empty;		
			public string NetWeight = string.Empty;		
			public string Size = string.Empty;		
			public string ProductId = string.Empty;		
		}
		private Property property = new Property();
		
		/// <summary>
		/// Position order here must match GetName and the name indexer; for example, index 12 is
		/// MarketingItemNumber and index 19 reads base[2].
		/// </summary>
		public override object this[int index] {
			get {
				switch(index) {
					case 0: return Name;
					case 1: return BrandNumber;
					case 2: return BrandDescription;
					case 3: return ProductFamilyNumber;
					case 4: return ProductFamilyDescription;
					case 5: return ProductCategoryNumber;
					case 6: return ProductCategoryDescription;
					case 7: return BarCode;
					case 8: return CreateDate;
					case 9: return Description;
					case 10: return Status;
					case 11: return UnitOfMeasure;
					case 12: return MarketingItemNumber;
					case 13: return MSDSNumber;
					case 14: return NetWeight;
					case 15: return Size;
					case 16: return ProductId;
					default: return base[index - 17];
				}
			}
			// Every local slot stores Convert.ToString of the value, so a number assigned to slot
			// 14 is kept in text form.
			set {
				switch(index) {
					case 0: Name = Convert.ToString(value); break;
					case 1: BrandNumber = Convert.ToString(value); break;
					case 2: BrandDescription = Convert.ToString(value); break;
					case 3: ProductFamilyNumber = Convert.ToString(value); break;
					case 4: ProductFamilyDescription = Convert.ToString(value); break;
					case 5: ProductCategoryNumber = Convert.ToString(value); break;
					case 6: ProductCategoryDescription = Convert.ToString(value); break;
					case 7: BarCode = Convert.ToString(value); break;
					case 8: CreateDate = Convert.ToString(value); break;
					case 9: Description = Convert.ToString(value); break;
					case 10: Status = Convert.ToString(value); break;
					case 11: UnitOfMeasure = Convert.ToString(value); break;
					case 12: MarketingItemNumber = Convert.ToString(value); break;
					case 13: MSDSNumber = Convert.ToString(value); break;
					case 14: NetWeight = Convert.ToString(value); break;
					case 15: Size = Convert.ToString(value); break;
					case 16: ProductId = Convert.ToString(value); break;
					default: base[index - 17] = value; break;
				}
			}
		}
		
		/// <summary>
		/// Matching uses the lowercased name, so "BarCode", "barcode" and "BARCODE" are equivalent;
		/// names not listed fall through to SysObject's indexer.
		/// </summary>
		public override object this[string name] {
		 	get {
		 		switch(name.ToLower()) {
					case "name": return Name;
					case "brandnumber": return BrandNumber;
					case "branddescription": return BrandDescription;
					case "productfamilynumber": return ProductFamilyNumber;
					case "productfamilydescription": return ProductFamilyDescription;
					case "productcategorynumber": return ProductCategoryNumber;
					case "productcategorydescription": return ProductCategoryDescription;
					case "barcode": return BarCode;
					case "createdate": return CreateDate;
					case "description": return Description;
					case "status": return Status;
					case "unitofmeasure": return UnitOfMeasure;
					case "marketingitemnumber": return MarketingItemNumber;
					case "msdsnumber": return MSDSNumber;
					case "netweight": return NetWeight;
					case "size": return Size;
					case "productid": return ProductId;
					default: return base[name];
		 		}
		 	}
		 	// Uses the same names as the getter, and a value for an unknown name is handed to the
		 	// base setter unchanged.
		 	set  {
		 		switch(name.ToLower()) {
					case "name": Name = Convert.ToString(value); break;
					case "brandnumber": BrandNumber = Convert.ToString(value); break;
					case "branddescription": BrandDescription = Convert.ToString(value); break;
					case "productfamilynumber": ProductFamilyNumber = Convert.ToString(value); break;
					case "productfamilydescription": ProductFamilyDescription = Convert.ToString(value); break;
					case "productcategorynumber": ProductCategoryNumber = Convert.ToString(value); break;
					case "productcategorydescription": ProductCategoryDescription = Convert.ToString(value); break;
					case "barcode": BarCode = Convert.ToString(value); break;
					case "createdate": CreateDate = Convert.ToString(value); break;
					case "description": Description = Convert.ToString(value); break;
					case "status": Status = Convert.ToString(value); break;
					case "unitofmeasure": UnitOfMeasure = Convert.ToString(value); break;
					case "marketingitemnumber": MarketingItemNumber = Convert.ToString(value); break;
					case "msdsnumber": MSDSNumber = Convert.ToString(value); break;
					case "netweight": NetWeight = Convert.ToString(value); break;
					case "size": Size = Convert.ToString(value); break;
					case "productid": ProductId = Convert.ToString(value); break;
					default: base[name] = value; break;
		 		}
		 	}
		}
		
		/// <summary>
		/// Adds 17 local values to the base's count; for example, a base Count of 3 gives 20.
		/// </summary>
		public override int Count { 
			get { return 17 + base.Count; } 
		}

		/// <summary>
		/// Returns the property name for a position, in the same casing as the C# properties;
		/// beyond 16 the base supplies the name for index - 17.
		/// </summary>
		public override string GetName(int index) {
			switch(index) {
				case 0: return "Name";
				case 1: return "BrandNumber";
				case 2: return "BrandDescription";
				case 3: return "ProductFamilyNumber";
				case 4: return "ProductFamilyDescription";
				case 5: return "ProductCategoryNumber";
				case 6: return "ProductCategoryDescription";
				case 7: return "BarCode";
				case 8: return "CreateDate";
				case 9: return "Description";
				case 10: return "Status";
				case 11: return "UnitOfMeasure";
				case 12: return "MarketingItemNumber";
				case 13: return "MSDSNumber";
				case 14: return "NetWeight";
				case 15: return "Size";
				case 16: return "ProductId";
				default: return base.GetName(index - 17);
			}
		}
		/// <summary>
		/// Protected, so code outside the hierarchy uses CreateMarketingItem.
		/// </summary>
		protected MarketingItem() {}
		
		public static MarketingItem CreateMarketingItem() {
			return new MarketingItem();
		}
		
		/// <summary>
		/// Splits each string on '=' and applies only exact name=value pairs through the name
		/// indexer. For example, {"Name=Gloss White", "Size=1 gal", "bad"} sets Name and Size and
		/// ignores "bad". A value that itself contains '=' yields three parts and is dropped. The
		/// item comes from ObjectMap.ActiveMap.MarketingItem.
		/// </summary>
		public static implicit operator MarketingItem(string[] s) {
			MarketingItem o = ObjectMap.ActiveMap.MarketingItem;
			foreach (string str in s) {
				string[] nv = str.Split("=".ToCharArray());
				if (nv.Length == 2)
					o[nv[0]] = nv[1];
			}
			return o;
		}
	}
}

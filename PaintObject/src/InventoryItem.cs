/*
 * Represents a stock record as a set of named, indexable values: nine properties covering a
 * marketing item number, cost, price, on-hand, open, desired and on-order quantities and two
 * flags, all stored in a private Property instance. Further values are delegated to SysObject. The
 * integer indexer, the name indexer, Count and GetName share one numbering, in which slots 0-8 are
 * local and slot 9 upward maps to base slot 0 upward. Setters coerce incoming values through
 * Conversion.Convert, which lets string input such as the name=value pairs of the implicit
 * conversion fill typed fields.
 */
using System;
using Conversion;
using BaseObject;
using UniversalObject;
using Convert = Conversion.Convert;

namespace PaintObject {
	
	[Serializable]
	public class InventoryItem : SysObject {
		/// <summary>
		/// Every property here forwards to the matching field of the private property instance,
		/// which holds all of this class's own values.
		/// </summary>
		public virtual string MarketingItemNumber { 
			get { return property.MarketingItemNumber; } 
			set { property.MarketingItemNumber = value; } 
		}		
		public virtual double OwnCost { 
			get { return property.OwnCost; } 
			set { property.OwnCost = value; } 
		}		
		public virtual double OwnPrice { 
			get { return property.OwnPrice; } 
			set { property.OwnPrice = value; } 
		}		
		public virtual double QuantityOnHand { 
			get { return property.QuantityOnHand; } 
			set { property.QuantityOnHand = value; } 
		}		
		public virtual bool IsSelected { 
			get { return property.IsSelected; } 
			set { property.IsSelected = value; } 
		}		
		public virtual bool IsStockingUnit { 
			get { return property.IsStockingUnit; } 
			set { property.IsStockingUnit = value; } 
		}		
		public virtual double OpenQuantity { 
			get { return property.OpenQuantity; } 
			set { property.OpenQuantity = value; } 
		}		
		public virtual double DesiredQuantity { 
			get { return property.DesiredQuantity; } 
			set { property.DesiredQuantity = value; } 
		}		
		public virtual double OnOrderQuantity { 
			get { return property.OnOrderQuantity; } 
			set { property.OnOrderQuantity = value; } 
		}		
		
		/// <summary>
		/// Supplies the list type that matches this item, taken from the active map.
		/// </summary>
		public override object EmptyList {
			get {
				return ObjectMap.ActiveMap.ListInventoryItem;
			}
		}
				
		/// <summary>
		/// Field defaults are zero, false and the empty string, so a new item reads these values
		/// before any assignment.
		/// </summary>
		[Serializable]
		private class Property {
			public double OwnCost = 0.0;		
			public double OwnPrice = 0.0;		
			public double QuantityOnHand = 0.0;		
			public bool IsSelected = false;		
			public bool IsStockingUnit = false;		
			public double OpenQuantity = 0.0;		
			public double DesiredQuantity = 0.0;		
			public double OnOrderQuantity = 0.0;		
			public string MarketingItemNumber = string.Empty;		
		}
		private Property property = new Property();
		
		/// <summary>
		/// Slots 0-8 follow GetName's order, and any other index is shifted down by 9 for the base
		/// class; for example, index 11 reads base[2]. Adding a property means updating both
		/// indexers, Count and GetName together and changing the offset 9.
		/// </summary>
		public override object this[int index] {
			get {
				switch(index) {
					case 0: return MarketingItemNumber;
					case 1: return OwnCost;
					case 2: return OwnPrice;
					case 3: return QuantityOnHand;
					case 4: return IsSelected;
					case 5: return IsStockingUnit;
					case 6: return OpenQuantity;
					case 7: return DesiredQuantity;
					case 8: return OnOrderQuantity;
					default: return base[index - 9];
				}
			}
			set {
				switch(index) {
					case 0: MarketingItemNumber = Convert.ToString(value); break;
					case 1: OwnCost = Convert.ToDouble(value); break;
					case 2: OwnPrice = Convert.ToDouble(value); break;
					case 3: QuantityOnHand = Convert.ToDouble(value); break;
					case 4: IsSelected = Convert.ToBoolean(value); break;
					case 5: IsStockingUnit = Convert.ToBoolean(value); break;
					case 6: OpenQuantity = Convert.ToDouble(value); break;
					case 7: DesiredQuantity = Convert.ToDouble(value); break;
					case 8: OnOrderQuantity = Convert.ToDouble(value); break;
					default: base[index - 9] = value; break;
				}
			}
		}
		
		/// <summary>
		/// The name is lowercased before matching, so "OwnCost" and "OWNCOST" reach the same field;
		/// names that don't match go to the base indexer.
		/// </summary>
		public override object this[string name] {
		 	get {
		 		switch(name.ToLower()) {
					case "marketingitemnumber": return MarketingItemNumber;
					case "owncost": return OwnCost;
					case "ownprice": return OwnPrice;
					case "quantityonhand": return QuantityOnHand;
					case "isselected": return IsSelected;
					case "isstockingunit": return IsStockingUnit;
					case "openquantity": return OpenQuantity;
					case "desiredquantity": return DesiredQuantity;
					case "onorderquantity": return OnOrderQuantity;
					default: return base[name];
		 		}
		 	}
		 	set  {
		 		switch(name.ToLower()) {
					case "marketingitemnumber": MarketingItemNumber = Convert.ToString(value); break;
					case "owncost": OwnCost = Convert.ToDouble(value); break;
					case "ownprice": OwnPrice = Convert.ToDouble(value); break;
					case "quantityonhand": QuantityOnHand = Convert.ToDouble(value); break;
					case "isselected": IsSelected = Convert.ToBoolean(value); break;
					case "isstockingunit": IsStockingUnit = Convert.ToBoolean(value); break;
					case "openquantity": OpenQuantity = Convert.ToDouble(value); break;
					case "desiredquantity": DesiredQuantity = Convert.ToDouble(value); break;
					case "onorderquantity": OnOrderQuantity = Convert.ToDouble(value); break;
					default: base[name] = value; break;
		 		}
		 	}
		}
		
		/// <summary>
		/// Counts the nine local values plus those of the base, which keeps iteration by index in
		/// step with both indexers.
		/// </summary>
		public override int Count { 
			get { return 9 + base.Count; } 
		}

		public override string GetName(int index) {
			switch(index) {
				case 0: return "MarketingItemNumber";
				case 1: return "OwnCost";
				case 2: return "OwnPrice";
				case 3: return "QuantityOnHand";
				case 4: return "IsSelected";
				case 5: return "IsStockingUnit";
				case 6: return "OpenQuantity";
				case 7: return "DesiredQuantity";
				case 8: return "OnOrderQuantity";
				default: return base.GetName(index - 9);
			}
		}
		/// <summary>
		/// Protected, so code outside the hierarchy gets instances from CreateInventoryItem.
		/// </summary>
		protected InventoryItem() {}
		
		public static InventoryItem CreateInventoryItem() {
			return new InventoryItem();
		}
		
		/// <summary>
		/// Each string is split on '=', and only entries with exactly two parts are applied, so
		/// "OwnCost=3" goes to OwnCost while "flag" or "a=b=c" are skipped. The item comes from the
		/// active map, and values go through the name indexer, which converts them.
		/// </summary>
		public static implicit operator InventoryItem(string[] s) {
			InventoryItem o = ObjectMap.ActiveMap.InventoryItem;
			foreach (string str in s) {
				string[] nv = str.Split("=".ToCharArray());
				if (nv.Length == 2)
					o[nv[0]] = nv[1];
			}
			return o;
		}
	}
}

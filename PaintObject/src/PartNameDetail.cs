/*
 * Adds three text properties, Model, PartName and Years, to a PropertyObject and exposes them by
 * position, by case-insensitive name and through a name=value string-array cast. Positions 0 to 2
 * are handled here, and any higher position is shifted down by three for the base class. Count and
 * GetName follow the same layout.
 */
using System;
using Conversion;
using BaseObject;

namespace PaintObject
{
	[Serializable]
	public class PartNameDetail : PropertyObject
	{
		public override object EmptyList {
			get {
				return ObjectMap.ActiveMap.ListPartNameDetail;
			}
		}
	
		/// <summary>
		/// Backing values start as empty strings. The nested holder is Serializable so that it
		/// doesn't block serialization of the outer object.
		/// </summary>
		private Property property = new Property();
		
        [Serializable]
		private class Property
		{
			public string Model = string.Empty;
			public string PartName = string.Empty;
			public string Years = string.Empty;
		}
		
    /// <summary>
	/// Initializes a new instance of the <see cref="PartNameDetail"/> class.
	/// </summary>
		protected PartNameDetail() { }
    
		
		/// <summary>
		/// Creates a new <see cref="PartNameDetail"/> instance.
		/// </summary>
		public static PartNameDetail CreatePartNameDetail() { return new PartNameDetail(); }
    
		
		
		
		/// <summary>
		/// Positions 0 to 2 are read here. Index 4, for example, becomes base[1].
		/// </summary>
		public override object this[int index] 	
		{
			get
			{
				
				switch (index) {
					case 0:
						return this.Model;
					case 1:
						return this.PartName;
					case 2:
						return this.Years;
					default :
						return base[index - 3];
				}
				
			}
			set
			{
				
				switch (index) {
					case 0:
						Model = Conversion.Convert.ToString(value);
						break;
					case 1:
						PartName = Conversion.Convert.ToString(value);
						break;
					case 2:
						Years = Conversion.Convert.ToString(value);
						break;
					default :
						base[index - 3] = value;
						break;
				}
				
			}
		}
			
		public override object this[string name] 
		{
			
			get
			{
				
				// Lower-cases the name first, so "PartName" and "partname" match. Unknown names go
				// to the base indexer.
				switch (name.ToLower()) {
					case "model":
						return this.Model;
					case "partname":
						return this.PartName;
					case "years":
						return this.Years;
					default:
						return base[name];
				}
				
			}
			set
			{
		
				switch (name.ToLower()) {
					case "model":
						this.Model = Conversion.Convert.ToString(value);
						break;
					case "partname":
						this.PartName = Conversion.Convert.ToString(value);
						break;
					case "years":
						this.Years = Conversion.Convert.ToString(value);
						break;
					default:
						base[name] = value;
						break;	
				}
			}
		}
			
    
		public override int Count {
			get {
				// Three own properties ahead of the base ones.
				return 3 + base.Count;
			}
		}
    
		
		public virtual string Model {
			get {
				return property.Model;
			}
			set {
				property.Model = value;
				
			}
		}
    
    
		
		
		public virtual string PartName {
			get {
				return property.PartName;
			}
			set {
				property.PartName = value;
				
			}
		}
    
    
		
		
		public virtual string Years {
			get {
				return property.Years;
			}
			set {
				property.Years = value;
				
			}
		}
    
    
		
		
		
		
		
    
		
		public override string GetName(int index) {
			switch (index) {
				case 0:
					return "Model";
				case 1:
					return "PartName";
				case 2:
					return "Years";
				default :
					// Shifts by three, the same amount the int indexer uses, so names and values
					// line up.
					return base.GetName(index - 3);
			}
		}
		
    /// <summary>
	/// Implicit cast from String Array to PartNameDetail.
	/// </summary>
	/// <param name="s">Name=value pairs to be set on the object</param>
	/// <returns>PartNameDetail holding the given values.</returns>
		public static implicit operator PartNameDetail(string[] s) {
			// Only entries that split on '=' into exactly two parts are applied: "Years=2004" sets
			// Years, while "Years" or "a=b=c" are ignored.
			PartNameDetail o = ObjectMap.ActiveMap.PartNameDetail;

			foreach (string sTxtnameValue in s) {
				string[] nv = sTxtnameValue.Split(new char[]{'='});
				if (nv.Length == 2) { o[nv[0]] = nv[1]; }
			}

			return o;
		}
		
		
	}
}

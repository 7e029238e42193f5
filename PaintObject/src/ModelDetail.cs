/*
 * Adds four text properties, Make, Model, Years and ColorDescription, on top of what
 * PropertyObject already exposes, and makes them reachable by position, by name and through a
 * string-array cast. Positions 0 to 3 belong to this class. Later positions are shifted down by
 * four and passed to the base class, so the int indexer, Count and GetName must keep the same
 * order. Instances come from the static factory, which ObjectMap calls.
 */
using System;
using Conversion;
using BaseObject;

namespace PaintObject
{
	[Serializable]
	public class ModelDetail : PropertyObject
	{
		public override object EmptyList {
			get {
				return ObjectMap.ActiveMap.ListModelDetail;
			}
		}
	
		/// <summary>
		/// The backing values live in a nested object and each starts as an empty string, never
		/// null. The nested class is marked Serializable because a field of a non-serializable type
		/// would make serializing a ModelDetail fail.
		/// </summary>
		private Property property = new Property();
		
        [Serializable]
		private class Property
		{
			public string Make = string.Empty;
			public string Model = string.Empty;
			public string Years = string.Empty;
			public string ColorDescription = string.Empty;
		}
		
    /// <summary>
	/// Initializes a new instance of the <see cref="ModelDetail"/> class.
	/// </summary>
		protected ModelDetail() { }
    
		
		/// <summary>
		/// Creates a new <see cref="ModelDetail"/> instance.
		/// </summary>
		public static ModelDetail CreateModelDetail() { return new ModelDetail(); }
    
		
		
		
		/// <summary>
		/// Index 0 to 3 maps to this class's own fields. Any other index is passed on shifted by
		/// four, so index 5 reads base[1].
		/// </summary>
		public override object this[int index] 	
		{
			get
			{
				
				switch (index) {
					case 0:
						return this.Make;
					case 1:
						return this.Model;
					case 2:
						return this.Years;
					case 3:
						return this.ColorDescription;
					default :
						return base[index - 4];
				}
				
			}
			// Each value is stored as text through Conversion.Convert.ToString, whatever type the
			// caller passes.
			set
			{
				
				switch (index) {
					case 0:
						Make = Conversion.Convert.ToString(value);
						break;
					case 1:
						Model = Conversion.Convert.ToString(value);
						break;
					case 2:
						Years = Conversion.Convert.ToString(value);
						break;
					case 3:
						ColorDescription = Conversion.Convert.ToString(value);
						break;
					default :
						base[index - 4] = value;
						break;
				}
				
			}
		}
			
		public override object this[string name] 
		{
			
			get
			{
				
				// Names match regardless of case, so "MAKE" and "make" both reach Make. Any other
				// name is left to the base class.
				switch (name.ToLower()) {
					case "make":
						return this.Make;
					case "model":
						return this.Model;
					case "years":
						return this.Years;
					case "colordescription":
						return this.ColorDescription;
					default:
						return base[name];
				}
				
			}
			set
			{
		
				switch (name.ToLower()) {
					case "make":
						this.Make = Conversion.Convert.ToString(value);
						break;
					case "model":
						this.Model = Conversion.Convert.ToString(value);
						break;
					case "years":
						this.Years = Conversion.Convert.ToString(value);
						break;
					case "colordescription":
						this.ColorDescription = Conversion.Convert.ToString(value);
						break;
					default:
						base[name] = value;
						break;	
				}
			}
		}
			
    
		public override int Count {
			get {
				// Four own properties plus the base count, which matches the positions that the
				// int indexer and GetName accept.
				return 4 + base.Count;
			}
		}
    
		
		public virtual string Make {
			get {
				return property.Make;
			}
			set {
				property.Make = value;
				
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
    
    
		
		
		public virtual string Years {
			get {
				return property.Years;
			}
			set {
				property.Years = value;
				
			}
		}
    
    
		
		
		public virtual string ColorDescription {
			get {
				return property.ColorDescription;
			}
			set {
				property.ColorDescription = value;
				
			}
		}
    
    
		
		
		
		
		
		
    
		
		/// <summary>
		/// Must list the names in the same order as the int indexer, so that position i and
		/// GetName(i) describe the same value.
		/// </summary>
		public override string GetName(int index) {
			switch (index) {
				case 0:
					return "Make";
				case 1:
					return "Model";
				case 2:
					return "Years";
				case 3:
					return "ColorDescription";
				default :
					return base.GetName(index - 4);
			}
		}
		
    /// <summary>
	/// Implicit cast from String Array to ModelDetail.
	/// </summary>
	/// <param name="s">Name=value pairs to be set on the object</param>
	/// <returns>ModelDetail holding the given values.</returns>
		public static implicit operator ModelDetail(string[] s) {
			// Each entry must have the form name=value. "Make=Ford" sets Make, while an entry with
			// no '=' or with a second '=' does not split into exactly two parts and is skipped.
			// Names go through the string indexer, so unknown names reach the base class.
			ModelDetail o = ObjectMap.ActiveMap.ModelDetail;

			foreach (string sTxtnameValue in s) {
				string[] nv = sTxtnameValue.Split(new char[]{'='});
				if (nv.Length == 2) { o[nv[0]] = nv[1]; }
			}

			return o;
		}
		
		
	}
}

namespace caldafen {
	using Conversion;
	using System;
	using BaseObject;

	///<summary>
	///A class to hold softwarefeature information.
	///</summary>
	[Serializable()]	
	public class SoftwareFeature : Feature {

		///<summary>
		///Creates a new SoftwareFeature object.
		///</summary>
		protected SoftwareFeature(){
		}//SoftwareFeature

		///<summary>
		///Creates a new SoftwareFeature object and returns it.
		///</summary>
		public static SoftwareFeature CreateSoftwareFeature(){
			SoftwareFeature o = new SoftwareFeature();
			return o;
		}//CreateSoftwareFeature

		#region Object Overrides
		///<summary>
		///Returns a base emptylist type
		///</summary>
		public override object EmptyList {
			get {return ObjectMap.ActiveMap.ListSoftwareFeature;}
		} // EmptyList
		#endregion
			private Property property = new Property();
		#region PropertyObject

		/// <summary>
		/// Adds no properties, so every index passes straight to Feature unchanged, with no offset.
		/// </summary>
		public override object this[int index]{
			get{
				switch (index){
				default: 
					return base[index];
				}
			}
			set{
				switch (index){
				default: 
					base[index] = value;
					break;
				}
			}
		} //set property

		public override object this[string name]{
			get{
				switch (name.ToLower()){
				default:
					return base[name];
				}
			}
			set{
				switch (name.ToLower()){
				default:
					base[name] = value;
					break;
				}
			}
		} //set property

		public override int Count {
			// Must stay equal to base.Count as long as this class declares no properties of its
			// own.
			get {return base.Count;}
		} //Count

		#endregion

		///<summary>
		///Returns the property name at a given index.
		///</summary>
		///<param name="index">int - the index of the property being accessed</param>
		///<returns>string - the property name at the index</returns>
		public override string GetName(int index){
			switch (index){
			default:
				return base.GetName(index);
			}
		}

		///<summary>
		///Creates a SoftwareFeature object from an array of name=value strings.
		///</summary>
		///<param name="s">An array of strings</param>
		///<returns>A SoftwareFeature that has the properties set by the array of strings</returns>
		public static implicit operator SoftwareFeature( string[] s ){
			// Only name=value entries with exactly one '=' are applied, and names are resolved by
			// Feature's indexer; other entries are skipped.
			SoftwareFeature o = ObjectMap.ActiveMap.SoftwareFeature;
			foreach(string e in s){
				string[] v = e.Split('=');
				if(v.Length == 2){
					o[v[0]] = v[1];				
				}//endif
			}//endforeach
			return o;
		}//parse


		[Serializable()]
		private class Property {
		}
	} // class SoftwareFeature
}

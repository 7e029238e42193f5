namespace caldafen {
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using BaseObject;

	///<summary>
	///An list object for the RoleAuthorizationSetting class.  It stores elements of the RoleAuthorizationSetting class into a List property.
	///</summary>
	[Serializable()]
	public class RoleAuthorizationSettingList : List<RoleAuthorizationSetting>, IPropertyObjectList {
		///<summary>
		///Creates a new RoleAuthorizationSettingList object.
		///</summary>
		protected RoleAuthorizationSettingList(){
		} //RoleAuthorizationSettingList

		///<summary>
		///Creates a new RoleAuthorizationSettingList object.
		///</summary>
		///<param name="lst">IList - the array of objects to add to the list</param>
		public RoleAuthorizationSettingList(IPropertyObjectList lst){
      // Each element is cast to RoleAuthorizationSetting, so one element of another type throws
      // InvalidCastException after the earlier ones are already added.
      foreach(object o in lst){
        this.Add((RoleAuthorizationSetting)o);
      }
		}
		
		///<summary>
		///Returns a new RoleAuthorizationSettingList object.
		///</summary>
		///<returns>RoleAuthorizationSettingList that is empty.</returns>
		public static RoleAuthorizationSettingList CreateRoleAuthorizationSettingList(){
			return new RoleAuthorizationSettingList();
		} //CreateRoleAuthorizationSettingList

    	///<summary>
		///Implicit operator RoleAuthorizationSettingList type conversion from a RoleAuthorizationSetting object.
		///</summary>
		///<param name="o">RoleAuthorizationSetting - the object being converted to a RoleAuthorizationSettingList</param>
		///<returns>The RoleAuthorizationSettingList conversion from the RoleAuthorizationSetting</returns>
		public static implicit operator RoleAuthorizationSettingList(RoleAuthorizationSetting o){
			// The list comes from ObjectMap.ActiveMap, so its starting contents depend on the map;
			// the converted object is appended to it.
			RoleAuthorizationSettingList m = ObjectMap.ActiveMap.ListRoleAuthorizationSetting;
      m.Add(o);
			return m;
		}

		///<summary>
		///Populates the list from an ObjectNode.
		///</summary>
		///<param name="nd">ObjectNode - the node having the list information.</param>
		public void FromNode(ObjectNode nd){
			// One new setting is built per sub-node and added in order; existing elements are
			// kept.
			foreach(ObjectNode n in nd.SubNodes){
				RoleAuthorizationSetting e = ObjectMap.ActiveMap.RoleAuthorizationSetting;
				e.FromNode(n);
				Add(e);
			} //endforeach				
		} //FromNode

    ///<summary>
		///Returns a list of all the RoleAuthorizationSetting objects as a string where each object is surrounded by an 'RoleAuthorizationSetting' string. ToString can then be used to bracket the entire string to create a full list.
		///</summary>
		public string ToStringList(){
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			foreach(RoleAuthorizationSetting e in this){
				// Each element gets its own tag pair and a CRLF; an empty list gives an empty
				// string.
				sb.Append("<RoleAuthorizationSetting>" + e.ToString() + "</RoleAuthorizationSetting>\r\n");
			} //endforeach
			return sb.ToString();
		}//ToStringList

		///<summary>
		///Adds all the RoleAuthorizationSetting objects as a string where each object is surrounded by an 'RoleAuthorizationSetting' string. ToString can then be used to bracket the entire string to create a full list.
		///</summary>
		public void AddToStringList(System.Text.StringBuilder sb){
			foreach(RoleAuthorizationSetting e in this){
				sb.Append("<RoleAuthorizationSetting>" + e.ToString() + "</RoleAuthorizationSetting>\r\n");
			} //endforeach
		}//AddToStringList

    ///<summary>
		///Adds a RoleAuthorizationSetting based on an array of values.
		///</summary>
		///<param name="values">string[] - the array of string values denoting the values of each property of the object intended to create a single instance of RoleAuthorizationSetting object</param>
		public void AddFromStrings(string[] values){
			RoleAuthorizationSetting o = ObjectMap.ActiveMap.RoleAuthorizationSetting;
			o.FromStrings(values);
			this.Add(o);
		}//AddFromStrings

		///<summary>
		///Returns an enumerator to iterate through the object list.
		///</summary>
		new public Enumerator GetEnumerator(){
			// Hides the List<T> enumerator only for callers using this class type or non-generic
			// IEnumerable.
			return base.GetEnumerator();
		} //GetEnumerator

    ///<summary>
		///Returns an array containing the objects in the list.
		///</summary>
    public object[] List{
      get{
				List<object> l = new List<object>();
				foreach(RoleAuthorizationSetting o in this){
					l.Add(o);
				}
				return l.ToArray();
      }
    }

		///<summary>
		///Returns a base empty object type.
		///</summary>
		public object EmptyObject{
			get {return ObjectMap.ActiveMap.RoleAuthorizationSetting;}
		}

		/// <summary>
		/// Sort keys are comma-separated names, and a leading '-' reverses that key, e.g.
		/// "-ManageUsers, StartMix". Flags print as "True"/"False", so they compare as text.
		/// </summary>
		public class RoleAuthorizationSettingSorter : IComparer<RoleAuthorizationSetting> {
			private string[] Sorters;
			public delegate int HandleCompare(RoleAuthorizationSetting x, RoleAuthorizationSetting y);
			private HandleCompare CompareMethod;

			public RoleAuthorizationSettingSorter(string sortby){
				Sorters = sortby.Split(',');
				for(int i=0;i<Sorters.Length;i++)
					Sorters[i] = Sorters[i].Trim();
				this.CompareMethod = new HandleCompare(this.ComplexCompare);
			}

			public RoleAuthorizationSettingSorter(string sortby, bool useAlphaCompare){
				Sorters = sortby.Split(',');
				for(int i=0;i<Sorters.Length;i++)
					Sorters[i] = Sorters[i].Trim();
				if (useAlphaCompare)
					this.CompareMethod = new HandleCompare(this.DefaultCompare);
				else
					this.CompareMethod = new HandleCompare(this.ComplexCompare);
			}

			/// <summary>
			/// Sorters is left null here, so only the supplied delegate is used.
			/// </summary>
			public RoleAuthorizationSettingSorter(HandleCompare hc){
				this.CompareMethod = hc;
			}

			public int Compare(RoleAuthorizationSetting x, RoleAuthorizationSetting y) {
				return CompareMethod(x, y);
			}

			private int DefaultCompare(RoleAuthorizationSetting x, RoleAuthorizationSetting y){
			    foreach(string sort in Sorters){
						string s = sort;
      		       		int p = 1;
					if (s.IndexOf('-') == 0){
						p = -1;
						s = s.Substring(1);
					}
					int c = String.Compare(x[s].ToString(), y[s].ToString());
					if (c != 0) return c * p;
				}
				return 0;
			} //DefaultCompare

			private int ComplexCompare(RoleAuthorizationSetting x, RoleAuthorizationSetting y){
          foreach(string sort in Sorters){
						string s = sort;
						int p = 1;
						if (s.IndexOf('-') == 0){
							p = -1;
							s = s.Substring(1);
						}
						double d = 0;
						string a;
						string b;
						
						a = x[s].ToString();
						b = y[s].ToString();
						// Numeric values sort ahead of non-numeric ones before direction p is
						// applied.
						if (double.TryParse(a, out d) && !double.TryParse(b, out d)) return -1 * p; //if a is number and b is not, then a is less, so return -1
						if (!double.TryParse(a, out d) && double.TryParse(b, out d)) return 1 * p; //if b is number and a is not, then b is less, so return 1
						DateTime dta, dtb;
						// Both numeric: compare by value; an equal pair moves on to the next key.
						if (double.TryParse(a, out d) && double.TryParse(b, out d)){
							double diff = double.Parse(a) - double.Parse(b);
							if (diff < 0) return -1 * p;
							if (diff > 0) return 1 * p;
						} else if (DateTime.TryParse(a, out dta) && DateTime.TryParse(b, out dtb)){
							if ((dta.Ticks - dtb.Ticks) > 0) return 1 * p;
							if ((dta.Ticks - dtb.Ticks) < 0) return -1 * p;
						} else 
						{
							// Case-insensitive text is the last resort; a tie moves on to the next
							// key.
							int c = String.Compare(a, b, true);
							if (c != 0) return c * p;
						}
					}
				  return 0;
				} //ComplexCompare
		} //end RoleAuthorizationSettingSorter class
	}
}

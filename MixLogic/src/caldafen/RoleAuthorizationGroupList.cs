namespace caldafen {
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using BaseObject;

	///<summary>
	///An list object for the RoleAuthorizationGroup class.  It stores elements of the RoleAuthorizationGroup class into a List property.
	///</summary>
	[Serializable()]
	public class RoleAuthorizationGroupList : List<RoleAuthorizationGroup>, IPropertyObjectList {
		///<summary>
		///Creates a new RoleAuthorizationGroupList object.
		///</summary>
		protected RoleAuthorizationGroupList(){
		} //RoleAuthorizationGroupList

		///<summary>
		///Creates a new RoleAuthorizationGroupList object.
		///</summary>
		///<param name="lst">IList - the array of objects to add to the list</param>
		public RoleAuthorizationGroupList(IPropertyObjectList lst){
      // Each element is cast to RoleAuthorizationGroup, so a source list holding any other type
      // throws InvalidCastException partway through, leaving the earlier elements already added.
      foreach(object o in lst){
        this.Add((RoleAuthorizationGroup)o);
      }
		}

		///<summary>
		///Returns a new RoleAuthorizationGroupList object.
		///</summary>
		///<returns>RoleAuthorizationGroupList that is empty.</returns>
		public static RoleAuthorizationGroupList CreateRoleAuthorizationGroupList(){
			return new RoleAuthorizationGroupList();
		} //CreateRoleAuthorizationGroupList

		///<summary>
		///Implicit operator RoleAuthorizationGroupList type conversion from a RoleAuthorizationGroup object.
		///</summary>
		///<param name="o">RoleAuthorizationGroup - the object being converted to a RoleAuthorizationGroupList</param>
		///<returns>The RoleAuthorizationGroupList conversion from the RoleAuthorizationGroup</returns>
		public static implicit operator RoleAuthorizationGroupList(RoleAuthorizationGroup o){
			// The list comes from ObjectMap.ActiveMap rather than a constructor, so its type and
			// starting contents are whatever the active map supplies; the converted object is
			// appended to it.
			RoleAuthorizationGroupList m = ObjectMap.ActiveMap.ListRoleAuthorizationGroup;
      m.Add(o);
			return m;
		}

		///<summary>
		///Populates the list from an ObjectNode.
		///</summary>
		///<param name="nd">ObjectNode - the node having the list information.</param>
		public void FromNode(ObjectNode nd){
			// Each sub-node becomes one new element, appended in node order; a node with no
			// sub-nodes adds nothing and leaves existing elements in place.
			foreach(ObjectNode n in nd.SubNodes){
				// A fresh object is taken from the active map for each sub-node so that no two
				// elements share one instance.
				RoleAuthorizationGroup e = ObjectMap.ActiveMap.RoleAuthorizationGroup;
				e.FromNode(n);
				Add(e);
			} //endforeach				
		} //FromNode

    ///<summary>
		///Returns a list of all the RoleAuthorizationGroup objects as a string where each object is surrounded by an 'RoleAuthorizationGroup' string. ToString can then be used to bracket the entire string to create a full list.
		///</summary>
		public string ToStringList(){
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			foreach(RoleAuthorizationGroup e in this){
				// Each element is wrapped in its own tag pair and ends with CRLF; an empty list
				// yields an empty string, and the caller supplies the outer bracket.
				sb.Append("<RoleAuthorizationGroup>" + e.ToString() + "</RoleAuthorizationGroup>\r\n");
			} //endforeach
			return sb.ToString();
		}//ToStringList

		///<summary>
		///Adds all the RoleAuthorizationGroup objects as a string where each object is surrounded by an 'RoleAuthorizationGroup' string. ToString can then be used to bracket the entire string to create a full list.
		///</summary>
		public void AddToStringList(System.Text.StringBuilder sb){
			foreach(RoleAuthorizationGroup e in this){
				// Same format as ToStringList, but it appends to the caller's builder, so several
				// lists can be written into one buffer.
				sb.Append("<RoleAuthorizationGroup>" + e.ToString() + "</RoleAuthorizationGroup>\r\n");
			} //endforeach
		}//AddToStringList

    ///<summary>
		///Adds a RoleAuthorizationGroup based on an array of values.
		///</summary>
		///<param name="values">string[] - the array of string values denoting the values of each property of the object intended to create a single instance of RoleAuthorizationGroup object</param>
		public void AddFromStrings(string[] values){
			RoleAuthorizationGroup o = ObjectMap.ActiveMap.RoleAuthorizationGroup;
			o.FromStrings(values);
			this.Add(o);
		}//AddFromStrings

		///<summary>
		///Returns an enumerator to iterate through the object list.
		///</summary>
		new public Enumerator GetEnumerator(){
			// This hides the List<T> enumerator; only callers that hold the variable as this class
			// type, or as non-generic IEnumerable, reach it.
			return base.GetEnumerator();
		} //GetEnumerator

    ///<summary>
		///Returns an array containing the objects in the list.
		///</summary>
    public object[] List{
      get{
				// A copy is built on each read, so changing the returned array never changes the
				// list.
				List<object> l = new List<object>();
				foreach(RoleAuthorizationGroup o in this){
					l.Add(o);
				}
				return l.ToArray();
      }
    }

		///<summary>
		///Returns a base empty object type.
		///</summary>
		public object EmptyObject{
			get {return ObjectMap.ActiveMap.RoleAuthorizationGroup;}
		}

		/// <summary>
		/// Takes a comma-separated list of property names; a leading '-' on a name reverses that
		/// key. Keys are tried in order until one differs, e.g. "-Name, Id" sorts Name descending,
		/// then Id ascending.
		/// </summary>
		public class RoleAuthorizationGroupSorter : IComparer<RoleAuthorizationGroup> {
			private string[] Sorters;
			public delegate int HandleCompare(RoleAuthorizationGroup x, RoleAuthorizationGroup y);
			private HandleCompare CompareMethod;

			public RoleAuthorizationGroupSorter(string sortby){
				// Spaces around each name are trimmed, so "Name , Id" still looks up "Name" and
				// "Id".
				Sorters = sortby.Split(',');
				for(int i=0;i<Sorters.Length;i++)
					Sorters[i] = Sorters[i].Trim();
				this.CompareMethod = new HandleCompare(this.ComplexCompare);
			}

			public RoleAuthorizationGroupSorter(string sortby, bool useAlphaCompare){
				Sorters = sortby.Split(',');
				for(int i=0;i<Sorters.Length;i++)
					Sorters[i] = Sorters[i].Trim();
				if (useAlphaCompare)
					this.CompareMethod = new HandleCompare(this.DefaultCompare);
				else
					this.CompareMethod = new HandleCompare(this.ComplexCompare);
			}

			/// <summary>
			/// Sorters stays null here, so only the supplied delegate is used and the built-in
			/// compares must not run.
			/// </summary>
			public RoleAuthorizationGroupSorter(HandleCompare hc){
				this.CompareMethod = hc;
			}

			public int Compare(RoleAuthorizationGroup x, RoleAuthorizationGroup y) {
				return CompareMethod(x, y);
			}

			private int DefaultCompare(RoleAuthorizationGroup x, RoleAuthorizationGroup y){
			    foreach(string sort in Sorters){
						string s = sort;
      		       		int p = 1;
					// Only a '-' in the first position marks descending; one elsewhere stays part
					// of the property name.
					if (s.IndexOf('-') == 0){
						p = -1;
						s = s.Substring(1);
					}
					// Ordinal-free, culture-aware, case-sensitive text compare of each value's
					// ToString; numbers compare as text, so "10" sorts before "9".
					int c = String.Compare(x[s].ToString(), y[s].ToString());
					if (c != 0) return c * p;
				}
				return 0;
			} //DefaultCompare

			private int ComplexCompare(RoleAuthorizationGroup x, RoleAuthorizationGroup y){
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
						// Any value that parses as a number sorts ahead of one that does not,
						// before direction p is applied.
						if (double.TryParse(a, out d) && !double.TryParse(b, out d)) return -1 * p; //if a is number and b is not, then a is less, so return -1
						if (!double.TryParse(a, out d) && double.TryParse(b, out d)) return 1 * p; //if b is number and a is not, then b is less, so return 1
						DateTime dta, dtb;
						// Two numbers compare by value, so "9" comes before "10"; equal numbers
						// fall through to the next key.
						if (double.TryParse(a, out d) && double.TryParse(b, out d)){
							double diff = double.Parse(a) - double.Parse(b);
							if (diff < 0) return -1 * p;
							if (diff > 0) return 1 * p;
						} else if (DateTime.TryParse(a, out dta) && DateTime.TryParse(b, out dtb)){
							if ((dta.Ticks - dtb.Ticks) > 0) return 1 * p;
							if ((dta.Ticks - dtb.Ticks) < 0) return -1 * p;
						} else 
						{
							// Everything else compares as case-insensitive text, so "abc" and
							// "ABC" tie and the next key decides.
							int c = String.Compare(a, b, true);
							if (c != 0) return c * p;
						}
					}
				  return 0;
				} //ComplexCompare
		} //end RoleAuthorizationGroupSorter class
	}
}

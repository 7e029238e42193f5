namespace caldafen
{
	using System;
	using System.Text;
	using System.Collections;
	using System.Collections.Generic;
	using System.Data.SqlClient;
	using System.Xml.Serialization;
	using BaseObject;
	using BaseObject.Lists;
	using MixLogicData;

	/// <summary>
	/// Helper Class - List of Workstations
	/// </summary>
	[Serializable]
	public class WorkstationList : List<Workstation>, IPropertyObjectList
	{
		/// <summary>
		/// Create a WorkstationList from another list
		/// </summary>
		public WorkstationList(IPropertyObjectList lst)
		{
			// Every item must already be a Workstation; the cast throws on the first item of any
			// other type, and items added before it stay in the list.
			foreach (object item in (IEnumerable)lst) {
				Add((Workstation)item);
			}
		}

		/// <summary>
		/// Promote a Workstation to a WorkstationList
		/// </summary>
		// The IUserData stores hand their workstations out in the UniversalObject list that holds these caldafen items.
		public static implicit operator WorkstationList(UniversalObject.WorkstationList l) { return new WorkstationList(l); }
		public static implicit operator WorkstationList(Workstation o)
		{
			// The list comes from the active ObjectMap rather than from the protected constructor,
			// so the map decides which concrete list type is built.
			WorkstationList aList = ObjectMap.ActiveMap.ListWorkstation;
			aList.Add(o);
			return aList;
		}

		/// <summary>
		/// Create a WorkstationList from an ObjectNode
		/// </summary>
		public void FromNode(ObjectNode nd)
		{
			// Each sub node gets a fresh Workstation from the active map and is appended; the list
			// is not cleared first.
			foreach (ObjectNode node in nd.SubNodes) {
				Workstation obj = ObjectMap.ActiveMap.Workstation;
				obj.FromNode(node);
				Add(obj);
			}
		}
		/// <summary>
		/// Convert to String
		/// </summary>
		public string ToStringList()
		{
			StringBuilder sb = new StringBuilder();
			foreach (Workstation obj in this) {
				// Each item is written as its ToString text wrapped in a Workstation tag with
				// CRLF; an empty list yields an empty string.
				sb.Append("<Workstation>" + obj + "</Workstation>\r\n");
			}
			return sb.ToString();
		}
		/// <summary>
		/// Convert values to strings
		/// </summary>
		public void AddToStringList(StringBuilder sb)
		{
			foreach (Workstation obj in this) {
				sb.Append("<Workstation>" + obj + "</Workstation>\r\n");
			}
		}
		/// <summary>
		/// Parse from strings
		/// </summary>
		public void AddFromStrings(String[] values)
		{
			// All values describe one object, so each call adds exactly one Workstation.
			Workstation obj = ObjectMap.ActiveMap.Workstation;
			obj.FromStrings(values);
			Add(obj);
		}
		/// <summary>
		/// Get the List property
		/// </summary>
		public object[] List
		{
			get
			{
				// This builds a new snapshot array on every read, so changing the array does not
				// change the list.
				List<object> vl = new List<object>();
				foreach (Workstation ol in this) {
					vl.Add(ol);
				}
				return vl.ToArray();
			}
		}
		/// <summary>
		/// Get the default type of the object in the list
		/// </summary>
		public object EmptyObject { get { return ObjectMap.ActiveMap.Workstation; } }

		/// <summary>
		/// Constructor
		/// </summary>
		protected WorkstationList() { }

		/// <summary>
		/// Create an instance of the collection class
		/// </summary>
		public static WorkstationList CreateWorkstationList()
		{
			return new WorkstationList();
		}
		/// <summary>
		/// Sorting for the collection class
		/// </summary>
		public class WorkstationSorter : IComparer<Workstation>
		{
			/// <summary>
			/// Constructor for the WorkstationSorter class
			/// </summary>
			public WorkstationSorter(string sortby)
			{
				// Sort keys are comma separated and trimmed; a leading '-' on a key reverses its
				// order, as in "-Name".
				Sorters = sortby.Split(new char[] { ',' });
				// remove white space
				for (int i = 0; i < Sorters.Length; ++i) {
					Sorters[i] = Sorters[i].Trim();
				}
				CompareMethod = ComplexCompare;
			}
			/// <summary>
			/// Constructor for the WorkstationSorter class
			/// </summary>
			public WorkstationSorter(string sortby, bool useAlphaCompare)
			{
				Sorters = sortby.Split(new char[] { ',' });
				// remove white space
				for (int i = 0; i < Sorters.Length; ++i) {
					Sorters[i] = Sorters[i].Trim();
				}
				if (useAlphaCompare) {
					// Plain culture string comparison of each key's ToString value, case
					// sensitive.
					CompareMethod = DefaultCompare;
				}
				else {
					CompareMethod = ComplexCompare;
				}
			}
			/// <summary>
			/// Constructor for the WorkstationSorter class
			/// </summary>
			public WorkstationSorter(HandleCompare hc)
			{
				// Sorters stays null here, so only the supplied delegate is usable.
				CompareMethod = hc;
			}
			private int DefaultCompare(Workstation x, Workstation y)
			{
				foreach (string s in Sorters) {
					string sorter = s;
					int retvalFlip = 1;
					if (sorter.IndexOf('-') == 0) {
						retvalFlip = -1;
						sorter = sorter.Substring(1);
					}
					// The indexer result must not be null, or ToString throws.
					int iStringCompare = String.Compare(x[sorter].ToString(), y[sorter].ToString());
					if (iStringCompare != 0) {
						return iStringCompare * retvalFlip;
					}
				}
				return 0;
			}
			private int ComplexCompare(Workstation x, Workstation y)
			{
				foreach (string s in Sorters) {
					string sorter = s;
					int retvalFlip = 1;
					if (sorter.IndexOf('-') == 0) {
						retvalFlip = -1;
						sorter = sorter.Substring(1);
					}
					double answer = 0;
					string xs = x[sorter].ToString();
					string ys = y[sorter].ToString();
					// Numbers sort before non-numbers; for example "5" comes before "abc", and the
					// order reverses when the key has '-'.
					if (Double.TryParse(xs, out answer) && !Double.TryParse(ys, out answer)) {
						// If x is a double and y is not then x is smaller
						return -1 * retvalFlip;
					}
					else if (!Double.TryParse(xs, out answer) && Double.TryParse(ys, out answer)) {
						// If y is a double and x is not then y is smaller
						return 1 * retvalFlip;
					}
					else if (Double.TryParse(xs, out answer) && Double.TryParse(ys, out answer)) {
						// They are both double values
						double d = Double.Parse(xs) - Double.Parse(ys);
						// Numbers that compare equal fall through to the next sort key.
						if (d < 0) {
							return -1 * retvalFlip;
						}
						if (d > 0) {
							return 1 * retvalFlip;
						}
					}
					else {
						// Dates are tried only when neither value parses as a number; a later date
						// sorts after an earlier one.
						DateTime t, u;
						if (DateTime.TryParse(xs, out t) && DateTime.TryParse(ys, out u)) {
							if (t.Ticks - u.Ticks > 0) {
								return 1 * retvalFlip;
							}
							if (t.Ticks - u.Ticks < 0) {
								return -1 * retvalFlip;
							}
						}
						else {
							// assume a String compare
							int iStringCompare = String.Compare(xs, ys, true);
							if (iStringCompare != 0) {
								return iStringCompare * retvalFlip;
							}
						}
					}
				}
				// Equal on every key, or no keys at all.
				return 0;
			}
			private string[] Sorters;
			private HandleCompare CompareMethod;
			/// <summary>
			/// The <see cref="T:Compare"/> method definition for the WorkstationSorter class
			/// </summary>
			public delegate int HandleCompare(Workstation x, Workstation y);

			/// <summary>
			/// Call the correct compare method
			/// </summary>
			public int Compare(Workstation x, Workstation y)
			{
				return CompareMethod(x, y);
			}
		}
	}

}

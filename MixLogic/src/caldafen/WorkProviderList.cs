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
	/// Helper Class - List of WorkProviders
	/// </summary>
	[Serializable]
	public class WorkProviderList : List<WorkProvider>, IPropertyObjectList
	{
		/// <summary>
		/// Create a WorkProviderList from another list
		/// </summary>
		public WorkProviderList(IPropertyObjectList lst)
		{
			// Every item must already be a WorkProvider; the cast throws InvalidCastException on
			// the first item of any other type, and items added before it stay in the list.
			foreach (object item in (IEnumerable)lst) {
				Add((WorkProvider)item);
			}
		}

		/// <summary>
		/// Promote a WorkProvider to a WorkProviderList
		/// </summary>
		public static implicit operator WorkProviderList(WorkProvider o)
		{
			// The list comes from the active ObjectMap rather than from the protected constructor,
			// so the map decides which concrete list type is built.
			WorkProviderList aList = ObjectMap.ActiveMap.ListWorkProvider;
			aList.Add(o);
			return aList;
		}

		/// <summary>
		/// Create a WorkProviderList from an ObjectNode
		/// </summary>
		public void FromNode(ObjectNode nd)
		{
			// Each sub node gets a fresh WorkProvider from the active map and is appended; the
			// list is not cleared first, so calling this twice duplicates entries.
			foreach (ObjectNode node in nd.SubNodes) {
				WorkProvider obj = ObjectMap.ActiveMap.WorkProvider;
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
			foreach (WorkProvider obj in this) {
				// Each item is written as its ToString text wrapped in a WorkProvider tag, one per
				// line with CRLF; an empty list yields an empty string.
				sb.Append("<WorkProvider>" + obj + "</WorkProvider>\r\n");
			}
			return sb.ToString();
		}
		/// <summary>
		/// Convert values to strings
		/// </summary>
		public void AddToStringList(StringBuilder sb)
		{
			foreach (WorkProvider obj in this) {
				sb.Append("<WorkProvider>" + obj + "</WorkProvider>\r\n");
			}
		}
		/// <summary>
		/// Parse from strings
		/// </summary>
		public void AddFromStrings(String[] values)
		{
			// All values describe one object, so each call adds exactly one WorkProvider.
			WorkProvider obj = ObjectMap.ActiveMap.WorkProvider;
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
				foreach (WorkProvider ol in this) {
					vl.Add(ol);
				}
				return vl.ToArray();
			}
		}
		/// <summary>
		/// Get the default type of the object in the list
		/// </summary>
		public object EmptyObject { get { return ObjectMap.ActiveMap.WorkProvider; } }

		/// <summary>
		/// Constructor
		/// </summary>
		protected WorkProviderList() { }

		/// <summary>
		/// Create an instance of the collection class
		/// </summary>
		public static WorkProviderList CreateWorkProviderList()
		{
			return new WorkProviderList();
		}
		/// <summary>
		/// Sorting for the collection class
		/// </summary>
		public class WorkProviderSorter : IComparer<WorkProvider>
		{
			/// <summary>
			/// Constructor for the WorkProviderSorter class
			/// </summary>
			public WorkProviderSorter(string sortby)
			{
				// Sort keys are comma separated and trimmed, so "Name, -Id" gives two keys; a
				// leading '-' on a key reverses its order.
				Sorters = sortby.Split(new char[] { ',' });
				// remove white space
				for (int i = 0; i < Sorters.Length; ++i) {
					Sorters[i] = Sorters[i].Trim();
				}
				CompareMethod = ComplexCompare;
			}
			/// <summary>
			/// Constructor for the WorkProviderSorter class
			/// </summary>
			public WorkProviderSorter(string sortby, bool useAlphaCompare)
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
			/// Constructor for the WorkProviderSorter class
			/// </summary>
			public WorkProviderSorter(HandleCompare hc)
			{
				// The sorter uses the caller's delegate alone; Sorters stays null, so the built-in
				// compare methods must not be used with this constructor.
				CompareMethod = hc;
			}
			private int DefaultCompare(WorkProvider x, WorkProvider y)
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
			private int ComplexCompare(WorkProvider x, WorkProvider y)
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
					// A key that parses as a number sorts before one that does not; for example
					// "5" comes before "abc", and the order reverses when the key has '-'.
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
						// A difference of exactly zero falls through to the next sort key.
						if (d < 0) {
							return -1 * retvalFlip;
						}
						if (d > 0) {
							return 1 * retvalFlip;
						}
					}
					else {
						// Dates are tried only when neither value parses as a number; later ticks
						// sort after earlier ones.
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
			/// The <see cref="T:Compare"/> method definition for the WorkProviderSorter class
			/// </summary>
			public delegate int HandleCompare(WorkProvider x, WorkProvider y);

			/// <summary>
			/// Call the correct compare method
			/// </summary>
			public int Compare(WorkProvider x, WorkProvider y)
			{
				return CompareMethod(x, y);
			}
		}
	}

}

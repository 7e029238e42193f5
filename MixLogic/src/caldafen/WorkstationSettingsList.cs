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
	/// Helper Class - List of WorkstationSettingss
	/// </summary>
	[Serializable]
	public class WorkstationSettingsList : List<WorkstationSettings>, IPropertyObjectList
	{
		/// <summary>
		/// Create a WorkstationSettingsList from another list
		/// </summary>
		public WorkstationSettingsList(IPropertyObjectList lst)
		{
			// Every item must already be a WorkstationSettings; the cast throws on the first item
			// of any other type, and items added before it stay in the list.
			foreach (object item in (IEnumerable)lst) {
				Add((WorkstationSettings)item);
			}
		}

		/// <summary>
		/// Promote a WorkstationSettings to a WorkstationSettingsList
		/// </summary>
		public static implicit operator WorkstationSettingsList(WorkstationSettings o)
		{
			// The list comes from the active ObjectMap rather than from the protected constructor,
			// so the map decides which concrete list type is built.
			WorkstationSettingsList aList = ObjectMap.ActiveMap.ListWorkstationSettings;
			aList.Add(o);
			return aList;
		}

		/// <summary>
		/// Create a WorkstationSettingsList from an ObjectNode
		/// </summary>
		public void FromNode(ObjectNode nd)
		{
			// Each sub node gets a fresh WorkstationSettings from the map and is appended; the
			// existing entries are kept.
			foreach (ObjectNode node in nd.SubNodes) {
				WorkstationSettings obj = ObjectMap.ActiveMap.WorkstationSettings;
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
			foreach (WorkstationSettings obj in this) {
				// Each item is wrapped in a WorkstationSettings tag on its own CRLF line; an empty
				// list yields an empty string.
				sb.Append("<WorkstationSettings>" + obj + "</WorkstationSettings>\r\n");
			}
			return sb.ToString();
		}
		/// <summary>
		/// Convert values to strings
		/// </summary>
		public void AddToStringList(StringBuilder sb)
		{
			foreach (WorkstationSettings obj in this) {
				sb.Append("<WorkstationSettings>" + obj + "</WorkstationSettings>\r\n");
			}
		}
		/// <summary>
		/// Parse from strings
		/// </summary>
		public void AddFromStrings(String[] values)
		{
			// All values describe one object, so each call adds exactly one WorkstationSettings.
			WorkstationSettings obj = ObjectMap.ActiveMap.WorkstationSettings;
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
				foreach (WorkstationSettings ol in this) {
					vl.Add(ol);
				}
				return vl.ToArray();
			}
		}
		/// <summary>
		/// Get the default type of the object in the list
		/// </summary>
		public object EmptyObject { get { return ObjectMap.ActiveMap.WorkstationSettings; } }

		/// <summary>
		/// Constructor
		/// </summary>
		protected WorkstationSettingsList() { }

		/// <summary>
		/// Create an instance of the collection class
		/// </summary>
		public static WorkstationSettingsList CreateWorkstationSettingsList()
		{
			return new WorkstationSettingsList();
		}
		/// <summary>
		/// Sorting for the collection class
		/// </summary>
		public class WorkstationSettingsSorter : IComparer<WorkstationSettings>
		{
			/// <summary>
			/// Constructor for the WorkstationSettingsSorter class
			/// </summary>
			public WorkstationSettingsSorter(string sortby)
			{
				// Sort keys are comma separated and trimmed; a leading '-' on a key reverses its
				// order, for example "-NumberAutomaticMixLabels".
				Sorters = sortby.Split(new char[] { ',' });
				// remove white space
				for (int i = 0; i < Sorters.Length; ++i) {
					Sorters[i] = Sorters[i].Trim();
				}
				CompareMethod = ComplexCompare;
			}
			/// <summary>
			/// Constructor for the WorkstationSettingsSorter class
			/// </summary>
			public WorkstationSettingsSorter(string sortby, bool useAlphaCompare)
			{
				Sorters = sortby.Split(new char[] { ',' });
				// remove white space
				for (int i = 0; i < Sorters.Length; ++i) {
					Sorters[i] = Sorters[i].Trim();
				}
				if (useAlphaCompare) {
					// Plain string comparison, so counts sort as text: "10" comes before "9".
					CompareMethod = DefaultCompare;
				}
				else {
					CompareMethod = ComplexCompare;
				}
			}
			/// <summary>
			/// Constructor for the WorkstationSettingsSorter class
			/// </summary>
			public WorkstationSettingsSorter(HandleCompare hc)
			{
				// Sorters stays null here, so only the supplied delegate is usable.
				CompareMethod = hc;
			}
			private int DefaultCompare(WorkstationSettings x, WorkstationSettings y)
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
			private int ComplexCompare(WorkstationSettings x, WorkstationSettings y)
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
					// Numbers sort before non-numbers; two counts compare by value, so 9 comes
					// before 10 here.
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
			/// The <see cref="T:Compare"/> method definition for the WorkstationSettingsSorter class
			/// </summary>
			public delegate int HandleCompare(WorkstationSettings x, WorkstationSettings y);

			/// <summary>
			/// Call the correct compare method
			/// </summary>
			public int Compare(WorkstationSettings x, WorkstationSettings y)
			{
				return CompareMethod(x, y);
			}
		}
	}

}

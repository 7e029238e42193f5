/*
 * Defines a record holding a work order number, a mix GUID, a percentage, a spray booth GUID, a
 * vehicle size, a sequence and a work order guid, along with the list and sorter types that handle
 * it. The record keeps its values in a private Property holder. They are reached by typed
 * properties, by position or by case-insensitive name, and positions past its own seven are handed
 * on to the SysObject base. The list builds records through ObjectMap.ActiveMap, fills them from
 * nodes or strings and writes them out as tagged text. The sorter orders records by named fields
 * read through the string indexer.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections;
using System.Xml.Serialization;
using Conversion;
using Convert = Conversion.Convert;

using PaintObject;
using BaseObject;
using BaseObject.Lists;

namespace caldafen
{
	 [Serializable]
	public class Billing : UniversalObject.SysObject
	{
		 #region Object Overrides
			public override object EmptyList
			{
				get { return ObjectMap.ActiveMap.ListBilling; }
			}

			/// <summary>
			/// Backing store for all seven values, created per instance. Each record starts with
			/// zero numbers and empty strings.
			/// </summary>
			private Property property = new Property();

			/// <summary>
			/// The constructor is protected; code outside derived classes uses CreateBilling
			/// instead.
			/// </summary>
			protected Billing()
				: base()
			{
			}
			public static Billing CreateBilling()
			{
				return new Billing();
			}
			/// <summary>
			/// Positions 0 to 6 map to this class's fields in the same order as GetName. Higher
			/// positions shift down by seven for the base, so index 9 reads base[2].
			/// </summary>
			override public object this[int index]
			{
				get
				{
					switch (index)
					{
						case 0: return WorkOrderNumber;
						case 1: return MixGUID;
						case 2: return Percentage;
						case 3: return SprayBoothGUID;
						case 4: return VehicleSize;
						case 5: return Sequence;
						case 6: return WorkOrderGuid;
					}
					return base[index - 7];
				}
				// Each value passes through Conversion.Convert for the field's type before it is
				// stored. Unmatched positions go to the base, shifted by seven.
				set
				{
					switch (index)
					{
						case 0: WorkOrderNumber = Convert.ToString(value); break;
						case 1: MixGUID = Convert.ToString(value); break;
						case 2: Percentage = Convert.ToDouble(value); break;
						case 3: SprayBoothGUID = Convert.ToString(value); break;
						case 4: VehicleSize = Convert.ToString(value); break;
						case 5: Sequence = Convert.ToInt32(value); break;
						case 6: WorkOrderGuid = Convert.ToString(value); break;
						default: base[index - 7] = value; break;
					}
				}
			}
			/// <summary>
			/// The switch runs on the lower-cased name, so names match case-insensitively:
			/// "MIXGUID" and "MixGuid" both reach MixGUID. Unknown names go to the base indexer
			/// unchanged.
			/// </summary>
			override public object this[string name]
			{
				get
				{
					switch (name.ToLower())
					{
						case "workordernumber": return WorkOrderNumber;
						case "mixguid": return MixGUID;
						case "percentage": return Percentage;
						case "sprayboothguid": return SprayBoothGUID;
						case "vehiclesize": return VehicleSize;
						case "sequence": return Sequence;
						case "workorderguid": return WorkOrderGuid;
					}
					return base[name];
				}
				set
				{
					switch (name.ToLower())
					{
						case "workordernumber": WorkOrderNumber = Convert.ToString(value); break;
						case "mixguid": MixGUID = Convert.ToString(value); break;
						case "percentage": Percentage = Convert.ToDouble(value); break;
						case "sprayboothguid": SprayBoothGUID = Convert.ToString(value); break;
						case "vehiclesize": VehicleSize = Convert.ToString(value); break;
						case "sequence": Sequence = Convert.ToInt32(value); break;
						case "workorderguid": WorkOrderGuid = Convert.ToString(value); break;
						default: base[name] = value; break;
					}
				}
			}

			/// <summary>
			/// Seven own fields plus the base's, so Count, the int indexer and GetName all cover
			/// the same range.
			/// </summary>
			override public int Count
			{
				get
				{
					return (7 + base.Count);
				}
			}
			virtual public string WorkOrderNumber
			{
				get { return (property.WorkOrderNumber); }
				set { property.WorkOrderNumber = value;; }
			}
			virtual public string MixGUID
			{
				get { return (property.MixGUID); }
				set { property.MixGUID = value;; }
			}
			virtual public double Percentage
			{
				get { return (property.Percentage); }
				set { property.Percentage = value;; }
			}
			virtual public string SprayBoothGUID
			{
				get { return (property.SprayBoothGUID); }
				set { property.SprayBoothGUID = value;; }
			}
			virtual public string VehicleSize
			{
				get { return (property.VehicleSize); }
				set { property.VehicleSize = value;; }
			}
			virtual public int Sequence
			{
				get { return (property.Sequence); }
				set { property.Sequence = value;; }
			}
			virtual public string WorkOrderGuid
			{
				get { return (property.WorkOrderGuid); }
				set { property.WorkOrderGuid = value;; }
			}
			/// <summary>
			/// Returns the proper-case name for a position. These strings also work as keys for the
			/// name indexer.
			/// </summary>
			override public string GetName(int index)
			{
				switch (index)
				{
					case 0: return "WorkOrderNumber";
					case 1: return "MixGUID";
					case 2: return "Percentage";
					case 3: return "SprayBoothGUID";
					case 4: return "VehicleSize";
					case 5: return "Sequence";
					case 6: return "WorkOrderGuid";
				}
				return base.GetName(index - 7);
			}

			#region Object Type Conversions
			/// <summary>
			/// Builds a record from "name=value" strings through the name indexer. Only entries
			/// that '=' splits into exactly two parts are applied. "Sequence=3" sets Sequence,
			/// while "MixGUID=a=b" (three parts) or a bare "Sequence" is skipped without error.
			/// </summary>
			public static implicit operator Billing(string[] s)
			{
				Billing o = ObjectMap.ActiveMap.Billing;
				foreach (string nv in s)
				{
					string[] span = nv.Split(new char[] { '=' });
					if (span.Length == 2)
						o[span[0]] = span[1];
				}
				return o;
			}
			#endregion
		#endregion

			#region Privates
			/// <summary>
			/// The field initializers set the defaults for a new record: 0 for Percentage and
			/// Sequence, and String.Empty for the strings.
			/// </summary>
			[Serializable]
			private class Property
			{
				public double Percentage = default(double);
				public int Sequence = default(int);
				public string WorkOrderNumber = String.Empty;
				public string MixGUID = String.Empty;
				public string SprayBoothGUID = String.Empty;
				public string VehicleSize = String.Empty;
				public string WorkOrderGuid = String.Empty;
			}
			#endregion
	}
	#region Object BillingList
	 [Serializable]
	public class BillingList : List<Billing>,
	BaseObject.IPropertyObjectList
	{
		/// <summary>
		/// Each element of lst must be a Billing; any other PropertyObject makes the cast throw.
		/// </summary>
		public BillingList(IPropertyObjectList lst)
		{
			foreach (PropertyObject p in lst)
			{
				this.Add((Billing)p);
			}
		}

		#region Object IPropertyObjectList Overrides
		/// <summary>
		/// Adds o to the list the active map returns as ListBilling and returns that same list.
		/// </summary>
		public static implicit operator BillingList(Billing o)
		{
			BillingList lst = ObjectMap.ActiveMap.ListBilling;
			lst.Add(o);
			return (lst);
		}
		/// <summary>
		/// Adds one Billing per sub-node, appended after any items already present.
		/// </summary>
		public void FromNode(BaseObject.ObjectNode nd)
		{
			foreach (ObjectNode on in nd.SubNodes)
			{
				Billing o = ObjectMap.ActiveMap.Billing;
				o.FromNode(on);
				this.Add(o);
			}
		}
		/// <summary>
		/// Each item becomes "&lt;Billing&gt;", then its ToString, then "&lt;/Billing&gt;",
		/// followed by CRLF.
		/// </summary>
		public string ToStringList()
		{
			StringBuilder sb = new StringBuilder();
			foreach (Billing o in this)
			{
				sb.Append("<Billing>" + o.ToString() + "</Billing>\r\n");
			}
			return (sb.ToString());
		}
		/// <summary>
		/// Produces the same text as ToStringList but writes it into the caller's builder, so
		/// several lists can share one output.
		/// </summary>
		public void AddToStringList(StringBuilder sb)
		{
			foreach (Billing o in this)
			{
				sb.Append("<Billing>" + o.ToString() + "</Billing>\r\n");
			}
		}
		/// <summary>
		/// Builds one Billing from the given values through its FromStrings and appends it.
		/// </summary>
		public void AddFromStrings(string[] values)
		{
			Billing o = ObjectMap.ActiveMap.Billing;
			o.FromStrings(values);
			this.Add(o);
		}
		/// <summary>
		/// Returns a snapshot array of the current items; later Adds do not show up in it.
		/// </summary>
		public object[] List
		{
			get 
			{
				List<object> lst = new List<object>();
				foreach (Billing o in this)
				{
					lst.Add(o);
				}
				return (lst.ToArray());
			}
		}
		/// <summary>
		/// Returns whatever Billing the active map supplies, independent of the list's contents.
		/// </summary>
		public object EmptyObject
		{
			get {return ObjectMap.ActiveMap.Billing;}
		}
		#endregion

		#region Object Sorter
		/// <summary>
		/// Orders Billing items by keys such as "Sequence, -Percentage": Sequence ascending first,
		/// then Percentage descending to break ties. Keys are trimmed and read through the name
		/// indexer.
		/// </summary>
		public class BillingSorter : IComparer<Billing>
		{
			public delegate int HandleCompare(Billing x, Billing y);
			string[] Sorters;
			HandleCompare CompareMethod;
			public BillingSorter(string sortby)
			{
				Sorters = sortby.Split(new char[] { ',' });
				for (int i = 0; i < Sorters.Length; i++)
				{
					Sorters[i] = Sorters[i].Trim();
				}
				CompareMethod = new HandleCompare(ComplexCompare);
			}
			public BillingSorter(string sortby, bool useAlphaCompare)
			{
				Sorters = sortby.Split(new char[] { ',' });
				for (int i = 0; i < Sorters.Length; i++)
				{
					Sorters[i] = Sorters[i].Trim();
				}
				if (useAlphaCompare == false)
				{
 				CompareMethod = new HandleCompare(ComplexCompare);
				}
				else
				{
				CompareMethod = new HandleCompare(DefaultCompare);
				}
			}
			public BillingSorter(HandleCompare hc)
			{
				CompareMethod = hc;
			}
			public int Compare(Billing x, Billing y)
			{
				return CompareMethod(x, y);
			}
			/// <summary>
			/// Text comparison that is case-sensitive and culture-aware. Here a Percentage of 10
			/// sorts before 9, because "1" precedes "9".
			/// </summary>
			private int DefaultCompare(Billing x, Billing y)
			{
				foreach (string s in Sorters)
				{
					string temp = s;
					int multiplier = 1;
					if (temp.IndexOf('-') == 0)
					{
						multiplier = -1;
						temp = temp.Substring(1);
					}
					int v = string.Compare(x[temp].ToString(), y[temp].ToString());
					if (v != 0)
					{
						return (v * multiplier);
					}
				}
				return 0;
			}
			/// <summary>
			/// Tries each key as a number, then as a date, then as text. With Percentage 9 and 10
			/// the difference is -1, so 9 sorts first. A numeric string sorts ahead of a
			/// non-numeric one, and plain text falls back to a case-insensitive compare. Ties move
			/// on to the next key, and ties on every key give 0.
			/// </summary>
			private int ComplexCompare(Billing x, Billing y)
			{
				foreach (string s in Sorters)
				{
					string temp = s;
					int multiplier = 1;
					if (temp.IndexOf('-') == 0)
					{
						multiplier = -1;
						temp = temp.Substring(1);
					}
					double d = 0.0;
					string sx = x[temp].ToString();
					string sy = y[temp].ToString();
					if (double.TryParse(sx, out d) == true && double.TryParse(sy, out d) == false)
					{
						return (-1 * multiplier);
					}
					if (double.TryParse(sx, out d) == false && double.TryParse(sy, out d) == true)
					{
						return (1 * multiplier);
					}
					DateTime dx, dy;
					// Both values parsed as numbers, so the date check below is never tried for
					// this key.
					if (double.TryParse(sx, out d) == true && double.TryParse(sy, out d) == true)
					{
						double cd = double.Parse(sx) - double.Parse(sy);
						if (cd < 0.0)
						{
							return (-1 * multiplier);
						}
						else if (cd > 0.0)
						{
							return (1 * multiplier);
						}
					}
					else if (DateTime.TryParse(sx, out dx) == true && DateTime.TryParse(sy, out dy) == true)
					{
						// A later date on x gives 1, so earlier dates sort first when ascending.
						if ((dx.Ticks - dy.Ticks) > 0)
						{
							return (1 * multiplier);
						}
						else if ((dx.Ticks - dy.Ticks) < 0)
						{
							return (-1 * multiplier);
						}
					}
					else
					{
						// Neither side is a number and at least one is not a date, so plain text
						// decides, ignoring case.
						int v = string.Compare(sx, sy, true);
						if (v != 0)
						{
							return (v * multiplier);
						}
					}
				}
				return 0;
			}
		}
		#endregion


		protected BillingList()
			:
			base()
		{
		}
		public static BillingList CreateBillingList()
		{
			return new BillingList();
		}
	}
	#endregion
}

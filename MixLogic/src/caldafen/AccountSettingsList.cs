/*
 * Holds AccountSettings objects as a typed list that the BaseObject list interface can fill, write
 * out and sort. Items are built through ObjectMap.ActiveMap and filled either from object nodes or
 * from string arrays. The list writes its items out as tagged text. The nested sorter compares
 * items by a comma-separated list of field names, read through each item's string indexer. It
 * compares either as plain text or by trying numbers and dates first.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections;
using System.Xml.Serialization;
using Conversion;

using BaseObject;
using BaseObject.Lists;
using UniversalObject;

namespace caldafen
{
	 [Serializable]
	public class AccountSettingsList : List<AccountSettings>,
	BaseObject.IPropertyObjectList
	{
		/// <summary>
		/// Copies a generic property-object list. Every element must be an AccountSettings, or the
		/// cast throws InvalidCastException.
		/// </summary>
		public AccountSettingsList(IPropertyObjectList lst)
		{
			foreach (PropertyObject p in lst)
			{
				this.Add((AccountSettings)p);
			}
		}

		#region Object IPropertyObjectList Overrides
		/// <summary>
		/// Adds o to whatever list the active map returns for ListAccountSettings and hands that
		/// same list back. The result therefore depends on the map; no list is built here.
		/// </summary>
		public static implicit operator AccountSettingsList(AccountSettings o)
		{
			AccountSettingsList lst = ObjectMap.ActiveMap.ListAccountSettings;
			lst.Add(o);
			return (lst);
		}
		/// <summary>
		/// Appends one item per sub-node, each taken from the active map and filled by its own
		/// FromNode. Items already in the list are kept.
		/// </summary>
		public void FromNode(BaseObject.ObjectNode nd)
		{
			foreach (ObjectNode on in nd.SubNodes)
			{
				AccountSettings o = ObjectMap.ActiveMap.AccountSettings;
				o.FromNode(on);
				this.Add(o);
			}
		}
		/// <summary>
		/// Wraps each item's ToString in AccountSettings tags, one item per CRLF-ended line. An
		/// empty list gives an empty string.
		/// </summary>
		public string ToStringList()
		{
			StringBuilder sb = new StringBuilder();
			foreach (AccountSettings o in this)
			{
				sb.Append("<AccountSettings>" + o.ToString() + "</AccountSettings>\r\n");
			}
			return (sb.ToString());
		}
		public void AddToStringList(StringBuilder sb)
		{
			foreach (AccountSettings o in this)
			{
				sb.Append("<AccountSettings>" + o.ToString() + "</AccountSettings>\r\n");
			}
		}
		public void AddFromStrings(string[] values)
		{
			AccountSettings o = ObjectMap.ActiveMap.AccountSettings;
			o.FromStrings(values);
			this.Add(o);
		}
		/// <summary>
		/// Returns a new object array holding the same item references, so changing the array
		/// leaves the list itself alone.
		/// </summary>
		public object[] List
		{
			get 
			{
				List<object> lst = new List<object>();
				foreach (AccountSettings o in this)
				{
					lst.Add(o);
				}
				return (lst.ToArray());
			}
		}
		public object EmptyObject
		{
			get {return ObjectMap.ActiveMap.AccountSettings;}
		}
		#endregion

		#region Object Sorter
		public class AccountSettingsSorter : IComparer<AccountSettings>
		{
			public delegate int HandleCompare(AccountSettings x, AccountSettings y);
			string[] Sorters;
			HandleCompare CompareMethod;
			/// <summary>
			/// sortby is a comma-separated list of field names, each trimmed. A leading '-'
			/// reverses that key, so "A, -B" sorts by A ascending and then by B descending for
			/// ties.
			/// </summary>
			public AccountSettingsSorter(string sortby)
			{
				Sorters = sortby.Split(new char[] { ',' });
				for (int i = 0; i < Sorters.Length; i++)
				{
					Sorters[i] = Sorters[i].Trim();
				}
				CompareMethod = new HandleCompare(ComplexCompare);
			}
			/// <summary>
			/// Passing true for useAlphaCompare selects plain text comparison. Passing false keeps
			/// the number- and date-aware comparison that the one-argument constructor uses.
			/// </summary>
			public AccountSettingsSorter(string sortby, bool useAlphaCompare)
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
			/// <summary>
			/// Uses the caller's delegate as is. Sorters stays null, so only hc decides the order.
			/// </summary>
			public AccountSettingsSorter(HandleCompare hc)
			{
				CompareMethod = hc;
			}
			public int Compare(AccountSettings x, AccountSettings y)
			{
				return CompareMethod(x, y);
			}
			/// <summary>
			/// Compares the fields' string forms key by key, case-sensitively and with the current
			/// culture. It returns the first non-zero result, or 0 when every key is equal.
			/// </summary>
			private int DefaultCompare(AccountSettings x, AccountSettings y)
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
			/// For each key, a numeric value sorts before a non-numeric one. Two numbers compare by
			/// value, so "9" comes before "10", where text order would put "10" first. Two dates
			/// compare by ticks, and anything else compares as text, ignoring case. Equal values
			/// move on to the next key.
			/// </summary>
			private int ComplexCompare(AccountSettings x, AccountSettings y)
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


		protected AccountSettingsList()
			:
			base()
		{
		}
		public static AccountSettingsList CreateAccountSettingsList()
		{
			return new AccountSettingsList();
		}
	}
}

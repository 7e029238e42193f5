/*
 * Keeps a tag name and an update tick value, both as strings, behind an int indexer and a name
 * indexer. Positions 0 and 1 are local and higher indices shift down by two into the SysObject
 * base. UpdateStatusList loads items from object nodes or strings and writes each one wrapped in
 * an UpdateStatus tag. Its nested sorter orders items by comma-separated property names, where a
 * leading '-' reverses a key.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using PdfSharp;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using System.Xml.Serialization;
namespace UniversalObject
{
	[Serializable]
	public class UpdateStatus:SysObject
	{
		public override object EmptyList
		{
			get
			{
				return ObjectMap.ActiveMap.ListUpdateStatus;
			}
		}
		[Serializable]
		private class Property
		{
			public string @TagName = string.Empty;
			/// <summary>
			/// Ticks are held as text, so ordering by TicksUpdated relies on ComplexCompare parsing
			/// them as numbers.
			/// </summary>
			public string @TicksUpdated = string.Empty;
		}
		private Property property = new Property();
		protected UpdateStatus() {}
		public static UpdateStatus CreateUpdateStatus()
		{
			return new UpdateStatus();
		}
		/// <summary>
		/// Index 0 is TagName and 1 is TicksUpdated; index 2 and up reads base[index-2], which
		/// matches Count being base.Count plus 2.
		/// </summary>
		public override object this[int index]
		{
			get
			{
				switch(index)
				{
					case 0:
						return TagName;
					case 1:
						return TicksUpdated;
					default:
						return base[index-2];
				}
			}
			set
			{
				switch(index)
				{
					case 0:
						// Values pass through Conversion.Convert.ToString, so non-string input is
						// stored as its string form.
						TagName = Conversion.Convert.ToString(value);
						break;
					case 1:
						TicksUpdated = Conversion.Convert.ToString(value);
						break;
					default:
						base[index-2] = value;
						break;
				}
			}
		}
		public override object this[string name]
		{
			get
			{
				// Case-insensitive through ToLower; names not handled here go to the base indexer.
				switch (name.ToLower())
				{
					case "tagname":
						return TagName;
					case "ticksupdated":
						return TicksUpdated;
					default:
						return base[name];
				}
			}
			set
			{
				switch (name.ToLower())
				{
					case "tagname":
						TagName = Conversion.Convert.ToString(value);
						break;
					case "ticksupdated":
						TicksUpdated = Conversion.Convert.ToString(value);
						break;
					default:
						base[name] = value;
						break;
				}
			}
		}
		public override int Count
		{
			get
			{
				return 2+base.Count;
			}
		}
		public virtual string @TagName
		{
			get
			{
				return property.TagName;
			}
			set
			{
				property.TagName = value;
			}
		}
		public virtual string @TicksUpdated
		{
			get
			{
				return property.TicksUpdated;
			}
			set
			{
				property.TicksUpdated = value;
			}
		}
		public override string GetName(int index)
		{
			switch(index)
			{
				case 0:
					return "TagName";
				case 1:
					return "TicksUpdated";
				default:
					return base.GetName(index-2);
			}
		}
		/// <summary>
		/// Every "key=value" entry is routed through the name indexer, so base property names work
		/// too. An entry such as "tagname=a=b" splits into three parts and is skipped.
		/// </summary>
		public static implicit operator UpdateStatus(string[] s)
		{
			UpdateStatus t = ObjectMap.ActiveMap.UpdateStatus;
			foreach(string str in s)
			{
				string[] r = str.Split('=');
				if(r.Length == 2)
				{
					t[r[0]] = r[1];
				}
			}
			return t;
		}
	}
	[Serializable]
	public class UpdateStatusList : System.Collections.Generic.List<UpdateStatus>, BaseObject.IPropertyObjectList
	{
		public UpdateStatusList(BaseObject.IPropertyObjectList lst)
		{
			foreach(object o in lst)
			{
				Add((UpdateStatus)o);
			}
		}
		public static implicit operator UpdateStatusList(UpdateStatus o)
		{
			// The item is appended to the list returned by ObjectMap.ActiveMap.ListUpdateStatus,
			// and that list is returned.
			UpdateStatusList lst = ObjectMap.ActiveMap.ListUpdateStatus;
			lst.Add(o);
			return lst;
		}
		public void FromNode(BaseObject.ObjectNode nd)
		{
			// Builds one new UpdateStatus per sub-node and appends it after any existing items.
			foreach(BaseObject.ObjectNode node in nd.SubNodes)
			{
				UpdateStatus o = ObjectMap.ActiveMap.UpdateStatus;
				o.FromNode(node);
				Add(o);
			}
		}

		public string ToStringList() 
		{
			StringBuilder sb = new StringBuilder();
			foreach (UpdateStatus o in this) 
			{
				sb.Append("<UpdateStatus>" + o.ToString() + "</UpdateStatus>\r\n");
			}
			return sb.ToString();
		}
		public void AddToStringList(StringBuilder sb)
		{
			foreach (UpdateStatus o in this) 
			{
				sb.Append("<UpdateStatus>" + o.ToString() + "</UpdateStatus>\r\n");
			}
		}
		
		public void AddFromStrings(string[] values)
		{
			// The new item is obtained from ObjectMap.ActiveMap and filled by FromStrings before
			// it is added.
			UpdateStatus o = ObjectMap.ActiveMap.UpdateStatus;
			o.FromStrings(values);
			Add(o);
		}
		public object[] List
		{
			get 
			{
				List<object> objs = new List<object>();
				foreach (UpdateStatus o in this)
				{
					objs.Add(o);
				}
				return objs.ToArray();
			}
		}
		public object EmptyObject
		{
			get
			{
				return ObjectMap.ActiveMap.UpdateStatus;
			}
		}
    protected UpdateStatusList() {}
    public static UpdateStatusList CreateUpdateStatusList()
    {
      return new UpdateStatusList();
    }
    public class UpdateStatusSorter : IComparer<UpdateStatus>
		{
			string[] Sorters;
			public delegate int HandleCompare(UpdateStatus x, UpdateStatus y);
			HandleCompare CompareMethod = null;
			/// <summary>
			/// Keys are split on commas and trimmed, and ComplexCompare is used unless alpha
			/// compare is requested.
			/// </summary>
			public UpdateStatusSorter(string sortby)
			{
				Sorters = sortby.Split(',');
				for(int t=0; t<Sorters.Length; t++)
				{
					Sorters[t] = Sorters[t].Trim();
				}
				CompareMethod = new HandleCompare(ComplexCompare);
			}
			public UpdateStatusSorter(string sortby,bool useAlphaCompare)
			{
				Sorters = sortby.Split(',');
				for(int t=0; t<Sorters.Length; t++)
				{
					Sorters[t] = Sorters[t].Trim();
				}
				if(!useAlphaCompare)
				{
					CompareMethod = new HandleCompare(ComplexCompare);
				}
				else
				{
					CompareMethod = new HandleCompare(DefaultCompare);
				}
			}
			public UpdateStatusSorter(HandleCompare hc)
			{
				CompareMethod = hc;
			}
			#region IComparer<UpdateStatus> Members

			public int Compare(UpdateStatus x, UpdateStatus y)
			{
				return CompareMethod(x,y);
			}
			/// <summary>
			/// Culture-sensitive, case-sensitive text comparison of each key's ToString value. The
			/// first difference decides, negated for a '-' key.
			/// </summary>
			private int DefaultCompare(UpdateStatus x, UpdateStatus y)
			{
				foreach(string str in Sorters)
				{
					string propname = str;
					int mama = 1;
					if(propname.IndexOf('-')==0)
					{
						mama = -1;
						propname = propname.Substring(1);
					}
					int thecompare = string.Compare(x[propname].ToString(), y[propname].ToString());
					if(thecompare!=0)
					{
						return thecompare*mama;
					}
				}		
				return 0;
			}
			/// <summary>
			/// Under this ordering, ticks "900" sort before "1000" because both parse as numbers,
			/// whereas text comparison would reverse them. Values that aren't numbers are tried as
			/// dates next, and then compared as case-insensitive text.
			/// </summary>
			private int ComplexCompare(UpdateStatus x, UpdateStatus y)
			{
				foreach(string str in Sorters)
				{
					string propname = str;
					int mama = 1;
					if(propname.IndexOf('-')==0)
					{
						mama = -1;
						propname = propname.Substring(1);
					}
					double db = 0;
					string a = x[propname].ToString();
					string b = y[propname].ToString();
					// If exactly one side parses as a number, that side sorts first, or last for a
					// '-' key.
					if(Double.TryParse(a, out db) && !Double.TryParse(b, out db))
					{
						return -1 * mama;
					}
					else if(!Double.TryParse(a, out db) && Double.TryParse(b, out db))
					{
						return mama;
					}
					DateTime adate, bdate;
					if(Double.TryParse(a, out db) && Double.TryParse(b, out db))
					{
						double x1 = Double.Parse(a) - Double.Parse(b);
						if(x1<0)
						{
							return -1 * mama;
						}
						else if(x1 > 0)
						{
							return mama;
						}
					}
					else if(DateTime.TryParse(a, out adate) && DateTime.TryParse(b, out bdate))
					{
						if((adate.Ticks-bdate.Ticks) > 0){return mama;}
						else if((adate.Ticks-bdate.Ticks) < 0){return -1 * mama;}

					}
					else
					{
						int thecompare = string.Compare(a, b, true);
						if(thecompare!=0)
						{
							return thecompare*mama;
						}
					}
				}		
				return 0;
			}
		}
			#endregion
	}
}

/*
 * Stores a user's initials, login, password and two flags in a nested Property holder and exposes
 * them by position and by case-insensitive name, passing any other index or name to SysObject with
 * index shifted down by five. A string array of "name=value" entries converts to a User through
 * the name indexer. UserList holds Users, fills itself from ObjectNode subnodes, from string
 * arrays or from another list, and writes each user wrapped in User tags. UserSorter orders Users
 * by a comma-separated list of property names, where a leading '-' reverses that key.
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
	public class User:SysObject
	{
		public override object EmptyList
		{
			get
			{
				return ObjectMap.ActiveMap.ListUser;
			}
		}
		[Serializable]
		private class Property
		{
			public string @Initials = string.Empty;
			public string @Login = string.Empty;
			public string @Password = string.Empty;
			public bool @IsAdministrator = false;
			public bool @RequirePasswordAtLogin = false;
		}
		private Property property = new Property();
		protected User() {}
		public static User CreateUser()
		{
			return new User();
		}
		/// <summary>
		/// Indexes 0 to 4 are this class's own fields and index 5 maps to base[0], so this order
		/// must match GetName and Count.
		/// </summary>
		public override object this[int index]
		{
			get
			{
				switch(index)
				{
					case 0:
						return Initials;
					case 1:
						return Login;
					case 2:
						return Password;
					case 3:
						return IsAdministrator;
					case 4:
						return RequirePasswordAtLogin;
					default:
						return base[index-5];
				}
			}
			set
			{
				// Strings are stored through Conversion.Convert.ToString and the two flags through
				// Conversion.Convert.ToBoolean.
				switch(index)
				{
					case 0:
						Initials = Conversion.Convert.ToString(value);
						break;
					case 1:
						Login = Conversion.Convert.ToString(value);
						break;
					case 2:
						Password = Conversion.Convert.ToString(value);
						break;
					case 3:
						IsAdministrator = Conversion.Convert.ToBoolean(value);
						break;
					case 4:
						RequirePasswordAtLogin = Conversion.Convert.ToBoolean(value);
						break;
					default:
						base[index-5] = value;
						break;
				}
			}
		}
		public override object this[string name]
		{
			get
			{
				// The name is lowercased before matching, so "LOGIN" and "login" reach the same
				// field, and any unknown name goes to the base class.
				switch (name.ToLower())
				{
					case "initials":
						return Initials;
					case "login":
						return Login;
					case "password":
						return Password;
					case "isadministrator":
						return IsAdministrator;
					case "requirepasswordatlogin":
						return RequirePasswordAtLogin;
					default:
						return base[name];
				}
			}
			set
			{
				switch (name.ToLower())
				{
					case "initials":
						Initials = Conversion.Convert.ToString(value);
						break;
					case "login":
						Login = Conversion.Convert.ToString(value);
						break;
					case "password":
						Password = Conversion.Convert.ToString(value);
						break;
					case "isadministrator":
						IsAdministrator = Conversion.Convert.ToBoolean(value);
						break;
					case "requirepasswordatlogin":
						RequirePasswordAtLogin = Conversion.Convert.ToBoolean(value);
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
				return 5+base.Count;
			}
		}
		public virtual string @Initials
		{
			get
			{
				return property.Initials;
			}
			set
			{
				property.Initials = value;
			}
		}
		public virtual string @Login
		{
			get
			{
				return property.Login;
			}
			set
			{
				property.Login = value;
			}
		}
		public virtual string @Password
		{
			get
			{
				return property.Password;
			}
			set
			{
				property.Password = value;
			}
		}
		public virtual bool @IsAdministrator
		{
			get
			{
				return property.IsAdministrator;
			}
			set
			{
				property.IsAdministrator = value;
			}
		}
		public virtual bool @RequirePasswordAtLogin
		{
			get
			{
				return property.RequirePasswordAtLogin;
			}
			set
			{
				property.RequirePasswordAtLogin = value;
			}
		}
		public override string GetName(int index)
		{
			switch(index)
			{
				case 0:
					return "Initials";
				case 1:
					return "Login";
				case 2:
					return "Password";
				case 3:
					return "IsAdministrator";
				case 4:
					return "RequirePasswordAtLogin";
				default:
					return base.GetName(index-5);
			}
		}
		/// <summary>
		/// Each entry needs exactly one '='. For example, "Login=ab" is applied, but "Login" or
		/// "Login=a=b" is skipped without error.
		/// </summary>
		public static implicit operator User(string[] s)
		{
			User t = ObjectMap.ActiveMap.User;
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
		/// <summary>
		/// This reports false for every User, so users are not cached.
		/// </summary>
		public override bool Cache
		{
			get
			{
				return false;
			}
		}
	}
	[Serializable]
	public class UserList : System.Collections.Generic.List<User>, BaseObject.IPropertyObjectList
	{
		/// <summary>
		/// Each item is cast to User, so an item of another type throws InvalidCastException.
		/// </summary>
		public UserList(BaseObject.IPropertyObjectList lst)
		{
			foreach(object o in lst)
			{
				Add((User)o);
			}
		}
		/// <summary>
		/// The user is added to the list supplied by the active ObjectMap.
		/// </summary>
		public static implicit operator UserList(User o)
		{
			UserList lst = ObjectMap.ActiveMap.ListUser;
			lst.Add(o);
			return lst;
		}
		/// <summary>
		/// Each subnode becomes a new User that reads its own fields through FromNode.
		/// </summary>
		public void FromNode(BaseObject.ObjectNode nd)
		{
			foreach(BaseObject.ObjectNode node in nd.SubNodes)
			{
				User o = ObjectMap.ActiveMap.User;
				o.FromNode(node);
				Add(o);
			}
		}

		/// <summary>
		/// Each user becomes "&lt;User&gt;", its ToString text and "&lt;/User&gt;" followed by CR
		/// LF, and an empty list gives an empty string.
		/// </summary>
		public string ToStringList() 
		{
			StringBuilder sb = new StringBuilder();
			foreach (User o in this) 
			{
				sb.Append("<User>" + o.ToString() + "</User>\r\n");
			}
			return sb.ToString();
		}
		/// <summary>
		/// This writes the same format as ToStringList into the caller's builder.
		/// </summary>
		public void AddToStringList(StringBuilder sb)
		{
			foreach (User o in this) 
			{
				sb.Append("<User>" + o.ToString() + "</User>\r\n");
			}
		}
		
		public void AddFromStrings(string[] values)
		{
			User o = ObjectMap.ActiveMap.User;
			o.FromStrings(values);
			Add(o);
		}
		public object[] List
		{
			get 
			{
				List<object> objs = new List<object>();
				foreach (User o in this)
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
				return ObjectMap.ActiveMap.User;
			}
		}
    /// <summary>
    /// The constructor is protected, so callers use CreateUserList or the active ObjectMap.
    /// </summary>
    protected UserList() {}
    public static UserList CreateUserList()
    {
      return new UserList();
    }
    public class UserSorter : IComparer<User>
		{
			string[] Sorters;
			public delegate int HandleCompare(User x, User y);
			HandleCompare CompareMethod = null;
			/// <summary>
			/// Keys are split on commas and trimmed, and this constructor always uses
			/// ComplexCompare.
			/// </summary>
			public UserSorter(string sortby)
			{
				Sorters = sortby.Split(',');
				for(int t=0; t<Sorters.Length; t++)
				{
					Sorters[t] = Sorters[t].Trim();
				}
				CompareMethod = new HandleCompare(ComplexCompare);
			}
			/// <summary>
			/// True selects the plain text comparison in DefaultCompare; false selects
			/// ComplexCompare.
			/// </summary>
			public UserSorter(string sortby,bool useAlphaCompare)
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
			/// <summary>
			/// Sorters stays null here, so only the supplied delegate decides the order.
			/// </summary>
			public UserSorter(HandleCompare hc)
			{
				CompareMethod = hc;
			}
			#region IComparer<User> Members

			public int Compare(User x, User y)
			{
				return CompareMethod(x,y);
			}
			/// <summary>
			/// Keys are tried in order, and the first key whose text differs decides the result.
			/// For example, with "-Login", "amy" against "bob" compares negative, and the -1 factor
			/// turns it positive, so "bob" comes first.
			/// </summary>
			private int DefaultCompare(User x, User y)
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
			/// For each key, a number sorts before a non-number, two numbers compare by value, two
			/// dates compare by ticks, and anything else compares as text ignoring case. A tie
			/// moves on to the next key.
			/// </summary>
			private int ComplexCompare(User x, User y)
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
					// For example, "5" against "abc" returns -1 for an ascending key, so "5" comes
					// first.
					if(Double.TryParse(a, out db) && !Double.TryParse(b, out db))
					{
						return -1 * mama;
					}
					else if(!Double.TryParse(a, out db) && Double.TryParse(b, out db))
					{
						return mama;
					}
					DateTime adate, bdate;
					// By value, "9" sorts before "10", which a text compare would reverse; an
					// exact tie falls through to the next key.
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
						// Dates are only tried when the two values are not both numbers.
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

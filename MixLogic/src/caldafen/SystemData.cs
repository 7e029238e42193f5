/*
 * Holds five text values about the host system and database login under fixed names, reachable as
 * typed properties and through PropertyObject's indexers, so generic code can read, set and sort
 * them by position or by name. Positions 0 to 4 belong to this type, and all base-class entries
 * follow, shifted by five. The int indexer, Count and GetName share that layout. Writes through
 * the indexers pass through Conversion.Convert.ToString, and an implicit conversion builds an
 * instance from "name=value" strings.
 */
using System;
using System.Collections.Generic;
using Conversion;
using BaseObject;
using Convert = Conversion.Convert;

namespace caldafen
{
    [Serializable]
	public class SystemData : PropertyObject
	{
        #region IList
        /// <summary>
        /// Returns the matching list type from ObjectMap.ActiveMap.
        /// </summary>
        public override object EmptyList
        {
            get
            {
                return ObjectMap.ActiveMap.ListSystemData;
            }
        }
        #endregion

		#region All Properties
		/// <summary>
		/// Backing values, all starting as empty strings, so a fresh instance reads "" rather than
		/// null.
		/// </summary>
		[Serializable]
		private class Property
		{
			public string OSName = string.Empty;
			public string OSVersion = string.Empty;
			public string SystemType = string.Empty;
			public string SQLServerVersion = string.Empty;
			public string Login = string.Empty;
		}

		private Property property = new Property();
		#endregion

		#region Constructors
		/// <summary>
		/// Protected; use CreateSystemData or ObjectMap.ActiveMap.
		/// </summary>
		protected SystemData()
		{
		}

		public static SystemData CreateSystemData()
		{
			return new SystemData();
		}
		#endregion
		
		#region IList Wrappers
		#region Indexed Properties
		public override object this[int index]
		{
			get
			{
				// Indexes 0-4 map to this type's values; larger indexes drop by 5 into the base,
				// so index 7 reads base[2].
				switch(index)
				{
					case 0:
						return OSName;
					case 1:
						return OSVersion;
					case 2:
						return SystemType;
					case 3:
						return SQLServerVersion;
					case 4:
						return Login;
					default:
						return base[index-5];
				}
			}
			set
			{
				// Incoming objects become strings through Conversion.Convert.ToString before they
				// are stored.
				switch(index)
				{
					case 0:
						OSName = Convert.ToString(value);
						break;
					case 1:
						OSVersion = Convert.ToString(value);
						break;
					case 2:
						SystemType = Convert.ToString(value);
						break;
					case 3:
						SQLServerVersion = Convert.ToString(value);
						break;
					case 4:
						Login = Convert.ToString(value);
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
				// Matching uses the lowered name, so "OSName", "osname" and "OSNAME" all hit the
				// first case; other names fall to the base.
				switch(name.ToLower())
				{
					case "osname":
						return OSName;
					case "osversion":
						return OSVersion;
					case "systemtype":
						return SystemType;
					case "sqlserverversion":
						return SQLServerVersion;
					case "login":
						return Login;
					default:
						return base[name];
				}
			}
			set
			{
				switch(name.ToLower())
				{
					case "osname":
						OSName = Convert.ToString(value);
						break;
					case "osversion":
						OSVersion = Convert.ToString(value);
						break;
					case "systemtype":
						SystemType = Convert.ToString(value);
						break;
					case "sqlserverversion":
						SQLServerVersion = Convert.ToString(value);
						break;
					case "login":
						Login = Convert.ToString(value);
						break;
					default:
						base[name] = value;
					break;
				}
			}
		}
		#endregion

		#region Count
		/// <summary>
		/// Five own values plus the base's count, consistent with the shift of 5 in the indexer and
		/// GetName.
		/// </summary>
		public override int Count
		{
			get
			{
				return 5+base.Count;
			}
		}
		#endregion

		#region Properties

		/// <summary>
		/// Virtual; since the indexers read and write through these properties, overriding one also
		/// affects indexed access and sorting.
		/// </summary>
		public virtual string OSName
		{
			get
			{
				return property.OSName;
			}
			set
			{
				property.OSName = value;
			}
		}

		public virtual string OSVersion
		{
			get
			{
				return property.OSVersion;
			}
			set
			{
				property.OSVersion = value;
			}
		}

		public virtual string SystemType
		{
			get
			{
				return property.SystemType;
			}
			set
			{
				property.SystemType = value;
			}
		}

		public virtual string SQLServerVersion
		{
			get
			{
				return property.SQLServerVersion;
			}
			set
			{
				property.SQLServerVersion = value;
			}
		}

		public virtual string Login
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

		#endregion
        #endregion

        #region GetName
        /// <summary>
        /// Order must match the int indexer, so that GetName(i) names the value this[i] returns.
        /// </summary>
        public override string GetName(int index)
        {
            switch (index)
            {
                case 0:
                    return "OSName";
                case 1:
                    return "OSVersion";
                case 2:
                    return "SystemType";
                case 3:
                    return "SQLServerVersion";
                case 4:
                    return "Login";
                default:
                    return base.GetName(index - 5);
            }
        }
        #endregion
        #region Implicit operator
        /// <summary>
        /// Only entries splitting into exactly two parts on '=' are applied: "OSName=x" sets
        /// OSName, while "x" or "a=b=c" is ignored; unknown names reach the base indexer.
        /// </summary>
        public static implicit operator SystemData(string[] s)
        {
            SystemData o = ObjectMap.ActiveMap.SystemData;
            foreach (string p in s)
            {
                string[] p1 = p.Split('=');
                if (p1.Length == 2)
                {
                    o[p1[0]] = p1[1];
                }
            }
            return o;
        }
        #endregion
	}
}

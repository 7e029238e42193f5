/*
 * Holds four text values under fixed names and exposes them as typed properties and through
 * PropertyObject's position and name indexers, so generic code can read, write, sort and name them
 * without knowing the type. Its own values take positions 0 to 3, and everything the base class
 * holds is shifted up by four. The int indexer, Count and GetName must all keep that same layout.
 * Values written through either indexer pass through Conversion.Convert.ToString, and an implicit
 * conversion fills an instance from "name=value" strings.
 */
using System;
using System.Collections.Generic;
using Conversion;
using BaseObject;
using Convert = Conversion.Convert;

namespace caldafen
{
    [Serializable]
	public class SyncUpSync : PropertyObject
	{
        #region IList
        /// <summary>
        /// Returns the matching list type from ObjectMap.ActiveMap, for code that needs a
        /// collection of this item type.
        /// </summary>
        public override object EmptyList
        {
            get
            {
                return ObjectMap.ActiveMap.ListSyncUpSync;
            }
        }
        #endregion

		#region All Properties
		/// <summary>
		/// Backing store for the four values; each starts as an empty string, so reads do not
		/// return null unless null has been assigned.
		/// </summary>
		[Serializable]
		private class Property
		{
			public string SyncDateOfLastUpload = string.Empty;
			public string SyncLogicUploadTimeSlot = string.Empty;
			public string SyncLogicLastSyncUpdateStart = string.Empty;
			public string SyncLogicLastSyncUpdateEnd = string.Empty;
		}

		private Property property = new Property();
		#endregion

		#region Constructors
		/// <summary>
		/// Protected; instances come from CreateSyncUpSync or from ObjectMap.ActiveMap.
		/// </summary>
		protected SyncUpSync()
		{
		}

		public static SyncUpSync CreateSyncUpSync()
		{
			return new SyncUpSync();
		}
		#endregion
		
		#region IList Wrappers
		#region Indexed Properties
		public override object this[int index]
		{
			get
			{
				// Indexes 0-3 are this type's own values; any other index is reduced by 4 and
				// passed to the base, so index 6 reads base[2].
				switch(index)
				{
					case 0:
						return SyncDateOfLastUpload;
					case 1:
						return SyncLogicUploadTimeSlot;
					case 2:
						return SyncLogicLastSyncUpdateStart;
					case 3:
						return SyncLogicLastSyncUpdateEnd;
					default:
						return base[index-4];
				}
			}
			set
			{
				switch(index)
				{
					case 0:
						SyncDateOfLastUpload = Convert.ToString(value);
						break;
					case 1:
						SyncLogicUploadTimeSlot = Convert.ToString(value);
						break;
					case 2:
						SyncLogicLastSyncUpdateStart = Convert.ToString(value);
						break;
					case 3:
						SyncLogicLastSyncUpdateEnd = Convert.ToString(value);
						break;
					default:
						base[index-4] = value;
					break;
				}
			}
		}

		/// <summary>
		/// The name is lowered before matching, so "SyncDateOfLastUpload" and
		/// "SYNCDATEOFLASTUPLOAD" reach the same value; unknown names go to the base indexer.
		/// </summary>
		public override object this[string name]
		{
			get
			{
				switch(name.ToLower())
				{
					case "syncdateoflastupload":
						return SyncDateOfLastUpload;
					case "synclogicuploadtimeslot":
						return SyncLogicUploadTimeSlot;
					case "synclogiclastsyncupdatestart":
						return SyncLogicLastSyncUpdateStart;
					case "synclogiclastsyncupdateend":
						return SyncLogicLastSyncUpdateEnd;
					default:
						return base[name];
				}
			}
			set
			{
				switch(name.ToLower())
				{
					case "syncdateoflastupload":
						SyncDateOfLastUpload = Convert.ToString(value);
						break;
					case "synclogicuploadtimeslot":
						SyncLogicUploadTimeSlot = Convert.ToString(value);
						break;
					case "synclogiclastsyncupdatestart":
						SyncLogicLastSyncUpdateStart = Convert.ToString(value);
						break;
					case "synclogiclastsyncupdateend":
						SyncLogicLastSyncUpdateEnd = Convert.ToString(value);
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
		/// Four own values plus what the base reports, matching the shift of 4 used by the int
		/// indexer and GetName.
		/// </summary>
		public override int Count
		{
			get
			{
				return 4+base.Count;
			}
		}
		#endregion

		#region Properties

		/// <summary>
		/// Virtual, and both indexers go through these properties, so an override also changes
		/// indexed access and sorting.
		/// </summary>
		public virtual string SyncDateOfLastUpload
		{
			get
			{
				return property.SyncDateOfLastUpload;
			}
			set
			{
				property.SyncDateOfLastUpload = value;
			}
		}

		public virtual string SyncLogicUploadTimeSlot
		{
			get
			{
				return property.SyncLogicUploadTimeSlot;
			}
			set
			{
				property.SyncLogicUploadTimeSlot = value;
			}
		}

		public virtual string SyncLogicLastSyncUpdateStart
		{
			get
			{
				return property.SyncLogicLastSyncUpdateStart;
			}
			set
			{
				property.SyncLogicLastSyncUpdateStart = value;
			}
		}

		public virtual string SyncLogicLastSyncUpdateEnd
		{
			get
			{
				return property.SyncLogicLastSyncUpdateEnd;
			}
			set
			{
				property.SyncLogicLastSyncUpdateEnd = value;
			}
		}

		#endregion
		#endregion

        #region GetName
        /// <summary>
        /// Must list names in the same order as the int indexer's cases, because callers pair
        /// GetName(i) with this[i].
        /// </summary>
        public override string GetName(int index)
        {
            switch (index)
            {
                case 0:
                    return "SyncDateOfLastUpload";
                case 1:
                    return "SyncLogicUploadTimeSlot";
                case 2:
                    return "SyncLogicLastSyncUpdateStart";
                case 3:
                    return "SyncLogicLastSyncUpdateEnd";
                default:
                    return base.GetName(index - 4);
            }
        }
        #endregion
        #region Implicit operator
        /// <summary>
        /// Each entry is split on '=' and applied only when it yields exactly two parts, so "a=b=c"
        /// and "flag" are skipped; values go through the name indexer, so case does not matter and
        /// unknown names reach the base.
        /// </summary>
        public static implicit operator SyncUpSync(string[] s)
        {
            SyncUpSync o = ObjectMap.ActiveMap.SyncUpSync;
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

/*
 * Holds two text values, SyncLogicUpdateNumber and SyncLogicUpdateAvailable. They are reachable by
 * position 0 or 1 or by case-insensitive name, and other positions pass to PropertyObject shifted
 * down by two.
 */
namespace caldafen {
	using System;
	using System.Windows;
	using BaseObject;

	[Serializable]
	public class SyncSyncLogic : PropertyObject {
		#region New

		protected SyncSyncLogic() { }

		public static SyncSyncLogic CreateSyncSyncLogic() {
			return new SyncSyncLogic();
		}

		#endregion

		#region Get/Set Values

		/// <summary>
		/// Both fields are text, even the update number, so writes store the
		/// Conversion.Convert.ToString form. Index 2 reads base[0].
		/// </summary>
		public override object this[int index] {
			get {
				switch (index) {
				case 0: return SyncLogicUpdateNumber;
				case 1: return SyncLogicUpdateAvailable;
				}
				return base[index - (2)];
			}
			set {
				switch (index) {
				case 0: SyncLogicUpdateNumber = Conversion.Convert.ToString(value); break;
				case 1: SyncLogicUpdateAvailable = Conversion.Convert.ToString(value); break;
				default: base[index - (2)] = value; break;
				}
			}
		}

		public override object this[string name] {
			get {
				switch (name.ToLower()) {
				case "synclogicupdatenumber": return SyncLogicUpdateNumber;
				case "synclogicupdateavailable": return SyncLogicUpdateAvailable;
				}
				return base[name];
			}
			set {
				switch (name.ToLower()) {
				case "synclogicupdatenumber": SyncLogicUpdateNumber = Conversion.Convert.ToString(value); break;
				case "synclogicupdateavailable": SyncLogicUpdateAvailable = Conversion.Convert.ToString(value); break;
				default: base[name] = value; break;
				}
			}
		}

		#endregion


		public override int Count {
			get {
				// Counts two own fields plus the base's, matching the offset of 2 in the indexers
				// and GetName.
				return 2 + base.Count;
			}
		}

		#region Implementation of properties
		private SyncSyncLogic.Property property = new SyncSyncLogic.Property();
		[Serializable()]
		private class Property {
			/// <summary>
			/// Both values start empty, so an unset record reports empty strings under both names.
			/// </summary>
			public string SyncLogicUpdateNumber = string.Empty;
			public string SyncLogicUpdateAvailable = string.Empty;
		}

		public virtual string SyncLogicUpdateNumber {
			get {
				return property.SyncLogicUpdateNumber;
			}
			set{
				property.SyncLogicUpdateNumber = value;
			}
		}
		public virtual string SyncLogicUpdateAvailable {
			get {
				return property.SyncLogicUpdateAvailable;
			}
			set{
				property.SyncLogicUpdateAvailable = value;
			}
		}		
		#endregion

		public override string GetName(int index) {
			switch (index) {
			case 0: return "SyncLogicUpdateNumber";
			case 1: return "SyncLogicUpdateAvailable";
			}
			return base.GetName(index - (2));
		}

		#region Implicit conversions from other types to SyncSyncLogic
		/// <summary>
		/// Sets fields from "name=value" entries and skips any entry whose split on '=' does not
		/// give exactly two parts. For example, {"SyncLogicUpdateNumber=12", "x"} sets the number
		/// to "12" and ignores "x".
		/// </summary>
		public static implicit operator SyncSyncLogic(string[] s) {
			SyncSyncLogic o = ObjectMap.ActiveMap.SyncSyncLogic;
			foreach (string ss in s) {
				string[] sss = ss.Split(new char[] { '=' });
				if (sss.Length == 2) o[sss[0]] = sss[1];
			}
			return o;
		}
		#endregion
		public override object EmptyList {
			get {
				return ObjectMap.ActiveMap.ListSyncSyncLogic;
			}
		}
	}
}

/*
 * Gathers ten settings sub-objects under one PropertyObject and exposes them as typed properties
 * and through the framework's generic access: a positional indexer, a case-insensitive name
 * indexer, GetName and Count. The generic accessors share one ordering. Slots 0 to 9 hold the
 * local settings, and every higher index is sent to the base class shifted down by ten, so these
 * accessors must be edited together. Values live in a private serializable Property holder whose
 * fields start as instances taken from ObjectMap.ActiveMap. An implicit conversion builds an
 * instance from "name=value" strings through the name indexer.
 */
using System;
using BaseObject;

namespace caldafen
{
	[Serializable]
	public class RegistryData : PropertyObject
	{
		[Serializable]
		private class Property
		{
			public SyncAccountInformation  AccountInformation = ObjectMap.ActiveMap.SyncAccountInformation ;
			public SyncLicenseSettings  LicenseSettings = ObjectMap.ActiveMap.SyncLicenseSettings ;
			public SyncAMSettings  AMSettings = ObjectMap.ActiveMap.SyncAMSettings ;
			public SyncConnectionStrings  ConnectionStrings = ObjectMap.ActiveMap.SyncConnectionStrings ;
			public SyncInstallerSettings  InstallerSettings = ObjectMap.ActiveMap.SyncInstallerSettings ;
			public SyncPatches  Patches = ObjectMap.ActiveMap.SyncPatches ;
			public SyncProxySettings  ProxySettings = ObjectMap.ActiveMap.SyncProxySettings ;
			public SyncSQLServer  SQLServer = ObjectMap.ActiveMap.SyncSQLServer ;
			public SyncSyncLogic  SyncLogic = ObjectMap.ActiveMap.SyncSyncLogic ;
			public SyncUpSync  UpSync = ObjectMap.ActiveMap.SyncUpSync ;
		}
		/// <summary>
		/// Points the framework at the matching list type in the active map.
		/// </summary>
		public override object EmptyList { get { return ObjectMap.ActiveMap.ListRegistryData; } }

		Property property = new Property();

		// Constructors

		protected RegistryData() {}

		public static RegistryData CreateRegistryData() { return new RegistryData(); }

		// Interface Implementations

		public override object this[int index]
		{
			get
			{
				// Index 10 maps to base[0], 11 to base[1], and so on. The order here must match
				// the setter and GetName.
				switch(index)
				{
					case 0: return this.AccountInformation;
					case 1: return this.LicenseSettings;
					case 2: return this.AMSettings;
					case 3: return this.ConnectionStrings;
					case 4: return this.InstallerSettings;
					case 5: return this.Patches;
					case 6: return this.ProxySettings;
					case 7: return this.SQLServer;
					case 8: return this.SyncLogic;
					case 9: return this.UpSync;
					default: return base[index-10];
				}
			}
			set
			{
				// The value must already have the slot's own type; a string or any other type
				// throws InvalidCastException on the cast.
				switch(index)
				{
					case 0: this.AccountInformation = (SyncAccountInformation)value; break;
					case 1: this.LicenseSettings = (SyncLicenseSettings)value; break;
					case 2: this.AMSettings = (SyncAMSettings)value; break;
					case 3: this.ConnectionStrings = (SyncConnectionStrings)value; break;
					case 4: this.InstallerSettings = (SyncInstallerSettings)value; break;
					case 5: this.Patches = (SyncPatches)value; break;
					case 6: this.ProxySettings = (SyncProxySettings)value; break;
					case 7: this.SQLServer = (SyncSQLServer)value; break;
					case 8: this.SyncLogic = (SyncSyncLogic)value; break;
					case 9: this.UpSync = (SyncUpSync)value; break;
					default: base[index-10] = value; break;
				}
			}
		}

		public override object this[string name]
		{
			get
			{
				// ToLower makes the lookup case-insensitive, so "SqlServer" and "SQLSERVER" both
				// reach SQLServer. Names not listed are passed to the base indexer unchanged.
				switch(name.ToLower())
				{
					case "accountinformation": return this.AccountInformation;
					case "licensesettings": return this.LicenseSettings;
					case "amsettings": return this.AMSettings;
					case "connectionstrings": return this.ConnectionStrings;
					case "installersettings": return this.InstallerSettings;
					case "patches": return this.Patches;
					case "proxysettings": return this.ProxySettings;
					case "sqlserver": return this.SQLServer;
					case "synclogic": return this.SyncLogic;
					case "upsync": return this.UpSync;
					default: return base[name];
				}
			}
			set
			{
				// Uses the same case-insensitive names as the getter, with the same typed casts as
				// the positional setter.
				switch(name.ToLower())
				{
					case "accountinformation": this.AccountInformation = (SyncAccountInformation)value; break;
					case "licensesettings": this.LicenseSettings = (SyncLicenseSettings)value; break;
					case "amsettings": this.AMSettings = (SyncAMSettings)value; break;
					case "connectionstrings": this.ConnectionStrings = (SyncConnectionStrings)value; break;
					case "installersettings": this.InstallerSettings = (SyncInstallerSettings)value; break;
					case "patches": this.Patches = (SyncPatches)value; break;
					case "proxysettings": this.ProxySettings = (SyncProxySettings)value; break;
					case "sqlserver": this.SQLServer = (SyncSQLServer)value; break;
					case "synclogic": this.SyncLogic = (SyncSyncLogic)value; break;
					case "upsync": this.UpSync = (SyncUpSync)value; break;
					default: base[name] = value; break;
				}
			}
		}

		/// <summary>
		/// Counts the ten local slots plus whatever the base exposes, which matches the index
		/// offset of 10.
		/// </summary>
		public override int Count { get { return 10 + base.Count; } }

		public virtual SyncAccountInformation AccountInformation
		{
			get { return property.AccountInformation; } 
			set { property.AccountInformation = value; }    
		}

		public virtual SyncLicenseSettings LicenseSettings
		{
			get { return property.LicenseSettings; } 
			set { property.LicenseSettings = value; }    
		}

		public virtual SyncAMSettings AMSettings
		{
			get { return property.AMSettings; } 
			set { property.AMSettings = value; }    
		}

		public virtual SyncConnectionStrings ConnectionStrings
		{
			get { return property.ConnectionStrings; } 
			set { property.ConnectionStrings = value; }    
		}

		public virtual SyncInstallerSettings InstallerSettings
		{
			get { return property.InstallerSettings; } 
			set { property.InstallerSettings = value; }    
		}

		public virtual SyncPatches Patches
		{
			get { return property.Patches; } 
			set { property.Patches = value; }    
		}

		public virtual SyncProxySettings ProxySettings
		{
			get { return property.ProxySettings; } 
			set { property.ProxySettings = value; }    
		}

		public virtual SyncSQLServer SQLServer
		{
			get { return property.SQLServer; } 
			set { property.SQLServer = value; }    
		}

		public virtual SyncSyncLogic SyncLogic
		{
			get { return property.SyncLogic; } 
			set { property.SyncLogic = value; }    
		}

		public virtual SyncUpSync UpSync
		{
			get { return property.UpSync; } 
			set { property.UpSync = value; }    
		}

		/// <summary>
		/// Returns the canonical spelling for each slot; the default branch applies the same offset
		/// of 10 as the indexers.
		/// </summary>
		public override string GetName(int index)
		{
			switch(index)
			{
				case 0: return "AccountInformation";
				case 1: return "LicenseSettings";
				case 2: return "AMSettings";
				case 3: return "ConnectionStrings";
				case 4: return "InstallerSettings";
				case 5: return "Patches";
				case 6: return "ProxySettings";
				case 7: return "SQLServer";
				case 8: return "SyncLogic";
				case 9: return "UpSync";
				default: return base.GetName(index-10);
			}
		}

		public static implicit operator RegistryData(string [] s) 
		{ 
			// Takes its target from the active map and fills it key by key.
			RegistryData tbl = ObjectMap.ActiveMap.RegistryData; 
			
			foreach(string s1 in s) 
			{ 
				// Only entries with exactly one '=' are used: "a=b" sets a to "b", while "a" and
				// "a=b=c" are skipped silently.
				string[] vals = s1.Split('='); 
				if (vals.Length == 2) 
				{ 
					// Goes through the name indexer. A string assigned to one of the ten local
					// names fails the typed cast there, so only names the base indexer handles
					// take plain string values.
					tbl[vals[0]]= vals[1]; 
				} 
			} 
			
			return tbl; 
		}

	}
}

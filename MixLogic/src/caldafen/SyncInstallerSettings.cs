/*
 * Holds three installer settings, Configured, SoftwareVersion and Upgrading, on top of
 * PropertyObject. It exposes them both as typed properties and through positional and name-based
 * indexers that hand any other slot or name to the base class, so generic code can read and write
 * them without knowing the concrete type.
 */
using System;
using BaseObject;

namespace caldafen{
[Serializable]
public class SyncInstallerSettings : PropertyObject
{
	public override object EmptyList
	{
		get
		{ return (ObjectMap.ActiveMap.ListSyncInstallerSettings);}
	}

	/// <summary>
	/// Field bag behind the public properties, with defaults false, empty and false.
	/// </summary>
	[Serializable]
	class Property
	{
		public bool Configured = false;
		public string SoftwareVersion = string.Empty;
		public bool Upgrading = false;

	}

	private Property property = new Property();

	protected SyncInstallerSettings(): base()
	{}


	public static SyncInstallerSettings CreateSyncInstallerSettings()
	{
		return(new SyncInstallerSettings());
	}


	/// <summary>
	/// Positions 0 to 2 are this class's values, and higher ones are shifted down by 3 into the
	/// base, so index 4 reaches base[1].
	/// </summary>
	public override object this[int index]
		{
			get
			{
				switch(index)
				{
					case 0: return Configured;
					case 1: return SoftwareVersion;
					case 2: return Upgrading;
					default:return base[index - 3];
				}
			}
			set
			{
				switch(index)
				{
					// Incoming values are converted to the field's type before storing, so text
					// set through the string[] conversion lands as bool or string.
					case 0: Configured = Conversion.Convert.ToBoolean(value);break;
					case 1: SoftwareVersion = Conversion.Convert.ToString(value);break;
					case 2: Upgrading = Conversion.Convert.ToBoolean(value);break;
					default:base[index - 3] = value;break;
				}
			}
		}

	/// <summary>
	/// Names are matched after ToLower, so "UPGRADING" works. Unknown names go to the base indexer.
	/// </summary>
	public override object this[string name]
		{
			get
			{
				switch(name.ToLower())
				{
					case "configured": return Configured;
					case "softwareversion": return SoftwareVersion;
					case "upgrading": return Upgrading;
					default:return base[name];
				}
			}
			set
			{
				switch(name.ToLower())
				{
					case "configured": Configured = Conversion.Convert.ToBoolean(value);break;
					case "softwareversion": SoftwareVersion = Conversion.Convert.ToString(value);break;
					case "upgrading": Upgrading = Conversion.Convert.ToBoolean(value);break;
					default:base[name] = value;break;
				}
			}
		}

	/// <summary>
	/// Must stay in step with the three local cases in both indexers and in GetName.
	/// </summary>
	public override int Count
	{
		get
		{ return (3 + base.Count); }
	}


	public virtual bool Configured
	{
		get{return (property.Configured);}
		set{property.Configured = value;}
	}


	public virtual string SoftwareVersion
	{
		get{return (property.SoftwareVersion);}
		set{property.SoftwareVersion = value;}
	}


	public virtual bool Upgrading
	{
		get{return (property.Upgrading);}
		set{property.Upgrading = value;}
	}

	public override string GetName(int index)
	{
		switch(index)
		{
			case 0: return "Configured";
			case 1: return "SoftwareVersion";
			case 2: return "Upgrading";
			default:return base.GetName(index - 3);
		}
	}

	/// <summary>
	/// Sets each "name=value" entry through the string indexer. Entries that don't split into
	/// exactly two parts, such as "a" or "a=b=c", are skipped.
	/// </summary>
	public static implicit operator SyncInstallerSettings( string [] s)
	{
		SyncInstallerSettings o = ObjectMap.ActiveMap.SyncInstallerSettings;
		foreach (string v in s)
		{
			string [] vs = v.Split('=');
			if (vs.Length == 2)
				o[vs[0]] = vs[1];
		}
		return o;
	}
}

}

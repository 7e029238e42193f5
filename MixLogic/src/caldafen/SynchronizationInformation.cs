/*
 * Stores a login and a tick count, a long that defaults to 0, on top of SysObject. It exposes them
 * like the other property objects: as typed properties plus index and name lookups that hand
 * anything else to the base class.
 */
using System;
using UniversalObject;
using BaseObject;

namespace caldafen{
[Serializable]
public class SynchronizationInformation : SysObject
{
	public override object EmptyList
	{
		get
		{ return (ObjectMap.ActiveMap.ListSynchronizationInformation);}
	}

	[Serializable]
	class Property
	{
		public long LastSyncTicks = 0;
		public string Login = string.Empty;

	}

	private Property property = new Property();

	protected SynchronizationInformation(): base()
	{}


	public static SynchronizationInformation CreateSynchronizationInformation()
	{
		return(new SynchronizationInformation());
	}


	/// <summary>
	/// Slots 0 and 1 are local, and higher indexes are reduced by 2 before reaching the base, so
	/// index 3 reads base[1].
	/// </summary>
	public override object this[int index]
		{
			get
			{
				switch(index)
				{
					case 0: return LastSyncTicks;
					case 1: return Login;
					default:return base[index - 2];
				}
			}
			set
			{
				switch(index)
				{
					// Values, including text from the string[] conversion, are converted to long
					// before they are stored.
					case 0: LastSyncTicks = Conversion.Convert.ToLong(value);break;
					case 1: Login = Conversion.Convert.ToString(value);break;
					default:base[index - 2] = value;break;
				}
			}
		}

	/// <summary>
	/// The name is lowercased first, so "LastSyncTicks" and "lastsyncticks" match alike. Unknown
	/// names fall to the base.
	/// </summary>
	public override object this[string name]
		{
			get
			{
				switch(name.ToLower())
				{
					case "lastsyncticks": return LastSyncTicks;
					case "login": return Login;
					default:return base[name];
				}
			}
			set
			{
				switch(name.ToLower())
				{
					case "lastsyncticks": LastSyncTicks = Conversion.Convert.ToLong(value);break;
					case "login": Login = Conversion.Convert.ToString(value);break;
					default:base[name] = value;break;
				}
			}
		}

	/// <summary>
	/// Two local slots plus the base's, matching the indexers and GetName.
	/// </summary>
	public override int Count
	{
		get
		{ return (2 + base.Count); }
	}


	public virtual long LastSyncTicks
	{
		get{return (property.LastSyncTicks);}
		set{property.LastSyncTicks = value;}
	}


	public virtual string Login
	{
		get{return (property.Login);}
		set{property.Login = value;}
	}

	public override string GetName(int index)
	{
		switch(index)
		{
			case 0: return "LastSyncTicks";
			case 1: return "Login";
			default:return base.GetName(index - 2);
		}
	}

	/// <summary>
	/// Applies every "name=value" entry through the string indexer. Entries without exactly one '='
	/// are skipped.
	/// </summary>
	public static implicit operator SynchronizationInformation( string [] s)
	{
		SynchronizationInformation o = ObjectMap.ActiveMap.SynchronizationInformation;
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

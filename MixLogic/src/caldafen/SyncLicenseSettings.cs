/*
 * Adds two string settings, BrandKey and FeatureKey, to PropertyObject. They are reachable as
 * typed properties or through positional and case-insensitive name indexers that pass other slots
 * and names to the base.
 */
using System;
using BaseObject;

namespace caldafen{
[Serializable]
public class SyncLicenseSettings : PropertyObject
{
	public override object EmptyList
	{
		get
		{ return (ObjectMap.ActiveMap.ListSyncLicenseSettings);}
	}

	/// <summary>
	/// Both keys start as empty strings.
	/// </summary>
	[Serializable]
	class Property
	{
		public string BrandKey = string.Empty;
		public string FeatureKey = string.Empty;

	}

	private Property property = new Property();

	protected SyncLicenseSettings(): base()
	{}


	public static SyncLicenseSettings CreateSyncLicenseSettings()
	{
		return(new SyncLicenseSettings());
	}


	/// <summary>
	/// Slots 0 and 1 are local, and index 2 and above are shifted down by 2, so index 2 reads
	/// base[0].
	/// </summary>
	public override object this[int index]
		{
			get
			{
				switch(index)
				{
					case 0: return BrandKey;
					case 1: return FeatureKey;
					default:return base[index - 2];
				}
			}
			set
			{
				switch(index)
				{
					case 0: BrandKey = Conversion.Convert.ToString(value);break;
					case 1: FeatureKey = Conversion.Convert.ToString(value);break;
					default:base[index - 2] = value;break;
				}
			}
		}

	/// <summary>
	/// The name is lowercased before matching, and anything unmatched goes to the base.
	/// </summary>
	public override object this[string name]
		{
			get
			{
				switch(name.ToLower())
				{
					case "brandkey": return BrandKey;
					case "featurekey": return FeatureKey;
					default:return base[name];
				}
			}
			set
			{
				switch(name.ToLower())
				{
					case "brandkey": BrandKey = Conversion.Convert.ToString(value);break;
					case "featurekey": FeatureKey = Conversion.Convert.ToString(value);break;
					default:base[name] = value;break;
				}
			}
		}

	/// <summary>
	/// Two local slots plus the base's, matching the cases in the indexers and GetName.
	/// </summary>
	public override int Count
	{
		get
		{ return (2 + base.Count); }
	}


	public virtual string BrandKey
	{
		get{return (property.BrandKey);}
		set{property.BrandKey = value;}
	}


	public virtual string FeatureKey
	{
		get{return (property.FeatureKey);}
		set{property.FeatureKey = value;}
	}

	public override string GetName(int index)
	{
		switch(index)
		{
			case 0: return "BrandKey";
			case 1: return "FeatureKey";
			default:return base.GetName(index - 2);
		}
	}

	/// <summary>
	/// Sets each "name=value" entry through the string indexer. Entries with no '=' or with more
	/// than one are ignored.
	/// </summary>
	public static implicit operator SyncLicenseSettings( string [] s)
	{
		SyncLicenseSettings o = ObjectMap.ActiveMap.SyncLicenseSettings;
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

/*
 * A property object holding a field name and a list of object GUID strings. Positional and
 * case-insensitive named access handle these two, and every other position or name goes to the
 * PropertyObject base. A string[] conversion works as it does for the other property objects, and
 * SysObject keeps lists of these objects as its shared and owner references.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Conversion;	
using BaseObject;
using BaseObject.Lists;



namespace UniversalObject
{
	[Serializable()]
	public class ReferenceObject : PropertyObject
	{
		// Property data class - allows for easy, one place change
		// of variables and collection object allocation
		[Serializable()]
		private class Property
		{
			public string FieldName = string.Empty;
			public  StringList ObjectGuids = new StringList();
		}

		// Used to generate empty lists when needed
		public override object EmptyList
		{
			get{		
			return ObjectMap.ActiveMap.ListReferenceObject;
			}
		}

		// Object property data
		private ReferenceObject.Property property = new ReferenceObject.Property();

		// Protected constructor - requires use of CreateReferenceObject to get
		// new reference object
		protected ReferenceObject()
		{
		}

		// Create new reference object
		public static ReferenceObject CreateReferenceObject()
		{
			return new ReferenceObject();
		}


	/// <summary>
	/// Positions 0 and 1 are local, and any other index n reads base[n-2], matching the two that
	/// Count adds.
	/// </summary>
	public override object this[int index]
	{
		get{
			switch(index)
			{
				case 0:
				return FieldName;
				case 1:
				return ObjectGuids;
			}
				return  base[index-2];
		}
		
		set{
			switch(index)
			{
				case 0:
				FieldName= Conversion.Convert.ToString(value);
				break;
				case 1:
				// The value must be a StringList or null; any other type, a string included,
				// throws InvalidCastException.
				ObjectGuids = (StringList)value;
				break;
				default:
				base[index-2]=value;
				break;
			}
		}
	}

	public override object this[string name]
	{
		get{
			switch(name.ToLower())
			{
				case "fieldname":
				return FieldName;
				case "objectguids":
				return ObjectGuids;
				default:
				return base[name];
			}
		}
		
		set{
			switch(name.ToLower())
			{
				case "fieldname":
				FieldName= Conversion.Convert.ToString(value);
				break;
				case "objectguids":
				ObjectGuids = (StringList)value;
				break;
				default:
				base[name]=value;
				break;
			}
		}
	}

	public override int Count
	{
		get{return 2+base.Count;}
	}
		// Object Properties

		public virtual string FieldName
		{
			get{return this.property.FieldName;}
			set { this.property.FieldName = value;}
		}

		public virtual StringList ObjectGuids
		{
			get{return this.property.ObjectGuids;}
			set { this.property.ObjectGuids = value;}
		}

	public override string GetName(int index)
	{
		switch(index)
			{
				case 0:
				return "FieldName";
				case 1:
				return "ObjectGuids";
			}
				return  base.GetName(index-2);
	}


	/// <summary>
	/// An entry such as "FieldName=x" works, but an "ObjectGuids=..." entry passes a string to the
	/// StringList cast, which throws.
	/// </summary>
	public static implicit operator ReferenceObject(string[] s)
	{
		
		
		ReferenceObject o = ObjectMap.ActiveMap.ReferenceObject;
		foreach(string ss in s)
		{
			string[] ssplit = ss.Split('=');
			if(ssplit.Length==2)
				o[ssplit[0]]=ssplit[1];
		}

			return(o);
	}

		
		/// <summary>
		/// Returns an empty string, so wherever the complete-string form is requested, a reference
		/// object contributes no text.
		/// </summary>
		public override string ToCompleteString()
		{

			string s="";
			return(s);
		}

	}
}

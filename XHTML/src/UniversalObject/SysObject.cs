/*
 * A base record with a GUID, an owner GUID, a deleted flag, creation, change and deletion dates
 * held as text, a record type and two lists of ReferenceObject entries. These sit at positions 0
 * to 8, ahead of whatever the PropertyObject base holds. ToUploadString walks every position
 * through the indexer and GetName, emits nested tagged text, and recurses into SysObject values
 * and lists of them. The dates, flag, record type and reference lists are never written as child
 * elements; the dates, flag and record type appear as attributes only when the record is nested
 * inside another. InList matches records by GUID, and AddOwnerReference matches references by
 * field name.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Web;
using Conversion;	
using BaseObject;
using BaseObject.Lists;



namespace UniversalObject
{
	[Serializable()]
	public class SysObject : PropertyObject
	{
        // Property data class - allows for easy, one place change
        // of variables and collection object allocation
        [Serializable()]
        private class Property
		{
			public string GUID = string.Empty;
			public string OwnerGUID = string.Empty;
			public bool Deleted = false;
			/// <summary>
			/// ListReferenceObject builds a new list on each read, so every record starts with its
			/// own two empty lists instead of sharing one.
			/// </summary>
			public ReferenceObjectList SharedReferenceObjects = ObjectMap.ActiveMap.ListReferenceObject;
			public ReferenceObjectList OwnerReferenceObjects = ObjectMap.ActiveMap.ListReferenceObject;
			public string DateCreated = string.Empty;
			public string DateChanged = string.Empty;
			public string DateDeleted = string.Empty;
			public string RecordType = string.Empty;
		}

		// Used to generate empty lists when needed
		public override object EmptyList
		{
			get{		
			return ObjectMap.ActiveMap.ListSysObject;
			}
		}

		// Object property data
		private SysObject.Property property = new SysObject.Property();

		// protected flag indicating if the autoadded references have already
		// been added to the list
		protected bool m_OwnerReferencesAdded = false;
		protected bool m_SharedReferencesAdded = false;

		
		// Protected constructor - requires use of CreateSysObject to get
		// new system object
		protected SysObject()
		{
		}

		// Create new system object
		public static SysObject CreateSysObject()
		{
			return new SysObject();
		}


	/// <summary>
	/// Positions 0 to 8 are local, and an index n beyond them reads base[n-9], so 10 reads base[1];
	/// Count adds the same nine.
	/// </summary>
	public override object this[int index]
	{
		get{
			switch(index)
			{
				case 0:
				return GUID;
				case 1:
				return OwnerGUID;
				case 2:
				return Deleted;
				case 3:
				return SharedReferenceObjects;
				case 4:
				return OwnerReferenceObjects;
				case 5:
				return DateCreated;
				case 6:
				return DateChanged;
				case 7:
				return DateDeleted;
				case 8:
				return RecordType;
				default:
				return base[index-9];
			}
		}
		
		set{
			switch(index)
			{
				case 0:
				GUID= Conversion.Convert.ToString(value);
				break;
				case 1:
				OwnerGUID= Conversion.Convert.ToString(value);
				break;
				case 2:
				// Goes through Conversion.Convert.ToBoolean, so text from the string[] conversion
				// can set the flag.
				Deleted= Conversion.Convert.ToBoolean(value);
				break;
				case 3:
				// Both list positions accept only a ReferenceObjectList or null; any other type
				// throws InvalidCastException.
				SharedReferenceObjects = (ReferenceObjectList)value;
				break;
				case 4:
				OwnerReferenceObjects = (ReferenceObjectList)value;
				break;
				case 5:
				DateCreated= Conversion.Convert.ToString(value);
				break;
				case 6:
				DateChanged= Conversion.Convert.ToString(value);
				break;
				case 7:
				DateDeleted= Conversion.Convert.ToString(value);
				break;
				case 8:
				RecordType= Conversion.Convert.ToString(value);
				break;
				default:
				base[index-9]=value;
				break;
			}
		}
	}

	public override object this[string name]
	{
		get{
			switch(name.ToLower())
			{
				case "guid":
				return GUID;
				case "ownerguid":
				return OwnerGUID;
				case "deleted":
				return Deleted;
				case "sharedreferenceobjects":
				return SharedReferenceObjects;
				case "ownerreferenceobjects":
				return OwnerReferenceObjects;
				case "datecreated":
				return DateCreated;
				case "datechanged":
				return DateChanged;
				case "datedeleted":
				return DateDeleted;
				case "recordtype":
				return RecordType;
				default:
				return base[name];
			}
		}
		
		set{
			switch(name.ToLower())
			{
				case "guid":
				GUID= Conversion.Convert.ToString(value);
				break;
				case "ownerguid":
				OwnerGUID= Conversion.Convert.ToString(value);
				break;
				case "deleted":
				Deleted= Conversion.Convert.ToBoolean(value);
				break;
				case "sharedreferenceobjects":
				SharedReferenceObjects = (ReferenceObjectList)value;
				break;
				case "ownerreferenceobjects":
				OwnerReferenceObjects = (ReferenceObjectList)value;
				break;
				case "datecreated":
				DateCreated= Conversion.Convert.ToString(value);
				break;
				case "datechanged":
				DateChanged= Conversion.Convert.ToString(value);
				break;
				case "datedeleted":
				DateDeleted= Conversion.Convert.ToString(value);
				break;
				case "recordtype":
				RecordType= Conversion.Convert.ToString(value);
				break;
				default:
				base[name]=value;
				break;
			}
		}
	}

	public override int Count
	{
		get{return 9+base.Count;}
	}
		// Object Properties

		public virtual string GUID
		{
			get{return this.property.GUID;}
			set { this.property.GUID = value;}
		}

		public virtual string OwnerGUID
		{
			get{return this.property.OwnerGUID;}
			set { this.property.OwnerGUID = value;}
		}

		public virtual bool Deleted
		{
			get{return this.property.Deleted;}
			set { this.property.Deleted = value;}
		}

		public virtual ReferenceObjectList SharedReferenceObjects
		{
			get{return this.property.SharedReferenceObjects;}
			set { this.property.SharedReferenceObjects = value;}
		}

		public virtual ReferenceObjectList OwnerReferenceObjects
		{
			get{return this.property.OwnerReferenceObjects;}
			set { this.property.OwnerReferenceObjects = value;}
		}

		public virtual string DateCreated
		{
			get{return this.property.DateCreated;}
			set { this.property.DateCreated = value;}
		}

		public virtual string DateChanged
		{
			get{return this.property.DateChanged;}
			set { this.property.DateChanged = value;}
		}

		public virtual string DateDeleted
		{
			get{return this.property.DateDeleted;}
			set { this.property.DateDeleted = value;}
		}

		public virtual string RecordType
		{
			get{return this.property.RecordType;}
			set { this.property.RecordType = value;}
		}

	public override string GetName(int index)
	{
		switch(index)
			{
				case 0:
				return "GUID";
				case 1:
				return "OwnerGUID";
				case 2:
				return "Deleted";
				case 3:
				return "SharedReferenceObjects";
				case 4:
				return "OwnerReferenceObjects";
				case 5:
				return "DateCreated";
				case 6:
				return "DateChanged";
				case 7:
				return "DateDeleted";
				case 8:
				return "RecordType";
				default:
				return base.GetName(index-9);
			}
	}


	/// <summary>
	/// An entry like "GUID=abc" sets GUID, but the two reference lists cannot be set this way
	/// because their casts reject strings.
	/// </summary>
	public static implicit operator SysObject(string[] s)
	{
		
		
		SysObject o = ObjectMap.ActiveMap.SysObject;
		foreach(string ss in s)
		{
			string[] ssplit = ss.Split('=');
			if(ssplit.Length==2)
				o[ssplit[0]]=ssplit[1];
		}

			return(o);
	}

		/// <summary>
		/// Virtual so that derived records can return true; a plain SysObject reports false.
		/// </summary>
		public virtual bool Cache
		{
			get
			{
				return false;
			}
		}

		public bool OwnerReferencesAdded
		{
			get{return m_OwnerReferencesAdded;}
			set{m_OwnerReferencesAdded = value;}
		}

		public bool SharedReferencesAdded
		{
			get{return m_SharedReferencesAdded;}
			set{m_SharedReferencesAdded = value;}
		}


		
		/// <summary>
		/// Matches by exact, case-sensitive GUID text. Every element must be a SysObject or the
		/// loop throws InvalidCastException, and an empty array gives false.
		/// </summary>
		public bool InList(object[] sol)
		{
			foreach(SysObject so in sol)
			{
				if(so.GUID == GUID)
				{
					return true;
				}
			}
			return false;
		}
		
		public string ToUploadString()
		{
			System.Text.StringBuilder s = new System.Text.StringBuilder();
			// Count includes the base positions, so base and derived properties are emitted as
			// well as this class's own.
			for(int i = 0; i < this.Count; i++)
			{
				object o = this[i];
				if(o == null)
				{
					continue;
				}
				string name = GetName(i);
				// A continue inside this switch moves on to the next property. These names must
				// match GetName's exact casing, and they appear only as attributes on a nested
				// record's tag.
				switch(name)
				{
					case "SharedReferenceObjects":
					continue;
					case "OwnerReferenceObjects":
					continue;
					case "DateCreated":
					continue;
					case "DateChanged":
					continue;
					case "DateDeleted":
					continue;
					case "Deleted":
					continue;
					case "RecordType":
					continue;
					default:
					break;
				}

				if(name!=null)
				{
					object v = this[i];
					if(v == null)continue;
					// Takes the last dotted segment of the runtime type name, so
					// UniversalObject.Price gives "Price", which becomes the tag of a nested
					// record.
					string[] typesplit = v.GetType().ToString().Split('.');
					string typenm = typesplit[typesplit.Length-1];
					
					IPropertyObjectList l = o as IPropertyObjectList;
					PropertyObject p = o as PropertyObject;
					SysObject so = o as SysObject;
					string thisn="";
					if(so!=null)
					{
						thisn=typenm;
						s.Append("<"+typenm+" ");
						// Deleted and DateDeleted are written only for deleted records, the two
						// dates only when non-empty, and RecordType only when not blank.
						if(so.Deleted == true)
						{
							s.Append(string.Format(" Deleted=\"{0}\"",so.Deleted));
							s.Append(string.Format(" DateDeleted=\"{0}\"",so.DateDeleted));
						}
						if(so.DateCreated != "")
						{
							s.Append(string.Format(" DateCreated=\"{0}\"",so.DateCreated));
						}
						if(so.DateChanged != "")
						{
							s.Append(string.Format(" DateChanged=\"{0}\"",so.DateChanged));
						}
						if(so.RecordType.Trim() !="")
						{
							s.Append(string.Format(" RecordType=\"{0}\"",so.RecordType));
						}

						// The tag carries the type name, so PropertyName records which property of
						// the parent held this record.
						s.Append(string.Format(" PropertyName=\"{0}\" >\r\n",name));
						
					}
					else
					{
						// Plain values use the property name as their tag: a GUID of "abc" gives
						// "<GUID>\r\nabc\r\n</GUID>\r\n".
						thisn=name;
						s.Append(string.Format("<{0}>\r\n",name));
					}


					
					if(l!=null)
					{
						// EmptyObject shows what the list holds. Lists of SysObjects have each
						// record written out in full by recursion, and other lists use their own
						// ToStringList.
						so = l.EmptyObject as SysObject;
						if(so != null)
						{
							foreach(SysObject r in l)
							{
								s.Append(r.ToUploadString());
							}
						}
						else
						{
							s.Append(l.ToStringList());
						}
					}
					else
					{
						// A single nested record recurses, another property object writes its
						// ToCompleteString, and anything else is written as HTML-encoded text plus
						// CRLF so characters like < and & keep the markup intact.
						if(so !=null)
							s.Append(so.ToUploadString());
						else
							if(p != null)
							s.Append(p.ToCompleteString());
						else
							s.Append(System.Web.HttpUtility.HtmlEncode(o.ToString())+"\r\n");
					}

					// thisn holds the opening tag's name, the type name for records and the
					// property name otherwise, so the closing tag always matches.
					s.Append("</"+thisn+">\r\n");

				}
			}
			return(s.ToString());

		}


		/// <summary>
		/// Adds the GUID only to existing owner references whose FieldName matches without regard
		/// to case, and skips it where already present. With no matching reference nothing is
		/// added, and with several matches each one receives it.
		/// </summary>
		private void AddOwnerReference(string fieldname,string guid)
		{
			foreach(ReferenceObject rr in OwnerReferenceObjects)
			{
				if(String.Compare(fieldname,rr.FieldName,true)==0)
				{
					if(!rr.ObjectGuids.Contains(guid))
					{
						rr.ObjectGuids.Add(guid);
					}
				}
			}
		}

	}
}

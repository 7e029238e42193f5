/*
 * Holds a spray booth's name, account GUID, permit number and default flag in one private holder.
 * It exposes them through typed properties, a position indexer and a case-insensitive name
 * indexer. Positions 0 to 3 belong to this class, and every higher position is shifted down by
 * four and handed to the base SysObject; Count and GetName follow the same layout. Names this
 * class does not handle fall through to the base class. The string-array conversion fills an
 * instance from "key=value" entries through the name indexer.
 */
using System;



namespace caldafen
{
	//tSprayBooth
	[Serializable()]
	public class SprayBooth: UniversalObject.SysObject
	{
		/// <summary>
		/// All four values live in this one nested object, so the typed properties and both
		/// indexers read and write the same storage.
		/// </summary>
		private Property property = new Property();


		

		#region Members As Properties

		override public object EmptyList
		{
			get { return ObjectMap.ActiveMap.ListSprayBooth; }
		}


		//Constructors
		protected SprayBooth() {}

		//Factory
		public static SprayBooth CreateSprayBooth()
		{
			return new SprayBooth();
		}

		#region Array Based
        override public object this[int index]
		{
			get
			{
				switch (index)
				{
					case 0:
						return this.Name;
					case 1:
						return this.AccountGUID;
					case 2:
						return this.PermitNumber;
					case 3:
						return this.IsDefault;
					default:
						// Positions past the four local ones are rebased for the parent; for
						// example, index 6 reads base[2].
						return base[index - 4];
				}
			}
			set
			{
				switch (index)
				{
					case 0:
						Name = Conversion.Convert.ToString(value);
						break;
					case 1:
						AccountGUID = Conversion.Convert.ToString(value);
						break;
					case 2:
						PermitNumber = Conversion.Convert.ToString(value);
						break;
					case 3:
						IsDefault = Conversion.Convert.ToBoolean(value);
						break;
					default:
						base[index - 4] = value;
						break;
				}
			}
		}
		#endregion

		#region Custom Named
        override public object this[string name]
		{
			get
			{
				// ToLower makes the match case-insensitive, so "PermitNumber" and "permitnumber"
				// reach the same case; a null name throws here before any lookup.
				switch (name.ToLower())
				{
					case "name":
						return this.Name;
					case "accountguid":
						return this.AccountGUID;
					case "permitnumber":
						return this.PermitNumber;
					case "isdefault":
						return this.IsDefault;
					default:
						return base[name];
				}
			}
			set
			{
				switch (name.ToLower())
				{
					case "name":
						Name = Conversion.Convert.ToString(value);
						break;
					case "accountguid":
						AccountGUID = Conversion.Convert.ToString(value);
						break;
					case "permitnumber":
						PermitNumber = Conversion.Convert.ToString(value);
						break;
					case "isdefault":
						IsDefault = Conversion.Convert.ToBoolean(value);
						break;
					default:
						base[name] = value;
						break;
				}
			}
		}
		#endregion

        public override int Count
        {
            // This must stay in step with the offset of four used by both indexers and by GetName.
            get { return 4 + base.Count; }
        }

        [Serializable()]
        private class Property
		{
			public bool IsDefault = false;
			public string Name = string.Empty;
			public string AccountGUID = string.Empty;
			public string PermitNumber = string.Empty;
		}
		
		//Properties
		public virtual bool IsDefault
		{
			get { return this.property.IsDefault; }
			set { this.property.IsDefault = value; }
		}
		public virtual string Name
		{
			get { return this.property.Name; }
			set { this.property.Name = value; }
		}
		public virtual string AccountGUID
		{
			get { return this.property.AccountGUID; }
			set { this.property.AccountGUID = value; }
		}
		public virtual string PermitNumber
		{
			get { return this.property.PermitNumber; }
			set { this.property.PermitNumber = value; }
		}
		#endregion

		#region Member Names
        public override string GetName(int index)
		{
			switch (index)
			{
				case 0:
					return "Name";
				case 1:
					return "AccountGUID";
				case 2:
					return "PermitNumber";
				case 3:
					return "IsDefault";
				default:
					return base.GetName(index - 4);
			}
		}
		#endregion

		
		
		public static implicit operator SprayBooth(string[] s)
		{
			SprayBooth obj = ObjectMap.ActiveMap.SprayBooth;


			foreach (string param in s)
			{
				// Only entries that split into exactly two parts are applied: "Name=Booth 1" sets
				// Name, while "Name" and "Name=a=b" split into one and three parts and are
				// skipped.
				string[] keyValue = param.Split('=');
				if (keyValue.Length == 2)
					obj[keyValue[0]] = keyValue[1];
			}
			return obj;
		}
		
	}
}

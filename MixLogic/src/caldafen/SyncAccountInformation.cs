/*
 * Holds a login, a password, a market name and a password-incorrect flag for an account record,
 * stored in one private Property holder. They are reachable through typed properties, a position
 * indexer and a case-insensitive name indexer. Positions 0 to 3 are local, and higher ones are
 * shifted down by four for the base PropertyObject, the same layout that Count and GetName report.
 * Incoming values are converted to string or bool by Conversion.Convert before they are stored.
 */
using System;



namespace caldafen
{
	//tSyncAccountInformation
	[Serializable()]
	public class SyncAccountInformation: BaseObject.PropertyObject
	{
		private Property property = new Property();


		

		#region Members As Properties

		override public object EmptyList
		{
			get { return ObjectMap.ActiveMap.ListSyncAccountInformation; }
		}


		//Constructors
		protected SyncAccountInformation() {}

		//Factory
		public static SyncAccountInformation CreateSyncAccountInformation()
		{
			return new SyncAccountInformation();
		}

		#region Array Based
        override public object this[int index]
		{
			get
			{
				switch (index)
				{
					case 0:
						return this.AccountLogin;
					case 1:
						return this.AccountPassword;
					case 2:
						return this.MarketName;
					case 3:
						return this.PasswordIncorrect;
					default:
						// Index 4 reads base[0]; this offset must match the four cases above.
						return base[index - 4];
				}
			}
			set
			{
				switch (index)
				{
					case 0:
						AccountLogin = Conversion.Convert.ToString(value);
						break;
					case 1:
						AccountPassword = Conversion.Convert.ToString(value);
						break;
					case 2:
						MarketName = Conversion.Convert.ToString(value);
						break;
					case 3:
						// The flag is the only non-string member, so any value written at position
						// 3 goes through the boolean conversion.
						PasswordIncorrect = Conversion.Convert.ToBoolean(value);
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
				// ToLower makes lookups case-insensitive; names not listed here fall through to
				// the base indexer.
				switch (name.ToLower())
				{
					case "accountlogin":
						return this.AccountLogin;
					case "accountpassword":
						return this.AccountPassword;
					case "marketname":
						return this.MarketName;
					case "passwordincorrect":
						return this.PasswordIncorrect;
					default:
						return base[name];
				}
			}
			set
			{
				switch (name.ToLower())
				{
					case "accountlogin":
						AccountLogin = Conversion.Convert.ToString(value);
						break;
					case "accountpassword":
						AccountPassword = Conversion.Convert.ToString(value);
						break;
					case "marketname":
						MarketName = Conversion.Convert.ToString(value);
						break;
					case "passwordincorrect":
						PasswordIncorrect = Conversion.Convert.ToBoolean(value);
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
            get { return 4 + base.Count; }
        }

        [Serializable()]
        private class Property
		{
			public bool PasswordIncorrect = false;
			public string AccountLogin = string.Empty;
			public string AccountPassword = string.Empty;
			public string MarketName = string.Empty;
		}
		
		//Properties
		public virtual string AccountLogin
		{
			get { return this.property.AccountLogin; }
			set { this.property.AccountLogin = value; }
		}
		public virtual string AccountPassword
		{
			get { return this.property.AccountPassword; }
			set { this.property.AccountPassword = value; }
		}
		public virtual string MarketName
		{
			get { return this.property.MarketName; }
			set { this.property.MarketName = value; }
		}
		public virtual bool PasswordIncorrect
		{
			get { return this.property.PasswordIncorrect; }
			set { this.property.PasswordIncorrect = value; }
		}
		#endregion

		#region Member Names
        public override string GetName(int index)
		{
			switch (index)
			{
				case 0:
					return "AccountLogin";
				case 1:
					return "AccountPassword";
				case 2:
					return "MarketName";
				case 3:
					return "PasswordIncorrect";
				default:
					// For 0 to 3, the names returned here are the keys the name indexer accepts
					// once lower-cased, so GetName(i) and this[i] describe the same member.
					return base.GetName(index - 4);
			}
		}
		#endregion

		
		
		public static implicit operator SyncAccountInformation(string[] s)
		{
			SyncAccountInformation obj = ObjectMap.ActiveMap.SyncAccountInformation;


			foreach (string param in s)
			{
				// Entries that split into exactly two parts are applied; for example,
				// "MarketName=North" sets MarketName. Entries without '=' or with more than one
				// are skipped.
				string[] keyValue = param.Split('=');
				if (keyValue.Length == 2)
					obj[keyValue[0]] = keyValue[1];
			}
			return obj;
		}
		
	}
}

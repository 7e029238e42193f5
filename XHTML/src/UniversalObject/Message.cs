using System;

namespace UniversalObject
{
	/// <summary>
	/// An object for tracking individual, informational messages that are sent for a user. Information contains
	/// are message title, message text (body), and any action to be taken after the message is displayed.
	/// <see cref="MessageList">MessageList</see>
	/// <see cref="ObjectMap">ObjectMap</see>
	/// </summary>
	[Serializable]
	public class Message : SysObject
	{
		/// <summary>
		/// The empty list for this type comes from the active map.
		/// </summary>
		public override object EmptyList
		{
			get { return ObjectMap.ActiveMap.ListMessage; }
		}

		/// <summary>
		/// The Property contains the fields that we want written out
		/// </summary>
		[Serializable]
		private class Property
		{
			public string AccountGUID = string.Empty;
			public string WorkStationGUID = string.Empty;
			public string UserGUID = string.Empty;
			public string MessageTitle = string.Empty;
			public string MessageText = string.Empty;
			public string Action = string.Empty;

			public Property(){}
		}
		Property property = new Property();
		protected Message(){}
		#region Constructors
		/// <summary>
		/// The factory method to create a single instance of the Message.
		/// </summary>
		/// <returns>A single instantiated instance of Message
		/// <see cref="MessageList">MessageList</see>
		/// <seealso cref="ObjectMap">ObjectMap</seealso>
		/// </returns>
		public static Message CreateMessage()
		{
			return new Message();
		}
		#endregion Constructors

		#region Accessors
		/// <summary>
		/// This method accesses an individual property through an index.
		/// </summary>
		/// <param name="index">The index of the property to get or set.
		/// <code>
		/// 0) AccountGUID (string)
		/// 1) WorkStationGUID (string)
		/// 2) UserGUID (string)
		/// 3) MessageTitle (string)
		/// 4) MessageText (string)
		/// 5) Action (string)
		/// SysObject follows;
		/// </code>
		/// </param>
		/// <returns>The property value at the index of this object</returns>
		public override object this[int index]
		{
			get
			{
				switch (index)
				{
					case 0: return AccountGUID;
					case 1: return WorkStationGUID;
					case 2: return UserGUID;
					case 3: return MessageTitle;
					case 4: return MessageText;
					case 5: return Action;
					default: return base[index - 6];
				}
			}
			set
			{
				switch (index)
				{
					case 0: AccountGUID = Conversion.Convert.ToString(value);break;
					case 1: WorkStationGUID = Conversion.Convert.ToString(value);break;
					case 2: UserGUID = Conversion.Convert.ToString(value);break;
					case 3: MessageTitle = Conversion.Convert.ToString(value);break;
					case 4: MessageText = Conversion.Convert.ToString(value);break;
					case 5: Action = Conversion.Convert.ToString(value);break;
				default: base[index-6] = value;break;
				}
			}
		}

		/// <summary>
		/// This method accesses an individual property by name.
		/// </summary>
		/// <param name="name">The name of the property to get or set.
		/// <code>
		/// 0) AccountGUID (string)
		/// 1) WorkStationGUID (string)
		/// 2) UserGUID (string)
		/// 3) MessageTitle (string)
		/// 4) MessageText (string)
		/// 5) Action (string)
		/// SysObject follows;
		/// </code>
		/// </param>
		/// <returns>The property value with the specified name</returns>
		public override object this[string name]
		{
			get
			{
				switch (name.ToLower())
				{
					case "accountguid": return AccountGUID;
					case "workstationguid": return WorkStationGUID;
					case "userguid": return UserGUID;
					case "messagetitle": return MessageTitle;
					case "messagetext": return MessageText;
					case "action": return Action;
					default: return base[name];
				}
			}
			set
			{
				switch (name.ToLower())
				{
					case "accountguid": AccountGUID = Conversion.Convert.ToString(value);break;
					case "workstationguid": WorkStationGUID = Conversion.Convert.ToString(value);break;
					case "userguid": UserGUID = Conversion.Convert.ToString(value);break;
					case "messagetitle": MessageTitle = Conversion.Convert.ToString(value);break;
					case "messagetext": MessageText = Conversion.Convert.ToString(value);break;
					case "action": Action = Conversion.Convert.ToString(value);break;
					default: base[name] = value; break;
				}
			}
		}
		#endregion Accessors

		/// <summary>
		/// The number of properties contained in this object
		/// </summary>
		public override int Count
		{
			// Six own fields plus those of SysObject, matching the index shift of 6 in the
			// indexers.
			get { return 6 + base.Count; }
		}

		#region Properties
		/// <summary>
		/// The id of the account to a message is going to
		/// </summary>
		public virtual string AccountGUID
		{	get { return property.AccountGUID; }	set { property.AccountGUID = value; } }

		/// <summary>
		/// Message to a specific workstation
		/// </summary>
		public virtual string WorkStationGUID
		{	get { return property.WorkStationGUID; }	set { property.WorkStationGUID = value; } }

		/// <summary>
		/// The id of the user that a message is going to
		/// </summary>
		public virtual string UserGUID
		{	get { return property.UserGUID; }	set { property.UserGUID = value; } }

		/// <summary>
		/// The title or the subject of the message
		/// </summary>
		public virtual string MessageTitle
		{	get { return property.MessageTitle; }	set { property.MessageTitle = value; } }

		/// <summary>
		/// The message text/body of the message
		/// </summary>
		public virtual string MessageText
		{	get { return property.MessageText; }	set { property.MessageText = value; } }

		/// <summary>
		/// Any action that should happen after the message is shown to the user.
		/// </summary>
		public virtual string Action
		{	get { return property.Action; }	set { property.Action = value; } }
		#endregion Properties

		/// <summary>
		/// Return the name of the property indicated by the index
		/// </summary>
		/// <param name="index">The index of the property</param>
		/// <returns>The textual name of the property</returns>
		public override string GetName(int index)
		{
			// Must list names in the same order as the integer indexer, or name and index lookups
			// disagree.
			switch (index)
			{
				case 0: return "AccountGUID";
				case 1: return "WorkStationGUID";
				case 2: return "UserGUID";
				case 3: return "MessageTitle";
				case 4: return "MessageText";
				case 5: return "Action";
				default: return base.GetName(index - 6);
			}
		}

		/// <summary>
		/// Cast a string into a Message object
		/// </summary>
		/// <param name="s">An array of key=value strings that can be cast into
		/// this object.</param>
		/// <returns>A valid Message object</returns>
		public static implicit operator Message( string[] s )
		{
			Message o = ObjectMap.ActiveMap.Message;
			foreach( string vals in s )
			{
				string[] v = vals.Split( new char[] {'='} );
				if( v.Length == 2 )
					o[v[0]] = v[1];
			}
			return o;
		}
	}
}

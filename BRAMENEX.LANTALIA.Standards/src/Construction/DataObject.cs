/*
 * Base for objects mapped to one database row. It loads columns through reflection, lazily fills
 * child lists (Children members) and association wrapper lists (WrappedObjects members), and saves
 * or deletes the whole tree in one NotifyingTransaction. Persistence tracks New, Persisted,
 * Updated and Deleted, and state flags record validation, loaded children and a running save. A
 * ConnectionHandler, shared down the tree through SetParent and StoreConnectionInfo, decides which
 * connection loads and saves use, and public entry points bracket work with RecreateConnection and
 * DisposeReconnection. The first save in a transaction snapshots id, persistence, ConcTS and
 * handler in a PreviousState, which a rollback restores.
 */
using System;
using System.Text;
using System.Data;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Soap;
using System.Collections;
using System.Collections.Specialized;

using BRAMENEX.LANTALIA.Dal;
using BRAMENEX.LANTALIA.Standards.Helpers;

namespace BRAMENEX.LANTALIA.Standards.Construction
{
	/// <summary>
	/// This is the base class for all object which represent a database record.
	/// </summary>
	public abstract partial class DataObject : ObjectDimensions
	{
		#region Private members

		//Reference to the corresponding attachable behaviour of this object
		internal BusinessEntityObject beObject;

		/// <summary>
		/// Database identity. 0 means not inserted yet, or that a delete has been saved;
		/// GetTimestampFromDB, the deleted queue and Save all test for 0.
		/// </summary>
		private int id;
		/// <summary>
		/// Shared by reference with the parent and descendants, so the whole tree counts connection
		/// use and holds its transaction in one handler.
		/// </summary>
		internal ConnectionHandler ConnHandler;
		private PersistenceState persistence;
		private DataObjectState state;
		/// <summary>
		/// Tick-count stamp written with every insert or update and sent to the update command so
		/// SaveIt can detect changes made elsewhere.
		/// </summary>
		private long concTS;

		private DataObject parent;

		/// <summary>
		/// Removed children and associations that already had a database ID. Their deletes run in
		/// the next SaveIt, and commit clears the list. LoadWrappedObjects also checks it so it can
		/// skip wrapped IDs whose object was removed.
		/// </summary>
		private ArrayList deleted;

		#endregion

		#region Public properties

		public PersistenceState Persistence
		{
			get { return persistence; }
		}

		/// <summary>
		/// Persisted but without a setter, so loading writes it through SetReadonlyProperty.
		/// </summary>
		[DataColumn]
		public long ConcTS
		{
			get { return concTS; }
		}
		/// <summary>
		/// The identity of the class instance.
		/// </summary>
		public int ID
		{
			get { return id; }
		}

		/// <summary>
		/// The identity of the class instance's parent.
		/// </summary>
		public int ForeignKey
		{
			get
			{
				if (parent == null)
					return 0;

				// For a wrapper parent the key is the ID of the wrapper's Link association, not
				// the wrapper's own id.
				if (parent is DataObjectWrapper)
					return ((DataObjectWrapper)parent).Link.ID;

				return parent.id;
			}
		}

		/// <summary>
		/// The parent of this object
		/// </summary>
		public DataObject Parent
		{
			get { return parent; }
		}

		public string ConnectionString
		{
			get
			{
				// Falls back to the default connection's string when there is no handler or the
				// handler uses the default.
				if (ConnHandler != null && !ConnHandler.DefaultConn)
					return ConnHandler.ConnectionString;

				return DalComponents.DefaultConn.ConnectionString;
			}
		}
		#endregion

		#region Public events

		/// <summary>
		/// Enables conditional cancellation of the save operation
		/// </summary>
		public event CancelEventHandler CanSave;

		/// <summary>
		/// Occurs before the validation of the dataobject
		/// </summary>
		public event EventHandler BeforeSave;

		/// <summary>
		/// Occurs after succesfullt saving this dataobject and all its children
		/// </summary>
		public event EventHandler AfterSave;

		#endregion

		#region Constructors

		/// <summary>
		/// A new object starts as New, which SetPersistence counts as validated, and is flagged
		/// ChildMembersLoaded because no stored children exist to fetch.
		/// </summary>
		protected DataObject()
		{
			SetPersistence(PersistenceState.New);
			concTS = Environment.TickCount;
			state |= DataObjectState.ChildMembersLoaded;
		}

		protected DataObject(int id)
			: this(DalComponents.DefaultConn, id)
		{ }

		/// <summary>
		/// Builds a connection from the string with DalComponents.CreateConnection and then loads
		/// through the IDbConnection constructor.
		/// </summary>
		protected DataObject(string connectionString, int id)
			: this(DalComponents.CreateConnection(connectionString), id)
		{ }

		/// <summary>
		/// id must be set before LoadClass, because the select command is built from this object.
		/// Persisted is set only after the row is found, since LoadClass throws otherwise.
		/// </summary>
		protected DataObject(IDbConnection connection, int id)
		{
			this.id = id;
			LoadClass(connection);
			SetPersistence(PersistenceState.Persisted);
		}

		/// <summary>
		/// For internal use only. Provides the facility for inheriting classes to
		/// configure readonly properties.  Developers add their own if-blocks before
		/// passing the call to the base method, which returns false if the property
		/// name is not one of the base properties.
		/// </summary>
		/// <param name="pi">PropertyInfo for the property to be set.</param>
		/// <param name="val">Value to set the property to.</param>
		protected internal virtual bool SetReadonlyProperty(PropertyInfo pi, object val)
		{
			// Overrides test their own property names and then fall back here. A false result
			// makes LoadClass(IDataReader) throw "Can't set readonly property".
			if (string.Equals(pi.Name, "ConcTS"))
			{
				this.concTS = Convert.ToInt64(val);
				return true;
			}
			return false;
		}

		/// <summary>
		/// LoadChildren calls this through Activator.CreateInstance with the reader on the current
		/// child row.
		/// </summary>
		protected DataObject(IDataReader dataReader)
		{
			LoadClass(dataReader);
			SetPersistence(PersistenceState.Persisted);
		}

		#endregion

		#region Connection Handling

		/// <summary>
		/// For internal use only.
		/// (Re)Creates an instance of the IDbConnection used to load this object.
		/// </summary>
		public IDbConnection RecreateConnection()
		{
			// Objects never loaded or saved get a default-connection handler on first use.
			if (ConnHandler == null)
				ConnHandler = new ConnectionHandler();

			return ConnHandler.RecreateConnection();
		}

		/// <summary>
		/// For internal use only.
		/// Finalizes a new instance of the IDbConnection used to load this object.
		/// </summary>
		public void DisposeReconnection()
		{
			if (ConnHandler == null)
				throw new StandardsException("Called DisposeReconnection more times than RecreateConnection");

			ConnHandler.DisposeReconnection();
		}

		/// <summary>
		/// A child must share its parent's handler. If that handler does not match the connection,
		/// loading or saving only part of a tree against another database is refused. A root keeps
		/// a matching handler; otherwise it gets a new one built from the connection, and the old
		/// handler's count and transaction are left behind.
		/// </summary>
		private void StoreConnectionInfo(IDbConnection connection)
		{
			if (Parent != null)
			{
				if (Parent.ConnHandler == null || !Parent.ConnHandler.Match(connection))
					throw new StandardsException("Can't save only a part of the structure (to a different database).");

				ConnHandler = Parent.ConnHandler;
			}
			else if (ConnHandler == null || !ConnHandler.Match(connection))
				ConnHandler = new ConnectionHandler(connection);
		}

		#endregion

		#region Reload/Dirty checking

		/// <summary>
		/// For internal use only.
		/// </summary>
		private long GetTimestampFromDB(NotifyingTransaction transwrap)
		{
			// Returns -1 both for unsaved objects and for missing rows, so SaveIt can tell a row
			// that is gone from a row that was changed.
			if (ID == 0)
				return -1;

			// For standard type T with identity member TId and ID 42, this builds "SELECT ConcTS
			// FROM T WHERE TId = 42".
			StringBuilder sbCommand = new StringBuilder("SELECT ConcTS FROM ");
			sbCommand.Append(ReflectionHelper.GetStandard(GetType()).Name);
			sbCommand.Append(" WHERE ");
			string idName = ReflectionHelper.GetIdentityName(this);
			sbCommand.Append(idName).Append(" = ").Append(ID);

			try
			{
				object result = DalOperations.ExecuteScalar(transwrap, CommandType.Text, sbCommand.ToString());
				return (result == null || result is DBNull) ? -1 : Convert.ToInt64(result);
			}
			catch (Exception ex)
			{
				throw new StandardsException("Error getting timestamp from database for dataobject type " + GetType().Name, ex);
			}
		}

		/// <summary>
		/// Marks the dataobject as not reloaded from the DB.
		/// </summary>
		public void SetModified()
		{
			// A deleted object cannot be edited. A New object stays New because it still needs an
			// insert, not an update.
			if (persistence == PersistenceState.Deleted)
				throw new StandardsException(string.Format("The {0} is deleted", GetType().Name));

			if (persistence != PersistenceState.New)
				SetPersistence(PersistenceState.Updated);

			// Any change forces Validate to run again before the next save.
			state &= ~DataObjectState.Validated;
		}

		private void SetPersistence(PersistenceState persistence)
		{
			// Deleted is final for this method: later calls, such as the Persisted set after a
			// delete is saved, are ignored. Only PreviousState.Restore writes the field directly.
			if (this.persistence == PersistenceState.Deleted)
				return;

			this.persistence = persistence;

			// New and Deleted are treated as validated, so CheckValidation skips Validate for them
			// until SetModified or Invalidate clears the flag. Persisted and Updated clear it.
			if (persistence == PersistenceState.New || persistence == PersistenceState.Deleted)
				state |= DataObjectState.Validated;
			else
				state &= ~DataObjectState.Validated;
		}

		/// <summary>
		/// Marks the dataobject as not validated.
		/// </summary>
		/// <remarks>Note that the Save methods call Validate if the dataobject is not validated.
		/// If you do additional modifications which affects validation after the Validate method has been called
		/// (and the dataobject is still in a validated state), this method should be called
		/// to ensure correct validation.</remarks>
		public void Invalidate()
		{
			state &= ~DataObjectState.Validated;
		}

		#endregion

		#region Load

		internal void SetParent(DataObject parent)
		{
			// Attaching rejects deleted objects and objects that already have a parent. Passing
			// null detaches without checks and keeps the old handler.
			if (parent != null)
			{
				if (persistence == PersistenceState.Deleted)
					throw new InvalidOperationException("Recycling of deleted objects is not supported.");

				if (this.parent != null)
					throw new InvalidOperationException(
						string.Format("Attempting to set a parent while there is already one assigned in {0}.", GetType().Name));
			}

			this.parent = parent;

			// The new parent's handler is shared so the child uses the same connection and
			// transaction.
			if (parent != null)
				ConnHandler = parent.ConnHandler;

			if (beObject != null)
				beObject.ParentChanged();
		}

		private void LoadClass(IDbConnection connection)
		{
			if (connection == null)
				connection = DalComponents.DefaultConn;

			// Opens only a closed connection and closes only what it opened, so a caller's open
			// connection stays open.
			bool close = false;
			if (connection.State != ConnectionState.Open)
			{
				connection.Open();
				close = true;
			}

			try
			{
				Type type = GetType();

				// Loads of the same type are serialized by locking the Type object; LoadChildren
				// locks on the child type the same way.
				Monitor.Enter(type);
				try
				{
					IDbCommand command = SQLHelper.CreateSelectCommand(connection, type, this);

					using (IDataReader reader = DalOperations.ExecuteReader(command))
					{
						if (!reader.Read())
							throw new StandardsException(type.Name + " does not exist in database.");

						// Connection info is stored only once the row exists. The reader is closed
						// before LoadDimensions issues further commands on the same connection.
						StoreConnectionInfo(connection);
						LoadClass(reader);
						reader.Close();

						LoadDimensions(connection, command.Transaction);
					}
				}
				finally { Monitor.Exit(type); }
			}
			catch (Exception ex)
			{
				// Every failure, including the missing-row exception above, is wrapped once more
				// with the "Error retrieving DataObject" prefix.
				throw new StandardsException("Error retrieving DataObject: " + ex.Message, ex);
			}
			finally
			{
				if (close)
					connection.Close();
			}
		}

		private void LoadClass(IDataReader dataReader)
		{
			// Each persistable member needs a reader column with the same name. The Identity
			// member sets id, writable fields and properties are set directly, readonly ForeignKey
			// members are skipped, and other readonly properties go through SetReadonlyProperty.
			foreach (MemberInfo info in ReflectionHelper.GetPersistableMembers(GetType()))
			{
				int index = dataReader.GetOrdinal(info.Name);
				if (info.IsDefined(typeof(Identity), false))
				{
					this.id = dataReader.GetInt32(index);
				}
				else if (info.MemberType == MemberTypes.Field || ((PropertyInfo)info).CanWrite)
				{
					ReflectionHelper.SetMemberValue(this, info, dataReader[index]);
				}
				else if (!info.IsDefined(typeof(ForeignKey), false) && !SetReadonlyProperty((PropertyInfo)info, dataReader[index]))
					throw new StandardsException(
						"Can't set readonly property");
			}
		}

		#endregion

		#region LoadAll

		/// <summary>
		/// Loads all child- and associated objects recursively from the currently assigned connection.
		/// If no active connection is assigned, a new connection is opened with the default connecting information.
		/// </summary>
		public void LoadAll()
		{
			// Uses the handler's connection, or the default when there is no handler, and always
			// balances RecreateConnection with DisposeReconnection in finally.
			IDbConnection connection = RecreateConnection();
			bool close = false;
			if (connection.State != ConnectionState.Open)
			{
				connection.Open();
				close = true;
			}

			try
			{
				LoadAllInternal(connection);
			}
			finally
			{
				if (close)
					connection.Close();

				DisposeReconnection();
			}
		}

		/// <summary>
		/// Loads all child- and associated objects recursively from the OPEN <see cref="IDbConnection"/> specified.
		/// </summary>
		/// <param name="connection">An OPEN IDbConnection used to perform the load</param>
		public void LoadAll(IDbConnection connection)
		{
			// A connection that does not match the handler is not used; the load falls back to the
			// handler's own connection.
			if (ConnHandler == null || !ConnHandler.Match(connection))
			{
				LoadAll();
				return;
			}

			LoadAllInternal(connection);
		}

		private void LoadAllInternal(IDbConnection connection)
		{
			// Loads this level's lists first, because the loops below read them with
			// GetMemberValue.
			if ((state & DataObjectState.ChildMembersLoaded) == 0)
				LoadChildMembers(connection);

			MemberInfo[] mis;
			// One query per child type decides whether children need recursion. Children of types
			// with no grandchild rows are only flagged loaded, which saves a lookup per child.
			bool[] children = ChildrenWithChildren(out mis, connection);
			for (int i = 0; i < mis.Length; i++)
			{
				MemberInfo itemInfo = mis[i];

				ArrayList list = (ArrayList)ReflectionHelper.GetMemberValue(this, itemInfo);
				for (int j = 0; j < list.Count; j++)
				{
					DataObject item = (DataObject)list[j];
					if (children[i])
						item.LoadAllInternal(connection);
					else
						item.state |= DataObjectState.ChildMembersLoaded;
				}
			}

			children = WrappedObjectsWithChildren(out mis, connection);
			for (int i = 0; i < mis.Length; i++)
			{
				MemberInfo itemInfo = mis[i];

				WrappedObjects att = (WrappedObjects)itemInfo.GetCustomAttributes(typeof(WrappedObjects), false)[0];

				ArrayList list = (ArrayList)ReflectionHelper.GetMemberValue(this, itemInfo);

				for (int j = 0; j < list.Count; j++)
				{
					DataObjectWrapper wrapObj = (DataObjectWrapper)list[j];
					Association item = wrapObj.Link;
					// Only single-sided links, or the wrapper that owns the association (its
					// Parent), recurse into it, so a two-sided association is not loaded twice.
					if (att.SingleSided || wrapObj == item.Parent)
						item.LoadAllInternal(connection);
				}
			}
		}

		#endregion

		#region LoadChildMembers

		/// <summary>
		/// Loads all child and associated objects from the currently assigned connection.
		/// If no active connection is assigned, a new connection is opened with the default connection information.
		/// </summary>
		public void LoadChildMembers()
		{
			IDbConnection connection = RecreateConnection();

			bool close = false;
			if (connection.State != ConnectionState.Open)
			{
				connection.Open();
				close = true;
			}

			try
			{
				LoadChildMembersInternal(connection);
			}
			finally
			{
				if (close)
					connection.Close();

				DisposeReconnection();
			}
		}

		/// <summary>
		/// Loads all child and associated objects from an OPEN <see cref="IDbConnection"/> specified.
		/// </summary>
		/// <param name="connection">An OPEN IDbConnection used to perform the load</param>
		public void LoadChildMembers(IDbConnection connection)
		{
			if (ConnHandler == null || !ConnHandler.Match(connection))
				LoadChildMembers();
			else
				LoadChildMembersInternal(connection);
		}

		private void LoadChildMembersInternal(IDbConnection connection)
		{
			// A wrapper holds no lists of its own, so it loads its association's members instead.
			if (this is DataObjectWrapper)
			{
				((DataObjectWrapper)this).Link.LoadChildMembersInternal(connection);
				return;
			}

			if ((this.state & DataObjectState.ChildMembersLoaded) != 0)
				return;

			try
			{
				MemberInfo[] members = ReflectionHelper.GetChildMembers(GetType());
				// Only lists that are still null are filled, so lists already set by
				// LoadChildMember or by calling code are kept.
				foreach (MemberInfo memberInfo in members)
				{
					Children att = (Children)memberInfo.GetCustomAttributes(typeof(Children), false)[0];
					ArrayList objectsArray = (ArrayList)ReflectionHelper.GetMemberValue(this, memberInfo);
					if (objectsArray == null)
					{
						objectsArray = new ArrayList();
						ReflectionHelper.SetMemberValue(this, memberInfo, objectsArray);
						LoadChildren(connection, objectsArray, att);
					}
				}

				members = ReflectionHelper.GetWrappedObjectsMembers(GetType());
				foreach (MemberInfo memberInfo in members)
				{
					WrappedObjects att = (WrappedObjects)memberInfo.GetCustomAttributes(typeof(WrappedObjects), false)[0];
					ArrayList objectsArray = (ArrayList)ReflectionHelper.GetMemberValue(this, memberInfo);
					if (objectsArray == null)
					{
						objectsArray = new ArrayList();
						ReflectionHelper.SetMemberValue(this, memberInfo, objectsArray);
						LoadWrappedObjects(connection, objectsArray, att);
					}
				}

				// The flag is set only after every member loaded. A failure leaves it clear, so a
				// later call retries the lists that are still null.
				this.state |= DataObjectState.ChildMembersLoaded;
			}
			catch (Exception ex)
			{
				throw new StandardsException("Error loading child data objects: " + ex.Message, ex);
			}
		}

		private void LoadChildren(IDbConnection connection, ArrayList list, Children attr)
		{
			try
			{
				Type type = attr.ChildType;
				Monitor.Enter(type);

				try
				{
					IDbCommand command = SQLHelper.CreateSelectChildCommand(connection, attr, this);

					// Puts the command in the handler's active transaction when it uses the same
					// connection, so loads during a save run inside that transaction.
					ConnHandler.CheckTransaction(command);

					Trace.Assert(list.Count == 0, string.Format("{0} list in {1} is not empty on load.", attr.ChildType.Name, GetType().Name));

					using (IDataReader reader = DalOperations.ExecuteReader(command))
					{
						while (reader.Read())
						{
							// Each child is built from the current reader row and parented to this
							// object, which also shares this object's handler with it.
							DataObject obj = (DataObject)Activator.CreateInstance(attr.ChildType, new object[] { reader });
							list.Add(obj);

							obj.SetParent(this);
						}
						reader.Close();
					}

					// Types marked with no dimensions skip dimension loading.
					if (list.Count > 0 && !ReflectionHelper.NoDimensions(attr.ChildType))
					{
						bool singleChild = true;
						// With one or two children, dimensions load per child without a check.
						// With more, one count query decides: for example, 5 children and a count
						// of 0 means no LoadDimensions calls at all.
						if (list.Count > 2)
						{
							command = SQLHelper.CreateDimensionCheckCommand(connection, attr.ChildType, this);

							ConnHandler.CheckTransaction(command);

							singleChild = ((int)DalOperations.ExecuteScalar(command) > 0);
						}

						if (singleChild)
						{
							for (int i = 0; i < list.Count; i++)
								((DataObject)list[i]).LoadDimensions(connection, command.Transaction);
						}
					}
				}
				finally { Monitor.Exit(type); }
			}
			catch (Exception ex)
			{
				throw new StandardsException("Error loading child DataObjects: " + ex.Message, ex);
			}
		}

		internal ArrayList LoadChildMember(Type type)
		{
			// Lazily loads one list for a given type. Wrapper subclasses are matched against
			// WrapperType of WrappedObjects members, and other types against ChildType of Children
			// members.
			if (this is DataObjectWrapper)
				return ((DataObjectWrapper)this).Link.LoadChildMember(type);

			ArrayList childMember = null;

			if (!type.IsSubclassOf(typeof(DataObjectWrapper)))
			{
				foreach (MemberInfo member in ReflectionHelper.GetChildMembers(GetType()))
				{
					Children att = (Children)member.GetCustomAttributes(typeof(Children), false)[0];

					if (att.ChildType == type)
					{
						childMember = (ArrayList)ReflectionHelper.GetMemberValue(this, member);
						// An existing list is returned unchanged.
						if (childMember != null)
							break;

						childMember = new ArrayList();
						ReflectionHelper.SetMemberValue(this, member, childMember);

						// An empty list is installed first. If children count as loaded, for
						// example on a New object, it is returned without a query.
						if ((this.state & DataObjectState.ChildMembersLoaded) != 0)
							break;

						// Takes its own connection share for the load and releases it in finally
						// even when loading fails.
						IDbConnection connection = RecreateConnection();
						try
						{
							LoadChildren(connection, childMember, att);
							break;
						}
						catch (Exception ex)
						{
							throw new StandardsException("Error loading child data objects: " + ex.Message, ex);
						}
						finally
						{
							DisposeReconnection();
						}
					}
				}
			}
			else
			{
				foreach (MemberInfo member in ReflectionHelper.GetWrappedObjectsMembers(GetType()))
				{
					WrappedObjects att = (WrappedObjects)member.GetCustomAttributes(typeof(WrappedObjects), false)[0];

					if (att.WrapperType == type)
					{
						childMember = (ArrayList)ReflectionHelper.GetMemberValue(this, member);
						if (childMember != null)
							break;

						childMember = new ArrayList();
						ReflectionHelper.SetMemberValue(this, member, childMember);

						if ((this.state & DataObjectState.ChildMembersLoaded) != 0)
							break;

						IDbConnection connection = RecreateConnection();
						try
						{
							LoadWrappedObjects(connection, childMember, att);
							break;
						}
						catch (Exception ex)
						{
							throw new StandardsException("Error loading wrapped data objects: " + ex.Message, ex);
						}
						finally
						{
							DisposeReconnection();
						}
					}
				}
			}

			// No member matched the requested type.
			if (childMember == null)
				throw new StandardsException("No members found for type: " + type.FullName);

			return childMember;
		}

		private bool[] ChildrenWithChildren(out MemberInfo[] mis, IDbConnection connection)
		{
			// Entry i is true when children in member i may have their own children. For New
			// objects it is always true without querying; otherwise HasGrandchildren asks the
			// database.
			mis = ReflectionHelper.GetChildMembers(GetType());
			bool[] returnValue = new bool[mis.Length];
			// A stored object called with a null connection borrows the handler's connection and
			// releases it in finally; the same condition governs both steps.
			IDbConnection localConnection = (connection == null && persistence != PersistenceState.New) ?
				RecreateConnection() : connection;

			try
			{
				for (int i = 0; i < mis.Length; i++)
				{
					Children att = (Children)mis[i].GetCustomAttributes(typeof(Children), false)[0];
					if (persistence == PersistenceState.New)
						returnValue[i] = true;
					else
					{
						Type type = att.ChildType;
						returnValue[i] = HasGrandchildren(type, localConnection);
					}
				}
			}
			finally
			{
				if (connection == null && persistence != PersistenceState.New)
					DisposeReconnection();
			}

			return returnValue;
		}

		private bool[] WrappedObjectsWithChildren(out MemberInfo[] mis, IDbConnection connection)
		{
			mis = ReflectionHelper.GetWrappedObjectsMembers(GetType());
			bool[] returnValue = new bool[mis.Length];
			// Same as ChildrenWithChildren, but asks about the association type of each
			// WrappedObjects member.
			IDbConnection localConnection = (connection == null && persistence != PersistenceState.New) ?
				RecreateConnection() : connection;

			try
			{
				for (int i = 0; i < mis.Length; i++)
				{
					WrappedObjects att = (WrappedObjects)mis[i].GetCustomAttributes(typeof(WrappedObjects), false)[0];
					if (persistence == PersistenceState.New)
						returnValue[i] = true;
					else
					{
						Type type = att.AssociativeType;
						returnValue[i] = HasGrandchildren(type, localConnection);
					}
				}
			}
			finally
			{
				if (connection == null && persistence != PersistenceState.New)
					DisposeReconnection();
			}

			return returnValue;
		}

		private bool HasGrandchildren(Type child, IDbConnection connection)
		{
			MemberInfo[] members = ReflectionHelper.GetChildMembers(child);
			bool exists = false;

			// Stops at the first count above 0. Children members of the child type are checked
			// first, then its WrappedObjects members, which pass their SingleSided flag to the
			// check command.
			for (int i = 0; i < members.Length && !exists; i++)
			{
				Type type = ((Children)members[i].GetCustomAttributes(typeof(Children), false)[0]).ChildType;

				IDbCommand command =
					SQLHelper.CreateGrandchildCheckCommand(connection, type, child, this, true);

				ConnHandler.CheckTransaction(command);

				exists = ((int)DalOperations.ExecuteScalar(command) > 0);
			}

			if (!exists)
			{
				members = ReflectionHelper.GetWrappedObjectsMembers(child);

				for (int i = 0; i < members.Length && !exists; i++)
				{
					WrappedObjects att = (WrappedObjects)members[i].GetCustomAttributes(typeof(WrappedObjects), false)[0];

					Type type = att.AssociativeType;

					IDbCommand command =
						SQLHelper.CreateGrandchildCheckCommand(connection, type, child, this, att.SingleSided);

					ConnHandler.CheckTransaction(command);

					exists = ((int)DalOperations.ExecuteScalar(command) > 0);
				}
			}

			return exists;
		}

		#endregion

		#region Sorting and Searching

		#region Indexing & Searching

		/// <summary>
		/// Searches on the secondary key.
		/// </summary>
		/// <param name="key">The key to search for</param>
		/// <returns>The index of the first instance which matches this key, or -1 if no instance is found</returns>
		public static int IndexOfSecondaryKey(ArrayList source, object[] key)
		{
			// Linear scan. The comparer takes its type from the first element, so the list is
			// expected to hold one type.
			if (source.Count == 0)
				return -1;

			SecondaryKeyComparer comparer = new SecondaryKeyComparer(source[0]);

			for (int i = 0; i < source.Count; i++)
			{
				if (comparer.Compare(source[i], key) == 0)
					return i;
			}
			return -1;
		}

		/// <summary>
		/// Does a binary search on the currently sorted array with secondary key comparing.
		/// </summary>
		/// <param name="key">The secondary key to search for.</param>
		/// <returns>The zero based index on the secondary key. Returns a negative value if the array contains no match</returns>
		/// <remarks>This search method requires the array to be sorted with default sort.</remarks>
		public static int BinarySearchSecondaryKey(ArrayList source, object[] key)
		{
			// ArrayList.BinarySearch returns the bitwise complement of the insertion point on a
			// miss; for example, a key between items 1 and 2 gives -3. The list must be ordered by
			// the same secondary key comparison, as SecondaryKeySort does.
			if (source.Count == 0)
				return -1;

			SecondaryKeyComparer comparer = new SecondaryKeyComparer(source[0]);

			return source.BinarySearch(key, comparer);
		}

		public static int IndexOfID(ArrayList source, int id)
		{
			// Returns the first match. An id of 0 matches the first unsaved object, which is why
			// CopyWrappedObjectsMembers uses LastIndexOf for unsaved items.
			int index = -1;
			for (int i = 0; i < source.Count; i++)
			{
				if (((DataObject)source[i]).id == id)
				{
					index = i;
					break;
				}
			}

			return index;
		}

		#endregion

		#region Custom Keys

		public virtual object[] GetSecondaryKey()
		{
			// Key members come from the Standard attribute on the standard type. Null means no
			// secondary key; otherwise values are returned in key-member order.
			Type type = ReflectionHelper.GetStandard(GetType());
			Standard standard = (Standard)type.GetCustomAttributes(typeof(Standard), false)[0];

			MemberInfo[] keyMembers = standard.GetSecondaryKeyMembers(type);
			if (keyMembers == null)
				return null;

			object[] keys = new object[keyMembers.Length];
			for (int i = 0; i < keyMembers.Length; i++)
				keys[i] = ReflectionHelper.GetMemberValue(this, keyMembers[i]);

			return keys;
		}

		/// <summary>
		/// Converts this DataObjects Secondary key into a string
		/// </summary>
		/// <returns>The string with the keys or "" if none defined</returns>
		public string SecondaryKeyToString(string seperator)
		{
			StringBuilder builder = new StringBuilder();
			string sep = "";

			// A missing key gives an empty string. Example: keys ("A", 7) with separator ", " give
			// "A, 7".
			foreach (object key in GetSecondaryKey() ?? new object[0])
			{
				builder.Append(sep).Append(key.ToString());
				sep = seperator;
			}

			return builder.ToString();
		}

		#endregion

		#region Sorting

		/// <summary>
		/// Sorting method for use in IComparable.Sort on the
		/// list contained in the child member of a owner.
		/// </summary>
		public static bool DefaultSort(ArrayList source)
		{
			// Without a secondary key the list is sorted with IDComparer. The return value tells
			// which order was used, and an empty list returns true without sorting.
			bool sortedBySecondaryKey = SecondaryKeySort(source);
			if (!sortedBySecondaryKey)
				source.Sort(new IDComparer(true));

			return sortedBySecondaryKey;
		}

		public static bool SecondaryKeySort(ArrayList source)
		{
			if (source.Count == 0)
				return true;

			object obj = source[0];
			// A wrapper is unwrapped only to find the type whose Standard attribute defines the
			// key.
			if (obj is DataObjectWrapper)
				obj = ((DataObjectWrapper)obj).Wrapped;

			Type objectType = ReflectionHelper.GetStandard(obj.GetType());

			Standard att = (Standard)objectType.GetCustomAttributes(typeof(Standard), false)[0];
			if (att.SecondaryKey == null)
				return false;

			source.Sort(new SecondaryKeyComparer(objectType, true));
			return true;
		}

		#endregion

		#endregion

		#region Wrappers

		#region Source location

		private static ArrayList InternalGetObjectSource(DataObject parent, Type target, out DataObject common)
		{
			// Searches upward from parent for a Children member of the target type. It returns
			// that list, loading it if still null, and reports its owner through common; the
			// result is null when nothing up to the root matches.
			common = null;

			if (parent == null)
				return null;

			foreach (MemberInfo info in ReflectionHelper.GetChildMembers(parent.GetType()))
			{
				if (((Children)info.GetCustomAttributes(typeof(Children), false)[0]).ChildType == target)
				{
					ArrayList objects = (ArrayList)ReflectionHelper.GetMemberValue(parent, info);
					if (objects == null)
						objects = parent.LoadChildMember(target);
					common = parent;
					return objects;
				}
			}

			if (parent is Association)
			{
				ArrayList objects = null;
				DataObject[] linked = ((Association)parent).Linked;
				// The loop body is empty: each linked object is searched until one yields a list,
				// so an association looks through both ends instead of its parent.
				for (int j = 0; objects == null && j < linked.Length; objects =
						InternalGetObjectSource(linked[j], target, out common), j++) ;
				return objects;
			}

			// Otherwise the search moves up one level to the parent's parent.
			return InternalGetObjectSource(parent.Parent, target, out common);
		}

		private static ArrayList GetObjectSource(DataObject from, Type target)
		{
			DataObject common;
			return GetObjectSource(from, target, out common);
		}

		private static ArrayList GetObjectSource(DataObject from, Type target, out DataObject common)
		{
			DataObject common1 = null;
			ArrayList children = null;
			// An association starts at its linked objects; anything else starts at its parent,
			// never at itself.
			if (from is Association)
			{
				DataObject[] linked = ((Association)from).Linked;
				for (int i = 0; children == null && i < linked.Length;
					children = InternalGetObjectSource(linked[i], target, out common1), i++) ;
			}
			else
				children = InternalGetObjectSource(from.Parent, target, out common1);

			Trace.Assert(children != null,
				 string.Format("Can't locate the wrapped type {0} from {1}.", target.Name, from.GetType().Name));

			common = common1;
			return children;
		}

		internal static Association FindAssociation(DataObject obj, DataObject wrapped, MemberInfo wrapperMember)
		{
			// Looks for a wrapper already pointing at wrapped in obj's wrapper list, so both ends
			// of a two-sided link can share one association instance.
			ArrayList list = (ArrayList)ReflectionHelper.GetMemberValue(obj, wrapperMember);
			if (list == null)
				return null;

			for (int i = 0; i < list.Count; i++)
			{
				DataObjectWrapper item = (DataObjectWrapper)list[i];
				if (item.Wrapped == wrapped)
					return item.Link;
			}

			return null;
		}

		#endregion

		#region Load

		private void LoadWrappedObjects(IDbConnection connection, ArrayList list, WrappedObjects attr)
		{
			try
			{
				// Wrapped objects are not read by their own query. The command's first column
				// gives the wrapped ID, which is resolved in the sibling list found by
				// GetObjectSource.
				IDbCommand command = SQLHelper.CreateSelectWrappedObjectCommand( connection, attr, this);

				ConnHandler.CheckTransaction(command);

				Trace.Assert(list.Count == 0, string.Format("{0} list in {1} is not empty on load.", attr.WrappedType.Name, GetType().Name));

				DataObject parent;
				ArrayList thisSource = GetObjectSource(this, attr.WrappedType, out parent);
				ArrayList assocList = new ArrayList();

				using (IDataReader reader = DalOperations.ExecuteReader(command))
				{
					if (reader.Read())
					{
						// Needed only for two-sided links, to find an association the other end
						// may already have built.
						MemberInfo wrapperMember = attr.SingleSided ? null :
							ReflectionHelper.FindWrapperMember(attr.WrappedType, null, attr.AssociativeType, GetType());

						do
						{
							int wrappedId = reader.GetInt32(0);
							int pos = IndexOfID(thisSource, wrappedId);
							// An ID missing from the source list is skipped only if the list
							// owner's deleted queue holds it, meaning it was removed but the
							// delete is not saved yet. Anything else is an error.
							if (pos < 0)
							{
								if (parent.deleted != null)
								{
									bool found = false;
									foreach (DataObject obj in parent.deleted)
									{
										if (obj.id == wrappedId)
										{
											found = true;
											break;
										}
									}
									if (found)
										continue;
								}

								throw new StandardsException(
									string.Format("Can't locate a wrapped object of type {0} from {1}.",
									attr.WrappedType.Name, GetType().Name));
							}

							DataObject wrapObject = (DataObject)thisSource[pos];
							Association assoc = attr.SingleSided ? null : FindAssociation(wrapObject, this, wrapperMember);
							// A new association is built from the current reader row and both
							// ends. Only these new ones get dimensions loaded after the reader
							// closes.
							if (assoc == null)
							{
								assoc = (Association)Activator.CreateInstance(attr.AssociativeType,
									new object[] { reader, this, wrapObject });
								assocList.Add(assoc);
							}

							DataObjectWrapper wrapper = (DataObjectWrapper)Activator.CreateInstance(attr.WrapperType, new object[] { wrapObject, assoc });
							wrapper.SetParent(this);
							list.Add(wrapper);

							// The first wrapper made for an association becomes its Parent. This
							// marks the owning side that load, save and copy recurse from.
							if (assoc.Parent == null)
								assoc.SetParent(wrapper);
						}
						while (reader.Read());
					}

					reader.Close();
				}

				for (int i = 0; i < assocList.Count; i++)
					((DataObject)assocList[i]).LoadDimensions(connection, command.Transaction);
			}
			catch (Exception ex)
			{
				throw new StandardsException("Error loading wrapped dataobjects: " + ex.Message, ex);
			}
		}

		#endregion

		#endregion

		#region Validation

		/// <summary>
		/// Even if this method is declared as publc which will allow "external" validation of the class,
		/// it should only be used internally.  The base method calls the BusinessEntityObject's associated
		/// Validate() method if the object supports IBusinessEntity.
		/// </summary>
		public virtual void Validate()
		{
			if (beObject != null)
				beObject.Validate();
		}

		private void CheckValidation()
		{
			// The flag is set only after Validate returns, so a throwing Validate leaves the
			// object unvalidated.
			if ((state & DataObjectState.Validated) == 0)
			{
				this.Validate();
				state |= DataObjectState.Validated;
			}
		}

		#endregion

		#region Save

		protected virtual void OnCanSave(NotifyingTransaction transwrap, CancelEventArgs e)
		{
			// Event handlers run first. Unless cancelled, this object validates and the check
			// recurses into loaded children and owned associations, all sharing one
			// CancelEventArgs, so any object can cancel the whole save.
			if (CanSave != null)
				CanSave(this, e);

			if (!e.Cancel)
			{
				CheckValidation();

				MemberInfo[] members = ReflectionHelper.GetChildMembers(GetType());
				foreach (MemberInfo memberInfo in members)
				{
					ArrayList objectsArray = (ArrayList)ReflectionHelper.GetMemberValue(this, memberInfo);
					if (objectsArray != null)
					{
						for (int j = 0; j < objectsArray.Count; j++)
						{
							((DataObject)objectsArray[j]).OnCanSave(transwrap, e);

							if (e.Cancel)
								return;
						}
					}
				}

				members = ReflectionHelper.GetWrappedObjectsMembers(GetType());
				foreach (MemberInfo memberInfo in members)
				{
					WrappedObjects att = (WrappedObjects)memberInfo.GetCustomAttributes(typeof(WrappedObjects), false)[0];
					ArrayList objectsArray = (ArrayList)ReflectionHelper.GetMemberValue(this, memberInfo);
					if (objectsArray != null)
					{
						for (int j = 0; j < objectsArray.Count; j++)
						{
							DataObjectWrapper wrapper = (DataObjectWrapper)objectsArray[j];
							Association assoc = wrapper.Link;
							if (att.SingleSided == true || wrapper == assoc.Parent)
							{
								assoc.OnCanSave(transwrap, e);

								if (e.Cancel)
									return;
							}
						}
					}
				}
			}
		}

		protected virtual bool CanDoSave(NotifyingTransaction transwrap)
		{
			// if already in Saving state return true
			if ((state & DataObjectState.Saving) != 0)
				return true;

			// fire CanSave event
			CancelEventArgs eventargs = new CancelEventArgs();
			// Objects already flagged Saving skip the event and validation pass.
			this.OnCanSave(transwrap, eventargs);
			return !eventargs.Cancel;
		}

		protected virtual void OnBeforeSave()
		{
			if (BeforeSave != null)
				BeforeSave(this, EventArgs.Empty);
		}

		protected virtual void OnAfterSave()
		{
			if (AfterSave != null)
				AfterSave(this, EventArgs.Empty);
		}

		#region PreviousState members

		private PreviousState previousState;

		private void PreserveState(NotifyingTransaction transwrap)
		{
			// Snapshots only once per transaction and hooks its Committed and Rolledback events. A
			// second call with the same transaction does nothing; a different transaction throws.
			if (previousState != null)
			{
				if (previousState.Transwrap != transwrap)
					throw new ApplicationException("DataObject does not support nested transactions.");
			}
			else
			{
				previousState = new PreviousState(this, transwrap);
				transwrap.Committed += new EventHandler(CommitTransaction);
				transwrap.Rolledback += new EventHandler(RollbackTransaction);
			}
		}

		private void CommitTransaction(object sender, EventArgs e)
		{
			// After commit the queued deletes are done, so the queue is dropped along with the
			// snapshot.
			previousState = null;
			deleted = null;
		}

		private void RollbackTransaction(object sender, EventArgs e)
		{
			// Restores id, persistence, ConcTS and handler. The deleted queue is kept, so a later
			// save issues those deletes again.
			if (previousState == null)
				throw new ApplicationException("Previous state of DataObject not available for rollback");

			previousState.Restore();
			previousState = null;
		}

		#endregion

		/// <summary>
		/// Saves the dataobject recursively.
		/// </summary>
		/// <remarks>For internal use, this method enables wrapped objects to save themselves
		/// if they are only single sided.</remarks>
		public void Save()
		{
			// Saves through the handler's connection. RecreateConnection guarantees ConnHandler
			// exists for the Transaction assignment below.
			IDbConnection connection = RecreateConnection();

			try
			{
				connection.Open();

				NotifyingTransaction tran = new NotifyingTransaction(connection.BeginTransaction());
				try
				{
					// Binding the transaction to the handler lets CheckTransaction put load
					// queries made during the save into it.
					ConnHandler.Transaction = tran;
					this.InternalSave(tran, false);
					tran.Commit();
				}
				catch (Exception ex)
				{
					// Rollback handling runs before the exception propagates, and the finally
					// block then releases this connection share.
					tran.HandleRollback(ex);
					throw ex;
				}
			}
			finally
			{
				DisposeReconnection();
			}

		}

		/// <summary>
		/// Saves the dataobject recursively to the specified IDbConnection
		/// </summary>
		/// <param name="connection">An OPEN IDbConnection to save to</param>
		public void SaveTo(IDbConnection connection)
		{
			// Saving to an explicit target treats every stored object as new (fakeNew): IDs are
			// reset and rows are inserted. Only a New object saves normally.
			if (connection == null)
				connection = DalComponents.DefaultConn;

			if (persistence == PersistenceState.Deleted)
				throw new StandardsException("Can't save a deleted item to a new connection.");

			bool close = false;
			if (connection.State != ConnectionState.Open)
			{
				connection.Open();
				close = true;
			}

			try
			{
				NotifyingTransaction tran = new NotifyingTransaction(connection.BeginTransaction());
				try
				{
					InternalSave(tran, persistence != PersistenceState.New);
					tran.Commit();
				}
				catch (Exception ex)
				{
					tran.HandleRollback(ex);
					throw ex;
				}
			}
			finally
			{
				if (close)
					connection.Close();
			}
		}

		/// <summary>
		/// Saves the dataobject recursively to the specified IDbTransaction
		/// </summary>
		/// <param name="transwrap">The IDbTransaction to save to</param>
		public void SaveTo(NotifyingTransaction transwrap)
		{
			if (persistence == PersistenceState.Deleted)
				throw new StandardsException("Can't save a deleted item to a new connection.");

			// Same copy-as-new rule as SaveTo(IDbConnection), but inside a caller-owned
			// transaction that this method neither commits nor rolls back.
			InternalSave(transwrap, persistence != PersistenceState.New);
		}

		private void InternalSave(NotifyingTransaction transwrap, bool fakeNew)
		{
			// Events and validation cover the whole tree before any row is written. With fakeNew,
			// LoadAll first brings every stored child into memory so nothing is lost when IDs
			// reset.
			if (CanDoSave(transwrap))
			{
				if (fakeNew)
					LoadAll();

				// Rows of this object and its children are written before associations, so
				// association rows refer to IDs that already exist.
				Save(transwrap, fakeNew);

				SaveWrappedObjects(transwrap, fakeNew);
			}
		}

		protected override void Save(NotifyingTransaction transwrap, bool fakeNew)
		{
			// A deleted object with nothing to delete, either never inserted or being copied as
			// new, is skipped.
			if (persistence == PersistenceState.Deleted && (fakeNew || id == 0))
				return;

			try
			{
				OnBeforeSave();

				// make sure we can rollback if required
				PreserveState(transwrap);

				// With fakeNew, clearing id and setting New makes SaveIt issue an insert.
				if (fakeNew)
				{
					this.id = 0;
					SetPersistence(PersistenceState.New);
				}

				state |= DataObjectState.Saving;
				// After the delete, id becomes 0. Persistence stays Deleted because SetPersistence
				// ignores later states.
				if (persistence == PersistenceState.Deleted)
				{
					IDbCommand command =
						 SQLHelper.CreateDeleteCommand(transwrap, this);

					// make sure we can rollback if required
					PreserveState(transwrap);

					DalOperations.ExecuteNonQuery(command);
					this.id = 0;
				}
				else
				{
					// SaveIt runs for Persisted objects too, because children and pending deletes
					// may still need saving.
					SaveIt(transwrap, fakeNew);
					SetPersistence(PersistenceState.Persisted);
				}

				OnAfterSave();
			}
			catch (StandardsException ex)
			{
				throw ex;
			}
			catch (Exception ex)
			{
				// Other exceptions are rethrown as StandardsException carrying only the message.
				throw new StandardsException("Error saving DataObject: " + ex.Message);
			}
			finally
			{
				// The Saving flag is cleared whether the save succeeds or fails.
				state &= ~DataObjectState.Saving;
			}
		}

		private void SaveIt(NotifyingTransaction transwrap, bool fakeNew)
		{
			// Only New or Updated objects write their own row.
			if (persistence == PersistenceState.New || persistence == PersistenceState.Updated)
			{
				try
				{
					long newtimestamp = Convert.ToInt64(Environment.TickCount);

					// The new stamp always differs from the current one. Example: ConcTS 1000 and
					// a tick count of 1000 give 1001.
					if (newtimestamp == concTS)
						newtimestamp++;

					SqlParameter idParam = null;

					// Get the type that we want to save
					Type type = ReflectionHelper.GetStandard(GetType());

					IDbCommand command;
					if (persistence == PersistenceState.New)
					{
						command = SQLHelper.CreateInsertCommand(transwrap, type, this, newtimestamp);

						// For SqlClient the identity comes back through an output parameter set in
						// the same batch.
						if (command is SqlCommand)
						{
							command.CommandText += " SET @scope_identity = SCOPE_IDENTITY()";
							idParam = ((SqlCommand)command).Parameters.Add("@scope_identity", SqlDbType.Int);
							idParam.Direction = ParameterDirection.Output;
						}
					}
					else
						command = SQLHelper.CreateUpdateCommand(transwrap, type, this, newtimestamp);

					// Zero rows affected on an update whose row still exists (a timestamp is
					// found) is reported as a change by another process. Any other zero-row case
					// gives the plain failure message.
					if (DalOperations.ExecuteNonQuery(command) == 0)
						if (persistence != PersistenceState.New && GetTimestampFromDB(transwrap) != -1)
							throw new StandardsException("Could not save DataObject " + GetType().Name + " with ID " + ID +
								" because it has been changed by another process.");
						else
							throw new StandardsException("Could not save DataObject " + GetType().Name + " with ID " + ID + ".");

					if (persistence == PersistenceState.New)
					{
						if (idParam != null)
							this.id = Convert.ToInt32(idParam.Value);
						else
						{
							// Without an output parameter, the ID is read with a follow-up "Select
							// @@Identity" in the same transaction.
							object id = DalOperations.ExecuteScalar(transwrap, CommandType.Text, "Select @@Identity");
							if (id == DBNull.Value)
								throw new StandardsException("No autonumber generated for " + type.Name);
							this.id = Convert.ToInt32(id);
						}
					}

					// The stamp is stored only after the write and identity read succeed.
					concTS = newtimestamp;

				}
				catch (StandardsException)
				{
					throw;
				}
				catch (DalException ex)
				{
					// DalException is unwrapped, so its inner exception propagates.
					throw ex.InnerException;
				}
				catch (Exception ex)
				{
					throw new StandardsException("Could not save DataObject " + GetType().Name, ex);
				}
			}

			// Runs for every non-deleted save, even when no row was written above.
			base.Save(transwrap, fakeNew);

			// The handler is refreshed or replaced to describe the connection the save used.
			StoreConnectionInfo(transwrap.Connection);

			// Queued deletes are skipped with fakeNew, because a copy saved as new has nothing to
			// delete.
			if (deleted != null && !fakeNew)
			{
				for (int i = 0; i < deleted.Count; i++)
					((DataObject)deleted[i]).Save(transwrap, false);
			}

			SaveChildMembers(transwrap, fakeNew);
		}

		protected virtual void SaveChildMembers(NotifyingTransaction transwrap, bool fakeNew)
		{
			// Only lists already loaded are saved, so unloaded children are left untouched.
			MemberInfo[] members = ReflectionHelper.GetChildMembers(GetType());
			foreach (MemberInfo memberInfo in members)
			{
				ArrayList objectsArray = (ArrayList)ReflectionHelper.GetMemberValue(this, memberInfo);
				if (objectsArray != null)
					SaveChildren(transwrap, objectsArray, fakeNew);
			}
		}

		private static void SaveChildren(NotifyingTransaction transwrap, ArrayList children, bool fakeNew)
		{
			for (int i = 0; i < children.Count; i++)
			{
				DataObject dataObject = (DataObject)children[i];

				// Keeps each child flagged Saving for its save and clears the flag even if the
				// save throws.
				dataObject.state |= DataObjectState.Saving;
				try
				{
					dataObject.Save(transwrap, fakeNew);
				}
				finally
				{
					dataObject.state &= ~DataObjectState.Saving;
				}
			}
		}

		private void SaveWrappedObjects(NotifyingTransaction transwrap, bool fakeNew)
		{
			// Runs after all rows are written. It handles this object's wrapped members, then
			// recurses into child types that have any.
			SaveWrappedObjectsMembers(transwrap, fakeNew);

			MemberInfo[] members = ReflectionHelper.GetChildMembers(GetType());
			foreach (MemberInfo memberInfo in members)
			{
				Children att = (Children)memberInfo.GetCustomAttributes(typeof(Children), false)[0];
				if (ReflectionHelper.HasWrappedObjectMembers(att.ChildType))
				{
					ArrayList objectsArray = (ArrayList)ReflectionHelper.GetMemberValue(this, memberInfo);
					if (objectsArray != null)
					{
						for (int j = 0; j < objectsArray.Count; j++)
							((DataObject)objectsArray[j]).SaveWrappedObjects(transwrap, fakeNew);
					}
				}
			}
		}

		private void SaveWrappedObjectsMembers(NotifyingTransaction transwrap, bool fakeNew)
		{
			MemberInfo[] members = ReflectionHelper.GetWrappedObjectsMembers(GetType());
			foreach (MemberInfo memberInfo in members)
			{
				WrappedObjects att = (WrappedObjects)memberInfo.GetCustomAttributes(typeof(WrappedObjects), false)[0];
				ArrayList objectsArray = (ArrayList)ReflectionHelper.GetMemberValue(this, memberInfo);
				if (objectsArray != null)
				{
					for (int j = 0; j < objectsArray.Count; j++)
					{
						DataObjectWrapper wrapper = (DataObjectWrapper)objectsArray[j];

						// The wrapper takes its owner's handler before its association saves.
						wrapper.ConnHandler = wrapper.Parent.ConnHandler;

						Association item = wrapper.Link;
						// Only single-sided links, or the owning wrapper, save the association, so
						// a two-sided link saves it once.
						if (att.SingleSided || wrapper == item.Parent)
							item.InternalSave(transwrap, fakeNew);
					}
				}
			}
		}

		#endregion

		#region Delete

		/// <summary>
		/// Deletes the dataobject.  
		/// </summary>
		public void Delete()
		{
			// Deleting twice does nothing.
			if (persistence == PersistenceState.Deleted)
				return;

			// An attached object is removed from its owner, with a wrapper's association standing
			// in for a wrapper parent. The owner is marked modified and the database delete runs
			// when the owner is saved. A root is only marked Deleted, and its row goes on the next
			// Save.
			if (parent != null)
			{
				DataObject deleteInto = parent;

				if (parent is DataObjectWrapper)
					deleteInto = ((DataObjectWrapper)parent).Link;

				deleteInto.Remove(this);
				deleteInto.SetModified();

				this.SetParent(null);
			}
			else
				InternalDelete();
		}

		private void Remove(DataObject child)
		{
			// Removing a wrapper deletes its association, queues the association when it has an
			// ID, and for two-sided links also removes the matching wrapper from the other end's
			// list.
			if (child is DataObjectWrapper)
			{
				Association assoc = ((DataObjectWrapper)child).Link;
				MemberInfo wrapper = ReflectionHelper.FindWrapperMember(GetType(), child.GetType(),
					assoc.GetType(), ((DataObjectWrapper)child).Wrapped.GetType());

				if (wrapper == null)
					throw new ApplicationException(string.Format("Can't locate the wrapper member for {0} wrappers in {1}", child.GetType().Name, GetType().Name));

				ArrayList list = (ArrayList)ReflectionHelper.GetMemberValue(this, wrapper);
				list.Remove(child);

				if (assoc.persistence != PersistenceState.Deleted)
				{
					assoc.InternalDelete();
					if (assoc.ID != 0)
					{
						if (deleted == null)
							deleted = new ArrayList();

						deleted.Add(assoc);
					}

					if (!((WrappedObjects)wrapper.GetCustomAttributes(typeof(WrappedObjects), false)[0]).SingleSided)
					{
						// Linked holds the two ends; the other end is the one that is not this
						// object.
						DataObject other = assoc.Linked[0] == this ? assoc.Linked[1] : assoc.Linked[0];

						wrapper = ReflectionHelper.FindWrapperMember(other.GetType(), null, assoc.GetType(), GetType());

						if (wrapper == null)
							throw new ApplicationException(
								string.Format("Can't locate the wrapper member for wrapping {0} types in {1}", GetType().Name, other.GetType().Name));

						list = (ArrayList)ReflectionHelper.GetMemberValue(other, wrapper);
						if (list != null)
						{
							for (int i = 0; i < list.Count; i++)
							{
								if (((DataObjectWrapper)list[i]).Wrapped == (DataObject)this)
								{
									list.RemoveAt(i);
									break;
								}
							}
						}
					}
				}
			}
			else
			{
				// Removing a plain child deletes it and its loaded subtree, queues it when stored,
				// then removes wrappers elsewhere under this object that still point at it.
				MemberInfo child_info = ReflectionHelper.FindChildMember(GetType(), child.GetType());

				if (child_info == null)
					throw new ApplicationException(string.Format("Can't locate the child member for {0} children in {1}", child.GetType().Name, GetType().Name));

				((ArrayList)ReflectionHelper.GetMemberValue(this, child_info)).Remove(child);

				child.InternalDelete();
				if (child.ID != 0)
				{
					if (deleted == null)
						deleted = new ArrayList();

					deleted.Add(child);
				}

				CleanupEmptyWrappers(child_info, child);
			}
		}

		private static ListDictionary GetWrapperPaths(Type level, MemberInfo skip, Type wrappedType)
		{
			// Maps each member path from type level down to WrappedObjects members wrapping
			// wrappedType. Leaves have a null value, inner nodes hold a nested dictionary, and
			// null means no path. skip excludes one child member at the top level only.
			ListDictionary result = null;
			MemberInfo[] members = ReflectionHelper.GetChildMembers(level);
			foreach (MemberInfo childInfo in members)
			{
				if (childInfo != skip)
				{
					ListDictionary nested = GetWrapperPaths(((Children)childInfo.GetCustomAttributes(typeof(Children), false)[0]).ChildType,
						null, wrappedType);
					if (nested != null)
					{
						if (result == null)
							result = new ListDictionary();
						result.Add(childInfo, nested);
					}
				}
			}

			members = ReflectionHelper.GetWrappedObjectsMembers(level);
			foreach (MemberInfo wrapInfo in members)
			{
				WrappedObjects att = (WrappedObjects)wrapInfo.GetCustomAttributes(typeof(WrappedObjects), false)[0];

				if (att.WrappedType == wrappedType)
				{
					if (result == null)
						result = new ListDictionary();

					result.Add(wrapInfo, null);
				}
				else
				{
					ListDictionary nested = GetWrapperPaths(att.WrapperType, null, wrappedType);
					if (nested != null)
					{
						if (result == null)
							result = new ListDictionary();

						result.Add(wrapInfo, nested);
					}
				}
			}

			return result;
		}

		private void CleanupEmptyWrappers(MemberInfo skip, DataObject deleted)
		{
			//Iterate the children first as to the nodes nearest the root
			ListDictionary paths = GetWrapperPaths(GetType(), skip, deleted.GetType());
			// The child member that held the deleted object is skipped, because that list was
			// already handled.
			if (paths != null)
				CleanupEmptyWrappers(paths, deleted);
		}

		private void CleanupEmptyWrappers(ListDictionary paths, DataObject deleted)
		{
			foreach (DictionaryEntry de in paths)
			{
				ArrayList list = (ArrayList)ReflectionHelper.GetMemberValue(this, (MemberInfo)de.Key);
				if (list != null && list.Count != 0)
				{
					// At a leaf, wrappers pointing at the deleted object are deleted. The loop
					// runs backwards because Delete removes the wrapper from this same list.
					if (de.Value == null)
					{
						//Remove child wrappers to the deleted object.
						//Iterate the list as to avoid problems with the
						//deletion of multiple wrappers to the same child
						//(even if it shouldn't happen)

						for (int i = list.Count - 1; i >= 0; i--)
						{
							if (((DataObjectWrapper)(list[i])).Wrapped == deleted)
								((DataObjectWrapper)(list[i])).Delete();
						}
					}
					else
					{
						for (int i = 0; i < list.Count; i++)
							((DataObject)list[i]).CleanupEmptyWrappers((ListDictionary)de.Value, deleted);
					}
				}
			}
		}

		private void InternalDelete()
		{
			// Marks this object Deleted and cascades to loaded children and to associations not
			// yet deleted. Lists that are not loaded are not touched, and nothing is removed from
			// any list here.
			SetPersistence(PersistenceState.Deleted);

			MemberInfo[] members = ReflectionHelper.GetChildMembers(GetType());
			foreach (MemberInfo memberInfo in members)
			{
				ArrayList objectsArray = (ArrayList)ReflectionHelper.GetMemberValue(this, memberInfo);
				if (objectsArray != null && objectsArray.Count != 0)
				{
					for (int i = 0; i < objectsArray.Count; i++)
						((DataObject)objectsArray[i]).InternalDelete();
				}
			}

			members = ReflectionHelper.GetWrappedObjectsMembers(GetType());
			foreach (MemberInfo memberInfo in members)
			{
				ArrayList objectsArray = (ArrayList)ReflectionHelper.GetMemberValue(this, memberInfo);
				if (objectsArray != null && objectsArray.Count != 0)
				{
					for (int i = 0; i < objectsArray.Count; i++)
					{
						Association assoc = ((DataObjectWrapper)objectsArray[i]).Link;
						if (assoc.persistence != PersistenceState.Deleted)
							assoc.InternalDelete();
					}
				}
			}
		}

		public static void Delete(Type dataObjectType, int id)
		{
			Delete(DalComponents.DefaultConn, dataObjectType, id);
		}

		public static void Delete(Type dataObjectType, int[] ids)
		{
			Delete(DalComponents.DefaultConn, dataObjectType, ids);
		}

		public static void Delete(IDbConnection connection, Type dataObjectType, int id)
		{
			if (connection == null)
				connection = DalComponents.DefaultConn;

			// An id of 0 or a null type does nothing.
			if (id == 0 || dataObjectType == null)
				return;

			// Builds "DELETE FROM T WHERE TId = @TId" and passes the id as a parameter. It runs
			// outside any transaction and does not touch in-memory objects.
			StringBuilder selectBuilder =
				new StringBuilder("DELETE FROM ");

			selectBuilder.Append(ReflectionHelper.GetStandard(dataObjectType).Name);
			selectBuilder.Append(" WHERE ");
			string idName = ReflectionHelper.GetIdentityName(dataObjectType);
			selectBuilder.Append(idName);
			selectBuilder.Append(" = @");
			selectBuilder.Append(idName);

			try
			{
				IDbCommand command = connection.CreateCommand();
				command.CommandText = selectBuilder.ToString();

				IDbDataParameter parameter = command.CreateParameter();
				parameter.ParameterName = "@" + idName;
				parameter.Value = id;
				command.Parameters.Add(parameter);

				DalOperations.ExecuteNonQuery(command);
			}
			catch (Exception ex)
			{
				throw new StandardsException("Error trying to delete DataObject of type " + dataObjectType.Name + ": " + ex.Message);
			}
		}

		public static void Delete(IDbConnection connection, Type dataObjectType, int[] ids)
		{
			if (connection == null)
				connection = DalComponents.DefaultConn;

			if (ids == null || ids.Length == 0 || dataObjectType == null)
				return;

			StringBuilder selectBuilder =
				new StringBuilder("DELETE FROM ");

			selectBuilder.Append(ReflectionHelper.GetStandard(dataObjectType).Name);
			selectBuilder.Append(" WHERE ");
			string idName = ReflectionHelper.GetIdentityName(dataObjectType);
			selectBuilder.Append(idName);
			selectBuilder.Append("  IN (");

			try
			{
				// Example: ids {3, 5} build "DELETE FROM T WHERE TId  IN (3,5,", and the Replace
				// turns the trailing comma into ')'.
				foreach (int id in ids)
					selectBuilder.Append(id).Append(',');

				selectBuilder.Replace(',', ')', selectBuilder.Length - 1, 1);

				DalOperations.ExecuteNonQuery(connection, CommandType.Text, selectBuilder.ToString());
			}
			catch (Exception ex)
			{
				throw new StandardsException("Error trying to delete DataObject of type " + dataObjectType.Name + ": " + ex.Message);
			}
		}

		#endregion

		#region Copy

		public DataObject Copy()
		{
			return InternalCopy(null);
		}

		private DataObject InternalCopy(DataObject copyTo)
		{
			// Rows and child trees are copied before wrappers are rebuilt, because new wrappers
			// must point at copied siblings.
			DataObject value = this.Copy(copyTo);
			CopyWrappedObjects(value);

			return value;
		}

		protected virtual DataObject Copy(DataObject copyTo)
		{
			DataObject copy = copyTo;
			try
			{
				// The source is validated and its children loaded before copying, so the copy
				// starts from complete data.
				CheckValidation();

				if ((state & DataObjectState.ChildMembersLoaded) == 0)
					LoadChildMembers();

				// Without a target a new instance of the same type is created through its
				// parameterless constructor. A supplied target must have exactly the same type.
				if (copy == null)
					copy = (DataObject)Activator.CreateInstance(GetType());
				else if (copy.GetType() != GetType())
					throw new ArgumentException(string.Format("New {0} instance to copy to is not of the sampe type as the {1} object itself.",
						copy.GetType().Name, GetType().Name), "copyTo");


				MemberInfo[] infos = ReflectionHelper.GetPersistableMembers(GetType());
				for (int i = 0; i < infos.Length; i++)
				{
					MemberInfo info = infos[i];
					// Identity and ForeignKey members are not copied, so the copy keeps its own id
					// and later gets its parent's key.
					if (!info.IsDefined(typeof(Identity), false) && !info.IsDefined(typeof(ForeignKey), false))
						ReflectionHelper.CopyMemberValue(this, copy, info);
				}

				MemberInfo[] mis;
				bool[] children = ChildrenWithChildren(out mis, null);
				for (int i = 0; i < mis.Length; i++)
				{
					MemberInfo itemInfo = mis[i];

					ArrayList source = (ArrayList)ReflectionHelper.GetMemberValue(this, itemInfo);
					ArrayList dest = new ArrayList();
					ReflectionHelper.SetMemberValue(copy, itemInfo, dest);

					if (source != null)
					{
						for (int j = 0; j < source.Count; j++)
						{
							DataObject item = (DataObject)source[j];
							// Setting the flag on the source child stops its Copy from querying
							// for children when its type has no grandchild rows.
							if (!children[i])
								item.state |= DataObjectState.ChildMembersLoaded;

							DataObject newItem = item.Copy(null);
							// Children are copied in the same order, which CopyWrappedObjects and
							// CopyWrappedObjectsMembers rely on to pair originals and copies by
							// index.
							newItem.SetParent(copy);

							dest.Add(newItem);
						}
					}
				}

				this.dimensions.CopyTo(copy.dimensions);

				// The copy counts as loaded, so it never queries the database for children it does
				// not have.
				copy.state |= DataObjectState.ChildMembersLoaded;
			}
			catch (Exception ex)
			{
				throw new StandardsException("Copy cannot be created.", ex);
			}

			return copy;
		}

		private void CopyWrappedObjects(DataObject copy)
		{
			// Wrapped objects are found through parents or links, so only a copy with a parent, or
			// an association, rebuilds its wrappers.
			if (copy.Parent != null || copy is Association)
				CopyWrappedObjectsMembers(copy);

			MemberInfo[] members = ReflectionHelper.GetChildMembers(GetType());
			foreach (MemberInfo memberInfo in members)
			{
				Children att = (Children)memberInfo.GetCustomAttributes(typeof(Children), false)[0];
				if (ReflectionHelper.HasWrappedObjectMembers(att.ChildType))
				{
					ArrayList objectsArray = (ArrayList)ReflectionHelper.GetMemberValue(this, memberInfo);
					if (objectsArray != null)
					{
						ArrayList copyArray = (ArrayList)ReflectionHelper.GetMemberValue(copy, memberInfo);

						// copyArray[j] is the copy of objectsArray[j], because Copy added children
						// in source order.
						for (int j = 0; j < objectsArray.Count; j++)
							((DataObject)objectsArray[j]).CopyWrappedObjects((DataObject)copyArray[j]);
					}
				}
			}
		}

		private void CopyWrappedObjectsMembers(DataObject copy)
		{
			MemberInfo[] mis;
			bool[] children = WrappedObjectsWithChildren(out mis, null);
			for (int i = 0; i < mis.Length; i++)
			{
				MemberInfo itemInfo = mis[i];
				WrappedObjects att = (WrappedObjects)itemInfo.GetCustomAttributes(typeof(WrappedObjects), false)[0];

				// The wrapped object's position in the original sibling list selects the same
				// position in the copy's sibling list.
				ArrayList thisSource = GetObjectSource(this, att.WrappedType);
				ArrayList otherSource = GetObjectSource(copy, att.WrappedType);
				MemberInfo wrapperMember = att.SingleSided ? null : ReflectionHelper.FindWrapperMember(
					att.WrappedType, null, att.AssociativeType, GetType());

				ArrayList source = (ArrayList)ReflectionHelper.GetMemberValue(this, itemInfo);
				ArrayList dest = new ArrayList();
				ReflectionHelper.SetMemberValue(copy, itemInfo, dest);

				for (int j = 0; j < source.Count; j++)
				{
					DataObjectWrapper wrapper = (DataObjectWrapper)source[j];
					Association assoc = wrapper.Link;
					DataObject item = assoc.GetLink(att.WrappedType);
					// Stored items are found by ID; unsaved items are found by reference with
					// LastIndexOf, since every unsaved item has ID 0.
					int pos = item.id != 0 ? IndexOfID(thisSource, item.id) : thisSource.LastIndexOf(item);

					if (pos < 0)
						throw new StandardsException(string.Format("Can't locate wrapped object {0} with ID {1} in it's parent's childlist.",
							item.GetType().Name, item.id));

					DataObject other = (DataObject)otherSource[pos];
					// A two-sided link reuses an association the other end's copy already built;
					// otherwise a new one links copy and other.
					Association newAssoc = att.SingleSided ? null : FindAssociation(other, copy, wrapperMember);
					bool inSource = (newAssoc == null);
					if (inSource)
						newAssoc = (Association)Activator.CreateInstance(att.AssociativeType, new object[] { copy, other });

					DataObjectWrapper dWrapper = (DataObjectWrapper)Activator.CreateInstance(att.WrapperType,
						 new object[] { other, newAssoc });
					dWrapper.SetParent(copy);
					dest.Add(dWrapper);

					// The copy owns the new association exactly when this wrapper owned the
					// original.
					if (assoc.Parent == wrapper)
						newAssoc.SetParent(dWrapper);

					// Only newly built associations whose type may have child data get a deep copy
					// of the original's data.
					if (inSource && children[i])
						assoc.InternalCopy(newAssoc);
				}
			}
		}

		#endregion

		#region Misc

		protected static bool Exist(IDbConnection connection, SearchQuery query)
		{
			if (connection == null)
				connection = DalComponents.DefaultConn;

			// True only when the count query returns more than 0.
			if ((int)DalOperations.ExecuteScalar(SQLHelper.CreateCountCommand(connection, query)) <= 0)
				return false;

			return true;
		}

		protected static object[,] Search(SearchQuery query)
		{
			return Search(DalComponents.DefaultConn, query);
		}

		protected static object[,] Search(IDbConnection connection, SearchQuery query)
		{
			if (connection == null)
				connection = DalComponents.DefaultConn;

			try
			{
				// Rows are buffered first because the row count is unknown until the reader ends.
				// Example: 3 rows of 2 columns give an object[3,2] holding values exactly as read,
				// DBNull included.
				IDataReader reader = DalOperations.ExecuteReader(SQLHelper.CreateSearchCommand(connection, query));
				ArrayList list = new ArrayList();

				int fieldCount = reader.FieldCount;
				while (reader.Read())
				{
					object[] values = new object[fieldCount];

					for (int j = 0; j < fieldCount; j++)
						values[j] = reader[j];

					list.Add(values);
				}

				reader.Close();

				object[,] output = new object[list.Count, fieldCount];
				for (int i = 0; i < list.Count; i++)
					for (int j = 0; j < fieldCount; j++)
						output[i, j] = ((object[])(list[i]))[j];

				return output;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		#endregion
	}
}

/*
 * Builds SQL text and IDbCommand objects for data-object types: insert, update, delete, select,
 * child and associative-join queries, existence counts and searches. Table and column names come
 * by reflection from each type's persistable members and identity. SQL strings are built once per
 * key type and kept in static hashtables. Select and check commands are also kept and reused when
 * the connection has the same type as DalComponents.DefaultConn; on each reuse the connection and
 * first parameter value are swapped. Parameters are added in the same order as their placeholders
 * appear in the text, which positional providers such as OleDb depend on.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Reflection;
using System.Collections;
using System.Collections.Specialized;
using System.Globalization;
using BRAMENEX.LANTALIA.Standards.Construction;

namespace BRAMENEX.LANTALIA.Standards.Helpers
{
	/// <summary>
	/// Summary description for SQLHelper.
	/// </summary>
	internal class SQLHelper
	{
		/// <summary>
		/// Member name that marks the concurrency-timestamp column. Insert and update fill this
		/// column from their concurrencyTS argument rather than from the object.
		/// </summary>
		public const string CONCURRENCYTIMESTAMP = "ConcTS"; // would be nice if we didn't have to do this

		/// <summary>
		/// Static caches keyed by Type. Entries are added on first build and nothing here removes
		/// them, so a type's SQL stays fixed for the life of the process.
		/// </summary>
		private static Hashtable		insertSQLCache		= new Hashtable();
		private static Hashtable		updateSQLCache		= new Hashtable();
		private static Hashtable		deleteSQLCache		= new Hashtable();
		private static Hashtable		selectSQLCache		= new Hashtable();
		/// <summary>
		/// Command caches hold live IDbCommand objects. The same instance is handed to every caller
		/// for that key, after its Connection and first parameter are overwritten.
		/// </summary>
		private static Hashtable		selectCMDCache		= new Hashtable();
		private static Hashtable		selectChildSQLCache		= new Hashtable();
		private static Hashtable		selectChildCMDCache		= new Hashtable();
		/// <summary>
		/// Keyed by associative type; each value is a ListDictionary that maps wrapped type to SQL.
		/// </summary>
		private static Hashtable		selectWrappedObjectsQLCache	= new Hashtable();
		private static Hashtable		dimensionCheckCache		= new Hashtable();
		private static Hashtable		dimensionCheckCMDCache	= new Hashtable();
		private static Hashtable		grandchildCheckCache		= new Hashtable();
		private static Hashtable		grandchildCheckCMDCache	= new Hashtable();

		private SQLHelper()
		{
		}

		// only works for parms
		private static void SetParamValue(IDbDataParameter p, Standards.Construction.DataObject obj,MemberInfo mi)
		{
			Type	t	=	ReflectionHelper.GetMemberValueType(mi);
			
			if(t==typeof(string) || t==typeof(int))
			{
				p.Value	=	ReflectionHelper.GetMemberValue(obj,mi);
			}
			else if(t==typeof(DateTime))
			{
				DateTime	d = (DateTime)ReflectionHelper.GetMemberValue(obj,mi);
				// OleDb gets the date as an OLE Automation double. Other providers get an
				// invariant-culture string, so the text does not vary with the thread culture.
				if(p is OleDbParameter)
					p.Value	=	d.ToOADate();
				else
					p.Value	=	d.ToString(CultureInfo.InvariantCulture);
			}
			else if (t==typeof(bool))
			{
				bool	b	=	(bool)ReflectionHelper.GetMemberValue(obj,mi);
				// Booleans are sent as integers, 1 for true and 0 for false, rather than as a
				// provider boolean.
				p.Value	=	b ? 1 : 0;
			}
			else if (t==typeof(char))
			{
				char	c	=	(char)ReflectionHelper.GetMemberValue(obj,mi);
				p.Value	=	c.ToString();
			}
			else	// *assumes* it is an enum type....ya, I know, this is flakey...
			{
				// Any other type, enums included, is passed as the raw member value.
				p.Value	=	ReflectionHelper.GetMemberValue(obj,mi);
			}
		}

		private static string CreateInsertSQL(Type t)
		{
			if(insertSQLCache.Contains(t))
				return (string)insertSQLCache[t];

			StringBuilder	colList	=	new StringBuilder();
			StringBuilder	parList	=	new StringBuilder();

			MemberInfo[]	mi	=	ReflectionHelper.GetPersistableMembers(t);

			// The first separator opens the parenthesis and later ones are commas, so both lists
			// share one loop.
			string	sep	=	"(";

			foreach(MemberInfo m in mi)
			{
				if(m.IsDefined(typeof(Identity),false))
					continue;
				colList.Append(sep);
				colList.Append("[");
				colList.Append(m.Name);
				colList.Append("]");

				parList.Append(sep).Append("@").Append(m.Name);
				sep	=	", ";
			}
			parList.Append(")");
			colList.Append(")");

			StringBuilder	buff	=	new StringBuilder("INSERT INTO ");
			buff.Append(t.Name);
			buff.Append(colList.ToString());
			buff.Append(" VALUES");
			buff.Append(parList.ToString());

			string	r	=	buff.ToString();
			insertSQLCache.Add(t,r);
			return r;
		}

		// assumes non-abstract object
		public static IDbCommand CreateInsertCommand(Dal.NotifyingTransaction transwrap, Type t, Standards.Construction.DataObject obj, long concurrencyTS)
		{
			IDbCommand	c	=	transwrap.Connection.CreateCommand();
			c.Transaction	=	transwrap.Transaction;
			// Parameters use the same member order and the same identity filter as
			// CreateInsertSQL, so they stay aligned with the placeholders.
			c.CommandText	=	CreateInsertSQL(t);

			MemberInfo[]	mal	=	ReflectionHelper.GetPersistableMembers(t);
			foreach(MemberInfo m in mal)
			{
				if(m.IsDefined(typeof(Identity),false))
				{
					continue;
				}
				IDbDataParameter	p	=	c.CreateParameter();
				p.ParameterName	=	"@" + m.Name;

				if(string.Equals(m.Name,CONCURRENCYTIMESTAMP))
				{
					// A value of -1 means no timestamp was supplied, so a type with a ConcTS
					// member cannot be inserted without one.
					if(concurrencyTS == -1)
						throw new StandardsException("No concurrency timestamp specified for insert of class "+t.Name);
					p.Value	=	concurrencyTS;
				}
				else
				{
					SetParamValue(p, obj, m);
				}
				c.Parameters.Add(p);
			}
			return c;
		}

		private static string CreateUpdateSQL(Type t)
		{
			if(updateSQLCache.Contains(t))
				return (string)updateSQLCache[t];

			StringBuilder	buff	=	new StringBuilder("UPDATE ");

			buff.Append(t.Name).Append(" SET ");

			string	sep	=	"";	// ", " separator handling

			MemberInfo[]	mal	=	ReflectionHelper.GetPersistableMembers(t);
			foreach(MemberInfo m in mal)
			{
				if(m.IsDefined(typeof(Identity),false))
				{
					continue;
				}

				buff.Append(sep).Append("[").Append(m.Name).Append("] = ");
				buff.Append("@").Append(m.Name);
				sep	=	", ";
			}

			buff.Append(" WHERE ");
			string	id	=	ReflectionHelper.GetIdentityName(t);
			buff.Append("[").Append(id).Append("]").Append(" = @").Append(id);
			// The difference is zero only when the stored timestamp equals obj.ConcTS. If the
			// row's timestamp has changed, the update affects no rows.
			buff.Append(" AND ConcTS - @_").Append(CONCURRENCYTIMESTAMP).Append(" = 0");

			string	res	= buff.ToString();
			updateSQLCache.Add(t,res);
			return res;
		}

		// assumes non-abstract object
		public static IDbCommand CreateUpdateCommand(Dal.NotifyingTransaction transwrap, Type t, Standards.Construction.DataObject obj, long concurrencyTS)
		{
			IDbCommand	c	=	transwrap.Connection.CreateCommand();
			c.Transaction	=	transwrap.Transaction;
			c.CommandText	=	CreateUpdateSQL(t);

			MemberInfo[]	mal	=	ReflectionHelper.GetPersistableMembers(t);
			foreach(MemberInfo m in mal)
			{
				if(m.IsDefined(typeof(Identity),false))
				{
					continue;
				}

				IDbDataParameter	p	=	c.CreateParameter();
				p.ParameterName	=	"@" + m.Name;
				// The SET clause receives the new timestamp passed in; the old one goes to
				// @_ConcTS below.
				if(string.Equals(m.Name,CONCURRENCYTIMESTAMP))
				{
					if(concurrencyTS == -1)
						throw new StandardsException("No concurrency timestamp specified for update of class "+t.Name);
					p.Value	=	concurrencyTS;
				}
				else
				{
					SetParamValue(p, obj, m);
				}
				c.Parameters.Add(p);
			}

			// now the identity
			IDbDataParameter	pid	=	c.CreateParameter();
			// The identity and old-timestamp parameters are appended last, matching their order in
			// the WHERE clause.
			pid.ParameterName	=	"@" + ReflectionHelper.GetIdentityName(t);
			pid.Value			=	obj.ID;
			c.Parameters.Add(pid);

			// now the previous concurrency timestamp
			IDbDataParameter pts = c.CreateParameter();
			pts.ParameterName	=	"@_ConcTS";
			// obj.ConcTS is the timestamp the object currently carries, compared against the row's
			// stored value.
			pts.Value			=	obj.ConcTS;
			c.Parameters.Add(pts);
			return c;
		}

		private static string CreateDeleteSQL(Standards.Construction.DataObject obj)
		{
			// The table is the standard type of the object's runtime type, and that type is also
			// the cache key.
			Type	t	=	ReflectionHelper.GetStandard(obj.GetType());
			if(deleteSQLCache.Contains(t))
				return (string)deleteSQLCache[t];

			StringBuilder	buff	=	new StringBuilder("DELETE FROM ");

			buff.Append(t.Name);
			buff.Append(" WHERE ");
			string	id	=	ReflectionHelper.GetIdentityName(t);
			buff.Append("[").Append(id).Append("]").Append(" = @").Append(id);

			string	res	= buff.ToString();
			deleteSQLCache.Add(t,res);
			return res;
		}

		public static IDbCommand CreateDeleteCommand(Dal.NotifyingTransaction transwrap, Standards.Construction.DataObject obj)
		{
			IDbCommand	c	=	transwrap.Connection.CreateCommand();
			c.Transaction	=	transwrap.Transaction;
			c.CommandText	=	CreateDeleteSQL(obj);
			
			IDbDataParameter	p	=	c.CreateParameter();
			p.ParameterName	=	"@" + ReflectionHelper.GetIdentityName(obj);
			p.Value			=	obj.ID;
			c.Parameters.Add(p);
			return c;
		}

		/// <summary>
		/// Produces SELECT &lt;fields&gt; FROM &lt;Type&gt; WHERE [&lt;id&gt;] = @&lt;id&gt;. The
		/// field list includes the identity column, qualified with the table name.
		/// </summary>
		private static string CreateSelectSQL(Type t)
		{
			if(selectSQLCache.Contains(t))
				return (string)selectSQLCache[t];

			StringBuilder	buff	=	new StringBuilder("SELECT ");
			buff.Append(CreateFieldList(t, false));
			buff.Append(" FROM ").Append(t.Name);
			buff.Append(" WHERE ");
			string	id	=	ReflectionHelper.GetIdentityName(t);
			buff.Append("[").Append(id).Append("]").Append(" = @").Append(id);

			string	res	= buff.ToString();
			selectSQLCache.Add(t,res);
			return res;
		}

		public static IDbCommand CreateSelectCommand(IDbConnection conn, Type t, Standards.Construction.DataObject obj)
		{
			// Commands are reused only for connections of DefaultConn's type, since the cached
			// command was created by that provider.
			if(Dal.DalComponents.DefaultConn.GetType()==conn.GetType())
				if(selectCMDCache.Contains(t))
				{
					IDbCommand	c1	=	(IDbCommand)selectCMDCache[t];
					// The cached command is rebound to this connection, and its single identity
					// parameter is reset, before it is returned.
					c1.Connection	=	conn;
					((IDbDataParameter)c1.Parameters[0]).Value	=	obj.ID;
					return c1;
				}
			IDbCommand	c	=	conn.CreateCommand();
			c.CommandText	=	CreateSelectSQL(t);
			
			IDbDataParameter	p	=	c.CreateParameter();
			p.ParameterName	=	"@" + ReflectionHelper.GetIdentityName(obj);
			p.Value			=	obj.ID;
			c.Parameters.Add(p);

			if(Dal.DalComponents.DefaultConn.GetType()==conn.GetType())
				selectCMDCache.Add(t,c);
			return c;
		}

		/// <summary>
		/// Selects rows of the child's standard table whose column named after the parent's
		/// identity equals the parent ID. The cache is keyed by child type alone.
		/// </summary>
		private static string CreateSelectChildSQL(Standards.Construction.Children attr, Standards.Construction.DataObject parent)
		{
			if(selectChildSQLCache.Contains(attr.ChildType))
				return (string)selectChildSQLCache[attr.ChildType];

			StringBuilder	buff	=	new StringBuilder("SELECT ");
			buff.Append(CreateFieldList(attr.ChildType, false));
			Type	rt	=	ReflectionHelper.GetStandard(attr.ChildType);
			buff.Append(" FROM ").Append(rt.Name);
			buff.Append(" WHERE ");
			string	id	=	ReflectionHelper.GetIdentityName(parent.GetType());
			buff.Append("[").Append(id).Append("]").Append(" = @").Append(id);

			buff.Append(" ORDER BY ");
			// ORDER BY uses attr.SortOrder verbatim when given. Otherwise it uses the standard's
			// secondary-key columns qualified by table; for example, keys {Name, Rev} on table
			// Part give Part.[Name], Part.[Rev]. With no secondary key it falls back to
			// [<Table>ID].
			if(attr.SortOrder == null)
			{
				// Reads the Standard attribute on the table type; indexing [0] throws if the
				// attribute is absent.
				Standard	s	=	(Standard)rt.GetCustomAttributes(typeof(Standard),false)[0];	// there is only one standard here
				if(s.SecondaryKey == null)
					buff.Append("[").Append(rt.Name).Append("ID").Append("]");
				else
				{
					string	ss	=	"";
					for(int i=0; i < s.SecondaryKey.Length; i++)
					{
						buff.Append(ss).Append(rt.Name).Append(".").Append("[").Append(s.SecondaryKey[i]).Append("]");
						ss	=	", ";
					}
				}
			}
			else
				buff.Append(attr.SortOrder);

			string	res	= buff.ToString();
			selectChildSQLCache.Add(attr.ChildType,res);
			return res;
		}

		public static IDbCommand CreateSelectChildCommand(IDbConnection conn, Standards.Construction.Children attr, Standards.Construction.DataObject parent)
		{
			if(Dal.DalComponents.DefaultConn.GetType()==conn.GetType())
				if(selectChildCMDCache.Contains(attr.ChildType))
				{
					// Same reuse rule as CreateSelectCommand; the parameter at index 0 is the
					// parent ID.
					IDbCommand	c1	=	(IDbCommand)selectChildCMDCache[attr.ChildType];
					c1.Connection	=	conn;
					((IDbDataParameter)c1.Parameters[0]).Value	=	parent.ID;
					return c1;
				}

			IDbCommand	c	=	conn.CreateCommand();
			c.CommandText	=	CreateSelectChildSQL(attr, parent);

			IDbDataParameter	p	=	c.CreateParameter();
			p.ParameterName	=	"@" + ReflectionHelper.GetIdentityName(parent);
			p.Value			=	parent.ID;
			c.Parameters.Add(p);

			if(Dal.DalComponents.DefaultConn.GetType()==conn.GetType())
				selectChildCMDCache.Add(attr.ChildType,c);
			return c;
		}


		/// <summary>
		/// Builds a query over an associative table that links a parent to wrapped objects. It
		/// returns the wrapped object's ID as woid, followed by the associative type's fields
		/// prefixed by declaring type.
		/// </summary>
		private static string CreateSelectWrappedObjectsQL(Standards.Construction.WrappedObjects attr, Standards.Construction.DataObject parent)
		{
			ListDictionary	ldParent	=	null;
			if(selectWrappedObjectsQLCache.Contains(attr.AssociativeType))
			{
				ldParent	=	(ListDictionary)selectWrappedObjectsQLCache[attr.AssociativeType];
				if(ldParent.Contains(attr.WrappedType))
					return (string)ldParent[attr.WrappedType];
			}

			StringBuilder	buff	=	new StringBuilder("SELECT ");

			buff.Append(attr.AssociativeType.Name)					// add a couple key fields to the beginning, so materializer can get them...
				.Append(".[").Append(attr.WrappedType.Name).Append("ID] as woid, ");


			buff.Append(CreateFieldList(attr.AssociativeType, true));
			buff.Append(" FROM ").Append(attr.AssociativeType.Name);

			Standard	s	=	(Standard)attr.WrappedType.GetCustomAttributes(typeof(Standard),false)[0];	
			// The wrapped table is joined only when sorting may need its columns: either an
			// explicit sort order is given or the wrapped standard has a secondary key.
			if(attr.SortOrder != null || s.SecondaryKey != null)
			{
				buff.Append(" INNER JOIN ").Append(attr.WrappedType.Name)	//	also join to the child, since we are sorting on child values
					.Append(" ON ").Append(attr.WrappedType.Name).Append(".[").Append(attr.WrappedType.Name).Append("ID] = ")
					.Append(attr.AssociativeType.Name).Append(".[").Append(attr.WrappedType.Name).Append("ID]");
			}

			buff.Append(" WHERE ");

			// this assumes that the associative table is named <parentname>Is<childname>...but that is probably not a bad assumption.
			buff.Append("[").Append(parent.GetType().Name).Append("ID] = @parent");

			// now sort order...
			buff.Append(" ORDER BY ");
			// Same ORDER BY rules as child selects, except that secondary-key columns are
			// qualified by the wrapped type name, which is why the join above is needed.
			if(attr.SortOrder == null)
			{
				if(s.SecondaryKey == null)
					buff.Append("[").Append(attr.WrappedType.Name).Append("ID").Append("]");
				else
				{
					string	ss	=	"";
					for(int i=0; i < s.SecondaryKey.Length; i++)
					{
						buff.Append(ss).Append(attr.WrappedType.Name).Append(".").Append("[").Append(s.SecondaryKey[i]).Append("]");
						ss	=	", ";
					}
				}
			}
			else
				buff.Append(attr.SortOrder);

			string	res	= buff.ToString();
			// Creates the inner dictionary on first use for this associative type.
			if(ldParent == null)
			{
				ldParent	=	new ListDictionary();
				selectWrappedObjectsQLCache.Add(attr.AssociativeType,ldParent);
			}
			ldParent.Add(attr.WrappedType,res);
			return res;
		}

		/// <summary>
		/// Only the SQL text is cached here, not the command, so a new command is created on every
		/// call.
		/// </summary>
		public static IDbCommand CreateSelectWrappedObjectCommand(IDbConnection conn, Standards.Construction.WrappedObjects attr, Standards.Construction.DataObject parent)
		{
			IDbCommand	c	=	conn.CreateCommand();
			c.CommandText	=	CreateSelectWrappedObjectsQL(attr, parent);

			IDbDataParameter	p	=	c.CreateParameter();
			p.ParameterName	=	"@parent";
			p.Value			=	parent.ID;
			c.Parameters.Add(p);
			return c;
		}


		private static string CreateDimensionCheckSQL(Type child, Standards.Construction.DataObject parent)
		{
			if(dimensionCheckCache.Contains(child))
				return (string)dimensionCheckCache[child];
			string	ct	=	ReflectionHelper.GetStandard(child).Name;
			string	dt	=	ct + "Dimensions";
			string	kp	=	ReflectionHelper.GetIdentityName(parent);


			StringBuilder	buff	=	new StringBuilder("SELECT COUNT(*) FROM ");

			buff.Append(dt).Append(", ").Append(ct);
			buff.Append(" WHERE ");
			buff.Append(dt).Append(".[").Append(ct).Append("ID] = ").Append(ct).Append(".[").Append(ct).Append("ID] AND ");
			buff.Append(ct).Append(".[").Append(kp).Append("] = @parent");
			string	s	=	buff.ToString();
			dimensionCheckCache.Add(child, s);
			return s;
		}

		public static IDbCommand CreateDimensionCheckCommand(IDbConnection conn, Type child, Standards.Construction.DataObject parent)
		{
			if(Dal.DalComponents.DefaultConn.GetType()==conn.GetType())
				if(dimensionCheckCMDCache.Contains(child))
				{
					IDbCommand	c1	=	(IDbCommand)dimensionCheckCMDCache[child];
					c1.Connection	=	conn;
					((IDbDataParameter)c1.Parameters[0]).Value	=	parent.ID;
					return c1;
				}

			IDbCommand	c	=	conn.CreateCommand();
			c.CommandText	=	CreateDimensionCheckSQL(child, parent);
			
			IDbDataParameter	p	=	c.CreateParameter();
			p.ParameterName	=	"@parent";
			p.Value			=	parent.ID;
			c.Parameters.Add(p);

			if(Dal.DalComponents.DefaultConn.GetType()==conn.GetType())
				dimensionCheckCMDCache.Add(child, c);
			return c;
		}

		// grandchild doesn't have to be concrete.
		private static string CreateGrandchildCheckSQL(Type grandchild, Type child, Standards.Construction.DataObject parent, bool cache)
		{
			// With cache false the SQL is rebuilt on every call and never stored. With cache true
			// it is keyed by grandchild type alone.
			if(cache && grandchildCheckCache.Contains(grandchild))
				return (string)grandchildCheckCache[grandchild];

			string	gct	=	ReflectionHelper.GetStandard(grandchild).Name;
			string	ct	=	ReflectionHelper.GetStandard(child).Name;
			string	kp	=	ReflectionHelper.GetIdentityName(parent);


			StringBuilder	buff	=	new StringBuilder("SELECT COUNT(*) FROM ");

			buff.Append(ct).Append(", ").Append(gct);
			buff.Append(" WHERE ");
			// Counts grandchild rows joined by <Child>ID to child rows whose parent-key column
			// equals @parent.
			buff.Append(gct).Append(".[").Append(ct).Append("ID] = ").Append(ct).Append(".[").Append(ct).Append("ID] AND ");
			buff.Append(ct).Append(".[").Append(kp).Append("] = @parent");
			string	s	=	buff.ToString();
			if(cache)
				grandchildCheckCache.Add(grandchild, s);
			return s;
		}

		// grandchild doesn't have to be concrete.
		public static IDbCommand CreateGrandchildCheckCommand(IDbConnection conn, Type grandchild, Type child, Standards.Construction.DataObject parent, bool cache)
		{
			// The cache flag governs the command cache too, so an uncached call neither reads nor
			// adds a stored command.
			if(cache && Dal.DalComponents.DefaultConn.GetType()==conn.GetType())
				if(grandchildCheckCMDCache.Contains(grandchild))
				{
					IDbCommand	c1	=	(IDbCommand)grandchildCheckCMDCache[grandchild];
					c1.Connection	=	conn;
					((IDbDataParameter)c1.Parameters[0]).Value	=	parent.ID;
					return c1;
				}

			IDbCommand	c	=	conn.CreateCommand();
			c.CommandText	=	CreateGrandchildCheckSQL(grandchild, child, parent, cache);
			
			IDbDataParameter	p	=	c.CreateParameter();
			p.ParameterName	=	"@parent";
			p.Value			=	parent.ID;
			c.Parameters.Add(p);

			if(cache && Dal.DalComponents.DefaultConn.GetType()==conn.GetType())
				grandchildCheckCMDCache.Add(grandchild, c);
			return c;
		}


		/// <summary>
		/// Adds parameters in the enumeration order of searchQuery, the same order in which
		/// CreateCountSQL writes its conditions, so positional binding lines up.
		/// </summary>
		public static IDbCommand CreateCountCommand(IDbConnection conn, Standards.Construction.SearchQuery searchQuery)
		{
			IDbCommand	c	=	conn.CreateCommand();
			c.CommandText	=	CreateCountSQL(searchQuery.DataObjectType, searchQuery);

			foreach(DictionaryEntry de in searchQuery)
			{
                MemberInfo mi = (MemberInfo)de.Key;
				IDbDataParameter	p	=	c.CreateParameter();
				// A DateRange needs two parameters, @from_<name> and @to_<name>, for the BETWEEN
				// condition.
				if(de.Value is Standards.Construction.SearchQuery.DateRange)
				{
					p.ParameterName	=	"@from_" + mi.Name;
					p.Value			=	((Standards.Construction.SearchQuery.DateRange)de.Value).From;
					c.Parameters.Add(p);
					p	=	c.CreateParameter();
					p.ParameterName	=	"@to_" + mi.Name;
					p.Value			=	((Standards.Construction.SearchQuery.DateRange)de.Value).To;
					c.Parameters.Add(p);
				}
				else
				{
                    p.ParameterName = "@" + mi.Name;
					// Strings are bound as-is here because the count SQL compares them with =, not
					// LIKE.
					p.Value			=	de.Value;
					c.Parameters.Add(p);
				}
			}
			return c;
		}

		public static IDbCommand CreateSearchCommand(IDbConnection conn, Standards.Construction.SearchQuery searchQuery)
		{
			IDbCommand	c	=	conn.CreateCommand();
			c.CommandText	=	CreateSearchSQL(searchQuery);

			foreach(DictionaryEntry de in searchQuery)
			{
				MemberInfo	mi	=	(MemberInfo)de.Key;
				IDbDataParameter	p	=	c.CreateParameter();
				if(de.Value is Standards.Construction.SearchQuery.DateRange)
				{
					p.ParameterName	=	"@from_" + mi.Name;
					p.Value			=	((Standards.Construction.SearchQuery.DateRange)de.Value).From;
					c.Parameters.Add(p);
					p	=	c.CreateParameter();
					p.ParameterName	=	"@to_" + mi.Name;
					p.Value			=	((Standards.Construction.SearchQuery.DateRange)de.Value).To;
					c.Parameters.Add(p);
				}
				else
				{
					p.ParameterName	=	"@" + mi.Name;
					// String criteria are turned into LIKE patterns because CreateSearchSQL
					// compares strings with like.
					if(de.Value is string)
						p.Value			=	SQLMakeLikeString((string)de.Value);
					else
						p.Value			=	de.Value;
					c.Parameters.Add(p);
				}
			}
			return c;
		}

		private static string CreateSearchSQL(Standards.Construction.SearchQuery searchQuery)
		{
			Type	t	=	searchQuery.DataObjectType;
			string	id	=	"";
			StringBuilder	buff	=	new StringBuilder("SELECT ");

			string	p	=	t.Name + ".";
			foreach(MemberInfo m in searchQuery.ReturnMembers)
			{
				buff.Append(id).Append(p).Append("[").Append(m.Name).Append("]");
				id	=	", ";
			}

			buff.Append(" FROM ").Append(t.Name);
			buff.Append(" WHERE ");

			id	=	"";

			foreach(DictionaryEntry m in searchQuery)
			{
				MemberInfo mi = (MemberInfo)m.Key;
				// The value's type picks the operator: a string uses like, a DateRange uses
				// between, and anything else uses =.
				if (m.Value is string)
				{
					buff.Append(id).Append("[").Append(mi.Name).Append("]").Append(" like @").Append(mi.Name);
				}
				else if (m.Value is Standards.Construction.SearchQuery.DateRange)
				{
					buff.Append(id).Append("[").Append(mi.Name).Append("]").Append(" between @from_").Append(mi.Name)
						.Append(" and @to_").Append(mi.Name);
				}
				else
				{
					buff.Append(id).Append("[").Append(mi.Name).Append("]").Append(" = @").Append(mi.Name);
				}
				id	=	" AND ";
			}

			return buff.ToString();
		}

		/// <summary>
		/// Same WHERE clause as CreateSearchSQL, except that strings use = instead of like. The t
		/// argument, not the query's own type, names the table.
		/// </summary>
		private static string CreateCountSQL(Type t, Standards.Construction.SearchQuery searchQuery)
		{
			string	id	=	"";
			StringBuilder	buff	=	new StringBuilder("SELECT count(*)");

			buff.Append(" FROM ").Append(t.Name);
			buff.Append(" WHERE ");

			id	=	"";

			foreach(DictionaryEntry m in searchQuery)
			{
				MemberInfo mi = (MemberInfo)m.Key;
                if (m.Value is Standards.Construction.SearchQuery.DateRange)
				{
					buff.Append(id).Append("[").Append(mi.Name).Append("]").Append(" between @from_").Append(mi.Name)
						.Append(" and @to_").Append(mi.Name);
				}
				else
				{
					buff.Append(id).Append("[").Append(mi.Name).Append("]").Append(" = @").Append(mi.Name);
				}
				id	=	" AND ";
			}

			return buff.ToString();
		}

		/// <summary>
		/// Turns a wildcard pattern into a LIKE pattern. Literal [, % and _ are bracket-escaped
		/// first, then * becomes % and ? becomes _. Example: "ab_c*" becomes "ab[_]c*" and then
		/// "ab[_]c%". Escaping before converting keeps the new wildcards from being escaped.
		/// </summary>
		public static string SQLMakeLikeString(string str)
		{
			return str.Replace("[","£áí").Replace("£áí","[[]").Replace("%","[%]").Replace("_","[_]").Replace("*","%").Replace("?","_");
		}


		/// <summary>
		/// Lists every persistable member as a bracketed column. With prefix true, each
		/// non-identity column is qualified by its declaring type's name, or by t.Name for members
		/// declared on DataObject itself. Identity members are always qualified by t.Name.
		/// </summary>
		private static string CreateFieldList(Type t, bool prefix)
		{
			StringBuilder	buff	=	new StringBuilder();

			string	sep	=	"";

			bool	first	=	false;

			MemberInfo[]	mia	=	ReflectionHelper.GetPersistableMembers(t);

			foreach(MemberInfo m in mia)
			{
				if(!m.IsDefined(typeof(Identity),false))
				{
					buff.Append(sep);
					if (prefix)
					{
						string ns = m.DeclaringType.Name;
						if (m.DeclaringType == typeof(Standards.Construction.DataObject))
						{
							ns = t.Name;
						}
						buff.Append(ns).Append(".");
					}
					buff.Append("[").Append(m.Name).Append("]");
					sep	=	", ";
				}
				else if(!first)
				{
					buff.Append(sep).Append(t.Name).Append(".[").Append(m.Name).Append("]");
					sep	=	", ";
				}
			}
			return buff.ToString();
		}
	}
}

using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;


namespace BRAMENEX.LANTALIA.Dal {
	//
	// Defines factory methods for database specific components
	//
	public sealed class DalComponents {
		//
    // Defines database component setup variables
		//

    /// <summary>
    /// Defines the component's default connection type.
    /// Components can individually override this setting
    /// </summary>
    public static readonly ConnectionType ConnType;

    /// <summary>
    /// Defines the component's default connection, this connection can
    /// be overridden by most methods
    /// </summary>
    public static readonly IDbConnection DefaultConn;

    // Define config constants
    public const string DB_TYPE				= "DBType";			// field type within the XML file
    public const string DB_TYPE_SQL_SERVER	= "SQLSERVER";		// value for SQLServer DB in XML file
    public const string DB_TYPE_ACCESS		= "ACCESS";			// value for Access DB in XML file
    public const string CONN_STRING			= "ConnectionString";	// name used as ConnectionStrings database key

    /// <summary>
    /// Defines the component's default connection type.
    /// Components can individually override this setting
    /// </summary>
    /// <remarks>Defaults to ConnectionType.SQL</remarks>
    public enum ConnectionType {
      SQL,			///<Defines that the default connection will be to SQL Server
      Access		///<Defines that the default connection will be to OleDb
    };
		
		//
    // Static constructor for DalComponents establishes necessary connection info 
    // and loads in a default database connection object
    //
		static DalComponents() {
			// Figures out the kind of database we're talking to
      // and set appropriately
      if (string.Compare(ConfigurationManager.AppSettings[DB_TYPE],
        DB_TYPE_ACCESS, true) == 0) {
        // The match ignores case, so "access" or "Access" also select OleDb.
        ConnType = ConnectionType.Access;
      } else {
        // Any other value, including a missing DBType key, falls back to SQL Server.
        ConnType = ConnectionType.SQL;
      }

      // Built once when the class is first touched, so the DBType and ConnectionString settings
      // are read a single time; changing them later does not affect this shared connection.
      DefaultConn = CreateConnection("");
      
		}

    /// <summary>
    /// Create a database connection object, using the default connection type (as defined
    /// by the DBType key in the appSettings section). If no connection string is given
    /// it is read from the <see cref="AppSettings">appSettings</see> section.
    /// </summary>
    public static IDbConnection CreateConnection(string connectionString) {
			// The provider comes from the static ConnType, so every connection made here uses the
			// same provider as the default connection.
			IDbConnection conn = (IDbConnection)
        (ConnType == ConnectionType.SQL?
          (Activator.CreateInstance(typeof(SqlConnection))):
          (Activator.CreateInstance(typeof(OleDbConnection))));
			
      // A null or empty argument means the connection string is taken from appSettings.
      if(connectionString == null || connectionString.Length == 0)
				connectionString = ConfigurationManager.AppSettings[CONN_STRING];

			// If appSettings has no usable value either, the connection string is left unset and
			// any later Open call will fail.
			if(connectionString != null && connectionString.Length > 0)
				conn.ConnectionString = connectionString;

			return conn;
    }

    /// <summary>
    /// Creates a database specific parameter
    /// </summary>
    public static IDbDataParameter CreateParameter() {
      return (IDbDataParameter) 
          (ConnType == ConnectionType.SQL ?
          (Activator.CreateInstance(typeof(SqlParameter))) :
          (Activator.CreateInstance(typeof(OleDbParameter))));
    }

    /// <summary>
    /// Factory method for returning the correct type of connection parameter
    /// </summary>
    /// <param name="name">name of the Parameter</param>
    /// <param name="value">current value of the parameter</param>
    /// <returns></returns>
    public static IDbDataParameter CreateParameter(string name, object value) {
      // The name and value go to the provider's (name, value) constructor, so the parameter name
      // must follow the provider's naming rules.
      return (IDbDataParameter) 
          (ConnType == ConnectionType.SQL ?
          (Activator.CreateInstance(typeof(SqlParameter), new object[]{name, value})) :
          (Activator.CreateInstance(typeof(OleDbParameter), new object[]{name, value})));
    }

    public static IDbCommand CreateCommand() {
      // Returns null when there is no default connection, so callers must check the result before
      // using it.
      if(DefaultConn == null)
        return null;

      return DefaultConn.CreateCommand();
    }

    public static IDbCommand CreateCommand(string sql) {
      if(DefaultConn == null)
        return null;

      IDbCommand command = DefaultConn.CreateCommand();
      command.CommandText = sql;
      return command;
    }

    public static IDbDataAdapter CreateDataAdapter() {
      return (IDbDataAdapter) (ConnType == ConnectionType.SQL ?
          (Activator.CreateInstance(typeof(SqlDataAdapter))) :
          (Activator.CreateInstance(typeof(OleDbDataAdapter))));
    }
    /// <summary>
    /// Chooses the adapter from the connection's real type, not ConnType, so a connection from
    /// another provider still gets a matching adapter.
    /// </summary>
    internal static IDbDataAdapter CreateDataAdapter(IDbConnection connection) {
      Type t;
      if(connection is SqlConnection) t = typeof(SqlDataAdapter);
      else if(connection is OleDbConnection) t = typeof(OleDbDataAdapter);
      else throw new DalException("Unsupported connection type specified");

      // Only SqlConnection and OleDbConnection get this far; any other connection type has already
      // thrown.
      return (IDbDataAdapter) Activator.CreateInstance(t);
    }
  }

  // EventEnabled Transaction class. Events are fired after the requested
  // action has been performed by the underlying transaction
  public class NotifyingTransaction : MarshalByRefObject, IDbTransaction {
    /// <summary>
    /// The wrapped provider transaction; commands must be given this object and not the wrapper.
    /// </summary>
    public readonly IDbTransaction Transaction;

    
    public NotifyingTransaction(IDbTransaction transaction) {
      if(transaction == null)
        throw new ArgumentNullException("transaction");

      Transaction = transaction;
    }

    public IDbConnection Connection { get { return Transaction.Connection; } }
    public IsolationLevel IsolationLevel { get { return Transaction.IsolationLevel; } }

    public void Commit() {
      // The event fires only after Commit returns; if the commit throws, Committed is not raised.
      Transaction.Commit();
      if(Committed != null)
        Committed(this, new EventArgs());
    }

    public void Rollback() {
      Transaction.Rollback();
      if(Rolledback != null)
        Rolledback(this, new EventArgs());
    }
    /// <summary>
    /// The exception argument is not used; this does the same work as Rollback.
    /// </summary>
    public void HandleRollback(Exception e) {
      Transaction.Rollback();
      if(Rolledback != null)
        Rolledback(this, new EventArgs());
    }

    /// <summary>
    /// Dispose raises neither event.
    /// </summary>
    public void Dispose() {
      Transaction.Dispose();
    }

    public event EventHandler Committed;
    public event EventHandler Rolledback;
  }

}

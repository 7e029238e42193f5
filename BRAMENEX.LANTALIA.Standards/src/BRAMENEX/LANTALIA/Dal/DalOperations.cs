using System;
using System.Configuration;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Xml;


namespace BRAMENEX.LANTALIA.Dal {

  #region operations and manifest
  /// <summary>
  /// Contais methods and properties geared toward
  /// the actual implementation of DAL (ie insert, update, delete, etc)
  /// </summary>
  public sealed class DalOperations {

		#region internal helpers support

    //
		// Adding Command Parameters
		//
    private static void AttachParameters(IDbCommand command, IDbDataParameter[] commandParameters) {
			foreach (IDbDataParameter p in commandParameters) {
			  // Only InputOutput parameters with a null value are changed to DBNull; Input
			  // parameters are added exactly as given.
			  if ((p.Direction == ParameterDirection.InputOutput) && (p.Value == null)) {
					p.Value = DBNull.Value;
        }
				command.Parameters.Add(p);
      }
    }

    private static void PrepareCommand(IDbCommand command, IDbTransaction transaction, CommandType commandType, string commandText, IDbDataParameter[] commandParameters) {
      command.CommandText = commandText;
      command.CommandType = commandType;
      if(transaction != null) {
        // The provider's command accepts only its own transaction type, so the inner transaction
        // is unwrapped from a NotifyingTransaction first.
        command.Transaction = transaction is NotifyingTransaction ? ((NotifyingTransaction)transaction).Transaction : transaction;
      }
      
      if (commandParameters != null) {
        AttachParameters(command, commandParameters);
      }
    }
    #endregion

    private DalOperations() {}

    private const string MANIFEST_VERSION =
      "select Version from Manifest where Structure = @structure";
    private const string MANIFEST_LIST =
      "select Structure, Version from Manifest";

    #region ExecuteNonQuery operations
    /// <summary>
    /// Executes a sql update statement using the default connection.
    /// </summary>
    public static int ExecuteNonQuery(string sql) {
      // Runs on the shared default connection, which is opened and closed for this call if it was
      // closed.
      return ExecuteNonQuery(
          DalComponents.DefaultConn, CommandType.Text, sql);
    }
    public static int ExecuteNonQuery(string connectionString, CommandType commandType, string commandText) {
      // The connection is disposed after the call, so nothing from it must be used once this
      // method returns.
      using(IDbConnection conn = DalComponents.CreateConnection(connectionString)) {
        return ExecuteNonQuery(conn, commandType, commandText);
      }
    }
    public static int ExecuteNonQuery(string connectionString, CommandType commandType, string commandText, params IDbDataParameter[] commandParameters) {
      using(IDbConnection conn = DalComponents.CreateConnection(connectionString)) {
        return ExecuteNonQuery(conn, commandType, commandText, commandParameters);
      }
    }
    public static int ExecuteNonQuery(IDbConnection connection, CommandType commandType, string commandText) {
      return ExecuteNonQuery(
          connection, commandType, commandText, (IDbDataParameter[]) null);
    }
		public static int ExecuteNonQuery(IDbConnection connection, CommandType commandType, string commandText, params IDbDataParameter[] commandParameters) {
			IDbCommand cmd = connection.CreateCommand();
      // Associate the connection with the command object
      // Prepare the command to execute, including any parameters that may be
      // associated with it.
      PrepareCommand(cmd, null, commandType, commandText, commandParameters);
      // Execute the command on the connection
      return ExecuteNonQuery(cmd);
    }
		public static int ExecuteNonQuery(IDbCommand command) {
			// The connection is left in the state it was found: it is closed afterwards only if
			// this method opened it.
			bool connWasClosed = command.Connection.State != ConnectionState.Open;
			
			if(connWasClosed) command.Connection.Open();

			int returnValue;
			try {
				returnValue = command.ExecuteNonQuery();
			}
			finally {
				if (connWasClosed) {
					command.Connection.Close();
				}
			}
			return returnValue;
    }
    
    public static int ExecuteNonQuery(IDbTransaction transaction, CommandType commandType, string commandText) {
			return ExecuteNonQuery(transaction, commandType, commandText, (IDbDataParameter[]) null);
		}
    public static int ExecuteNonQuery(IDbTransaction transaction, CommandType commandType, string commandText, params IDbDataParameter[] commandParameters) {
			// The transaction's connection is expected to be open already; it is neither opened
			// nor closed here.
			IDbCommand cmd = transaction.Connection.CreateCommand();

			PrepareCommand(cmd, transaction, commandType, commandText, commandParameters);
			return cmd.ExecuteNonQuery();
		}
		#endregion

    #region ExecuteDataset

    public static DataSet ExecuteDataset(string sql) {
      return ExecuteDataset(DalComponents.DefaultConn, CommandType.Text, sql);
    }
	  public static DataSet ExecuteDataset(string connectionString, CommandType commandType, string commandText) {
      return ExecuteDataset(connectionString, commandType, commandText, (IDbDataParameter[])null);
    }
    public static DataSet ExecuteDataset(string connectionString, CommandType commandType, string commandText, params IDbDataParameter[] commandParameters) {
      using(IDbConnection conn = DalComponents.CreateConnection(connectionString)) {
        return ExecuteDataset(conn, commandType, commandText, commandParameters);
      }
    }
    public static DataSet ExecuteDataset(IDbConnection connection, CommandType commandType, string commandText) {
      return ExecuteDataset(connection, commandType, commandText, (IDbDataParameter[])null);
    }
    public static DataSet ExecuteDataset(IDbConnection connection, CommandType commandType, string commandText, params IDbDataParameter[] commandParameters) {
      IDbCommand cmd = connection.CreateCommand();
			PrepareCommand(cmd, null, commandType, commandText, commandParameters);
      return ExecuteDataset(cmd);
    }
    /// <summary>
    /// The connection is closed afterwards only if it was closed on entry, so a caller's open
    /// connection stays open.
    /// </summary>
    public static DataSet ExecuteDataset(IDbCommand command) {
      DataSet ds = new DataSet();

			bool connWasClosed = command.Connection.State != ConnectionState.Open;
			
			if(connWasClosed) command.Connection.Open();

			try {
        // The adapter is picked from the command's connection, so the command's provider decides
        // the adapter type.
        IDbDataAdapter da = DalComponents.CreateDataAdapter(command.Connection);
        da.SelectCommand = command;
        da.Fill(ds);
			}
			finally {
				if (connWasClosed) {
					command.Connection.Close();
				}
			}
			return ds;
    }

    public static DataSet ExecuteDataset(IDbTransaction transaction, CommandType commandType, string commandText) {
			return ExecuteDataset(transaction, commandType, commandText, (IDbDataParameter[])null);
		}
    public static DataSet ExecuteDataset(IDbTransaction transaction, CommandType commandType, string commandText, params IDbDataParameter[] commandParameters) {
			IDbCommand cmd = transaction.Connection.CreateCommand();
			PrepareCommand(cmd, transaction, commandType, commandText, commandParameters);

      // Create the DataAdapter & DataSet
      IDbDataAdapter da = DalComponents.CreateDataAdapter();
      // This adapter follows ConnType instead of the transaction's connection, so the
      // transaction's provider must be the configured one.
      da.SelectCommand = cmd;
			DataSet ds = new DataSet();

      // Fill the DataSet using default values for DataTable names, etc.
      da.Fill(ds);
      
			// Return the dataset
			return ds;
		}
    #endregion

    #region ExecuteReader

    public static IDataReader ExecuteReader(string sql) {
      return ExecuteReader(DalComponents.DefaultConn, CommandType.Text, sql);
    }

    public static IDataReader ExecuteReader(IDbConnection connection, string sql) {
      return ExecuteReader(connection, null, CommandType.Text, sql, null);
    }

    private static IDataReader ExecuteReader(IDbConnection connection, IDbTransaction transaction, CommandType commandType, string commandText, IDbDataParameter[] commandParameters) {			
			IDbCommand cmd = connection.CreateCommand();
      PrepareCommand(cmd, transaction, commandType, commandText, commandParameters);
      return ExecuteReader(cmd);
    }
    public static IDataReader ExecuteReader(IDbCommand command) {
      
			IDataReader returnValue;
			// When the reader opens the connection, CloseConnection makes closing the reader close
			// the connection too; a connection that was already open stays open.
			if(command.Connection.State != ConnectionState.Open) {
				command.Connection.Open();
				// SequentialAccess means the columns of each row must be read in order, from left
				// to right.
				returnValue = command.ExecuteReader(CommandBehavior.SequentialAccess|CommandBehavior.CloseConnection);
			} else
				returnValue = command.ExecuteReader(CommandBehavior.SequentialAccess);

			return returnValue;
		}
    public static IDataReader ExecuteReader(string connectionString, CommandType commandType, string commandText) {
      return ExecuteReader(connectionString, commandType, commandText, null);
    }
    public static IDataReader ExecuteReader(string connectionString, CommandType commandType, string commandText, params IDbDataParameter[] commandParameters) {
      // The reader closes the connection when it is closed itself
      IDbConnection conn = DalComponents.CreateConnection(connectionString);
      return ExecuteReader(conn, null, commandType, commandText, commandParameters);
		}
    public static IDataReader ExecuteReader(IDbConnection connection, CommandType commandType, string commandText) {
      return ExecuteReader(connection, commandType, commandText, null);
    }
    public static IDataReader ExecuteReader(IDbConnection connection, CommandType commandType, string commandText, params IDbDataParameter[] commandParameters) {
      return ExecuteReader(connection, null, commandType, commandText, commandParameters);
		}
    public static IDataReader ExecuteReader(IDbTransaction transaction, CommandType commandType, string commandText) {
			return ExecuteReader(transaction, commandType, commandText, null);
		}
    public static IDataReader ExecuteReader(IDbTransaction transaction, CommandType commandType, string commandText, params IDbDataParameter[] commandParameters) {
      return ExecuteReader(transaction.Connection, transaction, commandType, commandText, commandParameters);
		}
		#endregion
    
    #region ExecuteScalar

    public static object ExecuteScalar(string sql) {
      return ExecuteScalar(DalComponents.DefaultConn, CommandType.Text, sql);
    }

	  public static object ExecuteScalar(string connectionString, CommandType commandType, string commandText) {
      return ExecuteScalar(connectionString, commandType, commandText, null);
		}
    public static object ExecuteScalar(string connectionString, CommandType commandType, string commandText, params IDbDataParameter[] commandParameters) {
      // The scalar is read before the connection is disposed, so the returned value does not need
      // the connection.
      using(IDbConnection conn = DalComponents.CreateConnection(connectionString)) {
        return ExecuteScalar(conn, commandType, commandText, commandParameters);
      }
    }
    public static object ExecuteScalar(IDbConnection connection, CommandType commandType, string commandText) {
      return ExecuteScalar(connection, commandType, commandText, (IDbDataParameter[])null);
		}
    public static object ExecuteScalar(IDbConnection connection, CommandType commandType, string commandText, params IDbDataParameter[] commandParameters) {
      IDbCommand cmd = connection.CreateCommand();
			PrepareCommand(cmd, null, commandType, commandText, commandParameters);
      return ExecuteScalar(cmd);
    }
    public static object ExecuteScalar(IDbCommand command) {
      bool connWasClosed = command.Connection.State != ConnectionState.Open;
			
			if(connWasClosed) command.Connection.Open();

			object returnValue;
			try {
				returnValue = command.ExecuteScalar();
			}
			finally {
				if (connWasClosed) {
					command.Connection.Close();
				}
			}
			return returnValue;
    }
    public static object ExecuteScalar(IDbTransaction transaction, CommandType commandType, string commandText) {
			return ExecuteScalar(transaction, commandType, commandText, (IDbDataParameter[])null);
		}
    public static object ExecuteScalar(IDbTransaction transaction, CommandType commandType, string commandText, params IDbDataParameter[] commandParameters) {
			IDbCommand cmd = transaction.Connection.CreateCommand();
			PrepareCommand(cmd, transaction, commandType, commandText, commandParameters);
			return cmd.ExecuteScalar();
		}
		#endregion

    #region Transaction support
    /// <summary>
    /// Creates a notifying transaction object, from the specified database 
    /// connection
    /// </summary>
    public static NotifyingTransaction CreateTransaction(IDbConnection connection) {
      // The connection must already be open for BeginTransaction to work.
      return new NotifyingTransaction(connection.BeginTransaction());
    }

    #endregion

    #region manifest version checking support

    /// <summary>
    /// The command comes in new from the caller; the parameter is added to it, so each command
    /// should be used for only one lookup.
    /// </summary>
    private static IDataReader ManifestVersion(IDbCommand cmd, string structure) {
			cmd.CommandText = MANIFEST_VERSION;
			IDbDataParameter parameter = cmd.CreateParameter();
			parameter.ParameterName = "@structure";
			parameter.Value = structure;
			cmd.Parameters.Add(parameter);

			// Check the database manifest
			return ExecuteReader(cmd);
		}

		private static IDataReader ManifestList(IDbCommand cmd) {
			cmd.CommandText = MANIFEST_LIST;

			// Check the database manifest
			return ExecuteReader(cmd);
		}

		/// <summary>
		/// Performs a check for compatibility between the datastore and the application code.
		/// </summary>
		/// <param name="structure">The database structure to test for.</param>
		/// <param name="version">A string containing the version required by the application code
		/// for compatibility. The version should be specified in the format MAJOR.MINOR.REVISION 
		/// (e.g. "2.1.4") or partially in the format MAJOR.MINOR (e.g: "2.4"). If the last form (the 
		/// partial form) is used the REVISION is assumed to be 0.
		/// </param>
		/// <param name="lowestVersion">A string containing the lowest version of the database structure
		/// that the application code is compatible with. As with the lowerVersion, the version can be
		/// specified in either form i.e MAJOR.MINOR or MAJOR.MINOR.REVISION.
		/// </param>
		/// <returns></returns>
		public static bool ManifestContains(IDbConnection connection, string structure, string version, string lowestVersion) {
			if(connection == null) throw new ArgumentNullException("connection");
			if(version == null) throw new ArgumentNullException("version");

			// Get the version structure of the version specified by version
			Version reqVer = new Version(version);
			// If no lowest version is given, the only versions that pass are at least the required
			// version and below the next major version.
			Version minVer;
			if(lowestVersion != null && lowestVersion.Length > 0)
				minVer = new Version(lowestVersion); 
			else
				minVer = reqVer;
			// The upper bound is exclusive: "2.1.4" gives 3.0, so 2.9 passes and 3.0 fails.
			Version max = new Version(reqVer.Major + 1, 0);
			if(minVer > reqVer)
				throw new ArgumentException("Lower version can't be higher than the specified version.", "lowestVersion");

			bool contains = false;
			using(IDataReader rd = ManifestVersion(connection.CreateCommand(), structure)) {
				// Only the first matching manifest row is looked at; if no row is found, the
				// result is false.
				if(rd.Read()) {
					// Check that the version read back can be used with this code.
					Version glvVer = new Version((string)rd[0]);
					
					// Database version must be greater than or equal to the lowest version and
					// less than the major version increment of the execting code
					contains = max > glvVer && glvVer >= minVer;
				}
			}

			return contains;
		}
		
		/// <summary>
		/// Retrieves the version of the specified structure from the database. If the manifest
		/// does not contain the structure an empty string is returned.
		/// </summary>
		/// <param name="structure"></param>
		/// <returns></returns>
		public static string ManifestVersionOf(IDbConnection connection, string structure) {
			// Returns an empty string, not null, when the structure is missing from the manifest.
			string version = "";
			using(IDataReader rd = ManifestVersion(connection.CreateCommand(), structure)) {
				if(rd.Read()) {
					version = (string)rd[0];
				}
			}
			return version;
		}

		/// <summary>
		/// Returns a hash table of all known structures in the database.
		/// The table contains the name of the structure as the key (eg ATC.ATCore)and the
		/// version of the structure found in the database as the value.
		/// </summary>
		/// <returns></returns>
		public static Hashtable ManifestList(IDbConnection connection) {
			// Stays null when the manifest has no rows, so callers get null instead of an empty
			// table.
			Hashtable hash = null;
			using(IDataReader rd = ManifestList(connection.CreateCommand())) {
				if(rd.Read()) {
					hash = new Hashtable();
					do {
						// Hashtable.Add throws if the same structure name appears twice.
						hash.Add((string)rd[0], (string)rd[1]);
					}
					while(rd.Read());
				}
			}
			return hash;
		}

		// This method must match the schema defined for the dbManifest section.
		// See the declaration of ManifestSectionHandler for an example of the schema.
		public static bool ManifestConfigCheck(IDbConnection connection, bool throwException) {
			// Get the configuration section from the configuration file.
			Hashtable table = ConfigurationManager.GetSection("dbManifest") as Hashtable;
			if(table == null) {
				// If there is no dbManifest section, nothing is checked and the result is true.
				return true;
			}

			// Check each structure
			foreach(DictionaryEntry de in table) {
				string[] v = (string[])de.Value;
				// v[1] is null when lowestVersion was not given, which makes ManifestContains use
				// v[0] as the minimum.
				if(!ManifestContains(connection, (string)de.Key, v[0], v[1])) {
					if(!throwException)
						return false;
					// The message contains the full connection string.
					throw new ApplicationException(string.Format("The database does not contain a {0} {1} compatible structure.\n{2}",
						(string)de.Key, v[0], connection.ConnectionString));
				}
			}

			return true;
		}
		#endregion
  }
  #endregion

  /// <summary>
  /// This class supports checking a manifest of the database supports the
  /// current version of a query set, as defined in the dbManifest section of the application config file.
  /// </summary>
  public class ManifestSectionHandler : IConfigurationSectionHandler {
    /// <summary>
    /// Called by System.Configuration to create the section handler.
    /// </summary>
    /// <param name="parent">The configuration settings in a corresponding parent configuration section.</param>
    /// <param name="configContext">The configuration context object for the section handler to create.</param>
    /// <param name="section">The XML node that contains the configuration information to be handled. 
    /// Provides direct access to the XML contents of the configuration section.</param>
    /// <returns>The created section handler object.</returns>
    public object Create(object parent, object configContext, XmlNode section) {
      Hashtable retval = new Hashtable();
      XmlNodeList structureNodes = section.SelectNodes("structure");
      foreach(XmlNode node in structureNodes) {
					// The layout is [0] = version (always set) and [1] = lowestVersion (may be
					// null); ManifestConfigCheck relies on this order.
					string[] attr = new string[2];
					XmlAttribute a = node.Attributes["name"];
					if(a == null)
						throw new ApplicationException("Missing name attribute for a structure in the application config");
					string name = a.Value;

					a = node.Attributes["version"];
					if(a == null || a.Value.Length == 0)
						throw new ApplicationException(string.Format(
							"Missing version attribute for structure {0} in the application config", name));
					attr[0] = a.Value;

					a = node.Attributes["lowestVersion"];
					if(a != null)
						attr[1] = a.Value;

					// A structure name that appears twice makes Add throw.
					retval.Add(name, attr);
			}

			return retval;
		}
	}
}

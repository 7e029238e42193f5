/*
 * Tracks which database connection a DataObject tree loads from and saves to. That is either the
 * shared DalComponents.DefaultConn or a private connection rebuilt from a stored type and
 * connection string. RecreateConnection and DisposeReconnection work as a counted pair: the first
 * call picks or creates the connection, later calls only raise a counter, and only the matching
 * last dispose closes it and drops the transaction. Transaction binds a NotifyingTransaction to
 * the held connection, so CheckTransaction can attach it to commands built on that same
 * connection.
 */
using System;
using System.Data;

using BRAMENEX.LANTALIA.Dal;
using BRAMENEX.LANTALIA.Standards.Helpers;

namespace BRAMENEX.LANTALIA.Standards.Construction
{
	partial class DataObject
	{
		/// <summary>
		/// Helper class for connection handling
		/// </summary>
		internal class ConnectionHandler
		{
			/// <summary>
			/// Set only for non-default connections, and used with Activator.CreateInstance to
			/// rebuild one through its parameterless constructor.
			/// </summary>
			public Type ConnectionType;

			/// <summary>
			/// Counts RecreateConnection calls beyond the one that set the connection. Example: two
			/// Recreate calls give 1, the first Dispose lowers it to 0, and the second Dispose
			/// closes the connection.
			/// </summary>
			private int refcount;

			private IDbConnection connection;

			private NotifyingTransaction transaction;

			public NotifyingTransaction Transaction
			{
				get { return transaction; }
				set
				{
					// Null clears the transaction; any other value must come from the connection
					// this handler currently holds.
					if (value != null && value.Connection != connection)
						throw new ApplicationException("Can't use a transaction which is not created the stored connection in ConnectionHandler");

					transaction = value;
				}
			}

			public bool DefaultConn = true;

			public string ConnectionString = "";

			public ConnectionHandler() { ; }

			public ConnectionHandler(IDbConnection connection)
			{
				// A null connection counts as the default, so type and string are captured only
				// for a distinct connection.
				DefaultConn = (connection == null || connection == DalComponents.DefaultConn);
				if (!DefaultConn)
				{
					ConnectionType = connection.GetType();
					ConnectionString = connection.ConnectionString;
				}
			}

			/// <summary>
			/// (Re)Creates an instance of the IDbConnection which is needed in this object
			/// </summary>
			public IDbConnection RecreateConnection()
			{
				// When a connection is already held, it is shared and only the count rises.
				if (connection != null)
					refcount++;

				else if (DefaultConn)
					connection = DalComponents.DefaultConn;

				else
				{
					connection = (IDbConnection)Activator.CreateInstance(ConnectionType);
					connection.ConnectionString = ConnectionString;
				}

				return connection;
			}

			/// <summary>
			/// Finalizes a created instance of an IDbConnection
			/// </summary>
			public void DisposeReconnection()
			{
				// Outer callers release their share here; only the last release reaches the close
				// below.
				if (refcount > 0)
				{
					refcount--;
					return;
				}

				if (connection == null)
					throw new StandardsException("Called DisposeReconnection more times than RecreateConnection");

				if (connection.State == ConnectionState.Open)
					connection.Close();

				// The shared default connection is closed but not disposed here, because other
				// handlers use it.
				if (connection != DalComponents.DefaultConn)
					connection.Dispose();

				connection = null;
				transaction = null;
			}

			public bool Match(IDbConnection connection)
			{
				if (DefaultConn)
					return connection == null || connection == DalComponents.DefaultConn;

				// The same connection instance always matches, even before the type and string
				// comparison.
				if (this.connection != null && this.connection == connection)
					return true;

				// Two separate connection objects of the same type with the same connection string
				// match.
				return connection != null && ConnectionType == connection.GetType() && ConnectionString == connection.ConnectionString;
			}

			/// <summary>
			/// Checks if this IDbCommand should be associated with a transactioned connection, and does so if needed
			/// </summary>
			public void CheckTransaction(IDbCommand command)
			{
				if (transaction == null)
					return;

				// Commands on any other connection keep their own Transaction setting.
				if (connection == command.Connection)
				{
					command.Transaction = transaction.Transaction;
				}
			}
		}
	}
}

/*
 * Contract for opening, closing, querying into rows and running commands with optional parameter
 * arrays.
 */
using System;

namespace Database
{
  public interface IConnection
  {
    IDataRow[] ExecuteQuery(string qry);
    Boolean ExecuteCommand(string command);
    Boolean ExecuteCommand(string command, String[] parameters, Object[] values);
    Boolean Open();
    Boolean Close();
  }
}

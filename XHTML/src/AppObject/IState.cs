/*
 * Exposes posted variables, a string-keyed indexer with a key check, the session information, a
 * postback flag and the requested page name.
 */
using System;

namespace AppObject
{
  public interface IState
  {
    string[] PostVariableNames { get; }
    string[] PostVariableNameValues { get; }
    string this[string name] { get; set; }
    Boolean ContainsKey(string key);
    ISessionInformation SessionInformation { get; }
    bool IsPostBack { get; set; }
    String PageRequestName { get; set; }
  }
}

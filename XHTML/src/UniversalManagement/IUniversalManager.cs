using System;
using UniversalObject;

namespace UniversalManagement
{
  public interface IUniversalManager
  {
    // to save UserParameters (don't care if updated or inserted)
    void SaveUserParameters(UserParametersList lst);

    // to save UserPreferences (don't care if updated or inserted)
    void SaveUserPreferences(UserPreferenceList lst);

    // to get userpreferences back
    UserPreferenceList FillUserPreference(String ownerguid);
    /// <summary>
    /// Narrows the lookup to a single preference name for the given user.
    /// </summary>
    UserPreferenceList FillUserPreference(String userguid, String preferencename);

    /// <summary>
    /// Messages are looked up by account and record. SaveMessage also records the workstation and
    /// user.
    /// </summary>
    MessageList FillMessages(string accountguid, string recordguid);
    void SaveMessage(string accountguid, string workstationguid, string userguid, string title, string message, string action);
    void DeleteMessages(MessageList lst);
  }
}

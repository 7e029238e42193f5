/*
 * Per-session data: a read-only session ID, settable workstation, user, account and account-group
 * IDs, an admin flag, local date and time with date and currency formats, a string-keyed object
 * indexer, and translation settings.
 */
using System;
using Translation;

namespace AppObject
{
  /// <summary>
  /// Stores SessionInformation
  /// </summary>
  public interface ISessionInformation
  {
    string SessionGUID { get; }
    string WorkStationGUID { get; set; }
    string UserGUID { get; set; }
    string AccountGUID { get; set; }
    string AccountGroupGUID { get; set; }
    Boolean IsAdmin { get; set; }

    DateTime GetLocalDateTime { get; }
    long LocalDateTimeTicks { set; }
    String LocalShortDatePattern { get; set; }
    String LocalCurrencySymbol { get; set; }
    object this[string nm] { get; set; }
    string GetTrx(string english);
    TranslationContext TranslationContext { set; }
    string TranslationLanguage { set; }
  }
}

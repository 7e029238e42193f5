/*
 * Contract for a page object: initialization from request state, redirect and login requirements,
 * cookies, a cache ID with instantiation time and a save-in-cache flag, a translation context and
 * string lookup.
 */
using System;
using System.Collections.Specialized;
using Translation;

namespace AppObject
{
  public interface IAppPage
  {
    void Initialize(IState state);
    bool Redirect { get; }
    String RedirectPage { get; }
    String Title { get; set; }
    Boolean RequiresLogin { get; }
    void SetCookie(string id, string value);
    NameValueCollection Cookies { get; }
    IState PageState { get; }
    string CacheID { get; }
    long InstantiatedTime { get; set; }
    bool SaveInCache { get; }
    TranslationContext TranslationContext { set; }
    string GetTrx(string english);
  }
}

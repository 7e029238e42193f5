using System.Collections.Specialized;

namespace XHTML
{
	/// <summary>
	/// Committed javascript functions
	/// </summary>
	public class PreDefinedScript
	{

		/// <summary>
		/// Each pair is added as "&amp;key=value" straight after "?", so the result looks like
		/// page?&amp;a=1. Keys are not encoded, only values.
		/// </summary>
		public static string BuildURLWithVars(string url, NameValueCollection nvc)
		{
            if (nvc != null)
            {
                if (nvc.Keys.Count > 0)
                {
                    url += "?";
                    foreach (string key1 in nvc.Keys)
                        url += "&" + key1 + "=" + URL.Encode(nvc[key1]);
                }
            }

			return url;
		}

		/// <summary>
		/// Calls the javascript function history.go(-1)
		/// </summary>
		public static string GoBack
		{
		    get 
		    {
			    return "javascript: history.go(-1);";
		    }
		}

		/// <summary>
		/// Pops a prompt say 'ARE YOU SURE?' and if OK, redirects to a new page
		/// </summary>
		public static string AreYouSure(string question, string url, NameValueCollection vars)
		{
			url = BuildURLWithVars(url, vars);
			// The question and URL are placed inside single-quoted script strings, with
			// quotes and other significant characters written as unicode escapes.
			return 
				@"javascript: input_box = confirm('" + (js.JString)(question + "") + "'); if (input_box == true) { window.location.assign('" + (js.JString)(url + "") + "');}";
		}

		/// <summary>
		/// Redirects to a new page
		/// </summary>
		public static string Navigate(string url, NameValueCollection vars)
		{
			url = BuildURLWithVars(url, vars);
			return 
				@"javascript: window.location.assign('" + url + "');";
		}
	}
}

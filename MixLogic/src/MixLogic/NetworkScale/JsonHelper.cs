using System;
using System.Collections;
using System.Collections.Generic;
using System.Web.Script.Serialization;

namespace MixLogic.NetworkScale
{
	/// <summary>
	/// JSON for the Ixtera scale web interface: objects decode to Hashtable and arrays to ArrayList;
	/// the Get functions return null (or "" for strings) when a key is missing.
	/// </summary>
	internal static class JsonHelper
	{
		public static object JsonDecode(string json)
		{
			return ToHashtables(new JavaScriptSerializer().DeserializeObject(json));
		}

		public static string JsonEncode(object value)
		{
			return new JavaScriptSerializer().Serialize(value);
		}

		public static string GetString(Hashtable ht, string key)
		{
			return (ht == null || ht[key] == null) ? "" : Convert.ToString(ht[key], System.Globalization.CultureInfo.InvariantCulture);
		}

		public static int? GetInt(Hashtable ht, string key)
		{
			return (ht == null || ht[key] == null) ? (int?)null : Convert.ToInt32(ht[key], System.Globalization.CultureInfo.InvariantCulture);
		}

		public static double? GetDouble(Hashtable ht, string key)
		{
			return (ht == null || ht[key] == null) ? (double?)null : Convert.ToDouble(ht[key], System.Globalization.CultureInfo.InvariantCulture);
		}

		private static object ToHashtables(object o)
		{
			var dict = o as IDictionary<string, object>;
			if (dict != null)
			{
				var ht = new Hashtable();
				foreach (var kv in dict) ht[kv.Key] = ToHashtables(kv.Value);
				return ht;
			}
			var arr = o as object[];
			if (arr != null)
			{
				var al = new ArrayList();
				foreach (var x in arr) al.Add(ToHashtables(x));
				return al;
			}
			return o;
		}
	}
}

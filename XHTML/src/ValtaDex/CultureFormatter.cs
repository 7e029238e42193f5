/*
 * Formats and parses date strings. When a direct parse fails, it retries after swapping the first
 * two dash-separated fields, and it logs each failure through Logger.LogNet.
 */
using System.Globalization;

namespace ValtaDex {
    public class CultureFormatter
    {
        public static string JavaFormatDateString(string variableName, string propertyName, string date, string datePattern)
        {
            // Produces one script assignment line ending in CRLF, such as row.Due = 'text';, with
            // the value formatted by DateString.
            return $"{variableName}.{propertyName} = '{DateString(date, datePattern)}';\r\n";
        }

        public static string DateString(string date, string datePattern)
        {
            try
            {
                if (!string.IsNullOrEmpty(date))
                    return System.DateTime.Parse(date).ToString(datePattern);
            }
            catch (System.Exception x)
            {
                Logger.LogNet.Exception(x);
                // A retry happens only when a dash appears after the first character and there are
                // exactly three dash parts; a-b-c is rearranged to b/a/c.
                if (date != null && date.IndexOf("-") > 0)
                {
                    var sa = date.Split('-');
                    if (sa.Length == 3)
                    {
                        date = sa[1] + "/" + sa[0] + "/" + sa[2];
                        try
                        {
                            return System.DateTime.Parse(date).ToString(datePattern);
                        }
                        catch (System.Exception x1)
                        {
                            Logger.LogNet.Exception(x1);
                        }
                    }
                }
            }

            // Null or empty input comes back as given; after a failed retry, the rearranged b/a/c
            // text is returned instead of the original.
            return date;

        }

        public static System.DateTime ParseDateInputFromUser(string date, CultureInfo ci)
        {
            try
            {
                // Parses with the given culture first; on failure, ParseDate retries with the
                // current thread culture and the dash swap.
                return System.DateTime.Parse(date, ci);
            }
            catch
            {
               return ParseDate(date);
            }

        }

        public static System.DateTime ParseDate(string date)
        {
            try
            {
                if (!string.IsNullOrEmpty(date))
                    return System.DateTime.Parse(date);
            }
            catch (System.Exception x)
            {
                Logger.LogNet.Exception(x);
                if (date != null && date.IndexOf("-") > 0)
                {
                    var sa = date.Split('-');
                    if (sa.Length == 3)
                    {
                        date = sa[1] + "/" + sa[0] + "/" + sa[2];
                        try
                        {
                            return System.DateTime.Parse(date);
                        }
                        catch (System.Exception x1)
                        {
                            Logger.LogNet.Exception(x1);
                        }
                    }
                }
            }

            // Null, empty or unparsable input yields this fixed fallback value rather than an
            // exception.
            return new System.DateTime(1970,12,28);
        }
    }
}

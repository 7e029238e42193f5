using System;
using System.Linq;

namespace Conversion
{
    /// <summary>
    /// Provides more strict conversion methods than the built in methods
    /// </summary>
    public class Convert
    {
        /// <summary>
        /// Read in a year and return 4 digit year.
        /// </summary>
        /// <param name="value">Year to change.</param>
        /// <returns>Four digit year</returns>
        public static int FromNDigitYearToInt(string value)
        {
            int iValue = ToInt32(value);
            string returnValue = FromNDigitYearToString(iValue);

            // Zero is returned whenever the year could not be mapped to four digits.
            return returnValue.Length == 4 ? ToInt32(returnValue) : 0;
        }

        /// <summary>
        /// Read in a year and return 4 digit year.
        /// </summary>
        /// <param name="value">Year to change.</param>
        /// <returns>Four digit year</returns>
        public static string FromNDigitYearToString(int value)
        {
            if (value == 0) return string.Empty;

            // Two-digit years are windowed: 0 to 34 become 2000 to 2034, and 35 to 99 become 1935
            // to 1999. For example, 7 becomes 2007 and 87 becomes 1987.
            if (value < 35) value += 2000;
            if (value < 100) value += 1900;
            
            // Results outside 1900 to 2100 give an empty string, as does a zero input.
            if (value < 1900) return string.Empty;
            if (value > 2100) return string.Empty;

            return value.ToString();
        }

        /// <summary>
        /// Returns a standard date value from a standard DateTime object in System
        /// </summary>
        /// <param name="dt">Date to be converted.</param>
        /// <returns>Date in standard form</returns>
        public static string StandardDate(DateTime dt)
        {
            // Adding 100 and dropping the first digit pads the value to two digits. For example,
            // March gives 103, which becomes "03", and the result is "2024.03.05".
            return dt.Year + "." + (dt.Month + 100).ToString().Substring(1) +
                    "." + (dt.Day + 100).ToString().Substring(1);
        }
        
        /// <summary>
        /// Changes any object to a Boolean object in .NET CLR.
        /// </summary>
        /// <param name="value">Object to convert.</param>
        /// <returns>Boolean value or false if parsing failed.</returns>
        public static bool ToBoolean(object value)
        {
            // A null value throws here, before the try block is reached.
            string sValue = value.ToString();
            if (sValue.IndexOf(' ') >= 0) sValue = sValue.Trim();
            bool returnValue;
            if (Boolean.TryParse(sValue, out returnValue)) return returnValue;
            
            try
            {
                string strValue = value.ToString();
                if (strValue.IndexOf(' ') >= 0) strValue = strValue.Trim();
                if (strValue.ToLower() == "yes") return true;
                if (strValue.ToLower() == "no") return false;
                if (strValue.ToLower() == "false") return false;
                if (strValue.ToLower() == "true") return true;
                if (strValue.ToLower() == "on") return true;
                if (strValue.ToLower() == "off") return false;

                // The yes, no, on and off words are checked case-insensitively above, and anything
                // unparsable falls through to false.
                return System.Convert.ToBoolean(strValue); // may or may not be accurate
            }
            catch { }
            
            return false; // just in case
        }

        /// <summary>
        /// Strictly changes any object to a double object in .NET CLR.
        /// </summary>
        /// <param name="value">Object to convert.</param>
        /// <returns>Double value or zero if parsing failed.</returns>
        public static double ToDouble(object value)
        {
            double returnValue;
            string sValue = value.ToString();
            if (sValue.IndexOf(' ') >= 0) sValue = sValue.Trim();
            // A value that cannot be parsed gives 0.0, the same as a real zero.
            return Double.TryParse(sValue, out returnValue) ? returnValue : 0.0;
        }

        /// <summary>
        /// Changes any object to a Integer object in .NET CLR.
        /// </summary>
        /// <param name="value">Object to convert.</param>
        /// <returns>Integer value or zero if parsing failed.</returns>
        public static int ToInt32(object value)
        {
            int returnValue;
            string sValue = value.ToString();
            if (sValue.IndexOf(' ') >= 0) sValue = sValue.Trim();
            // Values that cannot be parsed or that overflow give 0, so callers cannot tell them
            // from a real zero.
            return Int32.TryParse(sValue, out returnValue) ? returnValue : 0;
        }

        /// <summary>
        /// Changes any object to a Long object in .NET CLR.
        /// </summary>
        /// <param name="value">Object to convert.</param>
        /// <returns>Long value or zero if parsing failed.</returns>
        public static long ToInt64(object value)
        {
            long returnValue;
            string sValue = value.ToString();
            if (sValue.IndexOf(' ') >= 0) sValue = sValue.Trim();
            return Int64.TryParse(sValue, out returnValue) ? returnValue : 0;
        }

        /// <summary>
        /// Changes any object to a Long object in .NET CLR.
        /// </summary>
        /// <param name="value">Object to convert.</param>
        /// <returns>Long value or zero if parsing failed.</returns>
        public static long ToLong(object value)
        {
            return ToInt64(value);
        }

        /// <summary>
        /// Changes any object to a string form (use CLR default)
        /// </summary>
        /// <param name="value">Object to be converted.</param>
        /// <returns>A valid string or null if object is not valid</returns>
        public static string ToString(object value)
        {
            return System.Convert.ToString(value);
        }
    }
}

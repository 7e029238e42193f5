/*
 * Sets a thread's culture to a copy of the invariant culture with dot decimals, comma grouping and
 * an M/d/yyyy short date. Number and date formatting then does not depend on the server locale.
 */
using System;
using System.Globalization;
using System.Threading;

namespace ValtaDex
{
    public class SetDefaultCulture
    {
        public static void Apply()
        {
            var th = Thread.CurrentThread;
            Apply(th);
        }

        public static void Apply(Thread th)
        {
            try
            {
                // Errors are logged and swallowed here, so Apply never throws to its caller.
                th.CurrentCulture = DefaultCulture;
                th.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = ".";
                th.CurrentCulture.NumberFormat.CurrencyGroupSeparator = ",";
                th.CurrentCulture.NumberFormat.NumberDecimalSeparator = ".";
                th.CurrentCulture.NumberFormat.NumberGroupSeparator = ",";
            }
            catch (Exception x)
            {
                Logger.LogNet.Exception(x);
            }
        }

        public static CultureInfo DefaultCulture
        {
            get
            {
                try
                {
                    // A clone is needed because the invariant culture itself is read-only. Each
                    // read returns a new copy, so changing one thread's culture leaves other
                    // threads alone.
                    var ci = CultureInfo.InvariantCulture.Clone() as CultureInfo;
                    if (ci != null)
                    {
                        ci.NumberFormat.CurrencyDecimalSeparator = ".";
                        ci.NumberFormat.CurrencyGroupSeparator = ",";
                        ci.NumberFormat.NumberDecimalSeparator = ".";
                        ci.NumberFormat.NumberGroupSeparator = ",";
                        ci.DateTimeFormat.ShortDatePattern = "M/d/yyyy";
                        ci.DateTimeFormat.DateSeparator = "/";
                    }
                    return ci;
                }
                catch (Exception x)
                {
                    // Logged and rethrown, so callers reading DefaultCulture directly see the
                    // failure.
                    Logger.LogNet.Exception(x);
                    throw;
                }
            }
        }
    }
}

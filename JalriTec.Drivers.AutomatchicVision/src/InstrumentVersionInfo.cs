/*
 * Holds the version data an instrument reports, stored as given, and derives a build timestamp
 * from the separate date and time strings. The constructor sets every value once, and they are
 * read-only afterwards.
 */
using System;
using System.Globalization;

namespace JalriTec.Drivers.AutomatchicVision
{
    public class InstrumentVersionInfo
    {
        public InstrumentVersionInfo(string appType, string familyType, string subFamilyType, int formatVersion, int mainVersion, int subVersion, int buildVersion, int revisionVersion, string buildType, string buildDate, string buildTime)
        {
            AppType = appType;
            FamilyType = familyType;
            SubFamilyType = subFamilyType;
            FormatVersion = formatVersion;
            MainVersion = mainVersion;
            SubVersion = subVersion;
            BuildVersion = buildVersion;
            RevisionVersion = revisionVersion;
            BuildType = buildType;
            BuildDate = buildDate;
            BuildTime = buildTime;
        }

        public string AppType { get; private set; }
        public string FamilyType { get; private set; }
        public string SubFamilyType { get; private set; }
        public int FormatVersion { get; private set; }
        public int MainVersion { get; private set; }
        public int SubVersion { get; private set; }
        public int BuildVersion { get; private set; }
        public int RevisionVersion { get; private set; }
        public string BuildType { get; private set; }
        public string BuildDate { get; private set; }
        public string BuildTime { get; private set; }

        /// <summary>
        /// Joins date and time with a space and parses the result exactly as day.month.year
        /// hours:minutes:seconds on a 24-hour clock, in the invariant culture. Leading, trailing
        /// and extra inner white space is allowed, and the result's kind is Unspecified.
        /// </summary>
        public DateTime BuildTimestamp
        {
            get
            {
                DateTime ts;
                if (!DateTime.TryParseExact(string.Format("{0} {1}", BuildDate, BuildTime), "dd.MM.yyyy HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out ts))
                {
                    // Text in any other format, including a null date or time, gives
                    // DateTime.MinValue instead of an exception.
                    return DateTime.MinValue;
                }
                return ts;
            }
        }
    }
}

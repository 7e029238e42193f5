/*
 * Immutable version value made of major and minor numbers, optional build and revision numbers, a
 * date and free-text remarks. The constructors either check each part or parse them from a string.
 * GetVersion always prints four numbers, showing an absent part as 0, and ToString adds the date
 * to that text.
 */
using System;

namespace JALRILIX.Common.Engines
{
    /// <summary>
    /// Professionalize use of version number with optional remarks
    /// </summary>
    public sealed class LogicalVersion
    {
        /// <summary>
        /// -1 marks an absent build or revision. Both constructors overwrite these defaults, so the
        /// initializers never survive construction.
        /// </summary>
        private readonly int _build = -1;
        private readonly int _revision = -1;

        private readonly int _major;
        private readonly int _minor;
        private readonly DateTime _datetime;
        private readonly string _remarks;

        public LogicalVersion(int major, int minor, DateTime datetime, string remarks, int build = -1, int revision = -1)
        {
            if (major < 0)
                throw new ArgumentOutOfRangeException("major", "Major version cannot be smaller than 0.");
            if (minor < 0)
                throw new ArgumentOutOfRangeException("minor", "Minor version cannot be smaller than 0.");
            // -1 is accepted because it is the marker for an absent part, so only values below -1
            // are rejected.
            if (build < -1)
                throw new ArgumentOutOfRangeException("build", "Build version cannot be smaller than 0.");
            if (revision < -1)
                throw new ArgumentOutOfRangeException("revision", "Revision version cannot be smaller than 0.");

            _major = major;
            _minor = minor;
            _build = build;
            _revision = revision;
            _datetime = datetime;
            _remarks = remarks;
        }

        /// <summary>
        /// Version.Parse throws on malformed text. A two-part string such as "3.1" leaves Build and
        /// Revision at -1, which matches this class's marker for an absent part.
        /// </summary>
        public LogicalVersion(string version, DateTime datetime, string remarks)
        {
            Version v = Version.Parse(version);
            _major = v.Major;
            _minor = v.Minor;
            _build = v.Build;
            _revision = v.Revision;
            _datetime = datetime;
            _remarks = remarks;
        }

        public int Major
        {
            get { return _major; }
        }

        public int Minor
        {
            get { return _minor; }
        }

        public int Build
        {
            get { return _build; }
        }

        public int Revision
        {
            get { return _revision; }
        }

        public DateTime DateTime
        {
            get { return _datetime; }
        }

        public string Remarks
        {
            get { return _remarks; }
        }
        public string GetVersion()
        {
            return string.Format("v{0}.{1}.{2}.{3}", 
                Major, 
                Minor, 
                Build == -1 ? 0 : Build,
                Revision == -1 ? 0 : Revision);
        }

        public override string ToString()
        {
            // The "d" format is the short date pattern of the current culture, so the time of day
            // is dropped and the date layout depends on the machine.
            return string.Format("{0} @ {1:d}", GetVersion(), DateTime);
        }
    }
}

/*
 * Reads version details of the instrument from a keyed reply into an InstrumentVersionInfo. These
 * include the application and family types, a four-part version number, the build type, and the
 * build date and time. Each key is looked up separately, so a reply lacking some items still
 * produces a result, with empty strings or zeros in their place. A present item of an unexpected
 * data type makes its cast throw, and this class does not catch it.
 */
using Byk.Data;
using Byk.Data.Communication;

namespace JalriTec.Drivers.AutomatchicVision.Commands
{
    internal class GetVersionInfoCommand : BaseCommand, ICommandWithResult<InstrumentVersionInfo>
    {
        public GetVersionInfoCommand(AutomatchicVisionDriver driver, AutomatchicVisionConnection connection) : base(driver, connection)
        {}

        protected override InstrumentCommands Command
        {
            get { return InstrumentCommands.GetVersionInfo; }
        }

        protected override string CommandDescription
        {
            get { return "Retrieves version information for different properties."; }
        }

        public InstrumentVersionInfo Result {get; private set;}

        #region Parsed data properties
        /// <summary>
        /// These constants are the reply keys and must match the item names the instrument sends. A
        /// mismatch gives no error; it yields the default value instead.
        /// </summary>
        private const string AppType = "AppType";

        /// <summary>
        /// Here FamilyType and SubFamilyType are read as strings, whereas the instrument info
        /// command reads keys of the same names as Int32.
        /// </summary>
        private const string FamilyType = "FamilyType";

        private const string SubFamilyType = "SubFamilyType";

        private const string FormatVersion = "FormatVersion";

        private const string MainVersion = "MainVersion";

        private const string SubVersion = "SubVersion";

        private const string BuildVersion = "BuildVersion";

        private const string RevisionVersion = "RevisionVersion";

        private const string BuildType = "BuildType";

        private const string BuildDate = "BuildDate";

        private const string BuildTime = "BuildTime";
        #endregion

        internal override void SetResult(DataCommandResult commandResult)
        {
            var data = (DataValueCollection)commandResult.Data;
            // A missing string key gives "" rather than null, unlike in the instrument info
            // command.
            string appType = "";
            string familyType = "";
            string subFamilyType = "";
            // The version parts are separate integers and are passed on unformatted. For example,
            // main 1, sub 6, build 0 and revision 12 stay four numbers.
            int formatVersion = 0;
            int mainVersion = 0;
            int subVersion = 0;
            int buildVersion = 0;
            int revisionVersion = 0;
            string buildType = "";
            string buildDate = "";
            string buildTime = "";
            Byk.Data.DataValueBase value = null;

            if (data.TryGetItem(AppType, out value))
            {
                appType = ((DataValueString)value).Value;
            }

            if (data.TryGetItem(FamilyType, out value))
            {
                familyType = ((DataValueString)value).Value;
            }

            if (data.TryGetItem(SubFamilyType, out value))
            {
                subFamilyType = ((DataValueString)value).Value;
            }

            if (data.TryGetItem(FormatVersion, out value))
            {
                formatVersion = ((DataValueInt32)value).Value;
            }

            if (data.TryGetItem(MainVersion, out value))
            {
                mainVersion = ((DataValueInt32)value).Value;
            }

            if (data.TryGetItem(SubVersion, out value))
            {
                subVersion = ((DataValueInt32)value).Value;
            }

            if (data.TryGetItem(BuildVersion, out value))
            {
                buildVersion = ((DataValueInt32)value).Value;
            }

            if (data.TryGetItem(RevisionVersion, out value))
            {
                revisionVersion = ((DataValueInt32)value).Value;
            }

            if (data.TryGetItem(BuildType, out value))
            {
                buildType = ((DataValueString)value).Value;
            }

            if (data.TryGetItem(BuildDate, out value))
            {
                buildDate = ((DataValueString)value).Value;
            }

            if (data.TryGetItem(BuildTime, out value))
            {
                buildTime = ((DataValueString)value).Value;
            }

            // The arguments are positional and follow the read order; keep them aligned with the
            // InstrumentVersionInfo constructor parameters.
            Result = new InstrumentVersionInfo(
                appType,
                familyType,
                subFamilyType,
                formatVersion,
                mainVersion,
                subVersion,
                buildVersion,
                revisionVersion,
                buildType,
                buildDate,
                buildTime);
        }
    }
}

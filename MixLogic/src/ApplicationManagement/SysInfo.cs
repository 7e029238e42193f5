/*
 * Reads the operating system's WMI record (class Win32_OperatingSystem) once, inside the
 * constructor, and copies each property of interest as text into a public field of the same name.
 * Each property read has its own try block, so one null, missing or unconvertible value leaves
 * only that field null while the remaining reads go on. An outer try swallows failures of the
 * query itself, so construction never throws. Once built, the object is plain data that makes no
 * further WMI calls, and callers must treat any field as possibly null.
 */
using System;
using System.Management;

namespace ApplicationManagement
{
#pragma warning disable 1591
	/// <summary>
	/// Snapshot of Win32_OperatingSystem as strings. Each field stays null when its property is
	/// absent, null or unreadable, because every read sits in its own empty catch.
	/// </summary>
	class SysInfo
	{
        /// <summary>
        /// Every field starts null and changes only through a successful read in the constructor.
        /// Null therefore means the value was not obtained, while an empty string means WMI
        /// returned a value that was present but empty. Values are whatever ToString gives: a
        /// numeric property holding 1024 becomes "1024".
        /// </summary>
        public string BootDevice = null;
        public string BuildNumber = null;
        public string BuildType = null;
        public string Caption = null;
        public string CodeSet = null;
        public string CountryCode = null;
        public string CreationClassName = null;
        public string CSCreationClassName = null;
        public string CSDVersion = null;
        public string CSName = null;
        public string CurrentTimeZone = null;
        /// <summary>
        /// The four DataExecutionPrevention fields come from four separate reads, and nothing ties
        /// their results together. A caller comparing them should expect some to be null while
        /// others are set.
        /// </summary>
        public string DataExecutionPrevention_Available = null;
        public string DataExecutionPrevention_32BitApplications = null;
        public string DataExecutionPrevention_Drivers = null;
        public string DataExecutionPrevention_SupportPolicy = null;
        public string Debug = null;
        public string Description = null;
        public string Distributed = null;
        public string EncryptionLevel = null;
        public string ForegroundApplicationBoost = null;
        /// <summary>
        /// Memory figures are stored as strings, so any arithmetic needs a parse first. Check the
        /// field for null before parsing, because long.Parse throws on a null string.
        /// </summary>
        public string FreePhysicalMemory = null;
        public string FreeSpaceInPagingFiles = null;
        public string FreeVirtualMemory = null;
        /// <summary>
        /// InstallDate, LastBootUpTime and LocalDateTime hold text rather than DateTime values, and
        /// converting them is left to the caller. ManagementDateTimeConverter.ToDateTime accepts
        /// that DMTF text.
        /// </summary>
        public string InstallDate = null;
        public string LargeSystemCache = null;
        public string LastBootUpTime = null;
        public string LocalDateTime = null;
        public string Locale = null;
        public string Manufacturer = null;
        public string MaxNumberOfProcesses = null;
        public string MaxProcessMemorySize = null;
        public string Name = null;
        public string NumberOfLicensedUsers = null;
        public string NumberOfProcesses = null;
        public string NumberOfUsers = null;
        public string OperatingSystemSKU = null;
        public string Organization = null;
        public string OSArchitecture = null;
        public string OSLanguage = null;
        public string OSProductSuite = null;
        public string OSType = null;
        public string OtherTypeDescription = null;
        public string PAEEnabled = null;
        public string PlusProductID = null;
        public string PlusVersionNumber = null;
        public string Primary = null;
        public string ProductType = null;
        public string RegisteredUser = null;
        public string SerialNumber = null;
        public string ServicePackMajorVersion = null;
        public string ServicePackMinorVersion = null;
        public string SizeStoredInPagingFiles = null;
        public string Status = null;
        public string SuiteMask = null;
        public string SystemDevice = null;
        public string SystemDirectory = null;
        public string SystemDrive = null;
        public string TotalSwapSpaceSize = null;
        public string TotalVirtualMemorySize = null;
        public string TotalVisibleMemorySize = null;
        public string Version = null;
        public string WindowsDirectory = null;

        /// <summary>
        /// No failure escapes the constructor: a WMI error leaves all fields null.
        /// </summary>
        public SysInfo()
        {
            // The outer try covers creating the searcher, running Get and walking the results. If
            // the query fails before any instance arrives, all fields stay null. If enumeration
            // fails partway, the fields assigned before the failure keep their values, so the
            // object can hold a partial snapshot.
            try
            {

                // The using block disposes the searcher when the loop ends or when an exception
                // leaves it. Selecting * asks for the whole class rather than a named property
                // list. A key that the returned object lacks makes the indexer throw, and the
                // per-field catch absorbs that too.
                using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("Select * from Win32_OperatingSystem"))
                {
                    // The query normally yields one instance; if several came back, later ones
                    // would overwrite earlier values.
                    foreach (ManagementObject queryObj in searcher.Get())
                    {
                        // A null property value makes ToString throw, and the catch leaves the
                        // field null instead of stopping the remaining reads.
                        try
                        {
                            // To add a property, add a field and another try block here whose
                            // indexer key is the exact WMI property name. A misspelled key is
                            // reported nowhere and simply leaves the field null.
                            BootDevice = queryObj["BootDevice"].ToString();
                        }
                        catch { };
                        try
                        {
                            // The reads are independent, so their order has no effect on the
                            // result. Moving or removing one block changes only its own field.
                            BuildNumber = queryObj["BuildNumber"].ToString();
                        }
                        catch { };
                        try
                        {
                            BuildType = queryObj["BuildType"].ToString();
                        }
                        catch { };
                        try
                        {
                            Caption = queryObj["Caption"].ToString();
                        }
                        catch { };
                        try
                        {
                            // For a string property ToString returns the same text, so the stored
                            // value matches WMI exactly. That includes an empty string, which is
                            // kept as it is rather than turned into null.
                            CodeSet = queryObj["CodeSet"].ToString();
                        }
                        catch { };
                        try
                        {
                            CountryCode = queryObj["CountryCode"].ToString();
                        }
                        catch { };
                        try
                        {
                            CreationClassName = queryObj["CreationClassName"].ToString();
                        }
                        catch { };
                        try
                        {
                            CSCreationClassName = queryObj["CSCreationClassName"].ToString();
                        }
                        catch { };
                        try
                        {
                            CSDVersion = queryObj["CSDVersion"].ToString();
                        }
                        catch { };
                        try
                        {
                            // When several instances come back, each one runs through every block
                            // again. A property that is null in a later instance throws and keeps
                            // the earlier instance's value, so one object could mix values from
                            // different instances.
                            CSName = queryObj["CSName"].ToString();
                        }
                        catch { };
                        try
                        {
                            // The property name read here matches the field name; if the value
                            // is null, the catch leaves CurrentTimeZone null.
                            CurrentTimeZone = queryObj["CurrentTimeZone"].ToString();
                        }
                        catch { };
                        try
                        {
                            // Boolean properties are stored as the text "True" or "False" from
                            // ToString.
                            DataExecutionPrevention_Available = queryObj["DataExecutionPrevention_Available"].ToString();
                        }
                        catch { };
                        try
                        {
                            DataExecutionPrevention_32BitApplications = queryObj["DataExecutionPrevention_32BitApplications"].ToString();
                        }
                        catch { };
                        try
                        {
                            DataExecutionPrevention_Drivers = queryObj["DataExecutionPrevention_Drivers"].ToString();
                        }
                        catch { };
                        try
                        {
                            // A numeric code like this policy is stored as digits with no mapping
                            // to a name: the value 3 is stored as "3". Interpreting the number is
                            // up to whoever reads the field.
                            DataExecutionPrevention_SupportPolicy = queryObj["DataExecutionPrevention_SupportPolicy"].ToString();
                        }
                        catch { };
                        try
                        {
                            Debug = queryObj["Debug"].ToString();
                        }
                        catch { };
                        try
                        {
                            Description = queryObj["Description"].ToString();
                        }
                        catch { };
                        try
                        {
                            Distributed = queryObj["Distributed"].ToString();
                        }
                        catch { };
                        try
                        {
                            // The catch has no exception type or filter, so it swallows every kind
                            // of failure, not only the null-value case. A failure in this one read
                            // is therefore invisible to callers.
                            EncryptionLevel = queryObj["EncryptionLevel"].ToString();
                        }
                        catch { };
                        try
                        {
                            ForegroundApplicationBoost = queryObj["ForegroundApplicationBoost"].ToString();
                        }
                        catch { };
                        try
                        {
                            // Memory and paging-file sizes keep WMI's raw numbers as text, with no
                            // unit conversion.
                            FreePhysicalMemory = queryObj["FreePhysicalMemory"].ToString();
                        }
                        catch { };
                        try
                        {
                            FreeSpaceInPagingFiles = queryObj["FreeSpaceInPagingFiles"].ToString();
                        }
                        catch { };
                        try
                        {
                            FreeVirtualMemory = queryObj["FreeVirtualMemory"].ToString();
                        }
                        catch { };
                        try
                        {
                            // As with CurrentTimeZone, the name read here matches the field;
                            // a null value leaves InstallDate null.
                            InstallDate = queryObj["InstallDate"].ToString();
                        }
                        catch { };
                        try
                        {
                            LargeSystemCache = queryObj["LargeSystemCache"].ToString();
                        }
                        catch { };
                        try
                        {
                            // WMI gives dates such as LastBootUpTime and LocalDateTime in DMTF
                            // text form, and they are kept as that raw string.
                            LastBootUpTime = queryObj["LastBootUpTime"].ToString();
                        }
                        catch { };
                        try
                        {
                            LocalDateTime = queryObj["LocalDateTime"].ToString();
                        }
                        catch { };
                        try
                        {
                            // Locale and similar code properties are kept verbatim as ToString
                            // text. Nothing here converts them into a culture object or any other
                            // type.
                            Locale = queryObj["Locale"].ToString();
                        }
                        catch { };
                        try
                        {
                            Manufacturer = queryObj["Manufacturer"].ToString();
                        }
                        catch { };
                        try
                        {
                            MaxNumberOfProcesses = queryObj["MaxNumberOfProcesses"].ToString();
                        }
                        catch { };
                        try
                        {
                            MaxProcessMemorySize = queryObj["MaxProcessMemorySize"].ToString();
                        }
                        catch { };
                        try
                        {
                            Name = queryObj["Name"].ToString();
                        }
                        catch { };
                        try
                        {
                            NumberOfLicensedUsers = queryObj["NumberOfLicensedUsers"].ToString();
                        }
                        catch { };
                        try
                        {
                            NumberOfProcesses = queryObj["NumberOfProcesses"].ToString();
                        }
                        catch { };
                        try
                        {
                            NumberOfUsers = queryObj["NumberOfUsers"].ToString();
                        }
                        catch { };
                        try
                        {
                            OperatingSystemSKU = queryObj["OperatingSystemSKU"].ToString();
                        }
                        catch { };
                        try
                        {
                            Organization = queryObj["Organization"].ToString();
                        }
                        catch { };
                        try
                        {
                            OSArchitecture = queryObj["OSArchitecture"].ToString();
                        }
                        catch { };
                        try
                        {
                            OSLanguage = queryObj["OSLanguage"].ToString();
                        }
                        catch { };
                        try
                        {
                            // OSProductSuite and SuiteMask are stored as decimal text. A caller
                            // that needs bit tests must first parse the string back into an
                            // integer: "272" becomes 272 before any mask is applied.
                            OSProductSuite = queryObj["OSProductSuite"].ToString();
                        }
                        catch { };
                        try
                        {
                            OSType = queryObj["OSType"].ToString();
                        }
                        catch { };
                        try
                        {
                            OtherTypeDescription = queryObj["OtherTypeDescription"].ToString();
                        }
                        catch { };
                        try
                        {
                            PAEEnabled = queryObj["PAEEnabled"].ToString();
                        }
                        catch { };
                        try
                        {
                            PlusProductID = queryObj["PlusProductID"].ToString();
                        }
                        catch { };
                        try
                        {
                            PlusVersionNumber = queryObj["PlusVersionNumber"].ToString();
                        }
                        catch { };
                        try
                        {
                            // Boolean properties such as Primary are stored as "True" or "False"
                            // with a capital first letter. bool.Parse turns that text back into a
                            // bool, but an ordinal comparison against the literal "true" would
                            // fail.
                            Primary = queryObj["Primary"].ToString();
                        }
                        catch { };
                        try
                        {
                            ProductType = queryObj["ProductType"].ToString();
                        }
                        catch { };
                        try
                        {
                            RegisteredUser = queryObj["RegisteredUser"].ToString();
                        }
                        catch { };
                        try
                        {
                            SerialNumber = queryObj["SerialNumber"].ToString();
                        }
                        catch { };
                        try
                        {
                            // The major and minor service pack numbers are read separately, so
                            // either can be null while the other is set. A caller building a
                            // combined version string must handle each one on its own.
                            ServicePackMajorVersion = queryObj["ServicePackMajorVersion"].ToString();
                        }
                        catch { };
                        try
                        {
                            ServicePackMinorVersion = queryObj["ServicePackMinorVersion"].ToString();
                        }
                        catch { };
                        try
                        {
                            SizeStoredInPagingFiles = queryObj["SizeStoredInPagingFiles"].ToString();
                        }
                        catch { };
                        try
                        {
                            // Status holds the WMI status text unchanged. A null here means the
                            // read failed or the value was null; it does not mean the system
                            // reported a bad status.
                            Status = queryObj["Status"].ToString();
                        }
                        catch { };
                        try
                        {
                            SuiteMask = queryObj["SuiteMask"].ToString();
                        }
                        catch { };
                        try
                        {
                            SystemDevice = queryObj["SystemDevice"].ToString();
                        }
                        catch { };
                        try
                        {
                            SystemDirectory = queryObj["SystemDirectory"].ToString();
                        }
                        catch { };
                        try
                        {
                            // SystemDrive, SystemDirectory and WindowsDirectory are path text
                            // exactly as WMI gives it. Nothing here checks that the paths exist or
                            // normalises them.
                            SystemDrive = queryObj["SystemDrive"].ToString();
                        }
                        catch { };
                        try
                        {
                            TotalSwapSpaceSize = queryObj["TotalSwapSpaceSize"].ToString();
                        }
                        catch { };
                        try
                        {
                            TotalVirtualMemorySize = queryObj["TotalVirtualMemorySize"].ToString();
                        }
                        catch { };
                        try
                        {
                            // Used memory can be found only after parsing both
                            // TotalVisibleMemorySize and FreePhysicalMemory. For example,
                            // "8000000" and "3000000" give 5000000, in whatever unit WMI reports
                            // for both.
                            TotalVisibleMemorySize = queryObj["TotalVisibleMemorySize"].ToString();
                        }
                        catch { };
                        try
                        {
                            Version = queryObj["Version"].ToString();
                        }
                        catch { };
                        try
                        {
                            // This is the last read for an instance. The loop then asks the
                            // results for the next instance, and when none remain, control leaves
                            // the using block, which disposes the searcher.
                            WindowsDirectory = queryObj["WindowsDirectory"].ToString();
                        }
                        catch { };
                    }
                }
            }
            catch
            { ; }
        }
	}
#pragma warning restore 1591
}

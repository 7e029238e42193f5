/*
 * Makes sure two COM-visible assemblies are registered for COM and runs regasm on any that is not.
 * DoCheck builds each DLL path and asks IsDllRegistered whether the class's InProcServer32 key
 * points at a file of the same name. When it does not, RegAsmDll registers the DLL and
 * IsDllRegistered runs again, which only logs the new state. Every failure is logged and
 * swallowed, so callers never receive an exception from this class.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Principal;
using Microsoft.Win32;

namespace ZalroVex
{
    /// <summary>
    /// This class check for two critical ActiveX components and registers them if necessary
    /// </summary>
    public class CheckActiveXComDlls
    {
        /// <summary>
        /// Each class id is paired with the DLL file name that follows it; DoCheck always uses them
        /// as these two pairs.
        /// </summary>
        private const string DllFileClassIdCod = "DF071220-1736-4F2F-B1DB-851D2783FC14";
        private const string DllFileNameCod = @"SELROTEC.TCC.Engines.Rendering.UI.dll";
        private const string DllFileClassIdCvd = "4CD70BB5-D49A-443E-A0BE-581EF96301F2";
        private const string DllFileNameCvd = @"SELROTEC.TCC.CVD.Control.dll";

        // Entry point
        public static void DoCheck(string appPath)
        {
            try
            {
                Log.Instance.LogIt("CheckActiveXComDll");

                // The three parts are joined with no separator, so appPath must begin and end with
                // a backslash, e.g. "C:\Program Files" + "\App\" + DllFileNameCod gives
                // "C:\Program Files\App\SELROTEC.TCC.Engines.Rendering.UI.dll".
                var dllFullName = string.Format("{0}{1}{2}", Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), appPath, DllFileNameCod);
                if(!IsDllRegistered(DllFileClassIdCod,dllFullName))
                {
                    RegAsmDll(dllFullName);
                    IsDllRegistered(DllFileClassIdCod, dllFullName);
                }

                dllFullName = string.Format("{0}{1}{2}", Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), appPath, DllFileNameCvd);
                if (!IsDllRegistered(DllFileClassIdCvd, dllFullName))
                {
                    RegAsmDll(dllFullName);
                    IsDllRegistered(DllFileClassIdCvd, dllFullName);
                }

            }
            catch (Exception e)
            {
                Log.Instance.LogIt(e);
            }
        }

        private static bool IsDllRegistered(string classId, string dllFullName)
        {
            bool isRegistered = false;

            try
            {
                Log.Instance.LogIt("IsDllRegistered CLSID={0} DllName={1}", classId, dllFullName);

                // Doubled braces in the format string emit literal braces, giving
                // "\CLSID\{DF071220-...}\InProcServer32\" for the first class id.
                var regPath = string.Format("\\CLSID\\{{{0}}}\\InProcServer32\\", classId);
                Log.Instance.LogIt("RegPath={0}", regPath);

                //Open the CLSID\{guid} key for read access
                using (var regKey = Registry.ClassesRoot.OpenSubKey(regPath))
                {
                    if (regKey != null)
                    {
                        // The key exists, assume that the Dll is registered
                        LogDllInfo(regKey);
                        // The "as" cast yields null when CodeBase is absent or not a string, and
                        // ComapreDllNames then returns false, so the DLL gets registered again.
                        isRegistered = ComapreDllNames(regKey.GetValue("CodeBase") as string, dllFullName);
                    }
                    else
                    {
                       Log.Instance.LogIt("RegPath NOT Found", regPath);
                    }
                }
 
            }
            catch (Exception e)
            {
                Log.Instance.LogIt(e);
            }

            Log.Instance.LogIt("Dll {0} Registered", isRegistered ? "is" : "NOT");

            return isRegistered;
        }

        private static void LogDllInfo(RegistryKey regKey)
        {
            Log.Instance.LogIt("CodeBase={0}", regKey.GetValue("CodeBase"));
            Log.Instance.LogIt("Assembly={0}", regKey.GetValue("Assembly"));
            Log.Instance.LogIt("Class={0}", regKey.GetValue("Class"));
            Log.Instance.LogIt("RuntimeVersion={0}", regKey.GetValue("RuntimeVersion"));
        }

        /// <summary>
        /// Only the file names are compared, ignoring case, so a registration pointing at a
        /// same-named DLL in another folder still counts as registered. A null or empty argument
        /// returns false.
        /// </summary>
        private static bool ComapreDllNames(string regCodeBaseName, string dllFullName)
        {
            bool isRegistered = false;

            if (!string.IsNullOrEmpty(regCodeBaseName) && !string.IsNullOrEmpty(dllFullName))
            {
                // CodeBase may be a file: URI; Path.GetFileName still takes the text after the
                // last slash or backslash.
                var regFileNameComponents = Path.GetFileName(regCodeBaseName);
                var dllFileNameComponents = Path.GetFileName(dllFullName);

                if (regFileNameComponents != null && dllFileNameComponents != null)
                {
                    isRegistered = string.Equals(regFileNameComponents.ToLower(), dllFileNameComponents.ToLower());
                }
            }

            return isRegistered;
        }

        private static void RegAsmDll(string dllFullName)
        {
            try
            {
                Log.Instance.LogIt("RegAsmDll Assembly={0}", dllFullName);

                if (!File.Exists(dllFullName))
                    Log.Instance.LogIt("Dll File NOT Found");

                // regasm is taken from the directory of the CLR loaded in this process, so that
                // runtime's version and bitness decide which regasm runs.
                var syswow64Location = RuntimeEnvironment.GetRuntimeDirectory() + "regasm.exe";
                var commandLineArguments = string.Format("\"{0}\" /codebase", dllFullName);
                Log.Instance.LogIt("{0} {1}", syswow64Location, commandLineArguments);

                // Without elevation the tool is started through the shell with the "runas" verb,
                // which shows the UAC prompt. Shell execution cannot redirect output, so only
                // completion is logged here. If the prompt is declined, Start throws and the catch
                // below logs it.
                if (!IsAdministrator)
                {
                    // Vista Permission problem, must run elevated
                    var startInfo = new ProcessStartInfo(syswow64Location)
                                    {
                                        Arguments = commandLineArguments,
                                        UseShellExecute = true,
                                        Verb = "runas"
                                    };
                    using (var proc = new Process {StartInfo = startInfo})
                    {
                        proc.Start();
                        proc.WaitForExit();
                        Log.Instance.LogIt("Process Ready");
                    }
                }
                else
                {
                    // Already elevated, regasm runs hidden, and its standard output is captured so
                    // the registration result reaches the log.
                    var startInfo = new ProcessStartInfo(syswow64Location)
                                    {
                                        Arguments = commandLineArguments,
                                        UseShellExecute = false,
                                        CreateNoWindow = true,
                                        WindowStyle = ProcessWindowStyle.Hidden,
                                        RedirectStandardOutput = true
                                    };
                    using (var proc = new Process {StartInfo = startInfo})
                    {
                        proc.Start();
                        proc.WaitForExit();
                        var output = proc.StandardOutput.ReadToEnd();
                        Log.Instance.LogIt(output);
                    }
                }
            }
            catch (Exception e)
            {
                Log.Instance.LogIt(e);
            }
        }

        // Test for elevation status
        static private bool IsAdministrator
        {
            // Evaluated again on each access, logging each time. Under UAC the Administrator role
            // is reported only for an elevated token.
            get
            {
                var isElevated = false;
                var id = WindowsIdentity.GetCurrent();
                if (id != null)
                {
                    var principal = new WindowsPrincipal(id);
                    isElevated = principal.IsInRole(WindowsBuiltInRole.Administrator);
                }

                Log.Instance.LogIt("IsAdministrator={0}", isElevated);
                return isElevated;
            }
        }

    }
}

/*
 * Makes sure two COM-visible assemblies in the application folder are registered, each known by a
 * class ID and file name. DoCheck resolves the folder and asks IsDllRegistered whether the class
 * ID's InProcServer32 key points at a file of that name. If not, it runs regasm with /codebase and
 * checks again. regasm runs elevated through the shell when the process is not an administrator,
 * otherwise hidden with its output logged. Exceptions are logged, not thrown.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Principal;
using Microsoft.Win32;

namespace ValtaDex.Utilities
{
  public class CheckActiveXComDlls
  {
    private const string DllFileClassIdCod = @"DF071220-1736-4F2F-B1DB-851D2783FC14";
    private const string DllFileNameCod = @"SELROTEC.TCC.Engines.Rendering.UI.dll";

    private const string DllFileClassIdCvd = @"4CD70BB5-D49A-443E-A0BE-581EF96301F2";
    private const string DllFileNameCvd = @"SELROTEC.TCC.CVD.Control.dll";

    public static void DoCheck(string appPath)
    {
      try
      {
        Logger.LogNet.Info("CheckActiveXComDll AppPath={0}", appPath);
        string applicationPath = appPath;
        // A path that is not an existing directory is taken under Program Files: MyApp becomes
        // <Program Files>\MyApp.
        if (!Directory.Exists(applicationPath))
          applicationPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), appPath);

        string dll1FullName = Path.Combine(applicationPath, DllFileNameCod);
        if (!IsDllRegistered(DllFileClassIdCod, dll1FullName))
        {
          RegAsmDll(dll1FullName);
          // The second check only logs whether registration took effect.
          IsDllRegistered(DllFileClassIdCod, dll1FullName);
        }

        string dll2FullName = Path.Combine(applicationPath, DllFileNameCvd);
        if (!IsDllRegistered(DllFileClassIdCvd, dll2FullName))
        {
          RegAsmDll(dll2FullName);
          IsDllRegistered(DllFileClassIdCvd, dll2FullName);
        }
      }
      catch (Exception esx)
      {
        Logger.LogNet.Exception(esx);
      }
    }

    private static bool IsDllRegistered(string classId, string dllFullName)
    {
      bool isRegistered = false;

      try
      {
        Logger.LogNet.Info("IsDllRegistered CLSID={0} DllName={1}", classId, dllFullName);
        // Doubled braces are literal, so classId X gives \CLSID\{X}\InProcServer32\.
        string regKeyPath = string.Format(@"\CLSID\{{{0}}}\InProcServer32\", classId);
        Logger.LogNet.Info("RegPath={0}", regKeyPath);

        using (RegistryKey subKey = Registry.ClassesRoot.OpenSubKey(regKeyPath))
        {
          if (subKey != null)
          {
            LogDllInfo(subKey);
            // A missing or empty CodeBase value counts as not registered.
            isRegistered = CompareDllNames(subKey.GetValue("CodeBase") as string, dllFullName);
          }
          else
            Logger.LogNet.Info("RegPath NOT Found", regKeyPath);
        }
      }
      catch (Exception esx)
      {
        Logger.LogNet.Exception(esx);
      }

      Logger.LogNet.Info("Dll {0} Registered", isRegistered ? "is" : "NOT");
      return isRegistered;
    }

    private static void LogDllInfo(RegistryKey regKey)
    {
      Logger.LogNet.Info("CodeBase={0}", regKey.GetValue("CodeBase"));
      Logger.LogNet.Info("Assembly={0}", regKey.GetValue("Assembly"));
      Logger.LogNet.Info("Class={0}", regKey.GetValue("Class"));
      Logger.LogNet.Info("RuntimeVersion={0}", regKey.GetValue("RuntimeVersion"));
    }

    private static bool CompareDllNames(string regCodeBaseName, string dllFullName)
    {
      bool compareResult = false;

      if (!string.IsNullOrEmpty(regCodeBaseName) && !string.IsNullOrEmpty(dllFullName))
        compareResult = string.Equals(Path.GetFileName(regCodeBaseName), Path.GetFileName(dllFullName), StringComparison.OrdinalIgnoreCase);

      return compareResult;
    }

    private static void RegAsmDll(string dllFullName)
    {
      try
      {
        Logger.LogNet.Info("RegAsmDll Assembly={0}", dllFullName);
        if (!File.Exists(dllFullName))
          Logger.LogNet.Info("Dll File NOT Found");

        // Plain concatenation relies on the runtime directory ending with a separator; regasm
        // comes from the running framework's folder.
        string regasmFullName = RuntimeEnvironment.GetRuntimeDirectory() + "regasm.exe";
        // /codebase makes regasm write the CodeBase value that IsDllRegistered compares; the path
        // is quoted to survive spaces.
        string arguments = string.Format("\"{0}\" /codebase", dllFullName);
        Logger.LogNet.Info("{0} {1}", regasmFullName, arguments);

        // The runas verb asks for elevation; shell execution cannot redirect output, so only
        // completion is logged.
        if (!IsAdministrator)
        {
          ProcessStartInfo psi = new ProcessStartInfo(regasmFullName)
          {
            Arguments = arguments,
            UseShellExecute = true,
            Verb = "runas"
          };

          using (Process ps = new Process { StartInfo = psi })
          {
            ps.Start();
            ps.WaitForExit();
            Logger.LogNet.Info("Process Ready");
          }
        }
        else
        {
          // Already elevated: regasm runs hidden and its output is read after exit and logged.
          ProcessStartInfo psi = new ProcessStartInfo(regasmFullName)
          {
            Arguments = arguments,
            UseShellExecute = false,
            CreateNoWindow = true,
            WindowStyle = ProcessWindowStyle.Hidden,
            RedirectStandardOutput = true
          };

          using (Process ps = new Process { StartInfo = psi })
          {
            ps.Start();
            ps.WaitForExit();
            string output = ps.StandardOutput.ReadToEnd();
            Logger.LogNet.Info(output);
          }
        }
      }
      catch (Exception esx)
      {
        Logger.LogNet.Exception(esx);
      }
    }

    /// <summary>
    /// True when the current Windows identity is in the built-in Administrators role; each read
    /// logs the result.
    /// </summary>
    private static bool IsAdministrator
    {
      get
      {
        bool isAdmin = false;

        WindowsIdentity identity = WindowsIdentity.GetCurrent();
        if (identity != null)
        {
          WindowsPrincipal principal = new WindowsPrincipal(identity);
          isAdmin = principal.IsInRole(WindowsBuiltInRole.Administrator);
        }

        Logger.LogNet.Info("IsAdministrator={0}", isAdmin);
        return isAdmin;
      }
    }
  }
}

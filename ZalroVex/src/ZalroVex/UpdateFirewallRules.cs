/*
 * Rebuilds Windows Firewall inbound allow rules by running netsh once per command, waiting for
 * each to finish. MixitPro covers three fixed executables in a shared program folder. SqlServer
 * opens the SQL Server ports and, for a full workstation, also the server and browser executables.
 * An OS major version of 6 or higher selects the advfirewall syntax; older systems use the
 * firewall context. Each rule is deleted before it is re-added, and every failure is logged and
 * swallowed, so one failed command never stops the later ones.
 */
using System;
using System.Diagnostics;
using System.IO;


namespace ZalroVex
{
    public class UpdateFirewallRules
    {
        /// <summary>
        /// The leading backslash is needed because GetFolderPath returns the folder without a
        /// trailing separator.
        /// </summary>
        private const string AppPathJaltaVanFullWorkstation = "\\JaltaVan\\JaltaVan CR Color Manager\\shared\\";
        /// <summary>
        /// This instance name fills the MSSQL10_50.{instance} folder used to locate sqlservr.exe.
        /// </summary>
        private const string CDbInstanceName = "MIXLOGIC";

        private const string CommandDeleteVistaWin7 = "advfirewall firewall delete rule name=JaltaVanCRColorManager_{0}";
        /// <summary>
        /// {0} is the program's file name and {1} its full path, quoted because the path contains
        /// spaces.
        /// </summary>
        private const string CommandAddVistaWin7 = "advfirewall firewall add rule name=JaltaVanCRColorManager_{0} dir=in action=allow program=\"{1}\" enable=yes";
        /// <summary>
        /// The legacy context identifies an allowed program by its full path rather than by a rule
        /// name.
        /// </summary>
        private const string CommandDeleteWinXp = "firewall delete allowedprogram \"{0}\"";
        private const string CommandAddWinXp = "firewall set allowedprogram \"{0}\" JaltaVanCRColorManager  ENABLE";

        private const string CommandSqlServerDeleteWinXpTcp = "firewall delete rule name=SQLPortTCP";
        private const string CommandSqlServerAddWinXpTcp = "firewall set portopening protocol=TCP port=1433 name=SQLPortTCP mode=ENABLE scope=SUBNET profile=CURRENT";
        private const string CommandSqlServerDeleteWinXpUdp = "firewall delete rule name=SQLPortUDP";
        private const string CommandSqlServerAddWinXpUdp = "firewall set portopening protocol=UDP port=1434 name=SQLPortUDP mode=ENABLE scope=SUBNET profile=CURRENT";

        public static void MixitPro()
        {
            try {
                Log.Instance.LogIt("UpdateMixitProFirewallRules");
                // A 32-bit process on 64-bit Windows receives the x86 Program Files folder here.
                var programFiles = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
                var isVistaOrWin7 = System.Environment.OSVersion.Version.Major >= 6;

                foreach (string x in new[] { "Launcher.exe", "AppBrowser.exe", "MixLogicService.exe" })
                {
                    // For example, this gives "C:\Program Files" followed by the shared folder and
                    // then "Launcher.exe".
                    var programPath = string.Format("{0}{1}{2}", programFiles, AppPathJaltaVanFullWorkstation, x);

                    if (isVistaOrWin7)
                    {
                        // On version 6 and above, rules are named by the program's file name, for
                        // example JaltaVanCRColorManager_Launcher.exe. A rule with that name is
                        // replaced, whatever its path.
                        ExecuteNetShCommand(string.Format(CommandDeleteVistaWin7, x));
                        ExecuteNetShCommand(string.Format(CommandAddVistaWin7, x, programPath));
                    }
                    else
                    {
                        // On the legacy context, the delete and add both use the full path, so a
                        // copy installed elsewhere is not affected.
                        ExecuteNetShCommand(string.Format(CommandDeleteWinXp, programPath));
                        ExecuteNetShCommand(string.Format(CommandAddWinXp, programPath));
                    }
                    
                }
            }
            catch (Exception e)
            {
                // ExecuteNetShCommand catches its own errors, so this handler sees only failures
                // in building the paths or commands.
                Log.Instance.LogIt(e);
            }
        }

        public static void SqlServer(bool fullWorkstatation)
        {
            try
            {
                Log.Instance.LogIt("UpdateSqlServerFirewallRules");
                var isVistaOrWin7 = System.Environment.OSVersion.Version.Major >= 6;

                // Opens TCP 1433 and UDP 1434, limited to the local subnet (current profile only on the legacy context).
                // The old rules are deleted first so the ports are never added twice.
                ExecuteNetShCommand(isVistaOrWin7 ? CommandSqlServerDeleteVistaWin7Tcp : CommandSqlServerDeleteWinXpTcp);
                ExecuteNetShCommand(isVistaOrWin7 ? CommandSqlServerDeleteVistaWin7Udp : CommandSqlServerDeleteWinXpUdp);
                ExecuteNetShCommand(isVistaOrWin7 ? CommandSqlServerAddVistaWin7Tcp : CommandSqlServerAddWinXpTcp);
                ExecuteNetShCommand(isVistaOrWin7 ? CommandSqlServerAddVistaWin7Udp : CommandSqlServerAddWinXpUdp);

                if (fullWorkstatation)
                {
                    // Candidates are probed in order: 64-bit Program Files, then the x86 folder,
                    // then a %ProgramFiles% form. The last candidate is used whether or not it
                    // exists.
                    var sqlServer = string.Format(@"{0}\Microsoft SQL Server\MSSQL10_50.{1}\MSSQL\Binn\sqlservr.exe", @"C:\Program Files", CDbInstanceName);
                    if (!File.Exists(sqlServer))
                    {
                        sqlServer = string.Format(@"{0}\Microsoft SQL Server\MSSQL10_50.{1}\MSSQL\Binn\sqlservr.exe", @"C:\Program Files (x86)", CDbInstanceName);
                        if (!File.Exists(sqlServer))
                        {
                            sqlServer = string.Format(@"{0}\Microsoft SQL Server\MSSQL10_50.{1}\MSSQL\Binn\sqlservr.exe", @"%ProgramFiles%", CDbInstanceName);
                        }
                    }
                    
                    // The browser executable under the 90\Shared folder is located with the same
                    // three-step probe.
                    var sqlBrowser = string.Format(@"{0}\Microsoft SQL Server\90\Shared\sqlbrowser.exe", @"C:\Program Files");
                    if (!File.Exists(sqlBrowser))
                    {
                        sqlBrowser = string.Format(@"{0}\Microsoft SQL Server\90\Shared\sqlbrowser.exe", @"C:\Program Files (x86)");
                        if (!File.Exists(sqlBrowser))
                        {
                            sqlBrowser = string.Format(@"{0}\Microsoft SQL Server\90\Shared\sqlbrowser.exe", @"%ProgramFiles%");
                        }
                    }

                    Log.Instance.LogIt("SqlServer={0}", sqlServer);
                    Log.Instance.LogIt("SqlBrowser={0}", sqlBrowser);

                    foreach (var x in new[] {sqlServer, sqlBrowser})
                    {
                        // On version 6 and above, the rule name comes from the file name, for
                        // example SqlServer_sqlservr.exe.
                        var pn = Path.GetFileName(x);
                        if (isVistaOrWin7)
                        {
                            ExecuteNetShCommand(string.Format(CommandSqlDeleteVistaWin7, pn));
                            ExecuteNetShCommand(string.Format(CommandSqlAddVistaWin7, pn, x));
                        }
                        else
                        {
                            ExecuteNetShCommand(string.Format(CommandDeleteWinXp, x));
                            ExecuteNetShCommand(string.Format(CommandSqlAddWinXp, x));
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Log.Instance.LogIt(e);
            }
        }

        /// <summary>
        /// The fixed names SQLPortTCP and SQLPortUDP let the deletes at the start of SqlServer
        /// remove rules added on an earlier run.
        /// </summary>
        private const string CommandSqlServerDeleteVistaWin7Tcp = "advfirewall firewall delete rule name=SQLPortTCP";
        private const string CommandSqlServerAddVistaWin7Tcp = "advfirewall firewall add rule name=SQLPortTCP dir=in action=allow protocol=TCP localport=1433 remoteip=localsubnet enable=yes";
        private const string CommandSqlServerDeleteVistaWin7Udp = "advfirewall firewall delete rule name=SQLPortUDP";
        private const string CommandSqlServerAddVistaWin7Udp = "advfirewall firewall add rule name=SQLPortUDP dir=in action=allow protocol=UDP localport=1434 remoteip=localsubnet enable=yes";
        
        private const string CommandSqlDeleteVistaWin7 = "advfirewall firewall delete rule name=SqlServer_{0}";
        /// <summary>
        /// {0} is the executable's file name and {1} its full path.
        /// </summary>
        private const string CommandSqlAddVistaWin7 = "advfirewall firewall add rule name=SqlServer_{0} dir=in action=allow program=\"{1}\" enable=yes";
        private const string CommandSqlDeleteWinXp = "firewall delete allowedprogram \"{0}\"";
        private const string CommandSqlAddWinXp = "firewall set allowedprogram \"{0}\" SqlServer  ENABLE";

        /// <summary>
        /// Runs netsh with the given arguments in a hidden window and blocks until it exits. The
        /// exit code and output are not read, so a rejected command shows up only in the log line
        /// written before it runs.
        /// </summary>
        private static void ExecuteNetShCommand(string command)
        {
            try
            {
                Log.Instance.LogIt("Execute NETSH Command={0}", command);
                ProcessStartInfo processStartInfo = new ProcessStartInfo("netsh", command);
                processStartInfo.CreateNoWindow = true;
                processStartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                Process process = Process.Start(processStartInfo);
                // Waiting for exit keeps each delete finished before its matching add starts.
                // Process.Start can return null, which is why the result is checked.
                if (process != null) process.WaitForExit();
            }
            catch (Exception e)
            {
                // A failure to launch netsh is logged and swallowed, and the caller carries on
                // with the next command.
                Log.Instance.LogIt(e);
            }
        }
    }
}

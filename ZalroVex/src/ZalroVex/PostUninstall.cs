/*
 * Removes an installation. When the remove condition is "ALL", selected databases on the local SQL
 * Server instance are backed up or dropped first. Then, but only for an admin-type user or a
 * non-interactive process, it deletes the product's registry key, the install directory and the
 * shared-data directory, and uninstalls the service. Each method logs its entry, and on failure it
 * logs the exception and rethrows it so the caller sees the error. Deleting a directory works
 * bottom-up and keeps going when a single file or folder cannot be removed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceProcess;
using Microsoft.Win32;

namespace ZalroVex
{
    internal class PostUninstall
    {
        /// <summary>
        /// Connection settings shared by every SqlServerTools call in BackupAndDeleteDatabases.
        /// </summary>
        private const string DbInstance = @".\MixLogic";
        private const string DbUserId = "sa";
        private const string DbPassword = "<db-password>";

        public PostUninstall(string targetDir, string removeCondition)
        {
            try
            {
                Log.Instance.LogIt("PostUninstall Target={0} Remove={1}", targetDir, removeCondition);
                
                // The comparison ignores case, so "all" also triggers removal. Any other value,
                // including null, only gets logged.
                if (string.Compare(removeCondition, "ALL", true) == 0)
                {
                    // Runs before the user check below, so databases are removed even when the
                    // rest of the cleanup is skipped.
                    BackupAndDeleteDatabases();

                    if (PreInstall.IsAdminOrSpecialUser || !Environment.UserInteractive)
                    {
                        DeleteRegistryKeys();
                        DeleteDirectory(targetDir);
                        DeleteDirectory(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\MixLogic\MixLogic");
                        // Runs after targetDir has been deleted, so the executable path it
                        // receives points into a directory that is already gone.
                        PreInstall.UnInstallService("MixLogicAppServer", targetDir + @"\shared\MixLogicService.exe"); 
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Instance.LogIt(ex);
                throw;
            }
        }

        internal static void DeleteDirectory(string dir)
        {
            try
            {
                Log.Instance.LogIt("DeleteDirectory Path={0}", dir);
                
                DirectoryInfo di = new DirectoryInfo(dir);
                if (di.Exists)
                {
                    PreInstall.ClearFileAttributes(di);

                    // Depth-first: each subdirectory is emptied and removed before this
                    // directory's own files. An exception that escapes a child call propagates up
                    // through every level.
                    foreach (DirectoryInfo child in di.GetDirectories())
                    {
                        DeleteDirectory(child.FullName);
                    }

                    // A file that fails to delete is logged and skipped, so one locked file does
                    // not stop the rest.
                    foreach (FileInfo fi in di.GetFiles())
                    {
                        try
                        {
                            fi.Delete();
                        }
                        catch (Exception ex)
                        {
                            Log.Instance.LogIt(ex);
                        }
                    }

                    try
                    {
                        // The recursive delete removes whatever the loops left behind. If it
                        // fails, the failure is only logged.
                        di.Delete(true);
                    }
                    catch (Exception ex)
                    {
                        Log.Instance.LogIt(ex);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Instance.LogIt(ex);
                throw;
            }
        }

        private static void DeleteRegistryKeys()
        {
            try
            {
                Log.Instance.LogIt("DeleteRegistryKeys");
                
                RegistryKey hklm = Registry.LocalMachine;
                // CreateSubKey opens Software with write access, which DeleteSubKey needs, and
                // creates the key if it is missing.
                RegistryKey hostKey = hklm.CreateSubKey("Software");
                if (hostKey != null)
                {
                    // The name is checked against the existing subkeys first, so the delete runs
                    // only when the key is present. The loop stops after the first match.
                    foreach (var subKey in hostKey.GetSubKeyNames())
                    {
                        if (string.Compare(subKey, "MixLogicConfig", true) == 0)
                        {
                            hostKey.DeleteSubKey("MixLogicConfig");
                            break;
                        }
                    }

                    hostKey.Close();
                }
            }
            catch (Exception ex)
            {
                Log.Instance.LogIt(ex);
                throw;
            }
        }

        internal static void DeleteRegistryKeysForWorkstation()
        {
            try
            {
                Log.Instance.LogIt("DeleteRegistryKeysForWorkstation");

                RegistryKey hklm = Registry.LocalMachine;
                RegistryKey hostKey = hklm.CreateSubKey("Software");
                if (hostKey != null)
                {
                    // There is no break here, so one pass can remove both the workstation key and
                    // the client key.
                    foreach (var subKey in hostKey.GetSubKeyNames())
                    {
                        if (string.Compare(subKey, "MixLogicConfig_WS", true) == 0)
                            hostKey.DeleteSubKey("MixLogicConfig_WS");
                        
                        if (string.Compare(subKey, "MixLogicConfig_Client", true) == 0)
                            hostKey.DeleteSubKey("MixLogicConfig_Client");
                    }

                    hostKey.Close();
                }
            }
            catch (Exception ex)
            {
                Log.Instance.LogIt(ex);
                throw;
            }
        }

        private static void BackupAndDeleteDatabases()
        {
            try
            {
                Log.Instance.LogIt("BackupAndDeleteDatabases");

                SqlServerTools tools = new SqlServerTools();

                DateTime dt = DateTime.Now;
                // The suffix is year, two-digit month, two-digit day, "_", then the current ticks.
                // Month 3 and day 5 become "03" and "05", and the ticks keep backup names distinct
                // between runs.
                string suffix = dt.Year + dt.Month.ToString().PadLeft(2, '0') + dt.Day.ToString().PadLeft(2, '0') + "_" + dt.Ticks;

                // All the database names are collected into a list before any database is dropped.
                var databases = new List<string>(tools.Databases(DbInstance, DbUserId, DbPassword));
                foreach (var database in databases)
                {
                    // These three are backed up before they are dropped. If a backup throws, its
                    // drop is skipped and the remaining databases are not processed.
                    if (string.Compare(database, "DataStore", true) == 0 || string.Compare(database, "UserData", true) == 0 || string.Compare(database, "AMOwnColorBank", true) == 0)
                    {
                        string saveAs = database + "_" + suffix + ".bak";
                        tools.BackupDatabase(DbInstance, DbUserId, DbPassword, database, saveAs);
                        tools.DropDatabase(DbInstance, DbUserId, DbPassword, database);
                    }
                    else if (string.Compare(database, "Automatchic", true) == 0 || database.ToLower().IndexOf("db20") == 0)
                    {
                        tools.DropDatabase(DbInstance, DbUserId, DbPassword, database);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Instance.LogIt(ex);
                throw;
            }
        }
    }
}

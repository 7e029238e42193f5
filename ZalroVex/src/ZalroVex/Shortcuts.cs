/*
 * Renames the product's shortcut to the translated name after the install and deletes it at the
 * uninstall. Both steps look in the same two places: the common desktop and the JaltaVan folder of
 * the common start menu. The base name depends on whether it is a workstation install. The rename
 * translates through Translator.TX. The uninstall points Translator at the target folder and
 * builds a translator for the language key stored in the registry settings.
 */
using System;
using System.IO;

namespace ZalroVex
{
    /// <summary>
    /// The setup creates the shortcuts with their English names on the common desktop and in the common start menu
    /// folder "JaltaVan". After the install they are renamed to the client's language; the uninstall removes the
    /// renamed ones, which the setup does not know.
    /// </summary>
    internal static class Shortcuts
    {
        private const string StartMenuFolder = "JaltaVan";
        private const string FullWorkstationName = "JaltaVan CR Color Manager";
        private const string WorkstationName = "JaltaVan CR Color Manager Workstation";

        private static string ShortCutName(bool isWorkstationInstall)
        {
            return isWorkstationInstall ? WorkstationName : FullWorkstationName;
        }

        private static string[] Folders
        {
            get
            {
                return new[]
                       {
                           Environment.GetFolderPath(Environment.SpecialFolder.CommonDesktopDirectory),
                           Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonPrograms), StartMenuFolder)
                       };
            }
        }

        internal static void TranslateShortCuts(string target, bool isWorkstationInstall)
        {
            var name = ShortCutName(isWorkstationInstall);
            var translated = Translator.TX.Translate(name);
            Log.Instance.LogIt("TranslateShortCuts Target={0} {1}={2}", target, name, translated);
            // An unchanged name means there is nothing to rename, so neither folder is touched.
            if (translated == name) return;

            foreach (var folder in Folders)
            {
                // Each folder has its own try, so a failure on the desktop is only logged and the
                // start menu shortcut is still renamed.
                try
                {
                    var fi = new FileInfo(Path.Combine(folder, name + ".lnk"));
                    if (!fi.Exists) continue;
                    var newName = Path.Combine(folder, translated + ".lnk");
                    // The old translated shortcut is deleted first because FileInfo.MoveTo throws
                    // when the destination already exists, for example after a repeated install.
                    if (File.Exists(newName)) File.Delete(newName);
                    fi.MoveTo(newName);
                }
                catch (Exception ex)
                {
                    Log.Instance.LogIt(ex);
                }
            }
        }

        internal static void UninstallShortCuts(string target, bool isWorkstationInstall)
        {
            var name = ShortCutName(isWorkstationInstall);
            Log.Instance.LogIt("UninstallShortCuts Target={0} Name={1}", target, name);
            // This is set before the Translator below is created, so that the translations are
            // read from the installed target folder.
            Translator.TranslationsIniDirectory = target;
            var lang = MixLogicSettings.Settings.gs.LanguageKey;
            // With no language key stored, the translated name equals the English one, so the
            // second delete below finds nothing.
            var translated = string.IsNullOrEmpty(lang) ? name : new Translator(lang, false).Translate(name);

            foreach (var folder in Folders)
            {
                // Both names are tried because the shortcut may or may not have been renamed; a
                // missing file is simply skipped.
                foreach (var n in new[] { name, translated })
                {
                    try
                    {
                        var fi = new FileInfo(Path.Combine(folder, n + ".lnk"));
                        if (fi.Exists) fi.Delete();
                    }
                    catch (Exception ex)
                    {
                        Log.Instance.LogIt(ex);
                    }
                }
            }
        }
    }
}

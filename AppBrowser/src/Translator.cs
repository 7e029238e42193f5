/*
 * Loads one language's translations from a tab-separated, UTF-16 Translations.ini next to the
 * executable into a hashtable keyed by normalised English text, and serves lookups through
 * Translate. The shared Tx instance is built for "en-us" in RFC4646 mode on first use unless a
 * caller assigns another. The constructor matches lines on column 0 (RFC4646 code) or column 1
 * (Windows name). If an RFC4646 code matches no line, a second pass matches on the primary subtag
 * alone. Translate falls back to the English input when no entry exists or an error occurs, and
 * keeps {n} placeholders usable by string.Format.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Logger;

namespace AppBrowser
{
    internal class Translator
    {
        /// <summary>
        /// Set from column 1 of each matching line whose column 1 is non-empty, so the last such
        /// line wins. Stays empty if the file is missing or nothing matches.
        /// </summary>
        public string MixitProLanguageName = string.Empty;
        /// <summary>
        /// The actual translation.
        /// </summary>
        public static Translator Tx
        {
            // Builds the default English translator on the first read; assigning a new instance
            // changes the result for all later callers.
            get { return _mTx ?? (_mTx = new Translator("en-us", true)); }
            set { _mTx = value; }
        }
        private static Translator _mTx;
        /// <summary>
        /// Contains all translations.
        /// </summary>
        private readonly Hashtable _languageTrans = new Hashtable();

        /// <summary>
        /// Creates a new translator.
        /// </summary>
        /// <param name="languageIdentifier">Example language code: "fr" or "en-us"</param>
        /// <param name="isRfc4646">The first parameter (languageIdentifier) uses RFC4646 (new) or Windows language code (old)?</param>
        /// <remarks>Could be that the language isn't found, in that case, English will be used.</remarks>
        public Translator(string languageIdentifier, bool isRfc4646)
        {
            try
            {
                Logger.LogNet.Info("Translator Language={0} RFC4646={1}", languageIdentifier, isRfc4646);
                FileInfo fi = new FileInfo(Program.ExeDir + "\\Translations.ini");
                Logger.LogNet.Info("File={0}", fi.FullName);

                if (!fi.Exists)
                {
                    LogNet.Info("Translations File Not Found {0}", fi.FullName);
                    // With no file the table stays empty, so every Translate call returns its
                    // input unchanged.
                    return;
                }

                bool isFound = false;
                using (StreamReader sr = new StreamReader(fi.FullName, Encoding.Unicode))
                {
                    string s;

                    while ((s = sr.ReadLine()) != null)
                    {
                        string[] parts = s.Split('\t');

                        // Lines that do not split into exactly five tab-separated fields are
                        // skipped; column 2 is never read.
                        if (parts.Length == 5)
                        {
                            string oldName = parts[0];
                            string fullName = parts[1];
                            string referenceKey = parts[3];
                            string translation = parts[4];

                            if (isRfc4646)
                            {
                                // Case-insensitive, so a column value "EN-US" matches the
                                // identifier "en-us".
                                if (string.Compare(oldName, languageIdentifier, true) == 0)
                                {
                                    // Only this branch sets isFound, so the subtag fallback below
                                    // can run only in RFC4646 mode.
                                    isFound = true;

                                    if (fullName != string.Empty)
                                    {
                                        MixitProLanguageName = fullName;
                                    }

                                    string key = MakeTranslationReferenceKey(referenceKey);

                                    if (!_languageTrans.ContainsKey(key))
                                    {
                                        _languageTrans.Add(key, translation);
                                    }
                                }
                            }
                            else
                            {
                                // In Windows-name mode the identifier is compared with column 1,
                                // the same column stored as the language name.
                                if (string.Compare(languageIdentifier, fullName, true) == 0)
                                {
                                    if (fullName != string.Empty)
                                    {
                                        MixitProLanguageName = fullName;
                                    }

                                    string key = MakeTranslationReferenceKey(referenceKey);

                                    if (!_languageTrans.ContainsKey(key))
                                    {
                                        _languageTrans.Add(key, translation);
                                    }
                                }
                            }
                        }
                    }
                }

                // Not found, check if it's a language global 
                if (!isFound & isRfc4646)
                {
                    // Runs only when no line matched exactly, for example "fr-ca" becomes "fr" and
                    // then matches lines whose column 0 is "fr-fr" or "fr". Entries from every
                    // such regional variant are merged, with the first line per key winning.
                    languageIdentifier = languageIdentifier.Split('-')[0];

                    using (StreamReader sr = new StreamReader(fi.FullName, Encoding.Unicode))
                    {
                        string s;

                        while ((s = sr.ReadLine()) != null)
                        {
                            string[] parts = s.Split('\t');

                            if (parts.Length == 5)
                            {
                                string oldName = parts[0].Split('-')[0];
                                string fullName = parts[1];
                                string referenceKey = parts[3];
                                string translation = parts[4];

                                if (string.Compare(oldName, languageIdentifier, true) == 0)
                                {
                                    if (fullName != string.Empty)
                                    {
                                        MixitProLanguageName = fullName;
                                    }

                                    string key = MakeTranslationReferenceKey(referenceKey);

                                    if (!_languageTrans.ContainsKey(key))
                                    {
                                        _languageTrans.Add(key, translation);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An error ends loading, but entries already added stay available.
                LogNet.Exception(ex);
            }
        }

        /// <summary>
        /// Translates an item.
        /// </summary>
        /// <param name="actual">English text that will be translated.</param>
        /// <returns>The translated item.</returns>
        public string Translate(string actual)
        {
            try
            {
                string translated = MTranslate(actual);

                // Placeholder repair runs only if the English text contains "{0}" and a different
                // translation was found.
                if (actual.IndexOf("{0}") >= 0 && translated != actual)
                {
                    int p = 0;

                    // Walks indexes 0, 1, 2… while the English text contains "{p}". It stops at
                    // the first gap, so "{0} {2}" handles only {0}. A placeholder missing from the
                    // translation is appended to its end, then each one is hidden as "~~p~~".
                    while (true)
                    {
                        string findPattern = "{" + p + "}";

                        if (actual.IndexOf(findPattern) < 0) break;

                        if (translated.IndexOf(findPattern) < 0)
                        {
                            translated += findPattern;
                        }

                        translated = translated.Replace("{" + p + "}", "~~" + p + "~~");
                        p++;
                    }

                    if (p > 0)
                    {
                        // Doubles every remaining brace so string.Format reads it literally, then
                        // restores the hidden placeholders. Example: "~~0~~ Dateien {x}" becomes
                        // "~~0~~ Dateien {{x}}" and then "{0} Dateien {{x}}".
                        translated = translated.Replace("{", "{{");
                        translated = translated.Replace("}", "}}");
                        
                        for (int i = 0; i < p; i++)
                        {
                            translated = translated.Replace("~~" + i + "~~", "{" + i + "}");
                        }
                    }
                }

                return translated;

            }
            catch (Exception ex) { LogNet.Exception(ex); }

            // Reached only after an exception; the English input is returned.
            return actual;
        }

        private string MTranslate(string actual)
        {
            // Text that is empty after trimming and after removing spaces, dots and double quotes
            // is returned as is, without a lookup.
            if (actual.Trim().Replace(" ", "").Replace(".", "").Replace("\"", "") == "") return actual;

            string key = MakeTranslationReferenceKey(actual);

            if (_languageTrans.ContainsKey(key))
            {
                var val = _languageTrans[key] as string;
                // An empty or whitespace-only translation counts as missing, so the English text
                // is used.
                if (val != null && val.Trim().Length > 0)
                {
                    // The file stores line breaks as the two-character sequences backslash-r and
                    // backslash-n; these become real control characters here.
                    return val.Replace("\\r", "\r").Replace("\\n", "\n");
                }
            }
            return actual; // use English translation because we don't want to translate it
        }

        /// <summary>
        /// Removed all special characters, white-spaces, makes uppercase and trim.
        /// </summary>
        /// <param name="t">Pattern to sanitize.</param>
        /// <returns>Sanitized pattern.</returns>
        private static string MakeTranslationReferenceKey(string t)
        {
            // Example: "Open file." becomes "OPENFILE". Real CR and LF turn into the text "\R" and
            // "\N", so a key written in the file with "\r\n" escapes matches multi-line English
            // text after both are uppercased.
            t = t.Replace(" ", "").Replace(".", "").Replace("\"", "").Replace(",", "").Replace("\r", "\\R").Replace("\n", "\\N");

            return t.ToUpper().Trim();
        }

        /// <summary>
        /// Contains list of items that weren't translated.
        /// </summary>
        private static readonly List<string> NotTranslated = new List<string>();

        /// <summary>
        /// Contains list of items that weren't translated.
        /// </summary>
        private static readonly List<string> NotTranslatedXml = new List<string>();
    }
}

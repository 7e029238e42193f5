/*
 * Loads the translations for one language from Translations.ini next to the exe. The file is
 * tab-separated UTF-16. Entries go into a hashtable keyed by a normalized form of the reference
 * text, and Translate looks strings up at run time. In RFC 4646 mode rows match on the language
 * code, falling back to the part before "-". Otherwise rows match on the language name. Translate
 * keeps {n} placeholders intact for string.Format. TX creates an en-us instance on first use
 * unless Program has already assigned one.
 */
namespace WSLauncher
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;

    internal class Translator
    {
        private static Translator _mTx;
        /// <summary>
        /// Set from column 1 of the last matching row whose name is not empty.
        /// </summary>
        public string MixitProLanguageName = string.Empty;
        /// <summary>
        /// Keys come from MakeTranslationReferenceKey, and the first row read for a key wins.
        /// </summary>
        private readonly Hashtable _languageTrans = new Hashtable();
        private static readonly List<string> NotTranslated = new List<string>();
        private static readonly List<string> NotTranslatedXml = new List<string>();

        public static Translator TX
        {
            // Lazily creates an en-us translator if none was assigned.
            get { return _mTx ?? (_mTx = new Translator("en-us", true)); }
            set { _mTx = value; }
        }

        public Translator(string languageIdentifier, bool isRfc4646)
        {
            try
            {
                Logger.LogNet.Info("Translator Language={0} RFC4646={1}", languageIdentifier, isRfc4646);
                var translatedFileInfo = new FileInfo(Program.ExeDir + "\\Translations.ini");
                Logger.LogNet.Info("File={0}", translatedFileInfo.FullName);
                if (!translatedFileInfo.Exists)
                {
                    Logger.LogNet.Info("Translations File Not Found {0}", translatedFileInfo.FullName);
                    // With no file the table stays empty, and Translate returns every string
                    // unchanged.
                    return;
                }
                var bFound = false;
                // Encoding.Unicode reads the file as UTF-16 little-endian.
                using (var sr = new StreamReader(translatedFileInfo.FullName, System.Text.Encoding.Unicode))
                {
                    string input;
                    while ((input = sr.ReadLine()) != null)
                    {
                        // Columns are code, language name, English, reference key and translation.
                        // Lines with any other count are skipped.
                        var sfs = input.Split('\t');
                        if (sfs.Length != 5)
                            continue;
                        var sLanguagecode = sfs[0];
                        var sLanguage = sfs[1];
                        // sfs[2] english not used
                        var sRefKey = sfs[3];
                        var sTranslation = sfs[4];
                        if (isRfc4646)
                        {
                            if (string.Compare(sLanguagecode, languageIdentifier, true) == 0)
                            {
                                bFound = true;
                                if (sLanguage != string.Empty)
                                    MixitProLanguageName = sLanguage;
                                var tKey = MakeTranslationReferenceKey(sRefKey);
                                if (!_languageTrans.ContainsKey(tKey))
                                    _languageTrans.Add(tKey, sTranslation);
                            }
                        }
                        else
                        {
                            // Name matches do not set bFound, so this mode never uses the fallback
                            // pass.
                            if (string.Compare(languageIdentifier, sLanguage, true) == 0)
                            {
                                if (sLanguage != string.Empty)
                                    MixitProLanguageName = sLanguage;
                                var tKey = MakeTranslationReferenceKey(sRefKey);
                                if (!_languageTrans.ContainsKey(tKey))
                                    _languageTrans.Add(tKey, sTranslation);
                            }
                        }
                    }
                }

                // The second pass runs only in RFC 4646 mode when no row matched the full tag.
                if (bFound || (!isRfc4646)) return;

                //find just first part of code
                languageIdentifier = languageIdentifier.Split('-')[0];
                // For "fr-CA" with no exact rows, any row whose code starts with "fr", such as
                // "fr-FR", matches. When several variants exist, the first row per key in file
                // order wins.
                using (var sr = new StreamReader(translatedFileInfo.FullName, System.Text.Encoding.Unicode))
                {
                    string input;
                    while ((input = sr.ReadLine()) != null)
                    {
                        var sfs = input.Split('\t');
                        if (sfs.Length != 5)
                            continue;
                        var sLanguage = sfs[0].Split('-')[0];
                        var sLanguage2 = sfs[1];
                        // sfs[2] english not used
                        var sRefKey = sfs[3];
                        var sTranslation = sfs[4];
                        if (string.Compare(sLanguage, languageIdentifier, true) != 0)
                            continue;
                        if (sLanguage2 != string.Empty)
                            MixitProLanguageName = sLanguage2;
                        var tKey = MakeTranslationReferenceKey(sRefKey);
                        if (!_languageTrans.ContainsKey(tKey))
                            _languageTrans.Add(tKey, sTranslation);
                    }
                }
            }
            catch (Exception e)
            {
                // Errors are logged, and whatever was loaded before the error stays usable.
                Logger.LogNet.Exception(e);
            }
        }

        /// <summary>
        /// When the source contains "{0}" and a translation was found, the placeholders are
        /// protected. They are swapped to "~~n~~", the remaining braces are doubled, and then they
        /// are swapped back. For example, source "Saved {0}" with translation "Saved {x}" becomes
        /// "Saved {{x}}{0}", because a missing placeholder is appended. Numbering stops at the
        /// first index absent from the source.
        /// </summary>
        public string Translate(string actual)
        {
            try
            {
                var s = MTranslate(actual);
                if (actual.IndexOf("{0}") >= 0 && s != actual)
                {
                    var i = 0;
                    for (;; ++i)
                    {
                        var key = "{" + i + "}";
                        if (actual.IndexOf(key) < 0) break;
                        if (s.IndexOf(key) < 0)
                            s += key;
                        s = s.Replace("{" + i + "}", "~~" + i + "~~");
                    }
                    if (i > 0)
                    {
                        s = s.Replace("{", "{{");
                        s = s.Replace("}", "}}");
                        for (var j = 0; j < i; ++j)
                            s = s.Replace("~~" + j + "~~", "{" + j + "}");
                    }
                }
                return s;
            }
            catch (Exception e)
            {
                Logger.LogNet.Exception(e);
            }
            // Reached only when an exception occurred; the source text is returned.
            return actual;
        }

        /// <summary>
        /// Text made only of spaces, dots and quotes is returned unchanged. An empty or whitespace
        /// translation also falls back to the source. Literal "\r" and "\n" sequences in the file
        /// become real line breaks.
        /// </summary>
        private string MTranslate(string actual)
        {
            var sv = actual.Trim();
            sv = sv.Replace(" ", "");
            sv = sv.Replace(".", "");
            sv = sv.Replace("\"", "");
            if (sv == string.Empty) return actual;
            var key = MakeTranslationReferenceKey(actual);
            if (!_languageTrans.ContainsKey(key)) return actual;
            const string newLine = "\\n";
            const string newLine2 = "\\r";
            if ((_languageTrans[key] as string != null) && ((_languageTrans[key] as string).Trim().Length > 0))
            {
                return ((string)_languageTrans[key]).Replace(newLine2, "\r").Replace(newLine, "\n");
            }

            return actual;
        }

        /// <summary>
        /// For example, "Hello, World.\n" becomes "HELLOWORLD\N". Because upper-casing happens
        /// after the newline replacement, a file key written as "\n" and a real newline in the
        /// source give the same key.
        /// </summary>
        private static string MakeTranslationReferenceKey(string t)
        {
            t = t.Replace(" ", "");
            t = t.Replace(".", "");
            t = t.Replace("\"", "");
            t = t.Replace(",", "");
            t = t.Replace("\r", "\\R");
            t = t.Replace("\n", "\\N");
            return (t.ToUpper()).Trim();
        }
    }
}

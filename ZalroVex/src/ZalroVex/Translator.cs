/*
 * Loads one language's translations from the tab-separated, UTF-16 Translations.ini file in
 * TranslationsIniDirectory and translates source strings by looking them up under a normalised
 * key. The constructor picks rows either by RFC 4646 tag or by language name. In tag mode, if no
 * row matches exactly, it makes a second pass on the primary subtag. Translate gets the raw text
 * from MTranslate and then re-escapes braces so the result can still be passed to string.Format
 * with the caller's placeholders. TranslationsIniDirectory must be set before the first
 * constructor call, including the lazy "en-US" one made by TX.
 */
using System;
using System.Configuration.Install;
using System.IO;
using System.Text;
using Microsoft.Win32;
using System.Collections;

namespace ZalroVex
{
	internal class Translator
	{
        internal static string TranslationsIniDirectory = string.Empty;
        private static Translator _mTx;

        internal static Translator TX
        {
            get {
                // If the constructor throws, _mTx stays null, so the next read of TX tries the
                // load again.
                return _mTx ?? (_mTx = new Translator("en-US", true));
            }
            set {
                _mTx = value;
            }
        }
        public string MixitProLanguageName = string.Empty;
	    public string RfcCode = string.Empty; 
		private readonly Hashtable _languageTrans = new Hashtable();

		public Translator(string languageIdentifier, bool isRfc4646)
		{
		    try {
                Log.Instance.LogIt("Translator Language={0} RFC4646={1}", languageIdentifier, isRfc4646);

		        // If the file is missing, the table stays empty and Translate returns every input
		        // unchanged.
		        var file = new FileInfo(TranslationsIniDirectory + "\\Translations.ini");
                Log.Instance.LogIt("File={0}", file.FullName);

		        if (!file.Exists)
                {
                    Log.Instance.LogIt("Translations File Not Found {0}", file.FullName);
                    return;
                }

			    var found = false;
			    using (StreamReader sr = new StreamReader(file.FullName, Encoding.Unicode))
			    {
			        string currentLine;
			        while ((currentLine = sr.ReadLine()) != null)
			        {
			            var tokens = currentLine.Split('\t');
			            // Only rows with exactly five tab-separated fields count, so a header line
			            // or a translation that contains a tab is skipped.
			            if (tokens.Length != 5)
			            {
			                continue;
			            }
			            var rfcTag = tokens[0];
			            var mixitProName = tokens[1];
			            var tradosName = tokens[2];
			            var reference = tokens[3];
			            var trans = tokens[4];

			            if (isRfc4646)
			            {
			                // The tag must match exactly, ignoring case. Only this branch sets
			                // found, which is what suppresses the fallback pass below.
			                if (String.Compare(rfcTag, languageIdentifier, true) == 0)
			                {
			                    found = true;
			                    RfcCode = rfcTag;
			                    if (mixitProName != string.Empty)
			                    {
			                        MixitProLanguageName = mixitProName;
			                    }
			                    string k = MakeTranslationReferenceKey(reference);
			                    // The first row for a key wins. Later rows whose reference differs
			                    // only in spaces, dots, quotes, commas or case map to the same key
			                    // and are ignored.
			                    if (!_languageTrans.ContainsKey(k))
			                    {
			                        _languageTrans.Add(k, trans);
			                    }
			                }
			            }
			            else
			            {
			                if (String.Compare(languageIdentifier, mixitProName, true) == 0)
			                {
			                    if (mixitProName != string.Empty)
			                    {
			                        MixitProLanguageName = mixitProName;
			                    }
			                    RfcCode = rfcTag;
			                    string k = MakeTranslationReferenceKey(reference);
			                    if (!_languageTrans.ContainsKey(k))
			                    {
			                        _languageTrans.Add(k, trans);
			                    }
			                }
			            }
			        }
			    }
			    // The fallback runs only in tag mode when no exact tag matched; name mode never
			    // falls back.
			    if (found || !isRfc4646) return;

                // For example, "de-AT" becomes "de". Every row tagged de-DE, de-CH and so on is
                // then merged in file order, and RfcCode ends up as just "de".
                languageIdentifier = languageIdentifier.Split('-')[0];
			    using (StreamReader sr = new StreamReader(file.FullName, Encoding.Unicode))
			    {
			        string currentLine;
			        while ((currentLine = sr.ReadLine()) != null)
			        {
			            var tokens = currentLine.Split('\t');
			            if (tokens.Length != 5)
			            {
			                continue;
			            }
			            var rfcTag = tokens[0].Split('-')[0];
			            var mixitProName = tokens[1];
			            var tradosName = tokens[2];
			            var reference = tokens[3];
			            var trans = tokens[4];

			            if (String.Compare(rfcTag, languageIdentifier, true) == 0)
			            {
			                if (mixitProName != string.Empty)
			                {
			                    MixitProLanguageName = mixitProName;
			                }
			                RfcCode = rfcTag;
			                string k = MakeTranslationReferenceKey(reference);
			                if (!_languageTrans.ContainsKey(k))
			                {
			                    _languageTrans.Add(k, trans);
			                }
			            }
			        }
			    }
			}
			catch (Exception e)
			{
				Log.Instance.LogIt(e);
				// The error is logged and rethrown, so a malformed file makes construction fail
				// rather than yielding a partial translator.
				throw;
			}
		}

		public string Translate(string actual)
		{
			string trans;
            try
            {
                trans = MTranslate(actual);

                // Placeholder handling runs only when the source contains "{0}" and a translation
                // was found. A source using only "{1}" skips it, and so does a lookup miss, where
                // MTranslate hands back the source string itself.
                if (actual.IndexOf("{0}") >= 0 && trans != actual)
                {
                    //We have index arguments in the code and the ini file

                    //First I need to know how many arguments we have in the code.
                    var count = 0;
                    // The count stops at the first missing index, so "{0} and {2}" counts 1 and
                    // "{2}" is left as it stands.
                    for (; ; count++)
                    {
                        var k = "{" + count + "}";
                        if (actual.IndexOf(k) >= 0)
                        {
                            if (trans.IndexOf(k) < 0)
                            {
                                //The translator forgot the index, lets stick it on the end.
                                trans += k;
                            }
                            // Placeholders are shielded as ~~n~~ so the brace doubling below does
                            // not escape them.
                            trans = trans.Replace("{" + count + "}", "~~" + count + "~~");
                        }
                        else
                        {
                            break;
                        }
                    }

                    if (count > 0)
                    {
                        //The string arguments are now marked ~~0~~ or whatever how many there are.
                        //Now to put the { } on them...
                        //But first mark all { } as such...
                        trans = trans.Replace("{", "{{").Replace("}", "}}");

                        //Then replace them out...
                        for (var i = 0; i < count; i++)
                        {
                            trans = trans.Replace("~~" + i + "~~", "{" + i + "}");
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Log.Instance.LogIt(e);
                // Any failure, including a null argument (which throws on Trim), falls back to
                // returning the argument as given.
                trans = actual;
            }
			return trans;
		}

		private string MTranslate(string actual)
		{
            // Input made only of spaces, dots and quotes, such as "..." or "  ", is returned
            // without a lookup.
            var clean = actual.Trim().Replace(" ", "").Replace(".", "").Replace("\"", "");
			if (clean == "")
			{
				return actual;
			}

			var refKey = MakeTranslationReferenceKey(actual);

            if (_languageTrans.ContainsKey(refKey))
            {
                // A blank translation counts as missing and the source text is used. The
                // two-character sequences \r and \n written in the file become real line breaks.
                if (_languageTrans[refKey] is string && ((string)_languageTrans[refKey]).Trim().Length > 0)
                    return ((string)_languageTrans[refKey]).Replace(@"\r", "\r").Replace(@"\n", "\n");
            }

            return actual;
		}

		private static string MakeTranslationReferenceKey(string t)
		{
            // For example, "Save file, now." becomes the key "SAVEFILENOW". Sources and file
            // references that differ only in punctuation or case therefore share one entry.
            t = t.Replace(" ", "").Replace(".", "").Replace("\"", "").Replace(",", ""); //for older translated languages
			return t.ToUpper().Trim();
		}
	}
}

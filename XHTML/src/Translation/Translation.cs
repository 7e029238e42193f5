using System;

namespace Translation
{
    public class trx
    {
        /// <summary>
        /// Stays untranslated; each ToString call repeats the lookup, so it follows the translator
        /// current at that moment.
        /// </summary>
        private readonly string _english = string.Empty;

        public trx(string t)
        {
            _english = t;
        }

        public override string ToString()
        {
            return Translator.CurrentTranslator.GetTrx(_english);
        }
        public static implicit operator trx(string s) 
        { 
           return new trx(s); 
        }
        public static implicit operator string(trx t) 
        { 
            return t.ToString();
        }
    }

    public class strx
    {
        private readonly string _english = string.Empty;

        public strx(string t)
        {
            _english = t;
        }

        public override string ToString()
        {
            string trans = Translator.CurrentTranslator.GetTrx(_english).Replace("'", "\\u0027").Replace("\"", "\\u0022");

            // Only do this test if it looks like the translation has unicode code points
            if (trans.IndexOf("\\u") >= 0)
            {
                int x = trans.IndexOf("\\u");
                while (true)
                {
                    for (int i = 2; i <= 5; i++)
                    {
                        if (x + i >= trans.Length || !((trans[x + i] >= '0' && trans[x + i] <= '9') || (char.ToLower(trans[x + i]) >= 'a' && char.ToLower(trans[x + i]) <= 'f')))
                        {
                            // this is not a valid unicode escape, so drop the \u
                            trans = trans.Substring(0, x) + trans.Substring(x + 2);
                            // Setting -1 makes the next IndexOf restart from the beginning of the
                            // shortened string.
                            x = -1;
                            break;
                        }
                    }
                    x = trans.IndexOf("\\u", x + 1);
                    if (x < 0)
                    {
                        break;
                    }
                }
            }
            return trans;
        }

        public static implicit operator strx(string s)
        {
            return new strx(s);
        }
        public static implicit operator string(strx t)
        {
            return t.ToString();
        }
    }

    public static class TranslationExtensions
    {
        /// <summary>
        /// Translates immediately, unlike the wrapper classes, which defer the lookup.
        /// </summary>
        public static string trx(this string english)
        {
            return Translator.CurrentTranslator.GetTrx(english);
        }
    }
}

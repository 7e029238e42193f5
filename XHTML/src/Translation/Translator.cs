/*
 * Translates English UI text through tables of normalized keys, one table per TranslationContext.
 * A stack of contexts chooses which table is searched first. Static Trx goes through a translator
 * held per thread, which callers can set from GetTranslator. GetTrx looks text up through MGetTrx,
 * then rebuilds the placeholders of texts containing {0}. Tables are added with
 * AddTranslationContext and pruned with UseOnlyTheseContexts or ClearTranslationContexts.
 */
using System;

namespace Translation
{
    [Serializable]
    public class Translator
    {
        public delegate Translator OnRequestTranslator(string languagename);
        /// <summary>
        /// GetTranslator calls this, with the name lower-cased, for languages not in Translators.
        /// It locks on the delegate object while calling.
        /// </summary>
        public static OnRequestTranslator RequestTranslator = null;

        /// <summary>
        /// Keys are compared by reference, since TranslationContext does not override equality.
        /// Lookups by the current context compare the dotted text instead.
        /// </summary>
        private System.Collections.Generic.Dictionary<TranslationContext, System.Collections.Hashtable> _contexts = new System.Collections.Generic.Dictionary<TranslationContext, System.Collections.Hashtable>();
        
        private static readonly System.Collections.Generic.Dictionary<string, Translator> Translators = new System.Collections.Generic.Dictionary<string, Translator>();
        private readonly Properties _property = new Properties();
        [Serializable]
        private class Properties
        {
            /// <summary>
            /// Reading gives the top of the stack, or null when the stack is empty. Assigning
            /// pushes rather than replaces, so each assignment through Context needs a matching
            /// PopTranslationContext to undo it.
            /// </summary>
            public TranslationContext TranslationContext { 
                get
                {
                    if (TranslationContextStack.Count>0)
                        return TranslationContextStack.Peek();
                    return null;
                }
                set
                {
                    TranslationContextStack.Push(value);
                }
            }
            public readonly System.Collections.Generic.Stack<TranslationContext> TranslationContextStack = new System.Collections.Generic.Stack<TranslationContext>();        
        }

        /// <summary>
        /// Each thread gets its own translator, created empty on the first read when none was set.
        /// </summary>
        [ThreadStatic]
        static Translator _currentTranslator;
        public static Translator CurrentTranslator
        {
            get
            {
                return _currentTranslator ?? (_currentTranslator = new Translator());
            }
            set
            {
                _currentTranslator = value;
            }
        }

        public void UseOnlyTheseContexts(params TranslationContext[] contexts)
        {
            var rt = new System.Collections.ArrayList();
            foreach (var rem in _contexts.Keys)
            {
                var add = true;
                foreach (var newco in contexts)
                {
                    // Matching is by dotted text, ignoring case, so a passed context keeps any
                    // table whose key prints the same, even if it is a different object.
                    if (string.Compare(newco.ToString(), rem.ToString(), true) == 0)
                    {
                        add = false;
                        break;
                    }
                }
                if (add)
                {
                    rt.Add(rem);
                }
            }

            foreach (TranslationContext t in rt)
            {
                _contexts.Remove(t);
            }
        }

        public static string Trx(string english)
        {
            return CurrentTranslator.GetTrx(english);
        }

        public static string Strx(string english)
        {
            return new strx(english).ToString();
        }

        public static Translator GetTranslator(string languageName)
        {
            if (Translators.ContainsKey(languageName.ToLower()))
            {
               return Translators[languageName.ToLower()];
            }

            if (RequestTranslator != null)
            {
                lock (RequestTranslator)
                {
                    var t = RequestTranslator(languageName.ToLower());
                    if (t != null)
                        return t;
                }
            }

            // When no translator is stored or supplied, an empty one comes back, and it returns
            // every text unchanged.
            return new Translator();
        }

        public TranslationContext Context
        {
            set
            {
                _property.TranslationContext = value;
            }
        }

        public void PopTranslationContext()
        {
            // The bottom context is never popped, so once a context has been set, one always stays
            // current.
            if (_property.TranslationContextStack.Count > 1) {
                _property.TranslationContextStack.Pop();
            }            
        }

        public void PushTranslationContext(TranslationContext context)
        {
            _property.TranslationContextStack.Push(context);
        }

        public void ClearTranslationContexts()
        {
         _contexts = new System.Collections.Generic.Dictionary<TranslationContext, System.Collections.Hashtable>();   
        }

        public void AddTranslationContext(TranslationContext tc, System.Collections.Hashtable ht)
        {
            // ContainsKey finds only this same object, so a different object with the same dotted
            // text is added as a second key.
            if (_contexts.ContainsKey(tc))
            {
                _contexts.Remove(tc);
            }
            _contexts.Add(tc, ht);
        }

        private string MGetTrx(string actual)
        {
            // Keys are normalized by trimming, removing spaces, dots and double quotes, and
            // lower-casing, so " Save File. " becomes "savefile". Blank text, or text made only of
            // those characters, comes back unchanged.
            if (actual.Trim().Length == 0) return actual;
            var actualadj = actual.Trim().Replace(" ", string.Empty).Replace(".", string.Empty).Replace("\"",string.Empty);
            if (actualadj.Equals(string.Empty)) return actual;

            System.Collections.Hashtable ht = null;

            var actuallower = actualadj.ToLower();

            // The table whose key prints like the current context, ignoring case, is searched
            // first. On a miss, every table is searched in dictionary order and the first hit
            // wins.
            if (_property.TranslationContext !=null)
            {
                foreach (var tc in _contexts.Keys)
                {
                    if (string.Compare(tc.ToString(), _property.TranslationContext.ToString(), true) == 0)
                    {
                        ht = _contexts[tc];
                        break;
                    }
                }
            }

            if (ht != null)
            {
                // Found the hashtable that corresponds to the string in trcontext
                // Look for the actual string in the hashtable that corrsponds to the current context.
                if (ht.ContainsKey(actuallower))
                {
                    return ht[actuallower].ToString();
                }

                // Didn't find actual string in context, look through all other hashtables.
                foreach (var tc in _contexts.Keys)
                {
                    if (_contexts[tc].ContainsKey(actuallower))
                    {
                        return _contexts[tc][actuallower].ToString();
                    }
                }

                ht = null;
            }
            else
            {
                // Didn't find the right hashtable or context to look for translations.
                // As a last resort look through all to try to find the string.
                foreach (var tc in _contexts.Keys)
                {
                    if (_contexts[tc].ContainsKey(actuallower))
                    {
                        return _contexts[tc][actuallower].ToString();
                    }
                }
            }

            if (ht == null)
            {
                foreach (var tc in _contexts.Keys)
                {
                    ht = _contexts[tc];
                    if (ht.ContainsKey(actuallower))
                    {
                        return ht[actuallower].ToString();
                    }
                }
            }

            // Never found it, return actual string.
            return actual;
        }

        public string GetTrx(string actual)
        {
            var tret = MGetTrx(actual);
            if (actual.IndexOf("{0}") >= 0 && tret != actual)
            {
                // there are params in the string.
                var ix = 0;
                while (true)
                {
                    // look for replacement tokens.
                    var tok = "{" + ix + "}";

                    // Indexes are taken in sequence from 0 and stop at the first one missing from
                    // the English text. So with {0} and {2} but no {1}, {2} is escaped below as
                    // literal text.
                    if (actual.IndexOf(tok) >= 0)
                    {
                        if (tret.IndexOf(tok) < 0)
                        {
                            // translation doesn't have the token in it add it.
                            tret += tok;
                        }
                        // Tokens are parked as ~~n~~ so that the brace doubling below leaves them
                        // alone.
                        tret = tret.Replace("{" + ix + "}", "~~" + ix + "~~");
                        ix += 1;
                    }
                    else
                    {
                        break;
                    }
                }
                
                // Worked example: English "Item {0} of {1}" with translation "Artikel {0} {x}"
                // becomes "Artikel ~~0~~ {x}~~1~~" and then "Artikel {0} {{x}}{1}". The missing
                // {1} is appended, and other braces become literal in composite formatting.
                if (ix>0)
                {
                    // replace all '{' '}' with '{{' '}} so we can preform the name substitution
                    tret = tret.Replace("{", "{{").Replace("}", "}}");

                    // replace back the substitute tokens.
                    for (var i = 0; i < ix; i++)
                    {
                        tret = tret.Replace("~~" + i + "~~", "{" + i + "}");
                    }
                }
            }

            return tret;
        }
    }
}

using System;

namespace ColorDB {
    public class Globals {
        /// <summary>
        /// Each thread gets its own copy; the initializer runs only for the first thread, so other
        /// threads start with null until they assign it.
        /// </summary>
        [ThreadStatic]
        public static string ConnectionString = string.Empty;

        /// <summary>
        /// Always false and the setter is ignored, so SimpleQuery never uses the cache.
        /// </summary>
        public static bool UseCache {
            get { return false; }
            set { }
        }


    }
}

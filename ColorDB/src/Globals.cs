using System;

namespace ColorDB {
    public class Globals {
        /// <summary>
        /// Each thread gets its own copy; the initializer runs only for the first thread, so other
        /// threads start with null until they assign it. Reached through a property because Mono
        /// runs the static initializer on the first method call, not on a write of a ThreadStatic
        /// field, so a value a thread assigned before that call (the network scale threads) would
        /// be replaced by the initializer's.
        /// </summary>
        [ThreadStatic]
        private static string _connectionString = string.Empty;

        public static string ConnectionString {
            get { return _connectionString; }
            set { _connectionString = value; }
        }

        /// <summary>
        /// Always false and the setter is ignored, so SimpleQuery never uses the cache.
        /// </summary>
        public static bool UseCache {
            get { return false; }
            set { }
        }


    }
}

/*
 * Compares doubles with a fixed tolerance, so values closer than MaxDelta count as equal.
 */
using System;

namespace SELROTEC.Automatchic.Colorimetrics.Engine {
    public static class ComparisonMath {
        /// <summary>
        /// Precision is a const, so it is 6 here even though it is declared below; MaxDelta = 0.5 *
        /// 10^-6 = 0.0000005. Example: 1.0000004 equals 1.0, while 1.000001 is larger.
        /// </summary>
        private readonly static Double MaxDelta = 0.5 * Math.Pow(10, -Precision);
        private const Int32 Precision = 6;

        public static Boolean IsLargerThan(Double value, Double compareTo) {
            return (value - compareTo) > MaxDelta;
        }

        public static Boolean IsLessThan(Double value, Double compareTo) {
            return (value - compareTo) < MaxDelta * -1;
        }

        public static Boolean IsEqual(Double value, Double compareTo) {
            return Math.Abs(value - compareTo) < MaxDelta;
        }

        public static Boolean IsLargerEqualThan(Double value, Double compareTo) {
            return (value - compareTo) >= MaxDelta * -1;
        }

        public static Boolean IsLessEqualThan(Double value, Double compareTo) {
            return (value - compareTo) <= MaxDelta;
        }
    }
}

using System;

namespace SELROTEC.TCC.Engines.Rendering {
	/// <summary>
	/// Mersenne twist pseudo random generator
	/// Very useful if not highest numbercrunching accuracy is required. 
	/// </summary>
	/// <remarks />
	public class RandomMT {
		private const int N = 624;
		private const int M = 397;
		private const uint maskL = 0x7FFFFFFF;
		private const uint maskH = 0x80000000;
		private const uint magic = 0x9908b0df;
		private const double norm = 65536.0 * 65536.0;
		private uint[] buffer = new uint[N];
		private int index = 0;

		/// <summary>
		/// Default Constructor
		/// Seed is taken from the system clock
		/// </summary>
		/// <remarks />
		public RandomMT() : this((uint)(DateTime.Now.Ticks & 0x00000000FFFFFFFF)) { }

		/// <summary>
		/// Creates a new <see cref="RandomMT"/> using the specified seed.
		/// </summary>
		/// <param name="Seed">The seed of the generator.</param>
		/// <remarks />
		public RandomMT(UInt32 Seed) {
			// Element 0 is the seed itself, and every later element is derived only from the one
			// before it, so equal seeds always reproduce the same sequence.
			buffer[0] = Seed;
			// set the seeding
			for (int i = 1; i < N; i++) {
				// The product overflows and wraps modulo 2^32 in the unchecked uint arithmetic,
				// which the recurrence relies on.
				buffer[i] = (UInt32)((1812433253 * (buffer[i - 1] ^ (buffer[i - 1] >> 30)) + i));
			}
			// mark the buffer as used up so the first read generates it
			index = N;
		}

		/// <summary>
		/// Provides a random integer number.
		/// Min=0 Max=2147483647
		/// 
		/// </summary>
		/// <returns>
		/// integer number between (inclusive)0 and(inclusive) <c>0x7fffffff</c>
		/// </returns>
		/// <remarks />
		public int Next() {
			// The index reaches N once all 624 words are used, so the whole buffer is regenerated
			// in one go and not word by word.
			if (index == N) {
				// Generate
				fill();
			}
			// Masking off the top bit keeps the value a non-negative int, so Next never returns a
			// negative number.
			return (int)(buffer[index++] & 0x7fffffff);
		}

		/// <summary>
		/// Provides a random integer number
		/// </summary>
		/// <param name="maxValue">The largest allowable value</param>
		/// <returns>
		/// integer number between(inclusive) 0 and (exclusive) maxValue
		/// </returns>
		public int Next(int maxValue) {
			if (maxValue < 0) {
				throw new ArgumentOutOfRangeException("maxValue", String.Format("maxValue({0}) must equal or exceed zero.",maxValue));
			}
			if (maxValue == 0) {
				return 0;
			}
			// Zero is handled above because modulo zero would throw. The modulo gives a small bias
			// towards low values when maxValue does not divide 2^31.
			return Next() % maxValue;
		}

		/// <summary>
		/// Provides a random floating-point number
		/// </summary>
		/// <param name="min">Minimum value</param>
		/// <param name="range">Range of the values</param>
		/// <returns>double floating point number between min and min+range</returns>
		public double NextDouble(double min, double range) {
			if (index == N) {
				// Generate
				fill();
			}
			// Adding 0.5 before dividing by 2^32 keeps the result strictly inside the range, so it
			// never equals min or min + range.
			return min + range * ((double)(buffer[index++] & 0x00000000ffffffff) + 0.5) / norm;
		}
		
		/// <summary>
		/// Fills the <see cref="buffer"/>.
		/// </summary>
		/// <remarks />
		private void fill() {
			uint y;
			uint k = 0;
			// Reset first so the next read starts at the freshly generated word 0.
			index = 0;

			// The first N - M words take their partner from further ahead, which has not yet been
			// regenerated in this pass.
			for (; k < N - M; k++) {
				y = (uint)(buffer[k] & maskH | buffer[k + 1] & maskL);
				buffer[k] = (buffer[k + M] ^ (y >> 1) ^ ((y & 1) * magic));
			}

			// From here k + M would pass the end, so the partner wraps to k + M - N, which was
			// already regenerated earlier in this pass.
			for (; k < N - 1; k++) {
				y = (uint)(buffer[k] & maskH | buffer[k + 1] & maskL);
				buffer[k] = (buffer[k + (M - N)] ^ (y >> 1) ^ ((y & 1) * magic));
			}
			// The last word pairs with word 0 and with word M - 1, so it has to be done outside
			// the loops.
			y = (uint)(buffer[N - 1] & maskH | buffer[0] & maskL);
			buffer[N - 1] = (buffer[M - 1] ^ (y >> 1) ^ ((y & 1) * magic));
		}
	}
}

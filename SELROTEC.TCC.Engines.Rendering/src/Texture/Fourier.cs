using System;

namespace SELROTEC.TCC.Engines.Rendering.Texture {
	/// <summary>
	/// The <see cref="Fourier"/> class is used to perform various actions around a discrete fourier transform.
	/// </summary>
	static class Fourier {
		private static readonly double LOG2 = Math.Log(2.0);
		private static double[] cosTable = null;
		private static double[] sinTable = null;
		#region Traditional Implementation.
		/// <summary>
		/// Precomputes the twiddle factors for each butterfly stage in the order FFTNRp uses them.
		/// Stage sizes 1, 2, 4 and so on add 1 + 2 + 4 + ... entries, so size - 1 entries are
		/// filled.
		/// </summary>
		private static void Initialize(Int32 size) {
			cosTable = new Double[size];
			sinTable = new Double[size];
			var end = size;
			int steps = 1;
			int index = 0;
			while (steps < end) {
				var nextStep = steps * 2;
				var rad = Math.PI / (Double)steps;
				double c = 1;
				double s = 0;
				var t = Math.Sin(rad);
				var halfRad = Math.Sin(rad / 2);
				// This uses the recurrence cos(a+d) = cos a - 2sin²(d/2)cos a - sin d sin a, which
				// avoids calling Sin and Cos for every step.
				halfRad = -2 * halfRad * halfRad;
				for (Int32 stepNo = 0; stepNo < nextStep; stepNo += 2) {
					cosTable[index] = c;
					sinTable[index++] = s;
					var temp = c;
					c = (c * halfRad) - (s * t) + c;
					s = (s * halfRad) + (temp * t) + s;
				}
				steps <<= 1;
			}
		}
		/// <summary>
		/// Transforms a complex array into its discrete fourier transform.
		/// </summary>
		/// <param name="complex">Array of complex pairs that should be of exactly 2^n size</param>
		public static void FFT(Double[] complex) {
			// The length must be a power of 2 times 2, because the bit-reversal and the
			// butterflies assume a power-of-two count of complex values.
			FFTNRp(complex, complex.Length >> 1, 1);
		}

		/// <summary>
		/// Performs a inversed fourier transform
		/// </summary>
		/// <param name="complex">Complex array containing an existing dft</param>
		public static void IFFT(Double[] complex) {
			var N = complex.Length >> 1;
			FFTNRp(complex, N, -1);
			for (int n = 0; n < complex.Length; n += 2) {
				// Only the real parts are divided by N, so the imaginary parts after the inverse
				// are left unscaled. Power reads only the real parts.
				complex[n] /= N;
			}
		}
		#endregion
		#region Numerical Recipes implementation.
		/// <summary>
		/// This FFT routine is based on four1 from "Numerical Recipes in C", 2nd edition.
		/// </summary>
		/// <param name="complex">Double array containin complex values in a real-imaginary-real-.. format.</param>
		/// <param name="nn"> is half the number of complex pairs.</param>
		/// <param name="isign">is either +/- (1)</param>
		private static void FFTNR(Double[] complex, int nn, int isign) {
			var nCom = nn << 1;
			var j = 0;
			int i;
			for (i = 0; i < (nCom - 1); i += 2) {
				// Bit-reversal reordering: each pair is swapped once, when j > i, so it is not
				// swapped back again.
				if (j > i) {
					Swap(ref complex[j + 0],ref complex[i + 0]);
					Swap(ref  complex[j + 1],ref complex[i + 1]);
				}
				var m = nCom >> 1;
				while ((m >= 2) && (j > m - 1)) {
					j -= m;
					m >>= 1;
				}
				j += m;
			}

			// The tables are static and rebuilt only when the size changes. Alternating sizes
			// rebuilds them each time, and concurrent calls share the same tables.
			if (cosTable == null || sinTable == null || cosTable.Length != nCom || sinTable.Length != nCom) {
				Initialize(nCom);
			}

			var mMax = 2;
			var index = 0;
			// Each pass doubles the span of the butterfly, and the table index carries on from one
			// stage to the next in the same order that Initialize wrote them.
			while (nCom > mMax) {
				var step = mMax << 1;
				for (var m = 0; m < (mMax - 1); m += 2) {
					var tempR = cosTable[index];
					var tempI = isign * sinTable[index++];
					int jj = m;
					while (jj < nCom) {
						int jStep = jj + mMax;
						var wTempR = tempR * complex[jStep + 0] - tempI * complex[jStep + 1];
						var wTempI = tempR * complex[jStep + 1] + tempI * complex[jStep + 0];
						complex[jStep + 0] = complex[jj + 0] - wTempR;
						complex[jStep + 1] = complex[jj + 1] - wTempI;
						complex[jj + 0] = complex[jj + 0] + wTempR;
						complex[jj + 1] = complex[jj + 1] + wTempI;
						jj += step;
					}
				}
				mMax <<= 1;
			}
		}
		/// <summary>
		/// Pointer based version of <see cref="FFTNR"/>.
		/// </summary>
		/// <param name="complex">Double array containin complex values in a real-imaginary-real-.. format.</param>
		/// <param name="nn"> is half the number of complex pairs.</param>
		/// <param name="isign">is either +/- (1)</param>
		private static unsafe void FFTNRp(Double[] complex, int nn, int isign) {
			var nCom = nn << 1;
			var j = 0;
			for (var i = 0; i < (nCom - 1); i += 2) {
				if (j > i) {
					Swap(ref complex[j + 0], ref complex[i + 0]);
					Swap(ref complex[j + 1], ref complex[i + 1]);
				}
				var m = nCom >> 1;
				while ((m >= 2) && (j > m - 1)) {
					j -= m;
					m >>= 1;
				}
				j += m;
			}

			if (cosTable == null || sinTable == null || cosTable.Length != nCom || sinTable.Length != nCom) {
				Initialize(nCom);
			}

			// The pointer version of the same butterflies. cosPtr and sinPtr walk the tables in
			// the same order that index does in FFTNR.
			fixed (Double* ptr_complex = complex, ptr_cosTable = cosTable, ptr_sinTable = sinTable) {
				var mMax = 2;
				double* cosPtr = ptr_cosTable;
				double* sinPtr = ptr_sinTable;
				while (nCom > mMax) {
					var step = mMax << 1;
					for (var m = 0; m < (mMax - 1); m += 2) {
						var tempI = isign * (*sinPtr);
						double* complexJPTR = ptr_complex + m;
						double* complexJP1PTR = complexJPTR + 1;
						double* complexJStepPTR = complexJPTR + mMax;
						double* complexJStepP1PTR = complexJStepPTR + 1;
						for (int jj = m; jj < nCom; jj += step) {
							var wTemp = *cosPtr * (*complexJStepPTR) - tempI * (*complexJStepP1PTR);
							var wTempI = *cosPtr * (*complexJStepP1PTR) + tempI * (*complexJStepPTR);
							*complexJStepPTR = (*complexJPTR) - wTemp;
							*(complexJStepP1PTR) = (*complexJP1PTR) - wTempI;
							(*complexJPTR) = (*complexJPTR) + wTemp;
							*complexJP1PTR = (*complexJP1PTR) + wTempI;
							complexJPTR += step;
							complexJP1PTR += step;
							complexJStepPTR += step;
							complexJStepP1PTR += step;
						}
						cosPtr++;
						sinPtr++;
					}
					mMax <<= 1;
				}
			}
		}
		#endregion
		/// <summary>
		/// Computes the N-th power of the Complex array.
		/// </summary>
		/// <param name="data">The dataset.</param>
		/// <param name="power">The power.</param>
		/// <returns>
		/// The n-th power of the specfied dataset.
		/// </returns>
		/// <remarks>
		/// If the length of the data array is not a power of 2 it is increased till that is the case.
		/// </remarks>
		public static double[] Power(double[] data,double power) {
			int size = 1;
			// The size is chosen large enough to hold the power-times-longer support of the
			// result, which also zero-pads to avoid circular wrap. For example, 32 values and
			// power 4 give a size of 128.
			while(size < data.Length*power) {
				size <<= 1;
			}
			var complexArray = new Double[size << 1];
			int i = 0, j = 0;
			while(i < data.Length) {
				// Real values go into the even slots and the imaginary slots stay at zero.
				complexArray[j] = data[i];
				++i;
				j += 2;
			}
			FFT(complexArray);
			ComplexPower(complexArray,power);
			IFFT(complexArray); // Go out of fourier space.
			var ans = new double[size];
			i = 0;
			j = 0;
			while(i < size) {
				ans[i] = complexArray[j];
				++i;
				j+=2;
			}
			return ans;
		}
		
		/// <summary>
		/// Calculates the nth power of a Complex array.
		/// </summary>
		/// <param name="complex">Complex array (length must be even.</param>
		/// <param name="power">nth power.</param>
		public static unsafe void ComplexPower(double[] complex, double power) {
			var halfPower = power * 0.5;
			fixed (double* ptr = complex) {
				double* realPTR = ptr;
				double* imgPTR = realPTR + 1;
				double* endPTR = realPTR + complex.Length;
				do {
					// In polar form, the modulus becomes |z|^power, computed as
					// (re²+im²)^(power/2), and the angle is multiplied by power.
					Double r = Math.Pow(((*realPTR) * (*realPTR)) + ((*imgPTR) * (*imgPTR)), halfPower);
					Double theta = power * Math.Atan2(*imgPTR, *realPTR);
					(*realPTR) = r * Math.Cos(theta);
					// realPTR is advanced before imgPTR is written, but imgPTR still points at the
					// current element, so the pair stays in step.
					realPTR += 2;
					*imgPTR = r * Math.Sin(theta);
					imgPTR += 2;
				} while (realPTR < endPTR);
			}
		}

		/// <summary>
		/// Swaps the value of a and b.
		/// </summary>
		/// <param name="a"></param>
		/// <param name="b"></param>
		private static void Swap(ref Double a, ref double b) {
			double t = a;
			a = b;
			b = t;
		}
	}
}

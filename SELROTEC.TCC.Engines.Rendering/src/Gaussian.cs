using System;

namespace SELROTEC.TCC.Engines.Rendering {
   static class Gaussian {
      /// <summary>
      /// Creates a gaussian kernel using the specified sigma to interpolate.
      /// </summary>
      /// <param name="sigma">Blur amount.</param>
      public static Double[] CreateKernel(Double sigma) {
         // The kernel covers ±3 sigma and always has an odd length, so it has a centre tap. For
         // example, sigma 1.2 gives 1 + 2·4 = 9 taps.
         var size = new double[1 + (2 * (int)Math.Ceiling(3 * sigma))];
         var sigfactor = -1 / (2 * sigma * sigma);
         var sum = 0.0;
         for (var i = 0; i < size.Length; i++) {
            int x = i + -((size.Length - 1) >> 1);
            size[i] = Math.Exp(sigfactor * x * x);
            sum += size[i];
         }
         for (var i = 0; i < size.Length; i++) {
            // The kernel is normalized to sum to 1, so convolving with it preserves the mean.
            size[i] /= sum;
         } return size;
      }
      /// <summary>
      /// Creates a gaussian kernel using the specified sigma to interpolate.
      /// </summary>
      /// <param name="sigma">Blur amount.</param>
		public static float[] CreateKernel(float sigma) {
			var size = new float[1 + (2 * (int) Math.Ceiling(3 * sigma))];
			var sigfactor = -1d / (2d * sigma * sigma);
			float sum = 0;
			for(var i = 0;i < size.Length;i++) {
				int x = i + -((size.Length - 1) >> 1);
				size[i] = (float) Math.Exp(sigfactor * x * x);
				sum += size[i];
			}
			for(var i = 0;i < size.Length;i++) {
				size[i]/= sum;
			}
			return size;
		}
	}
}

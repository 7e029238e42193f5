using System;

namespace SELROTEC.TCC.Engines.Rendering.Texture {

   /// <summary>
   /// Implementation of a histogram function as <see cref="Double"/> values.
   /// </summary>
   sealed class Histogram {
      private Double[] occurences;
      private readonly Double offset;
      private Double step;
      private Int32 count;
      
      /// <summary>
      /// Gets the number of Occurences.
      /// </summary>
      /// <value>The number of Occurences.</value>
      public Double[] Occurences { get { return this.occurences; } }

      /// <summary>
      /// Gets the offset of this <see cref="Histogram"/>.
      /// </summary>
      /// <value>The offset.</value>
      public Double Offset { get { return this.offset; } }

      /// <summary>
      /// Gets the step.
      /// </summary>
      /// <value>The step.</value>
      public Double Step { get { return this.step; } }

      /// <summary>
      /// Gets the number of <see cref="Histogram"/> steps.
      /// </summary>
      /// <value>The count.</value>
      public Int32 Count { get { return this.count; } }
		#region ctor
		/// <summary>
		/// Creates a new <see cref="Histogram"/>
		/// </summary>
		/// <param name="buffer">Buffer containing the original values.</param>
		/// <param name="bins">Width of the histogram.</param>
		public Histogram(Double[] buffer, Int32 bins) {
			if (buffer == null) {
				throw new ArgumentNullException("buffer");
			}
			if (buffer.Length < 2) {
				throw new ArgumentException("Not enough values in the buffer to create a histogram", "buffer");
			}
			if (bins < 2) {
				throw new ArgumentOutOfRangeException("bins",
						"There should be atleast 2 bins to create " +
						"a histogram while " + bins + " were specified.");
			}
			Double low = Double.PositiveInfinity;
			Double high = Double.NegativeInfinity;
			for (Int32 i = 0; i < buffer.Length; i++) {
				Double b = buffer[i];
				if (low > b) {
					low = b;
				}
				if (high < b) {
					high = b;
				}
			}
			// Equal values would make the step zero and divide by it below.
			if (low == high) {
				throw new ArgumentException("All values in the buffer " +
						"are equal so a histogram with the specified number of bins cannot be created", "buffer");
			}
			this.offset = low;

			this.step = (high - low) / bins;
			this.count = bins;
			this.occurences = new Double[bins];
			for (Int32 i = 0; i < buffer.Length; i++) {
				// The maximum value gives exactly bins, so it is clamped into the last bin.
				var index = Math.Min(bins - 1, (Int32)((buffer[i] - low) / this.step));
				this.occurences[index]++;
			}
		}
		#endregion
		#region Zoomin/out filter.

		/// <summary>
		/// Zooms out this histogram over a specified distance.
		/// </summary>
		/// <param name="distance">The distance to zoom out.</param>
		public void Zoomout(Double distance) {
			if (distance < 1) {
				throw new ArgumentOutOfRangeException("distance", "Distance must be at least 1.0 but was " + distance);
			}
			Double oldCount = 0;
			Double maxValue = Double.MinValue;
			foreach (var occurence in this.occurences) {
				var value = occurence;
				oldCount += value;
				if (maxValue < value) {
					maxValue = value;
				}
			}
			var power = new Double[this.occurences.Length];
			for (int i = 0; i < power.Length; i++) {
				// Scaling so the peak is 1 keeps the raised powers from overflowing.
				power[i] = this.occurences[i] / maxValue;
			}
			// Because of the check above, distance is always at least 1 here, so this always keeps
			// distance.
			Double newdistance = distance >= 1 ? distance : 1 / distance;
			// distance * distance = nth power
			var avd = newdistance * newdistance;
			// Raising the Fourier transform to a power convolves the distribution with itself,
			// like the sum of avd samples. The result is longer than the input.
			power = Fourier.Power(power, avd);
			Double count = 0;
			foreach (var value in power) {
				count += value;
			}
			// Rescales so the total count matches the original, and clamps the small negative
			// values left by the transform to zero.
			var multiplier = oldCount / count;
			for (int i = 0; i < power.Length; i++) {
				power[i] = Math.Max(0, power[i] * multiplier);
			}
			this.count = (Int32)Math.Ceiling(this.occurences.Length * avd);
			this.step = (this.step * this.occurences.Length) / this.count;
			this.occurences = power;
			// The count computed two lines above is replaced by the actual result length, and step
			// is derived from the computed value and not the final one.
			this.count = power.Length;
      }
      #endregion
   }
}

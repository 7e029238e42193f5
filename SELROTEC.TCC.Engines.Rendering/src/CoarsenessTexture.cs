using System;
using SELROTEC.TCC.Engines.Rendering.Texture;

namespace SELROTEC.TCC.Engines.Rendering {

   sealed class CoarsenessTexture {
      private const int SIZEMULTIPLIER = 8;
      private const int ZOOMBUFFERMULTIPLIER = 3;
      private const int HISTOBINS = 32;
		private readonly Int32 targetWidth;
		private readonly Int32 targetHeight;

		/// <summary>
		/// Gets the width.
		/// </summary>
		/// <value>The width.</value>
		public Int32 TargetWidth { get { return this.targetWidth; } }

		/// <summary>
		/// Gets the height.
		/// </summary>
		/// <value>The height.</value>
		public Int32 TargetHeight { get { return this.targetHeight; } }

		/// <summary>
		/// Gets the diffuse coarseness.
		/// </summary>
		/// <value>The diffuse coarseness.</value>
		public Double DiffuseCoarseness { get { return this.diffuseCoarseness; } }

		/// <summary>
		/// Gets the zoom distance.
		/// </summary>
		/// <value>The distance.</value>
		public Double Distance { get { return this.distance; } }

		/// <summary>
		/// Gets the seed.
		/// </summary>
		/// <value>The seed.</value>
		public uint Seed { get { return this.seed; } }
		private readonly double diffuseCoarseness;
		private readonly double distance;
		private readonly uint seed;
		private readonly StencilBuffer stencilBuffer;

		/// <summary>
		/// Gets the <see cref="StencilBuffer"/>.
		/// </summary>
		/// <value>The <see cref="StencilBuffer"/>.</value>
		public StencilBuffer StencilBuffer { get { return this.stencilBuffer; } }

		/// <summary>
		/// Creates a new <see cref="CoarsenessTexture"/>
		/// </summary>
		/// <param name="targetWidth">The target width.</param>
		/// <param name="targetHeight">The target height.</param>
		/// <param name="diffuseCoarseness">The diffuse coarseness.</param>
		/// <param name="distance">The viewing distance.</param>
		/// <param name="ppi">The pixels per inch of the screen.</param>
		/// <param name="seed">The random seed.</param>
		public CoarsenessTexture(int targetWidth, int targetHeight, double diffuseCoarseness, double distance, double ppi, uint seed) {
			this.targetWidth = targetWidth;
			this.targetHeight = targetHeight;
			this.diffuseCoarseness = diffuseCoarseness;
			// Only the stored Distance is clamped to at least 4. CreateStencilBuffer receives the
			// raw distance.
			this.distance = Math.Max(4,distance);
			this.seed = seed;
			this.stencilBuffer = CreateStencilBuffer(targetWidth,targetHeight,diffuseCoarseness,distance,ppi,seed);
		}

		public static StencilBuffer CreateStencilBuffer(int targetWidth, int targetHeight, double diffuseCoarseness, double distance, double ppi, uint seed) {
			// Make sure the diffuse coarseness is not 0 or less.
			if (diffuseCoarseness < 0.001) {
				diffuseCoarseness = 0.001;
			}
			// Calculate the screenspecific distance.
			distance = distance * 93.8 / ppi;
			
			// Converts the distance into the viewing scale and keeps it at least 1, because
			// Histogram.Zoomout rejects anything below 1.
			var viewDistanceDeg = Math.Max(1, distance * 15.2 / 60);
			double sigma = (0.0327 * diffuseCoarseness) + 0.8839;
			var filterLengthMultiplier = (0.0001 * diffuseCoarseness) + 1;
			var lengthScaleFactor = 0.8305 * Math.Pow(diffuseCoarseness, -0.5202);
			// Create sigma, which is the width of the Gaussian filter
			var filter = Gaussian.CreateKernel((sigma) / Math.Pow(viewDistanceDeg, 0.5));
			// Calculate the size of the TextureBuffer
			var textureBufferLength = Math.Max(targetWidth,targetHeight) * SIZEMULTIPLIER;
			// Create a buffer looking further away from the screen border, make sure the length of the
			// filter is taken into account.
			var bufferLength = textureBufferLength + filter.Length;
			// Create a buffer to store zoomable information in, make sure it covers almost every 
			// option
			var zoomBufferLength = bufferLength * ZOOMBUFFERMULTIPLIER;
			// Calculate how many iterations are required for each y line.
			var iterationsPerLine = (bufferLength * 2);
			// hPower is the total attenuation, and it is spread evenly over iterationsPerLine
			// steps, so the last deposit on each line is 1.
			var hPower = Math.Pow(filterLengthMultiplier, 32768);
			filterLengthMultiplier = Math.Pow(hPower, 1.0 / iterationsPerLine);
			var rander = new RandomMT(seed);
			var zoomBuffer = new double[zoomBufferLength];
			// Fills the zoomBuffer in ZOOMBUFFERMULTIPLIER independent sections of bufferLength.
			// Each section gets decaying deposits at random positions.
			for(var x = 0; x < zoomBufferLength;) {
				var divider = hPower;
				for(int i = 0;i < iterationsPerLine;i++) {
					var pos = rander.Next(bufferLength);
					divider /= filterLengthMultiplier;
					zoomBuffer[x + pos] += divider;
				}
				// Normalize:
				var min = Double.PositiveInfinity;
				var max = Double.NegativeInfinity;
				var l = bufferLength;
				var t = x;
				for(; l > 0;) {
					var r = zoomBuffer[t];
					if(min > r) {
						min = r;
					}
					if(max < r) {
						max = r;
					}
					--l;
					++t;
				}
				l = 0;
				t = x;
				for(; l < bufferLength;) {
					// If every value in a section is equal, max - min is zero and this becomes
					// NaN.
					var r = (zoomBuffer[t] - min) / (max - min);
					// Maps the 0 to 1 range onto the range lengthScaleFactor/(1+lengthScaleFactor)
					// to 1, so a higher coarseness gives a wider spread.
					r = (r + lengthScaleFactor) / (1 + lengthScaleFactor);
					zoomBuffer[t] = r;
					++l;
					++t;
				}
				x += bufferLength;
			}

			var histo = new Histogram(zoomBuffer, HISTOBINS);
			histo.Zoomout(viewDistanceDeg);
			// The random sequence carries on from the filling loop, so each seed gives exactly one
			// texture.
			var textureBuffer = new double[bufferLength];
			TextureFromHistogram(textureBuffer, histo, rander);
			var kernelbuffer = new double[textureBufferLength];
			for(int i = 0;i < kernelbuffer.Length;i++) {
				Double val = 0;
				// This is a valid convolution. bufferLength = textureBufferLength + filter.Length,
				// so j never passes the end.
				var j = i;
				for(int k = 0;k < filter.Length;k++) {
					val += filter[k] * textureBuffer[j];
					++j;
				}
				kernelbuffer[i] = val;
			}
			Double mean = 0;
			for(int i = 0;i < kernelbuffer.Length;) {
				// A running mean, which avoids keeping a large sum.
				mean += (kernelbuffer[i] - mean) / (i + 1);
				++i;
			}

			return new StencilBuffer(diffuseCoarseness, kernelbuffer, mean, filter);
		}

		/// <summary>
		/// Uses the specified histogram and random number generator to fill the buffer with randomly ordered values.
		/// </summary>
		/// <param name="buffer">The buffer, the length of the buffer determines how many values will be determined.</param>
		/// <param name="histogram">The histogram.</param>
		/// <param name="rander">The rander.</param>
		internal static void TextureFromHistogram(Double[] buffer, Histogram histogram, RandomMT rander) {
			var occurences = histogram.Occurences;
			Double totalOccurences = 0;
			for(int i = 0;i < occurences.Length;i++) {
				totalOccurences += occurences[i];
			}
			var multiplier = buffer.Length / totalOccurences;
			var outputs = new Int32[occurences.Length];
			for(int i = 0;i < occurences.Length;i++) {
				// Rounding means the total can fall short of the buffer length or go over it.
				// Overflow is cut off by j, and any shortfall is filled with the mean below.
				outputs[i] = (Int32)Math.Round(occurences[i] * multiplier);
			}
			int j = 0;
			int k = 0;
			Double mean = 0;
			// Each bin writes its centre value. For example, offset 0 and step 0.1 give 0.05,
			// 0.15, and so on.
			Double value = histogram.Offset + (histogram.Step / 2);
			while(j < buffer.Length && k < outputs.Length) {
				if(outputs[k]-- > 0) {
					buffer[j] = value;
					mean += (value - mean) / (++j);
					continue;
				}
				++k;
				value += histogram.Step;
			}
			while(j < buffer.Length) {
				buffer[j++] = mean;
			}
			var keys = new Int32[buffer.Length];
			for(int i = 0;i < keys.Length;i++) {
				keys[i] = rander.Next();
			}
			// Sorting by random keys shuffles the values while keeping the histogram.
			Array.Sort(keys, buffer);
		}
   }
}

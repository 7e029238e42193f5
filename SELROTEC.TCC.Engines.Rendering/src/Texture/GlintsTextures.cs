/*
 * Builds and caches glint luminosity stencils, one per half-unit glints bin. GetStencilBuffer maps
 * a glints value to a bin. Under a lock on the instance's cache, it either returns the stored
 * buffer or builds one with CreateStencilBuffer from the clamped constructor values, shifts it to
 * zero mean and stores it. CreateStencilBuffer scatters decaying random amounts, decimates them,
 * smooths them with a Gaussian kernel and applies an illumination fall-off. Repeat calls for one
 * bin return the same shared instance.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Linq;

#endregion

namespace SELROTEC.TCC.Engines.Rendering.Texture
{
    sealed class GlintsTextures
    {
        const int SIZEMULTIPLIER = 16;
        const double BINWIDTH = 0.5;
        const double BINWIDTHHALVED = BINWIDTH * 0.5;
        const uint DISTANCESENSITIVITY = 1000;

        public int TargetWidth => targetWidth;

        public int TargetHeight => targetHeight;

        public double Distance => distance;

        public double IlluminationDistance => illuminationDistance;

        public double PPI => ppi;

        public uint Seed => seed;

        readonly int targetWidth;
        readonly int targetHeight;
        readonly double distance;
        readonly double illuminationDistance;
        readonly double ppi;
        readonly uint seed;
        /// <summary>
        /// Keyed by bin; every access happens inside the lock on this dictionary.
        /// </summary>
        readonly Dictionary<int, StencilBuffer> stencilCache = new Dictionary<int, StencilBuffer>();

        public GlintsTextures(
            int targetWidth,
            int targetHeight,
            double distance,
            double illuminationDistance,
            double ppi,
            uint seed)
        {
            this.targetWidth = targetWidth;
            this.targetHeight = targetHeight;
            // Distance is floored at 4 and illumination distance at 1, so the fall-off divisor
            // stays positive.
            this.distance = Math.Max(4.0, distance);
            this.illuminationDistance = Math.Max(1.0, illuminationDistance);
            this.ppi = ppi;
            this.seed = seed;
        }

        /// <summary>
        /// For non-negative input this rounds to the nearest multiple of 0.5: glints 1.3 gives (1.3
        /// + 0.25) / 0.5 = 3.1, truncated to bin 3, which stands for glints 1.5.
        /// </summary>
        static int GlintsToBin(double glints) => (int)((glints + BINWIDTHHALVED) / BINWIDTH);

        public StencilBuffer GetStencilBuffer(double glints)
        {
            StencilBuffer stencilBuffer;
            int bin = GlintsToBin(glints);
            lock (stencilCache)
            {
                if (!stencilCache.TryGetValue(bin, out stencilBuffer))
                {
                    stencilBuffer = CreateStencilBuffer(targetWidth, targetHeight, bin * BINWIDTH, distance, illuminationDistance, ppi, seed);
                    // The cached buffer holds deviations around zero.
                    for (int i = 0; i < stencilBuffer.Buffer.Length; ++i)
                        stencilBuffer.Buffer[i] -= stencilBuffer.Mean;
                    stencilCache.Add(bin, stencilBuffer);
                }
            }
            return stencilBuffer;
        }

        /* Generates the luminosity variations in a single block of pixels produced because of surface glints */
        public static StencilBuffer CreateStencilBuffer(
            int targetWidth,
            int targetHeight,
            double glints,
            double distance,
            double illuminationDistance,
            double ppi,
            uint seed)
        {
            distance = (distance * 93.8) / ppi;
            double relativeDistance = (distance * 15.2) / 60.0;
            // Together these scale distance by 29.2 / 60: with distance 4 and ppi 93.8,
            // relativeDistance is about 1.95, and it is never below 1.
            relativeDistance = Math.Max(1.0, relativeDistance * 29.2 / 15.2);

            double feature_size = 1.0 + 100.0 / (1.0 + Math.Exp(-1.0 * (-10.767032875 + 0.324010191 * glints))); /* logistic */
            double signal = 1.0 + 100.0 / (1.0 + Math.Exp(-1.0 * (-5.530369858 + 0.529831863 * glints))); /* logistic */
            double grain = 1.0 + 100.0 / (1.0 + Math.Exp(-1.0 * (-13.692534311 - 0.134124176 * glints))); /* logistic */

            double[] gaussianKernel = Gaussian.CreateKernel(1.0 / Math.Pow(relativeDistance, 0.5));

            /* Generated texture will be SIZEMULTIPLIER times larger than display size */
            int n = Math.Max(targetWidth, targetHeight) * SIZEMULTIPLIER;

            int dim = 3 * (n + gaussianKernel.Length);
            double pixel_range = (double)dim * grain;

            /* Randomly scatter decaying amounts along the buffer */
            double amounts = 1.0;
            // Each step divides the amount by this value, so after about pixel_range steps it has
            // shrunk by roughly the original feature size to the power 32768, whatever the buffer
            // size.
            feature_size = Math.Pow(feature_size, (32768.0) / pixel_range);

            // Mixing the scaled relative distance into the seed gives a repeatable pattern per
            // seed and distance.
            RandomMT rand = new RandomMT(seed ^ (uint)(relativeDistance * DISTANCESENSITIVITY));

            double[] pixels = new double[dim];

            /* Should just be for (0..poisson(pixel_range)) however Poisson generation is too slow */
            for (int x = 0; x < pixel_range; ++x)
                pixels[rand.Next(dim)] += amounts /= feature_size;

            for (int i = 0; i < pixels.Length; ++i)
                pixels[i] *= signal;

            // Each pass reads i1 and i1 + 2, skips i1 + 1, and writes half their maximum to
            // pixels[i2]. From 0 it reads 0 and 2, then 3 and 5. Writes trail reads, so no unread
            // value is overwritten, and the first n + kernel length entries are filled.
            int i1 = 0;
            int i2 = 0;
            for (; i1 < pixels.Length - 2; ++i1)
            {
                pixels[i2] = Math.Max(pixels[i1++], pixels[++i1]) * 0.5;
                ++i2;
            }

            /* Distribute the pixels using a Gaussian kernel */
            double[] finalBuffer = new double[n];
            // Reads pixels[i .. i + kernel length - 1]; because dim is three times n plus the kernel
            // length, these indices stay within the decimated region.
            for (int i = 0; i < finalBuffer.Length; ++i)
            {
                double sum = 0.0;
                int a = i;
                int j = 0;
                while (j < gaussianKernel.Length)
                {
                    sum += gaussianKernel[j] * pixels[a];
                    ++j;
                    ++a;
                }
                finalBuffer[i] = sum;
            }

            /* Calculate factors for the illumination fall-off */
            double mean = 0.0;
            // Inverse-square fall-off: with illumination distance 1 and scaled distance 4 the
            // factor is 1 / 25 = 0.04.
            double overallAmount = (illuminationDistance * illuminationDistance) / ((illuminationDistance + distance) * (illuminationDistance + distance));
            int k = 0;
            while (k < finalBuffer.Length)
            {
                double value = finalBuffer[k];
                finalBuffer[k] = value * overallAmount;
                // Running mean of the values after fall-off scaling, so the stored Mean is on the
                // same scale as the scaled buffer.
                mean += (finalBuffer[k] - mean) / (double)(++k);
            }

            return new StencilBuffer(glints, finalBuffer, mean, gaussianKernel);
        }
    }
}

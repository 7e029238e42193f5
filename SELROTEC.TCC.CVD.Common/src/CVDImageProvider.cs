/*
 * Maps each value of four enums (Lightness, Chroma, HueDirection, Texture) to a bitmap from the
 * project resources and caches the result per value. Each Get overload works the same way: it
 * looks in its own static dictionary, and on a miss it picks the resource with a switch, stores it
 * and returns it. Later calls for the same value return the same Bitmap reference from the cache.
 * A value with no case throws NotImplementedException and is never cached, so asking for it again
 * throws again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using SELROTEC.TCC.CVD.Common.Properties;

namespace SELROTEC.TCC.CVD.Common
{
    public static class CVDImageProvider
    {

        #region Fields

        /// <summary>
        /// Each enum has its own cache, keyed by the enum value. An entry is added only after its
        /// resource has been resolved, so the dictionaries hold only values that have a matching
        /// case.
        /// </summary>
        readonly static Dictionary<Lightness, Bitmap> lightnessImages = new Dictionary<Lightness, Bitmap>();
        readonly static Dictionary<Chroma, Bitmap> chromaImages = new Dictionary<Chroma, Bitmap>();
        readonly static Dictionary<HueDirection, Bitmap> hueDirectionImages = new Dictionary<HueDirection, Bitmap>();
        readonly static Dictionary<Texture, Bitmap> textureImages = new Dictionary<Texture, Bitmap>();

        #endregion Fields

        #region Methods

        /// <summary>
        /// Gets the lightness images.
        /// </summary>
        /// <returns></returns>
        public static Bitmap Get(Lightness lightness)
        {
            Bitmap image;
            // On a miss TryGetValue leaves image null, so every path through the switch below must
            // either assign it or throw.
            if (!lightnessImages.TryGetValue(lightness, out image))
            {
                switch (lightness)
                {
                    case Lightness.N:
                        image = Resources.LightnessN;
                        break;
                    case Lightness.D:
                        image = Resources.LightnessD;
                        break;
                    case Lightness.DD:
                        image = Resources.LightnessDD;
                        break;
                    case Lightness.L:
                        image = Resources.LightnessL;
                        break;
                    case Lightness.LL:
                        image = Resources.LightnessLL;
                        break;
                    // The filter's "darker" and "lighter" columns show the values of both steps.
                    case Lightness.LowerLightness:
                        image = Resources.LightnessD;
                        break;
                    case Lightness.HigherLightness:
                        image = Resources.LightnessL;
                        break;
                    default:
                        // The message is the enum value's name, or its number if it has no name.
                        // The exception leaves the cache unchanged.
                        throw new NotImplementedException(lightness.ToString());
                }
                // Add fits here because the TryGetValue miss above showed that the key is absent.
                lightnessImages.Add(lightness, image);
            }
            // Callers receive the shared cached Bitmap rather than their own copy, so anything
            // done to it, such as disposing it, is seen by every later call for the same value.
            return image;
        }

        /// <summary>
        /// Gets the chroma images.
        /// </summary>
        /// <returns></returns>
        public static Bitmap Get(Chroma chroma)
        {
            Bitmap image;
            // Same lookup-then-fill pattern as the lightness overload, with five chroma cases and
            // no aliases.
            if (!chromaImages.TryGetValue(chroma, out image))
            {
                switch (chroma)
                {
                    case Chroma.N:
                        image = Resources.ChromaN;
                        break;
                    case Chroma.MC:
                        image = Resources.ChromaMC;
                        break;
                    case Chroma.MMC:
                        image = Resources.ChromaMMC;
                        break;
                    case Chroma.LC:
                        image = Resources.ChromaLC;
                        break;
                    case Chroma.MLC:
                        image = Resources.ChromaMLC;
                        break;
                    default:
                        throw new NotImplementedException(chroma.ToString());
                }
                chromaImages.Add(chroma, image);
            }
            return image;
        }

        /// <summary>
        /// Gets the hue direction images.
        /// </summary>
        /// <returns></returns>
        public static Bitmap Get(HueDirection hueDirection)
        {
            Bitmap image;
            // Covers fifteen hue values: N plus single and doubled steps for R, O, Y, G, B, P and
            // Br. Each value uses the resource with the matching suffix.
            if (!hueDirectionImages.TryGetValue(hueDirection, out image))
            {
                switch (hueDirection)
                {
                    case HueDirection.N:
                        image = Resources.HueDirectionN;
                        break;
                    case HueDirection.R:
                        image = Resources.HueDirectionR;
                        break;
                    case HueDirection.RR:
                        image = Resources.HueDirectionRR;
                        break;
                    case HueDirection.O:
                        image = Resources.HueDirectionO;
                        break;
                    case HueDirection.OO:
                        image = Resources.HueDirectionOO;
                        break;
                    case HueDirection.Y:
                        image = Resources.HueDirectionY;
                        break;
                    case HueDirection.YY:
                        image = Resources.HueDirectionYY;
                        break;
                    case HueDirection.G:
                        image = Resources.HueDirectionG;
                        break;
                    case HueDirection.GG:
                        image = Resources.HueDirectionGG;
                        break;
                    case HueDirection.B:
                        image = Resources.HueDirectionB;
                        break;
                    case HueDirection.BB:
                        image = Resources.HueDirectionBB;
                        break;
                    case HueDirection.P:
                        image = Resources.HueDirectionP;
                        break;
                    case HueDirection.PP:
                        image = Resources.HueDirectionPP;
                        break;
                    case HueDirection.Br:
                        image = Resources.HueDirectionBr;
                        break;
                    case HueDirection.BrBr:
                        image = Resources.HueDirectionBrBr;
                        break;
                    default:
                        throw new NotImplementedException(hueDirection.ToString());
                }
                // Cached only after the switch succeeds, so an unhandled value never leaves a null
                // entry behind.
                hueDirectionImages.Add(hueDirection, image);
            }
            return image;
        }


        /// <summary>
        /// Texture overload with the same cache-on-first-use behaviour. Its five cases are N, the
        /// doubled and single C steps, and the single and doubled F steps.
        /// </summary>
        public static Bitmap Get(Texture texture)
        {
            Bitmap image;
            if (!textureImages.TryGetValue(texture, out image))
            {
                switch (texture)
                {
                    case Texture.N:
                        image = Resources.TextureN;
                        break;
                    case Texture.CC:
                        image = Resources.TextureCC;
                        break;
                    case Texture.C:
                        image = Resources.TextureC;
                        break;
                    case Texture.F:
                        image = Resources.TextureF;
                        break;
                    case Texture.FF:
                        image = Resources.TextureFF;
                        break;
                    default:
                        // As in the other overloads, an unknown texture value is reported by name
                        // and nothing is cached.
                        throw new NotImplementedException(texture.ToString());
                }
                textureImages.Add(texture, image);
            }
            // Returns the instance stored on the first successful call for this texture.
            return image;
        }

        #endregion Methods
    }
}

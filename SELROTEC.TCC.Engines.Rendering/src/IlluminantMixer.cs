/*
 * Builds an observation setup whose colour-matching weights are a ratio-weighted blend of several
 * illuminants, with D65 taking whatever share the given ratios leave. Create validates a
 * two-illuminant fraction, resolves each illuminant through GetOS and leaves D65 out of the list,
 * so that the constructor re-adds D65 as the remainder. The base constructor runs first with D65,
 * and the observer and range it receives are read from the mixture by GetObserver and GetRange.
 * The body then mixes the weights into the inherited Weights, rescales them, and recomputes the
 * white point from the result, in that order.
 */
using System;
using System.Collections.Generic;
using BRAMENEX.LANTALIA.Standards.ColorDescriptors;

namespace SELROTEC.TCC.Engines.Rendering {

   /// <summary>
   /// Mixer for an arbitrary number of <see cref="Illuminants"/>
   /// </summary>
   sealed class IlluminantMixer : ObservationSetup {
      /// <summary>
      /// Parallel to ratios: entry i of both lists describes the same component, and D65 sits at
      /// index 0 when it is added as the remainder.
      /// </summary>
      private List<Illuminants> mixture;
      private List<double> ratios;

      /// <summary>
      /// SunGun values are served by SunGunFactory, but only for the two default ranges. Every
      /// other value is cast straight to Illuminants, which relies on its numeric value matching an
      /// Illuminants member.
      /// </summary>
      public static ObservationSetup GetOS(MixableIlluminant illuminant, Observers observer, TRange range) {
         switch (illuminant) {
            case MixableIlluminant.SunGunLow:
               if (range == TRange.Default10nm) {
                  return SunGunFactory.Create(SunGunType.Low10nm, observer);
               }
               else {
                  if (range == TRange.Default20nm) {
                     return SunGunFactory.Create(SunGunType.Low20nm, observer);
                  }
               }
               // Reached only when the range is neither the default 10nm nor the default 20nm
               // range.
               throw new NotSupportedException("SunGun illuminant is only supported for the range 400-700nm, with 10nm or 20nm steps, not for " + range.ToString());
            case MixableIlluminant.SunGunHigh:
               if (range == TRange.Default10nm) {
                  return SunGunFactory.Create(SunGunType.High10nm, observer);
               }
               else {
                  if (range == TRange.Default20nm) {
                     return SunGunFactory.Create(SunGunType.High20nm, observer);
                  }
               }
               throw new NotSupportedException("SunGun illuminant is only supported for the range 400-700nm, with 10nm or 20nm steps, not for " + range.ToString());
            default:
               return new ObservationSetup((Illuminants)illuminant, observer, range);
         }
      }

      /// <summary>
      /// Creates a mixture of two illuminants.
      /// </summary>
      /// <param name="fractionOf">The fraction of the first illuminant.</param>
      /// <param name="illuminant">The first illuminant.</param>
      /// <param name="other">The other illuminant.</param>
      /// <param name="observer">The observer.</param>
      /// <param name="range">The range.</param>
      /// <returns>The mixed illuminants.</returns>
      public static IlluminantMixer Create(double fractionOf, MixableIlluminant illuminant, MixableIlluminant other, Observers observer,TRange range) {
         // Exact 0 and 1 are tested before the wider range check so they get their own message.
         if (fractionOf == 0.0 || fractionOf == 1.0) {
            throw new ArgumentOutOfRangeException("fractionOf", fractionOf, "The mixing fraction specified eliminates the need to mix illuminants. Create a single observationsetup instead.");
         }
         else {
            if (fractionOf < 0.0 || fractionOf > 1.0) {
               throw new ArgumentOutOfRangeException("fractionOf", fractionOf, "The mixing fraction should be between 0 and 1 (boundaries excluded).");
            }
            if (illuminant == other) {
               throw new ArgumentException("The other illuminant (" + other + ") is the same as the specified illuminant " + illuminant + " so mix", "other");
            }
         }
         List<ObservationSetup> observationSetupList = new List<ObservationSetup>(2);
         List<double> doubleList = new List<double>(2);
         // Example: fraction 0.3 with illuminant D65 and other X gives the list [X] with ratio
         // 0.7, and the constructor then adds D65 with the remainder 0.3. When neither illuminant
         // is D65, both ratios sum to 1 and no D65 entry is added.
         if (illuminant == MixableIlluminant.D65) {
            observationSetupList.Add(IlluminantMixer.GetOS(other, observer, range));
            doubleList.Add(1.0 - fractionOf);
         }
         else {
            observationSetupList.Add(GetOS(illuminant, observer, range));
            doubleList.Add(fractionOf);
            if (other != MixableIlluminant.D65) {
               observationSetupList.Add(GetOS(other, observer, range));
               doubleList.Add(1.0 - fractionOf);
            }
         }
         return new IlluminantMixer(observationSetupList, doubleList);
      }

      /// <summary>
      /// Create a new <see cref="IlluminantMixer"/>
      /// </summary>
      /// <param name="mixture">The illuminants to mix, D65 excluded.</param>
      /// <param name="ratios">The ratios of the illuminants; the remainder up to 1.0 is filled with D65.</param>
      public IlluminantMixer(IEnumerable<ObservationSetup> mixture, IEnumerable<double> ratios) : base(Illuminants.D65, IlluminantMixer.GetObserver(mixture), IlluminantMixer.GetRange(mixture)) {
         // weights is kept parallel to this.mixture so that MixWeights can pair each weight set
         // with its ratio by index.
         List<TCoordinate[]> weights = new List<TCoordinate[]>();
         this.mixture = new List<Illuminants>();
         foreach (ObservationSetup observationSetup in mixture) {
            this.mixture.Add(observationSetup.Illuminant);
            weights.Add(observationSetup.Weights);
         }
         double sum = 0.0;
         this.ratios = new List<double>();
         foreach (double ratio in ratios) {
            sum += ratio;
            this.ratios.Add(ratio);
         }
         // Checked only after both sequences have been read, because their counts are not known
         // earlier.
         if (this.ratios.Count != this.mixture.Count) {
            throw new ArgumentException(string.Format("The number of mixtures ({0}) does not match the number of ratios ({1})", this.mixture.Count, this.ratios.Count));
         }
         // The 1E-14 tolerance absorbs rounding in the sum. For example, ratios 0.25 and 0.5 leave
         // 0.25, which is given to D65.
         double remainder = 1.0 - sum;
         if (remainder < -1E-14) {
            throw new ArgumentException(string.Format("The sum of ratios ({0}) exceeds 1.0", sum), "ratios");
         }
         if (remainder > 1E-14) {
            this.mixture.Insert(0, Illuminants.D65);
            this.ratios.Insert(0, remainder);
            // At this point this.Weights still holds the weights set up by the base constructor
            // for D65, because MixWeights has not yet written to them.
            weights.Insert(0, this.Weights);
         }
         MixWeights(weights, this.ratios);
         NormalizeWeights();
         UpdateWhitepoint();
      }

      /// <summary>
      /// The null check is needed because this runs as a base-constructor argument, before the body
      /// could check anything. Every setup must report the same range, and an empty mixture throws.
      /// </summary>
      private static TRange GetRange(IEnumerable<ObservationSetup> mixture) {
         if (mixture == null) {
            throw new ArgumentNullException("mixture");
         }
         TRange tRange = null;
         foreach (ObservationSetup observationSetup in mixture) {
            if (tRange == null) {
               tRange = observationSetup.Range;
            }
            else if (tRange != observationSetup.Range) {
               throw new ArgumentException("The range of the specified illuminant mixture is not consistent", "mixture");
            }
         }
         if (tRange == null) {
            throw new ArgumentException("No mixture specified", "mixture");
         }
         return tRange;
      }

      /// <summary>
      /// Rejects D65 inside the mixture because the constructor supplies D65 itself from the
      /// remainder. All setups must share one observer, and an empty mixture throws.
      /// </summary>
      private static Observers GetObserver(IEnumerable<ObservationSetup> mixture) {
         if (mixture == null) {
            throw new ArgumentNullException("mixture");
         }
         ObservationSetup observationSetup1 = null;
         foreach (ObservationSetup observationSetup2 in mixture) {
            if (observationSetup2.Illuminant == Illuminants.D65) {
               throw new ArgumentException("The illuminant D65 is specified in the mixture. Remove it from the mixture and the corresponding ratio instead (see description of parameters in the consstructor).", "mixture");
            }
            if (observationSetup1 == null) {
               observationSetup1 = observationSetup2;
            }
            else if (observationSetup1.Observer != observationSetup2.Observer) {
               throw new ArgumentException("The Observer of the specified illuminant mixture is not consistent", "mixture");
            }
         }
         if (observationSetup1 == null) {
            throw new ArgumentException("No mixture specified", "mixture");
         }
         return observationSetup1.Observer;
      }

      /// <summary>
      /// Gets the number of <see cref="Illuminants"/> in this mixture.
      /// </summary>
      public int MixtureCount {
         get {
            return this.mixture.Count;
         }
      }

      /// <summary>
      /// Gets the mixture.
      /// </summary>
      /// <value>The mixture.</value>
      public IEnumerable<Illuminants> Mixture {
         get {
            return this.mixture;
         }
      }

      /// <summary>
      /// Gets the ratios.
      /// </summary>
      /// <value>The ratios.</value>
      public IEnumerable<double> Ratios {
         get {
            return this.ratios;
         }
      }

      /// <summary>
      /// At each wavelength index, each of the three components becomes the ratio-weighted sum over
      /// all entries. numArray gathers the whole sum before any Weights entry at that index is
      /// written. Example: ratios 0.3 and 0.7 with second-component weights 2 and 4 give 0.6 + 2.8
      /// = 3.4.
      /// </summary>
      private void MixWeights(List<TCoordinate[]> weights, List<double> ratios) {
         for (int index = 0; index < this.Range.Count; ++index) {
            double[] numArray = new double[3];
            for (int i = 0; i < weights.Count; ++i) {
               TCoordinate[] tCoordinateArray = weights[i];
               double ratio = ratios[i];
               numArray[0] += ((TVector) tCoordinateArray[0])[index] * ratio;
               numArray[1] += ((TVector) tCoordinateArray[1])[index] * ratio;
               numArray[2] += ((TVector) tCoordinateArray[2])[index] * ratio;
            }
            ((TVector) this.Weights[0])[index] = numArray[0];
            ((TVector) this.Weights[1])[index] = numArray[1];
            ((TVector) this.Weights[2])[index] = numArray[2];
         }
      }

      /// <summary>
      /// Scales all three components by 100 divided by the sum of the second component, so that
      /// this sum becomes 100. Example: a sum of 50 gives a factor of 2.
      /// </summary>
      private void NormalizeWeights() {
         double num = 0.0;
         for (int i = 0; i < this.Range.Count; ++i) {
            num += ((TVector) this.Weights[1])[i];
         }
         this.Weights[0] *= 100.0 / num;
         this.Weights[1] *= 100.0 / num;
         this.Weights[2] *= 100.0 / num;
      }

      /// <summary>
      /// The white point is the per-component sum over all wavelengths, so after NormalizeWeights
      /// its second value is 100. Fewer than two range entries throws.
      /// </summary>
      private TXYZ CalculateWhitepoint() {
         if (this.Range == null || this.Range.Count < 2) {
            throw new InvalidOperationException("Not enough reflectionvalues to calculate the WhitePoint.");
         }
         double[] v = new double[3];
         for (int index = 0; index < this.Range.Count; ++index) {
            v[0] += ((TVector) this.Weights[0])[index];
            v[1] += ((TVector) this.Weights[1])[index];
            v[2] += ((TVector) this.Weights[2])[index];
         }
         return new TXYZ(v);
      }

      /// <summary>
      /// Writes into the existing Whitepoint components in place instead of assigning a new object.
      /// </summary>
      private void UpdateWhitepoint() {
         TXYZ whitepoint = this.CalculateWhitepoint();
         ((TVector) this.Whitepoint)[0] = ((TVector) whitepoint)[0];
         ((TVector) this.Whitepoint)[1] = ((TVector) whitepoint)[1];
         ((TVector) this.Whitepoint)[2] = ((TVector) whitepoint)[2];
      }

      /// <summary>
      /// Produces one "Name(0.30000) " token per component in list order, including the D65
      /// remainder when present, so the result ends with a space.
      /// </summary>
      public override string ToString() {
         string str = string.Empty;
         for (int index = 0; index < this.mixture.Count; ++index) {
            str = str + string.Format("{0}({1:0.00000}) ", this.mixture[index], this.ratios[index]);
         }
         return str;
      }
   }
}

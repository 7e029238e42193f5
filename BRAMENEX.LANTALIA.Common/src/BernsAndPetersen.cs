using System;
using System.Collections;
using BRAMENEX.LANTALIA.Standards;
using BRAMENEX.LANTALIA.Standards.Collections;
using MathNet.Numerics.LinearAlgebra;


namespace BRAMENEX.LANTALIA.Common {

	/// <summary>
	/// Encapsulate all Berns and Petersen logic
	/// </summary>
	public sealed class BernsAndPetersen {

   /// <summary>
   /// Only static members are exposed; the private constructor keeps the class from being
   /// instantiated.
   /// </summary>
   private BernsAndPetersen() {
   }

   /// <summary>
   /// Generate Berns & Petersen parameters from the given source(s) to the given target(s).
   /// When a B&P is already available for the version, the new parameters are added.
   /// At least 5 measurements are required per geometry (the same geometries must be present in every measurement)
   /// This method is very specific for the Paint & TAC data structures, nothing is really generic here but to show the
   /// value calculation exercise.
	/// </summary>
	/// <param name="instrument">Instrument to which the B&P belongs</param>
	/// <param name="target">Target material for which the B&P is to be calculated</param>
   /// <param name="sources">Source measurements, measured with requested target as imitation standard. Must be at least 5 measurements </param>
   /// <param name="targets">Traget measurements, measured with requested target. Must be as many as the source measurements </param>
   /// <param name="version">B&P version</param>
   public static void GenerateParameters(Instrument instrument, string target, int version, ArrayList sources, ArrayList targets) {
      if(instrument == null) throw new ArgumentNullException("instrument");
      // Validation runs before the parameter set is looked up or created, so bad input leaves an
      // existing B&P version untouched.
      CheckMeasurements(sources, targets);
      BnP bnp = instrument.BnP[target, version];
      // An existing parameter set for this target and version is reused but emptied, so
      // regenerating replaces its geometries rather than mixing old and new.
      if(bnp == null) bnp = instrument.BnP.Add(target, version);
      else bnp.Geometries.Clear();

      // The first source defines the geometry set; CheckMeasurements has already ensured every
      // source and target has the same geometries and ranges.
      ReflectionGeometryList sGeometries = ((ReflectionMeasurement)sources[0]).Geometries;
      for(int i=0; i<sGeometries.Count; i++) {
         ReflectionGeometry geo = sGeometries[i];
         InstrumentGeometry tmpgeo = (InstrumentGeometry)instrument.Geometries[geo.GetSecondaryKey()];
         // A geometry unknown to the instrument is registered on it, so generating parameters can
         // grow the instrument's geometry list as a side effect.
         if(tmpgeo == null) tmpgeo = instrument.Geometries.Add(geo.LightSourceAngle, geo.DetectorAngle, geo.AzimuthAngle, geo.DiffusenessFactor);
         BnPGeometry bgeo = bnp.Geometries.Add(tmpgeo);
         Standards.ColorDescriptors.TRange range = geo.ReflectionValues.Range;
         // Values are added between BeginAdd and EndAdd, one entry per wavelength index in range
         // order.
         bgeo.Values.BeginAdd(range);
         for(int j=0; j<range.Count; j++) {
            CalculateFor(bgeo, sources, targets, range, j);
         }
         bgeo.Values.EndAdd();
      }
   }

   /// <summary>
   /// Calculate corrected reflection values for all geometries in the measured material
   /// </summary>
   /// <param name="rm">The measured material</param>
	/// <param name="bnp">The parameters</param>
   /// <remarks>The measurement is altered's by this call!</remarks>
   public static void Correct(ReflectionMeasurement rm, BnP bnp) {
      if(rm == null) throw new ArgumentNullException("rm");
      if(bnp == null) throw new ArgumentNullException("bnp");
      foreach(ReflectionGeometry geo in rm.Geometries) {
         BnPGeometry bnpgeo = bnp.Geometries[geo.GetSecondaryKey()] as BnPGeometry;
         if(bnpgeo == null) throw new ApplicationException("Berns & Petersen parameters not available for geometry " + geo);
         Correct(geo.ReflectionValues, bnpgeo.Values);
      }
   }

   /// <summary>
   /// Correct the reflection values
   /// </summary>
   /// <param name="r">Reflection values</param>
   /// <param name="bnp">B&P parameters</param>
   /// <remarks>The ReflectionValueList is altered by this call!</remarks>
   public static void Correct(ReflectionValueList r, BnPValuesList bnp) {
      if(r == null) throw new ArgumentNullException("r");
      if(bnp == null) throw new ArgumentNullException("bnp");
      if(r.Range != bnp.Range)
         throw new ApplicationException(
            string.Format("Reflection range {0} does not match B&P parameter range {1}", r.Range, bnp.Range));
      // Results are buffered first because FactorsFor reads neighbouring values up to two
      // positions away; writing in place would feed already corrected values into the derivatives
      // of later wavelengths.
      double[] rvals = new double[r.Count];
      for(int i=0; i<r.Count; i++) {
         double f0, f1, f2, f3, f4;
         FactorsFor(r, r.Range, i, out f0, out f1, out f2, out f3, out f4);
         BnPValues bv = bnp[i];
         // Each wavelength is a linear combination of the five factors, using the parameters
         // fitted for that wavelength index.
         rvals[i] = f0*bv.B0 + f1*bv.B1 + f2*bv.B2 + f3*bv.B3 + f4*bv.B4;
      }
      for(int i=0; i<r.Count; i++) {
         r[i].Value = rvals[i];
      }
   }

   /// <summary>
   /// Check source and target measurements
   /// </summary>
   /// <param name="sources">Source measurements</param>
   /// <param name="targets">Target measurements</param>
   private static void CheckMeasurements(ArrayList sources, ArrayList targets) {
      if(sources == null) throw new ArgumentNullException("sources");
      if(targets == null) throw new ArgumentNullException("targets");
      // Five sources are needed because each wavelength fits five unknowns (B0..B4); with fewer
      // rows the least squares system is underdetermined.
      if(sources.Count < 5) throw new ArgumentException("At least 5 measurements are required to determine the B&P parameters", "sources");
      if(targets.Count != sources.Count) throw new ArgumentException("Number of measurements differs between source and target", "targets");
      if(!(sources[0] is ReflectionMeasurement))
         throw new ArgumentException("A ReflectionMeasurement expected but found a " + sources[0].GetType().Name, "sources");
      ReflectionGeometryList match = ((ReflectionMeasurement)sources[0]).Geometries;
      if(match.Count == 0) throw new ArgumentException("No geometries in first source measurement", "sources");
      // Source 0 is the reference and is not checked against itself, but every target, including
      // target 0, is.
      for(int m=1; m<sources.Count; m++) {
         CheckGeometries(sources, m, match);
      }
      for(int m=0; m<targets.Count; m++) {
         CheckGeometries(targets, m, match);
      }
   }

   /// <summary>
   /// Check for presence of specifed geometries in the specified measurement
   /// </summary>
   /// <param name="measurements">Measurements to check</param>
   /// <param name="m">Index of the measurement to check</param>
   /// <param name="match">Geometries that must be present</param>
   private static void CheckGeometries(ArrayList measurements, int m, ReflectionGeometryList match) {
      if(!(measurements[m] is ReflectionMeasurement))
         throw new ApplicationException("A ReflectionMeasurement expected but found a " + measurements[m].GetType().Name);
      ReflectionGeometryList geometries = ((ReflectionMeasurement)measurements[m]).Geometries;
      // The count check together with the per-key lookup means the geometry sets are equal, not
      // just overlapping.
      if(geometries.Count != match.Count)
         throw new ApplicationException(
            string.Format("Expected {0} number of geometries but found {1} in the {2} measurement", match.Count, geometries.Count, m));
      for(int i = 0; i < match.Count; i++) {
         ReflectionGeometry tmpgeo = (ReflectionGeometry)geometries[match[i].GetSecondaryKey()];
         if(tmpgeo == null)
            throw new ApplicationException(
               string.Format("Geometry {0} not available in measurement {1}", match[i].ToString(), m));
         // The five-point derivative stencils in FactorsFor read indices 0..4 or wave-2..wave+2,
         // so fewer than five wavelengths would index outside the list.
         if(match[i].ReflectionValues.Range.Count < 5)
            throw new ApplicationException(
               string.Format(
               "Expected at least 5 wavelengths found range {0} at geometry {1} of the first source measurement",
               match[i].ReflectionValues.Range.Count, match[i].ToString()));
         if(tmpgeo.ReflectionValues.Range != match[i].ReflectionValues.Range)
            throw new ApplicationException(
               string.Format(
               "Expected range {0} but found range {1} at measurement {2}",
               match[i].ReflectionValues.Range.ToString(), tmpgeo.ReflectionValues.Range.ToString(), m));
      }
   }

   /// <summary>
   /// Calculate a Berns & Petersen parameter set based on the given sources and targets for the given wavelength
   /// </summary>
   /// <param name="bgeo">B&P geometries values to store parameters in</param>
   /// <param name="sources">Source measurements</param>
   /// <param name="targets">Target measurements</param>
	/// <param name="range">Wavelength range associated with the source and target measurements</param>
   /// <param name="wave">Index in the range to be calculated</param>
   private static void CalculateFor(BnPGeometry bgeo, ArrayList sources, ArrayList targets, Standards.ColorDescriptors.TRange range, int wave) {
      // One row per measurement pair and one column per factor; rows beyond five make the QR solve
      // a least squares fit.
      Matrix m = new Matrix(targets.Count, 5);
      Matrix r = new Matrix(targets.Count, 1);
      for(int i=0; i<sources.Count; i++) {
         double f0, f1, f2, f3, f4;
         // Factors come from the source curve at this wavelength, while the right-hand side comes
         // from the target curve at the same index.
         FactorsFor(((ReflectionGeometry)((ReflectionMeasurement)sources[i]).Geometries[bgeo.GetSecondaryKey()]).ReflectionValues, range, wave, out f0, out f1, out f2, out f3, out f4);
         m[i, 0] = f0; m[i, 1] = f1; m[i, 2] = f2; m[i, 3]=f3; m[i, 4]=f4;
         ReflectionValueList vals = ((ReflectionGeometry)((ReflectionMeasurement)targets[i]).Geometries[bgeo.GetSecondaryKey()]).ReflectionValues;
         r[i, 0] = vals[wave].Value;
      }
      // QR solve gives the least squares solution for a tall matrix; a rank-deficient m, for
      // example identical source curves, has no unique solution.
      Matrix p = m.QRDecomposition.Solve(r);
      // The wavelength is rebuilt from the range: for example, Offset 400, Step 10 and wave 3 give
      // 430.
      bgeo.Values.Add(range.Offset + wave*range.Step, p[0, 0], p[1, 0], p[2, 0], p[3, 0], p[4, 0]);
   }

   /// <summary>
   /// Return the five normalized dependent values at the specified wavelength
   /// </summary>
   /// <param name="source">Source reflection values</param>
   /// <param name="range">Wavelength range</param>
   /// <param name="wave">wavelength at which to calculate the values</param>
   /// <param name="fB0">Constant value</param>
   /// <param name="fB1">R value</param>
   /// <param name="fB2">R*(1-R) value</param>
   /// <param name="fB3">First derivative value</param>
   /// <param name="fB4">Second derivative value</param>
   internal static void FactorsFor(ReflectionValueList source, Standards.ColorDescriptors.TRange range, int wave, out double fB0, out double fB1, out double fB2, out double fB3, out double fB4) {
      // Factors are built only from the source curve, so the same function serves both fitting and
      // correction.
      double r = source[wave].Value;

      fB0 = 1.0;
      fB1 = r;
      // Example: r = 0.4 gives fB2 = 0.6 * 0.4 = 0.24.
      fB2 = (1-r)*r;
      //Calculation of the first derivative.
      if(wave == 0) {
         // The first two and last two indices use one-sided five-point stencils because the
         // centred stencil would need values outside the range.
         fB3 = (-125*source[0].Value + 136*source[1].Value + 48*source[2].Value - 88*source[3].Value + 29*source[4].Value) / 84;
      } else if(wave == 1) {
         fB3 = (-38*source[0].Value - 2*source[1].Value + 24*source[2].Value + 26*source[3].Value - 10*source[4].Value) / 84;
      } else if(wave == range.Count - 2) {
         fB3 = (10*source[range.Count - 5].Value - 26*source[range.Count - 4].Value - 24*source[range.Count - 3].Value + 2*source[range.Count - 2].Value + 38*source[range.Count - 1].Value) / 84;
      } else if(wave == range.Count - 1) {
         fB3 = (-29*source[range.Count - 5].Value + 88*source[range.Count - 4].Value - 48*source[range.Count - 3].Value - 136*source[range.Count - 2].Value + 125*source[range.Count - 1].Value) / 84;
      } else {
         // Centred first-derivative stencil: (7, -56, 0, 56, -7)/84 reduces to the usual (1, -8,
         // 0, 8, -1)/12. The result is per index step, not per nanometre.
         fB3 = (7*source[wave - 2].Value - 56*source[wave - 1].Value + 56*source[wave + 1].Value - 7*source[wave + 2].Value) / 84;
      }
      //Calculation of the second derivative.
      if(wave == 0) {
         fB4 = (108*source[0].Value - 180*source[1].Value - 24*source[2].Value + 156*source[3].Value - 60*source[4].Value) / 84;
      } else if(wave == 1) {
         fB4 = (66*source[0].Value - 96*source[1].Value - 24*source[2].Value + 72*source[3].Value - 18*source[4].Value) / 84;
      } else if(wave == range.Count - 2) {
         fB4 = (-18*source[range.Count - 5].Value + 72*source[range.Count - 4].Value - 24*source[range.Count - 3].Value - 96*source[range.Count - 2].Value + 66*source[range.Count - 1].Value) / 84;
      } else if(wave == range.Count - 1) {
         fB4 = (-60*source[range.Count - 5].Value + 156*source[range.Count - 4].Value - 24*source[range.Count - 3].Value - 180*source[range.Count - 2].Value + 108*source[range.Count - 1].Value) / 84;
      } else {
         // Centred second-derivative stencil over five points; its weights sum to zero, so a
         // constant curve gives 0.
         fB4 = (24*source[wave - 2].Value - 12*source[wave - 1].Value - 24*source[wave].Value - 12*source[wave + 1].Value + 24*source[wave + 2].Value) / 84;
      }
   }

	} // end class
}

using System;
using BRAMENEX.LANTALIA.Standards;
using BRAMENEX.LANTALIA.Standards.Collections;


namespace BRAMENEX.LANTALIA.Common {

	/// <summary>
	/// Encapsulate all correction logic
	/// </summary>
	public sealed class ColorCorrection {

  /// <summary>
  /// Only static members are exposed; the private constructor keeps the class from being
  /// instantiated.
  /// </summary>
  private ColorCorrection() {
  }

  #region Prediction Error Correction

  /// <summary>
  /// Calculate a Delta-R value correction
  /// </summary>
  /// <param name="standard">Registered standard values</param>
  /// <param name="imitation">Imitation prediction of the registered standard values</param>
  /// <param name="prediction">Material prediction (from B&P) of the material</param>
  /// <returns>The prediction error corrected prediction of the material</returns>
  public static double[] DeltaRCorrection(double[] standard, double[] imitation, double[] prediction) {
    if(standard==null) throw new ArgumentNullException("standard");
    if(imitation == null) throw new ArgumentNullException("imitation");
    if(prediction == null) throw new ArgumentNullException("prediction");
    // Only lengths are compared; the arrays are paired by index alone.
    if(standard.Length!=imitation.Length) throw new ArgumentException("Length mismatch between standard and imitation", "imitation");
    if(standard.Length!=prediction.Length) throw new ArgumentException("Length mismatch between standard and prediction", "prediction");
    double[] result = new double[standard.Length];
    for(int i=0; i<standard.Length; i++) {
      // The prediction is shifted by the error seen on the standard: for example, standard 0.50,
      // imitation 0.45 and prediction 0.30 give 0.35.
      result[i] = standard[i] + prediction[i] - imitation[i];
    }
    return result;
  }

  /// <summary>
  /// Calculate a Delta-R value correction
  /// </summary>
  /// <param name="standard">Registered standard values</param>
  /// <param name="imitation">Imitation prediction of the registered standard values</param>
  /// <param name="prediction">Material prediction (from B&P) of the material</param>
  /// <returns>The prediction error corrected prediction of the material</returns>
  public static ReflectionValueList DeltaRCorrection(ReflectionValueList standard, ReflectionValueList imitation, ReflectionValueList prediction) {
    if(standard==null) throw new ArgumentNullException("standard");
    if(imitation == null) throw new ArgumentNullException("imitation");
    if(prediction == null) throw new ArgumentNullException("prediction");
    // The inequality test on Range depends on how the range type defines equality, so ranges are
    // compared by that rule only.
    if(standard.Range!=imitation.Range) throw new ArgumentException("Range mismatch between standard and imitation", "imitation");
    if(standard.Range!=prediction.Range) throw new ArgumentException("Range mismatch between standard and prediction", "prediction");
    double[] result = new double[standard.Count];
    for(int i=0; i<standard.Count; i++) {
      result[i] = standard[i].Value + prediction[i].Value - imitation[i].Value;
    }
    // A new list is returned, so none of the three inputs is changed.
    return new ReflectionValueList(standard.Range, result);
  }

  /// <summary>
  /// Calculate a corrected reflection curve
  /// </summary>
  /// <param name="measuredStandard">Selected standard measurement</param>
  /// <param name="measuredImitation">Measured imitation</param>
  /// <param name="theoreticalImitation">Imitation prediction</param>
  /// <returns>The prediction error corrected material measurement</returns>
  public static ReflectionMeasurement DeltaRCorrection(ReflectionMeasurement measuredStandard, ReflectionMeasurement measuredImitation, ReflectionMeasurement theoreticalImitation) {
    if(measuredImitation==null)
      throw new ArgumentNullException("measuredImitation", "This reflection measurement cannot be null.");
    if(measuredStandard==null)
      throw new ArgumentNullException("measuredStandard", "This reflection measurement cannot be null.");
    if(theoreticalImitation==null)
      throw new ArgumentNullException("theoreticalImitation","This reflection measurement cannot be null.");
    // The standard is copied and the copy is overwritten, so the caller's measuredStandard keeps
    // its values.
    ReflectionMeasurement result = measuredStandard.Copy();
    // Geometries are driven by the standard; extra geometries in the imitations are ignored, and
    // missing ones throw.
    foreach(ReflectionGeometry geometry in result.Geometries) {
      ReflectionGeometry measured = (ReflectionGeometry)measuredImitation.Geometries[geometry.GetSecondaryKey()];
      if(measured==null) throw new ArgumentNullException("measuredImitation", "No matching geometries with specified standard measurement");
      ReflectionGeometry theoretical = (ReflectionGeometry)theoreticalImitation.Geometries[geometry.GetSecondaryKey()];
      if(theoretical==null) throw new ArgumentNullException("theoreticalImitation", "No matching geometries with specified standard measurement");
      ReflectionValueList rvals = DeltaRCorrection(geometry.ReflectionValues, measured.ReflectionValues, theoretical.ReflectionValues);
      for(int i=0; i<rvals.Count; i++) {
        // Values are copied into the existing entries so the geometry keeps its own list object
        // and range.
        geometry.ReflectionValues[i].Value = rvals[i].Value;
      }
    }
    return result;
  }

  /// <summary>
  /// Calculate an Inverse Delta-R value correction
  /// </summary>
  /// <param name="correction">Correction values</param>
  /// <param name="imitation">Imitation prediction of the registered standard values</param>
  /// <param name="prediction">Material prediction (from B&P) of the material</param>
  /// <returns>The prediction error corrected prediction of the material</returns>
  public static double[] InvDeltaRCorrection(double[] correction, double[] imitation, double[] prediction) {
    if(correction==null) throw new ArgumentNullException("correction");
    if(imitation == null) throw new ArgumentNullException("imitation");
    if(prediction == null) throw new ArgumentNullException("prediction");
    if(correction.Length!=imitation.Length) throw new ArgumentException("Length mismatch between correction and imitation", "imitation");
    if(correction.Length!=prediction.Length) throw new ArgumentException("Length mismatch between correction and prediction", "prediction");
    double[] result = new double[correction.Length];
    for(int i=0; i<correction.Length; i++) {
      // This reverses DeltaRCorrection: for example, correction 0.35, prediction 0.30 and
      // imitation 0.45 give back 0.50.
      result[i] = correction[i] - prediction[i] + imitation[i];
    }
    return result;
  }

  /// <summary>
  /// Calculate an Inverse Delta-R value correction
  /// </summary>
  /// <param name="correction">Correction values</param>
  /// <param name="imitation">Imitation prediction of the registered standard values</param>
  /// <param name="prediction">Material prediction (from B&P) of the material</param>
  /// <returns>The prediction error corrected prediction of the material</returns>
  public static ReflectionValueList InvDeltaRCorrection(ReflectionValueList correction, ReflectionValueList imitation, ReflectionValueList prediction) {
    if(correction==null) throw new ArgumentNullException("correction");
    if(imitation == null) throw new ArgumentNullException("imitation");
    if(prediction == null) throw new ArgumentNullException("prediction");
    if(correction.Range!=imitation.Range) throw new ArgumentException("Range mismatch between correction and imitation", "imitation");
    if(correction.Range!=prediction.Range) throw new ArgumentException("Range mismatch between correction and prediction", "prediction");
    double[] result = new double[correction.Count];
    for(int i=0; i<correction.Count; i++) {
      // Applying this after DeltaRCorrection with the same imitation and prediction returns the
      // original standard values, up to floating point rounding.
      result[i] = correction[i].Value - prediction[i].Value + imitation[i].Value;
    }
    return new ReflectionValueList(correction.Range, result);
  }

  /// <summary>
  /// Calculate an inverse Delta-R corrected reflection curve
  /// </summary>
  /// <param name="correctionStandard">Correction measurement</param>
  /// <param name="measuredImitation">Measured imitation</param>
  /// <param name="theoreticalImitation">Imitation prediction</param>
  /// <returns>The prediction error corrected material measurement</returns>
  /// <remarks>The correction measurement is expected to be a previous 'DeltaRCorrection' result</remarks>
  public static ReflectionMeasurement InvDeltaRCorrection(ReflectionMeasurement correctionStandard, ReflectionMeasurement measuredImitation, ReflectionMeasurement theoreticalImitation) {
    if(measuredImitation==null)
      throw new ArgumentNullException("measuredImitation", "This reflection measurement cannot be null.");
    if(correctionStandard==null)
      throw new ArgumentNullException("correctionStandard", "This correction measurement cannot be null.");
    if(theoreticalImitation==null)
      throw new ArgumentNullException("theoreticalImitation","This reflection measurement cannot be null.");
    // The input is copied, so a stored DeltaRCorrection result passed as correctionStandard is not
    // altered.
    ReflectionMeasurement result = correctionStandard.Copy();
    foreach(ReflectionGeometry geometry in result.Geometries) {
      ReflectionGeometry measured = (ReflectionGeometry)measuredImitation.Geometries[geometry.GetSecondaryKey()];
      if(measured==null) throw new ArgumentNullException("measuredImitation", "No matching geometries with specified correction measurement");
      ReflectionGeometry theoretical = (ReflectionGeometry)theoreticalImitation.Geometries[geometry.GetSecondaryKey()];
      if(theoretical==null) throw new ArgumentNullException("theoreticalImitation", "No matching geometries with specified correction measurement");
      ReflectionValueList rvals = InvDeltaRCorrection(geometry.ReflectionValues, measured.ReflectionValues, theoretical.ReflectionValues);
      for(int i=0; i<rvals.Count; i++) {
        geometry.ReflectionValues[i].Value = rvals[i].Value;
      }
    }
    return result;
  }

  #endregion

	} // end class
}

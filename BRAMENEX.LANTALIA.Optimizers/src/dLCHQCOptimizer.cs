/*
 * Sets up a colour quality-control fit in which a substitution model is optimized so that the
 * predicted L, C and h differences between each batch geometry and its target become zero in every
 * scene. CheckInput validates the inputs and rewrites the colorant bounds so that the original
 * colorant is the one colorant in the sum bound and every other colorant is a tinter outside it.
 * LoadTarget then derives target Lab values per geometry, stores them on each batch geometry as
 * "QCTargetLabs", and fills the core's X, Y and weight arrays with three zero-valued points per
 * scene. LoadTarget relies on the counts CheckInput checks, such as one sample and at most one
 * standard measurement per batch measurement.
 */
using System;
using BRAMENEX.LANTALIA.Optimizers.Models;
using BRAMENEX.LANTALIA.Standards;
using BRAMENEX.LANTALIA.Standards.Collections;
using BRAMENEX.LANTALIA.Standards.ColorDescriptors;
using BRAMENEX.LANTALIA.Common;
using BRAMENEX.LANTALIA.Standards.Construction;

namespace BRAMENEX.LANTALIA.Optimizers
{
  public abstract class dLCHQCOptimizer : SubstitutionOptimizer, IdLCHQCOptimizer
  {
    /// <summary>
    /// Scenes and SceneWeights are parallel arrays; when sceneWeights is null, LoadTarget weights
    /// every scene with 1.
    /// </summary>
    private ObservationSetup[] scenes = null;
    private double[] sceneWeights = null;
    /// <summary>
    /// Batch and Standard are paired by index, and Standard may be null, in which case each batch
    /// geometry must carry its own standard Labs.
    /// </summary>
    private ReflectionMeasurement[] batch = null;
    private ReflectionMeasurement[] standard = null;

    #region IQCOptimizer Members

    public ObservationSetup[] Scenes
    {
      get { return this.scenes; }
      set { this.scenes = value; }
    }

    public Double[] SceneWeights
    {
      get { return this.sceneWeights; }
      set { this.sceneWeights = value; }
    }

    public ReflectionMeasurement[] Batch
    {
      get { return this.batch; }
      set { this.batch = value; }
    }

    public ReflectionMeasurement[] Standard
    {
      get { return this.standard; }
      set { this.standard = value; }
    }

    public double Binder
    {
      get
      {
        double concentrationSum = 0; // Is also sum of tinters
        if (Bounds != null)
        {
          foreach (SampleColorant c in Mixture.Colorants)
          {
            MixtureOptimizer.ColorantBounds bounds =
              (MixtureOptimizer.ColorantBounds)Bounds[c.Name];
            // Only colorants whose bounds lie outside the sum bound count as tinters; a colorant
            // with no bounds entry is skipped.
            if (bounds != null && !bounds.InSumBound) concentrationSum += c.Concentration;
          }
        }
        // For example, a ScalingFactor of 0.5 gives 1/0.5 - 1 = 1, and tinters summing to 0.2
        // leave a binder of 0.8.
        return (1d / ScalingFactor -1d) - concentrationSum;
      }
    }

    #endregion

    #region Protected construction
    
    protected dLCHQCOptimizer(DuncanModel model, string physicalModel)
      : base(model, physicalModel)
    {}

    protected dLCHQCOptimizer(SubstitutionModel model, string physicalModel)
      : base(model, physicalModel)
    {}

    #endregion

    #region Protected overrides

    protected override void LoadTarget()
    {
      int pointOffset = 0; // Total number of target points
      // Each scene yields three values, so a measurement with 2 geometries and 3 scenes adds 2 * 9
      // = 18 points.
      int valuesPerGeometries = 3 * Scenes.Length; // Three absolute LCH difference for each scene
      foreach (ReflectionMeasurement rm in Batch)
      {
        pointOffset += rm.Geometries.Count * valuesPerGeometries;
      }

      ((MultiModel)Model).ValuesPerGeometry = valuesPerGeometries;
      // All three arrays have one slot per target point, and each slot is filled once by the scene
      // loop below.
      this.core.XValues = new double[pointOffset];
      this.core.YValues = new double[pointOffset];
      this.core.YWeights = new double[pointOffset];

      bool standardProvided = Standard != null;
      int pointIndex = 0; // Index is used to map the matrix to a steep-flat array
      for (int ri = 0; ri < Batch.Length; ri++)
      {
        // Weght for all Readings in a measurement (assumed that there's only one)
        ReflectionMeasurement referenceMeasurement = Batch[ri];
        // The standard for batch measurement ri is the one at the same index in Standard.
        ReflectionMeasurement standardMeasurement = standardProvided ? Standard[ri] : null;

        // The measurement weight is multiplied into every geometry weight below, together with the
        // standard's weight when a standard is set.
        double measurementWeight = Weights.GetWeight(referenceMeasurement);
        if (standardProvided) measurementWeight *= Weights.GetWeight(standardMeasurement);

        // Loop per reflection in the current batch geometry
        for (int gi = 0; gi < referenceMeasurement.Geometries.Count; gi++)
        {
          // Geometry
          ReflectionGeometry referenceGeometry = referenceMeasurement.Geometries[gi];
          ReflectionGeometry standardGeometry = null;
          if (standardProvided)
          {
            // The matching standard geometry is looked up by the batch geometry's angles and
            // diffuseness, and if none matches, an exception is thrown.
            standardGeometry = standardMeasurement.Geometries[referenceGeometry.LightSourceAngle, referenceGeometry.DetectorAngle,
              referenceGeometry.AzimuthAngle, referenceGeometry.DiffusenessFactor];
            if (standardGeometry == null) throw new ApplicationException(
              String.Format("Batch geometry {0} not available in standard", referenceGeometry));
          }

          // Overall weight for the reflection points
          double weight = Weights.GetWeight(referenceGeometry) * measurementWeight;
          if (standardProvided) weight *= Weights.GetWeight(standardGeometry);

          // Overall weight for the color differences
          double[] lchWeights =
            Weights.GetLCHWeights(referenceGeometry);
          // Each channel weight becomes the geometry's LCH weight times the combined reflection
          // weight, and then times the standard's LCH weight when there is a standard.
          for (int i = 0; i < 3; i++) lchWeights[i] *= weight;
          if (standardProvided)
          {
            double[] standardLchWeights = Weights.GetLCHWeights(standardGeometry);
            for (int i = 0; i < 3; i++) lchWeights[i] *= standardLchWeights[i];
          }

          // Calc and standardize target Lab values, add them as a dimension in the
          // geometry, and specify the weights to reach those target Lab values
          ReflectionValueList referenceKM =
            TheoreticalReflection.CalcKMReflection(this.Samples[ri].Formula.Colorants,
            this.Product.PhysicalModels["KM"], referenceGeometry.GetSecondaryKey());
          // referenceKM is the theoretical KM reflection of sample ri's formula, which serves as
          // the match curve rt in CalcTargetLabs.
          if (standardProvided)
          {
            // With a standard, the target is built spectrally from the match, the gloss-corrected
            // batch curve and the gloss-corrected standard curve.
            referenceGeometry.SetDimension("QCTargetLabs", false, CalcTargetLabs(
              referenceKM, GetGlossCorrectedCurve(referenceGeometry),
              GetGlossCorrectedCurve(standardGeometry)));
          }
          else
          {
            // Without a standard, the batch geometry must carry exactly one standard TLab per
            // scene, otherwise an exception is thrown.
            TLab[] labs =
              referenceGeometry.GetDimension("QCStandardLabs") as TLab[];
            if (labs == null) throw new ApplicationException(
              String.Format("Missing QCStandardLabs entry in batch geometry {0}",
              referenceGeometry));
            if (labs.Length != Scenes.Length) throw new ApplicationException(
              String.Format("QCStandardLabs entry in batch geometry {0} has {1} TLab values and it should be {2}",
              referenceGeometry, labs.Length, Scenes.Length));
            referenceGeometry.SetDimension("QCTargetLabs", false, CalcTargetLabs(
              referenceKM, GetGlossCorrectedCurve(referenceGeometry), labs));
          }
          // For all scenes
          for (int si = 0; si < Scenes.Length; si++)
          {
            double scenealWeight = sceneWeights == null ? 1 : sceneWeights[si];
            // Each of the three points targets a zero difference, and its X value is simply its
            // own index; after one scene pointIndex has advanced by 3, so scene 0 fills 0, 1 and 2
            // and scene 1 starts at 3.
            this.core.YValues[pointIndex] = 0;
            this.core.YWeights[pointIndex] = scenealWeight * lchWeights[0];
            this.core.XValues[pointIndex] = pointIndex;
            this.core.YValues[++pointIndex] = 0;
            this.core.YWeights[pointIndex] = scenealWeight * lchWeights[1];
            this.core.XValues[pointIndex] = pointIndex;
            this.core.YValues[++pointIndex] = 0;
            this.core.YWeights[pointIndex] = scenealWeight * lchWeights[2];
            this.core.XValues[pointIndex] = pointIndex++;
          }
        }
      }
    }

    /// <summary>
    /// Get gloss corrected version of curve if gloss is incuded
    /// </summary>
    /// <param name="geo"></param>
    /// <returns></returns>
    private ReflectionValueList GetGlossCorrectedCurve(ReflectionGeometry geo)
    {
      // Without gloss, the geometry's own list is returned rather than a new one.
      if (!geo.GlossIncluded) return geo.ReflectionValues; 

      ReflectionValueList correctedCurve = new ReflectionValueList(
        geo.ReflectionValues.Range, geo.ReflectionValues.ToDoubleArray());
      // Every value of the new list is lowered by the geometry's GlossCorrection.
      for (int i = 0; i < correctedCurve.Count; i++) correctedCurve[i].Value -= geo.GlossCorrection;
      return correctedCurve;
    }

    /// <summary>
    /// Calculate target Lab values, return an array of TLabs
    /// </summary>
    /// <param name="rt">Reflection of match</param>
    /// <param name="rb">Reflection of blank</param>
    /// <param name="rs">Reflection of standard</param>
    /// <returns></returns>
    private TLab[] CalcTargetLabs(ReflectionValueList rt,
      ReflectionValueList rb, ReflectionValueList rs)
    {
      TRange range = rb.Range;
      ReflectionValueList corrected = new ReflectionValueList();
      corrected.BeginAdd(range);
      // Values are matched by position i, while j only supplies the wavelength taken from rb's
      // range offset and step.
      for (int i = 0, j = range.Offset; i < range.Count; i++, j += range.Step)
      {
        // The match is shifted by the standard-to-batch difference; for example, rt 0.40, rb 0.35
        // and rs 0.30 give 0.35.
        corrected.Add(j, rt[i].Value - rb[i].Value + rs[i].Value);
      }
      corrected.EndAdd();
      TLab[] targetLabs = new TLab[Scenes.Length];
      for (int i = 0; i < Scenes.Length; i++) targetLabs[i]= corrected.Lab(Scenes[i]);
      return targetLabs;
    }

    private TLab[] CalcTargetLabs(ReflectionValueList rt,
      ReflectionValueList rb, TLab[] labs)
    {
      TLab[] targetLabs = new TLab[Scenes.Length];
      for (int i = 0; i < Scenes.Length; i++)
      {
        // This is the same shift as the spectral overload, applied in Lab space per scene: match
        // Lab minus batch Lab plus the given standard Lab.
        targetLabs[i] = new TLab((TCoordinate)rt.Lab(Scenes[i]) - (TCoordinate)rb.Lab(Scenes[i])
          + (TVector)labs[i]);
      }
      return targetLabs;
    }

    public override ErrorCode CheckInput(bool throwExceptions)
    {
      // The base checks run first, and their error code is returned unchanged if they fail.
      ErrorCode result = base.CheckInput(throwExceptions);
      if (result != ErrorCode.Correct) return result;

      int colorantCount = Mixture.Colorants.Count;

      // This and the other ApplicationExceptions below are thrown whatever throwExceptions says;
      // only the checks that go through OptimizationError respect it.
      if (Bounds == null)
      {
        throw new ApplicationException("Tinters are determined by the bound information specifying a " +
          "colorant does not count for the sumbound. The tinters can however not be determined because " +
          "no bounds have been specified. ");
      }

      double concentrationSum = 0; bool foundBinder = false;

      for (int i = 0; i < colorantCount; i++)
      {
        SampleColorant c = Mixture.Colorants[i];

        MixtureOptimizer.ColorantBounds bounds =
          (MixtureOptimizer.ColorantBounds)Bounds[c.Name];

        if (c.Name == OriginalColorant)
        {
          if (foundBinder)
          {
            throw new ApplicationException(string.Format(
              "OriginalColorant '{0}' exists more than once in Mixture", OriginalColorant));
          }

          // The concentration must be 1 to within double.Epsilon, which in practice means exactly
          // 1.0.
          if (Math.Abs(c.Concentration - 1) > double.Epsilon)
          {
            throw new ApplicationException(string.Format(
              "OriginalColorant '{0}' in Mixture has a concentration of {1} which should be 1.0",
              OriginalColorant, c.Concentration));
          }

          foundBinder = true;
          // The original colorant is forced into the sum bound with range 0 to double.MaxValue,
          // overwriting any bounds given for it.
          if (bounds == null) Bounds.Add(OriginalColorant, new MixtureOptimizer.ColorantBounds(
            0, double.MaxValue, true));
          else
          {
            bounds.LowerBound = 0;
            bounds.UpperBound = double.MaxValue;
            bounds.InSumBound = true;
          }
        }
        else
        {
          // Tinters without bounds get range 0 to double.MaxValue outside the sum bound, and a
          // tinter already marked as in the sum bound is rejected.
          if (bounds == null) Bounds.Add(c.Name, new MixtureOptimizer.ColorantBounds(0, double.MaxValue, false));
          else if (bounds.InSumBound) throw new ApplicationException(
            string.Format("Tinter '{0}' is specified as in the sumbound.", c.Name));
          concentrationSum += c.Concentration;
        }
      }

      if (!foundBinder)
      {
        throw new ApplicationException(string.Format(
          "OriginalColorant '{0}' doesn't exists in Mixture", OriginalColorant));
      }

      if (Math.Abs(SumBound - 1) > double.Epsilon)
      {
        throw new ApplicationException(string.Format(
          "The SumBound is {0} but must be 1.0 for QC optimization", this.SumBound));
      }

      if (Batch == null) return OptimizationError(throwExceptions, 
        ErrorCode.NoTargetProvided, "Batch not set.", null);

      // LoadTarget indexes Samples and Standard with the batch index, so all of these lengths must
      // match.
      if (Samples.Length != Batch.Length) throw new ApplicationException(
        @"Number of samples and measurements in the batch must be equal");
      if (Standard != null && Standard.Length != Batch.Length) throw new ApplicationException(
        @"Number of measurements in standard and batch must be equal");

      if (Scenes == null) return OptimizationError(throwExceptions,
        ErrorCode.NoScenesProvided, "No scenes specified", null);
      if (SceneWeights != null && Scenes.Length != SceneWeights.Length) return OptimizationError(throwExceptions,
        ErrorCode.InvalidWeights, "Number of scenes and sceneweights differ", null);

      // This counts reflection values, not geometries, across every batch measurement.
      int values = 0;
      foreach (ReflectionMeasurement rm in this.Batch)
      {
        foreach (ReflectionGeometry geo in rm.Geometries) values += geo.ReflectionValues.Count;
      }
      // A zero count means nothing to target; beyond that, at least colorantCount + 2 values are
      // required, so 3 colorants need 5 or more.
      if (values == 0) return OptimizationError(throwExceptions,
        ErrorCode.NoTargetProvided, "No reflection values present to target", null);
      // Check only has been inserted because there could be restraints
      if (values < colorantCount + 2) return OptimizationError(throwExceptions,
        ErrorCode.Underdetermined,"More parameters than targets!", null);

      return ErrorCode.Correct;
    }

    protected override void PrepareSubstitutionModel(SubstitutionModel model)
    {
      // The model is prepared with the batch measurements as its reference, alongside the samples,
      // product and physical model.
      model.Prepare(Samples, Product, PhysicalModel, Batch);
    }
    #endregion
  }
}

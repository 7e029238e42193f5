/*
 * Base for mixture optimizers that fit a model to colour differences rather than to raw
 * reflectance values. Callers set Scenes, SceneWeights and Target, and CheckInput verifies them.
 * LoadTarget turns them into a flat list of zero-valued targets with weights, one per target
 * geometry, scene and component. GetPredicted turns the model's reflectance output back into a
 * measurement shaped like the target. The derived optimizers shown give the model the scenes and
 * prepare it before calling the base Run.
 */
using System;
using BRAMENEX.LANTALIA.Common;
using BRAMENEX.LANTALIA.Optimizers.Models;
using BRAMENEX.LANTALIA.Standards;
using BRAMENEX.LANTALIA.Standards.ColorDescriptors;

namespace BRAMENEX.LANTALIA.Optimizers
{
    /// <summary>
    /// Base class of optimizers that optimize on ColorSpace-values.
    /// </summary>
    public abstract class dLCHMixtureOptimizer : MixtureOptimizer, IdLCHOptimizer
    {
        #region Private variables
        private ObservationSetup[] scenes = null;
        private double[] sceneWeights = null;
        private ReflectionMeasurement target = null;
        #endregion Private variables

        #region Constructors
        /// <summary>
        /// Initializes an instance of BRAMENEX.LANTALIA.Optimizers.dLCHMixtureOptimizer
        /// </summary>
        protected dLCHMixtureOptimizer(IModel Model)
            : base(Model)
        { }
        #endregion Constructors

        #region IdLCHOptimizer members
        /// <summary>
        /// Gets or sets the scenes used for predicting and targeting colors.
        /// </summary>
        public ObservationSetup[] Scenes
        {
            get { return scenes; }
            set { scenes = value; }
        }

        /// <summary>
        /// One weight per scene, matched by index to Scenes; CheckInput requires both arrays to
        /// have the same length.
        /// </summary>
        public double[] SceneWeights
        {
            get { return sceneWeights; }
            set { sceneWeights = value; }
        }

        /// <summary>
        /// Gets or sets a ReflectionMeasurement to which the mixture must match.
        /// </summary>
        public ReflectionMeasurement Target
        {
            get { return target; }
            set { target = value; }
        }
        #endregion IdLCHOptimizer members

        #region Public functions
        public ReflectionMeasurement GetPredicted()
        {
            //count number of reflectionvalues
            int count = 0;
            // Sums the reflectance values over all geometries, because the model writes one
            // predicted value per wavelength of every geometry into a single flat array.
            foreach (ReflectionGeometry rg in target.Geometries)
            {
                count += rg.ReflectionValues.Range.Count;
            }

            double[] p = new double[count];
            double[] x = new double[count];
            ((ICanReflectReflections)this.Model).ReflectionFunction(p, x, this.core.Parameters);

            double[] varcovar = this.core.Covariances;
            for (int z = 0; z < varcovar.Length; z++)
            {
                varcovar[z] = varcovar[z] * core.ResVar;
            }

            // The copy keeps the target's geometries, and the sample identity fields are set again
            // explicitly on the copy.
            ReflectionMeasurement r = this.target.Copy();
            r.SampleName = this.target.SampleName;
            r.SampleSequence = this.target.SampleSequence;
            r.SampleLayer = this.target.SampleLayer;
            int counter = 0;
            // The values are walked in the same geometry-then-value order used for counting, so p
            // must be laid out geometry by geometry in that order.
            foreach (ReflectionGeometry rg in r.Geometries)
            {
                foreach (ReflectionValue rv in rg.ReflectionValues)
                {
                    rv.Value = p[counter];
                    counter++;
                }
            }

            return r;
        }
        #endregion Public functions

        #region Protected functions
        protected override void LoadTarget()
        {
            // Three rows (L, C, h) per scene per target geometry; for example, 2 geometries and 3
            // scenes give 18 rows.
            int weightLength = 3 * scenes.Length * Target.Geometries.Count;

            this.core.XValues = new double[weightLength];
            this.core.YValues = new double[weightLength];
            this.core.YWeights = new double[weightLength];

            int p = 0;
            foreach (ReflectionGeometry rg in Target.Geometries)
            {
                // The final row weight is geometry weight × component weight × scene weight;
                // indexes 0 to 2 of the component weights are read, so GetLCHWeights must return
                // at least three values.
                double weight = Weights.GetWeight(rg);
                double[] dLCHWeights = Weights.GetLCHWeights(rg);
                for (int i = 0; i < dLCHWeights.Length; i++)
                {
                    dLCHWeights[i] *= weight;
                }
                for (int i = 0; i < scenes.Length; i++)
                {
                    double sceneWeight = this.sceneWeights[i];

                    // Every target value is zero, so the fit pushes whatever colour difference the
                    // model returns for the row towards zero.
                    this.core.YValues[p] = 0d;
                    this.core.YWeights[p] = sceneWeight * dLCHWeights[0];
                    // The index is evaluated before p++ runs, so XValues[p] receives the old p:
                    // each X is its own row index. Row 16 is geometry 1, scene 2, component C (9 +
                    // 6 + 1) in the 18-row example.
                    this.core.XValues[p] = p++;

                    this.core.YValues[p] = 0d;
                    this.core.YWeights[p] = sceneWeight * dLCHWeights[1];
                    this.core.XValues[p] = p++;

                    this.core.YValues[p] = 0d;
                    this.core.YWeights[p] = sceneWeight * dLCHWeights[2];
                    this.core.XValues[p] = p++;
                }
            } // for rg...
        }
        #endregion Protected functions

        public override ErrorCode CheckInput(bool throwExceptions)
        {
            // The base checks run first, and their error is returned as it stands.
            ErrorCode ret = base.CheckInput(throwExceptions);
            if (ret != ErrorCode.Correct)
            {
                return ret;
            }

            //check if the target is set
            if (target == null)
            {
                return OptimizationError(throwExceptions, ErrorCode.NoTargetProvided, "Target is not set.", null);
            }

            //check if scenes are set
            if (scenes == null)
            {
                return OptimizationError(throwExceptions, ErrorCode.NoScenesProvided, "No ObservationSetups provided.", null);
            }

            // This count becomes zero when there are no scenes or the target has no geometries;
            // that case is reported last, as an empty target.
            int weightLength = 3 * scenes.Length * Target.Geometries.Count;

            //check if sceneWeights is provided
            if (sceneWeights == null)
            {
                return OptimizationError(throwExceptions, ErrorCode.NoWeightsProvided, "No weight value set for ObservationSetups provided.", null);
            }

            //check if sceneWeights contains the correct number of elements
            if (sceneWeights.Length != scenes.Length)
            {
                return OptimizationError(throwExceptions, ErrorCode.InvalidWeights, "Number of Weight values  for ObservationSetups is incorrect.", null);
            }

            //check if optimizer do effectively have targets
            if (weightLength == 0)
            {
                return OptimizationError(throwExceptions, ErrorCode.NoTargetProvided, "No LCh values available to target", null);
            }

            return ErrorCode.Correct;
        }
    }
}

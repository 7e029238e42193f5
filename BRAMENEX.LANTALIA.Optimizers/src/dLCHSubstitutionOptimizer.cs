using System;

using BRAMENEX.LANTALIA.Optimizers.Models;
using BRAMENEX.LANTALIA.Standards;
using BRAMENEX.LANTALIA.Standards.ColorDescriptors;

namespace BRAMENEX.LANTALIA.Optimizers {
    /// <summary>
    /// Zero dimensional CIE-L*C*H* based <see cref="ReflectionSubstitutionOptimizer"/>.
    /// </summary>
    /// <remarks>
    /// This optimizer matches the colordifferences of itself  with respect to a <see cref="BackingReflectionGeometry"/>
    /// in law metameric scenes with those of a given <see cref="ScatterReflectionGeometry"/> in the same scenes.
    /// </remarks>
    public abstract class dLCHSubstitutionOptimizer : ReflectionSubstitutionOptimizer, IdLCHSubstitutionOptimizer {
        #region Private instance variables
        private ObservationSetup[] scenes;
        private double[] sceneWeights;
        #endregion

        /// <summary>
        /// The scenes used for computing the optimization target.
        /// </summary>
        public ObservationSetup[] Scenes {
            get {
                return scenes;
            }
            set {
                scenes = value;
            }
        }

        /// <summary>
        /// A set of weight factors to be applied to each scene. If this property is set to null, sceneweights are all equal.
        /// </summary>
        public double[] SceneWeights {
            get {
                return sceneWeights;
            }
            set {
                sceneWeights = value;
            }
        }

        /// <summary>
        /// Creates a new optimizer using the given reflection model
        /// </summary>
        /// <param name="Model">The model</param>
        /// <param name="physicalModel">The physical model to specify (KM, SSM)</param>
        protected dLCHSubstitutionOptimizer(DuncanModel Model, string physicalModel)
            : base(Model, physicalModel) {
            Stepsize = DEFAULT_STEPSIZE;
        }

        /// <summary>
        /// Checks whether the optimizer has been initialized properly
        /// </summary>
        /// <returns>An error code which equals 0 if the optimizer is initialized properly.</returns>
        /// <exception cref="OptimizationException">Thrown, when throwExceptions is true, if scenes is null or if scene weights have an incorrect number of elements.</exception>
        public override ErrorCode CheckInput(bool throwExceptions) {
            ErrorCode e = base.CheckInput(throwExceptions);
            if (e!=ErrorCode.Correct) return e;
            if (Scenes == null) return OptimizationError(throwExceptions, ErrorCode.NoScenesProvided, "No scenes specified", null);
            if (SceneWeights != null && Scenes.Length != SceneWeights.Length) return OptimizationError(throwExceptions, ErrorCode.InvalidWeights, "Number of scenes and sceneweights differ", null);
            return ErrorCode.Correct;
        }

        /// <summary>
        /// Load the optimization target.
        /// </summary>
        protected override void LoadTarget() {
            int n = 0;
            //reserve memory for residue and model output arrays

            int valuesPerGeometry = 3 * Scenes.Length;
            // Each geometry of each target yields one L, C and H residue per scene, so 2 targets
            // with 3 geometries each and 4 scenes give 2*3*12 = 72 values.
            foreach (ReflectionMeasurement T in Targets) {
                n += T.Geometries.Count * valuesPerGeometry;
            }
            ((MultiModel)Model).ValuesPerGeometry = valuesPerGeometry;

            core.XValues = new double[n];
            core.YValues = new double[n];
            core.YWeights = new double[n];
            //Load target.
            n = 0;
            foreach (ReflectionMeasurement t in Targets) {
                double tWeight = Weights.GetWeight(t);
                foreach (ReflectionGeometry g in t.Geometries) {
                    double w1 = Weights.GetWeight(g) * tWeight;
                    // The three LCH weights are scaled in place below, so this relies on
                    // GetLCHWeights returning a fresh array for each geometry.
                    double[] w = Weights.GetLCHWeights(g);
                    //apply geometry- and target weights on weight of each descriptor set of that geometry
                    for (int i = 0; i < 3; i++)
                        w[i] *= w1;

                    for (int s = 0; s < Scenes.Length; s++) {
                        // A null SceneWeights weighs every scene equally at 1.0; CheckInput has
                        // already ensured that a non-null array has one entry per scene.
                        double sceneWeight = sceneWeights == null ? 1.0 : sceneWeights[s];
                        //Compute weights
                        core.YValues[n] = 0;
                        core.YWeights[n] = sceneWeight * w[0];
                        core.XValues[n] = n;
                        n++;
                        core.YValues[n] = 0;
                        core.YWeights[n] = sceneWeight * w[1];
                        core.XValues[n] = n;
                        n++;
                        core.YValues[n] = 0;
                        core.YWeights[n] = sceneWeight * w[2];
                        core.XValues[n] = n;
                        n++;
                    }
                }
            }
        }
    }
}

using SELROTEC.Automatchic.Colorimetrics.Engine.FilterHosts;
using SELROTEC.Automatchic.Colorimetrics.Facade;
using SELROTEC.Automatchic.Domain;
using SELROTEC.Automatchic.Colorimetrics.Facade.DataDefinition;
using System.Collections.Generic;
using System;
using SELROTEC.Automatchic.Colorimetrics.TccDomain;
using SELROTEC.Automatchic.Colorimetrics.Engine.ProductProfile;
using System.Linq;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Methods
{
    /// <summary>
    /// Provides a base for all formulation methods.
    /// </summary>
    public abstract class BaseFormulationMethod<T> : IFormulationMethod, IMethodContext<T> where T : IDataLoader
    {
        /// <summary>
        /// The data loader that supplies the data for the method
        /// </summary>
        public T DataLoader { get; private set; }

        protected List<Candidate> Candidates { get; private set; }

        /// <summary>
        /// Sends a candidate to the optimization process
        /// </summary>
        /// <param name="candidate">Candidate to optimize</param>
        public void SendToOptimizer(Candidate candidate)
        {
            FilterHost.Optimizer.Enqueue(candidate);
        }

        /// <summary>
        /// Sends a candidate to the optimization process as a priority
        /// </summary>
        /// <param name="candidate">Candidate to optimize</param>
        public void SendToOptimizerTopPosition(Candidate candidate)
        {
            FilterHost.Optimizer.EnqueueTop(candidate);
        }

        /// <summary>
        /// Sends a candidate to the correction process
        /// </summary>
        /// <param name="candidate">Candidate to correct</param>
        public void SendToCorrector(Candidate candidate)
        {
            FilterHost.Corrector.Enqueue(candidate);
        }

        /// <summary>
        /// Sends a candidate to the evaluation process
        /// </summary>
        /// <param name="candidate">Candidate to evaluate</param>
        public void SendToEvaluator(Candidate candidate)
        {
            FilterHost.Evaluator.Enqueue(candidate);
        }

        /// <summary>
        /// Sends a candidate directly to the results process
        /// </summary>
        /// <param name="candidate">Candidate to send</param>
        public void SendToResult(Candidate candidate)
        {
            Candidates.Add(candidate);
        }

        /// <summary>
        /// Gets the facade for optimization 
        /// </summary>
        public IOptimizer Optimizer { get { return FacadeFactory.Optimizer; } }
        /// <summary>
        /// Gets the facade for reflectance calculations 
        /// </summary>
        public IReflection Reflection { get { return FacadeFactory.Reflection; } }
        /// <summary>
        /// Gets the facade for perception (colorscore) calculations 
        /// </summary>
        public IPerception Perception { get { return FacadeFactory.Perception; } }

        /// <summary>
        /// The target measurement to match against
        /// </summary>
        public Measurement TargetMeasurement { get; protected set; }

        /// <summary>
        /// Maps a colorant name to its holding bounds
        /// </summary>
        public Dictionary<string, Bounds> BoundsMap { get; protected set; }

        /// <summary>
        /// Maps a colorant name to its holding KS values across the bandwidths
        /// </summary>
        public Dictionary<string, KSRangeList> KSMap { get; private set; }

        /// <summary>
        /// Gets the current method code
        /// </summary>
        public int MethodCode { get { return (int)this.GetMethodCode(); } }

        protected IFactory FacadeFactory { get; private set; }

        public PhysicalModelType PhysicalModelType { get; private set; }

        protected FormulationFilterHost<T> FilterHost { get; private set; }

        #region Result Set Logic
        /// <summary>
        /// Default constructor
        /// </summary>
        protected BaseFormulationMethod(Measurement targetMeasurment, int numberOfCandidates, T dataLoader, PhysicalModelType physicalModelType)
        {
            // The filter host is created before any other state, because filters take this method
            // as their context.
            this.FilterHost = new FormulationFilterHost<T>(this);

            this.Candidates = new List<Candidate>();
            this.TargetMeasurement = targetMeasurment;
            this.NumberOfCandidatesReturned = numberOfCandidates;
            this.PhysicalModelType = physicalModelType;
            this.DataLoader = dataLoader;
        }

        /// <summary>
        /// Order matters: product and subset must be loaded before the facade factory, the bounds
        /// and KS maps, and the filters that read them. PrepareMethod runs after the facade is set
        /// on the loader.
        /// </summary>
        public void Initialize()
        {
            LoadProduct();
            LoadSubset();

            this.FacadeFactory = TccFactory.Get(this.Product, this.PhysicalModelType);
            this.DataLoader.SetFacadeFactory(this.FacadeFactory);

            PrepareMethod();

            InitializeBoundsMap();
            InitializeKSMap();

            InitializeCreatorFilters();
            InitializeOptimizerFilters();
            InitializeCorrectorFilters();
            InitializeEvaluatorFilters();
        }

        private void LoadProduct()
        {
            this.Product = this.DataLoader.LoadProduct();
        }

        private void LoadSubset()
        {
            this.Subset = this.DataLoader.LoadSubset();
        }

        protected virtual void PrepareMethod()
        {
        }

        protected virtual void InitializeCreatorFilters()
        {
        }

        protected virtual void InitializeOptimizerFilters()
        {
        }

        protected virtual void InitializeCorrectorFilters()
        {
        }

        protected virtual void InitializeEvaluatorFilters()
        {
        }

        /// <summary>
        /// 1st: FilterLevel - 
        ///     1)PreOptimized Candidates Over Top Candidate's ColorScore
        ///     2)PreOptimized Candidates AND Top Candidate's ColorScore less that 0.8
        ///     3)PreOptimized Candidates 
        ///     4)PostOptimized Candidates AND Top Candidate's ColorScore less that 0.8
        ///     5)HardConstraintsNotFulfilled
        /// 2nd: ColorScore
        /// </summary>
        protected class SortByFilterLevel : IComparer<Candidate>
        {
            /// <summary>
            /// Lower filter level ranks first; color score only breaks ties.
            /// </summary>
            public int Compare(Candidate x, Candidate y)
            {
                if (x.FilterLevel != y.FilterLevel)
                {
                    return x.FilterLevel.CompareTo(y.FilterLevel);
                }

                return x.ColorScore.CompareTo(y.ColorScore);
            }
        }

        /// <summary>
        /// Orders candidates by their color score.
        /// </summary>
        protected class SortByColorScore : IComparer<Candidate>
        {
            public int Compare(Candidate x, Candidate y)
            {
                return x.ColorScore.CompareTo(y.ColorScore);
            }
        }

        /// <summary>
        /// Orders candidates by their color difference under D65.
        /// </summary>
        protected class SortByColorDifference : IComparer<Candidate>
        {
            public int Compare(Candidate x, Candidate y)
            {
                return x.DiffD65.CompareTo(y.DiffD65);
            }
        }

        public int NumberOfCandidatesReturned { get; private set; }

        protected void SetMethodCode(List<Candidate> candidates)
        {
            foreach (Candidate candidate in candidates)
            {
                candidate.MethodCode = this.GetMethodCode();
            }
        }

        /// <summary>
        /// To be called at the end of the algorithm.
        /// </summary>
        protected void RemoveHardConstraints()
        {
            // Iterates backwards so RemoveAt does not shift indices still to be visited.
            for (int i = Candidates.Count - 1; i >= 0; i--)
            {
                if (Candidates[i].FilterLevel == 5)
                    Candidates.RemoveAt(i);
            }
        }

        #endregion

        protected abstract bool RemoveCandidatesWithHardContraintsBroken { get; }

        protected abstract IComparer<Candidate> CandidateComparer { get; }

        #region Initializer
        /// <summary>
        /// Bounds start at [0,1] when a colorant has no model for this type. Effect colorants have
        /// their minimum raised to the product's effect lower bound when that bound does not exceed
        /// the hard upper bound. The result is clamped to [0,1]. Duplicate colorant names throw in
        /// Add.
        /// </summary>
        protected virtual void InitializeBoundsMap()
        {
            BoundsMap = new Dictionary<string, Bounds>();

            double effectLowerBound = Product.EffectColorantLowerBound;
            List<Colorant> colorants = Subset.GetAllColorantsWithBlackAndWhite();
            for (int i = 0; i < colorants.Count; i++)
            {
                Colorant colorant = colorants[i];
                ColorantPhysicalModel model = colorant.GetPhysicalModel(PhysicalModelType);

                double min = 0;
                double maxLW = 1;
                double maxHW = 1;

                if (model != null)
                {
                    min = model.HardLowerBound;
                    maxHW = maxLW = model.HardUpperBound;
                }

                if (colorant.IsEffect && effectLowerBound <= maxHW)
                {
                    min = Math.Max(min, effectLowerBound);
                    // Raises the upper bound too, so min never exceeds max after the lower bound
                    // is lifted. Example: hard upper 0.02 with effect bound 0.05 is skipped,
                    // because 0.05 > 0.02.
                    maxLW = Math.Max(maxLW, effectLowerBound);
                }

                maxLW = Math.Min(1.0, maxLW);
                min   = Math.Max(0.0, min);

                BoundsMap.Add(colorant.ColorantName, new Bounds(min, maxLW));
            }
        }

        private void InitializeKSMap()
        {
            // Built in a local and assigned only at the end, so the property is never half-filled.
            // Only Strength influences are kept, keyed by geometry code.
            Dictionary<string, KSRangeList> KSMap = new Dictionary<string, KSRangeList>();
            List<Colorant> colorants = Subset.GetAllColorantsWithBlackAndWhite();
            for (int i = 0; i < colorants.Count; i++)
            {
                Colorant colorant = colorants[i];
                KSRangeList ksValues = new KSRangeList();
                KSMap.Add(colorant.ColorantName, ksValues);

                foreach (KSInfluence kSValue in colorant.KSValues)
                {
                    if (kSValue.Type == KSInfluenceType.Strength)
                    {
                        ksValues.Add(kSValue.Geometry.Code, new KSRange(kSValue));
                    }
                }
            }
            this.KSMap = KSMap;
        }
        #endregion

        #region IFormulationMethod Members
        public Product Product { get; protected set; }

        public Subset Subset { get; protected set; }
        #endregion

        protected abstract MethodCodes GetMethodCode();

        #region IMethodContext Members

        public void ApplyConversion(Domain.Imitation imitation)
        {
            this.DataLoader.ApplyConversion(imitation);
        }

        public void InvertConversion(Domain.Imitation imitation)
        {
            this.DataLoader.InvertConversion(imitation);
        }

        #endregion

        public bool KeepEffectRatio { get; protected set; }
        public bool IncludeDesorienterInFixEffect { get; protected set; }

        public double ColorScoreThreshold { get; protected set; }

        #region IFormulationMethod Members


        /// <summary>
        /// Executes the method
        /// </summary>
        /// <returns>
        /// Provides a list of candidates that are final solutions to the request
        /// </returns>
        public abstract List<Candidate> ExecuteMethod();

        #endregion
    }
}

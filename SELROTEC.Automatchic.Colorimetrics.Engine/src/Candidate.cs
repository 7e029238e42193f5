/*
 * Carries one formula proposal through the engine's filter hosts, alongside the imitation data it
 * inherits. CreateCandidate builds a candidate from an imitation and keeps the source as
 * OriginalImitation. It copies the code dictionary and rebuilds every formula and colorant as new
 * objects, but shares the panel, carmake and color code references. Filters attach intermediate
 * results through the FilterData list, and internal engine code can store a theoretical
 * measurement through SetTheoreticalMeasurement. CopyToImitation turns the candidate back into a
 * plain imitation: it uses the theoretical measurement when the candidate is optimized and
 * otherwise the original panel measurement.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using SELROTEC.Automatchic.Colorimetrics.Engine.Filters;
using SELROTEC.Automatchic.Colorimetrics.Facade.DataDefinition;
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.Colorimetrics.Engine
{
    /// <summary>
    /// A formula proposal and associated candidate data.
    /// </summary>
    [DebuggerDisplay("{ImitationId} {FenbelixCodeOriginal} {IsMatchWithCarmake} {ColorScore}")]
    public class Candidate : Imitation
    {
        /// <summary>
        /// Backing field for KSTable; once it holds a non-null table, the setter refuses any
        /// replacement.
        /// </summary>
        private KSTable _ksTable;

        /// <summary>
        /// Created on the first read of FilterData, so a candidate that no filter touches never
        /// allocates the list.
        /// </summary>
        private List<FilterData> _filterData;

        #region Constructor

        public Candidate()
            : base()
        {
            // Starts empty rather than null, so code reading the map of a fresh candidate needs no
            // null check.
            CandidateBoundsMap = new Dictionary<String, Bounds>();
            // CurveIndex and LowestEffect hold -1.0 until something assigns them.
            CurveIndex = -1.0;
            LowestEffect = -1.0;
        }

        #endregion

        #region LowLevel Methods

        /// <summary>
        /// Creates a new imitation from the candidate
        /// </summary>
        /// <returns></returns>
        public Imitation CopyToImitation() {
            // The result gets a new Panel of its own, so setting its measurement and visual
            // coarseness below does not touch the candidate's Panel.
            Imitation imitation = new Imitation();

            Measurement m = null;
            imitation.Panel = new Panel();
            // Optimized path: the measurement comes from TheoreticalMeasurement. When the original
            // panel measurement exists, its coarseness and glint values are written into that same
            // object, so this call changes TheoreticalMeasurement itself rather than a copy.
            if ((IsOptimized) && (TheoreticalMeasurement != null)) {
                m = TheoreticalMeasurement;
                if (OriginalImitation != null &&
                OriginalImitation.Panel != null &&
                OriginalImitation.Panel.Measurement != null) {
                    m.Coarseness = OriginalImitation.Panel.Measurement.Coarseness;
                    m.DiffuseCoarseness = OriginalImitation.Panel.Measurement.DiffuseCoarseness;
                    m.Glint25 = OriginalImitation.Panel.Measurement.Glint25;
                    m.Glint45 = OriginalImitation.Panel.Measurement.Glint45;
                    m.Glint75 = OriginalImitation.Panel.Measurement.Glint75;
                    imitation.Panel.VisualCoarseness = OriginalImitation.Panel.VisualCoarseness;
                }

            } else if (OriginalImitation != null &&
                OriginalImitation.Panel != null &&
                OriginalImitation.Panel.Measurement != null) {
                    // Reached when the candidate is not optimized, or is optimized without a
                    // theoretical measurement: the original panel's measurement object is reused
                    // directly. If neither branch applies, the new panel's Measurement stays null
                    // and VisualCoarseness keeps its default.
                    m = OriginalImitation.Panel.Measurement;
                    imitation.Panel.VisualCoarseness = OriginalImitation.Panel.VisualCoarseness;
            } 
            imitation.Panel.Measurement = m;

            imitation.ImitationId = this.ImitationId;
            // Formulas, and further down OriginalImitation, Carmakes and Colorcodes, are handed
            // over as references, while FenbelixCodes gets a new dictionary with the same entries.
            imitation.Formulas = this.Formulas;
            imitation.ColorScore = this.ColorScore;
            imitation.IsChampion = this.IsChampion;
            imitation.ColorRanking = this.ColorRanking;
            imitation.FenbelixCodeOriginal = this.FenbelixCodeOriginal;
            imitation.FenbelixCodes = (this.FenbelixCodes == null ? null : new Dictionary<String, String>(this.FenbelixCodes));
            imitation.IsMatchWithCarmake = this.IsMatchWithCarmake;
            imitation.VersionNr = this.VersionNr;
            imitation.AlternativeNr = this.AlternativeNr;
            imitation.TotalRespray = this.TotalRespray;
            imitation.CreationDate = this.CreationDate;
            imitation.PrimerCode = this.PrimerCode;
            imitation.Description = this.Description;
            imitation.FormulaType = this.FormulaType;
            imitation.MethodCode = this.MethodCode;
            imitation.DiffA = this.DiffA;
            imitation.DiffD65 = this.DiffD65;
            imitation.DiffF11 = this.DiffF11;
            imitation.DiffBefore = this.DiffBefore;
            imitation.DiffAfter = this.DiffAfter;
            imitation.ProductNumber = this.ProductNumber;
            imitation.ProductName = this.ProductName;
            imitation.ProductSpecification = this.ProductSpecification;
            imitation.OriginalImitation = this.OriginalImitation;
            imitation.FilterLevel = this.FilterLevel;
            imitation.IsOwnColor = IsOwnColor;
            imitation.OwnColorID = OwnColorID;
            imitation.IsSolidFormula = IsSolidFormula;
            imitation.Optimize = Optimize;
            imitation.Coarseness = Coarseness;
            imitation.IsMultiLayer = IsMultiLayer;
            imitation.IsOptimized = IsOptimized;
            imitation.Carmakes = Carmakes;
            imitation.Colorcodes = Colorcodes;
            return imitation;
        }

        /// <summary>
        /// Builds a candidate from an imitation. The imitation, its Formulas list and each
        /// formula's FormulaColorants must be non-null, since their members and Count are read
        /// without checks.
        /// </summary>
        public static Candidate CreateCandidate(Imitation imitation) {
            Candidate candidate = new Candidate();

            candidate.OriginalImitation = imitation;
            candidate.ImitationId = imitation.ImitationId;
            candidate.FenbelixCodeOriginal = imitation.FenbelixCodeOriginal;
            candidate.IsChampion = imitation.IsChampion;
            candidate.ColorRanking = imitation.ColorRanking;
            candidate.ProductNumber = imitation.ProductNumber;
            candidate.ProductName = imitation.ProductName;
            candidate.ProductSpecification = imitation.ProductSpecification;
            candidate.MethodCode = imitation.MethodCode;
            candidate.DiffBefore = imitation.DiffBefore;
            candidate.IsOwnColor = imitation.IsOwnColor;
            candidate.OwnColorID = imitation.OwnColorID;
            candidate.IsSolidFormula = imitation.IsSolidFormula;
            candidate.Optimize = imitation.Optimize;
            // Coarseness is the panel's VisualCoarseness, or -1 when the imitation has no panel.
            candidate.Coarseness = imitation.Panel != null ? imitation.Panel.VisualCoarseness : -1;
            candidate.ColorScore = imitation.ColorScore;
            candidate.DiffD65 = imitation.DiffD65;
            candidate.DiffA = imitation.DiffA;
            candidate.DiffF11 = imitation.DiffF11;
            candidate.DiffBefore = imitation.DiffBefore;
            candidate.DiffAfter = imitation.DiffAfter;
            // The panel is shared by reference, so changes to that panel object are seen through
            // both the candidate and the source imitation.
            candidate.Panel = imitation.Panel;
            candidate.IsMultiLayer = imitation.IsMultiLayer;
            
            // carmakes
            candidate.Carmakes = imitation.Carmakes;

            // colorcodes
            candidate.Colorcodes = imitation.Colorcodes;

            candidate.IsMatchWithCarmake = imitation.IsMatchWithCarmake;

            // A new dictionary, so adding or removing codes on the candidate leaves the
            // imitation's dictionary unchanged.
            candidate.FenbelixCodes = (imitation.FenbelixCodes == null ? null : new Dictionary<String, String>(imitation.FenbelixCodes));
            candidate.VersionNr = imitation.VersionNr;
            candidate.AlternativeNr = imitation.AlternativeNr;
            candidate.TotalRespray = imitation.TotalRespray;
            candidate.CreationDate = imitation.CreationDate;
            candidate.PrimerCode = imitation.PrimerCode;
            candidate.Description = imitation.Description;
            candidate.FormulaType = imitation.FormulaType;
            
            // Formulas are rebuilt rather than shared, so concentrations changed on the candidate
            // do not alter the original imitation's colorants.
            List<Formula> formulas = new List<Formula>();
            for (Int32 i = 0; i < imitation.Formulas.Count; i++) {
                var formula = imitation.Formulas[i];
                var formulaColorants = new List<FormulaColorant>();
                for (Int32 j = 0; j < formula.FormulaColorants.Count; j++) {
                    var fcToAdd = formula.FormulaColorants[j];

                    // Only ColorantType (through the constructor), number, name, description,
                    // sequence number and concentration are carried into the new colorant.
                    FormulaColorant fc = new FormulaColorant(fcToAdd.ColorantType);
                    fc.ColorantNumber = fcToAdd.ColorantNumber;
                    fc.ColorantName = fcToAdd.ColorantName;
                    fc.Description = fcToAdd.Description;
                    fc.SequenceNumber = fcToAdd.SequenceNumber;
                    fc.Concentration = fcToAdd.Concentration;

                    formulaColorants.Add(fc);
                }
                // Only FormulaID and the rebuilt colorant list are set on the new formula.
                var formulaToAdd = new Formula();
                formulaToAdd.FormulaID = formula.FormulaID;
                formulaToAdd.FormulaColorants = formulaColorants;
                formulas.Add(formulaToAdd);
            }
            candidate.Formulas = formulas;

            return candidate;
        }

        #endregion

        #region Properties

        /// <summary>
        /// A dictionary containing the bounds of the variables.
        /// </summary>
        public Dictionary<String, Bounds> CandidateBoundsMap {
            get;
            set;
        }

        /// <summary>
        /// Write-once. The first assignment of a non-null table fixes it. Assigning null while the
        /// field is empty leaves it open for a later assignment. Any set after a table is stored
        /// throws InvalidOperationException, even a set of the same table.
        /// </summary>
        public KSTable KSTable {
            get {
                return _ksTable;
            }
            set {
                if (_ksTable != null) {
                    throw new InvalidOperationException("Can't overwrite candidate K&S table.");
                }
                _ksTable = value;
            }
        }

        /// <summary>
        /// The measurement predicted by the forward bank for this candidate, taken as a starting point for the optimization
        /// </summary>
        public Measurement PredictedCandidateMeasurement {
            get;
            set;
        }
        
        /// <summary>
        /// Can only be set through SetTheoreticalMeasurement; CopyToImitation prefers it over the
        /// original panel measurement when IsOptimized is true.
        /// </summary>
        public Measurement TheoreticalMeasurement {
            get;
            private set;
        }

        internal void SetTheoreticalMeasurement(Measurement theoreticalMeasurement) {
            TheoreticalMeasurement = theoreticalMeasurement;
        }

        /// <summary>
        /// The (gonio)measurement towards which this candidate is optimized. Only for diagnostic purposes.
        /// </summary>
        public Measurement OptimizationTarget {
            get;
            set;
        }

        public Double LowestEffect {
            get;
            set;
        }

        public Double CurveIndex {
            get;
            set;
        }

        public Boolean DeltaRCorrected {
            get;
            set;
        }

        #endregion

        #region Intermediate Filter processing

        /// <summary>
        /// The list is created lazily on first access, so this getter never returns null.
        /// </summary>
        internal List<FilterData> FilterData {
            get {
                return _filterData ?? (_filterData = new List<FilterData>());
            }
        }

        /// <summary>
        /// Returns the most recently added entry of type T or of a type derived from it, or null
        /// when the list has none.
        /// </summary>
        internal T FindFilterData<T>() where T : FilterData {
            // Search in the reverse if multiple types are present.
            return FilterData.FindLast(d => d is T) as T;
        }

        #endregion
    }
}

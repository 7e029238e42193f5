using System;
using System.Collections.Generic;
using SELROTEC.Automatchic.Domain;
using SELROTEC.Automatchic.Facade;
using SELROTEC.Automatchic.Facade.Output;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SELROTEC.Automatchic.Facade {
    /// <summary>
    /// Defines the properties of an imitation formula.
    /// </summary>
    [XmlInclude(typeof(FacadeImitation))]
    [Serializable]
    public sealed class FacadeImitation {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public FacadeImitation() {
            // Unknown is the source until the component constructor sets it; both formula lists
            // start empty rather than null.
            this.EngineSource = FacadeEngineSource.Unknown;
            this.OriginalFormulas = new List<FacadeFormula>();
            this.Formulas = new List<FacadeFormula>();
        }
        /// <summary>
        /// Component based constructor, needed for creating from imitation as result of generate.
        /// </summary>
        /// <param name="imitation">The imitation used as base.</param>
        /// <param name="source">The engine source.</param>
        public FacadeImitation(Imitation imitation, FacadeEngineSource source) : this() {
            for(int i = 0; i < imitation.Formulas.Count; i++) {
                Formula f = imitation.Formulas[i];
                // Every formula is tagged with the imitation's own product number, so all
                // colorants of one imitation share a single ProductNr.
                this.Formulas.Add(new FacadeFormula(f, imitation.ProductNumber));
            }
            // When there is no original imitation, OriginalFormulas stays as the empty list made
            // by the default constructor.
            if(imitation.OriginalImitation != null) {
                for(int i = 0; i < imitation.OriginalImitation.Formulas.Count; i++) {
                    Formula f = imitation.OriginalImitation.Formulas[i];
                    this.OriginalFormulas.Add(new FacadeFormula(f, imitation.ProductNumber));
                }
            }

            this.EngineSource = source;
            this.OriginalImitationID = imitation.ImitationId;
            // With no panel the measurement is null; callers must check for null before reading
            // it.
            this.Measurement = imitation.Panel != null ? imitation.Panel.Measurement : null;
            // Without a colour ranking the classification becomes an empty string, and the ranking
            // number and stars become -1, which marks them as not ranked.
            this.ColorRankingClassification = imitation.ColorRanking == null ? string.Empty : imitation.ColorRanking.Classification;
            this.ColorRankingNumber = imitation.ColorRanking == null ? -1 : imitation.ColorRanking.Ranking;
            this.ColorRankingStars = imitation.ColorRanking == null ? -1 : imitation.ColorRanking.Stars;
            this.ColorScore = imitation.ColorScore;
            this.FenbelixCode = imitation.FenbelixCodeOriginal;
            this.PrimerCode = imitation.PrimerCode;
            this.Created = imitation.CreationDate;
            this.TotalRespray = imitation.TotalRespray;
            this.VersionNr = imitation.VersionNr;
            this.AlternativeNr = imitation.AlternativeNr;
            this.Description = imitation.Description;
            this.FormulaType = imitation.FormulaType;

            this.ProductNr = imitation.ProductNumber;
            this.ProductSpecification = imitation.ProductSpecification;
            this.ProductName = imitation.ProductName;

            // The array references are assigned directly, so these arrays may be the same
            // instances the domain imitation holds.
            this.Carmakes = imitation.Carmakes;
            this.Colorcodes = imitation.Colorcodes;

            // Only 1 (solid) or 2 (not solid) can come out of this constructor; the value 0 named
            // in the property description is never produced here.
            this.ImitationType = imitation.IsSolidFormula ? 1 : 2;

            // Both identifiers are always empty after this constructor and must be filled in by
            // whoever receives the imitation.
            this.ShopID = string.Empty;
            this.OwnColorID = string.Empty;

            // Holds one of the labels "Own" or "Fenbelix", not the numeric mode used by
            // BankSearchInput.SourceDatabase.
            this.SourceDatabase = imitation.IsOwnColor ? "Own" : "Fenbelix";

            this.Coarseness = imitation.Coarseness;

            this.IsOptimized = imitation.IsOptimized;
            this.ColorDifferenceAfterOptimize = imitation.DiffAfter;
            this.ColorDifferenceBeforeOptimize = imitation.DiffBefore;
        }
        /// <summary>
        /// The ID of the original imitation, from database, that was corrected.
        /// </summary>
        [XmlIgnore()]
        public int OriginalImitationID {
            // Both XmlIgnore properties have private setters, so they are not written to XML and
            // are not restored after deserialization; they keep their values only on the instance
            // that was constructed.
            get;
            private set;
        }
        /// <summary>
        /// The source location where the formula was defined.
        /// </summary>
        [XmlIgnore()]
        public FacadeEngineSource EngineSource {
            get;
            private set;
        }
        /// <summary>
        /// All the colors and quantities that needs to be used for painting this car.
        /// </summary>
        [Category("Formulas")]
        [Description("The optimized formula returned by the optimizer.")]
        [Browsable(true)]
        public List<FacadeFormula> Formulas { get; set; }

        /// <summary>
        /// All the colors and quantities needed for painting this car before optimizing.
        /// </summary>
        [Category("Formulas")]
        [Description("The original un-optimized formula from the database.")]
        [Browsable(true)]
        public List<FacadeFormula> OriginalFormulas { get; set; }
        /// <summary>
        /// The type of imitation, 1 for solid, 2 for effect and 0 for multilayer formulas.
        /// </summary>
        [Category("Imitation")]
        [Description("The type of imitation, 1 for solid, 2 for effect and 0 for multilayer formulas.")]
        public int ImitationType { get; set; }
        /// <summary>
        /// The coarsness number, found in the database, that was used to filter the results.
        /// </summary>
        [Category("Measurement")]
        [Description("The coarsness that belong to the original measurement loaded from the database.")]
        public int Coarseness { get; set; }
        /// <summary>
        /// The number of the product.
        /// </summary>
        [Category("Imitation")]
        [Description("The number of the product.")]
        public int ProductNr { get; set; }
        /// <summary>
        /// The name of the product.
        /// </summary>
        [Category("Imitation")]
        [Description("The name of the product.")]
        public string ProductName { get; set; }
        /// <summary>
        /// The specification of the product.
        /// </summary>
        [Category("Imitation")]
        [Description("The specification of the product.")]
        public string ProductSpecification { get; set; }
        /// <summary>
        /// The shopID if any.
        /// </summary>
        public string ShopID { get; set; }
        /// <summary>
        /// The UNIS number.
        /// </summary>
        public string OwnColorID { get; set; }
        /// <summary>
        /// The FenbelixCode of this imitation.
        /// </summary>
        [Category("Imitation")]
        [Description("The FenbelixCode of the imitation.")]
        public string FenbelixCode { get; set; }
        /// <summary>
        /// The PrimerCode, if available, of the imitation.
        /// </summary>
        [Category("Imitation")]
        [Description("The PrimerCode, if available, of the imitation.")]
        public string PrimerCode { get; set; }
        /// <summary>
        /// The Description, if available, of the imitation.
        /// </summary>
        [Category("Imitation")]
        [Description("The Description, if available, of the imitation.")]
        public string Description { get; set; }
        /// <summary>
        /// The FormulaType, if available, of the imitation.
        /// </summary>
        [Category("Imitation")]
        [Description("The FormulaType, if available, of the imitation.")]
        public string FormulaType { get; set; }
        /// <summary>
        /// The CreationDate, if available, of the imitation.
        /// </summary>
        [Category("Imitation")]
        [Description("The CreationDate, if available, of the imitation.")]
        public DateTime Created { get; set; }
        /// <summary>
        /// The alternative number of the imitation.
        /// </summary>
        [Category("Imitation")]
        [Description("The alternative number of the imitation.")]
        public int AlternativeNr { get; set; }
        /// <summary>
        /// The version number of the imitation.
        /// </summary>
        [Category("Imitation")]
        [Description("The version number of the imitation.")]
        public int VersionNr { get; set; }
        /// <summary>
        /// Indication if total respray is needed for this color.
        /// </summary>
        [Category("Imitation")]
        [Description("The indication for total respray.")]
        public bool TotalRespray { get; set; }
        /// <summary>
        /// A list of carmakes that are linked to this imitation.
        /// </summary>
        [Category("Imitation")]
        [Description("The carmakes that are linked to this imitation.")]
        [Browsable(true)]
        public string[] Carmakes { get; set; }
        /// <summary>
        /// A list of colorcodes that are linked to this imitation.
        /// </summary>
        [Category("Imitation")]
        [Description("The colorcodes that are linked to this imitation.")]
        [Browsable(true)]
        public string[] Colorcodes { get; set; }
        /// <summary>
        /// The source where the imitation was loaded from.
        /// </summary>
        [Category("Imitation")]
        [Description("The source database, where the original imitation was loaded from.")]
        public string SourceDatabase { get; set; }
        /// <summary>
        /// Indication if the imitation was optimized.
        /// </summary>
        [Category("Calculation")]
        [Description("Indication if the imitation was corrected or not by the optimizer.")]
        public bool IsOptimized { get; set; }
        /// <summary>
        /// The measurement linked to the current imitation.
        /// </summary>
        [Category("Measurement")]
        [Description("The original or theoretical measurement that belong to this imitation.")]
        [Browsable(true)]
        public Measurement Measurement { get; set; }
        /// <summary>
        /// The colordifference after the optimize took place.
        /// </summary>
        [Category("Calculation")]
        [Description("The colordifference between the measurement of the car and optimized measurement.")]
        public double ColorDifferenceAfterOptimize { get; set; }
        /// <summary>
        /// The colordifference before the optimize gets applied.
        /// </summary>
        [Category("Calculation")]
        [Description("The colordifference between the measurement of the car and original measurement.")]
        public double ColorDifferenceBeforeOptimize { get; set; }
        /// <summary>
        /// The classification of the color.
        /// </summary>
        [Category("Ranking")]
        [Description("The ranking classification.")]
        public string ColorRankingClassification { get; set; }
        /// <summary>
        /// The ranking number of the color.
        /// </summary>
        [Category("Ranking")]
        [Description("The ranking number.")]
        public int ColorRankingNumber { get; set; }
        /// <summary>
        /// The ranking number of stars to display.
        /// </summary>
        [Category("Ranking")]
        [Description("The amount of ranking stars to show.")]
        public int ColorRankingStars { get; set; }
        /// <summary>
        /// This value defines the score of the imitation, returned by the enginge.
        /// </summary>
        [Category("Calculation")]
        [Description("The colorscore, calculated by the engine.")]
        public double ColorScore { get; set; }
    }
}

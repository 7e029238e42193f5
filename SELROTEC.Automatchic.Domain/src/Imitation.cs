using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace SELROTEC.Automatchic.Domain
{
    /// <summary>
    /// Implements an imitation
    /// </summary>
    [DebuggerDisplay("FenbelixCode = {FenbelixCodeOriginal}, ColorScore = {ColorScore}, Champion = {IsChampion}")]
    public class Imitation
    {
        #region public methods...

        /// <summary>
        /// Returns an copy of the specified imitation.
        /// </summary>
        /// <param name="imitation">The imitation.</param>
        /// <returns>A copy of the specified imitation.</returns>
        public static Imitation Copy(Imitation imitation)
        {
            // Builds a copy that can be changed on its own for formulas and reflections. Other
            // members stay shared.
            var newImitation = new Imitation();
            newImitation.FenbelixCodeOriginal = imitation.FenbelixCodeOriginal;
            newImitation.CreationDate = imitation.CreationDate;
            newImitation.AlternativeNr = imitation.AlternativeNr;
            newImitation.VersionNr = imitation.VersionNr;
            // The arrays and the ranking are assigned by reference, so the copy and the source
            // share them.
            newImitation.Carmakes = imitation.Carmakes;
            newImitation.Colorcodes = imitation.Colorcodes;
            newImitation.ColorRanking = imitation.ColorRanking;
            newImitation.Optimize = imitation.Optimize;
            newImitation.IsOptimized = imitation.IsOptimized;
            newImitation.ColorScore = imitation.ColorScore;
            newImitation.DiffA = imitation.DiffA;
            newImitation.DiffBefore = imitation.DiffBefore;
            newImitation.DiffAfter = imitation.DiffAfter;
            newImitation.DiffD65 = imitation.DiffD65;
            newImitation.DiffF11 = imitation.DiffF11;
            newImitation.FormulaType = imitation.FormulaType;
            newImitation.PrimerCode = imitation.PrimerCode;
            newImitation.IsSolidFormula = imitation.IsSolidFormula;
            newImitation.ProductName = imitation.ProductName;
            newImitation.ProductNumber = imitation.ProductNumber;
            newImitation.Description = imitation.Description;
            newImitation.ProductSpecification = imitation.ProductSpecification;
            newImitation.IsOwnColor = imitation.IsOwnColor;
            newImitation.OwnColorID = imitation.OwnColorID;
            newImitation.IsMultiLayer = imitation.IsMultiLayer;
            newImitation.MethodCode = imitation.MethodCode;
            newImitation.FilterLevel = imitation.FilterLevel;
            // This gives an empty dictionary even when the source's dictionary is null.
            newImitation.FenbelixCodes = new Dictionary<string, string>();

            if (null != imitation.FenbelixCodes && imitation.FenbelixCodes.Count > 0)
            {
                newImitation.FenbelixCodes = new Dictionary<string, string>(imitation.FenbelixCodes);
            }

            newImitation.Formulas = new List<Formula>();
            // Throws if the source Formulas is null.
            foreach (var clrFormula in imitation.Formulas)
            {
                var newFormula = Formula.Copy(clrFormula);
                newImitation.Formulas.Add(newFormula);
            }

            // The panel is copied only when it has a measurement with reflections. Otherwise the
            // copy's Panel stays null and Coarseness stays 0.
            if (null != imitation.Panel && null != imitation.Panel.Measurement
                && null != imitation.Panel.Measurement.Reflections)
            {
                // A NaN measured coarseness falls back to the visual value. Otherwise the value is
                // rounded to the nearest int, for example 3.5 becomes 4 under banker's rounding.
                if (Double.IsNaN(imitation.Panel.Measurement.Coarseness))
                {
                    newImitation.Coarseness = imitation.Panel.VisualCoarseness;
                }
                else
                {
                    newImitation.Coarseness = (int)Math.Round(imitation.Panel.Measurement.Coarseness, 0);
                }
                // Only selected measurement fields are copied. InstrumentType keeps its default
                // value in the copy.
                newImitation.Panel = new Panel();
                newImitation.Panel.Measurement = new Measurement();
                newImitation.Panel.VisualCoarseness = imitation.Panel.VisualCoarseness;
                newImitation.Panel.Measurement.Coarseness = imitation.Panel.Measurement.Coarseness;
                newImitation.Panel.Measurement.Glint25 = imitation.Panel.Measurement.Glint25;
                newImitation.Panel.Measurement.Glint45 = imitation.Panel.Measurement.Glint45;
                newImitation.Panel.Measurement.Glint75 = imitation.Panel.Measurement.Glint75;
                newImitation.Panel.Measurement.DiffuseCoarseness = imitation.Panel.Measurement.DiffuseCoarseness;
                newImitation.Panel.Measurement.MeasureDate = imitation.Panel.Measurement.MeasureDate;
                newImitation.Panel.Measurement.Reflections = new List<Reflection>();
                foreach (var reflection in imitation.Panel.Measurement.Reflections)
                {
                    var reflectionVal = new Reflection();
                    // The geometry is shared, not cloned. The reflection values are recreated.
                    reflectionVal.Geometry = reflection.Geometry;
                    newImitation.Panel.Measurement.Reflections.Add(reflectionVal);

                    foreach (var refl in reflection.ReflectionValues)
                    {
                        reflectionVal.ReflectionValues.Add(
                            new ReflectionValue(refl.Wavelength, refl.Reflection));
                    }
                }
            }
            return newImitation;
        }
        #endregion

        #region properties...

        /// <summary>
        /// The id as we use it in the database. This id has nothing to do with the result we've received from Automatch 2
        /// The imitation id has something to do with the combi,panel relation
        /// </summary>
        public int ImitationId { get; set; }

        public bool IsChampion{ get; set; }
        
        /// <summary>
        /// CreationDate starts as DateTime.MinValue. OriginalImitation, Panel and ColorRanking
        /// start null.
        /// </summary>
        public Imitation()
        {
            Formulas = new List<Formula>();
            CreationDate = new DateTime();
            FenbelixCodes = new Dictionary<string, string>();
        }

        /// <summary>
        /// Gets or sets the original imitation.
        /// </summary>
        /// <value>The original imitation.</value>
        public Imitation OriginalImitation { get; set; }
        /// <summary>
        /// Gets or sets the primer code.
        /// </summary>
        /// <value>The primer code.</value>
        public string PrimerCode { get; set; }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>The description.</value>
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the type of the formula.
        /// </summary>
        /// <value>The type of the formula.</value>
        public string FormulaType { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is match with carmake.
        /// </summary>
        /// <value><c>true</c> if this instance is match with carmake; otherwise, <c>false</c>.</value>
        public bool IsMatchWithCarmake { get; set; }

        /// <summary>
        /// Gets or sets the alternative nr.
        /// </summary>
        /// <value>The alternative nr.</value>
        public int AlternativeNr { get; set; }

        /// <summary>
        /// Gets or sets the version nr.
        /// </summary>
        /// <value>The version nr.</value>
        public int VersionNr { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether we're dealing with a total respray.
        /// </summary>
        /// <value><c>true</c> if there is total respray; otherwise, <c>false</c>.</value>
        public bool TotalRespray { get; set; }

        /// <summary>
        /// Gets or sets the color score.
        /// </summary>
        /// <value>The color score.</value>
        public double ColorScore { get; set; }

        /// <summary>
        /// Gets or sets the color ranking.
        /// </summary>
        /// <value>The color ranking.</value>
        public ColorRanking ColorRanking { get; set; }

        /// <summary>
        /// Gets or sets the D65 difference.
        /// </summary>
        /// <value>The D65.</value>
        public double DiffD65 { get; set; }

        /// <summary>
        /// Gets or sets the difference A.
        /// </summary>
        /// <value>The difference A.</value>
        public double DiffA { get; set; }

        /// <summary>
        /// Gets or sets the difference F11.
        /// </summary>
        /// <value>The difference F11.</value>
        public double DiffF11 { get; set; }

        /// <summary>
        /// Gets or sets the difference before.
        /// </summary>
        /// <value>The difference before.</value>
        public double DiffBefore { get; set; }

        /// <summary>
        /// Gets or sets the difference after.
        /// </summary>
        /// <value>The difference after.</value>
        public double DiffAfter { get; set; }

        /// <summary>
        /// Gets or sets the panel.
        /// </summary>
        /// <value>The panel.</value>
        public Panel Panel { get; set; }

        /// <summary>
        /// Gets or sets the formulas.
        /// </summary>
        /// <value>The formulas.</value>
        public List<Formula> Formulas { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is multi layer.
        /// </summary>
        /// <value>
        ///     <c>true</c> if this instance is multi layer; otherwise, <c>false</c>.
        /// </value>
        public bool IsMultiLayer { get; set; }

        /// <summary>
        /// Gets or sets the method code.
        /// </summary>
        /// <value>The method code.</value>
        public MethodCodes MethodCode { get; set; }

        /// <summary>
        /// Gets or sets the filter level.
        /// </summary>
        /// <value>The filter level.</value>
        public int FilterLevel { get; set; }

        /// <summary>
        /// Gets or sets the fenbelix code original.
        /// </summary>
        /// <value>The fenbelix code original.</value>
        public string FenbelixCodeOriginal { get; set; }

        /// <summary>
        /// Gets or sets the carmakes.
        /// </summary>
        /// <value>The carmakes.</value>
        public string[] Carmakes { get; set; }

        /// <summary>
        /// Gets or sets the colorcodes.
        /// </summary>
        /// <value>The colorcodes.</value>
        public string[] Colorcodes { get; set; }

        /// <summary>
        /// Gets or sets the fenbelix codes.
        /// </summary>
        /// <value>The fenbelix codes.</value>
        public Dictionary<string, string> FenbelixCodes { get; set; }
        
        /// <summary>
        /// Gets or sets a value indicating whether to apply formula optimization.
        /// </summary>
        /// <value><c>true</c> if formula optimization is to be applied; otherwise, <c>false</c>.</value>
        public bool Optimize { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is own color.
        /// </summary>
        /// <value><c>true</c> if this instance is own color; otherwise, <c>false</c>.</value>
        public bool IsOwnColor { get; set; }

        /// <summary>
        /// Gets or sets the own color ID.
        /// </summary>
        /// <value>The own color ID.</value>
        public string OwnColorID { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="Imitation"/> is solid.
        /// </summary>
        /// <value><c>true</c> if solid; otherwise, <c>false</c>.</value>
        public bool IsSolidFormula { get; set; }

        /// <summary>
        /// Gets or sets the product number.
        /// </summary>
        /// <value>
        /// The product number.
        /// </value>
        public int ProductNumber { get; set; }

        /// <summary>
        /// Gets or sets the name of the product.
        /// </summary>
        /// <value>
        /// The name of the product.
        /// </value>
        public string ProductName { get; set; }

        /// <summary>
        /// Gets or sets the product's specification.
        /// </summary>
        /// <value>
        /// The product specification.
        /// </value>
        public string ProductSpecification { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is optimized.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is optimized; otherwise, <c>false</c>.
        /// </value>
        public bool IsOptimized { get; set; }

        /// <summary>
        /// Gets or sets the visual coarseness value.
        /// </summary>
        /// <value>
        /// The visual coarseness value.
        /// </value>
        public int Coarseness { get; set; }

        /// <summary>
        /// Gets a value indicating whether this instance is an effect colorant.
        /// </summary>
        /// <value>
        ///     <c>true</c> if this instance is an effect; otherwise, <c>false</c>.
        /// </value>
        public bool IsEffect 
        { get { return !IsSolidFormula; } }

        /// <summary>
        /// Gets or sets the date the imitation is created
        /// </summary>
        /// <value>
        /// The date of the creation.
        /// </value>
        public DateTime CreationDate { get; set; }

        #endregion
    }
}

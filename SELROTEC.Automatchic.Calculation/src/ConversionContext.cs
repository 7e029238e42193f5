#region Using Directives

using System;
using System.Linq;
using System.Text;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using SELROTEC.Automatchic.Domain;

#endregion

namespace SELROTEC.Automatchic.Calculation
{
    /// <summary>
    /// The conversion context.
    /// </summary>
    public class ConversionContext : IConversionContext
    {
        #region Private properties

        private readonly IFormulaConversionHandler _conversionHandler;
        private readonly FormulaConversionEngine _conversionEngine;

        #endregion

        #region Public properties

        /// <summary>
        /// Gets the build version string of DCPP source assemblies
        /// </summary>
        public string DCPPVersion
        {
            get;
            private set;
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Constructs a new instance of the <see cref="ConversionContext"/> class.
        /// </summary>
        /// <param name="conversionHandler">Conversion handler implementation to use.</param>
        /// <returns>New instance of the <see cref="ConversionContext"/> class.</returns>
		/// <exception cref="ArgumentNullException">conversionHandler cannot be null</exception>
		public ConversionContext(IFormulaConversionHandler conversionHandler, string dcppVersionString)
        {
            if (conversionHandler == null)
                throw new ArgumentNullException("conversionHandler", "The parameter conversionhandler cannot be null");

            _conversionHandler = conversionHandler;
            // The engine is built once from the handler and shared by all conversions and checks
            // on this instance.
            _conversionEngine = FormulaConversionEngineFactory.CreateFormulaConversionEngine(_conversionHandler);

			DCPPVersion = dcppVersionString;
		}

		public string[] GetFamilyColorantFilter(string[] derivedColorants)
		{

			// Subset inversion gives the family colorants for the derived ones, sorted; an empty
			// input yields an empty starting list.
			var colorants = _conversionEngine.InvertSubset(derivedColorants.ToArray(), false).OrderBy(c => c).ToList();

			// next add all standard EasyDose colorants as colorants in the family
			foreach (string ingredient in _conversionHandler.FamilyProduct.GetIngredients())
			{
				IngredientType type = _conversionHandler.FamilyProduct.GetIngredient(ingredient).Type;

				// Only base and tone tinters are appended; other types appear only if the
				// inversion returned them.
				if (type == IngredientType.BaseTinter || type == IngredientType.ToneTinter)
				{
					// Case-insensitive matching keeps a tinter from appearing twice when casing
					// differs.
					if (!colorants.Exists(c => c.Equals(ingredient, StringComparison.OrdinalIgnoreCase)))
						colorants.Add(ingredient);
				}
			}

			// Appended tinters follow the sorted part in ingredient order, so the whole array is
			// not sorted.
			return colorants.ToArray();
		}

        /// <summary>
        /// The family number less 1000, the same value Invert writes into the imitation.
        /// </summary>
        public int    MotherProductNumber   { get { return _conversionHandler.FamilyProduct.Number - 1000; } }
        public int    DerivedProductNumber  { get { return _conversionHandler.DerivedProduct.Number; } }
        public string MotherProductName     { get { return _conversionHandler.FamilyProduct.Name; } }
        public string DerivedProductName    { get { return _conversionHandler.DerivedProduct.Name; } }
        public string Specification         { get { return _conversionHandler.MultiProfileSpecification; } }

        /// <summary>
		/// Applies this instance on the specified formula.
		/// </summary>
		/// <param name="imitation">The imitation to convert to derived instance.</param>
		/// <returns>True if succeeded false otherwise.</returns>
		public bool Apply(Imitation imitation)
        {
            IRecipe inputRecipe = imitation.ConvertToRecipe(_conversionHandler.FamilyProduct);
            IRecipe recipe = _conversionEngine.Convert(inputRecipe);

            // A null result leaves the imitation unchanged; fields are overwritten only after a
            // successful conversion.
            if (recipe == null)
                return false;

            // create new imitation for the converted recipe
            imitation.ProductNumber = _conversionHandler.DerivedProduct.Number;
            imitation.ProductName = _conversionHandler.DerivedProduct.Name;
            // Apply sets the derived specification while Invert clears it, so it is lost on a
            // round trip.
            imitation.ProductSpecification = _conversionHandler.MultiProfileSpecification;

            imitation.PrimerCode = recipe.Background;
            imitation.CreationDate = recipe.Created;

            // Old formulas are removed first, so only the converted coats remain.
            imitation.Formulas.Clear();
            Formula formula = new Formula();
            
            foreach (IToner toner in recipe.Basecoat.Toners)
            {
                // Toner names are resolved in the derived product for colorant number and
                // description.
                IngredientInfo info = _conversionHandler.DerivedProduct.GetIngredient(toner.Name);
                formula.FormulaColorants.Add(new FormulaColorant(ColorantType.Unknown) {ColorantName = toner.Name, Concentration = toner.Concentration, ColorantNumber = info.Number, Description = info.Description});
            }

            imitation.Formulas.Add(formula);

            // A second formula is added only for a non-empty second coat; otherwise the imitation
            // holds one formula.
            if (recipe.Secondcoat != null && recipe.Secondcoat.Toners.Any())
            {
                formula = new Formula();
                
                foreach (IToner toner in recipe.Secondcoat.Toners)
                {
                    IngredientInfo info = _conversionHandler.DerivedProduct.GetIngredient(toner.Name);
                    formula.FormulaColorants.Add(new FormulaColorant(ColorantType.Unknown) {ColorantName = toner.Name, Concentration = toner.Concentration, ColorantNumber = info.Number, Description = info.Description});
                }

                imitation.Formulas.Add(formula);
            }

            return true;
        }

        /// <summary>
        /// Inverts the mathematical conversion of the current converter on the specified formula.
        /// </summary>
        /// <param name="imitation">The imitation to convert to family instance.</param>
        /// <returns>True if succeeded false otherwise.</returns>
        public bool Invert(Imitation imitation)
        {
            IRecipe inputRecipe = imitation.ConvertToDerivedRecipe(_conversionHandler.DerivedProduct);
            IRecipe recipe = _conversionEngine.Invert(inputRecipe);

            if (recipe == null)
                return false;

            // create new imitation for the converted recipe
            imitation.ProductNumber = _conversionHandler.FamilyProduct.Number - 1000;
            imitation.ProductName = _conversionHandler.FamilyProduct.Name;
            imitation.ProductSpecification = string.Empty;

            imitation.PrimerCode = recipe.Background;
            imitation.CreationDate = recipe.Created;

            imitation.Formulas.Clear();
            Formula formula = new Formula();

            foreach (IToner toner in recipe.Basecoat.Toners)
            {
                // Inverted toners belong to the family product, so their details come from it.
                IngredientInfo info = _conversionHandler.FamilyProduct.GetIngredient(toner.Name);
                formula.FormulaColorants.Add(new FormulaColorant(ColorantType.Unknown) { ColorantName = toner.Name, Concentration = toner.Concentration, ColorantNumber = info.Number, Description = info.Description });
            }

            imitation.Formulas.Add(formula);

            if (recipe.Secondcoat != null && recipe.Secondcoat.Toners.Any())
            {
                formula = new Formula();

                foreach (IToner toner in recipe.Secondcoat.Toners)
                {
                    IngredientInfo info = _conversionHandler.FamilyProduct.GetIngredient(toner.Name);
                    formula.FormulaColorants.Add(new FormulaColorant(ColorantType.Unknown) { ColorantName = toner.Name, Concentration = toner.Concentration, ColorantNumber = info.Number, Description = info.Description });
                }

                imitation.Formulas.Add(formula);
            }

            return true;
        }

        /// <summary>
        /// Returns a value indicating whether formula was created for the derived product and not for the family product
        /// </summary>
        /// <param name="imitation">The imitation to check.</param>
        /// <returns>True if the current converter derived product; otherwise false.</returns>
        public bool IsCompatibleWithDerived(Imitation imitation)
        {
            // The imitation is read as a derived recipe before the engine's derived check.
            IRecipe inputRecipe = imitation.ConvertToDerivedRecipe(_conversionHandler.DerivedProduct);
            return _conversionEngine.IsCompatibleWithDerived(inputRecipe);
        }

        /// <summary>
        /// Returns a value indicating whether formula was created for the family product and not for the derived product.
        /// </summary>
        /// <param name="imitation">The imitation to check.</param>
        /// <returns>True if the current converter derived product; otherwise false.</returns>
        public bool IsCompatibleWithFamily(Imitation imitation)
        {
            // The imitation is read as a family recipe before the engine's family check.
            IRecipe inputRecipe = imitation.ConvertToRecipe(_conversionHandler.FamilyProduct);
            return _conversionEngine.IsCompatibleWithFamily(inputRecipe);
        }

        public override string ToString()
        {
            // For example "X (12) - S"; the " - " suffix appears only when the specification is
            // not null or empty.
            return string.Format("{0} ({1}){2}", DerivedProductName, DerivedProductNumber, String.IsNullOrEmpty(Specification) ? "" : " - " + Specification);
        }

        #endregion
    }
}

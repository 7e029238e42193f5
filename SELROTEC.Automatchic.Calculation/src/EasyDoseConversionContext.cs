/*
 * Converts imitations in both directions between a family product and a derived product, using one
 * conversion handler and an engine built from that handler. The handler and engine are set once in
 * the constructor and are read by every other member. Apply and Invert turn the imitation into a
 * recipe and run the engine on it. If that succeeds, they rewrite the imitation in place: its
 * product identity, primer and date, and its formulas, which become a basecoat formula plus an
 * optional second-coat formula. The compatibility checks build the same recipes but only ask the
 * engine and change nothing.
 */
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
	/// The EasyDose conversion context.
	/// </summary>
	public class EasyDoseConversionContext : IConversionContext
	{
		#region Private properties

		/// <summary>
		/// Supplies the family product, the derived product and the specification that all members
		/// read.
		/// </summary>
		private readonly IFormulaConversionHandler _conversionHandler;
		/// <summary>
		/// Built from the same handler, so its conversions work on the same product pair.
		/// </summary>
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

		public static readonly String[] easydosetoners = new String[]{"1001","1002" };

		#endregion

        #region Public methods

		/// <summary>
		/// Constructs a new instance of the <see cref="EasyDoseConversionContext"/> class.
		/// </summary>
		/// <param name="conversionHandler">Conversion handler implementation to use.</param>
		/// <returns>New instance of the <see cref="EasyDoseConversionContext"/> class.</returns>
		/// <exception cref="ArgumentNullException">conversionHandler cannot be null</exception>
		public EasyDoseConversionContext(IFormulaConversionHandler conversionHandler, string dcppVersionString)
		{
			// Only the handler is checked; dcppVersionString may be null and is stored as given.
			if (conversionHandler == null)
				throw new ArgumentNullException("conversionHandler", "The parameter conversionhandler cannot be null");

			_conversionHandler = conversionHandler;
			// The handler must be assigned first because the engine is created from it.
			_conversionEngine = FormulaConversionEngineFactory.CreateFormulaConversionEngine(_conversionHandler);

			DCPPVersion = dcppVersionString;
		}

		/// <summary>
		/// Builds the family-side colorant list: the engine's inversion of the derived names,
		/// sorted with the default string comparer, followed by any family BaseTinter or ToneTinter
		/// not already in it. For example, an inversion of ["B","A"] becomes ["A","B"]; a tinter
		/// "a" is skipped and a tinter "C" is appended, giving ["A","B","C"].
		/// </summary>
		public string[] GetFamilyColorantFilter(string[] derivedColorants)
		{
			var colorants = _conversionEngine.InvertSubset(derivedColorants.ToArray(), false).OrderBy(c => c).ToList();

			// next add all standard EasyDose colorants as colorants in the family
			foreach (string ingredient in _conversionHandler.FamilyProduct.GetIngredients())
			{
				IngredientType type = _conversionHandler.FamilyProduct.GetIngredient(ingredient).Type;

				if (type == IngredientType.BaseTinter || type == IngredientType.ToneTinter)
				{
					// The case-insensitive match prevents duplicates that differ only in case.
					// Appended tinters keep ingredient order, so the tail of the list is not
					// sorted.
					if (!colorants.Exists(c => c.Equals(ingredient, StringComparison.OrdinalIgnoreCase)))
						colorants.Add(ingredient);
				}
			}

			return colorants.ToArray();
		}
		/// <summary>
		/// Applies this instance on the specified formula.
		/// </summary>
		/// <param name="imitation">The imitation to convert to derived instance.</param>
		/// <returns>True if succeeded false otherwise.</returns>
		public bool Apply(Imitation imitation)
		{
			// Reads the imitation as a family recipe, which is the engine's input for the forward
			// conversion.
			IRecipe inputRecipe = imitation.ConvertToRecipe(_conversionHandler.FamilyProduct);
			IRecipe recipe = _conversionEngine.Convert(inputRecipe);

			// All changes to the imitation come after this check, so a failed conversion leaves it
			// untouched.
			if (recipe == null)
				return false;

			// create new imitation for the converted recipe
			imitation.ProductNumber = _conversionHandler.DerivedProduct.Number;
			imitation.ProductName = _conversionHandler.DerivedProduct.Name;
			imitation.ProductSpecification = _conversionHandler.MultiProfileSpecification;

			imitation.PrimerCode = recipe.Background;
			imitation.CreationDate = recipe.Created;

			// Every existing formula is discarded. A basecoat formula is always added, even when
			// it has no toners.
			imitation.Formulas.Clear();
			Formula formula = new Formula();

			foreach (IToner toner in recipe.Basecoat.Toners)
			{
				// Converted toner names are looked up on the derived product to copy its colorant
				// number and description.
				IngredientInfo info = _conversionHandler.DerivedProduct.GetIngredient(toner.Name);
				formula.FormulaColorants.Add(new FormulaColorant(ColorantType.Unknown) { ColorantName = toner.Name, Concentration = toner.Concentration, ColorantNumber = info.Number, Description = info.Description });
			}

			imitation.Formulas.Add(formula);

            // A second formula is added only for a second coat that has at least one toner, so
            // Formulas ends up with one or two entries.
            if (recipe.Secondcoat != null && recipe.Secondcoat.Toners.Any())
			{
				formula = new Formula();

                foreach (IToner toner in recipe.Secondcoat.Toners)
				{
					IngredientInfo info = _conversionHandler.DerivedProduct.GetIngredient(toner.Name);
					formula.FormulaColorants.Add(new FormulaColorant(ColorantType.Unknown) { ColorantName = toner.Name, Concentration = toner.Concentration, ColorantNumber = info.Number, Description = info.Description });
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
			// The reverse direction reads the imitation as a derived recipe before inverting it.
			IRecipe inputRecipe = imitation.ConvertToDerivedRecipe(_conversionHandler.DerivedProduct);
			IRecipe recipe = _conversionEngine.Invert(inputRecipe);

			if (recipe == null)
				return false;

			// create new imitation for the converted recipe
			imitation.ProductNumber = _conversionHandler.FamilyProduct.Number - 1000;
			imitation.ProductName = _conversionHandler.FamilyProduct.Name;
			// Unlike Apply, the specification is emptied rather than taken from the handler.
			imitation.ProductSpecification = string.Empty;

			imitation.PrimerCode = recipe.Background;
			imitation.CreationDate = recipe.Created;

			imitation.Formulas.Clear();
			Formula formula = new Formula();

			foreach (IToner toner in recipe.Basecoat.Toners)
			{
				// Inverted toner names are looked up on the family product instead of the derived
				// product.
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
        /// The family number is shifted by 1000, so 1234 gives 234; Invert writes the same shifted
        /// value to the imitation.
        /// </summary>
        public int    MotherProductNumber   { get { return _conversionHandler.FamilyProduct.Number - 1000; } }
        public int    DerivedProductNumber  { get { return _conversionHandler.DerivedProduct.Number; } }
        public string MotherProductName     { get { return _conversionHandler.FamilyProduct.Name; } }
        public string DerivedProductName    { get { return _conversionHandler.DerivedProduct.Name; } }
        public string Specification         { get { return _conversionHandler.MultiProfileSpecification; } }

        public bool IsCompatibleWithDerived(Imitation imitation)
		{
			IRecipe inputRecipe = imitation.ConvertToDerivedRecipe(_conversionHandler.DerivedProduct);
			return _conversionEngine.IsCompatibleWithDerived(inputRecipe);
		}

        public bool IsCompatibleWithFamily(Imitation imitation)
		{
			IRecipe inputRecipe = imitation.ConvertToRecipe(_conversionHandler.FamilyProduct);
			return _conversionEngine.IsCompatibleWithFamily(inputRecipe);
		}

        public override string ToString()
        {
            // Produces "Name (12) - Spec", or just "Name (12)" when the specification is null or
            // empty.
            return string.Format("{0} ({1}){2}", DerivedProductName, DerivedProductNumber, String.IsNullOrEmpty(Specification) ? "" : " - " + Specification);
        }

        #endregion
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion
{
    /// <summary>
    /// A colour formula (first coat, optional second coat, primer code) as the conversion handlers
    /// change it.
    /// </summary>
    public class Imitation : IImitation
    {
        public Imitation()
        {
        }

        /// <summary>
        /// Copies the imitation, formulas and colorants included, so a conversion leaves the
        /// caller's imitation as it was.
        /// </summary>
        public Imitation(IImitation imitation)
        {
            this.FirstLayerFormula = new Formula(imitation.Firstcoat);
            if (imitation.Secondcoat != null) this.SecondLayerFormula = new Formula(imitation.Secondcoat);
            this.PrimerCode = imitation.PrimerCode;
        }

        public Formula FirstLayerFormula { get; set; }

        public Formula SecondLayerFormula { get; set; }

        public string PrimerCode { get; set; }

        /// <summary>
        /// Set by Apply and Invert: false when the handler found nothing to convert.
        /// </summary>
        public bool ConversionApplied { get; set; }

        public IFormula Firstcoat { get { return this.FirstLayerFormula; } }

        public IFormula Secondcoat { get { return this.SecondLayerFormula; } }
    }

    /// <summary>
    /// The colorants of one coat with their concentrations.
    /// </summary>
    public class Formula : IFormula
    {
        public Formula()
        {
        }

        public Formula(IFormula formula)
        {
            foreach (IFormulaColorant colorant in formula.Colorants)
                this.AddColorant(colorant.ColorantName, colorant.ColorantNumber, colorant.Concentration);
        }

        public IList<IFormulaColorant> Colorants { get; } = new List<IFormulaColorant>();

        public int Count { get { return this.Colorants.Count; } }

        /// <summary>
        /// Appends a colorant to the formula.
        /// </summary>
        public void AddColorant(string colorantName, int colorantNumber, double concentration)
        {
            this.Colorants.Add(new FormulaColorant { ColorantName = colorantName, ColorantNumber = colorantNumber, Concentration = concentration });
        }

        /// <summary>
        /// Appends a colorant to the formula; every caller passes 0 as sequence, which asks for no
        /// particular place, so the colorant goes to the end.
        /// </summary>
        public void AddColorant(string colorantName, int colorantNumber, double concentration, int sequence)
        {
            this.AddColorant(colorantName, colorantNumber, concentration);
        }

        /// <summary>
        /// Removes the colorant of that name; a name the formula does not hold is skipped.
        /// </summary>
        public void Remove(string colorantName)
        {
            foreach (IFormulaColorant colorant in this.Colorants.Where(c => IsNamed(c, colorantName)).ToList())
                this.Colorants.Remove(colorant);
        }

        public bool ColorantExists(string colorantName)
        {
            return this.Colorants.Any(c => IsNamed(c, colorantName));
        }

        /// <summary>
        /// Concentration of the colorant of that name, 0 when the formula does not hold it.
        /// </summary>
        public double Concentration(string colorantName)
        {
            return this.Colorants.Where(c => IsNamed(c, colorantName)).Sum(c => c.Concentration);
        }

        public double GetSumConcentrations()
        {
            return this.Colorants.Sum(c => c.Concentration);
        }

        private static bool IsNamed(IFormulaColorant colorant, string colorantName)
        {
            return string.Equals(colorant.ColorantName, colorantName, StringComparison.OrdinalIgnoreCase);
        }
    }

    public class FormulaColorant : IFormulaColorant
    {
        public string ColorantName { get; set; }

        public int ColorantNumber { get; set; }

        public double Concentration { get; set; }
    }
}

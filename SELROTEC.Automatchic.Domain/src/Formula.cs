/*
 * Holds an ordered list of colorant entries with their concentrations, and offers a copy plus
 * removal and lookup by name that ignore case. Copy builds new FormulaColorant objects, so changes
 * to the copy's entries do not reach the source formula.
 */
using System;
using System.Collections.Generic;

namespace SELROTEC.Automatchic.Domain
{
    public class Formula
    {
        /// <summary>
        /// ColorantType goes through the constructor and six more fields are copied per entry;
        /// PredictedMeasurement and FormulaID are not copied, so the copy has null and 0 there.
        /// </summary>
        public static Formula Copy(Formula formula)
        {
            var newFormula = new Formula();

            foreach (var colorant in formula.FormulaColorants)
            {
                newFormula.FormulaColorants.Add(
                        new FormulaColorant(colorant.ColorantType)
                        {
                            ColorantName = colorant.ColorantName,
                            Concentration = colorant.Concentration,
                            ColorantNumber = colorant.ColorantNumber,
                            Description = colorant.Description,
                            DisplayConcentration = colorant.DisplayConcentration,
                            SequenceNumber = colorant.SequenceNumber,
                        });
            }

            return newFormula;
        }

        public Formula()
        {
            FormulaColorants = new List<FormulaColorant>();
        }

        public List<FormulaColorant> FormulaColorants { get; set; }
        public Measurement PredictedMeasurement { get; set; }

        public int FormulaID { get; set; }

        /// <summary>
        /// Removes every matching entry, not just the first; each entry needs a non-null
        /// ColorantName because Equals is called on it.
        /// </summary>
        public void RemoveColorant(string colorantName)
        {
            FormulaColorants.RemoveAll(m => m.ColorantName.Equals(colorantName, StringComparison.OrdinalIgnoreCase));
        }

        public bool ColorantExists(string colorantName)
        {
            return FormulaColorants.Exists(m => m.ColorantName.Equals(colorantName, StringComparison.OrdinalIgnoreCase));
        }

        public int Count { get { return FormulaColorants.Count; } }
    }
}

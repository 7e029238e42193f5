/*
 * Small static helpers that turn reflection curves into string arrays and put the colorants of an
 * imitation's formulas into a fixed order. SortColorants reorders each formula's list in place
 * through ColorantSort. ColorantSort relies on SpecialComparer, which orders by sequence number
 * first and by concentration on ties.
 */
using System;
using System.Collections.Generic;
using SELROTEC.Automatchic.Colorimetrics.Utilities;
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.Colorimetrics.Engine
{
    public static class Utilities
    {
        public static void LogMeasurement(string name, Measurement measurement) {
            

            foreach (Reflection r in measurement.Reflections) {
               
            }
        }

        /// <summary>
        /// One string per curve point, in the curve's order, taken from each point's Reflection
        /// value.
        /// </summary>
        public static String[] ToStringArray(ReflectionValue[] curve)
        {
            List<String> returnValue = new List<String>();
            foreach (ReflectionValue r in curve)
            {
                returnValue.Add(r.Reflection.ToString());
            }
            return returnValue.ToArray();
        }

        /// <summary>
        /// Always orders by SequenceNumber ascending; only ties on sequence number are broken by
        /// concentration, ascending or descending depending on the chosen order.
        /// </summary>
        private sealed class SpecialComparer : IComparer<FormulaColorant> {
            public enum SortingOrder { Ascending, Descending }
            private readonly SortingOrder _order;

            public SpecialComparer(SortingOrder order) {
                _order = order;
            }

            #region IComparer<FormulaColorant> Members

            public Int32 Compare(FormulaColorant x, FormulaColorant y) {
                Int32 xSequence = x.SequenceNumber;
                Int32 ySequence = y.SequenceNumber;
                
                FormulaColorant higherSortOrderColorant = _order == SortingOrder.Ascending ? x : y;
                FormulaColorant lowerSortOrderColorant = _order == SortingOrder.Ascending ? y : x;

                if (xSequence == ySequence) {
                    return higherSortOrderColorant.Concentration.CompareTo(lowerSortOrderColorant.Concentration);
                } else {
                    return xSequence.CompareTo(ySequence);
                }
            }

            #endregion


        }

        /// <summary>
        /// Sorts in place the imitation's formulas and, when present, those of OriginalImitation.
        /// Any failure is rethrown as an Exception with the original as its inner exception.
        /// </summary>
        public static void SortColorants(Imitation imitation) {
            try {
                foreach (var formula in imitation.Formulas) {
                    ColorantSort(formula);
                }
                if (imitation.OriginalImitation != null && imitation.OriginalImitation.Formulas.Count > 0) {
                    foreach (var formula in imitation.OriginalImitation.Formulas) {
                        ColorantSort(formula);
                    }
                }
            } catch (Exception ex) {
                throw new Exception("Error while sorting the formula colorants.", ex);
            }
        }

        /// <summary>
        /// Formulas with a null list or fewer than two colorants are left as they are.
        /// </summary>
        private static void ColorantSort(Formula formula) {
            if (formula.FormulaColorants == null || formula.FormulaColorants.Count < 2) return;

            // Sort descending
            formula.FormulaColorants.Sort(new SpecialComparer(SpecialComparer.SortingOrder.Descending));

            // Take out the first colorant.
            var fc0 = formula.FormulaColorants[0];
            // After the descending sort, the first colorant has the lowest sequence number and,
            // among those, the highest concentration. Example with (sequence, concentration) pairs
            // (1,0.2), (1,0.5), (1,0.3): the descending sort gives (1,0.5), (1,0.3), (1,0.2). Then
            // (1,0.5) is taken out, the rest sorted ascending becomes (1,0.2), (1,0.3), and
            // reinserting gives (1,0.5), (1,0.2), (1,0.3).
            formula.FormulaColorants.Remove(fc0);
            // Sort the remaining colorants ascending.
            formula.FormulaColorants.Sort(new SpecialComparer(SpecialComparer.SortingOrder.Ascending));
            // Put the first colorant back in place.
            formula.FormulaColorants.Insert(0, fc0);
        }
    }


}

/*
 * Holds L, A, B values: four triples in a struct, or one triple in a class.
 */
using System;

namespace SELROTEC.Automatchic.Domain
{
    public struct LabValues
    {
        public double L5;
        public double A5;
        public double B5;

        public double L6;
        public double A6;
        public double B6;

        public double L10;
        public double A10;
        public double B10;

        public double L11;
        public double A11;
        public double B11;

        /// <summary>
        /// Returns false if any of the twelve fields is zero, since one zero makes the product
        /// zero; negative values still count as set.
        /// </summary>
        public bool AllSet()
        {
            return (L5 * A5 * B5 * L6 * A6 * B6 * L10 * A10 * B10 * L11 * A11 * B11) != 0;
        }
    }
    
    [Serializable]
    public sealed class Lab : Object
    {
        public Lab() { }
        public Lab(Double l, Double a, Double b)
        {
            L = l;
            A = a;
            B = b;
        }

        /// <summary>
        /// Reads indices 0, 1 and 2; an array shorter than three throws IndexOutOfRangeException,
        /// and extra elements are ignored.
        /// </summary>
        public Lab(Double[] labValues)
        {
            L = labValues[0];
            A = labValues[1];
            B = labValues[2];
        }
        
        #region Properties

        public Double L { get; set; }
        public Double A { get; set; }
        public Double B { get; set; }

        #endregion

    }
}

/*
 * Holds one covariance entry below a SampleColorant: the name of the other colorant and the
 * covariance value, both kept in a DataObjects.SampleColorantCoVariance record. Each setter writes
 * the record and calls the base SetModified only when the new value differs from the stored one.
 * The public constructor builds a new record through those setters. The internal one wraps a
 * loaded record with no checks.
 */
using System;
using BRAMENEX.LANTALIA.Standards.Construction;

namespace BRAMENEX.LANTALIA.Standards {
    /// <summary>
    /// Covariance of a sample colorant's concentration with another colorant.
    /// </summary>
    public class SampleColorantCoVariance : BusinessEntityObject {
        // Constructors -----------------------------------------------------------
        public SampleColorantCoVariance(string colorantName, double val) : base(new DataObjects.SampleColorantCoVariance()) {
            // ColorantName is set first through its setter, so a null or empty name, or one longer
            // than 50 characters, throws before Value is stored.
            this.ColorantName = colorantName;
            this.Value = val;
        }

        internal SampleColorantCoVariance(DataObjects.SampleColorantCoVariance coVariance) : base(coVariance) { ; }

        // Public methods ---------------------------------------------------------
        public void Delete() { base.InternalDelete(); }

        public new SampleColorant Parent {
            get { return (SampleColorant)base.Parent; }
        }

        // Private properties -----------------------------------------------------
        private DataObjects.SampleColorantCoVariance coVariance {
            get { return (DataObjects.SampleColorantCoVariance)base.dataObject; }
        }

        // Public properties ------------------------------------------------------
        public string ColorantName {
            get { return coVariance.ColorantNameCoVariance; }
            set {
                if (value == null) {
                    throw new System.ArgumentNullException("ColorantName", "ColorantName can't be null");
                }
                if (value.Length == 0 || value.Length > 50) {
                    // The 1 to 50 character range is the same one SampleColorant.Name and
                    // SampleFormula.ProductName apply.
                    throw new System.ArgumentException("ColorantName can't be empty or longer than 50 characters", "ColorantName");
                }
                if (coVariance.ColorantNameCoVariance != value) {
                    base.SetModified(true);
                    coVariance.ColorantNameCoVariance = value;
                }
            }
        }

        public double Value {
            get { return coVariance.CoVarianceValue; }
            set {
                // Doubles are compared with !=, so assigning NaN counts as a change every time. As
                // with SampleColorant.Concentration, the flag passed to SetModified is false.
                if (coVariance.CoVarianceValue != value) {
                    base.SetModified(false);
                    coVariance.CoVarianceValue = value;
                }
            }
        }
    }
}

/*
 * Represents a sample's formula as a business entity over a DataObjects.SampleFormula record: a
 * product name and version, a child list of SampleColorant entries, and a Sample as parent.
 * Setters validate their input, then write and call SetModified(true) only when the value changes.
 * Copy wraps the result of the record's own Copy in a new entity through the internal constructor,
 * so the copy bypasses the setter checks.
 */
using System;
using BRAMENEX.LANTALIA.Standards.Collections;
using BRAMENEX.LANTALIA.Standards.Construction;

namespace BRAMENEX.LANTALIA.Standards {
    /// <summary>
    /// The formula of a sample: the colorants of one product (name and version) with their concentrations.
    /// </summary>
    public class SampleFormula : BusinessEntityObject {
        // Constructors -----------------------------------------------------------
        public SampleFormula(string productName, short productVersion) : base(new DataObjects.SampleFormula()) {
            // Because values go through the properties, productName must be 1 to 50 characters,
            // while productVersion may be any short.
            this.ProductName = productName;
            this.ProductVersion = productVersion;
        }

        /// <summary>
        /// Wraps a record as loaded, without validating the product name.
        /// </summary>
        internal SampleFormula(DataObjects.SampleFormula sampleFormula) : base(sampleFormula) { ; }

        // Public methods ---------------------------------------------------------
        public SampleFormula Copy() { return new SampleFormula(sampleFormula.Copy()); }

        public void Delete() { base.InternalDelete(); }

        public new Sample Parent {
            get { return (Sample)base.Parent; }
        }

        // Private properties -----------------------------------------------------
        private DataObjects.SampleFormula sampleFormula {
            get { return (DataObjects.SampleFormula)base.dataObject; }
        }

        // Public properties ------------------------------------------------------
        public SampleColorantList Colorants {
            // The colorant list comes from the base GetChildList, selected by list type and record
            // type, the same way SampleColorant exposes its covariances.
            get { return (SampleColorantList)this.GetChildList(typeof(SampleColorantList), typeof(DataObjects.SampleColorant)); }
        }

        public string ProductName {
            get { return sampleFormula.ProductName; }
            set {
                if (value == null) {
                    throw new System.ArgumentNullException("ProductName", "ProductName can't be null");
                }
                if (value.Length == 0 || value.Length > 50) {
                    throw new System.ArgumentException("ProductName can't be empty or longer than 50 characters", "ProductName");
                }
                if (sampleFormula.ProductName != value) {
                    base.SetModified(true);
                    sampleFormula.ProductName = value;
                }
            }
        }

        public short ProductVersion {
            get { return sampleFormula.ProductVersion; }
            set {
                // Any short value is accepted, including zero or a negative number; only a change
                // marks the formula modified.
                if (sampleFormula.ProductVersion != value) {
                    base.SetModified(true);
                    sampleFormula.ProductVersion = value;
                }
            }
        }
    }
}

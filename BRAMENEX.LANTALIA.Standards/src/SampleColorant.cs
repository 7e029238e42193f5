/*
 * Wraps a DataObjects.SampleColorant record as a business entity: each property reads and writes a
 * field of that record, and a setter calls the base SetModified before it writes a changed value.
 * The public constructors build a fresh record and fill it through the setters, so their arguments
 * are checked. The internal constructor wraps a record that already exists. Covariances sit below
 * a colorant as a child list, and the colorant itself has a SampleFormula as its parent.
 */
using System;
using BRAMENEX.LANTALIA.Standards.Collections;
using BRAMENEX.LANTALIA.Standards.Construction;

namespace BRAMENEX.LANTALIA.Standards {
    /// <summary>
    /// One colorant of a sample formula; the same colorant may occur more than once, told apart by DuplicateNr.
    /// </summary>
    public class SampleColorant : BusinessEntityObject {
        // Constructors -----------------------------------------------------------
        public SampleColorant(string name, double concentration) : this(name, 0, concentration) { ; }

        /// <summary>
        /// Arguments pass through the property setters, so a null, empty or over-long name throws
        /// here. The two-argument overload sets DuplicateNr to 0.
        /// </summary>
        public SampleColorant(string name, int duplicateNr, double concentration) : base(new DataObjects.SampleColorant()) {
            this.Name = name;
            this.DuplicateNr = duplicateNr;
            this.Concentration = concentration;
        }

        /// <summary>
        /// Takes an existing record as it is, with no name check and no SetModified call.
        /// </summary>
        internal SampleColorant(DataObjects.SampleColorant sampleColorant) : base(sampleColorant) { ; }

        // Public methods ---------------------------------------------------------
        public void Delete() { base.InternalDelete(); }

        public override string ToString() { return this.Name; }

        public new SampleFormula Parent {
            get { return (SampleFormula)base.Parent; }
        }

        // Private properties -----------------------------------------------------
        private DataObjects.SampleColorant sampleColorant {
            get { return (DataObjects.SampleColorant)base.dataObject; }
        }

        // Public properties ------------------------------------------------------
        public SampleColorantCoVarianceList CoVariances {
            get { return (SampleColorantCoVarianceList)this.GetChildList(typeof(SampleColorantCoVarianceList), typeof(DataObjects.SampleColorantCoVariance)); }
        }

        public string Name {
            get { return sampleColorant.ColorantName; }
            set {
                if (value == null) {
                    throw new System.ArgumentNullException("Name", "Name can't be null");
                }
                // Accepts 1 to 50 characters. For example, a 51-character name throws
                // ArgumentException and leaves the stored name unchanged.
                if (value.Length == 0 || value.Length > 50) {
                    throw new System.ArgumentException("Name can't be empty or longer than 50 characters", "Name");
                }
                // Only a differing value is written and reported, so assigning the current name
                // leaves the modified state alone.
                if (sampleColorant.ColorantName != value) {
                    base.SetModified(true);
                    sampleColorant.ColorantName = value;
                }
            }
        }

        public int DuplicateNr {
            get { return sampleColorant.DuplicateNr; }
            set {
                if (sampleColorant.DuplicateNr != value) {
                    base.SetModified(true);
                    sampleColorant.DuplicateNr = value;
                }
            }
        }

        public double Concentration {
            get { return sampleColorant.ColorantConcentration; }
            set {
                if (sampleColorant.ColorantConcentration != value) {
                    // Passes false to SetModified, where Name and DuplicateNr pass true; the base
                    // class decides what that flag changes.
                    base.SetModified(false);
                    sampleColorant.ColorantConcentration = value;
                }
            }
        }
    }
}

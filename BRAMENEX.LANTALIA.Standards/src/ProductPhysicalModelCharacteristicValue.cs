/*
 * Holds one numeric value of a ProductPhysicalModelCharacteristic at a fixed wavelength. Element
 * mirrors WaveLength for IRangedValue, and Value is the only field that can change after
 * construction.
 */
using BRAMENEX.LANTALIA.Standards.BaseBEOL;
using BRAMENEX.LANTALIA.Standards.DataObjects;
using BRAMENEX.LANTALIA.Standards.Collections;
using BRAMENEX.LANTALIA.Standards.Construction;

namespace BRAMENEX.LANTALIA.Standards {
    public class ProductPhysicalModelCharacteristicValue: BusinessEntityObject, IRangedValue {
        // Constructor ------------------------------------------------------------
        public ProductPhysicalModelCharacteristicValue(int waveLength) : base(new DataObjects.ProductPhysicalModelCharacteristicValue()) {
            // The wavelength is written directly to the data object; no property exposes a setter
            // for it.
            productPMcharacteristicValue.WaveLength = waveLength;
        }

        public ProductPhysicalModelCharacteristicValue(int waveLength, double val) : base(new DataObjects.ProductPhysicalModelCharacteristicValue()) {
            productPMcharacteristicValue.WaveLength = waveLength;
            // Routed through the Value setter, so SetModified(false) runs only if val differs from
            // the new object's starting value.
            this.Value = val;
        }

        internal ProductPhysicalModelCharacteristicValue(DataObjects.ProductPhysicalModelCharacteristicValue charval):base(charval) { ; }

        // Public methods ---------------------------------------------------------
        public void Delete() { base.InternalDelete(); }

        public new ProductPhysicalModelCharacteristic Parent {
            get { return (ProductPhysicalModelCharacteristic)base.Parent; }
        }

        // Private properties -----------------------------------------------------
        private DataObjects.ProductPhysicalModelCharacteristicValue productPMcharacteristicValue {
            get { return (DataObjects.ProductPhysicalModelCharacteristicValue)base.dataObject; }
        }

        // Public properties ------------------------------------------------------
        public int Element { 
            // Returns WaveLength, so the two properties cannot disagree.
            get { return this.WaveLength; } 
        }

        public int WaveLength {
            get { return productPMcharacteristicValue.WaveLength; }
        }

        public double Value {
            get { return productPMcharacteristicValue.DValue; }
            set {
                // Only a changed value is written. Because NaN never equals itself, assigning NaN
                // always counts as a change.
                if (productPMcharacteristicValue.DValue != value) {
                    base.SetModified(false);
                    productPMcharacteristicValue.DValue = value;
                }
            }
        }
    }
}

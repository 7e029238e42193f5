/*
 * Holds one numeric value of a ProductCharacteristic at a given wavelength, along with its child
 * list of covariances. The wavelength is fixed at construction and also exposed as Element for
 * IRangedValue. Only Value can change afterwards.
 */
using BRAMENEX.LANTALIA.Standards.BaseBEOL;
using BRAMENEX.LANTALIA.Standards.DataObjects;
using BRAMENEX.LANTALIA.Standards.Collections;
using BRAMENEX.LANTALIA.Standards.Construction;

namespace BRAMENEX.LANTALIA.Standards {
    public class ProductCharacteristicValue : BusinessEntityObject, IRangedValue {
        // Constructor ------------------------------------------------------------
        public ProductCharacteristicValue(int waveLength) : base(new CharacteristicValue()) {
            // The wavelength is written straight to the data object here; no property setter
            // exists for it.
            characteristicValue.WaveLength = waveLength;
        }

        public ProductCharacteristicValue(int waveLength, double val) : base(new CharacteristicValue()) {
            characteristicValue.WaveLength = waveLength;
            // Goes through the Value setter, so SetModified(false) runs unless val equals the new
            // data object's starting value.
            this.Value = val;
        }

        internal ProductCharacteristicValue(CharacteristicValue charval):base(charval) { ; }

        // Public methods ---------------------------------------------------------
        public void Delete() { base.InternalDelete(); }

        public new ProductCharacteristic Parent {
            get { return (ProductCharacteristic)base.Parent; }
        }

        // Private properties -----------------------------------------------------
        private CharacteristicValue characteristicValue {
            get { return (CharacteristicValue)base.dataObject; }
        }

        // Public properties ------------------------------------------------------
        public ProductCoVarianceList CoVariances {
            get { return (ProductCoVarianceList)base.GetChildList(typeof(ProductCoVarianceList), typeof(CoVariance)); }
        }

        /// <summary>
        /// Returns WaveLength, so both properties always agree.
        /// </summary>
        public int Element { 
            get { return this.WaveLength; } 
        }

        public int WaveLength {
            get { return characteristicValue.WaveLength; }
        }

        public double Value {
            get { return characteristicValue.DValue; }
            set {
                // Only a changed value calls SetModified. Because NaN never equals itself,
                // assigning NaN always passes this comparison.
                if (characteristicValue.DValue != value) {
                    base.SetModified(false);
                    characteristicValue.DValue = value;
                }
            }
        }
    }
}

/*
 * Stores one covariance entry under a ProductCharacteristicValue. The entry pairs a colorant name
 * with a characteristic type and holds a numeric value. The constructor routes all three fields
 * through validating setters, so a bad name or type stops construction. Later changes flag the
 * entity as modified only when a value actually differs.
 */
using System;
using BRAMENEX.LANTALIA.Standards.DataObjects;
using BRAMENEX.LANTALIA.Standards.Construction;

namespace BRAMENEX.LANTALIA.Standards {
    public class ProductCoVariance : BusinessEntityObject {
        // Constructor ------------------------------------------------------------   
        public ProductCoVariance(string colorantName, string characteristicType, double val): base(new CoVariance()) {
            // Fields are set in order, so a null or invalid ColorantName throws before
            // CharacteristicType is checked.
            this.ColorantName = colorantName;
            this.CharacteristicType = characteristicType;
            this.Value = val;
        }
        
        internal ProductCoVariance(CoVariance coVariance):base(coVariance) { ; }

        // Public methods ---------------------------------------------------------
        public void Delete() { base.InternalDelete(); }

        public new ProductCharacteristicValue Parent {
            get { return (ProductCharacteristicValue)base.Parent; }
        }

        // Private properties -----------------------------------------------------
        private CoVariance coVariance {
            get { return (CoVariance)base.dataObject; }
        }

        // Public properties ------------------------------------------------------
        public string ColorantName {
            // Null throws ArgumentNullException named "value", and an empty string or one over 50
            // characters throws ArgumentException. A change calls SetModified(true).
            get { return coVariance.ColorantNameCoVariance; }
            set {
                if (value == null) {
                    throw new System.ArgumentNullException("value", "ColorantName can't be null");
                }
                if (value.Length == 0 || value.Length > 50){
                    throw new System.ArgumentException("ColorantName can't be empty or longer than 50 characters", "ColorantName");
                }
                if (coVariance.ColorantNameCoVariance != value) { 
                    base.SetModified(true);
                    coVariance.ColorantNameCoVariance = value;
                }
            }
        }

        public string CharacteristicType {
            // Same rules as ColorantName, and a change also passes true to SetModified.
            get { return coVariance.CharacteristicTypeCoVariance; }
            set {
                if (value == null) {
                    throw new System.ArgumentNullException("value", "CharacteristicType can't be null");
                }
                if (value.Length == 0 || value.Length > 50){
                    throw new System.ArgumentException("CharacteristicType can't be empty or longer than 50 characters", "CharacteristicType");
                }
                if (coVariance.CharacteristicTypeCoVariance != value) { 
                    base.SetModified(true);
                    coVariance.CharacteristicTypeCoVariance = value;
                }
            }
        }

        public double Value {
            // No range check. A change calls SetModified(false), unlike the two name fields, which
            // pass true.
            get { return coVariance.CoVarianceValue; }
            set { 
                if (coVariance.CoVarianceValue != value) { 
                    base.SetModified(false);
                    coVariance.CoVarianceValue = value; 
                }
            }
        }        
    }
}

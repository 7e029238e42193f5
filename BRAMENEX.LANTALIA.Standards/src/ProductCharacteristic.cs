/*
 * Represents a typed characteristic under a ProductColorantGeometry. It holds a type string, a
 * Ranged flag fixed when the object is built, and a child list of values. TypeToString and
 * StringToType map between the Types enum and the stored string, and any string that is not an
 * enum name reads back as Custom.
 */
using System;
using BRAMENEX.LANTALIA.Standards.DataObjects;
using BRAMENEX.LANTALIA.Standards.Collections;
using BRAMENEX.LANTALIA.Standards.Construction;

namespace BRAMENEX.LANTALIA.Standards {
    public class ProductCharacteristic : BusinessEntityObject {
        // Enums ------------------------------------------------------------------
        public enum Types : int { K, S, Custom, Glint, DiffuseCoarseness }

        // Constructor ------------------------------------------------------------
        public ProductCharacteristic(string type): base(new Characteristic()) {
            // The one-argument constructors default Ranged to true.
            TypeName = type;
            characteristic.Ranged = true;
        }

        /// <summary>
        /// Ranged has no public setter, so it can only be chosen here or in the two-argument
        /// overloads.
        /// </summary>
        public ProductCharacteristic(Types type) : this(TypeToString(type)) { }

        public ProductCharacteristic(string type, bool ranged): base(new Characteristic()) {
            TypeName = type;
            characteristic.Ranged = ranged;
        }

        public ProductCharacteristic(Types type, bool ranged): this(TypeToString(type), ranged) { ; }

        internal ProductCharacteristic(Characteristic characteristic): base(characteristic) { ; }

        // Public methods ---------------------------------------------------------
        public void Delete() { base.InternalDelete(); }

        // Public static methods ----
        public static string TypeToString(Types type) {
            // Custom maps to an empty string; every other member maps to its enum name.
            if (type == Types.Custom) {
                return "";
            }
            return type.ToString();
        }

        public static Types StringToType(string str) { 
            // Enum.GetNames lists names in value order, and these members take the default values
            // 0, 1, 2…, so each index equals the member's value. "S" gives index 1, which is
            // Types.S. The match is case-sensitive, so "k", "" or any unknown name gives -1 and
            // maps to Custom.
            int i = Array.IndexOf(Enum.GetNames(typeof(Types)), str);
            if (i == -1) {
                return Types.Custom;
            }
            return (Types)i;
        }

        public new ProductColorantGeometry Parent {
            get { return (ProductColorantGeometry)base.Parent; }
        }

        // Private properties -----------------------------------------------------
        private Characteristic characteristic {
            get { return (Characteristic)base.dataObject; }
        }

        // Public properties ------------------------------------------------------
        public ProductCharacteristicValueList Values {
            get { return (ProductCharacteristicValueList)base.GetChildList(typeof(ProductCharacteristicValueList), typeof(CharacteristicValue)); }
        }

        /// <summary>
        /// Null throws ArgumentNullException, and an empty string or one over 50 characters throws
        /// ArgumentException. A change calls SetModified(true).
        /// </summary>
        public string TypeName {
            get { return characteristic.CharacteristicType; }
            set {
                if (value == null) {
                    throw new System.ArgumentNullException("Type", "Type can't be null");
                }
                if (value.Length == 0 || value.Length > 50){
                    throw new System.ArgumentException("Type can't be empty or longer than 50 characters", "Type");
                }
                if (characteristic.CharacteristicType != value) { 
                    base.SetModified(true);
                    characteristic.CharacteristicType = value;
                }
            }
        }
        /// <summary>
        /// Derived from TypeName on each read, so a custom type string such as "Gloss" reads back
        /// as Custom.
        /// </summary>
        public Types Type {
            get { return StringToType(TypeName); }
            set { TypeName = TypeToString(value); }
        }

        public bool Ranged {
            get { return characteristic.Ranged; }
        }
    }
}

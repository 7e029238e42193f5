/*
 * Represents a typed characteristic attached to a ProductPhysicalModelGeometry. It holds a type
 * string, a Ranged flag fixed at construction, and a child list of wavelength values. The enum
 * mapping matches the other product characteristic classes. The type string here is stored without
 * any null or length check.
 */
using System;
using BRAMENEX.LANTALIA.Standards.DataObjects;
using BRAMENEX.LANTALIA.Standards.Collections;
using BRAMENEX.LANTALIA.Standards.Construction;

namespace BRAMENEX.LANTALIA.Standards {
    public class ProductPhysicalModelCharacteristic : BusinessEntityObject {
        // Enums ------------------------------------------------------------------
        public enum Types : int { SaundersonAlpha, SaundersonK1, SaundersonK2, fTheta, Custom }

        // Constructor ------------------------------------------------------------
        public ProductPhysicalModelCharacteristic(string type): base(new DataObjects.ProductPhysicalModelCharacteristic()) {
            // The one-argument constructors default Ranged to true; afterwards Ranged is
            // read-only.
            this.TypeName = type;
            this.productPMcharacteristic.Ranged = true;
        }

        public ProductPhysicalModelCharacteristic(Types type) : this(TypeToString(type)) { }

        public ProductPhysicalModelCharacteristic(string type, bool ranged): base(new DataObjects.ProductPhysicalModelCharacteristic()) {
            this.TypeName = type;
            this.productPMcharacteristic.Ranged = ranged;
        }

        public ProductPhysicalModelCharacteristic(Types type, bool ranged): this(TypeToString(type), ranged) { ; }

        internal ProductPhysicalModelCharacteristic(DataObjects.ProductPhysicalModelCharacteristic productPMcharacteristic): base(productPMcharacteristic) { ; }

        // Public methods ---------------------------------------------------------
        public void Delete() { base.InternalDelete(); }

        // Public static methods ----
        public static string TypeToString(Types type) {
            // Custom maps to an empty string; other members map to their enum names.
            if (type == Types.Custom) {
                return "";
            }
            return type.ToString();
        }

        public static Types StringToType(string str) { 
            // Enum names are in value order and use default numbering, so "SaundersonK1" gives 1
            // and "fTheta" gives 3. Matching is case-sensitive, and unmatched strings give Custom.
            int i = Array.IndexOf(Enum.GetNames(typeof(Types)), str);
            if (i == -1) {
                return Types.Custom;
            }
            return (Types)i;
        }

        public new ProductPhysicalModelGeometry Parent {
            get { return (ProductPhysicalModelGeometry)base.Parent; }
        }

        // Private properties -----------------------------------------------------
        private DataObjects.ProductPhysicalModelCharacteristic productPMcharacteristic {
            get { return (DataObjects.ProductPhysicalModelCharacteristic)base.dataObject; }
        }

        // Public properties ------------------------------------------------------
        public ProductPhysicalModelCharacteristicValueList Values {
            // Values are fetched as a child list keyed by the list type and the data-object type.
            get { return (ProductPhysicalModelCharacteristicValueList)base.GetChildList(typeof(ProductPhysicalModelCharacteristicValueList), typeof(DataObjects.ProductPhysicalModelCharacteristicValue)); }
        }

        /// <summary>
        /// Accepts any string, including null or empty, with no length limit. A change calls
        /// SetModified(true).
        /// </summary>
        public string TypeName {
            get { return productPMcharacteristic.Type; }
            set {
                if (productPMcharacteristic.Type != value) {
                    base.SetModified(true);
                    productPMcharacteristic.Type = value;
                }
            }
        }
        /// <summary>
        /// Derived from TypeName on each read, so any string that is not an enum name reads as
        /// Custom.
        /// </summary>
        public Types Type {
            get { return StringToType(TypeName); }
            set { TypeName = TypeToString(value); }
        }

        public bool Ranged {
            get { return productPMcharacteristic.Ranged; }
        }
    }
}

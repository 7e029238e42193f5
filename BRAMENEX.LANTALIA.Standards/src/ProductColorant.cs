/*
 * Represents a colorant that belongs to a Product, with a name, a type string, a density and a
 * pigment code. The Types enum is mapped to and from the stored type string the same way as in the
 * other product classes: Custom stands for an empty string, and any unknown string reads back as
 * Custom. All four fields are validated on assignment, and the constructor uses the same setters.
 */
using System;
using BRAMENEX.LANTALIA.Dal;
using BRAMENEX.LANTALIA.Standards.DataObjects;
using BRAMENEX.LANTALIA.Standards.Collections;
using BRAMENEX.LANTALIA.Standards.Construction;

namespace BRAMENEX.LANTALIA.Standards {
    public class ProductColorant : BusinessEntityObject {
        // Enums ------------------------------------------------------------------
        public enum Types : int {
            /// <summary>
            /// The member order sets the values used by StringToType, so inserting or reordering
            /// members changes which string maps to which value.
            /// </summary>
            Solid, Metal, Pearl, Desorienter, Glosscorrector, Filler, Additive, Custom,
            Diffuse8, MacBeth, BykMac, AM3, TCC, Sa434, SpectroChemicalAnalysis, Others,
            Organic, Titanium, Pigment, Extender, Base, ScalarNonLinear
        }

        // Constructors -----------------------------------------------------------
        public ProductColorant(string name, string type, double density, string pigmentCode) : base(new Colorant()) {
            // Assigned through the setters, so the null and length checks on Name, TypeName and
            // PigmentCode apply at construction.
            this.Name = name;
            this.TypeName = type;
            this.Density = density;
            this.PigmentCode = pigmentCode;
        }

        public ProductColorant(string name, Types type, double density, string pigmentCode) :
            this(name, TypeToString(type), density, pigmentCode) { ; }

        internal ProductColorant(Colorant colorant): base(colorant) { ; }

        // Public methods ---------------------------------------------------------
        public void Delete() { base.InternalDelete(); }
        
        // Public static methods --
        public static string TypeToString(Types type) {
            if (type == Types.Custom) {
                return "";
            }
            return type.ToString();
        }

        public static Types StringToType(string str) {
            // The index matches the member's value because the enum uses default sequential
            // values. "Metal" gives 1, "Others" gives 15, and "metal" or any unknown string gives
            // -1, which maps to Custom.
            int i = Array.IndexOf(Enum.GetNames(typeof(Types)), str);
            if (i == -1) {
                return Types.Custom;
            }
            return (Types)i;
        }

        public override string ToString() { return this.Name; }                

        public new Product Parent {
            get { return (Product)base.Parent; }
        }

        // Private properties -----------------------------------------------------
        private Colorant colorant {
            get { return (Colorant)base.dataObject; }
        }

        // Public properties -----
        public string Name {
            // Null throws, and an empty string or one over 50 characters throws. A change calls
            // SetModified(true); the other colorant fields pass false.
            get { return colorant.ColorantName; }
            set {
                if (value == null) {
                    throw new System.ArgumentNullException("Name", "Name can't be null");
                }
                if (value.Length == 0 || value.Length > 50) {
                    throw new System.ArgumentException("Name can't be empty or longer than 50 characters", "Name");
                }
                if (colorant.ColorantName != value) { 
                    base.SetModified(true);
                    colorant.ColorantName = value;
                }
            }
        }
        
        public string TypeName {
            // Same null and 1–50 length rules as Name.
            get { return colorant.ColorantType; }
            set { 
                if (value == null) {
                    throw new System.ArgumentNullException("Type", "Type can't be null");
                }
                if (value.Length == 0 || value.Length > 50){
                    throw new System.ArgumentException("Type can't be empty or longer than 50 characters", "Type");
                }
                if (colorant.ColorantType != value) { 
                    base.SetModified(false);
                    colorant.ColorantType = value;
                }
            }
        }

        /// <summary>
        /// Recomputed from TypeName on every read, so a type string outside the enum names reads as
        /// Custom.
        /// </summary>
        public Types Type {
            get { return StringToType(TypeName); }
            set { TypeName = TypeToString(value); }
        }
        
        public double Density {
            // Any double is accepted, including zero or negative values.
            get { return colorant.ColorantDensity; }
            set { 
                if (colorant.ColorantDensity != value) {
                    base.SetModified(false);
                    colorant.ColorantDensity = value; 
                }
            }
        }

        public string PigmentCode {
            // Required: null, empty or over 50 characters throws.
            get { return colorant.ColorantPigmentCode; }
            set {
                if (value == null) {
                    throw new System.ArgumentNullException("PigmentCode", "PigmentCode can't be null");
                }
                if (value.Length == 0 || value.Length > 50) {
                    throw new System.ArgumentException("PigmentCode can't be empty or longer than 50 characters", "PigmentCode");
                }
                if (colorant.ColorantPigmentCode != value) {
                    base.SetModified(false);
                    colorant.ColorantPigmentCode = value;
                }
            }
        }
    }
}

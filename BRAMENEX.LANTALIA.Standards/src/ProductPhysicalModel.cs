/*
 * Represents a physical model owned by a Product, made up of a name, a base colorant name and
 * child lists of colorants and geometries. The model's type is not stored separately: Type reads
 * and writes Name through the Types enum mapping. A model named "SSM" therefore has Type SSM, and
 * any other name reads as Custom.
 */
using System;
using BRAMENEX.LANTALIA.Standards.DataObjects;
using BRAMENEX.LANTALIA.Standards.Collections;
using BRAMENEX.LANTALIA.Standards.Construction;

namespace BRAMENEX.LANTALIA.Standards {
    public class ProductPhysicalModel : BusinessEntityObject {
        // Enums ------------------------------------------------------------------
        public enum Types : int {
            KM, KMA, SSM, SSA, Custom
        }

        // Constructors -----------------------------------------------------------
        public ProductPhysicalModel(string name, string baseColorantName) : base(new PhysicalModel()) {
            // Both values go through validating setters, so null or out-of-range strings throw
            // here.
            this.Name = name;
            this.BaseColorantName = baseColorantName;
        }

        /// <summary>
        /// The enum name becomes the model's Name; for example, Types.KMA stores "KMA".
        /// </summary>
        public ProductPhysicalModel(Types type, string baseColorantName) : this(TypeToString(type), baseColorantName) { ; }
        
        internal ProductPhysicalModel(PhysicalModel physicalModel) : base(physicalModel) { ; }
            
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
            // Index equals value because the members use default numbering, so "SSA" gives 3.
            // Matching is case-sensitive, and unknown strings give Custom.
            int i = Array.IndexOf(Enum.GetNames(typeof(Types)), str);
            if (i == -1) {
                return Types.Custom;
            }
            return (Types)i;
        }

        public new Product Parent {
            get { return (Product)base.Parent; }
        }

        // Private properties -----------------------------------------------------
        private PhysicalModel physicalModel {
            get { return (PhysicalModel)base.dataObject; }
        }

        // Public properties ------------------------------------------------------
        public ProductPhysicalModelColorantList Colorants {
            get { return (ProductPhysicalModelColorantList)base.GetChildList(typeof(ProductPhysicalModelColorantList), typeof(PhysicalModelColorant)); }
        }

        public ProductPhysicalModelGeometryList Geometries {
            // The child data type is qualified with DataObjects because it shares its name with
            // the business class ProductPhysicalModelGeometry.
            get { return (ProductPhysicalModelGeometryList)base.GetChildList(typeof(ProductPhysicalModelGeometryList), typeof(DataObjects.ProductPhysicalModelGeometry)); }
        }

        /// <summary>
        /// Null throws, and an empty string or one over 50 characters throws. A change calls
        /// SetModified(true), while BaseColorantName passes false.
        /// </summary>
        public string Name {
            get { return physicalModel.PhysicalModelName; }
            set {
                if (value == null) {
                    throw new System.ArgumentNullException("Name", "Name can't be null");
                }
                if (value.Length == 0 || value.Length > 50){
                    throw new System.ArgumentException("Name can't be empty or longer than 50 characters", "Name");
                }
                if (physicalModel.PhysicalModelName != value) { 
                    base.SetModified(true);
                    physicalModel.PhysicalModelName = value; 
                }
            }
        }
        
        public string BaseColorantName {
            // Same null and 1–50 length rules as Name.
            get { return physicalModel.BaseColorantName; }
            set {
                if (value == null) {
                    throw new System.ArgumentNullException("BaseColorantName", "BaseColorantName can't be null");
                }
                if (value.Length == 0 || value.Length > 50) {
                    throw new System.ArgumentException("BaseColorantName can't be empty or longer than 50 characters", "BaseColorantName");
                }
                if (physicalModel.BaseColorantName != value) {
                    base.SetModified(false);
                    physicalModel.BaseColorantName = value;
                }
            }
        }

        /// <summary>
        /// Setting Type overwrites Name, and renaming the model changes its Type.
        /// </summary>
        public Types Type {
            get { return StringToType(Name); }
            set { Name = TypeToString(value); }
        }
    }
}

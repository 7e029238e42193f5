/*
 * Presents a geometry within a ProductPhysicalModelColorant by wrapping a
 * ProductPhysicalModelGeometry held in the ColorantGeometry data object. The angle and diffuseness
 * properties read and write the wrapped geometry directly, so changes land on that shared object
 * and go through its range checks. The wrapper's own data is the Characteristics child list.
 */
using BRAMENEX.LANTALIA.Standards.DataObjects;
using BRAMENEX.LANTALIA.Standards.Collections;
using BRAMENEX.LANTALIA.Standards.Construction;

namespace BRAMENEX.LANTALIA.Standards {
    public class ProductColorantGeometry : BusinessEntityObjectWrapper {
        // Constructor ------------------------------------------------------------
        internal ProductColorantGeometry(ColorantGeometry colorantGeometry):base(colorantGeometry) { ; }

        // Public methods ---------------------------------------------------------
        protected internal override BusinessEntityObjectList GetWrappedBEOList() {
            // Returns the Geometries list two levels up the parent chain, so this wrapper and its
            // parent must both be attached before the call.
            return Parent.Parent.Geometries;
        }

        public override string ToString() { return WrappedGeometry.ToString(); }
        
        public void Delete() { base.InternalDelete(); }

        public new ProductPhysicalModelColorant Parent {
            get {
                return (ProductPhysicalModelColorant)base.Parent;
            }
        }

        // Private properties -----------------------------------------------------
        private ColorantGeometry colorantGeometry {
            get { return (ColorantGeometry)base.dataObject; }
        }
        protected ProductPhysicalModelGeometry WrappedGeometry {
            // Read from the data object on each access, so every property below works on the same
            // wrapped instance.
            get { return (ProductPhysicalModelGeometry)colorantGeometry.WrappedBE; }
        }

        // Public properties ------------------------------------------------------
        public ProductCharacteristicList Characteristics {
            // Unlike the angles, this list belongs to the wrapper and is fetched from its own data
            // object.
            get { return (ProductCharacteristicList)base.GetChildList(typeof(ProductCharacteristicList), typeof(Characteristic)); }
        }

        public double LightSourceAngle {
            get { return this.WrappedGeometry.LightSourceAngle; }
            // The wrapped setter checks the range and flags the wrapped geometry, not this
            // wrapper, as modified.
            set { this.WrappedGeometry.LightSourceAngle = value; }
        }

        public double DetectorAngle {
            get { return this.WrappedGeometry.DetectorAngle; }
            set { this.WrappedGeometry.DetectorAngle = value; }
        }

        public double ResultingAngle {
            // Read-only sum of the wrapped light-source and detector angles.
            get { return this.WrappedGeometry.ResultingAngle; }
        }

        public double AzimuthAngle {
            get { return this.WrappedGeometry.AzimuthAngle; }
            set { this.WrappedGeometry.AzimuthAngle = value; }
        }

        public double DiffusenessFactor {
            get { return this.WrappedGeometry.DiffusenessFactor; }
            set { this.WrappedGeometry.DiffusenessFactor = value; }
        }
    }
}

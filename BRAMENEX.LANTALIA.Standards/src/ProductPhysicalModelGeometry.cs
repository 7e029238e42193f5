/*
 * Represents one measuring geometry of a ProductPhysicalModel: light-source, detector and azimuth
 * angles plus a diffuseness factor, each checked against an inclusive range on assignment. The
 * chained constructors default azimuth and diffuseness to 0. ProductColorantGeometry wraps
 * instances of this class, so its angle setters land on these same checks.
 */
using BRAMENEX.LANTALIA.Standards.DataObjects;
using BRAMENEX.LANTALIA.Standards.Collections;
using BRAMENEX.LANTALIA.Standards.Construction;

namespace BRAMENEX.LANTALIA.Standards {
    public class ProductPhysicalModelGeometry : BusinessEntityObject {
        // Constructors -----------------------------------------------------------
        public ProductPhysicalModelGeometry(double lightSource, double detector) : this(lightSource, detector, 0) { ; }
        
        /// <summary>
        /// Defaults diffusenessFactor to 0, which lies inside its [0, 1] range.
        /// </summary>
        public ProductPhysicalModelGeometry(double lightSource, double detector, double azimuth) : this(lightSource, detector, azimuth, 0) { ; }
        
        public ProductPhysicalModelGeometry(double lightSource, double detector, double azimuth, double diffusenessFactor) :
            base(new DataObjects.ProductPhysicalModelGeometry()) {
            
            // Each value goes through its setter, so the first out-of-range argument throws
            // ArgumentOutOfRangeException from the constructor.
            this.LightSourceAngle = lightSource;
            this.DetectorAngle = detector;
            this.AzimuthAngle = azimuth;
            this.DiffusenessFactor = diffusenessFactor;
        }

        internal ProductPhysicalModelGeometry(DataObjects.ProductPhysicalModelGeometry productPMGeometry):base(productPMGeometry) { ; }

        // Public methods ---------------------------------------------------------
        public override string ToString() { return base.dataObject.ToString(); }
        
        public void Delete() { base.InternalDelete(); }

        public new ProductPhysicalModel Parent {
            get { return (ProductPhysicalModel)base.Parent; }
        }

        // Private properties -----------------------------------------------------
        private DataObjects.ProductPhysicalModelGeometry productPMGeometry {
            get { return (DataObjects.ProductPhysicalModelGeometry)base.dataObject;}
        }

        // Public properties ------------------------------------------------------
        public ProductPhysicalModelCharacteristicList Characteristics {
            // The data type is qualified with DataObjects because it shares its name with
            // ProductPhysicalModelCharacteristic.
            get { return (ProductPhysicalModelCharacteristicList)base.GetChildList(typeof(ProductPhysicalModelCharacteristicList), typeof(DataObjects.ProductPhysicalModelCharacteristic)); }
        }

        public double LightSourceAngle {
            get { return productPMGeometry.LightSourceAngle; }
            set { 
                // Both ends are inclusive: 0 and 90 pass, and -1 or 91 throw with the rejected
                // value attached.
                if (value < 0 || value > 90) {
                    throw new System.ArgumentOutOfRangeException("LightSourceAngle", value, "Light source angle must be within [0, 90]");
                }
                if (productPMGeometry.LightSourceAngle != value) {
                    base.SetModified(true);
                    productPMGeometry.LightSourceAngle = value;
                }
            }
        }

        public double DetectorAngle {
            get { return productPMGeometry.DetectorAngle; }
            set { 
                // Detector angles may be negative; the range is -90 to 90 inclusive.
                if (value < -90 || value > 90) {
                    throw new System.ArgumentOutOfRangeException("DetectorAngle", value, "Detector angle must be within [-90, 90]");
                }
                if (productPMGeometry.DetectorAngle != value) {
                    base.SetModified(true);
                    productPMGeometry.DetectorAngle = value;
                }
            }
        }

        public double ResultingAngle {
            // Computed from the stored angles on each read and never stored itself. Light 45 with
            // detector -15 gives 30. Given the setter ranges, the result lies between -90 and 180.
            get { return productPMGeometry.LightSourceAngle + productPMGeometry.DetectorAngle; }
        }

        public double AzimuthAngle {
            get { return productPMGeometry.AzimuthAngle; }
            set {
                // Same inclusive range of -90 to 90 as the detector angle.
                if (value < -90 || value > 90) {
                    throw new System.ArgumentOutOfRangeException("AzimuthAngle", value, "Azimuth angle must be within [-90, 90]");
                }
                if (productPMGeometry.AzimuthAngle != value) {
                    base.SetModified(true);
                    productPMGeometry.AzimuthAngle = value;
                }
            }
        }
        
        public double DiffusenessFactor {
            get { return productPMGeometry.DiffusenessFactor; }
            set {
                // Limited to 0 through 1 inclusive; 1.5 or -0.1 throws. Like the angles, a change
                // calls SetModified(true).
                if (value < 0 || value > 1) {
                    throw new System.ArgumentOutOfRangeException("DiffusenessFactor", value, "Diffuseness factor must be within [0, 1]");
                }
                if (productPMGeometry.DiffusenessFactor != value) {
                    base.SetModified(true);
                    productPMGeometry.DiffusenessFactor = value;
                }
            }
        }        
    }
}

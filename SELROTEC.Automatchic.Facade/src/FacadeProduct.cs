namespace SELROTEC.Automatchic.Facade {
    /// <summary>
    /// Defines the properties of a product. The Includes() method can be used to ask for a specific product when called upon Generate, Calculate, Search and SmartSearch methods.
    /// </summary>
    public sealed class FacadeProduct {
        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="familyName">The mother name of the product.</param>
        /// <param name="familyNr">The mother nr of the product.</param>
        /// <param name="derivedName">The derived name of the product.</param>
        /// <param name="derivedNr">The derived nr of the product.</param>
        /// <param name="specification">The specification of the product</param>
        /// <param name="version">The version of the product</param>
        internal FacadeProduct(string familyName, int familyNr, string derivedName, int derivedNr, string specification, string version) {
            // Here the derived name and number become the product name and number used for
            // calculations, while the family values are kept as the mother product.
            this.ProductName = derivedName;
            this.ProductNumber = derivedNr;
            this.MotherProductName = familyName;
            this.MotherProductNumber = familyNr;
            this.Specification = specification;
            this.ProductVersion = version;
        }
        /// <summary>
        /// Default constructor.
        /// </summary>
        public FacadeProduct(){}
        /// <summary>
        /// The product name used for calculations. (Readonly)
        /// </summary>
        public string ProductName { get; private set; }
        /// <summary>
        /// The product version of the product
        /// </summary>
        public string ProductVersion { get; private set; }
        /// <summary>
        /// The product number used for calculations. (ReadOnly)
        /// </summary>
        public int ProductNumber { get; private set; }
        /// <summary>
        /// The mother name used for products to match. (ReadOnly)
        /// </summary>
        internal string MotherProductName { get; private set; }
        /// <summary>
        /// The mother number used for products to match. (ReadOnly)
        /// </summary>
        internal int MotherProductNumber { get; private set; }
        /// <summary>
        /// The specification of the product. (ReadOnly)
        /// </summary>
        public string Specification { get; private set; }
        /// <summary>
        /// String representation of a product used to find one in a collection.
        /// </summary>
        /// <returns>Format: ProductName - SpecificationName(x)</returns>
        public override string ToString() {
            // Example: the name "P" with the specification "S" and number 7 gives "P  - S(7)" with
            // two spaces, and with no specification it gives "P (7)". The format is used for
            // lookups in a collection, so keep it stable.
            return string.Format("{0} {1}({2})", this.ProductName, string.IsNullOrEmpty(this.Specification) == true ? "" : " - " + this.Specification, this.ProductNumber);
        }
    }
}

using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.ProductProfile
{
    /// <summary>
    /// Creates the correct product profile based on the specified parameters.
    /// 
    /// Use this class to create new classes and use the correct profile for every product.
    /// </summary>
    public static class ProfileFactory
    {
        /// <summary>
        /// Creates a product profile according to the formula profile model.
        /// </summary>
        /// <param name="productNumber"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public static IProductProfile CreateProfile(int productNumber, PhysicalModelType type)
        {
            // Unlisted product numbers get the default behaviour; 71 and 73 share one profile.
            switch (productNumber)
            {
                case 34:
                    return new Polybase(type);
                case 71:
                case 73:
                    return new MasonFamily(type);
                case 100:
                    return new DalvitiaBTLV650(type);
                default:
                    return new DefaultProduct(type);
            }
        }
    }
}

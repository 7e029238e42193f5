/*
 * Carries a product family's number and name as metadata for a product profile factory. Both
 * values are fixed once the object is constructed.
 */
using JALRILIX.Common.Composition;

namespace JALRILIX.Common.Entities
{
    public class ColorProductProfileFactoryMetadata : IProductProfileFactoryMetadata
    {
        public ColorProductProfileFactoryMetadata(int familyNumber, string familyName)
        {
            ProductFamilyNumber = familyNumber;
            ProductFamilyName = familyName;
        }

        public string ProductFamilyName { get; private set; }
        public int ProductFamilyNumber { get; private set; }
    }
}

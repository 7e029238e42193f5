/*
 * Extension methods that fetch this family's products and its factory by fixed numeric ids, and
 * that register the family factory under profile id 1041. BasecoatRetail passes 41 to its base
 * constructor, which matches the id used here.
 */
using JALRILIX.Common.Agents;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;


namespace JALRILIX.Products
{
    public static class BasecoatRetailFamilyFactoryExtension
    {
        public static BasecoatRetail GetBasecoatRetail(this BasecoatRetailFamilyFactory factory)
        {
            // `as` yields null instead of throwing when the object found is not a BasecoatRetail,
            // so callers check the result for null.
            return factory.GetDerivedProduct(41) as BasecoatRetail;
        }
        public static BasecoatRetailHV GetBasecoatRetailHV(this BasecoatRetailFamilyFactory factory)
        {
            return factory.GetDerivedProduct(85) as BasecoatRetailHV;
        }
        public static DynacoatBasecoatSBNA GetDynacoatBasecoatSBNA(this BasecoatRetailFamilyFactory factory)
        {
            return factory.GetDerivedProduct(137) as DynacoatBasecoatSBNA;
        }
        public static void RegisterBasecoatRetailFamilyFactory(this ColorProductProfileAgent agent)
        {
            agent.RegisterProductProfileFactory<ProductProfileFactory>(
                new ColorProductProfileFactoryMetadata(1041, "Basecoat Retail Family"),
                () => BasecoatRetailFamilyFactory.CreateFactory()
                );
        }
        public static BasecoatRetailFamilyFactory GetBasecoatRetailFamilyFactory(this ICPPFactoryAgent agent)
        {
            return agent.GetProfileFactory(1041) as BasecoatRetailFamilyFactory;
        }
    }

}

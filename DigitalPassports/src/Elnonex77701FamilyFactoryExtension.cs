/*
 * Extension methods that tie the Elnonex 77701 family together. One registers the family factory
 * with a ColorProductProfileAgent under id 1213, and another fetches it back from an
 * ICPPFactoryAgent by that same id. Three more pull single products out of the factory by product
 * id. Every getter uses an "as" cast, so a wrong id or a mismatched type yields null instead of an
 * exception.
 */
using System.Runtime.InteropServices;

using JALRILIX.Common;
using JALRILIX.Common.Agents;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
    [ComVisible(false)]
    public static class Elnonex77701FamilyFactoryExtension
	{
        /// <summary>
        /// Id 217 must equal the id ElnonexNon_Slip passes to its base constructor, or the cast
        /// yields null.
        /// </summary>
        public static ElnonexNon_Slip GetElnonexNon_Slip(this Elnonex77701FamilyFactory factory)
        {
            return factory.GetDerivedProduct(217) as ElnonexNon_Slip;
        }

        public static ElnonexBremen GetElnonexBremen(this Elnonex77701FamilyFactory factory)
        {
            return factory.GetDerivedProduct(219) as ElnonexBremen;
        }

        public static Elnonex77701 GetElnonex77701(this Elnonex77701FamilyFactory factory)
        {
            return factory.GetDerivedProduct(213) as Elnonex77701;
        }
		   
        /// <summary>
        /// Family id 1213 must match the id that GetElnonex77701FamilyFactory looks up.
        /// </summary>
        public static void RegisterElnonex77701FamilyFactory(this ColorProductProfileAgent agent)
        {
            agent.RegisterProductProfileFactory<ProductProfileFactory>(new ColorProductProfileFactoryMetadata(1213, "Elnonex 77701 Family"), Elnonex77701FamilyFactory.CreateFactory);
        }
        
        public static Elnonex77701FamilyFactory GetElnonex77701FamilyFactory(this ICPPFactoryAgent agent)
        {
            return agent.GetProfileFactory(1213) as Elnonex77701FamilyFactory;
        }
	}
}

using System.Runtime.InteropServices;
using JALRILIX.Common;
using JALRILIX.Common.Services;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Agents;
using SELROTEC.DDC.Fractal;
namespace JALRILIX.Products
{
	[ComVisible(false)]
	public static class DalvitiaBTLV351FamilyFactoryExtension
	{
		
		public static DalvitiaBTLV351 GetDalvitiaBTLV351(this DalvitiaBTLV351FamilyFactory factory)
		{
			// The 24 is passed to GetDerivedProduct as it stands; the as-cast yields null rather
			// than throwing when the result is not an DalvitiaBTLV351.
			return factory.GetDerivedProduct (24) as DalvitiaBTLV351;
		}	
		
		public static void RegisterDalvitiaBTLV351FamilyFactory(this ColorProductProfileAgent agent)
		{
			// The number and name given here match the ColorProductProfileFactoryInfo attribute on
			// the factory class, so both registration paths describe the same family.
			agent.RegisterProductProfileFactory<ProductProfileFactory> (new ColorProductProfileFactoryMetadata((int)ProductIdentification.DalvitiaBTLV351Family, "Dalvitia BT LV351 Family"), DalvitiaBTLV351FamilyFactory.CreateFactory );
		}
		
		public static DalvitiaBTLV351FamilyFactory GetDalvitiaBTLV351FamilyFactory(this ICPPFactoryAgent agent)
		{
			// Returns null when the registered factory for this family number is not an
			// DalvitiaBTLV351FamilyFactory.
			return agent.GetProfileFactory ((int)ProductIdentification.DalvitiaBTLV351Family) as DalvitiaBTLV351FamilyFactory;
		}		
	}
}

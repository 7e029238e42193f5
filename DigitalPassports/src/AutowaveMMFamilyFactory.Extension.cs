/*
 * Extension methods give typed access to the Autowave MM family factory. A set of getters fetches
 * derived products by fixed numbers and casts each one to its concrete class. One method registers
 * the factory with a ColorProductProfileAgent under number 1018. Another fetches the factory back
 * from an ICPPFactoryAgent by that number.
 */
using System.Runtime.InteropServices;
using JALRILIX.Common.Agents;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
	[ComVisible(false)]
	public static class AutowaveMMFamilyFactoryExtension
	{
		#region GetDerivedProducts
		/// <summary>
		/// Each getter passes a fixed number to GetDerivedProduct and casts with as, so a stored
		/// product of another type comes back as null instead of throwing; each number has to stay
		/// paired with the class it is cast to.
		/// </summary>
		public static TallabexWBPlus GetTallabexWBPlus(this AutowaveMMFamilyFactory factory)
		{
		return factory.GetDerivedProduct(90) as TallabexWBPlus;
}
		public static AutowaveMM GetAutowaveMM(this AutowaveMMFamilyFactory factory)
		{
		return factory.GetDerivedProduct(18) as AutowaveMM;
}
		public static BribemexWBMM GetBribemexWBMM(this AutowaveMMFamilyFactory factory)
		{
		return factory.GetDerivedProduct(22) as BribemexWBMM;
}
		public static DaltelorWaterbase GetDaltelorWaterbase(this AutowaveMMFamilyFactory factory)
		{
		return factory.GetDerivedProduct(44) as DaltelorWaterbase;
}
		public static BribemexWBNA GetBribemexWBNA(this AutowaveMMFamilyFactory factory)
		{
		return factory.GetDerivedProduct(47) as BribemexWBNA;
}
		public static DynacoatBasecoatWB GetDynacoatBasecoatWB(this AutowaveMMFamilyFactory factory)
		{
		return factory.GetDerivedProduct(84) as DynacoatBasecoatWB;
}
		public static HidrosonneEVO GetHidrosonneEVO(this AutowaveMMFamilyFactory factory)
		{
		return factory.GetDerivedProduct(86) as HidrosonneEVO;
}
		public static DaltelorWBPlus GetDaltelorWBPlus(this AutowaveMMFamilyFactory factory)
		{
		return factory.GetDerivedProduct(87) as DaltelorWBPlus;
}
		public static TallabexWB GetTallabexWB(this AutowaveMMFamilyFactory factory)
		{
		return factory.GetDerivedProduct(59) as TallabexWB;
}
		#endregion

		/// <summary>
		/// The metadata number and name repeat the attribute and the Number and Name overrides on
		/// AutowaveMMFamilyFactory; changing one without the others would leave them out of step.
		/// </summary>
		public static void RegisterAutowaveMMFamilyFactory(this ColorProductProfileAgent agent)
		{
			agent.RegisterProductProfileFactory<JALRILIX.Common.Entities.ProductProfileFactory>(new ColorProductProfileFactoryMetadata(1018, "Autowave MM Family"), AutowaveMMFamilyFactory.CreateFactory);
		}

		/// <summary>
		/// Uses the same number 1018 as registration; the as cast yields null when the factory held
		/// under that number is some other type.
		/// </summary>
		public static AutowaveMMFamilyFactory GetAutowaveMMFamilyFactory(this ICPPFactoryAgent agent)
		{
			return agent.GetProfileFactory(1018) as AutowaveMMFamilyFactory;
		}
	}
}

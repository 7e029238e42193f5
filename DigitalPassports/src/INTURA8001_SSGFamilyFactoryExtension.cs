/*
 * Ties the number 1230 to this family factory. One method registers CreateFactory with a
 * ColorProductProfileAgent under that number and name, and another fetches the factory back from
 * an ICPPFactoryAgent by that number. A third fetches derived product 230 from the factory.
 */
using System;
using JALRILIX.Common.Agents;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
	/// <summary>
	/// Extension methods to register and access the INTURA 8001-SSG Family factory.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public static class INTURA8001_SSGFamilyFactoryExtension
	{
		public static INTURA8001_SSG GetINTURA8001_SSG(this INTURA8001_SSGFamilyFactory factory)
		{
			// The as cast yields null, not an exception, when product 230 is missing or of another
			// type.
			return factory.GetDerivedProduct(230) as INTURA8001_SSG;
		}

		public static void RegisterINTURA8001_SSGFamilyFactory(this ColorProductProfileAgent agent)
		{
			agent.RegisterProductProfileFactory<ProductProfileFactory>(new ColorProductProfileFactoryMetadata(1230, "INTURA 8001-SSG Family"), new Func<ProductProfileFactory>(INTURA8001_SSGFamilyFactory.CreateFactory));
		}

		public static INTURA8001_SSGFamilyFactory GetINTURA8001_SSGFamilyFactory(this ICPPFactoryAgent agent)
		{
			return agent.GetProfileFactory(1230) as INTURA8001_SSGFamilyFactory;
		}
	}
}

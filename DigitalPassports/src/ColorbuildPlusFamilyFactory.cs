/*
 * Creates the factory for product family 1062, plus extension helpers that register it and fetch
 * its products. The static constructor builds one ColorbuildPlusFamily and the three derived
 * products once per process, and every factory instance hands those same objects to the base. The
 * extension methods look products and the factory up by number and cast with as, so a type
 * mismatch yields null rather than an exception.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.InteropServices;

using JALRILIX.Common;
using JALRILIX.Common.Agents;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Exceptions;
using JALRILIX.Common.Services;

using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    [ColorProductProfileFactoryInfo(1062, "Colorbuild Plus Family")]
	[ComVisible(false)]
	public sealed class ColorbuildPlusFamilyFactory : ProductProfileFactory
	{
		private static ProductFamily family;

		private static IList<ZENBEZAProduct> derived;

		static ColorbuildPlusFamilyFactory()
		{
			// Creating the family runs ColorbuildPlusFamily's static constructor, so a missing
			// product resource makes this type's initialization fail too.
			family = new ColorbuildPlusFamily();

			// The numbers these products pass to their base, 504, 62 and 64, are the ones the Get
			// extension methods ask for.
			derived = new ZENBEZAProduct[]
			{
			new QuickBuild(),
			new ColorbuildPlus(),
			new ColorbuildPlus250()
			};
		}

        /// <summary>
        /// ToArray gives each instance a fresh array, but the product objects inside it are shared
        /// by all instances.
        /// </summary>
        public ColorbuildPlusFamilyFactory() : base(family, derived.ToArray())
		{
		}

		public static ProductProfileFactory CreateFactory()
		{
			return new ColorbuildPlusFamilyFactory();
		}

		protected override string Name
		{
			get
			{
				return "Colorbuild Plus Family";
			}
		}
		/// <summary>
		/// Must stay equal to the 1062 in the attribute, the family constructor and the extension
		/// methods.
		/// </summary>
		protected override int Number
		{
			get
			{
				return 1062;
			}
		}

		/// <summary>
		/// Gives, for example, Colorbuild Plus Family (1062).
		/// </summary>
		public override string ToString()
		{
			return string.Format("{0} ({1})", Name, Number);
		}
	}

    [ComVisible(false)]
    public static class ColorbuildPlusFamilyFactoryExtension
    {
        public static QuickBuild GetQuickBuild(this ColorbuildPlusFamilyFactory factory)
        {
            return factory.GetDerivedProduct(504) as QuickBuild;
        }

        public static ColorbuildPlus GetColorbuildPlus(this ColorbuildPlusFamilyFactory factory)
        {
            return factory.GetDerivedProduct(62) as ColorbuildPlus;
        }

        public static ColorbuildPlus250 GetColorbuildPlus250(this ColorbuildPlusFamilyFactory factory)
        {
            return factory.GetDerivedProduct(64) as ColorbuildPlus250;
        }

        /// <summary>
        /// CreateFactory is passed as a delegate, so no factory is built here; the agent decides
        /// when to call it.
        /// </summary>
        public static void RegisterColorbuildPlusFamilyFactory(this ColorProductProfileAgent agent)
        {
            agent.RegisterProductProfileFactory(
                new ColorProductProfileFactoryMetadata(1062, "Colorbuild Plus Family"),
                ColorbuildPlusFamilyFactory.CreateFactory);
        }

        /// <summary>
        /// Returns null if 1062 resolves to a factory of some other type.
        /// </summary>
        public static ColorbuildPlusFamilyFactory GetColorbuildPlusFamilyFactory(this ICPPFactoryAgent agent)
        {
            return agent.GetProfileFactory(1062) as ColorbuildPlusFamilyFactory;
        }
    }
}

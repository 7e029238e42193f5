/*
 * Extension methods that wire this family into the agents: registration stores metadata under id
 * 0x5e6 with CreateFactory as the builder, and the getters look up the factory by that id and the
 * product by 0x22b.
 */
namespace JALRILIX.Products
{
    using JALRILIX.Common.Agents;
    using JALRILIX.Common.Composition;
    using JALRILIX.Common.Entities;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public static class _2KMonocoat822LGFamilyFactoryExtension
    {
        /// <summary>
        /// The as cast gives null when the stored product is not a _2KMonocoat822LG.
        /// </summary>
        public static _2KMonocoat822LG Get_2KMonocoat822LG(this _2KMonocoat822LGFamilyFactory factory) => factory.GetDerivedProduct(0x22b) as _2KMonocoat822LG;

        public static void Register_2KMonocoat822LGFamilyFactory(this ColorProductProfileAgent agent)
        {
            agent.RegisterProductProfileFactory<ProductProfileFactory>(new ColorProductProfileFactoryMetadata(0x5e6, "2K Monocoat 822 LG Family"), new System.Func<ProductProfileFactory>(_2KMonocoat822LGFamilyFactory.CreateFactory));
        }

        /// <summary>
        /// Likewise null if the factory found under 0x5e6 is another type.
        /// </summary>
        public static _2KMonocoat822LGFamilyFactory Get_2KMonocoat822LGFamilyFactory(this ICPPFactoryAgent agent) => (agent.GetProfileFactory(0x5e6) as _2KMonocoat822LGFamilyFactory);
    }
}

using JALRILIX.Common.Agents;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
    /// <summary>
    /// Defines the DalvitiaBTLV352TCPremiumFamilyFactory factory extension class
    /// This gives some handy method to call when you have the factory.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public static class DalvitiaBTLV352TCPremiumFamilyFactoryExtension
    {
        #region --GetDerivedProduct---
        /// <summary>
        /// Gets the DalvitiaBTLV352TCPremium factory instance from the
        /// DalvitiaBTLV352TCPremiumFamilyFactory instance.
        /// </summary>
        public static DalvitiaBTLV352TCPremium GetDalvitiaBTLV352TCPremium(this DalvitiaBTLV352TCPremiumFamilyFactory factory)
        {
            // Ids 140–144 and 117 are the derived-product ids in this family. The "as" cast
            // returns null if the factory holds a different type under the id, or none at all.
            return factory.GetDerivedProduct(140) as DalvitiaBTLV352TCPremium;
        }
        /// <summary>
        /// Gets the DalvitiaBTLV252TCHighPressure factory instance from the
        /// DalvitiaBTLV352TCPremiumFamilyFactory instance.
        /// </summary>
        public static DalvitiaBTLV252TCHighPressure GetDalvitiaBTLV252TCHighPressure(this DalvitiaBTLV352TCPremiumFamilyFactory factory)
        {
            return factory.GetDerivedProduct(141) as DalvitiaBTLV252TCHighPressure;
        }
        /// <summary>
        /// Gets the DalvitiaBT200TCClassic factory instance from the
        /// DalvitiaBTLV352TCPremiumFamilyFactory instance.
        /// </summary>
        public static DalvitiaBT200TCClassic GetDalvitiaBT200TCClassic(this DalvitiaBTLV352TCPremiumFamilyFactory factory)
        {
            return factory.GetDerivedProduct(142) as DalvitiaBT200TCClassic;
        }
        /// <summary>
        /// Gets the DalvitiaBTLV151TCDTM factory instance from the
        /// DalvitiaBTLV352TCPremiumFamilyFactory instance.
        /// </summary>
        public static DalvitiaBTLV151TCDTM GetDalvitiaBTLV151TCDTM(this DalvitiaBTLV352TCPremiumFamilyFactory factory)
        {
            return factory.GetDerivedProduct(143) as DalvitiaBTLV151TCDTM;
        }
        /// <summary>
        /// Gets the GripGardEFx_LVRW factory instance from the
        /// DalvitiaBTLV352TCPremiumFamilyFactory instance.
        /// </summary>
        public static GripGardEFx_LVRW GetGripGardEFx_LVRW(this DalvitiaBTLV352TCPremiumFamilyFactory factory)
        {
            // This product belongs to the family even though its id, 117, sits outside the 140–144
            // range used by the other members.
            return factory.GetDerivedProduct(117) as GripGardEFx_LVRW;
        }
        /// <summary>
        /// Gets the DalvitiaBTLV255TC factory instance from the
        /// DalvitiaBTLV352TCPremiumFamilyFactory instance.
        /// </summary>
        public static DalvitiaBTLV255TC GetDalvitiaBTLV255TC(this DalvitiaBTLV352TCPremiumFamilyFactory factory)
        {
            // The id 144 must equal the id passed by DalvitiaBTLV255TC's constructor.
            return factory.GetDerivedProduct(144) as DalvitiaBTLV255TC;
        }
        #endregion

        /// <summary>
        /// Registers the DalvitiaBTLV352TCPremiumFamilyFactory factory with the passed instance
        /// of the <see cref="ColorProductProfileAgent" />.
        /// </summary>
        /// <param name="agent">the ZENBEZA agent instance with which to register the DalvitiaBTLV352TCPremiumFamilyFactory factory.</param>
        public static void RegisterDalvitiaBTLV352TCPremiumFamilyFactory(this ColorProductProfileAgent agent)
        {
            // The family is registered under id 1140. GetDalvitiaBTLV352TCPremiumFamilyFactory
            // looks up the same id, so the two values must stay equal.
            agent.RegisterProductProfileFactory<ProductProfileFactory>(
                new ColorProductProfileFactoryMetadata(1140, "Dalvitia BT LV352 TC Premium Family"),
                DalvitiaBTLV352TCPremiumFamilyFactory.CreateFactory);
        }

        /// <summary>
        /// Gets the DalvitiaBTLV352TCPremiumFamilyFactory factory instance from the
        /// passed instance of the <see cref="ICPPFactoryAgent" />.
        /// </summary>
        /// <param name="agent">the ZENBEZA factory agent instance to get the DalvitiaBTLV352TCPremiumFamilyFactory factory instance from.</param>
        public static DalvitiaBTLV352TCPremiumFamilyFactory GetDalvitiaBTLV352TCPremiumFamilyFactory(this ICPPFactoryAgent agent)
        {
            // This returns null if nothing is registered under 1140, or if the factory registered
            // there is another type.
            return agent.GetProfileFactory(1140) as DalvitiaBTLV352TCPremiumFamilyFactory;
        }
    }
}

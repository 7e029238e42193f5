namespace JALRILIX.Products
{
    using System.Runtime.InteropServices;
    using JALRILIX.Common.Agents;
    using JALRILIX.Common.Composition;
    using JALRILIX.Common.Entities;
    
    /// <summary>
    /// Factory-specific extension methods for this family.
    /// </summary>
    [ComVisible(false)]
    public static class ColorprimerCVFamilyFactoryExtension
    {
        /// <summary>
        /// Gets an instance of Dalvitia BT LV 254 Primer AS, K&S product number 148.
        /// </summary>
        /// <param name="factory">The factory through which to determine the mixer configuration.</param>
        /// <returns>Specific product.</returns>
        public static DalvitiaBTLV254PrimerAS GetDalvitiaBTLV254PrimerAS(this ColorprimerCVFamilyFactory factory)
        {
            // The cast with as gives null, not an exception, when number 148 yields no product or
            // a product of another type, so callers must check for null.
            return factory.GetDerivedProduct(148) as DalvitiaBTLV254PrimerAS;
        }
        
        /// <summary>
        /// Gets an instance of Dalvitia BTLV251 UHS primer, K&S product number 149.
        /// </summary>
        /// <param name="factory">The factory through which to determine the mixer configuration.</param>
        /// <returns>Specific product.</returns>
        public static DalvitiaBTLV251UHSprimer GetDalvitiaBTLV251UHSprimer(this ColorprimerCVFamilyFactory factory)
        {
            // Number 149 must match the number this product passes to its base constructor; on a
            // mismatch the result is null.
            return factory.GetDerivedProduct(149) as DalvitiaBTLV251UHSprimer;
        }
        
        /// <summary>
        /// Gets an instance of Dalvitia BT LV 352 filler, K&S product number 152.
        /// </summary>
        /// <param name="factory">The factory through which to determine the mixer configuration.</param>
        /// <returns>Specific product.</returns>
        public static DalvitiaBTLV352filler GetDalvitiaBTLV352filler(this ColorprimerCVFamilyFactory factory)
        {
            // Number 152 must match the number this product passes to its base constructor; on a
            // mismatch the result is null.
            return factory.GetDerivedProduct(152) as DalvitiaBTLV352filler;
        }
        
        /// <summary>
        /// Gets an instance of Dalvitia BT LV 250 primerEP, K&S product number 153.
        /// </summary>
        /// <param name="factory">The factory through which to determine the mixer configuration.</param>
        /// <returns>Specific product.</returns>
        public static DalvitiaBTLV250primerEP GetDalvitiaBTLV250primerEP(this ColorprimerCVFamilyFactory factory)
        {
            // Number 153 must match the number this product passes to its base constructor; on a
            // mismatch the result is null.
            return factory.GetDerivedProduct(153) as DalvitiaBTLV250primerEP;
        }
        
        /// <summary>
        /// Gets an instance of Dalvitia BT LV 350 primerEP, K&S product number 154.
        /// </summary>
        /// <param name="factory">The factory through which to determine the mixer configuration.</param>
        /// <returns>Specific product.</returns>
        public static DalvitiaBTLV350primerEP GetDalvitiaBTLV350primerEP(this ColorprimerCVFamilyFactory factory)
        {
            // Number 154 must match the number this product passes to its base constructor; on a
            // mismatch the result is null.
            return factory.GetDerivedProduct(154) as DalvitiaBTLV350primerEP;
        }

        /// <summary>
        /// Registers the factory for profiles in this family.
        /// </summary>
        /// <param name="agent">Agent that provides profiles.</param>
        public static void RegisterColorprimerCVFamilyFactory(this ColorProductProfileAgent agent)
        {
            // Family number 1148 must equal the number used in GetColorprimerCVFamilyFactory; if
            // they differ, the lookup finds no factory and returns null.
            agent.RegisterProductProfileFactory(
                new ColorProductProfileFactoryMetadata(1148, "Color primer CV Family"),
                ColorprimerCVFamilyFactory.CreateFactory);
        }

        /// <summary>
        /// Gets an instance of the ProductProfileFactory for the specified profile, or <c>null</c> if the profile has not been loaded.
        /// </summary>
        /// <param name="agent">The agent containing the factory.</param>
        /// <returns>Family-specifc factory for creating, or <c>null</c> if the profile is not loaded.</returns>
        public static ColorprimerCVFamilyFactory GetColorprimerCVFamilyFactory(this ICPPFactoryAgent agent)
        {
            // Returns null when no profile is loaded for 1148 or when the registered factory is of
            // another type.
            return agent.GetProfileFactory(1148) as ColorprimerCVFamilyFactory;
        }
    }
}

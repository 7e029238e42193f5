using System;
using System.Collections.Generic;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Diagnostics;

namespace JALRILIX.Common.Agents
{
    /// <summary>
    /// Provides an interface for an agent to exchange the Color Product Profile factory (DCPP) between the EE and the registered assemblies.
    /// </summary>
    public interface ICPPFactoryAgent
    {
        /// <summary>
        /// Gets the names of the product families and their Ids.
        /// </summary>
        /// <returns>A dictionary containing the names of the product families with the Ids referenced.</returns>
        IDictionary<int, string> GetProductFamilyNames();

        /// <summary>
        /// Gets the ProductProfileFactory object.
        /// </summary>
        /// <param name="familyNumber">The family number.</param>
        /// <returns>The ProductProfileFactory object if found.</returns>
        ProductProfileFactory GetProfileFactory(int familyNumber);
        
        /// <summary>
        /// Gets the count of the assemblies loaded by this agent.
        /// </summary>
        int Count { get; }

        /// <summary>
        /// Sets the acceptable stage for this DCPP implementation.
        /// </summary>
        Stage AcceptStage { get; }

        /// <summary>
        /// Fires when an assembly is loaded.
        /// </summary>
        event EventHandler< AssemblyLoadedEventArgs > AssemblyLoaded;
    }
}

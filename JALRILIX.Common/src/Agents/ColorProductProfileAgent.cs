using System;
using System.Collections.Generic;
using System.Reflection;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Diagnostics;

namespace JALRILIX.Common.Agents
{
    /// <summary>
    /// Information class to return the assembly name (or stage) to our wrappers
    /// </summary>
    public class AssemblyLoadedEventArgs : EventArgs
    {
        internal AssemblyLoadedEventArgs(string assemblyName)
        {
            this.AssemblyName = assemblyName;
        }

        /// <summary>
        /// Holds the assembly name that was loaded.
        /// </summary>
        public string AssemblyName { get; private set; }
    }

    /// <summary>
    /// Process-wide singleton that registers product-family factories by number and builds each one
    /// lazily on first request.
    /// </summary>
    public sealed class ColorProductProfileAgent : ICPPFactoryAgent
    {
        public event EventHandler<AssemblyLoadedEventArgs> AssemblyLoaded;

        private static volatile ColorProductProfileAgent instance;
        private static object syncRoot = new Object();
        private Dictionary<int, string> productFamilyNames;
        private Dictionary<int, Lazy<JALRILIX.Common.Entities.ProductProfileFactory>> productFactories;

        private ColorProductProfileAgent() // private constructor
        {
            this.productFamilyNames = new Dictionary<int, string>();
            this.productFactories = new Dictionary<int, Lazy<JALRILIX.Common.Entities.ProductProfileFactory>>();
            this.Count = 0;
        }

        /// <summary>
        /// Double-checked locking; the volatile field makes sure the second thread sees the fully
        /// built instance.
        /// </summary>
        internal static ColorProductProfileAgent CreateAgent()
        {
            if (instance == null)
            {
                lock (syncRoot)
                {
                    if (instance == null)
                    {
                        instance = new ColorProductProfileAgent();
                    }
                }
            }
            return instance;
        }

        public int Count { get; private set; }

        public Stage AcceptStage { get; internal set; }

        /// <summary>
        /// The stage check applies only when AcceptStage is not NoCare. A family number can be
        /// registered once; a second registration throws ArgumentOutOfRangeException.
        /// </summary>
        public void RegisterProductProfileFactory<TFactory>(IProductProfileFactoryMetadata profileFactoryMetadata, Func<TFactory> factoryCreator) where TFactory : JALRILIX.Common.Entities.ProductProfileFactory
        {
            if (null == factoryCreator)
            {
                throw new ArgumentNullException("factoryCreator", "No method pointer defined to create an instance of a ProductProfileFactory.");
            }

            // Either call this agent explicitly with DevelopmentZenbeza or Release (DCPP / RCPP) and a match is required...
            // The other option is 'NoCare' meaning that this call is a MEF call: no stage is required with a ContainerAgent...
            if (this.AcceptStage != Stage.NoCare)
            {
                // Only a specific stage (DEV / REL) is registered to be accepted!
                // Verify if the assembly matches!
                bool wildcard = false; // don't use wildcard: the ProductProfileFactory class should have the correct Stage in the Attribute
                Assembly agentAccecptZenbezaFactoryAssembly = typeof(TFactory).Assembly;

                // just use the local extention method that is defined...
                if (false == agentAccecptZenbezaFactoryAssembly.GetStageFromAssembly().StageMatch(this.AcceptStage, wildcard))
                {
                    // The message prints the assembly's stage as "Required" and AcceptStage as
                    // "actual".
                    throw new TypeLoadException(String.Format("Cannot register DCPP because its Stage does not match. Required stage: {0}; actual stage: {1}", agentAccecptZenbezaFactoryAssembly.GetStageFromAssembly(), this.AcceptStage));
                }
            }

            // Checked before anything is added, so a rejected duplicate leaves both dictionaries
            // and Count unchanged.
            if (true == this.productFamilyNames.ContainsKey(profileFactoryMetadata.ProductFamilyNumber))
            {
                throw new ArgumentOutOfRangeException("profileFactoryMetadata", "A product family factory with this familynumber has already been registered.");
            }

            // The factory is not created here; factoryCreator first runs on the first
            // GetProfileFactory call for this family.
            var factory = new Lazy<JALRILIX.Common.Entities.ProductProfileFactory>(factoryCreator);
            // The event gets a null sender and carries the family name, not an assembly name. It
            // fires before the dictionaries are updated.
            if (null != this.AssemblyLoaded)
            {
                // Make sure the below does not cause failure because no one is listening.
                this.AssemblyLoaded(null, new AssemblyLoadedEventArgs(profileFactoryMetadata.ProductFamilyName));
            }
            // we got this far... try....
            this.productFamilyNames.Add(profileFactoryMetadata.ProductFamilyNumber, profileFactoryMetadata.ProductFamilyName);
            this.productFactories.Add(profileFactoryMetadata.ProductFamilyNumber, factory);

            this.Count++;
        }

        /// <summary>
        /// Returns the live dictionary, so callers see later registrations and can change it.
        /// </summary>
        public IDictionary<int, String> GetProductFamilyNames()
        {
            return this.productFamilyNames;
        }

        /// <summary>
        /// Returns null for an unknown family. Errors thrown while the lazy factory is built come
        /// back as ProductProfileInitializationException with the collected messages.
        /// </summary>
        public JALRILIX.Common.Entities.ProductProfileFactory GetProfileFactory(int familyNumber)
        {
            if (this.productFamilyNames.ContainsKey(familyNumber))
            {
                try
                {
                    return this.productFactories[familyNumber].Value;
                }
                catch (System.TypeInitializationException tie)
                {
                    // Probably an Exception is done in the constructor of factory itself
                    string str = string.Empty;
                    str += string.Format("{0}: {1}\r\n", tie.GetType().Name, tie.Message);
                    if (tie.InnerException != null)
                    {
                        str += string.Format("Inner exception {0}: {1}\r\n", tie.InnerException.GetType().Name, tie.InnerException.Message);
                    }
                    throw new Exceptions.ProductProfileInitializationException(str, true, familyNumber);
                }
                catch (System.ComponentModel.Composition.CompositionException cmpex)
                {
                    // This one is thrown in MEF context
                    string str = string.Empty;
                    foreach (var error in cmpex.Errors)
                    {
                        str += error.Description + "\r\n";
                    }
                    throw new Exceptions.ProductProfileInitializationException(str, true, familyNumber);
                }
            }
            else
            {
                return null;
            }
        }
    }

    #region Singleton agent factory
    // Agent Factory class
    public static class ColorProductProfileAgentFactory
    {
        /// <summary>
        /// Each call overwrites AcceptStage on the shared singleton, so the last caller's stage
        /// applies to every holder.
        /// </summary>
        public static ColorProductProfileAgent GetSelfControlledAgent(Stage stage = Stage.NoCare)
        {
            ColorProductProfileAgent agent = ColorProductProfileAgent.CreateAgent();
            agent.AcceptStage = stage;
            return agent;
        }

        public static ColorProductProfileMEFAgent GetMEFEnabledAgent(Stage stage = Stage.AllowedToLoadStage)
        {
            ColorProductProfileMEFAgent agent = ColorProductProfileMEFAgent.CreateAgent();
            agent.AcceptStage = stage;
            return agent;
        }

        /// <summary>
        /// Gets an mef agent with its stage (NoCare, Release or Development), that is stored in the configuration.
        /// </summary>
        public static ColorProductProfileMEFAgent GetMEFEnabledAgent(bool stageFromConfiguration, string appSetting = "DCPP.MEFAgent.DefaultStage")
        {
            // Without configuration the MEF agent is always limited to AllowedToLoadStage rather
            // than NoCare.
            if (!stageFromConfiguration)
            {
                return GetMEFEnabledAgent(Stage.AllowedToLoadStage); // just makes sure that an MEF agent always uses a specific stage!
            }

            var configSettingStr = System.Configuration.ConfigurationManager.AppSettings[appSetting];
            if (String.IsNullOrEmpty(configSettingStr))
            {
                throw new System.Configuration.ConfigurationErrorsException(String.Format("Cannot find a configuration setting for {0}.", appSetting));
            }

            Stage stageSetting;
            // Enum.TryParse is case-sensitive here and also accepts numeric strings, including
            // numbers outside the defined Stage values.
            if (!Enum.TryParse<Stage>(configSettingStr, out stageSetting))
            {
                throw new System.Configuration.ConfigurationErrorsException(String.Format("Configuration setting {0} has invalid value {1}", appSetting, configSettingStr));
            }

            ColorProductProfileMEFAgent agent = ColorProductProfileMEFAgent.CreateAgent();
            agent.AcceptStage = stageSetting;
            return agent;
        }
    }
    #endregion
}

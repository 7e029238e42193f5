/*
 * Keeps one process-wide MEF agent that loads profile factory assemblies and can drop them again.
 * Its catalog, container and registered file list are inherited members it shares with its base
 * class. The first CreateAgent call builds the instance and hooks an assembly resolver for the
 * whole AppDomain. UnLoadAll empties the catalog and file list and gives later loads a fresh
 * container. The finalizer runs the same catalog clear and container dispose when the instance is
 * collected.
 */
using System;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Diagnostics;
using System.Reflection;
using System.IO;

namespace JALRILIX.Common.Agents
{
    #region ColorProductProfileMEFAgent

    public sealed class ColorProductProfileMEFAgent : ColorProductProfileMEFAgentBase, ICPPFactoryAgent
    {
        /// <summary>
        /// Lock object for the first creation of the singleton in CreateAgent.
        /// </summary>
        private static readonly object SyncRoot = new Object();

        public event EventHandler<AssemblyLoadedEventArgs> AssemblyLoaded;

        public Stage AcceptStage { get; internal set; }

        /// <summary>
        /// The resolver is hooked here and never unhooked, so it stays active for the whole
        /// AppDomain once the first instance exists.
        /// </summary>
        private ColorProductProfileMEFAgent() // private constructor to do the singleton part
        {
            System.Diagnostics.Trace.WriteLine(string.Format("Private constructor of ColorProductProfileMEFAgent called!"));
            // external factory doesn't work without the below line
            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(zenbezaAppDomain_AssemblyResolve);
        }
        /// <summary>
        /// Clears the inherited catalog and disposes the container when the agent is collected.
        /// </summary>
        ~ColorProductProfileMEFAgent()
        {
            System.Diagnostics.Trace.WriteLine(string.Format("Destructor on ColorProductProfileMEFAgent is called. Unloading DCPP's and dispose MEF container."));
            this.InternalCatalog.Catalogs.Clear();
            this.CompositionContainer.Dispose();
        }

        #region Singleton agent factory
        private static volatile ColorProductProfileMEFAgent _instance;

        /// <summary>
        /// Double-checked creation: the volatile field lets the unlocked read skip the lock once
        /// the instance is built, and the second null check inside the lock stops two racing
        /// threads from both constructing one.
        /// </summary>
        internal static ColorProductProfileMEFAgent CreateAgent()
        {
            if (_instance != null)
            {
                return _instance;
            }
            lock (ColorProductProfileMEFAgent.SyncRoot)
            {
                if (_instance == null)
                {
                    _instance = new ColorProductProfileMEFAgent();
                }
            }
            return _instance;
        }
        #endregion

        /// <summary>
        /// Reads the assembly identity from the file's metadata and loads it into the current
        /// AppDomain by that name, handing the name back to the caller.
        /// </summary>
        protected override Assembly InitializeAssemblyFromDisk(string assemblyPath, out AssemblyName assemblyName)
        {
            assemblyName = AssemblyName.GetAssemblyName(assemblyPath);
            return AppDomain.CurrentDomain.Load(assemblyName);
        }

        /// <summary>
        /// Returns false instead of throwing. Any exception during the reset is written to the
        /// trace and reported through the result.
        /// </summary>
        public bool UnLoadAll()
        {
            try
            {
                // Try a 'soft' approach here first....
                this.InternalCatalog.Catalogs.Clear();
                // The container must be rebuilt over the now empty catalog below, because the
                // disposed one cannot be used again.
                this.CompositionContainer.Dispose();
                this.AssemblyFilenamesRegistered.Clear();

                // Recreate them at once for the next agent in line.
                this.CompositionContainer = new CompositionContainer(this.InternalCatalog);
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.TraceError("{0}: {1}", ex.GetType().Name, ex.Message);
                return false;
            }
            return true;
        }

        private System.Reflection.Assembly zenbezaAppDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            //args.Name is the display name of the assembly that needs to be resolved.
            foreach (Assembly loaded in AppDomain.CurrentDomain.GetAssemblies())
            {
                // First looks for an assembly already in the domain whose full display name
                // matches, ignoring case.
                if (string.Equals(loaded.FullName, args.Name, StringComparison.OrdinalIgnoreCase))
                {
                    System.Diagnostics.Trace.WriteLine(string.Format("Resolved: {0}", args.Name));
                    return loaded;
                }
            }
            // Otherwise treats the requested name as a file path. If no such file exists,
            // returning null lets the runtime report its normal load failure.
            if (System.IO.File.Exists(args.Name))
            {
                System.Diagnostics.Trace.WriteLine(string.Format("Resolved: {0}", args.Name));
                return System.Reflection.Assembly.Load(AssemblyName.GetAssemblyName(args.Name));
            }
            else
            {
                System.Diagnostics.Trace.WriteLine(string.Format("Resolving failed: {0}", args.Name));
                return null;
            }
        }
    }
    #endregion

}

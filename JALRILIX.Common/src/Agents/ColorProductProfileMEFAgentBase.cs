using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;
using System.ComponentModel.Composition.Hosting;
using System.IO;
using System.ComponentModel.Composition.Primitives;
using JALRILIX.Common.Diagnostics;
using System.ComponentModel.Composition;
using JALRILIX.Common.Exceptions;

namespace JALRILIX.Common.Agents
{
	/// <summary>
	/// Represents the abstraction of the agent that handles loading of assemblies (dlls) from disk, discovers DCPPs inside, adds them to MEF Catalog and creates an aggregate catalog upon initialization.
	/// </summary>
	public abstract class ColorProductProfileMEFAgentBase
	{
		#region Protected members

		/// <summary>
	    /// Aggregate catalog of all assemblies (dlls) that are specified to used in the current session
	    /// </summary>
	    protected AggregateCatalog InternalCatalog;

	    /// <summary>
	    /// CompositionContainer offering the ability of loading parts from the registered assemblies
	    /// </summary>
	    protected CompositionContainer CompositionContainer;

	    /// <summary>
	    /// List of filenames that are registered in the aggregate catalog. Prevents being registered more than once into the catalog.
	    /// </summary>
	    protected List<string> AssemblyFilenamesRegistered;

	    /// <summary>
	    /// A dictionary containing all the families initialized by this agent from different assemblies
	    /// </summary>
	    protected Dictionary<int, AssemblyName> FamilyAssemblyNames;

		/// <summary>
		/// Used to load a single assembly in to the AppDomain
		/// </summary>
		/// <param name="assemblyPath">File to load</param>
		/// <param name="assemblyName">Returns the assemblyname after loading</param>
		/// <returns>The loaded assembly.</returns>
		protected abstract Assembly InitializeAssemblyFromDisk(string assemblyPath, out AssemblyName assemblyName);

	    #endregion

	    /// <summary>
	    /// Gets the count of exported ProductFactory that are MEF-initialized by the agent.
	    /// </summary>
	    public int Count { get; protected set; }

	    /// <summary>
	    /// Constructor sets all the initial state not initialized by default
	    /// </summary>
	    protected ColorProductProfileMEFAgentBase()
		{
			// The container reads from this aggregate catalog, so assemblies added later become
			// visible to GetExports without rebuilding the container.
			InternalCatalog = new AggregateCatalog();
			CompositionContainer = new CompositionContainer(InternalCatalog);
			AssemblyFilenamesRegistered = new List<string>();
			FamilyAssemblyNames = new Dictionary<int, AssemblyName>();
			Count = 0;
		}

		/// <summary>
		/// Searches in the provided path for searchpattern (assumes that the search pattern is JALRILIX.Products.*.dll)
		/// </summary>
		/// <param name="pathOfAssemblies">Path that assemblies should be loaded from</param>
		/// <param name="fileSearchPattern">FileSearchPattern which searches in the provided path</param>
		/// <param name="includeSubFolders">True if subfolders must be included during the search</param>
		public void DiscoverFactories(string pathOfAssemblies, string fileSearchPattern = @"JALRILIX.Products.*.dll", bool includeSubFolders = false)
		{
			// A null path falls back to the working directory; a relative path is resolved against
			// it too.
			string path = pathOfAssemblies ?? Environment.CurrentDirectory;

			if (!Path.IsPathRooted(path))
			{
				path = Path.Combine(Environment.CurrentDirectory, path);
			}

			if (!Directory.Exists(path))
			{
				throw new DirectoryNotFoundException("Could not find folder '" + path + "' for loading assemblies.");
			}

			// The check is case-sensitive, so a pattern ending in ".DLL" is rejected.
			if (!fileSearchPattern.EndsWith(".dll"))
			{
				throw new ArgumentException("File criteria should always end with '.dll'", "fileSearchPattern");
			}

			// Each file goes through LoadAssembly, which skips paths already registered and logs
			// rather than throws on a bad file, so one broken dll does not stop the rest.
			foreach (string exe in Directory.GetFiles(path, fileSearchPattern, (includeSubFolders) ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly))
			{
				LoadAssembly(exe);
			}
		}

		/// <summary>
		/// Gets the assembly version of the DCPP assembly of a specific family that's MEF-initialized by the agent.
		/// </summary>
		/// <param name="familyNumber">Family number for which the version is requested.</param>
		/// <returns>A string containing the version.</returns>
		public string GetAssemblyVersion(int familyNumber)
		{
			// Unknown family numbers yield an empty string instead of throwing.
			if (!FamilyAssemblyNames.ContainsKey(familyNumber))
			{
				return string.Empty;
			}
		    return FamilyAssemblyNames[familyNumber].Version.ToString();
		}

        /// <summary>
        /// Gets the name of the DCPP assembly of a specific family that's MEF-initialized by the agent.
        /// </summary>
        /// <param name="familyNumber">Family number for which the version is requested.</param>
        /// <returns>A string containing the version.</returns>
        public string GetAssemblyName(int familyNumber)
        {
            if (!FamilyAssemblyNames.ContainsKey(familyNumber))
            {
                return string.Empty;
            }
            return FamilyAssemblyNames[familyNumber].Name;
        }

        /// <summary>
        /// Gets generation metadata from the DCPP assembly of a specific family that's MEF-initialized by the agent.
        /// </summary>
        /// <param name="familyNumber">Family number for which the generation details are requested.</param>
        /// <param name="datacollectionDateTime">DateTime when the collection of data has started.</param>
        /// <param name="stage">Enumeration containing the in which stage the color measurements are collected.</param>
        public void GetAssemblyGenerationDetails(int familyNumber, out DateTime? datacollectionDateTime, out Stage stage)
        {
            if (FamilyAssemblyNames.ContainsKey(familyNumber))
            {
                AssemblyName assemblyName = this.FamilyAssemblyNames[familyNumber];
                // Matches on full name among assemblies already in the AppDomain; SingleOrDefault
                // throws if two loaded assemblies share that full name, and returns null if none
                // does.
                Assembly dcppAssembly = AppDomain.CurrentDomain.GetAssemblies().SingleOrDefault(a=>a.GetName().FullName == assemblyName.FullName);
                datacollectionDateTime = dcppAssembly.GetGenerationDateFromAssembly();
                stage = dcppAssembly.GetStageFromAssembly();
            }
            else
            {
                datacollectionDateTime = null;
                stage = Stage.Unknown;
            }
        }

        /// <summary>
        /// Fires when an assembly in the aggregate catalog is loaded.
        /// </summary>
	    public event EventHandler<AssemblyLoadedEventArgs> AssemblyLoaded;
	    

	    /// <summary>
		/// Loads an assembly from disk that contains a ProfileFactory (DCPP) that is registered for composition and can be used by the bridge.
		/// </summary>
		/// <param name="assemblyPath">File path that contains the assembly (dll)</param>
		public void LoadAssembly(string assemblyPath)
		{
			try
			{
				// Duplicates are detected by the exact path string, so the same file reached
				// through a differently written path is loaded again.
				if (AssemblyFilenamesRegistered.Contains(assemblyPath))
				{
					return;
				}

                AssemblyName assemblyName;
                // The catalog is added before its exports are inspected; if anything below throws,
                // the catalog stays registered but the path is not recorded, so a later call can
                // add it a second time.
                var assemblyCatalog = new AssemblyCatalog(InitializeAssemblyFromDisk(assemblyPath, out assemblyName));
				InternalCatalog.Catalogs.Add(assemblyCatalog);

			    Trace.WriteLine("ColorProductProfileMEFAgentBase: " + assemblyName.Name + " is successfully registered in the MEF catalog.");

				// Only exports under the ProductProfileFactory contract count as factories; other
				// parts in the assembly are still composed but not counted.
				if (assemblyCatalog.Parts.Any(p => p.ExportDefinitions.Any(ed => ed.ContractName == typeof(ProductProfileFactory).FullName)))
				{
					var queryResult = assemblyCatalog.Parts.SelectMany(p => p.ExportDefinitions).Where(ed => ed.ContractName == typeof(ProductProfileFactory).FullName).ToList();
					foreach (var exportDefinition in queryResult)
					{
					    // Metadata must carry a ProductFamilyNumber that parses as int; otherwise
					    // the exception is caught below and only traced.
					    var familyNumber = int.Parse(exportDefinition.Metadata["ProductFamilyNumber"].ToString());
					    // The first assembly seen for a family wins the name mapping, while Count
					    // still grows for every export, so Count can exceed the number of
					    // families.
					    if (!FamilyAssemblyNames.ContainsKey(familyNumber))
					    {
                            FamilyAssemblyNames.Add(familyNumber, assemblyName);
					    }
					    Count++;
					}
				}

                // The event is raised with a null sender, before the path is recorded as
                // registered.
                if(this.AssemblyLoaded != null)
                    this.AssemblyLoaded(null, new AssemblyLoadedEventArgs(assemblyPath));

				// Recorded last so only fully processed files are treated as already registered.
				AssemblyFilenamesRegistered.Add(assemblyPath);
			}
			catch (ReflectionTypeLoadException ex)
			{
				string exceptionMessage = "Could not load '" + assemblyPath + "' for using as product profile.";
				foreach (Exception loaderEx in ex.LoaderExceptions)
				{
					exceptionMessage += "\r\nLoaderException " + loaderEx.GetType().Name + ": " + loaderEx.Message;
				}

				Trace.TraceError(exceptionMessage);
			}
			catch (Exception)
			{
				Trace.TraceError("Could not load '" + assemblyPath + "' for using as product profile.");
			}
		}

		/// <summary>
		/// Gets the ProductProfileFactory object of a specific product family.
		/// </summary>
		/// <param name="familyNumber">Family number to identify the product profile.</param>
		/// <returns>ProductProfileFactory object if found.</returns>
		public ProductProfileFactory GetProfileFactory(int familyNumber)
		{
			// The query is lazy and re-evaluated by Any, Count and Single; reading Value is what
			// instantiates the factory and can raise the errors caught below.
			var results = this.CompositionContainer.GetExports<ProductProfileFactory, IProductProfileFactoryMetadata>().Where((fmd) => fmd.Metadata.ProductFamilyNumber == familyNumber);

			if (!results.Any())
			{
				return null;
			}

            // Two exports for one family, e.g. two dll versions in the folder, are an error here,
            // whereas GetProductFamilyNames just drops such a family.
            if (results.Count() > 1)
            { 
                throw new ProductProfileInitializationException(String.Format("Found multiple instances of family {0}, please check the DCPP profile folder. Probably there are multiple dll files for this family.", familyNumber), true, familyNumber);
            }

			// No duplicates should exist at this point anymore
			try
			{
				// Initialization failures are wrapped with the family number so callers can report
				// which profile failed.
				return results.Single().Value;
			}
			catch (System.TypeInitializationException ex)
			{
				string messages = string.Empty;

				messages += ex.GetType().Name + @": " + ex.Message + "\r\n";
				if (ex.InnerException != null)
				{
					messages += "Inner exception " + ex.InnerException.GetType().Name + ": " + ex.InnerException.Message + "\r\n";
				}
				throw new ProductProfileInitializationException(messages, true, familyNumber);
			}
			catch (CompositionException ex)
			{
			    string messages = string.Empty;

			    // Each error contributes its exception and one inner level, or its description
			    // when no exception is attached.
			    foreach (CompositionError compositionError in ex.Errors)
			    {
			        if (compositionError.Exception != null)
			        {
			            messages += compositionError.Exception.GetType().Name + ": " + compositionError.Exception.Message + "\r\n";
			            if (compositionError.Exception.InnerException != null)
			            {
			                messages += "Inner exception " + compositionError.Exception.InnerException.GetType().Name + ": " + compositionError.Exception.InnerException.Message + "\r\n";
			            }
			        }
			        else
			        {
                        messages += compositionError.Description + "\r\n";
			        }
			    }
					
				throw new ProductProfileInitializationException(messages, true, familyNumber);
			}
		}

		/// <summary>
        /// Gets the names of the product families and their Ids.
        /// </summary>
        /// <returns>A dictionary containing the names of the product families with the Ids referenced.</returns>
        public IDictionary<int, string> GetProductFamilyNames()
        {
            var results =  this.CompositionContainer.GetExports<ProductProfileFactory, IProductProfileFactoryMetadata>();

            var temp = new Dictionary<int, List<string>>();
            foreach (var lazy in results)
            {
                var familyNumber = lazy.Metadata.ProductFamilyNumber;
                if (!temp.ContainsKey(familyNumber))
                    temp.Add(familyNumber, new List<string>());

                temp[familyNumber].Add(lazy.Metadata.ProductFamilyName);
            }

            // Families with more than one export are traced and left out of the result, e.g.
            // family 5 exported by two dlls is absent from the dictionary.
            foreach (var keyValuePair in temp.Where(r=>r.Value.Count() > 1))
            {
                Trace.TraceError(String.Format("Found multiple instances for family number {0} ({1}). Please check the DCPP profile folder. Probably there are multiple dll files for this family.", keyValuePair.Key, string.Join(",", keyValuePair.Value)));
            }

            return temp.Where(r=>r.Value.Count == 1).ToDictionary(r => r.Key, r => r.Value.Single());
        }

		/// <summary>
		/// Should be called by derived classes to add an already loaded assembly to the MEF catalog.
		/// </summary>
		/// <param name="fullName">Name under which the assembly is registered.</param>
		/// <param name="asm">The loaded assembly.</param>
		/// <param name="an">The name of the loaded assembly.</param>
		protected void AddAssemblyToCatalog(string fullName, Assembly asm, AssemblyName an)
		{
			// Mirrors the registration in LoadAssembly for assemblies the derived class has
			// already loaded; there is no duplicate check here, so callers must avoid passing the
			// same name twice.
			var assemblyCatalog = new AssemblyCatalog(asm);
			InternalCatalog.Catalogs.Add(assemblyCatalog);

			Trace.WriteLine("ColorProductProfileMEFAgent: " + an.Name + " is successfully registered in the MEF catalog.");

			if (assemblyCatalog.Parts.Any(p => p.ExportDefinitions.Any(ed => ed.ContractName == typeof(ProductProfileFactory).FullName)))
			{
				var queryResult = assemblyCatalog.Parts.SelectMany(p => p.ExportDefinitions).Where(ed => ed.ContractName == typeof(ProductProfileFactory).FullName).ToList();
				foreach (var exportDefinition in queryResult)
				{
                    var familyNumber = int.Parse(exportDefinition.Metadata["ProductFamilyNumber"].ToString());
                    if (!FamilyAssemblyNames.ContainsKey(familyNumber))
                    {
                        FamilyAssemblyNames.Add(familyNumber, an);
                    }
                    Count++;
				}
			}

			// fullName is stored in the same list as file paths, so LoadAssembly with an equal
			// string is skipped.
			AssemblyFilenamesRegistered.Add(fullName);
		}
	}
}

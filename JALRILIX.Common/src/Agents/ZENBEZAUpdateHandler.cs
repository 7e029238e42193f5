using System;
using System.Collections.Generic;
using JALRILIX.Common.Exceptions;
using SELROTEC.DDC.Fractal;
using SELROTEC.DDC.Fractal.Interfaces;

namespace JALRILIX.Common.Agents
{
    public interface ICPPUpdateHandler
    {
        /// <summary>
        /// installationPath defaults to an empty string rather than null when omitted.
        /// </summary>
        void Initialize(string assemblyPath, string installationPath = "");

        /// <summary>
        /// Updates all updatable packages contained in the repository
        /// </summary>
        /// <returns>True if all updates succeed, false in any other case</returns>
        bool TryUpdateAll();

        /// <summary>
        /// Returns false on any failure for that assembly, in the same way TryUpdateAll reports
        /// partial failure.
        /// </summary>
        bool TryUpdate(string assemblyName);

        bool ContainsUpdates();
        bool ContainsUpdateFor(string assemblyName);
        bool SelfUpdate();

        IEnumerable<IPackageInfo> GetList();

        string CurrentAssemblyPath { get; }
        string InstallationPath { get; }

        event EventHandler<ZENBEZAUpdatedEventArgs> UpdatedProfile;
    }

    public interface IPackageInfo
    {
        string PackageId { get; }

        Version Version { get; }

        /// <summary>
        /// Pre-release packages are flagged separately from Version, which carries no pre-release
        /// tag.
        /// </summary>
        bool IsPreRelease { get; }

        string PackageName { get; }
    }

    /// <summary>
    /// Values are explicit and not in declaration order, so code that persists or compares them
    /// depends on the numbers, not the position.
    /// </summary>
    public enum UpdateType
    {
        /// <summary>
        /// Actualizar a la primera versión de una familia no existente en la zenbeza actual
        /// </summary>
        NewFamily = 1,

        /// <summary>
        /// Existe una familia nueva pero de versiones incompatibles, por tanto se actualiza a la última de la versión antigua
        /// </summary>
        UpdateToLastCompatibleVersion = 5,

        /// <summary>
        /// Actualizar a una versión de una familia ya existente
        /// </summary>
        UpdateVersion = 2,

        /// <summary>
        /// Quitar una familia que no existe en la zenbeza actual // Se omite para esta versión, porque no se borra nada
        /// </summary>
        [Obsolete("Implementation not available")]
        RemovedFamily = 3,

        NewFamilyCompatibleVersion = 4,

        NoCompatibleUpdateAvailable = 6,

        NoUpdateAvailable = 7,

        NoNewCompatibleVersion = 8,
        
        SelfUpdate = 99,
        
        /// <summary>
        /// Sentinel value outside the normal outcome codes; distinct from NoUpdateAvailable, which
        /// reports that the package was found but has nothing newer.
        /// </summary>
        NotFound = 999
    }
}

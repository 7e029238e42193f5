using System;
using JALRILIX.Common.Entities;

namespace JALRILIX.Common.Engines
{
    /// <summary>
    /// An interface that handles the management of toner lists.
    /// </summary>
    public interface ITonerListHandler
    {
        /// <summary>
        /// The derived product concerned by the handler.
        /// </summary>
        IProductBase DerivedProduct { get; }

        /// <summary>
        /// The family product concerned by the handler.
        /// </summary>
        IProductFamily FamilyProduct { get; }

        /// <summary>
        /// Gets a function that transforms a base toner list into an updated one. (Function owned by the underlying <see cref="ITonerListHandler"/>.
        /// </summary>
        /// <returns>The list that updates the toner list.</returns>
        Func<string[], string[]> GetUpdateTonerListFunc();

        /// <summary>
        /// Gets a function that transforms a base toner list into a list of banned toners. (Function owned by the underlying <see cref="ITonerListHandler"/>.
        /// </summary>
        /// <returns>The list of banned toners.</returns>
        Func<string[], string[]> GetExcludedTonerListFunc();
    }
}

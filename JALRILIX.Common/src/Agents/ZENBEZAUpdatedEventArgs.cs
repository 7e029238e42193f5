using System;

namespace JALRILIX.Common.Agents
{
    /// <summary>
    /// Provides data for the ZENBEZAUpdatedEventArgs event
    /// </summary>
    public sealed class ZENBEZAUpdatedEventArgs : EventArgs
    {
        ///<summary>
        ///Initializes a new instance of <see cref="ZENBEZAUpdatedEventArgs"/> with the specified ZENBEZA family, the version and the update type of the produced event.
        ///</summary>
        ///<param name="familyName">Name of the ZENBEZA to update.</param>
        ///<param name="version">Version of the ZENBEZA to be updated.</param>
        ///<param name="succeeded">Indicating if the update has been executed properly.</param>
        ///<param name="updateType">Type of the produced ZENBEZA update event.</param>
        /// <exception cref="ArgumentNullException"><paramref name="familyName"/> is a null reference (<see langword="Nothing"/>
        /// in Visual Basic).</exception>
        public ZENBEZAUpdatedEventArgs(string familyName, string version, bool succeeded, UpdateType updateType)
        {
            // Self-updates concern the update handler rather than a family, so only they may omit
            // the family name; an empty name is rejected like null.
            if (updateType != UpdateType.SelfUpdate && string.IsNullOrEmpty(familyName))
                throw new ArgumentNullException("familyName");

            this.FamilyName = familyName;
            this.Version = version;
            this.IsSucceeded = succeeded;
            this.TypeOfUpdate = updateType;
        }

        ///<summary>
        ///Gets the name of the ZENBEZA that is updated.
        ///</summary>
        public string FamilyName { get; private set; }

        ///<summary>
        ///Gets the version of the ZENBEZA that is updated.
        ///</summary>
        public string Version { get; private set; }

        ///<summary>
        /// Indicating if the update has been executed properly.
        ///</summary>
        public bool IsSucceeded { get; private set; }

        ///<summary>
        ///Gets the type of the ZENBEZA update event.
        ///</summary>
        public UpdateType TypeOfUpdate { get; private set; }

        /// <summary>
        /// Gets an update message in the user language.
        /// </summary>
        /// <returns>The update message.</returns>
        public string GetUpdateDescription()
        {
            string result = string.Empty;

            switch (this.TypeOfUpdate)
            {
                // Failure texts are shared: a failed install to a compatible version reuses the
                // plain install failure text, and the update cases likewise.
                case UpdateType.NewFamily:
                    result = this.IsSucceeded ? ZENBEZAUpdateEventDescriptions.NewFamily : ZENBEZAUpdateEventDescriptions.NewFamilyFailed;
                    break;
                case UpdateType.UpdateVersion:
                    result = this.IsSucceeded ? ZENBEZAUpdateEventDescriptions.UpdatedFamily : ZENBEZAUpdateEventDescriptions.UpdatedFamilyFailed;
                    break;
                case UpdateType.NewFamilyCompatibleVersion:
                    result = this.IsSucceeded ? ZENBEZAUpdateEventDescriptions.NewFamilyLastCompatible : ZENBEZAUpdateEventDescriptions.NewFamilyFailed;
                    break;
                case UpdateType.UpdateToLastCompatibleVersion:
                    result = this.IsSucceeded ? ZENBEZAUpdateEventDescriptions.UpdatedFamilyLastCompatible : ZENBEZAUpdateEventDescriptions.UpdatedFamilyFailed;
                    break;
                // These outcomes have a single text whatever IsSucceeded is.
                case UpdateType.NoCompatibleUpdateAvailable:
                    result = ZENBEZAUpdateEventDescriptions.NoCompatibleUpdateAvailable;
                    break;
                case UpdateType.NoUpdateAvailable:
                    result = ZENBEZAUpdateEventDescriptions.NoUpdateAvailable;
                    break;
                case UpdateType.NoNewCompatibleVersion:
                    result = ZENBEZAUpdateEventDescriptions.NoNewCompatibleVersionAvailable;
                    break;
                case UpdateType.RemovedFamily:
                    result = this.IsSucceeded ? ZENBEZAUpdateEventDescriptions.DeletedFamily : ZENBEZAUpdateEventDescriptions.DeletedFamilyFailed;
                    break;
                case UpdateType.SelfUpdate:
                    result = this.IsSucceeded ? ZENBEZAUpdateEventDescriptions.UpdateNuGetUpdateHandlerSucceeded : ZENBEZAUpdateEventDescriptions.UpdateNuGetUpdateHandlerFailed;
                    break;
                case UpdateType.NotFound:
                    result = ZENBEZAUpdateEventDescriptions.NotFound;
                    break;
            }

            // Every text uses placeholder {0} for the family and {1} for the version, e.g.
            // "NewFamily" with "Alpha" and "1.2" fills both. An unlisted update type leaves an
            // empty format and so an empty result.
            return string.Format(result, this.FamilyName, this.Version);
        }
    }
}

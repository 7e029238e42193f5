/*
 * Deletes the spectro work item named by the "guid" parameter during Load, then answers with the
 * plain text "OK".
 */
using MixLogic.App;
using AppObject;
using XHTML;

namespace MixLogic.Measurement
{
    internal class DeleteMeasurement : StandardPage, IUIPage
    {
        protected override void Load()
        {
            base.Load();

            MixLogic.IUserData manager = ApplicationManagement.ManagerFactory.GetManager();
            // Deletion runs in Load, before Render builds the response.
            manager.DeleteSpectroWorkItem(this["guid"]);
        }

        #region Page Control Functions

        public IDocument Render()
        {
            TextDocument result = new TextDocument();
            result.Text = "OK";
            return result;
        }
        
        #endregion

    }  // end class DeleteMeasurement
} // end namespace MixLogic.Measurement

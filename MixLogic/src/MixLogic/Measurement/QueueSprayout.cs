/*
 * Finds the spectro work item named by the request GUID for the session account, marks it Sprayout
 * Queued, and saves it with the session's local time in ticks. Render always returns OK, even when
 * no single item matched.
 */
namespace MixLogic.Measurement
{
    using AppObject;

    using MixLogic.App;

    using XHTML;

    internal class QueueSprayout : StandardPage, IUIPage
    {
        protected override void Load()
        {
            base.Load();
            IUserData dataMgr = ApplicationManagement.ManagerFactory.GetManager();
            var spctr = dataMgr.FillSpectroWorkItems(this.PageState.SessionInformation.AccountGUID, this["GUID"], string.Empty, string.Empty, string.Empty, 0, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);
            if (spctr.Count == 1)
            {
                spctr[0].Status = "Sprayout Queued";
                // An empty original measurement is filled first by copying the last measurement
                // into it.
                if (spctr[0].OriginalMeasurement.MeasurementInfo == string.Empty)
                {
                    spctr[0].OriginalMeasurement.CloneFromObject(spctr[0].LastMeasurement);
                }

                dataMgr.SaveSpectroWorkItems(this.PageState.SessionInformation.AccountGUID, spctr[0], this.PageState.SessionInformation.GetLocalDateTime.Ticks);
            }
        }

        public IDocument Render()
        {
            return new TextDocument() { Text = "OK" };
        }
    }
}

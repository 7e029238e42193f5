/*
 * Page component for the measurement preferences that shows a line break and a fixed notice saying
 * the Measurements feature cannot be enabled because no measurement database is available.
 */
using System.Web;
using XHTML;
using AppObject;
using MixLogic.App;
using MixLogicData;
using ApplicationManagement;

namespace MixLogic.Measurement
{
    internal class NoAutomatchicDatabase : IMeasurementPreferences
    {
        public void InitComponents() { }

        public void Layout(XHTMLDocument doc, Element parent)
        {
            parent.AddBreak();
       
            Label lbl = new Label( parent, "Not possible to enable Measurements feature as no Measurement database is available. Please install the Measurement database before enabling this feature. Contact your Contoso Paints representative for further assistance."  );


        }

    }
}

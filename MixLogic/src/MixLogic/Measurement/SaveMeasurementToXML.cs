/*
 * Reads one measurement work item and hands its data to an external process through generated
 * script. Load fills _sb only when the GUID matches an item, writing the file name, the last
 * measurement's info and the coarseness, one per line. Render turns each line into script that
 * builds a string and passes it to window.external.ExecuteProcess with a save command and the
 * mm_MeasurementSaved callback.
 */
using System;
using System.Linq;
using System.Text;
using XHTML;
using ApplicationManagement;
using AppObject;
using MixLogic.App;
using MixLogicData;
using PaintObject;
using ao = caldafen;

namespace MixLogic.Measurement
{
    internal class SaveMeasurementToXML : StandardPage, IUIPage
    {
        private readonly StringBuilder _sb = new StringBuilder();

        protected string ld_spectroworkitemguid
        {
            get { return this["spectroworkitemguid"]; }
        }

        protected string ld_filename
        {
            get { return this["filename"]; }
        }

        protected override void Load()
        {
            base.Load();

            IUserData dl = ManagerFactory.GetManager();
            ColorData.GetPaintData("");


            ao.SpectroWorkItemList lswi1 = dl.FillSpectroWorkItems(Account.GUID, ld_spectroworkitemguid);

            if (lswi1.Count > 0)
            {
                _sb.Append(ld_filename + "\n");
                _sb.Append(string.Format("{0}\n{1}", lswi1[0].LastMeasurement.MeasurementInfo, lswi1[0].Coarseness));
            }
        }

        #region IUIPage Members

        public XHTML.IDocument Render()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("var txt = '';\r\n");

            string[] lines = _sb.ToString().Split('\n');

            foreach (string line in lines)
            {
                // Each line is sent in pieces of at most 100 characters, followed by an escaped
                // CRLF. For example, a 250-character line gives pieces 0 to 99, 100 to 199 and 200
                // to 249. An empty buffer still yields one CRLF.
                for (int i = 0; i < line.Length; i = i + 100)
                {
                    int l = i + 100;
                    if (l > line.Length)
                    {
                        l = line.Length;
                    }
                    sb.Append(string.Format("txt += '{0}';\n", (js.JString)line.Substring(i, l - i)));
                }
                sb.Append("txt += '\\r\\n';\r\n");

            }

            sb.Append("\r\n");
            sb.Append("window.external.ExecuteProcess('ami.exe', 'E Save', txt, 'mm_MeasurementSaved');\r\n");

            return new TextDocument()
            {
                Text = sb.ToString()
            };
        }

        #endregion
    }
}

/*
 * Handles measurement import and instrument commands by returning script text for the page to run.
 * ImportMeasurement parses received text in "rcv" into new spectro work items and saves them. It
 * sets _exists or _badFormat so that Render can choose an alert or a refresh call.
 * ImportMeasurementCommand builds the command string that starts reading a work list.
 * IsConnectedCommand can switch the instrument manager setting or build a connection test call for
 * the selected port.
 */
using System;
using MixLogic.App;
using caldafen;
using AppObject;
using UniversalObject;
using XHTML;
using js;

namespace MixLogic.Measurement
{
    internal class ImportMeasurement : StandardPage, IUIPage
    {
        #region State Variables
        /// <summary>
        /// Set when a panel name is already stored; Render then reports that the sample exists
        /// instead of refreshing.
        /// </summary>
        private bool _exists;
        private bool _badFormat;
        #endregion

        protected override void Load()
        {
            base.Load();
            IUserData userData = ApplicationManagement.ManagerFactory.GetManager();

            string brand = GetStateObject(PageState.SessionInformation.SessionGUID + "_Brand") as string;

            string[] lines = this["rcv"].Replace("\\n", "\n").Replace("\\t", "\t").Split('\n');

            //ensure good format
            if (lines.Length >= 2)
            {
                // A second line containing "badformat" in any case marks the input as invalid.
                // Fewer than two lines is treated the same way.
                if (lines[1].ToLower().IndexOf("badformat") >= 0)
                {
                    _badFormat = true;
                    return;
                }
            }
            else
            {
                _badFormat = true;
                return;
            }

            // Each record takes three lines: a tab-separated header with at least 8 fields, then
            // the RGB color line, then the measurement info line. The index moves forward inside
            // the loop body, and parsing ends at the first header with fewer than 8 fields.
            for (int i = 1; i < lines.Length; )
            {
                string[] contents = lines[i].Split('\t');
                if (contents.Length < 8)
                    break;

                // A leading '>' marks the name field, and the first two characters are cut off.
                if (contents[0][0] == '>')
                    contents[0] = contents[0].Substring(2);

                string panelName = contents[0].Trim();
                //Allow for names with extensions provided we use the proper case
                if ((panelName.LastIndexOf(".xml", StringComparison.CurrentCultureIgnoreCase) == (panelName.Length - 4)) && panelName.Length > 4)
                {
                    panelName = panelName.Substring(0, panelName.Length - 4);
                }
                string carMake = contents[1];

                string measurementFlag = contents[3];//Used to carry up to a character to set in the spectroworkitem.measurementflag field

                string spectroSerialNumber = contents[4];
                string dateLastCalibrated = contents[5];
                string deviceType = contents[6];
                string firmwareVersion = contents[7];
                // The mix logic code is optional, as a ninth field.
                string mixLogicCode = contents.Length >= 9 ? contents[8] : null;

                i++;

                // A panel name that is already stored stops the import. Records saved by earlier
                // passes of this loop are kept.
                if (userData.FillSpectroWorkItems(Account.GUID, "", "", panelName, "",
                    0, "", "", "", "", "").Count > 0)
                {
                    _exists = true;
                    return;
                }
                SpectroWorkItem wi = caldafen.ObjectMap.ActiveMap.SpectroWorkItem;
                wi.Status = "Sample Measured";
                wi.PanelName = panelName;
                wi.BrandName = brand;
                wi.CarMake = carMake;
                wi.LastMeasurement.DeviceSerialNumber = spectroSerialNumber;
                wi.LastMeasurement.DeviceType = deviceType;
                wi.LastMeasurement.DateLastCalibrated = dateLastCalibrated;
                wi.LastMeasurement.FirmwareVersion = firmwareVersion;

                // An empty flag becomes "-1". The same text is then parsed as the coarseness
                // effect type, and anything that is not an integer also gives -1.
                wi.Coarseness = !string.IsNullOrEmpty(measurementFlag) ? measurementFlag : "-1"; //originally used to carry flagged state of the import
                
                int cet;
                if (Int32.TryParse(wi.Coarseness, out cet))
                {
                    wi.LastMeasurement.CoarsenessEffectType = cet;
                }
                else
                {
                    wi.LastMeasurement.CoarsenessEffectType = -1;
                }
                if (!string.IsNullOrEmpty(mixLogicCode))
                {
                    wi.MixLogicCode = mixLogicCode;
                }
                // The two lines after the header are taken as RGB color and measurement info, in
                // that order.
                wi.LastMeasurement.RGBColor = lines[i++];
                wi.LastMeasurement.MeasurementInfo = lines[i++];
                wi.MeasuredByUser = User.Login;
                userData.SaveSpectroWorkItems(Account.GUID, wi, PageState.SessionInformation.GetLocalDateTime.Ticks);
            }
        }

        #region IUIPage Members

        /// <summary>
        /// An existing sample is reported before a format error; otherwise the measurement list is
        /// shown again.
        /// </summary>
        public IDocument Render()
        {
            TextDocument doc = new TextDocument();

            if (_exists)
            {
                doc.Text = "DoStandardAlert('" +
                           (JString)((Translation.trx)"The color sample already exists and could not be created.").ToString() +
                           "\\r\\n" + (JString)((Translation.trx)"Click OK to abort.").ToString() + "','" +
                           (JString)((Translation.trx)"Color Sample Exists").ToString() + "');";
            }
            else if (_badFormat)
            {
                doc.Text = "DoStandardAlert('" +
                           (JString)((Translation.trx)"The specified file is not a valid measurement and could not be imported.").ToString() +
                           "\\r\\n" + (JString)((Translation.trx)"Click OK to abort.").ToString() + "','" +
                           (JString)((Translation.trx)"Invalid Measurement File").ToString() + "');";
            }
            else
            {
                doc.Text = "ShowMeasurements();";
            }

            return doc;
        }
        #endregion
    }

    internal class ImportMeasurementCommand : StandardPage, IUIPage
    {
        protected override void Load()
        {
            base.Load();
        }

        #region IUIPage Members

        /// <summary>
        /// Returns only a variable holding the command text; nothing runs until the page uses
        /// rcvCmd.
        /// </summary>
        public IDocument Render()
        {
            TextDocument doc = new TextDocument();

            string comPort;
            // When the instrument manager is enabled, the port is "IM". Otherwise it is the
            // workstation port, or "1" when none is set.
            if(MixLogicSettings.Settings.gs.UseInstrumentManager)
            {
                comPort = "IM";
            }
            else
            {
                comPort = !string.IsNullOrEmpty(WorkStation.SpectroSettings.CommunicationsPort)
                          ? WorkStation.SpectroSettings.CommunicationsPort
                          : "1";
            }
            doc.Text = string.Format("var rcvCmd = 'window.external.ExecuteProcess(\\'ami.exe\\', \\'I {0} C{1} Xrcvworklist\\', \\'\\', \\'ImportMeasurementsComplete\\')';", "ImportFromFile", comPort);
            return doc;
        }
        #endregion
    }

    internal class IsConnectedCommand : StandardPage, IUIPage
    {

        protected override void Load()
        {
            base.Load();
        }

        #region IUIPage Members
        /// <summary>
        /// The Message parameter gives an alert, but the Test branch replaces doc.Text, so a test
        /// request never shows that alert.
        /// </summary>
        public IDocument Render()
        {
            TextDocument doc = new TextDocument();

            var comPort = this["COMPort"];
            var useIM = this["UseInstrumentManager"];
            var action = this["Action"];
            var alertMsg = this["Message"];
            if (!string.IsNullOrEmpty(alertMsg))
            {
                doc.Text = "alert('" + (JString)alertMsg + "');";
            }
            // Port order: the request parameter first, then the workstation setting, then "0".
            if(!string.IsNullOrEmpty(comPort))
            {
                // passed in port
            }
            else if (!string.IsNullOrEmpty(WorkStation.SpectroSettings.CommunicationsPort))
            {
                comPort = WorkStation.SpectroSettings.CommunicationsPort;
            }
            else
            {
                comPort = "0";
            }

            // Start and Stop only change the global instrument manager flag. It becomes true only
            // when UseInstrumentManager equals "Enabled" in any case, and is false when that
            // parameter is missing. The returned text then holds at most the alert.
            if(string.Compare(action,"Start",true) == 0 || string.Compare(action, "Stop",true) == 0)
            {
                if(!string.IsNullOrEmpty(useIM))
                {
                    bool enableIM = string.Compare(useIM, "Enabled", true) == 0;
                    MixLogicSettings.Settings.gs.UseInstrumentManager = enableIM;
                }
                else
                {
                    MixLogicSettings.Settings.gs.UseInstrumentManager = false;
                }
            }
            else if(string.Compare(action,"Test",true) == 0)
            {
                // During a test, an enabled instrument manager replaces whatever port was chosen
                // above with "IM".
                if (MixLogicSettings.Settings.gs.UseInstrumentManager)
                {
                    comPort = "IM";
                }
                doc.Text = string.Format("window.external.ExecuteProcess('ami.exe', 'I {0} C{1} XIsConnected', '', 'AlertSpectroConnected');"
                    , (JString)Account.TypeOfSpectro.Name, (JString)comPort);
            }

            return doc;
        }
        #endregion
    }
}

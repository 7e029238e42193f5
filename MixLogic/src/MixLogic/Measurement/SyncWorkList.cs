/*
 * Applies a batch of spectrophotometer measurements posted in the "rcv" page value to the
 * account's spectro work items, then builds a tab-separated device list that Render returns as
 * plain text. Load walks the posted lines one record at a time: it finds or creates the work item
 * by panel name, copies the device details, coarseness, colour and measurement info onto it,
 * advances its status and saves it. Items that reach "Own Sprayout Measured" and have an
 * own-colour reference are also passed to the ami.exe helper through ExecuteProcess and then
 * marked deleted. After the batch, Load writes the queued items and ten new "Car - N" placeholders
 * into _sbText. Render must therefore run after Load.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Resources;
using System.Windows.Forms;
using AppObject;
using UniversalObject;

namespace MixLogic.Measurement
{
    class SyncWorkList:App.StandardPage,AppObject.IUIPage
    {
        /// <summary>
        /// Filled only by Load and returned by Render. One line per work item in the form prefix,
        /// panel name, car make, coarseness and code, separated by tabs and ended with CRLF.
        /// </summary>
        StringBuilder _sbText = new StringBuilder();

        protected override void Load()
        {
            base.Load();
            Logger.LogNet.Info("SyncWorkList");
            IUserData mgr = ApplicationManagement.ManagerFactory.GetManager();

            // The brand is read from page state under the session GUID plus "_Brand", so each
            // session keeps its own brand. It is stamped only on items created here, not on items
            // found by the lookup.
            string brandName = GetStateObject(base.PageState.SessionInformation.SessionGUID + "_Brand") as string;
            Logger.LogNet.Info("CurrentBrandName={0}", brandName);

            string rcv = base["rcv"];

            // The posted text carries backslash-n and backslash-t as two-character escapes; they
            // are turned into real newline and tab characters before splitting into lines.
            string[] lines = rcv.Replace("\\n", "\n").Replace("\\t", "\t").Split('\n');
            // Index 0 is skipped. There is no increment in the loop header: each record uses three
            // lines (the tab-separated detail line, then the RGB line, then the measurement-info
            // line), and the body advances n past all three.
            for (int n = 1; n < lines.Length; )
            {
                var strs = lines[n].Split('\t');
                // A line with fewer than eight fields goes to the else branch and ends parsing. A
                // trailing empty line after the last record also stops the loop this way.
                if (strs.Length >= 8)
                {
                    // A leading '>' marks a line in the same form this page writes for sprayout
                    // items ("> " plus the panel name). Substring(2) drops both marker characters,
                    // so "> Car - 3" becomes "Car - 3".
                    if (strs[0][0] == '>')
                    {
                        Logger.LogNet.Info("Prepared={0}", strs[0]);
                        strs[0] = strs[0].Substring(2);
                    }
                    var strPanelName = strs[0].Trim();
                    // Field index 2 is not read; fields 3 to 7 hold coarseness, serial number,
                    // calibration date, device type and firmware.
                    var strCarMake = strs[1];
                    var strCoarseness = strs[3];
                    var strSerialNO = strs[4];
                    var strLastCalibrated = strs[5];
                    var strDeviceType = strs[6];
                    var strFirmware = strs[7];
                    // The ninth field is optional. When it is missing or empty, the item's
                    // existing MixLogicCode is left unchanged further down.
                    var localNewMixLogicCode = strs.Length >= 9 ? strs[8] : null;

                    Logger.LogNet.Info("Line={0}", n);
                    n++;
                    var newPanelName = strPanelName;
                    // Work items are looked up by panel name alone. Only the first match is used,
                    // and when there is none a new item is created below.
                    var items = mgr.FillSpectroWorkItems(Account.GUID, "", "", newPanelName, "", 0, "", "", "","","");//Ticks
                    caldafen.SpectroWorkItem item = null;
                    if (items.Count > 0)
                    {

                        Logger.LogNet.Info("Found PanelName={0} Status={1}", items[0].PanelName, items[0].Status);
                        item = (caldafen.SpectroWorkItem)items[0];
                    }
                    if (item == null)
                    {
                        Logger.LogNet.Info("New Measurement PanelName={0}", newPanelName);
                        // New items start as "Sample Queued", so the status switch below turns
                        // them into "Sample Measured".
                        item = caldafen.ObjectMap.ActiveMap.SpectroWorkItem;
                        item.Status = "Sample Queued";
                        item.PanelName = newPanelName;
                        item.BrandName = brandName;
                    }
                    else
                    {
                        Logger.LogNet.Info("Update Measurement PanelName={0}", newPanelName);
                    }

                    item.CarMake = strCarMake;
                    item.LastMeasurement.DeviceSerialNumber = strSerialNO;
                    item.LastMeasurement.DeviceType = strDeviceType;
                    item.LastMeasurement.DateLastCalibrated = strLastCalibrated;
                    item.LastMeasurement.FirmwareVersion = strFirmware;

                    Logger.LogNet.Info("PanelName={0}", item.PanelName);
                    Logger.LogNet.Info("BrandName={0}", item.BrandName);
                    Logger.LogNet.Info("Status={0}", item.Status);
                    Logger.LogNet.Info("CarMake={0}", item.CarMake);
                    Logger.LogNet.Info("LastMeasurement.DeviceSerialNumber={0}", item.LastMeasurement.DeviceSerialNumber);
                    Logger.LogNet.Info("LastMeasurement.DeviceType={0}", item.LastMeasurement.DeviceType);
                    Logger.LogNet.Info("LastMeasurement.DateLastCalibrated={0}", item.LastMeasurement.DateLastCalibrated);
                    Logger.LogNet.Info("LastMeasurement.FirmwareVersion={0}", item.LastMeasurement.FirmwareVersion);

                    // Coarseness falls back in two steps. An empty device value takes the item's
                    // stored value, and if that is also empty, "-1" is used. For example, device
                    // "" with stored "3" gives "3" and ReceivedCoarsenessFromDevice false; device
                    // "" with stored "" gives "-1".
                    bool receivedCoarsenessFromDevice = true;
                    if (strCoarseness == String.Empty)
                    {
                        receivedCoarsenessFromDevice = false;
                        strCoarseness = item.Coarseness; //in case the spectro does not provided a coarness vale, keep the current one
                    }
                    if (strCoarseness == String.Empty)
                    {
                        receivedCoarsenessFromDevice = false;
                        strCoarseness = "-1";
                    }
                    item.Coarseness = strCoarseness;
                    Logger.LogNet.Info("ReceivedCoarsenessFromDevice={0}", receivedCoarsenessFromDevice);

                    // The effect type is refreshed from coarseness only when the item is not a
                    // queued sprayout; queued sprayouts keep their previous CoarsenessEffectType.
                    // Convert.ToInt32 needs an integer string here, which the "-1" fallback
                    // guarantees.
                    if ((item.Status != "Sprayout Queued") && (item.Status != "Own Sprayout Queued"))
                    {
                        if (receivedCoarsenessFromDevice)
                        {
                            item.LastMeasurement.CoarsenessEffectType = Convert.ToInt32(strCoarseness);
                            item.Coarseness = strCoarseness;
                        }
                        else
                        {
                            item.LastMeasurement.CoarsenessEffectType = Convert.ToInt32(item.Coarseness);
                        }
                    }

                    Logger.LogNet.Info("Coarseness={0}", item.Coarseness);
                    Logger.LogNet.Info("LastMeasurement.CoarsenessEffectType={0}", item.LastMeasurement.CoarsenessEffectType);

                    if (!string.IsNullOrEmpty(localNewMixLogicCode))
                    {
                        item.MixLogicCode = localNewMixLogicCode;
                    }
                    Logger.LogNet.Info("MixLogicCode={0}", item.MixLogicCode);

                    // Both n++ calls consume the two lines that follow the detail line, leaving n
                    // at the next record's detail line.
                    item.LastMeasurement.RGBColor = lines[n++];
                    item.LastMeasurement.MeasurementInfo = lines[n++];
                    {
                        // The status moves from queued to measured: "Sample Queued" becomes
                        // "Sample Measured", "Own Sprayout Queued" becomes "Own Sprayout
                        // Measured", and every other status, including "Sprayout Queued", becomes
                        // "Sprayout Measured".
                        switch (item.Status)
                        {
                            case "Sample Queued":
                                item.Status = "Sample Measured";
                                break;
                            case "Own Sprayout Queued":
                                item.Status = "Own Sprayout Measured";
                                break;
                            default:
                                item.Status = "Sprayout Measured";
                                break;
                        }
                    }
                    item.MeasuredByUser = User.Login;
                    Logger.LogNet.Info("MeasuredByUser={0}", item.MeasuredByUser);

                    // The item is saved first, so the measurement is stored even if the own-colour
                    // step below does not run.
                    mgr.SaveSpectroWorkItems(Account.GUID,
                                             item,
                                             base.PageState.SessionInformation.GetLocalDateTime.Ticks);

                    // Ich pumpe die Rezeptur nun direkt in die Own Farben, sollte eine Referenz hinterlegt sein.
                    if (item.Status == "Own Sprayout Measured" && item.OwnColorId != string.Empty)
                    {
                        // The transfer goes ahead only when the reference resolves to exactly one
                        // own colour; no match, or more than one, leaves the item as saved.
                        var ownCurrent = mgr.FillOwnColors(item.OwnColorId);
                        if (ownCurrent.Count == 1)
                        {
                            var ownItem = ownCurrent[0];

                            var deviceInputData = Ajax.SaveOwnColorWizardValues.CreateSaveToOwnColorBankStdInText(
                                base.PageState.SessionInformation.AccountGUID,
                                ownItem,
                                item);

                            // The helper runs synchronously and its errors are logged inside
                            // ExecuteProcessClass without being thrown, so the item is still
                            // marked deleted and saved again afterwards.
                            ExecuteProcess("ami.exe", "D SaveOwn", deviceInputData);

                            item.Deleted = true;
                            mgr.SaveSpectroWorkItems(
                                Account.GUID,
                                item,
                                base.PageState.SessionInformation.GetLocalDateTime.Ticks);
                        }
                    }
                }
                else
                {
                    // This warning is logged and the loop exits, so no later lines of the batch
                    // are processed.
                    Logger.LogNet.Warn("Line Items Count={0} (this must be 8)", strs.Length);
                    break;
                }
            }

            //reassing the ListOfSpectroItems
            Logger.LogNet.Info("Rebuild Device List");

            // The output list is rebuilt from stored data rather than from the batch.
            // Sample-queued items come first, with a two-space prefix.
            var itemsSampleQueued = mgr.FillSpectroWorkItems(Account.GUID, "", "", "", "", 0, "", "Sample Queued", "", "", "");//Ticks
            foreach (caldafen.SpectroWorkItem item in itemsSampleQueued)
            {
                _sbText.Append(string.Format("{0}\t{1}\t{2}\t{3}\r\n",
                                             "  " + item.PanelName,
                                             item.CarMake,
                                             item.Coarseness,
                                             item.MixLogicCode));
            }

            // Own-sprayout items are appended to the sprayout list, so both kinds are written
            // together with the "> " prefix that Load strips on the next sync.
            var itemsSprayOutQueued = mgr.FillSpectroWorkItems(Account.GUID, "", "", "", "", 0, "", "Sprayout Queued", "", "", "");//Ticks
            var itemsOwnSprayOutQueued = mgr.FillSpectroWorkItems(Account.GUID, "", "", "", "", 0, "", "Own Sprayout Queued", "", "", "");//Ticks
            foreach (caldafen.SpectroWorkItem item in itemsOwnSprayOutQueued) {
                itemsSprayOutQueued.Add(item);
            }

            foreach (caldafen.SpectroWorkItem item in itemsSprayOutQueued)
            {
                _sbText.Append(string.Format("{0}\t{1}\t{2}\t{3}\r\n",
                                             "> " + item.PanelName,
                                             item.CarMake,
                                             item.Coarseness,
                                             item.MixLogicCode));
            }

            var allItems = caldafen.ObjectMap.ActiveMap.ListSpectroWorkItem;

            int cnt = 1;
            // The target is ten more entries than the list holds now. Each free "Car - N" name
            // adds one entry, so the while loop ends after exactly ten placeholders.
            int minCnt = allItems.Count + 10;

            while (allItems.Count < minCnt)
            {
                var newName = string.Format("Car - {0}", cnt);
                bool foundIt = true;

                // A name counts as taken when any stored item matches it, ignoring case. For
                // example, if "Car - 1" and "Car - 2" exist, 1 and 2 are skipped, 3 to 12 are
                // added, and cnt ends at 13.
                foreach (caldafen.SpectroWorkItem item in mgr.FillSpectroWorkItems(Account.GUID, "", "", newName, "", 0, "", "", "", "", ""))
                {
                    if (String.Compare(item.PanelName, newName, true) == 0)
                    {
                        foundIt = false;
                        break;
                    }
                }
                if (foundIt)
                {
                    // Placeholders get only a brand, a name and coarseness "-1". They are added to
                    // the in-memory list and are not saved here.
                    var addItem = caldafen.ObjectMap.ActiveMap.SpectroWorkItem;
                    addItem.BrandName = brandName;
                    addItem.PanelName = String.Format("Car - {0}", cnt);
                    addItem.Coarseness = "-1";
                    allItems.Add(addItem);
                }
                cnt++;
            }

            foreach (caldafen.SpectroWorkItem item in allItems)
            {
                _sbText.Append(string.Format("{0}\t{1}\t{2}\t{3}\r\n",
                                             "  " + item.PanelName,
                                             item.CarMake,
                                             item.Coarseness,
                                             item.MixLogicCode));
            }

            // cnt is one past the last number tried, and the account is saved with it.
            Account.SpectroProgressiveCounter = cnt;
            mgr.SaveAccounts(Account);
        }

        /// <summary>
        /// The constructor does all of the work, so this call returns only after the child process
        /// has finished writing its output or has been killed.
        /// </summary>
        private static void ExecuteProcess(string filename, string arguments, string textForStdin)
        {
            new ExecuteProcessClass(filename, arguments, textForStdin);
        }

        private class ExecuteProcessClass
        {
            private readonly string _arguments = string.Empty;
            private readonly string _filename = string.Empty;
            private readonly string _textForStdin = string.Empty;

            public ExecuteProcessClass(string filename, string arguments, string textForStdin)
            {
                _filename = filename;
                _arguments = arguments;
                _textForStdin = textForStdin;
                DoIt();
            }

            /// <summary>
            /// Resolves the directory of the running assembly from its CodeBase URI, so the helper
            /// is started from next to the assembly rather than from the working directory.
            /// </summary>
            static string ExeDir
            {
                get
                {
                    var path = new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath;
                    return new FileInfo(path).DirectoryName;
                }
            }


            private void DoIt()
            {
                try
                {
                    // The shell is turned off so that stdin and stdout can be redirected, and no
                    // window is shown.
                    var processStartInfo = new ProcessStartInfo(ExeDir + "\\" + _filename, _arguments)
                                               {
                                                   RedirectStandardError = true,
                                                   RedirectStandardInput = true,
                                                   RedirectStandardOutput = true,
                                                   CreateNoWindow = true,
                                                   UseShellExecute = false
                                               };
                    var process = Process.Start(processStartInfo);
                    if (process == null)
                    {
                        return;
                    }
                    // Input is sent line by line with carriage returns stripped, and WriteLine
                    // adds the line endings.
                    foreach (var line in _textForStdin.Split('\n'))
                    {
                        process.StandardInput.WriteLine(line.Replace("\r", string.Empty));
                    }
                    // Closing stdin signals end of input to the child, and then stdout is read
                    // until the child closes it.
                    process.StandardInput.Close();

                    var sbStandardOutput = new StringBuilder();
                    string s;
                    while ((s = process.StandardOutput.ReadLine()) != null)
                    {
                        sbStandardOutput.Append(s + "\n");
                    }

                    // After stdout has reached end of stream, a process that is still running is
                    // killed.
                    if (!process.HasExited)
                    {
                        process.Kill();
                    }
                }
                catch (Exception ex)
                {
                    // Any failure while starting or talking to the process is only logged, and the
                    // caller carries on.
                    Logger.LogNet.Exception(ex);
                }
            }
        }

        #region IUIPage Members

        /// <summary>
        /// Returns the text built by Load, or an empty document if Load has not filled _sbText.
        /// </summary>
        public XHTML.IDocument Render()
        {
            return new XHTML.TextDocument()
                       {
                           Text = _sbText.ToString()
                       };
        }

        #endregion
    }
}

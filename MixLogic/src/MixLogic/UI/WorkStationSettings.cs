using System;
using AppObject;
using XHTML;
using XHTML.JSControl;
using ApplicationManagement;

namespace MixLogic
{
    /// <summary>
    /// The "Devices" page of the settings dialog (workstationsettings.cli): the settings frame and menu
    /// bar with the spectrophotometer panel of this workstation (MixLogic.Measurement.WorkStationSettings).
    /// Test Connection and OK go through isconnectedcommand.cli (WorkStationSettings.js).
    /// </summary>
    class WorkStationSettings : UI.SettingsBase, IUIPage
    {
        protected caldafen.Workstation WorkStation;
        readonly Measurement.WorkStationSettings _panel = new Measurement.WorkStationSettings();

        protected override void Load()
        {
            base.Load();

            IUserData manager = ManagerFactory.GetManager();
            UniversalObject.WorkstationList workstations = manager.FillWorkStations("", State.SessionInformation.WorkStationGUID);
            if (workstations.Count > 0)
                WorkStation = (caldafen.Workstation)workstations[0];
            manager.AddAllReferences(WorkStation);

            // Shop Preferences / Measurements keeps the model's name in the Description and its key
            // (MB, AM3, AMV) in the Name; with measurements off the Name is empty.
            caldafen.SpectrophotometerType spectro = Account.TypeOfSpectro;
            _panel.SpectroType = spectro.Name;
            _panel.SpectroName = spectro.Name == "" ? "none" : (spectro.Description != "" ? spectro.Description : spectro.Name);
            _panel.SelectedComPort = WorkStation.SpectroSettings.CommunicationsPort;
            // The application server runs on the workstation, so its serial ports are the device's.
            _panel.AvailableComPorts = System.IO.Ports.SerialPort.GetPortNames();
        }

        public IDocument Render()
        {
            var doc = new XHTMLDocument("Settings");

            doc.AddScriptFromResource("WorkStationSettings.js");

            InitSettingsDocument.Init(doc);
            InitSettingsDocument.AddMenuBar(doc, "Devices", User);

            var dvPane = new Div(null);
            doc.AddElement(dvPane);
            dvPane.Style.paddingleft_len("10px");
            dvPane.Style.paddingright_len("10px");
            dvPane.attrID = "DevicesPane";
            dvPane.AddBreak();

            // The panel places its elements absolutely inside this div, down to about 270 px.
            var dvPanel = new Div(dvPane);
            dvPanel.attrID = "dvWorkStationSettings";
            dvPanel.Style.height_len("300px");
            _panel.Layout(doc, dvPanel);

            var dvBottom = new Div(null);
            dvBottom.attrID = "dvBottom";
            dvBottom.Style.paddingright_len("10px");
            dvBottom.Style.textalign_right();
            dvBottom.Style.display_none();
            dvBottom.Style.position_absolute();
            dvBottom.Style.height_len("40px");
            dvBottom.Style.width_pix(300);
            doc.AddElement(dvBottom);

            var group = new ButtonGroup("HOC");
            group.SetButtonText("Help", "OK", "Cancel");
            group.SetButtonAction("", "OKWorkStationSettings();", "CancelWorkStationSettings();");
            doc.InitScripts.Add(group.GetScript("dvBottom"));

            return doc;
        }
    }
}

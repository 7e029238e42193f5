/*
 * Builds a read-only details dialog for one mixing scale of the session's workstation. Load runs
 * LoadInfo, which fills WorkStation and MixingScaleTypes through the data manager. Render then
 * finds the scale named by the pbscale request value among WorkStation.MixingScales and lays out
 * its fields as blocks built by AddInfoDiv. Below the header rows sits a tab control with up to
 * three panes: an EcoMix pane only for scales whose type is "EcoMix", a Scale Details pane in
 * every case, and a Stability Settings pane only when the port is not "Unconnected" and stability
 * data is present. The dialog ends with a single Close button.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppObject;
using XHTML;
using ApplicationManagement;
using UniversalObject;

namespace MixLogic.UI
{
    class ScaleViewDetails : AppPage, IUIPage
    {
        #region Data

        /// <summary>
        /// Set by LoadInfo to the first workstation matching the session's workstation GUID; Render
        /// reads its MixingScales.
        /// </summary>
        protected caldafen.Workstation WorkStation;
        /// <summary>
        /// Filled by LoadInfo, which calls AddAllReferences on every type in it.
        /// </summary>
        protected caldafen.MixingScaleTypeList MixingScaleTypes;

        #endregion Data

        #region Methods

        /// <summary>
        /// Looks the workstation up by the session's WorkStationGUID with an empty first filter and
        /// keeps only the first result. AddAllReferences is called on it so that its scales, and
        /// each scale's ScaleType, can be read in Render.
        /// </summary>
        private void LoadInfo()
        {
            IUserData dataManager = ManagerFactory.GetManager();
            //fill and add workstation
            WorkstationList workstationList = dataManager.FillWorkStations(String.Empty,
                                                                        State.SessionInformation.WorkStationGUID);
            if (workstationList.Count > 0)
                WorkStation = workstationList[0] as caldafen.Workstation;

            dataManager.AddAllReferences(WorkStation);

            MixingScaleTypes = dataManager.FillMixingScaleTypes();
            foreach (caldafen.MixingScaleType type in MixingScaleTypes)
                dataManager.AddAllReferences(type);
        }

        /// <summary>
        /// LoadInfo runs after base.Load, and its data must be in place before Render reads
        /// WorkStation.
        /// </summary>
        protected override void Load()
        {
            base.Load();
            //do any custom page loading methods
            LoadInfo();
        }

        /// <summary>
        /// Builds a fixed-width block with a caption label above a gray-bordered box holding the
        /// value, and returns the outer div so the caller can style it. Callers float every block
        /// of a row except the last, which keeps the following content below the row.
        /// </summary>
        private XHTML.Div AddInfoDiv(XHTML.Div parent, string name, string data, string width)
        {
            //container
            Div Container = new Div(parent);
            Container.Style.width_len(width);
            //Label
            Element elem = new Label(Container, name, true);
            elem.Style.marginleft_len("4px");
            elem.Style.marginright_len("15px");
            Container.AddBreak();
            //Div Container
            Div DataBox = new Div(Container);
            //Data
            XHTML.Label label = new Label(DataBox, data);
            label.Style.marginleft_len("5px");
            DataBox.AddBreak();
            DataBox.Style.border_solid_1px("gray");
            DataBox.Style.marginright_len("15px");
            Container.AddBreak();
            return Container;
        }

        #endregion Methods

        public IDocument Render()
        {
            XHTMLDocument hdoc = new XHTMLDocument("View Details");
            hdoc.AddInternalStyle("label {line-height: 16px;}");;
            InitSettingsDocument.Init(hdoc);
            Div dvBody = new Div(null);
            dvBody.Style.paddingleft_len("10px");
            dvBody.Style.paddingright_len("10px");
            dvBody.attrID = "WorkPane";
            hdoc.AddElement(dvBody);
            dvBody.AddBreak();

            //variables
            caldafen.MixingScale mixingScale = caldafen.ObjectMap.ActiveMap.MixingScale;
            // The default is the map's MixingScale, which is used when pbscale matches no scale of
            // the workstation. If several scales share that GUID, the loop keeps the last one.
            string pbscale = this["pbscale"];

            //get mixing scale
            foreach (caldafen.MixingScale scale in WorkStation.MixingScales)
                if (pbscale == scale.GUID)
                    mixingScale = scale;

            Div parent = new Div(dvBody);
            AddInfoDiv(parent, "Scale Type", mixingScale.ScaleType.TypeOfScale, "150px").Style.float_left();
            AddInfoDiv(parent, "Scale Location", mixingScale.Location, "150px").Style.float_left();
            AddInfoDiv(parent, "Port", mixingScale.CommunicationsPort, "150px");
            dvBody.AddBreak();

            // Tab pane
            XHTML.Div TabDiv = new XHTML.Div(dvBody);
            TabDiv.attrID = "TabDiv";
            TabDiv.Style.SetProperty("border-bottom", "solid 1px #919B9C");
            TabDiv.Style.paddingtop_len("1px");
            TabDiv.Style.height_len("23px");

            //script pane
            XHTML.Div TabDivPane = new XHTML.Div(dvBody);
            TabDivPane.Style.paddingleft_len("10px");
            TabDivPane.Style.paddingright_len("10px");
            TabDivPane.attrClass = "TabWorkArea";
            TabDivPane.Style.height_len("280px");
            XHTML.JSControl.Tab ViewTab = new XHTML.JSControl.Tab("ViewTab");
            List<string> TabPaneNames = new List<string>();

            // This is an exact, case-sensitive comparison with "EcoMix". The EcoMix pane is
            // registered before the others, so it becomes the first tab.
            if (mixingScale.ScaleType.TypeOfScale == "EcoMix")
            {
                XHTML.Div EcoMixDetailsPane = new XHTML.Div(TabDivPane);
                EcoMixDetailsPane.attrID = "EcoMixDetailsPane";
                EcoMixDetailsPane.Style.display_none();
                // AddPane order and TabPaneNames order must stay aligned, because SetTabText
                // receives all the names as one array, in the same order as the panes.
                ViewTab.AddPane("EcoMixDetailsPane");
                TabPaneNames.Add("EcoMix Details");
                EcoMixDetailsPane.AddBreak();
                EcoMixDetailsPane.AddBreak();

                AddInfoDiv(EcoMixDetailsPane, "EcoMix Model", mixingScale.EcoMixModel, "150px");
                EcoMixDetailsPane.AddBreak();

                Element vLineDivider = new Div(EcoMixDetailsPane);
                vLineDivider.Style.backgroundImage_URL("images/midline.png");
                vLineDivider.Style.SetProperty("display", "inline-block");
                EcoMixDetailsPane.AddBreak();

                parent = new Div(EcoMixDetailsPane);
                AddInfoDiv(parent, "Serial number", mixingScale.SerialNumber, "150px").Style.float_left();
                AddInfoDiv(parent, "Firmware Revision", mixingScale.FirmwareRevision, "150px").Style.float_left();
                AddInfoDiv(parent, "Last Updated", mixingScale.LastUpdated, "150px");
                EcoMixDetailsPane.AddBreak();
                EcoMixDetailsPane.AddBreak();
            }

            //Scale Specification pane
            Element ScaleDetailsPane = new Div(TabDivPane);
            ScaleDetailsPane.attrID = "ScaleDetailsPane";
            ScaleDetailsPane.Style.display_none();
            ViewTab.AddPane("ScaleDetailsPane");
            TabPaneNames.Add("Scale Details");
            ScaleDetailsPane.AddBreak();
            ScaleDetailsPane.AddBreak();

            parent = new Div(ScaleDetailsPane);
            AddInfoDiv(parent, "Scale Brand", mixingScale.ScaleType.Brand, "150px").Style.float_left();
            AddInfoDiv(parent, "Scale Model", mixingScale.ScaleType.Model, "150px");
            ScaleDetailsPane.AddBreak();

            Element verticalLine = new Div(ScaleDetailsPane);
            verticalLine.Style.backgroundImage_URL("images/midline.png");
            verticalLine.Style.SetProperty("display", "inline-block");
            ScaleDetailsPane.AddBreak();

            parent = new Div(ScaleDetailsPane);
            // Stored values are scaled for display: a Capacity of 5000 shows as "5 kg", and a
            // Precision of 50 shows as "0.5 g".
            AddInfoDiv(parent, "Scale Capacity", (mixingScale.Capacity / 1000.0).ToString() + " kg", "150px").Style.float_left();
            AddInfoDiv(parent, "Precision", (mixingScale.Precision / 100.0).ToString() + " g", "150px");
            ScaleDetailsPane.AddBreak();

            Element verticalLine2 = new Div(ScaleDetailsPane);
            verticalLine2.Style.backgroundImage_URL("images/midline.png");
            verticalLine2.Style.SetProperty("display", "inline-block");
            ScaleDetailsPane.AddBreak();

            parent = new Div(ScaleDetailsPane);
            AddInfoDiv(parent, "Serial number", mixingScale.SerialNumber, "150px").Style.float_left();
            AddInfoDiv(parent, "Firmware Revision", mixingScale.FirmwareRevision, "150px").Style.float_left();
            AddInfoDiv(parent, "Last Updated", mixingScale.LastUpdated, "150px");
            ScaleDetailsPane.AddBreak();
            ScaleDetailsPane.AddBreak();

            //Stability Settings pane
            if (mixingScale.Stability != "" || mixingScale.ResponseTime >= 0)
                if (mixingScale.CommunicationsPort != "Unconnected")
                {
                    // This pane exists only when the port is not "Unconnected" and either
                    // Stability is non-empty or ResponseTime is zero or more. A scale with an
                    // empty Stability and a negative ResponseTime gets no stability tab.
                    Element StabilitySettingsPane = new Div(TabDivPane);
                    StabilitySettingsPane.attrID = "StabilitySettingsPane";
                    StabilitySettingsPane.Style.display_none();
                    ViewTab.AddPane("StabilitySettingsPane");
                    TabPaneNames.Add("Stability Settings");
                    StabilitySettingsPane.AddBreak();
                    StabilitySettingsPane.AddBreak();

                    // The pushed context must be popped after both rows, since the Stability value
                    // and the "seconds" text are both cast through Translation.trx inside it.
                    Translator.PushTranslationContext(new Translation.TranslationContext("UI.SCALEWIZARD.ALL"));

                    parent = new Div(StabilitySettingsPane);
                    AddInfoDiv(parent, "Stability of Environment", (string)(Translation.trx)mixingScale.Stability, "150px").Style.float_left();
                    // ResponseTime is held in hundredths of a second: 150 shows as "1.5" followed
                    // by the cast "seconds" text.
                    AddInfoDiv(parent, "Response Time", (mixingScale.ResponseTime / 100.0).ToString() + " " + (string)(Translation.trx)"seconds", "150px");
                    Translator.PopTranslationContext();

                    StabilitySettingsPane.AddBreak();
                    StabilitySettingsPane.AddBreak();
                }

            // Tab names are set only after every conditional pane has been registered, and the tab
            // script is bound to TabDiv's ID.
            ViewTab.SetTabText(TabPaneNames.ToArray());
            hdoc.InitScripts.Add(ViewTab.GetScript(TabDiv.ID));

            //Buttons
            XHTML.Div ActionDiv = new XHTML.Div(dvBody);
            ActionDiv.Style.textalign_right();
            ActionDiv.attrID = "ScaleViewActionButtons";

            XHTML.JSControl.ButtonGroup ViewScaleButtons = new XHTML.JSControl.ButtonGroup("Action");
            // Button texts and actions are parallel arrays matched by index.
            ViewScaleButtons.SetButtonText(new String[] { "Close" });
            ViewScaleButtons.SetButtonAction(new String[] { "CloseDialog();" });
            hdoc.InitScripts.Add(ViewScaleButtons.GetScript(ActionDiv.ID));

            dvBody.AddBreak();
            dvBody.AddBreak();

            return hdoc;
        }
    }
}

/*
 * Serves the add or edit mixing-scale wizard for the session's workstation, covering both the page
 * and its postback. Load and PostBack each call LoadInfo to fill WorkStation and MixingScaleTypes.
 * Render builds a form with three hidden views (scale type and location, scale settings, stability
 * settings) and a button row. It then emits init scripts that build a client-side MixScalesList
 * with one entry per scale type, attaching the edited scale's stored values to its type's entry.
 * On submit, PostBack finds the edited scale through the hidden lblUserGuid field, or starts from
 * the map's MixingScale, copies the posted fields into it, adds it if it is new, saves the
 * workstation and redirects to closedialog.cli.
 */
using System;
using System.Linq;
using AppObject;
using XHTML;
using ApplicationManagement;
using UniversalObject;

namespace MixLogic.UI
{
    class ScaleWizard : AppPage, IUIPage
    {
        #region Data
        
        /// <summary>
        /// The first workstation matching the session's GUID. PostBack edits and saves it, and
        /// Render lists its scales.
        /// </summary>
        protected caldafen.Workstation WorkStation;
        /// <summary>
        /// The scale types offered by the wizard. Render turns each one into a client MixScale
        /// entry, and PostBack matches lblGuid against them.
        /// </summary>
        protected caldafen.MixingScaleTypeList MixingScaleTypes;

        #endregion Data

        #region Methods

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
            bool filled = false;
            // Iterating a ToArray snapshot lets the list be cleared and refilled inside the loop.
            // On the first type the list is emptied, then every type is added back in snapshot
            // order, so the list ends with the same types in the same order, each with its
            // references added. An empty result leaves the list as it was filled.
            foreach (caldafen.MixingScaleType type in MixingScaleTypes.ToArray())
            {
                if (!filled)
                {
                    MixingScaleTypes.Clear();
                    filled = true;
                }
                MixingScaleTypes.Add(type);
                dataManager.AddAllReferences(type);
            }
        }

        protected override void Load()
        {
            base.Load();
            //do any custom page loading methods
            LoadInfo();
        }

        /// <summary>
        /// LoadInfo runs here as well, after base.PostBack, because the edit below needs
        /// WorkStation and MixingScaleTypes.
        /// </summary>
        protected override void PostBack()
        {
            base.PostBack();
            //do any custom page loading methods
            LoadInfo();

            bool scaleExists = false;
            // Starts from the map's MixingScale. If a workstation scale's GUID equals lblUserGuid
            // (the pbscale value Render wrote into the form), that scale is edited in place and
            // scaleExists marks it as already stored. A value that matches no scale, for example
            // "new", causes the scale to be appended before saving.
            caldafen.MixingScale mixScale = caldafen.ObjectMap.ActiveMap.MixingScale;
            //match mixing scale
            foreach (caldafen.MixingScale scale in WorkStation.MixingScales)
                if( scale.GUID == this["lblUserGuid"] )
                {
                    scaleExists = true;
                    mixScale = scale;
                }

            //find match
            foreach (caldafen.MixingScaleType type in MixingScaleTypes)
                if (type.GUID == this["lblGuid"])
                    mixScale.ScaleType.Clone(type);

            // Posted names match the controls Render creates: LocationName; the ConnectionPort,
            // Capacity, Precision, ScaleResponseTime and StabilityofEnvironment selects; and the
            // hidden EcoMixModel, SerialNumber, FirmwareRevision and LastUpdated fields. Before
            // these assignments, the scale type whose GUID equals lblGuid is cloned into
            // ScaleType; if none matches, ScaleType keeps its previous values.
            mixScale.Location = this["LocationName"];
            mixScale.CommunicationsPort = this["ConnectionPort"];
            // These numbers are stored in the units the details view divides for display: grams
            // for Capacity, hundredths of a gram for Precision and hundredths of a second for
            // ResponseTime.
            mixScale.Capacity = Conversion.Convert.ToInt32(this["Capacity"]);
            mixScale.Precision = Conversion.Convert.ToInt32(this["Precision"]);
            mixScale.ResponseTime = Conversion.Convert.ToInt32(this["ScaleResponseTime"]);
            mixScale.Stability = this["StabilityofEnvironment"];
            mixScale.EcoMixModel = this["EcoMixModel"];
            mixScale.SerialNumber = this["SerialNumber"];
            mixScale.FirmwareRevision = this["FirmwareRevision"];
            mixScale.LastUpdated = this["LastUpdated"];

            if (!scaleExists)
                WorkStation.MixingScales.Add( mixScale );
            
            // The whole workstation, including the new or edited scale, is saved in one call
            // before the redirect.
            ManagerFactory.GetManager().SaveWorkStations(WorkStation);
            SetRedirectPage("closedialog.cli");
        }

        #endregion Methods

        #region IUIPage Members

        /// <summary>
        /// The pbscale request value has three roles. It sets the title (exactly "new" gives Add,
        /// anything else gives Edit), it is written into lblUserGuid so PostBack can find the
        /// scale, and it picks which scale's stored values go into the client script.
        /// </summary>
        public IDocument Render()
        {
            string pbscale = this["pbscale"];
            string title = "Settings > Edit Mixing Scale";
            if (pbscale == "new") title = "Settings > Add Mixing Scale";
            XHTMLDocument hdoc = new XHTMLDocument(title);
            hdoc.AddInternalStyle("label {line-height: 16px;}");;
            InitSettingsDocument.Init(hdoc);
            Div dvBody = new Div(null);
            dvBody.Style.paddingleft_len("10px");
            dvBody.Style.paddingright_len("10px");
            dvBody.attrID = "WorkPane";
            hdoc.AddElement(dvBody);
            dvBody.AddBreak();

            //form
            Form form = new Form(dvBody, "ScaleWizard", "pb_ScaleWizard.cli");
            // The form's own submit event returns false, so posting to pb_ScaleWizard.cli is left
            // to script.
            form.evtOnSubmit = "return false;";
            form.Style.SetProperty("padding", "0px");
            form.Style.SetProperty("margin", "0px");

            //hidden variables
            form.AddHiddenElement("lblUserGuid", pbscale);
            // These fields start empty and PostBack reads them back exactly as posted. An empty
            // lblGuid matches only a scale type whose GUID is also empty.
            form.AddHiddenElement("lblGuid", "");
            form.AddHiddenElement("EcoMixModel", "");
            form.AddHiddenElement("SerialNumber", "");
            form.AddHiddenElement("FirmwareRevision", "");
            form.AddHiddenElement("LastUpdated", "");

            // From here on, dvBody points at a div inside the form, so the three views and the
            // button row below are posted with it. The outer WorkPane div holds the form.
            dvBody = new Div(form);

            //views
            Element divView1 = new Div(dvBody);
            // All three views start hidden. The closing init script sets CurrentView to 1 and
            // calls Navigate(0).
            divView1.attrID = "view1";
            divView1.Style.height_len("350px");
            divView1.Style.display_none();
            Div divView2 = new Div( dvBody );
            divView2.attrID = "view2";
            divView2.Style.height_len("350px");
            divView2.Style.display_none();
            Div divView3 = new Div( dvBody );
            divView3.attrID = "view3";
            divView3.Style.height_len("350px");
            divView3.Style.display_none();

            // View 1
            divView1.AddBreak();
            divView1.AddBreak();
            Label lblview1Instruc1 = new Label(divView1, "Select Scale Type");
            lblview1Instruc1.Style.fontsize_x_large();
            divView1.AddBreak();
            divView1.AddBreak();
            Label lblview1Instruc2 = new Label(divView1, "Select the type of scale and the location where the scale will be placed.");
            divView1.AddBreak();
            divView1.AddBreak();
            divView1.AddBreak();

            Div view1FillContainer = new Div(divView1);

            Element view1LeftHalf = new Div(view1FillContainer);
            view1LeftHalf.Style.width_len("150px");
            view1LeftHalf.Style.float_left();
            Label ddLabel = new Label(view1LeftHalf, "Scale Type");
            ddLabel.Style.marginleft_len("4px");
            view1LeftHalf.AddBreak();
            // This select and the others on the page are created with no options on the server
            // side. The init script that follows the scale list calls FillddScaleType.
            XHTML.Select ScaleType = new Select(view1LeftHalf, "ScaleType");
            ScaleType.Style.width_pct(90);

            Element view1RightHalf = new Div(view1FillContainer);
            view1RightHalf.Style.width_len("350px");
            Label LocationLabel = new Label(view1RightHalf, "Location Name");
            LocationLabel.Style.marginleft_len("4px");
            view1RightHalf.AddBreak();
            XHTML.TextInput LocationName = new TextInput(view1RightHalf, "LocationName");
            LocationName.Style.width_pct(90);
            
            divView1.AddBreak();

            Div view3FillContainer = new Div(divView1);

            Element view3LeftHalf = new Div(view3FillContainer);
            view3LeftHalf.Style.width_len("150px");
            view3LeftHalf.Style.float_left();
            Element view3RightHalf = new Div(view3FillContainer);
            // Starts hidden under the ID NetworkInformationPane and sits inside view 1, despite
            // its view3 variable names.
            view3RightHalf.attrID = "NetworkInformationPane";
            view3RightHalf.Style.display_none();
            view3RightHalf.Style.width_len("350px");
            Label HostNameLabel = new Label(view3RightHalf, "Host Name/IP Address");
            HostNameLabel.Style.marginleft_len("4px");
            view3RightHalf.AddBreak();
            XHTML.TextInput HostNameAddress = new TextInput(view3RightHalf, "HostNameAddress");
            HostNameAddress.Style.width_pct(90);

            divView1.AddBreak();
            divView1.AddBreak();

            // View 2
            divView2.AddBreak();
            divView2.AddBreak();
            Element SettingsHeader = new Label(divView2, "Specify Scale Settings");
            // Both labels get fixed IDs, and the instructions start empty. Each MixScale in the
            // client list carries SettingsHeader and SettingsInstructions strings of the same
            // names.
            SettingsHeader.attrID = "SettingsHeader";
            SettingsHeader.Style.fontsize_x_large();
            divView2.AddBreak();
            divView2.AddBreak();
            Element SettingsInstructions = new Label(divView2, "");
            SettingsInstructions.attrID = "SettingsInstructions";
            divView2.AddBreak();
            divView2.AddBreak();
            divView2.AddBreak();

            Label PortListLabel = new Label(divView2, "Connection Port");
            PortListLabel.Style.marginleft_len("4px");
            divView2.AddBreak();

            Div FillContainer1 = new Div(divView2);

            Div FillContainer1LeftHalf = new Div(FillContainer1);
            FillContainer1LeftHalf.Style.width_len("150px");
            FillContainer1LeftHalf.Style.float_left();

            // This value is stored as CommunicationsPort. The details view shows no stability tab
            // while it is "Unconnected".
            XHTML.Select ConnectionPort = new Select(FillContainer1LeftHalf, "ConnectionPort");
            ConnectionPort.Style.width_pct(90);

            Div FillContainer3 = new Div(FillContainer1);
            FillContainer3.Style.width_len("150px");

            divView2.AddBreak();

            Element verticalLine = new Div(divView2);
            verticalLine.Style.backgroundImage_URL("images/midline.png");
            verticalLine.Style.SetProperty("display", "inline-block");

            divView2.AddBreak();

            Div FillContainer2 = new Div(divView2);

                Element FillContainer2LeftHalf = new Div(FillContainer2);
                FillContainer2LeftHalf.Style.width_len("150px");
                FillContainer2LeftHalf.Style.float_left();

                Label Brand = new Label(FillContainer2LeftHalf, "Scale Brand");
                Brand.Style.marginleft_len("4px");
                FillContainer2LeftHalf.AddBreak();
                XHTML.Select ScaleBrand = new Select(FillContainer2LeftHalf, "ScaleBrand");
                ScaleBrand.Style.width_pct(90);

                Element FillContainer2RightHalf = new Div(FillContainer2);
                FillContainer2RightHalf.Style.width_len("150px");

                Label Model = new Label(FillContainer2RightHalf, "Scale Model");
                Model.Style.marginleft_len("4px");
                FillContainer2RightHalf.AddBreak();
                XHTML.Select ScaleModel = new Select(FillContainer2RightHalf, "ScaleModel");
                ScaleModel.Style.width_pct(90);

            divView2.AddBreak();
            divView2.AddBreak();

                Div FillContainer3v = new Div(divView2);

                    Element CapacityContainerLeft = new Div(FillContainer3v);
                    CapacityContainerLeft.Style.width_len("150px");
                    CapacityContainerLeft.Style.float_left();

                    Label CapacityLabel = new Label(CapacityContainerLeft, "Capacity");
                    CapacityLabel.Style.marginleft_len("4px");
                    CapacityContainerLeft.AddBreak();
                    // PostBack converts the posted Capacity and Precision with
                    // Conversion.Convert.ToInt32 and stores the results as given.
                    XHTML.Select Capacity = new Select(CapacityContainerLeft, "Capacity");
                    Capacity.Style.width_pct(90);

                    Element CapacityContainerRight = new Div(FillContainer3v);
                    CapacityContainerRight.Style.width_len("150px");

                    Label PrecisionLabel = new Label(CapacityContainerRight, "Precision");
                    PrecisionLabel.Style.marginleft_len("4px");
                    CapacityContainerRight.AddBreak();
                    XHTML.Select Precision = new Select(CapacityContainerRight, "Precision");
                    Precision.Style.width_pct(90);

            divView2.AddBreak();
            divView2.AddBreak();

            // View 3
            divView3.AddBreak();
            divView3.AddBreak();
            Element SettingsHeader2 = new Label(divView3, "Specify Stability Settings");
            SettingsHeader2.attrID = "StabilityHeader";
            SettingsHeader2.Style.fontsize_x_large();
            divView3.AddBreak();
            divView3.AddBreak();
            Label Description3 = new Label(divView3, "Enter the settings that will set the responsiveness level of the scale.");
            divView3.AddBreak();
            divView3.AddBreak();
            divView3.AddBreak();

            Element view3container = new Div(divView3);
            view3container.Style.width_len("150px");
                    Label ScaleResponseTimeLabel = new Label(view3container, "Scale Response Time");
                    ScaleResponseTimeLabel.Style.marginleft_len("4px");
                    view3container.AddBreak();
            // Posted as ScaleResponseTime and stored in hundredths of a second.
            XHTML.Select ScaleResponseTime = new Select(view3container, "ScaleResponseTime");
            ScaleResponseTime.Style.width_pct(90);
            view3container.AddBreak();
            
            divView3.AddBreak();
            divView3.AddBreak();

            Element view3container2 = new Div(divView3);
            view3container2.Style.width_len("150px");
                    Label StabilityofEnvironmentLabel = new Label(view3container2, "Stability of Environment");
                    StabilityofEnvironmentLabel.Style.marginleft_len("4px");
                    view3container2.AddBreak();
            // Posted as StabilityofEnvironment and stored as the scale's Stability text.
            XHTML.Select StabilityofEnvironment = new Select(view3container2, "StabilityofEnvironment");
            StabilityofEnvironment.Style.width_pct(90);
            view3container2.AddBreak();
            
            divView3.AddBreak();
            divView3.AddBreak();

            //Buttons
            XHTML.Div ActionDiv = new XHTML.Div(dvBody);
            ActionDiv.Style.textalign_right();
            ActionDiv.attrID = "ScaleWizardActionButtons";

            XHTML.JSControl.ButtonGroup SelectionButtons = new XHTML.JSControl.ButtonGroup("Action");
            // Texts and actions are matched by index: Back calls Navigate(-1) and Next calls
            // Navigate(1).
            SelectionButtons.SetButtonText(new String[] { "Help", "Cancel", "Back", "Next", "Finish" });
            SelectionButtons.SetButtonAction(new String[] { "HelpScaleWizard();", "CancelScaleWizard();",
                                                         "Navigate(-1);", "Navigate(1);", "FinishScaleWizard();" });
            hdoc.InitScripts.Add(SelectionButtons.GetScript(ActionDiv.ID));

            dvBody.AddBreak();
            dvBody.AddBreak();

            Script ScaleRefresher = new Script(null);
            ScaleRefresher.Append("function MixScale(type)");
            ScaleRefresher.Append("{");
            ScaleRefresher.Append("    //Global Data");
            ScaleRefresher.Append("    this.TypeOfScale = type;");
            ScaleRefresher.Append("    this.Guid = null;");
            ScaleRefresher.Append("    this.Brand = null;");
            ScaleRefresher.Append("    this.Model = null;");
            ScaleRefresher.Append("    this.Capacity = new Array();");
            ScaleRefresher.Append("    this.Precision = new Array();");
            ScaleRefresher.Append("    this.ResponseTime = new Array();");
            ScaleRefresher.Append("    this.Stability = new Array();");
            ScaleRefresher.Append("    this.SettingsHeader = null;");
            ScaleRefresher.Append("    this.SettingsInstructions = null;");
            ScaleRefresher.Append("    ");
            ScaleRefresher.Append("    //User Data");
            ScaleRefresher.Append("    this.isSelected = false;");
            ScaleRefresher.Append("    this.Location = null;");
            ScaleRefresher.Append("    this.CommunicationsPort = null;");
            ScaleRefresher.Append("    this.EcoMixModel = null;");
            ScaleRefresher.Append("    this.SerialNumber = null;");
            ScaleRefresher.Append("    this.FirmwareRevision = null;");
            ScaleRefresher.Append("    this.LastUpdated = null;");
            ScaleRefresher.Append("    this.CurrentCapacity = null;");
            ScaleRefresher.Append("    this.CurrentPrecision = null;");
            ScaleRefresher.Append("    this.CurrentResponseTime = null;");
            ScaleRefresher.Append("    this.CurrentStability = null;");
            ScaleRefresher.Append("}");

            ScaleRefresher = new Script(null);

            //create javascript array found in the Mixing Scale table
            ScaleRefresher.Append("MixScalesList = new Array();");
            //store all mixing scales in a global array
            foreach (caldafen.MixingScaleType msType in MixingScaleTypes)
            {
                // Type fields go into single-quoted JS literals, so their text is JString escaped
                // first.
                ScaleRefresher.Append("var ms = new MixScale('" + (string)(js.JString)msType.TypeOfScale + "');");
                ScaleRefresher.Append("ms.Guid = '" + (string)(js.JString)msType.GUID + "';");
                ScaleRefresher.Append("ms.Brand = '" + (string)(js.JString)msType.Brand + "';");
                ScaleRefresher.Append("ms.Model = '" + (string)(js.JString)msType.Model + "';");
                // List entries are pushed as quoted strings in list order. Numeric values are not
                // escaped, only converted with their default ToString.
                foreach (double capacity in msType.Capacity)
                    ScaleRefresher.Append("ms.Capacity.push('" + capacity + "');");
                foreach (int precision in msType.Precision)
                    ScaleRefresher.Append("ms.Precision.push('" + precision + "');");
                // Response times are pushed the same way as capacities. Each stability entry then
                // becomes one string: the Translation.trx text and the raw value, both escaped and
                // joined by a tab character. For example, a raw value S gives 'T<tab>S', where T
                // is the cast text.
                foreach (double rTime in msType.ResponseTime)
                    ScaleRefresher.Append("ms.ResponseTime.push('" + rTime + "');");
                foreach (String stab in msType.Stability)
                    ScaleRefresher.Append("ms.Stability.push('" + (string)(js.JString)((Translation.trx)stab).ToString() + "\t" + (string)(js.JString)stab + "');");
                ScaleRefresher.Append("ms.SettingsHeader = '" + (string)(js.JString)msType.SettingsHeader + "';");
                ScaleRefresher.Append("ms.SettingsInstructions = '" + (string)(js.JString)msType.SettingsInstructions + "';");
                // Each workstation scale whose type GUID matches this type is checked. Only the
                // one whose GUID equals pbscale writes its stored values into ms, with Capacity,
                // Precision and ResponseTime as raw integers (for example 5000, not 5). Any other
                // matching scale emits a line that leaves isSelected true if it is already true,
                // and false otherwise.
                foreach (caldafen.MixingScale mixScale in WorkStation.MixingScales)
                    if (mixScale.ScaleType.GUID == msType.GUID)
                    {
                        //select the user's options
                        if (pbscale == mixScale.GUID)
                        {
                        ScaleRefresher.Append("ms.isSelected = true;");
                        ScaleRefresher.Append("ms.UserGuid = '" + (string)(js.JString)mixScale.GUID + "';");
                        ScaleRefresher.Append("ms.Location = '" + (string)(js.JString)mixScale.Location + "';");
                        ScaleRefresher.Append("ms.CommunicationsPort = '" + (string)(js.JString)mixScale.CommunicationsPort + "';");
                        ScaleRefresher.Append("ms.EcoMixModel = '" + (string)(js.JString)mixScale.EcoMixModel + "';");
                        ScaleRefresher.Append("ms.SerialNumber = '" + (string)(js.JString)mixScale.SerialNumber + "';");
                        ScaleRefresher.Append("ms.FirmwareRevision = '" + (string)(js.JString)mixScale.FirmwareRevision + "';");
                        ScaleRefresher.Append("ms.LastUpdated = '" + (string)(js.JString)mixScale.LastUpdated + "';");
                        ScaleRefresher.Append("ms.CurrentCapacity = '" + mixScale.Capacity + "';");
                        ScaleRefresher.Append("ms.CurrentPrecision = '" + mixScale.Precision + "';");
                        ScaleRefresher.Append("ms.CurrentResponseTime = '" + mixScale.ResponseTime + "';");
                        ScaleRefresher.Append("ms.CurrentStability = '" + (string)(js.JString)mixScale.Stability + "';");
                        }
                        else
                            ScaleRefresher.Append("ms.isSelected = (ms.isSelected === true);");
                    }

                // Every type is pushed, selected or not, so MixScalesList holds one entry per
                // type, in MixingScaleTypes order.
                ScaleRefresher.Append("MixScalesList.push(ms);");

            }

            // The list script is added before the script below, which calls Navigate and
            // FillddScaleType.
            hdoc.InitScripts.Add(ScaleRefresher);
            ScaleRefresher = new Script(null);
            ScaleRefresher.Append("CurrentView = 1;");
            ScaleRefresher.Append("Navigate(0);");
            // The pctaken and usedports request values are passed to the client as escaped
            // strings.
            ScaleRefresher.Append("PCTaken = '" + (string)(js.JString)this["pctaken"] + "';");
            ScaleRefresher.Append("UsedPortList = '" + (string)(js.JString)this["usedports"] + "';");
            ScaleRefresher.Append("FillddScaleType();");
            hdoc.InitScripts.Add(ScaleRefresher);

            return hdoc;
        }

        #endregion
    }
}

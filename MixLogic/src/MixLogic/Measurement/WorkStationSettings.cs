/*
 * Builds the absolutely positioned controls of a workstation's spectrophotometer settings panel
 * and adds them to a parent element. Callers set the public fields (spectro name and type,
 * available and selected COM ports) before Layout runs. Layout builds the controls through
 * InitComponents on its first call only, so changes to those fields after that are not picked up.
 * SpectroName chooses which rows are shown: the COM port and instrument-manager rows, the help
 * texts, the message box and where the test-connection button sits. The spectro type is also
 * written into a script as a client-side variable.
 */
using System;
using XHTML;

namespace MixLogic.Measurement
{
    class WorkStationSettings
    {
        public string SelectedComPort = "";
        public string SpectroName = "";
        /// <summary>
        /// Each entry becomes one option of the COM port select, with the same value and text.
        /// </summary>
        public string[] AvailableComPorts = new string[] { };
        public string SpectroType = "";

        /// <summary>
        /// Set at the end of InitComponents. Layout checks it so the controls are built only once.
        /// </summary>
        protected bool ComponentsInitiated = false;
        protected HR HrSpectroPhotometer;
        protected TextInput TxtSpectroName;
        protected Label LblSpectroPhotometer;
        protected Label LblText1;
        protected Label LblText2;
        protected Label LblText3;
        protected Label LblText4;
        protected TextInput TxtMessage;
        protected HR HrComPort;
        protected Label LblComPort;
        protected Select SelComPort;
        protected HR HrInstrumentManager;
        protected Label LblInstrumentManager;
        protected Select SelUseInstrumentManager;
        protected Button BtnTestConnection;

        protected Script SpectroTypeScript;

        /// <summary>
        /// Places an element at pixel coordinates relative to the nearest positioned ancestor;
        /// Layout makes the parent that ancestor.
        /// </summary>
        protected void Position(Element e, int x, int y, int width)
        {
            e.Style.display_block();
            e.Style.position_absolute();
            e.Style.left_len(x.ToString() + "px");
            e.Style.top_len(y.ToString() + "px");
            e.Style.width_len(width.ToString() + "px");
        }

        /// <summary>
        /// Same as the full overload with translate set to true.
        /// </summary>
        protected Label CreateLabel(string text, bool bold, int x, int y, int width, bool noWrap)
        {
            return CreateLabel(text, true, bold, x, y, width, noWrap);
        }

        /// <summary>
        /// The label clips overflow and shows an ellipsis, and noWrap keeps the text on one line so
        /// the ellipsis can appear. Position sets the width again to the same value.
        /// </summary>
        protected Label CreateLabel(string text, bool translate, bool bold, int x, int y, int width, bool noWrap)
        {
            Label result = new Label(null, text, translate);
            if (bold) result.Style.fontweight_bold();

            result.Style.width_len(width.ToString() + "px");

            result.Style.display_block();
            result.Style.overflow_hidden();
            if (noWrap) result.Style.whitespace_nowrap();
            result.Style.textoverflow_ellipsis();
            Position(result, x, y, width);

            return result;
        }

        public virtual void InitComponents()
        {
            // Three horizontal rules start at 115px, at the same left offset as the section
            // headings, with tops at 18, 92 and 158px, just below each heading's top.
            HrSpectroPhotometer = new HR(null);
            HrSpectroPhotometer.Style.display_block();
            HrSpectroPhotometer.Style.position_absolute();
            HrSpectroPhotometer.Style.left_len("115px");
            HrSpectroPhotometer.Style.top_len("18px");
            HrSpectroPhotometer.Style.width_len("530px");

            HrComPort = new HR(null);
            HrComPort.Style.display_block();
            HrComPort.Style.position_absolute();
            HrComPort.Style.left_len("115px");
            HrComPort.Style.top_len("92px");
            HrComPort.Style.width_len("530px");

            HrInstrumentManager = new HR(null);
            HrInstrumentManager.Style.display_block();
            HrInstrumentManager.Style.position_absolute();
            HrInstrumentManager.Style.left_len("115px");
            HrInstrumentManager.Style.top_len("158px");
            HrInstrumentManager.Style.width_len("530px");

            SpectroTypeScript = new Script(null);
            // The spectro type is written into the page as the script variable SpectroType.
            SpectroTypeScript.Append("var SpectroType = '{0}';", SpectroType);

            // This read-only, borderless input uses the page background colour and bold dark-blue
            // text, so the spectro name reads like a label but is still sent with the form as
            // "SpectroName".
            TxtSpectroName = new TextInput(null, "SpectroName");
            TxtSpectroName.Value = (string)(Translation.trx)SpectroName;
            TxtSpectroName.ReadOnly = true;

            // Set up to fit into the Label at the same position.
            TxtSpectroName.Style.display_block();
            TxtSpectroName.Style.position_absolute();
            TxtSpectroName.Style.color_rgb("DarkBlue");
            TxtSpectroName.Style.fontweight_bold();
            TxtSpectroName.Style.borderStyle_solid();
            TxtSpectroName.Style.borderWidth_len("0px");
            TxtSpectroName.Style.backgroundColor_rgb(MixLogicConfiguration.BackgroundColor ?? "");
            TxtSpectroName.Style.top_len("13px");
            TxtSpectroName.Style.left_len("0px");
            TxtSpectroName.Style.width_len("120px");

            // Headings sit over the rules with the page background and right padding. With auto
            // width, the rule is hidden behind the text and shows only to the right of it.
            LblSpectroPhotometer = CreateLabel("Spectrophotometer", true, 115, 13, 130, true);
            LblSpectroPhotometer.Style.paddingright_len("10px");
            LblSpectroPhotometer.Style.width_auto();
            LblSpectroPhotometer.Style.backgroundColor_rgb(MixLogicConfiguration.BackgroundColor);

            LblText1 = CreateLabel("This is the model of spectrophotometer that has been defined for the shop.", false, 0, 37, 600, true);
            LblText2 = CreateLabel("To change the model go to Shop Preferences / Measurements.", false, 0, 52, 600, true);

            SelComPort = new Select(null, "cmbSpectroCOMPort");
            Position(SelComPort, 0, 85, 106);
            // Type "AM3" or "AMV", in any case, forces COM1 and overrides any port the caller
            // selected.
            if ((String.Compare(SpectroType, "AM3", true) == 0) || (String.Compare(SpectroType, "AMV", true) == 0)) SelectedComPort = "COM1";
            // A blank, selected option is added only when no port is chosen. Each available port
            // whose name matches the selection, ignoring case, is also marked selected, so a
            // chosen port that is not in the list leaves no option selected.
            if (SelectedComPort == "") SelComPort.AddOption("", "", false).Selected = true;
            foreach (var s in AvailableComPorts)
            {
                var o2 = SelComPort.AddOption(s, s, false);
                if (String.Compare(s, SelectedComPort, true) == 0)
                {
                    o2.Selected = true;
                }

            }


            SelUseInstrumentManager = new Select(null, "cmbUseInstrumentManager");
            Position(SelUseInstrumentManager, 0, 150, 106);
            var o3 = SelUseInstrumentManager.AddOption("Disabled", "Disabled", true);
            var o4 = SelUseInstrumentManager.AddOption("Enabled", "Enabled", true);
            // Which option starts selected comes from the global UseInstrumentManager setting, not
            // from this instance.
            if (MixLogicSettings.Settings.gs.UseInstrumentManager == false)
            {
                o3.Selected = true;
            }
            else
            {
                o4.Selected = true;
            }

            LblComPort = CreateLabel("COM Port", true, 115, 85, 100, true);
            LblComPort.Style.width_auto();
            LblComPort.Style.paddingright_len("10px");
            LblComPort.Style.backgroundColor_rgb(MixLogicConfiguration.BackgroundColor);

            LblInstrumentManager = CreateLabel("Instrument Manager", true, 115, 150, 100, true);
            LblInstrumentManager.Style.width_auto();
            LblInstrumentManager.Style.paddingright_len("10px");
            LblInstrumentManager.Style.backgroundColor_rgb(MixLogicConfiguration.BackgroundColor);

            // For these two names no port is needed, so the COM port and instrument-manager rows
            // are hidden and the test button moves up to 135px. "none" also hides the help text
            // and the button.
            if ((String.Compare(SpectroName, "AM3-ColorChecker", true) == 0) ||
                (String.Compare(SpectroName, "none", true) == 0))
            {
                HrComPort.Style.display_none();
                SelComPort.Style.display_none();
                LblComPort.Style.display_none();
                HrInstrumentManager.Style.display_none();
                SelUseInstrumentManager.Style.display_none();
                LblInstrumentManager.Style.display_none();

                LblText3 = CreateLabel("Connect the device to test the connection with the button below.", false, 0, 110, 600, false);
                LblText3.Style.height_len("50px");

                LblText4 = CreateLabel("", false, 0, 175, 600, false);
                LblText4.Style.display_none();

                TxtMessage = new TextInput(null, "TxtMessage");
                TxtMessage.Value = "";
                TxtMessage.ReadOnly = true;
                TxtMessage.Style.display_none();

                BtnTestConnection = new Button(null, "Test Connection");
                BtnTestConnection.attrID = "btnTestAMConnection";
                Position(BtnTestConnection, 0, 135, 100);
                if (String.Compare(SpectroName, "none", true) == 0)
                {
                    LblText3.Style.display_none();
                    BtnTestConnection.Style.display_none();
                }
            }

            else if (String.Compare(SpectroName, "Automatchic Vision", true) == 0)
            {
                SelComPort.Disabled = true;
                LblText3 = CreateLabel("Select Communications  port for this workstation where the spectrophotometer will be connected and synchronized. Once selected, connect the device to test the connection with the button below.", false, 0, 110, 600, false);
                LblText3.Style.height_len("50px");

                LblText4 = CreateLabel("Select this option to manage Wifi or USB with other devices.", false, 0, 175, 600, false);
                LblText4.Style.height_len("50px");

                TxtMessage = new TextInput(null, "TxtMessage");
                TxtMessage.Value = "";
                TxtMessage.ReadOnly = true;
                TxtMessage.Style.display_block();
                TxtMessage.Style.position_absolute();
                TxtMessage.Style.borderStyle_solid();
                TxtMessage.Style.borderWidth_len("0px");
                TxtMessage.Style.backgroundColor_rgb(MixLogicConfiguration.BackgroundColor ?? "");
                TxtMessage.Style.top_len("200px");
                TxtMessage.Style.left_len("0px");
                TxtMessage.Style.width_len("260px");

                BtnTestConnection = new Button(null, "Test Connection");
                BtnTestConnection.attrID = "btnTestAMConnection";
                Position(BtnTestConnection, 0, 240, 100);
            }
            else
            {
                // Any other device hides the instrument-manager row and puts the test button at
                // 150px, where that row's select would be.
                HrInstrumentManager.Style.display_none();
                SelUseInstrumentManager.Style.display_none();
                LblInstrumentManager.Style.display_none();

                LblText3 = CreateLabel("Select Communications  port for this workstation where the spectrophotometer will be connected and synchronized. Once selected, connect the device to test the connection with the button below.", false, 0, 110, 600, false);
                LblText3.Style.height_len("50px");

                LblText4 = CreateLabel("", false, 0, 175, 600, false);
                LblText4.Style.display_none();

                TxtMessage = new TextInput(null, "TxtMessage");
                TxtMessage.Value = "";
                TxtMessage.ReadOnly = true;
                TxtMessage.Style.display_none();

                BtnTestConnection = new Button(null, "Test Connection");
                BtnTestConnection.attrID = "btnTestAMConnection";
                Position(BtnTestConnection, 0, 150, 100);
            }

            // Every branch above assigns LblText3, LblText4, TxtMessage and BtnTestConnection, so
            // the element list in Layout holds no unset controls.
            ComponentsInitiated = true;
        }

        public void Layout(XHTMLDocument doc, Element parent)
        {
            // Relative positioning makes the parent the reference box for the absolute offsets
            // that Position and InitComponents set.
            parent.Style.position_relative();
            if (!ComponentsInitiated) InitComponents();

            // Hidden controls are still added, only with display none, so the same element set is
            // always sent to the page.
            parent.AddElements(new Element[]
                                   {
                                       HrSpectroPhotometer,
                                       HrComPort,
                                       HrInstrumentManager,
                                       TxtSpectroName,
                                       LblSpectroPhotometer,
                                       LblText1,
                                       LblText2,
                                       SelComPort,
                                       LblComPort,
                                       LblText3,
                                       SelUseInstrumentManager,
                                       LblInstrumentManager,
                                       LblText4,
                                       TxtMessage,
                                       BtnTestConnection,
                                       SpectroTypeScript
                                   });
        }
    }
}

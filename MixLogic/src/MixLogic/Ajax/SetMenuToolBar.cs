/*
 * Builds a script that sets up the client menu and toolbar for the current user and account. Load
 * scans the account's documentations for two name prefixes. It then appends statements that set
 * client flags and the spectro type, and that show or hide toolbar buttons, menu items, the report
 * menu, the own-price label, measurement actions, a past-mix grid column and the volume estimation
 * controls. These choices come from role, account and workstation settings. Render returns the
 * stored document, so Load must run first.
 */
using AppObject;
using caldafen;

using System.Configuration;
using MixLogic.App;
using XHTML;
using XHTML.Scripts;

namespace MixLogic.Ajax
{
    class SetMenuToolBar : StandardPage, AppObject.IUIPage
    {
        /// <summary>
        /// Filled once by Load; Render returns this same instance.
        /// </summary>
        readonly TextDocument _td = new TextDocument();

        protected override void Load()
        {
            base.Load();

            DocumentationList lstDoc = ApplicationManagement.ManagerFactory.GetManager().FillDocumentations(Account.GUID);

            bool hasCSDoc = false;
            bool hasCSSelector = false;
            foreach (Documentation doc in lstDoc)
            {
                // A prefix match: the first 14 characters of the name are compared
                // case-insensitively with the 14-character text, so "Color Universe Pro" also
                // matches. The scan stops once both flags are set.
                if (string.Compare(doc.Name, 0, "Color Universe", 0, 14, true) == 0)
                {
                    hasCSDoc = true;
                }
                if (string.Compare(doc.Name, 0, "ColorScala Selector", 0, 19, true) == 0)
                {
                    hasCSSelector = true;
                }
                if (hasCSDoc && hasCSSelector)
                {
                    break;
                }
            }

            // Upon logging in, the system will check to see if the Color Space and the ColorScala
            // Selector documentation are available for viewing through the color detail page.
            ScriptBuilder sb = new ScriptBuilder();
            sb.Append(hasCSDoc ? "var HasColorSpaceDocumentation = true;" : "var HasColorSpaceDocumentation = false;");
            sb.Append(hasCSSelector ? "var HasColorScalaSelectorDocumentation = true;" : "var HasColorScalaSelectorDocumentation = false;");

            // Send the type of spectro to the client.
            sb.Append("SpectroType = '{0}';", Account.TypeOfSpectro.Name);


            // The third child of MainMenuContainer is shown when the user holds any of the four
            // rights that OpenSettingsPage checks.
            if (User.Settings.RoleAuthorizationSetting.ManageUsers
                || User.Settings.RoleAuthorizationSetting.ManageDevices
                || User.Settings.RoleAuthorizationSetting.ManageShopPreferences
                || User.Settings.RoleAuthorizationSetting.ManageColorDocumentation)
            {
                sb.Append("gebi('MainMenuContainer').childNodes[2].style.display = 'block';");
            }
            else
            {
                sb.Append("gebi('MainMenuContainer').childNodes[2].style.display = 'none';");
            }
            // The Colors and PastMixes buttons are always shown.
            sb.Append("document.getElementById('MainToolBar').ToolBar.GetButton('Colors').ButtonElement.style.display = 'block';");
            sb.Append("document.getElementById('MainToolBar').ToolBar.GetButton('PastMixes').ButtonElement.style.display = 'block';");

            if (Account.Settings.QueuesEnabled)
            {
                sb.Append("document.getElementById('MainToolBar').ToolBar.GetButton('MixingQueue').ButtonElement.style.display = 'block';");
                // Each toolbar button is paired with a child of 'tmi4': index 1 Products, 2 queue,
                // 4 work orders, 5 stock, 6 measurements. Index 3 is always shown.
                sb.Append("document.getElementById('tmi4').childNodes[2].firstChild.style.display='';");
            }
            else
            {
                sb.Append("document.getElementById('MainToolBar').ToolBar.GetButton('MixingQueue').ButtonElement.style.display = 'none';");
                sb.Append("document.getElementById('tmi4').childNodes[2].firstChild.style.display='none';");
            }

            if (Account.SoftwareFeature.RTSForProduct)
            {
                sb.Append("document.getElementById('MainToolBar').ToolBar.GetButton('Products').ButtonElement.style.display = 'block';");
                sb.Append("document.getElementById('tmi4').childNodes[1].firstChild.style.display='';");
            }
            else
            {
                sb.Append("document.getElementById('MainToolBar').ToolBar.GetButton('Products').ButtonElement.style.display = 'none';");
                sb.Append("document.getElementById('tmi4').childNodes[1].firstChild.style.display='none';");
            }

            // Work Order Options
            if (!Account.Settings.WorkOrdersEnabled)
            {
                sb.Append("document.getElementById('MainToolBar').ToolBar.GetButton('WorkOrder').ButtonElement.style.display = 'none';");
                sb.Append("document.getElementById('tmi4').childNodes[4].firstChild.style.display='none';");
            }
            else
            {
                sb.Append("document.getElementById('MainToolBar').ToolBar.GetButton('WorkOrder').ButtonElement.style.display = 'block';");
                sb.Append("document.getElementById('tmi4').childNodes[4].firstChild.style.display='';");
            }

            // Stock Management
            if (User.Settings.RoleAuthorizationSetting.ManageInventory)
            {
                sb.Append("document.getElementById('MainToolBar').ToolBar.GetButton('StockManagement').ButtonElement.style.display = 'block';");
                sb.Append("document.getElementById('tmi4').childNodes[5].firstChild.style.display='';");
            }
            else
            {
                sb.Append("document.getElementById('MainToolBar').ToolBar.GetButton('StockManagement').ButtonElement.style.display = 'none';");
                sb.Append("document.getElementById('tmi4').childNodes[5].firstChild.style.display='none';");
            }
           


            // Requires automatic measurement and a non-empty spectro type name. Here "none" counts
            // as a name, unlike in the measurement-action check below.
            if (Account.Settings.HasAutomatchic && Account.TypeOfSpectro.Name != "")
            {
                sb.Append("document.getElementById('MainToolBar').ToolBar.GetButton('Measurements').ButtonElement.style.display = 'block';");
                sb.Append("document.getElementById('tmi4').childNodes[6].firstChild.style.display='';");
                sb.Append("document.getElementById('tmi3').childNodes[3].firstChild.style.display='';");
            }
            else
            {
                sb.Append("document.getElementById('MainToolBar').ToolBar.GetButton('Measurements').ButtonElement.style.display = 'none';");
                sb.Append("document.getElementById('tmi4').childNodes[6].firstChild.style.display='none';");
                sb.Append("document.getElementById('tmi3').childNodes[3].firstChild.style.display='none';");
            }
          

            sb.Append("document.getElementById('tmi4').childNodes[3].firstChild.style.display='';");

            // The report menu under 'tmi5' is shown to administrators and to users with the report
            // right.
            if (User.IsAdministrator || User.Settings.RoleAuthorizationSetting.CreateReports)
            {
                sb.Append("document.getElementById('tmi5').parentElement.style.display='';");
            }
            else
            {
                sb.Append("document.getElementById('tmi5').parentElement.style.display='none';");
            }

            if (!Account.Settings.UseOwnPricing)
            {
                sb.Append("if (document.getElementById('lblOwnPrice') != null) { document.getElementById('lblOwnPrice').style.visibility = 'hidden';}");
            }
            else
            {
                sb.Append("if (document.getElementById('lblOwnPrice') != null) { document.getElementById('lblOwnPrice').style.visibility = 'visible';}");
            }

            // The whole measurement-action block runs on the client only if awMeasurementsActions
            // is defined; its closing brace is appended after the if/else.
            sb.Append("if (typeof(awMeasurementsActions) != 'undefined')");
            sb.Append("{");
            bool fAllowTestAM = false;
            // A "TestAM" setting of "true" or "yes" forces the actions to be shown. Otherwise they
            // need automatic measurement, either a configured communications port or spectro type
            // AM3 or AMV, and a type that is neither empty nor "none".
            string test = System.Configuration.ConfigurationManager.AppSettings["TestAM"];
            if (test != null)
            {
                fAllowTestAM = (this.strcmp(test, "true") || this.strcmp(test, "yes"));
            }

            // if a spectro is configured on this device then enable the AM synch
            if (fAllowTestAM || (Account.Settings.HasAutomatchic
                && (WorkStation.SpectroSettings.CommunicationsPort != ""
                || string.Compare(Account.TypeOfSpectro.Name, "AM3", true) == 0
                || string.Compare(Account.TypeOfSpectro.Name, "AMV", true) == 0)
                && (Account.TypeOfSpectro.Name != "" && Account.TypeOfSpectro.Name != "none")))
            {
                // show the network client option
                sb.Append("awMeasurementsActions.GetActionItem('awiMMSynchronizeWorklist').Show();");

                // show the spectrophotometer actions
                sb.Append("awMeasurementsActions.GetActionItem('awiMMSpectrophotometerActions').Show();");
            }
            else
            {
                // hide the network client option
                sb.Append("awMeasurementsActions.GetActionItem('awiMMSynchronizeWorklist').Hide();");

                // hide the spectrophotometer actions
                sb.Append("awMeasurementsActions.GetActionItem('awiMMSpectrophotometerActions').Hide();");
            }
            sb.Append("}");

            if (Account.SoftwareFeature.RTSForProduct)
            {
                sb.Append("document.getElementById('MainToolBar').ToolBar.GetButton('Products').ButtonElement.style.display = 'block';");
                sb.Append("document.getElementById('tmi4').childNodes[1].firstChild.style.display='';");
            }
            else
            {
                sb.Append("document.getElementById('MainToolBar').ToolBar.GetButton('Products').ButtonElement.style.display = 'none';");
                sb.Append("document.getElementById('tmi4').childNodes[1].firstChild.style.display='none';");
            }

            // The third past-mix grid column gets width 32 when registration is enabled and 0
            // otherwise; every statement checks that the grid exists.
            if (Account.Settings.RegistrationEnabled)
            {
                sb.Append("if (window.PastMixResultsGrid_Grid != null)\r\n");
                sb.Append("window.PastMixResultsGrid_Grid.ColumnWidths[2] = 32;\r\n");
            }
            else
            {
                sb.Append("if (window.PastMixResultsGrid_Grid != null)\r\n");
                sb.Append("window.PastMixResultsGrid_Grid.ColumnWidths[2] = 0;\r\n");
            }
            // The rows are rebuilt after the width change.
            sb.Append("if (window.PastMixResultsGrid_Grid != null) { window.PastMixResultsGrid_Grid.RebuildRows(); }\r\n");

            // Disabled hides both the button and the panel. Always-show opens the panel when a
            // ratio is selected. Otherwise the button appears only while the panel is hidden.
            if (!User.Settings.VolumeEstimationEnabled)
            {
                sb.Append("if (typeof(btnVolumeEstimation) != 'undefined') {btnVolumeEstimation.style.display = 'none'; dvVolumeEstimation.style.display = 'none';}\r\n");
            }
            else
            {
                if (User.Settings.AlwaysShowVolumeEstimation)
                {
                    sb.Append("if (typeof(btnVolumeEstimation) != 'undefined') {if (window.MIXLOGIC.SelectedRatio) {ShowVolumeEstimation();}}\r\n");
                }
                else
                {
                    sb.Append("if (typeof(btnVolumeEstimation) != 'undefined') {if (window.MIXLOGIC.SelectedRatio) {if (dvVolumeEstimation.style.display == 'none') {btnVolumeEstimation.style.display = '';}}}\r\n");
                }
            }

            // The statements are joined with no extra separator, so each must end with its own
            // ';', brace or newline.
            _td.Text = sb.ToString();
        }

        public IDocument Render()
        {
            return _td;
        }
    }
}

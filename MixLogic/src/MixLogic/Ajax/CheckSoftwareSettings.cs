/*
 * Returns the value of a named setting as text. Load compares "SettingName" against several
 * special names, each computed from global settings, account settings or the account's spectro
 * type. Any other name is looked up in the account settings and yields "true" only when that
 * value's text, lowercased, is "true". If the result is still empty, it is replaced by a disabled
 * message.
 */
namespace MixLogic.Ajax {
    using System.Web.UI;
    using AppObject;
    using MixLogicSettings;

    class CheckSoftwareSettings : App.StandardPage, IUIPage {

        /// <summary>
        /// Stays empty until Load assigns it; Render returns whatever Load left here.
        /// </summary>
        private string _retVal = string.Empty;

        public XHTML.IDocument Render() {
            return new XHTML.TextDocument { Text = this._retVal };
        }

        protected override void Load() {
            base.Load();
            
            if (this.strcmp(this["SettingName"], "ColorVariantDescriptorEnabled")) {
                // Serve up the value from the global settings
                this._retVal = MixLogicSettings.Settings.gs.ColorVariantDescriptorEnabled ? "true" : "false";
            } else if (this.strcmp(this["SettingName"], "UseColorVariantDescriptorAsDefault")) {
                // Answers "true" only when the global variant descriptor switch and the account's
                // variant descriptor flag are both on.
                this._retVal = MixLogicSettings.Settings.gs.ColorVariantDescriptorEnabled && this.Account.Settings.ColorDescriptorUseVariantDescriptor ? "true" : "false";
            } else if (this.strcmp(this["SettingName"], "ShowColorVariantSymbols")) {
                this._retVal = this.Account.Settings.ColorDescriptorUseSymbols.ToString().ToLower();
            } else if (this.strcmp(this["SettingName"], "AllowGenerateCorrection")) {
                this._retVal = "true";
            } else if (this.strcmp(this["SettingName"], "showdeltaeorrank")) {
                // Passed through exactly as the account setting stores it. If that value is empty,
                // the disabled message below replaces it.
                this._retVal = Account.Settings.ShowRankingOrDeltaE;
            } else if (this.strcmp(this["SettingName"], "measurements")) {
                // Answers "true" only when the account has Automatchic and a spectro type with a
                // nonempty name.
                this._retVal = this.Account.Settings.HasAutomatchic && this.Account.TypeOfSpectro.Name != string.Empty ? "true" : "false";
            } else if (this.strcmp(this["SettingName"], "spectrodevicename")) {
                this._retVal = this.Account.TypeOfSpectro.Name;
            } else if (this.Account.Settings[this["SettingName"]].ToString().ToLower() == "true") {
                this._retVal = "true";
            }

            // Catches an unmatched generic setting and also an empty spectro device name. The
            // special cases that answer "false" are not replaced.
            if (string.IsNullOrEmpty(this._retVal)) {
                this._retVal = "This software setting has been disabled.";
            }
        }
    } //class
} // namespace

/*
 * Builds one block of script that sets 25 properties of a CurrentSettings object, so the client
 * gets many permissions and account settings from a single call. Load works out each value for the
 * current user and account and appends the formatted text to a shared builder. Render returns that
 * builder's text as a plain text document, so it needs Load to have run first, or the response is
 * empty. Several values repeat the tests that CheckPermissions and CheckSoftwareSettings answer
 * one at a time. For example, queue access needs QueuesEnabled on the account even for
 * administrators.
 */
namespace MixLogic.Ajax {
    using System;
    using System.Text;
    using System.Web.UI;
    using AppObject;
    using BaseObject;
    using ao = AppObject;

    class GetAllCurrentSettings : App.StandardPage, IUIPage {
        #region Fields

        /// <summary>
        /// Load is the only writer and Render the only reader. Load appends to the text instead of
        /// replacing it.
        /// </summary>
        private readonly StringBuilder _sb = new StringBuilder();

        #endregion Fields

        /// <summary>
        /// PCScaleSetup, PCConnectedScaleSetup, PrinterSetup and DefaultMixAmount are always null,
        /// and AllowGenerateCorrection is always true. CanDoRTSForColor and ShowDeltaEOrRank are
        /// quoted strings, so script must compare CanDoRTSForColor with the text 'true'.
        /// ColorRTSEnabled gives the same feature as a bare boolean. CanOrganizeFavorites tests
        /// colour ratio support only, as the manageratiofavorites case does. If a settings or
        /// feature indexer returns null, its ToString call throws.
        /// </summary>
        protected override void Load() {
            base.Load();

            // Read once and reused by every role test below. An administrator passes the role flag
            // check but must still meet any account condition.
            var isUserAdmin = this.User.IsAdministrator;

            // The placeholders must stay in the same order as the arguments below. Most values are
            // bare script booleans, some are null, and the ones in quotes are strings.
            this._sb.Append(string.Format(@"CurrentSettings.CanDoProducts = {0};
            CurrentSettings.CanDeleteOwnColor = {1};
            CurrentSettings.QueuesEnabled = {2};
            CurrentSettings.CanStartMix = {3};
            CurrentSettings.PCScaleSetup = {4};
            CurrentSettings.PCConnectedScaleSetup = {5};
            CurrentSettings.PrinterSetup = {6};
            CurrentSettings.CanCreateColorStockMixes = {7};
            CurrentSettings.MixedColorInventoryEnabled = {8};
            CurrentSettings.WorkOrdersEnabled = {9};
            CurrentSettings.CanManageWorkOrders = {10};
            CurrentSettings.CanChangeWorkOrderAssignment = {11};
            CurrentSettings.ColorRTSEnabled = {12};
            CurrentSettings.CanChangeMixOwner = {13};
            CurrentSettings.CanRegisterMix = {14};
            CurrentSettings.LowStockAdviseEnabled = {15};
            CurrentSettings.MeasurementsEnabled = {16};
            CurrentSettings.CanOrganizeFavorites = {17};
            CurrentSettings.CanDoRTSForColor = {18};
            CurrentSettings.DefaultMixAmount = {19};
            CurrentSettings.CanManuallyRegisterMixUsage = {20};
            CurrentSettings.CanManuallyRegisterNewMixes = {21};
            CurrentSettings.CanCreateReports = {22};
            CurrentSettings.ShowDeltaEOrRank = {23};
            CurrentSettings.AllowGenerateCorrection = {24};",

            this.Account.SoftwareFeature.RTSForProduct ? "true" : "false",
            isUserAdmin || this.User.Settings.RoleAuthorizationSetting.DeleteOwnColors ? "true" : "false",
            (isUserAdmin || this.User.Settings.RoleAuthorizationSetting.QueueMixes) && this.Account.Settings.QueuesEnabled ? "true" : "false",
            isUserAdmin || this.User.Settings.RoleAuthorizationSetting.StartMix ? "true" : "false",
            "null",
            "null",
            "null",
            (isUserAdmin || this.User.Settings.RoleAuthorizationSetting.CreateColorStockMixes) && this.Account.Settings.MixedColorInventory  ? "true" : "false",
            this.Account.Settings["mixedcolorinventory"].ToString().ToLower() == "true" ? "true" : "false",
                        this.Account.Settings["workordersenabled"].ToString().ToLower() == "true" ? "true" : "false",
            isUserAdmin || this.User.Settings.RoleAuthorizationSetting.ManageWorkOrders  ? "true" : "false", 
            isUserAdmin || this.User.Settings.RoleAuthorizationSetting.ChangeWorkOrderAssignment ? "true" : "false", 
            this.Account.SoftwareFeature.RTSForColor ? "true" : "false", 
            isUserAdmin || this.User.Settings.RoleAuthorizationSetting.ChangeMixOwner ? "true" : "false",
            (isUserAdmin || this.User.Settings.RoleAuthorizationSetting.RegisterMixUsage) && this.Account.Settings.RegistrationEnabled ? "true" : "false",
            this.Account.Settings.PaintItemInventory && this.Account.Settings.LowStockAdvise ? "true" : "false",
            this.Account.Settings.HasAutomatchic && this.Account.TypeOfSpectro.Name != "" ? "true" : "false",
            (isUserAdmin || this.User.Settings.RoleAuthorizationSetting.OrganizeRatioFavorites) && this.Account.SoftwareFeature.RTSForColor ? "true" : "false",
            this.Account.SoftwareFeature["rtsforcolor"].ToString().ToLower() == "true" ? "'true'" : "'false'",
            "null",
            (isUserAdmin || this.User.Settings.RoleAuthorizationSetting.ManuallyRegisterMixUsage) && this.Account.Settings.RegistrationEnabled ? "true" : "false",
            (isUserAdmin || this.User.Settings.RoleAuthorizationSetting.ManuallyRegisterNewMixes) && this.Account.Settings.RegistrationEnabled ? "true" : "false",
            isUserAdmin || this.User.Settings.RoleAuthorizationSetting.CreateReports ? "true" : "false",
            "'" + this.Account.Settings.ShowRankingOrDeltaE + "'", "true"));
        }

        /// <summary>
        /// The text is sent unchanged. Each statement ends with a semicolon and a line break, so
        /// the client can run it as script.
        /// </summary>
        public XHTML.IDocument Render() {
            return new XHTML.TextDocument
                       {
                           Text = this._sb.ToString()
                       };
        }
    }
}

/*
 * Answers whether the current user may perform a named action, as the text "true" or "false". Load
 * lowercases the "PermissionType" parameter and matches it against a fixed set of names. Each case
 * combines the user's administrator flag, the user's role authorization settings and account
 * settings or software features. _returnValue starts false and is only ever set to true, so an
 * unknown name, or one whose conditions fail, yields "false".
 */
namespace MixLogic.Ajax {
    using System;
    using System.Web.UI;
    using AppObject;
    using App;

    // ReSharper disable InconsistentNaming
    // ReSharper disable RedundantCheckBeforeAssignment
    // ReSharper disable RedundantIfElseBlock
    // ReSharper disable RedundantAssignment

    class CheckPermissions : StandardPage, IUIPage {
        /// <summary>
        /// Defaults to false and is assigned only inside the switch in Load, only ever to true.
        /// </summary>
        private bool _returnValue;

        #region Properties

        private string PermissionType {
            get {
                return base["PermissionType"];
            }
        }
        
        #endregion Properties

        protected override void Load() {
            base.Load();
            
            // Read once and reused by the cases. Being an administrator satisfies the role checks,
            // but cases that also test account switches still require those switches.
            bool isUserAdmin = User.IsAdministrator;

            // Lowercasing makes the match case-insensitive; for example "QueueAMix" matches
            // "queueamix".
            switch (this.PermissionType.ToLower()) {
                case "enablevolumeestimation": {
                    // Both volume estimation cases depend only on the user's settings; the
                    // administrator flag plays no part.
                    if (this.User.Settings.VolumeEstimationEnabled) {
                        this._returnValue = true;
                    }
                }
                break;
                
                case "alwaysusevolumeestimation": {
                    // Requires volume estimation to be enabled as well as the always-show setting.
                    if (this.User.Settings.VolumeEstimationEnabled && User.Settings.AlwaysShowVolumeEstimation) {
                        this._returnValue = true;
                    }
                }
                break;

                case "createreports": {
                    if (isUserAdmin || User.Settings.RoleAuthorizationSetting.CreateReports) {
                        this._returnValue = true;
                    }
                }
                break;

                case "queueamix": {
                    // Requires the role or the administrator flag, and also queues enabled on the
                    // account. For example, an administrator on an account with queues disabled
                    // gets "false".
                    if ((isUserAdmin || User.Settings.RoleAuthorizationSetting.QueueMixes) && Account.Settings.QueuesEnabled) {
                        this._returnValue = true;
                    }
                }
                break;

                case "startamix": {
                    if (isUserAdmin || User.Settings.RoleAuthorizationSetting.StartMix) {
                        this._returnValue = true;
                    }
                }
                break;

                case "deleteowncolor": {
                    if (isUserAdmin || User.Settings.RoleAuthorizationSetting.DeleteOwnColors) {
                        this._returnValue = true;
                    }
                }
                break;

                case "createcolorstockmixes": {
                    // Also requires mixed color inventory on the account.
                    if ((isUserAdmin || User.Settings.RoleAuthorizationSetting.CreateColorStockMixes) && Account.Settings.MixedColorInventory) {
                        this._returnValue = true;
                    }
                }
                break;

                case "organizeratiofavorites": {
                    // Organizing accepts either RTS feature, while "manageratiofavorites" below
                    // accepts only RTSForColor, even though both cases check the same
                    // OrganizeRatioFavorites role.
                    if ((isUserAdmin || User.Settings.RoleAuthorizationSetting.OrganizeRatioFavorites) && (Account.SoftwareFeature.RTSForColor || Account.SoftwareFeature.RTSForProduct)) {
                        this._returnValue = true;
                    }
                }
                break;

                case "manageratiofavorites": {
                    if ((isUserAdmin || User.Settings.RoleAuthorizationSetting.OrganizeRatioFavorites) && Account.SoftwareFeature.RTSForColor) {
                        this._returnValue = true;
                    }
                }
                break;

                case "manageworkorders": {
                    if (isUserAdmin || User.Settings.RoleAuthorizationSetting.ManageWorkOrders) {
                        this._returnValue = true;
                    }
                }
                break;

                case "changeworkorderassignment": {
                    if (isUserAdmin || User.Settings.RoleAuthorizationSetting.ChangeWorkOrderAssignment) {
                        this._returnValue = true;
                    }
                }
                break;

                case "createworkorders": {
                    if (isUserAdmin || User.Settings.RoleAuthorizationSetting.CreateWorkOrders) {
                        this._returnValue = true;
                    }
                }
                break;

                case "changemixowner": {
                    if (isUserAdmin || User.Settings.RoleAuthorizationSetting.ChangeMixOwner) {
                        this._returnValue = true;
                    }
                }
                break;

                case "registermixusage": {
                    // Every registration case also requires RegistrationEnabled on the account.
                    if ((isUserAdmin || User.Settings.RoleAuthorizationSetting.RegisterMixUsage) && Account.Settings.RegistrationEnabled) {
                        this._returnValue = true;
                    }
                }
                break;

                case "manuallyregisternewmixes": {
                    if ((isUserAdmin || User.Settings.RoleAuthorizationSetting.ManuallyRegisterNewMixes) && Account.Settings.RegistrationEnabled) {
                        this._returnValue = true;
                    }
                }
                break;

                case "manuallyregistermixusage": {
                    if ((isUserAdmin || User.Settings.RoleAuthorizationSetting.ManuallyRegisterMixUsage) && Account.Settings.RegistrationEnabled) {
                        this._returnValue = true;
                    }
                }
                break;

                case "registerallmixesassprayed": {
                    // Checks the ManuallyRegisterMixUsage role and additionally requires
                    // AllowRegisterAllAsSprayed.
                    if ((isUserAdmin || User.Settings.RoleAuthorizationSetting.ManuallyRegisterMixUsage) && Account.Settings.RegistrationEnabled && Account.Settings.AllowRegisterAllAsSprayed) {
                        this._returnValue = true;
                    }
                }
                break;

                case "lowstockadvise": {
                    // Depends only on account settings; neither the user's role nor the
                    // administrator flag is checked.
                    if (Account.Settings.PaintItemInventory && Account.Settings.LowStockAdvise) {
                        this._returnValue = true;
                    }
                }
                break;
            }
        }

        public XHTML.IDocument Render() {
            // bool.ToString gives "True" or "False", and lowercasing turns these into "true" or
            // "false".
            return new XHTML.TextDocument { Text = this._returnValue.ToString().ToLower() };
        }
    } //class
} // namespace

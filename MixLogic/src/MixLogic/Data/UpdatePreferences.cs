/*
 * Saves the preferences posted from a settings screen onto the session account, with a few values
 * going to the workstation and to the global Settings.gs object. Load gathers the session user,
 * the account group with its software features, and the account. It then rebuilds the account's
 * feature flags from the "~"-separated "sb" value before copying work order, report, shop address,
 * posting, VOC, inventory, password, language, spectrophotometer, candidate search and color
 * descriptor values into Account and Account.Settings. The account is saved once at the end of
 * Load, while the workstation is saved earlier and only when measurements are disabled. The ld_
 * properties expose raw request values, and Render returns an empty document.
 */
namespace MixLogic.Data
{
    #region Using Directives

    using System;
    using BaseObject;
    using Conversion;
    using System.Collections.Generic;
    using MixLogicSettings;

    using ao = caldafen;
    using MixLogicData;
    using AppObject;
    using XHTML;
    using Translation;

    #endregion
    /// <summary>
    /// Summary description for UpdatePreferences.
    /// </summary>
    internal class UpdatePreferences : AppObject.AppPage, AppObject.IUIPage
    {
        /// <summary>
        /// Account is set in Load from the session's account and is the object passed to
        /// SaveAccounts. User is loaded for the session user and has its references added.
        /// </summary>
        protected ao.Account Account;
        protected ao.User User;
        protected ao.QueueList AccountQueues;

        /// <summary>
        /// Each ld_ property returns the page value for the key of the same name, with no
        /// conversion or default. Load reads only some of them and reads other keys directly
        /// through this[...] or State[...].
        /// </summary>
        protected string ld_paintiteminventory_value
        {
            get
            {
                return this["paintiteminventory_value"];
            }
        }

        protected string ld_tishopname_checked
        {
            get
            {
                return this["tishopname_checked"];
            }
        }

        protected string ld_tistate_checked
        {
            get
            {
                return this["tistate_checked"];
            }
        }

        protected string ld_workorderformat_value
        {
            get
            {
                return this["workorderformat_value"];
            }
        }

        protected string ld_tiaddress_value
        {
            get
            {
                return this["tiaddress_value"];
            }
        }

        protected string ld_workorderlength_value
        {
            get
            {
                return this["workorderlength_value"];
            }
        }

        protected string ld_cmbspectrophotometer_value
        {
            get
            {
                return this["cmbspectrophotometer_value"];
            }
        }

        protected string ld_colorpriority2language_value
        {
            get
            {
                return this["colorpriority2language_value"];
            }
        }

        protected string ld_reportlanguage_value
        {
            get
            {
                return this["reportlanguage_value"];
            }
        }

        protected string ld_lowstockadvise_value
        {
            get
            {
                return this["lowstockadvise_value"];
            }
        }

        protected string ld_rbcolordescriptionprioritystandard_value
        {
            get
            {
                return this["rbcolordescriptionprioritystandard_value"];
            }
        }

        /// <summary>
        /// Per-feature values like this one are not read by Load. The enabled features come from
        /// the "softwarefeature_" entries inside the "sb" value instead.
        /// </summary>
        protected string ld_softwarefeature_22ab3af91ac64e99aa43c35ec1ba8baf_value
        {
            get
            {
                return this["softwarefeature_22ab3af91ac64e99aa43c35ec1ba8baf_value"];
            }
        }

        protected string ld_activerule_value
        {
            get
            {
                return this["activerule_value"];
            }
        }

        protected string ld_softwarefeature_ac0a9d346bd94cbbb37edc64dc479c2f_value
        {
            get
            {
                return this["softwarefeature_ac0a9d346bd94cbbb37edc64dc479c2f_value"];
            }
        }

        protected string ld_tistate_value
        {
            get
            {
                return this["tistate_value"];
            }
        }

        protected string ld_enablepurchasingreceiving_value
        {
            get
            {
                return this["enablepurchasingreceiving_value"];
            }
        }

        protected string ld_enableownpricing_value
        {
            get
            {
                return this["enableownpricing_value"];
            }
        }

        protected string ld_purchaseordernumberrequired_checked
        {
            get
            {
                return this["purchaseordernumberrequired_checked"];
            }
        }

        protected string ld_ticity_checked
        {
            get
            {
                return this["ticity_checked"];
            }
        }

        protected string ld_tiexportpath_value
        {
            get
            {
                return this["tiexportpath_value"];
            }
        }

        protected string ld_tipostalcode_value
        {
            get
            {
                return this["tipostalcode_value"];
            }
        }

        protected string ld_postingenabled_value
        {
            get
            {
                return this["postingenabled_value"];
            }
        }

        protected string ld_enableregistration_value
        {
            get
            {
                return this["enableregistration_value"];
            }
        }

        protected string ld_mixedcolorinventory_value
        {
            get
            {
                return this["mixedcolorinventory_value"];
            }
        }

        protected string ld_enablepurchasingreceiving_checked
        {
            get
            {
                return this["enablepurchasingreceiving_checked"];
            }
        }

        protected string ld_tiphonenumber_value
        {
            get
            {
                return this["tiphonenumber_value"];
            }
        }

        protected string ld_selenablecandidatesearchtype_value
        {
            get
            {
                return this["selenablecandidatesearchtype_value"];
            }
        }

        protected string ld_enablequeues_value
        {
            get
            {
                return this["enablequeues_value"];
            }
        }

        protected string ld_enablevoctracking_value
        {
            get
            {
                return this["enablevoctracking_value"];
            }
        }

        protected string ld_tifax_checked
        {
            get
            {
                return this["tifax_checked"];
            }
        }

        protected string ld_purchaseordernumberrequired_value
        {
            get
            {
                return this["purchaseordernumberrequired_value"];
            }
        }

        protected string ld_reportunitofmeasure_value
        {
            get
            {
                return this["reportunitofmeasure_value"];
            }
        }
        protected string ld_reportunitofweight_value
        {
            get
            {
                return this["reportunitofweight_value"];
            }
        }

        protected string ld_ticity_value
        {
            get
            {
                return this["ticity_value"];
            }
        }

        protected string ld_tipostalcode_checked
        {
            get
            {
                return this["tipostalcode_checked"];
            }
        }

        protected string ld_cmbmeasurementsenabled_value
        {
            get
            {
                return this["cmbmeasurementsenabled_value"];
            }
        }

        protected string ld_tiaddress_checked
        {
            get
            {
                return this["tiaddress_checked"];
            }
        }

        protected string ld_papersize_value
        {
            get
            {
                return this["papersize_value"];
            }
        }

        protected string ld_minimumlengthenabled_value
        {
            get
            {
                return this["minimumlengthenabled_value"];
            }
        }

        protected string ld_tiphonenumber_checked
        {
            get
            {
                return this["tiphonenumber_checked"];
            }
        }

        protected string ld_btnexportbrowse_value
        {
            get
            {
                return this["btnexportbrowse_value"];
            }
        }

        protected string ld_selcandidatesresultcount_value
        {
            get
            {
                return this["selcandidatesresultcount_value"];
            }
        }

        protected string ld_defaultvehiclesize_value
        {
            get
            {
                return this["defaultvehiclesize_value"];
            }
        }

        protected string ld_lowstockadvise_checked
        {
            get
            {
                return this["lowstockadvise_checked"];
            }
        }

        protected string ld_btnexportbrowse_checked
        {
            get
            {
                return this["btnexportbrowse_checked"];
            }
        }

        protected string ld_workorderrequired_value
        {
            get
            {
                return this["workorderrequired_value"];
            }
        }

        protected string ld_colorpriority1language_value
        {
            get
            {
                return this["colorpriority1language_value"];
            }
        }

        protected string ld_tishopname_value
        {
            get
            {
                return this["tishopname_value"];
            }
        }

        protected string ld_tifax_value
        {
            get
            {
                return this["tifax_value"];
            }
        }

        /// <summary>
        /// Raw "~"-separated list that Load parses for software feature entries.
        /// </summary>
        protected string ld_sb
        {
            get
            {
                return this["sb"];
            }
        }

        protected string ld_selshowrankingordeltae_value
        {
            get
            {
                return this["selshowrankingordeltae_value"];
            }
        }

        protected string ld_seldefaultsearchmethod_value
        {
            get
            {
                return this["seldefaultsearchmethod_value"];
            }
        }

        protected string ld_selusebargridlines_value
        {
            get
            {
                return this["selusebargridlines_value"];
            }
        }

        protected string ld_passwordsenabled_value
        {
            get
            {
                return this["passwordsenabled_value"];
            }
        }

        protected string ld_selenablemeasurementsdatabase_value
        {
            get
            {
                return this["selenablemeasurementsdatabase_value"];
            }
        }

        protected string ld_tiexportpath_checked
        {
            get
            {
                return this["tiexportpath_checked"];
            }
        }

        protected string ld_workorderenabled_value
        {
            get
            {
                return this["workorderenabled_value"];
            }
        }

        protected string ld_cmballowgeneratecorrection_value
        {
            get
            {
                return this["cmballowgeneratecorrection_value"];
            }
        }

        protected string ld_sessionid
        {
            get
            {
                return this["sessionid"];
            }
        }

        protected string ld_workstationid
        {
            get
            {
                return this["workstationid"];
            }
        }

        protected string ld_allowregisterallassprayed_checked
        {
            get
            {
                return this["allowregisterallassprayed_checked"];
            }
        }

        protected string ld_cvdnarrativeorsymbol_value
        {
            get
            {
                return this["cvdnarrativeorsymbol_value"];
            }
        }

        protected string ld_cvddefaultscreen_value
        {
            get
            {
                return this["cvddefaultscreen_value"];
            }
        }

        /// <summary>
        /// Derived rather than read. Any non-empty standard radio value, such as "on", gives
        /// "standard", and an empty one gives "custom".
        /// </summary>
        protected string ld_rbcolordescriptionpriority_value
        {
            get
            {
                if (this["rbcolordescriptionprioritystandard_value"] != "")
                    return "standard";
                else
                    return "custom";
            }
        }

        /// <summary>
        /// Filled from ColorData.Languages at the start of Load and used only to match the two
        /// custom color languages. The report language is matched against UILanguages instead.
        /// </summary>
        private UniversalObject.LanguageList _lstLanguages;

        /// <summary>
        /// This gets run by the base class.
        /// </summary>
        protected override void Load()
        {
            base.Load();
            IUserData mgr = ApplicationManagement.ManagerFactory.GetManager();
            ColorData colordata = new ColorData();

            _lstLanguages = colordata.Languages();

            // The first user returned for the session's UserGUID is taken, so the list is expected
            // to be non-empty.
            UniversalObject.UserList userList =
                mgr.FillUsers("", PageState.SessionInformation.UserGUID);
            User = userList[0] as ao.User;
            mgr.AddAllReferences(User);

            // The account group supplies the software features that may be switched on, and each
            // one is copied into AvailableFeatures.
            UniversalObject.AccountGroupList accountGroupList =
                mgr.FillAccountGroups("", State.SessionInformation.AccountGroupGUID);
            if (accountGroupList.Count > 0)
            {
                ao.AccountGroup accountGroup = accountGroupList[0] as ao.AccountGroup;
                mgr.AddAllReferences(accountGroup);
                foreach (ao.SoftwareFeature item in accountGroup.SoftwareFeatures)
                    AvailableFeatures.Add(item);

                // Account is assigned only inside this block, so every later step in Load needs
                // the account group lookup to have found a group.
                UniversalObject.AccountList accountList =
                    mgr.FillAccounts(State.SessionInformation.AccountGroupGUID,
                        State.SessionInformation.AccountGUID, "", "");
                if (accountGroupList.Count > 0)
                {
                    Account = (ao.Account)accountList[0];
                    mgr.AddAllReferences(Account);
                    // Before the posted values are applied, ActiveFeatureGUID records the GUID of
                    // each group feature whose current account setting reads "true", ignoring
                    // case.
                    foreach (ao.SoftwareFeature item in accountGroup.SoftwareFeatures)
                        if (Account.SoftwareFeature[item.SettingReference].ToString().ToLower() == "true")
                            ActiveFeatureGUID.Add(item.GUID);
                }
            }

            // The "~" separate it for each item.
            List<String> lstValue = new List<string>();
            // For "softwarefeature_ab12~other~SoftwareFeature_cd34", the prefix test lowercases
            // each entry, so both feature entries pass and lstValue receives "ab12" and "cd34".
            // The entry "other" is ignored.
            foreach (string str in this["sb"].Split(new char[] { '~' }))
            {
                // As the file hold some other stuffs as well we need to filter out the
                // one start with softwarefeature_
                if (str.ToLower().IndexOf("softwarefeature_") == 0)
                {
                    // The guid follows the softwarefeature_ prefix
                    string[] array = str.Split(new char[] { '_' });
                    // Takes the text between the first and second underscores, so anything after a
                    // second underscore is dropped.
                    lstValue.Add(array[1]);
                }
            }

            // Go thru all the softwarefeature for the account and set them as false, cause they may
            // be currently set as true
            for (int i = 0; i < Account.SoftwareFeature.Count; i++)
                Account.SoftwareFeature[i] = false;

            // Now from new value set them to true
            foreach (String strValue in lstValue)
                foreach (ao.SoftwareFeature each in AvailableFeatures)
                {
                    // Both sides are lowercased and hyphens are stripped from the stored GUID, so
                    // a posted "ab12cd34" matches a GUID "AB12-CD34". Only features in
                    // AvailableFeatures can be switched back on after the reset above, and posted
                    // values that match none of them are ignored.
                    if (strValue.ToLower() == each.GUID.Replace("-", "").ToLower())
                        Account.SoftwareFeature[each.SettingReference] = true;
                }

            // These flags are true only for exactly "1". The later _Checked values compare against
            // "true" instead, and any other text, including empty, gives false.
            Account.Settings.WorkOrdersEnabled = (State["workorderenabled_value"] == "1");
            Account.Settings.WorkOrderRequired = (State["workorderrequired_value"] == "1");
            Account.Settings.WorkOrderNumberFormat = State["workorderformat_value"];
            // System.Convert.ToInt32 turns a null value into 0 but throws on empty or non-numeric
            // text. That stops Load before SaveAccounts runs.
            Account.Settings.WorkOrderNumberLength = System.Convert.ToInt32(State["workorderlength_value"]);

            // If the user mistakely checks both ranking method (which should not happen now) then we prefer Standard
            Account.Settings.UseStandardColorDescription = (String.Compare(ld_rbcolordescriptionpriority_value, "standard", true) == 0);

            // The first measure returned for the posted unit is cloned into the existing
            // ReportUnitOfMeasure object. When none is found, the previous unit stays.
            UniversalObject.MeasureList measureUnitList =
                mgr.FillMeasures(State["reportunitofmeasure_value"]);
            if (measureUnitList.Count > 0)
                Account.Settings.ReportUnitOfMeasure.Clone(measureUnitList[0] as UniversalObject.Measure);

            // The report language is matched by exact name against UILanguages and left unchanged
            // when nothing matches. If several languages share the name, the last one wins, and
            // Settings.gs.LanguageKey follows it when IIS_SERVER is false.
            foreach (UniversalObject.Language each in colordata.UILanguages())
            {
                if (each.Name == State["ReportLanguage_value"])
                {
                    Account.Settings.ReportLanguage.Clone(each);
                    if (!MixLogicSettings.Settings.IIS_SERVER)
                        // Store the Language in the Settings object.  Only
                        // used in Classic VB
                        Settings.gs.LanguageKey = each.Name;
                }
            }

            // These text values are copied verbatim, empty text included, so a blank field clears
            // the stored value.
            Account.Settings.PaperSize = State["PaperSize_value"];
            Account.Settings.ShopName = State["tiShopName_value"];
            Account.Settings.Address = State["tiAddress_value"];
            Account.Settings.City = State["tiCity_value"];
            Account.Settings.State = State["tiState_value"];
            Account.Settings.PostalCode = State["tiPostalCode_value"];
            Account.Settings.PhoneNumber = State["tiPhoneNumber_value"];
            Account.Settings.Fax = State["tifax_value"];

            Account.Settings.PostingEnabled = (State["PostingEnabled_value"] == "1");
            Account.Settings.PostingExportPath = State["tiExportPath_value"];
            // ShowLogoOnReports compares against "true", although its neighbours compare against
            // "1".
            Account.Settings.ShowLogoOnReports = (State["ShowLogoOnReport_value"] == "true");
            Account.Settings.RegistrationEnabled = (State["EnableRegistration_value"] == "1");

            Account.Settings.VOCtrackingEnabled = (State["EnableVOCTracking_value"] == "1");
            Account.Settings.ActiveRule = State["ActiveRule_value"];
            Account.Settings.DefaultVehicleSize = State["DefaultVehicleSize_value"];
            Account.Settings.VocReportingUnits = State["VocReportingUnits_value"];

            // Lowercased first, so "True" also counts. The _Checked keys below need exactly
            // lowercase "true".
            Account.Settings.AllowRegisterAllAsSprayed = (ld_allowregisterallassprayed_checked.ToLower() == "true");
            Account.Settings.UseOwnPricing = (ld_enableownpricing_value == "1");
            Account.Settings.MixedColorInventory = (ld_mixedcolorinventory_value == "1");
            Account.Settings.PaintItemInventory = (ld_paintiteminventory_value == "1");
            Account.Settings.LowStockAdvise = (State["LowStockAdvise_Checked"] == "true");
            Account.Settings.EnablePurchasingReceiving = (State["EnablePurchasingReceiving_Checked"] == "true");
            Account.Settings.PurchaseOrderNumberRequired = (State["PurchaseOrderNumberRequired_Checked"] == "true");

            // int.Parse throws on empty or non-numeric text, so both password values must be
            // posted as integers for the account to be saved.
            Account.PasswordDefault = int.Parse(State["passwordsenabled_value"]);
            Account.MinimumPasswordLength = int.Parse(State["minimumlengthenabled_value"]);

            // Both custom color priorities are matched case-insensitively against the same list,
            // so they may resolve to one language. An unmatched name leaves that priority
            // unchanged.
            foreach (UniversalObject.Language item in _lstLanguages)
            {
                if (String.Compare(item.Name, ld_colorpriority1language_value, true) == 0)
                    Account.Settings.CustomColorLanguage1.Clone(item);

                if (String.Compare(item.Name, ld_colorpriority2language_value, true) == 0)
                    Account.Settings.CustomColorLanguage2.Clone(item);
            }

            // For the combo boxes we store the value in the control in "name~description" format.
            // Here we are only interested in the model number, so we need to parse this accordingly.
            if (this["cmbmeasurementsenabled_value"] == "enabled")
            {
                // For example, "A~B" sets Name to "B" and Description to "A". Text with no "~", or
                // with more than one, is used whole for both fields.
                string[] optionKeys = this["cmbspectrophotometer_value"].Split(new char[] { '~' });

                if (optionKeys.Length == 2)
                {
                    Account.TypeOfSpectro.Name = optionKeys[1];
                    Account.TypeOfSpectro.Description = optionKeys[0];
                }
                else
                {
                    Account.TypeOfSpectro.Name = this["cmbspectrophotometer_value"];
                    Account.TypeOfSpectro.Description = Account.TypeOfSpectro.Name;
                }
            }
            else
            {
                // With measurements off, the spectrophotometer name is cleared and the session
                // workstation's spectro port is emptied. The workstation is saved here, separately
                // from and before the account.
                Account.TypeOfSpectro.Name = "";

                UniversalObject.WorkstationList wsList =
                    mgr.FillWorkStations("", PageState.SessionInformation.WorkStationGUID);
                // Expects at least one workstation for the session's WorkStationGUID.
                ao.Workstation ws = (ao.Workstation)wsList[0];
                ws.SpectroSettings.CommunicationsPort = "";
                mgr.SaveWorkStations(ws);
            }

            // Store values for desktop VB application. Set the UserApplicationSettings accordingly.
            Settings.gs.DefaultSearchMethod = (String.Compare(ld_seldefaultsearchmethod_value, "SmartSearch", true) == 0) ? "SmartSearch" : "ALL";
            // True only for "enabled", compared without regard to case. This value and
            // DefaultSearchMethod go to Settings.gs, not to the account.
            Settings.gs.UseBarGridlines = (String.Compare(ld_selusebargridlines_value, "enabled", true) == 0);

            // These two, and AllowGenerateCorrection below, are set to true whatever was posted
            // for them.
            Account.Settings.EnableCandidateSearchType = true;
            Account.Settings.EnableMeasurementsDatabase = true;
            int nTemp;
            // TryParse leaves nTemp at 0 on failure, so a blank or non-numeric count is stored as
            // 0 rather than throwing.
            int.TryParse(ld_selcandidatesresultcount_value, out nTemp);
            Account.Settings.CandidatesResultCount = nTemp;
            Account.Settings.ShowRankingOrDeltaE = ld_selshowrankingordeltae_value;
            Account.Settings.AllowGenerateCorrection = true;

            // Both descriptor flags compare case-insensitively. "Symbol" sets
            // ColorDescriptorUseSymbols, and any other text clears it.
            Account.Settings.ColorDescriptorUseSymbols = (String.Compare(ld_cvdnarrativeorsymbol_value, "symbol", true) == 0);
            Account.Settings.ColorDescriptorUseVariantDescriptor = (String.Compare(ld_cvddefaultscreen_value, "variantdescriptor", true) == 0);

            // A fresh manager performs the single save of every account change made above. An
            // exception in any earlier step means nothing is saved here, though the workstation
            // save in the measurements-off branch may already have happened.
            mgr = ApplicationManagement.ManagerFactory.GetManager();
            mgr.SaveAccounts(Account);
        }

        /// <summary>
        /// A normal UI page will have this method, it
        /// is messy in AppPages because of the way we
        /// exit out of a method, It needs an update to
        /// work correctly.
        /// </summary>
        /// <returns></returns>
        public IDocument Render()
        {
            // The reply body is empty; all of the page's work happens in Load.
            TextDocument document = new TextDocument();

            return document;
        }


        /// <summary>
        /// ActiveFeatureGUID keeps the GUIDs of the features that were on before this update.
        /// </summary>
        protected List<String> ActiveFeatureGUID = new List<string>();
        /// <summary>
        /// Holds the account group's features and lets Load map posted GUIDs to each feature's
        /// SettingReference.
        /// </summary>
        protected List<ao.SoftwareFeature> AvailableFeatures = new List<ao.SoftwareFeature>();
    }
}

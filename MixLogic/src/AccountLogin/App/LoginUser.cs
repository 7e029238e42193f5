/*
 * Turns a workstation key or a submitted login into a server-side session and sends the browser on
 * by redirect, and provides a user-picking page whose checks are supplied by hooks. Login.Load
 * first walks from the workstationid parameter to a workstation, its controller and a single
 * account; if that fails, it may replay a configured account through PostBack. PostBack checks
 * credentials with AccountOk, creates the account and its defaults with CreateAccount when none
 * exists, reuses or creates a workstation, then registers a SessionInformation and sets the
 * sessionid and workstationid cookies. Success shows only as a non-empty _workStationId, which
 * Redirect reads.
 */
using System;
using System.Collections.Generic;
using MixLogic;
using BaseObject;
using UniversalObject;
using MixLogicData;
using MixLogicSettings;

namespace AccountLogin.App
{
    using PaintObject;
    using caldafen;

    // This login is a login wrapper.  It will convert a workstation key into a session state
    // variable and load the session information into the session information.
    // Why is this a wrapper?  It could be done without this code with the addition of three extra parameters
    // to the main page
    public class Login : AppObject.AppPage
    {
        /// <summary>
        /// Static, so it is shared by every Login instance in the process: PostBack runs one login
        /// at a time across all requests, and account lookup, account creation and workstation
        /// creation from two logins cannot interleave.
        /// </summary>
        private static readonly object LockObject = new object();

        /// <summary>
        /// False lets this page open before any session exists, since it is the page that creates
        /// the session.
        /// </summary>
        public override bool RequiresLogin
        {
            get { return false; }
        }

        protected override void Load()
        {
            base.Load();

            // An empty connection string falls back to the master connection, so the lookups below
            // have a database to query.
            if (ColorData.Context.ConnectionString.Length == 0)
            {
                ColorData.Context.ConnectionString = ColorData.Context.MasterConnectionString;
            }

            // Both an empty value and "0" mean no workstation was supplied, and the code goes
            // straight to the configured-account fallback below.
            if ((this["workstationid"] != "") && (this["workstationid"] != "0"))
            {
                string workstationid = this["workstationid"];

                MixLogic.IUserData manager = ApplicationManagement.ManagerFactory.GetManager();

                // The loop returns at the first workstation whose chain leads to exactly one
                // account that passes AccountOk; any other outcome moves on to the next
                // workstation and, after the last one, to the fallback.
                WorkstationList workstations = manager.FillWorkStations("", workstationid);
                foreach (UniversalObject.Workstation workstation in workstations)
                {
                    // The new GUID is the key under which the session is stored in Globals, and it
                    // is also the value of the sessionid cookie.
                    string sessionstateid = Guid.NewGuid().ToString();

                    // Get the current users account
                    WorkstationControllerList wclist = manager.FillWorkStationControllers("", workstation.OwnerGUID);
                    // Only the first controller is used. Its owner is an account (PostBack sets
                    // wc.OwnerGUID to the account GUID), so its GUID goes in the argument position
                    // that NewLogin fills with an account GUID.
                    UniversalObject.WorkstationController wc = wclist[0];
                    AccountList accounts = manager.FillAccounts("", wc.OwnerGUID, "", "");
                    // Exactly one account must match; with zero or several, this workstation is
                    // skipped. Inside the branch, Count - 1 is therefore 0.
                    if (accounts.Count == 1)
                    {
                        UniversalObject.Account account = accounts[accounts.Count - 1];

                        // securitycheck
                        if (AccountOk(account.Login, account.Password))
                        {
                            // The stored login and password are checked again, and the account is
                            // refreshed through GetAccountInformation before its settings change.
                            MixLogic.SyncLogic.GetAccountInformation getinfo = new MixLogic.SyncLogic.GetAccountInformation();
                            getinfo.SetAccountInformation((Account)account);
                            MixLogic.IUserData manager2 = ApplicationManagement.ManagerFactory.GetManager();
                            caldafen.AccountSettings accountsettings = ((Account)account).Settings;
                            MixLogic.IUserData objectManager = manager2;
                            string str = account.GUID;
                            string mixNumber = "";
                            string titleKey = "History";
                            string queueOwner = "";
                            string workOrderNumber = "";
                            string eventUserGUID = "";
                            string mixedByUserGUID = "";
                            string auditGUID = "";
                            string resultDateTimeFrom = "";
                            string resultDateTimeTo = "";
                            string serverID = "";
                            string filter = "";
                            // Counts this account's past mixes with every text filter empty and
                            // the full DateTime tick range. The count is stored as LastMixNumber,
                            // and the save on the next line persists it.
                            accountsettings.LastMixNumber = objectManager.CountSearchPastMixes(str, mixNumber, titleKey, queueOwner, workOrderNumber, eventUserGUID, mixedByUserGUID, auditGUID, resultDateTimeFrom, resultDateTimeTo, serverID, filter, DateTime.MinValue.Ticks, DateTime.MaxValue.Ticks, "", "");
                            manager.SaveAccounts(account);


                            // CreateAccount makes an account's owner its account group and the
                            // group's owner the domain, so these two reads recover both GUIDs;
                            // only the first group returned is used.
                            UniversalObject.AccountGroup accountgroup = manager.FillAccountGroups("", account.OwnerGUID)[0];

                            string domainguid = accountgroup.OwnerGUID;
                            string accountgroupid = accountgroup.GUID;
                            string accountguid = account.GUID;
                            string workstionguid = workstation.GUID;
                            AppObject.SessionInformation SessionInformation = new AppObject.SessionInformation(sessionstateid, domainguid, workstionguid, "", accountguid, accountgroupid);
                            // The session object is stored under the same GUID that the sessionid
                            // cookie carries.
                            AppObject.Globals.AddStateObject(sessionstateid, SessionInformation);
                            SetCookie("sessionid", sessionstateid);
                            // The workstationid value has an Expires attribute appended, holding a
                            // fixed far-future date in RFC 1123 ("R") form; the sessionid cookie
                            // gets none.
                            SetCookie("workstationid", workstation.GUID + "; Expires=" + new DateTime(2038, 12, 28).ToString("R"));
                            // A non-empty _workStationId makes Redirect true, so the browser is
                            // sent to RedirectPage.
                            _workStationId = workstation.GUID;
                            _sessionId = sessionstateid;

                            return;
                        }
                    }
                }
            }

            // this can only occur on a forced login screen.... there are two of them actually
            if (!string.IsNullOrEmpty(MixLogicSettings.Settings.gs.AccountNumber))
            {
                // securitycheck
                if (AccountOk(MixLogicSettings.Settings.gs.AccountNumber, MixLogicSettings.Settings.gs.AccountPassword))
                {
                    // Copies the configured account number and password into the form fields that
                    // PostBack reads, then runs PostBack as if the user had submitted them.
                    this["loginname"] = MixLogicSettings.Settings.gs.AccountNumber;
                    this["loginpassword"] = MixLogicSettings.Settings.gs.AccountPassword;
                    PostBack();
                }
            }
        }

        /// <summary>
        /// Without Active Directory, an app server requires VerifyAccount to accept the login and
        /// the password to equal the configured AccountPassword under String.Compare
        /// (case-sensitive, culture-aware); other servers check only VerifyAccount on the login. If
        /// Active Directory is on, or that first block throws (the exception is logged), the user
        /// must pass ValidateUser for the configured domain and group and then VerifyAccount. Any
        /// exception in that second step returns false.
        /// </summary>
        public static bool AccountOk(string loginname, string password)
        {
            try
            {
                if (!MixLogicSettings.Settings.gs.UseActiveDirectory)
                {
                    // basic security
                    if (MixLogicSettings.Settings.APP_SERVER)
                    {
                        if ((ColorData.GetPaintData("").VerifyAccount(loginname)) && (String.Compare(password, MixLogicSettings.Settings.gs.AccountPassword) == 0))
                            return true;
                        return false;
                    }
                    else
                        return ColorData.GetPaintData("").VerifyAccount(loginname);
                }
            }
            catch (Exception ex)
            {
                Logger.LogNet.Exception(ex);
            }

            // active directory process
            string adDomain = MixLogicSettings.Settings.gs.ActiveDirectoryDomain;
            string adActRequireGroup = MixLogicSettings.Settings.gs.ActiveDirectoryGroup;
            string adUsername = loginname;
            string adPassword = password;

            try
            {
                if (AppObject.ActiveDirectory.Services.ValidateUser(adDomain, adUsername, adPassword, adActRequireGroup))
                {
                    return ColorData.GetPaintData("").VerifyAccount(adUsername);
                }
                else
                {
                    return false;
                }
            }
            catch { return false; }
        }

        /// <summary>
        /// Builds a new account with its full default setup. It saves, in this order, an account
        /// group under the first domain, the account under that group, a default vendor if none
        /// exists, an administrator user under the group, a shop queue and a default spray booth.
        /// Each object is saved before the next step reads its GUID; for example, FillVendors uses
        /// account.GUID only after SaveAccounts.
        /// </summary>
        public static Account CreateAccount(string login, string password, string createdate)
        {
            MixLogic.IUserData objectmanager = ApplicationManagement.ManagerFactory.GetManager();

            // create the account group and account
            Domain domain = objectmanager.FillDomainList("", "")[0];
            LanguageList languages = new MixLogicData.ColorData().UILanguages();
            MeasureList measurelist = objectmanager.FillMeasures();
            // Because the list is sorted by name, if several measures match "liter"
            // case-insensitively, the first in name order is the one cloned below.
            measurelist.Sort(new MeasureList.MeasureSorter("Name"));
            SoftwareFeatureList softwarefeaturelist = objectmanager.FillSoftwareFeatures();
            Role role = objectmanager.FillRoles("", "")[0];

            // Create the account group
            AccountGroup accountgroup = caldafen.ObjectMap.ActiveMap.AccountGroup;
            accountgroup.Name = login;
            
            // The group receives every software feature, and the account below turns each one on
            // by its SettingReference, so a new account starts with all features enabled.
            foreach (SoftwareFeature softwarefeature in softwarefeaturelist)
            {
                accountgroup.SoftwareFeatures.Add(softwarefeature);
            }
            accountgroup.OwnerGUID = domain.GUID;
            objectmanager.SaveAccountGroups(accountgroup);

            // Create account
            Account account = caldafen.ObjectMap.ActiveMap.Account;
            account.NeedsInitialization = true;
            account.Name = "Global Account";
            account.Login = login;
            account.Password = password;
            account.Settings.QueuesEnabled = true;
            account.Settings.WorkOrdersEnabled = false;
            account.Settings.WorkOrderRequired = false;
            account.Settings.WorkOrderNumberFormat = "Any";
            account.Settings.WorkOrderNumberLength = 0;
            account.Settings.UseStandardColorDescription = true;
            account.Patch = 12;

            foreach (SoftwareFeature softwarefeature in softwarefeaturelist)
            {
                account.SoftwareFeature[softwarefeature.SettingReference] = true;
            }

            foreach (Measure measure in measurelist)
            {
                // The match ignores case; if no measure is named liter, the report unit keeps
                // whatever value it started with.
                if (String.Compare(measure.Name, "liter", true) == 0)
                {
                    account.Settings.ReportUnitOfMeasure.Clone(measure);
                    break;
                }
            }
            
            // The account is owned by the group created above; Login.Load and PostBack later find
            // the group through this OwnerGUID.
            account.OwnerGUID = accountgroup.GUID;

            // Set English as account UI language by default, since
            // English should always be available for backup
            foreach (Language language in languages)
            {
                // Two passes: English first as a fallback, then the configured LanguageKey if some
                // language name matches it case-insensitively. An empty or unmatched key leaves
                // English in place, and if neither name exists the report language is left
                // untouched.
                if (String.Compare("english", language.Name, true) == 0)
                {
                    account.Settings.ReportLanguage.Clone(language);
                    break;
                }
            }
            // Now overwrite the account UI language with the setting from the .INI file (if specified).
            foreach (Language language in languages)
            {
                if (String.Compare(MixLogicSettings.Settings.gs.LanguageKey, language.Name, true) == 0)
                {
                    account.Settings.ReportLanguage.Clone(language);
                    break;
                }
            }

            // Saved here because the vendor lookup below queries by this account's GUID.
            objectmanager.SaveAccounts(account);

            // Create vendor
            VendorList vendorlist = objectmanager.FillVendors(account.GUID, "", "");
            // A default vendor with empty address fields is added only when the account has no
            // vendor yet.
            if (vendorlist.Count < 1)
            {
                Vendor vendor = caldafen.ObjectMap.ActiveMap.Vendor;
                vendor.AccountGUID = account.GUID;
                vendor.VendorName = MixLogic.MixLogicConfiguration.VendorName;
                vendor.Address = "";
                vendor.City = "";
                vendor.State = "";
                vendor.PostalCode = "";
                vendor.Phone = "";
                vendor.Contact = "";
                vendor.IsDefault = true;
                vendorlist.Add(vendor);
                objectmanager.SaveVendors(vendorlist);
            }

            // Create admin user
            User user = caldafen.ObjectMap.ActiveMap.User;
            // The administrator's login comes from configuration, while its initials and password
            // are fixed; further down it is set to need a password when mixing but not at login.
            user.Login = MixLogic.MixLogicConfiguration.ShopManagerName;
            user.IsAdministrator = true;
            user.Initials = "sm";
            user.Password = "sm";

            foreach (Measure measure in measurelist)
            {
                if (String.Compare(measure.Name, "liter", true) == 0)
                {
                    user.Settings.MixUnitOfMeasure.Clone(measure);
                    break;
                }
            }

            user.Settings.CanChangeAccountSettings = true;
            user.Settings.CanChangeLicenseKey = true;
            user.Settings.CanChangeProductSelections = true;
            user.Settings.CanChangeWorkstationSettings = true;
            user.Settings.CanEditUsers = true;
            user.Settings.CanQueueMix = true;
            user.Settings.CanRegisterAMixManually = true;
            user.Settings.CanStartMix = true;
            user.Settings.ColorOnlyAmountPreference = true;

            // Set English as account UI language by default, since
            // English should always be available for backup
            foreach (Language language in languages)
            {
                if (String.Compare("english", language.Name, true) == 0)
                {
                    user.Settings.Language.Clone(language);
                    break;
                }
            }
            // Now overwrite the account UI language with the setting from the .INI file (if specified).
            foreach (Language language in languages)
            {
                if (String.Compare(MixLogicSettings.Settings.gs.LanguageKey, language.Name, true) == 0)
                {
                    user.Settings.Language.Clone(language);
                    break;
                }
            }

            user.Settings.RequireUserPasswordAtLogin = false;
            user.Settings.RequireUserPasswordAtMixing = true;

            // Copies every authorization from every group of the first role onto the user.
            foreach (RoleAuthorizationGroup roleauthgroup in role.RoleAuthorizationGroups)
            {
                foreach (RoleAuthorization roleaith in roleauthgroup.RoleAuthorizations)
                {
                    user.RoleAuthorizations.Add(roleaith);
                }
            }

            user.Settings.RoleAuthorizationSetting.AssignNewMixesToOtherPainters = true;
            user.Settings.RoleAuthorizationSetting.ChangeWorkOrderAssignment = true;
            user.Settings.RoleAuthorizationSetting.ChangeMixOwner = true;
            user.Settings.RoleAuthorizationSetting.CreateWorkOrders = true;
            user.Settings.RoleAuthorizationSetting.ManageDevices = true;
            user.Settings.RoleAuthorizationSetting.ManageProducts = true;
            user.Settings.RoleAuthorizationSetting.ManageShopPreferences = true;
            user.Settings.RoleAuthorizationSetting.ManageInventory = true;
            user.Settings.RoleAuthorizationSetting.CreateColorStockMixes = true;
            user.Settings.RoleAuthorizationSetting.ManageUsers = true;
            user.Settings.RoleAuthorizationSetting.ManageWorkOrders = true;
            user.Settings.RoleAuthorizationSetting.ManuallyRegisterMixUsage = true;
            user.Settings.RoleAuthorizationSetting.ManuallyRegisterNewMixes = true;
            user.Settings.RoleAuthorizationSetting.OrganizeRatioFavorites = true;
            user.Settings.RoleAuthorizationSetting.PreviewColorFormula = true;
            user.Settings.RoleAuthorizationSetting.QueueMixes = true;
            user.Settings.RoleAuthorizationSetting.RegisterMixUsage = true;
            user.Settings.RoleAuthorizationSetting.StartMix = true;
            user.Settings.RoleAuthorizationSetting.UseAllRatios = true;
            user.Settings.RoleAuthorizationSetting.ManageColorDocumentation = true;
            user.Settings.RoleAuthorizationSetting.DeleteOwnColors = true;

            // Users are owned by the account group, whereas the queue and the spray booth below
            // are owned by the account.
            user.OwnerGUID = accountgroup.GUID;
            objectmanager.SaveUsers(user);

            // create default queue
            Queue queue = caldafen.ObjectMap.ActiveMap.Queue;
            queue.Name = "Shop Queue";
            // createdate is stored exactly as passed; PostBack passes the session's local date as
            // a short date string.
            queue.CreationDate = createdate;
            queue.CreatorName = "Marketing Services Platform";
            queue.AccountGUID = account.GUID;
            queue.OwnerGUID = account.GUID;
            objectmanager.SaveQueues(queue);

            // Create spray booth
            SprayBooth sb = caldafen.ObjectMap.ActiveMap.SprayBooth;
            sb.Name = "Booth 1";
            sb.OwnerGUID = account.GUID;
            sb.IsDefault = true;
            sb.AccountGUID = account.GUID;
            objectmanager.SaveSprayBooths(sb);

            // success
            return account;
        }

        /// <summary>
        /// A name of the form prefix\name whose prefix passes strcmp against "test" is cut to its
        /// second part and flags the session as a tester, so test\1234 becomes 1234. After
        /// AccountOk, the last account returned is accepted only if its trimmed login equals the
        /// trimmed loginname field, ignoring case. If accounts exist but none is accepted, the
        /// login ends with no redirect; if no account exists, CreateAccount runs. The account is
        /// then saved with the submitted password, a workstation is reused or created, and a
        /// session is registered.
        /// </summary>
        protected override void PostBack()
        {
            lock (LockObject)
            {
                // this posts over with the UID and PWD filled out.
                base.PostBack();

                string name = this["loginname"];
                string password = this["loginpassword"];
                bool tester = false;

                // Only exactly two parts trigger the tester check; a name with no backslash, or
                // with several, is used unchanged.
                string[] namep = name.Split(new char[] { '\\' });
                if (namep.Length == 2)
                {
                    if (strcmp(namep[0], "test"))
                    {
                        name = namep[1];
                        tester = true;
                    }
                }

                // securitycheck
                if (AccountOk(name, password))
                {
                    MixLogic.IUserData objectmanager;
                    objectmanager = ApplicationManagement.ManagerFactory.GetManager();
                    MixLogic.IUserData objectmanager2 = ApplicationManagement.ManagerFactory.GetManager();
                    List<UniversalObject.Account> accounts = objectmanager.FillAccounts(name);

                    UniversalObject.Account acct = null;

                    if (accounts.Count > 0)
                    {
                        // The trimmed login is written back onto the account object, so the save
                        // further down stores the trimmed value.
                        accounts[accounts.Count - 1].Login = accounts[accounts.Count - 1].Login.Trim();

                        if (String.Compare(accounts[accounts.Count - 1].Login, this["loginname"].Trim(), true) == 0)
                        {
                            acct = accounts[accounts.Count - 1];
                        }
                    }

                    // can't show existing account with matching numbers....
                    if (acct == null && accounts.Count > 0)
                    {
                        // Clearing both ids keeps Redirect false, so the login page is shown
                        // again.
                        _workStationId = "";
                        _sessionId = "";
                        return;
                    }

                    // Account doesn't exist on this server, so we need to create it.
                    if (acct == null)
                    {
                        // - Can't create accounts on stations even if you have security....
                        _workStationId = "";
                        _sessionId = "";
                        // The new account takes the submitted name and password, and today's local
                        // date becomes its queue's creation date.
                        acct = CreateAccount(name, password, PageState.SessionInformation.GetLocalDateTime.ToShortDateString());
                    }

                    // Update account password incase admin changed password.
                    acct.Password = password;

                    // Get account information from station server
                    MixLogic.SyncLogic.GetAccountInformation getinfo = new MixLogic.SyncLogic.GetAccountInformation();
                    // The submitted password has just replaced the stored one, so this save keeps
                    // the password that last passed AccountOk.
                    getinfo.SetAccountInformation((Account)acct);

                    objectmanager.SaveAccounts(acct);

                    Workstation workstation = null;
                    // A workstation is reused only if the form names one, exactly one workstation
                    // matches it, and that workstation's single controller belongs to this
                    // account. Any mismatch leaves workstation null, and a new one is created
                    // below.
                    if (this["workstationid"] != "")
                    {
                        WorkstationList workstations = objectmanager.FillWorkStations("", this["workstationid"]);
                        if (workstations.Count == 1)
                        {
                            WorkstationControllerList wclist = objectmanager.FillWorkStationControllers("", workstations[0].OwnerGUID);
                            if (wclist.Count == 1 && wclist[0].OwnerGUID == acct.GUID)
                            {
                                workstation = workstations[0] as Workstation;
                            }
                        }
                    }

                    // This is HUGE....
                    if (workstation == null)
                    {
                        // In the event of a bad session....
                        UniversalObject.WorkstationController wc = UniversalObject.ObjectMap.ActiveMap.WorkstationController;
                        // Creates a controller owned by the account and saves it, then creates and
                        // saves a web workstation under it, named with a fresh GUID; that
                        // workstation's GUID then goes into the session and the cookie.
                        objectmanager.AddAllReferences(acct);
                        wc.OwnerGUID = acct.GUID;
                        objectmanager.SaveWorkStationControllers(wc);
                        workstation = caldafen.ObjectMap.ActiveMap.Workstation;
                        workstation.Name = Guid.NewGuid().ToString();
                        workstation.TypeOfWorkstation = "Web";
                        workstation.OwnerGUID = wc.GUID;
                        objectmanager2.SaveWorkStations(workstation);
                    }

                    {
                        // should never get error as it takes chance of other ppl with the same login number....
                        string sessionstateid = Guid.NewGuid().ToString();

                        //
                        // these retrieves are weird.  It was done this way that in case the default stations
                        // and controllers have changed in some significant way, new ones will be created.
                        //
                        UniversalObject.AccountGroup accountgroup = objectmanager.FillAccountGroups("", acct.OwnerGUID)[0];

                        // As in Load, the domain GUID is the account group's owner.
                        string domainguid = accountgroup.OwnerGUID;
                        string accountgroupid = accountgroup.GUID;
                        string accountguid = acct.GUID;
                        string workstionguid = workstation.GUID;
                        AppObject.SessionInformation SessionInformation = new AppObject.SessionInformation(sessionstateid, domainguid, workstionguid, "", accountguid, accountgroupid);
                        // Flags sessions that were opened through the test prefix.
                        SessionInformation.IsTester = tester;

                        AppObject.Globals.AddStateObject(sessionstateid, SessionInformation);

                        SetCookie("workstationid", workstation.GUID + "; Expires=" + new DateTime(2038, 12, 28).ToString("R"));
                        SetCookie("sessionid", sessionstateid);
                        _workStationId = workstation.GUID;
                        _sessionId = sessionstateid;

                        return;
                    }
                }

                // Reached only when AccountOk fails; clearing both ids keeps Redirect false.
                _workStationId = "";
                _sessionId = "";
            }
        }

        /// <summary>
        /// Both start empty, so Redirect stays false until one of the login paths assigns them.
        /// </summary>
        private string _workStationId = "";
        private string _sessionId = "";

        #region Redirect information

        public override bool Redirect
        {
            // True only after Load or PostBack has stored a workstation GUID.
            get { return _workStationId != ""; }
        }

        public override string RedirectPage
        {
            get { return "userlogin.cli"; }
        }

        #endregion

    }

    // This login is a actual page.
    // What it does is to lookup an account, lookup all the users and gets all the users for display.
    // Pressing next takes you to the mail menu - so it does a redirect....
    public delegate UniversalObject.UserList GetUsers(string accountguid);
    /// <summary>
    /// Hook that checks a chosen user. It receives the page, the session's workstation GUID and the
    /// submitted login and password; a true result accepts the login.
    /// </summary>
    public delegate bool ValidateUserLogin(UserLogin pg, string workstationid, string login, string password);

    public class UserLogin : MixLogic.App.StandardPage
    {
        /// <summary>
        /// Static hooks shared by every UserLogin page in the process. While OnGetUsers is null,
        /// Load fetches no users; while OnUserLogin is null, PostBack accepts no login.
        /// </summary>
        public static GetUsers OnGetUsers = null;
        public static ValidateUserLogin OnUserLogin = null;
        public static string ApplicationTitle = MixLogicConfiguration.ApplicationTitle;
        public static string StartColor = "#000088";
        public static string EndColor = "yellow";
        /// <summary>
        /// Redirect target used after a successful user login; it is empty unless assigned.
        /// </summary>
        public string ValidLoginRedirectPage = "";
        /// <summary>
        /// Filled by Load through OnGetUsers and sorted by login; it is not assigned when no hook
        /// is registered.
        /// </summary>
        public UniversalObject.UserList Users;

        /// <summary>
        /// The post back, which is the most important part of the login system.
        /// It tries to retrieve the existing user name and password combination and if found
        /// goes onto the main menu.  Otherwise the reload initiates the login sequence again.
        /// </summary>
        /// <remarks></remarks>
        protected override void PostBack()
        {
            //
            // load the user name and password
            //
            string loginname = this["userlogin"];
            string loginpassword = this["userpassword"];

            //
            // if not selecting a user, reload the page.
            //
            if (loginname == "")
            {
                Load();
            }
            else
            {
                //
                // try to login.
                //
                if (OnUserLogin != null)
                {
                    // The hook receives the session's workstation GUID. A false result, like a
                    // missing hook, falls back to Load, which lists the users again.
                    if (OnUserLogin(this, this.State.SessionInformation.WorkStationGUID, loginname, loginpassword))
                    {
                        // unconditional redirect to the main menu
                        Property.Redirect = true;
                        Property.RedirectPage = ValidLoginRedirectPage;
                    }
                    else
                    {
                        Load();
                    }
                }
                else
                {
                    Load();
                }
            }
        }

        /// <summary>
        /// Before listing users, turns off the switches that depend on features the account's
        /// settings lack: without ready-to-spray, stock management or register use, the related
        /// flags are set false. The account is saved on every load, whether or not anything
        /// changed.
        /// </summary>
        protected override void Load()
        {
            base.Load();

            if (!Account.Settings.HasReadyToSpray)
            {
                Account.SoftwareFeature.RTSForColor = false;
                Account.SoftwareFeature.RTSForProduct = false;
            }

            if (!Account.Settings.HasStockManagement)
            {
                Account.Settings.PaintItemInventory = false;
                Account.Settings.LowStockAdvise = false;
                Account.Settings.EnablePurchasingReceiving = false;
                Account.Settings.PurchaseOrderNumberRequired = false;
            }

            if (!Account.Settings.HasRegisterUse)
            {
                Account.Settings.RegistrationEnabled = false;
                Account.Settings.VOCtrackingEnabled = false;
            }

            //
            // save the account information to fix it
            //
            ApplicationManagement.ManagerFactory.GetManager().SaveAccounts(Account);

            if (OnGetUsers != null)
            {
                Users = OnGetUsers(this.State.SessionInformation.AccountGUID);
                Users.Sort(new UniversalObject.UserList.UserSorter("Login"));
            }
        }

    }
}

/*
 * Performs the application's one-time startup and dispatches every page request. The Startup
 * constructor runs under a static lock and flag. It wires framework callbacks for translation,
 * user listing, login and manager creation, and installs the object maps. It then seeds a fresh
 * database, or upgrades an existing one, with roles, software features, languages, locales,
 * measure units and mixing scale types. ProcessFile serves each request by creating a nested
 * Handler, which runs DoIt on its own thread, and blocks until that thread finishes. DoIt answers
 * simple commands directly; otherwise it normalizes the ids, resolves the session, handles
 * sl_-prefixed requests, prepares the data context, maps the page name through GetAppPage, and
 * writes a redirect, binary data or markup plus cookies into collections owned by the caller.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Text;

using Translation;

using AccountLogin.App;

using caldafen;
using caldafen.ObjectExtension;

using ApplicationManagement;

using AppObject;

using ColorDB;
using ValtaDex.Ajax;
using DataStore;
using Logger;

using MixLogic.AccountData;
using MixLogic.Ajax;
using MixLogic.App;
using EvveVik.Measurement;
using MixLogic.Data;
using MixLogic.Data.Billings;
using MixLogic.Data.Mixing;
using MixLogic.Data.ProductRatios;
using MixLogic.Data.Registration;
using MixLogic.Data.SprayBooth;
using MixLogic.Data.Vendor;
using MixLogic.Data.WorkOrders;
using MixLogic.GE;
using MixLogic.Measurement;
using MixLogic.Reports;
using MixLogic.Search;
using MixLogic.Terminal;
using MixLogic.UI;

using MixLogicData;

using MixLogicSettings;

using PaintObject;
using PaintObject.ObjectExtension;

using UniversalManagement;

using UniversalObject;
using UniversalObject.ObjectExtension;

using XHTML;

using ObjectMap = caldafen.ObjectExtension.ObjectMap;

namespace MixLogic
{
    /// <summary>
    /// Constructing any instance triggers the process-wide seeding in the constructor. Per-request
    /// work happens in the nested Handler, one instance per call to ProcessFile, so request state
    /// never lives on Startup itself.
    /// </summary>
    public class Startup
    {
        #region Instance variables and constructors

        /// <summary>
        /// Static so that every Startup instance, on any thread, contends on the same monitor
        /// during the one-time seeding.
        /// </summary>
        private static readonly object LockInitObject = new object();

        /// <summary>
        /// Set only as the very last step of a successful seeding run. If the run throws, the flag
        /// stays false and the next constructor call repeats the whole seeding from the start.
        /// </summary>
        private static bool _initialized = false;

        /// <summary>
        /// The seeding runs at most once per process; later constructions return at once. Any
        /// failure is logged and rethrown wrapped in a new exception, so a caller cannot get a
        /// half-initialized Startup without seeing an error.
        /// </summary>
        public Startup()
        {
            try
            {
                // Unlocked fast path. The second check inside the lock stops a thread that waited
                // on the lock from repeating the seeding after the first thread has finished it.
                if (_initialized)
                    return;
                lock (LockInitObject) // make it threadsafe
                {
                    if (_initialized) return;

                    //the default data store connection string (for when there is no connection)
                    AppObject.Globals.StandardDataStoreConnectionString = MixLogicSettings.Settings.gs.DataStoreConnectionString;

                    // Registers callbacks that other libraries invoke later. GetUsers and
                    // ValidateLogin are instance methods, so these delegates hold on to the
                    // Startup instance that ran this block.
                    Translator.RequestTranslator = LoadTranslation;
                    UserLogin.OnGetUsers = GetUsers;
                    UserLogin.OnUserLogin = ValidateLogin;
                    UniversalManagement.Manager.CreateManager = GetManager;

                    // The three ActiveMap factories must be installed before the ActiveMap
                    // properties used below (ListMeasure, SysObject, Role, RoleAuthorizationGroup,
                    // MixingScaleType and others) build any objects.
                    caldafen.ObjectMap.ActiveMap = new ObjectMap();
                    UniversalObject.ObjectMap.ActiveMap = new UniversalObjectMap();
                    PaintObject.ObjectMap.ActiveMap = new PaintObject.ObjectExtension.ObjectMap();

                    // One manager serves all of the seeding. The role group list read right after
                    // it decides which branch runs below: an empty list means a fresh database.
                    IUserData mgr = ManagerFactory.GetManager();

                    //get the roles.  if they don't exist, create them.
                    RoleAuthorizationGroupList rags = mgr.FillRoleAuthorizationGroups(string.Empty, string.Empty);
                    
                    //WARNING!!:  Changing order of measure list or removing items will break conversion rates and cause unpredictable results
                    MeasureList measures = UniversalObject.ObjectMap.ActiveMap.ListMeasure;
                    // The list taken from ActiveMap is replaced by the stored units. Only a stored
                    // unit named Millililter is renamed and saved at this point; after that, the
                    // same list object is cleared and reused for the code-defined units.
                    measures = mgr.FillMeasures();
                    foreach (Measure m in measures)
                    {
                        // StringCompare with two arguments ignores case, so any casing of the
                        // misspelled name is caught.
                        if (StringCompare(m.Name, "Millililter"))
                        {
                            m.Name = "Milliliter";
                            mgr.SaveMeasures(m);
                        }
                    }

                    // After Clear, the list holds exactly the nine code-defined units. Within each
                    // TypeOfMeasure, the unit whose ConversionToBase is 1.0 is the reference:
                    // Gallon for Volume and Gram for Mass. For example, Quart 0.25 and Pint 0.125
                    // are a quarter and an eighth of a gallon. Pound 453.59237 and Kilogram 1000.0
                    // are given in grams.
                    measures.Clear();
                    // Each Measure is produced by casting an array of "Property=value" strings.
                    // Every entry carries OwnerGUID, TypeOfMeasure, the name forms, the
                    // abbreviations and ConversionToBase, so all units are described the same way.
                    measures.Add((Measure)new[]
                    {
                                  "OwnerGUID=Measure", "TypeOfMeasure=Volume", "Name=Gallon", "Singular=Gallon",
                                          "Plural=Gallons",
                                          "AbbreviationSingular=gal", "AbbreviationPlural=gals", "ConversionToBase=1.0"
                              });
                    // Liter is expressed in gallons: 1 liter = 0.264172051 gallon. The Milliliter
                    // entry below is exactly one thousandth of this value.
                    measures.Add((Measure)new[]
                    {
                                  "OwnerGUID=Measure", "TypeOfMeasure=Volume", "Name=Liter", "Singular=Liter", "Plural=Liters",
                                          "AbbreviationSingular=l", "AbbreviationPlural=l", "ConversionToBase=0.264172051"
                              });
                    measures.Add((Measure)new[]
                    {
                                  "OwnerGUID=Measure", "TypeOfMeasure=Volume", "Name=Quart", "Singular=Quart",
                                          "Plural=Quarts",
                                          "AbbreviationSingular=qt", "AbbreviationPlural=qts", "ConversionToBase=0.25"
                              });
                    measures.Add((Measure)new[]
                    {
                                  "OwnerGUID=Measure", "TypeOfMeasure=Mass", "Name=Gram", "Singular=Gram", "Plural=Grams",
                                          "AbbreviationSingular=g", "AbbreviationPlural=g", "ConversionToBase=1.0"
                              });
                    // Ounce is filed under Volume with 1/128 of a gallon, since 0.0078125 × 128 =
                    // 1.0, so it is the fluid ounce rather than a mass unit.
                    measures.Add((Measure)new[]
                    {
                                  "OwnerGUID=Measure", "TypeOfMeasure=Volume", "Name=Ounce", "Singular=Ounce",
                                          "Plural=Ounces",
                                          "AbbreviationSingular=oz", "AbbreviationPlural=ozs", "ConversionToBase=0.0078125"
                              });
                    measures.Add((Measure)new[]
                    {
                                  "OwnerGUID=Measure", "TypeOfMeasure=Volume", "Name=Milliliter", "Singular=Milliliter",
                                          "Plural=Milliliters",
                                          "AbbreviationSingular=mL", "AbbreviationPlural=mL", "ConversionToBase=0.000264172051"
                              });
                    measures.Add((Measure)new[]
                    {
                                  "OwnerGUID=Measure", "TypeOfMeasure=Mass", "Name=Pound", "Singular=Pound", "Plural=Pounds",
                                          "AbbreviationSingular=lb", "AbbreviationPlural=lbs", "ConversionToBase=453.59237"
                              });
                    measures.Add((Measure)new[]
                    {
                                  "OwnerGUID=Measure", "TypeOfMeasure=Mass", "Name=Kilogram", "Singular=Kilogram",
                                          "Plural=Kilograms",
                                          "AbbreviationSingular=kg", "AbbreviationPlural=kg", "ConversionToBase=1000.0"
                              });
                    measures.Add((Measure)new[]
                    {
                                  "OwnerGUID=Measure", "TypeOfMeasure=Volume", "Name=Pint", "Singular=Pint", "Plural=Pints",
                                          "AbbreviationSingular=pt", "AbbreviationPlural=pts", "ConversionToBase=0.125"
                              });

                    // No role groups means a fresh database, so everything is seeded from scratch
                    // here. The else branch instead upgrades an existing database step by step.
                    if (rags.Count == 0)
                    {
                        // The SysObject is given a GUID and an owner here. Below, its GUID becomes
                        // the OwnerGUID of the standard role set.
                        UniversalObject.SysObject so = UniversalObject.ObjectMap.ActiveMap.SysObject;
                        so.GUID = "MIXIT3";
                        so.OwnerGUID = "GLOBAL";

                        // Seeds 16 scale types. Because a fresh database starts at 16, none of the
                        // count checks in the upgrade branch fire on a later start.
                        CreateDefaultMixingScalesTypesInDatabase(mgr);

						//WARNING!!!  Only add new software features at the END of this list.  New features are identified by their position
						SoftwareFeatureList features = caldafen.ObjectMap.ActiveMap.ListSoftwareFeature;
                         // Software features are built the same way as measures, from
                         // "Property=value" strings. Each feature's identity is its position in
                         // the list, so the two entries must keep this order.
                         features.Add((SoftwareFeature)new[]
                         {
                             "OwnerGUID=M3Features", "SettingReference=RTSForColor", "Name=RTSForColor", "Description=Color Mixes"
                         });
						features.Add((SoftwareFeature)new[]
                        {
                            "OwnerGUID=M3Features", "SettingReference=RTSForProduct", "Name=RTSForProduct", "Description=Product Mixes (e.g. Primers and Clear coats)"
                        });
                         // Languages and locales come from the standard lists in
                         // UniversalObject.Standards and are stored once, on the fresh-database
                         // path only.
                         mgr.SaveSoftwareFeatures(features);

                        LanguageList languages = UniversalObject.Standards.Languages();
                        mgr.SaveLanguages(languages);
                        LocaleList locales = UniversalObject.Standards.Locales();
                        mgr.SaveLocales(locales);

                        // Storing the nine code units here means the merge after this branch finds
                        // each of them by name and type. It then only refreshes ConversionToBase
                        // instead of appending duplicates.
                        mgr.SaveMeasures(measures);

                        // A single role container owns the five standard authorization groups, and
                        // its owner is the SysObject GUID set above.
                        var role = caldafen.ObjectMap.ActiveMap.Role;
                        role.Name = "MixIT Standard Roles";
                        role.OwnerGUID = so.GUID;
                        // Creates the five groups in this fixed order. The loop after this one
                        // fills in each group's authorizations by looking up the group name.
                        foreach (string s in new[]
                                                 {
                                                     "System Administrator", "Shop Manager", "Data Administrator", "Mixer", "Stock Manager"
                                                 })
                        {
                            var rag = caldafen.ObjectMap.ActiveMap.RoleAuthorizationGroup;
                            rag.Name = s;
                            role.RoleAuthorizationGroups.Add(rag);
                        }
                        foreach (var rag in role.RoleAuthorizationGroups)
                        {
                            var roles = new string[0];
                            // Lowercasing lets the cases match regardless of how the name is
                            // cased. A group name with no case keeps the empty array and gets no
                            // authorizations.
                            switch (rag.Name.ToLower()) //WARNING!!!  Only add new roles at the END of these lists.
                            {
                                case "system administrator":
                                    roles = new[] { "Manage users", "Manage devices", "Manage shop preferences", "Manage products", "Manage color documentation" };
                                    break;
                                case "shop manager":
                                    roles = new[] { "Change mix owner", "Change work order assignment", "Create reports", "Organize ratio favorites" };
                                    break;
                                case "data administrator":
                                    roles = new[] { "Manually register new mixes", "Manually register mix usage", "Manage work orders", "Delete own colors" };
                                    break;
                                case "mixer":
                                    roles = new[] { "Preview color formula", "Queue mixes", "Start mix", "Create work orders", "Use all ratios", "Register mix usage", "Create color stock mixes" };
                                    break;
                                case "stock manager":
                                    roles = new[] { "Manage inventory" };
                                    break;
                            }
                            foreach (string r in roles)
                            {
                                var ra = caldafen.ObjectMap.ActiveMap.RoleAuthorization;
                                ra.Name = r;
                                // The setting reference is the name with spaces removed, in upper
                                // case. For example, "Change work order assignment" becomes
                                // "CHANGEWORKORDERASSIGNMENT".
                                ra.SettingReference = r.Replace(" ", string.Empty).ToUpper();
                                rag.RoleAuthorizations.Add(ra);
                            }
                        }
                        // The role is saved once, after every group has its authorizations
                        // attached.
                        mgr.SaveRoles(role);
                        //give us a domain
                        {
                            // Seeds one domain named GLOBAL, owned by PAINT. The braces only scope
                            // the local variable.
                            var domain = UniversalObject.ObjectMap.ActiveMap.Domain;
                            domain.OwnerGUID = "PAINT";
                            domain.Name = "GLOBAL";
                            mgr.SaveDomains(domain);
                        }
                    }
                    else
                    {
                        // Upgrade path for an existing database. It ensures the shop manager group
                        // has a "Create reports" authorization spelled with this exact casing,
                        // then tops up the scale types.
                        var found = false;
                        RoleAuthorizationGroup rag = null;
                        foreach (var rag2 in rags)
                        {
                            // Only the first group whose name matches "shop manager", ignoring
                            // case, is examined. The break after the inner loop stops the search
                            // there.
                            if (StringCompare(rag2.Name, "shop manager"))
                            {
                                rag = rag2;
                                foreach (var roleAuthorization in rag2.RoleAuthorizations)
                                {
                                    if (StringCompare(roleAuthorization.Name, "create reports"))
                                    {
                                        // The second comparison is case-sensitive. A stored
                                        // "create reports" or "CREATE REPORTS" is renamed to the
                                        // exact spelling and the group is saved. An exact match
                                        // causes no save.
                                        if (!StringCompare(roleAuthorization.Name, "Create reports", false))
                                        {
                                            roleAuthorization.Name = "Create reports";
                                            mgr.SaveRoleAuthorizationGroups(rag2);
                                        }
                                        found = true;
                                        break;
                                    }
                                }

                                break;
                            }
                        }
                        // When the group exists but lacks the authorization, it is inserted at
                        // index 2. That is its position in the fresh-install list: "Change mix
                        // owner", "Change work order assignment", "Create reports". If there is no
                        // shop manager group at all, nothing is added.
                        if (!found && rag != null)
                        {
                            var ra = caldafen.ObjectMap.ActiveMap.RoleAuthorization;
                            ra.Name = "Create reports";
                            ra.SettingReference = ra.Name.Replace(" ", string.Empty).ToUpper();
                            rag.RoleAuthorizations.Insert(2, ra);
                            mgr.SaveRoleAuthorizationGroups(rag);
                        }

                        // An empty table is filled with the 16 defaults and read again. At 16
                        // entries the count is not below 10, so the else branch below runs.
                        var scalutans = mgr.FillMixingScaleTypes();
                        if (scalutans.Count == 0)
                        {
                            CreateDefaultMixingScalesTypesInDatabase(mgr);
                            scalutans = mgr.FillMixingScaleTypes();
                        }
                        // The stored count tells which scale types a database already has. Below
                        // 10, the type built by CreateScaleTypePcMetlerPanda is added. Otherwise,
                        // entries with that Brand and Model but no response times get the same
                        // four values that AddResponseTimes supplies.
                        if (scalutans.Count < 10)
                        {
                            mgr.SaveMixingScaleTypes(CreateScaleTypePcMetlerPanda());
                        }
                        else
                        {
                            foreach (var mst in scalutans)
                            {
                                // Brand and Model are compared with ==, which is exact and
                                // case-sensitive, unlike the StringCompare calls elsewhere in this
                                // constructor.
                                if (mst.Brand == "Mettler" && mst.Model == "Panda" && mst.ResponseTime.Count == 0)
                                {
                                    mst.ResponseTime.Add(50.0);
                                    mst.ResponseTime.Add(100.0);
                                    mst.ResponseTime.Add(150.0);
                                    mst.ResponseTime.Add(200.0);
                                    mgr.SaveMixingScaleTypes(mst);
                                }
                            }
                        }
                        // The count is read once, and the six checks below all test that one
                        // value. For example, with 10 stored types all six helpers run, giving 16.
                        // With 13 stored types only the checks for below 14, 15 and 16 fire,
                        // adding three types.
                        scalutans = mgr.FillMixingScaleTypes();
                        if (scalutans.Count < 11)
                        {
                            mgr.SaveMixingScaleTypes(CreateScaleTypeIxteraPma7501X());
                        }
                        if (scalutans.Count < 12)
                        {
                            mgr.SaveMixingScaleTypes(CreateScaleTypeFillonDaisyWheel());
                        }
                        if (scalutans.Count < 13)
                        {
                            mgr.SaveMixingScaleTypes(CreateScaleTypeIxteraPmaVision());
                        }
                        if (scalutans.Count < 14)
                        {
                            mgr.SaveMixingScaleTypes(CreateScaleTypeIxteraPma35001X("PC"));
                        }
                        if (scalutans.Count < 15)
                        {
                            mgr.SaveMixingScaleTypes(CreateScaleTypeIxteraPma35001X("EcoMix"));
                        }
                        if (scalutans.Count < 16)
                        {
                            mgr.SaveMixingScaleTypes(CreateScaleTypeIxteraPmaEvolution("PC"));
                        }
                    }

                    // Only Add new units that are not already there
                    // Manage the deleted "millililter" problem
                    // Overwrite current units if data has changed in code

                    Measure.Measures = mgr.FillMeasures();

                    // Merges the nine code units into the stored units. A stored unit with the
                    // same Name and TypeOfMeasure keeps its record but takes the code's
                    // ConversionToBase; a code unit with no match is appended as new.
                    foreach (Measure m in measures)
                    {
                        bool blnSkip = false;

                        foreach (Measure measure in Measure.Measures)
                        {
                            // Every stored row named millililter, in any case, is flagged deleted
                            // and saved. The check sits inside the outer loop, so it runs once for
                            // each code unit.
                            if (StringCompare("millililter", measure.Name))
                            {
                                measure.Deleted = true;
                                mgr.SaveMeasures(measure);// mark the deleted millililter problem deleted
                            }

                            // Both Name and TypeOfMeasure must match, ignoring case. On a match
                            // only ConversionToBase changes, in memory; the change is written by
                            // the bulk save after the duplicate pass.
                            if (StringCompare(m.Name, measure.Name) && StringCompare(m.TypeOfMeasure, measure.TypeOfMeasure))
                            {
                                measure.ConversionToBase = m.ConversionToBase; //Overwrite existing conversion data
                                blnSkip = true;
                                break;
                            }
                        }

                        // Code units with no stored counterpart are appended here. They are saved
                        // as new units together with the overwritten ones.
                        if (!blnSkip)
                            Measure.Measures.Add(m);
                    }

                    //clean up any duplicates
                    for (var i = 0; i < Measure.Measures.Count - 1; i++)
                    {
                        // A deleted row never serves as the row that is kept. For each live row i,
                        // every later row j with the same Name and TypeOfMeasure is flagged
                        // deleted, so the earliest copy survives. For example, Gallon at index 0
                        // and again at index 4 leaves index 4 deleted.
                        if (Measure.Measures[i].Deleted) continue;
                        for (var j = i + 1; j < Measure.Measures.Count; j++)
                        {
                            if (StringCompare(Measure.Measures[i].Name, Measure.Measures[j].Name) && StringCompare(Measure.Measures[i].TypeOfMeasure, Measure.Measures[j].TypeOfMeasure))
                            {
                                Measure.Measures[j].Deleted = true;
                            }
                        }
                    }

                    // A single save writes the appended units, the refreshed conversion values and
                    // the deletion flags. Reading the list back makes Measure.Measures hold the
                    // stored state rather than the in-memory copies.
                    mgr.SaveMeasures(Measure.Measures); //Save new units and Overwritten values in cod
                    Measure.Measures = mgr.FillMeasures(); //Read back in changes

                    // The flag is set only here, after every save above has succeeded.
                    _initialized = true;
                }

            }
            catch (Exception e)
            {
                // The new message combines the settings dump, the original message and the stack
                // trace. The original exception is kept as the inner exception.
                LogNet.Exception(e);

                throw new Exception("Major Error\r\n" + MixLogicSettings.Settings.gs.Dump() + "\r\n\r\n" + e.Message + "\r\n\r\n" + e.StackTrace, e);
            }
        }
        #endregion

        #region Public functions
        /// <summary>
        /// A constant cookie path, the same for every instance and request.
        /// </summary>
        public string CookiePath
        {
            get { return "MIXIT"; }
        }

        /// <summary>
        /// Resolves users through the account's owner. It finds the account by GUID, takes the
        /// account groups owned by that account's OwnerGUID, adds the references of every group,
        /// then returns the users of the first group only.
        /// </summary>
        public UniversalObject.UserList GetUsers(string accountguid)
        {
            // This is the result when the account or its groups are not found: an empty user list
            // from ActiveMap, not null.
            UniversalObject.UserList ulUsers = UniversalObject.ObjectMap.ActiveMap.ListUser;

            // An empty account GUID returns null instead of a list.
            if (accountguid != string.Empty)
            {
                IUserData mgr = ManagerFactory.GetManager();
                // Only the first matching account is used, even if FillAccounts returns more than
                // one.
                UniversalObject.AccountList alAccounts = mgr.FillAccounts(string.Empty, accountguid, string.Empty, string.Empty);
                if (alAccounts.Count > 0)
                {
                    UniversalObject.AccountGroupList agList = mgr.FillAccountGroups(string.Empty, alAccounts[0].OwnerGUID);

                    foreach (caldafen.AccountGroup ag in agList)
                    {
                        // References are added to every group before any users are read, even
                        // though only the first group's users are returned.
                        mgr.AddAllReferences(ag);
                    }
                    // With no groups, the empty list created at the top is returned.
                    if (agList.Count > 0)
                        ulUsers = mgr.FillUsers(agList[0].GUID, string.Empty);
                }
                return ulUsers;
            }
            else
                return null;
        }

        /// <summary>
        /// Handles one request end to end. binarydata and binarymimetype are set only for binary
        /// documents, and the returned FileInfo is null for text responses. Every output is null
        /// when an exception escapes.
        /// </summary>
        public FileInfo ProcessFile(FileInfo fi, out byte[] binarydata, out string binarymimetype, NameValueCollection nvc, NameValueCollection nvcBrowser, ref StringBuilder sb, NameValueCollection cookies)
        {
            try
            {
                // On IIS, sessions are switched to the timed cache on every call, before the
                // handler reads any session.
                if (MixLogicSettings.Settings.IIS_SERVER)
                    AppObject.Globals.SessionInformationLocation = AppObject.Globals.SessionInformationStorageLocation.TimedCache;

                // The Handler constructor starts the worker thread itself. Join blocks this caller
                // until DoIt ends, so the three fields read next are final. The StringBuilder is
                // the same object the handler writes text into.
                var h = new Handler(fi, nvc, nvcBrowser, ref sb, cookies);
                h.ThHandler.Join(); // wait for the thread to finish
                binarydata = h.BinaryData;
                binarymimetype = h.BinaryMimeType;
                return h.FiReturn;
            }
            catch (Exception exc)
            {
                // Exceptions here come from thread setup or joining. Exceptions raised inside DoIt
                // are caught on the worker thread and turned into script text in the
                // StringBuilder.
                LogNet.Exception(exc);
            }
            binarymimetype = null;
            binarydata = null;
            return null;
        }
        #endregion


        #region Private functions

        /// <summary>
        /// Adds four response times, 50, 100, 150 and 200, in ascending steps of 50. The upgrade
        /// branch in the constructor adds the same four values for a stored entry that has none.
        /// </summary>
        private static void AddResponseTimes(MixingScaleType mst)
        {
            mst.ResponseTime.Add(50);
            mst.ResponseTime.Add(100);
            mst.ResponseTime.Add(150);
            mst.ResponseTime.Add(200);
        }

        /// <summary>
        /// Adds four stability labels, from most to least stable.
        /// </summary>
        private static void AddStabilities(MixingScaleType mst)
        {
            mst.Stability.Add("Very Stable");
            mst.Stability.Add("Stable");
            mst.Stability.Add("Unstable");
            mst.Stability.Add("Very Unstable");
        }

        /// <summary>
        /// The nested loops give 4 models × 2 scale types = 8 entries: PMA7200 as EcoMix and PC,
        /// then PMA7500, PMA7501 and PMA35H-000C likewise. Eight more helper-built types follow,
        /// making 16, all saved with one call.
        /// </summary>
        private static void CreateDefaultMixingScalesTypesInDatabase(IUserData mgr)
        {
            MixingScaleTypeList mstl = caldafen.ObjectMap.ActiveMap.ListMixingScaleType;
            for (int i = 0; i < 4; i++)
            {
                for (int j = 0; j < 2; j++)
                {
                    MixingScaleType mst = caldafen.ObjectMap.ActiveMap.MixingScaleType;

                    // j only takes the values 0 and 1 here, so each model is created as an EcoMix
                    // type and as a PC type.
                    switch (j)
                    {
                        case 0:
                            mst.TypeOfScale = "EcoMix";
                            break;
                        case 1:
                            mst.TypeOfScale = "PC";
                            break;
                        case 2:
                            mst.TypeOfScale = "Network";
                            break;
                    }

                    // Each model sets one capacity and one precision. PMA35H-000C is the largest,
                    // with capacity 35000 and precision 50; the other three use precision 10.
                    switch (i)
                    {
                        case 0:
                            mst.Brand = "Ixtera";
                            mst.Model = "PMA7200";
                            mst.Capacity.Add(7200);
                            mst.Precision.Add(10);
                            break;
                        case 1:
                            mst.Brand = "Ixtera";
                            mst.Model = "PMA7500";
                            mst.Capacity.Add(7500);
                            mst.Precision.Add(10);
                            break;
                        case 2:
                            mst.Brand = "Ixtera";
                            mst.Model = "PMA7501";
                            mst.Capacity.Add(7500);
                            mst.Precision.Add(10);
                            break;
                        case 3:
                            mst.Brand = "Ixtera";
                            mst.Model = "PMA35H-000C";
                            mst.Capacity.Add(35000);
                            mst.Precision.Add(50);
                            break;
                    }

                    AddResponseTimes(mst);
                    AddStabilities(mst);

                    // Every scale type built in this class uses this same OwnerGUID.
                    mst.OwnerGUID = "MIXINGSCALETYPE";
                    mstl.Add(mst);
                }
            }

            // The eight additional types are appended in this order, after the loop-built ones,
            // and saved with them in a single call.
            mstl.Add(CreateScaleTypePcMetlerPanda());

            mstl.Add(CreateScaleTypePcOtherOther());
            mstl.Add(CreateScaleTypeIxteraPma35001X("PC"));
            mstl.Add(CreateScaleTypeIxteraPma35001X("EcoMix"));
            mstl.Add(CreateScaleTypeIxteraPma7501X());
            mstl.Add(CreateScaleTypeIxteraPmaVision());
            mstl.Add(CreateScaleTypeIxteraPmaEvolution("PC"));
            mstl.Add(CreateScaleTypeFillonDaisyWheel());

            mgr.SaveMixingScaleTypes(mstl);
        }

        /// <summary>
        /// A Network type with capacity 7500. Its precision of 5 is the finest of all types seeded
        /// here.
        /// </summary>
        private static MixingScaleType CreateScaleTypeFillonDaisyWheel()
        {
            MixingScaleType mst = caldafen.ObjectMap.ActiveMap.MixingScaleType;
            mst.TypeOfScale = "Network";
            mst.Brand = "Fillon";
            mst.Model = "DaisyWheel";
            mst.Capacity.Add(7500);
            mst.Precision.Add(5);

            AddResponseTimes(mst);
            AddStabilities(mst);

            mst.OwnerGUID = "MIXINGSCALETYPE";

            return mst;
        }

        /// <summary>
        /// A Network type with capacity 7500 and precision 10. The upgrade branch adds it when the
        /// stored count is below 11.
        /// </summary>
        private static MixingScaleType CreateScaleTypeIxteraPma7501X()
        {
            MixingScaleType mst = caldafen.ObjectMap.ActiveMap.MixingScaleType;
            mst.TypeOfScale = "Network";
            mst.Brand = "Ixtera";
            mst.Model = "PMA7501-X";
            mst.Capacity.Add(7500);
            mst.Precision.Add(10);

            AddResponseTimes(mst);
            AddStabilities(mst);

            mst.OwnerGUID = "MIXINGSCALETYPE";
            return mst;
        }



        /// <summary>
        /// A Network type with capacity 7500 and precision 10. The upgrade branch adds it when the
        /// stored count is below 13.
        /// </summary>
        private static MixingScaleType CreateScaleTypeIxteraPmaVision()
        {
            MixingScaleType mst = caldafen.ObjectMap.ActiveMap.MixingScaleType;
            mst.TypeOfScale = "Network";
            mst.Brand = "Ixtera";
            mst.Model = "PMA.Vision";
            mst.Capacity.Add(7500);
            mst.Precision.Add(10);

            AddResponseTimes(mst);
            AddStabilities(mst);

            mst.OwnerGUID = "MIXINGSCALETYPE";
            return mst;
        }

        /// <summary>
        /// The scale type is passed in. Both the default seeding and the upgrade branch call this
        /// only with "PC".
        /// </summary>
        private static MixingScaleType CreateScaleTypeIxteraPmaEvolution(string typeOfScale)
        {
            MixingScaleType mst = caldafen.ObjectMap.ActiveMap.MixingScaleType;
            mst.TypeOfScale = typeOfScale;
            mst.Brand = "Ixtera";
            mst.Model = "PMA.Evolution";
            mst.Capacity.Add(7500);
            mst.Precision.Add(10);

            AddResponseTimes(mst);
            AddStabilities(mst);

            mst.OwnerGUID = "MIXINGSCALETYPE";
            return mst;
        }

        /// <summary>
        /// The scale type is passed in, so this is called twice, with "PC" and with "EcoMix",
        /// giving two entries for the same model. Capacity is 35000 with precision 10, finer than
        /// the 50 of the loop-built 35000 model.
        /// </summary>
        private static MixingScaleType CreateScaleTypeIxteraPma35001X(string typeOfScale)
        {
            MixingScaleType mst = caldafen.ObjectMap.ActiveMap.MixingScaleType;
            mst.TypeOfScale = typeOfScale;
            mst.Brand = "Ixtera";
            mst.Model = "PMA35001-X";
            mst.Capacity.Add(35000);
            mst.Precision.Add(10);

            AddResponseTimes(mst);
            AddStabilities(mst);

            mst.OwnerGUID = "MIXINGSCALETYPE";
            return mst;
        }

        /// <summary>
        /// A PC type with capacity 7100. The upgrade branch matches it by exact Brand and Model to
        /// add missing response times.
        /// </summary>
        private static MixingScaleType CreateScaleTypePcMetlerPanda()
        {
            MixingScaleType mst = caldafen.ObjectMap.ActiveMap.MixingScaleType;
            mst.TypeOfScale = "PC";
            mst.Brand = "Mettler";
            mst.Model = "Panda";
            mst.Capacity.Add(7100);
            mst.Precision.Add(10);

            AddResponseTimes(mst);
            AddStabilities(mst);

            mst.OwnerGUID = "MIXINGSCALETYPE";
            return mst;
        }

        /// <summary>
        /// A catch-all PC type offering five capacities, from 1000 to 35000. Unlike every other
        /// type here, it gets no response times and no stabilities.
        /// </summary>
        private static MixingScaleType CreateScaleTypePcOtherOther()
        {
            MixingScaleType mst = caldafen.ObjectMap.ActiveMap.MixingScaleType;
            mst.TypeOfScale = "PC";
            mst.Brand = "Other";
            mst.Model = "Other";
            mst.Capacity.Add(1000);
            mst.Capacity.Add(5000);
            mst.Capacity.Add(7200);
            mst.Capacity.Add(7500);
            mst.Capacity.Add(35000);
            mst.Precision.Add(10);

            mst.OwnerGUID = "MIXINGSCALETYPE";
            return mst;
        }

        /// <summary>
        /// Adapts ManagerFactory to the Manager.CreateManager hook registered in the constructor.
        /// The result is returned as IUniversalManager.
        /// </summary>
        private static IUniversalManager GetManager()
        {
            return ManagerFactory.GetManager();
        }

        /// <summary>
        /// Creates a new ColorData for every translation request and returns the Translator that it
        /// loads for the named language.
        /// </summary>
        private static Translator LoadTranslation(string languagename)
        {
            return new ColorData().LoadTranslation(languagename);
        }

        /// <summary>
        /// Case-insensitive by default. Most comparisons in this class use this overload.
        /// </summary>
        private static bool StringCompare(string strA, string strB)
        {
            return StringCompare(strA, strB, true);
        }

        /// <summary>
        /// Uses string.Compare, which is culture-sensitive. Two nulls count as equal, and null
        /// never equals a non-null string. On the handler thread the culture is the one set when
        /// that thread was created.
        /// </summary>
        private static bool StringCompare(string strA, string strB, bool ingnoreCase)
        {
            return (string.Compare(strA, strB, ingnoreCase) == 0);
        }

        /// <summary>
        /// Accepts the first user of the session's account whose Login matches. On success it fills
        /// the session's user, language and admin flag and sets the page to go to next; with no
        /// match it returns false and changes nothing.
        /// </summary>
        private bool ValidateLogin(UserLogin pg, string workstationid, string login, string password)
        {
            // as validateuser.cli does: the password counts for a user that needs one at login
            foreach (caldafen.User u in GetUsers(pg.PageState.SessionInformation.AccountGUID))
            {
                // The login comparison is exact and case-sensitive. The password is compared only
                // for users flagged RequirePasswordAtLogin; others are accepted on login alone.
                if (u.Login == login && (!u.RequirePasswordAtLogin || u.Password == password))
                {
                    pg.PageState.SessionInformation.UserGUID = u.GUID;
                    pg.PageState.SessionInformation.TranslationLanguage = u.Settings.Language.Name;
                    pg.PageState.SessionInformation.IsAdmin = u.IsAdministrator;
                    // After DoIt strips ".cli", this target reaches GetAppPage as "main", which
                    // chooses the user's default screen.
                    pg.ValidLoginRedirectPage = "main.cli";
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region Private Class Handler

        /// <summary>
        /// This class handles individual works for all client-server activity
        /// </summary>
        private class Handler
        {
            #region Private variables
            /// <summary>
            /// Outgoing cookies, owned by the caller. DoIt only adds entries to this collection.
            /// </summary>
            private readonly NameValueCollection _cookies;
            /// <summary>
            /// Request values, shared with the caller and changed in place. Ids are normalized
            /// here, and the HTTP-REDIRECT entry added for redirects is how the caller learns of a
            /// redirect.
            /// </summary>
            private readonly NameValueCollection _nvc;
            /// <summary>
            /// Values the browser holds: session id, workstation id and the lockout marker.
            /// DoPrepareStuff reconciles them with _nvc.
            /// </summary>
            private readonly NameValueCollection _nvcBrowser;

            /// <summary>
            /// The caller's builder. Every text response and every error script is written here.
            /// </summary>
            private readonly StringBuilder _sb;
            /// <summary>
            /// The requested file. Simple commands clear it, and the no-page path returns it
            /// through FiReturn.
            /// </summary>
            private FileInfo _fi;
            private IAppPage _pg;
            /// <summary>
            /// Stays empty until a stored session is found or a SyncLogic session is created. If it
            /// is still empty when DoPrepareStuff checks, the request is sent to the login page.
            /// </summary>
            private string _sessionId = string.Empty;
            private SessionInformation _si;
            private State _state;
            #endregion

            #region Public instance variables and constructors
            /// <summary>
            /// Outputs for the caller. They are read only after ThHandler has been joined, so they
            /// are never read while DoIt is still running.
            /// </summary>
            public byte[] BinaryData;
            public string BinaryMimeType;
            public FileInfo FiReturn;
            public readonly System.Threading.Thread ThHandler;

            /// <summary>
            /// Stores the request collections, then starts DoIt on a new thread. The caller must
            /// join ThHandler before it reads the outputs.
            /// </summary>
            public Handler(FileInfo fi, NameValueCollection nvc, NameValueCollection nvcBrowser, ref StringBuilder sb, NameValueCollection cookies)
            {
                _fi = fi;
                _nvc = nvc;
                _nvcBrowser = nvcBrowser;
                _sb = sb;
                _cookies = cookies;
                // If the request carries mixit_workstationid under any key casing, its value
                // becomes the browser's workstationid. DoPrepareStuff gives the browser value
                // precedence later.
                foreach (var objKey in _nvc)
                {
                    if (StringCompare((string)objKey, "mixit_workstationid"))
                    {
                        _nvcBrowser["workstationid"] = _nvc["mixit_workstationid"];
                    }
                }

                // The thread gets the default culture, which affects the culture-sensitive
                // comparisons and formatting inside DoIt, and a unique GUID name. It starts only
                // after every field is assigned, because DoIt reads those fields at once.
                ThHandler = new System.Threading.Thread(DoIt) { CurrentCulture = ValtaDex.SetDefaultCulture.DefaultCulture, Name = Guid.NewGuid().ToString() };
                ThHandler.Start();
            }
            #endregion

            #region Private functions
            //--------------------------------------------------------
            private void DoIt()
            {
                // These are process-wide static switches, set again on every request. The
                // DataStore cache is off in both modes; only the ColorDB cache differs.
                if (!MixLogicSettings.Settings.IIS_SERVER)
                {
                    //The Windows application uses Cache as default and can use caches.
                    ColorDB.Globals.UseCache = true;
                    DataStore.Manager.UseCache = false;
                }
                else
                {
                    //The IIS uses no caching and can't.
                    ColorDB.Globals.UseCache = false;
                    DataStore.Manager.UseCache = false;
                }
                try
                {
                    // Page names are lowercased and stripped of ".cli" before any dispatch, so
                    // "Pb_ColorSearch.cli" becomes "pb_colorsearch".
                    var filename = _fi.Name.ToLower().Replace(".cli", string.Empty);

                    LogNet.Debug("Page={0}", filename);

                    // Simple commands answer without any session handling.
                    if (ProcessSimpleCommands(filename))
                        return;

                    // A false result means the response, such as the lockout page, an
                    // expired-session script or a SyncLogic "NOK", is already in _sb.
                    if (!DoPrepareStuff(ref filename))
                        return;

                    _si.ReenterSession(); //move session information last access from the "future" 1 second


                    //create or obtain page
                    while (true)
                    {
                        if (_pg == null) // code maybe already creates and initializes a page to do redirect
                            _pg = GetAppPage(filename); //this is the workhorse, objects & pages

                        // The loop ends when no page is produced or the page does not redirect.
                        if (_pg == null) break;

                        _pg.Initialize(_state);
                        // The page must be initialized before its Redirect flag is read. The loop
                        // continues only for a redirect whose target is exactly "ColorSearch.cli";
                        // this comparison is case-sensitive.
                        if (!_pg.Redirect || _pg.RedirectPage == string.Empty) break;

                        // This redirect is served in-process: the page is dropped and rebuilt as
                        // "colorsearch", so the client receives the color search page itself. Any
                        // other redirect leaves the loop with _pg still set.
                        if (_pg.RedirectPage == "ColorSearch.cli")
                        {
                            _pg = null; // ditch the app page because we're redirecting
                            filename = "colorsearch";
                        }
                        else break;
                    }


                    // With no page, the known session id, if any, is sent back as a cookie, and
                    // the original file is handed back through FiReturn.
                    if (_pg == null) //prob the user session expired
                    {
                        if (_si.SessionGUID != string.Empty)
                            _cookies.Add("sessionid", _si.SessionGUID);

                        FiReturn = _fi;
                        return;
                    }

                    // Redirect cookies are copied unchanged, unlike the trimming done for rendered
                    // pages below. The caller reads the HTTP-REDIRECT entry from the shared
                    // request collection.
                    if (_pg.Redirect && _pg.RedirectPage != string.Empty)
                    {
                        foreach (string s in _pg.Cookies)
                        {
                            _cookies.Add(s, _pg.Cookies[s]);
                        }

                        _nvc.Add("HTTP-REDIRECT", _pg.RedirectPage);
                        return;
                    }

                    //if there's not a redirect, we got a page to render
                    if (!(_pg is IUIPage)) // most objects are Ajax ones
                        return;

                    IDocument doc = ((IUIPage)_pg).Render(); //make the ui
                    // These are exact type comparisons, so a subclass of BinaryDocument or
                    // XHTMLDocument is not matched here and is emitted as text.
                    if (doc.GetType() == typeof(BinaryDocument))
                    {
                        // Binary output bypasses _sb and cookie handling completely. ProcessFile
                        // returns it through its out parameters.
                        BinaryData = ((BinaryDocument)doc).Buffer;
                        BinaryMimeType = ((BinaryDocument)doc).MimeType;
                        return;
                    }

                    if (doc.GetType() == typeof(XHTMLDocument))
                    {
                        // Adds a script that sets MasterScreenName to the page's class name; for
                        // example, a ColorSearch page yields var MasterScreenName =
                        // 'ColorSearch';.
                        Script jspage = new Script(null);
                        jspage.scb.Append("var MasterScreenName = '" + _pg.GetType().Name + "';");
                        XHTMLDocument d = doc as XHTMLDocument;
                        if (d != null)
                            d.AddElement(jspage);
                    }

                    _sb.Append(doc.ToString());

                    // Each cookie keeps only the text before its first ';'. If the original value
                    // mentions "expire" anywhere, ignoring case, a fixed Expires date in "R"
                    // format is appended. For example, "sid=abc; path=/" becomes "sid=abc", and
                    // "sid=abc; expires=x" becomes "sid=abc; Expires=" followed by that date.
                    foreach (string s in _pg.Cookies)
                    {
                        var val = _pg.Cookies[s];
                        var ary = val.Split(';');
                        if (val.ToLower().IndexOf("expire") >= 0)
                            _cookies.Add(s, ary[0] + "; Expires=" + new DateTime(2038, 12, 28).ToString("R"));
                        else
                            _cookies.Add(s, ary[0]);
                    }
                    FiReturn = null;
                }
                catch (Exception exc)
                {
                    LogNet.Warn(@"Page={0}", _fi.Name);
                    LogNet.Exception(exc);
                    _sb.Length = 0;
                    _sb.Append(@"//<script>" + "\r\n" + @"alert('" + (string)(strx)@"An error has occurred!!!  Please try to login again." + @"');" +
                               "\r\n//</script>\r\n\r\n");
                    _sb.Append("/*<p>" + exc.Message + "<br/>" + exc.StackTrace + "<br/>" + _fi.Name + "</p>*/");

                    FiReturn = null;
                }
            }

            /// <summary>
            /// Prepares the request for page dispatch: it normalizes the ids, handles lockout and
            /// the pb_ prefix, resolves the session, runs the SyncLogic detection and sets up the
            /// data context. It returns false only when it has already written the full response.
            /// </summary>
            private bool DoPrepareStuff(ref string filename)
            {
                // Repeated keys arrive comma-joined, and only the first value is kept; for
                // example, "ws1,ws2" becomes "ws1".
                if (_nvc["workstationid"] != null)
                    _nvc["workstationid"] = _nvc["workstationid"].Split(',')[0];

                if (_nvc["sessionid"] != null)
                    _nvc["sessionid"] = _nvc["sessionid"].Split(',')[0];

                // For the session id, the request value wins over the browser value. The browser
                // value is then copied back, so both collections agree.
                if (_nvc["sessionid"] != null) //the browser knows a session id, prefer it
                    _nvcBrowser["sessionid"] = _nvc["sessionid"];

                if (_nvcBrowser["sessionid"] != null)
                    _nvc["sessionid"] = _nvcBrowser["sessionid"];

                // Ids shorter than 5 characters, such as "null" or "0", are removed from both
                // collections as if absent.
                if (_nvc["sessionid"] != null && _nvc["sessionid"].Length < 5)
                {
                    _nvc.Remove("sessionid");
                    _nvcBrowser.Remove("sessionid");
                }


                // For the workstation id the precedence is reversed: the browser's value overrides
                // the request's value.
                if (_nvcBrowser["workstationid"] != null) //the browser knows a workstation id, prefer it
                    _nvc["workstationid"] = _nvcBrowser["workstationid"];

                if (_nvc["workstationid"] != null && _nvc["workstationid"].Length < 5)
                {
                    _nvc.Remove("workstationid");
                    _nvcBrowser.Remove("workstationid");
                }

                // After short values are removed, a non-empty browser workstation id is copied
                // again, so _nvc matches the browser.
                if (_nvcBrowser["workstationid"] != null && _nvcBrowser["workstationid"] != string.Empty)
                    _nvc["workstationid"] = _nvcBrowser["workstationid"];

                // The lockout key only has to be present; its value is never read.
                if (_nvcBrowser["lockout"] != null)
                {
                    CreateLockOutPage();
                    return false;
                }

                var isPostBack = false;
                //use prefix pb_ for a form's post back to the server
                if (filename.StartsWith("pb_"))
                {
                    // A pb_ prefix marks a form post-back and is stripped, so "pb_saveworkorder"
                    // dispatches as "saveworkorder" with IsPostBack set.
                    isPostBack = true;
                    filename = filename.Substring(3);
                }
                //get session
                if (_nvcBrowser["sessionid"] != null && _nvcBrowser["sessionid"] != string.Empty

                        && _nvcBrowser["sessionid"] != "null"

                    && filename != "clearworkstation")
                {
                    // The lookup needs a non-empty id that is not the literal text "null".
                    // clearworkstation always skips the lookup and gets a blank session.
                    _sessionId = _nvcBrowser["sessionid"];

                    // A stored object that is not a SessionInformation is treated the same as a
                    // missing one.
                    _si = AppObject.Globals.GetStateObject(_sessionId) as SessionInformation;

                    if (_si != null)
                    {
                        // The stored session's own GUID replaces the incoming id in both the local
                        // field and the request values.
                        _sessionId = _si.SessionGUID;
                        _nvc["sessionid"] = _sessionId;
                    }
                    else if (!string.IsNullOrEmpty(_nvc["CreateSession"]) && _nvc["CreateSession"].ToLower() == "oerendhard") //used by UpdateTranslation.cs
                    {
                        // This branch runs only when CreateSession has one specific value. It
                        // builds a blank session and leaves _sessionId empty, so the check further
                        // down still routes the request to the login page.
                        _sessionId = string.Empty;
                        _si = new SessionInformation(string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);
                    }
                    else
                    {
                        // An unknown session ends the request. The reply is a script that alerts
                        // the user and attempts window.external.Exit, with any error from that
                        // call caught.
                        LogNet.Info("Session expired: id={0}, filename={1}, location={2}", _sessionId, filename, AppObject.Globals.SessionInformationLocation);
                        _sb.Append(@"//<script>" + "\r\n" + @"alert('Session has expired! Please close your browser and log in again.');" +
                                   "\r\ntry {window.external.Exit();} catch (e) {}\r\n//</script>");
                        return false;
                    }
                }
                else
                    _si = new SessionInformation(string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);

                // This State may be replaced during the SyncLogic detection that follows.
                _state = new State(_nvc, _si);

                bool isSyncLogic;
                // The SyncLogic detection may replace _si, _state, _sessionId and filename, and it
                // returns false after writing "NOK".
                if (!DoSyncLogicDetect(ref filename, out isSyncLogic))
                    return false;

                // Any request that still has no session, apart from clearworkstation, is served
                // the login page.
                if (_sessionId == string.Empty && filename != "clearworkstation") // go to login page if nothing else
                {
                    filename = "login";
                    _pg = null;
                }

                // Set only after the SyncLogic step, because that step may have replaced _state,
                // and the flag must land on the final State object.
                _state.IsPostBack = isPostBack;
                // InitDataContext may change filename to "nomarketdb" or "firstrun".
                InitDataContext(isSyncLogic, ref filename);

                // SyncLogic requests skip the account lookup in InitDataContext. Their account is
                // verified here instead, and its data context is set from Account_Number.
                if (isSyncLogic)
                {
                    var cd = new ColorData();
                    cd.VerifyAccount(_nvc["Account_Number"]);
                    cd.SetSyncLogicDataContext(_nvc["Account_Number"], false);
                }
                return true;
            }

            /// <summary>
            /// Detect if syncLogic is asking
            /// </summary>
            /// <returns>true / false = continue / shutdown... Nothing further is allowed</returns>
            private bool DoSyncLogicDetect(ref string filename, out bool isSyncLogic)
            {
                // false is the default result for every request without the sl_ prefix.
                isSyncLogic = false;

                // The pb_ prefix is already stripped, so "pb_sl_x" reaches this check as "sl_x".
                if (!filename.StartsWith("sl_")) return true; // not SyncLogic

                if (_nvc["Account_Number"] != string.Empty)  //synclogic server uses this to determine it's server side processing and not client side
                {
                    // The password arrives base64-encoded. Every decoded byte is XORed with the
                    // constant in the loop, and the bytes are read as UTF-16. Input that is not
                    // valid base64 gives the reply "NOK".
                    var accnum = _nvc["Account_Number"];
                    var psw = _nvc["Password"];

                    try
                    {
                        var b = Convert.FromBase64String(psw);
                        for (var i = 0; i < b.Length; i++)
                            b[i] ^= 0xC0; //decrypt - xor self with inverse of C again
                        psw = Encoding.Unicode.GetString(b);
                    }
                    catch (Exception x)
                    {
                        LogNet.Exception(x);

                        _sb.Append("NOK");
                        return false;
                    }

                    //proper cosmos MixData connection for logging
                    ColorData.Context = new DataContext { MasterConnectionString = MixLogicSettings.Settings.gs.MixLogicConfigConnectionString };

                    // The page name loses its "sl_" prefix and is mapped to a display form and a
                    // log description; for example, "sl_canupdatenow" becomes "CanUpdateNow".
                    // Names not listed keep their lowercase form with an empty description.
                    var pagename = filename.Substring(3).Replace(".cli", string.Empty);
                    LogNet.Debug("Page={0}", pagename);
                    var description = string.Empty;
                    switch (pagename.ToLower())
                    {
                        case "getupdatenumber":
                            pagename = "GetUpdateNumber";
                            description = "Request for Update Number";
                            break;

                        case "getaccountinfo":
                            pagename = "GetAccountInformation";
                            description = "Request for Account Information";
                            break;

                        case "canupdatenow":
                            pagename = "CanUpdateNow";
                            description = "Request for Download Permission";
                            break;

                        case "getamupdate":
                            pagename = "GetAMUpdate";
                            description = "Request for Automatchic Update";
                            break;

                        case "getamupdateinformation":
                            pagename = "GetAMUpdateInformation";
                            description = "Request for Automatchic Update Information";
                            break;

                        case "updatesyncstatus":
                            pagename = "UpdateSyncStatus";
                            // For status updates, the logged description is the request's message
                            // value, or empty when there is none.
                            description = _nvc["message"] ?? string.Empty;
                            break;
                    }
                    // Builds a query-style log string from the browser keys, taking the values
                    // from _nvc and masking any key named Password, in any case; for example,
                    // "Account_Number=123&Password=***".
                    var sb2 = string.Empty;
                    foreach (string s in _nvcBrowser.Keys)
                    {
                        if (sb2.Length > 0) sb2 += @"&";
                        sb2 += string.Format("{0}={1}", s, StringCompare(s, "Password") ? "***" : _nvc[s]);
                    }

                    // A failed account check is written to the sync log as "NOK"/"Warning". If
                    // that write throws, it is written again with the exception message as the
                    // last argument.
                    if (!AccountLogin.App.Login.AccountOk(accnum, psw))
                    {
                        try
                        {
                            ColorData.GetPaintData(string.Empty).WriteToSyncLog(accnum, pagename, description, sb2, "NOK", "Warning", string.Empty);
                        }
                        catch (Exception x)
                        {
                            LogNet.Exception(x);
                            ColorData.GetPaintData(string.Empty).WriteToSyncLog(accnum, pagename, description, sb2, "NOK", "Warning", x.Message);
                        }
                        _sb.Append("NOK");
                        return false;
                    }


                    // From here the request counts as SyncLogic even if the session set-up below
                    // does not happen.
                    isSyncLogic = true;

                    //check the account, if it doesn't exist, create it here.
                    var mgr = ManagerFactory.GetManager();
                    // An account that is missing is created with today's short date string and
                    // then read again.
                    var accounts = mgr.FillAccounts(_nvc["Account_Number"]);
                    if (accounts.Count == 0)
                    {
                        AccountLogin.App.Login.CreateAccount(_nvc["Account_Number"], string.Empty, DateTime.Now.ToShortDateString());
                        accounts = mgr.FillAccounts(_nvc["Account_Number"]);
                    }

                    // A new session GUID is always generated, so the login check in DoPrepareStuff
                    // is passed even when the block below is skipped.
                    _sessionId = Guid.NewGuid().ToString();
                    // The session is built only when exactly one account matches. With zero or
                    // several accounts, _si, _state and filename are left as they were.
                    if (accounts.Count == 1)
                    {
                        _si = new SessionInformation(_sessionId, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);

                        _state = new State(_nvc, _si);

                        // Stripping "sl_" lets GetAppPage reach its SyncLogic cases, such as
                        // "canupdatenow".
                        filename = filename.Substring(3);
                        _si.WorkStationGUID = "SYNCLOGIC";
                        _si.AccountGUID = accounts[0].GUID;
                        _si.UserGUID = "SYNCLOGIC";
                    }
                }
                return true;
            }

            private void InitDataContext(bool isSyncLogic, ref string filename)
            {
                // The DataContext is kept per session, so a later request reuses the context, and
                // any connection string already set on it. A stored object of another type yields
                // a null context, and the later null checks allow for that.
                var obj = _state.SessionInformation["DataContext"];
                if (obj != null) ColorData.Context = obj as DataContext;
                else ColorData.Context = new DataContext();

                // An empty master connection string is filled from the configuration.
                if (ColorData.Context != null && ColorData.Context.MasterConnectionString == string.Empty)
                {
                    ColorData.Context.MasterConnectionString = MixLogicSettings.Settings.gs.MixLogicConfigConnectionString;
                }
                // The context is written back, so a new context created on this request is the one
                // the next request finds.
                _state.SessionInformation["DataContext"] = ColorData.Context;

                // Only non-SyncLogic sessions that already have an account are examined here.
                if (_state.SessionInformation.AccountGUID != string.Empty && !isSyncLogic)
                {
                    var mgr = ManagerFactory.GetManager();
                    var als = mgr.FillAccounts(string.Empty, _state.SessionInformation.AccountGUID, string.Empty, string.Empty);
                    if (als != null && als.Count > 0)
                    {
                        var account = (object)als[0] as caldafen.Account;
                        if (account != null)
                        {
                            // The connection string is resolved from the account's Login and the
                            // tester flag only while it is empty. Because the context is stored in
                            // the session, later requests skip this step.
                            if (ColorData.Context != null && ColorData.Context.ConnectionString == string.Empty)
                            {
                                ColorData.GetPaintData(string.Empty).SetActualConnectionString(account.Login, _si.IsTester);
                                // If no connection string can be resolved, the page becomes
                                // "nomarketdb", except for validateuser and clearworkstation.
                                if (ColorData.Context.ConnectionString == string.Empty && filename != "validateuser" && filename != "clearworkstation")
                                    filename = "nomarketdb";
                            }
                            try
                            {
                                // "firstrun" is chosen when the account needs initialization, this
                                // is an app server, and no "_initmessage" string exists for the
                                // session. Since this comes after the "nomarketdb" check, it can
                                // override it.
                                if (account.NeedsInitialization && !isSyncLogic && MixLogicSettings.Settings.APP_SERVER && string.IsNullOrEmpty(AppObject.Globals.GetStateObject(_sessionId + "_initmessage") as string))
                                {
                                    filename = "firstrun";
                                }
                                if (ColorData.Context != null)
                                {
                                    // Standard descriptions turn custom priority off and set both
                                    // description languages to "Standard". Otherwise the account's
                                    // two custom languages are used.
                                    if (account.Settings.UseStandardColorDescription)
                                    {
                                        ColorData.Context.UseCustomPriority = false;
                                        ColorData.Context.PrimaryColorDescriptionLanguage =
                                            ColorData.Context.SecondaryColorDescriptionLanguage = "Standard";
                                    }
                                    else
                                    {
                                        ColorData.Context.UseCustomPriority = true;
                                        ColorData.Context.PrimaryColorDescriptionLanguage = account.Settings.CustomColorLanguage1.Name;
                                        ColorData.Context.SecondaryColorDescriptionLanguage = account.Settings.CustomColorLanguage2.Name;
                                    }
                                }
                            }
                            catch (Exception x)
                            {
                                // Errors here are only logged, so filename and the context may
                                // already be partly changed when dispatch continues.
                                LogNet.Exception(x);
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Handles commands that need no session; it returns true when _sb already holds the
            /// full answer. Because the plain names are consumed here, GetAppPage's "analyze" and
            /// "getaccountinfo" cases are reached only by names that arrive prefixed, such as
            /// "pb_analyze" or "sl_getaccountinfo".
            /// </summary>
            private bool ProcessSimpleCommands(string filename)
            {
                switch (filename)
                {
                    case "analyze":
                        _sb.Append(new Analyze().Render().ToString());
                        _fi = null;
                        return true;
                    case "getaccountinfo":
                        try
                        {
                            // The reply is tab-separated: "webserver" with two empty fields on
                            // IIS, otherwise "server", the account number and the account password
                            // from settings.
                            _sb.Append(MixLogicSettings.Settings.IIS_SERVER
                                ? "webserver\t\t"
                                : string.Format("server\t{0}\t{1}", MixLogicSettings.Settings.gs.AccountNumber,
                                MixLogicSettings.Settings.gs.AccountPassword));
                        }
                        catch (Exception x)
                        {
                            LogNet.Exception(x);
                            _sb.Append(@"bad");
                        }
                        // Unlike the other cases, this one breaks and relies on the shared ending
                        // to clear _fi and return true.
                        break;
                    case "getsoftversion":
                        // Replies with "version", a tab and the executing assembly's version.
                        _sb.Append("version\t" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version);
                        _fi = null;
                        return true;
                    case "getwsinstall":
                        CreateSWInstallPage();
                        return true;
                    case "logcommunication":
                        {
                            // Flips the communication log on or off and reports the new state,
                            // adding the log file name when logging is now on.
                            var b = WebServer.AppServer.ToggleCommunicationLog();
                            LogNet.Info(@"LogCommunication={0}", b);
                            var s = "Communication Log:\t" + b;
                            if (b) s += @", " + WebServer.AppServer.LogFileName;
                            _sb.Append(s);
                            _fi = null;
                            return true;
                        }
                    case "loginitialize":
                        // Restarts logging with the current file name prefix and reports the log
                        // file in use.
                        LogNet.Initialize(LogNet.GetFileNamePrefix, null);
                        LogNet.InfoSystemInformation();
                        LogNet.Info(@"LogInitialize LogFile={0}", LogNet.GetRollerLogFile);
                        _sb.Append(string.Format(@"LogInitialize LogFile={0}", LogNet.GetRollerLogFile));
                        _fi = null;
                        return true;
                    // Any other name returns false, and DoIt continues with the normal dispatch.
                    default:
                        return false;
                }
                _fi = null;
                return true;
            }

            /// <summary>
            /// Writes a small static page with a heading, an instruction and a link to
            /// WSInstall.msi, relative to the current page, then clears _fi.
            /// </summary>
            private void CreateSWInstallPage()
            {
                var doc = new XHTMLDocument(@"Example Paint Co. Workstation Installer");
                // The body style sets display: none, and the background color comes from the
                // configuration.
                doc.AddInternalStyle("body {margin: 0px; display: none;" + "Font-Family: Tahoma, Verdana, Arial; Font-Size: 8pt; background-color: " +
                                     MixLogicConfiguration.BackgroundColor + ";}");
                Div div = new Div(null);
                div.Style.marginleft_len("10px");
                div.Style.margintop_len("10px");
                doc.AddElement(div);

                Label lbl = new Label(div, @"Example Paint Co. Workstation Installer Site");
                lbl.Style.fontsize_medium();
                div.AddBreak();
                div.AddBreak();

                new Label(div, @"Click on the following link to install the latest version of the  Example Paint Co. Color Manager Workstation software:");
                div.AddNonBreakingSpace();

                new Anchor(div, @"INSTALLER", @"WSInstall.msi");
                _sb.Append(doc);
                _fi = null;
            }

            /// <summary>
            /// Builds the lockout reply. It clears the caller's session ids from the state store
            /// and shows a message with a timestamp in "R" format, plus a login link that becomes
            /// visible only after a delay.
            /// </summary>
            private void CreateLockOutPage()
            {
                var doc = new XHTMLDocument(@"Locked Out");
                var jsscript = new Script(null);
                // The init script registers the full-screen div for resizing, and the three script
                // files loaded next supply the functions the page scripts call.
                doc.InitScripts.Add(jsscript);
                jsscript.Append("AddResizeElement(gebi('dvFullScreen'));");
                doc.BodyStyle.SetProperty("margin", "0px");
                doc.BodyStyle.color_rgb("white");
                doc.AddScriptFromResource(@"standard.js");
                doc.AddScriptFromResource(MixLogicConfiguration.ConfigJSFile);
                doc.AddScriptFromResource(@"ModalDialogs.js");

                Div outerDiv = new Div(null);
                outerDiv.Style.width_pct(100);
                outerDiv.SetAttribute(@"fullheight", true);
                outerDiv.attrID = @"dvFullScreen";
                outerDiv.Style.SetProperty("filter", "progid:DXImageTransform.Microsoft.Gradient(gradientType=0,startColorStr=blue,endColorStr=beige)");
                doc.AddElement(outerDiv);

                new Paragraph(outerDiv,
                    @"System Lockout Response Message - " + DateTime.Now.ToString("R"));
                Element p = new Paragraph(outerDiv,
                    @"Apologies for the inconvenience.  This workstation has been disabled due to security concerns.  Please try to login again at a later date.");
                p.AddBreak();
                p.Style.fontsize_value(@"14pt");
                p.Style.fontfamily_Tahoma();
                p.Style.fontweight_500();

                // A hidden-target form named TryAgain posts to index.cli. The delayed link below
                // submits it.
                var form = new Form(null, "TryAgain", "index.cli");
                doc.AddElement(form);

                // Each comma-separated session id is removed from the state store. A failure on
                // one id is logged and the loop moves on to the next.
                if (_nvc["sessionid"] != null)
                {
                    var sess = _nvc["sessionid"].Split(',');
                    foreach (var s in sess)
                    {
                        try
                        {
                            AppObject.Globals.RemoveStateObject(s);
                        }
                        catch (Exception x)
                        {
                            LogNet.Exception(x);
                        }
                    }
                }
                // The "Attempt Login" link starts hidden. The script makes it visible after 300000
                // ms, which is 5 minutes.
                Element a = new Anchor(outerDiv, @"Attempt Login", "javascript: document.getElementById('TryAgain').submit();");
                a.attrID = @"theOne";
                a.Style.visibility_hidden();
                new XHTML.Script(form).scb.Append("setTimeout(function() {document.getElementById('theOne').style.visibility = 'visible';}, 300000);");
                _sb.Append(doc);
            }

            /// <summary>
            /// This is the massive switch to create an object based page
            /// </summary>
            /// <param name="filename">the page name
            /// </param>
            /// <returns>an apppage</returns>
            private IAppPage GetAppPage(string filename)
            {
                // Names are compared case-sensitively, so they must already be lowercase, as DoIt
                // guarantees. Any unknown name falls to the default case, so the method returns a
                // ColorSearch rather than null except where a case assigns something else.
                IAppPage pg;
                switch (filename)
                {
                    case "dialogreturnvalue":
                        pg = new DialogReturnValue();
                        break;

                    case "volumeestimation":
                        pg = new VolumeEstimation();
                        break;

                    case "selectmixratio":
                        pg = new SelectMixRatio();
                        break;

                    case "faq":
                        pg = new FAQ();
                        break;

                    case "cvdlegend":
                        pg = new CVDLegend();
                        break;

                    case "unregisteredmixes":
                        pg = new UnregisteredMixes();
                        break;

                    case "getallcurrentsettings":
                        pg = new GetAllCurrentSettings();
                        break;

                    case "pctestscalecall":
                        pg = new PCTestScaleCall();
                        break;

                    case "updatescaleserial":
                        pg = new UpdateScaleSerialInfo();
                        break;

                    // InitDataContext routes here for accounts that need initialization on an app
                    // server.
                    case "firstrun":
                        pg = new FirstRun();
                        break;

                    case "initializing":
                        pg = new Initializing();
                        break;

                    case "processowncolorimport":
                        pg = new ProcessOwnColorImport();
                        break;

                    case "processowncolorexport":
                        pg = new ProcessOwnColorExport();
                        break;

                    case "processmixit2owncolorimport":
                        pg = new ProcessMixit2OwnColorImport();
                        break;

                    case "importowncolors":
                        pg = new ImportOwnColor();
                        break;

                    case "importmixit2owncolors":
                        pg = new ImportMixit2OwnColor();
                        break;

                    case "exportowncolors":
                        pg = new ExportOwnColor();
                        break;

                    case "exportmixes":
                        pg = new ExportMixes();
                        break;

                    case "processmixexport":
                        pg = new ProcessMixExport();
                        break;

                    case "processsetupimport":
                        pg = new ProcessSetupImport();
                        break;

                    case "processsetupexport":
                        pg = new ProcessSetupExport();
                        break;

                    case "importsetup":
                        pg = new ImportSetup();
                        break;

                    case "exportsetup":
                        pg = new ExportSetup();
                        break;

                    case "compareoptimized":
                        pg = new CompareOptimized();
                        break;

                    case "prepsavemeasureasowncolor":
                        pg = new PrepSaveMeasureAsOwnColor();
                        break;


                    case "generatecorrection":
                        pg = new GenerateCorrection();
                        break;

                    case "isconnectedcommand":
                        pg = new IsConnectedCommand();
                        break;

                    case "syncworklist":
                        pg = new SyncWorkList();
                        break;

                    case "synccommand":
                        pg = new SyncCommand();
                        break;

                    case "importmeasurementcommand":
                        pg = new ImportMeasurementCommand();
                        break;

                    case "importmeasurement":
                        pg = new ImportMeasurement();
                        break;

                    case "deletemeasurement":
                        pg = new DeleteMeasurement();
                        break;

                    case "gemeasurements":
                        pg = new geMeasurements();
                        break;

                    case "searchmeasurement":
                        pg = new SearchMeasurement();
                        break;

                    case "savemeasurement":
                        pg = new SaveMeasurement();
                        break;

                    case "addeditmeasurement":
                        pg = new AddEditMeasurement();
                        break;

                    case "candidatesearch":
                        pg = new CandidateSearch();
                        break;

                    case "searchcandidates":
                        pg = new SearchCandidates();
                        break;

                    case "processcandidates":
                        pg = new ProcessCandidates();
                        break;

                    case "candidateresults":
                        pg = new CandidateResults();
                        break;

                    case "savemeasurementtoxml":
                        pg = new SaveMeasurementToXML();
                        break;


                    case "queuesprayout":
                        pg = new QueueSprayout();
                        break;

                    case "getcolorgroups":
                        pg = new GetColorGroups();
                        break;

                    case "getusertranslator":
                        pg = new GetUserTranslator();
                        break;

                    case "checkmessages":
                        pg = new CheckMessages();
                        break;

                    case "getmixheader":
                        pg = new GetMixHeader();
                        break;

                    case "setlocaldatetime":
                        pg = new SetLocalDateTime();
                        break;

                    case "getmaxamount":
                        pg = new GetMaximumAmount();
                        break;

                    case "updatemixowner":
                        pg = new UpdateMixOwner();
                        break;

                    case "changemixowner":
                        pg = new ChangeMixOwner();
                        break;

                    case "splitamix":
                        pg = new SplitAMix();
                        break;

                    case "mixmore":
                        pg = new MixMore();
                        break;

                    case "storepostdata":
                        pg = new StorePostData();
                        break;

                    case "setcurrentuser":
                        pg = new SetCurrentUser();
                        break;

                    case "getbaserationumber":
                        pg = new GetBaseRatioNumber();
                        break;

                    // InitDataContext routes here when no connection string could be resolved for
                    // the account.
                    case "nomarketdb":
                        pg = new NoMarketDB();
                        break;

                    case "calculateformula":
                        pg = new CalculateFormula();
                        break;

                    case "savesearchinfo":
                        pg = new SaveSearchInfo();
                        break;

                    case "loadscript":
                        pg = new LoadScript();
                        break;

                    case "printersetup":
                        pg = new PrinterSetup();
                        break;

                    case "getstockproductlines":
                        pg = new GetStockProductLines();
                        break;

                    case "checkmarketingitemnumber":
                        pg = new CheckMarketingItemNumber();
                        break;

                    case "checkponumber":
                        pg = new CheckPONumber();
                        break;


                    case "queuetomoveqitemsto":
                        pg = new QueueToMoveQItemsTo();
                        break;

                    // clearworkstation never takes part in a session lookup and is never
                    // redirected to login or to nomarketdb.
                    case "clearworkstation":
                        pg = new ClearWorkstation();
                        break;

                    case "selectedvariantdoc":
                        pg = new SelectedVariantDoc();
                        break;

                    case "savecolordoc":
                        pg = new SaveColorDoc();
                        break;

                    case "defaultmixamount":
                        pg = new DefaultMixAmount();
                        break;

                    case "checkpermissions":
                        pg = new CheckPermissions();
                        break;

                    case "closedialog":
                        pg = new CloseDialog();
                        break;

                    case "login":
                        pg = new AccountLogin.UI.Login();
                        break;

                    case "logout":
                        pg = new Logout();
                        break;

                    case "userlogin":
                        // Returns the configured UserLogin instance rather than creating a new
                        // page for each request.
                        pg = MixLogicConfiguration.UserLogin;
                        break;

                    case "users":
                        pg = new UI.Users();
                        break;

                    case "usersettings":
                        pg = new UI.UserSettings();
                        break;

                    case "saveusersettings":
                        pg = new SaveUserSettings();
                        break;

                    case "stockmanagement":
                        pg = new StockManagement();
                        break;

                    case "editownprice":
                        pg = new EditOwnPrice();
                        break;

                    case "editallpricing":
                        pg = new EditAllPricing();
                        break;

                    case "updateallpricing":
                        pg = new UpdateAllPricing();
                        break;

                    case "adjustopenquantity":
                        pg = new AdjustOpenQuantity();
                        break;

                    case "adjustorderquantity":
                        pg = new AdjustOrderQuantity();
                        break;

                    case "opennewcan":
                        pg = new OpenNewCan();
                        break;

                    case "selectopencan":
                        pg = new SelectOpenCan();
                        break;

                    case "purchasingwizard":
                        pg = new PurchasingWizard();
                        break;


                    case "about":
                        pg = new About();
                        break;

                        // Begin Work orders
                    case "workorders":
                        pg = new UI.WorkOrders();
                        break;

                    // End Work orders
                    case "deleteuser":
                        pg = new DeleteUser();
                        break;

                    case "workstationsettings":
                        pg = new WorkStationSettings();
                        break;

                    case "colordocsettings":
                        pg = new ColorDocSettings();
                        break;

                    case "scaleviewdetails":
                        pg = new ScaleViewDetails();
                        break;

                    case "deletescale":
                        pg = new DeleteScale();
                        break;

                    case "scalewizard":
                        pg = new ScaleWizard();
                        break;

                    case "preferences":
                        pg = new Preferences();
                        break;

                    case "colordetails":
                        pg = new UI.ColorDetails();
                        break;

                    case "viewmixmessage":
                        pg = new ViewMixMessage();
                        break;

                    case "geworkorders":
                        pg = new GE.WorkOrders();
                        break;

                    case "geoemcolorcodes":
                        pg = new OEMColorCodes();
                        break;

                    case "gefleetlookup":
                        pg = new FleetLookup();
                        break;

                    case "gestandards":
                        pg = new GE.Standards();
                        break;

                    case "gepastmixes":
                        pg = new GE.PastMixes();
                        break;

                    case "geowncolor":
                        pg = new GE.OwnColor();
                        break;

                    case "gecolormap":
                        pg = new ColorMap();
                        break;

                    case "srchoemccsearch":
                        pg = new OEMccSearch();
                        break;

                    case "srchstandards":
                        pg = new SearchStandards();
                        break;

                    case "srchmixingscales":
                        pg = new SearchMixingScales();
                        break;

                    case "srchfleet":
                        pg = new SearchFleet();
                        break;

                    case "srchvariants":
                        pg = new SearchVariants();
                        break;

                    case "srchformulas":
                        pg = new SearchFormulas();
                        break;

                    case "srchpastmixes":
                        pg = new SearchPastMixes();
                        break;

                    case "srchowncolor":
                        pg = new SearchOwnColor();
                        break;

                    case "deleteowncolor":
                        pg = new DeleteOwnColor();
                        break;

                    case "srchfavoriteratio":
                        pg = new SearchRatios();
                        break;

                    case "geratiofavoritesearch":
                        pg = new GE.FavoriteRatio();
                        break;

                    // This name and "productratio_dataratioselectorproductline" create the same
                    // page class. The other productratio_ pairs below are duplicated in the same
                    // way.
                    case "dataratioselectorproductline":
                        pg = new Data.ProductRatios.RatioSelectorProductLine();
                        break;

                    case "dataratioselectoradditves":
                        pg = new Data.ProductRatios.RatioSelectorAdditives();
                        break;

                    case "formulacompare":
                        pg = new FormulaCompare();
                        break;

                    case "datartscomponents":
                        pg = new Data.ProductRatios.RatioRTSComponents();
                        break;

                    case "dataupdateratiofavorites":
                        pg = new Data.ProductRatios.UpdateRatioFavorites();
                        break;


                    case "dataupdateratio":
                        pg = new UpdateRatio();
                        break;

                    case "dataupdatequeues":
                        pg = new UpdateQueues();
                        break;

                    case "dataqueuesitemcount":
                        pg = new QueuesItemCount();
                        break;

                    case "productratio_srchfavoriteratio":
                        pg = new SearchProductRatios();
                        break;

                    case "productratio_geratiofavoritesearch":
                        pg = new ProductFavoriteRatio();
                        break;

                    case "productratio_dataratioselectorproductline":
                        pg = new Data.ProductRatios.RatioSelectorProductLine();
                        break;

                    case "productratio_dataratioselectoradditves":
                        pg = new Data.ProductRatios.RatioSelectorAdditives();
                        break;

                    case "productratio_datartscomponents":
                        pg = new Data.ProductRatios.RatioRTSComponents();
                        break;

                    case "productratio_dataupdateratiofavorites":
                        pg = new Data.ProductRatios.UpdateRatioFavorites();
                        break;

                    case "savetoqueue":
                        pg = new Data.Mixing.SaveToQueue();
                        break;

                    case "queuelist":
                        pg = new AccountData.QueueList();
                        break;

                    case "mixqueueorder":
                        pg = new MixQueueOrder();
                        break;

                    case "deletequeueitem":
                        pg = new DeleteFromQueue();
                        break;

                    case "editqueueitem":
                        pg = new EditQueueItem();
                        break;

                    case "changequeueitemamount":
                        pg = new ChangeQueueItemAmount();
                        break;


                    case "mixwizard":
                        pg = new MixWizard();
                        break;

                    case "help":
                        pg = new Help();
                        break;

                    case "reportlauncher":
                        pg = new Launcher();
                        break;

                    case "reportselector":
                        pg = new Selector();
                        break;

                    case "reportviewer":
                        pg = new Viewer();
                        break;

                    case "reportcriteria":
                        pg = new Criteria();
                        break;

                    case "reportbuilder":
                        pg = new Builder();
                        break;

                    case "reportdelete":
                        pg = new Delete();
                        break;

                    case "loadpdf":
                        pg = new LoadPDF();
                        break;


                    case "mixwizardalerts":
                        pg = new MixWizardAlerts();
                        break;

                    case "mixwizardrecalculatealert":
                        pg = new MixWizardRecalculateAlert();
                        break;

                    case "mixwizardvalidatebilling":
                        pg = new ValidateBilling();
                        break;

                    case "mixwizardupdatebillings":
                        pg = new UpdateBilling();
                        break;

                    case "datanewcontainer":
                        pg = new NewContainer();
                        break;

                    case "datasplitmix":
                        pg = new SplitMix();
                        break;

                    case "checkbusinessrules":
                        pg = new CheckBusinessRules();
                        break;

                    case "mixdetail":
                        pg = new MixDetail();
                        break;

                    case "dataupdatequeueitem":
                        pg = new UpdateQueueItem();
                        break;

                    case "dataupdatedefaultcanweight":
                        pg = new UpdateDefaultCanWeight();
                        break;

                    case "dataupdatepreferences":
                        pg = new UpdatePreferences();
                        break;

                    case "dataupdatemixingscale":
                        pg = new UpdateMixingScale();
                        break;

                    case "datasearchmixes":
                        pg = new Searchmixes();
                        break;

                    case "datasearchworkorders":
                        pg = new Terminal.WorkOrders();
                        break;

                    case "datasearchworkordermixes":
                        pg = new WorkOrderMixes();
                        break;

                    case "datamixlabelprintstring":
                        pg = new MixLabelPrintString();
                        break;

                    case "printsprayoutlabel":
                        pg = new PrintSprayoutLabel();
                        break;

                    case "printlocationlabel":
                        pg = new PrintLocationLabel();
                        break;

                    case "terminalgetdata":
                        pg = new GetData();
                        break;

                    case "calender":
                        pg = new Calender();
                        break;

                    case "alertconfirm":
                        pg = new AlertConfirm();
                        break;

                    case "alertconfirmreport":
                        pg = new AlertConfirmReport();
                        break;

                    case "opensettingspage":
                        pg = new OpenSettingsPage();
                        break;

                    case "checksoftwarefeature":
                        pg = new CheckSoftwareFeature();
                        break;

                    case "checksoftwaresetting":
                        pg = new CheckSoftwareSettings();
                        break;

                    case "setmenutoolbar":
                        pg = new SetMenuToolBar();
                        break;
                                        

                    case "stockauthorizations":
                        pg = new StockAuthorizations();
                        break;

                    case "checkuserexists":
                        pg = new CheckUserExists();
                        break;

                    case "owncolorwizard":
                        pg = new OwnColorWizard();
                        break;

                    case "getcolorants":
                        pg = new GetColorants();
                        break;

                    case "checkowncolorformula":
                        pg = new CheckOwnColorFormula();
                        break;

                    // The constructor flag separates saving from the temporary print variant,
                    // which passes true.
                    case "saveowncolorwizardvalues":
                        pg = new SaveOwnColorWizardValues(false);
                        break;

                    case "printtempowncolorwizardvalues":
                        pg = new SaveOwnColorWizardValues(true);
                        break;

                    case "changemixamount":
                        pg = new ChangeMixAmount();
                        break;

                    case "analyze":
                        pg = new Analyze();
                        break;

                    case "setsessionvar":
                        pg = new SetSessionVar();
                        break;

                    case "getsessionvar":
                        pg = new GetSessionVar();
                        break;

                    case "editquename":
                        pg = new EditQueName();
                        break;

                    case "setpassword":
                        pg = new SetPassword();
                        break;

                    case "getfavoritenumber":
                        pg = new GetFavoriteNumber();
                        break;

                    case "colorsearch":
                        // A non-empty woguid in the request state selects the work-order variant
                        // of the color search.
                        pg = _state["woguid"] != string.Empty
                            ? (IAppPage)new WorkOrderColorSearch()
                            : new ColorSearch();
                        break;

                    case "uitestpage":
                        pg = new UiTestPage();
                        break;

                    case "checkworkordernumber":
                        pg = new CheckWorkOrderNumber();
                        break;

                    case "searchstockitems":
                        pg = new SearchStockItems();
                        break;

                    case "searchopenstock":
                        pg = new SearchOpenStock();
                        break;

                    case "searchinventory":
                        pg = new SearchInventory();
                        break;

                    case "searchorderedstockitems":
                        pg = new SearchOrderedStockItems();
                        break;

                    case "searchpostockitems":
                        pg = new SearchPOStockItems();
                        break;

                    case "savestockitems":
                        pg = new SaveStockItems();
                        break;

                    case "saveopenstock":
                        pg = new SaveOpenStock();
                        break;

                    case "updateopenquantity":
                        pg = new UpdateOpenQuantity();
                        break;

                    case "updatestockingunit":
                        pg = new UpdateStockingUnit();
                        break;

                    case "updateorderquantity":
                        pg = new UpdateOrderQuantity();
                        break;

                    case "saveinventory":
                        pg = new SaveInventoryGrid();
                        break;

                    case "savereceivedstockitems":
                        pg = new SaveReceivedStockItems();
                        break;

                    case "savepurchaseorder":
                        pg = new SavePurchaseOrder();
                        break;

                    case "srchworkorders":
                        pg = new SearchWorkOrders();
                        break;

                    case "saveworkorder":
                        pg = new SaveWorkOrder();
                        break;

                    case "addeditworkorder":
                        pg = new AddEditWorkOrder();
                        break;

                    case "addeditworkorderprovider":
                        pg = new AddEditWorkOrderProvider();
                        break;

                    case "addeditvendor":
                        pg = new AddEditVendor();
                        break;

                    case "setdefaultvendor":
                        pg = new SetDefaultVendor();
                        break;

                    case "saveworkprovider":
                        pg = new SaveWorkProvider();
                        break;

                    case "getworkorderproviders":
                        pg = new GetWorkOrderProviders();
                        break;

                    case "getworkorderdetailsgriddata":
                        pg = new GetWorkOrderDetailsGridData();
                        break;

                    case "getworkorderdetailschildgriddata":
                        pg = new GetWorkOrderDetailsChildGridData();
                        break;

                    case "getwodetailsbyguid":
                        // The work order of guid with its child grids' data (arWorkOrders, arMainColor,
                        // arScheduled, arMixes, arRegistered): GetWorkOrderWithChildGridDataByGUID only loads it.
                        foreach (string part in new[] { "isSummaryFetch", "useGuidInSummarySearch", "forceInclude", "isMainColorFetch", "isScheduledFetch", "isMixesFetch", "isRegisteredFetch" })
                            if (_state[part] == string.Empty) _state[part] = "1";
                        // This is the same page class as "getworkorderdetailsgriddata"; the only
                        // difference is the defaulted flags, and values the request already set
                        // are kept.
                        pg = new GetWorkOrderDetailsGridData();
                        break;

                    case "deleteworkorderprovider":
                        pg = new DeleteWorkOrderProvider();
                        break;

                    case "updatedefaultworkprovider":
                        pg = new UpdateDefaultProvider();
                        break;

                    case "setworkordermaincolor":
                        pg = new SetWorkOrderMainColor();
                        break;

                    case "closeworkorder":
                        pg = new CloseWorkOrder();
                        break;
                    case "stockitemnotification":
                        pg = new StockItemNotification();
                        break;
                    case "addeditspraybooth":
                        pg = new AddEditSprayBooth();
                        break;

                    case "setdefaultspraybooth":
                        pg = new SetDefaultSprayBooth();
                        break;

                    case "getspraybooths":
                        pg = new GetSprayBooths();
                        break;

                    case "savespraybooth":
                        pg = new SaveSprayBooth();
                        break;

                    case "getvendors":
                        pg = new GetVendors();
                        break;

                    case "savevendor":
                        pg = new SaveVendor();
                        break;

                    case "registeronscale":
                        pg = new RegisterOnScale();
                        break;

                    case "registermanually":
                        pg = new RegisterManually();
                        break;

                    case "saveregistration":
                        pg = new SaveRegistration();
                        break;

                    case "getbillings":
                        pg = new GetBillings();
                        break;

                    case "getqueueitem":
                        pg = new Data.Mixing.GetQueueItem();
                        break;

                    // Added for user preferences
                    case "getuserpreference":
                        pg = new GetUserPreference();
                        break;

                    case "setuserpreference":
                        pg = new SetUserPreference();
                        break;

                    case "selectdefaultscreen":
                        pg = new SelectDefaultScreen();
                        break;

                    case "getuserguid":
                        pg = new GetUserGUID();
                        break;

                    case "getaccountguid":
                        pg = new GetAccountGuid();
                        break;

                    case "getsessionguid":
                        pg = new GetSessionGuid();
                        break;

                    case "getworkstationguid":
                        pg = new GetWorkStationGuid();
                        break;

                    case "validateuser":
                        pg = new ValidateUser();
                        break;

                    case "getpaintline":
                        pg = new GetPaintLine();
                        break;

                    // Chooses the start screen from the user's DefaultScreen preference. Each
                    // option falls back to ColorSearch when the account feature or the user right
                    // it needs is missing, and some options set "appstart" so that ColorSearch
                    // opens a sub-screen.
                    case "main":
                        {
                            var mgr = ManagerFactory.GetManager();
                            var ul = mgr.FillUsers(string.Empty, _state.SessionInformation.UserGUID);
                            caldafen.User user = null;
                            // Only the first user and the first account returned are used. Either
                            // may stay null, and the switch below is skipped when the account is
                            // null.
                            if (ul.Count > 0) user = (caldafen.User)(object)ul[0];
                            var ups =
                                mgr.FillUserPreference(_state.SessionInformation.UserGUID, @"DefaultScreen");
                            var als = mgr.FillAccounts(string.Empty, _state.SessionInformation.AccountGUID,
                                string.Empty, string.Empty);
                            caldafen.Account account = null;
                            if (als.Count > 0) account = (caldafen.Account)(object)als[0];
                            if (ups.Count > 0 && account != null)
                            {
                                // The preference is lowercased with spaces removed, so "Mixing
                                // Queues" matches "mixingqueues" and "Primers & Clearcoats"
                                // matches "primers&clearcoats".
                                switch (ups[0].PreferenceValue.ToLower().Replace(" ", string.Empty))
                                {
                                    case "workorders":
                                        // Work orders need the account feature and either the
                                        // ChangeWorkOrderAssignment or the CreateWorkOrders right.
                                        if (account.Settings.WorkOrdersEnabled && user != null && (user.Settings.RoleAuthorizationSetting.ChangeWorkOrderAssignment ||
                                                                                                     user.Settings.RoleAuthorizationSetting.CreateWorkOrders))
                                        {
                                            pg = new UI.WorkOrders();
                                        }
                                        else
                                        {
                                            pg = new ColorSearch();
                                        }
                                        break;
                                    case "stock":
                                        if (user != null && user.Settings.RoleAuthorizationSetting.ManageInventory)
                                            pg = new StockManagement();
                                        else
                                            pg = new ColorSearch();
                                        break;
                                    case "color":
                                        pg = new ColorSearch();
                                        break;
                                    case "primers&clearcoats":
                                        // Both branches return ColorSearch; only with the
                                        // RTSForProduct feature is "appstart" set to open the
                                        // product screen.
                                        if (account.SoftwareFeature.RTSForProduct)
                                        {
                                            _state["appstart"] = "sprd"; //support for screen-jumping
                                            pg = new ColorSearch();
                                        }
                                        else
                                        {
                                            pg = new ColorSearch();
                                        }
                                        break;
                                    case "mixingqueues":
                                        if (account.Settings.QueuesEnabled)
                                        {
                                            pg = new ColorSearch();
                                            _state["appstart"] = "smq"; //support for screen-jumping 
                                        }
                                        else
                                        {
                                            pg = new ColorSearch();
                                        }

                                        break;
                                    case "mixes":
                                        pg = new ColorSearch();
                                        _state["appstart"] = "spm"; //support for screen-jumping 
                                        break;
                                    case "measurements":
                                        pg = new ColorSearch();
                                        _state["appstart"] = "measurements"; //support for screen-jumping 
                                        break;
                                    default:
                                        pg = new ColorSearch();
                                        break;
                                }
                            }
                            else
                            {
                                // Without a stored preference, or without an account, the start
                                // screen is ColorSearch with no "appstart".
                                pg = new ColorSearch();
                            }
                        }
                        break;


                    // Added For Translation Update
                    case "updatetrans":
                        pg = new UpdateTranslation();
                        break;



                    //syncLogic
                    case "getupdatenumber":
                        // These names arrive from DoSyncLogicDetect after "sl_" is stripped. Plain
                        // "getaccountinfo" never gets here, because ProcessSimpleCommands answers
                        // it first.
                        pg = new SyncLogic.GetUpdateNumber();
                        break;

                    case "getaccountinfo":
                        pg = new SyncLogic.GetAccountInformation();
                        break;

                    case "canupdatenow":
                        pg = new SyncLogic.CanUpdateNow();
                        break;

                    case "getamupdate":
                        pg = new SyncLogic.GetAMUpdate();
                        break;

                    case "getamupdateinformation":
                        pg = new SyncLogic.GetAMUpdateInformation();
                        break;

                    case "updatesyncstatus":
                        pg = new SyncLogic.UpdateSyncStatus();
                        break;

                    // Any name not listed here falls through to ColorSearch.
                    default:
                        pg = new ColorSearch();
                        break;
                }
                return pg;
            }
            #endregion
        }
        #endregion  
    }
}

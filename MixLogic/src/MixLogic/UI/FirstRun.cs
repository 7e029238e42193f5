/*
 * Runs first-time account setup on a background thread while the user sees a waiting page. Load
 * picks the translator, stores a first progress message under a key built from the session GUID
 * plus "_InitMessage", and starts a thread running DoIt. Render only returns the static waiting
 * page. DoIt merges preset stock items and documentation with the account's own and applies the
 * default settings list to the account. It then saves stock in batches, then the documentation,
 * and finally the account, rewriting the progress message at each stage. The data context captured
 * in Load is what links the request to the worker thread.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using ao = caldafen;
using po = PaintObject;
using ui = MixLogic;
using AppObject;
using ValtaDex;
using MixLogic.App;
using MixLogicData;
using MixLogicSettings;
using PaintObject;
using Translation;

namespace MixLogic.UI
{
    internal class FirstRun : StandardPage, AppObject.IUIPage
    {
        #region IUIPage implementation
        /// <summary>
        /// Data context captured on the request thread in Load and reassigned at the start of DoIt,
        /// so the worker's data calls use it.
        /// </summary>
        private DataContext _dc;

        protected override void Load()
        {
            // A stored language key selects the translator before base.Load runs. When the key is
            // empty, no translator is set here.
            if (Settings.gs.LanguageKey.Length > 0)
            {
                Translator.CurrentTranslator = Translator.GetTranslator(Settings.gs.LanguageKey);
            }

            base.Load();
            _dc = ColorData.Context;

            // Progress text is written under this session-scoped key at each stage. This first
            // value stands until DoIt writes the next one.
            Globals.AddStateObject(PageState.SessionInformation.SessionGUID + "_InitMessage",
                "Initializing Settings");
            ThreadStart ts = new(() =>
            {
                try
                {
                    DoIt();
                }
                catch (Exception)
                {
                }
            });
            // Fire-and-forget: no join, and if DoIt throws the exception is caught, so the message
            // stays at its last value and the account stays marked for initialization.
            new Thread(ts).Start();
        }
        public XHTML.IDocument Render()
        {
            XHTML.XHTMLDocument page = new XHTML.XHTMLDocument("Initializing Settings");
            // The body starts with display: none and uses the configured background colour.
            page.AddInternalStyle("body {margin: 0px; display: none;Font-Family: Tahoma, Verdana, Arial; Font-Size: 8pt; background-color: " + MixLogicConfiguration.BackgroundColor + ";}");
            page.AddScriptFromResource("FirstRun.js");
            XHTML.Div Div = new XHTML.Div(null);
            page.AddElement(Div);
            Div.Style.marginleft_len("20px"); Div.Style.marginright_len("20px"); Div.Style.margintop_len("20px");
            XHTML.Element label1 = new XHTML.Label(Div, "Your application defaults including stock and inventory are now being set.  Please wait while the application completes this task.");
            label1.Style.fontsize_large();
            label1.Style.color_rgb("Blue");
            new XHTML.Break(Div);
            XHTML.Element span = new XHTML.Label(Div, "You will be taken to the login screen as soon as this is complete.");
            span.Style.fontsize_medium();
            span.Style.color_rgb("Blue");
            new XHTML.Break(Div);
            new XHTML.Break(Div);
            page.AddScriptFromResource("FirstRun.js");
            return page;
        }
        #endregion
        /// <summary>
        /// Worker body: it sets the default culture and data context for this thread, builds the
        /// merged stock and documentation lists, applies the default settings, then saves. Stock,
        /// documentation and the account are persisted only after every setting has been applied.
        /// Queue, booth, vendor and workstation changes, however, are saved as soon as their
        /// settings are met.
        /// </summary>
        private void DoIt()
        {
            Thread.CurrentThread.CurrentCulture = SetDefaultCulture.DefaultCulture;
            ColorData.Context = _dc;

            // The database globals take the connection string of the captured context before any
            // data manager call.
            ColorDB.Globals.ConnectionString = _dc.ConnectionString;

            ColorData mpd = new();
            ao.Account account = Account;
            ui.IUserData udm = ApplicationManagement.ManagerFactory.GetManager();
            // Default settings come back as tab-separated key and value strings, which both loops
            // below split.
            var settings = mpd.GetDefaultSettings();
            mpd.Brands(true);
            List<po.DocumentationDetail> presetdocuments = mpd.Documentations;
            List<ao.Documentation> alladddocuments = new();
            List<ao.Documentation> activedocuments = udm.FillDocumentations(account.GUID);
            List<po.StockItem> presetstockitems = mpd.GetStockItems("", "");
            StockItemList customstockitems = udm.FillAllStockItems(account.GUID, "");
            // Account items take their list cost and list price as their own cost and price before
            // the merge.
            foreach (StockItem stockItem in customstockitems)
            {
                stockItem.OwnCost = stockItem.ListCost;
                stockItem.OwnPrice = stockItem.ListPrice;
            }
            int count = 0;
            // Adds each preset item whose MarketingItemNumber is not yet in the merged list.
            // Because added presets join that list, a preset repeating an earlier preset's number
            // is skipped too. Every 100th preset updates the progress text, e.g. "Analyzing Stock
            // 200 of 1500".
            foreach (StockItem presetstockItem in presetstockitems)
            {
                count++;
                if (count % 100 == 0)
                    Globals.AddStateObject(PageState.SessionInformation.SessionGUID + "_InitMessage",
                        string.Format("Analyzing Stock {0} of {1}",
                        count, presetstockitems.Count));
                bool found = false;
                foreach (StockItem stockItem in customstockitems)
                {
                    if (stockItem.MarketingItemNumber == presetstockItem.MarketingItemNumber)
                    {
                        found = true;
                        break;
                    }
                }
                if (!found)
                {
                    customstockitems.Add(presetstockItem);
                }
            }
            Globals.AddStateObject(PageState.SessionInformation.SessionGUID + "_InitMessage",
                "Initializing Documentation");
            // Builds a candidate Documentation for every preset: it copies the name and brand
            // name, clears LastUpdate, and marks the candidate a variant when the preset type is
            // "G". A candidate is saved only when a documentation setting below names it.
            foreach (DocumentationDetail presetDocumentation in presetdocuments)
            {
                ao.Documentation ActiveDocument = null;
                if (ActiveDocument == null)
                {
                    ActiveDocument = ao.ObjectMap.ActiveMap.Documentation;
                    ActiveDocument.Name = presetDocumentation.Name;
                    ActiveDocument.LastUpdate = "";
                    ActiveDocument.Brand.Name = presetDocumentation.Brand.Name;
                    ActiveDocument.IsVariant = presetDocumentation.DocumentationType == "G";
                    alladddocuments.Add(ActiveDocument);
                }
            }
            Globals.AddStateObject(PageState.SessionInformation.SessionGUID + "_InitMessage",
                "Initializing System Defaults");
            // First pass applies each setting; keys not handled here are ignored. Every line needs
            // a tab, because setting2[1] is read for every key. Without one, the exception ends
            // DoIt through the handler in Load before stock, documentation or the account are
            // saved. enabled is true only for the value "true", in any case.
            foreach (var setting in settings)
            {
                var setting2 = setting.Split('\t');
                var enabled = setting2[1].ToLower() == "true";
                var key = setting2[0];
                switch (key)
                {
                    case "colorsearching_colordescriptionpriorityenabled":
                        // The priority flag is stored inverted: enabled means the standard colour
                        // description is not used.
                        account.Settings.UseStandardColorDescription = !enabled;
                        break;
                    case "colorsearching_colordescriptionpriorityonelanguage":
                        account.Settings.CustomColorLanguage1.Name = setting2[1];
                        break;
                    case "colorsearching_colordescriptionprioritytwolanguage":
                        account.Settings.CustomColorLanguage2.Name = setting2[1];
                        break;
                    case "enablepurchasingandreceivingenabled":
                        account.Settings.EnablePurchasingReceiving = enabled;
                        break;
                    case "measurements_spectrophotometer":
                        // Three model strings, compared ignoring case, map to spectro names. Any
                        // other value leaves the type as it was, and measurements_enabled in the
                        // second pass can still override it.
                        if (string.Compare(setting2[1], "AM2-G630", true) == 0)
                        {
                            account.TypeOfSpectro.Name = "MB";
                        }
                        else if (string.Compare(setting2[1], "AM3-ColorChecker", true) == 0)
                        {
                            account.TypeOfSpectro.Name = "AM3";
                        }
                        else if (string.Compare(setting2[1], "AMV", true) == 0)
                        {
                            account.TypeOfSpectro.Name = "AMV";
                        }
                        break;
                    case "mixingqueues_mixingqueuesenabled":
                        account.Settings.QueuesEnabled = enabled;
                        break;
                    case "mixingqueues_standardmixingqueuename":
                        // Renames only the first queue named "Shop Queue" (any case) and saves it
                        // at once. A blank value leaves the queues untouched.
                        if (setting2[1].Trim().Length > 0)
                        {
                            ao.QueueList queuelist = udm.FillQueues(account.GUID);
                            foreach (ao.Queue defaultqueue in queuelist)
                            {
                                if (string.Compare(defaultqueue.Name, "Shop Queue", true) == 0)
                                {
                                    defaultqueue.Name = setting2[1];
                                    udm.SaveQueues(defaultqueue);
                                    break;
                                }
                            }
                        }
                        break;
                    case "offerlowstockadviceenabled":
                        account.Settings.LowStockAdvise = enabled;
                        break;
                    case "passwords_minimumlength":
                        int minimumpasswordlengthvalue;
                        // A value that does not parse leaves the minimum length at 0.
                        int.TryParse(setting2[1], out minimumpasswordlengthvalue);
                        account.MinimumPasswordLength = minimumpasswordlengthvalue;
                        break;
                    case "passwords_passwordrequired":
                        account.PasswordDefault = enabled ? 0 : 1; // 0 is password required so do the opposite
                        break;
                    case "bsms_enabled":
                        account.Settings.PostingEnabled = enabled;
                        break;
                    case "registeruse_defaultboothname":
                        if (setting2[1].Trim().Length > 0)
                        {
                            // Same pattern as the queue: the first booth named "booth 1", in any
                            // case, is renamed and saved immediately.
                            ao.SprayBoothList spraybooths = udm.FillSprayBooths(account.GUID, "", "", "");
                            foreach (ao.SprayBooth spraybooth in spraybooths)
                            {
                                if (string.Compare(spraybooth.Name, "booth 1", true) == 0)
                                {
                                    spraybooth.Name = setting2[1];
                                    udm.SaveSprayBooths(spraybooth);
                                    break;
                                }
                            }
                        }
                        break;
                    case "registeruse_registrationenabled":
                        account.Settings.RegistrationEnabled = enabled;
                        break;
                    case "registeruse_vocactiverule":
                        account.Settings.ActiveRule = setting2[1];
                        break;
                    case "registeruse_vocdefaultvehicesize":
                        account.Settings.DefaultVehicleSize = setting2[1];
                        break;
                    case "registeruse_voctrackinigenabled":
                        account.Settings.VOCtrackingEnabled = enabled;
                        break;
                    case "reporting_address":
                        account.Settings.Address = setting2[1];
                        break;
                    case "reporting_city":
                        account.Settings.City = setting2[1];
                        break;
                    case "reporting_fax":
                        account.Settings.Fax = setting2[1];
                        break;
                    case "reporting_papersize":
                        account.Settings.PaperSize = setting2[1];
                        break;
                    case "reporting_phonenumber":
                        account.Settings.PhoneNumber = setting2[1];
                        break;
                    case "reporting_postalcode":
                        account.Settings.PostalCode = setting2[1];
                        break;
                    case "reporting_reportingamount":
                        // Takes the first measure whose name matches the value, ignoring case, and
                        // whose type is Volume. With no match, the report unit is unchanged.
                        foreach (UniversalObject.Measure measure in udm.FillMeasures())
                        {
                            if (string.Compare(measure.Name, setting2[1], true) == 0
                                && measure.TypeOfMeasure == "Volume")
                            {
                                account.Settings.ReportUnitOfMeasure.Clone(measure);
                                break;
                            }
                        }
                        break;
                    case "reporting_reportinglanguage":
                        // Applied only while no language key is stored, so a key already stored
                        // (the one Load used for the translator) wins. The value serves as both
                        // GUID and Name.
                        if (Settings.gs.LanguageKey.Length == 0) 
                        {
                            account.Settings.ReportLanguage.GUID = setting2[1];
                            account.Settings.ReportLanguage.Name = setting2[1];
                            if (!Settings.IIS_SERVER) // Save to local language key
                                Settings.gs.LanguageKey = setting2[1];
                        }
                        break;
                    case "reporting_shopname":
                        account.Settings.ShopName = setting2[1];
                        break;
                    case "reporting_state":
                        account.Settings.State = setting2[1];
                        break;
                    case "requireordernumberforpurchases":
                        account.Settings.PurchaseOrderNumberRequired = enabled;
                        break;
                    case "rtsratio_colormixesenabled":
                        account.SoftwareFeature.RTSForColor = enabled;
                        break;
                    case "rtsratio_productmixesenabled":
                        account.SoftwareFeature.RTSForProduct = enabled;
                        break;
                    case "stock_mixedcolorinventoryenabled":
                        account.Settings.MixedColorInventory = enabled;
                        break;
                    case "stock_ownpricingenabled":
                        account.Settings.UseOwnPricing = enabled;
                        break;
                    case "stock_paintiteminventoryenabled":
                        account.Settings.PaintItemInventory = enabled;
                        break;
                    case "vendorname":
                        if (setting2[1].Trim().Length > 0)
                        {
                            ao.VendorList vendors = udm.FillVendors(account.GUID, "", "");
                            foreach (ao.Vendor vendor in vendors)
                            {
                                // Renames and saves the first vendor whose name, with spaces
                                // removed, equals the fixed name in the code, ignoring case. A
                                // blank value skips this.
                                if (string.Compare(vendor.VendorName.Replace(" ", ""), "JaltaVan", true) == 0)
                                {
                                    vendor.VendorName = setting2[1];
                                    udm.SaveVendors(vendor);
                                    break;
                                }
                            }
                        }
                        break;
                    case "workorders_workordernumberformat":
                        account.Settings.WorkOrderNumberFormat = setting2[1];
                        break;
                    case "workorders_workordernumberlength":
                        int workordernumberlength;
                        // Input that does not parse gives a length of 0.
                        int.TryParse(setting2[1], out workordernumberlength);
                        account.Settings.WorkOrderNumberLength = workordernumberlength;
                        break;
                    case "workorders_workorderrequired":
                        account.Settings.WorkOrderRequired = enabled;
                        break;
                    case "workorders_workordersenabled":
                        account.Settings.WorkOrdersEnabled = enabled;
                        break;
                    case "documentation":
                        {
                            // Adds the named documentation only if no active one has that name
                            // (ignoring case), taking it from the preset candidates. A name found
                            // in neither list is ignored, and each documentation line adds at most
                            // one document.
                            bool present = false;
                            foreach (var activeDocument in activedocuments)
                            {
                                if (string.Compare(activeDocument.Name, setting2[1], true) == 0)
                                {
                                    present = true;
                                    break;
                                }
                            }
                            if (!present)
                            {
                                foreach (var addedDocument in alladddocuments)
                                {
                                    if (string.Compare(addedDocument.Name, setting2[1], true) == 0)
                                    {
                                        activedocuments.Add(addedDocument);
                                        break;
                                    }
                                }
                            }
                            break;
                        }
                    case "stockitems":
                        // Marks every merged item with exactly that marketing number as selected.
                        // The list may hold several stockitems lines, each selecting its own
                        // number.
                        foreach (var presetStockItem in customstockitems)
                        {
                            if (presetStockItem.MarketingItemNumber == setting2[1])
                            {
                                presetStockItem.IsSelected = true;
                            }
                        }
                        break;
                }
            }
            // Second pass handles measurements_enabled after all other keys, so it overrides the
            // spectrophotometer setting whatever their order in the list.
            foreach (var setting in settings)
            {
                var setting2 = setting.Split('\t');
                var enabled = setting2[1].ToLower() == "true";
                var key = setting2[0];
                if (key == "measurements_enabled")
                {
                    // Disabled clears the spectro type and the communications port of the first
                    // workstation returned for this session's workstation GUID, then saves that
                    // workstation. Enabled with no recognised model sets the type to "None".
                    if (!enabled)
                    {
                        account.TypeOfSpectro.Name = "";
                        ao.Workstation workstation = (ao.Workstation)udm.FillWorkStations("", PageState.SessionInformation.WorkStationGUID)[0];
                        workstation.SpectroSettings.CommunicationsPort = "";
                        udm.SaveWorkStations(workstation);
                    }
                    else if (account.TypeOfSpectro.Name == "")
                    {
                        account.TypeOfSpectro.Name = "None";
                    }
                }
            }
            Globals.AddStateObject(PageState.SessionInformation.SessionGUID + "_InitMessage",
                "Saving Stock Items");
            StockItemList sil = ObjectMap.ActiveMap.ListStockItem;
            count = 0;
            // Saves in batches of 100 through the shared ListStockItem list, which is cleared
            // before each batch. The percentage is taken at the start of a batch: with 250 items,
            // batches begin at 0, 100 and 200 and report 0.40%, 40.40% and 80.40%. An empty list
            // saves nothing.
            for (int i = 0; i < customstockitems.Count; i += 100)
            {
                count = i + 1;
                double percentage = (double)count / (double)customstockitems.Count;
                Globals.AddStateObject(PageState.SessionInformation.SessionGUID + "_InitMessage",
                  string.Format("{0}% Complete - Saving Stock Items",
                    (percentage * 100f).ToString("F2")));
                sil.Clear();
                // The inner loop stops at the end of the list, so the last batch may hold fewer
                // than 100 items.
                for (int j = i; j < i + 100; j++)
                {
                    if (customstockitems.Count <= j) break;
                    sil.Add(customstockitems[j]);
                }
                udm.SaveStockItems(account.GUID, sil);
            }
            Globals.AddStateObject(PageState.SessionInformation.SessionGUID + "_InitMessage",
                "Saving Documentation");
            foreach (ao.Documentation active in activedocuments)
            {
                udm.SaveDocumentations(account.GUID, active);
            }
            // The flag is cleared only after stock and documentation are saved. SaveAccounts then
            // persists it together with every account setting changed above.
            account.NeedsInitialization = false;
            Globals.AddStateObject(PageState.SessionInformation.SessionGUID + "_InitMessage",
                "Saving Account");
            udm.SaveAccounts(account);
            // Final message, written once the account is saved.
            Globals.AddStateObject(PageState.SessionInformation.SessionGUID + "_InitMessage",
                "Initialization Complete");
        }
    }
}

/*
 * Serves terminal data requests selected by the "Need" request value. Load gathers what the
 * request types need: the account group's users with their references, the account's queues, the
 * first account, the session's workstation if one exists, and favorite ratios only when they are
 * requested. Render switches on the lowercased "Need" and joins the chosen objects as
 * tab-separated zipped UU-encoded strings, or writes a single value or placeholder. Render reads
 * fields set by Load, so Load must run first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using AppObject;
using XHTML;
using ao = caldafen;
using System.Reflection;
using MixLogicData;
using BaseObject;
using ApplicationManagement;
using UniversalObject;
using PaintObject;


namespace MixLogic.Terminal
{
    internal partial class GetData : AppObject.AppPage, AppObject.IUIPage
    {
        /// <summary>
        /// Set in Load; read by the "selectedvariantdocumentation", "account", "stockitems2" and
        /// "queueenabled" requests.
        /// </summary>
        protected ao.Account Account;
        /// <summary>
        /// Manager created in Load and reused by the queries Render makes.
        /// </summary>
        public IUserData mgr;
        public ao.UserList UserLst;
        public PaintObject.BrandList Brands;
        private ao.QueueList _queues;
        /// <summary>
        /// Stays null when the session's workstation GUID matches no workstation; "comports" then
        /// returns empty text.
        /// </summary>
        protected ao.Workstation WorkStation;
        private ao.FavoriteRatioList _favoriteRatios;

        protected override void Load()
        {
            base.Load();
            string ld_AccountGroupGUID = this.PageState.SessionInformation.AccountGroupGUID;
            this.mgr = ApplicationManagement.ManagerFactory.GetManager();
            UserLst = this.mgr.FillUsers(ld_AccountGroupGUID, "");
            foreach (ao.User user in this.UserLst)
            {
                // Each user has its references added before Render encodes it for the "users"
                // request.
                this.mgr.AddAllReferences(user);
            }
            this._queues = this.mgr.FillQueues(PageState.SessionInformation.AccountGUID);
            ao.AccountList acctList = this.mgr.FillAccounts(this.State.SessionInformation.AccountGroupGUID, this.State.SessionInformation.AccountGUID, "", "");
            // Takes the first account; an empty list throws here.
            this.Account = acctList[0];
            this.mgr.AddAllReferences(this.Account);
            ao.WorkstationList wsList = this.mgr.FillWorkStations("", this.State.SessionInformation.WorkStationGUID);
            if (wsList.Count > 0) this.WorkStation = wsList[0];
            if (this.WorkStation != null) this.mgr.AddAllReferences(this.WorkStation);
            string type = this["Need"];

            // Favorite ratios are queried only for the "favoriteratios" request; for any other
            // request the ActiveMap list is assigned, and Render does not read it.
            this._favoriteRatios = (type.ToLower() == "favoriteratios") ? this.mgr.FillFavoriteRatios(this.State.SessionInformation.AccountGUID, "") : ao.ObjectMap.ActiveMap.ListFavoriteRatio;

        }


        public XHTML.IDocument Render()
        {
            XHTML.TextDocument doc = new XHTML.TextDocument();

            // some string constants used in the code below...
            // these constants are here just to clean up the many places where these are used
            const string FIELDSEPARATOR = "\t";


            string getType = this["Need"];
            StringBuilder sb = new StringBuilder();


            // Lowercasing makes the request type case-insensitive; a value matching no case falls
            // to default and returns empty text.
            switch (getType.ToLower())
            {
                case "currentversion":
                    // Writes the executing assembly's version in its four-part form.
                    sb.Append(Assembly.GetExecutingAssembly().GetName().Version);
                    break;
                case "selectedvariantdocumentation":
                    ao.DocumentationList docs = this.mgr.FillDocumentations(this.Account.GUID);
                    foreach (ao.Documentation doc1 in docs)
                    {
                        // A tab goes only before the second and later items, so one item gives no
                        // tab and an empty list gives empty text; every list case below uses this
                        // pattern.
                        if (sb.Length > 0)
                        {
                            sb.Append(FIELDSEPARATOR);
                        }
                        sb.Append(doc1.ConvertToZippedUUEncode());
                    }
                    break;
                case "account":
                    // Account, favorite ratios and queue items call IncludeAllInSerialization
                    // before encoding; the other objects are encoded without it.
                    this.Account.IncludeAllInSerialization();
                    sb.Append(this.Account.ConvertToZippedUUEncode());
                    break;
                case "favoriteratios":
                    if (this._favoriteRatios.Count > 0)
                    {
                        foreach (ao.FavoriteRatio fr in this._favoriteRatios)
                        {
                            if (sb.Length > 0)
                            {
                                sb.Append(FIELDSEPARATOR);
                            }
                            fr.IncludeAllInSerialization();
                            sb.Append(fr.ConvertToZippedUUEncode());
                        }
                    }
                    else
                    {
                        // An empty list is answered with this placeholder text instead of an empty
                        // reply.
                        sb.Append("No Favorite Ratios");
                    }
                    break;
                case "users":
                    foreach (ao.User user in this.UserLst)
                    {
                        if (sb.Length > 0)
                        {
                            sb.Append(FIELDSEPARATOR);
                        }
                        sb.Append(user.ConvertToZippedUUEncode());
                    }
                    break;
                case "brands":
                    // Brands come from the color data and do not depend on the session's account.
                    foreach (Brand brand in ColorData.GetPaintData("1").Brands())
                    {
                        if (sb.Length > 0)
                        {
                            sb.Append(FIELDSEPARATOR);
                        }
                        sb.Append(brand.ConvertToZippedUUEncode());
                    }
                    break;

                case "productbrands":
                    {
                        PaintObject.BrandRatioAComponentList productCategories = ColorData.GetPaintData("1").ProductCategories();
                        foreach (BrandRatioAComponent productCategory in productCategories)
                        {
                            if (sb.Length > 0)
                            {
                                sb.Append(FIELDSEPARATOR);
                            }
                            sb.Append(productCategory.ConvertToZippedUUEncode());
                        }
                        break;
                    }

                case "stockitems":
                    {
                        // Stock items for the session's account, narrowed by the ProductNr request
                        // value.
                        PaintObject.StockItemList stockItems = this.mgr.FillAllStockItems(this.PageState.SessionInformation.AccountGUID, this["ProductNr"]);
                        foreach (StockItem stockItem in stockItems)
                        {
                            if (sb.Length > 0)
                            {
                                sb.Append(FIELDSEPARATOR);
                            }
                            sb.Append(stockItem.ConvertToZippedUUEncode());
                        }
                        break;
                    }

                case "stockitems2":
                    {
                        PaintObject.StockItemList stockItemsList;
                        // When theList holds tab-separated product ids, each id becomes a colorant
                        // of a new formula and stock items are looked up for that formula;
                        // otherwise the same query as "stockitems" is used.
                        if ((this["theList"] != null) && (this["theList"].Length > 0))
                        {
                            PaintObject.Formula aFormula = PaintObject.ObjectMap.ActiveMap.Formula;
                            string[] workline = this["theList"].Split('\t');
                            for (int iteration = 0; iteration < workline.Length; iteration++)
                            {
                                // Empty entries, such as those from consecutive tabs, add no
                                // colorant.
                                if (workline[iteration] != "")
                                {
                                    PaintObject.FormulaColorant aFormulaColorant = PaintObject.ObjectMap.ActiveMap.FormulaColorant;
                                    aFormulaColorant.ProductId = workline[iteration];
                                    aFormula.Colorants.Add(aFormulaColorant);
                                }
                            }
                            stockItemsList = this.mgr.FillStockItems(this.Account.GUID, aFormula);
                        }
                        else
                        {
                            stockItemsList = this.mgr.FillAllStockItems(this.PageState.SessionInformation.AccountGUID, this["ProductNr"]);
                        }
                        string inList = this["thelist"];
                        foreach (StockItem stockItem in stockItemsList)
                        {
                            // An item is kept when its ProductId occurs anywhere in the raw list
                            // text, so id "12" also matches a list that contains only "123". This
                            // filter runs on the fallback branch as well.
                            if (inList.IndexOf(stockItem.ProductId) > -1)
                            {
                                if (sb.Length > 0)
                                {
                                    sb.Append(FIELDSEPARATOR);
                                }
                                sb.Append(stockItem.ConvertToZippedUUEncode());
                            }
                        }
                        break;
                    }

                case "queues":
                    {
                        foreach (ao.Queue queue in this._queues)
                        {
                            if (sb.Length > 0)
                            {
                                sb.Append(FIELDSEPARATOR);
                            }
                            sb.Append(queue.ConvertToZippedUUEncode());
                        }
                        break;
                    }

                case "queueenabled":
                    {
                        // Answers with the literal text "true" or "false".
                        sb.Append(this.Account.Settings.QueuesEnabled ? "true" : "false");
                        break;
                    }

                case "queuebyname":
                    {
                        string queueName = this["QueueName"];
                        foreach (ao.Queue q in this._queues)
                        {
                            // Exact, case-sensitive name match; the inner break leaves the loop,
                            // so only the first matching queue is written, and no match gives
                            // empty text.
                            if (q.Name == queueName)
                            {
                                sb.Append(q.ConvertToZippedUUEncode());
                                break;
                            }
                        }
                        break;
                    }
                case "billings":
                    {
                        string mixGuid = this["MixGUID"];
                        // Billings are fetched by mix GUID alone; when there are none the reply is
                        // "No Billings".
                        ao.BillingList billings = this.mgr.FillBillings("", mixGuid, "");
                        if (billings.Count > 0)
                        {
                            foreach (ao.Billing billing in billings)
                            {
                                if (sb.Length > 0)
                                {
                                    sb.Append(FIELDSEPARATOR);
                                }
                                sb.Append(billing.ConvertToZippedUUEncode());
                            }
                        }
                        else
                        {
                            sb.Append("No Billings");
                        }
                        break;
                    }

                case "queueitems":
                    {
                        string qGuid = this["QueueGUID"];
                        ao.QueueItemList qItems = this.mgr.FillQueueItems(qGuid, "");
                        if (qItems.Count > 0)
                        {
                            foreach (ao.QueueItem item in qItems)
                            {
                                // References are added and full serialization is enabled for each
                                // item before encoding; a queue with no items answers "Queue
                                // Empty".
                                this.mgr.AddAllReferences(item);
                                if (sb.Length > 0)
                                {
                                    sb.Append(FIELDSEPARATOR);
                                }
                                item.IncludeAllInSerialization();
                                sb.Append(item.ConvertToZippedUUEncode());
                            }
                        }
                        else
                        {
                            sb.Append("Queue Empty");
                        }
                        break;
                    }


                case "measures":
                    {
                        // Encodes the static Measures list, which does not depend on the session's
                        // account.
                        foreach (UniversalObject.Measure measure in UniversalObject.Measure.Measures)
                        {
                            if (sb.Length > 0)
                            {
                                sb.Append(FIELDSEPARATOR);
                            }
                            sb.Append(measure.ConvertToZippedUUEncode());
                        }
                        break;
                    }

                case "comports":
                    {
                        if (this.WorkStation != null)
                        foreach (ao.MixingScale comScale in this.WorkStation.MixingScales)
                        {
                            // Only scales of type "EcoMix" are written, as plain text rather than
                            // encoded objects.
                            if (comScale.ScaleType.TypeOfScale == "EcoMix")
                            {
                                if (sb.Length > 0)
                                {
                                    sb.Append(FIELDSEPARATOR);
                                }

                                // Five '|'-separated fields in this order: scale type, location,
                                // brand, model and communications port.
                                sb.Append(string.Join("|", new string[] { comScale.ScaleType.TypeOfScale, comScale.Location, comScale.ScaleType.Brand, comScale.ScaleType.Model, comScale.CommunicationsPort }));
                            }
                        }
                        break;
                    }

                default:
                    break;
            }
            doc.Text = sb.ToString();
            return doc;
        }


    }
}

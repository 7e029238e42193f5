/*
 * Stores and retrieves a user's own colours, purchase orders, reports and inventory items. Each
 * public method normalises its string filters with xGetString and calls an xLoad or xSave helper,
 * or the Manager.geOwnColor lookup, always with the SQL flag set to false. Reports are split
 * between the record store and PDF files in a shared application-data folder. The record keeps the
 * file path, while callers send and receive the file content as Base64 text. SaveOwnColor also
 * draws new colour numbers from a per-account counter, which it saves back after each colour.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MixLogic;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.IO;
using caldafen;

namespace UserData
{
    public partial class UserDataStore : IUserData, UniversalManagement.IUniversalManager, IUserData_Database
    {

        #region IUserData Members

        /// <summary>
        /// Picks one Manager.geOwnColor lookup by whichLike and passes every normalised filter to
        /// it, so the result is narrowed by all of them. An unknown whichLike, or a lookup that
        /// returns null, yields an empty dictionary rather than null.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, int> geSearchOwnColors(string whichLike, string AccountGUID, string MixNumber, string MixProduct, string CreatedBy, string MixLogicCode, string OwnCustomerReference, string OwnSprayoutID, string OwnColorDescription, string OwnColorNumber, long OwnCreatedDateTicks, string OwnColorType, string OwnColorFamily, string SprayOutAvailable)
        {
            string acc = xGetString(AccountGUID);
            string mix = xGetString(MixNumber);
            string mixp = xGetString(MixProduct)
                ;
            string createby = xGetString(CreatedBy);
            string mixl = xGetString(MixLogicCode);
            string customer = xGetString(OwnCustomerReference);
            string sprayout = xGetString(OwnSprayoutID);
            string description = xGetString(OwnColorDescription);
            string colornumber = xGetString(OwnColorNumber);
            string coltyp = xGetString(OwnColorType)
                ;
            string ownCol = xGetString(OwnColorFamily);
            bool? isSprayOutAvailable = xGetBool(SprayOutAvailable);
            string sprayoutavailable = null;
            // SprayOutAvailable becomes the text "Available" or "Unavailable". When xGetBool gives
            // no value, the filter stays null.
            if (isSprayOutAvailable.HasValue) sprayoutavailable = isSprayOutAvailable.Value ? "Available" : "Unavailable";
            System.Collections.Generic.Dictionary<string, int> ret = null;
            OwnCreatedDateTicks = FixSQLDate(OwnCreatedDateTicks);
            string owncreateddate = null;
            // A tick value equal to the SqlDateTime minimum, as returned by FixSQLDate, means no
            // date filter. Any other value becomes a short date string in the current culture.
            if (OwnCreatedDateTicks != (new SqlDateTime(1753, 1, 1, 0, 0, 0, 0)).Value.Ticks)
            {
                DateTime dtOwnCreatedDate = new DateTime(OwnCreatedDateTicks);
                owncreateddate = dtOwnCreatedDate.ToShortDateString();
            }
            // Matching ignores case because whichLike is lower-cased first. Both
            // "productfamilymemberdescription" and "mixproduct" call geMixProduct.
            switch (whichLike.ToLower())
            {
                case "productfamilymemberdescription":
                    // The variable is declared in the first case and only reassigned in the later
                    // ones, since all cases of a switch share one scope.
                    bool? using_sql = false;
                    ret = Manager.geOwnColor.geMixProduct(acc, mixp, colornumber, sprayoutavailable, sprayout, ownCol, customer, description, mix, createby, owncreateddate, mixl, coltyp, null, using_sql);
                    break;
                case "owncolornumber":
                    using_sql = false;
                    ret = Manager.geOwnColor.geOwnColorNumber(acc, mixp, colornumber, sprayoutavailable, sprayout, ownCol, customer, description, mix, createby, owncreateddate, mixl, coltyp, null, using_sql);
                    break;
                case "sprayoutavailable":
                    using_sql = false;
                    ret = Manager.geOwnColor.geSprayout_Available(acc, mixp, colornumber, sprayoutavailable, sprayout, ownCol, customer, description, mix, createby, owncreateddate, mixl, coltyp, null, using_sql);
                    break;
                case "sprayoutid":
                    using_sql = false;
                    ret = Manager.geOwnColor.geSprayoutIdLocation(acc, mixp, colornumber, sprayoutavailable, sprayout, ownCol, customer, description, mix, createby, owncreateddate, mixl, coltyp, null, using_sql);
                    break;
                case "colorgroup":
                    using_sql = false;
                    ret = Manager.geOwnColor.geColorGroup(acc, mixp, colornumber, sprayoutavailable, sprayout, ownCol, customer, description, mix, createby, owncreateddate, mixl, coltyp, null, using_sql);
                    break;
                case "customerref":
                    using_sql = false;
                    ret = Manager.geOwnColor.geOwnCustomerReference(acc, mixp, colornumber, sprayoutavailable, sprayout, ownCol, customer, description, mix, createby, owncreateddate, mixl, coltyp, null, using_sql);
                    break;
                case "colordescription":
                    using_sql = false;
                    ret = Manager.geOwnColor.geOwnColorDescription(acc, mixp, colornumber, sprayoutavailable, sprayout, ownCol, customer, description, mix, createby, owncreateddate, mixl, coltyp, null, using_sql);
                    break;
                case "mixnumber":
                    using_sql = false;
                    ret = Manager.geOwnColor.geMix_Number(acc, mixp, colornumber, sprayoutavailable, sprayout, ownCol, customer, description, mix, createby, owncreateddate, mixl, coltyp, null, using_sql);
                    break;
                case "mixproduct":
                    using_sql = false;
                    ret = Manager.geOwnColor.geMixProduct(acc, mixp, colornumber, sprayoutavailable, sprayout, ownCol, customer, description, mix, createby, owncreateddate, mixl, coltyp, null, using_sql);
                    break;
                case "creator":
                    using_sql = false;
                    ret = Manager.geOwnColor.geCreatedBy(acc, mixp, colornumber, sprayoutavailable, sprayout, ownCol, customer, description, mix, createby, owncreateddate, mixl, coltyp, null, using_sql);
                    break;
                case "mixlogiccode":
                    using_sql = false;
                    ret = Manager.geOwnColor.geMixLogicCode(acc, mixp, colornumber, sprayoutavailable, sprayout, ownCol, customer, description, mix, createby, owncreateddate, mixl, coltyp, null, using_sql);
                    break;
                case "owncolortype":
                    using_sql = false;
                    ret = Manager.geOwnColor.geOwnColorType(acc, mixp, colornumber, sprayoutavailable, sprayout, ownCol, customer, description, mix, createby, owncreateddate, mixl, coltyp, null, using_sql);
                    break;
            }
            if (ret == null) ret = new Dictionary<string, int>();
            return ret;
        }

        public void SaveOwnColor(OwnColorList lst)
        {
            foreach (OwnColor loop in lst)
            {
                // An empty OwnColorNumber marks a new colour, which gets the next number from its
                // owner's account counter. For example, OwnMixNumber 41 becomes 42 and the number
                // "42".
                if (loop.OwnColorNumber == "")
                {
                    AccountIncrementNumbers aincnum = FillAccountIncrementNumber(loop.OwnerGUID);
                    loop.OwnColorNumber = (++aincnum.OwnMixNumber).ToString();
                    // An existing MixLogicCode "ABC" becomes "ABC-42", and an empty one becomes
                    // "42". The Usage code gets the same suffix or value.
                    if (loop.MixLogicCode != "")
                    {
                        loop.MixLogicCode += "-" + loop.OwnColorNumber;
                        loop.Usage.MixLogicCode += "-" + loop.OwnColorNumber;
                    }
                    else
                    {
                        loop.MixLogicCode = loop.OwnColorNumber;
                        loop.Usage.MixLogicCode = loop.OwnColorNumber;
                    }
                    // A leading "*" is dropped from the colour's own code when more follows, so
                    // "*ABC-42" becomes "ABC-42". Usage.MixLogicCode keeps the star.
                    if (loop.MixLogicCode.IndexOf("*") == 0 && loop.MixLogicCode.Length > 1)
                        loop.MixLogicCode = loop.MixLogicCode.Substring(1);
                    // The counter is saved inside the loop. A later new colour for the same
                    // account then reloads the incremented value and gets the next number instead
                    // of a duplicate.
                    this.SaveAccountIncrementNumber(aincnum);
                }
                // These lines fill in the Usage code for colours that already had a number. An
                // empty colour code makes Usage take the colour number, and an empty Usage code
                // takes the colour's code.
                if (loop.MixLogicCode == "") loop.Usage.MixLogicCode = loop.OwnColorNumber;
                if (loop.Usage.MixLogicCode == "") loop.Usage.MixLogicCode = loop.MixLogicCode;
                // Messages are rebuilt from Notes on every save. Clearing them first keeps
                // repeated saves from adding the same lines twice.
                loop.Formula.Messages.Clear();
                loop.Usage.Messages.Clear();
                if (loop.Notes.Length > 0)
                {
                    // CRLF is folded into LF before splitting, and empty lines are skipped. For
                    // example, "a\r\n\r\nb" gives the messages "a" and "b".
                    string[] lines = loop.Notes.Replace("\r\n", "\n").Split('\n');
                    for (int x = 0; x <= lines.GetUpperBound(0); x++)
                        if (lines[x].Length > 0)
                            loop.Formula.Messages.Add(lines[x]);
                }
                this.xSaveOwnColor(loop.OwnerGUID, "USER", 0, loop);
            }
        }


        public caldafen.PurchaseOrderList FillPurchaseOrders(string accountguid, string recordguid, string PONumber)
        {
            var name = caldafen.ObjectMap.ActiveMap.ListPurchaseOrder;

            string acc = xGetString(accountguid);
            string rec = xGetString(recordguid);
            string PO = xGetString(PONumber);
            bool? usesql = false;
            // Only the account, purchase order number and record filters are passed; every other
            // filter is null.
            return this.xLoadPurchaseOrderList(acc, null, null, PO, null, null, rec, usesql, null, null, null, null);
        }



        public void SavePurchaseOrders(caldafen.PurchaseOrderList lst)
        {
            foreach (PurchaseOrder loop in lst)
            {
                // Each order is saved under its own AccountGUID as owner, whatever OwnerGUID it
                // arrived with.
                loop.OwnerGUID = loop.AccountGUID;
                this.xSavePurchaseOrder(loop.OwnerGUID, "USER", 0, loop);
            }
        }

        /// <summary>
        /// Builds a file name from the report name. Each invalid file-name or path character
        /// becomes "x", so "Q1/Q2" gives "Q1xQ2". The result starts with a backslash so it can be
        /// appended straight to a directory's FullName. The tick suffix means two calls give
        /// different names even for the same report.
        /// </summary>
        private string ReportFileName(caldafen.Report rpt)
        {
            // First get all invalid path characters        
            System.Collections.Generic.List<char> char_list = new System.Collections.Generic.List<char>();
            foreach (char loop in System.IO.Path.GetInvalidFileNameChars())
            {
                char_list.Add(loop);
            }
            foreach (char loop in System.IO.Path.GetInvalidPathChars())
            {
                if (!char_list.Contains(loop))
                {
                    char_list.Add(loop);
                }
            }

            // Now place all valid characters into StringBulder
            System.Text.StringBuilder documentname = new System.Text.StringBuilder();
            string finalname;
            foreach (char loopname in rpt.Name)
            {
                if (!char_list.Contains(loopname))
                {
                    documentname.Append(loopname);
                }
                else
                {
                    documentname.Append("x");
                }
            }

            // GUID would definitly be valid chars
            if (documentname.Length == 0)
                documentname.Append(System.Guid.NewGuid().ToString().Replace("-", ""));
            finalname = documentname.ToString();

            return "\\" + finalname + "_" + DateTime.Now.Ticks.ToString() + ".pdf";
        }
        public caldafen.ReportList FillReports(string AccountGUID, string ReportGUID, bool loaddocument)
        {
            // The reports folder under the common application-data folder is created on first use,
            // so later file access finds it.
            DirectoryInfo di = new System.IO.DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\MixLogic\\MixLogic\\Reports");
            if (di.Exists == false)
                di.Create();
            string acc = xGetString(AccountGUID);
            string rec = xGetString(ReportGUID);
            bool? usesql = false;
            ReportList ret = this.xLoadReportList(acc, null, null, null, null, null, rec, usesql, null, null, null, null);
            // With loaddocument, Document is read as a file path and replaced by the file's
            // content in Base64. A report whose file no longer exists is removed from the returned
            // list.
            if (loaddocument)
            {
                // The loop runs over an array copy, so ret.Remove can drop entries without
                // disturbing the enumeration.
                foreach (caldafen.Report rpt in ret.ToArray())
                {
                    string path = rpt.Document;
                    if (System.IO.File.Exists(path))
                    {
                        using (System.IO.FileStream fs = new System.IO.FileStream(path, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                        {
                            byte[] bytes = new byte[fs.Length];
                            fs.Read(bytes, 0, bytes.Length);
                            rpt.Document = System.Convert.ToBase64String(bytes);
                        }
                    }
                    else
                        ret.Remove(rpt);

                }
            }
            return ret;
        }


        public void SaveReports(caldafen.ReportList lst)
        {
            DirectoryInfo di = new System.IO.DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\MixLogic\\MixLogic\\Reports");
            if (di.Exists == false)
                di.Create();
            foreach (caldafen.Report loop in lst)
            {
                // A deleted report is still saved, with an empty Document, so the record itself
                // carries the deletion.
                if (loop.Deleted)
                {
                    if (loop.GUID.Length > 0)
                    {
                        string path = di.FullName + this.ReportFileName(loop);
                        if (path.Length < 2048 && System.IO.File.Exists(path))
                            System.IO.File.Delete(loop.Document);
                    }
                    loop.Document = String.Empty;
                    this.xSaveReport(loop.OwnerGUID, "USER", 0, loop);
                }
                else
                {
                    // Incoming Document holds Base64 content. It is decoded before Document is
                    // overwritten with the new file path, and FromBase64String throws on text that
                    // is not valid Base64.
                    byte[] bytes = System.Convert.FromBase64String(loop.Document);
                    string path = di.FullName + this.ReportFileName(loop);
                    // The record is saved with the path before the bytes are written.
                    // FileMode.Create replaces any file that already has that name.
                    loop.Document = path;
                    this.xSaveReport(loop.OwnerGUID, "USER", 0, loop);
                    using (System.IO.FileStream fs = new System.IO.FileStream(path, System.IO.FileMode.Create, System.IO.FileAccess.Write))
                    {
                        fs.Write(bytes, 0, bytes.Length);
                    }
                }
            }

        }


        public PaintObject.InventoryItemList FillInventoryItems(string recordguid)
        {
            // Get item list
            string rec = xGetString(recordguid);
            decimal? weight = null;
            decimal? ounces = null;
            decimal? qts = null;
            bool? oz = null;
            bool? complete = null;
            decimal? bulk = null;
            decimal? percentage = null;
            decimal? other = null;
            bool? use_sql = false;
            return this.xLoadInventoryItemList(null, null, null, weight, ounces, qts, oz
                , complete, bulk
                , percentage, other, rec, use_sql, null, null, null, null);

        }

        #endregion
    }
}

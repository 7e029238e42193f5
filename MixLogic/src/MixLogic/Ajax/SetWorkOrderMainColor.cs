/*
 * Sets a work order's main color and related colors from a chosen usage, then sends the browser
 * back to the work orders page. The usage is looked for in the session's custom results and in the
 * shade variants table kept in state under the session GUID plus "_Variants". Load copies it into
 * the main color, rebuilds the related colors, fills in a brand from state when none is set, and
 * saves the work order. Render emits a script that navigates to the work orders page with the
 * order GUID and search fields.
 */
using System.Collections;
using System.Windows.Forms;
using System.IO.Compression;

using ao = caldafen;
using PaintObject;
using MixLogic.App;
using AppObject;
using UniversalObject;

namespace MixLogic.Ajax
{
    class SetWorkOrderMainColor : AppObject.AppPage, AppObject.IUIPage
    {
        protected string ld_usageguid
        {
            get { return this["usageguid"]; }
        }
        protected string ld_workorderguid
        {
            get { return this["workorderguid"]; }
        }
        protected string ld_workordersearchfields
        {
            get { return this["workordersearchfields"]; }
        }
        protected string ld_sessionid
        {
            get { return this["sessionid"]; }
        }
        protected string ld_workstationid
        {
            get { return this["workstationid"]; }
        }
        protected override void Load()
        {

            base.Load();
            string guid = this.PageState.SessionInformation.SessionGUID + "_Variants";
            Hashtable hShadeVariants = this.GetStateObject(guid) as Hashtable;

            // A matching custom color's usage overrides any variant stored under the same GUID,
            // and the custom color's description is copied onto that usage.
            ao.OwnColorList usages = this.PageState.SessionInformation["CustomResults"] as ao.OwnColorList;
            if (usages != null)
            {
                if (hShadeVariants == null)
                    hShadeVariants = new Hashtable();
                foreach (ao.OwnColor oc in usages)
                {
                    if (oc.GUID == ld_usageguid)
                    {
                        hShadeVariants[this.ld_usageguid] = oc.Usage;
                        oc.Usage.ColorDescription = oc.OwnColorDescription;
                    }
                }

            }

            UsageResult ur = hShadeVariants[this.ld_usageguid] as UsageResult;

            IUserData m_Manager = ApplicationManagement.ManagerFactory.GetManager();
            ao.WorkOrder workorder = m_Manager.FillWorkOrder(this.ld_workorderguid)[0];
            workorder.MainColor.Clone(ur);

            // The related colors are cleared and refilled, so earlier entries do not remain; the
            // chosen usage comes first, followed by its related usages.
            workorder.RelatedColors.Clear(); 
            UsageResultList list = ur.RelatedUsages; 
            workorder.RelatedColors.Add(ur);
            foreach (UsageResult r in list)
                workorder.RelatedColors.Add(r);
            if (workorder.RelatedColors.Count == 0)
            {
                UsageResult result = PaintObject.ObjectMap.ActiveMap.UsageResult;
                result.CloneFromObject(ur); 
                workorder.RelatedColors.Add(result);
            }
            // Only an empty brand name is filled in: the name stored in state under the session
            // GUID plus "_Brand" is matched case-insensitively against the catalog brands, and an
            // unmatched name leaves the brand as it was.
            if (workorder.Brand.Name == "")
            {
                string brndstring = this.GetStateObject(this.PageState.SessionInformation.SessionGUID+ "_Brand")as string;
                if (brndstring != "")
                {
                    PaintObject.Brand brand = null;
                    foreach (PaintObject.Brand b in MixLogicData.ColorData.GetPaintData("1").Brands())
                    {
                        if (string.Compare(b.Name, brndstring, true) == 0)
                        {
                            brand = b;
                            break;
                        }
                    }
                    if (brand != null)
                        workorder.Brand = brand;
                }
            }
            m_Manager.SaveWorkOrder((ao.WorkOrderList)workorder);

        }

        public XHTML.IDocument Render()
        {
            XHTML.TextDocument td = new XHTML.TextDocument();
            // Both query values are URL-encoded, so spaces or ampersands in the search fields keep
            // the query string intact.
            td.Text = "window.location = 'workorders.cli?woGuid=" + XHTML.XHTMLText.URLEncode(this.ld_workorderguid) + "&sf=" + XHTML.XHTMLText.URLEncode(this.ld_workordersearchfields)+"';";
            return td;
        }
    }
}

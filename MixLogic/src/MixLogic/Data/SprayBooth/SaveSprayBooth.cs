/*
 * Creates or updates a spray booth for the page account. An empty guid means a new booth, which is
 * rejected if its name or its permit number is already in use. Otherwise the booth is loaded, and
 * a change to a name or permit number that another lookup finds is rejected. A rejection puts a
 * DoStandardAlert script in _message and saves nothing, and Render returns that script or
 * "CloseDialog();".
 */
using System;

using XHTML;
using MixLogic.App;

using AppObject;

using ao = caldafen;

using ApplicationManagement;
using Translation;

namespace MixLogic.Data.SprayBooth
{
    class SaveSprayBooth : StandardPage, IUIPage
    {
        #region ScriptablePage
        /// <summary>
        /// Stays empty unless a duplicate was found, and Render tests it.
        /// </summary>
        private string _message = string.Empty;
        #endregion

        #region Load

        protected override void Load()
        {
            base.Load();

            // Entry 0 is the name message and entry 1 the permit message, and both share the
            // single title.
            string[] messages = { (strx)("That spray booth name is already being used."), (strx)("That permit number is already being used.") };
            string[] titles = { (strx)("Duplicates not permitted") };

            IUserData data = ManagerFactory.GetManager();

            ao.SprayBooth SprayBooth = null;

            if (this["guid"] == "")
            {
                // The new object is taken before the duplicate checks, and on rejection it is
                // dropped unsaved.
                SprayBooth = ao.ObjectMap.ActiveMap.SprayBooth;

                ao.SprayBoothList boothsWithName = data.FillSprayBooths(this.Account.GUID, "", this["name"], "");
                if (boothsWithName.Count > 0)
                {
                    _message = string.Format("DoStandardAlert('{0}', '{1}')", messages[0], titles[0]);
                    return;
                }

                ao.SprayBoothList boothsWithPermitNumber = data.FillSprayBooths(this.Account.GUID, "", "", this["permitnumber"]);
                if (boothsWithPermitNumber.Count > 0)
                {
                    _message = string.Format("DoStandardAlert('{0}', '{1}')", messages[1], titles[0]);
                    return;
                }
            }
            else
            {
                // When no booth matches the guid, SprayBooth stays null, nothing is saved, and
                // Render still closes the dialog.
                ao.SprayBoothList SprayBooths = data.FillSprayBooths(this.Account.GUID, this["guid"], "", "");
                if (SprayBooths.Count > 0)
                {
                    SprayBooth = SprayBooths[0];

                    // The lowercase comparison means a case-only rename, such as "Booth A" to
                    // "booth a", skips the duplicate lookup. A real rename runs the lookup, and
                    // any match blocks it.
                    if (SprayBooth.Name.ToLower() != this["name"].ToLower() && data.FillSprayBooths(this.Account.GUID, "", this["name"], "").Count > 0)
                    {
                        _message = string.Format("DoStandardAlert('{0}', '{1}')", messages[0], titles[0]);
                        return;
                    }

                    // The permit number uses the same rule: the lookup runs only when the number
                    // differs other than in case.
                    if (SprayBooth.PermitNumber.ToLower() != this["permitnumber"].ToLower() && data.FillSprayBooths(this.Account.GUID, "", "", this["permitnumber"]).Count > 0)
                    {
                        _message = string.Format("DoStandardAlert('{0}', '{1}')", messages[1], titles[0]);
                        return;
                    }

                }
            }

            if (SprayBooth != null)
            {
                SprayBooth.Name = this["name"];
                SprayBooth.PermitNumber = this["permitnumber"];
                SprayBooth.AccountGUID = Account.GUID;
                // Every save from this page clears IsDefault. SetDefaultSprayBooth is what sets
                // it.
                SprayBooth.IsDefault = false;
                data.SaveSprayBooths(SprayBooth);
            }
        }
        #endregion
        #region IUIPage Members

        public XHTML.IDocument Render()
        {
           
            TextDocument doc = new TextDocument();
            doc.Text = this._message != "" ? this._message : "CloseDialog();";

            return doc;
        }

        #endregion
    }
}

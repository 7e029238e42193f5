/*
 * Saves an account's favorite ratio from page values. When update is "true", it finds the existing
 * favorite whose ratio has the given ratioid and gives it the new favorite number. Otherwise it
 * searches the product's ratio combinations for that ratio and wraps it in a new favorite. In both
 * cases every ingredient's RatioAmount is read from the value named after its ingredient number
 * plus "_Amount", and the favorite is saved. Render answers "OK" whatever happened.
 */
using System;

using XHTML;
using MixLogic.App;

using AppObject;

using ao = caldafen;

using ApplicationManagement;


namespace MixLogic.Data.ProductRatios
{
    class UpdateRatioFavorites : AppPage, IUIPage
    {
        #region Local Data
        /// <summary>
        /// Each ld_ property reads its page value again on every access.
        /// </summary>
        protected string ld_favoritenumber { get { return this["favoritenumber"]; } }
        protected string ld_productnr { get { return this["productnr"]; } }
        protected string ld_ratioid { get { return this["ratioid"]; } }
        protected string ld_update { get { return this["update"]; } }
        protected string ld_sessionid { get { return this["sessionid"]; } }
        protected string ld_workstationid { get { return this["workstationid"]; } }
        #endregion

        #region Load
        protected override void Load()
        {
            IUserData data = ManagerFactory.GetManager();
            ao.Account activeAccount = data.FillAccounts(this.PageState.SessionInformation.AccountGroupGUID, this.PageState.SessionInformation.AccountGUID, "", "")[0] as ao.Account;
            data.AddAllReferences(activeAccount);

            // Favorites for the session account. The update branch searches this list, and the add
            // branch appends to it.
            ao.FavoriteRatioList favoriteRatios = data.FillFavoriteRatios(this.State.SessionInformation.AccountGUID, "");

            // The comparison ignores case, so "True" also selects the existing-favorite branch.
            // Any other value, including empty, creates a new favorite.
            bool add = ld_update.ToLower().Equals("true");
            PaintObject.Ratio ratioToChange = null;
            ao.FavoriteRatio favoriteRatio = null;

            if (add)
            {
                // We are updating a favorite number.
                foreach (ao.FavoriteRatio f in favoriteRatios)
                    if (f.Ratio.RatioID == ld_ratioid)
                    {
                        // Only the first favorite with a matching RatioID is changed, because the
                        // break ends the search.
                        f.Number = ld_favoritenumber;

                        ratioToChange = f.Ratio;
                        favoriteRatio = f;
                        break;
                    }
            }
            else
            {
                // We are adding a new favorite number.
                MixLogicData.ColorData data2 = MixLogicData.ColorData.GetPaintData("1");
                System.Collections.Generic.List<PaintObject.RatioCombinations> ratios = data2.GetProductRatios(ld_productnr);
                foreach (PaintObject.RatioCombinations ratioList in ratios)
                {
                    // This break leaves only the inner loop. If the same RatioID appears in
                    // several combinations, a favorite is built for each one, and the last is the
                    // one updated and saved.
                    foreach (PaintObject.Ratio r in ratioList.Ratios)
                        if (r.RatioID == ld_ratioid)
                        {
                            ao.FavoriteRatio fav = ao.ObjectMap.ActiveMap.FavoriteRatio;
                            fav.Number = ld_favoritenumber;
                            fav.Ratio = r;

                            // The new favorite joins the in-memory list, but only favoriteRatio is
                            // passed to the save below.
                            favoriteRatios.Add(fav);
                            ratioToChange = fav.Ratio;
                            favoriteRatio = fav;
                            break;
                        }
                }

            }

            // When no ratio matched, nothing is saved and Render still answers OK.
            if (ratioToChange != null)
            {
                // Update all ratio amounts
                foreach (PaintObject.RTSIngredient ing in ratioToChange.Ingredients)
                {
                    ing.RatioAmount = Convert.ToDouble((this[ing.IngredientNr + "_Amount"]));
                }

                // Save Ratios
                data.SaveFavoriteRatios(this.PageState.SessionInformation.AccountGUID, (ao.FavoriteRatio)favoriteRatio);
            }

            // base.Load runs here, after the favorite has been saved.
            base.Load();
        }
        #endregion

        #region Render
        #endregion

        #region IUIPage Members

        public IDocument Render()
        {
            
            TextDocument doc = new TextDocument();
            doc.Text = "OK";
            
            return doc;
        }

        #endregion
    }
}

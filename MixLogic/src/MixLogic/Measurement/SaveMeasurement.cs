/*
 * Validates a measurement work item from request fields, saves it and reports the outcome as plain
 * text. Load checks the description and the car make. It then loads the item being edited, or
 * takes the active map's item, copies the submitted fields onto it and rejects a duplicate
 * description before saving. Each failure stops at its check and sets _retVal to a title and a
 * message separated by a tab. Render returns _retVal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using XHTML;
using ApplicationManagement;
using AppObject;
using MixLogic.App;
using MixLogicData;
using ao = caldafen;

namespace MixLogic.Measurement
{
    internal class SaveMeasurement : StandardPage, IUIPage
    {
        /// <summary>
        /// Stays "ok" only when Load reaches the save; each validation failure replaces it with a
        /// title, a tab and a message.
        /// </summary>
        private string _retVal = "ok";
        private ao.SpectroWorkItem _swi;

        public XHTML.IDocument Render()
        {
            return new XHTML.TextDocument { Text = _retVal };
        }

        #region Methods

        protected override void Load()
        {
            base.Load();


            IUserData dl = ManagerFactory.GetManager();


            string LF_SpectroWorkItemGuid = this["editguid"].Trim();
            string LF_PanelName = this["description"].Trim();
            string LF_CarMake = this["carmake"].Trim();

            string LF_OwnColor = this["owncolorid"].Trim();

            if (LF_PanelName.Trim() == string.Empty)
            {
                _retVal = (string)(Translation.trx)"Blank Description" + "\t" + (string)(Translation.trx)"The description cannot be blank.";
                return;
            }

            bool LF_invalidCharacter = false;

            // Collapses one pass of double spaces, so four spaces in a row become two; the
            // character check below accepts spaces anywhere.
            LF_PanelName = LF_PanelName.Trim().Replace("  ", " ");

            List<char> lf_validSpecialCharacters = new List<char>();
            lf_validSpecialCharacters.AddRange(new char[] { '!', '#', '(', ')', ',', '+', '-', '.', ';' });
            // Accepts spaces, ASCII letters A to Z in either case, anything char.IsDigit accepts
            // and the nine listed punctuation marks. The first other character, such as an
            // accented letter, stops the scan.
            foreach (char c in LF_PanelName)
            {
                if (c == ' ')
                {
                    continue;
                }
                else if (char.IsLetterOrDigit(c))
                {
                    if (char.IsDigit(c) || (char.ToUpper(c) >= 'A' && char.ToUpper(c) <= 'Z'))
                    {
                        continue;
                    }

                    LF_invalidCharacter = true;
                    break;

                }
                else
                {

                    if (lf_validSpecialCharacters.Contains(c))
                    {
                        continue;
                    }

                    LF_invalidCharacter = true;
                    break;
                }


            }

            if (LF_invalidCharacter)
            {
                _retVal = (string)(Translation.trx)"Invalid Text" + "\t" + (string)(Translation.trx)"Only the following characters are permitted, Aa through Zz, 0 through 9, and .!#(),+-;";
                return;
            }

            // An empty make skips this check. Otherwise the make must equal one of the keys
            // geUsageCount returns, ignoring case, and an empty result gives the same error.
            if (LF_CarMake != string.Empty)
            {
                var MakeUsageCount = new MixLogicData.ColorData().geUsageCount("Make", string.Empty, string.Empty, LF_CarMake, string.Empty, string.Empty, string.Empty,
                                            string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);

                if (MakeUsageCount.Count >= 1)
                {
                    bool LF_foundOne = false;

                    foreach (string desc in MakeUsageCount.Keys)
                    {
                        if (desc.ToLower() == LF_CarMake.ToLower())
                        {
                            LF_foundOne = true;
                            break;
                        }
                    }

                    if (!LF_foundOne)
                    {
                        _retVal = (string)(Translation.trx)"Car Make Invalid" + "\t" + (string)(Translation.trx)"The car make you entered does not exist. Please select a valid make from the dropdown list or leave the make field blank.";
                        return;
                    }

                }
                else
                {
                    _retVal = (string)(Translation.trx)"Car Make Invalid" + "\t" + (string)(Translation.trx)"The car make you entered does not exist. Please select a valid make from the dropdown list or leave the make field blank.";
                    return;
                }
            }

            // Only a single exact match for the GUID is edited. Zero or several matches fall
            // through to the active map's item, whose coarseness is reset to empty and -1.
            if (LF_SpectroWorkItemGuid != string.Empty)
            {
                ao.SpectroWorkItemList lsi1 = dl.FillSpectroWorkItems(Account.GUID, LF_SpectroWorkItemGuid);
                if (lsi1.Count == 1)
                {
                    _swi = lsi1[0];
                }
            }

            if (_swi == null)
            {
                _swi = ao.ObjectMap.ActiveMap.SpectroWorkItem;
                _swi.Coarseness = string.Empty;
                _swi.LastMeasurement.CoarsenessEffectType = -1;
            }

            // The brand comes from session state keyed by the session GUID plus "_Brand". It must
            // be reconciled before ProductLine is overwritten below, because a differing brand is
            // replaced only when the submitted product line differs from the stored one.
            string brandname = GetStateObject(PageState.SessionInformation.SessionGUID + "_Brand") as string;

            if (_swi.BrandName == string.Empty)
            {
                _swi.BrandName = brandname;
            }

            if (_swi.BrandName != brandname)
            {
                if (_swi.ProductLine != this["ProductLine"])
                {
                    _swi.BrandName = brandname;
                }
            }

            // A missing or non-numeric EffectType leaves lf_effect at 0, so Coarseness becomes
            // "0".
            int lf_effect;
            int.TryParse(this["EffectType"], out lf_effect);

            _swi.Coarseness = lf_effect.ToString();
            _swi.LastMeasurement.CoarsenessEffectType = lf_effect;

            _swi.ProductLine = this["ProductLine"];
            _swi.MixLogicCode = this["MixLogicCode"];
            _swi.OwnColorId = LF_OwnColor;


            // A non-empty own color id queues an own sprayout; otherwise Status keeps its value.
            if (_swi.OwnColorId.Length > 0)
            {
                _swi.Status = "Own Sprayout Queued";
            }

            // The description counts as a duplicate if several items have it, or if one item has
            // it and strcmp does not match that item to the GUID being edited. Failing here
            // returns before the name and make are set or anything is saved.
            ao.SpectroWorkItemList lsi = dl.FillSpectroWorkItems(Account.GUID, "", "", LF_PanelName);

            if (lsi.Count > 1 || (lsi.Count == 1 && !this.strcmp(lsi[0].GUID, LF_SpectroWorkItemGuid)))
            {
                _retVal = (string)(Translation.trx)"Description Not Unique" + "\t" + (string)(Translation.trx)"The description cannot be duplicated.";
                return;
            }

            _swi.PanelName = LF_PanelName;
            _swi.CarMake = LF_CarMake;

            // Passes the session's local date and time in ticks along with the item.
            dl.SaveSpectroWorkItems(Account.GUID, _swi, PageState.SessionInformation.GetLocalDateTime.Ticks);
        }



        #endregion
    }
}

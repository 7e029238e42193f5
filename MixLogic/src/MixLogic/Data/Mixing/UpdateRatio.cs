/*
 * Chooses a ratio for a ready-to-spray mix and either attaches it to an existing queue item or
 * creates a new one. Load first resolves the Favorite value. A leading # names a queue item whose
 * formula ratio is copied with its mixing progress reset; otherwise the value is matched against
 * the account's favorite ratio numbers. The Action value then selects AddRTS, CreateProduct, or a
 * default path that also looks up a formula by brand, colour ID and formula GUID. Render
 * serializes the resulting mix or reports Mix Not Found.
 */
using System;
using AppObject;
using ao = caldafen;
using UniversalObject;
using ApplicationManagement;
using PaintObject;
using MixLogicData;

namespace MixLogic.Data.Mixing
{
	class UpdateRatio : App.StandardPage, IUIPage
	{
		private ao.QueueItem _mix;
		/// <summary>
		/// Stays null when Favorite matches nothing, and the create paths then skip every
		/// ratio-derived field.
		/// </summary>
		private Ratio _newRatio;
		private Formula _newFormula;
		private UsageResult _newUsage;

		protected override void Load()
		{
			base.Load ();
			IUserData m = ManagerFactory.GetManager ();
			ao.Account acct = m.FillAccounts (base.PageState.SessionInformation.AccountGroupGUID, base.PageState.SessionInformation.AccountGUID, "", "") [0] as ao.Account;
			m.AddAllReferences (acct);

			// The session user, or the User request value when the session has none, is stored on
			// the page for the SetCreatedBy calls below.
			this.User = m.FillUsers ("", (base.PageState.SessionInformation.UserGUID == "" ? base ["User"] : base.PageState.SessionInformation.UserGUID)) [0] as ao.User;
			m.AddAllReferences (this.User);

			ao.FavoriteRatioList flist = m.FillFavoriteRatios (this.State.SessionInformation.AccountGUID, "");
			string favoriteGUID = string.Empty;
			string favorite = base ["Favorite"];
			// An IndexOf result of 0 means the value starts with #; the rest is a queue item GUID,
			// so #abc looks up abc.
			if (favorite.IndexOf ("#") == 0)
			{
				favoriteGUID = favorite.Substring (1);
				ao.QueueItemList qlist = m.FillQueueItems ("", favoriteGUID);
				if (qlist.Count > 0)
				{
					_newRatio = PaintObject.ObjectMap.ActiveMap.Ratio;
					_newRatio.CloneFromObject (qlist [0].Formula.Ratio);
					// The copied ratio is reset to an unmixed state: actual and tinted grams are
					// cleared, and targets and bases are restored to the original grams.
					_newRatio.ProductIngredient.ActualGrams = 0;
					_newRatio.ProductIngredient.TargetGrams = _newRatio.ProductIngredient.OriginalGrams;
					_newRatio.ProductIngredient.BaseGrams = _newRatio.ProductIngredient.OriginalGrams;
					_newRatio.ProductIngredient.TintedGrams = 0;
					_newRatio.ProductIngredient.MixStatus = "Not Yet Mixed";
					foreach (RTSIngredient ri in _newRatio.Ingredients)
					{
						ri.ActualGrams = 0;
						ri.TargetGrams = ri.OriginalGrams;
						ri.BaseGrams = ri.OriginalGrams;
						ri.TintedGrams = 0;
						ri.MixStatus = "Not Yet Mixed";
					}

				}
			}
			else
			{
				foreach (ao.FavoriteRatio fri in flist)
				{
					// The first favorite whose number equals the value exactly is used.
					if (fri.Number.Equals (favorite))
					{
						_newRatio = fri.Ratio;
						break;
					}
				}
			}

			if (base ["Action"] == "AddRTS")
			{
				string mixGuid = base ["Mix"];
				ao.QueueItemList qlist = m.FillQueueItems ("", mixGuid);
				if (qlist.Count > 0)
				{
					_mix = qlist [0];

				}

				if (_mix != null)
				{
					// The ratio is copied onto the existing mix and stock pricing is refreshed.
					// Every ingredient's grams and status are then zeroed before the save.
					_mix.Formula.Ratio.CloneFromObject (_newRatio);
					// add stock price and extended prices

					StockItemList slist = m.FillStockItems (base.PageState.SessionInformation.AccountGUID, _mix.Formula);
					_mix.Formula.UpdateStockInfo (slist, acct.Settings.PaintItemInventory);

					// zero out target, actual, and original grams
					foreach (Ingredient ing in _mix.Formula.Ratio.Ingredients)
					{
						ing.ActualGrams = 0;
						ing.TargetGrams = 0;
						ing.OriginalGrams = 0;
						ing.BaseGrams = 0;
						ing.MixStatus = "";
					}
					m.SaveQueueItems (_mix);
					_mix.AddRTS (10);
				}
			}
			else if (base ["Action"] == "CreateProduct")
			{
				_mix = ao.ObjectMap.ActiveMap.QueueItem;
				_mix.MixType = "Product RTS";
				_mix.OriginalMixType = "Product RTS";
				_mix.MixStatus = "Queued";
				_mix.MixingStage = "RTS";
				_mix.UsageSearchCriteria.SearchMethod = "Ratio Selector";
				// The brand comes from session state keyed by the session GUID, except for EcoMix
				// callers, who pass brandname directly.
				string brandname = base.GetStateObject (base.PageState.SessionInformation.SessionGUID + "_Brand") as string;
				if (base ["type"] == "EcoMix")
				{
					brandname = base ["brandname"];
				}
				_mix.BrandName = brandname;

				if (_newRatio != null)
				{
					_mix.Formula.Ratio.CloneFromObject (_newRatio);
					_mix.MixDescription = _newRatio.ProductName;
					_mix.MixProduct = _newRatio.ProductIngredient.Name;
					_mix.MixProductNumber = _newRatio.ProductNr;
					_mix.AddRTS (10);
				}

				double units = 0;
				// The amount is set only when Units parses, and Measure is resolved as a volume
				// measure.
				if (double.TryParse (base ["Units"], out units))
				{
					_mix.Amount.Units = units;
					_mix.Amount.Measure = Measure.GetMeasure (base ["Measure"], "Volume");
				}
				_mix.CreationDate = this.PageState.SessionInformation.GetLocalDateTime.ToShortDateString ();
				_mix.SetCreatedBy (User.Login);
				_mix.SprayoutIdLocation = "";
				_mix.QueueGUID = "New";
				_mix.OwnerGUID = acct.GUID;
				// The mix and its usage and formula go to SaveQueueItems with blank GUIDs, in the
				// New queue and owned by the session account.
				_mix.GUID = "";
				_mix.Usage.GUID = "";
				_mix.Formula.GUID = "";

				m.SaveQueueItems (_mix);
			}
			else
			{
				MixLogicData.ColorData clr = ColorData.GetPaintData ("1");
				_mix = ao.ObjectMap.ActiveMap.QueueItem;

				// A formula is chosen only when colorid is given. Among the brand's formulas for
				// that colour, the one with the matching formulaguid is kept, the last if several
				// match.
				if (base ["colorid"] != "")
				{
					foreach (Formula myfml in clr.GetFormulas (base ["brandname"], string.Empty, base ["colorid"]))
					{
						if (myfml.GUID == base ["formulaguid"])
						{
							_newFormula = myfml;
						}
					}
				}

				_mix.MixType = "Product RTS";
				_mix.MixStatus = "Queued";
				_mix.MixingStage = "RTS";
				_mix.Formula.CloneFromObject (_newFormula);
				_mix.Usage.CloneFromObject (_newUsage);
				// Here the ratio replaces the formula's own ratio, but AddRTS is not called,
				// unlike the CreateProduct path.
				if (_newRatio != null)
				{
					_mix.Formula.Ratio.CloneFromObject (_newRatio);

					_mix.MixDescription = _newRatio.ProductName;
					_mix.MixProduct = _newRatio.ProductIngredient.Name;
					_mix.MixProductNumber = _newRatio.ProductNr;
				}

				double units = 0;
				if (double.TryParse (base ["Units"], out units))
				{
					_mix.Amount.Units = units;
					_mix.Amount.Measure = Measure.GetMeasure (base ["Measure"], "Volume");
				}

				_mix.CreationDate = this.PageState.SessionInformation.GetLocalDateTime.ToShortDateString ();
				_mix.SetCreatedBy (User.Login);
				_mix.SprayoutIdLocation = "";
				_mix.QueueGUID = "New";
				_mix.OwnerGUID = acct.GUID;
				_mix.GUID = "";
				_mix.Usage.GUID = "";
				_mix.Formula.GUID = "";

				m.SaveQueueItems (_mix);
			}
		}

		#region IUIPage Members

		public XHTML.IDocument Render()
		{
			XHTML.TextDocument td = new XHTML.TextDocument();
			// _mix is null only when AddRTS found no queue item for the Mix GUID.
			if (_mix != null)
			{
				_mix.IncludeAllInSerialization ();
				td.Text = _mix.ConvertToZippedUUEncode ();
			}
			else
			{
				td.Text = "Mix Not Found";
			}
			return td;
		}
		#endregion
	}
}

/*
 * Load builds and saves the mix, and Render only serializes whatever Load left in _mix. The mix
 * starts as the active map's queue item, or as the stored mix that queueitemguid names. It is then
 * filled from either the session's formula and usage or an own colour. Finally it gets its amount,
 * ratio, status and owner, and is saved with SaveQueueItems.
 */
using System.Collections;
using System.Collections.Generic;
using AppObject;
using ao = caldafen;
using UniversalObject;
using ApplicationManagement;
using PaintObject;
using MixLogicData;

namespace MixLogic.Data.Mixing
{
	/// <summary>
	/// savetoqueue.cli: makes a queued mix from the formula and usage the colour search left in the
	/// session (formulaguid, usageguid; an own colour when the usage is one), with the amount, the
	/// ratio (combinationid, unless "Color Only") and the queue given. Answers the mix zipped, as
	/// UpdateRatio does, or "Mix Not Found".
	/// </summary>
	class SaveToQueue : App.StandardPage, IUIPage
	{
		/// <summary>
		/// Null after Load means neither a session formula nor an own colour was found, and nothing
		/// was saved.
		/// </summary>
		private ao.QueueItem _mix;

		protected override void Load()
		{
			base.Load();
			IUserData m = ManagerFactory.GetManager();
			// The session's user wins; the User parameter is used only when the session has no
			// user GUID.
			User = m.FillUsers("", PageState.SessionInformation.UserGUID == "" ? this["User"] : PageState.SessionInformation.UserGUID)[0] as ao.User;

			Formula formula = null;
			UsageResult usage = null;
			Hashtable formulas = GetStateObject(PageState.SessionInformation.SessionGUID + "_SearchFormulas") as Hashtable;
			Hashtable variants = GetStateObject(PageState.SessionInformation.SessionGUID + "_Variants") as Hashtable;
			if (formulas != null)
				formula = formulas[this["formulaguid"]] as Formula;
			if (variants != null)
				usage = variants[this["usageguid"]] as UsageResult;

			_mix = ao.ObjectMap.ActiveMap.QueueItem;
			if (this["queueitemguid"] != "")
			{
				ao.QueueItemList items = m.FillQueueItems("", this["queueitemguid"]);
				if (items.Count > 0)
					_mix = items[0];
			}
			// Without a session formula, usageguid is looked up as the guid of one of the
			// account's own colours.
			if (formula == null)
			{
				ao.OwnColorList own = m.FillOwnColors(PageState.SessionInformation.AccountGUID, this["usageguid"]);
				if (own.Count == 0)
				{
					_mix = null;
					return;
				}
				// The guid is put back after the clone so the mix keeps its own guid.
				string guid = _mix.GUID;
				_mix.CloneFromObject(own[0]);
				_mix.GUID = guid;
			}
			else
			{
				_mix.Formula.CloneFromObject(formula);
				if (usage != null)
					_mix.Usage.CloneFromObject(usage);
				_mix.MixLogicCode = _mix.Usage.MixLogicCode;
				// For example, code A1 with description Red gives "A1, Red"; an empty code gives
				// just "Red".
				_mix.MixDescription = _mix.Usage.ColorCode == "" ? _mix.Usage.ColorDescription : _mix.Usage.ColorCode + ", " + _mix.Usage.ColorDescription;
			}
			_mix.BrandName = this["brandname"];
			_mix.MixType = this["mixamounttype"] == "Color Only" ? "Color" : "Color RTS";
			_mix.OriginalMixType = _mix.MixType;
			_mix.MixStatus = "Queued";
			_mix.MixingStage = "Color";
			_mix.Message = this["mixermessage"];
			_mix.WorkOrder = this["workorderguid"] == "" ? "" : m.FillWorkOrder(this["workorderguid"])[0].Number;

			double units;
			// A mixamount that is not a number leaves Amount as the mix had it. A measure whose
			// GUID equals mixunits overrides the named one, and the last match wins.
			if (double.TryParse(this["mixamount"], out units))
			{
				_mix.Amount.Units = units;
				_mix.Amount.Measure = Measure.GetMeasure(this["mixmeasure"], "Volume");
				foreach (Measure ms in m.FillMeasures())
					if (ms.GUID == this["mixunits"])
						_mix.Amount.Measure = ms;
			}
			// Runs after the amount is settled, whichever branch set it.
			_mix.Formula.CalculateOriginalIngredients(_mix.Amount, 10);

			// Only RTS mixes take a ratio. The last ratio whose RatioID matches is kept, and
			// AddRTS runs even when none matched.
			if (this["combinationid"] != "" && _mix.MixType == "Color RTS")
			{
				List<RatioCombinations> combinations = new ColorData().GetColorRatios("", _mix.Formula.ProductNr);
				foreach (RatioCombinations c in combinations)
					foreach (PaintObject.Ratio r in c.Ratios)
						if (r.RatioID == this["combinationid"])
							_mix.Formula.Ratio = r;
				_mix.AddRTS(10);
			}

			_mix.CreationDate = PageState.SessionInformation.GetLocalDateTime.ToShortDateString();
			_mix.SetCreatedBy(User.Login);
			_mix.QueueGUID = this["queueguid"];
			_mix.OwnerGUID = PageState.SessionInformation.AccountGUID;
			m.SaveQueueItems(_mix);
		}

		public XHTML.IDocument Render()
		{
			XHTML.TextDocument td = new XHTML.TextDocument();
			if (_mix != null)
			{
				_mix.IncludeAllInSerialization();
				td.Text = _mix.ConvertToZippedUUEncode();
			}
			else
				td.Text = "Mix Not Found";
			return td;
		}
	}
}

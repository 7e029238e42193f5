/*
 * Extends the color search page for work orders. Load reads the work-order guid from the page
 * values, loads that work order, switches the inherited page into work-order mode and, for the
 * "colorrts" or "mixmore" targets, loads the referenced past queue item. Render takes the base
 * page and appends one init script. That script puts the work-order values on window.MIXLOGIC and
 * picks a startup function. A non-empty external color id takes precedence over every target
 * functionality. Render reads WorkOrder and _selectedPastMix, which only Load sets.
 */
using System;
using XHTML;
using System.Web;
using caldafen;
using ColorDB;
using PaintObject;

namespace MixLogic.UI
{
	class WorkOrderColorSearch : ColorSearch
	{
		protected caldafen.WorkOrder WorkOrder;
		/// <summary>
		/// Set in Load only for the colorrts and mixmore targets, otherwise it stays null.
		/// </summary>
		private caldafen.QueueItem _selectedPastMix = null;
		/// <summary>
		/// The ld_ properties return raw named page values: m, nh, sf, woguid, ecid, queueitemguid,
		/// sessionid and workstationid.
		/// </summary>
		protected string ld_TargetFunctionality
		{
			get { return this["m"]; }
		}
		protected string ld_NamesInHistory
		{
			get { return this["nh"]; }
		}
		protected string ld_SearchFieldValues
		{
			get { return this["sf"]; }
		}
		protected string ld_WorkOrderGuid
		{
			get { return this["woguid"]; }
		}
		protected string ld_ExternalColorId
		{
			get { return this["ecid"]; }
		}
		protected string ld_QueueItemGuid
		{
			get { return this["queueitemguid"]; }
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
			// Takes the segment after the last dot of ColorSearch's full type name, for example
			// "ColorSearch" from "A.B.ColorSearch", so this page uses the base page's translation
			// context.
			string[] typeToParse = (typeof(ColorSearch)).ToString().Split('.');
			Translation.Translator.CurrentTranslator.Context = new Translation.TranslationContext("UI", typeToParse[typeToParse.Length - 1], "All");
			IUserData ud = ApplicationManagement.ManagerFactory.GetManager();
			// Only the first work order returned for the guid is used.
			WorkOrder = ud.FillWorkOrder(ld_WorkOrderGuid)[0];
			_isWorkOrders = true;
			ActiveToolBarButton = MixLogicConfiguration.MainToolBarButtons.WorkOrders;
			// These two targets are matched without regard to case, for example "MixMore" also
			// loads the past queue item.
			if (ld_TargetFunctionality.ToLower() == "colorrts" || ld_TargetFunctionality.ToLower() == "mixmore")
			{
				QueueItemList queueItems = ud.FillQueueItems("", ld_QueueItemGuid);
				if (queueItems.Count > 0)
				{
					this._selectedPastMix = queueItems[0];
				}
			}
		}

		public override XHTML.IDocument Render()
		{
			XHTMLDocument doc = (XHTMLDocument)base.Render();

			Script setInitScripts = new Script(null);
			// Each value is passed through XHTMLText.UnicodeString and placed inside a
			// single-quoted script string.
			setInitScripts.Append("window.MIXLOGIC.WorkOrderGuid = '" + XHTMLText.UnicodeString(ld_WorkOrderGuid) + "';");
			setInitScripts.Append("window.MIXLOGIC.WorkOrderSearchFields = '" + XHTMLText.UnicodeString(ld_SearchFieldValues) + "';");
			setInitScripts.Append("window.MIXLOGIC.WorkOrderHistory = '" + XHTMLText.UnicodeString(ld_NamesInHistory) + "';");
			setInitScripts.Append("window.MIXLOGIC.WorkOrderTargetFunctionality = '" + XHTMLText.UnicodeString(ld_TargetFunctionality) + "';");
			if (ld_ExternalColorId != "")
			{
				UsageResultList results = PaintObject.ObjectMap.ActiveMap.ListUsageResult;
				// The usage result list is stored in the session under "UsageResults" before the
				// matching results are added to it.
				PageState.SessionInformation["UsageResults"] = results;
				foreach (UsageResult result in WorkOrder.RelatedColors)
				{
					// Each related color whose ExternalColorID equals ecid adds its scripts, so
					// with several matches the last StartupFunction assignment is the one that
					// stays.
					if (ld_ExternalColorId == result.ExternalColorID)
					{
						results.Add(result);
						setInitScripts.Append("window.MIXLOGIC.NoColorSearch = true;");
						setInitScripts.Append("window.CurrentSelectedUsage = new Object();");
						setInitScripts.Append(result.JavaScriptInit("window.CurrentSelectedUsage"));
						// An id that begins with "CUS_" (IndexOf returns 0) starts the custom
						// variant screen, and any other id starts the normal one.
						setInitScripts.Append(result.ExternalColorID.IndexOf("CUS_") == 0 ? "window.MIXLOGIC.StartupFunction = ShowVariantScreenForCustom;" : "window.MIXLOGIC.StartupFunction = ShowVariantScreen;");
					}
				}
			}
			else if (ld_TargetFunctionality == "rts")
			{
				setInitScripts.Append("window.MIXLOGIC.StartupFunction = StartProductRatiosDefault;");
			}
			else if (ld_TargetFunctionality.ToLower() == "colorrts")
			{
				setInitScripts.Append("window.MIXLOGIC.StartupFunction = StartWorkOrderSelectColorRatioDefault;");
				setInitScripts.Append("window.MIXLOGIC.WorkOrderProductNumber = '" + _selectedPastMix.Formula.ProductNr + "';");
				setInitScripts.Append("window.MIXLOGIC.WorkOrderQueueItemGuid = '" + _selectedPastMix.GUID + "';");
				// StartButtonAction is set to script text that calls showWorkOrders().
				setInitScripts.Append("StartButtonAction = 'showWorkOrders();';");
			}
			else if (ld_TargetFunctionality.ToLower() == "mixmore")
			{
				setInitScripts.Append("window.MIXLOGIC.StartupFunction = StartWorkOrderMixMore;");
				// Unlike colorrts, mixmore also turns off the color search.
				setInitScripts.Append("window.MIXLOGIC.NoColorSearch = true;");
				setInitScripts.Append("window.MIXLOGIC.WorkOrderProductNumber = '" + _selectedPastMix.Formula.ProductNr + "';");
				setInitScripts.Append("window.MIXLOGIC.WorkOrderQueueItemGuid = '" + _selectedPastMix.GUID + "';");
				setInitScripts.Append("StartButtonAction = 'showWorkOrders();';");
			}

			// The script is added even when no branch matched, and it then carries only the four
			// work-order values.
			doc.InitScripts.Add(setInitScripts);
			return doc;
		}
	}

}

/*
 * Shared page loading plus the scripts behind the work-order grids. StandardPage.Load resolves the
 * session's workstation, user, account group and account, and records which software features the
 * group offers and which the account switches on. WorkOrderDetailsGridDataScriptBuilder writes
 * JavaScript that fills arrays of plain objects (arWorkOrders, arMainColor, arScheduled, arMixes,
 * arRegistered) for one account and one current work order; its methods share _isVarNotWritten so
 * the variable o is declared once per builder, and share _wo, fetched on first use. Billing
 * percentages scale the prices and the mix, sprayed and waste amounts it reports.
 * WorkOrderSettings passes its constructor arguments to WriteClientScript.
 */
namespace MixLogic.App
{
	// === Files merged into this one ===
	// Source\MixLogicApp\StandardPage.cs
	// Source\MixLogicApp\WorkOrders\WorkOrderDetailsGridDataScriptBuilder.cs
	// Source\MixLogicApp\WorkOrders\WorkOrderSettings.cs

	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Linq;
	using System.Web;
	using System.Web.Security;
	using System.Web.SessionState;
	using System.Web.UI;
	using System.Web.UI.HtmlControls;
	using System.Web.UI.WebControls;



	// from Source\MixLogicApp\StandardPage.cs
	public class StandardPage : AppObject.AppPage
	{
		/// <summary>
		/// Set by Load; Account stays null when the session's account group or account is not
		/// found, so derived pages that read Account.Settings depend on both existing.
		/// </summary>
		protected caldafen.Account Account;
		protected caldafen.User User;
		protected caldafen.Workstation WorkStation;

		#region Public Methods

		/// <summary>
		/// Builds a DoStandardAlert call with message and title in single quotes, for example
		/// DoStandardAlert('Saved','Info'); when translate is true both strings go through the
		/// Translation.strx conversion first.
		/// </summary>
		public string DoStandardAlertScript(string msg, string title, bool translate)
		{
			if (!translate)
				return string.Format("DoStandardAlert('{0}','{1}');", msg, title);
			else
				return string.Format("DoStandardAlert('{0}','{1}');", (Translation.strx)msg, (Translation.strx)title);
		}

		#endregion

		#region protected Methods

		/// <summary>
		/// The workstation is always taken as the first result, and the user is the session's user
		/// when a user GUID is present, otherwise the map's default User.
		/// </summary>
		protected override void Load()
		{
			base.Load();
			IUserData mgr = ApplicationManagement.ManagerFactory.GetManager();

			WorkStation = (caldafen.Workstation)mgr.FillWorkStations(string.Empty, base.PageState.SessionInformation.WorkStationGUID)[0];

			if (base.PageState.SessionInformation.UserGUID != string.Empty)
				User = mgr.FillUsers(string.Empty, base.PageState.SessionInformation.UserGUID)[0] as caldafen.User;
			else
				User = caldafen.ObjectMap.ActiveMap.User;

			// Get Account
			UniversalObject.AccountGroupList acctGroups = mgr.FillAccountGroups(string.Empty, State.SessionInformation.AccountGroupGUID);

			// With no account group the method stops here, leaving Account null and both feature
			// lists empty.
			if (acctGroups.Count <= 0)
				return;

			// Has to be an AccountGroup to be able to get software feature collection
			var accountGroup = acctGroups[0] as caldafen.AccountGroup;
			// Features are only collected when the first group really is a caldafen.AccountGroup,
			// because only that type carries SoftwareFeatures.
			if (accountGroup != null)
			{
				foreach (caldafen.SoftwareFeature sftwr in accountGroup.SoftwareFeatures)
					AvailableFeatures.Add(sftwr);

				// The account is looked up within the session's group, and only the first match is
				// used.
				UniversalObject.AccountList accounts = mgr.FillAccounts(State.SessionInformation.AccountGroupGUID, State.SessionInformation.AccountGUID, string.Empty, string.Empty);

				if (accounts.Count > 0)
				{
					Account = accounts[0] as caldafen.Account;
					foreach (caldafen.SoftwareFeature sftwr in accountGroup.SoftwareFeatures)
					{
						// A feature counts as active when the account's setting for it reads true
						// in any letter case, so True and TRUE both add its GUID while 1 does not.
						if (Account.SoftwareFeature[sftwr.SettingReference].ToString().ToLower() == "true")
							ActiveFeatureGuid.Add(sftwr.GUID);
					}
				}
			}
		}

		/// <summary>
		/// Initialised at declaration so Load can append to them; AvailableFeatures holds every
		/// feature of the group and ActiveFeatureGuid only the GUIDs the account switched on.
		/// </summary>
		protected List<string> ActiveFeatureGuid = new List<string>();
		protected List<caldafen.SoftwareFeature> AvailableFeatures = new List<caldafen.SoftwareFeature>();

		#endregion
	}

	namespace WorkOrders
	{
		// from Source\MixLogicApp\WorkOrders\WorkOrderDetailsGridDataScriptBuilder.cs
		public class WorkOrderDetailsGridDataScriptBuilder
		{
			protected IUserData _mgr;
			protected string _woGUID;
			protected caldafen.WorkOrder _wo;
			protected string _AccountGUID;
			protected string _DateFormat;
			protected string _woProviderGUID;
			protected UniversalObject.MeasureList _lstMeasures;
			/// <summary>
			/// Starts true and is cleared by whichever grid method runs first, so var o; is written
			/// once per builder instance no matter how many grids are emitted into the same script.
			/// </summary>
			protected bool _isVarNotWritten = true;
			/// <summary>
			/// Name of the unit mixed and registered amounts are converted into; stays Liter unless
			/// the constructor finds the account's report unit among the measures.
			/// </summary>
			protected string _ReportUOMName = "Liter";

			#region Public Methods

			/// <summary>
			/// Loads the measures and the first matching account at construction, so every grid
			/// method later uses the same report unit name.
			/// </summary>
			public WorkOrderDetailsGridDataScriptBuilder(IUserData mgr, string AccountGUID, string woGUID, string dateFormat)
			{
				_mgr = mgr;
				_AccountGUID = AccountGUID;
				_woGUID = woGUID;
				_lstMeasures = _mgr.FillMeasures();
				_DateFormat = dateFormat;

				caldafen.Account _Account = _mgr.FillAccounts(string.Empty, _AccountGUID, string.Empty, string.Empty)[0] as caldafen.Account;
				foreach (UniversalObject.Measure m in _lstMeasures)
				{
					if (m.GUID == _Account.Settings.ReportUnitOfMeasure.GUID)
					{
						_ReportUOMName = m.Name;
						break;
					}
				}
			}

			/// <summary>
			/// Writes arWorkOrders with one object per work order matching the filters; an empty
			/// provider name or one that does not match exactly one provider gives an empty
			/// provider GUID.
			/// </summary>
			public void GetSummaryGridScriptData(XHTML.Scripts.ScriptBuilder sb, bool forceIncludeOfWorkOrder, bool useGuidInSummarySearch, string woNumber, string customer, string make, string model, string licensePlate, string woProviderName, string year, Translation.Translator translator, string LocalShortDateTimePattern)
			{
				// Only when useGuidInSummarySearch is set is the search narrowed to the current
				// work order's GUID; otherwise an empty string is passed.
				string woGuid = useGuidInSummarySearch ? _woGUID : string.Empty;
				// The provider GUID is resolved on the first call only and kept for later calls.
				_woProviderGUID = _woProviderGUID == null ? GetWorkProviderGUID(woProviderName) : _woProviderGUID;

				// Replaces the manager passed to the constructor with a fresh one from the factory
				// for this and every later lookup.
				_mgr = ApplicationManagement.ManagerFactory.GetManager();
				caldafen.WorkOrderList wos = _mgr.FillWorkOrder(woGuid, _AccountGUID, GetWorkProviderGUID(woProviderName), woNumber, string.Empty, make, model, year, licensePlate, string.Empty, string.Empty, DateTime.MinValue.Ticks, DateTime.MaxValue.Ticks, string.Empty, string.Empty, customer, string.Empty, string.Empty);

				if (_isVarNotWritten)
				{
					sb.Append("var o;");
					_isVarNotWritten = false;
				}

				sb.Append("var arWorkOrders = new Array();");
				bool currentWorkOrderFound = false;
				int woCount = 0;
				foreach (caldafen.WorkOrder wo in wos)
				{
					// Tracks whether the current work order came back in the search, which decides
					// the forced add below.
					if (wo.GUID.Equals(_woGUID))
						currentWorkOrderFound = true;

					AddWorkOrder(ref sb, translator, _AccountGUID, wo, LocalShortDateTimePattern);

					woCount++;
				}

				// Add _WO even if we couldn't find it (the user has no rights to it...but he was in the summary page).
				// their statistics will be all wrong..but at least he will have some navegational control
				if (forceIncludeOfWorkOrder && !currentWorkOrderFound)
				{
					// GetWorkOrderByGUID returns null unless exactly one work order matches, in
					// which case nothing is added.
					caldafen.WorkOrder wo = GetWorkOrderByGUID();
					if (wo != null)
						AddWorkOrder(ref sb, translator, _AccountGUID, wo, LocalShortDateTimePattern);
				}
			}

			/// <summary>
			/// Returns the provider's name, or an empty string when the GUID is empty or no
			/// provider matches; with several matches the first one wins.
			/// </summary>
			private string GetWorkProvider(string accountguid, string guid)
			{
				if (guid.Equals(string.Empty))
					return string.Empty;
				caldafen.WorkProviderList wps = _mgr.FillWorkProvider(guid, accountguid, string.Empty, string.Empty, string.Empty, string.Empty);
				if (wps.Count <= 0)
					return string.Empty;

				return wps[0].Name;
			}

			/// <summary>
			/// Counts mixes from history, scheduled and registered lists, sums their billed price,
			/// and appends one work-order object to arWorkOrders; history and registered items both
			/// count as completed.
			/// </summary>
			protected void AddWorkOrder(ref XHTML.Scripts.ScriptBuilder sb, Translation.Translator translator, string accountguid, caldafen.WorkOrder wo, string localshortdatetimepattern)
			{
				int numMixes = 0;
				int numCompleted = 0;
				int numScheduled = 0;

				double workOrdersPrice = 0;

				foreach (caldafen.QueueItem qItem in _mgr.FillMixHistoryByWorkOrder(accountguid, wo.GUID, wo.Number))
				{
					caldafen.Billing bi = _mgr.FillBillings(accountguid, qItem.GUID, wo.Number)[0];
					// Each item adds its first billing's share of the mix value: a Percentage of
					// 25 on a MixValue of 80 adds 20.
					workOrdersPrice += bi.Percentage / 100d * qItem.MixValue;

					++numMixes;
					++numCompleted;
				}


				foreach (caldafen.QueueItem qItem in _mgr.FillScheduledMixesByWorkOrder(accountguid, wo.GUID, wo.Number))
				{
					caldafen.Billing bi = _mgr.FillBillings(accountguid, qItem.GUID, wo.Number)[0];
					workOrdersPrice += bi.Percentage / 100d * qItem.MixValue;

					++numMixes;
					++numScheduled;
				}


				foreach (caldafen.QueueItem qItem in _mgr.FillRegisteredMixesByWorkOrder(accountguid, wo.GUID, wo.Number))
				{
					caldafen.Billing bi = _mgr.FillBillings(accountguid, qItem.GUID, wo.Number)[0];
					workOrdersPrice += bi.Percentage / 100d * qItem.MixValue;

					++numMixes;
					++numCompleted;
				}

				sb.Append("o = new Object();");
				sb.Append("o.guid='" + (js.JString)wo.GUID + "';");
				sb.Append("o.brand='" + (js.JString)wo.Brand.Name + "';");
				sb.Append("o.RGBColor='" + (js.JString)wo.MainColor.RGBColor + "';");
				sb.Append("o.number='" + (js.JString)wo.Number + "';");
				sb.Append("o.state='" + (js.JString)wo.Status + "';");
				// The status context is pushed just before the strx conversion and popped right
				// after, so only this value is translated as a work-order status.
				translator.PushTranslationContext(Translation.TranslationContext.AppData_WorkOrderStatus);
				sb.Append("o.statusdisplay='" + (Translation.strx)wo.Status + "';");
				translator.PopTranslationContext();
				sb.Append("o.make='" + (js.JString)wo.VehicleMake + "';");
				sb.Append("o.model='" + (js.JString)wo.VehicleModel + "';");
				sb.Append("o.year='" + (js.JString)wo.VehicleYear + "';");
				sb.Append("o.licensePlate='" + (js.JString)wo.LicensePlate + "';");
				sb.Append("o.customer='" + (js.JString)wo.Customer + "';");
				sb.Append("o.numberscheduled=" + numScheduled.ToString() + ";");
				sb.Append("o.numbercompleted=" + numCompleted.ToString() + ";");
				sb.Append(ValtaDex.CultureFormatter.JavaFormatDateString("o", "dueDate", wo.DueDate, localshortdatetimepattern));
				// DateTime.TryParse sets dt to DateTime.MinValue when the due date does not parse,
				// so the starting Now value is discarded and an unparsable date is sent as 0
				// ticks.
				DateTime dt = System.DateTime.Now;
				DateTime.TryParse(wo.DueDate, out dt);
				sb.Append("o.dueDateTicks='" + dt.Ticks.ToString() + "';");
				sb.Append("o.numOfMixes='" + numMixes + "';");
				// N2 formats with group separators and two decimals in the current culture, for
				// example 1234.5 as 1,234.50.
				sb.Append("o.woPrice='" + workOrdersPrice.ToString("N2") + "';");

				sb.Append(ValtaDex.CultureFormatter.JavaFormatDateString("o", "createDate", wo.CreateDate, localshortdatetimepattern));
				sb.Append(ValtaDex.CultureFormatter.JavaFormatDateString("o", "closeDate", wo.CloseDate, localshortdatetimepattern));
				dt = ValtaDex.CultureFormatter.ParseDate(wo.CreateDate);
				sb.Append("o.createDateTicks='" + dt.Ticks.ToString() + "';");
				dt = ValtaDex.CultureFormatter.ParseDate(wo.CloseDate);
				sb.Append("o.closeDateTicks='" + dt.Ticks.ToString() + "';");
				sb.Append("o.providerName='" + (js.JString)GetWorkProvider(accountguid, wo.WorkProviderGUID) + "';");
				sb.Append("o.vin='" + (js.JString)wo.VehicleIdentificationNumber + "';");
				sb.Append("o.colorCode='" + (js.JString)wo.MainColor.ColorCode + "';");
				sb.Append("o.status='" + (js.JString)wo.Status + "';");
				sb.Append("o.numOfPanels='" + wo.NumberOfPanels + "';");
				translator.PushTranslationContext(Translation.TranslationContext.AppData_RepairType);
				string rt = (Translation.strx)wo.RepairType;
				sb.Append("o.repairType='" + rt + "';");
				translator.PopTranslationContext();
				// The two-character sequence backslash-n in the notes is turned into a real
				// newline before the JString conversion.
				sb.Append("o.note='" + (js.JString)wo.Notes.Replace("\\n", "\n") + "';");
				sb.Append("o.providerGUID='" + (js.JString)wo.WorkProviderGUID + "';");
				sb.Append("o.mainColor='" + (js.JString)wo.MainColor.ColorDescription + ", " + wo.MainColor.strxOTOP + "';");
				// The detail arrays are sent as null on each summary object.
				sb.Append("o.arMainColor = null;");
				sb.Append("o.arScheduled = null;");
				sb.Append("o.arMixes = null;");
				sb.Append("arWorkOrders.push(o);");
			}

			/// <summary>
			/// Looks up the current work order by GUID across all dates and returns it only when
			/// exactly one matches, otherwise null.
			/// </summary>
			protected caldafen.WorkOrder GetWorkOrderByGUID()
			{
				caldafen.WorkOrderList wos = _mgr.FillWorkOrder(_woGUID, _AccountGUID, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, DateTime.MinValue.Ticks, DateTime.MaxValue.Ticks, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);
				if (wos.Count != 1)
					return null;

				return wos[0];
			}

			/// <summary>
			/// Returns a GUID only when the name matches exactly one provider of the account; an
			/// empty name, no match or several matches all yield an empty string.
			/// </summary>
			protected string GetWorkProviderGUID(string woProviderName)
			{
				if (woProviderName.Equals(string.Empty))
					return string.Empty;

				caldafen.WorkProviderList wps = _mgr.FillWorkProvider(string.Empty, _AccountGUID, string.Empty, string.Empty, string.Empty, woProviderName);
				if (wps.Count != 1)
					return string.Empty;
				return wps[0].GUID;
			}

			/// <summary>
			/// Same exact-one-match rule as GetWorkProviderGUID, in the other direction.
			/// </summary>
			protected string GetWorkProviderName(string woProviderGUID)
			{
				caldafen.WorkProviderList wps = _mgr.FillWorkProvider(woProviderGUID, _AccountGUID, string.Empty, string.Empty, string.Empty, string.Empty);
				if (wps.Count != 1)
					return string.Empty;

				return wps[0].Name;
			}

			/// <summary>
			/// Writes arMainColor from the related colors of the current work order; the array is
			/// still declared, empty, when the work order cannot be found.
			/// </summary>
			public void GetMainColorGridScriptData(ref XHTML.Scripts.ScriptBuilder sb)
			{
				if (_isVarNotWritten)
				{
					sb.Append("var o;");
					_isVarNotWritten = false;
				}

				// _wo is shared by the grid methods, so the work order is fetched at most once
				// unless the lookup returns null.
				if (_wo == null)
					_wo = GetWorkOrderByGUID();

				sb.Append("var arMainColor = new Array();");
				if (_wo != null)
				foreach (PaintObject.UsageResult ur in _wo.RelatedColors)
				{
					sb.Append("o = new Object();");
					sb.Append("o.RGBColor='" + (js.JString)ur.RGBColor + "';");
					sb.Append("o.KindOfVariation='" + (js.JString)ur.KindOfVariation + "';");
					sb.Append("o.VariantDescription='" + (js.JString)ur.trxVariantDescription + "';");
					sb.Append("o.ColorDescription='" + (js.JString)ur.ColorDescription + "';");
					sb.Append("o.ColorType='" + (js.JString)ur.trxOTOP + "';");
					sb.Append("o.PartName='" + (js.JString)ur.trxPartName + "';");
					sb.Append("o.ColorCode='" + (js.JString)ur.ColorCode + "';");
					sb.Append("o.MixLogicCode='" + (js.JString)ur.MixLogicCode + "';");
					sb.Append("o.ExternalColorID='" + (js.JString)ur.ExternalColorID + "';");

					sb.Append("arMainColor.push(o);");
				}
			}

			/// <summary>
			/// Writes arScheduled with one object per scheduled mix of the current work order,
			/// keyed by GUID and work order number.
			/// </summary>
			public void GetScheduledGridScriptData(ref XHTML.Scripts.ScriptBuilder sb, string woNumber)
			{
				if (_isVarNotWritten)
				{
					sb.Append("var o;");
					_isVarNotWritten = false;
				}

				if (_wo == null)
					_wo = GetWorkOrderByGUID();

				caldafen.QueueItemList qis = _mgr.FillScheduledMixesByWorkOrder(_AccountGUID, _woGUID, woNumber);
				sb.Append("var arScheduled = new Array();");
				foreach (caldafen.QueueItem qi in qis)
				{
					// Items whose QueueGUID is the literal New are left out of the grid.
					if (qi.QueueGUID == "New")
						continue;
					// Only the first billing record is used; WorkOrderAmount carries its
					// percentage unchanged, while TargetAmount is the unscaled queued amount.
					caldafen.Billing bi = _mgr.FillBillings(_AccountGUID, qi.GUID, woNumber)[0];
					sb.Append("o = new Object();");
					sb.Append("o.guid='" + (js.JString)qi.GUID + "';");
					sb.Append("o.Product='" + (js.JString)qi.MixProduct + "';");
					sb.Append("o.Description='" + (js.JString)qi.MixDescription + "';");
					sb.Append("o.MixType='" + (js.JString)qi.MixType + "';");
					sb.Append("o.MixTypeDisplay='" + (js.JString)qi.trxMixType + "';");
					sb.Append("o.MixOwner='" + (js.JString)qi.MixOwner + "';");
					sb.Append("o.Brand='" + (js.JString)qi.Brand.Name + "';");
					sb.Append(ValtaDex.CultureFormatter.JavaFormatDateString("o", "QueueDate", qi.CreationDate, _DateFormat));
					sb.Append("o.TargetAmount='" + qi.Amount.Units + "';");
					sb.Append("o.Unit='" + (js.JString)qi.Amount.Measure.Singular + "';");
					sb.Append("o.WorkOrderAmount='" + bi.Percentage + "';");
					sb.Append("arScheduled.push(o);");
				}
			}

			/// <summary>
			/// Writes arMixes from the work order's mix history, with amounts and price scaled to
			/// the work order's billing share.
			/// </summary>
			public void GetMixesGridScriptData(ref XHTML.Scripts.ScriptBuilder sb, string woNumber)
			{
				if (_isVarNotWritten)
				{
					sb.Append("var o;");
					_isVarNotWritten = false;
				}

				if (_wo == null)
					_wo = GetWorkOrderByGUID();

				sb.Append("var arMixes = new Array();");
				foreach (caldafen.QueueItem qi in _mgr.FillMixHistoryByWorkOrder(_AccountGUID, _woGUID, woNumber))
				{
					caldafen.Billing bi = _mgr.FillBillings(_AccountGUID, qi.GUID, woNumber)[0];
					sb.Append("o = new Object();");
					sb.Append("o.guid='" + (js.JString)qi.GUID + "';");
					sb.Append("o.MixNumber='" + qi.MixNumber + "';");
					sb.Append("o.MixState='" + (js.JString)qi.MixStatus + "';");
					sb.Append("o.Product='" + (js.JString)qi.MixProduct + "';");
					sb.Append("o.Description='" + (js.JString)qi.MixDescription + "';");
					sb.Append("o.MixType='" + (js.JString)qi.MixType + "';");
					sb.Append("o.MixTypeDisplay='" + (js.JString)qi.trxMixType + "';");
					sb.Append(ValtaDex.CultureFormatter.JavaFormatDateString("o", "MixDate", qi.LastMixedDate, _DateFormat));
					// The amount left is first converted into the report unit, then scaled: 4
					// units at a Percentage of 50 are shown as 2, formatted with two decimals for
					// display and six for the true value.
					qi.AmountLeft.ConvertTo(_ReportUOMName);
					qi.AmountLeft.Units = qi.AmountLeft.Units * (bi.Percentage / 100d);
					sb.Append("o.MixAmount='" + (js.JString)qi.AmountLeft.Display("N2") + "';");
					sb.Append("o.TrueMixAmount='" + (js.JString)qi.AmountLeft.Display("N6") + "';");
					sb.Append("o.WorkOrderAmount='" + bi.Percentage + "';");
					double price = (bi.Percentage / 100d) * qi.MixValue;
					sb.Append("o.Price='" + price.ToString("N2") + "';");
					sb.Append("o.Brand='" + qi.BrandName + "';");
					sb.Append("arMixes.push(o);");
				}
			}

			/// <summary>
			/// Writes arRegistered from the work order's registered mixes, following the same
			/// scaling as GetMixesGridScriptData.
			/// </summary>
			public void GetRegisteredGridScriptData(ref XHTML.Scripts.ScriptBuilder sb, string woNumber)
			{
				if (_isVarNotWritten)
				{
					sb.Append("var o;");
					_isVarNotWritten = false;
				}

				if (_wo == null)
					_wo = GetWorkOrderByGUID();

				sb.Append("var arRegistered = new Array();");
				foreach (caldafen.QueueItem qi in _mgr.FillRegisteredMixesByWorkOrder(_AccountGUID, _woGUID, woNumber))
				{
					caldafen.Billing bi = _mgr.FillBillings(_AccountGUID, qi.GUID, woNumber)[0];
					sb.Append("o = new Object();");
					sb.Append("o.guid='" + (js.JString)qi.GUID + "';");
					sb.Append("o.MixNumber='" + qi.MixNumber + "';");
					sb.Append("o.MixState='" + (js.JString)qi.MixStatus + "';");
					sb.Append("o.Product='" + (js.JString)qi.MixProduct + "';");
					sb.Append("o.Description='" + (js.JString)qi.MixDescription + "';");
					sb.Append("o.MixType='" + (js.JString)qi.MixType + "';");
					sb.Append("o.MixTypeDisplay='" + (js.JString)qi.trxMixType + "';");
					sb.Append(ValtaDex.CultureFormatter.JavaFormatDateString("o", "RegisteredDate", qi.RegisterDate, _DateFormat));
					// Sprayed and wasted amounts are each converted to the report unit and
					// multiplied by the billing share before both the N2 and N6 forms are written.
					qi.AmountSprayed.ConvertTo(_ReportUOMName);
					qi.AmountSprayed.Units = qi.AmountSprayed.Units * (bi.Percentage / 100d);
					sb.Append("o.SprayedAmount='" + (js.JString)qi.AmountSprayed.Display("N2") + "';");
					sb.Append("o.TrueSprayedAmount='" + (js.JString)qi.AmountSprayed.Display("N6") + "';");
					qi.AmountWasted.ConvertTo(_ReportUOMName);
					qi.AmountWasted.Units = qi.AmountWasted.Units * (bi.Percentage / 100d);
					sb.Append("o.WasteAmount='" + (js.JString)qi.AmountWasted.Display("N2") + "';");
					sb.Append("o.TrueWasteAmount='" + (js.JString)qi.AmountWasted.Display("N6") + "';");
					sb.Append("o.WorkOrderAmount='" + bi.Percentage + "';");
					double price = (bi.Percentage / 100d) * qi.MixValue;
					sb.Append("o.Price='" + price.ToString("N2") + "';");
					sb.Append("o.Brand='" + qi.BrandName + "';");
					sb.Append("arRegistered.push(o);");
				}
			}

			#endregion
		}

		// from Source\MixLogicApp\WorkOrders\WorkOrderSettings.cs
		public class WorkOrderSettings
		{
			#region Public Methods

			/// <summary>
			/// Passes all its arguments to WriteClientScript at construction.
			/// </summary>
			public WorkOrderSettings(XHTML.XHTMLDocument doc, caldafen.User User, caldafen.Account Account, bool isWorkOrderSummaryPage)
			{
				// Write _w_CS
				WriteClientScript(doc, User, Account, isWorkOrderSummaryPage);
			}

			#endregion

			#region Private Methods

			private void WriteClientScript(XHTML.XHTMLDocument doc, caldafen.User User, caldafen.Account Account, bool isWorkOrderSummaryPage)
			{
			}

			#endregion
		}
	}
}

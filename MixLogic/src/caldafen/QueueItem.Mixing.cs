using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using PaintObject;
using Translation;

namespace caldafen
{
	/// <summary>
	/// The mix work flow of a QueueItem: the status moves Queued → In Progress → (Incomplete when
	/// paused) → Complete, or Cancelled; MixingStage tells which part (Color, Tint, RTS) is being
	/// poured. The display texts the pages and labels show are built here too.
	/// </summary>
	public partial class QueueItem
	{
		#region Mix work flow
		/// <summary>Starts (or restarts) pouring. A finished or cancelled mix cannot start again.</summary>
		public string StartMix(QueueItem source, int mixNumber, int precision, User user, DateTime localNow, string localShortDatePattern)
		{
			if (MixStatus == "Complete" || MixStatus == "Cancelled")
				return (string)(trx)"This mix can not be started" + ": " + (string)(trx)MixStatus;
			if (source != null && !ReferenceEquals(source, this))
				Formula.CloneFromObject(source.Formula);
			if (mixNumber > 0)
				MixNumber = mixNumber;
			if (Formula.TargetWeightOfMix() == 0)
				Formula.CalculateOriginalIngredients(Amount, precision);
			MixStatus = "In Progress";
			MixingStage = MixType == "Product RTS" ? "RTS" : "Color";
			if (user != null && CreatedBy == string.Empty)
				SetCreatedBy(user.Login);
			LastMixedDate = localNow.ToShortDateString();
			return string.Empty;
		}

		/// <summary>Every ingredient counts as poured at its target; stock is taken off for it.</summary>
		public void MarkAllAsMixed(StockItemList stockItems, QueueItem source)
		{
			QueueItem q = source ?? this;
			foreach (FormulaColorant fc in q.Formula.Colorants)
				MarkMixed(q.Formula, fc, stockItems);
			if (q.Formula.Ratio.ProductIngredient.Name != string.Empty)
				MarkMixed(q.Formula, q.Formula.Ratio.ProductIngredient, stockItems);
			foreach (RTSIngredient rts in q.Formula.Ratio.Ingredients)
				MarkMixed(q.Formula, rts, stockItems);
		}

		private static void MarkMixed(Formula f, Ingredient i, StockItemList stockItems)
		{
			double grams = i.TargetGrams - i.ActualGrams;
			i.ActualGrams = i.TargetGrams;
			i.MixStatus = "Mixed Within Tolerance";
			if (stockItems != null && grams > 0)
				f.AdjustStockLevel(i.GUID, grams, 0, stockItems);
		}

		/// <summary>Ends pouring with the given status (Complete unless told otherwise); the mix leaves its queue for the mix history.</summary>
		public void FinishMix(QueueItem source, string status = "Complete")
		{
			QueueItem q = source ?? this;
			q.MixStatus = status;
			q.MixingStage = string.Empty;
			q.QueueGUID = "History";
		}

		public void PauseMix()
		{
			MixStatus = "Incomplete";
		}

		public string ResumeMix(User user, int precision, DateTime localNow, string localShortDatePattern)
		{
			if (MixStatus != "Incomplete" && MixStatus != "In Progress")
				return (string)(trx)"This mix can not be resumed" + ": " + (string)(trx)MixStatus;
			MixStatus = "In Progress";
			LastMixedDate = localNow.ToShortDateString();
			return string.Empty;
		}

		/// <summary>The colour is poured; what follows are the RTS ingredients.</summary>
		public void FinishColor()
		{
			MixingStage = "RTS";
		}

		public void StartRTS(User user, DateTime localNow, string localShortDatePattern)
		{
			MixStatus = "In Progress";
			MixingStage = "RTS";
			if (user != null)
				RTSMixedBy = user.Login;
			RTSMixedDate = localNow.ToShortDateString();
		}

		/// <summary>Starts a tinting round; with recalculate the targets follow what was poured.</summary>
		public string StartTint(int precision, User user, bool recalculate, DateTime localNow, string localShortDatePattern)
		{
			if (MixStatus == "Cancelled")
				return (string)(trx)"This mix can not be tinted" + ": " + (string)(trx)MixStatus;
			if (recalculate)
				Formula.RecalculateByActualGrams("Color", precision, false);
			TintingAttempts++;
			MixStatus = "In Progress";
			MixingStage = "Tint";
			LastMixedDate = localNow.ToShortDateString();
			return string.Empty;
		}

		public void FinishTint()
		{
			MixStatus = "Complete";
			MixingStage = string.Empty;
		}

		/// <summary>A mix never started is simply dropped; a started one is kept as cancelled.</summary>
		public void CancelMix()
		{
			if (MixStatus == "Queued" || MixStatus == string.Empty)
				DeleteMix();
			else
				MixStatus = "Cancelled";
		}

		public void DeleteMix()
		{
			Deleted = true;
		}

		public void RecalculateMix(int precision)
		{
			Formula.RecalculateByActualGrams("Color", precision, false);
		}

		public double RecalculationMultiplyer()
		{
			return Formula.RecalculationMultiplierUsingBaseGrams(false);
		}

		/// <summary>Sets the RTS targets of the ratio from the colour amount.</summary>
		public void AddRTS(int precision)
		{
			Formula.AddRTS(precision);
		}

		/// <summary>After a network scale mix: every colorant that got weight counts as mixed.</summary>
		public void NetworkMixCompleteUpdateTonerMixStatus(QueueItem source)
		{
			QueueItem q = source ?? this;
			foreach (FormulaColorant fc in q.Formula.Colorants)
				fc.MixStatus = fc.ActualGrams > 0 ? "Mixed Within Tolerance" : "Skipped";
			if (q.Formula.Ratio.ProductIngredient.Name != string.Empty)
				q.Formula.Ratio.ProductIngredient.MixStatus = q.Formula.Ratio.ProductIngredient.ActualGrams > 0 ? "Mixed Within Tolerance" : "Skipped";
			foreach (RTSIngredient rts in q.Formula.Ratio.Ingredients)
				rts.MixStatus = rts.ActualGrams > 0 ? "Mixed Within Tolerance" : "Skipped";
		}

		/// <summary>After a network scale mix: stock is taken off for what the scale poured.</summary>
		public void NetworkMixCompleteAdjustStockLevel(StockItemList stockItems, QueueItem source)
		{
			QueueItem q = source ?? this;
			foreach (FormulaColorant fc in q.Formula.Colorants)
				q.Formula.AdjustStockLevel(fc.GUID, fc.ActualGrams, fc.CanChangeGrams, stockItems);
			if (q.Formula.Ratio.ProductIngredient.Name != string.Empty)
				q.Formula.AdjustStockLevel(q.Formula.Ratio.ProductIngredient.GUID, q.Formula.Ratio.ProductIngredient.ActualGrams, q.Formula.Ratio.ProductIngredient.CanChangeGrams, stockItems);
			foreach (RTSIngredient rts in q.Formula.Ratio.Ingredients)
				q.Formula.AdjustStockLevel(rts.GUID, rts.ActualGrams, rts.CanChangeGrams, stockItems);
		}

		public void SetCreatedBy(string login)
		{
			CreatedBy = login;
			MixOwner = login;
		}

		/// <summary>The value of the mix: the cost of what was poured, else of the target.</summary>
		public void SetMixValue(StockItemList stockItems)
		{
			if (stockItems != null)
				Formula.UpdateStockInfo(stockItems, false);
			double actual = Formula.CalculateActualCost(true, true);
			MixValue = actual > 0 ? actual : Formula.CalculateTargetCost();
		}

		/// <summary>Description and ratio in one text, as the queue lists show a mix.</summary>
		public void SetCombinedDescription()
		{
			string ratio = RatioString();
			CombinedMixDescription = ratio == string.Empty ? MixDescription : MixDescription + "," + ratio;
		}
		#endregion

		#region Colour part
		public double ColorTargetGrams()
		{
			double grams = 0;
			foreach (FormulaColorant fc in Formula.Colorants)
				grams += fc.TargetGrams;
			return grams;
		}

		public double ColorActualGrams()
		{
			double grams = 0;
			foreach (FormulaColorant fc in Formula.Colorants)
				grams += fc.ActualGrams;
			return grams;
		}

		/// <summary>Status of the colour as one ingredient: the weakest status of its colorants.</summary>
		public string ColorStatis()
		{
			if (Formula.Colorants.Count == 0)
				return "Not Yet Mixed";
			string[] order = { "Not Yet Mixed", "In Progress", "Underpour Accepted", "Overpour Accepted", "Skipped", "Mixed Within Tolerance" };
			int worst = order.Length - 1;
			foreach (FormulaColorant fc in Formula.Colorants)
			{
				int i = Array.IndexOf(order, fc.MixStatus);
				worst = Math.Min(worst, i < 0 ? 0 : i);
			}
			return order[worst];
		}

		public string StateSymbol()
		{
			return Formula.Ratio.ProductIngredient.StateSymbol(ColorStatis());
		}

		/// <summary>The colour of the chip shown beside the mix ("r,g,b"), empty when unknown.</summary>
		public string ColorChipColor()
		{
			return Usage.RGBColor;
		}
		#endregion

		#region Texts
		/// <summary>The mixing ratio after the product, e.g. " 2:1:10%"; empty without a ratio.</summary>
		public string RatioString()
		{
			if (Formula.Ratio.Ingredients.Count == 0)
				return string.Empty;
			StringBuilder sb = new StringBuilder(" " + Formula.Ratio.ProductRatio);
			foreach (RTSIngredient r in Formula.Ratio.Ingredients)
			{
				sb.Append(":");
				if (r.ComboAComponent)
					sb.Append(string.Format("({0}:{1})", 100 - r.RatioAmount, r.RatioAmount));
				else if (r.Percentage)
					sb.Append((100 * r.RatioAmount).ToString("F0") + "%");
				else
					sb.Append(r.RatioAmount);
			}
			return sb.ToString();
		}

		public string AdditiveList(string separator)
		{
			List<string> names = new List<string>();
			foreach (RTSIngredient r in Formula.Ratio.Ingredients)
				if (r.IsAdditive)
					names.Add(r.Name);
			return string.Join(separator, names.ToArray());
		}

		/// <summary>Was the mix last mixed within the period ("One Day" … "One Year") before now.</summary>
		public bool WasMixedSince(string period, DateTime localNow)
		{
			DateTime mixed;
			if (!DateTime.TryParse(LastMixedDate == string.Empty ? CreationDate : LastMixedDate, out mixed))
				return period == string.Empty;
			switch (period)
			{
				case "One Day": return mixed >= localNow.Date.AddDays(-1);
				case "One Week": return mixed >= localNow.Date.AddDays(-7);
				case "Two Week":
				case "Two Weeks": return mixed >= localNow.Date.AddDays(-14);
				case "One Month": return mixed >= localNow.Date.AddMonths(-1);
				case "Two Months": return mixed >= localNow.Date.AddMonths(-2);
				case "Six Months": return mixed >= localNow.Date.AddMonths(-6);
				case "One Year": return mixed >= localNow.Date.AddYears(-1);
				default: return true;
			}
		}

		private static string LocaleDate(string date, string localShortDatePattern)
		{
			DateTime dt;
			return DateTime.TryParse(date, out dt) ? dt.ToString(localShortDatePattern) : date;
		}

		public string LocaleCreationDate(string localShortDatePattern) { return LocaleDate(CreationDate, localShortDatePattern); }
		public string LocaleColorMixedDate(string localShortDatePattern) { return LocaleDate(ColorMixedDate, localShortDatePattern); }
		public string LocaleRTSMixedDate(string localShortDatePattern) { return LocaleDate(RTSMixedDate, localShortDatePattern); }
		public string LocaleLastMixedDate(string localShortDatePattern) { return LocaleDate(LastMixedDate, localShortDatePattern); }

		public string trxMixType { get { return (trx)MixType; } }
		public string trxMixStatus { get { return (trx)MixStatus; } }
		public string trxBillingType { get { return (trx)BillingType; } }
		public string trxColorGroup { get { return (trx)Usage.ColorGroup; } }
		public string trxVariantDescription { get { return (trx)Usage.KindOfVariation; } }

		/// <summary>Script lines that set the translated fields on the JavaScript object objName.</summary>
		public string JavaScriptTranslation(string objName)
		{
			StringBuilder sb = new StringBuilder();
			sb.Append(string.Format("{0}.trxMixType = '{1}';\r\n", objName, (string)(js.JString)trxMixType));
			sb.Append(string.Format("{0}.trxMixStatus = '{1}';\r\n", objName, (string)(js.JString)trxMixStatus));
			sb.Append(string.Format("{0}.trxBillingType = '{1}';\r\n", objName, (string)(js.JString)trxBillingType));
			sb.Append(string.Format("{0}.trxColorGroup = '{1}';\r\n", objName, (string)(js.JString)trxColorGroup));
			sb.Append(string.Format("{0}.trxVariantDescription = '{1}';\r\n", objName, (string)(js.JString)trxVariantDescription));
			return sb.ToString();
		}

		public string Category { get { return Formula.Ratio.ProductCategory; } }
		// Set by the UserData loader from its joined rows; otherwise taken from the own colour and the formula.
		private string _ownColorVariant, _primerColorCode;
		public string OwnColorVariant { get { return _ownColorVariant ?? OwnColorType; } set { _ownColorVariant = value; } }
		public string PrimerColorCode { get { return _primerColorCode ?? Formula.PrimerColorCode; } set { _primerColorCode = value; } }
		public string KindOfVariant { get; set; }
		public string VersionDate { get; set; }

		private string SearchField(string name)
		{
			foreach (UsageSearchField f in UsageSearchCriteria.UsageSearchFields)
				if (string.Compare(f.FieldName, name, true) == 0)
					return f.UserEntry;
			return string.Empty;
		}

		public string searchMethod { get { return UsageSearchCriteria.SearchMethod; } }
		public string searchColorCode { get { return SearchField("ColorCode"); } }
		public string searchMake { get { return SearchField("Make"); } }
		public string searchModel { get { return SearchField("Model"); } }
		public string searchManufacturer { get { return SearchField("Manufacturer"); } }

		/// <summary>First header row of the mix wizard: the colour (code, description, make).</summary>
		public string WizardLeftFirstRow(bool forScript = false)
		{
			List<string> parts = new List<string>();
			foreach (string s in new[] { Usage.ColorCode, OwnColorNumber, Usage.ColorDescription == string.Empty ? MixDescription : Usage.ColorDescription })
				if (s != string.Empty && !parts.Contains(s))
					parts.Add(s);
			return string.Join(", ", parts.ToArray());
		}

		/// <summary>Second header row: make, model and years of use, or the product for an RTS mix.</summary>
		public string WizardLeftSecondRow(bool forScript = false)
		{
			if (MixType == "Product RTS")
				return MixProduct + RatioString();
			List<string> parts = new List<string>();
			foreach (string s in new[] { Usage.Make, Usage.Model, Usage.YearFirstUsed == string.Empty ? string.Empty : Usage.YearFirstUsed + "-" + Usage.YearLastUsed })
				if (s != string.Empty)
					parts.Add(s);
			return string.Join(", ", parts.ToArray());
		}

		/// <summary>Third header row: product, formula version and layer.</summary>
		public string WizardLeftThirdRow(bool forScript, string localShortDatePattern)
		{
			List<string> parts = new List<string>();
			if (MixProduct != string.Empty)
				parts.Add(MixProduct);
			if (Formula.Version != string.Empty)
				parts.Add((string)(trx)"Version" + " " + LocaleDate(Formula.Version, localShortDatePattern));
			if (Formula.Layer != string.Empty)
				parts.Add((string)(trx)"Layer" + " " + Formula.Layer);
			return string.Join(", ", parts.ToArray());
		}
		#endregion

		#region Export / posting
		private string[] ExportFields(string localShortDatePattern)
		{
			return new[] { MixNumber.ToString(), MixLogicCode, MixDescription, BrandName, MixProduct, MixType, MixStatus,
				CreatedBy, LocaleCreationDate(localShortDatePattern), ColorMixedBy, LocaleColorMixedDate(localShortDatePattern),
				Amount.Units.ToString("F2"), Amount.Measure.Name, Formula.CalculateActualCost(true, true).ToString("F2") };
		}

		private static readonly string[] ExportNames = { "MixNumber", "MixLogicCode", "MixDescription", "Brand", "Product", "MixType", "MixStatus",
			"CreatedBy", "CreationDate", "MixedBy", "MixedDate", "Amount", "Measure", "Cost" };

		/// <summary>The mix as one line of quoted, comma separated fields (billings follow it).</summary>
		public string ExportString(string localShortDatePattern)
		{
			List<string> quoted = new List<string>();
			foreach (string s in ExportFields(localShortDatePattern))
				quoted.Add("\"" + s.Replace("\"", "\"\"") + "\"");
			return string.Join(",", quoted.ToArray());
		}

		/// <summary>The mix as XML elements inside the caller's MixData element.</summary>
		public string ExportXMLString(string localShortDatePattern)
		{
			StringBuilder sb = new StringBuilder();
			string[] values = ExportFields(localShortDatePattern);
			for (int i = 0; i < values.Length; i++)
				sb.Append("<" + ExportNames[i] + ">" + System.Security.SecurityElement.Escape(values[i]) + "</" + ExportNames[i] + ">");
			return sb.ToString();
		}

		/// <summary>One posting line for a work order's share of the mix (tab separated), ended by "-NL-",
		/// which every caller turns into a line break when it appends the line to PAINTUSG.TXT.</summary>
		public string PostString(string workOrderNumber, double percentage, User user)
		{
			return string.Join("\t", new[] { workOrderNumber, MixNumber.ToString(), MixDescription, MixProduct,
				(Amount.Units * percentage / 100).ToString("F2", CultureInfo.InvariantCulture), Amount.Measure.Name,
				(Formula.CalculateActualCost(true, true) * percentage / 100).ToString("F2", CultureInfo.InvariantCulture),
				user == null ? string.Empty : user.Login }) + "-NL-";
		}
		#endregion
	}
}

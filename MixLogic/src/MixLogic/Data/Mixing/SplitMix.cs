/*
 * Splits part of an existing mix into another queue item. Load finds the target mix and its
 * source, then scales the source's colorant grams and mix value by the requested gram weight. It
 * takes that share off the source and saves both items, along with the account whose mix counter
 * it advances. Render then returns the target mix either as JavaScript assignments into a Results
 * object or as a zipped, UU-encoded serialization, so it relies on Load having filled _mix.
 */
using System;
using System.Text;
using AppObject;
using ao = caldafen;
using UniversalObject;
using MixLogicData;
using ApplicationManagement;
using PaintObject;

namespace MixLogic.Data.Mixing
{
	class SplitMix : AppPage, IUIPage
	{
		/// <summary>
		/// The queue item that receives the split portion; _splitFrom below is the mix the portion
		/// is taken from.
		/// </summary>
		private ao.QueueItem _mix;
		private ao.QueueItem _splitFrom;

		protected override void Load()
		{
			base.Load ();
			IUserData m = ManagerFactory.GetManager ();
			ao.QueueItemList qlist = null;

			// Only the first match for the Mix GUID is used.
			qlist = m.FillQueueItems ("", base ["Mix"]);
			if (qlist.Count > 0)
			{
				_mix = qlist [0];
			}

			// An explicit SplitFrom request value takes precedence over the source GUID stored on
			// the mix. If neither is set, qlist still holds the Mix lookup result, and its first
			// item becomes the source.
			if (base ["SplitFrom"] != "")
			{
				qlist = m.FillQueueItems ("", base ["SplitFrom"]);
			}
			else if (_mix.SplitFromQueueItemGUID != "")
			{
				qlist = m.FillQueueItems ("", _mix.SplitFromQueueItemGUID);
			}

			if (qlist != null && qlist.Count > 0)
			{
				_splitFrom = qlist [0];
			}

			Double splitGrams;
			// Nothing is changed or saved unless SplitGrams parses as a positive number.
			if (Double.TryParse (base ["SplitGrams"], out splitGrams) && splitGrams > 0)
			{
				// The share of the source's actual weight being split off; for example, 250 grams
				// from a 1000 gram source gives 0.25.
				Double mixRatio = splitGrams / _splitFrom.Formula.ActualWeightOfMix ();

				// Colorants are matched by name. Each match gets its scaled grams, and the
				// source's actual grams drop by the same amount, floored at zero. With ratio 0.25
				// and 40 source grams, the split gets 10 and the source keeps 30.
				foreach (FormulaColorant fc in _splitFrom.Formula.Colorants)
				{
					foreach (FormulaColorant fcm in _mix.Formula.Colorants)
					{
						if (fcm.Name == fc.Name)
						{
							fcm.ActualGrams = fc.ActualGrams * mixRatio;
							fcm.OriginalGrams = fc.ActualGrams * mixRatio;
							fcm.TargetGrams = fc.TargetGrams * mixRatio;
							fcm.MixStatus = fc.MixStatus;
							fc.ActualGrams = Math.Max (0, fc.ActualGrams - fcm.ActualGrams);
						}
					}
				}

				// Mix value is split the same way: 0.25 of a value of 80 gives 20 to the new mix
				// and leaves 60 on the source.
				_mix.MixValue = mixRatio * _splitFrom.MixValue;
				_splitFrom.MixValue = Math.Max (0, _splitFrom.MixValue - _mix.MixValue);
				_mix.MixStatus = "Complete";

				// The amount is recomputed from the scaled formula in the mix's own measure, and
				// the remaining, search and poured amounts all start equal to it.
				_mix.Amount.Clone (_mix.Formula.CurrentVolumeofMix (_mix.Amount.Measure));
				_mix.AmountLeft.Clone (_mix.Amount);
				_mix.AmountOriginalSearch.Clone (_mix.Amount);
				_mix.AmountPoured.Clone (_mix.Amount);

				_mix.SplitFromQueueItemGUID = _splitFrom.GUID;

				ao.Account acct = m.FillAccounts (base.PageState.SessionInformation.AccountGroupGUID, base.PageState.SessionInformation.AccountGUID, "", "") [0] as ao.Account;
				m.AddAllReferences (acct);

				// The account's last mix number is incremented and assigned here, then persisted
				// by SaveAccounts at the end.
				_mix.MixNumber = ++acct.Settings.LastMixNumber;
				_mix.QueueGUID = "History";

				// The session user is used unless its GUID is empty, in which case the User
				// request value is used.
				ao.User u = m.FillUsers ("", (base.PageState.SessionInformation.UserGUID == "" ? base ["User"] : base.PageState.SessionInformation.UserGUID)) [0] as ao.User;
				m.AddAllReferences (u);

				_mix.ColorMixedBy = u.Login;

				_mix.ColorMixedDate = base.PageState.SessionInformation.GetLocalDateTime.ToShortDateString ();
				_mix.LastMixedDate = base.PageState.SessionInformation.GetLocalDateTime.ToShortDateString ();

				_splitFrom.AmountLeft.Clone (_splitFrom.Formula.CurrentVolumeofMix (_splitFrom.AmountLeft.Measure));

				// A source whose remaining amount is zero loses its stock number billing.
				if (_splitFrom.AmountLeft.Units == 0 && _splitFrom.BillingType == "Stock Number")
				{
					_splitFrom.BillingType = "";
					_splitFrom.BillingNumber = "";
				}

				_splitFrom.ColorSplits++;

				// Every gram field on the split's colorants is reset to its actual grams before
				// AddRTS runs and the items are saved.
				foreach (FormulaColorant fc in _mix.Formula.Colorants)
				{
					fc.BaseGrams = fc.ActualGrams;
					fc.TargetGrams = fc.ActualGrams;
					fc.FinalColorActualGrams = fc.ActualGrams;
					fc.FinalColorTargetGrams = fc.ActualGrams;
					fc.OriginalGrams = fc.ActualGrams;
				}
				_mix.Formula.AddRTS (10);
				m.SaveQueueItems (_mix);
				m.SaveQueueItems (_splitFrom);
				m.SaveAccounts (acct);
			}
		}

		#region IUIPage Members

		public XHTML.IDocument Render()
		{
			XHTML.TextDocument td = new XHTML.TextDocument();
			StringBuilder ostr = new StringBuilder();

			// JavaScript callers get colorants in SequenceNr order; any other type gets the full
			// serialized object.
			if (base["type"] == "JavaScript")
			{
				_mix.Formula.Colorants.Sort(new FormulaColorantList.FormulaColorantSorter("SequenceNr"));
				ostr.Append ("var Results = new Object();\r\n");
				ostr.Append(_mix.JavaScriptInit(("Results")));
				ostr.Append ("Results.AmountLeftDisplay = '" + _mix.AmountLeft.Display () + "';");
			}
			else
			{
				_mix.IncludeAllInSerialization ();
				ostr.Append(_mix.ConvertToZippedUUEncode());
			}

			td.Text = ostr.ToString();

			return (td);
		}

		#endregion
	}
}

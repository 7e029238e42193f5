/*
 * Checks whether a work order number may be used for a mix. Load validates the number's length and
 * format against account settings. It then rejects closed work orders when the mix exists, and
 * unknown numbers when the user may not create work orders. The outcome is a title and message
 * pair that Render returns as JavaScript or as title~message text, where WO Good with an empty
 * title means the number passed.
 */
using System;
using System.Text;
using AppObject;
using ao = caldafen;
using UniversalObject;
using ApplicationManagement;
using Translation;

namespace MixLogic.Data.Mixing
{
	/// <summary>
	/// Check to see if work order is  valid format and status.
	/// </summary>
	class ValidateBilling : AppPage, IUIPage
	{
		/// <summary>
		/// WO Good also serves as the success marker that Load compares against.
		/// </summary>
		private string _errMessage = "WO Good";
		private string _errTitle = "";
		private ao.Account _acct;

		protected override void Load()
		{
			base.Load ();
			IUserData m = ManagerFactory.GetManager ();

			this._acct = m.FillAccounts (base.PageState.SessionInformation.AccountGroupGUID, base.PageState.SessionInformation.AccountGUID, "", "") [0] as ao.Account;
			m.AddAllReferences (this._acct);

			ao.User user = m.FillUsers ("", base.PageState.SessionInformation.UserGUID) [0] as ao.User;
			m.AddAllReferences (user);

			string mixGuid = base ["Mix"];
			string wonum = base ["WorkOrderNumber"].Trim ();

			// Format errors stop Load before any lookup of the work order.
			_errMessage = this.IsValidWoNumber (wonum);
			if (_errMessage != "WO Good")
			{
				_errTitle = (string)(strx)"Invalid number entered";
				return;
			}

			ao.WorkOrderList olist = m.FillWorkOrderbyNumber (this._acct.GUID, wonum);
			if (olist.Count > 0)
			{
				ao.QueueItemList qlist = m.FillQueueItems ("", mixGuid);
				// A closed order blocks the mix only when the Mix GUID names an existing queue
				// item.
				if (qlist.Count > 0 && olist [0].Status == "Closed")
				{
					_errTitle = (string)(strx)"Closed Work Order";
					_errMessage = (string)(strx)"You cannot add a mix to a closed work order.";

					return;
				}
			}
			else
			{
				// An unknown number passes if the user's role may create work orders.
				if (!user.Settings.RoleAuthorizationSetting.CreateWorkOrders)
				{
					_errTitle = (string)(strx)"Existing work order required";
					string message = string.Format ((string)(strx)"Work order {0} cannot be created.  You may only use existing work orders.", wonum);
					_errMessage = message;
				}
			}
			
		}

		private string IsValidWoNumber(string workOrderNumber)
		{
			// The translation context is pushed for these messages and popped in finally on every
			// return path.
			Translator.CurrentTranslator.PushTranslationContext (new TranslationContext ("UI.ADDEDITWORKORDER.ALL"));
			try
			{
				// A configured length of 0 allows any length from 4 to 25. Otherwise the length
				// must match exactly, so a setting of 8 rejects 1234567.
				if (this._acct.Settings.WorkOrderNumberLength == 0)
				{
					if ((workOrderNumber.Length < 4) || (workOrderNumber.Length > 25))
					{
						return (string)(strx)"Work order number length must be between 4 and 25.";
					}
				}
				else
				{
					if (workOrderNumber.Length != this._acct.Settings.WorkOrderNumberLength)
					{
						return string.Format ((string)(strx)"Work order number length must be {0}.", this._acct.Settings.WorkOrderNumberLength);
					}
				}

				if (this._acct.Settings.WorkOrderNumberFormat == "Numeric Only")
				{
					// Numeric Only accepts only the ASCII digits 0 to 9, so signs, spaces and
					// other characters fail.
					foreach (char c in workOrderNumber)
					{
						if (c < '0' || c > '9')
						{
							return (string)(strx)"Non numeric data is not permitted.";
						}
					}
				}

				return "WO Good";
			}
			finally
			{
				Translator.CurrentTranslator.PopTranslationContext ();
			}
		}

		#region IUIPage Members

		public XHTML.IDocument Render()
		{
			XHTML.TextDocument td = new XHTML.TextDocument();
			StringBuilder ostr = new StringBuilder();
			if (base ["type"] == "JavaScript")
			{
				ostr.Append ("var errResults = new Object();\r\n");
				// Title and message pass through js.JString before being placed in single quotes.
				ostr.Append ("errResults.title = '" + (string)(js.JString)this._errTitle + "';\r\n");
				ostr.Append ("errResults.message = '" + (string)(js.JString)this._errMessage + "';\r\n");
			}
			else
			{
				string result = _errTitle + "~" + _errMessage ;
				ostr.Append (result);
			}

			td.Text = ostr.ToString ();
			return (td);
		}

		#endregion
	}
}

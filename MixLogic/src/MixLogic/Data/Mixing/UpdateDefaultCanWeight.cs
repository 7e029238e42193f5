/*
 * Saves the default can weight from the DCW request value into the session account's settings and
 * returns an empty document.
 */
using System;
using AppObject;
using ao = caldafen;
using UniversalObject;
using ApplicationManagement;
using PaintObject;

namespace MixLogic.Data.Mixing
{
	/// <summary>
	/// Updates the default can weight on the account settings page.
	/// </summary>
	class UpdateDefaultCanWeight : AppPage, IUIPage
	{
		protected override void Load()
		{
			base.Load ();
			IUserData m = ManagerFactory.GetManager ();
			// Only the first account returned for the session's group and account is changed.
			ao.Account acct = m.FillAccounts (base.PageState.SessionInformation.AccountGroupGUID, base.PageState.SessionInformation.AccountGUID, "", "") [0] as ao.Account;
			m.AddAllReferences (acct);
            double tstDCW;
            // A value that does not parse as a number stores 0 instead of failing.
            acct.Settings.DefaultCanWeight = Double.TryParse(base["DCW"], out tstDCW) ? tstDCW : 0.0d;
			m.SaveAccounts (acct);
		}

		#region IUIPage Members

		public XHTML.IDocument Render()
		{
			XHTML.TextDocument td = new XHTML.TextDocument ();
			return (td);
		}

		#endregion

    }
}

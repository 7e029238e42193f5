/*
 * Builds a JavaScript snippet of the billings for the current account and the mix GUID in the guid
 * parameter, sorted by Sequence and then WorkOrderNumber. Each billing becomes an object pushed
 * onto a global $Billings array, so no billings yields an empty array.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using ApplicationManagement;
using AppObject;
using UniversalObject;
using XHTML;
using ao = caldafen;

namespace MixLogic.Data.Billings
{
	class GetBillings : App.StandardPage, IUIPage
	{
		protected override void Load()
		{
			base.Load();
		}
		public IDocument Render()
		{
			var text = new TextDocument();
			var sb = new StringBuilder();
			ao.BillingList items = ManagerFactory.GetManager().FillBillings(PageState.SessionInformation.AccountGUID, this["guid"], "");
			sb.Append("$Billings = new Array();\r\n");
			items.Sort(new ao.BillingList.BillingSorter("Sequence,WorkOrderNumber"));
			foreach (ao.Billing bill in items)
			{
				sb.Append("var mb = new Object();\r\n");
				sb.Append(bill.JavaScriptInit("mb"));
				sb.Append("$Billings.push(mb);\r\n");
			}
			text.Text = sb.ToString();
			return text;
		}
	}
}

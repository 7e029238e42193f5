/*
 * Returns a stored report as PDF bytes. Load fetches the account's report identified by the guid
 * parameter, and Render returns its Document decoded from Base64, typed application/pdf. The
 * report viewer page embeds this output.
 */
using System;
using System.Web;
using System.Drawing.Imaging;

using MixLogic;
using AppObject;
using ao = caldafen;
using PdfHeader = ValtaDex.PDF.PDFHeader;
using PdfPage = ValtaDex.PDF.PDFPage;
using XHTML;

namespace MixLogic.Reports
{
	internal class LoadPDF : AppPage, AppObject.IUIPage
	{
		private ao.Report _report;
		protected override void Load() 
		{
			base.Load();
			ao.ReportList rlist = ApplicationManagement.ManagerFactory.GetManager().FillReports(this.PageState.SessionInformation.AccountGUID, this["guid"],true);
			
			if (rlist.Count > 0)
			{
				_report = rlist[0];
			}
		}

		public IDocument Render() 
		{
			if(_report != null)
			{
                BinaryDocument doc = new BinaryDocument();
                doc.Buffer = System.Convert.FromBase64String(_report.Document);
                doc.MimeType = "application/pdf";
                return doc;
			}
			else
			{
				// When no report matched, a 320 by 320 one-page PDF with a translated "no longer
				// available" message is returned instead, so the caller still gets a PDF.
				XHTML.BinaryDocument doc = new XHTML.BinaryDocument();
				doc.MimeType = "application/pdf";
                using (PdfHeader head = new PdfHeader())
				{
					using(PdfPage page = new PdfPage(head,320,320,"",false))
					{
						page.AddText(8,1,50,200,(string)(Translation.trx)"Report is no longer available.");
						doc.Buffer = System.Convert.FromBase64String(head.ToString());
					}
					return doc;
				}
			}
		}
	}
}

/*
 * Builds a full-window viewer for one report. The report named by CurrentReport is looked up for
 * the session's account, and its name is shown in a top bar. The PDF from LoadPDF.cli is embedded
 * in the middle area, with a Close button in a bottom bar. The report identifier is also exposed
 * to script as $CurrentReport.
 */
using System.Drawing.Imaging;
using System.Web;

using AppObject;
using XHTML;
using XHTML.JSControl;

using ao = caldafen;


namespace MixLogic.Reports
{
	internal class Viewer : AppPage, AppObject.IUIPage
	{
    	
        public IDocument Render() 
		{
			string currentReport = this["CurrentReport"];
			IUserData manager = ApplicationManagement.ManagerFactory.GetManager();
			// Default used when the lookup returns nothing, so the title label still has a Name to
			// show.
			ao.Report resultRep = ao.ObjectMap.ActiveMap.Report;
			
			ao.ReportList reports = manager.FillReports(this.PageState.SessionInformation.AccountGUID,currentReport,true);
			
			if (reports.Count > 0)
			{
				resultRep = reports[0];
			}

			XHTML.XHTMLDocument doc = new XHTML.XHTMLDocument("Report Viewer");
			doc.BodyStyle.width_100pct();
			doc.BodyStyle.height_pct(100);
			doc.BodyStyle.margintop_len("0px");
			doc.BodyStyle.marginbottom_len("0px");
			doc.BodyStyle.marginleft_len("0px");
			doc.BodyStyle.marginright_len("0px");
			doc.BodyStyle.fontfamily_Tahoma();
			doc.BodyStyle.fontsize_value("8pt");
			
			Div topdiv = new Div(null);
			topdiv.Style.position_absolute();
			topdiv.Style.width_100pct();
			topdiv.Style.top_len("0px");
			topdiv.Style.height_len("39px");
			topdiv.Style.border_bottom_solid_1px("black");
			topdiv.Style.backgroundColor_rgb(MixLogicConfiguration.BackgroundColor);

			doc.AddElement(topdiv);
			
			Div bottomdiv = new Div(null);
			bottomdiv.Style.position_absolute();
			bottomdiv.Style.width_100pct();
			bottomdiv.Style.bottom_len("0px");
			bottomdiv.Style.height_len("39px");
			bottomdiv.Style.backgroundColor_rgb(MixLogicConfiguration.BackgroundColor);
			bottomdiv.Style.border_top_solid_1px("black");
			doc.AddElement(bottomdiv);
				
			// The top and bottom bars are each 39px plus a 1px border, so insetting this area by
			// 40px at both ends fills exactly the space between them.
			Div centerdiv = new Div(null);
			centerdiv.Style.position_absolute();
			centerdiv.Style.width_100pct();
			centerdiv.Style.left_len("0px");
			centerdiv.Style.top_len("40px");
			centerdiv.Style.bottom_len("40px");
			centerdiv.Style.backgroundColor_rgb(MixLogicConfiguration.BackgroundColor);
			doc.AddElement(centerdiv);

			// The identifier is URL-encoded for the query string, then attribute-encoded because
			// it sits inside a double-quoted src value.
			string eContent = "<embed src=\"LoadPDF.cli?guid=" + HttpUtility.HtmlAttributeEncode(HttpUtility.UrlEncode(currentReport)) +
				"\" type=\"application/pdf\" width=100% height=100%> </embed>";

			centerdiv.AddInternalHTML(eContent);
			Element tlbl = new Label(topdiv,resultRep.Name);
			tlbl.Style.fontsize_x_large();
			tlbl.Style.marginleft_len("8px");
			tlbl.Style.lineheight_len("39px");
				
				
			Button cancel = new Button(bottomdiv,"Close");
			cancel.Style.position_absolute();
			cancel.Style.top_len("10px");
			cancel.Style.right_len("10px");
			cancel.Style.width_len("100px");
			// In a host that exposes window.external.CloseDialog, that call closes the dialog and
			// returns. Otherwise the call throws, the catch ignores it, and window.close runs.
			cancel.evtOnClick = " try   { window.external.CloseDialog();  return; } catch (e)   {    }; window.close();";


			Script initScript = new Script(null);
			// JavaScriptStringEncode keeps the identifier from breaking out of the single-quoted
			// literal.
			initScript.Append("$CurrentReport = '" +  HttpUtility.JavaScriptStringEncode(currentReport) + "';");
			initScript.Append("function RVClose() {  CloseDialog();}");

			doc.InitScripts.Add(initScript);

			return doc;
		}
    }
}

/*
 * Builds the report-selection page: a grid of the account's saved reports plus Delete, View and
 * Cancel buttons wired to RS-prefixed script functions. Each grid row is keyed by the report GUID
 * and shows the translated name and a formatted creation time; selecting a row calls RSView. The
 * grid and button scripts are registered before the init script that calls IniatePage.
 */
using System;

using AppObject;
using ao = caldafen;

using XHTML;

namespace MixLogic.Reports
{
	internal class Selector : AppPage, AppObject.IUIPage
	{

		protected override void Load() 
		{
			base.Load();
			IUserData manager = ApplicationManagement.ManagerFactory.GetManager();
		}
		
		public IDocument Render() 
		{
			XHTMLDocument doc = new XHTMLDocument("Report Viewer");
			
			doc.AddInternalStyle("body {margin: 0px; Font-Family: Tahoma, Verdana, Arial; Font-Size: 8pt; background-color: " + MixLogicConfiguration.BackgroundColor + ";}");
			doc.AddInternalStyle(MixLogicConfiguration.InfoTitleStyle);
			doc.AddScriptFromResource("standard.js");
			doc.AddScriptFromResource(MixLogicConfiguration.ConfigJSFile);
			doc.AddScriptFromResource("ModalDialogs.js");
			doc.AddScriptFromResource("ButtonGroup.js");
			doc.AddScriptFromResource("Grid.js");
			doc.AddScriptFromResource("ReportSelector.js");
			
			
			Div outerdiv = new Div(null);
			doc.AddElement(outerdiv);
			doc.BodyStyle.display_none();
			
			Element theDiv1 = new Div(outerdiv);
			theDiv1.Style.height_len("490px");
			theDiv1.AddBreak();
			Element tlbl1 = new Label(theDiv1,"Select Report");
			tlbl1.Style.fontsize_x_large();
			tlbl1.Style.marginleft_len("8px");
			
			theDiv1.AddBreak();
			theDiv1.AddBreak();
			
			Div desdiv = new Div(theDiv1);
			desdiv.Style.marginleft_len("10px");
			desdiv.Style.overflow_hidden();
			Label l = new Label(desdiv,"Select the report from the list below.");
			l.Style.fontsize_large();
			
			theDiv1.AddBreak();
			Div myRep = new Div(theDiv1);
			myRep.Style.borderWidth_thin();
			myRep.Style.borderStyle_solid();
			myRep.Style.width_len("740px");
			myRep.Style.marginleft_len("8px");
			myRep.Style.height_len("420px");
			myRep.Style.overflow_hidden();
			
			Script s = new Script(null);
			Script initScript = new Script(null);
				
				Div theGridHolder = new Div(myRep);
				theGridHolder.Style.width_100pct();
				theGridHolder.Style.height_len("420px");
				// The variable is reassigned to a nested div, so the grid is rendered into the
				// inner element with id dvReportGrid, not the sized holder.
				theGridHolder = new Div(theGridHolder);
				theGridHolder.attrID = "dvReportGrid";
				
				XHTML.JSControl.Grid getReps = new XHTML.JSControl.Grid("ReportGrid",true);
				getReps.OnSelected = "RSView();";
				getReps.SetColumnHeaders(new string[] {"Report Name","Report Date"});
				// Two equal relative widths split the grid evenly between name and date.
				getReps.SetWidths(new int[] {6,6});
				getReps.ShowBorder = false;
				getReps.MakeAllFixed();
				
				IUserData manager = ApplicationManagement.ManagerFactory.GetManager();
				ao.ReportList reps = manager.FillReports(this.PageState.SessionInformation.AccountGUID,"",false);
				// Sort reports by date and time created.
    			reps.Sort(new ao.ReportList.ReportSorter("CreateDate"));
				// Reverse flips the sorter's order; with an ascending sort on CreateDate, the most
				// recent report comes first.
				reps.Reverse();
				// Pushed before the loop and popped after it, so each report name is translated
				// within the UI.CRITERIA.ALL context.
				Translation.Translator.CurrentTranslator.PushTranslationContext(new Translation.TranslationContext("UI.CRITERIA.ALL"));
				foreach(ao.Report rpt in reps)
				{
					// CreateDate is expected to hold a tick count as text. If it fails to parse,
					// theDate stays 0 and cd keeps the raw text. The date part then formats
					// DateTime at 0 ticks, 1 January of year 1.
					string cd = rpt.CreateDate;
					long theDate;
					long.TryParse(cd,out theDate);
                    DateTime dt;
					if(theDate != 0)
					{
						dt = new DateTime(theDate);
                        cd = dt.Date.ToString(this.PageState.SessionInformation.LocalShortDatePattern) + " " + dt.ToShortTimeString();
					}
					// The date cell joins a "<<" prefix, the display text, the date alone in the
					// session's short pattern and the raw tick count, separated by backticks.
					getReps.AddRow(rpt.GUID, new string[] {(string)(Translation.strx)rpt.Name,"<<" + cd + "`" + (new DateTime(theDate)).Date.ToString(this.PageState.SessionInformation.LocalShortDatePattern) + "`" + theDate});
				}
				Translation.Translator.CurrentTranslator.PopTranslationContext();
				doc.InitScripts.Add(getReps.GetScript(theGridHolder.ID));
				
			outerdiv.AddBreak();			
			outerdiv.AddBreak();			
			
			Div rldiv = new Div(outerdiv);
			rldiv.Style.textalign_right();
			rldiv.Style.width_pct(90);
			rldiv.Style.float_right();
			rldiv.Style.marginright_len("25px");
			rldiv.attrID = "RLbtns";

			XHTML.JSControl.ButtonGroup btns = new XHTML.JSControl.ButtonGroup("Action");
			btns.SetButtonText(new string[] {"Delete","View","Cancel"});
			btns.SetButtonAction(new string[] {"RSDelete();","RSView()","RSCancel();"});
				
			doc.InitScripts.Add(btns.GetScript(rldiv.ID));
			outerdiv.AddBreak();
			outerdiv.AddBreak();

			
			
			// Added last among the init scripts, after the grid and button scripts.
			initScript.Append("$REPORTS = new Array();");
			initScript.Append("IniatePage();");

			doc.InitScripts.Add(initScript);

			return doc;
		}
    }
}

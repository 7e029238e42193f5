/*
 * Builds the report-launcher page, which lists the reports the current account may run and tells
 * client script which are available. Load replaces the active-map account with the first account
 * returned for the session's account GUID. Render then reads that account's settings to decide
 * which headings and entries to add through AddCategory and AddReport, setting a flag for each
 * decision. Those flags and fixed selection colors go into an init script that ends by calling
 * IniatePage. That script is registered after the button-group script.
 */
using System;

using AppObject;
using ao = caldafen;

using XHTML;

namespace MixLogic.Reports
{
	internal class Launcher : AppPage, AppObject.IUIPage
	{
		/// <summary>
		/// Fallback account, kept when Load gets no accounts back, so Render reads this account's
		/// settings instead.
		/// </summary>
		private ao.Account _acct = ao.ObjectMap.ActiveMap.Account;

		protected override void Load() 
		{
			base.Load();
			UniversalObject.AccountList accts = ApplicationManagement.ManagerFactory.GetManager().FillAccounts("",this.PageState.SessionInformation.AccountGUID,"","");
			
			if (accts.Count > 0)
			{
				_acct = accts[0] as ao.Account;
			}
		}

        /// <summary>
        /// Adds a bold, fixed-size heading row under parent and returns it. It has no id or click
        /// handlers, so it cannot be selected like a report entry.
        /// </summary>
        public XHTML.Div AddCategory(XHTML.Div parent, string title)
        {
            Div newDiv = new Div(parent);
            newDiv.AddInternalText(title);
            newDiv.Style.fontweight_bold();
            newDiv.Style.width_len("310px");
            newDiv.Style.height_len("15px");
            newDiv.Style.marginleft_len("10px");
            newDiv.Style.paddingtop_len("5px");
            return newDiv;
        }
        /// <summary>
        /// Adds a clickable, indented report row under parent, with id as its element id. The
        /// title, converted through js.JString and placed in single quotes, goes to ReportSelected
        /// on click and to RLSelectandSubmit on double click. Nowrap plus hidden overflow keep long
        /// titles on one 15px line.
        /// </summary>
        public XHTML.Div AddReport(XHTML.Div parent, string title, string id)
        {
            Div newDiv = new Div(parent);
            newDiv.AddInternalText(title);
            newDiv.attrID = id;
            newDiv.Style.width_len("290px");
            newDiv.Style.height_len("15px");
            newDiv.Style.marginleft_len("10px");
            newDiv.Style.paddingleft_len("20px");
            newDiv.evtOnClick = "ReportSelected('" + (string)(js.JString)title + "');";
            newDiv.evtOnDblClick = "RLSelectandSubmit('" + (string)(js.JString)title + "');";
            newDiv.Style.cursor_pointer();
            newDiv.Style.overflow_hidden();
            newDiv.Style.whitespace_nowrap();
            return newDiv;
        }
		public IDocument Render() 
		{
			XHTMLDocument doc = new XHTMLDocument("Report Launcher");
			
			doc.AddInternalStyle("body {margin: 0px; Font-Family: Tahoma, Verdana, Arial; Font-Size: 8pt; background-color: " + MixLogicConfiguration.BackgroundColor + ";}");
			doc.AddInternalStyle(MixLogicConfiguration.InfoTitleStyle);
			doc.AddScriptFromResource("standard.js");
			doc.AddScriptFromResource(MixLogicConfiguration.ConfigJSFile);
			doc.AddScriptFromResource("ModalDialogs.js");
			doc.AddScriptFromResource("ButtonGroup.js");
			doc.AddScriptFromResource("Grid.js");
			doc.AddScriptFromResource("ReportLauncher.js");

			Div outerdiv = new Div(null);
			doc.AddElement(outerdiv);

			// The whole body starts hidden.
			doc.BodyStyle.display_none();
			
			string color = MixLogicConfiguration.WizardHeaderBarColor;
			
			// Availability flags written into the init script at the end; each becomes true only
			// when its entry is added.
			bool pu=false, ma=false, op=false,wo=false,vc=false, inv=false;
			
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
			l.Style.fontsize_small();
			
			theDiv1.AddBreak();
			
			Div newDiv = new Div(theDiv1);

			Element theDiv = new Div(newDiv);
			theDiv.Style.float_left();
			theDiv.Style.borderStyle_solid();
			theDiv.Style.borderWidth_thin();
			theDiv.Style.width_len("370px");
			theDiv.Style.height_len("430px");
			theDiv.Style.marginleft_len("10px");
			theDiv.AddBreak();
			
			Element tlbl = new Div(theDiv);
			tlbl.AddInternalText("Report");
			tlbl.Style.backgroundColor_rgb(color);
			tlbl.Style.color_rgb("#ffffff");
			tlbl.attrClass="InfoTitle";
			tlbl.Style.width_len("340px");
			tlbl.Style.marginleft_len("10px");
			tlbl.Style.paddingleft_len("10px");
			tlbl.Style.overflow_hidden();
			tlbl.Style.whitespace_nowrap();
			
			Div repDiv = new Div(theDiv);
            repDiv.Style.float_left();
            repDiv.Style.border_bottom_solid_1px(color);
            repDiv.Style.border_left_solid_1px(color);
            repDiv.Style.border_right_solid_1px(color);
			repDiv.Style.width_len("348px");
			repDiv.Style.height_len("380px");
			repDiv.Style.marginleft_len("10px");
			repDiv.Style.backgroundColor_rgb("#ffffff");
			
			// Paint Usage and Mix Accuracy are added for every account, so pu and ma always end up
			// true.
			Div dvCat1 = this.AddCategory(repDiv,"General");
			Div dvRep1 = this.AddReport(repDiv,"Paint Usage","Report_PaintUsage");
			pu = true;
			Div dvRep2 = this.AddReport(repDiv,"Mix Accuracy","Report_MixAccuracy");
			ma = true;
            // Inventory Overview sits under the General heading, with no heading of its own, and
            // appears only when the account tracks paint item inventory.
            if (_acct.Settings.PaintItemInventory)
            {
                inv = true;
                Div dvRep4 = this.AddReport(repDiv, "Inventory Overview", "Inventory_Overview");
            }
			// All four work-order entries share the single wo flag, which the script receives as
			// $WorkOrderProviderAvailable.
			if (_acct.Settings.WorkOrdersEnabled)
			{
				Div dvCat2 = this.AddCategory(repDiv,"Work Orders");
                Div dvRep4 = this.AddReport(repDiv, "Work Order by Provider", "Report_WorkOrderProvider");
                Div dvRep5 = this.AddReport(repDiv, "Work Order Report", "Report_WorkOrderReport");
                Div dvRep7 = this.AddReport(repDiv, "Painter Report", "Report_PainterReport");				
				Div dvRep6 = this.AddReport(repDiv,"Single Work Order","Report_SingleWorkOrder");
				
				
				
				wo = true;
			}
			// The VOC heading and entry appear only for accounts with VOC tracking enabled.
			if (_acct.Settings.VOCtrackingEnabled)
			{
				Div dvCat3 = this.AddCategory(repDiv,"VOC");
				Div dvRep3 = this.AddReport(repDiv,"VOC Report","Report_VOC");
				
				vc = true;
			}
			
			
			Element theDiv2 = new Div(newDiv);
			theDiv2.Style.float_left();
			theDiv2.Style.borderStyle_solid();
			theDiv2.Style.borderWidth_thin();
			theDiv2.Style.width_len("360px");
			theDiv2.Style.height_len("430px");
			theDiv2.AddBreak();
			
			Element tlbl2 = new Div(theDiv2);
			tlbl2.AddInternalText("Description");
			tlbl2.Style.backgroundColor_rgb(color);
			tlbl2.Style.color_rgb("#ffffff");
			tlbl2.attrClass="InfoTitle";
			tlbl2.Style.width_len("330px");
			tlbl2.Style.marginleft_len("10px");
			tlbl2.Style.paddingleft_len("10px");
			
			theDiv2.AddBreak();
			
			// Starts empty and carries the ReportDescription id; nothing on the server side fills
			// it.
			Element desc = new Div(theDiv2);
			desc.AddInternalText("");
			desc.Style.width_len("330px");
			desc.Style.height_len("250px");
			desc.Style.marginleft_len("10px");
			desc.Style.paddingleft_len("10px");
			desc.Style.paddingtop_len("5px");
			desc.attrID = "ReportDescription";
			
			theDiv2.AddBreak();
		
			theDiv1.AddBreak();			
			theDiv1.AddBreak();			
			
			
			Div rldiv = new Div(outerdiv);
			rldiv.Style.textalign_right();
			rldiv.Style.width_pct(90);
			rldiv.Style.float_right();
			rldiv.Style.marginright_len("25px");
			rldiv.attrID = "RLbtns";

			XHTML.JSControl.ButtonGroup btns = new XHTML.JSControl.ButtonGroup("Action");
			// Text, action and enabled arrays are matched by index: Help and Submit start
			// disabled, Cancel starts enabled.
			btns.SetButtonText(new string[] {"Help","Submit","Cancel"});
			btns.SetButtonAction(new string[] {"RLHelp();","RLSubmit()","RLCancel();"});
			btns.ButtonEnabled = new bool[]{false,false,true};
				
			doc.InitScripts.Add(btns.GetScript(rldiv.ID));

			outerdiv.AddBreak();
			outerdiv.AddBreak();

			Script initScript = new Script(null);
			
			initScript.Append("$REPORTS = new Array();");
			initScript.Append("$ColorSelectedText = '" + "#ffffff" + "';");
			initScript.Append("$ColorSelectedBack = '" + "#0000ff" + "';");
			initScript.Append("$ColorRegularText = '" + "#000000" + "';");
			initScript.Append("$ColorRegularBack = '" + "#ffffff" + "';");
			// bool.ToString gives "True" or "False", so ToLower is needed for JavaScript literals;
			// a true flag becomes $PaintUsageAvailable = true;.
			initScript.Append("$PaintUsageAvailable = " + pu.ToString().ToLower() +";");
			initScript.Append("$MixAccuracyAvailable = " + ma.ToString().ToLower() +";");
			initScript.Append("$InventoryOverviewAvailable = " + inv.ToString().ToLower() +";");
			initScript.Append("$WorkOrderProviderAvailable = " + wo.ToString().ToLower() +";");
			initScript.Append("$VOCReportAvailable = " + vc.ToString().ToLower() +";");			
			// Called last, after every global above has been assigned.
			initScript.Append("IniatePage();");

			doc.InitScripts.Add(initScript);

			return doc;
		}

	}
}

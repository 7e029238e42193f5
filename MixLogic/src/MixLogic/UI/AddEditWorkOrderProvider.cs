/*
 * Builds the add-or-edit dialog page for a work provider. Load picks the mode from the guid in
 * page state, where an empty guid means add, and in edit mode it fetches the provider record.
 * Render then uses that mode to choose the title, prefill the fields and wire the OK button and
 * the Enter key to the client function from ClientScript. That function posts the form to
 * saveworkprovider.cli and closes the dialog. Load must run before Render, since Render reads
 * _isAddMode and, when editing, _wp.
 */
using AppObject;
using System;
using System.Windows;
using System.Linq;
using System.Web;
using System.Web.Caching;
using System.Web.SessionState;


using DocXHTML = XHTML.XHTMLDocument;
using Element = XHTML.Element;
using DateTimePicker = XHTML.JSControl.DatePicker;
using Div = XHTML.Div;
using IDocument = XHTML.IDocument;
using UniversalObject;
using XHTML;

namespace MixLogic.UI
{
    class AddEditWorkOrderProvider : AppObject.AppPage, AppObject.IUIPage
    {

        /// <summary>
        /// Set only by Load; Render branches on it for the title, the end date picker, the button
        /// wiring and the prefilled fields.
        /// </summary>
        protected bool _isAddMode = false;
        /// <summary>
        /// Stays empty in add mode; in edit mode it is embedded in the client script, each time
        /// through JsStringLiteral.
        /// </summary>
        protected string _providerGuid = "";

        /// <summary>
        /// Filled only in edit mode, so only edit-mode branches may read it.
        /// </summary>
        protected caldafen.WorkProvider _wp = null;
      
       protected override void Load()
        {
            // An empty guid selects add mode; any other value is treated as the key of an existing
            // provider.
            _isAddMode = this.State["guid"].Equals("");

            if (!_isAddMode)
            {
                _providerGuid = this.State["guid"];
                IUserData um = ApplicationManagement.ManagerFactory.GetManager();
                // Only the first entry of the returned list is used, so the lookup must return at
                // least one match for this account, or the index throws.
                _wp = um.FillWorkProvider(_providerGuid, this.State.SessionInformation.AccountGUID, "", "", "", "")[0];
            }
            base.Load();
        }

        public IDocument Render()
        {
            DocXHTML doc;

            if (_isAddMode)
            {
                doc = new DocXHTML("Settings > Add Work Provider");
            }
            else
            {
                doc = new DocXHTML("Settings > Edit Work Provider");
            }

           //General Style
            doc.BodyStyle.backgroundColor_rgb(MixLogicConfiguration.BackgroundColor ?? "");
            doc.BodyStyle.fontfamily_Tahoma();
            doc.BodyStyle.fontsize_value("8pt");
            doc.BodyStyle.SetProperty("margin", "0px");
            doc.BodyStyle.textalign_center();
            doc.BodyStyle.verticalalign_middle();

            //Scripts
            doc.AddScriptFromResource("standard.js");
          doc.AddScriptFromResource(MixLogicConfiguration.ConfigJSFile);
           doc.AddScriptFromResource("ModalDialogs.js");

          // Init script: pressing Enter (keyCode 13) anywhere in the document runs the same save
          // function as the OK button, with the same guid argument.
          XHTML.Script script = new XHTML.Script(null);

            script.Append("document.attachEvent('onkeydown',checkDefaultKey);");//call function on entering
            script.Append("function checkDefaultKey(){ var e = event; if(e.keyCode==13) {");
            if (_isAddMode)
            {
                script.Append("OnAddEditWorkProviderDone();}}");
            }
            else
            {
                // The guid is encoded before concatenation so that quotes or backslashes in it
                // cannot end the single-quoted JavaScript string.
                script.Append("OnAddEditWorkProviderDone('" + JsStringLiteral(_providerGuid) + "');}}");
            }
            // Appends the save, cancel and onload functions, which gives checkDefaultKey the
            // function it calls.
            script.Append(ClientScript);

            doc.InitScripts.Add(script);



            string LEFT_INDENT_VALUE = "10px";
            string LEFT_INDENT_VALUE2 = "10px";
            string INPUT_WIDTH = "140px";
            string INPUT_TOP_MARGIN = "5px";
            string MIDDLE_DIV_WIDTH = "90px";
            // Debug switch: any nonzero value draws colored borders round the layout divs; at 0 no
            // borders are drawn.
            int deb = 0;


            Div dvForAllContent = new Div(null);
            dvForAllContent.attrID = "dvForAllContent";
            dvForAllContent.Style.textalign_left();
            dvForAllContent.Style.marginleft_len(LEFT_INDENT_VALUE2);
            dvForAllContent.Style.marginright_len("10px");
            dvForAllContent.Style.margintop_len(LEFT_INDENT_VALUE);
            dvForAllContent.Style.height_len("334px");

            dvForAllContent.Style.border_solid_1px("black");


                        


            doc.AddElement(dvForAllContent);

            //provider
            
            Div dvProvider = new Div(dvForAllContent);
            dvProvider.Style.margintop_len("17px");
            dvProvider.Style.marginleft_len(LEFT_INDENT_VALUE2);
            dvProvider.Style.textalign_left();

            if (deb != 0) { dvProvider.Style.border_solid_1px("green"); }


            new Label(dvProvider, ("Work Provider")).AddBreak();
            TextInput provider = new TextInput(dvProvider, "workProvider");
            provider.Style.width_len(INPUT_WIDTH);
            provider.MaxLength = 50;
            provider.Style.marginleft_len("0px");


            //contact
            Div dvContact = new Div(dvForAllContent);
            dvContact.Style.margintop_len(INPUT_TOP_MARGIN);
            dvContact.Style.marginleft_len(LEFT_INDENT_VALUE2);
            if (deb != 0) { dvContact.Style.border_solid_1px("blue"); }

            // The contact, spacer and phone divs float left in one row, with the 90px empty div as
            // the gap between the two input columns.
            dvContact.Style.float_left();

            
            Div dvContact_ = new Div(dvContact);
            dvContact_.Style.float_left();
            dvContact_.Style.textalign_left();


            new Label(dvContact_, "Contact").AddBreak();
            TextInput contact = new TextInput(dvContact_, "contact");
            contact.Style.width_len(INPUT_WIDTH);
            contact.MaxLength = 50;

            //empty column
            Div dvEmpty = new Div(dvContact);
            dvEmpty.Style.width_len(MIDDLE_DIV_WIDTH);
            dvEmpty.Style.float_left();

            if (deb != 0) { dvEmpty.Style.border_solid_1px("red"); }


            //phone
            Div dvPhone = new Div(dvContact);
            dvPhone.Style.float_left();
            dvPhone.Style.textalign_left();

            new Label(dvPhone, "Phone").AddBreak();
            TextInput phone = new TextInput(dvPhone, "phone");
            phone.Style.width_len(INPUT_WIDTH);
            phone.MaxLength = 50;


            //contract number
            Div dvContractNumber = new Div(dvForAllContent);
            dvContractNumber.Style.marginleft_len(LEFT_INDENT_VALUE2);
            dvContractNumber.Style.margintop_len(INPUT_TOP_MARGIN);
            // clear_left starts the contract number row below the floated contact row instead of
            // beside it.
            dvContractNumber.Style.clear_left();
            dvContractNumber.Style.float_left();
             if (deb != 0) { dvContractNumber.Style.border_solid_1px("yellow"); }

            dvContractNumber.Style.width_len("500px");


            Div dvContractNumber_ = new Div(dvContractNumber);
            dvContractNumber_.Style.float_left();
            dvContractNumber_.Style.textalign_left();

            new Label(dvContractNumber_, "Contract Number").AddBreak();
            TextInput contractNumber = new TextInput(dvContractNumber_, "contractNumber");
            contractNumber.Style.width_len(INPUT_WIDTH);
            contractNumber.MaxLength = 50;

            //empty column
            Div dvEmpty5 = new Div(dvContractNumber);
            dvEmpty5.Style.width_len(MIDDLE_DIV_WIDTH);
            dvEmpty5.Style.float_left();

            if (deb != 0) { dvEmpty5.Style.border_solid_1px("green"); }


            //end date
            Div dvEndDate = new Div(dvContractNumber);
            dvEndDate.Style.float_left();

            if (deb != 0) { dvEndDate.Style.border_bottom_solid_1px("red"); }


            new Label(dvEndDate, "End Date").AddBreak();
            DateTimePicker datePicker;
            if (_isAddMode)
            {
                // New providers start with the session's local current date, and the seventh
                // argument is always true here.
                datePicker = new DateTimePicker(doc, dvEndDate, "endDate", (this.PageState.SessionInformation.GetLocalDateTime), this.PageState.SessionInformation.GetLocalDateTime.Year, this.PageState.SessionInformation.GetLocalDateTime.Year, true, false);
            }
            else
            {
                bool hideCB;
                // hideCB is true when the state carries no end date, which matches the add-mode
                // call.
                if (State["endDate"].Equals(""))
                {
                    hideCB = true;
                }
                else
                {
                    hideCB = false;
                }

                System.DateTime endDt = System.DateTime.Now;
                // If the provider's end date does not parse, the picker falls back to Now.
                if (!System.DateTime.TryParse(_wp.EndDate, out endDt)) endDt = System.DateTime.Now;
                // Unlike the text fields, the date comes from the loaded provider record, not from
                // page state; its year is passed for both year arguments.
                datePicker = new DateTimePicker(doc, dvEndDate, "endDate", (endDt), endDt.Year, endDt.Year, hideCB, false);
            }

            datePicker.LeftPaddingForCalendarDiv = 4;



            //OK/Cancel
            Div dvOkCancel = new Div(null);
            dvOkCancel.Style.textalign_right();
            dvOkCancel.Style.margintop_len("10px");
            dvOkCancel.Style.marginright_len("10px");
            
            if (deb != 0) { dvOkCancel.Style.border_solid_1px("red"); }


            doc.AddElement(dvOkCancel);

            string okCancelWidth = "70px";
            string okCancelHeight = "23px";

            Button ok = new Button(dvOkCancel, "OK");
            ok.Style.width_len(okCancelWidth);
            ok.Style.height_len(okCancelHeight);
            if (_isAddMode)
            {
                ok.evtOnClick = "javascript:OnAddEditWorkProviderDone();";
            }
            else
            {
                ok.evtOnClick = "javascript:OnAddEditWorkProviderDone('" + JsStringLiteral(_providerGuid) + "');";
            }

            Button cancel = new Button(dvOkCancel, "Cancel");
            cancel.Style.width_len(okCancelWidth);
            cancel.Style.height_len(okCancelHeight);
            cancel.Style.paddingleft_len("4px");
            cancel.evtOnClick = "javascript:OnAddEditWorkProviderCancel();";

            // The text fields are filled from page state rather than from _wp; in add mode they
            // stay blank.
            if (!_isAddMode)
            {
                provider.Value = this.State["provider"];
                contact.Value = this.State["contact"];
                phone.Value = this.State["contactPhone"];
                contractNumber.Value = this.State["contractNumber"];
            }

            return doc;
        }

        /// <summary>
        /// Client-side save logic. string.Format fills {0} with the encoded guid and {1} and {2}
        /// with the translated alert texts, and every literal JavaScript brace is doubled so that
        /// Format keeps it.
        /// </summary>
        protected string ClientScript
        {
            get
            {

                string script;

                script = string.Format(@"
function OnAddEditWorkProviderDone()
{{
	var o = new Object();
	o.guid = '{0}';
	o.provider = document.getElementById('workProvider').value.trim();
 o.contact  = document.getElementById('contact').value.trim();
 o.contractNumber = document.getElementById('contractNumber').value.trim();
 o.contactPhone  = document.getElementById('phone').value.trim();
 o.endDate = document.getElementById('endDate.USDate').value.trim();

  if (o.provider.toString().trim() == '')
  {{
    DoStandardAlert('{1}'/*'A work provider name is required.'*/, '{2}' /*'Field Required'*/);
document.getElementById('workProvider').focus();
  return;
  }}
 HTTP.postObjectImmediate('saveworkprovider.cli', o);
	window.external.CloseDialog();
}}

function OnAddEditWorkProviderCancel()
{{
 window.external.CloseDialog();
}}

function OnPageLoad()
{{
 document.getElementById('workProvider').focus();
}}

window.attachEvent('onload', OnPageLoad);

", JsStringLiteral(_providerGuid), (Translation.strx)"A work provider name is required.", (Translation.strx)"Field Required");
                
                // The save function trims every field and, when the provider name is blank, shows
                // an alert, focuses the provider box and stops; otherwise it posts the object and
                // closes the dialog. Its guid comes from {0}, so the argument passed by the button
                // and the Enter handler is not read.
                return script;
            }
        }

        private static string JsStringLiteral(string value)
        {
            return HttpUtility.JavaScriptStringEncode(value ?? "").Replace("\\\"", "\\u0022");
        }
    }
}

/*
 * Builds the dialog for adding or editing a spray booth: inputs for the booth name and permit
 * number, OK/Cancel buttons, and an inline script that validates and saves. When the "action"
 * parameter is "edit", Render looks up booths by the "guid" parameter for the session's account
 * and prefills both inputs from the first match. Otherwise the inputs start empty under the Add
 * title. Saving happens on the client. SaveSprayBooth rejects blank or whitespace-only values,
 * then sends the guid, name and permit number to savespraybooth.cli and evaluates the response as
 * script.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using AppObject;
using XHTML;
using JSControl = XHTML.JSControl;
using GUI = XHTML;
using UniversalObject;
using ao = caldafen;
using cl=ValtaDex.Ajax;
namespace MixLogic.UI
{
    internal class AddEditSprayBooth : AppPage,  IUIPage
    {
        protected override void Load()
        {
            base.Load();
        }

        public GUI.IDocument Render()
        {
            IUserData manager = ApplicationManagement.ManagerFactory.GetManager();

            string title = "Settings > Add Spray Booth";
            string SprayBooth = "";
            string PermitNumber = "";

            if (base["action"] == "edit")
            {
                title = "Settings > Edit Spray Booth";

                // If the lookup returns no rows, both inputs stay empty while the title still
                // reads Edit. When several rows come back, only sb[0] is used.
                ao.SprayBoothList sb = manager.FillSprayBooths(PageState.SessionInformation.AccountGUID, base["guid"],"","");
                if (sb.Count > 0)
                {
                    SprayBooth = sb[0].Name;
                    PermitNumber = sb[0].PermitNumber;
                }
            }

            XHTMLDocument doc = new XHTMLDocument(title);
            doc.AddInternalStyle("label {line-height: 16px;}");
            InitSettingsDocument.Init(doc);

            Div pnl_addsprayboothcontainer = new Div(null);
            doc.AddElement(pnl_addsprayboothcontainer);
            pnl_addsprayboothcontainer.AddBreak();

            pnl_addsprayboothcontainer.Style.paddingright_len("10px");
            pnl_addsprayboothcontainer.Style.paddingleft_len("10px");
            pnl_addsprayboothcontainer.Style.paddingtop_len("10px");

            Element innerfieldset = new Div(pnl_addsprayboothcontainer);
            innerfieldset.Style.height_len("310px");
            innerfieldset.Style.paddingleft_len("10px");
            innerfieldset.Style.paddingtop_len("10px");
            innerfieldset.Style.border_solid_1px("black");

            Label lblSprayBooth = new Label(innerfieldset, "Spray Booth");
            lblSprayBooth.Style.marginleft_len("4px");
            innerfieldset.AddBreak();

            TextInput txtSprayBooth = new TextInput(innerfieldset, "Booth");
            txtSprayBooth.Style.width_len("190px");
            txtSprayBooth.Style.marginleft_len("4px");

            // The attrIDs "Booth" and "PermitNumber" are the names the inline script uses directly
            // (Booth.value, PermitNumber.focus()), since the browser exposes elements by id.
            // Renaming an id without also changing the script breaks validation and saving.
            txtSprayBooth.attrID = "Booth";
            txtSprayBooth.Value = SprayBooth;
            innerfieldset.AddBreak();
            innerfieldset.AddBreak();
            Label lblPermitNumber = new Label(innerfieldset, "Permit Number");
            lblPermitNumber.Style.marginleft_len("4px");
            innerfieldset.AddBreak();
            TextInput txtPermitNumber = new TextInput(innerfieldset, "PermitNumber");
            txtPermitNumber.Style.width_len("190px");
            txtPermitNumber.Style.marginleft_len("4px");

            txtPermitNumber.attrID = "PermitNumber";
            txtPermitNumber.Value = PermitNumber;


            Div pnl_btnbadge = new Div(pnl_addsprayboothcontainer);
            pnl_btnbadge.Style.textalign_right();
            pnl_btnbadge.attrID = "ActionButtons";

            // Button order matters. Index 0 is OK, which runs SaveSprayBooth, and index 1 is
            // Cancel, which runs CloseDialog. AcceptButtonIndex and CancelButtonIndex point at
            // those positions.
            JSControl.ButtonGroup buttons = new JSControl.ButtonGroup("Action");
            buttons.SetButtonText("OK", "Cancel");
            buttons.SetButtonAction("SaveSprayBooth();", "CloseDialog();");

            buttons.AcceptButtonIndex = 0;
            buttons.CancelButtonIndex = 1;

            doc.InitScripts.Add(buttons.GetScript(pnl_btnbadge.ID));

            pnl_addsprayboothcontainer.AddBreak();

            pnl_addsprayboothcontainer.AddBreak();


            Script innerscript = new Script(null);

            // The script is built with string.Format, so every literal JavaScript brace is doubled
            // as {{ }}. Only {0} to {2} are placeholders, filled with the translated messages, and
            // {1} serves as the title of both alerts. The guid is JavaScript-string-encoded on the
            // server; the typed values are encodeURIComponent-ed on the client, so a name "A&B" is
            // sent as name=A%26B.
            innerscript.Append(string.Format(@"
window.attachEvent('onload', function () {{
Booth.focus();
}});

function SaveSprayBooth()
{{
  if (Booth.value.trim() == '')
  {{
    DoStandardAlert('{0}'/*The spray booth field cannot be blank.*/, '{1}' /*Field cannot be blank*/);
    Booth.focus();
    return;
  }}

  if (PermitNumber.value.trim() == '')
  {{
    DoStandardAlert('{2}'/*The permit number field cannot be blank.*/, '{1}'/*Field cannot be blank*/);
    PermitNumber.focus();
    return;
  }}

  eval(HTTP.getImmediate('savespraybooth.cli?guid=" + HttpUtility.JavaScriptStringEncode(base["guid"]) + @"&name=' + encodeURIComponent(Booth.value) + '&permitnumber=' + encodeURIComponent(PermitNumber.value)));
  
}}"

, (Translation.strx)"The spray booth field cannot be blank.", (Translation.strx)"Field cannot be blank", (Translation.strx)"The permit number field cannot be blank."));
            doc.InitScripts.Add(innerscript);

            return doc;
        }


    }
}

/*
 * Builds the dialog for adding or editing a vendor. It has inputs for name, address, city, state,
 * postal code, phone and contact inside a bordered box, plus Ok/Cancel buttons. When "action" is
 * "edit", Render loads the first vendor matching the "guid" parameter for the session's account
 * and prefills the inputs from it. Otherwise every input starts empty under the Add Vendor title.
 * The Ok button calls SaveVendor() and Cancel calls CloseDialog(). The only server value passed to
 * client script is the guid parameter, emitted as $SessionGUID.
 */
using System;
using System.Web;

using AppObject;
using XHTML;
using JSControl = XHTML.JSControl;
using GUI = XHTML;
using UniversalObject;
using ao = caldafen;
namespace MixLogic.UI
{
    internal class AddEditVendor : AppPage, IUIPage
    {
        #region IUIPage Members

        protected override void Load()
        {
            base.Load();
        }

        public GUI.IDocument Render()
        {
            IUserData manager = ApplicationManagement.ManagerFactory.GetManager();

            string title = "Add Vendor";
            string VendorName = "";
            string Address = "";
            string City = "";
            string State = "";
            string PostalCode = "";
            string Phone = "";
            string Contact = "";
            bool IsDefault = false;

       

            if (base["action"] == "edit")
            {
                title = "Edit Vendor";

                // If the lookup returns no rows, every input stays empty while the title reads
                // Edit Vendor. When several rows come back, only vendorlist[0] is used.
                ao.VendorList vendorlist = manager.FillVendors(PageState.SessionInformation.AccountGUID, base["guid"],"");
                if (vendorlist.Count > 0)
                {
                    VendorName = vendorlist[0].VendorName;
                    Address = vendorlist[0].Address;
                    City = vendorlist[0].City;
                    State = vendorlist[0].State;
                    PostalCode = vendorlist[0].PostalCode;
                    Phone = vendorlist[0].Phone;
                    Contact = vendorlist[0].Contact;
                    IsDefault = vendorlist[0].IsDefault;
                }
            }


             XHTMLDocument doc = new XHTMLDocument(title);
            doc.AddInternalStyle("label {line-height: 16px;}");
            InitSettingsDocument.Init(doc);

            doc.AddScriptFromResource("ModalDialogs.js");
            doc.AddScriptFromResource("AddEditVendor.js");

            Div pnl_addvendorcontainer = new Div(null);
            doc.AddElement(pnl_addvendorcontainer);
            pnl_addvendorcontainer.AddBreak();

            pnl_addvendorcontainer.Style.paddingright_len("10px");
            pnl_addvendorcontainer.Style.paddingleft_len("10px");
            pnl_addvendorcontainer.Style.paddingtop_len("10px");

            Element innerfieldset = new Div(pnl_addvendorcontainer);
            innerfieldset.Style.height_len("310px");
            innerfieldset.Style.paddingleft_len("10px");
            innerfieldset.Style.paddingtop_len("10px");
            innerfieldset.Style.border_solid_1px("black");      
  
            
            Label lblvendorname = new Label(innerfieldset, "Vendor name");
            lblvendorname.Style.marginleft_len("4px");
            innerfieldset.AddBreak();
              
            TextInput txtvendorname = new TextInput(innerfieldset, "VendorName");
            txtvendorname.Style.width_len("500px");
            txtvendorname.Style.marginleft_len("4px");
            // The browser limits the vendor name to 25 typed characters. None of the other inputs
            // sets a MaxLength.
            txtvendorname.MaxLength = 25;
            txtvendorname.attrID = "VendorName";
            txtvendorname.Value = VendorName;
            innerfieldset.AddBreak();
           
            innerfieldset.AddBreak();
            Label lblCaliperThreshold = new Label(innerfieldset, "Address");
            lblCaliperThreshold.Style.marginleft_len("4px");
            innerfieldset.AddBreak();
            // The txtCaliperThreshold input carries the Address value, using the name and id
            // "Address".
            TextInput txtCaliperThreshold = new TextInput(innerfieldset, "Address");
            txtCaliperThreshold.Style.width_len("500px");
            txtCaliperThreshold.Style.marginleft_len("4px");
            
            txtCaliperThreshold.attrID = "Address";
            txtCaliperThreshold.Value = Address;
            innerfieldset.AddBreak();


            innerfieldset.AddBreak();
            Label lblhexcolorpercentagethreshold = new Label(innerfieldset, "City");
            lblhexcolorpercentagethreshold.Style.marginleft_len("4px");
            innerfieldset.AddBreak();
            // The txthexcolorpercentagethreshold input carries the City value, using the name and
            // id "City".
            TextInput txthexcolorpercentagethreshold = new TextInput(innerfieldset, "City");
            txthexcolorpercentagethreshold.Style.width_len("500px");
            txthexcolorpercentagethreshold.Style.marginleft_len("4px");
            
            txthexcolorpercentagethreshold.attrID = "City";
            txthexcolorpercentagethreshold.Value = City;
            innerfieldset.AddBreak();
            innerfieldset.AddBreak();


            // State and postal code sit side by side inside a left-floated wrapper. Their widths
            // add up to 500px (4px margin + 230px state + 36px spacer + 230px postal code),
            // matching the 500px full-row inputs above.
            Div cleardiv = new Div(innerfieldset);
            cleardiv.Style.float_left();

            Div statediv = new Div(cleardiv);
            statediv.Style.float_left();
            statediv.Style.textalign_left();
            Label lblState = new Label(statediv, "State / Province");
            lblState.Style.marginleft_len("4px");
            lblState.AddBreak();
            TextInput txtState = new TextInput(statediv, "state");

            txtState.attrID = "state";
            txtState.Style.marginleft_len("4px");
            txtState.Style.width_len("230px");
            txtState.Value = State;
            Div buffer1 = new Div(cleardiv);
            buffer1.Style.width_len("36px");
            buffer1.Style.float_left();

            Div postalcodediv = new Div(cleardiv);
            postalcodediv.Style.float_left();
            postalcodediv.Style.textalign_left();
            new Label(postalcodediv, "Postal code").AddBreak();
            TextInput txtpostalcode = new TextInput(postalcodediv, "postalcode");
            
            txtpostalcode.attrID = "postalcode";
            txtpostalcode.Style.width_len("230px");
            txtpostalcode.Value = PostalCode;

            // The two AddBreakClearBoth calls end the floats, so the phone/contact row starts
            // below the state row instead of beside it.
            innerfieldset.AddBreakClearBoth();
            innerfieldset.AddBreakClearBoth();

            // Phone and contact repeat the same float layout: 4px margin + 230px + 36px spacer +
            // 230px.
            Div phcontdiv = new Div(innerfieldset);
            phcontdiv.Style.float_left();
            Div phonediv = new Div(phcontdiv);
            phonediv.Style.float_left();
            phonediv.Style.textalign_left();
            Label lblLateness = new Label(phonediv, "Phone");
            lblLateness.Style.marginleft_len("4px");
            lblLateness.AddBreak();
            TextInput txtphone = new TextInput(phonediv, "phone");
            
            txtphone.attrID = "phone";
            txtphone.Style.marginleft_len("4px");
            txtphone.Style.width_len("230px");
            txtphone.Value = Phone;

            Div buffer2 = new Div(phcontdiv);
            buffer2.Style.width_len("36px");
            buffer2.Style.float_left();


            Div contactdiv = new Div(phcontdiv);
            contactdiv.Style.float_left();
            contactdiv.Style.textalign_left();
            new Label(contactdiv, "Contact").AddBreak();
            TextInput txtcontact = new TextInput(contactdiv, "contact");
            
            txtcontact.attrID = "contact";
            txtcontact.Style.width_len("230px");
            txtcontact.Value = Contact;

            innerfieldset.AddBreak();
            innerfieldset.AddBreak();

            Div pnl_btnbadge = new Div(pnl_addvendorcontainer);
            pnl_btnbadge.Style.textalign_right();
            pnl_btnbadge.attrID = "ActionButtons";
            JSControl.ButtonGroup buttons = new JSControl.ButtonGroup("Action");
            buttons.SetButtonText("Ok", "Cancel");
            buttons.SetButtonAction("SaveVendor();", "CloseDialog();");

            doc.InitScripts.Add(buttons.GetScript(pnl_btnbadge.ID));


            
            
            pnl_addvendorcontainer.AddBreak();
           
            pnl_addvendorcontainer.AddBreak();

            Script innerscript = new Script(null);
            // $SessionGUID holds the page's "guid" parameter. JavaScriptStringEncode keeps quotes
            // and backslashes in it from ending the single-quoted literal.
            innerscript.Append("var $SessionGUID = '" + HttpUtility.JavaScriptStringEncode(base["guid"]) + "';");
            doc.InitScripts.Add(innerscript);

            return doc;
        }

        #endregion

    }
}

/*
 * Builds a small dialog for changing an item's open quantity, entered as a percentage. It shows a
 * description line, an input of up to three characters prefilled with the current value, a " %"
 * label, and OK/Cancel buttons. The ld_* properties read request values through the base page
 * indexer. Render writes the item number, current value, brand, product category and product line
 * into an inline script as global string variables. OK calls SelectOnHandQty() and Cancel calls
 * CloseDialog().
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using UniversalObject;


using ValtaDex;
using MixLogic.App;
using AppObject;

using XHTML;
using GUI = XHTML;
namespace MixLogic.UI
{
    internal class AdjustOpenQuantity : AppPage, IUIPage
    {
        /// <summary>
        /// Each ld_* property returns base[key] on every access, with no caching or default value.
        /// </summary>
        protected string ld_brandname
        {
            get
            {
                
                    return base["brandname"];
                
            }
        }

        protected string ld_productcategory
        {
            get
            {
                return base["productcategory"];
            }
        }

        protected string ld_productline
        {
            get
            {
                return base["productline"];
            }
        }

        protected string ld_mitemnumber
        {
            get
            {
                return base["mitemnumber"];
            }
        }

        protected string ld_description
        {
            get
            {
                return base["description"];
            }
        }

        protected string ld_currentoq
        {
            get
            {
                return base["currentoq"];
            }
        }

        protected  object ld_family 
        {
            get 
            {
                return base["family"];
            }
        }

        protected string ld_sessionid
        {
            get
            {
                return base["sessionid"];

            }
        }

        protected string ld_workstationid
        {
            get
            {
                return base["workstationid"];
            }
        }

        protected override void Load()
        {
            base.Load();
        }

        public GUI.IDocument Render()
        {
            XHTMLDocument doc = new XHTMLDocument("Adjust Open Quantity");

            doc.BodyStyle.backgroundColor_rgb(MixLogicConfiguration.BackgroundColor ?? "");
            doc.BodyStyle.fontfamily_Tahoma();
            doc.BodyStyle.fontsize_value("8pt");
            doc.BodyStyle.textalign_center();
            doc.BodyStyle.SetProperty("margin", "0px");

            doc.AddScriptFromResource("standard.js");
            doc.AddScriptFromResource(MixLogicConfiguration.ConfigJSFile);
            doc.AddScriptFromResource("ModalDialogs.js");
            doc.AddScriptFromResource("smAdjustOpenQuantity.js");



            Script innerscript = new Script(null);
            // Each value is JavaScript-string-encoded and wrapped in single quotes, so all five
            // globals are strings. For example, $CurrentOQ is '50', not 50, and script that needs
            // a number must convert it.
            innerscript.Append("var $MarketingItemNumber = '" + HttpUtility.JavaScriptStringEncode(ld_mitemnumber) + "';");
            innerscript.Append("var $CurrentOQ = '" + HttpUtility.JavaScriptStringEncode(ld_currentoq) + "';");
            innerscript.Append("var $Brand = '" + HttpUtility.JavaScriptStringEncode(ld_brandname) + "';");
            innerscript.Append("var $ProductCategory = '" + HttpUtility.JavaScriptStringEncode(ld_productcategory) + "';");
            innerscript.Append("var $ProductLine = '" + HttpUtility.JavaScriptStringEncode(ld_productline) + "';");

            doc.AddElement(innerscript);

            Div pnl_adjustopenqtytainer = new Div(null);
            pnl_adjustopenqtytainer.attrID = "container";
            pnl_adjustopenqtytainer.Style.width_len("230px");
            pnl_adjustopenqtytainer.Style.paddingtop_len("8px");

            doc.AddElement(pnl_adjustopenqtytainer);

            Div pnldesc = new Div(pnl_adjustopenqtytainer);
            pnldesc.attrID = "dvForFirstRow";
            pnldesc.Style.float_left();
            pnldesc.Style.textalign_left();

            Label lbldesc = new Label(pnldesc, ld_description,false);
          
            // The two AddBreakClearBoth calls end the floated description row, so the input row is
            // placed beneath it.
            pnl_adjustopenqtytainer.AddBreakClearBoth();

	        pnl_adjustopenqtytainer.AddBreakClearBoth();

            Div innerpnl_singleoq = new Div(pnl_adjustopenqtytainer);
            innerpnl_singleoq.attrID = "dvForSecondRow";
            innerpnl_singleoq.Style.textalign_center();
            TextInput txtsingleoq = new TextInput(innerpnl_singleoq, "openQty");
            txtsingleoq.Value = ld_currentoq;
            // MaxLength 3 lets the user type at most three characters. "100" fits but "1000"
            // cannot be entered. The " %" label added after the input marks the value as a
            // percentage.
            txtsingleoq.MaxLength = 3;
            txtsingleoq.Style.textalign_right();
            txtsingleoq.attrID = "openQty";
            txtsingleoq.Style.width_len("50px");

            new Label(innerpnl_singleoq, " %",false);
            pnl_adjustopenqtytainer.AddBreakClearBoth();
            Div pnl_buttonbadge = new Div(pnl_adjustopenqtytainer);
            pnl_buttonbadge.Style.width_len("230px");
            pnl_buttonbadge.Style.textalign_center();

            Button btnok = new Button(pnl_buttonbadge, "OK");
            // The OK and Cancel buttons are each 50px wide, centered in a 230px strip that matches
            // the container width.
            btnok.evtOnClick = "SelectOnHandQty();";
            btnok.Style.width_len("50px");
            Button btncancel = new Button(pnl_buttonbadge, "Cancel");
            btncancel.Style.paddingleft_len("4px");
            btncancel.Style.width_len("50px");
            btncancel.evtOnClick = "CloseDialog();";

            return doc;
        }



    }
}

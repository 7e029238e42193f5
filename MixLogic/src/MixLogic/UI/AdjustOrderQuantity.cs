/*
 * Builds the dialog for changing an item's order quantity. It shows the item description, an input
 * prefilled with the current quantity, and OK/Cancel buttons. The ld_* properties read request
 * values through the base page indexer. Render writes the item number, current quantity and brand
 * into an inline script as quoted global strings. OK calls SelectOnOrderQty() and Cancel calls
 * CloseDialog(). Unlike the open-quantity dialog, the input has no length limit or percent label,
 * and only three values are exported to script.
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
    internal class AdjustOrderQuantity : AppPage, IUIPage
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

        protected object ld_family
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

        #region IUIPage Members

        protected override void Load()
        {
            base.Load();
        }

        public GUI.IDocument Render()
        {
            XHTMLDocument doc = new XHTMLDocument("Adjust Order Quantity");

            doc.BodyStyle.backgroundColor_rgb(MixLogicConfiguration.BackgroundColor ?? "");
            doc.BodyStyle.fontfamily_Tahoma();
            doc.BodyStyle.fontsize_value("8pt");
            doc.BodyStyle.textalign_center();
            doc.BodyStyle.SetProperty("margin", "0px");

            doc.AddScriptFromResource("standard.js");
            doc.AddScriptFromResource(MixLogicConfiguration.ConfigJSFile);
            doc.AddScriptFromResource("ModalDialogs.js");
            doc.AddScriptFromResource("smAdjustOrderQuantity.js");

            Script innerscript = new Script(null);
            // JavaScriptStringEncode escapes quotes and backslashes, so a brand containing an
            // apostrophe cannot end the single-quoted literal. Every exported value is therefore a
            // string.
            innerscript.Append("var $MarketingItemNumber = '" + HttpUtility.JavaScriptStringEncode(ld_mitemnumber) + "';");
            innerscript.Append("var $CurrentOQ = '" + HttpUtility.JavaScriptStringEncode(ld_currentoq) + "';");
            innerscript.Append("var $Brand = '" + HttpUtility.JavaScriptStringEncode(ld_brandname) + "';");
            
            doc.AddElement(innerscript);

            Div pnl_adjustorderqtytainer = new Div(null);
            pnl_adjustorderqtytainer.attrID = "container";
            pnl_adjustorderqtytainer.Style.width_len("230px");
            pnl_adjustorderqtytainer.Style.paddingtop_len("8px");

            doc.AddElement(pnl_adjustorderqtytainer);

            Div pnldesc = new Div(pnl_adjustorderqtytainer);
            pnldesc.attrID = "dvForFirstRow";
            pnldesc.Style.float_left();
            pnldesc.Style.textalign_left();

            Label lbldesc = new Label(pnldesc, ld_description, false);

            // The two AddBreakClearBoth calls end the floated description row, so the quantity
            // input appears beneath it.
            pnl_adjustorderqtytainer.AddBreakClearBoth();

            pnl_adjustorderqtytainer.AddBreakClearBoth();

            Div innerpnl_singleoq = new Div(pnl_adjustorderqtytainer);
            innerpnl_singleoq.attrID = "dvForSecondRow";
            innerpnl_singleoq.Style.textalign_center();
            // The input uses "orderQty" as both its name and its id. No MaxLength is set, so the
            // length of the typed value is unrestricted.
            TextInput txtsingleoq = new TextInput(innerpnl_singleoq, "orderQty");
            txtsingleoq.Value = ld_currentoq;
            txtsingleoq.Style.textalign_right();
            txtsingleoq.attrID = "orderQty";
            txtsingleoq.Style.width_len("50px");

            pnl_adjustorderqtytainer.AddBreakClearBoth();
            Div pnl_buttonbadge = new Div(pnl_adjustorderqtytainer);
            pnl_buttonbadge.Style.width_len("230px");
            pnl_buttonbadge.Style.textalign_center();

            Button btnok = new Button(pnl_buttonbadge, "OK");
            btnok.evtOnClick = "SelectOnOrderQty();";
            btnok.Style.width_len("50px");
            Button btncancel = new Button(pnl_buttonbadge, "Cancel");
            btncancel.Style.paddingleft_len("4px");
            btncancel.Style.width_len("50px");
            btncancel.evtOnClick = "CloseDialog();";

            return doc;
        }

        #endregion
    }
}

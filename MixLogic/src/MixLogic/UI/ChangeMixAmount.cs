/*
 * Builds the Change Mix Amount dialog: an amount box, a units list made from the volume measures
 * loaded in Load, and Select and Cancel buttons. Select hands the id of the amount box to
 * ChangeMixAmountOnSelectMixAmount, which the loaded scripts must supply, and Cancel closes the
 * window.
 */
using System.Text;
using System.Windows;
using System.Web;
using System.Web.Caching;
using System.Web.SessionState;


using DocXHTML = XHTML.XHTMLDocument;
using Element = XHTML.Element;
using IDocument = XHTML.IDocument;
using UniversalObject;
using XHTML;

namespace MixLogic.UI
{
    class ChangeMixAmount : AppObject.AppPage, AppObject.IUIPage
    {
        protected StringBuilder _script = new StringBuilder();
        /// <summary>
        /// Filled by Load, which must run before Render iterates it.
        /// </summary>
        private MeasureList _arUnits;

        protected override void Load()
        {
            _arUnits = ApplicationManagement.ManagerFactory.GetManager().FillMeasures();
            base.Load();
        }
        public IDocument Render()
        {
            DocXHTML doc = new DocXHTML("Change Mix Amount");

            //General Style
            doc.BodyStyle.backgroundColor_rgb(MixLogicConfiguration.BackgroundColor ?? "");
            doc.BodyStyle.fontfamily_Tahoma();
            doc.BodyStyle.fontsize_value("8pt");
            doc.BodyStyle.SetProperty("margin", "0px");
            doc.BodyStyle.textalign_center();
            doc.AddScriptFromResource("standard.js");
            doc.AddScriptFromResource("ModalDialogs.js");

            // Scripts
            doc.AddScriptFromResource("ChangeMixAmount.js");
            doc.AddScriptFromResource("ObjectExt.js");

            //All content
            Div content = new Div(null);
            content.attrID = "container";
            content.Style.textalign_center();
            content.Style.width_len("229px");
            content.Style.paddingtop_len("8px");
            doc.AddElement(content);

            Div leftDiv = new Div(content);
            leftDiv.attrID = "dvForLeftColumn";
            leftDiv.Style.float_left();
            leftDiv.Style.textalign_left();
            new Label(leftDiv, "Amount").AddBreak();
            TextInput amount = new TextInput(leftDiv, "amount");
            amount.Style.textalign_right();
            amount.attrID = "amount";
            amount.Style.width_len("100px");

            Element blank = new Div(content);
            blank.Style.float_left();
            blank.Style.width_len("10px");
            
            Div secondDiv = new Div(content);
            secondDiv.Style.float_left();
            secondDiv.Style.textalign_left();
            secondDiv.Style.paddingtop_len("1px");
            new Label(secondDiv, "Units").AddBreak();
            Select units = new Select(secondDiv, "mxUnits");
            // Only measures whose type is exactly "Volume" become options; each option uses the
            // measure name as both text and value.
            foreach (UniversalObject.Measure m in _arUnits)
            {
                if (m.TypeOfMeasure == "Volume")
                {
                    Option opt = new Option(units, "mxUnits", m.Name, m.Name);
                    // The gallonamount attribute exposes the measure's ConversionToBase to client
                    // script on each option.
                    opt.SetAttribute("gallonamount", m.ConversionToBase.ToString());
                }
            }

            Div thirdDiv = new Div(content);
            thirdDiv.Style.float_left();
            // At 222px the button row fits inside the 229px container width.
            thirdDiv.Style.width_len("222px");
            thirdDiv.Style.paddingtop_len("10px");
            thirdDiv.Style.textalign_center();
            Button select = new Button(thirdDiv, "Select");
            // Passes the id of the amount input, not its value.
            select.evtOnClick = "ChangeMixAmountOnSelectMixAmount('amount')";
            select.Style.width_len("50px");

            Button cancel = new Button(thirdDiv, "Cancel");
            cancel.Style.paddingleft_len("4px");
            cancel.Style.width_len("50px");
            // Closes the window directly, without running any script from the page's own files.
            cancel.evtOnClick = "self.close();";

            return doc;
        }
    }
}

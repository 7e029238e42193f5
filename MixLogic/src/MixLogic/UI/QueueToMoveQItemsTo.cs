/*
 * Builds a dialog shown while a queue is being deleted, letting the user pick another queue to
 * receive its mixes. Load reads a semicolon-separated queue list and a title from request state.
 * Render turns each list entry into a dropdown option. It also writes inline script that reports
 * the choice back through the dialog's returnValue.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Web;

using AppObject;
using XHTML;

#pragma warning disable 1591

namespace MixLogic.UI
{
	internal class QueueToMoveQItemsTo : AppPage, IUIPage
	{        
        protected string[]  _arMixQueues;        
		protected string	_title;
        protected StringBuilder _script = new StringBuilder();
		
        public QueueToMoveQItemsTo() : base () { }

		protected override void Load()
		{
            // The list is URL-decoded before it is split, so "A;B;C" gives three options: A, B and
            // C. An empty value gives one empty entry and so one blank option, and duplicate names
            // are kept as separate options.
            _arMixQueues= URL.DeCode(State["mixQueues"]).Split( ";".ToCharArray());
            _title = "Deleting Queue - " +  State["title"];
			base.Load();			
		}

        public IDocument Render()
        {
            XHTMLDocument d = new XHTMLDocument(_title);
            d.BodyStyle.backgroundColor_rgb(MixLogicConfiguration.BackgroundColor ?? "");
            d.BodyStyle.fontfamily_Tahoma();
            d.BodyStyle.fontsize_value("8pt");
            d.BodyStyle.SetProperty("margin","0px");
            d.BodyStyle.textalign_center();
            
            //OnbodyLoad script
            Script s = new Script(null);
            StringBuilder str = new StringBuilder("function OnBodyLoad()");
            str.Append("{");
            // This is set on load, so closing the window any way other than OK, such as Cancel or
            // the window's close box, leaves returnValue as "close".
            str.Append(" returnValue=\"close\";");
            str.Append("}");
            str.Append("function OnOKQueueToMoveQItemsTo()");
            str.Append("{");
            str.Append(" var o = document.getElementById(\"selMixQueue\");");
            // OK overwrites returnValue with the selected option's value, which is the queue name
            // itself.
            str.Append(" returnValue= o.options[o.selectedIndex].value;");
            str.Append(" self.close();");
            str.Append("}");
            str.Append("window.attachEvent(\"onload\",OnBodyLoad);");
            s.Append(str.ToString());
            d.AddElement(s);
            
            Div dvForAll = new Div(null);
            dvForAll.attrID = "dvForBody";
            dvForAll.Style.textalign_center();
            dvForAll.Style.width_len("250px");
            dvForAll.Style.paddingtop_len("8px");
            d.AddElement(dvForAll);
            
            
            Div dv1 = new Div(dvForAll);
            dv1.Style.width_len("200px");
            dv1.Style.textalign_left();
            Span sp = new Span(dv1,"Move Mixes to Selected Queue:");
            sp.AddBreak();
            Select sel = new Select(dv1, "selMixQueue");
            sel.Style.width_len("100px");

            foreach (string mixQueue in _arMixQueues)
            {
                // Text and value are both the queue name and no option is preselected, so the
                // browser shows the first entry as the selection.
                new Option(sel, "mixQueueName", mixQueue, mixQueue, false);
            }
            
            Div dv2 = new Div(dvForAll);
            dv2.Style.width_len("250px");
            dv2.Style.paddingtop_len("10px");
            dv2.Style.textalign_center();
            dv2.Style.paddingleft_len("0px");
            dv2.Style.marginleft_len("0px");
            Button ok = new Button(dv2, "OK");
            ok.evtOnClick = "OnOKQueueToMoveQItemsTo()";
            ok.Style.width_len("50px");
            
            Button cancel = new Button(dv2, "Cancel");
            cancel.Style.paddingleft_len("4px");
            cancel.Style.width_len("50px");
            cancel.evtOnClick = "self.close()";

            return d;
        }        
    }
}

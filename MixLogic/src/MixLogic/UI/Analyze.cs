/*
 * Serves a page titled Analyze built from the HTML file /XHTML/HTML/Analyze.htm, with
 * RequiresLogin reporting false.
 */
using System.Web;
using System.Net.Mail;
using XHTML;
using AppObject;

namespace MixLogic.UI
{
	internal class Analyze : AppPage, IUIPage
	{
        #region IUIPage Members

		public IDocument Render()
		{
			return new XHTMLDocument("Analyze","/XHTML/HTML/Analyze.htm");
		}
		
		public override bool RequiresLogin 
		{ 
			get { return false; }
		}
		
		#endregion
	}
}

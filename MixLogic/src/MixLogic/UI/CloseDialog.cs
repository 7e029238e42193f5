/*
 * Returns a page titled Closing that loads the standard, configuration and ModalDialogs scripts
 * and registers CloseDialog() as an init script.
 */
namespace MixLogic.UI 
{
    using XHTML;
    using AppObject;
 
	internal class CloseDialog: CacheAppPage, IUIPage
	{

        #region IUIPage Members

		public IDocument Render()
		{
			XHTMLDocument d = new XHTMLDocument("Closing");
			d.AddScriptFromResource("standard.js");
			d.AddScriptFromResource(MixLogicConfiguration.ConfigJSFile);
			d.AddScriptFromResource("ModalDialogs.js");
			
			Script js = new Script(null);
			d.InitScripts.Add(js);
			js.Append("CloseDialog();");
						
			return d;
		}
		#endregion
	}
}

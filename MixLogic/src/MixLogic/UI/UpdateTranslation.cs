/*
 * Takes a screen name and tab-separated text from the request, appends each line's first two
 * fields to a text file with the screen name in front, and answers "ok".
 */
using System;
using System.IO;
using System.Web;
using System.Web.UI;
using System.Drawing.Imaging;
using XHTML;
using AppObject;
using PaintObject;

namespace MixLogic.UI
{
	internal class UpdateTranslation : AppPage, IUIPage
	{

		protected override void Load()
		{
			string screenname = this["screenname"];
			string text = this["text"];
			using (StreamWriter sw = new StreamWriter(@"C:\out.txt", true))
			{
				// Empty lines and lines with fewer than two tab-separated fields are skipped; any
				// fields past the second are dropped.
				foreach(string s in text.Split('\n'))
				{
					if (s != "")
					{
						string[] stmp = s.Split('\t');
						if (stmp.Length < 2)
							continue;
						sw.WriteLine(screenname + "\t" + stmp[0] + "\t" + stmp[1]);
					}
				}
			}
			base.Load();
		}

		public IDocument Render()
		{
			return new XHTML.TextDocument
				{
					Text = "ok"
				};
		}
	}
}

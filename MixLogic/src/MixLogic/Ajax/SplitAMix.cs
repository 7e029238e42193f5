/*
 * Runs the MixMore page under the "SplitAMix" flow name and appends one script line that records
 * the posted guid as window.MIXLOGIC.SplitFrom.
 */
using System.Windows.Forms;
using System.IO.Compression;

using ao = PaintObject;
using PaintObject;
using MixLogic.App;
using AppObject;
using UniversalObject;

namespace MixLogic.Ajax
{
    class SplitAMix : MixMore
    {
        override protected string FlowName
        {
            get { return "SplitAMix"; }
        }
        override public XHTML.IDocument Render()
        {
            XHTML.TextDocument td = base.Render() as XHTML.TextDocument;
            td.Text += "window.MIXLOGIC.SplitFrom = '" + (js.JString)this["guid"] + "';\r\n";
            return td;
        }
    }
}

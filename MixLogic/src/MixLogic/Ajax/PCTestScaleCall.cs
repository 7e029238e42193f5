/*
 * Scans the workstation's mixing scales for PC-type scales whose port is not unconnected. It
 * answers with that scale's location, a form-feed separator and a TestScale call that carries the
 * port, brand and model, each JavaScript-string encoded.
 */
using System;

using XHTML;
using obj = caldafen;
using AppObject;
using UniversalObject;
using ApplicationManagement;

namespace MixLogic.Ajax
{
    class PCTestScaleCall : App.StandardPage, IUIPage
    {
        private string _functionCall = string.Empty;

        protected override void Load()
        {
            base.Load();
 
			// Each match overwrites _functionCall, so with two connected PC scales only the later
			// one in the list is returned; with none, the reply is empty.
			foreach (obj.MixingScale ms in this.WorkStation.MixingScales)
			{
                // The scale type must equal PC exactly, while the port comparison ignores letter
                // case.
                if ((ms.ScaleType.TypeOfScale == "PC") && (!(String.Compare(ms.CommunicationsPort, "unconnected", true) == 0)))
                {
                    _functionCall = string.Format("{0}\u000cTestScale('{1}','{2}','{3}');", ms.Location,
                        System.Web.HttpUtility.JavaScriptStringEncode(ms.CommunicationsPort),
                        System.Web.HttpUtility.JavaScriptStringEncode(ms.ScaleType.Brand),
                        System.Web.HttpUtility.JavaScriptStringEncode(ms.ScaleType.Model));
                }
			}
        }

        #region IUIPage Members

        public XHTML.IDocument Render()
        {
            return new XHTML.TextDocument { Text = _functionCall };
        }

        #endregion
    }
}

/*
 * Returns the color family names from the color data as a single tab-separated string.
 */
namespace MixLogic.Ajax {
    using System.Collections.Generic;
    using System.Web.UI;
    using App;
    using AppObject;
    using BaseObject;
    using MixLogicData;
    using ao = AppObject;

    public class GetColorGroups : StandardPage, IUIPage {
        /// <summary>
        /// Replaced in Load by the list from ColorData. When that list is empty, Render returns an
        /// empty string.
        /// </summary>
        List<string> _colorFamilies = new List<string>();

        protected override void Load() {
            base.Load();

            var mgr = new ColorData();
            this._colorFamilies = mgr.ColorFamilies();
        }

        public XHTML.IDocument Render() {
            return new XHTML.TextDocument
            {
                Text = string.Join("\t", this._colorFamilies.ToArray())
            };
        }
    } //class
} // namespace

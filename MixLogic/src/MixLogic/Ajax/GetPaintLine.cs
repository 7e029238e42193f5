/*
 * Returns the paint lines for the requested brand name as one string. Load fetches the list from
 * the data manager, and Render appends a form feed after each entry.
 */
namespace MixLogic.Ajax {
    using System.Collections.Generic;
    using System.Web.UI;
    using System.Text;
    using AppObject;
    using BaseObject;
    using PaintObject;
    using ao = AppObject;

    internal class GetPaintLine : AppPage, IUIPage {
        private List<string> PaintLines = new List<string>();

        #region Properties

        protected string ld_brandname {
            get {
                return base["brandname"];
            }
        }
        #endregion Properties

        protected override void Load() {
            base.Load();
            IUserData mgr = ApplicationManagement.ManagerFactory.GetManager();
            this.PaintLines = mgr.GetPaintLine(this.ld_brandname);
        }

        public XHTML.IDocument Render() {
            var resdoc = new XHTML.TextDocument();
            var sb = new StringBuilder();

            foreach (string stock in this.PaintLines) {
                // For example, the lines "A" and "B" give "A\fB\f", with a separator after the
                // last entry as well. An empty list gives an empty string.
                sb.Append(stock + "\f");
            }

            resdoc.Text = sb.ToString();

            return resdoc;
        }
    } //class
} // namespace

namespace MixLogic.Ajax {
    using System.Web.UI;
    using AppObject;
    using BaseObject;
    using ao = AppObject;

    // ReSharper disable InconsistentNaming
    // ReSharper disable RedundantCheckBeforeAssignment
    // ReSharper disable RedundantIfElseBlock
    // ReSharper disable RedundantAssignment

    class CheckSoftwareFeature : App.StandardPage, IUIPage {
        private string _retVal = "";

        protected override void Load() {
            base.Load();

            // Check the account for the requested software feature
            try {
                // A missing feature name or a null value throws and is swallowed. Any value that
                // is not "true" also falls through to the disabled message.
                if (this.Account.SoftwareFeature[base["Feature"]].ToString().ToLower() == "true") {
                    this._retVal = "true";
                }
            } catch {
            }

            // If it is still empty, display a disabled value
            if (this._retVal == "") {
                // Anything other than "true", including an error, returns this message, so callers
                // must test for the exact text "true".
                this._retVal = "This software feature has been disabled.";
            }
        }

        public XHTML.IDocument Render() {
            return new XHTML.TextDocument { Text = this._retVal };
        }
    } //class
} // namespace

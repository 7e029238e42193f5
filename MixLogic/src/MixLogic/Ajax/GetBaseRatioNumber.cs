namespace MixLogic.Ajax {
    using System.Web.UI;
    using AppObject;
    using BaseObject;
    using MixLogicData;
    using PaintObject;
    using ao = AppObject;

    class GetBaseRatioNumber : AppPage, IUIPage {
        private readonly XHTML.TextDocument td = new XHTML.TextDocument();

        #region Properties

        protected string ld_productnumber {
            get {
                return base["productnumber"];
            }
        }

        protected string ld_ratioid {
            get {
                return base["baseratioid"];
            }
        }
        #endregion Properties

        public XHTML.IDocument Render() {
            return this.td;
        }

        /// <summary>
        /// Finds the family with the product number whose ratio combinations contain the requested
        /// ratio id, and returns that family's base ratio number. With no match the text is left
        /// unset.
        /// </summary>
        protected override void Load() {
            base.Load();

            var mgr = new ColorData();
            foreach (Brand brand in mgr.GetColorBaseRatio()) {
                // look at all families and find the ones for this product

                foreach (Family f in brand.Families) {
                    if (f.ProductNumber != this.ld_productnumber) {
                        continue;
                    }

                    // found, now to find the specific ratio for the baseratio
                    // will use all ratios from the possible ratiocombinations
                    var ratiocombos = mgr.GetColorRatios(f.BaseRatioNumber, this.ld_productnumber);

                    foreach (RatioCombinations ratiocombo in ratiocombos) {
                        foreach (Ratio ratio in ratiocombo.Ratios) {
                            if (ratio.RatioID == this.ld_ratioid) {
                                // return the baseratio for this family
                                this.td.Text = f.BaseRatioNumber;
                                // Stops at the first family that matches, so any later matches are
                                // ignored.
                                return;
                            }
                        }
                    }
                }
            }
        }
    } //class
} // namespace

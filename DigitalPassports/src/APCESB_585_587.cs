using System;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed partial class APCESB_585_587 : ZENBEZAProduct
    {
        /// <summary>
        /// Internal, so instances can only be created inside this assembly; the id 56 and both
        /// names are fixed here.
        /// </summary>
        internal APCESB_585_587()
            : base(/*id*/ 56, /*name*/ "DALDARA ESB-585/587", /*nickname*/ "ESB585")
        {
            // Each instance registers its own formulation settings, so IFormulationSettings
            // requests on this product resolve to APCESB_585_587FormulationSettings.
            RegisterServiceByType<IFormulationSettings, APCESB_585_587FormulationSettings>();
        }

        /// <summary>Gets the value whether this product is the product primary derived.</summary>
        /// <value>
        /// <c>true</c> if this product is primary derived; otherwise, <c>false</c>.
        /// </value>
        public override bool IsPrimaryDerived { get { return true; } }

        /// <summary>
        /// Gets the product introduction date. (returns 'default(DateTime)' if it's unknown)
        /// </summary>
        /// <value>The product introduction date.</value>
        public override DateTime IntroductionDate { get { return new DateTime(day: 1, month: 1, year: 2008); } }

    }
}

/*
 * Declares the PE036 product, passing its number and names to ZENBEZAProduct and registering
 * PE036FormulationSettings as its IFormulationSettings service.
 */
using System;
using System.Runtime.InteropServices;

using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products
{
    [ComVisible(false)]
    public sealed partial class PE036 : ZENBEZAProduct
    {
        /// <summary>
        /// The constructor is internal, so instances can only be created inside this assembly.
        /// </summary>
        internal PE036() : base(496, "PE036", "PE036")
        {
            RegisterServiceByType<IFormulationSettings, PE036FormulationSettings>();
        }

        #region IsPrimaryDerived

        public override bool IsPrimaryDerived
        {
            get { return false; }
        }

        #endregion

        #region IntroductionDate

        public override DateTime IntroductionDate
        {
            get { return new DateTime(2017, 5, 8); }
        }

        #endregion
    }
}

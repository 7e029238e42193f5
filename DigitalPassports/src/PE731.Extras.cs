/*
 * Fixes two PE731 overrides as constants: IsPrimaryDerived is false, and IntroductionDate is a
 * fixed calendar date.
 */
using System;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
    public sealed partial class PE731 : ZENBEZAProduct
    {
        #region MajorProductModelData implementation.

        public override bool IsPrimaryDerived => false;

        #endregion

        #region Properties.

        public override DateTime IntroductionDate => new DateTime(2018, 1, 12);

        #endregion
    }
}

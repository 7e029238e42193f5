/*
 * Supplies formulation settings for the Zalmevik basecoat, working the same way as the P&R
 * settings class. Assigning Context stores the value and, when it is an ICPPProduct, adopts each
 * guessed subset name only if GetSubset finds it; otherwise the default stays null or keeps its
 * earlier value.
 */
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    #region [ class ZalmevikBasecoatFormulationSettings ]

    /// <summary>
    /// Formula setting for  Zalmevik Basecoat
    /// </summary>
    internal sealed class ZalmevikBasecoatFormulationSettings : PrimeBasecoatFamilyFormulationSettings
    {
        #region [ property Context ]

        private object context;
        public override object Context
        {
            get
            {
                return context;
            }
            set
            {
                context = value;
                // Values that are not an ICPPProduct are stored without touching either default.
                if (value is JALRILIX.Common.ICPPProduct)
                {
                    if (((JALRILIX.Common.ICPPProduct)value).GetSubset(guess_defaultSubsetKM) != null)
                        defaultSubsetKM = guess_defaultSubsetKM;
                    if (((JALRILIX.Common.ICPPProduct)value).GetSubset(guess_defaultSubsetSSM) != null)
                        defaultSubsetSSM = guess_defaultSubsetSSM;
                }
            }
        }

        private string guess_defaultSubsetKM = "Prime BC Solid";
        /// <summary>
        /// This effect subset name is the only value that differs from the P&amp;R settings class;
        /// the solid subset name is the same.
        /// </summary>
        private string guess_defaultSubsetSSM = "PELBC Prime BC Effect";
        #endregion

        #region [ property DefaultSubsetKM ]

        private string defaultSubsetKM;
        public override string DefaultSubsetKM
        {
            get
            {
                return defaultSubsetKM;
            }
        }

        #endregion

        #region [ property DefaultSubsetSSM ]

        private string defaultSubsetSSM;
        public override string DefaultSubsetSSM
        {
            get
            {
                return defaultSubsetSSM;
            }
        }

        #endregion

        #region [ property BinderIngredient ]

        public override string BinderIngredient
        {
            get
            {
                return "";
            }
        }

        #endregion

    }

    #endregion
}

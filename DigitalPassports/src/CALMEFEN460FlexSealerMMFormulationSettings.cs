using System;
using System.Runtime.InteropServices;

using SELROTEC.DDC.Fractal;

using JALRILIX.Common;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products
{
    /// <summary>
    /// Per-product settings, created through RegisterServiceByType in the product constructor.
    /// </summary>
    [ComVisible(false)]
    internal sealed class CALMEFEN460FlexSealerMMFormulationSettings
        : CALMEFEN460FlexSealerMMFamilyFormulationSettings
    {
        /// <summary>
        /// Both default subsets stay null until Context is set to a product that actually contains
        /// them.
        /// </summary>
        private Object context;
        private String defaultSubsetKM;
        private String defaultSubsetSSM;
        public override object Context
        {
            // Returns whatever was assigned, even if it is not a product.
            get
            {
                return context;
            }
            set
            {
                // Context is stored before the type check, so a non-product value is still kept
                // and the subset fields are left as they were.
                context = value;
                ICPPProduct product = value as ICPPProduct;
                if (product != null)
                {
                    // A guessed subset name is accepted only if the product resolves it. Otherwise
                    // the earlier value, initially null, is kept.
                    if (product.GetSubset(guess_defaultSubsetKM) != null)
                    {
                        defaultSubsetKM = guess_defaultSubsetKM;
                    }
                    if (product.GetSubset(guess_defaultSubsetSSM) != null)
                    {
                        defaultSubsetSSM = guess_defaultSubsetSSM;
                    }
                }
            }
        }

        /// <summary>
        /// Effect binder handling and hiding filtering are switched off for this product.
        /// </summary>
        public override Boolean EffectBinderhandling { get { return false; } }
        public override Boolean FilterHiding { get { return false; } }
        /// We don't allow these for automatic calculations because of formulation and formulation
        /// alternate conflicts, but we do want them visible.
        public override Boolean AddBinder { get { return false; } }
        public override Boolean RemoveBinder { get { return false; } }
        /// <summary>
        /// Null means no maximum binder concentration is imposed.
        /// </summary>
        public override System.Double? MaxBinderConcentration { get { return null; } }
        /// <summary>
        /// May be null when the product lacks the guessed subset, so callers must handle a missing
        /// default.
        /// </summary>
        public override System.String DefaultSubsetKM { get { return defaultSubsetKM; } }
        public override System.String DefaultSubsetSSM { get { return defaultSubsetSSM; } }
        /// <summary>
        /// This is a fixed code rather than a lookup. It has to be one of the ingredients the
        /// product registers, and U050 is.
        /// </summary>
        public override System.String BinderIngredient
        {
            get
            {
                /// GetSpotBaseIngredient used to return U050 for subset FLEX SOLID
                /// and U332 for subset U461. 461 is no longer something we support so you should
                /// never have a subset U461 that is active so for that scenario we can be confident
                /// that we are supporting the correct base material to be returned.
                return "U050";
            }
        }

        /// <summary>
        /// Field initializers run before any Context assignment, so these names are available when
        /// the setter first checks them.
        /// </summary>
        private String guess_defaultSubsetKM = "460 Flex SOLID STD";
        private String guess_defaultSubsetSSM = "460 Flex EFFECT STD";
    }
}

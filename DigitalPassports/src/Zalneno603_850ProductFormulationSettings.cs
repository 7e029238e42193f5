/*
 * Supplies per-product formulation settings that override values of
 * Zalneno603_850FamilyFormulationSettings: binder handling flags, the hiding filter, the binder
 * concentration limit, the binder ingredient and the default subsets. Each class keeps two
 * candidate subset names. It adopts a name as a default only when Context is set to an ICPPProduct
 * that has a subset of that name. Until then, DefaultSubsetKM and DefaultSubsetSSM return null.
 * The classes share this Context logic and differ in candidate names, FilterHiding and
 * MaxBinderConcentration. DORLETRAProtect399HS_PURFormulationSettings keeps the family class's
 * flags and binder limit.
 */
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Exceptions;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    /// <summary>
    /// Uses S526-prefixed candidate subsets, keeps the hiding filter and all binder flags off, and
    /// returns null as its binder concentration limit.
    /// </summary>
    internal sealed class Zalneno526TPC_EPXFormulationSettings : Zalneno603_850FamilyFormulationSettings
    {
        private object context;
        /// <summary>
        /// These stay null until the Context setter finds the matching subset; nothing else assigns
        /// them.
        /// </summary>
        private string defaultSubsetKM;
        private string defaultSubsetSSM;

        /// <summary>
        /// Candidate names are checked with GetSubset. A found name becomes the default, and a
        /// missing one leaves the field as it was.
        /// </summary>
        private string guess_defaultSubsetKM = "S526 STD";
        private string guess_defaultSubsetSSM = "S526 Effect";

        /// <summary>
        /// Context stores any object, but only an ICPPProduct triggers the subset look-up. Any
        /// other value, including null, is stored while the defaults stay unchanged.
        /// </summary>
        public override object Context
        {
            get
            {
                return this.context;
            }
            set
            {
                this.context = value;
                ICPPProduct product = this.context as ICPPProduct;
                if (product != null)
                {
                    // The two names are checked independently. For example, a product with "S526
                    // STD" but no "S526 Effect" gets a KM default and keeps a null SSM default.
                    if (product.GetSubset(guess_defaultSubsetKM) != null)
                        this.defaultSubsetKM = guess_defaultSubsetKM;
                    if (product.GetSubset(guess_defaultSubsetSSM) != null)
                        this.defaultSubsetSSM = guess_defaultSubsetSSM;
                }
            }
        }

        public override bool EffectBinderhandling
        {
            get
            {
                return false;
            }
        }

        public override bool FilterHiding
        {
            get
            {
                return false;
            }
        }

        public override bool AddBinder
        {
            get
            {
                return false;
            }
        }

        public override bool RemoveBinder
        {
            get
            {
                return false;
            }
        }

        public override double? MaxBinderConcentration
        {
            get
            {
                // Null here and in the Zalneno595TPC_EPX settings; the Zalneno841TPC_ACR,
                // Zalneno522TPC_EPX and Zalneno691TPC_PUR settings return 0.1765, and the
                // Zalneno652TPC_PUR settings return 0.1.
                return null;
            }
        }

        public override string DefaultSubsetKM
        {
            get
            {
                // Returns null until Context has been set to a product that offers the candidate
                // subset.
                return this.defaultSubsetKM;
            }
        }

        public override string DefaultSubsetSSM
        {
            get
            {
                return this.defaultSubsetSSM;
            }
        }
    
        public override string BinderIngredient
        {
            get
            {
                // Every class in this file returns this same binder ingredient name.
                return "GJ50-0002";
            }
        }
    }

    /// <summary>
    /// Same values as Zalneno526TPC_EPXFormulationSettings, but its candidate subsets are the
    /// unprefixed "STD" and "Effect".
    /// </summary>
    internal sealed class Zalneno595TPC_EPXFormulationSettings : Zalneno603_850FamilyFormulationSettings
    {
        private object context;
        private string defaultSubsetKM;
        private string defaultSubsetSSM;

        /// <summary>
        /// The unprefixed names are still adopted only if the product has a subset of exactly that
        /// name.
        /// </summary>
        private string guess_defaultSubsetKM = "STD";
        private string guess_defaultSubsetSSM = "Effect";

        public override object Context
        {
            get
            {
                return this.context;
            }
            // Setting Context again with a product that lacks a candidate keeps the subset found
            // for an earlier product, because the field is never cleared.
            set
            {
                this.context = value;
                ICPPProduct product = this.context as ICPPProduct;
                if (product != null)
                {
                    if (product.GetSubset(guess_defaultSubsetKM) != null)
                        this.defaultSubsetKM = guess_defaultSubsetKM;
                    if (product.GetSubset(guess_defaultSubsetSSM) != null)
                        this.defaultSubsetSSM = guess_defaultSubsetSSM;
                }
            }
        }

        public override bool EffectBinderhandling
        {
            get
            {
                return false;
            }
        }

        public override bool FilterHiding
        {
            get
            {
                return false;
            }
        }

        public override bool AddBinder
        {
            get
            {
                return false;
            }
        }

        public override bool RemoveBinder
        {
            get
            {
                return false;
            }
        }

        public override double? MaxBinderConcentration
        {
            get
            {
                // Null, as in the Zalneno526TPC_EPX settings, rather than a number.
                return null;
            }
        }

        public override string DefaultSubsetKM
        {
            get
            {
                return this.defaultSubsetKM;
            }
        }

        public override string DefaultSubsetSSM
        {
            get
            {
                return this.defaultSubsetSSM;
            }
        }
    
        public override string BinderIngredient
        {
            get
            {
                return "GJ50-0002";
            }
        }
    }

    /// <summary>
    /// Uses S841-prefixed candidate subsets, turns FilterHiding on and sets the binder
    /// concentration limit to 0.1765; the binder flags stay off.
    /// </summary>
    internal sealed class Zalneno841TPC_ACRFormulationSettings : Zalneno603_850FamilyFormulationSettings
    {
        private object context;
        private string defaultSubsetKM;
        private string defaultSubsetSSM;

        /// <summary>
        /// Each candidate is looked up with its prefix, so a product that only has a plain "STD"
        /// subset leaves the KM default null.
        /// </summary>
        private string guess_defaultSubsetKM = "S841 STD";
        private string guess_defaultSubsetSSM = "S841 Effect";

        public override object Context
        {
            get
            {
                return this.context;
            }
            set
            {
                this.context = value;
                ICPPProduct product = this.context as ICPPProduct;
                if (product != null)
                {
                    if (product.GetSubset(guess_defaultSubsetKM) != null)
                        this.defaultSubsetKM = guess_defaultSubsetKM;
                    if (product.GetSubset(guess_defaultSubsetSSM) != null)
                        this.defaultSubsetSSM = guess_defaultSubsetSSM;
                }
            }
        }

        public override bool EffectBinderhandling
        {
            get
            {
                return false;
            }
        }

        public override bool FilterHiding
        {
            get
            {
                // FilterHiding is true here and in the Zalneno522TPC_EPX and Zalneno691TPC_PUR
                // settings, and false in the other overriding classes of this file.
                return true;
            }
        }

        public override bool AddBinder
        {
            get
            {
                return false;
            }
        }

        public override bool RemoveBinder
        {
            get
            {
                return false;
            }
        }

        public override double? MaxBinderConcentration
        {
            get
            {
                // The same limit the Zalneno522TPC_EPX and Zalneno691TPC_PUR settings return.
                return 0.1765;
            }
        }

        public override string DefaultSubsetKM
        {
            get
            {
                return this.defaultSubsetKM;
            }
        }

        public override string DefaultSubsetSSM
        {
            get
            {
                return this.defaultSubsetSSM;
            }
        }
    
        public override string BinderIngredient
        {
            get
            {
                return "GJ50-0002";
            }
        }
    }

    /// <summary>
    /// Same values as Zalneno841TPC_ACRFormulationSettings; only the candidate subsets differ, with
    /// the S522 prefix.
    /// </summary>
    internal sealed class Zalneno522TPC_EPXFormulationSettings : Zalneno603_850FamilyFormulationSettings
    {
        private object context;
        private string defaultSubsetKM;
        private string defaultSubsetSSM;

        /// <summary>
        /// Prefixed with S522, so these match only subsets named for this product.
        /// </summary>
        private string guess_defaultSubsetKM = "S522 STD";
        private string guess_defaultSubsetSSM = "S522 Effect";

        public override object Context
        {
            get
            {
                return this.context;
            }
            set
            {
                this.context = value;
                ICPPProduct product = this.context as ICPPProduct;
                if (product != null)
                {
                    // The KM and SSM look-ups are independent, so one default can be set while the
                    // other stays null.
                    if (product.GetSubset(guess_defaultSubsetKM) != null)
                        this.defaultSubsetKM = guess_defaultSubsetKM;
                    if (product.GetSubset(guess_defaultSubsetSSM) != null)
                        this.defaultSubsetSSM = guess_defaultSubsetSSM;
                }
            }
        }

        public override bool EffectBinderhandling
        {
            get
            {
                return false;
            }
        }

        public override bool FilterHiding
        {
            get
            {
                return true;
            }
        }

        public override bool AddBinder
        {
            get
            {
                return false;
            }
        }

        public override bool RemoveBinder
        {
            get
            {
                return false;
            }
        }

        public override double? MaxBinderConcentration
        {
            get
            {
                // 0.1765, shared with the Zalneno841TPC_ACR and Zalneno691TPC_PUR settings.
                return 0.1765;
            }
        }

        public override string DefaultSubsetKM
        {
            get
            {
                return this.defaultSubsetKM;
            }
        }

        public override string DefaultSubsetSSM
        {
            get
            {
                return this.defaultSubsetSSM;
            }
        }
    
        public override string BinderIngredient
        {
            get
            {
                return "GJ50-0002";
            }
        }
    }

    /// <summary>
    /// Combines the unprefixed candidate subsets of the Zalneno595TPC_EPX settings with the hiding
    /// filter on and the 0.1765 binder limit of the Zalneno841TPC_ACR settings.
    /// </summary>
    internal sealed class Zalneno691TPC_PURFormulationSettings : Zalneno603_850FamilyFormulationSettings
    {
        private object context;
        private string defaultSubsetKM;
        private string defaultSubsetSSM;

        /// <summary>
        /// Unprefixed candidates, as in Zalneno595TPC_EPX and DORLETRAProtect399HS_PUR.
        /// </summary>
        private string guess_defaultSubsetKM = "STD";
        private string guess_defaultSubsetSSM = "Effect";

        public override object Context
        {
            get
            {
                return this.context;
            }
            set
            {
                this.context = value;
                ICPPProduct product = this.context as ICPPProduct;
                if (product != null)
                {
                    if (product.GetSubset(guess_defaultSubsetKM) != null)
                        this.defaultSubsetKM = guess_defaultSubsetKM;
                    if (product.GetSubset(guess_defaultSubsetSSM) != null)
                        this.defaultSubsetSSM = guess_defaultSubsetSSM;
                }
            }
        }

        public override bool EffectBinderhandling
        {
            get
            {
                return false;
            }
        }

        public override bool FilterHiding
        {
            get
            {
                // The hiding filter is on, unlike the Zalneno595TPC_EPX settings, which share
                // these candidate names.
                return true;
            }
        }

        public override bool AddBinder
        {
            get
            {
                return false;
            }
        }

        public override bool RemoveBinder
        {
            get
            {
                return false;
            }
        }

        public override double? MaxBinderConcentration
        {
            get
            {
                // The same 0.1765 limit as the Zalneno841TPC_ACR and Zalneno522TPC_EPX settings.
                return 0.1765;
            }
        }

        public override string DefaultSubsetKM
        {
            get
            {
                return this.defaultSubsetKM;
            }
        }

        public override string DefaultSubsetSSM
        {
            get
            {
                return this.defaultSubsetSSM;
            }
        }
    
        public override string BinderIngredient
        {
            get
            {
                return "GJ50-0002";
            }
        }
    }

    /// <summary>
    /// Overrides only Context, the two default subsets and the binder ingredient.
    /// EffectBinderhandling, FilterHiding, AddBinder, RemoveBinder and MaxBinderConcentration keep
    /// the values of Zalneno603_850FamilyFormulationSettings.
    /// </summary>
    internal sealed class DORLETRAProtect399HS_PURFormulationSettings : Zalneno603_850FamilyFormulationSettings
    {
        private object context;
        private string defaultSubsetKM;
        private string defaultSubsetSSM;

        /// <summary>
        /// Unprefixed candidates, so any product with plain "STD" or "Effect" subsets gets them as
        /// defaults.
        /// </summary>
        private string guess_defaultSubsetKM = "STD";
        private string guess_defaultSubsetSSM = "Effect";

        public override object Context
        {
            get
            {
                return this.context;
            }
            set
            {
                // The context is stored before the type check, so the Context getter returns the
                // assigned value even when it is not an ICPPProduct.
                this.context = value;
                ICPPProduct product = this.context as ICPPProduct;
                if (product != null)
                {
                    if (product.GetSubset(guess_defaultSubsetKM) != null)
                        this.defaultSubsetKM = guess_defaultSubsetKM;
                    if (product.GetSubset(guess_defaultSubsetSSM) != null)
                        this.defaultSubsetSSM = guess_defaultSubsetSSM;
                }
            }
        }

        /// <summary>
        /// Returns null until Context is set to an ICPPProduct that has an "STD" subset.
        /// </summary>
        public override string DefaultSubsetKM
        {
            get
            {
                return this.defaultSubsetKM;
            }
        }

        public override string DefaultSubsetSSM
        {
            get
            {
                return this.defaultSubsetSSM;
            }
        }
    
        public override string BinderIngredient
        {
            get
            {
                return "GJ50-0002";
            }
        }
    }

    /// <summary>
    /// Uses S652-prefixed candidate subsets, keeps the hiding filter and binder flags off, and sets
    /// the binder concentration limit to 0.1.
    /// </summary>
    internal sealed class Zalneno652TPC_PURFormulationSettings : Zalneno603_850FamilyFormulationSettings
    {
        private object context;
        private string defaultSubsetKM;
        private string defaultSubsetSSM;

        /// <summary>
        /// Prefixed with S652; the look-up rules are the same as in the other classes of this file.
        /// </summary>
        private string guess_defaultSubsetKM = "S652 STD";
        private string guess_defaultSubsetSSM = "S652 Effect";

        public override object Context
        {
            get
            {
                return this.context;
            }
            set
            {
                this.context = value;
                ICPPProduct product = this.context as ICPPProduct;
                if (product != null)
                {
                    if (product.GetSubset(guess_defaultSubsetKM) != null)
                        this.defaultSubsetKM = guess_defaultSubsetKM;
                    if (product.GetSubset(guess_defaultSubsetSSM) != null)
                        this.defaultSubsetSSM = guess_defaultSubsetSSM;
                }
            }
        }

        public override bool EffectBinderhandling
        {
            get
            {
                return false;
            }
        }

        public override bool FilterHiding
        {
            get
            {
                // Off here, as in the Zalneno526TPC_EPX and Zalneno595TPC_EPX settings.
                return false;
            }
        }

        public override bool AddBinder
        {
            get
            {
                return false;
            }
        }

        public override bool RemoveBinder
        {
            get
            {
                return false;
            }
        }

        public override double? MaxBinderConcentration
        {
            get
            {
                // 0.1 is the only numeric limit in this file other than 0.1765; the
                // Zalneno526TPC_EPX and Zalneno595TPC_EPX settings return null.
                return 0.1;
            }
        }

        public override string DefaultSubsetKM
        {
            get
            {
                // Returns null until a product that offers "S652 STD" has been set as Context.
                return this.defaultSubsetKM;
            }
        }

        public override string DefaultSubsetSSM
        {
            get
            {
                return this.defaultSubsetSSM;
            }
        }
    
        public override string BinderIngredient
        {
            get
            {
                // The same binder ingredient as every other class in this file.
                return "GJ50-0002";
            }
        }
    }
}

/*
 * Each sealed class here gives the fixed formulation settings for one product of the
 * DalvitiaBTLV650 family: the flags for effect binder handling, filter hiding and adding or
 * removing binder, a cap on binder concentration, a binder ingredient code and two default subset
 * names. Most of these members return constants. The only state is per instance: setting Context
 * stores the value. When that value is an ICPPProduct, the setter asks it, through GetSubset, for
 * a solid and an effect candidate name, and copies each name that comes back non-null into the
 * matching default field. DefaultSubsetKM and DefaultSubsetSSM just read those fields, so callers
 * must assign Context before the defaults mean anything.
 */
using JALRILIX.Common;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;
using JALRILIX.Products;
using SELROTEC.DDC.Fractal.Interfaces;

namespace JALRILIX.Products
{
    /// <summary>
    /// Settings for the INF280 product. Both default subsets stay null until Context is set to a
    /// product that has the matching subset.
    /// </summary>
    internal sealed class DalvitiaBTLV650INF280FormulationSettings : DalvitiaBTLV650FamilyFormulationSettings
    {
        /// <summary>
        /// Holds exactly what was last given to Context, including null or a value that is not a
        /// product; only the setter writes it and the getter returns it as is.
        /// </summary>
        private object context;
        /// <summary>
        /// Null until a Context assignment finds guess_defaultSubsetKM in the product; nothing else
        /// in this class writes it.
        /// </summary>
        private string defaultSubsetKM;
        /// <summary>
        /// The effect default is set independently of the solid one above, by the same setter.
        /// </summary>
        private string defaultSubsetSSM;
        /// <summary>
        /// These names are only candidates; they become the defaults only if the product profile
        /// actually contains them.
        /// </summary>
        private string guess_defaultSubsetKM = "B65I280 B650 SOLID NEW";
        /// <summary>
        /// Neither candidate is reassigned anywhere in this class, so every Context assignment
        /// tests the same two names.
        /// </summary>
        private string guess_defaultSubsetSSM = "B65I280 B650 EFFECT NEW";

        public sealed override object Context
        {
            get
            {
                return context;
            }

            // A value that is not an ICPPProduct is still stored, but both default subsets are
            // left unchanged.
            set
            {
                // The value is stored before the type test, so Context reads back whatever was
                // assigned even when no defaults can be taken from it.
                context = value;
                // The as cast gives null for a null value or any object that is not an
                // ICPPProduct, instead of throwing, so such assignments skip the lookups below.
                ICPPProduct productProfile = value as ICPPProduct;
                // Example: a product whose GetSubset returns a subset for "B65I280 B650 SOLID NEW"
                // but null for "B65I280 B650 EFFECT NEW" leaves DefaultSubsetKM as that solid name
                // and DefaultSubsetSSM null.
                if (productProfile != null)
                {
                    // try to initialize values with productProfile subsets
                    if (productProfile.GetSubset(guess_defaultSubsetKM) != null)
                        this.defaultSubsetKM = guess_defaultSubsetKM;
                    // The solid and effect subsets are checked separately, so a product may end up
                    // with only one default set.
                    if (productProfile.GetSubset(guess_defaultSubsetSSM) != null)
                        this.defaultSubsetSSM = guess_defaultSubsetSSM;
                }
            }
        }

        /// <summary>
        /// A constant that does not depend on Context. The same holds for the three binder and
        /// filter flags below, all false in this class.
        /// </summary>
        public sealed override bool EffectBinderhandling
        {
            get { return false; }
        }

        public sealed override bool FilterHiding
        {
            get { return false; }
        }

        public sealed override bool AddBinder
        {
            get { return false; }
        }

        public sealed override bool RemoveBinder
        {
            get { return false; }
        }

        /// <summary>
        /// A limit of 1.0 is the highest in this file; most sibling products use 0.0.
        /// </summary>
        public sealed override double? MaxBinderConcentration
        {
            get
            {
                return 1.0;
            }
        }

        /// <summary>
        /// Returns the field written by the Context setter, so it is null before Context is
        /// assigned, or when the product lacks the solid candidate.
        /// </summary>
        public sealed override string DefaultSubsetKM
        {
            get { return defaultSubsetKM; }
        }

        /// <summary>
        /// Null under the same conditions as DefaultSubsetKM, but for the effect candidate, so
        /// either default can be null while the other is set.
        /// </summary>
        public sealed override string DefaultSubsetSSM
        {
            get { return defaultSubsetSSM; }
        }

        /// <summary>
        /// B605 is the binder here, although AddBinder and RemoveBinder are both false.
        /// </summary>
        public sealed override string BinderIngredient
        {
            get { return "B605"; }
        }
    }


    /// <summary>
    /// Settings for the B151 DTM NA product, following the same subset lookup as its siblings.
    /// </summary>
    internal sealed class DalvitiaBTLV151DTMNAFormulationSettings : DalvitiaBTLV650FamilyFormulationSettings
    {
        private object context;
        private string defaultSubsetKM;
        private string defaultSubsetSSM;
        /// <summary>
        /// The candidates here carry no product prefix; they are the plain B650 solid and effect
        /// names, which most classes in this file share.
        /// </summary>
        private string guess_defaultSubsetKM = "B650 SOLID NEW";
        private string guess_defaultSubsetSSM = "B650 EFFECT NEW";

        public sealed override object Context
        {
            get
            {
                return context;
            }
            set
            {
                // Context is replaced on every assignment, while the defaults below only ever move
                // from null to a name.
                context = value;

                // try to initialize values with productProfile subsets
                ICPPProduct productProfile = value as ICPPProduct;
                // A second Context assignment can only set defaults, never clear them, so a value
                // found earlier survives a later product that lacks it.
                if (productProfile != null)
                {
                    // Only a non-null result counts. The subset object that GetSubset returns is
                    // discarded, and only the candidate string is kept as the default.
                    if (productProfile.GetSubset(guess_defaultSubsetKM) != null)
                        this.defaultSubsetKM = guess_defaultSubsetKM;
                    if (productProfile.GetSubset(guess_defaultSubsetSSM) != null)
                        this.defaultSubsetSSM = guess_defaultSubsetSSM;
                }
            }
        }

        public sealed override bool EffectBinderhandling
        {
            get { return false; }
        }

        public sealed override bool FilterHiding
        {
            get { return false; }
        }

        public sealed override bool AddBinder
        {
            get { return false; }
        }

        public sealed override bool RemoveBinder
        {
            get { return false; }
        }

        /// <summary>
        /// Same 1.0 limit as the INF280 settings.
        /// </summary>
        public sealed override double? MaxBinderConcentration
        {
            get
            {
                return 1.0;
            }
        }

        public sealed override string DefaultSubsetKM
        {
            get { return defaultSubsetKM; }
        }

        public sealed override string DefaultSubsetSSM
        {
            get { return defaultSubsetSSM; }
        }

        /// <summary>
        /// This is the only product in the file whose binder ingredient is an empty string.
        /// </summary>
        public sealed override string BinderIngredient
        {
            // Callers get an empty string here, not null, so a null check alone does not detect
            // the missing binder code.
            get { return ""; }
        }
    }


    /// <summary>
    /// Settings for the UBASE basecoat. It uses the U050 binder, as do the CALMEFEN products below.
    /// </summary>
    internal sealed class UBASEBasecoatMMFormulationSettings : DalvitiaBTLV650FamilyFormulationSettings
    {
        /// <summary>
        /// Per instance and separate for each class, like the other fields; two instances of this
        /// class can hold different contexts and defaults.
        /// </summary>
        private object context;
        private string defaultSubsetKM;
        private string defaultSubsetSSM;
        /// <summary>
        /// The same plain B650 candidates as DalvitiaBTLV650FormulationSettings, so one product
        /// profile gives both classes identical defaults.
        /// </summary>
        private string guess_defaultSubsetKM = "B650 SOLID NEW";
        private string guess_defaultSubsetSSM = "B650 EFFECT NEW";

        public sealed override object Context
        {
            get
            {
                return context;
            }
            set
            {
                // Assigning null here empties Context but leaves any defaults found earlier in
                // place.
                context = value;

                // try to initialize values with productProfile subsets
                ICPPProduct productProfile = value as ICPPProduct;
                if (productProfile != null)
                {
                    // Example: a profile that holds both "B650 SOLID NEW" and "B650 EFFECT NEW"
                    // sets both defaults in one assignment, the solid one first.
                    if (productProfile.GetSubset(guess_defaultSubsetKM) != null)
                        this.defaultSubsetKM = guess_defaultSubsetKM;
                    if (productProfile.GetSubset(guess_defaultSubsetSSM) != null)
                        this.defaultSubsetSSM = guess_defaultSubsetSSM;
                }
            }
        }

        public sealed override bool EffectBinderhandling
        {
            get { return false; }
        }

        /// <summary>
        /// Filter hiding is on here, but off for INF280, B151 and GripGard EFx.
        /// </summary>
        public sealed override bool FilterHiding
        {
            get { return true; }
        }

        public sealed override bool AddBinder
        {
            get { return false; }
        }

        public sealed override bool RemoveBinder
        {
            get { return false; }
        }

        /// <summary>
        /// A limit of 0.0 together with AddBinder false means no binder can be added.
        /// </summary>
        public sealed override double? MaxBinderConcentration
        {
            get
            {
                return 0.0;
            }
        }

        public sealed override string DefaultSubsetKM
        {
            get { return defaultSubsetKM; }
        }

        public sealed override string DefaultSubsetSSM
        {
            get { return defaultSubsetSSM; }
        }

        public sealed override string BinderIngredient
        {
            // U050 is returned by this class and by the three UTECH classes, and by no other class
            // here.
            get { return "U050"; }
        }
    }


    /// <summary>
    /// Settings for B200, which uses the B605 binder with filter hiding on.
    /// </summary>
    internal sealed class DalvitiaBT200FormulationSettings : DalvitiaBTLV650FamilyFormulationSettings
    {
        private object context;
        private string defaultSubsetKM;
        private string defaultSubsetSSM;
        /// <summary>
        /// With the B200 prefix, a profile that holds only the plain B650 names leaves both
        /// defaults null for this class.
        /// </summary>
        private string guess_defaultSubsetKM = "B200 B650 SOLID NEW";
        private string guess_defaultSubsetSSM = "B200 B650 EFFECT NEW";

        public sealed override object Context
        {
            get
            {
                return context;
            }
            set
            {
                // The stored value is what the getter returns, whether or not the lookups below
                // find anything.
                context = value;
                ICPPProduct productProfile = value as ICPPProduct;
                if (productProfile != null)
                {
                    // try to initialize values with productProfile subsets
                    if (productProfile.GetSubset(guess_defaultSubsetKM) != null)
                        this.defaultSubsetKM = guess_defaultSubsetKM;
                    // The effect lookup runs even when the solid lookup found nothing, because the
                    // two tests are separate if statements.
                    if (productProfile.GetSubset(guess_defaultSubsetSSM) != null)
                        this.defaultSubsetSSM = guess_defaultSubsetSSM;
                }
            }
        }

        public sealed override bool EffectBinderhandling
        {
            get { return false; }
        }

        public sealed override bool FilterHiding
        {
            // Unlike the INF280 and B151 classes, this product turns filter hiding on while
            // keeping binder handling off.
            get { return true; }
        }

        public sealed override bool AddBinder
        {
            get { return false; }
        }

        public sealed override bool RemoveBinder
        {
            get { return false; }
        }

        public sealed override double? MaxBinderConcentration
        {
            get
            {
                // A cap of 0.0 goes with AddBinder and RemoveBinder both false, as in most classes
                // here.
                return 0.0;
            }
        }

        public sealed override string DefaultSubsetKM
        {
            get { return defaultSubsetKM; }
        }

        public sealed override string DefaultSubsetSSM
        {
            get { return defaultSubsetSSM; }
        }

        public sealed override string BinderIngredient
        {
            get { return "B605"; }
        }
    }

    /// <summary>
    /// The subset candidates use the B201 prefix, not the class name.
    /// </summary>
    internal sealed class DalvitiaBTLV25135VFormulationSettings : DalvitiaBTLV650FamilyFormulationSettings
    {
        private object context;
        private string defaultSubsetKM;
        private string defaultSubsetSSM;
        /// <summary>
        /// These are the unprefixed B650 names, the same strings that
        /// DalvitiaBTLV25128VFormulationSettings tests.
        /// </summary>
        private string guess_defaultSubsetKM = "B650 SOLID NEW";
        private string guess_defaultSubsetSSM = "B650 EFFECT NEW";

        public sealed override object Context
        {
            get
            {
                return context;
            }
            set
            {
                // Example: Context set to product A, which holds both candidates, and then to
                // product B, which holds neither. Context returns B, but both defaults remain the
                // names found through A.
                context = value;
                ICPPProduct productProfile = value as ICPPProduct;
                if (productProfile != null)
                {
                    // try to initialize values with productProfile subsets
                    if (productProfile.GetSubset(guess_defaultSubsetKM) != null)
                        this.defaultSubsetKM = guess_defaultSubsetKM;
                    // GetSubset is called once per candidate on each assignment; nothing is cached
                    // between assignments apart from the resulting names.
                    if (productProfile.GetSubset(guess_defaultSubsetSSM) != null)
                        this.defaultSubsetSSM = guess_defaultSubsetSSM;
                }
            }
        }

        public sealed override bool EffectBinderhandling
        {
            get { return false; }
        }

        public sealed override bool FilterHiding
        {
            get { return true; }
        }

        public sealed override bool AddBinder
        {
            get { return false; }
        }

        public sealed override bool RemoveBinder
        {
            get { return false; }
        }

        public sealed override double? MaxBinderConcentration
        {
            get
            {
                return 0.0;
            }
        }

        public sealed override string DefaultSubsetKM
        {
            get { return defaultSubsetKM; }
        }

        public sealed override string DefaultSubsetSSM
        {
            get { return defaultSubsetSSM; }
        }

        public sealed override string BinderIngredient
        {
            // B605 is the binder code returned by most classes in this file.
            get { return "B605"; }
        }
    }

    /// <summary>
    /// The subset candidates use the B202 prefix.
    /// </summary>
    internal sealed class DalvitiaBTLV25128VFormulationSettings : DalvitiaBTLV650FamilyFormulationSettings
    {
        private object context;
        private string defaultSubsetKM;
        private string defaultSubsetSSM;
        /// <summary>
        /// The same unprefixed candidates as the B25135V class, so for a given profile the two
        /// classes give identical defaults.
        /// </summary>
        private string guess_defaultSubsetKM = "B650 SOLID NEW";
        private string guess_defaultSubsetSSM = "B650 EFFECT NEW";

        public sealed override object Context
        {
            get
            {
                return context;
            }
            set
            {
                context = value;
                ICPPProduct productProfile = value as ICPPProduct;
                if (productProfile != null)
                {
                    // try to initialize values with productProfile subsets
                    if (productProfile.GetSubset(guess_defaultSubsetKM) != null)
                        this.defaultSubsetKM = guess_defaultSubsetKM;
                    // If the profile has neither candidate, both defaults keep their current
                    // values, which are null on a fresh instance.
                    if (productProfile.GetSubset(guess_defaultSubsetSSM) != null)
                        this.defaultSubsetSSM = guess_defaultSubsetSSM;
                }
            }
        }

        public sealed override bool EffectBinderhandling
        {
            get { return false; }
        }

        public sealed override bool FilterHiding
        {
            get { return true; }
        }

        public sealed override bool AddBinder
        {
            get { return false; }
        }

        public sealed override bool RemoveBinder
        {
            get { return false; }
        }

        public sealed override double? MaxBinderConcentration
        {
            get
            {
                return 0.0;
            }
        }

        public sealed override string DefaultSubsetKM
        {
            get { return defaultSubsetKM; }
        }

        public sealed override string DefaultSubsetSSM
        {
            get { return defaultSubsetSSM; }
        }

        public sealed override string BinderIngredient
        {
            // Apart from the type name, every value this class returns matches
            // DalvitiaBTLV25135VFormulationSettings.
            get { return "B605"; }
        }

    }
    /// <summary>
    /// Settings for CALMEFEN U500; the U350 and U280 classes below have the same values and differ
    /// only in their subset prefix.
    /// </summary>
    internal sealed class UTECHU500FormulationSettings : DalvitiaBTLV650FamilyFormulationSettings
    {
        private object context;
        private string defaultSubsetKM;
        private string defaultSubsetSSM;
        /// <summary>
        /// The U500, U350 and U280 classes all test these same unprefixed B650 names.
        /// </summary>
        private string guess_defaultSubsetKM = "B650 SOLID NEW";
        private string guess_defaultSubsetSSM = "B650 EFFECT NEW";

        public sealed override object Context
        {
            get
            {
                return context;
            }
            set
            {
                // Any object is accepted here; only an ICPPProduct goes on to the subset lookups.
                context = value;
                ICPPProduct productProfile = value as ICPPProduct;
                if (productProfile != null)
                {
                    // try to initialize values with productProfile subsets
                    if (productProfile.GetSubset(guess_defaultSubsetKM) != null)
                        this.defaultSubsetKM = guess_defaultSubsetKM;
                    if (productProfile.GetSubset(guess_defaultSubsetSSM) != null)
                        this.defaultSubsetSSM = guess_defaultSubsetSSM;
                }
            }
        }
        
        public sealed override bool EffectBinderhandling
        {
            get { return false; }
        }

        public sealed override bool FilterHiding
        {
            get { return true; }
        }

        public sealed override bool AddBinder
        {
            get { return false; }
        }

        public sealed override bool RemoveBinder
        {
            get { return false; }
        }

        public sealed override double? MaxBinderConcentration
        {
            get
            {
                // With this cap at 0.0 and AddBinder false, the U050 binder is named but no amount
                // of it is allowed to be added.
                return 0.0;
            }
        }

        public sealed override string DefaultSubsetKM
        {
            get { return defaultSubsetKM; }
        }

        public sealed override string DefaultSubsetSSM
        {
            get { return defaultSubsetSSM; }
        }

        public sealed override string BinderIngredient
        {
            get { return "U050"; }
        }
    }

    /// <summary>
    /// Every value this class returns, including its subset candidates, is identical to
    /// UTECHU500FormulationSettings.
    /// </summary>
    internal sealed class UTECHU350FormulationSettings : DalvitiaBTLV650FamilyFormulationSettings
    {
        private object context;
        private string defaultSubsetKM;
        private string defaultSubsetSSM;
        private string guess_defaultSubsetKM = "B650 SOLID NEW";
        private string guess_defaultSubsetSSM = "B650 EFFECT NEW";

        public sealed override object Context
        {
            get
            {
                return context;
            }
            set
            {
                // Context is stored first and the lookups follow, the same order as in every other
                // class here.
                context = value;
                ICPPProduct productProfile = value as ICPPProduct;
                if (productProfile != null)
                {
                    // try to initialize values with productProfile subsets
                    if (productProfile.GetSubset(guess_defaultSubsetKM) != null)
                        this.defaultSubsetKM = guess_defaultSubsetKM;
                    if (productProfile.GetSubset(guess_defaultSubsetSSM) != null)
                        this.defaultSubsetSSM = guess_defaultSubsetSSM;
                }
            }
        }

        public sealed override bool EffectBinderhandling
        {
            get { return false; }
        }

        public sealed override bool FilterHiding
        {
            get { return true; }
        }

        public sealed override bool AddBinder
        {
            get { return false; }
        }

        public sealed override bool RemoveBinder
        {
            get { return false; }
        }

        public sealed override double? MaxBinderConcentration
        {
            get
            {
                return 0.0;
            }
        }

        public sealed override string DefaultSubsetKM
        {
            get { return defaultSubsetKM; }
        }

        public sealed override string DefaultSubsetSSM
        {
            get { return defaultSubsetSSM; }
        }

        public sealed override string BinderIngredient
        {
            // U050, as in the U500 and UBASE classes.
            get { return "U050"; }
        }

    }
    /// <summary>
    /// Also returns the same values as UTECHU500FormulationSettings in every member, including the
    /// unprefixed subset candidates.
    /// </summary>
    internal sealed class UTECHU280FormulationSettings : DalvitiaBTLV650FamilyFormulationSettings
    {
        private object context;
        private string defaultSubsetKM;
        private string defaultSubsetSSM;
        private string guess_defaultSubsetKM = "B650 SOLID NEW";
        private string guess_defaultSubsetSSM = "B650 EFFECT NEW";

        public sealed override object Context
        {
            get
            {
                return context;
            }
            set
            {
                // Example: assigning a string instead of a product stores the string in Context
                // and runs no lookup, so the defaults stay as they were.
                context = value;
                ICPPProduct productProfile = value as ICPPProduct;
                if (productProfile != null)
                {
                    // try to initialize values with productProfile subsets
                    if (productProfile.GetSubset(guess_defaultSubsetKM) != null)
                        this.defaultSubsetKM = guess_defaultSubsetKM;
                    if (productProfile.GetSubset(guess_defaultSubsetSSM) != null)
                        this.defaultSubsetSSM = guess_defaultSubsetSSM;
                }
            }
        }

        public sealed override bool EffectBinderhandling
        {
            get { return false; }
        }

        public sealed override bool FilterHiding
        {
            get { return true; }
        }

        public sealed override bool AddBinder
        {
            get { return false; }
        }

        public sealed override bool RemoveBinder
        {
            get { return false; }
        }

        public sealed override double? MaxBinderConcentration
        {
            get
            {
                return 0.0;
            }
        }

        public sealed override string DefaultSubsetKM
        {
            get { return defaultSubsetKM; }
        }

        public sealed override string DefaultSubsetSSM
        {
            get { return defaultSubsetSSM; }
        }

        public sealed override string BinderIngredient
        {
            // U050 again; the three UTECH classes differ only in their type names.
            get { return "U050"; }
        }
    }

    /// <summary>
    /// This is the only product that allows binder to be added, up to 0.0003.
    /// </summary>
    internal sealed class DalvitiaBTLV650INFFormulationSettings : DalvitiaBTLV650FamilyFormulationSettings
    {
        private object context;
        private string defaultSubsetKM;
        private string defaultSubsetSSM;
        /// <summary>
        /// Unprefixed B650 candidates, like the plain B650 class; the capability to add binder is
        /// what sets this class apart.
        /// </summary>
        private string guess_defaultSubsetKM = "B650 SOLID NEW";
        private string guess_defaultSubsetSSM = "B650 EFFECT NEW";

        public sealed override object Context
        {
            get
            {
                return context;
            }
            set
            {
                // Context is reassigned before the cast, so a failed cast still leaves the new
                // value in Context.
                context = value;
                ICPPProduct productProfile = value as ICPPProduct;
                if (productProfile != null)
                {
                    // try to initialize values with productProfile subsets
                    if (productProfile.GetSubset(guess_defaultSubsetKM) != null)
                        this.defaultSubsetKM = guess_defaultSubsetKM;
                    if (productProfile.GetSubset(guess_defaultSubsetSSM) != null)
                        this.defaultSubsetSSM = guess_defaultSubsetSSM;
                }
            }
        }

        public sealed override bool EffectBinderhandling
        {
            get { return false; }
        }

        public sealed override bool FilterHiding
        {
            // Filter hiding is on together with AddBinder, a combination found only in this class.
            get { return true; }
        }

        /// <summary>
        /// Only this class returns true; RemoveBinder stays false.
        /// </summary>
        public sealed override bool AddBinder
        {
            get { return true; }
        }

        public sealed override bool RemoveBinder
        {
            // Binder can be added up to MaxBinderConcentration but never removed, since this stays
            // false.
            get { return false; }
        }

        /// <summary>
        /// Small nonzero cap; 0.0003 is 0.03% if the value is a fraction.
        /// </summary>
        public sealed override double? MaxBinderConcentration
        {
            get
            {
                return 0.0003;
            }
        }

        public sealed override string DefaultSubsetKM
        {
            get { return defaultSubsetKM; }
        }

        public sealed override string DefaultSubsetSSM
        {
            get { return defaultSubsetSSM; }
        }

        public sealed override string BinderIngredient
        {
            // The binder that AddBinder permits is B605, capped at 0.0003.
            get { return "B605"; }
        }
    }

    /// <summary>
    /// Settings for GripGard EFx LV. Filter hiding is off and binder cannot be added.
    /// </summary>
    internal sealed class GripGardEFx_LVFormulationSettings : DalvitiaBTLV650FamilyFormulationSettings
    {
        private object context;
        private string defaultSubsetKM;
        private string defaultSubsetSSM;
        /// <summary>
        /// Unprefixed B650 candidates, shared with most classes here.
        /// </summary>
        private string guess_defaultSubsetKM = "B650 SOLID NEW";
        private string guess_defaultSubsetSSM = "B650 EFFECT NEW";

        public sealed override object Context
        {
            get
            {
                return context;
            }
            set
            {
                // As in the other classes, this setter only fills the defaults and never clears
                // them.
                context = value;

                // try to initialize values with productProfile subsets
                ICPPProduct productProfile = value as ICPPProduct;
                if (productProfile != null)
                {
                    if (productProfile.GetSubset(guess_defaultSubsetKM) != null)
                        this.defaultSubsetKM = guess_defaultSubsetKM;
                    if (productProfile.GetSubset(guess_defaultSubsetSSM) != null)
                        this.defaultSubsetSSM = guess_defaultSubsetSSM;
                }
            }
        }

        public sealed override bool EffectBinderhandling
        {
            get { return false; }
        }

        public sealed override bool FilterHiding
        {
            // False, as in the INF280 and B151 classes; every other class that overrides this flag
            // returns true.
            get { return false; }
        }

        public sealed override bool AddBinder
        {
            get { return false; }
        }

        public sealed override bool RemoveBinder
        {
            get { return false; }
        }

        public sealed override double? MaxBinderConcentration
        {
            get
            {
                // 0.0, so with AddBinder false the B605 binder named below cannot be added.
                return 0.0;
            }
        }

        public sealed override string DefaultSubsetKM
        {
            get { return defaultSubsetKM; }
        }

        public sealed override string DefaultSubsetSSM
        {
            get { return defaultSubsetSSM; }
        }

        public sealed override string BinderIngredient
        {
            get { return "B605"; }
        }
    }

    /// <summary>
    /// Overrides only Context, the default subsets and the binder ingredient; every other setting
    /// comes from DalvitiaBTLV650FamilyFormulationSettings.
    /// </summary>
    internal sealed class DalvitiaBTLV650FormulationSettings : DalvitiaBTLV650FamilyFormulationSettings
    {
        /// <summary>
        /// Shadows any Context storage of the base class for this type; the getter reads only this
        /// field.
        /// </summary>
        private object context;
        private string defaultSubsetKM;
        private string defaultSubsetSSM;
        /// <summary>
        /// Unprefixed candidates; a profile holding "B650 SOLID NEW" gives this class that name as
        /// DefaultSubsetKM.
        /// </summary>
        private string guess_defaultSubsetKM = "B650 SOLID NEW";
        private string guess_defaultSubsetSSM = "B650 EFFECT NEW";

        public sealed override object Context
        {
            get
            {
                return context;
            }
            set
            {
                // A null assignment empties Context and skips both lookups, because the cast below
                // also gives null.
                context = value;
                ICPPProduct productProfile = value as ICPPProduct;
                if (productProfile != null)
                {
                    // try to initialize values with productProfile subsets
                    if (productProfile.GetSubset(guess_defaultSubsetKM) != null)
                        this.defaultSubsetKM = guess_defaultSubsetKM;
                    // The effect default is tested even when the solid one was found, so a product
                    // can supply both, either or neither.
                    if (productProfile.GetSubset(guess_defaultSubsetSSM) != null)
                        this.defaultSubsetSSM = guess_defaultSubsetSSM;
                }
            }
        }

        public sealed override string DefaultSubsetKM
        {
            get { return defaultSubsetKM; }
        }

        public sealed override string DefaultSubsetSSM
        {
            get { return defaultSubsetSSM; }
        }

        public sealed override string BinderIngredient
        {
            // B605, the same as most of the explicitly configured classes in this file.
            get { return "B605"; }
        }
    }

    /// <summary>
    /// The subset candidates use the T650 prefix.
    /// </summary>
    internal sealed class DalvitiaBTLV650TFormulationSettings : DalvitiaBTLV650FamilyFormulationSettings
    {
        private object context;
        private string defaultSubsetKM;
        private string defaultSubsetSSM;
        /// <summary>
        /// With the T650 prefix, a profile without these exact names leaves both defaults null even
        /// if it holds the plain B650 subsets.
        /// </summary>
        private string guess_defaultSubsetKM = "T650 B650 SOLID NEW";
        private string guess_defaultSubsetSSM = "T650 B650 EFFECT NEW";

        public sealed override object Context
        {
            get
            {
                return context;
            }
            set
            {
                // Example: a profile holding "T650 B650 EFFECT NEW" but not the solid name yields
                // DefaultSubsetSSM set and DefaultSubsetKM null.
                context = value;
                ICPPProduct productProfile = value as ICPPProduct;
                if (productProfile != null)
                {
                    // try to initialize values with productProfile subsets
                    if (productProfile.GetSubset(guess_defaultSubsetKM) != null)
                        this.defaultSubsetKM = guess_defaultSubsetKM;
                    if (productProfile.GetSubset(guess_defaultSubsetSSM) != null)
                        this.defaultSubsetSSM = guess_defaultSubsetSSM;
                }
            }
        }

        public sealed override bool EffectBinderhandling
        {
            get { return false; }
        }

        public sealed override bool FilterHiding
        {
            get { return true; }
        }

        public sealed override bool AddBinder
        {
            get { return false; }
        }

        public sealed override bool RemoveBinder
        {
            get { return false; }
        }

        public sealed override double? MaxBinderConcentration
        {
            get
            {
                // A cap of 0.0 matching AddBinder false; the T650 prefix is the only thing that
                // separates this class from the B2P and T2P ones.
                return 0.0;
            }
        }

        public sealed override string DefaultSubsetKM
        {
            get { return defaultSubsetKM; }
        }

        public sealed override string DefaultSubsetSSM
        {
            get { return defaultSubsetSSM; }
        }

        public sealed override string BinderIngredient
        {
            get { return "B605"; }
        }
    }

    /// <summary>
    /// The subset candidates use the B2PK prefix.
    /// </summary>
    internal sealed class DalvitiaBTLV650B2PFormulationSettings : DalvitiaBTLV650FamilyFormulationSettings
    {
        private object context;
        private string defaultSubsetKM;
        private string defaultSubsetSSM;
        /// <summary>
        /// The unprefixed B650 candidates, identical to those of
        /// DalvitiaBTLV650FormulationSettings.
        /// </summary>
        private string guess_defaultSubsetKM = "B650 SOLID NEW";
        private string guess_defaultSubsetSSM = "B650 EFFECT NEW";

        public sealed override object Context
        {
            get
            {
                return context;
            }
            set
            {
                // Only this setter writes the default fields, so reading a default never triggers
                // a lookup.
                context = value;
                ICPPProduct productProfile = value as ICPPProduct;
                if (productProfile != null)
                {
                    // try to initialize values with productProfile subsets
                    if (productProfile.GetSubset(guess_defaultSubsetKM) != null)
                        this.defaultSubsetKM = guess_defaultSubsetKM;
                    if (productProfile.GetSubset(guess_defaultSubsetSSM) != null)
                        this.defaultSubsetSSM = guess_defaultSubsetSSM;
                }
            }
        }

        public sealed override bool EffectBinderhandling
        {
            get { return false; }
        }

        public sealed override bool FilterHiding
        {
            get { return true; }
        }

        public sealed override bool AddBinder
        {
            get { return false; }
        }

        public sealed override bool RemoveBinder
        {
            get { return false; }
        }

        public sealed override double? MaxBinderConcentration
        {
            get
            {
                // 0.0, the same cap as most classes here.
                return 0.0;
            }
        }

        public sealed override string DefaultSubsetKM
        {
            get { return defaultSubsetKM; }
        }

        public sealed override string DefaultSubsetSSM
        {
            get { return defaultSubsetSSM; }
        }

        public sealed override string BinderIngredient
        {
            get { return "B605"; }
        }
    }

    /// <summary>
    /// The subset candidates use the T2PK prefix.
    /// </summary>
    internal sealed class DalvitiaBTLV650T2PFormulationSettings : DalvitiaBTLV650FamilyFormulationSettings
    {
        private object context;
        private string defaultSubsetKM;
        private string defaultSubsetSSM;
        /// <summary>
        /// Also the unprefixed B650 names, so this class and the B2P class give the same defaults
        /// for any profile.
        /// </summary>
        private string guess_defaultSubsetKM = "B650 SOLID NEW";
        private string guess_defaultSubsetSSM = "B650 EFFECT NEW";

        public sealed override object Context
        {
            get
            {
                return context;
            }
            set
            {
                // Assigning a second product can fill a default the first one lacked, but cannot
                // reset a default that is already set.
                context = value;
                ICPPProduct productProfile = value as ICPPProduct;
                if (productProfile != null)
                {
                    // try to initialize values with productProfile subsets
                    if (productProfile.GetSubset(guess_defaultSubsetKM) != null)
                        this.defaultSubsetKM = guess_defaultSubsetKM;
                    if (productProfile.GetSubset(guess_defaultSubsetSSM) != null)
                        this.defaultSubsetSSM = guess_defaultSubsetSSM;
                }
            }
        }

        public sealed override bool EffectBinderhandling
        {
            get { return false; }
        }

        public sealed override bool FilterHiding
        {
            get { return true; }
        }

        public sealed override bool AddBinder
        {
            get { return false; }
        }

        public sealed override bool RemoveBinder
        {
            get { return false; }
        }

        public sealed override double? MaxBinderConcentration
        {
            get
            {
                return 0.0;
            }
        }

        public sealed override string DefaultSubsetKM
        {
            get { return defaultSubsetKM; }
        }

        public sealed override string DefaultSubsetSSM
        {
            get { return defaultSubsetSSM; }
        }

        public sealed override string BinderIngredient
        {
            // B605; every value this class returns matches DalvitiaBTLV650B2PFormulationSettings.
            get { return "B605"; }
        }
    }

    /// <summary>
    /// The two Dynacoat Opticryl classes are the only ones that use C950 as the binder.
    /// </summary>
    internal sealed class DynacoatOpticrylC900FormulationSettings : DalvitiaBTLV650FamilyFormulationSettings
    {
        private object context;
        private string defaultSubsetKM;
        private string defaultSubsetSSM;
        /// <summary>
        /// The DC900 prefix; the C980 class below tests the unprefixed names instead.
        /// </summary>
        private string guess_defaultSubsetKM = "DC900 B650 SOLID NEW";
        private string guess_defaultSubsetSSM = "DC900 B650 EFFECT NEW";

        public sealed override object Context
        {
            get
            {
                return context;
            }
            set
            {
                // Example: a product whose GetSubset finds only "DC900 B650 EFFECT NEW" leaves
                // defaultSubsetKM null and sets defaultSubsetSSM to that name.
                context = value;
                ICPPProduct productProfile = value as ICPPProduct;
                if (productProfile != null)
                {
                    // try to initialize values with productProfile subsets
                    if (productProfile.GetSubset(guess_defaultSubsetKM) != null)
                        this.defaultSubsetKM = guess_defaultSubsetKM;
                    if (productProfile.GetSubset(guess_defaultSubsetSSM) != null)
                        this.defaultSubsetSSM = guess_defaultSubsetSSM;
                }
            }
        }

        public sealed override bool EffectBinderhandling
        {
            get { return false; }
        }

        public sealed override bool FilterHiding
        {
            get { return true; }
        }

        public sealed override bool AddBinder
        {
            get { return false; }
        }

        public sealed override bool RemoveBinder
        {
            get { return false; }
        }

        public sealed override double? MaxBinderConcentration
        {
            get
            {
                return 0.0;
            }
        }

        public sealed override string DefaultSubsetKM
        {
            get { return defaultSubsetKM; }
        }

        public sealed override string DefaultSubsetSSM
        {
            get { return defaultSubsetSSM; }
        }

        public sealed override string BinderIngredient
        {
            // C950 is returned only by this class and the C980 class.
            get { return "C950"; }
        }
    }
    
    /// <summary>
    /// Same as C900 except for the DC980 subset prefix.
    /// </summary>
    internal sealed class DynacoatOpticrylC980FormulationSettings : DalvitiaBTLV650FamilyFormulationSettings
    {
        private object context;
        private string defaultSubsetKM;
        private string defaultSubsetSSM;
        /// <summary>
        /// These are the plain B650 names with no DC prefix, so a profile that holds only the DC900
        /// subsets gives this class null defaults.
        /// </summary>
        private string guess_defaultSubsetKM = "B650 SOLID NEW";
        private string guess_defaultSubsetSSM = "B650 EFFECT NEW";

        public sealed override object Context
        {
            get
            {
                return context;
            }
            set
            {
                // Stored as given, so the getter returns it unchanged whether or not the lookups
                // succeed.
                context = value;
                ICPPProduct productProfile = value as ICPPProduct;
                if (productProfile != null)
                {
                    // try to initialize values with productProfile subsets
                    if (productProfile.GetSubset(guess_defaultSubsetKM) != null)
                        this.defaultSubsetKM = guess_defaultSubsetKM;
                    if (productProfile.GetSubset(guess_defaultSubsetSSM) != null)
                        this.defaultSubsetSSM = guess_defaultSubsetSSM;
                }
            }
        }

        public sealed override bool EffectBinderhandling
        {
            get { return false; }
        }

        public sealed override bool FilterHiding
        {
            get { return true; }
        }

        public sealed override bool AddBinder
        {
            get { return false; }
        }

        public sealed override bool RemoveBinder
        {
            get { return false; }
        }

        public sealed override double? MaxBinderConcentration
        {
            get
            {
                // 0.0, as for C900; neither Opticryl class lets binder be added or removed.
                return 0.0;
            }
        }

        public sealed override string DefaultSubsetKM
        {
            get { return defaultSubsetKM; }
        }

        public sealed override string DefaultSubsetSSM
        {
            get { return defaultSubsetSSM; }
        }

        public sealed override string BinderIngredient
        {
            // The same C950 binder as the C900 class.
            get { return "C950"; }
        }

    }
}

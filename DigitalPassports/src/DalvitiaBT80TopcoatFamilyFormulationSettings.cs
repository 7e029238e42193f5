namespace JALRILIX.Products
{
    using System;
    using JALRILIX.Common;
    using JALRILIX.Common.Engines;
    using JALRILIX.Common.Services;
    
    /// <summary>
    /// Project-specific default formulation settings for Dalvitia BT 80 Topcoat Family, K&S family number 1147.
    /// </summary>
    internal class DalvitiaBT80TopcoatFamilyFormulationSettings : IFormulationSettings, IExtensionContext
    {
        /// <summary>
        /// Minimum amount ruling in Formulation Engine for cleaning up ingredients when calculating color.
        /// </summary>
        public virtual Double? MinimumAmount
        {
            get
            {
                // Ingredient amounts below this value are removed from a calculated color formula;
                // it must stay well below the smallest limit any ingredient is meant to reach.
                return 0.0003;
            }
        }
        
        /// <summary>
        /// Application thickness ruling in Formulation Engine.
        /// </summary>
        public virtual decimal? ApplicationThickness
        {
            get
            {
                // Uses the same unit as other family defaults; it is returned as decimal to match
                // the nullable decimal the engine reads.
                decimal value = 30;
                return value;
            }
        }
        
        /// <summary>
        /// Gloss ruling in Formulation Engine.
        /// </summary>
        public virtual decimal? Gloss
        {
            get
            {
                // The M suffix keeps the literal decimal; a plain 0.032 is a double and would not
                // compile against decimal?.
                return 0.032M;
            }
        }
        
        /// <summary>
        /// Maximum binder concentration ruling in Formulation Engine.
        /// </summary>
        public virtual Double? MaxBinderConcentration
        {
            get
            {
                // Caps the binder share in a computed formula; a change here shifts every formula
                // the engine builds for this family.
                return 0.1765;
            }
        }
        
        /// <summary>
        /// Specifies if binder handling must happen in Formulation Engine.
        /// </summary>
        public virtual bool EffectBinderhandling
        {
            get
            {
                return false;
            }
        }
        
        /// <summary>
        /// Specifies the minimum effect in Formulation Engine.
        /// </summary>
        public virtual Double EffectColorantLowerbound
        {
            get
            {
                return 0.001;
            }
        }
        
        /// <summary>
        /// Boolean indication whether hiding is filtered out.
        /// </summary>
        public virtual bool FilterHiding
        {
            get
            {
                return false;
            }
        }
        
        /// <summary>
        /// Removing binder rule.
        /// </summary>
        public virtual bool RemoveBinder
        {
            get
            {
                return false;
            }
        }
        
        /// <summary>
        /// Whether KS Bykmac is available to users of Dalvitia BT 80 Topcoat Family.
        /// </summary>
        public virtual bool KsBykmacAvailable
        {
            get
            {
                return true;
            }
        }
        
        /// <summary>
        /// Specifies if usage of Macbeth banksearch is allowed.
        /// </summary>
        public virtual bool BykmacMacbethBanksearch
        {
            get
            {
                return false;
            }
        }
        
        /// <summary>
        /// Adding binder rule.
        /// </summary>
        public virtual bool AddBinder
        {
            get
            {
                return false;
            }
        }
        
        /// <summary>
        /// Whether KS Macbeth is available to users of Dalvitia BT 80 Topcoat Family.
        /// </summary>
        public virtual bool KsMacBethAvailable
        {
            get
            {
                return false;
            }
        }
        
        /// <summary>
        /// OCC method in Formulation Engine for color formulas.
        /// </summary>
        public virtual Nullable<int> OCCMethodSolid
        {
            get
            {
                // Null leaves the OCC method for color formulas to the engine rather than fixing
                // one here.
                return default(Nullable<int>);
            }
        }
        
        /// <summary>
        /// OCC method in Formulation Engine for effect formulas.
        /// </summary>
        public virtual Nullable<int> OCCMethodEffect
        {
            get
            {
                return default(Nullable<int>);
            }
        }
        
        /// <summary>
        /// Default subset in Formulation Engine for color formulas.
        /// </summary>
        public virtual string DefaultSubsetKM
        {
            get
            {
                // Must match, character for character, the subset name given to DefineSubset in
                // DalvitiaBT80TopcoatFamily.InitializeSubsets, or no default subset is found.
                return "BT80 KM";
            }
        }
        
        /// <summary>
        /// Default subset to use for K&S BYKMAC Computer color formulations.
        /// </summary>
        public virtual string DefaultSubsetSSM
        {
            get
            {
                return "";
            }
        }
        
        /// <summary>
        /// Binder ingredient.
        /// </summary>
        public virtual string BinderIngredient
        {
            get
            {
                return "";
            }
        }
        
        public virtual object Context
        {
            // Set by the host after the service is created; it stays null until then.
            get;
            set;
        }
    }
}

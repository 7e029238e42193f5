using JALRILIX.Common.Engines;
using JALRILIX.Common.Services;
using JALRILIX.Products;

namespace JALRILIX.Products {
    /// <summary>
    /// Fixed formulation defaults for this family. Every value is constant, so Context is stored
    /// but no member reads it.
    /// </summary>
    internal class Alumigrip440027343FamilyFormulationSettings : IFormulationSettings , IExtensionContext {
        #region IFormulationSettings implement

        // minimum amount for any ingredient in grams. This is used to doing cost calculation before pack and pallet weights are known.
        public double? MinimumAmount { get { return 0.00003;  } }// 0.03 / 1000
        
        public virtual object Context { get; set; }

        #region Controls 
        
        /// <summary>
        /// Thickness to be used when applying product to give a set LAD. In microns.
        /// </summary>
        public decimal? ApplicationThickness { get { return 30; } }

        /// <summary>
        /// The gloss value is a decimal literal, so 0.032 is held exactly.
        /// </summary>
        public decimal? Gloss { get { return .032M; } }
        
        /// <summary>
        /// A value of 1 means the binder may be up to the whole amount.
        /// </summary>
        public double? MaxBinderConcentration { get { return 1; } }

        public bool EffectBinderhandling { get { return false; } }

        /// <summary>
        /// This is the lower bound for effect colorants, 0.005 in the same units as the amounts it
        /// is compared against.
        /// </summary>
        public double EffectColorantLowerbound { get { return 0.005; } }

        public bool FilterHiding { get { return true; } }

        public bool RemoveBinder { get { return false; } }

        public bool KsBykmacAvailable { get { return true; } }

        
        public bool BykmacMacbethBanksearch { get { return false; } }

        public bool AddBinder { get { return true; } }

        public bool KsMacBethAvailable { get { return true; } }

        /// <summary>
        /// Index 0 is the solid method, and the effect method below uses index 1. The values are
        /// indexes, so their order matters.
        /// </summary>
        public int? OCCMethodSolid { get { return 0; } } // Saunderson the default

        public int? OCCMethodEffect { get { return 1; } } // Kuebelka-Munk the default

        public virtual string DefaultSubsetKM { get { return "Available toners"; } }

        public virtual string DefaultSubsetSSM { get { return "Special Effect"; } }

        // Binder Ingredient used for the target amount
        public virtual string BinderIngredient { get { return "K678"; } }

        #endregion Controls


        #endregion IFormulationSettings implement
    }
}

/*
 * Supplies fixed formulation settings for the family numbered 1148 through IFormulationSettings,
 * and ColorprimerCVFamily registers it as that service. Every member is virtual, so a product's
 * settings class can derive from it and override selected values.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using JALRILIX.Common.Services;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products {
    /// <summary>
    /// Has no access modifier, so the class is internal; it is left unsealed because
    /// DalvitiaBTLV350primerEPFormulationSettings derives from it.
    /// </summary>
    class ColorprimerCVFamilyFormulationSettings : IFormulationSettings, IExtensionContext {

        /// <summary>
        /// The only settable member; as an auto-property with no initializer, it reads null until
        /// something assigns it.
        /// </summary>
        public virtual Object Context { get; set; }
        public virtual Double? MinimumAmount {
            get {
                // Equal to 0.0003.
                return 3.0E-4;
            }
        }
        public virtual Decimal? ApplicationThickness {
            get {
                // Converts the integer 30 to a nullable decimal, so the returned value is never
                // null.
                var nullableDecimal = (decimal?)30;
                return nullableDecimal;
            }
        }
        public virtual Decimal? Gloss{
            get {
                // Builds the decimal from a 96-bit integer whose low, mid and high words are 32, 0
                // and 0, with sign positive and scale 3, giving 32 / 10^3 = 0.032.
                return new decimal(32, 0, 0, false, (byte)3);
            }
        }
        public virtual Double? MaxBinderConcentration {
            get {
                // The product settings subclass overrides this with 0.03.
                return 1.0;
            }
        }
        public virtual Boolean EffectBinderhandling {
            get {
                return false;
            }
        }
        public virtual Double EffectColorantLowerbound {
            get {
                return 0.001;
            }
        }
        public virtual Boolean FilterHiding {
            get {
                return false;
            }
        }
        public virtual Boolean RemoveBinder {
            get {
                return false;
            }
        }
        public virtual Boolean KsBykmacAvailable {
            get {
                return true;
            }
        }
        public virtual Boolean BykmacMacbethBanksearch {
            get {
                return false;
            }
        }
        public virtual Boolean AddBinder {
            get {
                return false;
            }
        }
        public virtual Boolean KsMacBethAvailable {
            get {
                return false;
            }
        }
        public virtual Int32? OCCMethodSolid {
            get {
                return null;
            }
        }
        public virtual Int32? OCCMethodEffect {
            get {
                return null;
            }
        }
        public virtual String DefaultSubsetKM {
            get {
                return "";
            }
        }
        public virtual String DefaultSubsetSSM {
            get {
                return "";
            }
        }
        public virtual String BinderIngredient {
            get {
                return "";
            }
        }
    }
}

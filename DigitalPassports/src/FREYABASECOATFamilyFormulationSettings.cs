/*
 * Supplies fixed formulation defaults for a base-coat product family: minimum amount, application
 * thickness, gloss, binder limits, availability and method switches, the default KM and SSM
 * subsets, and the binder ingredient. Every member is virtual and returns a constant, so a derived
 * settings class changes one value by overriding just that member. Context is a plain
 * auto-property whose setter stores the value and does nothing else.
 */
using System;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Services;
using JALRILIX.Common.Engines;
namespace JALRILIX.Products
{
    /// <summary>
    /// Implements IFormulationSettings with constant answers. It implements IExtensionContext
    /// through the Context property.
    /// </summary>
    internal class FREYABASECOATFamilyFormulationSettings : IFormulationSettings, IExtensionContext
    {
        public virtual System.Nullable<Double> MinimumAmount
        {
            get
            {
                return ((System.Nullable<double>)(0.0003));
            }
        }
        public virtual System.Nullable<Decimal> ApplicationThickness
        {
            get
            {
                // The int converts to a decimal with no fractional part, so the value is exactly
                // 30.
                int c = 30;
                return ((System.Nullable<decimal>)(c));
            }
        }
        public virtual System.Nullable<Decimal> Gloss
        {
            get
            {
                // The m suffix keeps the literal a decimal, so it converts to the nullable type
                // without a double rounding step.
                return ((System.Nullable<decimal>)(0.032m));
            }
        }
        public virtual System.Nullable<Double> MaxBinderConcentration
        {
            get
            {
                return ((System.Nullable<double>)(0.3));
            }
        }
        public virtual Boolean EffectBinderhandling
        {
            get
            {
                return ((Boolean)(false));
            }
        }
        public virtual Double EffectColorantLowerbound
        {
            get
            {
                return ((Double)(0.005));
            }
        }
        public virtual Boolean FilterHiding
        {
            get
            {
                return ((Boolean)(false));
            }
        }
        public virtual Boolean RemoveBinder
        {
            get
            {
                return ((Boolean)(false));
            }
        }
        public virtual Boolean KsBykmacAvailable
        {
            get
            {
                return ((Boolean)(true));
            }
        }
        public virtual Boolean BykmacMacbethBanksearch
        {
            get
            {
                return ((Boolean)(true));
            }
        }
        public virtual Boolean AddBinder
        {
            get
            {
                return ((Boolean)(false));
            }
        }
        public virtual Boolean KsMacBethAvailable
        {
            get
            {
                return ((Boolean)(true));
            }
        }
        public virtual System.Nullable<Int32> OCCMethodSolid
        {
            get
            {
                return ((System.Nullable<int>)(0));
            }
        }
        public virtual System.Nullable<Int32> OCCMethodEffect
        {
            get
            {
                return ((System.Nullable<int>)(1));
            }
        }
        public virtual String DefaultSubsetKM
        {
            get
            {
                // Subset names are returned as-is, without checking that any product contains
                // them. A derived setter can instead test with GetSubset before adopting a name.
                return ((String)("FBC- STD"));
            }
        }
        public virtual String DefaultSubsetSSM
        {
            get
            {
                return ((String)("FBC- STD SSM"));
            }
        }
        public virtual String BinderIngredient
        {
            get
            {
                return ((String)("FRP-1000"));
            }
        }
        public FREYABASECOATFamilyFormulationSettings()
            : base()
        {
        }
        /// <summary>
        /// Assigning a value has no side effects, and the getter returns exactly what was set,
        /// which is null by default.
        /// </summary>
        public virtual System.Object Context
        {
            get;
            set;
        }
    }
}

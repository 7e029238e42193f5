/*
 * Holds the fixed formulation settings for the Daltelor Easy BC family. Context is a plain
 * auto-property that stores whatever object the caller assigns. Every other property returns a
 * constant from its getter, and there are no fields behind them. Each member is virtual, so a
 * subclass changes a setting by overriding only that getter.
 */
using System;

using JALRILIX.Common;
using JALRILIX.Common.Agents;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Services;

namespace JALRILIX.Products
{
    internal class DaltelorEasyBCFamilyFormulationSettings : IFormulationSettings, IExtensionContext
    {
        /// <summary>
        /// The setter only stores the value here; it has no side effect. A subclass can override it
        /// to react when the context is assigned.
        /// </summary>
        public virtual Object Context
        {
            get;
            set;
        }
        public virtual double? MinimumAmount
        {
            get
            {
                // The value is 0.0003 as a double. Because the property type is nullable, an
                // override could return null instead.
                return 0.0003;
            }
        }

        public virtual decimal? ApplicationThickness
        {
            get
            {
                int value = 30;
                // The int 30 is converted to decimal, so callers get 30m. No scaling is applied.
                return (decimal)value;
            }
        }

        public virtual decimal? Gloss
        {
            get
            {
                // The double literal is cast to decimal, which yields 0.032m.
                return (decimal)0.032;
            }
        }

        public virtual double? MaxBinderConcentration
        {
            get
            {
                const double percentage = 45; // Percent
                // The percent is stored as a fraction: 45 / 100.0 gives 0.45, not 45.
                return  percentage / 100.0;
            }
        }

        public virtual bool EffectBinderhandling
        {
            get
            {
                return false;
            }
        }

        public virtual double EffectColorantLowerbound
        {
            get
            {
                return 0.005;
            }
        }

        public virtual bool FilterHiding
        {
            get
            {
                return false;
            }
        }

        public virtual bool RemoveBinder
        {
            get
            {
                return false;
            }
        }

        public virtual bool KsBykmacAvailable
        {
            get
            {
                return true;
            }
        }

        public virtual bool BykmacMacbethBanksearch
        {
            get
            {
                return false;
            }
        }

        public virtual bool AddBinder
        {
            get
            {
                return false;
            }
        }

        public virtual bool KsMacBethAvailable
        {
            get
            {
                return false;
            }
        }
        public virtual int? OCCMethodSolid
        {
            get { return 0; }
        }

        public virtual int? OCCMethodEffect
        {
            get { return 1; }
        }

        public virtual string DefaultSubsetKM
        {
            get
            {
                return "";
            }
        }

        public virtual string DefaultSubsetSSM
        {
            get
            {
                return "";
            }
        }

        public virtual string BinderIngredient
        {
            get
            {
                return "";
            }
        }
    }
}

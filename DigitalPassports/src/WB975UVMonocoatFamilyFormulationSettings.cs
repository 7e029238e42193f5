using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Exceptions;
using JALRILIX.Common.Services;
using JALRILIX.Common.Engines;
namespace JALRILIX.Products
{
    /// <summary>
    /// Formulation settings for the WB975 UV monocoat family; every value is a fixed constant
    /// exposed through a virtual member, so a derived product can override single settings.
    /// </summary>
    internal class WB975UVMonocoatFamilyFormulationSettings : IFormulationSettings, IExtensionContext
    {
        public virtual object Context
        {
            get;
            set;
        }


        /// <summary>
        /// This is the minimum for "weight concentration" non-timant
        /// ingredient.If concentration of those non-time ingredient 
        /// is less than this value,ingredient will fail to be added 
        /// in formulation formula.It is a boundary that if ingredient
        /// can be used or not.
        /// </summary>
        public virtual double? MinimumAmount
        {
            // Non-tint ingredients below 0.0003 weight concentration are rejected, ten times lower
            // than the 0.003 floor used by the FR2-55 family.
            get { return 0.0003; }
        }


        /// <summary>
        /// The desired dry film thickness.
        /// This selects what kind of binder to select.
        /// </summary>
        public virtual decimal? ApplicationThickness
        {
            // Fixed at 30; a null here, as in the FR2-55 family, leaves thickness unspecified.
            get { return 30; }
        }




        /// <summary>
        /// The desired gloss percentage.
        /// This selects what how to select binder.
        /// </summary>
        public virtual decimal? Gloss
        {
            // Expressed as a fraction, so 0.09 stands for 9 percent gloss.
            get { return 0.09M; }
        }


        /// <summary>
        /// Max. amount of binder can be added.
        /// User shouldn't use this at the moment.
        /// </summary>
        public virtual double? MaxBinderConcentration
        {
            get { return 1; }
        }


        /// <summary>
        /// This setting tells how the software will compensate the effect of binder.
        /// There are mainly two ways:
        /// True-- Adding extra amount of white toners.
        /// False-- Add a fixed amount of additional white tonermultiple times that of binder amount.
        /// </summary>
        public virtual bool EffectBinderhandling
        {
            get { return false; }
        }


        /// <summary>
        /// This lower bound tells the lower boundary of effect pigments' 
        /// "volume concentration".If ingredient can't be added with desired
        /// volume concentration, we will attempt to use lower bound value.
        /// </summary>
        public virtual double EffectColorantLowerbound
        {
            // Effect pigments fall back to a volume concentration of 0.01 when the desired amount
            // cannot be added.
            get { return 0.01; }
        }


        /// <summary>
        /// Identify wheather user want to filter out the hiding white toner.
        /// </summary>
        public virtual bool FilterHiding
        {
            get { return false; }
        }




        /// <summary>
        /// Identify wheather we should take care the effect of binder on recipe.  
        /// </summary>
        public virtual bool RemoveBinder
        {
            get { return false; }
        }


        /// <summary>
        /// Product doesn't support sleuthing feature by using color match.
        /// </summary>
        public virtual bool KsBykmacAvailable
        {
            get { return false; }
        }


        /// <summary>
        /// Product doesn't support BYK MACBETH data 
        /// </summary>
        public virtual bool BykmacMacbethBanksearch
        {
            get { return false; }
        }

        /// <summary>
        /// Identify whether we should add more binder in formulation recipe.
        /// 
        /// </summary>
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
            get
            {
                return null;
            }
        }

        public virtual int? OCCMethodEffect
        {
            get
            {
                return null;
            }
        }
        /// <summary>
        /// An empty string means no default subset is named for this family.
        /// </summary>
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
        /// <summary>
        /// Empty means no binder ingredient is designated for this family.
        /// </summary>
        public virtual string BinderIngredient
        {
            get { return ""; }
        }
    }
}

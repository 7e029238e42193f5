using System;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Services;

namespace JALRILIX.Products
{
    /// <summary>
    /// All members are virtual and return constants, so a derived family changes a setting only by
    /// overriding it. The settings never read or use Context.
    /// </summary>
    internal class _2KUrethaneFamilyFormulationSettings : IFormulationSettings, IExtensionContext
    {
        #region IExtensionContext

        /// <summary>
        /// Gets or sets the context for this extension.
        /// </summary>
        public virtual object Context { get; set; }

        #endregion

        #region IFormulationSettings

        /// <summary>
        /// Minimum amount defines the minimum amount of reducer that can be added into the formulation during
        /// the color matching process and thereby sets the starting gloss level of the formulation.  The lower the number
        /// the glossier the starting formula.  Set this value to as low as possible (it must be > 0) and have your training
        /// cover changing the gloss of a formula, otherwise your customers may not have the ability easily adjust it.  Most formulations
        /// have a field called min amount && they range from a .0005 - .001. The .0001 is based on a scientific test that determined that
        /// the absolute minimum amount of reducer that can be added "reliably" by the robot. It is NOT possible to create "zero" gloss
        /// effects. Do not make Min Amount > 0.001.  Most mfgs use reducer for color correction purposes.  It's possible to
        /// search for a match w/out reducer,but the technology is fairly new && requires some intricate testing.
        /// </summary>
        public virtual double? MinimumAmount
        {
            // Fixed at 0.0003, which sits inside the documented 0.0001 to 0.001 window and above
            // the stated floor of 0.0001; the value must stay above zero and never exceed 0.001.
            get { return 0.0003; }
        }

        /// <summary>
        /// Gets the application thickness for the texture product.
        /// </summary>
        public virtual decimal? ApplicationThickness
        {
            get
            {
                int value = 3;
                // Works out to 3 * 10 = 30. The int result is widened to decimal? on return, so
                // the property never yields null or a fractional value.
                return value * 10;
            }
        }

        /// <summary>
        /// Gets the gloss for this formulation.
        /// </summary>
        public virtual decimal? Gloss
        {
            // Stored as the decimal literal 0.09M, so it keeps exactly 0.09 with no binary
            // rounding.
            get { return 0.09M; }
        }

        /// <summary>
        /// 8/20/13 Max Binder Concentration - In the process of adding extra colorant lowering the binder content, 
        /// formulatory adds fillers to increase binder content in order to adjust the lower binder content needed 
        /// for painting to the levels required for application. This filler replacement can cause application 
        /// problems (wall cracking). This predetermined max binder concentration value controls the amount of 
        /// binder replacement with pigment. If the binder content is lowered below the set concentration
        /// the system will leave the binder content low in order to maximize colorant usage.
        /// </summary>
        public virtual Double? MaxBinderConcentration
        {
            // The int literal 1 is returned as the double? value 1.0. Every derived family uses
            // this value unless it overrides the property.
            get { return 1; }
        }

        /// <summary>
        /// 8/20/13 Effect Binder Handling - Determines if special binder handling (ie Odorless Thinner) should 
        /// occur if the pigment results in added binder.
        /// </summary>
        public virtual bool EffectBinderhandling
        {
            get { return false; }
        }

        /// <summary>
        /// 8/20/13 Effect Color Lower Bound - a predetermined per effect lower bound to limit the amount of color lowering 
        /// that can be done with the addition of fillers.
        /// </summary>
        public virtual Double EffectColorantLowerbound
        {
            // This is a plain double, not nullable, so this setting always has a value. The other
            // binder limits may instead be null.
            get { return 0.001; }
        }

        /// <summary>
        /// 12/5/13 Filter Hiding - a predetermined field on a per formula bases that allows us to filter formulas out
        /// from GOMC and/or retrieval when the results should only be available under certain conditions.
        /// </summary>
        public virtual bool FilterHiding
        {
            get { return false; }
        }

        /// <summary>
        /// 1/22/14 Remove Binder  - a predetermined field on a per formula bases that has special formulatory instructions
        /// to remove binder from the formula after the match is found and replace with the stated ingredient.
        /// </summary>
        public virtual bool RemoveBinder
        {
            get { return false; }
        }

        /// <summary>
        /// 9/14/2015 Ks Bykmac Availability - a predetermined field on a per formula bases. If the testing
        /// has deemed the product useful for the GOMC process then this will be switched to true.
        /// </summary>
        public virtual bool KsBykmacAvailable
        {
            get { return false; }
        }

        /// <summary>
        /// Set to false, like every other feature flag here, so this family turns off all optional
        /// matching, search and binder-handling paths.
        /// </summary>
        public virtual bool BykmacMacbethBanksearch
        {
            get { return false; }
        }
        /// <summary>
        /// Special logic for product like urethane textures which contain only generic resin in a handling pigment
        /// to add the additional generic resin that is lost.
        /// </summary>
        public virtual bool AddBinder
        {
            get { return false; }
        }
        public virtual bool KsMacBethAvailable
        {
            get { return false; }
        }

                /// <summary>
        /// Gets the OCC Method to be used when calculating OCC Measurements.
        /// </summary>
        public virtual int? OCCMethodSolid
        {
            // A null result means no OCC method is chosen for solid colours in this family. The
            // effect method below is also null.
            get { return null; }
        }

        /// <summary>
        /// Gets the OCC Method to be used when calculating OCC Measurements.
        /// </summary>
        public virtual int? OCCMethodEffect
        {
            get { return null; }
        }
        
        /// <summary>
        /// Returns an empty string rather than null. Callers that compare against null will
        /// therefore see a value here, not a missing subset.
        /// </summary>
        public virtual string DefaultSubsetKM
        {
            get { return ""; }
        }

        public virtual string DefaultSubsetSSM
        {
            get { return ""; }
        }
        
        /// <summary>
        /// Returns empty, and RemoveBinder is false, so no replacement ingredient is named for this
        /// family.
        /// </summary>
        public virtual string BinderIngredient
        {
            get { return ""; }
        }
        #endregion
    }
}

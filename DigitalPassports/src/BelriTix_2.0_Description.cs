using JALRILIX.Common;
using JALRILIX.Common.Agents;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Exceptions;
using JALRILIX.Common.Services;
using JALRILIX.Common.Engines;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    #region Derived Product & methods
    //we added the ComVisible attribute to indicate this class should not have visibility to the COM API
    [ComVisible(false)]
    public sealed class INTURA8001_SG : ZENBEZAProduct
    {
        #region Constructor 

        /// <summary>
        /// A public constructor that will register the product's ID, its name, as well as the formulation
        /// settings object associated with this derived product.
        /// </summary>
        internal INTURA8001_SG() : base(231, "INTURA 8001-SG", "SG ")
        {
            // The product's own settings replace the family settings for product 231. Their KM
            // default subset depends on Context being set to a product.
            base.RegisterServiceByType<IFormulationSettings, INTURA8001_SGFormulationSettings>();
        }
        #endregion

        #region Derived Product properties 

        /// <summary>
        /// Specifies that this product is the primary product in its family.  Note that families are still
        /// being supported in this version of FCCB, but will not be shown in future versions.
        /// </summary>
        /// <returns>
        /// Boolean indicating whether this product is a primary derived product.
        /// </returns>
        public override bool IsPrimaryDerived
        {
            get
            {
                return true; 
            }
        }
        /// <summary>
        /// Provides the introduction date of the product's FCCB strength file
        /// </summary>
        /// <returns>
        /// The date on which this product was introduced for public release.
        /// </returns>
        public override DateTime IntroductionDate
        {
            // This is a fixed date, not the build time.
            get { return new DateTime (2019, 5, 29); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// This method sets up the base colorant set of this derived product.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // These densities and colour groups are the same as in the family, but the stock codes
            // are different: 18450 to 18461 here, 18378 to 18389 in the family, a gap of 72. The
            // product adds its ingredients, while the family updates existing ones.
            this.AddIngredient("BFRCT-04", new IngredientInfo(IngredientType.Colorant, 1.293, ColorGroup.White, Availability.Stocked, 18450, false, 0, 0, 0, 0, 1.0, "White"));
            this.AddIngredient("BFRCT-14", new IngredientInfo(IngredientType.Colorant, 1.274, ColorGroup.Black, Availability.Stocked, 18451, false, 0, 0, 0, 0, 1.0, "Black"));
            this.AddIngredient("BFRCT-27", new IngredientInfo(IngredientType.Colorant, 1.277, ColorGroup.Blue, Availability.Stocked, 18452, false, 0, 0, 0, 0, 1.0, "Blue"));
            this.AddIngredient("BFRCT-30", new IngredientInfo(IngredientType.Colorant, 1.27, ColorGroup.Red, Availability.Stocked, 18453, false, 0, 0, 0, 0, 1.0, "Red"));
            this.AddIngredient("BFRCT-33", new IngredientInfo(IngredientType.Colorant, 1.276, ColorGroup.Red, Availability.Stocked, 18454, false, 0, 0, 0, 0, 1.0, "Red"));
            this.AddIngredient("BFRCT-41", new IngredientInfo(IngredientType.Colorant, 1.306, ColorGroup.Yellow, Availability.Stocked, 18455, false, 0, 0, 0, 0, 1.0, "Yellow"));
            this.AddIngredient("BFRCT-42", new IngredientInfo(IngredientType.Colorant, 1.281, ColorGroup.Yellow, Availability.Stocked, 18456, false, 0, 0, 0, 0, 1.0, "Yellow"));
            this.AddIngredient("BFRCT-44", new IngredientInfo(IngredientType.Colorant, 1.311, ColorGroup.Yellow, Availability.Stocked, 18457, false, 0, 0, 0, 0, 1.0, "Yellow"));
            this.AddIngredient("BFRCT-56", new IngredientInfo(IngredientType.Colorant, 1.268, ColorGroup.Green, Availability.Stocked, 18458, false, 0, 0, 0, 0, 1.0, "Green"));
            this.AddIngredient("BFRCT-67", new IngredientInfo(IngredientType.Colorant, 1.275, ColorGroup.Orange, Availability.Stocked, 18459, false, 0, 0, 0, 0, 1.0, "Orange"));
            this.AddIngredient("BFRCT-202", new IngredientInfo(IngredientType.Colorant, 1.269, ColorGroup.Violet, Availability.Stocked, 18460, false, 0, 0, 0, 0, 1.0, "Violet"));
            this.AddIngredient("BFRCT-306", new IngredientInfo(IngredientType.Colorant, 1.312, ColorGroup.Red, Availability.Stocked, 18461, false, 0, 0, 0, 0, 1.0, "Red"));
        }
        /// <summary>
        /// Conversion factors specify a volume multipiler to be applied whenever a "key" ingredient is found
        /// <list> the idea is to allow chip or cup colorants that may be present so that they are dispensed
        /// in one volume doller, but registered as the key in the product file.</list>
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Every AddConversionFactor call runs while the array is being built, before Contains
            // checks it. All twelve registrations are attempted even if an early one returns
            // false, and the exception comes only afterwards. Each toner maps to itself with
            // factor 1, so dispensed volume equals registered volume.
            if ((new bool[] {
                base.AddConversionFactor ("BFRCT-04", "BFRCT-04", 1, true),
                base.AddConversionFactor ("BFRCT-14", "BFRCT-14", 1, true),
                base.AddConversionFactor ("BFRCT-202", "BFRCT-202", 1, true),
                base.AddConversionFactor ("BFRCT-27", "BFRCT-27", 1, true),
                base.AddConversionFactor ("BFRCT-30", "BFRCT-30", 1, true),
                base.AddConversionFactor ("BFRCT-306", "BFRCT-306", 1, true),
                base.AddConversionFactor ("BFRCT-33", "BFRCT-33", 1, true),
                base.AddConversionFactor ("BFRCT-41", "BFRCT-41", 1, true),
                base.AddConversionFactor ("BFRCT-42", "BFRCT-42", 1, true),
                base.AddConversionFactor ("BFRCT-44", "BFRCT-44", 1, true),
                base.AddConversionFactor ("BFRCT-56", "BFRCT-56", 1, true),
                base.AddConversionFactor ("BFRCT-67", "BFRCT-67", 1, true)
            }).Contains (false)) {
                throw new Exception ("Duplicate conversion factor found.");
            }
        }
        #endregion

        #region Colorants

        /// <summary>
        /// Keys for each toner. They must match the strings used in InitializeIngredients and
        /// InitializeConversionFactors.
        /// </summary>
        internal static class Toners {
            internal const string _BFRCT_04 = "BFRCT-04";
            internal const string _BFRCT_14 = "BFRCT-14";
            internal const string _BFRCT_202 = "BFRCT-202";
            internal const string _BFRCT_27 = "BFRCT-27";
            internal const string _BFRCT_30 = "BFRCT-30";
            internal const string _BFRCT_306 = "BFRCT-306";
            internal const string _BFRCT_33 = "BFRCT-33";
            internal const string _BFRCT_41 = "BFRCT-41";
            internal const string _BFRCT_42 = "BFRCT-42";
            internal const string _BFRCT_44 = "BFRCT-44";
            internal const string _BFRCT_56 = "BFRCT-56";
            internal const string _BFRCT_67 = "BFRCT-67";
        }
        #endregion
    }
    #endregion


    #region DerivedProduct IColorantFormulation Implementation

    /// <summary>
    /// This class extends a family class to define settings specific to the formulation of an individual
    /// derived product.
    /// </summary>
    internal sealed class INTURA8001_SGFormulationSettings : INTURA8001_SGFamilyFormulationSettings
    {
        private object context;
        private string defaultSubsetKM;
        private string defaultSubsetSSM;
        /// <summary>
        /// The product-level KM default is adopted only when the assigned context is an ICPPProduct
        /// that can resolve that subset name. Otherwise DefaultSubsetKM stays null instead of
        /// falling back to the family's "Available Toners". DefaultSubsetSSM is never assigned
        /// here, so it is null, whereas the family returns "".
        /// </summary>
        public override object Context { get { return context; } set { context=value; if(value is ICPPProduct && ((ICPPProduct)value).GetSubset (this.guess_defaultSubsetKM) != null) this.defaultSubsetKM = guess_defaultSubsetKM; } }
        public override string DefaultSubsetKM {get {return this.defaultSubsetKM;} }
        public override string DefaultSubsetSSM { get { return this.defaultSubsetSSM; } }
        public override string BinderIngredient { get { return "";} }
        /// <summary>
        /// This value is only used by the Context setter. It must match a subset name that the
        /// product can resolve.
        /// </summary>
        private string guess_defaultSubsetKM = "SG  Available Toners";
    }

    #endregion

#region Product Family class

/// <summary>
/// This class will create a new derived product family profile for the K&S
/// colorant strength set.
/// </summary>
[ColorProductProfileFactoryInfo(1231, "INTURA 8001-SG Family")]
[ComVisible(false)]
    public sealed class INTURA8001_SGFamilyFactory : ProductProfileFactory
    {
        private static ProductFamily family;
        private static IList<ZENBEZAProduct> derived;
        #region Constructors
        /// <summary>
        /// Creating the family here triggers the family's static constructor, which loads the
        /// embedded resource. A missing resource therefore breaks this factory type as well.
        /// </summary>
        static INTURA8001_SGFamilyFactory()
        {
            family = new INTURA8001_SGFamily();
            // This factory exposes only product 231. GetINTURA8001_SG depends on that ID being
            // present in this array.
            derived = new ZENBEZAProduct[] { new INTURA8001_SG() };
        }
        /// <summary>
        /// Creates a Derived Product family factory from the table above.  This constructor is critical
        /// to ensuring each customer only has access to the Product IDs that you want them to.
        /// </summary>
        public INTURA8001_SGFamilyFactory() : base(family, derived.ToArray())
        {}
        #endregion

        #region Public members
        public static ProductProfileFactory CreateFactory()
        {
            return new INTURA8001_SGFamilyFactory();
        }
        protected override string Name
        {
            get
            {
                return "INTURA 8001-SG Family";
            }
        }
        protected override int Number
        {
            get
            {
                return 1231;
            }
        }
        ///<summary>
        /// Overrides the ToString method to allow for better logging.
        ///</summary>
        public override string ToString()
        {
            // Gives "INTURA 8001-SG Family (1231)".
            return String.Format("{0} ({1})",
                                 Name,
                                 Number);
        }
        #endregion
    }
    #endregion

    /// <summary>
    /// This class will create a new derived product family profile. An
    /// implementation of the IColorantFormulation interface as well as providing an
    /// instance of colorant strengths,etc
    /// </summary>
    [ComVisible(false)]
    public sealed class INTURA8001_SGFamily : ProductFamily
    {
        #region Private static members


        private static readonly byte[] ProductStream;

        #endregion

        #region Static constructor
        static INTURA8001_SGFamily() {
            // The resource name starts with the family number 1231, the same number used in the
            // factory attribute, Number and the registration metadata.
            const string resource = "1231.product";

            // read the product file from the assembly
            using (Stream ds = Assembly.GetExecutingAssembly().GetManifestResourceStream(resource)) {
                // GetManifestResourceStream returns null when no resource has exactly this name.
                // Failing here inside the static constructor surfaces as a
                // TypeInitializationException, and the type stays unusable for the rest of the
                // AppDomain.
                if (ds == null) {
                    throw new ProductProfileInitializationException(String.Format("Cannot locate K&S data product file in assembly resource with name {0}.",
                                                                                      resource));
                }
                // The buffer is sized from the stream length, so the resource stream must be
                // seekable. A single Read call fills it.
                ProductStream = new byte[ds.Length];
                ds.Read(ProductStream, 0, ProductStream.Length);
                // Shifts bytes 8 to the end down to offset 2, so the first two bytes stay and
                // bytes 2 to 7 are dropped. For a 100-byte resource, bytes 8..99 move to 2..93,
                // and the last six positions keep their old values. The DecodeContext built in the
                // instance constructor reads this shifted buffer.
                Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// A public constructor that will register the product's ID, its name, as well as the formulation
        /// settings object associated with this product family.
        /// </summary>
        internal INTURA8001_SGFamily() : base(1231, "INTURA 8001-SG Family", "SGPF", new DecodeContext(new MemoryStream(ProductStream))) {
            RegisterServiceByType<IFormulationSettings, INTURA8001_SGFamilyFormulationSettings>();
        }
        #endregion

        #region Ingredients and subsets
        protected override void InitializeIngredients() {
            // This uses UpdateIngredient rather than AddIngredient, so the keys are expected to
            // already exist in the family's data. Each key must stay in step with the Toners
            // constants and the subset list.
            this.UpdateIngredient("BFRCT-04", new IngredientInfo(IngredientType.Colorant, 1.293, ColorGroup.White, Availability.Stocked, 18378, false, 0, 0, 0, 0, 1.0, "White"));
            this.UpdateIngredient("BFRCT-14", new IngredientInfo(IngredientType.Colorant, 1.274, ColorGroup.Black, Availability.Stocked, 18379, false, 0, 0, 0, 0, 1.0, "Black"));
            this.UpdateIngredient("BFRCT-27", new IngredientInfo(IngredientType.Colorant, 1.277, ColorGroup.Blue, Availability.Stocked, 18380, false, 0, 0, 0, 0, 1.0, "Blue"));
            this.UpdateIngredient("BFRCT-30", new IngredientInfo(IngredientType.Colorant, 1.27, ColorGroup.Red, Availability.Stocked, 18381, false, 0, 0, 0, 0, 1.0, "Red"));
            this.UpdateIngredient("BFRCT-33", new IngredientInfo(IngredientType.Colorant, 1.276, ColorGroup.Red, Availability.Stocked, 18382, false, 0, 0, 0, 0, 1.0, "Red"));
            this.UpdateIngredient("BFRCT-41", new IngredientInfo(IngredientType.Colorant, 1.306, ColorGroup.Yellow, Availability.Stocked, 18383, false, 0, 0, 0, 0, 1.0, "Yellow"));
            this.UpdateIngredient("BFRCT-42", new IngredientInfo(IngredientType.Colorant, 1.281, ColorGroup.Yellow, Availability.Stocked, 18384, false, 0, 0, 0, 0, 1.0, "Yellow"));
            this.UpdateIngredient("BFRCT-44", new IngredientInfo(IngredientType.Colorant, 1.311, ColorGroup.Yellow, Availability.Stocked, 18385, false, 0, 0, 0, 0, 1.0, "Yellow"));
            this.UpdateIngredient("BFRCT-56", new IngredientInfo(IngredientType.Colorant, 1.268, ColorGroup.Green, Availability.Stocked, 18386, false, 0, 0, 0, 0, 1.0, "Green"));
            this.UpdateIngredient("BFRCT-67", new IngredientInfo(IngredientType.Colorant, 1.275, ColorGroup.Orange, Availability.Stocked, 18387, false, 0, 0, 0, 0, 1.0, "Orange"));
            this.UpdateIngredient("BFRCT-202", new IngredientInfo(IngredientType.Colorant, 1.269, ColorGroup.Violet, Availability.Stocked, 18388, false, 0, 0, 0, 0, 1.0, "Violet"));
            this.UpdateIngredient("BFRCT-306", new IngredientInfo(IngredientType.Colorant, 1.312, ColorGroup.Red, Availability.Stocked, 18389, false, 0, 0, 0, 0, 1.0, "Red"));
        }
        protected override void InitializeSubsets() {
            // The subset holds all twelve toners under the FastKM model. The two trailing keys
            // name the black and white toners, and both must also be in the list. The subset name
            // must equal the family's DefaultSubsetKM.
            this.DefineSubset ("Available Toners", new string [] {"BFRCT-04",
                "BFRCT-14",
                "BFRCT-27",
                "BFRCT-30",
                "BFRCT-33",
                "BFRCT-41",
                "BFRCT-42",
                "BFRCT-44",
                "BFRCT-56",
                "BFRCT-67",
                "BFRCT-202",
                "BFRCT-306"
            }, PhysicalModel.FastKM, "BFRCT-14", "BFRCT-04");
        }
        #endregion

        #region Colorants

        internal static class Toners {
            internal const string _BFRCT_04 = "BFRCT-04";
            internal const string _BFRCT_14 = "BFRCT-14";
            internal const string _BFRCT_202 = "BFRCT-202";
            internal const string _BFRCT_27 = "BFRCT-27";
            internal const string _BFRCT_30 = "BFRCT-30";
            internal const string _BFRCT_306 = "BFRCT-306";
            internal const string _BFRCT_33 = "BFRCT-33";
            internal const string _BFRCT_41 = "BFRCT-41";
            internal const string _BFRCT_42 = "BFRCT-42";
            internal const string _BFRCT_44 = "BFRCT-44";
            internal const string _BFRCT_56 = "BFRCT-56";
            internal const string _BFRCT_67 = "BFRCT-67";
        }
        #endregion
    }
    #region Family IColorantFormulation Implementation

    /// <summary>
    /// This class defines the formulation settings of the product family.
    /// </summary>
    internal class INTURA8001_SGFamilyFormulationSettings : IFormulationSettings, IExtensionContext
    {
            /// <summary>Gets or sets the context.</summary>
            public virtual object Context { get; set; }
            /// <summary>
            /// Amount thresholds: the minimum amount is 0.00003 and the effect lower bound is
            /// 0.0003, which is ten times larger. The binder concentration limit is 0.0004,
            /// although binder handling, adding and removal are all turned off.
            /// </summary>
            public virtual Nullable<double> MinimumAmount { get { return 0.00003; } }
            /// <summary>
            /// Null is returned where the setting is left undefined for this family, as opposed to
            /// zero.
            /// </summary>
            public virtual Nullable<decimal> ApplicationThickness { get { return null; } }
            public virtual Nullable<decimal> Gloss  { get { return 0.0m; } }
            public virtual Nullable<double> MaxBinderConcentration { get { return 0.0004; } }
            public virtual bool EffectBinderhandling { get { return false; } }
            public virtual double EffectColorantLowerbound { get { return 0.0003; } }
            public virtual bool FilterHiding { get { return false; } }
            public virtual bool RemoveBinder { get { return false; } }
            public virtual bool KsBykmacAvailable { get { return true; } }
            public virtual bool BykmacMacbethBanksearch { get { return false; } }
            public virtual bool AddBinder { get { return false; } }
            public virtual bool KsMacBethAvailable { get { return false; } }
            public virtual Nullable<int> OCCMethodSolid { get { return null; } }
            public virtual Nullable<int> OCCMethodEffect { get { return null; } }
            /// <summary>
            /// This must match the name passed to DefineSubset, otherwise the default subset cannot
            /// be resolved.
            /// </summary>
            public virtual string DefaultSubsetKM {get {return "Available Toners";}}
            public virtual string DefaultSubsetSSM { get { return ""; } }
            public virtual string BinderIngredient { get { return ""; } }
        }
    #endregion

    #region Factory

    /// <summary>
    /// A factory class for this family.
    /// </summary>
    [ComVisible(false)]
    public static class INTURA8001_SGFamilyFactoryExtension
    {
        public static INTURA8001_SG GetINTURA8001_SG (this INTURA8001_SGFamilyFactory factory){
            // Returns null if ID 231 does not resolve to an INTURA8001_SG, because of the "as"
            // cast.
            return factory.GetDerivedProduct (231) as INTURA8001_SG;
        }
        public static void RegisterINTURA8001_SGFamilyFactory(this ColorProductProfileAgent agent)
        {
            // The number and name here must match the ColorProductProfileFactoryInfo attribute and
            // the Name/Number overrides, so that lookups by 1231 find this factory.
            agent.RegisterProductProfileFactory<ProductProfileFactory> (
                new ColorProductProfileFactoryMetadata (1231, "INTURA 8001-SG Family"),
                INTURA8001_SGFamilyFactory.CreateFactory);
        }
        public static INTURA8001_SGFamilyFactory GetINTURA8001_SGFamilyFactory (this ICPPFactoryAgent agent)
        {
            // Returns null when the profile registered under 1231 is not this factory type.
            return agent.GetProfileFactory (1231) as INTURA8001_SGFamilyFactory;
        }
    }
    #endregion
}

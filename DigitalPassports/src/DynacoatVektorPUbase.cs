/*
 * Defines one colour product (number 150) with its ingredient table and conversion factors, the
 * formulation settings it registers as its IFormulationSettings service, and the family factory
 * (profile 1150) that holds it. The factory's static constructor builds the family and the single
 * product instance once, and every factory instance is built from those shared static objects.
 * Extension methods register the factory with a ColorProductProfileAgent under 1150 and look the
 * factory and the product up again by 1150 and 150. The settings object picks its default subsets
 * only once a product that offers them is assigned to its Context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALRILIX.Common;
using JALRILIX.Common.Agents;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;
using System.Runtime.InteropServices;

namespace JALRILIX.Products
{
    [ComVisibleAttribute(false)]
    public sealed class DynacoatVektorPUbase : ZENBEZAProduct
    {
        /// <summary>
        /// The 150 passed to the base constructor is the number that GetDynacoatVektorPUbase asks
        /// GetDerivedProduct for, so the two must stay equal or that lookup stops finding this
        /// product.
        /// </summary>
        internal DynacoatVektorPUbase()
            : base(150, "DynacoatVektorPUbase", "VekB")
        {
            // Ties this product to DynacoatVektorPUbaseFormulationSettings, whose default subsets
            // stay unset until its Context is assigned a product.
            RegisterServiceByType<IFormulationSettings, DynacoatVektorPUbaseFormulationSettings>();
        }

        public override bool IsPrimaryDerived
        {
            get { return true; }
        }

        public override DateTime IntroductionDate
        {
            get { return new DateTime(2011, 12, 08); }
        }

        /// <summary>
        /// Adds 57 ingredients, each under its three-digit code: Solid and Pearl toners, eight
        /// Metallic entries (240 to 247), one ToneController (091) and one Binder (099). The
        /// integer argument climbs from 1 to 66 in row order but skips 9, 38, 39, 42, 43, 57 and 63
        /// to 65. The last six rows (116, 123, 091, 122, 121, 099) follow that integer, not code
        /// order.
        /// </summary>
        protected override void InitializeIngredients()
        {
            AddIngredient("001", new IngredientInfo(IngredientType.Solid, 1.37, ColorGroup.White, Availability.Full, 1, false, 0, 0, 0, 0, 1, "WHITE HS"));
            AddIngredient("002", new IngredientInfo(IngredientType.Solid, 0.98, ColorGroup.Black, Availability.Full, 2, false, 0, 0, 0, 0, 1, "BLACK HS"));
            AddIngredient("012", new IngredientInfo(IngredientType.Solid, 1, ColorGroup.Blue, Availability.Full, 3, false, 0, 0, 0, 0, 1, "BLUE HS"));
            AddIngredient("013", new IngredientInfo(IngredientType.Solid, 1, ColorGroup.Green, Availability.Full, 4, false, 0, 0, 0, 0, 1, "GREEN HS"));
            AddIngredient("017", new IngredientInfo(IngredientType.Solid, 0.94, ColorGroup.Violet, Availability.Full, 5, false, 0, 0, 0, 0, 1, "VIOLET HS"));
            AddIngredient("031", new IngredientInfo(IngredientType.Solid, 1.4, ColorGroup.Red, Availability.Full, 6, false, 0, 0, 0, 0, 1, "Red Oxide HS"));
            AddIngredient("037", new IngredientInfo(IngredientType.Solid, 0.97, ColorGroup.Red, Availability.Full, 7, false, 0, 0, 0, 0, 1, "Strong Red"));
            AddIngredient("039", new IngredientInfo(IngredientType.Solid, 0.97, ColorGroup.Red, Availability.Full, 8, false, 0, 0, 0, 0, 1, "Angelo Red"));
            AddIngredient("046", new IngredientInfo(IngredientType.Solid, 0.97, ColorGroup.Violet, Availability.Full, 10, false, 0, 0, 0, 0, 1, "Red Violet"));
            AddIngredient("049", new IngredientInfo(IngredientType.Solid, 0.97, ColorGroup.Red, Availability.Full, 11, false, 0, 0, 0, 0, 1, "Pink"));
            AddIngredient("050", new IngredientInfo(IngredientType.Solid, 0.98, ColorGroup.Orange, Availability.Full, 12, false, 0, 0, 0, 0, 1, "Orange"));
            AddIngredient("051", new IngredientInfo(IngredientType.Solid, 0.98, ColorGroup.Orange, Availability.Full, 13, false, 0, 0, 0, 0, 1, "Strong Yellow"));
            AddIngredient("073", new IngredientInfo(IngredientType.Solid, 0.99, ColorGroup.Blue, Availability.Full, 14, false, 0, 0, 0, 0, 1, "Frost Blue"));
            AddIngredient("074", new IngredientInfo(IngredientType.Pearl, 0.99, ColorGroup.White, Availability.Full, 15, false, 0, 0, 0, 0, 1, "Medium White Pearl"));
            AddIngredient("075", new IngredientInfo(IngredientType.Pearl, 0.99, ColorGroup.Blue, Availability.Full, 16, false, 0, 0, 0, 0, 1, "Blue Pearl Regular"));
            AddIngredient("076", new IngredientInfo(IngredientType.Pearl, 0.99, ColorGroup.White, Availability.Full, 17, false, 0, 0, 0, 0, 1, "White Fine Pearl"));
            AddIngredient("077", new IngredientInfo(IngredientType.Pearl, 0.99, ColorGroup.Orange, Availability.Full, 18, false, 0, 0, 0, 0, 1, "Regular Gold Pearl"));
            AddIngredient("078", new IngredientInfo(IngredientType.Pearl, 1, ColorGroup.Orange, Availability.Full, 19, false, 0, 0, 0, 0, 1, "Pearl Copper Regular"));
            AddIngredient("079", new IngredientInfo(IngredientType.Pearl, 1, ColorGroup.Blue, Availability.Full, 20, false, 0, 0, 0, 0, 1, "Fine Pearl Blue"));
            AddIngredient("080", new IngredientInfo(IngredientType.Pearl, 1, ColorGroup.Green, Availability.Full, 21, false, 0, 0, 0, 0, 1, "Green Medium Pearl"));
            AddIngredient("082", new IngredientInfo(IngredientType.Solid, 0.98, ColorGroup.Blue, Availability.Full, 22, false, 0, 0, 0, 0, 1, "Lake Blue"));
            AddIngredient("084", new IngredientInfo(IngredientType.Pearl, 0.97, ColorGroup.Orange, Availability.Full, 23, false, 0, 0, 0, 0, 1, "Green Bronze NFS"));
            AddIngredient("088", new IngredientInfo(IngredientType.Solid, 1, ColorGroup.Red, Availability.Full, 24, false, 0, 0, 0, 0, 1, "Brilliant Red HS"));
            AddIngredient("089", new IngredientInfo(IngredientType.Pearl, 1, ColorGroup.Violet, Availability.Full, 25, false, 0, 0, 0, 0, 1, "Fine Pearl Russet"));
            AddIngredient("092", new IngredientInfo(IngredientType.Solid, 0.97, ColorGroup.Black, Availability.Full, 26, false, 0, 0, 0, 0, 1, "Black RS"));
            AddIngredient("093", new IngredientInfo(IngredientType.Solid, 0.98, ColorGroup.Blue, Availability.Full, 27, false, 0, 0, 0, 0, 1, "Blue RS"));
            AddIngredient("094", new IngredientInfo(IngredientType.Solid, 0.97, ColorGroup.Green, Availability.Full, 28, false, 0, 0, 0, 0, 1, "Green RS"));
            AddIngredient("095", new IngredientInfo(IngredientType.Solid, 1.18, ColorGroup.Orange, Availability.Full, 29, false, 0, 0, 0, 0, 1, "Yellow Oxide RS"));
            AddIngredient("096", new IngredientInfo(IngredientType.Solid, 0.98, ColorGroup.Red, Availability.Full, 30, false, 0, 0, 0, 0, 1, "Red Oxide RS"));
            AddIngredient("097", new IngredientInfo(IngredientType.Solid, 0.98, ColorGroup.Orange, Availability.Full, 31, false, 0, 0, 0, 0, 1, "Sun Yellow RS"));
            AddIngredient("098", new IngredientInfo(IngredientType.Solid, 0.97, ColorGroup.Violet, Availability.Full, 32, false, 0, 0, 0, 0, 1, "Violet RS"));
            AddIngredient("101", new IngredientInfo(IngredientType.Pearl, 1, ColorGroup.Violet, Availability.Full, 33, false, 0, 0, 0, 0, 1, "Violet Pearl medium"));
            AddIngredient("102", new IngredientInfo(IngredientType.Solid, 0.99, ColorGroup.Red, Availability.Full, 34, false, 0, 0, 0, 0, 1, "HS Maroon Bright"));
            AddIngredient("103", new IngredientInfo(IngredientType.Pearl, 1, ColorGroup.Red, Availability.Full, 35, false, 0, 0, 0, 0, 1, "Pearl Red SE"));
            AddIngredient("104", new IngredientInfo(IngredientType.Pearl, 5, ColorGroup.Unknown, Availability.Full, 36, false, 0, 0, 0, 0, 1, "Not known yet"));
            AddIngredient("105", new IngredientInfo(IngredientType.Pearl, 1, ColorGroup.Red, Availability.Full, 37, false, 0, 0, 0, 0, 1, "Fine Red Pearl"));
            AddIngredient("114", new IngredientInfo(IngredientType.Solid, 0.99, ColorGroup.Blue, Availability.Full, 40, false, 0, 0, 0, 0, 1, "Deep Blue"));
            AddIngredient("117", new IngredientInfo(IngredientType.Solid, 0.97, ColorGroup.Blue, Availability.Full, 41, false, 0, 0, 0, 0, 1, "Versatile Cyan Blue"));
            AddIngredient("131", new IngredientInfo(IngredientType.Solid, 0.96, ColorGroup.Orange, Availability.Full, 44, false, 0, 0, 0, 0, 1, "Fast Yellow"));
            AddIngredient("133", new IngredientInfo(IngredientType.Solid, 1.12, ColorGroup.Orange, Availability.Full, 45, false, 0, 0, 0, 0, 1, "Transoxide Yellow"));
            AddIngredient("142", new IngredientInfo(IngredientType.Solid, 1.13, ColorGroup.Red, Availability.Full, 46, false, 0, 0, 0, 0, 1, "Transoxide Red"));
            AddIngredient("150", new IngredientInfo(IngredientType.Solid, 0.96, ColorGroup.Orange, Availability.Full, 47, false, 0, 0, 0, 0, 1, "Perma Brown"));
            AddIngredient("163", new IngredientInfo(IngredientType.Solid, 1.02, ColorGroup.Orange, Availability.Full, 48, false, 0, 0, 0, 0, 1, "Sun Yellow HS"));
            AddIngredient("240", new IngredientInfo(IngredientType.Metallic, 0.96, ColorGroup.None, Availability.Full, 49, false, 0, 0, 0, 0, 1, "New bright Medium Aluminium"));
            AddIngredient("241", new IngredientInfo(IngredientType.Metallic, 0.97, ColorGroup.None, Availability.Full, 50, false, 0, 0, 0, 0, 1, "Fine Aluminium"));
            AddIngredient("242", new IngredientInfo(IngredientType.Metallic, 0.96, ColorGroup.None, Availability.Full, 51, false, 0, 0, 0, 0, 1, "New Medium Aluminium"));
            AddIngredient("243", new IngredientInfo(IngredientType.Metallic, 0.96, ColorGroup.None, Availability.Full, 52, false, 0, 0, 0, 0, 1, "New Medium Coarse Aluminium"));
            AddIngredient("244", new IngredientInfo(IngredientType.Metallic, 0.97, ColorGroup.None, Availability.Full, 53, false, 0, 0, 0, 0, 1, "New Coarse Aluminium"));
            AddIngredient("245", new IngredientInfo(IngredientType.Metallic, 0.97, ColorGroup.None, Availability.Full, 54, false, 0, 0, 0, 0, 1, "New Bright Medium Fine Aluminium"));
            AddIngredient("246", new IngredientInfo(IngredientType.Metallic, 0.97, ColorGroup.None, Availability.Full, 55, false, 0, 0, 0, 0, 1, "Very Coarse Aluminium"));
            AddIngredient("247", new IngredientInfo(IngredientType.Metallic, 0.97, ColorGroup.None, Availability.Full, 56, false, 0, 0, 0, 0, 1, "Shining Coarse Aluminium"));
            AddIngredient("116", new IngredientInfo(IngredientType.Solid, 0.97, ColorGroup.Black, Availability.Full, 58, false, 0, 0, 0, 0, 1, "Versatile Blue Black"));
            AddIngredient("123", new IngredientInfo(IngredientType.Solid, 0.94, ColorGroup.Blue, Availability.Full, 59, false, 0, 0, 0, 0, 1, "Versatile reduced Blue"));
            AddIngredient("091", new IngredientInfo(IngredientType.ToneController, 1.05, ColorGroup.Unknown, Availability.Full, 60, false, 0, 0, 0, 0, 1, "Tone Controller"));
            AddIngredient("122", new IngredientInfo(IngredientType.Solid, 0.96, ColorGroup.Violet, Availability.Full, 61, false, 0, 0, 0, 0, 1, "Versatile Reduced Red Violet"));
            AddIngredient("121", new IngredientInfo(IngredientType.Solid, 1.03, ColorGroup.White, Availability.Full, 62, false, 0, 0, 0, 0, 1, "Versatile reduced White"));
            // 099 is the only Binder row and the only row whose ninth argument (0.45) is not zero.
            AddIngredient("099", new IngredientInfo(IngredientType.Binder, 0.96, ColorGroup.Unknown, Availability.Full, 66, false, 0, 0, 0.45, 0, 1, "Vektor PU Base"));
        }

        /// <summary>
        /// Maps each of the same 57 codes used in InitializeIngredients to itself, so a code added
        /// there also needs a line here.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // The array initializer runs every AddConversionFactor call in order before
            // Contains(false) looks at the results. A false result from one entry therefore does
            // not stop the later entries from being added, and the exception comes only after the
            // whole list has run.
            if ((new[]{
                AddConversionFactor("001", "001"),
                AddConversionFactor("002", "002"),
                AddConversionFactor("012", "012"),
                AddConversionFactor("013", "013"),
                AddConversionFactor("017", "017"),
                AddConversionFactor("031", "031"),
                AddConversionFactor("037", "037"),
                AddConversionFactor("039", "039"),
                AddConversionFactor("046", "046"),
                AddConversionFactor("049", "049"),
                AddConversionFactor("050", "050"),
                AddConversionFactor("051", "051"),
                AddConversionFactor("073", "073"),
                AddConversionFactor("074", "074"),
                AddConversionFactor("075", "075"),
                AddConversionFactor("076", "076"),
                AddConversionFactor("077", "077"),
                AddConversionFactor("078", "078"),
                AddConversionFactor("079", "079"),
                AddConversionFactor("080", "080"),
                AddConversionFactor("082", "082"),
                AddConversionFactor("084", "084"),
                AddConversionFactor("088", "088"),
                AddConversionFactor("089", "089"),
                AddConversionFactor("091", "091"),
                AddConversionFactor("092", "092"),
                AddConversionFactor("093", "093"),
                AddConversionFactor("094", "094"),
                AddConversionFactor("095", "095"),
                AddConversionFactor("096", "096"),
                AddConversionFactor("097", "097"),
                AddConversionFactor("098", "098"),
                AddConversionFactor("099", "099"),
                AddConversionFactor("101", "101"),
                AddConversionFactor("102", "102"),
                AddConversionFactor("103", "103"),
                AddConversionFactor("104", "104"),
                AddConversionFactor("105", "105"),
                AddConversionFactor("114", "114"),
                AddConversionFactor("116", "116"),
                AddConversionFactor("117", "117"),
                AddConversionFactor("121", "121"),
                AddConversionFactor("122", "122"),
                AddConversionFactor("123", "123"),
                AddConversionFactor("131", "131"),
                AddConversionFactor("133", "133"),
                AddConversionFactor("142", "142"),
                AddConversionFactor("150", "150"),
                AddConversionFactor("163", "163"),
                AddConversionFactor("240", "240"),
                AddConversionFactor("241", "241"),
                AddConversionFactor("242", "242"),
                AddConversionFactor("243", "243"),
                AddConversionFactor("244", "244"),
                AddConversionFactor("245", "245"),
                AddConversionFactor("246", "246"),
                AddConversionFactor("247", "247"),
                }).Contains(false))
            {
                // The message treats any false result from AddConversionFactor as a repeated pair.
                // Two lines with "050", "050" would give one false and end up here.
                throw new Exception("Duplicate conversion factor found.");
            }
        }

        /// <summary>
        /// Holds one constant per ingredient code, 57 in all, each named with an underscore before
        /// the same three digits it holds (for example _099 is "099"), so code can refer to a toner
        /// by a compile-checked name instead of a literal.
        /// </summary>
        internal static class Toners
        {
            internal const string _001 = "001";
            internal const string _002 = "002";
            internal const string _012 = "012";
            internal const string _013 = "013";
            internal const string _017 = "017";
            internal const string _031 = "031";
            internal const string _037 = "037";
            internal const string _039 = "039";
            internal const string _046 = "046";
            internal const string _049 = "049";
            internal const string _050 = "050";
            internal const string _051 = "051";
            internal const string _073 = "073";
            internal const string _074 = "074";
            internal const string _075 = "075";
            internal const string _076 = "076";
            internal const string _077 = "077";
            internal const string _078 = "078";
            internal const string _079 = "079";
            internal const string _080 = "080";
            internal const string _082 = "082";
            internal const string _084 = "084";
            internal const string _088 = "088";
            internal const string _089 = "089";
            internal const string _091 = "091";
            internal const string _092 = "092";
            internal const string _093 = "093";
            internal const string _094 = "094";
            internal const string _095 = "095";
            internal const string _096 = "096";
            internal const string _097 = "097";
            internal const string _098 = "098";
            internal const string _099 = "099";
            internal const string _101 = "101";
            internal const string _102 = "102";
            internal const string _103 = "103";
            internal const string _104 = "104";
            internal const string _105 = "105";
            internal const string _114 = "114";
            internal const string _116 = "116";
            internal const string _117 = "117";
            internal const string _121 = "121";
            internal const string _122 = "122";
            internal const string _123 = "123";
            internal const string _131 = "131";
            internal const string _133 = "133";
            internal const string _142 = "142";
            internal const string _150 = "150";
            internal const string _163 = "163";
            internal const string _240 = "240";
            internal const string _241 = "241";
            internal const string _242 = "242";
            internal const string _243 = "243";
            internal const string _244 = "244";
            internal const string _245 = "245";
            internal const string _246 = "246";
            internal const string _247 = "247";
        }
    }

    [ComVisibleAttribute(false)]
    public static class DynacoatVektorPUbaseFamilyFactoryExtension
    {
        /// <summary>
        /// Uses the same 150 as the product's base constructor. The "as" cast yields null instead
        /// of throwing if the object returned is not a DynacoatVektorPUbase.
        /// </summary>
        public static DynacoatVektorPUbase GetDynacoatVektorPUbase(this DynacoatVektorPUbaseFamilyFactory factory)
        {
            return factory.GetDerivedProduct(150) as DynacoatVektorPUbase;
        }

        public static void RegisterDynacoatVektorPUbaseFamilyFactory(this ColorProductProfileAgent agent)
        {
            // Registers under 1150 with the same name that the factory's attribute, Name and
            // Number use, and hands over CreateFactory as the way to build the factory.
            agent.RegisterProductProfileFactory<ProductProfileFactory>(new ColorProductProfileFactoryMetadata(1150, "DynacoatVektorPUbase Family"), DynacoatVektorPUbaseFamilyFactory.CreateFactory);
        }

        public static DynacoatVektorPUbaseFamilyFactory GetDynacoatVektorPUbaseFamilyFactory(this JALRILIX.Common.Agents.ICPPFactoryAgent agent)
        {
            // Looks up the 1150 registered above. The "as" cast yields null if the factory stored
            // under that number is of another type.
            return agent.GetProfileFactory(1150) as DynacoatVektorPUbaseFamilyFactory;
        }
    }

    /// <summary>
    /// Fixes this product's formulation choices: four binder and hiding switches always read false,
    /// and the two default subsets are taken from the product assigned to Context.
    /// </summary>
    internal sealed class DynacoatVektorPUbaseFormulationSettings : DynacoatVektorPUbaseFamilyFormulationSettings
    {
        /// <summary>
        /// Candidate names for the two default subsets. They are copied into the matching
        /// defaultSubset fields only when the product actually has a subset by that name.
        /// </summary>
        private string guess_defaultSubsetKM = "solid";
        private string guess_defaultSubsetSSM = "effect";

        /// <summary>
        /// The setter always stores the value first, then checks the two candidate subsets only if
        /// the value is an ICPPProduct. For a product with a "solid" subset but no "effect" subset,
        /// DefaultSubsetKM becomes "solid" and DefaultSubsetSSM keeps its earlier value, which is
        /// null if nothing has set it before. A later non-product value, or a product lacking a
        /// subset, leaves the earlier choice in place, because neither field is ever cleared here.
        /// </summary>
        public override object Context
        {
            get
            {
                return context;
            }
            set
            {
                context = value;
	
                var product = value as ICPPProduct;
                if ((product != null))
                {
                    if ((product.GetSubset(guess_defaultSubsetKM) != null))
                        defaultSubsetKM = guess_defaultSubsetKM;
	
                    if ((product.GetSubset(guess_defaultSubsetSSM) != null))
                        defaultSubsetSSM = guess_defaultSubsetSSM;
	
                }
            }
        }

        /// <summary>
        /// This switch and the three below return false whatever product is assigned to Context.
        /// </summary>
        public override bool EffectBinderhandling
        {
            get { return false; }
        }
        public override bool FilterHiding
        {
            get { return false; }
        }
        public override bool AddBinder
        {
            get { return false; }
        }
        public override bool RemoveBinder
        {
            get { return false; }
        }

        /// <summary>
        /// Returns null, so this class gives no numeric value for this setting.
        /// </summary>
        public override double? MaxBinderConcentration
        {
            get { return null; }
        }

        /// <summary>
        /// Backing field for Context. The getter hands it back exactly as the setter stored it,
        /// whatever its type.
        /// </summary>
        private object context;
        /// <summary>
        /// Written only by the Context setter, so DefaultSubsetKM reads null until a product with a
        /// "solid" subset has been assigned.
        /// </summary>
        private string defaultSubsetKM;
        public override string DefaultSubsetKM
        {
            get
            {
                return this.defaultSubsetKM;
            }
        }
        /// <summary>
        /// Written only by the Context setter, so DefaultSubsetSSM reads null until a product with
        /// an "effect" subset has been assigned.
        /// </summary>
        private string defaultSubsetSSM;
        public override string DefaultSubsetSSM
        {
            get
            {
                return this.defaultSubsetSSM;
            }
        }

        public override string BinderIngredient
        {
            get { return ""; }
        }
    }

    /// <summary>
    /// The 1150 and name here match the Name and Number overrides and the metadata used in
    /// RegisterDynacoatVektorPUbaseFamilyFactory, so all four must change together.
    /// </summary>
    [ColorProductProfileFactoryInfoAttribute(1150, "DynacoatVektorPUbase Family")]
    [ComVisibleAttribute(false)]
    public sealed class DynacoatVektorPUbaseFamilyFactory : ProductProfileFactory
    {
        /// <summary>
        /// Shared by all instances of this factory, so every factory refers to the same family
        /// object and the same product object.
        /// </summary>
        private static ProductFamily family;
        private static IList<ZENBEZAProduct> derived;
        /// <summary>
        /// Runs once per application domain, before the first factory is built, so exactly one
        /// DynacoatVektorPUbase is created through its internal constructor here.
        /// </summary>
        static DynacoatVektorPUbaseFamilyFactory()
        {
            family = new DynacoatVektorPUbaseFamily();
            derived = new ZENBEZAProduct[] { new DynacoatVektorPUbase() };
        }

        /// <summary>
        /// ToArray gives each factory its own array, but the product inside it is the single
        /// instance built by the static constructor.
        /// </summary>
        public DynacoatVektorPUbaseFamilyFactory()
            : base(family, derived.ToArray())
        {
        }

        /// <summary>
        /// Matches the delegate passed at registration. Each call returns a new factory that still
        /// shares the static family and product.
        /// </summary>
        public static ProductProfileFactory CreateFactory()
        {
            return new DynacoatVektorPUbaseFamilyFactory();
        }

        protected override string Name
        {
            get { return "DynacoatVektorPUbase Family"; }
        }

        protected override int Number
        {
            get { return 1150; }
        }

        /// <summary>
        /// With the values above this yields "DynacoatVektorPUbase Family (1150)".
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} ({1})", Name, Number);
        }
    }
}

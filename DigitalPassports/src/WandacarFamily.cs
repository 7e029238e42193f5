/*
 * Sets up product family 1043 for a colour formulation engine. A static constructor loads the
 * family's embedded product file once into a shared byte buffer. Each instance decodes that buffer
 * through its own memory stream, registers a formulation settings service, and sets K/M and S/M
 * toner bounds. Three overridden initializers then declare the ingredients, one combined bound
 * between two toners, and four named toner subsets. Every toner is keyed by a string code from the
 * nested Toners class, and the settings class at the end supplies fixed formulation defaults,
 * including the default subset name and the binder code.
 */
namespace JALRILIX.Products
{
    using System;
    using System.Globalization;
    using System.IO;
    using System.Reflection;

    using JALRILIX.Common;
    using JALRILIX.Common.Entities;
    using JALRILIX.Common.Exceptions;
    using JALRILIX.Common.Engines;
    using JALRILIX.Common.Services;

    using SELROTEC.DDC.Fractal;
    using static SELROTEC.DDC.Fractal.Model;

    /// <summary>
    ///   Digital Passport® Wandacar Family.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class WandacarFamily : ProductFamily
    {
        // Embedded product file
        private static readonly byte[] ProductStream;

        /// <summary>
        /// Runs once, before the type is first used, so every instance shares one loaded buffer.
        /// The resource name "1043.product" matches the family number passed to the base
        /// constructor.
        /// </summary>
        static WandacarFamily()
        {
            // Open resource file stream.
            //
            string file = "1043.product";

            // Get embedded product file stream (resource member dot filename).
            using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(file))
                if (stream == null)
                {
                    // An exception thrown from a static constructor reaches callers wrapped in a
                    // TypeInitializationException. The type then stays unusable for the rest of
                    // the application domain, so every later construction of this family fails as
                    // well.
                    throw new ProductProfileInitializationException(String.Format(CultureInfo.InvariantCulture,
                        "Cannot locate K&S data product file in assembly resource with name {0}.", file), false);
                }
                else
                {
                    // Allocate buffer.
                    //
                    ProductStream = new Byte[stream.Length];

                    // Read file into buffer.
                    //
                    stream.Read(ProductStream, 0, ProductStream.Length);

                    // Moves everything after the first eight bytes down to offset 2 and keeps the
                    // first two bytes in place. Array.Copy handles the overlapping source and
                    // target ranges, and the buffer keeps its full length.
                    System.Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
                }
        }

        /// <summary>
        /// Each instance wraps the shared buffer in a new MemoryStream, so instances get
        /// independent read positions over the same bytes. By the time this runs, the static
        /// constructor has already filled ProductStream.
        /// </summary>
        internal WandacarFamily() : base(1043, @"Wandacar Family", "WCARPF",
            new DecodeContext(new MemoryStream(ProductStream)))
        {
            // Register settings
            //
            RegisterServiceByType<IFormulationSettings, WandacarFamilyFormulationSettings>();
            
            // Only ProductProfileInitializationException is caught here. When its IsError is false
            // the exception is swallowed and the rest of this block is skipped, so a failure while
            // setting the K/M bounds also leaves the S/M bounds unset. Any other exception type
            // propagates unchanged.
            try
            {
                // K/M bounds
                //
                Limits boundsKM = new Limits(Limit.RatioLimited, default(Units));
                // Fourteen toners get K/M bounds. Most may range over the full 0 to 1. The
                // exceptions are 4232, 4424 and 4452, three of the colourants found only in the
                // lead-free subsets, which are capped at 0.9 with the Soft flag.
                boundsKM.Add(Toners._4000, new Limit(0, 1));
                boundsKM.Add(Toners._4100, new Limit(0, 1));
                boundsKM.Add(Toners._4232, new Limit(0, 0.9, RuleFlags.Soft));
                boundsKM.Add(Toners._4240, new Limit(0, 1));
                boundsKM.Add(Toners._4260, new Limit(0, 1));
                boundsKM.Add(Toners._4424, new Limit(0, 0.9, RuleFlags.Soft));
                boundsKM.Add(Toners._4432, new Limit(0, 1));
                boundsKM.Add(Toners._4452, new Limit(0, 0.9, RuleFlags.Soft));
                boundsKM.Add(Toners._4560, new Limit(0, 1));
                boundsKM.Add(Toners._4621, new Limit(0, 1));
                boundsKM.Add(Toners._4652, new Limit(0, 1));
                boundsKM.Add(Toners._4700, new Limit(0, 1));
                boundsKM.Add(Toners._4840, new Limit(0, 1));
                boundsKM.Add(Toners._1990, new Limit(0, 1));

                // The ratio bounds repeat the absolute K/M bounds entry for entry, so keeping them
                // identical means editing both lists together.
                Limits ratioBoundsKM = new Limits(Limit.RatioLimited, default(Units));
                ratioBoundsKM.Add(Toners._4000, new Limit(0, 1));
                ratioBoundsKM.Add(Toners._4100, new Limit(0, 1));
                ratioBoundsKM.Add(Toners._4232, new Limit(0, 0.9, RuleFlags.Soft));
                ratioBoundsKM.Add(Toners._4240, new Limit(0, 1));
                ratioBoundsKM.Add(Toners._4260, new Limit(0, 1));
                ratioBoundsKM.Add(Toners._4424, new Limit(0, 0.9, RuleFlags.Soft));
                ratioBoundsKM.Add(Toners._4432, new Limit(0, 1));
                ratioBoundsKM.Add(Toners._4452, new Limit(0, 0.9, RuleFlags.Soft));
                ratioBoundsKM.Add(Toners._4560, new Limit(0, 1));
                ratioBoundsKM.Add(Toners._4621, new Limit(0, 1));
                ratioBoundsKM.Add(Toners._4652, new Limit(0, 1));
                ratioBoundsKM.Add(Toners._4700, new Limit(0, 1));
                ratioBoundsKM.Add(Toners._4840, new Limit(0, 1));
                ratioBoundsKM.Add(Toners._1990, new Limit(0, 1));

                // The absolute and ratio lists are handed over as a pair for the K/M side.
                SetBoundsForKM(boundsKM, ratioBoundsKM);

                // S/M bounds
                //
                Limits boundsSM = new Limits(Limit.RatioLimited, default(Units));
                // The S/M lists add the three metallic SL toners and drop the three soft-capped
                // colourants. That leaves fourteen entries, all at the full 0 to 1 range.
                boundsSM.Add(Toners._SL81, new Limit(0, 1));
                boundsSM.Add(Toners._SL83, new Limit(0, 1));
                boundsSM.Add(Toners._SL85, new Limit(0, 1));
                boundsSM.Add(Toners._4000, new Limit(0, 1));
                boundsSM.Add(Toners._4100, new Limit(0, 1));
                boundsSM.Add(Toners._4240, new Limit(0, 1));
                boundsSM.Add(Toners._4260, new Limit(0, 1));
                boundsSM.Add(Toners._4432, new Limit(0, 1));
                boundsSM.Add(Toners._4560, new Limit(0, 1));
                boundsSM.Add(Toners._4621, new Limit(0, 1));
                boundsSM.Add(Toners._4652, new Limit(0, 1));
                boundsSM.Add(Toners._4700, new Limit(0, 1));
                boundsSM.Add(Toners._4840, new Limit(0, 1));
                boundsSM.Add(Toners._1990, new Limit(0, 1));

                // Mirrors boundsSM entry for entry, just as the K/M ratio list mirrors its
                // absolute list.
                Limits ratioBoundsSM = new Limits(Limit.RatioLimited, default(Units));
                ratioBoundsSM.Add(Toners._SL81, new Limit(0, 1));
                ratioBoundsSM.Add(Toners._SL83, new Limit(0, 1));
                ratioBoundsSM.Add(Toners._SL85, new Limit(0, 1));
                ratioBoundsSM.Add(Toners._4000, new Limit(0, 1));
                ratioBoundsSM.Add(Toners._4100, new Limit(0, 1));
                ratioBoundsSM.Add(Toners._4240, new Limit(0, 1));
                ratioBoundsSM.Add(Toners._4260, new Limit(0, 1));
                ratioBoundsSM.Add(Toners._4432, new Limit(0, 1));
                ratioBoundsSM.Add(Toners._4560, new Limit(0, 1));
                ratioBoundsSM.Add(Toners._4621, new Limit(0, 1));
                ratioBoundsSM.Add(Toners._4652, new Limit(0, 1));
                ratioBoundsSM.Add(Toners._4700, new Limit(0, 1));
                ratioBoundsSM.Add(Toners._4840, new Limit(0, 1));
                ratioBoundsSM.Add(Toners._1990, new Limit(0, 1));

                SetBoundsForSSM(boundsSM, ratioBoundsSM);
            }
            catch (ProductProfileInitializationException e)
            {
                // A flagged error is rethrown as a general Exception that names the family number,
                // with the original kept as its inner exception.
                if (e.IsError)
                    throw new Exception(String.Format(CultureInfo.InvariantCulture,
                        "Initialization error occurred for family {0}.", e.FamilyNumber), e);
            }
        }
        /// <summary>
        /// Declares data for all 21 toner codes in the Toners class. The three metallic SL toners
        /// go through AddIngredient with the Metal and PF type flags, while the other eighteen go
        /// through UpdateIngredient. Sorting values run from 1 to 31 with gaps, and no two
        /// ingredients share one. Cost is zero for every ingredient.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // The metallics carry no colour group and index 0. Their sorting values 21, 22 and 23
            // order them from fine through medium to extra coarse.
            AddIngredient(Toners._SL85, new IngredientInfo(
                IngredientType.Metal | IngredientType.PF,
                0.934, // density
                default(ColorGroup),
                Availability.Available,
                21, // sorting
                false,
                0, // cost
                0, // index
                0, // thickness
                0,
                0,
                "Metallic fine coarse"));

            AddIngredient(Toners._SL83, new IngredientInfo(
                IngredientType.Metal | IngredientType.PF,
                0.930, // density
                default(ColorGroup),
                Availability.Available,
                22, // sorting
                false,
                0, // cost
                0, // index
                0, // thickness
                0,
                0,
                "Metallic medium coarse"));

            AddIngredient(Toners._SL81, new IngredientInfo(
                IngredientType.Metal | IngredientType.PF,
                0.928, // density
                default(ColorGroup),
                Availability.Available,
                23, // sorting
                false,
                0, // cost
                0, // index
                0, // thickness
                0,
                0,
                "Metallic extra coarse"));

            // The binder is the only ingredient with index 2. Apart from SL77, it is the only one
            // whose last numeric argument is 1. Its code is also what the settings class returns
            // as BinderIngredient.
            UpdateIngredient(Toners._4000, new IngredientInfo(
                IngredientType.Binder,
                0.893, // density
                ColorGroup.Other,
                Availability.Available,
                1, // sorting
                false,
                0, // cost
                2, // index
                0, // thickness
                0,
                1,
                "Binder"));
                

            UpdateIngredient(Toners._4100, new IngredientInfo(
                IngredientType.Normal,
                1.192, // density
                ColorGroup.WT,
                Availability.Available,
                2, // sorting
                false,
                0, // cost
                1, // index
                0, // thickness
                0,
                0,
                "White"));

            UpdateIngredient(Toners._4240, new IngredientInfo(
                IngredientType.Normal,
                1.029, // density
                ColorGroup.RD,
                Availability.Available,
                4, // sorting
                false,
                0, // cost
                1, // index
                0, // thickness
                0,
                0,
                "Oxide red"));

            UpdateIngredient(Toners._4260, new IngredientInfo(
                IngredientType.Normal,
                0.915, // density
                ColorGroup.RD,
                Availability.Available,
                5, // sorting
                false,
                0, // cost
                1, // index
                0, // thickness
                0,
                0,
                "Brilliant red"));

            UpdateIngredient(Toners._4432, new IngredientInfo(
                IngredientType.Normal,
                1.026, // density
                ColorGroup.YE,
                Availability.Available,
                9, // sorting
                false,
                0, // cost
                1, // index
                0, // thickness
                0,
                0,
                "Oxide yellow"));

            UpdateIngredient(Toners._4560, new IngredientInfo(
                IngredientType.Normal,
                0.928, // density
                ColorGroup.All,
                Availability.Available,
                11, // sorting
                false,
                0, // cost
                1, // index
                0, // thickness
                0,
                0,
                "Transparent greenish blue"));

            UpdateIngredient(Toners._4700, new IngredientInfo(
                IngredientType.Normal,
                0.906, // density
                ColorGroup.VT,
                Availability.Available,
                14, // sorting
                false,
                0, // cost
                1, // index
                0, // thickness
                0,
                0,
                "Transparent blueish violet"));

            UpdateIngredient(Toners._4840, new IngredientInfo(
                IngredientType.Normal,
                0.912, // density
                ColorGroup.BK,
                Availability.Available,
                16, // sorting
                false,
                0, // cost
                1, // index
                0, // thickness
                0,
                0,
                "Black"));

            UpdateIngredient(Toners._4652, new IngredientInfo(
                IngredientType.Normal,
                0.917, // density
                ColorGroup.All,
                Availability.Available,
                18, // sorting
                false,
                0, // cost
                1, // index
                0, // thickness
                0,
                0,
                "Blue beta"));

            // 1990 is the only Matting ingredient, and it appears only in the two MATT subsets.
            UpdateIngredient(Toners._1990, new IngredientInfo(
                IngredientType.Matting,
                1.020, // density
                ColorGroup.Other,
                Availability.Available,
                20, // sorting
                false,
                0, // cost
                1, // index
                0, // thickness
                0,
                0,
                "Oxide yellow"));

            // 4722 and 4276 belong to all four subsets, but neither has an entry in the K/M or S/M
            // bounds lists.
            UpdateIngredient(Toners._4722, new IngredientInfo(
                IngredientType.Normal,
                0.914, // density
                ColorGroup.VT,
                Availability.Available,
                24, // sorting
                false,
                0, // cost
                1, // index
                0, // thickness
                0,
                0,
                "Reddish violet II"));

            UpdateIngredient(Toners._4276, new IngredientInfo(
                IngredientType.Normal,
                0.911, // density
                ColorGroup.RD,
                Availability.Available,
                25, // sorting
                false,
                0, // cost
                1, // index
                0, // thickness
                0,
                0,
                "Transparent pink II"));

            // The lead-free colourants 4232, 4424, 4452 and 4621 take sorting values from 26
            // upward. 4232 is also the first toner of the combined bound declared below.
            UpdateIngredient(Toners._4232, new IngredientInfo(
                IngredientType.Normal,
                0.945, // density
                ColorGroup.YE,
                Availability.Available,
                26, // sorting (4232)
                false,
                0, // cost
                1, // index
                0, // thickness
                0,
                0,
                "Orange II"));

            UpdateIngredient(Toners._4424, new IngredientInfo(
                IngredientType.Normal,
                0.957, // density
                ColorGroup.YE,
                Availability.Available,
                27, // sorting (4424)
                false,
                0, // cost
                1, // index
                0, // thickness
                0,
                0,
                "Reddish Yellow"));

            UpdateIngredient(Toners._4452, new IngredientInfo(
                IngredientType.Normal,
                1.091, // density
                ColorGroup.RD,
                Availability.Available,
                28, // sorting (4452)
                false,
                0, // cost
                1, // index
                0, // thickness
                0,
                0,
                "Reddish Orange"));

            // SL77 is declared here but appears in no bounds list and no subset.
            UpdateIngredient(Toners._SL77, new IngredientInfo(
                IngredientType.Normal,
                0.920, // density
                ColorGroup.YE,
                Availability.Available,
                29, // sorting (SL77)
                false,
                0, // cost
                0, // index
                0, // thickness
                0,
                1,
                "Customer own data"));

            UpdateIngredient(Toners._4621, new IngredientInfo(
                IngredientType.Normal,
                0.91, // density
                ColorGroup.BL,
                Availability.Available,
                30, // sorting (4621)
                false,
                0, // cost
                1, // index
                0, // thickness
                0,
                0,
                "Reddish Blue II"));

            // The drier is the only ingredient with index 3 and the only one with a nonzero
            // thickness, 0.02. It belongs to every subset.
            UpdateIngredient(Toners._7012, new IngredientInfo(
                IngredientType.Drier,
                0.906, // density
                ColorGroup.Other,
                Availability.Available,
                31, // sorting 
                false,
                0, // cost
                3, // index
                0.02, // thickness
                0,
                0,
                "Drier"));
        }

        /// <summary>
        /// Links 4232 and 4100 with three limits. The first spans 0.5 to 1.0 and is the only one
        /// flagged Combined; the other two each span 0.25 to 0.50. 4232 already carries a soft 0.9
        /// cap in the K/M bounds, so both rules apply to it.
        /// </summary>
        protected override void InitializeCombinedTonerBounds()
        {
            // Add combined ingredient bounds
            //
            // 4232		orange II
            // 4100		white
            AddCombinedTonerBounds(Toners._4232, Toners._4100,	/* <- */ new Limit(0.5, 1.0, RuleFlags.Combined), new Limit(0.25, 0.50), new Limit(0.25, 0.50));

        }

        /// <summary>
        /// Defines four subsets, all using the Kubelka-Munk model and all passing 4840 and 4100 as
        /// the last two arguments. The base set has 12 toners. The MATT variants add 1990, and the
        /// LEAD FREE variants add 4232, 4424, 4452 and 4621. That gives 12, 13, 16 and 17 toners in
        /// order.
        /// </summary>
        protected override void InitializeSubsets()
        {
            // The base set leaves out the matting toner and the four lead-free colourants. None of
            // the four subsets contains an SL toner.
            DefineSubset("WCAR",
                new[] { Toners._4700, Toners._4840, Toners._4652, Toners._4722, Toners._4276, Toners._7012, Toners._4560, Toners._4432, Toners._4260, Toners._4240, Toners._4100, Toners._4000 },
                PhysicalModel.KubelkaMunk,
                Toners._4840, Toners._4100);

            DefineSubset("WCAR MATT",
                new[] { Toners._4700, Toners._4840, Toners._4652, Toners._1990, Toners._4722, Toners._4276, Toners._7012, Toners._4560, Toners._4432, Toners._4260, Toners._4240, Toners._4100, Toners._4000 },
                PhysicalModel.KubelkaMunk,
                Toners._4840, Toners._4100);

            // DefaultSubsetKM in the settings class returns this exact name, so renaming the
            // subset here needs the same change there.
            DefineSubset("LEAD FREE",
                new[] { Toners._4700, Toners._4840, Toners._4652, Toners._4722, Toners._4276, Toners._4232, Toners._4424, Toners._4452, Toners._4621, Toners._7012, Toners._4560, Toners._4432, Toners._4260, Toners._4240, Toners._4100, Toners._4000 },
                PhysicalModel.KubelkaMunk,
                Toners._4840, Toners._4100);

            DefineSubset("LEAD FREE MATT",
                new[] { Toners._4700, Toners._4840, Toners._4652, Toners._1990, Toners._4722, Toners._4276, Toners._4232, Toners._4424, Toners._4452, Toners._4621, Toners._7012, Toners._4560, Toners._4432, Toners._4260, Toners._4240, Toners._4100, Toners._4000 },
                PhysicalModel.KubelkaMunk,
                Toners._4840, Toners._4100);
        }

        /// <summary>
        /// String codes used as keys for bounds, ingredients, combined bounds and subsets. The
        /// settings class also reads _4000 from here. A typo in a literal elsewhere would not be
        /// caught at compile time, which the shared constants avoid.
        /// </summary>
        internal static class Toners
        {
            internal const string _1990 = "1990";
            internal const string _4000 = "4000";
            internal const string _4100 = "4100";
            internal const string _4232 = "4232";
            internal const string _4240 = "4240";
            internal const string _4260 = "4260";
            internal const string _4276 = "4276";
            internal const string _4424 = "4424";
            internal const string _4432 = "4432";
            internal const string _4452 = "4452";
            internal const string _4560 = "4560";
            internal const string _4621 = "4621";
            internal const string _4652 = "4652";
            internal const string _4700 = "4700";
            internal const string _4722 = "4722";
            internal const string _4840 = "4840";
            internal const string _7012 = "7012";
            internal const string _SL77 = "SL77";
            internal const string _SL81 = "SL81";
            internal const string _SL83 = "SL83";
            internal const string _SL85 = "SL85";
        }
    }

    /// <summary>
    /// Registered by type in the family constructor as the IFormulationSettings service. Each
    /// property returns a fixed value and is virtual, so a derived class can change single
    /// defaults.
    /// </summary>
    internal class WandacarFamilyFormulationSettings : IFormulationSettings, IExtensionContext
    {
        /// <summary>
        /// The only settable member. Nothing in this class reads it.
        /// </summary>
        public virtual object Context { get; set; }

        /// <summary>
        /// Returns 0.0003 as a double, while the thickness and gloss values below are decimals.
        /// </summary>
        public virtual double? MinimumAmount { get { return 0.0003; } }
        /// <summary>
        /// The int 50 converts implicitly to decimal, so the property returns 50.
        /// </summary>
        public virtual decimal? ApplicationThickness { get { int thickness = 50; return thickness; } }
        /// <summary>
        /// Evaluated in decimal arithmetic, so 32.0 × 0.001 gives exactly 0.032 with no binary
        /// rounding.
        /// </summary>
        public virtual decimal? Gloss { get { return 32.0m * 0.001m; } }

        /// <summary>
        /// Lets the binder take the whole amount, 1.0.
        /// </summary>
        public virtual double? MaxBinderConcentration { get { return 1.0; } }

        public virtual bool EffectBinderhandling { get { return false; } }
        public virtual double EffectColorantLowerbound { get { return 0.001; } }

        /// <summary>
        /// FilterHiding is on, and RemoveBinder is off while AddBinder further down is on.
        /// </summary>
        public virtual bool FilterHiding { get { return true; } }
        public virtual bool RemoveBinder { get { return false; } }

        public virtual bool KsBykmacAvailable { get { return true; } }
        public virtual bool BykmacMacbethBanksearch { get { return true; } }
        public virtual bool AddBinder { get { return true; } }
        public virtual bool KsMacBethAvailable { get { return true; } }
        public virtual int? OCCMethodSolid { get { return 0; } }
        public virtual int? OCCMethodEffect { get { return 1; } }

        /// <summary>
        /// Must match a name passed to DefineSubset in the family class; "LEAD FREE" is the
        /// 16-toner set.
        /// </summary>
        public virtual string DefaultSubsetKM { get { return "LEAD FREE"; } }
        public virtual string DefaultSubsetSSM { get { return ""; } }
        /// <summary>
        /// Points to 4000, the only ingredient declared with the Binder type.
        /// </summary>
        public virtual string BinderIngredient { get { return WandacarFamily.Toners._4000; } }
    }
}

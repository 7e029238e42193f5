/*
 * Defines one product family: a static constructor reads an embedded resource once into a shared
 * byte array and shifts its contents, and each instance passes a decode context over that array to
 * the ProductFamily base, together with the product number, description and formula ID. The
 * instance constructor then registers a family-specific formulation settings service and sets
 * per-toner bounds for two physical models, KM and SSM, each as a pair of ratio and mass limit
 * tables. The InitializeIngredients and InitializeSubsets overrides supply the ingredient records
 * and the two named toner subsets; the base class decides when they run. Ingredients and subsets
 * name toners through the nested Toners constants, while the limit tables use string literals with
 * the same values, so all three lists are linked only by matching code strings.
 */
namespace JALRILIX.Products
{
    using System;
    using System.IO;
    using System.Reflection;

    using JALRILIX.Common;
    using JALRILIX.Common.Entities;
    using JALRILIX.Common.Engines;
    using JALRILIX.Common.Exceptions;

    using SELROTEC.DDC.Fractal;
    using static SELROTEC.DDC.Fractal.Model;

    /// <summary>
    /// Represents the data product for Dalvitia BT 80 Basecoat products.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public sealed class DalvitiaBT80BasecoatFamily : ProductFamily
    {
        #region Fields

        /// <summary>
        /// Byte stream of the product file.
        /// </summary>
        private static readonly byte[] ProductStream;

        #endregion

        #region Constructors

        /// <summary>
        /// Static Initializer loads product file and sets up relevant fields.
        /// </summary>
        static DalvitiaBT80BasecoatFamily()
        {
            // GetManifestResourceStream matches this name exactly and case-sensitively against the
            // assembly's manifest resource names, including any namespace prefix the build adds to
            // embedded files. On a mismatch it returns null, and the check below turns that null
            // into an exception.
            var productFileName = "1146.product";

            // The stream is needed only long enough to copy its bytes. The using block disposes it
            // once the array is filled, and every later read goes through ProductStream.
            using (var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(productFileName))
            {
                // This runs inside a static constructor, so a throw here reaches callers as a
                // TypeInitializationException that wraps this exception. The runtime then fails
                // every later use of the type in the same application domain. The try/catch in the
                // instance constructor cannot intercept it, because type initialization fails
                // before that constructor body starts.
                if (stream == null)
                {
                    // The false and null arguments go to the exception's constructor positionally;
                    // the message includes the resource name that failed to resolve.
                    throw new ProductProfileInitializationException(
                        string.Format(
                            "Cannot locate Fabrikam data product file in assembly resource with name {0}.", 
                            productFileName),
                        false,
                        null);
                }

                // Read the file into the static ProductStream byte array.
                ProductStream = new byte[stream.Length];
                // The array is sized from stream.Length and filled in one Read call; the
                // Array.Copy below then shifts the contents in place. Array.Copy handles the
                // overlapping source and destination as if the source were copied first. Trace for
                // a 20-byte resource: bytes 8–19 land at 2–13, bytes 0–1 stay as read, and bytes
                // 14–19 keep their previous values. The array stays 20 bytes long, and that whole
                // length backs each instance's MemoryStream. A resource shorter than 8 bytes makes
                // the copy length negative, so Array.Copy throws and type initialization fails.
                stream.Read(ProductStream, 0, ProductStream.Length);

                // Move the data down 6 bytes, overwriting bytes 2 through 7 of the header, so Fractal can decode it.
                Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
            }
        }

        /// <summary>
        /// Default Constructor: will initialize the product family.
        /// </summary>
        internal DalvitiaBT80BasecoatFamily()
            : base(
                1146,  // product number
                "Dalvitia BT 80 Basecoat Family",  // product description
                "B80BPF",  // product formula ID
                new DecodeContext(new MemoryStream(ProductStream)))
        {
            // Register overridden services
            this.RegisterServiceByType<IFormulationSettings, DalvitiaBT80BasecoatFamilyFormulationSettings>();

            // Initialize Bounds
            try
            {
                // Each entry in this table allows 0 to 1 with the rule enabled, under
                // Limit.RatioLimited and the default Units value. The keys are string literals,
                // not Toners constants, so renaming a constant leaves these untouched. The KM
                // ratio and mass tables list the same 22 codes. That list differs from the KM
                // subset array in InitializeSubsets: 1306 and 1700 are bounded here but are not
                // subset members. Check both lists when adding or removing a code.
                var kmRatio = new Limits(
                    Limit.RatioLimited,
                    default(Units))
                                  {
                                      { "M01", new Limit(0d, 1d, RuleFlags.Enabled) },
                                      { "1700", new Limit(0d, 1d, RuleFlags.Enabled) },
                                      { "1701", new Limit(0d, 1d, RuleFlags.Enabled) },
                                      { "1703", new Limit(0d, 1d, RuleFlags.Enabled) },
                                      { "1801", new Limit(0d, 1d, RuleFlags.Enabled) },
                                      { "1102", new Limit(0d, 1d, RuleFlags.Enabled) },
                                      { "1202", new Limit(0d, 1d, RuleFlags.Enabled) },
                                      { "1203", new Limit(0d, 1d, RuleFlags.Enabled) },
                                      { "1300", new Limit(0d, 1d, RuleFlags.Enabled) },
                                      { "1301", new Limit(0d, 1d, RuleFlags.Enabled) },
                                      { "1302", new Limit(0d, 1d, RuleFlags.Enabled) },
                                      { "1304", new Limit(0d, 1d, RuleFlags.Enabled) },
                                      { "1305", new Limit(0d, 1d, RuleFlags.Enabled) },
                                      { "1306", new Limit(0d, 1d, RuleFlags.Enabled) },
                                      { "1312", new Limit(0d, 1d, RuleFlags.Enabled) },
                                      { "1500", new Limit(0d, 1d, RuleFlags.Enabled) },
                                      { "1501", new Limit(0d, 1d, RuleFlags.Enabled) },
                                      { "1505", new Limit(0d, 1d, RuleFlags.Enabled) },
                                      { "1506", new Limit(0d, 1d, RuleFlags.Enabled) },
                                      { "1507", new Limit(0d, 1d, RuleFlags.Enabled) },
                                      { "1402", new Limit(0d, 1d, RuleFlags.Enabled) },
                                      { "1601", new Limit(0d, 1d, RuleFlags.Enabled) },
                                  };

                // This table has the same entries in the same order as kmRatio but is built as its
                // own Limits instance. The two objects passed to SetBoundsForKM are therefore
                // distinct, and editing one table's initializer does not change the other.
                var kmMass = new Limits(
                    Limit.RatioLimited,
                    default(Units))
                                 {
                                     { "M01", new Limit(0d, 1d, RuleFlags.Enabled) },
                                     { "1700", new Limit(0d, 1d, RuleFlags.Enabled) },
                                     { "1701", new Limit(0d, 1d, RuleFlags.Enabled) },
                                     { "1703", new Limit(0d, 1d, RuleFlags.Enabled) },
                                     { "1801", new Limit(0d, 1d, RuleFlags.Enabled) },
                                     { "1102", new Limit(0d, 1d, RuleFlags.Enabled) },
                                     { "1202", new Limit(0d, 1d, RuleFlags.Enabled) },
                                     { "1203", new Limit(0d, 1d, RuleFlags.Enabled) },
                                     { "1300", new Limit(0d, 1d, RuleFlags.Enabled) },
                                     { "1301", new Limit(0d, 1d, RuleFlags.Enabled) },
                                     { "1302", new Limit(0d, 1d, RuleFlags.Enabled) },
                                     { "1304", new Limit(0d, 1d, RuleFlags.Enabled) },
                                     { "1305", new Limit(0d, 1d, RuleFlags.Enabled) },
                                     { "1306", new Limit(0d, 1d, RuleFlags.Enabled) },
                                     { "1312", new Limit(0d, 1d, RuleFlags.Enabled) },
                                     { "1500", new Limit(0d, 1d, RuleFlags.Enabled) },
                                     { "1501", new Limit(0d, 1d, RuleFlags.Enabled) },
                                     { "1505", new Limit(0d, 1d, RuleFlags.Enabled) },
                                     { "1506", new Limit(0d, 1d, RuleFlags.Enabled) },
                                     { "1507", new Limit(0d, 1d, RuleFlags.Enabled) },
                                     { "1402", new Limit(0d, 1d, RuleFlags.Enabled) },
                                     { "1601", new Limit(0d, 1d, RuleFlags.Enabled) },
                                 };

                // KM bounds are applied before the SSM tables are even built. Suppose something
                // below throws a ProductProfileInitializationException whose IsError is false. The
                // catch swallows it, and the KM bounds set here stay in place while SSM bounds are
                // never set.
                this.SetBoundsForKM(kmRatio, kmMass);

                // The SSM tables bound 45 codes, against 22 for KM. They add M02, the M- and
                // P-suffixed codes, and extra 1xxx codes such as 1104, 1303, 1504, 1600 and 1602.
                // They also bound codes absent from the SSM subset array, including 1102, 1703,
                // 1704 and 1801. Edits here and in the SSM subset definition should be made
                // together.
                var ssmRatio = new Limits(
                    Limit.RatioLimited,
                    default(Units))
                                   {
                                       { "M01", new Limit(0d, 1d, RuleFlags.Enabled) },
                                       { "M02", new Limit(0d, 1d, RuleFlags.Enabled) },
                                       { "1700", new Limit(0d, 1d, RuleFlags.Enabled) },
                                       { "1701", new Limit(0d, 1d, RuleFlags.Enabled) },
                                       { "1703", new Limit(0d, 1d, RuleFlags.Enabled) },
                                       { "1704", new Limit(0d, 1d, RuleFlags.Enabled) },
                                       { "801M", new Limit(0d, 1d, RuleFlags.Enabled) },
                                       { "803M", new Limit(0d, 1d, RuleFlags.Enabled) },
                                       { "807M", new Limit(0d, 1d, RuleFlags.Enabled) },
                                       { "809M", new Limit(0d, 1d, RuleFlags.Enabled) },
                                       { "813M", new Limit(0d, 1d, RuleFlags.Enabled) },
                                       { "914P", new Limit(0d, 1d, RuleFlags.Enabled) },
                                       { "1801", new Limit(0d, 1d, RuleFlags.Enabled) },
                                       { "1102", new Limit(0d, 1d, RuleFlags.Enabled) },
                                       { "1104", new Limit(0d, 1d, RuleFlags.Enabled) },
                                       { "1202", new Limit(0d, 1d, RuleFlags.Enabled) },
                                       { "1203", new Limit(0d, 1d, RuleFlags.Enabled) },
                                       { "1300", new Limit(0d, 1d, RuleFlags.Enabled) },
                                       { "1301", new Limit(0d, 1d, RuleFlags.Enabled) },
                                       { "1302", new Limit(0d, 1d, RuleFlags.Enabled) },
                                       { "1303", new Limit(0d, 1d, RuleFlags.Enabled) },
                                       { "1304", new Limit(0d, 1d, RuleFlags.Enabled) },
                                       { "1305", new Limit(0d, 1d, RuleFlags.Enabled) },
                                       { "1306", new Limit(0d, 1d, RuleFlags.Enabled) },
                                       { "1312", new Limit(0d, 1d, RuleFlags.Enabled) },
                                       { "1500", new Limit(0d, 1d, RuleFlags.Enabled) },
                                       { "1501", new Limit(0d, 1d, RuleFlags.Enabled) },
                                       { "1504", new Limit(0d, 1d, RuleFlags.Enabled) },
                                       { "1505", new Limit(0d, 1d, RuleFlags.Enabled) },
                                       { "1506", new Limit(0d, 1d, RuleFlags.Enabled) },
                                       { "1507", new Limit(0d, 1d, RuleFlags.Enabled) },
                                       { "1402", new Limit(0d, 1d, RuleFlags.Enabled) },
                                       { "1600", new Limit(0d, 1d, RuleFlags.Enabled) },
                                       { "1601", new Limit(0d, 1d, RuleFlags.Enabled) },
                                       { "1602", new Limit(0d, 1d, RuleFlags.Enabled) },
                                       { "810M", new Limit(0d, 1d, RuleFlags.Enabled) },
                                       { "901P", new Limit(0d, 1d, RuleFlags.Enabled) },
                                       { "902P", new Limit(0d, 1d, RuleFlags.Enabled) },
                                       { "903P", new Limit(0d, 1d, RuleFlags.Enabled) },
                                       { "905P", new Limit(0d, 1d, RuleFlags.Enabled) },
                                       { "906P", new Limit(0d, 1d, RuleFlags.Enabled) },
                                       { "908P", new Limit(0d, 1d, RuleFlags.Enabled) },
                                       { "911P", new Limit(0d, 1d, RuleFlags.Enabled) },
                                       { "912P", new Limit(0d, 1d, RuleFlags.Enabled) },
                                       { "910P", new Limit(0d, 1d, RuleFlags.Enabled) },
                                   };

                // This table repeats ssmRatio entry for entry and is kept as a separate instance
                // for the mass side of SetBoundsForSSM. Any code added to one SSM table needs the
                // same line in the other to keep them matching.
                var ssmMass = new Limits(
                    Limit.RatioLimited,
                    default(Units))
                                  {
                                      { "M01", new Limit(0d, 1d, RuleFlags.Enabled) },
                                      { "M02", new Limit(0d, 1d, RuleFlags.Enabled) },
                                      { "1700", new Limit(0d, 1d, RuleFlags.Enabled) },
                                      { "1701", new Limit(0d, 1d, RuleFlags.Enabled) },
                                      { "1703", new Limit(0d, 1d, RuleFlags.Enabled) },
                                      { "1704", new Limit(0d, 1d, RuleFlags.Enabled) },
                                      { "801M", new Limit(0d, 1d, RuleFlags.Enabled) },
                                      { "803M", new Limit(0d, 1d, RuleFlags.Enabled) },
                                      { "807M", new Limit(0d, 1d, RuleFlags.Enabled) },
                                      { "809M", new Limit(0d, 1d, RuleFlags.Enabled) },
                                      { "813M", new Limit(0d, 1d, RuleFlags.Enabled) },
                                      { "914P", new Limit(0d, 1d, RuleFlags.Enabled) },
                                      { "1801", new Limit(0d, 1d, RuleFlags.Enabled) },
                                      { "1102", new Limit(0d, 1d, RuleFlags.Enabled) },
                                      { "1104", new Limit(0d, 1d, RuleFlags.Enabled) },
                                      { "1202", new Limit(0d, 1d, RuleFlags.Enabled) },
                                      { "1203", new Limit(0d, 1d, RuleFlags.Enabled) },
                                      { "1300", new Limit(0d, 1d, RuleFlags.Enabled) },
                                      { "1301", new Limit(0d, 1d, RuleFlags.Enabled) },
                                      { "1302", new Limit(0d, 1d, RuleFlags.Enabled) },
                                      { "1303", new Limit(0d, 1d, RuleFlags.Enabled) },
                                      { "1304", new Limit(0d, 1d, RuleFlags.Enabled) },
                                      { "1305", new Limit(0d, 1d, RuleFlags.Enabled) },
                                      { "1306", new Limit(0d, 1d, RuleFlags.Enabled) },
                                      { "1312", new Limit(0d, 1d, RuleFlags.Enabled) },
                                      { "1500", new Limit(0d, 1d, RuleFlags.Enabled) },
                                      { "1501", new Limit(0d, 1d, RuleFlags.Enabled) },
                                      { "1504", new Limit(0d, 1d, RuleFlags.Enabled) },
                                      { "1505", new Limit(0d, 1d, RuleFlags.Enabled) },
                                      { "1506", new Limit(0d, 1d, RuleFlags.Enabled) },
                                      { "1507", new Limit(0d, 1d, RuleFlags.Enabled) },
                                      { "1402", new Limit(0d, 1d, RuleFlags.Enabled) },
                                      { "1600", new Limit(0d, 1d, RuleFlags.Enabled) },
                                      { "1601", new Limit(0d, 1d, RuleFlags.Enabled) },
                                      { "1602", new Limit(0d, 1d, RuleFlags.Enabled) },
                                      { "810M", new Limit(0d, 1d, RuleFlags.Enabled) },
                                      { "901P", new Limit(0d, 1d, RuleFlags.Enabled) },
                                      { "902P", new Limit(0d, 1d, RuleFlags.Enabled) },
                                      { "903P", new Limit(0d, 1d, RuleFlags.Enabled) },
                                      { "905P", new Limit(0d, 1d, RuleFlags.Enabled) },
                                      { "906P", new Limit(0d, 1d, RuleFlags.Enabled) },
                                      { "908P", new Limit(0d, 1d, RuleFlags.Enabled) },
                                      { "911P", new Limit(0d, 1d, RuleFlags.Enabled) },
                                      { "912P", new Limit(0d, 1d, RuleFlags.Enabled) },
                                      { "910P", new Limit(0d, 1d, RuleFlags.Enabled) },
                                  };

                // This is the last step in the try. Once it returns, both models have ratio and
                // mass bounds. Any exception type other than
                // ProductProfileInitializationException, raised here or above, propagates out of
                // the constructor unchanged.
                this.SetBoundsForSSM(ssmRatio, ssmMass);
            }
            catch (ProductProfileInitializationException ppix)
            {
                // Only failures flagged as errors stop construction. A non-error
                // ProductProfileInitializationException is dropped, and the object is returned
                // with whatever bounds were set before the throw: both, KM only, or none.
                if (ppix.IsError)
                {
                    // The caught exception is rewrapped as a plain Exception whose message carries
                    // the family number read from it. The original is kept as InnerException, so
                    // its message and stack trace stay available to whoever catches this.
                    throw new Exception(
                        string.Format("Initialization error occurred for family {0}.", ppix.FamilyNumber), 
                        ppix);
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Initializes colorants with detailed ingredient information.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Four codes go through AddIngredient: M01, 1704, 812M and 815M. Every other code goes
            // through UpdateIngredient, so moving a row between the two groups changes which base
            // method handles it; how each treats an existing or missing entry is decided in
            // ProductFamily. IngredientInfo takes all twelve arguments positionally, so its
            // constructor order must be kept when a row is edited or added.
            this.AddIngredient(
                Toners._M01,
                new IngredientInfo(IngredientType.Binder, 0.905d, ColorGroup.Dark, Availability.NonDense, 6286, false, 0d, 0U, 0d, 0d, 0.58d, "Binder"));
            // 1704 is bounded in both SSM limit tables but belongs to neither subset array. It is
            // also the only 1xxx code registered through AddIngredient.
            this.AddIngredient(
                Toners._1704,
                new IngredientInfo(IngredientType.OpaqueBasecoat, 0.949d, ColorGroup.Blue, Availability.NonDense, 6313, false, 0d, 0U, 0d, 0d, 2d, "Blue"));
            // 812M and 815M appear in no subset array and no limit table in this class, so here
            // they exist only as ingredient records. Their integer argument, 31854 or 31856, lies
            // outside the run the other rows use.
            this.AddIngredient(
                Toners._812M,
                new IngredientInfo(IngredientType.Effect, 0.966d, ColorGroup.Clear, Availability.NonDense, 31854, false, 0d, 0U, 0d, 0d, 0.98d, "silver"));
            this.AddIngredient(
                Toners._815M,
                new IngredientInfo(IngredientType.Effect, 0.965d, ColorGroup.Clear, Availability.NonDense, 31856, false, 0d, 0U, 0d, 0d, 0.98d, "Silver"));
            // From here to the end, each call updates rather than adds. The integer argument
            // continues one sequence across all rows, from 6286 for M01 through 6330 for 914P,
            // with 6313 already taken by 1704 above. No two rows share a value.
            this.UpdateIngredient(
                Toners._M02,
                new IngredientInfo(IngredientType.GlossCorrector, 0.969d, ColorGroup.Dark, Availability.NonDense, 6287, false, 0d, 0U, 0d, 0d, 0.83d, "Gloss Corrector"));
            // 1102 is also the last argument of the KM subset definition, yet it is missing from
            // the SSM subset, where 1104 is the white basecoat member instead.
            this.UpdateIngredient(
                Toners._1102,
                new IngredientInfo(IngredientType.OpaqueBasecoat, 1.188d, ColorGroup.White, Availability.NonDense, 6288, false, 0d, 0U, 0d, 0d, 1d, "White"));
            this.UpdateIngredient(
                Toners._1104,
                new IngredientInfo(IngredientType.OpaqueBasecoat, 0.957d, ColorGroup.White, Availability.NonDense, 6289, false, 0d, 0U, 0d, 0d, 2d, "White"));
            // 1202 is the toner passed right after the physical model in both DefineSubset calls,
            // and it is a member of both subset arrays as well as all four limit tables.
            this.UpdateIngredient(
                Toners._1202,
                new IngredientInfo(IngredientType.OpaqueBasecoat, 0.949d, ColorGroup.Black, Availability.NonDense, 6290, false, 0d, 0U, 0d, 0d, 1d, "Black"));
            this.UpdateIngredient(
                Toners._1203,
                new IngredientInfo(IngredientType.OpaqueBasecoat, 0.952d, ColorGroup.Black, Availability.NonDense, 6291, false, 0d, 0U, 0d, 0d, 1d, "Black"));
            // The red rows 1300 to 1312 are split between the subsets: KM uses 1300, 1301, 1302,
            // 1304, 1305 and 1312, SSM uses 1300 and 1303, and 1306 is in no subset although the
            // KM and SSM tables bound it.
            this.UpdateIngredient(
                Toners._1300,
                new IngredientInfo(IngredientType.OpaqueBasecoat, 0.942d, ColorGroup.Red, Availability.NonDense, 6292, false, 0d, 0U, 0d, 0d, 2d, "Red"));
            this.UpdateIngredient(
                Toners._1301,
                new IngredientInfo(IngredientType.OpaqueBasecoat, 0.965d, ColorGroup.Red, Availability.NonDense, 6293, false, 0d, 0U, 0d, 0d, 1d, "Red"));
            this.UpdateIngredient(
                Toners._1302,
                new IngredientInfo(IngredientType.OpaqueBasecoat, 1.026d, ColorGroup.Red, Availability.NonDense, 6294, false, 0d, 0U, 0d, 0d, 1d, "Red"));
            this.UpdateIngredient(
                Toners._1303,
                new IngredientInfo(IngredientType.OpaqueBasecoat, 0.986d, ColorGroup.Red, Availability.NonDense, 6295, false, 0d, 0U, 0d, 0d, 1d, "Red"));
            this.UpdateIngredient(
                Toners._1304,
                new IngredientInfo(IngredientType.OpaqueBasecoat, 0.949d, ColorGroup.Red, Availability.NonDense, 6296, false, 0d, 0U, 0d, 0d, 1d, "Red"));
            this.UpdateIngredient(
                Toners._1305,
                new IngredientInfo(IngredientType.OpaqueBasecoat, 0.95d, ColorGroup.Red, Availability.NonDense, 6297, false, 0d, 0U, 0d, 0d, 1d, "Red"));
            this.UpdateIngredient(
                Toners._1306,
                new IngredientInfo(IngredientType.OpaqueBasecoat, 0.958d, ColorGroup.Red, Availability.NonDense, 6298, false, 0d, 0U, 0d, 0d, 2d, "Red"));
            this.UpdateIngredient(
                Toners._1312,
                new IngredientInfo(IngredientType.OpaqueBasecoat, 0.947d, ColorGroup.Red, Availability.NonDense, 6299, false, 0d, 0U, 0d, 0d, 2d, "Red"));
            this.UpdateIngredient(
                Toners._1402,
                new IngredientInfo(IngredientType.OpaqueBasecoat, 0.966d, ColorGroup.Orange, Availability.NonDense, 6300, false, 0d, 0U, 0d, 0d, 1d, "Orange"));
            // Of the yellow rows, KM uses 1500, 1501, 1505, 1506 and 1507, while SSM uses 1500 and
            // 1504; both limit families bound 1500, 1501, 1505, 1506 and 1507.
            this.UpdateIngredient(
                Toners._1500,
                new IngredientInfo(IngredientType.OpaqueBasecoat, 1.004d, ColorGroup.Yellow, Availability.NonDense, 6301, false, 0d, 0U, 0d, 0d, 1d, "Yellow"));
            this.UpdateIngredient(
                Toners._1501,
                new IngredientInfo(IngredientType.OpaqueBasecoat, 0.971d, ColorGroup.Yellow, Availability.NonDense, 6302, false, 0d, 0U, 0d, 0d, 2d, "Yellow"));
            this.UpdateIngredient(
                Toners._1504,
                new IngredientInfo(IngredientType.OpaqueBasecoat, 0.99d, ColorGroup.Yellow, Availability.NonDense, 6303, false, 0d, 0U, 0d, 0d, 1d, "Yellow"));
            this.UpdateIngredient(
                Toners._1505,
                new IngredientInfo(IngredientType.OpaqueBasecoat, 1.014d, ColorGroup.Yellow, Availability.NonDense, 6304, false, 0d, 0U, 0d, 0d, 1d, "Yellow"));
            this.UpdateIngredient(
                Toners._1506,
                new IngredientInfo(IngredientType.OpaqueBasecoat, 0.987d, ColorGroup.Yellow, Availability.NonDense, 6305, false, 0d, 0U, 0d, 0d, 2d, "Yellow"));
            this.UpdateIngredient(
                Toners._1507,
                new IngredientInfo(IngredientType.OpaqueBasecoat, 0.96d, ColorGroup.Yellow, Availability.NonDense, 6306, false, 0d, 0U, 0d, 0d, 2d, "Yellow"));
            // Green and blue rows follow: 1601 and 1701 are in both subsets, 1600 and 1602 only in
            // SSM, 1703 only in KM, and 1700 in none.
            this.UpdateIngredient(
                Toners._1600,
                new IngredientInfo(IngredientType.OpaqueBasecoat, 0.947d, ColorGroup.Green, Availability.NonDense, 6307, false, 0d, 0U, 0d, 0d, 2d, "Green"));
            this.UpdateIngredient(
                Toners._1601,
                new IngredientInfo(IngredientType.OpaqueBasecoat, 0.97d, ColorGroup.Green, Availability.NonDense, 6308, false, 0d, 0U, 0d, 0d, 1d, "Green"));
            this.UpdateIngredient(
                Toners._1602,
                new IngredientInfo(IngredientType.OpaqueBasecoat, 0.981d, ColorGroup.Green, Availability.NonDense, 6309, false, 0d, 0U, 0d, 0d, 1d, "Green"));
            this.UpdateIngredient(
                Toners._1700,
                new IngredientInfo(IngredientType.OpaqueBasecoat, 0.949d, ColorGroup.Blue, Availability.NonDense, 6310, false, 0d, 0U, 0d, 0d, 1d, "Blue"));
            this.UpdateIngredient(
                Toners._1701,
                new IngredientInfo(IngredientType.OpaqueBasecoat, 0.947d, ColorGroup.Blue, Availability.NonDense, 6311, false, 0d, 0U, 0d, 0d, 1d, "Blue"));
            this.UpdateIngredient(
                Toners._1703,
                new IngredientInfo(IngredientType.OpaqueBasecoat, 0.955d, ColorGroup.Blue, Availability.NonDense, 6312, false, 0d, 0U, 0d, 0d, 1d, "Blue"));
            this.UpdateIngredient(
                Toners._1801,
                new IngredientInfo(IngredientType.OpaqueBasecoat, 0.94d, ColorGroup.Violet, Availability.NonDense, 6314, false, 0d, 0U, 0d, 0d, 1d, "Violet"));
            // The M-suffixed effect rows 801M to 813M are all members of the SSM subset and both
            // SSM tables, and none of the KM lists. Each is in ColorGroup.Clear with the Effect
            // type.
            this.UpdateIngredient(
                Toners._801M,
                new IngredientInfo(IngredientType.Effect, 0.985d, ColorGroup.Clear, Availability.NonDense, 6315, false, 0d, 0U, 0d, 0d, 1d, "Silver"));
            this.UpdateIngredient(
                Toners._803M,
                new IngredientInfo(IngredientType.Effect, 0.98d, ColorGroup.Clear, Availability.NonDense, 6316, false, 0d, 0U, 0d, 0d, 1d, "Silver"));
            this.UpdateIngredient(
                Toners._807M,
                new IngredientInfo(IngredientType.Effect, 0.976d, ColorGroup.Clear, Availability.NonDense, 6317, false, 0d, 0U, 0d, 0d, 1d, "Silver"));
            this.UpdateIngredient(
                Toners._809M,
                new IngredientInfo(IngredientType.Effect, 0.985d, ColorGroup.Clear, Availability.NonDense, 6318, false, 0d, 0U, 0d, 0d, 1d, "Silver"));
            this.UpdateIngredient(
                Toners._810M,
                new IngredientInfo(IngredientType.Effect, 0.98d, ColorGroup.Clear, Availability.NonDense, 6319, false, 0d, 0U, 0d, 0d, 1d, "Silver"));
            this.UpdateIngredient(
                Toners._813M,
                new IngredientInfo(IngredientType.Effect, 0.952d, ColorGroup.Clear, Availability.NonDense, 6320, false, 0d, 0U, 0d, 0d, 2d, "Yellow"));
            // The P-suffixed pigment rows from here to the end are likewise used only by the SSM
            // subset and SSM tables. Each takes the Pigment type, a value just under 1 as its
            // second argument, and 1 as its second-to-last numeric argument.
            this.UpdateIngredient(
                Toners._901P,
                new IngredientInfo(IngredientType.Pigment, 0.998d, ColorGroup.White, Availability.NonDense, 6321, false, 0d, 0U, 0d, 0d, 1d, "White"));
            this.UpdateIngredient(
                Toners._902P,
                new IngredientInfo(IngredientType.Pigment, 0.998d, ColorGroup.White, Availability.NonDense, 6322, false, 0d, 0U, 0d, 0d, 1d, "White"));
            this.UpdateIngredient(
                Toners._903P,
                new IngredientInfo(IngredientType.Pigment, 0.997d, ColorGroup.Red, Availability.NonDense, 6323, false, 0d, 0U, 0d, 0d, 1d, "Red"));
            this.UpdateIngredient(
                Toners._905P,
                new IngredientInfo(IngredientType.Pigment, 0.997d, ColorGroup.Yellow, Availability.NonDense, 6324, false, 0d, 0U, 0d, 0d, 1d, "Yellow"));
            this.UpdateIngredient(
                Toners._906P,
                new IngredientInfo(IngredientType.Pigment, 0.997d, ColorGroup.White, Availability.NonDense, 6325, false, 0d, 0U, 0d, 0d, 1d, "White"));
            this.UpdateIngredient(
                Toners._908P,
                new IngredientInfo(IngredientType.Pigment, 0.999d, ColorGroup.White, Availability.NonDense, 6326, false, 0d, 0U, 0d, 0d, 1d, "White"));
            this.UpdateIngredient(
                Toners._910P,
                new IngredientInfo(IngredientType.Pigment, 0.999d, ColorGroup.White, Availability.NonDense, 6327, false, 0d, 0U, 0d, 0d, 1d, "White"));
            this.UpdateIngredient(
                Toners._911P,
                new IngredientInfo(IngredientType.Pigment, 0.997d, ColorGroup.White, Availability.NonDense, 6328, false, 0d, 0U, 0d, 0d, 1d, "White"));
            this.UpdateIngredient(
                Toners._912P,
                new IngredientInfo(IngredientType.Pigment, 0.999d, ColorGroup.White, Availability.NonDense, 6329, false, 0d, 0U, 0d, 0d, 1d, "White"));
            // 914P is the last row and the method does nothing after it. A new toner needs its own
            // row here, plus entries in whichever subset array and limit tables should include it.
            this.UpdateIngredient(
                Toners._914P,
                new IngredientInfo(IngredientType.Pigment, 0.999d, ColorGroup.Orange, Availability.NonDense, 6330, false, 0d, 0U, 0d, 0d, 1d, "Orange"));
        }

        /// <summary>
        /// Initializes Subsets
        /// </summary>
        protected override void InitializeSubsets()
        {
            // The KM subset is built from 20 codes, every one of which also appears in both KM
            // limit tables. After the member array come PhysicalModel.KM and then two toner
            // arguments, 1202 and 1102. Each member must also have an ingredient row in
            // InitializeIngredients, and all 20 do.
            this.DefineSubset(
                "BT80BC KM", 
                new[]
                    {
                        Toners._M01, 
                        Toners._1102, 
                        Toners._1202, 
                        Toners._1203, 
                        Toners._1300, 
                        Toners._1301, 
                        Toners._1302, 
                        Toners._1304, 
                        Toners._1305, 
                        Toners._1312, 
                        Toners._1402, 
                        Toners._1500, 
                        Toners._1501, 
                        Toners._1505, 
                        Toners._1506, 
                        Toners._1507, 
                        Toners._1601, 
                        Toners._1701, 
                        Toners._1703, 
                        Toners._1801
                    }, 
                PhysicalModel.KM, 
                Toners._1202, 
                Toners._1102);
            // The SSM subset is built from 28 codes, every one of which appears in both SSM limit
            // tables. It passes 1202 as the first toner argument after PhysicalModel.SSM, like KM,
            // but null as the second, where KM passes 1102. The explicit string cast gives that
            // null a fixed type, so the choice of DefineSubset overload does not depend on a bare
            // null literal.
            this.DefineSubset(
                "BT80BC SSM", 
                new[]
                    {
                        Toners._M01, 
                        Toners._M02, 
                        Toners._1104, 
                        Toners._1202, 
                        Toners._1300, 
                        Toners._1303, 
                        Toners._1500, 
                        Toners._1504, 
                        Toners._1600, 
                        Toners._1601, 
                        Toners._1602, 
                        Toners._1701, 
                        Toners._801M, 
                        Toners._803M, 
                        Toners._807M, 
                        Toners._809M, 
                        Toners._810M, 
                        Toners._813M, 
                        Toners._901P, 
                        Toners._902P, 
                        Toners._903P, 
                        Toners._905P, 
                        Toners._906P, 
                        Toners._908P, 
                        Toners._910P, 
                        Toners._911P, 
                        Toners._912P, 
                        Toners._914P
                    }, 
                PhysicalModel.SSM, 
                Toners._1202, 
                (string)null);
        }

        #endregion

        /// <summary>
        /// Internal class for holding toner codes.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// Each constant's value is its own name without the leading underscore, which is
            /// needed because a C# identifier cannot begin with a digit. As const fields, their
            /// values are compiled into every use site, so changing one here changes the code
            /// string that ingredients and subsets register.
            /// </summary>
            internal const string _1102 = "1102";

            internal const string _1104 = "1104";

            internal const string _1202 = "1202";

            internal const string _1203 = "1203";

            internal const string _1300 = "1300";

            internal const string _1301 = "1301";

            internal const string _1302 = "1302";

            internal const string _1303 = "1303";

            internal const string _1304 = "1304";

            internal const string _1305 = "1305";

            internal const string _1306 = "1306";

            internal const string _1312 = "1312";

            internal const string _1402 = "1402";

            internal const string _1500 = "1500";

            internal const string _1501 = "1501";

            internal const string _1504 = "1504";

            internal const string _1505 = "1505";

            internal const string _1506 = "1506";

            internal const string _1507 = "1507";

            internal const string _1600 = "1600";

            internal const string _1601 = "1601";

            internal const string _1602 = "1602";

            internal const string _1700 = "1700";

            internal const string _1701 = "1701";

            internal const string _1703 = "1703";

            internal const string _1704 = "1704";

            internal const string _1801 = "1801";

            /// <summary>
            /// The M-suffixed codes include 812M and 815M, which only InitializeIngredients
            /// references; the rest also appear in the SSM subset.
            /// </summary>
            internal const string _801M = "801M";

            internal const string _803M = "803M";

            internal const string _807M = "807M";

            internal const string _809M = "809M";

            internal const string _810M = "810M";

            internal const string _812M = "812M";

            internal const string _813M = "813M";

            internal const string _815M = "815M";

            /// <summary>
            /// P-suffixed codes are referenced in this class only by InitializeIngredients and the
            /// SSM subset array; the SSM limit tables repeat them as literals.
            /// </summary>
            internal const string _901P = "901P";

            internal const string _902P = "902P";

            internal const string _903P = "903P";

            internal const string _905P = "905P";

            internal const string _906P = "906P";

            internal const string _908P = "908P";

            internal const string _910P = "910P";

            internal const string _911P = "911P";

            internal const string _912P = "912P";

            internal const string _914P = "914P";

            /// <summary>
            /// M01 is in both subsets and all four limit tables, while M02 appears only on the SSM
            /// side: its subset, its two tables and an UpdateIngredient row.
            /// </summary>
            internal const string _M01 = "M01";

            internal const string _M02 = "M02";
        }
    }
}

/*
 * Builds the family-level product profile, number 1073 with code S200PF, from an embedded resource
 * and then adds ingredient rules on top. The static constructor loads the resource bytes once into
 * a shared array and shifts them left by six bytes. Every instance then decodes that same array
 * through a new MemoryStream passed to the base constructor. The instance constructor registers
 * settings, builds two pairs of Limits for KM and SSM, and adds toner pairs to dont. The protected
 * overrides supply ingredient data, combined bounds for five toners each paired with 01, and two
 * Kubelka-Munk subsets, all keyed by the nested Toners codes.
 */
using System;
using System.IO;
using System.Reflection;
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Exceptions;
using SELROTEC.DDC.Fractal;
using static SELROTEC.DDC.Fractal.Model;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Services;

namespace JALRILIX.Products
{
    /// <summary>
    /// The  data product for the Formulation System <see cref="Superthane2KS2000Family"/>.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public sealed class Superthane2KS2000Family : ProductFamily
    {
        /// <summary>
        /// The product data read from the assembly resource.
        /// </summary>
        /// <remarks>
        /// The class retrieves a byte array so that the data can be altered before it is decoded.
        /// </remarks>
        static readonly byte[] ProductStream;

        /// <summary>
        /// Initializes the <see cref="Superthane2KS2000Family"/> class.
        /// </summary>
        /// <exception cref="ProductProfileInitializationException">
        /// The data product resource could not be found.
        /// </exception>
        static Superthane2KS2000Family()
        {
            // The resource must be embedded with exactly this manifest name, because
            // GetManifestResourceStream matches the whole name.
            var resourceName = "1073.product";
            // The using block disposes the resource stream once the bytes are copied. Instances
            // later read only from ProductStream.
            using (var memoryStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
            {
                // GetManifestResourceStream returns null when no resource has that name. Because
                // this throw happens in a static constructor, every later use of the class fails
                // with a TypeInitializationException that wraps this exception.
                if (memoryStream == null)
                {
                    throw new ProductProfileInitializationException(
                        string.Format("Cannot locate K&S data product file in assembly resource with name {0}.",
                                      resourceName
                        ),
                        false,
                        null
                    );
                }
                // Sizes the array to the full resource length and fills it with a single Read
                // call.
                ProductStream = new byte[memoryStream.Length];
                memoryStream.Read(ProductStream, 0, ProductStream.Length);
                // Moves the bytes from offset 8 onward down to offset 2, overwriting bytes 2 to 7.
                // The last six bytes keep their previous values. For a 20-byte resource, bytes 8
                // to 19 land at 2 to 13, and 14 to 19 stay as they were. Array.Copy handles the
                // overlap within one array as if through a temporary buffer. A resource shorter
                // than 8 bytes gives a negative length, and Array.Copy throws
                // ArgumentOutOfRangeException.
                Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
            }
        }

        /// <summary>
        /// Initializes a new <see cref="Superthane2KS2000Family"/> instance.
        /// </summary>
        /// <exception cref="Exception">
        /// An error occurred while initializing the product profile.
        /// </exception>
        internal Superthane2KS2000Family()
            : base(1073, "Superthane 2K S2000 Family", "S200PF",
                   new DecodeContext(new MemoryStream(ProductStream)))
        {
            // Registers the family's settings type. The three derived products register subclasses
            // of it.
            RegisterServiceByType<IFormulationSettings, Superthane2KS2000FamilyFormulationSettings>();
           
            // Only ProductProfileInitializationException is caught here. When IsError is false the
            // exception is swallowed, and construction continues with whatever bounds were already
            // set. For example, if a failure follows SetBoundsForKM, the KM bounds stay in place
            // while the SSM bounds are never set.
            try
            {
                // Both KM sets use RatioLimited mass limits. 2KMAT is capped at 0.35 and every
                // other toner at 1. S2000 has no entry in either KM set, while both SSM sets
                // include it.
                var kmLowerUpperBounds = new Limits(Limit.RatioLimited, Units.Mass);
                // The gloss corrector is keyed by a literal here and in the other three sets, so
                // each literal must stay equal to Toners._2KMAT.
                kmLowerUpperBounds.Add("2KMAT",
                                       new Limit(0, 0.35)
                    );
                // 81 carries more flags than any other KM entry: ZeroAmountInOCC,
                // ZeroAmountInBankSearch and EfifectBinderForbiddenOnOCC.
                kmLowerUpperBounds.Add(Toners._81,
                                       new Limit(0f, 1f,
                                                 RuleFlags.ZeroAmountInOCC |
                                                 RuleFlags.ZeroAmountInBankSearch |
                                                 RuleFlags.EfifectBinderForbiddenOnOCC
                                       )
                    );
                // 27 and 17 carry only ZeroAmountInOCC, and 12 only ZeroAmountInBankSearch. 19 and
                // 25 carry only EfifectBinderForbiddenOnOCC, while 16 and 14 carry both
                // ZeroAmountInOCC and EfifectBinderForbiddenOnOCC. 01, 02, 09, 28, 15, 20 and 26
                // carry no flags.
                kmLowerUpperBounds.Add(Toners._01, new Limit(0f, 1f));
                kmLowerUpperBounds.Add(Toners._02, new Limit(0f, 1f));
                kmLowerUpperBounds.Add(Toners._09, new Limit(0f, 1f));
                kmLowerUpperBounds.Add(Toners._27,
                                       new Limit(0f, 1f, RuleFlags.ZeroAmountInOCC)
                    );
                kmLowerUpperBounds.Add(Toners._28, new Limit(0f, 1f));
                kmLowerUpperBounds.Add(Toners._17,
                                       new Limit(0f, 1f, RuleFlags.ZeroAmountInOCC)
                    );
                kmLowerUpperBounds.Add(Toners._15, new Limit(0f, 1f));
                kmLowerUpperBounds.Add(Toners._16,
                                       new Limit(0f, 1f,
                                                 RuleFlags.ZeroAmountInOCC |
                                                 RuleFlags.EfifectBinderForbiddenOnOCC
                                       )
                    );
                kmLowerUpperBounds.Add(Toners._14,
                                       new Limit(0f, 1f,
                                                 RuleFlags.ZeroAmountInOCC |
                                                 RuleFlags.EfifectBinderForbiddenOnOCC
                                       )
                    );
                kmLowerUpperBounds.Add(Toners._12,
                                       new Limit(0f, 1f, RuleFlags.ZeroAmountInBankSearch)
                    );
                kmLowerUpperBounds.Add(Toners._19,
                                       new Limit(0f, 1f, RuleFlags.EfifectBinderForbiddenOnOCC)
                    );
                kmLowerUpperBounds.Add(Toners._20, new Limit(0f, 1f));
                kmLowerUpperBounds.Add(Toners._25,
                                       new Limit(0f, 1f,
                                                 RuleFlags.EfifectBinderForbiddenOnOCC
                                       )
                    );
                kmLowerUpperBounds.Add(Toners._26, new Limit(0f, 1f));
                
                // The filter set repeats the lower/upper set entry for entry, with the same limits
                // and flags. Changing one without the other makes the two sets passed to
                // SetBoundsForKM differ.
                var kmFilterUpperBounds = new Limits(Limit.RatioLimited, Units.Mass);
                kmFilterUpperBounds.Add("2KMAT",
                                       new Limit(0, 0.35)
                    );
                kmFilterUpperBounds.Add(Toners._81,
                                       new Limit(0f, 1f,
                                                 RuleFlags.ZeroAmountInOCC |
                                                 RuleFlags.ZeroAmountInBankSearch |
                                                 RuleFlags.EfifectBinderForbiddenOnOCC
                                       )
                    );
                kmFilterUpperBounds.Add(Toners._01, new Limit(0f, 1f));
                kmFilterUpperBounds.Add(Toners._02, new Limit(0f, 1f));
                kmFilterUpperBounds.Add(Toners._09, new Limit(0f, 1f));
                kmFilterUpperBounds.Add(Toners._27,
                                       new Limit(0f, 1f, RuleFlags.ZeroAmountInOCC)
                    );
                kmFilterUpperBounds.Add(Toners._28, new Limit(0f, 1f));
                kmFilterUpperBounds.Add(Toners._17,
                                       new Limit(0f, 1f, RuleFlags.ZeroAmountInOCC)
                    );
                kmFilterUpperBounds.Add(Toners._15, new Limit(0f, 1f));
                kmFilterUpperBounds.Add(Toners._16,
                                       new Limit(0f, 1f,
                                                 RuleFlags.ZeroAmountInOCC |
                                                 RuleFlags.EfifectBinderForbiddenOnOCC
                                       )
                    );
                kmFilterUpperBounds.Add(Toners._14,
                                       new Limit(0f, 1f,
                                                 RuleFlags.ZeroAmountInOCC |
                                                 RuleFlags.EfifectBinderForbiddenOnOCC
                                       )
                    );
                kmFilterUpperBounds.Add(Toners._12,
                                       new Limit(0f, 1f, RuleFlags.ZeroAmountInBankSearch)
                    );
                kmFilterUpperBounds.Add(Toners._19,
                                       new Limit(0f, 1f, RuleFlags.EfifectBinderForbiddenOnOCC)
                    );
                kmFilterUpperBounds.Add(Toners._20, new Limit(0f, 1f));
                kmFilterUpperBounds.Add(Toners._25,
                                       new Limit(0f, 1f,
                                                 RuleFlags.EfifectBinderForbiddenOnOCC
                                       )
                    );
                kmFilterUpperBounds.Add(Toners._26, new Limit(0f, 1f));
                // Both KM sets go over in one call, with the lower/upper set first and the filter
                // set second.
                SetBoundsForKM(kmLowerUpperBounds, kmFilterUpperBounds);

               
                // The SSM sets keep the KM ranges but attach no RuleFlags to any toner, and they
                // add S2000 with range 0 to 1. Toner 28 appears in both KM sets but in neither SSM
                // set.
                var ssmLowerUpperBounds = new Limits(Limit.RatioLimited, Units.Mass);
                ssmLowerUpperBounds.Add("2KMAT",
                                       new Limit(0, 0.35)
                    );
                ssmLowerUpperBounds.Add(Toners._81,
                                       new Limit(0f, 1f)
                    );
                ssmLowerUpperBounds.Add(Toners._S2000, new Limit(0, 1));
                ssmLowerUpperBounds.Add(Toners._01, new Limit(0f, 1f));
                ssmLowerUpperBounds.Add(Toners._02, new Limit(0f, 1f));
                ssmLowerUpperBounds.Add(Toners._09, new Limit(0f, 1f));
                ssmLowerUpperBounds.Add(Toners._27,
                                       new Limit(0f, 1f)
                    );
                ssmLowerUpperBounds.Add(Toners._26, new Limit(0f, 1f));
                ssmLowerUpperBounds.Add(Toners._17,
                                       new Limit(0f, 1f)
                    );
                ssmLowerUpperBounds.Add(Toners._15, new Limit(0f, 1f));
                ssmLowerUpperBounds.Add(Toners._16,
                                       new Limit(0f, 1f)
                    );
                ssmLowerUpperBounds.Add(Toners._14,
                                       new Limit(0f, 1f)
                    );
                ssmLowerUpperBounds.Add(Toners._12,
                                       new Limit(0f, 1f)
                    );
                ssmLowerUpperBounds.Add(Toners._19,
                                       new Limit(0f, 1f)
                    );
                ssmLowerUpperBounds.Add(Toners._20, new Limit(0f, 1f));
                ssmLowerUpperBounds.Add(Toners._25,
                                       new Limit(0f, 1f)
                    );

                // Another entry-for-entry copy of the SSM lower/upper set just built.
                var ssmFilterUpperBounds = new Limits(Limit.RatioLimited, Units.Mass);
                ssmFilterUpperBounds.Add("2KMAT",
                                       new Limit(0, 0.35)
                    );
                ssmFilterUpperBounds.Add(Toners._81,
                                       new Limit(0f, 1f)
                    );
                ssmFilterUpperBounds.Add(Toners._S2000, new Limit(0, 1));
                ssmFilterUpperBounds.Add(Toners._01, new Limit(0f, 1f));
                ssmFilterUpperBounds.Add(Toners._02, new Limit(0f, 1f));
                ssmFilterUpperBounds.Add(Toners._09, new Limit(0f, 1f));
                ssmFilterUpperBounds.Add(Toners._27,
                                       new Limit(0f, 1f)
                    );
                ssmFilterUpperBounds.Add(Toners._26, new Limit(0f, 1f));
                ssmFilterUpperBounds.Add(Toners._17,
                                       new Limit(0f, 1f)
                    );
                ssmFilterUpperBounds.Add(Toners._15, new Limit(0f, 1f));
                ssmFilterUpperBounds.Add(Toners._16,
                                       new Limit(0f, 1f)
                    );
                ssmFilterUpperBounds.Add(Toners._14,
                                       new Limit(0f, 1f)
                    );
                ssmFilterUpperBounds.Add(Toners._12,
                                       new Limit(0f, 1f)
                    );
                ssmFilterUpperBounds.Add(Toners._19,
                                       new Limit(0f, 1f)
                    );
                ssmFilterUpperBounds.Add(Toners._20, new Limit(0f, 1f));
                ssmFilterUpperBounds.Add(Toners._25,
                                       new Limit(0f, 1f)
                    );
                // This runs after SetBoundsForKM, so a failure here leaves the KM bounds already
                // applied.
                SetBoundsForSSM(ssmLowerUpperBounds, ssmFilterUpperBounds);
            }
            catch (ProductProfileInitializationException ex)
            {
                // A ProductProfileInitializationException whose IsError is true is rethrown
                // wrapped in a plain Exception that names ex.FamilyNumber, with the original kept
                // as the inner exception. Any other ends here without a trace.
                if (ex.IsError)
                {
                    throw new Exception(
                        string.Format("Initialization error occurred for family {0}.", ex.FamilyNumber),
                        ex
                    );
                }
            }


            // Adds seventeen toner pairs to dont, each built by Create from two Toners codes. The
            // first code is always one of 81, 27, 15, 14, 12 or 02, and the second is one of 26,
            // 19, 09, 17 or 16; for example, 81 is paired with 26. These calls sit after the try
            // block, so they also run when an exception above was swallowed.
            dont.Add(Create(Toners._81, Toners._26));
            dont.Add(Create(Toners._81, Toners._19));
            dont.Add(Create(Toners._81, Toners._09));
            dont.Add(Create(Toners._27, Toners._19));
            dont.Add(Create(Toners._27, Toners._17));
            dont.Add(Create(Toners._27, Toners._16));
            dont.Add(Create(Toners._15, Toners._19));
            dont.Add(Create(Toners._15, Toners._17));
            dont.Add(Create(Toners._15, Toners._16));
            dont.Add(Create(Toners._14, Toners._26));
            dont.Add(Create(Toners._14, Toners._19));
            dont.Add(Create(Toners._14, Toners._09));
            dont.Add(Create(Toners._12, Toners._19));
            dont.Add(Create(Toners._12, Toners._17));
            dont.Add(Create(Toners._02, Toners._19));
            dont.Add(Create(Toners._02, Toners._17));
            dont.Add(Create(Toners._02, Toners._16));
        }

        /// <inheritdoc />
        protected override void InitializeIngredients()
        {
             // The keys are string literals rather than Toners constants. Each must match exactly
             // the code used in the bounds, pairs and subsets, for example "01" for Toners._01.
             // Every entry uses Availability.Official, where the derived products use InStock.
             UpdateIngredient("01", new IngredientInfo(
               IngredientType.Pigment,
               1.785,
               ColorGroup.White,
               Availability.Official,
               1,
               false,
               0,
               2u,
               0.0,
               0.0,
               1.0,
               "White"
               ));
            UpdateIngredient("02", new IngredientInfo(
               IngredientType.Pigment,
               1.239,
               ColorGroup.Yellow,
               Availability.Official,
               2,
               false,
               0,
               2u,
               0.0,
               0.0,
               1.0,
               "Yellow oxide"
               ));
            UpdateIngredient("09", new IngredientInfo(
               IngredientType.Pigment,
               1.026,
               ColorGroup.Yellow,
               Availability.Official,
               6,
               false,
               0,
               2u,
               0.0,
               0.0,
               1.75,
               "Bright yellow"
               ));
            UpdateIngredient("12", new IngredientInfo(
               IngredientType.Pigment,
               1.029,
               ColorGroup.Red,
               Availability.Official,
               7,
               false,
               0,
               2u,
               0.0,
               0.0,
               1.75,
               "Bright red"
               ));
            UpdateIngredient("14", new IngredientInfo(
               IngredientType.Pigment,
               1.007,
               ColorGroup.Red,
               Availability.Official,
               8,
               false,
               0,
               2u,
               0.0,
               0.0,
               1.75,
               "Red Violet"
               ));
            UpdateIngredient("15", new IngredientInfo(
               IngredientType.Pigment,
               1.341,
               ColorGroup.Red,
               Availability.Official,
               9,
               false,
               0,
               2u,
               0.0,
               0.0,
               1.24,
               "Red oxide"
               ));
            UpdateIngredient("16", new IngredientInfo(
               IngredientType.Pigment,
               1.015,
               ColorGroup.Violet,
               Availability.Official,
               10,
               false,
               0,
               2u,
               0.0,
               0.0,
               1.75,
               "Violet"
               ));
            UpdateIngredient("17", new IngredientInfo(
               IngredientType.Pigment,
               1.031,
               ColorGroup.Blue,
               Availability.Official,
               11,
               false,
               0,
               2u,
               0.0,
               0.0,
               1.24,
               "Blue"
               ));
            UpdateIngredient("19", new IngredientInfo(
               IngredientType.Pigment,
               1.057,
               ColorGroup.Green,
               Availability.Official,
               12,
               false,
               0,
               2u,
               0.0,
               0.0,
               1.24,
               "Green"
               ));
            UpdateIngredient("20", new IngredientInfo(
               IngredientType.Pigment,
               1.053,
               ColorGroup.Black,
               Availability.Official,
               13,
               false,
               0,
               2u,
               0.0,
               0.0,
               1.0,
               "Black"
               ));
            // This is the only Crosslinker entry and the only one with 1u and 0.35 in the eighth
            // and ninth places; every other entry passes 2u and 0.0.
            UpdateIngredient("S2000", new IngredientInfo(
               IngredientType.Crosslinker,
               1.023,
               ColorGroup.Clear,
               Availability.Official,
               14,
               false,
               0,
               1u,
               0.35,
               0.0,
               0.93,
               "Clear binder"
               ));
            UpdateIngredient("25", new IngredientInfo(
               IngredientType.Pigment,
               1.027,
               ColorGroup.Black,
               Availability.Official,
               16,
               false,
               0,
               2u,
               0.0,
               0.0,
               1.0,
               "Deep black"
               ));
            UpdateIngredient("26", new IngredientInfo(
               IngredientType.Pigment,
               1.326,
               ColorGroup.Yellow,
               Availability.Official,
               17,
               false,
               0,
               2u,
               0.0,
               0.0,
               3.4,
               "Yellow Bright"
               ));
            UpdateIngredient("27", new IngredientInfo(
               IngredientType.Pigment,
               1.119,
               ColorGroup.Yellow,
               Availability.Official,
               18,
               false,
               0,
               2u,
               0.0,
               0.0,
               3.4,
               "Reddish yellow"
               ));
            UpdateIngredient("81", new IngredientInfo(
               IngredientType.Pigment,
               1.011,
               ColorGroup.Interior,
               Availability.Official,
               19,
               false,
               0,
               2u,
               0.0,
               0.0,
               3.4,
               "Magenta"
               ));
            UpdateIngredient("2KMAT", new IngredientInfo(
               IngredientType.NonPigment,
               1.359,
               ColorGroup.Clear,
               Availability.Official,
               20,
               false,
               0,
               2u,
               0.0,
               0.0,
               1.0,
               "Gloss corrector"
               ));
            UpdateIngredient("28", new IngredientInfo(
               IngredientType.Pigment,
               1.06,
               ColorGroup.Red,
               Availability.Official,
               21,
               false,
               0,
               2u,
               0.0,
               0.0,
               1.75,
               "Orange"
               ));
        }


        /// <inheritdoc />
        protected override void InitializeCombinedTonerBounds()
        {
               // Adds combined bounds for five toners, each paired with 01, all using the same
               // three ranges: 0.45 to 0.5 with flags, then 0.03 to 0.5, then 0 to 0.5. Only 16
               // and 17 add EfifectBinderForbiddenOnOCC to the first limit; 12, 15 and 19 carry
               // ZeroAmountInOCC alone.
               AddCombinedTonerBounds(Toners._12, Toners._01,
                       new Limit(0.45, 0.5, RuleFlags.ZeroAmountInOCC),
                       new Limit(0.03, 0.5), new Limit(0, 0.5));
            AddCombinedTonerBounds(Toners._15, Toners._01,
                       new Limit(0.45, 0.5, RuleFlags.ZeroAmountInOCC),
                       new Limit(0.03, 0.5), new Limit(0, 0.5));
            AddCombinedTonerBounds(Toners._16, Toners._01,
                       new Limit(0.45, 0.5, RuleFlags.ZeroAmountInOCC | RuleFlags.EfifectBinderForbiddenOnOCC),
                       new Limit(0.03, 0.5), new Limit(0, 0.5));
            AddCombinedTonerBounds(Toners._17, Toners._01,
                       new Limit(0.45, 0.5, RuleFlags.ZeroAmountInOCC | RuleFlags.EfifectBinderForbiddenOnOCC),
                       new Limit(0.03, 0.5), new Limit(0, 0.5));
            AddCombinedTonerBounds(Toners._19, Toners._01,
                       new Limit(0.45, 0.5, RuleFlags.ZeroAmountInOCC),
                       new Limit(0.03, 0.5), new Limit(0, 0.5));
       }

        /// <inheritdoc />
        protected override void InitializeSubsets()
        {
            // Both subsets use the Kubelka-Munk model and pass 20 and 01 as their last two
            // arguments. "S2000 STD" is the name the formulation settings classes probe when
            // choosing their default KM subset. Neither list includes 09.
            DefineSubset("S2000 STD",
                         new[]
                             {
                                 Toners._28, Toners._81, Toners._27, Toners._26, Toners._25, Toners._S2000,
                                 Toners._20, Toners._19, Toners._17, Toners._16, Toners._15,
                                 Toners._14, Toners._12, Toners._02, Toners._01
                             },
                         PhysicalModel.KubelkaMunk, Toners._20, Toners._01);

            // The Matt list is the standard list with 2KMAT added, so 2KMAT belongs to no other
            // subset.
            DefineSubset("S2000 Matt STD",
                         new[]
                             {
                                 Toners._28, Toners._2KMAT, Toners._81, Toners._27, Toners._26, Toners._25, Toners._S2000,
                                 Toners._20, Toners._19, Toners._17, Toners._16, Toners._15,
                                 Toners._14, Toners._12, Toners._02, Toners._01
                             },
                  PhysicalModel.KubelkaMunk, Toners._20, Toners._01);
        }

      

        /// <summary>
        /// Holds the same seventeen names and values as Superthane2KS2000.Toners in a separate
        /// class, so changing a code in one class leaves the other unchanged.
        /// </summary>
        internal static class Toners
        {
            internal const string _01 = "01";  //White
            internal const string _02 = "02";  //Yellow oxide
            internal const string _09 = "09";  //Bright yellow
            internal const string _12 = "12";  //Bright red
            internal const string _14 = "14";  //Red Violet
            internal const string _15 = "15";  //Red oxide
            internal const string _16 = "16";  //Violet
            internal const string _17 = "17";  //Blue
            internal const string _19 = "19";  //Green
            internal const string _20 = "20";  //Black
            internal const string _25 = "25";  //Deep black
            internal const string _26 = "26";  //Yellow Bright
            internal const string _27 = "27";  //Reddish yellow
            internal const string _28 = "28";  //Orange
            internal const string _2KMAT = "2KMAT";  //Gloss corrector
            internal const string _81 = "81";  //Magenta
            internal const string _S2000 = "S2000"; //Clear binder
        }
    }
}

/*
 * Defines the product profile for family 1183. The static constructor reads an embedded data
 * resource once into a byte array. Every instance wraps that same array in a memory stream and
 * passes it to the base class as its decode context. The instance constructor registers
 * PerfectionProFamilyFormulationSettings as the IFormulationSettings service and applies two
 * tables of per-ingredient bounds through SetBoundsForKM. The two overrides register 28 ingredient
 * records and one subset of 26 of them. Ingredient codes appear as Toners constants in some places
 * and as plain string literals in others, so a code change must be made by hand in each table, the
 * subset list and the settings class.
 */
namespace JALRILIX.Products
{
    using System;
    using System.Reflection;
    using SELROTEC.DDC.Fractal;
    using static SELROTEC.DDC.Fractal.Model;

    using JALRILIX.Common;
    using JALRILIX.Common.Entities;
    using JALRILIX.Common.Engines;
    using JALRILIX.Common.Exceptions;

    /// <summary>
    /// Product Profile for Perfection Pro Product family.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class PerfectionProFamily : ProductFamily
    {
        #region fields

        /// <summary>
        /// The color ingredient names holds the codes how to refer to the color ingredients in this product family configuration and updated by the developer.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// The internal P_PRO B ingredient.
            /// </summary>
            internal const string _P_PROBINDER = "P.PRO BINDER";
            /// <summary>
            /// The internal SC610 ingredient.
            /// </summary>
            internal const string _SC610 = "SC610";
            /// <summary>
            /// The internal SC611 ingredient.
            /// </summary>
            internal const string _SC611 = "SC611";
            /// <summary>
            /// The internal SC615 ingredient.
            /// </summary>
            internal const string _SC615 = "SC615";
            /// <summary>
            /// The internal SC616 ingredient.
            /// </summary>
            internal const string _SC616 = "SC616";
            /// <summary>
            /// The internal SC617 ingredient.
            /// </summary>
            internal const string _SC617 = "SC617";
            /// <summary>
            /// The internal SC620 ingredient.
            /// </summary>
            internal const string _SC620 = "SC620";
            /// <summary>
            /// The internal SC622 ingredient.
            /// </summary>
            internal const string _SC622 = "SC622";
            /// <summary>
            /// The internal SC623 ingredient.
            /// </summary>
            internal const string _SC623 = "SC623";
            /// <summary>
            /// The internal SC624 ingredient.
            /// </summary>
            internal const string _SC624 = "SC624";
            /// <summary>
            /// The internal SC625 ingredient.
            /// </summary>
            internal const string _SC625 = "SC625";
            /// <summary>
            /// The internal SC627 ingredient.
            /// </summary>
            internal const string _SC627 = "SC627";
            /// <summary>
            /// The internal SC628 ingredient.
            /// </summary>
            internal const string _SC628 = "SC628";
            /// <summary>
            /// The internal SC632 ingredient.
            /// </summary>
            internal const string _SC632 = "SC632";
            /// <summary>
            /// The internal SC640 ingredient.
            /// </summary>
            internal const string _SC640 = "SC640";
            /// <summary>
            /// The internal SC641 ingredient.
            /// </summary>
            internal const string _SC641 = "SC641";
            /// <summary>
            /// The internal SC642 ingredient.
            /// </summary>
            internal const string _SC642 = "SC642";
            /// <summary>
            /// The internal SC645 ingredient.
            /// </summary>
            internal const string _SC645 = "SC645";
            /// <summary>
            /// The internal SC646 ingredient.
            /// </summary>
            internal const string _SC646 = "SC646";
            /// <summary>
            /// The internal SC648 ingredient.
            /// </summary>
            internal const string _SC648 = "SC648";
            /// <summary>
            /// The internal SC649 ingredient.
            /// </summary>
            internal const string _SC649 = "SC649";
            /// <summary>
            /// The internal SC651 ingredient.
            /// </summary>
            internal const string _SC651 = "SC651";
            /// <summary>
            /// The internal SC653 ingredient.
            /// </summary>
            internal const string _SC653 = "SC653";
            /// <summary>
            /// The internal SC662 ingredient.
            /// </summary>
            internal const string _SC662 = "SC662";
            /// <summary>
            /// The internal SC663 ingredient.
            /// </summary>
            internal const string _SC663 = "SC663";
            /// <summary>
            /// The internal SC664 ingredient.
            /// </summary>
            internal const string _SC664 = "SC664";
            /// <summary>
            /// The internal SC671 ingredient.
            /// </summary>
            internal const string _SC671 = "SC671";
            /// <summary>
            /// The internal SC673 ingredient.
            /// </summary>
            internal const string _SC673 = "SC673";
        }

        /// <summary>
        /// The product stream
        /// </summary>
        private static readonly byte[] ProductStream;

        #endregion fields

        #region constructors

        /// <summary> Initializes static members of the <see cref="PerfectionProFamily" /> class.</summary>
        static PerfectionProFamily()
        {
            // The resource name carries the same family number, 1183, that the instance
            // constructor passes to the base class. GetManifestResourceStream returns null unless
            // a resource is embedded under exactly this name.
            const string Resource = "1183.product";
            // The stream is disposed as soon as the bytes are copied. After that, instances read
            // only the static array and never the resource.
            using (var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(Resource))
            {
                // This check runs inside the static constructor, so the runtime reports the thrown
                // exception as a TypeInitializationException on first use of the class. The type
                // then stays unusable for the life of the application domain.
                if (stream == null)
                {
                    throw new ProductProfileInitializationException(string.Format("Cannot locate K&S data product file in assembly resource with name {0}.", Resource), false, null);
                }

                // The buffer is sized to the whole resource, so the array keeps the stream's full
                // length even after the shift below.
                ProductStream = new byte[stream.Length];
                stream.Read(ProductStream, 0, ProductStream.Length);
                // Moves everything from offset 8 onward down to offset 2 within the same array.
                // Array.Copy handles the overlapping ranges as if the source were copied out
                // first, so no byte is read after being overwritten. Bytes 0 and 1 stay as read,
                // and the last six bytes keep their old values. For a 20-byte resource, bytes 8 to
                // 19 land at 2 to 13, and bytes 14 to 19 are unchanged.
                Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PerfectionProFamily"/> class.
        /// </summary>
        internal PerfectionProFamily() : base(1183, "Perfection Pro Family", "PPSPF", new DecodeContext(new System.IO.MemoryStream(PerfectionProFamily.ProductStream)))
        {
            // Binds IFormulationSettings to PerfectionProFamilyFormulationSettings. That class's
            // DefaultSubsetKM and BinderIngredient return the subset name and binder code used in
            // this class, so the strings must stay in step.
            this.RegisterServiceByType<IFormulationSettings, PerfectionProFamilyFormulationSettings>();

            // Only ProductProfileInitializationException is caught here. Any other exception
            // raised while building or applying the limit tables propagates out of the
            // constructor.
            try
            {
                // First table passed to SetBoundsForKM, with 24 entries; SC620, SC646, SC663 and
                // the binder have none. Keys are literals rather than Toners constants. Every
                // nonzero first value here is 0.002. The second value is 0.1 for SC611, SC617,
                // SC624, SC640 and SC645, and 0.77 for the rest.
                var ratioSolLimits = new Limits(Limit.RatioLimited, Units.Undefined)
                    {
                            { "SC610", new Limit(0.002, 0.77) },
                            { "SC611", new Limit(0.002, 0.1) },
                            { "SC615", new Limit(0, 0.77) },
                            { "SC616", new Limit(0.002, 0.77) },
                            { "SC617", new Limit(0.002, 0.1) },
                            { "SC622", new Limit(0, 0.77) },
                            { "SC623", new Limit(0.002, 0.77) },
                            { "SC624", new Limit(0.002, 0.1) },
                            { "SC625", new Limit(0, 0.77) },
                            { "SC627", new Limit(0, 0.77) },
                            { "SC628", new Limit(0, 0.77) },
                            { "SC632", new Limit(0, 0.77) },
                            { "SC640", new Limit(0.002, 0.1) },
                            { "SC641", new Limit(0, 0.77) },
                            { "SC642", new Limit(0.002, 0.77) },
                            { "SC645", new Limit(0.002, 0.1) },
                            { "SC648", new Limit(0, 0.77) },
                            { "SC649", new Limit(0.002, 0.77) },
                            { "SC651", new Limit(0, 0.77) },
                            { "SC653", new Limit(0, 0.77) },
                            { "SC662", new Limit(0, 0.77) },
                            { "SC664", new Limit(0, 0.77) },
                            { "SC671", new Limit(0, 0.77) },
                            { "SC673", new Limit(0, 0.77) }
                    };

                // Second table, with the same 24 keys as the first. Where the first table has
                // 0.002 this one has 0.01, and SC615 rises from 0 to 0.01. The second value for
                // SC611, SC617, SC624 and SC645 drops from 0.1 to 0.07, while SC640 keeps 0.1. The
                // other zero-first entries match the first table exactly.
                var ratioKMLimits = new Limits(Limit.RatioLimited, Units.Undefined)
                    {
                            { "SC610", new Limit(0.01, 0.77) },
                            { "SC611", new Limit(0.01, 0.07) },
                            { "SC615", new Limit(0.01, 0.77) },
                            { "SC616", new Limit(0.01, 0.77) },
                            { "SC617", new Limit(0.01, 0.07) },
                            { "SC622", new Limit(0, 0.77) },
                            { "SC623", new Limit(0.01, 0.77) },
                            { "SC624", new Limit(0.01, 0.07) },
                            { "SC625", new Limit(0, 0.77) },
                            { "SC627", new Limit(0, 0.77) },
                            { "SC628", new Limit(0, 0.77) },
                            { "SC632", new Limit(0, 0.77) },
                            { "SC640", new Limit(0.01, 0.1) },
                            { "SC641", new Limit(0, 0.77) },
                            { "SC642", new Limit(0.01, 0.77) },
                            { "SC645", new Limit(0.01, 0.07) },
                            { "SC648", new Limit(0, 0.77) },
                            { "SC649", new Limit(0.01, 0.77) },
                            { "SC651", new Limit(0, 0.77) },
                            { "SC653", new Limit(0, 0.77) },
                            { "SC662", new Limit(0, 0.77) },
                            { "SC664", new Limit(0, 0.77) },
                            { "SC671", new Limit(0, 0.77) },
                            { "SC673", new Limit(0, 0.77) }
                    };

                // The arguments follow the declaration order above. Swapping them would exchange
                // the 0.002 and 0.01 first values between the two roles.
                this.SetBoundsForKM(ratioSolLimits, ratioKMLimits);
            }
            catch (ProductProfileInitializationException pEx)
            {
                // When IsError is false, the exception is dropped and the instance is still
                // created. When it is true, the exception is rethrown wrapped in a plain Exception
                // that keeps the original as InnerException.
                if (pEx.IsError)
                {
                    // The family number in the message comes from the caught exception, not from
                    // this class.
                    throw new Exception(string.Format("Initialization error occurred for family {0}.", pEx.FamilyNumber), pEx);
                }
            }
        }

        #endregion

        #region methods

        /// <summary>
        /// Initializes the ingredients on this Product Profile Family.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Each call registers one Toners code with its record. The integer argument forms an
            // unbroken run in listing order, from 1446 for SC610 to 1473 for the binder, one value
            // per ingredient.
            this.UpdateIngredient(Toners._SC610, new IngredientInfo(IngredientType.Pigment, 1.797, ColorGroup.White, Availability.CodeReadBack, 1446, false, 0.000, 0, 0.000, 0.000, 1.000, "High strength white"));
            this.UpdateIngredient(Toners._SC611, new IngredientInfo(IngredientType.Pigment, 1.250, ColorGroup.White, Availability.CodeReadBack, 1447, false, 0.000, 0, 0.000, 0.000, 1.000, "white"));
            this.UpdateIngredient(Toners._SC615, new IngredientInfo(IngredientType.Pigment, 1.036, ColorGroup.Black, Availability.CodeReadBack, 1448, false, 0.000, 0, 0.000, 0.000, 1.000, "Deep black"));
            this.UpdateIngredient(Toners._SC616, new IngredientInfo(IngredientType.Pigment, 1.030, ColorGroup.Black, Availability.CodeReadBack, 1449, false, 0.000, 0, 0.000, 0.000, 1.000, "Mixing black"));
            this.UpdateIngredient(Toners._SC617, new IngredientInfo(IngredientType.Pigment, 1.011, ColorGroup.Black, Availability.CodeReadBack, 1450, false, 0.000, 0, 0.000, 0.000, 1.000, "Mixing black transparent"));
            // SC620 gets a record here but appears in neither limit table nor the only subset.
            this.UpdateIngredient(Toners._SC620, new IngredientInfo(IngredientType.Pigment, 1.081, ColorGroup.RedBrown, Availability.CodeReadBack, 1451, false, 0.000, 0, 0.000, 0.000, 1.000, "Brown red oxide transparent"));
            // The second-to-last number is 1.350 instead of 1.000 for nine pigments: SC622, SC625,
            // SC627, SC628, SC632, SC641, SC648, SC649 and SC673.
            this.UpdateIngredient(Toners._SC622, new IngredientInfo(IngredientType.Pigment, 1.056, ColorGroup.RedBrown, Availability.CodeReadBack, 1452, false, 0.000, 0, 0.000, 0.000, 1.350, "Brilliant red orange"));
            this.UpdateIngredient(Toners._SC623, new IngredientInfo(IngredientType.Pigment, 1.289, ColorGroup.RedBrown, Availability.CodeReadBack, 1453, false, 0.000, 0, 0.000, 0.000, 1.000, "Red oxide"));
            this.UpdateIngredient(Toners._SC624, new IngredientInfo(IngredientType.Pigment, 1.048, ColorGroup.RedBrown, Availability.CodeReadBack, 1454, false, 0.000, 0, 0.000, 0.000, 1.000, "Red oxide transparent"));
            this.UpdateIngredient(Toners._SC625, new IngredientInfo(IngredientType.Pigment, 1.076, ColorGroup.RedBrown, Availability.CodeReadBack, 1455, false, 0.000, 0, 0.000, 0.000, 1.350, "Brilliant red"));
            this.UpdateIngredient(Toners._SC627, new IngredientInfo(IngredientType.Pigment, 1.072, ColorGroup.RedBrown, Availability.CodeReadBack, 1456, false, 0.000, 0, 0.000, 0.000, 1.350, "red maroon transparent"));
            this.UpdateIngredient(Toners._SC628, new IngredientInfo(IngredientType.Pigment, 1.055, ColorGroup.Violet, Availability.CodeReadBack, 1457, false, 0.000, 0, 0.000, 0.000, 1.350, "Violet red transparent"));
            this.UpdateIngredient(Toners._SC632, new IngredientInfo(IngredientType.Pigment, 1.112, ColorGroup.RedBrown, Availability.CodeReadBack, 1458, false, 0.000, 0, 0.000, 0.000, 1.350, "Dark orange"));
            this.UpdateIngredient(Toners._SC640, new IngredientInfo(IngredientType.Pigment, 1.045, ColorGroup.Yellow, Availability.CodeReadBack, 1459, false, 0.000, 0, 0.000, 0.000, 1.000, "Bright yellow oxide transparent"));
            this.UpdateIngredient(Toners._SC641, new IngredientInfo(IngredientType.Pigment, 1.158, ColorGroup.Yellow, Availability.CodeReadBack, 1460, false, 0.000, 0, 0.000, 0.000, 1.350, "Orange yellow"));
            this.UpdateIngredient(Toners._SC642, new IngredientInfo(IngredientType.Pigment, 1.255, ColorGroup.Yellow, Availability.CodeReadBack, 1461, false, 0.000, 0, 0.000, 0.000, 1.000, "bright yellow oxide"));
            this.UpdateIngredient(Toners._SC645, new IngredientInfo(IngredientType.Pigment, 1.058, ColorGroup.Yellow, Availability.CodeReadBack, 1462, false, 0.000, 0, 0.000, 0.000, 1.000, "Bright yellow transparent"));
            // Like SC620, SC646 is registered but left out of both limit tables and the subset.
            this.UpdateIngredient(Toners._SC646, new IngredientInfo(IngredientType.Pigment, 1.079, ColorGroup.Yellow, Availability.CodeReadBack, 1463, false, 0.000, 0, 0.000, 0.000, 1.000, "Dark yellow oxide transparent"));
            this.UpdateIngredient(Toners._SC648, new IngredientInfo(IngredientType.Pigment, 1.123, ColorGroup.Yellow, Availability.CodeReadBack, 1464, false, 0.000, 0, 0.000, 0.000, 1.350, "light yellow"));
            this.UpdateIngredient(Toners._SC649, new IngredientInfo(IngredientType.Pigment, 1.454, ColorGroup.Yellow, Availability.CodeReadBack, 1465, false, 0.000, 0, 0.000, 0.000, 1.350, "Bright yellow"));
            this.UpdateIngredient(Toners._SC651, new IngredientInfo(IngredientType.Pigment, 1.079, ColorGroup.NotDefined, Availability.CodeReadBack, 1466, false, 0.000, 0, 0.000, 0.000, 1.000, "Green transparent"));
            this.UpdateIngredient(Toners._SC653, new IngredientInfo(IngredientType.Pigment, 1.057, ColorGroup.NotDefined, Availability.CodeReadBack, 1467, false, 0.000, 0, 0.000, 0.000, 1.000, "Dark green transparent"));
            this.UpdateIngredient(Toners._SC662, new IngredientInfo(IngredientType.Pigment, 1.055, ColorGroup.NotDefined, Availability.CodeReadBack, 1468, false, 0.000, 0, 0.000, 0.000, 1.000, "Bright blue transparent"));
            // SC663 is a member of the subset but has no entry in either limit table.
            this.UpdateIngredient(Toners._SC663, new IngredientInfo(IngredientType.Pigment, 1.056, ColorGroup.Blue, Availability.CodeReadBack, 1469, false, 0.000, 0, 0.000, 0.000, 1.000, "Blue"));
            this.UpdateIngredient(Toners._SC664, new IngredientInfo(IngredientType.Pigment, 1.056, ColorGroup.NotDefined, Availability.CodeReadBack, 1470, false, 0.000, 0, 0.000, 0.000, 1.000, "Blue transparent"));
            this.UpdateIngredient(Toners._SC671, new IngredientInfo(IngredientType.Pigment, 1.027, ColorGroup.Violet, Availability.CodeReadBack, 1471, false, 0.000, 0, 0.000, 0.000, 1.000, "Violet blue transparent"));
            this.UpdateIngredient(Toners._SC673, new IngredientInfo(IngredientType.Pigment, 1.053, ColorGroup.Violet, Availability.CodeReadBack, 1472, false, 0.000, 0, 0.000, 0.000, 1.350, "Bright maroon transparent"));
            // The binder is the only ingredient registered with IngredientType.Binder. Its code is
            // the string the settings class returns from BinderIngredient, and it is the last
            // member of the subset list.
            this.UpdateIngredient(Toners._P_PROBINDER, new IngredientInfo(IngredientType.Binder, 1.053, ColorGroup.Varnish, Availability.CodeReadBack, 1473, false, 0.0, 0, 0.0, 0.0, 1.000, "Binder"));
        }

        /// <summary>
        /// Initializes the subsets for this Product Profile Family.
        /// </summary>
        protected override void InitializeSubsets()
        {
            // The subset name must equal DefaultSubsetKM in
            // PerfectionProFamilyFormulationSettings. Its 26 members are the 24 limit-table keys
            // plus SC663 and the binder; SC620 and SC646 are left out. The member list uses
            // literals, while the last two arguments pass SC616 and SC611 through Toners
            // constants, so renaming a code means changing both forms.
            this.DefineSubset("PPS SOLID STD", new[] { "SC610", "SC611", "SC615", "SC616", "SC617", "SC622", "SC623", "SC624", "SC625", "SC627", "SC628", "SC632", "SC640", "SC641", "SC642", "SC645", "SC648", "SC649", "SC651", "SC653", "SC662", "SC663", "SC664", "SC671", "SC673", "P.PRO BINDER" }, PhysicalModel.KubelkaMunk, Toners._SC616, Toners._SC611);
        }
        #endregion
    }
}

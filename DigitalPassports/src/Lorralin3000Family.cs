/*
 * Builds the product family numbered 1409 from a binary product resource embedded in the assembly,
 * then adds locally defined toners and a KM subset on top of it. The static constructor reads the
 * resource once into a shared byte array and shifts its content in place before any instance
 * exists; each instance then decodes that same array through its own MemoryStream. The instance
 * constructor registers Lorralin3000FamilyFormulationSettings as the IFormulationSettings service,
 * whose BinderIngredient and DefaultSubsetKM values name TF0310 and the KM subset defined here.
 * The ingredient and subset overrides share the Toners constants, so the names match between the
 * two.
 */
using System;
using System.ComponentModel.Composition;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Runtime.InteropServices;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
    /// <summary>
    /// Marked invisible to COM, so this public type is not exported through COM interop; instances
    /// can only be created inside this assembly because the constructor is internal.
    /// </summary>
    [ComVisible(false)]
    public sealed class Lorralin3000Family
        : ProductFamily
    {
        /// <summary>
        /// Ingredient codes used as keys by AddIngredient, UpdateIngredient and DefineSubset;
        /// keeping them in one place turns a misspelt code into a compile error instead of a
        /// mismatched name. It holds 31 codes: the 5 added ingredients and the 26 updated ones.
        /// </summary>
        internal static class Toners
        {
            internal const string _OG3010 = "OG3010";
            internal const string _OT0003 = "OT0003";
            internal const string _SC610 = "SC610";
            internal const string _SC611 = "SC611";
            internal const string _SC615 = "SC615";
            internal const string _SC616 = "SC616";
            internal const string _SC617 = "SC617";
            internal const string _SC620 = "SC620";
            internal const string _SC622 = "SC622";
            internal const string _SC623 = "SC623";
            internal const string _SC624 = "SC624";
            internal const string _SC625 = "SC625";
            internal const string _SC627 = "SC627";
            internal const string _SC628 = "SC628";
            internal const string _SC632 = "SC632";
            internal const string _SC640 = "SC640";
            internal const string _SC641 = "SC641";
            internal const string _SC642 = "SC642";
            internal const string _SC645 = "SC645";
            internal const string _SC646 = "SC646";
            internal const string _SC648 = "SC648";
            internal const string _SC649 = "SC649";
            internal const string _SC651 = "SC651";
            internal const string _SC653 = "SC653";
            internal const string _SC662 = "SC662";
            internal const string _SC663 = "SC663";
            internal const string _SC664 = "SC664";
            internal const string _SC671 = "SC671";
            internal const string _SC673 = "SC673";
            /// <summary>
            /// TF0300 and TF0310 both describe a binder; only TF0310 is in the KM subset and is the
            /// one the formulation settings return as BinderIngredient.
            /// </summary>
            internal const string _TF0300 = "TF0300";
            internal const string _TF0310 = "TF0310";
        }
        /// <summary>
        /// Raw product data shared by every instance, filled once by the static constructor;
        /// readonly stops reassignment, but the array's contents are still shifted in place during
        /// that one load.
        /// </summary>
        private static readonly byte[] ProductStream;

        /// <summary>
        /// Runs once, before the first Lorralin3000Family is created. Any exception thrown here
        /// reaches callers wrapped in a TypeInitializationException, and the type stays unusable
        /// for the rest of the application domain, so a missing resource also blocks every later
        /// construction attempt.
        /// </summary>
        static Lorralin3000Family()
        {
            // Manifest resource names are matched exactly, so this string must equal the embedded
            // resource's full name; its 1409 is the same number passed to the base constructor as
            // the family number.
            var product_file = "1409.product";
            using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(product_file))
            {
                // GetManifestResourceStream returns null instead of throwing when no resource has
                // the given name, so this check turns that case into a product initialization
                // error that names the missing file.
                if (stream == null)
                {
                    throw new Common.Exceptions.ProductProfileInitializationException(string.Format("Cannot locate K&S data product file in assembly resource with name {0}.", product_file), false, null);
                }
                // Sizes the buffer to the full resource length, so the entire product file stays
                // in memory for as long as the type is loaded.
                ProductStream = new byte[stream.Length];
                stream.Read(ProductStream, 0, ProductStream.Length);
                // Moves everything from offset 8 onward down to offset 2, overwriting bytes 2 to 7
                // with later content; the first two bytes stay as they were, and the last six keep
                // their original values. For a 100-byte resource, bytes 8..99 land at 2..93 and
                // positions 94..99 are untouched. Array.Copy handles overlapping source and
                // destination as if through a temporary buffer, so the shift does not corrupt the
                // bytes it moves.
                Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
            }
        }

        /// <summary>
        /// Passes the family number 1409, a display name and a code string to ProductFamily,
        /// together with a DecodeContext over a fresh MemoryStream on the shared array, so each
        /// instance starts reading at position zero regardless of other instances.
        /// </summary>
        internal Lorralin3000Family()
            : base(1409, "Lorralin 3000 Family", "AC3000PF", new DecodeContext(new MemoryStream(ProductStream)))
        {
            // Formulation settings are resolved per product through this registration, so the
            // family's rules come from Lorralin3000FamilyFormulationSettings.
            RegisterServiceByType<Common.Engines.IFormulationSettings, Lorralin3000FamilyFormulationSettings>();
        }

        /// <summary>
        /// Helper method to initialize local toners.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // The first five entries go through AddIngredient and the remaining 26 through
            // UpdateIngredient. The five added here (SC620, SC646, TF0300, OG3010, OT0003) are the
            // only Toners codes left out of the KM subset, and the updated ones make up that
            // subset exactly. Each IngredientInfo takes, in order, an IngredientType, a double, a
            // ColorGroup cast from an integer, an Availability, an integer identifier that differs
            // per entry, a run of fixed arguments, a double that is 1.0 or 1.35, and a
            // description.
            AddIngredient(
                Toners._SC620,
                new IngredientInfo(
                    IngredientType.Transparent,
                    1.081d,
                    (ColorGroup)141, //Red
                    availability: Availability.StandardLive,
                    5337,
                    false,
                    0.0d,
                    0,
                    0.0d,
                    0.0d,
                    1.0d,
                    "Red Brown oxide transparent"));

            // SC646 is added with the same Yellow group as the SC64x toners below, yet it stays
            // outside the KM subset defined in InitializeSubsets.
            AddIngredient(
                Toners._SC646,
                new IngredientInfo(
                    IngredientType.Transparent,
                    1.079d,
                    (ColorGroup)166, //Yellow
                    availability: Availability.StandardLive,
                    5349,
                    false,
                    0.0d,
                    0,
                    0.0d,
                    0.0d,
                    1.0d,
                    "Dark yellow oxide transparent"));

            // TF0300 is typed as a Binder with the same 0.987 value and description as TF0310
            // below, but with a different identifier; the formulation settings name TF0310, not
            // this one, as the binder ingredient.
            AddIngredient(
                Toners._TF0300,
                new IngredientInfo(
                    IngredientType.Binder,
                    0.987d,
                    (ColorGroup)1, //Clear
                    availability: Availability.StandardLive,
                    5463,
                    false,
                    0.0d,
                    0,
                    0.0d,
                    0.0d,
                    1.0d,
                    "Lorralin Binder"));

            // OG3010 and the following OT0003 are typed Other with the Clear group, and neither
            // belongs to any subset defined here.
            AddIngredient(
                Toners._OG3010,
                new IngredientInfo(
                    IngredientType.Other,
                    0.993d,
                    (ColorGroup)1, //Clear
                    availability: Availability.StandardLive,
                    5547,
                    false,
                    0.0d,
                    0,
                    0.0d,
                    0.0d,
                    1.0d,
                    "Hardner"));

            // OT0003 ends the AddIngredient block; every entry after it is an update.
            AddIngredient(
                Toners._OT0003,
                new IngredientInfo(
                    IngredientType.Other,
                    0.921d,
                    (ColorGroup)1, //Clear
                    availability: Availability.StandardLive,
                    5548,
                    false,
                    0.0d,
                    0,
                    0.0d,
                    0.0d,
                    1.0d,
                    "Thinner"));

            // SC610 is one of the two toner codes passed after the member list in DefineSubset,
            // alongside SC616.
            UpdateIngredient(
                Toners._SC610,
                new IngredientInfo(
                    IngredientType.Transparent,
                    1.797d,
                    (ColorGroup)164, //White
                    availability: Availability.StandardLive,
                    5332,
                    false,
                    0.0d,
                    0,
                    0.0d,
                    0.0d,
                    1.0d,
                    "High strength white"));

            UpdateIngredient(
                Toners._SC611,
                new IngredientInfo(
                    IngredientType.Transparent,
                    1.25d,
                    (ColorGroup)164, //White
                    availability: Availability.StandardLive,
                    5333,
                    false,
                    0.0d,
                    0,
                    0.0d,
                    0.0d,
                    1.0d,
                    "White"));

            UpdateIngredient(
                Toners._SC615,
                new IngredientInfo(
                    IngredientType.Transparent,
                    1.036d,
                    (ColorGroup)35, //Black
                    availability: Availability.StandardLive,
                    5334,
                    false,
                    0.0d,
                    0,
                    0.0d,
                    0.0d,
                    1.0d,
                    "Deep Black"));

            // SC616 is the other code passed after the member list in DefineSubset.
            UpdateIngredient(
                Toners._SC616,
                new IngredientInfo(
                    IngredientType.Transparent,
                    1.03d,
                    (ColorGroup)35, //Black
                    availability: Availability.StandardLive,
                    5335,
                    false,
                    0.0d,
                    0,
                    0.0d,
                    0.0d,
                    1.0d,
                    "Mixing Black"));

            UpdateIngredient(
                Toners._SC617,
                new IngredientInfo(
                    IngredientType.Transparent,
                    1.011d,
                    (ColorGroup)35, //Black
                    availability: Availability.StandardLive,
                    5336,
                    false,
                    0.0d,
                    0,
                    0.0d,
                    0.0d,
                    1.0d,
                    "Mixing Black Transparent"));

            // Nine updated entries use 1.35 instead of 1.0 in the argument before the description:
            // SC622, SC625, SC627, SC628, SC632, SC641, SC648, SC649 and SC673.
            UpdateIngredient(
                Toners._SC622,
                new IngredientInfo(
                    IngredientType.Transparent,
                    1.056d,
                    (ColorGroup)141, //Red
                    availability: Availability.StandardLive,
                    5338,
                    false,
                    0.0d,
                    0,
                    0.0d,
                    0.0d,
                    1.35d,
                    "Brilliant red orange"));

            UpdateIngredient(
                Toners._SC623,
                new IngredientInfo(
                    IngredientType.Transparent,
                    1.289d,
                    (ColorGroup)141, //Red
                    availability: Availability.StandardLive,
                    5339,
                    false,
                    0.0d,
                    0,
                    0.0d,
                    0.0d,
                    1.0d,
                    "Red Oxide"));

            UpdateIngredient(
                Toners._SC624,
                new IngredientInfo(
                    IngredientType.Transparent,
                    1.048d,
                    (ColorGroup)141, //Red
                    availability: Availability.StandardLive,
                    5340,
                    false,
                    0.0d,
                    0,
                    0.0d,
                    0.0d,
                    1.0d,
                    "Red Oxide Transparent"));

            UpdateIngredient(
                Toners._SC625,
                new IngredientInfo(
                    IngredientType.Transparent,
                    1.076d,
                    (ColorGroup)141, //Red
                    availability: Availability.StandardLive,
                    5341,
                    false,
                    0.0d,
                    0,
                    0.0d,
                    0.0d,
                    1.35d,
                    "Brilliant red"));

            UpdateIngredient(
                Toners._SC627,
                new IngredientInfo(
                    IngredientType.Transparent,
                    1.072d,
                    (ColorGroup)141, //Red
                    availability: Availability.StandardLive,
                    5342,
                    false,
                    0.0d,
                    0,
                    0.0d,
                    0.0d,
                    1.35d,
                    "Red Maroon transparent"));

            UpdateIngredient(
                Toners._SC628,
                new IngredientInfo(
                    IngredientType.Transparent,
                    1.055d,
                    (ColorGroup)107, //Violet
                    availability: Availability.StandardLive,
                    5343,
                    false,
                    0.0d,
                    0,
                    0.0d,
                    0.0d,
                    1.35d,
                    "Violet Red Transparent"));

            UpdateIngredient(
                Toners._SC632,
                new IngredientInfo(
                    IngredientType.Transparent,
                    1.112d,
                    (ColorGroup)141, //Red
                    availability: Availability.StandardLive,
                    5344,
                    false,
                    0.0d,
                    0,
                    0.0d,
                    0.0d,
                    1.35d,
                    "Dark Orange"));

            UpdateIngredient(
                Toners._SC640,
                new IngredientInfo(
                    IngredientType.Transparent,
                    1.045d,
                    (ColorGroup)166, //Yellow
                    availability: Availability.StandardLive,
                    5345,
                    false,
                    0.0d,
                    0,
                    0.0d,
                    0.0d,
                    1.0d,
                    "Bright yellow oxide transparent"));

            UpdateIngredient(
                Toners._SC641,
                new IngredientInfo(
                    IngredientType.Transparent,
                    1.158d,
                    (ColorGroup)166, //Yellow
                    availability: Availability.StandardLive,
                    5346,
                    false,
                    0.0d,
                    0,
                    0.0d,
                    0.0d,
                    1.35d,
                    "Orange yellow"));

            UpdateIngredient(
                Toners._SC642,
                new IngredientInfo(
                    IngredientType.Transparent,
                    1.255d,
                    (ColorGroup)166, //Yellow
                    availability: Availability.StandardLive,
                    5347,
                    false,
                    0.0d,
                    0,
                    0.0d,
                    0.0d,
                    1.0d,
                    "Bright Yellow Oxide"));

            UpdateIngredient(
                Toners._SC645,
                new IngredientInfo(
                    IngredientType.Transparent,
                    1.058d,
                    (ColorGroup)166, //Yellow
                    availability: Availability.StandardLive,
                    5348,
                    false,
                    0.0d,
                    0,
                    0.0d,
                    0.0d,
                    1.0d,
                    "Bright Yellow transparent"));

            // SC648 and SC649 carry identifiers 5454 and 5455, starting a run that ends at 5462
            // for SC673, while the updated entries before them run from 5332 to 5348.
            UpdateIngredient(
                Toners._SC648,
                new IngredientInfo(
                    IngredientType.Transparent,
                    1.123d,
                    (ColorGroup)166, //Yellow
                    availability: Availability.StandardLive,
                    5454,
                    false,
                    0.0d,
                    0,
                    0.0d,
                    0.0d,
                    1.35d,
                    "Light yellow"));

            UpdateIngredient(
                Toners._SC649,
                new IngredientInfo(
                    IngredientType.Transparent,
                    1.454d,
                    (ColorGroup)166, //Yellow
                    availability: Availability.StandardLive,
                    5455,
                    false,
                    0.0d,
                    0,
                    0.0d,
                    0.0d,
                    1.35d,
                    "Bright yellow"));

            // SC651, SC653, SC662 and SC664 cast int.MaxValue to ColorGroup instead of a group
            // number and pass availability positionally instead of by name; the argument order is
            // the same, so the value still lands in the availability parameter.
            UpdateIngredient(
                Toners._SC651,
                new IngredientInfo(
                    IngredientType.Transparent,
                    1.079d,
                    (ColorGroup)int.MaxValue,
                    Availability.StandardLive,
                    5456,
                    false,
                    0.0d,
                    0,
                    0.0d,
                    0.0d,
                    1.0d,
                    "Green transparent"));

            UpdateIngredient(
                Toners._SC653,
                new IngredientInfo(
                    IngredientType.Transparent,
                    1.057d,
                    (ColorGroup)int.MaxValue,
                    Availability.StandardLive,
                    5457,
                    false,
                    0.0d,
                    0,
                    0.0d,
                    0.0d,
                    1.0d,
                    "Dark green transparent"));

            UpdateIngredient(
                Toners._SC662,
                new IngredientInfo(
                    IngredientType.Transparent,
                    1.055d,
                    (ColorGroup)int.MaxValue,
                    Availability.StandardLive,
                    5458,
                    false,
                    0.0d,
                    0,
                    0.0d,
                    0.0d,
                    1.0d,
                    "Bright Bue Tansparent"));

            // SC663 keeps group 37, labelled Blue, while its neighbours SC662 and SC664 use
            // int.MaxValue, so among the blue toners only SC663 has a labelled group number.
            UpdateIngredient(
                Toners._SC663,
                new IngredientInfo(
                    IngredientType.Transparent,
                    1.056d,
                    (ColorGroup)37, //Blue
                    availability: Availability.StandardLive,
                    5459,
                    false,
                    0.0d,
                    0,
                    0.0d,
                    0.0d,
                    1.0d,
                    "Blue"));

            UpdateIngredient(
                Toners._SC664,
                new IngredientInfo(
                    IngredientType.Transparent,
                    1.056d,
                    (ColorGroup)int.MaxValue,
                    Availability.StandardLive,
                    5460,
                    false,
                    0.0d,
                    0,
                    0.0d,
                    0.0d,
                    1.0d,
                    "Blue transparent"));

            UpdateIngredient(
                Toners._SC671,
                new IngredientInfo(
                    IngredientType.Transparent,
                    1.027d,
                    (ColorGroup)107, //Violet
                    availability: Availability.StandardLive,
                    5461,
                    false,
                    0.0d,
                    0,
                    0.0d,
                    0.0d,
                    1.0d,
                    "Violet Blue transparent"));

            UpdateIngredient(
                Toners._SC673,
                new IngredientInfo(
                    IngredientType.Transparent,
                    1.053d,
                    (ColorGroup)107, //Violet
                    availability: Availability.StandardLive,
                    5462,
                    false,
                    0.0d,
                    0,
                    0.0d,
                    0.0d,
                    1.35d,
                    "Bright Maroon transparent"));

            // TF0310 is the binder that Lorralin3000FamilyFormulationSettings.BinderIngredient
            // returns and the last member of the KM subset; its identifier 40462 lies outside the
            // 5332 to 5462 range of the other updated entries.
            UpdateIngredient(
                Toners._TF0310,
                new IngredientInfo(
                    IngredientType.Binder,
                    0.987d,
                    (ColorGroup)1, //Clear
                    availability: Availability.StandardLive,
                    40462,
                    false,
                    0.0d,
                    0,
                    0.0d,
                    0.0d,
                    1.0d,
                    "Lorralin Binder"));
        }

        /// <summary>
        /// Helper method to initialize local toner subsets
        /// </summary>
        protected override void InitializeSubsets()
        {
            // Defines the subset named KM, the name
            // Lorralin3000FamilyFormulationSettings.DefaultSubsetKM returns, so renaming it here
            // without changing that property leaves the property naming a subset this family no
            // longer defines. It lists the 26 updated toners, uses the KM physical model, and
            // passes SC616 (Mixing Black) and SC610 (High strength white) as two extra names, both
            // of which are also in the list.
            DefineSubset(
            "KM",
            new string[] { Toners._SC610, Toners._SC611, Toners._SC615, Toners._SC616, Toners._SC617, Toners._SC622, Toners._SC623, Toners._SC624, Toners._SC625, Toners._SC627, Toners._SC628, Toners._SC632, Toners._SC640, Toners._SC641, Toners._SC642, Toners._SC645, Toners._SC648, Toners._SC649, Toners._SC651, Toners._SC653, Toners._SC662, Toners._SC663, Toners._SC664, Toners._SC671, Toners._SC673, Toners._TF0310 },
            PhysicalModel.KM,
            "SC616",
            "SC610");
        }
    }
}

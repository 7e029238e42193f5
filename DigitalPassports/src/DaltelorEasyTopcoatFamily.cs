/*
 * Defines product family 1121, whose binary data is loaded once from an embedded assembly resource
 * into a shared static array. Each instance wraps that array in a new MemoryStream for the base
 * class's DecodeContext. The instance constructor then registers the settings type, sets identical
 * ratio and absolute bounds for thirteen toner codes, and adds seven toner pairs to dont. The
 * overrides fill in per-toner ingredient data and one KM subset listing the same thirteen codes.
 * That subset's name matches DefaultSubsetKM in the settings class.
 */
using System;
using System.Reflection;
using System.IO;

namespace JALRILIX.Products
{
    using Common.Entities;
    using Common.Exceptions;
    using SELROTEC.DDC.Fractal;

    /// <summary>Daltelor Easy Topcoat Family</summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class DaltelorEasyTopcoatFamily : ProductFamily
    {
        /// <summary>The product family binary stream.</summary>
        static readonly byte[] ProductStream;

        /// <summary>Initializes the <see cref="DaltelorEasyTopcoatFamily" /> class.</summary>
        /// <exception cref="ProductProfileInitializationException">Thrown when an error occurred during the initialization.</exception>
        static DaltelorEasyTopcoatFamily()
        {
            // The resource is looked up by this exact name, and its number matches the family
            // number 1121 passed to the base constructor.
            var name = "1121.product";

            using (var resource = Assembly.GetExecutingAssembly().GetManifestResourceStream(name))
            {
                if (resource == null)
                {
                    // An exception thrown from a static constructor leaves the type unusable, so
                    // every later access, including each instance construction, raises a
                    // TypeInitializationException that wraps this one.
                    throw new ProductProfileInitializationException(
                        String.Format("Cannot locate K&S data product file in assembly resource with name {0}.", name), false, null);
                }

                // The array is sized from the stream's full length and then filled by a single
                // Read call.
                ProductStream = new byte[resource.Length];
                resource.Read(ProductStream, 0, ProductStream.Length);

                // Array.Copy treats overlapping ranges as if the source were copied first. Bytes
                // from offset 8 onward move down to offset 2, the first two bytes stay in place,
                // and the final six bytes keep their earlier values. For a 20-byte resource, bytes
                // 8 to 19 land at 2 to 13, and bytes 14 to 19 are unchanged.
                Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
            }
        }

        /// <summary>Initializes a new instance of the <see cref="DaltelorEasyTopcoatFamily" /> class.</summary>
        internal DaltelorEasyTopcoatFamily()
            : base(1121, "Daltelor Easy Topcoat Family", "WETPF", new DecodeContext(new MemoryStream(ProductStream)))
        {
            // Binds IFormulationSettings to the settings class, whose DefaultSubsetKM names the
            // subset defined in InitializeSubsets.
            RegisterServiceByType<JALRILIX.Common.Engines.IFormulationSettings, DaltelorEasyTopcoatFamilyFormulationSettings>();

            try
            {
                Limits ratio, absolute;

                // Each toner gets the range 0.0 to 1.0 with AccountForMasstone, under a set built
                // with Limit.RatioLimited and 0. The codes are the same ones used in
                // InitializeIngredients, InitializeSubsets and Toners, so a toner added to the
                // family needs an entry here too.
                var tmp0 = new Limits(Limit.RatioLimited, 0);
                tmp0.Add("510767", new Limit(0.0, 1.0, RuleFlags.AccountForMasstone));
                tmp0.Add("510653", new Limit(0.0, 1.0, RuleFlags.AccountForMasstone));
                tmp0.Add("510565", new Limit(0.0, 1.0, RuleFlags.AccountForMasstone));
                tmp0.Add("510237", new Limit(0.0, 1.0, RuleFlags.AccountForMasstone));
                tmp0.Add("510273", new Limit(0.0, 1.0, RuleFlags.AccountForMasstone));
                tmp0.Add("510275", new Limit(0.0, 1.0, RuleFlags.AccountForMasstone));
                tmp0.Add("510432", new Limit(0.0, 1.0, RuleFlags.AccountForMasstone));
                tmp0.Add("510438", new Limit(0.0, 1.0, RuleFlags.AccountForMasstone));
                tmp0.Add("510454", new Limit(0.0, 1.0, RuleFlags.AccountForMasstone));
                tmp0.Add("510140", new Limit(0.0, 1.0, RuleFlags.AccountForMasstone));
                tmp0.Add("510160", new Limit(0.0, 1.0, RuleFlags.AccountForMasstone));
                tmp0.Add("510110", new Limit(0.0, 1.0, RuleFlags.AccountForMasstone));
                tmp0.Add("510455", new Limit(0.0, 1.0, RuleFlags.AccountForMasstone));
                ratio = tmp0;
                // Built as a separate object with the same entries, so ratio and absolute do not
                // share one Limits instance.
                var tmp1 = new Limits(Limit.RatioLimited, 0);
                tmp1.Add("510767", new Limit(0.0, 1.0, RuleFlags.AccountForMasstone));
                tmp1.Add("510653", new Limit(0.0, 1.0, RuleFlags.AccountForMasstone));
                tmp1.Add("510565", new Limit(0.0, 1.0, RuleFlags.AccountForMasstone));
                tmp1.Add("510237", new Limit(0.0, 1.0, RuleFlags.AccountForMasstone));
                tmp1.Add("510273", new Limit(0.0, 1.0, RuleFlags.AccountForMasstone));
                tmp1.Add("510275", new Limit(0.0, 1.0, RuleFlags.AccountForMasstone));
                tmp1.Add("510432", new Limit(0.0, 1.0, RuleFlags.AccountForMasstone));
                tmp1.Add("510438", new Limit(0.0, 1.0, RuleFlags.AccountForMasstone));
                tmp1.Add("510454", new Limit(0.0, 1.0, RuleFlags.AccountForMasstone));
                tmp1.Add("510140", new Limit(0.0, 1.0, RuleFlags.AccountForMasstone));
                tmp1.Add("510160", new Limit(0.0, 1.0, RuleFlags.AccountForMasstone));
                tmp1.Add("510110", new Limit(0.0, 1.0, RuleFlags.AccountForMasstone));
                tmp1.Add("510455", new Limit(0.0, 1.0, RuleFlags.AccountForMasstone));
                absolute = tmp1;

                // SetBoundsForKM receives the first set as the ratio bounds and the second as the
                // absolute bounds.
                SetBoundsForKM(ratio, absolute);
            }
            catch (ProductProfileInitializationException ppie)
            {
                // Only an exception flagged IsError is rethrown, wrapped with its family number.
                // Any other one is dropped, and construction continues with the pairs below.
                if (ppie.IsError)
                {
                    throw new Exception(
                        String.Format("Initialization error occurred for family {0}.", ppie.FamilyNumber), ppie);
                }
            }

            // Seven two-code pairs built by Create are added to dont. Every code used here is also
            // one of the thirteen toners with limits and ingredient data.
            dont.Add(Create("510237", "510565"));
            dont.Add(Create("510275", "510565"));
            dont.Add(Create("510275", "510454"));
            dont.Add(Create("510432", "510653"));
            dont.Add(Create("510432", "510767"));
            dont.Add(Create("510438", "510653"));
            dont.Add(Create("510438", "510767"));
        }

        /// <summary>Initializes the ingredient information.</summary>
        protected override void InitializeIngredients()
        {
            // Every toner is registered as a Tintable Toner. The second argument and the color
            // group vary per code. The fifth argument runs from 807 to 818 across the first twelve
            // entries, while 510455 uses 15972.
            UpdateIngredient("510110", new IngredientInfo(IngredientType.Toner, 1.137, ColorGroup.White1, Availability.Tintable, 807, false, 0, 0, 0, 0, 1, "White"));
            UpdateIngredient("510140", new IngredientInfo(IngredientType.Toner, 0.964, ColorGroup.Black, Availability.Tintable, 808, false, 0, 0, 0, 0, 1, "Jet Black"));
            UpdateIngredient("510160", new IngredientInfo(IngredientType.Toner, 0.964, ColorGroup.Black, Availability.Tintable, 809, false, 0, 0, 0, 0, 1, "Mixing Black"));
            // The final text is not unique, since 510237 and 510273 both use "Red (orange)", so
            // the code string is what tells toners apart.
            UpdateIngredient("510237", new IngredientInfo(IngredientType.Toner, 1.049, ColorGroup.Red, Availability.Tintable, 810, false, 0, 0, 0, 0, 1, "Red (orange)"));
            UpdateIngredient("510273", new IngredientInfo(IngredientType.Toner, 0.974, ColorGroup.Red, Availability.Tintable, 811, false, 0, 0, 0, 0, 1, "Red (orange)"));
            UpdateIngredient("510275", new IngredientInfo(IngredientType.Toner, 0.963, ColorGroup.Red_Violet, Availability.Tintable, 812, false, 0, 0, 0, 0, 1, "Violet (red)"));
            UpdateIngredient("510432", new IngredientInfo(IngredientType.Toner, 1.044, ColorGroup.YellowOrange, Availability.Tintable, 813, false, 0, 0, 0, 0, 1, "Yellow (orange)"));
            UpdateIngredient("510438", new IngredientInfo(IngredientType.Toner, 0.982, ColorGroup.YellowOrange, Availability.Tintable, 814, false, 0, 0, 0, 0, 1, "Yellow (orange)"));
            UpdateIngredient("510454", new IngredientInfo(IngredientType.Toner, 0.985, ColorGroup.YellowOrange, Availability.Tintable, 815, false, 0, 0, 0, 0, 1, "Yellow (green)"));
            UpdateIngredient("510565", new IngredientInfo(IngredientType.Toner, 0.993, ColorGroup.Blue_Green, Availability.Tintable, 816, false, 0, 0, 0, 0, 1, "Green (blue)"));
            UpdateIngredient("510653", new IngredientInfo(IngredientType.Toner, 0.976, ColorGroup.Blue, Availability.Tintable, 817, false, 0, 0, 0, 0, 1, "Blue (green)"));
            UpdateIngredient("510767", new IngredientInfo(IngredientType.Toner, 0.961, ColorGroup.Red_Violet, Availability.Tintable, 818, false, 0, 0, 0, 0, 1, "Violet (blue)"));
            UpdateIngredient("510455", new IngredientInfo(IngredientType.Toner, 0.984, ColorGroup.YellowOrange, Availability.Tintable, 15972, false, 0, 0, 0, 0, 1, "SUN Yellow"));
        }

        /// <summary>Initializes the database subsets.</summary>
        protected override void InitializeSubsets()
        {
            // Lists all thirteen toners under the KM physical model, with 510140 and 510110 passed
            // as the two arguments after the model.
            DefineSubset("CREST STD Solid", new[] {
                  Toners._510455,Toners._510110,Toners._510140,Toners._510160,Toners._510237,Toners._510273,Toners._510275,Toners._510432,Toners._510438,Toners._510454,Toners._510565,Toners._510653,Toners._510767 }, Common.PhysicalModel.KM, "510140", "510110");
        }

        /// <summary>Defines the ingredient numbers to assign to named references.</summary>
        internal static class Toners
        {
            /// <summary>
            /// Each constant equals its own digits as a string, giving compile-time names for the
            /// codes the subset definition uses.
            /// </summary>
            internal const string _510110 = "510110";
            internal const string _510140 = "510140";
            internal const string _510160 = "510160";
            internal const string _510237 = "510237";
            internal const string _510273 = "510273";
            internal const string _510275 = "510275";
            internal const string _510432 = "510432";
            internal const string _510438 = "510438";
            internal const string _510454 = "510454";
            internal const string _510455 = "510455";
            internal const string _510565 = "510565";
            internal const string _510653 = "510653";
            internal const string _510767 = "510767";
        }
    }
}

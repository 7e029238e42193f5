/*
 * Loads an embedded data resource once per process, trims it in place, and hands it to the
 * ProductFamily base as a DecodeContext over a MemoryStream for family 1115. After the base
 * constructor returns, the instance constructor registers a formulation-settings service and sets
 * two pairs of 0-to-1 bounds, one pair through SetBoundsForKM and one through SetBoundsForSSM. The
 * InitializeIngredients and InitializeSubsets overrides supply the toner table (six added codes,
 * 44 updated ones) and four named subsets: two Solid and two Effect, each split into STD and NEW.
 * The nested Toners class holds one string constant for every code the ingredient table touches.
 * Every instance reads the same static byte array that the type initializer filled.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Exceptions;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    /// <summary>
    /// Hidden from COM clients even when the assembly as a whole is COM-visible, and sealed, so no
    /// subclass can change its ingredient or subset overrides.
    /// </summary>
    [ComVisible(false)]
    public sealed class CALMEFEN460FlexSealerMMFamily : ProductFamily
    {
        /// <summary>
        /// Manifest resource name read by the type initializer. GetManifestResourceStream matches
        /// it exactly and case-sensitively, so renaming the embedded resource without changing this
        /// constant makes type initialization fail.
        /// </summary>
        private const string ProductResource = "1115.product";
        /// <summary>
        /// Filled once by the static constructor, then wrapped by each instance in its own
        /// MemoryStream. The MemoryStream(byte[]) constructor uses the array directly instead of
        /// copying it, so all instances read the same bytes, and this class writes to the array
        /// only while loading it.
        /// </summary>
        private static readonly byte[] ProductStream;

        /// <summary>
        /// Runs once, before the first instance is created or any static member is used. An
        /// exception thrown here reaches callers as a TypeInitializationException, and the runtime
        /// does not retry, so every later use of the type fails the same way. The try/catch in the
        /// instance constructor never sees it.
        /// </summary>
        static CALMEFEN460FlexSealerMMFamily()
        {
            // GetExecutingAssembly returns the assembly that contains this class, so the resource
            // must be embedded in the same assembly. The using block disposes the stream once the
            // bytes are copied out.
            using (Stream resourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(ProductResource))
            {
                // GetManifestResourceStream returns null instead of throwing when no resource has
                // the name. This check turns that null into a descriptive exception that carries
                // the name.
                if (resourceStream == null) { throw new ProductProfileInitializationException(string.Format("Cannot locate K&S data product file in assembly resource with name {0}.", ProductResource)); }

                // The buffer is sized from the stream's Length, so it has one slot per byte of the
                // embedded resource.
                ProductStream = new Byte[resourceStream.Length];
                // After the read, the Array.Copy below shifts the content left by six in place.
                // For a 100-byte resource, bytes 8 through 99 move to positions 2 through 93,
                // bytes 0 and 1 keep their places, and the old bytes 2 through 7 are overwritten.
                // The overlapping ranges are handled because Array.Copy behaves as if the source
                // were saved to a temporary buffer before the destination is written.
                resourceStream.Read(ProductStream, 0, ProductStream.Length);

                // Use Array.Copy to remove 6 bytes from the stream.
                Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly can create the family. The base receives the
        /// family number, display name, a short code and a fresh DecodeContext over the trimmed
        /// bytes. That base call finishes before the service registration and the bounds below run.
        /// </summary>
        internal CALMEFEN460FlexSealerMMFamily()
            : base(1115, "CALMEFEN 460 Flex Sealer MM Family", "U460PF", new DecodeContext(new MemoryStream(ProductStream)))
        {
            // Binds CALMEFEN460FlexSealerMMFamilyFormulationSettings as the implementation for
            // IFormulationSettings on this family. The call sits outside the try block, so any
            // exception from it propagates unchanged.
            this.RegisterServiceByType<JALRILIX.Common.Engines.IFormulationSettings, CALMEFEN460FlexSealerMMFamilyFormulationSettings>();

            // Only ProductProfileInitializationException is caught. If SetBoundsForKM throws it,
            // SetBoundsForSSM never runs, and IsError decides whether construction still
            // completes.
            try
            {
                // Both Limits arguments are built with Limit.RatioLimited and hold the same 29
                // codes, each limited to 0 through 1. The codes are U050 plus every code in the
                // two Solid subsets defined in InitializeSubsets. A code added to a Solid subset
                // but not here gets no bounds from this call.
                this.SetBoundsForKM(new Limits(Limit.RatioLimited)
                    {
                        {"U050", new Limit(0, 1)},
                        {"U100", new Limit(0, 1)},
                        {"U110", new Limit(0, 1)},
                        {"U140", new Limit(0, 1)},
                        {"U160", new Limit(0, 1)},
                        {"U231", new Limit(0, 1)},
                        {"U235", new Limit(0, 1)},
                        {"U239", new Limit(0, 1)},
                        {"U271", new Limit(0, 1)},
                        {"U272", new Limit(0, 1)},
                        {"U325", new Limit(0, 1)},
                        {"U326", new Limit(0, 1)},
                        {"U348", new Limit(0, 1)},
                        {"U437", new Limit(0, 1)},
                        {"U450", new Limit(0, 1)},
                        {"U455", new Limit(0, 1)},
                        {"U456", new Limit(0, 1)},
                        {"U460F", new Limit(0, 1)},
                        {"U550", new Limit(0, 1)},
                        {"U564", new Limit(0, 1)},
                        {"U565", new Limit(0, 1)},
                        {"U652", new Limit(0, 1)},
                        {"U653", new Limit(0, 1)},
                        {"U673", new Limit(0, 1)},
                        {"U724", new Limit(0, 1)},
                        {"U725", new Limit(0, 1)},
                        {"U726", new Limit(0, 1)},
                        {"U727", new Limit(0, 1)},
                        {"U766", new Limit(0, 1)},
                    },
                    new Limits(Limit.RatioLimited)
                    {
                        {"U050", new Limit(0, 1)},
                        {"U100", new Limit(0, 1)},
                        {"U110", new Limit(0, 1)},
                        {"U140", new Limit(0, 1)},
                        {"U160", new Limit(0, 1)},
                        {"U231", new Limit(0, 1)},
                        {"U235", new Limit(0, 1)},
                        {"U239", new Limit(0, 1)},
                        {"U271", new Limit(0, 1)},
                        {"U272", new Limit(0, 1)},
                        {"U325", new Limit(0, 1)},
                        {"U326", new Limit(0, 1)},
                        {"U348", new Limit(0, 1)},
                        {"U437", new Limit(0, 1)},
                        {"U450", new Limit(0, 1)},
                        {"U455", new Limit(0, 1)},
                        {"U456", new Limit(0, 1)},
                        {"U460F", new Limit(0, 1)},
                        {"U550", new Limit(0, 1)},
                        {"U564", new Limit(0, 1)},
                        {"U565", new Limit(0, 1)},
                        {"U652", new Limit(0, 1)},
                        {"U653", new Limit(0, 1)},
                        {"U673", new Limit(0, 1)},
                        {"U724", new Limit(0, 1)},
                        {"U725", new Limit(0, 1)},
                        {"U726", new Limit(0, 1)},
                        {"U727", new Limit(0, 1)},
                        {"U766", new Limit(0, 1)},
                    }
                );

                // Same shape as the call above, but each Limits holds 42 codes: U050 plus the
                // Effect-subset codes other than U960, including the metallic and pearl codes.
                // U100, which no Effect subset lists, is absent, while U328, U436, U439 and U678
                // appear only here.
                this.SetBoundsForSSM(new Limits(Limit.RatioLimited)
                    {
                        {"U050", new Limit(0, 1)},
                        {"U110", new Limit(0, 1)},
                        {"U140", new Limit(0, 1)},
                        {"U160", new Limit(0, 1)},
                        {"U231", new Limit(0, 1)},
                        {"U235", new Limit(0, 1)},
                        {"U239", new Limit(0, 1)},
                        {"U271", new Limit(0, 1)},
                        {"U272", new Limit(0, 1)},
                        {"U325", new Limit(0, 1)},
                        {"U326", new Limit(0, 1)},
                        {"U328", new Limit(0, 1)},
                        {"U348", new Limit(0, 1)},
                        {"U436", new Limit(0, 1)},
                        {"U437", new Limit(0, 1)},
                        {"U439", new Limit(0, 1)},
                        {"U450", new Limit(0, 1)},
                        {"U455", new Limit(0, 1)},
                        {"U456", new Limit(0, 1)},
                        {"U460F", new Limit(0, 1)},
                        {"U550", new Limit(0, 1)},
                        {"U564", new Limit(0, 1)},
                        {"U565", new Limit(0, 1)},
                        {"U652", new Limit(0, 1)},
                        {"U653", new Limit(0, 1)},
                        {"U673", new Limit(0, 1)},
                        {"U678", new Limit(0, 1)},
                        {"U724", new Limit(0, 1)},
                        {"U725", new Limit(0, 1)},
                        {"U726", new Limit(0, 1)},
                        {"U727", new Limit(0, 1)},
                        {"U766", new Limit(0, 1)},
                        {"U810", new Limit(0, 1)},
                        {"U812", new Limit(0, 1)},
                        {"U814", new Limit(0, 1)},
                        {"U816", new Limit(0, 1)},
                        {"U818", new Limit(0, 1)},
                        {"U910", new Limit(0, 1)},
                        {"U920", new Limit(0, 1)},
                        {"U940", new Limit(0, 1)},
                        {"U950", new Limit(0, 1)},
                        {"U970", new Limit(0, 1)},
                    },
                    new Limits(Limit.RatioLimited)
                    {
                        {"U050", new Limit(0, 1)},
                        {"U110", new Limit(0, 1)},
                        {"U140", new Limit(0, 1)},
                        {"U160", new Limit(0, 1)},
                        {"U231", new Limit(0, 1)},
                        {"U235", new Limit(0, 1)},
                        {"U239", new Limit(0, 1)},
                        {"U271", new Limit(0, 1)},
                        {"U272", new Limit(0, 1)},
                        {"U325", new Limit(0, 1)},
                        {"U326", new Limit(0, 1)},
                        {"U328", new Limit(0, 1)},
                        {"U348", new Limit(0, 1)},
                        {"U436", new Limit(0, 1)},
                        {"U437", new Limit(0, 1)},
                        {"U439", new Limit(0, 1)},
                        {"U450", new Limit(0, 1)},
                        {"U455", new Limit(0, 1)},
                        {"U456", new Limit(0, 1)},
                        {"U460F", new Limit(0, 1)},
                        {"U550", new Limit(0, 1)},
                        {"U564", new Limit(0, 1)},
                        {"U565", new Limit(0, 1)},
                        {"U652", new Limit(0, 1)},
                        {"U653", new Limit(0, 1)},
                        {"U673", new Limit(0, 1)},
                        {"U678", new Limit(0, 1)},
                        {"U724", new Limit(0, 1)},
                        {"U725", new Limit(0, 1)},
                        {"U726", new Limit(0, 1)},
                        {"U727", new Limit(0, 1)},
                        {"U766", new Limit(0, 1)},
                        {"U810", new Limit(0, 1)},
                        {"U812", new Limit(0, 1)},
                        {"U814", new Limit(0, 1)},
                        {"U816", new Limit(0, 1)},
                        {"U818", new Limit(0, 1)},
                        {"U910", new Limit(0, 1)},
                        {"U920", new Limit(0, 1)},
                        {"U940", new Limit(0, 1)},
                        {"U950", new Limit(0, 1)},
                        {"U970", new Limit(0, 1)},
                    }
                );
            }
            catch (ProductProfileInitializationException ex)
            {
                // When IsError is false the exception is swallowed and the object is still
                // constructed, keeping whatever bounds were set before the throw. When it is true,
                // the exception is rethrown wrapped.
                if (ex.IsError)
                {
                    // Wraps the caught exception in a plain Exception whose message uses the
                    // family number it carries. InnerException keeps the original for diagnosis.
                    throw new Exception(string.Format("Initialization error occurred for family {0}.", ex.FamilyNumber), ex);
                }
            }
        }

        /// <summary>
        /// AddIngredient is used for six codes (U161, U240, U438, U457, U806, U808), whose integer
        /// field runs from 17599 to 17604. UpdateIngredient is used for the other 44 codes, whose
        /// integer field runs consecutively from 502 to 545 in the order written. None of the six
        /// added codes appears in the bounds lists or in any subset.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // The arguments are positional: ingredient type, a decimal value (1.01 here), color
            // group, availability, the integer field, a flag, four zeros, a second decimal (1
            // here) and a description.
            this.AddIngredient("U161", new IngredientInfo(IngredientType.Color, 1.01, ColorGroup.CalmeFenBlackish, Availability.Standard, 17599, false, 0, 0, 0, 0, 1, "Black transparent"));
            this.AddIngredient("U240", new IngredientInfo(IngredientType.Color, 1.05, ColorGroup.CalmeFenRed, Availability.Standard, 17600, false, 0, 0, 0, 0, 1, "Red Oxide transparent"));
            this.AddIngredient("U438", new IngredientInfo(IngredientType.Color, 1.045, ColorGroup.CalmeFenYellow, Availability.Standard, 17601, false, 0, 0, 0, 0, 1, "Bright yellow oxide transparent"));
            this.AddIngredient("U457", new IngredientInfo(IngredientType.Color, 1.058, ColorGroup.CalmeFenYellow, Availability.Standard, 17602, false, 0, 0, 0, 0, 1, "Bright yellow transparent"));
            // Effect rows pass default(ColorGroup), which is the enum's zero value, instead of a
            // named group.
            this.AddIngredient("U806", new IngredientInfo(IngredientType.Effect, 1.085, default(ColorGroup), Availability.Standard, 17603, false, 0, 0, 0, 0, 1, "Metallic extra fine"));
            this.AddIngredient("U808", new IngredientInfo(IngredientType.Effect, 1.078, default(ColorGroup), Availability.Standard, 17604, false, 0, 0, 0, 0, 1, "Metallic fine, bright"));

            // U050 and U460F are the only Addon rows. They are also the only rows whose
            // second-to-last argument is 0.8 instead of 1 or 1.35.
            this.UpdateIngredient("U050", new IngredientInfo(IngredientType.Addon, 1.018, ColorGroup.CalmeFenNonColor, Availability.Standard, 502, false, 0, 0, 0, 0, 0.8, "Transparancy Enhancer"));
            // At 1.797, U100 has the highest first decimal in the table. It appears in the KM
            // bounds and the Solid subsets but not in any Effect subset or in the SSM bounds.
            this.UpdateIngredient("U100", new IngredientInfo(IngredientType.Color, 1.797, ColorGroup.CalmeFenWhite, Availability.Standard, 503, false, 0, 0, 0, 0, 1, "White High Strength"));
            this.UpdateIngredient("U110", new IngredientInfo(IngredientType.Color, 1.25, ColorGroup.CalmeFenWhite, Availability.Standard, 504, false, 0, 0, 0, 0, 1, "White"));
            this.UpdateIngredient("U140", new IngredientInfo(IngredientType.Color, 1.036, ColorGroup.CalmeFenBlackish, Availability.Standard, 505, false, 0, 0, 0, 0, 1, "Black Deep"));
            this.UpdateIngredient("U160", new IngredientInfo(IngredientType.Color, 1.03, ColorGroup.CalmeFenBlackish, Availability.Standard, 506, false, 0, 0, 0, 0, 1, "Black"));
            // The value 1.35 in the second-to-last position appears only on U231, U235, U271,
            // U272, U325, U326, U348, U450, U455, U456 and U724 through U727. Every other Color
            // row, including the added ones, uses 1.
            this.UpdateIngredient("U231", new IngredientInfo(IngredientType.Color, 1.076, ColorGroup.CalmeFenRed, Availability.Standard, 507, false, 0, 0, 0, 0, 1.35, "Bright Red"));
            this.UpdateIngredient("U235", new IngredientInfo(IngredientType.Color, 1.056, ColorGroup.CalmeFenRed, Availability.Standard, 508, false, 0, 0, 0, 0, 1.35, "Orange red"));
            this.UpdateIngredient("U239", new IngredientInfo(IngredientType.Color, 1.289, ColorGroup.CalmeFenRed, Availability.Standard, 509, false, 0, 0, 0, 0, 1, "Red Oxide"));
            // Each Catalog row has a Standard twin with a matching description (ignoring case):
            // U271/U272, U325/U326, U455/U456, U564/U565, U652/U653, U725/U724, U726/U727 and
            // U960/U970. The STD subsets list the Catalog member of each pair and the NEW subsets
            // the Standard member. U455/U456 and U652/U653 differ in their first decimal; the
            // other pairs match.
            this.UpdateIngredient("U271", new IngredientInfo(IngredientType.Color, 1.072, ColorGroup.CalmeFenRed, Availability.Catalog, 510, false, 0, 0, 0, 0, 1.35, "Red Maroon"));
            this.UpdateIngredient("U272", new IngredientInfo(IngredientType.Color, 1.072, ColorGroup.CalmeFenRed, Availability.Standard, 511, false, 0, 0, 0, 0, 1.35, "Red Maroon"));
            this.UpdateIngredient("U325", new IngredientInfo(IngredientType.Color, 1.116, ColorGroup.CalmeFenRed, Availability.Catalog, 512, false, 0, 0, 0, 0, 1.35, "Dark orange"));
            this.UpdateIngredient("U326", new IngredientInfo(IngredientType.Color, 1.116, ColorGroup.CalmeFenRed, Availability.Standard, 513, false, 0, 0, 0, 0, 1.35, "Dark Orange"));
            this.UpdateIngredient("U328", new IngredientInfo(IngredientType.Color, 1.083, ColorGroup.CalmeFenRed, Availability.Standard, 514, false, 0, 0, 0, 0, 1, "Brown Red Oxide"));
            this.UpdateIngredient("U348", new IngredientInfo(IngredientType.Color, 1.158, ColorGroup.CalmeFenYellow, Availability.Standard, 515, false, 0, 0, 0, 0, 1.35, "Orange Yellow"));
            this.UpdateIngredient("U436", new IngredientInfo(IngredientType.Color, 1.078, ColorGroup.CalmeFenYellow, Availability.Standard, 516, false, 0, 0, 0, 0, 1, "Dark Yellow Oxide"));
            this.UpdateIngredient("U437", new IngredientInfo(IngredientType.Color, 1.256, ColorGroup.CalmeFenYellow, Availability.Standard, 517, false, 0, 0, 0, 0, 1, "Yellow Oxide"));
            this.UpdateIngredient("U439", new IngredientInfo(IngredientType.Color, 1.055, ColorGroup.CalmeFenYellow, Availability.Standard, 518, false, 0, 0, 0, 0, 1, "Yellow Orange"));
            this.UpdateIngredient("U450", new IngredientInfo(IngredientType.Color, 1.123, ColorGroup.CalmeFenYellow, Availability.Standard, 519, false, 0, 0, 0, 0, 1.35, "Medium Yellow"));
            this.UpdateIngredient("U455", new IngredientInfo(IngredientType.Color, 1.481, ColorGroup.CalmeFenYellow, Availability.Catalog, 520, false, 0, 0, 0, 0, 1.35, "Bright Yellow"));
            this.UpdateIngredient("U456", new IngredientInfo(IngredientType.Color, 1.455, ColorGroup.CalmeFenYellow, Availability.Standard, 521, false, 0, 0, 0, 0, 1.35, "Bright Yellow"));
            this.UpdateIngredient("U460F", new IngredientInfo(IngredientType.Addon, 0.99, ColorGroup.CalmeFenNonColor, Availability.Standard, 522, false, 0, 0, 0, 0, 0.8, "460 Flex Blender"));
            // The green and blue toners U550 through U673 use a group cast from int.MaxValue
            // instead of a named ColorGroup member. The cast compiles whether or not the enum
            // defines that value.
            this.UpdateIngredient("U550", new IngredientInfo(IngredientType.Color, 1.079, (ColorGroup)int.MaxValue, Availability.Standard, 523, false, 0, 0, 0, 0, 1, "Yellow Shade Green"));
            this.UpdateIngredient("U564", new IngredientInfo(IngredientType.Color, 1.057, (ColorGroup)int.MaxValue, Availability.Catalog, 524, false, 0, 0, 0, 0, 1, "Blue Shade Green"));
            this.UpdateIngredient("U565", new IngredientInfo(IngredientType.Color, 1.057, (ColorGroup)int.MaxValue, Availability.Standard, 525, false, 0, 0, 0, 0, 1, "Blue Shade Green"));
            this.UpdateIngredient("U652", new IngredientInfo(IngredientType.Color, 1.043, (ColorGroup)int.MaxValue, Availability.Catalog, 526, false, 0, 0, 0, 0, 1, "Green Shade Blue"));
            this.UpdateIngredient("U653", new IngredientInfo(IngredientType.Color, 1.056, (ColorGroup)int.MaxValue, Availability.Standard, 527, false, 0, 0, 0, 0, 1, "Green Shade Blue"));
            this.UpdateIngredient("U673", new IngredientInfo(IngredientType.Color, 1.062, (ColorGroup)int.MaxValue, Availability.Standard, 528, false, 0, 0, 0, 0, 1, "Red Shade Blue"));
            // U678 is the only blue toner in this block that is given a named group, CalmeFenBlue.
            this.UpdateIngredient("U678", new IngredientInfo(IngredientType.Color, 1.037, ColorGroup.CalmeFenBlue, Availability.Standard, 529, false, 0, 0, 0, 0, 1, "Violet Shade Blue"));
            this.UpdateIngredient("U724", new IngredientInfo(IngredientType.Color, 1.053, ColorGroup.CalmeFenMagenta, Availability.Standard, 530, false, 0, 0, 0, 0, 1.35, "Bright Maroon"));
            this.UpdateIngredient("U725", new IngredientInfo(IngredientType.Color, 1.053, ColorGroup.CalmeFenMagenta, Availability.Catalog, 531, false, 0, 0, 0, 0, 1.35, "Bright Maroon"));
            this.UpdateIngredient("U726", new IngredientInfo(IngredientType.Color, 1.055, ColorGroup.CalmeFenMagenta, Availability.Catalog, 532, false, 0, 0, 0, 0, 1.35, "Violet Red"));
            this.UpdateIngredient("U727", new IngredientInfo(IngredientType.Color, 1.055, ColorGroup.CalmeFenMagenta, Availability.Standard, 533, false, 0, 0, 0, 0, 1.35, "Violet Red"));
            this.UpdateIngredient("U766", new IngredientInfo(IngredientType.Color, 1.027, ColorGroup.CalmeFenMagenta, Availability.Standard, 534, false, 0, 0, 0, 0, 1, "Blu Shade Violet"));
            // The metallic codes U810 through U818 are of Effect type with the zero ColorGroup.
            // They appear only in the Effect subsets and the SSM bounds.
            this.UpdateIngredient("U810", new IngredientInfo(IngredientType.Effect, 1.077, default(ColorGroup), Availability.Standard, 535, false, 0, 0, 0, 0, 1, "Fine Metallic"));
            this.UpdateIngredient("U812", new IngredientInfo(IngredientType.Effect, 1.084, default(ColorGroup), Availability.Standard, 536, false, 0, 0, 0, 0, 1, "Medium Metallic"));
            this.UpdateIngredient("U814", new IngredientInfo(IngredientType.Effect, 1.084, default(ColorGroup), Availability.Standard, 537, false, 0, 0, 0, 0, 1, "Coarse Metallic"));
            this.UpdateIngredient("U816", new IngredientInfo(IngredientType.Effect, 1.085, default(ColorGroup), Availability.Standard, 538, false, 0, 0, 0, 0, 1, "Very Coarse Metallic"));
            this.UpdateIngredient("U818", new IngredientInfo(IngredientType.Effect, 1.086, default(ColorGroup), Availability.Standard, 539, false, 0, 0, 0, 0, 1, "Sparkle Metallic"));
            // Unlike the metallic rows, each Pearl row carries a named color group that matches
            // its description.
            this.UpdateIngredient("U910", new IngredientInfo(IngredientType.Pearl, 1.118, ColorGroup.CalmeFenWhite, Availability.Standard, 540, false, 0, 0, 0, 0, 1, "Pearl White"));
            this.UpdateIngredient("U920", new IngredientInfo(IngredientType.Pearl, 1.127, ColorGroup.CalmeFenRed, Availability.Standard, 541, false, 0, 0, 0, 0, 1, "Pearl Red"));
            this.UpdateIngredient("U940", new IngredientInfo(IngredientType.Pearl, 1.123, ColorGroup.CalmeFenYellow, Availability.Standard, 542, false, 0, 0, 0, 0, 1, "Pearl Gold"));
            this.UpdateIngredient("U950", new IngredientInfo(IngredientType.Pearl, 1.125, ColorGroup.CalmeFenGreen, Availability.Standard, 543, false, 0, 0, 0, 0, 1, "Pearl Green"));
            // U960 is the Catalog twin of U970. It is listed in EFFECT STD, while U970 is in
            // EFFECT NEW and in the SSM bounds.
            this.UpdateIngredient("U960", new IngredientInfo(IngredientType.Pearl, 1.145, ColorGroup.CalmeFenBlue, Availability.Catalog, 544, false, 0, 0, 0, 0, 1, "Pearl Blue"));
            this.UpdateIngredient("U970", new IngredientInfo(IngredientType.Pearl, 1.145, ColorGroup.CalmeFenBlue, Availability.Standard, 545, false, 0, 0, 0, 0, 1, "Pearl Blue"));
        }

        /// <summary>
        /// Each call passes the subset name, its codes, a PhysicalModel and two trailing codes. The
        /// trailing pair is U160 and U100 for the Solid subsets and U140 and U110 for the Effect
        /// ones; their descriptions make each pair a black and a white. Each trailing code also
        /// appears in its own subset's list.
        /// </summary>
        protected override void InitializeSubsets()
        {
            // Holds 21 codes. It differs from SOLID NEW only in its Catalog choices (U271, U325,
            // U455, U564, U652, U725, U726), and every other position is identical.
            this.DefineSubset("460 Flex SOLID STD", new[]
                {
                    "U100",
                    "U110",
                    "U140",
                    "U160",
                    "U231",
                    "U235",
                    "U239",
                    "U271",
                    "U325",
                    "U348",
                    "U437",
                    "U450",
                    "U455",
                    "U460F",
                    "U550",
                    "U564",
                    "U652",
                    "U673",
                    "U725",
                    "U726",
                    "U766"
                }, PhysicalModel.Solid, "U160", "U100");

            // Same 21 positions as SOLID STD with the Standard twins swapped in. Like SOLID STD,
            // it omits U050 and every Effect and Pearl code.
            this.DefineSubset("460 Flex SOLID NEW", new[]
                {
                    "U100",
                    "U110",
                    "U140",
                    "U160",
                    "U231",
                    "U235",
                    "U239",
                    "U272",
                    "U326",
                    "U348",
                    "U437",
                    "U450",
                    "U456",
                    "U460F",
                    "U550",
                    "U565",
                    "U653",
                    "U673",
                    "U724",
                    "U727",
                    "U766"
                }, PhysicalModel.Solid, "U160", "U100");

            // Holds 34 codes: the SOLID STD codes except U100, plus U328, U436, U439 and U678,
            // five metallics and five pearls. Its trailing pair is U140 and U110.
            this.DefineSubset("460 Flex EFFECT STD", new[]
                {
                    "U110",
                    "U140",
                    "U160",
                    "U231",
                    "U235",
                    "U239",
                    "U271",
                    "U325",
                    "U328",
                    "U348",
                    "U436",
                    "U437",
                    "U439",
                    "U450",
                    "U455",
                    "U460F",
                    "U550",
                    "U564",
                    "U652",
                    "U673",
                    "U678",
                    "U725",
                    "U726",
                    "U766",
                    "U810",
                    "U812",
                    "U814",
                    "U816",
                    "U818",
                    "U910",
                    "U920",
                    "U940",
                    "U950",
                    "U960"
                }, PhysicalModel.Effect, "U140", "U110");

            // Mirrors EFFECT STD with the Standard twins swapped in, including U970 in place of
            // U960.
            this.DefineSubset("460 Flex EFFECT NEW", new[]
                {
                    "U110",
                    "U140",
                    "U160",
                    "U231",
                    "U235",
                    "U239",
                    "U272",
                    "U326",
                    "U328",
                    "U348",
                    "U436",
                    "U437",
                    "U439",
                    "U450",
                    "U456",
                    "U460F",
                    "U550",
                    "U565",
                    "U653",
                    "U673",
                    "U678",
                    "U724",
                    "U727",
                    "U766",
                    "U810",
                    "U812",
                    "U814",
                    "U816",
                    "U818",
                    "U910",
                    "U920",
                    "U940",
                    "U950",
                    "U970"
                }, PhysicalModel.Effect, "U140", "U110");
        }

        /// <summary>
        /// Holds one const per code that InitializeIngredients adds or updates, 50 in all, each
        /// equal to its own name without the leading underscore. Because they are const, the
        /// compiler copies each value into every referencing call site, so a changed value reaches
        /// other compiled code only after that code is rebuilt.
        /// </summary>
        internal static class Toners
        {
            internal const string _U050 = "U050";
            internal const string _U100 = "U100";
            internal const string _U110 = "U110";
            internal const string _U140 = "U140";
            internal const string _U160 = "U160";
            internal const string _U161 = "U161";
            internal const string _U231 = "U231";
            internal const string _U235 = "U235";
            internal const string _U239 = "U239";
            internal const string _U240 = "U240";
            internal const string _U271 = "U271";
            internal const string _U272 = "U272";
            internal const string _U325 = "U325";
            internal const string _U326 = "U326";
            internal const string _U328 = "U328";
            internal const string _U348 = "U348";
            internal const string _U436 = "U436";
            internal const string _U437 = "U437";
            internal const string _U438 = "U438";
            internal const string _U439 = "U439";
            internal const string _U450 = "U450";
            internal const string _U455 = "U455";
            internal const string _U456 = "U456";
            internal const string _U457 = "U457";
            internal const string _U460F = "U460F";
            internal const string _U550 = "U550";
            internal const string _U564 = "U564";
            internal const string _U565 = "U565";
            internal const string _U652 = "U652";
            internal const string _U653 = "U653";
            internal const string _U673 = "U673";
            internal const string _U678 = "U678";
            internal const string _U724 = "U724";
            internal const string _U725 = "U725";
            internal const string _U726 = "U726";
            internal const string _U727 = "U727";
            internal const string _U766 = "U766";
            /// <summary>
            /// Like U161, U240, U438 and U457, the codes U806 and U808 enter the table only through
            /// AddIngredient.
            /// </summary>
            internal const string _U806 = "U806";
            internal const string _U808 = "U808";
            internal const string _U810 = "U810";
            internal const string _U812 = "U812";
            internal const string _U814 = "U814";
            internal const string _U816 = "U816";
            internal const string _U818 = "U818";
            internal const string _U910 = "U910";
            internal const string _U920 = "U920";
            internal const string _U940 = "U940";
            internal const string _U950 = "U950";
            internal const string _U960 = "U960";
            internal const string _U970 = "U970";
        }
    }
}

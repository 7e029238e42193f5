/*
 * Defines one paint product family. A static constructor reads an embedded resource once into a
 * shared byte buffer, and each instance decodes its profile from a new MemoryStream over that
 * buffer. The instance constructor also binds IFormulationSettings to
 * DynacoatVektorPUtopFamilyFormulationSettings. The two overrides do the rest of the setup:
 * InitializeIngredients gives each code in Toners a type, a color group, numeric properties and a
 * display name, and InitializeSubsets groups most of those codes into a Kubelka-Munk subset named
 * "solid". The settings class points back to this subset name and to code 602.
 */
namespace JALRILIX.Products
{
    using System;
    using System.IO;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using JALRILIX.Common;
    using JALRILIX.Common.Engines;
    using JALRILIX.Common.Entities;
    using JALRILIX.Common.Exceptions;
    using SELROTEC.DDC.Fractal;

    /// <summary>
    /// The class is sealed and hidden from COM interop. Its constructor is internal, so only code
    /// in this assembly can create instances.
    /// </summary>
    [ComVisible(false)]
    public sealed class DynacoatVektorPUtopFamily : ProductFamily
    {
        /// <summary>
        /// Holds the resource bytes for the life of the process. The static constructor fills it
        /// once and never reassigns it. Its contents are shifted in place before any instance can
        /// read them.
        /// </summary>
        private static readonly byte[] ProductStream;

        /// <summary>
        /// Class constructor. Loads the ProductStream.
        /// </summary>
        static DynacoatVektorPUtopFamily()
        {
            // The name must match the embedded resource, or GetManifestResourceStream returns
            // null. Its leading number is the same value the instance constructor passes to the
            // base class as the family id.
            var manifestResourceName = "1151.product";
            using (var productStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(manifestResourceName))
            {
                // A missing resource makes the static constructor throw. The runtime wraps that
                // exception in a TypeInitializationException, and every later use of this type
                // fails the same way, so no instance can exist without the data.
                if (productStream == null)
                    throw new ProductProfileInitializationException(
                        string.Format("Cannot locate K&S data product file in assembly resource with name {0}.", manifestResourceName));

                // The buffer is sized to the full stream length and then filled with a single Read
                // call.
                ProductStream = new byte[productStream.Length];
                productStream.Read(ProductStream, 0, ProductStream.Length);

                // Shifts bytes in place: everything from offset 8 onward moves down to offset 2,
                // bytes 0 and 1 stay as they were, and the last 6 bytes keep their old values. For
                // a 20-byte resource, bytes 8 to 19 land at 2 to 13, while 14 to 19 are unchanged.
                // Array.Copy handles the overlap as if it copied through a temporary buffer. A
                // resource shorter than 8 bytes gives a negative count, and the copy throws.
                System.Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
            }
        }

        /// <summary>
        /// The ingredient codes of this product family.
        /// </summary>
        internal static class Toners
        { 
            /// <summary>
            /// The codes are zero-padded three-digit strings used as keys for UpdateIngredient and
            /// DefineSubset. All 38 are registered as ingredients. The settings class repeats "602"
            /// as a literal string instead of referring to this constant.
            /// </summary>
            internal const string _001 = "001";
            internal const string _002 = "002";
            internal const string _012 = "012";
            internal const string _013 = "013";
            internal const string _017 = "017";
            internal const string _031 = "031";
            internal const string _037 = "037";
            internal const string _039 = "039";
            internal const string _043 = "043";
            internal const string _046 = "046";
            internal const string _049 = "049";
            internal const string _050 = "050";
            internal const string _051 = "051";
            internal const string _082 = "082";
            internal const string _088 = "088";
            internal const string _092 = "092";
            internal const string _093 = "093";
            internal const string _094 = "094";
            internal const string _095 = "095";
            internal const string _096 = "096";
            internal const string _097 = "097";
            internal const string _098 = "098";
            internal const string _102 = "102";
            internal const string _114 = "114";
            internal const string _116 = "116";
            internal const string _117 = "117";
            internal const string _118 = "118";
            internal const string _119 = "119";
            internal const string _121 = "121";
            internal const string _122 = "122";
            internal const string _123 = "123";
            internal const string _131 = "131";
            internal const string _150 = "150";
            internal const string _163 = "163";
            internal const string _491 = "491";
            internal const string _602 = "602";
            internal const string _603 = "603";
            internal const string _604 = "604";
        }
        /// <summary>
        /// Constructor.
        /// </summary>
        internal DynacoatVektorPUtopFamily()
            : base(1151, "DynacoatVektorPUtop Family", "VekTPF", new DecodeContext(new MemoryStream(ProductStream)))
        {
			// Each instance gets its own MemoryStream over the shared ProductStream array, so
			// decoding in one instance does not move another instance's read position. The
			// registered settings type supplies fixed values, such as "solid" as the default
			// Kubelka-Munk subset.
			RegisterServiceByType<IFormulationSettings, DynacoatVektorPUtopFamilyFormulationSettings>();
        }

        /// <summary>
        /// Initialize the ingredients.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Each of the 38 codes is registered once. The calls are ordered by the fifth
            // argument, which rises from 4 to 75, not by code. All entries are Sau12 colorants
            // except four: 602 and 604 are FluidBinder, 603 is NeutralBase and 491 is
            // FlattingConcentrate.
            this.UpdateIngredient(Toners._013, new IngredientInfo(IngredientType.Sau12, 1.0, ColorGroup.Green, Availability.Available, 4, false, 0.0, 0, 0.0, 0.0, 1.0, "GREEN HS"));
            this.UpdateIngredient(Toners._017, new IngredientInfo(IngredientType.Sau12, 0.94, ColorGroup.VioletPlus, Availability.Available, 5, false, 0.0, 0, 0.0, 0.0, 1.0, "VIOLET HS"));
            this.UpdateIngredient(Toners._031, new IngredientInfo(IngredientType.Sau12, 1.4, ColorGroup.Red, Availability.Available, 6, false, 0.0, 0, 0.0, 0.0, 1.0, "Red Oxide HS"));
            this.UpdateIngredient(Toners._037, new IngredientInfo(IngredientType.Sau12, 0.97, ColorGroup.Red, Availability.Available, 7, false, 0.0, 0, 0.0, 0.0, 1.0, "Strong Red"));
            this.UpdateIngredient(Toners._039, new IngredientInfo(IngredientType.Sau12, 0.97, ColorGroup.Red, Availability.Available, 8, false, 0.0, 0, 0.0, 0.0, 1.0, "Angelo Red"));
            this.UpdateIngredient(Toners._043, new IngredientInfo(IngredientType.Sau12, 1.34, ColorGroup.Yellow, Availability.Available, 9, false, 0.0, 0, 0.0, 0.0, 1.0, "Lemon Yellow"));
            this.UpdateIngredient(Toners._046, new IngredientInfo(IngredientType.Sau12, 0.97, ColorGroup.VioletPlus, Availability.Available, 10, false, 0.0, 0, 0.0, 0.0, 1.0, "Red Violet"));
            this.UpdateIngredient(Toners._049, new IngredientInfo(IngredientType.Sau12, 0.97, ColorGroup.Red, Availability.Available, 11, false, 0.0, 0, 0.0, 0.0, 1.0, "Pink"));
            this.UpdateIngredient(Toners._050, new IngredientInfo(IngredientType.Sau12, 0.98, ColorGroup.Yellow, Availability.Available, 12, false, 0.0, 0, 0.0, 0.0, 1.0, "Orange"));
            this.UpdateIngredient(Toners._051, new IngredientInfo(IngredientType.Sau12, 0.98, ColorGroup.Yellow, Availability.Available, 13, false, 0.0, 0, 0.0, 0.0, 1.0, "Strong Yellow"));
            this.UpdateIngredient(Toners._082, new IngredientInfo(IngredientType.Sau12, 0.98, ColorGroup.BluePlus, Availability.Available, 22, false, 0.0, 0, 0.0, 0.0, 1.0, "Lake Blue"));
            this.UpdateIngredient(Toners._088, new IngredientInfo(IngredientType.Sau12, 1.0, ColorGroup.Red, Availability.Available, 24, false, 0.0, 0, 0.0, 0.0, 1.0, "Brilliant Red HS"));
            this.UpdateIngredient(Toners._092, new IngredientInfo(IngredientType.Sau12, 0.97, ColorGroup.Black, Availability.Available, 26, false, 0.0, 0, 0.0, 0.0, 1.0, "Black RS"));
            this.UpdateIngredient(Toners._093, new IngredientInfo(IngredientType.Sau12, 0.98, ColorGroup.BluePlus, Availability.Available, 27, false, 0.0, 0, 0.0, 0.0, 1.0, "Blue RS"));
            this.UpdateIngredient(Toners._094, new IngredientInfo(IngredientType.Sau12, 0.97, ColorGroup.Green, Availability.Available, 28, false, 0.0, 0, 0.0, 0.0, 1.0, "Green RS"));
            this.UpdateIngredient(Toners._095, new IngredientInfo(IngredientType.Sau12, 1.18, ColorGroup.Yellow, Availability.Available, 29, false, 0.0, 0, 0.0, 0.0, 1.0, "Yellow Oxide RS"));
            this.UpdateIngredient(Toners._096, new IngredientInfo(IngredientType.Sau12, 0.98, ColorGroup.Red, Availability.Available, 30, false, 0.0, 0, 0.0, 0.0, 1.0, "Red Oxide RS"));
            this.UpdateIngredient(Toners._097, new IngredientInfo(IngredientType.Sau12, 0.98, ColorGroup.Yellow, Availability.Available, 31, false, 0.0, 0, 0.0, 0.0, 1.0, "Sun Yellow RS"));
            this.UpdateIngredient(Toners._098, new IngredientInfo(IngredientType.Sau12, 0.97, ColorGroup.VioletPlus, Availability.Available, 32, false, 0.0, 0, 0.0, 0.0, 1.0, "Violet RS"));
            this.UpdateIngredient(Toners._102, new IngredientInfo(IngredientType.Sau12, 0.99, ColorGroup.Red, Availability.Available, 34, false, 0.0, 0, 0.0, 0.0, 1.0, "HS Maroon Bright"));
            this.UpdateIngredient(Toners._114, new IngredientInfo(IngredientType.Sau12, 0.99, ColorGroup.BluePlus, Availability.Available, 40, false, 0.0, 0, 0.0, 0.0, 1.0, "Deep Blue"));
            this.UpdateIngredient(Toners._117, new IngredientInfo(IngredientType.Sau12, 0.97, ColorGroup.BluePlus, Availability.Available, 41, false, 0.0, 0, 0.0, 0.0, 1.0, "Versatile Cyan Blue"));
            this.UpdateIngredient(Toners._118, new IngredientInfo(IngredientType.Sau12, 1.02, ColorGroup.Red, Availability.Available, 42, false, 0.0, 0, 0.0, 0.0, 1.0, "Versatile Strong Red"));
            this.UpdateIngredient(Toners._119, new IngredientInfo(IngredientType.Sau12, 1.14, ColorGroup.Yellow, Availability.Available, 43, false, 0.0, 0, 0.0, 0.0, 1.0, "Versatile Pale Yellow"));
            this.UpdateIngredient(Toners._131, new IngredientInfo(IngredientType.Sau12, 0.96, ColorGroup.Yellow, Availability.Available, 44, false, 0.0, 0, 0.0, 0.0, 1.0, "Fast Yellow"));
            this.UpdateIngredient(Toners._150, new IngredientInfo(IngredientType.Sau12, 0.96, ColorGroup.Yellow, Availability.Available, 47, false, 0.0, 0, 0.0, 0.0, 1.0, "Perma Brown"));
            this.UpdateIngredient(Toners._163, new IngredientInfo(IngredientType.Sau12, 1.02, ColorGroup.Yellow, Availability.Available, 48, false, 0.0, 0, 0.0, 0.0, 1.0, "Sun Yellow HS"));
            // This is the code the settings class returns from BinderIngredient.
            this.UpdateIngredient(Toners._602, new IngredientInfo(IngredientType.FluidBinder, 0.99, ColorGroup.Colorless, Availability.Available, 57, false, 0.0, 0, 0.0, 0.0, 1.0, "Vektor PU Adjustor clear"));
            this.UpdateIngredient(Toners._116, new IngredientInfo(IngredientType.Sau12, 0.97, ColorGroup.Black, Availability.Available, 58, false, 0.0, 0, 0.0, 0.0, 1.0, "Versatile Blue Black"));
            this.UpdateIngredient(Toners._604, new IngredientInfo(IngredientType.FluidBinder, 1.3, ColorGroup.Colorless, Availability.Available, 67, false, 0.0, 0, 0.0, 0.0, 1.0, "Vektor Plus PU White base"));
            this.UpdateIngredient(Toners._122, new IngredientInfo(IngredientType.Sau12, 0.96, ColorGroup.VioletPlus, Availability.Available, 68, false, 0.0, 0, 0.0, 0.0, 1.0, "Versatile Reduced Red Violet"));
            this.UpdateIngredient(Toners._121, new IngredientInfo(IngredientType.Sau12, 1.03, ColorGroup.White, Availability.Available, 69, false, 0.0, 0, 0.0, 0.0, 1.0, "Versatile reduced White"));
            this.UpdateIngredient(Toners._123, new IngredientInfo(IngredientType.Sau12, 0.94, ColorGroup.BluePlus, Availability.Available, 70, false, 0.0, 0, 0.0, 0.0, 1.0, "Versatile reduced Blue"));
            this.UpdateIngredient(Toners._001, new IngredientInfo(IngredientType.Sau12, 1.37, ColorGroup.White, Availability.Available, 71, false, 0.0, 0, 0.0, 0.0, 1.0, "WHITE HS"));
            this.UpdateIngredient(Toners._002, new IngredientInfo(IngredientType.Sau12, 0.98, ColorGroup.Black, Availability.Available, 72, false, 0.0, 0, 0.0, 0.0, 1.0, "BLACK HS"));
            this.UpdateIngredient(Toners._012, new IngredientInfo(IngredientType.Sau12, 1.0, ColorGroup.BluePlus, Availability.Available, 73, false, 0.0, 0, 0.0, 0.0, 1.0, "BLUE HS"));
            // This is the only entry whose ninth argument is non-zero (0.55). Every other entry
            // passes 0.0 in that position.
            this.UpdateIngredient(Toners._603, new IngredientInfo(IngredientType.NeutralBase, 1.0, ColorGroup.Colorless, Availability.Available, 74, false, 0.0, 0, 0.55, 0.0, 1.0, "Vektor PU Neutral Base"));
            this.UpdateIngredient(Toners._491, new IngredientInfo(IngredientType.FlattingConcentrate, 0.92, ColorGroup.Colorless, Availability.Available, 75, false, 0.0, 0, 0.0, 0.0, 1.0, "Matting Paste"));
        }

        /// <summary>
        /// Create the subsets.
        /// </summary>
        protected override void InitializeSubsets()
        {
            // The subset holds 34 of the 38 codes. Codes 039, 096, 150 and 491 are registered as
            // ingredients but are not members. The binder 602, the neutral base 603 and the white
            // base 604 are included along with the colorants. The name "solid" must match what
            // DefaultSubsetKM returns in the settings class.
            this.DefineSubset(
                "solid",
                new[] { Toners._092, Toners._001, Toners._031, Toners._121, Toners._602, Toners._013, Toners._094, Toners._119, Toners._603, Toners._051, Toners._002, Toners._604, Toners._163, Toners._116, Toners._122, Toners._037, Toners._046, Toners._049, Toners._102, Toners._131, Toners._098, Toners._017, Toners._088, Toners._097, Toners._117, Toners._114, Toners._123, Toners._118, Toners._012, Toners._082, Toners._043, Toners._050, Toners._095, Toners._093 },
                PhysicalModel.KUBELKAMUNK,
                Toners._002 /* ratio reference */,
                Toners._001 /* dosing order small size to large size base colors */);
        }
    }
}

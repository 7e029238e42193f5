/*
 * Builds product family 1157 from a profile embedded in the assembly and describes which toners it
 * may use. The static constructor runs once, before any instance exists. It reads the resource
 * into a byte array that all instances share and shifts that array's contents down. Each instance
 * then gives the base class its own stream over that array, registers its formulation settings
 * type, and sets SSM bounds on four aluminum toners. The two overrides supply the ingredient table
 * and the "Effects" subset, and every toner code comes from the nested Toners constants.
 */
using System;
using System.IO;
using System.Reflection;
using JALRILIX.Common;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Exceptions;
using SELROTEC.DDC.Fractal;
using static SELROTEC.DDC.Fractal.Model;

namespace JALRILIX.Products
{
    /// <summary>
    /// Keeps the class hidden from COM even if the assembly as a whole is marked COM-visible.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class DaltelorEasyBCFamily : ProductFamily
    {
        /// <summary>
        /// Profile bytes shared by every instance. The static constructor fills and rearranges them
        /// once. After that, the only use in this class is as the backing data for a MemoryStream
        /// in each constructor call.
        /// </summary>
        private static readonly Byte[] ProductStream;
        
        /// <summary>
        /// Runs once per AppDomain, before the first instance is built. If it throws, the type
        /// becomes unusable: every later use raises a TypeInitializationException wrapping the
        /// original error. The catch block in the instance constructor never sees it.
        /// </summary>
        static DaltelorEasyBCFamily()
        {
            // GetManifestResourceStream looks this name up exactly as written, so the resource
            // must be embedded under this bare name with no namespace prefix.
            const string keyFile = "1157.product";
            //Load and prepare embedded family profile data.
            using (Stream dataStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(keyFile))
            {
                // A null stream means no resource by that name exists in the executing assembly.
                // That is treated as fatal for the type rather than letting the family start with
                // an empty profile.
                if (dataStream == null)
                {
                    throw new ProductProfileInitializationException(String.Format("Cannot locate K&S data product file in assembly resource with name {0}.", keyFile), false);
                }
                // The buffer is sized to the full resource length, so the array holds the whole
                // embedded file.
                ProductStream = new Byte[dataStream.Length];
                dataStream.Read(ProductStream, 0, ProductStream.Length);
                // Moves every byte from index 8 onward down to index 2, dropping bytes 2 through
                // 7. Array.Copy handles the overlap as if the source were copied to a temporary
                // first. The last six bytes keep their old values. For a 20-byte resource, bytes
                // 8–19 land at 2–13 and indexes 14–19 are unchanged.
                Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
            }
        }

        /// <summary>
        /// Only code in this assembly can create the family. Each call wraps the shared byte array
        /// in a new MemoryStream, so every DecodeContext has its own read position over the same
        /// data. 1157 is the family number and matches the resource name read above.
        /// </summary>
        internal DaltelorEasyBCFamily()
            : base(1157, "Daltelor Easy BC Family", "WEBCPF", new DecodeContext(new MemoryStream(ProductStream)))
        {

            // Maps IFormulationSettings to DaltelorEasyBCFamilyFormulationSettings in the base
            // class's service registry, so settings requested through the interface resolve to
            // this family's type.
            RegisterServiceByType<IFormulationSettings, DaltelorEasyBCFamilyFormulationSettings>();
            
            try
            {
                // Lower SSM bounds, expressed as mass percent under the ratio-limited mode. Only
                // the four toners 510001–510004 (Bright Medium, Fine, Medium and Medium Coarse
                // Aluminum) get an entry. Each allows 0.0 to 1.0 with the high side always
                // permitted.
                Limits low = new Limits(Limit.RatioLimited, Units.MassPercent);
                low.Add(Toners._510001, new Limit(0.0, 1.0, RuleFlags.AlwaysAllowHighSide));
                low.Add(Toners._510002, new Limit(0.0, 1.0, RuleFlags.AlwaysAllowHighSide));
                low.Add(Toners._510003, new Limit(0.0, 1.0, RuleFlags.AlwaysAllowHighSide));
                low.Add(Toners._510004, new Limit(0.0, 1.0, RuleFlags.AlwaysAllowHighSide));

                // Upper SSM bounds. They are built as a separate Limits object with the same four
                // entries and values as the low set, so editing one set does not change the other.
                Limits high = new Limits(Limit.RatioLimited, Units.MassPercent);
                high.Add(Toners._510001, new Limit(0.0, 1.0, RuleFlags.AlwaysAllowHighSide));
                high.Add(Toners._510002, new Limit(0.0, 1.0, RuleFlags.AlwaysAllowHighSide));
                high.Add(Toners._510003, new Limit(0.0, 1.0, RuleFlags.AlwaysAllowHighSide));
                high.Add(Toners._510004, new Limit(0.0, 1.0, RuleFlags.AlwaysAllowHighSide));

                // Both sets are passed together, low first. Any
                // ProductProfileInitializationException raised here or while building the limits
                // is handled by the catch below.
                SetBoundsForSSM(low, high);
            }
            catch (ProductProfileInitializationException e)
            {
                // Only exceptions flagged IsError stop construction; they are wrapped in a plain
                // Exception naming the family number. When IsError is false, the exception is
                // swallowed and the constructor returns normally, possibly without these bounds
                // applied. Exceptions of any other type are not caught and propagate unchanged.
                if (e.IsError) throw new Exception(String.Format("Initialization error occurred for family {0}.", e.FamilyNumber), e);
            }
        }

        /// <summary>
        /// Overriden from base to initialize the colorants for this product family.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Each call registers one toner with its IngredientInfo. Arguments are positional:
            // type, a numeric factor, color group, availability, a numeric id, then flags and
            // values ending in a display name. In this first block the id runs sequentially from
            // 16150 at 510112 to 16214 at 510813. The trailing value is 1.0 except for the two
            // bases noted below.
            UpdateIngredient(Toners._510112, new IngredientInfo(IngredientType.Special, 1.0, ColorGroup.White, Availability.Active, 16150, false, 0, 0, 0, 0, 1.0, "BS White"));
            UpdateIngredient(Toners._510121, new IngredientInfo(IngredientType.Special, 1.4, ColorGroup.Black, Availability.Active, 16151, false, 0, 0, 0, 0, 1.0, "Black HS"));
            UpdateIngredient(Toners._510416, new IngredientInfo(IngredientType.Special, 0.97, ColorGroup.Blue, Availability.Active, 16152, false, 0, 0, 0, 0, 1.0, "Blue HS"));
            UpdateIngredient(Toners._510511, new IngredientInfo(IngredientType.Special, 0.98, ColorGroup.Green, Availability.Active, 16153, false, 0, 0, 0, 0, 1.0, "Green HS"));
            UpdateIngredient(Toners._510212, new IngredientInfo(IngredientType.Special, 0.98, ColorGroup.Violet, Availability.Active, 16154, false, 0, 0, 0, 0, 1.0, "Violet HS"));
            UpdateIngredient(Toners._510811, new IngredientInfo(IngredientType.Special, 0.99, ColorGroup.Red, Availability.Active, 16155, false, 0, 0, 0, 0, 1.0, "Red Oxide HS"));
            UpdateIngredient(Toners._510812, new IngredientInfo(IngredientType.Special, 0.99, ColorGroup.Red, Availability.Active, 16156, false, 0, 0, 0, 0, 1.0, "Strong Red"));
            UpdateIngredient(Toners._510213, new IngredientInfo(IngredientType.Special, 0.99, ColorGroup.Red, Availability.Active, 16157, false, 0, 0, 0, 0, 1.0, "Red Violet"));
            UpdateIngredient(Toners._510821, new IngredientInfo(IngredientType.Special, 0.99, ColorGroup.Red, Availability.Active, 16158, false, 0, 0, 0, 0, 1.0, "Pink"));
            UpdateIngredient(Toners._510711, new IngredientInfo(IngredientType.Special, 0.99, ColorGroup.Orange, Availability.Active, 16159, false, 0, 0, 0, 0, 1.0, "Scarlet Orange"));
            UpdateIngredient(Toners._510611, new IngredientInfo(IngredientType.Special, 1.0, ColorGroup.Yellow, Availability.Active, 16160, false, 0, 0, 0, 0, 1.0, "HT Yellow"));
            UpdateIngredient(Toners._510411, new IngredientInfo(IngredientType.Special, 1.0, ColorGroup.White, Availability.Active, 16161, false, 0, 0, 0, 0, 1.0, "Frost Blue SE"));
            // Pearl entries use the same layout as the Special ones above; only the ingredient
            // type and color group set them apart.
            UpdateIngredient(Toners._510311, new IngredientInfo(IngredientType.Pearl, 1.0, ColorGroup.White, Availability.Active, 16162, false, 0, 0, 0, 0, 1.0, "Medium White Pearl SE"));
            UpdateIngredient(Toners._510314, new IngredientInfo(IngredientType.Pearl, 0.98, ColorGroup.Blue, Availability.Active, 16163, false, 0, 0, 0, 0, 1.0, "Blue Pearl Regular SE"));
            UpdateIngredient(Toners._510321, new IngredientInfo(IngredientType.Pearl, 0.97, ColorGroup.White, Availability.Active, 16164, false, 0, 0, 0, 0, 1.0, "White Fine Pearl SE"));
            UpdateIngredient(Toners._510316, new IngredientInfo(IngredientType.Pearl, 1.0, ColorGroup.Yellow, Availability.Active, 16165, false, 0, 0, 0, 0, 1.0, "Regular Gold Pearl SE"));
            UpdateIngredient(Toners._510326, new IngredientInfo(IngredientType.Pearl, 1.0, ColorGroup.Brown, Availability.Active, 16166, false, 0, 0, 0, 0, 1.0, "Pearl Copper Regular SE"));
            UpdateIngredient(Toners._510324, new IngredientInfo(IngredientType.Pearl, 1.05, ColorGroup.Blue, Availability.Active, 16167, false, 0, 0, 0, 0, 1.0, "Fine Pearl Blue SE"));
            UpdateIngredient(Toners._510315, new IngredientInfo(IngredientType.Pearl, 0.98, ColorGroup.Green, Availability.Active, 16168, false, 0, 0, 0, 0, 1.0, "Green Medium Pearl SE"));
            UpdateIngredient(Toners._510412, new IngredientInfo(IngredientType.Special, 0.97, ColorGroup.Blue, Availability.Active, 16169, false, 0, 0, 0, 0, 1.0, "Lake Blue NFS"));
            UpdateIngredient(Toners._510512, new IngredientInfo(IngredientType.Pearl, 1.18, ColorGroup.Green, Availability.Active, 16170, false, 0, 0, 0, 0, 1.0, "Green Bronze NFS"));
            // Display names are not unique. This entry and 510815 are both "Red Oxide RS", so
            // callers must tell them apart by toner code, not by name.
            UpdateIngredient(Toners._510814, new IngredientInfo(IngredientType.Special, 0.98, ColorGroup.Red, Availability.Active, 16171, false, 0, 0, 0, 0, 1.0, "Red Oxide RS"));
            UpdateIngredient(Toners._510318, new IngredientInfo(IngredientType.Pearl, 0.98, ColorGroup.Red, Availability.Active, 16172, false, 0, 0, 0, 0, 1.0, "Fine Pearl Russet SE"));
            UpdateIngredient(Toners._510122, new IngredientInfo(IngredientType.Special, 0.97, ColorGroup.Black, Availability.Active, 16173, false, 0, 0, 0, 0, 1.0, "Black Reduced Strength"));
            UpdateIngredient(Toners._510413, new IngredientInfo(IngredientType.Special, 0.96, ColorGroup.Blue, Availability.Active, 16174, false, 0, 0, 0, 0, 1.0, "Blue - RS"));
            UpdateIngredient(Toners._510513, new IngredientInfo(IngredientType.Special, 1.0, ColorGroup.Green, Availability.Active, 16175, false, 0, 0, 0, 0, 1.0, "Green RS"));
            UpdateIngredient(Toners._510612, new IngredientInfo(IngredientType.Special, 1.0, ColorGroup.Yellow, Availability.Active, 16176, false, 0, 0, 0, 0, 1.0, "Yellow Oxide R S"));
            UpdateIngredient(Toners._510815, new IngredientInfo(IngredientType.Special, 0.98, ColorGroup.Red, Availability.Active, 16177, false, 0, 0, 0, 0, 1.0, "Red Oxide RS"));
            UpdateIngredient(Toners._510613, new IngredientInfo(IngredientType.Special, 1.0, ColorGroup.Yellow, Availability.Active, 16178, false, 0, 0, 0, 0, 1.0, "Sun Yellow - RS"));
            UpdateIngredient(Toners._510211, new IngredientInfo(IngredientType.Special, 0.97, ColorGroup.Violet, Availability.Active, 16179, false, 0, 0, 0, 0, 1.0, "Reduced Violet"));
            UpdateIngredient(Toners._510312, new IngredientInfo(IngredientType.Pearl, 1.02, ColorGroup.Violet, Availability.Active, 16180, false, 0, 0, 0, 0, 1.0, "Violet Pearl Medium Se"));
            UpdateIngredient(Toners._510822, new IngredientInfo(IngredientType.Special, 1.14, ColorGroup.Red, Availability.Active, 16181, false, 0, 0, 0, 0, 1.0, "Bright Maroon HS"));
            UpdateIngredient(Toners._510328, new IngredientInfo(IngredientType.Pearl, 1.03, ColorGroup.Red, Availability.Active, 16182, false, 0, 0, 0, 0, 1.0, "Pearl Red SE"));
            UpdateIngredient(Toners._510331, new IngredientInfo(IngredientType.Pearl, 0.96, ColorGroup.White, Availability.Active, 16183, false, 0, 0, 0, 0, 1.0, "Pearl White Ultra Fine"));
            UpdateIngredient(Toners._510338, new IngredientInfo(IngredientType.Pearl, 0.96, ColorGroup.Red, Availability.Active, 16184, false, 0, 0, 0, 0, 1.0, "Fine Red Pearl SE"));
            UpdateIngredient(Toners._510417, new IngredientInfo(IngredientType.Special, 1.12, ColorGroup.Blue, Availability.Active, 16185, false, 0, 0, 0, 0, 1.0, "Versatile Blue NFS"));
            UpdateIngredient(Toners._510414, new IngredientInfo(IngredientType.Special, 1.13, ColorGroup.Blue, Availability.Active, 16186, false, 0, 0, 0, 0, 1.0, "Versatile Cyan Blue"));
            // This toner sits in the Yellow group even though most codes starting 5108 here are
            // Red. The color group comes from this argument, not from the code.
            UpdateIngredient(Toners._510817, new IngredientInfo(IngredientType.Special, 0.96, ColorGroup.Yellow, Availability.Active, 16187, false, 0, 0, 0, 0, 1.0, "Sun Fast R Yellow"));
            UpdateIngredient(Toners._510614, new IngredientInfo(IngredientType.Special, 1.02, ColorGroup.Yellow, Availability.Active, 16188, false, 0, 0, 0, 0, 1.0, "Transoxide Yellow"));
            UpdateIngredient(Toners._510818, new IngredientInfo(IngredientType.Special, 1.37, ColorGroup.Red, Availability.Active, 16189, false, 0, 0, 0, 0, 1.0, "Transoxide Red"));
            UpdateIngredient(Toners._510820, new IngredientInfo(IngredientType.Special, 0.98, ColorGroup.Brown, Availability.Active, 16190, false, 0, 0, 0, 0, 1.0, "Perma Brown"));
            UpdateIngredient(Toners._510615, new IngredientInfo(IngredientType.Special, 1.0, ColorGroup.Yellow, Availability.Active, 16191, false, 0, 0, 0, 0, 1.0, "Sun Yellow HS"));
            // Metallic toners 510001–510008 all use ColorGroup.None. The first four are the only
            // toners given SSM bounds in the constructor.
            UpdateIngredient(Toners._510001, new IngredientInfo(IngredientType.Metallic, 0.94, ColorGroup.None, Availability.Active, 16192, false, 0, 0, 0, 0, 1.0, "Bright Medium Aluminum"));
            UpdateIngredient(Toners._510002, new IngredientInfo(IngredientType.Metallic, 0.97, ColorGroup.None, Availability.Active, 16193, false, 0, 0, 0, 0, 1.0, "Fine Aluminum"));
            UpdateIngredient(Toners._510003, new IngredientInfo(IngredientType.Metallic, 0.97, ColorGroup.None, Availability.Active, 16194, false, 0, 0, 0, 0, 1.0, "Medium Aluminum"));
            UpdateIngredient(Toners._510004, new IngredientInfo(IngredientType.Metallic, 0.97, ColorGroup.None, Availability.Active, 16195, false, 0, 0, 0, 0, 1.0, "Medium Coarse Aluminum"));
            UpdateIngredient(Toners._510005, new IngredientInfo(IngredientType.Metallic, 0.99, ColorGroup.None, Availability.Active, 16196, false, 0, 0, 0, 0, 1.0, "Coarse Aluminum"));
            UpdateIngredient(Toners._510006, new IngredientInfo(IngredientType.Metallic, 0.99, ColorGroup.None, Availability.Active, 16197, false, 0, 0, 0, 0, 1.0, "Bright Medium Fine Aluminum"));
            UpdateIngredient(Toners._510007, new IngredientInfo(IngredientType.Metallic, 0.97, ColorGroup.None, Availability.Active, 16198, false, 0, 0, 0, 0, 1.0, "Very Coarse Aluminum"));
            UpdateIngredient(Toners._510008, new IngredientInfo(IngredientType.Metallic, 0.935, ColorGroup.None, Availability.Active, 16199, false, 0, 0, 0, 0, 1.0, "Shining Coarse Aluminum"));
            UpdateIngredient(Toners._510123, new IngredientInfo(IngredientType.Special, 0.942, ColorGroup.Black, Availability.Active, 16200, false, 0, 0, 0, 0, 1.0, "Versatile Blue Black"));
            // The only Binder-type entry. Like the MetallicBinder below, it uses ColorGroup.Clear.
            UpdateIngredient(Toners._510044, new IngredientInfo(IngredientType.Binder, 0.937, ColorGroup.Clear, Availability.Active, 16201, false, 0, 0, 0, 0, 1.0, "Metallic Tone Controller"));
            UpdateIngredient(Toners._510816, new IngredientInfo(IngredientType.Special, 0.938, ColorGroup.Red, Availability.Active, 16202, false, 0, 0, 0, 0, 1.0, "Reduced Red Violet"));
            UpdateIngredient(Toners._510111, new IngredientInfo(IngredientType.Special, 0.938, ColorGroup.White, Availability.Active, 16203, false, 0, 0, 0, 0, 1.0, "Versatile Reduced White"));
            // The only entry with a nonzero value in the fourth of the four zero-valued slots
            // (0.45). Every other ingredient leaves that slot at 0.
            UpdateIngredient(Toners._510055, new IngredientInfo(IngredientType.MetallicBinder, 0.932, ColorGroup.Clear, Availability.Active, 16204, false, 0, 0, 0.45, 0, 1.0, "Metallic Binder"));
            UpdateIngredient(Toners._510819, new IngredientInfo(IngredientType.Special, 0.933, ColorGroup.Red, Availability.Active, 16205, false, 0, 0, 0, 0, 1.0, "Versatile Strong Red"));
            UpdateIngredient(Toners._510617, new IngredientInfo(IngredientType.Special, 0.938, ColorGroup.Yellow, Availability.Active, 16206, false, 0, 0, 0, 0, 1.0, "Veratile Pale Yellow"));
            UpdateIngredient(Toners._510013, new IngredientInfo(IngredientType.Metallic, 0.947, ColorGroup.None, Availability.Active, 16207, false, 0, 0, 0, 0, 1.0, "Coarser Brighter"));
            // Shares the display name "Fine Aluminum" with 510002 but is a separate toner with its
            // own id (16208).
            UpdateIngredient(Toners._510009, new IngredientInfo(IngredientType.Metallic, 0.964, ColorGroup.None, Availability.Active, 16208, false, 0, 0, 0, 0, 1.0, "Fine Aluminum"));
            // Two of the three Base entries have a trailing value of 0.4 instead of 1.0. Adjustor
            // Clear keeps 1.0. None of the Base entries appear in the Effects subset.
            UpdateIngredient(Toners._510066, new IngredientInfo(IngredientType.Base, 1.0, ColorGroup.Clear, Availability.Active, 16209, false, 0, 0, 0, 0, 0.4, "White base"));
            UpdateIngredient(Toners._510077, new IngredientInfo(IngredientType.Base, 0.99, ColorGroup.Clear, Availability.Active, 16210, false, 0, 0, 0, 0, 0.4, "Neutral Base"));
            UpdateIngredient(Toners._510088, new IngredientInfo(IngredientType.Base, 0.99, ColorGroup.Clear, Availability.Active, 16211, false, 0, 0, 0, 0, 1.0, "Adjustor Clear"));
            UpdateIngredient(Toners._510415, new IngredientInfo(IngredientType.Special, 0.94, ColorGroup.Blue, Availability.Active, 16212, false, 0, 0, 0, 0, 1.0, "Versatile Reduced Blue"));
            UpdateIngredient(Toners._510616, new IngredientInfo(IngredientType.Special, 1.34, ColorGroup.Yellow, Availability.Active, 16213, false, 0, 0, 0, 0, 1.0, "Lemon Yellow"));
            UpdateIngredient(Toners._510813, new IngredientInfo(IngredientType.Special, 0.97, ColorGroup.Red, Availability.Active, 16214, false, 0, 0, 0, 0, 1.0, "Angelo Red"));

            // A second block of pearls with short codes. Their ids run 40420–40428 in steps of two
            // rather than continuing the 161xx/162xx sequence. They use a trailing value of 2.5.
            // Blue Xirallic is the only ingredient in ColorGroup.All.
            UpdateIngredient(Toners._3968, new IngredientInfo(IngredientType.Pearl, 0.945, ColorGroup.All, Availability.Active, 40420, false, 0, 0, 0, 0, 2.5, "Blue Xirallic"));
            UpdateIngredient(Toners._3958, new IngredientInfo(IngredientType.Pearl, 0.945, ColorGroup.Yellow, Availability.Active, 40422, false, 0, 0, 0, 0, 2.5, "Yellow Xirallic"));
            UpdateIngredient(Toners._3954, new IngredientInfo(IngredientType.Pearl, 0.944, ColorGroup.Green, Availability.Active, 40424, false, 0, 0, 0, 0, 2.5, "Green Xirallic"));
            UpdateIngredient(Toners._3926, new IngredientInfo(IngredientType.Pearl, 0.961, ColorGroup.Red, Availability.Active, 40426, false, 0, 0, 0, 0, 2.5, "Red Xirallic"));
            UpdateIngredient(Toners._3903, new IngredientInfo(IngredientType.Pearl, 0.941, ColorGroup.White, Availability.Active, 40428, false, 0, 0, 0, 0, 2.5, "White Xirallic"));
        }

        /// <summary>
        /// Defines one subset, "Effects", over the Core physical model. It lists 64 of the 70
        /// toners registered above. The six left out are 510816, 510111, 510415 and the three Base
        /// toners 510066, 510077 and 510088. The last argument names Black HS (510121), which is
        /// also a member of the list.
        /// </summary>
        protected override void InitializeSubsets()
        {
            // The list order puts 510616, 510813 and the five Xirallic pearls first. It does not
            // follow the order of InitializeIngredients, so compare membership rather than
            // position when editing either list.
            DefineSubset("Effects", new[] { Toners._510616, Toners._510813, Toners._3968, Toners._3958, Toners._3954, Toners._3926, Toners._3903, Toners._510112, Toners._510121, Toners._510416, Toners._510511, Toners._510212, Toners._510811, Toners._510812, Toners._510213, Toners._510821, Toners._510711, Toners._510611, Toners._510411, Toners._510311, Toners._510314, Toners._510321, Toners._510316, Toners._510326, Toners._510324, Toners._510315, Toners._510412, Toners._510512, Toners._510814, Toners._510318, Toners._510122, Toners._510413, Toners._510513, Toners._510612, Toners._510815, Toners._510613, Toners._510211, Toners._510312, Toners._510822, Toners._510328, Toners._510331, Toners._510338, Toners._510417, Toners._510414, Toners._510817, Toners._510614, Toners._510818, Toners._510820, Toners._510615, Toners._510001, Toners._510002, Toners._510003, Toners._510004, Toners._510005, Toners._510006, Toners._510007, Toners._510008, Toners._510123, Toners._510044, Toners._510055, Toners._510819, Toners._510617, Toners._510013, Toners._510009 }, PhysicalModel.Core, Toners._510121);
        }

        /// <summary>
        /// Holds every toner code as a named constant so that each code string is written once and
        /// typos fail at compile time. Identifiers are the code with a leading underscore, since C#
        /// names cannot begin with a digit. Each constant's value equals its name without the
        /// underscore. A new toner needs a constant here, an UpdateIngredient call, and a subset
        /// entry if it belongs in Effects.
        /// </summary>
        internal static class Toners
        {
            internal const string _510112 = "510112";
            internal const string _510121 = "510121";
            internal const string _510416 = "510416";
            internal const string _510511 = "510511";
            internal const string _510212 = "510212";
            internal const string _510811 = "510811";
            internal const string _510812 = "510812";
            internal const string _510213 = "510213";
            internal const string _510821 = "510821";
            internal const string _510711 = "510711";
            internal const string _510611 = "510611";
            internal const string _510411 = "510411";
            internal const string _510311 = "510311";
            internal const string _510314 = "510314";
            internal const string _510321 = "510321";
            internal const string _510316 = "510316";
            internal const string _510326 = "510326";
            internal const string _510324 = "510324";
            internal const string _510315 = "510315";
            internal const string _510412 = "510412";
            internal const string _510512 = "510512";
            internal const string _510814 = "510814";
            internal const string _510318 = "510318";
            internal const string _510122 = "510122";
            internal const string _510413 = "510413";
            internal const string _510513 = "510513";
            internal const string _510612 = "510612";
            internal const string _510815 = "510815";
            internal const string _510613 = "510613";
            internal const string _510211 = "510211";
            internal const string _510312 = "510312";
            internal const string _510822 = "510822";
            internal const string _510328 = "510328";
            internal const string _510331 = "510331";
            internal const string _510338 = "510338";
            internal const string _510417 = "510417";
            internal const string _510414 = "510414";
            internal const string _510817 = "510817";
            internal const string _510614 = "510614";
            internal const string _510818 = "510818";
            internal const string _510820 = "510820";
            internal const string _510615 = "510615";
            internal const string _510001 = "510001";
            internal const string _510002 = "510002";
            internal const string _510003 = "510003";
            internal const string _510004 = "510004";
            internal const string _510005 = "510005";
            internal const string _510006 = "510006";
            internal const string _510007 = "510007";
            internal const string _510008 = "510008";
            internal const string _510123 = "510123";
            internal const string _510044 = "510044";
            internal const string _510816 = "510816";
            internal const string _510111 = "510111";
            internal const string _510055 = "510055";
            internal const string _510819 = "510819";
            internal const string _510617 = "510617";
            internal const string _510013 = "510013";
            internal const string _510009 = "510009";
            internal const string _510066 = "510066";
            internal const string _510077 = "510077";
            internal const string _510088 = "510088";
            internal const string _510415 = "510415";
            internal const string _510616 = "510616";
            internal const string _510813 = "510813";
            /// <summary>
            /// These five shorter codes are the Xirallic pearls. Their values are four digits, not
            /// six, so code should not assume a fixed code length.
            /// </summary>
            internal const string _3968 = "3968";
            internal const string _3958 = "3958";
            internal const string _3954 = "3954";
            internal const string _3926 = "3926";
            internal const string _3903 = "3903";
        }
    }
}

/*
 * Builds the "Trinar 5K SA Family" product family, number 1702, from an embedded resource plus
 * code-defined ingredients and one subset. The static constructor reads the resource
 * "1702.product" into a shared byte array and shifts its contents. Each instance decodes its own
 * MemoryStream over that array. InitializeIngredients adds two toners and updates eleven others.
 * InitializeSubsets defines the "Premium" subset from those same eleven keys, so the two toners
 * that are added rather than updated stay out of the subset.
 */
namespace JALRILIX.Products
{
    using SELROTEC.DDC.Fractal;
    using JALRILIX.Common;
    using JALRILIX.Common.Engines;
    using JALRILIX.Common.Entities;
    using JALRILIX.Common.Exceptions;
    using System;
    using System.IO;
    using System.Reflection;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Sealed family. Trinar5KSAFamilyFactory creates one instance in its static constructor and
    /// shares it.
    /// </summary>
    [ComVisible(false)]
    public sealed class Trinar5KSAFamily
        : ProductFamily
    {
        #region Fields

        /// <summary>
        /// Filled once by the static constructor and read by each instance constructor. Every
        /// DecodeContext wraps a MemoryStream over this same array, so the array must not be
        /// changed after start-up.
        /// </summary>
        private static readonly Byte[] ProductStream;

        #endregion Fields

        #region Constructors and Destructors

        /// <summary>
        /// Runs once, before the first instance is created. An exception thrown here reaches
        /// callers as a TypeInitializationException, and the type stays unusable for the rest of
        /// the process.
        /// </summary>
        static Trinar5KSAFamily()
        {
            // The resource name is the family number followed by ".product". Renumbering the
            // family therefore also means renaming the embedded resource.
            var name = "1702" + ".product";
            using (var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(name))
            {
                // A missing resource is reported at start-up with the name that was searched for,
                // instead of failing later during decoding.
                if (stream == null)
                {
                    throw new ProductProfileInitializationException(string.Format("Cannot locate K&S data product file in assembly resource with name {0}.", name));
                }
                // The buffer is sized to the full stream length, which requires a stream that
                // reports its length, as manifest resource streams do.
                ProductStream = new Byte[stream.Length];
                stream.Read(ProductStream, 0, ProductStream.Length);
                // Moves the bytes from offset 8 onward down to offset 2; the first two bytes keep
                // their values. For a 100-byte resource, bytes 8 to 99 land at 2 to 93, and bytes
                // 94 to 99 keep their old values. Array.Copy handles the overlap as if the source
                // were copied first.
                Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
            }
        }

        /// <summary>
        /// Passes the number, name, code and a decoder over the shifted bytes to ProductFamily. The
        /// number 1702 here must match the resource name, the factory attribute and the factory's
        /// Number.
        /// </summary>
        internal Trinar5KSAFamily()
            : base(1702, "Trinar 5K SA Family", "T5KPF", new DecodeContext(new MemoryStream(ProductStream)))
        {
            // Settings for the family as a whole. The derived product registers its own settings
            // type.
            this.RegisterServiceByType<IFormulationSettings, Trinar5KSAFamilyFormulationSettings>(); 
        }

        #endregion Constructors and Destructors

        #region Methods

        /// <summary>
        /// Only _SN1345 and _ST1340 go through AddIngredient; the other eleven keys go through
        /// UpdateIngredient. The integer arguments run from 38869 to 38881 in toner order, so the
        /// two added entries use 38874 and 38878.
        /// </summary>
        protected override void InitializeIngredients()
        {
            this.AddIngredient(Toners._SN1345, new IngredientInfo(IngredientType.Unspecified, 1.3000000000000000, ColorGroup.Black, Availability.Available, 38874, false, 0.0000000000000000, (UInt32)0, 0.0000000000000000, 0.0000000000000000, 1.0000000000000000, "TRINAR 5000 XPH BLACK 411A BASE"));
            this.AddIngredient(Toners._ST1340, new IngredientInfo(IngredientType.Unspecified, 1.4500000000000000, ColorGroup.Titanium, Availability.Available, 38878, false, 0.0000000000000000, (UInt32)0, 0.0000000000000000, 0.0000000000000000, 1.0000000000000000, "TRINAR 5000 XPH TIPURE R960 BASE"));
            // From this line on each call is UpdateIngredient. The argument pattern is the same as
            // for the added entries.
            this.UpdateIngredient(Toners._SB1357, new IngredientInfo(IngredientType.Unspecified, 1.3200000000000000, ColorGroup.BlueBlack, Availability.Available, 38869, false, 0.0000000000000000, (UInt32)0, 0.0000000000000000, 0.0000000000000000, 1.0000000000000000, "TRINAR 5000 XPH KINGFISHER BLUE 211 BASE"));
            this.UpdateIngredient(Toners._SB5191, new IngredientInfo(IngredientType.Unspecified, 1.3000000000000000, ColorGroup.BlueBlack, Availability.Available, 38870, false, 0.0000000000000000, (UInt32)0, 0.0000000000000000, 0.0000000000000000, 1.0000000000000000, "TRINAR 5000 XPH BLUE 385 BASE"));
            this.UpdateIngredient(Toners._SC1333, new IngredientInfo(IngredientType.Unspecified, 1.0500000000000000, ColorGroup.Black, Availability.Available, 38871, false, 0.0000000000000000, (UInt32)0, 0.0000000000000000, 0.0000000000000000, 1.0000000000000000, "TRINAR 5000 XPH CARBON BLACK LB-1011 BASE"));
            this.UpdateIngredient(Toners._SG1374, new IngredientInfo(IngredientType.Unspecified, 1.4100000000000000, ColorGroup.Green, Availability.Available, 38872, false, 0.0000000000000000, (UInt32)0, 0.0000000000000000, 0.0000000000000000, 1.0000000000000000, "TRINAR 5000 XPH COLORTHERM GREEN GNM BASE"));
            this.UpdateIngredient(Toners._SG5212, new IngredientInfo(IngredientType.Unspecified, 1.4200000000000000, ColorGroup.Green, Availability.Available, 38873, false, 0.0000000000000000, (UInt32)0, 0.0000000000000000, 0.0000000000000000, 1.0000000000000000, "TRINAR 5000 XPH SHERWOOD GREEN 5A BASE"));
            this.UpdateIngredient(Toners._SN5200, new IngredientInfo(IngredientType.Unspecified, 1.3300000000000000, ColorGroup.Black, Availability.Available, 38875, false, 0.0000000000000000, (UInt32)0, 0.0000000000000000, 0.0000000000000000, 1.0000000000000000, "TRINAR 5000 XPH JET BLACK 1 BASE"));
            this.UpdateIngredient(Toners._SR1362, new IngredientInfo(IngredientType.Unspecified, 1.3300000000000000, ColorGroup.Red, Availability.Available, 38876, false, 0.0000000000000000, (UInt32)0, 0.0000000000000000, 0.0000000000000000, 1.0000000000000000, "TRINAR 5000 XPH RED OXIDE RO3097 BASE"));
            this.UpdateIngredient(Toners._SR5206, new IngredientInfo(IngredientType.Unspecified, 1.3400000000000000, ColorGroup.Red, Availability.Available, 38877, false, 0.0000000000000000, (UInt32)0, 0.0000000000000000, 0.0000000000000000, 1.0000000000000000, "TRINAR 5000 XPH RED OXIDE RO8097 BASE"));
            this.UpdateIngredient(Toners._ST1549, new IngredientInfo(IngredientType.Unspecified, 1.4600000000000000, ColorGroup.Titanium, Availability.Available, 38879, false, 0.0000000000000000, (UInt32)0, 0.0000000000000000, 0.0000000000000000, 1.0000000000000000, "TRINAR 5000 XPH TRONOX CR-880 BASE"));
            this.UpdateIngredient(Toners._SY1334, new IngredientInfo(IngredientType.Unspecified, 1.3900000000000000, ColorGroup.YellowOrange, Availability.Available, 38880, false, 0.0000000000000000, (UInt32)0, 0.0000000000000000, 0.0000000000000000, 1.0000000000000000, "TRINAR 5000 XPH HONEY YELLOW 29 BASE"));
            this.UpdateIngredient(Toners._SY5199, new IngredientInfo(IngredientType.Unspecified, 1.3100000000000000, ColorGroup.YellowOrange, Availability.Available, 38881, false, 0.0000000000000000, (UInt32)0, 0.0000000000000000, 0.0000000000000000, 1.0000000000000000, "TRINAR 5000 XPH GOLDEN BROWN 19 BASE"));
        }

        /// <summary>
        /// Defines a single named subset. The two toners that are only added, _SN1345 and _ST1340,
        /// are not among its members.
        /// </summary>
        protected override void InitializeSubsets()
        {
            // The subset "Premium" takes eleven member keys, PhysicalModel.K_M and two further
            // keys, _SN5200 and _ST1549. Both of those keys are also members of the list.
            base.DefineSubset("Premium", new String[]{
                Toners._SB1357, 
                Toners._SB5191, 
                Toners._SC1333, 
                Toners._SG1374, 
                Toners._SG5212, 
                Toners._SN5200, 
                Toners._SR1362, 
                Toners._SR5206, 
                Toners._ST1549, 
                Toners._SY1334, 
                Toners._SY5199
            }, PhysicalModel.K_M, Toners._SN5200, Toners._ST1549);
        }

        #endregion Methods

        #region Nested Types

        /// <summary>
        /// Key constants for the family. They are declared separately from Trinar5KSA.Toners but
        /// have identical values.
        /// </summary>
        internal static class Toners
        {
            #region Constants

            internal const String _SB1357 = "SB1357";

            internal const String _SB5191 = "SB5191";

            internal const String _SC1333 = "SC1333";

            internal const String _SG1374 = "SG1374";

            internal const String _SG5212 = "SG5212";

            internal const String _SN1345 = "SN1345";

            internal const String _SN5200 = "SN5200";

            internal const String _SR1362 = "SR1362";

            internal const String _SR5206 = "SR5206";

            internal const String _ST1340 = "ST1340";

            internal const String _ST1549 = "ST1549";

            internal const String _SY1334 = "SY1334";

            internal const String _SY5199 = "SY5199";

            #endregion Constants
        }

        #endregion
    }
}

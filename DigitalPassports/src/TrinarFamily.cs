/*
 * Defines the product family that holds the shared toner data. A static constructor loads a byte
 * blob once from an embedded resource. Each instance passes that blob, wrapped in a DecodeContext,
 * to the base class. The family then updates ingredient entries for its toner codes, defines three
 * named subsets over them, and registers TrinarFamilyFormulationSettings. Two of that class's
 * default subset names equal names defined here, and TR_EscentFormulationSettings looks up
 * prefixed variants of them.
 */
using JALRILIX.Common;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Exceptions;
using SELROTEC.DDC.Fractal;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;

namespace JALRILIX.Products
{
    /// <summary>
    /// ComVisible(false) keeps this sealed family type out of COM exposure.
    /// </summary>
    [ComVisible(false)]
    public sealed class TrinarFamily : ProductFamily
    {
        /// <summary>
        /// ProductStream is filled once by the static constructor and shared by every instance.
        /// </summary>
        static readonly byte[] ProductStream;
        /// <summary>
        /// The runtime runs this once, before first use of the type. Any exception thrown here
        /// reaches callers wrapped in a TypeInitializationException, and the type stays unusable
        /// for the rest of the application domain.
        /// </summary>
        static TrinarFamily()
        {
            // Concatenating the int and the string gives "1255.product". It repeats the family
            // number passed to the base constructor and used by TrinarFamilyFactory. The resource
            // must be embedded in this assembly under exactly that name.
            var resourceName = string.Concat(1255, ".product");
            using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
            {
                // GetManifestResourceStream returns null when no resource with that name exists.
                // The method turns this into a ProductProfileInitializationException with the name
                // in its message.
                if (stream == null)
                {
                    throw new ProductProfileInitializationException
                        (string.Format("Cannot locate K&S data product file in assembly resource with name {0}.", resourceName), false);
                }
                // The buffer is sized to the full stream length, so the whole resource is held in
                // memory.
                ProductStream = new byte[stream.Length];
                // A single Read call is asked for the full buffer length.
                stream.Read(ProductStream, 0, ProductStream.Length);
                // Shifts the data six places toward the front. For a 20-byte buffer, bytes 8–19
                // move to 2–13, bytes 0–1 stay put, and bytes 14–19 keep their old values.
                // Array.Copy treats overlapping ranges as if the source were copied first, so the
                // shift does not corrupt itself. Fewer than 8 bytes makes the length negative, and
                // the resulting ArgumentOutOfRangeException surfaces as a type initialization
                // failure.
                System.Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
            }
        }

        /// <summary>
        /// Each instance gets its own MemoryStream over the shared array, so instances do not share
        /// a read position. The family-level formulation settings type is registered here.
        /// </summary>
        internal TrinarFamily()
            : base(1255, "Trinar Family", "TRINARPF", new DecodeContext(new MemoryStream(ProductStream)))
        {
            RegisterServiceByType<IFormulationSettings, TrinarFamilyFormulationSettings>();
        }

        /// <summary>
        /// Same positional IngredientInfo layout as in TR_Escent, applied through UpdateIngredient
        /// with this family's own integers. The literal codes must match the Toners constants used
        /// in InitializeSubsets.
        /// </summary>
        protected override void InitializeIngredients()
        {
            UpdateIngredient("CKB3C38495", new IngredientInfo  (IngredientType.Effect, 1.33, ColorGroup.Black, Availability.Active, 17437, false, 0.00, 0, 0.00, 0.00, 1.00, "Black"));
            UpdateIngredient("CKD2C40361", new IngredientInfo  (IngredientType.Gold, 1.21, ColorGroup.Yellow, Availability.Active, 17484, false, 0.00, 0, 0.00, 0.00, 1.00, "Gold"));
            UpdateIngredient("CKE3C49732", new IngredientInfo  (IngredientType.Effect, 1.13, ColorGroup.Orange, Availability.Active, 17485, false, 0.00, 0, 0.00, 0.00, 1.00, "Orange"));
            UpdateIngredient("CKG3C38503", new IngredientInfo  (IngredientType.Effect, 1.28, ColorGroup.Green, Availability.Active, 17486, false, 0.00, 0, 0.00, 0.00, 1.00, "Green"));
            UpdateIngredient("CKG3C38505", new IngredientInfo  (IngredientType.Effect, 1.25, ColorGroup.Green, Availability.Active, 17487, false, 0.00, 0, 0.00, 0.00, 1.00, "Green"));
            UpdateIngredient("CKG3C38506", new IngredientInfo  (IngredientType.Effect, 1.24, ColorGroup.Green, Availability.Active, 17488, false, 0.00, 0, 0.00, 0.00, 1.00, "Green"));
            UpdateIngredient("CKL3C38501", new IngredientInfo  (IngredientType.Effect, 1.22, ColorGroup.Blue, Availability.Active, 17489, false, 0.00, 0, 0.00, 0.00, 1.00, "Blue"));
            UpdateIngredient("CKL3C38502", new IngredientInfo  (IngredientType.Effect, 1.24, ColorGroup.Blue, Availability.Active, 17490, false, 0.00, 0, 0.00, 0.00, 1.00, "Blue"));
            UpdateIngredient("CKL3C38507", new IngredientInfo  (IngredientType.Effect, 1.25, ColorGroup.Blue, Availability.Active, 17491, false, 0.00, 0, 0.00, 0.00, 1.00, "Blue"));
            UpdateIngredient("CKM2C38517", new IngredientInfo  (IngredientType.Special, 1.21, ColorGroup.None, Availability.Active, 17492, false, 0.00, 0, 0.00, 0.00, 1.00, "Silver metallic"));
            UpdateIngredient("CKM2C58067", new IngredientInfo  (IngredientType.Special, 1.20, ColorGroup.None, Availability.Active, 17493, false, 0.00, 0, 0.00, 0.00, 1.00, "Silver metallic"));
            UpdateIngredient("CKM3C38515", new IngredientInfo  (IngredientType.Special, 1.16, ColorGroup.None, Availability.Active, 17494, false, 0.00, 0, 0.00, 0.00, 1.00, "Silver metallic"));
            UpdateIngredient("CKM3C38516", new IngredientInfo  (IngredientType.Special, 1.20, ColorGroup.None, Availability.Active, 17495, false, 0.00, 0, 0.00, 0.00, 1.00, "Silver metallic"));
            UpdateIngredient("CKN3C38498", new IngredientInfo  (IngredientType.Effect, 1.22, ColorGroup.Magenta, Availability.Active, 17496, false, 0.00, 0, 0.00, 0.00, 1.00, "Brown"));
            UpdateIngredient("CKP3C21252", new IngredientInfo  (IngredientType.Effect, 1.12, ColorGroup.Violet, Availability.Active, 17497, false, 0.00, 0, 0.00, 0.00, 1.00, "Magenta"));
            UpdateIngredient("CKP3C25334", new IngredientInfo  (IngredientType.Effect, 1.11, ColorGroup.Violet, Availability.Active, 17498, false, 0.00, 0, 0.00, 0.00, 1.00, "Magenta"));
            UpdateIngredient("CKR2C45894", new IngredientInfo  (IngredientType.Effect, 1.22, ColorGroup.Red, Availability.Active, 17499, false, 0.00, 0, 0.00, 0.00, 1.00, "Red"));
            UpdateIngredient("CKR3C21795", new IngredientInfo  (IngredientType.Effect, 1.10, ColorGroup.Red, Availability.Active, 17500, false, 0.00, 0, 0.00, 0.00, 1.00, "Red"));
            UpdateIngredient("CKR3C38496", new IngredientInfo  (IngredientType.Effect, 1.26, ColorGroup.Red, Availability.Active, 17501, false, 0.00, 0, 0.00, 0.00, 1.00, "Red"));
            UpdateIngredient("CKR3C38497", new IngredientInfo  (IngredientType.Effect, 1.26, ColorGroup.Red, Availability.Active, 17502, false, 0.00, 0, 0.00, 0.00, 1.00, "Red"));
            UpdateIngredient("CKS2C45895", new IngredientInfo  (IngredientType.Gold, 1.22, ColorGroup.Yellow, Availability.Active, 17503, false, 0.00, 0, 0.00, 0.00, 1.00, "Bronze"));
            UpdateIngredient("CKT3C38499", new IngredientInfo  (IngredientType.Effect, 1.23, ColorGroup.Yellow, Availability.Active, 17504, false, 0.00, 0, 0.00, 0.00, 1.00, "Almond"));
            UpdateIngredient("CKW3C38494", new IngredientInfo  (IngredientType.Effect, 1.29, ColorGroup.White, Availability.Active, 17505, false, 0.00, 0, 0.00, 0.00, 1.00, "White"));
            UpdateIngredient("CKY3C34180", new IngredientInfo  (IngredientType.Effect, 1.18, ColorGroup.Yellow, Availability.Active, 17506, false, 0.00, 0, 0.00, 0.00, 1.00, "Yellow"));
            UpdateIngredient("CKY3C38500", new IngredientInfo  (IngredientType.Effect, 1.21, ColorGroup.Yellow, Availability.Active, 17507, false, 0.00, 0, 0.00, 0.00, 1.00, "Yellow"));
            UpdateIngredient("CKD2C45893", new IngredientInfo  (IngredientType.Gold, 1.00, ColorGroup.Yellow, Availability.Active, 29119, false, 0.00, 0, 0.00, 0.00, 1.00, "Yellow"));
            // 5X551 is the only code not in the CK form. The first subset is the only one that
            // uses it.
            UpdateIngredient("5X551", new IngredientInfo  (IngredientType.Effect, 1.00, ColorGroup.Yellow, Availability.Active, 30642, false, 0.00, 0, 0.00, 0.00, 1.00, "Yellow"));
        }

        /// <summary>
        /// Each call passes a subset name, a list of codes, a PhysicalModel, a black code and a
        /// second code. The first and third names equal the DefaultSubsetKM and DefaultSubsetSSM
        /// strings in TrinarFamilyFormulationSettings. TR_EscentFormulationSettings builds its
        /// names by prefixing them, so renaming a subset here means changing those strings too.
        /// </summary>
        protected override void InitializeSubsets()
        {
            // Uses PhysicalModel.Black, with CKB3C38495 as the black code and CKW3C38494 as the
            // second code. Both codes are also in its list. CKE3C49732 and 5X551 appear in no
            // other subset.
            DefineSubset("BYK-mac i KM", new[] {
                Toners._CKB3C38495, Toners._CKE3C49732, Toners._CKG3C38503, Toners._CKG3C38505, Toners._CKG3C38506, Toners._CKL3C38501, Toners._CKL3C38502, Toners._CKL3C38507, Toners._CKN3C38498, Toners._CKP3C21252, Toners._CKP3C25334, Toners._CKR3C21795, Toners._CKR3C38496, Toners._CKR3C38497, Toners._CKT3C38499, Toners._CKW3C38494, Toners._CKY3C34180, Toners._CKY3C38500, Toners._CKD2C45893, Toners._5X551
            }, PhysicalModel.Black, Toners._CKB3C38495, Toners._CKW3C38494);
            // Also uses PhysicalModel.Black. Unlike the first subset, its list includes
            // CKD2C40361, CKS2C45895, CKM2C38517 and CKR2C45894. It leaves out the CKE, CKP,
            // CKR3C21795 and CKY3C34180 codes and 5X551.
            DefineSubset("Datacolor KM", new[] {
                Toners._CKB3C38495, Toners._CKD2C40361, Toners._CKG3C38503, Toners._CKG3C38505, Toners._CKG3C38506, Toners._CKL3C38501, Toners._CKL3C38502, Toners._CKL3C38507, Toners._CKM2C38517, Toners._CKN3C38498, Toners._CKR2C45894, Toners._CKR3C38496, Toners._CKR3C38497, Toners._CKS2C45895, Toners._CKT3C38499, Toners._CKY3C38500, Toners._CKD2C45893
            }, PhysicalModel.Black, Toners._CKB3C38495, Toners._CKW3C38494);
            // This is the only subset with PhysicalModel.Silver and all four Special-typed codes:
            // CKM2C38517, CKM2C58067, CKM3C38515 and CKM3C38516. It passes no second code; the
            // cast gives the null literal the type string.
            DefineSubset("BYK-mac i SSM", new[] {
                Toners._CKB3C38495, Toners._CKD2C40361, Toners._CKG3C38503, Toners._CKG3C38505, Toners._CKG3C38506, Toners._CKL3C38501, Toners._CKL3C38502, Toners._CKL3C38507, Toners._CKM2C38517, Toners._CKM2C58067, Toners._CKM3C38515, Toners._CKM3C38516, Toners._CKN3C38498, Toners._CKP3C21252, Toners._CKP3C25334, Toners._CKR2C45894, Toners._CKR3C21795, Toners._CKR3C38496, Toners._CKR3C38497, Toners._CKS2C45895, Toners._CKT3C38499, Toners._CKW3C38494, Toners._CKY3C34180, Toners._CKY3C38500, Toners._CKD2C45893
            }, PhysicalModel.Silver, Toners._CKB3C38495, (string)null);
        }

        #region TonerList

        /// <summary>
        /// The leading underscore keeps the naming uniform and allows 5X551, since a C# identifier
        /// cannot begin with a digit. A mistyped constant name fails at compile time, but the raw
        /// literals in InitializeIngredients are not checked against these constants.
        /// </summary>
        internal static class Toners
        {
            internal const string _5X551 = "5X551";
            internal const string _CKB3C38495 = "CKB3C38495";
            internal const string _CKD2C40361 = "CKD2C40361";
            internal const string _CKD2C45893 = "CKD2C45893";
            internal const string _CKE3C49732 = "CKE3C49732";
            internal const string _CKG3C38503 = "CKG3C38503";
            internal const string _CKG3C38505 = "CKG3C38505";
            internal const string _CKG3C38506 = "CKG3C38506";
            internal const string _CKL3C38501 = "CKL3C38501";
            internal const string _CKL3C38502 = "CKL3C38502";
            internal const string _CKL3C38507 = "CKL3C38507";
            internal const string _CKM2C38517 = "CKM2C38517";
            internal const string _CKM2C58067 = "CKM2C58067";
            internal const string _CKM3C38515 = "CKM3C38515";
            internal const string _CKM3C38516 = "CKM3C38516";
            internal const string _CKN3C38498 = "CKN3C38498";
            internal const string _CKP3C21252 = "CKP3C21252";
            internal const string _CKP3C25334 = "CKP3C25334";
            internal const string _CKR2C45894 = "CKR2C45894";
            internal const string _CKR3C21795 = "CKR3C21795";
            internal const string _CKR3C38496 = "CKR3C38496";
            internal const string _CKR3C38497 = "CKR3C38497";
            internal const string _CKS2C45895 = "CKS2C45895";
            internal const string _CKT3C38499 = "CKT3C38499";
            internal const string _CKW3C38494 = "CKW3C38494";
            internal const string _CKY3C34180 = "CKY3C34180";
            internal const string _CKY3C38500 = "CKY3C38500";
        }
        #endregion
    }
}

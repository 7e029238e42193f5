/*
 * Defines the product family numbered 1148. A static constructor reads the embedded resource
 * "1148.product" once into a byte array and shifts its bytes in place. Every instance shares that
 * array and hands the base class a DecodeContext over its own MemoryStream. The constructor
 * registers ColorprimerCVFamilyFormulationSettings as the IFormulationSettings service.
 * InitializeIngredients lists the family's toners by the codes kept in the nested Toners class.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using JALRILIX.Common.Exceptions;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products {
    /// <summary>
    /// Keeps the type out of COM type libraries even when the assembly itself is COM-visible.
    /// </summary>
    [ComVisible(false)]
    public sealed class ColorprimerCVFamily : ProductFamily {

        /// <summary>
        /// Filled once by the static constructor and never reassigned; since every instance reads
        /// this same array, changing its contents would affect every instance created afterwards.
        /// </summary>
        private static readonly Byte[] ProductStream;

        /// <summary>
        /// Runs once before first use of the type; any exception thrown here reaches callers
        /// wrapped in a TypeInitializationException, and the type stays unusable for the rest of
        /// the process.
        /// </summary>
        static ColorprimerCVFamily() {
            #region K&S product resource.
            // GetManifestResourceStream matches the full resource name exactly, so the resource
            // must be embedded under precisely this name or the lookup returns null.
            var resourceName = "1148" + ".product";
            // Looks in the assembly that contains this class, not in the calling assembly.
            using (Stream resource = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName)) {
                // A null stream means no resource matched the name, and this is reported as a
                // ProductProfileInitializationException.
                if (resource == null)
                    throw new ProductProfileInitializationException(String.Format("Cannot locate K&S data product file in assembly resource with name {0}.", resourceName));
                // Sized from the stream length, so the whole resource is held in memory for the
                // life of the process.
                ProductStream = new Byte[resource.Length];
                resource.Read(ProductStream, 0, ProductStream.Length);
                // Moves bytes 8 through the end down to index 2 in the same array; Array.Copy
                // handles the overlap as if through a temporary buffer. For a 20-byte resource,
                // indices 2 to 13 receive original bytes 8 to 19, bytes 0 and 1 stay as read, and
                // the last six bytes keep their old values. A resource shorter than 8 bytes gives
                // a negative length, and the copy throws.
                Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
            }
            #endregion
        }


        /// <summary>
        /// Internal, so construction stays inside the assembly, where the family factory builds the
        /// instance it uses. A new MemoryStream per call keeps separate instances from sharing a
        /// stream position.
        /// </summary>
        internal ColorprimerCVFamily() : 
                base(1148, @"Color primer CV Family", @"CPCVPF", new DecodeContext(new MemoryStream(ProductStream))) {
            // Registers the settings type against IFormulationSettings by generic type arguments
            // rather than by passing an instance.
            RegisterServiceByType<IFormulationSettings, ColorprimerCVFamilyFormulationSettings>();
        }
        /// <summary>
        /// Adds twenty toners. All are Base ingredients except the Medium binder, every entry
        /// passes false, 0, 0, 0, 0 and 1 as trailing arguments, and only 372255 047580 uses
        /// AvailableLimitedPercentage instead of AvailableLimitedAmount.
        /// </summary>
        protected override void InitializeIngredients() {
            AddIngredient(Toners._272358000000, new IngredientInfo(IngredientType.Base, 1.829, ColorGroup.White, Availability.AvailableLimitedAmount, 18314, false, 0, 0, 0, 0, 1, @"BT LV 352 filler white base"));
            AddIngredient(Toners._B617, new IngredientInfo(IngredientType.Base, 1.01, ColorGroup.Black, Availability.AvailableLimitedAmount, 18318, false, 0, 0, 0, 0, 1, @"Mixing black transparent"));
            AddIngredient(Toners._B624, new IngredientInfo(IngredientType.Base, 1.05, ColorGroup.Red, Availability.AvailableLimitedAmount, 18322, false, 0, 0, 0, 0, 1, @"Red oxide transparent"));
            AddIngredient(Toners._B645, new IngredientInfo(IngredientType.Base, 1.058, ColorGroup.Yellow, Availability.AvailableLimitedAmount, 18326, false, 0, 0, 0, 0, 1, @"Bright yellow transparent"));
            AddIngredient(Toners._120185000000, new IngredientInfo(IngredientType.Medium, 1.059, ColorGroup.Clear, Availability.AvailableLimitedAmount, 18330, false, 0, 0, 0, 0, 1, @"Binder"));
            AddIngredient(Toners._370102047582, new IngredientInfo(IngredientType.Base, 1.563, ColorGroup.Grey, Availability.AvailableLimitedAmount, 29263, false, 0, 0, 0, 0, 1, @"BT LV 250 EP Dark Grey"));
            AddIngredient(Toners._372255047580, new IngredientInfo(IngredientType.Base, 1.856, ColorGroup.White, Availability.AvailableLimitedPercentage, 40048, false, 0, 0, 0, 0, 1, @"BT LV 251 cogrind white"));
            AddIngredient(Toners._372255047581, new IngredientInfo(IngredientType.Base, 1.856, ColorGroup.Grey, Availability.AvailableLimitedAmount, 40049, false, 0, 0, 0, 0, 1, @"BTLV 251 L. grey cogrind"));
            AddIngredient(Toners._372255047583, new IngredientInfo(IngredientType.Base, 1.856, ColorGroup.Grey, Availability.AvailableLimitedAmount, 40059, false, 0, 0, 0, 0, 1, @"BTLV 251 Beige cogrind"));
            AddIngredient(Toners._272357047580, new IngredientInfo(IngredientType.Base, 1.0, ColorGroup.White, Availability.AvailableLimitedAmount, 40070, false, 0, 0, 0, 0, 1, @"LV254 AS white cogrind"));
            AddIngredient(Toners._272357047581, new IngredientInfo(IngredientType.Base, 1.0, ColorGroup.Grey, Availability.AvailableLimitedAmount, 40080, false, 0, 0, 0, 0, 1, @"LV254 ASL. grey cogrind"));
            AddIngredient(Toners._272357047583, new IngredientInfo(IngredientType.Base, 1.0, ColorGroup.Brown, Availability.AvailableLimitedAmount, 40090, false, 0, 0, 0, 0, 1, @"LV254 as beige cogrind"));
            AddIngredient(Toners._B610, new IngredientInfo(IngredientType.Base, 1.797, ColorGroup.White, Availability.AvailableLimitedAmount, 40314, false, 0, 0, 0, 0, 1, @"High strenght white"));
            AddIngredient(Toners._B611, new IngredientInfo(IngredientType.Base, 1.25, ColorGroup.White, Availability.AvailableLimitedAmount, 40324, false, 0, 0, 0, 0, 1, @"Low strenght white"));
            AddIngredient(Toners._370130047580, new IngredientInfo(IngredientType.Base, 1.684, ColorGroup.White, Availability.AvailableLimitedAmount, 40334, false, 0, 0, 0, 0, 1, @"LV350 EP white cogrind"));
            AddIngredient(Toners._370130047581, new IngredientInfo(IngredientType.Base, 1.684, ColorGroup.White, Availability.AvailableLimitedAmount, 40344, false, 0, 0, 0, 0, 1, @"LV350 EP L. grey cogrind"));
            AddIngredient(Toners._370130047583, new IngredientInfo(IngredientType.Base, 1.684, ColorGroup.White, Availability.AvailableLimitedAmount, 40354, false, 0, 0, 0, 0, 1, @"LV350 EP Beige cogrind"));
            AddIngredient(Toners._370102047580, new IngredientInfo(IngredientType.Base, 1.595, ColorGroup.White, Availability.AvailableLimitedAmount, 40364, false, 0, 0, 0, 0, 1, @"LV250 EP white cogrind"));
            AddIngredient(Toners._370102047581, new IngredientInfo(IngredientType.Base, 1.582, ColorGroup.Grey, Availability.AvailableLimitedAmount, 40374, false, 0, 0, 0, 0, 1, @"LV250 EP L.grey cogrind"));
            AddIngredient(Toners._370102047583, new IngredientInfo(IngredientType.Base, 1.587, ColorGroup.Brown, Availability.AvailableLimitedAmount, 40384, false, 0, 0, 0, 0, 1, @"LV250 EP beige cogrind"));
            // From here on, each code goes to UpdateIngredient rather than AddIngredient, and none
            // of these five codes appears in the adds above.
            UpdateIngredient(Toners._272354047589, new IngredientInfo(IngredientType.Base, 1.87, ColorGroup.White, Availability.AvailableLimitedAmount, 18310, false, 0, 0, 0, 0, 1, @"BT LV 251 UHS white base"));
            UpdateIngredient(Toners._B616, new IngredientInfo(IngredientType.Base, 1.029, ColorGroup.Black, Availability.AvailableLimitedAmount, 18316, false, 0, 0, 0, 0, 1, @"Mixing black"));
            UpdateIngredient(Toners._B623, new IngredientInfo(IngredientType.Base, 1.287, ColorGroup.Red, Availability.AvailableLimitedAmount, 18320, false, 0, 0, 0, 0, 1, @"Red oxide"));
            UpdateIngredient(Toners._B642, new IngredientInfo(IngredientType.Base, 1.255, ColorGroup.Yellow, Availability.AvailableLimitedAmount, 18324, false, 0, 0, 0, 0, 1, @"Bright yellow oxide"));
            UpdateIngredient(Toners._B649, new IngredientInfo(IngredientType.Base, 1.455, ColorGroup.Yellow, Availability.AvailableLimitedAmount, 18328, false, 0, 0, 0, 0, 1, @"Bright yellow"));
        }
        /// <summary>
        /// Left empty, so this family defines no subsets of its own.
        /// </summary>
        protected override void InitializeSubsets() {
        }

        /// <summary>
        /// Toner codes used as ingredient keys. Each constant name is its value with the space
        /// removed and an underscore in front, because identifiers cannot start with a digit.
        /// </summary>
        internal static class Toners {
            internal const string _120185000000 = "120185 000000";
            internal const string _272354047589 = "272354 047589";
            internal const string _272357047580 = "272357 047580";
            internal const string _272357047581 = "272357 047581";
            internal const string _272357047583 = "272357 047583";
            internal const string _272358000000 = "272358 000000";
            internal const string _370102047580 = "370102 047580";
            internal const string _370102047581 = "370102 047581";
            internal const string _370102047582 = "370102 047582";
            internal const string _370102047583 = "370102 047583";
            internal const string _370130047580 = "370130 047580";
            internal const string _370130047581 = "370130 047581";
            internal const string _370130047583 = "370130 047583";
            internal const string _372255047580 = "372255 047580";
            internal const string _372255047581 = "372255 047581";
            internal const string _372255047583 = "372255 047583";
            internal const string _B610 = "B610";
            internal const string _B611 = "B611";
            internal const string _B616 = "B616";
            internal const string _B617 = "B617";
            internal const string _B623 = "B623";
            internal const string _B624 = "B624";
            internal const string _B642 = "B642";
            internal const string _B645 = "B645";
            internal const string _B649 = "B649";
        }
    }
}

/*
 * Defines product family 1216 from a data blob embedded in the assembly, together with its
 * ingredient list and three ingredient subsets. The static constructor reads resource
 * "1216.product" into ProductStream once, and each instance wraps that same array in a new
 * MemoryStream for the DecodeContext it hands to the base. The instance constructor registers
 * AeroFineM60763FamilyFormulationSettings as the IFormulationSettings service and adds six
 * ingredient pairs to dont. InitializeSubsets names only ids that InitializeIngredients registers,
 * and each subset includes the BASE ingredient that shares its name.
 */
using System;
using System.IO;
using System.Reflection;

using SELROTEC.DDC.Fractal;

using JALRILIX.Common;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Exceptions;

namespace JALRILIX.Products
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class AeroFineM60763Family : ProductFamily
    {
        /// <summary>
        /// Filled once by the static constructor and shared by every instance rather than re-read.
        /// </summary>
        private static readonly byte[] ProductStream;

        static AeroFineM60763Family()
        {
            var resourceName = "1216.product";
            using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
            {
                // A missing resource makes the type initializer throw, so every later use of this
                // class fails with a TypeInitializationException that wraps this exception.
                if (stream == null)
                {
                    throw new ProductProfileInitializationException($"Cannot locate K&S data product file in assembly resource with name {resourceName}.");
                }

                // Stream.Length is a long, and the cast relies on the resource fitting in an
                // int-sized array.
                ProductStream = new byte[(int)stream.Length];
                stream.Read(ProductStream, 0, ProductStream.Length);
                // Moves everything from offset 8 down to offset 2 in place, dropping bytes 2
                // through 7, while the last six bytes keep their old values; Array.Copy handles
                // the overlap as if the source were copied first. For example, with a 20-byte
                // resource, bytes 8..19 land in 2..13 and bytes 14..19 are unchanged.
                Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
            }
        }

        /// <summary>
        /// The number 1216 matches both the resource name and the number in the factory attribute.
        /// </summary>
        internal AeroFineM60763Family()
            : base(1216, "AeroFine M 60763 Family", "60763PF", new DecodeContext(new MemoryStream(ProductStream)))
        {
            // Resolving IFormulationSettings for this family yields the settings whose default KM
            // subset BASE09 and binder BASE03 refer to ids defined in this class.
            RegisterServiceByType<IFormulationSettings, AeroFineM60763FamilyFormulationSettings>();
            // By the groups set in InitializeIngredients, the first three pairs join a Red-group
            // toner (5XN14, 5XN15, 5XN16) with the Green-group 5XN46, and the last three join a
            // Yellow-group toner (5XN19, 5XN20, 5XN21) with the Blue-group 5XN09.
            dont.Add(Create("5XN14", "5XN46"));
            dont.Add(Create("5XN15", "5XN46"));
            dont.Add(Create("5XN16", "5XN46"));
            dont.Add(Create("5XN19", "5XN09"));
            dont.Add(Create("5XN20", "5XN09"));
            dont.Add(Create("5XN21", "5XN09"));
        }

        /// <summary>
        /// Every one of the fifteen ids goes through UpdateIngredient. BASE03 is the only one typed
        /// IngredientType.Base, while BASE06 and BASE09 are entered as toners in the White group.
        /// </summary>
        protected override void InitializeIngredients()
        {
            this.UpdateIngredient(Toners._5XN18, new IngredientInfo(IngredientType.Toner, 2.105, ColorGroup.White, Availability.InDevelopment, 1));
            this.UpdateIngredient(Toners._5XN11, new IngredientInfo(IngredientType.Toner, 1.162, ColorGroup.Red, Availability.InDevelopment, 2));
            this.UpdateIngredient(Toners._5XN14, new IngredientInfo(IngredientType.Toner, 1.997, ColorGroup.Red, Availability.InDevelopment, 5));
            this.UpdateIngredient(Toners._5XN15, new IngredientInfo(IngredientType.Toner, 1.104, ColorGroup.Red, Availability.InDevelopment, 6));
            this.UpdateIngredient(Toners._5XN16, new IngredientInfo(IngredientType.Toner, 1.188, ColorGroup.Red, Availability.InDevelopment, 7));
            this.UpdateIngredient(Toners._5XN17, new IngredientInfo(IngredientType.Toner, 1.093, ColorGroup.Purple, Availability.InDevelopment, 11));
            this.UpdateIngredient(Toners._5XN19, new IngredientInfo(IngredientType.Toner, 1.789, ColorGroup.Yellow, Availability.InDevelopment, 12));
            this.UpdateIngredient(Toners._5XN20, new IngredientInfo(IngredientType.Toner, 1.254, ColorGroup.Yellow, Availability.InDevelopment, 13));
            this.UpdateIngredient(Toners._5XN21, new IngredientInfo(IngredientType.Toner, 1.98, ColorGroup.Yellow, Availability.InDevelopment, 14));
            this.UpdateIngredient(Toners._5XN09, new IngredientInfo(IngredientType.Toner, 1.198, ColorGroup.Blue, Availability.InDevelopment, 16));
            this.UpdateIngredient(Toners._5XN10, new IngredientInfo(IngredientType.Toner, 1.154, ColorGroup.Black, Availability.InDevelopment, 17));
            this.UpdateIngredient(Toners._5XN46, new IngredientInfo(IngredientType.Toner, 1.076, ColorGroup.Green, Availability.InDevelopment, 18));
            this.UpdateIngredient(Toners._BASE03, new IngredientInfo(IngredientType.Base, 1.147, ColorGroup.Achromatic, Availability.InDevelopment, 19));
            this.UpdateIngredient(Toners._BASE06, new IngredientInfo(IngredientType.Toner, 1.195, ColorGroup.White, Availability.InDevelopment, 20));
            this.UpdateIngredient(Toners._BASE09, new IngredientInfo(IngredientType.Toner, 1.285, ColorGroup.White, Availability.InDevelopment, 21));
        }

        /// <summary>
        /// All three subsets use PhysicalModel.KM and end with 5XN10 (Black group) followed by a
        /// White-group id. BASE03 and BASE06 each list thirteen ids, while BASE09 lists twelve
        /// because it leaves out 5XN18.
        /// </summary>
        protected override void InitializeSubsets()
        {
            DefineSubset("BASE03", new string[] { Toners._5XN18, Toners._5XN11, Toners._5XN14, Toners._5XN15, Toners._5XN16, Toners._5XN17, Toners._5XN19, Toners._5XN20, Toners._5XN21, Toners._5XN09, Toners._5XN10, Toners._5XN46, Toners._BASE03 }, PhysicalModel.KM, Toners._5XN10, Toners._5XN18);
            DefineSubset("BASE06", new string[] { Toners._5XN18, Toners._5XN11, Toners._5XN14, Toners._5XN15, Toners._5XN16, Toners._5XN17, Toners._5XN19, Toners._5XN20, Toners._5XN21, Toners._5XN09, Toners._5XN10, Toners._5XN46, Toners._BASE06 }, PhysicalModel.KM, Toners._5XN10, Toners._BASE06);
            DefineSubset("BASE09", new string[] { Toners._5XN11, Toners._5XN14, Toners._5XN15, Toners._5XN16, Toners._5XN17, Toners._5XN19, Toners._5XN20, Toners._5XN21, Toners._5XN09, Toners._5XN10, Toners._5XN46, Toners._BASE09 }, PhysicalModel.KM, Toners._5XN10, Toners._BASE09);
        }

        /// <summary>
        /// Holds the ingredient ids as named constants for the ingredient and subset lists, though
        /// the constructor's Create calls still spell them as literals.
        /// </summary>
        internal static class Toners
        {
            internal const string _5XN18 = "5XN18";
            internal const string _5XN11 = "5XN11";
            internal const string _5XN14 = "5XN14";
            internal const string _5XN15 = "5XN15";
            internal const string _5XN16 = "5XN16";
            internal const string _5XN17 = "5XN17";
            internal const string _5XN19 = "5XN19";
            internal const string _5XN20 = "5XN20";
            internal const string _5XN21 = "5XN21";
            internal const string _5XN09 = "5XN09";
            internal const string _5XN10 = "5XN10";
            internal const string _5XN46 = "5XN46";
            internal const string _BASE03 = "BASE03";
            internal const string _BASE06 = "BASE06";
            internal const string _BASE09 = "BASE09";
        }
    }
}

/*
 * Sets up one product family: a static constructor loads an embedded resource into a byte array
 * once and rewrites it in place. Each instance hands the base class a DecodeContext built on a
 * MemoryStream over that array. The instance constructor then registers a formulation-settings
 * service and builds four ratio-limited bound tables, passed in pairs to SetBoundsForKM and
 * SetBoundsForSSM. Two overrides fill the ingredient catalogue with IngredientInfo records keyed
 * by code and define two named Kubelka-Munk subsets. A nested static class holds one string
 * constant for each ingredient code registered here. The runtime runs the static constructor
 * before any instance exists, so the shared bytes are always ready when the base constructor
 * receives them.
 */
using System;
using System.IO;
using System.Reflection;
using JALRILIX.Common;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Exceptions;
using SELROTEC.DDC.Fractal;
using SELROTEC.DDC.Fractal.Interfaces;
using static SELROTEC.DDC.Fractal.Model;

namespace JALRILIX.Products
{
    /// <summary>
    /// ComVisible(false) keeps this type out of COM registration and type libraries even when the
    /// assembly as a whole is COM-visible. Sealed means no derived family can replace the
    /// ingredient and subset overrides below.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class PolyestersmoothFamily : ProductFamily
    {
        /// <summary>
        /// The runtime runs this once, before the first instance is created or any static member is
        /// touched. An exception thrown here reaches callers as a TypeInitializationException, and
        /// the type then stays unusable for the rest of the application domain.
        /// </summary>
        static PolyestersmoothFamily()
        {
            // Concatenates to the resource name "1495.product", using the same number that is
            // later passed first to the base constructor. GetManifestResourceStream matches the
            // name exactly, so the resource has to be embedded under precisely this full name.
            var fileName = string.Concat(1495, ".", "product");

            // The using block disposes the resource stream as soon as its bytes are in the array.
            // Only the copy held in ProductStream outlives it.
            using (var desc = typeof(PolyestersmoothFamily).Assembly.GetManifestResourceStream(fileName))
            {
                // GetManifestResourceStream returns null for an unknown name rather than throwing.
                // This check turns that null into a ProductProfileInitializationException that
                // names the resource it searched for, formatted with the current culture.
                if (desc == null)
                    throw new ProductProfileInitializationException(
                        string.Format(System.Globalization.CultureInfo.CurrentCulture,
                                      "Cannot locate K&S data product file in assembly resource with name {0}.",
                                      fileName));

                // Sizes the buffer from the stream's Length, so the whole resource is held in
                // memory as a single array.
                ProductStream = new byte[desc.Length];
                // Reads the resource into the array starting at offset 0 of both the stream and
                // the buffer.
                desc.Read(ProductStream, 0, ProductStream.Length);
                // Shifts the content six bytes to the left in place: everything from offset 8 to
                // the end moves to offset 2, while bytes 0 and 1 stay where they are. The last six
                // bytes keep their previous values because nothing overwrites them, and Array.Copy
                // copies the overlapping range correctly. For example, with a 20-byte resource,
                // bytes 8–19 land at 2–13 and bytes 14–19 are unchanged. A resource shorter than 8
                // bytes makes the count negative, and Array.Copy throws
                // ArgumentOutOfRangeException, which ends type initialization.
                Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
            }
        }
        /// <summary>
        /// Holds the rewritten resource bytes for the life of the process. It is assigned only in
        /// the static constructor and shared by every instance, because each instance opens its own
        /// MemoryStream over this same array. The readonly modifier fixes the reference but not the
        /// contents.
        /// </summary>
        private static readonly byte[] ProductStream;

        /// <summary>
        /// Default constructor.
        /// </summary>
        internal PolyestersmoothFamily()
            : base(1495, "Polyester smooth Family", "PETS",
                   new DecodeContext(new MemoryStream(ProductStream)))
        {
            // Maps IFormulationSettings to PolyestersmoothFamilyFormulationSettings. This runs
            // after the base constructor has received the family number, display name, short code
            // and a new MemoryStream over ProductStream. A fresh stream starts at position 0, so
            // each instance reads the shared bytes from the beginning.
            RegisterServiceByType<IFormulationSettings, PolyestersmoothFamilyFormulationSettings>();

            // Only ProductProfileInitializationException is caught; any other exception from
            // building the tables or from the SetBounds calls leaves the constructor unchanged.
            // Both calls share one try, so an exception thrown by SetBoundsForKM skips building
            // the two bobak tables and skips SetBoundsForSSM entirely.
            try
            {
                // First table of the pair for SetBoundsForKM, created with Limit.RatioLimited and
                // the default Units value. Each entry maps an ingredient code to a Limit, and
                // every first value here is 0. The seven HF codes get 0 to 1, and the 29 TPE codes
                // get individual upper values from 0.13 (TPE-5V077, TPE-5B157) up to 0.58
                // (TPE-5T271). Each code appears once, and the table holds 36 keys.
                Limits butsymTPCore = new Limits(Limit.RatioLimited, default(Units)) 
                { 
                    {"HF-016-0003B", new Limit(0, 1)},
                    {"HF-016-0004B", new Limit(0, 1)},
                    {"HF-016-1007B", new Limit(0, 1)},
                    {"HF-016-1008B", new Limit(0, 1)},
                    {"HF-121-0001B", new Limit(0, 1)},
                    {"HF-121-0002", new Limit(0, 1)},
                    {"HF-121-1000B", new Limit(0, 1)},
                    {"TPE-5V077", new Limit(0, 0.13)},
                    {"TPE-5B157", new Limit(0, 0.13)},
                    {"TPE-5B409", new Limit(0, 0.45)},
                    {"TPE-5D058", new Limit(0, 0.5)},
                    {"TPE-5D170", new Limit(0, 0.33)},
                    {"TPE-5G005", new Limit(0, 0.44)},
                    {"TPE-5G166", new Limit(0, 0.35)},
                    {"TPE-5G214", new Limit(0, 0.3)},
                    {"TPE-5G402", new Limit(0, 0.35)},
                    {"TPE-5G862", new Limit(0, 0.35)},
                    {"TPE-5G865", new Limit(0, 0.35)},
                    {"TPE-5R013", new Limit(0, 0.3)},
                    {"TPE-5R042", new Limit(0, 0.2)},
                    {"TPE-5R119", new Limit(0, 0.3)},
                    {"TPE-5R129", new Limit(0, 0.3)},
                    {"TPE-5R132", new Limit(0, 0.35)},
                    {"TPE-5R276", new Limit(0, 0.22)},
                    {"TPE-5R369", new Limit(0, 0.22)},
                    {"TPE-5RB03", new Limit(0, 0.3)},
                    {"TPE-5S030", new Limit(0, 0.4)},
                    {"TPE-5T271", new Limit(0, 0.58)},
                    {"TPE-5V015", new Limit(0, 0.27)},
                    {"TPE-5V193", new Limit(0, 0.33)},
                    {"TPE-5V282", new Limit(0, 0.25)},
                    {"TPE-5Z039", new Limit(0, 0.15)},
                    {"TPE-5Z070", new Limit(0, 0.38)},
                    {"TPE-5Z110", new Limit(0, 0.2)},
                    {"TPE-5Z373", new Limit(0, 0.32)},
                    {"TPE-5B017", new Limit(0, 0.18)},
                };

                // Holds the same 36 codes as butsymTPCore, and the HF codes stay at 0 to 1. Every
                // TPE upper value is lower than its counterpart in that table: for example,
                // TPE-5D058 drops from 0.5 to 0.3, TPE-5T271 from 0.58 to 0.51 and TPE-5Z039 from
                // 0.15 to 0.1.
                Limits butsymTPF1 = new Limits(Limit.RatioLimited, default(Units))
                { 
                    {"HF-016-0003B", new Limit(0, 1)},
                    {"HF-016-0004B", new Limit(0, 1)},
                    {"HF-016-1007B", new Limit(0, 1)},
                    {"HF-016-1008B", new Limit(0, 1)},
                    {"HF-121-0001B", new Limit(0, 1)},
                    {"HF-121-0002", new Limit(0, 1)},
                    {"HF-121-1000B", new Limit(0, 1)},
                    {"TPE-5V077", new Limit(0, 0.1)},
                    {"TPE-5B157", new Limit(0, 0.1)},
                    {"TPE-5B409", new Limit(0, 0.4)},
                    {"TPE-5D058", new Limit(0, 0.3)},
                    {"TPE-5D170", new Limit(0, 0.25)},
                    {"TPE-5G005", new Limit(0, 0.35)},
                    {"TPE-5G166", new Limit(0, 0.3)},
                    {"TPE-5G214", new Limit(0, 0.2)},
                    {"TPE-5G402", new Limit(0, 0.3)},
                    {"TPE-5G862", new Limit(0, 0.3)},
                    {"TPE-5G865", new Limit(0, 0.3)},
                    {"TPE-5R013", new Limit(0, 0.25)},
                    {"TPE-5R042", new Limit(0, 0.15)},
                    {"TPE-5R119", new Limit(0, 0.25)},
                    {"TPE-5R129", new Limit(0, 0.25)},
                    {"TPE-5R132", new Limit(0, 0.3)},
                    {"TPE-5R276", new Limit(0, 0.18)},
                    {"TPE-5R369", new Limit(0, 0.18)},
                    {"TPE-5RB03", new Limit(0, 0.2)},
                    {"TPE-5S030", new Limit(0, 0.3)},
                    {"TPE-5T271", new Limit(0, 0.51)},
                    {"TPE-5V015", new Limit(0, 0.24)},
                    {"TPE-5V193", new Limit(0, 0.25)},
                    {"TPE-5V282", new Limit(0, 0.15)},
                    {"TPE-5Z039", new Limit(0, 0.1)},
                    {"TPE-5Z070", new Limit(0, 0.35)},
                    {"TPE-5Z110", new Limit(0, 0.15)},
                    {"TPE-5Z373", new Limit(0, 0.29)},
                    {"TPE-5B017", new Limit(0, 0.15)},
                };

                // The pairing rests on argument order: butsymTPCore goes first and butsymTPF1
                // second. Swapping them would exchange the wider and narrower TPE upper values
                // between the two parameters.
                SetBoundsForKM(butsymTPCore, butsymTPF1);

                // First table for the SSM pair, with 48 codes: the 36 used in the KM tables plus
                // twelve UP-93 codes. The UP entries are the only ones in any table whose first
                // value is not 0; here each runs from 0.005 to 0.16. Every TPE upper value is 0.1
                // or 0.15, tighter than in either KM table.
                Limits bobakTPCore = new Limits(Limit.RatioLimited, default(Units))
                { 
                    {"HF-016-0003B", new Limit(0, 1)},
                    {"HF-016-0004B", new Limit(0, 1)},
                    {"HF-016-1007B", new Limit(0, 1)},
                    {"HF-016-1008B", new Limit(0, 1)},
                    {"HF-121-0001B", new Limit(0, 1)},
                    {"HF-121-0002", new Limit(0, 1)},
                    {"HF-121-1000B", new Limit(0, 1)},
                    {"TPE-5V077", new Limit(0, 0.1)},
                    {"TPE-5B157", new Limit(0, 0.1)},
                    {"UP-93-502", new Limit(0.005, 0.16)},
                    {"UP-93-501", new Limit(0.005, 0.16)},
                    {"TPE-5B409", new Limit(0, 0.1)},
                    {"TPE-5D058", new Limit(0, 0.1)},
                    {"TPE-5D170", new Limit(0, 0.15)},
                    {"TPE-5G005", new Limit(0, 0.1)},
                    {"TPE-5G166", new Limit(0, 0.15)},
                    {"TPE-5G214", new Limit(0, 0.15)},
                    {"TPE-5G402", new Limit(0, 0.1)},
                    {"TPE-5G862", new Limit(0, 0.1)},
                    {"TPE-5G865", new Limit(0, 0.1)},
                    {"TPE-5R013", new Limit(0, 0.1)},
                    {"TPE-5R042", new Limit(0, 0.15)},
                    {"TPE-5R119", new Limit(0, 0.15)},
                    {"TPE-5R129", new Limit(0, 0.1)},
                    {"TPE-5R132", new Limit(0, 0.15)},
                    {"TPE-5R276", new Limit(0, 0.15)},
                    {"TPE-5R369", new Limit(0, 0.15)},
                    {"TPE-5RB03", new Limit(0, 0.15)},
                    {"TPE-5S030", new Limit(0, 0.1)},
                    {"TPE-5T271", new Limit(0, 0.1)},
                    {"TPE-5V015", new Limit(0, 0.1)},
                    {"TPE-5V193", new Limit(0, 0.1)},
                    {"TPE-5V282", new Limit(0, 0.15)},
                    {"TPE-5Z039", new Limit(0, 0.15)},
                    {"TPE-5Z070", new Limit(0, 0.1)},
                    {"TPE-5Z110", new Limit(0, 0.15)},
                    {"TPE-5Z373", new Limit(0, 0.1)},
                    {"UP-93-971", new Limit(0.005, 0.16)},
                    {"UP-93-978", new Limit(0.005, 0.16)},
                    {"UP-93-979", new Limit(0.005, 0.16)},
                    {"UP-93-980", new Limit(0.005, 0.16)},
                    {"UP-93-981", new Limit(0.005, 0.16)},
                    {"UP-93-982", new Limit(0.005, 0.16)},
                    {"UP-93-985", new Limit(0.005, 0.16)},
                    {"UP-93-986", new Limit(0.005, 0.16)},
                    {"UP-93-987", new Limit(0.005, 0.16)},
                    {"UP-93-989", new Limit(0.005, 0.16)},
                    {"TPE-5B017", new Limit(0, 0.15)},                            
                };

                // Mirrors bobakTPCore key for key. Each TPE upper value drops by exactly 0.05,
                // from 0.1 to 0.05 or from 0.15 to 0.1. The UP range narrows at both ends, from
                // 0.005–0.16 to 0.01–0.12, while the HF codes stay at 0 to 1.
                Limits bobakTPF1 = new Limits(Limit.RatioLimited, default(Units))
                { 
                    {"HF-016-0003B", new Limit(0, 1)},
                    {"HF-016-0004B", new Limit(0, 1)},
                    {"HF-016-1007B", new Limit(0, 1)},
                    {"HF-016-1008B", new Limit(0, 1)},
                    {"HF-121-0001B", new Limit(0, 1)},
                    {"HF-121-0002", new Limit(0, 1)},
                    {"HF-121-1000B", new Limit(0, 1)},
                    {"TPE-5V077", new Limit(0, 0.05)},
                    {"TPE-5B157", new Limit(0, 0.05)},
                    {"UP-93-502", new Limit(0.01, 0.12)},
                    {"UP-93-501", new Limit(0.01, 0.12)},
                    {"TPE-5B409", new Limit(0, 0.05)},
                    {"TPE-5D058", new Limit(0, 0.05)},
                    {"TPE-5D170", new Limit(0, 0.1)},
                    {"TPE-5G005", new Limit(0, 0.05)},
                    {"TPE-5G166", new Limit(0, 0.1)},
                    {"TPE-5G214", new Limit(0, 0.1)},
                    {"TPE-5G402", new Limit(0, 0.05)},
                    {"TPE-5G862", new Limit(0, 0.05)},
                    {"TPE-5G865", new Limit(0, 0.05)},
                    {"TPE-5R013", new Limit(0, 0.05)},
                    {"TPE-5R042", new Limit(0, 0.1)},
                    {"TPE-5R119", new Limit(0, 0.1)},
                    {"TPE-5R129", new Limit(0, 0.05)},
                    {"TPE-5R132", new Limit(0, 0.1)},
                    {"TPE-5R276", new Limit(0, 0.1)},
                    {"TPE-5R369", new Limit(0, 0.1)},
                    {"TPE-5RB03", new Limit(0, 0.1)},
                    {"TPE-5S030", new Limit(0, 0.05)},
                    {"TPE-5T271", new Limit(0, 0.05)},
                    {"TPE-5V015", new Limit(0, 0.05)},
                    {"TPE-5V193", new Limit(0, 0.05)},
                    {"TPE-5V282", new Limit(0, 0.1)},
                    {"TPE-5Z039", new Limit(0, 0.1)},
                    {"TPE-5Z070", new Limit(0, 0.05)},
                    {"TPE-5Z110", new Limit(0, 0.1)},
                    {"TPE-5Z373", new Limit(0, 0.05)},
                    {"UP-93-971", new Limit(0.01, 0.12)},
                    {"UP-93-978", new Limit(0.01, 0.12)},
                    {"UP-93-979", new Limit(0.01, 0.12)},
                    {"UP-93-980", new Limit(0.01, 0.12)},
                    {"UP-93-981", new Limit(0.01, 0.12)},
                    {"UP-93-982", new Limit(0.01, 0.12)},
                    {"UP-93-985", new Limit(0.01, 0.12)},
                    {"UP-93-986", new Limit(0.01, 0.12)},
                    {"UP-93-987", new Limit(0.01, 0.12)},
                    {"UP-93-989", new Limit(0.01, 0.12)},
                    {"TPE-5B017", new Limit(0, 0.1)},                            
                };

                // Follows the same order as the KM call, with the core table first and the F1
                // table second. It is reached only if every statement above it in the try block
                // finished without throwing.
                SetBoundsForSSM(bobakTPCore, bobakTPF1);
            }
            catch (ProductProfileInitializationException ppe)
            {
                // IsError divides the caught exceptions into tolerated and fatal ones. When it is
                // false, the exception is swallowed and the instance finishes construction with
                // whatever bounds were already set. When it is true, the exception is wrapped in a
                // plain Exception that names FamilyNumber and keeps the original as
                // InnerException, so a handler catching only ProductProfileInitializationException
                // will not see it.
                if (ppe.IsError)
                    throw new Exception(string.Format(System.Globalization.CultureInfo.CurrentCulture,
                                                       "Initialization error occurred for family {0}.",
                                                       ppe.FamilyNumber), ppe);
            }
        }

        #region Products

        /// <summary>
        /// Registers ingredient records by code: twelve P- intermediates go through AddIngredient,
        /// and every other code, including the final two, goes through UpdateIngredient. Each
        /// IngredientInfo takes twelve positional arguments. The fifth is an integer that differs
        /// across all 77 records in this method, running in consecutive blocks such as 3001–3029
        /// for the first 29 TPE records and 3030–3039 for the ten metallic ones.
        /// </summary>
        protected override void InitializeIngredients()
        {
            //Pigments
            AddIngredient("P-74181", new IngredientInfo(IngredientType.Pigment, 1.000, ColorGroup.None, Availability.Active, 18567, false, 0f, 0, 0f, 0f, 5.390, "Intermediate for PE121"));
            AddIngredient("P-74182", new IngredientInfo(IngredientType.Pigment, 1.000, ColorGroup.None, Availability.Active, 18577, false, 0f, 0, 0f, 0f, 2.580, "Intermediate for PE151"));
            AddIngredient("P-74224", new IngredientInfo(IngredientType.Pigment, 1.000, ColorGroup.None, Availability.Active, 18587, false, 0f, 0, 0f, 0f, 2.150, "Intermediate for PE316"));
            AddIngredient("P-74225", new IngredientInfo(IngredientType.Pigment, 1.000, ColorGroup.None, Availability.Active, 18597, false, 0f, 0, 0f, 0f, 2.090, "Intermediate for PE320"));
            AddIngredient("P-74226", new IngredientInfo(IngredientType.Pigment, 1.000, ColorGroup.None, Availability.Active, 18606, false, 0f, 0, 0f, 0f, 2.900, "Intermediate for PE664"));
            AddIngredient("P-74227", new IngredientInfo(IngredientType.Pigment, 1.000, ColorGroup.None, Availability.Active, 18616, false, 0f, 0, 0f, 0f, 2.830, "Intermediate for PU029"));
            AddIngredient("P-74229", new IngredientInfo(IngredientType.Pigment, 1.000, ColorGroup.None, Availability.Active, 18626, false, 0f, 0, 0f, 0f, 4.110, "Intermediate for PU823"));
            AddIngredient("P-74232", new IngredientInfo(IngredientType.Pigment, 1.000, ColorGroup.None, Availability.Active, 34507, false, 0f, 1, 0f, 0f, 1.000, "Intermediate for PE844"));
            AddIngredient("P-74175", new IngredientInfo(IngredientType.Pigment, 1.000, ColorGroup.None, Availability.Active, 34508, false, 0f, 0, 0f, 0f, 1.000, "Intermediate for PE848"));
            // P-74036, P-73954 and P-74231 are registered in this block but appear in neither
            // subset defined in InitializeSubsets, nor in any bound table.
            AddIngredient("P-74036", new IngredientInfo(IngredientType.Pigment, 1.000, ColorGroup.None, Availability.Active, 34509, false, 0f, 0, 0f, 0f, 1.000, "Intermediate for PU126"));
            AddIngredient("P-73954", new IngredientInfo(IngredientType.Pigment, 1.000, ColorGroup.None, Availability.Active, 34510, false, 0f, 0, 0f, 0f, 1.000, "Intermediate for PU133"));
            AddIngredient("P-74231", new IngredientInfo(IngredientType.Pigment, 1.000, ColorGroup.None, Availability.Active, 34512, false, 0f, 0, 0f, 0f, 1.000, "Intermediate for PU856"));

            //NCE
            UpdateIngredient("TPE-5B017", new IngredientInfo(IngredientType.NonCorePigment, 1.057, ColorGroup.Blue, Availability.Active, 3001, false, 0f, 1, 0f, 0f, 7.590, "NON CORE: P-73267 Alpha Blue 3105 (organic)"));
            // The TPE records from here on cover exactly the 29 TPE codes that all four bound
            // tables list. Each is typed NonCorePigment with an explicit ColorGroup, and together
            // they use fifth values 3001 to 3029.
            UpdateIngredient("TPE-5B409", new IngredientInfo(IngredientType.NonCorePigment, 1.575, ColorGroup.Blue, Availability.Active, 3002, false, 0f, 1, 0f, 0f, 11.930, "blue (anorganic)"));
            UpdateIngredient("TPE-5B157", new IngredientInfo(IngredientType.NonCorePigment, 1.098, ColorGroup.Blue, Availability.Active, 3003, false, 0f, 1, 0f, 0f, 5.450, "blue (organic)"));
            UpdateIngredient("TPE-5D170", new IngredientInfo(IngredientType.NonCorePigment, 1.072, ColorGroup.Magenta, Availability.Active, 3004, false, 0f, 1, 0f, 0f,  9.950, "purple (organic)"));
            UpdateIngredient("TPE-5G005", new IngredientInfo(IngredientType.NonCorePigment, 1.813, ColorGroup.YellowGreen, Availability.Active, 3005, false, 0f, 1, 0f, 0f, 11.440, "yellow (green, anorganic)"));
            UpdateIngredient("TPE-5G166", new IngredientInfo(IngredientType.NonCorePigment, 1.147, ColorGroup.YellowGreen, Availability.Active, 3006, false, 0f, 1, 0f, 0f, 12.970, "Yellow (orange, oganic)"));
            UpdateIngredient("TPE-5G402", new IngredientInfo(IngredientType.NonCorePigment, 1.958, ColorGroup.YellowGreen, Availability.Active, 3007, false, 0f, 1, 0f, 0f, 4.230, "yellow (green, anorganic)"));
            UpdateIngredient("TPE-5G862", new IngredientInfo(IngredientType.NonCorePigment, 1.935, ColorGroup.YellowGreen, Availability.Active, 3008, false, 0f, 1, 0f, 0f, 4.620, "yellow (red, anorganic)"));
            UpdateIngredient("TPE-5G865", new IngredientInfo(IngredientType.NonCorePigment, 1.553, ColorGroup.YellowGreen, Availability.Active, 3009, false, 0f, 1, 0f, 0f, 4.200, "yellow (red, anorganic)"));
            UpdateIngredient("TPE-5R013", new IngredientInfo(IngredientType.NonCorePigment, 1.869, ColorGroup.Red, Availability.Active, 3010, false, 0f, 1, 0f, 0f, 3.720, "red (anorganic)"));
            UpdateIngredient("TPE-5R042", new IngredientInfo(IngredientType.NonCorePigment, 1.132, ColorGroup.Red, Availability.Active, 3011, false, 0f, 1, 0f, 0f, 12.330, "red (organic)"));
            UpdateIngredient("TPE-5R132", new IngredientInfo(IngredientType.NonCorePigment, 1.275, ColorGroup.Red, Availability.Active, 3012, false, 0f, 1, 0f, 0f, 5.390, "red (anorganic)"));
            UpdateIngredient("TPE-5R129", new IngredientInfo(IngredientType.NonCorePigment, 1.873, ColorGroup.Red, Availability.Active, 3013, false, 0f, 1, 0f, 0f, 4.860, "red (anorganic)"));
            UpdateIngredient("TPE-5R276", new IngredientInfo(IngredientType.NonCorePigment, 1.105, ColorGroup.Red, Availability.Active, 3014, false, 0f, 1, 0f, 0f, 4.980, "NON CORE: P-72796 Paliogen Red L4120 (organic)"));
            UpdateIngredient("TPE-5R369", new IngredientInfo(IngredientType.NonCorePigment, 1.089, ColorGroup.Red, Availability.Active, 3015, false, 0f, 1, 0f, 0f, 13.970, "red (organic)"));
            UpdateIngredient("TPE-5RB03", new IngredientInfo(IngredientType.NonCorePigment, 1.174, ColorGroup.Red, Availability.Active, 3016, false, 0f, 1, 0f, 0f, 8.880, "red (organic)"));
            // TPE-5T271 is the only TPE record with ColorGroup.White, and it is also the last
            // argument of both DefineSubset calls.
            UpdateIngredient("TPE-5T271", new IngredientInfo(IngredientType.NonCorePigment, 1.797, ColorGroup.White, Availability.Active, 3017, false, 0f, 1, 0f, 0f, 2.630, "White"));
            UpdateIngredient("TPE-5V015", new IngredientInfo(IngredientType.NonCorePigment, 2.040, ColorGroup.Green, Availability.Active, 3018, false, 0f, 1, 0f, 0f, 5.820, "green (anorganic)"));
            UpdateIngredient("TPE-5V077", new IngredientInfo(IngredientType.NonCorePigment, 1.148, ColorGroup.Green, Availability.Active, 3019, false, 0f, 1, 0f, 0f, 8.910, "green (organic)"));
            UpdateIngredient("TPE-5V193", new IngredientInfo(IngredientType.NonCorePigment, 2.031, ColorGroup.Green, Availability.Active, 3020, false, 0f, 1, 0f, 0f, 20.890, "NON CORE: P-72810 Green 223 (inorganic)"));
            UpdateIngredient("TPE-5V282", new IngredientInfo(IngredientType.NonCorePigment, 1.057, ColorGroup.Green, Availability.Active, 3021, false, 0f, 1, 0f, 0f, 5.950, "NON CORE: P-73183 Subhasri Green 2501-I (organic)"));
            UpdateIngredient("TPE-5Z039", new IngredientInfo(IngredientType.NonCorePigment, 1.130, ColorGroup.Black, Availability.Active, 3022, false, 0f, 1, 0f, 0f, 8.740, "Black (organic)"));
            // TPE-5Z373 carries ColorGroup.Black and is the second-to-last argument of both
            // DefineSubset calls.
            UpdateIngredient("TPE-5Z373", new IngredientInfo(IngredientType.NonCorePigment, 1.902, ColorGroup.Black, Availability.Active, 3023, false, 0f, 1, 0f, 0f, 5.720, "Black (anorganic)"));
            UpdateIngredient("TPE-5Z110", new IngredientInfo(IngredientType.NonCorePigment, 1.100, ColorGroup.Black, Availability.Active, 3024, false, 0f, 1, 0f, 0f, 6.320, "NON CORE: P-72763 Black FW200 (organic)"));
            UpdateIngredient("TPE-5Z070", new IngredientInfo(IngredientType.NonCorePigment, 1.890, ColorGroup.Black, Availability.Active, 3025, false, 0f, 1, 0f, 0f, 15.220, "Black (anorganic)"));
            UpdateIngredient("TPE-5G214", new IngredientInfo(IngredientType.NonCorePigment, 1.288, ColorGroup.YellowGreen, Availability.Active, 3026, false, 0f, 1, 0f, 0f, 11.470, "yellow (anorganic)"));
            UpdateIngredient("TPE-5S030", new IngredientInfo(IngredientType.NonCorePigment, 1.936, ColorGroup.Orange, Availability.Active, 3027, false, 0f, 1, 0f, 0f, 29.290, "orange (anorganic)"));
            UpdateIngredient("TPE-5R119", new IngredientInfo(IngredientType.NonCorePigment, 1.265, ColorGroup.Red, Availability.Active, 3028, false, 0f, 1, 0f, 0f, 8.450, "red (anorganic)"));
            UpdateIngredient("TPE-5D058", new IngredientInfo(IngredientType.NonCorePigment, 1.507, ColorGroup.Magenta, Availability.Active, 3029, false, 0f, 1, 0f, 0f, 32.350, "NON CORE: P-73617 PS28-5333 Purple (inorganic)"));

            //Metalic
            UpdateIngredient("UP-93-971", new IngredientInfo(IngredientType.MetallicPigment, 1.151, default(ColorGroup), Availability.Active, 3030, false, 0f, 1, 0f, 0f, 4.610, "Alu- Stapa 15 NL"));
            // The metallic records pass default(ColorGroup) rather than a named group. For an enum
            // that is the value 0, whichever member it is defined as, so it need not equal
            // ColorGroup.None.
            UpdateIngredient("UP-93-986", new IngredientInfo(IngredientType.MetallicPigment, 1.176, default(ColorGroup), Availability.Active, 3031, false, 0f, 1, 0f, 0f, 8.320, "Alu- Stapa Metallux 760CC"));
            UpdateIngredient("UP-93-989", new IngredientInfo(IngredientType.MetallicPigment, 1.152, default(ColorGroup), Availability.Active, 3032, false, 0f, 1, 0f, 0f, 6.430, "Alu- Sparkle Silver 3166AR"));
            UpdateIngredient("UP-93-987", new IngredientInfo(IngredientType.MetallicPigment, 1.159, default(ColorGroup), Availability.Active, 3033, false, 0f, 1, 0f, 0f, 8.440, "Alu- Alu Paste 8160 N AR"));
            UpdateIngredient("UP-93-980", new IngredientInfo(IngredientType.MetallicPigment, 1.165, default(ColorGroup), Availability.Active, 3034, false, 0f, 1, 0f, 0f, 4.930, "Alu. Silvercoil 1070 CC"));
            UpdateIngredient("UP-93-985", new IngredientInfo(IngredientType.MetallicPigment, 1.165, default(ColorGroup), Availability.Active, 3035, false, 0f, 1, 0f, 0f, 5.550, "Alu. Silvercoil 1800 CC"));
            UpdateIngredient("UP-93-979", new IngredientInfo(IngredientType.MetallicPigment, 1.480, default(ColorGroup), Availability.Active, 3036, false, 0f, 1, 0f, 0f, 10.710, "Alu. Silvercoil 7400 CC"));
            UpdateIngredient("UP-93-978", new IngredientInfo(IngredientType.MetallicPigment, 1.249, default(ColorGroup), Availability.Active, 3037, false, 0f, 1, 0f, 0f, 23.280, "Alu. Silvercoil 7800 CC"));
            UpdateIngredient("UP-93-982", new IngredientInfo(IngredientType.MetallicPigment, 1.165, default(ColorGroup), Availability.Active, 3038, false, 0f, 1, 0f, 0f, 8.590, "Alu. Silvercoil 3200 CC"));
            UpdateIngredient("UP-93-981", new IngredientInfo(IngredientType.MetallicPigment, 1.165, default(ColorGroup), Availability.Active, 3039, false, 0f, 1, 0f, 0f, 8.540, "Alu. Silvercoil 3400 CC"));

            //OK additives
            UpdateIngredient("P-72753", new IngredientInfo(IngredientType.Pigment, 0.913, ColorGroup.None, Availability.Active, 3040, false, 0f, 1, 0f, 0f, 0f, "Verdünnung Isophoronfrei"));
            // These additive records are typed Pigment with ColorGroup.None and carry 0 in the
            // numeric slot just before the description, unlike the intermediate and TPE records
            // above. None of these codes appears in a bound table or a subset.
            UpdateIngredient("P-72790", new IngredientInfo(IngredientType.Pigment, 0.939, ColorGroup.None, Availability.Active, 3041, false, 0f, 1, 0f, 0f, 0f, "Verlaufskombi ADU"));
            UpdateIngredient("P-92568", new IngredientInfo(IngredientType.Pigment, 0.930, ColorGroup.None, Availability.Active, 3042, false, 0f, 1, 0f, 0f, 0f, "Nacure 1419"));
            UpdateIngredient("P-72793", new IngredientInfo(IngredientType.Pigment, 1.928, ColorGroup.None, Availability.Active, 3043, false, 0f, 1, 0f, 0f, 0f, "Sachtleben Micro Paste"));
            UpdateIngredient("P-95442", new IngredientInfo(IngredientType.Pigment, 0.890, ColorGroup.None, Availability.Active, 3044, false, 0f, 1, 0f, 0f, 0f, "Byk 057"));
            UpdateIngredient("P-98352", new IngredientInfo(IngredientType.Pigment, 0.910, ColorGroup.None, Availability.Active, 3045, false, 0f, 1, 0f, 0f, 0f, "Lanco Glidd 4928A-ND"));
            UpdateIngredient("P-72791", new IngredientInfo(IngredientType.Pigment, 0.952, ColorGroup.None, Availability.Active, 3046, false, 0f, 1, 0f, 0f, 0f, "Kat. ADU"));
            UpdateIngredient("P-72752", new IngredientInfo(IngredientType.Pigment, 0.990, ColorGroup.None, Availability.Active, 3047, false, 0f, 1, 0f, 0f, 0f, "CAB 551-02 lsg"));
            UpdateIngredient("P-95718", new IngredientInfo(IngredientType.Pigment, 0.980, ColorGroup.None, Availability.Active, 3048, false, 0f, 1, 0f, 0f, 0f, "Hostavin TB-01 liquid"));
            UpdateIngredient("P-92786", new IngredientInfo(IngredientType.Pigment, 0.890, ColorGroup.None, Availability.Active, 3049, false, 0f, 1, 0f, 0f, 0f, "Nacure 1323"));


            //Standard pigments
            UpdateIngredient("HF-016-0003B", new IngredientInfo(IngredientType.Pigment, 1, ColorGroup.None, Availability.Active, 3050, false, 0f, 1, 0f, 0f, 0f, "Basislack PE-016 / PE-036 farblos glänzend"));
            // The standard HF records all use 1 as the second value and fifth values 3050 to 3061.
            // The seven HF-016 and HF-121 codes are the ones bounded 0 to 1 in every limit table,
            // while the five HF-320 and HF-360 codes appear in no table. The white base records
            // are typed NonCorePigment with ColorGroup.White; the others are typed Pigment with
            // ColorGroup.None.
            UpdateIngredient("HF-016-0004B", new IngredientInfo(IngredientType.Pigment, 1, ColorGroup.None, Availability.Active, 3051, false, 0f, 1, 0f, 0f, 0f, "Basislack PE-016 / PE-036 farblos matt"));
            UpdateIngredient("HF-016-1007B", new IngredientInfo(IngredientType.NonCorePigment, 1, ColorGroup.White, Availability.Active, 3052, false, 0f, 1, 0f, 0f, 0f, "Basislack PE-016 / PE-036 glänzend"));
            UpdateIngredient("HF-016-1008B", new IngredientInfo(IngredientType.NonCorePigment, 1, ColorGroup.White, Availability.Active, 3053, false, 0f, 1, 0f, 0f, 0f, "Basislack weiss PE-016 / 036 matt"));
            UpdateIngredient("HF-121-0001B", new IngredientInfo(IngredientType.Pigment, 1, ColorGroup.None, Availability.Active, 3054, false, 0f, 1, 0f, 0f, 0f, "HDP-Basislack farblos glänzend"));
            UpdateIngredient("HF-121-0002", new IngredientInfo(IngredientType.Pigment, 1, ColorGroup.None, Availability.Active, 3055, false, 0f, 1, 0f, 0f, 0f, "HDP-Basislack farblos matt"));
            UpdateIngredient("HF-121-1000B", new IngredientInfo(IngredientType.NonCorePigment, 1, ColorGroup.White, Availability.Active, 3056, false, 0f, 1, 0f, 0f, 0f, "HDP-Basislack weiss glänzend"));
            UpdateIngredient("HF-320-0003B", new IngredientInfo(IngredientType.Pigment, 1, ColorGroup.None, Availability.Active, 3057, false, 0f, 1, 0f, 0f, 0f, "Basislack PE-320/PE3-340 glänzend"));
            UpdateIngredient("HF-320-0004B", new IngredientInfo(IngredientType.Pigment, 1, ColorGroup.None, Availability.Active, 3058, false, 0f, 1, 0f, 0f, 0f, "Basislack PE-320/PE-340 matt"));
            UpdateIngredient("HF-320-1008B", new IngredientInfo(IngredientType.NonCorePigment, 1, ColorGroup.White, Availability.Active, 3059, false, 0f, 1, 0f, 0f, 0f, "Basislack weiss matt"));
            UpdateIngredient("HF-360-0003", new IngredientInfo(IngredientType.Pigment, 1, ColorGroup.None, Availability.Active, 3060, false, 0f, 1, 0f, 0f, 0f, "Basislack OPTIMA 3600 glänzend"));
            UpdateIngredient("HF-360-0004", new IngredientInfo(IngredientType.Pigment, 1, ColorGroup.None, Availability.Active, 3061, false, 0f, 1, 0f, 0f, 0f, "Basislack OPTIMA 3600 matt"));
            // UP-93-501 and UP-93-502 are MetallicPigment records that appear only in the two
            // bobak tables, alongside the ten metallic codes above. Their fifth values, 15954 and
            // 15957, fall outside the 3001–3061 run used by the rest of this block.
            UpdateIngredient("UP-93-501", new IngredientInfo(IngredientType.MetallicPigment, 1.000, default(ColorGroup), Availability.Active, 15954, false, 0f, 1, 0f, 0f, 0f, "Stapa 777 NL"));
            UpdateIngredient("UP-93-502", new IngredientInfo(IngredientType.MetallicPigment, 1.000, default(ColorGroup), Availability.Active, 15957, false, 0f, 1, 0f, 0f, 0f, "Stapa Metallux 212"));

            #region not in V2

            // P-74180 is registered last, through UpdateIngredient, yet it is the first code of
            // both subsets.
            UpdateIngredient("P-74180", new IngredientInfo(IngredientType.Pigment, 1.000, ColorGroup.None, Availability.Active, 18526, false, 0f, 0, 0f, 0f, 2.380, "Intermediate for PE036"));
            
            // TPE-5Z114 is the one TPE code absent from all four bound tables and from both
            // subsets. Its record has 0 where the other TPE records have 1 as the eighth argument,
            // and 0 rather than a non-zero value just before the description.
            UpdateIngredient("TPE-5Z114", new IngredientInfo(IngredientType.NonCorePigment, 1.0,   ColorGroup.Black, Availability.Active, 34521, false, 0f, 0, 0f, 0f, 0f  , "Special Black 100"));

            #endregion not in V2
        }

        #endregion

        #region Subsets

        /// <summary>
        /// Defines two named subsets of ingredient codes. Both pass PhysicalModel.KubelkaMunk and
        /// the same trailing pair, TPE-5Z373 then TPE-5T271, and both codes of that pair are also
        /// members of each subset's own list.
        /// </summary>
        protected override void InitializeSubsets()
        {
            // "TPE KM" lists 31 codes: ten P- intermediates and 21 TPE codes. The eight TPE codes
            // that have bounds in the tables but are left out here are TPE-5B017, 5D058, 5G214,
            // 5R276, 5V193, 5V282, 5Z070 and 5Z110.
            DefineSubset("TPE KM", new[]
                {
                    "P-74180", "P-74181", "P-74182", "P-74224", "P-74225", "P-74226", "P-74227",
                    "P-74229", "P-74232", "P-74175", "TPE-5B409", "TPE-5B157",
                    "TPE-5D170", "TPE-5G005", "TPE-5G166", "TPE-5G402", "TPE-5G862", "TPE-5G865",
                    "TPE-5R013", "TPE-5R042", "TPE-5R132", "TPE-5R129", "TPE-5R369",
                    "TPE-5RB03", "TPE-5T271", "TPE-5V015", "TPE-5V077", "TPE-5Z039",
                    "TPE-5Z373", "TPE-5S030", "TPE-5R119"
                }, PhysicalModel.KubelkaMunk,
                "TPE-5Z373", "TPE-5T271");
            // "TPE low cost" is a strict subset of "TPE KM". It keeps the same ten intermediates
            // but only 12 TPE codes, dropping TPE-5G005, 5G166, 5G865, 5R042, 5R132, 5R369, 5RB03,
            // 5S030 and 5R119. TPE-5Z373 and TPE-5T271 both remain, so the trailing pair still
            // refers to listed members.
            DefineSubset("TPE low cost", new[]
                {
                    "P-74180", "P-74181", "P-74182", "P-74224", "P-74225", "P-74226", "P-74227",
                    "P-74229", "P-74232", "P-74175", "TPE-5B409", "TPE-5B157",
                    "TPE-5D170", "TPE-5G402", "TPE-5G862",
                    "TPE-5R013", "TPE-5R129",
                    "TPE-5T271", "TPE-5V015", "TPE-5V077", "TPE-5Z039",
                    "TPE-5Z373"
                }, PhysicalModel.KubelkaMunk,
                "TPE-5Z373", "TPE-5T271");
        }

        #endregion
        
        #region Toners ID

        /// <summary>
        /// Holds one compile-time constant for each of the 77 codes registered in
        /// InitializeIngredients. Each name is its value with an underscore prefix and with hyphens
        /// turned into underscores, since C# identifiers cannot contain hyphens. The tables,
        /// ingredient calls and subsets above spell the same codes out as separate literals, so
        /// changing a code means editing each of those places as well as this one.
        /// </summary>
        internal static class Toners
        {

            /// <summary>
            /// The twelve HF constants come first, ordered by value: the HF-016 and HF-121 codes
            /// used in the bound tables, followed by the HF-320 and HF-360 codes used nowhere else
            /// in this class.
            /// </summary>
            internal const string _HF_016_0003B = "HF-016-0003B";
            internal const string _HF_016_0004B = "HF-016-0004B";
            internal const string _HF_016_1007B = "HF-016-1007B";
            internal const string _HF_016_1008B = "HF-016-1008B";
            internal const string _HF_121_0001B = "HF-121-0001B";
            internal const string _HF_121_0002 = "HF-121-0002";
            internal const string _HF_121_1000B = "HF-121-1000B";
            internal const string _HF_320_0003B = "HF-320-0003B";
            internal const string _HF_320_0004B = "HF-320-0004B";
            internal const string _HF_320_1008B = "HF-320-1008B";
            internal const string _HF_360_0003 = "HF-360-0003";
            internal const string _HF_360_0004 = "HF-360-0004";
            /// <summary>
            /// The 23 P- constants are ordered by value, so the additives and intermediates are
            /// interleaved here, unlike in InitializeIngredients where they sit in separate blocks.
            /// </summary>
            internal const string _P_72752 = "P-72752";
            internal const string _P_72753 = "P-72753";
            internal const string _P_72790 = "P-72790";
            internal const string _P_72791 = "P-72791";
            internal const string _P_72793 = "P-72793";
            internal const string _P_73954 = "P-73954";
            internal const string _P_74036 = "P-74036";
            internal const string _P_74175 = "P-74175";
            internal const string _P_74180 = "P-74180";
            internal const string _P_74181 = "P-74181";
            internal const string _P_74182 = "P-74182";
            internal const string _P_74224 = "P-74224";
            internal const string _P_74225 = "P-74225";
            internal const string _P_74226 = "P-74226";
            internal const string _P_74227 = "P-74227";
            internal const string _P_74229 = "P-74229";
            internal const string _P_74231 = "P-74231";
            internal const string _P_74232 = "P-74232";
            internal const string _P_92568 = "P-92568";
            internal const string _P_92786 = "P-92786";
            internal const string _P_95442 = "P-95442";
            internal const string _P_95718 = "P-95718";
            internal const string _P_98352 = "P-98352";
            /// <summary>
            /// There are 30 TPE constants: the 29 codes shared by all four bound tables plus
            /// TPE-5Z114.
            /// </summary>
            internal const string _TPE_5B017 = "TPE-5B017";
            internal const string _TPE_5B157 = "TPE-5B157";
            internal const string _TPE_5B409 = "TPE-5B409";
            internal const string _TPE_5D058 = "TPE-5D058";
            internal const string _TPE_5D170 = "TPE-5D170";
            internal const string _TPE_5G005 = "TPE-5G005";
            internal const string _TPE_5G166 = "TPE-5G166";
            internal const string _TPE_5G214 = "TPE-5G214";
            internal const string _TPE_5G402 = "TPE-5G402";
            internal const string _TPE_5G862 = "TPE-5G862";
            internal const string _TPE_5G865 = "TPE-5G865";
            internal const string _TPE_5R013 = "TPE-5R013";
            internal const string _TPE_5R042 = "TPE-5R042";
            internal const string _TPE_5R119 = "TPE-5R119";
            internal const string _TPE_5R129 = "TPE-5R129";
            internal const string _TPE_5R132 = "TPE-5R132";
            internal const string _TPE_5R276 = "TPE-5R276";
            internal const string _TPE_5R369 = "TPE-5R369";
            internal const string _TPE_5RB03 = "TPE-5RB03";
            internal const string _TPE_5S030 = "TPE-5S030";
            internal const string _TPE_5T271 = "TPE-5T271";
            internal const string _TPE_5V015 = "TPE-5V015";
            internal const string _TPE_5V077 = "TPE-5V077";
            internal const string _TPE_5V193 = "TPE-5V193";
            internal const string _TPE_5V282 = "TPE-5V282";
            internal const string _TPE_5Z039 = "TPE-5Z039";
            internal const string _TPE_5Z070 = "TPE-5Z070";
            internal const string _TPE_5Z110 = "TPE-5Z110";
            internal const string _TPE_5Z114 = "TPE-5Z114";
            internal const string _TPE_5Z373 = "TPE-5Z373";
            /// <summary>
            /// The twelve UP-93 constants: 501 and 502, followed by the ten metallic codes
            /// registered in the 3030–3039 block.
            /// </summary>
            internal const string _UP_93_501 = "UP-93-501";
            internal const string _UP_93_502 = "UP-93-502";
            internal const string _UP_93_971 = "UP-93-971";
            internal const string _UP_93_978 = "UP-93-978";
            internal const string _UP_93_979 = "UP-93-979";
            internal const string _UP_93_980 = "UP-93-980";
            internal const string _UP_93_981 = "UP-93-981";
            internal const string _UP_93_982 = "UP-93-982";
            internal const string _UP_93_985 = "UP-93-985";
            internal const string _UP_93_986 = "UP-93-986";
            internal const string _UP_93_987 = "UP-93-987";
            internal const string _UP_93_989 = "UP-93-989";
        }

        #endregion

    }
}

/*
 * Defines product family 1502. It loads the family's profile data from an embedded resource once
 * into a shared byte array, registers a formulation settings service, registers 31 ingredients and
 * defines one ingredient subset. The static constructor reads "1502.product", shifts its bytes and
 * stores the result in ProductStream. Each instance constructor then wraps that array in a new
 * MemoryStream for the DecodeContext it hands to the ProductFamily base, and maps
 * IFormulationSettings to WelreroHDTFamilyFormulationSettings, whose BinderIngredient is OC0310.
 * InitializeIngredients and InitializeSubsets override base members, and every code the subset
 * lists is one that InitializeIngredients registers. The nested Toners class repeats all 31
 * ingredient codes as constants.
 */
using System;
using System.IO;
using System.Reflection;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common;
using JALRILIX.Common.Exceptions;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;


namespace JALRILIX.Products
{
    /// <summary>
    /// ComVisible(false) hides this type from COM clients even if the assembly as a whole is
    /// COM-visible. Because the class is sealed, the overrides below are final, and no subclass can
    /// change the ingredient list or the subset.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]    
    public sealed class WelreroHDTFamily : ProductFamily
    {
        /// <summary>
        /// Holds the profile bytes after the static constructor has shifted them, and every
        /// instance shares this one array. Readonly stops the field from being reassigned, but the
        /// array contents can still be changed, and any change would reach every later
        /// DecodeContext built from it.
        /// </summary>
        static readonly Byte[] ProductStream;       

        /// <summary>
        /// The runtime runs this once per application domain, before the first instance is created
        /// or any static member is used. That ordering makes sure ProductStream is filled before
        /// the instance constructor reads it. If anything here throws, the exception reaches
        /// callers wrapped in a TypeInitializationException, and every later use of the type fails
        /// the same way.
        /// </summary>
        static WelreroHDTFamily()
        {
            // GetManifestResourceStream matches the full, case-sensitive resource name, so this
            // string must equal exactly the name under which the build embeds the file. The 1502
            // in it is the same number the instance constructor passes to the base as the product
            // id.
            string resourceName = "1502.product";

            // GetExecutingAssembly returns the assembly that contains this code, so the resource
            // must be embedded in that same assembly. The using block disposes the stream once the
            // bytes are copied out, and the data then lives only in ProductStream.
            using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
            {
                // GetManifestResourceStream returns null instead of throwing when no resource has
                // the given name. This check turns that case into a descriptive exception rather
                // than a NullReferenceException at stream.Length.
                if (stream == null)
                {
                    // Because this is thrown inside the static constructor, callers see it as the
                    // inner exception of a TypeInitializationException, not directly.
                    throw new ProductProfileInitializationException(
                        string.Format("Cannot locate K&S data product file in assembly resource with name {0}.", resourceName));
                }

                // Sizes the buffer to the full length of the resource, so the array starts out one
                // byte for each byte of the embedded file.
                ProductStream = new Byte[stream.Length];
                // Reads the resource into the buffer in a single call, starting at offset 0 and
                // asking for the whole length.
                stream.Read(ProductStream, 0, ProductStream.Length);

                // Moves the bytes from offset 8 to the end down to offset 2, over the same array.
                // Array.Copy handles the overlap as if the source were copied first. Bytes 0 and 1
                // stay as they were, and the last six bytes keep their earlier values. For
                // example, with a 20-byte resource, bytes 8 to 19 land at 2 to 13, while positions
                // 14 to 19 still hold the old bytes 14 to 19. The array length does not change. A
                // resource shorter than 8 bytes gives a negative count, so Array.Copy throws
                // ArgumentOutOfRangeException, surfacing through TypeInitializationException.
                Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
            }
        }
              
        /// <summary>
        /// Internal, so only code in this assembly can create the family. The base call receives
        /// the id 1502, a display name, the short code "AGHDTF" and a DecodeContext. Each instance
        /// gets its own MemoryStream over the shared ProductStream array, so each stream starts
        /// reading at position 0 regardless of other instances.
        /// </summary>
        internal WelreroHDTFamily() : base(1502, "Welrero HDT Family", "AGHDTF", new DecodeContext(new MemoryStream(ProductStream)))
        {
            // Maps the IFormulationSettings service to WelreroHDTFamilyFormulationSettings. That
            // class fixes values such as a minimum amount of 0.0003, an application thickness of
            // 30, a gloss of 0.032 and OC0310 as the binder ingredient.
            RegisterServiceByType<IFormulationSettings, WelreroHDTFamilyFormulationSettings>();
        }

        /// <summary>
        /// Registers 31 ingredients: two through AddIngredient and 29 through UpdateIngredient.
        /// Every call builds an IngredientInfo with the same argument layout: type, a fractional
        /// value, color group, availability, a whole number, a flag, four zeros, a factor, and a
        /// description. The flag is false, the four middle values are 0 and availability is Both in
        /// all entries. The factor is 1 or 1.35.
        /// </summary>
        protected override void InitializeIngredients()
        {            
            // SC620 and SC646 are the only entries passed to AddIngredient, and neither code
            // appears in the KM subset defined in InitializeSubsets. They are therefore registered
            // for the family without being listed in that subset.
            AddIngredient("SC620", new IngredientInfo(IngredientType.Colorant, 
                                                     1.081,
                                                      ColorGroup.Red_and_Brown_Oxide, 
                                                      Availability.Both, 
                                                      13667,
                                                      false, 
                                                      0, 
                                                      0, 
                                                      0, 
                                                      0, 
                                                      1, 
                                                      "Red Brown oxide transparent"));
            // SC646 belongs to the Yellow_and_Orange_Oxide group with SC640 to SC649. Its
            // whole-number argument, 13679, falls between SC645 (13678) and SC648 (13680),
            // following the ascending code order that the colorant entries keep from 13661 to
            // 13688.
            AddIngredient("SC646", new IngredientInfo(IngredientType.Colorant, 
                                                     1.079, 
                                                     ColorGroup.Yellow_and_Orange_Oxide, 
                                                     Availability.Both, 
                                                     13679, 
                                                     false, 
                                                     0, 
                                                     0, 
                                                     0, 
                                                     0, 
                                                     1, 
                                                     "Dark yellow oxide transparent"));   
           
            // OC0310 is the code that WelreroHDTFamilyFormulationSettings.BinderIngredient returns
            // and the first entry of the KM subset. Its arguments match those of OC0300,
            // registered last in this method, except for the whole number (13661 against 14140)
            // and the letter case of the description. Compare both entries when editing either.
            UpdateIngredient("OC0310", 
                               new IngredientInfo(
                                                        IngredientType.Base, 
                                                        0.979, 
                                                        ColorGroup.Color1, 
                                                        Availability.Both, 
                                                        13661, 
                                                        false, 
                                                        0, 
                                                        0, 
                                                        0, 
                                                        0, 
                                                        1, 
                                                        "Welrero HDT binder"));           

            // SC610 is one of the two codes named after PhysicalModel.KM in the DefineSubset call,
            // next to SC615. Removing or renaming it here leaves that call naming a code that this
            // method does not register.
            UpdateIngredient("SC610", 
                            new IngredientInfo(
                                                     IngredientType.Colorant, 
                                                     1.797, 
                                                     ColorGroup.WhiteAll, 
                                                     Availability.Both, 
                                                     13662, 
                                                     false, 
                                                     0, 
                                                     0, 
                                                     0, 
                                                     0, 
                                                     1, 
                                                     "High strength white"));

            // SC611 is the second member of the WhiteAll group. Its whole number, 13663, continues
            // the run from SC610 (13662).
            UpdateIngredient("SC611", 
                            new IngredientInfo(
                                                        IngredientType.Colorant, 
                                                        1.25, 
                                                        ColorGroup.WhiteAll, 
                                                        Availability.Both, 
                                                        13663, 
                                                        false, 
                                                        0, 
                                                        0, 
                                                        0, 
                                                        0, 
                                                        1, 
                                                        "White"));

            // SC615 is the other code passed by name to DefineSubset after PhysicalModel.KM, so
            // the same care applies as for SC610.
            UpdateIngredient("SC615", 
                            new IngredientInfo(
                                                        IngredientType.Colorant, 
                                                        1.036, 
                                                        ColorGroup.Black, 
                                                        Availability.Both, 
                                                        13664, 
                                                        false, 
                                                        0, 
                                                        0, 
                                                        0, 
                                                        0, 
                                                        1, 
                                                        "Deep Black"));

            // SC616 and SC617 complete the Black group begun by SC615. All three blacks use a
            // factor of 1.
            UpdateIngredient("SC616", 
                            new IngredientInfo(
                                                        IngredientType.Colorant, 
                                                        1.03, 
                                                        ColorGroup.Black, 
                                                        Availability.Both, 
                                                        13665, 
                                                        false, 
                                                        0, 
                                                        0, 
                                                        0, 
                                                        0, 
                                                        1, 
                                                        "Mixing Black"));

            // Next in the numbering after SC617 is SC620 (13667), which is added through
            // AddIngredient at the top of this method rather than at this point.
            UpdateIngredient("SC617", new IngredientInfo(IngredientType.Colorant, 
                                                                     1.011, 
                                                                     ColorGroup.Black, 
                                                                     Availability.Both, 
                                                                     13666, 
                                                                     false, 
                                                                     0, 
                                                                     0, 
                                                                     0, 
                                                                     0, 
                                                                     1, 
                                                                     "Mixing Black Transparent"));


            // SC622 is the first entry whose eleventh argument is 1.35 instead of 1. The same 1.35
            // appears for SC625, SC627, SC628, SC632, SC641, SC648, SC649 and SC673, and every
            // other entry uses 1.
            UpdateIngredient("SC622", new IngredientInfo(IngredientType.Colorant, 
                                                                     1.056, 
                                                                     ColorGroup.Red_and_Brown_Oxide, 
                                                                     Availability.Both, 
                                                                     13668, 
                                                                     false, 
                                                                     0, 
                                                                     0, 
                                                                     0, 
                                                                     0, 
                                                                     1.35, 
                                                                     "Brilliant red orange"));

            // SC623 and SC624 share the Red_and_Brown_Oxide group and a factor of 1. They differ
            // in the second argument (1.289 against 1.048) and the whole number (13669 against
            // 13670).
            UpdateIngredient("SC623", 
                            new IngredientInfo(
                                                        IngredientType.Colorant, 
                                                        1.289, 
                                                        ColorGroup.Red_and_Brown_Oxide, 
                                                        Availability.Both, 
                                                        13669, 
                                                        false, 
                                                        0, 
                                                        0, 
                                                        0, 
                                                        0, 
                                                        1, 
                                                        "Red Oxide"));

            UpdateIngredient("SC624", 
                            new IngredientInfo(
                                                        IngredientType.Colorant, 
                                                        1.048, 
                                                        ColorGroup.Red_and_Brown_Oxide, 
                                                        Availability.Both, 
                                                        13670, 
                                                        false, 
                                                        0, 
                                                        0, 
                                                        0, 
                                                        0, 
                                                        1, 
                                                        "Red Oxide Transparent"));


            // SC625 uses the 1.35 factor, while the SC623 and SC624 entries before it use 1.
            UpdateIngredient("SC625", 
                            new IngredientInfo(
                                                        IngredientType.Colorant, 
                                                        1.076, 
                                                        ColorGroup.Red_and_Brown_Oxide, 
                                                        Availability.Both, 
                                                        13671, 
                                                        false, 
                                                        0, 
                                                        0, 
                                                        0, 
                                                        0, 
                                                        1.35, 
                                                        "Brilliant Red"));


            // SC627 also carries 1.35. Its whole number, 13672, keeps the run going even though
            // code number 626 is skipped.
            UpdateIngredient("SC627", 
                            new IngredientInfo(
                                                        IngredientType.Colorant, 
                                                        1.072, 
                                                        ColorGroup.Red_and_Brown_Oxide, 
                                                        Availability.Both, 
                                                        13672, 
                                                        false, 
                                                        0, 
                                                        0, 
                                                        0, 
                                                        0, 
                                                        1.35, 
                                                        "Red Maroon Transparent"));

            // SC628 is placed in the Violet group with SC671 and SC673, although its code and
            // whole number (13673) sit among the red entries.
            UpdateIngredient("SC628",
                            new IngredientInfo(
                                                     IngredientType.Colorant, 
                                                     1.055, 
                                                     ColorGroup.Violet, 
                                                     Availability.Both, 
                                                     13673, 
                                                     false, 
                                                     0, 
                                                     0, 
                                                     0, 
                                                     0, 
                                                     1.35, 
                                                     "Violet Red Transparent"));


            // SC632 is the last Red_and_Brown_Oxide entry. Its code jumps from 632 to the next
            // code, 640, but the whole number moves only from 13674 to 13675.
            UpdateIngredient("SC632",
                            new IngredientInfo(
                                                        IngredientType.Colorant, 
                                                        1.112, 
                                                        ColorGroup.Red_and_Brown_Oxide, 
                                                        Availability.Both, 
                                                        13674, 
                                                        false, 
                                                        0, 
                                                        0, 
                                                        0, 
                                                        0, 
                                                        1.35, 
                                                        "Dark Orange"));

            // SC640 opens the Yellow_and_Orange_Oxide entries registered here. SC646, the other
            // member of that code range, was added earlier through AddIngredient.
            UpdateIngredient("SC640", 
                            new IngredientInfo(
                                                        IngredientType.Colorant, 
                                                        1.045, 
                                                        ColorGroup.Yellow_and_Orange_Oxide, 
                                                        Availability.Both, 
                                                        13675, 
                                                        false, 
                                                        0, 
                                                        0, 
                                                        0, 
                                                        0, 
                                                        1, 
                                                        "Bright yellow oxide transparent"));


            // SC641 is the first yellow entry with the 1.35 factor.
            UpdateIngredient("SC641", 
                            new IngredientInfo(
                                                        IngredientType.Colorant, 
                                                        1.158, 
                                                        ColorGroup.Yellow_and_Orange_Oxide, 
                                                        Availability.Both, 
                                                        13676, 
                                                        false, 
                                                        0, 
                                                        0, 
                                                        0, 
                                                        0, 
                                                        1.35, 
                                                        "Orange Yellow"));


            // SC642 has a second argument of 1.255 and a factor of 1.
            UpdateIngredient("SC642", 
                            new IngredientInfo(
                                                        IngredientType.Colorant, 
                                                        1.255, 
                                                        ColorGroup.Yellow_and_Orange_Oxide, 
                                                        Availability.Both, 
                                                        13677, 
                                                        false, 
                                                        0, 
                                                        0, 
                                                        0, 
                                                        0, 
                                                        1, 
                                                        "Bright Yellow Oxide"));


            // SC645 is followed in the numbering by SC646 (13679), which is registered at the top
            // of this method.
            UpdateIngredient("SC645", 
                            new IngredientInfo(
                                                        IngredientType.Colorant, 
                                                        1.058, 
                                                        ColorGroup.Yellow_and_Orange_Oxide, 
                                                        Availability.Both, 
                                                        13678, 
                                                        false, 
                                                        0, 
                                                        0, 
                                                        0, 
                                                        0, 
                                                        1, 
                                                        "Bright Yellow transparent"));


            // SC648 and SC649 both use the 1.35 factor. They are the last two
            // Yellow_and_Orange_Oxide entries.
            UpdateIngredient("SC648",
                            new IngredientInfo(
                                                        IngredientType.Colorant, 
                                                        1.123, 
                                                        ColorGroup.Yellow_and_Orange_Oxide, 
                                                        Availability.Both, 
                                                        13680, 
                                                        false, 
                                                        0, 
                                                        0, 
                                                        0, 
                                                        0, 
                                                        1.35, 
                                                        "Light Yellow"));

            // SC649 has a second argument of 1.454, the second highest after SC610's 1.797.
            UpdateIngredient("SC649", 
                            new IngredientInfo(
                                                        IngredientType.Colorant, 
                                                        1.454, 
                                                        ColorGroup.Yellow_and_Orange_Oxide, 
                                                        Availability.Both, 
                                                        13681, 
                                                        false, 
                                                        0,
                                                        0, 
                                                        0, 
                                                        0, 
                                                        1.35, 
                                                        "Bright yellow"));


            // SC651 starts the Green-group entries, which also include SC653, SC662 and SC664.
            UpdateIngredient("SC651", 
                            new IngredientInfo(
                                                        IngredientType.Colorant, 
                                                        1.079, 
                                                        ColorGroup.Green, 
                                                        Availability.Both, 
                                                        13682, 
                                                        false, 
                                                        0, 
                                                        0, 
                                                        0, 
                                                        0, 
                                                        1, 
                                                        "Green transparent"));


            // SC653 keeps the whole-number run at 13683.
            UpdateIngredient("SC653", 
                            new IngredientInfo(
                                                        IngredientType.Colorant, 
                                                        1.057, 
                                                        ColorGroup.Green, 
                                                        Availability.Both, 
                                                        13683, 
                                                        false, 
                                                        0, 
                                                        0, 
                                                        0, 
                                                        0, 
                                                        1, 
                                                        "Dark green transparent"));

            UpdateIngredient("SC662", 
                            new IngredientInfo(
                                                        IngredientType.Colorant, 
                                                        1.055, 
                                                        ColorGroup.Green, 
                                                        Availability.Both, 
                                                        13684, 
                                                        false, 
                                                        0, 
                                                        0, 
                                                        0, 
                                                        0, 
                                                        1, 
                                                        "Bright Bue Tansparent"));


            // SC663 is the only entry whose color group is Blue.
            UpdateIngredient("SC663", 
                            new IngredientInfo(
                                                        IngredientType.Colorant, 
                                                        1.056, 
                                                        ColorGroup.Blue, 
                                                        Availability.Both, 
                                                        13685, 
                                                        false, 
                                                        0, 
                                                        0, 
                                                        0, 
                                                        0, 
                                                        1, 
                                                        "Blue"));


            UpdateIngredient("SC664", 
                            new IngredientInfo(
                                                        IngredientType.Colorant, 
                                                        1.056, 
                                                        ColorGroup.Green, 
                                                        Availability.Both, 
                                                        13686, 
                                                        false, 
                                                        0, 
                                                        0, 
                                                        0, 
                                                        0, 
                                                        1, 
                                                        "Blue transparent"));

            // SC671 and SC673 complete the Violet group alongside SC628.
            UpdateIngredient("SC671", 
                            new IngredientInfo(
                                                        IngredientType.Colorant, 
                                                        1.027, 
                                                        ColorGroup.Violet, 
                                                        Availability.Both, 
                                                        13687, 
                                                        false, 
                                                        0, 
                                                        0, 
                                                        0, 
                                                        0, 
                                                        1, 
                                                        "Violet Blue transparent"));
            

            // SC673 is the last colorant. Its whole number, 13688, ends the consecutive run that
            // began at 13661 with OC0310.
            UpdateIngredient("SC673", 
                            new IngredientInfo(
                                                        IngredientType.Colorant, 
                                                        1.053, 
                                                        ColorGroup.Violet, 
                                                        Availability.Both, 
                                                        13688, 
                                                        false, 
                                                        0, 
                                                        0, 
                                                        0, 
                                                        0, 
                                                        1.35, 
                                                        "Bright Maroon transparent"));

            // OC0010 and A4968 are the only Additive entries, and neither code is in the KM
            // subset. Their whole numbers (13717, 13718) continue past the colorants' run but not
            // straight after 13688.
            UpdateIngredient("OC0010", 
                            new IngredientInfo(
                                                        IngredientType.Additive, 
                                                        1.021, 
                                                        ColorGroup.Color1, 
                                                        Availability.Both, 
                                                        13717, 
                                                        false, 
                                                        0, 
                                                        0, 
                                                        0, 
                                                        0, 
                                                        1, 
                                                        "HARDNER"));

            // A4968 has the lowest second argument of all entries, 0.824.
            UpdateIngredient("A4968", 
                            new IngredientInfo(
                                                        IngredientType.Additive, 
                                                        0.824, 
                                                        ColorGroup.Color1, 
                                                        Availability.Both, 
                                                        13718, 
                                                        false, 
                                                        0, 
                                                        0, 
                                                        0, 
                                                        0, 
                                                        1, 
                                                        "Thinner"));
       
            // OC0300 is the second Base entry and the last code in the KM subset. Its whole
            // number, 14140, stands apart from every other value in this method.
            UpdateIngredient("OC0300", 
                            new IngredientInfo(
                                                        IngredientType.Base, 
                                                        0.979, 
                                                        ColorGroup.Color1,
                                                        Availability.Both, 
                                                        14140, 
                                                        false, 
                                                        0, 
                                                        0, 
                                                        0, 
                                                        0, 
                                                        1, 
                                                        "Welrero HDT Binder"));
        }
               
        /// <summary>
        /// Defines a single subset named "KM" with 27 codes: both Base entries and 25 colorants.
        /// SC620, SC646, OC0010 and A4968 are registered but left out of it.
        /// </summary>
        protected override void InitializeSubsets()
        {
            // The list runs OC0310 first, then the colorants in ascending code order, then OC0300.
            // The codes are plain string literals rather than Toners constants, so a misspelt code
            // here still compiles. The two trailing arguments name SC615 and SC610, both members
            // of the list.
            DefineSubset(
                "KM",
                new[]
                {
                    "OC0310",
                    "SC610",
                    "SC611",
                    "SC615",
                    "SC616",
                    "SC617",
                    "SC622",
                    "SC623",
                    "SC624",
                    "SC625",
                    "SC627",
                    "SC628",
                    "SC632",
                    "SC640",
                    "SC641",
                    "SC642",
                    "SC645",
                    "SC648",
                    "SC649",
                    "SC651",
                    "SC653",
                    "SC662",
                    "SC663",
                    "SC664",
                    "SC671",
                    "SC673",
                    "OC0300"
                },
                PhysicalModel.KM,
                "SC615",
                "SC610");
        }
                
        /// <summary>
        /// Holds one constant for each of the 31 codes registered in InitializeIngredients, in
        /// ordinal order. Each value equals the constant's name without the leading underscore, and
        /// referring to a constant lets the compiler catch a misspelt code.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// A4968 and OC0010 are the two Additive codes.
            /// </summary>
            internal const string _A4968 = "A4968";
            internal const string _OC0010 = "OC0010";
            /// <summary>
            /// OC0300 and OC0310 are the two Base codes, and OC0310 is also the binder named by the
            /// settings class.
            /// </summary>
            internal const string _OC0300 = "OC0300";
            internal const string _OC0310 = "OC0310";
            internal const string _SC610 = "SC610";
            internal const string _SC611 = "SC611";
            internal const string _SC615 = "SC615";
            internal const string _SC616 = "SC616";
            internal const string _SC617 = "SC617";
            /// <summary>
            /// SC620 and SC646 are the codes registered through AddIngredient and absent from the
            /// KM subset.
            /// </summary>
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
            /// <summary>
            /// SC646 fills the gap between SC645 and SC648 in this ordinal list, as it does in the
            /// numbering.
            /// </summary>
            internal const string _SC646 = "SC646";
            internal const string _SC648 = "SC648";
            internal const string _SC649 = "SC649";
            internal const string _SC651 = "SC651";
            internal const string _SC653 = "SC653";
            internal const string _SC662 = "SC662";
            internal const string _SC663 = "SC663";
            internal const string _SC664 = "SC664";
            internal const string _SC671 = "SC671";
            /// <summary>
            /// SC673 is the last constant, matching the last colorant registered in
            /// InitializeIngredients.
            /// </summary>
            internal const string _SC673 = "SC673";

        }
    }
}
